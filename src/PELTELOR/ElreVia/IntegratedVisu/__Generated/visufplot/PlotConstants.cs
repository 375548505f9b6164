/*
 * Defines two short constants, Off equal to 0 and On equal to 1; the class holds no state, and its
 * constructor does nothing.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
    using __Predefined;

    using PELTELOR.ElreVia.ConvertedIECCode;

    using PELTELOR.ElreVia.IntegratedVisu.__Generated;

    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot;

    using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;

    public class PlotConstants
    {

        public const short Off = 0;
        
        public const short On = 1;

        public PlotConstants()
        {
        }
    }
}
