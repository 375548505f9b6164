/*
 * Implements a column-based table element on top of TableElement: per-column calls are forwarded
 * to ColumnSet.Elements[column], frame calls are forwarded to Grid, and row-range values are kept
 * in Selection. Configuration arrives as a Hashtable keyed by boxed long ids.
 * CreateMultipleUsageInstances and CreateAnimationInstances must run before SetValuesGeneric,
 * because they give the element private or newly created sub-objects that SetValuesGeneric then
 * writes into. SetStaticState prepares every column according to whether an ElementCallHandler is
 * present. HandleInput maps the element carried by an event back to a column and row and passes
 * them to that handler.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
    using System.Collections;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuGenerated;

    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;

    /// <summary>
    /// Table element whose per-column overrides index ColumnSet.Elements and Cells directly with
    /// the short arguments they receive. Nothing checks those ranges except GetElementAt's row
    /// test, so a negative or too-large index throws IndexOutOfRangeException from the array. Many
    /// getter/setter pairs here use the same underlying field under different names, so the field a
    /// method touches is the reliable guide, not the method name.
    /// </summary>
    public class ColumnGridElement : TableElement, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuElementProvider, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess, PELTELOR.ElreVia.VisuGenerated.IDynamicArrayElementGetterProvider
    {
        /// <summary>
        /// Passes the context to TableElement, then calls ResetState, which runs __init. Every
        /// field declared in this class therefore holds its __init value once construction
        /// completes.
        /// </summary>
        public ColumnGridElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext)
        {
            __GlobalContext Globals = (__GlobalContext) GlobalContext;
            // ResetState ignores both flags and only re-runs __init, so its false result carries
            // no meaning here.
            ResetState(false, false, GlobalContext);
        }

        /// <summary>
        /// Slot array returned by GetElementsByCount, which writes only the visible scrollbars into
        /// it, starting at the slot index the caller supplies.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] ChildElements;
        
        /// <summary>
        /// Column store. Elements is indexed by column number in most overrides; ItemCount bounds
        /// the column scan in HandleInput, is returned by GetRowCount and is written by
        /// ApplyRowCount.
        /// </summary>
        public ElementList ColumnSet;

        /// <summary>
        /// Returned as is by HasRowHeader. It starts false and changes only through
        /// SetValuesGeneric or __MOVE.
        /// </summary>
        public bool IsInteractive;

        /// <summary>
        /// Returned as is by HasHeaderRow. It starts false and changes only through
        /// SetValuesGeneric or __MOVE.
        /// </summary>
        public bool IsFocused;

        /// <summary>
        /// Returned by GetFrameOffset. __init sets it to 40; SetValuesGeneric can overwrite it, and
        /// the value must fit Convert.ToInt16.
        /// </summary>
        public short Alignment;

        /// <summary>
        /// errorCode and errorText start as 0 and "???" and are overwritten as given by
        /// SetErrorState and SetErrorText, with no validation.
        /// </summary>
        protected long errorCode = 0L;

        protected string errorText = "???";

        /// <summary>
        /// Caption and Hint are filled from strings through __IecString.__toCharArray in
        /// SetValuesGeneric. __MOVE shares these arrays by reference.
        /// </summary>
        public char[] Caption;

        public char[] Hint;

        /// <summary>
        /// Created per instance in __init, so SetValuesGeneric can write its Buffer and
        /// ScratchBuffer without any prior creation step.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers Header;

        /// <summary>
        /// __init points this at the object in Globals.Visuelembase.Clients. GetCurrentDisplayStyle
        /// returns this field rather than the inherited CurrentDisplayStyle.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties Layout;

        /// <summary>
        /// Like Layout, this starts as an object taken from Globals.Visuelembase.Clients, here
        /// SecondaryLayout. It becomes private only when CreateMultipleUsageInstances replaces it.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct Label;

        /// <summary>
        /// Null after __init. Only CreateAnimationInstances creates it, and GetTooltip2 returns it
        /// as is, so callers of GetTooltip2 can receive null.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync Tooltip;

        /// <summary>
        /// Holds the A value, which backs the first-row getter and setter, and the B value, which
        /// backs the last-row getter and setter. It also holds the Handle masked by GetCurrentColor
        /// and the Level returned by GetSelectionState, and it receives the SetLocked and
        /// SetOnlineFlag calls made by this element's wrappers.
        /// </summary>
        public OnlineVariableElement Selection;

        /// <summary>
        /// Frame object that the SetFrame methods, PaintPageFrame, RefreshFrame, InitializeFrame
        /// and UpdateCellRange forward to. TryFindRowByValue probes its Items by index.
        /// </summary>
        public TableRowHeader Grid;

        /// <summary>
        /// Runs base.__init for the inherited state, then gives every field declared here its
        /// starting value. ResetState calls this method, so a reset replaces ColumnSet, Header,
        /// Selection and Grid with new objects and discards any configuration applied to them.
        /// </summary>
        public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            base.__init(GlobalContext);
            __GlobalContext Globals = (__GlobalContext) GlobalContext;
            // The dimension list is passed straight to __ArrayCopy.__CREATE_31. GetElementsByCount
            // later fills the resulting slots with scrollbars.
            ChildElements = __ArrayCopy.__CREATE_31(
                new int[]{2}
                , GlobalContext);
            ColumnSet = new ElementList(GlobalContext);
            IsInteractive = false;
            IsFocused = false;
            Alignment = 40;
            Header = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers(GlobalContext);
            // Layout and Label are not created here. They refer to the objects held in
            // Globals.Visuelembase.Clients until CreateMultipleUsageInstances swaps in fresh
            // instances.
            Layout = Globals.Visuelembase.Clients.Layout;
            Label = Globals.Visuelembase.Clients.SecondaryLayout;
            // Because Tooltip starts null, each Tooltip id in SetValuesGeneric needs
            // CreateAnimationInstances to have run first. Otherwise the write throws inside the
            // shared try, and every later id is skipped.
            Tooltip = null;
            Selection = new OnlineVariableElement(GlobalContext);
            Grid = new TableRowHeader(GlobalContext);
        }

        /// <summary>
        /// Builds a new element through the constructor, which runs __init, and then overwrites its
        /// state from this element via __MOVE. The copy therefore shares every member that __MOVE
        /// assigns by reference.
        /// </summary>
        public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Globals = (__GlobalContext)GlobalContext;
            ColumnGridElement obj = new ColumnGridElement(GlobalContext);
            // The move must follow construction: doing it first would let __init, run by
            // ResetState, overwrite the moved values.
            obj.__MOVE(this, GlobalContext);
            return obj;
        }

        /// <summary>
        /// Copies inherited TableElement state and this class's own fields from obj, which must be
        /// a ColumnGridElement or the cast throws InvalidCastException. Structured members are
        /// replaced by their __getDeepCopy result. Scalars and reference members such as
        /// ClientData, ParentElement, the renderers, LabelElement, ValueProvider, Caption, Hint,
        /// Layout, Label and Tooltip are assigned directly, so both elements end up using the same
        /// objects for those.
        /// </summary>
        public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            ColumnGridElement tmp = (ColumnGridElement)obj;
            // Each __getDeepCopy call dereferences the source member, so a null structured member
            // in tmp throws NullReferenceException and the members after it are not moved.
            TextInfo = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)(tmp.TextInfo.__getDeepCopy(GlobalContext));
            BaseState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(tmp.BaseState.__getDeepCopy(GlobalContext));
            ClientData = (tmp.ClientData); 
            BackgroundFill = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(tmp.BackgroundFill.__getDeepCopy(GlobalContext));
            VerticalScrollBar = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement)(tmp.VerticalScrollBar.__getDeepCopy(GlobalContext));
            HorizontalScrollBar = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement)(tmp.HorizontalScrollBar.__getDeepCopy(GlobalContext));
            RowCount = (tmp.RowCount); 
            ColumnCount = (tmp.ColumnCount); 
            HorizontalScrollVisible = (tmp.HorizontalScrollVisible); 
            VerticalScrollVisible = (tmp.VerticalScrollVisible); 
            FirstRowVariable = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement)(tmp.FirstRowVariable.__getDeepCopy(GlobalContext));
            FirstColumnVariable = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement)(tmp.FirstColumnVariable.__getDeepCopy(GlobalContext));
            VisibleRowsVariable = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement)(tmp.VisibleRowsVariable.__getDeepCopy(GlobalContext));
            PageSizeVariable = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement)(tmp.PageSizeVariable.__getDeepCopy(GlobalContext));
            HorizontalPageSize = (tmp.HorizontalPageSize); 
            ContentArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(tmp.ContentArea.__getDeepCopy(GlobalContext));
            RowArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(tmp.RowArea.__getDeepCopy(GlobalContext));
            ElementCallData = (ComboBoxCallParam)(tmp.ElementCallData.__getDeepCopy(GlobalContext));
            ViewPosition = (tmp.ViewPosition); 
            ClientDataIndex = (tmp.ClientDataIndex); 
            StateSerializer = (ValueElement)(tmp.StateSerializer.__getDeepCopy(GlobalContext));
            InputCaptured = (tmp.InputCaptured); 
            LastPoint = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform)(tmp.LastPoint.__getDeepCopy(GlobalContext));
            AnchorColumn = (tmp.AnchorColumn); 
            AnchorRow = (tmp.AnchorRow); 
            PendingRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(tmp.PendingRect.__getDeepCopy(GlobalContext));
            HasPendingDraw = (tmp.HasPendingDraw); 
            HasPartialRow = (tmp.HasPartialRow); 
            LastRowIndex = (tmp.LastRowIndex); 
            ContentDirty = (tmp.ContentDirty); 
            LastState = (ElementHandler)(tmp.LastState.__getDeepCopy(GlobalContext));
            BackColor = (tmp.BackColor); 
            SelectedColor = (tmp.SelectedColor); 
            FocusColor = (tmp.FocusColor); 
            TextColor = (tmp.TextColor); 
            SelectionStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)(tmp.SelectionStyle.__getDeepCopy(GlobalContext));
            DisplayMode = (tmp.DisplayMode); 
            CornerColor = (tmp.CornerColor); 
            FrameColor = (tmp.FrameColor); 
            ShadowDarkColor = (tmp.ShadowDarkColor); 
            ShadowLightColor = (tmp.ShadowLightColor); 
            LineColor = (tmp.LineColor); 
            GridColor = (tmp.GridColor); 
            MaxColumnCount = (tmp.MaxColumnCount); 
            VisibleRowLimit = (tmp.VisibleRowLimit); 
            IsPrinting = (tmp.IsPrinting); 
            FocusIndex = (tmp.FocusIndex); 
            DrawState = (FixedInfoInput)(tmp.DrawState.__getDeepCopy(GlobalContext));
            HasNoTools = (tmp.HasNoTools); 
            Visualisation = (tmp.Visualisation); 
            ElementIndex = (tmp.ElementIndex); 
            ParentElement = (tmp.ParentElement); 
            SelfElement = (tmp.SelfElement); 
            ElementCallHandler = (tmp.ElementCallHandler); 
            ValueProvider = (tmp.ValueProvider); 
            RowCountLimit = (tmp.RowCountLimit); 
            RowHeight = (tmp.RowHeight); 
            ScrollBarWidth = (tmp.ScrollBarWidth); 
            Bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(tmp.Bounds.__getDeepCopy(GlobalContext));
            ColorStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle)(tmp.ColorStyle.__getDeepCopy(GlobalContext));
            ClientStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2)(tmp.ClientStyle.__getDeepCopy(GlobalContext));
            LabelElement = (tmp.LabelElement); 
            LeftRenderer = (tmp.LeftRenderer); 
            RightRenderer = (tmp.RightRenderer); 
            StateRenderer = (tmp.StateRenderer); 
            InputElement = (tmp.InputElement); 
            RowOffset = (tmp.RowOffset); 
            FirstColumnSaved = (tmp.FirstColumnSaved); 
            VisibleRowCount = (tmp.VisibleRowCount); 
            ClientArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(tmp.ClientArea.__getDeepCopy(GlobalContext));
            CurrentDisplayStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)(tmp.CurrentDisplayStyle.__getDeepCopy(GlobalContext));
            FrameStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(tmp.FrameStyle.__getDeepCopy(GlobalContext));
            FrameState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(tmp.FrameState.__getDeepCopy(GlobalContext));
            CurrentState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(tmp.CurrentState.__getDeepCopy(GlobalContext));
            InputHandled = (tmp.InputHandled); 
            // The existing ChildElements array of this element is passed as the destination, so
            // the array object created by __init stays in place instead of being replaced.
            __ArrayCopy.__MOVE(tmp.ChildElements, ChildElements, GlobalContext);
            ColumnSet = (ElementList)(tmp.ColumnSet.__getDeepCopy(GlobalContext));
            IsInteractive = (tmp.IsInteractive); 
            IsFocused = (tmp.IsFocused); 
            Alignment = (tmp.Alignment); 
            // Char arrays are reference types, so after this assignment an in-place edit of one
            // element's Caption or Hint is visible through the other.
            Caption = (tmp.Caption); 
            Hint = (tmp.Hint); 
            Header = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)(tmp.Header.__getDeepCopy(GlobalContext));
            // If the source still holds the Globals objects assigned by __init, this element now
            // refers to them too.
            Layout = (tmp.Layout); 
            Label = (tmp.Label); 
            Tooltip = (tmp.Tooltip); 
            Selection = (OnlineVariableElement)(tmp.Selection.__getDeepCopy(GlobalContext));
            Grid = (TableRowHeader)(tmp.Grid.__getDeepCopy(GlobalContext));
        }

        /// <summary>
        /// Resolves a dynamic array element by path and index. The key is lower-cased first, so
        /// "Columns.Column" and "columns.column" both select ColumnSet.Elements[iIndex], and any
        /// other key returns null. An index outside the array, or a null key, throws inside the
        /// try; the key and index are then printed and null is returned, so callers must treat null
        /// as not found.
        /// </summary>
        public IGenericSetterProvider GetDynamicArrayElementGeneric(string key, int iIndex)
        {
            IGenericSetterProvider rtnVal = null;
            try
            {
                string key_low = key.ToLowerInvariant();
                switch (key_low)
                {
                    case "columns.column":
                    // Returns the TableColumn object itself, so setters reached through it change
                    // the live column held in ColumnSet.
                    rtnVal = this.ColumnSet.Elements[iIndex]; 
                        break;
                }
            }
            catch(System.Exception ex)
            {
                // Only the message and stack trace are written; the exception is swallowed and
                // rtnVal stays null.
                System.Console.WriteLine("Index out of range: " + key + "[" + iIndex + "]");
                System.Console.WriteLine(ex.StackTrace);
            }
            return rtnVal;
        }

        /// <summary>
        /// Applies configuration values keyed by boxed long ids. Each block checks one id and, if
        /// present, converts and stores that value; absent ids leave their field untouched, so any
        /// subset may be supplied. Hashtable key equality uses the boxed type, so an id boxed as
        /// int never matches these long keys. All blocks share one try, so the first failing cast
        /// or conversion stops the rest.
        /// </summary>
        public virtual void SetValuesGeneric(System.Collections.Hashtable values)
        {
            // generated_id and value are declared outside the try so the catch can report which id
            // was being processed and the value it carried.
            object generated_id = null;
            object value = null;
            try
            {
                // Ids are tested in a fixed order. Fields assigned before a failing id keep their
                // new values, and ids after it are not applied.
                generated_id = 2702530833L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    // The array is assigned directly, not copied, so ColumnSet uses the caller's
                    // TableColumn objects. Any other array type fails the cast.
                    ColumnSet.Elements = ((TableColumn[])(value)); ;
                }
                generated_id = 1217457711L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    // Convert.ToInt16 accepts numeric values and numeric strings but throws
                    // OverflowException outside -32768..32767. For example, 40000 here aborts the
                    // method and skips every id after this one.
                    ColumnSet.ItemCount = System.Convert.ToInt16(value);
                }
                generated_id = 3866084034L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    // An unboxing cast like (bool)value needs a boxed bool exactly. A boxed 1 or
                    // the string "true" throws InvalidCastException and ends the remaining
                    // assignments.
                    IsInteractive = ((bool)(value));
                }
                generated_id = 538318008L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    IsFocused = ((bool)(value));
                }
                generated_id = 1055805281L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Alignment = System.Convert.ToInt16(value);
                }
                generated_id = 823443203L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    // A non-string value fails the string cast. The char array that
                    // __IecString.__toCharArray produces replaces the previous Caption array
                    // outright.
                    Caption = (__IecString.__toCharArray(((string)(value))));
                }
                generated_id = 3438453433L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Hint = (__IecString.__toCharArray(((string)(value))));
                }
                generated_id = 390574330L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Header.Buffer = (__IecString.__toCharArray(((string)(value))));
                }
                generated_id = 571893170L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Header.ScratchBuffer = __IecString.__toCharArray(((string)(value)));
                }
                generated_id = 2340015797L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    // These writes go to whatever object Layout currently holds.
                    // CreateMultipleUsageInstances creates a new Layout whenever any of these
                    // seven Layout ids is present, so it must run before this method or the
                    // written values are discarded.
                    Layout.FontStyle = System.Convert.ToInt16(value);
                }
                generated_id = 2565699834L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Layout.FontSize = System.Convert.ToInt16(value);
                }
                generated_id = 1603690730L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Layout.Format.FontName = new __IecString(((string)(value)));
                }
                generated_id = 4253639993L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Layout.Format.Size = System.Convert.ToInt16(value);
                }
                generated_id = 2729990903L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Layout.Format.Style = System.Convert.ToInt64(value);
                }
                generated_id = 1213979116L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Layout.Format.Weight = System.Convert.ToInt64(value);
                }
                generated_id = 3488306084L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Layout.Format.Color = System.Convert.ToInt64(value);
                }
                generated_id = 2114174855L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    // These four Label ids are the same ones that CreateMultipleUsageInstances and
                    // CreateAnimationInstances check. When those methods run first, Label is a
                    // private instance by the time these writes happen.
                    Label.FirstText = new __IecString(((string)(value)));
                }
                generated_id = 3774423699L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Label.SecondText = new __IecString(((string)(value)));
                }
                generated_id = 1759708742L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Label.ThirdText = new __IecString(((string)(value)));
                }
                generated_id = 1965383614L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Label.Index = System.Convert.ToInt32(value);
                }
                generated_id = 3913753950L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    // The seven Tooltip ids here are exactly those CreateAnimationInstances
                    // checks. Tooltip exists for these writes only if that method ran first with
                    // at least one of these ids present.
                    Tooltip.Source.FontName = new __IecString(((string)(value)));
                }
                generated_id = 2073431371L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Tooltip.Source.Size = System.Convert.ToInt16(value);
                }
                generated_id = 1845689383L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Tooltip.Source.Style = System.Convert.ToInt64(value);
                }
                generated_id = 4141274772L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Tooltip.Source.Weight = System.Convert.ToInt64(value);
                }
                generated_id = 55702900L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Tooltip.Source.Color = System.Convert.ToInt64(value);
                }
                generated_id = 3718999670L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Tooltip.Bits = System.Convert.ToInt64(value);
                }
                generated_id = 518523764L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Tooltip.Flags = System.Convert.ToInt32(value);
                }
                generated_id = 1176519758L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    // GetCurrentColor later keeps only the low 32 bits of this Handle.
                    Selection.Handle = System.Convert.ToInt64(value);
                }
                generated_id = 1041310536L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Selection.Level = System.Convert.ToInt16(value);
                }
                generated_id = 113939054L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Selection.IsEnabled = ((bool)(value));
                }
                generated_id = 1420305297L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    // Each of the four variable-name ids also binds Selection back to this
                    // element. The binding is repeated per name so it is set whichever subset of
                    // names is supplied.
                    Selection.PrimaryVarName = ((string)(value));
                    Selection.Element = this;
                }
                generated_id = 1137915858L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Selection.SecondaryVarName = ((string)(value));
                    Selection.Element = this;
                }
                generated_id = 4052804203L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Selection.TertiaryVarName = ((string)(value));
                    Selection.Element = this;
                }
                generated_id = 1822360349L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Selection.QuaternaryVarName = ((string)(value));
                    Selection.Element = this;
                }
                generated_id = 1032896603L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    // Takes the caller's array as is. IsMultiSelect later reports whether
                    // Grid.Items differs from Elements.Null.
                    Grid.Items = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton[])(value)); ;
                }
                generated_id = 135702470L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Grid.ItemCount = System.Convert.ToInt16(value);
                }
                generated_id = 2444347858L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Grid.Capacity = System.Convert.ToInt16(value);
                }
                generated_id = 3195096111L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Grid.Labels = ((__IecString[])(value)); ;
                }
                generated_id = 1531342056L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Grid.AltLabels = ((__IecString[])(value)); ;
                }
                generated_id = 2217004565L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Grid.Tag = System.Convert.ToInt64(value);
                }
                generated_id = 72808681L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    // The presence of a handler changes two paths: SetStaticState skips the
                    // scroll-position setup, and HandleInput sends the located cell to this
                    // handler.
                    ElementCallHandler = ((IComplexElementCall) value);
                }
                generated_id = 1128707560L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    // ValueProvider has to exist for this write. CreateAnimationInstances creates
                    // it when this id or 3976549694 is present and the field is still null.
                    ValueProvider.VariableName = ((string)(value));
                    ValueProvider.VisualElement = this;
                }
                generated_id = 1890135627L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    RowCountLimit = System.Convert.ToInt16(value);
                }
                generated_id = 3649724534L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    RowHeight = System.Convert.ToInt16(value);
                }
                generated_id = 1970058906L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    ScrollBarWidth = System.Convert.ToInt16(value);
                }
                generated_id = 1649127785L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Bounds.Left = System.Convert.ToInt16(value);
                }
                generated_id = 357335551L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Bounds.Top = System.Convert.ToInt16(value);
                }
                generated_id = 2422045748L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Bounds.Width = System.Convert.ToInt16(value);
                }
                generated_id = 2134141914L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Bounds.Height = System.Convert.ToInt16(value);
                }
                generated_id = 3719097617L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    Bounds.Angle = System.Convert.ToInt16(value);
                }
                generated_id = 494569607L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    ColorStyle.Color.ColorEnd = System.Convert.ToInt64(value);
                }
                generated_id = 2812299069L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    ColorStyle.Color.ColorStart = System.Convert.ToInt64(value);
                }
                generated_id = 135947015L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    ColorStyle.Border.Foreground = System.Convert.ToInt64(value);
                }
                generated_id = 493260384L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    ColorStyle.Border.Background = System.Convert.ToInt64(value);
                }
                generated_id = 2678395525L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    ClientStyle.Enabled = System.Convert.ToInt16(value);
                }
                generated_id = 1782330054L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    ClientStyle.Mode = System.Convert.ToInt16(value);
                }
                generated_id = 2827249010L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    ClientStyle.Priority = System.Convert.ToInt16(value);
                }
                generated_id = 2477733581L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    // Setting the text variable binds LabelElement to this element and clears
                    // IsRegistered, as the tooltip-variable id below does too. The conversion
                    // strings and Mode leave the registration flag unchanged.
                    LabelElement.VarText = ((string)(value));
                    LabelElement.OwningElement = this;
                    LabelElement.IsRegistered = false;
                }
                generated_id = 2477733598L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    LabelElement.TextConversion = ((string)(value));
                }
                generated_id = 4168582468L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    LabelElement.VarTooltip = ((string)(value));
                    LabelElement.OwningElement = this;
                    LabelElement.IsRegistered = false;
                }
                generated_id = 4168582485L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    LabelElement.TooltipConversion = ((string)(value));
                }
                generated_id = 2589246937L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    LabelElement.Mode = System.Convert.ToInt32(value);
                }
                generated_id = 1999528970L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    // LeftRenderer, RightRenderer and StateRenderer are created by
                    // CreateAnimationInstances for the same ids written here. Any of them not
                    // equal to Elements.Null makes SetStaticState clear HasNoTools.
                    LeftRenderer.Active = ((bool)(value));
                }
                generated_id = 3450524324L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    LeftRenderer.ColorPair.First.Foreground = System.Convert.ToInt64(value);
                }
                generated_id = 401380312L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    LeftRenderer.ColorPair.First.Background = System.Convert.ToInt64(value);
                }
                generated_id = 3092690914L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    LeftRenderer.ColorPair.Second.Foreground = System.Convert.ToInt64(value);
                }
                generated_id = 2167032090L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    LeftRenderer.ColorPair.Second.Background = System.Convert.ToInt64(value);
                }
                generated_id = 2801311658L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    LeftRenderer.ChangeFlags = System.Convert.ToInt32(value);
                }
                generated_id = 1271844420L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    RightRenderer.Data.Style = System.Convert.ToInt16(value);
                }
                generated_id = 2257300284L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    RightRenderer.Data.BorderColor = System.Convert.ToInt64(value);
                }
                generated_id = 4110469609L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    RightRenderer.Data.FillColor = System.Convert.ToInt64(value);
                }
                generated_id = 1417691004L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                }
                generated_id = 1395034673L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                }
                generated_id = 1357845152L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    RightRenderer.Data.Thickness = System.Convert.ToInt16(value);
                }
                generated_id = 3812933378L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    RightRenderer.Dirty = System.Convert.ToInt32(value);
                }
                generated_id = 2880254039L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    StateRenderer.Source.IsVisible = ((bool)(value));
                }
                generated_id = 2496894244L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    StateRenderer.Source.IsEnabled = ((bool)(value));
                }
                generated_id = 1992176533L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    StateRenderer.Flags = System.Convert.ToInt32(value);
                }
                generated_id = 2831247615L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    // Stores the caller's VisuFbInput object itself. A value of any other type
                    // fails the cast.
                    InputElement = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput)(value));
                }
                generated_id = 1636615684L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    RowOffset = System.Convert.ToInt16(value);
                }
                generated_id = 953738271L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    FirstColumnSaved = System.Convert.ToInt16(value);
                }
                generated_id = 1484488602L;
                if (values.ContainsKey(generated_id))
                {
                    value = values[generated_id];
                    VisibleRowCount = System.Convert.ToInt16(value);
                }
            }
            catch (System.Exception e)
            {
                // Only the first failure is reported. The printed id and value identify the entry
                // that stopped the sequence.
                System.Console.WriteLine("Invalid assignment: id = " + generated_id + ", value = " + value);
                System.Console.WriteLine(e.StackTrace);
            }
        }

        /// <summary>
        /// Creates the optional sub-objects that SetValuesGeneric writes into, but only when the
        /// table holds one of their ids and the field is null at that moment. Existing objects are
        /// kept, so several ids for the same field, or repeated calls, create at most one instance
        /// per field. It has to run before SetValuesGeneric, above all for Tooltip, which __init
        /// leaves null.
        /// </summary>
        public virtual void CreateAnimationInstances(System.Collections.Hashtable values,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            object generated_id = null;
            try
            {
                generated_id = 2114174855L;
                if (values.ContainsKey(generated_id)) 
                { 
                    // __init normally points Label at the Globals object, so this only creates a
                    // Label when the field has become null.
                    if (null == Label)
                        Label = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                };
                generated_id = 3774423699L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == Label)
                        Label = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                };
                generated_id = 1759708742L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == Label)
                        Label = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                };
                generated_id = 1965383614L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == Label)
                        Label = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                };
                generated_id = 3913753950L;
                if (values.ContainsKey(generated_id)) 
                { 
                    // The first present Tooltip id creates the object; the remaining Tooltip
                    // checks then find it non-null and do nothing.
                    if (null == Tooltip)
                        Tooltip = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                };
                generated_id = 2073431371L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == Tooltip)
                        Tooltip = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                };
                generated_id = 1845689383L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == Tooltip)
                        Tooltip = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                };
                generated_id = 4141274772L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == Tooltip)
                        Tooltip = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                };
                generated_id = 55702900L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == Tooltip)
                        Tooltip = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                };
                generated_id = 3718999670L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == Tooltip)
                        Tooltip = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                };
                generated_id = 518523764L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == Tooltip)
                        Tooltip = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                };
                generated_id = 1128707560L;
                if (values.ContainsKey(generated_id)) 
                { 
                    // ValueProvider, LabelElement and the three renderers are inherited fields.
                    // Whether they start null depends on the base class, so these checks create
                    // objects only when the field is null at this point.
                    if (null == ValueProvider)
                        ValueProvider = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
                };
                generated_id = 3976549694L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == ValueProvider)
                        ValueProvider = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
                };
                generated_id = 2477733581L;
                if (values.ContainsKey(generated_id)) 
                { 
                    // Several ids checked for LabelElement here, such as 3079812980 and 356777407,
                    // are not written by SetValuesGeneric. They still cause the binding object to
                    // be created.
                    if (null == LabelElement)
                        LabelElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                };
                generated_id = 3079812980L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == LabelElement)
                        LabelElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                };
                generated_id = 4168582468L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == LabelElement)
                        LabelElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                };
                generated_id = 356777407L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == LabelElement)
                        LabelElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                };
                generated_id = 2029024410L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == LabelElement)
                        LabelElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                };
                generated_id = 1154294896L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == LabelElement)
                        LabelElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                };
                generated_id = 2589246937L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == LabelElement)
                        LabelElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                };
                generated_id = 1999528970L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == LeftRenderer)
                        LeftRenderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                };
                generated_id = 3450524324L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == LeftRenderer)
                        LeftRenderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                };
                generated_id = 401380312L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == LeftRenderer)
                        LeftRenderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                };
                generated_id = 3092690914L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == LeftRenderer)
                        LeftRenderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                };
                generated_id = 2167032090L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == LeftRenderer)
                        LeftRenderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                };
                generated_id = 2801311658L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == LeftRenderer)
                        LeftRenderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                };
                generated_id = 1271844420L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == RightRenderer)
                        RightRenderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                };
                generated_id = 2257300284L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == RightRenderer)
                        RightRenderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                };
                generated_id = 4110469609L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == RightRenderer)
                        RightRenderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                };
                generated_id = 1417691004L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == RightRenderer)
                        RightRenderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                };
                generated_id = 1395034673L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == RightRenderer)
                        RightRenderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                };
                generated_id = 1357845152L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == RightRenderer)
                        RightRenderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                };
                generated_id = 3812933378L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == RightRenderer)
                        RightRenderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                };
                generated_id = 2880254039L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == StateRenderer)
                        StateRenderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                };
                generated_id = 2496894244L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == StateRenderer)
                        StateRenderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                };
                generated_id = 1992176533L;
                if (values.ContainsKey(generated_id)) 
                { 
                    if (null == StateRenderer)
                        StateRenderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                };
            }
            catch (System.Exception e)
            {
                // Only the stack trace is printed, without the id, so a failure leaves later
                // objects uncreated with no record of which id was reached.
                System.Console.WriteLine(e.StackTrace);
            }
        }

        /// <summary>
        /// Gives this element its own Layout and Label whenever any of their ids will be
        /// configured; unlike CreateAnimationInstances, it replaces an existing object. Since
        /// __init points both fields at objects in Globals.Visuelembase.Clients, skipping this step
        /// would make SetValuesGeneric write into those objects. A fresh instance is made for every
        /// matching id, so only the last one survives, which is harmless because nothing is written
        /// in between. Running it after SetValuesGeneric would discard the written values.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            object generated_id = null;
            try
            {
                generated_id = 2340015797L;
                if (values.ContainsKey(generated_id)) 
                { 
                    Layout = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                };
                generated_id = 2565699834L;
                if (values.ContainsKey(generated_id)) 
                { 
                    Layout = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                };
                generated_id = 1603690730L;
                if (values.ContainsKey(generated_id)) 
                { 
                    Layout = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                };
                generated_id = 4253639993L;
                if (values.ContainsKey(generated_id)) 
                { 
                    Layout = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                };
                generated_id = 2729990903L;
                if (values.ContainsKey(generated_id)) 
                { 
                    Layout = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                };
                generated_id = 1213979116L;
                if (values.ContainsKey(generated_id)) 
                { 
                    Layout = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                };
                generated_id = 3488306084L;
                if (values.ContainsKey(generated_id)) 
                { 
                    Layout = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                };
                generated_id = 2114174855L;
                if (values.ContainsKey(generated_id)) 
                { 
                    Label = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                };
                generated_id = 3774423699L;
                if (values.ContainsKey(generated_id)) 
                { 
                    Label = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                };
                generated_id = 1759708742L;
                if (values.ContainsKey(generated_id)) 
                { 
                    Label = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                };
                generated_id = 1965383614L;
                if (values.ContainsKey(generated_id)) 
                { 
                    Label = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                };
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.StackTrace);
            }
        }

        /// <summary>
        /// Stores the code as given. No method in this class reacts to the new value.
        /// </summary>
        public void SetErrorState(long dwError)
        {
            errorCode = (dwError);
        }

        public void SetErrorText(string stError)
        {
            errorText = (stError);
        }

        /// <summary>
        /// Puts the element back to its __init state: ColumnSet, Header, Selection and Grid become
        /// new objects, Layout and Label point at the Globals objects again, and Tooltip is
        /// cleared. Both flags are ignored and the result is always false. Configuration applied
        /// earlier must be sent again, starting with the creation methods, because SetValuesGeneric
        /// would otherwise hit a null Tooltip.
        /// </summary>
        public override bool ResetState(bool option1, bool option2, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             __init(GlobalContext);
             bool result = false;
            return result;
        }

        /// <summary>
        /// Same value as GetFirstRowIndex, which reads Selection's A value. NotifyRowChanged writes
        /// that value.
        /// </summary>
        public override short GetStartIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             short result = 0;
             short tmp = 0;
            tmp = GetFirstRowIndex(GlobalContext);
            result = tmp;
            return result;
        }

        /// <summary>
        /// Forwards visibility to Grid.SetVisible and returns true whatever Grid does. Most frame
        /// setters here follow this pattern.
        /// </summary>
        public override bool SetFrameRowHeaderVisible(bool visible, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            Grid.SetVisible(visible, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// True when the cell's SwitchState differs from Elements.Null. Column and row are not
        /// range-checked.
        /// </summary>
        public override bool HasCellValue(short column, short row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             __GlobalContext Globals = (__GlobalContext)GlobalContext;
             bool result = false;
            // Both indices must be valid for ColumnSet.Elements and that column's Cells, or the
            // indexer throws. The test is only whether visibilityBinding equals Elements.Null.
            result = (! ((ColumnSet.Elements[(column)].Cells[(row)].visibilityBinding == (Globals.Visuelembase.Elements.Null))));
            return result;
        }

        /// <summary>
        /// The height goes to Grid.TrySetHeight; that call's own outcome is not passed back, and
        /// true is always returned.
        /// </summary>
        public override bool SetFrameVisibleRows(short height, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            Grid.TrySetHeight(height, GlobalContext);
            result = true;
            return result;
        }

        public override short GetFrameOffset(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             short result = 0;
             short tmp = 0;
            tmp = Alignment;
            result = tmp;
            return result;
        }

        /// <summary>
        /// Delegates to the column's IsVisible. SetColumnVisible is the matching setter.
        /// </summary>
        public override bool IsColumnVisible(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = ColumnSet.Elements[(column)].IsVisible(GlobalContext);
            return result;
        }

        public override bool HasPageFrame(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
             bool tmp = false;
            tmp = (true);
            result = tmp;
            return result;
        }

        /// <summary>
        /// Passes the flag to Selection.SetLocked and always reports true.
        /// </summary>
        public override bool SetLayoutFlag(bool locked, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            Selection.SetLocked(locked, GlobalContext);
            result = true;
            return result;
        }

        public override bool UpdateColumn(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            ColumnSet.Elements[(column)].Update(GlobalContext);
            result = true;
            return result;
        }

        public override bool HasRowHeader(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
             bool tmp = false;
            tmp = (IsInteractive);
            result = tmp;
            return result;
        }

        public override bool HasHeaderRow(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
             bool tmp = false;
            tmp = (IsFocused);
            result = tmp;
            return result;
        }

        /// <summary>
        /// Writes CellCount, the row bound used by GetElementAt and HandleInput and returned by
        /// GetRowCountForValue. SetStaticState overwrites it with the scroll position when no call
        /// handler is set.
        /// </summary>
        public override bool SetColumnState(short column, short cellCount, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            ColumnSet.Elements[(column)].CellCount = cellCount;
            result = true;
            return result;
        }

        /// <summary>
        /// Passes the flag to Selection.SetOnlineFlag; nothing on Grid or the header is changed by
        /// this call.
        /// </summary>
        public override bool SetHeaderVisible(bool online, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            Selection.SetOnlineFlag(online, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// textProperties goes to the column's TrySetBounds and titleProperties to
        /// TrySetTextProperties, in that order. The column receives the objects returned by
        /// __getDeepCopy, not the caller's arguments.
        /// </summary>
        public override bool SetColumnData(short column, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties textProperties, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties titleProperties, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            textProperties = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) (textProperties.__getDeepCopy(GlobalContext)));
            titleProperties = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) (titleProperties.__getDeepCopy(GlobalContext)));
            ColumnSet.Elements[(column)].TrySetBounds(textProperties, GlobalContext);
            ColumnSet.Elements[(column)].TrySetTextProperties(titleProperties, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// Asks Grid.Items[index] whether it contains the point. index is not range-checked, and
        /// Grid.Items set to Elements.Null would fail here. IsMultiSelect reports whether Items is
        /// set.
        /// </summary>
        public override bool TryFindRowByValue(short index, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            point = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (point.__getDeepCopy(GlobalContext)));
            result = Grid.Items[(index)].ContainsPoint(point, GlobalContext);
            return result;
        }

        /// <summary>
        /// The argument is a column index into ColumnSet.Elements. Columns with UseTemplate false
        /// always yield false. For template columns, four tests run in order, each only while the
        /// result is still false: the value binding's dirty flags, the toggle binding's change
        /// flags, whether the first cell has a visibility binding, and finally the template
        /// colours.
        /// </summary>
        public override bool IsRowVisible(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Globals = (__GlobalContext)GlobalContext;
            bool result = false;
            int flags = 0;
            result = false;
            if (ColumnSet.Elements[(column)].UseTemplate)
            {
                if ((! ((ColumnSet.Elements[(column)].Template.valueBinding == Globals.Visuelembase.Elements.Null))))
                {
                    // Only the low 16 bits of Dirty are tested. For example, a Dirty of 65536
                    // masks to 0 and passes neither the OptionC nor the OptionA test.
                    flags = (int)((ColumnSet.Elements[(column)].Template.valueBinding.Dirty & 65535));
                    result = (((flags & Globals.Visuelembase.Display.OptionC) != 0) || ((flags & Globals.Visuelembase.Display.OptionA) != 0));
                }
                // Consulted only when the value binding is absent or set neither OptionC nor
                // OptionA. ChangeFlags is masked to 16 bits in the same way.
                if (((! ((ColumnSet.Elements[(column)].Template.toggleBinding == Globals.Visuelembase.Elements.Null))) && (! (result))))
                {
                    flags = (int)((ColumnSet.Elements[(column)].Template.toggleBinding.ChangeFlags & 65535));
                    result = (((flags & Globals.Visuelembase.Display.SizeSmall) != 0) || ((flags & Globals.Visuelembase.Display.StateActive) != 0));
                }
                // Reads Cells[0], so a template column needs at least one cell when this test is
                // reached. A visibility binding on that first cell makes the column visible.
                if (((! ((ColumnSet.Elements[(column)].Cells[(0)].visibilityBinding == Globals.Visuelembase.Elements.Null))) && (! (result))))
                {
                    result = (true);
                }
                // Final test: the column is visible when the template's Color.ColorStart or
                // Border.Foreground differs from 4278190080. Only when both equal that constant
                // does it stay hidden.
                if (! (result))
                {
                    result = (((long)((long)4278190080L) != (long)(ColumnSet.Elements[(column)].Template.elementValues.Color.ColorStart)) || (! ((long)((long)4278190080L) == (long)(ColumnSet.Elements[(column)].Template.elementValues.Border.Foreground))));
                }
            }
            return result;
        }

        /// <summary>
        /// Writes ColumnSet.ItemCount, the value HandleInput scans up to and GetRowCount returns.
        /// The result is always false, unlike most setters here, which return true.
        /// </summary>
        public override bool ApplyRowCount(short count, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            ColumnSet.ItemCount = count;
            return result;
        }

        /// <summary>
        /// Moves the column's ColumnVariable into a freshly built __IecString, so the caller gets a
        /// separate string object rather than the column's field.
        /// </summary>
        public override __IecString GetCellValue(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             __IecString result = new __IecString();
            result.__MOVE((ColumnSet.Elements[(column)].ColumnVariable));
            return result;
        }

        /// <summary>
        /// Passes the value to Selection.SetValueB. It is read back through GetLastRowIndex and
        /// GetFirstVisible.
        /// </summary>
        public override bool NotifyColumnChanged(short value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            Selection.SetValueB(value, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// Writes Grid.Capacity directly; a SetValuesGeneric id also writes it.
        /// </summary>
        public override bool SetFrameColumnLimit(short capacity, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            Grid.Capacity = capacity;
            result = true;
            return result;
        }

        /// <summary>
        /// Returns Selection.Handle reduced to an unsigned 32-bit range. The second mask cannot
        /// change a value the first mask produced.
        /// </summary>
        public override long GetCurrentColor(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             long result = 0L;
             long tmp = 0L;
            // For example, a Handle of -1 gives 4294967295, and 4294967296 gives 0.
            tmp = (long)(Selection.Handle & 4294967295L);
            result = (long)(tmp & 4294967295L);
            return result;
        }

        /// <summary>
        /// Returns the column's RowCount, which GetRowHeight writes.
        /// </summary>
        public override short GetColumnCount(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             short result = 0;
            result = ColumnSet.Elements[(column)].RowCount;
            return result;
        }

        /// <summary>
        /// Answers from Grid.IsFocused; none of this element's own fields is consulted.
        /// </summary>
        public virtual bool IsGridReady(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = Grid.IsFocused(GlobalContext);
            return result;
        }

        public override char[] GetCellTooltipText(short column, short row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             char[] result = null;
            result = ColumnSet.Elements[(column)].Cells[(row)].GetTooltip(GlobalContext);
            return result;
        }

        public override bool ReleaseClientData(bool option, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            return result;
        }

        /// <summary>
        /// Hands Grid the __getDeepCopy of colors through TrySetParent and returns true regardless
        /// of the outcome.
        /// </summary>
        public override bool ApplyBorderStyle(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            colors = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) (colors.__getDeepCopy(GlobalContext)));
            Grid.TrySetParent(colors, GlobalContext);
            result = true;
            return result;
        }

        public override bool SetCellText(short column, short position, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            ColumnSet.Elements[(column)].TryGetPosition(position, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// True when Grid.Items differs from Elements.Null. The array's length and content are not
        /// examined.
        /// </summary>
        public override bool IsMultiSelect(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Globals = (__GlobalContext)GlobalContext;
            bool result = false;
            bool tmp = false;
            tmp = (! ((Grid.Items == Globals.Visuelembase.Elements.Null)));
            result = tmp;
            return result;
        }

        /// <summary>
        /// Returns Grid.GetState; GetRowSize makes the same call on a column.
        /// </summary>
        public override short GetFrameWidth(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             short result = 0;
            result = Grid.GetState(GlobalContext);
            return result;
        }

        public override VisuRectangle GetFrameRect(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             VisuRectangle result = new VisuRectangle(GlobalContext);
            result = Grid.GetClipRegion(GlobalContext);
            return result;
        }

        /// <summary>
        /// Unlike the struct arguments elsewhere, anchor is passed on without __getDeepCopy, so the
        /// column receives the caller's object.
        /// </summary>
        public override bool SetCellLayout(short column, ValueElement anchor, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            ColumnSet.Elements[(column)].TrySetAnchor(anchor, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// Returns the column's own Paint result instead of a fixed true. PaintPageFrame does the
        /// same for Grid.
        /// </summary>
        public override bool PaintColumn(short column, long bits, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = ColumnSet.Elements[(column)].Paint(bits, GlobalContext);
            return result;
        }

        /// <summary>
        /// Answers from Selection.IsEnabled, which only SetValuesGeneric sets in this class.
        /// </summary>
        public override bool HasSelectedCell(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
             bool tmp = false;
            tmp = (Selection.IsEnabled);
            result = tmp;
            return result;
        }

        /// <summary>
        /// Returns UseTemplate, the same flag that decides whether IsRowVisible runs its tests at
        /// all.
        /// </summary>
        public override bool IsColumnFixed(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = ColumnSet.Elements[(column)].UseTemplate;
            return result;
        }

        /// <summary>
        /// Writes rowCount into the column's RowCount, the value GetColumnCount returns, and always
        /// returns 0.
        /// </summary>
        public override short GetRowHeight(short column, short rowCount, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             short result = 0;
            ColumnSet.Elements[(column)].RowCount = rowCount;
            return result;
        }

        /// <summary>
        /// Reads ColumnSet.ItemCount, the value ApplyRowCount writes.
        /// </summary>
        public override short GetRowCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             short result = 0;
             short tmp = 0;
            tmp = ColumnSet.ItemCount;
            result = tmp;
            return result;
        }

        /// <summary>
        /// Answers from Selection.HasPrimaryVariable. IsHeaderVisible asks the same object about
        /// its secondary variable.
        /// </summary>
        public override bool IsSelectable(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = Selection.HasPrimaryVariable(GlobalContext);
            return result;
        }

        /// <summary>
        /// Returns Grid.ItemCount, the value SetFrameRowCount writes.
        /// </summary>
        public override short GetLastColumn(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             short result = 0;
            result = Grid.ItemCount;
            return result;
        }

        /// <summary>
        /// Returns the column's TextAlignment without checking the column index.
        /// </summary>
        public override short GetColumnAlign(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             short result = 0;
            result = ColumnSet.Elements[(column)].TextAlignment;
            return result;
        }

        /// <summary>
        /// Writes the horizontal and then the vertical scrollbar into ChildElements at Count.value,
        /// each only when its visibility flag is set, and advances Count by one per bar. Starting
        /// at 0 with both visible puts horizontal in slot 0 and vertical in slot 1, and Count
        /// becomes 2. With only the vertical bar visible, it lands in slot 0 and Count becomes 1.
        /// Count.value must leave room in ChildElements, or the store throws.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] GetElementsByCount(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper Count, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] result = null;
            if (HorizontalScrollVisible)
            {
                ChildElements[(Count.value)] = HorizontalScrollBar;
                Count.value = (short)((Count.value + 1));
            };
            if (VerticalScrollVisible)
            {
                ChildElements[(Count.value)] = VerticalScrollBar;
                Count.value = (short)((Count.value + 1));
            };
            // The shared ChildElements array itself is returned. Slots at or past the updated
            // Count.value keep whatever earlier calls or __MOVE left there, so callers read only
            // below that count.
            result = ChildElements;
            return result;
        }

        public override bool IsHeaderVisible(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = Selection.HasSecondaryVariable(GlobalContext);
            return result;
        }

        /// <summary>
        /// Reads the IsEnabled flag of the source behind the cell's visibilityBinding. HasCellValue
        /// reports whether that binding is set.
        /// </summary>
        public override bool IsCellSelected(short column, short row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = ColumnSet.Elements[(column)].Cells[(row)].visibilityBinding.Source.IsEnabled;
            return result;
        }

        public override VisuFbElemButton CreateSnapshot(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             VisuFbElemButton result = new VisuFbElemButton(GlobalContext);
            result = Grid.GetLayout(GlobalContext);
            return result;
        }

        /// <summary>
        /// Returns the column's UseTextAlignmentInTitle flag.
        /// </summary>
        public override bool IsSizable(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = ColumnSet.Elements[(column)].UseTextAlignmentInTitle;
            return result;
        }

        /// <summary>
        /// Passes the value to Grid.TrySetWidth and always returns true.
        /// </summary>
        public override bool SetFrameRowHeight(short width, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            Grid.TrySetWidth(width, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// Returns Selection.Level, which SetValuesGeneric sets.
        /// </summary>
        public override short GetSelectionState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             short result = 0;
             short tmp = 0;
            tmp = Selection.Level;
            result = tmp;
            return result;
        }

        /// <summary>
        /// Returns the column's Selected flag, which SetColumnHidden writes.
        /// </summary>
        public override bool IsSortable(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = ColumnSet.Elements[(column)].Selected;
            return result;
        }

        public override void SetCellClientData(short column, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            ColumnSet.Elements[(column)].SetClientData(clientData, GlobalContext);
        }

        /// <summary>
        /// Returns the result of the column's TrySetZOrder, so the call changes the column as well
        /// as answering.
        /// </summary>
        public override bool IsRowSelectable(short column, short value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = ColumnSet.Elements[(column)].TrySetZOrder(value, GlobalContext);
            return result;
        }

        /// <summary>
        /// Passes the flag to the column's SetDirtyFlag; SetFrameHeaderRow makes the same call on
        /// Grid.
        /// </summary>
        public override bool SetColumnEnabled(short column, bool dirty, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            ColumnSet.Elements[(column)].SetDirtyFlag(dirty, GlobalContext);
            result = true;
            return result;
        }

        public override bool ContainsPointInCell(short column, short row, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            point = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (point.__getDeepCopy(GlobalContext)));
            result = ColumnSet.Elements[(column)].Cells[(row)].ContainsPoint(point, GlobalContext);
            return result;
        }

        /// <summary>
        /// Returns Tooltip, which is null unless CreateAnimationInstances created it.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync GetTooltip2(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync result = null;
             PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync tmp = null;
            tmp = (Tooltip);
            result = tmp;
            return result;
        }

        /// <summary>
        /// Calls the column's SetEnabledFlag, the same call SetStaticState makes for every column
        /// with the call-handler flag.
        /// </summary>
        public override bool SetColumnSelected(short column, bool enabled, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            ColumnSet.Elements[(column)].SetEnabledFlag(enabled, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// Returns Selection's B value through GetLastRowIndex, pairing with NotifyColumnChanged.
        /// </summary>
        public override short GetFirstVisible(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             short result = 0;
             short tmp = 0;
            tmp = GetLastRowIndex(GlobalContext);
            result = tmp;
            return result;
        }

        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct GetLabel(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct result = null;
             PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct tmp = null;
            tmp = (Label);
            result = tmp;
            return result;
        }

        /// <summary>
        /// Passes the value to the column's TrySetOpacity; SetFrameFirstRow does the same on Grid.
        /// </summary>
        public override bool ScrollColumn(short column, short opacity, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            ColumnSet.Elements[(column)].TrySetOpacity(opacity, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// True when the column's Cells differs from Elements.Null.
        /// </summary>
        public override bool HasColumnStyle(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Globals = (__GlobalContext)GlobalContext;
             bool result = false;
            result = (! ((ColumnSet.Elements[(column)].Cells == Globals.Visuelembase.Elements.Null)));
            return result;
        }

        public override bool SetFrameHeaderRow(bool dirty, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            Grid.SetDirtyFlag(dirty, GlobalContext);
            result = true;
            return result;
        }

        public override bool SetFrameArea(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct childState, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            childState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) (childState.__getDeepCopy(GlobalContext)));
            Grid.TryAddChild(childState, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// Keeps the low 32 bits of the column's ComputeChecksum result. For example, -1 comes back
        /// as 4294967295.
        /// </summary>
        public override long GetCellValueLong(short column, short row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             long result = 0L;
            result = (long)(ColumnSet.Elements[(column)].ComputeChecksum(row, GlobalContext) & 4294967295L);
            return result;
        }

        public override bool SetCellArea(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct state, short first, short second, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            state = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) (state.__getDeepCopy(GlobalContext)));
            return result;
        }

        /// <summary>
        /// Returns the cell object at (column, row), or null when row is outside the column's
        /// CellCount. Only row is checked; column must be a valid index.
        /// </summary>
        public override PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC GetElementAt(short column, short row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC result = null;
            // With CellCount 4, rows 0 to 3 return a cell, and 4 or -1 return null. If CellCount
            // exceeds the Cells length, the indexer throws.
            if (((0 <= row) && (row < ColumnSet.Elements[(column)].CellCount)))
            {
                result = ColumnSet.Elements[(column)].Cells[(row)];
            };
            return result;
        }

        /// <summary>
        /// Passes the value to Selection.SetValueA. GetFirstRowIndex and GetStartIndex read it
        /// back.
        /// </summary>
        public override bool NotifyRowChanged(short value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            Selection.SetValueA(value, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// Prepares static state. It records whether any renderer, binding or text object is
        /// present, updates the vertical scrollbar, and configures columns 0 to RowCount-1
        /// according to whether an ElementCallHandler exists. Without a handler, each column gets
        /// RowHeight as its width and the computed scroll position as its CellCount. The result is
        /// always false.
        /// </summary>
        public override bool SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Globals = (__GlobalContext)GlobalContext;
             bool result = false;
             short index = 0;
             bool hasCallHandler = false;
             short scrollPosition = 0;
            // HasNoTools becomes true only when all six members compare equal to Elements.Null;
            // any single present member makes it false.
            if ((LeftRenderer != Globals.Visuelembase.Elements.Null) || (RightRenderer != Globals.Visuelembase.Elements.Null) || (StateRenderer != Globals.Visuelembase.Elements.Null) || (LabelElement != Globals.Visuelembase.Elements.Null) || (Tooltip != Globals.Visuelembase.Elements.Null) || (Label != Globals.Visuelembase.Elements.Null))
            {
                HasNoTools = false;
            }
            else
            {
                HasNoTools = true;
            };
            // The vertical scrollbar is refreshed unconditionally, before the column loop and
            // whether or not a handler is set.
            VerticalScrollBar.SetStaticState(GlobalContext);
            hasCallHandler = (! ((ElementCallHandler == Globals.Visuelembase.Elements.Null)));
            // Without a handler the scroll position is computed and later becomes each column's
            // CellCount. With a handler it stays 0 and is not used.
            if (! (hasCallHandler))
            {
                // ComputeScrollPosition reports through the ShortWrapper, so the wrapper is read
                // back into scrollPosition; the local alone would stay 0.
                ShortWrapper wrapper = new ShortWrapper(scrollPosition);
                ComputeScrollPosition(wrapper, GlobalContext);
                scrollPosition = wrapper.value;
            };
            // Columns are touched only when the Elements array is present. The loop bound is the
            // inherited RowCount, not ColumnSet.ItemCount, so the array needs at least RowCount
            // entries.
            if ((! ((ColumnSet.Elements == Globals.Visuelembase.Elements.Null))))
            {
                index = 0;
                // index runs from 0 to RowCount-1. RowCount 3 visits 0, 1 and 2; RowCount 0 or
                // less skips the loop because 0 > -1 already holds.
                for ( ; (! ((index > (RowCount - 1)))); index = (short)((index + 1)))
                {
                    // Each column receives hasCallHandler through SetEnabledFlag, so the flag is
                    // set on exactly the columns of an element that has a handler.
                    ColumnSet.Elements[(index)].SetEnabledFlag(hasCallHandler, GlobalContext);
                    if (! (hasCallHandler))
                    {
                        // Width comes from RowHeight and CellCount from the scroll position,
                        // replacing any earlier SetColumnState value.
                        ColumnSet.Elements[(index)].TrySetWidth(RowHeight, GlobalContext);
                        ColumnSet.Elements[(index)].CellCount = scrollPosition;
                    };
                };
            };
            return result;
        }

        /// <summary>
        /// The B value of Selection; NotifyColumnChanged sets it.
        /// </summary>
        public override short GetLastRowIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             short result = 0;
            result = Selection.GetValueB(GlobalContext);
            return result;
        }

        /// <summary>
        /// The A value of Selection; NotifyRowChanged sets it.
        /// </summary>
        public override short GetFirstRowIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             short result = 0;
            result = Selection.GetValueA(GlobalContext);
            return result;
        }

        public override bool IsEditEnabled(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = true;
            return result;
        }

        /// <summary>
        /// Returns Grid.SetEnabledFlag's result instead of a fixed true.
        /// </summary>
        public override bool ApplyFocusLayout(bool enabled, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = Grid.SetEnabledFlag(enabled, GlobalContext);
            return result;
        }

        /// <summary>
        /// Writes Grid.ItemCount, returned by GetLastColumn.
        /// </summary>
        public override bool SetFrameRowCount(short itemCount, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            Grid.ItemCount = itemCount;
            result = true;
            return result;
        }

        /// <summary>
        /// Passes the height to the column's TrySetHeight and always returns true.
        /// </summary>
        public override bool SetScrollPosition(short column, short height, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            ColumnSet.Elements[(column)].TrySetHeight(height, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// Returns the __getDeepCopy of the column's BitmapConfig, cast to ElementState. The object
        /// built on the first line is replaced before return.
        /// </summary>
        public override ElementState CreateEmptyCell(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             ElementState result = new ElementState(GlobalContext);
            result = ((ElementState) (ColumnSet.Elements[(column)].BitmapConfig.__getDeepCopy(GlobalContext)));
            return result;
        }

        /// <summary>
        /// Returns Layout, not the inherited CurrentDisplayStyle field, so callers see the object
        /// that SetValuesGeneric's Layout ids configure.
        /// </summary>
        public override PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties GetCurrentDisplayStyle(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties result = null;
             PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties tmp = null;
            tmp = (Layout);
            result = tmp;
            return result;
        }

        public override bool SetColumnFont(short column, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            colors = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) (colors.__getDeepCopy(GlobalContext)));
            ColumnSet.Elements[(column)].TrySetParent(colors, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// Writes the column's Selected flag, which IsSortable reads. The result is always false.
        /// </summary>
        public override bool SetColumnHidden(short column, bool selected, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            ColumnSet.Elements[(column)].Selected = selected;
            return result;
        }

        public override VisuRectangle CreateCell(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             VisuRectangle result = new VisuRectangle(GlobalContext);
            result = ColumnSet.Elements[(column)].GetClipRegion(GlobalContext);
            return result;
        }

        public override bool SetFrameFirstRow(short opacity, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            Grid.TrySetOpacity(opacity, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// True when ColumnSet.Elements differs from Elements.Null; the same test gates the column
        /// loop in SetStaticState.
        /// </summary>
        public override bool IsEnabled(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Globals = (__GlobalContext)GlobalContext;
             bool result = false;
             bool tmp = false;
            tmp = (! ((ColumnSet.Elements == Globals.Visuelembase.Elements.Null)));
            result = tmp;
            return result;
        }

        /// <summary>
        /// Returns the column's GetCellBounds result for row; the rectangle allocated first is
        /// replaced.
        /// </summary>
        public override VisuRectangle GetCell(short column, short row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             VisuRectangle result = new VisuRectangle(GlobalContext);
            result = ColumnSet.Elements[(column)].GetCellBounds(row, GlobalContext);
            return result;
        }

        /// <summary>
        /// Hands Grid the __getDeepCopy of textProperties through TrySetBounds, the call
        /// SetColumnData makes on a column.
        /// </summary>
        public override bool SetFrameTextProperties(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties textProperties, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            textProperties = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) (textProperties.__getDeepCopy(GlobalContext)));
            Grid.TrySetBounds(textProperties, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// Passes left to the column's TrySetLeft and always returns true.
        /// </summary>
        public override bool SetCellIndex(short column, short left, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            ColumnSet.Elements[(column)].TrySetLeft(left, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// Returns the column's CellCount, as written by SetColumnState or SetStaticState.
        /// </summary>
        public override short GetRowCountForValue(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             short result = 0;
            result = ColumnSet.Elements[(column)].CellCount;
            return result;
        }

        /// <summary>
        /// Passes the position to Grid.TryGetPosition and returns true whatever that call yields.
        /// </summary>
        public override bool CanSelectRow(short position, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            Grid.TryGetPosition(position, GlobalContext);
            result = true;
            return result;
        }

        public override VisuFbElemButton GetColumnBounds(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             VisuFbElemButton result = new VisuFbElemButton(GlobalContext);
            result = ColumnSet.Elements[(column)].GetLayout(GlobalContext);
            return result;
        }

        /// <summary>
        /// Passes all arguments on unchanged to the column's Initialize. InitializeFrame does the
        /// same on Grid but returns its result.
        /// </summary>
        public override void InitializeColumn(short column, PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, long param1, long param2, long param3, long param4, bool option, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            ColumnSet.Elements[(column)].Initialize(visualisation, param1, param2, param3, param4, option, GlobalContext);
        }

        public override void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        public override bool InitializeFrame(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, long param1, long param2, long param3, long param4, bool option, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = Grid.Initialize(visualisation, param1, param2, param3, param4, option, GlobalContext);
            return result;
        }

        /// <summary>
        /// Stores the __getDeepCopy result of column source in slot target. The object previously
        /// in target is dropped, and the source column stays in place. When target equals source,
        /// the column is replaced by its copy.
        /// </summary>
        public override void OnCellChanged(short target, short source, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            ColumnSet.Elements[(target)] = ((TableColumn) (ColumnSet.Elements[(source)].__getDeepCopy(GlobalContext)));
        }

        public override bool IsColumnSelected(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = ColumnSet.Elements[(column)].IsBitmapColumn;
            return result;
        }

        public override bool ApplyColumnStyle(short column, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct childState, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            childState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) (childState.__getDeepCopy(GlobalContext)));
            result = ColumnSet.Elements[(column)].TryAddChild(childState, GlobalContext);
            return result;
        }

        /// <summary>
        /// Returns Grid.SetColumn's result for the given width.
        /// </summary>
        public override bool SetFrameOffset(short width, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = Grid.SetColumn(width, GlobalContext);
            return result;
        }

        public override bool SetFrameClientData(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = Grid.SetClientData(clientData, GlobalContext);
            return result;
        }

        /// <summary>
        /// Returns the column's ArrayIndex.
        /// </summary>
        public override short GetSelectedRowOffset(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             short result = 0;
            result = ColumnSet.Elements[(column)].ArrayIndex;
            return result;
        }

        /// <summary>
        /// Calls the column's TrySetWidth, the same call SetStaticState makes with RowHeight when
        /// there is no handler.
        /// </summary>
        public override bool SetColumnLength(short column, short width, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            ColumnSet.Elements[(column)].TrySetWidth(width, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// Hands Grid the __getDeepCopy of style through TrySetStyle. SetColumnFormat does the same
        /// for a column.
        /// </summary>
        public override bool SetFrameLook(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct style, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            style = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct) (style.__getDeepCopy(GlobalContext)));
            Grid.TrySetStyle(style, GlobalContext);
            result = true;
            return result;
        }

        public override bool PaintPageFrame(long bits, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = Grid.Paint(bits, GlobalContext);
            return result;
        }

        /// <summary>
        /// Calls Grid.Update and always reports true. UpdateColumn does the same for a single
        /// column.
        /// </summary>
        public override bool RefreshFrame(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            Grid.Update(GlobalContext);
            result = true;
            return result;
        }

        public override bool SetColumnFormat(short column, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct style, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            style = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct) (style.__getDeepCopy(GlobalContext)));
            ColumnSet.Elements[(column)].TrySetStyle(style, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// Offers the event to TableElement first and looks further only when the base reports it
        /// unhandled. For an event of kind HandlerConstants.aks carrying a ClientVisuState, it
        /// searches for the cell that is that state's Element. If one matches, its column and row
        /// are sent to ElementCallHandler. The return value is always the base result, so a
        /// dispatched call still returns false.
        /// </summary>
        public override bool HandleInput(IVisuStructEvent inputEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Globals = (__GlobalContext)GlobalContext;
             bool result = false;
             PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientVisuState clientState = null;
             PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC target = null;
             PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC cell = null;
             short cellCount = 0;
             short column = 0;
             short row = 0;
             short columnCount = 0;
             bool found = false;
            // inputEvent is cast to VisuEvent here and below, so any other IVisuStructEvent
            // implementation throws InvalidCastException.
            result = base.HandleInput(((VisuEvent) (inputEvent)), GlobalContext);
            if (! (result))
            {
                if (((VisuEvent) (inputEvent)).Kind == (Globals.Cmpvisuhandler.HandlerConstants.aks))
                {
                    // PendingValue must be a ClientVisuState (or null), or this cast throws.
                    clientState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientVisuState) (((VisuEvent) (inputEvent)).PendingValue));
                    if ((! ((clientState == Globals.Visuelembase.Elements.Null))))
                    {
                        target = clientState.Element;
                        if ((! ((target == Globals.Visuelembase.Elements.Null))))
                        {
                            columnCount = ColumnSet.ItemCount;
                            column = 0;
                            // Scans columns 0 to ItemCount-1 and, within each, rows 0 to
                            // CellCount-1, stopping at the first cell that is the target object.
                            // For example, with 3 cells in column 0 and the target at column 1 row
                            // 2, it tests (0,0), (0,1), (0,2), (1,0), (1,1) and matches at (1,2).
                            while (((! (found)) && (column < columnCount)))
                            {
                                cellCount = ColumnSet.Elements[(column)].CellCount;
                                row = 0;
                                while (((! (found)) && (row < cellCount)))
                                {
                                    cell = ColumnSet.Elements[(column)].Cells[(row)];
                                    // == on interface references compares identity, so a different
                                    // object with equal content does not match.
                                    found = (cell == (IVisualElementIEC) (target));
                                    // Indices advance only on a miss, so when the loops end with
                                    // found set, column and row still point at the matching cell.
                                    if (! (found))
                                    {
                                        row = (short)((row + 1));
                                    };
                                };
                                if (! (found))
                                {
                                    column = (short)((column + 1));
                                };
                            };
                            // No match leaves ElementCallData untouched and makes no call.
                            if (found)
                            {
                                // CallType and MethodId come from AckSettings and, together with
                                // column and row, fill the inherited ElementCallData. That object
                                // is reused on each call rather than created anew.
                                ElementCallData.CallType = (Globals.Visuelemswincontrols.AckSettings.Option3);
                                ElementCallData.Column = column;
                                ElementCallData.Row = row;
                                ElementCallData.MethodId = (Globals.Visuelemswincontrols.AckSettings.Level1);
                                // The handler receives this element, its Visualisation and the
                                // call data. This point is reached only when a cell matched.
                                ElementCallHandler.ElementCall(this, Visualisation, (object) (ElementCallData), GlobalContext);
                            };
                        };
                    };
                };
            };
            return result;
        }

        public override bool ClearColumnFlag(short column, bool border, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            ColumnSet.Elements[(column)].SetBorder(border, GlobalContext);
            result = true;
            return result;
        }

        /// <summary>
        /// Forwards row, column and handle to Grid.PaintCell and returns its result.
        /// </summary>
        public override bool UpdateCellRange(short rowIndex, short columnIndex, long handle, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = Grid.PaintCell(rowIndex, columnIndex, handle, GlobalContext);
            return result;
        }

        public override short GetRowSize(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             short result = 0;
            result = ColumnSet.Elements[(column)].GetState(GlobalContext);
            return result;
        }

        /// <summary>
        /// Returns Grid.SetStartNumber's result.
        /// </summary>
        public override bool SetFrameRowOffset(short startNumber, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            result = Grid.SetStartNumber(startNumber, GlobalContext);
            return result;
        }

        /// <summary>
        /// Calls the column's SetVisible, the state that IsColumnVisible reads back through
        /// IsVisible, and always returns true.
        /// </summary>
        public override bool SetColumnVisible(short column, bool visible, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
             bool result = false;
            ColumnSet.Elements[(column)].SetVisible(visible, GlobalContext);
            result = true;
            return result;
        }
    }
}
