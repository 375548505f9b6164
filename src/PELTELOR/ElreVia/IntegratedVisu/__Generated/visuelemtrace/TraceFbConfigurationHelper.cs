/*
 * Turns trace axis settings into plot axis configurations on top of PlotConfigProvider. The class
 * adds no state of its own, so __init only defers to the base, __MOVE copies nothing and Finish
 * does nothing. The constructor still runs Reset, which runs __init, so the base fields are
 * initialized.
 */
using System;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace
{
	public class TraceFbConfigurationHelper : PlotConfigProvider, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuFbConfigurationHelper2, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuFbConfigurationHelper
	{
		
		public TraceFbConfigurationHelper(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			Reset(false, false, GlobalContext);
		}
		public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			base.__init(GlobalContext);
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
		}
		
		public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			TraceFbConfigurationHelper __item = new TraceFbConfigurationHelper(GlobalContext);
			__item.__MOVE(this, GlobalContext);
			return __item;
		}
		
		public override void __MOVE(Object obj,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			TraceFbConfigurationHelper __src = (TraceFbConfigurationHelper)obj;
		}
		/// <summary>
		/// Both flags are ignored, and the result is always false.
		/// </summary>
		public override bool Reset(bool firstFlag,bool secondFlag,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__init(GlobalContext);
			bool ret = false;
			return ret;
		}
		public override void Finish(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){}
		/// <summary>
		/// Delegates building the axis config to the context's Visuelemtrace.CreateAxisPlot,
		/// passing the settings, axis type and visibility. It then stores the given formatter on
		/// the returned object's Formatter.
		/// </summary>
		public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig ConvertAxisSettings2(PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings aitfaxissettings,Int16 evisuelemtraceaxistype,Boolean ixvisible,PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisValueFormatter aitfaxisvalueformatter,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig(GlobalContext);
			// The result of CreateAxisPlot replaces ret. The cast that follows requires it to be a
			// PlotAxisConfig; otherwise InvalidCastException is thrown before the formatter is
			// set.
			ret = __globalContext.Visuelemtrace.CreateAxisPlot( aitfaxissettings, evisuelemtraceaxistype, ixvisible, GlobalContext);
			((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig)ret).Formatter = aitfaxisvalueformatter;
			return ret;
		}
	}
}
