/*
 * Declares two short constants, 6 and 7, fixed at compile time.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    public class ModeConstants {
        public const short ModeFirst = 6;
        public const short ModeSecond = 7;
    }
}
