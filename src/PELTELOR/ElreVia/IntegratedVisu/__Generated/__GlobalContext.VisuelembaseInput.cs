/*
 * Routes a client's visualisation events through key handling, the event router, dialogs and
 * element dispatch, and keeps element layout and client state in step; small geometry, string and
 * array helpers sit alongside. ProcessInput is the entry pipeline: it may run the event through a
 * command processor, calls HandleKeyInput, forwards keys to a pending dialog, wraps pointer and
 * fallback dispatch between ApplyVisualisationSize and UpdateElementPosition, and falls back to
 * DispatchInput. Each method reaches shared state through the __GlobalContext cast from its
 * GlobalContext argument, while per-client state lives on ClientData2 (InputData, GlobalData,
 * PaintBuffer, Flags). Several methods deep-copy rectangles and points on entry so their changes
 * stay local; OffsetRect instead edits the rectangle it is given.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated
{
	using System;
	using System.Text;
	
	using PELTELOR.ElreVia.VisuGenerated;
	using PELTELOR.ElreVia.ConvertedIECCode;
	
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
	using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
	using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
	
	partial class __GlobalContext {
		public partial class __Visuelembase {
			/// <summary>
			/// Handles only key-up and key-down events and returns true when one of its branches
			/// acted on the key. After the router, the current element receives the client data. A
			/// pending dialog, or an active list whose element id is neither CodeGammaTwo nor
			/// CodeGammaThree, then ends processing with false. Remaining keys are matched on
			/// visuEvent.Time, with Duration choosing between the plain table and the InputOption1
			/// case.
			/// </summary>
			public bool HandleKeyInput(visuelembase.ClientData2 client, cmpvisuhandler.VisuEvent visuEvent, IGlobalContext GlobalContext)
			{
				var ctx = (__GlobalContext)GlobalContext;
				bool result = false;
				bool handled = false;
				// Any other kind, such as mouse or cyclic, returns false at once. Otherwise the
				// router's TryHandleRange gets first refusal, told true for key-down and false for
				// key-up; a true result from it stops all further key handling here.
				if (visuEvent.Kind != ctx.Cmpvisuhandler.HandlerConstants.EventKeyUp && visuEvent.Kind != ctx.Cmpvisuhandler.HandlerConstants.EventKeyDown) {
					return result;
				} else if (ctx.Visuelembase.Layers.EventRouter.TryHandleRange(visuEvent.Kind == ctx.Cmpvisuhandler.HandlerConstants.EventKeyDown, visuEvent.Time, visuEvent.Duration, client, GlobalContext)) {
					result = true;
					return result;
				}
				if (!(ctx.Visuelembase.Layers.CurrentElement == ctx.Visuelembase.Elements.Null)) {
					ctx.Visuelembase.Layers.CurrentElement.ApplyClientData(visuEvent, client, GlobalContext);
				}
				// While a dialog element is set and pending, keys are left for ProcessInput to
				// forward to that dialog.
				if ((object)client.InputData.DialogState.Element != ctx.Visuelembase.Elements.Null && client.InputData.DialogState.Pending) {
					return result;
				}
				// GetElementId is called once per comparison. For any other id the list only gets
				// GetElementOffset and the key counts as unhandled.
				if (ctx.Visuelembase.Clients.ActiveList.GetElementId(GlobalContext) != ctx.Visuelembase.InputActions.CodeGammaTwo && ctx.Visuelembase.Clients.ActiveList.GetElementId(GlobalContext) != ctx.Visuelembase.InputActions.CodeGammaThree) {
					ctx.Visuelembase.Clients.ActiveList.GetElementOffset(client, GlobalContext);
					return result;
				}
				if (visuEvent.Kind == ctx.Cmpvisuhandler.HandlerConstants.EventKeyDown) {
					// A Duration of 0 selects the plain table below; any nonzero Duration only
					// reaches the InputOption1 check.
					if (visuEvent.Duration == (long)0) {
						// Set up front and cleared in the final else, so every listed Time value
						// counts as handled whatever the called method does.
						handled = true;
						if (visuEvent.Time == (long)9) {
							// Each Time value maps to one action code passed with CodeAltOne, e.g.
							// Time 37 gives CodeFive and Time 38 gives CodeSix; the codes are only
							// forwarded from here.
							ctx.Visuelembase.Clients.ActiveList.GetElementPosition(client, ctx.Visuelembase.InputActions.CodeOne, ctx.Visuelembase.InputActions.CodeAltOne, GlobalContext);
						} else if (visuEvent.Time == (long)37) {
							ctx.Visuelembase.Clients.ActiveList.GetElementPosition(client, ctx.Visuelembase.InputActions.CodeFive, ctx.Visuelembase.InputActions.CodeAltOne, GlobalContext);
						} else if (visuEvent.Time == (long)38) {
							ctx.Visuelembase.Clients.ActiveList.GetElementPosition(client, ctx.Visuelembase.InputActions.CodeSix, ctx.Visuelembase.InputActions.CodeAltOne, GlobalContext);
						} else if (visuEvent.Time == (long)39) {
							ctx.Visuelembase.Clients.ActiveList.GetElementPosition(client, ctx.Visuelembase.InputActions.CodeSeven, ctx.Visuelembase.InputActions.CodeAltOne, GlobalContext);
						} else if (visuEvent.Time == (long)40) {
							ctx.Visuelembase.Clients.ActiveList.GetElementPosition(client, ctx.Visuelembase.InputActions.CodeEight, ctx.Visuelembase.InputActions.CodeAltOne, GlobalContext);
						} else if (visuEvent.Time == (long)36) {
							ctx.Visuelembase.Clients.ActiveList.GetElementPosition(client, ctx.Visuelembase.InputActions.CodeThree, ctx.Visuelembase.InputActions.CodeAltOne, GlobalContext);
						} else if (visuEvent.Time == (long)35) {
							ctx.Visuelembase.Clients.ActiveList.GetElementPosition(client, ctx.Visuelembase.InputActions.CodeFour, ctx.Visuelembase.InputActions.CodeAltOne, GlobalContext);
						} else if (visuEvent.Time == (long)13) {
							// Time 13 passes the whole event to the list instead of an action
							// code, then publishes the editbox state only if the input-changed
							// flag got set.
							ctx.Visuelembase.Clients.ActiveList.HandleElementInput(client, visuEvent, GlobalContext);
							if (client.InputData.EditboxInput.IsInputChangedFlag(GlobalContext)) {
								ctx.Visuelembase.PublishEditboxState(client, visuEvent, GlobalContext);
							}
						} else {
							handled = false;
						}
					} else {
						// With Duration equal to InputOption1 only Time 9 is acted on, giving
						// CodeTwo where Duration 0 gives CodeOne; other combinations stay
						// unhandled.
						if (visuEvent.Duration == ctx.Visuelembase.Elements.InputOption1) {
							if (visuEvent.Time == (long)9) {
								ctx.Visuelembase.Clients.ActiveList.GetElementPosition(client, ctx.Visuelembase.InputActions.CodeTwo, ctx.Visuelembase.InputActions.CodeAltOne, GlobalContext);
								handled = true;
							}
						}
					}
				} else {
					// On key-up only Time 13 with Duration 0 is handled, through the same list
					// call and editbox publish as on key-down.
					if (visuEvent.Time == (long)13 && visuEvent.Duration == (long)0) {
						ctx.Visuelembase.Clients.ActiveList.HandleElementInput(client, visuEvent, GlobalContext);
						if (client.InputData.EditboxInput.IsInputChangedFlag(GlobalContext)) {
							ctx.Visuelembase.PublishEditboxState(client, visuEvent, GlobalContext);
						}
						handled = true;
					}
				}
				result = handled;
				return result;
			}
			
			/// <summary>
			/// Brings the client's drawing context in line with the visualisation size and, when
			/// the scheduler transform reports a size change, with a recomputed layout. rect is
			/// deep-copied first, so neither FitSizeToAspect nor the layout write-back touches the
			/// caller's rectangle. Returns false on every path.
			/// </summary>
			public bool UpdateElementPosition(VisuGenerated.IVisualisationIEC visu, visuelembase.ClientData2 client, bool applySize, cmpvisuhandler.VisuRectangle rect, IGlobalContext GlobalContext)
			{
				var ctx = (__GlobalContext)GlobalContext;
				rect = (cmpvisuhandler.VisuRectangle)rect.__getDeepCopy(GlobalContext);
				bool result = false;
				var layout = new visuelembase.ElementLayout(GlobalContext);
				// Reads as enabled and applySize; if either is false the first UpdateElement is
				// skipped, but the size-change check below still runs.
				if (!(!client.Enabled || !applySize)) {
					if (client.Pending) {
						var fitted = new BoolWrapper(false);
						// The fitted flag is not read afterwards; only the fitted rect feeds the
						// UpdateElement call below.
						ctx.Visuelembase.FitSizeToAspect(client, (cmpvisuhandler.VisuPoint)visu.GetSize(GlobalContext), rect, fitted, GlobalContext);
					}
					client.GlobalData.DrawingContext.UpdateElement((cmpvisuhandler.VisuPoint)visu.GetSize(GlobalContext), rect, client.Pending, false, false, (short)0, null, GlobalContext);
				}
				// Without a size change in the scheduler transform the layout is left alone and
				// the method ends here.
				if (!ctx.Visuelembase.HasSizeChange(client.GlobalData.Scheduler.Transform, GlobalContext)) {
					return result;
				}
				layout.Source = client.GlobalData.Scheduler.Transform;
				layout.Anchor = rect;
				layout.UpdateLayout(GlobalContext);
				// The transform and anchor are copied back out of the layout, so later reads get
				// their own copies of the updated values.
				client.GlobalData.Scheduler.Transform = (visuelembase.ViewTransform)layout.Source.__getDeepCopy(GlobalContext);
				rect = (cmpvisuhandler.VisuRectangle)layout.Anchor.__getDeepCopy(GlobalContext);
				// This call uses the layout's size and bounds and always passes true as the third
				// argument, where the first call passed client.Pending.
				client.GlobalData.DrawingContext.UpdateElement(layout.size, layout.Bounds, true, false, false, (short)0, null, GlobalContext);
				return result;
			}
			
			/// <summary>
			/// Dispatches one event to an element and returns the handled flag. The client's
			/// PaintBuffer is exposed as AttachedObject only while the event runs, and the event
			/// rectangle is queued for redraw at the end.
			/// </summary>
			public bool DispatchInput(VisuGenerated.IVisualElementIEC element, visuelembase.ClientData2 client, cmpvisuhandler.VisuEvent visuEvent, IGlobalContext GlobalContext)
			{
				var ctx = (__GlobalContext)GlobalContext;
				bool result = false;
				visuelembase.VisuElementProxy proxy = null;
				bool handled = false;
				var zoom = new visuelembase.ZoomTransform(GlobalContext);
				visuelembase.IVisuDialogManager dialogManager = null;
				proxy = client.PaintBuffer;
				client.AttachedObject = proxy;
				// The three result kinds go to their own handlers and leave handled false, so
				// ProcessInput still sees them as unhandled.
				if (visuEvent.Kind == ctx.Cmpvisuhandler.HandlerConstants.EditboxResult) {
					ctx.Visuelembase.HandleEditboxResult(client, visuEvent, GlobalContext);
				} else if (visuEvent.Kind == ctx.Cmpvisuhandler.HandlerConstants.FileDialogResult) {
					ctx.Visuelembase.HandleFileDialogResult(client, visuEvent, GlobalContext);
				} else if (visuEvent.Kind == ctx.Cmpvisuhandler.HandlerConstants.InputValue) {
					ctx.Visuelembase.HandleInputValueEvent(client, visuEvent, GlobalContext);
				} else {
					cmpvisuhandler.VisuEvent pointerEvent;
					if (ctx.Visuelembase.IsPointerEvent(visuEvent, GlobalContext)) {
						pointerEvent = (cmpvisuhandler.VisuEvent)visuEvent;
						// Pointer events refresh the tracker before HandleVisualInput, so visual
						// input handling works with the current pointer data.
						client.InputData.Tracker.RefreshHandle(pointerEvent, GlobalContext);
					}
					visuelembase.ClientData2 inputClient = client;
					cmpvisuhandler.VisuEvent inputEvent = (cmpvisuhandler.VisuEvent)visuEvent;
					// HandleVisualInput reports handled through the wrapper and returns separately
					// whether it processed the event; handled is read back from the wrapper.
					var handledWrapper = new BoolWrapper(handled);
					var processed = ctx.Visuelembase.HandleVisualInput(inputClient, inputEvent, handledWrapper, GlobalContext);
					handled = handledWrapper.value;
					// Only unprocessed events reach the dialog manager, whose result replaces
					// handled; pointer events it declines are then routed to the tracker's input
					// point.
					if (!processed) {
						dialogManager = ctx.Visuelembase.Clients.ActiveStore.GetDialogManager(GlobalContext);
						handled = dialogManager.HandleInput((cmpvisuhandler.VisuEvent)visuEvent, GlobalContext);
						if (!handled && ctx.Visuelembase.IsPointerEvent(visuEvent, GlobalContext)) {
							cmpvisuhandler.VisuEvent selectionEvent = (cmpvisuhandler.VisuEvent)visuEvent;
							bool selectionHandled = client.InputData.Tracker.RouteInputPoint(selectionEvent, GlobalContext);
							handled = selectionHandled;
						}
					}
					// The client data goes back to the element whatever the outcome, followed by
					// the editbox publish when the input-changed flag is set.
					element.SetClientData((IVisuStructClientData)client, GlobalContext);
					if (client.InputData.EditboxInput.IsInputChangedFlag(GlobalContext)) {
						ctx.Visuelembase.PublishEditboxState(client, visuEvent, GlobalContext);
					}
				}
				// Runs for every kind, including the three result events, so the event rectangle
				// is always added to the current update rectangles.
				client.GlobalData.CurrentUpdateRects.AddRectangle(visuEvent.Rectangle, GlobalContext);
				client.AttachedObject = null;
				result = handled;
				return result;
			}
			
			/// <summary>
			/// Runs one event for a client through the input stages in a fixed order. It returns
			/// true only when edit-box input is pending and the event is an input event; every
			/// other path returns false whether or not a stage handled the event. eventParam is
			/// passed on only to DispatchVisualEvent.
			/// </summary>
			public bool ProcessInput(VisuGenerated.IVisualisationIEC visu, visuelembase.ClientData2 client, cmpvisuhandler.VisuEvent visuEvent, visuelembase.IVisuDialogManager dialogManager, long eventParam, IGlobalContext GlobalContext)
			{
				var ctx = (__GlobalContext)GlobalContext;
				bool result = false;
				bool handled = false;
				bool forward = false;
				var rect = new cmpvisuhandler.VisuRectangle(GlobalContext);
				var processor = new visuelembase.VisuCommandProcessor(GlobalContext);
				cmpvisuhandler.VisuEvent inputEvent = (cmpvisuhandler.VisuEvent)visuEvent;
				bool isInput = ctx.Visuelembase.IsInputEvent(inputEvent, GlobalContext);
				// Reads as input-changed flag set and an input event: while an edit is pending,
				// input events stop here with true. Otherwise a true HitTestRedraw result ends
				// processing with false before any stage below runs.
				if (!(!client.InputData.EditboxInput.IsInputChangedFlag(GlobalContext) || !isInput)) {
					result = true;
					return result;
				} else if (ctx.Visuelembase.Clients.ActiveHandler.HitTestRedraw((cmpvisuhandler.VisuEvent)visuEvent, client, GlobalContext)) {
					return result;
				} else {
					cmpvisuhandler.VisuEvent flagEvent = (cmpvisuhandler.VisuEvent)visuEvent;
					// Only events carrying all the required flags pass through the command
					// processor, the router's Evaluate and the scheduler.
					bool hasFlags = ctx.Visuelembase.HasAllFlags(flagEvent, GlobalContext);
					if (hasFlags) {
						processor.Mode = client.GlobalData.Priority;
						processor.Command = (cmpvisuhandler.VisuEvent)visuEvent;
						processor.Execute(GlobalContext);
						// The processor may change the event, so the rest of the method continues
						// with its deep copy of Command, not the original.
						visuEvent = (cmpvisuhandler.VisuEvent)processor.Command.__getDeepCopy(GlobalContext);
						if (processor.IsBusy) {
							client.PaintBuffer.WriteEmpty(GlobalContext);
						}
						cmpvisuhandler.VisuEvent routedEvent = (cmpvisuhandler.VisuEvent)visuEvent;
						visuelembase.ClientData2 routedClient = client;
						// A router that consumes the event ends processing with false before
						// HandleKeyInput runs.
						bool consumed = ctx.Visuelembase.Layers.EventRouter.Evaluate(routedEvent, routedClient, GlobalContext);
						if (consumed) {
							return result;
						}
						cmpvisuhandler.VisuEvent maskEvent = (cmpvisuhandler.VisuEvent)visuEvent;
						// The scheduler receives the processor only when the client's InputMask
						// matches the event.
						bool matches = ctx.Visuelembase.MatchesInputFlags(client.GlobalData.InputMask, maskEvent, GlobalContext);
						if (matches) {
							visuelembase.VisuCommandProcessor command = (visuelembase.VisuCommandProcessor)processor;
							client.GlobalData.Scheduler.ApplyChange(command, GlobalContext);
						}
					}
					// Key handling runs for every event that gets this far; non-key kinds return
					// false from it straight away.
					handled = ctx.Visuelembase.HandleKeyInput(client, visuEvent, GlobalContext);
					if ((object)client.InputData.DialogState.Element != ctx.Visuelembase.Elements.Null && client.InputData.DialogState.Pending) {
						forward = false;
						// Key-up, key-down and character input are forwarded to a pending dialog
						// element; when it handles them nothing further runs.
						if (visuEvent.Kind == ctx.Cmpvisuhandler.HandlerConstants.EventKeyUp || visuEvent.Kind == ctx.Cmpvisuhandler.HandlerConstants.EventKeyDown) {
							forward = true;
						} else {
							if (visuEvent.Kind == ctx.Cmpvisuhandler.HandlerConstants.CharInput) {
								forward = true;
							}
						}
						if (forward) {
							if (client.InputData.DialogState.Element.HandleInput((IVisuStructEvent)visuEvent, GlobalContext)) {
								return result;
							}
						}
					}
					// A copy of PrimaryRect is taken so the size and position calls below all
					// start from the same rectangle.
					rect = (cmpvisuhandler.VisuRectangle)client.PrimaryRect.__getDeepCopy(GlobalContext);
					if (!handled && ctx.Visuelembase.IsPointerEvent(visuEvent, GlobalContext)) {
						// Pointer dispatch is wrapped by ApplyVisualisationSize before and
						// UpdateElementPosition after, the same wrapping as the fallback dispatch
						// below.
						ctx.Visuelembase.ApplyVisualisationSize(visu, client, true, (cmpvisuhandler.VisuRectangle)rect, GlobalContext);
						handled = ctx.Visuelembase.Layers.EventRouter.DispatchCommand((cmpvisuhandler.VisuEvent)visuEvent, client, GlobalContext);
						ctx.Visuelembase.UpdateElementPosition(visu, client, true, (cmpvisuhandler.VisuRectangle)rect, GlobalContext);
					}
					// Cyclic events start unconsumed and all others start consumed; a stage below
					// may change the flag before the redraw check.
					client.InputData.EventConsumed = !(visuEvent.Kind == ctx.Cmpvisuhandler.HandlerConstants.Cyclic);
					// RouteDialogInput is called only when handled is false; DispatchInput runs
					// when it also declines, with visu passed as the element.
					if (!handled && !dialogManager.RouteDialogInput(visuEvent, GlobalContext)) {
						handled = ctx.Visuelembase.DispatchInput(visu, client, visuEvent, GlobalContext);
					}
					if (!handled) {
						ctx.Visuelembase.ApplyVisualisationSize(visu, client, true, (cmpvisuhandler.VisuRectangle)rect, GlobalContext);
						ctx.Visuelembase.DispatchVisualEvent(visu, client, visuEvent, eventParam, GlobalContext);
						ctx.Visuelembase.UpdateElementPosition(visu, client, true, (cmpvisuhandler.VisuRectangle)rect, GlobalContext);
					}
					// Once the elements under the event have marked their slots, a slot left
					// unmarked gets its leave.
					client.InputData.Tracker.DispatchMarked(GlobalContext);
					// A cyclic event still unconsumed after all stages sets RedrawRequest to 1.
					if (visuEvent.Kind == ctx.Cmpvisuhandler.HandlerConstants.Cyclic && !client.InputData.EventConsumed) {
						client.InputData.RedrawRequest = (short)1;
					}
					return result;
				}
			}
			
			/// <summary>
			/// On mouse-down or mouse-up the tracker's last element is measured when it is a
			/// builder reporting IsBuildReady; otherwise, including when there is no last element,
			/// the active list gets GetElementOffset. Other kinds do nothing, and false is
			/// returned.
			/// </summary>
			public bool HandleSelectKey(visuelembase.ClientData2 client, cmpvisuhandler.VisuEvent visuEvent, IGlobalContext GlobalContext)
			{
				var ctx = (__GlobalContext)GlobalContext;
				bool result = false;
				visuelembase.IVisuObjectBuilder builder = null;
				bool activated = false;
				if (visuEvent.Kind == ctx.Cmpvisuhandler.HandlerConstants.EventMouseDown || visuEvent.Kind == ctx.Cmpvisuhandler.HandlerConstants.EventMouseUp) {
					activated = false;
					if (!(client.InputData.Tracker.LastElement == ctx.Visuelembase.Elements.Null)) {
						if ((builder = client.InputData.Tracker.LastElement as visuelembase.IVisuObjectBuilder) != null) {
							if (builder.IsBuildReady(GlobalContext)) {
								activated = true;
								ctx.Visuelembase.Clients.ActiveList.MeasureElement(client, client.InputData.Tracker.LastElement, GlobalContext);
							}
						}
					}
					if (!activated) {
						ctx.Visuelembase.Clients.ActiveList.GetElementOffset(client, GlobalContext);
					}
				}
				return result;
			}
			
			/// <summary>
			/// Passes client.PrimaryRect to UpdateElementPosition, which deep-copies it, so
			/// PrimaryRect itself is not changed.
			/// </summary>
			public bool RefreshElement(VisuGenerated.IVisualisationIEC visu, visuelembase.ClientData2 client, bool applySize, IGlobalContext GlobalContext)
			{
				var ctx = (__GlobalContext)GlobalContext;
				bool result = false;
				var layout = new visuelembase.ElementLayout(GlobalContext);
				result = ctx.Visuelembase.UpdateElementPosition(visu, client, applySize, (cmpvisuhandler.VisuRectangle)client.PrimaryRect, GlobalContext);
				return result;
			}
			
			/// <summary>
			/// Same as RefreshElement with applySize true; the refresh result is discarded and
			/// false is returned.
			/// </summary>
			public bool RefreshElementDefault(VisuGenerated.IVisualisationIEC visu, visuelembase.ClientData2 client, IGlobalContext GlobalContext)
			{
				var ctx = (__GlobalContext)GlobalContext;
				bool result = false;
				ctx.Visuelembase.RefreshElement(visu, client, true, GlobalContext);
				return result;
			}
			
			/// <summary>
			/// Packs X into the high 16 bits and Y into the low 16 bits of a 32-bit value held in a
			/// long. For X=1 and Y=2, 1 shifted left 16 gives 65536 and OR 2 gives 65538. The mask
			/// after each step keeps the value within 32 bits, so bits of X above its lower 16 are
			/// dropped by the shift.
			/// </summary>
			public long DWordFromInts(cmpvisuhandler.VisuPoint point, IGlobalContext GlobalContext)
			{
				point = (cmpvisuhandler.VisuPoint)point.__getDeepCopy(GlobalContext);
				long value = 0;
				long temp = 0;
				value = ((__Predefined.__ConversionFunctions.INT_TO_DWORD(point.X) & 4294967295L));
				value = (((long)(value << (int)(16)) & 4294967295L));
				value = (((value | __Predefined.__ConversionFunctions.INT_TO_WORD(point.Y)) & 4294967295L));
				return value;
			}
			
			/// <summary>
			/// Sends element info to the visualisation: optionally a recursive Slot6 request with
			/// Param1 0, then Slot5 with Param1 1 when active and 2 when inactive, then optionally
			/// Slot6 with Param1 2. The same info object is reused, so with withFrame the Slot5
			/// request also goes out with Recursive true. Returns false.
			/// </summary>
			public bool SendElementInfo(VisuGenerated.IVisualisationIEC visu, bool isActive, bool withFrame, IGlobalContext GlobalContext)
			{
				var ctx = (__GlobalContext)GlobalContext;
				bool result = false;
				var info = new visuelembase.StructElementInfo(GlobalContext);
				if (withFrame) {
					info.Recursive = true;
					info.RequestedInfo = ctx.Visuelembase.ElementInfo2.Slot6;
					info.Param1 = (long)0;
					((VisuGenerated.IVisualElementIEC)visu).ElementInfo((IVisu_StructElementInfo)info, GlobalContext);
				}
				info.RequestedInfo = ctx.Visuelembase.ElementInfo2.Slot5;
				info.Param1 = ((isActive ? (long)1 : (long)2) & 4294967295L);
				((VisuGenerated.IVisualElementIEC)visu).ElementInfo((IVisu_StructElementInfo)info, GlobalContext);
				if (withFrame) {
					info.Recursive = true;
					info.RequestedInfo = ctx.Visuelembase.ElementInfo2.Slot6;
					info.Param1 = (long)2;
					((VisuGenerated.IVisualElementIEC)visu).ElementInfo((IVisu_StructElementInfo)info, GlobalContext);
				}
				return result;
			}
			
			/// <summary>
			/// Hands the client off from its current visualisation: the old one gets the client
			/// data back, the client's flags get byte flag 2, tracker and router are cleared, a
			/// pending edit selection is dropped, a redraw is requested and the old visualisation
			/// is told it is inactive. A non-null visu is then told it is active, and the active
			/// list always gets GetElementOffset. client.GlobalData.Visualisation is not reassigned
			/// here.
			/// </summary>
			public bool DetachElement(visuelembase.ClientData2 client, VisuGenerated.IVisualisationIEC visu, IGlobalContext GlobalContext)
			{
				var ctx = (__GlobalContext)GlobalContext;
				bool result = false;
				if (!(client.GlobalData.Visualisation == ctx.Visuelembase.Elements.Null)) {
					((VisuGenerated.IVisualElementIEC)client.GlobalData.Visualisation).SetClientData((IVisuStructClientData)client, GlobalContext);
					var flags = new ShortWrapper();
					// The flag is set through a ShortWrapper, so the value has to be copied back
					// into client.Flags afterwards.
					flags.value = client.Flags;
					ctx.Visuelembase.Visu_FctSetByteFlag(flags, 2, GlobalContext);
					client.Flags = flags.value;
					client.InputData.Tracker.Reset(GlobalContext);
					client.InputData.Router.ClearAll(GlobalContext);
					if (client.InputData.EditboxInput.IsInputChangedFlag(GlobalContext)) {
						// The selection write and ResetInput run only while an edit is pending, so
						// the detached client keeps no half-finished input.
						client.PaintBuffer.WriteSelection((short)ctx.Visuelembase.Elements.ModeNone, GlobalContext);
						client.InputData.EditboxInput.ResetInput(GlobalContext);
					}
					client.InputData.RedrawRequest = (short)1;
					ctx.Visuelembase.SendElementInfo(client.GlobalData.Visualisation, false, true, GlobalContext);
				}
				if (!(visu == ctx.Visuelembase.Elements.Null)) {
					ctx.Visuelembase.SendElementInfo(visu, true, true, GlobalContext);
				}
				ctx.Visuelembase.Clients.ActiveList.GetElementOffset(client, GlobalContext);
				return result;
			}
			
			/// <summary>
			/// Makes Clients.ValueText and the client's language agree, pushes the language to
			/// dynamic text, and on a change spreads it to every client. changed is set when the
			/// context language differs from ValueText, which copies ValueText into the client, or
			/// when the client's language then differs from ValueText, which copies the client's
			/// language into ValueText.
			/// </summary>
			public bool ChangeLanguage(visuelembase.ClientData2 client, IGlobalContext GlobalContext)
			{
				var ctx = (__GlobalContext)GlobalContext;
				bool result = false;
				bool changed = false;
				short iteration = (short)0;
				visuelembase.ClientData2 other = null;
				if (!((__GlobalContext)GlobalContext).Visuelembase.CurrentLanguage.Equals(ctx.Visuelembase.Clients.ValueText)) {
					client.GlobalData.CurrentLanguage = ctx.Visuelembase.Clients.ValueText.GetString();
					changed = true;
				}
				// The language is passed as an IEC string of capacity 20.
				ctx.Cmpdynamictext.DynamicTextChangeLanguage(new __IecString(20, client.GlobalData.CurrentLanguage), GlobalContext);
				if (!client.GlobalData.CurrentLanguage.Equals(ctx.Visuelembase.Clients.ValueText)) {
					ctx.Visuelembase.Clients.ValueText.__MOVE(client.GlobalData.CurrentLanguage);
					changed = true;
				}
				((__GlobalContext)GlobalContext).Visuelembase.CurrentLanguage.__MOVE(ctx.Visuelembase.Clients.ValueText);
				// The context's language has just been set from ValueText on every call; only a
				// change in either comparison above reaches the client loop.
				if (changed) {
					// The manager's iteration position is saved before BeginIteration and restored
					// after the loop, so walking all clients does not lose a position already in
					// use.
					iteration = ((IClientManager)ctx.Visuelembase.Clients.ClientManager).SaveIteration(GlobalContext);
					((IClientManager)ctx.Visuelembase.Clients.ClientManager).BeginIteration(GlobalContext);
					other = (visuelembase.ClientData2)((IClientManager)ctx.Visuelembase.Clients.ClientManager).GetNextClient(GlobalContext);
					while (!(other == ctx.Visuelembase.Elements.Null)) {
						other.GlobalData.CurrentLanguage = ctx.Visuelembase.Clients.ValueText.GetString();
						var flags = new ShortWrapper();
						flags.value = other.Flags;
						// Each client, including the one passed in, gets the new language and byte
						// flag 2 on its Flags.
						ctx.Visuelembase.Visu_FctSetByteFlag(flags, 2, GlobalContext);
						other.Flags = flags.value;
						other = (visuelembase.ClientData2)((IClientManager)ctx.Visuelembase.Clients.ClientManager).GetNextClient(GlobalContext);
					}
					((IClientManager)ctx.Visuelembase.Clients.ClientManager).RestoreIteration((short)iteration, GlobalContext);
				}
				return result;
			}
			
			/// <summary>
			/// Moves each edge inward by its argument: top and left are added to the top-left
			/// corner, bottom and right subtracted from the bottom-right. For (10,10)-(100,50) with
			/// top 2, left 3, bottom 4, right 5 the result is (13,12)-(95,46). The rectangle is
			/// edited in place and a null rect returns false; results are cast to short, so values
			/// outside its range wrap.
			/// </summary>
			public bool OffsetRect(cmpvisuhandler.VisuRectangle rect, short top, short left, short bottom, short right, IGlobalContext GlobalContext)
			{
				var ctx = (__GlobalContext)GlobalContext;
				bool result = false;
				if (rect == ctx.Visuelembase.Elements.Null) {
					result = false;
					return result;
				}
				rect.TopLeft.X = (short)(rect.TopLeft.X + left);
				rect.TopLeft.Y = (short)(rect.TopLeft.Y + top);
				rect.BottomRight.X = (short)(rect.BottomRight.X - right);
				rect.BottomRight.Y = (short)(rect.BottomRight.Y - bottom);
				result = true;
				return result;
			}
			
			/// <summary>
			/// Returns false without touching output when the element or its client data is null.
			/// Otherwise output receives the element as an IVisuObjectBuilder, or null when it is
			/// not one, and the result tells which.
			/// </summary>
			public bool TryGetElement(VisuGenerated.IVisualElementIEC element, __GenericWrapper output, IGlobalContext GlobalContext)
			{
				var ctx = (__GlobalContext)GlobalContext;
				bool result = false;
				if (element == ctx.Visuelembase.Elements.Null) {
					return result;
				}
				if (element.GetClientData(GlobalContext) == ctx.Visuelembase.Elements.Null) {
					return result;
				}
				__GenericWrapper wrapper = (__GenericWrapper)output;
				visuelembase.IVisuObjectBuilder builder = element as visuelembase.IVisuObjectBuilder;
				object found = builder;
				wrapper.value = builder;
				result = !(found == null);
				return result;
			}
			
			/// <summary>
			/// Uses ValuesA[0] of the client's dialog state as an index into the visualisation's
			/// element array. When it lies in 0..count-1 and that element is a builder, the visual
			/// object is built from the state and the active list's layer, size and index. Returns
			/// 0 on every path.
			/// </summary>
			public long GetElementInfo(VisuGenerated.IVisualisationIEC visu, visuelembase.ClientData2 client, IGlobalContext GlobalContext)
			{
				var ctx = (__GlobalContext)GlobalContext;
				long result = 0;
				short count = (short)0;
				VisuGenerated.IVisualElementIEC[] elements = null;
				visuelembase.IVisuObjectBuilder builder = null;
				visuelembase.VisuElementState state = null;
				var countWrapper = new ShortWrapper((short)(short)0);
				VisuGenerated.IVisualElementIEC[] array = visu.GetElementArray(countWrapper, GlobalContext);
				count = (short)countWrapper.value;
				elements = (VisuGenerated.IVisualElementIEC[])array;
				state = client.InputData.DialogState;
				if (state.ValuesA[(int)0] >= 0 && state.ValuesA[(int)0] < count) {
					var wrapper = new __GenericWrapper();
					var found = ctx.Visuelembase.TryGetElement(elements[(int)state.ValuesA[(int)0]], wrapper, GlobalContext);
					builder = (visuelembase.IVisuObjectBuilder)wrapper.value;
					if (found) {
						builder.BuildVisuObject((visuelembase.VisuElementState)state, ctx.Visuelembase.Clients.ActiveList.GetElementLayer(GlobalContext), ctx.Visuelembase.Clients.ActiveList.GetElementSize(GlobalContext), ctx.Visuelembase.Clients.ActiveList.GetElementIndex(GlobalContext), (short)0, (long)0, GlobalContext);
					}
				}
				return result;
			}
			
			/// <summary>
			/// Builds a fresh ElementPaintHandler for each call, so no paint state carries between
			/// calls, and returns its PaintElement result.
			/// </summary>
			public bool RunPointerHandler(VisuGenerated.IVisualisationIEC visu, visuelembase.ClientData2 client, cmpvisuhandler.VisuEvent visuEvent, bool enable, bool force, IGlobalContext GlobalContext)
			{
				bool result = false;
				var handler = new visuelembase.ElementPaintHandler(GlobalContext);
				handler.Initialize(visu, client, (cmpvisuhandler.VisuEvent)visuEvent, enable, force, GlobalContext);
				result = handler.PaintElement(GlobalContext);
				return result;
			}
			
			public bool NeedsRedraw(visuelembase.ClientData2 client, IGlobalContext GlobalContext)
			{
				bool result = false;
				return result;
			}
			
			/// <summary>
			/// Delegates to CompareCharArrays on the two strings' raw character arrays and returns
			/// its result unchanged.
			/// </summary>
			public short CompareStrings(__IecString first, __IecString second, IGlobalContext GlobalContext)
			{
				var ctx = (__GlobalContext)GlobalContext;
				short result = (short)0;
				result = ctx.Stringutils.CompareCharArrays(first.value, second.value, GlobalContext);
				return result;
			}
			
			/// <summary>
			/// Inclusive on all four edges: for (0,0)-(10,10), the point (10,10) is inside and
			/// (11,5) is not.
			/// </summary>
			public bool IsPointInside(cmpvisuhandler.VisuPoint point, cmpvisuhandler.VisuRectangle rect, IGlobalContext GlobalContext)
			{
				point = (cmpvisuhandler.VisuPoint)point.__getDeepCopy(GlobalContext);
				bool result = false;
				result = point.X >= rect.TopLeft.X && point.X <= rect.BottomRight.X && point.Y >= rect.TopLeft.Y && !(point.Y > rect.BottomRight.Y);
				return result;
			}
			
			/// <summary>
			/// Linear search returning the first index whose value matches, scanning indexes 0 to
			/// count-1. It returns 0 for a match at index 0 and also when there is no match, values
			/// is null or count is 0 or less.
			/// </summary>
			public short FindIndex(short value, short[] values, short count, IGlobalContext GlobalContext)
			{
				var ctx = (__GlobalContext)GlobalContext;
				short result = (short)0;
				short index = (short)0;
				if (!(values == ctx.Visuelembase.Elements.Null) && count > (short)0) {
					index = (short)0;
					for (; !(index > count - (short)1); index++) {
						if (values[(int)index] == value) {
							result = (short)index;
							return result;
						}
					}
				}
				return result;
			}
			
			/// <summary>
			/// Sets ValuesA and ValuesB to NoCode for every index from start up to and including
			/// DefaultCode; a start above DefaultCode changes nothing. Returns false.
			/// </summary>
			public bool ResetRange(visuelembase.VisuElementState state, short start, IGlobalContext GlobalContext)
			{
				var ctx = (__GlobalContext)GlobalContext;
				bool result = false;
				short index = (short)0;
				index = start;
				for (; !(index > ctx.Visuelembase.InputActions.DefaultCode); index++) {
					state.ValuesA[(int)index] = ctx.Visuelembase.InputActions.NoCode;
					state.ValuesB[(int)index] = ctx.Visuelembase.InputActions.NoCode;
				}
				return result;
			}
			
			/// <summary>
			/// Midpoint of the corners by integer division, which truncates toward zero:
			/// (0,0)-(5,3) gives (2,1). The sums are computed as int before the cast, so two large
			/// shorts do not overflow before halving.
			/// </summary>
			public cmpvisuhandler.VisuPoint GetCenter(cmpvisuhandler.VisuRectangle rect, IGlobalContext GlobalContext)
			{
				rect = (cmpvisuhandler.VisuRectangle)rect.__getDeepCopy(GlobalContext);
				var result = new cmpvisuhandler.VisuPoint(GlobalContext);
				result.X = (short)((rect.TopLeft.X + rect.BottomRight.X) / (int)2);
				result.Y = (short)((rect.TopLeft.Y + rect.BottomRight.Y) / (int)2);
				return result;
			}
		}
	}
}
