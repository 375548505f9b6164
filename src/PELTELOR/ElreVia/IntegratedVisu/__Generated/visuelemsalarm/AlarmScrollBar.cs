/*
 * Drives the vertical and horizontal scrollbars of an alarm table. It uses the table's client area
 * and the sizes reported by AlarmRows to decide whether each bar is shown, to position and size
 * both bars, to set their scroll ranges, to paint them with separator lines and a filled corner,
 * and to route pointer input to them. Initialize binds both bars to owned variables and stores the
 * visualisation. AttachRowSource then points the row and column position bindings at RowState,
 * whose first-visible row and column hold the scroll position. Each visibility check subtracts the
 * other bar's thickness when that flag is set, so results depend on which check runs first.
 * Layout, paint, range and input code read the flags as they stand when called.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm
{
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

    /// <summary>
    /// Implements both alarm scrolling helper interfaces and the variable-owner interface. Only the
    /// double accessors answer for any variable names; the boolean and string accessors read
    /// defaults and ignore writes.
    /// </summary>
    public class AlarmScrollBar : PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.IAlarmScrollingHelper2, PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.IAlarmScrollingHelper, PELTELOR.ElreVia.ConvertedIECCode.IVariableOwner
    {
        /// <summary>
        /// Owned bar for scrolling rows. Its position is bound to FirstRowVariable and its step to
        /// CountVisibleRowsVariable, and __MOVE deep-copies it.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement VerticalScrollBar;
        /// <summary>
        /// Owned bar for scrolling columns. Its position is bound to FirstColumnVariable and its
        /// step to PageSizeVariable.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement HorizontalScrollBar;
        /// <summary>
        /// Number of whole rows that fit, capped at the total row count and set by
        /// UpdateVerticalScroll. It is published as m_icountvisiblerows so the vertical bar's step
        /// binding reads it.
        /// </summary>
        public short VisibleRowCount;
        /// <summary>
        /// Published as m_ihorizontalscrollbarpagesize for the horizontal bar's step binding. It
        /// starts at 1 and changes only through WriteValueAsDouble or __MOVE.
        /// </summary>
        public short HorizontalPageSize;
        /// <summary>
        /// VisibleRowCount plus one when a partly visible row follows the last whole row and more
        /// rows remain. It is returned by __getCountVisibleRowsForChecksum.
        /// </summary>
        public short VisibleRowsWithPartial;
        /// <summary>
        /// True when the available height is not a whole multiple of the row height, as computed by
        /// UpdateVerticalScroll.
        /// </summary>
        public bool HasIncompleteRowAtBottom;
        /// <summary>
        /// Shown flags, set by the visibility methods or the plain setters. Layout, paint, range,
        /// update and input code read them, and each visibility check subtracts the other bar's
        /// thickness when its flag is set.
        /// </summary>
        public bool IsHorizontalBarVisible;
        public bool IsVerticalBarVisible;
        /// <summary>
        /// Binds the vertical bar's position to m_ifirstvisiblerow on RowState once AttachRowSource
        /// runs.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement FirstRowVariable;
        /// <summary>
        /// Binds the horizontal bar's position to m_ifirstvisiblecolumn on RowState once
        /// AttachRowSource runs.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement FirstColumnVariable;
        /// <summary>
        /// Step binding for the vertical bar. It is pointed back at this object's
        /// m_icountvisiblerows on every UpdateVerticalScroll call.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement CountVisibleRowsVariable;
        /// <summary>
        /// Step binding for the horizontal bar, pointed at this object's
        /// m_ihorizontalscrollbarpagesize in Initialize.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement PageSizeVariable;
        /// <summary>
        /// Corner region where the two bars meet. RecalculateLayout rebuilds it from ClientArea
        /// only while both bars are shown; Paint fills it and HandleInput consumes hits inside it.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct HighlightShape;
        /// <summary>
        /// Scratch array filled by CollectVisibleElements. __init creates it with the dimension
        /// argument 2, one slot per bar.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] VisibleElements;
        /// <summary>
        /// Visualisation passed to Initialize. RecalculateLayout keeps using it to re-initialize
        /// each bar after moving it.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC VisualisationOwner;
        /// <summary>
        /// Source of every size used here. GetAlarmGroup divides the height into rows,
        /// GetAlarmPriority gives each bar's thickness, GetAlarmStatus gives the column count and
        /// GetAlarmSeverity gives each column's width. Flags from it add an extra row or an extra
        /// width. __init sets it to null, so it must be assigned before any sizing method runs.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.IAlarmElement AlarmRows;
        /// <summary>
        /// Points of the table's client rectangle, read through Elements.LeftIndex, RightIndex,
        /// TopIndex and BottomIndex. Width is taken as RightIndex.X minus LeftIndex.X, and height
        /// as BottomIndex.Y minus LeftIndex.Y.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct ClientArea;
        /// <summary>
        /// Referenced table state. Every access is guarded against the sentinel Elements.Null, so an
        /// unattached helper reads 0 and ignores writes.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmTableElement3 RowState;
        /// <summary>
        /// Colour source: CloneBackground for the corner fill, GetShadeValue for the separator
        /// lines and GetBackColorValue for the bars' MaskLow.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmTableLayout Styles;
        
        /// <summary>
        /// Runs ResetAll, which calls __init. A new instance therefore owns fresh bars and
        /// variables, has both bars hidden and has all external references unset.
        /// </summary>
        public AlarmScrollBar(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextConverted = ((__GlobalContext)(GlobalContext));
            ResetAll(false, false, GlobalContext);
            return ;
        }
        
        /// <summary>
        /// Recreates every owned sub-element and resets the counters and flags. The visualisation,
        /// AlarmRows, RowState and Styles references go back to their defaults, so any attachment
        /// has to be redone after a reset.
        /// </summary>
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextConverted = ((__GlobalContext)(GlobalContext));
            this.VerticalScrollBar = new ScrollbarElement(GlobalContext);
            this.HorizontalScrollBar = new ScrollbarElement(GlobalContext);
            this.VisibleRowCount = ((short)(0));
            this.HorizontalPageSize = ((short)(1));
            this.VisibleRowsWithPartial = ((short)(0));
            this.HasIncompleteRowAtBottom = ((bool)(false));
            this.IsHorizontalBarVisible = ((bool)(false));
            this.IsVerticalBarVisible = ((bool)(false));
            this.FirstRowVariable = new OwnedVariableElement(GlobalContext);
            this.FirstColumnVariable = new OwnedVariableElement(GlobalContext);
            this.CountVisibleRowsVariable = new OwnedVariableElement(GlobalContext);
            this.PageSizeVariable = new OwnedVariableElement(GlobalContext);
            this.HighlightShape = new ElementStateArrayStruct(GlobalContext);
            this.VisibleElements = __ArrayCopy.__CREATE_31(new int[] { 2 }, GlobalContext);
            this.VisualisationOwner = default(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC);
            this.AlarmRows = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.IAlarmElement);
            this.ClientArea = new ElementStateArrayStruct(GlobalContext);
            this.RowState = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmTableElement3);
            this.Styles = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmTableLayout);
        }
        
        /// <summary>
        /// Builds a fresh instance through the constructor, then copies this one into it with
        /// __MOVE.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextConverted = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmScrollBar copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmScrollBar(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        /// <summary>
        /// Copies state from obj, which must be an AlarmScrollBar or the cast throws
        /// InvalidCastException. Owned bars, variables and shapes are deep-copied.
        /// VisualisationOwner, AlarmRows, RowState and Styles are assigned as references, so a copy
        /// scrolls the same attached table state.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmScrollBar __toCopyObj = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmScrollBar)(obj));
            this.VerticalScrollBar = ((ScrollbarElement)(__toCopyObj.VerticalScrollBar.__getDeepCopy(GlobalContext)));
            this.HorizontalScrollBar = ((ScrollbarElement)(__toCopyObj.HorizontalScrollBar.__getDeepCopy(GlobalContext)));
            this.VisibleRowCount = __toCopyObj.VisibleRowCount;
            this.HorizontalPageSize = __toCopyObj.HorizontalPageSize;
            this.VisibleRowsWithPartial = __toCopyObj.VisibleRowsWithPartial;
            this.HasIncompleteRowAtBottom = __toCopyObj.HasIncompleteRowAtBottom;
            this.IsHorizontalBarVisible = __toCopyObj.IsHorizontalBarVisible;
            this.IsVerticalBarVisible = __toCopyObj.IsVerticalBarVisible;
            this.FirstRowVariable = ((OwnedVariableElement)(__toCopyObj.FirstRowVariable.__getDeepCopy(GlobalContext)));
            this.FirstColumnVariable = ((OwnedVariableElement)(__toCopyObj.FirstColumnVariable.__getDeepCopy(GlobalContext)));
            this.CountVisibleRowsVariable = ((OwnedVariableElement)(__toCopyObj.CountVisibleRowsVariable.__getDeepCopy(GlobalContext)));
            this.PageSizeVariable = ((OwnedVariableElement)(__toCopyObj.PageSizeVariable.__getDeepCopy(GlobalContext)));
            this.HighlightShape = ((ElementStateArrayStruct)(__toCopyObj.HighlightShape.__getDeepCopy(GlobalContext)));
            // Moves the elements into the existing VisibleElements array instead of replacing the
            // reference.
            __ArrayCopy.__MOVE(__toCopyObj.VisibleElements, VisibleElements, GlobalContext);
            this.VisualisationOwner = __toCopyObj.VisualisationOwner;
            this.AlarmRows = __toCopyObj.AlarmRows;
            this.ClientArea = ((ElementStateArrayStruct)(__toCopyObj.ClientArea.__getDeepCopy(GlobalContext)));
            this.RowState = __toCopyObj.RowState;
            this.Styles = __toCopyObj.Styles;
        }
        
        /// <summary>
        /// Ignores retain and force: every reset is a full __init, and the result is always false.
        /// </summary>
        public virtual bool ResetAll(bool retain, bool force, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool __result = default(bool);
            return __result;
        }
        
        /// <summary>
        /// Names are matched exactly and case-sensitively through string.Equals. Any other name
        /// reads 0.
        /// </summary>
        public double GetValueAsDouble(string stVariable, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            double __result = default(double);
            if (stVariable.Equals("m_icountvisiblerows")) {
                __result = ((double)(this.VisibleRowCount));
            }
            else if (stVariable.Equals("m_ihorizontalscrollbarpagesize")) {
                __result = ((double)(this.HorizontalPageSize));
            }
            return __result;
        }
        
        /// <summary>
        /// No boolean variables are exposed, so every name reads false.
        /// </summary>
        public bool GetValueAsBoolean(string stVariable, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool __result = default(bool);
            return __result;
        }
        
        /// <summary>
        /// No string variables are exposed, so every name reads null.
        /// </summary>
        public string GetValueAsString(string stVariable, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            string __result = default(string);
            return __result;
        }
        
        /// <summary>
        /// Narrowing to short drops the fraction, so 7.9 stores 7. Unknown names are ignored.
        /// </summary>
        public void WriteValueAsDouble(string stVariable, double value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            if (stVariable.Equals("m_icountvisiblerows")) {
                this.VisibleRowCount = ((short)(value));
            }
            else if (stVariable.Equals("m_ihorizontalscrollbarpagesize")) {
                this.HorizontalPageSize = ((short)(value));
            }
        }
        
        /// <summary>
        /// No boolean variables are writable; the call has no effect.
        /// </summary>
        public void WriteValueAsBoolean(string stVariable, bool value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        
        /// <summary>
        /// No string variables are writable; the call has no effect.
        /// </summary>
        public void WriteValueAsString(string stVariable, string value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        
        /// <summary>
        /// Refreshes only the bars whose shown flag is set, so a hidden bar keeps its last state.
        /// </summary>
        public virtual void Update(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            if (this.IsVerticalBarVisible) {
                this.VerticalScrollBar.Update(GlobalContext);
            }
            if (this.IsHorizontalBarVisible) {
                this.HorizontalScrollBar.Update(GlobalContext);
            }
        }
        
        /// <summary>
        /// Returns RowState.ColumnCount, the working copy of the first visible column that
        /// SetScrollRows and RestoreScrollPosition maintain. It returns 0 while RowState is
        /// Elements.Null.
        /// </summary>
        public virtual short GetScrollOffset(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextConverted = ((__GlobalContext)(GlobalContext));
            short __result = default(short);
            short columnCount = default(short);
            if (!(object.ReferenceEquals(this.RowState, __globalContextConverted.Visuelembase.Elements.Null))) {
                columnCount = this.RowState.ColumnCount;
            }
            __result = columnCount;
            return __result;
        }
        
        /// <summary>
        /// Appends each shown bar to VisibleElements starting at index Count, horizontal first, and
        /// advances Count by one per bar. Example: Count 0 with both bars shown fills slot 0 with
        /// the horizontal bar and slot 1 with the vertical bar, leaving Count at 2. The same array
        /// is returned on every call and is never cleared, so slots at or past the final Count may
        /// hold bars from an earlier call.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] CollectVisibleElements(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper Count, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] __result = default(PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[]);
            if (this.IsHorizontalBarVisible) {
                this.VisibleElements[((int)(Count.value))] = this.HorizontalScrollBar;
                Count.value = ((short)((Count.value + 1)));
            }
            if (this.IsVerticalBarVisible) {
                this.VisibleElements[((int)(Count.value))] = this.VerticalScrollBar;
                Count.value = ((short)((Count.value + 1)));
            }
            __result = this.VisibleElements;
            return __result;
        }
        
        /// <summary>
        /// Returns the owned vertical bar itself, so changes made through the result act on this
        /// helper's bar.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement GetVerticalScrollBar(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement __result = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement scrollBar = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement);
            scrollBar = this.VerticalScrollBar;
            __result = scrollBar;
            return __result;
        }
        
        /// <summary>
        /// Reports the horizontal shown flag as last set.
        /// </summary>
        public virtual bool IsHorizontalBarShown(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool __result = default(bool);
            bool isVisible = default(bool);
            isVisible = this.IsHorizontalBarVisible;
            __result = isVisible;
            return __result;
        }
        
        /// <summary>
        /// Reports the partial-row flag from the last UpdateVerticalScroll call.
        /// </summary>
        public virtual bool __getHasIncompleteRowAtBottom(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool __result = default(bool);
            bool incompleteRow = default(bool);
            incompleteRow = this.HasIncompleteRowAtBottom;
            __result = incompleteRow;
            return __result;
        }
        
        /// <summary>
        /// Sets the horizontal bar's maximum to the lowest column index from which every later
        /// column still fits in the available width, then refreshes the bar.
        /// </summary>
        public virtual void UpdateHorizontalScroll(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextConverted = ((__GlobalContext)(GlobalContext));
            short I_sum = default(short);
            short H_available = default(short);
            short H_row = default(short);
            short T_sum = default(short);
            // Starts from the client width. HasAlarmAck reserves an extra GetAlarmIndex width, and
            // a shown vertical bar reserves its thickness.
            H_available = ((short)(((this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.RightIndex].X) - (this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.LeftIndex].X))));
            if (this.AlarmRows.HasAlarmAck(GlobalContext)) {
                H_available = ((short)((H_available - this.AlarmRows.GetAlarmIndex(GlobalContext))));
            }
            if (this.IsVerticalBarVisible) {
                H_available = ((short)((H_available - this.AlarmRows.GetAlarmPriority(GlobalContext))));
            }
            I_sum = ((short)(0));
            // Starts at the last column index. T_sum keeps that index unless the walk below finds
            // a lower one.
            H_row = ((short)((this.AlarmRows.GetAlarmStatus(GlobalContext) - 1)));
            T_sum = H_row;
            // If columns are not visible or there are none, T_sum stays at count minus one, which
            // is -1 for zero columns.
            if ((this.AlarmRows.IsAlarmVisible(GlobalContext) && (this.AlarmRows.GetAlarmStatus(GlobalContext) > 0))) {
                // If the last column alone is wider than the space, the walk is skipped and the
                // maximum is the last column index.
                if ((this.AlarmRows.GetAlarmSeverity(H_row, GlobalContext) <= H_available)) {
                    // Walks backwards adding widths, recording each index whose running sum still
                    // fits. Example: widths 80, 60, 50, 40 with 185 available give sums 40, 90 and
                    // 150 for indices 3, 2 and 1; 230 no longer fits, so the maximum is 1.
                    while (((I_sum <= H_available) && (H_row >= 0))) {
                        I_sum = ((short)((I_sum + this.AlarmRows.GetAlarmSeverity(H_row, GlobalContext))));
                        if ((I_sum <= H_available)) {
                            T_sum = H_row;
                        }
                        H_row = ((short)((H_row - 1)));
                    }
                }
            }
            // The range is stored before Update so the refresh sees the new maximum.
            this.HorizontalScrollBar.maximumValue = ((float)(((float)(T_sum))));
            this.HorizontalScrollBar.Update(GlobalContext);
        }
        
        /// <summary>
        /// Counts the whole rows that fit, sets the vertical range to totalRows minus pageRows,
        /// clamps the stored first row into that range and rebinds the step variable. Example:
        /// height 200, less a latched row height of 20 and a 15-pixel horizontal bar, leaves 165.
        /// That fits 8 whole rows with 5 pixels left, so with 30 total rows VisibleRowCount is 8
        /// and VisibleRowsWithPartial is 9. With pageRows 8 the maximum is 22.
        /// </summary>
        public virtual void UpdateVerticalScroll(short totalRows, short pageRows, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextConverted = ((__GlobalContext)(GlobalContext));
            short H_available = default(short);
            short H_visible = default(short);
            short H_row = default(short);
            // When GetAlarmGroup reports 0, IsAlarmActive(1) is called first. GetAlarmGroup is
            // read again for the division below, which throws DivideByZeroException if it is still
            // 0.
            if ((this.AlarmRows.GetAlarmGroup(GlobalContext) == ((short)(0)))) {
                this.AlarmRows.IsAlarmActive(((short)(1)), GlobalContext);
            }
            // Available height runs from LeftIndex.Y to BottomIndex.Y.
            H_available = ((short)(((this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.BottomIndex].Y) - (this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.LeftIndex].Y))));
            // A latched table gives up one row height before rows are counted. A shown horizontal
            // bar then gives up its thickness.
            if (this.AlarmRows.IsAlarmLatched(GlobalContext)) {
                H_available = ((short)((H_available - this.AlarmRows.GetAlarmGroup(GlobalContext))));
            }
            if (this.IsHorizontalBarVisible) {
                H_available = ((short)((H_available - this.AlarmRows.GetAlarmPriority(GlobalContext))));
            }
            // Integer division gives the whole rows, and the remainder marks a partial one; for
            // example, 165 / 20 is 8 with remainder 5.
            H_row = ((short)((H_available / this.AlarmRows.GetAlarmGroup(GlobalContext))));
            this.HasIncompleteRowAtBottom = ((H_available % this.AlarmRows.GetAlarmGroup(GlobalContext)) != ((short)(0)));
            // The cap makes a short list report its own length, so 3 rows in room for 8 gives 3.
            this.VisibleRowCount = System.Math.Min(H_row, totalRows);
            this.VisibleRowsWithPartial = this.VisibleRowCount;
            // The partial row counts only when more rows remain than fit whole.
            if ((H_row < totalRows) && this.HasIncompleteRowAtBottom) {
                this.VisibleRowsWithPartial = ((short)((this.VisibleRowsWithPartial + 1)));
            }
            // This can be negative when pageRows exceeds totalRows. The clamp below then passes
            // the negative value, and __setFirstVisibleRow stores 0.
            H_visible = ((short)((totalRows - pageRows)));
            this.VerticalScrollBar.maximumValue = ((float)(((float)(H_visible))));
            // Pulls the first row back into range when the list has shrunk; for example, first row
            // 25 with maximum 22 becomes 22.
            if ((this.__getFirstVisibleRow(GlobalContext) > H_visible)) {
                this.__setFirstVisibleRow(H_visible, GlobalContext);
            }
            // Rebinding on every call keeps the step binding on this object's m_icountvisiblerows.
            // The masked Counter equals 1.
            this.CountVisibleRowsVariable.SetVariable("m_icountvisiblerows", this, GlobalContext);
            this.CountVisibleRowsVariable.Counter = unchecked(__ConversionFunctions.INT_TO_DWORD(((int)(((short)(1))))) & 4294967295);
            this.VerticalScrollBar.stepBinding = this.CountVisibleRowsVariable;
            // Scales the bar by total rows against the whole rows that fit.
            this.VerticalScrollBar.ComputeScaleFactor(__ConversionFunctions.INT_TO_UDINT(totalRows), __ConversionFunctions.INT_TO_UDINT(H_row), GlobalContext);
            // When the rows fit exactly but a positive range remains, the scale is overridden to
            // H_row / (totalRows + H_visible). Example: 8 rows with pageRows 6 give range 2 and
            // scale 8 / 10 = 0.8.
            if (((totalRows == H_row) && (H_visible > ((short)(0))))) {
                this.VerticalScrollBar.SetScaleFactor(((float)((((float)(H_row)) / ((float)((totalRows + H_visible)))))), GlobalContext);
            }
        }
        
        /// <summary>
        /// Passes the same client data to both bars, whether or not they are shown.
        /// </summary>
        public virtual void SetClientData(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.VerticalScrollBar.SetClientData(clientData, GlobalContext);
            this.HorizontalScrollBar.SetClientData(clientData, GlobalContext);
        }
        
        /// <summary>
        /// Shows the vertical bar when the rows need more height than remains after a shown
        /// horizontal bar, or when RowState.RowCount, the stored first visible row, is above 0. A
        /// latched table adds one extra row to the count. Example: 10 rows plus 1 latched at height
        /// 20 need 220 against 200 - 15 = 185, so the bar shows.
        /// </summary>
        public virtual void UpdateVerticalVisibility(short rowCount, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextConverted = ((__GlobalContext)(GlobalContext));
            short H_available = default(short);
            if (this.AlarmRows.IsAlarmLatched(GlobalContext)) {
                rowCount = ((short)((rowCount + 1)));
            }
            H_available = ((short)(((this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.BottomIndex].Y) - (this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.LeftIndex].Y))));
            if (this.IsHorizontalBarVisible) {
                H_available = ((short)((H_available - this.AlarmRows.GetAlarmPriority(GlobalContext))));
            }
            this.IsVerticalBarVisible = (((rowCount * this.AlarmRows.GetAlarmGroup(GlobalContext)) > H_available) || (this.RowState.RowCount > ((short)(0))));
            // Pushes the decision into the bar element so its own visibility matches the flag.
            this.VerticalScrollBar.SetVisible(this.IsVerticalBarVisible, GlobalContext);
        }
        
        /// <summary>
        /// Returns the row count including a partial row, as computed by UpdateVerticalScroll.
        /// </summary>
        public virtual short __getCountVisibleRowsForChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short __result = default(short);
            short rowsForChecksum = default(short);
            rowsForChecksum = this.VisibleRowsWithPartial;
            __result = rowsForChecksum;
            return __result;
        }
        
        /// <summary>
        /// There is no pending state to commit; the result is always false.
        /// </summary>
        public virtual bool CommitState(bool force, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool __result = default(bool);
            return __result;
        }
        
        /// <summary>
        /// Fills the corner first when both bars show. It then paints each shown bar and draws a
        /// separator line in the shade colour along the bar's inner edge.
        /// </summary>
        public virtual void Paint(long paintContext, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextConverted = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct V_paint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct V_drawStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineDrawer _drawing = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineDrawer(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint _point1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint _point2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct V_temp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            // Both fill colours come from one deep copy of the style background, masked to 32
            // bits, so the fill and its outline share a colour.
            if ((this.IsHorizontalBarVisible && this.IsVerticalBarVisible)) {
                V_temp = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(this.Styles.CloneBackground(GlobalContext).__getDeepCopy(GlobalContext)));
                V_paint.Background = unchecked((V_temp.Background & 4294967295));
                V_paint.Foreground = unchecked((V_temp.Background & 4294967295));
                clientData.GlobalData.DrawingContext.DrawEllipse(this.HighlightShape, 0, V_drawStyle, V_paint, true, clientData, clientData.PaintBuffer, GlobalContext);
            }
            if (this.IsVerticalBarVisible) {
                this.VerticalScrollBar.Paint(paintContext, GlobalContext);
                V_paint.Foreground = unchecked((this.Styles.GetShadeValue(GlobalContext) & 4294967295));
                // The line runs from the RightIndex point moved left by the bar thickness to the
                // point itself, both one pixel lower. Example: point (300,10) with thickness 15
                // draws from (285,11) to (300,11).
                _point1 = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.RightIndex].__getDeepCopy(GlobalContext)));
                _point2 = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.RightIndex].__getDeepCopy(GlobalContext)));
                _point1.X = ((short)((_point1.X - this.AlarmRows.GetAlarmPriority(GlobalContext))));
                _point1.Y = ((short)((_point1.Y + ((short)(1)))));
                _point2.Y = ((short)((_point2.Y + ((short)(1)))));
                _drawing.DrawLine(_point1, _point2, V_paint, V_drawStyle, clientData.GlobalData.DrawingContext, clientData, GlobalContext);
            }
            if (this.IsHorizontalBarVisible) {
                this.HorizontalScrollBar.Paint(paintContext, GlobalContext);
                V_paint.Foreground = unchecked((this.Styles.GetShadeValue(GlobalContext) & 4294967295));
                // The line runs from the BottomIndex point up by the bar thickness, both ends
                // moved one pixel right. Example: point (10,210) with thickness 15 draws from
                // (11,210) to (11,195).
                _point1 = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.BottomIndex].__getDeepCopy(GlobalContext)));
                _point2 = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.BottomIndex].__getDeepCopy(GlobalContext)));
                _point2.Y = ((short)((_point2.Y - this.AlarmRows.GetAlarmPriority(GlobalContext))));
                _point1.X = ((short)((_point1.X + ((short)(1)))));
                _point2.X = ((short)((_point2.X + ((short)(1)))));
                _drawing.DrawLine(_point1, _point2, V_paint, V_drawStyle, clientData.GlobalData.DrawingContext, clientData, GlobalContext);
            }
        }
        
        /// <summary>
        /// Returns RowState.SelectedRow, or 0 while RowState is Elements.Null.
        /// </summary>
        public virtual short GetRowTotal(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextConverted = ((__GlobalContext)(GlobalContext));
            short __result = default(short);
            short selectedRow = default(short);
            if (!(object.ReferenceEquals(this.RowState, __globalContextConverted.Visuelembase.Elements.Null))) {
                selectedRow = this.RowState.SelectedRow;
            }
            __result = selectedRow;
            return __result;
        }
        
        /// <summary>
        /// Sets the flag only, without calling SetVisible on the bar as UpdateHorizontalVisibility
        /// does. The result is always false.
        /// </summary>
        public virtual bool SetHorizontalBarVisible(bool visible, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool __result = default(bool);
            this.IsHorizontalBarVisible = visible;
            return __result;
        }
        
        /// <summary>
        /// Sets the flag only, without calling SetVisible on the bar as UpdateVerticalVisibility
        /// does. The result is always false.
        /// </summary>
        public virtual bool SetVerticalBarVisible(bool visible, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool __result = default(bool);
            this.IsVerticalBarVisible = visible;
            return __result;
        }
        
        /// <summary>
        /// Returns the whole-row count from the last UpdateVerticalScroll call.
        /// </summary>
        public virtual short __getCountVisibleRows(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short __result = default(short);
            short visibleRows = default(short);
            visibleRows = this.VisibleRowCount;
            __result = visibleRows;
            return __result;
        }
        
        /// <summary>
        /// Reports the vertical shown flag as last set.
        /// </summary>
        public virtual bool IsVerticalBarShown(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool __result = default(bool);
            bool isVisible = default(bool);
            isVisible = this.IsVerticalBarVisible;
            __result = isVisible;
            return __result;
        }
        
        /// <summary>
        /// Stores the visualisation, initialises both bars, sets their orientation values and binds
        /// their position and step variables. It also turns on highlighting for both bars and
        /// copies the style back colour into each bar's palette. The result is always false.
        /// </summary>
        public virtual bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool __result = default(bool);
            this.VisualisationOwner = visualisation;
            this.VerticalScrollBar.Initialize(visualisation, GlobalContext);
            this.HorizontalScrollBar.Initialize(visualisation, GlobalContext);
            this.VerticalScrollBar.orientation.StartIndex = ((short)(1));
            this.VerticalScrollBar.orientation.StepCount = ((short)(0));
            this.HorizontalScrollBar.orientation.StartIndex = ((short)(0));
            this.HorizontalScrollBar.orientation.EndIndex = ((short)(0));
            // Position bindings are attached here but only name a variable once AttachRowSource
            // calls SetVariable on them.
            this.VerticalScrollBar.positionBinding = this.FirstRowVariable;
            this.HorizontalScrollBar.positionBinding = this.FirstColumnVariable;
            // Each Counter is the DWORD of 1 masked to 32 bits, which is 1.
            this.FirstRowVariable.Counter = unchecked(__ConversionFunctions.INT_TO_DWORD(((int)(((short)(1))))) & 4294967295);
            this.FirstColumnVariable.Counter = unchecked(__ConversionFunctions.INT_TO_DWORD(((int)(((short)(1))))) & 4294967295);
            // The page-size variable reads from this object, so the horizontal step follows
            // HorizontalPageSize.
            this.PageSizeVariable.SetVariable("m_ihorizontalscrollbarpagesize", this, GlobalContext);
            this.PageSizeVariable.Counter = unchecked(__ConversionFunctions.INT_TO_DWORD(((int)(((short)(1))))) & 4294967295);
            this.HorizontalScrollBar.stepBinding = this.PageSizeVariable;
            this.VerticalScrollBar.SetHighlighted(true, GlobalContext);
            this.HorizontalScrollBar.SetHighlighted(true, GlobalContext);
            // MaskLow is copied from Styles at this point. Later style changes reach the bars only
            // when Initialize runs again.
            this.VerticalScrollBar.colorPalette.MaskLow = unchecked((this.Styles.GetBackColorValue(GlobalContext) & 4294967295));
            this.HorizontalScrollBar.colorPalette.MaskLow = unchecked((this.Styles.GetBackColorValue(GlobalContext) & 4294967295));
            return __result;
        }
        
        /// <summary>
        /// Places the vertical bar along the RightIndex edge and the horizontal bar along the
        /// BottomIndex edge. Each bar is as thick as GetAlarmPriority, inset by one pixel and
        /// shortened by the other bar's thickness when both show. Each moved bar is then
        /// re-initialised with VisualisationOwner.
        /// </summary>
        public virtual void RecalculateLayout(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextConverted = ((__GlobalContext)(GlobalContext));
            if ((this.IsHorizontalBarVisible && this.IsVerticalBarVisible)) {
                // HighlightShape starts as a copy of ClientArea, and its points are moved onto the
                // corner square. With RightIndex.X 300, BottomIndex.Y 210 and thickness 15,
                // LeftIndex becomes (283,193). BottomIndex takes X 283 and loses 1 in Y,
                // RightIndex loses 1 in X and takes Y 193, and TopIndex moves up and left by 1.
                this.HighlightShape = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(this.ClientArea.__getDeepCopy(GlobalContext)));
                this.HighlightShape.Entries[__globalContextConverted.Visuelembase.Elements.LeftIndex].X = ((short)(((this.HighlightShape.Entries[__globalContextConverted.Visuelembase.Elements.RightIndex].X - this.AlarmRows.GetAlarmPriority(GlobalContext)) - ((short)(2)))));
                this.HighlightShape.Entries[__globalContextConverted.Visuelembase.Elements.LeftIndex].Y = ((short)(((this.HighlightShape.Entries[__globalContextConverted.Visuelembase.Elements.BottomIndex].Y - this.AlarmRows.GetAlarmPriority(GlobalContext)) - ((short)(2)))));
                this.HighlightShape.Entries[__globalContextConverted.Visuelembase.Elements.BottomIndex].X = this.HighlightShape.Entries[__globalContextConverted.Visuelembase.Elements.LeftIndex].X;
                this.HighlightShape.Entries[__globalContextConverted.Visuelembase.Elements.BottomIndex].Y = ((short)((this.HighlightShape.Entries[__globalContextConverted.Visuelembase.Elements.BottomIndex].Y - ((short)(1)))));
                this.HighlightShape.Entries[__globalContextConverted.Visuelembase.Elements.RightIndex].X = ((short)((this.HighlightShape.Entries[__globalContextConverted.Visuelembase.Elements.RightIndex].X - ((short)(1)))));
                this.HighlightShape.Entries[__globalContextConverted.Visuelembase.Elements.RightIndex].Y = this.HighlightShape.Entries[__globalContextConverted.Visuelembase.Elements.LeftIndex].Y;
                this.HighlightShape.Entries[__globalContextConverted.Visuelembase.Elements.TopIndex].X = ((short)((this.HighlightShape.Entries[__globalContextConverted.Visuelembase.Elements.TopIndex].X - ((short)(1)))));
                this.HighlightShape.Entries[__globalContextConverted.Visuelembase.Elements.TopIndex].Y = ((short)((this.HighlightShape.Entries[__globalContextConverted.Visuelembase.Elements.TopIndex].Y - ((short)(1)))));
            }
            if (this.IsVerticalBarVisible) {
                // Example: RightIndex at (300,10) with thickness 15 gives Left 284 and Top 11.
                // With BottomIndex.Y 210 and LeftIndex.Y 10 the height is 197, or 182 when the
                // horizontal bar also shows.
                this.VerticalScrollBar.bounds.Left = ((short)(((this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.RightIndex].X - this.AlarmRows.GetAlarmPriority(GlobalContext)) - ((short)(1)))));
                this.VerticalScrollBar.bounds.Top = ((short)((this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.RightIndex].Y + ((short)(1)))));
                this.VerticalScrollBar.bounds.Height = ((short)(((this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.BottomIndex].Y - this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.LeftIndex].Y) - ((short)(3)))));
                if (this.IsHorizontalBarVisible) {
                    this.VerticalScrollBar.bounds.Height = ((short)((this.VerticalScrollBar.bounds.Height - this.AlarmRows.GetAlarmPriority(GlobalContext))));
                }
                this.VerticalScrollBar.bounds.Width = this.AlarmRows.GetAlarmPriority(GlobalContext);
                // The bar is re-initialised after its bounds are set, using the visualisation
                // stored by Initialize.
                this.VerticalScrollBar.Initialize(this.VisualisationOwner, GlobalContext);
            }
            if (this.IsHorizontalBarVisible) {
                // Example: BottomIndex at (10,210) with thickness 15 gives Left 11, Top 194 and
                // Height 15. With TopIndex.X 300 the width is 287, or 272 when the vertical bar
                // also shows.
                this.HorizontalScrollBar.bounds.Left = ((short)((this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.BottomIndex].X + ((short)(1)))));
                this.HorizontalScrollBar.bounds.Top = ((short)(((this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.BottomIndex].Y - this.AlarmRows.GetAlarmPriority(GlobalContext)) - ((short)(1)))));
                this.HorizontalScrollBar.bounds.Height = this.AlarmRows.GetAlarmPriority(GlobalContext);
                this.HorizontalScrollBar.bounds.Width = ((short)(((this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.TopIndex].X - this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.BottomIndex].X) - ((short)(3)))));
                if (this.IsVerticalBarVisible) {
                    this.HorizontalScrollBar.bounds.Width = ((short)((this.HorizontalScrollBar.bounds.Width - this.AlarmRows.GetAlarmPriority(GlobalContext))));
                }
                this.HorizontalScrollBar.Initialize(this.VisualisationOwner, GlobalContext);
            }
        }
        
        /// <summary>
        /// Stores the value as both FirstVisibleColumn and ColumnCount, with no clamping. The call
        /// is ignored while RowState is Elements.Null, and the result is always false.
        /// </summary>
        public virtual bool SetScrollRows(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextConverted = ((__GlobalContext)(GlobalContext));
            bool __result = default(bool);
            if (!(object.ReferenceEquals(this.RowState, __globalContextConverted.Visuelembase.Elements.Null))) {
                this.RowState.FirstVisibleColumn = column;
                this.RowState.ColumnCount = column;
            }
            return __result;
        }
        
        /// <summary>
        /// Returns RowState.RowCount, which __setFirstVisibleRow and RestoreScrollPosition keep
        /// equal to FirstVisibleRow. It returns 0 while RowState is Elements.Null.
        /// </summary>
        public virtual short __getFirstVisibleRow(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextConverted = ((__GlobalContext)(GlobalContext));
            short __result = default(short);
            short firstRow = default(short);
            if (!(object.ReferenceEquals(this.RowState, __globalContextConverted.Visuelembase.Elements.Null))) {
                firstRow = this.RowState.RowCount;
            }
            __result = firstRow;
            return __result;
        }
        
        /// <summary>
        /// Returns the owned horizontal bar itself, so changes made through the result act on this
        /// helper's bar.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement GetHorizontalScrollBar(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement __result = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement scrollBar = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement);
            scrollBar = this.HorizontalScrollBar;
            __result = scrollBar;
            return __result;
        }
        
        /// <summary>
        /// Stores the row source and binds the bars' position variables to its m_ifirstvisiblerow
        /// and m_ifirstvisiblecolumn. It then enables handling, loads bindings and refreshes each
        /// bar so the attached position shows at once. RowState is assigned first because
        /// SetVariable receives it.
        /// </summary>
        public virtual void AttachRowSource(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmTableElement3 rowSource, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.RowState = rowSource;
            this.FirstRowVariable.SetEnabled(true, GlobalContext);
            this.FirstRowVariable.SetVariable("m_ifirstvisiblerow", this.RowState, GlobalContext);
            this.FirstColumnVariable.SetEnabled(true, GlobalContext);
            this.FirstColumnVariable.SetVariable("m_ifirstvisiblecolumn", this.RowState, GlobalContext);
            this.VerticalScrollBar.CanHandle(true, GlobalContext);
            this.VerticalScrollBar.LoadBindings(true, GlobalContext);
            this.VerticalScrollBar.Update(GlobalContext);
            this.HorizontalScrollBar.CanHandle(true, GlobalContext);
            this.HorizontalScrollBar.LoadBindings(true, GlobalContext);
            this.HorizontalScrollBar.Update(GlobalContext);
        }
        
        /// <summary>
        /// Shows the horizontal bar when the summed column widths exceed the client width less a
        /// shown vertical bar. HasAlarmAck adds the GetAlarmIndex width to that sum. Example:
        /// widths 80, 60, 50, 40 sum to 230 against 200 - 15 = 185, so the bar shows. With columns
        /// hidden the sum starts at 0.
        /// </summary>
        public virtual void UpdateHorizontalVisibility(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextConverted = ((__GlobalContext)(GlobalContext));
            short H_sum = default(short);
            short H_available = default(short);
            short counter = default(short);
            if (this.AlarmRows.IsAlarmVisible(GlobalContext)) {
                counter = 0;
                // The bound is re-read on each pass. With zero columns it is -1, so nothing is
                // added.
                for (; (counter <= (this.AlarmRows.GetAlarmStatus(GlobalContext) - 1)); counter = ((short)((counter + 1)))) {
                    H_sum = ((short)((H_sum + this.AlarmRows.GetAlarmSeverity(counter, GlobalContext))));
                }
            }
            else {
                H_sum = 0;
            }
            if (this.AlarmRows.HasAlarmAck(GlobalContext)) {
                H_sum = ((short)((H_sum + this.AlarmRows.GetAlarmIndex(GlobalContext))));
            }
            H_available = ((short)(((this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.RightIndex].X) - (this.ClientArea.Entries[__globalContextConverted.Visuelembase.Elements.LeftIndex].X))));
            if (this.IsVerticalBarVisible) {
                H_available = ((short)((H_available - this.AlarmRows.GetAlarmPriority(GlobalContext))));
            }
            this.IsHorizontalBarVisible = (H_sum > H_available);
            // Pushes the decision into the bar element so its own visibility matches the flag.
            this.HorizontalScrollBar.SetVisible(this.IsHorizontalBarVisible, GlobalContext);
        }
        
        /// <summary>
        /// Writes the row to both FirstVisibleRow and RowCount and raises negatives to 0, so -3
        /// stores 0. There is no upper clamp here; UpdateVerticalScroll supplies it. The call is
        /// ignored while RowState is Elements.Null, and the result is always false.
        /// </summary>
        public virtual bool __setFirstVisibleRow(short row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextConverted = ((__GlobalContext)(GlobalContext));
            bool __result = default(bool);
            if (!(object.ReferenceEquals(this.RowState, __globalContextConverted.Visuelembase.Elements.Null))) {
                this.RowState.FirstVisibleRow = row;
                this.RowState.RowCount = row;
                if ((this.RowState.FirstVisibleRow < ((short)(0)))) {
                    this.RowState.FirstVisibleRow = ((short)(0));
                    this.RowState.RowCount = ((short)(0));
                }
            }
            return __result;
        }
        
        /// <summary>
        /// Hit-tests each bar's elementBounds and then the corner square, reusing the caller's area
        /// as scratch, so on return area holds the last shape tested. A bar is tested only while
        /// its effectiveState.IsVisible is false, and a hit forwards the event to that bar. Both
        /// bars can receive the same event.
        /// </summary>
        public virtual bool HandleInput(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextConverted = ((__GlobalContext)(GlobalContext));
            bool __result = default(bool);
            if ((this.VerticalScrollBar.effectiveState.IsVisible == false)) {
                area.__MOVE(clientData.GlobalData.DrawingContext.CloneShape(this.VerticalScrollBar.elementBounds, GlobalContext), GlobalContext);
                if (__globalContextConverted.Visuelembase.IsPointInShape(point, area, GlobalContext)) {
                    this.VerticalScrollBar.HandleInput(visuEvent, GlobalContext);
                    __result = true;
                }
            }
            if ((this.HorizontalScrollBar.effectiveState.IsVisible == false)) {
                area.__MOVE(clientData.GlobalData.DrawingContext.CloneShape(this.HorizontalScrollBar.elementBounds, GlobalContext), GlobalContext);
                if (__globalContextConverted.Visuelembase.IsPointInShape(point, area, GlobalContext)) {
                    this.HorizontalScrollBar.HandleInput(visuEvent, GlobalContext);
                    __result = true;
                }
            }
            // A hit in the corner square returns true without forwarding the event to either bar.
            if ((this.IsHorizontalBarVisible && this.IsVerticalBarVisible)) {
                area.__MOVE(clientData.GlobalData.DrawingContext.CloneShape(this.HighlightShape, GlobalContext), GlobalContext);
                if (__globalContextConverted.Visuelembase.IsPointInShape(point, area, GlobalContext)) {
                    __result = true;
                    return __result;
                }
            }
            return __result;
        }
        
        /// <summary>
        /// Copies the stored first visible row and column back into the working RowCount and
        /// ColumnCount, discarding any difference between them. The call is ignored while RowState
        /// is Elements.Null.
        /// </summary>
        public virtual void RestoreScrollPosition(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextConverted = ((__GlobalContext)(GlobalContext));
            if (!(object.ReferenceEquals(this.RowState, __globalContextConverted.Visuelembase.Elements.Null))) {
                this.RowState.RowCount = this.RowState.FirstVisibleRow;
                this.RowState.ColumnCount = this.RowState.FirstVisibleColumn;
            }
        }
        
        /// <summary>
        /// There is no state to clear; the call has no effect.
        /// </summary>
        public virtual void ClearState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
    }
}
