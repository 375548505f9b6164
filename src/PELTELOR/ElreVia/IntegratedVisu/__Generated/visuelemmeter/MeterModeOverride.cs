/*
 * Holds a short mode value and a nested MeterScaleSettings2, giving each instance its own Scale
 * object. Construction runs Activate, which runs __init to set the mode to 0 and build a fresh
 * Scale with its default values. __getDeepCopy builds such an instance and then has __MOVE
 * overwrite it from the source.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    public class MeterModeOverride {
        public short OverrideMode;
        public MeterScaleSettings2 Scale;
        public MeterModeOverride(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            Activate(false, false, GlobalContext);
        }
        public virtual void
            __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) { __GlobalContext context = (__GlobalContext)(object) GlobalContext; OverrideMode = 0; Scale = new MeterScaleSettings2(GlobalContext); }
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            MeterModeOverride copy = new MeterModeOverride(GlobalContext);
            // The copy's default Scale is replaced here by a new copy of this Scale, so later
            // changes to either object's Scale don't reach the other.
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            MeterModeOverride source = (MeterModeOverride)obj;
            OverrideMode = source.OverrideMode;
            Scale = (MeterScaleSettings2)source.Scale.__getDeepCopy(GlobalContext);
        }
        /// <summary>
        /// Both flags are ignored and the result is always false; each call resets the fields to
        /// their __init values.
        /// </summary>
        public virtual bool Activate(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool result = false;
            return result;
        }
    }
}
