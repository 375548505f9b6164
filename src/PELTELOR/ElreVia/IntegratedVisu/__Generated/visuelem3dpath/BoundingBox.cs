/*
 * Holds an axis-aligned box as two Vector3D corners. Both corners start inverted, with Min at
 * +1e20 and Max at -1e20 on every axis, so the first point folded in by Math.Min and Math.Max
 * comparisons replaces both. The constructor runs Activate, which runs __init to create the
 * corners. ResetBounds restores the inverted state on the existing corner objects. __MOVE gives
 * the target its own copies of both corners, so a copied box never shares vectors with its source.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath
{
	public class BoundingBox
	{
		public Vector3D Min;
		public Vector3D Max;
		public BoundingBox(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			Activate(false, false, GlobalContext);
		}
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			Min=new Vector3D(GlobalContext);
			Min.X = (double) 100000000000000000000.0;
			Min.Y = (double) 100000000000000000000.0;
			Min.Z = (double) 100000000000000000000.0;
			Max=new Vector3D(GlobalContext);
			Max.X = (double) -100000000000000000000.0;
			Max.Y = (double) -100000000000000000000.0;
			Max.Z = (double) -100000000000000000000.0;
		}
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			// Builds a fully initialized box first, then __MOVE replaces both corners with fresh
			// copies of this box's values.
			BoundingBox Res = new BoundingBox(GlobalContext);
			Res.__MOVE(this, GlobalContext);
			return Res;
		}
		public virtual void __MOVE(
			object obj
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			BoundingBox __src = (BoundingBox) obj;
			Min = (Vector3D) __src.Min.__getDeepCopy(GlobalContext);
			Max = (Vector3D) __src.Max.__getDeepCopy(GlobalContext);
		}
		public virtual bool Activate(
			bool initRetains
			, bool inCopyCode
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			// Calling Activate again reruns __init, which allocates new Min and Max vectors at the
			// inverted start values. It ignores both flags and returns false in every case.
			__init(GlobalContext);
			bool NewInit = false;
			return NewInit;
		}
		public virtual void Finish(
			PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
		}
		public virtual void ResetBounds(
			PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			// Writes into the existing Min and Max objects instead of creating new ones, so code
			// holding a reference to either corner sees the reset values.
			Max.X = (double) -100000000000000000000.0;
			Max.Y = (double) -100000000000000000000.0;
			Max.Z = (double) -100000000000000000000.0;
			Min.X = (double) 100000000000000000000.0;
			Min.Y = (double) 100000000000000000000.0;
			Min.Z = (double) 100000000000000000000.0;
		}
	}
}
