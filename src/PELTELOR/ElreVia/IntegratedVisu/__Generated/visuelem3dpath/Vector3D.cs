/*
 * Holds a mutable 3D vector used for points, axes, box corners and translations across the path
 * view code. Add, AddScaled, ScaleBy and Normalize change the vector in place. Cross returns a new
 * vector, and Length returns a number; neither changes the vector. __getDeepCopy builds a zeroed
 * vector and copies X, Y and Z into it, so the copy is independent.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath
{
	public class Vector3D
	{
		public double X;
		public double Y;
		public double Z;
		public Vector3D(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			Activate(false, false, GlobalContext);
		}
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			X = (double) 0;
			Y = (double) 0;
			Z = (double) 0;
		}
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			Vector3D Res = new Vector3D(GlobalContext);
			Res.__MOVE(this, GlobalContext);
			return Res;
		}
		public virtual void __MOVE(
			object obj
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			Vector3D __src = (Vector3D) obj;
			X = __src.X;
			Y = __src.Y;
			Z = __src.Z;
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
		public virtual bool Normalize(
			PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			bool NewInit = false;
			double fLength = (double) 0;
			// A zero-length vector is left as is, which avoids dividing by zero.
			// RotationMatrix.SetAxisAngle therefore receives a zero axis unchanged. Example: (0,
			// 3, 4) becomes (0, 0.6, 0.8).
			fLength = (double) Length(GlobalContext);
			if((double) fLength > (double) 0)
			{
				X /= fLength;
				Y /= fLength;
				Z /= fLength;
			}
			return NewInit;
		}
		public virtual void Add(
			Vector3D other
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			// Changes this vector in place; other is only read.
			X += other.X;
			Y += other.Y;
			Z += other.Z;
		}
		public virtual void AddScaled(
			Vector3D other
			, double factor
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			// Adds other times factor. ViewTransform.FitToBounds passes −1 here to subtract one
			// corner from another. Example: (5, 5, 5) plus (1, 2, 3) at factor −1 gives (4, 3, 2).
			X += ((double) other.X * (double) factor);
			Y += ((double) other.Y * (double) factor);
			Z += ((double) other.Z * (double) factor);
		}
		public virtual bool ScaleBy(
			double factor
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			bool NewInit = false;
			// Scales in place; a negative factor reverses the direction.
			X *= factor;
			Y *= factor;
			Z *= factor;
			return NewInit;
		}
		public virtual Vector3D Cross(
			Vector3D other
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			// Returns this × other by the right-hand rule. The Y line, other.X*Z − X*other.Z,
			// equals Z·oX − X·oZ. Example: (1, 0, 0) × (0, 1, 0) = (0, 0, 1).
			Vector3D NewInit = new Vector3D(GlobalContext);
			NewInit.X = (double) ((double) ((double) Y * (double) other.Z) - (double) ((double) Z * (double) other.Y));
			NewInit.Y = (double) ((double) ((double) other.X * (double) Z) - (double) ((double) X * (double) other.Z));
			NewInit.Z = (double) ((double) ((double) X * (double) other.Y) - (double) ((double) Y * (double) other.X));
			return NewInit;
		}
		public virtual double Length(
			PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			double NewInit = (double) 0;
			// Euclidean length. Example: (1, 2, 2) gives 3.
			NewInit = (double) System.Math.Sqrt((double) ((double) ((double) ((double) X * (double) X) + (double) ((double) Y * (double) Y)) + (double) ((double) Z * (double) Z)));
			return NewInit;
		}
		public virtual void Finish(
			PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
		}
	}
}
