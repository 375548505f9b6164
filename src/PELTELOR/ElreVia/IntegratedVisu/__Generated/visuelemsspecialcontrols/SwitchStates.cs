/*
 * Names the two switch states as short constants for code that compares state numbers.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols {
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
    
    public class SwitchStates {
	/// <summary>
	/// Off is 0 and On is 1; the class holds no instance data.
	/// </summary>
	public const short Off = 0;
	
	public const short On = 1;
	
	public SwitchStates() {
	}
    }
}
