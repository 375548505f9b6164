using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    // The scroll bar that frames, tables and the text editor place beside their content
    /// <summary>
    /// A scroll bar: a track with a decrease button at its start, an increase button at its end
    /// and a thumb in between. The value runs from the minimum to the maximum; the thumb length
    /// shows the page size (or the visible share set with ComputeScaleFactor/SetScaleFactor).
    /// Position, minimum, maximum and page size come from the bindings when they are set and from
    /// the plain fields otherwise. The element frame (Update builds Region from Bounds, Paint clips
    /// and calls OnPaint, GetUpdateRects compares ComputeChecksum) is the one of VisualElement.
    /// orientation.StartIndex 1 makes the bar vertical, anything else horizontal.
    /// effectiveState follows the inverted convention of the element flags: IsVisible true means
    /// hidden, IsEnabled true means input is locked.
    /// </summary>
    public class ScrollbarElement : VisualElement
    {
        // Flags set by SetVisible; effectiveState is rebuilt from them and stateLink on Update.
        public FlagsStruct staticState;
        public ColorsStruct fillColor;
        public SliderHandler scrollbar;
        // 0 idle, otherwise the part held down by the pointer (see the Part* codes).
        public short scrollState;
        public long registrationIdC;
        public float position;
        public float pageStep;
        // Visible share of the content (0..1); 0 means the thumb follows pageStep.
        public float scaleFactor;
        public short trackLength;
        public short marginX;
        public short marginY;
        public ElementStateArrayStruct trackBounds;
        public ElementStateArrayStruct decreaseButtonBounds;
        public ElementStateArrayStruct increaseButtonBounds;
        public ElementStateArrayStruct decreaseRegionBounds;
        public ElementStateArrayStruct increaseRegionBounds;
        public short leadingInset;
        public short trailingInset;
        public ElementStateArrayStruct thumbBounds;
        public long idleColor;
        public long thumbColor;
        public long altColor;
        public bool isToggled;
        public long trackColor;
        // Last user action, read (and cleared) by GetScrollOffset.
        public long lastCommand;
        public long registrationIdA;
        // Pointer coordinate along the bar when the thumb was grabbed.
        public long previousCommand;
        public long registrationIdB;
        public long visuStyle;
        public bool useDefaultColor;
        public bool isFocused;
        public bool isActive;
        public OnlineValueElement positionBinding;
        public OnlineValueElement minimumBinding;
        public OnlineValueElement maximumBinding;
        public OnlineValueElement stepBinding;
        public float minimumValue;
        public float maximumValue;
        public bool isHorizontal;
        public IndexRange orientation;
        public ColorMasks colorPalette;
        public char[] textBuffer;
        public char[] tooltipBuffer;
        public TextBuffers textSource;
        public VisuTextProperties defaultFormat;
        public TextVariableBinding tooltipSource;
        public DynamicTextsStruct dynamicTexts;
        public ExtendedSync fontLink;
        public ValueTracker colorLink;
        public SyncElement stateLink;
        public VisuTextProperties textFormat;
        public ElementTextsStruct textInfo;
        public long currentColor;
        public LongTriple shadeSettings;
        public ElementLookStruct style;
        public FlagsStruct effectiveState;
        public short spareCounter;
        // Value of the bar when the thumb was grabbed.
        protected float dragStartValue;

        // Codes returned by GetScrollOffset (the text editor reads 1/2 as one step, 6 as a jump).
        public const short PartNone = 0;
        public const short PartDecrease = 1;
        public const short PartIncrease = 2;
        public const short PartPageDecrease = 3;
        public const short PartPageIncrease = 4;
        public const short PartThumb = 6;

        // The element frame keeps these in the VisualElement fields; the bar's callers use the
        // names below.
        public ClientData2 clientData { get { return this.ClientData; } set { this.ClientData = value; } }
        public bool isStatic { get { return this.IsStatic; } set { this.IsStatic = value; } }
        public IVisualisationIEC visualisation { get { return this.Visualisation; } set { this.Visualisation = value; } }
        public int infoIndex { get { return this.ElementInfoValue; } set { this.ElementInfoValue = value; } }
        public ElementGeometry bounds { get { return this.Bounds; } set { this.Bounds = value; } }
        public ElementStateArrayStruct elementBounds { get { return this.Region; } set { this.Region = value; } }

        /// <summary>
        /// The base constructor runs Setup, which runs the virtual __init, so every field below has
        /// its default before a subclass constructor body runs.
        /// </summary>
        public ScrollbarElement(IGlobalContext GlobalContext) : base(GlobalContext)
        {
        }

        public override void __init(IGlobalContext GlobalContext)
        {
            base.__init(GlobalContext);
            // A bar moves whenever the user drags it, so it is never a static element.
            this.IsStatic = false;
            this.staticState = new FlagsStruct(GlobalContext);
            this.fillColor = new ColorsStruct(GlobalContext);
            this.scrollbar = new SliderHandler(GlobalContext);
            this.scrollState = PartNone;
            this.registrationIdC = 0;
            this.position = 0.0f;
            this.pageStep = 1.0f;
            this.scaleFactor = 0.0f;
            this.trackLength = 0;
            this.marginX = 0;
            this.marginY = 0;
            this.trackBounds = new ElementStateArrayStruct(GlobalContext);
            this.decreaseButtonBounds = new ElementStateArrayStruct(GlobalContext);
            this.increaseButtonBounds = new ElementStateArrayStruct(GlobalContext);
            this.decreaseRegionBounds = new ElementStateArrayStruct(GlobalContext);
            this.increaseRegionBounds = new ElementStateArrayStruct(GlobalContext);
            this.leadingInset = 0;
            this.trailingInset = 0;
            this.thumbBounds = new ElementStateArrayStruct(GlobalContext);
            this.idleColor = 4292730333L;
            this.thumbColor = 4290756543L;
            this.altColor = 4286611584L;
            this.isToggled = false;
            this.trackColor = 4293980400L;
            this.lastCommand = PartNone;
            this.registrationIdA = 0;
            this.previousCommand = 0;
            this.registrationIdB = 0;
            this.visuStyle = 0;
            this.useDefaultColor = true;
            this.isFocused = false;
            this.isActive = true;
            this.positionBinding = null;
            this.minimumBinding = null;
            this.maximumBinding = null;
            this.stepBinding = null;
            this.minimumValue = 0.0f;
            this.maximumValue = 100.0f;
            this.isHorizontal = false;
            this.orientation = new IndexRange(GlobalContext);
            this.colorPalette = new ColorMasks(GlobalContext);
            this.textBuffer = null;
            this.tooltipBuffer = null;
            this.textSource = new TextBuffers(GlobalContext);
            this.defaultFormat = new VisuTextProperties(GlobalContext);
            this.tooltipSource = null;
            this.dynamicTexts = null;
            this.fontLink = null;
            this.colorLink = null;
            this.stateLink = null;
            this.textFormat = new VisuTextProperties(GlobalContext);
            this.textInfo = new ElementTextsStruct(GlobalContext);
            this.currentColor = 0;
            this.shadeSettings = new LongTriple(GlobalContext);
            this.style = new ElementLookStruct(GlobalContext);
            this.style.Thickness = 1;
            this.effectiveState = new FlagsStruct(GlobalContext);
            this.spareCounter = 0;
            this.dragStartValue = 0.0f;
        }

        public override object __getDeepCopy(IGlobalContext GlobalContext)
        {
            ScrollbarElement copy = new ScrollbarElement(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }

        /// <summary>
        /// Geometry and flag structures are cloned; bindings, texts and the client data are shared
        /// with the source.
        /// </summary>
        public override void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            base.__MOVE(obj, GlobalContext);
            ScrollbarElement source = (ScrollbarElement)obj;
            this.staticState = (FlagsStruct)source.staticState.__getDeepCopy(GlobalContext);
            this.fillColor = (ColorsStruct)source.fillColor.__getDeepCopy(GlobalContext);
            this.scrollbar = (SliderHandler)source.scrollbar.__getDeepCopy(GlobalContext);
            this.scrollState = source.scrollState;
            this.registrationIdC = source.registrationIdC;
            this.position = source.position;
            this.pageStep = source.pageStep;
            this.scaleFactor = source.scaleFactor;
            this.trackLength = source.trackLength;
            this.marginX = source.marginX;
            this.marginY = source.marginY;
            this.trackBounds = (ElementStateArrayStruct)source.trackBounds.__getDeepCopy(GlobalContext);
            this.decreaseButtonBounds = (ElementStateArrayStruct)source.decreaseButtonBounds.__getDeepCopy(GlobalContext);
            this.increaseButtonBounds = (ElementStateArrayStruct)source.increaseButtonBounds.__getDeepCopy(GlobalContext);
            this.decreaseRegionBounds = (ElementStateArrayStruct)source.decreaseRegionBounds.__getDeepCopy(GlobalContext);
            this.increaseRegionBounds = (ElementStateArrayStruct)source.increaseRegionBounds.__getDeepCopy(GlobalContext);
            this.leadingInset = source.leadingInset;
            this.trailingInset = source.trailingInset;
            this.thumbBounds = (ElementStateArrayStruct)source.thumbBounds.__getDeepCopy(GlobalContext);
            this.idleColor = source.idleColor;
            this.thumbColor = source.thumbColor;
            this.altColor = source.altColor;
            this.isToggled = source.isToggled;
            this.trackColor = source.trackColor;
            this.lastCommand = source.lastCommand;
            this.registrationIdA = source.registrationIdA;
            this.previousCommand = source.previousCommand;
            this.registrationIdB = source.registrationIdB;
            this.visuStyle = source.visuStyle;
            this.useDefaultColor = source.useDefaultColor;
            this.isFocused = source.isFocused;
            this.isActive = source.isActive;
            this.positionBinding = source.positionBinding;
            this.minimumBinding = source.minimumBinding;
            this.maximumBinding = source.maximumBinding;
            this.stepBinding = source.stepBinding;
            this.minimumValue = source.minimumValue;
            this.maximumValue = source.maximumValue;
            this.isHorizontal = source.isHorizontal;
            this.orientation = (IndexRange)source.orientation.__getDeepCopy(GlobalContext);
            this.colorPalette = (ColorMasks)source.colorPalette.__getDeepCopy(GlobalContext);
            this.textBuffer = source.textBuffer;
            this.tooltipBuffer = source.tooltipBuffer;
            this.textSource = (TextBuffers)source.textSource.__getDeepCopy(GlobalContext);
            this.defaultFormat = source.defaultFormat;
            this.tooltipSource = source.tooltipSource;
            this.dynamicTexts = source.dynamicTexts;
            this.fontLink = source.fontLink;
            this.colorLink = source.colorLink;
            this.stateLink = source.stateLink;
            this.textFormat = (VisuTextProperties)source.textFormat.__getDeepCopy(GlobalContext);
            this.textInfo = (ElementTextsStruct)source.textInfo.__getDeepCopy(GlobalContext);
            this.currentColor = source.currentColor;
            this.shadeSettings = (LongTriple)source.shadeSettings.__getDeepCopy(GlobalContext);
            this.style = (ElementLookStruct)source.style.__getDeepCopy(GlobalContext);
            this.effectiveState = (FlagsStruct)source.effectiveState.__getDeepCopy(GlobalContext);
            this.spareCounter = source.spareCounter;
            this.dragStartValue = source.dragStartValue;
        }

        /// <summary>
        /// Puts every field back to its default through __init. Always false.
        /// </summary>
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            return false;
        }

        /// <summary>
        /// The bar registers nothing with the client, so there is nothing to release.
        /// </summary>
        public virtual bool UnregisterClientData(bool inCopyCode, IGlobalContext GlobalContext)
        {
            return false;
        }

        /// <summary>
        /// Called after the bar changed the position value; the base bar has nothing to add.
        /// </summary>
        public virtual void OnChanged(IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// True while the bar is drawn in its highlighted (active) colours.
        /// </summary>
        public virtual bool IsHighlighted(IGlobalContext GlobalContext)
        {
            return this.isFocused;
        }

        public virtual bool IsVertical(IGlobalContext GlobalContext)
        {
            return this.orientation.StartIndex == 1;
        }

        /// <summary>
        /// Shows or hides the bar. Hidden bars paint nothing and take no input.
        /// </summary>
        public virtual void SetVisible(bool visible, IGlobalContext GlobalContext)
        {
            this.staticState.IsVisible = !visible;
            this.effectiveState.IsVisible = !visible;
            if (this.stateLink != null && this.stateLink.Source != null)
            {
                this.effectiveState.IsVisible = this.effectiveState.IsVisible || this.stateLink.Source.IsVisible;
            }
        }

        /// <summary>
        /// Draws the buttons and the thumb in the highlighted colours.
        /// </summary>
        public virtual void SetHighlighted(bool highlighted, IGlobalContext GlobalContext)
        {
            this.isFocused = highlighted;
        }

        /// <summary>
        /// Allows (true) or blocks (false) pointer input.
        /// </summary>
        public virtual void CanHandle(bool enabled, IGlobalContext GlobalContext)
        {
            this.isActive = enabled;
        }

        /// <summary>
        /// Sets the visible share of the content directly (0..1); 0 returns to the page size.
        /// </summary>
        public virtual void SetScaleFactor(float factor, IGlobalContext GlobalContext)
        {
            if (factor < 0.0f)
            {
                factor = 0.0f;
            }
            if (factor > 1.0f)
            {
                factor = 1.0f;
            }
            this.scaleFactor = factor;
        }

        /// <summary>
        /// Sets the visible share from the content size and the visible size, for example 10 of 40
        /// rows gives 0.25. No content gives 1 (the thumb fills the track).
        /// </summary>
        public virtual void ComputeScaleFactor(long total, long visible, IGlobalContext GlobalContext)
        {
            if (total <= 0)
            {
                this.SetScaleFactor(1.0f, GlobalContext);
            }
            else
            {
                this.SetScaleFactor((float)visible / (float)total, GlobalContext);
            }
        }

        /// <summary>
        /// Returns the last user action on the bar (PartDecrease, PartIncrease, PartPageDecrease,
        /// PartPageIncrease or PartThumb) and clears it; 0 when the bar was not operated since the
        /// last call.
        /// </summary>
        public virtual short GetScrollOffset(IGlobalContext GlobalContext)
        {
            short result = (short)this.lastCommand;
            this.lastCommand = PartNone;
            return result;
        }

        /// <summary>
        /// Reads minimum, maximum, page size and position from their bindings (where set) and
        /// keeps the position inside the range. With force the position is also written back when
        /// clamping changed it.
        /// </summary>
        public virtual void LoadBindings(bool force, IGlobalContext GlobalContext)
        {
            if (this.minimumBinding != null)
            {
                this.minimumValue = this.minimumBinding.GetValue(GlobalContext);
            }
            if (this.maximumBinding != null)
            {
                this.maximumValue = this.maximumBinding.GetValue(GlobalContext);
            }
            if (this.stepBinding != null)
            {
                this.pageStep = this.stepBinding.GetValue(GlobalContext);
            }
            if (this.positionBinding != null)
            {
                this.position = this.positionBinding.GetValue(GlobalContext);
            }
            float clamped = this.ClampValue(this.position);
            if (clamped != this.position)
            {
                this.position = clamped;
                if (force && this.positionBinding != null)
                {
                    this.positionBinding.SetValue(clamped, GlobalContext);
                }
            }
        }

        protected float ClampValue(float value)
        {
            float low = Math.Min(this.minimumValue, this.maximumValue);
            float high = Math.Max(this.minimumValue, this.maximumValue);
            if (value < low)
            {
                value = low;
            }
            if (value > high)
            {
                value = high;
            }
            return value;
        }

        /// <summary>
        /// Writes a new position (clamped to the range) to the field and the binding.
        /// </summary>
        public virtual void SetPosition(float value, IGlobalContext GlobalContext)
        {
            value = this.ClampValue(value);
            if (value != this.position)
            {
                this.position = value;
                if (this.positionBinding != null)
                {
                    this.positionBinding.SetValue(value, GlobalContext);
                }
                this.OnChanged(GlobalContext);
            }
        }

        private static void SetBox(ElementStateArrayStruct box, int left, int top, int right, int bottom)
        {
            // Corner order as RectangleToPoints: top-left, top-right, bottom-right, bottom-left.
            box.Entries[0].X = (short)left;
            box.Entries[0].Y = (short)top;
            box.Entries[1].X = (short)right;
            box.Entries[1].Y = (short)top;
            box.Entries[2].X = (short)right;
            box.Entries[2].Y = (short)bottom;
            box.Entries[3].X = (short)left;
            box.Entries[3].Y = (short)bottom;
        }

        /// <summary>
        /// Splits Region into the two buttons, the track, the thumb and the two page areas beside
        /// the thumb. The buttons are square (as long as the bar is thick), but never longer than a
        /// third of the bar.
        /// </summary>
        public virtual void RefreshLayout(IGlobalContext GlobalContext)
        {
            int left = Math.Min(this.Region.Entries[0].X, this.Region.Entries[2].X);
            int right = Math.Max(this.Region.Entries[0].X, this.Region.Entries[2].X);
            int top = Math.Min(this.Region.Entries[0].Y, this.Region.Entries[2].Y);
            int bottom = Math.Max(this.Region.Entries[0].Y, this.Region.Entries[2].Y);
            bool vertical = this.IsVertical(GlobalContext);
            int start = vertical ? top : left;
            int end = vertical ? bottom : right;
            int thickness = vertical ? (right - left) : (bottom - top);
            int length = end - start;
            int button = Math.Max(0, Math.Min(thickness, length / 3));
            int trackStart = start + button + this.leadingInset;
            int trackEnd = end - button - this.trailingInset;
            if (trackEnd < trackStart)
            {
                trackEnd = trackStart;
            }
            this.trackLength = (short)(trackEnd - trackStart);

            float range = Math.Abs(this.maximumValue - this.minimumValue);
            float share = this.scaleFactor;
            if (share <= 0.0f)
            {
                float page = Math.Max(this.pageStep, 0.0f);
                share = (range + page) > 0.0f ? page / (range + page) : 1.0f;
            }
            int thumbLength = (int)(this.trackLength * Math.Min(share, 1.0f));
            int minimumThumb = Math.Min(Math.Max(thickness / 2, 6), (int)this.trackLength);
            if (thumbLength < minimumThumb)
            {
                thumbLength = minimumThumb;
            }
            int free = this.trackLength - thumbLength;
            float fraction = range > 0.0f ? (this.ClampValue(this.position) - Math.Min(this.minimumValue, this.maximumValue)) / range : 0.0f;
            if (this.maximumValue < this.minimumValue)
            {
                fraction = 1.0f - fraction;
            }
            int thumbStart = trackStart + (int)(free * fraction);
            int thumbEnd = thumbStart + thumbLength;

            if (vertical)
            {
                SetBox(this.decreaseButtonBounds, left, start, right, start + button);
                SetBox(this.increaseButtonBounds, left, end - button, right, end);
                SetBox(this.trackBounds, left, trackStart, right, trackEnd);
                SetBox(this.thumbBounds, left, thumbStart, right, thumbEnd);
                SetBox(this.decreaseRegionBounds, left, trackStart, right, thumbStart);
                SetBox(this.increaseRegionBounds, left, thumbEnd, right, trackEnd);
            }
            else
            {
                SetBox(this.decreaseButtonBounds, start, top, start + button, bottom);
                SetBox(this.increaseButtonBounds, end - button, top, end, bottom);
                SetBox(this.trackBounds, trackStart, top, trackEnd, bottom);
                SetBox(this.thumbBounds, thumbStart, top, thumbEnd, bottom);
                SetBox(this.decreaseRegionBounds, trackStart, top, thumbStart, bottom);
                SetBox(this.increaseRegionBounds, thumbEnd, top, trackEnd, bottom);
            }
        }

        /// <summary>
        /// Runs after Update rebuilt Region from Bounds: takes the bound values, merges the state
        /// binding into effectiveState and lays the parts out again.
        /// </summary>
        public override bool OnUpdateNeeded(IGlobalContext GlobalContext)
        {
            this.LoadBindings(false, GlobalContext);
            this.effectiveState.IsVisible = this.staticState.IsVisible;
            this.effectiveState.IsEnabled = this.staticState.IsEnabled;
            if (this.stateLink != null && this.stateLink.Source != null)
            {
                this.effectiveState.IsVisible = this.effectiveState.IsVisible || this.stateLink.Source.IsVisible;
                this.effectiveState.IsEnabled = this.effectiveState.IsEnabled || this.stateLink.Source.IsEnabled;
            }
            this.currentColor = this.colorPalette.MaskLow;
            if (this.colorLink != null && this.colorLink.IsChanged && this.colorLink.Value != null)
            {
                this.currentColor = this.colorLink.Value.MaskLow;
            }
            this.RefreshLayout(GlobalContext);
            return true;
        }

        /// <summary>
        /// The bar is interactive, so it never counts as static. Returns the new IsStatic (false).
        /// </summary>
        public override bool SetStaticState(IGlobalContext GlobalContext)
        {
            this.IsStatic = false;
            return this.IsStatic;
        }

        /// <summary>
        /// Changes to position, range, page size, visibility, pressed part or geometry change the
        /// checksum, so GetUpdateRects reports the bar for a redraw.
        /// </summary>
        public override long ComputeChecksum(IGlobalContext GlobalContext)
        {
            long sum = 0;
            sum = sum * 31 + BitConverter.SingleToInt32Bits(this.position);
            sum = sum * 31 + BitConverter.SingleToInt32Bits(this.minimumValue);
            sum = sum * 31 + BitConverter.SingleToInt32Bits(this.maximumValue);
            sum = sum * 31 + BitConverter.SingleToInt32Bits(this.pageStep);
            sum = sum * 31 + BitConverter.SingleToInt32Bits(this.scaleFactor);
            sum = sum * 31 + (this.effectiveState.IsVisible ? 1 : 0) + (this.effectiveState.IsEnabled ? 2 : 0) + (this.isFocused ? 4 : 0);
            sum = sum * 31 + this.scrollState;
            sum = sum * 31 + this.currentColor;
            sum = sum * 31 + this.Bounds.Left;
            sum = sum * 31 + this.Bounds.Top;
            sum = sum * 31 + this.Bounds.Width;
            sum = sum * 31 + this.Bounds.Height;
            sum = sum * 31 + this.orientation.StartIndex;
            return sum & 4294967295L;
        }

        protected void DrawPart(ElementStateArrayStruct box, long fill, IGlobalContext GlobalContext)
        {
            ColorsStruct colors = new ColorsStruct(GlobalContext);
            colors.Background = fill & 4294967295L;
            colors.Foreground = (this.useDefaultColor ? this.altColor : this.fillColor.Foreground) & 4294967295L;
            this.ClientData.GlobalData.DrawingContext.DrawEllipse(box, (short)0, this.style, colors, true, this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
        }

        /// <summary>
        /// Draws the track, the two buttons and the thumb. A hidden bar draws nothing. The part
        /// held down by the pointer and a highlighted bar use altColor.
        /// </summary>
        public override bool OnPaint(long flags, IGlobalContext GlobalContext)
        {
            if (this.effectiveState.IsVisible || this.ClientData == null)
            {
                return false;
            }
            long track = this.currentColor != 0 ? this.currentColor : this.trackColor;
            long button = this.IsHighlighted(GlobalContext) ? this.idleColor : this.trackColor;
            this.DrawPart(this.trackBounds, track, GlobalContext);
            this.DrawPart(this.decreaseButtonBounds, this.scrollState == PartDecrease ? this.altColor : button, GlobalContext);
            this.DrawPart(this.increaseButtonBounds, this.scrollState == PartIncrease ? this.altColor : button, GlobalContext);
            if (this.trackLength > 0 && this.maximumValue != this.minimumValue)
            {
                this.DrawPart(this.thumbBounds, this.scrollState == PartThumb ? this.altColor : this.thumbColor, GlobalContext);
            }
            return true;
        }

        protected bool Hit(VisuPoint point, ElementStateArrayStruct box, IGlobalContext GlobalContext)
        {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            ElementStateArrayStruct screenBox = this.ClientData.GlobalData.DrawingContext.CloneShape(box, GlobalContext);
            return context.Visuelembase.IsPointInShape(point, screenBox, GlobalContext);
        }

        /// <summary>
        /// Pointer input: a press on a button moves one step, a press beside the thumb one page, a
        /// press on the thumb starts a drag that follows the pointer until it is released.
        /// Returns true when the event was used by the bar.
        /// </summary>
        public override bool HandleInput(IVisuStructEvent visuEvent, IGlobalContext GlobalContext)
        {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            VisuEvent inputEvent = visuEvent as VisuEvent;
            if (inputEvent == null || this.ClientData == null || !this.isActive || this.effectiveState.IsVisible || this.effectiveState.IsEnabled)
            {
                return false;
            }
            // Pointer events carry their position packed in the event (see GetEventPosition).
            VisuPoint point = context.Visuelembase.GetEventPosition(inputEvent, GlobalContext);
            bool vertical = this.IsVertical(GlobalContext);
            long along = vertical ? point.Y : point.X;
            VisuMessageCodes codes = context.Cmpvisuhandler.HandlerConstants;
            float page = this.pageStep > 0.0f ? this.pageStep : 1.0f;
            float direction = this.maximumValue < this.minimumValue ? -1.0f : 1.0f;
            if (inputEvent.Kind == codes.EventMouseDown)
            {
                this.LoadBindings(false, GlobalContext);
                if (this.Hit(point, this.thumbBounds, GlobalContext))
                {
                    this.scrollState = PartThumb;
                    this.previousCommand = along;
                    this.dragStartValue = this.position;
                }
                else if (this.Hit(point, this.decreaseButtonBounds, GlobalContext))
                {
                    this.scrollState = PartDecrease;
                    this.SetPosition(this.position - direction, GlobalContext);
                }
                else if (this.Hit(point, this.increaseButtonBounds, GlobalContext))
                {
                    this.scrollState = PartIncrease;
                    this.SetPosition(this.position + direction, GlobalContext);
                }
                else if (this.Hit(point, this.decreaseRegionBounds, GlobalContext))
                {
                    this.scrollState = PartPageDecrease;
                    this.SetPosition(this.position - direction * page, GlobalContext);
                }
                else if (this.Hit(point, this.increaseRegionBounds, GlobalContext))
                {
                    this.scrollState = PartPageIncrease;
                    this.SetPosition(this.position + direction * page, GlobalContext);
                }
                else
                {
                    return false;
                }
                this.lastCommand = this.scrollState;
                this.RefreshLayout(GlobalContext);
                return true;
            }
            if (this.scrollState == PartNone)
            {
                return false;
            }
            if (inputEvent.Kind == codes.EventMouseMove && this.scrollState == PartThumb)
            {
                int free = this.trackLength - Math.Abs(vertical ? this.thumbBounds.Entries[2].Y - this.thumbBounds.Entries[0].Y : this.thumbBounds.Entries[2].X - this.thumbBounds.Entries[0].X);
                if (free > 0)
                {
                    float perPixel = (this.maximumValue - this.minimumValue) / free;
                    this.SetPosition(this.dragStartValue + (along - this.previousCommand) * perPixel, GlobalContext);
                    this.lastCommand = PartThumb;
                    this.RefreshLayout(GlobalContext);
                }
                return true;
            }
            if (inputEvent.Kind == codes.EventMouseUp)
            {
                this.scrollState = PartNone;
                this.RefreshLayout(GlobalContext);
                return true;
            }
            return false;
        }
    }
}
