/*
 * Lays out and paints a linear meter element: a bar whose length follows CurrentValue, coloured
 * zones and zone markers, major and minor ticks with formatted labels, a caption and a frame.
 * Initialize stores the host, applies style overrides and runs RecalculateScale. RecalculateScale
 * derives the scale box from ElementBounds and ValueRange and fills the Arc*, Inner* and Plot*
 * fields through ComputeVerticalLayout or ComputeHorizontalLayout, chosen by LayoutMode.Level2.
 * Update translates the labels and clamps CurrentValue. GetUpdateRects calls RefreshScale to
 * rebuild CurrentRect and picks the region to repaint, and Paint then draws through
 * DrawLinearScale or DrawDialScale. ClientData starts null and painting and hit testing
 * dereference it, so SetClientData must run first.
 */
using System;
using PELTELOR.ElreVia.VisuGenerated;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter
{
/// <summary>
/// Every method casts the IGlobalContext it receives to __GlobalContext. Tables such as
/// MeterTickTable.Ticks, MeterModeCodes and the style client live on that context, so all instances
/// sharing one context read and write the same tables.
/// </summary>
public class MeterElement3: IVisualElementIEC
{
    /// <summary>
    /// Style index read in Initialize through GetStyleIndex. The value 8 switches many branches:
    /// the scale insets in RecalculateScale, tick and bar placement in both layout methods, label
    /// offsets, frame colours and the source of PointerColor.
    /// </summary>
    public System.Int16 ShapeKind;
    /// <summary>
    /// Colour of the tick lines. ReadVisualSettings takes it from ValueRange.Flags and keeps only
    /// the low 32 bits, as most colour assignments in this class do.
    /// </summary>
    public System.Int64 LineColor;
    /// <summary>
    /// LineColor brightened with ColorAdd(…, 80). When HasShadow is set, the tick methods draw each
    /// line in this colour at LineWidth + 2, then draw it again in LineColor at LineWidth on top.
    /// </summary>
    public System.Int64 ShadowColor2;
    /// <summary>
    /// Tick line width. RecalculateScale copies it from ValueRange.Decimals and raises it to 1 when
    /// it is smaller.
    /// </summary>
    public System.Int16 LineWidth;
    /// <summary>
    /// Text buffer handed to ValueFormatter for tick labels when Clients.IsLoaded is false;
    /// AlternateText is used when it is true. __init constructs both with MeterNeedle.LowLimit, and
    /// __MOVE copies their contents rather than replacing the objects.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString NormalText;
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString AlternateText;
    /// <summary>
    /// Caption text. Update loads it from ElementSettings.Caption and translates it, and
    /// DrawTopMarker and DrawTopLabel print it.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct ValueLabel;
    /// <summary>
    /// Unit text from ElementSettings.Unit, translated in Update. The tick methods pass it to
    /// ValueFormatter.Printf or BufferPrintf as the pattern for each tick label, so it decides how
    /// the numbers appear.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct ScaleLabel;
    /// <summary>
    /// Value shown by the bar. Update reads it from ValueSource or sets a preview value, then
    /// clamps it into [ValueRange.Minimum, ValueRange.Maximum]. ComputeSegmentLength, GetZoneColor,
    /// IsZoneVisible and the zone drawing methods all read it.
    /// </summary>
    public System.Single CurrentValue;
    /// <summary>
    /// Colour of the top and left frame strips in DrawScaleFrame; ScaleShadowColor colours the
    /// bottom and right strips. ReadVisualSettings derives both from ZoneData.FillColor.
    /// </summary>
    public System.Int64 ScaleColor;
    public System.Int64 ScaleShadowColor;
    /// <summary>
    /// Fill drawn behind the bar when IsReversed is set. It comes from a style colour when
    /// ShapeKind is 8 and from ColorPalette.Black otherwise.
    /// </summary>
    public System.Int64 PointerColor;
    /// <summary>
    /// Number of major ticks including both ends, 1 + range / MajorStep. Minimum 0, Maximum 100 and
    /// MajorStep 25 give 5. The tick loops run tickIndex from 0 to TickCount - 1.
    /// </summary>
    public System.Int16 TickCount;
    /// <summary>
    /// Ratio MajorStep / MinorStep, or 0 when MinorStep is almost zero. The minor loops draw
    /// SubTickCount - 1 ticks between neighbouring majors, so a ratio of 5 gives four minor ticks
    /// and a ratio of 0 or 1 gives none.
    /// </summary>
    public System.Int16 SubTickCount;
    /// <summary>
    /// Value distance between major ticks, range / (TickCount - 1). A tick label shows Minimum +
    /// labelIndex * TickStep.
    /// </summary>
    public System.Single TickStep;
    /// <summary>
    /// Set in Initialize. The ShapeKind 8 layouts read it: ScaleEndX 190 with label width 30 puts
    /// the major tick end at 160 when unbound and at 130 when bound.
    /// </summary>
    public System.Boolean IsValueBound;
    /// <summary>
    /// Scale box in element-relative pixels. RecalculateScale sets it from ElementBounds.Width and
    /// Height with origin 0,0, insets it for the frame and then applies ApplyMargins. Both layout
    /// methods and the tick and label drawing read these four fields.
    /// </summary>
    public System.Int16 ScaleStartX;
    public System.Int16 ScaleStartY;
    public System.Int16 ScaleEndX;
    public System.Int16 ScaleEndY;
    /// <summary>
    /// Thickness of the frame strips: the shorter element side / 50, at least 1. It is only set
    /// when ValueRange.ShowUnits is on.
    /// </summary>
    public System.Int16 ScaleMargin;
    /// <summary>
    /// Tick geometry written back by the layout methods through wrappers. ArcStartY holds the major
    /// tick start, ArcEndX the major end, ArcStartX the minor start and ArcEndY the minor end.
    /// ArcStepX holds the major spacing and ArcStepY the minor spacing. DrawLinearScale and
    /// DrawDialScale pass them to the tick methods in that role order.
    /// </summary>
    public System.Int16 ArcStartX;
    public System.Int16 ArcStartY;
    public System.Int16 ArcEndX;
    public System.Int16 ArcEndY;
    public System.Single ArcStepX;
    public System.Single ArcStepY;
    /// <summary>
    /// Axis ends from the layout methods: PlotLeft is axisStart and PlotTop is axisEnd. For
    /// LayoutMode.Level2 0 the axis runs along X from the smaller to the larger coordinate. For
    /// other values it runs along Y from the larger Y (e.g. 200) to the smaller (e.g. 20).
    /// Non-reversed bars grow from PlotLeft, reversed ones from PlotTop.
    /// </summary>
    public System.Int16 PlotLeft;
    public System.Int16 PlotTop;
    /// <summary>
    /// InnerRight and InnerBottom hold the bar's span across the axis when LayoutMode.Level2 is 0.
    /// InnerLeft and InnerTop hold the same span for other Level2 values.
    /// </summary>
    public System.Int16 InnerRight;
    public System.Int16 InnerBottom;
    public System.Int16 InnerLeft;
    public System.Int16 InnerTop;
    /// <summary>
    /// Turns on the two-pass shadowed tick lines. It defaults to ValueRange.ShowLabels, and the
    /// BarScaleKey style string can override it.
    /// </summary>
    public System.Boolean HasShadow;
    /// <summary>
    /// When set, DrawLinearScale and DrawDialScale draw a PointerColor quad under the bar, and both
    /// bar-rect methods narrow the bar by one pixel on each side. It defaults to ZoneData.Filled,
    /// and the UseBackgroundColorKey style string can override it.
    /// </summary>
    public System.Boolean IsReversed;
    /// <summary>
    /// Curve description whose Items refer to the shared MeterTickTable.Ticks array. The tick
    /// methods write two points into that table before each DrawCurve call, so the line drawn is
    /// whatever the table holds at that moment.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct Outline;
    /// <summary>
    /// Per-client holder of the drawing state; null after __init until SetClientData runs.
    /// PaintBuffer, GlobalData.DrawingContext, CurrentUpdateRects and ElementList are all reached
    /// through it.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 ClientData;
    /// <summary>
    /// Element rectangle in absolute coordinates, with ElementBounds.Left and Top added.
    /// RecalculateScale refreshes it.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct ClipShape;
    /// <summary>
    /// Formats the tick label values. SetVariable receives each value through a FloatWrapper, and
    /// TextBuffer and TextVersion are switched for each label depending on Clients.IsLoaded.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText ValueFormatter;
    /// <summary>
    /// Set by SetStaticState and passed to EvaluateEdgeCondition at the start of Paint.
    /// </summary>
    public System.Boolean IsStatic;
    /// <summary>
    /// Host stored by Initialize. Update needs it for the translator and namespace, and Paint needs
    /// it for the status-text namespace, so it has to be non-null before either runs.
    /// </summary>
    public PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC HostVisualisation;
    /// <summary>
    /// Index cache for ReadAccessValue. It is -1 after __init, goes in through an IntWrapper and is
    /// replaced with whatever ReadAccessValue writes back.
    /// </summary>
    public System.Int32 ElementInfoIndex;
    /// <summary>
    /// Pixel rectangle of the filled part of the bar, rebuilt by UpdateVerticalRect or
    /// UpdateHorizontalRect. Unless IsSelectionActive, the tick methods draw only the ticks that
    /// fall inside it, within one pixel. GetUpdateRects stores it in the client slot.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle CurrentRect;
    /// <summary>
    /// Region that GetUpdateRects asks to repaint: a clone of CurrentRect, or of the slot's
    /// previous rectangle when the bar got shorter. IsSelectionActive passes it to IsVisibleBehind.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle UpdateRect;
    /// <summary>
    /// Clone of GetSurroundingRect taken in GetUpdateRects; IsSelectionActive passes it to
    /// IsVisibleBehind as well.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle SurroundingRect;
    /// <summary>
    /// Signed bar length in pixels from ComputeSegmentLength. It is negative when the axis runs
    /// toward smaller coordinates, as it does for LayoutMode.Level2 1.
    /// </summary>
    public System.Int16 SegmentLength;
    /// <summary>
    /// Deep copy of ValueRange taken at the end of Initialize, after RecalculateScale may have
    /// clamped MajorStep.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScale RangeSnapshot;
    /// <summary>
    /// Makes Paint draw even without an edge condition. Paint clears it after a full draw.
    /// </summary>
    public System.Boolean NeedsRedraw;
    /// <summary>
    /// Text Paint draws over the element when it is not empty. Initialize resets it to an empty
    /// string.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString StatusText;
    /// <summary>
    /// Copied from ZoneData.Shadow in Update. DrawQuad uses a gradient fill only when this flag is
    /// set and the caller allows gradients.
    /// </summary>
    public System.Boolean IsRotated;
    /// <summary>
    /// ElementInfo sets its IsEnabled flag on a Slot5 request, and Paint clears it while the
    /// element is registered. When GetUpdateRects finds it set, it stores CurrentRect in the slot
    /// and treats the old length as 0, so the whole current bar is repainted.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterOffset SelectionState;
    /// <summary>
    /// -1 means not registered. Initialize moves it to 0 when Clients.IsEnabled. ElementInfo, Paint
    /// and UnregisterClientData touch SelectionState or the pool only when it is not -1.
    /// </summary>
    public System.Int32 ClientRegistrationId;
    /// <summary>
    /// Reference to this instance, handed to HitTestElement in HandleInput.
    /// </summary>
    public IVisualElementIEC SelfElement;
    /// <summary>
    /// Value provider. When it equals Elements.Null, Update shows a preview value, IsZoneVisible
    /// skips the value test and the zone bar methods draw whole zones. Otherwise Update reads
    /// ValueSource.Value and GetValueOffset reads its checksum.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterValue ValueSource;
    public System.Int16 PendingFlags;
    /// <summary>
    /// Element position and size. Layout fields are relative to the element (0..Width, 0..Height).
    /// Left and Top enter only the absolute shapes built by FillBoundsRect, ComputeRectangles and
    /// RecalculateScale for ClipShape.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry ElementBounds;
    /// <summary>
    /// Layout switches read throughout the class. Level1 picks one of four tick and bar
    /// arrangements, and 3 draws no ticks. Level2 picks the axis direction and with it the layout,
    /// rect and draw methods. Level3 and Level4 are the reversal flags IsReversedLayout reads for
    /// Level2 0 and for other values.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.ThresholdLevels LayoutMode;
    /// <summary>
    /// Scale settings. Minimum, Maximum, MajorStep and MinorStep drive the tick counts. Decimals
    /// becomes LineWidth, Flags becomes LineColor, ShowLabels is the HasShadow default and
    /// ShowUnits turns on the frame.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScale ValueRange;
    /// <summary>
    /// Label settings: the Caption and Unit texts, the label Width and Height used as label box
    /// sizes, and Range, which is passed to DrawGlyphs and whose Size enters the label offsets.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabels ElementSettings;
    /// <summary>
    /// Pixel offsets ApplyMargins adds to the scale box.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLimits ScaleMargins;
    /// <summary>
    /// Zone and bar settings. Segments.Index counts the used Items, and each item has RangeBegin,
    /// RangeEnd and ColorValue. Rounded chooses between colouring the value bar by zone and drawing
    /// separate zone bars. LineWidth controls the zone markers, and FillColor, Filled, Shadow and
    /// LineColor feed the colours and flags.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.NeedleStyle ZoneData;
    /// <summary>
    /// Runs ResetState, which calls __init, so a new instance holds only default values. Initialize
    /// has to run before any layout or drawing.
    /// </summary>
    public MeterElement3(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        :
        base()
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        ResetState(
          false,
          false,
          GlobalContext);
    }
    /// <summary>
    /// Resets every field to its default and allocates fresh nested structures, so nothing is
    /// shared with an earlier state. -1 marks ElementInfoIndex and ClientRegistrationId as unset;
    /// ClientData, HostVisualisation and ValueSource start as null.
    /// </summary>
    public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        this.ShapeKind = 0;
        this.LineColor = 0;
        this.ShadowColor2 = 0;
        this.LineWidth = 0;
        this.NormalText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(__globalcontext.Visuelemmeter.MeterNeedle.LowLimit);
        this.AlternateText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(__globalcontext.Visuelemmeter.MeterNeedle.LowLimit);
        this.ValueLabel = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
        this.ScaleLabel = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
        this.CurrentValue = 0.0f;
        this.ScaleColor = 0;
        this.ScaleShadowColor = 0;
        this.PointerColor = 0;
        this.TickCount = 0;
        this.SubTickCount = 0;
        this.TickStep = 0.0f;
        this.IsValueBound = false;
        this.ScaleStartX = 0;
        this.ScaleStartY = 0;
        this.ScaleEndX = 0;
        this.ScaleEndY = 0;
        this.ScaleMargin = 0;
        this.ArcStartX = 0;
        this.ArcStartY = 0;
        this.ArcEndX = 0;
        this.ArcEndY = 0;
        this.ArcStepX = 0.0f;
        this.ArcStepY = 0.0f;
        this.PlotLeft = 0;
        this.PlotTop = 0;
        this.InnerRight = 0;
        this.InnerBottom = 0;
        this.InnerLeft = 0;
        this.InnerTop = 0;
        this.HasShadow = false;
        this.IsReversed = false;
        this.Outline = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
        this.ClientData = null;
        this.ClipShape = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
        this.ValueFormatter = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText(GlobalContext);
        this.IsStatic = false;
        this.HostVisualisation = null;
        this.ElementInfoIndex = -1;
        this.CurrentRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
        this.UpdateRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
        this.SurroundingRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
        this.SegmentLength = 0;
        this.RangeSnapshot = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScale(GlobalContext);
        this.NeedsRedraw = false;
        this.StatusText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
        this.IsRotated = false;
        this.SelectionState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterOffset(GlobalContext);
        this.ClientRegistrationId = -1;
        this.SelfElement = this;
        this.ValueSource = null;
        this.PendingFlags = 0;
        this.ElementBounds = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
        this.LayoutMode = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.ThresholdLevels(GlobalContext);
        this.ValueRange = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScale(GlobalContext);
        this.ElementSettings = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabels(GlobalContext);
        this.ScaleMargins = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLimits(GlobalContext);
        this.ZoneData = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.NeedleStyle(GlobalContext);
    }
    /// <summary>
    /// The new instance runs __init through its constructor, and __MOVE then overwrites it with
    /// this object's state.
    /// </summary>
    public virtual System.Object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement3 __tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement3(GlobalContext);
        __tmp.__MOVE(this, GlobalContext);
        return __tmp;
    }
    /// <summary>
    /// Copies src into this object. Value fields are assigned, the IEC strings are moved into the
    /// existing buffers and nested structures are deep-copied. ClientData, HostVisualisation,
    /// SelectionState, SelfElement and ValueSource are copied as references, so the copy shares
    /// them and its SelfElement still refers to src. A non-MeterElement3 obj makes the cast throw
    /// InvalidCastException.
    /// </summary>
    public virtual void __MOVE(Object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement3 src = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement3)obj;
        ShapeKind = src.ShapeKind;
        LineColor = src.LineColor;
        ShadowColor2 = src.ShadowColor2;
        LineWidth = src.LineWidth;
        NormalText.__MOVE(src.NormalText);
        AlternateText.__MOVE(src.AlternateText);
        ValueLabel = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct) src.ValueLabel.__getDeepCopy(GlobalContext);
        ScaleLabel = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct) src.ScaleLabel.__getDeepCopy(GlobalContext);
        CurrentValue = (System.Single) (src.CurrentValue);
        ScaleColor = src.ScaleColor;
        ScaleShadowColor = src.ScaleShadowColor;
        PointerColor = src.PointerColor;
        TickCount = src.TickCount;
        SubTickCount = src.SubTickCount;
        TickStep = (System.Single) (src.TickStep);
        IsValueBound = src.IsValueBound;
        ScaleStartX = src.ScaleStartX;
        ScaleStartY = src.ScaleStartY;
        ScaleEndX = src.ScaleEndX;
        ScaleEndY = src.ScaleEndY;
        ScaleMargin = src.ScaleMargin;
        ArcStartX = src.ArcStartX;
        ArcStartY = src.ArcStartY;
        ArcEndX = src.ArcEndX;
        ArcEndY = src.ArcEndY;
        ArcStepX = (System.Single) (src.ArcStepX);
        ArcStepY = (System.Single) (src.ArcStepY);
        PlotLeft = src.PlotLeft;
        PlotTop = src.PlotTop;
        InnerRight = src.InnerRight;
        InnerBottom = src.InnerBottom;
        InnerLeft = src.InnerLeft;
        InnerTop = src.InnerTop;
        HasShadow = src.HasShadow;
        IsReversed = src.IsReversed;
        Outline = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct) src.Outline.__getDeepCopy(GlobalContext);
        ClientData = src.ClientData;
        ClipShape = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) src.ClipShape.__getDeepCopy(GlobalContext);
        ValueFormatter = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText) src.ValueFormatter.__getDeepCopy(GlobalContext);
        IsStatic = src.IsStatic;
        HostVisualisation = src.HostVisualisation;
        ElementInfoIndex = src.ElementInfoIndex;
        CurrentRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) src.CurrentRect.__getDeepCopy(GlobalContext);
        UpdateRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) src.UpdateRect.__getDeepCopy(GlobalContext);
        SurroundingRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) src.SurroundingRect.__getDeepCopy(GlobalContext);
        SegmentLength = src.SegmentLength;
        RangeSnapshot = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScale) src.RangeSnapshot.__getDeepCopy(GlobalContext);
        NeedsRedraw = src.NeedsRedraw;
        StatusText.__MOVE(src.StatusText);
        IsRotated = src.IsRotated;
        SelectionState = src.SelectionState;
        ClientRegistrationId = src.ClientRegistrationId;
        SelfElement = src.SelfElement;
        ValueSource = src.ValueSource;
        PendingFlags = src.PendingFlags;
        ElementBounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry) src.ElementBounds.__getDeepCopy(GlobalContext);
        LayoutMode = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.ThresholdLevels) src.LayoutMode.__getDeepCopy(GlobalContext);
        ValueRange = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScale) src.ValueRange.__getDeepCopy(GlobalContext);
        ElementSettings = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabels) src.ElementSettings.__getDeepCopy(GlobalContext);
        ScaleMargins = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLimits) src.ScaleMargins.__getDeepCopy(GlobalContext);
        ZoneData = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.NeedleStyle) src.ZoneData.__getDeepCopy(GlobalContext);
    }
    /// <summary>
    /// Ignores retain and inCopy and reruns __init, which discards all layout and state; it returns
    /// false.
    /// </summary>
    public virtual bool ResetState(System.Boolean retain, System.Boolean inCopy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        this.__init(GlobalContext);
        
        System.Boolean ReturnValue = false;
        
        return ReturnValue;
    } // ResetState

    /// <summary>
    /// Prints ValueLabel.Text in a box 200 pixels wide, centred between ScaleStartX and ScaleEndX
    /// and running from position + 1 to position + 10 + Range.Size. DrawDialScale passes PlotLeft,
    /// the larger-Y axis start. ScaleStartX 10 and ScaleEndX 191 give centre 100 by integer
    /// division and a box from x 0 to 200.
    /// </summary>
    public virtual System.Boolean DrawTopMarker(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, System.Int16 position, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Int16 center = 0;
        System.Int16 halfWidth = 100;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct labelShape = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
        
        center = (System.Int16) ((ScaleEndX + ScaleStartX) / 2);
        // The entries keyed by ZeroCode, OneCode, TwoCode and ThreeCode receive the top-left,
        // top-right, bottom-right and bottom-left corners, the same corner order DrawQuad uses.
        labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ZeroCode)].X = (System.Int16) (center - halfWidth);
        labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ZeroCode)].Y = (System.Int16) (position + 1);
        labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.TwoCode)].X = (System.Int16) (center + halfWidth);
        labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.TwoCode)].Y = (System.Int16) (position + 10 + ElementSettings.Range.Size);
        labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ThreeCode)].X = (System.Int16) (center - halfWidth);
        labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ThreeCode)].Y = (System.Int16) (position + 10 + ElementSettings.Range.Size);
        labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.OneCode)].X = (System.Int16) (center + halfWidth);
        labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.OneCode)].Y = (System.Int16) (position + 1);
        painter.DrawGlyphs(labelShape, ElementSettings.Range, ValueLabel.Text, __globalcontext.Visuelembase.Clients.IsLoaded, (System.Int64) (5), true, ClientData, proxy, GlobalContext);
        
        return ReturnValue;
    } // DrawTopMarker

    /// <summary>
    /// Prepares the element for drawing, and the order of its steps matters. ShapeKind,
    /// IsValueBound and IsReversed are read by the layout methods, so they are set before
    /// RecalculateScale runs. The range snapshot is taken last.
    /// </summary>
    public virtual System.Boolean Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        
        System.Int64 ErrorCode = (System.Int64) (0);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ValuePropertyName = null;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString VisuNamespace = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
        
        HostVisualisation = visualisation;
        ShapeKind = __globalcontext.Visuelembase.GetStyleIndex(GlobalContext);
        // The value text counts as bound when the caption field differs from the comparison value
        // Elements.Null. This flag decides whether layouts reserve one label width or two.
        if (!(ElementSettings.Caption.Characters == __globalcontext.Visuelembase.Elements.Null))
        {
            IsValueBound = true;
        } else  
        {
            IsValueBound = false;
        } // if
        // ZoneData.Filled gives the default, and the style string read below can override it.
        IsReversed = ZoneData.Filled;
        VisuNamespace.__MOVE(__GlobalContext.FalseText);
        // The style lookup reports its error code through a LongWrapper, which is then copied back
        // into ErrorCode.
        PELTELOR.ElreVia.ConvertedIECCode.LongWrapper errorCodeWrapper = (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper());
        errorCodeWrapper.value = ErrorCode;
        String propertyValue = __globalcontext.Visuelembase.Clients.Style.GetString(__globalcontext.Visuelemmeter.StyleKeys.UseBackgroundColorKey.GetString(), VisuNamespace.GetString(), errorCodeWrapper, GlobalContext);
        ErrorCode = errorCodeWrapper.value;
        ValuePropertyName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(propertyValue);
        // The override applies only when the lookup succeeded (ErrorCode0) and the value equals
        // "TRUE" or "FALSE". Any other string keeps the ZoneData.Filled value.
        if (ErrorCode == __globalcontext.Cmperrors2interfaces.ReportHandle.ErrorCode0)
        {
            if (ValuePropertyName.Equals((System.Object) "TRUE"))
            {
                IsReversed = true;
            } else  if (ValuePropertyName.Equals((System.Object) "FALSE"))
            {
                IsReversed = false;
            } // if
        } // if
        // RecalculateScale builds the layout. ReadVisualSettings then sets the colours and
        // HasShadow and puts each zone's bounds in ascending order.
        this.RecalculateScale(GlobalContext);
        this.ReadVisualSettings(GlobalContext);
        // Empties StatusText, so Paint draws no status text until something fills it.
        StatusText.__MOVE(this.CreateEmptyString(GlobalContext));
        // Moves the id off the -1 sentinel when client handling is enabled. That change is what
        // lets ElementInfo, Paint and UnregisterClientData treat the element as registered.
        if ((ClientRegistrationId == -1) && (__globalcontext.Visuelembase.Clients.IsEnabled))
        {
            ClientRegistrationId = 0;
            if (ClientRegistrationId == -1)
            {
                __globalcontext.Visuelembase.WriteVarLog(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(75, "Visu.VisuFbElemMeterBase.Initialize: Registering clientspecific data failed"), __globalcontext.Cmplog.LogCategories.FlagError, GlobalContext);
            } // if
        } // if
        // The snapshot is a deep copy, so later edits to ValueRange leave it unchanged.
        RangeSnapshot = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScale) ValueRange.__getDeepCopy(GlobalContext);
        
        return ReturnValue;
    } // Initialize

    /// <summary>
    /// Colour of the value bar, by default ZoneData.LineColor. When zones exist and
    /// ZoneData.Rounded is set, the first zone with RangeBegin &lt;= CurrentValue &lt;= RangeEnd
    /// supplies its colour instead. With zones 0..50 and 40..100 and value 45, the first zone's
    /// colour wins. Without Rounded, DrawZones or DrawZoneBars draw the zones as separate bars.
    /// </summary>
    public virtual System.Int64 GetZoneColor(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Int64 ReturnValue = (System.Int64) (0);
        System.Int64 color = (System.Int64) (0);
        System.Int16 i = 0;
        System.Boolean found = false;
        
        color = (System.Int64) (ZoneData.LineColor) & (System.Int64) (4294967295);
        if ((ZoneData.Segments.Index > 0) && (ZoneData.Rounded))
        {
            i = (System.Int16) (0);
            // Index is the count of used items, so i runs from 0 to Index - 1. The loop continues
            // after a match, but found blocks any further change.
            for (; !(i > ZoneData.Segments.Index - 1); i++)
            {
                if ((ZoneData.Segments.Items[(System.Int32) (i)].RangeBegin <= CurrentValue) && (CurrentValue <= ZoneData.Segments.Items[(System.Int32) (i)].RangeEnd) && !found)
                {
                    color = (System.Int64) (ZoneData.Segments.Items[(System.Int32) (i)].ColorValue) & (System.Int64) (4294967295);
                    found = true;
                } // if
            } // for
        } // if
        ReturnValue = (System.Int64) (color) & (System.Int64) (4294967295);
        
        return ReturnValue;
    } // GetZoneColor

    /// <summary>
    /// Releases the client pool slot unless inCopy is set, client handling is disabled or the id is
    /// -1. After a release the id is 0.
    /// </summary>
    public virtual System.Boolean UnregisterClientData(System.Boolean inCopy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        
        if (!inCopy)
        {
            if (__globalcontext.Visuelembase.Clients.IsEnabled)
            {
                if (!(ClientRegistrationId == -1))
                {
                    __globalcontext.Visuelembase.Clients.Pool.ReleaseSlot(ClientRegistrationId, GlobalContext);
                    ClientRegistrationId = 0;
                } // if
            } // if
        } // if
        
        return ReturnValue;
    } // UnregisterClientData

    /// <summary>
    /// Paints the scale when LayoutMode.Level2 is not 0. The axis runs along Y from PlotLeft
    /// (larger Y) toward PlotTop, and the bar spans InnerLeft..InnerTop across it. Items are drawn
    /// in this order: optional background quad, value bar, zone bars, ticks, caption marker, zone
    /// markers, so later items cover earlier ones.
    /// </summary>
    public virtual System.Boolean DrawDialScale(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Int16 barStart = 0;
        System.Int16 barEnd = 0;
        
        barStart = InnerLeft;
        barEnd = InnerTop;
        // With IsReversed, a PointerColor quad is drawn first and the bar then shrinks by one
        // pixel on each side. For ShapeKind 8 the quad is inset across the bar (barStart + 1 to
        // barEnd - 2) and runs from PlotTop to PlotLeft. Otherwise it extends one pixel past both
        // axis ends.
        if (IsReversed)
        {
            if (ShapeKind == 8)
            {
                DrawQuad(painter, proxy, (System.Int16) (barStart + 1), PlotTop, (System.Int16) (barEnd - 2), PlotLeft, PointerColor, PointerColor, false, GlobalContext);
            } else  
            {
                DrawQuad(painter, proxy, barStart, (System.Int16) (PlotTop - 1), (System.Int16) (barEnd - 1), (System.Int16) (PlotLeft + 1), PointerColor, PointerColor, false, GlobalContext);
            } // if
            barStart = (System.Int16) (InnerLeft + 1);
            barEnd = (System.Int16) (InnerTop - 1);
        } // if
        DrawHorizontalValueBar(painter, proxy, PlotLeft, PlotTop, barStart, barEnd, GlobalContext);
        // Separate zone bars are drawn only when zones exist and Rounded is off. With Rounded on,
        // GetZoneColor colours the value bar instead.
        if ((ZoneData.Segments.Index > 0) && !(ZoneData.Rounded))
        {
            DrawZoneBars(painter, proxy, PlotLeft, PlotTop, barStart, barEnd, GlobalContext);
        } // if
        // Level1 3 draws neither ticks nor caption. For any other Level1, ticks are drawn unless
        // Level1 is 0, in which case they need IsSelectionActive. The caption marker always needs
        // IsSelectionActive.
        if (!(LayoutMode.Level1 == 3))
        {
            if (LayoutMode.Level1 != 0 || this.IsSelectionActive(GlobalContext))
            {
                // The arguments follow the Arc* roles: major spacing, minor spacing, major start,
                // major end, minor start, minor end.
                DrawVerticalTicks(painter, proxy, (System.Single) (ArcStepX), (System.Single) (ArcStepY), ArcStartY, ArcEndX, ArcStartX, ArcEndY, GlobalContext);
            } // if
            if (this.IsSelectionActive(GlobalContext))
            {
                this.DrawTopMarker(painter, proxy, PlotLeft, GlobalContext);
            } // if
        } // if
        // Zone markers are drawn whenever ZoneData.LineWidth is not 0. A value of 2 marks each
        // RangeEnd; any other non-zero value marks each RangeBegin.
        if (!(ZoneData.LineWidth == 0))
        {
            DrawZoneMarkers(painter, proxy, PlotLeft, PlotTop, barStart, barEnd, GlobalContext);
        } // if
        
        return ReturnValue;
    } // DrawDialScale

    /// <summary>
    /// Marks the element static for the edge-condition check at the start of Paint.
    /// </summary>
    public virtual System.Boolean SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        IsStatic = true;
        
        return ReturnValue;
    } // SetStaticState

    public virtual void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
    } // Refresh

    /// <summary>
    /// Refreshes the texts and CurrentValue, and needs HostVisualisation set. For each label, Text
    /// is first set to the raw characters. GetLanguageText is then asked for the translation under
    /// the host namespace, using the Caption.Text or Unit.Text value.
    /// </summary>
    public virtual System.Boolean Update(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator visuTextTranslator = null;
        System.Char[] value = null;
        
        visuTextTranslator = HostVisualisation.GetTranslator(GlobalContext);
        ValueLabel.Text = ElementSettings.Caption.Characters;
        visuTextTranslator.GetLanguageText((PELTELOR.ElreVia.VisuGenerated.IVisuStructElementTexts)(ValueLabel), (PELTELOR.ElreVia.VisuGenerated.IVisuStructDynamicTexts)(null), HostVisualisation.GetNamespace(GlobalContext), ElementSettings.Caption.Text.value, (System.Char[])(value), GlobalContext);
        ScaleLabel.Text = ElementSettings.Unit.Characters;
        visuTextTranslator.GetLanguageText((PELTELOR.ElreVia.VisuGenerated.IVisuStructElementTexts)(ScaleLabel), (PELTELOR.ElreVia.VisuGenerated.IVisuStructDynamicTexts)(null), HostVisualisation.GetNamespace(GlobalContext), ElementSettings.Unit.Text.value, (System.Char[])(value), GlobalContext);
        // Without a value source the bar shows a preview value: Maximum when separate zone bars
        // are drawn, otherwise the midpoint (0..100 gives 50). Only this branch calls
        // RefreshScale; with a bound source, GetUpdateRects rebuilds the rectangle.
        if (((System.Object) ValueSource == __globalcontext.Visuelembase.Elements.Null))
        {
            if ((ZoneData.Segments.Index > 0) && !(ZoneData.Rounded))
            {
                CurrentValue = (System.Single) (ValueRange.Maximum);
            } else  
            {
                CurrentValue = (System.Single) ((ValueRange.Maximum + ValueRange.Minimum) / 2.000000);
            } // if
            this.RefreshScale(GlobalContext);
        } else  
        {
            CurrentValue = (System.Single) (ValueSource.Value);
        } // if
        // Clamps the value into the range so bar lengths stay within the axis. With 0..100, a
        // source value of 130 becomes 100 and -5 becomes 0.
        if (CurrentValue < ValueRange.Minimum)
        {
            CurrentValue = (System.Single) (ValueRange.Minimum);
        } else  if (CurrentValue > ValueRange.Maximum)
        {
            CurrentValue = (System.Single) (ValueRange.Maximum);
        } // if
        // DrawQuad reads IsRotated, so a change here takes effect on the next paint.
        IsRotated = ZoneData.Shadow;
        
        return ReturnValue;
    } // Update

    /// <summary>
    /// Returns null, so the element supplies no tooltip text.
    /// </summary>
    public virtual System.Char[] GetTooltip(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Char[] ReturnValue = null;
        
        ReturnValue = null;
        
        return ReturnValue;
    } // GetTooltip

    /// <summary>
    /// Draws the value bar along Y for LayoutMode.Level2 other than 0. SegmentLength is negative
    /// here because the axis runs from a larger to a smaller Y, so the ends are computed as for X
    /// and then swapped. With axis 200→20, range 0..100 and value 50, the length is -90 and the
    /// ends 200 and 110 become top 110, bottom 200. A reversed layout gives 110 and 20, swapped to
    /// 20..110.
    /// </summary>
    public virtual System.Boolean DrawHorizontalValueBar(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, System.Int16 axisStart, System.Int16 axisEnd, System.Int16 barStart, System.Int16 barEnd, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Int16 valueStart = 0;
        System.Int16 valueEnd = 0;
        System.Int16 length = 0;
        System.Int64 color = (System.Int64) (0);
        System.Int16 swap = 0;
        
        length = SegmentLength;
        if (IsReversedLayout(GlobalContext))
        {
            valueStart = (System.Int16) (axisEnd - length);
            valueEnd = axisEnd;
        } else  
        {
            valueStart = axisStart;
            valueEnd = (System.Int16) (axisStart + length);
        } // if
        swap = valueStart;
        valueStart = valueEnd;
        valueEnd = swap;
        // The colour comes from GetZoneColor, so with Rounded zones the bar colour follows the
        // zone that holds the value.
        color = (System.Int64) (GetZoneColor(GlobalContext)) & (System.Int64) (4294967295);
        DrawQuad(painter, proxy, barStart, valueStart, (System.Int16) (barEnd - 1), valueEnd, color, color, true, GlobalContext);
        
        return ReturnValue;
    } // DrawHorizontalValueBar

    /// <summary>
    /// Draws ticks along X for LayoutMode.Level2 0, starting at ScaleStartX. Major lines run from
    /// majorStart to majorEnd in Y and minor lines from minorStart to minorEnd. A tick is drawn
    /// only when it lies inside CurrentRect on X within one pixel, unless IsSelectionActive, in
    /// which case every tick is drawn and labelled.
    /// </summary>
    public virtual System.Boolean DrawHorizontalTicks(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, System.Single tickStep, System.Single subTickStep, System.Int16 majorStart, System.Int16 majorEnd, System.Int16 minorStart, System.Int16 minorEnd, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Int16 tickIndex = 0;
        System.Int16 tickPosition = 0;
        System.Int16 labelIndex = 0;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct labelShape = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
        System.Single tickValue = 0.0f;
        System.Char[] labelText = null;
        System.Int16 labelHalfWidth = ElementSettings.Width;
        System.Int16 subTickIndex = 0;
        System.Boolean firstVisible = true;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
        System.Int16 labelOffset = 0;
        
        // Outline draws from the shared MeterTickTable.Ticks, so each line is made by writing
        // entries 0 and 1 of that table.
        Outline.Flags = (System.Int32) (2);
        Outline.Items = __globalcontext.Visuelemmeter.MeterTickTable.Ticks;
        // Starts in the shadow look (wider, ShadowColor2) when HasShadow is set. Each shadowed
        // line below switches to the plain look for its second pass and back again, so look and
        // colors are restored before the next line.
        if (HasShadow)
        {
            look.Style = (System.Int16) (LineWidth + 2);
            colors.Background = (System.Int64) (ShadowColor2) & (System.Int64) (4294967295);
            colors.Foreground = (System.Int64) (ShadowColor2) & (System.Int64) (4294967295);
        } else  
        {
            look.Style = LineWidth;
            colors.Background = (System.Int64) (LineColor) & (System.Int64) (4294967295);
            colors.Foreground = (System.Int64) (LineColor) & (System.Int64) (4294967295);
        } // if
        // Labels sit 2 pixels past the major tick end, or directly at it for ShapeKind 8.
        if (!(ShapeKind == 8))
        {
            labelOffset = (System.Int16) (2);
        } else  
        {
            labelOffset = (System.Int16) (0);
        } // if
        tickIndex = (System.Int16) (0);
        for (; !(tickIndex > TickCount - 1); tickIndex++)
        {
            // Reversed layouts number labels from the far end. With TickCount 5, tickIndex 0 gets
            // labelIndex 4, so the leftmost tick shows Minimum + 4 * TickStep.
            if (IsReversedLayout(GlobalContext))
            {
                labelIndex = (System.Int16) (TickCount - tickIndex - 1);
            } else  
            {
                labelIndex = tickIndex;
            } // if
            // The tick x is ScaleStartX + tickIndex * tickStep + 0.5, truncated by the Int32 cast,
            // which rounds positive values to the nearest pixel. With ScaleStartX 12 and tickStep
            // 44.5, tick 1 sits at 57 and tick 2 at 101.
            tickPosition = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (ScaleStartX + tickIndex * tickStep + 0.500000f)));
            tickValue = (System.Int16) (tickPosition);
            // In a reversed layout, until the first tick is drawn the test uses the next tick's
            // position. The tick just before the start of the filled range is therefore drawn as
            // well.
            if (IsReversedLayout(GlobalContext) && firstVisible)
            {
                tickValue = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (ScaleStartX + (tickIndex + 1) * tickStep + 0.500000f)));
            } // if
            // CurrentRect covers the filled bar, so without an active selection only the ticks
            // over the filled part are redrawn.
            if ((tickValue <= CurrentRect.BottomRight.X + 1 && tickValue >= CurrentRect.TopLeft.X - 1) || this.IsSelectionActive(GlobalContext))
            {
                firstVisible = false;
                point.X = (System.Int16) (tickPosition);
                point.Y = majorStart;
                // Points are deep-copied into the table, so later edits to point leave the stored
                // entries unchanged.
                __globalcontext.Visuelemmeter.MeterTickTable.Ticks[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
                point.Y = majorEnd;
                __globalcontext.Visuelemmeter.MeterTickTable.Ticks[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
                painter.DrawCurve(Outline, (System.Int16) (1), look, colors, true, false, ClientData, proxy, GlobalContext);
                // Second pass: redraws the same line in LineColor at LineWidth over the wider
                // shadow line, then restores the shadow look for the next line.
                if (HasShadow)
                {
                    point.X = (System.Int16) (tickPosition);
                    point.Y = majorStart;
                    __globalcontext.Visuelemmeter.MeterTickTable.Ticks[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
                    point.Y = majorEnd;
                    __globalcontext.Visuelemmeter.MeterTickTable.Ticks[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
                    look.Style = LineWidth;
                    colors.Background = (System.Int64) (LineColor) & (System.Int64) (4294967295);
                    colors.Foreground = (System.Int64) (LineColor) & (System.Int64) (4294967295);
                    painter.DrawCurve(Outline, (System.Int16) (1), look, colors, true, false, ClientData, proxy, GlobalContext);
                    look.Style = (System.Int16) (LineWidth + 2);
                    colors.Background = (System.Int64) (ShadowColor2) & (System.Int64) (4294967295);
                    colors.Foreground = (System.Int64) (ShadowColor2) & (System.Int64) (4294967295);
                } // if
                if (this.IsSelectionActive(GlobalContext))
                {
                    // The label value is Minimum + labelIndex * TickStep; Minimum 0, TickStep 25
                    // and labelIndex 2 give 50. The value reaches ValueFormatter through a
                    // FloatWrapper.
                    tickValue = (System.Single) (ValueRange.Minimum + labelIndex * TickStep);
                    PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper valueWrapper = (PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper());
                    valueWrapper.value = (System.Single) (tickValue);
                    ValueFormatter.SetVariable(valueWrapper, GlobalContext);
                    tickValue = (System.Single) (valueWrapper.value);
                    // Clients.IsLoaded picks the buffer, text version and print call. When it is
                    // set, AlternateText is used with MeterNeedle.HighLimit and BufferPrintf.
                    // Otherwise NormalText is used with LowLimit and Printf. ScaleLabel.Text is
                    // the pattern in both cases.
                    if (__globalcontext.Visuelembase.Clients.IsLoaded)
                    {
                        ValueFormatter.TextBuffer = AlternateText.value;
                        ValueFormatter.TextVersion = (System.Int64) (__globalcontext.Visuelemmeter.MeterNeedle.HighLimit) & (System.Int64) (4294967295);
                        ValueFormatter.BufferPrintf(ScaleLabel.Text, GlobalContext);
                    } else  
                    {
                        ValueFormatter.TextBuffer = NormalText.value;
                        ValueFormatter.TextVersion = (System.Int64) (__globalcontext.Visuelemmeter.MeterNeedle.LowLimit) & (System.Int64) (4294967295);
                        ValueFormatter.Printf(ScaleLabel.Text, GlobalContext);
                    } // if
                    labelText = ValueFormatter.TextBuffer;
                    // Label box: labelHalfWidth (ElementSettings.Width) on each side of the tick
                    // x, from majorEnd + labelOffset down to ScaleEndY.
                    labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ZeroCode)].X = (System.Int16) (tickPosition - labelHalfWidth);
                    labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ZeroCode)].Y = (System.Int16) (majorEnd + labelOffset);
                    labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.TwoCode)].X = (System.Int16) (tickPosition + labelHalfWidth);
                    labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.TwoCode)].Y = ScaleEndY;
                    labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ThreeCode)].X = (System.Int16) (tickPosition - labelHalfWidth);
                    labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ThreeCode)].Y = ScaleEndY;
                    labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.OneCode)].X = (System.Int16) (tickPosition + labelHalfWidth);
                    labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.OneCode)].Y = (System.Int16) (majorEnd + labelOffset);
                    painter.DrawGlyphs(labelShape, ElementSettings.Range, labelText, __globalcontext.Visuelembase.Clients.IsLoaded, (System.Int64) (1), true, ClientData, proxy, GlobalContext);
                } // if
                // No minor ticks follow the last major tick. subTickIndex runs from 1 to
                // SubTickCount - 1, which keeps the minors between majors. With tickPosition 57
                // and subTickStep 8.9, the minors fall at 65, 74, 83 and 92.
                if (!(tickIndex == TickCount - 1))
                {
                    subTickIndex = (System.Int16) (1);
                    for (; !(subTickIndex > SubTickCount - 1); subTickIndex++)
                    {
                        point.X = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (tickPosition + subTickIndex * subTickStep)));
                        point.Y = minorStart;
                        __globalcontext.Visuelemmeter.MeterTickTable.Ticks[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
                        point.Y = minorEnd;
                        __globalcontext.Visuelemmeter.MeterTickTable.Ticks[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
                        painter.DrawCurve(Outline, (System.Int16) (1), look, colors, true, false, ClientData, proxy, GlobalContext);
                        if (HasShadow)
                        {
                            point.X = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (tickPosition + subTickIndex * subTickStep)));
                            point.Y = minorStart;
                            __globalcontext.Visuelemmeter.MeterTickTable.Ticks[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
                            point.Y = minorEnd;
                            __globalcontext.Visuelemmeter.MeterTickTable.Ticks[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
                            look.Style = LineWidth;
                            colors.Background = (System.Int64) (LineColor) & (System.Int64) (4294967295);
                            colors.Foreground = (System.Int64) (LineColor) & (System.Int64) (4294967295);
                            painter.DrawCurve(Outline, (System.Int16) (1), look, colors, true, false, ClientData, proxy, GlobalContext);
                            look.Style = (System.Int16) (LineWidth + 2);
                            colors.Background = (System.Int64) (ShadowColor2) & (System.Int64) (4294967295);
                            colors.Foreground = (System.Int64) (ShadowColor2) & (System.Int64) (4294967295);
                        } // if
                    } // for
                } // if
            } // if
        } // for
        
        return ReturnValue;
    } // DrawHorizontalTicks

    /// <summary>
    /// Returns a fresh empty IEC string; Initialize moves its contents into StatusText.
    /// </summary>
    public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString CreateEmptyString(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ReturnValue = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString empty = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
        
        ReturnValue.__MOVE(empty);
        
        return ReturnValue;
    } // CreateEmptyString

    public virtual System.Boolean Destruct(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        
        return ReturnValue;
    } // Destruct

    /// <summary>
    /// Reversal flag for the active axis direction: Level3 for LayoutMode.Level2 0 and Level4
    /// otherwise. Only the value 1 counts as reversed.
    /// </summary>
    public virtual System.Boolean IsReversedLayout(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        
        if (LayoutMode.Level2 == 0)
        {
            ReturnValue = LayoutMode.Level3 == 1;
        } else  
        {
            ReturnValue = LayoutMode.Level4 == 1;
        } // if
        
        return ReturnValue;
    } // IsReversedLayout

    /// <summary>
    /// Maps a value to a pixel offset, (value - minimum) * length / (maximum - minimum), converted
    /// with REAL_TO_INT. Length 180, range 0..100 and value 25 give 45. When maximum equals
    /// minimum, the float division is by zero.
    /// </summary>
    public virtual System.Int16 ScaleValue(System.Int16 length, System.Single minimum, System.Single maximum, System.Single value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Int16 ReturnValue = 0;
        
        ReturnValue = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single) ((value - minimum) * length / (maximum - minimum))));
        
        return ReturnValue;
    } // ScaleValue

    /// <summary>
    /// Rebuilds CurrentRect and SegmentLength for LayoutMode.Level2 0, where the bar runs along X.
    /// It reruns ComputeVerticalLayout into locals, which can also force Level1 to 3, narrows the
    /// bar if IsReversed and builds the rectangle from the bar ends. With axis 12..192, range
    /// 0..100 and value 50, the length is 90 and the rect spans x 12..102, or 102..192 when
    /// reversed.
    /// </summary>
    public virtual System.Boolean UpdateVerticalRect(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Int16 minorStart = 0;
        System.Int16 majorStart = 0;
        System.Int16 majorEnd = 0;
        System.Int16 minorEnd = 0;
        System.Int16 barStart = 0;
        System.Int16 barEnd = 0;
        System.Single tickStep = 0.0f;
        System.Single subTickStep = 0.0f;
        System.Int16 axisStart = 0;
        System.Int16 axisEnd = 0;
        System.Int16 rectStart = 0;
        System.Int16 rectEnd = 0;
        System.Int16 length = 0;
        // Wrappers stand in for by-reference arguments, and the results are copied back into the
        // locals after the call.
        PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper minorStartRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(minorStart));
        PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper majorStartRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(majorStart));
        PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper majorEndRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(majorEnd));
        PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper minorEndRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(minorEnd));
        PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper barStartRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(barStart));
        PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper barEndRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(barEnd));
        PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper tickStepRef = (PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper(tickStep));
        PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper subTickStepRef = (PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper(subTickStep));
        PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper axisStartRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(axisStart));
        PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper axisEndRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(axisEnd));
        this.ComputeVerticalLayout(minorStartRef, majorStartRef, majorEndRef, minorEndRef, barStartRef, barEndRef, tickStepRef, subTickStepRef, axisStartRef, axisEndRef, GlobalContext);
        minorStart = (System.Int16) (minorStartRef.value);
        majorStart = (System.Int16) (majorStartRef.value);
        majorEnd = (System.Int16) (majorEndRef.value);
        minorEnd = (System.Int16) (minorEndRef.value);
        barStart = (System.Int16) (barStartRef.value);
        barEnd = (System.Int16) (barEndRef.value);
        tickStep = (System.Single) (tickStepRef.value);
        subTickStep = (System.Single) (subTickStepRef.value);
        axisStart = (System.Int16) (axisStartRef.value);
        axisEnd = (System.Int16) (axisEndRef.value);
        // The one-pixel narrowing matches the bar that DrawLinearScale draws after its
        // PointerColor quad.
        if (IsReversed)
        {
            barStart++;
            barEnd--;
        } // if
        SegmentLength = (System.Int16) (ComputeSegmentLength(axisStart, axisEnd, GlobalContext));
        length = (System.Int16) (SegmentLength);
        if (IsReversedLayout(GlobalContext))
        {
            rectStart = (System.Int16) (axisEnd - length);
            rectEnd = (System.Int16) (axisEnd - 1);
        } else  
        {
            rectStart = (System.Int16) (axisStart);
            rectEnd = (System.Int16) (axisStart + length - 1);
        } // if
        CurrentRect.TopLeft.X = (System.Int16) (rectStart);
        CurrentRect.TopLeft.Y = (System.Int16) (barStart);
        CurrentRect.BottomRight.X = (System.Int16) (rectEnd + 1);
        // BottomRight.Y is barEnd - 1, so the rect covers the same span across the axis that
        // DrawVerticalValueBar fills.
        CurrentRect.BottomRight.Y = (System.Int16) (barEnd - 1);
        
        return ReturnValue;
    } // UpdateVerticalRect

    /// <summary>
    /// Marks zone boundaries for LayoutMode.Level2 other than 0. Each mark is a line across the bar
    /// at the boundary's Y plus a small triangle on each side pointing inward. ZoneData.LineWidth 2
    /// marks RangeEnd; any other value marks RangeBegin.
    /// </summary>
    public virtual System.Boolean DrawZoneMarkers(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, System.Int16 axisStart, System.Int16 axisEnd, System.Int16 barStart, System.Int16 barEnd, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Int16 zoneIndex = 0;
        System.Int16 offset = 0;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[3];
        points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        points[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct curve = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
        System.Int16 position = 0;
        System.Single scale = 0.0f;
        System.Int16 arrowSize = 0;
        
        // Pulls the bar end in by one pixel so the markers match the bar, which is drawn to barEnd
        // - 1.
        barEnd = (System.Int16) (barEnd - 1);
        zoneIndex = (System.Int16) (0);
        for (; !(zoneIndex > ZoneData.Segments.Index - 1); zoneIndex++)
        {
            if (axisEnd == axisStart)
            {
                offset = (System.Int16) (0);
            } else  if (ZoneData.LineWidth == 2)
            {
                // scale is value per pixel and is negative here because axisEnd < axisStart. Axis
                // 200→20 with range 0..100 gives -0.5556, so RangeBegin 60 yields offset -108.
                scale = (System.Single) ((ValueRange.Maximum - ValueRange.Minimum) / (axisEnd - axisStart));
                offset = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single) ((ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeEnd - ValueRange.Minimum) / scale)));
            } else  
            {
                scale = (System.Single) ((ValueRange.Maximum - ValueRange.Minimum) / (axisEnd - axisStart));
                offset = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single) ((ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeBegin - ValueRange.Minimum) / scale)));
            } // if
            // Boundaries outside the axis are skipped. Non-reversed, the position is axisStart +
            // offset and is drawn only when greater than axisEnd: 60 gives 92 and is drawn, 100
            // gives 20 and is skipped. Reversed, it is axisEnd - offset and is drawn only when
            // less than axisStart: 60 gives 128.
            if (IsReversedLayout(GlobalContext))
            {
                position = (System.Int16) (axisEnd - offset);
                if (!(position < axisStart))
                {
                    continue;
                } // if
            } else  
            {
                position = (System.Int16) (axisStart + offset);
                if (!(position > axisEnd))
                {
                    continue;
                } // if
            } // if
            colors.Foreground = (System.Int64) (ZoneData.Segments.Items[(System.Int32) (zoneIndex)].ColorValue) & (System.Int64) (4294967295);
            colors.Background = (System.Int64) (colors.Foreground) & (System.Int64) (4294967295);
            points[0].Y = (System.Int16) (position);
            points[0].X = barStart;
            points[1].Y = (System.Int16) (position);
            points[1].X = barEnd;
            // curve.Items refers to the points array itself, so the edits below change what the
            // next DrawCurve call draws.
            curve.Items = points;
            curve.Flags = (System.Int32) (2);
            painter.DrawCurve(curve, (System.Int16) (0), look, colors, true, false, ClientData, proxy, GlobalContext);
            // Triangles 2 pixels each side of position: one at barStart with its tip toward
            // barEnd, and one at barEnd with its tip toward barStart.
            arrowSize = (System.Int16) (2);
            points[0].Y = (System.Int16) (position - arrowSize);
            points[0].X = barStart;
            points[1].Y = (System.Int16) (position);
            points[1].X = (System.Int16) (barStart + arrowSize);
            points[2].Y = (System.Int16) (position + arrowSize);
            points[2].X = barStart;
            curve.Flags = (System.Int32) (3);
            painter.DrawCurve(curve, (System.Int16) (0), look, colors, true, false, ClientData, proxy, GlobalContext);
            points[0].Y = (System.Int16) (position - arrowSize);
            points[0].X = barEnd;
            points[1].Y = (System.Int16) (position);
            points[1].X = (System.Int16) (barEnd - arrowSize);
            points[2].Y = (System.Int16) (position + arrowSize);
            points[2].X = barEnd;
            painter.DrawCurve(curve, (System.Int16) (0), look, colors, true, false, ClientData, proxy, GlobalContext);
        } // for
        
        return ReturnValue;
    } // DrawZoneMarkers

    /// <summary>
    /// Stores the client data after casting it to ClientData2; any other implementation type makes
    /// the cast throw InvalidCastException.
    /// </summary>
    public virtual System.Boolean SetClientData(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        ClientData = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) clientData;
        
        return ReturnValue;
    } // SetClientData

    /// <summary>
    /// Layout for LayoutMode.Level2 1: ticks are spaced along Y, and the tick lines and bar run
    /// across X. Results go out through the wrappers. A wrapper that a branch does not write keeps
    /// the value it came in with, such as the tick wrappers under Level1 3.
    /// </summary>
    public virtual System.Boolean ComputeHorizontalLayout(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper majorStart, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper majorEnd, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper minorStart, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper minorEnd, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper barStart, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper barEnd, PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper tickStep, PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper subTickStep, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper axisStart, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper axisEnd, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Int16 labelWidth = ElementSettings.Width;
        System.Int16 offset = 0;
        
        // When less than 6 pixels remain after ElementSettings.Width, Level1 is forced to 3. This
        // writes LayoutMode itself, so the tickless layout stays in effect for later calls.
        if (ElementBounds.Width - ElementSettings.Width < 6)
        {
            LayoutMode.Level1 = 3;
        } // if
        // Float division over TickCount - 1 intervals: ScaleStartY 20, ScaleEndY 200 and TickCount
        // 5 give 45 pixels, and SubTickCount 5 makes subTickStep 9.
        tickStep.value = (System.Single) ((System.Single) (ScaleEndY - ScaleStartY) / (TickCount - 1));
        if (SubTickCount == 0)
        {
            subTickStep.value = (System.Single) (0.0f);
        } else  
        {
            subTickStep.value = (System.Single) (tickStep.value / SubTickCount);
        } // if
        // For shapes other than 8, positions across the axis are fractions of the scale width
        // taken from MeterGeometry (LabelRatio, NeedleLength, HubRatio). ShapeKind 8 uses fixed
        // pixel sizes and label widths instead.
        if (!(ShapeKind == 8))
        {
            if (LayoutMode.Level1 == 3)
            {
                if (ValueRange.ShowUnits)
                {
                    barStart.value = (System.Int16) (ScaleStartX);
                    barEnd.value = (System.Int16) (ScaleEndX);
                } else  
                {
                    barStart.value = (System.Int16) (0);
                    barEnd.value = (System.Int16) (ElementBounds.Width);
                } // if
            } else  if (LayoutMode.Level1 == 0)
            {
                // Level1 0: major ticks start LabelRatio of the width in, and minor ticks share
                // that start with HubRatio of the major length. The bar fills from ScaleStartX to
                // one pixel past the tick start.
                majorStart.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (ScaleStartX + __globalcontext.Visuelemmeter.MeterGeometry.LabelRatio * (ScaleEndX - ScaleStartX))));
                minorStart.value = (System.Int16) (majorStart.value);
                majorEnd.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (majorStart.value + (ScaleEndX - ScaleStartX) * __globalcontext.Visuelemmeter.MeterGeometry.NeedleLength)));
                minorEnd.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (majorStart.value + (majorEnd.value - majorStart.value) * __globalcontext.Visuelemmeter.MeterGeometry.HubRatio)));
                barStart.value = (System.Int16) (ScaleStartX);
                barEnd.value = (System.Int16) (majorStart.value + 1);
            } else  if (LayoutMode.Level1 == 1)
            {
                // Level1 1: ticks start at ScaleStartX. Minor ticks are centred in the major span
                // with (1 - HubRatio) / 2 of it cut from each end, and the bar covers the major
                // span plus one pixel.
                majorStart.value = (System.Int16) (ScaleStartX);
                majorEnd.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (majorStart.value + (ScaleEndX - ScaleStartX) * __globalcontext.Visuelemmeter.MeterGeometry.NeedleLength)));
                minorStart.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (majorStart.value + (1.000000 - __globalcontext.Visuelemmeter.MeterGeometry.HubRatio) * (majorEnd.value - majorStart.value) / 2.000000)));
                minorEnd.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (majorEnd.value - (1.000000 - __globalcontext.Visuelemmeter.MeterGeometry.HubRatio) * (majorEnd.value - majorStart.value) / 2.000000)));
                barStart.value = (System.Int16) (majorStart.value);
                barEnd.value = (System.Int16) (majorEnd.value + 1);
            } else  if (LayoutMode.Level1 == 2)
            {
                // Level1 2: major and minor ticks start together at ScaleStartX, with minors
                // HubRatio of the major length. The bar runs LabelRatio of the width plus one
                // pixel.
                majorStart.value = (System.Int16) (ScaleStartX);
                minorStart.value = (System.Int16) (majorStart.value);
                majorEnd.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (majorStart.value + (ScaleEndX - ScaleStartX) * __globalcontext.Visuelemmeter.MeterGeometry.NeedleLength)));
                minorEnd.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (minorStart.value + (majorEnd.value - majorStart.value) * __globalcontext.Visuelemmeter.MeterGeometry.HubRatio)));
                barStart.value = (System.Int16) (majorStart.value);
                barEnd.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (majorStart.value + __globalcontext.Visuelemmeter.MeterGeometry.LabelRatio * (ScaleEndX - ScaleStartX) + 1.000000)));
            } // if
        } else  if (LayoutMode.Level1 == 3)
        {
            if (ValueRange.ShowUnits)
            {
                barStart.value = (System.Int16) (ScaleStartX);
                barEnd.value = (System.Int16) (ScaleEndX);
            } else  
            {
                barStart.value = (System.Int16) (0);
                barEnd.value = (System.Int16) (ElementBounds.Width);
            } // if
        } else  if (LayoutMode.Level1 == 0)
        {
            // ShapeKind 8, Level1 0: ticks end one or two label widths before ScaleEndX, majors
            // are 8 pixels long and minors 4, and the bar stops 2 pixels short. ScaleEndX 190 with
            // label width 30, unbound, gives majors 152..160, minors 152..156 and a bar ending at
            // 150.
            if (!IsValueBound)
            {
                majorEnd.value = (System.Int16) (ScaleEndX - labelWidth);
            } else  
            {
                majorEnd.value = (System.Int16) (ScaleEndX - 2 * labelWidth);
            } // if
            majorStart.value = (System.Int16) (majorEnd.value - 8);
            minorStart.value = (System.Int16) (majorStart.value);
            minorEnd.value = (System.Int16) (minorStart.value + 4);
            barStart.value = (System.Int16) (ScaleStartX);
            barEnd.value = (System.Int16) (majorStart.value - 2);
        } else  if (LayoutMode.Level1 == 1)
        {
            // ShapeKind 8, Level1 1: the bar and the major ticks share one span. Minors are inset
            // by a quarter of it on each side using integer division, so 10..160 gives offset 37
            // and minors 47..123.
            barStart.value = (System.Int16) (ScaleStartX);
            if (!IsValueBound)
            {
                barEnd.value = (System.Int16) (ScaleEndX - labelWidth);
            } else  
            {
                barEnd.value = (System.Int16) (ScaleEndX - 2 * labelWidth);
            } // if
            majorStart.value = (System.Int16) (barStart.value);
            majorEnd.value = (System.Int16) (barEnd.value);
            offset = (System.Int16) (barEnd.value - barStart.value);
            offset /= 4;
            minorStart.value = (System.Int16) (majorStart.value + offset);
            minorEnd.value = (System.Int16) (majorEnd.value - offset);
        } else  if (LayoutMode.Level1 == 2)
        {
            // ShapeKind 8, Level1 2: the minor ticks and the bar cover the first half of the major
            // span, found by integer division.
            majorStart.value = (System.Int16) (ScaleStartX);
            if (!IsValueBound)
            {
                majorEnd.value = (System.Int16) (ScaleEndX - labelWidth);
            } else  
            {
                majorEnd.value = (System.Int16) (ScaleEndX - 2 * labelWidth);
            } // if
            offset = (System.Int16) (majorEnd.value - majorStart.value);
            offset /= 2;
            minorStart.value = (System.Int16) (majorStart.value);
            minorEnd.value = (System.Int16) (majorStart.value + offset);
            barStart.value = (System.Int16) (ScaleStartX);
            barEnd.value = (System.Int16) (minorEnd.value);
        } // if
        // The Y axis runs upward from axisStart. Level1 3 uses the scale box, or the whole height
        // without ShowUnits. Other levels put axisEnd at axisStart - (TickCount - 1) * tickStep +
        // 0.5, truncated, so 200 - 180 + 0.5 gives 20.
        if (LayoutMode.Level1 == 3)
        {
            if (ValueRange.ShowUnits)
            {
                axisStart.value = (System.Int16) (ScaleEndY);
                axisEnd.value = (System.Int16) (ScaleStartY);
            } else  
            {
                axisStart.value = (System.Int16) (ElementBounds.Height);
                axisEnd.value = (System.Int16) (0);
            } // if
        } else  
        {
            axisStart.value = (System.Int16) (ScaleEndY);
            axisEnd.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (axisStart.value - (TickCount - 1) * tickStep.value + 0.500000f)));
        } // if
        
        return ReturnValue;
    } // ComputeHorizontalLayout

    /// <summary>
    /// Rebuilds CurrentRect and SegmentLength for LayoutMode.Level2 1. SegmentLength is negative
    /// because the axis runs toward smaller Y, and the two ends are swapped so TopLeft.Y is the
    /// smaller. Axis 200→20, range 0..100 and value 50 give length -90 and rect y 110..200, or
    /// 20..110 when reversed. Across the axis the rect spans barStart..barEnd - 1.
    /// </summary>
    public virtual System.Boolean UpdateHorizontalRect(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Int16 majorStart = 0;
        System.Int16 majorEnd = 0;
        System.Int16 minorStart = 0;
        System.Int16 minorEnd = 0;
        System.Int16 barStart = 0;
        System.Int16 barEnd = 0;
        System.Single tickStep = 0.0f;
        System.Single subTickStep = 0.0f;
        System.Int16 axisStart = 0;
        System.Int16 axisEnd = 0;
        System.Int16 rectStart = 0;
        System.Int16 rectEnd = 0;
        System.Int16 length = 0;
        System.Int16 swap = 0;
        PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper majorStartRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(majorStart));
        PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper majorEndRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(majorEnd));
        PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper minorStartRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(minorStart));
        PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper minorEndRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(minorEnd));
        PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper barStartRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(barStart));
        PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper barEndRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(barEnd));
        PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper tickStepRef = (PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper(tickStep));
        PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper subTickStepRef = (PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper(subTickStep));
        PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper axisStartRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(axisStart));
        PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper axisEndRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(axisEnd));
        // Same wrapper pattern as UpdateVerticalRect, but in this method's parameter order, which
        // starts with majorStart.
        this.ComputeHorizontalLayout(majorStartRef, majorEndRef, minorStartRef, minorEndRef, barStartRef, barEndRef, tickStepRef, subTickStepRef, axisStartRef, axisEndRef, GlobalContext);
        majorStart = (System.Int16) (majorStartRef.value);
        majorEnd = (System.Int16) (majorEndRef.value);
        minorStart = (System.Int16) (minorStartRef.value);
        minorEnd = (System.Int16) (minorEndRef.value);
        barStart = (System.Int16) (barStartRef.value);
        barEnd = (System.Int16) (barEndRef.value);
        tickStep = (System.Single) (tickStepRef.value);
        subTickStep = (System.Single) (subTickStepRef.value);
        axisStart = (System.Int16) (axisStartRef.value);
        axisEnd = (System.Int16) (axisEndRef.value);
        if (IsReversed)
        {
            barStart++;
            barEnd--;
        } // if
        SegmentLength = (System.Int16) (ComputeSegmentLength(axisStart, axisEnd, GlobalContext));
        length = (System.Int16) (SegmentLength);
        if (IsReversedLayout(GlobalContext))
        {
            rectStart = (System.Int16) (axisEnd - length);
            rectEnd = (System.Int16) (axisEnd);
        } else  
        {
            rectStart = (System.Int16) (axisStart);
            rectEnd = (System.Int16) (axisStart + length);
        } // if
        swap = rectStart;
        rectStart = rectEnd;
        rectEnd = swap;
        CurrentRect.TopLeft.X = (System.Int16) (barStart);
        CurrentRect.TopLeft.Y = (System.Int16) (rectStart);
        CurrentRect.BottomRight.X = (System.Int16) (barEnd - 1);
        CurrentRect.BottomRight.Y = (System.Int16) (rectEnd);
        
        return ReturnValue;
    } // UpdateHorizontalRect

    /// <summary>
    /// Returns false here, so Paint swaps the MeterTickTable.Label namespace for the host's
    /// namespace unless an override returns true.
    /// </summary>
    public virtual System.Boolean HasCustomCaption(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Boolean result = false;
        result = false;
        ReturnValue = result;
        
        return ReturnValue;
    } // HasCustomCaption

    /// <summary>
    /// Derives all scale geometry from ValueRange and ElementBounds: the tick counts and steps, the
    /// scale box, the frame margin and ClipShape. It then fills the Arc*, Inner* and Plot* fields
    /// through the layout method for LayoutMode.Level2. The drawing methods read these fields, so
    /// they reflect the last call.
    /// </summary>
    public virtual System.Boolean RecalculateScale(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint bottomRight = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint topLeft = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        
        // A MajorStep larger than the range is cut down to the range, which keeps two ticks: 0..10
        // with step 25 becomes step 10 and TickCount 2. This writes into ValueRange itself.
        if (ValueRange.Maximum - ValueRange.Minimum < ValueRange.MajorStep)
        {
            ValueRange.MajorStep = (System.Single) (ValueRange.Maximum - ValueRange.Minimum);
        } // if
        LineWidth = (System.Int16) (ValueRange.Decimals);
        if (LineWidth < 1)
        {
            LineWidth = (System.Int16) (1);
        } // if
        // TickCount is 1 + range / MajorStep, so 0..100 with step 25 gives 5. A step that does not
        // divide the range still yields a whole count, and TickStep then gives even spacing rather
        // than MajorStep: step 30 gives 4.33, so 4 ticks spaced 33.3 apart.
        TickCount = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single) (1 + (ValueRange.Maximum - ValueRange.Minimum) / ValueRange.MajorStep)));
        // A MinorStep below 1e-5 in magnitude means no minor ticks; otherwise the count is
        // MajorStep / MinorStep, for example 25 / 5 = 5.
        if ((System.Math.Abs(ValueRange.MinorStep) < 0.00001f))
        {
            SubTickCount = (System.Int16) (0);
        } else  
        {
            SubTickCount = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single) (ValueRange.MajorStep / ValueRange.MinorStep)));
        } // if
        TickStep = (System.Single) ((ValueRange.Maximum - ValueRange.Minimum) / (TickCount - 1));
        // Level1 3 uses the whole element for the scale box; both Level2 branches set the same
        // values.
        if (LayoutMode.Level1 == 3)
        {
            if (LayoutMode.Level2 == 1)
            {
                ScaleStartX = (System.Int16) (0);
                ScaleEndX = (System.Int16) (ElementBounds.Width);
                ScaleStartY = (System.Int16) (0);
                ScaleEndY = (System.Int16) (ElementBounds.Height);
            } else  
            {
                ScaleStartY = (System.Int16) (0);
                ScaleEndY = (System.Int16) (ElementBounds.Height);
                ScaleStartX = (System.Int16) (0);
                ScaleEndX = (System.Int16) (ElementBounds.Width);
            } // if
        } else  
        {
            // For shapes other than 8 the box is inset: Width/6 and Height/15 at the start for
            // Level2 1, swapped for other values, and the ends at 14/15 of each side. A 150 by 300
            // element with Level2 1 gives 25,20 to 140,280 by integer division.
            if (!(ShapeKind == 8))
            {
                if (LayoutMode.Level2 == 1)
                {
                    ScaleStartX = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (ElementBounds.Width / 6)));
                    ScaleStartY = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (ElementBounds.Height / 15)));
                } else  
                {
                    ScaleStartX = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (ElementBounds.Width / 15)));
                    ScaleStartY = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (ElementBounds.Height / 6)));
                } // if
                ScaleEndX = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (14 * ElementBounds.Width / 15)));
                ScaleEndY = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (14 * ElementBounds.Height / 15)));
            } else  
            {
                // ShapeKind 8 insets only along the axis, by 1/20 at each end: Y for Level2 1, X
                // otherwise.
                if (LayoutMode.Level2 == 1)
                {
                    ScaleStartX = (System.Int16) (0);
                    ScaleEndX = (System.Int16) (ElementBounds.Width);
                    ScaleStartY = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (ElementBounds.Height / 20)));
                    ScaleEndY = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (19 * ElementBounds.Height / 20)));
                } else  
                {
                    ScaleStartX = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (ElementBounds.Width / 20)));
                    ScaleEndX = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (19 * ElementBounds.Width / 20)));
                    ScaleStartY = (System.Int16) (0);
                    ScaleEndY = (System.Int16) (ElementBounds.Height);
                } // if
            } // if
        } // if
        // With ShowUnits, the frame takes ScaleMargin pixels (shorter side / 50, at least 1) and
        // the box moves in by ScaleMargin + 1 on every side. A 150 by 300 element gives margin 3
        // and an inset of 4.
        if (ValueRange.ShowUnits)
        {
            if (ElementBounds.Width > ElementBounds.Height)
            {
                ScaleMargin = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (ElementBounds.Height / 50)));
            } else  
            {
                ScaleMargin = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (ElementBounds.Width / 50)));
            } // if
            if (ScaleMargin < 1)
            {
                ScaleMargin = (System.Int16) (1);
            } // if
            ScaleStartX = (System.Int16) (ScaleStartX + ScaleMargin + 1);
            ScaleStartY = (System.Int16) (ScaleStartY + ScaleMargin + 1);
            ScaleEndX = (System.Int16) (ScaleEndX - ScaleMargin - 1);
            ScaleEndY = (System.Int16) (ScaleEndY - ScaleMargin - 1);
        } // if
        // Level2 1 with ShowUnits also raises ScaleEndY by ScaleMargin + Range.Size - 10; margin 3
        // and size 14 give 7 pixels.
        if (ValueRange.ShowUnits && LayoutMode.Level2 == 1)
        {
            ScaleEndY = (System.Int16) (ScaleEndY - (ScaleMargin + (ElementSettings.Range.Size - 10)));
        } // if
        // ApplyMargins runs after the frame inset, so the ScaleMargins offsets are measured from
        // the framed box.
        ApplyMargins(GlobalContext);
        // ClipShape uses absolute coordinates by adding ElementBounds.Left and Top, unlike the
        // element-relative scale fields.
        topLeft.X = ElementBounds.Left;
        topLeft.Y = ElementBounds.Top;
        bottomRight.X = (System.Int16) (ElementBounds.Left + ElementBounds.Width);
        bottomRight.Y = (System.Int16) (ElementBounds.Top + ElementBounds.Height);
        __globalcontext.Visuelembase.RectangleToPoints(topLeft, bottomRight, ClipShape, GlobalContext);
        // The wrappers start from the current field values, so outputs a branch leaves unwritten,
        // such as the tick positions under Level1 3, keep their earlier values. The argument order
        // is what maps the layout roles onto the Arc* fields.
        if (LayoutMode.Level2 == 1)
        {
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper arcStartYRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(ArcStartY));
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper arcEndXRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(ArcEndX));
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper arcStartXRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(ArcStartX));
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper arcEndYRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(ArcEndY));
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper innerLeftRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(InnerLeft));
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper innerTopRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(InnerTop));
            PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper arcStepXRef = (PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper(ArcStepX));
            PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper arcStepYRef = (PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper(ArcStepY));
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper plotLeftRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(PlotLeft));
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper plotTopRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(PlotTop));
            this.ComputeHorizontalLayout(arcStartYRef, arcEndXRef, arcStartXRef, arcEndYRef, innerLeftRef, innerTopRef, arcStepXRef, arcStepYRef, plotLeftRef, plotTopRef, GlobalContext);
            ArcStartY = (System.Int16) (arcStartYRef.value);
            ArcEndX = (System.Int16) (arcEndXRef.value);
            ArcStartX = (System.Int16) (arcStartXRef.value);
            ArcEndY = (System.Int16) (arcEndYRef.value);
            InnerLeft = (System.Int16) (innerLeftRef.value);
            InnerTop = (System.Int16) (innerTopRef.value);
            ArcStepX = (System.Single) (arcStepXRef.value);
            ArcStepY = (System.Single) (arcStepYRef.value);
            PlotLeft = (System.Int16) (plotLeftRef.value);
            PlotTop = (System.Int16) (plotTopRef.value);
        } else  
        {
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper arcStartXRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(ArcStartX));
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper arcStartYRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(ArcStartY));
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper arcEndXRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(ArcEndX));
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper arcEndYRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(ArcEndY));
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper innerRightRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(InnerRight));
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper innerBottomRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(InnerBottom));
            PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper arcStepXRef = (PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper(ArcStepX));
            PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper arcStepYRef = (PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper(ArcStepY));
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper plotLeftRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(PlotLeft));
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper plotTopRef = (PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(PlotTop));
            this.ComputeVerticalLayout(arcStartXRef, arcStartYRef, arcEndXRef, arcEndYRef, innerRightRef, innerBottomRef, arcStepXRef, arcStepYRef, plotLeftRef, plotTopRef, GlobalContext);
            ArcStartX = (System.Int16) (arcStartXRef.value);
            ArcStartY = (System.Int16) (arcStartYRef.value);
            ArcEndX = (System.Int16) (arcEndXRef.value);
            ArcEndY = (System.Int16) (arcEndYRef.value);
            InnerRight = (System.Int16) (innerRightRef.value);
            InnerBottom = (System.Int16) (innerBottomRef.value);
            ArcStepX = (System.Single) (arcStepXRef.value);
            ArcStepY = (System.Single) (arcStepYRef.value);
            PlotLeft = (System.Int16) (plotLeftRef.value);
            PlotTop = (System.Int16) (plotTopRef.value);
        } // if
        
        return ReturnValue;
    } // RecalculateScale

    /// <summary>
    /// Bar length in pixels for CurrentValue: (CurrentValue - Minimum) / ((Maximum - Minimum) /
    /// (axisEnd - axisStart)), or 0 for a zero-length axis. The sign follows the axis direction:
    /// with range 0..100 and value 50, axis 12→192 gives 90 and axis 200→20 gives -90.
    /// </summary>
    public virtual System.Int16 ComputeSegmentLength(System.Int16 axisStart, System.Int16 axisEnd, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Int16 ReturnValue = 0;
        System.Single scale = 0.0f;
        
        if (axisEnd == axisStart)
        {
            ReturnValue = (System.Int16) (0);
        } else  
        {
            scale = (System.Single) ((ValueRange.Maximum - ValueRange.Minimum) / (axisEnd - axisStart));
            ReturnValue = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single) ((CurrentValue - ValueRange.Minimum) / scale)));
        } // if
        
        return ReturnValue;
    } // ComputeSegmentLength

    /// <summary>
    /// Paints the scale for LayoutMode.Level2 0. The axis runs along X from PlotLeft to PlotTop and
    /// the bar spans InnerRight..InnerBottom in Y. The sequence matches DrawDialScale: optional
    /// PointerColor quad, value bar, zone bars, ticks, caption, zone markers.
    /// </summary>
    public virtual System.Boolean DrawLinearScale(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Int16 barStart = 0;
        System.Int16 barEnd = 0;
        
        barStart = InnerRight;
        barEnd = InnerBottom;
        // IsReversed draws a PointerColor quad under the bar and then narrows the bar by one pixel
        // on each side. For ShapeKind 8 the quad is inset across the bar; otherwise it extends one
        // pixel past both axis ends.
        if (IsReversed)
        {
            if (ShapeKind == 8)
            {
                DrawQuad(painter, proxy, PlotLeft, (System.Int16) (InnerRight + 1), PlotTop, (System.Int16) (InnerBottom - 2), PointerColor, PointerColor, false, GlobalContext);
            } else  
            {
                DrawQuad(painter, proxy, (System.Int16) (PlotLeft - 1), InnerRight, (System.Int16) (PlotTop + 1), (System.Int16) (InnerBottom - 1), PointerColor, PointerColor, false, GlobalContext);
            } // if
            barStart = (System.Int16) (InnerRight + 1);
            barEnd = (System.Int16) (InnerBottom - 1);
        } // if
        DrawVerticalValueBar(painter, proxy, PlotLeft, PlotTop, barStart, barEnd, GlobalContext);
        if ((ZoneData.Segments.Index > 0) && !(ZoneData.Rounded))
        {
            DrawZones(painter, proxy, PlotLeft, PlotTop, barStart, barEnd, GlobalContext);
        } // if
        if (!(LayoutMode.Level1 == 3))
        {
            if (LayoutMode.Level1 != 0 || this.IsSelectionActive(GlobalContext))
            {
                DrawHorizontalTicks(painter, proxy, (System.Single) (ArcStepX), (System.Single) (ArcStepY), ArcStartY, ArcEndX, ArcStartX, ArcEndY, GlobalContext);
            } // if
            if (this.IsSelectionActive(GlobalContext))
            {
                // The caption position is ArcEndX, the major tick end in Y.
                this.DrawTopLabel(painter, proxy, ArcEndX, GlobalContext);
            } // if
        } // if
        if (!(ZoneData.LineWidth == 0))
        {
            // The argument order here puts the bar span first and the axis second, the reverse of
            // DrawZoneMarkers.
            DrawZoneMarkersVertical(painter, proxy, barStart, barEnd, PlotLeft, PlotTop, GlobalContext);
        } // if
        
        return ReturnValue;
    } // DrawLinearScale

    /// <summary>
    /// Hit test against the element's bounding rectangle. The point is deep-copied first so the
    /// caller's object stays unchanged. The rectangle from FillBoundsRect is cloned through the
    /// drawing context before IsPointInShape tests it, so ClientData has to be set.
    /// </summary>
    public virtual System.Boolean ContainsPoint(PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point).__getDeepCopy(GlobalContext);
        System.Boolean ReturnValue = false;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct clippedShape = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct boundsShape = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
        
        FillBoundsRect(ElementBounds, boundsShape, GlobalContext);
        clippedShape = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) ClientData.GlobalData.DrawingContext.CloneShape(boundsShape, GlobalContext);
        ReturnValue = (System.Boolean) (__globalcontext.Visuelembase.IsPointInShape((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point, clippedShape, GlobalContext));
        
        return ReturnValue;
    } // ContainsPoint

    /// <summary>
    /// Draws the value bar along X for LayoutMode.Level2 0, matching the CurrentRect that
    /// UpdateVerticalRect builds. Axis 12..192 with length 90 gives x 12..102, or 102..192 when
    /// reversed. The quad spans barStart..barEnd - 1 in Y and takes its colour from GetZoneColor.
    /// </summary>
    public virtual System.Boolean DrawVerticalValueBar(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, System.Int16 axisStart, System.Int16 axisEnd, System.Int16 barStart, System.Int16 barEnd, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Int16 valueStart = 0;
        System.Int16 valueEnd = 0;
        System.Int16 length = 0;
        System.Int64 color = (System.Int64) (0);
        
        length = SegmentLength;
        if (IsReversedLayout(GlobalContext))
        {
            valueStart = (System.Int16) (axisEnd - length);
            valueEnd = (System.Int16) (axisEnd - 1);
        } else  
        {
            valueStart = axisStart;
            valueEnd = (System.Int16) (axisStart + length - 1);
        } // if
        color = (System.Int64) (GetZoneColor(GlobalContext)) & (System.Int64) (4294967295);
        DrawQuad(painter, proxy, valueStart, barStart, (System.Int16) (valueEnd + 1), (System.Int16) (barEnd - 1), color, color, true, GlobalContext);
        
        return ReturnValue;
    } // DrawVerticalValueBar

    /// <summary>
    /// Returns null, so the element supplies no text of its own.
    /// </summary>
    public virtual System.Char[] GetText(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Char[] ReturnValue = null;
        
        ReturnValue = null;
        
        return ReturnValue;
    } // GetText

    /// <summary>
    /// Leaves font, alignment and flags unchanged and returns false.
    /// </summary>
    public virtual System.Boolean GetTextProperties(PELTELOR.ElreVia.VisuGenerated.IVisuStructFont font, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper alignment, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        
        return ReturnValue;
    } // GetTextProperties

    /// <summary>
    /// Draws the frame only with ShowUnits: four strips ScaleMargin thick, top and left in
    /// ScaleColor, bottom and right in ScaleShadowColor, all without gradient. A 150 by 300 element
    /// with margin 3 gives top 0,0..149,3, left 0,0..3,299, bottom 0,296..149,299 and right
    /// 146,3..149,296.
    /// </summary>
    public virtual System.Boolean DrawScaleFrame(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Int16 right = 0;
        System.Int16 bottom = 0;
        
        if (ValueRange.ShowUnits)
        {
            right = (System.Int16) (ElementBounds.Width - 1);
            bottom = (System.Int16) (ElementBounds.Height - 1);
            DrawQuad(painter, proxy, 0, 0, right, ScaleMargin, ScaleColor, ScaleColor, false, GlobalContext);
            DrawQuad(painter, proxy, 0, 0, ScaleMargin, bottom, ScaleColor, ScaleColor, false, GlobalContext);
            DrawQuad(painter, proxy, 0, (System.Int16) (bottom - ScaleMargin), right, bottom, ScaleShadowColor, ScaleShadowColor, false, GlobalContext);
            DrawQuad(painter, proxy, (System.Int16) (right - ScaleMargin), ScaleMargin, right, (System.Int16) (bottom - ScaleMargin), ScaleShadowColor, ScaleShadowColor, false, GlobalContext);
        } // if
        
        return ReturnValue;
    } // DrawScaleFrame

    /// <summary>
    /// Draws each visible zone as a coloured bar segment along X for LayoutMode.Level2 0. When a
    /// bound value lies inside a zone, that zone stops at CurrentValue. With axis 12..192, range
    /// 0..100, zone 20..60 and value 40, the start is 12 + 36 = 48, the end 12 + 72 - 1 = 83 and
    /// the quad 48..84. Reversed layouts measure from axisEnd.
    /// </summary>
    public virtual System.Boolean DrawZones(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, System.Int16 axisStart, System.Int16 axisEnd, System.Int16 barStart, System.Int16 barEnd, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Int16 zoneIndex = 0;
        System.Int16 zoneStart = 0;
        System.Int16 zoneEnd = 0;
        
        zoneIndex = (System.Int16) (0);
        for (; !(zoneIndex > ZoneData.Segments.Index - 1); zoneIndex++)
        {
            if (IsZoneVisible(zoneIndex, GlobalContext))
            {
                if (IsReversedLayout(GlobalContext))
                {
                    zoneEnd = (System.Int16) (axisEnd - ScaleValue((System.Int16) (axisEnd - axisStart), (System.Single) (ValueRange.Minimum), (System.Single) (ValueRange.Maximum), (System.Single) (ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeBegin), GlobalContext));
                    if (!((System.Object) ValueSource == __globalcontext.Visuelembase.Elements.Null) && ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeBegin <= CurrentValue && CurrentValue <= ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeEnd)
                    {
                        zoneStart = (System.Int16) (axisEnd - ScaleValue((System.Int16) (axisEnd - axisStart), (System.Single) (ValueRange.Minimum), (System.Single) (ValueRange.Maximum), (System.Single) (CurrentValue), GlobalContext));
                    } else  
                    {
                        zoneStart = (System.Int16) (axisEnd - ScaleValue((System.Int16) (axisEnd - axisStart), (System.Single) (ValueRange.Minimum), (System.Single) (ValueRange.Maximum), (System.Single) (ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeEnd), GlobalContext));
                    } // if
                } else  
                {
                    zoneStart = (System.Int16) (axisStart + ScaleValue((System.Int16) (axisEnd - axisStart), (System.Single) (ValueRange.Minimum), (System.Single) (ValueRange.Maximum), (System.Single) (ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeBegin), GlobalContext));
                    if (!((System.Object) ValueSource == __globalcontext.Visuelembase.Elements.Null) && ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeBegin <= CurrentValue && CurrentValue <= ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeEnd)
                    {
                        zoneEnd = (System.Int16) (axisStart + ScaleValue((System.Int16) (axisEnd - axisStart), (System.Single) (ValueRange.Minimum), (System.Single) (ValueRange.Maximum), (System.Single) (CurrentValue), GlobalContext));
                    } else  
                    {
                        zoneEnd = (System.Int16) (axisStart + ScaleValue((System.Int16) (axisEnd - axisStart), (System.Single) (ValueRange.Minimum), (System.Single) (ValueRange.Maximum), (System.Single) (ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeEnd), GlobalContext));
                    } // if
                    // The end is pulled in by one, and the quad call adds it back, matching the
                    // value bar's right edge.
                    zoneEnd--;
                } // if
                DrawQuad(painter, proxy, zoneStart, barStart, (System.Int16) (zoneEnd + 1), (System.Int16) (barEnd - 1), ZoneData.Segments.Items[(System.Int32) (zoneIndex)].ColorValue, ZoneData.Segments.Items[(System.Int32) (zoneIndex)].ColorValue, true, GlobalContext);
            } // if
        } // for
        
        return ReturnValue;
    } // DrawZones

    /// <summary>
    /// Rebuilds CurrentRect and SegmentLength for the current axis direction. Update calls it when
    /// no value source is bound, and GetUpdateRects calls it on every update.
    /// </summary>
    public virtual void RefreshScale(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        if (LayoutMode.Level2 == 0)
        {
            this.UpdateVerticalRect(GlobalContext);
        } else  
        {
            this.UpdateHorizontalRect(GlobalContext);
        } // if
    } // RefreshScale

    /// <summary>
    /// Returns false in this class.
    /// </summary>
    public virtual System.Boolean HasPendingChanges(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Boolean result = false;
        result = false;
        ReturnValue = result;
        
        return ReturnValue;
    } // HasPendingChanges

    /// <summary>
    /// Writes the full element area, with one pixel of margin at top and left, into region and
    /// size, and passes them on to DrawRegion.
    /// </summary>
    public virtual System.Boolean ComputeRectangles(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle region, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint size, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        
        // With Left 10 and Width 100, the region spans x 9..110 and size.X is 100.
        region.TopLeft.X = (System.Int16) (ElementBounds.Left - 1);
        region.TopLeft.Y = (System.Int16) (ElementBounds.Top - 1);
        region.BottomRight.X = (System.Int16) (ElementBounds.Left + ElementBounds.Width);
        region.BottomRight.Y = (System.Int16) (ElementBounds.Top + ElementBounds.Height);
        size.X = (System.Int16) (ElementBounds.Width);
        size.Y = (System.Int16) (ElementBounds.Height);
        ClientData.GlobalData.DrawingContext.DrawRegion(size, region, false, true, false, proxy, GlobalContext);
        
        return ReturnValue;
    } // ComputeRectangles

    /// <summary>
    /// Bounding rectangle of the element in absolute coordinates, computed by ComputeQuadBounds
    /// from FillBoundsRect's corners. That result replaces the VisuRectangle created at the
    /// declaration.
    /// </summary>
    public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle GetSurroundingRect(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle ReturnValue = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct shape = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
        
        FillBoundsRect(ElementBounds, shape, GlobalContext);
        ReturnValue = __globalcontext.Visuelembase.ComputeQuadBounds(shape, GlobalContext);
        
        return ReturnValue;
    } // GetSurroundingRect

    /// <summary>
    /// Layout for LayoutMode.Level2 0, mirroring ComputeHorizontalLayout with the axes swapped.
    /// Ticks are spaced along X from ScaleStartX, tick lines and the bar run across Y, and label
    /// Height takes the place of Width. The parameter order differs: minorStart comes first.
    /// </summary>
    public virtual System.Boolean ComputeVerticalLayout(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper minorStart, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper majorStart, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper majorEnd, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper minorEnd, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper barStart, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper barEnd, PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper tickStep, PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper subTickStep, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper axisStart, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper axisEnd, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Int16 labelHeight = ElementSettings.Height;
        System.Int16 offset = 0;
        
        // When less than 6 pixels of height remain after ElementSettings.Height, Level1 is forced
        // to 3, written into LayoutMode.
        if (ElementBounds.Height - ElementSettings.Height < 6)
        {
            LayoutMode.Level1 = 3;
        } // if
        // The span is divided as integers before the float casts, so the step is a whole number:
        // span 181 with TickCount 5 gives 45, not 45.25.
        tickStep.value = (System.Single) ((System.Single) (System.Single) ((ScaleEndX - ScaleStartX) / (TickCount - 1)));
        if (SubTickCount == 0)
        {
            subTickStep.value = (System.Single) (0.0f);
        } else  
        {
            subTickStep.value = (System.Single) (tickStep.value / SubTickCount);
        } // if
        if (!(ShapeKind == 8))
        {
            if (LayoutMode.Level1 == 3)
            {
                if (ValueRange.ShowUnits)
                {
                    barStart.value = (System.Int16) (ScaleStartY);
                    barEnd.value = (System.Int16) (ScaleEndY);
                } else  
                {
                    barStart.value = (System.Int16) (0);
                    barEnd.value = (System.Int16) (ElementBounds.Height);
                } // if
            } else  if (LayoutMode.Level1 == 0)
            {
                majorStart.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (ScaleStartY + __globalcontext.Visuelemmeter.MeterGeometry.LabelRatio * (ScaleEndY - ScaleStartY))));
                minorStart.value = (System.Int16) (majorStart.value);
                majorEnd.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (majorStart.value + (ScaleEndY - ScaleStartY) * __globalcontext.Visuelemmeter.MeterGeometry.NeedleLength)));
                minorEnd.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (majorStart.value + (majorEnd.value - majorStart.value) * __globalcontext.Visuelemmeter.MeterGeometry.HubRatio)));
                barStart.value = (System.Int16) (ScaleStartY);
                barEnd.value = (System.Int16) (majorStart.value + 1);
            } else  if (LayoutMode.Level1 == 1)
            {
                majorStart.value = (System.Int16) (ScaleStartY);
                majorEnd.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (majorStart.value + (ScaleEndY - ScaleStartY) * __globalcontext.Visuelemmeter.MeterGeometry.NeedleLength)));
                minorStart.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (majorStart.value + (1.000000 - __globalcontext.Visuelemmeter.MeterGeometry.HubRatio) * (majorEnd.value - majorStart.value) / 2.000000)));
                minorEnd.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (majorEnd.value - (1.000000 - __globalcontext.Visuelemmeter.MeterGeometry.HubRatio) * (majorEnd.value - majorStart.value) / 2.000000)));
                barStart.value = (System.Int16) (majorStart.value);
                barEnd.value = (System.Int16) (majorEnd.value + 1);
            } else  if (LayoutMode.Level1 == 2)
            {
                majorStart.value = (System.Int16) (ScaleStartY);
                minorStart.value = (System.Int16) (majorStart.value);
                majorEnd.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (majorStart.value + (ScaleEndY - ScaleStartY) * __globalcontext.Visuelemmeter.MeterGeometry.NeedleLength)));
                minorEnd.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (minorStart.value + (majorEnd.value - majorStart.value) * __globalcontext.Visuelemmeter.MeterGeometry.HubRatio)));
                barStart.value = (System.Int16) (majorStart.value);
                barEnd.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (majorStart.value + __globalcontext.Visuelemmeter.MeterGeometry.LabelRatio * (ScaleEndY - ScaleStartY) + 1.000000)));
            } // if
        } else  
        {
            if (LayoutMode.Level1 == 3)
            {
                if (ValueRange.ShowUnits)
                {
                    barStart.value = (System.Int16) (ScaleStartY);
                    barEnd.value = (System.Int16) (ScaleEndY);
                } else  
                {
                    barStart.value = (System.Int16) (0);
                    barEnd.value = (System.Int16) (ElementBounds.Height);
                } // if
            } else  if (LayoutMode.Level1 == 0)
            {
                // ShapeKind 8, Level1 0: ticks end one or two label heights before ScaleEndY,
                // majors are 8 long and minors 4, and the bar ends 2 pixels before them.
                if (!IsValueBound)
                {
                    majorEnd.value = (System.Int16) (ScaleEndY - labelHeight);
                } else  
                {
                    majorEnd.value = (System.Int16) (ScaleEndY - 2 * labelHeight);
                } // if
                majorStart.value = (System.Int16) (majorEnd.value - 8);
                minorStart.value = (System.Int16) (majorStart.value);
                minorEnd.value = (System.Int16) (minorStart.value + 4);
                barStart.value = (System.Int16) (ScaleStartY);
                barEnd.value = (System.Int16) (majorStart.value - 2);
            } else  if (LayoutMode.Level1 == 1)
            {
                barStart.value = (System.Int16) (ScaleStartY);
                if (!IsValueBound)
                {
                    barEnd.value = (System.Int16) (ScaleEndY - labelHeight);
                } else  
                {
                    barEnd.value = (System.Int16) (ScaleEndY - 2 * labelHeight);
                } // if
                majorStart.value = (System.Int16) (barStart.value);
                majorEnd.value = (System.Int16) (barEnd.value);
                offset = (System.Int16) (barEnd.value - barStart.value);
                offset /= 4;
                minorStart.value = (System.Int16) (majorStart.value + offset);
                minorEnd.value = (System.Int16) (majorEnd.value - offset);
            } else  if (LayoutMode.Level1 == 2)
            {
                majorStart.value = (System.Int16) (ScaleStartY);
                if (!IsValueBound)
                {
                    majorEnd.value = (System.Int16) (ScaleEndY - labelHeight);
                } else  
                {
                    majorEnd.value = (System.Int16) (ScaleEndY - 2 * labelHeight);
                } // if
                offset = (System.Int16) (majorEnd.value - majorStart.value);
                offset /= 2;
                minorStart.value = (System.Int16) (majorStart.value);
                minorEnd.value = (System.Int16) (majorStart.value + offset);
                barStart.value = (System.Int16) (ScaleStartY);
                barEnd.value = (System.Int16) (minorEnd.value);
            } // if
        } // if
        // The X axis: Level1 3 without ShowUnits starts at 1 when IsReversed, else at 0, and ends
        // at the width. Other levels end at ScaleStartX + (TickCount - 1) * tickStep + 0.5,
        // truncated, so 12 + 180 + 0.5 gives 192.
        if (LayoutMode.Level1 == 3)
        {
            if (ValueRange.ShowUnits)
            {
                axisStart.value = (System.Int16) (ScaleStartX);
                axisEnd.value = (System.Int16) (ScaleEndX);
            } else  
            {
                if (IsReversed)
                {
                    axisStart.value = (System.Int16) (1);
                } else  
                {
                    axisStart.value = (System.Int16) (0);
                } // if
                axisEnd.value = (System.Int16) (ElementBounds.Width);
            } // if
        } else  
        {
            axisStart.value = (System.Int16) (ScaleStartX);
            axisEnd.value = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (ScaleStartX + (TickCount - 1) * tickStep.value + 0.500000f)));
        } // if
        
        return ReturnValue;
    } // ComputeVerticalLayout

    /// <summary>
    /// Fills shape with the element rectangle including its last pixel, so Left 10 and Width 100
    /// give x 10..109. bounds is deep-copied first, so the caller's geometry is not modified.
    /// </summary>
    public virtual System.Boolean FillBoundsRect(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry bounds, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct shape, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry) bounds.__getDeepCopy(GlobalContext);
        System.Boolean ReturnValue = false;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint bottomRight = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint topLeft = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        
        topLeft.X = (System.Int16) (bounds.Left);
        topLeft.Y = (System.Int16) (bounds.Top);
        bottomRight.X = (System.Int16) (bounds.Left + bounds.Width - 1);
        bottomRight.Y = (System.Int16) (bounds.Top + bounds.Height - 1);
        __globalcontext.Visuelembase.RectangleToPoints(topLeft, bottomRight, shape, GlobalContext);
        
        return ReturnValue;
    } // FillBoundsRect

    public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData GetClientData(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData ReturnValue = null;
        ReturnValue = ClientData;
        
        return ReturnValue;
    } // GetClientData

    /// <summary>
    /// Shifts and shrinks the scale box. GetOffsetX and GetOffsetY return 0 in this class, and
    /// Level2 decides which sign they take at the end edges. Then LowLimit moves both X edges while
    /// WarnLow pulls them together, and HighLimit and WarnHigh do the same for Y. X 10..190 with
    /// LowLimit 5 and WarnLow 3 gives 18..192.
    /// </summary>
    public virtual System.Boolean ApplyMargins(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        
        ScaleStartX += GetOffsetX(GlobalContext);
        ScaleStartY += GetOffsetY(GlobalContext);
        if (LayoutMode.Level2 == 1)
        {
            ScaleEndX += GetOffsetX(GlobalContext);
            ScaleEndY -= GetOffsetY(GlobalContext);
        } else  
        {
            ScaleEndX -= GetOffsetX(GlobalContext);
            ScaleEndY += GetOffsetY(GlobalContext);
        } // if
        ScaleStartX = (System.Int16) (ScaleStartX + ScaleMargins.LowLimit + ScaleMargins.WarnLow);
        ScaleStartY = (System.Int16) (ScaleStartY + ScaleMargins.HighLimit + ScaleMargins.WarnHigh);
        ScaleEndX = (System.Int16) (ScaleEndX + ScaleMargins.LowLimit - ScaleMargins.WarnLow);
        ScaleEndY = (System.Int16) (ScaleEndY + ScaleMargins.HighLimit - ScaleMargins.WarnHigh);
        
        return ReturnValue;
    } // ApplyMargins

    /// <summary>
    /// A zone is visible only when it lies fully inside [Minimum, Maximum], so 0..100 hides a zone
    /// 90..120. With a bound ValueSource it must also begin at or below CurrentValue. This relies
    /// on RangeBegin &lt;= RangeEnd, which ReadVisualSettings ensures.
    /// </summary>
    public virtual System.Boolean IsZoneVisible(System.Int16 zoneIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Boolean visible = true;
        if (visible)
        {
            visible = ValueRange.Minimum <= ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeBegin && ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeEnd <= ValueRange.Maximum;
        } // if
        if (visible)
        {
            if (!((System.Object) ValueSource == __globalcontext.Visuelembase.Elements.Null))
            {
                visible = ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeBegin <= CurrentValue;
            } // if
        } // if
        ReturnValue = (System.Boolean) (visible);
        
        return ReturnValue;
    } // IsZoneVisible

    /// <summary>
    /// Asks CurrentUpdateRects.IsVisibleBehind about SurroundingRect and UpdateRect, so the answer
    /// depends on the rectangles the latest GetUpdateRects stored. When it is true, the tick
    /// methods draw every tick with its label and Paint does not call DrawShape.
    /// </summary>
    public virtual System.Boolean IsSelectionActive(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        
        ReturnValue = (System.Boolean) (ClientData.GlobalData.CurrentUpdateRects.IsVisibleBehind(SurroundingRect, UpdateRect, UpdateRect, GlobalContext));
        
        return ReturnValue;
    } // IsSelectionActive

    /// <summary>
    /// Zone boundary markers for LayoutMode.Level2 0: a vertical line across the bar at the
    /// boundary's X and a 2-pixel triangle at top and bottom pointing inward. With axis 12..192 and
    /// range 0..100, RangeBegin 50 sits at 102 and is drawn. RangeBegin 100 sits at 192 and is
    /// skipped, because only positions before axisEnd are drawn (after axisStart when reversed).
    /// </summary>
    public virtual System.Boolean DrawZoneMarkersVertical(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, System.Int16 barStart, System.Int16 barEnd, System.Int16 axisStart, System.Int16 axisEnd, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Int16 zoneIndex = 0;
        System.Int16 offset = 0;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[3];
        points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        points[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct curve = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
        System.Int16 position = 0;
        System.Single scale = 0.0f;
        System.Int16 arrowSize = 0;
        
        barEnd = (System.Int16) (barEnd - 1);
        zoneIndex = (System.Int16) (0);
        for (; !(zoneIndex > ZoneData.Segments.Index - 1); zoneIndex++)
        {
            if (axisEnd == axisStart)
            {
                offset = (System.Int16) (0);
            } else  if (ZoneData.LineWidth == 2)
            {
                scale = (System.Single) ((ValueRange.Maximum - ValueRange.Minimum) / (axisEnd - axisStart));
                offset = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single) ((ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeEnd - ValueRange.Minimum) / scale)));
            } else  
            {
                scale = (System.Single) ((ValueRange.Maximum - ValueRange.Minimum) / (axisEnd - axisStart));
                offset = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single) ((ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeBegin - ValueRange.Minimum) / scale)));
            } // if
            if (IsReversedLayout(GlobalContext))
            {
                position = (System.Int16) (axisEnd - offset);
                if (!(position > axisStart))
                {
                    continue;
                } // if
            } else  
            {
                position = (System.Int16) (axisStart + offset);
                if (!(position < axisEnd))
                {
                    continue;
                } // if
            } // if
            colors.Foreground = (System.Int64) (ZoneData.Segments.Items[(System.Int32) (zoneIndex)].ColorValue) & (System.Int64) (4294967295);
            colors.Background = (System.Int64) (colors.Foreground) & (System.Int64) (4294967295);
            points[0].X = (System.Int16) (position);
            points[0].Y = barStart;
            points[1].X = (System.Int16) (position);
            points[1].Y = barEnd;
            curve.Items = points;
            curve.Flags = (System.Int32) (2);
            painter.DrawCurve(curve, (System.Int16) (0), look, colors, true, false, ClientData, proxy, GlobalContext);
            arrowSize = (System.Int16) (2);
            points[0].X = (System.Int16) (position - arrowSize);
            points[0].Y = barStart;
            points[1].X = (System.Int16) (position);
            points[1].Y = (System.Int16) (barStart + arrowSize);
            points[2].X = (System.Int16) (position + arrowSize);
            points[2].Y = barStart;
            curve.Flags = (System.Int32) (3);
            painter.DrawCurve(curve, (System.Int16) (0), look, colors, true, false, ClientData, proxy, GlobalContext);
            points[0].X = (System.Int16) (position - arrowSize);
            points[0].Y = barEnd;
            points[1].X = (System.Int16) (position);
            points[1].Y = (System.Int16) (barEnd - arrowSize);
            points[2].X = (System.Int16) (position + arrowSize);
            points[2].Y = barEnd;
            painter.DrawCurve(curve, (System.Int16) (0), look, colors, true, false, ClientData, proxy, GlobalContext);
        } // for
        
        return ReturnValue;
    } // DrawZoneMarkersVertical

    /// <summary>
    /// Ticks along Y for LayoutMode.Level2 other than 0, counted upward from ScaleEndY. The tick y
    /// is ScaleEndY - tickIndex * tickStep + 0.5, truncated, so 200 and 45 give 200, 155, 110.
    /// Visibility, shadow passes and minor ticks follow DrawHorizontalTicks. Labels are formatted
    /// for every drawn tick but printed only when IsSelectionActive.
    /// </summary>
    public virtual System.Boolean DrawVerticalTicks(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, System.Single tickStep, System.Single subTickStep, System.Int16 majorStart, System.Int16 majorEnd, System.Int16 minorStart, System.Int16 minorEnd, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Int16 tickIndex = 0;
        System.Int16 tickPosition = 0;
        System.Int16 labelIndex = 0;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct labelShape = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
        System.Single tickValue = 0.0f;
        System.Char[] labelText = null;
        System.Int16 labelHalfHeight = ElementSettings.Height;
        System.Int16 subTickIndex = 0;
        System.Boolean firstVisible = true;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
        System.Int16 labelOffset = 0;
        
        Outline.Flags = (System.Int32) (2);
        Outline.Items = __globalcontext.Visuelemmeter.MeterTickTable.Ticks;
        if (HasShadow)
        {
            look.Style = (System.Int16) (LineWidth + 2);
            colors.Background = (System.Int64) (ShadowColor2) & (System.Int64) (4294967295);
            colors.Foreground = (System.Int64) (ShadowColor2) & (System.Int64) (4294967295);
        } else  
        {
            look.Style = LineWidth;
            colors.Background = (System.Int64) (LineColor) & (System.Int64) (4294967295);
            colors.Foreground = (System.Int64) (LineColor) & (System.Int64) (4294967295);
        } // if
        if (!(ShapeKind == 8))
        {
            labelOffset = (System.Int16) (2);
        } else  
        {
            labelOffset = (System.Int16) (0);
        } // if
        tickIndex = (System.Int16) (0);
        for (; !(tickIndex > TickCount - 1); tickIndex++)
        {
            if (IsReversedLayout(GlobalContext))
            {
                labelIndex = (System.Int16) (TickCount - tickIndex - 1);
            } else  
            {
                labelIndex = tickIndex;
            } // if
            tickPosition = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (ScaleEndY - tickIndex * tickStep + 0.500000f)));
            tickValue = (System.Int16) (tickPosition);
            // In a reversed layout, until one tick is drawn the test uses the next tick up, so the
            // tick just below the filled range is drawn too.
            if (IsReversedLayout(GlobalContext) && firstVisible)
            {
                tickValue = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (ScaleEndY - (tickIndex + 1) * tickStep + 0.500000f)));
            } // if
            if ((tickValue <= CurrentRect.BottomRight.Y + 1 && tickValue >= CurrentRect.TopLeft.Y - 1) || this.IsSelectionActive(GlobalContext))
            {
                firstVisible = false;
                point.X = (System.Int16) (majorStart);
                point.Y = (System.Int16) (tickPosition);
                __globalcontext.Visuelemmeter.MeterTickTable.Ticks[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
                point.X = (System.Int16) (majorEnd);
                __globalcontext.Visuelemmeter.MeterTickTable.Ticks[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
                painter.DrawCurve(Outline, (System.Int16) (1), look, colors, true, false, ClientData, proxy, GlobalContext);
                if (HasShadow)
                {
                    point.X = (System.Int16) (majorStart);
                    point.Y = (System.Int16) (tickPosition);
                    __globalcontext.Visuelemmeter.MeterTickTable.Ticks[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
                    point.X = (System.Int16) (majorEnd);
                    __globalcontext.Visuelemmeter.MeterTickTable.Ticks[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
                    look.Style = LineWidth;
                    colors.Background = (System.Int64) (LineColor) & (System.Int64) (4294967295);
                    colors.Foreground = (System.Int64) (LineColor) & (System.Int64) (4294967295);
                    painter.DrawCurve(Outline, (System.Int16) (1), look, colors, true, false, ClientData, proxy, GlobalContext);
                    look.Style = (System.Int16) (LineWidth + 2);
                    colors.Background = (System.Int64) (ShadowColor2) & (System.Int64) (4294967295);
                    colors.Foreground = (System.Int64) (ShadowColor2) & (System.Int64) (4294967295);
                } // if
                // Same label value and formatter choice as in DrawHorizontalTicks. Here they run
                // for every drawn tick, and the text is printed only under the selection test
                // below.
                tickValue = (System.Single) (ValueRange.Minimum + labelIndex * TickStep);
                PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper valueWrapper = (PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper());
                valueWrapper.value = (System.Single) (tickValue);
                ValueFormatter.SetVariable(valueWrapper, GlobalContext);
                tickValue = (System.Single) (valueWrapper.value);
                if (__globalcontext.Visuelembase.Clients.IsLoaded)
                {
                    ValueFormatter.TextBuffer = AlternateText.value;
                    ValueFormatter.TextVersion = (System.Int64) (__globalcontext.Visuelemmeter.MeterNeedle.HighLimit) & (System.Int64) (4294967295);
                    ValueFormatter.BufferPrintf(ScaleLabel.Text, GlobalContext);
                } else  
                {
                    ValueFormatter.TextBuffer = NormalText.value;
                    ValueFormatter.TextVersion = (System.Int64) (__globalcontext.Visuelemmeter.MeterNeedle.LowLimit) & (System.Int64) (4294967295);
                    ValueFormatter.Printf(ScaleLabel.Text, GlobalContext);
                } // if
                labelText = ValueFormatter.TextBuffer;
                if (this.IsSelectionActive(GlobalContext))
                {
                    // Label box from majorEnd + labelOffset to ScaleEndX, extending
                    // labelHalfHeight (ElementSettings.Height) above and below the tick.
                    labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ZeroCode)].X = (System.Int16) (majorEnd + labelOffset);
                    labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ZeroCode)].Y = (System.Int16) (tickPosition - labelHalfHeight);
                    labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.TwoCode)].X = ScaleEndX;
                    labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.TwoCode)].Y = (System.Int16) (tickPosition + labelHalfHeight);
                    labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ThreeCode)].X = (System.Int16) (majorEnd + labelOffset);
                    labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ThreeCode)].Y = (System.Int16) (tickPosition + labelHalfHeight);
                    labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.OneCode)].X = ScaleEndX;
                    labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.OneCode)].Y = (System.Int16) (tickPosition - labelHalfHeight);
                    painter.DrawGlyphs(labelShape, ElementSettings.Range, labelText, __globalcontext.Visuelembase.Clients.IsLoaded, (System.Int64) (4), true, ClientData, proxy, GlobalContext);
                } // if
                if (!(tickIndex == TickCount - 1))
                {
                    subTickIndex = (System.Int16) (1);
                    for (; !(subTickIndex > SubTickCount - 1); subTickIndex++)
                    {
                        point.X = (System.Int16) (minorStart);
                        // Minor ticks step upward from the major: tickPosition - subTickIndex *
                        // subTickStep, truncated.
                        point.Y = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (tickPosition - subTickIndex * subTickStep)));
                        __globalcontext.Visuelemmeter.MeterTickTable.Ticks[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
                        point.X = (System.Int16) (minorEnd);
                        __globalcontext.Visuelemmeter.MeterTickTable.Ticks[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
                        painter.DrawCurve(Outline, (System.Int16) (1), look, colors, true, false, ClientData, proxy, GlobalContext);
                        if (HasShadow)
                        {
                            point.X = (System.Int16) (minorStart);
                            point.Y = (System.Int16) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT((System.Int32) (tickPosition - subTickIndex * subTickStep)));
                            __globalcontext.Visuelemmeter.MeterTickTable.Ticks[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
                            point.X = (System.Int16) (minorEnd);
                            __globalcontext.Visuelemmeter.MeterTickTable.Ticks[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
                            look.Style = LineWidth;
                            colors.Background = (System.Int64) (LineColor) & (System.Int64) (4294967295);
                            colors.Foreground = (System.Int64) (LineColor) & (System.Int64) (4294967295);
                            painter.DrawCurve(Outline, (System.Int16) (1), look, colors, true, false, ClientData, proxy, GlobalContext);
                            look.Style = (System.Int16) (LineWidth + 2);
                            colors.Background = (System.Int64) (ShadowColor2) & (System.Int64) (4294967295);
                            colors.Foreground = (System.Int64) (ShadowColor2) & (System.Int64) (4294967295);
                        } // if
                    } // for
                } // if
            } // if
        } // for
        
        return ReturnValue;
    } // DrawVerticalTicks

    /// <summary>
    /// Fills the rectangle from left,top to right,bottom in the background colour. The corners go
    /// into ZeroCode, OneCode, TwoCode and ThreeCode as top-left, top-right, bottom-right and
    /// bottom-left, used as given even when a caller passes top below bottom. A gradient is used
    /// only when allowGradient and IsRotated are both set.
    /// </summary>
    public virtual System.Boolean DrawQuad(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, System.Int16 left, System.Int16 top, System.Int16 right, System.Int16 bottom, System.Int64 foreground, System.Int64 background, System.Boolean allowGradient, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct shape = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
        System.Int64 gradientColor = (System.Int64) (0);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint center = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        System.Int16 angle = 0;
        
        shape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ZeroCode)].X = (System.Int16) (left);
        shape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ZeroCode)].Y = (System.Int16) (top);
        shape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.TwoCode)].X = (System.Int16) (right);
        shape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.TwoCode)].Y = (System.Int16) (bottom);
        shape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ThreeCode)].X = (System.Int16) (left);
        shape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ThreeCode)].Y = (System.Int16) (bottom);
        shape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.OneCode)].X = (System.Int16) (right);
        shape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.OneCode)].Y = (System.Int16) (top);
        colors.Background = (System.Int64) (background) & (System.Int64) (4294967295);
        look.FillColor = (System.Int64) (5);
        if (allowGradient)
        {
            if (IsRotated)
            {
                // The gradient colour is the background brightened with ColorAdd(…, 220), at angle
                // 90 for Level2 0 and 0 otherwise.
                gradientColor = (System.Int64) (__globalcontext.Visuelembase.ColorAdd(colors.Background, (System.Int16) (220), GlobalContext)) & (System.Int64) (4294967295);
                if (LayoutMode.Level2 == 0)
                {
                    angle = (System.Int16) (90);
                } else  
                {
                    angle = (System.Int16) (0);
                } // if
                painter.DrawBoundedShape(shape, (System.Int16) (0), look, colors, gradientColor, angle, center, (System.Int16) (2), true, true, 0, 0, gradientColor, ClientData, proxy, GlobalContext);
            } else  
            {
                painter.DrawEllipse(shape, (System.Int16) (0), look, colors, true, ClientData, proxy, GlobalContext);
            } // if
        } else  
        {
            painter.DrawEllipse(shape, (System.Int16) (0), look, colors, true, ClientData, proxy, GlobalContext);
        } // if
        
        return ReturnValue;
    } // DrawQuad

    /// <summary>
    /// Sets the colours and the shadow flag from ZoneData, ValueRange and the style, then puts the
    /// zone ranges in order.
    /// </summary>
    public virtual System.Boolean ReadVisualSettings(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator calculator = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator(GlobalContext);
        System.Int16 zoneIndex = 0;
        System.Single swap = 0.0f;
        System.Int64 errorCode = (System.Int64) (0);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ValueString = null;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString VisuNamespace = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
        
        // For shapes other than 8, ElementCalculator turns ZoneData.FillColor into UpperResult for
        // ScaleColor and LowerResult for ScaleShadowColor. ShapeKind 8 uses FillColor for both,
        // giving a single-colour frame.
        if (!(ShapeKind == 8))
        {
            calculator.SourceKey = (System.Int64) (ZoneData.FillColor) & (System.Int64) (4294967295);
            calculator.Calculate(GlobalContext);
            ScaleColor = (System.Int64) (calculator.UpperResult) & (System.Int64) (4294967295);
            ScaleShadowColor = (System.Int64) (calculator.LowerResult) & (System.Int64) (4294967295);
        } else  
        {
            ScaleColor = (System.Int64) (ZoneData.FillColor) & (System.Int64) (4294967295);
            ScaleShadowColor = (System.Int64) (ZoneData.FillColor) & (System.Int64) (4294967295);
        } // if
        // ShapeKind 8 reads PointerColor from the style's ColorKey with a fixed fallback; other
        // shapes use ColorPalette.Black.
        if (ShapeKind == 8)
        {
            PointerColor = (System.Int64) (__globalcontext.Visuelembase.Clients.Style.GetColor(__globalcontext.Visuelemmeter.StyleKeys.ColorKey.GetString(), (System.Int64) (4293322470), (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null, GlobalContext)) & (System.Int64) (4294967295);
        } else  
        {
            PointerColor = (System.Int64) (__globalcontext.Visuelemmeter.ColorPalette.Black) & (System.Int64) (4294967295);
        } // if
        LineColor = (System.Int64) (ValueRange.Flags) & (System.Int64) (4294967295);
        ShadowColor2 = (System.Int64) (__globalcontext.Visuelembase.ColorAdd(LineColor, (System.Int16) (80), GlobalContext)) & (System.Int64) (4294967295);
        // HasShadow defaults to ShowLabels. A successful BarScaleKey lookup that returns "TRUE" or
        // "FALSE" overrides it, as Initialize does for IsReversed.
        HasShadow = ValueRange.ShowLabels;
        VisuNamespace.__MOVE(__GlobalContext.FalseText);
        PELTELOR.ElreVia.ConvertedIECCode.LongWrapper errorCodeWrapper = (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper());
        errorCodeWrapper.value = (System.Int64) (errorCode);
        String propertyValue = __globalcontext.Visuelembase.Clients.Style.GetString(__globalcontext.Visuelemmeter.StyleKeys.BarScaleKey.GetString(), VisuNamespace.GetString(), errorCodeWrapper, GlobalContext);
        errorCode = (System.Int64) (errorCodeWrapper.value);
        ValueString = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(propertyValue);
        if (errorCode == __globalcontext.Cmperrors2interfaces.ReportHandle.ErrorCode0)
        {
            if (ValueString.Equals((System.Object) "TRUE"))
            {
                HasShadow = true;
            } else  if (ValueString.Equals((System.Object) "FALSE"))
            {
                HasShadow = false;
            } // if
        } // if
        zoneIndex = (System.Int16) (0);
        for (; !(zoneIndex > ZoneData.Segments.Index - 1); zoneIndex++)
        {
            // Swaps reversed zone bounds in place, so 80..20 becomes 20..80. GetZoneColor,
            // IsZoneVisible, DrawZones and DrawZoneBars all compare RangeBegin <= value <=
            // RangeEnd and need this order.
            if (ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeBegin > ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeEnd)
            {
                swap = (System.Single) (ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeBegin);
                ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeBegin = (System.Single) (ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeEnd);
                ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeEnd = (System.Single) (swap);
            } // if
        } // for
        
        return ReturnValue;
    } // ReadVisualSettings

    /// <summary>
    /// Paints when EvaluateEdgeCondition reports a change for paintFlags and IsStatic, or when
    /// NeedsRedraw is set. It builds the element shape and, while registered, clears
    /// SelectionState.IsEnabled. It draws only if IsSelectionActive, DrawShape or NeedsRedraw
    /// allows it; DrawShape is not called when IsSelectionActive is true.
    /// </summary>
    public virtual System.Boolean Paint(System.Int64 paintFlags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter = null;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct shape = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle region = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint size = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy = null;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct textLook = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString textNamespace = null;
        System.Boolean wasEnabled = true;
        System.Boolean drawStatusText = true;
        System.Boolean checkPending = false;
        
        if (__globalcontext.Visuelembase.EvaluateEdgeCondition(paintFlags, IsStatic, GlobalContext) || (checkPending && HasPendingChanges(GlobalContext)) || NeedsRedraw)
        {
            // Drawing goes to the client's paint buffer through the shared drawing context, both
            // reached through ClientData.
            proxy = ClientData.PaintBuffer;
            this.FillBoundsRect(ElementBounds, shape, GlobalContext);
            // look is freshly constructed, so InflateCorners receives its default Style.
            __globalcontext.Visuelembase.InflateCorners(shape, look.Style, GlobalContext);
            painter = ClientData.GlobalData.DrawingContext;
            // While registered, Paint clears SelectionState.IsEnabled; ElementInfo sets it again
            // on a Slot5 request, and GetUpdateRects reacts to it.
            if (!(ClientRegistrationId == -1))
            {
                wasEnabled = SelectionState.IsEnabled;
                SelectionState.IsEnabled = false;
            } // if
            if (this.IsSelectionActive(GlobalContext) || painter.DrawShape(shape, ClientData, GlobalContext) || NeedsRedraw)
            {
                // Status text is drawn first, so the scale painted afterwards covers it where they
                // overlap. Its namespace is the host's unless HasCustomCaption returns true.
                if (drawStatusText && !__globalcontext.Stringutils.IsEmptyString(StatusText.value, GlobalContext))
                {
                    textNamespace = __globalcontext.Visuelemmeter.MeterTickTable.Label;
                    if (!(this.HasCustomCaption(GlobalContext)))
                    {
                        textNamespace = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(HostVisualisation.GetNamespace(GlobalContext));
                    } // if
                    ClientData.GlobalData.DrawingContext.DrawStringInternal(textNamespace, StatusText, shape, __globalcontext.Visuelembase.Elements.FlagBit1, textLook, (System.Int64) (0), (System.Int64) (0), true, ClientData, proxy, GlobalContext);
                } // if
                // regionCopy = region and sizeCopy = size replace the new objects with references
                // to region and size. ComputeRectangles therefore fills region and size, which
                // DrawRegionOutline reads below.
                PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle regionCopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
                regionCopy = region;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint sizeCopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
                sizeCopy = size;
                this.ComputeRectangles(proxy, regionCopy, sizeCopy, GlobalContext);
                // Level2 0 uses the X-axis painter; any other value uses the Y-axis painter.
                if (LayoutMode.Level2 == 0)
                {
                    this.DrawLinearScale(painter, proxy, GlobalContext);
                } else  
                {
                    this.DrawDialScale(painter, proxy, GlobalContext);
                } // if
                // The frame is drawn after the scale, so its strips lie on top.
                this.DrawScaleFrame(painter, proxy, GlobalContext);
                ClientData.GlobalData.DrawingContext.DrawRegionOutline(size, region, false, true, false, proxy, GlobalContext);
                // NeedsRedraw is cleared only after a full draw.
                if (NeedsRedraw)
                {
                    NeedsRedraw = false;
                } // if
            } // if
        } // if
        
        return ReturnValue;
    } // Paint

    /// <summary>
    /// Prints ValueLabel.Text for LayoutMode.Level2 0 in a box 200 wide, centred between
    /// ScaleStartX and ScaleEndX, from position + Range.Size + 1 to position + 100. DrawLinearScale
    /// passes the major tick end ArcEndX.
    /// </summary>
    public virtual System.Boolean DrawTopLabel(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, System.Int16 position, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Int16 center = 0;
        System.Int16 halfWidth = 100;
        System.Int16 height = 100;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct labelShape = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
        
        center = (System.Int16) ((ScaleEndX + ScaleStartX) / 2);
        labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ZeroCode)].X = (System.Int16) (center - halfWidth);
        labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ZeroCode)].Y = (System.Int16) (position + ElementSettings.Range.Size + 1);
        labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.TwoCode)].X = (System.Int16) (center + halfWidth);
        labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.TwoCode)].Y = (System.Int16) (position + height);
        labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ThreeCode)].X = (System.Int16) (center - halfWidth);
        labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.ThreeCode)].Y = (System.Int16) (position + height);
        labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.OneCode)].X = (System.Int16) (center + halfWidth);
        labelShape.Entries[(System.Int32) (__globalcontext.Visuelemmeter.MeterModeCodes.OneCode)].Y = (System.Int16) (position + ElementSettings.Range.Size + 1);
        painter.DrawGlyphs(labelShape, ElementSettings.Range, ValueLabel.Text, __globalcontext.Visuelembase.Clients.IsLoaded, (System.Int64) (1), true, ClientData, proxy, GlobalContext);
        
        return ReturnValue;
    } // DrawTopLabel

    /// <summary>
    /// Zone segments along Y for LayoutMode.Level2 other than 0. ScaleValue gets the positive
    /// length axisStart - axisEnd, and the offsets are subtracted from axisStart, or added to
    /// axisEnd when reversed. The +1 and the later decrement cancel. With axis 200→20, range 0..100
    /// and zone 20..60, zoneStart is 164 and zoneEnd 92, so the quad's top argument is the lower
    /// edge; reversed gives 128 and 56.
    /// </summary>
    public virtual System.Boolean DrawZoneBars(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, System.Int16 axisStart, System.Int16 axisEnd, System.Int16 barStart, System.Int16 barEnd, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        System.Int16 zoneIndex = 0;
        System.Int16 zoneStart = 0;
        System.Int16 zoneEnd = 0;
        
        zoneIndex = (System.Int16) (0);
        for (; !(zoneIndex > ZoneData.Segments.Index - 1); zoneIndex++)
        {
            if (IsZoneVisible(zoneIndex, GlobalContext))
            {
                if (IsReversedLayout(GlobalContext))
                {
                    zoneEnd = (System.Int16) (axisEnd + ScaleValue((System.Int16) (axisStart - axisEnd), (System.Single) (ValueRange.Minimum), (System.Single) (ValueRange.Maximum), (System.Single) (ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeBegin), GlobalContext));
                    // As in DrawZones, a bound value inside the zone cuts it off at CurrentValue.
                    if (!((System.Object) ValueSource == __globalcontext.Visuelembase.Elements.Null) && ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeBegin <= CurrentValue && CurrentValue <= ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeEnd)
                    {
                        zoneStart = (System.Int16) (axisEnd + ScaleValue((System.Int16) (axisStart - axisEnd), (System.Single) (ValueRange.Minimum), (System.Single) (ValueRange.Maximum), (System.Single) (CurrentValue), GlobalContext));
                    } else  
                    {
                        zoneStart = (System.Int16) (axisEnd + ScaleValue((System.Int16) (axisStart - axisEnd), (System.Single) (ValueRange.Minimum), (System.Single) (ValueRange.Maximum), (System.Single) (ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeEnd), GlobalContext));
                    } // if
                } else  
                {
                    zoneStart = (System.Int16) (axisStart - ScaleValue((System.Int16) (axisStart - axisEnd), (System.Single) (ValueRange.Minimum), (System.Single) (ValueRange.Maximum), (System.Single) (ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeBegin), GlobalContext) + 1);
                    if (!((System.Object) ValueSource == __globalcontext.Visuelembase.Elements.Null) && ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeBegin <= CurrentValue && CurrentValue <= ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeEnd)
                    {
                        zoneEnd = (System.Int16) (axisStart - ScaleValue((System.Int16) (axisStart - axisEnd), (System.Single) (ValueRange.Minimum), (System.Single) (ValueRange.Maximum), (System.Single) (CurrentValue), GlobalContext));
                    } else  
                    {
                        zoneEnd = (System.Int16) (axisStart - ScaleValue((System.Int16) (axisStart - axisEnd), (System.Single) (ValueRange.Minimum), (System.Single) (ValueRange.Maximum), (System.Single) (ZoneData.Segments.Items[(System.Int32) (zoneIndex)].RangeEnd), GlobalContext));
                    } // if
                    zoneStart--;
                } // if
                DrawQuad(painter, proxy, barStart, zoneStart, (System.Int16) (barEnd - 1), zoneEnd, ZoneData.Segments.Items[(System.Int32) (zoneIndex)].ColorValue, ZoneData.Segments.Items[(System.Int32) (zoneIndex)].ColorValue, true, GlobalContext);
            } // if
        } // for
        
        return ReturnValue;
    } // DrawZoneBars

    /// <summary>
    /// Checksum of the bound value source, masked to 32 bits, or 0 when nothing is bound.
    /// GetUpdateRects compares it with the slot's stored Index to detect a change.
    /// </summary>
    public virtual System.Int64 GetValueOffset(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Int64 ReturnValue = (System.Int64) (0);
        
        if (!((System.Object) ValueSource == __globalcontext.Visuelembase.Elements.Null))
        {
            ReturnValue = (System.Int64) (ValueSource.GetChecksum(GlobalContext)) & (System.Int64) (4294967295);
        } // if
        
        return ReturnValue;
    } // GetValueOffset

    /// <summary>
    /// Works out what to repaint for client clientId. It validates the id, recomputes CurrentRect
    /// through RefreshScale and compares the bar length now with the rectangle last stored in the
    /// client's slot. It then sets UpdateRect and SurroundingRect. When the value checksum changed,
    /// it queues UpdateRect and stores the checksum and CurrentRect in the slot.
    /// </summary>
    public virtual System.Boolean GetUpdateRects(System.Int16 clientId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot slot = null;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct shape = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle bounds = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clipRegion = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle region = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint size = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy = null;
        System.Boolean clipped = false;
        System.Int64 checksum = (System.Int64) (0);
        System.Int16 oldLength = 0;
        System.Int16 newLength = 0;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle previousRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
        
        // An id that CheckElemIndexAccess rejects against Clients.Counter ends the call before
        // anything is read or written.
        if (!(__globalcontext.Visuelembase.CheckElemIndexAccess(clientId, __globalcontext.Visuelembase.Clients.Counter, GlobalContext)))
        {
            return ReturnValue;
        } // if
        checksum = (System.Int64) (this.GetValueOffset(GlobalContext)) & (System.Int64) (4294967295);
        slot = ClientData.ElementList.Items[(System.Int32) (clientId)];
        if ((System.Boolean) (ClientData.GlobalData.DrawingContext.ClipToRegion(clipRegion, GlobalContext)))
        {
            clipped = true;
        } // if
        this.RefreshScale(GlobalContext);
        // Lengths along the axis, X for Level2 0 and Y otherwise, taken as absolute differences of
        // the corners.
        if (LayoutMode.Level2 == 0)
        {
            oldLength = (System.Int16) (System.Math.Abs(slot.Handler.TopLeft.X - slot.Handler.BottomRight.X));
            newLength = (System.Int16) (System.Math.Abs(CurrentRect.TopLeft.X - CurrentRect.BottomRight.X));
        } else  
        {
            oldLength = (System.Int16) (System.Math.Abs(slot.Handler.TopLeft.Y - slot.Handler.BottomRight.Y));
            newLength = (System.Int16) (System.Math.Abs(CurrentRect.TopLeft.Y - CurrentRect.BottomRight.Y));
        } // if
        // An unchanged checksum makes the two lengths equal, so the not-shrunk branch below is
        // taken.
        if (checksum == slot.Index)
        {
            oldLength = (System.Int16) (newLength);
        } // if
        // With SelectionState enabled, the slot takes CurrentRect and the old length counts as 0,
        // so UpdateRect becomes the current rect.
        if (!((System.Object) SelectionState == __globalcontext.Visuelembase.Elements.Null))
        {
            if (SelectionState.IsEnabled)
            {
                slot.Handler = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) CurrentRect.__getDeepCopy(GlobalContext);
                oldLength = (System.Int16) (0);
            } // if
        } // if
        proxy = ClientData.PaintBuffer;
        // As in Paint, the copies refer to region and size themselves, which ComputeRectangles
        // fills for DrawRegionOutline.
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle regionCopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
        regionCopy = region;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint sizeCopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        sizeCopy = size;
        this.ComputeRectangles(proxy, regionCopy, sizeCopy, GlobalContext);
        // If the bar did not shrink, the current rect is repainted; if it shrank, the older,
        // longer rect is, which covers the pixels the bar gave up. An old rect 12..102 and a new
        // one 12..60 give UpdateRect 12..102.
        if (!(newLength < oldLength))
        {
            UpdateRect = ClientData.GlobalData.DrawingContext.CloneRegion(CurrentRect, GlobalContext);
        } else  
        {
            UpdateRect = ClientData.GlobalData.DrawingContext.CloneRegion(slot.Handler, GlobalContext);
        } // if
        ClientData.GlobalData.DrawingContext.DrawRegionOutline(size, region, false, true, false, proxy, GlobalContext);
        SurroundingRect = ClientData.GlobalData.DrawingContext.CloneRegion((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) (this.GetSurroundingRect(GlobalContext)), GlobalContext);
        // On a value change the update rect is queued and the slot updated. If the bar shrank,
        // CurrentRect is set back to the previous longer rect, so the tick methods' CurrentRect
        // test also redraws the ticks over the area the bar gave up.
        if (!(checksum == slot.Index))
        {
            ClientData.GlobalData.CurrentUpdateRects.AddRectangle(UpdateRect, GlobalContext);
            previousRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) slot.Handler.__getDeepCopy(GlobalContext);
            slot.Index = (System.Int64) (checksum) & (System.Int64) (4294967295);
            slot.Handler = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) CurrentRect.__getDeepCopy(GlobalContext);
            if (newLength < oldLength)
            {
                CurrentRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) previousRect.__getDeepCopy(GlobalContext);
            } // if
        } // if
        
        return ReturnValue;
    } // GetUpdateRects

    /// <summary>
    /// Answers an element info request. Slot10 returns Level0 at once. Slot5 re-enables
    /// SelectionState while registered and then, like any other request, continues to
    /// ReadAccessValue. ReadAccessValue gets ElementBounds by reference and the cached index
    /// through a wrapper, and the index it writes back is kept in ElementInfoIndex.
    /// </summary>
    public virtual System.Int16 ElementInfo(PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo info, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Int16 ReturnValue = (System.Int16) (0);
        if (__globalcontext.Visuelembase.ElementInfo2.Slot10 == ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo) info).RequestedInfo)
        {
            ReturnValue = (System.Int16) (__globalcontext.Visuelembase.ElementInfo2.Level0);
            return ReturnValue;
        } else  if (__globalcontext.Visuelembase.ElementInfo2.Slot5 == ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo) info).RequestedInfo)
        {
            if (!(ClientRegistrationId == -1))
            {
                SelectionState.IsEnabled = true;
            } // if
        } // if
        PELTELOR.ElreVia.ConvertedIECCode.IntWrapper reuseIndex = (PELTELOR.ElreVia.ConvertedIECCode.IntWrapper) (new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper(ElementInfoIndex));
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry bounds = this.ElementBounds;
        System.Int16 infoResult = (System.Int16) (__globalcontext.Visuelembase.ReadAccessValue((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo) info, false, false, false, reuseIndex, bounds, GlobalContext));
        ElementInfoIndex = (System.Int32) (reuseIndex.value);
        ReturnValue = (System.Int16) (infoResult);
        
        return ReturnValue;
    } // ElementInfo

    /// <summary>
    /// Returns 0, so the offset step in ApplyMargins leaves the box unchanged unless an override
    /// returns something else.
    /// </summary>
    public virtual System.Int16 GetOffsetX(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Int16 ReturnValue = (System.Int16) (0);
        System.Int16 offset = (System.Int16) (0);
        offset = (System.Int16) (0);
        ReturnValue = (System.Int16) (offset);
        
        return ReturnValue;
    } // GetOffsetX

    /// <summary>
    /// Returns 0, like GetOffsetX.
    /// </summary>
    public virtual System.Int16 GetOffsetY(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Int16 ReturnValue = (System.Int16) (0);
        System.Int16 offset = (System.Int16) (0);
        offset = (System.Int16) (0);
        ReturnValue = (System.Int16) (offset);
        
        return ReturnValue;
    } // GetOffsetY

    /// <summary>
    /// Hands the event to HitTestElement together with ClientData and SelfElement and returns its
    /// result.
    /// </summary>
    public virtual System.Boolean HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
        __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
        
        System.Boolean ReturnValue = false;
        ReturnValue = (System.Boolean) (__globalcontext.Visuelembase.HitTestElement((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent) visuEvent, ClientData, SelfElement, GlobalContext));
        
        return ReturnValue;
    } // HandleInput

} // MeterElement3
}
