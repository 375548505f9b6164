/*
 * Holds a diagram's normal and selected background colours and whether the background colour is
 * used, with a setter for each. PlotSheet.Draw reads UseBackgroundColor from each diagram's config
 * to decide whether to clear the surface and paint backgrounds.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot {
public class PlotDiagramConfig : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotDiagramConfig {
    public long BackgroundColor;

    public long SelectedBackgroundColor;

    public bool UseBackgroundColor;

    public PlotDiagramConfig(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;
        Reset(false, false, GlobalContext);
    }

    /// <summary>
    /// This constructor skips Reset, so the fields keep C# defaults, UseBackgroundColor false
    /// included; __getDeepCopy uses it because __MOVE then overwrites all three fields.
    /// </summary>
    public PlotDiagramConfig() { }

    public virtual void __init(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        BackgroundColor = 0;
        SelectedBackgroundColor = 0;
        // Defaults to true, so a freshly reset config makes PlotSheet.Draw paint backgrounds.
        UseBackgroundColor = true;
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        PlotDiagramConfig newLocal = new PlotDiagramConfig();
        newLocal.__MOVE(this, GlobalContext);
        return newLocal;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
        PlotDiagramConfig h = (PlotDiagramConfig) obj;

        BackgroundColor = h.BackgroundColor;
        SelectedBackgroundColor = h.SelectedBackgroundColor;
        UseBackgroundColor = h.UseBackgroundColor;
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

    /// <summary>
    /// The setters write straight into the fields with no checks.
    /// </summary>
    public void Set_m_dwcolorbg(long m_dwcolorbg)
    {
        this.BackgroundColor = m_dwcolorbg;
    }

    public void Set_m_dwcolorbgsel(long m_dwcolorbgsel)
    {
        this.SelectedBackgroundColor = m_dwcolorbgsel;
    }

    public void Set_m_xusebgcolor(bool m_xusebgcolor)
    {
        this.UseBackgroundColor = m_xusebgcolor;
    }
}
}
