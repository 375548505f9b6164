/*
 * Implements a slider element. It lays out a track with ticks and value labels, places a thumb
 * from a bound value, and turns pointer and key input into value changes. Initialize calls
 * AttachVisualisation, which computes the layout once while NeedsLayout is true. OnUpdateNeeded
 * refreshes CurrentValue from PrimaryBinding, or from the pointer while dragging, and moves
 * ThumbRect. OnPaint then draws the track, an optional highlight, the thumb and the scales on the
 * side chosen by Options. HandleInput tracks the pointer and drag state, and a release after a
 * click off the thumb ends in UpdateValueFromPosition. ComputeChecksum hashes the drawing state so
 * GetUpdateRects queues repaint areas only when it changes.
 */
using System;
using System.Collections;
using PELTELOR.ElreVia;
using PELTELOR.ElreVia.IntegratedVisu;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
    /// <summary>
    /// Holds all layout, pointer and value state in public fields, which __MOVE copies one by one.
    /// Each four-entry ElementStateArrayStruct is a quad addressed through Elements.LeftIndex,
    /// RightIndex, BottomIndex and TopIndex. As the ScaleRect assignment in AttachVisualisation
    /// shows, LeftIndex is the top-left corner, RightIndex the top-right, BottomIndex the
    /// bottom-left and TopIndex the bottom-right. All coordinates are local to Bounds.Left and
    /// Bounds.Top.
    /// </summary>
    public class SliderElement : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisualElement, IVisuObjectBuilder, IVisualElementIECGenericAccess
    {
        /// <summary>
        /// Visibility and enablement flags that HandleInput, IsBuildReady and BuildVisuObject test.
        /// OnUpdateNeeded replaces this with a copy of NestedElement.Target after the nested
        /// element refreshes.
        /// </summary>
        public FlagsStruct ElementState;
        public VisuTextProperties TextFormat;
        public ElementTextsStruct LabelText;
        /// <summary>
        /// __init creates DefaultInput and points InputSource at that same object; IsBuildReady
        /// queries InputSource for element info.
        /// </summary>
        public ToggleInputElement DefaultInput;
        public VisuFbInput InputSource;
        public ElementLookStruct Viewport;
        /// <summary>
        /// Two 50-character IEC string buffers whose value arrays ValueFormatter uses as output for
        /// scale labels: TranslatedText when the client style set is loaded, PlainText otherwise.
        /// </summary>
        public __IecString PlainText;
        public __IecString TranslatedText;
        public ElementTextsStruct ValueText;
        /// <summary>
        /// Formats each tick value with the format string in ValueText.Text; its TextBuffer is
        /// drawn as the label.
        /// </summary>
        public RealFormattedText ValueFormatter;
        /// <summary>
        /// The value the thumb shows. OnUpdateNeeded and UpdateValueFromPosition both clamp it into
        /// [Settings.Minimum, Settings.Maximum] before it is used for the thumb position.
        /// </summary>
        public float CurrentValue;
        /// <summary>
        /// Number of major ticks, 1 + (Maximum - Minimum) / Increment truncated; for example 0..100
        /// with Increment 10 gives 11.
        /// </summary>
        public short TickCount;
        /// <summary>
        /// Value difference between neighbouring major ticks, (Maximum - Minimum) / (TickCount -
        /// 1); 10 in the 0..100 example.
        /// </summary>
        public float ValuePerTick;
        /// <summary>
        /// Pixel distance between neighbouring major ticks along the track axis, set by
        /// AttachVisualisation.
        /// </summary>
        public float PixelsPerTick;
        /// <summary>
        /// Cross-axis start and end of tick marks for the top and bottom scales. DrawTopScale and
        /// DrawBottomScale overwrite these on every call, so they hold whichever of the two ran
        /// last.
        /// </summary>
        public short AxisMarkStart;
        public short AxisMarkEnd;
        /// <summary>
        /// Cross-axis start and end of tick marks for the left and right scales, overwritten by
        /// DrawLeftScale and DrawRightScale on each call in the same way.
        /// </summary>
        public short SideMarkStart;
        public short SideMarkEnd;
        /// <summary>
        /// Edges of the track in local coordinates, fixed by AttachVisualisation. All
        /// value-to-pixel and pixel-to-value mappings use these edges.
        /// </summary>
        public short ScaleLeft;
        public short ScaleRight;
        public short ScaleTop;
        public short ScaleBottom;
        /// <summary>
        /// ScaleRect is the whole track as a quad. MarkRect is the part of the track between its
        /// low-value end and the thumb, built by BuildMarkerRect for SkinStyle 8 only.
        /// </summary>
        public ElementStateArrayStruct ScaleRect;
        public ElementStateArrayStruct MarkRect;
        /// <summary>
        /// Half the thumb's extent along the track. It is 5 for styles other than 8, and for style
        /// 8 it is half the thumb's cross-axis size.
        /// </summary>
        public short MarkHalfSize;
        /// <summary>
        /// ThumbRect is the current thumb quad, moved by OnUpdateNeeded and
        /// UpdateValueFromPosition. ThumbDrawRect is the copy taken by DrawThumb after painting,
        /// which MeasureVisuObject and BuildVisuObject use for bounds.
        /// </summary>
        public ElementStateArrayStruct ThumbRect;
        public ElementStateArrayStruct ThumbDrawRect;
        /// <summary>
        /// The thumb's cross-axis strip stretched over the whole track plus MarkHalfSize past each
        /// end. HandleInput accepts pointer events only inside it, unless the router already
        /// matches this element.
        /// </summary>
        public ElementStateArrayStruct HitArea;
        /// <summary>
        /// The last accepted pointer position relative to Bounds.Left/Top; OnUpdateNeeded maps it
        /// to a value while dragging.
        /// </summary>
        public VisuPoint LastPointerPoint;
        /// <summary>
        /// Pointer state. PointerOverThumb is set on mouse down when the press hits the thumb.
        /// IsDragging becomes true on a later move while that holds. PendingDrag marks a press that
        /// landed on the track beside the thumb and waits for release.
        /// </summary>
        public bool PointerOverThumb;
        public bool IsDragging;
        public bool PendingDrag;
        /// <summary>
        /// The part of the track between the thumb and the side that was clicked. OnPaint draws it
        /// highlighted while a click-step is pending.
        /// </summary>
        public ElementStateArrayStruct FlashRect;
        /// <summary>
        /// Step direction chosen by UpdateLimitHighlight and consumed by UpdateValueFromPosition.
        /// ClearDirectionFlags resets both on each mouse down, so at most one is set per press.
        /// </summary>
        public bool IncreaseFlag;
        public bool DecreaseFlag;
        /// <summary>
        /// Amount one click beside the thumb moves the value. It is read from SecondaryBinding, and
        /// zero disables step mode.
        /// </summary>
        public float AnimationStep;
        /// <summary>
        /// Polyline descriptor for tick marks. Its Items array is the shared HandlerTable.Handlers,
        /// so each DrawCurve draws the two entries written just before it.
        /// </summary>
        public ElementStateListStruct ScaleMarkDraw;
        /// <summary>
        /// Sub-divisions between major ticks, Increment / Tolerance; a value of n draws n - 1 minor
        /// marks in each gap.
        /// </summary>
        public short SubTickCount;
        /// <summary>
        /// Style index from the client style set. It selects the ellipse drawing of style 8, the
        /// transformed RenderControlState path of style 1, and the other RenderControlState paths.
        /// </summary>
        public short SkinStyle;
        /// <summary>
        /// Thumb colours. First is the base colour, Second is used while the thumb is hovered or
        /// dragged, and Third is the dark colour for style 8 thumbs and tracks.
        /// </summary>
        public LongTriple ColorScheme;
        /// <summary>
        /// Track and tick colours; DrawLimitMarker derives its fills from Background.
        /// </summary>
        public ColorsStruct DrawStyle;
        /// <summary>
        /// True until AttachVisualisation runs with a non-zero size. After that the layout is not
        /// recomputed, and __init is the only place in this class that sets it true again.
        /// </summary>
        public bool NeedsLayout;
        /// <summary>
        /// Counter raised by MeasureVisuObject when a coordinate callback repeats the same cell. It
        /// feeds ComputeChecksum, so each increment forces a repaint.
        /// </summary>
        public long HitCount;
        /// <summary>
        /// PrimaryBinding is the value the slider shows and writes. SecondaryBinding supplies
        /// AnimationStep. Both stay null until CreateAnimationInstances creates them.
        /// </summary>
        public OnlineValueElement PrimaryBinding;
        public OnlineValueElement SecondaryBinding;
        /// <summary>
        /// When true, a click beside the thumb jumps the value to the pointer position instead of
        /// stepping by AnimationStep.
        /// </summary>
        public bool IsManualControl;
        /// <summary>
        /// Range and appearance: Minimum, Maximum, Increment and Tolerance for ticks, IsEnabled to
        /// draw the scales, and Caption as the label format source.
        /// </summary>
        public SliderSettings Settings;
        /// <summary>
        /// Orientation flags. RowOffset 0 selects the horizontal layout. Row chooses the horizontal
        /// scale side: 1 below, 0 above, anything else both. Column chooses the vertical side: 1
        /// right, 0 left, anything else both. ColumnOffset 1 puts Maximum at the left, and Span 1
        /// makes vertical values increase downward.
        /// </summary>
        public CellPosition Options;
        /// <summary>
        /// Optional element refreshed in OnUpdateNeeded; it may rewrite ElementState, and its
        /// checksum joins ComputeChecksum.
        /// </summary>
        public SyncElement NestedElement;

        /// <summary>
        /// ErrorCode is set by SetErrorState and mixed into ComputeChecksum; ErrorText is only
        /// stored.
        /// </summary>
        protected long ErrorCode = 0;
        protected string ErrorText = "???";

        /// <summary>
        /// The base constructor runs first, then Setup runs __init, which gives every field its
        /// starting value. Setup ignores both flags passed here.
        /// </summary>
        public SliderElement(IGlobalContext GlobalContext)
            : base(GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            Setup(false, false, GlobalContext);
        }

        /// <summary>
        /// Resets the element: base state first, then fresh sub-objects for every struct field. The
        /// bindings and NestedElement are left null for CreateAnimationInstances to fill, and
        /// NeedsLayout is set so the next AttachVisualisation lays the slider out.
        /// </summary>
        public override void __init(IGlobalContext GlobalContext)
        {
            base.__init(GlobalContext);
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            this.ElementState = new FlagsStruct(GlobalContext);
            this.TextFormat = new VisuTextProperties(GlobalContext);
            this.LabelText = new ElementTextsStruct(GlobalContext);
            this.DefaultInput = new ToggleInputElement(GlobalContext);
            // InputSource refers to the DefaultInput object itself, not a copy.
            this.InputSource = this.DefaultInput;
            this.Viewport = new ElementLookStruct(GlobalContext);
            this.PlainText = new __IecString(50);
            this.TranslatedText = new __IecString(50);
            this.ValueText = new ElementTextsStruct(GlobalContext);
            this.ValueFormatter = new RealFormattedText(GlobalContext);
            this.CurrentValue = 0f;
            this.TickCount = 0;
            this.ValuePerTick = 0f;
            this.PixelsPerTick = 0f;
            this.AxisMarkStart = 0;
            this.AxisMarkEnd = 0;
            this.SideMarkStart = 0;
            this.SideMarkEnd = 0;
            this.ScaleLeft = 0;
            this.ScaleRight = 0;
            this.ScaleTop = 0;
            this.ScaleBottom = 0;
            this.ScaleRect = new ElementStateArrayStruct(GlobalContext);
            this.MarkRect = new ElementStateArrayStruct(GlobalContext);
            this.MarkHalfSize = 0;
            this.ThumbRect = new ElementStateArrayStruct(GlobalContext);
            this.ThumbDrawRect = new ElementStateArrayStruct(GlobalContext);
            this.HitArea = new ElementStateArrayStruct(GlobalContext);
            this.LastPointerPoint = new VisuPoint(GlobalContext);
            this.PointerOverThumb = false;
            this.IsDragging = false;
            this.PendingDrag = false;
            this.FlashRect = new ElementStateArrayStruct(GlobalContext);
            this.IncreaseFlag = false;
            this.DecreaseFlag = false;
            this.AnimationStep = 0f;
            this.ScaleMarkDraw = new ElementStateListStruct(GlobalContext);
            this.SubTickCount = 0;
            this.SkinStyle = 0;
            this.ColorScheme = new LongTriple(GlobalContext);
            this.DrawStyle = new ColorsStruct(GlobalContext);
            this.NeedsLayout = true;
            this.HitCount = 0;
            this.PrimaryBinding = null;
            this.SecondaryBinding = null;
            this.IsManualControl = false;
            this.Settings = new SliderSettings(GlobalContext);
            this.Options = new CellPosition(GlobalContext);
            this.NestedElement = null;

        }

        /// <summary>
        /// Builds a fully initialised instance and then overwrites its state from this one with
        /// __MOVE.
        /// </summary>
        public override object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            SliderElement tmp = new SliderElement(GlobalContext);
            tmp.__MOVE(this, GlobalContext);
            return tmp;
        }

        /// <summary>
        /// Copies state from another SliderElement. Struct-like fields are deep-copied, and the
        /// text buffers are copied into this instance's existing buffers. ClientData,
        /// Visualisation, Target, InputSource, both bindings and NestedElement are shared by
        /// reference with the source.
        /// </summary>
        public override void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            SliderElement __value = (SliderElement)obj;

            this.ClientData = __value.ClientData;
            this.IsStatic = __value.IsStatic;
            this.IsVisible = __value.IsVisible;
            this.LineWidth = __value.LineWidth;
            this.Visualisation = __value.Visualisation;
            this.ElementInfoValue = __value.ElementInfoValue;
            this.Target = __value.Target;
            this.Bounds = (ElementGeometry)__value.Bounds.__getDeepCopy(GlobalContext);
            this.Region = (ElementStateArrayStruct)__value.Region.__getDeepCopy(GlobalContext);
            this.ElementState = (FlagsStruct)__value.ElementState.__getDeepCopy(GlobalContext);
            this.TextFormat = (VisuTextProperties)__value.TextFormat.__getDeepCopy(GlobalContext);
            this.LabelText = (ElementTextsStruct)__value.LabelText.__getDeepCopy(GlobalContext);
            this.DefaultInput = (ToggleInputElement)__value.DefaultInput.__getDeepCopy(GlobalContext);
            // Because InputSource is copied as a reference, the copy's InputSource points at the
            // source's DefaultInput, not at its own deep-copied DefaultInput.
            this.InputSource = __value.InputSource;
            this.Viewport = (ElementLookStruct)__value.Viewport.__getDeepCopy(GlobalContext);
            this.PlainText.__MOVE(__value.PlainText);
            this.TranslatedText.__MOVE(__value.TranslatedText);
            this.ValueText = (ElementTextsStruct)__value.ValueText.__getDeepCopy(GlobalContext);
            this.ValueFormatter = (RealFormattedText)__value.ValueFormatter.__getDeepCopy(GlobalContext);
            this.CurrentValue = (float)__value.CurrentValue;
            this.TickCount = __value.TickCount;
            this.ValuePerTick = (float)__value.ValuePerTick;
            this.PixelsPerTick = (float)__value.PixelsPerTick;
            this.AxisMarkStart = __value.AxisMarkStart;
            this.AxisMarkEnd = __value.AxisMarkEnd;
            this.SideMarkStart = __value.SideMarkStart;
            this.SideMarkEnd = __value.SideMarkEnd;
            this.ScaleLeft = __value.ScaleLeft;
            this.ScaleRight = __value.ScaleRight;
            this.ScaleTop = __value.ScaleTop;
            this.ScaleBottom = __value.ScaleBottom;
            this.ScaleRect = (ElementStateArrayStruct)__value.ScaleRect.__getDeepCopy(GlobalContext);
            this.MarkRect = (ElementStateArrayStruct)__value.MarkRect.__getDeepCopy(GlobalContext);
            this.MarkHalfSize = __value.MarkHalfSize;
            this.ThumbRect = (ElementStateArrayStruct)__value.ThumbRect.__getDeepCopy(GlobalContext);
            this.ThumbDrawRect = (ElementStateArrayStruct)__value.ThumbDrawRect.__getDeepCopy(GlobalContext);
            this.HitArea = (ElementStateArrayStruct)__value.HitArea.__getDeepCopy(GlobalContext);
            this.LastPointerPoint = (VisuPoint)__value.LastPointerPoint.__getDeepCopy(GlobalContext);
            this.PointerOverThumb = __value.PointerOverThumb;
            this.IsDragging = __value.IsDragging;
            this.PendingDrag = __value.PendingDrag;
            this.FlashRect = (ElementStateArrayStruct)__value.FlashRect.__getDeepCopy(GlobalContext);
            this.IncreaseFlag = __value.IncreaseFlag;
            this.DecreaseFlag = __value.DecreaseFlag;
            this.AnimationStep = (float)__value.AnimationStep;
            this.ScaleMarkDraw = (ElementStateListStruct)__value.ScaleMarkDraw.__getDeepCopy(GlobalContext);
            this.SubTickCount = __value.SubTickCount;
            this.SkinStyle = __value.SkinStyle;
            this.ColorScheme = (LongTriple)__value.ColorScheme.__getDeepCopy(GlobalContext);
            this.DrawStyle = (ColorsStruct)__value.DrawStyle.__getDeepCopy(GlobalContext);
            this.NeedsLayout = __value.NeedsLayout;
            this.HitCount = __value.HitCount;
            this.PrimaryBinding = __value.PrimaryBinding;
            this.SecondaryBinding = __value.SecondaryBinding;
            this.IsManualControl = __value.IsManualControl;
            this.Settings = (SliderSettings)__value.Settings.__getDeepCopy(GlobalContext);
            this.Options = (CellPosition)__value.Options.__getDeepCopy(GlobalContext);
            this.NestedElement = __value.NestedElement;

        }

        /// <summary>
        /// Applies properties from a hashtable keyed by numeric ids, in a fixed order; absent keys
        /// leave fields unchanged. Numeric values pass through Convert, so any convertible type
        /// works, while bool and string values need exact casts. The first exception stops all
        /// remaining assignments: a bad cast, an Int16 overflow, or a null binding or
        /// NestedElement. Assignments before the failure stay applied, and the catch prints the key
        /// and value that failed.
        /// </summary>
        public virtual void SetValuesGeneric(System.Collections.Hashtable values)
        {
            Object key = null;
            Object value = null;
            try
            {
                // These two keys write into PrimaryBinding and SecondaryBinding, so
                // CreateAnimationInstances must have created them with the same hashtable first.
                // Setting VisualElement ties each binding back to this slider.
                key = 397264524L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.PrimaryBinding.VariableName = (String)value;
                    this.PrimaryBinding.VisualElement = this;
                }
                key = 2541109501L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.SecondaryBinding.VariableName = (String)value;
                    this.SecondaryBinding.VisualElement = this;
                }
                key = 681815230L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.IsManualControl = (bool)value;
                }
                key = 3352862552L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Settings.IsEnabled = (bool)value;
                }
                key = 1404881523L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Settings.Minimum = System.Convert.ToSingle(value);
                }
                key = 3837067714L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Settings.Maximum = System.Convert.ToSingle(value);
                }
                key = 2867424708L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Settings.Increment = System.Convert.ToSingle(value);
                }
                key = 440407611L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Settings.Tolerance = System.Convert.ToSingle(value);
                }
                // Caption is filled in two forms. Buffer becomes the default format string that
                // OnUpdateNeeded copies into ValueText, and Text is what OnUpdateNeeded passes to
                // the translator.
                key = 2985826283L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Settings.Caption.Buffer = __IecString.__toCharArray((String)value);
                }
                key = 2080633722L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Settings.Caption.Text = new __IecString((String)value);
                }
                // The Options fields steer orientation and direction in layout, drawing and input
                // handling; see the Options field.
                key = 469634675L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Options.Row = System.Convert.ToInt16(value);
                }
                key = 1274183999L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Options.Column = System.Convert.ToInt16(value);
                }
                key = 2640826223L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Options.RowOffset = System.Convert.ToInt16(value);
                }
                key = 3675497837L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Options.ColumnOffset = System.Convert.ToInt16(value);
                }
                key = 3841252171L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Options.Span = System.Convert.ToInt16(value);
                }
                // These three keys write into NestedElement, which exists only if
                // CreateAnimationInstances saw one of the same keys.
                key = 2880254039L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.NestedElement.Source.IsVisible = (bool)value;
                }
                key = 2496894244L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.NestedElement.Source.IsEnabled = (bool)value;
                }
                key = 1992176533L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.NestedElement.Flags = System.Convert.ToInt32(value);
                }
                // The geometry keys overwrite Bounds. AttachVisualisation only reads them while
                // NeedsLayout is still true, and a value outside the Int16 range throws and ends
                // the method.
                key = 1649127785L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Bounds.Left = System.Convert.ToInt16(value);
                }
                key = 357335551L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Bounds.Top = System.Convert.ToInt16(value);
                }
                key = 2422045748L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Bounds.Width = System.Convert.ToInt16(value);
                }
                key = 2134141914L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Bounds.Height = System.Convert.ToInt16(value);
                }
                key = 3719097617L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Bounds.Angle = System.Convert.ToInt16(value);
                }
            }
            catch (Exception error)
            {
                Console.WriteLine("Invalid assignment: id = " + key + ", value = " + value);
                Console.WriteLine(error.StackTrace);
            }
        }

        /// <summary>
        /// Creates the binding objects and NestedElement for whichever keys are present. Each
        /// object has two keys that create it, and an object that already exists is kept. No values
        /// are assigned here; SetValuesGeneric must run afterwards with the same table.
        /// </summary>
        public virtual void CreateAnimationInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext)
        {
            Object key = null;
            try
            {
                key = 397264524L;
                if (values.ContainsKey(key))
                {
                    if (null == this.PrimaryBinding)
                    {
                        this.PrimaryBinding = new OnlineValueElement(GlobalContext);
                    }
                }
                // A second id that also yields PrimaryBinding; SetValuesGeneric does not read this
                // id.
                key = 2203921616L;
                if (values.ContainsKey(key))
                {
                    if (null == this.PrimaryBinding)
                    {
                        this.PrimaryBinding = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 2541109501L;
                if (values.ContainsKey(key))
                {
                    if (null == this.SecondaryBinding)
                    {
                        this.SecondaryBinding = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 897732306L;
                if (values.ContainsKey(key))
                {
                    if (null == this.SecondaryBinding)
                    {
                        this.SecondaryBinding = new OnlineValueElement(GlobalContext);
                    }
                }
                // Any of the three nested-element keys creates NestedElement once; later keys find
                // it already present.
                key = 2880254039L;
                if (values.ContainsKey(key))
                {
                    if (null == this.NestedElement)
                    {
                        this.NestedElement = new SyncElement(GlobalContext);
                    }
                }
                key = 2496894244L;
                if (values.ContainsKey(key))
                {
                    if (null == this.NestedElement)
                    {
                        this.NestedElement = new SyncElement(GlobalContext);
                    }
                }
                key = 1992176533L;
                if (values.ContainsKey(key))
                {
                    if (null == this.NestedElement)
                    {
                        this.NestedElement = new SyncElement(GlobalContext);
                    }
                }
            }
            catch (Exception error)
            {
                Console.WriteLine(error.StackTrace);
            }
        }

        /// <summary>
        /// The try block is empty, so calling this has no effect.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext)
        {
            Object key = null;
            try
            {
            }
            catch (Exception error)
            {
                Console.WriteLine(error.StackTrace);
            }
        }

        /// <summary>
        /// The stored code is mixed into ComputeChecksum, so changing it makes GetUpdateRects queue
        /// a repaint.
        /// </summary>
        public void SetErrorState(long dwError)
        {
            ErrorCode = dwError;
        }

        public void SetErrorText(string stError)
        {
            ErrorText = stError;
        }

        /// <summary>
        /// Ignores both flags, reruns __init and returns false. Calling it on a live element
        /// discards the layout, bindings and NestedElement, and sets NeedsLayout again.
        /// </summary>
        public override bool Setup(bool retain, bool initialize, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool retValue = false;

            return retValue;
        }

        /// <summary>
        /// Queues repaint areas for one client. The current checksum is compared with the value
        /// stored in that client's BindingSlot.Index, and nothing happens when they match.
        /// Otherwise the element's transformed bounding box, widened by Viewport.Style and clipped
        /// to the active region, is added. The slot stores the new checksum. The method returns
        /// false in every case, including an invalid clientIndex, which returns at once.
        /// </summary>
        public override bool GetUpdateRects(short clientIndex, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            bool retValue = false;
            BindingSlot cloneElement = null;
            ElementStateArrayStruct cloneOldSurroundRect = new ElementStateArrayStruct(GlobalContext);
            VisuRectangle newSurroundRect = new VisuRectangle(GlobalContext);
            VisuRectangle oldSurroundRect = new VisuRectangle(GlobalContext);
            bool usesOldRect = false;
            long visuElementHashOld = 0L;

            if (!(_globalcontext.Visuelembase.CheckElemIndexAccess(clientIndex, _globalcontext.Visuelembase.Clients.Counter, GlobalContext)))
                return retValue;

            // The checksum is cut to 32 bits so it compares equal to the unsigned value stored in
            // the slot.
            visuElementHashOld = (this.ComputeChecksum(GlobalContext) & 4294967295U);
            cloneElement = ClientData.ElementList.Items[clientIndex];

            if (!(visuElementHashOld == cloneElement.Index))
            {
                // When ClipToRegion returns true, oldSurroundRect is used below to clip the queued
                // area.
                if (ClientData.GlobalData.DrawingContext.ClipToRegion(oldSurroundRect, GlobalContext))
                {
                    usesOldRect = true;
                }

                FillBoundingRect(Bounds, cloneOldSurroundRect, GlobalContext);

                // CloneShape maps the inclusive bounds quad through the drawing context, and
                // ComputeQuadBounds turns the result into an axis-aligned rectangle.
                newSurroundRect = _globalcontext.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(cloneOldSurroundRect, GlobalContext), GlobalContext);

                // Widens the box by an amount taken from Viewport.Style, so edge pixels drawn
                // outside Bounds are repainted too.
                _globalcontext.Visuelembase.InflateBox(newSurroundRect, Viewport.Style, GlobalContext);

                if (usesOldRect)
                {
                    newSurroundRect = _globalcontext.Visuelembase.IntersectRectangles(newSurroundRect, oldSurroundRect, GlobalContext);
                }

                ClientData.GlobalData.CurrentUpdateRects.AddRectangle(newSurroundRect, GlobalContext);

                // The checksum is stored before the rectangle bookkeeping, so a later call with
                // unchanged state queues nothing.
                cloneElement.Index = (visuElementHashOld & 4294967295U);

                // When the slot already holds a previous rectangle that differs from the new one,
                // that old area is queued too, so the region the element left is repainted. The
                // slot then keeps a copy of the new rectangle.
                if (!(cloneElement.Handler == _globalcontext.Visuelembase.Elements.Null))
                {
                    bool cond1 = _globalcontext.Visuelembase.RectanglesEqual(cloneElement.Handler, newSurroundRect, GlobalContext);

                    if (!(cond1))
                    {
                        ClientData.GlobalData.CurrentUpdateRects.AddRectangle(cloneElement.Handler, GlobalContext);
                    }

                    cloneElement.Handler = (VisuRectangle)newSurroundRect.__getDeepCopy(GlobalContext);
                }
            }

            return retValue;
        }

        /// <summary>
        /// Copies the point so the caller's point is not changed. The hit test uses the full Bounds
        /// quad mapped through the drawing context, not HitArea.
        /// </summary>
        public override bool ContainsPoint(IVisuStructPoint point, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            point = (VisuPoint)((VisuPoint)point).__getDeepCopy(GlobalContext);
            bool retValue = false;
            ElementStateArrayStruct surround = new ElementStateArrayStruct(GlobalContext);
            ElementStateArrayStruct cloneOldSurroundRect = new ElementStateArrayStruct(GlobalContext);

            FillBoundingRect(Bounds, cloneOldSurroundRect, GlobalContext);

            surround = ClientData.GlobalData.DrawingContext.CloneShape(cloneOldSurroundRect, GlobalContext);

            retValue = _globalcontext.Visuelembase.IsPointInShape((VisuPoint)point, surround, GlobalContext);

            return retValue;
        }

        /// <summary>
        /// Paints the thumb from a copy of ThumbRect; the thumb counts as hot while IsDragging or
        /// PointerOverThumb is set. Style 1 maps each corner through the drawing context before
        /// RenderControlState. Style 0 swaps ColorScheme.First for Second in a copied scheme when
        /// hot. Style 8 draws an outer ellipse in First and, inside it, an ellipse shrunk to half
        /// size in Second or Third. Other styles take the last RenderControlState branch. The
        /// orientation flag passed to RenderControlState is Options.RowOffset == 0.
        /// </summary>
        public virtual void DrawThumb(VisuElement painter, VisuElementProxy proxy, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            ColorsStruct colors = new ColorsStruct(GlobalContext);
            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            ElementStateArrayStruct rect = new ElementStateArrayStruct(GlobalContext);
            LongTriple scheme = new LongTriple(GlobalContext);

            rect = (ElementStateArrayStruct)ThumbRect.__getDeepCopy(GlobalContext);
            if ((SkinStyle == 1))
            {
                rect.Entries[0] = ClientData.GlobalData.DrawingContext.TransformPoint(rect.Entries[0], GlobalContext);
                rect.Entries[1] = ClientData.GlobalData.DrawingContext.TransformPoint(rect.Entries[1], GlobalContext);
                rect.Entries[2] = ClientData.GlobalData.DrawingContext.TransformPoint(rect.Entries[2], GlobalContext);
                rect.Entries[3] = ClientData.GlobalData.DrawingContext.TransformPoint(rect.Entries[3], GlobalContext);
                rect = (ElementStateArrayStruct)ClientData.GlobalData.DrawingContext.CloneShape(rect, GlobalContext);
                _globalcontext.Visuelembase.Clients.ElementFactory.RenderControlState(rect, (this.IsDragging || this.PointerOverThumb), (Options.RowOffset == 0), true, true, ClientData, ColorScheme, true, GlobalContext);
            }
            else
            {
                if ((SkinStyle == 0))
                {
                    scheme = (LongTriple)ColorScheme.__getDeepCopy(GlobalContext);
                    if ((IsDragging || PointerOverThumb))
                    {
                        scheme.First = (ColorScheme.Second & 4294967295U);
                    }
                    _globalcontext.Visuelembase.Clients.ElementFactory.RenderControlState(rect, (this.IsDragging || this.PointerOverThumb), (Options.RowOffset == 0), false, true, ClientData, scheme, false, GlobalContext);
                }
                else
                {
                    if ((SkinStyle == 8))
                    {
                        colors.Background = (ColorScheme.First & 4294967295U);
                        colors.Foreground = (ColorScheme.First & 4294967295U);
                        ClientData.GlobalData.DrawingContext.DrawEllipse(rect, 2, look, colors, true, ClientData, proxy, GlobalContext);
                        if ((IsDragging || PointerOverThumb))
                        {
                            colors.Background = (ColorScheme.Second & 4294967295U);
                            colors.Foreground = (ColorScheme.Second & 4294967295U);
                        }
                        else
                        {
                            colors.Background = (ColorScheme.Third & 4294967295U);
                            colors.Foreground = (ColorScheme.Third & 4294967295U);
                        }
                        ShrinkRectangle(rect, GlobalContext);
                        ClientData.GlobalData.DrawingContext.DrawEllipse(rect, 2, look, colors, true, ClientData, proxy, GlobalContext);
                    }
                    else
                    {
                        _globalcontext.Visuelembase.Clients.ElementFactory.RenderControlState(rect, (this.IsDragging || this.PointerOverThumb), (Options.RowOffset == 0), false, true, ClientData, scheme, true, GlobalContext);
                    }
                }
            }

            // ThumbDrawRect records the untransformed ThumbRect after painting. NotifyShape
            // reports it, and MeasureVisuObject and BuildVisuObject later size their bounds from
            // it.
            ThumbDrawRect = (ElementStateArrayStruct)ThumbRect.__getDeepCopy(GlobalContext);
            ClientData.GlobalData.DrawingContext.NotifyShape(ThumbDrawRect, GlobalContext);
        }

        /// <summary>
        /// Fills clipRect and size in place, then hands them to DrawRegion. clipRect starts one
        /// pixel left of and above Bounds and ends at Left + Width and Top + Height; for example
        /// Left 10, Top 20, Width 100, Height 40 gives (9,19) to (110,60). OnPaint reuses the same
        /// objects when it restores the region. Returns false.
        /// </summary>
        public virtual bool SetInitialRect(VisuElementProxy proxy, VisuRectangle clipRect, VisuPoint size, IGlobalContext GlobalContext)
        {
            bool retValue = false;

            clipRect.TopLeft.X = (short)(Bounds.Left - 1);
            clipRect.TopLeft.Y = (short)(Bounds.Top - 1);
            clipRect.BottomRight.X = (short)(Bounds.Left + Bounds.Width);
            clipRect.BottomRight.Y = (short)(Bounds.Top + Bounds.Height);

            size.X = Bounds.Width;
            size.Y = Bounds.Height;

            ClientData.GlobalData.DrawingContext.DrawRegion(size, clipRect, false, true, false, proxy, GlobalContext);

            return retValue;
        }

        /// <summary>
        /// Draws the scale to the right of a vertical track. Each major tick is a short horizontal
        /// mark, optionally followed by minor marks, and carries a label formatted from its value.
        /// Tick i lies at ScaleTop + i * PixelsPerTick, rounded by adding 0.5 and truncating: with
        /// ScaleTop 8 and PixelsPerTick 12.6, tick 3 is at 8 + 37.8 + 0.5 = 46.3, giving 46. A
        /// TickCount of zero or less draws nothing. Returns false.
        /// </summary>
        public virtual bool DrawRightScale(VisuElement painter, VisuElementProxy proxy, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            bool retValue = false;
            short posi = 0;
            short x = 0;
            short sx = 0;
            short sy = 0;
            VisuPoint sp = new VisuPoint(GlobalContext);
            ElementStateArrayStruct scalePoints = new ElementStateArrayStruct(GlobalContext);
            float text = 0f;
            char[] label;
            short mrk = 50;
            float vx = 0f;
            float vy = 0f;
            float vz = 0f;
            short hx1 = 0;
            short hx2 = 0;

            // Points the polyline at the shared Handlers array, whose two entries are rewritten
            // before every DrawCurve below. The array lives in the global context, so every slider
            // that draws scales writes into it.
            ScaleMarkDraw.Flags = 2;
            ScaleMarkDraw.Items = _globalcontext.Visuelemswincontrols.HandlerTable.Handlers;
            // Places the marks just right of the track: ScaleRight 60 gives 66..74 for style 8 and
            // 78..84 otherwise.
            if (SkinStyle == 8)
            {
                SideMarkStart = (short)((ScaleRight + 6));
                SideMarkEnd = (short)((ScaleRight + 14));
            }
            else
            {
                SideMarkStart = (short)(((ScaleRight + 10) + 8));
                SideMarkEnd = (short)(((ScaleRight + 10) + 14));
            }
            for (posi = (System.Int16)0; posi <= (TickCount - 1); posi++)
            {
                x = posi;
                sx = __ConversionFunctions.DINT_TO_INT((int)((ScaleTop + ((posi * PixelsPerTick) + 0.5f))));
                sp.Y = sx;
                sp.X = SideMarkStart;
                _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[0] = (VisuPoint)sp.__getDeepCopy(GlobalContext);
                sp.X = SideMarkEnd;
                _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[1] = (VisuPoint)sp.__getDeepCopy(GlobalContext);
                painter.DrawCurve(ScaleMarkDraw, 1, Viewport, DrawStyle, true, false, ClientData, proxy, GlobalContext);
                if ((SubTickCount > 0))
                {
                    // Minor marks are drawn only between ticks, so the last major tick gets none.
                    if (((x == (TickCount - 1))) == false)
                    {
                        vx = ((float)(sx));
                        vy = __ConversionFunctions.DINT_TO_INT((int)((ScaleTop + (((posi + 1) * PixelsPerTick) + 0.5f))));
                        hx1 = SideMarkStart;
                        // Minor spacing is the gap to the next tick divided by SubTickCount. Ticks
                        // at 46 and 59 with SubTickCount 4 give a spacing of 3.25 and minor marks
                        // at 49.25, 52.5 and 55.75, converted by REAL_TO_INT. Each minor mark is
                        // half as long as a major mark and starts at SideMarkStart, next to the
                        // track.
                        vz = ((float)((vy - vx) / (SubTickCount)));
                        for (hx2 = (System.Int16)1; hx2 <= (SubTickCount - 1); hx2++)
                        {
                            vx = ((float)((vx + vz)));
                            _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[0].Y = __ConversionFunctions.REAL_TO_INT(((float)(vx)));
                            _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[0].X = hx1;
                            _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[1].Y = __ConversionFunctions.REAL_TO_INT(((float)(vx)));
                            _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[1].X = ((short)((hx1 + (((SideMarkEnd - SideMarkStart)) / 2))));
                            painter.DrawCurve(ScaleMarkDraw, 1, Viewport, DrawStyle, true, false, ClientData, proxy, GlobalContext);
                        }
                    }
                }
                // With Span 0 the labels count down from Maximum at the top, matching
                // ComputeMarkerOffset; with Span 1 they count up from Minimum.
                if ((Options.Span == 0))
                {
                    text = ((float)((Settings.Maximum - ((x * ValuePerTick)))));
                }
                else
                {
                    text = ((float)((Settings.Minimum + ((x * ValuePerTick)))));
                }
                // The value goes through a FloatWrapper because SetVariable takes a reference
                // object; the formatter then prints it with the ValueText format.
                FloatWrapper textRef = new FloatWrapper();
                textRef.value = text;
                ValueFormatter.SetVariable(textRef, GlobalContext);
                text = (float)textRef.value;

                // When the client style set is loaded, the translated buffer is filled with
                // BufferPrintf and the TimeoutMs version; otherwise the plain buffer is filled
                // with Printf and the DelayMs version. Either way the label is whatever ends up in
                // TextBuffer.
                if (_globalcontext.Visuelembase.Clients.IsLoaded)
                {
                    ValueFormatter.TextBuffer = TranslatedText.value;
                    ValueFormatter.TextVersion = (_globalcontext.Visuelemswincontrols.AckSettings.TimeoutMs & 4294967295U);
                    ValueFormatter.BufferPrintf(ValueText.Text, GlobalContext);
                }
                else
                {
                    ValueFormatter.TextBuffer = PlainText.value;
                    ValueFormatter.TextVersion = (_globalcontext.Visuelemswincontrols.AckSettings.DelayMs & 4294967295U);
                    ValueFormatter.Printf(ValueText.Text, GlobalContext);
                }
                label = ValueFormatter.TextBuffer;
                // The label box spans from two pixels past the marks to two pixels inside the
                // right edge, and 100 pixels vertically centred on the tick.
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y = (short)((sx - mrk));
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].Y = (short)((sx + mrk));
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y = (short)((sx + mrk));
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].Y = (short)((sx - mrk));
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X = (System.Int16)(SideMarkEnd + 2);
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].X = (System.Int16)(Bounds.Width - 2);
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].X = (System.Int16)(SideMarkEnd + 2);
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X = (System.Int16)(Bounds.Width - 2);
                painter.DrawGlyphs(scalePoints, TextFormat.Format, label, _globalcontext.Visuelembase.Clients.IsLoaded, 4, true, ClientData, proxy, GlobalContext);
            }

            return retValue;
        }

        /// <summary>
        /// Shrinks a quad around its centre to half its width and height, taking [0] as top-left,
        /// [1] as top-right and [2] as bottom-right. For (0,0), (20,0), (20,12), (0,12): width 20
        /// and height 12 give centre (10,6), and the quad becomes (5,3), (15,3), (15,9), (5,9).
        /// Returns false.
        /// </summary>
        public virtual bool ShrinkRectangle(ElementStateArrayStruct rect, IGlobalContext GlobalContext)
        {
            bool retValue = false;
            float cx = 0f;
            float cy = 0f;
            short sz = 0;
            short sz2 = 0;
            float hx1 = 0f;
            float hx2 = 0f;
            float hx3 = 0f;
            float hx4 = 0f;
            sz = (short)((rect.Entries[1].X - rect.Entries[0].X));
            hx1 = ((float)((sz / (2f))));
            sz2 = (short)((rect.Entries[2].Y - rect.Entries[1].Y));
            hx2 = ((float)((sz2 / (2f))));
            hx3 = ((float)((sz / (4f))));
            hx4 = ((float)((sz2 / (4f))));
            cx = ((float)((rect.Entries[0].X + hx1)));
            cy = ((float)((rect.Entries[0].Y + hx2)));
            rect.Entries[0].X = __ConversionFunctions.REAL_TO_INT(((float)((cx - hx3))));
            rect.Entries[0].Y = __ConversionFunctions.REAL_TO_INT(((float)((cy - hx4))));
            rect.Entries[1].X = __ConversionFunctions.REAL_TO_INT(((float)((cx + hx3))));
            rect.Entries[1].Y = __ConversionFunctions.REAL_TO_INT(((float)((cy - hx4))));
            rect.Entries[2].X = __ConversionFunctions.REAL_TO_INT(((float)((cx + hx3))));
            rect.Entries[2].Y = __ConversionFunctions.REAL_TO_INT(((float)((cy + hx4))));
            rect.Entries[3].X = __ConversionFunctions.REAL_TO_INT(((float)((cx - hx3))));
            rect.Entries[3].Y = __ConversionFunctions.REAL_TO_INT(((float)((cy + hx4))));
            return retValue;
        }

        /// <summary>
        /// Paints the slider into ClientData.PaintBuffer in a fixed order: clip region, track,
        /// optional step highlight, thumb, scales, region restore, then the caption. Later items
        /// draw over earlier ones. Nothing is drawn when DrawShape rejects the widened bounds quad.
        /// Returns false.
        /// </summary>
        public override bool OnPaint(long flags, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            bool retValue = false;
            ElementStateArrayStruct scalePoly = new ElementStateArrayStruct(GlobalContext);
            VisuElement heapStack = null;
            ElementStateArrayStruct cloneNewSurroundRect = new ElementStateArrayStruct(GlobalContext);
            ElementStateArrayStruct cloneOldSurroundRect = new ElementStateArrayStruct(GlobalContext);
            VisuRectangle cloneClippingRect = new VisuRectangle(GlobalContext);
            VisuPoint cloneP2Point = new VisuPoint(GlobalContext);
            ColorsStruct cloneRectangle = new ColorsStruct(GlobalContext);
            ColorsStruct cloneRectangle2 = new ColorsStruct(GlobalContext);
            VisuElementProxy proxy = null;
            LookStruct cloneOldSelectState = new LookStruct(GlobalContext);
            ElementLookStruct cloneCircleLineColor = new ElementLookStruct(GlobalContext);

            // get saved data
            proxy = ClientData.PaintBuffer;

            // build surroundings
            FillBoundingRect(Bounds, cloneOldSurroundRect, GlobalContext);
            // An uninflated copy is kept for the caption text, because InflateCorners changes
            // cloneOldSurroundRect in place.
            cloneNewSurroundRect = (ElementStateArrayStruct)cloneOldSurroundRect.__getDeepCopy(GlobalContext);

            _globalcontext.Visuelembase.InflateCorners(cloneOldSurroundRect, Viewport.Style, GlobalContext);

            // The drawing context is passed as the painter to every draw helper below.
            heapStack = ClientData.GlobalData.DrawingContext;

            // calculate clipping region to check for drawing area
            if (heapStack.DrawShape(cloneOldSurroundRect, ClientData, GlobalContext))
            {

                // calculate clipping rectangle
                VisuRectangle __arg1 = new VisuRectangle(GlobalContext);
                // The arguments are reassigned to cloneClippingRect and cloneP2Point, so
                // SetInitialRect fills those objects and the restore step below reuses the same
                // values.
                __arg1 = cloneClippingRect;
                VisuPoint __arg2 = new VisuPoint(GlobalContext);
                __arg2 = cloneP2Point;
                SetInitialRect(proxy, __arg1, __arg2, GlobalContext);
                // draw scale
                DrawLimitMarker(heapStack, proxy, ScaleRect, false, GlobalContext);


                // The highlight appears only while a click beside the thumb is pending in step
                // mode, the same conditions under which UpdateLimitHighlight filled FlashRect.
                if (((PendingDrag && !IsManualControl) && (!(AnimationStep == 0f))))
                {
                    DrawLimitMarker(heapStack, proxy, FlashRect, true, GlobalContext);
                }
                DrawThumb(heapStack, proxy, GlobalContext);

                // Settings.IsEnabled switches all scale ticks and labels; the track and thumb are
                // drawn either way.
                if (Settings.IsEnabled)
                {
                    if ((Options.RowOffset == 0))
                    {
                        if ((Options.Row == 1))
                        {
                            // scale under
                            DrawBottomScale(heapStack, proxy, GlobalContext);
                        }
                        else if ((Options.Row == 0))
                        {
                            // scale over
                            DrawTopScale(heapStack, proxy, GlobalContext);
                        }
                        else
                        {
                            // scale under & over
                            DrawTopScale(heapStack, proxy, GlobalContext);
                            DrawBottomScale(heapStack, proxy, GlobalContext);
                        }
                    }
                    else
                    {
                        if ((Options.Column == 1))
                        {
                            // scale right
                            DrawRightScale(heapStack, proxy, GlobalContext);
                        }
                        else if ((Options.Column == 0))
                        {
                            // scale left
                            DrawLeftScale(heapStack, proxy, GlobalContext);
                        }
                        else
                        {
                            // scale left & right
                            DrawRightScale(heapStack, proxy, GlobalContext);
                            DrawLeftScale(heapStack, proxy, GlobalContext);
                        }
                    }
                }

                // restore clipping rectangle
                VisuRectangle __arg3 = new VisuRectangle(GlobalContext);
                __arg3 = cloneClippingRect;
                VisuPoint __arg4 = new VisuPoint(GlobalContext);
                __arg4 = cloneP2Point;
                // Restores the region that SetInitialRect set up, using the same rectangle and
                // size objects.
                heapStack.DrawRegionOutline(__arg4, __arg3, false, true, false, proxy, GlobalContext);

                // draw text
                if (_globalcontext.Visuelembase.GetStringLength(LabelText.Text, GlobalContext) > 0)
                {
                    heapStack.DrawGlyphs(cloneNewSurroundRect, TextFormat.Format, LabelText.Text, _globalcontext.Visuelembase.Clients.IsLoaded, (TextFormat.FontStyle | TextFormat.FontSize), true, ClientData, proxy, GlobalContext);
                }
            }



            return retValue;
        }

        /// <summary>
        /// Passes the axis-aligned box around ThumbRect to the container's FindElementIndex with
        /// the fixed code 128. The call's result is not used, and the method returns false.
        /// </summary>
        public virtual bool ReportThumbBounds(IVisuElementContainer container, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            bool retValue = false;
            VisuRectangle clipRect = new VisuRectangle(GlobalContext);

            // build clipping area
            clipRect = _globalcontext.Visuelembase.ComputeQuadBounds(ThumbRect, GlobalContext);

            container.FindElementIndex(128, clipRect, GlobalContext);

            return retValue;
        }

        /// <summary>
        /// Keeps a divisor away from zero: any magnitude below 0.00001 becomes ±0.00001 with the
        /// same sign, and zero counts as positive. For example -0.000003 becomes -0.00001, and 0
        /// becomes 0.00001. NaN fails the comparison and passes through unchanged.
        /// </summary>
        public virtual float ClampSmallDelta(float value, IGlobalContext GlobalContext)
        {
            float retValue = 0.0f;

            if (((float)Math.Abs(value)) < 0.00001f)
            {
                if ((value < 0f))
                {
                    retValue = -0.00001f;
                }
                else
                {
                    retValue = 0.00001f;
                }
            }
            else
            {
                retValue = value;
            }

            return retValue;
        }

        /// <summary>
        /// Runs only while ElementState.IsVisible is false, the same state OnUpdateNeeded turns
        /// into a visible element. It reports ThumbRect's shape and tests a copy of ThumbDrawRect
        /// widened by look.Style against the drawing context. If that passes, it fills an ellipse
        /// inside ThumbDrawRect inset by margin on every side. colors and look are copied first so
        /// the caller's objects stay untouched. Returns false.
        /// </summary>
        public virtual bool BuildVisuObject(VisuElementState state, ColorsStruct colors, ElementLookStruct look, short margin, short cellIndex, long options, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            colors = (ColorsStruct)colors.__getDeepCopy(GlobalContext);
            look = (ElementLookStruct)look.__getDeepCopy(GlobalContext);
            bool retValue = false;
            char[] text;
            long length = 0;
            ElementStateArrayStruct handindicator = new ElementStateArrayStruct(GlobalContext);
            ElementStateArrayStruct cloneNewSurroundRect = new ElementStateArrayStruct(GlobalContext);
            ElementStateArrayStruct cloneOldSurroundRect = new ElementStateArrayStruct(GlobalContext);

            if (((ElementState.IsVisible) == false))
            {
                cloneOldSurroundRect = (ElementStateArrayStruct)ThumbRect.__getDeepCopy(GlobalContext);
                ClientData.GlobalData.DrawingContext.NotifyShape(cloneOldSurroundRect, GlobalContext);
                handindicator = (ElementStateArrayStruct)ThumbDrawRect.__getDeepCopy(GlobalContext);
                cloneNewSurroundRect = (ElementStateArrayStruct)handindicator.__getDeepCopy(GlobalContext);
                _globalcontext.Visuelembase.InflateCorners(handindicator, look.Style, GlobalContext);

                _globalcontext.Visuelembase.InsetPoints(cloneNewSurroundRect, margin, margin, margin, margin, GlobalContext);

                if ((ClientData.GlobalData.DrawingContext.DrawShape(handindicator, ClientData, GlobalContext)))
                {
                    ClientData.GlobalData.DrawingContext.DrawEllipse(cloneNewSurroundRect, 0, look, colors, true, ClientData, ClientData.PaintBuffer, GlobalContext);
                }
            }

            return retValue;
        }

        /// <summary>
        /// Dispatches a callback by callbackKind. CodeNine is handled when the cell id matches.
        /// CodeSixteen is handled when element is Target and IsBuildReady holds. CodeOne and
        /// CodeTwo are handled when the coordinates changed, and count a repeat hit otherwise.
        /// CodeFive, CodeSeven, CodeSix and CodeEight step PrimaryBinding by exactly 1, whatever
        /// Increment is. A handled callback returns CalculateElementBounds over the thumb; any
        /// non-zero result overrides the return value.
        /// </summary>
        public virtual long MeasureVisuObject(ClientData2 clientData, VisuElementState oldState, VisuElementState newState, long callbackKind, long parameter, short[] cellIds, IVisualElementIEC element, short row, short cellId, short cellIndex, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            long retValue = 0;
            bool handled = false;
            VisuRectangle clipRect = new VisuRectangle(GlobalContext);
            ElementStateArrayStruct rect = new ElementStateArrayStruct(GlobalContext);
            long result = 0;

            // The default return value when nothing below changes it.
            retValue = _globalcontext.Visuelembase.InputActions.CodeBetaOne & 4294967295U;

            if ((callbackKind == _globalcontext.Visuelembase.InputActions.CodeNine))
            {
                if ((cellIds[(int)cellIndex] == cellId))
                {
                    handled = true;
                }
            }
            else if ((callbackKind == _globalcontext.Visuelembase.InputActions.CodeSixteen))
            {
                if ((element == Target))
                {
                    if (IsBuildReady(GlobalContext))
                    {
                        handled = true;
                    }
                }
            }
            else if ((callbackKind == _globalcontext.Visuelembase.InputActions.CodeOne) || (callbackKind == _globalcontext.Visuelembase.InputActions.CodeTwo))
            {
                if ((!(_globalcontext.Visuelembase.AreCoordinatesEqual(oldState, newState, row, cellId, cellIndex, GlobalContext))))
                {
                    if ((IsBuildReady(GlobalContext)))
                    {
                        handled = true;
                    }
                }
                else
                {
                    // A repeat on the same coordinates bumps HitCount, wrapping at 32 bits; the
                    // changed checksum makes GetUpdateRects repaint the element.
                    HitCount = ((HitCount + 1) & 4294967295U);
                    result = _globalcontext.Visuelembase.InputActions.CodeBetaOne & 4294967295U;
                }
            }
            else if ((callbackKind == _globalcontext.Visuelembase.InputActions.CodeFive))
            {
                // Horizontal layout only. CodeFive lowers the value by 1 when ColumnOffset is 0
                // and raises it when Maximum is at the left, so the thumb moves left either way.
                // At the limit the key is reported unhandled.
                if ((Options.RowOffset == 0))
                {
                    if ((_globalcontext.Visuelembase.AreCoordinatesEqual(oldState, newState, row, cellId, cellIndex, GlobalContext)))
                    {
                        if ((IsBuildReady(GlobalContext)))
                        {
                            if ((Options.ColumnOffset == 0))
                            {
                                if (((PrimaryBinding.GetValue(GlobalContext) > Settings.Minimum)))
                                {
                                    if (((PrimaryBinding) == _globalcontext.Visuelembase.Elements.Null) == false)
                                    {
                                        PrimaryBinding.SetValue(((float)((PrimaryBinding.GetValue(GlobalContext) - 1))), GlobalContext);
                                        handled = true;
                                        result = _globalcontext.Visuelembase.InputActions.CodeBetaFive & 4294967295U;
                                    }
                                }
                                else
                                {
                                    handled = false;
                                    result = _globalcontext.Visuelembase.InputActions.CodeBetaOne & 4294967295U;
                                }
                            }
                            else
                            {
                                if (((PrimaryBinding.GetValue(GlobalContext) < Settings.Maximum)))
                                {
                                    if (((PrimaryBinding) == _globalcontext.Visuelembase.Elements.Null) == false)
                                    {
                                        PrimaryBinding.SetValue(((float)((PrimaryBinding.GetValue(GlobalContext) + 1))), GlobalContext);
                                        handled = true;
                                        result = _globalcontext.Visuelembase.InputActions.CodeBetaFive & 4294967295U;
                                    }
                                }
                                else
                                {
                                    handled = false;
                                    result = _globalcontext.Visuelembase.InputActions.CodeBetaOne & 4294967295U;
                                }
                            }
                        }
                    }
                }
            }
            else if ((callbackKind == _globalcontext.Visuelembase.InputActions.CodeSeven))
            {
                // The opposite of CodeFive: in the horizontal layout the thumb moves right
                // whichever direction the values run.
                if ((Options.RowOffset == 0))
                {
                    if ((_globalcontext.Visuelembase.AreCoordinatesEqual(oldState, newState, row, cellId, cellIndex, GlobalContext)))
                    {
                        if ((IsBuildReady(GlobalContext)))
                        {
                            if ((Options.ColumnOffset == 0))
                            {
                                if (((PrimaryBinding.GetValue(GlobalContext) < Settings.Maximum)))
                                {
                                    if (((PrimaryBinding) == _globalcontext.Visuelembase.Elements.Null) == false)
                                    {
                                        PrimaryBinding.SetValue(((float)((PrimaryBinding.GetValue(GlobalContext) + 1))), GlobalContext);
                                        handled = true;
                                        result = _globalcontext.Visuelembase.InputActions.CodeBetaFive & 4294967295U;
                                    }
                                }
                                else
                                {
                                    handled = false;
                                    result = _globalcontext.Visuelembase.InputActions.CodeBetaOne & 4294967295U;
                                }
                            }
                            else
                            {
                                if (((PrimaryBinding.GetValue(GlobalContext) > Settings.Minimum)))
                                {
                                    if (((PrimaryBinding) == _globalcontext.Visuelembase.Elements.Null) == false)
                                    {
                                        PrimaryBinding.SetValue(((float)((PrimaryBinding.GetValue(GlobalContext) - 1))), GlobalContext);
                                        handled = true;
                                        result = _globalcontext.Visuelembase.InputActions.CodeBetaFive & 4294967295U;
                                    }
                                }
                                else
                                {
                                    handled = false;
                                    result = _globalcontext.Visuelembase.InputActions.CodeBetaOne & 4294967295U;
                                }
                            }
                        }
                    }
                }
            }
            else if ((callbackKind == _globalcontext.Visuelembase.InputActions.CodeSix))
            {
                // Vertical layout only. CodeSix lowers the value with Span 1 and raises it with
                // Span 0, so the thumb moves up in both cases.
                if ((Options.RowOffset == 1))
                {
                    if ((_globalcontext.Visuelembase.AreCoordinatesEqual(oldState, newState, row, cellId, cellIndex, GlobalContext)))
                    {
                        if ((IsBuildReady(GlobalContext)))
                        {
                            if ((Options.Span == 1))
                            {
                                if (((PrimaryBinding.GetValue(GlobalContext) > Settings.Minimum)))
                                {
                                    if (((PrimaryBinding) == _globalcontext.Visuelembase.Elements.Null) == false)
                                    {
                                        PrimaryBinding.SetValue(((float)((PrimaryBinding.GetValue(GlobalContext) - 1))), GlobalContext);
                                        handled = true;
                                        result = _globalcontext.Visuelembase.InputActions.CodeBetaFive & 4294967295U;
                                    }
                                }
                                else
                                {
                                    handled = false;
                                    result = _globalcontext.Visuelembase.InputActions.CodeBetaOne & 4294967295U;
                                }
                            }
                            else
                            {
                                if (((PrimaryBinding.GetValue(GlobalContext) < Settings.Maximum)))
                                {
                                    if (((PrimaryBinding) == _globalcontext.Visuelembase.Elements.Null) == false)
                                    {
                                        PrimaryBinding.SetValue(((float)((PrimaryBinding.GetValue(GlobalContext) + 1))), GlobalContext);
                                        handled = true;
                                        result = _globalcontext.Visuelembase.InputActions.CodeBetaFive & 4294967295U;
                                    }
                                }
                                else
                                {
                                    handled = false;
                                    result = _globalcontext.Visuelembase.InputActions.CodeBetaOne & 4294967295U;
                                }
                            }
                        }
                    }
                }
            }
            else if ((callbackKind == _globalcontext.Visuelembase.InputActions.CodeEight))
            {
                // The opposite of CodeSix: in the vertical layout the thumb moves down.
                if ((Options.RowOffset == 1))
                {
                    if ((_globalcontext.Visuelembase.AreCoordinatesEqual(oldState, newState, row, cellId, cellIndex, GlobalContext)))
                    {
                        if ((IsBuildReady(GlobalContext)))
                        {
                            if ((Options.Span == 1))
                            {
                                if (((PrimaryBinding.GetValue(GlobalContext) < Settings.Maximum)))
                                {
                                    if (((PrimaryBinding) == _globalcontext.Visuelembase.Elements.Null) == false)
                                    {
                                        PrimaryBinding.SetValue(((float)((PrimaryBinding.GetValue(GlobalContext) + 1))), GlobalContext);
                                        handled = true;
                                        result = _globalcontext.Visuelembase.InputActions.CodeBetaFive & 4294967295U;
                                    }
                                }
                                else
                                {
                                    handled = false;
                                    result = _globalcontext.Visuelembase.InputActions.CodeBetaOne & 4294967295U;
                                }
                            }
                            else
                            {
                                if (((PrimaryBinding.GetValue(GlobalContext) > Settings.Minimum)))
                                {
                                    if (((PrimaryBinding) == _globalcontext.Visuelembase.Elements.Null) == false)
                                    {
                                        PrimaryBinding.SetValue(((float)((PrimaryBinding.GetValue(GlobalContext) - 1))), GlobalContext);
                                        handled = true;
                                        result = _globalcontext.Visuelembase.InputActions.CodeBetaFive & 4294967295U;
                                    }
                                }
                                else
                                {
                                    handled = false;
                                    result = _globalcontext.Visuelembase.InputActions.CodeBetaOne & 4294967295U;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                handled = false;
                result = _globalcontext.Visuelembase.InputActions.CodeBetaOne & 4294967295U;
            }

            // A handled callback ties newState to this element and reports bounds built from the
            // thumb as last drawn.
            if ((IsBuildReady(GlobalContext) && handled))
            {
                newState.Element = this;
                VisuRectangle __rc1 = _globalcontext.Visuelembase.ComputeQuadBounds(ThumbDrawRect, GlobalContext);
                retValue = _globalcontext.Visuelembase.CalculateElementBounds(ClientData, newState, __rc1, row, cellId, cellIndex, GlobalContext) & 4294967295U;
            }

            // Only the key steps set result; every other callback keeps the registration's result,
            // or CodeBetaOne when it handled nothing.
            if ((result != 0))
            {
                // A non-zero result from the branches above replaces whatever the bounds
                // calculation returned.
                retValue = result & 4294967295U;
            }

            return retValue;
        }

        /// <summary>
        /// Runs on a mouse down beside the thumb, only in step mode (AnimationStep non-zero and not
        /// manual). It copies the track into FlashRect and cuts it to the part between the clicked
        /// side and the thumb, then sets the step direction. With ColumnOffset 0, a click left of
        /// the thumb sets DecreaseFlag and ends FlashRect at the thumb's left X. Reversed layouts
        /// swap the flags. A click within the thumb's span sets no flag.
        /// </summary>
        public virtual void UpdateLimitHighlight(ElementStateArrayStruct thumb, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            if ((((AnimationStep != 0f)) && (!(IsManualControl))))
            {
                // The highlight starts as the whole track, and only the edge facing the thumb is
                // moved below.
                FlashRect = (ElementStateArrayStruct)ScaleRect.__getDeepCopy(GlobalContext);

                if ((Options.RowOffset == 0))
                {
                    if ((Options.ColumnOffset == 0))
                    {
                        if ((LastPointerPoint.X < thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X))
                        {
                            DecreaseFlag = true;
                            FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X = thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X;
                            FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].X = thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X;
                            // In style 8 the highlight reaches MarkHalfSize further, up to the
                            // thumb centre.
                            if ((SkinStyle == 8))
                            {
                                FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X = (System.Int16)((FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X + MarkHalfSize));
                                FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].X = (System.Int16)((FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].X + MarkHalfSize));
                            }
                        }
                        else
                        {
                            if ((thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X < LastPointerPoint.X))
                            {
                                IncreaseFlag = true;
                                FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X = thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X;
                                FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].X = thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X;
                                if ((SkinStyle == 8))
                                {
                                    FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X = (System.Int16)((FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X - MarkHalfSize));
                                    FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].X = (System.Int16)((FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].X - MarkHalfSize));
                                }
                            }
                        }
                    }
                    else
                    {
                        if ((LastPointerPoint.X < thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X))
                        {
                            IncreaseFlag = true;
                            FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X = thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X;
                            FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].X = thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X;
                            if ((SkinStyle == 8))
                            {
                                FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X = (System.Int16)((FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X + MarkHalfSize));
                                FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].X = (System.Int16)((FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].X + MarkHalfSize));
                            }
                        }
                        else
                        {
                            if ((thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X < LastPointerPoint.X))
                            {
                                DecreaseFlag = true;
                                FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X = thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X;
                                FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].X = thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X;
                                if ((SkinStyle == 8))
                                {
                                    FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X = (System.Int16)((FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X - MarkHalfSize));
                                    FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].X = (System.Int16)((FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].X - MarkHalfSize));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Vertical layout: with Span 1, values grow downward, so a click above the
                    // thumb lowers the value and a click below raises it.
                    if ((Options.Span == 1))
                    {
                        if ((LastPointerPoint.Y < thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y))
                        {
                            DecreaseFlag = true;
                            FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y = thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y;
                            FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].Y = thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y;
                            if ((SkinStyle == 8))
                            {
                                FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y = (System.Int16)((FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y + MarkHalfSize));
                                FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].Y = (System.Int16)((FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].Y + MarkHalfSize));
                            }
                        }
                        else
                        {
                            if ((thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y < LastPointerPoint.Y))
                            {
                                IncreaseFlag = true;
                                FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y = thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y;
                                FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].Y = thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y;
                                if ((SkinStyle == 8))
                                {
                                    FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y = (System.Int16)((FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y - MarkHalfSize));
                                    FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].Y = (System.Int16)((FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].Y - MarkHalfSize));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Span 0 puts Maximum at the top, so a click above the thumb raises the
                        // value and a click below lowers it.
                        if ((LastPointerPoint.Y < thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y))
                        {
                            IncreaseFlag = true;
                            FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y = thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y;
                            FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].Y = thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y;
                            if ((SkinStyle == 8))
                            {
                                FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y = (System.Int16)((FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y + MarkHalfSize));
                                FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].Y = (System.Int16)((FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].Y + MarkHalfSize));
                            }
                        }
                        else
                        {
                            if ((thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y < LastPointerPoint.Y))
                            {
                                DecreaseFlag = true;
                                FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y = thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y;
                                FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].Y = thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y;
                                if ((SkinStyle == 8))
                                {
                                    FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y = (System.Int16)((FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y - MarkHalfSize));
                                    FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].Y = (System.Int16)((FlashRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].Y - MarkHalfSize));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of DrawRightScale for the left side of a vertical track. Minor marks start at
        /// SideMarkEnd, next to the track, and run half the mark length outward. Labels fill the
        /// box from x = 2 to two pixels before SideMarkStart, 100 pixels tall around each tick.
        /// Returns false.
        /// </summary>
        public virtual bool DrawLeftScale(VisuElement painter, VisuElementProxy proxy, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            bool retValue = false;
            short posi = 0;
            short x = 0;
            short sx = 0;
            short sy = 0;
            VisuPoint sp = new VisuPoint(GlobalContext);
            ElementStateArrayStruct scalePoints = new ElementStateArrayStruct(GlobalContext);
            float text = 0f;
            char[] label;
            short mrk = 50;
            float vx = 0f;
            float vy = 0f;
            float vz = 0f;
            short hx1 = 0;
            short hx2 = 0;

            ScaleMarkDraw.Flags = 2;
            ScaleMarkDraw.Items = _globalcontext.Visuelemswincontrols.HandlerTable.Handlers;
            // ScaleLeft 40 gives marks at 26..34 for style 8 and 15..21 otherwise.
            if (SkinStyle == 8)
            {
                SideMarkStart = (short)((ScaleLeft - 14));
                SideMarkEnd = (short)((ScaleLeft - 6));
            }
            else
            {
                SideMarkStart = (short)(((ScaleLeft - 11) - 14));
                SideMarkEnd = (short)(((ScaleLeft - 11) - 8));
            }
            for (posi = (System.Int16)0; posi <= (TickCount - 1); posi++)
            {
                x = posi;
                sy = __ConversionFunctions.DINT_TO_INT((int)((ScaleTop + ((posi * PixelsPerTick) + 0.5f))));
                sp.Y = sy;
                sp.X = SideMarkStart;
                _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[0] = (VisuPoint)sp.__getDeepCopy(GlobalContext);
                sp.X = SideMarkEnd;
                _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[1] = (VisuPoint)sp.__getDeepCopy(GlobalContext);
                painter.DrawCurve(ScaleMarkDraw, 1, Viewport, DrawStyle, true, false, ClientData, proxy, GlobalContext);
                if ((SubTickCount > 0))
                {
                    if (((x == (TickCount - 1))) == false)
                    {
                        vx = ((float)(sy));
                        vy = __ConversionFunctions.DINT_TO_INT((int)((ScaleTop + (((posi + 1) * PixelsPerTick) + 0.5f))));
                        hx1 = SideMarkEnd;
                        vz = ((float)((vy - vx) / (SubTickCount)));
                        for (hx2 = (System.Int16)1; hx2 <= (SubTickCount - 1); hx2++)
                        {
                            vx = ((float)((vx + vz)));
                            _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[0].Y = __ConversionFunctions.REAL_TO_INT(((float)(vx)));
                            _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[0].X = hx1;
                            _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[1].Y = __ConversionFunctions.REAL_TO_INT(((float)(vx)));
                            _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[1].X = ((short)((hx1 - (((SideMarkEnd - SideMarkStart)) / 2))));
                            painter.DrawCurve(ScaleMarkDraw, 1, Viewport, DrawStyle, true, false, ClientData, proxy, GlobalContext);
                        }
                    }
                }
                if ((Options.Span == 0))
                {
                    text = ((float)((Settings.Maximum - ((x * ValuePerTick)))));
                }
                else
                {
                    text = ((float)((Settings.Minimum + ((x * ValuePerTick)))));
                }
                FloatWrapper textRef = new FloatWrapper();
                textRef.value = text;
                ValueFormatter.SetVariable(textRef, GlobalContext);
                text = (float)textRef.value;

                if (_globalcontext.Visuelembase.Clients.IsLoaded)
                {
                    ValueFormatter.TextBuffer = TranslatedText.value;
                    ValueFormatter.TextVersion = (_globalcontext.Visuelemswincontrols.AckSettings.TimeoutMs & 4294967295U);
                    ValueFormatter.BufferPrintf(ValueText.Text, GlobalContext);
                }
                else
                {
                    ValueFormatter.TextBuffer = PlainText.value;
                    ValueFormatter.TextVersion = (_globalcontext.Visuelemswincontrols.AckSettings.DelayMs & 4294967295U);
                    ValueFormatter.Printf(ValueText.Text, GlobalContext);
                }
                label = ValueFormatter.TextBuffer;
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y = (short)((sy - mrk));
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].Y = (short)((sy + mrk));
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y = (short)((sy + mrk));
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].Y = (short)((sy - mrk));
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X = (System.Int16)2;
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].X = (System.Int16)(SideMarkStart - 2);
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].X = (System.Int16)2;
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X = (System.Int16)(SideMarkStart - 2);

                painter.DrawGlyphs(scalePoints, TextFormat.Format, label, _globalcontext.Visuelembase.Clients.IsLoaded, 6, true, ClientData, proxy, GlobalContext);
            }

            return retValue;
        }

        /// <summary>
        /// Takes no action and returns false.
        /// </summary>
        public virtual bool Disarm(bool initialize, IGlobalContext GlobalContext)
        {
            bool retValue = false;


            return retValue;
        }

        /// <summary>
        /// Draws the scale below a horizontal track. Tick i lies at ScaleLeft + i * PixelsPerTick,
        /// rounded by adding 0.5 and truncating. Each label sits in a box 200 pixels wide centred
        /// on its tick, from two pixels below the marks down to two pixels above the element's
        /// bottom. Minor marks hang from AxisMarkStart at half length. Returns false.
        /// </summary>
        public virtual bool DrawBottomScale(VisuElement painter, VisuElementProxy proxy, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            bool retValue = false;
            short posi = 0;
            short x = 0;
            short sx = 0;
            short sy = 0;
            VisuPoint sp = new VisuPoint(GlobalContext);
            ElementStateArrayStruct scalePoints = new ElementStateArrayStruct(GlobalContext);
            float text = 0f;
            char[] label;
            short mrk = 100;
            float vx = 0f;
            float vy = 0f;
            float vz = 0f;
            short hx1 = 0;
            short hx2 = 0;

            ScaleMarkDraw.Flags = 2;
            ScaleMarkDraw.Items = _globalcontext.Visuelemswincontrols.HandlerTable.Handlers;
            // ScaleBottom 32 gives marks at 38..46 for style 8 and 50..56 otherwise.
            if (SkinStyle == 8)
            {
                AxisMarkStart = (short)((ScaleBottom + 6));
                AxisMarkEnd = (short)((ScaleBottom + 14));
            }
            else
            {
                AxisMarkStart = (short)(((ScaleBottom + 10) + 8));
                AxisMarkEnd = (short)(((ScaleBottom + 10) + 14));
            }
            for (posi = (System.Int16)0; posi <= (TickCount - 1); posi++)
            {
                x = posi;
                sx = __ConversionFunctions.DINT_TO_INT((int)((ScaleLeft + ((posi * PixelsPerTick) + 0.5f))));
                sp.X = sx;
                sp.Y = AxisMarkStart;
                _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[0] = (VisuPoint)sp.__getDeepCopy(GlobalContext);
                sp.Y = AxisMarkEnd;
                _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[1] = (VisuPoint)sp.__getDeepCopy(GlobalContext);
                painter.DrawCurve(ScaleMarkDraw, 1, Viewport, DrawStyle, true, false, ClientData, proxy, GlobalContext);
                if ((SubTickCount > 0))
                {
                    if (((x == (TickCount - 1))) == false)
                    {
                        vx = ((float)(sx));
                        vy = __ConversionFunctions.DINT_TO_INT((int)((ScaleLeft + (((posi + 1) * PixelsPerTick) + 0.5f))));
                        hx1 = AxisMarkStart;
                        vz = ((float)((vy - vx) / (SubTickCount)));
                        for (hx2 = (System.Int16)1; hx2 <= (SubTickCount - 1); hx2++)
                        {
                            vx = ((float)((vx + vz)));
                            _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[0].X = __ConversionFunctions.REAL_TO_INT(((float)(vx)));
                            _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[0].Y = hx1;
                            _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[1].X = __ConversionFunctions.REAL_TO_INT(((float)(vx)));
                            _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[1].Y = ((short)((hx1 + (((AxisMarkEnd - AxisMarkStart)) / 2))));
                            painter.DrawCurve(ScaleMarkDraw, 1, Viewport, DrawStyle, true, false, ClientData, proxy, GlobalContext);
                        }
                    }
                }
                // With ColumnOffset 1 the labels count down from Maximum at the left, matching the
                // thumb mapping in ComputeMarkerOffset.
                if ((Options.ColumnOffset == 1))
                {
                    text = ((float)((Settings.Maximum - ((x * ValuePerTick)))));
                }
                else
                {
                    text = ((float)((Settings.Minimum + ((x * ValuePerTick)))));
                }
                FloatWrapper textRef = new FloatWrapper();
                textRef.value = text;
                ValueFormatter.SetVariable(textRef, GlobalContext);
                text = (float)textRef.value;

                if (_globalcontext.Visuelembase.Clients.IsLoaded)
                {
                    ValueFormatter.TextBuffer = TranslatedText.value;
                    ValueFormatter.TextVersion = (_globalcontext.Visuelemswincontrols.AckSettings.TimeoutMs & 4294967295U);
                    ValueFormatter.BufferPrintf(ValueText.Text, GlobalContext);
                }
                else
                {
                    ValueFormatter.TextBuffer = PlainText.value;
                    ValueFormatter.TextVersion = (_globalcontext.Visuelemswincontrols.AckSettings.DelayMs & 4294967295U);
                    ValueFormatter.Printf(ValueText.Text, GlobalContext);
                }
                label = ValueFormatter.TextBuffer;
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X = (short)((sx - mrk));
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].X = (short)((sx + mrk));
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].X = (short)((sx - mrk));
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X = (short)((sx + mrk));
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y = (System.Int16)(AxisMarkEnd + 2);
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].Y = (System.Int16)(Bounds.Height - 2);
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y = (System.Int16)(Bounds.Height - 2);
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].Y = (System.Int16)(AxisMarkEnd + 2);

                painter.DrawGlyphs(scalePoints, TextFormat.Format, label, _globalcontext.Visuelembase.Clients.IsLoaded, 1, true, ClientData, proxy, GlobalContext);
            }

            return retValue;
        }

        /// <summary>
        /// Draws the scale above a horizontal track. Minor marks start at AxisMarkEnd, next to the
        /// track, and run upward at half length. Labels fill the band from y = 2 to two pixels
        /// above AxisMarkStart, 200 pixels wide around each tick. Returns false.
        /// </summary>
        public virtual bool DrawTopScale(VisuElement painter, VisuElementProxy proxy, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            bool retValue = false;
            short posi = 0;
            short x = 0;
            short sx = 0;
            short sy = 0;
            VisuPoint sp = new VisuPoint(GlobalContext);
            ElementStateArrayStruct scalePoints = new ElementStateArrayStruct(GlobalContext);
            float text = 0f;
            char[] label;
            short mrk = 100;
            float vx = 0f;
            float vy = 0f;
            float vz = 0f;
            short hx1 = 0;
            short hx2 = 0;

            ScaleMarkDraw.Flags = 2;
            ScaleMarkDraw.Items = _globalcontext.Visuelemswincontrols.HandlerTable.Handlers;
            // ScaleTop 40 gives marks at 26..34 for style 8 and 15..21 otherwise.
            if (SkinStyle == 8)
            {
                AxisMarkStart = (short)((ScaleTop - 14));
                AxisMarkEnd = (short)((ScaleTop - 6));
            }
            else
            {
                AxisMarkStart = (short)(((ScaleTop - 11) - 14));
                AxisMarkEnd = (short)(((ScaleTop - 11) - 8));
            }
            for (posi = (System.Int16)0; posi <= (TickCount - 1); posi++)
            {
                x = posi;
                sx = __ConversionFunctions.DINT_TO_INT((int)((ScaleLeft + ((posi * PixelsPerTick) + 0.5f))));
                sp.X = sx;
                sp.Y = AxisMarkStart;
                _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[0] = (VisuPoint)sp.__getDeepCopy(GlobalContext);
                sp.Y = AxisMarkEnd;
                _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[1] = (VisuPoint)sp.__getDeepCopy(GlobalContext);
                painter.DrawCurve(ScaleMarkDraw, 1, Viewport, DrawStyle, true, false, ClientData, proxy, GlobalContext);
                if ((SubTickCount > 0))
                {
                    if (((x == (TickCount - 1))) == false)
                    {
                        vx = ((float)(sx));
                        vy = __ConversionFunctions.DINT_TO_INT((int)((ScaleLeft + (((posi + 1) * PixelsPerTick) + 0.5f))));
                        hx1 = AxisMarkEnd;
                        vz = ((float)((vy - vx) / (SubTickCount)));
                        for (hx2 = (System.Int16)1; hx2 <= (SubTickCount - 1); hx2++)
                        {
                            vx = ((float)((vx + vz)));
                            _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[0].X = __ConversionFunctions.REAL_TO_INT(((float)(vx)));
                            _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[0].Y = hx1;
                            _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[1].X = __ConversionFunctions.REAL_TO_INT(((float)(vx)));
                            _globalcontext.Visuelemswincontrols.HandlerTable.Handlers[1].Y = ((short)((hx1 - (((AxisMarkEnd - AxisMarkStart)) / 2))));
                            painter.DrawCurve(ScaleMarkDraw, 1, Viewport, DrawStyle, true, false, ClientData, proxy, GlobalContext);
                        }
                    }
                }
                if ((Options.ColumnOffset == 1))
                {
                    text = ((float)((Settings.Maximum - ((x * ValuePerTick)))));
                }
                else
                {
                    text = ((float)((Settings.Minimum + ((x * ValuePerTick)))));
                }
                FloatWrapper textRef = new FloatWrapper();
                textRef.value = text;
                ValueFormatter.SetVariable(textRef, GlobalContext);
                text = (float)textRef.value;

                if (_globalcontext.Visuelembase.Clients.IsLoaded)
                {
                    ValueFormatter.TextBuffer = TranslatedText.value;
                    ValueFormatter.TextVersion = (_globalcontext.Visuelemswincontrols.AckSettings.TimeoutMs & 4294967295U);
                    ValueFormatter.BufferPrintf(ValueText.Text, GlobalContext);
                }
                else
                {
                    ValueFormatter.TextBuffer = PlainText.value;
                    ValueFormatter.TextVersion = (_globalcontext.Visuelemswincontrols.AckSettings.DelayMs & 4294967295U);
                    ValueFormatter.Printf(ValueText.Text, GlobalContext);
                }
                label = ValueFormatter.TextBuffer;
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X = (short)((sx - mrk));
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].X = (short)((sx + mrk));
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].X = (short)((sx - mrk));
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X = (short)((sx + mrk));
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y = (System.Int16)2;
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].Y = (System.Int16)(AxisMarkStart - 2);
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y = (System.Int16)(AxisMarkStart - 2);
                scalePoints.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].Y = (System.Int16)2;

                painter.DrawGlyphs(scalePoints, TextFormat.Format, label, _globalcontext.Visuelembase.Clients.IsLoaded, 9, true, ClientData, proxy, GlobalContext);
            }

            return retValue;
        }

        /// <summary>
        /// Stores the visualisation, then runs the one-time layout in AttachVisualisation. Returns
        /// false.
        /// </summary>
        public override bool Initialize(IVisualisationIEC visualisation, IGlobalContext GlobalContext)
        {
            bool retValue = false;
            Visualisation = visualisation;

            AttachVisualisation(visualisation, GlobalContext);


            return retValue;
        }

        /// <summary>
        /// Insets a quad by 2 pixels on every side, with [0] as top-left, [1] top-right, [2]
        /// bottom-right and [3] bottom-left. For example (10,10) to (30,20) becomes (12,12) to
        /// (28,18). Returns false.
        /// </summary>
        public virtual bool AdjustRectForFocus(ElementStateArrayStruct rect, IGlobalContext GlobalContext)
        {
            bool retValue = false;

            rect.Entries[0].X = (System.Int16)((rect.Entries[0].X + 2));
            rect.Entries[0].Y = (System.Int16)((rect.Entries[0].Y + 2));
            rect.Entries[1].X = (System.Int16)((rect.Entries[1].X - 2));
            rect.Entries[1].Y = (System.Int16)((rect.Entries[1].Y + 2));
            rect.Entries[2].X = (System.Int16)((rect.Entries[2].X - 2));
            rect.Entries[2].Y = (System.Int16)((rect.Entries[2].Y - 2));
            rect.Entries[3].X = (System.Int16)((rect.Entries[3].X + 2));
            rect.Entries[3].Y = (System.Int16)((rect.Entries[3].Y - 2));

            return retValue;
        }

        /// <summary>
        /// Returns the axis-aligned box around the inclusive Bounds quad, so a width of 100
        /// starting at 10 covers X 10..109.
        /// </summary>
        public override IVisuStructSimpleRectangle GetSurroundingRect(IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            IVisuStructSimpleRectangle retValue = new VisuRectangle(GlobalContext);
            ElementStateArrayStruct rect = new ElementStateArrayStruct(GlobalContext);
            FillBoundingRect(Bounds, rect, GlobalContext);

            // build return rectangle
            retValue = _globalcontext.Visuelembase.ComputeQuadBounds(rect, GlobalContext);

            return retValue;
        }

        /// <summary>
        /// Called on every mouse down so that the direction from an earlier press cannot carry
        /// over.
        /// </summary>
        public virtual void ClearDirectionFlags(IGlobalContext GlobalContext)
        {
            IncreaseFlag = false;
            DecreaseFlag = false;
        }

        /// <summary>
        /// Always marks the element as non-static, so it stays in the repaint path, and returns
        /// false.
        /// </summary>
        public override bool SetStaticState(IGlobalContext GlobalContext)
        {
            bool retValue = false;

            IsStatic = false;
            return retValue;
        }

        /// <summary>
        /// Draws a track-shaped quad from a copy of marker, so the caller's quad stays unchanged.
        /// Style 8 fills an ellipse in ColorScheme.Third. When highlighted it uses ColorAdd(Third,
        /// 215) on a quad inset by 2; otherwise MarkRect is filled in Second on top. Other styles
        /// draw two fills. The first is the quad pulled in by one pixel on its right and bottom
        /// edges, in DrawStyle.Background, or ColorAdd 90 when highlighted. The second is the quad
        /// inset by one pixel on all sides, in ColorAdd 220, or 170 when highlighted.
        /// </summary>
        public virtual void DrawLimitMarker(VisuElement painter, VisuElementProxy proxy, ElementStateArrayStruct marker, bool highlight, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            marker = (ElementStateArrayStruct)marker.__getDeepCopy(GlobalContext);
            ColorsStruct colors = new ColorsStruct(GlobalContext);
            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            ElementStateArrayStruct rect = new ElementStateArrayStruct(GlobalContext);
            rect = (ElementStateArrayStruct)marker.__getDeepCopy(GlobalContext);

            if ((SkinStyle == 8))
            {
                colors.Foreground = (ColorScheme.Third & 4294967295U);
                colors.Background = (ColorScheme.Third & 4294967295U);
                if (highlight)
                {
                    colors.Foreground = (_globalcontext.Visuelembase.ColorAdd(colors.Foreground, 215, GlobalContext) & 4294967295U);
                    colors.Background = (colors.Foreground & 4294967295U);
                    AdjustRectForFocus(rect, GlobalContext);
                }
                ClientData.GlobalData.DrawingContext.DrawEllipse(rect, 1, look, colors, true, ClientData, proxy, GlobalContext);
                if ((highlight == false))
                {
                    colors.Foreground = (ColorScheme.Second & 4294967295U);
                    colors.Background = (ColorScheme.Second & 4294967295U);
                    ClientData.GlobalData.DrawingContext.DrawEllipse(MarkRect, 1, look, colors, true, ClientData, proxy, GlobalContext);
                }
            }
            else
            {
                // The paired +1 and -1 steps net out. For (10,10), (50,10), (50,16), (10,16), the
                // first fill covers (10,10) to (49,15) and the second (11,11) to (49,15).
                rect.Entries[0].X = (System.Int16)((rect.Entries[0].X + 1));
                rect.Entries[0].Y = (System.Int16)((rect.Entries[0].Y + 1));
                rect.Entries[1].Y = (System.Int16)((rect.Entries[1].Y + 1));
                rect.Entries[3].X = (System.Int16)((rect.Entries[3].X + 1));
                colors.Foreground = (DrawStyle.Background & 4294967295U);
                colors.Background = (DrawStyle.Background & 4294967295U);
                if (highlight)
                {
                    colors.Foreground = (_globalcontext.Visuelembase.ColorAdd(DrawStyle.Background, 90, GlobalContext) & 4294967295U);
                    colors.Background = (colors.Foreground & 4294967295U);
                }
                rect.Entries[0].X = (System.Int16)((rect.Entries[0].X - 1));
                rect.Entries[0].Y = (System.Int16)((rect.Entries[0].Y - 1));
                rect.Entries[1].X = (System.Int16)((rect.Entries[1].X - 1));
                rect.Entries[1].Y = (System.Int16)((rect.Entries[1].Y - 1));
                rect.Entries[2].X = (System.Int16)((rect.Entries[2].X - 1));
                rect.Entries[2].Y = (System.Int16)((rect.Entries[2].Y - 1));
                rect.Entries[3].X = (System.Int16)((rect.Entries[3].X - 1));
                rect.Entries[3].Y = (System.Int16)((rect.Entries[3].Y - 1));
                ClientData.GlobalData.DrawingContext.DrawEllipse(rect, 0, look, colors, true, ClientData, proxy, GlobalContext);
                colors.Background = (_globalcontext.Visuelembase.ColorAdd(DrawStyle.Background, 220, GlobalContext) & 4294967295U);
                colors.Foreground = (colors.Background & 4294967295U);
                if (highlight)
                {
                    colors.Foreground = (_globalcontext.Visuelembase.ColorAdd(DrawStyle.Background, 170, GlobalContext) & 4294967295U);
                    colors.Background = (colors.Foreground & 4294967295U);
                }
                rect.Entries[0].X = (System.Int16)((rect.Entries[0].X + 1));
                rect.Entries[0].Y = (System.Int16)((rect.Entries[0].Y + 1));
                rect.Entries[1].Y = (System.Int16)((rect.Entries[1].Y + 1));
                rect.Entries[3].X = (System.Int16)((rect.Entries[3].X + 1));
                ClientData.GlobalData.DrawingContext.DrawEllipse(rect, 0, look, colors, true, ClientData, proxy, GlobalContext);
            }
        }

        /// <summary>
        /// Pixel offset of the thumb centre from ScaleLeft or ScaleTop. delta is value per pixel,
        /// and both divisions go through ClampSmallDelta, so a zero-length track or empty range
        /// cannot divide by zero. Example: range 0..100 on a track from 10 to 150 gives delta 100 /
        /// 140 ≈ 0.714, and CurrentValue 25 gives 25 / 0.714 = 35 pixels. Reversed layouts measure
        /// from Maximum instead.
        /// </summary>
        public virtual short ComputeMarkerOffset(IGlobalContext GlobalContext)
        {
            short retValue = 0;
            float delta = 0f;

            if ((Options.RowOffset == 0))
            {
                delta = ((float)(((Settings.Maximum - Settings.Minimum)) / ClampSmallDelta(((float)((ScaleRight - ScaleLeft))), GlobalContext)));
                if ((Options.ColumnOffset == 1))
                {
                    retValue = __ConversionFunctions.REAL_TO_INT(((float)((Settings.Maximum - CurrentValue) / ClampSmallDelta(delta, GlobalContext))));
                }
                else
                {
                    retValue = __ConversionFunctions.REAL_TO_INT(((float)((CurrentValue - Settings.Minimum) / ClampSmallDelta(delta, GlobalContext))));
                }
            }
            else
            {
                delta = ((float)(((Settings.Maximum - Settings.Minimum)) / ClampSmallDelta(((float)((ScaleBottom - ScaleTop))), GlobalContext)));
                if ((Options.Span == 0))
                {
                    retValue = __ConversionFunctions.REAL_TO_INT(((float)((Settings.Maximum - CurrentValue) / ClampSmallDelta(delta, GlobalContext))));
                }
                else
                {
                    retValue = __ConversionFunctions.REAL_TO_INT(((float)((CurrentValue - Settings.Minimum) / ClampSmallDelta(delta, GlobalContext))));
                }
            }

            return retValue;
        }

        /// <summary>
        /// Answers only the Slot17 request, writing ElementState.IsEnabled as a DWORD into Param1
        /// and returning Level0. Every other request returns Level3 and leaves info unchanged.
        /// </summary>
        public override short GetElementStatus(StructElementInfo info, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            short retValue = 0;

            retValue = _globalcontext.Visuelembase.ElementInfo2.Level3;
            if ((_globalcontext.Visuelembase.ElementInfo2.Slot17 == info.RequestedInfo))
            {
                info.Param1 = (__ConversionFunctions.BOOL_TO_DWORD(ElementState.IsEnabled) & 4294967295U);
                retValue = _globalcontext.Visuelembase.ElementInfo2.Level0;
                return retValue;
            }

            return retValue;
        }

        /// <summary>
        /// Converts the geometry into a quad with inclusive corners (Left, Top) and (Left + Width -
        /// 1, Top + Height - 1); Width 100 from Left 10 ends at 109. The geometry is copied first,
        /// so the caller's object is not changed. Returns false.
        /// </summary>
        public virtual bool FillBoundingRect(ElementGeometry geometry, ElementStateArrayStruct rect, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            geometry = (ElementGeometry)geometry.__getDeepCopy(GlobalContext);
            bool retValue = false;
            VisuPoint p2 = new VisuPoint(GlobalContext);
            VisuPoint p1 = new VisuPoint(GlobalContext);

            p1.X = geometry.Left;
            p1.Y = geometry.Top;
            p2.X = (System.Int16)(geometry.Left + geometry.Width - 1);
            p2.Y = (System.Int16)(geometry.Top + geometry.Height - 1);

            _globalcontext.Visuelembase.RectangleToPoints(p1, p2, rect, GlobalContext);
            return retValue;
        }

        /// <summary>
        /// True only when ElementState.IsVisible and IsEnabled are both false and InputSource is
        /// set. With a non-negative ElementInfoValue it also requires that InputSource's element
        /// info differs from FieldGroupAccess.Start. A negative ElementInfoValue skips that query
        /// and counts as ready.
        /// </summary>
        public virtual bool IsBuildReady(IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            bool ready = false;
            VisuFbInput input = InputSource;

            if (((ElementState.IsVisible == false) && (ElementState.IsEnabled == false) && !((InputSource == _globalcontext.Visuelembase.Elements.Null))))
            {
                if (((!((input == _globalcontext.Visuelembase.Elements.Null))) && (ElementInfoValue >= 0)))
                {
                    ready = ((input.GetElementInfo(ClientData, this, ElementInfoValue, GlobalContext) == _globalcontext.Visuinputs.FieldGroupAccess.Start) == false);
                }
                else
                {
                    ready = true;
                }
            }

            return ready;
        }

        /// <summary>
        /// Applies a click that landed beside the thumb, on mouse up. In step mode CurrentValue
        /// moves by AnimationStep in the direction UpdateLimitHighlight chose, and with neither
        /// flag set it stays. In manual mode the pointer position maps onto the range. The value is
        /// then clamped, written to PrimaryBinding, and the thumb moved to match. PrimaryBinding
        /// must exist; HandleInput only gets here when it does.
        /// </summary>
        public virtual void UpdateValueFromPosition(IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            short n2 = 0;
            short rr1 = 0;
            short rr2 = 0;
            short zz1 = 0;
            short zz2 = 0;
            float fx1 = 0f;
            float fx2 = 0f;

            if ((((AnimationStep != 0f)) && (!(IsManualControl))))
            {
                if (IncreaseFlag)
                {
                    CurrentValue = ((float)((CurrentValue + AnimationStep)));
                }
                if (DecreaseFlag)
                {
                    CurrentValue = ((float)((CurrentValue - AnimationStep)));
                }
            }
            else
            {
                if (IsManualControl)
                {
                    if ((Options.RowOffset == 0))
                    {
                        // Manual mapping example: track from 10 to 150 with the pointer at X 80
                        // gives fx1 70 and fx2 140, so range 0..100 yields 50. Reversed layouts
                        // measure from the Maximum end.
                        fx2 = ((float)((ScaleRight - ScaleLeft)));
                        if ((Options.ColumnOffset == 1))
                        {
                            fx1 = ((float)((ScaleRight - LastPointerPoint.X)));
                        }
                        else
                        {
                            fx1 = ((float)((LastPointerPoint.X - ScaleLeft)));
                        }
                    }
                    else
                    {
                        fx2 = ((float)((ScaleBottom - ScaleTop)));
                        if ((Options.Span == 0))
                        {
                            fx1 = ((float)((ScaleBottom - LastPointerPoint.Y)));
                        }
                        else
                        {
                            fx1 = ((float)((LastPointerPoint.Y - ScaleTop)));
                        }
                    }
                    CurrentValue = ((float)((Settings.Minimum + (((Settings.Maximum - Settings.Minimum)) * (fx1) / (fx2)))));
                }
            }

            // Clamping comes before the write-back, so the binding never receives a value outside
            // the range from this method.
            if ((CurrentValue < Settings.Minimum))
            {
                CurrentValue = ((float)(Settings.Minimum));
            }
            if ((CurrentValue > Settings.Maximum))
            {
                CurrentValue = ((float)(Settings.Maximum));
            }

            PrimaryBinding.SetValue(((float)(CurrentValue)), GlobalContext);
            n2 = ComputeMarkerOffset(GlobalContext);
            if ((Options.RowOffset == 0))
            {
                // The horizontal thumb spans MarkHalfSize on each side of the centre plus one
                // extra pixel on the right. Offset 35 from ScaleLeft 10 with MarkHalfSize 5 gives
                // X 40..51; the vertical span below has no extra pixel.
                rr1 = (System.Int16)((ScaleLeft + (n2 - MarkHalfSize)));
                rr2 = (System.Int16)(((ScaleLeft + n2) + MarkHalfSize + 1));
                ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X = (short)((rr1));
                ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X = (short)((rr2));
                ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].X = (short)((rr1));
                ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].X = (short)((rr2));
            }
            else
            {
                zz1 = (System.Int16)((ScaleTop + (n2 - MarkHalfSize)));
                zz2 = (System.Int16)(((ScaleTop + n2) + MarkHalfSize));
                ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y = (short)((zz1));
                ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].Y = (short)((zz1));
                ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y = (short)((zz2));
                ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].Y = (short)((zz2));
            }
        }

        /// <summary>
        /// Nothing to release; the method is empty.
        /// </summary>
        public override void ReleaseResources(IGlobalContext GlobalContext)
        {

        }

        /// <summary>
        /// Builds MarkRect for style 8: the track from its low-value end up to the thumb centre,
        /// then inset by 2 with AdjustRectForFocus. With ColumnOffset 0 its right edge becomes the
        /// thumb's left X + MarkHalfSize, which is the centre. A reversed layout moves the left
        /// edge to the thumb's right X - MarkHalfSize instead.
        /// </summary>
        public virtual void BuildMarkerRect(ElementStateArrayStruct thumb, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;

            MarkRect = (ElementStateArrayStruct)ScaleRect.__getDeepCopy(GlobalContext);
            if ((Options.RowOffset == 0))
            {
                if ((Options.ColumnOffset == 0))
                {
                    MarkRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X = (System.Int16)((thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X + MarkHalfSize));
                    MarkRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].X = (System.Int16)((thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X + MarkHalfSize));
                }
                else
                {
                    MarkRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X = (System.Int16)((thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X - MarkHalfSize));
                    MarkRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].X = (System.Int16)((thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X - MarkHalfSize));
                }
            }
            else
            {
                // Vertical case: Span 1 keeps the top of the track up to the thumb centre, Span 0
                // keeps the bottom part from the thumb centre down.
                if ((Options.Span == 1))
                {
                    MarkRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y = (System.Int16)((thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y + MarkHalfSize));
                    MarkRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].Y = (System.Int16)((thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y + MarkHalfSize));
                }
                else
                {
                    MarkRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y = (System.Int16)((thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y - MarkHalfSize));
                    MarkRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].Y = (System.Int16)((thumb.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y - MarkHalfSize));
                }
            }

            AdjustRectForFocus(MarkRect, GlobalContext);
        }

        /// <summary>
        /// Handles pointer events only while ElementState.IsEnabled and IsVisible are both false
        /// and PrimaryBinding exists. An event is accepted when its element-local position lies in
        /// HitArea or the router matches this element. A press on the thumb arms dragging, and a
        /// press beside it arms a click-step, and both capture the pointer. A release applies a
        /// pending step. Whenever the state test passes, the result comes from HitTestElement,
        /// otherwise false.
        /// </summary>
        public override bool HandleInput(IVisuStructEvent visuEvent, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            bool retValue = false;
            bool perf = false;
            long key = 0;
            long key2 = 0;
            VisuPoint __return = new VisuPoint(GlobalContext);
            IVisualElementIEC __gp0 = null;

            if ((!ElementState.IsEnabled && !ElementState.IsVisible))
            {
                if (!((PrimaryBinding == _globalcontext.Visuelembase.Elements.Null)))
                {
                    if ((((VisuEvent)visuEvent).Kind == _globalcontext.Cmpvisuhandler.HandlerConstants.EventKeyUp) || (((VisuEvent)visuEvent).Kind == _globalcontext.Cmpvisuhandler.HandlerConstants.EventKeyDown))
                    {
                        perf = (((VisuEvent)visuEvent).Kind == _globalcontext.Cmpvisuhandler.HandlerConstants.EventKeyUp);
                        key = ((VisuEvent)visuEvent).Time & 4294967295U;
                        key2 = ((VisuEvent)visuEvent).Duration & 4294967295U;
                    }
                    // The event position is mapped through the drawing context and made relative
                    // to Bounds, the same coordinates the layout fields use.
                    __return = ClientData.GlobalData.DrawingContext.TransformPoint(_globalcontext.Visuelembase.GetEventPosition((VisuEvent)visuEvent, GlobalContext), GlobalContext);
                    __return.X = (System.Int16)((__return.X - Bounds.Left));
                    __return.Y = (System.Int16)((__return.Y - Bounds.Top));
                    VisuEvent __stp0 = (VisuEvent)visuEvent;
                    // A match with the router lets a captured pointer keep driving the slider
                    // after it leaves HitArea.
                    bool cond1 = ClientData.InputData.Router.Matches(this, __stp0, GlobalContext);
                    if (((_globalcontext.Visuelembase.IsPointInShape(__return, HitArea, GlobalContext) || cond1)))
                    {
                        // Updated on every accepted event, including moves, so OnUpdateNeeded
                        // follows the pointer while dragging.
                        LastPointerPoint = (VisuPoint)__return.__getDeepCopy(GlobalContext);
                        if ((((VisuEvent)visuEvent).Kind == _globalcontext.Cmpvisuhandler.HandlerConstants.EventMouseDown))
                        {
                            ClearDirectionFlags(GlobalContext);
                            PointerOverThumb = _globalcontext.Visuelembase.IsPointInShape(LastPointerPoint, ThumbRect, GlobalContext);
                            if ((PointerOverThumb == false))
                            {
                                // A press beside the thumb waits for release; in step mode
                                // UpdateLimitHighlight picks the direction and the area to
                                // highlight meanwhile.
                                PendingDrag = true;
                                UpdateLimitHighlight(ThumbRect, GlobalContext);
                            }
                            __gp0 = this;
                            VisuEvent __stp1 = (VisuEvent)visuEvent;
                            // Registering captures the pointer, so later events reach this element
                            // through Matches even outside HitArea.
                            ClientData.InputData.Router.Register(__gp0, __stp1, GlobalContext);
                        }
                        else if ((((VisuEvent)visuEvent).Kind == _globalcontext.Cmpvisuhandler.HandlerConstants.EventMouseUp))
                        {
                            VisuEvent __stp2 = (VisuEvent)visuEvent;
                            // Release returns true only when this element held the capture; only
                            // then is the press state cleared and a pending step applied.
                            bool cond2 = ClientData.InputData.Router.Release(this, __stp2, GlobalContext);
                            if ((cond2))
                            {
                                PointerOverThumb = false;
                                IsDragging = false;
                                if ((PendingDrag))
                                {
                                    PendingDrag = false;
                                    UpdateValueFromPosition(GlobalContext);
                                }
                            }
                        }
                        else if (((((VisuEvent)visuEvent).Kind == _globalcontext.Cmpvisuhandler.HandlerConstants.EventMouseMove) && PointerOverThumb))
                        {
                            // PointerOverThumb stays set from the press until release, so only a
                            // press that began on the thumb turns into a drag.
                            IsDragging = true;
                        }
                    }
                    else
                    {
                        if ((((VisuEvent)visuEvent).Kind == _globalcontext.Cmpvisuhandler.HandlerConstants.EventMouseUp))
                        {
                            VisuEvent __stp3 = (VisuEvent)visuEvent;
                            bool cond3 = ClientData.InputData.Router.Release(this, __stp3, GlobalContext);
                            if ((cond3))
                            {
                                PointerOverThumb = false;
                                IsDragging = false;
                            }
                        }
                        // Any event outside the accepted area cancels a pending click, so
                        // releasing elsewhere changes no value.
                        PendingDrag = false;
                    }
                }
                // The return value reflects the hit test against Target, whether or not the slider
                // itself used the event.
                retValue = _globalcontext.Visuelembase.HitTestElement((VisuEvent)visuEvent, ClientData, Target, GlobalContext);
            }

            return retValue;
        }

        /// <summary>
        /// Refreshes the element's derived state for the next paint. It rebuilds Region from
        /// Bounds, lets NestedElement adjust ElementState, and sets the caption format. It then
        /// reads AnimationStep and CurrentValue from the bindings or from the pointer while
        /// dragging, and moves ThumbRect, plus MarkRect for style 8. Returns false.
        /// </summary>
        public override bool OnUpdateNeeded(IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            bool retValue = false;
            IVisuTextTranslator translator = null;
            short xs = 0;
            short ys = 0;
            short x1 = 0;
            short markerOffset = 0;
            float vl = 0f;
            short zs1 = 0;
            short zs2 = 0;
            short zs3 = 0;
            short zs4 = 0;
            VisuPoint point = new VisuPoint(GlobalContext);
            VisuPoint point1 = new VisuPoint(GlobalContext);
            long colorSurface = 4292137160U;
            FontStruct cloneFont = new FontStruct(GlobalContext);
            float old_value = 0f;
            float new_value = 0f;

            point1.X = Bounds.Left;
            point1.Y = Bounds.Top;

            // Clients with a paint version below PaintVersion4 get an inclusive end corner one
            // pixel inside; newer clients get the end corner on Left + Width and Top + Height.
            if ((ClientData.GlobalData.ClientPaintVersion < _globalcontext.Cmpvisuhandler.HandlerConstants.PaintVersion4))
            {
                point.X = (short)(Bounds.Left + Bounds.Width - 1);
                point.Y = (short)(Bounds.Top + Bounds.Height - 1);
            }
            else
            {
                point.X = (short)(Bounds.Left + Bounds.Width);
                point.Y = (short)(Bounds.Top + Bounds.Height);
            }

            _globalcontext.Visuelembase.RectangleToPoints(point1, point, Region, GlobalContext);

            // handle member-styleobject
            if (((NestedElement) == _globalcontext.Visuelembase.Elements.Null) == false)
            {
                // The nested element works on ElementState, and a copy of its Target replaces
                // ElementState, so it can change visibility and enablement.
                NestedElement.Target = ElementState;
                NestedElement.Refresh(GlobalContext);
                ElementState = (FlagsStruct)NestedElement.Target.__getDeepCopy(GlobalContext);
            }

            // The element's own IsVisible is the negation of ElementState.IsVisible.
            IsVisible = ElementState.IsVisible == false;

            // get the formatstring from the textresource
            translator = Visualisation.GetTranslator(GlobalContext);
            // ValueText starts as Caption.Buffer; the translator can then replace it with language
            // text looked up with Caption.Text in the visualisation's namespace. The result is the
            // format string for every scale label.
            ValueText.Text = Settings.Caption.Buffer;
            translator.GetLanguageText((IVisuStructElementTexts)ValueText, (IVisuStructDynamicTexts)null, Visualisation.GetNamespace(GlobalContext), Settings.Caption.Text.value, (char[])null, GlobalContext);

            // animation attribute handling
            if (((SecondaryBinding) == _globalcontext.Visuelembase.Elements.Null) == false)
            {
                // The step is capped at the range plus one; 0..100 caps it at 101.
                AnimationStep = ((float)(SecondaryBinding.GetValue(GlobalContext)));
                if ((AnimationStep > ((Settings.Maximum - Settings.Minimum) + 1)))
                {
                    AnimationStep = ((Settings.Maximum - Settings.Minimum) + 1);
                }
            }

            // Reference value animation handling
            if (((PrimaryBinding == _globalcontext.Visuelembase.Elements.Null)))
            {
                // Without a binding the thumb sits at the midpoint, (0 + 100) / 2 = 50 for range
                // 0..100.
                CurrentValue = ((float)(((Settings.Maximum + Settings.Minimum) / 2)));
            }
            else
            {
                if ((IsDragging))
                {
                    // While dragging, the value follows the pointer with the same mapping as
                    // UpdateValueFromPosition instead of reading the binding.
                    if ((Options.RowOffset == 0))
                    {
                        vl = ((float)((ScaleRight - ScaleLeft)));
                        if ((Options.ColumnOffset == 1))
                        {
                            old_value = ((float)((ScaleRight - LastPointerPoint.X)));
                        }
                        else
                        {
                            old_value = ((float)((LastPointerPoint.X - ScaleLeft)));
                        }
                    }
                    else
                    {
                        vl = ((float)((ScaleBottom - ScaleTop)));
                        if ((Options.Span == 0))
                        {
                            old_value = ((float)((ScaleBottom - LastPointerPoint.Y)));
                        }
                        else
                        {
                            old_value = ((float)((LastPointerPoint.Y - ScaleTop)));
                        }
                    }
                    CurrentValue = ((float)((Settings.Minimum + (((Settings.Maximum - Settings.Minimum)) * (old_value) / (vl)))));
                }
                else
                {
                    CurrentValue = ((float)(PrimaryBinding.GetValue(GlobalContext)));
                }
                if ((CurrentValue < Settings.Minimum))
                {
                    CurrentValue = ((float)(Settings.Minimum));
                }
                if ((CurrentValue > Settings.Maximum))
                {
                    CurrentValue = ((float)(Settings.Maximum));
                }
                // Only a drag writes the binding; otherwise this method just reads it.
                if ((IsDragging))
                {
                    // a mouse action sets the new animation value
                    PrimaryBinding.SetValue(((float)(CurrentValue)), GlobalContext);
                }
            }

            // thumb position
            markerOffset = ComputeMarkerOffset(GlobalContext);
            if ((Options.RowOffset == 0))
            {
                zs1 = (System.Int16)((ScaleLeft + (markerOffset - MarkHalfSize)));
                zs2 = (System.Int16)(((ScaleLeft + markerOffset) + MarkHalfSize + 1));
                ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X = (short)((zs1));
                ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X = (short)((zs2));
                ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].X = (short)((zs1));
                ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].X = (short)((zs2));
            }
            else
            {
                zs3 = (System.Int16)((ScaleTop + (markerOffset - MarkHalfSize)));
                zs4 = (System.Int16)(((ScaleTop + markerOffset) + MarkHalfSize));
                ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y = (short)((zs3));
                ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].Y = (short)((zs3));
                ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y = (short)((zs4));
                ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].Y = (short)((zs4));
            }

            // Only style 8 draws MarkRect, so only that style rebuilds it here.
            if ((SkinStyle == 8))
            {
                BuildMarkerRect(ThumbRect, GlobalContext);
            }


            return retValue;
        }

        /// <summary>
        /// Lays the slider out once, when NeedsLayout is set and Bounds has a non-zero size. It
        /// loads the font and colours from the client style, derives the tick count and spacing,
        /// and places the track, thumb cross extent and HitArea. A horizontal layout gets a minimum
        /// height of 90 and a vertical one a minimum width of 120. It also sets SubTickCount, then
        /// clears NeedsLayout. Returns false.
        /// </summary>
        public override bool AttachVisualisation(IVisualisationIEC visualisation, IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            bool retValue = false;
            short baseTextLen = 0;
            short offset = 0;
            float txt = 0f;
            short scalexend = 0;
            short scaleyend = 0;
            short hg8 = 0;
            short hg10 = 0;
            short hg14 = 0;
            short hg17 = 0;
            long colorSurface = 4292137160U;
            FontStruct cloneFont = new FontStruct(GlobalContext);
            float old_value = 0f;

            if ((((this.NeedsLayout) && (Bounds.Height != 0)) && (Bounds.Width != 0)))
            {
                // Each colour request passes a fixed fallback value in colorSurface along with the
                // style key.
                SkinStyle = _globalcontext.Visuelembase.GetStyleIndex(GlobalContext);
                TextFormat.Format = (FontStruct)_globalcontext.Visuelembase.Clients.Style.GetFont(_globalcontext.Visuelemswincontrols.ElementStyleKeys.FontStandard.GetString(), cloneFont, (LongWrapper)null, GlobalContext);
                if ((SkinStyle == 8))
                {
                    colorSurface = 4290690750U;
                    ColorScheme.First = (_globalcontext.Visuelembase.Clients.Style.GetColor(_globalcontext.Visuelemswincontrols.ElementStyleKeys.ElementControlBrightColor.GetString(), colorSurface, (LongWrapper)null, GlobalContext) & 4294967295U);
                    colorSurface = 4283453520U;
                    ColorScheme.Third = (_globalcontext.Visuelembase.Clients.Style.GetColor(_globalcontext.Visuelemswincontrols.ElementStyleKeys.ElementControlDarkColor.GetString(), colorSurface, (LongWrapper)null, GlobalContext) & 4294967295U);
                    colorSurface = 4278252543U;
                    ColorScheme.Second = (_globalcontext.Visuelembase.Clients.Style.GetColor(_globalcontext.Visuelemswincontrols.ElementStyleKeys.ElementControlHighlightColor.GetString(), colorSurface, (LongWrapper)null, GlobalContext) & 4294967295U);
                    colorSurface = 4288059030U;
                    DrawStyle.Background = (_globalcontext.Visuelembase.Clients.Style.GetColor(_globalcontext.Visuelemswincontrols.ElementStyleKeys.ElementSliderScaleColor.GetString(), colorSurface, (LongWrapper)null, GlobalContext) & 4294967295U);
                    DrawStyle.Foreground = (DrawStyle.Background & 4294967295U);
                }
                else
                {
                    colorSurface = 4292137160U;
                    ColorScheme.First = (_globalcontext.Visuelembase.Clients.Style.GetColor(_globalcontext.Visuelemswincontrols.ElementStyleKeys.ElementControlColor.GetString(), colorSurface, (LongWrapper)null, GlobalContext) & 4294967295U);
                    // Styles other than 8 derive the dark and highlight thumb colours from the
                    // base colour with ColorAdd 80 and 180.
                    ColorScheme.Third = (_globalcontext.Visuelembase.ColorAdd(ColorScheme.First, 80, GlobalContext) & 4294967295U);
                    ColorScheme.Second = (_globalcontext.Visuelembase.ColorAdd(ColorScheme.First, 180, GlobalContext) & 4294967295U);
                    DrawStyle.Background = (_globalcontext.Visuelembase.Clients.Style.GetColor(_globalcontext.Visuelemswincontrols.ElementStyleKeys.ElementFrameColor.GetString(), colorSurface, (LongWrapper)null, GlobalContext) & 4294967295U);
                    DrawStyle.Foreground = (DrawStyle.Background & 4294967295U);
                }
                // get scalecount
                TickCount = __ConversionFunctions.DINT_TO_INT((int)((1d + (((Settings.Maximum - Settings.Minimum)) / (Settings.Increment)))));
                ValuePerTick = ((float)(((Settings.Maximum - Settings.Minimum)) / ((TickCount - 1))));
                ValueText.Text = Settings.Caption.Buffer;
                if ((Options.RowOffset == 0))
                {
                    // The minimum height is written back into Bounds, so the element's geometry
                    // itself grows.
                    Bounds.Height = System.Math.Max((short)90, Bounds.Height);
                    // Example with Width 300 and 11 ticks: ScaleLeft 20, hg8 280, PixelsPerTick
                    // 26.
                    ScaleLeft = (System.Int16)((Bounds.Width / (15)));
                    hg8 = (System.Int16)((((14 * Bounds.Width)) / (15)));
                    PixelsPerTick = ((float)(((hg8 - ScaleLeft)) / ((TickCount - 1))));
                    // The track sits at a quarter of the height when labels go below, three
                    // quarters when they go above, and halfway when both sides carry scales.
                    if ((Options.Row == 1))
                    {
                        baseTextLen = (System.Int16)((Bounds.Height / (4)));
                    }
                    else
                    {
                        if ((Options.Row == 0))
                        {
                            baseTextLen = (System.Int16)((Bounds.Height - ((Bounds.Height / (4)))));
                        }
                        else
                        {
                            baseTextLen = (System.Int16)((Bounds.Height / (2)));
                        }
                    }
                    if ((SkinStyle == 8))
                    {
                        offset = 6;
                    }
                    else
                    {
                        offset = 2;
                    }
                    // The track is 12 pixels thick for style 8 and 4 otherwise. With Height 90 and
                    // labels below, baseTextLen 22 gives ScaleTop 20 and ScaleBottom 24.
                    ScaleTop = (System.Int16)((baseTextLen - offset));
                    ScaleBottom = (System.Int16)((baseTextLen + offset));
                    // ScaleRight is the last tick position plus one: (int)(20 + 10 * 26 + 0.5) + 1
                    // = 281 in the example.
                    ScaleRight = (System.Int16)((__ConversionFunctions.DINT_TO_INT((int)((ScaleLeft + ((TickCount - 1) * PixelsPerTick) + 0.5f))) + 1));
                    if ((SkinStyle == 8))
                    {
                        offset = 4;
                    }
                    else
                    {
                        offset = 11;
                    }
                    // The thumb reaches 4 (style 8) or 11 pixels past the track on each side, with
                    // an inclusive lower end. The example gives Y 9..34.
                    scalexend = (System.Int16)((ScaleTop - offset));
                    scaleyend = (System.Int16)(((ScaleBottom + offset) - 1));
                    if ((SkinStyle == 8))
                    {
                        // For style 8 the thumb's half-length along the track follows its cross
                        // size; a cross span of 12..31 gives 9.
                        MarkHalfSize = (System.Int16)((((scaleyend - scalexend)) / (2)));
                    }
                    else
                    {
                        MarkHalfSize = (System.Int16)5;
                    }
                    ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y = (short)((scalexend));
                    ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].Y = (short)((scalexend));
                    ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y = (short)((scaleyend));
                    ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].Y = (short)((scaleyend));
                    // HitArea copies the thumb's cross extent and stretches over the whole track
                    // plus MarkHalfSize at each end, X 15..286 in the example.
                    HitArea = (ElementStateArrayStruct)ThumbRect.__getDeepCopy(GlobalContext);
                    HitArea.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X = (System.Int16)((ScaleLeft - MarkHalfSize));
                    HitArea.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].X = (System.Int16)((ScaleLeft - MarkHalfSize));
                    HitArea.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X = (System.Int16)((ScaleRight + MarkHalfSize));
                    HitArea.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].X = (System.Int16)((ScaleRight + MarkHalfSize));
                }
                else
                {
                    // Vertical layout: the same steps with the axes swapped; the width is raised
                    // to at least 120, and Column sets where the track sits across the width.
                    Bounds.Width = System.Math.Max((short)120, Bounds.Width);
                    ScaleTop = (System.Int16)((Bounds.Height / (15)));
                    hg8 = (System.Int16)((((14 * Bounds.Height)) / (15)));
                    PixelsPerTick = ((float)(((hg8 - ScaleTop)) / ((TickCount - 1))));
                    if ((Options.Column == 1))
                    {
                        baseTextLen = (System.Int16)((Bounds.Width / (4)));
                    }
                    else
                    {
                        if ((Options.Column == 0))
                        {
                            baseTextLen = (System.Int16)((Bounds.Width - ((Bounds.Width / (4)))));
                        }
                        else
                        {
                            baseTextLen = (System.Int16)((Bounds.Width / (2)));
                        }
                    }
                    if ((SkinStyle == 8))
                    {
                        offset = 6;
                    }
                    else
                    {
                        offset = 2;
                    }
                    ScaleLeft = (System.Int16)((baseTextLen - offset));
                    ScaleRight = (System.Int16)((baseTextLen + offset));
                    ScaleBottom = (System.Int16)((__ConversionFunctions.DINT_TO_INT((int)((ScaleTop + ((TickCount - 1) * PixelsPerTick) + 0.5f))) + 1));
                    if ((SkinStyle == 8))
                    {
                        offset = 4;
                    }
                    else
                    {
                        offset = 11;
                    }
                    scalexend = (System.Int16)((ScaleLeft - offset));
                    scaleyend = (System.Int16)(((ScaleRight + offset) - 1));
                    if ((SkinStyle == 8))
                    {
                        MarkHalfSize = (System.Int16)((((scaleyend - scalexend)) / (2)));
                    }
                    else
                    {
                        MarkHalfSize = (System.Int16)5;
                    }
                    ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X = (short)((scalexend));
                    ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X = (short)((scaleyend));
                    ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].X = (short)((scalexend));
                    ThumbRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].X = (short)((scaleyend));
                    HitArea = (ElementStateArrayStruct)ThumbRect.__getDeepCopy(GlobalContext);
                    HitArea.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y = (System.Int16)((ScaleTop - MarkHalfSize));
                    HitArea.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y = (System.Int16)((ScaleBottom + MarkHalfSize));
                    HitArea.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].Y = (System.Int16)((ScaleTop - MarkHalfSize));
                    HitArea.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].Y = (System.Int16)((ScaleBottom + MarkHalfSize));
                }
                // ScaleRect spells out the corner order every quad uses: LeftIndex top-left,
                // RightIndex top-right, BottomIndex bottom-left, TopIndex bottom-right.
                ScaleRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].X = (System.Int16)ScaleLeft;
                ScaleRect.Entries[(int)(_globalcontext.Visuelembase.Elements.LeftIndex)].Y = (System.Int16)ScaleTop;
                ScaleRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].X = (System.Int16)ScaleRight;
                ScaleRect.Entries[(int)(_globalcontext.Visuelembase.Elements.RightIndex)].Y = (System.Int16)ScaleTop;
                ScaleRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].X = (System.Int16)ScaleLeft;
                ScaleRect.Entries[(int)(_globalcontext.Visuelembase.Elements.BottomIndex)].Y = (System.Int16)ScaleBottom;
                ScaleRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].X = (System.Int16)ScaleRight;
                ScaleRect.Entries[(int)(_globalcontext.Visuelembase.Elements.TopIndex)].Y = (System.Int16)ScaleBottom;
                // A zero Tolerance leaves SubTickCount unchanged. Increment 10 with Tolerance 2.5
                // gives 4 divisions, so three minor marks per gap.
                if (((Settings.Tolerance) == 0f) == false)
                {
                    SubTickCount = __ConversionFunctions.REAL_TO_INT(((float)((Settings.Increment / (Settings.Tolerance)))));
                }
                // After this the layout stays fixed. Later changes to Bounds or Settings have no
                // effect until __init sets NeedsLayout again.
                IsStatic = false;
                NeedsLayout = false;

            }


            return retValue;
        }

        /// <summary>
        /// Combines the state that changes the slider's look into one value via VisuFctAddChecksum:
        /// the thumb offset, the three pointer flags, the checksums of NestedElement and
        /// PrimaryBinding when present, HitCount and ErrorCode. GetUpdateRects repaints only when
        /// this value changes, so state left out of it, such as FlashRect or colours, does not
        /// trigger a repaint by itself.
        /// </summary>
        public override long ComputeChecksum(IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            long nResult = 0;
            long checksum = 0;
            int j = 0;

            nResult = (__ConversionFunctions.INT_TO_UDINT(ComputeMarkerOffset(GlobalContext)) & 4294967295U);
            nResult = (_globalcontext.Visuelembase.VisuFctAddChecksum(nResult, __ConversionFunctions.BOOL_TO_UDINT(PointerOverThumb), GlobalContext) & 4294967295U);
            nResult = (_globalcontext.Visuelembase.VisuFctAddChecksum(nResult, __ConversionFunctions.BOOL_TO_UDINT(IsDragging), GlobalContext) & 4294967295U);
            nResult = (_globalcontext.Visuelembase.VisuFctAddChecksum(nResult, __ConversionFunctions.BOOL_TO_UDINT(PendingDrag), GlobalContext) & 4294967295U);
            if (((NestedElement) == _globalcontext.Visuelembase.Elements.Null) == false)
            {
                nResult = (_globalcontext.Visuelembase.VisuFctAddChecksum(nResult, NestedElement.GetChecksum(GlobalContext), GlobalContext) & 4294967295U);
            }
            if (((PrimaryBinding) == _globalcontext.Visuelembase.Elements.Null) == false)
            {
                nResult = (_globalcontext.Visuelembase.VisuFctAddChecksum(nResult, PrimaryBinding.GetChecksum(GlobalContext), GlobalContext) & 4294967295U);
            }
            nResult = (_globalcontext.Visuelembase.VisuFctAddChecksum(nResult, HitCount, GlobalContext) & 4294967295U);
            nResult = (_globalcontext.Visuelembase.VisuFctAddChecksum(nResult, ErrorCode, GlobalContext));

            return nResult;
        }

    }
}
