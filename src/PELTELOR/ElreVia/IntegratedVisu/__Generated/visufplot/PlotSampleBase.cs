/*
 * Holds the null-sample convention for plot data: a Y value of positive infinity marks a missing
 * sample. The class has no fields, so __init and __MOVE do no work, and a deep copy is just a new
 * instance.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuInterfaceExtensions;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.ConvertedIECCode;
#region __INIT__
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
	public class PlotSampleBase
	{
		#region Serializing Constructor
        public PlotSampleBase(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			Reset(false, false, GlobalContext);
        }
		#endregion Serializing Constructor
		#region Init
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
		}
		#endregion Init
		#region Copy/Deep Copy
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			PlotSampleBase __variable = new PlotSampleBase(GlobalContext);
			__variable.__MOVE(this, GlobalContext);
			return __variable;
		}
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			PlotSampleBase __from = (PlotSampleBase)obj;
		}
		#endregion Copy/Deep Copy
		#region Code
		public virtual bool
		Reset
		(
			  bool bFirst
			, bool bSecond
			, IGlobalContext GlobalContext
		)
		{
			__init(GlobalContext);
			return false;
		}
		public virtual
		bool IsNullValue
		(
			  float dx
			, IGlobalContext GlobalContext
		)
		{
			bool isNull = false;
			// Only positive infinity counts as null. NaN, negative infinity and every finite
			// value, zero included, are treated as real samples.
			isNull = float.IsPositiveInfinity(dx);
			return isNull;
		}
		public virtual
		float GetNullValue
		(
			IGlobalContext GlobalContext
		)
		{
			float nullValue = 0f;
			// Returns the very value IsNullValue tests for, so a value from here always reads back
			// as null.
			nullValue = float.PositiveInfinity;
			return nullValue;
		}
		public virtual
		void Finish
		(
			IGlobalContext GlobalContext
		)
		{
		}
		#endregion Code
	}
}
#endregion __INIT__
