/*
 * Stores a text label with a ColorSetting and a visibility flag, all reset and copied together.
 * The constructor calls Reset, and __init starts with an empty __IecString, a new ColorSetting and
 * IsVisible set to false. __getDeepCopy creates a fresh label and then __MOVE fills it from the
 * source.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
  public  class MeterLabel {
    
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Label;
    public ColorSetting Format;
    public bool IsVisible;
    
    public MeterLabel(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      Reset(false,false,GlobalContext);
    }
    
    public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      this.Label = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("");
      this.Format = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.ColorSetting(GlobalContext);
      this.IsVisible = false;
    }
    
    public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabel __deepCopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabel(GlobalContext);
      __deepCopy.__MOVE(this, GlobalContext);
      return __deepCopy;
    }
    
    public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabel __source = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabel)(obj));
      // Label is not replaced here: the source Label is handed to this instance's own __MOVE, so
      // the __IecString object created by __init stays in place. Format, by contrast, gets a new
      // object from a deep copy.
      this.Label.__MOVE(__source.Label);
      this.Format = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.ColorSetting)(__source.Format.__getDeepCopy(GlobalContext)));
      this.IsVisible = __source.IsVisible;
    }
    
    /// <summary>
    /// retain and inCopyCode are ignored; each call swaps in a new empty Label and a new Format,
    /// hides the label, and returns false.
    /// </summary>
    public virtual bool Reset(bool retain, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      this.__init(GlobalContext);
      bool  __armRetVal = false;
      return __armRetVal;
    }
  }
}
