/*
 * Drives a native control drawn through a line painter taken from the client's drawing context,
 * using three item lists (head, middle, tail) that overrides of GetHeadItems, GetMiddleItems and
 * GetTailItems supply. Initialize registers the element with the active layer context to obtain
 * elementHandle and binds each item's parameters to this element. OnUpdateNeeded, BuildUpdateRect
 * and ElementInfo only raise flags such as redrawPending, clearPending, rectChanged and
 * nameChanged, and Paint and OnPaint send the matching painter calls and clear those flags.
 * GetUpdateRects compares a checksum from ComputeChecksum with the value stored in the client's
 * slot to decide whether the element must be repainted. Items share one flat id space: head first,
 * then middle, then tail.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol
{
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    public class NativeControlElement : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisualElement
    {
        /// <summary>
        /// Set by OnUpdateNeeded when IsVisible goes from true to false; Paint sends a DrawArc with
        /// Display.SlotD and clears it. It also feeds ComputeChecksum, so raising it changes the
        /// checksum.
        /// </summary>
        public bool redrawPending;
        /// <summary>
        /// Set by OnUpdateNeeded when IsVisible goes from false to true, and by ElementInfo when a
        /// Slot5 or Slot13 request is not a press; OnPaint sends a DrawArc with Display.SlotC and
        /// clears it.
        /// </summary>
        public bool clearPending;
        /// <summary>
        /// Set by BuildUpdateRect when the new bounds differ from the rectangle stored in the
        /// client's slot; OnPaint then sends DrawPolyline with the current rectangle and clears it.
        /// </summary>
        public bool rectChanged;
        /// <summary>
        /// Set by Initialize when the name from GetElementName differs from elementName; OnPaint
        /// then sends DrawArc with Display.SlotE and resends the name and the head items.
        /// </summary>
        public bool nameChanged;
        /// <summary>
        /// Name passed to the last Initialize call, compared there with the next one; __init leaves
        /// it empty, which makes the first Initialize register without the true flag.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString elementName;
        /// <summary>
        /// Handle returned by RegisterNative and masked to 32 bits; every line painter call
        /// identifies the control by it, and ElementInfo passes it to RegisterElement.
        /// </summary>
        public long elementHandle;
        /// <summary>
        /// Template that OnUpdateNeeded copies into currentState at the start of each call, before
        /// linkedElement may change it.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct defaultState;
        /// <summary>
        /// Holds the state kept between paints: Priority (compared with idleStep and activeStep),
        /// Timestamp (tick count of the last middle item redraw) and IsEnabled (the IsVisible value
        /// from the previous OnUpdateNeeded).
        /// </summary>
        public StatusBlock runtimeState;
        /// <summary>
        /// -1 means no slot is held; Initialize sets it to 0 when Clients.IsEnabled, and
        /// ReleaseClientData releases it through Clients.Pool.
        /// </summary>
        public System.Int32 clientDataSlot;
        /// <summary>
        /// Counter added to the checksum. ComputeChecksum and CountActiveItems raise it, so each
        /// raise changes the checksum and makes GetUpdateRects request a repaint.
        /// </summary>
        public System.Int16 pollCount;
        /// <summary>
        /// Priority value that means the head items still need sending; OnPaint sends them when
        /// runtimeState.Priority equals it.
        /// </summary>
        public System.Int16 idleStep;
        /// <summary>
        /// Priority value stored after OnPaint has sent the name and head items, so they are not
        /// sent again until Priority returns to idleStep or the name changes.
        /// </summary>
        public System.Int16 activeStep;
        /// <summary>
        /// Minimum time in milliseconds between middle item redraws, compared with
        /// Environment.TickCount differences in ComputeChecksum and OnPaint.
        /// </summary>
        public System.Int64 refreshIntervalMs;
        /// <summary>
        /// Optional container whose checksum starts ComputeChecksum and whose transform
        /// OnUpdateNeeded applies to Region; its presence also makes the element non-static.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform containerElement;
        /// <summary>
        /// Optional element that OnUpdateNeeded refreshes to compute currentState; its checksum is
        /// folded into ComputeChecksum.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement linkedElement;
        /// <summary>
        /// State computed by the latest OnUpdateNeeded; ElementInfo reads its IsVisible and
        /// IsEnabled.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct currentState;
        /// <summary>
        /// The constructor resets all fields through Setup, which calls __init. __init also sets
        /// activeStep to 1 and idleStep to 0, so the first paint sends the head items.
        /// </summary>
        public NativeControlElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            Setup(false, false, GlobalContext);
        }
        public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // Base fields are reset first, so the assignments below are not overwritten by the
            // base reset.
            base.__init(GlobalContext);
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            this.redrawPending = false;
            this.clearPending = false;
            this.rectChanged = false;
            this.nameChanged = false;
            this.elementName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("");
            // Starting handle before any registration; Initialize passes it to RegisterNative and
            // stores the value it returns.
            this.elementHandle = __context.Visuelembase.Display.MaxUInt32Alt;
            this.defaultState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
            this.runtimeState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.StatusBlock(GlobalContext);
            this.clientDataSlot = ((System.Int32)(-1));
            this.pollCount = ((System.Int16)(0));
            this.idleStep = ((System.Int16)(0));
            this.activeStep = ((System.Int16)(1));
            this.refreshIntervalMs = ((System.Int64)(200));
            this.containerElement = null;
            this.linkedElement = null;
            this.currentState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
        }
        /// <summary>
        /// Builds a fresh instance, which runs Setup and so __init, then overwrites all its fields
        /// from this one through __MOVE.
        /// </summary>
        public override System.Object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.NativeControlElement tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.NativeControlElement(GlobalContext);
            tmp.__MOVE(this, GlobalContext);
            return tmp;
        }
        /// <summary>
        /// Copies every field from obj, which must be a NativeControlElement or the cast throws.
        /// Bounds, Region, defaultState and currentState are taken through __getDeepCopy,
        /// elementName through __IecString.__MOVE, and the rest, including runtimeState,
        /// containerElement and linkedElement, by direct assignment.
        /// </summary>
        public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            NativeControlElement helper = (NativeControlElement)obj;
            this.ClientData = helper.ClientData;
            this.IsStatic = helper.IsStatic;
            this.IsVisible = helper.IsVisible;
            this.LineWidth = helper.LineWidth;
            this.Visualisation = helper.Visualisation;
            this.ElementInfoValue = helper.ElementInfoValue;
            this.Target = helper.Target;
            this.Bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)helper.Bounds.__getDeepCopy(GlobalContext);
            this.Region = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)helper.Region.__getDeepCopy(GlobalContext);
            this.redrawPending = helper.redrawPending;
            this.clearPending = helper.clearPending;
            this.rectChanged = helper.rectChanged;
            this.nameChanged = helper.nameChanged;
            // Moves the text into this instance's own string object instead of taking the source
            // string reference.
            this.elementName.__MOVE(helper.elementName);
            this.elementHandle = helper.elementHandle;
            this.defaultState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)helper.defaultState.__getDeepCopy(GlobalContext);
            this.runtimeState = helper.runtimeState;
            this.clientDataSlot = helper.clientDataSlot;
            this.pollCount = helper.pollCount;
            this.idleStep = helper.idleStep;
            this.activeStep = helper.activeStep;
            this.refreshIntervalMs = helper.refreshIntervalMs;
            this.containerElement = helper.containerElement;
            this.linkedElement = helper.linkedElement;
            this.currentState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)helper.currentState.__getDeepCopy(GlobalContext);
        }
        /// <summary>
        /// initRetains and inCopyCode are not read; every call resets all fields through __init and
        /// returns the default false.
        /// </summary>
        public override bool Setup(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            System.Boolean Setup = default(System.Boolean);
            return Setup;
        }
        /// <summary>
        /// Folds into one 32-bit value every input that should trigger a repaint: container and
        /// linked element checksums, the two pending flags, the base checksum,
        /// runtimeState.Priority and pollCount. Each step masks with 0xffffffff so the long never
        /// holds more than an unsigned 32-bit value. GetUpdateRects compares the result with the
        /// stored slot value.
        /// </summary>
        public override System.Int64 ComputeChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            System.Int64 checksum = default(System.Int64);
            System.Int64 value = default(System.Int64);
            System.Boolean pollActive = default(System.Boolean);
            ArrayValue middleItems = default(ArrayValue);
            ArrayValue tailItems = default(ArrayValue);
            // With no container the checksum starts at 0; otherwise it starts from the container's
            // own checksum.
            if (this.containerElement != __context.Visuelembase.Elements.Null)
            {
                checksum = this.containerElement.GetChecksum(GlobalContext) & 0xffffffff;
            }
            if (this.linkedElement != __context.Visuelembase.Elements.Null)
            {
                checksum = __context.Visuelembase.VisuFctAddChecksum(checksum, this.linkedElement.GetChecksum(GlobalContext), GlobalContext) & 0xffffffff;
            }
            // Booleans are converted to 0 or 1, so toggling a pending flag alone changes the
            // result.
            checksum = __context.Visuelembase.VisuFctAddChecksum(checksum, __ConversionFunctions.BOOL_TO_UDINT(this.redrawPending), GlobalContext) & 0xffffffff;
            checksum = __context.Visuelembase.VisuFctAddChecksum(checksum, __ConversionFunctions.BOOL_TO_UDINT(this.clearPending), GlobalContext) & 0xffffffff;
            value = base.ComputeChecksum(GlobalContext) & 0xffffffff;
            checksum = __context.Visuelembase.VisuFctAddChecksum(checksum, value, GlobalContext) & 0xffffffff;
            // pollActive is set true here, so the Priority and middle-item timing steps below run
            // on every call.
            pollActive = true;
            if (pollActive)
            {
                // Including Priority makes the change from idleStep to activeStep in OnPaint
                // visible to GetUpdateRects.
                value = __ConversionFunctions.INT_TO_UDINT(this.runtimeState.Priority) & 0xffffffff;
                checksum = __context.Visuelembase.VisuFctAddChecksum(checksum, value, GlobalContext) & 0xffffffff;
            }
            middleItems = this.GetMiddleItems(GlobalContext);
            tailItems = this.GetTailItems(GlobalContext);
            // Adds 1 to pollCount for each tail item whose Call reads true; OnPaint resets those
            // Calls after sending them, which stops further increments.
            this.CountActiveItems(tailItems, GlobalContext);
            // The middle timing check needs a non-null list with at least one entry.
            if (middleItems != __context.Visuelembase.Elements.Null)
            {
                if (pollActive == true)
                {
                    if (middleItems.Data.Flags > 0)
                    {
                        // Same 32-bit elapsed-time test as in OnPaint. Example: Timestamp 1000 and
                        // TickCount 1150 give 150, not above 200, so nothing changes; at TickCount
                        // 1250 the difference is 250, pollCount rises and the checksum changes.
                        // Timestamp is only updated in OnPaint, so each call here keeps raising
                        // pollCount until OnPaint redraws the middle items.
                        if (unchecked((uint)(System.Environment.TickCount - (int)this.runtimeState.Timestamp)) > this.refreshIntervalMs)
                        {
                            // The sum is computed as int and cast back to Int16; in an unchecked
                            // context 32767 + 1 becomes -32768, which still differs and still
                            // changes the checksum.
                            this.pollCount = (System.Int16)(this.pollCount + 1);
                        }
                    }
                }
            }
            value = __ConversionFunctions.INT_TO_UDINT(this.pollCount) & 0xffffffff;
            checksum = __context.Visuelembase.VisuFctAddChecksum(checksum, value, GlobalContext) & 0xffffffff;
            return checksum;
        }
        /// <summary>
        /// Returns no list in this class. Override it to provide the middle items, which are
        /// redrawn on the refresh timer. Callers here check for the Elements.Null value before use, except
        /// SetStaticState and ElementInfo, which read Data directly.
        /// </summary>
        public virtual ArrayValue GetMiddleItems(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.ArrayValue GetMiddleItems = default(ArrayValue);
            return GetMiddleItems;
        }
        /// <summary>
        /// Two steps. When visible and EvaluateEdgeCondition accepts paintFlags for the IsStatic
        /// state, the shape is drawn and OnPaint's result is returned; otherwise the result stays
        /// false. Afterwards, whether or not the element is visible, a pending redraw is sent to
        /// the line painter.
        /// </summary>
        public override System.Boolean Paint(System.Int64 paintFlags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            System.Boolean Paint = default(System.Boolean);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuLinePainter linePainter = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuLinePainter);
            region = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            if (this.IsVisible)
            {
                if (__context.Visuelembase.EvaluateEdgeCondition(paintFlags, this.IsStatic, GlobalContext))
                {
                    // InflateCorners receives the result of Region.__getDeepCopy rather than
                    // Region itself, widened by LineWidth before DrawShape uses it.
                    region = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)this.Region.__getDeepCopy(GlobalContext);
                    __context.Visuelembase.InflateCorners(region, this.LineWidth, GlobalContext);
                    // OnPaint runs only when DrawShape returns true.
                    if (this.ClientData.GlobalData.DrawingContext.DrawShape(region, this.ClientData, GlobalContext))
                    {
                        Paint = this.OnPaint(paintFlags, GlobalContext);
                    }
                }
            }
            // This step sits outside the IsVisible check because redrawPending is raised when
            // IsVisible turns false, so it must run while the element is not visible.
            proxy = this.ClientData.PaintBuffer;
            painter = this.ClientData.GlobalData.DrawingContext;
            // When Clients.IsEnabled is false, linePainter keeps its default and the redraw step
            // below is skipped, leaving redrawPending set.
            if (__context.Visuelembase.Clients.IsEnabled)
            {
                linePainter = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuLinePainter)painter.GetObject(__context.Visuelembase.ElementRefs.Value11, GlobalContext);
            }
            if (linePainter != __context.Visuelembase.Elements.Null)
            {
                if (this.redrawPending == true)
                {
                    // The flag is cleared only after DrawArc has been called, so a skipped pass
                    // keeps it for the next Paint.
                    linePainter.DrawArc(this.elementHandle, __context.Visuelembase.Display.SlotD, proxy, GlobalContext);
                    this.redrawPending = false;
                }
            }
            return Paint;
        }
        /// <summary>
        /// Sends the control's state to the line painter when Clients.IsEnabled, otherwise draws
        /// Region as an image and calls DrawItemsFallback. Nothing is drawn unless painter, proxy
        /// and all three item lists are non-null. Returns true in every case.
        /// </summary>
        public override System.Boolean OnPaint(System.Int64 paintFlags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            System.Boolean OnPaint = default(System.Boolean);
            System.Int16 index = default(System.Int16);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuLinePainter linePainter = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuLinePainter);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle);
            System.Boolean drawItems = default(System.Boolean);
            System.Int64 idOffset = default(System.Int64);
            System.Int16 lastIndex = default(System.Int16);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            ArrayValue headItems = default(ArrayValue);
            ArrayValue middleItems = default(ArrayValue);
            ArrayValue tailItems = default(ArrayValue);
            look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            proxy = this.ClientData.PaintBuffer;
            painter = this.ClientData.GlobalData.DrawingContext;
            // The surrounding rectangle is passed through CloneRegion, and the result is what
            // DrawCircle and DrawPolyline receive.
            rect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)this.GetSurroundingRect(GlobalContext);
            rect = this.ClientData.GlobalData.DrawingContext.CloneRegion(rect, GlobalContext);
            name.__MOVE(this.GetElementName(GlobalContext));
            // The three lists are fetched on each paint, so overrides may return different lists
            // over time; their counts fix the id offsets below.
            headItems = this.GetHeadItems(GlobalContext);
            middleItems = this.GetMiddleItems(GlobalContext);
            tailItems = this.GetTailItems(GlobalContext);
            if (painter != __context.Visuelembase.Elements.Null)
            {
                if (proxy != __context.Visuelembase.Elements.Null)
                {
                    if (headItems != __context.Visuelembase.Elements.Null)
                    {
                        if (middleItems != __context.Visuelembase.Elements.Null)
                        {
                            if (tailItems != __context.Visuelembase.Elements.Null)
                            {
                                if (__context.Visuelembase.Clients.IsEnabled)
                                {
                                    linePainter = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuLinePainter)painter.GetObject(__context.Visuelembase.ElementRefs.Value11, GlobalContext);
                                    drawItems = true;
                                    if (linePainter != __context.Visuelembase.Elements.Null)
                                    {
                                        // Sent before the name and head items, so the control
                                        // receives SlotE ahead of the new name.
                                        if (this.nameChanged == true)
                                        {
                                            linePainter.DrawArc(this.elementHandle, __context.Visuelembase.Display.SlotE, proxy, GlobalContext);
                                        }
                                        if (drawItems == true)
                                        {
                                            // Head items are sent on the first paint after
                                            // Priority is at idleStep, and again whenever
                                            // Initialize has flagged a name change. Example:
                                            // Priority 0 equals idleStep 0, so the name and head
                                            // items go out and Priority becomes 1; later paints
                                            // skip this block.
                                            if ((this.runtimeState.Priority == this.idleStep) || (this.nameChanged == true))
                                            {
                                                this.nameChanged = false;
                                                this.runtimeState.Priority = this.activeStep;
                                                linePainter.DrawCircle(name, this.elementHandle, rect, proxy, GlobalContext);
                                                // idOffset is still 0 here, so head items get ids 0
                                                // to head count minus 1.
                                                this.DrawItemRange(headItems, proxy, linePainter, idOffset, false, GlobalContext);
                                            }
                                        }
                                        // Sends the new rectangle raised by BuildUpdateRect; it
                                        // comes after the head items so the control exists under
                                        // its name first.
                                        if (this.rectChanged == true)
                                        {
                                            linePainter.DrawPolyline(this.elementHandle, rect, proxy, GlobalContext);
                                            this.rectChanged = false;
                                        }
                                        if (this.clearPending == true)
                                        {
                                            linePainter.DrawArc(this.elementHandle, __context.Visuelembase.Display.SlotC, proxy, GlobalContext);
                                            this.clearPending = false;
                                        }
                                        // Middle ids start after the head ids. Example: 3 head
                                        // items give middle ids 3, 4 and so on.
                                        idOffset = __ConversionFunctions.INT_TO_DWORD(headItems.Data.Flags) & 0xffffffff;
                                        if (drawItems == true)
                                        {
                                            // Middle items are redrawn only after
                                            // refreshIntervalMs (default 200) has passed since the
                                            // last middle redraw. Environment.TickCount wraps
                                            // about every 24.9 days, so the difference is taken
                                            // in 32 bits before it is compared with the long interval.
                                            if (unchecked((uint)(System.Environment.TickCount - (int)this.runtimeState.Timestamp)) > this.refreshIntervalMs)
                                            {
                                                // Timestamp is updated only after a redraw, so the
                                                // next one waits at least refreshIntervalMs from
                                                // this one.
                                                this.DrawItemRange(middleItems, proxy, linePainter, idOffset, false, GlobalContext);
                                                this.runtimeState.Timestamp = System.Environment.TickCount;
                                            }
                                        }
                                        // Tail ids start after head and middle ids. Example: 3
                                        // head and 2 middle items give the first tail id 5. The
                                        // sum is cast to Int16 before conversion.
                                        idOffset = __ConversionFunctions.INT_TO_DWORD((System.Int16)(headItems.Data.Flags + middleItems.Data.Flags)) & 0xffffffff;
                                        // onlyActive is true, so only tail items whose Call reads
                                        // true are sent.
                                        this.DrawItemRange(tailItems, proxy, linePainter, idOffset, true, GlobalContext);
                                        // A count of 0 gives lastIndex -1, so the loop does not
                                        // run.
                                        lastIndex = (System.Int16)(tailItems.Data.Flags - 1);
                                        index = 0;
                                        for (; index <= lastIndex; index++)
                                        {
                                            if (tailItems.Data.Entries[index].Call != __context.Visuelembase.Elements.Null)
                                            {
                                                if (tailItems.Data.Entries[index].Call.GetValue(GlobalContext) == true)
                                                {
                                                    // Resets each Call after DrawItemRange has read it;
                                                    // resetting first would send no tail item. The reset
                                                    // also stops CountActiveItems from raising pollCount
                                                    // for that item.
                                                    tailItems.Data.Entries[index].Call.SetValue(false, GlobalContext);
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without Clients.IsEnabled the Region is drawn directly with
                                    // fresh look and colour structures, and DrawItemsFallback gets
                                    // the same painter, proxy and rectangle.
                                    painter.DrawImage(this.Region, 0, look, colors, this.ClientData, proxy, GlobalContext);
                                    this.DrawItemsFallback(painter, proxy, rect, GlobalContext);
                                }
                            }
                        }
                    }
                }
            }
            OnPaint = true;
            return OnPaint;
        }
        /// <summary>
        /// Returns a newly constructed __IecString; overrides supply the name that Initialize
        /// registers and OnPaint sends with DrawCircle.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetElementName(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetElementName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            return GetElementName;
        }
        /// <summary>
        /// Computes the screen rectangle of Region for one client, clipped when the drawing context
        /// reports a clip region, and raises rectChanged when it differs from the rectangle stored
        /// in that client's slot. clientId indexes ElementList.Items directly, so callers must
        /// range-check it first, as GetUpdateRects does.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle BuildUpdateRect(System.Int16 clientId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle BuildUpdateRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot slot = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clipRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            System.Boolean isClipped = default(System.Boolean);
            slot = this.ClientData.ElementList.Items[((System.Int32)(clientId))];
            // ClipToRegion fills clipRect; only a true result causes the intersection below.
            if (this.ClientData.GlobalData.DrawingContext.ClipToRegion(clipRect, GlobalContext))
            {
                isClipped = true;
            }
            // The bounds are taken from a clone of Region's shape built by the drawing context.
            rect = __context.Visuelembase.ComputeQuadBounds(this.ClientData.GlobalData.DrawingContext.CloneShape(this.Region, GlobalContext), GlobalContext);
            if (isClipped == true)
            {
                rect = __context.Visuelembase.IntersectRectangles(rect, clipRect, GlobalContext);
            }
            // This comparison has to run before GetUpdateRects replaces slot.Handler with the new
            // rectangle, otherwise both would always be equal. With no stored Handler, rectChanged
            // stays unchanged.
            if (slot.Handler != __context.Visuelembase.Elements.Null)
            {
                PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle oldRect = slot.Handler;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle newRect = rect;
                System.Boolean isEqual = __context.Visuelembase.RectanglesEqual(oldRect, newRect, GlobalContext);
                if (!(isEqual))
                {
                    this.rectChanged = true;
                }
            }
            // The caller receives the result of rect.__getDeepCopy rather than the local rect.
            BuildUpdateRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)rect.__getDeepCopy(GlobalContext);
            return BuildUpdateRect;
        }
        /// <summary>
        /// Recomputes currentState and visibility, raises redrawPending or clearPending on a
        /// visibility change, and, while IsVisible is true, applies the container's transform to
        /// Region. Returns true.
        /// </summary>
        public override System.Boolean OnUpdateNeeded(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            System.Boolean OnUpdateNeeded = default(System.Boolean);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            System.Boolean trackVisibility = default(System.Boolean);
            // Starting from defaultState on each call means a linked element that stops changing
            // the state leaves the default values.
            this.currentState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)this.defaultState.__getDeepCopy(GlobalContext);
            if (this.linkedElement != __context.Visuelembase.Elements.Null)
            {
                // The linked element receives currentState as its Target, refreshes it, and its
                // Target is read back through __getDeepCopy.
                this.linkedElement.Target = this.currentState;
                this.linkedElement.Refresh(GlobalContext);
                this.currentState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)this.linkedElement.Target.__getDeepCopy(GlobalContext);
            }
            trackVisibility = true;
            // IsVisible is true exactly when currentState.IsVisible is false.
            this.IsVisible = (this.currentState.IsVisible == false);
            if (trackVisibility == true)
            {
                // runtimeState.IsEnabled still holds the previous IsVisible here. Previous true
                // and now false raises redrawPending; previous false and now true raises
                // clearPending; no change raises neither.
                if (this.runtimeState.IsEnabled == true)
                {
                    if (this.IsVisible == false)
                    {
                        this.redrawPending = true;
                    }
                }
                if (this.runtimeState.IsEnabled == false)
                {
                    if (this.IsVisible == true)
                    {
                        this.clearPending = true;
                    }
                }
                // Stored last so the next call compares against this call's result.
                this.runtimeState.IsEnabled = this.IsVisible;
            }
            // Same condition as IsVisible being true.
            if (this.currentState.IsVisible == false)
            {
                if (this.containerElement != __context.Visuelembase.Elements.Null)
                {
                    // Bounds.Angle is added to the container's Depth only for the ApplyTransform
                    // call and removed afterwards. Example: Depth 10 and Angle 5 give 15 during
                    // the call and 10 after it. Both steps cast back to Int16.
                    this.containerElement.Transform.Depth = (System.Int16)(this.containerElement.Transform.Depth + this.Bounds.Angle);
                    this.containerElement.ApplyTransform(4, this.Region.Entries, point, GlobalContext);
                    this.containerElement.Transform.Depth = (System.Int16)(this.containerElement.Transform.Depth - this.Bounds.Angle);
                }
            }
            OnUpdateNeeded = true;
            return OnUpdateNeeded;
        }
        /// <summary>
        /// Returns default(ArrayValue); overrides supply the head items. OnPaint skips drawing
        /// unless the value differs from Elements.Null.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.ArrayValue GetHeadItems(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.ArrayValue GetHeadItems = default(ArrayValue);
            return GetHeadItems;
        }
        /// <summary>
        /// Releases nothing in this class.
        /// </summary>
        public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            return;
        }
        /// <summary>
        /// Adds 1 to pollCount for every entry of items whose Call is non-null and reads true; a
        /// list equal to Elements.Null leaves pollCount unchanged. The loop bound comes from
        /// Data.Flags, used here as the entry count.
        /// </summary>
        public virtual void CountActiveItems(PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.ArrayValue items, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            System.Int16 index = default(System.Int16);
            System.Int16 lastIndex = default(System.Int16);
            if (items != __context.Visuelembase.Elements.Null)
            {
                lastIndex = (System.Int16)(items.Data.Flags - 1);
                index = 0;
                for (; index <= lastIndex; index++)
                {
                    if (items.Data.Entries[index].Call != __context.Visuelembase.Elements.Null)
                    {
                        if (items.Data.Entries[index].Call.GetValue(GlobalContext) == true)
                        {
                            this.pollCount = (System.Int16)(this.pollCount + 1);
                        }
                    }
                }
            }
            return;
        }
        /// <summary>
        /// Runs the base initialisation, then registers the native control under its current name
        /// and binds the parameters of every item in the three lists to this element. The return
        /// value is the base result. Head, middle and tail lists are read without a null check
        /// here.
        /// </summary>
        public override System.Boolean Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            System.Boolean Initialize = default(System.Boolean);
            System.Int16 index = default(System.Int16);
            System.Int16 subIndex = default(System.Int16);
            System.Int16 lastIndex = default(System.Int16);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            ArrayValue headItems = default(ArrayValue);
            ArrayValue middleItems = default(ArrayValue);
            ArrayValue tailItems = default(ArrayValue);
            Initialize = base.Initialize(visualisation, GlobalContext);
            // A slot is only claimed when none is held and Clients.IsEnabled.
            if ((this.clientDataSlot == -1))
            {
                if (__context.Visuelembase.Clients.IsEnabled)
                {
                    this.clientDataSlot = 0;
                }
            }
            name.__MOVE(this.GetElementName(GlobalContext));
            headItems = this.GetHeadItems(GlobalContext);
            middleItems = this.GetMiddleItems(GlobalContext);
            tailItems = this.GetTailItems(GlobalContext);
            // elementName is empty until an earlier Initialize has stored a name. That first
            // registration passes false, and later ones pass true together with the current
            // handle.
            if (this.elementName.Equals(""))
            {
                this.elementHandle = __context.Visuelembase.Layers.ActiveContext.RegisterNative(this.Target, this.elementHandle, false, GlobalContext) & 0xffffffff;
            }
            else
            {
                // A different name sets nameChanged, so OnPaint sends SlotE and then the name and
                // head items again.
                if (!(this.elementName.Equals(name)))
                {
                    this.nameChanged = true;
                }
                this.elementHandle = __context.Visuelembase.Layers.ActiveContext.RegisterNative(this.Target, this.elementHandle, true, GlobalContext) & 0xffffffff;
            }
            // Stored after the comparison above, so the next Initialize compares with this name.
            this.elementName.__MOVE(name);
            // For each entry the ResultParameter, when non-null, and every method parameter are
            // bound; an empty list gives lastIndex -1 and the loop is skipped.
            lastIndex = (System.Int16)(headItems.Data.Flags - 1);
            index = 0;
            for (; index <= lastIndex; index++)
            {
                if (headItems.Data.Entries[index].ResultParameter != __context.Visuelembase.Elements.Null)
                {
                    headItems.Data.Entries[index].ResultParameter.BindElement(this, GlobalContext);
                }
                subIndex = 0;
                // The bound is re-read from the entry on every pass, so each entry may have its
                // own parameter count.
                for (; subIndex <= (headItems.Data.Entries[index].ParameterList.MethodParameters.ElementCount - 1); subIndex++)
                {
                    headItems.Data.Entries[index].ParameterList.MethodParameters.Elements[subIndex].BindElement(this, GlobalContext);
                }
            }
            lastIndex = (System.Int16)(middleItems.Data.Flags - 1);
            index = 0;
            for (; index <= lastIndex; index++)
            {
                if (middleItems.Data.Entries[index].ResultParameter != __context.Visuelembase.Elements.Null)
                {
                    middleItems.Data.Entries[index].ResultParameter.BindElement(this, GlobalContext);
                }
                subIndex = 0;
                for (; subIndex <= (middleItems.Data.Entries[index].ParameterList.MethodParameters.ElementCount - 1); subIndex++)
                {
                    middleItems.Data.Entries[index].ParameterList.MethodParameters.Elements[subIndex].BindElement(this, GlobalContext);
                }
            }
            lastIndex = (System.Int16)(tailItems.Data.Flags - 1);
            index = 0;
            for (; index <= lastIndex; index++)
            {
                if (tailItems.Data.Entries[index].ResultParameter != __context.Visuelembase.Elements.Null)
                {
                    tailItems.Data.Entries[index].ResultParameter.BindElement(this, GlobalContext);
                }
                // Only tail entries bind their Call as well, because Paint and CountActiveItems
                // read tail Calls.
                if (tailItems.Data.Entries[index].Call != __context.Visuelembase.Elements.Null)
                {
                    tailItems.Data.Entries[index].Call.BindElement(this, GlobalContext);
                }
                subIndex = 0;
                for (; subIndex <= (tailItems.Data.Entries[index].ParameterList.MethodParameters.ElementCount - 1); subIndex++)
                {
                    tailItems.Data.Entries[index].ParameterList.MethodParameters.Elements[subIndex].BindElement(this, GlobalContext);
                }
            }
            return Initialize;
        }
        /// <summary>
        /// Releases the pool slot only outside copy code and when a slot is held, then sets
        /// clientDataSlot to 0. The return value stays at its default false.
        /// </summary>
        public virtual System.Boolean ReleaseClientData(System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            System.Boolean ReleaseClientData = default(System.Boolean);
            if (inCopyCode == false)
            {
                if (this.clientDataSlot != -1)
                {
                    __context.Visuelembase.Clients.Pool.ReleaseSlot(this.clientDataSlot, GlobalContext);
                    this.clientDataSlot = 0;
                }
            }
            return ReleaseClientData;
        }
        /// <summary>
        /// No-op in this class; OnPaint calls it in place of the line painter path when
        /// Clients.IsEnabled is false.
        /// </summary>
        public virtual void DrawItemsFallback(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            return;
        }
        /// <summary>
        /// Sends each chosen item to the line painter with DrawBitmapAt, using id index plus
        /// idOffset. With onlyActive false every entry is sent; with onlyActive true only entries
        /// whose Call is non-null and reads true. Nothing is sent when items, proxy or linePainter
        /// equals Elements.Null.
        /// </summary>
        public virtual void DrawItemRange(PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.ArrayValue items, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuLinePainter linePainter, System.Int64 idOffset, System.Boolean onlyActive, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            System.Int16 index = default(System.Int16);
            System.Int64 itemId = default(System.Int64);
            System.Boolean draw = true;
            System.Int16 lastIndex = default(System.Int16);
            if (items != __context.Visuelembase.Elements.Null)
            {
                if (proxy != __context.Visuelembase.Elements.Null)
                {
                    if (linePainter != __context.Visuelembase.Elements.Null)
                    {
                        lastIndex = (System.Int16)(items.Data.Flags - 1);
                        index = 0;
                        for (; index <= lastIndex; index++)
                        {
                            if (onlyActive == true)
                            {
                                // draw is reset for each entry in onlyActive mode, so one active
                                // item does not carry over to the next.
                                draw = false;
                                if (items.Data.Entries[index].Call != __context.Visuelembase.Elements.Null)
                                {
                                    if (items.Data.Entries[index].Call.GetValue(GlobalContext) == true)
                                    {
                                        draw = true;
                                    }
                                }
                            }
                            if (draw == true)
                            {
                                // The addition runs before the mask, because & binds more loosely
                                // than +. Example: index 2 with idOffset 5 gives item id 7.
                                itemId = __ConversionFunctions.INT_TO_DWORD(index) + idOffset & 0xffffffff;
                                linePainter.DrawBitmapAt(this.elementHandle, itemId, items.Data.Entries[index].MethodName, items.Data.Entries[index].ParameterList.MethodParameters, items.Data.Entries[index].ResultParameter, proxy, GlobalContext);
                            }
                        }
                    }
                }
            }
            return;
        }
        /// <summary>
        /// Middle items redraw on a timer and tail items on their Call flags, and container or
        /// linked elements can change state, so any of these makes the element non-static;
        /// otherwise the base decides. Head items do not affect the result. Returns true.
        /// </summary>
        public override System.Boolean SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            System.Boolean SetStaticState = default(System.Boolean);
            ArrayValue middleItems = default(ArrayValue);
            ArrayValue tailItems = default(ArrayValue);
            middleItems = this.GetMiddleItems(GlobalContext);
            tailItems = this.GetTailItems(GlobalContext);
            if ((this.containerElement != __context.Visuelembase.Elements.Null) || (this.linkedElement != __context.Visuelembase.Elements.Null) || (middleItems.Data.Flags > 0) || (tailItems.Data.Flags > 0))
            {
                this.IsStatic = false;
            }
            else
            {
                this.IsStatic = true;
            }
            if (this.IsStatic)
            {
                // Only a candidate that passes the local checks is handed to the base, which may
                // still make it non-static.
                this.IsStatic = base.SetStaticState(GlobalContext);
            }
            SetStaticState = true;
            return SetStaticState;
        }
        public virtual ArrayValue GetTailItems(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.ArrayValue GetTailItems = default(ArrayValue);
            return GetTailItems;
        }
        /// <summary>
        /// The argument must be a ClientData2, otherwise the cast throws before the base sees it.
        /// </summary>
        public override System.Boolean SetClientData(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            System.Boolean SetClientData = default(System.Boolean);
            SetClientData = base.SetClientData((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData, GlobalContext);
            return SetClientData;
        }
        /// <summary>
        /// Adds update rectangles for one client when the checksum differs from the value saved in
        /// that client's slot. Static elements are never checked here. Returns true in every case.
        /// </summary>
        public override System.Boolean GetUpdateRects(System.Int16 clientId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            System.Boolean GetUpdateRects = default(System.Boolean);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot slot = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            System.Int64 checksum = default(System.Int64);
            if (this.IsStatic == false)
            {
                // clientId is range-checked against Clients.Counter before it indexes
                // ElementList.Items, here and in BuildUpdateRect.
                if (__context.Visuelembase.CheckElemIndexAccess(__ConversionFunctions.INT_TO_DINT(clientId), __context.Visuelembase.Clients.Counter, GlobalContext))
                {
                    checksum = this.ComputeChecksum(GlobalContext) & 0xffffffff;
                    slot = this.ClientData.ElementList.Items[((System.Int32)(clientId))];
                    // slot.Index holds the checksum from the last repaint; equal values mean
                    // nothing visible changed and no rectangle is added.
                    if (checksum != slot.Index)
                    {
                        // BuildUpdateRect may also raise rectChanged by comparing against
                        // slot.Handler, which is still the old rectangle at this point.
                        rect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)this.BuildUpdateRect(clientId, GlobalContext);
                        this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
                        // Saving the new checksum stops the same change from adding rectangles
                        // again on the next call.
                        slot.Index = checksum & 0xffffffff;
                        if (slot.Handler != __context.Visuelembase.Elements.Null)
                        {
                            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle oldRect = slot.Handler;
                            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle newRect = rect;
                            System.Boolean isEqual = __context.Visuelembase.RectanglesEqual(oldRect, newRect, GlobalContext);
                            if (!(isEqual))
                            {
                                // When the element has moved, the old rectangle is added too, so
                                // both the area left and the new area are repainted.
                                this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(slot.Handler, GlobalContext);
                            }
                            // slot.Handler is replaced only when it was already non-null.
                            slot.Handler = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)rect.__getDeepCopy(GlobalContext);
                        }
                    }
                }
            }
            GetUpdateRects = true;
            return GetUpdateRects;
        }
        /// <summary>
        /// Lets the base and ReadAccessValue answer the request first, then handles item result
        /// writes and press events. The return value is ReadAccessValue's result.
        /// </summary>
        public override System.Int16 ElementInfo(PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo elementInfo, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            System.Int16 ElementInfo = default(System.Int16);
            System.Int32 localIndex = default(System.Int32);
            System.Boolean pressed = default(System.Boolean);
            System.Int32 itemIndex = default(System.Int32);
            System.Int64 itemValue = default(System.Int64);
            ArrayValue headItems = default(ArrayValue);
            ArrayValue middleItems = default(ArrayValue);
            ArrayValue tailItems = default(ArrayValue);
            ElementInfo = base.ElementInfo((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)elementInfo, GlobalContext);
            // ReadAccessValue takes ElementInfoValue through an IntWrapper and the updated value
            // is copied back from it.
            PELTELOR.ElreVia.ConvertedIECCode.IntWrapper infoValue = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper(this.ElementInfoValue);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometry = this.Bounds;
            ElementInfo = __context.Visuelembase.ReadAccessValue((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)elementInfo, this.currentState.IsVisible, this.currentState.IsEnabled, false, infoValue, geometry, GlobalContext);
            this.ElementInfoValue = infoValue.value;
            headItems = this.GetHeadItems(GlobalContext);
            middleItems = this.GetMiddleItems(GlobalContext);
            tailItems = this.GetTailItems(GlobalContext);
            // A Slot12 request writes Param2, masked to 32 bits, into the ResultParameter of the
            // item at flat index Param1, using the same head, middle, tail order as the ids in
            // OnPaint. Example: 3 head, 2 middle and 4 tail items with index 6 fail the first two
            // tests, pass the third, and give tail entry 6 minus 5 = 1.
            if (((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)elementInfo).RequestedInfo == __context.Visuelembase.ElementInfo2.Slot12)
            {
                itemIndex = __ConversionFunctions.DWORD_TO_DINT(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)elementInfo).Param1);
                itemValue = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)elementInfo).Param2 & 0xffffffff;
                if (itemIndex < __ConversionFunctions.INT_TO_DINT(headItems.Data.Flags))
                {
                    headItems.Data.Entries[itemIndex].ResultParameter.SetValue(itemValue, GlobalContext);
                }
                else if (itemIndex < __ConversionFunctions.INT_TO_DINT((System.Int16)(headItems.Data.Flags + middleItems.Data.Flags)))
                {
                    localIndex = itemIndex - __ConversionFunctions.INT_TO_DINT(headItems.Data.Flags);
                    // localIndex is checked against both ends of the middle list before use.
                    if ((localIndex >= 0) && (localIndex < __ConversionFunctions.INT_TO_DINT(middleItems.Data.Flags)))
                    {
                        middleItems.Data.Entries[localIndex].ResultParameter.SetValue(itemValue, GlobalContext);
                    }
                }
                else if (itemIndex < __ConversionFunctions.INT_TO_DINT((System.Int16)(headItems.Data.Flags + middleItems.Data.Flags + tailItems.Data.Flags)))
                {
                    localIndex = itemIndex - __ConversionFunctions.INT_TO_DINT((System.Int16)(headItems.Data.Flags + middleItems.Data.Flags));
                    if ((localIndex >= 0) && (localIndex < __ConversionFunctions.INT_TO_DINT(tailItems.Data.Flags)))
                    {
                        tailItems.Data.Entries[localIndex].ResultParameter.SetValue(itemValue, GlobalContext);
                    }
                }
            }
            else if ((((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)elementInfo).RequestedInfo == __context.Visuelembase.ElementInfo2.Slot5) || (((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)elementInfo).RequestedInfo == __context.Visuelembase.ElementInfo2.Slot13))
            {
                // Param1 equal to 1 or 3 counts as pressed; any other value raises clearPending
                // instead.
                pressed = (((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)elementInfo).Param1 == 1) || (((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)elementInfo).Param1 == 3);
                if (pressed == true)
                {
                    // A press registers this element's handle with the active layer context
                    // together with ClientData.
                    __context.Visuelembase.Layers.ActiveContext.RegisterElement(this.elementHandle, this.ClientData, GlobalContext);
                }
                else
                {
                    this.clearPending = true;
                }
            }
            return ElementInfo;
        }
    }
}
