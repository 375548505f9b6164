/*
 * Holds a default toggle name and a ToggleInputElement instance. Only __Init creates them; the
 * constructor leaves both null, so __Init must run before either field is read.
 */
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs {
public class ToggleInputTemplate {
	public __IecString DefaultName;
	public ToggleInputElement Element;
	public ToggleInputTemplate(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	}
	public void __Init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		DefaultName = new __IecString(15, "Toggle_Input");
		Element = new ToggleInputElement(GlobalContext);
	}
}
}
