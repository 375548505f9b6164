/*
 * Groups drawing settings for a path: a PathData reference, a color value, a line width and a fill
 * mode. After construction, Data is null, LineWidth is 2 and FillMode is 0. A deep copy duplicates
 * the three numeric fields, but both copies point at the same PathData object, so edits to its
 * points affect both.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath
{
	public class PathStyle
	{
		public PathData Data;
		public long Color;
		public short LineWidth;
		public short FillMode;
		public PathStyle(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			Activate(false, false, GlobalContext);
		}
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			// Data must be assigned before anything reads through it; a new style has no path
			// attached.
			Data = null;
			Color = (long) 4278190080L;
			LineWidth = (short) 2;
			FillMode = (short) 0;
		}
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			PathStyle Res = new PathStyle(GlobalContext);
			Res.__MOVE(this, GlobalContext);
			return Res;
		}
		public virtual void __MOVE(
			object obj
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			PathStyle __src = (PathStyle) obj;
			// Copies the reference only; PathData itself is not duplicated here.
			Data = __src.Data;
			Color = __src.Color;
			LineWidth = __src.LineWidth;
			FillMode = __src.FillMode;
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
	}
}
