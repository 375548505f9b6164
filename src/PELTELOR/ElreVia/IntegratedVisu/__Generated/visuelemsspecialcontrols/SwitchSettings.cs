/*
 * Holds a switch element's display options: three strings, a frame flag and colour, an alignment
 * and an x/y offset, all as plain public fields. The constructor calls Reset, which calls __init,
 * so a new instance always has its three string objects before anything else touches it.
 * __getDeepCopy relies on that order. It constructs a fresh instance and then lets __MOVE write
 * this object's values into that instance's own strings and numbers, so the copy keeps string
 * instances separate from the original.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols {
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
    
    /// <summary>
    /// Visual options for the switch, filled field by field from the value table of SwitchControl.
    /// </summary>
    public class SwitchSettings {
	public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Text;
	
	public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString PictureOn;
	
	public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString PictureDisabled;
	
	public bool HasFrame;
	
	public long FrameColor;
	
	public short Alignment;
	
	public short OffsetX;
	
	public short OffsetY;
	
	/// <summary>
	/// Reset runs __init, so the strings start empty and the numbers start at zero.
	/// </summary>
	public SwitchSettings(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    this.Reset(false, false, GlobalContext);
	}
	
	/// <summary>
	/// Replaces each string with a new instance rather than clearing the old one, so any reference
	/// taken to an earlier string stops tracking this object after a Reset.
	/// </summary>
	public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    this.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("");
	    this.PictureOn = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("");
	    this.PictureDisabled = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("");
	    this.HasFrame = false;
	    this.FrameColor = 0L;
	    this.Alignment = ((short)(0));
	    this.OffsetX = ((short)(0));
	    this.OffsetY = ((short)(0));
	}
	
	public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    // Construction comes before __MOVE because __MOVE writes into the copy's existing string
	    // objects.
	    SwitchSettings __CreatedObject = new SwitchSettings(GlobalContext);
	    __CreatedObject.__MOVE(this, GlobalContext);
	    return __CreatedObject;
	}
	
	/// <summary>
	/// The strings are moved into the existing instances, so this object must already have been
	/// initialised by its constructor.
	/// </summary>
	public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    SwitchSettings coll = ((SwitchSettings)(obj));
	    this.Text.__MOVE(coll.Text);
	    this.PictureOn.__MOVE(coll.PictureOn);
	    this.PictureDisabled.__MOVE(coll.PictureDisabled);
	    // Value fields are plain assignments; only the three strings go through their own __MOVE.
	    this.HasFrame = coll.HasFrame;
	    this.FrameColor = coll.FrameColor;
	    this.Alignment = coll.Alignment;
	    this.OffsetX = coll.OffsetX;
	    this.OffsetY = coll.OffsetY;
	}
	
	/// <summary>
	/// Both flags are ignored: every call re-runs __init and so discards all current values, and
	/// the result is always false.
	/// </summary>
	public virtual bool Reset(bool retain, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    this.__init(GlobalContext);
	    bool result = false;
	    return result;
	}
    }
}
