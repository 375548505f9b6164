/*
 * Three short constants, 0, 1 and 2, for the off, on and automatic meter modes.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuInterfaceExtensions;
public class MeterMode {
    public const short ModeOff = 0;
    public const short ModeOn = 1;
    public const short ModeAuto = 2;
}
}
