/*
 * Holds a start index and a step, which the constructor sets to 0 and 1. __Init only casts the
 * context and leaves both values unchanged.
 */
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs {
public class IndexRange {
	public long Start;
	public long Step;
	public IndexRange(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		Start = (long)(0);
		Step = (long)(1);
	}
	public void __Init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		// The cast throws InvalidCastException if the context is not a __GlobalContext.
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
	}
}
}
