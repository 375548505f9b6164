/*
 * Implements a scrollable text editor element: it loads a text file named through a bound
 * variable, shows one page of rows beside two scrollbars, moves a caret by keys, pointer and bound
 * variables, inserts typed characters and paints a selection. HandleInput routes events and takes
 * the client's measurement of the sample text as the character cell. Each client cycle
 * GetUpdateRects loads a requested file, applies bound requests and bar moves, queues repaint
 * rectangles and then snapshots State into State.CaretState for the next cycle to compare.
 * Initialize must precede SetClientData, which takes the text buffer only once ClientHandle is no
 * longer -1.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor
{
    /// <summary>
    /// Passes itself as its own client-manager listener and as the element that the editor's global
    /// focus fields are compared with, and exposes its two scrollbars as child elements.
    /// </summary>
    public class TextEditorElement : VisualElement, IVisuObjectBuilder, PELTELOR.ElreVia.VisuGenerated.IClientManagerListener, IVisuElementProvider, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess
    {
        /// <summary>
        /// Colour source for text, selection, fill, background and frame; Initialize calls its
        /// Initialize before the scrollbars take the text colour from it.
        /// </summary>
        public TextElementStyle ColorProvider;

        /// <summary>
        /// Vertical scrollbar: LayoutChildElements places it along the right edge, and
        /// UpdateScrollRange binds it through SliderAnimation to a range from 0 up to the largest
        /// first row.
        /// </summary>
        public ScrollbarElement LeftSlider;

        /// <summary>
        /// Horizontal scrollbar along the bottom edge; UpdateScrollLayout binds it through
        /// RightSliderAnimation to a range from 0 up to State.PageDownRows columns.
        /// </summary>
        public ScrollbarElement RightSlider;

        /// <summary>
        /// Corner square between the ends of the two bars, computed by LayoutChildElements and
        /// filled with the background colour at the end of OnPaint.
        /// </summary>
        public ElementStateArrayStruct ElementBounds;

        /// <summary>
        /// The whole file text: Chars holds the characters and Length their count. It is null until
        /// SetClientData takes State.UndoStack, and ApplyInputEvent replaces Chars with a new,
        /// longer array on each insertion.
        /// </summary>
        public TextBuffer SelectedRange;

        /// <summary>
        /// Read only by ResyncViewport, which asks it for the start of the first visible row.
        /// </summary>
        public ScrollState TextMeasure;

        /// <summary>
        /// Start offsets of the loaded rows: entry i is where page row i begins in
        /// SelectedRange.Chars, entry Length is where the last loaded row ends, and the last used
        /// index is Length - 1. TryInsertChars fills it; GetText reads a row's characters from the
        /// array given to SetChars.
        /// </summary>
        public LineIndexTable CharPositions;

        /// <summary>
        /// Offset and split helper: GetOffset and GetModeIndex convert between table offsets and
        /// columns, and ComputeKey, ApplyText and PasteText let the draw methods cut a row at a
        /// column and then restore it.
        /// </summary>
        public InputState TextLayout;

        /// <summary>
        /// Font and colour used for every DrawText call; each draw method sets Color before a
        /// piece, so a colour left from the previous piece carries over unless it is set again.
        /// </summary>
        public FontStruct TextStyle;

        /// <summary>
        /// Binding of the vertical bar to the State member named m_difirstvisiblerow; its variable
        /// is set only in SetClientData.
        /// </summary>
        public OwnedVariableElement SliderAnimation;

        /// <summary>
        /// Binding of the horizontal bar to the State member named m_ifirstvisiblecolumn, also set
        /// in SetClientData.
        /// </summary>
        public OwnedVariableElement RightSliderAnimation;

        public OwnedVariableElement HighlightAnimation;

        public OwnedVariableElement CaretAnimation;

        /// <summary>
        /// Editor state shared by all methods. CaretState inside it is the snapshot that
        /// GetUpdateRects takes at the end of each cycle, and the next cycle compares against it to
        /// detect caret, scroll and selection changes.
        /// </summary>
        public TextEditorState State;

        /// <summary>
        /// -1 until Initialize sets it to 0; SetClientData binds the bars and takes the text buffer
        /// only when it is not -1. Detach releases the pool slot it names and leaves it at 0.
        /// </summary>
        public int ClientHandle;

        /// <summary>
        /// Registry initialised for 10 entries; its handle for the current file name feeds the
        /// checksum and the snapshot, and it is told first when a client is destroyed.
        /// </summary>
        public ClientRegistry ClientData4;

        /// <summary>
        /// Set to true when MeasureVisuObject reports a hit.
        /// </summary>
        public bool IsFocusLocked;

        /// <summary>
        /// When true, page keys do nothing, the caret stops at the page's first and last rows
        /// instead of scrolling, and UpdateSelectionRange extends the selection with the caret
        /// instead of collapsing it.
        /// </summary>
        public bool IsOverwriteMode;

        /// <summary>
        /// 1 after a key that moves forward, 2 after one that moves back; UpdateSelectionRange
        /// extends the selection in overwrite mode only while this is not 0.
        /// </summary>
        public short LastKeyAction;

        /// <summary>
        /// Sample string that Paint hands to the client for measuring; HandleInput divides the
        /// measured width by its length to get the character width.
        /// </summary>
        public __Predefined.__IecString DefaultText;

        public char[] TextBuffer;

        public long LastEventId;

        /// <summary>
        /// Refers to this element; Initialize registers it with the client manager and Detach
        /// removes it, so the element hears ClientDestroyed.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IClientManagerListener ClientListener;

        /// <summary>
        /// Refers to this element; compared by reference with the global FirstEditedElement and
        /// SecondEditedElement to tell whether this editor has or just had focus.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC SelfElement;

        /// <summary>
        /// Two slots, filled by Initialize with the horizontal bar first and the vertical bar
        /// second, and returned by GetElementsByCount.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] ChildElements;

        /// <summary>
        /// Style index from Initialize; the value 8 clears the fill flag of the background and
        /// skips the inner frame lines and the outer bottom and right lines in LayoutCaretRegions.
        /// </summary>
        public short ClientKind;

        /// <summary>
        /// Added with LineGap to the bottom of the rectangle RedrawRange invalidates.
        /// </summary>
        public short LineOffset;

        /// <summary>
        /// Pixels added to the measured text height to give the row height in State.ScrollY: a text
        /// height of 18 gives rows 20 pixels apart.
        /// </summary>
        public short LineGap;

        /// <summary>
        /// Caret width in pixels, used for the caret rectangle and by DrawCaret.
        /// </summary>
        public short CharSpacing;

        /// <summary>
        /// Vertical inset of the caret: UpdateLayoutRegions moves its top down by it twice and its
        /// bottom up by it once.
        /// </summary>
        public short ItemPadding;

        /// <summary>
        /// The codes 67, 86 and 88 are the character codes of C, V and X; IsShortcutKey and
        /// IsEndOfText compare key codes against the copy and cut codes.
        /// </summary>
        public short CopyKeyCode;

        public short PasteKeyCode;

        public short CutKeyCode;

        /// <summary>
        /// Font name and size from SetValuesGeneric; Initialize copies them into TextStyle.
        /// </summary>
        public FontSettings TextSettingsValues;

        /// <summary>
        /// Variable bindings grouped as Clipboard, Search, Keyboard, Mouse, ErrorHandling and two
        /// views; HasPendingInput reads the file-open flag and name from the Clipboard group, and
        /// ProcessPendingActions reads requests from Keyboard and Mouse.
        /// </summary>
        public EditorComponents VisuBindingsValues;

        /// <summary>
        /// Largest caret column, 200 by default: SetCursorPosition clamps to it, and
        /// UpdateScrollLayout subtracts the visible columns from it to get the horizontal scroll
        /// range.
        /// </summary>
        public short MaxVisibleColumns;

        /// <summary>
        /// Set by ProcessPendingUpdates to 0 while the SecondaryView variable is true and to 1
        /// while it is false.
        /// </summary>
        public short ModeFlag;

        public ViewportState LayoutValues;

        /// <summary>
        /// Thickness in pixels of both scrollbars, also used to size the corner square; a new value
        /// only takes effect when LayoutChildElements runs again.
        /// </summary>
        public short ScrollBarWidth;

        public FlagsStruct DisplayState;

        /// <summary>
        /// Index of the sample text entry that Paint registers with the client, -1 until then;
        /// HandleInput accepts a text measurement only once it is 0 or more.
        /// </summary>
        public short SelectedIndex;

        /// <summary>
        /// Nonzero values with bit 31 clear make Paint draw ErrorText over the element; the value
        /// is also folded into the checksum, so a change forces a redraw.
        /// </summary>
        protected long ErrorState = 0L;

        /// <summary>
        /// Text that Paint writes over the region while ErrorState is set.
        /// </summary>
        protected string ErrorText = "???";

        /// <summary>
        /// Runs the base constructor first, then Setup; the two false flags are not read by this
        /// class's Setup.
        /// </summary>
        public TextEditorElement(IGlobalContext GlobalContext) : base(GlobalContext)
        {
            // Calls Setup, which runs __init, so every field has its default before use.
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext)); 
            Setup(false, false, GlobalContext); 
        }

        /// <summary>
        /// Resets every field to its default. SelectedRange stays null and ClientHandle -1 until
        /// Initialize and SetClientData run, so no method that reads the text may run before them.
        /// </summary>
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            ColorProvider = new TextElementStyle(GlobalContext);
            LeftSlider = new ScrollbarElement(GlobalContext);
            RightSlider = new ScrollbarElement(GlobalContext);
            ElementBounds = new ElementStateArrayStruct(GlobalContext);
            SelectedRange = null;
            TextMeasure = new ScrollState(GlobalContext);
            CharPositions = new LineIndexTable(GlobalContext);
            TextLayout = new InputState(GlobalContext);
            TextStyle = new FontStruct(GlobalContext);
            SliderAnimation = new OwnedVariableElement(GlobalContext);
            RightSliderAnimation = new OwnedVariableElement(GlobalContext);
            HighlightAnimation = new OwnedVariableElement(GlobalContext);
            CaretAnimation = new OwnedVariableElement(GlobalContext);
            State = new TextEditorState(GlobalContext);
            ClientHandle = -1;
            ClientData4 = new ClientRegistry(GlobalContext);
            IsFocusLocked = false;
            IsOverwriteMode = false;
            LastKeyAction = 0;
            // The sample sentence only serves for measuring; its length is the divisor that turns
            // the measured width into a character width.
            DefaultText = new __Predefined.__IecString("Sono un po stanco, ma spero che vada meglio nei prossimi giorni");
            LastEventId = 0L;
            // ClientListener and SelfElement both name this element; registration, focus tests and
            // memory release go through them.
            ClientListener = this;
            SelfElement = this;
            { TextEditorElement prv_scope = this;
                // Creates the child array with one dimension of 2, the same fixed count that
                // GetElementsByCount reports.
                int[] tmp_0 = new int[1];
                tmp_0[0] = 2;
                prv_scope.ChildElements = __Predefined.__ArrayCopy.__CREATE_31(tmp_0, GlobalContext);
            }
            ClientKind = 0;
            LineOffset = 0;
            // Row gap of 2 pixels, then a caret width and caret padding of 1 pixel each.
            LineGap = 2;
            CharSpacing = 1;
            ItemPadding = 1;
            CopyKeyCode = 67;
            PasteKeyCode = 86;
            CutKeyCode = 88;
            TextSettingsValues = new FontSettings(GlobalContext);
            VisuBindingsValues = new EditorComponents(GlobalContext);
            MaxVisibleColumns = 200;
            ModeFlag = 1;
            LayoutValues = new ViewportState(GlobalContext);
            ScrollBarWidth = 20;
            DisplayState = new FlagsStruct(GlobalContext);
            SelectedIndex = -1;
        }
        /// <summary>
        /// Makes a fresh element, whose constructor runs __init, and then copies this element's
        /// state into it with __MOVE.
        /// </summary>
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            TextEditorElement __typenew = new TextEditorElement(GlobalContext);
            __typenew.__MOVE(this, GlobalContext);
            return __typenew;
        }
        /// <summary>
        /// Copies fields from obj, which must be a TextEditorElement or the cast throws. Geometry,
        /// bars, tables, bindings and the animations go through __getDeepCopy; State,
        /// SelectedRange, ClientData, ClientListener and SelfElement are assigned directly, so the
        /// copy's ClientListener and SelfElement hold what the source holds.
        /// </summary>
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            TextEditorElement src = (TextEditorElement)obj;
            this.ClientData = src.ClientData;
            this.IsStatic = src.IsStatic;
            this.IsVisible = src.IsVisible;
            this.LineWidth = src.LineWidth;
            this.Visualisation = src.Visualisation;
            this.ElementInfoValue = src.ElementInfoValue;
            this.Target = src.Target;
            this.Bounds = ((ElementGeometry)src.Bounds.__getDeepCopy(GlobalContext));
            this.Region = ((ElementStateArrayStruct)src.Region.__getDeepCopy(GlobalContext));
            this.ColorProvider = ((TextElementStyle)src.ColorProvider.__getDeepCopy(GlobalContext));
            this.LeftSlider = ((ScrollbarElement)src.LeftSlider.__getDeepCopy(GlobalContext));
            this.RightSlider = ((ScrollbarElement)src.RightSlider.__getDeepCopy(GlobalContext));
            this.ElementBounds = ((ElementStateArrayStruct)src.ElementBounds.__getDeepCopy(GlobalContext));
            this.SelectedRange = src.SelectedRange;
            this.TextMeasure = ((ScrollState)src.TextMeasure.__getDeepCopy(GlobalContext));
            this.CharPositions = ((LineIndexTable)src.CharPositions.__getDeepCopy(GlobalContext));
            this.TextLayout = ((InputState)src.TextLayout.__getDeepCopy(GlobalContext));
            this.TextStyle = ((FontStruct)src.TextStyle.__getDeepCopy(GlobalContext));
            this.SliderAnimation = ((OwnedVariableElement)src.SliderAnimation.__getDeepCopy(GlobalContext));
            this.RightSliderAnimation = ((OwnedVariableElement)src.RightSliderAnimation.__getDeepCopy(GlobalContext));
            this.HighlightAnimation = ((OwnedVariableElement)src.HighlightAnimation.__getDeepCopy(GlobalContext));
            this.CaretAnimation = ((OwnedVariableElement)src.CaretAnimation.__getDeepCopy(GlobalContext));
            this.State = src.State;
            this.ClientHandle = src.ClientHandle;
            this.ClientData4 = ((ClientRegistry)src.ClientData4.__getDeepCopy(GlobalContext));
            this.IsFocusLocked = src.IsFocusLocked;
            this.IsOverwriteMode = src.IsOverwriteMode;
            this.LastKeyAction = src.LastKeyAction;
            // The default text is moved into the existing string rather than replaced by the
            // source's object.
            this.DefaultText.__MOVE(src.DefaultText);
            this.TextBuffer = src.TextBuffer;
            this.LastEventId = src.LastEventId;
            this.ClientListener = src.ClientListener;
            this.SelfElement = src.SelfElement;
            // Moves the source's child slots into the existing two-slot array.
            __Predefined.__ArrayCopy.__MOVE(src.ChildElements, this.ChildElements, GlobalContext);
            this.ClientKind = src.ClientKind;
            this.LineOffset = src.LineOffset;
            this.LineGap = src.LineGap;
            this.CharSpacing = src.CharSpacing;
            this.ItemPadding = src.ItemPadding;
            this.CopyKeyCode = src.CopyKeyCode;
            this.PasteKeyCode = src.PasteKeyCode;
            this.CutKeyCode = src.CutKeyCode;
            this.TextSettingsValues = ((FontSettings)src.TextSettingsValues.__getDeepCopy(GlobalContext));
            this.VisuBindingsValues = ((EditorComponents)src.VisuBindingsValues.__getDeepCopy(GlobalContext));
            this.MaxVisibleColumns = src.MaxVisibleColumns;
            this.ModeFlag = src.ModeFlag;
            this.LayoutValues = ((ViewportState)src.LayoutValues.__getDeepCopy(GlobalContext));
            this.ScrollBarWidth = src.ScrollBarWidth;
            this.DisplayState = ((FlagsStruct)src.DisplayState.__getDeepCopy(GlobalContext));
            this.SelectedIndex = src.SelectedIndex;
        }
        /// <summary>
        /// Applies configuration values keyed by numeric ids. A missing key leaves its member
        /// unchanged; for a binding the element also becomes its owner. Values go through casts and
        /// Convert.ToInt16, so a non-string for a name or a number outside -32768..32767, such as
        /// 40000, throws; the catch prints the id and value, and every key after it in this list is
        /// skipped.
        /// </summary>
        public virtual void SetValuesGeneric(System.Collections.Hashtable values) {
            object key = null;
            object value = null;
            try {
                key = 4127561890L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Font name wrapped in an IEC string; Initialize copies it into TextStyle.
                    TextSettingsValues.FontName = new __Predefined.__IecString(((string) value));
                }
                key = 1984918409L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Point size; Initialize turns it into TextStyle.Size as size * 4 / 3.
                    TextSettingsValues.FontSize = System.Convert.ToInt16(value);
                }
                key = 3844697057L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Caption of the group whose first flag and text HasPendingInput reads to open
                    // a file.
                    VisuBindingsValues.Clipboard.Caption = ((string) value);
                    VisuBindingsValues.Clipboard.VisualElement = this;
                }
                key = 2773717400L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Clipboard.FirstFlagLink.VariableName = ((string) value);
                    VisuBindingsValues.Clipboard.FirstFlagLink.OwningElement = this;
                }
                key = 3363031502L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Clipboard.SecondFlagLink.VariableName = ((string) value);
                    VisuBindingsValues.Clipboard.SecondFlagLink.OwningElement = this;
                }
                key = 656806963L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Clipboard.ThirdFlagLink.VariableName = ((string) value);
                    VisuBindingsValues.Clipboard.ThirdFlagLink.OwningElement = this;
                }
                key = 244359812L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Clipboard.FourthFlagLink.VariableName = ((string) value);
                    VisuBindingsValues.Clipboard.FourthFlagLink.OwningElement = this;
                }
                key = 4132196440L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Search.LabelText = ((string) value);
                    VisuBindingsValues.Search.Element = this;
                }
                key = 1204353502L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Search.InputBinding.VariableName = ((string) value);
                    VisuBindingsValues.Search.InputBinding.OwningElement = this;
                }
                key = 3432595691L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Search.OutputBinding.VariableName = ((string) value);
                    VisuBindingsValues.Search.OutputBinding.OwningElement = this;
                }
                key = 2740536970L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Keyboard.FirstLink.VariableName = ((string) value);
                    VisuBindingsValues.Keyboard.FirstLink.VisualElement = this;
                }
                key = 123609923L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Keyboard.SecondLink.VariableName = ((string) value);
                    VisuBindingsValues.Keyboard.SecondLink.VisualElement = this;
                }
                key = 20794913L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Keyboard.ThirdLink.VariableName = ((string) value);
                    VisuBindingsValues.Keyboard.ThirdLink.VisualElement = this;
                }
                key = 1903412763L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Keyboard.ValueLink.VariableName = ((string) value);
                    VisuBindingsValues.Keyboard.ValueLink.OwningElement = this;
                }
                key = 3040124908L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Mouse.FirstLink.VariableName = ((string) value);
                    VisuBindingsValues.Mouse.FirstLink.VisualElement = this;
                }
                key = 2490138821L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Mouse.SecondLink.VariableName = ((string) value);
                    VisuBindingsValues.Mouse.SecondLink.VisualElement = this;
                }
                key = 752466370L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Mouse.ThirdLink.VariableName = ((string) value);
                    VisuBindingsValues.Mouse.ThirdLink.VisualElement = this;
                }
                key = 2144758302L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Mouse.FourthLink.VariableName = ((string) value);
                    VisuBindingsValues.Mouse.FourthLink.VisualElement = this;
                }
                key = 3851881092L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Mouse.FifthLink.VariableName = ((string) value);
                    VisuBindingsValues.Mouse.FifthLink.VisualElement = this;
                }
                key = 3768631304L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Mouse.SixthLink.VariableName = ((string) value);
                    VisuBindingsValues.Mouse.SixthLink.VisualElement = this;
                }
                key = 4003330562L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Mouse.SeventhLink.VariableName = ((string) value);
                    VisuBindingsValues.Mouse.SeventhLink.VisualElement = this;
                }
                key = 720702088L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.Mouse.ValueLink.VariableName = ((string) value);
                    VisuBindingsValues.Mouse.ValueLink.OwningElement = this;
                }
                key = 4191017272L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.ErrorHandling.Source.VariableName = ((string) value);
                    VisuBindingsValues.ErrorHandling.Source.VisualElement = this;
                }
                key = 3573892134L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.PrimaryView.VariableName = ((string) value);
                    VisuBindingsValues.PrimaryView.OwningElement = this;
                }
                key = 1876760264L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    VisuBindingsValues.SecondaryView.VariableName = ((string) value);
                    VisuBindingsValues.SecondaryView.OwningElement = this;
                }
                key = 4129786484L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Caret column limit and base of the horizontal range; see UpdateScrollLayout.
                    this.MaxVisibleColumns = System.Convert.ToInt16(value);
                }
                key = 601473629L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ModeFlag = System.Convert.ToInt16(value);
                }
                key = 33937721L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    LayoutValues.Zoom = System.Convert.ToInt16(value);
                }
                key = 1058055463L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    LayoutValues.Offset = System.Convert.ToInt16(value);
                }
                key = 1580344149L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Bar thickness, applied the next time LayoutChildElements runs.
                    this.ScrollBarWidth = System.Convert.ToInt16(value);
                }
                key = 1649127785L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Bounds drive Region and the bar layout in LayoutChildElements; a Height of 0
                    // leaves the layout untouched.
                    Bounds.Left = System.Convert.ToInt16(value);
                }
                key = 357335551L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    Bounds.Top = System.Convert.ToInt16(value);
                }
                key = 2422045748L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    Bounds.Width = System.Convert.ToInt16(value);
                }
                key = 2134141914L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    Bounds.Height = System.Convert.ToInt16(value);
                }
                key = 3719097617L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    Bounds.Angle = System.Convert.ToInt16(value);
                }
            }
            catch (System.Exception __ex_catch) {
                // Prints the id and value that failed; key holds the last id tried because it is
                // set before each lookup.
                System.Console.WriteLine((((((("Invalid assignment: id = " + key) + ", value = ") + value) + ""))));
                System.Console.WriteLine(__ex_catch.StackTrace);
            }
        }
        /// <summary>
        /// Makes sure each binding exists before it is used. Every binding has two ids; if either
        /// is present in values and the binding is null, a new binding of its type is created, and
        /// the values themselves are ignored. SetValuesGeneric assigns into these bindings without
        /// null checks, so a null binding there would throw and end that call; this call has to
        /// come first wherever a binding can be null.
        /// </summary>
        public virtual void CreateAnimationInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext) {
            object key = null;
            try {
                key = 2773717400L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Clipboard.FirstFlagLink) {
                        VisuBindingsValues.Clipboard.FirstFlagLink = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 2951001096L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Clipboard.FirstFlagLink) {
                        VisuBindingsValues.Clipboard.FirstFlagLink = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 3363031502L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Clipboard.SecondFlagLink) {
                        VisuBindingsValues.Clipboard.SecondFlagLink = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 3267685470L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Clipboard.SecondFlagLink) {
                        VisuBindingsValues.Clipboard.SecondFlagLink = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 656806963L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Clipboard.ThirdFlagLink) {
                        VisuBindingsValues.Clipboard.ThirdFlagLink = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 764490147L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Clipboard.ThirdFlagLink) {
                        VisuBindingsValues.Clipboard.ThirdFlagLink = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 244359812L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Clipboard.FourthFlagLink) {
                        VisuBindingsValues.Clipboard.FourthFlagLink = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 69699348L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Clipboard.FourthFlagLink) {
                        VisuBindingsValues.Clipboard.FourthFlagLink = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 1204353502L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Search.InputBinding) {
                        VisuBindingsValues.Search.InputBinding = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 1300225102L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Search.InputBinding) {
                        VisuBindingsValues.Search.InputBinding = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 3432595691L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Search.OutputBinding) {
                        VisuBindingsValues.Search.OutputBinding = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 3324929403L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Search.OutputBinding) {
                        VisuBindingsValues.Search.OutputBinding = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 2740536970L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Keyboard.FirstLink) {
                        VisuBindingsValues.Keyboard.FirstLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 3542147067L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Keyboard.FirstLink) {
                        VisuBindingsValues.Keyboard.FirstLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 123609923L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Keyboard.SecondLink) {
                        VisuBindingsValues.Keyboard.SecondLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 4109974792L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Keyboard.SecondLink) {
                        VisuBindingsValues.Keyboard.SecondLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 20794913L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Keyboard.ThirdLink) {
                        VisuBindingsValues.Keyboard.ThirdLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 3264013316L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Keyboard.ThirdLink) {
                        VisuBindingsValues.Keyboard.ThirdLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 1903412763L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Keyboard.ValueLink) {
                        VisuBindingsValues.Keyboard.ValueLink = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 2076500875L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Keyboard.ValueLink) {
                        VisuBindingsValues.Keyboard.ValueLink = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 3040124908L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Mouse.FirstLink) {
                        VisuBindingsValues.Mouse.FirstLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 3264824993L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Mouse.FirstLink) {
                        VisuBindingsValues.Mouse.FirstLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 2490138821L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Mouse.SecondLink) {
                        VisuBindingsValues.Mouse.SecondLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 3892455158L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Mouse.SecondLink) {
                        VisuBindingsValues.Mouse.SecondLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 752466370L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Mouse.ThirdLink) {
                        VisuBindingsValues.Mouse.ThirdLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 948458886L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Mouse.ThirdLink) {
                        VisuBindingsValues.Mouse.ThirdLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 2144758302L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Mouse.FourthLink) {
                        VisuBindingsValues.Mouse.FourthLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 3668350979L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Mouse.FourthLink) {
                        VisuBindingsValues.Mouse.FourthLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 3851881092L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Mouse.FifthLink) {
                        VisuBindingsValues.Mouse.FifthLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 2160121302L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Mouse.FifthLink) {
                        VisuBindingsValues.Mouse.FifthLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 3768631304L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Mouse.SixthLink) {
                        VisuBindingsValues.Mouse.SixthLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 2977268087L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Mouse.SixthLink) {
                        VisuBindingsValues.Mouse.SixthLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 4003330562L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Mouse.SeventhLink) {
                        VisuBindingsValues.Mouse.SeventhLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 3596868190L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Mouse.SeventhLink) {
                        VisuBindingsValues.Mouse.SeventhLink = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 720702088L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Mouse.ValueLink) {
                        VisuBindingsValues.Mouse.ValueLink = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 541208344L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.Mouse.ValueLink) {
                        VisuBindingsValues.Mouse.ValueLink = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 4191017272L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.ErrorHandling.Source) {
                        VisuBindingsValues.ErrorHandling.Source = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 3863662735L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.ErrorHandling.Source) {
                        VisuBindingsValues.ErrorHandling.Source = new OnlineValueElement(GlobalContext);
                    }
                }
                key = 3573892134L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.PrimaryView) {
                        VisuBindingsValues.PrimaryView = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 3753009590L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.PrimaryView) {
                        VisuBindingsValues.PrimaryView = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 1876760264L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.SecondaryView) {
                        VisuBindingsValues.SecondaryView = new OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 1701458776L;
                if (values.ContainsKey(key)) {
                    if (null == VisuBindingsValues.SecondaryView) {
                        VisuBindingsValues.SecondaryView = new OnlineVariableBinding(GlobalContext);
                    }
                }
            }
            catch (System.Exception __ex_catch) {
                System.Console.WriteLine(__ex_catch.StackTrace);
            }
        }
        public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext) {
        }
        public void SetErrorState(long dwError) {
            ErrorState = dwError;
        }
        public void SetErrorText(string stError) {
            ErrorText = stError;
        }
        /// <summary>
        /// Runs __init and returns false; initRetains and inCopyCode are not read.
        /// </summary>
        public override bool Setup(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext){
            __init(GlobalContext);
            bool result = false;
            return result;
        }
        /// <summary>
        /// Moves the caret to an absolute column and line. ErrorHandling first receives CmdLeft,
        /// then a further code for each clamp: the line to 0 up to the largest first row plus rows
        /// minus 1, the column to 0 up to MaxVisibleColumns - 1. The page is then placed so the
        /// line shows and the horizontal scroll so the column shows; when the page stayed, the
        /// column is also pulled back to the row's length.
        /// </summary>
        public virtual void SetCursorPosition(short column, int line, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));

            bool bChangeHor = false;
            short cursorIndex = (short)0;
            int lastFirstRow = (int)0;

            VisuBindingsValues.ErrorHandling.HandleCode(__globalcontext.Visuelemtexteditor.CommandIds.CmdLeft, GlobalContext);
            // State.BlinkPhase holds the largest first row that UpdateScrollRange allows, so
            // lastFirstRow + rows - 1 is the last line that can be shown.
            lastFirstRow = __Predefined.__ConversionFunctions.UDINT_TO_DINT(State.BlinkPhase);
            if (line >= lastFirstRow + State.MaxVisibleColumns) {
                line = (int)(lastFirstRow + State.MaxVisibleColumns - 1);
                VisuBindingsValues.ErrorHandling.HandleCode(__globalcontext.Visuelemtexteditor.CommandIds.CmdZoomOut, GlobalContext);
            }
            else if (0 > line) {
                line = (int)(0);
                VisuBindingsValues.ErrorHandling.HandleCode(__globalcontext.Visuelemtexteditor.CommandIds.CmdZoomIn, GlobalContext);
            }
            // Columns clamp the same way against MaxVisibleColumns: 250 becomes 199 with
            // CmdRefresh, -3 becomes 0 with CmdZoomReset.
            if (column >= MaxVisibleColumns) {
                column = (short)(MaxVisibleColumns - 1);
                VisuBindingsValues.ErrorHandling.HandleCode(__globalcontext.Visuelemtexteditor.CommandIds.CmdRefresh, GlobalContext);
            }
            else if (0 > column) {
                column = (short)(0);
                VisuBindingsValues.ErrorHandling.HandleCode(__globalcontext.Visuelemtexteditor.CommandIds.CmdZoomReset, GlobalContext);
            }
            // A caret column already past the limit is brought inside it before the horizontal
            // placement below reads it.
            if (MaxVisibleColumns <= State.SelectionEndColumn) {
                SetCursorColumn((short)(MaxVisibleColumns - 1), GlobalContext);
            }
            // bChangeHor stays true whenever the first visible row has to change, and is false
            // only when the line is already on the page.
            bChangeHor = true;
            if (State.FirstVisibleRow <= line && line < State.FirstVisibleRow + State.MaxVisibleColumns) {
                bChangeHor = false;
                State.SelectionStartColumn = __Predefined.__ConversionFunctions.DINT_TO_INT((int)(line - State.FirstVisibleRow));
            }
            else if (line < State.MaxVisibleColumns) {
                State.FirstVisibleRow = 0;
                State.SelectionStartColumn = __Predefined.__ConversionFunctions.DINT_TO_INT(line);
            }
            else if (line >= lastFirstRow) {
                State.FirstVisibleRow = __Predefined.__ConversionFunctions.UDINT_TO_DINT(State.BlinkPhase);
                State.SelectionStartColumn = __Predefined.__ConversionFunctions.DINT_TO_INT(line - State.FirstVisibleRow);
            }
            else {
                State.FirstVisibleRow = (int)(line);
                State.SelectionStartColumn = (short)(0);
            }
            // Horizontal placement: GetFirstVisibleLine is the first visible column and
            // State.PageUpRows the number of columns that fit. A visible column only moves the
            // caret within the view.
            if (GetFirstVisibleLine(GlobalContext) <= column && column < GetFirstVisibleLine(GlobalContext) + State.PageUpRows) {
                SetCursorColumn((short)(column - GetFirstVisibleLine(GlobalContext)), GlobalContext);
            }
            else if (column < State.PageUpRows) {
                SetLineIndex((short)0, GlobalContext);
                SetCursorColumn((short)(column), GlobalContext);
            }
            else if (column > State.PageDownRows) {
                SetLineIndex((short)(State.PageDownRows), GlobalContext);
                SetCursorColumn((short)(column - State.PageDownRows), GlobalContext);
            }
            else {
                SetLineIndex((short)(column), GlobalContext);
                SetCursorColumn((short)0, GlobalContext);
            }
            // Only when the page stayed is the row length read, since after a page change
            // CharPositions still describes the old page until ProcessPendingUpdates reloads it.
            if (bChangeHor == false) {
                cursorIndex = (short)(GetCursorIndex(GlobalContext));
                EnsureCursorVisible((short)(cursorIndex), GlobalContext);
            }
        }

        /// <summary>
        /// The length of the caret's row, from ComputeLineOffset; callers compare the caret column
        /// with it to stop at the row end.
        /// </summary>
        public virtual short GetCursorIndex(IGlobalContext GlobalContext){
            short result = (short)0;

            result = (short)(ComputeLineOffset((short)(State.SelectionStartColumn), (bool)(false), GlobalContext));
            return result;
        }
	
        /// <summary>
        /// True when GetDisplayText, the file name with any length suffix, is not empty. Caret, row
        /// drawing, character input, hit tests and updates all depend on it, and SetErrorAndClear
        /// turns it off by clearing the name.
        /// </summary>
        public virtual bool HasText(IGlobalContext GlobalContext){
            bool result = false;

            result = (bool)(!"".Equals((object)GetDisplayText(GlobalContext).GetString()));
            return result;
        }

        /// <summary>
        /// Hit test against the text area from BuildCaretBounds, which ends at the last page row,
        /// mapped by the drawing context's CloneShape into the same space as the event position.
        /// </summary>
        public virtual bool IsPointInside(VisuEvent evt, IGlobalContext GlobalContext){
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            bool result = false;
            VisuPoint tvPos = __globalcontext.Visuelembase.GetEventPosition(evt, GlobalContext);
            ShortWrapper bottom = new ShortWrapper((short)0);
            ElementStateArrayStruct caretBounds = BuildCaretBounds(bottom, GlobalContext);
            ElementStateArrayStruct screenBounds = ClientData.GlobalData.DrawingContext.CloneShape(caretBounds, GlobalContext);

            result = (bool)(__globalcontext.Visuelembase.IsPointInShape(tvPos, screenBounds, GlobalContext));
            return result;
        }

        /// <summary>
        /// Draws one row unselected (style 0) or wholly selected (style 1) over its background box.
        /// On the caret's row with the caret shown, a caret column above 0 splits the text so the
        /// caret is drawn between the two pieces; column 0 draws the whole row and then the caret
        /// shape held in State.CaretPosition.
        /// </summary>
        public virtual void DrawTextLine(short line, char[] text, ElementStateArrayStruct area, ColorsStruct colors, long textColor, ElementLookStruct look, bool wrap, short style, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));

            bool btestandbeginning = false;
            bool btestlast = false;
            int nindex = (int)0;
            bool bactive = false;

            bactive = (bool)(1 == style);
            DrawCaretBox(area, bactive, true, (short)0, GlobalContext);
            if (bactive == true) {
                // Colours are kept to their low 32 bits.
                TextStyle.Color = (long)(ColorProvider.GetSelectionFontColor(GlobalContext) & 4294967295L);
            }
            else {
                TextStyle.Color = (long)(textColor & 4294967295L);
            }
            btestandbeginning = false;
            btestlast = false;
            // Only the caret row can carry the caret, and btestandbeginning and btestlast are
            // never both true.
            if (line == State.SelectionStartColumn) {
                if (IsCaretVisible(GlobalContext)) {
                    btestandbeginning = (bool)(0 < State.SelectionEndColumn);
                    btestlast = (bool)(!btestandbeginning);
                }
            }
            if (btestandbeginning == true) {
                // The value from ComputeKey is handed back to PasteText once the part before the
                // caret column is drawn, so the row text is whole again before TrimLeadingText
                // takes the rest.
                nindex = (int)(TextLayout.ComputeKey(text, State.SelectionEndColumn, GlobalContext) & 65535);
                TextLayout.ApplyText(text, 0, __Predefined.__ConversionFunctions.INT_TO_UDINT(State.SelectionEndColumn), GlobalContext);
                ClientData.GlobalData.DrawingContext.DrawText(area, TextStyle, text, wrap, __globalcontext.Visuelembase.Elements.StyleBit7, ClientData, ClientData.PaintBuffer, GlobalContext);
                TextLayout.PasteText(text, nindex, __Predefined.__ConversionFunctions.INT_TO_UDINT(State.SelectionEndColumn), GlobalContext);
                DrawCaret(GlobalContext);
                text = TrimLeadingText(text, State.SelectionEndColumn, GlobalContext);
                // The rest of the row goes out with StyleBit8 rather than StyleBit7, as each
                // following piece in these draw methods does.
                ClientData.GlobalData.DrawingContext.DrawText(area, TextStyle, text, wrap, __globalcontext.Visuelembase.Elements.StyleBit8, ClientData, ClientData.PaintBuffer, GlobalContext);
            }
            else {
                ClientData.GlobalData.DrawingContext.DrawText(area, TextStyle, text, wrap, __globalcontext.Visuelembase.Elements.StyleBit7, ClientData, ClientData.PaintBuffer, GlobalContext);
            }
            if (btestlast == true) {
                ClientData.GlobalData.DrawingContext.DrawImage(State.CaretPosition, 0, look, colors, ClientData, ClientData.PaintBuffer, GlobalContext);
            }
        }
	
        public virtual bool CanEdit(IGlobalContext GlobalContext){
            bool result = false;

            result = (bool)(true);
            return result;
        }
	
        /// <summary>
        /// True for a key-down whose modifiers equal InputOption2 with the copy or cut code, or
        /// equal InputOption1 with key code 46; modifiers are compared for equality, so any extra
        /// modifier fails the test.
        /// </summary>
        public virtual bool IsShortcutKey(long keyEvent, long keyCode, long modifiers, IGlobalContext GlobalContext){
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            bool result = false;

            result = (bool)((__globalcontext.Cmpvisuhandler.HandlerConstants.EventKeyDown == keyEvent) && (((__globalcontext.Visuelembase.Elements.InputOption2 == modifiers) &&
                ((CopyKeyCode == keyCode) || (CutKeyCode == keyCode))) || ((__globalcontext.Visuelembase.Elements.InputOption1 == modifiers) && (46L == keyCode))));
            return result;
        }

        /// <summary>
        /// Drops the client's entries from ClientData4 before the client manager frees the client's
        /// memory, so the registry is updated while the client data is still there.
        /// </summary>
        public virtual void ClientDestroyed(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, IGlobalContext GlobalContext){
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));

            ClientData4.ClientDestroyed((ClientData2)(object)clientData, GlobalContext);
            __globalcontext.Visuelembase.Clients.ClientManager.FreeMemoryForClient(clientData, GlobalContext);
        }
	
        /// <summary>
        /// Handles navigation key codes 33 to 40; any other code only sets State.IsFocused and
        /// sends the optional CmdLeft. Codes 36, 37, 33 and 38 record LastKeyAction 2, codes 35,
        /// 39, 34 and 40 record 1. Row and column changes go into State; page loading and caret
        /// drawing follow in the next ProcessPendingUpdates.
        /// </summary>
        public virtual void HandleKeyCommand(long keyCode, bool clearError, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));

            short cursorIndex = (short)0;
            short step = (short)0;
            int lastLine = (int)0;

            // The row length is read before any move, for the two codes that compare against the
            // row end.
            if ((keyCode == 35L) || (keyCode == 39L)) {
                cursorIndex = (short)(GetCursorIndex(GlobalContext));
            }
            // IsFocused tells UpdateSelectionRange, outside overwrite mode, to collapse the
            // selection onto the caret after this key.
            State.IsFocused = (bool)(true);
            // Largest first row from UpdateScrollRange, the limit for paging forward.
            lastLine = __Predefined.__ConversionFunctions.UDINT_TO_DINT(State.BlinkPhase);
            if (clearError == true) {
                VisuBindingsValues.ErrorHandling.HandleCode(__globalcontext.Visuelemtexteditor.CommandIds.CmdLeft, GlobalContext);
            }
            // Code 36: column 0 with no horizontal scroll.
            if (keyCode == 36L) {
                LastKeyAction = (short)(2);
                ResetCursorToStart(GlobalContext);
            }
            else if (keyCode == 35L) {
                LastKeyAction = (short)(1);
                EnsureLineVisible((short)(cursorIndex), GlobalContext);
            }
            else if (keyCode == 37L) {
                LastKeyAction = (short)(2);
                if (0 < State.SelectionEndColumn) {
                    SetCursorColumn((short)(State.SelectionEndColumn - 1), GlobalContext);
                }
                else if (0 < GetFirstVisibleLine(GlobalContext)) {
                    SetLineIndex((short)(GetFirstVisibleLine(GlobalContext) - 1), GlobalContext);
                }
                else {
                    ShortWrapper cursorOut = new ShortWrapper((short)0);
                    {
                        bool moved = (TryMoveCursorBack(cursorOut, GlobalContext));
                        if (moved) {
                            cursorIndex = (short)(cursorOut.value);
                            EnsureLineVisible((short)(cursorIndex), GlobalContext);
                        }
                    }
                }
            }
            else if (keyCode == 39L) {
                // Code 39: while the absolute column is before the row end, one column right,
                // scrolling one column instead when the caret is at the last visible column and
                // the scroll is below its limit. At the row end the caret goes to the next row's
                // start. With length 5 and scroll 0, column 4 moves to 5 and column 5 moves down.
                LastKeyAction = (short)(1);
                if ((GetFirstVisibleLine(GlobalContext) + State.SelectionEndColumn) < cursorIndex) {
                    if (State.SelectionEndColumn < (State.PageUpRows - 1)) {
                        SetCursorColumn((short)(State.SelectionEndColumn + 1), GlobalContext);
                    }
                    else if (GetFirstVisibleLine(GlobalContext) < State.PageDownRows) {
                        SetLineIndex((short)(GetFirstVisibleLine(GlobalContext) + 1), GlobalContext);
                    }
                }
                else {
                    ShortWrapper cursorOut = new ShortWrapper((short)0);
                    {
                        bool moved = (TryAdvanceCursor(cursorOut, GlobalContext));
                        if (moved) {
                            ResetCursorToStart(GlobalContext);
                        }
                    }
                }
            }
            else if (keyCode == 38L) {
                LastKeyAction = (short)(2);
                ShortWrapper cursorOut = new ShortWrapper((short)0);
                {
                    bool moved = (TryMoveCursorBack(cursorOut, GlobalContext));
                    if (moved) {
                        cursorIndex = (short)(cursorOut.value);
                        EnsureCursorVisible((short)(cursorIndex), GlobalContext);
                    }
                }
            }
            else if (keyCode == 40L) {
                LastKeyAction = (short)(1);
                ShortWrapper cursorOut = new ShortWrapper((short)0);
                {
                    bool moved = (TryAdvanceCursor(cursorOut, GlobalContext));
                    if (moved) {
                        cursorIndex = (short)(cursorOut.value);
                        EnsureCursorVisible((short)(cursorIndex), GlobalContext);
                    }
                }
            }
            else if (keyCode == 33L) {
                LastKeyAction = (short)(2);
                if (IsOverwriteMode == false) {
                    if ((int)(State.FirstVisibleRow) < State.MaxVisibleColumns) {
                        step = __Predefined.__ConversionFunctions.DINT_TO_INT(State.FirstVisibleRow);
                        if (0 == (int)(State.FirstVisibleRow)) {
                            State.SelectionStartColumn = (short)(0);
                        }
                    }
                    else {
                        step = (short)(State.MaxVisibleColumns);
                    }
                    State.FirstVisibleRow = (int)(State.FirstVisibleRow - step);
                }
            }
            else if (keyCode == 34L) {
                LastKeyAction = (short)(1);
                if (IsOverwriteMode == false) {
                    if ((int)(State.FirstVisibleRow + State.MaxVisibleColumns) <= lastLine) {
                        step = (short)(State.MaxVisibleColumns);
                    }
                    else {
                        step = __Predefined.__ConversionFunctions.DINT_TO_INT(lastLine - State.FirstVisibleRow);
                    }
                    if (0 == (int)(step)) {
                        State.SelectionStartColumn = (short)(State.MaxVisibleColumns - 1);
                    }
                    State.FirstVisibleRow = (int)(State.FirstVisibleRow + step);
                }
            }
        }

        public virtual void ResetEditBuffers(IGlobalContext GlobalContext){
        }

        /// <summary>
        /// Publishes caret and selection to bound variables. After a caret move or view change
        /// (IsMultiLine) the keyboard binding gets the absolute column and line. The keyboard long
        /// value gets the caret offset; the mouse binding gets the selection start and end offsets
        /// and, through FindLineIndex and GetLineIndexForPos, their absolute lines and columns;
        /// PrimaryView tells whether State.TextBuffer is truncated or has a nonzero Length.
        /// </summary>
        public virtual void UpdateSelectionVisuals(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));

            short offh = (short)0;
            short off = (short)0;
            long lth = (long)0;
            bool __Local_btestnewlength = (bool)false;

            if (State.IsMultiLine == true) {
                VisuBindingsValues.Keyboard.SetShortValue((short)((GetFirstVisibleLine(GlobalContext) + GetCursorDisplayColumn(GlobalContext))), GlobalContext);
                VisuBindingsValues.Keyboard.SetIntValue((int)((State.SelectionStartColumn + State.FirstVisibleRow)), GlobalContext);
            }
            lth = (long)((ComputeCursorOffset(false, GlobalContext)) & 4294967295L);
            VisuBindingsValues.Keyboard.SetLongValue((long)(lth), GlobalContext);
            lth = (long)((TextLayout.GetOffset((long)(State.LeftMargin), GlobalContext)) & 4294967295L);
            VisuBindingsValues.Mouse.SetLongValue((long)(lth), GlobalContext);
            lth = (long)((TextLayout.GetOffset((long)(State.RightMargin), GlobalContext)) & 4294967295L);
            VisuBindingsValues.Mouse.SetSecondLongValue((long)(lth), GlobalContext);
            // The start maps forward, so an offset at a row start belongs to that row; the end
            // maps backward, so an end at a row start counts toward the row before. offh is a page
            // row, so the first visible row is added to get the absolute line.
            offh = FindLineIndex((long)(State.LeftMargin), (bool)(true), GlobalContext);
            off = GetLineIndexForPos(State.LeftMargin, offh, GlobalContext);
            VisuBindingsValues.Mouse.SetThirdIntValue((int)(offh + State.FirstVisibleRow), GlobalContext);
            VisuBindingsValues.Mouse.SetSecondIntValue((int)(off), GlobalContext);
            offh = FindLineIndex((long)(State.RightMargin), (bool)(false), GlobalContext);
            off = GetLineIndexForPos(State.RightMargin, offh, GlobalContext);
            VisuBindingsValues.Mouse.SetFirstIntValue((int)(offh + State.FirstVisibleRow), GlobalContext);
            VisuBindingsValues.Mouse.SetFourthIntValue((int)(off), GlobalContext);
            // Skipped when PrimaryView is the shared null element; __Local_btestnewlength stays
            // false whenever IsReadOnlyMode returns true.
            if (!((object)(VisuBindingsValues.PrimaryView) == (object)(__globalcontext.Visuelembase.Elements.Null))) {
                if (IsReadOnlyMode(GlobalContext) == false) {
                    __Local_btestnewlength = (bool)((State.TextBuffer.IsTruncated == true) || (0 < State.TextBuffer.Length));
                }
                VisuBindingsValues.PrimaryView.SetValue(__Local_btestnewlength, GlobalContext);
            }
        }
	
        public virtual bool ParseInputBuffer(char[] input, long inputLength, short mode, char[] pattern, LongWrapper position, BoolWrapper found, IGlobalContext GlobalContext){
            bool result = false;
            return result;
        }

        /// <summary>
        /// Reloads the page from the first row that TextMeasure gives: its return value becomes
        /// LineCount, the text offset of the first row, its out value the first row number, and
        /// TryInsertChars rebuilds CharPositions from there. ProcessPendingUpdates calls it for bar
        /// scroll code 5.
        /// </summary>
        public virtual void ResyncViewport(IGlobalContext GlobalContext) {
            long firstRow = 0L;
            LongWrapper firstRowOut = new LongWrapper(0L);
            long lineCount = TextMeasure.ReadValue(__Predefined.__ConversionFunctions.DINT_TO_UDINT(State.FirstVisibleRow), firstRowOut, GlobalContext);
            firstRow = firstRowOut.value;
            State.LineCount = lineCount & 4294967295L;
            State.FirstVisibleRow = __Predefined.__ConversionFunctions.UDINT_TO_DINT(firstRow);
            LongWrapper inserted = new LongWrapper(0L);
            TryInsertChars(State.LineCount, State.MaxVisibleColumns, false, inserted, GlobalContext);
        }

        /// <summary>
        /// Reports errorCode under the function name prvSaveFile; a code equal to ErrorCode0
        /// produces no report.
        /// </summary>
        public virtual void SaveFileAction(long errorCode, short action, IGlobalContext GlobalContext) {
            ReportFileError(new __Predefined.__IecString(11, "prvSaveFile"), errorCode, action, GlobalContext);
        }

        public virtual void ResetErrorFlags(IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Rows that fit: the element height minus the horizontal bar's height, over the row
        /// height. Height 220, bar 20 and row height 20 give 10 rows. Needs ScrollY from
        /// HandleInput; skipped while clients are not enabled or the height is 0.
        /// </summary>
        public virtual void UpdateMaxLines(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            if (__globalcontext.Visuelembase.Clients.IsEnabled && 0 != Bounds.Height) {
                State.MaxVisibleColumns = __Predefined.__ConversionFunctions.DINT_TO_INT((int)((Bounds.Height - RightSlider.bounds.Height) / State.ScrollY));
            }
        }

        public virtual void ValidateLayout(IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// The client data is passed to both scrollbars. Bindings (the bars' positions are the
        /// first visible row and column) and the char table are refreshed only once initialised
        /// (handle not -1).
        /// </summary>
        public override bool SetClientData(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, IGlobalContext GlobalContext) {
            bool result = false;
            // The client data is stored before the bars receive it.
            ClientData = (ClientData2)(object)clientData;
            RightSlider.SetClientData((ClientData2)(object)clientData, GlobalContext);
            LeftSlider.SetClientData((ClientData2)(object)clientData, GlobalContext);
            if (ClientHandle != -1) {
                SliderAnimation.SetVariable("m_difirstvisiblerow", State, GlobalContext);
                RightSliderAnimation.SetVariable("m_ifirstvisiblecolumn", State, GlobalContext);
                LeftSlider.LoadBindings(true, GlobalContext);
                LeftSlider.Update(GlobalContext);
                RightSlider.LoadBindings(true, GlobalContext);
                RightSlider.Update(GlobalContext);
                ValidateLayout(GlobalContext);
                // SelectedRange now refers to State.UndoStack, and CharPositions gets its
                // characters so GetText can cut rows from them.
                SelectedRange = State.UndoStack;
                CharPositions.SetChars(SelectedRange.Chars, GlobalContext);
            }
            return result;
        }

        /// <summary>
        /// True in the cycle after this editor lost focus: at the last GetUpdateRects it was the
        /// focused element, now it is not. GetUpdateRects then repaints the region once more to
        /// remove the caret.
        /// </summary>
        public virtual bool IsActiveEditor(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            bool result = false;
            result = (object)__globalcontext.Visuelemtexteditor.SecondEditedElement == (object)SelfElement && !((object)__globalcontext.Visuelemtexteditor.FirstEditedElement == (object)SelfElement);
            return result;
        }

        public virtual void NotifyCaretMoved(long position, long length, IGlobalContext GlobalContext) {
        }

        public virtual void InitKeyCodeRanges(IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Answers element information requests through ReadAccessValue on Bounds. For Slot8 the
        /// request's Param1 is stored in ElementInfoValue and Level0 returned; for Slot10 reference
        /// data is copied into Bounds and the bars are laid out again for the new bounds.
        /// </summary>
        public override short ElementInfo(PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo info, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            short result = (short)0;
            FlagsStruct flags = new FlagsStruct(GlobalContext);
            StructElementInfo elementInfo = (StructElementInfo)(object)info;
            IntWrapper infoValue = new IntWrapper(ElementInfoValue);
            result = __globalcontext.Visuelembase.ReadAccessValue(elementInfo, flags.IsVisible, flags.IsEnabled, false, infoValue, Bounds, GlobalContext);
            ElementInfoValue = infoValue.value;
            if (elementInfo.RequestedInfo == __globalcontext.Visuelembase.ElementInfo2.Slot8) {
                ElementInfoValue = __Predefined.__ConversionFunctions.DWORD_TO_DINT(elementInfo.Param1);
                result = __globalcontext.Visuelembase.ElementInfo2.Level0;
            }
            else if (elementInfo.RequestedInfo == __globalcontext.Visuelembase.ElementInfo2.Slot10) {
                result = __globalcontext.Visuelembase.CopyRefData(elementInfo, Bounds, GlobalContext);
                LayoutChildElements(GlobalContext);
            }
            return result;
        }

        public virtual void ClearSelectionBuffer(IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Keeps the selection offsets LeftMargin..RightMargin in line with the caret offset
        /// TopMargin. In overwrite mode after a key, the selection grows with the caret; outside
        /// it, a key or press flagged in IsFocused collapses the selection to the caret. Finally a
        /// caret at neither end collapses it too.
        /// </summary>
        public virtual void UpdateSelectionRange(IGlobalContext GlobalContext) {
            long previousLine = 0L;
            long currentLine = 0L;
            long previousTop = 0L;
            long top = 0L;
            long swap = 0L;
            top = State.TopMargin & 4294967295L;
            previousTop = State.CaretState.TopBound & 4294967295L;
            currentLine = State.LineCount & 4294967295L;
            previousLine = State.CaretState.CaretLine & 4294967295L;
            if (IsOverwriteMode) {
                if (0 != LastKeyAction) {
                    // Same first-row offset as the snapshot: the end that sat at the previous
                    // caret follows the caret, swapping the ends if they cross. With selection
                    // 100..104 and the caret moving from 104 to 98, RightMargin becomes 98 and the
                    // swap gives 98..100.
                    if (currentLine == previousLine) {
                        if (State.RightMargin == previousTop) {
                            State.RightMargin = top & 4294967295L;
                        }
                        else if (State.LeftMargin == previousTop) {
                            State.LeftMargin = top & 4294967295L;
                        }
                        if (State.RightMargin < State.LeftMargin) {
                            swap = State.RightMargin & 4294967295L;
                            State.RightMargin = State.LeftMargin & 4294967295L;
                            State.LeftMargin = swap & 4294967295L;
                        }
                    }
                    else if (currentLine > previousLine) {
                        State.LeftMargin = State.CaretState.LeftBound & 4294967295L;
                        State.RightMargin = top & 4294967295L;
                    }
                    else {
                        State.LeftMargin = top & 4294967295L;
                        State.RightMargin = State.CaretState.RightBound & 4294967295L;
                    }
                }
            }
            else if (State.IsFocused) {
                State.LeftMargin = top & 4294967295L;
                State.RightMargin = top & 4294967295L;
                State.IsFocused = false;
            }
            // Example: a selection 40..60 with the caret at 75 collapses to 75..75.
            if (top != State.LeftMargin && top != State.RightMargin) {
                State.LeftMargin = top & 4294967295L;
                State.RightMargin = top & 4294967295L;
            }
        }

        /// <summary>
        /// Columns that fit and horizontal range. Columns = (element width - vertical bar width) /
        /// character width, computed only once a width above 0.001 is known. Widths 400 and 20 with
        /// 10-pixel characters give 38 columns, and with MaxVisibleColumns 200 the largest
        /// horizontal scroll State.PageDownRows is 162, which becomes the horizontal bar's maximum.
        /// </summary>
        public virtual void UpdateScrollLayout(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            int topLeft = (int)__globalcontext.Visuelembase.Elements.LeftIndex;
            int topRight = (int)__globalcontext.Visuelembase.Elements.RightIndex;
            if (State.ScrollX > 0.001f) {
                ElementStateArrayStruct region = ClientData.GlobalData.DrawingContext.CloneShape(Region, GlobalContext);
                ElementStateArrayStruct sliderRegion = ClientData.GlobalData.DrawingContext.CloneShape(LeftSlider.elementBounds, GlobalContext);
                State.PageUpRows = __Predefined.__ConversionFunctions.REAL_TO_INT((float)((region.Entries[topRight].X - region.Entries[topLeft].X - sliderRegion.Entries[topRight].X + sliderRegion.Entries[topLeft].X) / State.ScrollX));
            }
            State.PageDownRows = (short)(MaxVisibleColumns - State.PageUpRows);
            RightSlider.positionBinding = RightSliderAnimation;
            RightSlider.minimumValue = 0f;
            RightSlider.maximumValue = (float)State.PageDownRows;
            RightSliderAnimation.Counter = __Predefined.__ConversionFunctions.INT_TO_DWORD(1) & 4294967295L;
        }

        /// <summary>
        /// Leaves the client manager: unless keepRegistration is set, a held pool slot is released
        /// and ClientHandle set to 0, which SetClientData still counts as initialised. The listener
        /// and the element's memory are released in every case.
        /// </summary>
        public virtual void Detach(bool keepRegistration, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            if (!keepRegistration) {
                if (ClientHandle != -1) {
                    __globalcontext.Visuelembase.Clients.Pool.ReleaseSlot(ClientHandle, GlobalContext);
                    ClientHandle = 0;
                }
            }
            __globalcontext.Visuelembase.Clients.ClientManager.RemoveClientManagerListener(ClientListener, GlobalContext);
            __globalcontext.Visuelembase.Clients.ClientManager.FreeMemoryForVisualElement(SelfElement, GlobalContext);
        }

        /// <summary>
        /// Checksum of what changes the whole element's look: base element, both bars, the registry
        /// handle of the file name, IsReadOnly, SecondaryView when bound, HasText and ErrorState.
        /// GetUpdateRects repaints the region when it differs from the stored value; caret and
        /// selection moves invalidate their own rectangles instead.
        /// </summary>
        public override long ComputeChecksum(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            long checksum = 0L;
            long value = 0L;
            long handle = 0L;
            value = base.ComputeChecksum(GlobalContext) & 4294967295L;
            checksum = __globalcontext.Visuelembase.VisuFctAddChecksum(checksum, value, GlobalContext) & 4294967295L;
            value = LeftSlider.ComputeChecksum(GlobalContext) & 4294967295L;
            checksum = __globalcontext.Visuelembase.VisuFctAddChecksum(checksum, value, GlobalContext) & 4294967295L;
            value = RightSlider.ComputeChecksum(GlobalContext) & 4294967295L;
            checksum = __globalcontext.Visuelembase.VisuFctAddChecksum(checksum, value, GlobalContext) & 4294967295L;
            handle = ClientData4.GetEntryHandle(State.TextBuffer.Text, GlobalContext) & 4294967295L;
            checksum = __globalcontext.Visuelembase.VisuFctAddChecksum(checksum, __Predefined.__ConversionFunctions.DWORD_TO_UDINT(handle), GlobalContext) & 4294967295L;
            checksum = __globalcontext.Visuelembase.VisuFctAddChecksum(checksum, __Predefined.__ConversionFunctions.BOOL_TO_UDINT(State.IsReadOnly), GlobalContext) & 4294967295L;
            if (!(__globalcontext.Visuelembase.Elements.Null == (object)VisuBindingsValues.SecondaryView)) {
                checksum = __globalcontext.Visuelembase.VisuFctAddChecksum(checksum, __Predefined.__ConversionFunctions.BOOL_TO_UDINT(VisuBindingsValues.SecondaryView.GetValue(GlobalContext)), GlobalContext) & 4294967295L;
            }
            checksum = __globalcontext.Visuelembase.VisuFctAddChecksum(checksum, __Predefined.__ConversionFunctions.BOOL_TO_UDINT(HasText(GlobalContext)), GlobalContext) & 4294967295L;
            checksum = __globalcontext.Visuelembase.VisuFctAddChecksum(checksum, ErrorState, GlobalContext);
            return checksum;
        }

        /// <summary>
        /// Moves the caret one row down, or, on the last row and outside overwrite mode, scrolls by
        /// one row if the first row is below its limit and the text has more lines than rows. With
        /// 10 rows and 4 lines, rows 0..3 are reachable and nothing scrolls. index receives the new
        /// row's length; a scroll only changes FirstVisibleRow, and ProcessPendingUpdates then
        /// loads the page.
        /// </summary>
        public virtual bool TryAdvanceCursor(ShortWrapper index, IGlobalContext GlobalContext) {
            bool moved = false;
            short visibleRows = System.Math.Min(State.MaxVisibleColumns, __Predefined.__ConversionFunctions.UDINT_TO_INT(State.MaxLineLength));
            if (State.SelectionStartColumn < visibleRows - 1) {
                State.SelectionStartColumn = (short)(State.SelectionStartColumn + 1);
                moved = true;
            }
            else if (!IsOverwriteMode) {
                if (State.FirstVisibleRow < __Predefined.__ConversionFunctions.UDINT_TO_DINT(State.BlinkPhase) && __Predefined.__ConversionFunctions.INT_TO_UDINT(State.MaxVisibleColumns) < State.MaxLineLength) {
                    State.FirstVisibleRow = State.FirstVisibleRow + 1;
                    moved = true;
                }
            }
            if (moved) {
                index.value = GetCursorIndex(GlobalContext);
            }
            return moved;
        }

        /// <summary>
        /// Reference test against the global field that SetFocusState writes.
        /// </summary>
        public virtual bool IsFocusedElement(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            bool result = false;
            result = (object)__globalcontext.Visuelemtexteditor.FirstEditedElement == (object)SelfElement;
            return result;
        }

        public virtual void OnEditorIdle(IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Invalidates the caret's row from just left of the caret to the region's right edge: the
        /// left side moves out by width - width/2 and up by 4 pixels, width being the character
        /// width, so 9-pixel characters move it 5 pixels. GetUpdateRects calls it while
        /// State.IsInsertMode is set.
        /// </summary>
        public virtual void DrawCaretHighlight(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            int topLeft = (int)__globalcontext.Visuelembase.Elements.LeftIndex;
            int bottomRight = (int)__globalcontext.Visuelembase.Elements.TopIndex;
            ElementStateArrayStruct caret = (ElementStateArrayStruct)State.CaretPosition.__getDeepCopy(GlobalContext);
            VisuRectangle rect = new VisuRectangle(GlobalContext);
            VisuPoint first = (VisuPoint)caret.Entries[topLeft].__getDeepCopy(GlobalContext);
            VisuPoint last = (VisuPoint)caret.Entries[bottomRight].__getDeepCopy(GlobalContext);
            last.X = Region.Entries[bottomRight].X;
            rect.TopLeft = (VisuPoint)first.__getDeepCopy(GlobalContext);
            rect.BottomRight = (VisuPoint)last.__getDeepCopy(GlobalContext);
            short width = __Predefined.__ConversionFunctions.REAL_TO_INT((float)State.ScrollX);
            short half = (short)(width / 2);
            rect.TopLeft.X = (short)(rect.TopLeft.X - width + half);
            rect.TopLeft.Y = (short)(rect.TopLeft.Y - 4);
            rect = ClientData.GlobalData.DrawingContext.CloneRegion(rect, GlobalContext);
            ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
        }

        public virtual void ResetCaretBlink(IGlobalContext GlobalContext) {
        }

        public virtual void ClearTempBuffers(IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Draws the element box: the region inflated for the look's corner style is offered to
        /// DrawShape, and only if that returns true is the region inset by lineWidth on all sides
        /// filled. colors and look are copied first so the caller's structures stay unchanged; the
        /// result is false.
        /// </summary>
        public virtual bool BuildVisuObject(VisuElementState state, ColorsStruct colors, ElementLookStruct look, short lineWidth, short index, long flags, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            colors = (ColorsStruct)colors.__getDeepCopy(GlobalContext);
            look = (ElementLookStruct)look.__getDeepCopy(GlobalContext);
            bool result = false;
            ElementStateArrayStruct outer = (ElementStateArrayStruct)Region.__getDeepCopy(GlobalContext);
            ElementStateArrayStruct inner = (ElementStateArrayStruct)outer.__getDeepCopy(GlobalContext);
            __globalcontext.Visuelembase.InflateCorners(outer, look.Style, GlobalContext);
            __globalcontext.Visuelembase.InsetPoints(inner, lineWidth, lineWidth, lineWidth, lineWidth, GlobalContext);
            if (ClientData.GlobalData.DrawingContext.DrawShape(outer, ClientData, GlobalContext)) {
                ClientData.GlobalData.DrawingContext.DrawImage(inner, 0, look, colors, ClientData, ClientData.PaintBuffer, GlobalContext);
            }
            return result;
        }

        /// <summary>
        /// Same test as IsShortcutKey, applied to values stored in State: State.CharWidth as the
        /// modifiers and State.LineHeight as the key code.
        /// </summary>
        public virtual bool IsEndOfText(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            bool result = false;
            result = (__globalcontext.Visuelembase.Elements.InputOption2 == State.CharWidth && CutKeyCode == State.LineHeight) || (__globalcontext.Visuelembase.Elements.InputOption1 == State.CharWidth && 46L == State.LineHeight);
            return result;
        }

        /// <summary>
        /// Re-places the caret at its absolute column and line through SetCursorPosition, then
        /// records the horizontal scroll in the snapshot so ProcessPendingUpdates does not treat it
        /// as a bar move.
        /// </summary>
        public virtual void ScrollToCaret(IGlobalContext GlobalContext) {
            SetCursorPosition((short)(GetFirstVisibleLine(GlobalContext) + State.SelectionEndColumn), State.FirstVisibleRow + State.SelectionStartColumn, GlobalContext);
            State.CaretState.CaretColumn = GetFirstVisibleLine(GlobalContext);
        }

        /// <summary>
        /// Paints in layers: background and frame, the loaded rows with selection and caret, the
        /// corner square and the two bars. Bindings are refreshed on each paint while a file name
        /// is present.
        /// </summary>
        public override bool OnPaint(long context, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            bool result = false;
            ColorsStruct colors = new ColorsStruct(GlobalContext);
            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            ColorsStruct brush = null;
            // Background and frame come first so the rows are drawn over them.
            LayoutCaretRegions(GlobalContext);
            if (HasText(GlobalContext)) {
                UpdateSelectionVisuals(GlobalContext);
            }
            State.ModifiedStamp = System.Environment.TickCount;
            // Toggles the caret blink flag at most once every 500 ms. TickCount is a signed
            // millisecond counter that wraps, so the difference is taken in 32 bits, which stays
            // correct across the wrap as long as both stamps come from the same counter. For
            // example, a stamp of 1200 against a last toggle at 600 gives 600 > 500, so the flag
            // flips and 1200 becomes the new reference.
            if (unchecked((uint)(State.ModifiedStamp - State.CaretState.Stamp)) > 500L) {
                State.IsDirty = !State.IsDirty;
                State.CaretState.Stamp = State.ModifiedStamp;
            }
            // The loaded rows, each one row height below the last, from 2 px inside the text area.
            // The selection LeftMargin..RightMargin takes its rows and columns as in
            // UpdateSelectionVisuals; one that begins above the page starts at row -1, one that
            // ends below it ends at the row past the page. A row inside it is drawn selected
            // whole, its first row from its column, its last row up to its column.
            if (HasText(GlobalContext)) {
                int topLeft = (int)__globalcontext.Visuelembase.Elements.LeftIndex;
                int topRight = (int)__globalcontext.Visuelembase.Elements.RightIndex;
                int bottomLeft = (int)__globalcontext.Visuelembase.Elements.BottomIndex;
                int bottomRight = (int)__globalcontext.Visuelembase.Elements.TopIndex;
                ShortWrapper bottom = new ShortWrapper((short)0);
                // Entry Length of the table is the end of the last loaded row.
                long pageEnd = CharPositions.GetValueAt(CharPositions.Length, GlobalContext);
                short firstRow = State.LeftMargin < CharPositions.GetValueAt(0, GlobalContext) ? (short)-1 : pageEnd < State.LeftMargin ? CharPositions.Length : FindLineIndex(State.LeftMargin, true, GlobalContext);
                short lastRow = pageEnd < State.RightMargin ? CharPositions.Length : FindLineIndex(State.RightMargin, false, GlobalContext);
                short firstColumn = GetLineIndexForPos(State.LeftMargin, firstRow, GlobalContext);
                short lastColumn = GetLineIndexForPos(State.RightMargin, lastRow, GlobalContext);
                for (short row = 0; row < CharPositions.Length && row < State.MaxVisibleColumns; row++) {
                    ElementStateArrayStruct area = BuildCaretBounds(bottom, GlobalContext);
                    // Each row area starts 2 pixels inside the left edge and one row height
                    // further down; with a top of 50 and 20-pixel rows, row 3 spans 110 to 130.
                    area.Entries[topLeft].X = area.Entries[bottomLeft].X = (short)(area.Entries[topLeft].X + 2);
                    area.Entries[topLeft].Y = area.Entries[topRight].Y = (short)(area.Entries[topLeft].Y + row * __Predefined.__ConversionFunctions.REAL_TO_INT((float)State.ScrollY));
                    area.Entries[bottomLeft].Y = area.Entries[bottomRight].Y = (short)(area.Entries[topLeft].Y + __Predefined.__ConversionFunctions.REAL_TO_INT((float)State.ScrollY));
                    char[] text = CharPositions.GetText(SelfElement, ClientData, row, GlobalContext);
                    if (State.LeftMargin == State.RightMargin || row < firstRow || lastRow < row) {
                        DrawTextLine(row, text, area, colors, ColorProvider.GetTextColor(GlobalContext), look, false, 0, GlobalContext);
                    }
                    else if (firstRow < row && row < lastRow) {
                        DrawTextLine(row, text, area, colors, ColorProvider.GetTextColor(GlobalContext), look, false, 1, GlobalContext);
                    }
                    else if (firstRow == lastRow) {
                        DrawSplitText(row, text, area, colors, ColorProvider.GetTextColor(GlobalContext), look, false, firstColumn, lastColumn, GlobalContext);
                    }
                    else if (firstRow == row) {
                        DrawSegment(row, text, area, colors, ColorProvider.GetTextColor(GlobalContext), look, false, firstColumn, GlobalContext);
                    }
                    else {
                        DrawInputLine(row, text, area, colors, ColorProvider.GetTextColor(GlobalContext), look, false, lastColumn, GlobalContext);
                    }
                }
            }
            // The corner square is painted with the brush's background as both colours.
            brush = (ColorsStruct)ColorProvider.CloneBrush(GlobalContext).__getDeepCopy(GlobalContext);
            colors.Background = brush.Background & 4294967295L;
            colors.Foreground = brush.Background & 4294967295L;
            ClientData.GlobalData.DrawingContext.DrawImage(ElementBounds, 0, look, colors, ClientData, ClientData.PaintBuffer, GlobalContext);
            // A bar is painted only when DrawShape returns true for its bounds.
            if (ClientData.GlobalData.DrawingContext.DrawShape(LeftSlider.elementBounds, ClientData, GlobalContext)) {
                LeftSlider.Paint(context, GlobalContext);
            }
            if (ClientData.GlobalData.DrawingContext.DrawShape(RightSlider.elementBounds, ClientData, GlobalContext)) {
                RightSlider.Paint(context, GlobalContext);
            }
            return result;
        }

        /// <summary>
        /// The caret is drawn only in the on phase of the blink flag that OnPaint toggles, while
        /// this editor has focus and a file name is set.
        /// </summary>
        public virtual bool IsCaretVisible(IGlobalContext GlobalContext) {
            bool result = false;
            result = State.IsDirty && IsFocusedElement(GlobalContext) && HasText(GlobalContext);
            return result;
        }

        /// <summary>
        /// Per-client update step. It validates the client index, opens a requested file, applies
        /// pending bound and scroll changes, and queues rectangles to repaint: the whole region
        /// when the checksum changed or focus just left, the old and new caret shapes, the old and
        /// new selection rows, and the caret's row in insert mode. Only at the end is State copied
        /// into the CaretState snapshot; every step before compares against the previous one.
        /// </summary>
        public override bool GetUpdateRects(short clientIndex, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            bool result = false;
            BindingSlot slot = null;
            VisuRectangle rect = null;
            bool hasInvalidRect = false;
            VisuRectangle invalidRect = new VisuRectangle(GlobalContext);
            long checksum = 0L;
            if (!__globalcontext.Visuelembase.CheckElemIndexAccess(clientIndex, __globalcontext.Visuelembase.Clients.Counter, GlobalContext)) {
                return result;
            }
            // File opening comes before ProcessPendingUpdates so the new text's first page loads
            // in the same cycle.
            HasPendingInput(GlobalContext);
            ProcessPendingUpdates(GlobalContext);
            checksum = ComputeChecksum(GlobalContext) & 4294967295L;
            slot = ClientData.ElementList.Items[(int)clientIndex];
            // The stored checksum lives in the client's element slot; && binds tighter than ||, so
            // the region repaints when the checksum differs or when focus just left an editor with
            // a file name.
            if (checksum != slot.Index || IsActiveEditor(GlobalContext) && HasText(GlobalContext)) {
                // When the drawing context yields an invalid rectangle, the repaint is limited to
                // its intersection with the region.
                if (ClientData.GlobalData.DrawingContext.ClipToRegion(invalidRect, GlobalContext)) {
                    hasInvalidRect = true;
                }
                rect = __globalcontext.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(Region, GlobalContext), GlobalContext);
                __globalcontext.Visuelembase.InflateBox(rect, 0, GlobalContext);
                if (hasInvalidRect) {
                    rect = __globalcontext.Visuelembase.IntersectRectangles(rect, invalidRect, GlobalContext);
                }
                __globalcontext.Visuelembase.InflateBox(rect, LineWidth, GlobalContext);
                ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
                slot.Index = checksum & 4294967295L;
            }
            if (IsFocusedElement(GlobalContext) && HasText(GlobalContext)) {
                // The new caret is invalidated, the old one only if the caret moved since the
                // snapshot.
                RedrawSelection(State.CaretPosition, GlobalContext);
                if (HasPendingChanges(GlobalContext)) {
                    RedrawSelection(State.CaretState.CaretPositionState, GlobalContext);
                }
            }
            // A changed selection invalidates the rows of both the old and the new range.
            if (State.CaretState.LeftBound != State.LeftMargin || State.CaretState.RightBound != State.RightMargin) {
                RedrawRange(State.CaretState.LeftBound, State.CaretState.RightBound, GlobalContext);
                RedrawRange(State.LeftMargin, State.RightMargin, GlobalContext);
            }
            if (State.IsInsertMode) {
                DrawCaretHighlight(GlobalContext);
            }
            // Snapshot for the next cycle: horizontal scroll, first row and its text offset, caret
            // row and column, caret shape, selection ends, caret offset and the registry handle.
            State.CaretState.CaretColumn = GetFirstVisibleLine(GlobalContext);
            State.CaretState.CaretRow = State.FirstVisibleRow;
            State.CaretState.CaretLine = State.LineCount & 4294967295L;
            State.CaretState.AnchorColumn = State.SelectionStartColumn;
            State.CaretState.AnchorRow = State.SelectionEndColumn;
            State.CaretState.CaretPositionState = (ElementStateArrayStruct)State.CaretPosition.__getDeepCopy(GlobalContext);
            State.CaretState.LeftBound = State.LeftMargin & 4294967295L;
            State.CaretState.RightBound = State.RightMargin & 4294967295L;
            State.CaretState.TopBound = State.TopMargin & 4294967295L;
            State.CaretState.CaretOffset = ClientData4.GetEntryHandle(State.TextBuffer.Text, GlobalContext) & 4294967295L;
            // SecondEditedElement now holds this cycle's focus, which IsActiveEditor compares with
            // next time.
            __globalcontext.Visuelemtexteditor.SecondEditedElement = __globalcontext.Visuelemtexteditor.FirstEditedElement;
            return result;
        }

        /// <summary>
        /// Draws the caret in black: DrawAdjustedShape receives CharSpacing as width, the row
        /// height and ItemPadding, but no position.
        /// </summary>
        public virtual void DrawCaret(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            ColorsStruct colors = new ColorsStruct(GlobalContext);
            colors.Background = __globalcontext.Visuelembase.Elements.ColorBlack & 4294967295L;
            colors.Foreground = __globalcontext.Visuelembase.Elements.ColorBlack & 4294967295L;
            ClientData.GlobalData.DrawingContext.DrawAdjustedShape(CharSpacing, __Predefined.__ConversionFunctions.REAL_TO_INT((float)State.ScrollY), 0, ItemPadding, 0, __globalcontext.Visuelembase.Elements.StyleBit9, look, colors, ClientData, ClientData.PaintBuffer, GlobalContext);
        }

        /// <summary>
        /// Returns the child array; the count is fixed at 2, the array's length from __init.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] GetElementsByCount(ShortWrapper Count, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] result = null;
            result = ChildElements;
            Count.value = 2;
            return result;
        }

        /// <summary>
        /// Pulls the caret back to the row end: if the absolute column is past index, usually a row
        /// length, the caret moves to index. With length 5, an absolute column of 12 becomes 5
        /// while a column of 3 stays.
        /// </summary>
        public virtual void EnsureCursorVisible(short index, IGlobalContext GlobalContext) {
            if (GetFirstVisibleLine(GlobalContext) + State.SelectionEndColumn > index) {
                EnsureLineVisible(index, GlobalContext);
            }
        }

        /// <summary>
        /// Builds "Error code = N, action = M" and reports it under prvNewFile; code 5 and action 2
        /// give "Error code = 5, action = 2". A code equal to ErrorCode0 is not reported.
        /// </summary>
        public virtual void ReportErrorCode(long errorCode, short action, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            __Predefined.__IecString message = new __Predefined.__IecString(255);
            if (!(__globalcontext.Cmperrors2interfaces.ReportHandle.ErrorCode0 == errorCode)) {
                message.__MOVE(__Predefined.__IecString.__CONCAT("Error code = ", __Predefined.__ConversionFunctions.UDINT_TO_STRING(errorCode)));
                message.__MOVE(__Predefined.__IecString.__CONCAT(message, ", action = "));
                message.__MOVE(__Predefined.__IecString.__CONCAT(message, __Predefined.__ConversionFunctions.INT_TO_STRING(action)));
                ReportMessage(new __Predefined.__IecString(10, "prvNewFile"), message, GlobalContext);
            }
        }

        /// <summary>
        /// Pointer handling. Inside the text area the caret goes to the pointer, its Y mapped by
        /// TransformPoint, and the event counts as handled. A press outside drops focus. A move
        /// outside but within the area's horizontal span and below it puts the caret half a row
        /// above the bottom, on the last page row, so a drag below the text keeps selecting; any
        /// such move within the span also clears State.WordWrap.
        /// </summary>
        public virtual bool HandleClickAt(VisuEvent evt, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            int topLeft = (int)__globalcontext.Visuelembase.Elements.LeftIndex;
            int topRight = (int)__globalcontext.Visuelembase.Elements.RightIndex;
            bool handled = false;
            short bottom = 0;
            VisuPoint position = __globalcontext.Visuelembase.GetEventPosition(evt, GlobalContext);
            ShortWrapper bottomOut = new ShortWrapper((short)0);
            ElementStateArrayStruct textArea = BuildCaretBounds(bottomOut, GlobalContext);
            bottom = bottomOut.value;
            ElementStateArrayStruct screenArea = ClientData.GlobalData.DrawingContext.CloneShape(textArea, GlobalContext);
            if (__globalcontext.Visuelembase.IsPointInShape(position, screenArea, GlobalContext)) {
                VisuPoint localPosition = ClientData.GlobalData.DrawingContext.TransformPoint(position, GlobalContext);
                SetCursorFromPointer(evt, localPosition.Y, GlobalContext);
                handled = true;
            }
            else if (evt.Kind == __globalcontext.Cmpvisuhandler.HandlerConstants.EventMouseDown) {
                SetFocusState(false, GlobalContext);
            }
            else if (evt.Kind == __globalcontext.Cmpvisuhandler.HandlerConstants.EventMouseMove) {
                if (screenArea.Entries[topLeft].X <= position.X && position.X <= screenArea.Entries[topRight].X) {
                    if (position.Y > bottom) {
                        // Bottom 250 and 20-pixel rows give y 240.
                        short y = (short)(bottom - __Predefined.__ConversionFunctions.REAL_TO_INT((float)(State.ScrollY / 2d)));
                        SetCursorFromPointer(evt, y, GlobalContext);
                    }
                    State.WordWrap = false;
                }
            }
            return handled;
        }

        public virtual long GetSearchLimit(char[] pattern, LongWrapper length, IGlobalContext GlobalContext) {
            long result = 0L;
            return result;
        }

        public virtual void ResetRangeState(short mode, long position, IGlobalContext GlobalContext) {
        }

        public virtual void ClearPendingText(bool clearAll, IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Sets the element up after configuration: style index, bar layout from Bounds, font,
        /// colours and registrations. The font size uses integer arithmetic, size * 4 / 3, so 12
        /// gives 16 and 10 gives 13. ClientHandle leaves -1 here, which lets SetClientData bind the
        /// bars and take the text buffer.
        /// </summary>
        public override bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            bool result = false;
            Visualisation = visualisation;
            ClientKind = __globalcontext.Visuelembase.GetStyleIndex(GlobalContext);
            LayoutChildElements(GlobalContext);
            TextStyle.FontName.__MOVE(TextSettingsValues.FontName);
            TextStyle.Size = (short)(TextSettingsValues.FontSize * 4 / 3);
            if (ClientHandle == -1) {
                ClientHandle = 0;
            }
            ColorProvider.Initialize(GlobalContext);
            // Both bars take the text colour into their palette and are drawn highlighted.
            LeftSlider.colorPalette.MaskLow = ColorProvider.GetTextColor(GlobalContext) & 4294967295L;
            RightSlider.colorPalette.MaskLow = ColorProvider.GetTextColor(GlobalContext) & 4294967295L;
            LeftSlider.SetHighlighted(true, GlobalContext);
            RightSlider.SetHighlighted(true, GlobalContext);
            __globalcontext.Visuelembase.Clients.ClientManager.AddClientManagerListener(ClientListener, GlobalContext);
            // Room for 10 registry entries.
            ClientData4.Initialize(10, GlobalContext);
            // Slot 0 holds the horizontal bar, slot 1 the vertical one.
            ChildElements[0] = RightSlider;
            ChildElements[1] = LeftSlider;
            return result;
        }

        public virtual void ClientCreated(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Registers the sample text for measuring, paints through the base class, and writes
        /// ErrorText over the region while ErrorState is nonzero with bit 31 clear; 2147483649,
        /// which has bit 31 set, shows no text.
        /// </summary>
        public override bool Paint(long context, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            bool result = false;
            // The sample text is measured by the client until its size has come (HandleInput).
            if ((context & 4L) != 0L && State.Selection.MinIndex <= 0) {
                // Repeats on each such paint until HandleInput has stored a measured width in
                // State.Selection.MinIndex.
                SelectedIndex = ClientData.GlobalData.DrawingContext.AddTextEntry(TextStyle, DefaultText.value, __globalcontext.Visuelembase.Clients.IsLoaded, ClientData.PaintBuffer, GlobalContext);
            }
            base.Paint(context, GlobalContext);
            if (ErrorState != 0L && (ErrorState & 2147483648L) == 0L) {
                __globalcontext.Visuelembase.SetElementText(ClientData, Region, ErrorText, GlobalContext);
            }
            return result;
        }

        /// <summary>
        /// File name with a suffix one past the current length: name "log" and Length 2 give
        /// "log.3".
        /// </summary>
        public virtual __Predefined.__IecString GetVisibleText(IGlobalContext GlobalContext) {
            __Predefined.__IecString result = new __Predefined.__IecString(255);
            result.__MOVE(FormatLineNumber((short)(State.TextBuffer.Length + 1), GlobalContext));
            return result;
        }

        /// <summary>
        /// Shared reporting path of the file actions: the name is copied so the caller's string
        /// stays unchanged, and a message in the form ReportErrorCode builds goes to ReportMessage
        /// unless the code equals ErrorCode0.
        /// </summary>
        public virtual void ReportFileError(__Predefined.__IecString functionName, long errorCode, short action, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            functionName = functionName.__getDeepCopy();
            __Predefined.__IecString message = new __Predefined.__IecString(255);
            if (!(__globalcontext.Cmperrors2interfaces.ReportHandle.ErrorCode0 == errorCode)) {
                message.__MOVE(__Predefined.__IecString.__CONCAT("Error code = ", __Predefined.__ConversionFunctions.UDINT_TO_STRING(errorCode)));
                message.__MOVE(__Predefined.__IecString.__CONCAT(message, ", action = "));
                message.__MOVE(__Predefined.__IecString.__CONCAT(message, __Predefined.__ConversionFunctions.INT_TO_STRING(action)));
                ReportMessage(functionName, message, GlobalContext);
            }
        }

        public virtual void ResetSearchState(IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Keeps the caret on the same text after the view moved without the caret. A horizontal
        /// scroll change of delta moves the caret column by -delta: scroll 10 to 15 with column 8
        /// gives column 3, still absolute column 18. A page moved by exactly one row moves the
        /// caret row one the other way within the page; larger jumps leave the caret row.
        /// </summary>
        public virtual void SyncCursorWithBuffer(IGlobalContext GlobalContext) {
            short previousLine = 0;
            short currentLine = 0;
            short delta = 0;
            short column = 0;
            int previousRow = 0;
            int currentRow = 0;
            currentLine = GetFirstVisibleLine(GlobalContext);
            previousLine = State.CaretState.CaretColumn;
            currentRow = State.FirstVisibleRow;
            previousRow = State.CaretState.CaretRow;
            if (currentLine != previousLine) {
                delta = (short)(currentLine - previousLine);
                SetCursorColumn((short)(State.SelectionEndColumn - delta), GlobalContext);
                column = (short)(State.SelectionEndColumn + GetFirstVisibleLine(GlobalContext));
                // ScrollOffsetX keeps any part of the column that lies left of the view.
                if (column < 0) {
                    State.ScrollOffsetX = (short)(-column);
                }
                else {
                    State.ScrollOffsetX = 0;
                }
            }
            else if (currentRow == previousRow + 1) {
                if (0 < State.SelectionStartColumn) {
                    State.SelectionStartColumn = (short)(State.SelectionStartColumn - 1);
                }
            }
            else if (currentRow + 1 == previousRow) {
                if (State.SelectionStartColumn < State.MaxVisibleColumns - 1) {
                    State.SelectionStartColumn = (short)(State.SelectionStartColumn + 1);
                }
            }
        }

        /// <summary>
        /// Stores the caret's column within the view in State.SelectionEndColumn.
        /// </summary>
        public virtual void SetCursorColumn(short column, IGlobalContext GlobalContext) {
            State.SelectionEndColumn = column;
        }

        /// <summary>
        /// Reports error and clears the file name, after which HasText is false and the editor
        /// stops drawing rows and the caret and stops taking characters.
        /// </summary>
        public virtual void SetErrorAndClear(short error, IGlobalContext GlobalContext) {
            VisuBindingsValues.ErrorHandling.HandleCode(error, GlobalContext);
            ResetErrorFlags(GlobalContext);
            State.TextBuffer.Text.__MOVE(new __Predefined.__IecString(255, ""));
        }

        /// <summary>
        /// First visible column, the horizontal scroll, which SetLineIndex and StoreViewState keep
        /// in State.CursorRow.
        /// </summary>
        public virtual short GetFirstVisibleLine(IGlobalContext GlobalContext) {
            short result = 0;
            result = State.CursorRow;
            return result;
        }

        /// <summary>
        /// Caret offset: row start from the table plus the horizontal offset plus the absolute
        /// column. With inUnits the table value is used as is and columns are scaled by
        /// GetModeIndex; otherwise the start goes through TextLayout.GetOffset and each column
        /// counts 1. Row start 120, scroll 0, column 4 and mode 1 give 124 in units.
        /// </summary>
        public virtual long ComputeCursorOffset(bool inUnits, IGlobalContext GlobalContext) {
            long offset = 0L;
            short column = 0;
            offset = CharPositions.GetValueAt(State.SelectionStartColumn, GlobalContext) & 4294967295L;
            column = (short)(State.SelectionEndColumn + GetFirstVisibleLine(GlobalContext));
            if (inUnits) {
                column *= TextLayout.GetModeIndex(GlobalContext);
                offset = offset + __Predefined.__ConversionFunctions.INT_TO_UDINT((short)(TextLayout.GetModeIndex(GlobalContext) * State.ScrollOffsetX)) & 4294967295L;
            }
            else {
                offset = TextLayout.GetOffset(offset, GlobalContext) & 4294967295L;
                offset = offset + __Predefined.__ConversionFunctions.INT_TO_UDINT(State.ScrollOffsetX) & 4294967295L;
            }
            offset = offset + __Predefined.__ConversionFunctions.INT_TO_UDINT(column) & 4294967295L;
            return offset;
        }

        public virtual bool TryFindNext(char[] pattern, long patternLength, ShortWrapper position, IGlobalContext GlobalContext) {
            bool result = false;
            return result;
        }

        /// <summary>
        /// Computes State.CaretPosition, the caret's four corners. At display column 0 it is
        /// CharSpacing wide, 2 pixels inside the left edge; otherwise it sits display column times
        /// character width from the left, with a width mapped through the drawing state and corners
        /// transformed by TransformPoint. Vertically it covers the caret row inset by ItemPadding:
        /// top 50, row 2, 20-pixel rows and padding 1 give 92 to 111.
        /// </summary>
        public virtual void UpdateLayoutRegions(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            int topLeft = (int)__globalcontext.Visuelembase.Elements.LeftIndex;
            int topRight = (int)__globalcontext.Visuelembase.Elements.RightIndex;
            int bottomLeft = (int)__globalcontext.Visuelembase.Elements.BottomIndex;
            int bottomRight = (int)__globalcontext.Visuelembase.Elements.TopIndex;
            ElementStateArrayStruct region = null;
            ElementStateArrayStruct screen = new ElementStateArrayStruct(GlobalContext);
            short textWidth = 0;
            short displayColumn = 0;
            short margin = 2;
            displayColumn = GetCursorDisplayColumn(GlobalContext);
            if (0 == displayColumn) {
                State.CaretPosition = (ElementStateArrayStruct)Region.__getDeepCopy(GlobalContext);
                State.CaretPosition.Entries[topLeft].X = __Predefined.__ConversionFunctions.REAL_TO_INT(State.CaretPosition.Entries[topLeft].X + margin);
                State.CaretPosition.Entries[bottomLeft].X = State.CaretPosition.Entries[topLeft].X;
                State.CaretPosition.Entries[topRight].X = (short)(State.CaretPosition.Entries[topLeft].X + CharSpacing);
                State.CaretPosition.Entries[bottomRight].X = State.CaretPosition.Entries[topRight].X;
            }
            else {
                textWidth = ClientData.GlobalData.DrawingContext.MapShortThroughState(CharSpacing, GlobalContext);
                region = ClientData.GlobalData.DrawingContext.CloneShape(Region, GlobalContext);
                region.Entries[topLeft].X = __Predefined.__ConversionFunctions.REAL_TO_INT((float)(region.Entries[topLeft].X + displayColumn * State.ScrollX));
                region.Entries[bottomLeft].X = region.Entries[topLeft].X;
                region.Entries[topRight].X = (short)(region.Entries[topLeft].X + textWidth);
                region.Entries[bottomRight].X = region.Entries[topRight].X;
                for (short corner = 0; corner <= 3; corner++) {
                    screen.Entries[(int)corner] = ClientData.GlobalData.DrawingContext.TransformPoint(region.Entries[(int)corner], GlobalContext);
                }
                State.CaretPosition = (ElementStateArrayStruct)screen.__getDeepCopy(GlobalContext);
            }
            State.CaretPosition.Entries[topLeft].Y = (short)(State.CaretPosition.Entries[topLeft].Y + State.SelectionStartColumn * __Predefined.__ConversionFunctions.REAL_TO_INT((float)State.ScrollY) + ItemPadding);
            State.CaretPosition.Entries[topLeft].Y = (short)(State.CaretPosition.Entries[topLeft].Y + ItemPadding);
            State.CaretPosition.Entries[topRight].Y = State.CaretPosition.Entries[topLeft].Y;
            State.CaretPosition.Entries[bottomLeft].Y = __Predefined.__ConversionFunctions.REAL_TO_INT((float)(State.CaretPosition.Entries[topLeft].Y + State.ScrollY - ItemPadding));
            State.CaretPosition.Entries[bottomRight].Y = State.CaretPosition.Entries[bottomLeft].Y;
        }

        /// <summary>
        /// Invalidates the rectangle around a caret shape: widened by width + width/2 on the right
        /// and width - width/2 on the left, width being the character width, and by 4 pixels up and
        /// down. Skipped when the shape's top is not above its bottom.
        /// </summary>
        public virtual void RedrawSelection(ElementStateArrayStruct area, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            int topLeft = (int)__globalcontext.Visuelembase.Elements.LeftIndex;
            int bottomRight = (int)__globalcontext.Visuelembase.Elements.TopIndex;
            area = (ElementStateArrayStruct)area.__getDeepCopy(GlobalContext);
            VisuRectangle rect = new VisuRectangle(GlobalContext);
            VisuPoint first = (VisuPoint)area.Entries[topLeft].__getDeepCopy(GlobalContext);
            VisuPoint last = (VisuPoint)area.Entries[bottomRight].__getDeepCopy(GlobalContext);
            if (first.Y < last.Y) {
                rect.TopLeft = (VisuPoint)first.__getDeepCopy(GlobalContext);
                rect.BottomRight = (VisuPoint)last.__getDeepCopy(GlobalContext);
                short width = __Predefined.__ConversionFunctions.REAL_TO_INT((float)State.ScrollX);
                short half = (short)(width / 2);
                rect.TopLeft.X = (short)(rect.TopLeft.X - width + half);
                rect.BottomRight.X = (short)(rect.BottomRight.X + width + half);
                rect.TopLeft.Y = (short)(rect.TopLeft.Y - 4);
                rect.BottomRight.Y = (short)(rect.BottomRight.Y + 4);
                rect = ClientData.GlobalData.DrawingContext.CloneRegion(rect, GlobalContext);
                ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
            }
        }

        public virtual bool CanFindInSelection(IGlobalContext GlobalContext) {
            bool result = false;
            return result;
        }

        public virtual void ShowFindResult(char[] pattern, long patternLength, short position, IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Places the caret at absolute column index through the caret column and, if needed, the
        /// scroll. Visible: column only. Before the view and within the first screenful: scroll 0,
        /// and the snapshot takes the new scroll so the next ProcessPendingUpdates does not shift
        /// the column. Otherwise the index ends two columns before the right edge: 30 columns and
        /// index 45 give scroll 17 and column 28.
        /// </summary>
        public virtual void EnsureLineVisible(short index, IGlobalContext GlobalContext) {
            if (GetFirstVisibleLine(GlobalContext) <= index && index <= GetFirstVisibleLine(GlobalContext) + State.PageUpRows) {
                SetCursorColumn((short)(index - GetFirstVisibleLine(GlobalContext)), GlobalContext);
            }
            else if (index < GetFirstVisibleLine(GlobalContext) && index < State.PageUpRows) {
                SetLineIndex(0, GlobalContext);
                SetCursorColumn(index, GlobalContext);
                State.CaretState.CaretColumn = GetFirstVisibleLine(GlobalContext);
            }
            else {
                SetLineIndex((short)(index - State.PageUpRows + 2), GlobalContext);
                SetCursorColumn((short)(State.PageUpRows - 2), GlobalContext);
            }
        }

        /// <summary>
        /// Text area: the region copied, its bottom set to the top plus rows times row height and
        /// returned through bottom; top 50 with 10 rows of 20 pixels gives 250. The right edge
        /// moves left by the vertical bar's width when the bar's effective state is not visible.
        /// </summary>
        public virtual ElementStateArrayStruct BuildCaretBounds(ShortWrapper bottom, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            int topLeft = (int)__globalcontext.Visuelembase.Elements.LeftIndex;
            int topRight = (int)__globalcontext.Visuelembase.Elements.RightIndex;
            int bottomLeft = (int)__globalcontext.Visuelembase.Elements.BottomIndex;
            int bottomRight = (int)__globalcontext.Visuelembase.Elements.TopIndex;
            ElementStateArrayStruct area = (ElementStateArrayStruct)Region.__getDeepCopy(GlobalContext);
            short height = 0;
            if (!LeftSlider.effectiveState.IsVisible) {
                area.Entries[topRight].X = (short)(area.Entries[topRight].X - LeftSlider.bounds.Width);
                area.Entries[bottomRight].X = area.Entries[topRight].X;
            }
            height = __Predefined.__ConversionFunctions.REAL_TO_INT((float)(State.ScrollY * State.MaxVisibleColumns));
            bottom.value = (short)(area.Entries[topLeft].Y + height);
            area.Entries[bottomLeft].Y = bottom.value;
            area.Entries[bottomRight].Y = bottom.value;
            return area;
        }

        /// <summary>
        /// Input hit test, done only while a file name is set. mode picks the test: CodeNine
        /// compares indices[slot] with key, CodeSixteen compares element with Target, CodeOne and
        /// CodeTwo hit when the coordinates differ. A hit takes focus, marks target pending for
        /// this element and returns the bounds from CalculateElementBounds; otherwise CodeBetaOne
        /// is returned.
        /// </summary>
        public virtual long MeasureVisuObject(ClientData2 clientData, VisuElementState current, VisuElementState target, long mode, long flags, short[] indices, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, short position, short key, short slot, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            long result = 0L;
            bool hit = false;
            result = __globalcontext.Visuelembase.InputActions.CodeBetaOne & 4294967295L;
            if (IsBuildReady(GlobalContext)) {
                if (mode == __globalcontext.Visuelembase.InputActions.CodeNine) {
                    hit = indices[(int)slot] == key;
                }
                else if (mode == __globalcontext.Visuelembase.InputActions.CodeSixteen) {
                    hit = (object)element == (object)Target;
                }
                else if (mode == __globalcontext.Visuelembase.InputActions.CodeOne || mode == __globalcontext.Visuelembase.InputActions.CodeTwo) {
                    hit = !__globalcontext.Visuelembase.AreCoordinatesEqual(current, target, position, key, slot, GlobalContext);
                }
                if (hit) {
                    target.Element = this;
                    target.Pending = true;
                    IsFocusLocked = true;
                    SetFocusState(true, GlobalContext);
                    result = __globalcontext.Visuelembase.CalculateElementBounds(ClientData, target, (VisuRectangle)(object)GetSurroundingRect(GlobalContext), position, key, slot, GlobalContext) & 4294967295L;
                }
            }
            return result;
        }

        /// <summary>
        /// The length of a loaded row in characters, without its line break.
        /// </summary>
        public virtual short ComputeLineOffset(short line, bool visibleOnly, IGlobalContext GlobalContext) {
            short result = 0;
            // Array.IndexOf finds the first '\0', so a row text without one gives -1.
            result = (short)(System.Array.IndexOf(CharPositions.GetText(SelfElement, ClientData, line, GlobalContext), '\0'));
            return result;
        }

        /// <summary>
        /// Column 0 of the row with no scroll; the snapshot takes the new scroll so
        /// ProcessPendingUpdates does not shift the column back.
        /// </summary>
        public virtual void ResetCursorToStart(IGlobalContext GlobalContext) {
            SetLineIndex(0, GlobalContext);
            SetCursorColumn(0, GlobalContext);
            State.ScrollOffsetX = 0;
            State.CaretState.CaretColumn = GetFirstVisibleLine(GlobalContext);
        }

        /// <summary>
        /// Gaining focus makes this the global focused element and the client's pending dialog
        /// element; losing it clears both only if this editor holds focus, so another editor's
        /// focus stays. Nothing happens without client data.
        /// </summary>
        public virtual void SetFocusState(bool focused, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            if (!((object)ClientData == __globalcontext.Visuelembase.Elements.Null)) {
                if (focused) {
                    __globalcontext.Visuelemtexteditor.FirstEditedElement = SelfElement;
                    ClientData.InputData.DialogState.Pending = focused;
                    ClientData.InputData.DialogState.Element = this;
                }
                else if (IsFocusedElement(GlobalContext)) {
                    __globalcontext.Visuelemtexteditor.FirstEditedElement = null;
                    ClientData.InputData.DialogState.Element = null;
                    ClientData.InputData.DialogState.Pending = focused;
                }
            }
        }

        public virtual bool CanReplaceText(long position, IGlobalContext GlobalContext) {
            bool result = false;
            return result;
        }

        /// <summary>
        /// Reports under the function name prvSaveIntoTemporaryFile.
        /// </summary>
        public virtual void SaveTemporaryFile(long errorCode, short action, IGlobalContext GlobalContext) {
            ReportFileError(new __Predefined.__IecString(24, "prvSaveIntoTemporaryFile"), errorCode, action, GlobalContext);
        }

        /// <summary>
        /// After an insertion the page is loaded again and the caret follows the text: to the next
        /// row's start after a line break (the lines and scroll range grow), else past the text.
        /// </summary>
        public virtual void NotifyEdit(long position, short length, bool inserted, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            // Start of the caret's row as an offset, for turning position back into a column.
            long lineStart = TextLayout.GetOffset(CharPositions.GetValueAt(State.SelectionStartColumn, GlobalContext), GlobalContext);
            long breaks = 0L;
            if (inserted) {
                // Inserting "a", NewLineChar, "b" counts 1 break, so the line count grows by one
                // and the vertical bar's range widens.
                for (long index = position; index < position + length; index++) {
                    if (SelectedRange.Chars[index] == __globalcontext.Visuelemtexteditor.EditorConstants.NewLineChar) {
                        breaks++;
                    }
                }
                if (0L < breaks) {
                    State.MaxLineLength = State.MaxLineLength + breaks;
                    UpdateScrollRange(State.MaxLineLength, GlobalContext);
                }
                LongWrapper pageEnd = new LongWrapper(0L);
                // The page is rebuilt from the unchanged first row so the table matches the new
                // text.
                TryInsertChars(State.LineCount, State.MaxVisibleColumns, false, pageEnd, GlobalContext);
                ShortWrapper cursorOut = new ShortWrapper((short)0);
                if (0L < breaks) {
                    // After a break the caret moves down, scrolling at the page end, and goes to
                    // the row start.
                    if (TryAdvanceCursor(cursorOut, GlobalContext)) {
                        ResetCursorToStart(GlobalContext);
                    }
                }
                else {
                    // Otherwise the caret column lands after the inserted text: row start 100 and
                    // an insertion at 104 of 1 character give column 5.
                    EnsureLineVisible((short)(position - lineStart + length), GlobalContext);
                }
            }
        }

        /// <summary>
        /// Maps a text offset to a page row. Forward gives the last row starting at or before
        /// offset; backward gives the row before the first one starting at or after it, or the last
        /// row when offset is past the last start. With starts 0, 10 and 20, offset 10 gives row 1
        /// forward and row 0 backward, offset 15 gives 1 both ways. An empty table gives -1
        /// forward.
        /// </summary>
        public virtual short FindLineIndex(long offset, bool forward, IGlobalContext GlobalContext) {
            short result = 0;
            short line = 0;
            short found = 0;
            short limit = 0;
            short last = 0;
            bool done = false;
            long position = 0L;
            result = -1;
            done = false;
            if (forward) {
                line = 0;
                limit = CharPositions.GetLastUsedIndex(GlobalContext);
                while (line <= limit && !done) {
                    position = CharPositions.GetValueAt(line, GlobalContext) & 4294967295L;
                    if (position <= offset) {
                        found = line;
                        line++;
                    }
                    else {
                        done = true;
                    }
                }
                // Every start was at or before offset: the last row is the answer.
                if (!done && found == limit) {
                    done = position <= offset;
                }
            }
            else {
                last = CharPositions.GetLastUsedIndex(GlobalContext);
                line = last;
                limit = 0;
                while (limit <= line && !done) {
                    position = CharPositions.GetValueAt(line, GlobalContext) & 4294967295L;
                    if (offset <= position) {
                        found = line;
                        line--;
                    }
                    else {
                        done = true;
                    }
                }
                // Stopping at the last row means offset is past its start; otherwise found is the
                // first row starting at or after offset, and the row before it is taken.
                if (done) {
                    if (line == last) {
                        found = last;
                    }
                    else {
                        found--;
                    }
                }
                else if (found == limit) {
                    done = position <= offset;
                }
            }
            if (done) {
                result = found;
            }
            return result;
        }

        /// <summary>
        /// A printable character is typed as it is and Enter (13) as a line break; other control
        /// codes are left to the key commands.
        /// </summary>
        public virtual void ClassifyCharacter(long keyCode, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            char[] input = null;
            // Carriage return becomes a single NewLineChar, so rows split on one character.
            if (keyCode == __globalcontext.Visuelemtexteditor.EditorConstants.CarriageReturnChar) {
                input = new char[] { (char)__globalcontext.Visuelemtexteditor.EditorConstants.NewLineChar };
            }
            else if (keyCode >= __globalcontext.Visuelemtexteditor.EditorConstants.SpaceChar) {
                input = new char[] { (char)keyCode };
            }
            // Nothing is inserted without a file name.
            if (input != null && HasText(GlobalContext)) {
                ApplyInputEvent(input, input.Length, TextLayout.GetMode(GlobalContext), GlobalContext);
            }
        }

        public override void ReleaseResources(IGlobalContext GlobalContext) {
        }

        public virtual void ApplyCursorDelta(short line, short column, short style, ShortWrapper start, ShortWrapper end, IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Lays out from Bounds: Region gets the element's corners, the vertical bar sits 2 pixels
        /// inside the right edge over the height less 4 and the bar width, the horizontal bar 2
        /// pixels inside the bottom over the width less 4 and the bar width, and ElementBounds
        /// fills the corner between their ends. With bounds 0,0,300,200 and bars 20 wide: vertical
        /// bar at x 278, y 2, 176 high; horizontal bar at x 2, y 178, 276 wide. Nothing changes
        /// while Height is 0.
        /// </summary>
        public virtual void LayoutChildElements(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            int topLeft = (int)__globalcontext.Visuelembase.Elements.LeftIndex;
            int topRight = (int)__globalcontext.Visuelembase.Elements.RightIndex;
            int bottomLeft = (int)__globalcontext.Visuelembase.Elements.BottomIndex;
            int bottomRight = (int)__globalcontext.Visuelembase.Elements.TopIndex;
            VisuPoint lowerRight = new VisuPoint(GlobalContext);
            VisuPoint upperLeft = new VisuPoint(GlobalContext);
            if (0 != Bounds.Height) {
                upperLeft.X = Bounds.Left;
                upperLeft.Y = Bounds.Top;
                lowerRight.X = (short)(Bounds.Left + Bounds.Width);
                lowerRight.Y = (short)(Bounds.Top + Bounds.Height);
                __globalcontext.Visuelembase.RectangleToPoints(upperLeft, lowerRight, Region, GlobalContext);
                LeftSlider.orientation.StartIndex = 1;
                LeftSlider.orientation.StepCount = 0;
                LeftSlider.bounds.Left = (short)(Region.Entries[topRight].X - ScrollBarWidth - 2);
                LeftSlider.bounds.Top = (short)(Region.Entries[topRight].Y + 2);
                LeftSlider.bounds.Height = (short)(Region.Entries[bottomLeft].Y - Region.Entries[topLeft].Y - 4);
                LeftSlider.bounds.Height = (short)(LeftSlider.bounds.Height - ScrollBarWidth);
                LeftSlider.bounds.Width = ScrollBarWidth;
                LeftSlider.Initialize(Visualisation, GlobalContext);
                RightSlider.orientation.StartIndex = 0;
                RightSlider.orientation.EndIndex = 0;
                RightSlider.bounds.Left = (short)(Region.Entries[bottomLeft].X + 2);
                RightSlider.bounds.Top = (short)(Region.Entries[bottomLeft].Y - ScrollBarWidth - 2);
                RightSlider.bounds.Height = ScrollBarWidth;
                RightSlider.bounds.Width = (short)(Region.Entries[bottomRight].X - Region.Entries[bottomLeft].X - 4);
                RightSlider.bounds.Width = (short)(RightSlider.bounds.Width - ScrollBarWidth);
                RightSlider.Initialize(Visualisation, GlobalContext);
                ElementBounds = (ElementStateArrayStruct)Region.__getDeepCopy(GlobalContext);
                ElementBounds.Entries[topLeft].X = (short)(ElementBounds.Entries[topRight].X - ScrollBarWidth - 2);
                ElementBounds.Entries[topLeft].Y = (short)(ElementBounds.Entries[bottomLeft].Y - ScrollBarWidth - 2);
                ElementBounds.Entries[bottomLeft].X = ElementBounds.Entries[topLeft].X;
                ElementBounds.Entries[bottomLeft].Y = (short)(ElementBounds.Entries[bottomLeft].Y - 1);
                ElementBounds.Entries[topRight].X = (short)(ElementBounds.Entries[topRight].X - 1);
                ElementBounds.Entries[topRight].Y = ElementBounds.Entries[topLeft].Y;
                ElementBounds.Entries[bottomRight].X = (short)(ElementBounds.Entries[bottomRight].X - 1);
                ElementBounds.Entries[bottomRight].Y = (short)(ElementBounds.Entries[bottomRight].Y - 1);
            }
        }

        /// <summary>
        /// True when the caret's row or column differs from the snapshot.
        /// </summary>
        public virtual bool HasPendingChanges(IGlobalContext GlobalContext) {
            bool result = false;
            result = State.CaretState.AnchorColumn != State.SelectionStartColumn || State.CaretState.AnchorRow != State.SelectionEndColumn;
            return result;
        }

        public virtual void ResetViewRange(IGlobalContext GlobalContext) {
        }

        public virtual void ScrollSelectionBy(short lines, IGlobalContext GlobalContext) {
            LongWrapper lineCount = new LongWrapper(0L);
            TryInsertChars(State.LineCount, lines, true, lineCount, GlobalContext);
            State.LineCount = lineCount.value;
            LongWrapper inserted = new LongWrapper(0L);
            TryInsertChars(State.LineCount, State.MaxVisibleColumns, false, inserted, GlobalContext);
        }

        /// <summary>
        /// File name, a dot and number: "data" and 3 give "data.3".
        /// </summary>
        public virtual __Predefined.__IecString FormatLineNumber(short number, IGlobalContext GlobalContext) {
            __Predefined.__IecString result = new __Predefined.__IecString(255);
            __Predefined.__IecString suffix = new __Predefined.__IecString();
            suffix.__MOVE(__Predefined.__ConversionFunctions.INT_TO_STRING(number));
            suffix.__MOVE(__Predefined.__IecString.__CONCAT(".", suffix));
            result.__MOVE(__Predefined.__IecString.__CONCAT(State.TextBuffer.Text, suffix));
            return result;
        }

        public virtual void ClearTempStrings(IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Applies what changed since the last snapshot. With a file name set: bound keyboard and
        /// mouse requests, loading the page when IsReadOnly asks for it, and reloading the page
        /// when the first row differs from the snapshot, in the way the vertical bar reports. Then
        /// a requested line jump, caret follow-up after a view change, the caret shape, the caret
        /// offset, ModeFlag and the selection.
        /// </summary>
        public virtual bool ProcessPendingUpdates(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            bool result = false;
            short step = 0;
            short delta = 0;
            short scrollMode = 0;
            bool viewChanged = false;
            bool lineJumpRequested = false;
            int targetLine = 0;
            long handle = 0L;
            if (HasText(GlobalContext)) {
                IntWrapper lineOut = new IntWrapper(0);
                // Bound requests come first; a line outside the page only sets the first row here
                // and is selected after the page load below.
                lineJumpRequested = ProcessPendingActions(lineOut, GlobalContext);
                targetLine = lineOut.value;
                // IsReadOnly serves as the load request set by file opening and text measurement:
                // the page loads from LineCount and the flag is cleared.
                if (State.IsReadOnly) {
                    PrepareEdit(GlobalContext);
                    LongWrapper inserted = new LongWrapper(0L);
                    TryInsertChars(State.LineCount, State.MaxVisibleColumns, false, inserted, GlobalContext);
                    State.IsReadOnly = false;
                }
                handle = ClientData4.GetEntryHandle(State.TextBuffer.Text, GlobalContext) & 4294967295L;
                if (0L == handle && 0L != State.CaretState.CaretOffset) {
                    CanEdit(GlobalContext);
                }
                // The first row moved, by keys, binding or bar. When the bar reports no part (0),
                // the difference decides: more than one row counts as a thumb drag, one row as a
                // single step up or down.
                if (State.FirstVisibleRow != State.CaretState.CaretRow) {
                    scrollMode = LeftSlider.GetScrollOffset(GlobalContext);
                    if (0 == scrollMode) {
                        if (1 < System.Math.Abs(State.FirstVisibleRow - State.CaretState.CaretRow)) {
                            scrollMode = ScrollbarElement.PartThumb;
                        }
                        else if (1 == System.Math.Abs(State.FirstVisibleRow - State.CaretState.CaretRow)) {
                            if (State.FirstVisibleRow > State.CaretState.CaretRow) {
                                scrollMode = ScrollbarElement.PartIncrease;
                            }
                            else {
                                scrollMode = ScrollbarElement.PartDecrease;
                            }
                        }
                    }
                    if (State.FirstVisibleRow != State.CaretState.CaretRow) {
                        PrepareEdit(GlobalContext);
                    }
                    // A step forward skips one row, a step back finds the previous row start, 5
                    // resyncs through TextMeasure, and a thumb drag repeats the step by the
                    // difference. With no part reported, first row 3 against snapshot 7 runs four
                    // backward steps.
                    if (scrollMode == ScrollbarElement.PartIncrease) {
                        ScrollSelectionBy(1, GlobalContext);
                    }
                    else if (scrollMode == ScrollbarElement.PartDecrease) {
                        ComputeMaxScroll(GlobalContext);
                    }
                    else if (scrollMode == 5) {
                        ResyncViewport(GlobalContext);
                    }
                    else if (scrollMode == ScrollbarElement.PartThumb) {
                        delta = __Predefined.__ConversionFunctions.DINT_TO_INT(State.FirstVisibleRow - State.CaretState.CaretRow);
                        if (0 < delta) {
                            ScrollSelectionBy(delta, GlobalContext);
                        }
                        else {
                            for (step = delta; step <= -1; step++) {
                                ComputeMaxScroll(GlobalContext);
                            }
                        }
                    }
                }
            }
            // The jump waits until the page holding the line is loaded, since MoveCursorToLine
            // reads row starts from CharPositions.
            if (lineJumpRequested) {
                MoveCursorToLine(targetLine, GlobalContext);
            }
            // A change of scroll or first row since the snapshot moves the caret back onto its
            // text.
            viewChanged = State.CaretState.CaretColumn != GetFirstVisibleLine(GlobalContext) || State.CaretState.CaretRow != State.FirstVisibleRow;
            if (viewChanged) {
                SyncCursorWithBuffer(GlobalContext);
            }
            OnEditorIdle(GlobalContext);
            ClearTempStrings(GlobalContext);
            ClearTempBuffers(GlobalContext);
            ResetLayoutCache(GlobalContext);
            ResetEditBuffers(GlobalContext);
            // The caret shape is recomputed only when the caret moved since the snapshot.
            if (HasPendingChanges(GlobalContext)) {
                UpdateLayoutRegions(GlobalContext);
            }
            if (HasText(GlobalContext)) {
                // IsMultiLine marks a caret move or view change, which makes
                // UpdateSelectionVisuals publish the caret's line and column.
                State.IsMultiLine = !(State.CaretState.AnchorColumn == State.SelectionStartColumn && State.CaretState.AnchorRow == State.SelectionEndColumn) ? true : viewChanged;
                // Caret offset in units, the position UpdateSelectionRange compares the selection
                // ends with.
                State.TopMargin = ComputeCursorOffset(true, GlobalContext) & 4294967295L;
                if (!(__globalcontext.Visuelembase.Elements.Null == (object)VisuBindingsValues.SecondaryView)) {
                    if (VisuBindingsValues.SecondaryView.GetValue(GlobalContext)) {
                        ModeFlag = 0;
                    }
                    else {
                        ModeFlag = 1;
                    }
                }
            }
            // The selection comes last, as it needs the new caret offset.
            UpdateSelectionRange(GlobalContext);
            return result;
        }

        /// <summary>
        /// The file name alone when State.TextBuffer.Length is 0, else name, dot and length: "data"
        /// with Length 2 gives "data.2". HasPendingInput opens the file under this name.
        /// </summary>
        public virtual __Predefined.__IecString GetDisplayText(IGlobalContext GlobalContext) {
            __Predefined.__IecString result = new __Predefined.__IecString(255);
            if (0 == State.TextBuffer.Length) {
                result.__MOVE(State.TextBuffer.Text);
            }
            else {
                result.__MOVE(FormatLineNumber(State.TextBuffer.Length, GlobalContext));
            }
            return result;
        }

        public virtual void MoveCursorToLine(int line, IGlobalContext GlobalContext) {
            short row = 0;
            short length = 0;
            row = __Predefined.__ConversionFunctions.DINT_TO_INT(line - State.FirstVisibleRow);
            State.LeftMargin = CharPositions.GetValueAt(row, GlobalContext) & 4294967295L;
            length = ComputeLineOffset(row, false, GlobalContext);
            State.RightMargin = State.LeftMargin + __Predefined.__ConversionFunctions.INT_TO_UDINT((short)(length * TextLayout.GetModeIndex(GlobalContext))) & 4294967295L;
            SetCursorPosition((short)0, line, GlobalContext);
        }

        public virtual void ResetCharBuffer(char[] buffer, long length, bool clear, IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Reports under the function name prvFind.
        /// </summary>
        public virtual void ReportFindError(long errorCode, short action, IGlobalContext GlobalContext) {
            ReportFileError(new __Predefined.__IecString(7, "prvFind"), errorCode, action, GlobalContext);
        }

        /// <summary>
        /// Invalidates the page rows from start's row to end's row, mapped forward and backward by
        /// FindLineIndex. The rectangle runs to the bottom of the last row plus LineOffset and
        /// LineGap and grows by 4 pixels. Rows 1 to 2, top 50, 20-pixel rows, offset 0 and gap 2
        /// give 70 to 112 before growing. A range of 0..0 is skipped.
        /// </summary>
        public virtual void RedrawRange(long start, long end, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            int topLeft = (int)__globalcontext.Visuelembase.Elements.LeftIndex;
            int bottomRight = (int)__globalcontext.Visuelembase.Elements.TopIndex;
            short firstLine = 0;
            short lastLine = 0;
            short offset = 0;
            VisuRectangle rect = new VisuRectangle(GlobalContext);
            if (0L != start || 0L != end) {
                firstLine = FindLineIndex(start, true, GlobalContext);
                lastLine = FindLineIndex(end, false, GlobalContext);
                if (firstLine <= lastLine) {
                    lastLine++;
                    rect.TopLeft = (VisuPoint)Region.Entries[topLeft].__getDeepCopy(GlobalContext);
                    rect.BottomRight = (VisuPoint)Region.Entries[bottomRight].__getDeepCopy(GlobalContext);
                    offset = (short)(firstLine * __Predefined.__ConversionFunctions.REAL_TO_INT((float)State.ScrollY));
                    rect.TopLeft.Y = (short)(Region.Entries[topLeft].Y + offset);
                    offset = (short)(lastLine * __Predefined.__ConversionFunctions.REAL_TO_INT((float)State.ScrollY) + LineOffset + LineGap);
                    rect.BottomRight.Y = (short)(Region.Entries[topLeft].Y + offset);
                    __globalcontext.Visuelembase.InflateBox(rect, 4, GlobalContext);
                    rect = ClientData.GlobalData.DrawingContext.CloneRegion(rect, GlobalContext);
                    ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
                }
            }
        }

        /// <summary>
        /// Sets the selection to the run of positions around the caret where
        /// TextLayout.IsCursorValid is false on SelectedRange.Scratch. The caret offset is made
        /// relative by subtracting LineCount and MeasureText; start walks back while IsCursorValid
        /// is false, ending just after the position where it holds, with the caret column
        /// following, and end walks forward while it is false. A non-empty run becomes
        /// LeftMargin..RightMargin with TopMargin at LeftMargin times GetModeIndex; an empty one
        /// restores the saved column.
        /// </summary>
        public virtual void AdjustSelectionToRange(IGlobalContext GlobalContext) {
            long cursor = 0L;
            long relative = 0L;
            long start = 0L;
            long end = 0L;
            short savedColumn = 0;
            cursor = ComputeCursorOffset(true, GlobalContext) & 4294967295L;
            relative = cursor - State.LineCount & 4294967295L;
            relative = relative - TextLayout.MeasureText(SelectedRange, GlobalContext) & 4294967295L;
            savedColumn = State.SelectionEndColumn;
            start = relative & 4294967295L;
            if (TextLayout.IsCursorValid(SelectedRange.Scratch, __Predefined.__ConversionFunctions.UDINT_TO_INT(start), GlobalContext)) {
                start = start - __Predefined.__ConversionFunctions.INT_TO_UDINT(TextLayout.GetModeIndex(GlobalContext)) & 4294967295L;
                if (TextLayout.IsCursorValid(SelectedRange.Scratch, __Predefined.__ConversionFunctions.UDINT_TO_INT(start), GlobalContext)) {
                    start = start + __Predefined.__ConversionFunctions.INT_TO_UDINT(TextLayout.GetModeIndex(GlobalContext)) & 4294967295L;
                }
                else {
                    relative = relative - __Predefined.__ConversionFunctions.INT_TO_UDINT(TextLayout.GetModeIndex(GlobalContext)) & 4294967295L;
                    SetCursorColumn((short)(State.SelectionEndColumn - 1), GlobalContext);
                }
            }
            while (!TextLayout.IsCursorValid(SelectedRange.Scratch, __Predefined.__ConversionFunctions.UDINT_TO_INT(start), GlobalContext) && start > 0L) {
                start = start - __Predefined.__ConversionFunctions.INT_TO_UDINT(TextLayout.GetModeIndex(GlobalContext)) & 4294967295L;
                SetCursorColumn((short)(State.SelectionEndColumn - 1), GlobalContext);
            }
            if (TextLayout.IsCursorValid(SelectedRange.Scratch, __Predefined.__ConversionFunctions.UDINT_TO_INT(start), GlobalContext)) {
                start = start + __Predefined.__ConversionFunctions.INT_TO_UDINT(TextLayout.GetModeIndex(GlobalContext)) & 4294967295L;
                SetCursorColumn((short)(State.SelectionEndColumn + 1), GlobalContext);
            }
            end = relative & 4294967295L;
            while (!TextLayout.IsCursorValid(SelectedRange.Scratch, __Predefined.__ConversionFunctions.UDINT_TO_INT(end), GlobalContext) && end < SelectedRange.Length) {
                end = end + __Predefined.__ConversionFunctions.INT_TO_UDINT(TextLayout.GetModeIndex(GlobalContext)) & 4294967295L;
            }
            if (start < end) {
                State.LeftMargin = TextLayout.MeasureText(SelectedRange, GlobalContext) + start + State.LineCount & 4294967295L;
                State.RightMargin = TextLayout.MeasureText(SelectedRange, GlobalContext) + end + State.LineCount & 4294967295L;
                State.TopMargin = State.LeftMargin * __Predefined.__ConversionFunctions.INT_TO_UDINT(TextLayout.GetModeIndex(GlobalContext)) & 4294967295L;
            }
            else {
                SetCursorColumn(savedColumn, GlobalContext);
            }
        }

        public virtual bool IsReadOnlyMode(IGlobalContext GlobalContext) {
            bool result = false;
            return result;
        }

        /// <summary>
        /// Sets the vertical range: the largest first row is the lines minus the rows, or 1 when
        /// all lines fit, so 50 lines and 10 rows give 40 and 8 lines give 1. State.BlinkPhase
        /// holds it, and the bar, bound through SliderAnimation, runs from 0 to it.
        /// </summary>
        public virtual void UpdateScrollRange(long totalLines, IGlobalContext GlobalContext) {
            if (totalLines <= __Predefined.__ConversionFunctions.INT_TO_UDINT(State.MaxVisibleColumns)) {
                State.BlinkPhase = 1L;
            }
            else {
                State.BlinkPhase = totalLines - __Predefined.__ConversionFunctions.INT_TO_UDINT(State.MaxVisibleColumns) & 4294967295L;
            }
            LeftSlider.positionBinding = SliderAnimation;
            LeftSlider.minimumValue = 0f;
            LeftSlider.maximumValue = (float)State.BlinkPhase;
            SliderAnimation.Counter = __Predefined.__ConversionFunctions.INT_TO_DWORD(4) & 4294967295L;
            LeftSlider.ComputeScaleFactor(totalLines, __Predefined.__ConversionFunctions.INT_TO_UDINT(State.MaxVisibleColumns), GlobalContext);
            LeftSlider.Update(GlobalContext);
        }

        /// <summary>
        /// Sets the horizontal scroll in both fields, so GetFirstVisibleLine and the horizontal
        /// bar's binding agree before StoreViewState copies one into the other.
        /// </summary>
        public virtual void SetLineIndex(short index, IGlobalContext GlobalContext) {
            State.FirstVisibleColumn = index;
            State.CursorRow = index;
        }

        /// <summary>
        /// Draws a frame line from from to to as a four-corner shape: equal X gives a vertical
        /// line, otherwise the corners form a horizontal one. The points are copied so the caller's
        /// stay unchanged.
        /// </summary>
        public virtual void DrawTextRange(VisuElementProxy proxy, ElementLookStruct look, ColorsStruct colors, VisuPoint from, VisuPoint to, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            int topLeft = (int)__globalcontext.Visuelembase.Elements.LeftIndex;
            int topRight = (int)__globalcontext.Visuelembase.Elements.RightIndex;
            int bottomLeft = (int)__globalcontext.Visuelembase.Elements.BottomIndex;
            int bottomRight = (int)__globalcontext.Visuelembase.Elements.TopIndex;
            from = (VisuPoint)from.__getDeepCopy(GlobalContext);
            to = (VisuPoint)to.__getDeepCopy(GlobalContext);
            ElementStateArrayStruct line = new ElementStateArrayStruct(GlobalContext);
            line.Entries[topLeft] = (VisuPoint)from.__getDeepCopy(GlobalContext);
            if (from.X == to.X) {
                line.Entries[topRight] = (VisuPoint)from.__getDeepCopy(GlobalContext);
                line.Entries[bottomLeft] = (VisuPoint)to.__getDeepCopy(GlobalContext);
                line.Entries[bottomRight] = (VisuPoint)to.__getDeepCopy(GlobalContext);
            }
            else {
                line.Entries[bottomLeft] = (VisuPoint)from.__getDeepCopy(GlobalContext);
                line.Entries[topRight] = (VisuPoint)to.__getDeepCopy(GlobalContext);
                line.Entries[bottomRight] = (VisuPoint)to.__getDeepCopy(GlobalContext);
            }
            ClientData.GlobalData.DrawingContext.DrawImage(line, __globalcontext.Visuelemtexteditor.EditorConstants.IndentWidth, look, colors, ClientData, proxy, GlobalContext);
        }

        /// <summary>
        /// Places the caret at a pointer position: column = (x - left) / character width and row =
        /// (y - top) / row height, so x 50, left 10 and width 8 give column 5, and y 85, top 40 and
        /// height 20 give row 2. The row is capped below the line count and the column pulled back
        /// to the row end. A press sets the anchor at the caret and takes focus; every event then
        /// spans the selection between anchor and caret.
        /// </summary>
        public virtual void SetCursorFromPointer(VisuEvent evt, short y, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            int topLeft = (int)__globalcontext.Visuelembase.Elements.LeftIndex;
            short cursorIndex = 0;
            VisuPoint position = __globalcontext.Visuelembase.GetEventPosition(evt, GlobalContext);
            ElementStateArrayStruct area = ClientData.GlobalData.DrawingContext.CloneShape(Region, GlobalContext);
            SetCursorColumn(__Predefined.__ConversionFunctions.DINT_TO_INT((int)((position.X - area.Entries[topLeft].X) / State.ScrollX)), GlobalContext);
            State.SelectionStartColumn = __Predefined.__ConversionFunctions.DINT_TO_INT((int)((y - Region.Entries[topLeft].Y) / State.ScrollY));
            State.ScrollOffsetX = 0;
            // Rows past the text: with no lines at all the caret goes to row 0.
            if (__Predefined.__ConversionFunctions.INT_TO_UDINT(State.SelectionStartColumn) >= State.MaxLineLength) {
                if (0L == State.MaxLineLength) {
                    State.SelectionStartColumn = 0;
                }
                else {
                    State.SelectionStartColumn = __Predefined.__ConversionFunctions.UDINT_TO_INT(State.MaxLineLength - 1L);
                }
            }
            cursorIndex = GetCursorIndex(GlobalContext);
            EnsureCursorVisible(cursorIndex, GlobalContext);
            State.TopMargin = ComputeCursorOffset(true, GlobalContext) & 4294967295L;
            if (__globalcontext.Cmpvisuhandler.HandlerConstants.EventMouseDown == evt.Kind) {
                State.BottomMargin = State.TopMargin & 4294967295L;
                State.IsFocused = true;
                VisuBindingsValues.ErrorHandling.HandleCode(__globalcontext.Visuelemtexteditor.CommandIds.CmdLeft, GlobalContext);
                SetFocusState(true, GlobalContext);
            }
            // The ends are ordered so LeftMargin is not above RightMargin; a drag before the
            // anchor reverses them.
            if (State.BottomMargin <= State.TopMargin) {
                State.LeftMargin = State.BottomMargin & 4294967295L;
                State.RightMargin = State.TopMargin & 4294967295L;
            }
            else {
                State.LeftMargin = State.TopMargin & 4294967295L;
                State.RightMargin = State.BottomMargin & 4294967295L;
            }
        }

        public virtual object ReadClipboardText(LongWrapper length, IGlobalContext GlobalContext) {
            object result = null;
            return result;
        }

        /// <summary>
        /// Walks count lines of the text from position. Forward only finds where they end; else
        /// each row's start goes into the line table, followed by the end of the last row. The
        /// last line is the one without a line break.
        /// </summary>
        public virtual bool TryInsertChars(long position, short count, bool forward, LongWrapper newPosition, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            bool result = false;
            short row = 0;
            long next = 0L;
            // A start past the text loads no rows; the table then gets only its end entry.
            bool more = position <= SelectedRange.Length;
            while (row < count && more) {
                if (!forward) {
                    CharPositions.SetValueAt(row, position, GlobalContext);
                }
                // Next NewLineChar in the rest of the text; the row after it starts one past it.
                // "ab", NewLineChar, "cd" from 0 gives starts 0 and 3, end 5 and Length 2.
                next = System.Array.IndexOf(SelectedRange.Chars, (char)__globalcontext.Visuelemtexteditor.EditorConstants.NewLineChar, (int)position, (int)(SelectedRange.Length - position));
                if (0L <= next) {
                    position = next + 1L;
                }
                else {
                    position = SelectedRange.Length;
                    more = false;
                }
                row++;
                result = true;
            }
            if (!forward) {
                // The end entry sits at index row, after the last start; Length and the last used
                // index follow from the rows walked.
                CharPositions.SetValueAt(row, position, GlobalContext);
                CharPositions.Length = row;
                CharPositions.SetLastUsedIndex((short)(row - 1), GlobalContext);
            }
            newPosition.value = position;
            return result;
        }

        /// <summary>
        /// Mirror of TryAdvanceCursor: the caret goes up one row, or on row 0 outside overwrite
        /// mode the page scrolls back one row while the first row is above 0. index receives the
        /// row length after a move.
        /// </summary>
        public virtual bool TryMoveCursorBack(ShortWrapper index, IGlobalContext GlobalContext) {
            bool moved = false;
            if (0 < State.SelectionStartColumn) {
                State.SelectionStartColumn = (short)(State.SelectionStartColumn - 1);
                moved = true;
            }
            else if (!IsOverwriteMode) {
                if (0 < State.FirstVisibleRow) {
                    State.FirstVisibleRow = State.FirstVisibleRow - 1;
                    moved = true;
                }
            }
            if (moved) {
                index.value = GetCursorIndex(GlobalContext);
            }
            return moved;
        }

        public virtual void PrepareEdit(IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Draws the last row of a selection over several rows: the whole row gets the selection
        /// background, the text up to split goes out in the selection font colour, the caret
        /// follows if it is on this row, then an unselected box sized to the area is drawn, with
        /// caretMode 2 if the caret was just drawn, and the rest goes out in textColor.
        /// </summary>
        public virtual bool DrawInputLine(short line, char[] text, ElementStateArrayStruct area, ColorsStruct colors, long textColor, ElementLookStruct look, bool wrap, short split, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            bool result = false;
            int key = 0;
            short caretMode = 0;
            DrawCaretBox(area, true, true, 0, GlobalContext);
            key = TextLayout.ComputeKey(text, split, GlobalContext) & 65535;
            TextLayout.ApplyText(text, 0, __Predefined.__ConversionFunctions.INT_TO_UDINT(split), GlobalContext);
            TextStyle.Color = ColorProvider.GetSelectionFontColor(GlobalContext) & 4294967295L;
            ClientData.GlobalData.DrawingContext.DrawText(area, TextStyle, text, wrap, __globalcontext.Visuelembase.Elements.StyleBit7, ClientData, ClientData.PaintBuffer, GlobalContext);
            TextLayout.PasteText(text, key, __Predefined.__ConversionFunctions.INT_TO_UDINT(split), GlobalContext);
            caretMode = 0;
            if (IsCaretVisible(GlobalContext) && line == State.SelectionStartColumn) {
                DrawCaret(GlobalContext);
                caretMode = 2;
            }
            DrawCaretBox(area, false, false, caretMode, GlobalContext);
            text = TrimLeadingText(text, split, GlobalContext);
            TextStyle.Color = textColor & 4294967295L;
            ClientData.GlobalData.DrawingContext.DrawText(area, TextStyle, text, wrap, __globalcontext.Visuelembase.Elements.StyleBit8, ClientData, ClientData.PaintBuffer, GlobalContext);
            return result;
        }

        /// <summary>
        /// Updates the base element and both bars, then copies the bar-bound view fields through
        /// StoreViewState so a bar drag reaches the scroll values.
        /// </summary>
        public override bool Update(IGlobalContext GlobalContext) {
            bool result = false;
            base.Update(GlobalContext);
            LeftSlider.Update(GlobalContext);
            RightSlider.Update(GlobalContext);
            StoreViewState(GlobalContext);
            return result;
        }

        /// <summary>
        /// Scrolls the text up by one row: the first row then starts after the line break before
        /// the previous one, and one page of rows is loaded from there.
        /// </summary>
        public virtual void ComputeMaxScroll(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            long position = State.LineCount;
            if (1L < position) {
                // position is the first row's start, just after a break; searching from position -
                // 2 finds the break before the previous row, and one past it is that row's start.
                // With breaks at 2 and 5, a first row at 6 becomes 3; with no earlier break the
                // result is 0.
                State.LineCount = System.Array.LastIndexOf(SelectedRange.Chars, (char)__globalcontext.Visuelemtexteditor.EditorConstants.NewLineChar, (int)(position - 2)) + 1;
            }
            else {
                State.LineCount = 0L;
            }
            LongWrapper inserted = new LongWrapper(0L);
            TryInsertChars(State.LineCount, State.MaxVisibleColumns, false, inserted, GlobalContext);
        }

        /// <summary>
        /// Inserts the input at the caret, which stays within its row's text, and reports the edit.
        /// </summary>
        public virtual void ApplyInputEvent(char[] input, long inputLength, short mode, IGlobalContext GlobalContext) {
            // Row start as an offset, to cap the insertion at the row end.
            long lineStart = TextLayout.GetOffset(CharPositions.GetValueAt(State.SelectionStartColumn, GlobalContext), GlobalContext);
            // The caret offset, capped at the row end: row start 10, length 4 and caret column 9
            // insert at 14.
            long position = System.Math.Min(ComputeCursorOffset(false, GlobalContext), lineStart + GetCursorIndex(GlobalContext));
            // A new array longer by the input; the text before and after the position is copied
            // around the input.
            char[] chars = new char[SelectedRange.Length + inputLength];
            System.Array.Copy(SelectedRange.Chars, 0L, chars, 0L, position);
            System.Array.Copy(input, 0L, chars, position, inputLength);
            System.Array.Copy(SelectedRange.Chars, position, chars, position + inputLength, SelectedRange.Length - position);
            SelectedRange.Chars = chars;
            SelectedRange.Length = SelectedRange.Length + inputLength;
            // The table must see the new array before NotifyEdit reloads the page.
            CharPositions.SetChars(chars, GlobalContext);
            NotifyEdit(position, (short)inputLength, true, GlobalContext);
        }

        /// <summary>
        /// The file group's first flag opens the file that its caption's variable names: the text
        /// is read (none for a file that does not exist yet), its lines counted, the caret put at
        /// its start, and the next update loads the first page.
        /// </summary>
        public virtual bool HasPendingInput(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            bool result = false;
            string text = "";
            if (VisuBindingsValues.Clipboard.GetFirstFlag(GlobalContext)) {
                // The flag is cleared so each request reads the file once.
                VisuBindingsValues.Clipboard.ClearFirstFlag(GlobalContext);
                State.TextBuffer.Text.__MOVE(VisuBindingsValues.Clipboard.GetTextBuffer(GlobalContext));
                // A file that does not exist leaves the text empty instead of failing.
                if (HasText(GlobalContext) && System.IO.File.Exists(GetDisplayText(GlobalContext).GetString())) {
                    text = System.IO.File.ReadAllText(GetDisplayText(GlobalContext).GetString());
                }
                SelectedRange.Chars = text.ToCharArray();
                SelectedRange.Length = text.Length;
                CharPositions.SetChars(SelectedRange.Chars, GlobalContext);
                TextLayout.SetMode(1, GlobalContext);
                State.LineCount = 0L;
                State.FirstVisibleRow = 0;
                // The snapshot's row too, so the new first row is not taken for a scroll.
                State.CaretState.CaretRow = 0;
                State.SelectionStartColumn = 0;
                ResetCursorToStart(GlobalContext);
                // Lines are the pieces between NewLineChar characters: "a", NewLineChar, "b" gives
                // 2, empty text gives 1.
                State.MaxLineLength = text.Split((char)__globalcontext.Visuelemtexteditor.EditorConstants.NewLineChar).Length;
                UpdateScrollRange(State.MaxLineLength, GlobalContext);
                State.IsReadOnly = true;
                result = true;
            }
            return result;
        }

        public virtual void ParseCommandBuffer(char[] command, long commandLength, char[] argument, long argumentLength, char[] output, long outputLength, IGlobalContext GlobalContext) {
        }

        public virtual void ReportMessage(__Predefined.__IecString source, __Predefined.__IecString message, IGlobalContext GlobalContext) {
        }

        public virtual void ResetLayoutCache(IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Returns true only for a pointer event inside the text area or for key-down and character
        /// events.
        /// </summary>
        public override bool HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent evt, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            bool result = false;
            // Pointer events place the caret or take focus; a key-down's Time holds its key code.
            if (__globalcontext.Visuelembase.IsPointerEvent((VisuEvent)evt, GlobalContext)) {
                result = HandleClickAt((VisuEvent)evt, GlobalContext);
            }
            else if (((VisuEvent)evt).Kind == __globalcontext.Cmpvisuhandler.HandlerConstants.EventKeyDown) {
                HandleKeyCommand(((VisuEvent)evt).Time, true, GlobalContext);
                result = true;
            }
            // A typed character's Time holds its code.
            else if (((VisuEvent)evt).Kind == __globalcontext.Cmpvisuhandler.HandlerConstants.CharInput) {
                ClassifyCharacter(((VisuEvent)evt).Time, GlobalContext);
                result = true;
            }
            // The client's size of the sample text gives the character cell (row height plus the
            // line gap), and the rows and columns follow from it; the event is left to the others.
            else if (0 <= SelectedIndex && __globalcontext.Visuelembase.ComputeTextExtent((VisuEvent)evt, SelectedIndex, State.Selection, GlobalContext)) {
                State.ScrollX = (float)State.Selection.MinIndex / __Predefined.__IecString.__LEN(DefaultText);
                State.ScrollY = State.Selection.MaxIndex + LineGap;
                // Rows come before the scroll layout and the vertical range, both of which use
                // them.
                UpdateMaxLines(GlobalContext);
                UpdateScrollLayout(GlobalContext);
                // The scroll range and the loaded page follow the rows that now fit.
                UpdateScrollRange(State.MaxLineLength, GlobalContext);
                State.IsReadOnly = true;
            }
            return result;
        }

        public virtual void SetMarkerRange(long position, long length, IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Draws the element's background and frame. The background uses the background colour
        /// while IsReadOnlyMode holds with a file name and characters loaded, else the fill colour.
        /// The outer left and top lines use the frame colour; unless ClientKind is 8, inner left
        /// and top lines one pixel in, the outer bottom and right lines, and inner bottom and right
        /// lines each get their own colour.
        /// </summary>
        public virtual void LayoutCaretRegions(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            int topLeft = (int)__globalcontext.Visuelembase.Elements.LeftIndex;
            int topRight = (int)__globalcontext.Visuelembase.Elements.RightIndex;
            int bottomLeft = (int)__globalcontext.Visuelembase.Elements.BottomIndex;
            int bottomRight = (int)__globalcontext.Visuelembase.Elements.TopIndex;
            VisuElementProxy proxy = null;
            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            ColorsStruct colors = new ColorsStruct(GlobalContext);
            VisuPoint from = null;
            VisuPoint to = null;
            proxy = ClientData.PaintBuffer;
            look.BorderColor = 0L;
            look.FillColor = 1L;
            if (ClientKind == 8) {
                look.FillColor = 0L;
                colors.Foreground = ColorProvider.GetFrameColor(GlobalContext) & 4294967295L;
            }
            look.Style = 1;
            if (IsReadOnlyMode(GlobalContext) && HasText(GlobalContext) && 0L < SelectedRange.Length) {
                colors.Background = ColorProvider.GetBackgroundColor(GlobalContext) & 4294967295L;
            }
            else {
                colors.Background = ColorProvider.GetFillColor(GlobalContext) & 4294967295L;
            }
            ClientData.GlobalData.DrawingContext.DrawImage(Region, 0, look, colors, ClientData, proxy, GlobalContext);
            look.BorderColor = 0L;
            look.FillColor = 0L;
            colors.Background = ColorProvider.GetFrameColor(GlobalContext) & 4294967295L;
            colors.Foreground = ColorProvider.GetFrameColor(GlobalContext) & 4294967295L;
            DrawTextRange(proxy, look, colors, Region.Entries[topLeft], Region.Entries[bottomLeft], GlobalContext);
            DrawTextRange(proxy, look, colors, Region.Entries[topLeft], Region.Entries[topRight], GlobalContext);
            if (ClientKind != 8) {
                colors.Background = ColorProvider.GetLayoutWidth(GlobalContext) & 4294967295L;
                colors.Foreground = ColorProvider.GetLayoutWidth(GlobalContext) & 4294967295L;
                from = (VisuPoint)Region.Entries[topLeft].__getDeepCopy(GlobalContext);
                to = (VisuPoint)Region.Entries[bottomLeft].__getDeepCopy(GlobalContext);
                from.X = (short)(from.X + 1);
                from.Y = (short)(from.Y + 1);
                to.X = (short)(to.X + 1);
                DrawTextRange(proxy, look, colors, from, to, GlobalContext);
                from = (VisuPoint)Region.Entries[topLeft].__getDeepCopy(GlobalContext);
                to = (VisuPoint)Region.Entries[topRight].__getDeepCopy(GlobalContext);
                from.X = (short)(from.X + 1);
                from.Y = (short)(from.Y + 1);
                to.Y = (short)(to.Y + 1);
                DrawTextRange(proxy, look, colors, from, to, GlobalContext);
                colors.Background = ColorProvider.GetSecondaryValue(GlobalContext) & 4294967295L;
                colors.Foreground = ColorProvider.GetSecondaryValue(GlobalContext) & 4294967295L;
                DrawTextRange(proxy, look, colors, Region.Entries[bottomLeft], Region.Entries[bottomRight], GlobalContext);
                DrawTextRange(proxy, look, colors, Region.Entries[topRight], Region.Entries[bottomRight], GlobalContext);
                colors.Background = ColorProvider.GetLayoutHeight(GlobalContext) & 4294967295L;
                colors.Foreground = ColorProvider.GetLayoutHeight(GlobalContext) & 4294967295L;
                from = (VisuPoint)Region.Entries[bottomLeft].__getDeepCopy(GlobalContext);
                to = (VisuPoint)Region.Entries[bottomRight].__getDeepCopy(GlobalContext);
                from.X = (short)(from.X + 1);
                from.Y = (short)(from.Y - 1);
                to.X = (short)(to.X - 1);
                to.Y = (short)(to.Y - 1);
                DrawTextRange(proxy, look, colors, from, to, GlobalContext);
                from = (VisuPoint)Region.Entries[topRight].__getDeepCopy(GlobalContext);
                to = (VisuPoint)Region.Entries[bottomRight].__getDeepCopy(GlobalContext);
                from.X = (short)(from.X - 1);
                from.Y = (short)(from.Y + 1);
                to.X = (short)(to.X - 1);
                to.Y = (short)(to.Y - 1);
                DrawTextRange(proxy, look, colors, from, to, GlobalContext);
            }
        }

        /// <summary>
        /// Draws a row background: the selection colour when selected, the background colour in
        /// read-only mode, else the fill colour, used as both colours. With fill the area shape
        /// itself is drawn; otherwise DrawAdjustedShape gets only the area's width, height and
        /// caretMode. The area is copied first.
        /// </summary>
        public virtual void DrawCaretBox(ElementStateArrayStruct area, bool selected, bool fill, short caretMode, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            int topLeft = (int)__globalcontext.Visuelembase.Elements.LeftIndex;
            int topRight = (int)__globalcontext.Visuelembase.Elements.RightIndex;
            int bottomLeft = (int)__globalcontext.Visuelembase.Elements.BottomIndex;
            area = (ElementStateArrayStruct)area.__getDeepCopy(GlobalContext);
            ColorsStruct colors = new ColorsStruct(GlobalContext);
            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            if (selected) {
                colors.Background = ColorProvider.GetSelectionBackColor(GlobalContext) & 4294967295L;
            }
            else if (IsReadOnlyMode(GlobalContext)) {
                colors.Background = ColorProvider.GetBackgroundColor(GlobalContext) & 4294967295L;
            }
            else {
                colors.Background = ColorProvider.GetFillColor(GlobalContext) & 4294967295L;
            }
            colors.Foreground = colors.Background & 4294967295L;
            if (fill) {
                ClientData.GlobalData.DrawingContext.DrawImage(area, 0, look, colors, ClientData, ClientData.PaintBuffer, GlobalContext);
            }
            else {
                ClientData.GlobalData.DrawingContext.DrawAdjustedShape((short)(area.Entries[topRight].X - area.Entries[topLeft].X), (short)(area.Entries[bottomLeft].Y - area.Entries[topLeft].Y), caretMode, 0, 0, __globalcontext.Visuelembase.Elements.StyleBit9, look, colors, ClientData, ClientData.PaintBuffer, GlobalContext);
            }
        }

        public virtual bool TryResolveLocation(long position, LongWrapper line, LongWrapper column, IGlobalContext GlobalContext) {
            bool result = false;
            return result;
        }

        /// <summary>
        /// Column of offset within a page row: (offset - row start) / GetModeIndex, so start 120,
        /// offset 127 and mode 1 give 7. A row of -1, as FindLineIndex returns when nothing
        /// matches, gives -1.
        /// </summary>
        public virtual short GetLineIndexForPos(long offset, short line, IGlobalContext GlobalContext) {
            short result = 0;
            long lineStart = 0L;
            result = -1;
            if (0 <= line) {
                lineStart = CharPositions.GetValueAt(line, GlobalContext) & 4294967295L;
                result = __Predefined.__ConversionFunctions.UDINT_TO_INT((offset - lineStart) / __Predefined.__ConversionFunctions.INT_TO_UDINT(TextLayout.GetModeIndex(GlobalContext)));
            }
            return result;
        }

        /// <summary>
        /// Draws a row holding a whole selection in three pieces: before selectionStart in
        /// textColor, up to selectionEnd in the selection colour over a selected box, and the rest
        /// in textColor over an unselected box. With "abcdefgh", 2 and 5 the pieces are "ab", "cde"
        /// and "fgh". The caret is drawn at whichever end equals the caret column.
        /// </summary>
        public virtual bool DrawSplitText(short line, char[] text, ElementStateArrayStruct area, ColorsStruct colors, long textColor, ElementLookStruct look, bool wrap, short selectionStart, short selectionEnd, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            bool result = false;
            int key = 0;
            short caretMode = 0;
            TextStyle.Color = textColor & 4294967295L;
            key = TextLayout.ComputeKey(text, selectionStart, GlobalContext) & 65535;
            TextLayout.ApplyText(text, 0, __Predefined.__ConversionFunctions.INT_TO_UDINT(selectionStart), GlobalContext);
            ClientData.GlobalData.DrawingContext.DrawText(area, TextStyle, text, wrap, __globalcontext.Visuelembase.Elements.StyleBit7, ClientData, ClientData.PaintBuffer, GlobalContext);
            TextLayout.PasteText(text, key, __Predefined.__ConversionFunctions.INT_TO_UDINT(selectionStart), GlobalContext);
            caretMode = 0;
            if (IsCaretVisible(GlobalContext) && selectionStart == State.SelectionEndColumn) {
                DrawCaret(GlobalContext);
                caretMode = 2;
            }
            DrawCaretBox(area, true, false, caretMode, GlobalContext);
            text = TrimLeadingText(text, selectionStart, GlobalContext);
            // The text was trimmed at selectionStart, so the second split is relative to it.
            key = TextLayout.ComputeKey(text, (short)(selectionEnd - selectionStart), GlobalContext) & 65535;
            TextLayout.ApplyText(text, 0, __Predefined.__ConversionFunctions.INT_TO_UDINT((short)(selectionEnd - selectionStart)), GlobalContext);
            TextStyle.Color = ColorProvider.GetSelectionFontColor(GlobalContext) & 4294967295L;
            ClientData.GlobalData.DrawingContext.DrawText(area, TextStyle, text, wrap, __globalcontext.Visuelembase.Elements.StyleBit8 | __globalcontext.Visuelembase.Elements.StyleBit7, ClientData, ClientData.PaintBuffer, GlobalContext);
            TextLayout.PasteText(text, key, __Predefined.__ConversionFunctions.INT_TO_UDINT((short)(selectionEnd - selectionStart)), GlobalContext);
            caretMode = 0;
            if (IsCaretVisible(GlobalContext) && selectionEnd == State.SelectionEndColumn) {
                DrawCaret(GlobalContext);
                caretMode = 2;
            }
            DrawCaretBox(area, false, false, caretMode, GlobalContext);
            text = TrimLeadingText(text, (short)(selectionEnd - selectionStart), GlobalContext);
            TextStyle.Color = textColor & 4294967295L;
            ClientData.GlobalData.DrawingContext.DrawText(area, TextStyle, text, wrap, __globalcontext.Visuelembase.Elements.StyleBit8, ClientData, ClientData.PaintBuffer, GlobalContext);
            return result;
        }

        public virtual bool IsBuildReady(IGlobalContext GlobalContext) {
            bool result = false;
            result = HasText(GlobalContext);
            return result;
        }

        /// <summary>
        /// Takes requests from bound variables. A keyboard request reads a column and line and
        /// places the caret there with focus. A mouse request reads a line into lineNumber: on the
        /// page it is selected at once; from 0 up to the largest first row plus the visible rows
        /// the first row moves to it, capped at the largest first row, and true asks the caller to
        /// select it after loading; a line at or past the line count sends CmdBookmark.
        /// </summary>
        public virtual bool ProcessPendingActions(IntWrapper lineNumber, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            bool jumpRequested = false;
            short column = 0;
            int targetLine = 0;
            short visibleRows = 0;
            if (VisuBindingsValues.Keyboard.GetBoolValue(GlobalContext)) {
                column = VisuBindingsValues.Keyboard.GetShortValue(GlobalContext);
                targetLine = VisuBindingsValues.Keyboard.GetIntValue(GlobalContext);
                VisuBindingsValues.Keyboard.Update(GlobalContext);
                State.ScrollOffsetX = 0;
                SetCursorPosition(column, targetLine, GlobalContext);
                SetFocusState(true, GlobalContext);
            }
            if (VisuBindingsValues.Mouse.GetBoolValue(GlobalContext)) {
                VisuBindingsValues.ErrorHandling.HandleCode(__globalcontext.Visuelemtexteditor.CommandIds.CmdLeft, GlobalContext);
                lineNumber.value = VisuBindingsValues.Mouse.GetIntValue(GlobalContext);
                VisuBindingsValues.Mouse.Update(GlobalContext);
                if (__Predefined.__ConversionFunctions.DINT_TO_UDINT(lineNumber.value) < State.MaxLineLength) {
                    visibleRows = System.Math.Min(State.MaxVisibleColumns, __Predefined.__ConversionFunctions.UDINT_TO_INT(State.MaxLineLength));
                    if (State.FirstVisibleRow <= lineNumber.value && lineNumber.value + 1 <= State.FirstVisibleRow + visibleRows) {
                        MoveCursorToLine(lineNumber.value, GlobalContext);
                    }
                    else if (0 <= lineNumber.value && lineNumber.value < __Predefined.__ConversionFunctions.UDINT_TO_DINT(State.BlinkPhase) + __Predefined.__ConversionFunctions.INT_TO_DINT(visibleRows)) {
                        State.FirstVisibleRow = System.Math.Min(lineNumber.value, __Predefined.__ConversionFunctions.UDINT_TO_DINT(State.BlinkPhase));
                        jumpRequested = true;
                    }
                }
                else {
                    VisuBindingsValues.ErrorHandling.HandleCode(__globalcontext.Visuelemtexteditor.CommandIds.CmdBookmark, GlobalContext);
                }
            }
            return jumpRequested;
        }

        /// <summary>
        /// Draws the first row of a selection over several rows: text before selectionStart in
        /// textColor, the caret if it sits on this row, then a selected box and the rest in the
        /// selection font colour.
        /// </summary>
        public virtual void DrawSegment(short line, char[] text, ElementStateArrayStruct area, ColorsStruct colors, long textColor, ElementLookStruct look, bool wrap, short selectionStart, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            int key = 0;
            short caretMode = 0;
            TextStyle.Color = textColor & 4294967295L;
            key = TextLayout.ComputeKey(text, selectionStart, GlobalContext) & 65535;
            TextLayout.ApplyText(text, 0, __Predefined.__ConversionFunctions.INT_TO_UDINT(selectionStart), GlobalContext);
            ClientData.GlobalData.DrawingContext.DrawText(area, TextStyle, text, wrap, __globalcontext.Visuelembase.Elements.StyleBit7, ClientData, ClientData.PaintBuffer, GlobalContext);
            TextLayout.PasteText(text, key, __Predefined.__ConversionFunctions.INT_TO_UDINT(selectionStart), GlobalContext);
            caretMode = 0;
            if (IsCaretVisible(GlobalContext) && line == State.SelectionStartColumn) {
                DrawCaret(GlobalContext);
                caretMode = 2;
            }
            DrawCaretBox(area, true, false, caretMode, GlobalContext);
            text = TrimLeadingText(text, selectionStart, GlobalContext);
            TextStyle.Color = ColorProvider.GetSelectionFontColor(GlobalContext) & 4294967295L;
            ClientData.GlobalData.DrawingContext.DrawText(area, TextStyle, text, wrap, __globalcontext.Visuelembase.Elements.StyleBit8, ClientData, ClientData.PaintBuffer, GlobalContext);
        }

        /// <summary>
        /// The text from the count-th character on, an empty text past its end.
        /// </summary>
        public virtual char[] TrimLeadingText(char[] text, short count, IGlobalContext GlobalContext) {
            char[] result = new char[1];
            if (text != null && 0 <= count && count < text.Length) {
                result = new char[text.Length - count];
                System.Array.Copy(text, count, result, 0, text.Length - count);
            }
            return result;
        }

        /// <summary>
        /// Caret column in the view plus ScrollOffsetX, the column at which the caret shape is
        /// drawn.
        /// </summary>
        public virtual short GetCursorDisplayColumn(IGlobalContext GlobalContext) {
            short result = 0;
            result = (short)(State.SelectionEndColumn + State.ScrollOffsetX);
            return result;
        }

        /// <summary>
        /// Copies the bar-bound fields into the ones the caret code reads: FirstVisibleRow into
        /// CursorColumn and FirstVisibleColumn into CursorRow, which GetFirstVisibleLine returns.
        /// Skipped when State is the shared null element.
        /// </summary>
        public virtual void StoreViewState(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext)(GlobalContext));
            if (!((object)State == __globalcontext.Visuelembase.Elements.Null)) {
                State.CursorColumn = State.FirstVisibleRow;
                State.CursorRow = State.FirstVisibleColumn;
            }
        }
    }
}
