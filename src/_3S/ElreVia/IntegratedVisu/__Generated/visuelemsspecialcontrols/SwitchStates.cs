namespace _3S.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols {
    using _3S.ElreVia.ConvertedIECCode;
    using _3S.ElreVia.VisuGenerated;
    using _3S.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using _3S.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using _3S.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using _3S.ElreVia.IntegratedVisu.__Generated.visuinputs;
    
    /// <summary>
    /// These are the two index values a switch state can take.
    /// </summary>
    public class SwitchStates {
	public const short Off = 0;
	
	public const short On = 1;
	
	public SwitchStates() {
	}
    }
}
