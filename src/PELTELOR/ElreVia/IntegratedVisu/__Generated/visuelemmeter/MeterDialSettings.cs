/*
 * Holds the dial settings of a meter as plain value fields, so a copy never shares state with its
 * source. __init sets the defaults, and the constructor reaches them through Activate; __MOVE
 * copies every field across.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    /// <summary>
    /// Dial angle state. The defaults run from 220 down to -40, a sweep of 260 degrees.
    /// </summary>
    public class MeterDialSettings {
        public short CurrentValue;
        public long RawValue;
        public short StartAngle;
        public short EndAngle;
        public bool Enabled;
        /// <summary>
        /// Activate ignores both flags, re-runs __init and returns false, so a new instance always
        /// starts at the defaults listed in __init.
        /// </summary>
        public MeterDialSettings(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            Activate(false, false, GlobalContext);
        }
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            CurrentValue = 0;
            // Starts with all 32 low bits set, so GetZeroLong returns 4294967295 until a value is
            // assigned.
            RawValue = 0xFFFFFFFF;
            StartAngle = 220;
            EndAngle = -40;
            Enabled = false;
        }
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            MeterDialSettings copy = new MeterDialSettings(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // Every member is a value type, so after __MOVE this object shares nothing with the
            // source; the cast throws unless obj is a MeterDialSettings.
            MeterDialSettings source = (MeterDialSettings)obj;
            CurrentValue = source.CurrentValue;
            RawValue = source.RawValue;
            StartAngle = source.StartAngle;
            EndAngle = source.EndAngle;
            Enabled = source.Enabled;
        }
        public virtual bool Activate(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool result = false;
            return result;
        }
    }
}
