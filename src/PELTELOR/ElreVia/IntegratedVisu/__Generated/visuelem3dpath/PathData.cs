/*
 * Describes a path kept as a ring buffer of Path3dState points, with a ring size, a first index
 * and a last index, plus a ViewTransform reference. A new instance has no points, no view and all
 * counters at 0. __MOVE copies Points and View by reference, so a deep copy shares both with its
 * source. ComputeBounds widens a caller-supplied BoundingBox with the positions it visits and
 * never shrinks it, so a box that is not reset keeps its earlier extent.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath
{
	public class PathData
	{
		public Path3dState[] Points;
		public long RingSize;
		public long FirstIndex;
		public long LastIndex;
		public ViewTransform View;
		public PathData(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			Activate(false, false, GlobalContext);
		}
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			// Points and View must be assigned before ComputeBounds visits any point or anything
			// reads through View.
			Points = null;
			RingSize = (long) 0;
			FirstIndex = (long) 0;
			LastIndex = (long) 0;
			View = null;
		}
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			PathData Res = new PathData(GlobalContext);
			Res.__MOVE(this, GlobalContext);
			return Res;
		}
		public virtual void __MOVE(
			object obj
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			PathData __src = (PathData) obj;
			// Only the array and view references are copied, so edits to the points through either
			// PathData show in the other.
			Points = __src.Points;
			RingSize = __src.RingSize;
			FirstIndex = __src.FirstIndex;
			LastIndex = __src.LastIndex;
			View = __src.View;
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
		public virtual void ComputeBounds(
			BoundingBox bounds
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			int index = 0;
			int i = 0;
			// Walking starts at slot FirstIndex. The counter i runs from 1 to LastIndex inclusive,
			// so LastIndex acts as the number of points visited. With LastIndex 0 the loop body
			// never runs and the bounds stay unchanged. Example: RingSize 4, FirstIndex 3,
			// LastIndex 2 visits slot 3 and then slot 0.
			index = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.UDINT_TO_DINT(FirstIndex);
			i = (int) 1;
			for(; !((int) i > (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.UDINT_TO_DINT(LastIndex)); i += 1)
			{
				// Every slot the walk reaches must hold an entry with a Position, and Points must
				// be long enough for each index reached. An index past the end of the array
				// throws.
				bounds.Max.X = (double) System.Math.Max((double) bounds.Max.X, (double) Points[index].Position.X);
				bounds.Max.Y = (double) System.Math.Max((double) bounds.Max.Y, (double) Points[index].Position.Y);
				bounds.Max.Z = (double) System.Math.Max((double) bounds.Max.Z, (double) Points[index].Position.Z);
				bounds.Min.X = (double) System.Math.Min((double) bounds.Min.X, (double) Points[index].Position.X);
				bounds.Min.Y = (double) System.Math.Min((double) bounds.Min.Y, (double) Points[index].Position.Y);
				bounds.Min.Z = (double) System.Math.Min((double) bounds.Min.Z, (double) Points[index].Position.Z);
				// The modulo wraps the index to 0 after the last slot, so RingSize must convert to
				// a nonzero value, because integer modulo by zero throws DivideByZeroException.
				index = (int) (index + 1) % PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.UDINT_TO_DINT(RingSize);
			}
		}
		public virtual void Finish(
			PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
		}
	}
}
