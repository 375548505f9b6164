/*
 * Pairs a short Value with a MeterLayout and gives both the same reset and deep-copy behavior as
 * the other meter records. Reset, called from the constructor, sets Value to 0 and allocates a
 * MeterLayout, which starts at its own defaults. __getDeepCopy constructs a fresh display, then
 * __MOVE copies Value and replaces Layout with a deep copy, so edits to the copy's layout never
 * reach the source.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
  public  class MeterDisplay {
    
    public short Value;
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLayout Layout;
    
    public MeterDisplay(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      Reset(false,false,GlobalContext);
    }
    
    public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      this.Value = ((short)(0));
      this.Layout = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLayout(GlobalContext);
    }
    
    public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterDisplay __deepCopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterDisplay(GlobalContext);
      __deepCopy.__MOVE(this, GlobalContext);
      return __deepCopy;
    }
    
    public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterDisplay __source = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterDisplay)(obj));
      this.Value = __source.Value;
      // MeterLayout.__getDeepCopy builds its result with the parameterless constructor, so the
      // copied Layout gets every field from the source through __MOVE and none from the __init
      // defaults.
      this.Layout = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLayout)(__source.Layout.__getDeepCopy(GlobalContext)));
    }
    
    /// <summary>
    /// retain and inCopyCode are not read; Value always returns to 0 with a new Layout, and the
    /// result is false.
    /// </summary>
    public virtual bool Reset(bool retain, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      this.__init(GlobalContext);
      bool  __armRetVal = false;
      return __armRetVal;
    }
  }
}
