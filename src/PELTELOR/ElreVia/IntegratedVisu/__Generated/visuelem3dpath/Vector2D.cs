/*
 * Holds a mutable 2D vector that ViewTransform uses for screen positions. Normalize, Add,
 * AddScaled and ScaleBy change X and Y in place. Dot, Length and DistanceTo return numbers and
 * leave the vector unchanged. Normalize and ScaleBy return false in every case, so their results
 * carry no information.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath
{
	public class Vector2D
	{
		public double X;
		public double Y;
		public Vector2D(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			Activate(false, false, GlobalContext);
		}
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			X = (double) 0;
			Y = (double) 0;
		}
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			Vector2D Res = new Vector2D(GlobalContext);
			Res.__MOVE(this, GlobalContext);
			return Res;
		}
		public virtual void __MOVE(
			object obj
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			Vector2D __src = (Vector2D) obj;
			X = __src.X;
			Y = __src.Y;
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
			// A zero-length vector is left unchanged, which avoids dividing by zero. A NaN length
			// also fails the > 0 test and changes nothing. Example: (3, 4) has length 5 and
			// becomes (0.6, 0.8).
			fLength = (double) Length(GlobalContext);
			if((double) fLength > (double) 0)
			{
				X /= fLength;
				Y /= fLength;
			}
			return NewInit;
		}
		public virtual double Dot(
			Vector2D other
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			double NewInit = (double) 0;
			// Sum of the component products. Example: (1, 2)·(3, 4) = 3 + 8 = 11.
			NewInit = (double) ((double) ((double) X * (double) other.X) + (double) ((double) Y * (double) other.Y));
			return NewInit;
		}
		public virtual bool ScaleBy(
			double factor
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			bool NewInit = false;
			// Both components scale by the same factor. A negative factor reverses the direction,
			// and 0 collapses the vector to the origin.
			X *= factor;
			Y *= factor;
			return NewInit;
		}
		public virtual void Finish(
			PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
		}
		public virtual double Length(
			PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			double NewInit = (double) 0;
			// Euclidean length. Example: (3, 4) gives 5.
			NewInit = (double) System.Math.Sqrt((double) ((double) ((double) X * (double) X) + (double) ((double) Y * (double) Y)));
			return NewInit;
		}
		public virtual void Add(
			Vector2D other
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			X += other.X;
			Y += other.Y;
		}
		public virtual double DistanceTo(
			Vector2D other
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			double NewInit = (double) 0;
			// Expands (X−oX)² + (Y−oY)² term by term instead of subtracting first; the sum is the
			// squared distance. Example: from (1, 1) to (4, 5) the sum is 1 − 8 + 16 + 1 − 10 + 25
			// = 25, so the result is 5.
			NewInit = (double) System.Math.Sqrt((double) ((double) ((double) ((double) ((double) ((double) ((double) X * (double) X) - (double) ((double) 2 * (double) X * (double) other.X)) + (double) ((double) other.X * (double) other.X)) + (double) ((double) Y * (double) Y)) - (double) ((double) 2 * (double) Y * (double) other.Y)) + (double) ((double) other.Y * (double) other.Y)));
			return NewInit;
		}
		public virtual bool IsValid(
			PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			bool NewInit = false;
			return NewInit;
		}
		public virtual void AddScaled(
			Vector2D other
			, double factor
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			// Adds other times factor, so a factor of −1 subtracts. Example: (1, 1) plus (2, 3) at
			// factor 2 gives (5, 7).
			X += ((double) other.X * (double) factor);
			Y += ((double) other.Y * (double) factor);
		}
	}
}
