/*
 * Implements a scrollable table element for the integrated visualisation. It lays out a client
 * area with optional vertical and horizontal scroll bars, tracks the scroll offsets and the
 * selected row and column in ViewPosition, and paints, hit-tests and routes input to the cells.
 * Initialize sets up style colours, scroll-bar bindings and each column, and RecalculateLayout
 * then derives ClientArea, ContentArea and RowArea and calls RefreshAll, which decides scroll-bar
 * visibility and ranges in a fixed order. Each cycle, Update refreshes state and lays out the
 * columns through PaintRows, while GetUpdateRects compares checksums and values kept in LastState
 * to decide what to invalidate. Pointer events go through HandleInput or ProcessInput into
 * HandleInputInternal, which lets the scroll bars claim them first, then finds a cell and reports
 * changes through ElementCallHandler; keyboard focus moves through MeasureVisuObject.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
   using System;
   using PELTELOR.ElreVia.ConvertedIECCode;
   using PELTELOR.ElreVia.VisuGenerated;
   using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
   using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems;
   using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
   using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
   using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
   
   /// <summary>
   /// Serves as builder for nested cell elements (BuildVisuObject, MeasureVisuObject), as input
   /// handler (HandleInput, ProcessInput) and as a variable owner whose two name-addressed
   /// variables are bound as the scroll bars' step bindings.
   /// </summary>
   public class TableElement : PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC2,  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuInputHandler, PELTELOR.ElreVia.ConvertedIECCode.IVariableOwner
   {
   	/// <summary>
   	/// TextInfo holds the element's own texts. Paint draws TextInfo.Text in ClientArea when it is
   	/// non-empty, after LabelElement may have rewritten it, and GetTooltip falls back to
   	/// TextInfo.AltText when no cell supplies a tooltip.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct TextInfo;
   	/// <summary>
   	/// BaseState is the fixed source of the per-cycle flags. Update deep-copies it into
   	/// CurrentState first and only then lets StateRenderer alter the copy, so changes made by the
   	/// renderer never reach BaseState.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct BaseState;
   	/// <summary>
   	/// ClientData is null after __init and is set only by SetClientData. Nearly every drawing and
   	/// input method dereferences ClientData.GlobalData.DrawingContext or ClientData.PaintBuffer, so
   	/// SetClientData must run before Paint, HandleInput, GetUpdateRects or GetTooltip. __MOVE
   	/// shares the reference rather than copying it.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 ClientData;
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct BackgroundFill;
   	/// <summary>
   	/// Both scroll bars are owned by this element. UpdateSubScrollBars places them inside
   	/// ClientArea, InitColors sets their colorPalette.MaskLow, Initialize binds their positions to
   	/// FirstRowVariable and FirstColumnVariable, and HandleInputInternal forwards pointer events to
   	/// whichever bar's bounds contain the pointer.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement VerticalScrollBar;
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement HorizontalScrollBar;
   	/// <summary>
   	/// RowCount is read from GetRowCount in Initialize. It then bounds the per-column setup loops
   	/// in Initialize, SetStaticState and SetClientData (indices 0 to RowCount - 1) and the scan in
   	/// FindVisibleRows, which only assigns LastRowIndex values below it. It is one of the two
   	/// factors that size LastState.Buffer.
   	/// </summary>
   	public short RowCount;
   	/// <summary>
   	/// ColumnCount is rewritten by UpdateScrollbarLayout to VisibleRowCount, plus one when more
   	/// rows exist than fit. It is also the stride of LastState.Buffer: RebuildCellStates and
   	/// RebuildChecksumCache read entry row * ColumnCount + column, so the buffer must hold at least
   	/// (LastRowIndex + 1) × ColumnCount entries for the current value.
   	/// </summary>
   	public short ColumnCount;
   	/// <summary>
   	/// HorizontalScrollVisible and VerticalScrollVisible are recomputed only by
   	/// UpdateScrollVisibility and UpdateVerticalScroll inside RefreshAll. Available widths and
   	/// heights, bar geometry, the corner square, painting and hit testing all read them, so they
   	/// reflect the last layout pass, not the current content.
   	/// </summary>
   	public bool HorizontalScrollVisible;
   	public bool VerticalScrollVisible;
   	/// <summary>
   	/// FirstRowVariable and FirstColumnVariable become the position bindings of the vertical and
   	/// horizontal bars in Initialize. SetClientData points them at the ViewPosition members named
   	/// "m_ifirstvisiblerow" and "m_ifirstvisiblecolumn", but only when ClientDataIndex is not -1.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement FirstRowVariable;
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement FirstColumnVariable;
   	/// <summary>
   	/// VisibleRowsVariable and PageSizeVariable become the step bindings of the vertical and
   	/// horizontal bars. They are bound to this element under "m_icountvisiblerows" and
   	/// "m_ihorizontalpagesize", the only two names GetValueAsDouble and WriteValueAsDouble
   	/// recognise.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement VisibleRowsVariable;
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement PageSizeVariable;
   	/// <summary>
   	/// HorizontalPageSize starts at 1. RecalculatePageSize recomputes it only when all sortable
   	/// columns share one width; otherwise the field keeps its previous value.
   	/// </summary>
   	public short HorizontalPageSize;
   	/// <summary>
   	/// ContentArea is ClientArea shrunk by RecalculateLayout. It is the clip rectangle for cell
   	/// drawing in BuildVisuObject and Paint, the area filled when HasPendingDraw is set, and the
   	/// base of the column areas in PaintRows.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct ContentArea;
   	/// <summary>
   	/// RowArea is ClientArea with its bottom edge moved down one pixel. Paint draws nothing unless
   	/// DrawShape accepts this shape.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct RowArea;
   	/// <summary>
   	/// ElementCallData is a single parameter block reused for every ElementCallHandler call. Each
   	/// caller sets CallType and only the fields it needs, so fields left by earlier calls (rows,
   	/// column, text, cursor) are still present when the handler is called again.
   	/// </summary>
   	public ComboBoxCallParam ElementCallData;
   	/// <summary>
   	/// ViewPosition holds the scroll and selection state. As the code uses it, FirstVisibleRow and
   	/// FirstVisibleColumn are the scroll offsets. RowCount holds the absolute selected column and
   	/// IsLocked its flag, both written by SelectRow. ColumnCount holds the absolute selected row
   	/// and IsDirty its flag, both written by SelectCellByRow. __MOVE shares this object between
   	/// copies.
   	/// </summary>
   	public ScrollState ViewPosition;
   	/// <summary>
   	/// ClientDataIndex is -1 while no client slot is held. SetClientData binds the scroll variables
   	/// only when it differs from -1, and ReleaseClientData returns the slot to Clients.Pool.
   	/// </summary>
   	public int ClientDataIndex;
   	/// <summary>
   	/// StateSerializer receives ViewPosition's selection fields through the SetValueA, SetValueB,
   	/// SetLatch and SetLocked wrappers in Initialize, Update and RefreshSelection. Each value is
   	/// written back from its wrapper afterwards, so the serializer can replace the selection.
   	/// </summary>
   	public ValueElement StateSerializer;
   	/// <summary>
   	/// InputCaptured becomes true when HandleCursorInput registers this element with the input
   	/// router and tracker. It is what lets a later event outside ClientArea release those
   	/// registrations.
   	/// </summary>
   	public bool InputCaptured;
   	/// <summary>
   	/// LastPoint is the drawing context's draw state captured during HandleInputInternal.
   	/// GetTooltip applies it temporarily so the stored pointer position is transformed the same way
   	/// it was when recorded.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform LastPoint;
   	/// <summary>
   	/// AnchorColumn and AnchorRow are the view-relative cell last reached by
   	/// HandleNavigationCommand. GetUpdateRects copies them into LastState.Left and LastState.Top,
   	/// and SyncSelectionView and UpdateSelectionOutline invalidate the old and the new anchor cell
   	/// when they differ.
   	/// </summary>
   	public short AnchorColumn;
   	public short AnchorRow;
   	/// <summary>
   	/// PendingRect is the square where both scroll bars meet, computed by UpdateSubScrollBars only
   	/// when both are visible. PaintSelection fills it with CornerColor, and HandleInputInternal
   	/// ignores pointer events inside it.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct PendingRect;
   	/// <summary>
   	/// HasPendingDraw is set by RecalculateLayout when a scroll bar is visible but the element is
   	/// narrower or lower than two bar widths. Paint then only fills ContentArea and returns.
   	/// </summary>
   	public bool HasPendingDraw;
   	/// <summary>
   	/// HasPartialRow is true when the height left for rows is not a multiple of RowHeight, which
   	/// leaves a partly shown row at the bottom. UpdateSelectionOutline uses it to invalidate the
   	/// strip below the last full row.
   	/// </summary>
   	public bool HasPartialRow;
   	/// <summary>
   	/// LastRowIndex is the inclusive upper bound of the row loops in RebuildCellStates and
   	/// RebuildChecksumCache, and the column passed to GetCell in ScrollRowLeft. FindVisibleRows
   	/// sets it.
   	/// </summary>
   	public short LastRowIndex;
   	/// <summary>
   	/// ContentDirty records whether FindVisibleRows has run since the horizontal scroll state last
   	/// changed. GetUpdateRects clears it when the horizontal bar's checksum or FirstVisibleColumn
   	/// changes, and sets it again right after FindVisibleRows.
   	/// </summary>
   	public bool ContentDirty;
   	/// <summary>
   	/// LastState stores the previous values that change detection compares against. It holds the
   	/// cell value Buffer, the scroll-bar checksums, the previous selection, scroll offsets and
   	/// anchor (filled at the end of GetUpdateRects), the last cell under the pointer and its event
   	/// state (HandleInputInternal), press and move positions (HandleCursorInput) and the previous
   	/// first visible row (UpdateHeaderIndex).
   	/// </summary>
   	public ElementHandler LastState;
   	/// <summary>
   	/// BackColor, SelectedColor, FocusColor and TextColor come from InitColors. When DisplayMode is
   	/// 8 all four are passed to InitializeFrame and InitializeColumn; otherwise only BackColor is
   	/// passed, with fixed values for the rest.
   	/// </summary>
   	public long BackColor;
   	public long SelectedColor;
   	public long FocusColor;
   	public long TextColor;
   	/// <summary>
   	/// SelectionStyle is a copy of CurrentDisplayStyle made by InitColors, with Format.Color
   	/// replaced from the style when DisplayMode is 8. PaintRows hands it to SetColumnData.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties SelectionStyle;
   	/// <summary>
   	/// DisplayMode comes from GetStyleIndex in Initialize. The value 8 switches InitColors to
   	/// another colour set, changes the scroll-bar margins in UpdateSubScrollBars and makes
   	/// PaintGrid skip its edge lines.
   	/// </summary>
   	public short DisplayMode;
   	/// <summary>
   	/// CornerColor fills the scroll-bar corner. FrameColor and the two shadow colours derived from
   	/// it draw the edges in PaintGrid. LineColor draws the inner highlight lines and the bar
   	/// separators. GridColor is the column background that PaintRows passes to SetColumnFont.
   	/// </summary>
   	public long CornerColor;
   	public long FrameColor;
   	public long ShadowDarkColor;
   	public long ShadowLightColor;
   	public long LineColor;
   	public long GridColor;
   	/// <summary>
   	/// MaxColumnCount is GetColumnCount(0), read right after the Option2 call in Initialize. Update
   	/// uses it to cap VisibleRowLimit.
   	/// </summary>
   	public short MaxColumnCount;
   	/// <summary>
   	/// VisibleRowLimit is derived in Update from ValueProvider. It feeds the checksum and
   	/// LastState.Priority, and bounds the row restored from LastState.Top in
   	/// HandleNavigationCommand.
   	/// </summary>
   	public short VisibleRowLimit;
   	/// <summary>
   	/// IsPrinting is set when the pointer is inside ClientArea during HandleInputInternal. Like
   	/// InputHandled, it makes IsRowChanged report no change for the rest of that event, which keeps
   	/// ClampSelectionToView from auto-scrolling after a click.
   	/// </summary>
   	public bool IsPrinting;
   	public int FocusIndex;
   	public FixedInfoInput DrawState;
   	/// <summary>
   	/// HasNoTools is true when none of RightRenderer, StateRenderer and LabelElement is set (see
   	/// SetStaticState). While it is true, Update skips its renderer and layout block and
   	/// GetUpdateRects does nothing; Paint passes it to EvaluateEdgeCondition.
   	/// </summary>
   	public bool HasNoTools;
   	/// <summary>
   	/// Visualisation is stored by Initialize and passed to the scroll bars and to every
   	/// ElementCallHandler call. UpdateSubScrollBars re-initializes the bars with it.
   	/// </summary>
   	public PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC Visualisation;
   	/// <summary>
   	/// ElementIndex starts at -1. ElementInfo queries InputElement only when the index is zero or
   	/// more, and ReadAccessValue may assign it.
   	/// </summary>
   	public int ElementIndex;
   	/// <summary>
   	/// __init points ParentElement and SelfElement at this object, and ParentElement is what
   	/// HandleInputInternal passes to HitTestElement. __MOVE copies these references from the
   	/// source, so a deep copy's ParentElement and SelfElement still refer to the source.
   	/// </summary>
   	public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC ParentElement;
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder SelfElement;
   	/// <summary>
   	/// ElementCallHandler, when set, receives ElementCallData for lifecycle, row-window, cell-event
   	/// and text requests. Several paths run only when it is set: row loading in UpdateHeaderIndex,
   	/// clipping in Paint, column counting in Paint and PaintRows, and checksum tracking in
   	/// GetUpdateRects.
   	/// </summary>
   	public PELTELOR.ElreVia.VisuGenerated.IComplexElementCall ElementCallHandler;
   	/// <summary>
   	/// ValueProvider supplies the value that Update turns into VisibleRowLimit.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement ValueProvider;
   	/// <summary>
   	/// RowCountLimit becomes RowCount in Initialize when there is no ElementCallHandler and it is
   	/// still 0. It is passed to ApplyRowCount and bounds the column restored in
   	/// HandleNavigationCommand.
   	/// </summary>
   	public short RowCountLimit;
   	/// <summary>
   	/// RowHeight defaults to 20. ComputeScrollPosition and UpdateScrollbarLayout force it to at
   	/// least 1 before they divide by it.
   	/// </summary>
   	public short RowHeight;
   	/// <summary>
   	/// ScrollBarWidth defaults to 20. It is the thickness of both bars and is subtracted from the
   	/// available width or height wherever the other bar is visible.
   	/// </summary>
   	public short ScrollBarWidth;
   	/// <summary>
   	/// Bounds is the element's placement. RecalculateLayout turns it into ClientArea, and
   	/// Initialize skips layout while its width or height is 0.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry Bounds;
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle ColorStyle;
   	/// <summary>
   	/// ClientStyle's Enabled, Mode and Priority are copied into FrameState's Style, BorderColor and
   	/// FillColor on every Update, before RightRenderer may change them.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2 ClientStyle;
   	/// <summary>
   	/// LabelElement, LeftRenderer, RightRenderer and StateRenderer are optional bindings. Each
   	/// non-null one is refreshed in Update or Paint and adds to ComputeChecksum; when all of
   	/// RightRenderer, StateRenderer and LabelElement are absent, HasNoTools is set.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding LabelElement;
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding LeftRenderer;
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD RightRenderer;
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement StateRenderer;
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput InputElement;
   	/// <summary>
   	/// RowOffset shifts row numbers between internal and external numbering. It is added in
   	/// SelectCellByRow's notification, in FormatRowLabel and in the row that RecalculateLayout
   	/// reports, and subtracted from the provided value in Update and from GetLastRowIndex in
   	/// ClampSelectionToView.
   	/// </summary>
   	public short RowOffset;
   	/// <summary>
   	/// FirstColumnSaved receives FirstVisibleRow just before the element calls made from Update and
   	/// SendCellEvent.
   	/// </summary>
   	public short FirstColumnSaved;
   	/// <summary>
   	/// VisibleRowCount is the number of whole rows shown. UpdateScrollbarLayout,
   	/// SetVisibleColumnCount and WriteValueAsDouble set it. Scrolling, navigation and hit testing
   	/// read it to know where the view ends.
   	/// </summary>
   	public short VisibleRowCount;
   	/// <summary>
   	/// ClientArea is the four-point shape built from Bounds by RecalculateLayout. The code reads
   	/// its entries as corners: LeftIndex is top-left, RightIndex top-right, TopIndex bottom-right
   	/// and BottomIndex bottom-left. That is why widths are RightIndex.X minus LeftIndex.X and
   	/// heights are BottomIndex.Y minus LeftIndex.Y.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct ClientArea;
   	/// <summary>
   	/// CurrentDisplayStyle is replaced by a deep copy of GetCurrentDisplayStyle on every Update. It
   	/// supplies the font to GetTextProperties, the frame and the columns.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties CurrentDisplayStyle;
   	/// <summary>
   	/// FrameStyle's background is set by InitColors, and LeftRenderer may replace its colours in
   	/// Update. PaintGrid fills ClientArea with it.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct FrameStyle;
   	/// <summary>
   	/// FrameState is the look used for the fill in PaintGrid and for the columns. Its Style also
   	/// inflates the update rectangle in RebuildChecksumCache.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct FrameState;
   	/// <summary>
   	/// CurrentState is rebuilt from BaseState on every Update. Painting, cell building and most
   	/// input handling proceed only while its IsVisible is false, and SendCellEvent runs only while
   	/// its IsEnabled is false.
   	/// </summary>
   	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct CurrentState;
   	/// <summary>
   	/// InputHandled is set when a scroll bar consumed the current pointer event, and makes
   	/// IsRowChanged report no change.
   	/// </summary>
   	public bool InputHandled;
   	/// <summary>
   	/// Construction runs ResetState, which calls __init, so every field is set before the
   	/// constructor returns. The GlobalContext cast throws InvalidCastException for any other
   	/// context implementation.
   	/// </summary>
   	public TableElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		
   		this.ResetState(false,false, GlobalContext);
   	}
   	/// <summary>
   	/// Sets every field to its starting value. Value-like members get fresh sub-objects, while
   	/// ClientData, Visualisation, ElementCallHandler, ValueProvider, InputElement and the renderers
   	/// are left null, so callers must supply those before drawing or input.
   	/// </summary>
   	public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		this.TextInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
   		this.BaseState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
   		this.ClientData = null;
   		this.BackgroundFill = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
   		this.VerticalScrollBar = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement(GlobalContext);
   		this.HorizontalScrollBar = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement(GlobalContext);
   		this.RowCount = ((short) 0);
   		this.ColumnCount = ((short) 0);
   		this.HorizontalScrollVisible = false;
   		this.VerticalScrollVisible = false;
   		this.FirstRowVariable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement(GlobalContext);
   		this.FirstColumnVariable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement(GlobalContext);
   		this.VisibleRowsVariable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement(GlobalContext);
   		this.PageSizeVariable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement(GlobalContext);
   		this.HorizontalPageSize = ((short) 1);
   		this.ContentArea = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
   		this.RowArea = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
   		this.ElementCallData = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ComboBoxCallParam(GlobalContext);
   		this.ViewPosition = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ScrollState(GlobalContext);
   		// -1 marks that no client-specific slot is registered yet.
   		this.ClientDataIndex = ((int) -1);
   		this.StateSerializer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ValueElement(GlobalContext);
   		this.InputCaptured = false;
   		this.LastPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform(GlobalContext);
   		this.AnchorColumn = ((short) 0);
   		this.AnchorRow = ((short) 0);
   		this.PendingRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
   		this.HasPendingDraw = false;
   		this.HasPartialRow = false;
   		this.LastRowIndex = ((short) 0);
   		this.ContentDirty = false;
   		this.LastState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementHandler(GlobalContext);
   		this.BackColor = ((long) 0);
   		this.SelectedColor = ((long) 0);
   		this.FocusColor = ((long) 0);
   		this.TextColor = ((long) 0);
   		this.SelectionStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
   		this.DisplayMode = ((short) 0);
   		this.CornerColor = ((long) 0);
   		this.FrameColor = ((long) 0);
   		this.ShadowDarkColor = ((long) 0);
   		this.ShadowLightColor = ((long) 0);
   		this.LineColor = ((long) 0);
   		this.GridColor = ((long) 0);
   		this.MaxColumnCount = ((short) 0);
   		this.VisibleRowLimit = ((short) 0);
   		this.IsPrinting = false;
   		this.FocusIndex = ((int) -1);
   		this.DrawState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.FixedInfoInput(GlobalContext);
   		this.HasNoTools = false;
   		this.Visualisation = null;
   		// -1 keeps ElementInfo from querying InputElement until an index has been assigned.
   		this.ElementIndex = ((int) -1);
   		// Both self-references point at this instance.
   		this.ParentElement = (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)this;
   		this.SelfElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder)this;
   		this.ElementCallHandler = null;
   		this.ValueProvider = null;
   		this.RowCountLimit = ((short) 0);
   		this.RowHeight = ((short) 20);
   		this.ScrollBarWidth = ((short) 20);
   		this.Bounds = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
   		this.ColorStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle(GlobalContext);
   		this.ClientStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2(GlobalContext);
   		this.LabelElement = null;
   		this.LeftRenderer = null;
   		this.RightRenderer = null;
   		this.StateRenderer = null;
   		this.InputElement = null;
   		this.RowOffset = ((short) 0);
   		this.FirstColumnSaved = ((short) 0);
   		this.VisibleRowCount = ((short) 0);
   		this.ClientArea = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
   		this.CurrentDisplayStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
   		this.FrameStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
   		this.FrameState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
   		this.CurrentState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
   		this.InputHandled = false;
   	}
   	/// <summary>
   	/// Allocates LastState.Buffer with RowCount × ColumnCount entries (for example 3 × 8 gives 24)
   	/// and reports 0 extra bytes. Because the buffer's stride is ColumnCount, its size only covers
   	/// the ColumnCount held at the time of this call.
   	/// </summary>
   	public virtual System.Int32 GetAdditionalClientDataSize (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int32 result = ((System.Int32) 0);
   		System.Int16 row = ((System.Int16) 0);
   		System.Int16 column = ((System.Int16) 0);
   		LastState.Buffer = new long[PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_INDEX(RowCount * ColumnCount)];
   		return result;
   	}
   	
   	/// <summary>
   	/// Builds a fresh element through the constructor, then overwrites all its fields from this one
   	/// with __MOVE, replacing the default sub-objects.
   	/// </summary>
   	public virtual System.Object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableElement copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableElement(GlobalContext);
   		copy.__MOVE (this, GlobalContext);
   		return copy;
   	}
   	/// <summary>
   	/// Copies another TableElement's state into this one. Value-like members are deep-copied
   	/// through their own __getDeepCopy; ClientData, ViewPosition, Visualisation, the self
   	/// references, the call handler, the value provider, the renderers and InputElement are shared
   	/// by reference. The cast throws InvalidCastException if obj is not a TableElement.
   	/// </summary>
   	public virtual void __MOVE(System.Object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableElement source = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableElement)obj;
   		this.TextInfo = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct) source.TextInfo.__getDeepCopy(GlobalContext);
   		this.BaseState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct) source.BaseState.__getDeepCopy(GlobalContext);
   		this.ClientData = source.ClientData;
   		this.BackgroundFill = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) source.BackgroundFill.__getDeepCopy(GlobalContext);
   		this.VerticalScrollBar = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement) source.VerticalScrollBar.__getDeepCopy(GlobalContext);
   		this.HorizontalScrollBar = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement) source.HorizontalScrollBar.__getDeepCopy(GlobalContext);
   		this.RowCount = source.RowCount;
   		this.ColumnCount = source.ColumnCount;
   		this.HorizontalScrollVisible = source.HorizontalScrollVisible;
   		this.VerticalScrollVisible = source.VerticalScrollVisible;
   		this.FirstRowVariable = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement) source.FirstRowVariable.__getDeepCopy(GlobalContext);
   		this.FirstColumnVariable = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement) source.FirstColumnVariable.__getDeepCopy(GlobalContext);
   		this.VisibleRowsVariable = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement) source.VisibleRowsVariable.__getDeepCopy(GlobalContext);
   		this.PageSizeVariable = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement) source.PageSizeVariable.__getDeepCopy(GlobalContext);
   		this.HorizontalPageSize = source.HorizontalPageSize;
   		this.ContentArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) source.ContentArea.__getDeepCopy(GlobalContext);
   		this.RowArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) source.RowArea.__getDeepCopy(GlobalContext);
   		this.ElementCallData = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ComboBoxCallParam) source.ElementCallData.__getDeepCopy(GlobalContext);
   		// ViewPosition is not deep-copied, so scrolling or selecting through the copy also changes
   		// the source.
   		this.ViewPosition = source.ViewPosition;
   		this.ClientDataIndex = source.ClientDataIndex;
   		this.StateSerializer = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ValueElement) source.StateSerializer.__getDeepCopy(GlobalContext);
   		this.InputCaptured = source.InputCaptured;
   		this.LastPoint = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform) source.LastPoint.__getDeepCopy(GlobalContext);
   		this.AnchorColumn = source.AnchorColumn;
   		this.AnchorRow = source.AnchorRow;
   		this.PendingRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) source.PendingRect.__getDeepCopy(GlobalContext);
   		this.HasPendingDraw = source.HasPendingDraw;
   		this.HasPartialRow = source.HasPartialRow;
   		this.LastRowIndex = source.LastRowIndex;
   		this.ContentDirty = source.ContentDirty;
   		this.LastState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementHandler) source.LastState.__getDeepCopy(GlobalContext);
   		this.BackColor = source.BackColor;
   		this.SelectedColor = source.SelectedColor;
   		this.FocusColor = source.FocusColor;
   		this.TextColor = source.TextColor;
   		this.SelectionStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) source.SelectionStyle.__getDeepCopy(GlobalContext);
   		this.DisplayMode = source.DisplayMode;
   		this.CornerColor = source.CornerColor;
   		this.FrameColor = source.FrameColor;
   		this.ShadowDarkColor = source.ShadowDarkColor;
   		this.ShadowLightColor = source.ShadowLightColor;
   		this.LineColor = source.LineColor;
   		this.GridColor = source.GridColor;
   		this.MaxColumnCount = source.MaxColumnCount;
   		this.VisibleRowLimit = source.VisibleRowLimit;
   		this.IsPrinting = source.IsPrinting;
   		this.FocusIndex = source.FocusIndex;
   		this.DrawState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.FixedInfoInput) source.DrawState.__getDeepCopy(GlobalContext);
   		this.HasNoTools = source.HasNoTools;
   		this.Visualisation = source.Visualisation;
   		this.ElementIndex = source.ElementIndex;
   		this.ParentElement = source.ParentElement;
   		this.SelfElement = source.SelfElement;
   		this.ElementCallHandler = source.ElementCallHandler;
   		this.ValueProvider = source.ValueProvider;
   		this.RowCountLimit = source.RowCountLimit;
   		this.RowHeight = source.RowHeight;
   		this.ScrollBarWidth = source.ScrollBarWidth;
   		this.Bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry) source.Bounds.__getDeepCopy(GlobalContext);
   		this.ColorStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle) source.ColorStyle.__getDeepCopy(GlobalContext);
   		this.ClientStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2) source.ClientStyle.__getDeepCopy(GlobalContext);
   		this.LabelElement = source.LabelElement;
   		this.LeftRenderer = source.LeftRenderer;
   		this.RightRenderer = source.RightRenderer;
   		this.StateRenderer = source.StateRenderer;
   		this.InputElement = source.InputElement;
   		this.RowOffset = source.RowOffset;
   		this.FirstColumnSaved = source.FirstColumnSaved;
   		this.VisibleRowCount = source.VisibleRowCount;
   		this.ClientArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) source.ClientArea.__getDeepCopy(GlobalContext);
   		this.CurrentDisplayStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) source.CurrentDisplayStyle.__getDeepCopy(GlobalContext);
   		this.FrameStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) source.FrameStyle.__getDeepCopy(GlobalContext);
   		this.FrameState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct) source.FrameState.__getDeepCopy(GlobalContext);
   		this.CurrentState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct) source.CurrentState.__getDeepCopy(GlobalContext);
   		this.InputHandled = source.InputHandled;
   	}
   	/// <summary>
   	/// Ignores retain and force: it always rebuilds every field through __init and returns false.
   	/// </summary>
   	public virtual System.Boolean ResetState(System.Boolean retain, System.Boolean force, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		this.__init (GlobalContext);
   		return result;
   	}
   	/// <summary>
   	/// Serves the variables bound by name in RecalculatePageSize and UpdateScrollbarLayout. The
   	/// comparison is an exact, case-sensitive string match, any other name yields 0, and a null
   	/// name throws NullReferenceException.
   	/// </summary>
   	public System.Double GetValueAsDouble(System.String stVariable, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Double result = 0.0;
   		if (stVariable.Equals ("m_ihorizontalpagesize")) {
   			result = ((System.Double) this.HorizontalPageSize);
   		} else {if (stVariable.Equals ("m_icountvisiblerows")) {
   			result = ((System.Double) this.VisibleRowCount);
   		}}
   		return result;
   	}
   	public System.Boolean GetValueAsBoolean(System.String stVariable, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	public System.String GetValueAsString(System.String stVariable, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.String result = null;
   		return result;
   	}
   	
   	/// <summary>
   	/// Write side of the same two bound variables. The cast to Int16 drops the fraction, so 12.9
   	/// becomes 12, and other names are ignored.
   	/// </summary>
   	public void WriteValueAsDouble(System.String stVariable, System.Double value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		if (stVariable.Equals ("m_ihorizontalpagesize")) {
   			this.HorizontalPageSize = ((System.Int16) value);
   		} else {if (stVariable.Equals ("m_icountvisiblerows")) {
   			this.VisibleRowCount = ((System.Int16) value);
   		}}
   	}
   	public void WriteValueAsBoolean(System.String stVariable, System.Boolean value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   	}
   	public void WriteValueAsString(System.String stVariable, System.String value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   	}
   	
   	public virtual System.Boolean IsScrollingActive(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		System.Boolean active = false;
   		result = active;
   		return result;
   	}
   	
   	public virtual System.Boolean CanSelectRow(System.Int16 value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Boolean HasPageFrame(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		System.Boolean hasFrame = false;
   		result = hasFrame;
   		return result;
   	}
   	
   	public virtual System.Boolean NotifyRowChanged(System.Int16 row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Boolean NotifyColumnChanged(System.Int16 column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	/// <summary>
   	/// Places the corner square and both scroll bars inside ClientArea. It reads the visibility
   	/// flags set earlier in RefreshAll and initializes each visible bar again with Visualisation.
   	/// </summary>
   	public virtual void UpdateSubScrollBars(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		// Corner example with ClientArea (0,0)-(200,100) and ScrollBarWidth 20. The first two
   		// lines use the original right and bottom edges to put the top-left corner at (178,78).
   		// The rest then give bottom-left (178,99), top-right (199,78) and bottom-right (199,99).
   		// Reordering the lines would read edges that were already moved.
   		if (HorizontalScrollVisible && VerticalScrollVisible) {
   			this.PendingRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) this.ClientArea.__getDeepCopy (GlobalContext);
   			this.PendingRect.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].X = ((System.Int16) (this.PendingRect.Entries[((System.Int32) context.Visuelembase.Elements.RightIndex)].X - this.ScrollBarWidth - 2));
   			this.PendingRect.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].Y = ((System.Int16) (this.PendingRect.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].Y - this.ScrollBarWidth - 2));
   			this.PendingRect.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].X = this.PendingRect.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].X;
   			this.PendingRect.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].Y = ((System.Int16) (this.PendingRect.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].Y - 1));
   			this.PendingRect.Entries[((System.Int32) context.Visuelembase.Elements.RightIndex)].X = ((System.Int16) (this.PendingRect.Entries[((System.Int32) context.Visuelembase.Elements.RightIndex)].X - 1));
   			this.PendingRect.Entries[((System.Int32) context.Visuelembase.Elements.RightIndex)].Y = this.PendingRect.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].Y;
   			this.PendingRect.Entries[((System.Int32) context.Visuelembase.Elements.TopIndex)].X = ((System.Int16) (this.PendingRect.Entries[((System.Int32) context.Visuelembase.Elements.TopIndex)].X - 1));
   			this.PendingRect.Entries[((System.Int32) context.Visuelembase.Elements.TopIndex)].Y = ((System.Int16) (this.PendingRect.Entries[((System.Int32) context.Visuelembase.Elements.TopIndex)].Y - 1));
   		}
   		if (VerticalScrollVisible) {
   			// In DisplayMode 8 the bar starts at the top edge and is 2 pixels shorter than the
   			// area; otherwise it starts 1 pixel lower and is 3 shorter. Example: an area height of
   			// 100 gives top 1 and height 97 in the normal case, and 77 once the horizontal bar's
   			// width is taken off below.
   			if (this.DisplayMode == ((System.Int16) 8)) {
   				this.VerticalScrollBar.bounds.Top = this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.RightIndex)].Y;
   				this.VerticalScrollBar.bounds.Height = ((System.Int16) (this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].Y - this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].Y - 2));
   			} else {
   				this.VerticalScrollBar.bounds.Top = ((System.Int16) (this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.RightIndex)].Y + 1));
   				this.VerticalScrollBar.bounds.Height = ((System.Int16) (this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].Y - this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].Y - 3));
   			}
   			// The bar's left edge sits ScrollBarWidth plus one pixel inside the right edge, e.g.
   			// 200 - 20 - 1 = 179.
   			this.VerticalScrollBar.bounds.Left = ((System.Int16) (this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.RightIndex)].X - this.ScrollBarWidth - 1));
   			// When both bars show, the vertical bar stops above the horizontal one so they do not
   			// overlap at the corner square.
   			if (HorizontalScrollVisible) {
   				this.VerticalScrollBar.bounds.Height = ((System.Int16) (this.VerticalScrollBar.bounds.Height - this.ScrollBarWidth));
   			}
   			this.VerticalScrollBar.bounds.Width = this.ScrollBarWidth;
   			this.VerticalScrollBar.SetHighlighted(true, GlobalContext);
   			this.VerticalScrollBar.Initialize (this.Visualisation, GlobalContext);
   		}
   		if (HorizontalScrollVisible) {
   			// The horizontal bar mirrors the vertical one. It runs from the bottom-left toward the
   			// bottom-right corner with the same 2 or 3 pixel margins, sits ScrollBarWidth plus one
   			// above the bottom, and is shortened by ScrollBarWidth when the vertical bar is
   			// present.
   			if (this.DisplayMode == ((System.Int16) 8)) {
   				this.HorizontalScrollBar.bounds.Left = this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].X;
   				this.HorizontalScrollBar.bounds.Width = ((System.Int16) (this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.TopIndex)].X - this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].X - 2));
   			} else {
   				this.HorizontalScrollBar.bounds.Left = ((System.Int16) (this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].X + 1));
   				this.HorizontalScrollBar.bounds.Width = ((System.Int16) (this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.TopIndex)].X - this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].X - 3));
   			}
   			this.HorizontalScrollBar.bounds.Top = ((System.Int16) (this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].Y - this.ScrollBarWidth - 1));
   			this.HorizontalScrollBar.bounds.Height = this.ScrollBarWidth;
   			if (VerticalScrollVisible) {
   				this.HorizontalScrollBar.bounds.Width = ((System.Int16) (this.HorizontalScrollBar.bounds.Width - this.ScrollBarWidth));
   			}
   			this.HorizontalScrollBar.SetHighlighted(true, GlobalContext);
   			this.HorizontalScrollBar.Initialize (this.Visualisation, GlobalContext);
   		}
   	}
   	
   	/// <summary>
   	/// Builds only the child element addressed by the path in state. It takes the flat cell index
   	/// at level + 1, converts it to a view cell, and lets that cell's own builder run one level
   	/// deeper inside a clip set to ContentArea. It always returns false.
   	/// </summary>
   	public virtual System.Boolean BuildVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, System.Int16 depth, System.Int16 level, System.Int64 flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		// colors and look are replaced by deep copies so the child builder cannot alter the
   		// caller's objects.
   		colors = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) colors.__getDeepCopy(GlobalContext);
   		look = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct) look.__getDeepCopy(GlobalContext);
   		System.Boolean result = false;
   		System.Int16 cellIndex = ((System.Int16) 0);
   		System.Int16 row = ((System.Int16) 0);
   		System.Int16 column = ((System.Int16) 0);
   		PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element = null;
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder builder = null;
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct unusedArea = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct cellArea = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clipRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
   		if (this.CurrentState.IsVisible == false) {
   			// state.ValuesB holds one index per nesting level; the entry after this element's
   			// level is the flat cell index that ComputeCellIndex produces.
   			cellIndex = ((System.Int16) state.ValuesB[PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_INDEX(level + 1)]);
   			PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper columnWrapper = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(((System.Int16) 0));
   			PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper rowWrapper = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(((System.Int16) 0));
   			this.ConvertIndexToCell(cellIndex, columnWrapper, rowWrapper, GlobalContext);
   			column = ((System.Int16) columnWrapper.value);
   			row = ((System.Int16) rowWrapper.value);
   			// A negative row or column means the cell lies before the current scroll position, so
   			// it is not built.
   			if (((System.Int16) 0) <= row && ((System.Int16) 0) <= column) {
   				// GetElementAt receives the absolute column but the view-relative row, the same
   				// convention HandleNavigationCommand and NavigateWithinTable use.
   				element = (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC) this.GetElementAt (((System.Int16) (this.ViewPosition.FirstVisibleColumn + column)), row, GlobalContext);
   				if (element != ((Object) context.Visuelembase.Elements.Null)) {
   					if ((builder = element as PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder) != null) {
   						cellArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) this.ClientData.GlobalData.DrawingContext.CloneShape (this.ContentArea, GlobalContext);
   						
   						// The clip spans ContentArea's top-left corner to its bottom-right corner
   						// plus one pixel in each direction, so the last pixel row and column are
   						// included. SetBounds and WriteRect bracket the child's build.
   						clipRect.BottomRight = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) cellArea.Entries[((System.Int32) context.Visuelembase.Elements.TopIndex)].__getDeepCopy(GlobalContext);
   						clipRect.TopLeft = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) cellArea.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].__getDeepCopy(GlobalContext);
   						clipRect.BottomRight.X = ((System.Int16) (clipRect.BottomRight.X + 1));
   						clipRect.BottomRight.Y = ((System.Int16) (clipRect.BottomRight.Y + 1));
   						this.ClientData.PaintBuffer.SetBounds (clipRect, GlobalContext);
   						builder.BuildVisuObject (state, colors, look, depth, ((System.Int16) (level + 1)), flags, GlobalContext);
   						this.ClientData.PaintBuffer.WriteRect (clipRect, GlobalContext);
   					}
   				}
   			}
   		}
   		return result;
   	}
   	/// <summary>
   	/// External entry point. It passes internalCall false, so cursor tracking and cell events run;
   	/// ProcessInput passes true instead. The event must be a VisuEvent or the cast throws
   	/// InvalidCastException.
   	/// </summary>
   	public virtual System.Boolean HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent inputEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		result = this.HandleInputInternal ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent) inputEvent, false, GlobalContext);
   		return result;
   	}
   	
   	/// <summary>
   	/// Translates an event kind into the AckSettings level that HandleInputInternal stores in
   	/// LastState.DefaultLimit and that SendCellEvent sends. Mouse down gives Level3, mouse up
   	/// Level7, HandlerConstants.aks Level1, mouse move Level6, and anything else Level0. So Level3
   	/// in DefaultLimit means the last event on the remembered cell was a mouse-down, which
   	/// HandleInputInternal and HandleCursorInput test for.
   	/// </summary>
   	public virtual System.Int16 MapSelectionState(System.Int64 eventKind, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Int16 result = ((System.Int16) 0);
   		System.Int16 state = ((System.Int16) 0);
   		if (eventKind == ((System.Int64) context.Cmpvisuhandler.HandlerConstants.EventMouseDown)) {
   			state = ((System.Int16) context.Visuelemswincontrols.AckSettings.Level3);
   		} else {if (eventKind == ((System.Int64) context.Cmpvisuhandler.HandlerConstants.EventMouseUp)) {
   			state = ((System.Int16) context.Visuelemswincontrols.AckSettings.Level7);
   		} else {if (eventKind == ((System.Int64) context.Cmpvisuhandler.HandlerConstants.aks)) {
   			state = ((System.Int16) context.Visuelemswincontrols.AckSettings.Level1);
   		} else {if (eventKind == ((System.Int64) context.Cmpvisuhandler.HandlerConstants.EventMouseMove)) {
   			state = ((System.Int16) context.Visuelemswincontrols.AckSettings.Level6);
   		} else {
   			state = ((System.Int16) context.Visuelemswincontrols.AckSettings.Level0);
   		}}}}
   		result = ((System.Int16) state);
   		return result;
   	}
   	
   	/// <summary>
   	/// Reads every colour from the client style by key, with a fallback used when the key is not
   	/// defined, and keeps only the low 32 bits of each result (4294967295 is 2^32 - 1). It must run
   	/// after DisplayMode is set, because the branch below depends on it.
   	/// </summary>
   	public virtual void InitColors(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator calculator = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator(GlobalContext);
   		System.Int64 upper = ((System.Int64) 0);
   		System.Int64 lower = ((System.Int64) 0);
   		this.FrameStyle.Background = ((System.Int64) context.Visuelembase.Clients.Style.GetColor(context.Visuelemswincontrols.ElementStyleKeys.ElementBackgroundColor.GetString(), 4292137160L, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null), GlobalContext)) & 4294967295L;
   		// SelectionStyle starts as a copy of whatever CurrentDisplayStyle holds at this time.
   		// Initialize calls this method before any Update has filled CurrentDisplayStyle.
   		this.SelectionStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) this.CurrentDisplayStyle.__getDeepCopy(GlobalContext);
   		if (this.DisplayMode == ((System.Int16) 8)) {
   			// Within DisplayMode 8, a sort order of 1 selects the combo-array colour keys and
   			// anything else selects the table keys. The two sets also differ in where
   			// FrameStyle.Foreground comes from.
   			if (this.GetSortOrder(GlobalContext) == 1) {
   				this.BackColor = ((System.Int64) context.Visuelembase.Clients.Style.GetColor(context.Visuelemswincontrols.ElementStyleKeys.ElementComboArrayBoxColor.GetString(), 4283453520L, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null), GlobalContext)) & 4294967295L;
   				this.VerticalScrollBar.colorPalette.MaskLow = ((System.Int64) context.Visuelembase.Clients.Style.GetColor(context.Visuelemswincontrols.ElementStyleKeys.ElementControlColor.GetString(), 4283453520L, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null), GlobalContext)) & 4294967295L;
   				this.HorizontalScrollBar.colorPalette.MaskLow = this.VerticalScrollBar.colorPalette.MaskLow & 4294967295L;
   				this.SelectedColor = ((System.Int64) context.Visuelembase.Clients.Style.GetColor(context.Visuelemswincontrols.ElementStyleKeys.ElementComboArrayListFirstColor.GetString(), 4293322470L, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null), GlobalContext)) & 4294967295L;
   				this.FocusColor = ((System.Int64) context.Visuelembase.Clients.Style.GetColor(context.Visuelemswincontrols.ElementStyleKeys.ElementComboArrayListSecondColor.GetString(), 4290690750L, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null), GlobalContext)) & 4294967295L;
   				this.TextColor = ((System.Int64) context.Visuelembase.Clients.Style.GetColor(context.Visuelemswincontrols.ElementStyleKeys.ElementComboArrayGridColor.GetString(), 4294967295L, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null), GlobalContext)) & 4294967295L;
   				this.FrameStyle.Foreground = this.FrameStyle.Background & 4294967295L;
   			} else {
   				this.BackColor = ((System.Int64) context.Visuelembase.Clients.Style.GetColor(context.Visuelemswincontrols.ElementStyleKeys.ElementTableColumnHeaderColor.GetString(), 4283453520L, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null), GlobalContext)) & 4294967295L;
   				this.VerticalScrollBar.colorPalette.MaskLow = ((System.Int64) context.Visuelembase.Clients.Style.GetColor(context.Visuelemswincontrols.ElementStyleKeys.ElementControlColor.GetString(), 4283453520L, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null), GlobalContext)) & 4294967295L;
   				this.HorizontalScrollBar.colorPalette.MaskLow = this.VerticalScrollBar.colorPalette.MaskLow & 4294967295L;
   				this.SelectedColor = ((System.Int64) context.Visuelembase.Clients.Style.GetColor(context.Visuelemswincontrols.ElementStyleKeys.ElementTableRowsFirstColor.GetString(), 4293322470L, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null), GlobalContext)) & 4294967295L;
   				this.FocusColor = ((System.Int64) context.Visuelembase.Clients.Style.GetColor(context.Visuelemswincontrols.ElementStyleKeys.ElementTableRowsSecondColor.GetString(), 4290690750L, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null), GlobalContext)) & 4294967295L;
   				this.TextColor = ((System.Int64) context.Visuelembase.Clients.Style.GetColor(context.Visuelemswincontrols.ElementStyleKeys.ElementTableGridColor.GetString(), 4294967295L, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null), GlobalContext)) & 4294967295L;
   				this.FrameStyle.Foreground = this.TextColor & 4294967295L;
   			}
   			this.SelectionStyle.Format.Color = ((System.Int64) context.Visuelembase.Clients.Style.GetColor(context.Visuelemswincontrols.ElementStyleKeys.FontDefaultBrightColor.GetString(), 4294967295L, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null), GlobalContext)) & 4294967295L;
   		}
   		 else {
   			// Outside DisplayMode 8 only BackColor is read, and both bars use it as their MaskLow
   			// colour.
   			this.BackColor = ((System.Int64) context.Visuelembase.Clients.Style.GetColor(context.Visuelemswincontrols.ElementStyleKeys.ElementControlColor.GetString(), 4292137160L, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null), GlobalContext)) & 4294967295L;
   			this.VerticalScrollBar.colorPalette.MaskLow = this.BackColor & 4294967295L;
   			this.HorizontalScrollBar.colorPalette.MaskLow = this.BackColor & 4294967295L;
   		}
   		this.CornerColor = ((System.Int64) context.Visuelembase.Clients.Style.GetColor(context.Visuelemswincontrols.ElementStyleKeys.ElementBackgroundColor.GetString(), context.Visuelembase.Elements.ColorLightGray, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null), GlobalContext)) & 4294967295L;
   		this.FrameColor = ((System.Int64) context.Visuelembase.Clients.Style.GetColor(context.Visuelemswincontrols.ElementStyleKeys.ElementFrameColor.GetString(), context.Visuelembase.Elements.ColorGray, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null), GlobalContext)) & 4294967295L;
   		
   		// ElementCalculator derives two colours from FrameColor. The lower result becomes the dark
   		// shadow for the right and bottom edges and the upper result the light one for the top and
   		// left edges in PaintGrid.
   		calculator.SourceKey = this.FrameColor;
   		calculator.Calculate (GlobalContext);
   		upper = calculator.UpperResult;
   		lower = calculator.LowerResult;
   		this.ShadowDarkColor = ((System.Int64) lower) & 4294967295L;
   		this.ShadowLightColor = ((System.Int64) upper) & 4294967295L;
   		this.LineColor = ((System.Int64) context.Visuelembase.Elements.ColorWhite) & 4294967295L;
   		this.GridColor = ((System.Int64) context.Visuelembase.Clients.Style.GetColor(context.Visuelemswincontrols.ElementStyleKeys.ElementFillColor.GetString(), context.Visuelembase.Elements.ColorWhite, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null), GlobalContext)) & 4294967295L;
   	}
   	
   	/// <summary>
   	/// Runs the same handling with internalCall true, which skips HandleCursorInput and every
   	/// SendCellEvent but keeps selection and scroll-bar routing.
   	/// </summary>
   	public virtual System.Boolean ProcessInput(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent inputEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		result = this.HandleInputInternal (inputEvent, true, GlobalContext);
   		return result;
   	}
   	/// <summary>
   	/// Compares the current value of every cell up to LastRowIndex with its copy in
   	/// LastState.Buffer, stores the new values, and invalidates changed cells with as few
   	/// rectangles as it can. Runs of adjacent changed cells in a row share one rectangle, and
   	/// consecutive rows whose cells all changed share one block.
   	/// </summary>
   	public virtual void RebuildCellStates(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int16 row = ((System.Int16) 0);
   		System.Int16 column = ((System.Int16) 0);
   		System.Int64 cellValue = ((System.Int64) 0);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle cellRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
   		System.Int16 bufferIndex = ((System.Int16) 0);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rowRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle blockRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
   		System.Int16 lastChangedColumn = ((System.Int16) 0);
   		System.Boolean rowFullyChanged = false;
   		System.Boolean currentRowFullyChanged = false;
   		System.Int16 changedCount = ((System.Int16) 0);
   		System.Int16 unchangedCount = ((System.Int16) 0);
   		System.Boolean rowVisible = false;
   		row = ((System.Int16) 0);
   		// Example with 3 rows of 4 cells, where rows 0 and 1 change completely and row 2 changes
   		// in cells 1 and 3. Row 0 starts blockRect and row 1 widens it. Row 2 flushes the block
   		// for rows 0-1, flushes cell 1's rectangle when cell 3 turns out not to be adjacent, and
   		// flushes cell 3's after the row ends: three rectangles in all.
   		for (; !(row > this.LastRowIndex); row = ((System.Int16) (row + 1))) {
   			// -1 marks that no changed cell with a usable rectangle has been seen in this row yet.
   			lastChangedColumn = ((System.Int16) (((System.Int32) (-1))));
   			changedCount = ((System.Int16) 0);
   			unchangedCount = ((System.Int16) 0);
   			rowVisible = (this.IsRowVisible (row, GlobalContext));
   			column = ((System.Int16) 0);
   			for (; !(column > this.ColumnCount - 1); column = ((System.Int16) (column + 1))) {
   				// Values are masked to 32 bits, matching how they are stored in the buffer, so a
   				// value that differs only above bit 31 counts as unchanged.
   				cellValue = ((System.Int64) this.GetCellValueLong (row, column, GlobalContext)) & 4294967295L;
   				// The buffer is row-major with stride ColumnCount; this Int16 arithmetic wraps for
   				// indices above 32767.
   				bufferIndex = ((System.Int16) (row * this.ColumnCount + column));
   				if (cellValue == this.LastState.Buffer[PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_INDEX(bufferIndex)]) {
   					unchangedCount = ((System.Int16) (unchangedCount + 1));
   				} else {
   					changedCount = ((System.Int16) (changedCount + 1));
   					cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.GetCell (row, column, GlobalContext);
   					// A rectangle whose top and bottom Y are both 0 is treated as having no place
   					// on screen. The cell still counts as changed and its buffer entry is updated,
   					// but nothing is invalidated for it.
   					if (cellRect.TopLeft.Y != ((System.Int16) 0) || ((System.Int16) 0) != cellRect.BottomRight.Y) {
   						// For cells in row 0 or column 0, when IsRowVisible returns false, the
   						// rectangle is moved one pixel in from the top-left.
   						if (row == ((System.Int16) 0) && !(rowVisible)) {
   							cellRect.TopLeft.X = ((System.Int16) (cellRect.TopLeft.X + 1));
   						}
   						if (column == ((System.Int16) 0) && !(rowVisible)) {
   							cellRect.TopLeft.Y = ((System.Int16) (cellRect.TopLeft.Y + 1));
   						}
   						cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.ClientData.GlobalData.DrawingContext.CloneRegion (cellRect, GlobalContext);
   						// The first changed cell of the row starts a new run.
   						if (lastChangedColumn < ((System.Int16) 0)) {
   							rowRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) cellRect.__getDeepCopy(GlobalContext);
   							lastChangedColumn = ((System.Int16) column);
   						} else {
   							// An adjacent cell extends the current run. A gap flushes the finished
   							// run to the update list and starts a new one.
   							if (lastChangedColumn + 1 == column) {
   								rowRect.BottomRight.Y = cellRect.BottomRight.Y;
   								lastChangedColumn = ((System.Int16) column);
   							} else {
   								this.ScrollRowRight (rowRect, row, GlobalContext);
   								rowRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) cellRect.__getDeepCopy(GlobalContext);
   								lastChangedColumn = ((System.Int16) column);
   							}
   						}
   					}
   					this.LastState.Buffer[PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_INDEX(bufferIndex)] = cellValue & 4294967295L;
   				}
   			}
   			// A row counts as fully changed only if at least one cell changed and none stayed the
   			// same.
   			currentRowFullyChanged = changedCount > ((System.Int16) 0) && unchangedCount == ((System.Int16) 0);
   			// Fully changed rows are merged into blockRect instead of flushing their own run. The
   			// first such row copies rowRect, and each following one extends blockRect's
   			// BottomRight.X.
   			if (currentRowFullyChanged) {
   				if (rowFullyChanged) {
   					blockRect.BottomRight.X = rowRect.BottomRight.X;
   				} else {
   					blockRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) rowRect.__getDeepCopy(GlobalContext);
   				}
   			} else {
   				// A partly changed row ends any pending block, which belongs to row - 1, and
   				// flushes its own last run if it had one.
   				if (rowFullyChanged) {
   					this.ScrollRowRight (blockRect, ((System.Int16) (row - 1)), GlobalContext);
   				}
   				if (!(((System.Int16) 0) > lastChangedColumn)) {
   					this.ScrollRowRight (rowRect, row, GlobalContext);
   				}
   			}
   			rowFullyChanged = currentRowFullyChanged;
   		}
   		// After the loop, row equals LastRowIndex + 1, so row - 1 is the last processed row; a
   		// block still open is flushed here.
   		if (rowFullyChanged) {
   			this.ScrollRowRight (blockRect, ((System.Int16) (row - 1)), GlobalContext);
   		}
   	}
   	
   	/// <summary>
   	/// True only when CurrentState has both IsVisible and IsEnabled false and IsEnabled returns
   	/// true. NavigateWithinTable and HandleNavigationCommand refuse to move focus otherwise.
   	/// </summary>
   	public virtual System.Boolean IsBuildReady(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = this.InputElement;
   		if (this.CurrentState.IsVisible == false && this.CurrentState.IsEnabled == false) {
   			result = this.IsEnabled (GlobalContext);
   		}
   		return result;
   	}
   	
   	public virtual System.Int16 GetRowCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int16 result = ((System.Int16) 0);
   		System.Int16 count = ((System.Int16) 0);
   		result = count;
   		return result;
   	}
   	
   	public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetCellValue(System.Int16 column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
   		return result;
   	}
   	
   	public virtual void SetCellClientData(System.Int16 column, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   	}
   	
   	/// <summary>
   	/// Sets the horizontal bar's maximum to the smallest first column that still shows the last
   	/// column completely. It walks from the last column toward the first, adding widths while they
   	/// fit.
   	/// </summary>
   	public virtual System.Boolean UpdateScrollMaxima(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Boolean result = false;
   		System.Int16 usedWidth = ((System.Int16) 0);
   		System.Int16 availableWidth = ((System.Int16) 0);
   		System.Int16 index = ((System.Int16) 0);
   		System.Int16 maximum = ((System.Int16) 0);
   		System.Int16 visibleCount = ((System.Int16) 0);
   		// Available width is ClientArea's width, less the row-header frame when there is one and
   		// less the vertical bar when it is shown. GetPagedRowCount, GetRowsFromFirst and
   		// RecalculatePageSize compute it the same way.
   		availableWidth = ((System.Int16) (this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.RightIndex)].X - this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].X));
   		if (this.HasRowHeader (GlobalContext) != false) {
   			if (this.HasPageFrame (GlobalContext) != false) {
   				availableWidth = ((System.Int16) (availableWidth - this.GetFrameWidth (GlobalContext)));
   			}
   		}
   		if (this.VerticalScrollVisible != false) {
   			availableWidth = ((System.Int16) (availableWidth - this.ScrollBarWidth));
   		}
   		visibleCount = ((System.Int16) this.GetVisibleRowCount (GlobalContext));
   		usedWidth = ((System.Int16) 0);
   		// With no rows, or when disabled, maximum stays at visibleCount - 1, which is -1 when
   		// there are no columns.
   		index = ((System.Int16) (visibleCount - 1));
   		maximum = ((System.Int16) index);
   		if (this.IsEnabled (GlobalContext) != false && this.GetRowCount (GlobalContext) > ((System.Int16) 0)) {
   			// If the last column alone is wider than the space, maximum also stays at the last
   			// column.
   			if (!(this.GetRowSize (index, GlobalContext) > availableWidth)) {
   				// Example: widths 50, 60, 70, 80 and 160 pixels available. Index 3 uses 80 and
   				// index 2 brings the total to 150; both fit, so maximum becomes 2. Index 1 brings
   				// it to 210 and the loop ends. Scrolling to column 2 shows columns 2 and 3.
   				for (; !(usedWidth > availableWidth || index < ((System.Int16) 0)); ) {
   					usedWidth = ((System.Int16) (usedWidth + this.GetRowSize (index, GlobalContext)));
   					if (!(usedWidth > availableWidth)) {
   						maximum = ((System.Int16) index);
   					}
   					index = ((System.Int16) (index - 1));
   				}
   			}
   		}
   		this.HorizontalScrollBar.maximumValue = ((System.Single) ((System.Single) maximum));
   		return result;
   	}
   	
   	public virtual System.Boolean SetFrameHeaderRow(System.Boolean flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	/// <summary>
   	/// Handles a mouse-down on the row header. If the transformed X lies within the header's
   	/// horizontal span and multi-select is on, it asks TryFindRowByValue for each index below
   	/// GetLastColumn, selects the first match as the row and clears the column selection. It
   	/// returns whether a row was found. Both points are copied first, so the caller's objects are
   	/// untouched.
   	/// </summary>
   	public virtual System.Boolean SelectRowAtPoint(System.Int64 eventKind, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint transformedPoint, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
   		transformedPoint = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) transformedPoint.__getDeepCopy(GlobalContext);
   		System.Boolean result = false;
   		System.Boolean found = false;
   		System.Int16 index = ((System.Int16) 0);
   		System.Int16 limit = ((System.Int16) 0);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton header = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton(GlobalContext);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct headerArea = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
   		System.Int16 left = ((System.Int16) 0);
   		System.Int16 right = ((System.Int16) 0);
   		if (this.HasRowHeader (GlobalContext) != false && eventKind == ((System.Int64) context.Cmpvisuhandler.HandlerConstants.EventMouseDown)) {
   			if (this.HasPageFrame (GlobalContext) != false) {
   				// Without a page frame the header stays a freshly constructed button, so its
   				// default area decides the hit test.
   				header = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton) this.CreateSnapshot (GlobalContext);
   			}
   			headerArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) header.Area.__getDeepCopy(GlobalContext);
   			left = ((System.Int16) headerArea.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].X);
   			right = ((System.Int16) headerArea.Entries[((System.Int32) context.Visuelembase.Elements.RightIndex)].X);
   			if (left <= transformedPoint.X && transformedPoint.X <= right) {
   				found = false;
   				if (this.IsMultiSelect (GlobalContext) != false) {
   					limit = ((System.Int16) this.GetLastColumn (GlobalContext));
   					for (; !(found || index >= limit); ) {
   						if (this.TryFindRowByValue (index, point, GlobalContext)) {
   							found = true;
   							// SelectCellByRow then recomputes ColumnCount as FirstVisibleRow +
   							// index, so that is the value the selection ends with.
   							this.ViewPosition.ColumnCount = ((System.Int16) index);
   							this.SelectCellByRow (true, ((System.Int16) index), GlobalContext);
   							// LimitHigh is the marker for no column; SelectRow(false, ...) clears
   							// the column selection flag.
   							this.SelectRow (false, ((System.Int16) context.Visuelemswincontrols.AckSettings.LimitHigh), GlobalContext);
   						} else {
   							index = ((System.Int16) (index + 1));
   						}
   					}
   				}
   			}
   		}
   		result = found;
   		return result;
   	}
   	
   	public virtual System.Boolean ScrollColumn(System.Int16 column, System.Int16 firstRow, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	/// <summary>
   	/// Derives how many rows fit in Bounds.Height and passes that count to the page frame. Example:
   	/// height 205 and RowHeight 20 give 10 rows, 9 after a header row, and a table with 7 rows caps
   	/// the count at 7.
   	/// </summary>
   	public virtual void ComputeScrollPosition(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper visibleRows, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int16 unused = ((System.Int16) 0);
   		System.Int16 limit = ((System.Int16) 0);
   		// 10000 caps the count when no row total is read below.
   		limit = ((System.Int16) 10000);
   		if (this.IsEnabled (GlobalContext) != false) {
   			if (this.GetRowCount (GlobalContext) > ((System.Int16) 0)) {
   				limit = ((System.Int16) this.GetColumnCount (((System.Int16) 0), GlobalContext));
   			}
   		}
   		// The correction is made in the field itself, so the element keeps a RowHeight of 1
   		// afterwards instead of 0.
   		if (this.RowHeight == ((System.Int16) 0)) {
   			this.RowHeight = ((System.Int16) 1);
   		}
   		visibleRows.value = ((System.Int16) ((System.Int16) (this.Bounds.Height / this.RowHeight)));
   		if (this.HasHeaderRow (GlobalContext) != false) {
   			visibleRows.value = ((System.Int16) ((System.Int16) (visibleRows.value - 1)));
   		}
   		visibleRows.value = ((System.Int16) (((System.Int32) System.Math.Min (visibleRows.value, limit))));
   		// The frame first receives the computed count and is then set to 0 rows when the table is
   		// disabled or empty.
   		if (this.HasPageFrame (GlobalContext) != false) {
   			this.ApplyFocusLayout (false, GlobalContext);
   			this.SetFrameRowHeight (this.RowHeight, GlobalContext);
   			this.SetFrameRowCount (visibleRows.value, GlobalContext);
   			if (this.IsEnabled (GlobalContext) == false) {
   				this.SetFrameRowCount (((System.Int16) 0), GlobalContext);
   			} else {if (this.GetRowCount (GlobalContext) == ((System.Int16) 0)) {
   				this.SetFrameRowCount (((System.Int16) 0), GlobalContext);
   			}}
   		}
   	}
   	
   	/// <summary>
   	/// Prepares state that does not change per cycle: HasNoTools, the vertical bar's static state,
   	/// and each column's selection, length and visible-row settings. Without an ElementCallHandler
   	/// the visible-row count comes from ComputeScrollPosition; with one, each column is only told
   	/// that a handler exists.
   	/// </summary>
   	public virtual System.Boolean SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Boolean result = false;
   		System.Int16 column = ((System.Int16) 0);
   		System.Boolean hasCallHandler = false;
   		System.Int16 visibleRows = ((System.Int16) 0);
   		if (this.RightRenderer != ((Object) context.Visuelembase.Elements.Null) || this.StateRenderer != ((Object) context.Visuelembase.Elements.Null) || this.LabelElement != ((Object) context.Visuelembase.Elements.Null)) {
   			this.HasNoTools = false;
   		} else {
   			this.HasNoTools = true;
   		}
   		this.VerticalScrollBar.SetStaticState (GlobalContext);
   		hasCallHandler = !(this.ElementCallHandler == ((Object) context.Visuelembase.Elements.Null));
   		if (!hasCallHandler) {
   			PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper visibleRowsWrapper = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(((System.Int16) 0));
   			this.ComputeScrollPosition (visibleRowsWrapper, GlobalContext);
   			visibleRows = ((System.Int16) visibleRowsWrapper.value);
   		}
   		if (this.IsEnabled (GlobalContext)) {
   			column = ((System.Int16) 0);
   			for (; !(column > this.RowCount - 1); column = ((System.Int16) (column + 1))) {
   				this.SetColumnSelected (column, hasCallHandler, GlobalContext);
   				if (!(hasCallHandler)) {
   					this.SetColumnLength (column, this.RowHeight, GlobalContext);
   					this.SetColumnState (column, visibleRows, GlobalContext);
   				}
   			}
   		}
   		return result;
   	}
   	public virtual System.Boolean ApplyFocusLayout(System.Boolean enable, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Char[] GetText(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Char[] result = null;
   		result = null;
   		return result;
   	}
   	/// <summary>
   	/// Moves focus directly to the cell named in path when this element is the one path selects at
   	/// level. It resets scrolling to the origin, converts the cell index, scrolls just enough to
   	/// show the cell, and reports the table's and the cell's bounds. Outside that case, or when not
   	/// ready, it returns CodeBetaOne; a cell outside the table returns 0.
   	/// </summary>
   	public virtual System.Int64 NavigateWithinTable(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState targetState, System.Int16[] path, System.Int16 first, System.Int16 index, System.Int16 level, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Int64 result = ((System.Int64) 0);
   		System.Int16 cellIndex = ((System.Int16) 0);
   		System.Int16 row = ((System.Int16) 0);
   		System.Int16 column = ((System.Int16) 0);
   		PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element = null;
   		System.Int16 visibleCount = ((System.Int16) 0);
   		System.Int16 columnTotal = ((System.Int16) 0);
   		System.Int16 rowsFromFirst = ((System.Int16) 0);
   		if ((path[PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_INDEX(level)] == index)) {
   			if (this.IsBuildReady (GlobalContext)) {
   				cellIndex = ((System.Int16) path[PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_INDEX(level + 1)]);
   				// The scroll offsets are reset first so ConvertIndexToCell yields absolute row and
   				// column.
   				this.ViewPosition.FirstVisibleRow = ((System.Int16) 0);
   				this.ViewPosition.FirstVisibleColumn = ((System.Int16) 0);
   				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper columnWrapper = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(((System.Int16) 0));
   				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper rowWrapper = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(((System.Int16) 0));
   				this.ConvertIndexToCell(cellIndex, columnWrapper, rowWrapper, GlobalContext);
   				column = ((System.Int16) columnWrapper.value);
   				row = ((System.Int16) rowWrapper.value);
   				visibleCount = ((System.Int16) this.GetVisibleRowCount (GlobalContext));
   				if (this.IsEnabled (GlobalContext) != false) {
   					columnTotal = ((System.Int16) this.GetColumnCount (((System.Int16) 0), GlobalContext));
   				}
   				// columnTotal (GetColumnCount(0)) is the number of rows and visibleCount the
   				// number of columns, matching ComputeCellIndex's layout.
   				if (row < columnTotal && column < visibleCount) {
   					targetState.Element = this;
   					result = ((System.Int64) context.Visuelembase.CalculateElementBounds(this.ClientData, targetState, (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.GetSurroundingRect(GlobalContext), first, index, level, GlobalContext)) & 4294967295L;
   					// Example: row 12 with VisibleRowCount 5 sets FirstVisibleRow to 8, and the
   					// row becomes view row 4, the last visible one.
   					if (!(row < this.VisibleRowCount)) {
   						this.ViewPosition.FirstVisibleRow = ((System.Int16) ((System.Int16) (row - this.VisibleRowCount + 1)));
   						row = ((System.Int16) (row - this.ViewPosition.FirstVisibleRow));
   					}
   					visibleCount = ((System.Int16) this.GetVisibleRowCount (GlobalContext));
   					rowsFromFirst = ((System.Int16) this.GetRowsFromFirst (GlobalContext));
   					// Scrolls right one column at a time until the target column falls among the
   					// columns GetRowsFromFirst counts. It recounts after each step because column
   					// widths differ.
   					for (; column >= rowsFromFirst && column < visibleCount; ) {
   						this.ViewPosition.FirstVisibleColumn = ((System.Int16) (this.ViewPosition.FirstVisibleColumn + 1));
   						column = ((System.Int16) (column - 1));
   						rowsFromFirst = ((System.Int16) this.GetRowsFromFirst (GlobalContext));
   					}
   					element = (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC) this.GetElementAt (((System.Int16) (this.ViewPosition.FirstVisibleColumn + column)), row, GlobalContext);
   					context.Visuelembase.CalculateElementBounds(this.ClientData, targetState, (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) element.GetSurroundingRect(GlobalContext), cellIndex, cellIndex, ((System.Int16) (level + 1)), GlobalContext);
   					result = ((System.Int64) context.Visuelembase.InputActions.CodeAltZero) & 4294967295L;
   				}
   			} else {
   				result = ((System.Int64) context.Visuelembase.InputActions.CodeBetaOne) & 4294967295L;
   			}
   		} else {
   			result = ((System.Int64) context.Visuelembase.InputActions.CodeBetaOne) & 4294967295L;
   		}
   		return result;
   	}
   	
   	/// <summary>
   	/// Derives ClientArea from Bounds and ContentArea and RowArea from ClientArea, then reruns
   	/// RefreshAll and RecalculatePageSize, both of which read ClientArea. ElementInfo calls this
   	/// for Slot10, and Initialize calls it when Bounds is non-empty.
   	/// </summary>
   	public virtual void RecalculateLayout(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint bottomRight = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint topLeft = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
   		
   		topLeft.X = ((System.Int16) this.Bounds.Left);
   		topLeft.Y = ((System.Int16) this.Bounds.Top);
   		// Example: Left 10, Top 20, Width 200 and Height 100 give corners (10,20) and (210,120).
   		bottomRight.X = ((System.Int16) (this.Bounds.Left + this.Bounds.Width));
   		bottomRight.Y = ((System.Int16) (this.Bounds.Top + this.Bounds.Height));
   		context.Visuelembase.RectangleToPoints (topLeft, bottomRight, this.ClientArea, GlobalContext);
   		this.ContentArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) this.ClientArea.__getDeepCopy(GlobalContext);
   		// ContentArea is ClientArea inset by one pixel at the top and left and two at the right
   		// and bottom; with the example above it spans (11,21) to (208,118).
   		this.ContentArea.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].X = ((System.Int16) (this.ContentArea.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].X + 1));
   		this.ContentArea.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].Y = ((System.Int16) (this.ContentArea.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].Y + 1));
   		this.ContentArea.Entries[((System.Int32) context.Visuelembase.Elements.RightIndex)].X = ((System.Int16) (this.ContentArea.Entries[((System.Int32) context.Visuelembase.Elements.RightIndex)].X - 2));
   		this.ContentArea.Entries[((System.Int32) context.Visuelembase.Elements.RightIndex)].Y = ((System.Int16) (this.ContentArea.Entries[((System.Int32) context.Visuelembase.Elements.RightIndex)].Y + 1));
   		this.ContentArea.Entries[((System.Int32) context.Visuelembase.Elements.TopIndex)].X = ((System.Int16) (this.ContentArea.Entries[((System.Int32) context.Visuelembase.Elements.TopIndex)].X - 2));
   		this.ContentArea.Entries[((System.Int32) context.Visuelembase.Elements.TopIndex)].Y = ((System.Int16) (this.ContentArea.Entries[((System.Int32) context.Visuelembase.Elements.TopIndex)].Y - 2));
   		this.ContentArea.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].X = ((System.Int16) (this.ContentArea.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].X + 1));
   		this.ContentArea.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].Y = ((System.Int16) (this.ContentArea.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].Y - 2));
   		// RowArea keeps ClientArea's top and moves its bottom edge (the TopIndex and BottomIndex
   		// points) down by one pixel.
   		this.RowArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) this.ClientArea.__getDeepCopy(GlobalContext);
   		this.RowArea.Entries[((System.Int32) context.Visuelembase.Elements.TopIndex)].Y = ((System.Int16) (this.RowArea.Entries[((System.Int32) context.Visuelembase.Elements.TopIndex)].Y + 1));
   		this.RowArea.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].Y = ((System.Int16) (this.RowArea.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].Y + 1));
   		this.RefreshAll (GlobalContext);
   		this.RecalculatePageSize (GlobalContext);
   		// Example: ScrollBarWidth 20 and a height of 30 make 40 > 30, so with any bar visible the
   		// element is too small and Paint only fills it.
   		this.HasPendingDraw = (((this.HorizontalScrollVisible || this.VerticalScrollVisible)) && ((2 * this.ScrollBarWidth > this.Bounds.Height || 2 * this.ScrollBarWidth > this.Bounds.Width)));
   		// The handler is told the index of the last row in external numbering, RowOffset +
   		// GetColumnCount(0) - 1, e.g. 10 + 25 - 1 = 34.
   		if (this.ElementCallHandler != ((Object) context.Visuelembase.Elements.Null) && context.Visuelembase.Clients.IsEnabled && this.IsEnabled (GlobalContext)) {
   			this.ElementCallData.Row = ((System.Int16) (this.RowOffset + this.GetColumnCount (((System.Int16) 0), GlobalContext) - 1));
   			this.ElementCallData.CallType = ((System.Int16) context.Visuelemswincontrols.AckSettings.Option6);
   			this.ElementCallHandler.ElementCall ((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC) this, this.Visualisation, (System.Object) this.ElementCallData, GlobalContext);
   		}
   	}
   	/// <summary>
   	/// Runs once per cycle. It applies the ValueProvider row limit, reports row-window changes,
   	/// rebuilds CurrentState and the display style, and lets the optional renderers adjust state
   	/// and colours. It then refreshes the scroll bars, syncs the selection through StateSerializer
   	/// and lays out the columns with PaintRows.
   	/// </summary>
   	public virtual System.Boolean Update(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Boolean result = false;
   		System.Int16 index = ((System.Int16) 0);
   		PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator translator = null;
   		System.Int64 unusedValue = ((System.Int64) 0);
   		System.Int16 providedValue = ((System.Int16) 0);
   		this.PrepareUpdate (GlobalContext);
   		if (this.ValueProvider != ((Object) context.Visuelembase.Elements.Null) && this.IsEnabled (GlobalContext)) {
   			providedValue = ((System.Int16) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT ((System.Single) this.ValueProvider.GetValue(GlobalContext)));
   			// Example: MaxColumnCount 50, provided value 19 and RowOffset 10 give min(50, 19 - 10
   			// + 1) = 10 rows.
   			this.VisibleRowLimit = ((System.Int16) System.Math.Min(this.MaxColumnCount, (System.Int16) (providedValue - this.RowOffset + ((System.Int16) 1))));
   			// When the limit shrinks and the view would extend past it, FirstVisibleRow moves back
   			// by the amount the limit shrank, never below 0. Example: old limit 20, new limit 10,
   			// FirstVisibleRow 12 and VisibleRowCount 5 give 17 > 10, so FirstVisibleRow becomes
   			// max(0, 12 - 10) = 2.
   			if (this.LastState.Priority > this.VisibleRowLimit && this.VisibleRowCount + this.ViewPosition.FirstVisibleRow > this.VisibleRowLimit) {
   				this.ViewPosition.FirstVisibleRow = ((System.Int16) System.Math.Max(((System.Int16) 0), (System.Int16) (this.ViewPosition.FirstVisibleRow - (this.LastState.Priority - this.VisibleRowLimit))));
   			}
   			// LastState.Priority is updated only at the end of GetUpdateRects, so this branch runs
   			// again on every Update until that has happened.
   			if (!(this.LastState.Priority == this.VisibleRowLimit)) {
   				index = ((System.Int16) 0);
   				for (; !(index > this.GetVisibleRowCount (GlobalContext) - 1); index = ((System.Int16) (index + 1))) {
   					this.GetRowHeight (index, this.VisibleRowLimit, GlobalContext);
   				}
   				if (this.HasPageFrame (GlobalContext)) {
   					this.SetFrameColumnLimit (this.VisibleRowLimit, GlobalContext);
   				}
   				this.RefreshAll (GlobalContext);
   			}
   		}
   		this.UpdateHeaderIndex (GlobalContext);
   		// CurrentState is rebuilt from BaseState before any renderer sees it, so a renderer's
   		// changes last one cycle only.
   		this.CurrentState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct) this.BaseState.__getDeepCopy(GlobalContext);
   		this.CurrentDisplayStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) this.GetCurrentDisplayStyle (GlobalContext).__getDeepCopy(GlobalContext);
   		this.FrameState.Style = this.ClientStyle.Enabled;
   		this.FrameState.BorderColor = ((System.Int64) this.ClientStyle.Mode) & 4294967295L;
   		this.FrameState.FillColor = ((System.Int64) this.ClientStyle.Priority) & 4294967295L;
   		// StateRenderer runs first because its result decides, through IsVisible, whether the rest
   		// of this block runs.
   		if (this.HasNoTools == false) {
   			if (this.StateRenderer != ((Object) context.Visuelembase.Elements.Null)) {
   				this.StateRenderer.Target = this.CurrentState;
   				this.StateRenderer.Refresh (GlobalContext);
   				this.CurrentState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct) this.StateRenderer.Target.__getDeepCopy(GlobalContext);
   			}
   			if (this.CurrentState.IsVisible == false) {
   				if (this.ElementCallHandler != ((Object) context.Visuelembase.Elements.Null)) {
   					if (this.ViewPosition != ((Object) context.Visuelembase.Elements.Null)) {
   						// The current first row is saved before the handler call, which may change
   						// ViewPosition.
   						this.FirstColumnSaved = ((System.Int16) this.ViewPosition.FirstVisibleRow);
   					}
   					this.ElementCallData.CallType = ((System.Int16) context.Visuelemswincontrols.AckSettings.Option0);
   					this.ElementCallHandler.ElementCall ((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC) this, this.Visualisation, (System.Object) this.ElementCallData, GlobalContext);
   				}
   				if (this.RightRenderer != ((Object) context.Visuelembase.Elements.Null)) {
   					this.RightRenderer.Snapshot = this.FrameState;
   					this.RightRenderer.Commit (GlobalContext);
   					this.FrameState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct) this.RightRenderer.Snapshot.__getDeepCopy(GlobalContext);
   				}
   				if (this.LeftRenderer != ((Object) context.Visuelembase.Elements.Null)) {
   					this.LeftRenderer.DefaultColors = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) this.ColorStyle.Border.__getDeepCopy(GlobalContext);
   					this.LeftRenderer.Colors = this.FrameStyle;
   					this.LeftRenderer.Refresh (GlobalContext);
   					this.FrameStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) this.LeftRenderer.Colors.__getDeepCopy(GlobalContext);
   				}
   				if (this.VerticalScrollVisible != false) {
   					this.VerticalScrollBar.Update (GlobalContext);
   				}
   				if (this.HorizontalScrollVisible != false) {
   					this.HorizontalScrollBar.Update (GlobalContext);
   				}
   				// Each ViewPosition field goes to StateSerializer through a wrapper and is read
   				// back, so the serializer's value wins. Initialize and RefreshSelection use the
   				// same sequence.
   				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper rowCountWrapper = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
   				rowCountWrapper.value = this.ViewPosition.RowCount;
   				this.StateSerializer.SetValueA (rowCountWrapper, GlobalContext);
   				this.ViewPosition.RowCount = rowCountWrapper.value;
   				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper columnCountWrapper = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
   				columnCountWrapper.value = this.ViewPosition.ColumnCount;
   				this.StateSerializer.SetValueB (columnCountWrapper, GlobalContext);
   				this.ViewPosition.ColumnCount = columnCountWrapper.value;
   				PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper lockedWrapper = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper();
   				lockedWrapper.value = this.ViewPosition.IsLocked;
   				this.StateSerializer.SetLatch (lockedWrapper, GlobalContext);
   				this.ViewPosition.IsLocked = lockedWrapper.value;
   				PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper dirtyWrapper = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper();
   				dirtyWrapper.value = this.ViewPosition.IsDirty;
   				this.StateSerializer.SetLocked (dirtyWrapper, GlobalContext);
   				this.ViewPosition.IsDirty = dirtyWrapper.value;
   				this.StateSerializer.IsEnabled = ((System.Boolean) (this.HasSelectedCell (GlobalContext)));
   				this.StateSerializer.Level = ((System.Int16) (this.GetSelectionState (GlobalContext)));
   				this.StateSerializer.Handle = ((System.Int64) (this.GetCurrentColor (GlobalContext))) & 4294967295L;
   				// Clamping runs before PaintRows so the columns are laid out for the final scroll
   				// position.
   				this.ClampSelectionToView (false, GlobalContext);
   				this.PaintRows (GlobalContext);
   			}
   		}
   		return result;
   	}
   	
   	public virtual System.Boolean SetColumnData(System.Int16 column, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties textProperties, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties selectionStyle, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		textProperties = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) textProperties.__getDeepCopy(GlobalContext);
   		selectionStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) selectionStyle.__getDeepCopy(GlobalContext);
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Boolean PaintPageFrame(System.Int64 paintFlags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Boolean IsSortable(System.Int16 column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	/// <summary>
   	/// Invalidates the old and the new selected row when the selected row changed since the last
   	/// GetUpdateRects. The old row is invalidated only if it was selected then
   	/// (LastState.IsVisible), the new one only if IsDirty. Rows are passed view-relative, e.g.
   	/// selected row 14 with FirstVisibleRow 10 becomes 4.
   	/// </summary>
   	public virtual void ScrollSelectionIntoView(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		if (!(this.LastState.Scroll == this.ViewPosition.ColumnCount)) {
   			if (this.LastState.IsVisible != false) {
   				this.ScrollRowLeft (((System.Int16) (this.LastState.Scroll - this.ViewPosition.FirstVisibleRow)), GlobalContext);
   			}
   			if (this.ViewPosition.IsDirty != false) {
   				this.ScrollRowLeft (((System.Int16) (this.ViewPosition.ColumnCount - this.ViewPosition.FirstVisibleRow)), GlobalContext);
   			}
   		}
   	}
   	
   	/// <summary>
   	/// Scrolls so the last column ends the view and returns that column's view position. It counts
   	/// columns from the right until the width is used up, then sets FirstVisibleColumn to
   	/// visibleCount - count - 1.
   	/// </summary>
   	public virtual System.Int16 GetPagedRowCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Int16 result = ((System.Int16) 0);
   		System.Int16 usedWidth = ((System.Int16) 0);
   		System.Int16 availableWidth = ((System.Int16) 0);
   		System.Int16 index = ((System.Int16) 0);
   		System.Int16 count = ((System.Int16) 0);
   		System.Int16 visibleCount = ((System.Int16) 0);
   		availableWidth = ((System.Int16) (this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.RightIndex)].X - this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].X));
   		if (this.HasRowHeader (GlobalContext) != false) {
   			if (this.HasPageFrame (GlobalContext) != false) {
   				availableWidth = ((System.Int16) (availableWidth - this.GetFrameWidth (GlobalContext)));
   			}
   		}
   		if (this.VerticalScrollVisible != false) {
   			availableWidth = ((System.Int16) (availableWidth - this.ScrollBarWidth));
   		}
   		if (this.IsEnabled (GlobalContext) != false) {
   			visibleCount = ((System.Int16) this.GetVisibleRowCount (GlobalContext));
   			index = ((System.Int16) (visibleCount - 1));
   			for (; !(usedWidth > availableWidth || index < ((System.Int16) 0)); ) {
   				// Columns for which IsSortable is false add no width but are still counted while
   				// the total fits.
   				if (!(this.IsSortable (index, GlobalContext) == false)) {
   					usedWidth = ((System.Int16) (usedWidth + this.GetRowSize (index, GlobalContext)));
   				}
   				index = ((System.Int16) (index - 1));
   				if (!(usedWidth > availableWidth)) {
   					count = ((System.Int16) (count + 1));
   				}
   			}
   			// The loop counts only the columns that fit, so the last one's offset from the first
   			// is one less. If nothing fits, the result is -1.
   			count = ((System.Int16) (count - 1));
   			result = ((System.Int16) count);
   			// Example: widths 50, 60, 70, 80 and 160 available. Columns 3 and 2 fit and count
   			// becomes 1, so FirstVisibleColumn becomes 4 - 1 - 1 = 2 and the result 1 is column
   			// 3's position in the view.
   			this.ViewPosition.FirstVisibleColumn = ((System.Int16) (visibleCount - count - 1));
   		}
   		return result;
   	}
   	
   	public virtual System.Boolean ApplyRowCount(System.Int16 count, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Boolean UpdateCellRange(System.Int16 firstColumn, System.Int16 firstRow, System.Int64 flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	/// <summary>
   	/// Counts the columns from FirstVisibleColumn rightward that are at least partly visible. Both
   	/// branches count, so the column that crosses the right edge is included and the loop stops
   	/// after it. Example: widths 50, 60, 70 with 160 available give 3, with column 2 cut off.
   	/// Navigation treats column rowsFromFirst - 1 as the last one reachable before scrolling.
   	/// </summary>
   	public virtual System.Int16 GetRowsFromFirst(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Int16 result = ((System.Int16) 0);
   		System.Int16 usedWidth = ((System.Int16) 0);
   		System.Int16 availableWidth = ((System.Int16) 0);
   		System.Int16 index = ((System.Int16) 0);
   		System.Int16 count = ((System.Int16) 0);
   		System.Int16 visibleCount = ((System.Int16) 0);
   		availableWidth = ((System.Int16) (this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.RightIndex)].X - this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].X));
   		if (this.HasRowHeader (GlobalContext) != false) {
   			if (this.HasPageFrame (GlobalContext) != false) {
   				availableWidth = ((System.Int16) (availableWidth - this.GetFrameWidth (GlobalContext)));
   			}
   		}
   		if (this.VerticalScrollVisible != false) {
   			availableWidth = ((System.Int16) (availableWidth - this.ScrollBarWidth));
   		}
   		if (this.IsEnabled (GlobalContext) != false) {
   			visibleCount = ((System.Int16) this.GetVisibleRowCount (GlobalContext));
   			index = ((System.Int16) this.ViewPosition.FirstVisibleColumn);
   			for (; !(usedWidth > availableWidth) && index < visibleCount; ) {
   				if (!(this.IsSortable (index, GlobalContext) == false)) {
   					usedWidth = ((System.Int16) (usedWidth + this.GetRowSize (index, GlobalContext)));
   				}
   				index = ((System.Int16) (index + 1));
   				if (!(usedWidth > availableWidth)) {
   					count = ((System.Int16) (count + 1));
   				}
    else {
   					count = ((System.Int16) (count + 1));
   				}
   			}
   			result = ((System.Int16) count);
   		}
   		return result;
   	}
   	
   	/// <summary>
   	/// Reads the selection from GetFirstRowIndex and GetLastRowIndex, stores it into ViewPosition
   	/// with validity flags, and scrolls horizontally and vertically so the selected cell is
   	/// visible. It scrolls only when the selection changed (see IsRowChanged) and editing is
   	/// enabled, or, for rows, when force is set.
   	/// </summary>
   	public virtual void ClampSelectionToView(System.Boolean force, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int16 offset = ((System.Int16) 0);
   		System.Int16 rowShift = ((System.Int16) 0);
   		System.Int16 columnShift = ((System.Int16) 0);
   		System.Int16 previousColumnCount = ((System.Int16) 0);
   		System.Int16 previousRowCount = ((System.Int16) 0);
   		System.Int16 usedWidth = ((System.Int16) 0);
   		System.Int16 index = ((System.Int16) 0);
   		System.Int16 availableWidth = ((System.Int16) 0);
   		if (this.IsEnabled (GlobalContext) != false && this.GetRowCount (GlobalContext) > ((System.Int16) 0)) {
   			if (this.IsSelectable (GlobalContext) != false) {
   				offset = ((System.Int16) this.GetSelectedRowOffset (((System.Int16) 0), GlobalContext));
   				previousRowCount = ((System.Int16) this.ViewPosition.RowCount);
   				// The selected column is GetFirstRowIndex minus the offset from
   				// GetSelectedRowOffset. IsLocked is true only when that column lies within 0 to
   				// GetRowCount - 1.
   				this.ViewPosition.RowCount = ((System.Int16) (this.GetFirstRowIndex (GlobalContext) - offset));
   				this.ViewPosition.IsLocked = ((System.Boolean) (((this.ViewPosition.RowCount >= ((System.Int16) 0) && this.ViewPosition.RowCount < this.GetRowCount (GlobalContext)))));
   				if (this.ViewPosition.IsLocked != false && this.IsRowChanged (previousRowCount, this.ViewPosition.RowCount, GlobalContext) != false && this.IsEditEnabled (GlobalContext) != false) {
   					// A selected column left of the view becomes the first visible column.
   					if (this.ViewPosition.RowCount < this.ViewPosition.FirstVisibleColumn) {
   						columnShift = ((System.Int16) (this.ViewPosition.FirstVisibleColumn - this.ViewPosition.RowCount));
   						this.ViewPosition.FirstVisibleColumn = ((System.Int16) (this.ViewPosition.FirstVisibleColumn - columnShift));
   					}
    else {
   						// Otherwise the view shifts right one column per pass until the columns
   						// from FirstVisibleColumn up to, but not including, the selected one take
   						// less than the available width. Example: columns 50 wide, Bounds.Width
   						// 120, selected column 4, first column 0: the sums are 200, then 150, then
   						// 100 < 120, so FirstVisibleColumn ends at 2.
   						while (true) {
   							usedWidth = ((System.Int16) 0);
   							index = ((System.Int16) this.ViewPosition.FirstVisibleColumn);
   							for (; !(index >= this.ViewPosition.RowCount); ) {
   								usedWidth = ((System.Int16) (usedWidth + this.GetRowSize (index, GlobalContext)));
   								index = ((System.Int16) (index + 1));
   							}
   							availableWidth = ((System.Int16) this.Bounds.Width);
   							if (this.HasVerticalScrollBar (GlobalContext) != false) {
   								availableWidth = ((System.Int16) (availableWidth - this.ScrollBarWidth));
   							}
   							if (this.HasRowHeader (GlobalContext) != false) {
   								usedWidth = ((System.Int16) (usedWidth + this.GetFrameOffset (GlobalContext)));
   							}
   							if (!(availableWidth > usedWidth)) {
   								this.ViewPosition.FirstVisibleColumn = ((System.Int16) ((System.Int16) (this.ViewPosition.FirstVisibleColumn + 1)));
   							}
   							if (usedWidth < availableWidth) {
   								break;
   							}
   						}
   					}
   				}
   			}
   			if (this.IsHeaderVisible (GlobalContext) != false) {
   				previousColumnCount = ((System.Int16) this.ViewPosition.ColumnCount);
   				// The selected row is GetLastRowIndex minus RowOffset. IsDirty is true only when
   				// that row lies within 0 to GetColumnCount(0) - 1.
   				this.ViewPosition.ColumnCount = ((System.Int16) (this.GetLastRowIndex (GlobalContext) - this.RowOffset));
   				this.ViewPosition.IsDirty = ((System.Boolean) (((this.ViewPosition.ColumnCount >= ((System.Int16) 0) && this.ViewPosition.ColumnCount < this.GetColumnCount (((System.Int16) 0), GlobalContext)))));
   				if (this.ViewPosition.IsDirty != false && this.IsRowChanged (previousColumnCount, this.ViewPosition.ColumnCount, GlobalContext) != false && this.IsEditEnabled (GlobalContext) != false) {
   					// Example: FirstVisibleRow 10 and VisibleRowCount 5 show rows 10-14. Selected
   					// row 17 shifts the view by 17 - 14 = 3 so rows 13-17 show; selected row 7
   					// shifts it back by 3 so it starts at 7.
   					if (!(this.ViewPosition.ColumnCount < this.ViewPosition.FirstVisibleRow + this.VisibleRowCount)) {
   						rowShift = ((System.Int16) (this.ViewPosition.ColumnCount - (this.ViewPosition.FirstVisibleRow + this.VisibleRowCount - 1)));
   						this.ViewPosition.FirstVisibleRow = ((System.Int16) (this.ViewPosition.FirstVisibleRow + rowShift));
   					}
    else {
   						if (this.ViewPosition.ColumnCount < this.ViewPosition.FirstVisibleRow) {
   							rowShift = ((System.Int16) (this.ViewPosition.FirstVisibleRow - this.ViewPosition.ColumnCount));
   							this.ViewPosition.FirstVisibleRow = ((System.Int16) (this.ViewPosition.FirstVisibleRow - rowShift));
   						}
   					}
   				}
    else {if (this.ViewPosition.IsDirty != false && force != false) {
   					if (!(this.ViewPosition.ColumnCount < this.ViewPosition.FirstVisibleRow + this.VisibleRowCount)) {
   						rowShift = ((System.Int16) (this.ViewPosition.ColumnCount - (this.ViewPosition.FirstVisibleRow + this.VisibleRowCount - 1)));
   						this.ViewPosition.FirstVisibleRow = ((System.Int16) (this.ViewPosition.FirstVisibleRow + rowShift));
   					}
    else {
   						if (this.ViewPosition.ColumnCount < this.ViewPosition.FirstVisibleRow) {
   							rowShift = ((System.Int16) (this.ViewPosition.FirstVisibleRow - this.ViewPosition.ColumnCount));
   							this.ViewPosition.FirstVisibleRow = ((System.Int16) (this.ViewPosition.FirstVisibleRow - rowShift));
   						}
   					}
   				}}
   			}
   		}
   	}
   	
   	public virtual System.Int16 GetSortOrder(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int16 result = ((System.Int16) 0);
   		System.Int16 order = ((System.Int16) 0);
   		order = ((System.Int16) 0);
   		result = order;
   		return result;
   	}
   	
   	/// <summary>
   	/// Decides, once per cycle and client, how much of the element must be redrawn, then stores the
   	/// current state in LastState for the next comparison. A change of horizontal scroll,
   	/// visibility, enabling or row limit, or of vertical scroll, leads to RebuildChecksumCache,
   	/// which repaints the whole client area when the checksum differs. Otherwise SyncSelectionView
   	/// invalidates only changed cells and the selection. It always returns false.
   	/// </summary>
   	public virtual System.Boolean GetUpdateRects(System.Int16 clientId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Boolean result = false;
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle unusedRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clipRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
   		System.Boolean clipped = false;
   		System.Int64 horizontalChecksum = ((System.Int64) 0);
   		System.Int64 verticalChecksum = ((System.Int64) 0);
   		if (this.HasNoTools == false) {
   			// Leaves at once when clientId is not a valid element index for the current client
   			// counter, before ElementList is indexed with it.
   			if (context.Visuelembase.CheckElemIndexAccess (clientId, context.Visuelembase.Clients.Counter, GlobalContext) == false) {
   				return result;
   			}
   			// clipped records whether the drawing context has an active clip region;
   			// RebuildChecksumCache then intersects its rectangle with it.
   			if (this.ClientData.GlobalData.DrawingContext.ClipToRegion (clipRect, GlobalContext) != false) {
   				clipped = true;
   			}
   			if (this.ElementCallHandler != ((Object) context.Visuelembase.Elements.Null) && this.GetRowCount (GlobalContext) > ((System.Int16) 0) && context.Visuelembase.Clients.IsEnabled != false) {
   				horizontalChecksum = ((System.Int64) this.HorizontalScrollBar.ComputeChecksum (GlobalContext)) & 4294967295L;
   				verticalChecksum = ((System.Int64) this.VerticalScrollBar.ComputeChecksum (GlobalContext)) & 4294967295L;
   				// A change of horizontal scroll (checksum or first column) can change which rows
   				// are visible, so FindVisibleRows runs again before anything reads LastRowIndex.
   				if (!(horizontalChecksum == this.LastState.StartTicks && this.ViewPosition.FirstVisibleColumn == this.LastState.Level)) {
   					this.ContentDirty = false;
   				}
   				if (this.ContentDirty == false) {
   					this.FindVisibleRows (GlobalContext);
   					this.ContentDirty = true;
   				}
   				if (!(horizontalChecksum == this.LastState.StartTicks && this.ViewPosition.FirstVisibleColumn == this.LastState.Level && this.CurrentState.IsVisible == this.LastState.IsActive && this.CurrentState.IsEnabled == this.LastState.IsEnabled && this.LastState.Priority == this.VisibleRowLimit)) {
   					this.RebuildChecksumCache (clientId, clipped, clipRect, GlobalContext);
   				}
   				 else {
   					if (!(verticalChecksum == this.LastState.EndTicks && this.ViewPosition.FirstVisibleRow == this.LastState.Depth)) {
   						this.RebuildChecksumCache (clientId, clipped, clipRect, GlobalContext);
   					}
   					 else {
   						this.SyncSelectionView (GlobalContext);
   					}
   				}
   				// LastState fields are used as slots here. StartTicks and EndTicks hold the bar
   				// checksums, ColumnWidth and Scroll the selected column and row, and IsExpanded
   				// and IsVisible their flags. Left and Top hold the anchor, Level and Depth the
   				// first visible column and row, IsActive and IsEnabled the state flags, and
   				// Priority the row limit. SyncSelectionView, RefreshChangedRows,
   				// ScrollSelectionIntoView and UpdateSelectionOutline read them with these
   				// meanings.
   				this.LastState.StartTicks = ((System.Int64) horizontalChecksum) & 4294967295L;
   				this.LastState.EndTicks = ((System.Int64) verticalChecksum) & 4294967295L;
   				this.LastState.ColumnWidth = ((System.Int16) this.ViewPosition.RowCount);
   				this.LastState.Scroll = ((System.Int16) this.ViewPosition.ColumnCount);
   				this.LastState.IsExpanded = ((System.Boolean) (this.ViewPosition.IsLocked));
   				this.LastState.IsVisible = ((System.Boolean) (this.ViewPosition.IsDirty));
   				this.LastState.Left = ((System.Int16) this.AnchorColumn);
   				this.LastState.Top = ((System.Int16) this.AnchorRow);
   				this.LastState.Level = ((System.Int16) this.ViewPosition.FirstVisibleColumn);
   				this.LastState.Depth = ((System.Int16) this.ViewPosition.FirstVisibleRow);
   				this.LastState.IsActive = ((System.Boolean) (this.CurrentState.IsVisible));
   				this.LastState.IsEnabled = ((System.Boolean) (this.CurrentState.IsEnabled));
   				this.LastState.Priority = ((System.Int16) this.VisibleRowLimit);
   			}
   		}
   		return result;
   	}
   	
   	/// <summary>
   	/// Returns VisibleRowCount; SetVisibleColumnCount writes the same field.
   	/// </summary>
   	public virtual System.Int16 GetVisibleColumnCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int16 result = ((System.Int16) 0);
   		System.Int16 count = ((System.Int16) 0);
   		count = this.VisibleRowCount;
   		result = count;
   		return result;
   	}
   	
   	/// <summary>
   	/// Hands the client data to the bars, the frame, every column and LastState. When a client slot
   	/// is registered it also binds the bars' position variables to ViewPosition and refreshes the
   	/// bars, so the bar positions follow FirstVisibleRow and FirstVisibleColumn. The argument must
   	/// be a ClientData2 or the cast throws.
   	/// </summary>
   	public virtual System.Boolean SetClientData(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		System.Int16 column = ((System.Int16) 0);
   		this.ClientData = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) clientData;
   		this.VerticalScrollBar.SetClientData ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) clientData, GlobalContext);
   		this.HorizontalScrollBar.SetClientData ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) clientData, GlobalContext);
   		// The variables are bound by name only once a client slot is registered.
   		if (this.ClientDataIndex != ((System.Int32) (-1))) {
   			this.FirstRowVariable.SetVariable("m_ifirstvisiblerow", (PELTELOR.ElreVia.ConvertedIECCode.IVariableOwner) this.ViewPosition, GlobalContext);
   			this.FirstColumnVariable.SetVariable("m_ifirstvisiblecolumn", (PELTELOR.ElreVia.ConvertedIECCode.IVariableOwner) this.ViewPosition, GlobalContext);
   			this.VerticalScrollBar.LoadBindings (true, GlobalContext);
   			this.VerticalScrollBar.Update (GlobalContext);
   			this.HorizontalScrollBar.LoadBindings (true, GlobalContext);
   			this.HorizontalScrollBar.Update (GlobalContext);
   		}
   		if (this.HasPageFrame (GlobalContext)) {
   			this.SetFrameClientData ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) clientData, GlobalContext);
   		}
   		if (this.IsEnabled (GlobalContext)) {
   			column = ((System.Int16) 0);
   			for (; !(column > this.RowCount - 1); column = ((System.Int16) (column + 1))) {
   				this.SetCellClientData (column, (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) clientData, GlobalContext);
   			}
   		}
   		this.LastState.SetClientData ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) clientData, GlobalContext);
   		return result;
   	}
   	
   	/// <summary>
   	/// Answers an element-info request. A Slot17 request is answered directly with the IsEnabled
   	/// flag in Param1. Every other request goes to ReadAccessValue, which can also update
   	/// ElementIndex, and a Slot10 request additionally recomputes the layout.
   	/// </summary>
   	public virtual System.Int16 ElementInfo(PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo info, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Int16 result = ((System.Int16) 0);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = this.InputElement;
   		System.Boolean inputHandled = false;
   		if (input != ((Object) context.Visuelembase.Elements.Null) && this.ElementIndex >= ((System.Int32) 0)) {
   			// inputHandled is true only when the input element reports FieldGroupAccess.Start;
   			// ReadAccessValue is then told there is no pending input.
   			inputHandled = (input.GetElementInfo (this.ClientData, (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC) this, this.ElementIndex, GlobalContext) == ((System.Int16) context.Visuinputs.FieldGroupAccess.Start));
   		}
   		if (context.Visuelembase.ElementInfo2.Slot17 == ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo) info).RequestedInfo) {
   			((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo) info).Param1 = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.BOOL_TO_DWORD (this.CurrentState.IsEnabled) & 4294967295L;
   			result = ((System.Int16) context.Visuelembase.ElementInfo2.Level0);
   			return result;
   		} else {
   			PELTELOR.ElreVia.ConvertedIECCode.IntWrapper elementIndexWrapper = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper(this.ElementIndex);
   			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometry = this.Bounds;
   			System.Int16 infoResult = ((System.Int16) context.Visuelembase.ReadAccessValue ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo) info, this.CurrentState.IsVisible, this.CurrentState.IsEnabled, (this.InputElement != ((Object) context.Visuelembase.Elements.Null)) && inputHandled == (false), elementIndexWrapper, geometry, GlobalContext));
   			this.ElementIndex = ((System.Int32) elementIndexWrapper.value);
   			result = ((System.Int16) infoResult);
   			if (context.Visuelembase.ElementInfo2.Slot10 == ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo) info).RequestedInfo) {
   				this.RecalculateLayout (GlobalContext);
   			}
   			return result;
   		}
   	}
   	
   	public virtual System.Boolean HasCellValue(System.Int16 column, System.Int16 row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	/// <summary>
   	/// Sets the horizontal page size, in columns, when all sortable columns share one width, and
   	/// always rebinds PageSizeVariable as the horizontal bar's step. Example: four sortable columns
   	/// of 50 and 180 pixels give a page of 3 and a scale factor of 3 / 4 = 0.75.
   	/// </summary>
   	public virtual void RecalculatePageSize(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Int16 visibleCount = ((System.Int16) 0);
   		// Starting at the Int16 extremes lets the first sortable width set both. If no column is
   		// sortable they stay different, and the page size is left unchanged.
   		System.Int16 minimumSize = ((System.Int16) ((System.Int32) 32767));
   		System.Int16 maximumSize = ((System.Int16) ((System.Int32) (-32768)));
   		System.Int16 sortableCount = ((System.Int16) 0);
   		System.Int16 size = ((System.Int16) 0);
   		System.Int16 availableWidth = ((System.Int16) 0);
   		System.Int16 index = ((System.Int16) 0);
   		if (this.IsEnabled (GlobalContext)) {
   			visibleCount = ((System.Int16) this.GetVisibleRowCount (GlobalContext));
   			index = ((System.Int16) 0);
   			for (; !(index > visibleCount - 1); index = ((System.Int16) (index + 1))) {
   				if (!(this.IsSortable (index, GlobalContext) == false)) {
   					sortableCount = ((System.Int16) (sortableCount + 1));
   					size = ((System.Int16) this.GetRowSize (index, GlobalContext));
   					if (size > maximumSize) {
   						maximumSize = ((System.Int16) size);
   					}
   					if (size < minimumSize) {
   						minimumSize = ((System.Int16) size);
   					}
   				}
   			}
   		}
   		if (minimumSize == maximumSize) {
   			availableWidth = ((System.Int16) (this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.RightIndex)].X - this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].X));
   			if (this.VerticalScrollVisible != false) {
   				availableWidth = ((System.Int16) (availableWidth - this.ScrollBarWidth));
   			}
   			if (this.HasRowHeader (GlobalContext) != false) {
   				if (this.HasPageFrame (GlobalContext) != false) {
   					availableWidth = ((System.Int16) (availableWidth - this.GetFrameWidth (GlobalContext)));
   				}
   			}
   			// All widths 0 would divide by zero, so 1 is used instead.
   			if (minimumSize == ((System.Int16) 0)) {
   				minimumSize = ((System.Int16) 1);
   			}
   			// The page size is how many columns of the common width fit; the bar's scale is that
   			// page divided by the number of sortable columns.
   			this.HorizontalPageSize = ((System.Int16) ((System.Int16) (availableWidth / minimumSize)));
   			if (sortableCount != ((System.Int16) 0)) {
   				this.HorizontalScrollBar.SetScaleFactor (((System.Single) ((System.Single) (((System.Single) this.HorizontalPageSize) / ((System.Single) sortableCount)))), GlobalContext);
   			}
   		}
   		// The bound name is one of the two that GetValueAsDouble and WriteValueAsDouble handle, so
   		// access through this binding reaches HorizontalPageSize.
   		this.PageSizeVariable.SetVariable("m_ihorizontalpagesize", (PELTELOR.ElreVia.ConvertedIECCode.IVariableOwner) this, GlobalContext);
   		this.PageSizeVariable.Counter = ((System.UInt32) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD (((System.Int16) 1))) & 4294967295L;
   		this.PageSizeVariable.SetEnabled (true, GlobalContext);
   		this.HorizontalScrollBar.stepBinding = this.PageSizeVariable;
   	}
   	
   	/// <summary>
   	/// Tells ElementCallHandler which rows left and which entered the window when FirstVisibleRow
   	/// changes. It first reports the new start (Option5), then unregisters the rows no longer shown
   	/// and registers the new ones (Option4). The window size is GetRowCountForValue(0).
   	/// </summary>
   	public virtual System.Boolean UpdateHeaderIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Boolean result = false;
   		System.Int16 rowsPerPage = ((System.Int16) 0);
   		System.Int16 newLast = ((System.Int16) 0);
   		System.Int16 oldLast = ((System.Int16) 0);
   		System.Int16 loadStart = ((System.Int16) 0);
   		System.Int16 loadEnd = ((System.Int16) 0);
   		System.Int16 unloadStart = ((System.Int16) 0);
   		System.Int16 unloadEnd = ((System.Int16) 0);
   		if (!(this.LastState.FirstVisibleRow == this.ViewPosition.FirstVisibleRow)) {
   			if (this.ElementCallHandler != ((Object) context.Visuelembase.Elements.Null)) {
   				this.ElementCallData.StartRow = ((System.Int16) this.ViewPosition.FirstVisibleRow);
   				this.ElementCallData.CallType = ((System.Int16) context.Visuelemswincontrols.AckSettings.Option5);
   				this.ElementCallHandler.ElementCall ((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC) this, this.Visualisation, (System.Object) this.ElementCallData, GlobalContext);
   			}
   			if (this.GetRowCount (GlobalContext) > ((System.Int16) 0) && this.IsEnabled (GlobalContext) != false) {
   				rowsPerPage = ((System.Int16) this.GetRowCountForValue (((System.Int16) 0), GlobalContext));
   			}
   			newLast = ((System.Int16) ((System.Int16) (this.ViewPosition.FirstVisibleRow + rowsPerPage - 1)));
   			oldLast = ((System.Int16) ((System.Int16) (this.LastState.FirstVisibleRow + rowsPerPage - 1)));
   			// A negative previous start means nothing was loaded yet, so only the new window is
   			// loaded and no unload call is made.
   			if (this.LastState.FirstVisibleRow < ((System.Int16) 0)) {
   				loadStart = ((System.Int16) this.ViewPosition.FirstVisibleRow);
   				loadEnd = ((System.Int16) newLast);
   			} else {if (oldLast < this.ViewPosition.FirstVisibleRow || newLast < this.LastState.FirstVisibleRow) {
   				// The windows do not overlap, so the whole old window is unloaded and the whole
   				// new one loaded.
   				unloadStart = ((System.Int16) this.LastState.FirstVisibleRow);
   				unloadEnd = ((System.Int16) oldLast);
   				loadStart = ((System.Int16) this.ViewPosition.FirstVisibleRow);
   				loadEnd = ((System.Int16) newLast);
   			} else {if (this.LastState.FirstVisibleRow < this.ViewPosition.FirstVisibleRow) {
   				// Scrolling down with overlap. Example: 10 rows per page and the start moving from
   				// 0 to 4 unload 0-3 and load 10-13.
   				unloadStart = ((System.Int16) this.LastState.FirstVisibleRow);
   				unloadEnd = ((System.Int16) ((System.Int16) (this.ViewPosition.FirstVisibleRow - 1)));
   				loadStart = ((System.Int16) ((System.Int16) (oldLast + 1)));
   				loadEnd = ((System.Int16) newLast);
   			} else {
   				// Scrolling up with overlap. Example: the start moving from 4 to 0 unloads 10-13
   				// and loads 0-3.
   				unloadStart = ((System.Int16) ((System.Int16) (newLast + 1)));
   				unloadEnd = ((System.Int16) oldLast);
   				loadStart = ((System.Int16) this.ViewPosition.FirstVisibleRow);
   				loadEnd = ((System.Int16) ((System.Int16) (this.LastState.FirstVisibleRow - 1)));
   			}}}
   			if (this.ElementCallHandler != ((Object) context.Visuelembase.Elements.Null)) {
   				this.ElementCallData.CallType = ((System.Int16) context.Visuelemswincontrols.AckSettings.Option4);
   				if (!(this.LastState.FirstVisibleRow < ((System.Int16) 0))) {
   					this.ElementCallData.StartRow = ((System.Int16) unloadStart);
   					this.ElementCallData.EndRow = ((System.Int16) unloadEnd);
   					this.ElementCallData.Unregister = (true);
   					this.ElementCallHandler.ElementCall ((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC) this, this.Visualisation, (System.Object) this.ElementCallData, GlobalContext);
   				}
   				this.ElementCallData.StartRow = ((System.Int16) loadStart);
   				this.ElementCallData.EndRow = ((System.Int16) loadEnd);
   				this.ElementCallData.Unregister = (false);
   				this.ElementCallHandler.ElementCall ((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC) this, this.Visualisation, (System.Object) this.ElementCallData, GlobalContext);
   			}
   		}
   		// The start is recorded even without a handler, so a handler added later only hears about
   		// later changes.
   		this.LastState.FirstVisibleRow = ((System.Int16) this.ViewPosition.FirstVisibleRow);
   		return result;
   	}
   	
   	/// <summary>
   	/// Tracks the pointer for press detection and tooltips, and registers or releases this element
   	/// with the client's input router, tracker and tooltip. It returns false on every path.
   	/// </summary>
   	public virtual System.Boolean HandleCursorInput(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent inputEvent, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint transformedPoint, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Boolean result = false;
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
   		PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC verticalBar = null;
   		PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC horizontalBar = null;
   		// The press position is kept in LastState.ItemCount and SelectedIndex. A move keeps it
   		// only while the last cell state is Level3 and the pointer is at the same position.
   		if (inputEvent.Kind == ((System.Int64) context.Cmpvisuhandler.HandlerConstants.EventMouseDown) || false) {
   			this.LastState.ItemCount = ((System.Int16) point.X);
   			this.LastState.SelectedIndex = ((System.Int16) point.Y);
   		}
   		 else {
   			if (inputEvent.Kind == ((System.Int64) context.Cmpvisuhandler.HandlerConstants.EventMouseMove) || false) {
   				if (!(this.LastState.DefaultLimit == ((System.Int16) context.Visuelemswincontrols.AckSettings.Level3) && this.LastState.ItemCount == ((System.Int16) point.X) && this.LastState.SelectedIndex == ((System.Int16) point.Y))) {
   					this.LastState.ItemCount = ((System.Int16) 0);
   					this.LastState.SelectedIndex = ((System.Int16) 0);
   				}
   			}
   		}
   		// For the akl event kind, the stored press position replaces the pointer, is transformed
   		// again, and the event kind is changed to mouse-up for the rest of this method.
   		if (inputEvent.Kind == ((System.Int64) context.Cmpvisuhandler.HandlerConstants.akl) || false) {
   			point.X = ((System.Int16) this.LastState.ItemCount);
   			point.Y = ((System.Int16) this.LastState.SelectedIndex);
   			transformedPoint.__MOVE (this.ClientData.GlobalData.DrawingContext.TransformPoint (point, GlobalContext), GlobalContext);
   			inputEvent.Kind = ((System.UInt32) context.Cmpvisuhandler.HandlerConstants.EventMouseUp) & 4294967295L;
   		}
   		// Move positions go to LastState.HeaderHeight and RowHeight, where GetTooltip reads them.
   		if (inputEvent.Kind == ((System.Int64) context.Cmpvisuhandler.HandlerConstants.EventMouseMove) || false) {
   			this.LastState.HeaderHeight = ((System.Int16) point.X);
   			this.LastState.RowHeight = ((System.Int16) point.Y);
   		}
   		area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) this.ClientData.GlobalData.DrawingContext.CloneShape (this.ClientArea, GlobalContext);
   		verticalBar = (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC) this.VerticalScrollBar;
   		horizontalBar = (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC) this.HorizontalScrollBar;
   		// While the router tracks either scroll bar, this method leaves the routing untouched.
   		if (this.ClientData.InputData.Router.IsTracked (verticalBar, GlobalContext) || this.ClientData.InputData.Router.IsTracked (horizontalBar, GlobalContext)) {
   			return result;
   		}
   		// Any event except mouse-down inside ClientArea registers this element. A pointer outside
   		// releases an earlier registration, unless the point is (0,0).
   		if (context.Visuelembase.IsPointInShape (point, area, GlobalContext) && inputEvent.Kind != ((System.Int64) context.Cmpvisuhandler.HandlerConstants.EventMouseDown) || false) {
   			this.ClientData.InputData.Router.Register (this, (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent) inputEvent, GlobalContext);
   			this.ClientData.InputData.Tracker.MarkElementVisible (this, (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent) inputEvent, GlobalContext);
   			this.InputCaptured = true;
   			this.ClientData.InputData.Tooltip.Reset (this.ClientData.InputData, GlobalContext);
   		}
   		 else {
   			if (this.InputCaptured != false && (point.X != ((System.Int16) 0) || point.Y != ((System.Int16) 0))) {
   				this.ClientData.InputData.Router.ReleaseByKey ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent) inputEvent, GlobalContext);
   				this.ClientData.InputData.Tracker.ReleaseByKey ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent) inputEvent, GlobalContext);
   				this.ClientData.InputData.Tooltip.Reset (this.ClientData.InputData, GlobalContext);
   			}
   			this.InputCaptured = false;
   		}
   		return result;
   	}
   	
   	public virtual System.Char[] GetCellTooltipText(System.Int16 column, System.Int16 row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Char[] result = null;
   		return result;
   	}
   	
   	public virtual System.Boolean HasHeaderRow(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		System.Boolean hasHeader = false;
   		result = hasHeader;
   		return result;
   	}
   	
   	public virtual System.Boolean ApplyBorderStyle(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		colors = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) colors.__getDeepCopy(GlobalContext);
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Boolean SetFrameClientData(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Int16 GetColumnCount(System.Int16 column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int16 result = ((System.Int16) 0);
   		return result;
   	}
   	
   	public virtual System.Boolean IsColumnFixed(System.Int16 column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Boolean SetVisibleColumnCount(System.Int16 count, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		this.VisibleRowCount = ((System.Int16) count);
   		return result;
   	}
   	
   	public virtual void PrepareUpdate(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   	}
   	
   	public virtual System.Int16 GetSelectedRowOffset(System.Int16 column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int16 result = ((System.Int16) 0);
   		return result;
   	}
   	
   	public virtual System.Boolean TryActivateRow(System.Int64 eventKind, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint transformedPoint, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		transformedPoint = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) transformedPoint.__getDeepCopy(GlobalContext);
   		System.Boolean result = false;
   		System.Boolean found = false;
   		System.Int16 index = ((System.Int16) 0);
   		System.Int16 limit = ((System.Int16) 0);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton header = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton(GlobalContext);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct headerArea = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
   		System.Int16 top = ((System.Int16) 0);
   		System.Int16 bottom = ((System.Int16) 0);
   		if (this.HasHeaderRow (GlobalContext) != false && eventKind == ((System.Int64) context.Cmpvisuhandler.HandlerConstants.EventMouseDown)) {
   			header = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton) this.GetColumnBounds (this.ViewPosition.FirstVisibleColumn, GlobalContext);
   			headerArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) header.Area.__getDeepCopy(GlobalContext);
   			top = ((System.Int16) headerArea.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].Y);
   			bottom = ((System.Int16) headerArea.Entries[((System.Int32) context.Visuelembase.Elements.BottomIndex)].Y);
   			if (top <= transformedPoint.Y && transformedPoint.Y <= bottom) {
   				index = ((System.Int16) this.ViewPosition.FirstVisibleColumn);
   				limit = ((System.Int16) this.GetVisibleRowCount (GlobalContext));
   				for (; !(found || index >= limit); ) {
   					if (this.IsRowSelectable (index, transformedPoint.X, GlobalContext)) {
   						found = true;
   						this.ViewPosition.RowCount = ((System.Int16) index);
   						this.SelectRow (true, ((System.Int16) index), GlobalContext);
   						this.SelectCellByRow (false, ((System.Int16) context.Visuelemswincontrols.AckSettings.LimitLow), GlobalContext);
   					} else {
   						index = ((System.Int16) (index + 1));
   					}
   				}
   			}
   		}
   		result = found;
   		return result;
   	}
   	
   	public virtual System.Boolean HasVerticalScrollBar(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		System.Boolean visible = false;
   		visible = this.VerticalScrollVisible;
   		result = visible;
   		return result;
   	}
   	public virtual void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   	}
   	/// <summary>
   	/// Copies the current font format into font and returns style and size combined in flags;
   	/// paintFlags is left unchanged. font must be a FontStruct or the cast throws.
   	/// </summary>
   	public virtual System.Boolean GetTextProperties(PELTELOR.ElreVia.VisuGenerated.IVisuStructFont font, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper flags, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper paintFlags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct) font).__MOVE (this.CurrentDisplayStyle.Format, GlobalContext);
   		flags.value = ((System.Int64) (((System.Int64) ((System.Int64) (this.CurrentDisplayStyle.FontStyle | this.CurrentDisplayStyle.FontSize))) & 4294967295L));
   		return result;
   	}
   	
   	/// <summary>
   	/// Reports a change only when the values differ and the current pointer event was neither
   	/// inside ClientArea (IsPrinting) nor taken by a scroll bar (InputHandled).
   	/// ClampSelectionToView relies on this so a click does not also scroll.
   	/// </summary>
   	public virtual System.Boolean IsRowChanged(System.Int16 oldValue, System.Int16 newValue, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		if (this.IsPrinting != false || this.InputHandled != false) {
   			result = false;
   		}
   		 else {
   			result = !(oldValue == newValue);
   		}
   		return result;
   	}
   	
   	public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle GetCell(System.Int16 column, System.Int16 row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
   		return result;
   	}
   	
   	public virtual System.Boolean IsSelectable(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Boolean SetFrameRowHeaderVisible(System.Boolean visible, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	public virtual System.Int16 GetFrameWidth(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int16 result = ((System.Int16) 0);
   		return result;
   	}
   	/// <summary>
   	/// Forwards a cell event to ElementCallHandler with CallType Option3. It is skipped for the
   	/// no-cell markers LimitHigh and LimitLow, which HandleInputInternal stores once the pointer
   	/// leaves all cells, while CurrentState.IsEnabled is true, and for selected cells that
   	/// HasCellValue reports as having a value. It returns false.
   	/// </summary>
   	public virtual System.Boolean SendCellEvent(System.Int16 row, System.Int16 column, System.Int16 methodId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Boolean result = false;
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString unusedText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
   		System.Boolean sendEvent = true;
   		if (this.ElementCallHandler != ((Object) context.Visuelembase.Elements.Null) && column != ((System.Int16) context.Visuelemswincontrols.AckSettings.LimitHigh) && row != ((System.Int16) context.Visuelemswincontrols.AckSettings.LimitLow) && this.CurrentState.IsEnabled == false) {
   			if (this.HasCellValue (column, row, GlobalContext)) {
   				sendEvent = !(this.IsCellSelected (column, row, GlobalContext));
   			}
   			if (sendEvent != false) {
   				this.ElementCallData.CallType = ((System.Int16) context.Visuelemswincontrols.AckSettings.Option3);
   				this.ElementCallData.Column = ((System.Int16) column);
   				this.ElementCallData.Row = ((System.Int16) row);
   				this.ElementCallData.MethodId = ((System.Int16) methodId);
   				if (this.ViewPosition != ((Object) context.Visuelembase.Elements.Null)) {
   					this.FirstColumnSaved = ((System.Int16) this.ViewPosition.FirstVisibleRow);
   				}
   				this.ElementCallHandler.ElementCall ((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC) this, this.Visualisation, (System.Object) this.ElementCallData, GlobalContext);
   			}
   		}
   		return result;
   	}
   	
   	/// <summary>
   	/// Turns a view cell into the flat absolute index used in state.ValuesB; ConvertIndexToCell is
   	/// its inverse. Example: 4 columns, FirstVisibleRow 2, FirstVisibleColumn 1 and view cell
   	/// column 1, row 0 give (0 + 2) × 4 + 1 + 1 = 10. The Int16 cast wraps results above 32767.
   	/// </summary>
   	public virtual System.Int16 ComputeCellIndex(System.Int16 column, System.Int16 row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int16 result = ((System.Int16) 0);
   		System.Int16 visibleCount = ((System.Int16) 0);
   		visibleCount = ((System.Int16) this.GetVisibleRowCount (GlobalContext));
   		result = ((System.Int16) ((System.Int16) ((row + this.ViewPosition.FirstVisibleRow) * visibleCount + column + this.ViewPosition.FirstVisibleColumn)));
   		return result;
   	}
   	
   	public virtual System.Boolean SetScrollPosition(System.Int16 column, System.Int16 value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData GetClientData(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData result = null;
   		result = this.ClientData;
   		return result;
   	}
   	
   	/// <summary>
   	/// Finds the cell under the last recorded move position and asks it for a tooltip, falling back
   	/// to the element's alternative text through LabelElement. The drawing context's draw state is
   	/// swapped for LastPoint only while the position is transformed and the cell searched, and is
   	/// restored before the tooltip text is fetched.
   	/// </summary>
   	public virtual System.Char[] GetTooltip(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Char[] result = null;
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint pointerPosition = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint transformedPosition = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
   		System.Int16 column = ((System.Int16) 0);
   		System.Int16 row = ((System.Int16) 0);
   		PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC cell = null;
   		System.Boolean found = false;
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform savedTransform = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform(GlobalContext);
   		
   		pointerPosition.X = ((System.Int16) this.LastState.HeaderHeight);
   		pointerPosition.Y = ((System.Int16) this.LastState.RowHeight);
   		savedTransform = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform) this.ClientData.GlobalData.DrawingContext.GetDrawState (GlobalContext);
   		this.ClientData.GlobalData.DrawingContext.ApplyDrawState (this.LastPoint, GlobalContext);
   		transformedPosition = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) this.ClientData.GlobalData.DrawingContext.TransformPoint (pointerPosition, GlobalContext);
   		PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper columnWrapper = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(((System.Int16) 0));
   		PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper rowWrapper = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(((System.Int16) 0));
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper cellWrapper = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper();
   		System.Boolean cellFound = (bool) this.TryFindSelectableCell (pointerPosition, transformedPosition, columnWrapper, rowWrapper, cellWrapper, GlobalContext);
   		column = ((System.Int16) columnWrapper.value);
   		row = ((System.Int16) rowWrapper.value);
   		cell = (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC) cellWrapper.value;
   		found = (bool) cellFound;
   		this.ClientData.GlobalData.DrawingContext.ApplyDrawState (savedTransform, GlobalContext);
   		if (found) {
   			result = this.GetCellTooltipText (column, row, GlobalContext);
   			// A null text from GetCellTooltipText counts as no tooltip and triggers the fallback.
   			found = !(result == ((Object) context.Visuelembase.Elements.Null));
   		}
   		if (!(found)) {
   			result = context.Visuelembase.ResolveDisplayText(this.LabelElement, this.TextInfo.AltText, GlobalContext);
   		}
   		return result;
   	}
   	
   	public virtual void OnCellChanged(System.Int16 row, System.Int16 column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   	}
   	public virtual System.Boolean Destruct(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Boolean SetFrameTextProperties(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties textProperties, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		textProperties = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) textProperties.__getDeepCopy(GlobalContext);
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Boolean SetCellIndex(System.Int16 column, System.Int16 index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	public virtual System.Boolean HasSelectedCell(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		System.Boolean hasSelection = false;
   		result = hasSelection;
   		return result;
   	}
   	
   	/// <summary>
   	/// Draws the element in layers: background and top-left edges, the optional row-header frame,
   	/// the visible columns, the label text, the scroll bars and their corner, and finally the
   	/// bottom-right edges. It runs only while CurrentState.IsVisible is false,
   	/// EvaluateEdgeCondition accepts paintFlags and RowArea can be drawn. It returns false.
   	/// </summary>
   	public virtual System.Boolean Paint(System.Int64 paintFlags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Boolean result = false;
   		System.Int16 column = ((System.Int16) 0);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clipRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
   		System.Int16 visibleCount = ((System.Int16) 0);
   		System.Char[] text;
   		System.Int64 textFlags = ((System.Int64) 0);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy = null;
   		if (this.CurrentState.IsVisible == false) {
   			if (context.Visuelembase.EvaluateEdgeCondition (paintFlags, this.HasNoTools, GlobalContext)) {
   				proxy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy) this.ClientData.PaintBuffer;
   				if (this.ClientData.GlobalData.DrawingContext.DrawShape (this.RowArea, this.ClientData, GlobalContext)) {
   					// Too small for the scroll bars (see RecalculateLayout): fill ContentArea and
   					// draw nothing else.
   					if (this.HasPendingDraw != false) {
   						area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) this.ClientData.GlobalData.DrawingContext.CloneShape (this.ContentArea, GlobalContext);
   						colors.Background = ((System.UInt32) context.Visuelembase.Elements.ColorLightGray) & 4294967295L;
   						colors.Foreground = ((System.UInt32) context.Visuelembase.Elements.ColorWhite) & 4294967295L;
   						this.ClientData.GlobalData.DrawingContext.DrawEllipse (area, ((System.Int16) 0), look, colors, true, this.ClientData, proxy, GlobalContext);
   						return result;
   					}
   					this.PaintGrid (false, GlobalContext);
   					// With a handler, the column painting below is clipped to ContentArea plus one
   					// pixel at the bottom-right; the WriteRect after PaintSelection closes that
   					// clip.
   					if (this.ElementCallHandler != ((Object) context.Visuelembase.Elements.Null)) {
   						area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) this.ClientData.GlobalData.DrawingContext.CloneShape (this.ContentArea, GlobalContext);
   						
   						clipRect.BottomRight = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) area.Entries[((System.Int32) context.Visuelembase.Elements.TopIndex)].__getDeepCopy(GlobalContext);
   						clipRect.TopLeft = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) area.Entries[((System.Int32) context.Visuelembase.Elements.LeftIndex)].__getDeepCopy(GlobalContext);
   						clipRect.BottomRight.X = ((System.Int16) (clipRect.BottomRight.X + 1));
   						clipRect.BottomRight.Y = ((System.Int16) (clipRect.BottomRight.Y + 1));
   						proxy.SetBounds (clipRect, GlobalContext);
   					}
   					if (this.HasRowHeader (GlobalContext) != false) {
   						if (this.HasPageFrame (GlobalContext) != false) {
   							this.PaintPageFrame (paintFlags, GlobalContext);
   						}
   					}
   					if (this.IsEnabled (GlobalContext) != false) {
   						visibleCount = ((System.Int16) this.GetVisibleRowCount (GlobalContext));
   						column = ((System.Int16) this.ViewPosition.FirstVisibleColumn);
   						// Columns from FirstVisibleColumn are painted if sortable. With a handler,
   						// each non-sortable column moves the end of the loop out by one; without
   						// one, non-sortable columns are skipped and the end stays the same.
   						for (; !(column >= visibleCount); ) {
   							if (this.IsSortable (column, GlobalContext)) {
   								this.PaintColumn (column, paintFlags, GlobalContext);
   							} else {
   								if (this.ElementCallHandler != ((Object) context.Visuelembase.Elements.Null)) {
   									visibleCount = ((System.Int16) (visibleCount + 1));
   								}
   							}
   							column = ((System.Int16) (column + 1));
   						}
   					}
   					// The label text is drawn only when TextInfo.Text is non-empty. LabelElement,
   					// when present, may first rewrite TextInfo through its buffer.
   					if (context.Visuelembase.GetStringLength (this.TextInfo.Text, GlobalContext) > ((System.UInt32) 0)) {
   						if (this.LabelElement != ((Object) context.Visuelembase.Elements.Null)) {
   							text = (System.Char[]) context.Visuelembase.Clients.ScratchChars;
   							textFlags = ((System.Int64) context.Visuelembase.Elements.DefaultDelay) & 4294967295L;
   							this.LabelElement.Buffer = this.TextInfo;
   							this.LabelElement.Text = (System.Char[]) text;
   							this.LabelElement.Extra = ((System.Int64) textFlags) & 4294967295L;
   							this.LabelElement.Refresh (GlobalContext);
   							text = (System.Char[]) this.LabelElement.Text;
   							textFlags = ((System.Int64) this.LabelElement.Extra) & 4294967295L;
   							this.TextInfo = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct) this.LabelElement.Buffer.__getDeepCopy(GlobalContext);
   							text = (System.Char[]) this.LabelElement.Text;
   							textFlags = ((System.Int64) this.LabelElement.Extra) & 4294967295L;
   						}
   						this.ClientData.GlobalData.DrawingContext.DrawGlyphs (this.ClientArea, this.GetCurrentDisplayStyle (GlobalContext).Format, this.TextInfo.Text, context.Visuelembase.Clients.IsLoaded, this.GetCurrentDisplayStyle (GlobalContext).FontStyle | this.GetCurrentDisplayStyle (GlobalContext).FontSize, true, this.ClientData, proxy, GlobalContext);
   					}
   					this.PaintSelection (paintFlags, GlobalContext);
   					if (this.ElementCallHandler != ((Object) context.Visuelembase.Elements.Null)) {
   						proxy.WriteRect (clipRect, GlobalContext);
   					}
   					// The foreground edges are drawn last, so they lie over the scroll bars and
   					// the columns.
   					this.PaintGrid (true, GlobalContext);
   				}
   			}
   		}
   		return result;
   	}
   	public virtual System.Int16 GetRowHeight(System.Int16 column, System.Int16 limit, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int16 result = ((System.Int16) 0);
   		return result;
   	}
   	
   	public virtual System.Boolean SetColumnHidden(System.Int16 column, System.Boolean hidden, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Boolean SetColumnLength(System.Int16 column, System.Int16 length, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	/// <summary>
   	/// Lighter redraw path that GetUpdateRects takes when no scroll or visibility state changed. It
   	/// invalidates changed cell values, then the old and new selection as GetSelectionState
   	/// directs, and then the old and new keyboard anchor cells.
   	/// </summary>
   	public virtual void SyncSelectionView(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle cellRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
   		this.RebuildCellStates (GlobalContext);
   		// In state 1 the old and the new selected cell are invalidated when the selected row or
   		// column changed; the old cell only if both old flags were set, the new cell only if
   		// IsLocked and IsDirty are both set. State 3 uses RefreshChangedRows for the column, state
   		// 2 ScrollSelectionIntoView for the row, and state 4 both; other states add nothing.
   		if (this.GetSelectionState (GlobalContext) == ((System.Int16) 1)) {
   			if (!(this.LastState.ColumnWidth == this.ViewPosition.RowCount) || !(this.LastState.Scroll == this.ViewPosition.ColumnCount)) {
   				if (this.LastState.IsExpanded != false && this.LastState.IsVisible != false) {
   					this.MarkCellChanged (((System.Int16) (this.LastState.Scroll - this.ViewPosition.FirstVisibleRow)), ((System.Int16) (this.LastState.ColumnWidth - this.ViewPosition.FirstVisibleColumn)), GlobalContext);
   				}
   				if (this.ViewPosition.IsLocked != false && this.ViewPosition.IsDirty != false) {
   					this.MarkCellChanged (((System.Int16) (this.ViewPosition.ColumnCount - this.ViewPosition.FirstVisibleRow)), ((System.Int16) (this.ViewPosition.RowCount - this.ViewPosition.FirstVisibleColumn)), GlobalContext);
   				}
   			}
   		}
    else {if (this.GetSelectionState (GlobalContext) == ((System.Int16) 3)) {
   			this.RefreshChangedRows (GlobalContext);
   		}
    else {if (this.GetSelectionState (GlobalContext) == ((System.Int16) 2)) {
   			this.ScrollSelectionIntoView (GlobalContext);
   		}
    else {if (this.GetSelectionState (GlobalContext) == ((System.Int16) 4)) {
   			this.RefreshChangedRows (GlobalContext);
   			this.ScrollSelectionIntoView (GlobalContext);
   		}
    else {
   		}}}}
   		// Anchor cells are inflated by Extra4 before invalidation so the area around each cell is
   		// redrawn as well.
   		if (!(this.LastState.Left == this.AnchorColumn) || !(this.LastState.Top == this.AnchorRow)) {
   			cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.GetCell (((System.Int16) (this.LastState.Left + this.LastState.Level)), this.LastState.Top, GlobalContext);
   			context.Visuelembase.InflateBox (cellRect, context.Visuelemswincontrols.AckSettings.Extra4, GlobalContext);
   			cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.ClientData.GlobalData.DrawingContext.CloneRegion (cellRect, GlobalContext);
   			this.InvalidateCell (cellRect, ((System.Int16) (this.LastState.Left + this.ViewPosition.FirstVisibleColumn)), this.LastState.Top, GlobalContext);
   			cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.GetCell (((System.Int16) (this.AnchorColumn + this.ViewPosition.FirstVisibleColumn)), this.AnchorRow, GlobalContext);
   			context.Visuelembase.InflateBox (cellRect, context.Visuelemswincontrols.AckSettings.Extra4, GlobalContext);
   			cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.ClientData.GlobalData.DrawingContext.CloneRegion (cellRect, GlobalContext);
   			this.InvalidateCell (cellRect, ((System.Int16) (this.AnchorColumn + this.ViewPosition.FirstVisibleColumn)), this.AnchorRow, GlobalContext);
   		}
   	}
   	
   	/// <summary>
   	/// Invalidates one column given its view position. It builds the rectangle with CreateCell for
   	/// the absolute column, enlarges it by Extra3 while a cell is selected and adds it through
   	/// ScrollRowRight.
   	/// </summary>
   	public virtual void UpdateCellAt(System.Int16 column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle cellRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
   		cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.CreateCell (((System.Int16) (column + this.ViewPosition.FirstVisibleColumn)), GlobalContext);
   		if (this.HasSelectedCell (GlobalContext)) {
   			context.Visuelembase.InflateBox (cellRect, context.Visuelemswincontrols.AckSettings.Extra3, GlobalContext);
   		}
   		this.ScrollRowRight (cellRect, column, GlobalContext);
   	}
   	
   	public virtual System.Boolean SetFrameArea(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) area.__getDeepCopy(GlobalContext);
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Boolean IsSizable(System.Int16 column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	/// <summary>
   	/// Returns GetRowCount. The layout, hit-testing and navigation loops use this value as the
   	/// number of columns and as the stride of flat cell indices.
   	/// </summary>
   	public virtual System.Int16 GetVisibleRowCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int16 result = ((System.Int16) 0);
   		result = ((System.Int16) this.GetRowCount (GlobalContext));
   		return result;
   	}
   	
   	public virtual System.Boolean TryFindRowByValue(System.Int16 row, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
   		System.Boolean result = false;
   		return result;
   	}
   	
   	/// <summary>
   	/// The surrounding rectangle is the bounding box of ClientArea, used as the element's bounds
   	/// during navigation.
   	/// </summary>
   	public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle GetSurroundingRect(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
   		result = (PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle) context.Visuelembase.ComputeQuadBounds (this.ClientArea, GlobalContext);
   		return result;
   	}
   	public virtual void SetColumnFlag(System.Int16 column, System.Boolean visible, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   	}
   	public virtual System.Boolean SetColumnFont(System.Int16 column, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		colors = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) colors.__getDeepCopy(GlobalContext);
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Int64 GetCellValueLong(System.Int16 column, System.Int16 row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int64 result = ((System.Int64) 0);
   		return result;
   	}
   	
   	/// <summary>
   	/// Invalidates one view cell. The column is made absolute, and the rectangle is enlarged by
   	/// Extra3 while a cell is selected and passed through CloneRegion before it is added to the
   	/// update list.
   	/// </summary>
   	public virtual void MarkCellChanged(System.Int16 row, System.Int16 column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle cellRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
   		cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.GetCell (((System.Int16) (column + this.ViewPosition.FirstVisibleColumn)), row, GlobalContext);
   		if (this.HasSelectedCell (GlobalContext)) {
   			context.Visuelembase.InflateBox (cellRect, context.Visuelemswincontrols.AckSettings.Extra3, GlobalContext);
   		}
   		cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.ClientData.GlobalData.DrawingContext.CloneRegion (cellRect, GlobalContext);
   		this.InvalidateCell (cellRect, column, row, GlobalContext);
   	}
   	
   	public virtual System.Boolean SetFrameEnabled(System.Boolean enabled, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Boolean IsEditEnabled(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Boolean IsHeaderVisible(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton CreateSnapshot(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton(GlobalContext);
   		return result;
   	}
   	
   	public virtual System.Boolean SetCellText(System.Int16 column, System.Int16 value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	/// <summary>
   	/// Splits a flat absolute index by the column count and subtracts the scroll offsets. Example:
   	/// index 10 with 4 columns, FirstVisibleColumn 1 and FirstVisibleRow 2 gives column 1 and row
   	/// 0. A column count of 0 makes % and / throw DivideByZeroException, and negative results mean
   	/// the cell is scrolled out of view.
   	/// </summary>
   	public virtual void ConvertIndexToCell(System.Int16 index, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper column, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int16 visibleCount = ((System.Int16) 0);
   		visibleCount = ((System.Int16) this.GetVisibleRowCount (GlobalContext));
   		column.value = ((System.Int16) ((System.Int16) (index % visibleCount - this.ViewPosition.FirstVisibleColumn)));
   		row.value = ((System.Int16) ((System.Int16) (index / visibleCount - this.ViewPosition.FirstVisibleRow)));
   	}
   	
   	public virtual System.Boolean IsColumnVisible(System.Int16 column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	/// <summary>
   	/// Tests the point against ClientArea after CloneShape. The point is copied first, so the
   	/// caller's object is untouched.
   	/// </summary>
   	public virtual System.Boolean ContainsPoint(PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point).__getDeepCopy(GlobalContext);
   		System.Boolean result = false;
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
   		area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) this.ClientData.GlobalData.DrawingContext.CloneShape (this.ClientArea, GlobalContext);
   		result = context.Visuelembase.IsPointInShape ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point, area, GlobalContext);
   		return result;
   	}
   	
   	public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementState CreateEmptyCell(System.Int16 column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementState result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementState(GlobalContext);
   		return result;
   	}
   	
   	/// <summary>
   	/// InvalidateRect, InvalidateCell, InvalidateRow and ScrollRowRight all just add the rectangle
   	/// to the client's update list; their other arguments are not used.
   	/// </summary>
   	public virtual void InvalidateRect(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, System.Int16 kind, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle (rect, GlobalContext);
   	}
   	
   	public virtual System.Int16 GetLastRowIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int16 result = ((System.Int16) 0);
   		return result;
   	}
   	
   	public virtual System.Int16 GetFirstRowIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int16 result = ((System.Int16) 0);
   		return result;
   	}
   	
   	public virtual System.Int16 GetRowSize(System.Int16 column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int16 result = ((System.Int16) 0);
   		return result;
   	}
   	
   	/// <summary>
   	/// Routes one pointer event. Scroll bars get the first claim, the corner square swallows the
   	/// event, and remaining events inside ClientArea are matched to a cell. A change of hovered
   	/// cell, a press and a release each become cell events, and a press selects the cell. Events
   	/// not consumed go to HitTestElement. When internalCall is true, cursor tracking and all cell
   	/// events are suppressed.
   	/// </summary>
   	public virtual System.Boolean HandleInputInternal(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent inputEvent, System.Boolean internalCall, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Boolean result = false;
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint pointerPosition = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint transformedPosition = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
   		System.Boolean handledByScrollBar = false;
   		System.Boolean cellFound = false;
   		System.Int16 column = ((System.Int16) 0);
   		System.Int16 row = ((System.Int16) 0);
   		System.Int16 unusedValue = ((System.Int16) 0);
   		System.Int16 cellState = ((System.Int16) 0);
   		PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC cell = null;
   		System.Boolean unusedFlag = false;
   		System.Int16 counter = ((System.Int16) 1);
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 cellClientData = null;
   		if (this.CurrentState.IsVisible == false) {
   			// These flags describe only the current event; IsRowChanged reads them during any
   			// scrolling the event causes.
   			handledByScrollBar = false;
   			this.InputHandled = false;
   			this.IsPrinting = false;
   			pointerPosition = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) context.Visuelembase.GetEventPosition (inputEvent, GlobalContext);
   			// When a bar's effectiveState.IsVisible is false and the pointer lies in its bounds,
   			// that bar handles the event. Both bars are checked independently.
   			if (this.VerticalScrollBar.effectiveState.IsVisible == false) {
   				area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) this.ClientData.GlobalData.DrawingContext.CloneShape (this.VerticalScrollBar.elementBounds, GlobalContext);
   				if (context.Visuelembase.IsPointInShape (pointerPosition, area, GlobalContext) != false) {
   					this.VerticalScrollBar.HandleInput (inputEvent, GlobalContext);
   					handledByScrollBar = true;
   					result = true;
   					this.InputHandled = true;
   				}
   			}
   			if (this.HorizontalScrollBar.effectiveState.IsVisible == false) {
   				area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) this.ClientData.GlobalData.DrawingContext.CloneShape (this.HorizontalScrollBar.elementBounds, GlobalContext);
   				if (context.Visuelembase.IsPointInShape (pointerPosition, area, GlobalContext) != false) {
   					this.HorizontalScrollBar.HandleInput (inputEvent, GlobalContext);
   					handledByScrollBar = true;
   					result = true;
   					this.InputHandled = true;
   				}
   			}
   			// Events in the corner square return at once, without hit testing.
   			if (this.HorizontalScrollVisible != false && this.VerticalScrollVisible != false) {
   				area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) this.ClientData.GlobalData.DrawingContext.CloneShape (this.PendingRect, GlobalContext);
   				if (context.Visuelembase.IsPointInShape (pointerPosition, area, GlobalContext) != false) {
   					return result;
   				}
   			}
   			transformedPosition = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) this.ClientData.GlobalData.DrawingContext.TransformPoint (pointerPosition, GlobalContext);
   			// The draw state is kept so GetTooltip can later transform pointer positions the same
   			// way.
   			this.LastPoint = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform) this.ClientData.GlobalData.DrawingContext.GetDrawState (GlobalContext);
   			if (false == internalCall) {
   				this.HandleCursorInput (inputEvent, pointerPosition, transformedPosition, GlobalContext);
   			}
   			area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) this.ClientData.GlobalData.DrawingContext.CloneShape (this.ClientArea, GlobalContext);
   			if (context.Visuelembase.IsPointInShape (pointerPosition, area, GlobalContext) != false && this.IsEnabled (GlobalContext) != false && handledByScrollBar == (false)) {
   				transformedPosition = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) this.ClientData.GlobalData.DrawingContext.TransformPoint (pointerPosition, GlobalContext);
   				this.IsPrinting = true;
   				// On a press, PaintBuffer exchanges a counter value through SetValueAndExecute;
   				// the value it returns is kept in counter for the move case further down.
   				if (inputEvent.Kind == ((System.Int64) context.Cmpvisuhandler.HandlerConstants.EventMouseDown) || false) {
   					PELTELOR.ElreVia.ConvertedIECCode.IntWrapper counterWrapper = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper();
   					counterWrapper.value = ((System.Int16) counter);
   					this.ClientData.PaintBuffer.SetValueAndExecute (counterWrapper, GlobalContext);
   					counter = ((System.Int16) counterWrapper.value);
   				}
   				this.ElementCallData.MouseCursor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) transformedPosition.__getDeepCopy(GlobalContext);
   				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper columnWrapper = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(((System.Int16) 0));
   				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper rowWrapper = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(((System.Int16) 0));
   				PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper cellWrapper = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper();
   				System.Boolean found = (bool) this.TryFindSelectableCell (pointerPosition, transformedPosition, columnWrapper, rowWrapper, cellWrapper, GlobalContext);
   				column = ((System.Int16) columnWrapper.value);
   				row = ((System.Int16) rowWrapper.value);
   				cell = (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC) cellWrapper.value;
   				cellFound = (bool) found;
   				this.ElementCallData.MouseCursor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) pointerPosition.__getDeepCopy(GlobalContext);
   				if (cellFound != false) {
   					cellState = ((System.Int16) this.MapSelectionState (inputEvent.Kind, GlobalContext));
   					// A move over the same cell after a press there (Level3) is ignored, so the
   					// pressed state is not replaced by a move state.
   					if (this.LastState.DefaultLimit == ((System.Int16) context.Visuelemswincontrols.AckSettings.Level3) && inputEvent.Kind == ((System.Int64) context.Cmpvisuhandler.HandlerConstants.EventMouseMove) && column == this.LastState.MinLimit && row == this.LastState.MaxLimit) {
   						return result;
   					}
   					if (inputEvent.Kind == ((System.Int64) context.Cmpvisuhandler.HandlerConstants.EventMouseMove) || false) {
   						cellClientData = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) cell.GetClientData (GlobalContext);
   						if (!((Object) cellClientData == context.Visuelembase.Elements.Null)) {
   							PELTELOR.ElreVia.ConvertedIECCode.IntWrapper clientCounterWrapper = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper();
   							clientCounterWrapper.value = ((System.Int16) (((System.Int16) cellClientData.InputData.Setting2)));
   							this.ClientData.PaintBuffer.SetValueAndExecute (clientCounterWrapper, GlobalContext);
   							cellClientData.InputData.Setting2 = ((System.Int16) clientCounterWrapper.value);
   						}
   					}
   					// Moving to another cell sends Level5 for the previous cell and Level4 for the
   					// new one.
   					if (this.LastState.MaxLimit != row || this.LastState.MinLimit != column) {
   						if (!(internalCall)) {
   							this.SendCellEvent (this.LastState.MaxLimit, this.LastState.MinLimit, ((System.Int16) (((System.Int32) context.Visuelemswincontrols.AckSettings.Level5))), GlobalContext);
   							this.SendCellEvent (row, column, ((System.Int16) (((System.Int32) context.Visuelemswincontrols.AckSettings.Level4))), GlobalContext);
   							result = ((System.Boolean) true);
   						}
   					} else {
   						// Releasing on the cell that was pressed sends Level7 and then Level2,
   						// unless the pointer is over a scroll bar.
   						if (this.LastState.DefaultLimit == ((System.Int16) (((System.Int32) context.Visuelemswincontrols.AckSettings.Level3))) && inputEvent.Kind == ((System.Int64) (((System.Int32) context.Cmpvisuhandler.HandlerConstants.EventMouseUp))) || false) {
   							if (!(handledByScrollBar)) {
   								if (this.VerticalScrollBar.effectiveState.IsVisible != true) {
   									area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) this.ClientData.GlobalData.DrawingContext.CloneShape (this.VerticalScrollBar.elementBounds, GlobalContext);
   									if (context.Visuelembase.IsPointInShape (pointerPosition, area, GlobalContext)) {
   										handledByScrollBar = (bool) true;
   									}
   								}
   							}
   							if (!(handledByScrollBar)) {
   								if (this.HorizontalScrollBar.effectiveState.IsVisible != true) {
   									area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) this.ClientData.GlobalData.DrawingContext.CloneShape (this.HorizontalScrollBar.elementBounds, GlobalContext);
   									if (context.Visuelembase.IsPointInShape (pointerPosition, area, GlobalContext)) {
   										handledByScrollBar = (bool) true;
   									}
   								}
   							}
   							if (!(handledByScrollBar)) {
   								if (false == internalCall) {
   									this.SendCellEvent (row, column, ((System.Int16) (((System.Int32) context.Visuelemswincontrols.AckSettings.Level7))), GlobalContext);
   									this.SendCellEvent (row, column, ((System.Int16) (((System.Int32) context.Visuelemswincontrols.AckSettings.Level2))), GlobalContext);
   									result = ((System.Boolean) true);
   								}
   							}
   						} else {
   							// Any other event on the same cell sends its mapped state.
   							if (false == internalCall) {
   								this.SendCellEvent (row, column, cellState, GlobalContext);
   								result = ((System.Boolean) true);
   							}
   						}
   					}
   					if (!(handledByScrollBar) && inputEvent.Kind == ((System.Int64) context.Cmpvisuhandler.HandlerConstants.EventMouseDown) || false) {
   						this.SelectRow (true, column, GlobalContext);
   						this.SelectCellByRow (true, row, GlobalContext);
   					}
   					// The cell and its state are remembered for the next event; MinLimit holds the
   					// column and MaxLimit the row.
   					this.LastState.MinLimit = ((System.Int16) column);
   					this.LastState.MaxLimit = ((System.Int16) row);
   					this.LastState.DefaultLimit = ((System.Int16) cellState);
   				} else {
   					// No cell was hit. The header row is tried first, then the row header. A press
   					// that hits neither selects using the column and row values
   					// TryFindSelectableCell left behind.
   					if (!(handledByScrollBar)) {
   						cellFound = (bool) this.TryActivateRow (inputEvent.Kind, transformedPosition, GlobalContext);
   						if (!cellFound) {
   							cellFound = (bool) this.SelectRowAtPoint (inputEvent.Kind, pointerPosition, transformedPosition, GlobalContext);
   						}
   						if (!cellFound && inputEvent.Kind == ((System.Int64) context.Cmpvisuhandler.HandlerConstants.EventMouseDown) || false) {
   							this.SelectRow (true, column, GlobalContext);
   							this.SelectCellByRow (true, row, GlobalContext);
   						}
   					}
   					if (inputEvent.Kind == ((System.Int64) context.Cmpvisuhandler.HandlerConstants.EventMouseMove) || false) {
   						PELTELOR.ElreVia.ConvertedIECCode.IntWrapper releaseWrapper = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper();
   						releaseWrapper.value = ((System.Int16) counter);
   						this.ClientData.PaintBuffer.SetValueAndExecute (releaseWrapper, GlobalContext);
   						counter = ((System.Int16) releaseWrapper.value);
   					}
   				}
   				// The pointer left all cells. A press inside ClientArea clears both selections,
   				// the previous cell gets Level5, and the markers LimitHigh, LimitLow and Level0
   				// are stored, so SendCellEvent skips the leave event the next time.
   				if (!(cellFound)) {
   					if (!(handledByScrollBar) && inputEvent.Kind == ((System.Int64) context.Cmpvisuhandler.HandlerConstants.EventMouseDown) || false) {
   						area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) this.ClientData.GlobalData.DrawingContext.CloneShape (this.ClientArea, GlobalContext);
   						if (context.Visuelembase.IsPointInShape (pointerPosition, area, GlobalContext)) {
   							this.SelectRow (false, ((System.Int16) context.Visuelemswincontrols.AckSettings.LimitHigh), GlobalContext);
   							this.SelectCellByRow (false, ((System.Int16) context.Visuelemswincontrols.AckSettings.LimitLow), GlobalContext);
   						}
   					}
   					if (!(internalCall)) {
   						this.SendCellEvent (this.LastState.MaxLimit, this.LastState.MinLimit, ((System.Int16) (((System.Int32) context.Visuelemswincontrols.AckSettings.Level5))), GlobalContext);
   					}
   					this.LastState.MinLimit = ((System.Int16) ((System.Int16) (((System.Int32) context.Visuelemswincontrols.AckSettings.LimitHigh))));
   					this.LastState.MaxLimit = ((System.Int16) ((System.Int16) (((System.Int32) context.Visuelemswincontrols.AckSettings.LimitLow))));
   					this.LastState.DefaultLimit = ((System.Int16) ((System.Int16) (((System.Int32) context.Visuelemswincontrols.AckSettings.Level0))));
   				}
   			}
   			if (!(result)) {
   				result = (bool) context.Visuelembase.HitTestElement (inputEvent, this.ClientData, this.ParentElement, GlobalContext);
   			}
   		}
   		return result;
   	}
   	public virtual System.Boolean ClearColumnFlag(System.Int16 column, System.Boolean flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Boolean HasRowHeader(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		System.Boolean hasHeader = false;
   		result = hasHeader;
   		return result;
   	}
   	
   	/// <summary>
   	/// Invalidates the old and the new selected column when the selected column changed since the
   	/// last GetUpdateRects, each only if it was selected at its time. UpdateCellAt receives them as
   	/// view positions.
   	/// </summary>
   	public virtual void RefreshChangedRows(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		if (!(this.LastState.ColumnWidth == this.ViewPosition.RowCount)) {
   			if (this.LastState.IsExpanded != false) {
   				this.UpdateCellAt (((System.Int16) (this.LastState.ColumnWidth - this.ViewPosition.FirstVisibleColumn)), GlobalContext);
   			}
   			if (this.ViewPosition.IsLocked != false) {
   				this.UpdateCellAt (((System.Int16) (this.ViewPosition.RowCount - this.ViewPosition.FirstVisibleColumn)), GlobalContext);
   			}
   		}
   	}
   	
   	public virtual void InvalidateCell(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, System.Int16 column, System.Int16 row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle (rect, GlobalContext);
   	}
   	
   	public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton GetColumnBounds(System.Int16 column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton(GlobalContext);
   		return result;
   	}
   	
   	/// <summary>
   	/// Dispatches a focus-navigation command. CodeNine goes to NavigateWithinTable, CodeSixteen
   	/// returns CodeBetaOne without action, and all other commands go to HandleNavigationCommand.
   	/// path is used only for CodeNine, and element is not used.
   	/// </summary>
   	public virtual System.Int64 MeasureVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState targetState, System.Int64 command, System.Int64 argument, System.Int16[] path, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, System.Int16 first, System.Int16 index, System.Int16 level, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		System.Int64 result = ((System.Int64) 0);
   		System.Boolean unusedFlag = false;
   		result = ((System.Int64) context.Visuelembase.InputActions.CodeBetaOne) & 4294967295L;
   		if (command == ((System.Int64) context.Visuelembase.InputActions.CodeNine) || false) {
   			result = ((System.Int64) this.NavigateWithinTable (clientData, state, targetState, path, first, index, level, GlobalContext)) & 4294967295L;
   		}
    else {if (command == ((System.Int64) context.Visuelembase.InputActions.CodeSixteen) || false) {
   		}
    else {
   			result = ((System.Int64) this.HandleNavigationCommand (clientData, state, targetState, command, argument, first, index, level, GlobalContext)) & 4294967295L;
   		}}
   		return result;
   	}
   	
   	/// <summary>
   	/// Moves the keyboard focus one step within the table. It starts from the selected cell, or
   	/// from the cell in state at level + 1, and computes the new view cell and scroll offsets for
   	/// the command. If the result is CodeAltZero (moved) or CodeBetaFive (moved with scrolling), it
   	/// reports the cell's bounds and selects it. CodeBetaOne means the focus cannot move here.
   	/// </summary>
   	public virtual long HandleNavigationCommand(ClientData2 clientData, VisuElementState state, VisuElementState targetState, long command, long argument, short first, short index, short level, IGlobalContext GlobalContext)
   	{
   		__GlobalContext context = (__GlobalContext)GlobalContext;
   		long result = 0L;
   		short cellIndex = 0;
   		short row = 0;
   		short column = 0;
   		IVisualElementIEC element = null;
   		short columnTotal = 0;
   		short visibleCount = 0;
   		long status = context.Visuelembase.InputActions.CodeAltZero;
   		short rowsFromFirst = 0;
   		if (this.IsBuildReady(GlobalContext)) {
   			// When state and targetState differ at this level, focus is entering the table, so the
   			// else branch restores the last anchor instead of applying the command.
   			if (context.Visuelembase.AreCoordinatesEqual(state, targetState, first, index, level, GlobalContext)) {
   				// The absolute selection is turned into view coordinates by subtracting the scroll
   				// offsets.
   				if (this.ViewPosition.IsLocked && this.ViewPosition.IsDirty) {
   					row = (short)(this.ViewPosition.ColumnCount - this.ViewPosition.FirstVisibleRow);
   					column = (short)(this.ViewPosition.RowCount - this.ViewPosition.FirstVisibleColumn);
   				} else {
   					cellIndex = state.ValuesB[level + 1];
   					ShortWrapper columnWrapper = new ShortWrapper((short)0);
   					ShortWrapper rowWrapper = new ShortWrapper((short)0);
   					this.ConvertIndexToCell(cellIndex, columnWrapper, rowWrapper, GlobalContext);
   					column = columnWrapper.value;
   					row = rowWrapper.value;
   				}
   				visibleCount = this.GetVisibleRowCount(GlobalContext);
   				if (this.IsEnabled(GlobalContext)) {
   					columnTotal = this.GetColumnCount(0, GlobalContext);
   				}
   				rowsFromFirst = this.GetRowsFromFirst(GlobalContext);
   				// CodeOne steps right and wraps. Example: 4 columns with FirstVisibleColumn 0 make
   				// column 3 the last; with 20 rows, FirstVisibleRow 0, row 2 and VisibleRowCount 5,
   				// the focus moves to row 3, column 0. At the last row it returns CodeBetaOne, and
   				// at the last visible row it scrolls down one row instead.
   				if (command == context.Visuelembase.InputActions.CodeOne) {
   					if (this.ViewPosition.FirstVisibleColumn + column == visibleCount - 1) {
   						if (this.ViewPosition.FirstVisibleRow + row == columnTotal - 1) {
   							status = context.Visuelembase.InputActions.CodeBetaOne & 4294967295L;
   						} else {
   							if (row == this.VisibleRowCount - 1) {
   								this.ViewPosition.FirstVisibleRow = (short)(this.ViewPosition.FirstVisibleRow + 1);
   								this.ViewPosition.FirstVisibleColumn = 0;
   								column = 0;
   							} else {
   								row++;
   								this.ViewPosition.FirstVisibleColumn = 0;
   								column = 0;
   							}
   						}
   					} else {
   						// At or past the last column GetRowsFromFirst counts, the view scrolls
   						// right one column and the focus stays on that view column.
   						if (!(column < rowsFromFirst - 1)) {
   							this.ViewPosition.FirstVisibleColumn = (short)(this.ViewPosition.FirstVisibleColumn + 1);
   							column = (short)(rowsFromFirst - 1);
   							status = context.Visuelembase.InputActions.CodeBetaFive & 4294967295L;
   						} else {
   							if (column < rowsFromFirst) {
   								column++;
   							}
   						}
   					}
   				} else if (command == context.Visuelembase.InputActions.CodeTwo) {
   					// CodeTwo steps left and wraps to the end of the previous row, where
   					// GetPagedRowCount scrolls so the last column shows and gives its view
   					// position.
   					if (column == 0 && this.ViewPosition.FirstVisibleColumn == 0) {
   						if (row == 0 && this.ViewPosition.FirstVisibleRow == 0) {
   							status = context.Visuelembase.InputActions.CodeBetaOne & 4294967295L;
   						} else {
   							if (row == 0 && this.ViewPosition.FirstVisibleRow > 0) {
   								this.ViewPosition.FirstVisibleRow = (short)(this.ViewPosition.FirstVisibleRow - 1);
   								column = this.GetPagedRowCount(GlobalContext);
   							} else {
   								if (row > 0) {
   									row--;
   									column = this.GetPagedRowCount(GlobalContext);
   								}
   							}
   						}
   					} else {
   						if (column == 0 && this.ViewPosition.FirstVisibleColumn > 0) {
   							this.ViewPosition.FirstVisibleColumn = (short)(this.ViewPosition.FirstVisibleColumn - 1);
   							status = context.Visuelembase.InputActions.CodeBetaFive & 4294967295L;
   						} else {
   							if (column > 0) {
   								column--;
   							}
   						}
   					}
   				} else if (command == context.Visuelembase.InputActions.CodeThree) {
   					// CodeThree goes back to the first cell and resets both scroll offsets.
   					this.ViewPosition.FirstVisibleColumn = 0;
   					this.ViewPosition.FirstVisibleRow = 0;
   					row = 0;
   					column = 0;
   				} else if (command == context.Visuelembase.InputActions.CodeFour) {
   				} else if (command == context.Visuelembase.InputActions.CodeFive) {
   					// CodeFour, above, leaves the position unchanged, so the current cell is
   					// selected again. CodeFive steps left without wrapping and returns CodeBetaOne
   					// at the first column.
   					if (column == 0 && this.ViewPosition.FirstVisibleColumn == 0) {
   						status = context.Visuelembase.InputActions.CodeBetaOne & 4294967295L;
   					} else {
   						if (column == 0 && this.ViewPosition.FirstVisibleColumn > 0) {
   							this.ViewPosition.FirstVisibleColumn = (short)(this.ViewPosition.FirstVisibleColumn - 1);
   							status = context.Visuelembase.InputActions.CodeBetaFive & 4294967295L;
   						} else {
   							if (column > 0) {
   								column--;
   								status = context.Visuelembase.InputActions.CodeBetaFive & 4294967295L;
   							}
   						}
   					}
   				} else if (command == context.Visuelembase.InputActions.CodeSeven) {
   					// CodeSeven steps right without wrapping and returns CodeBetaOne at the last
   					// column.
   					if (this.ViewPosition.FirstVisibleColumn + column == visibleCount - 1) {
   						status = context.Visuelembase.InputActions.CodeBetaOne & 4294967295L;
   					} else {
   						if (!(column < rowsFromFirst - 1)) {
   							this.ViewPosition.FirstVisibleColumn = (short)(this.ViewPosition.FirstVisibleColumn + 1);
   							column = (short)(rowsFromFirst - 1);
   							status = context.Visuelembase.InputActions.CodeBetaFive & 4294967295L;
   						} else {
   							if (column < rowsFromFirst) {
   								column++;
   								status = context.Visuelembase.InputActions.CodeBetaFive & 4294967295L;
   							}
   						}
   					}
   				} else if (command == context.Visuelembase.InputActions.CodeSix) {
   					// CodeSix steps up, scrolling at the top of the view, and returns CodeBetaOne
   					// at the first row.
   					if (row == 0 && this.ViewPosition.FirstVisibleRow == 0) {
   						status = context.Visuelembase.InputActions.CodeBetaOne & 4294967295L;
   					} else {
   						if (row == 0 && this.ViewPosition.FirstVisibleRow > 0) {
   							this.ViewPosition.FirstVisibleRow = (short)(this.ViewPosition.FirstVisibleRow - 1);
   							status = context.Visuelembase.InputActions.CodeBetaFive & 4294967295L;
   						} else {
   							if (row > 0) {
   								row--;
   							}
   						}
   					}
   				} else if (command == context.Visuelembase.InputActions.CodeEight) {
   					// CodeEight steps down, scrolling at the bottom of the view, and returns
   					// CodeBetaOne at the last row.
   					if (this.ViewPosition.FirstVisibleRow + row == columnTotal - 1) {
   						status = context.Visuelembase.InputActions.CodeBetaOne & 4294967295L;
   					} else {
   						if (row == this.VisibleRowCount - 1) {
   							this.ViewPosition.FirstVisibleRow = (short)(this.ViewPosition.FirstVisibleRow + 1);
   							status = context.Visuelembase.InputActions.CodeBetaFive & 4294967295L;
   						} else {
   							row++;
   						}
   					}
   				}
   			} else {
   				// The restored anchor is reset to 0 when it lies outside VisibleRowLimit rows or
   				// RowCountLimit columns, so entering never targets a cell beyond those limits.
   				row = this.LastState.Top;
   				column = this.LastState.Left;
   				if (row < 0 || this.VisibleRowLimit <= row) {
   					row = 0;
   				}
   				if (column < 0 || this.RowCountLimit <= column) {
   					column = 0;
   				}
   			}
   		} else {
   			status = context.Visuelembase.InputActions.CodeBetaOne & 4294967295L;
   		}
   		// The selection written here is absolute. SelectCellByRow and SelectRow then recompute the
   		// same values from the view cell and send the change notifications.
   		if (status == context.Visuelembase.InputActions.CodeAltZero || status == context.Visuelembase.InputActions.CodeBetaFive) {
   			context.Visuelembase.CalculateElementBounds(this.ClientData, targetState, (VisuRectangle)this.GetSurroundingRect(GlobalContext), first, index, level, GlobalContext);
   			cellIndex = this.ComputeCellIndex(column, row, GlobalContext);
   			element = this.GetElementAt((short)(this.ViewPosition.FirstVisibleColumn + column), row, GlobalContext);
   			if (!((object)element == context.Visuelembase.Elements.Null)) {
   				targetState.Element = this;
   				context.Visuelembase.CalculateElementBounds(this.ClientData, targetState, (VisuRectangle)element.GetSurroundingRect(GlobalContext), cellIndex, cellIndex, (short)(level + 1), GlobalContext);
   				this.AnchorColumn = column;
   				this.AnchorRow = row;
   				this.ViewPosition.ColumnCount = (short)(this.ViewPosition.FirstVisibleRow + row);
   				this.ViewPosition.RowCount = (short)(this.ViewPosition.FirstVisibleColumn + column);
   				this.ViewPosition.IsLocked = true;
   				this.ViewPosition.IsDirty = true;
   				this.SelectCellByRow(true, row, GlobalContext);
   				this.SelectRow(true, column, GlobalContext);
   			} else {
   				// With no element at the target cell the focus cannot be placed, so the result is
   				// CodeBetaOne.
   				status = context.Visuelembase.InputActions.CodeBetaOne & 4294967295L;
   			}
   		}
   		result = status & 4294967295L;
   		return result;
   	}
   	
   	public virtual bool SetDataItem(VisuTextProperties item, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	public virtual bool SetFrameRowOffset(short offset, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	public virtual VisuRectangle CreateCell(short column, IGlobalContext GlobalContext)
   	{
   		VisuRectangle result = new VisuRectangle(GlobalContext);
   		return result;
   	}
   	
   	/// <summary>
   	/// Shows the horizontal bar when the sortable columns plus the row-header frame are wider than
   	/// ClientArea minus the vertical bar. It reads VerticalScrollVisible as left by the previous
   	/// layout pass, because RefreshAll computes the vertical flag afterwards. Example: columns
   	/// totalling 260 against 200 - 20 = 180 pixels show the bar.
   	/// </summary>
   	public virtual bool UpdateScrollVisibility(IGlobalContext GlobalContext)
   	{
   		__GlobalContext context = (__GlobalContext)GlobalContext;
   		bool result = false;
   		short totalWidth = 0;
   		short availableWidth = 0;
   		short index = 0;
   		short visibleCount = 0;
   		if (!this.IsEnabled(GlobalContext)) {
   			totalWidth = 0;
   		} else {
   			visibleCount = this.GetVisibleRowCount(GlobalContext);
   			index = 0;
   			for (; !(index > visibleCount - 1); index++) {
   				if (this.IsSortable(index, GlobalContext)) {
   					totalWidth += this.GetRowSize(index, GlobalContext);
   				}
   			}
   		}
   		if (this.HasRowHeader(GlobalContext)) {
   			if (this.HasPageFrame(GlobalContext)) {
   				totalWidth += this.GetFrameWidth(GlobalContext);
   			}
   		}
   		availableWidth = (short)(this.ClientArea.Entries[(int)context.Visuelembase.Elements.RightIndex].X - this.ClientArea.Entries[(int)context.Visuelembase.Elements.LeftIndex].X);
   		if (this.VerticalScrollVisible) {
   			availableWidth -= this.ScrollBarWidth;
   		}
   		this.HorizontalScrollVisible = totalWidth > availableWidth;
   		this.HorizontalScrollBar.SetVisible(this.HorizontalScrollVisible, GlobalContext);
   		return result;
   	}
   	
   	public virtual bool SetFrameFirstRow(short firstRow, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	/// <summary>
   	/// Recomputes layout in dependency order: horizontal bar visibility, vertical visibility (which
   	/// subtracts the new horizontal bar), bar geometry, row counts and vertical range, then the
   	/// horizontal range. Changing the order changes which visibility flags each step sees.
   	/// </summary>
   	public virtual void RefreshAll(IGlobalContext GlobalContext)
   	{
   		this.UpdateScrollVisibility(GlobalContext);
   		this.UpdateVerticalScroll(GlobalContext);
   		this.UpdateSubScrollBars(GlobalContext);
   		this.UpdateScrollbarLayout(GlobalContext);
   		this.UpdateScrollMaxima(GlobalContext);
   	}
   	
   	public virtual short GetRowCountForValue(short column, IGlobalContext GlobalContext)
   	{
   		short result = 0;
   		return result;
   	}
   	
   	public virtual bool SetColumnFormat(short column, ElementLookStruct look, IGlobalContext GlobalContext)
   	{
   		look = (ElementLookStruct)look.__getDeepCopy(GlobalContext);
   		bool result = false;
   		return result;
   	}
   	
   	/// <summary>
   	/// Stores the absolute row FirstVisibleRow + row with selected as its flag, notifies with the
   	/// row shifted by RowOffset, and passes the flag to SetLayoutFlag. Example: row 3 with
   	/// FirstVisibleRow 10 and RowOffset 5 selects row 13 and notifies 18.
   	/// </summary>
   	public virtual void SelectCellByRow(bool selected, short row, IGlobalContext GlobalContext)
   	{
   		this.ViewPosition.ColumnCount = (short)(this.ViewPosition.FirstVisibleRow + row);
   		this.ViewPosition.IsDirty = selected;
   		this.NotifyColumnChanged((short)(this.ViewPosition.ColumnCount + this.RowOffset), GlobalContext);
   		this.SetLayoutFlag(this.ViewPosition.IsDirty, GlobalContext);
   	}
   	
   	public virtual short GetFirstVisible(IGlobalContext GlobalContext)
   	{
   		short result = 0;
   		short first = 0;
   		result = first;
   		return result;
   	}
   	
   	/// <summary>
   	/// Computes each column's rectangle from left to right inside ContentArea and pushes layout,
   	/// style, font, row height, text and scroll settings to each visible column; every column from
   	/// FirstVisibleColumn is then told to update. A row-header frame, when present, takes the
   	/// leftmost strip first.
   	/// </summary>
   	public virtual bool PaintRows(IGlobalContext GlobalContext)
   	{
   		__GlobalContext context = (__GlobalContext)GlobalContext;
   		bool result = false;
   		short left = 0;
   		short contentRight = 0;
   		short contentBottom = 0;
   		ElementStateArrayStruct columnArea = new ElementStateArrayStruct(GlobalContext);
   		short column = 0;
   		short columnWidth = 0;
   		bool columnVisible = false;
   		short visibleCount = 0;
   		ColorsStruct gridColors = new ColorsStruct(GlobalContext);
   		columnArea = (ElementStateArrayStruct)this.ContentArea.__getDeepCopy(GlobalContext);
   		left = columnArea.Entries[(int)context.Visuelembase.Elements.LeftIndex].X;
   		contentRight = this.ContentArea.Entries[(int)context.Visuelembase.Elements.TopIndex].X;
   		contentBottom = this.ContentArea.Entries[(int)context.Visuelembase.Elements.TopIndex].Y;
   		// The header strip spans from ContentArea's left edge to that edge plus the frame width;
   		// the frame is configured in the order listed and then refreshed.
   		if (this.HasRowHeader(GlobalContext)) {
   			columnArea.Entries[(int)context.Visuelembase.Elements.LeftIndex].X = left;
   			columnArea.Entries[(int)context.Visuelembase.Elements.BottomIndex].X = left;
   			if (this.HasPageFrame(GlobalContext)) {
   				left += this.GetFrameWidth(GlobalContext);
   			}
   			columnArea.Entries[(int)context.Visuelembase.Elements.RightIndex].X = left;
   			columnArea.Entries[(int)context.Visuelembase.Elements.TopIndex].X = left;
   			if (this.HasPageFrame(GlobalContext)) {
   				this.SetFrameArea(columnArea, GlobalContext);
   				this.SetFrameHeaderRow(this.HasHeaderRow(GlobalContext), GlobalContext);
   				this.SetFrameRowHeight(this.RowHeight, GlobalContext);
   				this.CanSelectRow(contentBottom, GlobalContext);
   				this.SetFrameRowHeaderVisible(this.HasRowHeader(GlobalContext), GlobalContext);
   				this.SetFrameLook(this.FrameState, GlobalContext);
   				this.ApplyBorderStyle(this.BackgroundFill, GlobalContext);
   				this.SetFrameTextProperties(this.CurrentDisplayStyle, GlobalContext);
   				this.SetFrameVisibleRows(this.VisibleRowCount, GlobalContext);
   				this.SetFrameFirstRow(this.ViewPosition.FirstVisibleRow, GlobalContext);
   				this.RefreshFrame(GlobalContext);
   			}
   		}
   		gridColors = (ColorsStruct)this.FrameStyle.__getDeepCopy(GlobalContext);
   		gridColors.Background = this.GridColor & 4294967295L;
   		visibleCount = this.GetVisibleRowCount(GlobalContext);
   		column = this.ViewPosition.FirstVisibleColumn;
   		while (column < visibleCount) {
   			// A column is visible when it starts left of ContentArea's right edge. Example: left
   			// 11, widths 50, 60, 70 and a right edge of 150 give spans 11-61, 61-121 and 121-191
   			// (121-150 when clamped), and a column starting at or past 150 is hidden.
   			columnVisible = left < contentRight;
   			this.SetColumnVisible(column, columnVisible, GlobalContext);
   			columnArea.Entries[(int)context.Visuelembase.Elements.LeftIndex].X = left;
   			columnArea.Entries[(int)context.Visuelembase.Elements.BottomIndex].X = left;
   			if (this.IsSortable(column, GlobalContext)) {
   				columnWidth = this.GetRowSize(column, GlobalContext);
   				left += columnWidth;
   				// Without enabled clients, a column's right edge is clamped to ContentArea's right
   				// edge.
   				if (left > this.ContentArea.Entries[(int)context.Visuelembase.Elements.RightIndex].X && !context.Visuelembase.Clients.IsEnabled) {
   					left = this.ContentArea.Entries[(int)context.Visuelembase.Elements.RightIndex].X;
   				}
   			} else {
   				// With a handler, a non-sortable column takes no width and moves the end of the
   				// loop out by one column, as in Paint.
   				if (!((object)this.ElementCallHandler == context.Visuelembase.Elements.Null)) {
   					visibleCount++;
   				}
   			}
   			columnArea.Entries[(int)context.Visuelembase.Elements.RightIndex].X = left;
   			columnArea.Entries[(int)context.Visuelembase.Elements.TopIndex].X = left;
   			if (columnVisible) {
   				this.ApplyColumnStyle(column, columnArea, GlobalContext);
   				this.SetColumnEnabled(column, this.HasHeaderRow(GlobalContext), GlobalContext);
   				this.SetColumnFont(column, gridColors, GlobalContext);
   				this.SetColumnLength(column, this.RowHeight, GlobalContext);
   				this.SetCellText(column, contentBottom, GlobalContext);
   				this.SetColumnFormat(column, this.FrameState, GlobalContext);
   				this.SetColumnData(column, this.CurrentDisplayStyle, this.SelectionStyle, GlobalContext);
   				this.SetScrollPosition(column, this.VisibleRowCount, GlobalContext);
   				this.ScrollColumn(column, this.ViewPosition.FirstVisibleRow, GlobalContext);
   			}
   			this.UpdateColumn(column, GlobalContext);
   			column++;
   		}
   		return result;
   	}
   	
   	public virtual void InvalidateRow(VisuRectangle rect, short row, IGlobalContext GlobalContext)
   	{
   		this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
   	}
   	
   	/// <summary>
   	/// Recomputes the row window and the selection and lays out the columns again. With
   	/// ensureVisible it forces clamping only when the selected row is outside the visible rows, and
   	/// otherwise clamps normally.
   	/// </summary>
   	public virtual void RefreshSelection(bool ensureVisible, IGlobalContext GlobalContext)
   	{
   		this.UpdateHeaderIndex(GlobalContext);
   		if (!this.HasNoTools) {
   			if (!this.CurrentState.IsVisible) {
   				if (ensureVisible) {
   					if (this.ViewPosition.ColumnCount >= this.ViewPosition.FirstVisibleRow + this.VisibleRowCount || this.ViewPosition.ColumnCount < this.ViewPosition.FirstVisibleRow) {
   						this.ClampSelectionToView(true, GlobalContext);
   					} else {
   						this.ClampSelectionToView(false, GlobalContext);
   					}
   				} else {
   					this.ClampSelectionToView(false, GlobalContext);
   				}
   				ShortWrapper rowCountWrapper = new ShortWrapper();
   				rowCountWrapper.value = this.ViewPosition.RowCount;
   				this.StateSerializer.SetValueA(rowCountWrapper, GlobalContext);
   				this.ViewPosition.RowCount = rowCountWrapper.value;
   				ShortWrapper columnCountWrapper = new ShortWrapper();
   				columnCountWrapper.value = this.ViewPosition.ColumnCount;
   				this.StateSerializer.SetValueB(columnCountWrapper, GlobalContext);
   				this.ViewPosition.ColumnCount = columnCountWrapper.value;
   				BoolWrapper lockedWrapper = new BoolWrapper();
   				lockedWrapper.value = this.ViewPosition.IsLocked;
   				this.StateSerializer.SetLatch(lockedWrapper, GlobalContext);
   				this.ViewPosition.IsLocked = lockedWrapper.value;
   				BoolWrapper dirtyWrapper = new BoolWrapper();
   				dirtyWrapper.value = this.ViewPosition.IsDirty;
   				this.StateSerializer.SetLocked(dirtyWrapper, GlobalContext);
   				this.ViewPosition.IsDirty = dirtyWrapper.value;
   				this.StateSerializer.IsEnabled = this.HasSelectedCell(GlobalContext);
   				this.StateSerializer.Level = this.GetSelectionState(GlobalContext);
   				this.StateSerializer.Handle = this.GetCurrentColor(GlobalContext) & 4294967295L;
   				this.PaintRows(GlobalContext);
   			}
   		}
   	}
   	
   	public virtual bool SetColumnSelected(short column, bool enable, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	public virtual bool IsColumnSelected(short column, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	public virtual bool SetFrameVisibleRows(short value, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	public virtual bool ContainsPointInCell(short column, short row, VisuPoint point, IGlobalContext GlobalContext)
   	{
   		point = (VisuPoint)point.__getDeepCopy(GlobalContext);
   		bool result = false;
   		return result;
   	}
   	
   	/// <summary>
   	/// Finds the column under transformedPoint.X, starting at FirstVisibleColumn, and then, if that
   	/// column has a column style, the view row containing point. On failure column and row hold the
   	/// last value tested (column equals the column count when no column matched), and
   	/// HandleInputInternal still uses them.
   	/// </summary>
   	public virtual bool TryFindSelectableCell(VisuPoint point, VisuPoint transformedPoint, ShortWrapper column, ShortWrapper row, __GenericWrapper cell, IGlobalContext GlobalContext)
   	{
   		point = (VisuPoint)point.__getDeepCopy(GlobalContext);
   		transformedPoint = (VisuPoint)transformedPoint.__getDeepCopy(GlobalContext);
   		bool result = false;
   		bool found = false;
   		short visibleCount = 0;
   		short rowLimit = 0;
   		found = false;
   		column.value = this.ViewPosition.FirstVisibleColumn;
   		row.value = 0;
   		visibleCount = this.GetVisibleRowCount(GlobalContext);
   		while (!found && column.value < visibleCount) {
   			if (this.IsRowSelectable(column.value, transformedPoint.X, GlobalContext)) {
   				found = true;
   			} else {
   				column.value = (short)(column.value + 1);
   			}
   		}
   		if (found && this.HasColumnStyle(column.value, GlobalContext)) {
   			found = false;
   			rowLimit = this.GetColumnCount(column.value, GlobalContext);
   			// The row search covers the visible rows plus one, limited by the column's last row.
   			// Example: 20 rows, FirstVisibleRow 10 and VisibleRowCount 5 give min(19, 15) - 10 + 1
   			// = 6 view rows; with 12 rows the result is min(11, 15) - 10 + 1 = 2.
   			rowLimit = (short)(System.Math.Min((short)(rowLimit - 1), (short)(this.ViewPosition.FirstVisibleRow + this.VisibleRowCount)) - this.ViewPosition.FirstVisibleRow + 1);
   			while (!found && row.value < rowLimit) {
   				if (this.ContainsPointInCell(column.value, row.value, point, GlobalContext)) {
   					found = true;
   					cell.value = this.GetElementAt(column.value, row.value, GlobalContext);
   				} else {
   					row.value = (short)(row.value + 1);
   				}
   			}
   		}
   		result = found;
   		return result;
   	}
   	
   	/// <summary>
   	/// Draws the element's edge lines. The background pass (foreground false) fills ClientArea and
   	/// draws light lines on the top and left edges. The foreground pass draws dark lines on the
   	/// right and bottom edges with FrameColor lines one pixel inside them. Both passes then draw
   	/// LineColor lines one pixel inside the top and left edges. In DisplayMode 8 each pass returns
   	/// before its edge lines, so only the fill is drawn.
   	/// </summary>
   	public virtual bool PaintGrid(bool foreground, IGlobalContext GlobalContext)
   	{
   		__GlobalContext context = (__GlobalContext)GlobalContext;
   		bool result = false;
   		VisuElement painter = null;
   		LineDrawer lineDrawer = new LineDrawer(GlobalContext);
   		painter = this.ClientData.GlobalData.DrawingContext;
   		if (foreground) {
   			if (this.DisplayMode == 8) {
   				return result;
   			}
   			lineDrawer.DrawVerticalBar(painter, this.ClientData, this.ClientArea.Entries[(int)context.Visuelembase.Elements.RightIndex].X, this.ClientArea.Entries[(int)context.Visuelembase.Elements.RightIndex].Y, this.ClientArea.Entries[(int)context.Visuelembase.Elements.TopIndex].Y, this.ShadowDarkColor, GlobalContext);
   			lineDrawer.DrawHorizontalBar(painter, this.ClientData, this.ClientArea.Entries[(int)context.Visuelembase.Elements.BottomIndex].Y, this.ClientArea.Entries[(int)context.Visuelembase.Elements.BottomIndex].X, this.ClientArea.Entries[(int)context.Visuelembase.Elements.TopIndex].X, this.ShadowDarkColor, GlobalContext);
   			lineDrawer.DrawVerticalBar(painter, this.ClientData, (short)(this.ClientArea.Entries[(int)context.Visuelembase.Elements.RightIndex].X - 1), (short)(this.ClientArea.Entries[(int)context.Visuelembase.Elements.RightIndex].Y + 1), (short)(this.ClientArea.Entries[(int)context.Visuelembase.Elements.TopIndex].Y - 1), this.FrameColor, GlobalContext);
   			lineDrawer.DrawHorizontalBar(painter, this.ClientData, (short)(this.ClientArea.Entries[(int)context.Visuelembase.Elements.BottomIndex].Y - 1), (short)(this.ClientArea.Entries[(int)context.Visuelembase.Elements.BottomIndex].X + 1), this.ClientArea.Entries[(int)context.Visuelembase.Elements.TopIndex].X, this.FrameColor, GlobalContext);
   		} else {
   			painter.DrawEllipse(this.ClientArea, 0, this.FrameState, this.FrameStyle, true, this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
   			if (this.DisplayMode == 8) {
   				return result;
   			}
   			lineDrawer.DrawHorizontalBar(painter, this.ClientData, this.ClientArea.Entries[(int)context.Visuelembase.Elements.LeftIndex].Y, this.ClientArea.Entries[(int)context.Visuelembase.Elements.LeftIndex].X, this.ClientArea.Entries[(int)context.Visuelembase.Elements.RightIndex].X, this.ShadowLightColor, GlobalContext);
   			lineDrawer.DrawVerticalBar(painter, this.ClientData, this.ClientArea.Entries[(int)context.Visuelembase.Elements.LeftIndex].X, this.ClientArea.Entries[(int)context.Visuelembase.Elements.LeftIndex].Y, this.ClientArea.Entries[(int)context.Visuelembase.Elements.BottomIndex].Y, this.ShadowLightColor, GlobalContext);
   		}
   		lineDrawer.DrawHorizontalBar(painter, this.ClientData, (short)(this.ClientArea.Entries[(int)context.Visuelembase.Elements.LeftIndex].Y + 1), (short)(this.ClientArea.Entries[(int)context.Visuelembase.Elements.LeftIndex].X + 1), (short)(this.ClientArea.Entries[(int)context.Visuelembase.Elements.RightIndex].X - 1), this.LineColor, GlobalContext);
   		lineDrawer.DrawVerticalBar(painter, this.ClientData, (short)(this.ClientArea.Entries[(int)context.Visuelembase.Elements.LeftIndex].X + 1), (short)(this.ClientArea.Entries[(int)context.Visuelembase.Elements.LeftIndex].Y + 1), (short)(this.ClientArea.Entries[(int)context.Visuelembase.Elements.BottomIndex].Y - 1), this.LineColor, GlobalContext);
   		return result;
   	}
   	
   	/// <summary>
   	/// Stores the absolute column FirstVisibleColumn + column with selected as its flag, and
   	/// notifies with the column shifted by GetSelectedRowOffset.
   	/// </summary>
   	public virtual void SelectRow(bool selected, short column, IGlobalContext GlobalContext)
   	{
   		short offset = 0;
   		this.ViewPosition.RowCount = (short)(this.ViewPosition.FirstVisibleColumn + column);
   		this.ViewPosition.IsLocked = selected;
   		offset = this.GetSelectedRowOffset(0, GlobalContext);
   		this.NotifyRowChanged((short)(offset + this.ViewPosition.RowCount), GlobalContext);
   		this.SetHeaderVisible(this.ViewPosition.IsLocked, GlobalContext);
   	}
   	
   	/// <summary>
   	/// Paints the scroll bars: the corner square in CornerColor when both show, then each visible
   	/// bar followed by a LineColor separator, across the top of the vertical bar and up the left
   	/// end of the horizontal bar. Pixel alignment is off while the bars paint and is turned back on
   	/// only if it was on before.
   	/// </summary>
   	public virtual bool PaintSelection(long paintFlags, IGlobalContext GlobalContext)
   	{
   		__GlobalContext context = (__GlobalContext)GlobalContext;
   		bool result = false;
   		ColorsStruct colors = new ColorsStruct(GlobalContext);
   		ElementLookStruct look = new ElementLookStruct(GlobalContext);
   		LineDrawer lineDrawer = new LineDrawer(GlobalContext);
   		VisuPoint start = new VisuPoint(GlobalContext);
   		VisuPoint end = new VisuPoint(GlobalContext);
   		bool pixelAligned = false;
   		if (this.HorizontalScrollVisible && this.VerticalScrollVisible) {
   			colors.Background = this.CornerColor & 4294967295L;
   			colors.Foreground = this.CornerColor & 4294967295L;
   			this.ClientData.GlobalData.DrawingContext.DrawEllipse(this.PendingRect, 0, look, colors, true, this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
   		}
   		pixelAligned = this.ClientData.GlobalData.DrawingContext.GetPixelAlignment(GlobalContext);
   		if (pixelAligned) {
   			this.ClientData.GlobalData.DrawingContext.SetPixelAlignment(false, GlobalContext);
   		}
   		if (this.VerticalScrollVisible) {
   			this.VerticalScrollBar.Paint(paintFlags, GlobalContext);
   			colors.Foreground = this.LineColor & 4294967295L;
   			start = (VisuPoint)this.ClientArea.Entries[(int)context.Visuelembase.Elements.RightIndex].__getDeepCopy(GlobalContext);
   			end = (VisuPoint)this.ClientArea.Entries[(int)context.Visuelembase.Elements.RightIndex].__getDeepCopy(GlobalContext);
   			start.X = (short)(start.X - this.ScrollBarWidth);
   			start.Y = (short)(start.Y + 1);
   			end.Y = (short)(end.Y + 1);
   			lineDrawer.DrawLine(start, end, colors, look, this.ClientData.GlobalData.DrawingContext, this.ClientData, GlobalContext);
   		}
   		if (this.HorizontalScrollVisible) {
   			this.HorizontalScrollBar.Paint(paintFlags, GlobalContext);
   			colors.Foreground = this.LineColor & 4294967295L;
   			start = (VisuPoint)this.ClientArea.Entries[(int)context.Visuelembase.Elements.BottomIndex].__getDeepCopy(GlobalContext);
   			end = (VisuPoint)this.ClientArea.Entries[(int)context.Visuelembase.Elements.BottomIndex].__getDeepCopy(GlobalContext);
   			end.Y = (short)(end.Y - this.ScrollBarWidth);
   			start.X = (short)(start.X + 1);
   			end.X = (short)(end.X + 1);
   			lineDrawer.DrawLine(start, end, colors, look, this.ClientData.GlobalData.DrawingContext, this.ClientData, GlobalContext);
   		}
   		if (pixelAligned) {
   			this.ClientData.GlobalData.DrawingContext.SetPixelAlignment(true, GlobalContext);
   		}
   		return result;
   	}
   	
   	public virtual bool IsRowSelectable(short column, short x, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	/// <summary>
   	/// Lets LastState release its input with force, clears FocusIndex and returns a registered
   	/// client slot to the pool.
   	/// </summary>
   	public virtual bool ReleaseClientData(bool force, IGlobalContext GlobalContext)
   	{
   		__GlobalContext context = (__GlobalContext)GlobalContext;
   		bool result = false;
   		this.LastState.TryHandleInput(force, GlobalContext);
   		this.FocusIndex = -1;
   		if (!(this.ClientDataIndex == -1)) {
   			context.Visuelembase.Clients.Pool.ReleaseSlot(this.ClientDataIndex, GlobalContext);
   			this.ClientDataIndex = 0;
   		}
   		return result;
   	}
   	
   	/// <summary>
   	/// Shows the vertical bar when all rows plus a header row need more height than ClientArea
   	/// minus a visible horizontal bar. Example: 12 rows plus a header at 20 pixels need 260 against
   	/// 200 - 20 = 180, so the bar shows. The product is computed in int, so it does not wrap.
   	/// </summary>
   	public virtual bool UpdateVerticalScroll(IGlobalContext GlobalContext)
   	{
   		__GlobalContext context = (__GlobalContext)GlobalContext;
   		bool result = false;
   		short rows = 0;
   		short availableHeight = 0;
   		if (!this.IsEnabled(GlobalContext)) {
   			rows = 0;
   		} else {
   			rows = this.GetColumnCount(0, GlobalContext);
   		}
   		if (this.HasHeaderRow(GlobalContext)) {
   			rows++;
   		}
   		availableHeight = (short)(this.ClientArea.Entries[(int)context.Visuelembase.Elements.BottomIndex].Y - this.ClientArea.Entries[(int)context.Visuelembase.Elements.LeftIndex].Y);
   		if (this.HorizontalScrollVisible) {
   			availableHeight -= this.ScrollBarWidth;
   		}
   		this.VerticalScrollVisible = rows * this.RowHeight > availableHeight;
   		this.VerticalScrollBar.SetVisible(this.VerticalScrollVisible, GlobalContext);
   		return result;
   	}
   	
   	public virtual bool SetCellLayout(short column, ValueElement valueElement, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	/// <summary>
   	/// Replaces the first occurrence of search in source using the IEC 61131-3 string functions,
   	/// whose positions start at 1 with 0 meaning not found; without a match source is returned as
   	/// is. Example: "abcde" with search "cd" and replacement "X": FIND gives 3, LEN gives 2, and
   	/// REPLACE yields "abXe".
   	/// </summary>
   	public virtual __IecString ReplaceText(__IecString source, __IecString search, __IecString replacement, IGlobalContext GlobalContext)
   	{
   		source = source.__getDeepCopy();
   		search = search.__getDeepCopy();
   		replacement = replacement.__getDeepCopy();
   		__IecString result = new __IecString();
   		short length = 0;
   		short position = 0;
   		position = __IecString.__FIND(source, search);
   		if (position == 0) {
   			result.__MOVE(source);
   		} else {
   			length = __IecString.__LEN(search);
   			result.__MOVE(__IecString.__REPLACE(source, replacement, (int)length, (int)position));
   		}
   		return result;
   	}
   	
   	public virtual void InitializeColumn(short column, IVisualisationIEC visualisation, long backColor, long selectedColor, long focusColor, long textColor, bool styled, IGlobalContext GlobalContext)
   	{
   	}
   	
   	public virtual bool SetFrameLook(ElementLookStruct look, IGlobalContext GlobalContext)
   	{
   		look = (ElementLookStruct)look.__getDeepCopy(GlobalContext);
   		bool result = false;
   		return result;
   	}
   	
   	public virtual IVisualElementIEC GetElementAt(short column, short row, IGlobalContext GlobalContext)
   	{
   		IVisualElementIEC result = null;
   		return result;
   	}
   	
   	/// <summary>
   	/// Folds everything apart from cell values that changes the element's appearance into one
   	/// 32-bit value: the renderer checksums, each scroll bar whose effectiveState.IsVisible is
   	/// false, the selection fields when GetSelectionState is non-zero, and VisibleRowLimit.
   	/// RebuildChecksumCache compares it with the stored value to decide on a full repaint.
   	/// </summary>
   	public virtual long ComputeChecksum(IGlobalContext GlobalContext)
   	{
   		__GlobalContext context = (__GlobalContext)GlobalContext;
   		long checksum = 0L;
   		long unusedValue = 0L;
   		short unusedRow = 0;
   		short unusedColumn = 0;
   		if (!((object)this.LeftRenderer == context.Visuelembase.Elements.Null)) {
   			checksum = context.Visuelembase.VisuFctAddChecksum(checksum, this.LeftRenderer.Checksum(GlobalContext), GlobalContext) & 4294967295L;
   		}
   		if (!((object)this.RightRenderer == context.Visuelembase.Elements.Null)) {
   			checksum = context.Visuelembase.VisuFctAddChecksum(checksum, this.RightRenderer.Checksum(GlobalContext), GlobalContext) & 4294967295L;
   		}
   		if (!((object)this.StateRenderer == context.Visuelembase.Elements.Null)) {
   			checksum = context.Visuelembase.VisuFctAddChecksum(checksum, this.StateRenderer.GetChecksum(GlobalContext), GlobalContext) & 4294967295L;
   		}
   		if (!((object)this.LabelElement == context.Visuelembase.Elements.Null)) {
   			checksum = context.Visuelembase.VisuFctAddChecksum(checksum, this.LabelElement.GetChecksum(GlobalContext), GlobalContext) & 4294967295L;
   		}
   		if (!this.VerticalScrollBar.effectiveState.IsVisible) {
   			checksum = context.Visuelembase.VisuFctAddChecksum(checksum, this.VerticalScrollBar.ComputeChecksum(GlobalContext), GlobalContext) & 4294967295L;
   		}
   		if (!this.HorizontalScrollBar.effectiveState.IsVisible) {
   			checksum = context.Visuelembase.VisuFctAddChecksum(checksum, this.HorizontalScrollBar.ComputeChecksum(GlobalContext), GlobalContext) & 4294967295L;
   		}
   		if (this.GetSelectionState(GlobalContext) != 0) {
   			checksum = context.Visuelembase.VisuFctAddChecksum(checksum, __ConversionFunctions.INT_TO_UDINT(this.ViewPosition.ColumnCount), GlobalContext) & 4294967295L;
   			checksum = context.Visuelembase.VisuFctAddChecksum(checksum, __ConversionFunctions.INT_TO_UDINT(this.ViewPosition.RowCount), GlobalContext) & 4294967295L;
   			checksum = context.Visuelembase.VisuFctAddChecksum(checksum, __ConversionFunctions.BOOL_TO_UDINT(this.ViewPosition.IsLocked), GlobalContext) & 4294967295L;
   			checksum = context.Visuelembase.VisuFctAddChecksum(checksum, __ConversionFunctions.BOOL_TO_UDINT(this.ViewPosition.IsDirty), GlobalContext) & 4294967295L;
   		}
   		checksum = context.Visuelembase.VisuFctAddChecksum(checksum, __ConversionFunctions.INT_TO_UDINT(this.VisibleRowLimit), GlobalContext) & 4294967295L;
   		return checksum;
   	}
   	
   	/// <summary>
   	/// Invalidates a whole row. The rectangle runs from the left edge of cell 0 to the cell at
   	/// LastRowIndex and is enlarged by Extra3 while a cell is selected.
   	/// </summary>
   	public virtual void ScrollRowLeft(short row, IGlobalContext GlobalContext)
   	{
   		__GlobalContext context = (__GlobalContext)GlobalContext;
   		VisuRectangle rowRect = new VisuRectangle(GlobalContext);
   		short left = 0;
   		rowRect = this.GetCell(0, row, GlobalContext);
   		left = rowRect.TopLeft.X;
   		rowRect = this.GetCell(this.LastRowIndex, row, GlobalContext);
   		rowRect.TopLeft.X = left;
   		if (this.HasSelectedCell(GlobalContext)) {
   			context.Visuelembase.InflateBox(rowRect, context.Visuelemswincontrols.AckSettings.Extra3, GlobalContext);
   		}
   		rowRect = this.ClientData.GlobalData.DrawingContext.CloneRegion(rowRect, GlobalContext);
   		this.InvalidateRow(rowRect, row, GlobalContext);
   	}
   	
   	public virtual bool SetFrameOffset(short width, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	public virtual bool UpdateColumn(short column, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	public virtual bool SetFrameColumnLimit(short limit, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	public virtual bool PaintColumn(short column, long paintFlags, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	public virtual bool IsRowVisible(short column, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		result = true;
   		return result;
   	}
   	
   	public virtual bool InitializeFrame(IVisualisationIEC visualisation, long backColor, long selectedColor, long focusColor, long textColor, bool styled, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	public virtual bool SetColumnState(short column, short state, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	/// <summary>
   	/// Replaces the first IndexBracketSuffix in text with the external row number followed by "]".
   	/// Example: row 2 with RowOffset 10 inserts "12]".
   	/// </summary>
   	public virtual __IecString FormatRowLabel(__IecString text, short row, IGlobalContext GlobalContext)
   	{
   		text = text.__getDeepCopy();
   		__IecString result = new __IecString();
   		__IecString search = new __IecString();
   		__IecString replacement = new __IecString();
   		search.__MOVE(__GlobalContext.IndexBracketSuffix);
   		replacement.__MOVE(__IecString.__CONCAT(__ConversionFunctions.INT_TO_STRING((short)(row + this.RowOffset)), "]"));
   		result.__MOVE(this.ReplaceText(text, search, replacement, GlobalContext));
   		return result;
   	}
   	
   	public virtual short GetSelectionState(IGlobalContext GlobalContext)
   	{
   		short result = 0;
   		short state = 0;
   		result = state;
   		return result;
   	}
   	
   	/// <summary>
   	/// Asks ElementCallHandler for a cell's text using CallType ghc and returns whatever the
   	/// handler leaves in SelectedText, or null when there is no handler.
   	/// </summary>
   	public virtual char[] GetCellTextFromClient(short row, short column, char[] text, IGlobalContext GlobalContext)
   	{
   		__GlobalContext context = (__GlobalContext)GlobalContext;
   		char[] result = null;
   		if (!((object)this.ElementCallHandler == context.Visuelembase.Elements.Null)) {
   			this.ElementCallData.SelectedRow = row;
   			this.ElementCallData.Column = column;
   			this.ElementCallData.SelectedText = text;
   			this.ElementCallData.CallType = context.Visuelemswincontrols.AckSettings.ghc;
   			this.ElementCallHandler.ElementCall((IVisualElementIEC)this, this.Visualisation, (object)this.ElementCallData, GlobalContext);
   			result = this.ElementCallData.SelectedText;
   		}
   		return result;
   	}
   	
   	public virtual VisuTextProperties GetCurrentDisplayStyle(IGlobalContext GlobalContext)
   	{
   		VisuTextProperties result = null;
   		VisuTextProperties style = null;
   		result = style;
   		return result;
   	}
   	
   	public virtual long GetCurrentColor(IGlobalContext GlobalContext)
   	{
   		long result = 0L;
   		long color = 0L;
   		result = color & 4294967295L;
   		return result;
   	}
   	
   	/// <summary>
   	/// Repaints the whole element for one client when its checksum differs from the value stored in
   	/// that client's ElementList slot. It invalidates ClientArea's bounds (enlarged by
   	/// FrameState.Style, and clipped when a clip region is active), stores the new checksum and
   	/// copies all current cell values into LastState.Buffer, so RebuildCellStates does not
   	/// invalidate those cells again.
   	/// </summary>
   	public virtual void RebuildChecksumCache(short clientId, bool clipped, VisuRectangle clipRect, IGlobalContext GlobalContext)
   	{
   		__GlobalContext context = (__GlobalContext)GlobalContext;
   		long checksum = 0L;
   		BindingSlot slot = null;
   		VisuRectangle updateRect = new VisuRectangle(GlobalContext);
   		short row = 0;
   		short column = 0;
   		short bufferIndex = 0;
   		checksum = this.ComputeChecksum(GlobalContext) & 4294967295L;
   		// GetUpdateRects checks clientId before calling; an index outside ElementList.Items would
   		// throw.
   		slot = this.ClientData.ElementList.Items[(int)clientId];
   		if (!(checksum == slot.Index)) {
   			updateRect = context.Visuelembase.ComputeQuadBounds(this.ClientData.GlobalData.DrawingContext.CloneShape(this.ClientArea, GlobalContext), GlobalContext);
   			context.Visuelembase.InflateBox(updateRect, this.FrameState.Style, GlobalContext);
   			if (clipped) {
   				updateRect = context.Visuelembase.IntersectRectangles(updateRect, clipRect, GlobalContext);
   			}
   			this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(updateRect, GlobalContext);
   			slot.Index = checksum & 4294967295L;
   			row = 0;
   			for (; !(row > this.LastRowIndex); row++) {
   				column = 0;
   				for (; !(column > this.ColumnCount - 1); column++) {
   					bufferIndex = (short)(row * this.ColumnCount + column);
   					this.LastState.Buffer[(int)bufferIndex] = this.GetCellValueLong(row, column, GlobalContext) & 4294967295L;
   				}
   			}
   		}
   	}
   	
   	public virtual bool SetFrameRowHeight(short length, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	public virtual bool SetFrameRowCount(short visibleRows, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	public virtual bool IsMultiSelect(IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		bool multiSelect = false;
   		result = multiSelect;
   		return result;
   	}
   	
   	public virtual short GetLastColumn(IGlobalContext GlobalContext)
   	{
   		short result = 0;
   		return result;
   	}
   	
   	/// <summary>
   	/// Works out how many rows fit and sets the vertical bar's range, step binding and scale.
   	/// Example: height 180 minus a header row of 20 and a horizontal bar of 20 leaves 140, so
   	/// exactly 7 rows fit. With 12 rows, VisibleRowCount is 7, ColumnCount 8 (one more for the rows
   	/// below), the bar's maximum 5 and its scale 7 / 12. A height of 190 leaves 150, still 7 rows,
   	/// and sets HasPartialRow.
   	/// </summary>
   	public virtual bool UpdateScrollbarLayout(IGlobalContext GlobalContext)
   	{
   		__GlobalContext context = (__GlobalContext)GlobalContext;
   		bool result = false;
   		short availableHeight = 0;
   		short fittingRows = 0;
   		short totalRows = 0;
   		short unusedValue = 0;
   		if (this.RowHeight == 0) {
   			this.RowHeight = 1;
   		}
   		availableHeight = (short)(this.ClientArea.Entries[(int)context.Visuelembase.Elements.BottomIndex].Y - this.ClientArea.Entries[(int)context.Visuelembase.Elements.LeftIndex].Y);
   		if (this.HasHeaderRow(GlobalContext)) {
   			availableHeight -= this.RowHeight;
   		}
   		if (this.HorizontalScrollVisible) {
   			availableHeight -= this.ScrollBarWidth;
   		}
   		fittingRows = (short)(availableHeight / this.RowHeight);
   		this.HasPartialRow = !(availableHeight % this.RowHeight == 0);
   		if (!this.IsEnabled(GlobalContext)) {
   			totalRows = 0;
   		} else {
   			totalRows = this.GetColumnCount(0, GlobalContext);
   		}
   		this.VisibleRowCount = System.Math.Min(fittingRows, totalRows);
   		// ColumnCount is also the stride of the cell buffer, so changing it here affects
   		// RebuildCellStates and RebuildChecksumCache.
   		this.ColumnCount = this.VisibleRowCount;
   		if (fittingRows < totalRows) {
   			this.ColumnCount++;
   		}
   		this.VerticalScrollBar.maximumValue = (float)(float)(totalRows - this.VisibleRowCount);
   		this.VisibleRowsVariable.SetVariable("m_icountvisiblerows", this, GlobalContext);
   		this.VisibleRowsVariable.Counter = __ConversionFunctions.INT_TO_DWORD(1) & 4294967295L;
   		this.VisibleRowsVariable.SetEnabled(true, GlobalContext);
   		this.VerticalScrollBar.stepBinding = this.VisibleRowsVariable;
   		// With no rows the previous scale factor is kept.
   		if (totalRows != 0) {
   			this.VerticalScrollBar.SetScaleFactor((float)((float)this.VisibleRowCount / (float)totalRows), GlobalContext);
   		}
   		return result;
   	}
   	
   	public virtual bool SetColumnEnabled(short column, bool flag, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	/// <summary>
   	/// Sets LastRowIndex to the last of the leading indices for which IsColumnVisible is true,
   	/// stopping at the first false. If index 0 is not visible or RowCount is 0, LastRowIndex keeps
   	/// its previous value.
   	/// </summary>
   	public virtual void FindVisibleRows(IGlobalContext GlobalContext)
   	{
   		short index = 0;
   		bool done = false;
   		while (index < this.RowCount && !done) {
   			if (this.IsColumnVisible(index, GlobalContext)) {
   				this.LastRowIndex = index;
   			} else {
   				done = true;
   			}
   			index++;
   		}
   	}
   	
   	public virtual void ScrollRowRight(VisuRectangle rect, short column, IGlobalContext GlobalContext)
   	{
   		this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
   	}
   	
   	public virtual bool IsCellSelected(short column, short row, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	public virtual bool SetCellArea(ElementStateArrayStruct area, short firstColumn, short firstRow, IGlobalContext GlobalContext)
   	{
   		area = (ElementStateArrayStruct)area.__getDeepCopy(GlobalContext);
   		bool result = false;
   		return result;
   	}
   	
   	public virtual bool SetColumnVisible(short column, bool visible, IGlobalContext GlobalContext)
   	{
   		bool result = false;
   		return result;
   	}
   	
   	public virtual short GetStartIndex(IGlobalContext GlobalContext)
   	{
   		short result = 0;
   		short start = 0;
   		result = start;
   		return result;
   	}
   	
   	/// <summary>
   	/// Sets the element up when it is attached to a visualisation, in an order that matters:
   	/// DisplayMode before InitColors; colours before the background fill, frame and column setup;
   	/// the handler's Option2 call before MaxColumnCount is read; and scroll-bar setup before
   	/// RecalculateLayout, which runs only once Bounds is non-empty.
   	/// </summary>
   	public virtual bool Initialize(IVisualisationIEC visualisation, IGlobalContext GlobalContext)
   	{
   		__GlobalContext context = (__GlobalContext)GlobalContext;
   		bool result = false;
   		short column = 0;
   		this.Visualisation = visualisation;
   		this.DisplayMode = context.Visuelembase.GetStyleIndex(GlobalContext);
   		this.InitColors(GlobalContext);
   		// A client slot index of 0 is assigned directly when none is held.
   		if (this.ClientDataIndex == -1) {
   			this.ClientDataIndex = 0;
   			if (this.ClientDataIndex == -1) {
   				context.Visuelembase.WriteVarLog(new __IecString(72, "Visu.VisuFbElemTable.Initialize Registering clientspecific data failed 3"), context.Cmplog.LogCategories.FlagError, GlobalContext);
   			}
   		}
   		this.RowCount = this.GetRowCount(GlobalContext);
   		// Without a handler, an unset RowCountLimit becomes the row count.
   		if ((object)this.ElementCallHandler == context.Visuelembase.Elements.Null && this.RowCountLimit == 0) {
   			this.RowCountLimit = this.RowCount;
   		}
   		this.ApplyRowCount(this.RowCountLimit, GlobalContext);
   		this.BackgroundFill.Background = this.BackColor & 4294967295L;
   		if (!((object)this.ElementCallHandler == context.Visuelembase.Elements.Null)) {
   			this.ElementCallData.CallType = context.Visuelemswincontrols.AckSettings.Option2;
   			this.ElementCallHandler.ElementCall((IVisualElementIEC)this, this.Visualisation, (object)this.ElementCallData, GlobalContext);
   			if (this.GetRowCount(GlobalContext) > 0) {
   				this.MaxColumnCount = this.GetColumnCount(0, GlobalContext);
   				if (this.HasPageFrame(GlobalContext)) {
   					this.SetFrameColumnLimit(this.MaxColumnCount, GlobalContext);
   				}
   			}
   			if (this.HasPageFrame(GlobalContext)) {
   				this.ApplyFocusLayout(true, GlobalContext);
   			}
   			if (context.Visuelembase.Clients.IsEnabled) {
   				this.LastState.Initialize(GlobalContext);
   			}
   		}
   		if (this.HasPageFrame(GlobalContext)) {
   			this.SetFrameRowOffset(this.RowOffset, GlobalContext);
   			this.SetFrameOffset(this.GetFrameOffset(GlobalContext), GlobalContext);
   		}
   		this.VerticalScrollBar.Initialize(visualisation, GlobalContext);
   		this.HorizontalScrollBar.Initialize(visualisation, GlobalContext);
   		// Bar orientation settings: the vertical bar gets StartIndex 1 and StepCount 0, the
   		// horizontal bar StartIndex and EndIndex 0.
   		this.VerticalScrollBar.orientation.StartIndex = 1;
   		this.VerticalScrollBar.orientation.StepCount = 0;
   		this.HorizontalScrollBar.orientation.StartIndex = 0;
   		this.HorizontalScrollBar.orientation.EndIndex = 0;
   		// The bars follow the scroll offsets through these variables; SetClientData later binds
   		// them by name to ViewPosition's fields.
   		this.FirstRowVariable.SetEnabled(true, GlobalContext);
   		this.VerticalScrollBar.positionBinding = this.FirstRowVariable;
   		this.FirstColumnVariable.SetEnabled(true, GlobalContext);
   		this.HorizontalScrollBar.positionBinding = this.FirstColumnVariable;
   		this.FirstRowVariable.Counter = __ConversionFunctions.INT_TO_DWORD(1) & 4294967295L;
   		this.FirstColumnVariable.Counter = __ConversionFunctions.INT_TO_DWORD(1) & 4294967295L;
   		// In DisplayMode 8 the frame and the columns get the style colours from InitColors;
   		// otherwise they get BackColor with fixed colour values and styled set to false.
   		if (this.HasPageFrame(GlobalContext)) {
   			if (this.DisplayMode == 8) {
   				this.InitializeFrame(visualisation, this.BackColor, this.SelectedColor, this.FocusColor, this.TextColor, true, GlobalContext);
   			} else {
   				this.InitializeFrame(visualisation, this.BackColor, 4278190080L, 4294967295L, 4294967295L, false, GlobalContext);
   			}
   		}
   		if (this.IsEnabled(GlobalContext)) {
   			column = 0;
   			for (; !(column > this.RowCount - 1); column++) {
   				if (this.DisplayMode == 8) {
   					this.InitializeColumn(column, visualisation, this.BackColor, this.SelectedColor, this.FocusColor, this.TextColor, true, GlobalContext);
   				} else {
   					this.InitializeColumn(column, visualisation, this.BackColor, 4278190080L, 4294967295L, 4294967295L, false, GlobalContext);
   				}
   				this.SetCellLayout(column, this.StateSerializer, GlobalContext);
   				this.SetCellIndex(column, column, GlobalContext);
   				// A column whose count is below GetRowCountForValue receives its own count as its
   				// state.
   				if (this.GetColumnCount(column, GlobalContext) < this.GetRowCountForValue(column, GlobalContext)) {
   					this.SetColumnState(column, this.GetColumnCount(column, GlobalContext), GlobalContext);
   				}
   				this.ClearColumnFlag(column, this.HasRowHeader(GlobalContext), GlobalContext);
   			}
   		}
   		ShortWrapper rowCountWrapper = new ShortWrapper();
   		rowCountWrapper.value = this.ViewPosition.RowCount;
   		this.StateSerializer.SetValueA(rowCountWrapper, GlobalContext);
   		this.ViewPosition.RowCount = rowCountWrapper.value;
   		ShortWrapper columnCountWrapper = new ShortWrapper();
   		columnCountWrapper.value = this.ViewPosition.ColumnCount;
   		this.StateSerializer.SetValueB(columnCountWrapper, GlobalContext);
   		this.ViewPosition.ColumnCount = columnCountWrapper.value;
   		BoolWrapper lockedWrapper = new BoolWrapper();
   		lockedWrapper.value = this.ViewPosition.IsLocked;
   		this.StateSerializer.SetLatch(lockedWrapper, GlobalContext);
   		this.ViewPosition.IsLocked = lockedWrapper.value;
   		BoolWrapper dirtyWrapper = new BoolWrapper();
   		dirtyWrapper.value = this.ViewPosition.IsDirty;
   		this.StateSerializer.SetLocked(dirtyWrapper, GlobalContext);
   		this.ViewPosition.IsDirty = dirtyWrapper.value;
   		this.StateSerializer.IsEnabled = this.HasSelectedCell(GlobalContext);
   		this.StateSerializer.Level = this.GetSelectionState(GlobalContext);
   		this.StateSerializer.Handle = this.GetCurrentColor(GlobalContext) & 4294967295L;
   		// A zero-sized element skips layout here; a later Slot10 request to ElementInfo runs
   		// RecalculateLayout.
   		if (this.Bounds.Height != 0 && this.Bounds.Width != 0) {
   			this.RecalculateLayout(GlobalContext);
   		}
   		return result;
   	}
   	
   	public virtual VisuFbInput GetFrameInput(IGlobalContext GlobalContext)
   	{
   		VisuFbInput result = null;
   		return result;
   	}
   	
   	public virtual bool ApplyColumnStyle(short column, ElementStateArrayStruct area, IGlobalContext GlobalContext)
   	{
   		area = (ElementStateArrayStruct)area.__getDeepCopy(GlobalContext);
   		bool result = false;
   		return result;
   	}
   	
   	public virtual short GetColumnAlign(short column, IGlobalContext GlobalContext)
   	{
   		short result = 0;
   		return result;
   	}
   	
   	public virtual VisuRectangle GetFrameRect(IGlobalContext GlobalContext)
   	{
   		VisuRectangle result = new VisuRectangle(GlobalContext);
   		return result;
   	}
   	
   	public virtual System.Boolean HasColumnStyle(System.Int16 column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Int16 GetFrameOffset(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Int16 result = ((System.Int16) 0);
   		System.Int16 offset = ((System.Int16) 0);
   		result = ((System.Int16) offset);
   		return result;
   	}
   	
   	public virtual System.Boolean RefreshFrame(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	/// <summary>
   	/// Invalidates cell values, the selection and the anchor both at the previous first visible row
   	/// (LastState.Depth) and at the current one. It then invalidates the vertical bar and the
   	/// frame, and finally the strip below the last full row when the view starts or stops ending
   	/// exactly at the last row.
   	/// </summary>
   	public virtual void UpdateSelectionOutline(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
   		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle cellRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
   		System.Int16 columnTotal = ((System.Int16) 0);
   		System.Int16 unusedRow = ((System.Int16) 0);
   		System.Int16 unusedColumn = ((System.Int16) 0);
   		this.RebuildCellStates (GlobalContext);
   		if (this.GetSelectionState (GlobalContext) == ((System.Int16) 1)) {
   			if (this.ViewPosition.IsLocked != false && this.ViewPosition.IsDirty != false) {
   				this.MarkCellChanged (((System.Int16) (this.ViewPosition.ColumnCount - this.LastState.Depth)), ((System.Int16) (this.ViewPosition.RowCount - this.ViewPosition.FirstVisibleColumn)), GlobalContext);
   				this.MarkCellChanged (((System.Int16) (this.ViewPosition.ColumnCount - this.ViewPosition.FirstVisibleRow)), ((System.Int16) (this.ViewPosition.RowCount - this.ViewPosition.FirstVisibleColumn)), GlobalContext);
   			}
   		}
    else {if (this.GetSelectionState (GlobalContext) == ((System.Int16) 3)) {
   		}
    else {if (this.GetSelectionState (GlobalContext) == ((System.Int16) 2) || this.GetSelectionState (GlobalContext) == ((System.Int16) 4)) {
   			if (this.ViewPosition.IsDirty != false) {
   				this.ScrollRowLeft (((System.Int16) (this.ViewPosition.ColumnCount - this.LastState.Depth)), GlobalContext);
   				this.ScrollRowLeft (((System.Int16) (this.ViewPosition.ColumnCount - this.ViewPosition.FirstVisibleRow)), GlobalContext);
   			}
   		}
    else {
   		}}}
   		cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.GetCell (((System.Int16) (this.AnchorColumn + this.ViewPosition.FirstVisibleColumn)), ((System.Int16) (this.AnchorRow - this.LastState.Depth)), GlobalContext);
   		context.Visuelembase.InflateBox (cellRect, context.Visuelemswincontrols.AckSettings.Extra4, GlobalContext);
   		cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.ClientData.GlobalData.DrawingContext.CloneRegion (cellRect, GlobalContext);
   		this.InvalidateCell (cellRect, ((System.Int16) (this.AnchorColumn + this.ViewPosition.FirstVisibleColumn)), ((System.Int16) (this.AnchorRow - this.LastState.Depth)), GlobalContext);
   		cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.GetCell (((System.Int16) (this.AnchorColumn + this.ViewPosition.FirstVisibleColumn)), ((System.Int16) (this.AnchorRow - this.ViewPosition.FirstVisibleRow)), GlobalContext);
   		context.Visuelembase.InflateBox (cellRect, context.Visuelemswincontrols.AckSettings.Extra4, GlobalContext);
   		cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.ClientData.GlobalData.DrawingContext.CloneRegion (cellRect, GlobalContext);
   		this.InvalidateCell (cellRect, ((System.Int16) (this.AnchorColumn + this.ViewPosition.FirstVisibleColumn)), ((System.Int16) (this.AnchorRow - this.ViewPosition.FirstVisibleRow)), GlobalContext);
   		// The vertical bar's area is invalidated as Phase0. Without a page frame, cellRect still
   		// holds that area and is invalidated again as Phase1.
   		cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.VerticalScrollBar.GetSurroundingRect (GlobalContext);
   		cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.ClientData.GlobalData.DrawingContext.CloneRegion (cellRect, GlobalContext);
   		this.InvalidateRect (cellRect, ((System.Int16) (((System.Int32) context.Visuelemswincontrols.AckSettings.Phase0))), GlobalContext);
   		if (this.HasPageFrame (GlobalContext) != false) {
   			cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.GetFrameRect (GlobalContext);
   		}
   		this.InvalidateRect (cellRect, ((System.Int16) (((System.Int32) context.Visuelemswincontrols.AckSettings.Phase1))), GlobalContext);
   		if (this.HasPartialRow != false) {
   			columnTotal = ((System.Int16) this.GetColumnCount (((System.Int16) 0), GlobalContext));
   			if (this.ViewPosition.FirstVisibleRow + this.VisibleRowCount == columnTotal && this.LastState.Depth + this.VisibleRowCount != columnTotal || this.ViewPosition.FirstVisibleRow + this.VisibleRowCount != columnTotal && this.LastState.Depth + this.VisibleRowCount == columnTotal) {
   				cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.GetCell (((System.Int16) 0), ((System.Int16) (this.VisibleRowCount - 1)), GlobalContext);
   				cellRect.TopLeft.Y = ((System.Int16) cellRect.BottomRight.Y);
   				cellRect.BottomRight.X = ((System.Int16) this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.TopIndex)].X);
   				cellRect.BottomRight.Y = ((System.Int16) this.ClientArea.Entries[((System.Int32) context.Visuelembase.Elements.TopIndex)].Y);
   				cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) this.ClientData.GlobalData.DrawingContext.CloneRegion (cellRect, GlobalContext);
   				this.InvalidateRect (cellRect, ((System.Int16) (((System.Int32) context.Visuelemswincontrols.AckSettings.Phase2))), GlobalContext);
   			}
   		}
   	}
   	
   	public virtual System.Boolean SetHeaderVisible(System.Boolean visible, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Boolean SetLayoutFlag(System.Boolean flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		return result;
   	}
   	
   	public virtual System.Boolean IsEnabled(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
   	{
   		System.Boolean result = false;
   		System.Boolean enabled = false;
   		result = enabled;
   		return result;
   	}
   	}
   
}
