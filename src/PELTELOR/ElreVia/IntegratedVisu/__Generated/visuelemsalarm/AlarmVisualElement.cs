/*
 * Holds the settings of an alarm table element in four sub-objects and answers the base class's
 * queries from them. LayoutSettings, ColumnList, ValueElement and StatusElement are created by
 * __init, filled from a Hashtable of numeric ids by SetValuesGeneric, and read back by the many
 * small overrides below, most of which return a single field or forward to
 * ColumnList.Columns[columnIndex]. CreateMultipleUsageInstances replaces TextStyleInfo with a new
 * object whenever a text style id is present, so it must run before SetValuesGeneric or the style
 * values written there are lost. DrawColumnHeaders and DrawAlarmRows draw on top of the base
 * drawing, using GetLastRowIndex to count rows from the region height and LayoutSettings.MinWidth.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm {
    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils;
    
    /// <summary>
    /// Adds the sub-objects below to AlarmTableElement and overrides its queries, so nearly every
    /// answer comes from one of these fields.
    /// </summary>
    public class AlarmVisualElement : AlarmTableElement, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess {
        
        /// <summary>
        /// Set only by SetValuesGeneric and returned unchanged by GetElementCall; it stays null
        /// after __init until a value is supplied, and __MOVE shares the reference instead of
        /// copying it.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IComplexElementCall ComplexElementCall;
        
        /// <summary>
        /// Its fields drive several queries: MinWidth feeds GetAlarmGroup, GetRowGeometry and the
        /// row count in GetLastRowIndex; IsResizable is returned by IsAlarmLatched, IsVisible by
        /// HasAlarmAck, DefaultWidth by GetAlarmPriority, MaxWidth by GetAlarmIndex and IsSorted by
        /// IsFilterActive.
        /// </summary>
        public ColumnLayoutSettings LayoutSettings;
        
        /// <summary>
        /// Columns is indexed directly by every per-column method without a range check, so an
        /// index outside the array throws IndexOutOfRangeException. SetValuesGeneric can replace
        /// the whole array by reference.
        /// </summary>
        public AlarmColumnList ColumnList;
        
        public ValueVariableElement ValueElement;
        
        public AlarmStatusElement StatusElement;
        
        /// <summary>
        /// Starts at 0 and changes only through SetErrorState.
        /// </summary>
        protected long ErrorState = ((long)(0));
        
        /// <summary>
        /// Holds "???" until SetErrorText stores another string.
        /// </summary>
        protected string ErrorText = "???";
        
        /// <summary>
        /// Setup calls __init, so all sub-objects exist as soon as construction ends.
        /// </summary>
        public AlarmVisualElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
                base(GlobalContext) {
            // The cast throws InvalidCastException if the context passed in is not a
            // __GlobalContext.
            __GlobalContext global = ((__GlobalContext)(GlobalContext));
            // Both flags are ignored, because this class's Setup only runs __init and returns
            // false.
            Setup(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Calls base.__init first so the inherited fields exist, then gives each sub-object a
        /// fresh instance. Running it again discards everything SetValuesGeneric wrote into these
        /// sub-objects.
        /// </summary>
        public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext global = ((__GlobalContext)(GlobalContext));
            this.ComplexElementCall = null;
            this.LayoutSettings = new ColumnLayoutSettings(GlobalContext);
            this.ColumnList = new AlarmColumnList(GlobalContext);
            this.ValueElement = new ValueVariableElement(GlobalContext);
            this.StatusElement = new AlarmStatusElement(GlobalContext);
        }
        
        /// <summary>
        /// Builds a fresh element, whose constructor runs __init through Setup, then overwrites it
        /// from this one.
        /// </summary>
        public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext global = ((__GlobalContext)(GlobalContext));
            AlarmVisualElement temp = new AlarmVisualElement(GlobalContext);
            // Every field of the new instance is overwritten, so whatever __init created in it is
            // replaced or filled over.
            temp.__MOVE(this, GlobalContext);
            return temp;
        }
        
        /// <summary>
        /// Fields assigned directly are shared with the source when they are reference types, while
        /// those passed through __getDeepCopy get their own copies. SubElements, TextBuffer and
        /// ElementText are copied into this element's existing objects instead of being reassigned.
        /// </summary>
        public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // A source that is not an AlarmVisualElement throws InvalidCastException here, and a
            // null source throws NullReferenceException on the next line.
            AlarmVisualElement o = ((AlarmVisualElement)(obj));
            this.ClientData = o.ClientData;
            this.IsStatic = o.IsStatic;
            this.IsVisible = o.IsVisible;
            this.LineWidth = o.LineWidth;
            this.Visualisation = o.Visualisation;
            this.ElementInfoValue = o.ElementInfoValue;
            this.Target = o.Target;
            this.Bounds = ((ElementGeometry)(o.Bounds.__getDeepCopy(GlobalContext)));
            this.Region = ((ElementStateArrayStruct)(o.Region.__getDeepCopy(GlobalContext)));
            this.ClientData3 = ((AlarmTableElement2)(o.ClientData3.__getDeepCopy(GlobalContext)));
            this.RowScroller = ((AlarmScrollBar)(o.RowScroller.__getDeepCopy(GlobalContext)));
            this.ElementStyle = ((AlarmTableLayout)(o.ElementStyle.__getDeepCopy(GlobalContext)));
            this.ElementMode = o.ElementMode;
            this.State = o.State;
            this.ClientDataSlot = o.ClientDataSlot;
            this.PendingIndex = o.PendingIndex;
            this.ExtraClientDataSlot = o.ExtraClientDataSlot;
            // This element's own SubElements array is passed in, so the reference is kept and only
            // its contents come from the source.
            __ArrayCopy.__MOVE(o.SubElements, this.SubElements, GlobalContext);
            this.CaptionElement = ((AlarmNameComparer)(o.CaptionElement.__getDeepCopy(GlobalContext)));
            this.ScrollUpElement = ((LastTimestampComparer)(o.ScrollUpElement.__getDeepCopy(GlobalContext)));
            this.ScrollDownElement = ((ActiveTimestampComparer)(o.ScrollDownElement.__getDeepCopy(GlobalContext)));
            this.ColumnElement = ((InactiveTimestampComparer)(o.ColumnElement.__getDeepCopy(GlobalContext)));
            this.SortElement = ((AcknowledgeTimestampComparer)(o.SortElement.__getDeepCopy(GlobalContext)));
            this.HeaderLineElement = ((AlarmPriorityComparer)(o.HeaderLineElement.__getDeepCopy(GlobalContext)));
            this.RowHighlightElement = ((AlarmTextComparer)(o.RowHighlightElement.__getDeepCopy(GlobalContext)));
            this.SelectionElement = ((AlarmStateComparer)(o.SelectionElement.__getDeepCopy(GlobalContext)));
            this.RowChecksums = ((AlarmSortState)(o.RowChecksums.__getDeepCopy(GlobalContext)));
            this.NeedsScrollbar = o.NeedsScrollbar;
            this.CachedRect = ((ElementStateArrayStruct)(o.CachedRect.__getDeepCopy(GlobalContext)));
            this.VisibleRowCapacity = o.VisibleRowCapacity;
            __ArrayCopy.__MOVE(o.TextBuffer, this.TextBuffer, GlobalContext);
            this.MeasurePending = o.MeasurePending;
            this.SelfElement = o.SelfElement;
            this.DrawMode = o.DrawMode;
            this.TextLength = o.TextLength;
            // Copies the text into the existing ElementText in place, whereas SetValuesGeneric
            // replaces ElementText with a new __IecString.
            this.ElementText.__MOVE(o.ElementText);
            this.HeaderInnerElement = ((AlarmFilter)(o.HeaderInnerElement.__getDeepCopy(GlobalContext)));
            this.RowTotal = o.RowTotal;
            this.TextStyleInfo = o.TextStyleInfo;
            // The interface reference is shared, so both elements then point at the same call
            // object.
            this.ComplexElementCall = o.ComplexElementCall;
            this.LayoutSettings = ((ColumnLayoutSettings)(o.LayoutSettings.__getDeepCopy(GlobalContext)));
            this.ColumnList = ((AlarmColumnList)(o.ColumnList.__getDeepCopy(GlobalContext)));
            this.ValueElement = ((ValueVariableElement)(o.ValueElement.__getDeepCopy(GlobalContext)));
            this.StatusElement = ((AlarmStatusElement)(o.StatusElement.__getDeepCopy(GlobalContext)));
        }
        
        /// <summary>
        /// Each id is looked up on its own, and an id missing from the table leaves its field
        /// untouched. Short fields use Convert.ToInt16, which turns null into 0 and throws
        /// OverflowException outside -32768..32767. Bool fields are unboxed and throw on a null or
        /// non-bool value. The first failure ends the whole method in the catch, and the
        /// assignments made before it stay in place.
        /// </summary>
        public virtual void SetValuesGeneric(System.Collections.Hashtable values) {
            object key = null;
            object value = null;
            try {
                // Ids are boxed as long, and Hashtable matches by Equals, so an entry whose key is
                // a boxed int with the same number is not found and its value is skipped.
                key = ((long)(3096880908));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ComplexElementCall = ((IComplexElementCall)(value));
                }
                key = ((long)(3058407015));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.LayoutSettings.IsVisible = ((bool)(value));
                }
                key = ((long)(494008290));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.LayoutSettings.IsResizable = ((bool)(value));
                }
                key = ((long)(3328509306));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.LayoutSettings.MinWidth = System.Convert.ToInt16(value);
                }
                key = ((long)(2550283346));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.LayoutSettings.MaxWidth = System.Convert.ToInt16(value);
                }
                key = ((long)(625533503));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.LayoutSettings.DefaultWidth = System.Convert.ToInt16(value);
                }
                key = ((long)(1728205397));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.LayoutSettings.IsSorted = ((bool)(value));
                }
                key = ((long)(2702530833));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Stores the caller's array itself, so later changes the caller makes to that
                    // array show up in ColumnList.
                    this.ColumnList.Columns = ((TitledAlarmTableColumn[])(value));
                }
                key = ((long)(1217457711));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Read back through GetAlarmStatus.
                    this.ColumnList.SelectedIndex = System.Convert.ToInt16(value);
                }
                key = ((long)(1176519758));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Read back through GetUnsignedValue, which keeps only the low 32 bits.
                    this.ValueElement.TimeStamp = System.Convert.ToInt64(value);
                }
                key = ((long)(113939054));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ValueElement.IsRaised = ((bool)(value));
                }
                key = ((long)(1793206500));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ValueElement.TextVariableName = ((string)(value));
                    // The back reference to this element is set each time one of ValueElement's
                    // variable names is assigned.
                    this.ValueElement.VisualElement = this;
                }
                key = ((long)(1516877715));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ValueElement.ValueVariableName = ((string)(value));
                    this.ValueElement.VisualElement = this;
                }
                key = ((long)(428520879));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.StatusElement.ActiveVariableName = ((string)(value));
                    // As with ValueElement, each StatusElement variable name also links
                    // StatusElement back to this element.
                    this.StatusElement.VisualElement = this;
                }
                key = ((long)(2607059081));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.StatusElement.AcknowledgeVariableName = ((string)(value));
                    this.StatusElement.VisualElement = this;
                }
                key = ((long)(3266827225));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.StatusElement.StorageVariableName = ((string)(value));
                    this.StatusElement.VisualElement = this;
                }
                key = ((long)(3894972949));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.StatusElement.ResetVariableName = ((string)(value));
                    this.StatusElement.VisualElement = this;
                }
                key = ((long)(3740455951));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // A null string reaches the __IecString constructor here, whereas __MOVE
                    // copies text into the existing ElementText.
                    this.ElementText = new __IecString(((string)(value)));
                }
                key = ((long)(1521930926));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.HeaderInnerElement.FilterName = new __IecString(((string)(value)));
                }
                key = ((long)(4057817052));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.HeaderInnerElement.FilterMode = System.Convert.ToInt16(value);
                }
                key = ((long)(1975773446));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.HeaderInnerElement.FilterPriority = System.Convert.ToInt16(value);
                }
                key = ((long)(1663851261));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.HeaderInnerElement.FilterText = new __IecString(((string)(value)));
                }
                key = ((long)(1890135627));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.RowTotal = System.Convert.ToInt16(value);
                }
                key = ((long)(2340015797));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // These text style ids write into the current TextStyleInfo object.
                    // CreateMultipleUsageInstances swaps that object for a new one when the same
                    // ids are present, so calling it afterwards drops these values.
                    this.TextStyleInfo.FontStyle = System.Convert.ToInt16(value);
                }
                key = ((long)(2565699834));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.TextStyleInfo.FontSize = System.Convert.ToInt16(value);
                }
                key = ((long)(1603690730));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.TextStyleInfo.Format.FontName = new __IecString(((string)(value)));
                }
                key = ((long)(4253639993));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.TextStyleInfo.Format.Size = System.Convert.ToInt16(value);
                }
                key = ((long)(2729990903));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.TextStyleInfo.Format.Style = System.Convert.ToInt64(value);
                }
                key = ((long)(1213979116));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.TextStyleInfo.Format.Weight = System.Convert.ToInt64(value);
                }
                key = ((long)(3488306084));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.TextStyleInfo.Format.Color = System.Convert.ToInt64(value);
                }
                // Bounds is the geometry object that __MOVE deep-copies; these ids set its fields
                // one by one.
                key = ((long)(1649127785));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Left = System.Convert.ToInt16(value);
                }
                key = ((long)(357335551));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Top = System.Convert.ToInt16(value);
                }
                key = ((long)(2422045748));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Width = System.Convert.ToInt16(value);
                }
                key = ((long)(2134141914));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Height = System.Convert.ToInt16(value);
                }
                key = ((long)(3719097617));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Angle = System.Convert.ToInt16(value);
                }
            }
            catch (System.Exception e) {
                // Reports the failing id and value on the console. A null value adds nothing to
                // the text, and the method returns without trying the ids that follow.
                System.Console.WriteLine((((("Invalid assignment: id = " + key) + ", value = ") + value) 
                                + ("\r\n" + e.StackTrace)));
            }
        }
        
        /// <summary>
        /// No ids are handled, so the element is never changed; the catch only matters if a
        /// subclass adds code.
        /// </summary>
        public virtual void CreateAnimationInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            object key = null;
            try {
            }
            catch (System.Exception e) {
                System.Console.WriteLine(e.StackTrace);
            }
        }
        
        /// <summary>
        /// Only the presence of an id matters here; the values are not read. Each of the seven text
        /// style ids used by SetValuesGeneric triggers a new VisuTextProperties, so with several
        /// ids present it is replaced several times, and the outcome matches a single fresh
        /// instance.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            object key = null;
            try {
                key = ((long)(2340015797));
                if (values.ContainsKey(key)) {
                    this.TextStyleInfo = new VisuTextProperties(GlobalContext);
                }
                key = ((long)(2565699834));
                if (values.ContainsKey(key)) {
                    this.TextStyleInfo = new VisuTextProperties(GlobalContext);
                }
                key = ((long)(1603690730));
                if (values.ContainsKey(key)) {
                    this.TextStyleInfo = new VisuTextProperties(GlobalContext);
                }
                key = ((long)(4253639993));
                if (values.ContainsKey(key)) {
                    this.TextStyleInfo = new VisuTextProperties(GlobalContext);
                }
                key = ((long)(2729990903));
                if (values.ContainsKey(key)) {
                    this.TextStyleInfo = new VisuTextProperties(GlobalContext);
                }
                key = ((long)(1213979116));
                if (values.ContainsKey(key)) {
                    this.TextStyleInfo = new VisuTextProperties(GlobalContext);
                }
                key = ((long)(3488306084));
                if (values.ContainsKey(key)) {
                    this.TextStyleInfo = new VisuTextProperties(GlobalContext);
                }
            }
            catch (System.Exception e) {
                System.Console.WriteLine(e.StackTrace);
            }
        }
        
        /// <summary>
        /// Only stores the code; nothing in this class reads ErrorState back.
        /// </summary>
        public void SetErrorState(long dwError) {
            this.ErrorState = dwError;
        }
        
        public void SetErrorText(string stError) {
            this.ErrorText = stError;
        }
        
        /// <summary>
        /// Because it reruns __init, calling Setup on a configured element resets all four
        /// sub-objects and ComplexElementCall. It always returns false, whatever the flags are.
        /// </summary>
        public override bool Setup(bool retainFlag, bool copyFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool globalresult = false;
            return globalresult;
        }
        
        /// <summary>
        /// Acts as a setter even though it returns a bool: it writes value into
        /// LayoutSettings.MinWidth, which changes GetAlarmGroup, GetRowGeometry and the divisor in
        /// GetLastRowIndex, and always returns false.
        /// </summary>
        public override bool IsAlarmActive(short value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            this.LayoutSettings.MinWidth = value;
            return globalresult;
        }
        
        /// <summary>
        /// Always returns true.
        /// </summary>
        public override bool IsHighlighted(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            {
                bool result = false;
                
                {
                    result = true;
                }
                globalresult = result;
                
            }
            return globalresult;
        }
        
        public override void NotifyClient(short columnIndex, ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            this.ColumnList.Columns[columnIndex].SetClientData(clientData, GlobalContext);
        }
        
        /// <summary>
        /// Compares the column array with the shared Null value of the global context using ==, and
        /// returns true whenever they differ.
        /// </summary>
        public override bool IsAlarmVisible(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext global = ((__GlobalContext)(GlobalContext));
            bool globalresult = false;
            {
                
                {
                    bool result = false;
                    
                    {
                        result = !(this.ColumnList.Columns == global.Visuelembase.Elements.Null);
                    }
                    globalresult = result;
                }
            }
            return globalresult;
        }
        
        /// <summary>
        /// Always returns true.
        /// </summary>
        public override bool IsInputBlocked(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            {
                bool result = false;
                
                {
                    result = true;
                }
                globalresult = result;
                
            }
            return globalresult;
        }
        
        /// <summary>
        /// Passes MinWidth, the same value GetLastRowIndex uses as the per-row divisor, together
        /// with the row span data from ClientData3. The column decides the resulting geometry.
        /// </summary>
        public override ElementStateArrayStruct GetRowGeometry(short rowIndex, short columnIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            ElementStateArrayStruct ekye = null;
            ekye = this.ColumnList.Columns[columnIndex].GetRowForIndex(rowIndex, this.LayoutSettings.MinWidth, true, this.ClientData3.RowSpans, this.ClientData3.CountRowSpans, GlobalContext);
            return ekye;
        }
        
        /// <summary>
        /// Hands the reset to the column's Initialize; no state in this element changes.
        /// </summary>
        public override void ResetRow(short columnIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            this.ColumnList.Columns[columnIndex].Initialize(GlobalContext);
        }
        
        /// <summary>
        /// Returns the title's character buffer of the chosen column, not a new string.
        /// </summary>
        public override char[] GetRowText(short columnIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            char[] globalresult = null;
            globalresult = this.ColumnList.Columns[columnIndex].Title.Buffer;
            return globalresult;
        }
        
        public override void AssignText(__IecString text, int value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // Works on a deep copy, so ValueElement never holds the caller's __IecString. The text
            // is set before the value.
            text = text.__getDeepCopy();
            {
                
                {
                    this.ValueElement.SetText(text, GlobalContext);
                    this.ValueElement.SetValue(value, GlobalContext);
                }
            }
        }
        
        /// <summary>
        /// Returns LayoutSettings.IsResizable. DrawColumnHeaders, GetLastRowIndex and LayoutRow all
        /// depend on this result.
        /// </summary>
        public override bool IsAlarmLatched(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            {
                bool result = false;
                
                {
                    result = this.LayoutSettings.IsResizable;
                }
                globalresult = result;
                
            }
            return globalresult;
        }
        
        /// <summary>
        /// Returns ColumnList.SelectedIndex.
        /// </summary>
        public override short GetAlarmStatus(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short globalresult = 0;
            {
                short result = 0;
                
                {
                    result = this.ColumnList.SelectedIndex;
                }
                globalresult = result;
                
            }
            return globalresult;
        }
        
        /// <summary>
        /// Clears the active state in StatusElement, while OnAfterLayout clears the acknowledged
        /// state.
        /// </summary>
        public override void OnBeforeLayout(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            this.StatusElement.ClearActive(GlobalContext);
        }
        
        /// <summary>
        /// Always returns true.
        /// </summary>
        public override bool HasPendingRedraw(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            {
                bool result = false;
                
                {
                    result = true;
                }
                globalresult = result;
            }
            return globalresult;
        }
        
        /// <summary>
        /// Null until SetValuesGeneric supplies a value.
        /// </summary>
        public override IComplexElementCall GetElementCall(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            IComplexElementCall globalresult = null;
            globalresult = this.ComplexElementCall;
            return globalresult;
        }
        
        /// <summary>
        /// The counterpart of OnBeforeLayout: clears the acknowledged state in StatusElement.
        /// </summary>
        public override void OnAfterLayout(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            this.StatusElement.ClearAcknowledged(GlobalContext);
        }
        
        /// <summary>
        /// The answer comes entirely from the column's IsRowInWindow.
        /// </summary>
        public override bool IsPointInRow(short columnIndex, short row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            globalresult = this.ColumnList.Columns[columnIndex].IsRowInWindow(row, GlobalContext);
            return globalresult;
        }
        
        /// <summary>
        /// DrawAlarmRows draws a column only when this returns true.
        /// </summary>
        public override bool IsRowSelectable(short columnIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            globalresult = this.ColumnList.Columns[columnIndex].HasActiveWindow(GlobalContext);
            return globalresult;
        }
        
        /// <summary>
        /// Returns the IsSelected flag that SetRowSelected writes.
        /// </summary>
        public override bool IsRowWrapped(short columnIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            globalresult = this.ColumnList.Columns[columnIndex].IsSelected;
            return globalresult;
        }
        
        /// <summary>
        /// Changes nothing and always returns false, whatever copyFlag is.
        /// </summary>
        public override bool SetVisibility(bool copyFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            return globalresult;
        }
        
        /// <summary>
        /// Returns the column's Width.
        /// </summary>
        public override short GetAlarmSeverity(short columnIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short globalresult = 0;
            globalresult = this.ColumnList.Columns[columnIndex].Width;
            return globalresult;
        }
        
        /// <summary>
        /// Returns ValueElement.IsRaised as set by SetValuesGeneric.
        /// </summary>
        public override bool IsLastRowSelected(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            {
                bool result = false;
                
                {
                    result = this.ValueElement.IsRaised;
                }
                globalresult = result;
                
            }
            return globalresult;
        }
        
        /// <summary>
        /// Returns the column's TextAlignment unchanged.
        /// </summary>
        public override short GetTextAlignment(short columnIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short globalresult = 0;
            globalresult = this.ColumnList.Columns[columnIndex].TextAlignment;
            return globalresult;
        }
        
        /// <summary>
        /// Forwards copyFlag to the column's ReleaseClientData and always returns false.
        /// </summary>
        public override bool ApplyRowState(short columnIndex, bool copyFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            this.ColumnList.Columns[columnIndex].ReleaseClientData(copyFlag, GlobalContext);
            return globalresult;
        }
        
        /// <summary>
        /// Returns LayoutSettings.IsVisible. Together with IsAlarmLatched it decides whether
        /// DrawColumnHeaders draws its first cell.
        /// </summary>
        public override bool HasAlarmAck(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            {
                bool result = false;
                
                {
                    result = this.LayoutSettings.IsVisible;
                }
                globalresult = result;
                
            }
            return globalresult;
        }
        
        /// <summary>
        /// Returns LayoutSettings.MinWidth, which GetLastRowIndex subtracts and divides by.
        /// </summary>
        public override short GetAlarmGroup(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short globalresult = 0;
            {
                short result = 0;
                
                {
                    result = this.LayoutSettings.MinWidth;
                }
                globalresult = result;
                
            }
            return globalresult;
        }
        
        /// <summary>
        /// Returns LayoutSettings.DefaultWidth.
        /// </summary>
        public override short GetAlarmPriority(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short globalresult = 0;
            {
                short result = 0;
                
                {
                    result = this.LayoutSettings.DefaultWidth;
                }
                globalresult = result;
                
            }
            return globalresult;
        }
        
        /// <summary>
        /// Always returns false. The flag it stores is read back by IsRowWrapped.
        /// </summary>
        public override bool SetRowSelected(short columnIndex, bool selected, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            this.ColumnList.Columns[columnIndex].IsSelected = selected;
            return globalresult;
        }
        
        /// <summary>
        /// Runs the base drawing first, then draws on top of it. When IsAlarmLatched and
        /// HasAlarmAck both hold, it draws one cell built from row 0 of column 0. When clients are
        /// enabled, it then draws one cell per visible row, each labelled with its row number.
        /// </summary>
        public override void DrawColumnHeaders(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext global = ((__GlobalContext)(GlobalContext));
            ElementStateArrayStruct xel = null;
            ElementStateArrayStruct xelback = new ElementStateArrayStruct(GlobalContext);
            short iRow = 0;
            short iStartRow = 0;
            __IecString itoac = new __IecString(10);
            CharBufferString text = new CharBufferString(0, this.ElementMode, GlobalContext);
            char[] ac;
            short ccRowDist;
            LongTriple xdp;
            ColorsStruct dst;
            short lReadLines;
            // The 161-element buffer matches the lReadLines + 1 length given to AssignBuffer
            // below, so the text wrapper never claims more room than the array has.
            ac = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_24(new int[] { 161 }, GlobalContext);
            ccRowDist = 0;
            xdp = new LongTriple(GlobalContext);
            dst = new ColorsStruct(GlobalContext);
            lReadLines = 160;
            base.DrawColumnHeaders(GlobalContext);
            if ((this.IsAlarmLatched(GlobalContext) && this.HasAlarmAck(GlobalContext))) {
                // Works on a deep copy, so the geometry returned by the column stays unchanged.
                xel = this.GetRowGeometry(((short)(0)), ((short)(0)), GlobalContext);
                xelback = ((ElementStateArrayStruct)(xel.__getDeepCopy(GlobalContext)));
                xelback.Entries[global.Visuelembase.Elements.RightIndex].X = xelback.Entries[global.Visuelembase.Elements.LeftIndex].X;
                xelback.Entries[global.Visuelembase.Elements.TopIndex].X = xelback.Entries[global.Visuelembase.Elements.BottomIndex].X;
                xelback.Entries[global.Visuelembase.Elements.BottomIndex].Y = xelback.Entries[global.Visuelembase.Elements.LeftIndex].Y;
                xelback.Entries[global.Visuelembase.Elements.TopIndex].Y = xelback.Entries[global.Visuelembase.Elements.BottomIndex].Y;
                xelback.Entries[global.Visuelembase.Elements.LeftIndex].X = ((short)((this.Region.Entries[global.Visuelembase.Elements.LeftIndex].X + 1)));
                xelback.Entries[global.Visuelembase.Elements.BottomIndex].X = xelback.Entries[global.Visuelembase.Elements.LeftIndex].X;
                xelback.Entries[global.Visuelembase.Elements.LeftIndex].Y = ((short)((this.Region.Entries[global.Visuelembase.Elements.LeftIndex].Y + 1)));
                xelback.Entries[global.Visuelembase.Elements.RightIndex].Y = xelback.Entries[global.Visuelembase.Elements.LeftIndex].Y;
                // The border passed in is a fresh clone from ElementStyle, so the render call
                // cannot change the style's own border.
                global.Visuelembase.Clients.ElementFactory.RenderControlState(xelback, false, true, false, true, this.ClientData, this.ElementStyle.CloneBorder(GlobalContext), false, GlobalContext);
            }
            if (global.Visuelembase.Clients.IsEnabled) {
                // Gives the text wrapper the 161-character array as its storage; it is reused for
                // every row label below.
                text.AssignBuffer(ac, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_UINT(((short)((lReadLines + 1)))), this.ElementMode, GlobalContext);
                // If GetLastRowIndex returns a negative value the loop below does not run. With 4
                // it runs five times, for rows 0 to 4.
                ccRowDist = this.GetLastRowIndex(GlobalContext);
                iRow = 0;
                iStartRow = 0;
                // iRow and iStartRow both start at 0 and go up by one on each pass, so they always
                // hold the same row number.
                for (; !(iStartRow > ccRowDist); iStartRow = ((short)((iStartRow + 1)))) {
                    xel = this.GetRowGeometry(iRow, ((short)(0)), GlobalContext);
                    xelback = ((ElementStateArrayStruct)(xel.__getDeepCopy(GlobalContext)));
                    // Same X rework as the first cell, taken from this row's geometry: the cell
                    // runs from one pixel inside the region's Left X to the row's old Left X.
                    xelback.Entries[global.Visuelembase.Elements.RightIndex].X = xelback.Entries[global.Visuelembase.Elements.LeftIndex].X;
                    xelback.Entries[global.Visuelembase.Elements.TopIndex].X = xelback.Entries[global.Visuelembase.Elements.BottomIndex].X;
                    xelback.Entries[global.Visuelembase.Elements.LeftIndex].X = ((short)((this.Region.Entries[global.Visuelembase.Elements.LeftIndex].X + 1)));
                    xelback.Entries[global.Visuelembase.Elements.BottomIndex].X = xelback.Entries[global.Visuelembase.Elements.LeftIndex].X;
                    // Shifts the row's Top and Bottom entries down by one pixel.
                    xelback.Entries[global.Visuelembase.Elements.TopIndex].Y = ((short)((xelback.Entries[global.Visuelembase.Elements.TopIndex].Y + 1)));
                    xelback.Entries[global.Visuelembase.Elements.BottomIndex].Y = ((short)((xelback.Entries[global.Visuelembase.Elements.BottomIndex].Y + 1)));
                    // A row whose Top.Y reaches or passes the region's Top entry Y is collapsed
                    // onto that Y. For example, with the region at 200 and the row at 205, both
                    // Top.Y and Bottom.Y become 200.
                    if (!(xelback.Entries[global.Visuelembase.Elements.TopIndex].Y < this.Region.Entries[global.Visuelembase.Elements.TopIndex].Y)) {
                        xelback.Entries[global.Visuelembase.Elements.TopIndex].Y = this.Region.Entries[global.Visuelembase.Elements.TopIndex].Y;
                        xelback.Entries[global.Visuelembase.Elements.BottomIndex].Y = this.Region.Entries[global.Visuelembase.Elements.TopIndex].Y;
                    }
                    // The border is cloned again for each row, so a fill change made for one row
                    // does not carry over to the next.
                    xdp = ((LongTriple)(this.ElementStyle.CloneBorder(GlobalContext).__getDeepCopy(GlobalContext)));
                    // Only when DrawMode is 8 is the background taken from GetCellFill for this
                    // row number, which allows a different fill per row.
                    if ((this.DrawMode == 8)) {
                        dst = this.ElementStyle.GetCellFill(xdp.First, iStartRow, GlobalContext);
                        xdp.First = ((uint)(dst.Background));
                    }
                    global.Visuelembase.Clients.ElementFactory.RenderControlState(xelback, false, true, false, true, this.ClientData, xdp, false, GlobalContext);
                    // Converts the row number to text in itoac, which holds up to 10 characters,
                    // then copies it into the shared text buffer before drawing.
                    itoac.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_STRING(iStartRow));
                    text.FromString(itoac.GetString(), GlobalContext);
                    this.ClientData.GlobalData.DrawingContext.DrawText(xelback, this.TextStyleInfo.Format, text.Buffer, (this.ElementMode == 17L), ((uint)(5)), this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
                    iRow = ((short)((iRow + 1)));
                }
            }
        }
        
        /// <summary>
        /// Runs the base drawing first. When clients are enabled, it then draws one image per row
        /// for each column from 0 to RowTotal - 1 whose IsRowSelectable is true. A RowTotal of 0 or
        /// less draws nothing.
        /// </summary>
        public override void DrawAlarmRows(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext global = ((__GlobalContext)(GlobalContext));
            short i = 0;
            short row = 0;
            short line = 0;
            ElementStateArrayStruct xel = null;
            long oldskip = 0L;
            short lastRow = 0;
            base.DrawAlarmRows(GlobalContext);
            if (global.Visuelembase.Clients.IsEnabled) {
                lastRow = this.GetLastRowIndex(GlobalContext);
                // This constant goes to GetCellFill where DrawColumnHeaders passes the border's
                // First value, and it stays the same for every row.
                oldskip = 4294967295L;
                i = 0;
                for (; !(i > this.RowTotal - 1); i = ((short)((i + 1)))) {
                    if (this.IsRowSelectable(i, GlobalContext)) {
                        row = 0;
                        line = 0;
                        // row and line both start at 0 and go up together, so each pass asks for
                        // the geometry of row number line.
                        for (; !(line > lastRow); line = ((short)((line + 1)))) {
                            xel = this.GetRowGeometry(row, i, GlobalContext);
                            // Applies the same clamp as DrawColumnHeaders, but directly on the
                            // geometry returned by GetRowGeometry, without taking a deep copy
                            // first.
                            if (!(xel.Entries[global.Visuelembase.Elements.TopIndex].Y < this.Region.Entries[global.Visuelembase.Elements.TopIndex].Y)) {
                                xel.Entries[global.Visuelembase.Elements.TopIndex].Y = this.Region.Entries[global.Visuelembase.Elements.TopIndex].Y;
                                xel.Entries[global.Visuelembase.Elements.BottomIndex].Y = this.Region.Entries[global.Visuelembase.Elements.TopIndex].Y;
                            }
                            // The header layout is cloned for each row, and the fill is chosen by
                            // the row number line.
                            this.ClientData.GlobalData.DrawingContext.DrawImage(xel, ((short)(0)), this.ElementStyle.CloneHeaderLayout(GlobalContext), this.ElementStyle.GetCellFill(oldskip, line, GlobalContext), this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
                            row = ((short)((row + 1)));
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Always returns true.
        /// </summary>
        public override bool ShouldDrawHighlight(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            {
                bool result = false;
                
                {
                    result = true;
                }
                globalresult = result;
                
            }
            return globalresult;
        }
        
        /// <summary>
        /// Returns StatusElement.IsAcknowledged.
        /// </summary>
        public override bool HasPendingSelection(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            {
                bool result = false;
                
                {
                    result = this.StatusElement.IsAcknowledged(GlobalContext);
                }
                globalresult = result;
                
            }
            return globalresult;
        }
        
        /// <summary>
        /// Returns LayoutSettings.MaxWidth.
        /// </summary>
        public override short GetAlarmIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short globalresult = 0;
            {
                short result = 0;
                
                {
                    result = this.LayoutSettings.MaxWidth;
                }
                globalresult = result;
                
            }
            return globalresult;
        }
        
        /// <summary>
        /// Always returns null.
        /// </summary>
        public override IAlarmTableBinding GetViewState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            IAlarmTableBinding globalresult = null;
            IAlarmTableBinding lev2 = null;
            globalresult = lev2;
            return globalresult;
        }
        
        /// <summary>
        /// Returns false whenever clients are enabled; StatusElement.IsStored is consulted only
        /// when they are disabled.
        /// </summary>
        public override bool IsInteractionLocked(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext global = ((__GlobalContext)(GlobalContext));
            bool globalresult = false;
            if (!global.Visuelembase.Clients.IsEnabled) {
                globalresult = this.StatusElement.IsStored(GlobalContext);
            }
            return globalresult;
        }
        
        /// <summary>
        /// Returns the column's UseTextAlignmentInTitle flag.
        /// </summary>
        public override bool HasRowIcon(short columnIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            globalresult = this.ColumnList.Columns[columnIndex].UseTextAlignmentInTitle;
            return globalresult;
        }
        
        public override ElementStateArrayStruct CreateRowGeometry(short columnIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // The instance created here is replaced at once by a deep copy of the column's
            // CreateRowCopy, so the caller gets geometry that is not shared with the column.
            ElementStateArrayStruct globalresult = new ElementStateArrayStruct(GlobalContext);
            globalresult = ((ElementStateArrayStruct)(this.ColumnList.Columns[columnIndex].CreateRowCopy(GlobalContext).__getDeepCopy(GlobalContext)));
            return globalresult;
        }
        
        public override void SetRowVisible(short columnIndex, bool active, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // Hands the flag to the column's SetWindowActive.
            this.ColumnList.Columns[columnIndex].SetWindowActive(active, GlobalContext);
        }
        
        /// <summary>
        /// Returns LayoutSettings.IsSorted.
        /// </summary>
        public override bool IsFilterActive(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            {
                bool result = false;
                
                {
                    result = this.LayoutSettings.IsSorted;
                }
                globalresult = result;
                
            }
            return globalresult;
        }
        
        /// <summary>
        /// Returns StatusElement.IsResetPressed.
        /// </summary>
        public override bool CanScrollUp(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            {
                bool result = false;
                
                {
                    result = this.StatusElement.IsResetPressed(GlobalContext);
                }
                globalresult = result;
                
            }
            return globalresult;
        }
        
        public override void ReorderRows(short targetIndex, short sourceIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // Copies rather than swaps: the target slot gets a deep copy of the source column and
            // its old column is lost. For example, ReorderRows(2, 0) leaves columns 0 and 2 as
            // equal but separate objects.
            this.ColumnList.Columns[targetIndex] = ((TitledAlarmTableColumn)(this.ColumnList.Columns[sourceIndex].__getDeepCopy(GlobalContext)));
        }
        
        public override short LayoutRow(short columnIndex, ElementStateArrayStruct geometry, short firstValue, short secondValue, short thirdValue, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper result, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short globalresult = 0;
            // Passes the IsAlarmLatched result as the first argument. The column writes any extra
            // outcome into result.
            globalresult = this.ColumnList.Columns[columnIndex].LayoutRows(this.IsAlarmLatched(GlobalContext), geometry, firstValue, secondValue, thirdValue, result, GlobalContext);
            return globalresult;
        }
        
        /// <summary>
        /// Does nothing.
        /// </summary>
        public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            {
            }
        }
        
        /// <summary>
        /// Returns the index of the last whole row that fits. The height is the region's Bottom.Y
        /// minus its Left.Y; when IsAlarmLatched holds, one MinWidth is taken off first; then the
        /// height is divided by MinWidth with truncation and 1 is subtracted. Example: Y values 120
        /// and 20 with MinWidth 20 give 100 / 20 - 1 = 4, or 80 / 20 - 1 = 3 when latched. A
        /// MinWidth of 0 throws DivideByZeroException.
        /// </summary>
        public virtual short GetLastRowIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext global = ((__GlobalContext)(GlobalContext));
            short globalresult = 0;
            short height = 0;
            height = ((short)((this.Region.Entries[global.Visuelembase.Elements.BottomIndex].Y - this.Region.Entries[global.Visuelembase.Elements.LeftIndex].Y)));
            if (this.IsAlarmLatched(GlobalContext)) {
                height -= this.GetAlarmGroup(GlobalContext);
            }
            globalresult = ((short)(((height / this.GetAlarmGroup(GlobalContext)) - 1)));
            return globalresult;
        }
        
        public override bool HasAcknowledgeableAlarm(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool globalresult = false;
            {
                bool result = false;
                
                {
                    // Returns StatusElement.IsActive.
                    result = this.StatusElement.IsActive(GlobalContext);
                }
                globalresult = result;
                
            }
            return globalresult;
        }
        
        public override short GetColumnType(short columnIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short globalresult = 0;
            // Returns the column's DataType.
            globalresult = this.ColumnList.Columns[columnIndex].DataType;
            return globalresult;
        }
        
        public override long GetUnsignedValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            long globalresult = 0;
            {
                long result = 0;
                
                {
                    // In the default unchecked context the cast to uint keeps only the low 32 bits
                    // of TimeStamp, so the result is always between 0 and 4294967295. For example,
                    // 4294967301 becomes 5 and -1 becomes 4294967295.
                    result = ((uint)(this.ValueElement.TimeStamp));
                }
                globalresult = result;
                
            }
            return globalresult;
        }
    }
}
