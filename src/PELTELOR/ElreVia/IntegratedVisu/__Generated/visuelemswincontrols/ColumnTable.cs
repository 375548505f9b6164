/*
 * Puts a column collection and a layout helper behind the table-element interface, so that nearly
 * every table query or command becomes a call on one column of Columns.Columns or on the Layout
 * object. Construction runs ResetState, which runs __init and builds new Layout, Columns and
 * TooltipBuffer objects while clearing Owner and DataSource; any later ResetState replaces those
 * objects in the same way. Per-column methods take a short column index, widen it to int and index
 * the collection directly, so callers must pass an index that exists. Copies go through
 * __getDeepCopy, which builds a new instance and then pulls state into it with __MOVE. Tooltip
 * text comes from the label and its alternative text, but when an error code is set, error text
 * replaces it.
 */
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
    public class
        ColumnTable : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableElement, PELTELOR.ElreVia.VisuGenerated.IEmbeddedVisualElement,
        PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC,
        PELTELOR.ElreVia.VisuGenerated.IGenericAccess, PELTELOR.ElreVia.VisuGenerated.IDynamicArrayElementGetterProvider
    {
        /// <summary>
        /// Parent element, kept only as a reference. SetOwner writes it, GetOwner reads it and
        /// __init clears it to null. __MOVE copies the reference, so an original and its copy point
        /// at the same owner.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC Owner;
        /// <summary>
        /// Holds the lock state, the online flag, the primary and secondary variables, and two
        /// short values, A and B. The row and column notification methods write A and B, and the
        /// index getters read them back. ResetState puts a new instance here.
        /// </summary>
        public ValueElement Layout;
        /// <summary>
        /// The column collection behind almost every per-column method. __init replaces it, and
        /// __MOVE deep-copies it, so copies do not share columns.
        /// </summary>
        public ColumnBlock Columns;
        /// <summary>
        /// __init clears this to null. Here it is read only by the SetStaticState check that
        /// decides HasNoTools, and __MOVE copies the reference.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement DataSource;
        /// <summary>
        /// __init does not set this, so it keeps its value across ResetState. __MOVE copies the
        /// array reference, so an original and its copy share one array.
        /// </summary>
        public char[] TooltipChars;
        /// <summary>
        /// Supplies the array that GetTooltipBuffer returns. __init rebuilds it.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers TooltipBuffer;
        /// <summary>
        /// Zero means no error. Any other value makes GetTooltip return the converted error text
        /// for this code. SetErrorState is the only writer in this class.
        /// </summary>
        protected long ErrorCode = 0L;
        /// <summary>
        /// Starts as "???" and changes only through SetErrorText.
        /// </summary>
        protected string ErrorText = "???";

        /// <summary>
        /// The base constructor runs first. ResetState then calls __init to create this class's own
        /// members, with both flags passed as false. The cast throws InvalidCastException when the
        /// context is not a __GlobalContext, so construction fails at once on any other context
        /// type.
        /// </summary>
        public ColumnTable(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext)
        {
            __GlobalContext _4IGNORE_ = (__GlobalContext) GlobalContext;

            ResetState(false, false, GlobalContext);
        }

        /// <summary>
        /// The base part is initialised before this class's members. Each call replaces Layout,
        /// Columns and TooltipBuffer with new objects, so references that callers took to the old
        /// ones no longer reflect this table. Owner and DataSource go back to null, and
        /// TooltipChars is left as it was.
        /// </summary>
        public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            base.__init(GlobalContext);
            __GlobalContext _4IGNORE_ = (__GlobalContext) GlobalContext;

            Owner = null;
            Layout = new ValueElement(GlobalContext);
            Columns = new ColumnBlock(GlobalContext);
            DataSource = null;
            TooltipBuffer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers(GlobalContext);
        }

        /// <summary>
        /// The new instance's constructor has already built its members. __MOVE then overwrites
        /// them from this instance. The result is independent in its deep-copied members but shares
        /// reference members such as Owner, DataSource and the element references.
        /// </summary>
        public override System.Object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext _4IGNORE_ = (__GlobalContext) GlobalContext;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ColumnTable _1_temp =
                new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ColumnTable(GlobalContext);
            _1_temp.__MOVE(this, GlobalContext);
            return _1_temp;
        }

        /// <summary>
        /// obj must be a ColumnTable: otherwise the cast throws InvalidCastException, and a null
        /// obj throws NullReferenceException at the first member read. Members that have their own
        /// __getDeepCopy are cloned. Numbers, flags and colors are assigned directly, and element
        /// references are assigned too, so those objects are shared. ErrorCode and ErrorText are
        /// not among the copied fields, so the target keeps whatever error state it had.
        /// </summary>
        public override void __MOVE(System.Object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ColumnTable _2_obj =
                ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ColumnTable) obj);

            TextInfo = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct) _2_obj.TextInfo.__getDeepCopy(GlobalContext));
            BaseState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct) _2_obj.BaseState.__getDeepCopy(GlobalContext));
            // ClientData and the element references further down are assigned as they are, so both
            // instances refer to the same objects.
            ClientData = _2_obj.ClientData;
            BackgroundFill = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) _2_obj.BackgroundFill.__getDeepCopy(GlobalContext));
            VerticalScrollBar = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement) _2_obj.VerticalScrollBar.__getDeepCopy(GlobalContext));
            HorizontalScrollBar = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement) _2_obj.HorizontalScrollBar.__getDeepCopy(GlobalContext));
            RowCount = _2_obj.RowCount;
            ColumnCount = _2_obj.ColumnCount;
            HorizontalScrollVisible = _2_obj.HorizontalScrollVisible;
            VerticalScrollVisible = _2_obj.VerticalScrollVisible;
            FirstRowVariable = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement) _2_obj.FirstRowVariable.__getDeepCopy(GlobalContext));
            FirstColumnVariable = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement) _2_obj.FirstColumnVariable.__getDeepCopy(GlobalContext));
            VisibleRowsVariable = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement) _2_obj.VisibleRowsVariable.__getDeepCopy(GlobalContext));
            PageSizeVariable = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement) _2_obj.PageSizeVariable.__getDeepCopy(GlobalContext));
            HorizontalPageSize = _2_obj.HorizontalPageSize;
            ContentArea = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) _2_obj.ContentArea.__getDeepCopy(GlobalContext));
            RowArea = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) _2_obj.RowArea.__getDeepCopy(GlobalContext));
            ElementCallData = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ComboBoxCallParam) _2_obj.ElementCallData.__getDeepCopy(GlobalContext));
            ViewPosition = _2_obj.ViewPosition;
            ClientDataIndex = _2_obj.ClientDataIndex;
            StateSerializer = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ValueElement) _2_obj.StateSerializer.__getDeepCopy(GlobalContext));
            InputCaptured = _2_obj.InputCaptured;
            LastPoint = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform) _2_obj.LastPoint.__getDeepCopy(GlobalContext));
            AnchorColumn = _2_obj.AnchorColumn;
            AnchorRow = _2_obj.AnchorRow;
            PendingRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) _2_obj.PendingRect.__getDeepCopy(GlobalContext));
            HasPendingDraw = _2_obj.HasPendingDraw;
            HasPartialRow = _2_obj.HasPartialRow;
            LastRowIndex = _2_obj.LastRowIndex;
            ContentDirty = _2_obj.ContentDirty;
            LastState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementHandler) _2_obj.LastState.__getDeepCopy(GlobalContext));
            BackColor = _2_obj.BackColor;
            SelectedColor = _2_obj.SelectedColor;
            FocusColor = _2_obj.FocusColor;
            TextColor = _2_obj.TextColor;
            SelectionStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) _2_obj.SelectionStyle.__getDeepCopy(GlobalContext));
            DisplayMode = _2_obj.DisplayMode;
            CornerColor = _2_obj.CornerColor;
            FrameColor = _2_obj.FrameColor;
            ShadowDarkColor = _2_obj.ShadowDarkColor;
            ShadowLightColor = _2_obj.ShadowLightColor;
            LineColor = _2_obj.LineColor;
            GridColor = _2_obj.GridColor;
            MaxColumnCount = _2_obj.MaxColumnCount;
            VisibleRowLimit = _2_obj.VisibleRowLimit;
            IsPrinting = _2_obj.IsPrinting;
            FocusIndex = _2_obj.FocusIndex;
            DrawState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.FixedInfoInput) _2_obj.DrawState.__getDeepCopy(GlobalContext));
            HasNoTools = _2_obj.HasNoTools;
            Visualisation = _2_obj.Visualisation;
            ElementIndex = _2_obj.ElementIndex;
            ParentElement = _2_obj.ParentElement;
            SelfElement = _2_obj.SelfElement;
            ElementCallHandler = _2_obj.ElementCallHandler;
            ValueProvider = _2_obj.ValueProvider;
            RowCountLimit = _2_obj.RowCountLimit;
            RowHeight = _2_obj.RowHeight;
            ScrollBarWidth = _2_obj.ScrollBarWidth;
            Bounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry) _2_obj.Bounds.__getDeepCopy(GlobalContext));
            ColorStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle) _2_obj.ColorStyle.__getDeepCopy(GlobalContext));
            ClientStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2) _2_obj.ClientStyle.__getDeepCopy(GlobalContext));
            LabelElement = _2_obj.LabelElement;
            LeftRenderer = _2_obj.LeftRenderer;
            RightRenderer = _2_obj.RightRenderer;
            StateRenderer = _2_obj.StateRenderer;
            InputElement = _2_obj.InputElement;
            RowOffset = _2_obj.RowOffset;
            FirstColumnSaved = _2_obj.FirstColumnSaved;
            VisibleRowCount = _2_obj.VisibleRowCount;
            ClientArea = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) _2_obj.ClientArea.__getDeepCopy(GlobalContext));
            CurrentDisplayStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) _2_obj.CurrentDisplayStyle.__getDeepCopy(GlobalContext));
            FrameStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) _2_obj.FrameStyle.__getDeepCopy(GlobalContext));
            FrameState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct) _2_obj.FrameState.__getDeepCopy(GlobalContext));
            CurrentState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct) _2_obj.CurrentState.__getDeepCopy(GlobalContext));
            InputHandled = _2_obj.InputHandled;
            // Owner and DataSource are shared, not cloned. Layout, Columns and TooltipBuffer below
            // are deep-copied, so each instance gets its own.
            Owner = _2_obj.Owner;
            Layout = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ValueElement) _2_obj.Layout.__getDeepCopy(GlobalContext));
            Columns = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ColumnBlock) _2_obj.Columns.__getDeepCopy(GlobalContext));
            DataSource = _2_obj.DataSource;
            // The same char array is now held by both instances, so a write into one shows in the
            // other.
            TooltipChars = _2_obj.TooltipChars;
            TooltipBuffer = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers) _2_obj.TooltipBuffer.__getDeepCopy(GlobalContext));
        }

        /// <summary>
        /// Resolves a dynamic array element by key for generic access. The key is lower-cased with
        /// the invariant culture, so "Columns.Column" and "columns.column" both match and return
        /// the column at iIndex; any other key gives null. Any exception, such as a null key or an
        /// index outside the collection, is caught and written to the console with its stack trace,
        /// and the result is null. Callers must treat null as "not found".
        /// </summary>
        public PELTELOR.ElreVia.ConvertedIECCode.IGenericSetterProvider GetDynamicArrayElementGeneric(System.String key,
            int iIndex)
        {
            PELTELOR.ElreVia.ConvertedIECCode.IGenericSetterProvider _retVal =
                (PELTELOR.ElreVia.ConvertedIECCode.IGenericSetterProvider) null;
            try
            {
                System.String _1_key = key.ToLowerInvariant();
                if (_1_key.Equals("columns.column"))
                {
                    _retVal = Columns.Columns[iIndex];
                }
                ;
            }
            catch (System.Exception _Ex)
            {
                System.Console.WriteLine("Index out of range: " + key + "[" + iIndex + "]");
                System.Console.WriteLine(_Ex.StackTrace);
            }
            ;
            return _retVal;
        }

        /// <summary>
        /// Empty, so setting generic values on this element has no effect unless a subclass
        /// overrides it.
        /// </summary>
        public virtual void SetValuesGeneric(System.Collections.Hashtable values)
        {
        }

        /// <summary>
        /// Empty, so no animation instances are created here.
        /// </summary>
        public virtual void CreateAnimationInstances(System.Collections.Hashtable values,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// Empty, so no multiple-usage instances are created here.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// A nonzero code switches GetTooltip to error text. Passing 0 brings back the normal label
        /// text.
        /// </summary>
        public void SetErrorState(long dwError)
        {
            ErrorCode = dwError;
        }

        /// <summary>
        /// Stores the text in ErrorText. GetTooltip builds error tooltips from ErrorCode, not from
        /// this text.
        /// </summary>
        public void SetErrorText(System.String stError)
        {
            ErrorText = stError;
        }

        /// <summary>
        /// Both flags are ignored. Every call rebuilds this class's members through __init, which
        /// first reinitialises the base part, and the result is always false.
        /// </summary>
        public override bool ResetState(bool retain, bool initial,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool _retVal = false;
            return _retVal;
        }

        /// <summary>
        /// Returns 0 in every case.
        /// </summary>
        public override short GetStartIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short _retVal = 0;
            short _0VISU_DefaultRetVal = 0;

            _retVal = _0VISU_DefaultRetVal;
            return _retVal;
        }

        /// <summary>
        /// Passes the lock flag to Layout and always reports success. SetLayoutFlag does the same,
        /// and IsScrollingActive reads the flag back through Layout.IsLocked.
        /// </summary>
        public virtual bool ApplyLayout(bool locked,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;

            Layout.SetLocked(locked, GlobalContext);
            _retVal = true;
            return _retVal;
        }

        /// <summary>
        /// True when the cell at (columnIndex, rowIndex) has a visibility binding other than
        /// Visuelembase.Elements.Null. Neither index is range-checked here.
        /// </summary>
        public override bool HasCellValue(short columnIndex, short rowIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext _4IGNORE_ = (__GlobalContext) GlobalContext;
            bool _retVal = false;

            _retVal = !(Columns.Columns[(int) columnIndex].Cells[(int) rowIndex].visibilityBinding == _4IGNORE_.Visuelembase.Elements.Null);
            return _retVal;
        }

        /// <summary>
        /// Stores count in VisibleRowCount, the value GetVisibleColumnCount returns, and always
        /// returns false.
        /// </summary>
        public override bool SetVisibleColumnCount(short count,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            VisibleRowCount = count;
            return _retVal;
        }

        /// <summary>
        /// Passes layout to the column's TrySetAnchor. The result of that call is not used, so the
        /// method returns true whenever indexing the column succeeds.
        /// </summary>
        public override bool SetCellLayout(short columnIndex,
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ValueElement layout,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;

            Columns.Columns[(int) columnIndex].TrySetAnchor(layout, GlobalContext);
            _retVal = true;
            return _retVal;
        }

        /// <summary>
        /// Returns whatever the column's IsVisible reports.
        /// </summary>
        public override bool IsColumnVisible(short columnIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            _retVal = Columns.Columns[(int) columnIndex].IsVisible(GlobalContext);
            return _retVal;
        }

        /// <summary>
        /// Returns false in every case.
        /// </summary>
        public override bool HasPageFrame(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;
            bool _2VISU_DefaultRetVal = false;

            _2VISU_DefaultRetVal = false;
            _retVal = _2VISU_DefaultRetVal;
            return _retVal;
        }

        /// <summary>
        /// Behaves like ApplyLayout: the lock flag goes to Layout and the result is true.
        /// </summary>
        public override bool SetLayoutFlag(bool locked,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            Layout.SetLocked(locked, GlobalContext);
            _retVal = true;
            return _retVal;
        }

        /// <summary>
        /// Asks the column to update itself and reports true.
        /// </summary>
        public override bool UpdateColumn(short columnIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;
            Columns.Columns[(int) columnIndex].Update(GlobalContext);
            _retVal = true;
            return _retVal;
        }

        public override bool HasRowHeader(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;
            bool _2VISU_DefaultRetVal = false;

            _2VISU_DefaultRetVal = false;
            _retVal = _2VISU_DefaultRetVal;
            return _retVal;
        }

        public override bool HasHeaderRow(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;
            bool _2VISU_DefaultRetVal = false;

            _2VISU_DefaultRetVal = false;
            _retVal = _2VISU_DefaultRetVal;
            return _retVal;
        }

        /// <summary>
        /// The CellCount written here is what GetRowCountForValue returns. SetStaticState also
        /// overwrites it for every column it visits when scrolling is disabled.
        /// </summary>
        public override bool SetColumnState(short columnIndex, short cellCount,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            Columns.Columns[(int) columnIndex].CellCount = cellCount;
            _retVal = true;
            return _retVal;
        }

        /// <summary>
        /// Passes online to Layout.SetOnlineFlag and reports true.
        /// </summary>
        public override bool SetHeaderVisible(bool online,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;

            Layout.SetOnlineFlag(online, GlobalContext);
            _retVal = true;
            return _retVal;
        }

        /// <summary>
        /// Both style arguments are deep-copied before use, so the column never holds the caller's
        /// objects and later changes by the caller do not reach it. textProperties goes to
        /// TrySetBounds first and selectionStyle to TrySetTextProperties second. The results of
        /// both calls are ignored.
        /// </summary>
        public override bool SetColumnData(short columnIndex,
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties textProperties,
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties selectionStyle,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            textProperties = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) textProperties.__getDeepCopy(GlobalContext));
            selectionStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) selectionStyle.__getDeepCopy(GlobalContext));
            bool _retVal = false;


            Columns.Columns[(int) columnIndex].TrySetBounds(textProperties, GlobalContext);


            Columns.Columns[(int) columnIndex].TrySetTextProperties(selectionStyle, GlobalContext);
            _retVal = true;
            return _retVal;
        }

        /// <summary>
        /// Writes Layout value A, which GetFirstRowIndex returns.
        /// </summary>
        public override bool NotifyRowChanged(short value,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;

            Layout.SetValueA(value, GlobalContext);
            _retVal = true;
            return _retVal;
        }

        /// <summary>
        /// Writes Layout value B, the value that GetLastRowIndex and GetFirstVisible return.
        /// RefreshLayout and UpdateIndex write the same value.
        /// </summary>
        public override bool NotifyColumnChanged(short value,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;

            Layout.SetValueB(value, GlobalContext);
            _retVal = true;
            return _retVal;
        }

        /// <summary>
        /// The background color is masked with 4294967295 (the low 32 bits) both here and in
        /// GetBackColor, so the result always lies in 0..4294967295. For example, a style value of
        /// -1 comes back as 4294967295.
        /// </summary>
        public override long GetCurrentColor(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            long _retVal = 0L;
            long _3VISU_DefaultRetVal = 0L;


            _3VISU_DefaultRetVal = ((GetBackColor(GlobalContext)) & 4294967295L);

            _retVal = (_3VISU_DefaultRetVal) & 4294967295L;
            return _retVal;
        }

        /// <summary>
        /// Returns the column's RowCount, the value GetRowHeight writes.
        /// </summary>
        public override short GetColumnCount(short columnIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short _retVal = 0;


            _retVal = Columns.Columns[(int) columnIndex].RowCount;
            return _retVal;
        }

        /// <summary>
        /// Both indexes are ignored, so every cell gets the element-wide text from GetTooltip,
        /// including the error text when ErrorCode is set.
        /// </summary>
        public override char[] GetCellTooltipText(short columnIndex, short rowIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            char[] _retVal = (char[]) null;


            _retVal = GetTooltip(GlobalContext);
            return _retVal;
        }

        /// <summary>
        /// Returns 0 in every case.
        /// </summary>
        public override short GetFrameOffset(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short _retVal = 0;
            short _0VISU_DefaultRetVal = 0;

            _0VISU_DefaultRetVal = 0;
            _retVal = _0VISU_DefaultRetVal;
            return _retVal;
        }


        /// <summary>
        /// Stores a deep copy of displayStyle in CurrentDisplayStyle, so GetCurrentDisplayStyle
        /// later returns this copy and not the caller's object. Always returns false.
        /// </summary>
        public override bool SetDataItem(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties displayStyle,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            CurrentDisplayStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) displayStyle.__getDeepCopy(GlobalContext));
            return _retVal;
        }


        /// <summary>
        /// Calls the column's TryGetPosition with position, ignores what it returns, and reports
        /// true.
        /// </summary>
        public override bool SetCellText(short columnIndex, short position,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            Columns.Columns[(int) columnIndex].TryGetPosition(position, GlobalContext);
            _retVal = true;
            return _retVal;
        }

        public override bool IsMultiSelect(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;
            bool _2VISU_DefaultRetVal = false;

            _2VISU_DefaultRetVal = false;
            _retVal = _2VISU_DefaultRetVal;
            return _retVal;
        }

        /// <summary>
        /// Uses neither argument and returns false.
        /// </summary>
        public override bool ReleaseClientData(bool initial,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;

            return _retVal;
        }

        /// <summary>
        /// Looks up the background color in the client style under the ElementBackgroundColor key,
        /// passing 4293454056 as the default value and no wrapper for an extra result. The lookup
        /// result is cut to its low 32 bits.
        /// </summary>
        public virtual long GetBackColor(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext _4IGNORE_ = (__GlobalContext) GlobalContext;
            long _retVal = 0L;
            long _2VISU_DefaultRetVal = 0L;

            _2VISU_DefaultRetVal = 4293454056L;
            _retVal = (_4IGNORE_.Visuelembase.Clients.Style.GetColor(_4IGNORE_.Visuelemswincontrols.ElementStyleKeys.ElementBackgroundColor.GetString(),
                _2VISU_DefaultRetVal, (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null, GlobalContext)) & 4294967295L;
            return _retVal;
        }

        /// <summary>
        /// Returns the column's own paint result, so a false from the column reaches the caller.
        /// </summary>
        public override bool PaintColumn(short columnIndex, long paintContext,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;

            _retVal = Columns.Columns[(int) columnIndex].Paint(paintContext, GlobalContext);
            return _retVal;
        }

        public override bool HasSelectedCell(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;
            bool _2VISU_DefaultRetVal = false;

            _2VISU_DefaultRetVal = false;
            _retVal = _2VISU_DefaultRetVal;
            return _retVal;
        }

        /// <summary>
        /// Returns 1 whatever the state.
        /// </summary>
        public override short GetSortOrder(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short _retVal = 0;
            short _0VISU_DefaultRetVal = 0;

            _0VISU_DefaultRetVal = 1;
            _retVal = _0VISU_DefaultRetVal;
            return _retVal;
        }

        /// <summary>
        /// Writes rowCount into the column's RowCount, which GetColumnCount returns, and returns 0
        /// in every case.
        /// </summary>
        public override short GetRowHeight(short columnIndex, short rowCount,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short _retVal = 0;

            Columns.Columns[(int) columnIndex].RowCount = rowCount;
            return _retVal;
        }

        /// <summary>
        /// Returns Columns.ColumnCount, the count the column collection keeps, not this element's
        /// own RowCount or ColumnCount fields.
        /// </summary>
        public override short GetRowCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short _retVal = 0;
            short _0VISU_DefaultRetVal = 0;

            _0VISU_DefaultRetVal = Columns.ColumnCount;
            _retVal = _0VISU_DefaultRetVal;
            return _retVal;
        }

        /// <summary>
        /// True when Layout reports a primary variable.
        /// </summary>
        public override bool IsSelectable(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            _retVal = Layout.HasPrimaryVariable(GlobalContext);
            return _retVal;
        }

        /// <summary>
        /// Returns the column's TextAlignment value as it is.
        /// </summary>
        public override short GetColumnAlign(short columnIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short _retVal = 0;


            _retVal = Columns.Columns[(int) columnIndex].TextAlignment;
            return _retVal;
        }

        /// <summary>
        /// True when Layout reports a secondary variable.
        /// </summary>
        public override bool IsHeaderVisible(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;

            _retVal = Layout.HasSecondaryVariable(GlobalContext);
            return _retVal;
        }

        /// <summary>
        /// Reads IsEnabled from the Source of the cell's visibility binding. Unlike HasCellValue,
        /// it does not compare the binding with Elements.Null first.
        /// </summary>
        public override bool IsCellSelected(short columnIndex, short rowIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            _retVal = Columns.Columns[(int) columnIndex].Cells[(int) rowIndex].visibilityBinding.Source.IsEnabled;
            return _retVal;
        }

        public override bool IsSizable(short columnIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;
            _retVal = false;

            return _retVal;
        }

        /// <summary>
        /// Returns 2 whatever the state.
        /// </summary>
        public override short GetSelectionState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short _retVal = 0;
            short _0VISU_DefaultRetVal = 0;

            _0VISU_DefaultRetVal = 2;
            _retVal = _0VISU_DefaultRetVal;
            return _retVal;
        }

        /// <summary>
        /// Returns the column's Selected flag, which SetColumnHidden writes.
        /// </summary>
        public override bool IsSortable(short columnIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            _retVal = Columns.Columns[(int) columnIndex].Selected;
            return _retVal;
        }

        /// <summary>
        /// Gives clientData to the column as it is, without the deep copy that most other setters
        /// here make.
        /// </summary>
        public override void SetCellClientData(short columnIndex,
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            Columns.Columns[(int) columnIndex].SetClientData(clientData, GlobalContext);
        }

        /// <summary>
        /// Copies the caller's value into a local wrapper, lets Layout.SetLocked work on that
        /// wrapper, then writes the value back, so the caller sees any change SetLocked makes. A
        /// null argument is allowed: SetLocked then gets a new wrapper whose value did not come
        /// from the caller, and nothing is written back.
        /// </summary>
        public virtual bool UpdateFlag(PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper locked,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;
            PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper _1bIsSelected = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper();

            if (!(null == locked))
            {
                _1bIsSelected.value = locked.value;
            }
            ;


            Layout.SetLocked(_1bIsSelected, GlobalContext);


            if (!(null == locked))
            {
                locked.value = _1bIsSelected.value;
            }
            ;
            _retVal = true;
            return _retVal;
        }

        /// <summary>
        /// Returns the result of the column's TrySetZOrder, so a value the column refuses reports
        /// false.
        /// </summary>
        public override bool IsRowSelectable(short columnIndex, short value,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            _retVal = Columns.Columns[(int) columnIndex].TrySetZOrder(value, GlobalContext);
            return _retVal;
        }

        /// <summary>
        /// Passes dirty to the column's SetDirtyFlag and reports true.
        /// </summary>
        public override bool SetColumnEnabled(short columnIndex, bool dirty,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            Columns.Columns[(int) columnIndex].SetDirtyFlag(dirty, GlobalContext);
            _retVal = true;
            return _retVal;
        }

        /// <summary>
        /// stateArray is deep-copied before the column's TryAddChild sees it, and the result of
        /// that call is returned.
        /// </summary>
        public override bool ApplyColumnStyle(short columnIndex,
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct stateArray,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            stateArray = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) stateArray.__getDeepCopy(GlobalContext));
            bool _retVal = false;


            _retVal = Columns.Columns[(int) columnIndex].TryAddChild(stateArray, GlobalContext);
            return _retVal;
        }

        /// <summary>
        /// Passes enabled to SetEnabledFlag, the same call SetStaticState makes for each column it
        /// visits.
        /// </summary>
        public override bool SetColumnSelected(short columnIndex, bool enabled,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            Columns.Columns[(int) columnIndex].SetEnabledFlag(enabled, GlobalContext);
            _retVal = true;
            return _retVal;
        }

        /// <summary>
        /// Returns Layout value B through GetLastRowIndex, not value A, which GetFirstRowIndex
        /// returns.
        /// </summary>
        public override short GetFirstVisible(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short _retVal = 0;
            short _0VISU_DefaultRetVal = 0;

            _0VISU_DefaultRetVal = GetLastRowIndex(GlobalContext);
            _retVal = _0VISU_DefaultRetVal;
            return _retVal;
        }

        /// <summary>
        /// Passes value to the column's TrySetOpacity, ignores its result and returns true.
        /// </summary>
        public override bool ScrollColumn(short columnIndex, short value,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            Columns.Columns[(int) columnIndex].TrySetOpacity(value, GlobalContext);
            _retVal = true;
            return _retVal;
        }

        /// <summary>
        /// True when the column's Cells differ from Elements.Null.
        /// </summary>
        public override bool HasColumnStyle(short columnIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext _4IGNORE_ = (__GlobalContext) GlobalContext;
            bool _retVal = false;


            _retVal = !(Columns.Columns[(int) columnIndex].Cells == _4IGNORE_.Visuelembase.Elements.Null);
            return _retVal;
        }

        public override bool IsColumnFixed(short columnIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;
            _retVal = false;

            return _retVal;
        }

        /// <summary>
        /// Always hides the horizontal scroll bar. The flag is set to false before it is passed to
        /// HorizontalScrollBar, and the method returns false.
        /// </summary>
        public override bool UpdateScrollVisibility(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            HorizontalScrollVisible = false;
            HorizontalScrollBar.SetVisible(HorizontalScrollVisible, GlobalContext);
            return _retVal;
        }

        /// <summary>
        /// Keeps only the low 32 bits of ComputeChecksum's result for the row, the same masking
        /// GetCurrentColor uses.
        /// </summary>
        public override long GetCellValueLong(short columnIndex, short rowIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            long _retVal = 0L;


            _retVal = (Columns.Columns[(int) columnIndex].ComputeChecksum(rowIndex, GlobalContext)) & 4294967295L;
            return _retVal;
        }

        /// <summary>
        /// Returns the stored cell object itself, so changes made through the result act on the
        /// table's cell.
        /// </summary>
        public override PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC GetElementAt(short columnIndex, short rowIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC _retVal = (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC) null;


            _retVal = Columns.Columns[(int) columnIndex].Cells[(int) rowIndex];
            return _retVal;
        }

        /// <summary>
        /// First resolves display text from LabelElement and TextInfo.AltText. When ErrorCode is
        /// nonzero, that text is replaced by the converted error text, and the resolution runs even
        /// in that case. For example, with ErrorCode 0 the resolved label text is returned; after
        /// SetErrorState(5) the text for code 5 is returned until SetErrorState(0).
        /// </summary>
        public override char[] GetTooltip(
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext _4IGNORE_ = (__GlobalContext) GlobalContext;
            char[] _retVal = (char[]) null;

            _retVal = _4IGNORE_.Visuelembase.ResolveDisplayText(LabelElement, TextInfo.AltText, GlobalContext);


            if (!((ErrorCode) == 0L))
            {
                _retVal = _4IGNORE_.Visuelembase.Visu_FctGetErrorTextConverted(ErrorCode, GlobalContext);
            }
            ;
            return _retVal;
        }

        /// <summary>
        /// Recomputes static state. HasNoTools becomes true only when LeftRenderer, RightRenderer,
        /// StateRenderer, LabelElement and DataSource all equal Elements.Null; any one of them set
        /// makes it false. The vertical scroll bar updates its own static state next, and the
        /// result is always false.
        /// </summary>
        public override bool SetStaticState(
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext _4IGNORE_ = (__GlobalContext) GlobalContext;
            bool _retVal = false;
            short _1nInt = 0;
            bool _1bScrollIsEnabled = false;
            short _1nDataBaseIndex = 0;

            if (((!((LeftRenderer) == _4IGNORE_.Visuelembase.Elements.Null)) || (!((DataSource) == _4IGNORE_.Visuelembase.Elements.Null))) ||
                ((!((RightRenderer) == _4IGNORE_.Visuelembase.Elements.Null)) || (!((StateRenderer) == _4IGNORE_.Visuelembase.Elements.Null))) ||
                (!((LabelElement) == _4IGNORE_.Visuelembase.Elements.Null)))
            {
                HasNoTools = false;
            }
            else
            {
                HasNoTools = true;
            }
            VerticalScrollBar.SetStaticState(GlobalContext);


            // Scrolling counts as enabled only when ElementCallHandler is set.
            _1bScrollIsEnabled = !(ElementCallHandler == _4IGNORE_.Visuelembase.Elements.Null);
            // With no call handler, the first data index comes from ComputeScrollPosition, which
            // receives a wrapper starting at 0 and may write a new value into it. With a handler
            // the index stays 0 and is never used.
            if (false == (_1bScrollIsEnabled))
            {
                PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper _1nFirstIndex = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(
                    ((short) (0)));
                ComputeScrollPosition(_1nFirstIndex, GlobalContext);
                _1nDataBaseIndex = _1nFirstIndex.value;
            }
            ;
            // Walks indexes 0 to RowCount - 1 of Columns.Columns, so RowCount must not exceed the
            // number of columns there; a RowCount of 0 or less makes no pass. Example: RowCount 3,
            // no call handler and a computed first index of 5 give columns 0, 1 and 2 the enabled
            // flag false, width RowHeight and CellCount 5. With a handler, each column only gets
            // the enabled flag true.
            if (!(Columns.Columns == _4IGNORE_.Visuelembase.Elements.Null))
            {
                _1nInt = (short) 0;
                while (_1nInt <= (RowCount - 1))
                {
                    Columns.Columns[(int) _1nInt].SetEnabledFlag(_1bScrollIsEnabled, GlobalContext);
                    if (!(_1bScrollIsEnabled))
                    {
                        Columns.Columns[(int) _1nInt].TrySetWidth(RowHeight, GlobalContext);
                        Columns.Columns[(int) _1nInt].CellCount = _1nDataBaseIndex;
                    }
                    ;
                    _1nInt = (short) ((_1nInt) + 1);
                }
            }
            ;
            return _retVal;
        }

        /// <summary>
        /// Reads Layout value B, written by NotifyColumnChanged, RefreshLayout and UpdateIndex.
        /// </summary>
        public override short GetLastRowIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short _retVal = 0;

            _retVal = Layout.GetValueB(GlobalContext);
            return _retVal;
        }

        /// <summary>
        /// Passes height to the column's TrySetHeight, ignores its result and returns true.
        /// </summary>
        public override bool SetScrollPosition(short columnIndex, short height,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            Columns.Columns[(int) columnIndex].TrySetHeight(height, GlobalContext);
            _retVal = true;
            return _retVal;
        }

        /// <summary>
        /// point is deep-copied before the cell tests it, so the cell cannot change the caller's
        /// point.
        /// </summary>
        public override bool ContainsPointInCell(short columnIndex, short rowIndex,
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            point = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext));
            bool _retVal = false;


            _retVal = Columns.Columns[(int) columnIndex].Cells[(int) rowIndex].ContainsPoint(point, GlobalContext);
            return _retVal;
        }

        /// <summary>
        /// Reports Layout's lock flag, as set through ApplyLayout, SetLayoutFlag or UpdateFlag.
        /// </summary>
        public override bool IsScrollingActive(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;
            bool _2VISU_DefaultRetVal = false;


            _2VISU_DefaultRetVal = Layout.IsLocked(GlobalContext);
            _retVal = _2VISU_DefaultRetVal;
            return _retVal;
        }


        /// <summary>
        /// Returns a deep copy of the column's BitmapConfig, so edits to the result leave the
        /// column unchanged. The instance created first is replaced by that copy.
        /// </summary>
        public override PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementState CreateEmptyCell(short columnIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementState _retVal =
                new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementState(GlobalContext);


            _retVal = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementState) Columns.Columns[(int) columnIndex].BitmapConfig
                .__getDeepCopy(GlobalContext));
            return _retVal;
        }

        /// <summary>
        /// Returns the object that SetDataItem stored, not a copy, so changes made through it
        /// change this element's style.
        /// </summary>
        public override PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties GetCurrentDisplayStyle(
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties _retVal =
                (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties _2VISU_DefaultRetVal =
                (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) null;


            _2VISU_DefaultRetVal = CurrentDisplayStyle;
            _retVal = _2VISU_DefaultRetVal;
            return _retVal;
        }

        /// <summary>
        /// colors is deep-copied before the column's TrySetParent receives it. That call's result
        /// is ignored and true returned.
        /// </summary>
        public override bool SetColumnFont(short columnIndex,
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            colors = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) colors.__getDeepCopy(GlobalContext));
            bool _retVal = false;


            Columns.Columns[(int) columnIndex].TrySetParent(colors, GlobalContext);
            _retVal = true;
            return _retVal;
        }

        /// <summary>
        /// Writes the column's Selected flag, which IsSortable reads, and returns false.
        /// </summary>
        public override bool SetColumnHidden(short columnIndex, bool value,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            Columns.Columns[(int) columnIndex].Selected = value;
            return _retVal;
        }

        /// <summary>
        /// Writes Layout value B, the same value NotifyColumnChanged writes, without returning
        /// anything.
        /// </summary>
        public virtual void RefreshLayout(short value,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            Layout.SetValueB(value, GlobalContext);
        }

        /// <summary>
        /// True when Columns.Columns differs from Elements.Null.
        /// </summary>
        public override bool IsEnabled(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext _4IGNORE_ = (__GlobalContext) GlobalContext;
            bool _retVal = false;
            bool _2VISU_DefaultRetVal = false;


            _2VISU_DefaultRetVal = !(Columns.Columns == _4IGNORE_.Visuelembase.Elements.Null);
            _retVal = _2VISU_DefaultRetVal;
            return _retVal;
        }

        /// <summary>
        /// Reads Layout value A, written by NotifyRowChanged.
        /// </summary>
        public override short GetFirstRowIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short _retVal = 0;

            _retVal = Layout.GetValueA(GlobalContext);
            return _retVal;
        }

        /// <summary>
        /// Returns the rectangle the column computes for the row. The rectangle created first is
        /// replaced by that result.
        /// </summary>
        public override PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle GetCell(short columnIndex,
            short rowIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle _retVal =
                new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);


            _retVal = Columns.Columns[(int) columnIndex].GetCellBounds(rowIndex, GlobalContext);
            return _retVal;
        }

        /// <summary>
        /// Passes left to the column's TrySetLeft, ignores its result and returns true.
        /// </summary>
        public override bool SetCellIndex(short columnIndex, short left,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            Columns.Columns[(int) columnIndex].TrySetLeft(left, GlobalContext);
            _retVal = true;
            return _retVal;
        }

        /// <summary>
        /// Returns the column's CellCount, as set by SetColumnState or SetStaticState.
        /// </summary>
        public override short GetRowCountForValue(short columnIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short _retVal = 0;


            _retVal = Columns.Columns[(int) columnIndex].CellCount;
            return _retVal;
        }

        /// <summary>
        /// Returns the column's GetLayout result. The button created first is replaced by it.
        /// </summary>
        public override PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton GetColumnBounds(short columnIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton _retVal =
                new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton(GlobalContext);


            _retVal = Columns.Columns[(int) columnIndex].GetLayout(GlobalContext);
            return _retVal;
        }

        /// <summary>
        /// Passes every argument unchanged to the column's Initialize.
        /// </summary>
        public override void InitializeColumn(short columnIndex, IVisualisationIEC visualisation, long arg1,
            long arg2, long arg3, long arg4, bool flag,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            Columns.Columns[(int) columnIndex].Initialize(visualisation, arg1, arg2, arg3, arg4, flag, GlobalContext);
        }

        /// <summary>
        /// Empty, so a refresh request changes nothing on this element.
        /// </summary>
        public override void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }


        /// <summary>
        /// Overwrites the column at targetIndex with a deep copy of the column at sourceIndex, so
        /// the two slots hold separate objects afterwards and later changes to one do not show in
        /// the other. Equal indexes replace a column with its own copy. The cast throws if the copy
        /// is not a TableColumn2.
        /// </summary>
        public override void OnCellChanged(short targetIndex, short sourceIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            Columns.Columns[(int) targetIndex] =
                ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableColumn2) Columns.Columns[(int) sourceIndex]
                    .__getDeepCopy(GlobalContext));
        }

        /// <summary>
        /// Returns the column's IsBitmapColumn flag.
        /// </summary>
        public override bool IsColumnSelected(short columnIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            _retVal = Columns.Columns[(int) columnIndex].IsBitmapColumn;
            return _retVal;
        }

        /// <summary>
        /// Returns the column's clip region. The rectangle created first is replaced by it.
        /// </summary>
        public override PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle CreateCell(short columnIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle _retVal =
                new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);


            _retVal = Columns.Columns[(int) columnIndex].GetClipRegion(GlobalContext);
            return _retVal;
        }

        /// <summary>
        /// Returns the column's ArrayIndex.
        /// </summary>
        public override short GetSelectedRowOffset(short columnIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short _retVal = 0;


            _retVal = Columns.Columns[(int) columnIndex].ArrayIndex;
            return _retVal;
        }

        /// <summary>
        /// Passes width to TrySetWidth, the same call SetStaticState makes with RowHeight, and
        /// returns true.
        /// </summary>
        public override bool SetColumnLength(short columnIndex, short width,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            Columns.Columns[(int) columnIndex].TrySetWidth(width, GlobalContext);
            _retVal = true;
            return _retVal;
        }


        /// <summary>
        /// Returns VisibleRowCount, as written by SetVisibleColumnCount.
        /// </summary>
        public override short GetVisibleColumnCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short _retVal = 0;
            short _0VISU_DefaultRetVal = 0;

            _0VISU_DefaultRetVal = VisibleRowCount;
            _retVal = _0VISU_DefaultRetVal;
            return _retVal;
        }

        /// <summary>
        /// look is deep-copied before the column's TrySetStyle receives it. That call's result is
        /// ignored and true returned.
        /// </summary>
        public override bool SetColumnFormat(short columnIndex,
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            look = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct) look.__getDeepCopy(GlobalContext));
            bool _retVal = false;


            Columns.Columns[(int) columnIndex].TrySetStyle(look, GlobalContext);
            _retVal = true;
            return _retVal;
        }

        /// <summary>
        /// Uses the same copy-in, copy-out pattern as UpdateFlag, applied to Layout.SetValueB, so
        /// the caller sees any change SetValueB makes. A null argument lets SetValueB work on a new
        /// wrapper and drops its result.
        /// </summary>
        public virtual void UpdateIndex(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper firstIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper _1nFirstIndex = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();

            if (!(null == firstIndex))
            {
                _1nFirstIndex.value = firstIndex.value;
            }
            ;

            Layout.SetValueB(_1nFirstIndex, GlobalContext);

            if (!(null == firstIndex))
            {
                firstIndex.value = _1nFirstIndex.value;
            }
            ;
        }

        /// <summary>
        /// The flag argument is set to false before use, so SetBorder always receives false
        /// whatever the caller passed, and the method returns false.
        /// </summary>
        public override bool ClearColumnFlag(short columnIndex, bool flag,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;


            flag = false;
            Columns.Columns[(int) columnIndex].SetBorder(flag, GlobalContext);
            _retVal = false;
            return _retVal;
        }

        /// <summary>
        /// Stores the reference without checks and returns false. GetOwner returns the same
        /// reference until __init clears it.
        /// </summary>
        public virtual bool SetOwner(PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC owner,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;

            Owner = owner;

            return _retVal;
        }

        public virtual PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC GetOwner(
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC _retVal =
                (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC) null;

            _retVal = Owner;
            return _retVal;
        }

        /// <summary>
        /// Returns the column's GetState result.
        /// </summary>
        public override short GetRowSize(short columnIndex,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short _retVal = 0;


            _retVal = Columns.Columns[(int) columnIndex].GetState(GlobalContext);
            return _retVal;
        }

        /// <summary>
        /// Returns the current TooltipBuffer's ScratchBuffer. Because __init builds a new
        /// TooltipBuffer, a result obtained before ResetState belongs to the old buffer.
        /// </summary>
        public virtual char[] GetTooltipBuffer(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            char[] _retVal = (char[]) null;
            char[] _4VISU_DefaultRetVal = TooltipBuffer.ScratchBuffer;

            _retVal = _4VISU_DefaultRetVal;
            return _retVal;
        }

        /// <summary>
        /// Passes visible to the column's SetVisible and reports true.
        /// </summary>
        public override bool SetColumnVisible(short columnIndex, bool visible,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool _retVal = false;

            Columns.Columns[(int) columnIndex].SetVisible(visible, GlobalContext);
            _retVal = true;
            return _retVal;
        }
    }
}
