/*
 * Keeps a single selected index. Built with a context, it runs Activate and __init and starts at
 * -1. Built with the parameterless constructor, it skips both and holds the int default 0 until a
 * value is written. __getDeepCopy uses the parameterless form because __MOVE overwrites the only
 * field right after.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath
{
	public class PathSelection
	{
		public int SelectedIndex;
		public PathSelection(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			Activate(false, false, GlobalContext);
		}
		/// <summary>
		/// Leaves SelectedIndex at 0 instead of the -1 that __init sets, so use it only when the
		/// field is assigned immediately afterward.
		/// </summary>
		public PathSelection()
		{
		}
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			// -1 lies outside every zero-based array index, so code comparing against real
			// positions never matches it.
			SelectedIndex = -1;
		}
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			PathSelection Res = new PathSelection();
			Res.__MOVE(this, GlobalContext);
			return Res;
		}
		public virtual void __MOVE(
			object obj
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			PathSelection __src = (PathSelection) obj;
			SelectedIndex = __src.SelectedIndex;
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
