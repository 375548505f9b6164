/*
 * Stores a 3x3 matrix as nine doubles in row-major order, with entry (row, col) at index
 * 3*row+col, and starts as the identity. Apply multiplies the matrix by a column vector and
 * returns a new vector. SetAxisAngle and SetElements overwrite all nine entries. Multiply replaces
 * this matrix with the product this × other. PoseTransform owns one instance, and ViewTransform
 * changes it through PoseTransform.GetRotation, SetElements and Multiply.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath
{
	public class RotationMatrix
	{
		public double[] Elements;
		public RotationMatrix(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			Activate(false, false, GlobalContext);
		}
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			// Creates the nine-slot array. The assignments below put 1.0 at indices 0, 4 and 8,
			// the diagonal, and 0.0 everywhere else.
			Elements=(double[]) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_34(new int[]{9}, GlobalContext);
			Elements[0]=(double)1.0;
			Elements[1]=(double)0.0;
			Elements[2]=(double)0.0;
			Elements[3]=(double)0.0;
			Elements[4]=(double)1.0;
			Elements[5]=(double)0.0;
			Elements[6]=(double)0.0;
			Elements[7]=(double)0.0;
			Elements[8]=(double)1.0;
		}
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			RotationMatrix Res = new RotationMatrix(GlobalContext);
			Res.__MOVE(this, GlobalContext);
			return Res;
		}
		public virtual void __MOVE(
			object obj
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			RotationMatrix __src = (RotationMatrix) obj;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__src.Elements, Elements, GlobalContext);
		}
		public virtual bool Activate(
			bool initRetains
			, bool inCopyCode
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			__init(GlobalContext);
			bool NewInit = false;
			return NewInit;
		}
		/// <summary>
		/// Each output component is one matrix row dotted with (x, y, z). Elements is only read.
		/// Example: with the identity, (2, 3, 4) returns (2, 3, 4).
		/// </summary>
		public virtual Vector3D Apply(
			double x
			, double y
			, double z
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			Vector3D NewInit = new Vector3D(GlobalContext);
			NewInit.X = (double) ((double) ((double) Elements[0] * (double) x) + (double) ((double) Elements[1] * (double) y) + (double) ((double) Elements[2] * (double) z));
			NewInit.Y = (double) ((double) ((double) Elements[3] * (double) x) + (double) ((double) Elements[4] * (double) y) + (double) ((double) Elements[5] * (double) z));
			NewInit.Z = (double) ((double) ((double) Elements[6] * (double) x) + (double) ((double) Elements[7] * (double) y) + (double) ((double) Elements[8] * (double) z));
			return NewInit;
		}
		public virtual bool SetAxisAngle(
			Vector3D axis
			, double angle
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			// The bool result is never set to true, so it returns false in every case.
			bool NewInit = false;
			Vector3D lvVector = new Vector3D(GlobalContext);
			double lfCos = (double) 0;
			double lfSin = (double) 0;
			double lf1MCos = (double) 0;
			double lfx = (double) 0;
			double lfy = (double) 0;
			double lfz = (double) 0;
			// The axis is copied before normalizing, so the caller's vector keeps its length. A
			// zero axis stays zero because Normalize skips length 0. That gives cos(angle) on the
			// diagonal and zeros elsewhere.
			lvVector = (Vector3D) axis.__getDeepCopy(GlobalContext);
			lvVector.Normalize(GlobalContext);
			lfCos = (double) System.Math.Cos((double) angle);
			lfSin = (double) System.Math.Sin((double) angle);
			// 2*sin²(angle/2) equals 1 − cos(angle). This form keeps precision for small angles,
			// where subtracting the cosine from 1 would cancel most digits.
			lf1MCos = (double) ((double) 2 * (double) System.Math.Pow((double) System.Math.Sin((double) angle / (double) 2), (double) 2));
			lfx = (double) lvVector.X;
			lfy = (double) lvVector.Y;
			lfz = (double) lvVector.Z;
			// The nine entries follow the Rodrigues formula cos·I + (1−cos)·uuᵀ + sin·[u]×, so a
			// positive angle turns counterclockwise about the axis by the right-hand rule.
			// Example: axis (0, 0, 1) and angle π/2 give rows (0, −1, 0), (1, 0, 0) and (0, 0, 1),
			// which map (1, 0, 0) to (0, 1, 0).
			Elements[0] = (double) ((double) lfCos + (double) ((double) ((double) lfx * (double) lfx) * (double) lf1MCos));
			Elements[1] = (double) ((double) ((double) ((double) lfx * (double) lfy) * (double) lf1MCos) - (double) ((double) lfz * (double) lfSin));
			Elements[2] = (double) ((double) ((double) ((double) lfx * (double) lfz) * (double) lf1MCos) + (double) ((double) lfy * (double) lfSin));
			Elements[3] = (double) ((double) ((double) ((double) lfx * (double) lfy) * (double) lf1MCos) + (double) ((double) lfz * (double) lfSin));
			Elements[4] = (double) ((double) lfCos + (double) ((double) ((double) lfy * (double) lfy) * (double) lf1MCos));
			Elements[5] = (double) ((double) ((double) ((double) lfy * (double) lfz) * (double) lf1MCos) - (double) ((double) lfx * (double) lfSin));
			Elements[6] = (double) ((double) ((double) ((double) lfx * (double) lfz) * (double) lf1MCos) - (double) ((double) lfy * (double) lfSin));
			Elements[7] = (double) ((double) ((double) ((double) lfy * (double) lfz) * (double) lf1MCos) + (double) ((double) lfx * (double) lfSin));
			Elements[8] = (double) ((double) lfCos + (double) ((double) ((double) lfz * (double) lfz) * (double) lf1MCos));
			return NewInit;
		}
		/// <summary>
		/// Argument m&lt;row&gt;&lt;col&gt; lands at index 3*(row−1)+(col−1), so m21 goes to
		/// Elements[3]. ViewTransform.AlignRotation passes its three axes here as the three rows.
		/// </summary>
		public virtual void SetElements(
			double m11
			, double m12
			, double m13
			, double m21
			, double m22
			, double m23
			, double m31
			, double m32
			, double m33
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			Elements[0] = (double) m11;
			Elements[1] = (double) m12;
			Elements[2] = (double) m13;
			Elements[3] = (double) m21;
			Elements[4] = (double) m22;
			Elements[5] = (double) m23;
			Elements[6] = (double) m31;
			Elements[7] = (double) m32;
			Elements[8] = (double) m33;
		}
		public virtual void Validate(
			PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
		}
		public virtual bool Multiply(
			RotationMatrix other
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			bool NewInit = false;
			double[] lxOld;
			short colLoop1;
			short colLoop2;
			lxOld = (double[]) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_34(new int[]{9}, GlobalContext);
			colLoop1 = (short) 0;
			colLoop2 = (short) 0;
			// The current values are saved first, because the loop overwrites Elements while later
			// entries still need the old row values.
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(Elements, lxOld, GlobalContext);
			// When other is this same object, its array would change under the loop. The saved
			// copy stands in for it too, and the result is the old matrix squared.
			double[] lxOther = object.ReferenceEquals(other, this) ? lxOld : other.Elements;
			colLoop1 = (short) 0;
			// Entry (r, c) of the result is old row r dotted with column c of other, which sits at
			// indices c, 3+c and 6+c. Example: for r = 0 and c = 0 this is old[0]*other[0] +
			// old[1]*other[3] + old[2]*other[6]. Multiplying by the identity gives back the old
			// matrix.
			for(; !((short) colLoop1 > (short) 2); colLoop1 += 1)
			{
				colLoop2 = (short) 0;
				for(; !((short) colLoop2 > (short) 2); colLoop2 += 1)
				{
					Elements[(int) 3 * colLoop1 + colLoop2] = (double) ((double) ((double) lxOld[((int) 3 * colLoop1)] * (double) lxOther[colLoop2]) + (double) ((double) lxOld[((int) 3 * colLoop1 + 1)] * (double) lxOther[3 + colLoop2]) + (double) ((double) lxOld[((int) 3 * colLoop1 + 2)] * (double) lxOther[6 + colLoop2]));
				}
			}
			return NewInit;
		}
		public virtual void Finish(
			PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
		}
	}
}
