/*
 * Keeps a position, a step, a limit and an enabled flag as one copyable record. Construction goes
 * through Reset to __init, which sets Position and Step to 0, IsEnabled to false and Limit to
 * 4294967295. __getDeepCopy builds a fresh instance and __MOVE copies all four fields by value.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
  public  class MeterRange {
    
    public short Position;
    /// <summary>
    /// Limit is a long, so its default of 4294967295 (2^32 - 1) fits; an int field could not hold
    /// it.
    /// </summary>
    public long Limit;
    public short Step;
    public bool IsEnabled;
    
    public MeterRange(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      Reset(false,false,GlobalContext);
    }
    
    public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      this.Position = ((short)(0));
      this.Limit = ((long)(4294967295));
      this.Step = ((short)(0));
      this.IsEnabled = false;
    }
    
    public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterRange __deepCopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterRange(GlobalContext);
      __deepCopy.__MOVE(this, GlobalContext);
      return __deepCopy;
    }
    
    public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterRange __source = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterRange)(obj));
      this.Position = __source.Position;
      this.Limit = __source.Limit;
      this.Step = __source.Step;
      this.IsEnabled = __source.IsEnabled;
    }
    
    /// <summary>
    /// retain and inCopyCode are not read, so a reset always returns every field to its default and
    /// yields false.
    /// </summary>
    public virtual bool Reset(bool retain, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      this.__init(GlobalContext);
      bool  __armRetVal = false;
      return __armRetVal;
    }
  }
}
