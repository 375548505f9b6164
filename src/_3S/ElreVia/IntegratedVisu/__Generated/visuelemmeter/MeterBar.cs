namespace _3S.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    using _3S.ElreVia.Core.Object;
    using _3S.ElreVia.DeviceObject;
    using _3S.ElreVia.LogicObject;
    using _3S.ElreVia.ExpressionEngine;
    using _3S.ElreVia.CmpDatEditorCore;
    using _3S.ElreVia.ConvertedIECCode;
    using _3S.ElreVia.LibHeaderLib;
    using _3S.ElreVia.DiagHelper;
    using _3S.ElreVia.Control;
    using _3S.ElreVia.LogicObject.PersistentVariables;
    using _3S.ElreVia.ArchiveContainer;
    using _3S.ElreVia.CmpSetEditorCore;
    using _3S.ElreVia.CmpLibMgr.Extensions;
    using _3S.ElreVia.VisuApplication;
    using _3S.ElreVia.VisuInterface;
    using _3S.ElreVia.VisuInterfaceExtensions;
using _3S.ElreVia.Utilities;
/// <summary>
/// Background colour, scale flag and two nested objects, the colour zone and the border, which are
/// owned by this bar.
/// </summary>
public class MeterBar {
    public long BackColor;
    public ColorZone Zone;
    public bool ShowScale;
    public SegmentSet Border;
    public MeterBar(_3S.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        Reset(false, false, GlobalContext);
    }
    public virtual void __init(_3S.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        // Both halves hold the ARGB word with alpha 255, red 0, green 255 and blue 0.
        this.BackColor = ((((255u)<<24)|((0u)<<16)|((255u)<<8)|(0u))<<32) | ((((255u)<<24)|((0u)<<16)|((255u)<<8)|(0u))&0xffffffff);
        // Each reset allocates fresh nested objects, so no other instance keeps a reference to the
        // old ones.
        this.Zone = new ColorZone(GlobalContext);
        this.ShowScale = true;
        this.Border = new SegmentSet(GlobalContext);
    }
    public virtual object __getDeepCopy(_3S.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        // This constructor already runs __init and allocates a zone and border; __MOVE then
        // replaces both with copies.
        MeterBar copy = new MeterBar(GlobalContext);
        copy.__MOVE((MeterBar)this, GlobalContext);
        return copy;
    }
    public virtual void __MOVE(object obj, _3S.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        MeterBar source = (MeterBar)obj;
        this.BackColor = source.@BackColor;
        // The nested objects are deep-copied, not shared, so changing a copy's zone or border
        // leaves the source untouched.
        this.Zone = (ColorZone)source.@Zone.__getDeepCopy(GlobalContext);
        this.ShowScale = source.@ShowScale;
        this.Border = (SegmentSet)source.@Border.__getDeepCopy(GlobalContext);
    }	public virtual bool Reset(bool initRetains, bool inCopyCode, _3S.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        this.__init(GlobalContext);
        bool rv = false;		return rv;
    }
}
}
