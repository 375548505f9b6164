/*
 * Runs one paint cycle for a client element and routes its pending input. PaintElement is the
 * entry point: it is gated by element flag 4 and CanDisplay, pushes client data through
 * ApplyClientData, and dispatches the pending event through ProcessChildEvents, DispatchEvent and
 * ExecuteEvent. It then runs an update phase and paint passes 4, 65536 and 3, commits the paint
 * buffer and calls Release. ExtractAndExecuteTouchToMouseEvents and CreateEvent turn a touch event
 * into one mouse event per command-processor slot. All methods share the five fields set by
 * Initialize. These are null or false after construction, so Initialize must run before any method
 * that reads Element or Visualisation.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase {
    using System;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

    public class ElementPaintHandler {
        public IVisualisationIEC Visualisation;
        public ClientData2 Element;
        /// <summary>
        /// Compared by reference with Elements.Null to mean that no event is waiting.
        /// ProcessChildEvents reads its Kind without that check, and PaintElement calls it only
        /// when this is not Null.
        /// </summary>
        public VisuEvent PendingEvent;
        /// <summary>
        /// PaintElement mirrors this into Element.Modified, and a change from the value stored
        /// there invalidates the whole update area once.
        /// </summary>
        public Boolean IsOverlay;
        /// <summary>
        /// When set, PaintElement adds two SetTwoTexts calls: Display.ModeSecond after the update
        /// phase and Display.ModeThird after a completed paint.
        /// </summary>
        public Boolean IsDebugPaint;
        public ElementPaintHandler(IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }

        public virtual void __init(IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            this.Visualisation = null;
            this.Element = null;
            this.PendingEvent = null;
            this.IsOverlay = false;
            this.IsDebugPaint = false;
        }

        public virtual Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            ElementPaintHandler __temp = new ElementPaintHandler(GlobalContext);
            __temp.__MOVE(this, GlobalContext);
            return __temp;
        }

        /// <summary>
        /// Copies references, not objects, so the copy shares Visualisation, Element and
        /// PendingEvent with the source, and a change made through one is seen through the other.
        /// </summary>
        public virtual void __MOVE(Object obj, IGlobalContext GlobalContext)
        {
            var temp = ((ElementPaintHandler)(obj));
            this.Visualisation = temp.Visualisation;
            this.Element = temp.Element;
            this.PendingEvent = temp.PendingEvent;
            this.IsOverlay = temp.IsOverlay;
            this.IsDebugPaint = temp.IsDebugPaint;
        }

        public virtual Boolean Reset(Boolean initRetains, Boolean inCopyCode, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            var retVal = false;
            return retVal;
        }

        /// <summary>
        /// With withPaintFrame set, the update is bracketed by PrepareForPaint and EndPaint.
        /// PaintElement passes false in its main phase because it makes those calls itself around
        /// this one. The visualisation is updated before the dialog manager.
        /// </summary>
        public virtual void UpdateElement(IVisuDialogManager dialogManager, Boolean withPaintFrame, IGlobalContext GlobalContext)
        {
            if (withPaintFrame)
            {
                this.PrepareForPaint(GlobalContext);
            }

            // The index of Element.Buffer is set back to 0 before every update, so each call
            // begins at the first position instead of where the previous call left it.
            this.Element.Buffer.Index = 0;
            ((IVisualElementIEC)(this.Visualisation)).Update(GlobalContext);
            dialogManager.Update(GlobalContext);
            if (withPaintFrame)
            {
                this.EndPaint(GlobalContext);
            }
        }

        public virtual void Initialize(IVisualisationIEC visualisation, ClientData2 element, VisuEvent pendingEvent, Boolean isOverlay, Boolean isDebugPaint, IGlobalContext GlobalContext)
        {
            this.Visualisation = visualisation;
            this.Element = element;
            this.PendingEvent = pendingEvent;
            this.IsOverlay = isOverlay;
            this.IsDebugPaint = isDebugPaint;
        }

        /// <summary>
        /// The visualisation receives the client data first and the dialog manager last, so the
        /// dialog manager call comes after any clamping below. The result is always false.
        /// </summary>
        public virtual Boolean ApplyClientData(IVisuDialogManager dialogManager, IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            var retVal = false;
            short mode = 0;
            ((IVisualElementIEC)(this.Visualisation)).SetClientData(((IVisuStructClientData)(this.Element)), GlobalContext);
            // The Pc.cxt step runs only when that object differs from Elements.Null; otherwise only the
            // visualisation and the dialog manager receive the client data.
            if (((Object)(__GlobalContext.Visuinterfaces.PcAccess.RangeChecker)) != __GlobalContext.Visuelembase.Elements.Null)
            {
                // The element's Priority is passed to ClampValue as the mode, and the clamped
                // value replaces UpdateFlag in the element's global data.
                mode = this.Element.GlobalData.Priority;
                this.Element.GlobalData.UpdateFlag = __GlobalContext.Visuinterfaces.PcAccess.RangeChecker.ClampValue(this.Element.GlobalData.UpdateFlag, mode, GlobalContext);
                __GlobalContext.Visuinterfaces.PcAccess.RangeChecker.IsInRange(this.Element.GlobalData.UpdateFlag, GlobalContext);
            }

            dialogManager.SetClientData(this.Element, GlobalContext);
            return retVal;
        }

        /// <summary>
        /// Calls ClearDialogs on the given manager; PaintElement calls this as the last step of a
        /// completed cycle. Always returns false.
        /// </summary>
        public virtual Boolean Release(IVisuDialogManager dialogManager, IGlobalContext GlobalContext)
        {
            var retVal = false;
            dialogManager.ClearDialogs(GlobalContext);
            return retVal;
        }

        /// <summary>
        /// Draws the element's timers only when the setting named by Display.TouchhandlingFlags is
        /// nonzero (default 0) and Timers.IsChanged reports a change; because of &amp;&amp;,
        /// IsChanged is not queried when the setting is 0. A pending redraw draws with a null
        /// visualisation. A dialog manager that is an IVisuDialogContainer with an active dialog
        /// suppresses drawing on this pass. All other cases draw with this handler's Visualisation.
        /// </summary>
        public virtual void ProcessUpdates(IVisuDialogManager dialogManager, IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            IVisuDialogContainer dialogContainer = null;
            if (((__GlobalContext.Visuelembase.Clients.SettingsManager.GetDintValue(__GlobalContext.Visuelembase.Display.TouchhandlingFlags.GetString(), 0, GlobalContext) != 0) && this.Element.GlobalData.Timers.IsChanged(GlobalContext)))
            {
                if (__GlobalContext.Visuelembase.Clients.ActiveHandler.IsRedrawPending(this.Element, GlobalContext))
                {
                    this.Element.GlobalData.Timers.Draw(this.Element, null, GlobalContext);
                }
                else if ((dialogContainer = dialogManager as IVisuDialogContainer) != null)
                {
                    if (dialogContainer.HasActiveDialog(GlobalContext))
                    {
                        dialogContainer.GetActiveDialog(GlobalContext);
                    }
                    else
                    {
                        this.Element.GlobalData.Timers.Draw(this.Element, this.Visualisation, GlobalContext);
                    }
                }
                else
                {
                    this.Element.GlobalData.Timers.Draw(this.Element, this.Visualisation, GlobalContext);
                }
            }
        }

        /// <summary>
        /// Returns false when PaintBuffer.Poll fails. It also returns false when no event is
        /// pending, Priority is 4 and the keyboard needs no refresh. For example, with Priority 4
        /// and PendingEvent equal to Elements.Null, the result follows Keyboard.NeedsRefresh; with
        /// any pending event, or another Priority, a successful poll is enough.
        /// </summary>
        public virtual Boolean CanDisplay(IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext) (GlobalContext));
            var retVal = false;
            if (!this.Element.PaintBuffer.Poll(GlobalContext))
            {
                return retVal;
            }

            if (((this.PendingEvent == __GlobalContext.Visuelembase.Elements.Null) && (this.Element.GlobalData.Priority == 4)))
            {
                if (!this.Element.GlobalData.Keyboard.NeedsRefresh(GlobalContext))
                {
                    return retVal;
                }
            }

            retVal = true;
            return retVal;
        }

        /// <summary>
        /// Element flag 8 acts as a one-shot request: it is cleared here, so the rest runs once
        /// each time the flag is set. The value written with WriteAddress always includes Value46
        /// and adds Value47 when bit 0 of the Display.FeatureFlag setting is set. A setting of 3
        /// adds it; a setting of 2 does not. The mask keeps the result within 32 unsigned bits.
        /// </summary>
        public virtual void UpdateFlags(IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            var flags = (Int64)(0L);
            var setting = (Int32)(0);
            if (__GlobalContext.Visuelembase.IsFlagSet(this.Element.Flags, 8, GlobalContext))
            {
                // The flags are passed in a ShortWrapper so ClearByteFlag can change them, and the
                // changed value has to be written back to Element.Flags.
                var flagsWrapper = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(this.Element.Flags);
                __GlobalContext.Visuelembase.ClearByteFlag(flagsWrapper, 8, GlobalContext);
                this.Element.Flags = flagsWrapper.value;
                flags = 0L;
                flags = (long)(((flags | __GlobalContext.Visuelembase.Value46) & 4294967295L));
                setting = __GlobalContext.Visuelembase.Clients.SettingsManager.GetDintValue(__GlobalContext.Visuelembase.Display.FeatureFlag.GetString(), 0, GlobalContext);
                if ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_UDINT(setting) & 1) != 0)
                {
                    flags = (long)(((flags | __GlobalContext.Visuelembase.Value47) & 4294967295L));
                }

                this.Element.PaintBuffer.WriteAddress(flags, GlobalContext);
                this.Element.GlobalData.Timers.ClearElements(GlobalContext);
            }
        }

        /// <summary>
        /// Runs the touch event through a VisuCommandProcessor with the element's Priority as mode,
        /// then turns each result slot into a mouse event. If every slot has Kind 1, which
        /// CreateEvent maps to mouse down, the tracker's element flags are cleared before any event
        /// runs. With no slots, both loops are skipped but allDown stays true, so the flags are
        /// still cleared. Without HasInvalidated, a warning is logged and nothing is executed.
        /// </summary>
        public virtual void ExtractAndExecuteTouchToMouseEvents(IVisuDialogManager dialogManager, Int64 userData, VisuEvent touchEvent, IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            var processor = new VisuCommandProcessor(GlobalContext);
            var index = (Int16)(0);
            var mouseEvent = new VisuEvent(GlobalContext);
            var allDown = true;
            processor.Mode = this.Element.GlobalData.Priority;
            processor.Command = touchEvent;
            processor.Execute(GlobalContext);
            touchEvent = processor.Command;
            if (processor.HasInvalidated)
            {
                // For example, slot kinds 1, 1 leave allDown true, while kinds 1, 2 set it false
                // at the second slot and stop the scan.
                for (index = 0; index <= (processor.Values.Slots.Index - 1); index++)
                {
                    if (processor.Values.Slots.Items[index].Kind != 1)
                    {
                        allDown = false;
                        break;
                    }
                }

                if (allDown)
                {
                    this.Element.InputData.Tracker.ClearElementFlags(GlobalContext);
                }

                // Slots are converted and executed one at a time in index order, each through
                // ExecuteEvent, the same call a plain mouse event reaches.
                for (index = 0; index <= (processor.Values.Slots.Index - 1); index++)
                {
                    var record = processor.Values.Slots.Items[index];
                    mouseEvent = this.CreateEvent(record, GlobalContext);
                    var eventToExecute = mouseEvent;
                    this.ExecuteEvent(dialogManager, userData, eventToExecute, GlobalContext);
                }
            }
            else
            {
                __GlobalContext.Visuelembase.WriteVarLog(new __IecString(54, @"Unexpected call to ExtractAndExecuteTouchToMouseEvents"), __GlobalContext.Cmplog.LogCategories.FlagWarning, GlobalContext);
            }
        }

        public virtual void PrepareForPaint(IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            __GlobalContext.Visuelembase.ApplyDefaultVisualisationSize(this.Visualisation, this.Element, GlobalContext);
        }

        /// <summary>
        /// CreateEventResult runs for every event. Kinds bnq and bnr take the touch path. Any other
        /// event goes straight to ExecuteEvent, after the tracker's element flags are cleared if it
        /// is a pointer event. The return value is always false.
        /// </summary>
        public virtual Boolean DispatchEvent(VisuEvent visuEvent, IVisuDialogManager dialogManager, Int64 userData, IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            var retVal = false;
            var handled = false;
            __GlobalContext.Visuelembase.CreateEventResult(visuEvent, GlobalContext);
            if ((visuEvent.Kind == __GlobalContext.Cmpvisuhandler.HandlerConstants.bnq || visuEvent.Kind == __GlobalContext.Cmpvisuhandler.HandlerConstants.bnr))
            {
                var touchEvent = visuEvent;
                this.ExtractAndExecuteTouchToMouseEvents(dialogManager, userData, touchEvent, GlobalContext);
                handled = true;
            }

            if (!handled)
            {
                var mouseEvent = visuEvent;
                // As on the touch path, a pointer event starts a new pass: the marks of the last
                // one are cleared, so that DispatchMarked releases the slots it did not mark again.
                if (__GlobalContext.Visuelembase.IsPointerEvent(mouseEvent, GlobalContext))
                {
                    this.Element.InputData.Tracker.ClearElementFlags(GlobalContext);
                }

                this.ExecuteEvent(dialogManager, userData, mouseEvent, GlobalContext);
            }

            // ReleaseCurrent runs after both paths, including a touch event that only logged a
            // warning.
            __GlobalContext.Visuelembase.Layers.PendingChanges.ReleaseCurrent(GlobalContext);
            return retVal;
        }

        /// <summary>
        /// Dispatches PendingEvent first. After a mouse down or up, it takes one more queued event
        /// and dispatches it only when it is a mouse move aimed at this element. After a key down,
        /// it does the same for an event of kind awh. A queued event that fails the check is not
        /// dispatched here. Always returns false.
        /// </summary>
        public virtual Boolean ProcessChildEvents(IVisuDialogManager dialogManager, Int64 userData, IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            var retVal = false;
            var nextEvent = new VisuEvent(GlobalContext);
            ClientData2 target = null;
            this.DispatchEvent(this.PendingEvent, dialogManager, userData, GlobalContext);
            if ((this.PendingEvent.Kind == __GlobalContext.Cmpvisuhandler.HandlerConstants.EventMouseDown || this.PendingEvent.Kind == __GlobalContext.Cmpvisuhandler.HandlerConstants.EventMouseUp))
            {
                // eventBuffer is the same object as nextEvent, so the Kind checked below is the
                // one ProcessPendingEvents filled in.
                var eventBuffer = nextEvent;
                var indexWrapper = new ShortWrapper((Int16)(0));
                var found = __GlobalContext.Visuelembase.ProcessPendingEvents(eventBuffer, indexWrapper, GlobalContext);
                target = found;
                if (((nextEvent.Kind == __GlobalContext.Cmpvisuhandler.HandlerConstants.EventMouseMove) && target == this.Element))
                {
                    this.DispatchEvent(nextEvent, dialogManager, userData, GlobalContext);
                }
            }

            if (__GlobalContext.Cmpvisuhandler.HandlerConstants.EventKeyDown == this.PendingEvent.Kind)
            {
                var eventBuffer = nextEvent;
                var indexWrapper = new ShortWrapper((Int16)(0));
                var found = __GlobalContext.Visuelembase.ProcessPendingEvents(eventBuffer, indexWrapper, GlobalContext);
                target = found;
                if ((__GlobalContext.Cmpvisuhandler.HandlerConstants.awh == nextEvent.Kind && target == this.Element))
                {
                    this.DispatchEvent(nextEvent, dialogManager, userData, GlobalContext);
                }
            }

            return retVal;
        }

        public virtual void Refresh(IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// Every event goes to ProcessInput and then to the cursor's BeginTracking. HandleKeyInput
        /// runs between them only when the active list's element id equals CodeGammaOne or
        /// CodeGammaThree. GetElementId is called a second time only when the first comparison
        /// fails.
        /// </summary>
        public virtual void ExecuteEvent(IVisuDialogManager dialogManager, Int64 userData, VisuEvent visuEvent, IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            __GlobalContext.Visuelembase.ProcessInput(this.Visualisation, this.Element, visuEvent, dialogManager, userData, GlobalContext);
            if (((__GlobalContext.Visuelembase.Clients.ActiveList.GetElementId(GlobalContext) == __GlobalContext.Visuelembase.InputActions.CodeGammaOne) || __GlobalContext.Visuelembase.Clients.ActiveList.GetElementId(GlobalContext) == __GlobalContext.Visuelembase.InputActions.CodeGammaThree))
            {
                __GlobalContext.Visuelembase.HandleKeyInput(this.Element, visuEvent, GlobalContext);
            }

            this.Element.GlobalData.Cursor.BeginTracking(visuEvent, GlobalContext);
        }

        public virtual void EndPaint(IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            __GlobalContext.Visuelembase.RefreshElementDefault(this.Visualisation, this.Element, GlobalContext);
        }

        /// <summary>
        /// Record kinds 1, 2 and 3 map to mouse down, move and up; any other kind leaves Kind as
        /// the new VisuEvent had it. Duration carries Id shifted left by 16 bits, OR'ed with
        /// SelectFirst and, when IsActive, with SelectSecond. For example, Id 3 gives 196608 before
        /// the OR, while Id 65536 shifts to 4294967296, which the 32-bit mask turns into 0.
        /// </summary>
        public virtual VisuEvent CreateEvent(EventRecord record, IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            var mouseEvent = new VisuEvent(GlobalContext);
            if (record.Kind == 1)
            {
                mouseEvent.Kind = __GlobalContext.Cmpvisuhandler.HandlerConstants.EventMouseDown & 4294967295L;
            }
            else if (record.Kind == 2)
            {
                mouseEvent.Kind = __GlobalContext.Cmpvisuhandler.HandlerConstants.EventMouseMove & 4294967295L;
            }
            else if (record.Kind == 3)
            {
                mouseEvent.Kind = __GlobalContext.Cmpvisuhandler.HandlerConstants.EventMouseUp & 4294967295L;
            }

            mouseEvent.IsHandled = true;
            mouseEvent.Time = __GlobalContext.Visuelembase.DWordFromInts(record.Handle, GlobalContext) & 4294967295L;
            mouseEvent.Duration = record.Id & 4294967295L;
            mouseEvent.Duration = (mouseEvent.Duration << 16 | __GlobalContext.Visuelembase.Elements.SelectFirst) & 4294967295L;
            if (record.IsActive)
            {
                mouseEvent.Duration = (mouseEvent.Duration | __GlobalContext.Visuelembase.Elements.SelectSecond) & 4294967295L;
            }

            return mouseEvent;
        }

        /// <summary>
        /// Returns true only when flag 4 of the element is clear and CanDisplay succeeds; only then
        /// does the cycle run, ending in Release. Otherwise only the draw state and the dialog
        /// manager lookup happen, and the result is false.
        /// </summary>
        public virtual Boolean PaintElement(IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            var retVal = false;
            var isActiveDialog = false;
            IVisualisationIEC activeVisualisation = null;
            IVisuDialogManager dialogManager = null;
            Int16 borderWidth = 0;
            var rect = new VisuRectangle(GlobalContext);
            var look = new ElementLookStruct(GlobalContext);
            var skipPaint = false;
            var updatesPending = false;
            var clipState = (Int64)(0L);
            var horizontal = false;
            var colors = new ColorsStruct(GlobalContext);
            var backgroundLook = new ElementLookStruct(GlobalContext);
            var states = new ElementStateArrayStruct(GlobalContext);
            var scrollRect = new VisuRectangle(GlobalContext);
            // Zoom is applied before the gate, so it happens even on a cycle that paints nothing.
            this.Element.GlobalData.DrawingContext.ApplyDrawState(__GlobalContext.Visuelembase.Zoom, GlobalContext);
            dialogManager = __GlobalContext.Visuelembase.Clients.ActiveStore.GetDialogManager(GlobalContext);
            if (!__GlobalContext.Visuelembase.IsFlagSet(this.Element.Flags, 4, GlobalContext))
            {
                if (this.CanDisplay(GlobalContext))
                {
                    this.ApplyClientData(dialogManager, GlobalContext);
                    this.Element.PaintBuffer.Reset(GlobalContext);
                    // When the element last ran with another visualisation, its redraw region,
                    // attachment, scheduler and timer elements are reset, and the label is shown
                    // with this visualisation's name. Storing the new visualisation just below
                    // keeps this from running again next cycle.
                    if (((Object)(this.Visualisation)) != ((Object)(this.Element.GlobalData.Visualisation)))
                    {
                        __GlobalContext.Visuelembase.Clients.ActiveHandler.RemoveRedrawRegion(this.Element, GlobalContext);
                        __GlobalContext.Visuelembase.DetachElement(this.Element, this.Visualisation, GlobalContext);
                        this.Element.GlobalData.Scheduler.Reset(GlobalContext);
                        this.Element.GlobalData.DrawingContext.ShowLabel(new __IecString(this.Visualisation.GetName(true, GlobalContext)), this.Element.PaintBuffer, GlobalContext);
                        this.Element.GlobalData.Timers.ClearElements(GlobalContext);
                    }

                    this.Element.GlobalData.Visualisation = this.Visualisation;
                    if (this.IsOverlay != this.Element.Modified)
                    {
                        this.Element.GlobalData.CurrentUpdateRects.Addinfinite(GlobalContext);
                        this.Element.Modified = this.IsOverlay;
                    }

                    // Before event processing, the element is updated with its own paint frame
                    // only when the range checker object differs from Elements.Null. The events
                    // are processed either way.
                    if (this.PendingEvent != __GlobalContext.Visuelembase.Elements.Null)
                    {
                        if (((Object)(__GlobalContext.Visuinterfaces.PcAccess.RangeChecker)) != __GlobalContext.Visuelembase.Elements.Null)
                        {
                            this.UpdateElement(dialogManager, true, GlobalContext);
                        }

                        this.ProcessChildEvents(dialogManager, 0L, GlobalContext);
                    }

                    if (this.Element.InputData.EditboxInput.IsInputChangedFlag(GlobalContext))
                    {
                        __GlobalContext.Visuelembase.PublishEditboxState(this.Element, this.Element.GlobalData.Handler, GlobalContext);
                    }

                    __GlobalContext.Visuelembase.ChangeLanguage(this.Element, GlobalContext);
                    // TakeDirty reports scheduler changes. Either a dirty scheduler or flag 2 sets
                    // flag 2 and repaints the background, and a dirty scheduler also clears the
                    // timer elements. Flag 2 is cleared only further down, after a completed paint
                    // of the active visualisation, so until then the background is repainted each
                    // cycle.
                    updatesPending = this.Element.GlobalData.Scheduler.TakeDirty(GlobalContext);
                    if (__GlobalContext.Visuelembase.IsFlagSet(this.Element.Flags, 2, GlobalContext) || updatesPending)
                    {
                        var flagsWrapper = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(this.Element.Flags);
                        __GlobalContext.Visuelembase.Visu_FctSetByteFlag(flagsWrapper, 2, GlobalContext);
                        this.Element.Flags = flagsWrapper.value;
                        __GlobalContext.Visuelembase.RepaintBackground(this.Element, GlobalContext);
                        if (updatesPending)
                        {
                            this.Element.GlobalData.Timers.ClearElements(GlobalContext);
                        }
                    }

                    // The update phase runs in this order: flags, size, element and visualisation
                    // update, visualisation update rects, timer drawing, refresh, then the dialog
                    // manager's update rects at the clients' Depth narrowed by DINT_TO_INT.
                    this.UpdateFlags(GlobalContext);
                    this.PrepareForPaint(GlobalContext);
                    this.UpdateElement(dialogManager, false, GlobalContext);
                    ((IVisualElementIEC)(this.Visualisation)).GetUpdateRects((Int16)(0), GlobalContext);
                    this.ProcessUpdates(dialogManager, GlobalContext);
                    this.EndPaint(GlobalContext);
                    dialogManager.GetUpdateRects(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__GlobalContext.Visuelembase.Clients.Depth), GlobalContext);
                    if (this.IsDebugPaint)
                    {
                        this.Element.GlobalData.DrawingContext.SetTwoTexts(__GlobalContext.Visuelembase.Display.ModeSecond, new __IecString(0, @""), new __IecString(0, @""), this.Element.PaintBuffer, GlobalContext);
                    }

                    this.PrepareForPaint(GlobalContext);
                    // DialogState.Active is a one-shot: both dialog rectangles are added to the
                    // update rects and the flag is reset. Each rectangle goes to OffsetRect with
                    // minus borderWidth on all four sides. borderWidth is Style + 1 plus the
                    // absolute value of a negative element index, so Style 2 and index -3 give 3 +
                    // 3 = 6.
                    if (this.Element.InputData.DialogState.Active)
                    {
                        look = (ElementLookStruct)(__GlobalContext.Visuelembase.Clients.ActiveList.GetElementSize(GlobalContext).__getDeepCopy(GlobalContext));
                        borderWidth = (Int16)((look.Style + 1));
                        if (__GlobalContext.Visuelembase.Clients.ActiveList.GetElementIndex(GlobalContext) < 0)
                        {
                            borderWidth = ((Int16)((borderWidth - __GlobalContext.Visuelembase.Clients.ActiveList.GetElementIndex(GlobalContext))));
                        }

                        rect = (VisuRectangle)(this.Element.InputData.DialogState.FirstRect.__getDeepCopy(GlobalContext));
                        __GlobalContext.Visuelembase.OffsetRect(rect, (Int16)((0 - borderWidth)), (Int16)((0 - borderWidth)), (Int16)((0 - borderWidth)), (Int16)((0 - borderWidth)), GlobalContext);
                        this.Element.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
                        rect = (VisuRectangle)(this.Element.InputData.DialogState.SecondRect.__getDeepCopy(GlobalContext));
                        __GlobalContext.Visuelembase.OffsetRect(rect, (Int16)((0 - borderWidth)), (Int16)((0 - borderWidth)), (Int16)((0 - borderWidth)), (Int16)((0 - borderWidth)), GlobalContext);
                        this.Element.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
                        this.Element.InputData.DialogState.Active = false;
                    }

                    skipPaint = false;
                    // While awg is set, painting is held back until a pending event of kind TextMeasureResult
                    // arrives. That event clears awg and invalidates everything.
                    if (this.Element.GlobalData.IsPaused)
                    {
                        if ((this.PendingEvent == __GlobalContext.Visuelembase.Elements.Null))
                        {
                            skipPaint = true;
                        }
                        else if (!(this.PendingEvent.Kind == __GlobalContext.Cmpvisuhandler.HandlerConstants.TextMeasureResult))
                        {
                            skipPaint = true;
                        }
                        else
                        {
                            this.Element.GlobalData.IsPaused = false;
                            this.Element.GlobalData.CurrentUpdateRects.Addinfinite(GlobalContext);
                        }
                    }

                    // Pass 4 runs for the visualisation and the dialog manager on every cycle. A
                    // positive DrawingContext status after it sets IsPaused and skips the later
                    // passes.
                    this.Element.GlobalData.DrawingContext.SetBaseTime(0L, GlobalContext);
                    ((IVisualElementIEC)(this.Visualisation)).Paint(4L, GlobalContext);
                    dialogManager.Paint(4L, GlobalContext);
                    if (this.Element.GlobalData.DrawingContext.GetStatus(this.Element.PaintBuffer, GlobalContext) > 0)
                    {
                        this.Element.GlobalData.IsPaused = true;
                        skipPaint = true;
                    }

                    if (!skipPaint)
                    {
                        // The response offset before pass 65536 is kept so that a change caused by
                        // that pass can be detected. When the element is Pending and the offset
                        // moved, a polyline is drawn in the background style colour between
                        // DrawIndexedItem 1 and 0. It runs from the fitted rectangle's corner to
                        // PrimaryRect's bottom right, and its points go through InsetPoints with
                        // 0, 0, -10, -10.
                        clipState = ((Int64)((this.Element.PaintBuffer.GetResponse(GlobalContext).Offset & 4294967295L)));
                        ((IVisualElementIEC)(this.Visualisation)).Paint(65536L, GlobalContext);
                        dialogManager.Paint(65536L, GlobalContext);
                        if (this.Element.Pending && this.Element.PaintBuffer.GetResponse(GlobalContext).Offset != clipState)
                        {
                            colors.Foreground = __GlobalContext.Visuelembase.Clients.Style.GetColor(@"Visualization-Background-Color", 4294967295L, ((LongWrapper)(null)), GlobalContext) & 4294967295L;
                            colors.Background = __GlobalContext.Visuelembase.Clients.Style.GetColor(@"Visualization-Background-Color", 4294967295L, ((LongWrapper)(null)), GlobalContext) & 4294967295L;
                            backgroundLook.Style = 0;
                            backgroundLook.BorderColor = 0L;
                            backgroundLook.FillColor = 0L;
                            scrollRect = (VisuRectangle)(this.Element.PrimaryRect.__getDeepCopy(GlobalContext));
                            var horizontalWrapper = new BoolWrapper(false);
                            __GlobalContext.Visuelembase.FitSizeToAspect(this.Element, ((VisuPoint)((Object)(this.Visualisation.GetSize(GlobalContext)))), scrollRect, horizontalWrapper, GlobalContext);
                            horizontal = horizontalWrapper.value;
                            // FitSizeToAspect reports through horizontalWrapper which axis
                            // applies. The corner then keeps X plus 1 with Y set to 0, or Y plus 1
                            // with X set to 0.
                            if (horizontal)
                            {
                                scrollRect.BottomRight.Y = 0;
                                scrollRect.BottomRight.X = (Int16)((scrollRect.BottomRight.X + 1));
                            }
                            else
                            {
                                scrollRect.BottomRight.X = 0;
                                scrollRect.BottomRight.Y = (Int16)((scrollRect.BottomRight.Y + 1));
                            }

                            __GlobalContext.Visuelembase.RectangleToPoints(scrollRect.BottomRight, this.Element.PrimaryRect.BottomRight, states, GlobalContext);
                            __GlobalContext.Visuelembase.InsetPoints(states, 0, 0, -10, -10, GlobalContext);
                            this.Element.GlobalData.DrawingContext.DrawIndexedItem(1, this.Element, GlobalContext);
                            this.Element.GlobalData.DrawingContext.DrawPolyLine(states, 0, backgroundLook, colors, true, this.Element, this.Element.PaintBuffer, false, GlobalContext);
                            this.Element.GlobalData.DrawingContext.DrawIndexedItem(0, this.Element, GlobalContext);
                        }

                        __GlobalContext.Visuelembase.Layers.ActiveContext.ReleaseClient(this.Element, GlobalContext);
                        // Setting1 is sent through SetValueAndExecute only when it differs from
                        // Setting2. Both then take the returned value, so the call runs once per
                        // change.
                        if (this.Element.InputData.Setting1 != this.Element.InputData.Setting2)
                        {
                            var scrollWrapper = new IntWrapper();
                            scrollWrapper.value = this.Element.InputData.Setting1;
                            this.Element.PaintBuffer.SetValueAndExecute(scrollWrapper, GlobalContext);
                            this.Element.InputData.Setting1 = ((Int16)(scrollWrapper.value));
                            this.Element.InputData.Setting2 = this.Element.InputData.Setting1;
                        }

                        // The accumulated update rects are written to the paint buffer before the
                        // visualisation's final pass 3.
                        this.Element.PaintBuffer.WriteEntries(this.Element.GlobalData.CurrentUpdateRects, GlobalContext);
                        ((IVisualElementIEC)(this.Visualisation)).Paint(3L, GlobalContext);
                        isActiveDialog = false;
                        // isActiveDialog reflects whether a redraw is pending for the element and
                        // is passed to ApplyVisualisationSizeFromElement and RefreshElement.
                        if (__GlobalContext.Visuelembase.Clients.ActiveHandler.IsRedrawPending(this.Element, GlobalContext))
                        {
                            isActiveDialog = true;
                        }

                        if ((((Object)(this.Element.InputData.DialogState.Visualisation)) != __GlobalContext.Visuelembase.Elements.Null) && ((Object)(this.Element.InputData.DialogState.Visualisation)) == ((Object)(this.Visualisation)))
                        {
                            __GlobalContext.Visuelembase.ApplyDefaultVisualisationSize(this.Visualisation, this.Element, GlobalContext);
                        }
                    }

                    // EndPaint runs even when painting was skipped.
                    this.EndPaint(GlobalContext);
                    if (!skipPaint)
                    {
                        dialogManager.Paint(3L, GlobalContext);
                        dialogManager.IsDialogDirty(GlobalContext);
                        __GlobalContext.Visuelembase.ApplyVisualisationSizeFromElement(this.Visualisation, this.Element, isActiveDialog, GlobalContext);
                        __GlobalContext.Visuelembase.Clients.ActiveHandler.RedrawAtLayer(3L, this.Element, GlobalContext);
                        __GlobalContext.Visuelembase.RefreshElement(this.Visualisation, this.Element, isActiveDialog, GlobalContext);
                        if (this.IsDebugPaint)
                        {
                            this.Element.GlobalData.DrawingContext.SetTwoTexts(__GlobalContext.Visuelembase.Display.ModeThird, new __IecString(0, @""), new __IecString(0, @""), this.Element.PaintBuffer, GlobalContext);
                        }

                        this.Element.InputData.Tooltip.ShowTooltip(this.Element.InputData, this.Element.GlobalData.CurrentUpdateRects, this.Element.PaintBuffer, GlobalContext);
                    }

                    // On every cycle that passed the gate, painted or not, the buffer is
                    // committed, the keyboard is ticked at Priority 4, Counter is stamped with
                    // Environment.TickCount and the update rects are reset. A paused cycle
                    // therefore still resets the rects it gathered.
                    this.Element.PaintBuffer.Commit(GlobalContext);
                    if (this.Element.GlobalData.Priority == 4)
                    {
                        this.Element.GlobalData.Keyboard.Tick(GlobalContext);
                    }

                    this.Element.GlobalData.Counter = System.Environment.TickCount;
                    this.Element.GlobalData.CurrentUpdateRects.Reset(GlobalContext);
                    // Flags 1 and 2 are cleared only after a completed paint, and only when this
                    // handler's visualisation is the one the active store returns for the element.
                    if (!skipPaint)
                    {
                        activeVisualisation = __GlobalContext.Visuelembase.Clients.ActiveStore.GetVisualisation(this.Element, GlobalContext);
                        if (((Object)(this.Visualisation)) == ((Object)(activeVisualisation)))
                        {
                            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper firstFlagWrapper = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(this.Element.Flags);
                            __GlobalContext.Visuelembase.ClearByteFlag(firstFlagWrapper, 1, GlobalContext);
                            this.Element.Flags = firstFlagWrapper.value;
                            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper secondFlagWrapper = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(this.Element.Flags);
                            __GlobalContext.Visuelembase.ClearByteFlag(secondFlagWrapper, 2, GlobalContext);
                            this.Element.Flags = secondFlagWrapper.value;
                        }
                    }

                    // The result is true even when painting was skipped, since the cycle itself
                    // ran.
                    retVal = true;
                    this.Release(dialogManager, GlobalContext);
                }
            }

            return retVal;
        }
    }
}
