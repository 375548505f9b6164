/*
 * Wraps a single MeterBinding so it can be created, reset and deep-copied as one value.
 * Construction runs Reset and then __init, giving a fresh unbound MeterBinding. __getDeepCopy
 * builds a new container and lets __MOVE replace its Binding with a deep copy of the source's, so
 * the nested Geometry is copied too and nothing is shared between the two containers.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
  public  class MeterContainer {
    
    public MeterBinding Binding;
    
    public MeterContainer(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      Reset(false,false,GlobalContext);
    }
    
    public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      // Each __init allocates a new MeterBinding instead of resetting the old one, so any
      // reference held elsewhere to the previous Binding keeps its old state.
      this.Binding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterBinding(GlobalContext);
    }
    
    public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterContainer __deepCopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterContainer(GlobalContext);
      __deepCopy.__MOVE(this, GlobalContext);
      return __deepCopy;
    }
    
    public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterContainer __source = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterContainer)(obj));
      this.Binding = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterBinding)(__source.Binding.__getDeepCopy(GlobalContext)));
    }
    
    /// <summary>
    /// The flags are ignored; every call swaps in a new Binding and returns false.
    /// </summary>
    public virtual bool Reset(bool retain, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      this.__init(GlobalContext);
      bool  __armRetVal = false;
      return __armRetVal;
    }
  }
}
