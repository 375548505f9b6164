/*
 * Holds a meter's value range, warning and alarm levels, foreground colour and current value. The
 * defaults are a range of 0 to 100, warning 20, alarm 5 and value 0. The context constructor
 * reaches __init through Reset, and __getDeepCopy together with __MOVE copies field by field.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuInterfaceExtensions;
public class MeterStyle {
    public float MinValue;
    public float MaxValue;
    public float WarningLevel;
    public float AlarmLevel;
    public long ForeColor;
    public float Value;
    public MeterStyle(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        Reset(false, false, GlobalContext);
    }
    /// <summary>
    /// Leaves every field at its CLR default, so MaxValue, WarningLevel, AlarmLevel and ForeColor
    /// are 0 instead of the __init values. Here it only serves as the target of __MOVE.
    /// </summary>
    public MeterStyle() {
    }
    /// <summary>
    /// ForeColor works out to 0xFFC0C0C0, stored as 4290822336.
    /// </summary>
    public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        this.MinValue = 0f;
        this.MaxValue = 100f;
        this.WarningLevel = 20f;
        this.AlarmLevel = 5f;
        // The 32-bit ARGB word (alpha 255, red, green and blue each 192), in the lower half of the
        // 64-bit field only: a uint shifted by 32 stays as it is.
        this.ForeColor = ((((255u)<<24)|((192u)<<16)|((192u)<<8)|(192u))<<32) | ((((255u)<<24)|((192u)<<16)|((192u)<<8)|(192u))&0xffffffff);
        this.Value = 0f;
    }
    public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        // The parameterless constructor skips __init, so no default is set only for __MOVE to
        // overwrite it.
        MeterStyle copy = new MeterStyle();
        copy.__MOVE((MeterStyle)this, GlobalContext);
        return copy;
    }
    public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        MeterStyle source = (MeterStyle)obj;
        // All six fields are value types, so the copy shares nothing with the source; a
        // non-MeterStyle argument throws InvalidCastException.
        this.MinValue = (float)source.@MinValue;
        this.MaxValue = (float)source.@MaxValue;
        this.WarningLevel = (float)source.@WarningLevel;
        this.AlarmLevel = (float)source.@AlarmLevel;
        this.ForeColor = source.@ForeColor;
        this.Value = (float)source.@Value;
    }	public virtual bool Reset(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        // The flags are ignored, and false is always returned.
        this.__init(GlobalContext);
        bool rv = false;		return rv;
    }
}
}
