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
/// Holds the meter's runtime state as three plain value fields; a reset sets all of them to false
/// or zero.
/// </summary>
public class MeterState {
    public bool IsArmed;
    public short Phase;
    public short Step;
    /// <summary>
    /// Builds a fully reset instance by routing through Reset, so defaults live only in __init.
    /// </summary>
    public MeterState(_3S.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        Reset(false, false, GlobalContext);
    }
    /// <summary>
    /// Leaves every field at the language default; __getDeepCopy relies on this and overwrites each
    /// field at once.
    /// </summary>
    public MeterState() {
    }
    public virtual void __init(_3S.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        this.IsArmed = false;
        this.Phase = 0;
        this.Step = 0;
    }
    /// <summary>
    /// A shallow field copy is a full deep copy here because every field is a value type.
    /// </summary>
    public virtual object __getDeepCopy(_3S.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        MeterState copy = new MeterState();
        copy.__MOVE((MeterState)this, GlobalContext);
        return copy;
    }
    public virtual void __MOVE(object obj, _3S.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        MeterState source = (MeterState)obj;
        this.IsArmed = source.@IsArmed;
        this.Phase = source.@Phase;
        this.Step = source.@Step;
    }	public virtual bool Reset(bool initRetains, bool inCopyCode, _3S.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        this.__init(GlobalContext);
        bool rv = false;		return rv;
    }
}
}
