/*
 * Lays out and draws a plot sheet made of axes and diagrams. Initialize stores the sheet size and
 * the axis scaler and sets selectedIndex to -1. AddAxis and AddDiagram fill the two lists, and the
 * first diagram added while the index is -1 becomes selected. ScaleAxes lets the scaler set axis
 * ranges from both lists. Draw renders in fixed passes so later layers cover earlier ones:
 * backgrounds, ticks and grid, axis lines, clipped plots, then axis descriptions.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot {
public class PlotSheet : IPlotTextMeasurer, IPlotDiagramBase {
    /// <summary>
    /// Sheet extent; SetSize and Initialize store a copy of the caller's point, never the caller's
    /// object.
    /// </summary>
    public PlotPoint size;

    public PlotAxisList axes;

    public PlotDiagramList diagrams;

    /// <summary>
    /// Null after __init; ScaleAxes calls it without a check, so Initialize or ChangeScaler must
    /// set it first.
    /// </summary>
    public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisScaler scaler;

    /// <summary>
    /// -1 means no diagram selected. __init sets 0, not -1, so AddDiagram only selects
    /// automatically after Initialize or Refresh.
    /// </summary>
    public short selectedIndex;

    /// <summary>
    /// Scratch list reused by Draw: refilled for each axis with the diagrams that use it, then
    /// handed to DrawTickMarksAndGrid.
    /// </summary>
    public PlotDiagramList axisDiagrams;

    public PlotSheet(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;
        Reset(false, false, GlobalContext);
    }

    /// <summary>
    /// Runs on construction through Reset: fresh size point and lists, no scaler, selectedIndex 0.
    /// </summary>
    public virtual void __init(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        size = new PlotPoint(GlobalContext);
        axes = new PlotAxisList(GlobalContext);
        diagrams = new PlotDiagramList(GlobalContext);
        scaler = null;
        selectedIndex = 0;
        axisDiagrams = new PlotDiagramList(GlobalContext);
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        PlotSheet newLocal = new PlotSheet(GlobalContext);
        newLocal.__MOVE(this, GlobalContext);
        return newLocal;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
        PlotSheet h = (PlotSheet) obj;

        size = (PlotPoint) h.size.__getDeepCopy(GlobalContext);
        // Size and lists are deep-copied; the scaler is shared with the source sheet.
        axes = (PlotAxisList) h.axes.__getDeepCopy(GlobalContext);
        diagrams = (PlotDiagramList) h.diagrams.__getDeepCopy(GlobalContext);
        scaler = h.scaler;
        selectedIndex = h.selectedIndex;
        axisDiagrams = (PlotDiagramList) h.axisDiagrams.__getDeepCopy(GlobalContext);
    }

    public virtual bool Reset(
        bool initRetains,
        bool inCopyCode,
        IGlobalContext GlobalContext
    ) {
        // Reset ignores its flags, rebuilds every field with __init and returns false.
        __init(GlobalContext);

        bool Reset = false;
        return Reset;
    }

    /// <summary>
    /// Only diagrams are cleared; axes stay. Setting selectedIndex to -1 lets the next AddDiagram
    /// select its diagram.
    /// </summary>
    public virtual void Refresh(IGlobalContext GlobalContext) {
        diagrams.Clear(GlobalContext);
        selectedIndex = (-1);
    }

    public virtual void SetSize(
        PlotPoint size,
        IGlobalContext GlobalContext
    ) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        // The parameter hides the size field, so this line rebinds only the local; the field is
        // written through this.size below.
        size = (PlotPoint) size.__getDeepCopy(GlobalContext);

        // Negative X or Y is logged and rejected, leaving the stored size unchanged; zero passes
        // here although Initialize logs it as invalid. E.g. (-1, 50) is rejected and (0, 50) is
        // stored.
        if (size.X < 0.0f || size.Y < 0.0f) {
            __GlobalContext.Visuelembase.WriteVarLog(
                new __IecString(
                    36,
                    "VisuFbPlotSheet.Resize: Invalid size"
                ),
                __GlobalContext.Cmplog.LogCategories.FlagError,
                GlobalContext
            );
        } else {
            this.size = (PlotPoint) size.__getDeepCopy(GlobalContext);
        }
    }

    public virtual bool IsAxisOf(
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram diagram,
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis axis,
        IGlobalContext GlobalContext
    ) {
        bool IsAxisOf_local = false;
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis LocalIPlotAxisX = null;
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis LocalIPlotAxisY = null;

        LocalIPlotAxisX = diagram.GetAxisX(GlobalContext);
        LocalIPlotAxisY = diagram.GetAxisY(GlobalContext);
        // Casting to System.Object makes == compare references, so the axis must be the very
        // instance the diagram returns as its X or Y axis; an equal-looking copy does not count.
        IsAxisOf_local = ((System.Object) LocalIPlotAxisX == (System.Object) axis) || ((System.Object) LocalIPlotAxisY == (System.Object) axis);
        return IsAxisOf_local;
    }

    public virtual void Draw(
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext drawContext,
        IGlobalContext GlobalContext
    ) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        int LocalINT = 0;
        int LocalDINTI = 0;
        int LocalDINTJ = 0;
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram LocalIPlotDiagram = null;
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis LocalIPlotAxis = null;
        int LocalUDINT = 0;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle LocalRECT =
            new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(
                GlobalContext
            );
        PlotPoint LocalPOSITION = new PlotPoint(GlobalContext);
        PlotPoint LocalSIZE = new PlotPoint(GlobalContext);
        PlotRect LocalCLIPREGION = new PlotRect(GlobalContext);
        PlotDiagramConfig LocalLOCAL_CONFIG = new PlotDiagramConfig(GlobalContext);
        bool LocalBOOL = false;

        // Each loop runs i from 0 to count-1; a count of 0 gives -1 as the bound and the body
        // never runs.
        LocalINT = diagrams.GetCount(GlobalContext);
        LocalDINTI = 0;
        for(; !(LocalDINTI > ((LocalINT-1)))  ; LocalDINTI++) {
            PELTELOR.ElreVia.ConvertedIECCode.LongWrapper longWrap_0 =
                new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(
                    0
                );
            // A fresh LongWrapper is passed on each lookup; its contents are not read afterwards.
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram apiNotSupported_1 =
                diagrams.GetPlotDiagramAt(
                    ((uint) (uint) (LocalDINTI)),
                    longWrap_0,
                    GlobalContext
                );
            LocalIPlotDiagram = apiNotSupported_1;
            // The cast throws InvalidCastException if a diagram returns a config that is not a
            // PlotDiagramConfig.
            LocalLOCAL_CONFIG = (PlotDiagramConfig) LocalIPlotDiagram.GetConfig(
                GlobalContext
            );
            // The loop does not stop at the first match: one diagram with UseBackgroundColor true
            // is enough to set the flag.
            if(LocalLOCAL_CONFIG.UseBackgroundColor) {
                LocalBOOL = true;
            }
        }
        // The surface is cleared to white once, then every diagram draws its background, including
        // those whose config has UseBackgroundColor false.
        if(LocalBOOL) {
            drawContext.Clear(
                __GlobalContext.Visuelembase.Elements.ColorWhite,
                GlobalContext
            );
            LocalINT = diagrams.GetCount(GlobalContext);
            LocalDINTI = 0;
            for(; !(LocalDINTI > ((LocalINT-1)))  ; LocalDINTI++) {
                PELTELOR.ElreVia.ConvertedIECCode.LongWrapper longWrap_2 =
                    new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(
                        0
                    );
                PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram apiNotSupported_3 =
                    diagrams.GetPlotDiagramAt(
                        ((uint) (uint) (LocalDINTI)),
                        longWrap_2,
                        GlobalContext
                    );
                LocalIPlotDiagram = apiNotSupported_3;
                LocalIPlotDiagram.DrawBackground(
                    drawContext,
                    GlobalContext
                );
            }
        }

        // For each axis, the diagrams that use it are gathered first, then the axis draws its tick
        // marks and grid against that subset.
        LocalINT = axes.GetCount(GlobalContext);
        LocalDINTI = 0;
        for(; !(LocalDINTI > ((LocalINT-1)))  ; LocalDINTI++) {
            PELTELOR.ElreVia.ConvertedIECCode.LongWrapper longWrap_4 =
                new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(
                    0
                );
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis apiNotSupported_5 =
                axes.GetPlotAxisAt(
                    ((uint) (uint) (LocalDINTI)),
                    longWrap_4,
                    GlobalContext
                );
            LocalIPlotAxis = apiNotSupported_5;

            // Cleared per axis so the list holds only the current axis's diagrams, never leftovers
            // from the previous axis.
            axisDiagrams.Clear(GlobalContext);
            LocalUDINT = diagrams.GetCount(GlobalContext);
            LocalDINTJ = 0;
            for(; !(LocalDINTJ > ((LocalUDINT-1)))  ; LocalDINTJ++) {
                PELTELOR.ElreVia.ConvertedIECCode.LongWrapper longWrap_6 =
                    new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(
                        0
                    );
                PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram apiNotSupported_7 =
                    diagrams.GetPlotDiagramAt(
                        ((uint) (uint) (LocalDINTJ)),
                        longWrap_6,
                        GlobalContext
                    );
                LocalIPlotDiagram = apiNotSupported_7;
                // A diagram whose X and Y are both this axis is still added once, because IsAxisOf
                // returns a single bool.
                if(IsAxisOf(LocalIPlotDiagram, LocalIPlotAxis, GlobalContext)) {
                    axisDiagrams.AddPlotDiagram(LocalIPlotDiagram, GlobalContext);
                }
            }
            LocalIPlotAxis.DrawTickMarksAndGrid(
                drawContext,
                axisDiagrams,
                GlobalContext
            );
        }

        // Axis lines are drawn after every axis's ticks and grid, so no grid drawn later can cover
        // an axis line.
        LocalINT = axes.GetCount(GlobalContext);
        LocalDINTI = 0;
        for(; !(LocalDINTI > ((LocalINT-1)))  ; LocalDINTI++) {
            PELTELOR.ElreVia.ConvertedIECCode.LongWrapper longWrap_8 =
                new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(
                    0
                );
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis apiNotSupported_9 =
                axes.GetPlotAxisAt(
                    ((uint) (uint) (LocalDINTI)),
                    longWrap_8,
                    GlobalContext
                );
            LocalIPlotAxis = apiNotSupported_9;
            LocalIPlotAxis.DrawAxis(
                drawContext,
                GlobalContext
            );
        }

        // Plots are drawn per diagram after all axes, each clipped to the diagram's own rectangle.
        LocalINT = diagrams.GetCount(GlobalContext);
        LocalDINTI = 0;
        for(; !(LocalDINTI > ((LocalINT-1)))  ; LocalDINTI++) {
            PELTELOR.ElreVia.ConvertedIECCode.LongWrapper longWrap_10 =
                new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(
                    0
                );
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram apiNotSupported_11 =
                diagrams.GetPlotDiagramAt(
                    ((uint) (uint) (LocalDINTI)),
                    longWrap_10,
                    GlobalContext
                );
            LocalIPlotDiagram = apiNotSupported_11;

            LocalPOSITION = (PlotPoint) LocalIPlotDiagram.GetMinCorner(
                GlobalContext
            );
            LocalSIZE = (PlotPoint) LocalIPlotDiagram.GetSize(
                GlobalContext
            );
            // The diagram's float corner and size become a VisuRectangle, e.g. corner (10, 20) and
            // size (100, 50) give TopLeft (10, 20) and BottomRight (110, 70); the sums are
            // narrowed to short.
            LocalRECT.TopLeft.X = __ConversionFunctions.REAL_TO_INT((float) LocalPOSITION.X);
            LocalRECT.TopLeft.Y = __ConversionFunctions.REAL_TO_INT((float) LocalPOSITION.Y);
            LocalRECT.BottomRight.X = ((short) (LocalRECT.TopLeft.X+__ConversionFunctions.REAL_TO_INT((float) LocalSIZE.X)));
            LocalRECT.BottomRight.Y = ((short) (LocalRECT.TopLeft.Y+__ConversionFunctions.REAL_TO_INT((float) LocalSIZE.Y)));
            // Clip and unclip are paired around DrawPlots with the same rectangle, so a diagram's
            // plots stay inside its area and the clip does not carry over to the next diagram.
            drawContext.AddClipRect(
                LocalRECT,
                GlobalContext
            );

            LocalIPlotDiagram.DrawPlots(
                drawContext,
                GlobalContext
            );

            drawContext.AddUnclipRect(
                LocalRECT,
                GlobalContext
            );
        }

        // Descriptions come last so their text sits above plots and axes.
        LocalINT = axes.GetCount(GlobalContext);
        LocalDINTI = 0;
        for(; !(LocalDINTI > ((LocalINT-1)))  ; LocalDINTI++) {
            PELTELOR.ElreVia.ConvertedIECCode.LongWrapper longWrap_12 =
                new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(
                    0
                );
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis apiNotSupported_13 =
                axes.GetPlotAxisAt(
                    ((uint) (uint) (LocalDINTI)),
                    longWrap_12,
                    GlobalContext
                );
            LocalIPlotAxis = apiNotSupported_13;
            LocalIPlotAxis.DrawDescription(
                drawContext,
                GlobalContext
            );
        }
    }

    public virtual void AddAxis(
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis axis,
        IGlobalContext GlobalContext
    ) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        // Compared by reference against the context's Elements.Null value; a match is logged and
        // nothing is added.
        if((System.Object) axis == __GlobalContext.Visuelembase.Elements.Null) {
            __GlobalContext.Visuelembase.WriteVarLog(
                new __IecString(
                    42,
                    "VisuFbPlotSheet.AddAxis: IPlotAxis is NULL"
                ),
                __GlobalContext.Cmplog.LogCategories.FlagError,
                GlobalContext
            );
        } else {
            axes.AddPlotAxis(
                axis,
                GlobalContext
            );
        }
    }

    public virtual void Initialize(
        PlotPoint size,
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisScaler scaler,
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDisplayDriver displayDriver,
        IGlobalContext GlobalContext
    ) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        // As in SetSize, only the parameter is rebound to a copy of the caller's point.
        size = (PlotPoint) size.__getDeepCopy(GlobalContext);

        // Both checks only log: the scaler and size are stored below even when they fail, e.g.
        // size (0, 50) is logged as invalid and still kept.
        if((System.Object) scaler == __GlobalContext.Visuelembase.Elements.Null) {
            __GlobalContext.Visuelembase.WriteVarLog(
                new __IecString(
                    47,
                    "VisuFbPlotSheet.Initialize: IAxisScaler is NULL"
                ),
                __GlobalContext.Cmplog.LogCategories.FlagError,
                GlobalContext
            );
        }
        if(((size.X <= 0.0f) || (size.Y <= 0.0f))) {
            __GlobalContext.Visuelembase.WriteVarLog(
                new __IecString(
                    40,
                    "VisuFbPlotSheet.Initialize: Invalid size"
                ),
                __GlobalContext.Cmplog.LogCategories.FlagError,
                GlobalContext
            );
        }

        this.size = (PlotPoint) size.__getDeepCopy(GlobalContext);
        this.scaler = scaler;
        // Setting -1 makes AddDiagram select the next diagram added.
        this.selectedIndex = (-1);
    }

    public virtual void ChangeScaler(
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisScaler scaler,
        IGlobalContext GlobalContext
    ) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        // A null scaler is logged but still stored below.
        if((System.Object) scaler == __GlobalContext.Visuelembase.Elements.Null) {
            __GlobalContext.Visuelembase.WriteVarLog(
                new __IecString(
                    49,
                    "VisuFbPlotSheet.ChangeScaler: IAxisScaler is NULL"
                ),
                __GlobalContext.Cmplog.LogCategories.FlagError,
                GlobalContext
            );
        }
        this.scaler = scaler;
    }

    public virtual bool TryReset(
        bool inCopyCode,
        IGlobalContext GlobalContext
    ) {
        bool TryReset = false;
        return TryReset;
    }

    public virtual void ClearAxes(IGlobalContext GlobalContext) {
        // Only axes are removed; diagrams and the selection are unchanged.
        axes.Clear(GlobalContext);
    }

    public virtual short MeasureText(
        PELTELOR.ElreVia.VisuGenerated.IStringApproxMeasurer measurer,
        short[] text,
        float fontSize,
        IGlobalContext GlobalContext
    ) {
        short MeasureText_local = 0;
        int LocalINT = 0;
        int LocalDINTI = 0;
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis LocalIPlotAxis = null;
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis2 LocalIPlotAxis2 = null;
        PlotAxisConfig LocalLOCAL_CONFIG = new PlotAxisConfig(GlobalContext);

        // Axes are scanned in list order, and the first one with AxisKind 1 that also implements
        // IPlotAxis2 supplies the result. E.g. with axes of kind 0, kind 1 without IPlotAxis2, and
        // kind 1 with it, the third measures. With no such axis the result is 0.
        LocalINT = axes.GetCount(GlobalContext);
        LocalDINTI = 0;
        for(; !(LocalDINTI > ((LocalINT-1)))  ; LocalDINTI++) {
            PELTELOR.ElreVia.ConvertedIECCode.LongWrapper longWrap_14 =
                new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(
                    0
                );
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis apiNotSupported_15 =
                axes.GetPlotAxisAt(
                    ((uint) (uint) (LocalDINTI)),
                    longWrap_14,
                    GlobalContext
                );
            LocalIPlotAxis = apiNotSupported_15;
            // GetConfig's result must be a PlotAxisConfig or the cast throws.
            LocalLOCAL_CONFIG = (PlotAxisConfig) LocalIPlotAxis.GetConfig(
                GlobalContext
            );
            if(LocalLOCAL_CONFIG.AxisKind == 1) {
                if((LocalIPlotAxis2 = LocalIPlotAxis as PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis2) != null) {
                    MeasureText_local = LocalIPlotAxis2.MeasureAxisLabels(
                        measurer,
                        text,
                        ((float) fontSize),
                        GlobalContext
                    );
                    return MeasureText_local;
                }
            }
        }
        return MeasureText_local;
    }

    public virtual void Finish(IGlobalContext GlobalContext) {
    }

    public virtual void AddDiagram(
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram diagram,
        IGlobalContext GlobalContext
    ) {
        var __GlobalContext = (__GlobalContext) GlobalContext;

        if((System.Object) diagram == __GlobalContext.Visuelembase.Elements.Null) {
            __GlobalContext.Visuelembase.WriteVarLog(
                new __IecString(
                    48,
                    "VisuFbPlotSheet.AddDiagram: IPlotDiagram is NULL"
                ),
                __GlobalContext.Cmplog.LogCategories.FlagError,
                GlobalContext
            );
        } else {
            this.diagrams.AddPlotDiagram(
                diagram,
                GlobalContext
            );
            if((-1) == selectedIndex) {
                // The new diagram is last in the list, so count-1 is its index: after Refresh, the
                // first AddDiagram gives count 1, selectedIndex 0, and that diagram is told it is
                // selected. Later additions leave the selection alone.
                selectedIndex = __ConversionFunctions.DINT_TO_INT(diagrams.GetCount(GlobalContext)-1);
                diagram.SetSelected(
                    true,
                    GlobalContext
                );
            }
        }
    }

    public virtual void ScaleAxes(IGlobalContext GlobalContext) {
        // The scaler sets axis ranges from the live axis and diagram lists; there is no null check
        // here.
        scaler.SetAxisRanges(
            axes,
            diagrams,
            GlobalContext
        );
    }

    public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagramEnumerable GetDiagrams(
        IGlobalContext GlobalContext
    ) {
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagramEnumerable GetDiagrams_local = null;
        // Returns the field itself, not a copy, so changes made through the result affect the
        // sheet.
        GetDiagrams_local = diagrams;
        return GetDiagrams_local;
    }
}
}
