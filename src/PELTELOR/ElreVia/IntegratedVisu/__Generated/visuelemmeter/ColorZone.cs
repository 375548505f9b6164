/*
 * Holds one meter colour zone: a float threshold, a short direction and an ARGB colour word, along
 * with default, reset and copy operations. Construction calls Reset, which runs __init to set the
 * defaults. __getDeepCopy builds a fresh instance that way, and then __MOVE overwrites every field
 * from the source.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuInterfaceExtensions;
public class ColorZone {
    public float Threshold;
    public short Direction;
    public long Color;
    /// <summary>
    /// The context must be a __GlobalContext or the cast throws InvalidCastException; the new
    /// object ends up with __init's defaults.
    /// </summary>
    public ColorZone(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        Reset(false, false, GlobalContext);
    }
    /// <summary>
    /// Sets threshold and direction to 0. Color works out to 0xFFFF0000, stored in the long as
    /// 4294901760.
    /// </summary>
    public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        this.Threshold = 0f;
        this.Direction = 0;
        // The 32-bit ARGB word (alpha 255, red 255, green 0, blue 0). A uint shifted by 32 stays
        // as it is, so the long's upper half is 0, as the readers, which mask it to 32 bits, expect.
        this.Color = ((((255u)<<24)|((255u)<<16)|((0u)<<8)|(0u))<<32) | ((((255u)<<24)|((255u)<<16)|((0u)<<8)|(0u))&0xffffffff);
    }
    public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        ColorZone copy = new ColorZone(GlobalContext);
        copy.__MOVE((ColorZone)this, GlobalContext);
        return copy;
    }
    public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        // Every field is a value type, so plain assignment leaves the copy independent of the
        // source; a non-ColorZone argument throws InvalidCastException.
        ColorZone source = (ColorZone)obj;
        this.Threshold = (float)source.@Threshold;
        this.Direction = source.@Direction;
        this.Color = source.@Color;
    }	public virtual bool Reset(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        // Both flags are ignored: Reset always restores the __init defaults and returns false.
        this.__init(GlobalContext);
        bool rv = false;		return rv;
    }
}
}
