/*
 * Holds a short mode value and a nested MeterDefaults style. Construction runs Activate, which
 * runs __init to set the mode to 0 and build a new Style from the context. __getDeepCopy builds
 * such an instance and then lets __MOVE overwrite both fields from the source.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    public class MeterOverride {
        public short OverrideMode;
        public MeterDefaults Style;
        public MeterOverride(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            Activate(false, false, GlobalContext);
        }
        public virtual void
            __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) { __GlobalContext context = (__GlobalContext)(object) GlobalContext; OverrideMode = 0; Style = new MeterDefaults(GlobalContext); }
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            MeterOverride copy = new MeterOverride(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            MeterOverride source = (MeterOverride)obj;
            OverrideMode = source.OverrideMode;
            // Style becomes whatever source.Style.__getDeepCopy returns; this throws if
            // source.Style is null or if that result isn't a MeterDefaults.
            Style = (MeterDefaults)source.Style.__getDeepCopy(GlobalContext);
        }
        /// <summary>
        /// Both flags are ignored and the result is always false; every call resets OverrideMode to
        /// 0 and replaces Style.
        /// </summary>
        public virtual bool Activate(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool result = false;
            return result;
        }
    }
}
