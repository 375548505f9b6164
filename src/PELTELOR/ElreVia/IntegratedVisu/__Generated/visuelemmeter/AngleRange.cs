/*
 * Holds a position, a 64-bit mask and a minimum and maximum angle as plain fields.
 * PotentiometerMeter keeps one in State, deep-copies it, and sets each field by key. Construction
 * runs Initialize, which resets all four fields through __init. __getDeepCopy builds a fresh
 * instance and overwrites it with __MOVE.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.ConvertedIECCode;
    public class AngleRange {
        public short Position;
        public long Mask;
        public short MaxAngle;
        public short MinAngle;
        public AngleRange(IGlobalContext GlobalContext) {
            __GlobalContext _globalcontext = ((__GlobalContext)(GlobalContext));
            this.Initialize(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext _globalcontext = ((__GlobalContext)(GlobalContext));
            this.Position = ((short)(0));
            // 4294967295 is 2^32 − 1, so the default mask has all low 32 bits set and no higher
            // ones.
            this.Mask = 4294967295L;
            this.MaxAngle = ((short)(220));
            // With these defaults the range spans 220 − (−40) = 260.
            this.MinAngle = ((short)(-40));
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext _globalcontext = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.AngleRange temp16 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.AngleRange(GlobalContext);
            temp16.__MOVE(this, GlobalContext);
            return temp16;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            // Throws InvalidCastException unless obj is an AngleRange. All four fields are value
            // types, so the copy shares nothing with its source.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.AngleRange _out = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.AngleRange)(obj));
            this.Position = _out.Position;
            this.Mask = _out.Mask;
            this.MaxAngle = _out.MaxAngle;
            this.MinAngle = _out.MinAngle;
        }
        public virtual bool Initialize(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool RETVAL = default(bool);
            return RETVAL;
        }
    }
}
