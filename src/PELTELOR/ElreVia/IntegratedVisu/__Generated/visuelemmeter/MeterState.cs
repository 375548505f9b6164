/*
 * Holds a meter's run state: an armed flag and two short counters, Phase and Step, all reset to
 * false or 0. The context constructor runs Reset and then __init. The parameterless constructor
 * leaves the CLR defaults, which here equal the __init values. __getDeepCopy builds its copy
 * through the parameterless constructor, so __init does not run before __MOVE overwrites all three
 * fields.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuInterfaceExtensions;
public class MeterState {
    public bool IsArmed;
    public short Phase;
    public short Step;
    public MeterState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        Reset(false, false, GlobalContext);
    }
    /// <summary>
    /// Sets nothing; the fields keep false and 0.
    /// </summary>
    public MeterState() {
    }
    public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        this.IsArmed = false;
        this.Phase = 0;
        this.Step = 0;
    }
    public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext)GlobalContext;
        MeterState copy = new MeterState();
        copy.__MOVE((MeterState)this, GlobalContext);
        return copy;
    }
    public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        MeterState source = (MeterState)obj;
        this.IsArmed = source.@IsArmed;
        this.Phase = source.@Phase;
        this.Step = source.@Step;
    }	public virtual bool Reset(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        // initRetains and inCopyCode have no effect, and the result is always false.
        this.__init(GlobalContext);
        bool rv = false;		return rv;
    }
}
}
