/*
 * Names four size levels as short constants numbered 0 to 3 with no gaps.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
  public  class MeterScale3 {
    
    public const short Small = 0;
    public const short Medium = 1;
    public const short Large = 2;
    public const short XLarge = 3;
  }
}
