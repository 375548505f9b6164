/*
 * Hosts a set of child visualisations in `Children` and shows one of them, the one at
 * `SelectedIndex`, inside the element's `Region`. Most work is passed on to that child. Each call
 * is wrapped between `UpdateChildRect` and `ApplyChildRect`, so the drawing context maps the child
 * into the frame's rectangle. In the mode compared against `IsotropicTypes.Scrollable`, the frame
 * also owns four scrollbar elements and keeps per-child scroll state in `ScrollAxes`.
 * `OnUpdateNeeded` and `UpdateSelectedElement` keep the bars, that state and the external
 * `ScrollValues` in step, and `HandleDragInput` applies pan and zoom gestures. The per-client
 * selection lives in `ClientData2`: X is the requested index and Y the index currently shown, and
 * `GetUpdateRects` swaps the visible child when the two differ.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems
{
using System;

using PELTELOR.ElreVia;
using PELTELOR.ElreVia.IntegratedVisu;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;

using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.ConvertedIECCode;

/// <summary>
/// Besides being an input element, the class visits element containers (`VisitContainer`) and
/// answers element-info requests (`ElementInfo`), passing most of them on to the selected child.
/// </summary>
public class FrameElement : __Generated.visuelems.VisuInputElement, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC2, __Generated.visuelembase.IFrameElement, PELTELOR.ElreVia.VisuGenerated.IFrameElementBase, __Generated.visuelembase.IVisuContainerVisitor
{
	/// <summary>
	/// Per-client selection pair. X holds the requested child index (written by `SetVisuIndex`,
	/// read by `SetClientData` and `ResolveFrame`) and Y holds the index currently shown
	/// (`GetClientIndex`, `SetClientIndex`). The pair is only read or written while `ClientDataId`
	/// is not −1.
	/// </summary>
	public __Generated.visuelembase.PointStruct ClientData2 = null;
	/// <summary>
	/// Template state. `OnUpdateNeeded` deep-copies it into `CurrentState` at the start of every
	/// cycle, before `DataBinding` refreshes the copy, so binding results never build up in this
	/// field.
	/// </summary>
	public __Generated.visuelembase.FlagsStruct BaseState;
	/// <summary>
	/// Index into `Children` of the child being shown. Most methods check it against 0 and
	/// `Children.Count` first. Those that index `ScrollAxes` or `Children` directly
	/// (`ShowActiveBar`, `GetScrollOffset`, `ApplyScrollOffset`, `RefreshScrollBars`,
	/// `UpdateScrollLayout`) rely on it already being in range, which for `ScrollAxes` means 0 to
	/// 255.
	/// </summary>
	public System.Int16 SelectedIndex = 0;
	/// <summary>
	/// −1 means no client-specific slot is registered, and `ClientData2` is then ignored.
	/// `Initialize` sets it to 0 when `Clients.IsEnabled`, and `UnregisterFrame` releases the slot
	/// to the pool.
	/// </summary>
	public System.Int32 ClientDataId = -1;
	/// <summary>
	/// Registration name, at most 255 characters. `RegisterFrame` stores it, `UnregisterFrame` uses
	/// it to remove the frame and then empties it, and `LogFrameMessage` puts it in front of every
	/// log line.
	/// </summary>
	public __Generated.__Predefined.__IecString FrameName;
	/// <summary>
	/// Value of `IsVisible` from the previous `OnUpdateNeeded`. Because it starts true, a frame
	/// that comes up hidden sends one hide notice to its children on the first cycle.
	/// </summary>
	public System.Boolean LastActive = true;
	/// <summary>
	/// Scroll state kept per child slot: the overflow flags `HasHorizontal`/`HasVertical`, the
	/// offsets `CurrentHorizontal`/`CurrentVertical` and the zoom `Ratio`. Each child keeps its own
	/// scroll position when the selection changes.
	/// </summary>
	public __Generated.visuelems.ScrollPosition[] ScrollAxes;
	/// <summary>
	/// Same −1 convention as `ClientDataId`. When it is not −1, `SetClientData` calls
	/// `ShowActiveBar`.
	/// </summary>
	public System.Int32 ScrollClientId = -1;
	/// <summary>
	/// Owner of the four current bar values that `RefreshScrollBars` binds by variable name. Its
	/// `State` is also used as the container index that `VisitContainer` stores and
	/// `HandleScrollInput` matches.
	/// </summary>
	public __Generated.visuelems.ScrollbarValues ScrollBar;
	/// <summary>
	/// Same −1 convention. When it is not −1, `SetClientData` ends with `RefreshScrollBars`.
	/// </summary>
	public System.Int32 ScrollEventId = -1;
	/// <summary>
	/// Vertical bar used when both axes overflow. `LayoutBars` makes it 20 shorter than the full
	/// height to leave the corner free for `HorizontalBar`.
	/// </summary>
	public __Generated.visuelembase.ScrollbarElement CombinedBar;
	/// <summary>
	/// Horizontal bar used when both axes overflow, 20 narrower than the full width.
	/// </summary>
	public __Generated.visuelembase.ScrollbarElement HorizontalBar;
	/// <summary>
	/// Full-height bar used when only the vertical axis overflows.
	/// </summary>
	public __Generated.visuelembase.ScrollbarElement VerticalBar;
	/// <summary>
	/// Full-width bar used when only the horizontal axis overflows.
	/// </summary>
	public __Generated.visuelembase.ScrollbarElement HorizontalOnlyBar;
	/// <summary>
	/// Position variable of `CombinedBar`. `InitializeScrollBars` links it as the bar's
	/// `positionBinding`, and `RefreshScrollBars` ties it to `ScrollBar`'s vertical value.
	/// </summary>
	public __Generated.visuelembase.OwnedVariableElement CombinedBarValue;
	public __Generated.visuelembase.OwnedVariableElement HorizontalBarValue;
	public __Generated.visuelembase.OwnedVariableElement VerticalBarValue;
	public __Generated.visuelembase.OwnedVariableElement HorizontalOnlyBarValue;
	/// <summary>
	/// Stays false until `UpdateSelectedElement` has laid out the bars against a `Region` whose
	/// `Entries[1].X` is not 0. Until then, the layout is repeated on every call.
	/// </summary>
	public System.Boolean ScrollInitialized = false;
	/// <summary>
	/// Square in the bottom-right corner, 20 wide and 20 high, left uncovered by `CombinedBar` and
	/// `HorizontalBar`. `ComputeLayoutRects` fills it.
	/// </summary>
	public __Generated.visuelembase.ElementStateArrayStruct LayoutRect;
	/// <summary>
	/// Set by `AttachVisualisation` in scroll mode. It turns on clipping in `ComputeChildRect` for
	/// the non-scroll modes, and makes `VisitContainer` set and refresh the container's region.
	/// </summary>
	public System.Boolean HasInitializedBars = false;
	/// <summary>
	/// Changes how the border is taken into account: the insets in `GetInnerRect`, the width that
	/// `GetLineWidth` returns, and the padding in `LayoutScrollBars`.
	/// </summary>
	public System.Boolean IsCentered = false;
	/// <summary>
	/// Compared against `IsotropicTypes.Fixed`, `Scrollable` and `Isotropic` to choose how the
	/// child is mapped into the frame.
	/// </summary>
	public System.Int16 DisplayMode = (short)0;
	/// <summary>
	/// Optional external scroll variables. `FirstElement` carries the horizontal offset and
	/// `SecondElement` the vertical one. Each is written only when it is not `Elements.Null`.
	/// </summary>
	public __Generated.visuelems.ElementReferences ScrollValues;
	public System.Boolean NeedsLayout = false;
	/// <summary>
	/// `Children.Children[i]` for `i` from 0 to `Count − 1` are the hosted visualisations. Loops
	/// here are written as `!(i &gt; Count − 1)`, which runs no iterations when `Count` is 0.
	/// </summary>
	public __Generated.visuelembase.ChildElementSet Children = null;
	/// <summary>
	/// When set, its value, converted with `REAL_TO_INT`, is the requested child index on each
	/// visible update. Its presence also keeps the element from being static.
	/// </summary>
	public __Generated.visuelembase.OnlineValueElement ValueSource = null;
	/// <summary>
	/// When set, it refreshes `CurrentState` each cycle, is handed to the four bars as their
	/// `stateLink`, and contributes to the checksum.
	/// </summary>
	public __Generated.visuelembase.SyncElement DataBinding = null;
	/// <summary>
	/// State for the current cycle. Its flags are read inverted: `IsVisible` false makes the frame
	/// shown, and `IsEnabled` false makes it take input.
	/// </summary>
	public __Generated.visuelembase.FlagsStruct CurrentState = null;
	/// <summary>
	/// Mirrors `SelectedIndex` whenever that index is taken from `ClientData2.X`.
	/// </summary>
	public System.Int16 LastSelectedIndex = -1;
	
#region construction and destruction
public FrameElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	{
		// `Setup` runs `__init`, so the initial values in the field declarations are replaced by
		// the fresh objects created there.
		this.Setup(false, false, GlobalContext);
	}
}
/// <summary>
/// Sets every field to its default. It is called from Setup on construction, so a new frame starts
/// with no registered client data (−1), child 0 selected and 256 scroll slots, one per possible
/// child.
/// </summary>
public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	base.__init(GlobalContext);
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	ClientData2 = new __Generated.visuelembase.PointStruct(GlobalContext);
	BaseState = new __Generated.visuelembase.FlagsStruct(GlobalContext);
	SelectedIndex = (System.Int16)0;
	ClientDataId = (System.Int32)(-1);
	FrameName = new __Generated.__Predefined.__IecString(255);
	LastActive = (System.Boolean)true;
	{
		int i;
		
		int[] lengths = new int[1];
		lengths[0] = 256;
		// Every slot gets its own `ScrollPosition` object, so slots never share scroll state.
		this.ScrollAxes = __Generated.__Predefined.__ArrayCopy.__CREATE_26(lengths, GlobalContext);
		for (i = 0 ; i < 256 ; i++)
		{
			ScrollAxes[i] = new ScrollPosition(GlobalContext);
		}
	}
	ScrollClientId = (System.Int32)(-1);
	ScrollBar = new ScrollbarValues(GlobalContext);
	ScrollEventId = (System.Int32)(-1);
	CombinedBar = new __Generated.visuelembase.ScrollbarElement(GlobalContext);
	HorizontalBar = new __Generated.visuelembase.ScrollbarElement(GlobalContext);
	VerticalBar = new __Generated.visuelembase.ScrollbarElement(GlobalContext);
	HorizontalOnlyBar = new __Generated.visuelembase.ScrollbarElement(GlobalContext);
	CombinedBarValue = new __Generated.visuelembase.OwnedVariableElement(GlobalContext);
	HorizontalBarValue = new __Generated.visuelembase.OwnedVariableElement(GlobalContext);
	VerticalBarValue = new __Generated.visuelembase.OwnedVariableElement(GlobalContext);
	HorizontalOnlyBarValue = new __Generated.visuelembase.OwnedVariableElement(GlobalContext);
	ScrollInitialized = (System.Boolean)false;
	LayoutRect = new __Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
	HasInitializedBars = (System.Boolean)false;
	IsCentered = (System.Boolean)false;
	DisplayMode = (System.Int16)0;
	ScrollValues = new ElementReferences(GlobalContext);
	NeedsLayout = (System.Boolean)false;
	Children = new __Generated.visuelembase.ChildElementSet(GlobalContext);
	// Left without a source or binding. `OnUpdateNeeded`, `SetStaticState` and `ComputeChecksum`
	// each test these against `Elements.Null` before using them.
	ValueSource = null;
	DataBinding = null;
	CurrentState = new __Generated.visuelembase.FlagsStruct(GlobalContext);
	LastSelectedIndex = (System.Int16)(-1);
}
/// <summary>
/// The constructor runs a full `__init`, and `__MOVE` then overwrites the fresh fields with the
/// values of this instance.
/// </summary>
public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	FrameElement tmpObj = new FrameElement(GlobalContext);
	tmpObj.__MOVE(this, GlobalContext);
	return tmpObj;
}
/// <summary>
/// Fields are taken over in two ways. `ScrollAxes`, `ScrollBar`, `ClientData2`, `ClientData`,
/// `ValueSource`, `DataBinding`, `InputHandler` and `Target` are assigned by reference, so the copy
/// shares these objects with the source. The geometry, states, bars, bar values, `ScrollValues` and
/// `Children` go through `__getDeepCopy`.
/// </summary>
public override void __MOVE(System.Object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	FrameElement tmp = (FrameElement)obj;
	this.ClientData = tmp.ClientData;
	this.IsStatic = tmp.IsStatic;
	this.IsVisible = tmp.IsVisible;
	this.LineWidth = tmp.LineWidth;
	this.Visualisation = tmp.Visualisation;
	this.ElementInfoValue = tmp.ElementInfoValue;
	this.Target = tmp.Target;

	this.Bounds = (__Generated.visuelembase.ElementGeometry)tmp.Bounds.__getDeepCopy(GlobalContext);
	this.Region = (__Generated.visuelembase.ElementStateArrayStruct)tmp.Region.__getDeepCopy(GlobalContext);
	this.IsInputEnabled = (System.Boolean)tmp.IsInputEnabled;
	this.InputHandler = tmp.InputHandler;
	this.ClientData2 = (__Generated.visuelembase.PointStruct)tmp.ClientData2;
	this.BaseState = (__Generated.visuelembase.FlagsStruct)tmp.BaseState.__getDeepCopy(GlobalContext);
	this.SelectedIndex = (System.Int16)tmp.SelectedIndex;
	this.ClientDataId = (System.Int32)tmp.ClientDataId;
	// `FrameName` is moved into this instance's existing string object instead of being replaced.
	this.FrameName.__MOVE(tmp.FrameName);
	this.LastActive = (System.Boolean)tmp.LastActive;
	this.ScrollAxes = tmp.ScrollAxes;
	this.ScrollClientId = (System.Int32)tmp.ScrollClientId;
	this.ScrollBar = (__Generated.visuelems.ScrollbarValues)tmp.ScrollBar;
	this.ScrollEventId = (System.Int32)tmp.ScrollEventId;
	this.CombinedBar = (__Generated.visuelembase.ScrollbarElement)tmp.CombinedBar.__getDeepCopy(GlobalContext);
	this.HorizontalBar = (__Generated.visuelembase.ScrollbarElement)tmp.HorizontalBar.__getDeepCopy(GlobalContext);
	this.VerticalBar = (__Generated.visuelembase.ScrollbarElement)tmp.VerticalBar.__getDeepCopy(GlobalContext);
	this.HorizontalOnlyBar = (__Generated.visuelembase.ScrollbarElement)tmp.HorizontalOnlyBar.__getDeepCopy(GlobalContext);
	this.CombinedBarValue = (__Generated.visuelembase.OwnedVariableElement)tmp.CombinedBarValue.__getDeepCopy(GlobalContext);
	this.HorizontalBarValue = (__Generated.visuelembase.OwnedVariableElement)tmp.HorizontalBarValue.__getDeepCopy(GlobalContext);
	this.VerticalBarValue = (__Generated.visuelembase.OwnedVariableElement)tmp.VerticalBarValue.__getDeepCopy(GlobalContext);
	this.HorizontalOnlyBarValue = (__Generated.visuelembase.OwnedVariableElement)tmp.HorizontalOnlyBarValue.__getDeepCopy(GlobalContext);
	this.ScrollInitialized = (System.Boolean)tmp.ScrollInitialized;
	this.LayoutRect = (__Generated.visuelembase.ElementStateArrayStruct)tmp.LayoutRect.__getDeepCopy(GlobalContext);
	this.HasInitializedBars = (System.Boolean)tmp.HasInitializedBars;
	this.IsCentered = (System.Boolean)tmp.IsCentered;
	this.DisplayMode = (System.Int16)tmp.DisplayMode;
	this.ScrollValues = (__Generated.visuelems.ElementReferences)tmp.ScrollValues.__getDeepCopy(GlobalContext);
	this.NeedsLayout = (System.Boolean)tmp.NeedsLayout;
	this.Children = (__Generated.visuelembase.ChildElementSet)tmp.Children.__getDeepCopy(GlobalContext);
	this.ValueSource = tmp.ValueSource;
	this.DataBinding = tmp.DataBinding;
	this.CurrentState = (__Generated.visuelembase.FlagsStruct)tmp.CurrentState.__getDeepCopy(GlobalContext);
	this.LastSelectedIndex = (System.Int16)tmp.LastSelectedIndex;
}
#endregion
#region Methods
/// <summary>
/// Resets every field through `__init` and returns false.
/// </summary>
public override System.Boolean Setup(System.Boolean initRetains, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__init(GlobalContext);
	System.Boolean __arm = (System.Boolean)false;
	return __arm;
}
/// <summary>
/// Reports the areas that must be repainted at nesting depth `level`, in three steps. If the
/// checksum changed since the last call, the frame's area and its previous rectangle are added. If
/// the child shown for this client differs from the requested one, the visible child is swapped.
/// Finally, the call recurses into the selected child at `level + 1`. It returns false.
/// </summary>
public override System.Boolean GetUpdateRects(System.Int16 level, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean GetUpdateRects = (System.Boolean)false;
	__Generated.visuelembase.BindingSlot slot = null;
	__Generated.cmpvisuhandler.VisuRectangle rect = new __Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
	System.Boolean hasClip = (System.Boolean)false;
	__Generated.cmpvisuhandler.VisuRectangle clipRect = new __Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
	System.Int64 checksum = 0L;
	__Generated.cmpvisuhandler.VisuRectangle oldRect = new __Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
	__Generated.cmpvisuhandler.VisuRectangle newRect = new __Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
	__Generated.cmpvisuhandler.VisuRectangle frameRect = new __Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
	System.Int16 savedIndex = (short)0;
	__Generated.cmpvisuhandler.VisuPoint childSize = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
	__Generated.cmpvisuhandler.VisuPoint overflow = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
	__Generated.visuelembase.ElementStateArrayStruct shrunkRegion = new __Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
	// A `level` that is outside the registered client element range ends the call before anything
	// is invalidated.
	if (glob.Visuelembase.CheckElemIndexAccess(level, glob.Visuelembase.Clients.Counter, GlobalContext) == false)
	{
		return GetUpdateRects;
	}
	// The checksum is kept to 32 unsigned bits so it compares equal to the value stored in
	// `slot.Index` on the previous call.
	checksum = this.ComputeChecksum(GlobalContext) & 4294967295L;
	slot = ClientData.ElementList.Items[(System.Int32)level];
	// An unchanged checksum skips invalidation of the frame itself, but the child recursion
	// further down still runs.
	if (!(checksum == slot.Index))
	{
		// `ClipToRegion` fills `clipRect` and returns true when a clip is active. The intersection
		// with it happens below.
		glob.Visuelembase.RefreshAllClients(GlobalContext);
		if (ClientData.GlobalData.DrawingContext.ClipToRegion(clipRect, GlobalContext))
		{
			hasClip = true;
		}
		// In the mode compared against IsotropicTypes.Fixed, the child may be larger than the frame. The
		// invalidated area is then reduced by the overflow so the rectangle passed on matches what
		// is actually shown. For example, a child of 800x600 in a 640x480 rect gives an overflow
		// of 160x120, and the region copy is shrunk by those amounts on its bottom and right
		// sides.
		if (DisplayMode == glob.Visuelembase.IsotropicTypes.Fixed)
		{
			if (SelectedIndex >= 0 && SelectedIndex < Children.Count)
			{
				childSize = (__Generated.cmpvisuhandler.VisuPoint)Children.Children[SelectedIndex].GetSize(GlobalContext);
				rect = glob.Visuelembase.ComputeQuadBounds(Region, GlobalContext);
				overflow.X = (short)0;
				overflow.Y = (short)0;
				if (childSize.X > rect.BottomRight.X - rect.TopLeft.X)
				{
					overflow.X = (short)(childSize.X - (rect.BottomRight.X - rect.TopLeft.X));
				}
				if (childSize.Y > rect.BottomRight.Y - rect.TopLeft.Y)
				{
					overflow.Y = (short)(childSize.Y - (rect.BottomRight.Y - rect.TopLeft.Y));
				}
				
				if (overflow.X > 0 || overflow.Y > 0)
				{
					shrunkRegion = (__Generated.visuelembase.ElementStateArrayStruct)Region.__getDeepCopy(GlobalContext);
					glob.Visuelembase.InsetPoints(shrunkRegion, 0, 0, (short)(-overflow.Y), (short)(-overflow.X), GlobalContext);
					rect = glob.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(shrunkRegion, GlobalContext), GlobalContext);
				}
				else
				{
					rect = glob.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(Region, GlobalContext), GlobalContext);
				}
			}
		}
		else
		{
			rect = glob.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(Region, GlobalContext), GlobalContext);
		}
		// The intersection with the clip comes before the `LineWidth` inflation, so the border
		// allowance is added on top of the clipped rectangle and is not cut off by it.
		glob.Visuelembase.InflateBox(rect, 0, GlobalContext);
		if (hasClip)
		{
			rect = glob.Visuelembase.IntersectRectangles(rect, clipRect, GlobalContext);
		}
		glob.Visuelembase.InflateBox(rect, LineWidth, GlobalContext);
		// The new area is always reported. The previous rectangle kept in `slot.Handler` is
		// reported as well when it differs, so the spot the frame left gets repainted too.
		ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
		// Storing the checksum makes the next call with the same element state skip this whole
		// block.
		slot.Index = checksum & 4294967295L;
		if (!object.ReferenceEquals(slot.Handler, glob.Visuelembase.Elements.Null))
		{
			__Generated.cmpvisuhandler.VisuRectangle param0 = (__Generated.cmpvisuhandler.VisuRectangle)slot.Handler;
			__Generated.cmpvisuhandler.VisuRectangle param1 = (__Generated.cmpvisuhandler.VisuRectangle)rect;
			System.Boolean unchanged = (System.Boolean)glob.Visuelembase.RectanglesEqual(param0, param1, GlobalContext);
			if (unchanged == false)
			{
				ClientData.GlobalData.CurrentUpdateRects.AddRectangle(slot.Handler, GlobalContext);
			}
			// A deep copy is stored, so later changes to the local `rect` do not alter the
			// remembered rectangle.
			slot.Handler = (__Generated.cmpvisuhandler.VisuRectangle)rect.__getDeepCopy(GlobalContext);
		}
	}
	// `GetClientIndex` (`ClientData2.Y`) is the child currently on screen for this client, and
	// `SelectedIndex` is the one requested. When they differ, the old child is hidden and the new
	// one shown.
	if (SelectedIndex >= 0 && SelectedIndex < Children.Count)
	{
		if (!(this.GetClientIndex(GlobalContext) == SelectedIndex))
		{
			ShortWrapper param2 = new ShortWrapper();
			param2.value = (System.Int16)ClientData.Flags;
			// The flag helper takes a wrapper, so `ClientData.Flags` goes out in `param2` and the
			// changed value is copied back afterwards.
			glob.Visuelembase.Visu_FctSetByteFlag(param2, __Generated.visuelembase.VisuFlags.Visible, GlobalContext);
			ClientData.Flags = param2.value;
			ClientData.GlobalData.Timers.ClearElements(GlobalContext);
			glob.Visuelembase.PaintBackground(ClientData, (System.Boolean)false, GlobalContext);
			// Tells the outgoing child (still at the shown index) that it is hidden. Here
			// `visible` is false and `toChildren` is false, so the request goes to that child
			// itself with `Slot5`.
			this.SendElementInfo(this.GetClientIndex(GlobalContext), (System.Boolean)false, (System.Boolean)false, GlobalContext);
			frameRect = glob.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(Region, GlobalContext), GlobalContext);
			// The old child's outline, adjusted by 2 on each side through `OffsetRect`, is the
			// area it covered on screen.
			oldRect = (__Generated.cmpvisuhandler.VisuRectangle)(object)((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)Children.Children[this.GetClientIndex(GlobalContext)]).GetSurroundingRect(GlobalContext);
			glob.Visuelembase.OffsetRect(oldRect, (System.Int16)(-2), (System.Int16)(-2), (System.Int16)(-2), (System.Int16)(-2), GlobalContext);
			// `SelectedIndex` briefly takes the old child's index, so `UpdateChildRect` sets up
			// that child's mapping while `UpdatePointPair` converts `oldRect`. The requested index
			// is restored right after.
			savedIndex = SelectedIndex;
			SelectedIndex = this.GetClientIndex(GlobalContext);
			this.UpdateChildRect(null, GlobalContext);
			__Generated.cmpvisuhandler.VisuRectangle param3 = (__Generated.cmpvisuhandler.VisuRectangle)oldRect;
			ClientData.GlobalData.DrawingContext.UpdatePointPair(param3, GlobalContext);
			this.ApplyChildRect(null, GlobalContext);
			SelectedIndex = savedIndex;
			// Parts of the old outline that lie inside `frameRect` are covered by the whole-frame
			// rectangle added below. Only an outline that reaches past the frame is added on its
			// own.
			System.Boolean oldContained = (System.Boolean)this.IsRectContained((__Generated.cmpvisuhandler.VisuRectangle)frameRect, (__Generated.cmpvisuhandler.VisuRectangle)oldRect, GlobalContext);
			if (oldContained == false)
			{
				ClientData.GlobalData.CurrentUpdateRects.AddRectangle(oldRect, GlobalContext);
			}
			// Same conversion for the incoming child, this time under the requested
			// `SelectedIndex`.
			newRect = (__Generated.cmpvisuhandler.VisuRectangle)(object)((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)Children.Children[SelectedIndex]).GetSurroundingRect(GlobalContext);
			glob.Visuelembase.OffsetRect(newRect, (System.Int16)(-2), (System.Int16)(-2), (System.Int16)(-2), (System.Int16)(-2), GlobalContext);
			this.UpdateChildRect(null, GlobalContext);
			__Generated.cmpvisuhandler.VisuRectangle param4 = (__Generated.cmpvisuhandler.VisuRectangle)newRect;
			ClientData.GlobalData.DrawingContext.UpdatePointPair(param4, GlobalContext);
			this.ApplyChildRect(null, GlobalContext);
			System.Boolean newContained = (System.Boolean)this.IsRectContained((__Generated.cmpvisuhandler.VisuRectangle)frameRect, (__Generated.cmpvisuhandler.VisuRectangle)newRect, GlobalContext);
			if (newContained == false)
			{
				ClientData.GlobalData.CurrentUpdateRects.AddRectangle(newRect, GlobalContext);
			}
			// Recording the new shown index makes the next call find Y equal to `SelectedIndex`,
			// so the swap runs only once per change.
			this.SetClientIndex(SelectedIndex, GlobalContext);
			Children.Children[SelectedIndex].SetVisuFlagsInternal(glob.Visuelembase.Elements.ExtraBit5, (System.Int64)1, GlobalContext);
			// The incoming child now gets the visible notice (Param1 1) with `Slot5`.
			this.SendElementInfo(this.GetClientIndex(GlobalContext), (System.Boolean)true, (System.Boolean)false, GlobalContext);
			this.UpdateChildRect(null, GlobalContext);
			ClientData.GlobalData.CurrentUpdateRects.AddRectangle(frameRect, GlobalContext);
			this.ApplyChildRect(null, GlobalContext);
			glob.Visuelembase.DetachElement(ClientData, null, GlobalContext);
		}
		// The child reports its own areas between the two mapping calls, so they come out in the
		// frame's screen coordinates.
		this.UpdateChildRect(null, GlobalContext);
		((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)Children.Children[SelectedIndex]).GetUpdateRects((System.Int16)(level + 1), GlobalContext);
		this.ApplyChildRect(null, GlobalContext);
	}
	return GetUpdateRects;
}
/// <summary>
/// Sends a visibility notice whose `Param1` is 1 for visible and 2 for hidden. With `toChildren`,
/// it goes through `ReportChildInfo` to every element of the selected child, using `Slot13`.
/// Otherwise it goes straight to `Children.Children[childIndex]` with `Slot5`, and `childIndex` is
/// not range-checked there. It returns 0.
/// </summary>
public virtual System.Int16 SendElementInfo(System.Int16 childIndex, System.Boolean visible, System.Boolean toChildren, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int16 SendElementInfo = (short)0;
	__Generated.visuelembase.StructElementInfo info = new __Generated.visuelembase.StructElementInfo(GlobalContext);
	info.Recursive = (System.Boolean)true;
	if (visible)
	{
		info.Param1 = 1L;
	}
	else
	{
		info.Param1 = 2L;
	}
	if (toChildren)
	{
		info.RequestedInfo = (System.Int16)glob.Visuelembase.ElementInfo2.Slot13;
		this.ReportChildInfo(info, GlobalContext);
	}
	else
	{
		info.RequestedInfo = (System.Int16)glob.Visuelembase.ElementInfo2.Slot5;
		((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)Children.Children[childIndex]).ElementInfo((PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo)info, GlobalContext);
	}
	return SendElementInfo;
}
/// <summary>
/// Destructs every child in order and returns false. The frame's own fields are left as they are.
/// </summary>
public override System.Boolean Destruct(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean Destruct = (System.Boolean)false;
	System.Int16 i = (short)0;
	for (i = 0 ; !(i > Children.Count - 1) ; i++)
	{
		((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)Children.Children[i]).Destruct(GlobalContext);
	}
	return Destruct;
}
/// <summary>
/// A frame is static only when it has neither a `ValueSource` nor a `DataBinding` and the base
/// class agrees. Scroll mode always makes it non-static, after the four bars have had their own
/// static state set.
/// </summary>
public override System.Boolean SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean isStatic = (System.Boolean)false;
	if (!object.ReferenceEquals(ValueSource, glob.Visuelembase.Elements.Null) || !object.ReferenceEquals(DataBinding, glob.Visuelembase.Elements.Null))
	{
		this.IsStatic = (System.Boolean)false;
	}
	else
	{
		this.IsStatic = (System.Boolean)true;
	}
	if ((this.IsStatic == true))
	{
		this.IsStatic = (System.Boolean)base.SetStaticState(GlobalContext);
	}
	if (DisplayMode == glob.Visuelembase.IsotropicTypes.Scrollable)
	{
		CombinedBar.SetStaticState(GlobalContext);
		HorizontalBar.SetStaticState(GlobalContext);
		VerticalBar.SetStaticState(GlobalContext);
		HorizontalOnlyBar.SetStaticState(GlobalContext);
		this.IsStatic = (System.Boolean)false;
	}
	isStatic = (System.Boolean)this.IsStatic;
	return isStatic;
}
/// <summary>
/// Stores a requested child index in `ClientData2.X`. Only the argument's null check uses
/// `clientData`; the value goes into this frame's own `ClientData2`. It returns true only when the
/// value was stored. For example, with 3 children, an index of 3 or −1 returns false and nothing
/// changes.
/// </summary>
public virtual System.Boolean SetVisuIndex(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, System.Int16 index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean SetVisuIndex = (System.Boolean)false;
	__Generated.visuelembase.PointStruct point = ClientData2;
	if (object.ReferenceEquals((__Generated.visuelembase.ClientData2)clientData, glob.Visuelembase.Elements.Null) || index < 0 || index >= Children.Count)
	{
		SetVisuIndex = (System.Boolean)false;
		return SetVisuIndex;
	}
	if (!(ClientDataId == -1))
	{
		if (!object.ReferenceEquals(point, glob.Visuelembase.Elements.Null))
		{
			point.X = (System.Int16)index;
			SetVisuIndex = (System.Boolean)true;
		}
	}
	return SetVisuIndex;
}
/// <summary>
/// The base update always runs. The selected child is updated only while the frame is visible and
/// the index is in range.
/// </summary>
public override System.Boolean Update(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean Update = (System.Boolean)false;
	base.Update(GlobalContext);
	if ((IsVisible == true))
	{
		if (SelectedIndex >= 0 && SelectedIndex < Children.Count)
		{
			((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)Children.Children[SelectedIndex]).Update(GlobalContext);
		}
	}
	return Update;
}
/// <summary>
/// Handles the event only when it matches the container index stored in ScrollBar.State by
/// VisitContainer.
/// </summary>
public virtual System.Boolean HandleScrollInput(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent inputEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean HandleScrollInput = (System.Boolean)false;
	if (!object.ReferenceEquals(ScrollBar, glob.Visuelembase.Elements.Null))
	{
		__Generated.cmpvisuhandler.VisuEvent param0 = (__Generated.cmpvisuhandler.VisuEvent)inputEvent;
		// The event counts as a scroll gesture for this frame only when its input flags match
		// `ScrollBar.State`.
		System.Boolean isScrollEvent = (System.Boolean)glob.Visuelembase.MatchesInputFlags(ScrollBar.State, param0, GlobalContext);
		if ((isScrollEvent == true))
		{
			__Generated.cmpvisuhandler.VisuEvent param1 = (__Generated.cmpvisuhandler.VisuEvent)inputEvent;
			this.HandleDragInput(param1, GlobalContext);
			HandleScrollInput = (System.Boolean)true;
		}
	}
	return HandleScrollInput;
}
/// <summary>
/// Returns `Children.Count`.
/// </summary>
public virtual System.Int16 GetFrameCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int16 GetFrameCount = (short)0;
	System.Int16 count = (short)0;
	count = Children.Count;
	GetFrameCount = count;
	return GetFrameCount;
}
/// <summary>
/// Hands the selected child's elements to `container` for the current display and returns false.
/// With no valid selection it does nothing.
/// </summary>
public virtual System.Boolean VisitContainer(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuElementContainer container, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean VisitContainer = (System.Boolean)false;
	PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] elements = null;
	System.Int16 count = (System.Int16)0;
	__Generated.cmpvisuhandler.VisuRectangle innerRect = new __Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
	PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visu = null;
	__Generated.visuelembase.ViewTransform transform = new __Generated.visuelembase.ViewTransform(GlobalContext);
	if (SelectedIndex >= 0 && SelectedIndex < Children.Count)
	{
		visu = Children.Children[SelectedIndex];
		if (DisplayMode == glob.Visuelembase.IsotropicTypes.Scrollable && !object.ReferenceEquals(ScrollBar, glob.Visuelembase.Elements.Null))
		{
			innerRect = this.GetInnerRect(GlobalContext);
			// The index the container finds for the inner rect is stored in ScrollBar.State.
			// HandleScrollInput uses it to recognise events meant for this frame's scroll area.
			ScrollBar.State = (System.Int32)container.FindElementIndex(1L, (__Generated.cmpvisuhandler.VisuRectangle)innerRect, GlobalContext);
			// The container gets the negated scroll offset and the zoom `Ratio`. For example,
			// content scrolled by 50 horizontally and 30 vertically gives an offset of −50, −30.
			transform.Offset = (__Generated.cmpvisuhandler.VisuPoint)this.GetScrollOffset(GlobalContext);
			transform.Offset.X = (System.Int16)(transform.Offset.X * -1);
			transform.Offset.Y = (System.Int16)(transform.Offset.Y * -1);
			transform.Scale = (float)ScrollAxes[SelectedIndex].Ratio;
			container.UpdateElement((__Generated.cmpvisuhandler.VisuRectangle)innerRect, (__Generated.cmpvisuhandler.VisuPoint)visu.GetSize(GlobalContext), transform, GlobalContext);
		}
		if ((HasInitializedBars == true))
		{
			// The region is set before the elements are inserted and refreshed after, and both
			// happen only once the bars have been attached.
			container.SetRegion((__Generated.cmpvisuhandler.VisuRectangle)this.GetElementRect(GlobalContext), GlobalContext);
		}
		this.UpdateChildRect(null, GlobalContext);
		ShortWrapper countWrapper = new ShortWrapper((System.Int16)0);
		// The child reports its element count through `countWrapper`, and the array and count are
		// passed on together.
		PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] elementArray = visu.GetElementArray(countWrapper, GlobalContext);
		count = countWrapper.value;
		elements = elementArray;
		container.InsertElements(elements, count, visu, GlobalContext);
		this.ApplyChildRect(null, GlobalContext);
		if ((HasInitializedBars == true))
		{
			container.RefreshRegion((__Generated.cmpvisuhandler.VisuRectangle)this.GetElementRect(GlobalContext), GlobalContext);
		}
	}
	return VisitContainer;
}
/// <summary>
/// Runs once per update cycle. It rebuilds `CurrentState`, derives visibility and input from it,
/// picks up a new requested child index from `ValueSource`, and in scroll mode syncs and updates
/// the bars. It returns false.
/// </summary>
public override System.Boolean OnUpdateNeeded(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean OnUpdateNeeded = (System.Boolean)false;
	System.Int16 newIndex = (short)0;
	System.Boolean indexChanged = (System.Boolean)false;
	// Starting from a copy of `BaseState` each time means values that `DataBinding` writes never
	// pile up from cycle to cycle.
	CurrentState = (__Generated.visuelembase.FlagsStruct)BaseState.__getDeepCopy(GlobalContext);
	if (!object.ReferenceEquals(DataBinding, glob.Visuelembase.Elements.Null))
	{
		// The binding works on `CurrentState` directly, and its result is deep-copied back so
		// later changes to `Target` do not reach `CurrentState`.
		DataBinding.Target = CurrentState;
		DataBinding.Refresh(GlobalContext);
		CurrentState = (__Generated.visuelembase.FlagsStruct)DataBinding.Target.__getDeepCopy(GlobalContext);
	}
	// Both flags are inverted: a false `IsVisible` in the state makes the frame visible, and a
	// false `IsEnabled` enables input.
	IsVisible = (System.Boolean)!CurrentState.IsVisible;
	IsInputEnabled = (System.Boolean)!CurrentState.IsEnabled;
	// Only a change of visibility since the last cycle sends a notice to the selected child's
	// elements, with Param1 1 when it becomes visible and 2 when it becomes hidden.
	if (!(LastActive == IsVisible))
	{
		this.SendElementInfo(SelectedIndex, IsVisible, (System.Boolean)true, GlobalContext);
	}
	LastActive = (System.Boolean)IsVisible;
	if ((IsVisible == true))
	{
		if (!object.ReferenceEquals(ValueSource, glob.Visuelembase.Elements.Null))
		{
			// The requested index is only written into `ClientData2.X` here. `SelectedIndex`
			// itself changes later, when `SetClientData` or `ResolveFrame` reads that slot back.
			newIndex = __Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single)ValueSource.GetValue(GlobalContext));
			if (!(newIndex == SelectedIndex))
			{
				indexChanged = (System.Boolean)true;
			}
			// `indexChanged` is set even for an out-of-range value. For example, a source value of
			// 5 with 3 children skips `SetVisuIndex`, and `UpdateSelectedElement(5)` then returns
			// at its own range check, so the bars are left alone this cycle.
			if (newIndex >= 0 && newIndex < Children.Count)
			{
				this.SetVisuIndex(ClientData, newIndex, GlobalContext);
			}
		}
		if (DisplayMode == glob.Visuelembase.IsotropicTypes.Scrollable)
		{
			if ((indexChanged == true))
			{
				this.UpdateSelectedElement(newIndex, GlobalContext);
			}
			else
			{
				this.UpdateSelectedElement(SelectedIndex, GlobalContext);
			}
		}
	}
	// Bars get the same state link as the frame. While the frame is shown
	// (`CurrentState.IsVisible` false), the bars that do not fit the current overflow combination
	// are hidden before all four are updated.
	if (DisplayMode == glob.Visuelembase.IsotropicTypes.Scrollable)
	{
		if (!object.ReferenceEquals(DataBinding, glob.Visuelembase.Elements.Null))
		{
			CombinedBar.stateLink = DataBinding;
			HorizontalBar.stateLink = DataBinding;
			VerticalBar.stateLink = DataBinding;
			HorizontalOnlyBar.stateLink = DataBinding;
			if ((CurrentState.IsVisible == false))
			{
				if ((ScrollAxes[SelectedIndex].HasHorizontal == true && ScrollAxes[SelectedIndex].HasVertical == true))
				{
					HorizontalOnlyBar.SetVisible((System.Boolean)false, GlobalContext);
					VerticalBar.SetVisible((System.Boolean)false, GlobalContext);
				}
				else
				{
					if ((ScrollAxes[SelectedIndex].HasHorizontal == true && ScrollAxes[SelectedIndex].HasVertical == false))
					{
						HorizontalBar.SetVisible((System.Boolean)false, GlobalContext);
						CombinedBar.SetVisible((System.Boolean)false, GlobalContext);
						VerticalBar.SetVisible((System.Boolean)false, GlobalContext);
					}
					else
					{
						if ((ScrollAxes[SelectedIndex].HasHorizontal == false && ScrollAxes[SelectedIndex].HasVertical == true))
						{
							HorizontalBar.SetVisible((System.Boolean)false, GlobalContext);
							CombinedBar.SetVisible((System.Boolean)false, GlobalContext);
							HorizontalOnlyBar.SetVisible((System.Boolean)false, GlobalContext);
						}
					}
				}
			}
		}
		CombinedBar.Update(GlobalContext);
		HorizontalBar.Update(GlobalContext);
		HorizontalOnlyBar.Update(GlobalContext);
		VerticalBar.Update(GlobalContext);
	}
	return OnUpdateNeeded;
}
/// <summary>
/// Recomputes the overflow flags and then the bar maxima of the selected child against a private
/// copy of `area`. The call to `UpdateOverflowFlags` has to come first, because `LayoutScrollBars`
/// chooses its case from those flags. It returns false.
/// </summary>
public virtual System.Boolean UpdateScrollLayout(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)area.__getDeepCopy(GlobalContext);
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean result = (System.Boolean)false;
	__Generated.cmpvisuhandler.VisuPoint size = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
	size = (__Generated.cmpvisuhandler.VisuPoint)Children.Children[SelectedIndex].GetSize(GlobalContext);
	this.UpdateOverflowFlags((__Generated.cmpvisuhandler.VisuPoint)size, (__Generated.visuelembase.ElementStateArrayStruct)area, SelectedIndex, GlobalContext);
	this.LayoutScrollBars((__Generated.cmpvisuhandler.VisuPoint)size, (__Generated.visuelembase.ElementStateArrayStruct)area, SelectedIndex, GlobalContext);
	return result;
}
/// <summary>
/// Fills `rect`, `scale`, `clip` and `size` for the drawing context, and returns true only when a
/// valid child is selected. `size` starts as the child's size. In scroll mode at zoom 1, the
/// child's top-left corner is moved back by the scroll offset, kept between 0 and the visible bar's
/// maximum. At any other zoom, the rectangle is rebuilt from the offset and `Ratio`.
/// </summary>
public virtual System.Boolean ComputeChildRect(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper scale, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper clip, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint size, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean result = (System.Boolean)false;
	System.Single horizontalLimit = 0f;
	System.Single verticalLimit = 0f;
	if (SelectedIndex >= 0 && SelectedIndex < Children.Count)
	{
		size.__MOVE(Children.Children[SelectedIndex].GetSize(GlobalContext), GlobalContext);
		// Both the mode compared against IsotropicTypes.Fixed and scroll mode start out scaled. Scroll mode at
		// zoom other than 1 turns scaling off again further down.
		scale.value = (DisplayMode == glob.Visuelembase.IsotropicTypes.Fixed || DisplayMode == glob.Visuelembase.IsotropicTypes.Scrollable);
		clip.value = (System.Boolean)HasInitializedBars;
		if (DisplayMode == glob.Visuelembase.IsotropicTypes.Scrollable)
		{
			// `Ratio` is a float, so zoom 1 is tested with a tolerance of 1e-6 instead of an exact
			// comparison.
			if ((float)Math.Abs(ScrollAxes[SelectedIndex].Ratio - 1f) < 1e-06f)
			{
				if ((ScrollAxes[SelectedIndex].HasHorizontal == true || ScrollAxes[SelectedIndex].HasVertical == true))
				{
					if ((ScrollAxes[SelectedIndex].HasHorizontal == true && ScrollAxes[SelectedIndex].HasVertical == true))
					{
						// The clamp limit comes from the maximum of whichever bar governs that
						// axis: `HorizontalBar`/`CombinedBar` when both axes overflow, otherwise
						// `HorizontalOnlyBar` or `VerticalBar`.
						horizontalLimit = (float)HorizontalBar.maximumValue;
						verticalLimit = (float)CombinedBar.maximumValue;
					}
					else
					{
						if ((ScrollAxes[SelectedIndex].HasHorizontal == true))
						{
							horizontalLimit = (float)HorizontalOnlyBar.maximumValue;
						}
						else
						{
							if ((ScrollAxes[SelectedIndex].HasVertical == true))
							{
								verticalLimit = (float)VerticalBar.maximumValue;
							}
						}
					}
					if ((ScrollAxes[SelectedIndex].HasHorizontal == true))
					{
						if (ScrollAxes[SelectedIndex].CurrentHorizontal < (float)0)
						{
							rect.TopLeft.X = rect.TopLeft.X;
						}
						else
						{
							// For example, with `TopLeft.X` 100, `CurrentHorizontal` 30 and a
							// limit of 200, `TopLeft.X` becomes 70. An offset of 250 would use the
							// limit and give −100.
							if (ScrollAxes[SelectedIndex].CurrentHorizontal > horizontalLimit)
							{
								rect.TopLeft.X = (short)(rect.TopLeft.X - __Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single)horizontalLimit));
							}
							else
							{
								rect.TopLeft.X = (short)(rect.TopLeft.X - __Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single)ScrollAxes[SelectedIndex].CurrentHorizontal));
							}
						}
					}
					if ((ScrollAxes[SelectedIndex].HasVertical == true))
					{
						if (ScrollAxes[SelectedIndex].CurrentVertical < (float)0)
						{
							rect.TopLeft.Y = rect.TopLeft.Y;
						}
						else
						{
							if (ScrollAxes[SelectedIndex].CurrentVertical > verticalLimit)
							{
								rect.TopLeft.Y = (short)(rect.TopLeft.Y - __Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single)verticalLimit));
							}
							else
							{
								rect.TopLeft.Y = (short)(rect.TopLeft.Y - __Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single)ScrollAxes[SelectedIndex].CurrentVertical));
							}
						}
					}
				}
			}
			else
			{
				__Generated.cmpvisuhandler.VisuRectangle param0 = (__Generated.cmpvisuhandler.VisuRectangle)rect;
				__Generated.cmpvisuhandler.VisuPoint param1 = (__Generated.cmpvisuhandler.VisuPoint)glob.Visuelembase.GetRectangleSize(param0, GlobalContext);
				__Generated.cmpvisuhandler.VisuRectangle param2 = (__Generated.cmpvisuhandler.VisuRectangle)rect;
				__Generated.cmpvisuhandler.VisuPoint param3 = (__Generated.cmpvisuhandler.VisuPoint)glob.Visuelembase.GetRectangleSize(param2, GlobalContext);
				size.__MOVE(param3, GlobalContext);
				rect.TopLeft.X = (short)(rect.TopLeft.X - __Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single)ScrollAxes[SelectedIndex].CurrentHorizontal));
				rect.TopLeft.Y = (short)(rect.TopLeft.Y - __Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single)ScrollAxes[SelectedIndex].CurrentVertical));
				// For example, a 200×100 rectangle at 0,0 with offsets 10, 20 and `Ratio` 2 gives
				// `TopLeft` −10, −20 and `BottomRight` 390, 180. Scaling is then turned off,
				// because the size is already applied here.
				rect.BottomRight.X = (short)(rect.TopLeft.X + __Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single)(ScrollAxes[SelectedIndex].Ratio * size.X)));
				rect.BottomRight.Y = (short)(rect.TopLeft.Y + __Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single)(ScrollAxes[SelectedIndex].Ratio * size.Y)));
				scale.value = (System.Boolean)false;
			}
			// Scroll mode never asks the drawing context to clip, whatever `HasInitializedBars`
			// holds.
			clip.value = (System.Boolean)false;
		}
		result = (System.Boolean)true;
	}
	return result;
}
/// <summary>
/// Rectangle of `Region` with the border taken off. When centered, the insets split the line width:
/// `LineWidth` 5 gives 3 at the top-left and 2 at the bottom-right. Otherwise fixed amounts of 1,
/// 1, −2, −2 are passed to `OffsetRect`.
/// </summary>
public virtual __Generated.cmpvisuhandler.VisuRectangle GetInnerRect(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	__Generated.cmpvisuhandler.VisuRectangle GetInnerRect = new __Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
	System.Int16 startInset = (short)0;
	System.Int16 endInset = (short)0;
	GetInnerRect = glob.Visuelembase.ComputeQuadBounds(Region, GlobalContext);
	if ((IsCentered == true))
	{
		startInset = (short)((LineWidth + 1) / 2);
		endInset = (short)(LineWidth / 2);
		glob.Visuelembase.OffsetRect(GetInnerRect, startInset, startInset, endInset, endInset, GlobalContext);
	}
	else
	{
		glob.Visuelembase.OffsetRect(GetInnerRect, (System.Int16)1, (System.Int16)1, (System.Int16)(-2), (System.Int16)(-2), GlobalContext);
	}
	return GetInnerRect;
}
/// <summary>
/// Makes only the bar that matches the selected child's overflow flags visible. When neither axis
/// overflows, the bars' visibility is left unchanged. `ScrollAxes` is indexed with `SelectedIndex`
/// without a range check.
/// </summary>
public virtual void ShowActiveBar(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	if (!object.ReferenceEquals(ScrollAxes, glob.Visuelembase.Elements.Null))
	{
		if ((ScrollAxes[SelectedIndex].HasHorizontal == true && ScrollAxes[SelectedIndex].HasVertical == true))
		{
			CombinedBar.SetVisible((System.Boolean)true, GlobalContext);
			HorizontalBar.SetVisible((System.Boolean)true, GlobalContext);
			VerticalBar.SetVisible((System.Boolean)false, GlobalContext);
			HorizontalOnlyBar.SetVisible((System.Boolean)false, GlobalContext);
		}
		else
		{
			if ((ScrollAxes[SelectedIndex].HasHorizontal == false && ScrollAxes[SelectedIndex].HasVertical == true))
			{
				CombinedBar.SetVisible((System.Boolean)false, GlobalContext);
				HorizontalBar.SetVisible((System.Boolean)false, GlobalContext);
				VerticalBar.SetVisible((System.Boolean)true, GlobalContext);
				HorizontalOnlyBar.SetVisible((System.Boolean)false, GlobalContext);
			}
			else
			{
				if ((ScrollAxes[SelectedIndex].HasHorizontal == true && ScrollAxes[SelectedIndex].HasVertical == false))
				{
					CombinedBar.SetVisible((System.Boolean)false, GlobalContext);
					HorizontalBar.SetVisible((System.Boolean)false, GlobalContext);
					VerticalBar.SetVisible((System.Boolean)false, GlobalContext);
					HorizontalOnlyBar.SetVisible((System.Boolean)true, GlobalContext);
				}
			}
		}
	}
}
/// <summary>
/// Returns false here. `LayoutScrollBars` asks it when choosing padding, and as a virtual method it
/// can be overridden.
/// </summary>
public virtual System.Boolean IsBorderHidden(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean IsBorderHidden = (System.Boolean)false;
	System.Boolean hidden = (System.Boolean)false;
	hidden = (System.Boolean)false;
	IsBorderHidden = hidden;
	return IsBorderHidden;
}
/// <summary>
/// Draws part of the frame only while it is shown (`CurrentState.IsVisible` false). `colors` and
/// `look` are deep-copied first, so the caller's objects are not changed. It returns false.
/// </summary>
public override System.Boolean BuildVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, System.Int16 inset, System.Int16 depth, System.Int64 flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	colors = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)colors.__getDeepCopy(GlobalContext);
	look = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)look.__getDeepCopy(GlobalContext);
	System.Boolean BuildVisuObject = (System.Boolean)false;
	__Generated.visuelembase.ElementStateArrayStruct outerRegion = new __Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
	__Generated.visuelembase.ElementStateArrayStruct innerRegion = new __Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
	PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC childVisu = null;
	PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] elements = null;
	System.Int16 count = (short)0;
	__Generated.visuelembase.VisuElementProxy proxy = null;
	__Generated.visuelembase.IVisuObjectBuilder builder = null;
	if ((!(CurrentState.IsVisible == true)))
	{
		outerRegion = (__Generated.visuelembase.ElementStateArrayStruct)Region.__getDeepCopy(GlobalContext);
		innerRegion = (__Generated.visuelembase.ElementStateArrayStruct)outerRegion.__getDeepCopy(GlobalContext);
		proxy = ClientData.PaintBuffer;
		// At the target depth the frame draws itself: the outer region, with its corners adjusted
		// for `look.Style`, through `DrawShape`, and then, only if that succeeds, the inner region
		// inset by `inset` on all sides.
		if (state.Counter == depth)
		{
			glob.Visuelembase.InflateCorners(outerRegion, look.Style, GlobalContext);
			glob.Visuelembase.InsetPoints(innerRegion, inset, inset, inset, inset, GlobalContext);
			if (ClientData.GlobalData.DrawingContext.DrawShape((__Generated.visuelembase.ElementStateArrayStruct)outerRegion, ClientData, GlobalContext))
			{
				ClientData.GlobalData.DrawingContext.DrawEllipse((__Generated.visuelembase.ElementStateArrayStruct)innerRegion, 0, look, colors, (System.Boolean)true, ClientData, proxy, GlobalContext);
			}
		}
		else
		{
			if (SelectedIndex >= 0 && SelectedIndex < Children.Count)
			{
				childVisu = Children.Children[SelectedIndex];
				ShortWrapper countWrapper = new ShortWrapper((System.Int16)0);
				PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] elementArray = childVisu.GetElementArray(countWrapper, GlobalContext);
				count = countWrapper.value;
				elements = elementArray;
				// Deeper requests go to the child element whose index is stored in
				// `state.ValuesA[depth + 1]`, under the child's mapping. An element that is not an
				// `IVisuObjectBuilder` is skipped.
				if ((builder = (object)elements[state.ValuesA[depth + 1]] as __Generated.visuelembase.IVisuObjectBuilder) != null)
				{
					this.UpdateChildRect(proxy, GlobalContext);
					builder.BuildVisuObject(state, colors, look, inset, (System.Int16)(depth + 1), 0L, GlobalContext);
					this.ApplyChildRect(proxy, GlobalContext);
				}
			}
		}
	}
	return BuildVisuObject;
}
/// <summary>
/// Sets `info.Param1` to 1 for the frame itself, plus, when `Recursive`, the largest value any
/// child reports with `Slot1` and a `Level0` result. For example, children reporting 4, 7 and 2
/// give 1 + 7 = 8. It always returns `Level0`.
/// </summary>
public virtual System.Int16 ComputeElementSize(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo info, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int16 ComputeElementSize = (short)0;
	System.Int16 i = (short)0;
	__Generated.visuelembase.StructElementInfo childInfo = new __Generated.visuelembase.StructElementInfo(GlobalContext);
	System.Int64 maxSize = 0L;
	info.Param1 = 1L;
	if ((info.Recursive == true))
	{
		childInfo.Reset((System.Boolean)false, (System.Boolean)false, GlobalContext);
		childInfo.RequestedInfo = (System.Int16)glob.Visuelembase.ElementInfo2.Slot1;
		childInfo.Recursive = (System.Boolean)true;
		i = 0;
		for (; !(i > Children.Count - 1) ; i++)
		{
			childInfo.Param1 = 0L;
			if (((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)Children.Children[i]).ElementInfo((PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo)childInfo, GlobalContext) == glob.Visuelembase.ElementInfo2.Level0)
			{
				maxSize = System.Math.Max(maxSize, childInfo.Param1) & 4294967295L;
			}
		}
	}
	// `&` binds more loosely than `+`, so the sum is taken first and then kept to 32 unsigned
	// bits.
	info.Param1 = info.Param1 + maxSize & 4294967295L;
	ComputeElementSize = (short)glob.Visuelembase.ElementInfo2.Level0;
	return ComputeElementSize;
}
/// <summary>
/// Runs the event through a command processor and turns the result into a scroll delta. Position
/// data pans: each end coordinate is divided by a factor from the active element. For example,
/// `GetShortLimit(1000)` returning 500 gives a factor of 0.5, so `End.X` 40 becomes a delta of 80.
/// Colour data zooms around `Cursor.Anchor` and multiplies `Ratio` by `Cursor.OffsetX`.
/// </summary>
public virtual void HandleDragInput(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent inputEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	__Generated.visuelembase.VisuCommandProcessor processor = new __Generated.visuelembase.VisuCommandProcessor(GlobalContext);
	__Generated.cmpvisuhandler.VisuPoint delta = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
	__Generated.cmpvisuhandler.VisuPoint distance = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
	System.Single scaledX = 0f;
	System.Single scaledY = 0f;
	System.Single zoom = 0f;
	System.Boolean hasDelta = (System.Boolean)false;
	System.Single factor = 0f;
	__Generated.visuelembase.IElementCore core = null;
	processor.Mode = ClientData.GlobalData.Priority;
	processor.Command = (__Generated.cmpvisuhandler.VisuEvent)inputEvent;
	processor.Execute(GlobalContext);
	inputEvent = (__Generated.cmpvisuhandler.VisuEvent)processor.Command;
	if ((processor.HasPositionData == true))
	{
		core = ClientData.GlobalData.DrawingContext.GetActiveElement(GlobalContext);
		factor = (float)(core.GetShortLimit(1000, GlobalContext) / 1000f);
		delta.X = (System.Int16)__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single)(processor.Values.Origin.End.X / factor));
		factor = (float)(core.GetShortOffset(1000, GlobalContext) / 1000f);
		delta.Y = (System.Int16)__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single)(processor.Values.Origin.End.Y / factor));
		hasDelta = (System.Boolean)true;
	}
	else
	{
		if ((processor.HasColorData == true))
		{
			// `ApplyChanges` runs under the child's mapping, so the cursor values come back in the
			// child's coordinates.
			this.UpdateChildRect(null, GlobalContext);
			processor.ApplyChanges(ClientData.GlobalData.DrawingContext.GetActiveElement(GlobalContext), GlobalContext);
			this.ApplyChildRect(null, GlobalContext);
			distance.X = (short)(processor.Values.Cursor.Anchor.X - processor.Values.Cursor.Location.X);
			distance.Y = (short)(processor.Values.Cursor.Anchor.Y - processor.Values.Cursor.Location.Y);
			zoom = (float)ScrollAxes[SelectedIndex].Ratio;
			scaledX = (float)(distance.X * zoom * processor.Values.Cursor.OffsetX);
			scaledY = (float)(distance.Y * zoom * processor.Values.Cursor.OffsetX);
			// For example, with zoom 1, `OffsetX` 2, `Anchor` 100, 50 and `Location` 90, 50, the
			// distance is 10, 0, so `scaledX` is 20. `delta.X` = 100 × (1 − 2) + 20 = −80 and
			// `delta.Y` = −50, and `Ratio` becomes 2. The same `OffsetX` factor is used for both
			// axes.
			delta.X = (System.Int16)__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single)(zoom * processor.Values.Cursor.Anchor.X * (1d - processor.Values.Cursor.OffsetX) + scaledX));
			delta.Y = (System.Int16)__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single)(zoom * processor.Values.Cursor.Anchor.Y * (1d - processor.Values.Cursor.OffsetX) + scaledY));
			ScrollAxes[SelectedIndex].Ratio = (float)(ScrollAxes[SelectedIndex].Ratio * processor.Values.Cursor.OffsetX);
			hasDelta = (System.Boolean)true;
		}
	}
	if ((hasDelta == true))
	{
		// The delta is negated in place, then added to the bar values and `ScrollAxes`, and the
		// bars are rebuilt from the new values.
		__Generated.cmpvisuhandler.VisuPoint param0 = (__Generated.cmpvisuhandler.VisuPoint)delta;
		this.NegateOffset(param0, GlobalContext);
		this.ApplyScrollOffset((__Generated.cmpvisuhandler.VisuPoint)delta, GlobalContext);
		this.RefreshScrollBars(GlobalContext);
		ClientData.GlobalData.Timers.ClearElements(GlobalContext);
	}
}
/// <summary>
/// Passes this frame's `ClientData` on to the newly selected child. `ResolveFrame` calls it after
/// the selection changes.
/// </summary>
public virtual void NotifyClientDataChanged(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	if (!object.ReferenceEquals(ClientData2, glob.Visuelembase.Elements.Null))
	{
		if (SelectedIndex >= 0 && SelectedIndex < Children.Count)
		{
			((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)Children.Children[SelectedIndex]).SetClientData((PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData)ClientData, GlobalContext);
		}
	}
}
/// <summary>
/// The base class stores the client data first. Then `SelectedIndex` is taken from `ClientData2.X`,
/// the bars receive the data (which must happen before `RefreshScrollBars` updates them), and
/// finally the selected child gets it. It returns false.
/// </summary>
public override System.Boolean SetClientData(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean SetClientData = (System.Boolean)false;
	__Generated.visuelembase.PointStruct point = ClientData2;
	base.SetClientData((__Generated.visuelembase.ClientData2)clientData, GlobalContext);
	if (!(ClientDataId == -1))
	{
		if (!object.ReferenceEquals(point, glob.Visuelembase.Elements.Null))
		{
			SelectedIndex = point.X;
			LastSelectedIndex = SelectedIndex;
		}
	}
	if (!(ScrollClientId == -1))
	{
		this.ShowActiveBar(GlobalContext);
	}
	CombinedBar.SetClientData((__Generated.visuelembase.ClientData2)clientData, GlobalContext);
	HorizontalBar.SetClientData((__Generated.visuelembase.ClientData2)clientData, GlobalContext);
	VerticalBar.SetClientData((__Generated.visuelembase.ClientData2)clientData, GlobalContext);
	HorizontalOnlyBar.SetClientData((__Generated.visuelembase.ClientData2)clientData, GlobalContext);
	if (!(ScrollEventId == -1))
	{
		this.RefreshScrollBars(GlobalContext);
	}
	if (SelectedIndex >= 0 && SelectedIndex < Children.Count)
	{
		((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)Children.Children[SelectedIndex]).SetClientData((PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData)ClientData, GlobalContext);
	}
	return SetClientData;
}
/// <summary>
/// Searches for an element and returns a 32-bit result code, starting from `CodeBetaOne`. The
/// search mode decides what counts as a match. With `CodeNine`, the id in `idPath` at `depth` must
/// equal `elementId`. With `CodeSixteen`, `searchElement` must be this frame's `Target`. Any other
/// mode compares coordinates. When the frame itself is not the match, the selected child's elements
/// are searched one level deeper.
/// </summary>
public override System.Int64 MeasureVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState searchState, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState resultState, System.Int64 searchMode, System.Int64 searchFlags, System.Int16[] idPath, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC searchElement, System.Int16 elementIndex, System.Int16 elementId, System.Int16 depth, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int64 MeasureVisuObject = 0L;
	PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] elements = null;
	System.Int16[] elementIds = null;
	System.Int16 count = (short)0;
	System.Boolean found = (System.Boolean)false;
	System.Boolean searchChildren = (System.Boolean)false;
	MeasureVisuObject = glob.Visuelembase.InputActions.CodeBetaOne & 4294967295L;
	if (searchMode == glob.Visuelembase.InputActions.CodeNine)
	{
		if (idPath[depth] == elementId)
		{
			found = (System.Boolean)true;
			// At depths below `DefaultCode`, the id only counts as this frame when the path stops
			// here, meaning the next entry is `NoCode`. Otherwise the search goes on into the
			// child.
			if (depth < glob.Visuelembase.InputActions.DefaultCode)
			{
				found = (System.Boolean)(idPath[depth + 1] == glob.Visuelembase.InputActions.NoCode);
			}
			if ((found == false))
			{
				searchChildren = (System.Boolean)true;
			}
		}
		else
		{
			found = (System.Boolean)false;
		}
	}
	else if (searchMode == glob.Visuelembase.InputActions.CodeSixteen)
	{
		if (object.ReferenceEquals(searchElement, this.Target))
		{
			found = (System.Boolean)true;
		}
		else
		{
			searchChildren = (System.Boolean)true;
		}
	}
	else
	{
		// In this mode a false result from `AreCoordinatesEqual` together with a ready element
		// counts as found. Every other outcome searches the children.
		System.Boolean isHit = (System.Boolean)glob.Visuelembase.AreCoordinatesEqual(searchState, resultState, elementIndex, elementId, depth, GlobalContext);
		if (isHit == false && (this.IsBuildReady(GlobalContext) == true))
		{
			found = (System.Boolean)true;
		}
		else
		{
			searchChildren = (System.Boolean)true;
		}
	}
	if (!(!(SelectedIndex >= 0 && SelectedIndex < Children.Count) || searchChildren != true))
	{
		this.UpdateChildRect(null, GlobalContext);
		ShortWrapper elementCount = new ShortWrapper((System.Int16)0);
		PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] elementArray = Children.Children[SelectedIndex].GetElementArray(elementCount, GlobalContext);
		count = elementCount.value;
		elements = elementArray;
		ShortWrapper idCount = new ShortWrapper((System.Int16)0);
		// The element array and the id array come from the same child. `count` ends up as the id
		// count, and both arrays are passed on with it.
		short[] idArray = Children.Children[SelectedIndex].GetElementIdArray(idCount, GlobalContext);
		count = idCount.value;
		elementIds = idArray;
		// This frame's index and id are written into the result path at `depth` before the child
		// search fills the deeper entries.
		resultState.ValuesA[depth] = (System.Int16)elementIndex;
		resultState.ValuesB[depth] = (System.Int16)elementId;
		MeasureVisuObject = glob.Visuelembase.SelectElementInDirection(ClientData, elements, elementIds, count, searchState, resultState, searchMode, searchFlags, idPath, searchElement, elementIndex, elementId, (short)(depth + 1), GlobalContext) & 4294967295L;
		this.ApplyChildRect(null, GlobalContext);
	}
	// A match on this frame replaces any child result with this element and its outline bounds.
	if (!(this.IsBuildReady(GlobalContext) == false || found == false))
	{
		resultState.Element = this;
		MeasureVisuObject = glob.Visuelembase.CalculateElementBounds(ClientData, resultState, (__Generated.cmpvisuhandler.VisuRectangle)(object)this.GetSurroundingRect(GlobalContext), elementIndex, elementId, depth, GlobalContext) & 4294967295L;
	}
	return MeasureVisuObject;
}
/// <summary>
/// Answers element-info requests by their `RequestedInfo` code. An unrecognised code returns
/// `Level3`. `Slot8` stores `Param1` as `ElementInfoValue`. `Slot1`, `Slot2`, `Slot3`, `Slot4`,
/// `Slot5` and `Slot13` go to the helper methods of this class. `Slot7` reads access values.
/// `Slot17` reports the enabled flag in `Param1`.
/// </summary>
public override System.Int16 ElementInfo(PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo nd, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int16 ElementInfo = (short)0;
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = InputHandler;
	System.Boolean inputInactive = (System.Boolean)false;
	ElementInfo = (System.Int16)glob.Visuelembase.ElementInfo2.Level3;
	if (!object.ReferenceEquals(input, glob.Visuelembase.Elements.Null) && (ElementInfoValue >= 0))
	{
		// Computed once for the `Slot7` branch. The input counts as inactive when its answer for
		// `ElementInfoValue` equals `FieldGroupAccess.Start`.
		inputInactive = (System.Boolean)(input.GetElementInfo(ClientData, this, ElementInfoValue, GlobalContext) == glob.Visuinputs.FieldGroupAccess.Start);
	}
	if (((__Generated.visuelembase.StructElementInfo)nd).RequestedInfo == glob.Visuelembase.ElementInfo2.Slot10)
	{
		// A `Slot10` request also attaches the visualisation before the geometry is copied in the
		// dispatch below.
		this.AttachVisualisation(Visualisation, GlobalContext);
	}
	{
		System.Int16 requested = (System.Int16)((__Generated.visuelembase.StructElementInfo)nd).RequestedInfo;
		if (requested == glob.Visuelembase.ElementInfo2.Slot8)
		{
			ElementInfoValue = __Generated.__Predefined.__ConversionFunctions.DWORD_TO_DINT(((__Generated.visuelembase.StructElementInfo)nd).Param1);
			ElementInfo = (System.Int16)glob.Visuelembase.ElementInfo2.Level0;
		}
		else if (requested == glob.Visuelembase.ElementInfo2.Slot1)
		{
			ElementInfo = (System.Int16)this.ComputeElementSize((__Generated.visuelembase.StructElementInfo)nd, GlobalContext);
		}
		else if (requested == glob.Visuelembase.ElementInfo2.Slot2)
		{
			ElementInfo = (System.Int16)this.RegisterFrame((__Generated.visuelembase.StructElementInfo)nd, GlobalContext);
		}
		else if (requested == glob.Visuelembase.ElementInfo2.Slot3)
		{
			ElementInfo = (System.Int16)this.GetStateCode((__Generated.visuelembase.StructElementInfo)nd, GlobalContext);
		}
		else if (requested == glob.Visuelembase.ElementInfo2.Slot4)
		{
			ElementInfo = (System.Int16)this.GetElementFlags((__Generated.visuelembase.StructElementInfo)nd, GlobalContext);
		}
		else if (requested == glob.Visuelembase.ElementInfo2.Slot5)
		{
			ElementInfo = (System.Int16)this.ReportElementInfo((__Generated.visuelembase.StructElementInfo)nd, GlobalContext);
		}
		else if (requested == glob.Visuelembase.ElementInfo2.Slot13)
		{
			ElementInfo = (System.Int16)this.ReportChildInfo((__Generated.visuelembase.StructElementInfo)nd, GlobalContext);
		}
		else if (requested == glob.Visuelembase.ElementInfo2.Slot7)
		{
			IntWrapper param0 = new IntWrapper(ElementInfoValue);
			__Generated.visuelembase.ElementGeometry param1 = Bounds;
			System.Int16 infoResult = (System.Int16)glob.Visuelembase.ReadAccessValue((__Generated.visuelembase.StructElementInfo)nd, (System.Boolean)CurrentState.IsVisible, (System.Boolean)CurrentState.IsEnabled, (!object.ReferenceEquals(input, glob.Visuelembase.Elements.Null) && inputInactive == false), (IntWrapper)param0, (__Generated.visuelembase.ElementGeometry)param1, GlobalContext);
			ElementInfoValue = param0.value;
			ElementInfo = (System.Int16)infoResult;
		}
		else if (requested == glob.Visuelembase.ElementInfo2.Slot10)
		{
			__Generated.visuelembase.ElementGeometry param2 = Bounds;
			System.Int16 geometryResult = (System.Int16)glob.Visuelembase.CopyRefData((__Generated.visuelembase.StructElementInfo)nd, (__Generated.visuelembase.ElementGeometry)param2, GlobalContext);
			ElementInfo = (System.Int16)geometryResult;
		}
		else if (requested == glob.Visuelembase.ElementInfo2.Slot17)
		{
			((__Generated.visuelembase.StructElementInfo)nd).Param1 = __Generated.__Predefined.__ConversionFunctions.BOOL_TO_DWORD(CurrentState.IsEnabled) & 4294967295L;
			ElementInfo = (System.Int16)glob.Visuelembase.ElementInfo2.Level0;
		}
	}
	return ElementInfo;
}
/// <summary>
/// Returns the child index currently on screen for this client (`ClientData2.Y`), or 0 while
/// `ClientDataId` is −1.
/// </summary>
public virtual System.Int16 GetClientIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int16 GetClientIndex = (short)0;
	System.Int16 index = (short)0;
	if (!(ClientDataId == -1))
	{
		index = (System.Int16)ClientData2.Y;
	}
	GetClientIndex = (short)index;
	return GetClientIndex;
}
/// <summary>
/// Second half of the child mapping pair. It recomputes the same child rectangle as
/// `UpdateChildRect` and hands it to `RenderRegionDepth`. Callers place it after the child work, so
/// whatever `UpdateChildRect` set up is matched.
/// </summary>
public virtual System.Boolean ApplyChildRect(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean ApplyChildRect = (System.Boolean)false;
	__Generated.cmpvisuhandler.VisuRectangle rect = new __Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
	__Generated.cmpvisuhandler.VisuPoint size = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
	System.Boolean scale = (System.Boolean)false;
	System.Boolean clip = (System.Boolean)false;
	__Generated.cmpvisuhandler.VisuRectangle screenRect = new __Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
	rect = (__Generated.cmpvisuhandler.VisuRectangle)this.GetElementRect(GlobalContext);
	if (!object.ReferenceEquals(proxy, glob.Visuelembase.Elements.Null) && DisplayMode == glob.Visuelembase.IsotropicTypes.Scrollable)
	{
		screenRect = (__Generated.cmpvisuhandler.VisuRectangle)ClientData.GlobalData.DrawingContext.CloneRegion((__Generated.cmpvisuhandler.VisuRectangle)rect, GlobalContext);
		proxy.WriteRect((__Generated.cmpvisuhandler.VisuRectangle)screenRect, GlobalContext);
	}
	__Generated.cmpvisuhandler.VisuRectangle param0 = (__Generated.cmpvisuhandler.VisuRectangle)rect;
	BoolWrapper param1 = new BoolWrapper(false);
	BoolWrapper param2 = new BoolWrapper(false);
	__Generated.cmpvisuhandler.VisuPoint param3 = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
	// `param3` refers to the same object as `size`, so the size that `ComputeChildRect` writes
	// into it is what `RenderRegionDepth` receives.
	param3 = (__Generated.cmpvisuhandler.VisuPoint)size;
	System.Boolean hasChild = (System.Boolean)this.ComputeChildRect((__Generated.visuelembase.VisuElementProxy)proxy, (__Generated.cmpvisuhandler.VisuRectangle)param0, (BoolWrapper)param1, (BoolWrapper)param2, (__Generated.cmpvisuhandler.VisuPoint)param3, GlobalContext);
	scale = param1.value;
	clip = param2.value;
	if ((hasChild == true))
	{
		// The first flag is true only in the mode compared against `IsotropicTypes.Isotropic`.
		// Scale and clip come from `ComputeChildRect`.
		ClientData.GlobalData.DrawingContext.RenderRegionDepth((__Generated.cmpvisuhandler.VisuPoint)size, (__Generated.cmpvisuhandler.VisuRectangle)rect, (System.Boolean)(DisplayMode == glob.Visuelembase.IsotropicTypes.Isotropic), (System.Boolean)scale, (System.Boolean)clip, (System.Int16)this.GetLineWidth(GlobalContext), (__Generated.visuelembase.VisuElementProxy)proxy, GlobalContext);
	}
	return ApplyChildRect;
}
/// <summary>
/// Forwards the flags to the selected child only, and returns false.
/// </summary>
public virtual System.Boolean SetVisuFlagsInternal(System.Int64 flags, System.Int64 value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean SetVisuFlagsInternal = (System.Boolean)false;
	if (SelectedIndex >= 0 && SelectedIndex < Children.Count)
	{
		Children.Children[SelectedIndex].SetVisuFlagsInternal(flags, value, GlobalContext);
	}
	return SetVisuFlagsInternal;
}
/// <summary>
/// Returns the selected child's scroll offsets as integers converted with `REAL_TO_INT`, or 0, 0
/// when `ScrollAxes` equals `Elements.Null`.
/// </summary>
public virtual __Generated.cmpvisuhandler.VisuPoint GetScrollOffset(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	__Generated.cmpvisuhandler.VisuPoint GetScrollOffset = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
	if (!object.ReferenceEquals(ScrollAxes, glob.Visuelembase.Elements.Null))
	{
		GetScrollOffset.X = (short)__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single)ScrollAxes[SelectedIndex].CurrentHorizontal);
		GetScrollOffset.Y = (short)__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single)ScrollAxes[SelectedIndex].CurrentVertical);
	}
	return GetScrollOffset;
}
/// <summary>
/// Adds `offset` to the paired current values of the combined and single bars alike, so whichever
/// bar is visible stays in step. It then adds it to the selected child's offsets and publishes
/// those to the external variables. The deep copy keeps the caller's point unchanged.
/// </summary>
public virtual void ApplyScrollOffset(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint offset, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	offset = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)offset.__getDeepCopy(GlobalContext);
	ScrollBar.ScrollBarHorCurrentValue = (float)(ScrollBar.ScrollBarHorCurrentValue + offset.X);
	ScrollBar.ScrollBarSingleHorCurrentValue = (float)(ScrollBar.ScrollBarSingleHorCurrentValue + offset.X);
	ScrollBar.ScrollBarVertCurrentValue = (float)(ScrollBar.ScrollBarVertCurrentValue + offset.Y);
	ScrollBar.ScrollBarSingleVertCurrentValue = (float)(ScrollBar.ScrollBarSingleVertCurrentValue + offset.Y);
	ScrollAxes[SelectedIndex].CurrentHorizontal = (float)(ScrollAxes[SelectedIndex].CurrentHorizontal + offset.X);
	ScrollAxes[SelectedIndex].CurrentVertical = (float)(ScrollAxes[SelectedIndex].CurrentVertical + offset.Y);
	if (!object.ReferenceEquals(ScrollValues.SecondElement, glob.Visuelembase.Elements.Null))
	{
		ScrollValues.SecondElement.SetValue((float)ScrollAxes[SelectedIndex].CurrentVertical, GlobalContext);
	}
	if (!object.ReferenceEquals(ScrollValues.FirstElement, glob.Visuelembase.Elements.Null))
	{
		ScrollValues.FirstElement.SetValue((float)ScrollAxes[SelectedIndex].CurrentHorizontal, GlobalContext);
	}
}
/// <summary>
/// Returns the child at `index`, or null when `index` is outside 0 to `Count − 1`.
/// </summary>
public virtual PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC GetVisualization(System.Int16 index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC GetVisualization = null;
	if (index < 0 || index >= Children.Count)
	{
		GetVisualization = null;
		return GetVisualization;
	}
	GetVisualization = Children.Children[index];
	return GetVisualization;
}
/// <summary>
/// Sets the maximum of the visible bar for child `index`: content size plus padding, minus the
/// visible extent. When both axes overflow, 20 is added for the other bar's thickness. For example,
/// with content 800×600, an area 640 wide and 480 high, and margins of 0, the result is
/// `HorizontalBar` 802 − 640 + 20 = 182 and `CombinedBar` 602 − 480 + 20 = 142. `size` and `area`
/// are copies, so the caller's objects are left alone. It returns false.
/// </summary>
public virtual System.Boolean LayoutScrollBars(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint size, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area, System.Int16 index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	size = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)size.__getDeepCopy(GlobalContext);
	area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)area.__getDeepCopy(GlobalContext);
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean result = (System.Boolean)false;
	System.Int16 padding = (short)0;
	if (ScrollAxes[index].HasHorizontal == true && ScrollAxes[index].HasVertical == true)
	{
		if ((IsCentered == true))
		{
			padding = (short)2;
		}
		else
		{
			if ((this.IsBorderHidden(GlobalContext) == true))
			{
				padding = (short)2;
			}
			else
			{
				padding = (short)2;
			}
		}
		// `Entries[0]` to `Entries[1]` spans the width of the area, and `Entries[1]` to
		// `Entries[2]` its height.
		HorizontalBar.maximumValue = (size.X + padding) - (area.Entries[1].X - area.Entries[0].X - 2 * this.GetFrameMargin(GlobalContext)) + 20;
		CombinedBar.maximumValue = (size.Y + padding) - (area.Entries[2].Y - area.Entries[1].Y - 2 * this.GetFrameMargin(GlobalContext) - this.GetScrollMargin(GlobalContext)) + 20;
	}
	else
	{
		if (ScrollAxes[index].HasHorizontal == false && ScrollAxes[index].HasVertical == true)
		{
			if ((IsCentered == true || this.IsBorderHidden(GlobalContext) == true))
			{
				padding = (short)1;
			}
			// With only a vertical overflow, padding is 1 when centered or when the border is
			// hidden, and 0 otherwise. Content 600 high in 480 gives 120.
			VerticalBar.maximumValue = (size.Y + padding) - (area.Entries[2].Y - area.Entries[1].Y - 2 * this.GetFrameMargin(GlobalContext) - this.GetScrollMargin(GlobalContext));
		}
		else if (ScrollAxes[index].HasHorizontal == true && ScrollAxes[index].HasVertical == false)
		{
			if ((IsCentered == true || this.IsBorderHidden(GlobalContext) == true))
			{
				padding = (short)1;
			}
			HorizontalOnlyBar.maximumValue = (size.X + padding) - (area.Entries[1].X - area.Entries[0].X - 2 * this.GetFrameMargin(GlobalContext));
		}
	}
	return result;
}
/// <summary>
/// First half of the child mapping pair. It computes the child's rectangle, scale and clip through
/// `ComputeChildRect` and passes them to `DrawingContext.UpdateElement`. In scroll mode with a
/// proxy, the proxy's bounds are set to the screen form of the frame rectangle. Callers follow with
/// `ApplyChildRect` after the child work.
/// </summary>
public virtual System.Boolean UpdateChildRect(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean UpdateChildRect = (System.Boolean)false;
	__Generated.cmpvisuhandler.VisuRectangle rect = new __Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
	__Generated.cmpvisuhandler.VisuPoint size = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
	System.Boolean scale = (System.Boolean)false;
	System.Boolean clip = (System.Boolean)false;
	__Generated.cmpvisuhandler.VisuRectangle screenRect = new __Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
	rect = (__Generated.cmpvisuhandler.VisuRectangle)this.GetElementRect(GlobalContext);
	if (!object.ReferenceEquals(proxy, glob.Visuelembase.Elements.Null) && DisplayMode == glob.Visuelembase.IsotropicTypes.Scrollable)
	{
		screenRect = (__Generated.cmpvisuhandler.VisuRectangle)ClientData.GlobalData.DrawingContext.CloneRegion((__Generated.cmpvisuhandler.VisuRectangle)rect, GlobalContext);
		proxy.SetBounds((__Generated.cmpvisuhandler.VisuRectangle)screenRect, GlobalContext);
	}
	__Generated.cmpvisuhandler.VisuRectangle param0 = (__Generated.cmpvisuhandler.VisuRectangle)rect;
	BoolWrapper param1 = new BoolWrapper(false);
	BoolWrapper param2 = new BoolWrapper(false);
	__Generated.cmpvisuhandler.VisuPoint param3 = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
	// As in `ApplyChildRect`, `param3` and `size` are the same object, so `ComputeChildRect` fills
	// `size`.
	param3 = (__Generated.cmpvisuhandler.VisuPoint)size;
	System.Boolean hasChild = (System.Boolean)this.ComputeChildRect((__Generated.visuelembase.VisuElementProxy)proxy, (__Generated.cmpvisuhandler.VisuRectangle)param0, (BoolWrapper)param1, (BoolWrapper)param2, (__Generated.cmpvisuhandler.VisuPoint)param3, GlobalContext);
	scale = param1.value;
	clip = param2.value;
	if ((hasChild == true))
	{
		ClientData.GlobalData.DrawingContext.UpdateElement((__Generated.cmpvisuhandler.VisuPoint)size, (__Generated.cmpvisuhandler.VisuRectangle)rect, (System.Boolean)(DisplayMode == glob.Visuelembase.IsotropicTypes.Isotropic), (System.Boolean)scale, (System.Boolean)clip, (System.Int16)this.GetLineWidth(GlobalContext), (__Generated.visuelembase.VisuElementProxy)proxy, GlobalContext);
	}
	return UpdateChildRect;
}
/// <summary>
/// Only in scroll mode. It marks the bars as attached, resets their look and range through
/// `InitializeScrollBars`, and initializes each bar with `visualisation`. It returns false.
/// </summary>
public override System.Boolean AttachVisualisation(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean AttachVisualisation = (System.Boolean)false;
	if (DisplayMode == glob.Visuelembase.IsotropicTypes.Scrollable)
	{
		HasInitializedBars = (System.Boolean)true;
		NeedsLayout = true;
		this.InitializeScrollBars(GlobalContext);
		CombinedBar.Initialize(visualisation, GlobalContext);
		HorizontalBar.Initialize(visualisation, GlobalContext);
		VerticalBar.Initialize(visualisation, GlobalContext);
		HorizontalOnlyBar.Initialize(visualisation, GlobalContext);
	}
	return AttachVisualisation;
}
/// <summary>
/// Stores the visualisation and gives each id that is still −1 the value 0 when
/// `Clients.IsEnabled`; the scroll ids are only handled in scroll mode. It then initializes every
/// child and attaches the scroll bars. It returns false.
/// </summary>
public override System.Boolean Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean Initialize = (System.Boolean)false;
	System.Int16 i = (short)0;
	Visualisation = visualisation;
	if ((ClientDataId == -1 && glob.Visuelembase.Clients.IsEnabled == true))
	{
		ClientDataId = 0;
		if (ClientDataId == -1)
		{
			glob.Visuelembase.WriteVarLog(new __Generated.__Predefined.__IecString(67, "Visu.VisuFbFrame.Initialize: Registering clientspecific data failed"), glob.Cmplog.LogCategories.FlagError, GlobalContext);
		}
	}
	if (DisplayMode == glob.Visuelembase.IsotropicTypes.Scrollable)
	{
		if (ScrollClientId == -1 && glob.Visuelembase.Clients.IsEnabled == true)
		{
			ScrollClientId = 0;
			if (ScrollClientId == -1)
			{
				glob.Visuelembase.WriteVarLog(new __Generated.__Predefined.__IecString(68, "Visu.VisuFbFrame.Initialize: Registering clientspecific data2 failed"), glob.Cmplog.LogCategories.FlagError, GlobalContext);
			}
		}
		if (ScrollEventId == -1 && glob.Visuelembase.Clients.IsEnabled == true)
		{
			ScrollEventId = 0;
			if (ScrollEventId == -1)
			{
				glob.Visuelembase.WriteVarLog(new __Generated.__Predefined.__IecString(68, "Visu.VisuFbFrame.Initialize: Registering clientspecific data3 failed"), glob.Cmplog.LogCategories.FlagError, GlobalContext);
			}
		}
	}
	// Children are initialized before `AttachVisualisation`.
	for (i = 0 ; !(i > Children.Count - 1) ; i++)
	{
		((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)Children.Children[i]).Initialize(Visualisation, GlobalContext);
	}
	this.AttachVisualisation(Visualisation, GlobalContext);
	return Initialize;
}
/// <summary>
/// Returns 0 here, so the margin terms in the layout formulas drop out unless a subclass overrides
/// it.
/// </summary>
public virtual System.Int16 GetFrameMargin(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int16 GetFrameMargin = (short)0;
	System.Int16 margin = (short)0;
	margin = (System.Int16)0;
	GetFrameMargin = margin;
	return GetFrameMargin;
}
/// <summary>
/// Returns the largest client-data size among the children, as computed by `GetMaxClientDataSize`.
/// </summary>
public virtual System.Int32 GetAdditionalClientDataSize(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int32 GetAdditionalClientDataSize = (System.Int32)0;
	GetAdditionalClientDataSize = (System.Int32)glob.Visuelembase.GetMaxClientDataSize(Children.Children, Children.Count, GlobalContext);
	return GetAdditionalClientDataSize;
}
/// <summary>
/// Writes the frame's state bits into `info.Param1`: bit 1 for `IsEnabled` and bit 0 for
/// `IsVisible`, both as held in `CurrentState`. For example, enabled and not visible gives 2. It
/// returns `Level0`.
/// </summary>
public virtual System.Int16 GetElementFlags(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo info, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int16 GetElementFlags = (short)0;
	info.Param1 = (System.Int64)0;
	if ((CurrentState.IsEnabled == true))
	{
		info.Param1 = __Generated.__Predefined.__BitAccess.setBit(info.Param1, 1, 1);
	}
	if ((CurrentState.IsVisible == true))
	{
		info.Param1 = __Generated.__Predefined.__BitAccess.setBit(info.Param1, 0, 1);
	}
	GetElementFlags = (System.Int16)glob.Visuelembase.ElementInfo2.Level0;
	return GetElementFlags;
}
/// <summary>
/// Logs at info level, in the form "Frame: " then the frame name, ", " with `message`, and then the
/// code. `message` is copied first.
/// </summary>
public virtual System.Boolean LogFrameMessage(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString message, System.Int16 code, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	message = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString)message.__getDeepCopy();
	System.Boolean LogFrameMessage = (System.Boolean)false;
	glob.Visuelembase.AppendAndReport(new __Generated.__Predefined.__IecString(7, "Frame: "), (__Generated.__Predefined.__IecString)FrameName, __Generated.__Predefined.__IecString.__CONCAT(", ", message), __Generated.__Predefined.__ConversionFunctions.INT_TO_STRING((System.Int16)code), glob.Cmplog.LogCategories.FlagInfo, GlobalContext);
	return LogFrameMessage;
}
/// <summary>
/// Returns false.
/// </summary>
public virtual System.Boolean CheckFrameName(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean CheckFrameName = (System.Boolean)false;
	return CheckFrameName;
}
/// <summary>
/// Bounding rectangle of `Region`, with no border inset.
/// </summary>
public virtual __Generated.cmpvisuhandler.VisuRectangle GetElementRect(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	__Generated.cmpvisuhandler.VisuRectangle GetElementRect = new __Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
	GetElementRect = (__Generated.cmpvisuhandler.VisuRectangle)glob.Visuelembase.ComputeQuadBounds(Region, GlobalContext);
	return GetElementRect;
}
/// <summary>
/// Takes the requested index from `ClientData2.X` as the new `SelectedIndex` and returns it. It
/// returns −1 when `clientData` is null, when no slot is registered, or when `ClientData2` equals
/// `Elements.Null`. Only an actual change notifies the newly selected child through
/// `NotifyClientDataChanged`.
/// </summary>
public virtual System.Int16 ResolveFrame(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int16 ResolveFrame = (short)0;
	__Generated.visuelembase.PointStruct point = ClientData2;
	System.Int16 previousIndex = (short)0;
	if (object.ReferenceEquals(clientData, glob.Visuelembase.Elements.Null))
	{
		ResolveFrame = (System.Int16)(-1);
		return ResolveFrame;
	}
	ResolveFrame = (System.Int16)(-1);
	if (!(ClientDataId == -1))
	{
		if (!object.ReferenceEquals(point, glob.Visuelembase.Elements.Null))
		{
			previousIndex = SelectedIndex;
			SelectedIndex = point.X;
			LastSelectedIndex = SelectedIndex;
			if (!(previousIndex == SelectedIndex))
			{
				this.NotifyClientDataChanged(GlobalContext);
			}
			ResolveFrame = (System.Int16)SelectedIndex;
		}
	}
	return ResolveFrame;
}
/// <summary>
/// Sets the overflow flag of each axis for child `index`, and returns true when either axis
/// overflows. An axis that fits has its offset reset to 0, so a child that shrinks back into the
/// frame loses its old scroll position. For example, content 800 wide in 640 overflows, while
/// content 400 high in 480 does not and gets `CurrentVertical` 0.
/// </summary>
public virtual System.Boolean UpdateOverflowFlags(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint size, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area, System.Int16 index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	size = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)size.__getDeepCopy(GlobalContext);
	area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)area.__getDeepCopy(GlobalContext);
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean UpdateOverflowFlags = (System.Boolean)false;
	UpdateOverflowFlags = (System.Boolean)false;
	if (size.X > area.Entries[1].X - area.Entries[0].X - 2 * this.GetFrameMargin(GlobalContext))
	{
		UpdateOverflowFlags = (System.Boolean)true;
		ScrollAxes[index].HasHorizontal = (System.Boolean)true;
	}
	else
	{
		ScrollAxes[index].HasHorizontal = (System.Boolean)false;
		ScrollAxes[index].CurrentHorizontal = (float)0;
	}
	if (size.Y > area.Entries[2].Y - area.Entries[1].Y - 2 * this.GetFrameMargin(GlobalContext) - this.GetScrollMargin(GlobalContext))
	{
		UpdateOverflowFlags = (System.Boolean)true;
		ScrollAxes[index].HasVertical = (System.Boolean)true;
	}
	else
	{
		ScrollAxes[index].HasVertical = (System.Boolean)false;
		ScrollAxes[index].CurrentVertical = (float)0;
	}
	return UpdateOverflowFlags;
}
/// <summary>
/// Changes `offset` in place. Values are cast back to `short`.
/// </summary>
public virtual void NegateOffset(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint offset, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	offset.X = (short)(offset.X * -1);
	offset.Y = (short)(offset.Y * -1);
}
/// <summary>
/// Gives all four bars the same starting state: hidden, highlighted, position variable linked,
/// colour taken from the style's control colour, and range 0 to 10. `LayoutScrollBars` later
/// replaces the maxima. The horizontal bars get orientation start index 0, and the vertical ones
/// start index 1 with `StepCount` 0.
/// </summary>
public virtual void InitializeScrollBars(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int64 colorState = 0L;
	System.Int64 color = 0L;
	CombinedBar.isHorizontal = (System.Boolean)true;
	HorizontalBar.isHorizontal = (System.Boolean)true;
	VerticalBar.isHorizontal = (System.Boolean)true;
	HorizontalOnlyBar.isHorizontal = (System.Boolean)true;
	CombinedBar.SetVisible((System.Boolean)false, GlobalContext);
	HorizontalBar.SetVisible((System.Boolean)false, GlobalContext);
	VerticalBar.SetVisible((System.Boolean)false, GlobalContext);
	HorizontalOnlyBar.SetVisible((System.Boolean)false, GlobalContext);
	HorizontalBar.orientation.StartIndex = (System.Int16)0;
	HorizontalBar.orientation.EndIndex = (System.Int16)0;
	HorizontalOnlyBar.orientation.StartIndex = (System.Int16)0;
	HorizontalOnlyBar.orientation.EndIndex = (System.Int16)0;
	CombinedBar.orientation.StartIndex = (System.Int16)1;
	CombinedBar.orientation.StepCount = (System.Int16)0;
	VerticalBar.orientation.StartIndex = (System.Int16)1;
	VerticalBar.orientation.StepCount = (System.Int16)0;
	CombinedBar.positionBinding = (__Generated.visuelembase.OwnedVariableElement)CombinedBarValue;
	HorizontalBar.positionBinding = (__Generated.visuelembase.OwnedVariableElement)HorizontalBarValue;
	VerticalBar.positionBinding = (__Generated.visuelembase.OwnedVariableElement)VerticalBarValue;
	HorizontalOnlyBar.positionBinding = (__Generated.visuelembase.OwnedVariableElement)HorizontalOnlyBarValue;
	CombinedBarValue.Counter = __Generated.__Predefined.__ConversionFunctions.REAL_TO_DWORD(6f) & 4294967295L;
	VerticalBarValue.Counter = __Generated.__Predefined.__ConversionFunctions.REAL_TO_DWORD(6f) & 4294967295L;
	HorizontalBarValue.Counter = __Generated.__Predefined.__ConversionFunctions.REAL_TO_DWORD(6f) & 4294967295L;
	HorizontalOnlyBarValue.Counter = __Generated.__Predefined.__ConversionFunctions.REAL_TO_DWORD(6f) & 4294967295L;
	CombinedBar.SetHighlighted((System.Boolean)true, GlobalContext);
	HorizontalBar.SetHighlighted((System.Boolean)true, GlobalContext);
	VerticalBar.SetHighlighted((System.Boolean)true, GlobalContext);
	HorizontalOnlyBar.SetHighlighted((System.Boolean)true, GlobalContext);
	LongWrapper param0 = new LongWrapper();
	param0.value = (System.Int64)colorState;
	// The literal is the default passed to `GetColor`. The result is masked to 32 unsigned bits
	// before being stored in each bar's palette.
	color = (long)glob.Visuelembase.Clients.Style.GetColor(glob.Visuelems.UiElementAccess.ElementControlColor.GetString(), 4292137160L, (LongWrapper)param0, GlobalContext);
	colorState = (long)param0.value;
	color = color & 4294967295L;
	CombinedBar.colorPalette.MaskLow = color & 4294967295L;
	HorizontalBar.colorPalette.MaskLow = color & 4294967295L;
	VerticalBar.colorPalette.MaskLow = color & 4294967295L;
	HorizontalOnlyBar.colorPalette.MaskLow = color & 4294967295L;
	CombinedBar.minimumValue = (float)0;
	CombinedBar.maximumValue = (float)10;
	VerticalBar.minimumValue = (float)0;
	VerticalBar.maximumValue = (float)10;
	HorizontalBar.minimumValue = (float)0;
	HorizontalBar.maximumValue = (float)10;
	HorizontalOnlyBar.minimumValue = (float)0;
	HorizontalOnlyBar.maximumValue = (float)10;
}
/// <summary>
/// True when `inner` lies fully within `outer`, with the edges included. For example, 10,10–50,50
/// lies within 0,0–50,50, while 10,10–51,50 does not.
/// </summary>
public virtual System.Boolean IsRectContained(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle outer, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle inner, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean IsRectContained = (System.Boolean)false;
	IsRectContained = (System.Boolean)true;
	if (inner.TopLeft.X < outer.TopLeft.X)
	{
		IsRectContained = (System.Boolean)false;
		return IsRectContained;
	}
	if (inner.BottomRight.X > outer.BottomRight.X)
	{
		IsRectContained = (System.Boolean)false;
		return IsRectContained;
	}
	if (inner.TopLeft.Y < outer.TopLeft.Y)
	{
		IsRectContained = (System.Boolean)false;
		return IsRectContained;
	}
	if (inner.BottomRight.Y > outer.BottomRight.Y)
	{
		IsRectContained = (System.Boolean)false;
		return IsRectContained;
	}
	return IsRectContained;
}
/// <summary>
/// Forwards `info` to every element of the selected child's element array. It returns `Level0` only
/// when a valid child is selected, and 0 otherwise.
/// </summary>
public virtual System.Int16 ReportChildInfo(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo info, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int16 ReportChildInfo = (short)0;
	PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] elements = null;
	System.Int16 count = (short)0;
	System.Int16 i = (short)0;
	if (SelectedIndex >= 0 && SelectedIndex < Children.Count)
	{
		ShortWrapper countWrapper = new ShortWrapper((System.Int16)0);
		PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] elementArray = Children.Children[SelectedIndex].GetElementArray(countWrapper, GlobalContext);
		count = countWrapper.value;
		elements = elementArray;
		if (!object.ReferenceEquals(elements, glob.Visuelembase.Elements.Null))
		{
			for (i = 0 ; !(i > count - 1) ; i++)
			{
				elements[i].ElementInfo((PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo)info, GlobalContext);
			}
		}
		ReportChildInfo = (System.Int16)glob.Visuelembase.ElementInfo2.Level0;
	}
	return ReportChildInfo;
}
/// <summary>
/// Does nothing during copy code. Otherwise it removes the named frame from the frame manager,
/// logging a failed removal, and empties the name. It then releases each registered client slot to
/// the pool.
/// </summary>
public virtual System.Boolean UnregisterFrame(System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean UnregisterFrame = (System.Boolean)false;
	__Generated.visuelembase.IVisuFrameManager frameManager = null;
	System.Int16 result = (short)0;
	if ((inCopyCode == false))
	{
		if (!glob.Stringutils.IsEmptyString(FrameName.value, GlobalContext))
		{
			frameManager = glob.Visuelembase.Clients.ActiveStore.GetFrameManager(GlobalContext);
			if (!object.ReferenceEquals(frameManager, glob.Visuelembase.Elements.Null))
			{
				result = (System.Int16)frameManager.RemoveFrame((__Generated.__Predefined.__IecString)FrameName, GlobalContext);
				if (!(result == glob.Visuelembase.ResultCodes.Success))
				{
					this.LogFrameMessage(new __Generated.__Predefined.__IecString(40, "Unregistering the frame failed, reason: "), (System.Int16)result, GlobalContext);
				}
			}
			FrameName.__MOVE((__Generated.__Predefined.__IecString)new __Generated.__Predefined.__IecString(255, ""));
		}
		if (!(ClientDataId == -1))
		{
			glob.Visuelembase.Clients.Pool.ReleaseSlot(ClientDataId, GlobalContext);
			ClientDataId = 0;
		}
		if (!(ScrollClientId == -1))
		{
			glob.Visuelembase.Clients.Pool.ReleaseSlot(ScrollClientId, GlobalContext);
			ScrollClientId = 0;
		}
		if (!(ScrollEventId == -1))
		{
			glob.Visuelembase.Clients.Pool.ReleaseSlot(ScrollEventId, GlobalContext);
			ScrollEventId = 0;
		}
	}
	return UnregisterFrame;
}
/// <summary>
/// Records `index` as the child shown for this client, when a slot is registered.
/// </summary>
public virtual System.Boolean SetClientIndex(System.Int16 index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean SetClientIndex = (System.Boolean)false;
	if (!(ClientDataId == -1))
	{
		ClientData2.Y = (System.Int16)index;
	}
	return SetClientIndex;
}
/// <summary>
/// True only while the frame is shown and enabled (both flags false) and has an input handler. When
/// `ElementInfoValue` is 0 or more, the handler must also not answer `FieldGroupAccess.Start`.
/// </summary>
public override System.Boolean IsBuildReady(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean IsBuildReady = (System.Boolean)false;
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = InputHandler;
	if ((CurrentState.IsVisible == false && CurrentState.IsEnabled == false) && !object.ReferenceEquals(InputHandler, glob.Visuelembase.Elements.Null))
	{
		if (!object.ReferenceEquals(input, glob.Visuelembase.Elements.Null) && ElementInfoValue >= 0)
		{
			IsBuildReady = (System.Boolean)!(input.GetElementInfo(ClientData, this, ElementInfoValue, GlobalContext) == glob.Visuinputs.FieldGroupAccess.Start);
		}
		else
		{
			IsBuildReady = (System.Boolean)true;
		}
	}
	return IsBuildReady;
}
/// <summary>
/// Rebinds each bar's position variable to its field in `ScrollBar` by name, recomputes the maxima
/// for the selected child against `Region`, and reloads and updates each bar.
/// </summary>
public virtual void RefreshScrollBars(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	__Generated.cmpvisuhandler.VisuPoint size = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
	if (!object.ReferenceEquals(ScrollBar, glob.Visuelembase.Elements.Null))
	{
		CombinedBarValue.SetVariable((System.String)"m_scrollbarvertcurrentvalue", (IVariableOwner)ScrollBar, GlobalContext);
		VerticalBarValue.SetVariable((System.String)"m_scrollbarsinglevertcurrentvalue", (IVariableOwner)ScrollBar, GlobalContext);
		HorizontalBarValue.SetVariable((System.String)"m_scrollbarhorcurrentvalue", (IVariableOwner)ScrollBar, GlobalContext);
		HorizontalOnlyBarValue.SetVariable((System.String)"m_scrollbarsinglehorcurrentvalue", (IVariableOwner)ScrollBar, GlobalContext);
		size = (__Generated.cmpvisuhandler.VisuPoint)Children.Children[SelectedIndex].GetSize(GlobalContext);
		this.LayoutScrollBars((__Generated.cmpvisuhandler.VisuPoint)size, (__Generated.visuelembase.ElementStateArrayStruct)Region, SelectedIndex, GlobalContext);
		CombinedBar.LoadBindings((System.Boolean)true, GlobalContext);
		CombinedBar.Update(GlobalContext);
		HorizontalBar.LoadBindings((System.Boolean)true, GlobalContext);
		HorizontalBar.Update(GlobalContext);
		HorizontalOnlyBar.LoadBindings((System.Boolean)true, GlobalContext);
		HorizontalOnlyBar.Update(GlobalContext);
		VerticalBar.LoadBindings((System.Boolean)true, GlobalContext);
		VerticalBar.Update(GlobalContext);
		// A `Ratio` within 1e-6 of zero is replaced by 1, so the zoom arithmetic in
		// `ComputeChildRect` and `HandleDragInput` never multiplies by zero.
		if ((float)Math.Abs(ScrollAxes[SelectedIndex].Ratio) < 1e-06f)
		{
			ScrollAxes[SelectedIndex].Ratio = (float)1;
		}
	}
}
/// <summary>
/// Places the four bars along the right and bottom edges of `Region`, each 20 thick. For example,
/// with a region from 0,0 to 640,480 and margins of 0: `CombinedBar` is at x 620, 20 wide and 460
/// high. `VerticalBar` is the same but 480 high. `HorizontalBar` is at y 460, 620 wide.
/// `HorizontalOnlyBar` is 640 wide. It also recomputes the corner square and returns false.
/// </summary>
public virtual System.Boolean LayoutBars(System.Boolean refresh, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean LayoutBars = (System.Boolean)false;
	__Generated.visuelembase.ElementGeometry horizontalArea = new __Generated.visuelembase.ElementGeometry(GlobalContext);
	__Generated.visuelembase.ElementGeometry verticalArea = new __Generated.visuelembase.ElementGeometry(GlobalContext);
	verticalArea.Left = (short)(Region.Entries[0].X + this.GetFrameMargin(GlobalContext));
	verticalArea.Top = (short)(Region.Entries[0].Y + this.GetFrameMargin(GlobalContext) + this.GetScrollMargin(GlobalContext));
	verticalArea.Height = (short)(Region.Entries[2].Y - Region.Entries[1].Y - 2 * this.GetFrameMargin(GlobalContext) - this.GetScrollMargin(GlobalContext));
	verticalArea.Width = (short)(Region.Entries[1].X - Region.Entries[0].X - 2 * this.GetFrameMargin(GlobalContext));
	// The deep copy lets the horizontal area start from the full inner area before the vertical
	// area is narrowed.
	horizontalArea = (__Generated.visuelembase.ElementGeometry)verticalArea.__getDeepCopy(GlobalContext);
	verticalArea.Left = (short)(verticalArea.Left + verticalArea.Width - 20);
	verticalArea.Width = (short)20;
	verticalArea.Height = (short)(verticalArea.Height - 20);
	CombinedBar.bounds = (__Generated.visuelembase.ElementGeometry)verticalArea.__getDeepCopy(GlobalContext);
	verticalArea.Height = (short)(verticalArea.Height + 20);
	VerticalBar.bounds = (__Generated.visuelembase.ElementGeometry)verticalArea.__getDeepCopy(GlobalContext);
	horizontalArea.Top = (short)(horizontalArea.Top + horizontalArea.Height - 20);
	horizontalArea.Height = (short)20;
	horizontalArea.Width = (short)(horizontalArea.Width - 20);
	HorizontalBar.bounds = (__Generated.visuelembase.ElementGeometry)horizontalArea.__getDeepCopy(GlobalContext);
	horizontalArea.Width = (short)(horizontalArea.Width + 20);
	HorizontalOnlyBar.bounds = (__Generated.visuelembase.ElementGeometry)horizontalArea.__getDeepCopy(GlobalContext);
	if ((refresh == true))
	{
		CombinedBar.RefreshLayout(GlobalContext);
		VerticalBar.RefreshLayout(GlobalContext);
		HorizontalBar.RefreshLayout(GlobalContext);
		HorizontalOnlyBar.RefreshLayout(GlobalContext);
	}
	this.ComputeLayoutRects(GlobalContext);
	return LayoutBars;
}
/// <summary>
/// Keeps the scroll state of child `index` in step with the bars and with the external scroll
/// variables ScrollValues.FirstElement and ekg. The order below is a priority. A bar moved by the user wins,
/// then a changed external variable, and otherwise the stored offsets are pushed out to both. Each
/// early return ends the sync for this cycle, and the rest happens on the next call.
/// </summary>
public virtual void UpdateSelectedElement(System.Int16 index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	__Generated.cmpvisuhandler.VisuPoint size = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
	System.Boolean hasOverflow = (System.Boolean)false;
	if (index >= 0 && index < Children.Count)
	{
		size = (__Generated.cmpvisuhandler.VisuPoint)Children.Children[index].GetSize(GlobalContext);
		if ((ScrollInitialized == false))
		{
			// First-time setup lays out and initializes the bars. It is repeated on each call
			// until `Region` has a nonzero `Entries[1].X`, which means a region has actually been
			// assigned.
			this.LayoutBars((System.Boolean)false, GlobalContext);
			this.LayoutScrollBars((__Generated.cmpvisuhandler.VisuPoint)size, (__Generated.visuelembase.ElementStateArrayStruct)Region, index, GlobalContext);
			CombinedBar.Initialize(Visualisation, GlobalContext);
			HorizontalBar.Initialize(Visualisation, GlobalContext);
			VerticalBar.Initialize(Visualisation, GlobalContext);
			HorizontalOnlyBar.Initialize(Visualisation, GlobalContext);
			if (!(Region.Entries[1].X == 0))
			{
				ScrollInitialized = (System.Boolean)true;
			}
		}
		hasOverflow = (System.Boolean)this.UpdateOverflowFlags((__Generated.cmpvisuhandler.VisuPoint)size, (__Generated.visuelembase.ElementStateArrayStruct)Region, index, GlobalContext);
		if ((hasOverflow == true))
		{
			if ((ScrollAxes[index].HasHorizontal == true && ScrollAxes[index].HasVertical == true))
			{
				CombinedBar.SetVisible((System.Boolean)true, GlobalContext);
				HorizontalBar.SetVisible((System.Boolean)true, GlobalContext);
				VerticalBar.SetVisible((System.Boolean)false, GlobalContext);
				HorizontalOnlyBar.SetVisible((System.Boolean)false, GlobalContext);
				// A nonzero scroll offset on the bar means the user moved it, so its position wins
				// and is copied to the child's offset and the external variable.
				if (!(CombinedBar.GetScrollOffset(GlobalContext) == 0))
				{
					ScrollAxes[index].CurrentVertical = (float)CombinedBar.positionBinding.GetValue(GlobalContext);
					if (!object.ReferenceEquals(ScrollValues.SecondElement, glob.Visuelembase.Elements.Null))
					{
						ScrollValues.SecondElement.SetValue((float)ScrollAxes[index].CurrentVertical, GlobalContext);
					}
					return;
				}
				if (!object.ReferenceEquals(ScrollValues.SecondElement, glob.Visuelembase.Elements.Null))
				{
					// The values are compared with exact float equality, so any change of the
					// external variable moves the bar and the child's offset follows it.
					if (!(CombinedBar.positionBinding.GetValue(GlobalContext) == ScrollValues.SecondElement.GetValue(GlobalContext)))
					{
						CombinedBar.positionBinding.SetValue((float)ScrollValues.SecondElement.GetValue(GlobalContext), GlobalContext);
						ScrollAxes[index].CurrentVertical = (float)CombinedBar.positionBinding.GetValue(GlobalContext);
						return;
					}
				}
				if (!(HorizontalBar.GetScrollOffset(GlobalContext) == 0))
				{
					ScrollAxes[index].CurrentHorizontal = (float)HorizontalBar.positionBinding.GetValue(GlobalContext);
					if (!object.ReferenceEquals(ScrollValues.FirstElement, glob.Visuelembase.Elements.Null))
					{
						ScrollValues.FirstElement.SetValue((float)ScrollAxes[index].CurrentHorizontal, GlobalContext);
					}
					return;
				}
				if (!object.ReferenceEquals(ScrollValues.FirstElement, glob.Visuelembase.Elements.Null))
				{
					if (!(HorizontalBar.positionBinding.GetValue(GlobalContext) == ScrollValues.FirstElement.GetValue(GlobalContext)))
					{
						HorizontalBar.positionBinding.SetValue((float)ScrollValues.FirstElement.GetValue(GlobalContext), GlobalContext);
						ScrollAxes[index].CurrentHorizontal = (float)HorizontalBar.positionBinding.GetValue(GlobalContext);
						return;
					}
				}
				// No change came from the bar or the variables, so the stored offsets are pushed
				// out to the bars, and to the variables only where they differ.
				CombinedBar.positionBinding.SetValue((float)ScrollAxes[index].CurrentVertical, GlobalContext);
				HorizontalBar.positionBinding.SetValue((float)ScrollAxes[index].CurrentHorizontal, GlobalContext);
				if (!object.ReferenceEquals(ScrollValues.FirstElement, glob.Visuelembase.Elements.Null))
				{
					if (!(ScrollValues.FirstElement.GetValue(GlobalContext) == ScrollAxes[index].CurrentHorizontal))
					{
						ScrollValues.FirstElement.SetValue((float)ScrollAxes[index].CurrentHorizontal, GlobalContext);
					}
				}
				if (!object.ReferenceEquals(ScrollValues.SecondElement, glob.Visuelembase.Elements.Null))
				{
					if (!(ScrollValues.SecondElement.GetValue(GlobalContext) == ScrollAxes[index].CurrentVertical))
					{
						ScrollValues.SecondElement.SetValue((float)ScrollAxes[index].CurrentVertical, GlobalContext);
					}
				}
			}
			else
			{
				if (ScrollAxes[index].HasHorizontal == false && ScrollAxes[index].HasVertical == true)
				{
					CombinedBar.SetVisible((System.Boolean)false, GlobalContext);
					HorizontalBar.SetVisible((System.Boolean)false, GlobalContext);
					VerticalBar.SetVisible((System.Boolean)true, GlobalContext);
					HorizontalOnlyBar.SetVisible((System.Boolean)false, GlobalContext);
					if (!(VerticalBar.GetScrollOffset(GlobalContext) == 0))
					{
						// This branch writes `ScrollAxes[SelectedIndex]`, while the checks and
						// pushes below use `index`.
						ScrollAxes[SelectedIndex].CurrentVertical = (float)VerticalBar.positionBinding.GetValue(GlobalContext);
						if (!object.ReferenceEquals(ScrollValues.SecondElement, glob.Visuelembase.Elements.Null))
						{
							ScrollValues.SecondElement.SetValue((float)ScrollAxes[SelectedIndex].CurrentVertical, GlobalContext);
						}
						return;
					}
					if (!object.ReferenceEquals(ScrollValues.SecondElement, glob.Visuelembase.Elements.Null))
					{
						if (!(VerticalBar.positionBinding.GetValue(GlobalContext) == ScrollValues.SecondElement.GetValue(GlobalContext)))
						{
							VerticalBar.positionBinding.SetValue((float)ScrollValues.SecondElement.GetValue(GlobalContext), GlobalContext);
							ScrollAxes[index].CurrentVertical = (float)VerticalBar.positionBinding.GetValue(GlobalContext);
							return;
						}
					}
					VerticalBar.positionBinding.SetValue((float)ScrollAxes[index].CurrentVertical, GlobalContext);
					if (!object.ReferenceEquals(ScrollValues.SecondElement, glob.Visuelembase.Elements.Null))
					{
						if (!(ScrollValues.SecondElement.GetValue(GlobalContext) == ScrollAxes[index].CurrentVertical))
						{
							ScrollValues.SecondElement.SetValue((float)ScrollAxes[index].CurrentVertical, GlobalContext);
						}
					}
				}
				else if (ScrollAxes[index].HasHorizontal == true && ScrollAxes[index].HasVertical == false)
				{
					CombinedBar.SetVisible((System.Boolean)false, GlobalContext);
					HorizontalBar.SetVisible((System.Boolean)false, GlobalContext);
					VerticalBar.SetVisible((System.Boolean)false, GlobalContext);
					HorizontalOnlyBar.SetVisible((System.Boolean)true, GlobalContext);
					if (!(HorizontalOnlyBar.GetScrollOffset(GlobalContext) == 0))
					{
						ScrollAxes[SelectedIndex].CurrentHorizontal = (float)HorizontalOnlyBar.positionBinding.GetValue(GlobalContext);
						if (!object.ReferenceEquals(ScrollValues.FirstElement, glob.Visuelembase.Elements.Null))
						{
							ScrollValues.FirstElement.SetValue((float)ScrollAxes[SelectedIndex].CurrentHorizontal, GlobalContext);
						}
						return;
					}
					if (!object.ReferenceEquals(ScrollValues.FirstElement, glob.Visuelembase.Elements.Null))
					{
						if (!(HorizontalOnlyBar.positionBinding.GetValue(GlobalContext) == ScrollValues.FirstElement.GetValue(GlobalContext)))
						{
							HorizontalOnlyBar.positionBinding.SetValue((float)ScrollValues.FirstElement.GetValue(GlobalContext), GlobalContext);
							ScrollAxes[index].CurrentHorizontal = (float)HorizontalOnlyBar.positionBinding.GetValue(GlobalContext);
							return;
						}
					}
					HorizontalOnlyBar.positionBinding.SetValue((float)ScrollAxes[index].CurrentHorizontal, GlobalContext);
					if (!object.ReferenceEquals(ScrollValues.FirstElement, glob.Visuelembase.Elements.Null))
					{
						if (!(ScrollValues.FirstElement.GetValue(GlobalContext) == ScrollAxes[index].CurrentHorizontal))
						{
							ScrollValues.FirstElement.SetValue((float)ScrollAxes[index].CurrentHorizontal, GlobalContext);
						}
					}
				}
			}
		}
		else
		{
			// Without overflow all four bars are hidden. `UpdateOverflowFlags` has already reset
			// both offsets to 0.
			CombinedBar.SetVisible((System.Boolean)false, GlobalContext);
			HorizontalBar.SetVisible((System.Boolean)false, GlobalContext);
			VerticalBar.SetVisible((System.Boolean)false, GlobalContext);
			HorizontalOnlyBar.SetVisible((System.Boolean)false, GlobalContext);
		}
	}
}
/// <summary>
/// True only in scroll mode while `ClientData.GlobalData.IsLocked` is false.
/// </summary>
public virtual System.Boolean IsScrollEnabled(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean IsScrollEnabled = (System.Boolean)false;
	System.Boolean enabled = (System.Boolean)false;
	enabled = (System.Boolean)(DisplayMode == glob.Visuelembase.IsotropicTypes.Scrollable && ClientData.GlobalData.IsLocked == false);
	IsScrollEnabled = enabled;
	return IsScrollEnabled;
}
/// <summary>
/// Builds `LayoutRect` from a copy of `Region` as the 20×20 square at its bottom-right corner,
/// inside the frame margin. For example, a region from 0,0 to 640,480 gives x 620–640 and y
/// 460–480.
/// </summary>
public virtual void ComputeLayoutRects(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	LayoutRect = (__Generated.visuelembase.ElementStateArrayStruct)Region.__getDeepCopy(GlobalContext);
	LayoutRect.Entries[0].X = (short)((LayoutRect.Entries[1].X - 20) - this.GetFrameMargin(GlobalContext));
	LayoutRect.Entries[1].X = (short)(LayoutRect.Entries[1].X - this.GetFrameMargin(GlobalContext));
	LayoutRect.Entries[2].X = (short)LayoutRect.Entries[1].X;
	LayoutRect.Entries[3].X = (short)LayoutRect.Entries[0].X;
	LayoutRect.Entries[0].Y = (short)((LayoutRect.Entries[2].Y - 20) - this.GetFrameMargin(GlobalContext));
	LayoutRect.Entries[1].Y = (short)LayoutRect.Entries[0].Y;
	LayoutRect.Entries[2].Y = (short)(LayoutRect.Entries[2].Y - this.GetFrameMargin(GlobalContext));
	LayoutRect.Entries[3].Y = (short)LayoutRect.Entries[2].Y;
}
/// <summary>
/// Takes input only while the frame is shown and enabled (both flags false). Handlers are tried in
/// order, and each later one runs only if nothing earlier claimed the event: a scroll gesture, the
/// input handler, then the bars when scrolling is enabled, and last the selected child under its
/// mapping.
/// </summary>
public override System.Boolean HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent inputEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Boolean HandleInput = (System.Boolean)false;
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = InputHandler;
	HandleInput = (System.Boolean)false;
	if ((CurrentState.IsVisible == false && CurrentState.IsEnabled == false))
	{
		if (this.HandleScrollInput((__Generated.cmpvisuhandler.VisuEvent)inputEvent, GlobalContext) == true)
		{
			HandleInput = (System.Boolean)true;
			return HandleInput;
		}
		if (!object.ReferenceEquals(InputHandler, glob.Visuelembase.Elements.Null))
		{
			if (!(ElementInfoValue < 0))
			{
				HandleInput = (System.Boolean)input.HandleMouseEvent((__Generated.cmpvisuhandler.VisuEvent)inputEvent, ClientData, this, ElementInfoValue, GlobalContext);
			}
		}
		if (this.IsScrollEnabled(GlobalContext) == true)
		{
			// Which bars are tried depends on their `effectiveState.IsVisible`: `CombinedBar` and
			// `HorizontalBar` first, then `VerticalBar`, then `HorizontalOnlyBar`.
			if (CombinedBar.effectiveState.IsVisible == false && CombinedBar.effectiveState.IsVisible == false)
			{
				if (HandleInput == false)
				{
					HandleInput = (System.Boolean)CombinedBar.HandleInput((__Generated.cmpvisuhandler.VisuEvent)inputEvent, GlobalContext);
				}
				if (HandleInput == false)
				{
					HandleInput = (System.Boolean)HorizontalBar.HandleInput((__Generated.cmpvisuhandler.VisuEvent)inputEvent, GlobalContext);
				}
			}
			else
			{
				if (VerticalBar.effectiveState.IsVisible == false)
				{
					if (HandleInput == false)
					{
						HandleInput = (System.Boolean)VerticalBar.HandleInput((__Generated.cmpvisuhandler.VisuEvent)inputEvent, GlobalContext);
					}
				}
				else
				{
					if (HorizontalOnlyBar.effectiveState.IsVisible == false)
					{
						if (HandleInput == false)
						{
							HandleInput = (System.Boolean)HorizontalOnlyBar.HandleInput((__Generated.cmpvisuhandler.VisuEvent)inputEvent, GlobalContext);
						}
					}
				}
			}
		}
		if (SelectedIndex >= 0 && SelectedIndex < Children.Count && HandleInput == false)
		{
			this.UpdateChildRect(null, GlobalContext);
			HandleInput = (System.Boolean)((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)Children.Children[SelectedIndex]).HandleInput((PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent)((__Generated.cmpvisuhandler.VisuEvent)inputEvent), GlobalContext);
			this.ApplyChildRect(null, GlobalContext);
		}
	}
	return HandleInput;
}
/// <summary>
/// Returns `Level0` without looking at `info`.
/// </summary>
public virtual System.Int16 GetStateCode(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo info, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int16 GetStateCode = (short)0;
	GetStateCode = (System.Int16)glob.Visuelembase.ElementInfo2.Level0;
	return GetStateCode;
}
/// <summary>
/// Returns 0 here, so the scroll margin terms drop out of the layout formulas unless a subclass
/// overrides it.
/// </summary>
public virtual System.Int16 GetScrollMargin(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int16 GetScrollMargin = (short)0;
	System.Int16 margin = (short)0;
	margin = (System.Int16)0;
	GetScrollMargin = margin;
	return GetScrollMargin;
}
/// <summary>
/// Releases nothing in this class.
/// </summary>
public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
}
/// <summary>
/// Returns 1 for a `LineWidth` below 2. Otherwise it returns `LineWidth` only when centered, and 1
/// if not. For example, 4 gives 4 centered and 1 uncentered.
/// </summary>
public virtual System.Int16 GetLineWidth(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int16 GetLineWidth = (short)0;
	System.Int16 width = (short)0;
	width = (System.Int16)(LineWidth < 2 ? 1 : (IsCentered == true ? LineWidth : 1));
	GetLineWidth = width;
	return GetLineWidth;
}
/// <summary>
/// Registers the frame under the name passed in `info.Param1Object`. An empty name returns
/// `Level2`, and a missing frame manager returns `Level1`; in both cases nothing changes. The name
/// is stored, but the frame is registered with the manager only when it has more than one child,
/// and a failure is logged. Otherwise it returns 0.
/// </summary>
public virtual System.Int16 RegisterFrame(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo info, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int16 RegisterFrame = (short)0;
	__Generated.__Predefined.__IecString nameBuffer = new __Generated.__Predefined.__IecString(255);
	__Generated.__Predefined.__IecString newName = nameBuffer;
	System.Int16 index = (short)0;
	__Generated.visuelembase.IVisuFrameManager frameManager = null;
	System.Int16 result = (short)0;
	__Generated.visuelembase.StringValueEntry[] entries;
	
	int[] lengths = new int[1];
	lengths[0] = 21;
	// Backing storage for `instanceCounts`. Its size of 21 is the number of distinct names the map
	// can hold.
	entries = __Generated.__Predefined.__ArrayCopy.__CREATE_27(lengths, GlobalContext);
	for (int i = 0 ; i < 21 ; i++)
	{
		entries[i] = new __Generated.visuelembase.StringValueEntry(GlobalContext);
	}
	__Generated.visuelembase.StringValueMap instanceCounts = new __Generated.visuelembase.StringValueMap(GlobalContext);
	PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visu = null;
	__Generated.__Predefined.__IecString visuName = new __Generated.__Predefined.__IecString();
	System.Int16 instance = (short)0;
	newName.__MOVE((__Generated.__Predefined.__IecString)info.Param1Object);
	if (!(glob.Visuelembase.CalculateTextSize((System.Char[])newName.value, GlobalContext) > 0))
	{
		RegisterFrame = (System.Int16)glob.Visuelembase.ElementInfo2.Level2;
		return RegisterFrame;
	}
	frameManager = glob.Visuelembase.Clients.ActiveStore.GetFrameManager(GlobalContext);
	if (object.ReferenceEquals(frameManager, glob.Visuelembase.Elements.Null))
	{
		RegisterFrame = (System.Int16)glob.Visuelembase.ElementInfo2.Level1;
		return RegisterFrame;
	}
	FrameName.__MOVE((__Generated.__Predefined.__IecString)newName);
	if (Children.Count > 1)
	{
		result = (System.Int16)frameManager.SetFrameData((__Generated.__Predefined.__IecString)FrameName, this, GlobalContext);
		if (!(result == glob.Visuelembase.ResultCodes.Success))
		{
			this.LogFrameMessage(new __Generated.__Predefined.__IecString(40, "Registering a frame failed with result: "), (System.Int16)result, GlobalContext);
		}
	}
	// Each child receives, in info.Param2, how many earlier children share its name, starting at 0.
	// For example, names A, B, A give 0, 0, 1. The map has room for 21 distinct names, and a
	// failed Add is logged.
	if ((info.Recursive == true))
	{
		instanceCounts.Initialize(entries, 21, GlobalContext);
		for (index = 0 ; !(index > Children.Count - 1) ; index++)
		{
			visu = Children.Children[index];
			visuName.__MOVE((System.String)visu.GetName((System.Boolean)false, GlobalContext));
			if ((instanceCounts.Contains((__Generated.__Predefined.__IecString)visuName, GlobalContext) == true))
			{
				instance = __Generated.__Predefined.__ConversionFunctions.DWORD_TO_INT(instanceCounts.GetValue((__Generated.__Predefined.__IecString)visuName, GlobalContext));
			}
			else
			{
				instance = (System.Int16)0;
			}
			info.Param2 = __Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((System.Int16)instance) & 4294967295L;
			((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)visu).ElementInfo((PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo)info, GlobalContext);
			if ((instanceCounts.Add((__Generated.__Predefined.__IecString)visuName, __Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((System.Int16)((short)(instance + 1))), GlobalContext) == false))
			{
				this.LogFrameMessage(new __Generated.__Predefined.__IecString(44, "Too many different visualizations in a frame"), (System.Int16)0, GlobalContext);
			}
		}
	}
	return RegisterFrame;
}
/// <summary>
/// Forwards `info` to the selected child when there is one, and returns `Level0` either way.
/// </summary>
public virtual System.Int16 ReportElementInfo(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo info, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int16 ReportElementInfo = (short)0;
	if (SelectedIndex >= 0 && SelectedIndex < Children.Count)
	{
		((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)Children.Children[SelectedIndex]).ElementInfo((PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo)info, GlobalContext);
	}
	ReportElementInfo = (System.Int16)glob.Visuelembase.ElementInfo2.Level0;
	return ReportElementInfo;
}
/// <summary>
/// Combines, through `VisuFctAddChecksum`, the binding's checksum, the base checksum and, in scroll
/// mode, the four bars and the two external scroll variables. `GetUpdateRects` compares the result
/// with the stored value to decide whether the frame must be repainted. Each step is masked to 32
/// unsigned bits.
/// </summary>
public override System.Int64 ComputeChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext glob = (__GlobalContext)GlobalContext;
	System.Int64 ComputeChecksum = 0L;
	System.Int64 baseChecksum = (long)0;
	if (!object.ReferenceEquals(DataBinding, glob.Visuelembase.Elements.Null))
	{
		ComputeChecksum = (glob.Visuelembase.VisuFctAddChecksum(ComputeChecksum, DataBinding.GetChecksum(GlobalContext), GlobalContext) & 4294967295L);
	}
	baseChecksum = base.ComputeChecksum(GlobalContext) & 4294967295L;
	ComputeChecksum = (glob.Visuelembase.VisuFctAddChecksum(ComputeChecksum, baseChecksum, GlobalContext) & 4294967295L);
	if (DisplayMode == glob.Visuelembase.IsotropicTypes.Scrollable)
	{
		ComputeChecksum = (glob.Visuelembase.VisuFctAddChecksum(ComputeChecksum, CombinedBar.ComputeChecksum(GlobalContext), GlobalContext) & 4294967295L);
		ComputeChecksum = (glob.Visuelembase.VisuFctAddChecksum(ComputeChecksum, HorizontalBar.ComputeChecksum(GlobalContext), GlobalContext) & 4294967295L);
		ComputeChecksum = (glob.Visuelembase.VisuFctAddChecksum(ComputeChecksum, VerticalBar.ComputeChecksum(GlobalContext), GlobalContext) & 4294967295L);
		ComputeChecksum = (glob.Visuelembase.VisuFctAddChecksum(ComputeChecksum, HorizontalOnlyBar.ComputeChecksum(GlobalContext), GlobalContext) & 4294967295L);
		if (!object.ReferenceEquals(ScrollValues.FirstElement, glob.Visuelembase.Elements.Null))
		{
			ComputeChecksum = (glob.Visuelembase.VisuFctAddChecksum(ComputeChecksum, ScrollValues.FirstElement.GetChecksum(GlobalContext), GlobalContext) & 4294967295L);
		}
		if (!object.ReferenceEquals(ScrollValues.SecondElement, glob.Visuelembase.Elements.Null))
		{
			ComputeChecksum = (glob.Visuelembase.VisuFctAddChecksum(ComputeChecksum, ScrollValues.SecondElement.GetChecksum(GlobalContext), GlobalContext) & 4294967295L);
		}
	}
	return ComputeChecksum;
}
#endregion
}

}
