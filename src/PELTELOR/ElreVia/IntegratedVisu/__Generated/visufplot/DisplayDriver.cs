/*
 * Hands out one reusable FPlotDrawContext for drawing. Canvas, Font and Pen are public fields set
 * by the caller. Each BeginDrawing call copies them and the given rectangle corners into that draw
 * context and returns it.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot {
public class DisplayDriver : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDisplayDriver {
    /// <summary>
    /// Created once in __init and returned by every BeginDrawing call, so a second call overwrites
    /// the state seen by whoever holds the first result.
    /// </summary>
    public FPlotDrawContext DrawContext;

    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement Canvas;

    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 Font;

    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy Pen;

    public DisplayDriver(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;
        Reset(false, false, GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        DrawContext = new FPlotDrawContext(GlobalContext);
        Canvas = null;
        Font = null;
        Pen = null;
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        DisplayDriver newLocal = new DisplayDriver(GlobalContext);
        newLocal.__MOVE(this, GlobalContext);
        return newLocal;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
        DisplayDriver h = (DisplayDriver) obj;

        DrawContext = (FPlotDrawContext) h.DrawContext.__getDeepCopy(GlobalContext);
        // The draw context is deep-copied, but Canvas, Font and Pen stay shared references with
        // the source driver.
        Canvas = h.Canvas;
        Font = h.Font;
        Pen = h.Pen;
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

    public virtual void Finish(IGlobalContext GlobalContext) {
    }

    public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext BeginDrawing(
        int x1,
        int y1,
        int x2,
        int y2,
        IGlobalContext GlobalContext
    ) {
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext BeginDrawing_local = null;
        // Canvas, Font and Pen go into Renderer, ClipState and ClipStack as they stand; if the
        // caller never assigned them, the nulls left by __init are passed on.
        this.DrawContext.Renderer = Canvas;
        this.DrawContext.ClipState = Font;
        this.DrawContext.ClipStack = Pen;
        // The corners are stored unchanged with no ordering check, e.g. BeginDrawing(0, 0, 200,
        // 100) gives ClearX1 0, ClearY1 0, ClearX2 200, ClearY2 100.
        this.DrawContext.ClearX1 = x1;
        this.DrawContext.ClearY1 = y1;
        this.DrawContext.ClearX2 = x2;
        this.DrawContext.ClearY2 = y2;
        BeginDrawing_local = DrawContext;
        return BeginDrawing_local;
    }
}
}
