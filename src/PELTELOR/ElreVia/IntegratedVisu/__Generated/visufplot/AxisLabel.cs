/*
 * Holds an axis label's text, width and value, with reset and deep copy. The constructor runs
 * Reset, which calls __init to give Text a fresh string and zero both numbers. __getDeepCopy
 * builds a new label the same way and then overwrites it with __MOVE from this one.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot {
public class AxisLabel {
    public __IecString Text;

    public float Width;

    public long Value;

    public AxisLabel(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;
        Reset(false, false, GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        Text = new __IecString();
        Width = 0.0f;
        Value = 0;
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        AxisLabel newLocal = new AxisLabel(GlobalContext);
        newLocal.__MOVE(this, GlobalContext);
        return newLocal;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
        AxisLabel h = (AxisLabel) obj;

        // Text is copied through the string's own __MOVE into this label's existing string object
        // instead of being reassigned.
        Text.__MOVE(h.Text);
        Width = (float) h.Width;
        Value = h.Value;
    }

    public virtual bool Reset(
        bool initRetains,
        bool inCopyCode,
        IGlobalContext GlobalContext
    ) {
        __init(GlobalContext);

        bool Reset = false;
        return Reset;
    }
}
}
