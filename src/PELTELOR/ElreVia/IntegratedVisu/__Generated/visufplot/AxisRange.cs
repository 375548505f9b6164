/*
 * Groups a Min and a Max PenConfig with a scale factor and an enabled flag. Construction goes
 * through Reset to __init, which builds two fresh PenConfig objects. __MOVE then deep-copies both
 * pens from the source, so a copied range never shares them with the original.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot {
public class AxisRange {
    public PenConfig Min;

    public float Scale;

    public bool Enabled;

    public PenConfig Max;

    public AxisRange(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;
        Reset(false, false, GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        Min = new PenConfig(GlobalContext);
        Scale = 0.0f;
        Enabled = false;
        Max = new PenConfig(GlobalContext);
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        AxisRange newLocal = new AxisRange(GlobalContext);
        newLocal.__MOVE(this, GlobalContext);
        return newLocal;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
        AxisRange h = (AxisRange) obj;

        // Min and Max are deep-copied rather than assigned, so changing a pen in a copy leaves the
        // source range untouched.
        Min = (PenConfig) h.Min.__getDeepCopy(GlobalContext);
        Scale = (float) h.Scale;
        Enabled = h.Enabled;
        Max = (PenConfig) h.Max.__getDeepCopy(GlobalContext);
    }

    public virtual bool Reset(
        bool initRetains,
        bool inCopyCode,
        IGlobalContext GlobalContext
    ) {
        // Reset ignores both flags: it always reinitialises every field and returns false.
        __init(GlobalContext);

        bool Reset = false;
        return Reset;
    }
}
}
