/*
 * Describes a rectangle as a minimum corner plus a size, both PlotPoint values. Reset through
 * __init gives it two fresh points. __MOVE deep-copies both from the source, so a copied rectangle
 * shares no point with the original.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot {
public class PlotRect : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructRect {
    public PlotPoint MinCorner;

    /// <summary>
    /// Size is an extent from MinCorner, not a second corner; the far corner is MinCorner plus
    /// Size, e.g. (10, 20) with (100, 50) reaches (110, 70).
    /// </summary>
    public PlotPoint Size;

    public PlotRect(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;
        Reset(false, false, GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        MinCorner = new PlotPoint(GlobalContext);
        Size = new PlotPoint(GlobalContext);
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        PlotRect newLocal = new PlotRect(GlobalContext);
        newLocal.__MOVE(this, GlobalContext);
        return newLocal;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
        PlotRect h = (PlotRect) obj;

        MinCorner = (PlotPoint) h.MinCorner.__getDeepCopy(GlobalContext);
        Size = (PlotPoint) h.Size.__getDeepCopy(GlobalContext);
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
