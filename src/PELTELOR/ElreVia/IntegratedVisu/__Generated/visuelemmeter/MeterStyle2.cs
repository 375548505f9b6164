/*
 * Names six short levels numbered 0 to 5 in order; Medium here is 2, while MeterScale3.Medium is
 * 1, so the two sets cannot be swapped.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
  public  class MeterStyle2 {
    
    public const short Off = 0;
    public const short Low = 1;
    public const short Medium = 2;
    public const short High = 3;
    public const short Max = 4;
    public const short Custom = 5;
  }
}
