/*
 * Holds a bound flag and a SegmentSet geometry, and copies them by value. The constructor runs
 * Reset, which calls __init, so each new instance starts unbound with its own fresh SegmentSet.
 * __getDeepCopy builds such an instance and then has __MOVE overwrite it from the source,
 * deep-copying Geometry so the copy and the original never share a SegmentSet.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
  public  class MeterBinding {
    
    public bool IsBound;
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.SegmentSet Geometry;
    
    public MeterBinding(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      Reset(false,false,GlobalContext);
    }
    
    public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      this.IsBound = false;
      this.Geometry = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.SegmentSet(GlobalContext);
    }
    
    public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterBinding __deepCopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterBinding(GlobalContext);
      __deepCopy.__MOVE(this, GlobalContext);
      return __deepCopy;
    }
    
    public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterBinding __source = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterBinding)(obj));
      this.IsBound = __source.IsBound;
      // Geometry is replaced by a deep copy rather than by the source reference; a null source
      // Geometry makes this line throw NullReferenceException.
      this.Geometry = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.SegmentSet)(__source.Geometry.__getDeepCopy(GlobalContext)));
    }
    
    /// <summary>
    /// retain and inCopyCode are not read: every call reinitializes both fields, dropping the old
    /// SegmentSet, and returns false.
    /// </summary>
    public virtual bool Reset(bool retain, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      this.__init(GlobalContext);
      bool  __armRetVal = false;
      return __armRetVal;
    }
  }
}
