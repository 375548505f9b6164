/*
 * Renders and drives an alarm table: it reads alarm rows from the data block in ClientData3, sorts
 * them with the comparer chosen by State.Mode, paints header cells, row-number strips and alarm
 * cells, and turns mouse and key input into sorting, row selection and cell focus. Almost all data
 * exchange goes through the shared ClientData3 block. A method sets CallType, DataType or
 * AlarmMetaObjectStub, calls GetElementCall(...).ElementCall, then reads back outputs such as
 * PstData, DisplayOptions or RowId, so those fields hold whatever the most recent call left. In
 * each cycle, Update fetches, sorts and positions the rows. GetUpdateRects then compares State
 * with the snapshot in State.Style, adds only the changed areas to the update rectangles and
 * rewrites the snapshot, and OnPaint draws frame, headers, row numbers and cells. Many virtual
 * hooks here return fixed defaults (false, 0 or null), which turns off the branches gated on them
 * unless a subclass overrides them.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.ConvertedIECCode;
using System;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm
{
/// <summary>
/// Passes itself as the IAlarmElement to RowScroller and to every comparer in InitializeLayout, so
/// those helpers reach the table through the virtual members below.
/// </summary>
public class AlarmTableElement : VisualElement, IVisualElementIEC, IVisualElementIEC2, IVisuObjectBuilder, IAlarmElement, IVisuElementProvider {
/// <summary>
/// Shared request/response block for every ElementCall; it also carries AlarmDataBlock (the rows),
/// RowSpans and CountRowSpans (lines per visible row), DisplayOptions of the last queried alarm and
/// the optional StringApproxMeasurer.
/// </summary>
public AlarmTableElement2 ClientData3;
/// <summary>
/// Holds the scroll state: the first visible row (__getFirstVisibleRow), the column offset returned
/// by GetScrollOffset, and both scroll bars; window-relative row and column indices are turned into
/// absolute ones by adding these offsets.
/// </summary>
public AlarmScrollBar RowScroller;
public AlarmTableLayout ElementStyle;
/// <summary>
/// Set to 16 by __init and to 17 by Initialize; DrawText receives ElementMode == 17 as a flag,
/// DrawRows picks the safe length function in that mode, and every CharBufferString is created or
/// bound with this value.
/// </summary>
public long ElementMode;
/// <summary>
/// Persistent view state: sort Mode and IsSorted, selected alarm Title and Priority, focused cell
/// in HeaderHeight (column) and RowHeight (row), last visible row in SelectedRow, and in Style the
/// snapshot written at the end of GetUpdateRects.
/// </summary>
public AlarmTableElement3 State;
/// <summary>
/// -1 means no pool slot is held; Initialize turns -1 into 0, SetVisibility(false) returns held
/// slots to the client pool, and SetClientData attaches State to RowScroller only when this is not
/// -1.
/// </summary>
public int ClientDataSlot;
public short PendingIndex;
public int ExtraClientDataSlot;
/// <summary>
/// One comparer per column type, indexed 0 to 10; InitializeLayout fills slots 1 to 4 and 7 to 10,
/// TryHandleRowClick lets a header become the sort key only if its slot holds a comparer, and
/// Update sorts with SubElements[State.Mode].
/// </summary>
public IAlarmMetaComparer[] SubElements;
public AlarmNameComparer CaptionElement;
public LastTimestampComparer ScrollUpElement;
public ActiveTimestampComparer ScrollDownElement;
public InactiveTimestampComparer ColumnElement;
public AcknowledgeTimestampComparer SortElement;
public AlarmPriorityComparer HeaderLineElement;
public AlarmTextComparer RowHighlightElement;
public AlarmStateComparer SelectionElement;
/// <summary>
/// Its Timestamps array keeps one checksum per visible row slot; UpdateRowChecksums writes it and
/// RedrawChangedRows compares against it to find rows whose content changed.
/// </summary>
public AlarmSortState RowChecksums;
/// <summary>
/// Set by Update when a scroll bar is shown and twice the bar thickness exceeds the element's
/// height or width; OnPaint then only fills CachedRect and draws nothing else.
/// </summary>
public bool NeedsScrollbar;
/// <summary>
/// Copy of Region inset by one pixel at the top and left and two at the bottom and right; OnPaint
/// uses it as the clip area and as the fill shape in the NeedsScrollbar case.
/// </summary>
public ElementStateArrayStruct CachedRect;
/// <summary>
/// Number of row slots below the header band, computed in GetAdditionalClientDataSize; it sizes
/// RowChecksums.Timestamps and is the base of GetPageSize.
/// </summary>
public short VisibleRowCapacity;
/// <summary>
/// 201 characters; GetColumnHeaderText binds its buffer to this array with capacity TextLength
/// (200), so each default header label is written into it.
/// </summary>
public char[] TextBuffer;
/// <summary>
/// Set in HandleInput when the measurer reports that the representative characters are measured; it
/// triggers MeasureRowTextWidth to refresh State.Offset.
/// </summary>
public bool MeasurePending;
public IAlarmElement SelfElement;
/// <summary>
/// Style index fetched in InitializeLayout; the value 8 skips the frame lines in DrawSelectionFrame
/// and makes DrawColumnHeaders use the row fill as border color.
/// </summary>
public short DrawMode;
public int TextLength;
public __IecString ElementText;
public AlarmFilter HeaderInnerElement;
/// <summary>
/// Count of column entries kept by CompactRows; every per-column loop in drawing, hit testing and
/// notification runs from a start column to RowTotal - 1.
/// </summary>
public short RowTotal;
/// <summary>
/// Shared text layout from the context; its Format is the default font for cells (QueryAlarmText),
/// row numbers (DrawColumnHeaders) and GetTextProperties.
/// </summary>
public VisuTextProperties TextStyleInfo;
/// <summary>
/// Setup runs __init, so all fields exist once the constructor returns; Setup ignores its init and
/// retain flags.
/// </summary>
public AlarmTableElement(IGlobalContext GlobalContext) : base(GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
Setup(false, false, GlobalContext);
}
public override void __init(IGlobalContext GlobalContext) {
base.__init(GlobalContext);
__GlobalContext context = (__GlobalContext) GlobalContext;
ClientData3 = new AlarmTableElement2(GlobalContext);
RowScroller = new AlarmScrollBar(GlobalContext);
ElementStyle = new AlarmTableLayout(GlobalContext);
// Initialize raises this to 17; until then the DrawText flag derived from it is false.
ElementMode = (long) 16;
State = new AlarmTableElement3(GlobalContext);
// Both slots start at -1, meaning no client pool slot is held yet.
ClientDataSlot = (int)-1;
PendingIndex = (short) 0;
ExtraClientDataSlot = (int)-1;
AlarmTableElement self = this;
int[] dims = new int[1];
// Eleven slots so that column types 0 to 10 can index the array directly.
dims[0] = 11;
self.SubElements = __ArrayCopy.__CREATE_38(dims, GlobalContext);
CaptionElement = new AlarmNameComparer(GlobalContext);
ScrollUpElement = new LastTimestampComparer(GlobalContext);
ScrollDownElement = new ActiveTimestampComparer(GlobalContext);
ColumnElement = new InactiveTimestampComparer(GlobalContext);
SortElement = new AcknowledgeTimestampComparer(GlobalContext);
HeaderLineElement = new AlarmPriorityComparer(GlobalContext);
RowHighlightElement = new AlarmTextComparer(GlobalContext);
SelectionElement = new AlarmStateComparer(GlobalContext);
RowChecksums = new AlarmSortState(GlobalContext);
NeedsScrollbar = (bool) false;
CachedRect = new ElementStateArrayStruct(GlobalContext);
VisibleRowCapacity = (short) 0;
AlarmTableElement owner = this;
dims = new int[1];
// One more than TextLength (200), the capacity handed to the buffer in GetColumnHeaderText.
dims[0] = 201;
owner.TextBuffer = __ArrayCopy.__CREATE_24(dims, GlobalContext);
MeasurePending = (bool) false;
// The element refers to itself through IAlarmElement; __MOVE copies this reference from the
// source.
SelfElement = this;
DrawMode = (short) 0;
TextLength = (int) 200;
ElementText = new __IecString();
HeaderInnerElement = new AlarmFilter(GlobalContext);
RowTotal = (short) 0;
// TextStyleInfo is taken from the shared context, not created per element, so every table using
// this context reads the same object.
TextStyleInfo = context.Visuelembase.Clients.Layout;
}
/// <summary>
/// The constructor already runs __init, so __MOVE only overwrites freshly created members with
/// values from this element.
/// </summary>
public override object __getDeepCopy(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
AlarmTableElement copy;
copy = new AlarmTableElement(GlobalContext);
copy.__MOVE(this, GlobalContext);
return copy;
}
/// <summary>
/// Geometry, layout, scroll bar, comparer and filter objects are copied through __getDeepCopy;
/// State, Visualisation, ClientData, Target, TextStyleInfo and SelfElement are assigned directly,
/// so a copy's SelfElement still points at the source element.
/// </summary>
public override void __MOVE(object obj, IGlobalContext GlobalContext) {
AlarmTableElement source = (AlarmTableElement) obj;
ClientData = source.ClientData;
IsStatic = source.IsStatic;
IsVisible = source.IsVisible;
LineWidth = source.LineWidth;
Visualisation = source.Visualisation;
ElementInfoValue = source.ElementInfoValue;
Target = source.Target;
Bounds = (ElementGeometry) source.Bounds.__getDeepCopy(GlobalContext);
Region = (ElementStateArrayStruct) source.Region.__getDeepCopy(GlobalContext);
ClientData3 = (AlarmTableElement2) source.ClientData3.__getDeepCopy(GlobalContext);
RowScroller = (AlarmScrollBar) source.RowScroller.__getDeepCopy(GlobalContext);
ElementStyle = (AlarmTableLayout) source.ElementStyle.__getDeepCopy(GlobalContext);
ElementMode = source.ElementMode;
State = source.State;
ClientDataSlot = source.ClientDataSlot;
PendingIndex = source.PendingIndex;
ExtraClientDataSlot = source.ExtraClientDataSlot;
// Copies the comparer slots into the array created by __init instead of replacing that array;
// TextBuffer below is handled the same way.
__ArrayCopy.__MOVE(source.SubElements, SubElements, GlobalContext);
CaptionElement = (AlarmNameComparer) source.CaptionElement.__getDeepCopy(GlobalContext);
ScrollUpElement = (LastTimestampComparer) source.ScrollUpElement.__getDeepCopy(GlobalContext);
ScrollDownElement = (ActiveTimestampComparer) source.ScrollDownElement.__getDeepCopy(GlobalContext);
ColumnElement = (InactiveTimestampComparer) source.ColumnElement.__getDeepCopy(GlobalContext);
SortElement = (AcknowledgeTimestampComparer) source.SortElement.__getDeepCopy(GlobalContext);
HeaderLineElement = (AlarmPriorityComparer) source.HeaderLineElement.__getDeepCopy(GlobalContext);
RowHighlightElement = (AlarmTextComparer) source.RowHighlightElement.__getDeepCopy(GlobalContext);
SelectionElement = (AlarmStateComparer) source.SelectionElement.__getDeepCopy(GlobalContext);
RowChecksums = (AlarmSortState) source.RowChecksums.__getDeepCopy(GlobalContext);
NeedsScrollbar = source.NeedsScrollbar;
CachedRect = (ElementStateArrayStruct) source.CachedRect.__getDeepCopy(GlobalContext);
VisibleRowCapacity = source.VisibleRowCapacity;
__ArrayCopy.__MOVE(source.TextBuffer, TextBuffer, GlobalContext);
MeasurePending = source.MeasurePending;
SelfElement = source.SelfElement;
DrawMode = source.DrawMode;
TextLength = source.TextLength;
ElementText.__MOVE(source.ElementText);
HeaderInnerElement = (AlarmFilter) source.HeaderInnerElement.__getDeepCopy(GlobalContext);
RowTotal = source.RowTotal;
TextStyleInfo = source.TextStyleInfo;
}
/// <summary>
/// Always reinitializes every field through __init and returns false.
/// </summary>
public override bool Setup(
bool init, 
bool retain, 
IGlobalContext GlobalContext)
{
__init(GlobalContext);
bool result = false;
return result;
}
/// <summary>
/// Sorts rows low..high of the data block in place with an iterative quicksort: each pass
/// partitions the current range around the element at its low end, pushes the upper part on an
/// explicit stack and keeps working on the lower part until it has fewer than two rows, then pops
/// the next range. With State.IsSorted true a pair is swapped when the comparer returns a positive
/// value, giving ascending order; with false the order is descending.
/// </summary>
public virtual void SortAlarms(
short low, 
short high, 
IAlarmMetaComparer comparer, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
// stackDepth works out as 5 × log2(10000) / 3 ≈ 5 × 13.29 / 3 ≈ 22.1, which converts to 22.
float maxCount = (float) 10000;
short stackDepth = __ConversionFunctions.REAL_TO_INT((float) ((float) ((float) ((float) 5 * ((float) global::System.Math.Log10(maxCount) / (float) global::System.Math.Log10(2)))
/ (float) 3)));
short left = (short) 0;
short right = (short) 0;
short top = (short) 0;
bool done = (bool) false;
bool fromRight = (bool) false;
short[][] stack;
bool greater;
IAlarmMetaObjectStub3 first;
IAlarmMetaObjectStub3 second;
IAlarmMetaObjectStub3 pivot;
int[] dims = new int[2];
dims[0] = 23;
dims[1] = 2;
// 23 rows of two shorts (low, high); top is raised before each push, so row 0 is never written and
// up to 22 ranges can be pending.
stack = __ArrayCopy.__CREATE_39(dims, GlobalContext);
greater = (bool) false;
first = (IAlarmMetaObjectStub3) null;
second = (IAlarmMetaObjectStub3) null;
pivot = (IAlarmMetaObjectStub3) null;
// A comparer equal to the context's null marker leaves the rows in their current order.
if (comparer == context.Visuelembase.Elements.Null){
}
else {
done = (bool) false;
fromRight = (bool) true;
do {
do {
left = low;
right = high;
fromRight = (bool) true;
// The pivot starts at left; when a pair is out of order it is swapped, which moves the pivot to
// the other pointer, and the direction flips so the pointer not holding the pivot advances.
// Example ascending with 5,2,8: 5 vs 8 is in order, right becomes 1; 5 vs 2 is swapped to 2,5,8
// and left becomes 1; the loop stops with pivot 5 at index 1.
do {
first = ((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).GetAlarmMetaObjectStub(left, (short) 0, GlobalContext);
second = ((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).GetAlarmMetaObjectStub(right, (short) 0, GlobalContext);
greater = comparer.CompareAlarmMeta(first, second, GlobalContext) > 0;
// The comparison result is matched against IsSorted, so with IsSorted false a comparison of 0 or
// less swaps, equal keys included; the loop still ends because one pointer moves every step.
if (greater == State.IsSorted){
ClientData3.AlarmDataBlock.Swap(left, right, GlobalContext);
fromRight = !fromRight;
}
if (fromRight){
right--;
}
else {
left++;
}
}
while (left < right);
// The upper part is pushed only when it holds at least two rows (left + 1 < high).
if (left + 1 < high){
top++;
stack[(int) top][(int) 0] = (short) (left + 1);
stack[(int) top][(int) 1] = high;
}
// The pivot is in its final place at left, so the next pass works on low..left-1; the inner loop
// ends when that range has fewer than two rows.
high = (short) (left - 1);
}
while (low < high);
// An empty stack (top back at 0) means every range is sorted.
if (top == 0){
done = (bool) true;
}
else {
low = stack[(int) top][(int) 0];
high = stack[(int) top][(int) 1];
top--;
}
}
while (!done);
}
}
/// <summary>
/// Empty hook that Update calls after restoring the scroll position and before any other work.
/// </summary>
public virtual void PrepareUpdate(IGlobalContext GlobalContext) {
}
/// <summary>
/// Records the current checksum of every visible row so that the next RedrawChangedRows reports
/// only later changes; GetUpdateRects calls it after each full redraw.
/// </summary>
public virtual void UpdateRowChecksums(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
short row = (short) 0;
short index = (short) 0;
IAlarmMetaObjectStub3 stub = (IAlarmMetaObjectStub3) null;
// Nothing is recorded until the data block exists and GetAdditionalClientDataSize has allocated
// Timestamps.
if (ClientData3.AlarmDataBlock != context.Visuelembase.Elements.Null && RowChecksums.Timestamps != context.Visuelembase.Elements.Null){
if (((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).HasAlarms(GlobalContext)){
index = (short) 0;
row = (short) RowScroller.__getFirstVisibleRow(GlobalContext);
// row walks from the first visible row to State.SelectedRow, the last visible row set by
// UpdateLastVisibleRow, while index is the 0-based slot within that window.
for (; !(row > State.SelectedRow); row++){
if (ClientData3.AlarmDataBlock.IsValidIndex(index, (short) RowScroller.__getFirstVisibleRow(GlobalContext), GlobalContext)){
stub = ((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).GetAlarmMetaObjectStub(index, (short) RowScroller.__getFirstVisibleRow(GlobalContext), GlobalContext);
// Rows beyond VisibleRowCapacity have no slot; the 0xffffffff mask keeps the stored checksum
// within 32 unsigned bits.
if (index < VisibleRowCapacity){
RowChecksums.Timestamps[(int) index] = (long) ComputeAlarmChecksum(stub, GlobalContext) & 0xffffffff;
}
}
index++;
}
}
}
}
/// <summary>
/// Handles a mouse-down in the header band: the header column under the point becomes the sort key,
/// or toggles its direction if it already is the key. HandleInput calls it first and falls back to
/// SelectRowAt when it returns false.
/// </summary>
public virtual bool TryHandleRowClick(
long eventKind, 
VisuPoint point, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
point = (VisuPoint) point.__getDeepCopy(GlobalContext);
bool result = (bool) false;
bool found = (bool) false;
short column = (short) 0;
ElementStateArrayStruct header;
header = new ElementStateArrayStruct(GlobalContext);
short top = (short) 0;
short bottom = (short) 0;
short columnType = (short) 0;
// Runs only when the header band is shown (IsAlarmLatched) and the table is not locked; other
// events still produce the return value computed at the end.
if (IsAlarmLatched(GlobalContext) && eventKind == context.Cmpvisuhandler.HandlerConstants.EventMouseDown && !IsInteractionLocked(GlobalContext)){
header = CreateRowGeometry((short) RowScroller.GetScrollOffset(GlobalContext), GlobalContext);
// In the four-point shapes used throughout, the LeftIndex entry is the top-left corner, RightIndex
// top-right, TopIndex bottom-right and BottomIndex bottom-left (see the inset in
// InitializeLayout), so these are the band's top and bottom Y.
top = header.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y;
bottom = header.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y;
if (top <= point.Y && point.Y <= bottom){
column = (short) RowScroller.GetScrollOffset(GlobalContext);
// Scans visible header columns from the scroll offset and stops at the first one whose horizontal
// span contains point.X.
while (!found && column < RowTotal){
if (IsPointInRow(column, point.X, GlobalContext)){
found = (bool) true;
columnType = GetColumnType(column, GlobalContext);
// Only column types that have a comparer in SubElements can become the sort key; other header
// clicks still count as found.
if (SubElements[(int) columnType] != context.Visuelembase.Elements.Null){
// Clicking the current key toggles direction; a different type becomes the key in ascending order
// (IsSorted true).
if (State.Mode == columnType){
State.IsSorted = !State.IsSorted;
}
else {
State.Mode = columnType;
State.IsSorted = (bool) true;
}
}
}
else {
column++;
}
}
}
}
// A hit on any header column consumes the click, and while IsInteractionLocked is true every call
// returns true so no row selection follows.
result = found || (bool) IsInteractionLocked(GlobalContext);
return result;
}
/// <summary>
/// Runs the alarm manager's placeholder replacement on a local buffer of length 29, used as both
/// source and destination, with timestamp 0; the buffer is discarded and the method returns false.
/// </summary>
public virtual bool FormatPlaceholderText(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
bool result = (bool) false;
long timestamp = (long) 0;
CharBufferString buffer;
buffer = new CharBufferString(0, (long) 29, GlobalContext);
context.Alarmmanager.ReplaceAlarmPlaceholders(buffer, buffer, (long) timestamp, buffer.Buffer, (short) 2, "r", (short) 0, "", "", null, null, null, null, GlobalContext);
return result;
}
/// <summary>
/// Horizontal alignment code per column; callers branch on 0, 1 and 2 (DrawCellValue,
/// DrawSortIndicator), and DrawText receives it OR 4. Always 0 here.
/// </summary>
public virtual short GetTextAlignment(
short column, 
IGlobalContext GlobalContext)
{
short result = (short) 0;
return result;
}
/// <summary>
/// Width of the row-number strip at the left, subtracted from the usable width whenever HasAlarmAck
/// is true; 0 here.
/// </summary>
public virtual short GetAlarmIndex(IGlobalContext GlobalContext) {
short result = (short) 0;
short value;
value = (short) 0;
result = (short) value;
return result;
}
/// <summary>
/// Per-column gate used by every cell drawing, invalidation and row hit-test loop; false here, so
/// those loops skip every column unless it is overridden.
/// </summary>
public virtual bool IsRowSelectable(
short column, 
IGlobalContext GlobalContext)
{
bool result = (bool) false;
return result;
}
/// <summary>
/// Gate for the sort triangle drawn by DrawRows on the current sort column's header; false here.
/// </summary>
public virtual bool ShouldDrawHighlight(IGlobalContext GlobalContext) {
bool result = (bool) false;
bool value;
value = (bool) false;
result = (bool) value;
return result;
}
/// <summary>
/// Empty hook called at the end of Initialize.
/// </summary>
public virtual void OnInitialized(IGlobalContext GlobalContext) {
}
/// <summary>
/// Used as the number of configured columns: GetRowIndex and SplitCellIndex multiply by it, and
/// CompactRows and the width-fitting loops iterate up to it; 0 here.
/// </summary>
public virtual short GetAlarmStatus(IGlobalContext GlobalContext) {
short result = (short) 0;
short value;
value = (short) 0;
result = (short) value;
return result;
}
/// <summary>
/// Invalidates the rows area after the first visible row changed (change code 1 in GetUpdateRects):
/// the region without the horizontal bar strip at the bottom and the header band at the top,
/// followed by the vertical bar area through DrawFocusFrame.
/// </summary>
public virtual void UpdateColumnLayout(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
ElementStateArrayStruct area;
area = new ElementStateArrayStruct(GlobalContext);
VisuRectangle rect;
rect = new VisuRectangle(GlobalContext);
area = (ElementStateArrayStruct) Region.__getDeepCopy(GlobalContext);
if (RowScroller.IsHorizontalBarShown(GlobalContext)){
// Both bottom corners move up by the bar thickness returned from GetAlarmPriority.
area.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y = (short) (area.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y - GetAlarmPriority(GlobalContext));
area.Entries[(int) context.Visuelembase.Elements.TopIndex].Y = area.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y;
}
if (IsAlarmLatched(GlobalContext)){
// Both top corners move down by the header band height returned from GetAlarmGroup.
area.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y = (short) (area.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y + GetAlarmGroup(GlobalContext));
area.Entries[(int) context.Visuelembase.Elements.RightIndex].Y = area.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y;
}
rect = (VisuRectangle) context.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(area, GlobalContext), GlobalContext);
ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
DrawFocusFrame(GlobalContext);
}
/// <summary>
/// Gives keyboard focus to the cell encoded in ids[level + 1] when focus enters from outside
/// (request CodeNine): it scrolls that cell into view, reports the element bounds at this level and
/// the cell rectangle at level + 1, and returns CodeAltZero. A cell id outside the table leaves the
/// result 0; other id paths or an empty table return CodeBetaOne.
/// </summary>
public virtual long NavigateCell(
ClientData2 clientData, 
VisuElementState state, 
VisuElementState newState, 
short[] ids, 
short idFirst, 
short idLast, 
short level, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
long result = (long) 0;
short cellId = (short) 0;
short row = (short) 0;
short column = (short) 0;
ElementStateArrayStruct cell = (ElementStateArrayStruct) null;
VisuRectangle rect;
rect = new VisuRectangle(GlobalContext);
short columnCount = (short) 0;
short rowCount = (short) 0;
short visibleColumns = (short) 0;
if (ids[(int) level] == idLast){
if (IsBuildReady(GlobalContext)){
cellId = (short) ids[(int) (level + 1)];
// Both scroll positions are reset first, so the cell is placed relative to the top-left of the
// table.
RowScroller.__setFirstVisibleRow((short) 0, GlobalContext);
State.FirstVisibleColumn = (short) 0;
ShortWrapper columnOut;
columnOut = new ShortWrapper((short) 0);
ShortWrapper rowOut;
rowOut = new ShortWrapper((short) 0);
// The first visible row is 0 at this point, so row comes out as an absolute row index.
SplitCellIndex((short) cellId, (ShortWrapper) columnOut, (ShortWrapper) rowOut, GlobalContext);
column = columnOut.value;
row = rowOut.value;
columnCount = (short) GetAlarmStatus(GlobalContext);
if (ClientData3.AlarmDataBlock != context.Visuelembase.Elements.Null){
rowCount = (short) ((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).GetCountRows(GlobalContext);
}
if (row < rowCount && column < columnCount){
newState.Element = this;
result = (long) context.Visuelembase.CalculateElementBounds(ClientData, newState, (VisuRectangle) ((GetSurroundingRect(GlobalContext))), idFirst, idLast, (short) level, GlobalContext) & 0xffffffff;
// A row past the visible rows is scrolled in as the last visible row; with 5 visible rows and row
// 12 the first visible row becomes 8, and row is then made window-relative using
// State.FirstVisibleRow.
if (row < RowScroller.__getCountVisibleRows(GlobalContext)){
}
else {
RowScroller.__setFirstVisibleRow((short) (row - RowScroller.__getCountVisibleRows(GlobalContext) + 1), GlobalContext);
row -= State.FirstVisibleRow;
}
columnCount = (short) GetAlarmStatus(GlobalContext);
visibleColumns = (short) CountVisibleRows(GlobalContext);
// Shifts FirstVisibleColumn right one column at a time until the column lies inside the visible
// width, recounting the fitting columns after each shift since widths differ.
for (; !(column < visibleColumns || columnCount <= column); visibleColumns = (short) CountVisibleRows(GlobalContext)){
State.FirstVisibleColumn = (short) (State.FirstVisibleColumn + 1);
column--;
}
// FirstVisibleColumn + column gives the absolute column for the geometry lookup.
cell = (ElementStateArrayStruct) GetRowGeometry((short) row, (short) (State.FirstVisibleColumn + column), GlobalContext);
rect.TopLeft = (VisuPoint) cell.Entries[(int) context.Visuelembase.Elements.LeftIndex].__getDeepCopy(GlobalContext);
rect.BottomRight = (VisuPoint) cell.Entries[(int) context.Visuelembase.Elements.TopIndex].__getDeepCopy(GlobalContext);
context.Visuelembase.CalculateElementBounds(ClientData, newState, rect, (short) cellId, (short) cellId, (short) ((short) (level + 1)), GlobalContext);
// CodeAltZero replaces the element-bounds result as the reported status once the cell bounds are
// set.
result = (long) context.Visuelembase.InputActions.CodeAltZero & 0xffffffff;
}
}
else {
result = (long) context.Visuelembase.InputActions.CodeBetaOne & 0xffffffff;
}
}
else {
result = (long) context.Visuelembase.InputActions.CodeBetaOne & 0xffffffff;
}
return result;
}
/// <summary>
/// Nothing to release; always returns false.
/// </summary>
public override bool Destruct(IGlobalContext GlobalContext) {
bool result = (bool) false;
return result;
}
public virtual bool HasAlarmAck(IGlobalContext GlobalContext) {
bool result = (bool) false;
bool value;
value = (bool) false;
result = (bool) value;
return result;
}
/// <summary>
/// Gates the header band: when true, header cells are drawn and clickable, the band height
/// (GetAlarmGroup) is excluded from row geometry and hit tests, and one row slot is removed from
/// VisibleRowCapacity. False here.
/// </summary>
public virtual bool IsAlarmLatched(IGlobalContext GlobalContext) {
bool result = (bool) false;
bool value;
value = (bool) false;
result = (bool) value;
return result;
}
/// <summary>
/// Invalidates one cell, given as window-relative column and row; the column is made absolute by
/// adding the scroll offset (column 1 with offset 2 becomes 3), and the rectangle is grown by 4
/// before it is queued.
/// </summary>
public virtual void RefreshRowRange(
short column, 
short row, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
short absoluteColumn = (short) 0;
ElementStateArrayStruct cell = (ElementStateArrayStruct) null;
VisuRectangle rect;
rect = new VisuRectangle(GlobalContext);
// BuildVisuObject stores -1 for no focused cell, so negative coordinates queue nothing.
if (column >= 0 && row >= 0){
absoluteColumn = (short) (column + RowScroller.GetScrollOffset(GlobalContext));
cell = (ElementStateArrayStruct) GetRowGeometry((short) row, (short) absoluteColumn, GlobalContext);
rect = (VisuRectangle) context.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(cell, GlobalContext), GlobalContext);
context.Visuelembase.InflateBox((VisuRectangle) rect, (short) 4, GlobalContext);
ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
}
}
/// <summary>
/// Packs the column entries for which IsRowWrapped is true to the front, deselects the rest and
/// sets RowTotal to the kept count. Example with 5 entries of which 0, 2 and 3 are kept: 2 moves to
/// 1, 3 moves to 2, RowTotal becomes 3, and entries 3 and 4 are deselected.
/// </summary>
public virtual void CompactRows(IGlobalContext GlobalContext) {
short target = (short) 0;
short source = (short) 0;
bool found = (bool) false;
short index = (short) 0;
if (IsAlarmVisible(GlobalContext)){
while (source < GetAlarmStatus(GlobalContext)){
found = (bool) false;
// Advances source to the next kept entry; if none is left, found stays false and the outer loop
// ends.
while (source < GetAlarmStatus(GlobalContext) && !found){
if (IsRowWrapped((short) source, GlobalContext)){
found = (bool) true;
}
else {
source = (short) (source + 1);
}
}
if (found){
// An entry already in place is not moved.
if (!(target == source)){
ReorderRows((short) target, (short) source, GlobalContext);
}
target = (short) (target + 1);
source = (short) (source + 1);
}
}
RowTotal = target;
// Every entry after the kept ones is deselected, up to the full count from GetAlarmStatus.
while (!(GetAlarmStatus(GlobalContext) <= target)){
SetRowSelected((short) target, (bool) false, GlobalContext);
target = (short) (target + 1);
}
index = (short) 0;
for (; !(index > RowTotal - 1); index = (short) (index + 1)){
ResetRow((short) index, GlobalContext);
}
}
}
/// <summary>
/// Counts how many columns, taken from the last one leftwards, fit into the usable width; it sets
/// State.FirstVisibleColumn so that those columns end the view and returns the window index of the
/// last one. Example: five columns 100 wide and usable width 250 give fitting 2, FirstVisibleColumn
/// 3 and result 1.
/// </summary>
public virtual short ComputeScrollOffset(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
short result = (short) 0;
short used = (short) 0;
short width = (short) 0;
short column = (short) 0;
short count = (short) 0;
short fitting = (short) 0;
// Usable width is the region width minus the row-number strip (if HasAlarmAck) and minus the
// vertical bar (if shown).
width = (short) (Region.Entries[(int) context.Visuelembase.Elements.RightIndex].X - Region.Entries[(int) context.Visuelembase.Elements.LeftIndex].X);
if (HasAlarmAck(GlobalContext)){
width = (short) (width - GetAlarmIndex(GlobalContext));
}
if (RowScroller.IsVerticalBarShown(GlobalContext)){
width = (short) (width - GetAlarmPriority(GlobalContext));
}
if (IsAlarmVisible(GlobalContext)){
count = (short) GetAlarmStatus(GlobalContext);
column = (short) (count - 1);
// A column adds its width only if IsRowWrapped is true, and counts as fitting only while the
// running total still fits; the loop stops at the first overflow or after column 0.
while (used <= width && !(column < 0)){
if (IsRowWrapped((short) column, GlobalContext)){
used = (short) (used + GetAlarmSeverity((short) column, GlobalContext));
}
column = (short) (column - 1);
if (!(width < used)){
fitting = (short) (fitting + 1);
}
}
result = (short) (fitting - 1);
State.FirstVisibleColumn = (short) (count - fitting);
}
return result;
}
/// <summary>
/// Invalidates the whole element grown by 1, clipped to clipRect when the drawing context reported
/// a clip region; GetUpdateRects uses this for change code 0 (full redraw).
/// </summary>
public virtual void DrawRowSelection(
bool clip, 
VisuRectangle clipRect, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
VisuRectangle rect;
rect = new VisuRectangle(GlobalContext);
rect = (VisuRectangle) context.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(Region, GlobalContext), GlobalContext);
context.Visuelembase.InflateBox((VisuRectangle) rect, (short) 1, GlobalContext);
if (clip){
rect = (VisuRectangle) context.Visuelembase.IntersectRectangles(rect, clipRect, GlobalContext);
}
ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
}
/// <summary>
/// Stores the client data, passes it to RowScroller and RowChecksums, attaches State to RowScroller
/// when a client slot is held, and notifies every kept column; returns false.
/// </summary>
public override bool SetClientData(
IVisuStructClientData clientData, 
IGlobalContext GlobalContext)
{
bool result = (bool) false;
short column = (short) 0;
ClientData = (ClientData2) ((ClientData2) clientData);
RowScroller.SetClientData((ClientData2) ((ClientData2) clientData), GlobalContext);
RowChecksums.SetClientData((ClientData2) ((ClientData2) clientData), GlobalContext);
// Initialize turns a -1 slot into 0, so after Initialize this attachment takes place.
if (!(ClientDataSlot == -1)){
RowScroller.AttachRowSource(State, GlobalContext);
}
column = (short) 0;
for (; !(column > RowTotal - 1); column = (short) (column + 1)){
NotifyClient((short) column, (ClientData2) ((ClientData2) clientData), GlobalContext);
}
return result;
}
/// <summary>
/// Combines the stub's own checksum with a checksum of its display options; the
/// StatusCritical/PriorityMedium request first refreshes ClientData3.DisplayOptions for this stub,
/// the same request QueryAlarmText makes.
/// </summary>
public virtual long ComputeAlarmChecksum(
IAlarmMetaObjectStub3 stub, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
long result = (long) 0;
long checksum = (long) 0;
ClientData3.AlarmMetaObjectStub = stub;
ClientData3.CallType = context.Visuelemsalarm.AlarmTypeTable.StatusCritical;
ClientData3.DataType = context.Visuelemsalarm.AlarmTypeTable.PriorityMedium;
GetElementCall(GlobalContext).ElementCall((IVisualElementIEC) this, (IVisualisationIEC) Visualisation, ClientData3, GlobalContext);
checksum = (long) ComputeMetaChecksum(ClientData3.DisplayOptions, GlobalContext) & 0xffffffff;
result = (long) context.Visuelembase.VisuFctAddChecksum((long) stub.GetChecksum(GlobalContext), (long) checksum, GlobalContext) & 0xffffffff;
return result;
}
/// <summary>
/// Looks up the selected alarm (State.Title as group, State.Priority as ID) among all rows and
/// returns whether it lies within the visible window; Update passes the result to
/// AcknowledgeSelectedAlarm.
/// </summary>
public virtual bool IsSelectedAlarm(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
bool result = (bool) false;
short index = (short) 0;
bool found = (bool) false;
IAlarmMetaObjectStub3 stub = (IAlarmMetaObjectStub3) null;
short count = (short) 0;
if (ClientData3.AlarmDataBlock != context.Visuelembase.Elements.Null){
count = (short) ((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).GetCountRows(GlobalContext);
if (count > 0){
while (index < count && !found){
stub = ((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).GetAlarmMetaObjectStub(index, (short) 0, GlobalContext);
// An alarm is identified by its group text together with its ID.
found = (bool) (State.Title.Equals(stub.GetAlarmGroup(GlobalContext)) && State.Priority == stub.GetID(GlobalContext));
if (found){
// Example: FirstVisibleRow 3 and 5 visible rows; the alarm at index 6 counts as visible because 3
// ≤ 6 and 6 - 3 = 3 does not exceed 5.
result = (bool) (State.FirstVisibleRow <= index && !(RowScroller.__getCountVisibleRows(GlobalContext) < index - State.FirstVisibleRow));
}
else {
index++;
}
}
// When the selected alarm is no longer in the data, the selection is cleared to an empty title and
// 65535, the same values Update uses when it clears the selection.
if (!(found)){
State.Title.__MOVE(__GlobalContext.EmptyString);
State.Priority = (int) 65535;
}
}
}
return result;
}
/// <summary>
/// Answers element-info requests through ReadAccessValue and reacts to two request kinds: Slot10
/// redoes the layout, and Slot5 forwards an activity flag to the element call.
/// </summary>
public override short ElementInfo(
IVisu_StructElementInfo info, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
short result = (short) 0;
FlagsStruct flags;
flags = new FlagsStruct(GlobalContext);
bool active = (bool) false;
IntWrapper infoValue = new IntWrapper(ElementInfoValue);
ElementGeometry bounds = Bounds;
// ReadAccessValue may change ElementInfoValue through the wrapper; the new value is written back
// before its status is returned.
short status = context.Visuelembase.ReadAccessValue((StructElementInfo) ((StructElementInfo) info), flags.IsVisible, flags.IsEnabled, (bool) false, (IntWrapper) infoValue, bounds, GlobalContext);
ElementInfoValue = infoValue.value;
result = (short) status;
if (context.Visuelembase.ElementInfo2.Slot10 == ((StructElementInfo) ((StructElementInfo) info)).RequestedInfo){
InitializeLayout(GlobalContext);
}
else {
if (context.Visuelembase.ElementInfo2.Slot5 == ((StructElementInfo) ((StructElementInfo) info)).RequestedInfo){
// Param1 values 1 and 3 count as active; ReservedFlag1 carries the inverse into the StatusAlarm
// request.
active = (bool) (((StructElementInfo) ((StructElementInfo) info)).Param1 == 1 || ((StructElementInfo) ((StructElementInfo) info)).Param1 == 3);
ClientData3.CallType = context.Visuelemsalarm.AlarmTypeTable.StatusAlarm;
ClientData3.ReservedFlag1 = !active;
GetElementCall(GlobalContext).ElementCall((IVisualElementIEC) this, (IVisualisationIEC) Visualisation, ClientData3, GlobalContext);
}
}
return result;
}
/// <summary>
/// Used as the height of one text line and of the header band in all geometry: row hit tests, the
/// header offset, sort triangle and image sizes, and the row capacity. 0 here.
/// </summary>
public virtual short GetAlarmGroup(IGlobalContext GlobalContext) {
short result = (short) 0;
short value;
value = (short) 0;
result = (short) value;
return result;
}
/// <summary>
/// Background color that replaces the selected row's fill in DrawAlarmRows when IsHighlighted is
/// true; 0 here.
/// </summary>
public virtual long GetUnsignedValue(IGlobalContext GlobalContext) {
long result = (long) 0;
long value;
value = (long) 0;
result = (long) (value & 0xffffffff);
return result;
}
/// <summary>
/// Returns how many text lines the alarm's message needs. The message is fetched with the same
/// DataType as message cells in GetCellText. It is measured against the message column width
/// State.Offset when a measurer is present and the filter is active; otherwise the CR LF pairs in
/// the text are counted.
/// </summary>
public virtual short MeasureAlarmLineCount(
IAlarmMetaObjectStub3 stub, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
short result = (short) 0;
char[] text;
short lines = (short) 0;
FontStruct font;
font = new FontStruct(GlobalContext);
long background = (long) 0;
short width = (short) 0;
ClientData3.DataType = context.Visuelemsalarm.AlarmTypeTable.PriorityHigh;
ClientData3.CallType = context.Visuelemsalarm.AlarmTypeTable.StatusCritical;
ClientData3.AlarmMetaObjectStub = stub;
ClientData3.PstData = (char[]) null;
GetElementCall(GlobalContext).ElementCall((IVisualElementIEC) this, (IVisualisationIEC) Visualisation, ClientData3, GlobalContext);
text = ClientData3.PstData;
lines = (short) 0;
// An alarm without message text yields 1 line.
if (text != context.Visuelembase.Elements.Null){
if (ClientData3.StringApproxMeasurer != context.Visuelembase.Elements.Null && (bool) IsFilterActive(GlobalContext)){
// With a measurer and active filter but State.Offset still 0, lines stays 0 and the result is 1.
if (State.Offset > 0){
FontStruct queryFont;
queryFont = new FontStruct(GlobalContext);
// queryFont refers to the same object as font, so QueryAlarmText fills font with the alarm's font
// for the measurement below.
queryFont = font;
LongWrapper backgroundOut;
backgroundOut = new LongWrapper((long) 0);
QueryAlarmText(stub, queryFont, (LongWrapper) backgroundOut, GlobalContext);
background = backgroundOut.value;
ShortWrapper widthOut;
widthOut = new ShortWrapper((short) 0);
ShortWrapper linesOut;
linesOut = new ShortWrapper((short) 0);
ClientData3.StringApproxMeasurer.MeasureStringApproximately(GetRepresentativeChars(GlobalContext), text, (short) 0, font.FontName.GetString(), font.Size, font.Style, State.Offset, (ShortWrapper) widthOut, (ShortWrapper) linesOut, GlobalContext);
width = widthOut.value;
lines = linesOut.value;
// The decrement here and the +1 at the end cancel, so the result equals the measurer's line count.
lines--;
}
}
else {
// Counts CR LF pairs; text with two of them gives 2 here and 3 as the result.
lines = CountLines(text, GlobalContext);
}
}
result = (short) (lines + 1);
return result;
}
/// <summary>
/// Default header label for a column type, used by DrawRows when GetRowText returns empty text;
/// type 5 and unknown types return null.
/// </summary>
public virtual char[] GetColumnHeaderText(
short columnType, 
IGlobalContext GlobalContext)
{
char[] result = (char[]) null;
CharBufferString buffer;
buffer = new CharBufferString(0, (long) 29, GlobalContext);
// The label is written into TextBuffer through this buffer, with capacity TextLength.
buffer.AssignBuffer((char[]) TextBuffer, (int) TextLength, (long) ElementMode, GlobalContext);
if (columnType == (short) 0){
buffer.FromString("Bitmap", GlobalContext);
}
else if (columnType == 1){
buffer.FromString("Timestamp", GlobalContext);
}
else if (columnType == 2){
buffer.FromString("Timestamp active", GlobalContext);
}
else if (columnType == 3){
buffer.FromString("Timestamp inactive", GlobalContext);
}
else if (columnType == 4){
buffer.FromString("Timestamp acknowledge", GlobalContext);
}
else if (columnType == 6){
buffer.FromString("Value", GlobalContext);
}
else if (columnType == 7){
buffer.FromString("Message", GlobalContext);
}
else if (columnType == 8){
buffer.FromString("Priority", GlobalContext);
}
else if (columnType == 9){
buffer.FromString("Class", GlobalContext);
}
else if (columnType == 10){
buffer.FromString("State", GlobalContext);
}
else {
return (char[]) result;
}
result = (char[]) buffer.GetBuffer(GlobalContext);
return result;
}
/// <summary>
/// Paints the alarm cells of every visible row: background per row from the alarm's display
/// options, an inner frame on the selected row, cell text and, for image columns, the image. It
/// also records the selected row's window index in State.SortColumn for AcknowledgeSelectedAlarm.
/// </summary>
public virtual void DrawAlarmRows(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
char[] text;
short column = (short) 0;
short index = (short) 0;
short row = (short) 0;
ElementStateArrayStruct cell = (ElementStateArrayStruct) null;
ElementStateArrayStruct frame;
frame = new ElementStateArrayStruct(GlobalContext);
CharBufferString buffer;
buffer = new CharBufferString(0, (long) ElementMode, GlobalContext);
char[] chars;
int[] dims = new int[1];
dims[0] = 161;
chars = (char[]) __ArrayCopy.__CREATE_24(dims, GlobalContext);
FontStruct font;
font = new FontStruct(GlobalContext);
long background = (long) 0;
ColorsStruct colors;
colors = new ColorsStruct(GlobalContext);
short maxLength = (short) 160;
if (ClientData3.AlarmDataBlock != context.Visuelembase.Elements.Null){
if (((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).HasAlarms(GlobalContext)){
// One buffer of 161 characters (maxLength + 1) is reused for every cell's text.
buffer.AssignBuffer((char[]) chars, (int) (__ConversionFunctions.INT_TO_UINT((short) (maxLength + 1))), (long) ElementMode,
  GlobalContext);
// -1 means the selected alarm is not among the visible rows.
State.SortColumn = (int) -1;
index = (short) 0;
row = (short) RowScroller.__getFirstVisibleRow(GlobalContext);
for (; !(State.SelectedRow < row); row = (short) (row + 1)){
if (ClientData3.AlarmDataBlock.IsValidIndex(index, (short) RowScroller.__getFirstVisibleRow(GlobalContext), GlobalContext)){
FontStruct queryFont;
queryFont = new FontStruct(GlobalContext);
queryFont = font;
LongWrapper backgroundOut;
backgroundOut = new LongWrapper((long) 0);
// QueryAlarmText stores this row's stub in ClientData3.AlarmMetaObjectStub, which the selection
// test below reads, and fills font and background from its display options.
QueryAlarmText(((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).GetAlarmMetaObjectStub(index, (short) RowScroller.__getFirstVisibleRow(GlobalContext), GlobalContext),
  queryFont, (LongWrapper) backgroundOut, GlobalContext);
background = backgroundOut.value;
// The fill depends on the alarm's background and on the absolute row number (index plus first
// visible row).
colors = ElementStyle.GetCellFill((long) background, (short) ((short) (index + RowScroller.__getFirstVisibleRow(GlobalContext))), GlobalContext);
if (State.Title.Equals(ClientData3.AlarmMetaObjectStub.GetAlarmGroup(GlobalContext))){
if (State.Priority == ClientData3.AlarmMetaObjectStub.GetID(GlobalContext)){
// When IsHighlighted is true the selected row's background is replaced by GetUnsignedValue.
if (IsHighlighted(GlobalContext)){
colors.Background = GetUnsignedValue(GlobalContext) & 0xffffffff;
}
State.SortColumn = index;
}
}
column = (short) RowScroller.GetScrollOffset(GlobalContext);
for (; !(RowTotal - 1 < column); column = (short) (column + 1)){
if (IsRowSelectable((short) column, GlobalContext)){
cell = (ElementStateArrayStruct) GetRowGeometry((short) index, (short) column, GlobalContext);
// Fill, text and image are drawn only when DrawShape returns true for the cell.
if (ClientData.GlobalData.DrawingContext.DrawShape(cell, ClientData, GlobalContext)){
ClientData.GlobalData.DrawingContext.DrawImage(cell, 0, ElementStyle.CloneHeaderLayout(GlobalContext), colors, ClientData, ClientData.PaintBuffer,
  GlobalContext);
// The selected row gets a second shape inset one pixel at top and bottom when IsLastRowSelected is
// true.
if (State.SortColumn == index && (bool) IsLastRowSelected(GlobalContext)){
frame = (ElementStateArrayStruct) cell.__getDeepCopy(GlobalContext);
frame.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y = (short) (frame.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y + 1);
frame.Entries[(int) context.Visuelembase.Elements.RightIndex].Y = (short) (frame.Entries[(int) context.Visuelembase.Elements.RightIndex].Y + 1);
frame.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y = (short) (frame.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y - 1);
frame.Entries[(int) context.Visuelembase.Elements.TopIndex].Y = (short) (frame.Entries[(int) context.Visuelembase.Elements.TopIndex].Y - 1);
ClientData.GlobalData.DrawingContext.DrawImage(frame, 0, ElementStyle.CloneHeaderLayout(GlobalContext), colors, ClientData, ClientData.PaintBuffer,
  GlobalContext);
}
text = GetCellText((short) index, (short) column, buffer, font, GlobalContext);
if (text != context.Visuelembase.Elements.Null){
// Alignment is ORed with 4 before it is passed as DrawText flags.
ClientData.GlobalData.DrawingContext.DrawText(cell, font, (char[]) text, ElementMode == 17, (long) (GetTextAlignment((short) column, GlobalContext) | (short) 4),
  ClientData, ClientData.PaintBuffer, GlobalContext);
}
// Adds the image for type-0 columns; it reads ClientData3.DisplayOptions from the last element
// call.
DrawCellValue((short) column, cell, GlobalContext);
}
}
}
index = (short) (index + 1);
}
}
}
}
}
public override long ComputeChecksum(IGlobalContext GlobalContext) {
long result = (long) 0;
return result;
}
public virtual void OnAfterLayout(IGlobalContext GlobalContext) {
}
/// <summary>
/// Four-point shape of the cell at a window row and absolute column; every cell drawing, hit and
/// invalidation path uses it. Null here.
/// </summary>
public virtual ElementStateArrayStruct GetRowGeometry(
short row, 
short column, 
IGlobalContext GlobalContext)
{
ElementStateArrayStruct result = (ElementStateArrayStruct) null;
return result;
}
/// <summary>
/// Total number of rows: the scroll position for a data block that implements IAlarmScroller,
/// otherwise its row count; 0 without a data block.
/// </summary>
public virtual short GetTotalRowCount(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
short result = (short) 0;
IAlarmScroller scroller = (IAlarmScroller) null;
if (ClientData3.AlarmDataBlock != context.Visuelembase.Elements.Null){
if ((scroller = ((IAlarmScroller) (ClientData3.AlarmDataBlock as IAlarmScroller))) != (IAlarmScroller) null){
result = (short) scroller.GetScrollPosition(GlobalContext);
}
else {
result = (short) ((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).GetCountRows(GlobalContext);
}
}
return result;
}
public virtual bool IsAlarmActive(
short index, 
IGlobalContext GlobalContext)
{
bool result = (bool) false;
return result;
}
/// <summary>
/// Invalidates the area after a horizontal scroll (change code 2): the region without the vertical
/// bar strip on the right and the row-number strip on the left, followed by the horizontal bar area
/// through DrawCaptionFrame.
/// </summary>
public virtual void UpdateHorizontalScroll(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
ElementStateArrayStruct area;
area = new ElementStateArrayStruct(GlobalContext);
VisuRectangle rect;
rect = new VisuRectangle(GlobalContext);
area = (ElementStateArrayStruct) Region.__getDeepCopy(GlobalContext);
if (RowScroller.IsVerticalBarShown(GlobalContext)){
area.Entries[(int) context.Visuelembase.Elements.RightIndex].X = (short) (area.Entries[(int) context.Visuelembase.Elements.RightIndex].X - GetAlarmPriority(GlobalContext));
area.Entries[(int) context.Visuelembase.Elements.TopIndex].X = area.Entries[(int) context.Visuelembase.Elements.RightIndex].X;
}
if (HasAlarmAck(GlobalContext)){
area.Entries[(int) context.Visuelembase.Elements.LeftIndex].X = (short) (area.Entries[(int) context.Visuelembase.Elements.LeftIndex].X + GetAlarmIndex(GlobalContext));
area.Entries[(int) context.Visuelembase.Elements.BottomIndex].X = area.Entries[(int) context.Visuelembase.Elements.LeftIndex].X;
}
rect = (VisuRectangle) context.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(area, GlobalContext), GlobalContext);
ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
DrawCaptionFrame(GlobalContext);
}
/// <summary>
/// Switches RowChecksums on or off and applies the state to every kept column. When deactivated,
/// held client pool slots are returned and both slot fields become 0. Returns false.
/// </summary>
public virtual bool SetVisibility(
bool active, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
bool result = (bool) false;
short column = (short) 0;
RowChecksums.IsEnabled(active, GlobalContext);
if (!(active)){
if (!(ClientDataSlot == -1)){
context.Visuelembase.Clients.Pool.Free((int) ClientDataSlot, 0 < context.Visuelembase.Layers.Priority, GlobalContext);
ClientDataSlot = (int) 0;
}
if (!(ExtraClientDataSlot == -1)){
context.Visuelembase.Clients.Pool.Free((int) ExtraClientDataSlot, 0 < context.Visuelembase.Layers.Priority, GlobalContext);
ExtraClientDataSlot = (int) 0;
}
}
column = (short) 0;
for (; !(column > RowTotal - 1); column = (short) (column + 1)){
ApplyRowState((short) column, (bool) active, GlobalContext);
}
return result;
}
/// <summary>
/// Sets State.SelectedRow to the last visible row, using the scroller's ScrollTo with State.Index
/// when the data block implements IAlarmScroller and GetLastVisibleRow otherwise.
/// </summary>
public virtual void UpdateLastVisibleRow(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
IAlarmScroller scroller = (IAlarmScroller) null;
if (ClientData3.AlarmDataBlock != context.Visuelembase.Elements.Null){
if ((scroller = ((IAlarmScroller) (ClientData3.AlarmDataBlock as IAlarmScroller))) != (IAlarmScroller) null){
State.SelectedRow = (short) scroller.ScrollTo((AlarmScrollBar) RowScroller, (short) State.Index, GlobalContext);
}
else {
State.SelectedRow = (short) ClientData3.AlarmDataBlock.GetLastVisibleRow((IAlarmScrollingHelper) ((IAlarmScrollingHelper) RowScroller), GlobalContext);
}
// With a horizontal bar shown, a last row two below the scroll position is advanced by one; with
// scroll position 20 a result of 18 becomes 19.
if (RowScroller.IsHorizontalBarShown(GlobalContext) && scroller != null && State.SelectedRow == scroller.GetScrollPosition(GlobalContext) - 2){
State.SelectedRow = (short) (State.SelectedRow + 1);
}
}
}
/// <summary>
/// Draws a shape over the cell encoded in state.ValuesB[level + 1] with the given look and colors;
/// colors and look are deep-copied first so the caller's objects stay unchanged. Returns false.
/// </summary>
public virtual bool BuildVisuObject(
VisuElementState state, 
ColorsStruct colors, 
ElementLookStruct look, 
short flags, 
short level, 
long mode, 
IGlobalContext GlobalContext)
{
colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
look = (ElementLookStruct) look.__getDeepCopy(GlobalContext);
bool result = (bool) false;
short cellId = (short) 0;
short row = (short) 0;
short column = (short) 0;
ElementStateArrayStruct cell = (ElementStateArrayStruct) null;
short rowCount = (short) 0;
cellId = (short) state.ValuesB[(int) (level + 1)];
ShortWrapper columnOut;
columnOut = new ShortWrapper((short) 0);
ShortWrapper rowOut;
rowOut = new ShortWrapper((short) 0);
SplitCellIndex((short) cellId, (ShortWrapper) columnOut, (ShortWrapper) rowOut, GlobalContext);
column = columnOut.value;
row = rowOut.value;
// A cell below the last visible row is moved to that row; with no rows at all, the focus fields
// are set to -1 and nothing is drawn.
if (State.SelectedRow < row){
rowCount = GetTotalRowCount(GlobalContext);
if (rowCount == 0){
State.HeaderHeight = -1;
State.RowHeight = -1;
row = (short) -1;
}
else {
State.RowHeight = State.SelectedRow;
row = (short) State.SelectedRow;
}
}
if (row >= 0 && column >= 0){
cell = (ElementStateArrayStruct) GetRowGeometry((short) row, (short) ((short) RowScroller.GetScrollOffset(GlobalContext) + column), GlobalContext);
ClientData.GlobalData.DrawingContext.DrawEllipse(cell, 0, look, colors, true, ClientData, ClientData.PaintBuffer, GlobalContext);
}
return result;
}
/// <summary>
/// Decides whether Update keeps the scroll position when the alarm storage changes; false here, so
/// such a change scrolls back to the first row.
/// </summary>
public virtual bool CanScrollUp(IGlobalContext GlobalContext) {
bool result = (bool) false;
bool value;
value = (bool) false;
result = (bool) value;
return result;
}
/// <summary>
/// Counts how many columns, starting at State.FirstVisibleColumn, fit into the usable width.
/// Example: width 300 and column widths 100, 120, 90 give totals 100 and 220 (both fit) and then
/// 310 (overflow), so the result is 2.
/// </summary>
public virtual short CountVisibleRows(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
short result = (short) 0;
short used = (short) 0;
short width = (short) 0;
short column = (short) 0;
short count = (short) 0;
short fitting = (short) 0;
width = (short) (Region.Entries[(int) context.Visuelembase.Elements.RightIndex].X - Region.Entries[(int) context.Visuelembase.Elements.LeftIndex].X);
if (HasAlarmAck(GlobalContext)){
width = (short) (width - GetAlarmIndex(GlobalContext));
}
if (RowScroller.IsVerticalBarShown(GlobalContext)){
width = (short) (width - GetAlarmPriority(GlobalContext));
}
if (IsAlarmVisible(GlobalContext)){
count = (short) GetAlarmStatus(GlobalContext);
column = (short) State.FirstVisibleColumn;
// Columns for which IsRowWrapped is false add no width but still count while the total fits.
while (used <= width && column < count){
if (IsRowWrapped((short) column, GlobalContext)){
used = (short) (used + GetAlarmSeverity((short) column, GlobalContext));
}
column = (short) (column + 1);
if (!(width < used)){
fitting = (short) (fitting + 1);
}
}
result = (short) fitting;
}
return result;
}
/// <summary>
/// Custom header text for a column; DrawRows falls back to GetColumnHeaderText when this is empty.
/// Null here.
/// </summary>
public virtual char[] GetRowText(
short column, 
IGlobalContext GlobalContext)
{
char[] result = (char[]) null;
return result;
}
/// <summary>
/// Gate for painting the scroll bars at the end of OnPaint; false here.
/// </summary>
public virtual bool HasPendingRedraw(IGlobalContext GlobalContext) {
bool result = (bool) false;
bool value;
value = (bool) false;
result = (bool) value;
return result;
}
/// <summary>
/// Target of every ClientData3 request and the call handed to each comparer; this version returns
/// null.
/// </summary>
public virtual IComplexElementCall GetElementCall(IGlobalContext GlobalContext) {
IComplexElementCall result = (IComplexElementCall) null;
IComplexElementCall value;
value = (IComplexElementCall) null;
result = (IComplexElementCall) value;
return result;
}
/// <summary>
/// Called by SelectRowAt after a new selection is stored; this version only deep-copies its
/// parameter locally.
/// </summary>
public virtual void AssignText(
__IecString group, 
int id, 
IGlobalContext GlobalContext)
{
group = (__IecString) group.__getDeepCopy();
}
/// <summary>
/// Draws the sort direction triangle inside a square with side GetAlarmGroup placed at the header
/// cell's right end, or at its left end when alignment is 2. The apex points up for ascending and
/// down for descending. Example with side 20: third 6, base from x 6 to 12, apex x 9; ascending
/// base y 12 and apex y 9, descending apex y 12 and base y 9.
/// </summary>
public virtual void DrawSortIndicator(
ElementStateArrayStruct cell, 
short alignment, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
ElementStateListStruct polygon;
polygon = new ElementStateListStruct(GlobalContext);
VisuPoint[] points;
short third;
short half;
int[] dims = new int[1];
dims[0] = 3;
points = (VisuPoint[]) __ArrayCopy.__CREATE_1(dims, GlobalContext);
points[0] = new VisuPoint(GlobalContext);
points[1] = new VisuPoint(GlobalContext);
points[2] = new VisuPoint(GlobalContext);
third = (short) 0;
half = (short) 0;
polygon.Flags = (short) 3;
polygon.Items = points;
third = (short) (GetAlarmGroup(GlobalContext) / 3);
points[1].X = (short) third;
points[2].X = (short) (2 * third);
// An odd base width is widened by one so the apex sits on a whole pixel; with side 21 the base
// runs from 7 to 15 and the apex is at 11.
if ((points[2].X - points[1].X) % 2 == 1){
points[2].X = (short) (points[2].X + 1);
}
half = (short) ((points[2].X - points[1].X) / 2);
points[0].X = (short) (points[1].X + half);
points[0].Y = (short) (2 * third);
points[1].Y = (short) (2 * third);
points[2].Y = (short) (2 * third);
points[0].Y = (short) (points[0].Y - half);
if (!(State.IsSorted)){
points[0].Y = (short) (2 * third);
points[1].Y = (short) (third + half);
points[2].Y = (short) (third + half);
}
// For any alignment other than 2 the triangle moves to the right end of the cell (cell width minus
// side).
if (alignment != 2){
half = (short) (cell.Entries[(int) context.Visuelembase.Elements.RightIndex].X - cell.Entries[(int) context.Visuelembase.Elements.LeftIndex].X - GetAlarmGroup(GlobalContext));
points[0].X = (short) (points[0].X + half);
points[1].X = (short) (points[1].X + half);
points[2].X = (short) (points[2].X + half);
}
// All coordinates so far are relative to the cell's top-left corner; this turns them into absolute
// ones.
points[0].X = (short) (points[0].X + cell.Entries[(int) context.Visuelembase.Elements.LeftIndex].X);
points[1].X = (short) (points[1].X + cell.Entries[(int) context.Visuelembase.Elements.LeftIndex].X);
points[2].X = (short) (points[2].X + cell.Entries[(int) context.Visuelembase.Elements.LeftIndex].X);
points[0].Y = (short) (points[0].Y + cell.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y);
points[1].Y = (short) (points[1].Y + cell.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y);
points[2].Y = (short) (points[2].Y + cell.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y);
ClientData.GlobalData.DrawingContext.DrawPolygon(polygon, 0, ElementStyle.CloneRowLayout(GlobalContext), ElementStyle.CloneSelectionFill(GlobalContext), (ClientData2) ClientData, (VisuElementProxy) ClientData.PaintBuffer,
  GlobalContext);
}
/// <summary>
/// Builds all geometry from Bounds and wires the helpers. Region becomes the four-point form of
/// Bounds and CachedRect an inset copy. RowScroller gets the style, visualisation, this element and
/// the client area, and each comparer is placed into its SubElements slot and initialized with this
/// element and the shared ClientData3. Initialize and the Slot10 element-info request call it.
/// </summary>
public virtual void InitializeLayout(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
VisuPoint bottomRight;
bottomRight = new VisuPoint(GlobalContext);
VisuPoint topLeft;
topLeft = new VisuPoint(GlobalContext);
// The style index must be fetched before ElementStyle.Initialize, which receives it.
DrawMode = context.Visuelembase.GetStyleIndex(GlobalContext);
ElementStyle.Initialize((VisuTextProperties) TextStyleInfo, (short) DrawMode, GlobalContext);
topLeft.X = Bounds.Left;
topLeft.Y = Bounds.Top;
bottomRight.X = (short) (Bounds.Left + Bounds.Width);
bottomRight.Y = (short) (Bounds.Top + Bounds.Height);
context.Visuelembase.RectangleToPoints((VisuPoint) topLeft, (VisuPoint) bottomRight, Region, GlobalContext);
// The inset shows the corner order used by all shapes here: LeftIndex top-left (+1,+1), RightIndex
// top-right (-2,+1), TopIndex bottom-right (-2,-2), BottomIndex bottom-left (+1,-2).
CachedRect = (ElementStateArrayStruct) Region.__getDeepCopy(GlobalContext);
CachedRect.Entries[(int) context.Visuelembase.Elements.LeftIndex].X = (short) (CachedRect.Entries[(int) context.Visuelembase.Elements.LeftIndex].X + 1);
CachedRect.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y = (short) (CachedRect.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y + 1);
CachedRect.Entries[(int) context.Visuelembase.Elements.RightIndex].X = (short) (CachedRect.Entries[(int) context.Visuelembase.Elements.RightIndex].X - 2);
CachedRect.Entries[(int) context.Visuelembase.Elements.RightIndex].Y = (short) (CachedRect.Entries[(int) context.Visuelembase.Elements.RightIndex].Y + 1);
CachedRect.Entries[(int) context.Visuelembase.Elements.TopIndex].X = (short) (CachedRect.Entries[(int) context.Visuelembase.Elements.TopIndex].X - 2);
CachedRect.Entries[(int) context.Visuelembase.Elements.TopIndex].Y = (short) (CachedRect.Entries[(int) context.Visuelembase.Elements.TopIndex].Y - 2);
CachedRect.Entries[(int) context.Visuelembase.Elements.BottomIndex].X = (short) (CachedRect.Entries[(int) context.Visuelembase.Elements.BottomIndex].X + 1);
CachedRect.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y = (short) (CachedRect.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y - 2);
RowScroller.Styles = (AlarmTableLayout) ElementStyle;
RowScroller.Initialize((IVisualisationIEC) Visualisation, GlobalContext);
RowScroller.VisualisationOwner = (IVisualisationIEC) Visualisation;
RowScroller.AlarmRows = (IAlarmElement) ((IAlarmElement) this);
RowScroller.ClientArea = (ElementStateArrayStruct) Region.__getDeepCopy(GlobalContext);
// Slots are indexed by column type as returned by GetColumnType; slots 0, 5 and 6 keep whatever
// __init created.
SubElements[(int) 7] = (IAlarmMetaComparer) CaptionElement;
SubElements[(int) 1] = (IAlarmMetaComparer) ScrollUpElement;
SubElements[(int) 2] = (IAlarmMetaComparer) ScrollDownElement;
SubElements[(int) 3] = (IAlarmMetaComparer) ColumnElement;
SubElements[(int) 4] = (IAlarmMetaComparer) SortElement;
SubElements[(int) 8] = (IAlarmMetaComparer) HeaderLineElement;
SubElements[(int) 9] = (IAlarmMetaComparer) RowHighlightElement;
SubElements[(int) 10] = (IAlarmMetaComparer) SelectionElement;
// Every comparer gets the same ClientData3 block and element call that the table uses for its own
// requests.
CaptionElement.Initialize((IAlarmElement) ((IAlarmElement) this), (IVisualisationIEC) Visualisation, (IComplexElementCall) GetElementCall(GlobalContext), (AlarmTableElement2) ClientData3, GlobalContext);
ScrollUpElement.Initialize((IAlarmElement) ((IAlarmElement) this), (IVisualisationIEC) Visualisation, (IComplexElementCall) GetElementCall(GlobalContext), (AlarmTableElement2) ClientData3, GlobalContext);
ScrollDownElement.Initialize((IAlarmElement) ((IAlarmElement) this), (IVisualisationIEC) Visualisation, (IComplexElementCall) GetElementCall(GlobalContext), (AlarmTableElement2) ClientData3, GlobalContext);
ColumnElement.Initialize((IAlarmElement) ((IAlarmElement) this), (IVisualisationIEC) Visualisation, (IComplexElementCall) GetElementCall(GlobalContext), (AlarmTableElement2) ClientData3, GlobalContext);
SortElement.Initialize((IAlarmElement) ((IAlarmElement) this), (IVisualisationIEC) Visualisation, (IComplexElementCall) GetElementCall(GlobalContext), (AlarmTableElement2) ClientData3, GlobalContext);
HeaderLineElement.Initialize((IAlarmElement) ((IAlarmElement) this), (IVisualisationIEC) Visualisation, (IComplexElementCall) GetElementCall(GlobalContext), (AlarmTableElement2) ClientData3, GlobalContext);
RowHighlightElement.Initialize((IAlarmElement) ((IAlarmElement) this), (IVisualisationIEC) Visualisation, (IComplexElementCall) GetElementCall(GlobalContext), (AlarmTableElement2) ClientData3, GlobalContext);
SelectionElement.Initialize((IAlarmElement) ((IAlarmElement) this), (IVisualisationIEC) Visualisation, (IComplexElementCall) GetElementCall(GlobalContext), (AlarmTableElement2) ClientData3, GlobalContext);
}
public virtual void OnBeforeLayout(IGlobalContext GlobalContext) {
}
/// <summary>
/// Tells Update how the lock state changed since the last GetUpdateRects, comparing
/// IsInteractionLocked with State.Style.Enabled: 1 still locked, 2 just locked, 3 just unlocked, 0
/// still unlocked. Entering the lock saves the sort key in Page and IsPaused and forces sorting by
/// type 1, descending, from the first row. Leaving it restores the saved key.
/// </summary>
public virtual short GetScrollAction(IGlobalContext GlobalContext) {
short result = (short) 0;
if (IsInteractionLocked(GlobalContext)){
if (State.Style.Enabled){
result = (short) 1;
}
else {
result = (short) 2;
State.Page = State.Mode;
State.IsPaused = State.IsSorted;
State.Mode = (short) 1;
State.IsSorted = (bool) false;
RowScroller.__setFirstVisibleRow((short) 0, GlobalContext);
}
}
else {
if (State.Style.Enabled){
result = (short) 3;
State.Mode = State.Page;
State.IsSorted = State.IsPaused;
State.IsVisible = (bool) false;
}
else {
result = (short) 0;
}
}
return result;
}
/// <summary>
/// On mouse-down, picks the alarm row under the point within the first visible column whose span
/// contains point.X and stores its group and ID as the selection; always returns false.
/// </summary>
public virtual bool SelectRowAt(
long eventKind, 
VisuPoint point, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
point = (VisuPoint) point.__getDeepCopy(GlobalContext);
bool result = (bool) false;
short offsetY = (short) 0;
short row = (short) 0;
short column = (short) 0;
IAlarmMetaObjectStub3 stub = (IAlarmMetaObjectStub3) null;
int id = (int) 0;
__IecString group = new __IecString();
if (eventKind == context.Cmpvisuhandler.HandlerConstants.EventMouseDown){
// The Y offset is taken from the region's top edge and, when the header band is shown, reduced by
// its height so offset 0 is the top of the first row.
offsetY = (short) (point.Y - Region.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y);
if (IsAlarmLatched(GlobalContext)){
offsetY = (short) (offsetY - GetAlarmGroup(GlobalContext));
}
// Rows can span several lines, so the row comes from the per-row spans in ComputeRowFromOffset
// rather than a plain division.
row = (short) ComputeRowFromOffset((short) offsetY, (short) GetAlarmGroup(GlobalContext), GlobalContext);
if (row < RowScroller.__getCountVisibleRowsForChecksum(GlobalContext)){
column = (short) RowScroller.GetScrollOffset(GlobalContext);
for (; !(RowTotal - 1 < column); column = (short) (column + 1)){
if (IsRowSelectable((short) column, GlobalContext) && IsPointInRow((short) column, point.X, GlobalContext)){
if (ClientData3.AlarmDataBlock != context.Visuelembase.Elements.Null){
if (((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).HasAlarms(GlobalContext)){
stub = ((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).GetAlarmMetaObjectStub((short) row, (short) RowScroller.__getFirstVisibleRow(GlobalContext),
  GlobalContext);
// Only the low 16 bits of the ID are kept, matching how UpdateSelectionHighlight compares IDs.
id = (int) (stub.GetID(GlobalContext) & 65535);
group.__MOVE(stub.GetAlarmGroup(GlobalContext));
State.Priority = (int) id & 65535;
State.Title.__MOVE(group);
AssignText((__IecString) group, (int) id, GlobalContext);
}
}
}
}
}
}
return result;
}
/// <summary>
/// Asks the element call for the alarm's display options and derives the font and background from
/// them. Without options the font is TextStyleInfo.Format and the background has all 32 bits set.
/// The request also leaves the stub in ClientData3.AlarmMetaObjectStub.
/// </summary>
public virtual void QueryAlarmText(
IAlarmMetaObjectStub3 stub, 
FontStruct font, 
LongWrapper background, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
ClientData3.AlarmMetaObjectStub = stub;
ClientData3.CallType = context.Visuelemsalarm.AlarmTypeTable.StatusCritical;
ClientData3.DataType = context.Visuelemsalarm.AlarmTypeTable.PriorityMedium;
GetElementCall(GlobalContext).ElementCall((IVisualElementIEC) this, (IVisualisationIEC) Visualisation, ClientData3, GlobalContext);
font.__MOVE(TextStyleInfo.Format, GlobalContext);
background.value = (long) 4294967295;
if (ClientData3.DisplayOptions != context.Visuelembase.Elements.Null){
font.FontName.__MOVE(ClientData3.DisplayOptions.FontName);
font.Size = ClientData3.DisplayOptions.FontHeight;
font.Style = (long) ClientData3.DisplayOptions.FontFlags & 0xffffffff;
font.Color = (long) ClientData3.DisplayOptions.FontColor & 0xffffffff;
background.value = (long) ClientData3.DisplayOptions.BackgroundColor & 0xffffffff;
}
}
/// <summary>
/// Fills ClientData3.RowSpans with the number of lines each visible row occupies and sets
/// State.Index, which ApplyScrollPosition and UpdateLastVisibleRow pass on as the row position.
/// Only data blocks that implement IAlarmScroller are handled.
/// </summary>
public virtual void UpdateRowVisibility(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
IAlarmScroller scroller = (IAlarmScroller) null;
IAlarmMetaObjectStub3 stub = (IAlarmMetaObjectStub3) null;
short row = (short) 0;
short index = (short) 0;
short lines = (short) 0;
bool atEnd = (bool) false;
short total = (short) 0;
bool unused = (bool) false;
short position = (short) 0;
short firstRow = (short) 0;
short lastRow = (short) 0;
if (ClientData3.AlarmDataBlock != context.Visuelembase.Elements.Null){
if ((scroller = ((IAlarmScroller) (ClientData3.AlarmDataBlock as IAlarmScroller))) != (IAlarmScroller) null){
if (((IAlarmDataBlockBase2) scroller).HasAlarms(GlobalContext) && ClientData3.RowSpans != context.Visuelembase.Elements.Null){
position = (short) scroller.GetScrollPosition(GlobalContext);
// atEnd is true when the view starts within one page of the scroll position; with position 100 and
// page size 10, a first visible row of 92 qualifies (90 ≤ 92).
atEnd = (bool) (position - GetPageSize(GlobalContext) <= RowScroller.__getFirstVisibleRow(GlobalContext));
firstRow = (short) RowScroller.__getFirstVisibleRow(GlobalContext);
lastRow = (short) RowScroller.GetRowTotal(GlobalContext);
// When fewer rows than a page exist (0 < position ≤ page size), only rows up to position - 1 are
// measured.
if (0 < position && position <= GetPageSize(GlobalContext)){
lastRow = (short) (position - 1);
}
// index starts at -1 and is raised before use, so the first visible row writes RowSpans[0].
index = (short) -1;
row = (short) firstRow;
for (; !(lastRow < row); row = (short) (row + 1)){
lines = (short) 0;
index = (short) (index + 1);
if (((IAlarmDataBlock2) scroller).IsValidIndex(index, (short) RowScroller.__getFirstVisibleRow(GlobalContext), GlobalContext)){
stub = ((IAlarmDataBlockBase2) scroller).GetAlarmMetaObjectStub(index, (short) RowScroller.__getFirstVisibleRow(GlobalContext), GlobalContext);
// Without the filter each valid row takes one line; an invalid index leaves 0.
if ((bool) IsFilterActive(GlobalContext)){
lines = (short) MeasureAlarmLineCount((IAlarmMetaObjectStub3) stub, GlobalContext);
}
else {
lines = (short) 1;
}
}
if (index < ClientData3.CountRowSpans){
// Each span is stored as a byte, so line counts are kept modulo 256.
ClientData3.RowSpans[(int) index] = (short) (__ConversionFunctions.INT_TO_USINT((short) lines) & 255);
}
}
index = (short) (index + 1);
// Spans past the last visible row are cleared to 0 so stale values from a larger window do not
// remain.
while (index < ClientData3.CountRowSpans){
ClientData3.RowSpans[(int) index] = 0;
index = (short) (index + 1);
}
if (atEnd){
total = (short) 0;
index = (short) -1;
row = (short) firstRow;
for (; !(lastRow < row); row = (short) (row + 1)){
lines = (short) 1;
index = (short) (index + 1);
if (index < ClientData3.CountRowSpans){
lines = (short) __ConversionFunctions.USINT_TO_INT(ClientData3.RowSpans[(int) index]);
}
total = (short) (total + lines);
}
// At the end of the data, State.Index is the first visible row plus the total lines shown; first
// row 10 with spans 1, 3, 1 gives 15. Otherwise it is the scroll position.
State.Index = (short) (RowScroller.__getFirstVisibleRow(GlobalContext) + total);
}
else {
State.Index = position;
}
}
}
}
}
/// <summary>
/// Queues update rectangles only for cells whose row checksum changed since it was last stored,
/// plus all type-6 cells and type-7 cells of acknowledged alarms, then stores the new checksums.
/// GetUpdateRects calls it when no full redraw took place.
/// </summary>
public virtual void RedrawChangedRows(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
ElementStateArrayStruct cell = (ElementStateArrayStruct) null;
VisuRectangle rect;
rect = new VisuRectangle(GlobalContext);
short column = (short) 0;
short row = (short) 0;
short index = (short) 0;
IAlarmMetaObjectStub3 stub = (IAlarmMetaObjectStub3) null;
IAlarmSource source = (IAlarmSource) null;
bool acknowledged = (bool) false;
short columnType = (short) 0;
long checksum = (long) 0;
bool changed = (bool) false;
if (ClientData3.AlarmDataBlock != context.Visuelembase.Elements.Null && RowChecksums.Timestamps != context.Visuelembase.Elements.Null){
if (((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).HasAlarms(GlobalContext)){
index = (short) 0;
row = (short) RowScroller.__getFirstVisibleRow(GlobalContext);
for (; !(row > State.SelectedRow); row = (short) (row + 1)){
if (ClientData3.AlarmDataBlock.IsValidIndex(index, (short) RowScroller.__getFirstVisibleRow(GlobalContext), GlobalContext)){
stub = ((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).GetAlarmMetaObjectStub(index, (short) RowScroller.__getFirstVisibleRow(GlobalContext), GlobalContext);
checksum = (long) ComputeAlarmChecksum(stub, GlobalContext) & 0xffffffff;
// Rows beyond VisibleRowCapacity have no stored checksum and always count as changed.
changed = index >= VisibleRowCapacity || RowChecksums.Timestamps[(int) index] != checksum;
// A stub that does not implement IAlarmSource is treated as acknowledged.
if ((source = ((IAlarmSource) (stub as IAlarmSource))) != (IAlarmSource) null){
acknowledged = (bool) source.IsAlarmAcknowledged(GlobalContext);
}
else {
acknowledged = (bool) true;
}
column = (short) RowScroller.GetScrollOffset(GlobalContext);
for (; !(column > RowTotal - 1); column = (short) (column + 1)){
if (IsRowSelectable((short) column, GlobalContext)){
columnType = (short) GetColumnType(column, GlobalContext);
// The negated condition is equivalent to changed, or type 6, or type 7 with acknowledged true.
if (!(!changed &&
      (columnType != 7 || !acknowledged) &&
      columnType != 6)){
cell = (ElementStateArrayStruct) GetRowGeometry((short) index, (short) column, GlobalContext);
rect = (VisuRectangle) context.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(cell, GlobalContext),
  GlobalContext);
ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
}
}
}
if (index < VisibleRowCapacity){
RowChecksums.Timestamps[(int) index] = (long) checksum & 0xffffffff;
}
}
index = (short) (index + 1);
}
}
// With the filter active, the vertical bar area is also invalidated, since measured row heights
// can change its range.
if (!(IsInteractionLocked(GlobalContext)) && ((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).HasAlarms(GlobalContext) &&
    (bool) IsFilterActive(GlobalContext)){
DrawFocusFrame(GlobalContext);
}
}
}
/// <summary>
/// Dispatches focus requests: CodeNine enters the table through NavigateCell, CodeSixteen returns
/// CodeBetaOne, and every other request goes to HandleKeyNavigation.
/// </summary>
public virtual long MeasureVisuObject(
ClientData2 clientData, 
VisuElementState state, 
VisuElementState newState, 
long request, 
long key, 
short[] ids, 
IVisualElementIEC element, 
short idFirst, 
short idLast, 
short level, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
long result = (long) 0;
result = (long) context.Visuelembase.InputActions.CodeBetaOne & 0xffffffff;
if (request == context.Visuelembase.InputActions.CodeNine){
result = (long) NavigateCell(clientData, state, newState, ids, idFirst, idLast, level, GlobalContext) & 0xffffffff;
}
else if (request == context.Visuelembase.InputActions.CodeSixteen){
}
else {
result = (long) HandleKeyNavigation(clientData, state, newState, request, key, idFirst, idLast, level, GlobalContext) & 0xffffffff;
}
return result;
}
/// <summary>
/// Prepares the element for use in this order: store the visualisation, compact the columns, switch
/// ElementMode to 17, send the StatusWarning and StatusError requests, reset checksums and scroll,
/// claim a client slot, lay out if the bounds are non-empty, and run OnInitialized. Returns false.
/// </summary>
public override bool Initialize(
IVisualisationIEC visualisation, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
bool result = (bool) false;
Visualisation = visualisation;
// CompactRows runs before layout so RowTotal is known when columns are placed.
CompactRows(GlobalContext);
ElementMode = (long) 17;
if ((bool) context.Visuelembase.Clients.IsEnabled && GetElementCall(GlobalContext) != context.Visuelembase.Elements.Null){
ClientData3.CallType = context.Visuelemsalarm.AlarmTypeTable.StatusWarning;
GetElementCall(GlobalContext).ElementCall((IVisualElementIEC) this, (IVisualisationIEC) Visualisation, ClientData3, GlobalContext);
ClientData3.CallType = context.Visuelemsalarm.AlarmTypeTable.StatusError;
GetElementCall(GlobalContext).ElementCall((IVisualElementIEC) this, (IVisualisationIEC) Visualisation, ClientData3, GlobalContext);
}
if ((bool) context.Visuelembase.Clients.IsEnabled){
RowChecksums.Initialize(GlobalContext);
RowScroller.__setFirstVisibleRow(0, GlobalContext);
RowScroller.SetScrollRows(0, GlobalContext);
}
// 0 marks the slot as held, which later lets SetClientData attach State to RowScroller.
if (ClientDataSlot == -1){
ClientDataSlot = (int) 0;
}
// Layout needs a non-zero size; otherwise it waits for the Slot10 element-info request.
if (Bounds.Height != 0 && Bounds.Width != 0){
InitializeLayout(GlobalContext);
}
OnInitialized(GlobalContext);
return result;
}
public virtual bool HasRowIcon(
short column, 
IGlobalContext GlobalContext)
{
bool result = (bool) false;
return result;
}
/// <summary>
/// When true, DrawAlarmRows replaces the selected row's background with GetUnsignedValue; false
/// here.
/// </summary>
public virtual bool IsHighlighted(IGlobalContext GlobalContext) {
bool result = (bool) false;
bool value;
value = (bool) false;
result = (bool) value;
return result;
}
/// <summary>
/// Per-column filter: CompactRows keeps only entries for which it is true, and the width-fitting
/// loops add only their widths. False here.
/// </summary>
public virtual bool IsRowWrapped(
short column, 
IGlobalContext GlobalContext)
{
bool result = (bool) false;
return result;
}
/// <summary>
/// Per-column hook called by SetClientData for each kept column; empty here.
/// </summary>
public virtual void NotifyClient(
short column, 
ClientData2 clientData, 
IGlobalContext GlobalContext)
{
}
/// <summary>
/// Empty hook that runs as the last step of Update.
/// </summary>
public virtual void OnUpdateComplete(IGlobalContext GlobalContext) {
}
/// <summary>
/// Recomputes scroll bar visibility and ranges for rowCount rows. rowCount -1 (no count known)
/// skips this when clients are enabled; rowCount 0 additionally hides both bars.
/// </summary>
public virtual void ApplyScrollPosition(
short rowCount, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
if (rowCount >= 0 || !context.Visuelembase.Clients.IsEnabled){
if ((bool) context.Visuelembase.Clients.IsEnabled){
// UpdateRowVisibility recomputes RowSpans and State.Index before the bars read State.Index.
UpdateRowVisibility(GlobalContext);
}
// Both bars are hidden first, then visibility is evaluated for horizontal and vertical twice in
// turn, so each bar's second evaluation runs after the other bar's first result is set.
RowScroller.SetHorizontalBarVisible((bool) false, GlobalContext);
RowScroller.SetVerticalBarVisible((bool) false, GlobalContext);
RowScroller.UpdateHorizontalVisibility(GlobalContext);
RowScroller.UpdateVerticalVisibility((short) State.Index, GlobalContext);
RowScroller.UpdateHorizontalVisibility(GlobalContext);
RowScroller.UpdateVerticalVisibility((short) State.Index, GlobalContext);
RowScroller.RecalculateLayout(GlobalContext);
RowScroller.UpdateVerticalScroll((short) State.Index, (short) GetScrollOffset(GlobalContext), GlobalContext);
RowScroller.UpdateHorizontalScroll(GlobalContext);
RowScroller.Update(GlobalContext);
}
// With no rows, the bars are evaluated for 0 and then hidden explicitly.
if (rowCount == 0){
RowScroller.UpdateHorizontalVisibility(GlobalContext);
RowScroller.UpdateVerticalVisibility((short) rowCount, GlobalContext);
RowScroller.GetHorizontalScrollBar(GlobalContext).SetVisible((bool) false, GlobalContext);
RowScroller.GetVerticalScrollBar(GlobalContext).SetVisible((bool) false, GlobalContext);
}
}
/// <summary>
/// Whether x falls within the horizontal span of the given column; the header and row hit tests
/// depend on it. False here.
/// </summary>
public virtual bool IsPointInRow(
short column, 
short x, 
IGlobalContext GlobalContext)
{
bool result = (bool) false;
return result;
}
/// <summary>
/// Sets the acknowledge state of alarms when clients are enabled, an element call exists and the
/// table is not locked. The selected alarm gets SetAcknowledge(false) if HasAcknowledgeableAlarm
/// and it is visible, and every row from FirstVisibleRow to SelectedRow gets SetAcknowledge(true)
/// if HasPendingSelection. The layout hooks follow.
/// </summary>
public virtual void AcknowledgeSelectedAlarm(
bool selectedVisible, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
short row = (short) 0;
short index = (short) 0;
IAlarmMetaObjectStub3 stub = (IAlarmMetaObjectStub3) null;
if ((bool) context.Visuelembase.Clients.IsEnabled && GetElementCall(GlobalContext) != context.Visuelembase.Elements.Null){
if (!(IsInteractionLocked(GlobalContext))){
if ((bool) HasAcknowledgeableAlarm(GlobalContext)){
// State.SortColumn is the selected row's window index, recorded by the most recent DrawAlarmRows;
// -1 or an invisible selection skips this.
if (!(State.SortColumn == -1 || !(selectedVisible))){
stub = ((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).GetAlarmMetaObjectStub(State.SortColumn, (short) RowScroller.__getFirstVisibleRow(GlobalContext),
  GlobalContext);
stub.SetAcknowledge((bool) false, GlobalContext);
}
}
if ((bool) HasPendingSelection(GlobalContext)){
// -1 in either bound means there is no range to process.
if (State.FirstVisibleRow != -1 && State.SelectedRow != -1){
index = (short) 0;
for (row = (short) State.FirstVisibleRow; !(State.SelectedRow < row); row = (short) (row + 1)){
if (ClientData3.AlarmDataBlock.IsValidIndex(index, (short) RowScroller.__getFirstVisibleRow(GlobalContext), GlobalContext)){
stub = ((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).GetAlarmMetaObjectStub(index, (short) RowScroller.__getFirstVisibleRow(GlobalContext), GlobalContext);
stub.SetAcknowledge((bool) true, GlobalContext);
}
index = (short) (index + 1);
}
}
}
}
OnBeforeLayout(GlobalContext);
OnAfterLayout(GlobalContext);
}
}
/// <summary>
/// Invalidates the full-width strip of each visible row that holds either the current selection or
/// the previous one kept in State.Style, so both the old and the new highlight get repainted
/// (change code 4).
/// </summary>
public virtual void UpdateSelectionHighlight(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
ElementStateArrayStruct area;
area = new ElementStateArrayStruct(GlobalContext);
ElementStateArrayStruct cell = (ElementStateArrayStruct) null;
VisuRectangle rect;
rect = new VisuRectangle(GlobalContext);
short index = (short) 0;
short row = (short) 0;
IAlarmMetaObjectStub3 stub = (IAlarmMetaObjectStub3) null;
__IecString group;
group = new __IecString();
int id = (int) 0;
if (ClientData3.AlarmDataBlock != context.Visuelembase.Elements.Null){
if (((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).HasAlarms(GlobalContext)){
index = (short) 0;
row = (short) RowScroller.__getFirstVisibleRow(GlobalContext);
for (; !(row > (short) State.SelectedRow); row = (short) (row + 1)){
if (ClientData3.AlarmDataBlock.IsValidIndex(index, (short) RowScroller.__getFirstVisibleRow(GlobalContext), GlobalContext)){
stub = ((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).GetAlarmMetaObjectStub(index, (short) RowScroller.__getFirstVisibleRow(GlobalContext), GlobalContext);
group.__MOVE(stub.GetAlarmGroup(GlobalContext));
id = (int) (stub.GetID(GlobalContext) & 65535);
// && binds tighter than ||, so this reads (current title and ID match) or (previous caption and
// weight match).
if (State.Title.Equals(group) &&
  State.Priority == id || State.Style.Caption.Equals(group) &&
  State.Style.Weight == id){
cell = (ElementStateArrayStruct) GetRowGeometry((short) index, (short) 0, GlobalContext);
area = (ElementStateArrayStruct) cell.__getDeepCopy(GlobalContext);
// The strip runs from the row's first cell to the region's right edge, minus the vertical bar when
// it is shown.
area.Entries[(int) context.Visuelembase.Elements.RightIndex].X = (short) Region.Entries[(int) context.Visuelembase.Elements.RightIndex].X;
area.Entries[(int) context.Visuelembase.Elements.TopIndex].X = (short) Region.Entries[(int) context.Visuelembase.Elements.TopIndex].X;
if (RowScroller.IsVerticalBarShown(GlobalContext)){
area.Entries[(int) context.Visuelembase.Elements.RightIndex].X = (short) (area.Entries[(int) context.Visuelembase.Elements.RightIndex].X - GetAlarmPriority(GlobalContext));
area.Entries[(int) context.Visuelembase.Elements.TopIndex].X = area.Entries[(int) context.Visuelembase.Elements.RightIndex].X;
}
rect = (VisuRectangle) context.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(area, GlobalContext), GlobalContext);
ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
}
}
index = (short) (index + 1);
}
}
}
}
/// <summary>
/// Places one column starting at x start within width, returns the x where the next column begins,
/// and sets full when no further column fits; ResetRowFlags drives it. 0 here.
/// </summary>
public virtual short LayoutRow(
short column, 
ElementStateArrayStruct area, 
short start, 
short rowHeight, 
short width, 
BoolWrapper full, 
IGlobalContext GlobalContext)
{
short result = (short) 0;
return result;
}
/// <summary>
/// Sets State.Offset to the width of the first message column (type 7) after the drawing context
/// transforms it, by mapping x = 0 and x = column width and taking the difference. Without a
/// message column State.Offset is left as it is.
/// </summary>
public virtual void MeasureRowTextWidth(IGlobalContext GlobalContext) {
bool found = (bool) false;
short column = (short) 0;
short count = (short) 0;
VisuPoint point;
point = new VisuPoint(GlobalContext);
short start = (short) 0;
found = (bool) false;
column = (short) 0;
count = (short) GetAlarmStatus(GlobalContext);
while (column < count && !(found)){
found = GetColumnType(column, GlobalContext) == 7;
if (!(found)){
column = (short) (column + 1);
}
}
if (found){
point.X = 0;
VisuPoint startPoint;
// startPoint and endPoint are the same object as point, so UpdatePoint changes point.X in place.
startPoint = (VisuPoint) point;
ClientData.GlobalData.DrawingContext.UpdatePoint((VisuPoint) startPoint, GlobalContext);
start = (short) point.X;
point.X = GetAlarmSeverity((short) column, GlobalContext);
VisuPoint endPoint;
endPoint = (VisuPoint) point;
ClientData.GlobalData.DrawingContext.UpdatePoint((VisuPoint) endPoint, GlobalContext);
State.Offset = (short) (point.X - start);
}
}
public virtual bool HasAcknowledgeableAlarm(IGlobalContext GlobalContext) {
bool result = (bool) false;
bool value;
value = (bool) false;
result = (bool) value;
return result;
}
/// <summary>
/// Derives VisibleRowCapacity from the region height and allocates RowChecksums.Timestamps of that
/// length; returns 0. Example: height 95 and line height 20 give 4 rows with remainder 15, rounded
/// up to 5, and 4 when the header band is shown.
/// </summary>
public virtual int GetAdditionalClientDataSize(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
int result = (int) 0;
short height = (short) 0;
height = (short) (Region.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y - Region.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y);
VisibleRowCapacity = (short) (height / GetAlarmGroup(GlobalContext));
if (height % GetAlarmGroup(GlobalContext) != 0){
VisibleRowCapacity = (short) (VisibleRowCapacity + 1);
}
if (IsAlarmLatched(GlobalContext)){
VisibleRowCapacity = (short) (VisibleRowCapacity - 1);
}
// A new array is allocated on each call, so every stored checksum is discarded and all rows count
// as changed next time.
RowChecksums.Timestamps = new long[VisibleRowCapacity];
return result;
}
/// <summary>
/// Returns the elements collected by RowScroller together with their count.
/// </summary>
public virtual IVisualElementIEC[] GetElementsByCount(
ShortWrapper Count, 
IGlobalContext GlobalContext)
{
IVisualElementIEC[] result = (IVisualElementIEC[]) null;
result = (IVisualElementIEC[]) RowScroller.CollectVisibleElements((ShortWrapper) Count, GlobalContext);
return result;
}
/// <summary>
/// Moves the focused cell for a navigation request and scrolls when it leaves the window. It
/// returns CodeBetaOne when the move would leave the table, CodeBetaFive when the move scrolled or
/// when CodeFive or CodeSeven moved the cell, and CodeAltZero otherwise. Row and column are
/// window-relative throughout.
/// </summary>
public virtual long HandleKeyNavigation(
ClientData2 clientData, 
VisuElementState state, 
VisuElementState newState, 
long request, 
long key, 
short idFirst, 
short idLast, 
short level, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
long result = (long) 0;
short cellId = (short) 0;
short row = (short) 0;
short column = (short) 0;
ElementStateArrayStruct cell = (ElementStateArrayStruct) null;
VisuRectangle rect;
rect = new VisuRectangle(GlobalContext);
short rowCount = (short) 0;
short columnCount = (short) 0;
// CodeAltZero is kept for moves that need no scrolling.
long status = (long) context.Visuelembase.InputActions.CodeAltZero;
short visibleColumns = (short) 0;
if ((bool) IsBuildReady(GlobalContext)){
// If focus stays on this table's coordinates, the cell comes from the state; otherwise the
// previous focus stored in State.Style (Left, Top) is restored.
if ((bool) context.Visuelembase.AreCoordinatesEqual(state, newState, (short) idFirst, idLast, (short) level, GlobalContext)){
cellId = (short) state.ValuesB[(int) (level + 1)];
ShortWrapper columnOut;
columnOut = new ShortWrapper((short) 0);
ShortWrapper rowOut;
rowOut = new ShortWrapper((short) 0);
SplitCellIndex((short) cellId, (ShortWrapper) columnOut, (ShortWrapper) rowOut, GlobalContext);
column = columnOut.value;
row = rowOut.value;
columnCount = (short) GetAlarmStatus(GlobalContext);
rowCount = (short) GetTotalRowCount(GlobalContext);
visibleColumns = (short) CountVisibleRows(GlobalContext);
// CodeOne moves right and wraps to column 0 of the next row; past the last visible row it scrolls
// down one row and resets the column offset.
if (request == context.Visuelembase.InputActions.CodeOne){
if (RowScroller.GetScrollOffset(GlobalContext) + column == columnCount - 1){
if (RowScroller.__getFirstVisibleRow(GlobalContext) + row == rowCount - 1){
status = (long) context.Visuelembase.InputActions.CodeBetaOne & 0xffffffff;
}
else if (row == RowScroller.__getCountVisibleRows(GlobalContext) - 1){
RowScroller.__setFirstVisibleRow((short) (RowScroller.__getFirstVisibleRow(GlobalContext) + 1), GlobalContext);
RowScroller.SetScrollRows((short) 0, GlobalContext);
column = (short) 0;
}
else {
row = (short) (row + 1);
RowScroller.SetScrollRows((short) 0, GlobalContext);
column = (short) 0;
}
}
else {
// At the right edge of the window the column offset grows by one and focus stays on the last
// visible column.
if (column >= visibleColumns - 1){
RowScroller.SetScrollRows((short) (RowScroller.GetScrollOffset(GlobalContext) + 1), GlobalContext);
column = (short) (visibleColumns - 1);
status = (long) context.Visuelembase.InputActions.CodeBetaFive & 0xffffffff;
}
else if (column < visibleColumns){
column = (short) (column + 1);
}
}
}
else if (request == context.Visuelembase.InputActions.CodeTwo){
if (column == 0 && RowScroller.GetScrollOffset(GlobalContext) == 0){
if (row == 0 && RowScroller.__getFirstVisibleRow(GlobalContext) == 0){
status = (long) context.Visuelembase.InputActions.CodeBetaOne & 0xffffffff;
}
else if (row == 0 && RowScroller.__getFirstVisibleRow(GlobalContext) > 0){
RowScroller.__setFirstVisibleRow((short) (RowScroller.__getFirstVisibleRow(GlobalContext) - 1), GlobalContext);
column = (short) ComputeScrollOffset(GlobalContext);
}
else if (row > 0){
row--;
column = (short) ComputeScrollOffset(GlobalContext);
}
}
else {
if (column == 0 && 0 < RowScroller.GetScrollOffset(GlobalContext)){
RowScroller.SetScrollRows((short) (RowScroller.GetScrollOffset(GlobalContext) - 1), GlobalContext);
status = (long) context.Visuelembase.InputActions.CodeBetaFive & 0xffffffff;
}
else if (column > 0){
column = (short) (column - 1);
}
}
}
else if (request == context.Visuelembase.InputActions.CodeThree){
RowScroller.SetScrollRows((short) 0, GlobalContext);
RowScroller.__setFirstVisibleRow((short) 0, GlobalContext);
row = (short) 0;
column = (short) 0;
}
else if (request == context.Visuelembase.InputActions.CodeFour){
}
else if (request == context.Visuelembase.InputActions.CodeFive){
if (column == 0 && RowScroller.GetScrollOffset(GlobalContext) == 0){
status = (long) context.Visuelembase.InputActions.CodeBetaOne & 0xffffffff;
}
else if (column == 0 && 0 < RowScroller.GetScrollOffset(GlobalContext)){
RowScroller.SetScrollRows((short) (RowScroller.GetScrollOffset(GlobalContext) - 1), GlobalContext);
status = (long) context.Visuelembase.InputActions.CodeBetaFive & 0xffffffff;
}
else if (column > 0){
column = (short) (column - 1);
status = (long) context.Visuelembase.InputActions.CodeBetaFive & 0xffffffff;
}
}
else if (request == context.Visuelembase.InputActions.CodeSeven){
if (RowScroller.GetScrollOffset(GlobalContext) + column == columnCount - 1){
status = (long) context.Visuelembase.InputActions.CodeBetaOne & 0xffffffff;
}
else if (column >= visibleColumns - 1){
RowScroller.SetScrollRows((short) (RowScroller.GetScrollOffset(GlobalContext) + 1), GlobalContext);
column = (short) (visibleColumns - 1);
status = (long) context.Visuelembase.InputActions.CodeBetaFive & 0xffffffff;
}
else if (column < visibleColumns){
column = (short) (column + 1);
status = (long) context.Visuelembase.InputActions.CodeBetaFive & 0xffffffff;
}
}
else if (request == context.Visuelembase.InputActions.CodeSix){
if (row == 0 && RowScroller.__getFirstVisibleRow(GlobalContext) == 0){
status = (long) context.Visuelembase.InputActions.CodeBetaOne & 0xffffffff;
}
else if (row == 0 && RowScroller.__getFirstVisibleRow(GlobalContext) > 0){
RowScroller.__setFirstVisibleRow((short) (RowScroller.__getFirstVisibleRow(GlobalContext) - 1), GlobalContext);
status = (long) context.Visuelembase.InputActions.CodeBetaFive & 0xffffffff;
}
else if (row > 0){
row--;
}
}
else if (request == context.Visuelembase.InputActions.CodeEight){
if (RowScroller.__getFirstVisibleRow(GlobalContext) + row == rowCount - 1){
status = (long) context.Visuelembase.InputActions.CodeBetaOne & 0xffffffff;
}
else if (row == RowScroller.__getCountVisibleRows(GlobalContext) - 1){
RowScroller.__setFirstVisibleRow((short) (RowScroller.__getFirstVisibleRow(GlobalContext) + 1), GlobalContext);
status = (long) context.Visuelembase.InputActions.CodeBetaFive & 0xffffffff;
}
else {
row = (short) (row + 1);
}
}
else {
}
}
else {
row = (short) State.Style.Top;
column = (short) State.Style.Left;
}
}
else {
status = (long) context.Visuelembase.InputActions.CodeBetaOne & 0xffffffff;
}
// On success the element bounds are reported at this level and the cell bounds at level + 1, and
// the focused cell is stored for GetUpdateRects.
if (status == context.Visuelembase.InputActions.CodeAltZero || status == context.Visuelembase.InputActions.CodeBetaFive){
context.Visuelembase.CalculateElementBounds(ClientData, newState, (VisuRectangle) ((GetSurroundingRect(GlobalContext))), idFirst, idLast, (short) level, GlobalContext);
// The cell id is rebuilt from the new position and the current scroll offsets, the inverse of
// SplitCellIndex.
cellId = (short) GetRowIndex((short) column, (short) row, GlobalContext);
cell = (ElementStateArrayStruct) GetRowGeometry((short) row, (short) (State.FirstVisibleColumn + column), GlobalContext);
rect.TopLeft = (VisuPoint) cell.Entries[(int) context.Visuelembase.Elements.LeftIndex].__getDeepCopy(GlobalContext);
rect.BottomRight = (VisuPoint) cell.Entries[(int) context.Visuelembase.Elements.TopIndex].__getDeepCopy(GlobalContext);
newState.Element = this;
context.Visuelembase.CalculateElementBounds(ClientData, newState, rect, (short) cellId, (short) cellId, (short) ((short) (level + 1)), GlobalContext);
State.HeaderHeight = column;
State.RowHeight = row;
}
result = (long) status & 0xffffffff;
return result;
}
/// <summary>
/// Positions the view so the last rows fill about one page: State.SelectedRow becomes the last row,
/// rows are walked backwards adding their measured line counts until a page is reached, and the
/// first visible row is set from that point. Example with 8 one-line rows, page size 4 and scroll
/// position 8: the walk stops at row 3 and the first visible row becomes 3.
/// </summary>
public virtual void ScrollToEnd(
IAlarmScroller scroller, 
IGlobalContext GlobalContext)
{
short lines = (short) 0;
short row = (short) 0;
IAlarmMetaObjectStub3 stub = (IAlarmMetaObjectStub3) null;
short rowLines = (short) 0;
row = (short) (((IAlarmDataBlockBase2) scroller).GetCountRows(GlobalContext) - 1);
State.SelectedRow = row;
lines = (short) 0;
// Row 0 is never measured, and row moves back only while the page still has room for the current
// row's lines.
while (0 < row && lines < GetPageSize(GlobalContext)){
stub = ((IAlarmDataBlockBase2) scroller).GetAlarmMetaObjectStub(row, (short) 0, GlobalContext);
rowLines = (short) MeasureAlarmLineCount(stub, GlobalContext);
if (!(lines + rowLines > GetPageSize(GlobalContext))){
row = (short) (row - 1);
}
lines = (short) (lines + rowLines);
}
RowScroller.__setFirstVisibleRow((short) (scroller.GetScrollPosition(GlobalContext) - (((IAlarmDataBlockBase2) scroller).GetCountRows(GlobalContext) -
 row)),
  GlobalContext);
}
public virtual short GetPageSize(IGlobalContext GlobalContext) {
short result = (short) 0;
result = (short) VisibleRowCapacity;
if (RowScroller.IsHorizontalBarShown(GlobalContext)){
result = (short) (result - GetAlarmPriority(GlobalContext) / GetAlarmGroup(GlobalContext));
}
return result;
}
/// <summary>
/// Copies TextStyleInfo's font into font and returns style as FontStyle OR FontSize; flags is left
/// unchanged and the result is false.
/// </summary>
public override bool GetTextProperties(
IVisuStructFont font, 
LongWrapper style, 
LongWrapper flags, 
IGlobalContext GlobalContext)
{
bool result = (bool) false;
((FontStruct) ((FontStruct) font)).__MOVE(TextStyleInfo.Format, GlobalContext);
style.value = (long) (TextStyleInfo.FontStyle | TextStyleInfo.FontSize) & 0xffffffff;
return result;
}
/// <summary>
/// Invalidates the vertical scroll bar area grown by 1.
/// </summary>
public virtual void DrawFocusFrame(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
ElementStateArrayStruct area;
area = new ElementStateArrayStruct(GlobalContext);
VisuRectangle rect;
rect = new VisuRectangle(GlobalContext);
area = (ElementStateArrayStruct) RowScroller.GetVerticalScrollBar(GlobalContext).Region.__getDeepCopy(GlobalContext);
rect = (VisuRectangle) context.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(area, GlobalContext), GlobalContext);
context.Visuelembase.InflateBox((VisuRectangle) rect, (short) 1, GlobalContext);
ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
}
public override char[] GetTooltip(IGlobalContext GlobalContext) {
char[] result = (char[]) null;
return result;
}
/// <summary>
/// True if any row from the first visible row to RowScroller's row total spans more than one line.
/// </summary>
public virtual bool HasHighlightedRow(IGlobalContext GlobalContext) {
bool result = (bool) false;
short index = (short) 0;
short row = (short) 0;
result = (bool) false;
index = (short) -1;
row = (short) RowScroller.__getFirstVisibleRow(GlobalContext);
for (; !(RowScroller.GetRowTotal(GlobalContext) < row); row = (short) (row + 1)){
index = (short) (index + 1);
if (index < ClientData3.CountRowSpans){
if (ClientData3.RowSpans[(int) index] > 1){
result = (bool) true;
break;
}
}
}
return result;
}
/// <summary>
/// Counts CR LF pairs in text. Each search starts one character after the previous result, and a
/// result of 0 ends the loop, so 0 is treated as not found.
/// </summary>
public virtual short CountLines(
char[] text, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
short result = (short) 0;
__IecString separator = new __IecString("\r\n");
__IecString pattern = new __IecString("\r\n");
short position = (short) -1;
while (position != 0){
position = (short) context.Stringutils.FindStringCaseInsensitive(text, pattern.value, __ConversionFunctions.INT_TO_UINT((short) (position + 1)), GlobalContext);
if (position != 0){
result = (short) (result + 1);
}
}
return result;
}
/// <summary>
/// Folds the alarm's display options into one 32-bit checksum: a hash of the font name (length 81),
/// then height, flags, color, background, a hash of the image id, the transparent flag and
/// transparent color, each added with VisuFctAddChecksum. Missing options give 0.
/// </summary>
public virtual long ComputeMetaChecksum(
AlarmDisplayOptions options, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
long result = (long) 0;
long checksum = (long) 0;
long imageChecksum = (long) 0;
if (options == context.Visuelembase.Elements.Null){
checksum = (long) 0;
}
else {
checksum = (long) context.Visuelembase.ComputeStringHash((char[]) __IecString.__toCharArray(options.FontName), (short) 81, GlobalContext) & 0xffffffff;
checksum = (long) context.Visuelembase.VisuFctAddChecksum((long) __ConversionFunctions.INT_TO_UDINT((short) options.FontHeight), (long) checksum,
  GlobalContext)
 & 0xffffffff;
checksum = (long) context.Visuelembase.VisuFctAddChecksum((long) __ConversionFunctions.DWORD_TO_UDINT((long) options.FontFlags), (long) checksum,
  GlobalContext)
 & 0xffffffff;
checksum = (long) context.Visuelembase.VisuFctAddChecksum((long) __ConversionFunctions.DWORD_TO_UDINT((long) options.FontColor), (long) checksum,
  GlobalContext)
 & 0xffffffff;
checksum = (long) context.Visuelembase.VisuFctAddChecksum((long) __ConversionFunctions.DWORD_TO_UDINT((long) options.FontFlags), (long) checksum,
  GlobalContext)
 & 0xffffffff;
checksum = (long) context.Visuelembase.VisuFctAddChecksum((long) __ConversionFunctions.DWORD_TO_UDINT((long) options.BackgroundColor), (long) checksum,
  GlobalContext)
 & 0xffffffff;
imageChecksum = (long) context.Visuelembase.ComputeStringHash((char[]) __IecString.__toCharArray(options.ImageId), 81, GlobalContext) & 0xffffffff;
checksum = (long) context.Visuelembase.VisuFctAddChecksum((long) imageChecksum, (long) checksum, GlobalContext) & 0xffffffff;
checksum = (long) context.Visuelembase.VisuFctAddChecksum((long) __ConversionFunctions.BOOL_TO_UDINT((bool) options.Transparent), (long) checksum,
  GlobalContext)
 & 0xffffffff;
checksum = (long) context.Visuelembase.VisuFctAddChecksum((long) __ConversionFunctions.DWORD_TO_UDINT((long) options.TransparentColor), (long) checksum,
  GlobalContext)
 & 0xffffffff;
}
result = (long) checksum & 0xffffffff;
return result;
}
/// <summary>
/// When true the table is locked: clicks are consumed, Update skips sorting and the normal row
/// fetch unless a refresh is due, and GetScrollAction tracks the transitions. False here.
/// </summary>
public virtual bool IsInteractionLocked(IGlobalContext GlobalContext) {
bool result = (bool) false;
bool value;
value = (bool) false;
result = (bool) value;
return result;
}
/// <summary>
/// Shape of the header cell for a column, used for header drawing, header hit tests and
/// invalidation; an empty shape here.
/// </summary>
public virtual ElementStateArrayStruct CreateRowGeometry(
short column, 
IGlobalContext GlobalContext)
{
ElementStateArrayStruct result;
result = new ElementStateArrayStruct(GlobalContext);
return result;
}
/// <summary>
/// Character set handed to the measurer for representative measurements; null here.
/// </summary>
public virtual short[] GetRepresentativeChars(IGlobalContext GlobalContext) {
short[] result = (short[]) null;
return result;
}
public override bool SetStaticState(IGlobalContext GlobalContext) {
bool result = (bool) false;
return result;
}
/// <summary>
/// Per-column hook that CompactRows calls with false for dropped entries; returns false here.
/// </summary>
public virtual bool SetRowSelected(
short column, 
bool selected, 
IGlobalContext GlobalContext)
{
bool result = (bool) false;
return result;
}
/// <summary>
/// Draws the header band: for each visible selectable column a control frame, its text (custom, or
/// the default label when empty) and, on the sort column, the direction triangle.
/// </summary>
public virtual void DrawRows(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
short column = (short) 0;
ElementStateArrayStruct cell;
cell = new ElementStateArrayStruct(GlobalContext);
short alignment = (short) 0;
short width = (short) 0;
char[] text;
int length = (int) 0;
VisuTextProperties textStyle;
textStyle = new VisuTextProperties(GlobalContext);
// Without enabled clients, a table whose width minus the row-number strip is below 50 draws no
// headers.
if (!((bool) context.Visuelembase.Clients.IsEnabled)){
width = (short) (Region.Entries[(int) context.Visuelembase.Elements.RightIndex].X - Region.Entries[(int) context.Visuelembase.Elements.LeftIndex].X);
if (HasAlarmAck(GlobalContext)){
width = (short) (width - GetAlarmIndex(GlobalContext));
if (width < 50){
return;
}
}
}
if (IsAlarmLatched(GlobalContext)){
column = (short) RowScroller.GetScrollOffset(GlobalContext);
for (; !(RowTotal - 1 < column); column = (short) (column + 1)){
if (IsRowSelectable((short) column, GlobalContext)){
cell = (ElementStateArrayStruct) CreateRowGeometry((short) column, GlobalContext);
context.Visuelembase.Clients.ElementFactory.RenderControlState(cell, false, true, false, true, ClientData, ElementStyle.CloneBorder(GlobalContext), false, GlobalContext);
// Columns without a row icon are drawn with alignment 1.
if (HasRowIcon((short) column, GlobalContext)){
alignment = (short) GetTextAlignment((short) column, GlobalContext);
}
else {
alignment = (short) 1;
}
text = (char[]) GetRowText((short) column, GlobalContext);
if (ElementMode == 17){
length = (int) context.Stringutils.GetCharArrayLengthSafe((char[]) text, GlobalContext);
}
else {
length = (int) context.Stringutils.GetCharArrayLength((char[]) text, GlobalContext);
}
// An empty custom text falls back to the default label of the column's type.
if (!(0 < length)){
text = (char[]) GetColumnHeaderText((short) GetColumnType((short) column, GlobalContext), GlobalContext);
}
textStyle = (VisuTextProperties) ElementStyle.CloneText(GlobalContext).__getDeepCopy(GlobalContext);
ClientData.GlobalData.DrawingContext.DrawText(cell, textStyle.Format, (char[]) text, ElementMode == 17, (long) (alignment | (short) 4), ClientData, ClientData.PaintBuffer, GlobalContext);
// The triangle marks the header whose type equals State.Mode.
if (ShouldDrawHighlight(GlobalContext) && GetColumnType((short) column, GlobalContext) == State.Mode){
DrawSortIndicator((ElementStateArrayStruct) cell, (short) alignment, GlobalContext);
}
}
}
}
}
/// <summary>
/// Paints the element: the frame background, then headers, row numbers and alarm cells clipped to
/// CachedRect, optionally the scroll bars, and finally the frame's right and bottom lines. When
/// NeedsScrollbar is set, only CachedRect is filled. Returns false.
/// </summary>
public override bool OnPaint(
long flags, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
bool result = (bool) false;
VisuRectangle clipRect;
clipRect = new VisuRectangle(GlobalContext);
ElementStateArrayStruct area;
area = new ElementStateArrayStruct(GlobalContext);
VisuElementProxy proxy = (VisuElementProxy) null;
proxy = ClientData.PaintBuffer;
if ((bool) NeedsScrollbar){
area = (ElementStateArrayStruct) ClientData.GlobalData.DrawingContext.CloneShape(CachedRect, GlobalContext);
ClientData.GlobalData.DrawingContext.DrawEllipse((ElementStateArrayStruct) area, 0, ElementStyle.CloneScrollLayout(GlobalContext), ElementStyle.CloneFrameFill(GlobalContext), true, (ClientData2) ClientData, proxy, GlobalContext);
return result;
}
// DrawSelectionFrame(false) fills the background before any content is drawn.
DrawSelectionFrame(false, GlobalContext);
if ((bool) context.Visuelembase.Clients.IsEnabled){
area = (ElementStateArrayStruct) ClientData.GlobalData.DrawingContext.CloneShape(CachedRect, GlobalContext);
clipRect.BottomRight = (VisuPoint) area.Entries[(int) context.Visuelembase.Elements.TopIndex].__getDeepCopy(GlobalContext);
clipRect.TopLeft = (VisuPoint) area.Entries[(int) context.Visuelembase.Elements.LeftIndex].__getDeepCopy(GlobalContext);
// The paint buffer is clipped to CachedRect so content does not overwrite the frame; the same
// rectangle is written out after drawing.
proxy.SetBounds((VisuRectangle) clipRect, GlobalContext);
}
// Headers first, then the row-number strip, then the cells, which is the order later drawing
// overlaps earlier drawing.
if (IsAlarmVisible(GlobalContext)){
DrawRows(GlobalContext);
DrawColumnHeaders(GlobalContext);
DrawAlarmRows(GlobalContext);
if (HasPendingRedraw(GlobalContext)){
RowScroller.Paint(flags, ClientData, GlobalContext);
}
}
if ((bool) context.Visuelembase.Clients.IsEnabled){
proxy.WriteRect((VisuRectangle) clipRect, GlobalContext);
}
// The closing frame lines are drawn last so they lie over the content.
DrawSelectionFrame(true, GlobalContext);
return result;
}
public virtual bool IsLastRowSelected(IGlobalContext GlobalContext) {
bool result = (bool) false;
bool value;
value = (bool) false;
result = (bool) value;
return result;
}
/// <summary>
/// Master gate for columns and content: layout, compaction, fitting and content painting all depend
/// on it. False here.
/// </summary>
public virtual bool IsAlarmVisible(IGlobalContext GlobalContext) {
bool result = (bool) false;
bool value;
value = (bool) false;
result = (bool) value;
return result;
}
/// <summary>
/// Runs once (until State.IsSelectable is set) and picks the initial sort key: a type 1 column,
/// descending, if one exists; otherwise a type 7 column, ascending; otherwise the first column's
/// type, ascending.
/// </summary>
public virtual void EnsureDefaultSelection(IGlobalContext GlobalContext) {
short column = (short) 0;
short timestampColumn = (short) -1;
short messageColumn = (short) -1;
if (!(State.IsSelectable)){
if (IsAlarmVisible(GlobalContext) && 0 < RowTotal){
column = (short) 0;
for (; !(column > RowTotal - 1); column = (short) (column + 1)){
if (GetColumnType((short) column, GlobalContext) == 1){
timestampColumn = (short) column;
}
else if (GetColumnType((short) column, GlobalContext) == 7){
messageColumn = (short) column;
}
else {
}
}
if (0 <= timestampColumn){
State.Mode = (short) 1;
State.IsSorted = (bool) false;
}
else if (0 <= messageColumn){
State.Mode = (short) 7;
State.IsSorted = (bool) true;
}
else {
State.Mode = (short) GetColumnType( 0, GlobalContext);
State.IsSorted = (bool) true;
}
}
// Marked even when the table is not visible, so no default is chosen later.
State.IsSelectable = (bool) true;
}
}
/// <summary>
/// When paint flag bit 4 is set and a measurer exists, starts measuring the representative
/// characters once (IsDirty marks the start); HandleInput collects the result. Then the base class
/// paints and false is returned.
/// </summary>
public override bool Paint(
long flags, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
bool result = (bool) false;
if (0 != ((long) flags & 4 ) && ClientData3.StringApproxMeasurer != context.Visuelembase.Elements.Null){
if (!State.IsLoaded && !State.IsDirty){
ClientData3.StringApproxMeasurer.MeasureRepresentativeCharacters(GetRepresentativeChars(GlobalContext), (IVisuStructClientData) ClientData, GlobalContext);
State.IsDirty = (bool) true;
}
}
base.Paint(flags, GlobalContext);
return result;
}
/// <summary>
/// Encodes a window cell as a row-major id over all columns: (row + first visible row) × column
/// count + column + column offset. Example: 5 columns, first visible row 10, offset 1, row 2,
/// column 3 give 12 × 5 + 4 = 64.
/// </summary>
public virtual short GetRowIndex(
short column, 
short row, 
IGlobalContext GlobalContext)
{
short result = (short) 0;
short columnCount = (short) 0;
columnCount = (short) GetAlarmStatus(GlobalContext);
result = (short) ((row + RowScroller.__getFirstVisibleRow(GlobalContext)) * columnCount + column + RowScroller.GetScrollOffset(GlobalContext));
return result;
}
/// <summary>
/// Inverse of GetRowIndex: 64 with 5 columns, offset 1 and first visible row 10 gives column 64 % 5
/// - 1 = 3 and row 64 / 5 - 10 = 2.
/// </summary>
public virtual void SplitCellIndex(
short cellId, 
ShortWrapper column, 
ShortWrapper row, 
IGlobalContext GlobalContext)
{
short columnCount = (short) 0;
columnCount = (short) GetAlarmStatus(GlobalContext);
column.value = (short) (cellId % columnCount - RowScroller.GetScrollOffset(GlobalContext));
row.value = (short) (cellId / columnCount - RowScroller.__getFirstVisibleRow(GlobalContext));
}
/// <summary>
/// Binding for the table's view state; null here.
/// </summary>
public virtual IAlarmTableBinding GetViewState(IGlobalContext GlobalContext) {
IAlarmTableBinding result = (IAlarmTableBinding) null;
IAlarmTableBinding value;
value = (IAlarmTableBinding) null;
result = (IAlarmTableBinding) value;
return result;
}
/// <summary>
/// Per-column hook that CompactRows calls for each kept entry; empty here.
/// </summary>
public virtual void ResetRow(
short column, 
IGlobalContext GlobalContext)
{
}
public override void ReleaseResources(IGlobalContext GlobalContext) {
}
/// <summary>
/// Draws the element frame in two calls. With finish false it fills the background and draws the
/// outer top and left lines; with finish true it draws the outer and inner right and bottom lines.
/// Both then draw the inner top and left shade lines, and DrawMode 8 stops after the background
/// fill.
/// </summary>
public virtual void DrawSelectionFrame(
bool finish, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
VisuElement painter = (VisuElement) null;
LineDrawer drawer;
drawer = new LineDrawer(GlobalContext);
ElementLookStruct look;
look = new ElementLookStruct(GlobalContext);
long color = (long) 0;
painter = (VisuElement) ClientData.GlobalData.DrawingContext;
if ((bool) finish){
if (DrawMode == 8){
return ;
}
color = (long) ElementStyle.GetWidthValue(GlobalContext) & 0xffffffff;
drawer.DrawVerticalBar((VisuElement) painter, ClientData, (short) Region.Entries[(int) context.Visuelembase.Elements.RightIndex].X, (short) Region.Entries[(int) context.Visuelembase.Elements.RightIndex].Y, (short) Region.Entries[(int) context.Visuelembase.Elements.TopIndex].Y, (long) color, GlobalContext);
drawer.DrawHorizontalBar((VisuElement) painter, ClientData, (short) Region.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y, (short) Region.Entries[(int) context.Visuelembase.Elements.BottomIndex].X, (short) Region.Entries[(int) context.Visuelembase.Elements.TopIndex].X, (long) color, GlobalContext);
color = (long) ElementStyle.GetColorValue(GlobalContext) & 0xffffffff;
drawer.DrawVerticalBar((VisuElement) painter, ClientData, (short) (Region.Entries[(int) context.Visuelembase.Elements.RightIndex].X - 1), (short) (Region.Entries[(int) context.Visuelembase.Elements.RightIndex].Y + 1), (short) (Region.Entries[(int) context.Visuelembase.Elements.TopIndex].Y - 1), (long) color, GlobalContext);
drawer.DrawHorizontalBar((VisuElement) painter, ClientData, (short) (Region.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y - 1), (short) (Region.Entries[(int) context.Visuelembase.Elements.BottomIndex].X + 1), (short) Region.Entries[(int) context.Visuelembase.Elements.TopIndex].X, (long) color, GlobalContext);
}
else {
painter.DrawEllipse((ElementStateArrayStruct) Region, 0, (ElementLookStruct) look, ElementStyle.CloneBackground(GlobalContext), true, (ClientData2) ClientData, (VisuElementProxy) ClientData.PaintBuffer, GlobalContext);
if (DrawMode == 8){
return ;
}
color = (long) ElementStyle.GetLineColorValue(GlobalContext) & 0xffffffff;
drawer.DrawHorizontalBar((VisuElement) painter, ClientData, (short) Region.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y, (short) Region.Entries[(int) context.Visuelembase.Elements.LeftIndex].X, (short) Region.Entries[(int) context.Visuelembase.Elements.RightIndex].X, (long) color, GlobalContext);
drawer.DrawVerticalBar((VisuElement) painter, ClientData, (short) Region.Entries[(int) context.Visuelembase.Elements.LeftIndex].X, (short) Region.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y, (short) Region.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y, (long) color, GlobalContext);
}
// Inner top and left shade lines, one pixel inside the outer ones.
color = (long) ElementStyle.GetShadeValue(GlobalContext) & 0xffffffff;
drawer.DrawHorizontalBar((VisuElement) painter, ClientData, (short) (Region.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y + 1), (short) (Region.Entries[(int) context.Visuelembase.Elements.LeftIndex].X + 1), (short) (Region.Entries[(int) context.Visuelembase.Elements.RightIndex].X - 1), (long) color, GlobalContext);
drawer.DrawVerticalBar((VisuElement) painter, ClientData, (short) (Region.Entries[(int) context.Visuelembase.Elements.LeftIndex].X + 1), (short) (Region.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y + 1), (short) (Region.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y - 1), (long) color, GlobalContext);
}
/// <summary>
/// Returns the display text for one cell by column type, using buffer as scratch storage. Types 1
/// to 4 give a formatted timestamp (last, active, inactive, acknowledge), 6 the current value and
/// 10 the state text. Types 7, 8 and 9 are fetched through the element call, and type 0 and other
/// types give null.
/// </summary>
public virtual char[] GetCellText(
short row, 
short column, 
CharBufferString buffer, 
FontStruct font, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
// font is deep-copied, so the caller's font object is not changed here.
font = (FontStruct) font.__getDeepCopy(GlobalContext);
char[] result = (char[]) null;
long timestamp = (long) 0;
ITypedValue value = (ITypedValue) null;
short state = (short) 0;
short stateByte = (short) 0;
__IecString stateText = new __IecString();
IAlarmMetaObjectStub3 stub = (IAlarmMetaObjectStub3) null;
IAlarmMetaObjectStub3 alarm = (IAlarmMetaObjectStub3) null;
bool empty = (bool) false;
result = (char[]) null;
stub = ((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).GetAlarmMetaObjectStub((short) row, (short) RowScroller.__getFirstVisibleRow(GlobalContext),
  GlobalContext);
if ((alarm = stub) != (IAlarmMetaObjectStub3) null){
if (GetColumnType((short) column, GlobalContext) == 1){
timestamp = (long) alarm.GetTimestampLast(GlobalContext);
context.Alarmmanager.AppendDateTimeInfo((long) timestamp, (CharBufferString) buffer, GlobalContext);
result = (char[]) buffer.Buffer;
}
else if (GetColumnType((short) column, GlobalContext) == 4){
timestamp = (long) alarm.GetTimestampAcknowledge(GlobalContext);
context.Alarmmanager.AppendDateTimeInfo((long) timestamp, (CharBufferString) buffer, GlobalContext);
result = (char[]) buffer.Buffer;
}
else if (GetColumnType((short) column, GlobalContext) == 2){
timestamp = (long) alarm.GetTimestampActive(GlobalContext);
context.Alarmmanager.AppendDateTimeInfo((long) timestamp, (CharBufferString) buffer, GlobalContext);
result = (char[]) buffer.Buffer;
}
else if (GetColumnType((short) column, GlobalContext) == 3){
timestamp = (long) alarm.GetTimestampInactive(GlobalContext);
context.Alarmmanager.AppendDateTimeInfo((long) timestamp, (CharBufferString) buffer, GlobalContext);
result = (char[]) buffer.Buffer;
}
else if (GetColumnType((short) column, GlobalContext) == 6){
value = (ITypedValue) alarm.GetCurrentValue(GlobalContext);
result = (char[]) context.Alarmmanager.FormatTypedValue((ITypedValue) value, (CharBufferString) buffer, GlobalContext);
}
else if (GetColumnType((short) column, GlobalContext) == 10){
// The state is narrowed to a byte and looked up as an alarm text; an empty result falls back to
// the manager's built-in state text.
state = (short) alarm.GetState(GlobalContext);
stateByte = __ConversionFunctions.INT_TO_BYTE((short) state);
result = (char[]) context.Alarmmanager.GetAlarmTextByKey(stateByte, ElementMode, GlobalContext);
empty = (bool) (context.Stringutils.GetCharArrayLength((char[]) result, GlobalContext) <= 0);
if (empty){
stateText.__MOVE(context.Alarmmanager.GetStateText(stateByte, GlobalContext));
buffer.FromString(stateText.GetString(), GlobalContext);
result = (char[]) buffer.Buffer;
}
}
else if (GetColumnType((short) column, GlobalContext) != 0){
ClientData3.DataType = context.Visuelemsalarm.AlarmTypeTable.PriorityLow;
if (GetColumnType((short) column, GlobalContext) == 7){
ClientData3.DataType = context.Visuelemsalarm.AlarmTypeTable.PriorityHigh;
}
else if (GetColumnType((short) column, GlobalContext) == 8){
ClientData3.DataType = context.Visuelemsalarm.AlarmTypeTable.PriorityUrgent;
}
else if (GetColumnType((short) column, GlobalContext) == 9){
ClientData3.DataType = context.Visuelemsalarm.AlarmTypeTable.PriorityCritical;
}
else {
}
if (ClientData3.DataType != context.Visuelemsalarm.AlarmTypeTable.PriorityLow){
ClientData3.AlarmMetaObjectStub = (IAlarmMetaObjectStub3) alarm;
ClientData3.CallType = context.Visuelemsalarm.AlarmTypeTable.StatusCritical;
ClientData3.PstData = (char[]) null;
GetElementCall(GlobalContext).ElementCall((IVisualElementIEC) this, (IVisualisationIEC) Visualisation, ClientData3, GlobalContext);
result = (char[]) ClientData3.PstData;
// Message text is wrapped to the message column width State.Offset when a measurer exists and the
// filter is active; the wrapped text replaces the fetched one.
if (context.Visuelemsalarm.AlarmTypeTable.PriorityHigh == ClientData3.DataType && (ClientData3.StringApproxMeasurer != context.Visuelembase.Elements.Null && 0 < State.Offset) &&
    (bool) IsFilterActive(GlobalContext)){
ShortWrapper widthOut;
widthOut = new ShortWrapper((short) 0);
ShortWrapper linesOut;
linesOut = new ShortWrapper((short) 0);
char[] wrapped = (char[]) ClientData3.StringApproxMeasurer.MeasureStringApproximately(GetRepresentativeChars(GlobalContext), (char[]) ClientData3.PstData,
  context.Visuelemsalarm.AlarmDataTable.PollIntervalMs, font.FontName.GetString(), font.Size, font.Style, State.Offset,
  (ShortWrapper) widthOut, (ShortWrapper) linesOut, GlobalContext);
result = (char[]) wrapped;
}
}
}
}
return result;
}
/// <summary>
/// Moves a column entry from source to target for CompactRows; empty here.
/// </summary>
public virtual void ReorderRows(
short target, 
short source, 
IGlobalContext GlobalContext)
{
}
/// <summary>
/// Adds the areas that changed since the previous call to the update rectangles and writes the new
/// snapshot to State.Style. A failed CheckElemIndexAccess skips everything, the snapshot included.
/// Returns false.
/// </summary>
public override bool GetUpdateRects(
short mode, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
bool result = (bool) false;
VisuRectangle clipRect;
clipRect = new VisuRectangle(GlobalContext);
bool clipped = (bool) false;
long horizontalChecksum = (long) 0;
long verticalChecksum = (long) 0;
short change = (short) 0;
bool fullRedraw = (bool) false;
bool locked = (bool) false;
if (!(context.Visuelembase.CheckElemIndexAccess((short) mode, (short) context.Visuelembase.Clients.Counter, GlobalContext))){
return result;
}
// When the drawing context reports a clip region, the full-redraw path limits its rectangle to it.
if ((bool) ClientData.GlobalData.DrawingContext.ClipToRegion(clipRect, GlobalContext)){
clipped = (bool) true;
}
if ((bool) context.Visuelembase.Clients.IsEnabled && GetElementCall(GlobalContext) != context.Visuelembase.Elements.Null){
// The StatusFatal request refreshes ClientData3 fields such as AlarmStateTransitionCounter before
// the comparison.
ClientData3.CallType = context.Visuelemsalarm.AlarmTypeTable.StatusFatal;
GetElementCall(GlobalContext).ElementCall((IVisualElementIEC) this, (IVisualisationIEC) Visualisation, ClientData3, GlobalContext);
locked = (bool) IsInteractionLocked(GlobalContext);
// Partial redraws are chosen only if the alarm state counter, lock state, HasAlarms and HasSummary
// all match the snapshot; any mismatch forces change code 0, a full redraw.
if (State.Style.Spacing == ClientData3.AlarmStateTransitionCounter && locked == State.Style.Enabled && State.Style.Visible == State.HasAlarms && State.Style.Locked == State.HasSummary){
horizontalChecksum = (long) RowScroller.GetHorizontalScrollBar(GlobalContext).ComputeChecksum(GlobalContext) & 0xffffffff;
verticalChecksum = (long) RowScroller.GetVerticalScrollBar(GlobalContext).ComputeChecksum(GlobalContext) & 0xffffffff;
// The first difference decides the change code in this order: first row 1, first column 2, sort
// key 3, selection 4, focused cell 5; no difference gives 6.
if (State.FirstVisibleRow != State.Style.FirstRow){
change = (short) 1;
}
else if (State.FirstVisibleColumn != State.Style.FirstColumn){
change = (short) 2;
}
else if (State.Mode != State.Style.Kind || State.IsSorted != State.Style.IsActive){
change = (short) 3;
}
else if (!(State.Title.Equals(State.Style.Caption)) || State.Priority != State.Style.Weight){
change = (short) 4;
}
else if (State.HeaderHeight != State.Style.Left || State.RowHeight != State.Style.Top){
change = (short) 5;
}
else {
change = (short) 6;
}
}
else {
change = (short) 0;
}
// With the filter active, row heights may vary, so a full redraw is always used.
if ((bool) IsFilterActive(GlobalContext)){
change = (short) 0;
}
fullRedraw = (bool) false;
// Codes 1, 2, 3 and 0 repaint large areas and count as full redraws; 4 and 5 queue only the
// affected strips or cells.
if ( 1 == change){
UpdateColumnLayout(GlobalContext);
fullRedraw = (bool) true;
}
else if ( 2 == change){
UpdateHorizontalScroll(GlobalContext);
fullRedraw = (bool) true;
}
else if ( 3 == change){
DrawChangedRows(GlobalContext);
fullRedraw = (bool) true;
}
else if ( 4 == change){
UpdateSelectionHighlight(GlobalContext);
}
else if ( 5 == change){
RefreshRowRange((short) State.Style.Left, (short) State.Style.Top, GlobalContext);
RefreshRowRange((short) State.HeaderHeight, (short) State.RowHeight, GlobalContext);
}
else if ( 0 == change){
DrawRowSelection((bool) clipped, (VisuRectangle) clipRect, GlobalContext);
fullRedraw = (bool) true;
}
else {
}
// State.Style.Width still holds the previous call's code here, so the bar that scrolled last cycle
// is invalidated once more.
if (1 == State.Style.Width){
DrawFocusFrame(GlobalContext);
}
else if (2 == State.Style.Width){
DrawCaptionFrame(GlobalContext);
}
else {
}
// Without a full redraw, cells are repainted only where row checksums changed.
if (!(fullRedraw)){
RedrawChangedRows(GlobalContext);
}
}
State.Style.Lower = (long) horizontalChecksum & 0xffffffff;
State.Style.Upper = (long) verticalChecksum & 0xffffffff;
State.Style.FirstColumn = (short) RowScroller.GetScrollOffset(GlobalContext);
State.Style.FirstRow = (short) RowScroller.__getFirstVisibleRow(GlobalContext);
State.Style.Kind = (short) State.Mode;
State.Style.IsActive = (bool) State.IsSorted;
State.Style.Caption.__MOVE(State.Title);
State.Style.Weight = (int) State.Priority & 65535;
State.Style.Top = State.RowHeight;
State.Style.Left = State.HeaderHeight;
State.Style.Spacing = ClientData3.AlarmStateTransitionCounter;
// The change code is stored so the next call can repeat the scroll bar invalidation.
State.Style.Width = (short) change;
State.Style.Enabled = (bool) locked;
State.Style.Visible = (bool) State.HasAlarms;
State.Style.Locked = (bool) State.HasSummary;
// After a full redraw every row is repainted anyway, so the checksums are refreshed to the current
// content.
if (fullRedraw){
UpdateRowChecksums(GlobalContext);
}
return result;
}
/// <summary>
/// Refreshes the data for one cycle: restore scroll, choose default sort, detect lock transitions,
/// fetch rows from alarm storage with the current paging, sort them, then recompute scroll bars,
/// the last visible row and acknowledgements. Returns false.
/// </summary>
public override bool Update(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
bool result = (bool) false;
short rowCount = (short) -1;
bool selectedVisible = (bool) false;
bool changed = (bool) false;
short action = (short) 0;
bool resetScroll = (bool) false;
short delta = (short) 0;
bool refresh = (bool) false;
IAlarmScroller scroller = (IAlarmScroller) null;
short position = (short) 0;
RowScroller.RestoreScrollPosition(GlobalContext);
PrepareUpdate(GlobalContext);
// The first Update lays out the columns once and sets ShowHeader.
if (!(State.ShowHeader)){
ResetRowFlags(GlobalContext);
State.ShowHeader = (bool) true;
}
EnsureDefaultSelection(GlobalContext);
if ((bool) context.Visuelembase.Clients.IsEnabled){
// The lock transition code is only computed with clients enabled; otherwise action stays 0.
action = (short) GetScrollAction(GlobalContext);
}
RowScroller.Update(GlobalContext);
// A first visible row at or beyond the scroll position (for example 60 with position 50) is pulled
// back by ScrollToEnd.
if ((scroller = ((IAlarmScroller) (ClientData3.AlarmDataBlock as IAlarmScroller))) != (IAlarmScroller) null){
position = (short) scroller.GetScrollPosition(GlobalContext);
if (0 < position && 0 < RowScroller.__getFirstVisibleRow(GlobalContext) && position <= RowScroller.__getFirstVisibleRow(GlobalContext)){
ScrollToEnd(scroller, GlobalContext);
}
}
// Rows scrolled since the last snapshot, negative when scrolled up; it becomes RowsToSkip below.
State.Level = (short) (RowScroller.__getFirstVisibleRow(GlobalContext) - State.Style.FirstRow);
// Entering the lock clears the paging counters and the selection; leaving it returns to the first
// row.
if (action == 2){
State.Limit = 0;
State.Timeout = 0;
State.Title.__MOVE(__GlobalContext.EmptyString);
State.Priority = (int) 65535;
}
else if (action == 3){
RowScroller.__setFirstVisibleRow((short) 0, GlobalContext);
}
// While still locked, scrolling up above State.Limit rows returns to the top and restarts
// counting; with Limit 3, first row 2 and Level -1 this resets.
resetScroll = (bool) (action == 1 && (bool) CanScrollUp(GlobalContext) && RowScroller.__getFirstVisibleRow(GlobalContext) < State.Limit && State.Level < 0);
if ((bool) resetScroll){
State.IsVisible = (bool) false;
State.Level = 0;
RowScroller.__setFirstVisibleRow((short) 0, GlobalContext);
State.Limit = 0;
}
if ((bool) context.Visuelembase.Clients.IsEnabled && GetElementCall(GlobalContext) != context.Visuelembase.Elements.Null){
if (action == 1){
ClientData3.CallType = context.Visuelemsalarm.AlarmTypeTable.StatusUnacknowledged;
GetElementCall(GlobalContext).ElementCall((IVisualElementIEC) this, (IVisualisationIEC) Visualisation, ClientData3, GlobalContext);
// delta is the alarm storage counter change since the last Update; counter 105 against 102 gives
// 3.
delta = (short) __ConversionFunctions.DINT_TO_INT(ClientData3.AlarmStorageCounter - State.Style.Margin);
changed = (bool) !(0 == delta);
State.Style.Margin = ClientData3.AlarmStorageCounter;
if ((bool) changed){
State.Limit = (short) (State.Limit + 1);
// With CanScrollUp true, a scrolled view moves down by delta (first row 10 becomes 13); otherwise
// the view returns to the top.
if ((bool) CanScrollUp(GlobalContext)){
if (0 < RowScroller.__getFirstVisibleRow(GlobalContext)){
RowScroller.__setFirstVisibleRow((short) (RowScroller.__getFirstVisibleRow(GlobalContext) + delta), GlobalContext);
}
}
else {
RowScroller.__setFirstVisibleRow((short) 0, GlobalContext);
State.IsVisible = (bool) false;
}
}
}
// A new StartIndex id is drawn when the lock was just entered or the storage changed while locked.
refresh = (bool) (action == 2 || action == 1 && changed);
if ((bool) refresh){
State.StartIndex = context.Visuelemsalarm.NextAlarmId(GlobalContext);
}
// The StatusAcknowledged request runs on refresh or while HasAlarms is set, and writes HasAlarms
// back; once it turns false, the storage row count sets the vertical scroll range.
if ((bool) refresh || (bool) State.HasAlarms){
ClientData3.ReservedFlag2 = (bool) State.HasAlarms;
ClientData3.ReservedValue = State.StartIndex;
ClientData3.CallType = context.Visuelemsalarm.AlarmTypeTable.StatusAcknowledged;
GetElementCall(GlobalContext).ElementCall((IVisualElementIEC) this, (IVisualisationIEC) Visualisation, ClientData3, GlobalContext);
State.HasAlarms = (bool) ClientData3.ReservedFlag2;
if (!(State.HasAlarms)){
rowCount = (short) __ConversionFunctions.DINT_TO_INT(ClientData3.CountRowsInAlarmStorage);
RowScroller.UpdateVerticalScroll((short) rowCount, (short) GetScrollOffset(GlobalContext), GlobalContext);
}
}
// A new EndIndex id is drawn when the lock was just entered, or while locked the view scrolled,
// the storage changed or the scroll was reset.
refresh = (bool) (action == 2 || action == 1 && (!(State.Level == 0 && !(changed)) || resetScroll));
if ((bool) refresh){
State.EndIndex = context.Visuelemsalarm.NextAlarmId(GlobalContext);
}
// The row fetch (StatusOk) runs whenever the table is unlocked, on refresh, or while HasSummary is
// set; it reads paging input from State and writes the row cursor (RowId, RowIdValid) and
// HasSummary back.
if (!(IsInteractionLocked(GlobalContext)) || (bool) refresh || (bool) State.HasSummary){
ClientData3.HistoryMode = (bool) IsInteractionLocked(GlobalContext);
ClientData3.RowId = State.Timeout;
ClientData3.RowIdValid = (bool) State.IsVisible;
ClientData3.RowsToSkip = State.Level;
ClientData3.MaxRowsToRead = (short) RowScroller.__getCountVisibleRowsForChecksum(GlobalContext);
ClientData3.ReservedFlag3 = (bool) State.HasSummary;
ClientData3.ReservedValue = State.EndIndex;
ClientData3.CallType = context.Visuelemsalarm.AlarmTypeTable.StatusOk;
GetElementCall(GlobalContext).ElementCall((IVisualElementIEC) this, (IVisualisationIEC) Visualisation, ClientData3, GlobalContext);
State.IsVisible = (bool) ClientData3.RowIdValid;
State.Timeout = ClientData3.RowId;
State.HasSummary = (bool) ClientData3.ReservedFlag3;
}
// Rows are sorted only when unlocked, with the comparer in SubElements[State.Mode].
if (ClientData3.AlarmDataBlock != context.Visuelembase.Elements.Null && !(IsInteractionLocked(GlobalContext))){
rowCount = (short) ((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).GetCountRows(GlobalContext);
if (0 < rowCount){
SortAlarms((short) 0, (short) (rowCount - 1), SubElements[(int) State.Mode], GlobalContext);
}
}
// Must run after sorting, since it looks the selected alarm up by its new index.
selectedVisible = (bool) IsSelectedAlarm(GlobalContext);
}
// rowCount stays -1 unless a count was read above, which makes ApplyScrollPosition skip its layout
// with clients enabled.
ApplyScrollPosition((short) rowCount, GlobalContext);
// A changed column offset requires the columns to be laid out again.
if (State.Style.FirstColumn != RowScroller.GetScrollOffset(GlobalContext)){
ResetRowFlags(GlobalContext);
}
// Example: bar thickness 16 and Bounds height 30 give 32 > 30, so the flag is set and OnPaint only
// fills CachedRect.
NeedsScrollbar = (bool) ((bool) RowScroller.IsHorizontalBarShown(GlobalContext) || (bool) RowScroller.IsVerticalBarShown(GlobalContext)) &&
(2 * GetAlarmPriority(GlobalContext) > Bounds.Height ||
2 * GetAlarmPriority(GlobalContext) > Bounds.Width);
// The last visible row is recomputed after the scroll bars are updated, since it depends on them.
UpdateLastVisibleRow(GlobalContext);
// A scrolling data block with alarms gets a second pass with its scroll position as the row count.
if (ClientData3.AlarmDataBlock != context.Visuelembase.Elements.Null && ((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).HasAlarms(GlobalContext)){
if ((scroller = ((IAlarmScroller) (ClientData3.AlarmDataBlock as IAlarmScroller))) != (IAlarmScroller) null){
ApplyScrollPosition((short) scroller.GetScrollPosition(GlobalContext), GlobalContext);
}
}
AcknowledgeSelectedAlarm((bool) selectedVisible, GlobalContext);
OnUpdateComplete(GlobalContext);
return result;
}
/// <summary>
/// When true, row heights come from measured line counts, message text is wrapped to State.Offset,
/// and GetUpdateRects always redraws fully. False here.
/// </summary>
public virtual bool IsFilterActive(IGlobalContext GlobalContext) {
bool result = (bool) false;
bool value;
value = (bool) false;
result = (bool) value;
return result;
}
/// <summary>
/// Number of rows to show for vertical scrolling: the page size, or at the end of a scrolling data
/// block the total lines of the visible rows when that is smaller. Example: page 10, first row 95,
/// position 100 and five one-line rows give 5.
/// </summary>
public virtual short GetScrollOffset(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
short result = (short) 0;
IAlarmScroller scroller = (IAlarmScroller) null;
bool atEnd = (bool) false;
short total = (short) 0;
short index = (short) 0;
short row = (short) 0;
short lines = (short) 0;
bool wrapped = (bool) false;
short position = (short) 0;
short firstRow = (short) 0;
short lastRow = (short) 0;
result = (short) GetPageSize(GlobalContext);
if (ClientData3.AlarmDataBlock != context.Visuelembase.Elements.Null){
if ((scroller = ((IAlarmScroller) (ClientData3.AlarmDataBlock as IAlarmScroller))) != (IAlarmScroller) null){
if (ClientData3.RowSpans != context.Visuelembase.Elements.Null){
firstRow = (short) RowScroller.__getFirstVisibleRow(GlobalContext);
lastRow = (short) RowScroller.GetRowTotal(GlobalContext);
position = (short) scroller.GetScrollPosition(GlobalContext);
// Same end-of-data test as in UpdateRowVisibility: the view starts within one page of the scroll
// position.
atEnd = (bool) (firstRow >= position - GetPageSize(GlobalContext));
if ((bool) atEnd){
wrapped = (bool) false;
total = (short) 0;
index = (short) -1;
row = (short) firstRow;
for (; !(row > lastRow); row = (short) (row + 1)){
lines = (short) 1;
index = (short) (index + 1);
if (index < ClientData3.CountRowSpans){
lines = (short) __ConversionFunctions.USINT_TO_INT(ClientData3.RowSpans[(int) index]);
}
if (1 < lines){
wrapped = (bool) true;
}
total = (short) (total + lines);
}
// An incomplete bottom row with no multi-line rows reduces the count by one; this survives only
// when total is at least a page, since a smaller total replaces the result below.
if ((bool) RowScroller.__getHasIncompleteRowAtBottom(GlobalContext) && !(wrapped)){
if (((short) 0 < position) && firstRow + total == position){
result = (short) (total - 1);
}
}
if (total < GetPageSize(GlobalContext)){
result = (short) total;
}
}
}
}
}
return result;
}
/// <summary>
/// Lays out the columns for the current column offset: columns left of the offset are hidden, the
/// following ones are placed left to right through LayoutRow and shown until one reports that the
/// width is full, and the rest are hidden.
/// </summary>
public virtual void ResetRowFlags(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
short column = (short) 0;
short last = (short) 0;
short start = (short) 0;
bool full = (bool) false;
short width = (short) 0;
if ((bool) IsAlarmVisible(GlobalContext)){
// Columns 0 up to the smaller of offset and RowTotal, minus one, are scrolled out on the left.
last = (short) (global::System.Math.Min((int) RowScroller.GetScrollOffset(GlobalContext), (int) RowTotal) -
 1);
if (!(last < 0)){
for (column = (short) 0; !(last < column); column = (short) (column + 1)){
SetRowVisible((short) column, false, GlobalContext);
}
}
// Placement starts after the row-number strip when it is shown.
if ((bool) HasAlarmAck(GlobalContext)){
start = (short) GetAlarmIndex(GlobalContext);
}
width = (short) (Region.Entries[(int) context.Visuelembase.Elements.RightIndex].X - Region.Entries[(int) context.Visuelembase.Elements.LeftIndex].X);
if ((bool) RowScroller.IsVerticalBarShown(GlobalContext)){
width = (short) (width - GetAlarmPriority(GlobalContext));
}
column = (short) RowScroller.GetScrollOffset(GlobalContext);
full = (bool) false;
// The column that fills the width is still shown, possibly cut off; only the ones after it are
// hidden.
while (!(full) && column < RowTotal){
SetRowVisible((short) column, true, GlobalContext);
BoolWrapper fullOut;
fullOut = new BoolWrapper( (bool) full);
short next = (short) LayoutRow((short) column, (ElementStateArrayStruct) Region, (short) start, (short) GetAlarmGroup(GlobalContext), (short) width, (BoolWrapper) fullOut, GlobalContext);
full = (bool) fullOut.value;
start = (short) next;
column = (short) (column + 1);
}
if ((bool) full){
while (column < RowTotal){
SetRowVisible((short) column, false, GlobalContext);
column = (short) (column + 1);
}
}
}
}
/// <summary>
/// Invalidates the areas a sort change touches (change code 3): all rows below the header band
/// without the bar strips, the header cells of the new and previous sort column types, and the
/// row-number strip over the full height.
/// </summary>
public virtual void DrawChangedRows(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
ElementStateArrayStruct area;
area = new ElementStateArrayStruct(GlobalContext);
VisuRectangle rect;
rect = new VisuRectangle(GlobalContext);
short column = (short) 0;
area = (ElementStateArrayStruct) Region.__getDeepCopy(GlobalContext);
if (RowScroller.IsHorizontalBarShown(GlobalContext)){
area.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y = (short) (area.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y - GetAlarmPriority(GlobalContext));
area.Entries[(int) context.Visuelembase.Elements.TopIndex].Y = area.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y;
}
if (RowScroller.IsVerticalBarShown(GlobalContext)){
area.Entries[(int) context.Visuelembase.Elements.RightIndex].X = (short) (area.Entries[(int) context.Visuelembase.Elements.RightIndex].X - GetAlarmPriority(GlobalContext));
area.Entries[(int) context.Visuelembase.Elements.TopIndex].X = area.Entries[(int) context.Visuelembase.Elements.RightIndex].X;
}
if (HasAlarmAck(GlobalContext)){
area.Entries[(int) context.Visuelembase.Elements.LeftIndex].X = (short) (area.Entries[(int) context.Visuelembase.Elements.LeftIndex].X + GetAlarmIndex(GlobalContext));
area.Entries[(int) context.Visuelembase.Elements.BottomIndex].X = area.Entries[(int) context.Visuelembase.Elements.LeftIndex].X;
}
// The header band is excluded here regardless of IsAlarmLatched; the header cells are queued
// separately below.
area.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y = (short) (area.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y + GetAlarmGroup(GlobalContext));
area.Entries[(int) context.Visuelembase.Elements.RightIndex].Y = area.Entries[(int) context.Visuelembase.Elements.LeftIndex].Y;
rect = (VisuRectangle) context.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(area, GlobalContext), GlobalContext);
ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
column = (short) RowScroller.GetScrollOffset(GlobalContext);
for (; !(RowTotal - 1 < column); column = (short) (column + 1)){
if (IsRowSelectable((short) column, GlobalContext)){
// State.Style.Kind is the sort type at the last snapshot, so the old triangle is erased and the
// new one drawn.
if (GetColumnType(column, GlobalContext) == State.Mode || GetColumnType(column, GlobalContext) ==
    State.Style.Kind){
area = (ElementStateArrayStruct) CreateRowGeometry((short) column, GlobalContext);
rect = (VisuRectangle) context.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(area, GlobalContext), GlobalContext);
ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
}
}
}
if ((bool) HasAlarmAck(GlobalContext)){
area = (ElementStateArrayStruct) Region.__getDeepCopy(GlobalContext);
area.Entries[(int) context.Visuelembase.Elements.RightIndex].X = (short) (area.Entries[(int) context.Visuelembase.Elements.LeftIndex].X + GetAlarmIndex(GlobalContext));
area.Entries[(int) context.Visuelembase.Elements.TopIndex].X = area.Entries[(int) context.Visuelembase.Elements.RightIndex].X;
rect = (VisuRectangle) context.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(area, GlobalContext), GlobalContext);
ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
}
}
/// <summary>
/// Gate for routing pointer events; false here, so HandleInput only finishes pending measurements
/// and reports false.
/// </summary>
public virtual bool IsInputBlocked(IGlobalContext GlobalContext) {
bool result = (bool) false;
bool value;
value = (bool) false;
result = (bool) value;
return result;
}
/// <summary>
/// Finishes a pending character measurement, then, when input is accepted, passes the event to the
/// scroll bars first and only then to header sorting or row selection inside the region.
/// </summary>
public override bool HandleInput(
IVisuStructEvent visuEvent, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
bool result = (bool) false;
VisuPoint position;
position = new VisuPoint(GlobalContext);
VisuPoint localPoint;
localPoint = new VisuPoint(GlobalContext);
ElementStateArrayStruct area;
area = new ElementStateArrayStruct(GlobalContext);
// Cleared on every event, so MeasurePending is true only for the event that completed the
// measurement.
MeasurePending = (bool) false;
if (ClientData3.StringApproxMeasurer != context.Visuelembase.Elements.Null){
MeasurePending = (bool) ClientData3.StringApproxMeasurer.FinishMeasureRepresentativeCharacters(GetRepresentativeChars(GlobalContext), (IVisuStructEvent) ((VisuEvent) visuEvent),
  GlobalContext);
if ((bool) MeasurePending){
MeasureRowTextWidth(GlobalContext);
}
}
position = (VisuPoint) context.Visuelembase.GetEventPosition((VisuEvent) ((VisuEvent) visuEvent), GlobalContext);
if ((bool) IsInputBlocked(GlobalContext)){
// An event taken by the scroll bars is not tested against headers or rows.
if (RowScroller.HandleInput((VisuEvent) ((VisuEvent) visuEvent), ClientData, (ElementStateArrayStruct) area, (VisuPoint) position, GlobalContext)){
}
else {
localPoint = (VisuPoint) ClientData.GlobalData.DrawingContext.TransformPoint((VisuPoint) position, GlobalContext);
area = (ElementStateArrayStruct) ClientData.GlobalData.DrawingContext.CloneShape(Region, GlobalContext);
// The raw position is tested against the region and the transformed position is used for header
// and row hit tests.
if ((bool) context.Visuelembase.IsPointInShape((VisuPoint) position, area, GlobalContext) && (bool) IsAlarmVisible(GlobalContext)){
localPoint = (VisuPoint) ClientData.GlobalData.DrawingContext.TransformPoint((VisuPoint) position, GlobalContext);
if ((bool) TryHandleRowClick(((VisuEvent) ((VisuEvent) visuEvent)).Kind, localPoint, GlobalContext)){
result = (bool) true;
}
else {
result = (bool) SelectRowAt(((VisuEvent) ((VisuEvent) visuEvent)).Kind, localPoint, GlobalContext);
}
}
}
}
return result;
}
/// <summary>
/// Column type for a column index, selecting the label, cell text, comparer and sort key: 0 image,
/// 1 to 4 timestamps, 6 value, 7 message, 8 priority, 9 class, 10 state, as in GetColumnHeaderText.
/// 0 here.
/// </summary>
public virtual short GetColumnType(
short column, 
IGlobalContext GlobalContext)
{
short result = (short) 0;
return result;
}
/// <summary>
/// Turns a Y offset below the header into a visible row index by subtracting each row's span ×
/// rowHeight until the offset is used up. Example: rowHeight 20 and spans 1, 2, 1 with offset 35
/// give 15, then -25, so the row is 1. An offset exactly on a boundary belongs to the upper row, an
/// offset of 0 or less gives -1, and one past all spans gives 0.
/// </summary>
public virtual short ComputeRowFromOffset(
short offsetY, 
short rowHeight, 
IGlobalContext GlobalContext)
{
short result = (short) 0;
short index = (short) 0;
bool found = (bool) false;
while (index < ClientData3.CountRowSpans && !(found)){
if (0 < offsetY){
offsetY = (short) (offsetY - rowHeight * ClientData3.RowSpans[(int) index]);
index = (short) (index + 1);
}
else {
found = (bool) true;
index = (short) (index - 1);
}
}
if ((bool) found){
result = (short) index;
}
else {
result = (short) 0;
}
return result;
}
/// <summary>
/// Invalidates the horizontal scroll bar area.
/// </summary>
public virtual void DrawCaptionFrame(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
ElementStateArrayStruct area;
area = new ElementStateArrayStruct(GlobalContext);
VisuRectangle rect;
rect = new VisuRectangle(GlobalContext);
area = (ElementStateArrayStruct) RowScroller.GetHorizontalScrollBar(GlobalContext).Region.__getDeepCopy(GlobalContext);
rect = (VisuRectangle) context.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(area, GlobalContext), GlobalContext);
ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
}
/// <summary>
/// Used as the scroll bar thickness wherever a shown bar is cut from width or height; 0 here.
/// </summary>
public virtual short GetAlarmPriority(IGlobalContext GlobalContext) {
short result = (short) 0;
short value = (short) 0;
result = (short) value;
return result;
}
/// <summary>
/// Navigation and focus need a visible table with at least one row.
/// </summary>
public virtual bool IsBuildReady(IGlobalContext GlobalContext) {
bool result = (bool) false;
result = (bool) IsAlarmVisible(GlobalContext) && 0 < GetTotalRowCount(GlobalContext);
return result;
}
/// <summary>
/// Draws the alarm's image into a type-0 cell when its display options name an image. The image
/// area is the cell inset by one pixel, narrowed to a centred square of side GetAlarmGroup for
/// alignment 1 or a right-aligned square for alignment 2. Transparency comes from the display
/// options.
/// </summary>
public virtual void DrawCellValue(
short column, 
ElementStateArrayStruct cell, 
IGlobalContext GlobalContext)
{
__GlobalContext context = (__GlobalContext) GlobalContext;
long drawFlags = (long) context.Visuelembase.Elements.FlagBit4 | (long) context.Visuelembase.Elements.FlagBit0;
LookStruct look;
look = new LookStruct(GlobalContext);
ElementStateArrayStruct area;
area = new ElementStateArrayStruct(GlobalContext);
short center = (short) 0;
short edge = (short) 0;
if (GetColumnType((short) column, GlobalContext) == 0){
if (ClientData3.DisplayOptions != context.Visuelembase.Elements.Null){
if (!(ClientData3.DisplayOptions.ImageId.Equals(""))){
area = (ElementStateArrayStruct) cell.__getDeepCopy(GlobalContext);
context.Visuelembase.InsetPoints((ElementStateArrayStruct) area, (short) 1, (short) 1, (short) 0, (short) 0, GlobalContext);
if (GetTextAlignment((short) column, GlobalContext) == 1){
center = (short) (area.Entries[(int) context.Visuelembase.Elements.LeftIndex].X + (area.Entries[(int) context.Visuelembase.Elements.RightIndex].X -
      area.Entries[(int) context.Visuelembase.Elements.LeftIndex].X) / 2);
// The centred square is clamped to the cell's left and right edges when the cell is narrower than
// the square.
edge = (short) global::System.Math.Max((short) (center - GetAlarmGroup(GlobalContext) / 2),
  (short) area.Entries[(int) context.Visuelembase.Elements.LeftIndex].X);
area.Entries[(int) context.Visuelembase.Elements.LeftIndex].X = (short) edge;
area.Entries[(int) context.Visuelembase.Elements.BottomIndex].X = (short) edge;
edge = (short) global::System.Math.Min((short) (center + GetAlarmGroup(GlobalContext) / 2),
  (short) area.Entries[(int) context.Visuelembase.Elements.RightIndex].X);
area.Entries[(int) context.Visuelembase.Elements.RightIndex].X = (short) edge;
area.Entries[(int) context.Visuelembase.Elements.TopIndex].X = (short) edge;
}
else if (GetTextAlignment((short) column, GlobalContext) == 0){
}
else if (GetTextAlignment((short) column, GlobalContext) == 2){
area.Entries[(int) context.Visuelembase.Elements.LeftIndex].X = (short) (area.Entries[(int) context.Visuelembase.Elements.RightIndex].X -
    GetAlarmGroup(GlobalContext));
area.Entries[(int) context.Visuelembase.Elements.BottomIndex].X = (short) area.Entries[(int) context.Visuelembase.Elements.LeftIndex].X;
}
else {
}
// StyleBit4 is always added for images and FlagBit5 only for transparent ones.
drawFlags = (long) (drawFlags | context.Visuelembase.Elements.StyleBit4) & 0xffffffff;
if ((bool) ClientData3.DisplayOptions.Transparent){
drawFlags = (long) (drawFlags | context.Visuelembase.Elements.FlagBit5) & 0xffffffff;
}
// The image is addressed by the visualisation's namespace together with the image id.
ClientData.GlobalData.DrawingContext.DrawStringPair((__IecString) new __IecString(Visualisation.GetNamespace(GlobalContext)),
  (__IecString) new __IecString(ClientData3.DisplayOptions.ImageId), (ElementStateArrayStruct) area, (long) drawFlags, (LookStruct) look, (long) 0,
  ClientData3.DisplayOptions.TransparentColor, (ClientData2) ClientData, (VisuElementProxy) ClientData.PaintBuffer, GlobalContext);
}
}
}
}
/// <summary>
/// Shows or hides a column for ResetRowFlags; empty here.
/// </summary>
public virtual void SetRowVisible(
short column, 
bool visible, 
IGlobalContext GlobalContext)
{
}
/// <summary>
/// Width of a column, summed by the fitting loops and used by MeasureRowTextWidth for the message
/// column; 0 here.
/// </summary>
public virtual short GetAlarmSeverity(
short column, 
IGlobalContext GlobalContext)
{
short result = (short) 0;
return result;
}
/// <summary>
/// Gate for acknowledging the whole visible range in AcknowledgeSelectedAlarm; false here.
/// </summary>
public virtual bool HasPendingSelection(IGlobalContext GlobalContext) {
bool result = (bool) false;
bool value;
value = (bool) false;
result = (bool) value;
return result;
}
/// <summary>
/// Draws the row-number strip: for each visible row a control frame from the region's left edge up
/// to the row's first cell, holding the absolute row number as text.
/// </summary>
public virtual void DrawColumnHeaders(IGlobalContext GlobalContext) {
__GlobalContext context = (__GlobalContext) GlobalContext;
ElementStateArrayStruct cell = (ElementStateArrayStruct) null;
ElementStateArrayStruct header;
header = new ElementStateArrayStruct(GlobalContext);
short index = (short) 0;
short row = (short) 0;
__IecString rowNumber;
rowNumber = new __IecString(10);
CharBufferString buffer;
buffer = new CharBufferString(0, (long) ElementMode, GlobalContext);
char[] chars;
int[] dims = new int[1];
dims[0] = 161;
chars = (char[]) __ArrayCopy.__CREATE_24(dims, GlobalContext);
LongTriple border;
border = new LongTriple(GlobalContext);
ColorsStruct colors;
colors = new ColorsStruct(GlobalContext);
short maxLength = (short) 160;
if (ClientData3.AlarmDataBlock != context.Visuelembase.Elements.Null){
if (((IAlarmDataBlockBase2) ClientData3.AlarmDataBlock).HasAlarms(GlobalContext)){
buffer.AssignBuffer((char[]) chars, (int) (__ConversionFunctions.INT_TO_UINT((short) (maxLength + 1))), (long) ElementMode,
  GlobalContext);
index = (short) 0;
row = (short) RowScroller.__getFirstVisibleRow(GlobalContext);
for (; !(State.SelectedRow < row); row = (short) (row + 1)){
if (ClientData3.AlarmDataBlock.IsValidIndex(index, (short) RowScroller.__getFirstVisibleRow(GlobalContext), GlobalContext)){
cell = (ElementStateArrayStruct) GetRowGeometry((short) index, (short) 0, GlobalContext);
header = (ElementStateArrayStruct) cell.__getDeepCopy(GlobalContext);
// The strip ends where the first cell begins and starts one pixel inside the region; its bottom
// edge lies one pixel lower than the cell's.
header.Entries[(int) context.Visuelembase.Elements.RightIndex].X = (short) header.Entries[(int) context.Visuelembase.Elements.LeftIndex].X;
header.Entries[(int) context.Visuelembase.Elements.TopIndex].X = (short) header.Entries[(int) context.Visuelembase.Elements.BottomIndex].X;
header.Entries[(int) context.Visuelembase.Elements.LeftIndex].X = (short) (Region.Entries[(int) context.Visuelembase.Elements.LeftIndex].X + 1);
header.Entries[(int) context.Visuelembase.Elements.BottomIndex].X = (short) header.Entries[(int) context.Visuelembase.Elements.LeftIndex].X;
header.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y = (short) (header.Entries[(int) context.Visuelembase.Elements.BottomIndex].Y + 1);
header.Entries[(int) context.Visuelembase.Elements.TopIndex].Y = (short) (header.Entries[(int) context.Visuelembase.Elements.TopIndex].Y + 1);
border = (LongTriple) ElementStyle.CloneBorder(GlobalContext).__getDeepCopy(GlobalContext);
// In DrawMode 8 the border's first color is replaced by the row's fill background.
if (DrawMode == 8){
colors = ElementStyle.GetCellFill((long) border.First, (short) row, GlobalContext);
border.First = (long) colors.Background & 0xffffffff;
}
context.Visuelembase.Clients.ElementFactory.RenderControlState((ElementStateArrayStruct) header, false, true, false, true, ClientData, border, false, GlobalContext);
// The absolute row number is written (row 12 shows "12") and drawn with flags 5.
rowNumber.__MOVE(__ConversionFunctions.INT_TO_STRING((short) row));
buffer.FromString(rowNumber.GetString(), GlobalContext);
ClientData.GlobalData.DrawingContext.DrawText(header, TextStyleInfo.Format, (char[]) buffer.Buffer, ElementMode == 17, (long) 5, ClientData, ClientData.PaintBuffer,
  GlobalContext);
index = (short) (index + 1);
}
}
}
}
}
/// <summary>
/// Per-column hook that SetVisibility calls with the new activity state; returns false here.
/// </summary>
public virtual bool ApplyRowState(
short column, 
bool active, 
IGlobalContext GlobalContext)
{
bool result = (bool) false;
return result;
}
}
}
