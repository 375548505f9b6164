/*
 * Draws one or two 3D point paths, stored as ring buffers, onto a 2D element through the shared
 * `geometry` view transform, with an optional grid and axis arrows. The host pushes property
 * values in as a `Hashtable` of numeric ids. `OnUpdateNeeded` and `HandleInput` then move, rotate,
 * zoom or refit `geometry` from joystick-style values or a mouse drag. `GetUpdateRects` compares
 * `ComputeChecksum` with the value stored in the client slot to decide when to queue dirty
 * rectangles. `OnPaint` draws the frame, then runs the grid, axes and path drawing between
 * `DrawRegion` and `RenderRegion`. `PrevSample` holds the last secondary sample drawn, so a later
 * paint can resume from it.
 */
using System;
using System.Collections;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath
{

public class PathElement3D : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisualElement, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, IDeeplyCloneable
{
	/// <summary>
	/// Written by `DrawSecondaryPath` with each index it draws. When that method is called with
	/// `continueFromLast` set, it resumes from this index. `__MOVE` assigns this field directly
	/// instead of through `__getDeepCopy`, unlike most other structured fields.
	/// </summary>
	public PathSelection PrevSample;
	/// <summary>
	/// -1 means no pool slot is held. `Initialize` sets it to 0 when clients are enabled.
	/// `ReleaseAnimation` hands a non -1 value back to the client pool and then sets it to 0.
	/// </summary>
	public int animationHandle;
	/// <summary>
	/// Single view transform used by checksum, projection, grid, axes and input. Every projected
	/// point depends on its scale, pose and the shape set in `OnPaint`.
	/// </summary>
	public ViewTransform geometry;
	/// <summary>
	/// Pointer position from the last mouse-down or drag event, after `TransformPoint`.
	/// `HandleInput` subtracts it from the next position to get the pan delta.
	/// </summary>
	public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint dragPoint;
	public long ReservedValue;
	/// <summary>
	/// Foreground colour of the element frame. `Initialize` reads it from the style entry, falling
	/// back to the black colour constant, and `OnPaint` uses it.
	/// </summary>
	public long frameColor;
	public short ReservedShort;
	public bool IsSelectable;
	/// <summary>
	/// Set by a mouse-down inside the element region and cleared by mouse-up. While it is true,
	/// every other input event is treated as a drag step.
	/// </summary>
	public bool isDragging;
	public bool isHidden;
	/// <summary>
	/// Main path. `Data` is the ring buffer and `Color` is the normal line colour. `LineWidth`
	/// becomes the look style, and `FillMode` picks the per-point marker shape in
	/// `DrawPrimaryPath`.
	/// </summary>
	public PathStyle primaryDisplay;
	/// <summary>
	/// Second path. `Brush` is its ring buffer, drawn by `DrawSecondaryPath` as a curve with its
	/// own `Color` and `LineWidth`.
	/// </summary>
	public PenStyle secondaryDisplay;
	/// <summary>
	/// `Outline` carries signed axis values (`X`, `Y`, `Width`, `Height`, `MinX`, `MinY`) and three
	/// flags (`IsVisible`, `IsSelected`, `IsLocked`). `OnUpdateNeeded` turns them into view
	/// changes.
	/// </summary>
	public ShapeHolder inputState;
	/// <summary>
	/// In `OnPaint`, `IsActive` turns the grid on and `IsEnabled` turns the axis arrows on. `Tint`
	/// is the grid line colour used by `DrawGridLines`.
	/// </summary>
	public FlagState ModeSettings;
	/// <summary>
	/// `Target` supplies an online value compared against each point's `EndTime`. `Index` 0 selects
	/// an equality test and any other value a less-than test. `Handle` is the colour of highlighted
	/// segments.
	/// </summary>
	public LinkState valueBinding;
	/// <summary>
	/// Frame look for `OnPaint`. `Level` becomes the look style and `Offset` the look fill colour,
	/// `IsFilled` sets `BorderColor` to 1 or 0, and `Fill` is the background colour.
	/// </summary>
	public Slot limits;
	/// <summary>
	/// `OnPaint` draws only while `IsVisible` here is false. `ElementInfo` passes `IsVisible` and
	/// `IsEnabled` to the access check.
	/// </summary>
	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct ElementState;
	
	/// <summary>
	/// Folded into `ComputeChecksum`, so setting a new error forces a redraw. `Paint` shows
	/// `errorText` when this value is nonzero and bit 31 is clear.
	/// </summary>
	protected long ErrorCode = 0;
	
	protected string errorText = "???";
	
	/// <summary>
	/// `Setup` runs `__init`, so every field holds a freshly built object before the constructor
	/// returns.
	/// </summary>
	public PathElement3D(IGlobalContext GlobalContext) : base(GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		Setup(false, false, GlobalContext);
	}
	
	
	/// <summary>
	/// Base fields are set up first, then each structured field gets a new instance bound to the
	/// same context. The instance starts with no animation slot (-1) and with all flags false.
	/// </summary>
	public override void __init(IGlobalContext GlobalContext)
	{
		base.__init(GlobalContext);
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		PrevSample = new PathSelection(GlobalContext);
		animationHandle = -1;
		geometry = new ViewTransform(GlobalContext);
		dragPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		ReservedValue = 0;
		frameColor = 0;
		ReservedShort = 0;
		IsSelectable = false;
		isDragging = false;
		isHidden = false;
		primaryDisplay = new PathStyle(GlobalContext);
		secondaryDisplay = new PenStyle(GlobalContext);
		inputState = new ShapeHolder(GlobalContext);
		ModeSettings = new FlagState(GlobalContext);
		valueBinding = new LinkState(GlobalContext);
		limits = new Slot(GlobalContext);
		ElementState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
	}
	
	
	/// <summary>
	/// The new instance's constructor has already run `__init`. `__MOVE` then overwrites its fields
	/// with values from this one.
	/// </summary>
	public override object __getDeepCopy(IGlobalContext GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		PathElement3D __Instance = new PathElement3D(GlobalContext);
		__Instance.__MOVE(this, GlobalContext);
		return __Instance;
	}
	
	
	public object Clone(IGlobalContext GlobalContext)
	{
		object __CloneObject = this.__getDeepCopy(GlobalContext);
		return __CloneObject;
	}
	
	
	/// <summary>
	/// The cast throws `InvalidCastException` when `obj` is not a `PathElement3D`. `ClientData`,
	/// `Visualisation`, `Target` and `PrevSample` are taken by plain assignment. `Bounds`, `Region`
	/// and the structured fields are taken through `__getDeepCopy`.
	/// </summary>
	public override void __MOVE(object obj, IGlobalContext GlobalContext)
	{
		PathElement3D __MOVEFrom = (PathElement3D)obj;
		this.ClientData = __MOVEFrom.ClientData;
		this.IsStatic = __MOVEFrom.IsStatic;
		this.IsVisible = __MOVEFrom.IsVisible;
		this.LineWidth = __MOVEFrom.LineWidth;
		this.Visualisation = __MOVEFrom.Visualisation;
		this.ElementInfoValue = __MOVEFrom.ElementInfoValue;
		this.Target = __MOVEFrom.Target;
		this.Bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)__MOVEFrom.Bounds.__getDeepCopy(GlobalContext);
		this.Region = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)__MOVEFrom.Region.__getDeepCopy(GlobalContext);
		this.PrevSample = __MOVEFrom.PrevSample;
		this.animationHandle = __MOVEFrom.animationHandle;
		this.geometry = (ViewTransform)__MOVEFrom.geometry.__getDeepCopy(GlobalContext);
		this.dragPoint = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)__MOVEFrom.dragPoint.__getDeepCopy(GlobalContext);
		this.ReservedValue = __MOVEFrom.ReservedValue;
		this.frameColor = __MOVEFrom.frameColor;
		this.ReservedShort = __MOVEFrom.ReservedShort;
		this.IsSelectable = __MOVEFrom.IsSelectable;
		this.isDragging = __MOVEFrom.isDragging;
		this.isHidden = __MOVEFrom.isHidden;
		this.primaryDisplay = (PathStyle)__MOVEFrom.primaryDisplay.__getDeepCopy(GlobalContext);
		this.secondaryDisplay = (PenStyle)__MOVEFrom.secondaryDisplay.__getDeepCopy(GlobalContext);
		this.inputState = (ShapeHolder)__MOVEFrom.inputState.__getDeepCopy(GlobalContext);
		this.ModeSettings = (FlagState)__MOVEFrom.ModeSettings.__getDeepCopy(GlobalContext);
		this.valueBinding = (LinkState)__MOVEFrom.valueBinding.__getDeepCopy(GlobalContext);
		this.limits = (Slot)__MOVEFrom.limits.__getDeepCopy(GlobalContext);
		this.ElementState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)__MOVEFrom.ElementState.__getDeepCopy(GlobalContext);
	}
	
	
	/// <summary>
	/// Each numeric key selects one field; a key missing from `values` leaves its field unchanged.
	/// One try block covers every key, so the first failing conversion stops all later keys. For
	/// example, 40000 for an `Int16` field makes `Convert.ToInt16` throw `OverflowException`, and
	/// any key after it is not applied. A wrong type under a direct cast throws
	/// `InvalidCastException`, and a null under a `(bool)` cast throws `NullReferenceException`.
	/// </summary>
	public virtual void SetValuesGeneric(Hashtable values)
	{
		// Declared outside the try so the catch can report which id and value failed.
		object id = null;
		object data = null;
		try
		{
			id = 740006429L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				// A direct cast, so a null entry clears the path and `OnPaint` then skips drawing
				// it.
				primaryDisplay.Data = (PathData)data;
			}
			id = 3263069701L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				primaryDisplay.Color = Convert.ToInt64(data);
			}
			id = 2037495321L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				primaryDisplay.LineWidth = Convert.ToInt16(data);
			}
			id = 3811531199L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				primaryDisplay.FillMode = Convert.ToInt16(data);
			}
			id = 81205988L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				secondaryDisplay.Brush = (PathData)data;
			}
			id = 2512950533L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				secondaryDisplay.Color = Convert.ToInt64(data);
			}
			id = 1107548205L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				secondaryDisplay.LineWidth = Convert.ToInt16(data);
			}
			id = 3948326086L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				inputState.Outline = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath.ElementState)data;
			}
			id = 2285475810L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				ModeSettings.IsEnabled = (bool)data;
			}
			id = 4203445113L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				ModeSettings.IsActive = (bool)data;
			}
			id = 1618605074L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				ModeSettings.Tint = Convert.ToInt64(data);
			}
			id = 3296926728L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				valueBinding.Index = Convert.ToInt16(data);
			}
			id = 4231319864L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				// This needs `valueBinding.Target` to exist. `CreateAnimationInstances` creates it
				// for this same key, so it has to run before this method or the assignment throws
				// and is caught. The element also registers itself as the owner of the bound
				// variable.
				valueBinding.Target.VariableName = (string)data;
				valueBinding.Target.VisualElement = this;
			}
			id = 2503680135L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				valueBinding.Handle = Convert.ToInt64(data);
			}
			id = 1011852618L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				limits.Level = Convert.ToInt16(data);
			}
			id = 2984454966L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				limits.Offset = Convert.ToInt16(data);
			}
			id = 1703415282L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				limits.IsFilled = (bool)data;
			}
			id = 1791576053L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				limits.Fill = Convert.ToInt64(data);
			}
			id = 1649127785L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				// These keys write straight into the base `Bounds` geometry, which `OnPaint` turns
				// into the frame rectangle through `SetBoundingRect`.
				Bounds.Left = Convert.ToInt16(data);
			}
			id = 357335551L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				Bounds.Top = Convert.ToInt16(data);
			}
			id = 2422045748L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				Bounds.Width = Convert.ToInt16(data);
			}
			id = 2134141914L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				Bounds.Height = Convert.ToInt16(data);
			}
			id = 3719097617L;
			if (values.ContainsKey(id))
			{
				data = values[id];
				Bounds.Angle = Convert.ToInt16(data);
			}
		}
		catch (Exception e)
		{
			// Failures are only written to the console; the fields set before the failing key keep
			// their new values.
			Console.WriteLine("Invalid assignment: id = " + id + ", value = " + data);
			Console.WriteLine(e.StackTrace);
		}
	}
	
	
	/// <summary>
	/// Either of the two keys makes sure an online value target exists. An existing `Target` is
	/// kept, so repeated calls don't replace a binding already configured by `SetValuesGeneric`.
	/// </summary>
	public virtual void CreateAnimationInstances(Hashtable values, IGlobalContext GlobalContext)
	{
	    object id = null;
	    try
	    {
		id = 4231319864L;
		if (values.ContainsKey(id))
		{
			if (null == valueBinding.Target)
			{
				valueBinding.Target = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
			}
		}
		id = 3835446394L;
		if (values.ContainsKey(id))
		{
			if (null == valueBinding.Target)
			{
				valueBinding.Target = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
			}
		}
	    }
	    catch (Exception e)
	    {
		Console.WriteLine(e.StackTrace);
	    }
	}
	
	
	public virtual void CreateMultipleUsageInstances(Hashtable values, IGlobalContext GlobalContext)
	{
	    object id = null;
	    try
	    {
	    }
	    catch (Exception e)
	    {
		Console.WriteLine(e.StackTrace);
	    }
	}
	
	
	public void SetErrorState(long dwError)
	{
		this.ErrorCode = dwError;
	}
	
	
	public void SetErrorText(string stError)
	{
		this.errorText = stError;
	}
	
	
	/// <summary>
	/// Ignores `retain` and `inCopy` and always rebuilds every field through `__init`, discarding
	/// earlier state. It returns false.
	/// </summary>
	public override bool Setup(bool retain, bool inCopy, IGlobalContext GlobalContext)
	{
		__init(GlobalContext);
		bool __ExpDecl_ReturnValue = false;
		return __ExpDecl_ReturnValue;
	}
	
	
	/// <summary>
	/// Queues repaint areas for one client when the element's checksum differs from the one stored
	/// in that client's slot. It always returns false; its work is the rectangles it adds.
	/// </summary>
	public override bool GetUpdateRects(short clientIndex, IGlobalContext GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		bool __ExpDecl_GetUpdateRects = false;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot slot = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle updateRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
		long checksum = 0;
		// Static elements are never rechecked. `SetStaticState` clears `IsStatic`, so this check
		// normally passes.
		if (!(this.IsStatic))
		{
			// An index outside the client counter returns early, before `ElementList.Items` is
			// indexed.
			if (!(__Vm.Visuelembase.CheckElemIndexAccess(clientIndex, __Vm.Visuelembase.Clients.Counter, GlobalContext)))
			{
				return __ExpDecl_GetUpdateRects;
			}

			checksum = this.ComputeChecksum(GlobalContext) & 0xFFFFFFFF;
			slot = this.ClientData.ElementList.Items[clientIndex];
			// The slot stores the last checksum seen for this client. Any difference, such as a
			// moved view or new path indices, means the drawn image is out of date.
			if (!(checksum == slot.Index))
			{
				updateRect = BuildUpdateRect(clientIndex, GlobalContext);
				__Vm.Visuelembase.InflateBox(updateRect, 0, GlobalContext);
				this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(updateRect, GlobalContext);
				slot.Index = checksum & 0xFFFFFFFF;
				// If the slot already holds the rectangle drawn last time, that rectangle is
				// queued as well unless `IsRectangleInside` reports it within the new one. This
				// way the area the element left is also repainted. A copy of the new rectangle is
				// then stored for the next comparison.
				if (!((object)slot.Handler == __Vm.Visuelembase.Elements.Null))
				{
					PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle previousRect = slot.Handler;
					PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle currentRect = updateRect;
					bool __ExpressionValue = __Vm.Visuelembase.IsRectangleInside(previousRect, currentRect, GlobalContext);
					if (!(__ExpressionValue))
					{
						this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(slot.Handler, GlobalContext);
					}

					slot.Handler = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)updateRect.__getDeepCopy(GlobalContext);
				}
			}
		}

		return __ExpDecl_GetUpdateRects;
	}
	
	
	/// <summary>
	/// Each value that affects the drawing is folded in with `VisuFctAddChecksum` and masked to 32
	/// bits after every step. Real values are multiplied by 1e6 before conversion to `UDINT`, so
	/// changes down to a millionth still alter the result. For example, scale 1.5 contributes
	/// 1500000. The inputs are the base checksum, scale, pose translation X/Y/Z and six rotation
	/// elements, then path data, the bound value and `ErrorCode`.
	/// </summary>
	public override long ComputeChecksum(IGlobalContext GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		long __ExpDecl_ComputeChecksum = 0;
		__ExpDecl_ComputeChecksum = base.ComputeChecksum(GlobalContext) & 0xFFFFFFFF;
		__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(__ConversionFunctions.LREAL_TO_UDINT(this.geometry.Scale * 1e+06), __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
		__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(__ConversionFunctions.LREAL_TO_UDINT(this.geometry.Pose.GetTranslation(GlobalContext).X * 1e+06), __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
		__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(__ConversionFunctions.LREAL_TO_UDINT(this.geometry.Pose.GetTranslation(GlobalContext).Y * 1e+06), __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
		__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(__ConversionFunctions.LREAL_TO_UDINT(this.geometry.Pose.GetTranslation(GlobalContext).Z * 1e+06), __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
		__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(__ConversionFunctions.LREAL_TO_UDINT(this.geometry.Pose.GetRotation(GlobalContext).Elements[0] * 1e+06), __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
		__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(__ConversionFunctions.LREAL_TO_UDINT(this.geometry.Pose.GetRotation(GlobalContext).Elements[1] * 1e+06), __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
		__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(__ConversionFunctions.LREAL_TO_UDINT(this.geometry.Pose.GetRotation(GlobalContext).Elements[2] * 1e+06), __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
		__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(__ConversionFunctions.LREAL_TO_UDINT(this.geometry.Pose.GetRotation(GlobalContext).Elements[3] * 1e+06), __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
		__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(__ConversionFunctions.LREAL_TO_UDINT(this.geometry.Pose.GetRotation(GlobalContext).Elements[4] * 1e+06), __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
		__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(__ConversionFunctions.LREAL_TO_UDINT(this.geometry.Pose.GetRotation(GlobalContext).Elements[5] * 1e+06), __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
		if (!((object)this.primaryDisplay.Data == __Vm.Visuelembase.Elements.Null))
		{
			__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(this.primaryDisplay.Data.FirstIndex, __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
			__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(this.primaryDisplay.Data.LastIndex, __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
			if (!(this.primaryDisplay.Data.Points == __Vm.Visuelembase.Elements.Null))
			{
				// Samples three point lengths at indices `FirstIndex`, (`FirstIndex` + `LastIndex`
				// / 2) mod `RingSize` and (`FirstIndex` + `LastIndex`) mod `RingSize`. With
				// `FirstIndex` 10, `LastIndex` 20 and `RingSize` 25, these are 10, 20 and 5.
				__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(__ConversionFunctions.LREAL_TO_UDINT(this.primaryDisplay.Data.Points[this.primaryDisplay.Data.FirstIndex].Position.Length(GlobalContext)), __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
				__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(__ConversionFunctions.LREAL_TO_UDINT(this.primaryDisplay.Data.Points[((this.primaryDisplay.Data.FirstIndex + this.primaryDisplay.Data.LastIndex / 2) % this.primaryDisplay.Data.RingSize)].Position.Length(GlobalContext)), __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
				__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(__ConversionFunctions.LREAL_TO_UDINT(this.primaryDisplay.Data.Points[((this.primaryDisplay.Data.FirstIndex + this.primaryDisplay.Data.LastIndex) % this.primaryDisplay.Data.RingSize)].Position.Length(GlobalContext)), __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
			}
		}

		if (!((object)this.secondaryDisplay.Brush == __Vm.Visuelembase.Elements.Null))
		{
			// For the secondary path only the two indices are folded in; its point positions are
			// not.
			__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(this.secondaryDisplay.Brush.FirstIndex, __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
			__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(this.secondaryDisplay.Brush.LastIndex, __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
		}

		if (!((object)this.valueBinding.Target == __Vm.Visuelembase.Elements.Null))
		{
			// The bound value goes through `float` before conversion. This is the same conversion
			// `DrawPrimaryPath` uses for its highlight test, so a change in highlighting always
			// comes with a changed value here.
			__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(__ConversionFunctions.REAL_TO_UDINT((float)this.valueBinding.Target.GetValue(GlobalContext)), __ExpDecl_ComputeChecksum, GlobalContext) & 0xFFFFFFFF;
		}

		__ExpDecl_ComputeChecksum &= 0xFFFFFFFF;
		// `ErrorCode` is folded in last with no mask afterwards; `GetUpdateRects` masks the result
		// again before comparing.
		__ExpDecl_ComputeChecksum = __Vm.Visuelembase.VisuFctAddChecksum(__ExpDecl_ComputeChecksum, this.ErrorCode, GlobalContext);
		return __ExpDecl_ComputeChecksum;
	}
	
	
	/// <summary>
	/// Always marks the element as dynamic, so `GetUpdateRects` runs its checksum test on every
	/// pass. It returns false.
	/// </summary>
	public override bool SetStaticState(IGlobalContext GlobalContext)
	{
		bool __ExpDecl_SetStaticState = false;
		this.IsStatic = false;
		return __ExpDecl_SetStaticState;
	}
	
	
	/// <summary>
	/// Outside a copy operation, a held slot is returned to the client pool. The handle is then set
	/// to 0.
	/// </summary>
	public virtual bool ReleaseAnimation(bool inCopy, IGlobalContext GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		bool __ExpDecl_ReleaseAnimation = false;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuFrameManager frameManager = null;
		short frameIndex = 0;
		if (!(inCopy))
		{
			if (!(this.animationHandle == -1))
			{
				__Vm.Visuelembase.Clients.Pool.ReleaseSlot(this.animationHandle, GlobalContext);
				this.animationHandle = 0;
			}
		}

		return __ExpDecl_ReleaseAnimation;
	}
	
	
	/// <summary>
	/// Paints the frame and, when clients are enabled, the grid, axes and paths clipped to the
	/// element region. It always returns false.
	/// </summary>
	public override bool OnPaint(long frame, IGlobalContext GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		bool __ExpDecl_Refresh = false;
		short layer = 0;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuLinePainter linePainter = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct boundRegion = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
		look.Style = 1;
		look.FillColor = 0;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties textProperties = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle elementRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clipRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct tempRegion = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		bool changed = false;
		long counter = 0;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShapeRenderer renderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShapeRenderer(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
		int pointIndex;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct pointList;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] linePoints;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct lineList;
		//	local VAR
		Vector2D point = new Vector2D(GlobalContext);
		short firstIndex = 0;
		short lastIndex = 0;
		int i = 0;
		int index = 0;
		bool highlighted = false;
		bool nextHighlighted = false;
		bool drawFailed = false;
		int[] tmpVar = new int[1];
		tmpVar[ 0] = 100;
		points = __ArrayCopy.__CREATE_1(tmpVar, GlobalContext);
		for (pointIndex = 0; pointIndex < 100; pointIndex++)
		{
			points[pointIndex] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		}

		pointList = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
		pointList.Items = points;
		tmpVar = new int[1];
		tmpVar[ 0] = 2;
		linePoints = __ArrayCopy.__CREATE_1(tmpVar, GlobalContext);
		linePoints[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		linePoints[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		lineList = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
		lineList.Items = linePoints;
		// All painting sits under this test, so nothing is drawn while `ElementState.IsVisible` is
		// true.
		if (!(this.ElementState.IsVisible))
		{
			proxy = this.ClientData.PaintBuffer;
			painter = this.ClientData.GlobalData.DrawingContext;
			// Builds the four corner points of `Bounds`, using inclusive right and bottom edges.
			SetBoundingRect(this.Bounds, boundRegion, GlobalContext);
			elementRect = __Vm.Visuelembase.ComputeQuadBounds(this.ClientData.GlobalData.DrawingContext.CloneShape(boundRegion, GlobalContext), GlobalContext);
			// A deep copy, so `InflateCorners` and `InsetPoints` below reshape a local region and
			// `this.Region` stays as the base class holds it.
			region = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)this.Region.__getDeepCopy(GlobalContext);
			colors.Foreground = this.frameColor & 0xFFFFFFFF;
			colors.Background = this.limits.Fill & 0xFFFFFFFF;
			if (this.limits.IsFilled)
			{
				look.BorderColor = 1;
			}
			else
			{
				look.BorderColor = 0;
			}

			look.Style = this.limits.Level;
			look.FillColor = this.limits.Offset & 0xFFFFFFFF;
			__Vm.Visuelembase.InflateCorners(region, look.Style, GlobalContext);
			// `DrawShape` is given the unmodified `Region`. On success the local region is inset
			// by 1 on each side before the frame image is drawn. On failure the surrounding
			// rectangle is written with the flag set and `drawFailed` is recorded.
			if (this.ClientData.GlobalData.DrawingContext.DrawShape(this.Region, this.ClientData, GlobalContext))
			{
				__Vm.Visuelembase.InsetPoints(region, 1, 1, 1, 1, GlobalContext);
				painter.DrawImage(region, 0, look, colors, this.ClientData, proxy, GlobalContext);
				drawFailed = false;
			}
			else
			{
				proxy.WriteRectWithFlag((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)GetSurroundingRect(GlobalContext), true, GlobalContext);
				drawFailed = true;
			}

			if (__Vm.Visuelembase.Clients.IsEnabled)
			{
				// The view is fitted to the current region before any projection, so every path
				// and grid point below maps into it.
				this.geometry.SetShape(this.Region, GlobalContext);
				// Entries 0 and 2 are used as the clip rectangle's opposite corners. This is the
				// same corner order the marker squares in `DrawPrimaryPath` fill in.
				clipRect.TopLeft = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)region.Entries[0].__getDeepCopy(GlobalContext);
				clipRect.BottomRight = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)region.Entries[2].__getDeepCopy(GlobalContext);
				painter.DrawRegion(clipRect, proxy, GlobalContext);
				// Grid, axes and primary path are drawn only when some path exists and the frame
				// draw succeeded. Each path's `View` is set to `geometry` before it is drawn.
				if (((object)this.primaryDisplay.Data != __Vm.Visuelembase.Elements.Null || (object)this.secondaryDisplay.Brush != __Vm.Visuelembase.Elements.Null) && !(drawFailed))
				{
					if (this.ModeSettings.IsActive)
					{
						this.DrawGrid(GlobalContext);
					}

					if (this.ModeSettings.IsEnabled)
					{
						this.DrawAxes(GlobalContext);
					}

					if (!((object)this.primaryDisplay.Data == __Vm.Visuelembase.Elements.Null))
					{
						this.primaryDisplay.Data.View = this.geometry;
						this.DrawPrimaryPath(GlobalContext);
					}
				}

				if (!((object)this.secondaryDisplay.Brush == __Vm.Visuelembase.Elements.Null))
				{
					this.secondaryDisplay.Brush.View = this.geometry;
					// The secondary path is drawn even after a failed frame draw, with
					// `drawFailed` as `continueFromLast`. In that case it resumes from
					// `PrevSample` instead of redrawing from `FirstIndex`.
					this.DrawSecondaryPath(drawFailed, GlobalContext);
				}

				// Closes the clip region opened by `DrawRegion`; all path, grid and axis drawing
				// must stay between these two calls.
				painter.RenderRegion(clipRect, proxy, GlobalContext);
			}
		}

		return __ExpDecl_Refresh;
	}
	
	
	/// <summary>
	/// Applies one step of input to the view each time it is called, so a held input keeps moving
	/// the view on every update. It then returns whatever the base class returns.
	/// </summary>
	public override bool OnUpdateNeeded(IGlobalContext GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		bool __ExpDecl_Update = false;
		//	local VAR
		BoundingBox newBounds = new BoundingBox(GlobalContext);
		//	local VAR
		Vector3D size = new Vector3D(GlobalContext);
		
		// Each axis value is ignored while its magnitude is 10 or less, giving a small dead zone
		// around zero.
		if (!((object)this.inputState.Outline == __Vm.Visuelembase.Elements.Null))
		{
			if (Math.Abs(this.inputState.Outline.X) > 10)
			{
				// Translation and zoom use value / 32768 × 10, so 16384 moves 5 units and 32767
				// just under 10.
				this.geometry.MoveTranslation(__Vm.Visuelem3dpath.PathConfig.AxisX, ((double)(this.inputState.Outline.X)) / (double)32768 * 10, GlobalContext);
			}

			if (Math.Abs(this.inputState.Outline.Y) > 10)
			{
				this.geometry.MoveTranslation(__Vm.Visuelem3dpath.PathConfig.AxisY, ((double)(this.inputState.Outline.Y)) / (double)32768 * 10, GlobalContext);
			}

			if (Math.Abs(this.inputState.Outline.Width) > 10)
			{
				this.geometry.ZoomBy(((double)(this.inputState.Outline.Width)) / (double)32768 * 10, GlobalContext);
			}

			if (Math.Abs(this.inputState.Outline.Height) > 10)
			{
				// Rotation uses value / 32768 / 25 × 5, which is value / 163840. Full deflection
				// 32767 therefore passes about 0.2.
				this.geometry.SetRotationAxisAngle(__Vm.Visuelem3dpath.PathConfig.AxisX, ((double)(this.inputState.Outline.Height)) / (double)32768 / 25 * 5, GlobalContext);
			}

			if (Math.Abs(this.inputState.Outline.MinX) > 10)
			{
				this.geometry.SetRotationAxisAngle(__Vm.Visuelem3dpath.PathConfig.AxisY, ((double)(this.inputState.Outline.MinX)) / (double)32768 / 25 * 5, GlobalContext);
			}

			if (Math.Abs(this.inputState.Outline.MinY) > 10)
			{
				this.geometry.SetRotationAxisAngle(__Vm.Visuelem3dpath.PathConfig.AxisZ, ((double)(this.inputState.Outline.MinY)) / (double)32768 / 25 * 5, GlobalContext);
			}

			// Any of the three flags refits the view. Bounds of both paths are merged into
			// `newBounds`, and the rotation is aligned to one axis pair. `IsVisible` takes
			// precedence over `IsSelected`, which takes precedence over `IsLocked`.
			if (this.inputState.Outline.IsVisible || this.inputState.Outline.IsSelected || this.inputState.Outline.IsLocked)
			{
				if (!((object)this.primaryDisplay.Data == __Vm.Visuelembase.Elements.Null))
				{
					this.primaryDisplay.Data.ComputeBounds(newBounds, GlobalContext);
				}

				if (!((object)this.secondaryDisplay.Brush == __Vm.Visuelembase.Elements.Null))
				{
					this.secondaryDisplay.Brush.ComputeBounds(newBounds, GlobalContext);
				}

				if (this.inputState.Outline.IsVisible)
				{
					this.geometry.AlignRotation(__Vm.Visuelem3dpath.PathConfig.AxisX, __Vm.Visuelem3dpath.PathConfig.AxisY, GlobalContext);
				}
				else if (this.inputState.Outline.IsSelected)
				{
					this.geometry.AlignRotation(__Vm.Visuelem3dpath.PathConfig.AxisZ, __Vm.Visuelem3dpath.PathConfig.AxisY, GlobalContext);
				}
				else if (this.inputState.Outline.IsLocked)
				{
					this.geometry.AlignRotation(__Vm.Visuelem3dpath.PathConfig.AxisX, __Vm.Visuelem3dpath.PathConfig.AxisZ, GlobalContext);
				}

				size = (Vector3D)newBounds.Max.__getDeepCopy(GlobalContext);
				size.AddScaled(newBounds.Min, -1, GlobalContext);
				// An extent under 1e-5, as with no path or a single point, is replaced by a cube
				// from -100 to 100. This gives `FitToBounds` a box with real size.
				if (size.Length(GlobalContext) < 1e-05)
				{
					newBounds.Min.X = -100;
					newBounds.Min.Y = -100;
					newBounds.Min.Z = -100;
					newBounds.Max.X = 100;
					newBounds.Max.Y = 100;
					newBounds.Max.Z = 100;
				}

				this.geometry.FitToBounds(newBounds, GlobalContext);
			}
		}

		__ExpDecl_Update = base.OnUpdateNeeded(GlobalContext);
		return __ExpDecl_Update;
	}
	
	
	/// <summary>
	/// Draws the main path as polylines. It reads `primaryDisplay.Data` without a null check;
	/// `OnPaint` only calls it after checking. It walks `LastIndex` points around the ring from
	/// `FirstIndex`, so `LastIndex` acts as a count. `polyline.Flags` is used as the number of
	/// buffered points.
	/// </summary>
	public virtual void DrawPrimaryPath(IGlobalContext GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		short loopState = 0;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
		look.FillColor = 0;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct lineColors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct markerColors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
		markerColors.Background = 0xFFFF6060;
		markerColors.Foreground = 0xFFFF6060;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct markerRegion = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
		int pointIndex;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polyline;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] markerPoints;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct markerLine;
		//	local VAR
		Vector2D screenPoint = new Vector2D(GlobalContext);
		short firstIndex = 0;
		short lastIndex = 0;
		int index = 0;
		int step = 0;
		bool highlighted = false;
		bool nextHighlighted = false;
		int[] tmpVar = new int[1];
		tmpVar[ 0] = 101;
		// The buffer has one element more than the loop fills, and a flush writes the last
		// buffered point to index `DefaultCapacity`. That index lies inside the array only while
		// `DefaultCapacity` is at most 100.
		points = __ArrayCopy.__CREATE_1(tmpVar, GlobalContext);
		for (pointIndex = 0; pointIndex < 101; pointIndex++)
		{
			points[pointIndex] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		}

		polyline = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
		polyline.Items = points;
		tmpVar = new int[1];
		tmpVar[ 0] = 2;
		markerPoints = __ArrayCopy.__CREATE_1(tmpVar, GlobalContext);
		markerPoints[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		markerPoints[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		markerLine = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
		markerLine.Items = markerPoints;
		proxy = this.ClientData.PaintBuffer;
		painter = this.ClientData.GlobalData.DrawingContext;
		look.Style = this.primaryDisplay.LineWidth;
		index = __ConversionFunctions.UDINT_TO_DINT(this.primaryDisplay.Data.FirstIndex);
		polyline.Flags = 0;
		for (step = 1; step <= __ConversionFunctions.UDINT_TO_DINT(this.primaryDisplay.Data.LastIndex); step++)
		{
			screenPoint = this.geometry.ProjectPoint(this.primaryDisplay.Data.Points[index].Position, GlobalContext);
			polyline.Items[polyline.Flags].X = __ConversionFunctions.LREAL_TO_INT(screenPoint.X);
			polyline.Items[polyline.Flags].Y = __ConversionFunctions.LREAL_TO_INT(screenPoint.Y);
			polyline.Flags = (short)(polyline.Flags + 1);
			if (!((object)this.valueBinding.Target == __Vm.Visuelembase.Elements.Null))
			{
				// With `Index` 0, a point is highlighted when its `EndTime` equals the bound
				// value; otherwise it is highlighted when `EndTime` is less than that value. For
				// example, value 7 with `Index` 1 highlights points whose `EndTime` is 0 to 6. The
				// next point is tested too, so a segment can end exactly where highlighting
				// changes.
				highlighted = this.valueBinding.Index == 0 ? this.primaryDisplay.Data.Points[index].EndTime == __ConversionFunctions.REAL_TO_UDINT((float)this.valueBinding.Target.GetValue(GlobalContext)) : this.primaryDisplay.Data.Points[index].EndTime < __ConversionFunctions.REAL_TO_UDINT((float)this.valueBinding.Target.GetValue(GlobalContext));
				nextHighlighted = this.valueBinding.Index == 0 ? this.primaryDisplay.Data.Points[(index + 1) % __ConversionFunctions.UDINT_TO_DINT(this.primaryDisplay.Data.RingSize)].EndTime == __ConversionFunctions.REAL_TO_UDINT((float)this.valueBinding.Target.GetValue(GlobalContext)) : this.primaryDisplay.Data.Points[(index + 1) % __ConversionFunctions.UDINT_TO_DINT(this.primaryDisplay.Data.RingSize)].EndTime < __ConversionFunctions.REAL_TO_UDINT((float)this.valueBinding.Target.GetValue(GlobalContext));
			}
			else
			{
				highlighted = false;
				nextHighlighted = false;
			}

			// The buffered points are drawn when the buffer is full, at the last step, where
			// highlighting changes, or where bit 1 of the point's `StartTime` is set. The colour
			// depends on whether the current point is highlighted.
			if (polyline.Flags == __ConversionFunctions.UINT_TO_INT(__Vm.Visuelem3dpath.PathPoint.DefaultCapacity) || step == __ConversionFunctions.UDINT_TO_DINT(this.primaryDisplay.Data.LastIndex) || highlighted != nextHighlighted || __BitAccess.isBitSet(this.primaryDisplay.Data.Points[index].StartTime, 1))
			{
				if (highlighted)
				{
					lineColors.Foreground = this.valueBinding.Handle & 0xFFFFFFFF;
				}
				else
				{
					lineColors.Foreground = this.primaryDisplay.Color & 0xFFFFFFFF;
				}

				polyline.Items[__Vm.Visuelem3dpath.PathPoint.DefaultCapacity] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)polyline.Items[polyline.Flags - 1].__getDeepCopy(GlobalContext);
				painter.DrawPolygon(polyline, 1, look, lineColors, this.ClientData, proxy, GlobalContext);
				// Bit 1 marks a break: the next segment starts empty and is not joined to this
				// one. Otherwise the segment's last point is carried over as the new first point,
				// so consecutive segments connect.
				if (__BitAccess.isBitSet(this.primaryDisplay.Data.Points[index].StartTime, 1))
				{
					polyline.Flags = 0;
				}
				else
				{
					polyline.Items[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)polyline.Items[__Vm.Visuelem3dpath.PathPoint.DefaultCapacity].__getDeepCopy(GlobalContext);
					polyline.Flags = 1;
				}
			}

			// Bit 0 of `StartTime` asks for a marker, whose shape depends on `FillMode`. Mode 1 is
			// a filled square 2 px around the point, mode 3 a plus and mode 2 an X, both 4 px
			// across. Other nonzero modes draw nothing. Markers use the colours of the last flush.
			if (this.primaryDisplay.FillMode != 0 && __BitAccess.isBitSet(this.primaryDisplay.Data.Points[index].StartTime, 0))
			{
				if (this.primaryDisplay.FillMode == 1)
				{
					markerRegion.Entries[0].X = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.X) - 2);
					markerRegion.Entries[0].Y = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.Y) - 2);
					markerRegion.Entries[1].X = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.X) + 2);
					markerRegion.Entries[1].Y = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.Y) - 2);
					markerRegion.Entries[2].X = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.X) + 2);
					markerRegion.Entries[2].Y = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.Y) + 2);
					markerRegion.Entries[3].X = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.X) - 2);
					markerRegion.Entries[3].Y = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.Y) + 2);
					painter.DrawImage(markerRegion, 2, look, lineColors, this.ClientData, proxy, GlobalContext);
				}
				else if (this.primaryDisplay.FillMode == 3)
				{
					markerLine.Items[0].X = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.X) - 2);
					markerLine.Items[0].Y = __ConversionFunctions.LREAL_TO_INT(screenPoint.Y);
					markerLine.Items[1].X = (short)(markerLine.Items[0].X + 4);
					markerLine.Items[1].Y = markerLine.Items[0].Y;
					markerLine.Flags = 2;
					painter.DrawPolygon(markerLine, 1, look, lineColors, this.ClientData, proxy, GlobalContext);
					markerLine.Items[0].X = __ConversionFunctions.LREAL_TO_INT(screenPoint.X);
					markerLine.Items[0].Y = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.Y) - 2);
					markerLine.Items[1].X = markerLine.Items[0].X;
					markerLine.Items[1].Y = (short)(markerLine.Items[0].Y + 4);
					markerLine.Flags = 2;
					painter.DrawPolygon(markerLine, 1, look, lineColors, this.ClientData, proxy, GlobalContext);
				}
				else if (this.primaryDisplay.FillMode == 2)
				{
					markerLine.Items[0].X = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.X) - 2);
					markerLine.Items[0].Y = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.Y) - 2);
					markerLine.Items[1].X = (short)(markerLine.Items[0].X + 4);
					markerLine.Items[1].Y = (short)(markerLine.Items[0].Y + 4);
					markerLine.Flags = 2;
					painter.DrawPolygon(markerLine, 1, look, lineColors, this.ClientData, proxy, GlobalContext);
					markerLine.Items[0].X = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.X) + 2);
					markerLine.Items[0].Y = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.Y) - 2);
					markerLine.Items[1].X = (short)(markerLine.Items[0].X - 4);
					markerLine.Items[1].Y = (short)(markerLine.Items[0].Y + 4);
					markerLine.Flags = 2;
					painter.DrawPolygon(markerLine, 1, look, lineColors, this.ClientData, proxy, GlobalContext);
				}
				else
				{
				}
			}

			// Bit 2 of `StartTime` adds a 6 px square, ±3 around the point, in the fixed marker
			// colours, independent of `FillMode`.
			if (__BitAccess.isBitSet(this.primaryDisplay.Data.Points[index].StartTime, 2))
			{
				markerRegion.Entries[0].X = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.X) - 3);
				markerRegion.Entries[0].Y = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.Y) - 3);
				markerRegion.Entries[1].X = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.X) + 3);
				markerRegion.Entries[1].Y = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.Y) - 3);
				markerRegion.Entries[2].X = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.X) + 3);
				markerRegion.Entries[2].Y = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.Y) + 3);
				markerRegion.Entries[3].X = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.X) - 3);
				markerRegion.Entries[3].Y = (short)(__ConversionFunctions.LREAL_TO_INT(screenPoint.Y) + 3);
				painter.DrawImage(markerRegion, 2, look, markerColors, this.ClientData, proxy, GlobalContext);
			}

			// Wraps around the ring, so a run that starts near the end of the buffer continues at
			// index 0.
			index = (index + 1) % __ConversionFunctions.UDINT_TO_DINT(this.primaryDisplay.Data.RingSize);
		}
	}
	
	
	public virtual bool BuildVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, short flags, short index, long checksum, IGlobalContext GlobalContext)
	{
		colors = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)colors.__getDeepCopy(GlobalContext);
		look = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)look.__getDeepCopy(GlobalContext);
		bool __ExpDecl_BuildVisuObject = false;
		char[] text;
		long count = 0;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct bounds = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		
		return __ExpDecl_BuildVisuObject;
	}
	
	
	public override bool SetClientData(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, IGlobalContext GlobalContext)
	{
		bool __ExpDecl_SetClientData = false;
		// The cast throws when the client data is not a `ClientData2`.
		base.SetClientData((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData, GlobalContext);
		if (this.animationHandle != -1)
		{
		}

		return __ExpDecl_SetClientData;
	}
	
	
	/// <summary>
	/// Returns `CodeBetaOne` unless the element matches the input and is ready, in which case it
	/// returns the bounds result from `CalculateElementBounds`. `CodeNine` matches when
	/// `values[slot]` equals `value`; this throws when `slot` is outside `values`. `CodeSixteen`
	/// matches when `element` is this element's `Target`. Any other mode matches when
	/// `AreCoordinatesEqual` reports a difference. Every match also requires `IsBuildReady`.
	/// </summary>
	public virtual long MeasureVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState currentState, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState nextState, /*VAR_INPUT*/  long mode, /*VAR_INPUT*/  long options, /*VAR_INPUT*/  short[] values, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, /*VAR_INPUT*/  short id, /*VAR_INPUT*/  short value, /*VAR_INPUT*/  short slot, IGlobalContext GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		long __ExpDecl_SetMaxMinChange = 0;
		bool matched = false;
		__ExpDecl_SetMaxMinChange = __Vm.Visuelembase.InputActions.CodeBetaOne & 0xFFFFFFFF;
		if (mode == __Vm.Visuelembase.InputActions.CodeNine)
		{
			if (values[(int)(slot)] == value)
			{
				matched = true;
			}
		}
		else if (mode == __Vm.Visuelembase.InputActions.CodeSixteen)
		{
			if ((object)element == (object)this.Target)
			{
				if (this.IsBuildReady(GlobalContext))
				{
					matched = true;
				}
			}
		}
		else
		{
			if (!(__Vm.Visuelembase.AreCoordinatesEqual(currentState, nextState, id, value, slot, GlobalContext)))
			{
				if (this.IsBuildReady(GlobalContext))
				{
					matched = true;
				}
			}
		}

		if (this.IsBuildReady(GlobalContext) && matched)
		{
			nextState.Element = this;
			__ExpDecl_SetMaxMinChange = __Vm.Visuelembase.CalculateElementBounds(this.ClientData, nextState, (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)GetSurroundingRect(GlobalContext), id, value, slot, GlobalContext) & 0xFFFFFFFF;
		}

		return __ExpDecl_SetMaxMinChange;
	}
	
	
	/// <summary>
	/// Draws the second path as curves, splitting at the buffer limit, the last step and bit-1
	/// breaks, the same way `DrawPrimaryPath` does but without highlighting or markers.
	/// </summary>
	public virtual void DrawSecondaryPath(bool continueFromLast, IGlobalContext GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		short loopState = 0;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
		look.FillColor = 0;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
		int pointIndex;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polyline;
		//	local VAR
		Vector2D screenPoint = new Vector2D(GlobalContext);
		int index = 0;
		int step = 0;
		int count = 0;
		int[] tmpVar = new int[1];
		tmpVar[ 0] = 101;
		points = __ArrayCopy.__CREATE_1(tmpVar, GlobalContext);
		for (pointIndex = 0; pointIndex < 101; pointIndex++)
		{
			points[pointIndex] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		}

		polyline = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
		polyline.Items = points;
		proxy = this.ClientData.PaintBuffer;
		painter = this.ClientData.GlobalData.DrawingContext;
		colors.Foreground = this.secondaryDisplay.Color & 0xFFFFFFFF;
		look.Style = this.secondaryDisplay.LineWidth;
		// To resume, it starts at the stored index and counts up to `FirstIndex` + `LastIndex` -
		// 1. For example, `FirstIndex` 5, `LastIndex` 10 and `SelectedIndex` 12 give count 2, so
		// indices 12 and 13 are drawn. A stored index below `FirstIndex` has wrapped, so
		// `RingSize` is subtracted. A count of 0 or less draws nothing and leaves `PrevSample`
		// unchanged.
		if (continueFromLast && (object)this.PrevSample != __Vm.Visuelembase.Elements.Null)
		{
			index = this.PrevSample.SelectedIndex;
			count = __ConversionFunctions.UDINT_TO_DINT(this.secondaryDisplay.Brush.FirstIndex) + __ConversionFunctions.UDINT_TO_DINT(this.secondaryDisplay.Brush.LastIndex) - 1 - this.PrevSample.SelectedIndex;
			if (this.PrevSample.SelectedIndex < __ConversionFunctions.UDINT_TO_DINT(this.secondaryDisplay.Brush.FirstIndex))
			{
				count -= __ConversionFunctions.UDINT_TO_DINT(this.secondaryDisplay.Brush.RingSize);
			}
		}
		else
		{
			index = __ConversionFunctions.UDINT_TO_DINT(this.secondaryDisplay.Brush.FirstIndex);
			count = __ConversionFunctions.UDINT_TO_DINT(this.secondaryDisplay.Brush.LastIndex);
		}

		polyline.Flags = 0;
		for (step = 1; step <= count; step++)
		{
			screenPoint = this.geometry.ProjectPoint(this.secondaryDisplay.Brush.Points[index].Position, GlobalContext);
			polyline.Items[polyline.Flags].X = __ConversionFunctions.LREAL_TO_INT(screenPoint.X);
			polyline.Items[polyline.Flags].Y = __ConversionFunctions.LREAL_TO_INT(screenPoint.Y);
			polyline.Flags = (short)(polyline.Flags + 1);
			if (polyline.Flags == __ConversionFunctions.UINT_TO_INT(__Vm.Visuelem3dpath.PathPoint.DefaultCapacity) || step == count || __BitAccess.isBitSet(this.secondaryDisplay.Brush.Points[index].StartTime, 1))
			{
				polyline.Items[__Vm.Visuelem3dpath.PathPoint.DefaultCapacity] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)polyline.Items[polyline.Flags - 1].__getDeepCopy(GlobalContext);
				painter.DrawCurve(polyline, 1, look, colors, true, false, this.ClientData, proxy, GlobalContext);
				if (__BitAccess.isBitSet(this.secondaryDisplay.Brush.Points[index].StartTime, 1))
				{
					polyline.Flags = 0;
				}
				else
				{
					polyline.Items[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)polyline.Items[__Vm.Visuelem3dpath.PathPoint.DefaultCapacity].__getDeepCopy(GlobalContext);
					polyline.Flags = 1;
				}
			}

			// Updated on every step, so after the loop it holds the last index drawn for the next
			// resume.
			if (!((object)this.PrevSample == __Vm.Visuelembase.Elements.Null))
			{
				this.PrevSample.SelectedIndex = index;
			}
			
			index = (index + 1) % __ConversionFunctions.UDINT_TO_DINT(this.secondaryDisplay.Brush.RingSize);
		}
	}

	/// <summary>
	/// Runs the base paint first, then overlays `errorText` in the element region. For example,
	/// `ErrorCode` 5 shows the text, while 0x80000005 does not because bit 31 is set.
	/// </summary>
	public override bool Paint(long frame, IGlobalContext GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		bool __ExpDecl_PaintMethod = false;
		base.Paint(frame, GlobalContext);
		if (ErrorCode != 0 && (ErrorCode & 0x80000000 ) == 0)
		{
			__Vm.Visuelembase.SetElementText(this.ClientData, this.Region, this.errorText, GlobalContext);
		}

		return __ExpDecl_PaintMethod;
	}
	
	
	/// <summary>
	/// Chooses a power-of-two grid spacing from the projected size of a unit along the axes and a
	/// range of lines that covers both paths. It then draws the XY, ZY and XZ planes.
	/// </summary>
	public virtual void DrawGrid(IGlobalContext GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		//	local VAR
		PathData current = null;
		//	local VAR
		Vector3D size = new Vector3D(GlobalContext);
		//	local VAR
		Vector2D origin = new Vector2D(GlobalContext);
		//	local VAR
		Vector2D axisEnd = new Vector2D(GlobalContext);
		//	local VAR
		double maxScale = (double)0;
		//	local VAR
		double scaleX = (double)0;
		//	local VAR
		double scaleY = (double)0;
		//	local VAR
		double scaleZ = (double)0;
		double step = (double)0;
		short fromX = 0;
		short toX = 0;
		short fromY = 0;
		short toY = 0;
		short fromZ = 0;
		short toZ = 0;
		//	local VAR
		Segment2d segment = new Segment2d(GlobalContext);
		//	local VAR
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		//	local VAR
		BoundingBox bounds = new BoundingBox(GlobalContext);
		// Starts from reset bounds, so only the two paths contribute. The grid is skipped when the
		// resulting minimum corner is 1e10 or more from the origin.
		bounds.ResetBounds(GlobalContext);
		current = this.primaryDisplay.Data;
		if (!((object)current == __Vm.Visuelembase.Elements.Null))
		{
			current.ComputeBounds(bounds, GlobalContext);
		}

		current = this.secondaryDisplay.Brush;
		if (!((object)current == __Vm.Visuelembase.Elements.Null))
		{
			current.ComputeBounds(bounds, GlobalContext);
		}

		if (bounds.Min.Length(GlobalContext) < 1e+10)
		{
			origin = this.geometry.ProjectCoords(0, 0, 0, GlobalContext);
			// An axis along which the bounds have no extent keeps scale 0, so a flat path does not
			// drive the spacing.
			if (!(bounds.Min.X == bounds.Max.X))
			{
				axisEnd = this.geometry.ProjectCoords(1, 0, 0, GlobalContext);
				axisEnd.AddScaled(origin, -1, GlobalContext);
				scaleX = axisEnd.Length(GlobalContext);
			}

			if (!(bounds.Min.Y == bounds.Max.Y))
			{
				axisEnd = this.geometry.ProjectCoords(0, 1, 0, GlobalContext);
				axisEnd.AddScaled(origin, -1, GlobalContext);
				scaleY = axisEnd.Length(GlobalContext);
			}

			if (!(bounds.Min.Z == bounds.Max.Z))
			{
				axisEnd = this.geometry.ProjectCoords(0, 0, 1, GlobalContext);
				axisEnd.AddScaled(origin, -1, GlobalContext);
				scaleZ = axisEnd.Length(GlobalContext);
			}

			maxScale = (double)Math.Max((double)(double)Math.Max((double)scaleX, (double)scaleY), (double)scaleZ);
			if (maxScale == 0)
			{
				step = (double)8;
			}
			else
			{
				// The step is the smallest power of two whose projected length reaches 25. For
				// example, `maxScale` 3 gives 25 / 3 ≈ 8.3, log2 ≈ 3.06, rounded up to 4, so the
				// step is 16 and projects to 48. With no measured scale the step is 8.
				step = (double)Math.Pow((double)2, (double)__Vm.Visuelem3dpath.Ceiling(Math.Log10(25 / maxScale) / Math.Log10(2), GlobalContext));
			}

			fromX = 0;
			toX = __ConversionFunctions.LREAL_TO_INT(100 / step);
			fromY = 0;
			toY = __ConversionFunctions.LREAL_TO_INT(100 / step);
			fromZ = 0;
			toZ = __ConversionFunctions.LREAL_TO_INT(100 / step);
			size = (Vector3D)bounds.Max.__getDeepCopy(GlobalContext);
			size.AddScaled(bounds.Min, -1, GlobalContext);
			// Without any extent the range stays 0 to 100 / step. Otherwise each range is the
			// bounds divided by the step, rounded outward with `Floor` and `Ceiling`.
			if (size.Length(GlobalContext) > 0)
			{
				fromX = __ConversionFunctions.DINT_TO_INT(__Vm.Visuelem3dpath.Floor(bounds.Min.X / step, GlobalContext));
				toX = __ConversionFunctions.DINT_TO_INT(__Vm.Visuelem3dpath.Ceiling(bounds.Max.X / step, GlobalContext));
				fromY = __ConversionFunctions.DINT_TO_INT(__Vm.Visuelem3dpath.Floor(bounds.Min.Y / step, GlobalContext));
				toY = __ConversionFunctions.DINT_TO_INT(__Vm.Visuelem3dpath.Ceiling(bounds.Max.Y / step, GlobalContext));
				fromZ = __ConversionFunctions.DINT_TO_INT(__Vm.Visuelem3dpath.Floor(bounds.Min.Z / step, GlobalContext));
				toZ = __ConversionFunctions.DINT_TO_INT(__Vm.Visuelem3dpath.Ceiling(bounds.Max.Z / step, GlobalContext));
			}

			// Keeps every range at 100 lines or fewer by doubling the step and halving the
			// indices. Because of integer division (from − 1) / 2, a start of -7 becomes -4. The
			// loop repeats until the X, Y and Z spans all fit.
			while (!(toX - fromX <= 100 && toY - fromY <= 100) || toZ - fromZ > 100)
			{
				step = step * 2;
				fromX = (short)((fromX - 1) / 2);
				toX = (short)(toX / 2);
				fromY = (short)((fromY - 1) / 2);
				toY = (short)(toY / 2);
				fromZ = (short)((fromZ - 1) / 2);
				toZ = (short)(toZ / 2);
			}

			this.DrawGridLines(__Vm.Visuelem3dpath.PathConfig.AxisX, fromX, toX, __Vm.Visuelem3dpath.PathConfig.AxisY, fromY, toY, step, GlobalContext);
			this.DrawGridLines(__Vm.Visuelem3dpath.PathConfig.AxisZ, fromZ, toZ, __Vm.Visuelem3dpath.PathConfig.AxisY, fromY, toY, step, GlobalContext);
			this.DrawGridLines(__Vm.Visuelem3dpath.PathConfig.AxisX, fromX, toX, __Vm.Visuelem3dpath.PathConfig.AxisZ, fromZ, toZ, step, GlobalContext);
		}
	}
	
	
	/// <summary>
	/// Returns the bounds of `Region` after the drawing context transforms it, cut down to the
	/// context's clip rectangle when `ClipToRegion` reports one. A copy is returned, so callers can
	/// store it without aliasing the local.
	/// </summary>
	public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle BuildUpdateRect(short clientIndex, IGlobalContext GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle __ExpDecl_ElementBBox = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot slot = null;
		
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle elementRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clipRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
		bool hasClip = false;
		slot = this.ClientData.ElementList.Items[(int)clientIndex];
		if (this.ClientData.GlobalData.DrawingContext.ClipToRegion(clipRect, GlobalContext))
		{
			hasClip = true;
		}

		elementRect = __Vm.Visuelembase.ComputeQuadBounds(this.ClientData.GlobalData.DrawingContext.CloneShape(this.Region, GlobalContext), GlobalContext);
		if (hasClip)
		{
			elementRect = __Vm.Visuelembase.IntersectRectangles(elementRect, clipRect, GlobalContext);
		}

		__ExpDecl_ElementBBox = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)elementRect.__getDeepCopy(GlobalContext);
		return __ExpDecl_ElementBBox;
	}
	
	
	/// <summary>
	/// Base initialization runs first. An element without a slot takes handle 0 when clients are
	/// enabled. `frameColor` is then set from the style lookup, masked to 32 bits.
	/// </summary>
	public override bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, IGlobalContext GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		bool __ExpDecl_Initialize = false;
		long frameColorValue = 0;
		base.Initialize(visualisation, GlobalContext); //	super call
		if (this.animationHandle == -1 && __Vm.Visuelembase.Clients.IsEnabled)
		{
			this.animationHandle = 0;
		}
		PELTELOR.ElreVia.ConvertedIECCode.LongWrapper colorWrapper = new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper();
		colorWrapper.value = frameColorValue;
		long colorResult = __Vm.Visuelembase.Clients.Style.GetColor("Element-Frame-Color", __Vm.Visuelembase.Elements.ColorBlack, colorWrapper, GlobalContext);
		frameColorValue = colorWrapper.value;
		this.frameColor = colorResult & 0xFFFFFFFF;
		return __ExpDecl_Initialize;
	}
	
	
	/// <summary>
	/// Draws two families of segments in the plane spanned by two axes, each axis scaled by
	/// `spacing`, in the `ModeSettings.Tint` colour. With spacing 16, the first range 0 to 2 and
	/// the second -1 to 1, there are three lines at 0, 16 and 32 along the first axis, each running
	/// from -16 to 16 along the second. Three lines along the other direction cross them.
	/// </summary>
	public virtual void DrawGridLines(Vector3D firstAxis, /*VAR_INPUT*/  short firstFrom, /*VAR_INPUT*/  short firstTo, Vector3D secondAxis, /*VAR_INPUT*/  short secondFrom, /*VAR_INPUT*/  short secondTo, /*VAR_INPUT*/  double spacing, IGlobalContext GlobalContext)
	{
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
		look.Style = 1;
		look.FillColor = 0;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polyline;
		int[] tmpVar = new int[1];
		tmpVar[ 0] = 2;
		points = __ArrayCopy.__CREATE_1(tmpVar, GlobalContext);
		points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		polyline = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
		polyline.Items = points;
		polyline.Flags = 2;
		//	local VAR
		Vector3D start = new Vector3D(GlobalContext);
		//	local VAR
		Vector3D end = new Vector3D(GlobalContext);
		//	local VAR
		Vector3D distance = new Vector3D(GlobalContext);
		short line = 0;
		//	local VAR
		Vector2D fromPoint = new Vector2D(GlobalContext);
		//	local VAR
		Vector2D toPoint = new Vector2D(GlobalContext);
		proxy = this.ClientData.PaintBuffer;
		painter = this.ClientData.GlobalData.DrawingContext;
		colors.Foreground = this.ModeSettings.Tint & 0xFFFFFFFF;
		start = (Vector3D)firstAxis.__getDeepCopy(GlobalContext);
		start.ScaleBy(spacing, GlobalContext);
		end = (Vector3D)secondAxis.__getDeepCopy(GlobalContext);
		end.ScaleBy(spacing, GlobalContext);
		// Each line runs from line × a + `secondFrom` × b to line × a + `secondTo` × b, where a
		// and b are the scaled axes; both ends are projected through `geometry`.
		for (line = firstFrom; line <= firstTo; line++)
		{
			distance = (Vector3D)start.__getDeepCopy(GlobalContext);
			distance.ScaleBy(line, GlobalContext);
			distance.AddScaled(end, secondFrom, GlobalContext);
			fromPoint = this.geometry.ProjectPoint(distance, GlobalContext);
			distance = (Vector3D)start.__getDeepCopy(GlobalContext);
			distance.ScaleBy(line, GlobalContext);
			distance.AddScaled(end, secondTo, GlobalContext);
			toPoint = this.geometry.ProjectPoint(distance, GlobalContext);
			polyline.Items[0].X = __ConversionFunctions.LREAL_TO_INT(fromPoint.X);
			polyline.Items[0].Y = __ConversionFunctions.LREAL_TO_INT(fromPoint.Y);
			polyline.Items[1].X = __ConversionFunctions.LREAL_TO_INT(toPoint.X);
			polyline.Items[1].Y = __ConversionFunctions.LREAL_TO_INT(toPoint.Y);
			painter.DrawPolygon(polyline, 1, look, colors, this.ClientData, proxy, GlobalContext);
		}

		// The crossing lines swap roles, so the two families together close the grid's outer
		// edges.
		for (line = secondFrom; line <= secondTo; line++)
		{
			distance = (Vector3D)end.__getDeepCopy(GlobalContext);
			distance.ScaleBy(line, GlobalContext);
			distance.AddScaled(start, firstFrom, GlobalContext);
			fromPoint = this.geometry.ProjectPoint(distance, GlobalContext);
			distance = (Vector3D)end.__getDeepCopy(GlobalContext);
			distance.ScaleBy(line, GlobalContext);
			distance.AddScaled(start, firstTo, GlobalContext);
			toPoint = this.geometry.ProjectPoint(distance, GlobalContext);
			polyline.Items[0].X = __ConversionFunctions.LREAL_TO_INT(fromPoint.X);
			polyline.Items[0].Y = __ConversionFunctions.LREAL_TO_INT(fromPoint.Y);
			polyline.Items[1].X = __ConversionFunctions.LREAL_TO_INT(toPoint.X);
			polyline.Items[1].Y = __ConversionFunctions.LREAL_TO_INT(toPoint.Y);
			painter.DrawPolygon(polyline, 1, look, colors, this.ClientData, proxy, GlobalContext);
		}
	}
	
	/// <summary>
	/// Draws an arrow from the projected origin toward the projected unit point of `axis`. When the
	/// two project within 1e-5 (sum of coordinate differences), the axis points at the viewer and
	/// nothing is drawn.
	/// </summary>
	public virtual void DrawAxisArrow(Vector3D axis, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, IGlobalContext GlobalContext)
	{
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
		look.Style = 1;
		look.FillColor = 0;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polyline;
		int[] tmpVar = new int[1];
		tmpVar[ 0] = 4;
		points = __ArrayCopy.__CREATE_1(tmpVar, GlobalContext);
		points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		points[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		points[3] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		polyline = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
		polyline.Items = points;
		//	local VAR
		Vector2D head = new Vector2D(GlobalContext);
		//	local VAR
		Vector2D butt = new Vector2D(GlobalContext);
		//	local VAR
		Vector2D left = new Vector2D(GlobalContext);
		//	local VAR
		Vector2D right = new Vector2D(GlobalContext);
		//	local VAR
		Segment2d plane = new Segment2d(GlobalContext);
		//	local VAR
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct controlRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		proxy = this.ClientData.PaintBuffer;
		painter = this.ClientData.GlobalData.DrawingContext;
		head = this.geometry.ProjectCoords(0, 0, 0, GlobalContext);
		butt = this.geometry.ProjectPoint(axis, GlobalContext);
		if (Math.Abs(head.X - butt.X) + (double)Math.Abs(head.Y - butt.Y) < 1e-05)
		{
		}
		else
		{
			plane.SetSegment(head, butt, true, false, GlobalContext);
			controlRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)this.geometry.CloneShape(GlobalContext).__getDeepCopy(GlobalContext);
			// The line through the two projected points is cut against the view's shape, so the
			// arrow reaches the element edge. When no intersection is found, it ends at the
			// projected unit point.
			if (!(plane.IntersectQuad(controlRect, left, GlobalContext)))
			{
				left = (Vector2D)butt.__getDeepCopy(GlobalContext);
			}

			polyline.Items[0].X = __ConversionFunctions.LREAL_TO_INT(head.X);
			polyline.Items[0].Y = __ConversionFunctions.LREAL_TO_INT(head.Y);
			polyline.Items[1].X = __ConversionFunctions.LREAL_TO_INT(left.X);
			polyline.Items[1].Y = __ConversionFunctions.LREAL_TO_INT(left.Y);
			polyline.Flags = 2;
			painter.DrawPolygon(polyline, 1, look, colors, this.ClientData, proxy, GlobalContext);
			// The head is a filled triangle. The tip is the end point, and the base lies 5 ×
			// `Direction` back from it, spread ±3 along the perpendicular (`Direction.Y`,
			// -`Direction.X`).
			butt = (Vector2D)left.__getDeepCopy(GlobalContext);
			butt.AddScaled(plane.Direction, -5, GlobalContext);
			right.X = plane.Direction.Y;
			right.Y = 0 - plane.Direction.X;
			butt.AddScaled(right, 3, GlobalContext);
			head = (Vector2D)butt.__getDeepCopy(GlobalContext);
			butt.AddScaled(right, -6, GlobalContext);
			polyline.Items[0].X = __ConversionFunctions.LREAL_TO_INT(head.X);
			polyline.Items[0].Y = __ConversionFunctions.LREAL_TO_INT(head.Y);
			polyline.Items[1].X = __ConversionFunctions.LREAL_TO_INT(left.X);
			polyline.Items[1].Y = __ConversionFunctions.LREAL_TO_INT(left.Y);
			polyline.Items[2].X = __ConversionFunctions.LREAL_TO_INT(butt.X);
			polyline.Items[2].Y = __ConversionFunctions.LREAL_TO_INT(butt.Y);
			polyline.Flags = 3;
			look.BorderColor = 0;
			painter.DrawPolygon(polyline, 0, look, colors, this.ClientData, proxy, GlobalContext);
		}
	}
	
	
	/// <summary>
	/// Turns `Left`, `Top`, `Width` and `Height` into four corner points with inclusive right and
	/// bottom edges. For example, `Left` 10 and `Width` 50 give a right edge of 59. The geometry is
	/// copied first, so the caller's object is not changed. It returns false.
	/// </summary>
	public virtual bool SetBoundingRect(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry elementGeometry, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region, IGlobalContext GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		elementGeometry = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)elementGeometry.__getDeepCopy(GlobalContext);
		bool __ExpDecl_CalcBoundRect = false;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint bottomRight = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint topLeft = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		topLeft.X = elementGeometry.Left;
		topLeft.Y = elementGeometry.Top;
		bottomRight.X = (short)(elementGeometry.Left + elementGeometry.Width - 1);
		bottomRight.Y = (short)(elementGeometry.Top + elementGeometry.Height - 1);
		__Vm.Visuelembase.RectangleToPoints(topLeft, bottomRight, region, GlobalContext);
		return __ExpDecl_CalcBoundRect;
	}
	
	
	/// <summary>
	/// True only when the element is both visible and selectable; `MeasureVisuObject` uses this as
	/// a condition for every match.
	/// </summary>
	public virtual bool IsBuildReady(IGlobalContext GlobalContext)
	{
		bool __ExpDecl_IsBuildReady = false;
		if (this.IsVisible && this.IsSelectable)
		{
			__ExpDecl_IsBuildReady = true;
		}

		return __ExpDecl_IsBuildReady;
	}
	
	/// <summary>
	/// Draws the X, Y and Z arrows in turn, each with its own fixed foreground colour.
	/// </summary>
	public virtual void DrawAxes(IGlobalContext GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		//	local VAR
		Vector3D axis = new Vector3D(GlobalContext);
		//	local VAR
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct color = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
		color.Foreground = 0xFFFF2020;
		this.DrawAxisArrow(__Vm.Visuelem3dpath.PathConfig.AxisX, color, GlobalContext);
		color.Foreground = 0xFF20FF20;
		this.DrawAxisArrow(__Vm.Visuelem3dpath.PathConfig.AxisY, color, GlobalContext);
		color.Foreground = 0xFF2020FF;
		this.DrawAxisArrow(__Vm.Visuelem3dpath.PathConfig.AxisZ, color, GlobalContext);
	}
	
	
	public override void ReleaseResources(IGlobalContext GlobalContext)
	{
	}
	
	
	/// <summary>
	/// Returns true when the event was used. A mouse-down counts only inside `Region`, after
	/// `TransformPoint`. A mouse-up counts only while dragging. Any other event while dragging pans
	/// the view. The cast to `VisuEvent` throws for other event types.
	/// </summary>
	public override bool HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent inputEvent, IGlobalContext GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		bool __ExpDecl_HandleInput = false;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		//	local VAR
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint pos = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		//	local VAR
		Vector3D distance = new Vector3D(GlobalContext);
		if (!((object)inputEvent == __Vm.Visuelembase.Elements.Null))
		{
			if (((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent).Kind == __Vm.Cmpvisuhandler.HandlerConstants.EventMouseDown)
			{
				pos = __Vm.Visuelembase.GetEventPosition((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent, GlobalContext);
				pos = this.ClientData.GlobalData.DrawingContext.TransformPoint(pos, GlobalContext);
				region = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)this.Region.__getDeepCopy(GlobalContext);
				if (__Vm.Visuelembase.IsPointInShape(pos, region, GlobalContext))
				{
					this.isDragging = true;
					this.dragPoint = __Vm.Visuelembase.GetEventPosition((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent, GlobalContext);
					this.dragPoint = this.ClientData.GlobalData.DrawingContext.TransformPoint(this.dragPoint, GlobalContext);
					__ExpDecl_HandleInput = true;
				}
			}
			else if (((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent).Kind == __Vm.Cmpvisuhandler.HandlerConstants.EventMouseUp && this.isDragging)
			{
				this.isDragging = false;
				__ExpDecl_HandleInput = true;
			}
			else if (this.isDragging)
			{
				pos = __Vm.Visuelembase.GetEventPosition((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent, GlobalContext);
				pos = this.ClientData.GlobalData.DrawingContext.TransformPoint(pos, GlobalContext);
				// The Y difference is taken the other way round from X, so the vertical direction
				// is flipped. The delta is passed with factor 1 / scale; for example, a 20 px move
				// at scale 4 is passed with factor 0.25.
				distance.X = pos.X - this.dragPoint.X;
				distance.Y = this.dragPoint.Y - pos.Y;
				this.geometry.MoveTranslation(distance, 1d / this.geometry.GetScale(GlobalContext), GlobalContext);
				// Storing the new position makes each event move the view only by the distance
				// since the previous one.
				this.dragPoint = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)pos.__getDeepCopy(GlobalContext);
				__ExpDecl_HandleInput = true;
			}
		}

		return __ExpDecl_HandleInput;
	}
	
	
	public override short ElementInfo(PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo info, IGlobalContext GlobalContext)
	{
		__GlobalContext __Vm = (__GlobalContext)GlobalContext;
		short __ExpDecl_ElementInfo = 0;
		bool located = false;
		// The base result is ignored; this method returns the result of `ReadAccessValue`. That
		// call receives the element's visible and enabled flags and `Bounds`, and may change
		// `ElementInfoValue` through the wrapper, which is copied back here.
		base.ElementInfo((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)info, GlobalContext);
		PELTELOR.ElreVia.ConvertedIECCode.IntWrapper infoValueWrapper = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper(this.ElementInfoValue);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry elementBounds = this.Bounds;
		short locateResult = __Vm.Visuelembase.ReadAccessValue((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)info, this.ElementState.IsVisible, this.ElementState.IsEnabled, false, infoValueWrapper, elementBounds, GlobalContext);
		this.ElementInfoValue = infoValueWrapper.value;
		__ExpDecl_ElementInfo = locateResult;
		return __ExpDecl_ElementInfo;
	}
}
}
