namespace _3S.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols {
    using _3S.ElreVia.ConvertedIECCode;
    using _3S.ElreVia.VisuGenerated;
    using _3S.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using _3S.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using _3S.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using _3S.ElreVia.IntegratedVisu.__Generated.visuinputs;
    
    /// <summary>
    /// Visual options for the switch, filled field by field from the value table of SwitchControl.
    /// </summary>
    public class SwitchSettings {
	public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Text;
	
	public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString PictureOn;
	
	public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString PictureDisabled;
	
	public bool HasFrame;
	
	public long FrameColor;
	
	public short Alignment;
	
	public short OffsetX;
	
	public short OffsetY;
	
	/// <summary>
	/// Reset runs __init, so the strings start empty and the numbers start at zero.
	/// </summary>
	public SwitchSettings(_3S.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    this.Reset(false, false, GlobalContext);
	}
	
	public virtual void __init(_3S.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    this.Text = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("");
	    this.PictureOn = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("");
	    this.PictureDisabled = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("");
	    this.HasFrame = false;
	    this.FrameColor = 0L;
	    this.Alignment = ((short)(0));
	    this.OffsetX = ((short)(0));
	    this.OffsetY = ((short)(0));
	}
	
	public virtual object __getDeepCopy(_3S.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    SwitchSettings __CreatedObject = new SwitchSettings(GlobalContext);
	    __CreatedObject.__MOVE(this, GlobalContext);
	    return __CreatedObject;
	}
	
	/// <summary>
	/// The strings are moved into the existing instances, so this object must already have been
	/// initialised by its constructor.
	/// </summary>
	public virtual void __MOVE(object obj, _3S.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    SwitchSettings coll = ((SwitchSettings)(obj));
	    this.Text.__MOVE(coll.Text);
	    this.PictureOn.__MOVE(coll.PictureOn);
	    this.PictureDisabled.__MOVE(coll.PictureDisabled);
	    this.HasFrame = coll.HasFrame;
	    this.FrameColor = coll.FrameColor;
	    this.Alignment = coll.Alignment;
	    this.OffsetX = coll.OffsetX;
	    this.OffsetY = coll.OffsetY;
	}
	
	public virtual bool Reset(bool retain, bool inCopyCode, _3S.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    this.__init(GlobalContext);
	    bool result = false;
	    return result;
	}
    }
}
