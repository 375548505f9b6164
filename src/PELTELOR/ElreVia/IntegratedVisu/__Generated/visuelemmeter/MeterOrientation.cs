/*
 * Two short constants, horizontal (0) and vertical (1), for meter orientation.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuInterfaceExtensions;
public class MeterOrientation {
    public const short Horizontal = 0;
    public const short Vertical = 1;
}
}
