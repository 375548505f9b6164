/*
 * Stores six short settings and gives them fixed start values. The constructor that takes a
 * context runs Activate, which runs __init to set them to 100, 51, 50, 50, 50 and 0 in declaration
 * order. The parameterless constructor skips this and leaves all six at 0. __getDeepCopy pairs
 * that parameterless constructor with __MOVE, which copies every field.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    public class MeterScaleSettings2 {
        public short NeedleMovement;
        public short ScaleMovement;
        public short ScaleLength;
        public short LabelOffset;
        public short UnitOffset;
        public short OriginalOffset;
        public MeterScaleSettings2(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            Activate(false, false, GlobalContext);
        }
        public MeterScaleSettings2() {}
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            NeedleMovement = 100;
            ScaleMovement = 51;
            ScaleLength = 50;
            LabelOffset = 50;
            UnitOffset = 50;
            OriginalOffset = 0;
        }
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            // The parameterless constructor is enough here because __MOVE overwrites all six
            // fields. For example, a source with ScaleLength 80 yields a copy with ScaleLength 80,
            // not the default 50.
            MeterScaleSettings2 copy = new MeterScaleSettings2();
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            MeterScaleSettings2 source = (MeterScaleSettings2)obj;
            NeedleMovement = source.NeedleMovement;
            ScaleMovement = source.ScaleMovement;
            ScaleLength = source.ScaleLength;
            LabelOffset = source.LabelOffset;
            UnitOffset = source.UnitOffset;
            OriginalOffset = source.OriginalOffset;
        }
        /// <summary>
        /// The flags are ignored and false is always returned; each call restores the __init
        /// values.
        /// </summary>
        public virtual bool Activate(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool result = false;
            return result;
        }
    }
}
