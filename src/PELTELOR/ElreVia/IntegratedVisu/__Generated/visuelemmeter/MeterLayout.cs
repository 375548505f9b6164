/*
 * Holds six short geometry settings for a meter and copies them by value. The GlobalContext
 * constructor applies the defaults in __init through Reset, while the parameterless constructor
 * leaves every field at 0. __getDeepCopy uses the parameterless constructor and then __MOVE copies
 * all six fields, so a copy always matches its source rather than the defaults.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
  public  class MeterLayout {
    
    public short Width;
    public short Height;
    public short Radius;
    public short CenterX;
    public short CenterY;
    public short StartAngle;
    
    public MeterLayout(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      Reset(false,false,GlobalContext);
    }
    
    /// <summary>
    /// Skips __init, so use it only when every field is assigned afterward, as __MOVE does;
    /// otherwise all six fields stay at 0.
    /// </summary>
    public MeterLayout() {
    }
    
    public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      // The same values come back on every Reset, whatever retain says, because Reset always calls
      // this method.
      this.Width = ((short)(100));
      this.Height = ((short)(51));
      this.Radius = ((short)(50));
      this.CenterX = ((short)(50));
      this.CenterY = ((short)(50));
      this.StartAngle = ((short)(0));
    }
    
    public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLayout __deepCopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLayout();
      __deepCopy.__MOVE(this, GlobalContext);
      return __deepCopy;
    }
    
    public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLayout __source = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLayout)(obj));
      this.Width = __source.Width;
      this.Height = __source.Height;
      this.Radius = __source.Radius;
      this.CenterX = __source.CenterX;
      this.CenterY = __source.CenterY;
      this.StartAngle = __source.StartAngle;
    }
    
    public virtual bool Reset(bool retain, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      this.__init(GlobalContext);
      bool  __armRetVal = false;
      return __armRetVal;
    }
  }
}
