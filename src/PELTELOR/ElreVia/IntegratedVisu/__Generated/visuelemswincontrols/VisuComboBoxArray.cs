/*
 * Implements a drop-down list element that shows an integer variable as text, with an optional
 * image, and lets the user pick a value from a scrollable list. AttachVisualisation resolves style
 * colors, fonts and row metrics once. After that, OnUpdateNeeded computes the closed and open
 * regions and refreshes bound texts on each cycle, OnPaint draws the closed box, and RequestRedraw
 * draws the open list over it. HandleInput opens, closes and selects on mouse events, while
 * HandleMoveEvent and HandleArrayEvent move a highlight row. IsSelected, HoverIndex,
 * FirstVisibleRow and the embedded scrollBar are the shared state that ties these methods
 * together.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
    /// <summary>
    /// The generic accessors of this class know only one variable name, which maps to
    /// FirstVisibleRow. firstVisibleRowVariable is bound to that name, so the embedded scroll bar
    /// reads and moves the first shown row through GetValueAsDouble and WriteValueAsDouble.
    /// </summary>
    public class VisuComboBoxArray : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisualElement, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRedrawHitTester, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRedrawRequest, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess, PELTELOR.ElreVia.ConvertedIECCode.IVariableOwner
    {
        /// <summary>
        /// Image name built in OnUpdateNeeded from the stringBinding text, a dot and the current
        /// value, for example pic and value 3 give pic.3. OnPaint draws it only when ShowsImage is
        /// set and the name is not empty.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Caption;
        /// <summary>
        /// Receives the translated text for the current value in OnUpdateNeeded. When its Text is
        /// Elements.Null, OnPaint falls back to the number or to a placeholder.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct elementTexts;
        /// <summary>
        /// Control color resolved from the style in AttachVisualisation. The scroll bar palette
        /// also receives it as MaskLow, masked to the low 32 bits.
        /// </summary>
        public long fillColor;
        /// <summary>
        /// Three colors used to render the drop button. Outside Style 8 they are fillColor and two
        /// variants produced by ColorAdd with 158 and 98; in Style 8 only First is set, to
        /// selectedColor.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple fillStyle;
        /// <summary>
        /// Source flags for the element state. OnUpdateNeeded copies them into dynamicStateCopy
        /// before inputBinding refreshes the copy, so the binding never writes to this field.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct dynamicState;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder Owner;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry baseRect;
        /// <summary>
        /// True while the list is open. A mouse-down on the closed box sets it, and it is cleared
        /// by a second click on the box, by a click outside innerRect or by picking a row. While it
        /// holds, RequestRedraw draws the list and OnUpdateNeeded sizes the region to cover it.
        /// </summary>
        public bool IsSelected;
        /// <summary>
        /// A value of -1 means no pool slot. AttachVisualisation turns -1 into 0 when clients are
        /// enabled, and ReleaseClientData releases any value other than -1.
        /// </summary>
        public int ClientRegHandleA;
        /// <summary>
        /// Set on mouse-down whenever the open state or the chosen value changes. The next mouse-up
        /// clears it and reports that event as handled.
        /// </summary>
        public bool SelectionChanged;
        public int ClientRegHandleB;
        /// <summary>
        /// Corner points of the box plus the full list height, always sized as if the list were
        /// open. HandleInput closes the list on clicks outside it, and the scroll bar height is
        /// derived from its Entries[3].Y minus Entries[0].Y.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct innerRect;
        /// <summary>
        /// Set in OnUpdateNeeded when stringBinding holds a non-empty prefix. When set, OnPaint and
        /// RequestRedraw move the text to the right of an image column of width ItemWidth.
        /// </summary>
        public bool ShowsImage;
        /// <summary>
        /// Pixel height of one list row. It is the style row height plus 1, or
        /// comboBoxSettings.FirstIndex plus 1 when the state block overrides it.
        /// </summary>
        public short RowHeight;
        /// <summary>
        /// Number of rows the open list shows. AttachVisualisation and RecalculateVisibleRange
        /// clamp it to the number of available values.
        /// </summary>
        public short VisibleRows;
        /// <summary>
        /// Used as the image height when images are drawn. It comes from the image-height style
        /// entry plus 1, or from comboBoxSettings.ThirdIndex plus 1.
        /// </summary>
        public short TopMargin;
        /// <summary>
        /// Used as the image width and as the width of the image column. It comes from the
        /// image-width style entry plus 1, or from comboBoxSettings.FourthIndex plus 1.
        /// </summary>
        public short ItemWidth;
        public short LeftPadding;
        /// <summary>
        /// Copied from comboBoxSettings.Threshold. The scroll bar itself is laid out 4 pixels
        /// narrower than this value.
        /// </summary>
        public short ScrollBarWidth;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.WinControlVisualElement scrollBar;
        /// <summary>
        /// True when more values exist than VisibleRows can show. It gates scroll bar layout,
        /// painting, input forwarding, client data and its checksum share.
        /// </summary>
        public bool ScrollBarVisible;
        /// <summary>
        /// Lower end of the inclusive value range: rangeSettings.Minimum when the range is enabled,
        /// otherwise 0. OnPaint shows a placeholder for values outside FirstIndex..LastIndex.
        /// </summary>
        public short FirstIndex;
        /// <summary>
        /// Upper end of the inclusive value range: rangeSettings.Maximum when the range is enabled,
        /// otherwise MaxIndex.
        /// </summary>
        public short LastIndex;
        /// <summary>
        /// First list row drawn. It holds a value while rangeSettings is inactive and a position in
        /// IndexMap after RecalculateVisibleRange. The scroll bar writes it by name through
        /// WriteValueAsDouble.
        /// </summary>
        public short FirstVisibleRow;
        /// <summary>
        /// Recomputed as FirstVisibleRow plus VisibleRows minus 1, so FirstVisibleRow 3 with 5 rows
        /// gives 7. Row loops run from FirstVisibleRow to this value inclusive.
        /// </summary>
        public short LastVisibleRow;
        /// <summary>
        /// Given to the scroll bar as its position binding. SetVariable wires it to the name that
        /// the generic accessors map to FirstVisibleRow, so moving the scroll bar scrolls the list.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement firstVisibleRowVariable;
        /// <summary>
        /// Given to the scroll bar as its step binding. Its name has no case in the generic
        /// accessors, so reads through it return 0 and writes are dropped.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement pageSizeVariable;
        /// <summary>
        /// Lets OnUpdateNeeded lay out and initialise the scroll bar only once, on the first update
        /// where ScrollBarVisible is set.
        /// </summary>
        public bool IsFirstPaint;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct fontSettings;
        /// <summary>
        /// Scratch string whose content serves as the default value for style string lookups in
        /// AttachVisualisation. A local alias reads it after each __MOVE.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString dataText;
        /// <summary>
        /// Style index from GetStyleIndex. Value 8 selects the flat look with alternating row
        /// colors, 0 draws a framed box, other values use RenderControlState, and 1 also changes
        /// the list border color.
        /// </summary>
        public short Style;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct rowColor;
        /// <summary>
        /// Draw state captured in OnPaint. RequestRedraw and HandleInput apply it around list
        /// painting and hit tests, so they use the same transform as the closed box.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform hitState;
        /// <summary>
        /// True until AttachVisualisation runs with non-zero bounds. That run clears it, so style
        /// resolution happens only once per __init.
        /// </summary>
        public bool IsInitialized;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement inputRouter;
        /// <summary>
        /// Refers to inputRouter after __init. HandleInput forwards mouse events on the box to it.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput inputHandler;
        public short ItemStep;
        /// <summary>
        /// Makes RequestRedraw call RecalculateVisibleRange only once, on the first open while
        /// rangeSettings.IsActive holds.
        /// </summary>
        public bool IsFirstRun;
        /// <summary>
        /// Codes looked up from rawText. While rangeSettings is active, list row position i shows
        /// value IndexMap[i].
        /// </summary>
        public int[] IndexMap;
        public short ItemCount;
        /// <summary>
        /// Number of entries found for rawText. RecalculateVisibleRange uses it to keep its search
        /// inside IndexMap.
        /// </summary>
        public short ArrayLength;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString rawText;
        /// <summary>
        /// Ensures rawText is copied from textBinding.FirstText only once, on the first visible
        /// update.
        /// </summary>
        public bool IsTextDirty;
        public long selectedColor;
        public long focusColor;
        public long hoverColor;
        public long activeColor;
        public long disabledColor;
        /// <summary>
        /// Copy of styleState used for the text in the closed box. In Style 8 its color is replaced
        /// with the bright default font color.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties styleCopy;
        /// <summary>
        /// Highlighted entry. 0 is the closed box, n &gt; 0 is list row n drawn at GetItemRect(n -
        /// 1), and a negative value stores the row of a refused move.
        /// </summary>
        public short HoverIndex;
        /// <summary>
        /// Row index stored by HandleArrayEvent, one less than the HoverIndex it sets. HandleInput
        /// selects the row whose value equals it and then resets it to -1.
        /// </summary>
        public short PendingIndex;
        /// <summary>
        /// Counts keyboard steps through the list. When it is 0 it is seeded from the scroll
        /// position, and HandleMoveEvent compares it with MaxIndex to stop moving down.
        /// </summary>
        public short HoverCount;
        /// <summary>
        /// Set by BuildVisuObject when the focus frame belongs to a list row. RequestRedraw draws
        /// that frame after the list, using the three pendingDraw fields, then clears this flag.
        /// </summary>
        public bool HasPendingDraw;
        public short pendingDrawWidth;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct pendingDrawRect;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct pendingDrawPen;
        /// <summary>
        /// Online value being chosen. It stays null until CreateAnimationInstances creates it, so
        /// every use first checks it against Elements.Null.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement variableBinding;
        /// <summary>
        /// Starts as a shared context object. CreateMultipleUsageInstances replaces it with an own
        /// instance, and RequestRedraw overwrites SecondText with each row number before
        /// translation.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct textBinding;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextState stringBinding;
        /// <summary>
        /// Highest value when rangeSettings is disabled; the default 20 gives 21 values, 0..20. It
        /// also limits HoverCount and the indices HandleArrayEvent accepts.
        /// </summary>
        public short MaxIndex;
        /// <summary>
        /// Per-element overrides read only when UseStateBlock is true; a field value of -1 falls
        /// back to the style. Threshold gives the scroll bar width in every case.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.GridControlState comboBoxSettings;
        public char[] charBuffer;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers textPair;
        /// <summary>
        /// IsEnabled switches the value range to Minimum..Maximum. IsActive switches the list to
        /// IndexMap lookup, to placeholder texts and to the recalculated scroll range.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ToggleControlState rangeSettings;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementStateRecord stateBlock;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement inputBinding;
        /// <summary>
        /// When true, metrics come from comboBoxSettings and the font from stateBlock (with
        /// StateCode 1) instead of the style. baseRect then also keeps the full bound height.
        /// </summary>
        public bool UseStateBlock;
        /// <summary>
        /// Font and alignment used for the list text. FontStyle and FontSize hold the horizontal
        /// and vertical alignment values that are ORed into the draw flags.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties styleState;
        /// <summary>
        /// Per-update copy of dynamicState after inputBinding has refreshed it. The element's
        /// IsVisible is set to the opposite of its IsVisible flag, and input is handled only when
        /// its IsVisible and IsEnabled are both false.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct dynamicStateCopy;
        /// <summary>
        /// Non-zero after SetErrorState. It is folded into the checksum, and GetTooltip returns the
        /// matching error text instead of the normal tooltip.
        /// </summary>
        protected long errorCode = 0;
        protected string errorText = "???";

        /// <summary>
        /// The base constructor runs first, and Setup then calls __init, so a new element starts
        /// from the same field values as a fresh __init.
        /// </summary>
        public VisuComboBoxArray(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext)
        {
            // The cast throws InvalidCastException if the context is not a __GlobalContext.
            __GlobalContext __context = (__GlobalContext)GlobalContext;

            Setup(false, false, GlobalContext);
        }

        /// <summary>
        /// Resets every field after base.__init. IsInitialized, IsFirstPaint, IsFirstRun and
        /// IsTextDirty start true, so their one-time steps in later methods run again after each
        /// __init.
        /// </summary>
        public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            base.__init(GlobalContext);
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            Caption = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            elementTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
            fillColor = 0;
            fillStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple(GlobalContext);
            dynamicState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
            // Owner refers to this element itself; __MOVE later copies the source's reference.
            Owner = this;
            baseRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            IsSelected = false;
            // -1 marks that no pool slot is held, which ReleaseClientData checks.
            ClientRegHandleA = -1;
            SelectionChanged = false;
            ClientRegHandleB = -1;
            innerRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            ShowsImage = false;
            RowHeight = 0;
            VisibleRows = 0;
            TopMargin = 0;
            ItemWidth = 0;
            LeftPadding = 0;
            ScrollBarWidth = 0;
            scrollBar = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.WinControlVisualElement(GlobalContext);
            ScrollBarVisible = false;
            FirstIndex = 0;
            LastIndex = 0;
            FirstVisibleRow = 0;
            LastVisibleRow = 0;
            firstVisibleRowVariable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement(GlobalContext);
            pageSizeVariable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement(GlobalContext);
            IsFirstPaint = true;
            fontSettings = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct(GlobalContext);
            dataText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            Style = 0;
            rowColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            hitState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform(GlobalContext);
            IsInitialized = true;
            inputRouter = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement(GlobalContext);
            // After init, inputHandler and inputRouter are the same object.
            inputHandler = inputRouter;
            ItemStep = 1;
            IsFirstRun = true;
            IndexMap = null;
            ItemCount = 0;
            ArrayLength = 0;
            rawText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            IsTextDirty = true;
            selectedColor = 0;
            focusColor = 0;
            hoverColor = 0;
            activeColor = 0;
            disabledColor = 0;
            styleCopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
            HoverIndex = 0;
            PendingIndex = 0;
            HoverCount = 0;
            HasPendingDraw = false;
            pendingDrawWidth = 0;
            pendingDrawRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            pendingDrawPen = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            // variableBinding and inputBinding stay null until CreateAnimationInstances sees their
            // keys.
            variableBinding = null;
            // textBinding and stringBinding start as objects from the shared context, so writes
            // into them reach every element that still uses those objects.
            textBinding = __context.Visuelembase.Clients.SecondaryLayout;
            stringBinding = __context.Visuelembase.Clients.RenderState;
            // With the range disabled, this default makes AttachVisualisation use values 0..20.
            MaxIndex = 20;
            comboBoxSettings = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.GridControlState(GlobalContext);
            textPair = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers(GlobalContext);
            rangeSettings = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ToggleControlState(GlobalContext);
            stateBlock = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementStateRecord(GlobalContext);
            inputBinding = null;
            UseStateBlock = false;
            styleState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
            dynamicStateCopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
        }

        /// <summary>
        /// A new element is constructed, which runs __init, and is then filled from this one by
        /// __MOVE.
        /// </summary>
        public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.VisuComboBoxArray temp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.VisuComboBoxArray(GlobalContext);
            temp.__MOVE(this, GlobalContext);
            return temp;
        }

        /// <summary>
        /// Copies value fields and deep-copies most structured fields. IndexMap, charBuffer, Owner,
        /// inputHandler and the binding objects are shared by reference with the source, so
        /// inputHandler keeps pointing at the source's input object rather than at the copied
        /// inputRouter. Caption, dataText and rawText are filled in place through __MOVE.
        /// </summary>
        public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.VisuComboBoxArray other = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.VisuComboBoxArray)obj;
            ClientData = other.ClientData;
            IsStatic = other.IsStatic;
            IsVisible = other.IsVisible;
            LineWidth = other.LineWidth;
            Visualisation = other.Visualisation;
            ElementInfoValue = other.ElementInfoValue;
            Target = other.Target;
            Bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)other.Bounds.__getDeepCopy(GlobalContext);
            Region = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)other.Region.__getDeepCopy(GlobalContext);
            Caption.__MOVE(other.Caption);
            elementTexts = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)other.elementTexts.__getDeepCopy(GlobalContext);
            fillColor = other.fillColor;
            fillStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple)other.fillStyle.__getDeepCopy(GlobalContext);
            dynamicState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)other.dynamicState.__getDeepCopy(GlobalContext);
            Owner = other.Owner;
            baseRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)other.baseRect.__getDeepCopy(GlobalContext);
            IsSelected = other.IsSelected;
            ClientRegHandleA = other.ClientRegHandleA;
            SelectionChanged = other.SelectionChanged;
            ClientRegHandleB = other.ClientRegHandleB;
            innerRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)other.innerRect.__getDeepCopy(GlobalContext);
            ShowsImage = other.ShowsImage;
            RowHeight = other.RowHeight;
            VisibleRows = other.VisibleRows;
            TopMargin = other.TopMargin;
            ItemWidth = other.ItemWidth;
            LeftPadding = other.LeftPadding;
            ScrollBarWidth = other.ScrollBarWidth;
            scrollBar = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.WinControlVisualElement)other.scrollBar.__getDeepCopy(GlobalContext);
            ScrollBarVisible = other.ScrollBarVisible;
            FirstIndex = other.FirstIndex;
            LastIndex = other.LastIndex;
            FirstVisibleRow = other.FirstVisibleRow;
            LastVisibleRow = other.LastVisibleRow;
            firstVisibleRowVariable = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement)other.firstVisibleRowVariable.__getDeepCopy(GlobalContext);
            pageSizeVariable = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement)other.pageSizeVariable.__getDeepCopy(GlobalContext);
            IsFirstPaint = other.IsFirstPaint;
            fontSettings = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)other.fontSettings.__getDeepCopy(GlobalContext);
            dataText.__MOVE(other.dataText);
            Style = other.Style;
            rowColor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)other.rowColor.__getDeepCopy(GlobalContext);
            hitState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform)other.hitState.__getDeepCopy(GlobalContext);
            IsInitialized = other.IsInitialized;
            inputRouter = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement)other.inputRouter.__getDeepCopy(GlobalContext);
            inputHandler = other.inputHandler;
            ItemStep = other.ItemStep;
            IsFirstRun = other.IsFirstRun;
            IndexMap = other.IndexMap;
            ItemCount = other.ItemCount;
            ArrayLength = other.ArrayLength;
            rawText.__MOVE(other.rawText);
            IsTextDirty = other.IsTextDirty;
            selectedColor = other.selectedColor;
            focusColor = other.focusColor;
            hoverColor = other.hoverColor;
            activeColor = other.activeColor;
            disabledColor = other.disabledColor;
            styleCopy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)other.styleCopy.__getDeepCopy(GlobalContext);
            HoverIndex = other.HoverIndex;
            PendingIndex = other.PendingIndex;
            HoverCount = other.HoverCount;
            HasPendingDraw = other.HasPendingDraw;
            pendingDrawWidth = other.pendingDrawWidth;
            pendingDrawRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)other.pendingDrawRect.__getDeepCopy(GlobalContext);
            pendingDrawPen = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)other.pendingDrawPen.__getDeepCopy(GlobalContext);
            variableBinding = other.variableBinding;
            textBinding = other.textBinding;
            stringBinding = other.stringBinding;
            MaxIndex = other.MaxIndex;
            comboBoxSettings = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.GridControlState)other.comboBoxSettings.__getDeepCopy(GlobalContext);
            charBuffer = other.charBuffer;
            textPair = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)other.textPair.__getDeepCopy(GlobalContext);
            rangeSettings = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ToggleControlState)other.rangeSettings.__getDeepCopy(GlobalContext);
            stateBlock = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementStateRecord)other.stateBlock.__getDeepCopy(GlobalContext);
            inputBinding = other.inputBinding;
            UseStateBlock = other.UseStateBlock;
            styleState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)other.styleState.__getDeepCopy(GlobalContext);
            dynamicStateCopy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)other.dynamicStateCopy.__getDeepCopy(GlobalContext);
        }

        /// <summary>
        /// Applies configuration values keyed by numeric ids, assigning only the keys present. All
        /// assignments share one try block, so the first failing cast or null target skips every
        /// later key. The catch then logs the id, the value and the stack trace.
        /// </summary>
        public virtual void SetValuesGeneric(System.Collections.Hashtable values)
        {
            object key = null;
            object value = null;
            try
            {
                key = 397264524L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // variableBinding must already exist, which CreateAnimationInstances ensures
                    // for this key; otherwise the assignment throws and the remaining keys are
                    // skipped.
                    variableBinding.VariableName = (string)value;
                    variableBinding.VisualElement = this;
                }
                key = 2114174855L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // Each text is wrapped in a new __IecString that replaces the previous one. If
                    // textBinding is still the shared context object, this change reaches the
                    // other elements that use it.
                    textBinding.FirstText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)value);
                }
                key = 3774423699L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    textBinding.SecondText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)value);
                }
                key = 1759708742L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    textBinding.ThirdText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)value);
                }
                key = 1965383614L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // System.Convert.ToInt32 throws for values that are not numeric or lie outside
                    // the int range, which ends the assignments through the catch.
                    textBinding.Index = System.Convert.ToInt32(value);
                }
                key = 1601986498L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    stringBinding.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)value);
                }
                key = 715398917L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // System.Convert.ToInt16 throws OverflowException outside the short range, for
                    // example 40000, and the later keys are then skipped.
                    MaxIndex = System.Convert.ToInt16(value);
                }
                key = 707399976L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // The comboBoxSettings entries take effect only in AttachVisualisation and
                    // only when UseStateBlock is true; -1 keeps the style value.
                    comboBoxSettings.FirstIndex = System.Convert.ToInt16(value);
                }
                key = 1795088690L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    comboBoxSettings.SecondIndex = System.Convert.ToInt16(value);
                }
                key = 3929720075L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    comboBoxSettings.ThirdIndex = System.Convert.ToInt16(value);
                }
                key = 565784572L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    comboBoxSettings.FourthIndex = System.Convert.ToInt16(value);
                }
                key = 1182657236L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    comboBoxSettings.FifthIndex = System.Convert.ToInt16(value);
                }
                key = 2168378147L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // Threshold becomes ScrollBarWidth whenever a scroll bar is laid out.
                    comboBoxSettings.Threshold = System.Convert.ToInt16(value);
                }
                key = 3438453433L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // The char arrays are built with __toCharArray from the given string.
                    // GetTooltip returns ScratchBuffer directly.
                    charBuffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string)value);
                }
                key = 390574330L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    textPair.Buffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string)value);
                }
                key = 571893170L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    textPair.ScratchBuffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string)value);
                }
                key = 4063738070L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // bool values are unboxed with a cast, so a value of another type throws
                    // InvalidCastException.
                    rangeSettings.IsEnabled = (bool)value;
                }
                key = 1007499258L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    rangeSettings.Minimum = System.Convert.ToInt16(value);
                }
                key = 1791101126L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    rangeSettings.Maximum = System.Convert.ToInt16(value);
                }
                key = 1158228618L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    rangeSettings.IsActive = (bool)value;
                }
                key = 686910351L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // A StateCode of 1 makes AttachVisualisation copy stateBlock.Layout into
                    // styleState, but only while UseStateBlock is true.
                    stateBlock.StateCode = System.Convert.ToInt16(value);
                }
                key = 2028009121L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    stateBlock.Layout.FontStyle = System.Convert.ToInt16(value);
                }
                key = 3191134607L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    stateBlock.Layout.FontSize = System.Convert.ToInt16(value);
                }
                key = 2919971128L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    stateBlock.Layout.Format.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)value);
                }
                key = 1546705513L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    stateBlock.Layout.Format.Size = System.Convert.ToInt16(value);
                }
                key = 3398726742L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    stateBlock.Layout.Format.Style = System.Convert.ToInt64(value);
                }
                key = 596717991L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    stateBlock.Layout.Format.Weight = System.Convert.ToInt64(value);
                }
                key = 2814868741L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    stateBlock.Layout.Format.Color = System.Convert.ToInt64(value);
                }
                key = 2880254039L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // inputBinding is null unless CreateAnimationInstances created it for this
                    // key, and its Source must also exist.
                    inputBinding.Source.IsVisible = (bool)value;
                }
                key = 2496894244L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    inputBinding.Source.IsEnabled = (bool)value;
                }
                key = 1992176533L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    inputBinding.Flags = System.Convert.ToInt32(value);
                }
                key = 4010712728L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // This key decides whether AttachVisualisation reads metrics from
                    // comboBoxSettings and stateBlock instead of the style.
                    UseStateBlock = (bool)value;
                }
                key = 1649127785L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // The Bounds keys set the element geometry. AttachVisualisation does nothing
                    // while Height or Width is 0.
                    Bounds.Left = System.Convert.ToInt16(value);
                }
                key = 357335551L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    Bounds.Top = System.Convert.ToInt16(value);
                }
                key = 2422045748L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    Bounds.Width = System.Convert.ToInt16(value);
                }
                key = 2134141914L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    Bounds.Height = System.Convert.ToInt16(value);
                }
                key = 3719097617L;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    Bounds.Angle = System.Convert.ToInt16(value);
                }
            }
            catch (System.Exception exc)
            {
                // String concatenation accepts a null key or value, so this logging cannot throw
                // for either.
                System.Console.WriteLine("Invalid assignment: id = " + key + ", value = " + value);
                System.Console.WriteLine(exc.StackTrace);
            }
        }

        /// <summary>
        /// Creates binding objects for the keys present, but only where the field is still null. It
        /// must therefore run before SetValuesGeneric assigns into them. Because __init already
        /// assigns textBinding and stringBinding from the context, their branches create nothing
        /// unless those context objects are null.
        /// </summary>
        public virtual void CreateAnimationInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            object key = null;
            try
            {
                key = 397264524L;
                if (values.ContainsKey(key))
                {
                    if (null == variableBinding)
                    {
                        variableBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
                    }
                }
                // This second key also creates variableBinding; SetValuesGeneric has no assignment
                // for it.
                key = 2203921616L;
                if (values.ContainsKey(key))
                {
                    if (null == variableBinding)
                    {
                        variableBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
                    }
                }
                key = 2114174855L;
                if (values.ContainsKey(key))
                {
                    if (null == textBinding)
                    {
                        textBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }
                key = 3774423699L;
                if (values.ContainsKey(key))
                {
                    if (null == textBinding)
                    {
                        textBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }
                key = 1759708742L;
                if (values.ContainsKey(key))
                {
                    if (null == textBinding)
                    {
                        textBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }
                key = 1965383614L;
                if (values.ContainsKey(key))
                {
                    if (null == textBinding)
                    {
                        textBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }
                key = 1601986498L;
                if (values.ContainsKey(key))
                {
                    if (null == stringBinding)
                    {
                        stringBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextState(GlobalContext);
                    }
                }
                key = 2880254039L;
                if (values.ContainsKey(key))
                {
                    if (null == inputBinding)
                    {
                        inputBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
                key = 2496894244L;
                if (values.ContainsKey(key))
                {
                    if (null == inputBinding)
                    {
                        inputBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
                key = 1992176533L;
                if (values.ContainsKey(key))
                {
                    if (null == inputBinding)
                    {
                        inputBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
            }
            catch (System.Exception exc)
            {
                System.Console.WriteLine(exc.StackTrace);
            }
        }

        /// <summary>
        /// Unconditionally replaces textBinding or stringBinding with new objects when their keys
        /// are present, detaching this element from the shared context objects. Values written into
        /// them earlier are dropped with the old objects, so this must run before SetValuesGeneric.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            object key = null;
            try
            {
                key = 2114174855L;
                if (values.ContainsKey(key))
                {
                    textBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }
                key = 3774423699L;
                if (values.ContainsKey(key))
                {
                    textBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }
                key = 1759708742L;
                if (values.ContainsKey(key))
                {
                    textBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }
                key = 1965383614L;
                if (values.ContainsKey(key))
                {
                    textBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }
                key = 1601986498L;
                if (values.ContainsKey(key))
                {
                    stringBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextState(GlobalContext);
                }
            }
            catch (System.Exception exc)
            {
                System.Console.WriteLine(exc.StackTrace);
            }
        }

        /// <summary>
        /// Stores the code. The code affects the checksum and the tooltip.
        /// </summary>
        public void SetErrorState(long dwError)
        {
            errorCode = dwError;
        }

        /// <summary>
        /// Stores the text only; GetTooltip builds its message from errorCode, not from this
        /// string.
        /// </summary>
        public void SetErrorText(string stError)
        {
            errorText = stError;
        }

        /// <summary>
        /// Reinitialises every field through __init and always returns false. Neither retain nor
        /// copy changes what happens.
        /// </summary>
        public override bool Setup(bool retain, bool copy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool RETVAL = false;
            return RETVAL;
        }

        /// <summary>
        /// Only the name m_ifirstvisiblerow is known, and it returns FirstVisibleRow. Any other
        /// name, including m_ipagesize, gives 0. The scroll bar reads its position through this
        /// method.
        /// </summary>
        public double GetValueAsDouble(string stVariable, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            double RETVAL = 0;
            if (stVariable.Equals("m_ifirstvisiblerow"))
            {
                RETVAL = FirstVisibleRow;
            }
            return RETVAL;
        }

        /// <summary>
        /// No boolean variable is exposed, so every name gives false.
        /// </summary>
        public bool GetValueAsBoolean(string stVariable, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool RETVAL = false;
            return RETVAL;
        }

        /// <summary>
        /// No string variable is exposed, so every name gives null.
        /// </summary>
        public string GetValueAsString(string stVariable, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            string RETVAL = null;
            return RETVAL;
        }

        /// <summary>
        /// The cast to short drops the fraction, so a scroll position of 4.7 stores 4. Only this
        /// name is written; other names are ignored.
        /// </summary>
        public void WriteValueAsDouble(string stVariable, double value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            if (stVariable.Equals("m_ifirstvisiblerow"))
            {
                FirstVisibleRow = (short)value;
            }
        }

        /// <summary>
        /// No boolean or string variable exists, so these writes have no effect.
        /// </summary>
        public void WriteValueAsBoolean(string stVariable, bool value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        public void WriteValueAsString(string stVariable, string value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// Adds repaint rectangles for one client when the element's checksum has changed since the
        /// last call, and always returns false. It returns early when clientId fails
        /// CheckElemIndexAccess. The stored checksum lives in the client's slot Index, and the last
        /// painted rectangle lives in Handler.
        /// </summary>
        public override bool GetUpdateRects(short clientId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            bool RETVAL = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot psAreaStruct = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle Rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle Intersection = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            bool IntersectionBool = false;
            long newsum = 0;
            if (false == __context.Visuelembase.CheckElemIndexAccess(clientId, __context.Visuelembase.Clients.Counter, GlobalContext))
            {
                return RETVAL;
            }
            // Masking keeps the low 32 bits, so the sum compares equal to the value stored below.
            newsum = ComputeChecksum(GlobalContext) & 4294967295;
            psAreaStruct = ClientData.ElementList.Items[clientId];
            if (false == (newsum == psAreaStruct.Index))
            {
                // ClipToRegion fills Intersection and reports whether a clip region exists; the
                // flag decides whether the rectangle is clipped below.
                IntersectionBool = ClientData.GlobalData.DrawingContext.ClipToRegion(Intersection, GlobalContext);
                // The region's bounding box is grown by 1 pixel on each side so that edge pixels
                // are repainted too.
                Rect = __context.Visuelembase.ComputeQuadBounds(Region, GlobalContext);
                __context.Visuelembase.InflateBox(Rect, 1, GlobalContext);
                PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle updateRect = Rect;
                ClientData.GlobalData.DrawingContext.UpdatePointPair(updateRect, GlobalContext);
                if (IntersectionBool)
                {
                    Rect = __context.Visuelembase.IntersectRectangles(Rect, Intersection, GlobalContext);
                }
                ClientData.GlobalData.CurrentUpdateRects.AddRectangle(Rect, GlobalContext);
                // Storing the new checksum means an unchanged element adds nothing on the next
                // call.
                psAreaStruct.Index = newsum & 4294967295;
                // When a previous rectangle exists and differs, it is also added. For example,
                // when the list closes and the region shrinks, the area the list covered is
                // repainted.
                if (false == (psAreaStruct.Handler == __context.Visuelembase.Elements.Null))
                {
                    PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle oldRect = psAreaStruct.Handler;
                    PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle newRect = Rect;
                    bool isSame = __context.Visuelembase.RectanglesEqual(oldRect, newRect, GlobalContext);
                    if (false == isSame)
                    {
                        ClientData.GlobalData.CurrentUpdateRects.AddRectangle(psAreaStruct.Handler, GlobalContext);
                    }
                    // A deep copy is stored so later changes to Rect cannot alter the remembered
                    // rectangle.
                    psAreaStruct.Handler = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)Rect.__getDeepCopy(GlobalContext);
                }
            }
            return RETVAL;
        }

        /// <summary>
        /// Combines the checksums of the bindings, the texts, the open state, the scroll bar and
        /// errorCode into one value. GetUpdateRects compares that value with the stored one to
        /// decide whether to repaint.
        /// </summary>
        public override long ComputeChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            long RETVAL = 0;
            long nCheckSum = 0;
            if (!(variableBinding == __context.Visuelembase.Elements.Null))
            {
                // Each contribution passes through VisuFctAddChecksum and is masked to 32 bits.
                RETVAL = __context.Visuelembase.VisuFctAddChecksum(RETVAL, variableBinding.GetChecksum(GlobalContext), GlobalContext) & 4294967295;
            }
            if (!(inputBinding == __context.Visuelembase.Elements.Null))
            {
                RETVAL = __context.Visuelembase.VisuFctAddChecksum(RETVAL, inputBinding.GetChecksum(GlobalContext), GlobalContext) & 4294967295;
            }
            nCheckSum = __context.Visuelembase.ComputeChecksum(textBinding, elementTexts, GlobalContext) & 4294967295;
            RETVAL = __context.Visuelembase.VisuFctAddChecksum(RETVAL, nCheckSum, GlobalContext) & 4294967295;
            if (IsSelected)
            {
                // An open list adds Convert.ToInt64(true), which is 1, so opening or closing
                // changes the sum.
                RETVAL = __context.Visuelembase.VisuFctAddChecksum(RETVAL, System.Convert.ToInt64(true), GlobalContext) & 4294967295;
            }
            if (ScrollBarVisible)
            {
                // The scroll bar counts only when it is shown and its effectiveState.IsVisible
                // flag is false.
                if (false == scrollBar.effectiveState.IsVisible)
                {
                    RETVAL = __context.Visuelembase.VisuFctAddChecksum(RETVAL, scrollBar.ComputeChecksum(GlobalContext), GlobalContext) & 4294967295;
                }
            }
            // errorCode is added last and, unlike the other steps, the result is not masked.
            RETVAL = __context.Visuelembase.VisuFctAddChecksum(RETVAL, errorCode, GlobalContext);
            return RETVAL;
        }

        /// <summary>
        /// The element is static only when none of variableBinding, textBinding and inputBinding
        /// exists. A static element makes OnUpdateNeeded skip refreshing flags and texts. The
        /// scroll bar decides its own static state.
        /// </summary>
        public override bool SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            bool RETVAL = false;
            if ((!(variableBinding == __context.Visuelembase.Elements.Null)) || (!(textBinding == __context.Visuelembase.Elements.Null)) || (!(inputBinding == __context.Visuelembase.Elements.Null)))
            {
                IsStatic = false;
            }
            else
            {
                IsStatic = true;
            }
            scrollBar.SetStaticState(GlobalContext);
            return RETVAL;
        }

        /// <summary>
        /// Returns ScratchBuffer as the tooltip, or the converted error text when errorCode is
        /// non-zero. The returned array is the field itself, not a copy.
        /// </summary>
        public override char[] GetTooltip(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            char[] RETVAL = null;
            RETVAL = textPair.ScratchBuffer;
            if (errorCode != 0)
            {
                RETVAL = __context.Visuelembase.Visu_FctGetErrorTextConverted(errorCode, GlobalContext);
            }
            return RETVAL;
        }

        /// <summary>
        /// Draws the closed combo box: the frame or fill, the drop button with its arrow, the
        /// current value's text and, if set, the image. Drawing happens only when DrawShape accepts
        /// the region, and an open list is queued for RequestRedraw. The method always returns
        /// false.
        /// </summary>
        public override bool OnPaint(long clientIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            bool RETVAL = false;
            long flags = 0;
            char[] txt;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy psCA = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry buttonRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry imageRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct imageLook = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry textRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString temp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            bool drawImage = false;
            // The paint buffer is passed to every glyph and image call below.
            psCA = ClientData.PaintBuffer;
            // Region is deep-copied because ComputeBounds overwrites area several times below.
            area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)Region.__getDeepCopy(GlobalContext);
            if (ClientData.GlobalData.DrawingContext.DrawShape(area, ClientData, GlobalContext))
            {
                // The draw state is stored so that list painting and hit tests apply the same
                // transform later.
                hitState = ClientData.GlobalData.DrawingContext.GetDrawState(GlobalContext);
                __context.Visuelembase.ComputeBounds(baseRect, area, GlobalContext);
                flags = (flags | __context.Visuelembase.Elements.FlagBit1) & 4294967295;
                buttonRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)baseRect.__getDeepCopy(GlobalContext);
                // The button is a square at the right edge. With Left 10, Width 200 and Height 31,
                // it starts at 10 + 200 - 31 = 179 and is 31 wide.
                buttonRect.Left = (short)(buttonRect.Left + buttonRect.Width - buttonRect.Height);
                buttonRect.Width = buttonRect.Height;
                // Style 0 draws a framed box, Style 8 a flat colored box, and any other style lets
                // RenderControlState draw it.
                if (Style == 0)
                {
                    DrawSelectionFrame(area, buttonRect, GlobalContext);
                }
                else if (Style == 8)
                {
                    DrawSelectionBorder(area, buttonRect, GlobalContext);
                }
                else
                {
                    __context.Visuelembase.Clients.ElementFactory.RenderControlState(area, IsSelected, true, true, true, ClientData, fillStyle, false, GlobalContext);
                }
                DrawArrowButtons(buttonRect, GlobalContext);
                // The image box is ItemWidth by TopMargin, inset by LeftPadding and centered
                // vertically. With Top 20, Height 31 and TopMargin 31, its top is 20 + 15 - 15 =
                // 20.
                imageRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)baseRect.__getDeepCopy(GlobalContext);
                imageRect.Height = TopMargin;
                imageRect.Width = ItemWidth;
                imageRect.Left = (short)(imageRect.Left + LeftPadding);
                imageRect.Top = (short)(imageRect.Top + (baseRect.Height / 2) - (imageRect.Height / 2));
                drawImage = true;
                textRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)baseRect.__getDeepCopy(GlobalContext);
                // The text is placed after the image and a 4-pixel gap, leaving the button free.
                // With Left 10, Width 200, image 31, padding 10 and button 31, the text starts at
                // 55 and is 200 - 31 - 10 - 31 - 8 = 120 wide.
                if (ShowsImage)
                {
                    textRect.Left = (short)(textRect.Left + imageRect.Width + LeftPadding + 4);
                    textRect.Width = (short)(textRect.Width - imageRect.Width - LeftPadding - buttonRect.Width - 8);
                }
                else
                {
                    // Without an image, the text starts after LeftPadding and ends 4 pixels before
                    // the button, for example 200 - 31 - 10 - 4 = 155 wide.
                    textRect.Left = (short)(textRect.Left + LeftPadding);
                    textRect.Width = (short)(textRect.Width - buttonRect.Width - LeftPadding - 4);
                }
                txt = elementTexts.Text;
                // Text and image are drawn only when a value is bound and clients are enabled, so
                // an unbound element shows just the box and the button.
                if ((!(variableBinding == __context.Visuelembase.Elements.Null)) && __context.Visuelembase.Clients.IsEnabled)
                {
                    // Values inside FirstIndex..LastIndex keep the translated text. Values outside
                    // it show the placeholder without an image.
                    if ((variableBinding.GetValue(GlobalContext) >= FirstIndex) && (variableBinding.GetValue(GlobalContext) <= LastIndex))
                    {
                        // When no translation exists and the range is inactive, the number itself
                        // is shown, for example 3.0 becomes 3 through REAL_TO_INT and
                        // INT_TO_STRING.
                        if ((txt == __context.Visuelembase.Elements.Null) && (false == rangeSettings.IsActive))
                        {
                            if ((!(variableBinding == __context.Visuelembase.Elements.Null)) && __context.Visuelembase.Clients.IsEnabled)
                            {
                                temp.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_STRING(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)variableBinding.GetValue(GlobalContext))));
                                txt = temp.value;
                            }
                        }
                        else if ((txt == __context.Visuelembase.Elements.Null) && rangeSettings.IsActive)
                        {
                            // With an active range, an untranslated value shows the placeholder
                            // and suppresses the image.
                            temp.__MOVE(__GlobalContext.EmptyPlaceholder);
                            txt = temp.value;
                            drawImage = false;
                        }
                    }
                    else
                    {
                        temp.__MOVE(__GlobalContext.EmptyPlaceholder);
                        txt = temp.value;
                        drawImage = false;
                    }
                    __context.Visuelembase.ComputeBounds(textRect, area, GlobalContext);
                    // The text uses styleCopy's font, and the draw flags are the alignment values
                    // ORed from styleState.
                    ClientData.GlobalData.DrawingContext.DrawGlyphs(area, styleCopy.Format, txt, __context.Visuelembase.Clients.IsLoaded, styleState.FontStyle | styleState.FontSize, true, ClientData, psCA, GlobalContext);
                    if (drawImage)
                    {
                        // The image is drawn only for a non-empty Caption while ShowsImage is set,
                        // and never when a placeholder replaced the text.
                        if ((__context.Visuelembase.GetStringLength(Caption.value, GlobalContext) > 0) && ShowsImage)
                        {
                            __context.Visuelembase.ComputeBounds(imageRect, area, GlobalContext);
                            ClientData.GlobalData.DrawingContext.DrawStringInternal(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(Visualisation.GetNamespace(GlobalContext)), Caption, area, flags, imageLook, 0L, 0L, true, ClientData, psCA, GlobalContext);
                        }
                    }
                }
                // An open list registers this element with the active handler, so the list is
                // drawn through RequestRedraw on top of other elements.
                if (IsSelected)
                {
                    __context.Visuelembase.Clients.ActiveHandler.AddRedrawRegion(this, ClientData, GlobalContext);
                }
            }
            return RETVAL;
        }

        /// <summary>
        /// Runs each update cycle. It refreshes dynamicStateCopy, sets Region to the closed or open
        /// outline and innerRect to the open outline, updates bound texts and the image name, and
        /// lays out and updates the scroll bar. It ends by recomputing LastVisibleRow and always
        /// returns false.
        /// </summary>
        public override bool OnUpdateNeeded(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            bool RETVAL = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint endPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint startPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator pTranslator = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry scrollFrame = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry Frame = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString prefix = null;
            // The state is copied anew each cycle, so inputBinding changes to dynamicStateCopy
            // never accumulate in dynamicState.
            dynamicStateCopy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)dynamicState.__getDeepCopy(GlobalContext);
            startPoint.X = Bounds.Left;
            startPoint.Y = Bounds.Top;
            Frame = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)Bounds.__getDeepCopy(GlobalContext);
            // Open: Height 31, 10 rows of 31 and 8 pixels of border give 31 + 310 + 8 = 349
            // pixels. Closed: only the box height.
            if (IsSelected)
            {
                Frame.Height = (short)(baseRect.Height + (VisibleRows * RowHeight) + 8);
            }
            else
            {
                Frame.Height = baseRect.Height;
            }
            // Clients older than PaintVersion4 take an inclusive end point, one pixel less than
            // for newer clients.
            if (ClientData.GlobalData.ClientPaintVersion < __context.Cmpvisuhandler.HandlerConstants.PaintVersion4)
            {
                endPoint.X = (short)((Frame.Left + Frame.Width) - 1);
                endPoint.Y = (short)((Frame.Top + Frame.Height) - 1);
            }
            else
            {
                endPoint.X = (short)(Frame.Left + Frame.Width);
                endPoint.Y = (short)(Frame.Top + Frame.Height);
            }
            // Both end coordinates then grow by 1 before the corner points are built.
            endPoint.Y = (short)(endPoint.Y + 1);
            endPoint.X = (short)(endPoint.X + 1);
            __context.Visuelembase.RectangleToPoints(startPoint, endPoint, Region, GlobalContext);
            // innerRect always uses the open height, so the clicks HandleInput tests inside the
            // list area fall within it.
            Frame.Height = (short)(baseRect.Height + (VisibleRows * RowHeight) + 8);
            if (ClientData.GlobalData.ClientPaintVersion < __context.Cmpvisuhandler.HandlerConstants.PaintVersion4)
            {
                endPoint.X = (short)((Frame.Left + Frame.Width) - 1);
                endPoint.Y = (short)((Frame.Top + Frame.Height) - 1);
            }
            else
            {
                endPoint.X = (short)(Frame.Left + Frame.Width);
                endPoint.Y = (short)(Frame.Top + Frame.Height);
            }
            endPoint.Y = (short)(endPoint.Y + 1);
            endPoint.X = (short)(endPoint.X + 1);
            __context.Visuelembase.RectangleToPoints(startPoint, endPoint, innerRect, GlobalContext);
            // Static elements skip flag and text refreshes, keeping the texts from their last
            // refresh.
            if (false == IsStatic)
            {
                if (!(inputBinding == __context.Visuelembase.Elements.Null))
                {
                    // inputBinding works on dynamicStateCopy, and its result is copied back so
                    // later checks see the updated flags.
                    inputBinding.Target = dynamicStateCopy;
                    inputBinding.Refresh(GlobalContext);
                    dynamicStateCopy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)inputBinding.Target.__getDeepCopy(GlobalContext);
                }
                if (__context.Visuelembase.Clients.IsEnabled)
                {
                    if (!(variableBinding == __context.Visuelembase.Elements.Null))
                    {
                        // SecondText receives the current value as a number string, which the
                        // translator below turns into the displayed text.
                        textBinding.SecondText.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_STRING(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)variableBinding.GetValue(GlobalContext))));
                        if (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__LEN(stringBinding.Text) > 0)
                        {
                            prefix = stringBinding.Text;
                            // The image name is prefix, dot and value, for example pic and 3 give
                            // pic.3. An empty prefix turns images off.
                            Caption.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(prefix, "."));
                            Caption.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(Caption, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_STRING(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)variableBinding.GetValue(GlobalContext)))));
                            ShowsImage = true;
                        }
                        else
                        {
                            ShowsImage = false;
                        }
                    }
                }
                if (false == dynamicStateCopy.IsVisible)
                {
                    // rawText is taken from FirstText only on the first visible update;
                    // RecalculateVisibleRange later looks up codes from it.
                    if (IsTextDirty)
                    {
                        rawText.__MOVE(textBinding.FirstText);
                        IsTextDirty = false;
                    }
                    elementTexts.Text = null;
                    pTranslator = Visualisation.GetTranslator(GlobalContext);
                    // Text is cleared first so that the translator's result, or Elements.Null when
                    // there is none, decides the displayed text.
                    pTranslator.GetLanguageText((PELTELOR.ElreVia.VisuGenerated.IVisuStructElementTexts)elementTexts, (PELTELOR.ElreVia.VisuGenerated.IVisuStructDynamicTexts)textBinding, Visualisation.GetNamespace(GlobalContext), (char[])null, (char[])null, GlobalContext);
                }
                // The element's visibility is set to the opposite of the state flag on every
                // non-static update.
                IsVisible = !dynamicStateCopy.IsVisible;
            }
            // The scroll bar is laid out once, below the box and against its right edge. With Top
            // 20, Height 31 and ScrollBarWidth 20, it starts at Y 52, is 16 wide and sits 18
            // pixels left of the right edge.
            if (IsFirstPaint && ScrollBarVisible)
            {
                IsFirstPaint = false;
                scrollFrame.Top = (short)((Bounds.Top + baseRect.Height) + 1);
                scrollFrame.Left = (short)((baseRect.Left + baseRect.Width) - (ScrollBarWidth - 4) - 2);
                scrollFrame.Width = (short)(ScrollBarWidth - 4);
                if (false == (Style == 8))
                {
                    // Height is the open outline minus the box and 4 pixels. For Style 8 it starts
                    // one pixel higher and is 10 pixels shorter than the outline minus the box.
                    scrollFrame.Height = (short)(((innerRect.Entries[3].Y - innerRect.Entries[0].Y) - baseRect.Height) - 4);
                }
                else
                {
                    scrollFrame.Top = (short)(scrollFrame.Top - 1);
                    scrollFrame.Height = (short)(((innerRect.Entries[3].Y - innerRect.Entries[0].Y) - baseRect.Height) - 10);
                }
                scrollBar.bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)scrollFrame.__getDeepCopy(GlobalContext);
                // The scroll bar palette takes fillColor before Initialize runs.
                scrollBar.colorPalette.MaskLow = fillColor & 4294967295;
                scrollBar.Initialize(Visualisation, GlobalContext);
            }
            if (ScrollBarVisible)
            {
                // inputBinding is handed to the scroll bar on every update, so it follows a
                // binding created later.
                scrollBar.stateLink = inputBinding;
                scrollBar.Update(GlobalContext);
            }
            // LastVisibleRow follows FirstVisibleRow after each scroll bar update, for example 4 +
            // 5 - 1 = 8.
            LastVisibleRow = (short)((FirstVisibleRow + VisibleRows) - 1);
            return RETVAL;
        }

        /// <summary>
        /// Moves the highlight through the list for navigation commands and returns an action code.
        /// CodeOne moves down and CodeTwo moves up; at the list edges, an open list scrolls by one
        /// value instead. HoverIndex 0 means the box itself. On success the element and the
        /// highlighted row are recorded in newState.
        /// </summary>
        public virtual long HandleMoveEvent(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState oldState, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState newState, long command, long argument, short startIndex, short endIndex, short level, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            long RETVAL = 0;
            short nIndex = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle Rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            long result = __context.Visuelembase.InputActions.CodeAltZero;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry Position = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            // When IsBuildReady fails, the move is refused with CodeBetaOne.
            if (IsBuildReady(GlobalContext))
            {
                // Moves are taken only while the state coordinates match; otherwise the highlight
                // resets to the box.
                if (__context.Visuelembase.AreCoordinatesEqual(oldState, newState, startIndex, endIndex, level, GlobalContext))
                {
                    nIndex = HoverIndex;
                    // Down move inside the visible rows. For example, with 5 rows and HoverIndex 2
                    // in an open list, nIndex becomes 3 and HoverCount rises by one.
                    if (command == __context.Visuelembase.InputActions.CodeOne)
                    {
                        if (nIndex >= 0 && nIndex < VisibleRows)
                        {
                            if (IsSelected)
                            {
                                nIndex++;
                                // A zero HoverCount is first seeded from the scroll position, so
                                // counting continues from the value at the top of the list.
                                if (HoverCount == 0)
                                {
                                    if (ScrollBarVisible)
                                    {
                                        HoverCount = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)scrollBar.positionBinding.GetValue(GlobalContext));
                                    }
                                }
                                HoverCount++;
                            }
                            else
                            {
                                // A closed list refuses the move and resets the counter and the
                                // highlight.
                                result = __context.Visuelembase.InputActions.CodeBetaOne & 4294967295;
                                nIndex = 0;
                                HoverCount = 0;
                            }
                        }
                        else if (nIndex >= VisibleRows && HoverCount <= MaxIndex + 1)
                        {
                            // At or below the last row, a closed list refuses the move.
                            if (false == IsSelected)
                            {
                                result = __context.Visuelembase.InputActions.CodeBetaOne & 4294967295;
                                nIndex = 0;
                                HoverCount = 0;
                            }
                            // Once HoverCount exceeds MaxIndex the move is refused and the counter
                            // is reset. Otherwise an open list scrolls down by one value while the
                            // highlight stays on the last row.
                            if (HoverCount > MaxIndex)
                            {
                                result = __context.Visuelembase.InputActions.CodeBetaOne & 4294967295;
                                HoverCount = 0;
                            }
                            else if (IsSelected)
                            {
                                HoverCount++;
                                if (ScrollBarVisible)
                                {
                                    scrollBar.positionBinding.SetValue((float)(scrollBar.positionBinding.GetValue(GlobalContext) + 1d), GlobalContext);
                                }
                            }
                        }
                    }
                    else if (command == __context.Visuelembase.InputActions.CodeTwo)
                    {
                        // Up move. Rows 2 and higher step up by one row and lower HoverCount.
                        if (nIndex >= 0 && nIndex <= VisibleRows)
                        {
                            if (IsSelected)
                            {
                                if (nIndex > 1)
                                {
                                    nIndex--;
                                    if (HoverCount == 0)
                                    {
                                        if (ScrollBarVisible)
                                        {
                                            HoverCount = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)scrollBar.positionBinding.GetValue(GlobalContext));
                                        }
                                    }
                                    HoverCount--;
                                }
                                else if (nIndex == 1 && HoverCount > 1)
                                {
                                    // On row 1 with more steps behind it, the list scrolls up by
                                    // one value instead of moving the highlight.
                                    HoverCount--;
                                    if (ScrollBarVisible)
                                    {
                                        scrollBar.positionBinding.SetValue((float)(scrollBar.positionBinding.GetValue(GlobalContext) - 1d), GlobalContext);
                                    }
                                }
                                else if (HoverCount == 1)
                                {
                                    // With HoverCount at 1, the highlight returns to the box and
                                    // the box rectangle is used.
                                    nIndex = 0;
                                    HoverIndex = 0;
                                    HoverCount = 0;
                                    __context.Visuelembase.ComputeBounds(baseRect, area, GlobalContext);
                                    Rect = __context.Visuelembase.ComputeQuadBounds(area, GlobalContext);
                                }
                                else if (nIndex == 0)
                                {
                                    // Moving up from the box itself is refused.
                                    result = __context.Visuelembase.InputActions.CodeBetaOne & 4294967295;
                                    HoverCount = 0;
                                }
                            }
                            else
                            {
                                result = __context.Visuelembase.InputActions.CodeBetaOne & 4294967295;
                                HoverCount = 0;
                            }
                        }
                    }
                }
                else
                {
                    // Mismatched coordinates reset the highlight and the counter to the box.
                    HoverIndex = 0;
                    HoverCount = 0;
                    nIndex = HoverIndex;
                    __context.Visuelembase.ComputeBounds(baseRect, area, GlobalContext);
                    Rect = __context.Visuelembase.ComputeQuadBounds(area, GlobalContext);
                }
            }
            else
            {
                result = __context.Visuelembase.InputActions.CodeBetaOne & 4294967295;
            }
            // Accepted moves record the surrounding rectangle for this element, then the
            // highlighted row or box at the next level.
            if (result == __context.Visuelembase.InputActions.CodeAltZero || result == __context.Visuelembase.InputActions.CodeBetaFive)
            {
                if (nIndex > 0)
                {
                    // Row n is drawn at GetItemRect(n - 1), because GetItemRect counts rows from
                    // 0.
                    Position = GetItemRect((short)(nIndex - 1), GlobalContext);
                    __context.Visuelembase.ComputeBounds(Position, area, GlobalContext);
                    Rect = __context.Visuelembase.ComputeQuadBounds(area, GlobalContext);
                }
                __context.Visuelembase.CalculateElementBounds(ClientData, newState, (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)GetSurroundingRect(GlobalContext), startIndex, endIndex, level, GlobalContext);
                newState.Element = this;
                __context.Visuelembase.CalculateElementBounds(ClientData, newState, Rect, nIndex, nIndex, (short)(level + 1), GlobalContext);
                HoverIndex = nIndex;
            }
            else
            {
                // Refused moves store the negative row, for example -3, so HoverIndex is not 0 and
                // BuildVisuObject defers the frame.
                HoverIndex = (short)(-nIndex);
            }
            RETVAL = result & 4294967295;
            return RETVAL;
        }

        /// <summary>
        /// Draws the focus frame. For the box (HoverIndex 0) it is drawn immediately; for a list
        /// row it is stored so that RequestRedraw draws it after the list, which would otherwise
        /// cover it. Nothing is drawn while the element's state flag hides it.
        /// </summary>
        public virtual bool BuildVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, short borderWidth, short level, long flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            // colors and look are deep-copied first, so the stored pending copies never alias the
            // caller's objects.
            colors = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)colors.__getDeepCopy(GlobalContext);
            look = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)look.__getDeepCopy(GlobalContext);
            bool RETVAL = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct updateArea = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            short nBorder = 0;
            if (false == dynamicStateCopy.IsVisible)
            {
                nBorder = HoverIndex;
                if (nBorder == 0)
                {
                    __context.Visuelembase.ComputeBounds(baseRect, area, GlobalContext);
                    updateArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)area.__getDeepCopy(GlobalContext);
                    __context.Visuelembase.InflateCorners(area, look.Style, GlobalContext);
                    // The outline is grown at its corners by the look style, while the filled area
                    // is inset by borderWidth on all four sides.
                    __context.Visuelembase.InsetPoints(updateArea, borderWidth, borderWidth, borderWidth, borderWidth, GlobalContext);
                    if (ClientData.GlobalData.DrawingContext.DrawShape(area, ClientData, GlobalContext))
                    {
                        ClientData.GlobalData.DrawingContext.DrawEllipse(updateArea, 0, look, colors, true, ClientData, ClientData.PaintBuffer, GlobalContext);
                    }
                }
                else
                {
                    // Frame data is kept until the next RequestRedraw, which clears HasPendingDraw
                    // after drawing.
                    HasPendingDraw = true;
                    pendingDrawWidth = borderWidth;
                    pendingDrawRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)look.__getDeepCopy(GlobalContext);
                    pendingDrawPen = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)colors.__getDeepCopy(GlobalContext);
                }
            }
            return RETVAL;
        }

        /// <summary>
        /// Stores the client data and passes it to the scroll bar only while the scroll bar is
        /// shown. The base class receives it last.
        /// </summary>
        public override bool SetClientData(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool RETVAL = false;
            ClientData = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData;
            if (ScrollBarVisible)
            {
                scrollBar.SetClientData((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData, GlobalContext);
            }
            base.SetClientData((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData, GlobalContext);
            return RETVAL;
        }

        /// <summary>
        /// Dispatches an input command. CodeNine goes to HandleArrayEvent with the path,
        /// CodeSixteen returns CodeBetaOne unchanged, and any other command goes to
        /// HandleMoveEvent.
        /// </summary>
        public virtual long MeasureVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState oldState, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState newState, long command, long argument, short[] path, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, short startIndex, short endIndex, short level, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            long RETVAL = 0;
            RETVAL = __context.Visuelembase.InputActions.CodeBetaOne & 4294967295;
            if (command == __context.Visuelembase.InputActions.CodeNine)
            {
                RETVAL = HandleArrayEvent(clientData, oldState, newState, path, startIndex, endIndex, level, GlobalContext) & 4294967295;
            }
            else if (command == __context.Visuelembase.InputActions.CodeSixteen)
            {
            }
            else
            {
                RETVAL = HandleMoveEvent(clientData, oldState, newState, command, argument, startIndex, endIndex, level, GlobalContext) & 4294967295;
            }
            return RETVAL;
        }

        /// <summary>
        /// Redraw hit tests are answered by HandleInput, so they change selection state the same
        /// way a normal input event does.
        /// </summary>
        public virtual bool TestRedrawHit(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool RETVAL = false;
            RETVAL = HandleInput(visuEvent, GlobalContext);
            return RETVAL;
        }

        /// <summary>
        /// Narrows the list to the values present in IndexMap when rangeSettings is active. It
        /// finds the first position with a value of at least FirstIndex and the last position with
        /// a value of at most LastIndex, then sets ItemCount, VisibleRows, FirstVisibleRow and the
        /// scroll bar range. The stepping search relies on IndexMap being in ascending order.
        /// </summary>
        public virtual void RecalculateVisibleRange(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry Frame = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            int nMin = 0;
            int nMax = 0;
            int nMid = 0;
            int nMidVal = 0;
            bool foundFirst = false;
            bool foundLast = false;
            bool steppedUp = false;
            bool steppedDown = false;
            ArrayLength = (short)__context.Visuelembase.LookupIecStringIndex(rawText, GlobalContext);
            IndexMap = __context.Visuelembase.LookupIecStringCodes(rawText, GlobalContext);
            // Without codes there is nothing to map, and all fields keep their values.
            if (IndexMap == __context.Visuelembase.Elements.Null)
            {
                return;
            }
            // The search starts at the position equal to FirstIndex, or at the last entry when
            // FirstIndex is past the end.
            if (FirstIndex < ArrayLength)
            {
                nMid = FirstIndex;
            }
            else
            {
                nMid = ArrayLength - 1;
            }
            nMidVal = IndexMap[nMid];
            foundFirst = false;
            // The search steps toward FirstIndex and stops when the direction flips. With IndexMap
            // 2,5,7,9 and FirstIndex 6, it starts at position 3 (value 9), steps down to 7 and
            // then 5, steps up again and stops with nMin 2, the value 7.
            while (false == foundFirst)
            {
                if (nMidVal == FirstIndex)
                {
                    nMin = nMid;
                    foundFirst = true;
                }
                else if (nMidVal > FirstIndex)
                {
                    nMid--;
                    steppedDown = true;
                    if (steppedUp)
                    {
                        foundFirst = true;
                        nMin = nMid + 1;
                    }
                }
                else if (nMidVal < FirstIndex)
                {
                    nMid++;
                    steppedUp = true;
                    if (steppedDown)
                    {
                        foundFirst = true;
                        nMin = nMid;
                    }
                }
                // Leaving the array ends the search: below 0 gives nMin 0, and past the end gives
                // nMin equal to ArrayLength.
                if (false == foundFirst)
                {
                    if (nMid < 0)
                    {
                        foundFirst = true;
                        nMin = nMid + 1;
                    }
                    else if (nMid < ArrayLength)
                    {
                        nMidVal = IndexMap[nMid];
                    }
                    else
                    {
                        foundFirst = true;
                        nMin = nMid;
                    }
                }
            }
            if (LastIndex < ArrayLength)
            {
                nMid = LastIndex;
            }
            else
            {
                nMid = ArrayLength - 1;
            }
            // Same search for LastIndex, which keeps the last position at or below it. With
            // 2,5,7,9 and LastIndex 8, it steps 9, 7, then up and back, giving nMax 2.
            nMidVal = IndexMap[nMid];
            foundLast = false;
            steppedDown = false;
            steppedUp = false;
            while (false == foundLast)
            {
                if (nMidVal == LastIndex)
                {
                    nMax = nMid;
                    foundLast = true;
                }
                else if (nMidVal > LastIndex)
                {
                    nMid--;
                    steppedDown = true;
                    if (steppedUp)
                    {
                        foundLast = true;
                        nMax = nMid;
                    }
                }
                else if (nMidVal < LastIndex)
                {
                    nMid++;
                    steppedUp = true;
                    if (steppedDown)
                    {
                        foundLast = true;
                        nMax = nMid - 1;
                    }
                }
                if (false == foundLast)
                {
                    if (nMid < 0)
                    {
                        foundLast = true;
                        nMax = nMid;
                    }
                    else if (nMid < ArrayLength)
                    {
                        nMidVal = IndexMap[nMid];
                    }
                    else
                    {
                        foundLast = true;
                        nMax = nMid - 1;
                    }
                }
            }
            // Count of positions in range, nMax - nMin + 1, so the example above gives 1.
            ItemCount = (short)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(nMax - nMin) + 1);
            if (VisibleRows > ItemCount)
            {
                VisibleRows = ItemCount;
            }
            // From here FirstVisibleRow is an IndexMap position, and the row loops read
            // IndexMap[i].
            FirstVisibleRow = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(nMin);
            LastVisibleRow = (short)((FirstVisibleRow + VisibleRows) - 1);
            ScrollBarVisible = false;
            // The scroll bar is shown only for an active range with more items than rows.
            if (rangeSettings.IsActive)
            {
                if (VisibleRows < ItemCount)
                {
                    ScrollBarVisible = true;
                }
            }
            if (ScrollBarVisible)
            {
                // The scroll range spans positions. With nMin 2, 12 items and 5 rows, it runs from
                // 2 to 12 - 5 + 2 = 9.
                scrollBar.minimumValue = (float)(float)nMin;
                scrollBar.maximumValue = (float)(float)((ItemCount - VisibleRows) + nMin);
                ScrollBarWidth = comboBoxSettings.Threshold;
                scrollBar.orientation.StartIndex = 1;
                scrollBar.orientation.StepCount = 0;
                // The position is bound by name to FirstVisibleRow, so moving the scroll bar
                // changes the first drawn row.
                scrollBar.positionBinding = firstVisibleRowVariable;
                firstVisibleRowVariable.SetEnabled(true, GlobalContext);
                firstVisibleRowVariable.SetVariable("m_ifirstvisiblerow", this, GlobalContext);
                firstVisibleRowVariable.Counter = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(1) & 4294967295;
                pageSizeVariable.SetEnabled(true, GlobalContext);
                pageSizeVariable.SetVariable("m_ipagesize", this, GlobalContext);
                pageSizeVariable.Counter = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(1) & 4294967295;
                scrollBar.stepBinding = pageSizeVariable;
                // Same layout as in OnUpdateNeeded: below the box, against the right edge, 4
                // pixels narrower than ScrollBarWidth and 4 shorter than the list area.
                Frame.Top = (short)((Bounds.Top + baseRect.Height) + 1);
                Frame.Left = (short)((baseRect.Left + baseRect.Width) - ((ScrollBarWidth - 4) + 2));
                Frame.Width = (short)(ScrollBarWidth - 4);
                Frame.Height = (short)(((innerRect.Entries[3].Y - innerRect.Entries[0].Y) - baseRect.Height) - 4);
                scrollBar.bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)Frame.__getDeepCopy(GlobalContext);
                scrollBar.colorPalette.MaskLow = fillColor & 4294967295;
                scrollBar.Initialize(Visualisation, GlobalContext);
                scrollBar.Update(GlobalContext);
            }
        }

        /// <summary>
        /// Returns elementTexts.Text itself, which may be Elements.Null before the first
        /// translation.
        /// </summary>
        public override char[] GetText(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            char[] RETVAL = null;
            RETVAL = elementTexts.Text;
            return RETVAL;
        }

        /// <summary>
        /// Copies styleState's font into the given font and returns the alignment values ORed into
        /// flags. It always returns false.
        /// </summary>
        public override bool GetTextProperties(PELTELOR.ElreVia.VisuGenerated.IVisuStructFont font, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper flags, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper clientIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool RETVAL = false;
            ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)font).__MOVE(styleState.Format, GlobalContext);
            flags.value = (styleState.FontStyle | styleState.FontSize) & 4294967295;
            return RETVAL;
        }

        /// <summary>
        /// Stores the visualisation and runs AttachVisualisation, which does its work only while
        /// IsInitialized holds and the bounds are non-zero.
        /// </summary>
        public override bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool RETVAL = false;
            Visualisation = visualisation;
            AttachVisualisation(visualisation, GlobalContext);
            return RETVAL;
        }

        /// <summary>
        /// Draws the open list over other elements. It draws the frame, then for each visible row
        /// the optional background band, the selection mark, the image and the text, then the
        /// border, the scroll bar and any deferred focus frame. It does nothing unless the list is
        /// open, the element is visible and DrawShape accepts the region.
        /// </summary>
        public virtual void RequestRedraw(long clientIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy psCA = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry RectFrame = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct ePaint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct PAStruct = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry Position = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry RowRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry TextPosition = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            char[] txt;
            int i = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry SelectionRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct lineData = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] lineVertices = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[2];
            lineVertices[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            lineVertices[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString imageName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct arrStructTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
            long ix = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct ColorPaintStruct = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct(GlobalContext);
            PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator pTranslator = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString numberText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct psRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            short border = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry ItemRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            bool cookieColumnPresent = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform tempCookie = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform(GlobalContext);
            int iIndex = 0;
            bool highlightText = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct pLogFont = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct(GlobalContext);
            long fontColor = 0;
            bool alternateRow = true;
            area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)Region.__getDeepCopy(GlobalContext);
            // The draw state captured in OnPaint is applied when it holds a transform, and
            // replaced at the end by a new ZoomTransform.
            cookieColumnPresent = hitState.HasTransform(GlobalContext);
            if (cookieColumnPresent)
            {
                ClientData.GlobalData.DrawingContext.ApplyDrawState(hitState, GlobalContext);
            }
            if (IsSelected && IsVisible && ClientData.GlobalData.DrawingContext.DrawShape(area, ClientData, GlobalContext))
            {
                // The first open with an active range narrows the rows through IndexMap before any
                // row is drawn.
                if (IsFirstRun && rangeSettings.IsActive)
                {
                    IsFirstRun = false;
                    RecalculateVisibleRange(GlobalContext);
                }
                pLogFont = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)styleState.Format.__getDeepCopy(GlobalContext);
                // The font color is saved so it can be restored after a highlighted row is drawn.
                fontColor = pLogFont.Color & 4294967295;
                psCA = ClientData.PaintBuffer;
                Position = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)baseRect.__getDeepCopy(GlobalContext);
                ix = (ix | __context.Visuelembase.Elements.FlagBit1) & 4294967295;
                if (false == (Style == 8))
                {
                    // Outside Style 8, the list area below the box is filled first, 5 rows of 31
                    // plus 8 giving 163 pixels of height.
                    RectFrame = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)baseRect.__getDeepCopy(GlobalContext);
                    RectFrame.Top = (short)(RectFrame.Top + RectFrame.Height);
                    RectFrame.Height = (short)((VisibleRows * RowHeight) + 8);
                    __context.Visuelembase.ComputeBounds(RectFrame, area, GlobalContext);
                    ClientData.GlobalData.DrawingContext.DrawEllipse(area, 0, ePaint, PAStruct, false, ClientData, psCA, GlobalContext);
                }
                // Outside Style 8, rows start 2 pixels below the box.
                if (false == (Style == 8))
                {
                    Position.Top = (short)(Position.Top + baseRect.Height + 2);
                }
                else
                {
                    Position.Top = (short)(Position.Top + baseRect.Height);
                }
                Position.Left = (short)(Position.Left + LeftPadding);
                Position.Width = ItemWidth;
                Position.Height = TopMargin;
                TextPosition = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)Position.__getDeepCopy(GlobalContext);
                TextPosition.Height = RowHeight;
                RowRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)baseRect.__getDeepCopy(GlobalContext);
                RowRect.Top = (short)(RowRect.Top + baseRect.Height);
                RowRect.Height = RowHeight;
                if (ShowsImage)
                {
                    TextPosition.Left = (short)(Position.Left + 4 + Position.Width);
                    if (ScrollBarVisible)
                    {
                        // Text width leaves out the image, the scroll bar, the padding and 8
                        // pixels. For example, 200 - 31 - 16 - 10 - 8 = 135.
                        TextPosition.Width = (short)(baseRect.Width - Position.Width - scrollBar.bounds.Width - LeftPadding - 8);
                    }
                    else
                    {
                        TextPosition.Width = (short)(baseRect.Width - Position.Width - LeftPadding - 8);
                    }
                }
                else
                {
                    TextPosition.Left = Position.Left;
                    if (ScrollBarVisible)
                    {
                        TextPosition.Width = (short)(baseRect.Width - scrollBar.bounds.Width - LeftPadding - 8);
                    }
                    else
                    {
                        TextPosition.Width = (short)(baseRect.Width - LeftPadding - 8);
                    }
                }
                for (i = FirstVisibleRow; !(i > LastVisibleRow); i++)
                {
                    iIndex = i;
                    // With an active range, the row position is mapped to its value through
                    // IndexMap.
                    if (rangeSettings.IsActive && (!(IndexMap == __context.Visuelembase.Elements.Null)))
                    {
                        iIndex = IndexMap[i];
                    }
                    // Style 8 paints alternating bands, starting with focusColor and switching to
                    // hoverColor on every row.
                    if (Style == 8)
                    {
                        if (alternateRow)
                        {
                            PAStruct.Background = focusColor & 4294967295;
                            PAStruct.Foreground = focusColor & 4294967295;
                            alternateRow = false;
                        }
                        else
                        {
                            PAStruct.Background = hoverColor & 4294967295;
                            PAStruct.Foreground = hoverColor & 4294967295;
                            alternateRow = true;
                        }
                        __context.Visuelembase.ComputeBounds(RowRect, area, GlobalContext);
                        ClientData.GlobalData.DrawingContext.DrawEllipse(area, 0, ePaint, PAStruct, false, ClientData, psCA, GlobalContext);
                    }
                    if (!(variableBinding == __context.Visuelembase.Elements.Null))
                    {
                        // The row equal to the bound value gets the selection mark.
                        if (iIndex == variableBinding.GetValue(GlobalContext))
                        {
                            SelectionRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)TextPosition.__getDeepCopy(GlobalContext);
                            SelectionRect.Top = (short)(SelectionRect.Top - 2);
                            // The mark extends 2 pixels left and up around the text, and also
                            // covers the image when one is shown.
                            SelectionRect.Left = (short)(Position.Left - 2);
                            SelectionRect.Height = (short)(SelectionRect.Height + 3);
                            if (ShowsImage)
                            {
                                SelectionRect.Width = (short)(SelectionRect.Width + Position.Width + 4);
                            }
                            if (Style == 8)
                            {
                                // In Style 8 the mark is a 5-pixel bar at the left edge in
                                // activeColor, and the row text takes that color too.
                                SelectionRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)TextPosition.__getDeepCopy(GlobalContext);
                                SelectionRect.Left = baseRect.Left;
                                SelectionRect.Width = 5;
                                PAStruct.Background = activeColor & 4294967295;
                                PAStruct.Foreground = activeColor & 4294967295;
                                highlightText = true;
                                __context.Visuelembase.ComputeBounds(SelectionRect, area, GlobalContext);
                                ClientData.GlobalData.DrawingContext.DrawEllipse(area, 0, ePaint, PAStruct, false, ClientData, psCA, GlobalContext);
                            }
                            else
                            {
                                PAStruct.Background = 4292927712;
                                PAStruct.Foreground = 4292927712;
                                __context.Visuelembase.ComputeBounds(SelectionRect, area, GlobalContext);
                                ClientData.GlobalData.DrawingContext.DrawEllipse(area, 0, ePaint, PAStruct, false, ClientData, psCA, GlobalContext);
                            }
                        }
                    }
                    // Each row's number is written into SecondText before translation. The bound
                    // texts therefore end up holding the last drawn row's number.
                    textBinding.SecondText.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_STRING(iIndex));
                    arrStructTexts.Text = null;
                    pTranslator = Visualisation.GetTranslator(GlobalContext);
                    pTranslator.GetLanguageText((PELTELOR.ElreVia.VisuGenerated.IVisuStructElementTexts)arrStructTexts, (PELTELOR.ElreVia.VisuGenerated.IVisuStructDynamicTexts)textBinding, Visualisation.GetNamespace(GlobalContext), (char[])null, (char[])null, GlobalContext);
                    txt = arrStructTexts.Text;
                    // Untranslated rows show their number when the range is inactive and are
                    // skipped when it is active.
                    if ((txt == __context.Visuelembase.Elements.Null) && (false == rangeSettings.IsActive))
                    {
                        numberText.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_STRING(iIndex));
                        txt = numberText.value;
                    }
                    else if ((txt == __context.Visuelembase.Elements.Null) && rangeSettings.IsActive)
                    {
                        txt = null;
                    }
                    if (!(txt == __context.Visuelembase.Elements.Null))
                    {
                        if (ShowsImage)
                        {
                            // The image name is the prefix, a dot and the row value, matching the
                            // name format built in OnUpdateNeeded.
                            imageName.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(stringBinding.Text, "."));
                            imageName.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(imageName, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_STRING(iIndex)));
                            __context.Visuelembase.ComputeBounds(Position, area, GlobalContext);
                            ClientData.GlobalData.DrawingContext.DrawStringInternal(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(Visualisation.GetNamespace(GlobalContext)), imageName, area, ix, ColorPaintStruct, 0L, 0L, true, ClientData, psCA, GlobalContext);
                        }
                        __context.Visuelembase.ComputeBounds(TextPosition, area, GlobalContext);
                        if (highlightText)
                        {
                            pLogFont.Color = activeColor & 4294967295;
                        }
                        ClientData.GlobalData.DrawingContext.DrawGlyphs(area, pLogFont, txt, __context.Visuelembase.Clients.IsLoaded, styleState.FontStyle | styleState.FontSize, true, ClientData, psCA, GlobalContext);
                        // The saved font color is restored and the highlight flag cleared, so only
                        // the selected row uses activeColor.
                        if (highlightText)
                        {
                            pLogFont.Color = fontColor & 4294967295;
                            highlightText = false;
                        }
                        // Positions advance only for drawn rows, so skipped rows take no space in
                        // the list.
                        Position.Top = (short)(Position.Top + RowHeight);
                        TextPosition.Top = Position.Top;
                        RowRect.Top = Position.Top;
                    }
                }
                if (false == (Style == 8))
                {
                    // Style 1 uses the frame color for the border; the other styles use a fixed
                    // color.
                    if (Style == 1)
                    {
                        PAStruct.Foreground = rowColor.Foreground & 4294967295;
                    }
                    else
                    {
                        PAStruct.Foreground = 4291019979;
                    }
                    ePaint.BorderColor = 1;
                    __context.Visuelembase.ComputeBounds(RectFrame, area, GlobalContext);
                    ClientData.GlobalData.DrawingContext.DrawEllipse(area, 0, ePaint, PAStruct, true, ClientData, psCA, GlobalContext);
                    // Two shadow lines are drawn along the right and bottom edges, each starting 8
                    // pixels in from the corner.
                    lineVertices[0].X = (short)(RectFrame.Left + RectFrame.Width);
                    lineVertices[0].Y = (short)(RectFrame.Top + 8);
                    lineVertices[1].X = (short)(RectFrame.Left + RectFrame.Width);
                    lineVertices[1].Y = (short)((RectFrame.Top + RectFrame.Height) - 1);
                    PAStruct.Foreground = 4287662983;
                    lineData.Flags = 2;
                    lineData.Items = lineVertices;
                    ClientData.GlobalData.DrawingContext.DrawLineSegment(lineData, GlobalContext);
                    ClientData.GlobalData.DrawingContext.DrawCurve(lineData, 0, ePaint, PAStruct, true, true, ClientData, psCA, GlobalContext);
                    lineVertices[0].X = (short)(RectFrame.Left + 8);
                    lineVertices[0].Y = (short)(RectFrame.Top + RectFrame.Height);
                    lineVertices[1].X = (short)((RectFrame.Left + RectFrame.Width) - 1);
                    lineVertices[1].Y = (short)(RectFrame.Top + RectFrame.Height);
                    ClientData.GlobalData.DrawingContext.DrawLineSegment(lineData, GlobalContext);
                    ClientData.GlobalData.DrawingContext.DrawCurve(lineData, 0, ePaint, PAStruct, true, true, ClientData, psCA, GlobalContext);
                }
                if (ScrollBarVisible)
                {
                    scrollBar.Paint(clientIndex, GlobalContext);
                }
                if (HasPendingDraw)
                {
                    // The deferred focus frame goes around the hovered row, or around the box when
                    // no row is hovered or the list is closed.
                    border = HoverIndex;
                    if ((border > 0) && IsSelected)
                    {
                        ItemRect = GetItemRect((short)(border - 1), GlobalContext);
                        __context.Visuelembase.ComputeBounds(ItemRect, area, GlobalContext);
                    }
                    else
                    {
                        __context.Visuelembase.ComputeBounds(baseRect, area, GlobalContext);
                    }
                    psRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)area.__getDeepCopy(GlobalContext);
                    __context.Visuelembase.InflateCorners(area, pendingDrawRect.Style, GlobalContext);
                    __context.Visuelembase.InsetPoints(psRect, pendingDrawWidth, pendingDrawWidth, pendingDrawWidth, pendingDrawWidth, GlobalContext);
                    if (ClientData.GlobalData.DrawingContext.DrawShape(area, ClientData, GlobalContext))
                    {
                        ClientData.GlobalData.DrawingContext.DrawEllipse(psRect, 0, pendingDrawRect, pendingDrawPen, true, ClientData, ClientData.PaintBuffer, GlobalContext);
                    }
                    // Clearing the flag keeps the frame from being drawn again until
                    // BuildVisuObject defers a new one.
                    HasPendingDraw = false;
                }
                if (cookieColumnPresent)
                {
                    ClientData.GlobalData.DrawingContext.ApplyDrawState(tempCookie, GlobalContext);
                }
            }
        }

        /// <summary>
        /// Answers only the Slot17 request, putting the enabled flag into Param1 and returning
        /// Level0. Every other request returns Level3.
        /// </summary>
        public override short GetElementStatus(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo info, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            short RETVAL = 0;
            RETVAL = __context.Visuelembase.ElementInfo2.Level3;
            if (__context.Visuelembase.ElementInfo2.Slot17 == info.RequestedInfo)
            {
                info.Param1 = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.BOOL_TO_DWORD(dynamicStateCopy.IsEnabled) & 4294967295;
                RETVAL = __context.Visuelembase.ElementInfo2.Level0;
            }
            return RETVAL;
        }

        /// <summary>
        /// Handles a command that names a child row through path. path[level] must equal endIndex,
        /// and path[level + 1] is the row, with 0 for the box. Accepted rows set HoverIndex, and
        /// list rows also set PendingIndex to the row minus 1.
        /// </summary>
        public virtual long HandleArrayEvent(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState oldState, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState newState, short[] path, short startIndex, short endIndex, short level, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            long RETVAL = 0;
            short nIndex = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle Rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry Position = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            if (path[(int)level] == endIndex)
            {
                if (IsBuildReady(GlobalContext))
                {
                    nIndex = path[level + 1];
                    // Rows 0 to VisibleRows + 1 first record the surrounding rectangle. The box is
                    // always accepted, but list rows only while the list is open; for a closed
                    // list the result of CalculateElementBounds is returned.
                    if (nIndex >= 0 && nIndex <= VisibleRows + 1)
                    {
                        newState.Element = this;
                        RETVAL = __context.Visuelembase.CalculateElementBounds(ClientData, newState, (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)GetSurroundingRect(GlobalContext), startIndex, endIndex, level, GlobalContext) & 4294967295;
                        if (nIndex == 0)
                        {
                            __context.Visuelembase.ComputeBounds(baseRect, area, GlobalContext);
                            Rect = __context.Visuelembase.ComputeQuadBounds(area, GlobalContext);
                            __context.Visuelembase.CalculateElementBounds(ClientData, newState, Rect, nIndex, nIndex, (short)(level + 1), GlobalContext);
                            HoverIndex = nIndex;
                            RETVAL = __context.Visuelembase.InputActions.CodeAltZero & 4294967295;
                        }
                        else if (nIndex > 0 && IsSelected)
                        {
                            Position = GetItemRect((short)(nIndex - 1), GlobalContext);
                            __context.Visuelembase.ComputeBounds(Position, area, GlobalContext);
                            Rect = __context.Visuelembase.ComputeQuadBounds(area, GlobalContext);
                            __context.Visuelembase.CalculateElementBounds(ClientData, newState, Rect, nIndex, nIndex, (short)(level + 1), GlobalContext);
                            HoverIndex = nIndex;
                            PendingIndex = nIndex;
                            PendingIndex--;
                            RETVAL = __context.Visuelembase.InputActions.CodeAltZero & 4294967295;
                        }
                    }
                    else if (nIndex > 0 && nIndex <= MaxIndex)
                    {
                        Position = GetItemRect((short)(nIndex - 1), GlobalContext);
                        __context.Visuelembase.ComputeBounds(Position, area, GlobalContext);
                        Rect = __context.Visuelembase.ComputeQuadBounds(area, GlobalContext);
                        __context.Visuelembase.CalculateElementBounds(ClientData, newState, Rect, nIndex, nIndex, (short)(level + 1), GlobalContext);
                        HoverIndex = nIndex;
                        PendingIndex = nIndex;
                        PendingIndex--;
                        RETVAL = __context.Visuelembase.InputActions.CodeAltZero & 4294967295;
                    }
                }
                else
                {
                    // When IsBuildReady fails, or the path addresses another element, the command
                    // is refused with CodeBetaOne.
                    RETVAL = __context.Visuelembase.InputActions.CodeBetaOne & 4294967295;
                }
            }
            else
            {
                RETVAL = __context.Visuelembase.InputActions.CodeBetaOne & 4294967295;
            }
            return RETVAL;
        }

        /// <summary>
        /// Releases each pool slot whose handle is not -1 and sets that handle to 0. It always
        /// returns false, and force does not change what happens.
        /// </summary>
        public virtual bool ReleaseClientData(bool force, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            bool RETVAL = false;
            if (!(ClientRegHandleA == -1))
            {
                __context.Visuelembase.Clients.Pool.ReleaseSlot(ClientRegHandleA, GlobalContext);
                ClientRegHandleA = 0;
            }
            if (!(ClientRegHandleB == -1))
            {
                __context.Visuelembase.Clients.Pool.ReleaseSlot(ClientRegHandleB, GlobalContext);
                ClientRegHandleB = 0;
            }
            return RETVAL;
        }

        /// <summary>
        /// Draws the Style 0 look. The outline uses the style's frame color, with hotColor as the
        /// fallback and white as the background, then the button area is rendered with IsSelected
        /// passed through.
        /// </summary>
        public virtual bool DrawSelectionFrame(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct clientArea, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry buttonRect, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            // The arguments are deep-copied, so the caller's area and rectangle stay untouched.
            clientArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)clientArea.__getDeepCopy(GlobalContext);
            buttonRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)buttonRect.__getDeepCopy(GlobalContext);
            bool RETVAL = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct cursorPPStruct = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            long hotColor = 4292137160;
            cursorPPStruct.Foreground = __context.Visuelembase.Clients.Style.GetColor(__context.Visuelemswincontrols.ElementStyleKeys.ElementFrameColor.GetString(), hotColor, null, GlobalContext) & 4294967295;
            cursorPPStruct.Background = __context.Visuelembase.Elements.ColorWhite & 4294967295;
            __context.Visuelembase.Clients.ElementFactory.DrawOutline(clientArea, true, ClientData, cursorPPStruct, false, GlobalContext);
            __context.Visuelembase.ComputeBounds(buttonRect, area, GlobalContext);
            __context.Visuelembase.Clients.ElementFactory.RenderControlState(area, IsSelected, true, false, true, ClientData, fillStyle, false, GlobalContext);
            return RETVAL;
        }

        /// <summary>
        /// Reports whether navigation may run. It requires the element's IsVisible and IsEnabled
        /// flags to be false and an input handler to exist. Because io is null here, the result is
        /// true whenever those three conditions hold.
        /// </summary>
        public virtual bool IsBuildReady(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            bool RETVAL = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput io = null;
            if ((!(dynamicStateCopy.IsVisible)) && (!(dynamicStateCopy.IsEnabled)) && (!(inputHandler == __context.Visuelembase.Elements.Null)))
            {
                if ((!(io == __context.Visuelembase.Elements.Null)) && (ElementInfoValue >= 0))
                {
                    RETVAL = false == (io.GetElementInfo(ClientData, this, ElementInfoValue, GlobalContext) == __context.Visuinputs.FieldGroupAccess.Start);
                }
                else
                {
                    RETVAL = true;
                }
            }
            return RETVAL;
        }

        /// <summary>
        /// Draws the Style 8 look. The whole box is filled with selectedColor, then the button is
        /// filled with activeColor while the list is open and with selectedColor otherwise.
        /// </summary>
        public virtual bool DrawSelectionBorder(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct clientArea, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry buttonRect, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            clientArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)clientArea.__getDeepCopy(GlobalContext);
            buttonRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)buttonRect.__getDeepCopy(GlobalContext);
            bool RETVAL = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct ePaint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct PAStruct = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            PAStruct.Background = selectedColor & 4294967295;
            PAStruct.Foreground = selectedColor & 4294967295;
            ClientData.GlobalData.DrawingContext.DrawEllipse(clientArea, 0, ePaint, PAStruct, true, ClientData, ClientData.PaintBuffer, GlobalContext);
            __context.Visuelembase.ComputeBounds(buttonRect, area, GlobalContext);
            if (IsSelected)
            {
                PAStruct.Background = activeColor & 4294967295;
                PAStruct.Foreground = activeColor & 4294967295;
            }
            else
            {
                PAStruct.Background = selectedColor & 4294967295;
                PAStruct.Foreground = selectedColor & 4294967295;
            }
            ClientData.GlobalData.DrawingContext.DrawEllipse(area, 0, ePaint, PAStruct, true, ClientData, ClientData.PaintBuffer, GlobalContext);
            return RETVAL;
        }

        public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// Returns the rectangle of list row number row, counted from 0. The rows start 2 pixels
        /// below the box, are inset by LeftPadding and leave ItemWidth free on the right. Row
        /// height is the box height, so with Top 20 and Height 31, row 2 starts at 20 + 31 + 2 + 62
        /// = 115. A row greater than VisibleRows returns the box.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry GetItemRect(short row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry RETVAL = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry Rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry Frame = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            if (row > VisibleRows)
            {
                Rect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)baseRect.__getDeepCopy(GlobalContext);
            }
            else
            {
                Frame = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)baseRect.__getDeepCopy(GlobalContext);
                Frame.Top = (short)((Frame.Top + baseRect.Height) + 2);
                Frame.Left = (short)(Frame.Left + LeftPadding);
                Frame.Width = (short)(baseRect.Width - ItemWidth - LeftPadding - 2);
                Rect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)Frame.__getDeepCopy(GlobalContext);
                Rect.Top = (short)(Rect.Top + (row * Rect.Height));
            }
            RETVAL = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)Rect.__getDeepCopy(GlobalContext);
            return RETVAL;
        }

        /// <summary>
        /// Handles mouse events while the element's state flags allow it. Mouse-down opens the
        /// list, closes it or picks a row, and mouse-up reports a changed selection. Events the
        /// list did not use go to the scroll bar, and clicks on the box are also forwarded to
        /// inputHandler. The return value says whether the event was used.
        /// </summary>
        public override bool HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent inputEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            bool RETVAL = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint p = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            int i = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry ItemPos = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            bool cookieColumnPresent = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform oldCookie = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform tempCookie = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput io = inputHandler;
            PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC pwGenericAccessOwner = null;
            int itemValue = 0;
            RETVAL = false;
            if (false == dynamicStateCopy.IsVisible && false == dynamicStateCopy.IsEnabled)
            {
                p = __context.Visuelembase.GetEventPosition((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent, GlobalContext);
                // While the scroll bar is tracking a drag, the element ignores the event so that
                // the scroll bar keeps it.
                if (ScrollBarVisible)
                {
                    pwGenericAccessOwner = (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)scrollBar;
                    if (ClientData.InputData.Router.IsTracked(pwGenericAccessOwner, GlobalContext))
                    {
                        RETVAL = false;
                        return RETVAL;
                    }
                }
                if (((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent).Kind == __context.Cmpvisuhandler.HandlerConstants.EventMouseDown)
                {
                    // The saved draw state is applied only when the current state has no
                    // transform, so the point is transformed exactly once.
                    oldCookie = ClientData.GlobalData.DrawingContext.GetDrawState(GlobalContext);
                    if (false == oldCookie.HasTransform(GlobalContext))
                    {
                        cookieColumnPresent = hitState.HasTransform(GlobalContext);
                    }
                    if (cookieColumnPresent)
                    {
                        ClientData.GlobalData.DrawingContext.ApplyDrawState(hitState, GlobalContext);
                    }
                    p = ClientData.GlobalData.DrawingContext.TransformPoint(p, GlobalContext);
                    if (cookieColumnPresent)
                    {
                        ClientData.GlobalData.DrawingContext.ApplyDrawState(tempCookie, GlobalContext);
                    }
                    __context.Visuelembase.ComputeBounds(baseRect, area, GlobalContext);
                    // A click on the closed box opens the list.
                    if (false == IsSelected)
                    {
                        if (__context.Visuelembase.IsPointInShape(p, area, GlobalContext))
                        {
                            IsSelected = true;
                            RETVAL = true;
                            SelectionChanged = true;
                        }
                    }
                    else
                    {
                        // In an open list, a click on the box or outside innerRect closes it and
                        // resets HoverCount.
                        if (__context.Visuelembase.IsPointInShape(p, area, GlobalContext))
                        {
                            IsSelected = false;
                            HoverCount = 0;
                            RETVAL = true;
                            SelectionChanged = true;
                        }
                        else if (false == __context.Visuelembase.IsPointInShape(p, innerRect, GlobalContext))
                        {
                            IsSelected = false;
                            HoverCount = 0;
                            RETVAL = true;
                            SelectionChanged = true;
                        }
                        else if ((!(variableBinding == __context.Visuelembase.Elements.Null)) && ((false == ScrollBarVisible) || (false == __context.Visuelembase.IsPointInShape(p, scrollBar.elementBounds, GlobalContext))))
                        {
                            ItemPos = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)baseRect.__getDeepCopy(GlobalContext);
                            // Rows are tested from 2 pixels below the box in steps of RowHeight,
                            // matching the row positions drawn outside Style 8. A shown scroll bar
                            // reduces the width by the box height minus 4.
                            ItemPos.Top = (short)((ItemPos.Top + ItemPos.Height) + 2);
                            ItemPos.Height = RowHeight;
                            if (ScrollBarVisible)
                            {
                                ItemPos.Width = (short)(ItemPos.Width - (baseRect.Height - 4));
                            }
                            for (i = FirstVisibleRow; !(i > LastVisibleRow); i++)
                            {
                                __context.Visuelembase.ComputeBounds(ItemPos, area, GlobalContext);
                                itemValue = i;
                                if ((rangeSettings.IsActive) && (!(IndexMap == __context.Visuelembase.Elements.Null)))
                                {
                                    itemValue = IndexMap[i];
                                }
                                // A hit row writes its value, which is the IndexMap entry while
                                // the range is active, and closes the list.
                                if (__context.Visuelembase.IsPointInShape(p, area, GlobalContext))
                                {
                                    variableBinding.SetValue((float)itemValue, GlobalContext);
                                    RETVAL = true;
                                    IsSelected = false;
                                    SelectionChanged = true;
                                }
                                else if (itemValue == PendingIndex)
                                {
                                    variableBinding.SetValue((float)itemValue, GlobalContext);
                                    IsSelected = false;
                                    HoverIndex = 0;
                                    PendingIndex = -1;
                                    HoverCount = 0;
                                }
                                ItemPos.Top = (short)(ItemPos.Top + ItemPos.Height);
                            }
                            // Any click on the row area closes the list, even when it hits no row.
                            IsSelected = false;
                        }
                    }
                }
                else if (((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent).Kind == __context.Cmpvisuhandler.HandlerConstants.EventMouseUp)
                {
                    // Mouse-up reports the change made on mouse-down once and then clears the
                    // flag.
                    if (SelectionChanged)
                    {
                        RETVAL = true;
                        SelectionChanged = false;
                    }
                    // A closed list stops receiving redraw callbacks.
                    if (false == IsSelected)
                    {
                        __context.Visuelembase.Clients.ActiveHandler.RemoveRedrawRegion(ClientData, GlobalContext);
                    }
                }
                // Events not used by the list go to the scroll bar while the list is open, under
                // the same transform handling as above.
                if (ScrollBarVisible && (false == RETVAL) && IsSelected)
                {
                    oldCookie = ClientData.GlobalData.DrawingContext.GetDrawState(GlobalContext);
                    if (false == oldCookie.HasTransform(GlobalContext))
                    {
                        cookieColumnPresent = hitState.HasTransform(GlobalContext);
                    }
                    if (cookieColumnPresent)
                    {
                        ClientData.GlobalData.DrawingContext.ApplyDrawState(hitState, GlobalContext);
                    }
                    RETVAL = scrollBar.HandleInput((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent, GlobalContext);
                    if (cookieColumnPresent)
                    {
                        ClientData.GlobalData.DrawingContext.ApplyDrawState(tempCookie, GlobalContext);
                    }
                }
                // A click on the box is always passed on to inputHandler when ElementInfoValue is
                // not negative.
                __context.Visuelembase.ComputeBounds(baseRect, area, GlobalContext);
                if (__context.Visuelembase.IsPointInShape(p, area, GlobalContext))
                {
                    if (false == (io == __context.Visuelembase.Elements.Null))
                    {
                        if (false == (ElementInfoValue < 0))
                        {
                            io.HandleMouseEvent((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent, ClientData, this, ElementInfoValue, GlobalContext);
                        }
                    }
                }
            }
            return RETVAL;
        }

        /// <summary>
        /// Draws the drop arrow as a filled three-point shape in the button. Its size is w = Height
        /// / 5 - 1, and it is centered across the width. For Left 179, Top 20 and 31 by 31, w is 5
        /// and the points are (189,33), (194,38) and (199,33).
        /// </summary>
        public virtual bool DrawArrowButtons(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry buttonRect, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            buttonRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)buttonRect.__getDeepCopy(GlobalContext);
            bool RETVAL = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct Arrow = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] ArrowVertArray = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[3];
            ArrowVertArray[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            ArrowVertArray[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            ArrowVertArray[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            short w = 0;
            short h = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct iePa = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct pa = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            w = (short)((buttonRect.Height / 5) - 1);
            h = (short)(buttonRect.Left + ((buttonRect.Width - (w * 2)) / 2));
            ArrowVertArray[0].X = h;
            ArrowVertArray[0].Y = (short)((buttonRect.Top + (buttonRect.Height / 2)) - (w / 2));
            ArrowVertArray[1].X = (short)(h + w);
            ArrowVertArray[1].Y = (short)(ArrowVertArray[0].Y + w);
            ArrowVertArray[2].X = (short)(h + (w * 2));
            ArrowVertArray[2].Y = ArrowVertArray[0].Y;
            // Flags gives the number of points in Items.
            Arrow.Flags = 3;
            Arrow.Items = ArrowVertArray;
            ClientData.GlobalData.DrawingContext.DrawLineSegment(Arrow, GlobalContext);
            // Style 8 fills the arrow with fill style 2 and one fixed color, and the other styles
            // fill it with another fixed color.
            if (Style == 8)
            {
                pa.Background = 4293322470;
                pa.Foreground = 4293322470;
                iePa.Style = 2;
                ClientData.GlobalData.DrawingContext.DrawCurve(Arrow, 1, iePa, pa, true, true, ClientData, ClientData.PaintBuffer, GlobalContext);
            }
            else
            {
                pa.Background = 4278190080;
                pa.Foreground = 4278190080;
                ClientData.GlobalData.DrawingContext.DrawCurve(Arrow, 0, iePa, pa, true, true, ClientData, ClientData.PaintBuffer, GlobalContext);
            }
            return RETVAL;
        }

        /// <summary>
        /// Resolves the look from the style once, and only while IsInitialized holds and the bounds
        /// are non-zero. It sets colors, the font and alignment, row and image metrics, the value
        /// range, the scroll bar and baseRect. It then clears IsInitialized, so later calls do
        /// nothing until __init runs again.
        /// </summary>
        public override bool AttachVisualisation(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            bool RETVAL = false;
            long hotColor = 4292137160;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString strTextName = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString iecStrData = null;
            bool useDefaultFont = false;
            if (IsInitialized && (Bounds.Height != 0) && (Bounds.Width != 0))
            {
                Visualisation = visualisation;
                // strTextName refers to the same object as dataText, so each later __MOVE into
                // dataText changes the default value passed to the next style lookup.
                strTextName = dataText;
                Style = __context.Visuelembase.GetStyleIndex(GlobalContext);
                fillColor = __context.Visuelembase.Clients.Style.GetColor(__context.Visuelemswincontrols.ElementStyleKeys.ElementControlColor.GetString(), hotColor, null, GlobalContext) & 4294967295;
                // Style 8 takes its box, band and selection colors from the style, each with its
                // own fallback. Other styles derive the button colors from fillColor.
                if (Style == 8)
                {
                    selectedColor = __context.Visuelembase.Clients.Style.GetColor(__context.Visuelemswincontrols.ElementStyleKeys.ElementComboBoxIntegerBoxColor.GetString(), (System.Int64)(4283453520), null, GlobalContext) & 4294967295;
                    fillStyle.First = selectedColor & 4294967295;
                    focusColor = __context.Visuelembase.Clients.Style.GetColor(__context.Visuelemswincontrols.ElementStyleKeys.ElementComboBoxIntegerListFirstColor.GetString(), (System.Int64)(4293322470), null, GlobalContext) & 4294967295;
                    hoverColor = __context.Visuelembase.Clients.Style.GetColor(__context.Visuelemswincontrols.ElementStyleKeys.ElementComboBoxIntegerListSecondColor.GetString(), (System.Int64)(4290690750), null, GlobalContext) & 4294967295;
                    activeColor = __context.Visuelembase.Clients.Style.GetColor(__context.Visuelemswincontrols.ElementStyleKeys.ElementComboBoxIntegerSelectionColor.GetString(), (System.Int64)(4278252543), null, GlobalContext) & 4294967295;
                }
                else
                {
                    fillStyle.First = fillColor & 4294967295;
                    fillStyle.Second = __context.Visuelembase.ColorAdd(fillColor, 158, GlobalContext) & 4294967295;
                    fillStyle.Third = __context.Visuelembase.ColorAdd(fillColor, 98, GlobalContext) & 4294967295;
                }
                useDefaultFont = true;
                // A state block with StateCode 1 replaces the style font and alignment with its
                // own layout.
                if (UseStateBlock)
                {
                    if (stateBlock.StateCode == 1)
                    {
                        styleState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)stateBlock.Layout.__getDeepCopy(GlobalContext);
                        useDefaultFont = false;
                    }
                }
                if (useDefaultFont)
                {
                    styleState.Format = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)__context.Visuelembase.Clients.Style.GetFont(__context.Visuelemswincontrols.ElementStyleKeys.FontStandard.GetString(), (PELTELOR.ElreVia.VisuGenerated.IVisuStructFont)fontSettings, null, GlobalContext);
                    strTextName = dataText;
                    dataText.__MOVE(__GlobalContext.LeftAlign);
                    iecStrData = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(__context.Visuelembase.Clients.Style.GetString(__context.Visuelemswincontrols.ElementStyleKeys.ComboBoxIntegerHorizontalAlignment.GetString(), strTextName.GetString(), null, GlobalContext));
                    // Horizontal alignment maps LEFT to 0 and RIGHT to 2; any other string gives
                    // 1.
                    if (iecStrData.Equals("LEFT"))
                    {
                        styleState.FontStyle = 0;
                    }
                    else if (iecStrData.Equals("RIGHT"))
                    {
                        styleState.FontStyle = 2;
                    }
                    else
                    {
                        styleState.FontStyle = 1;
                    }
                    dataText.__MOVE(__GlobalContext.VCenterAlign);
                    iecStrData = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(__context.Visuelembase.Clients.Style.GetString(__context.Visuelemswincontrols.ElementStyleKeys.ComboBoxIntegerVerticalAlignment.GetString(), strTextName.GetString(), null, GlobalContext));
                    // Vertical alignment maps TOP to 0 and BOTTOM to 8; any other string gives 4.
                    // These values are ORed with the horizontal value when text is drawn.
                    if (iecStrData.Equals("TOP"))
                    {
                        styleState.FontSize = 0;
                    }
                    else if (iecStrData.Equals("BOTTOM"))
                    {
                        styleState.FontSize = 8;
                    }
                    else
                    {
                        styleState.FontSize = 4;
                    }
                }
                styleCopy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)styleState.__getDeepCopy(GlobalContext);
                if (Style == 8)
                {
                    styleCopy.Format.Color = __context.Visuelembase.Clients.Style.GetColor(__context.Visuelemswincontrols.ElementStyleKeys.FontDefaultBrightColor.GetString(), (System.Int64)(4294967295), null, GlobalContext) & 4294967295;
                }
                rowColor.Background = __context.Visuelembase.Clients.Style.GetColor(__context.Visuelemswincontrols.ElementStyleKeys.ElementFrameColor.GetString(), hotColor, null, GlobalContext) & 4294967295;
                rowColor.Foreground = rowColor.Background & 4294967295;
                // Rows come from the style (default 10) unless the state block is used and
                // SecondIndex is not -1.
                if (false == UseStateBlock)
                {
                    VisibleRows = (short)PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__context.Visuelembase.Clients.Style.GetDINT(__context.Visuelemswincontrols.ElementStyleKeys.ComboBoxIntegerVisibleRows.GetString(), (System.Int32)(10), null, GlobalContext));
                }
                else
                {
                    if (comboBoxSettings.SecondIndex == -1)
                    {
                        VisibleRows = (short)PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__context.Visuelembase.Clients.Style.GetDINT(__context.Visuelemswincontrols.ElementStyleKeys.ComboBoxIntegerVisibleRows.GetString(), (System.Int32)(10), null, GlobalContext));
                    }
                    else
                    {
                        VisibleRows = (short)comboBoxSettings.SecondIndex;
                    }
                }
                if (rangeSettings.IsEnabled)
                {
                    // An inverted range is corrected by raising Maximum to Minimum, so Minimum 7
                    // with Maximum 3 becomes 7..7.
                    if (rangeSettings.Maximum < rangeSettings.Minimum)
                    {
                        rangeSettings.Maximum = rangeSettings.Minimum;
                    }
                    FirstIndex = rangeSettings.Minimum;
                    LastIndex = rangeSettings.Maximum;
                }
                else
                {
                    FirstIndex = 0;
                    LastIndex = MaxIndex;
                }
                FirstVisibleRow = FirstIndex;
                // Rows are clamped to the number of values, so the range 3..7 gives at most 5 rows
                // even when the style asks for 10.
                if (((LastIndex - FirstIndex) + 1) < VisibleRows)
                {
                    VisibleRows = (short)((LastIndex - FirstIndex) + 1);
                }
                if (false == UseStateBlock)
                {
                    // Row height is the style value plus 1, 31 for the default 30, or FirstIndex
                    // plus 1 from the state block.
                    RowHeight = (short)(1 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__context.Visuelembase.Clients.Style.GetDINT(__context.Visuelemswincontrols.ElementStyleKeys.ComboBoxIntegerHeightRows.GetString(), (System.Int32)(30), null, GlobalContext)));
                }
                else
                {
                    if (comboBoxSettings.FirstIndex == -1)
                    {
                        RowHeight = (short)(1 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__context.Visuelembase.Clients.Style.GetDINT(__context.Visuelemswincontrols.ElementStyleKeys.ComboBoxIntegerHeightRows.GetString(), (System.Int32)(30), null, GlobalContext)));
                    }
                    else
                    {
                        RowHeight = (short)(comboBoxSettings.FirstIndex + 1);
                    }
                }
                if (false == UseStateBlock)
                {
                    ItemWidth = (short)(1 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__context.Visuelembase.Clients.Style.GetDINT(__context.Visuelemswincontrols.ElementStyleKeys.ComboBoxIntegerImageWidth.GetString(), (System.Int32)(30), null, GlobalContext)));
                }
                else
                {
                    if (comboBoxSettings.FourthIndex == -1)
                    {
                        ItemWidth = (short)(1 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__context.Visuelembase.Clients.Style.GetDINT(__context.Visuelemswincontrols.ElementStyleKeys.ComboBoxIntegerImageWidth.GetString(), (System.Int32)(30), null, GlobalContext)));
                    }
                    else
                    {
                        ItemWidth = (short)(comboBoxSettings.FourthIndex + 1);
                    }
                }
                if (false == UseStateBlock)
                {
                    TopMargin = (short)(1 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__context.Visuelembase.Clients.Style.GetDINT(__context.Visuelemswincontrols.ElementStyleKeys.ComboBoxIntegerImageHeight.GetString(), (System.Int32)(30), null, GlobalContext)));
                }
                else
                {
                    if (comboBoxSettings.ThirdIndex == -1)
                    {
                        TopMargin = (short)(1 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__context.Visuelembase.Clients.Style.GetDINT(__context.Visuelemswincontrols.ElementStyleKeys.ComboBoxIntegerImageHeight.GetString(), (System.Int32)(30), null, GlobalContext)));
                    }
                    else
                    {
                        TopMargin = (short)(comboBoxSettings.ThirdIndex + 1);
                    }
                }
                if (false == UseStateBlock)
                {
                    LeftPadding = (short)PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__context.Visuelembase.Clients.Style.GetDINT(__context.Visuelemswincontrols.ElementStyleKeys.ComboBoxIntegerImageOffset.GetString(), (System.Int32)(10), null, GlobalContext));
                }
                else
                {
                    if (comboBoxSettings.FifthIndex == -1)
                    {
                        LeftPadding = (short)PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__context.Visuelembase.Clients.Style.GetDINT(__context.Visuelemswincontrols.ElementStyleKeys.ComboBoxIntegerImageOffset.GetString(), (System.Int32)(10), null, GlobalContext));
                    }
                    else
                    {
                        // LeftPadding, unlike the other metrics, takes FifthIndex without adding
                        // 1.
                        LeftPadding = comboBoxSettings.FifthIndex;
                    }
                }
                // The scroll bar is needed when the range holds more values than rows. With 0..20
                // and 10 rows, it runs from 0 to 20 - 10 + 1 = 11.
                if (VisibleRows < ((LastIndex - FirstIndex) + 1))
                {
                    ScrollBarVisible = true;
                }
                if (ScrollBarVisible)
                {
                    scrollBar.minimumValue = (float)(float)FirstIndex;
                    scrollBar.maximumValue = (float)((LastIndex - VisibleRows) + 1);
                    ScrollBarWidth = comboBoxSettings.Threshold;
                    scrollBar.orientation.StartIndex = 1;
                    scrollBar.orientation.StepCount = 0;
                    scrollBar.positionBinding = firstVisibleRowVariable;
                    firstVisibleRowVariable.SetEnabled(true, GlobalContext);
                    firstVisibleRowVariable.SetVariable("m_ifirstvisiblerow", this, GlobalContext);
                    firstVisibleRowVariable.Counter = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(1) & 4294967295;
                    pageSizeVariable.SetEnabled(true, GlobalContext);
                    pageSizeVariable.SetVariable("m_ipagesize", this, GlobalContext);
                    pageSizeVariable.Counter = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(1) & 4294967295;
                    scrollBar.stepBinding = pageSizeVariable;
                    scrollBar.Initialize(visualisation, GlobalContext);
                }
                dataText.__MOVE(__GlobalContext.TrueText);
                iecStrData = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(__context.Visuelembase.Clients.Style.GetString(__context.Visuelemswincontrols.ElementStyleKeys.ComboBoxIntegerGrayBackground.GetString(), strTextName.GetString(), null, GlobalContext));
                // baseRect is the closed box. Without a state block, its height is the style row
                // height plus 1, whatever the element's bound height.
                baseRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)Bounds.__getDeepCopy(GlobalContext);
                if (false == UseStateBlock)
                {
                    baseRect.Height = (short)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__context.Visuelembase.Clients.Style.GetDINT(__context.Visuelemswincontrols.ElementStyleKeys.ComboBoxIntegerHeightRows.GetString(), (System.Int32)(30), null, GlobalContext)) + 1);
                }
                // A handle of -1 becomes 0 when clients are enabled, and ReleaseClientData will
                // then release it.
                if ((ClientRegHandleA == -1) && __context.Visuelembase.Clients.IsEnabled)
                {
                    ClientRegHandleA = 0;
                }
                if ((ClientRegHandleB == -1) && __context.Visuelembase.Clients.IsEnabled)
                {
                    ClientRegHandleB = 0;
                }
                IsStatic = false;
                // Clearing IsInitialized keeps later Initialize calls from redoing this setup.
                IsInitialized = false;
            }
            return RETVAL;
        }
    }
}
