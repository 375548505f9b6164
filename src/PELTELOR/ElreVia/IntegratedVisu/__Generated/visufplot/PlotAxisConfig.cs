/*
 * Carries the settings of one plot axis: kind, two ranges, step, tick and label sources, spacing,
 * precision, visibility, formatter, label, tag, title, a character buffer and a flag. Construction
 * resets it through __init. __getDeepCopy creates a fresh config and fills it with __MOVE, which
 * copies the class-typed parts deeply and shares the interface-typed ones and the buffer.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot {
public class PlotAxisConfig : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig {
    /// <summary>
    /// AxisKind 1 is the value PlotSheet.MeasureText looks for when picking the axis that measures
    /// labels.
    /// </summary>
    public short AxisKind;

    public AxisRange MinRange;

    public AxisRange MaxRange;

    public float Step;

    public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable Ticks;

    public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable Labels;

    public float Spacing;

    public int Precision;

    public bool Visible;

    public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisValueFormatter Formatter;

    public AxisLabel Label;

    public long Tag;

    public __IecString Title;

    /// <summary>
    /// Buffer is not set by __init, so a new config keeps it null until __MOVE or a caller assigns
    /// it.
    /// </summary>
    public char[] Buffer;

    public bool Flag;

    public PlotAxisConfig(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;
        Reset(false, false, GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        AxisKind = 0;
        MinRange = new AxisRange(GlobalContext);
        MaxRange = new AxisRange(GlobalContext);
        Step = 0.0f;
        Ticks = null;
        Labels = null;
        Spacing = 0.0f;
        Precision = 0;
        Visible = false;
        Formatter = null;
        Label = new AxisLabel(GlobalContext);
        Tag = 0;
        Title = new __IecString();
        Flag = false;
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        PlotAxisConfig newLocal = new PlotAxisConfig(GlobalContext);
        newLocal.__MOVE(this, GlobalContext);
        return newLocal;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
        PlotAxisConfig h = (PlotAxisConfig) obj;

        AxisKind = h.AxisKind;
        // MinRange, MaxRange and Label are deep-copied, so the copy owns them; Ticks, Labels,
        // Formatter and Buffer below are assigned by reference and stay shared with the source.
        MinRange = (AxisRange) h.MinRange.__getDeepCopy(GlobalContext);
        MaxRange = (AxisRange) h.MaxRange.__getDeepCopy(GlobalContext);
        Step = (float) h.Step;
        Ticks = h.Ticks;
        Labels = h.Labels;
        Spacing = (float) h.Spacing;
        Precision = h.Precision;
        Visible = h.Visible;
        Formatter = h.Formatter;
        Label = (AxisLabel) h.Label.__getDeepCopy(GlobalContext);
        Tag = h.Tag;
        // Title is copied through the string's __MOVE into the existing Title object made by the
        // constructor.
        Title.__MOVE(h.Title);
        Buffer = h.Buffer;
        Flag = h.Flag;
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
