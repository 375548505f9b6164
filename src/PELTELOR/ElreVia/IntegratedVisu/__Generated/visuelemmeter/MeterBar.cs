/*
 * Describes a meter bar: a background colour, a ColorZone, a scale flag and a SegmentSet border,
 * along with default, reset and copy operations. The constructor reaches __init through Reset, and
 * __init allocates a new Zone and Border for each instance. __getDeepCopy builds such an instance.
 * __MOVE then copies the scalar fields and replaces both nested objects with copies made by their
 * own __getDeepCopy, so copy and source share no Zone or Border.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuInterfaceExtensions;
public class MeterBar {
    public long BackColor;
    public ColorZone Zone;
    public bool ShowScale;
    public SegmentSet Border;
    public MeterBar(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        Reset(false, false, GlobalContext);
    }
    /// <summary>
    /// BackColor works out to 0xFF00FF00, stored as 4278255360, and ShowScale starts true.
    /// </summary>
    public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        // The ARGB word with alpha 255, red 0, green 255 and blue 0, in the lower half only: a uint
        // shifted by 32 stays as it is.
        this.BackColor = ((((255u)<<24)|((0u)<<16)|((255u)<<8)|(0u))<<32) | ((((255u)<<24)|((0u)<<16)|((255u)<<8)|(0u))&0xffffffff);
        // Each MeterBar gets its own ColorZone, which its constructor sets to that type's
        // defaults.
        this.Zone = new ColorZone(GlobalContext);
        this.ShowScale = true;
        this.Border = new SegmentSet(GlobalContext);
    }
    public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        MeterBar copy = new MeterBar(GlobalContext);
        copy.__MOVE((MeterBar)this, GlobalContext);
        return copy;
    }
    public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        MeterBar source = (MeterBar)obj;
        this.BackColor = source.@BackColor;
        // A null Zone or Border on the source throws NullReferenceException here. The objects that
        // __init made for this instance are dropped.
        this.Zone = (ColorZone)source.@Zone.__getDeepCopy(GlobalContext);
        this.ShowScale = source.@ShowScale;
        this.Border = (SegmentSet)source.@Border.__getDeepCopy(GlobalContext);
    }	public virtual bool Reset(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        // The flags have no effect, and the result is always false.
        this.__init(GlobalContext);
        bool rv = false;		return rv;
    }
}
}
