/*
 * Keeps the dialogs of a visualisation: a registry of known dialogs, a queue of open and close
 * requests, and two collections of open dialogs (StackedDialogs for requests marked active,
 * ModalDialogs for the rest), each used as a stack bounded by StackTop or ModalTop. OpenDialog,
 * OpenDialog2, DrawDialogBorder and OpenDialog4 queue open requests and CloseDialog queues close
 * requests in DialogRequests. Nothing is pushed or removed until ProcessDialogRequests runs, which
 * SetClientData does for the client it is given. That pass moves dialogs between the queue and the
 * stacks, records changed areas in DialogSlots for GetUpdateRects, and notifies dialogs and the
 * focused visualisation. Stack heights are restored from SavedStackTop and SavedModalTop at the
 * start of each pass and stored back by ClearDialogs, and requests carrying bit 64 stay queued
 * until ActivateDialogController finds that every client has taken them.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase {
	/// <summary>
	/// All state lives in public fields. The array sizes set in __init (101 registry and stack
	/// entries, 21 request and slot entries) bound every index used below, but the loops take their
	/// limits from ListModes.MaxItems and ListModes.ItemsPerPage rather than from the array
	/// lengths.
	/// </summary>
	public class DialogManager : IVisuDialogContainer, IVisuDialogController, IVisuDialogManager, IDialogManagerBase, IDialogManagerSupportsCallingElement {
		/// <summary>
		/// Registry searched by name and counted; a null entry is a free slot, filled by
		/// RegisterDialog and emptied by UnregisterDialog.
		/// </summary>
		public IVisualisationDialogIEC[] RegisteredDialogs;
		public int[] DialogIndexes;
		public ClientData2 Client;
		public VisuRectangle ClientRect;
		/// <summary>
		/// Taken from the client's visualisation in SetClientData; close requests are processed
		/// only while it is non-null, and it receives each close as an input event.
		/// </summary>
		public IVisualisationIEC FocusedElement;
		/// <summary>
		/// Set when a dialog named FileOpenSave is pushed onto the stacked collection and cleared
		/// when it is closed; while set, every ProcessDialogRequests pass starts by running the
		/// export command tag on the primary document.
		/// </summary>
		public bool FileDialogActive;
		/// <summary>
		/// Areas changed by opening or closing a dialog: ProcessDialogRequests fills the first free
		/// slot, and GetUpdateRects hands each marked slot to the client and frees it. When every
		/// slot is marked, the area is not recorded.
		/// </summary>
		public VisuHandlerHolder[] DialogSlots;
		public int DialogSlotCount;
		/// <summary>
		/// Open dialogs from requests with IsActive set, live at indexes 0 through StackTop; the
		/// top entry alone receives input in HandleInput and is the one checked by
		/// RouteDialogInput.
		/// </summary>
		public DialogClientState[] StackedDialogs;
		public int StackedDialogCursor;
		/// <summary>
		/// Set from the request's Owner when a dialog is pushed and read at the dialog's index when
		/// it is closed.
		/// </summary>
		public OutputInfoList[] StackedDialogOutputs;
		public int StackedOutputCursor;
		/// <summary>
		/// Open dialogs from requests with IsActive clear, live at indexes 0 through ModalTop;
		/// input and element selection try them from the top down.
		/// </summary>
		public DialogElementState[] ModalDialogs;
		public int ModalDialogCursor;
		public OutputInfoList[] ModalDialogOutputs;
		public int ModalOutputCursor;
		public bool IsInitialized;
		public int ActiveCursor;
		/// <summary>
		/// StackTop is -1 when the stack is empty; each ProcessDialogRequests pass resets it from
		/// SavedStackTop, which ClearDialogs refreshes.
		/// </summary>
		public short SavedStackTop;
		public short StackTop;
		public int PendingCursor;
		/// <summary>
		/// Same pairing as SavedStackTop and StackTop, for the modal collection.
		/// </summary>
		public short SavedModalTop;
		public short ModalTop;
		public int PendingOutputCursor;
		/// <summary>
		/// Queue of pending requests: IsVisible true marks an open, false a close, and IsBinding
		/// marks a used slot.
		/// </summary>
		public ClientVisuState[] DialogRequests;
		/// <summary>
		/// Counter stamped into each new request's Timestamp, kept within 32 bits so it wraps from
		/// 4294967295 to 0.
		/// </summary>
		public long RequestSequence;
		/// <summary>
		/// Construction only runs ResetAll, which rebuilds every field through __init; its two
		/// flags are not read.
		/// </summary>
		public DialogManager(IGlobalContext GlobalContext) {
			ResetAll(false, false, GlobalContext);
		}

 /// <summary>
 /// Allocates the fixed-size arrays and fills the slot, stack and request arrays with fresh
 /// objects, so later code can write their members without null checks; no entries are created here
 /// for the registry, index and output arrays.
 /// </summary>
 public virtual void __init(IGlobalContext GlobalContext) {
 int index;
 RegisteredDialogs = (IVisualisationDialogIEC[])__ArrayCopy.__CREATE_8(new[] { 101 }, GlobalContext);
 DialogIndexes = (int[])__ArrayCopy.__CREATE_18(new[] { 101 }, GlobalContext);
 Client = null;
 ClientRect = new VisuRectangle(GlobalContext);
 FocusedElement = null;
 FileDialogActive = false;
 DialogSlots = (VisuHandlerHolder[])__ArrayCopy.__CREATE_19(new[] { 21 }, GlobalContext);
 for (index = 0; index < 21; index++) {
 DialogSlots[index] = new VisuHandlerHolder(GlobalContext);
 }
 // -1 marks an unused cursor or an empty stack, the same convention StackTop and ModalTop follow.
 DialogSlotCount = -1;
 StackedDialogs = (DialogClientState[])__ArrayCopy.__CREATE_20(new[] { 101 }, GlobalContext);
 for (index = 0; index < 101; index++) {
 StackedDialogs[index] = new DialogClientState(GlobalContext);
 }
 StackedDialogCursor = -1;
 StackedDialogOutputs = (OutputInfoList[])__ArrayCopy.__CREATE_21(new[] { 101 }, GlobalContext);
 StackedOutputCursor = -1;
 ModalDialogs = (DialogElementState[])__ArrayCopy.__CREATE_22(new[] { 101 }, GlobalContext);
 for (index = 0; index < 101; index++) {
 ModalDialogs[index] = new DialogElementState(GlobalContext);
 }
 ModalDialogCursor = -1;
 ModalDialogOutputs = (OutputInfoList[])__ArrayCopy.__CREATE_21(new[] { 101 }, GlobalContext);
 ModalOutputCursor = -1;
 // IsInitialized false makes the first UpdateStackBounds set both saved heights to -1, so the
 // first pass starts with both stacks empty despite the 0 values stored below.
 IsInitialized = false;
 ActiveCursor = -1;
 SavedStackTop = 0;
 StackTop = -1;
 PendingCursor = -1;
 SavedModalTop = 0;
 ModalTop = -1;
 PendingOutputCursor = -1;
 DialogRequests = (ClientVisuState[])__ArrayCopy.__CREATE_23(new[] { 21 }, GlobalContext);
 for (index = 0; index < 21; index++) {
 DialogRequests[index] = new ClientVisuState(GlobalContext);
 }
 RequestSequence = 0L;
 }

 /// <summary>
 /// The new instance gets its own arrays from __init before __MOVE fills it, but __MOVE then
 /// replaces several of them with the source's arrays.
 /// </summary>
 public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
 DialogManager copy = new DialogManager(GlobalContext);
 copy.__MOVE(this, GlobalContext);
 return copy;
 }

 /// <summary>
 /// Registry, index and request arrays are moved into this instance's arrays and ClientRect is
 /// deep-copied, while the slot, stack and output arrays are assigned by reference, so both
 /// instances share them afterwards: a push or pop through one changes the other's arrays, though
 /// not its StackTop or ModalTop.
 /// </summary>
 public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
 DialogManager source = (DialogManager)obj;
 __ArrayCopy.__MOVE(source.RegisteredDialogs, RegisteredDialogs, GlobalContext);
 __ArrayCopy.__MOVE(source.DialogIndexes, DialogIndexes, GlobalContext);
 Client = source.Client;
 ClientRect = (VisuRectangle)source.ClientRect.__getDeepCopy(GlobalContext);
 FocusedElement = source.FocusedElement;
 FileDialogActive = source.FileDialogActive;
 DialogSlots = source.DialogSlots;
 DialogSlotCount = source.DialogSlotCount;
 StackedDialogs = source.StackedDialogs;
 StackedDialogCursor = source.StackedDialogCursor;
 StackedDialogOutputs = source.StackedDialogOutputs;
 StackedOutputCursor = source.StackedOutputCursor;
 ModalDialogs = source.ModalDialogs;
 ModalDialogCursor = source.ModalDialogCursor;
 ModalDialogOutputs = source.ModalDialogOutputs;
 ModalOutputCursor = source.ModalOutputCursor;
 IsInitialized = source.IsInitialized;
 ActiveCursor = source.ActiveCursor;
 SavedStackTop = source.SavedStackTop;
 StackTop = source.StackTop;
 PendingCursor = source.PendingCursor;
 SavedModalTop = source.SavedModalTop;
 ModalTop = source.ModalTop;
 PendingOutputCursor = source.PendingOutputCursor;
 __ArrayCopy.__MOVE(source.DialogRequests, DialogRequests, GlobalContext);
 RequestSequence = source.RequestSequence;
 }

        /// <summary>
        /// Always returns false; initRetains and inCopyCode are not read.
        /// </summary>
        public virtual bool ResetAll(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool result = false;
            return result;
        }

        /// <summary>
        /// Reports what changed since the last call: first the areas left behind by dialogs opened
        /// or closed in ProcessDialogRequests, then whatever each open dialog reports itself, modal
        /// dialogs before stacked ones. Always returns true.
        /// </summary>
        public virtual bool GetUpdateRects(short mode, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            short index = 0;
            // The bound is ItemsPerPage inclusive, the same bound ProcessDialogRequests uses when
            // it fills these slots.
            for (index = 0; (!(index > context.Visuelembase.ListModes.ItemsPerPage)); index = (short)(index + 1)) {
                if (DialogSlots[index].IsBinding) {
                    // Each recorded area grows by 4 units at its bottom-right corner before it is
                    // added. Example: (200,150)-(600,450) is added as (200,150)-(604,454). The
                    // stored rect is changed in place, and the slot is freed in the same pass.
                    DialogSlots[index].Handler.BottomRight.X = (short)(DialogSlots[index].Handler.BottomRight.X + 4);
                    DialogSlots[index].Handler.BottomRight.Y = (short)(DialogSlots[index].Handler.BottomRight.Y + 4);
                    Client.GlobalData.CurrentUpdateRects.AddRectangle(DialogSlots[index].Handler, GlobalContext);
                    DialogSlots[index].IsBinding = false;
                }
            }
            for (index = 0; (!(index > ModalTop)); index = (short)(index + 1)) {
                if (!(ModalDialogs[index].Dialog == context.Visuelembase.Elements.Null)) {
                    // Each pass uses the entry at index, so every open dialog reports its own
                    // changed areas.
                    ApplyDialogRect(null, ModalDialogs[index].Dialog, ModalDialogs[index].Handler, 0L, GlobalContext);
                    ((IVisualElementIEC)ModalDialogs[index].Dialog).GetUpdateRects(mode, GlobalContext);
                    UpdateDialogArea(null, ModalDialogs[index].Dialog, ModalDialogs[index].Handler, 0L, GlobalContext);
                }
            }
            for (index = 0; (!(index > StackTop)); index = (short)(index + 1)) {
                if (!(StackedDialogs[index].Dialog == context.Visuelembase.Elements.Null)) {
                    // Stacked entries pass their stored Id as placement flags while modal entries
                    // always pass 0, so only stacked dialogs can reach the flag-dependent
                    // placement in PlaceDialogRect.
                    ApplyDialogRect(null, StackedDialogs[index].Dialog, StackedDialogs[index].Handler, StackedDialogs[index].Id, GlobalContext);
                    ((IVisualElementIEC)StackedDialogs[index].Dialog).GetUpdateRects(mode, GlobalContext);
                    UpdateDialogArea(null, StackedDialogs[index].Dialog, StackedDialogs[index].Handler, StackedDialogs[index].Id, GlobalContext);
                }
            }
            result = true;
            return result;
        }

        public virtual bool TryCloseDialog(IVisuDialogHost host, IGlobalContext GlobalContext) {
            bool result = false;
            return result;
        }

        /// <summary>
        /// Queues an open request with no output list and no calling element by way of OpenDialog2,
        /// DrawDialogBorder and OpenDialog4; the result is OpenDialog4's, false when the request
        /// queue is full.
        /// </summary>
        public virtual bool OpenDialog(IVisualisationDialogIEC dialog, IVisuStructClientData client, bool isActive, IVisuStructSimpleRectangle rect, IGlobalContext GlobalContext) {
            bool result = false;
            result = OpenDialog2(dialog, (ClientData2)client, isActive, (VisuRectangle)rect, null, GlobalContext);
            return result;
        }

        /// <summary>
        /// Hands a file dialog event to a dialog as an element-info query, with RequestedInfo
        /// Slot16 and the event in Param1Object; a null dialog is ignored. It returns false on
        /// every path.
        /// </summary>
        public virtual bool ProcessDialogEvent(FileDialogInfo fileDialogInfo, IVisualisationDialogIEC dialog, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            StructElementInfo elementInfo = new StructElementInfo(GlobalContext);
            IDialogInterface dialogInterface = null;
            elementInfo.RequestedInfo = context.Visuelembase.ElementInfo2.Slot16;
            if (!(dialog == context.Visuelembase.Elements.Null)) {
                elementInfo.Param1Object = fileDialogInfo;
                dialogInterface = GetClientInterface(dialog, Client, GlobalContext);
                if (!(dialogInterface == context.Visuelembase.Elements.Null)) {
                    dialog.SetDialogInterface(dialogInterface, GlobalContext);
                }
                ((IVisualElementIEC)dialog).ElementInfo(elementInfo, GlobalContext);
            }
            return result;
        }

        /// <summary>
        /// Second half of the bracket around a dialog call: recomputes the same area as
        /// ApplyDialogRect and passes it to DrawRegionOutline with the same arguments that
        /// ApplyDialogRect gives DrawRegion, so the two methods must change together.
        /// </summary>
        public virtual bool UpdateDialogArea(VisuElementProxy proxy, IVisualisationDialogIEC dialog, VisuRectangle rect, long flags, IGlobalContext GlobalContext) {
            bool result = false;
            VisuRectangle area = new VisuRectangle(GlobalContext);
            VisuPoint size = new VisuPoint(GlobalContext);
            bool fits = false;
            fits = true;
            size = (VisuPoint)((IVisualisationIEC)dialog).GetSize(GlobalContext);
            // An empty or null rect means automatic placement in ClientRect, which may clear fits;
            // an explicit rect keeps its top-left, takes the dialog's size, and leaves fits true.
            if (IsEmptyRect(rect, GlobalContext)) {
                BoolWrapper fitsWrapper = new BoolWrapper();
                fitsWrapper.value = fits;
                VisuRectangle placed = PlaceDialogRect(ClientRect, size, fitsWrapper, flags, GlobalContext);
                fits = fitsWrapper.value;
                area = placed;
            }
            else {
                FitRectToSize(area, rect, size, GlobalContext);
            }
            Client.GlobalData.DrawingContext.DrawRegionOutline(size, area, true, fits, false, proxy, GlobalContext);
            return result;
        }

        /// <summary>
        /// Forwards Update to every open dialog, modal before stacked, without the placement
        /// bracket the other per-dialog calls use; always returns true.
        /// </summary>
        public virtual bool Update(IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            short index = 0;
            for (index = 0; (!(index > ModalTop)); index = (short)(index + 1)) {
                if (!(ModalDialogs[index].Dialog == context.Visuelembase.Elements.Null)) {
                    ((IVisualElementIEC)ModalDialogs[index].Dialog).Update(GlobalContext);
                }
            }
            for (index = 0; (!(index > StackTop)); index = (short)(index + 1)) {
                if (!(StackedDialogs[index].Dialog == context.Visuelembase.Elements.Null)) {
                    ((IVisualElementIEC)StackedDialogs[index].Dialog).Update(GlobalContext);
                }
            }
            result = true;
            return result;
        }

        /// <summary>
        /// Returns where a dialog of the given size goes inside area, working on copies of area and
        /// size so the caller's objects stay unchanged. The FixDialogPosition setting takes
        /// precedence and puts the dialog at the origin at full size; flag bit 2 hands placement to
        /// PlaceDialogInside; otherwise the dialog is centred. fits, when not null, is set to false
        /// whenever a side does not fit and otherwise keeps the caller's value.
        /// </summary>
        public virtual VisuRectangle PlaceDialogRect(VisuRectangle area, VisuPoint size, BoolWrapper fits, long flags, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            area = (VisuRectangle)area.__getDeepCopy(GlobalContext);
            size = (VisuPoint)size.__getDeepCopy(GlobalContext);
            VisuRectangle result = new VisuRectangle(GlobalContext);
            VisuRectangle placed = new VisuRectangle(GlobalContext);
            float scale = 1.000000f;
            bool widthClipped = false;
            bool heightClipped = false;
            if (context.Visuelembase.Clients.SettingsManager.GetBoolValue((context.Visuelembase.Display.FixDialogPosition).GetString(), context.Visuelembase.Display.UseDefaultLanguage, GlobalContext)) {
                placed.TopLeft.X = 0;
                placed.TopLeft.Y = 0;
                placed.BottomRight.X = size.X;
                placed.BottomRight.Y = size.Y;
                result = (VisuRectangle)placed.__getDeepCopy(GlobalContext);
                return result;
            }
            // Bit 2 selects placement around the anchor element; the area argument is not passed
            // on, so that result is measured against ClientRect.
            if ((flags & __ConversionFunctions.INT_TO_DWORD(2)) != 0) {
                VisuRectangle clientArea = ClientRect;
                VisuPoint dialogSize = size;
                VisuRectangle inside = PlaceDialogInside(clientArea, dialogSize, fits, GlobalContext);
                result = inside;
            }
            else {
                // A side fits only when the area is strictly larger. Example: area (0,0)-(800,600)
                // and size 400 by 300 give X from 800/2 - 400/2 + 0 = 200 to 600, and the height
                // step below gives Y from 150 to 450.
                if (area.BottomRight.X - area.TopLeft.X > size.X) {
                    placed.TopLeft.X = (short)((area.BottomRight.X - area.TopLeft.X) / 2 - size.X / 2 + area.TopLeft.X);
                    placed.BottomRight.X = (short)(placed.TopLeft.X + size.X);
                }
                else {
                    // A width that does not fit, including one exactly equal to the area's width,
                    // spans the full area width and is marked clipped.
                    placed.TopLeft.X = area.TopLeft.X;
                    placed.BottomRight.X = area.BottomRight.X;
                    if (!(fits == context.Visuelembase.Elements.Null)) {
                        fits.value = false;
                    }
                    widthClipped = true;
                }
                if (area.BottomRight.Y - area.TopLeft.Y > size.Y) {
                    placed.TopLeft.Y = (short)((area.BottomRight.Y - area.TopLeft.Y) / 2 - size.Y / 2 + area.TopLeft.Y);
                    placed.BottomRight.Y = (short)(placed.TopLeft.Y + size.Y);
                }
                else {
                    // A height that does not fit takes the full area height, and if the width was
                    // not clipped the width is scaled by the same factor. Example: area
                    // (0,0)-(800,400), size 400 by 500: scale 400/500 = 0.8, width 320, X from 400
                    // - 160 = 240 to 560, Y from 0 to 400.
                    placed.TopLeft.Y = area.TopLeft.Y;
                    placed.BottomRight.Y = area.BottomRight.Y;
                    if (!widthClipped) {
                        scale = (float)((area.BottomRight.Y - area.TopLeft.Y) * 1f / size.Y);
                        size.X = __ConversionFunctions.REAL_TO_INT((float)(size.X * scale));
                        placed.TopLeft.X = (short)((area.BottomRight.X - area.TopLeft.X) / 2 - size.X / 2 + area.TopLeft.X);
                        placed.BottomRight.X = (short)(placed.TopLeft.X + size.X);
                    }
                    if (!(fits == context.Visuelembase.Elements.Null)) {
                        fits.value = false;
                    }
                    heightClipped = true;
                }
                // Width clipped but height fitting: the height is scaled by area width over dialog
                // width and recentred. Example: area (0,0)-(400,600), size 500 by 400: scale 0.8,
                // height 320, Y from 300 - 160 = 140 to 460. When both sides are clipped there is
                // no scaling and the result is the whole area.
                if (!(heightClipped || !widthClipped)) {
                    scale = (float)((area.BottomRight.X - area.TopLeft.X) * 1f / size.X);
                    size.Y = __ConversionFunctions.REAL_TO_INT((float)(size.Y * scale));
                    placed.TopLeft.Y = (short)((area.BottomRight.Y - area.TopLeft.Y) / 2 - size.Y / 2 + area.TopLeft.Y);
                    placed.BottomRight.Y = (short)(placed.TopLeft.Y + size.Y);
                }
                result = (VisuRectangle)placed.__getDeepCopy(GlobalContext);
            }
            return result;
        }

        /// <summary>
        /// Queues a close request, the IsVisible false form that IsCloseRequestFor looks for. Only
        /// bit 64 of flags is kept in Id: with it the close matches the dialog on every client,
        /// without it only for the given client. Returns false when slots 0 through ItemsPerPage-1
        /// are all in use.
        /// </summary>
        public virtual bool AttachDialog(IVisualisationDialogIEC dialog, ClientData2 client, long flags, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            short index = 0;
            for (index = 0; (!(index > context.Visuelembase.ListModes.ItemsPerPage - 1)); index = (short)(index + 1)) {
                if (!DialogRequests[index].IsBinding) {
                    DialogRequests[index].Dialog = dialog;
                    DialogRequests[index].ClientData = client;
                    DialogRequests[index].IsVisible = false;
                    DialogRequests[index].IsBinding = true;
                    flags &= 64;
                    // Each request takes the next sequence value as its Timestamp, which clients
                    // compare against their Revision.
                    RequestSequence = (RequestSequence + 1) & 4294967295;
                    DialogRequests[index].Id = flags & 4294967295;
                    DialogRequests[index].Timestamp = RequestSequence & 4294967295;
                    result = true;
                    context.Visuelembase.Clients.ActiveList.GetElementOffset(client, GlobalContext);
                    return result;
                }
            }
            result = false;
            return result;
        }

        /// <summary>
        /// True for null or an all-zero rectangle, the form OpenDialog4 stores when no rect is
        /// given; a zero-size rect at a non-zero position counts as explicit.
        /// </summary>
        public virtual bool IsEmptyRect(VisuRectangle rect, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            result = false;
            if (rect == context.Visuelembase.Elements.Null) {
                result = true;
                return result;
            }
            if (rect.TopLeft.X == 0 && rect.TopLeft.Y == 0 && rect.BottomRight.X == 0 && rect.BottomRight.Y == 0) {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Applies queued requests for the current Client: open requests push onto the stacked or
        /// modal collection and close requests remove a matching entry; each change records the
        /// dialog's area in DialogSlots and calls SendElementInfo with true on open and false on
        /// close. Requests without bit 64 are freed once handled; those with it stay queued, and a
        /// client handles one only while its Revision is below the request's Timestamp. Client and
        /// ClientRect must already be set.
        /// </summary>
        public virtual bool ProcessDialogRequests(IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            short requestIndex = 0;
            short dialogIndex = 0;
            short slotIndex = 0;
            VisuRectangle area = new VisuRectangle(GlobalContext);
            VisuRectangle rect = new VisuRectangle(GlobalContext);
            VisuPoint size = new VisuPoint(GlobalContext);
            IVisualisationDialogIEC dialog = null;
            long flags = 0L;
            VisuEvent inputEvent = new VisuEvent(GlobalContext);
            IDialogInterface dialogInterface = null;
            InternCommandParameters commandParameters = new InternCommandParameters(GlobalContext);
            // Stack heights are taken from the saved values first, so the pass works on the state
            // stored by the last ClearDialogs.
            UpdateStackBounds(GlobalContext);
            if (FileDialogActive) {
                context.Visuelembase.Layers.PrimaryDocument.ExecuteByTag(context.Visuelembase.Constants2.CommandExport, commandParameters, GlobalContext);
            }
            for (requestIndex = 0; (requestIndex <= context.Visuelembase.ListModes.ItemsPerPage - 1); requestIndex = (short)(requestIndex + 1)) {
                if (DialogRequests[requestIndex].IsBinding) {
                    // Setting1 is set to 1 whenever any request is queued, whether or not it turns
                    // out to concern this client.
                    Client.InputData.Setting1 = 1;
                    if (IsRequestDue(Client, DialogRequests[requestIndex], GlobalContext)) {
                        // Input tracking, the tooltip and element timers are reset before the
                        // dialog is pushed.
                        Client.InputData.Tracker.Reset(GlobalContext);
                        Client.InputData.Tooltip.Reset(Client.InputData, GlobalContext);
                        Client.GlobalData.Timers.ClearElements(GlobalContext);
                        // A request for one client is consumed here. A bit-64 request stays queued
                        // and a client whose Revision already reaches its Timestamp skips it.
                        // Example: Timestamp 12 with Revision 11 is handled and Revision becomes
                        // 12; with Revision 12 the request is skipped.
                        if ((DialogRequests[requestIndex].Id & 64) == 0) {
                            DialogRequests[requestIndex].IsBinding = false;
                        }
                        else {
                            if (!(Client.GlobalData.Revision < DialogRequests[requestIndex].Timestamp)) {
                                continue;
                            }
                        }
                        Client.GlobalData.Revision = DialogRequests[requestIndex].Timestamp & 4294967295;
                        // IsActive picks the collection: active requests go onto StackedDialogs
                        // together with their Id, the others onto ModalDialogs, whose placement
                        // below always uses flags 0.
                        if (DialogRequests[requestIndex].IsActive) {
                            StackTop = (short)(StackTop + 1);
                            StackedDialogs[StackTop].Element = DialogRequests[requestIndex].Element;
                            StackedDialogs[StackTop].Dialog = DialogRequests[requestIndex].Dialog;
                            StackedDialogs[StackTop].Handler = (VisuRectangle)DialogRequests[requestIndex].Handler.__getDeepCopy(GlobalContext);
                            StackedDialogs[StackTop].Id = DialogRequests[requestIndex].Id & 4294967295;
                            // The dialog name FileOpenSave switches FileDialogActive on; the close
                            // branch switches it off again.
                            if (((IVisualisationIEC)DialogRequests[requestIndex].Dialog).GetName(false, GlobalContext).Equals("FileOpenSave")) {
                                FileDialogActive = true;
                            }
                            StackedDialogOutputs[StackTop] = DialogRequests[requestIndex].Owner;
                            dialog = StackedDialogs[StackTop].Dialog;
                            flags = StackedDialogs[StackTop].Id & 4294967295;
                            rect = (VisuRectangle)StackedDialogs[StackTop].Handler.__getDeepCopy(GlobalContext);
                        }
                        else {
                            ModalTop = (short)(ModalTop + 1);
                            ModalDialogs[ModalTop].Element = DialogRequests[requestIndex].Element;
                            ModalDialogs[ModalTop].Dialog = DialogRequests[requestIndex].Dialog;
                            ModalDialogs[ModalTop].Handler = (VisuRectangle)DialogRequests[requestIndex].Handler.__getDeepCopy(GlobalContext);
                            ModalDialogOutputs[ModalTop] = DialogRequests[requestIndex].Owner;
                            dialog = ModalDialogs[ModalTop].Dialog;
                            flags = 0L;
                            rect = (VisuRectangle)ModalDialogs[ModalTop].Handler.__getDeepCopy(GlobalContext);
                        }
                        // This area feeds only the redraw record: an empty rect gets automatic
                        // placement with no fits flag, an explicit one keeps its top-left and
                        // takes the dialog's size.
                        size = (VisuPoint)((IVisualisationIEC)dialog).GetSize(GlobalContext);
                        if (IsEmptyRect(rect, GlobalContext)) {
                            area = PlaceDialogRect(ClientRect, size, null, flags, GlobalContext);
                        }
                        else {
                            FitRectToSize(area, rect, size, GlobalContext);
                        }
                        // The first free DialogSlot takes a copy of the area for GetUpdateRects to
                        // report.
                        for (slotIndex = 0; (slotIndex <= context.Visuelembase.ListModes.ItemsPerPage); slotIndex = (short)(slotIndex + 1)) {
                            if (!DialogSlots[slotIndex].IsBinding) {
                                DialogSlots[slotIndex].Handler = (VisuRectangle)area.__getDeepCopy(GlobalContext);
                                DialogSlots[slotIndex].IsBinding = true;
                                break;
                            }
                        }
                        ((IVisualElementIEC)dialog).SetClientData(Client, GlobalContext);
                        context.Visuelembase.SendElementInfo(dialog, true, true, GlobalContext);
                        // Once IsRequestDue has accepted a request, the close search is skipped
                        // for it; requests it rejects, including every close request, fall through
                        // to the search.
                        continue;
                    }
                    // Close requests are handled only while a focused element exists, since each
                    // close is delivered to it as an input event; without one the request stays
                    // queued.
                    if (!(FocusedElement == context.Visuelembase.Elements.Null)) {
                        // Stacked dialogs are searched from the top down and the first match is
                        // closed; the modal search below then runs for the same request as well.
                        for (dialogIndex = StackTop; (dialogIndex >= 0); dialogIndex = (short)(dialogIndex - 1)) {
                            if (IsCloseRequestFor(Client, DialogRequests[requestIndex], StackedDialogs[dialogIndex].Dialog, GlobalContext)) {
                                Client.InputData.Tracker.Reset(GlobalContext);
                                Client.InputData.Tooltip.Reset(Client.InputData, GlobalContext);
                                Client.GlobalData.Timers.ClearElements(GlobalContext);
                                if ((DialogRequests[requestIndex].Id & 64) == 0) {
                                    DialogRequests[requestIndex].IsBinding = false;
                                }
                                else {
                                    if (!(Client.GlobalData.Revision < DialogRequests[requestIndex].Timestamp)) {
                                        // This continue belongs to the dialog loop, so a client
                                        // that already handled this broadcast close moves on to
                                        // the next lower stacked entry instead of the next
                                        // request.
                                        continue;
                                    }
                                }
                                Client.GlobalData.Revision = DialogRequests[requestIndex].Timestamp & 4294967295;
                                // Closing the file dialog clears FileDialogActive and runs the
                                // export command tag once more.
                                if (((IVisualisationIEC)DialogRequests[requestIndex].Dialog).GetName(false, GlobalContext).Equals("FileOpenSave")) {
                                    FileDialogActive = false;
                                    context.Visuelembase.Layers.PrimaryDocument.ExecuteByTag(context.Visuelembase.Constants2.CommandExport, commandParameters, GlobalContext);
                                }
                                dialog = StackedDialogs[dialogIndex].Dialog;
                                flags = StackedDialogs[dialogIndex].Id & 4294967295;
                                rect = (VisuRectangle)StackedDialogs[dialogIndex].Handler.__getDeepCopy(GlobalContext);
                                dialogInterface = GetClientInterface(dialog, Client, GlobalContext);
                                // The dialog's result and the output list stored at its index go
                                // to NotifyDialogInterface before the entry is removed.
                                NotifyDialogInterface(dialog, dialogInterface, StackedDialogOutputs[dialogIndex], dialog.GetResult(GlobalContext), GlobalContext);
                                // The request doubles as the event payload: it takes the calling
                                // element stored when the dialog opened, SetRequestSource attaches
                                // it to the event, and the focused element's HandleInput receives
                                // it.
                                DialogRequests[requestIndex].Element = StackedDialogs[dialogIndex].Element;
                                SetRequestSource(inputEvent, DialogRequests[requestIndex], GlobalContext);
                                ((IVisualElementIEC)FocusedElement).HandleInput(inputEvent, GlobalContext);
                                size = (VisuPoint)((IVisualisationIEC)StackedDialogs[dialogIndex].Dialog).GetSize(GlobalContext);
                                if (IsEmptyRect(rect, GlobalContext)) {
                                    area = PlaceDialogRect(ClientRect, size, null, flags, GlobalContext);
                                }
                                else {
                                    FitRectToSize(area, rect, size, GlobalContext);
                                }
                                for (slotIndex = 0; (slotIndex <= context.Visuelembase.ListModes.ItemsPerPage); slotIndex = (short)(slotIndex + 1)) {
                                    if (!DialogSlots[slotIndex].IsBinding) {
                                        DialogSlots[slotIndex].Handler = (VisuRectangle)area.__getDeepCopy(GlobalContext);
                                        DialogSlots[slotIndex].IsBinding = true;
                                        break;
                                    }
                                }
                                // Removal shifts every entry above the closed one down by one deep
                                // copy; the old top entry stays in the array beyond the new
                                // StackTop. Example: StackTop 2 and closing index 0 copies 1 to 0
                                // and 2 to 1, then StackTop becomes 1.
                                for (slotIndex = dialogIndex; (slotIndex <= (StackTop - 1)); slotIndex = (short)(slotIndex + 1)) {
                                    StackedDialogs[slotIndex] = (DialogClientState)StackedDialogs[(slotIndex + 1)].__getDeepCopy(GlobalContext);
                                }
                                StackTop = (short)(StackTop - 1);
                                ((IVisualElementIEC)dialog).SetClientData(Client, GlobalContext);
                                context.Visuelembase.SendElementInfo(dialog, false, true, GlobalContext);
                                break;
                            }
                        }
                        // The modal close search mirrors the stacked one, except that element
                        // timers are not cleared, the file dialog flag is not checked, and
                        // placement always uses flags 0.
                        for (dialogIndex = ModalTop; (dialogIndex >= 0); dialogIndex = (short)(dialogIndex - 1)) {
                            if (IsCloseRequestFor(Client, DialogRequests[requestIndex], ModalDialogs[dialogIndex].Dialog, GlobalContext)) {
                                Client.InputData.Tracker.Reset(GlobalContext);
                                Client.InputData.Tooltip.Reset(Client.InputData, GlobalContext);
                                if ((DialogRequests[requestIndex].Id & 64) == 0) {
                                    DialogRequests[requestIndex].IsBinding = false;
                                }
                                else {
                                    if (!(Client.GlobalData.Revision < DialogRequests[requestIndex].Timestamp)) {
                                        continue;
                                    }
                                }
                                Client.GlobalData.Revision = DialogRequests[requestIndex].Timestamp & 4294967295;
                                dialog = ModalDialogs[dialogIndex].Dialog;
                                rect = (VisuRectangle)ModalDialogs[dialogIndex].Handler.__getDeepCopy(GlobalContext);
                                dialogInterface = GetClientInterface(dialog, Client, GlobalContext);
                                NotifyDialogInterface(dialog, dialogInterface, ModalDialogOutputs[dialogIndex], dialog.GetResult(GlobalContext), GlobalContext);
                                DialogRequests[requestIndex].Element = ModalDialogs[dialogIndex].Element;
                                SetRequestSource(inputEvent, DialogRequests[requestIndex], GlobalContext);
                                ((IVisualElementIEC)FocusedElement).HandleInput(inputEvent, GlobalContext);
                                size = (VisuPoint)((IVisualisationIEC)ModalDialogs[dialogIndex].Dialog).GetSize(GlobalContext);
                                if (IsEmptyRect(rect, GlobalContext)) {
                                    area = PlaceDialogRect(ClientRect, size, null, 0L, GlobalContext);
                                }
                                else {
                                    FitRectToSize(area, rect, size, GlobalContext);
                                }
                                for (slotIndex = 0; (slotIndex <= context.Visuelembase.ListModes.ItemsPerPage); slotIndex = (short)(slotIndex + 1)) {
                                    if (!DialogSlots[slotIndex].IsBinding) {
                                        DialogSlots[slotIndex].Handler = (VisuRectangle)area.__getDeepCopy(GlobalContext);
                                        DialogSlots[slotIndex].IsBinding = true;
                                        break;
                                    }
                                }
                                // Same downward shift as for stacked entries, bounded by ModalTop.
                                for (slotIndex = dialogIndex; (slotIndex <= (ModalTop - 1)); slotIndex = (short)(slotIndex + 1)) {
                                    ModalDialogs[slotIndex] = (DialogElementState)ModalDialogs[(slotIndex + 1)].__getDeepCopy(GlobalContext);
                                }
                                ModalTop = (short)(ModalTop - 1);
                                ((IVisualElementIEC)dialog).SetClientData(Client, GlobalContext);
                                context.Visuelembase.SendElementInfo(dialog, false, true, GlobalContext);
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Rebrackets only the open dialog that the client's DialogState currently points at,
        /// applying the default visualisation size between ApplyDialogRect and UpdateDialogArea
        /// with the client's paint buffer; when it points at none of them nothing is drawn. Always
        /// returns true.
        /// </summary>
        public virtual bool IsDialogDirty(IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            short index = 0;
            IVisualisationIEC dialog = null;
            for (index = 0; (!(index > ModalTop)); index = (short)(index + 1)) {
                if (!(ModalDialogs[index].Dialog == context.Visuelembase.Elements.Null)) {
                    dialog = ModalDialogs[index].Dialog;
                    if (Client.InputData.DialogState.Visualisation != context.Visuelembase.Elements.Null) {
                        if (Client.InputData.DialogState.Visualisation == dialog) {
                            ApplyDialogRect(Client.PaintBuffer, ModalDialogs[index].Dialog, ModalDialogs[index].Handler, 0L, GlobalContext);
                            context.Visuelembase.ApplyDefaultVisualisationSize(ModalDialogs[index].Dialog, Client, GlobalContext);
                            UpdateDialogArea(Client.PaintBuffer, ModalDialogs[index].Dialog, ModalDialogs[index].Handler, 0L, GlobalContext);
                        }
                    }
                }
            }
            // The stacked loop has no null check of its own; a null entry never equals the
            // non-null DialogState visualisation, so it is passed over.
            for (index = 0; (!(index > StackTop)); index = (short)(index + 1)) {
                dialog = StackedDialogs[index].Dialog;
                if (Client.InputData.DialogState.Visualisation != context.Visuelembase.Elements.Null) {
                    if (Client.InputData.DialogState.Visualisation == dialog) {
                        ApplyDialogRect(Client.PaintBuffer, StackedDialogs[index].Dialog, StackedDialogs[index].Handler, StackedDialogs[index].Id, GlobalContext);
                        context.Visuelembase.ApplyDefaultVisualisationSize(StackedDialogs[index].Dialog, Client, GlobalContext);
                        UpdateDialogArea(Client.PaintBuffer, StackedDialogs[index].Dialog, StackedDialogs[index].Handler, StackedDialogs[index].Id, GlobalContext);
                    }
                }
            }
            result = true;
            return result;
        }

        /// <summary>
        /// Copies registered dialogs into dialogs in registry order, skipping free slots, until
        /// maxCount are copied or index MaxItems has been checked, and returns how many were
        /// copied; a null array or maxCount 0 gives 0. Example: slots 0, 4 and 9 filled and
        /// maxCount 2 copy slots 0 and 4 and return 2.
        /// </summary>
        public virtual short FindDialogIndex(IVisualisationDialogIEC[] dialogs, short maxCount, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            short count = 0;
            short index = 0;
            if (dialogs == context.Visuelembase.Elements.Null || maxCount == 0) {
                count = 0;
                return count;
            }
            for (index = 0; (!(index > context.Visuelembase.ListModes.MaxItems)); index = (short)(index + 1)) {
                if (!(count < maxCount)) {
                    break;
                }
                if (!(RegisteredDialogs[index] == context.Visuelembase.Elements.Null)) {
                    dialogs[count] = RegisteredDialogs[index];
                    count = (short)(count + 1);
                }
            }
            return count;
        }

        /// <summary>
        /// Decides whether an open request applies to client: close requests (IsVisible false)
        /// never do, bit-64 requests apply to every client, and others only to their own client. A
        /// non-active request whose dialog is already in ModalDialogs gives false and is also
        /// removed from the queue, so the same modal dialog is not pushed twice.
        /// </summary>
        public virtual bool IsRequestDue(ClientData2 client, ClientVisuState request, IGlobalContext GlobalContext) {
            bool result = false;
            short index = 0;
            if (!request.IsVisible) {
                return result;
            }
            result = true;
            if ((request.Id & 64) != 0) {
                return result;
            }
            if (request.ClientData == client) {
                if (request.IsActive) {
                    return result;
                }
                for (index = 0; (!(index > ModalTop)); index = (short)(index + 1)) {
                    if (ModalDialogs[index].Dialog == request.Dialog) {
                        result = false;
                        request.IsBinding = false;
                    }
                }
                return result;
            }
            result = false;
            return result;
        }

        /// <summary>
        /// Switches the manager to a client and runs the per-client pass: ClientRect becomes the
        /// client's SecondaryRect when that has positive width, else its PrimaryRect; queued
        /// requests are applied; dialog interfaces are pushed in; each open dialog then gets the
        /// client. Always returns true.
        /// </summary>
        public virtual bool SetClientData(ClientData2 client, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            short index = 0;
            Client = client;
            // Example: a SecondaryRect of (0,0)-(0,0) has width 0, so PrimaryRect is used.
            if (client.SecondaryRect.BottomRight.X - client.SecondaryRect.TopLeft.X > 0) {
                ClientRect = (VisuRectangle)client.SecondaryRect.__getDeepCopy(GlobalContext);
            }
            else {
                ClientRect = (VisuRectangle)client.PrimaryRect.__getDeepCopy(GlobalContext);
            }
            FocusedElement = client.GlobalData.Visualisation;
            // Must follow the Client, ClientRect and FocusedElement assignments, since
            // ProcessDialogRequests reads all three.
            ProcessDialogRequests(GlobalContext);
            SetDialogInterfaces(true, GlobalContext);
            for (index = 0; (!(index > ModalTop)); index = (short)(index + 1)) {
                if (!(ModalDialogs[index].Dialog == context.Visuelembase.Elements.Null)) {
                    ((IVisualElementIEC)ModalDialogs[index].Dialog).SetClientData(Client, GlobalContext);
                }
            }
            for (index = 0; (!(index > StackTop)); index = (short)(index + 1)) {
                if (!(StackedDialogs[index].Dialog == context.Visuelembase.Elements.Null)) {
                    ((IVisualElementIEC)StackedDialogs[index].Dialog).SetClientData(Client, GlobalContext);
                }
            }
            result = true;
            return result;
        }

        /// <summary>
        /// Writes into target a rectangle at origin's top-left with the given size, ignoring
        /// origin's bottom-right. Example: origin (50,60)-(90,90) and size 200 by 100 give
        /// (50,60)-(250,160). Always returns false.
        /// </summary>
        public virtual bool FitRectToSize(VisuRectangle target, VisuRectangle origin, VisuPoint size, IGlobalContext GlobalContext) {
            size = (VisuPoint)size.__getDeepCopy(GlobalContext);
            bool result = false;
            target.TopLeft.X = origin.TopLeft.X;
            target.TopLeft.Y = origin.TopLeft.Y;
            target.BottomRight.X = (short)(origin.TopLeft.X + size.X);
            target.BottomRight.Y = (short)(origin.TopLeft.Y + size.Y);
            return result;
        }

        /// <summary>
        /// On the first call the saved heights become -1; on every call StackTop and ModalTop are
        /// reset from them, so pushes and pops made since the last ClearDialogs no longer count,
        /// although the array contents remain.
        /// </summary>
        public virtual bool UpdateStackBounds(IGlobalContext GlobalContext) {
            bool result = false;
            if (!IsInitialized) {
                SavedStackTop = -1;
                SavedModalTop = -1;
                IsInitialized = true;
            }
            StackTop = SavedStackTop;
            ModalTop = SavedModalTop;
            return result;
        }

        public virtual IDialogInterface GetClientInterface(IVisualisationDialogIEC dialog, IVisuStructClientData client, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            IDialogInterface result = null;
            if (dialog.GetDialogInterfaceSize(GlobalContext) == 0 || ((ClientData2)client) == context.Visuelembase.Elements.Null) {
                result = null;
                return result;
            }
            return result;
        }

        public virtual void OnCleanup(IGlobalContext GlobalContext) {}

        /// <summary>
        /// Frees broadcast requests (bit 64) that every client has seen: it finds the lowest
        /// Revision among the clients of the client manager and releases each bit-64 request whose
        /// Timestamp is not above it. Example: clients at Revisions 7 and 9 free a request stamped
        /// 7 but keep one stamped 8. Returns false on every path.
        /// </summary>
        public virtual bool ActivateDialogController(IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            ClientData2 client = null;
            long oldestTimestamp = 0L;
            short index = 0;
            ((IClientManager)context.Visuelembase.Clients.ClientManager).BeginIteration(GlobalContext);
            client = (ClientData2)((IClientManager)context.Visuelembase.Clients.ClientManager).GetNextClient(GlobalContext);
            while (!(client == context.Visuelembase.Elements.Null)) {
                // A running value of 0 counts as not yet set, so the first client's Revision
                // starts the minimum.
                if (oldestTimestamp == 0) {
                    oldestTimestamp = client.GlobalData.Revision & 4294967295;
                }
                else {
                    oldestTimestamp = System.Math.Min(oldestTimestamp, client.GlobalData.Revision) & 4294967295;
                }
                client = (ClientData2)((IClientManager)context.Visuelembase.Clients.ClientManager).GetNextClient(GlobalContext);
            }
            for (index = 0; (index <= context.Visuelembase.ListModes.ItemsPerPage - 1); index = (short)(index + 1)) {
                if (DialogRequests[index].IsBinding && (DialogRequests[index].Id & 64) > 0) {
                    if (!(DialogRequests[index].Timestamp > oldestTimestamp)) {
                        DialogRequests[index].IsBinding = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Paints every open dialog through the client's paint buffer, modal ones first and stacked
        /// ones after, each wrapped between ApplyDialogRect and UpdateDialogArea. Always returns
        /// true.
        /// </summary>
        public virtual bool Paint(long paintContext, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            short index = 0;
            VisuElementProxy proxy = null;
            StructElementInfo elementInfo = new StructElementInfo(GlobalContext);
            IVisualElementIEC[] elements = null;
            short elementCount = 0;
            ZoomTransform transform = new ZoomTransform(GlobalContext);
            ZoomTransform emptyTransform = new ZoomTransform(GlobalContext);
            proxy = Client.PaintBuffer;
            for (index = 0; (!(index > ModalTop)); index = (short)(index + 1)) {
                if (!(ModalDialogs[index].Dialog == context.Visuelembase.Elements.Null)) {
                    ApplyDialogRect(proxy, ModalDialogs[index].Dialog, ModalDialogs[index].Handler, 0L, GlobalContext);
                    ((IVisualElementIEC)ModalDialogs[index].Dialog).Paint(paintContext, GlobalContext);
                    UpdateDialogArea(proxy, ModalDialogs[index].Dialog, ModalDialogs[index].Handler, 0L, GlobalContext);
                }
            }
            for (index = 0; (!(index > StackTop)); index = (short)(index + 1)) {
                if (!(StackedDialogs[index].Dialog == context.Visuelembase.Elements.Null)) {
                    ApplyDialogRect(proxy, StackedDialogs[index].Dialog, StackedDialogs[index].Handler, StackedDialogs[index].Id, GlobalContext);
                    ((IVisualElementIEC)StackedDialogs[index].Dialog).Paint(paintContext, GlobalContext);
                    UpdateDialogArea(proxy, StackedDialogs[index].Dialog, StackedDialogs[index].Handler, StackedDialogs[index].Id, GlobalContext);
                    // Bit 4 in the top stacked entry's Id opens an edit box for one of its
                    // elements; IsOpen is set before the attempt, so it is made only once per
                    // entry.
                    if ((StackedDialogs[StackTop].Id & __ConversionFunctions.INT_TO_DWORD(4)) != 0) {
                        if (!StackedDialogs[StackTop].IsOpen) {
                            StackedDialogs[StackTop].IsOpen = true;
                            // Element info Slot14 is queried; only a reply of Level0 leads on, and
                            // the reply's Param1 indexes the dialog's element array to pick the
                            // element given to the edit box.
                            elementInfo.RequestedInfo = context.Visuelembase.ElementInfo2.Slot14;
                            if (((IVisualElementIEC)StackedDialogs[StackTop].Dialog).ElementInfo(elementInfo, GlobalContext) == context.Visuelembase.ElementInfo2.Level0) {
                                ShortWrapper countWrapper = new ShortWrapper((short)0);
                                IVisualElementIEC[] elementArray = ((IVisualisationIEC)StackedDialogs[StackTop].Dialog).GetElementArray(countWrapper, GlobalContext);
                                elementCount = countWrapper.value;
                                elements = elementArray;
                                transform = Client.GlobalData.DrawingContext.GetDrawState(GlobalContext);
                                // Any zoom transform is replaced by an empty one while the edit
                                // box opens and is restored afterwards.
                                if (transform.HasTransform(GlobalContext)) {
                                    Client.GlobalData.DrawingContext.ApplyDrawState(emptyTransform, GlobalContext);
                                }
                                ApplyDialogRect(proxy, StackedDialogs[index].Dialog, StackedDialogs[index].Handler, StackedDialogs[index].Id, GlobalContext);
                                Client.InputData.EditboxInput.OpenDialog(elements[elementInfo.Param1], Client, StackedDialogs[StackTop].Dialog, GlobalContext);
                                UpdateDialogArea(proxy, StackedDialogs[index].Dialog, StackedDialogs[index].Handler, StackedDialogs[index].Id, GlobalContext);
                                if (transform.HasTransform(GlobalContext)) {
                                    Client.GlobalData.DrawingContext.ApplyDrawState(transform, GlobalContext);
                                }
                            }
                        }
                    }
                    // While the top entry has bit 4, the edit box input is marked changed once for
                    // each stacked entry painted.
                    if ((StackedDialogs[StackTop].Id & __ConversionFunctions.INT_TO_DWORD(4)) != 0) {
                        Client.InputData.EditboxInput.MarkDialogChanged(GlobalContext);
                    }
                }
            }
            result = true;
            return result;
        }

        /// <summary>
        /// When client is the current Client, queues a close request through CloseDialog for every
        /// open dialog, modal and stacked; for any other client it does nothing. Returns false on
        /// every path, and the closes take effect in the next ProcessDialogRequests pass.
        /// </summary>
        public virtual bool ContainsDialog(ClientData2 client, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            short index = 0;
            if (client != Client) {
                return result;
            }
            for (index = 0; (!(index > ModalTop)); index = (short)(index + 1)) {
                if (!(ModalDialogs[index].Dialog == context.Visuelembase.Elements.Null)) {
                    CloseDialog(ModalDialogs[index].Dialog, client, GlobalContext);
                }
            }
            for (index = 0; (!(index > StackTop)); index = (short)(index + 1)) {
                if (!(StackedDialogs[index].Dialog == context.Visuelembase.Elements.Null)) {
                    CloseDialog(StackedDialogs[index].Dialog, client, GlobalContext);
                }
            }
            return result;
        }

        /// <summary>
        /// First half of the bracket around a dialog call: finds the dialog's area, placed
        /// automatically in ClientRect when rect is empty or at rect's top-left otherwise, and
        /// passes it to DrawRegion with fits telling whether placement clipped a side. Callers
        /// outside painting pass null for proxy.
        /// </summary>
        public virtual bool ApplyDialogRect(VisuElementProxy proxy, IVisualisationDialogIEC dialog, VisuRectangle rect, long flags, IGlobalContext GlobalContext) {
            bool result = false;
            VisuRectangle area = new VisuRectangle(GlobalContext);
            VisuPoint size = new VisuPoint(GlobalContext);
            bool fits = false;
            fits = true;
            size = (VisuPoint)((IVisualisationIEC)dialog).GetSize(GlobalContext);
            if (IsEmptyRect(rect, GlobalContext)) {
                BoolWrapper fitsWrapper = new BoolWrapper();
                fitsWrapper.value = fits;
                VisuRectangle placed = PlaceDialogRect(ClientRect, size, fitsWrapper, flags, GlobalContext);
                fits = fitsWrapper.value;
                area = placed;
            }
            else {
                FitRectToSize(area, rect, size, GlobalContext);
            }
            Client.GlobalData.DrawingContext.DrawRegion(size, area, true, fits, false, proxy, GlobalContext);
            return result;
        }

        /// <summary>
        /// Moves the cursor fields and DialogSlotCount from -1 to 0; stacks, queue and registry are
        /// left as they are.
        /// </summary>
        public virtual bool Initialize(IGlobalContext GlobalContext) {
            bool result = false;
            StackedDialogCursor = 0;
            StackedOutputCursor = 0;
            PendingCursor = 0;
            ModalDialogCursor = 0;
            ModalOutputCursor = 0;
            PendingOutputCursor = 0;
            DialogSlotCount = 0;
            ActiveCursor = 0;
            return result;
        }

        public virtual void SetDialogHost(IVisuDialogHost host, IGlobalContext GlobalContext) {}

        public virtual bool HasPendingWork(IGlobalContext GlobalContext) {
            bool result = false;
            return result;
        }

        /// <summary>
        /// Queues an open request in the first free slot of 0 through ItemsPerPage-1 and returns
        /// false if none is free. The rect is deep-copied, or zeroed when null so that IsEmptyRect
        /// later selects automatic placement; the output list and calling element are kept for the
        /// close. Only bit 64 of flags survives, marking the request for all clients.
        /// </summary>
        public virtual bool OpenDialog4(IVisualisationDialogIEC dialog, IVisuStructClientData client, bool isActive, IVisuStructSimpleRectangle rect, IVisuStructDialogOutputInfoList outputs, long flags, IVisualElementIEC callingElement, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            short index = 0;
            for (index = 0; (!(index > context.Visuelembase.ListModes.ItemsPerPage - 1)); index = (short)(index + 1)) {
                if (!DialogRequests[index].IsBinding) {
                    DialogRequests[index].Dialog = dialog;
                    DialogRequests[index].ClientData = (ClientData2)client;
                    if (!((VisuRectangle)rect == context.Visuelembase.Elements.Null)) {
                        DialogRequests[index].Handler = (VisuRectangle)((VisuRectangle)rect).__getDeepCopy(GlobalContext);
                    }
                    else {
                        DialogRequests[index].Handler.TopLeft.X = 0;
                        DialogRequests[index].Handler.TopLeft.Y = 0;
                        DialogRequests[index].Handler.BottomRight.X = 0;
                        DialogRequests[index].Handler.BottomRight.Y = 0;
                    }
                    DialogRequests[index].IsActive = isActive;
                    DialogRequests[index].IsVisible = true;
                    DialogRequests[index].IsBinding = true;
                    DialogRequests[index].Owner = (OutputInfoList)outputs;
                    DialogRequests[index].Element = callingElement;
                    flags &= 64;
                    RequestSequence = (RequestSequence + 1) & 4294967295;
                    DialogRequests[index].Id = flags & 4294967295;
                    DialogRequests[index].Timestamp = RequestSequence & 4294967295;
                    result = true;
                    context.Visuelembase.Clients.ActiveList.GetElementOffset((ClientData2)client, GlobalContext);
                    return result;
                }
            }
            result = false;
            return result;
        }

        public virtual bool NotifyDialogInterface(IVisualisationDialogIEC dialog, IDialogInterface dialogInterface, OutputInfoList outputs, short dialogResult, IGlobalContext GlobalContext) {
            bool result = false;
            return result;
        }

        /// <summary>
        /// Passes through to DrawDialogBorder with flags 0.
        /// </summary>
        public virtual bool OpenDialog2(IVisualisationDialogIEC dialog, IVisuStructClientData client, bool isActive, IVisuStructSimpleRectangle rect, IVisuStructDialogOutputInfoList outputs, IGlobalContext GlobalContext) {
            bool result = false;
            result = DrawDialogBorder(dialog, (ClientData2)client, isActive, (VisuRectangle)rect, (OutputInfoList)outputs, 0L, GlobalContext);
            return result;
        }

        /// <summary>
        /// Passes through to OpenDialog4 with no calling element.
        /// </summary>
        public virtual bool DrawDialogBorder(IVisualisationDialogIEC dialog, ClientData2 client, bool isActive, VisuRectangle rect, OutputInfoList outputs, long flags, IGlobalContext GlobalContext) {
            bool result = false;
            result = OpenDialog4(dialog, client, isActive, rect, outputs, flags, null, GlobalContext);
            return result;
        }

        /// <summary>
        /// Ends a client pass: calls GetDialogInterface on the open dialogs through
        /// SetDialogInterfaces, then saves the current stack heights for the next UpdateStackBounds
        /// to restore.
        /// </summary>
        public virtual void ClearDialogs(IGlobalContext GlobalContext) {
            SetDialogInterfaces(false, GlobalContext);
            SavedStackTop = StackTop;
            SavedModalTop = ModalTop;
        }

        /// <summary>
        /// Counts only the stacked collection; open modal dialogs alone give false.
        /// </summary>
        public virtual bool HasActiveDialog(IGlobalContext GlobalContext) {
            bool result = false;
            result = StackTop >= 0;
            return result;
        }

        /// <summary>
        /// Puts the dialog in the first free registry slot from 0 through MaxItems and returns
        /// NoneValue, or ErrorNegOne when none is free. Existing entries are not compared, so
        /// registering a dialog twice uses two slots. A dialog named FileOpenSave also sets
        /// Context2.Initialized.
        /// </summary>
        public virtual short RegisterDialog(IVisualisationDialogIEC dialog, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            short result = 0;
            short index = 0;
            if (((IVisualisationIEC)dialog).GetName(false, GlobalContext).Equals("FileOpenSave")) {
                context.Visuelembase.Context2.Initialized = true;
            }
            for (index = 0; (index <= context.Visuelembase.ListModes.MaxItems); index = (short)(index + 1)) {
                if (RegisteredDialogs[index] == context.Visuelembase.Elements.Null) {
                    RegisteredDialogs[index] = dialog;
                    result = context.Visuelembase.ListModes.NoneValue;
                    return result;
                }
            }
            result = context.Visuelembase.ListModes.ErrorNegOne;
            return result;
        }

        /// <summary>
        /// With apply true each open dialog gets its interface through SetDialogInterface, with
        /// false GetDialogInterface is called instead; SetClientData uses the first and
        /// ClearDialogs the second. The client is set on each dialog first, and a dialog whose
        /// interface lookup gives null gets no interface call.
        /// </summary>
        public virtual bool SetDialogInterfaces(bool apply, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            IVisualisationDialogIEC dialog = null;
            IDialogInterface dialogInterface = null;
            short index = 0;
            for (index = 0; (!(index > ModalTop)); index = (short)(index + 1)) {
                if (!(ModalDialogs[index].Dialog == context.Visuelembase.Elements.Null)) {
                    dialog = ModalDialogs[index].Dialog;
                    ((IVisualElementIEC)dialog).SetClientData(Client, GlobalContext);
                    dialogInterface = GetClientInterface(dialog, Client, GlobalContext);
                    if (!(dialogInterface == context.Visuelembase.Elements.Null)) {
                        if (apply) {
                            dialog.SetDialogInterface(dialogInterface, GlobalContext);
                        }
                        else {
                            dialog.GetDialogInterface(dialogInterface, GlobalContext);
                        }
                    }
                }
            }
            for (index = 0; (!(index > StackTop)); index = (short)(index + 1)) {
                if (!(StackedDialogs[index].Dialog == context.Visuelembase.Elements.Null)) {
                    dialog = StackedDialogs[index].Dialog;
                    ((IVisualElementIEC)dialog).SetClientData(Client, GlobalContext);
                    dialogInterface = GetClientInterface(dialog, Client, GlobalContext);
                    if (!(dialogInterface == context.Visuelembase.Elements.Null)) {
                        if (apply) {
                            dialog.SetDialogInterface(dialogInterface, GlobalContext);
                        }
                        else {
                            dialog.GetDialogInterface(dialogInterface, GlobalContext);
                        }
                    }
                }
            }
            result = true;
            return result;
        }

        /// <summary>
        /// Centres the dialog on the anchor rectangle reported by the edit box input, then shifts
        /// it to stay between 0 and area's right and bottom edges. Sides that do not fit are
        /// handled as in PlaceDialogRect, including the scaling of the other side. size is changed
        /// in place; PlaceDialogRect passes its own copy.
        /// </summary>
        public virtual VisuRectangle PlaceDialogInside(VisuRectangle area, VisuPoint size, BoolWrapper fits, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            VisuRectangle result = new VisuRectangle(GlobalContext);
            VisuRectangle anchor = new VisuRectangle(GlobalContext);
            VisuRectangle placed = new VisuRectangle(GlobalContext);
            float scale = 1.000000f;
            bool widthClipped = false;
            bool heightClipped = false;
            anchor = Client.InputData.EditboxInput.GetElementRectCopy(GlobalContext);
            if (area.BottomRight.X - area.TopLeft.X > size.X) {
                // TopLeft.X is the anchor's horizontal centre minus half the width. Example:
                // anchor X 100 to 140 and width 200 give 140 - 20 - 100 = 20 to 220; anchor X 10
                // to 30 gives -80, shifted to 0 to 200.
                placed.TopLeft.X = (short)(anchor.BottomRight.X - (anchor.BottomRight.X - anchor.TopLeft.X) / 2 - size.X / 2);
                placed.BottomRight.X = (short)(placed.TopLeft.X + size.X);
                if (placed.TopLeft.X < 0) {
                    placed.BottomRight.X = (short)(placed.BottomRight.X - placed.TopLeft.X);
                    placed.TopLeft.X = 0;
                }
                // Overflow past area's right edge shifts the dialog left by the excess; the left
                // clamp above uses 0, not area's left edge.
                if (placed.BottomRight.X > area.BottomRight.X) {
                    placed.TopLeft.X = (short)(placed.TopLeft.X - (placed.BottomRight.X - area.BottomRight.X));
                    placed.BottomRight.X = area.BottomRight.X;
                }
            }
            else {
                placed.TopLeft.X = area.TopLeft.X;
                placed.BottomRight.X = area.BottomRight.X;
                if (!(fits == context.Visuelembase.Elements.Null)) {
                    fits.value = false;
                }
                widthClipped = true;
            }
            if (area.BottomRight.Y - area.TopLeft.Y > size.Y) {
                placed.TopLeft.Y = (short)(anchor.BottomRight.Y - (anchor.BottomRight.Y - anchor.TopLeft.Y) / 2 - size.Y / 2);
                placed.BottomRight.Y = (short)(placed.TopLeft.Y + size.Y);
                if (placed.TopLeft.Y < 0) {
                    placed.BottomRight.Y = (short)(placed.BottomRight.Y - placed.TopLeft.Y);
                    placed.TopLeft.Y = 0;
                }
                if (placed.BottomRight.Y > area.BottomRight.Y) {
                    placed.TopLeft.Y = (short)(placed.TopLeft.Y - (placed.BottomRight.Y - area.BottomRight.Y));
                    placed.BottomRight.Y = area.BottomRight.Y;
                }
            }
            else {
                placed.TopLeft.Y = area.TopLeft.Y;
                placed.BottomRight.Y = area.BottomRight.Y;
                if (!widthClipped) {
                    scale = (float)((area.BottomRight.Y - area.TopLeft.Y) * 1f / size.Y);
                    size.X = __ConversionFunctions.REAL_TO_INT((float)(size.X * scale));
                    placed.TopLeft.X = (short)(anchor.BottomRight.X - (anchor.BottomRight.X - anchor.TopLeft.X) / 2 - size.X / 2);
                    placed.BottomRight.X = (short)(placed.TopLeft.X + size.X);
                    if (placed.TopLeft.X < 0) {
                        placed.BottomRight.X = (short)(placed.BottomRight.X - placed.TopLeft.X);
                        placed.TopLeft.X = 0;
                    }
                    if (placed.BottomRight.X > area.BottomRight.X) {
                        placed.TopLeft.X = (short)(placed.TopLeft.X - (placed.BottomRight.X - area.BottomRight.X));
                        placed.BottomRight.X = area.BottomRight.X;
                    }
                }
                if (!(fits == context.Visuelembase.Elements.Null)) {
                    fits.value = false;
                }
                heightClipped = true;
            }
            if (!(heightClipped || !widthClipped)) {
                scale = (float)((area.BottomRight.X - area.TopLeft.X) * 1f / size.X);
                size.Y = __ConversionFunctions.REAL_TO_INT((float)(size.Y * scale));
                placed.TopLeft.Y = (short)(anchor.BottomRight.Y - (anchor.BottomRight.Y - anchor.TopLeft.Y) / 2 - size.Y / 2);
                placed.BottomRight.Y = (short)(placed.TopLeft.Y + size.Y);
                if (placed.TopLeft.Y < 0) {
                    placed.BottomRight.Y = (short)(placed.BottomRight.Y - placed.TopLeft.Y);
                    placed.TopLeft.Y = 0;
                }
                if (placed.BottomRight.Y > area.BottomRight.Y) {
                    placed.TopLeft.Y = (short)(placed.TopLeft.Y - (placed.BottomRight.Y - area.BottomRight.Y));
                    placed.BottomRight.Y = area.BottomRight.Y;
                }
            }
            result = (VisuRectangle)placed.__getDeepCopy(GlobalContext);
            return result;
        }

        /// <summary>
        /// Resolves the name through the name form of FindDialogIndex and returns that registry
        /// entry, or null when the index is negative or not below MaxItems.
        /// </summary>
        public virtual IVisualisationDialogIEC GetDialog(string name, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            IVisualisationDialogIEC result = null;
            short index = 0;
            index = FindDialogIndex(new __IecString(name), GlobalContext);
            if (index >= 0 && index < context.Visuelembase.ListModes.MaxItems) {
                result = RegisteredDialogs[index];
            }
            return result;
        }

        /// <summary>
        /// Returns false only for a pointer event inside the top stacked dialog's area; a point
        /// outside it, a non-pointer event or an empty stacked collection gives true. Modal dialogs
        /// are not considered.
        /// </summary>
        public virtual bool RouteDialogInput(VisuEvent inputEvent, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            VisuPoint position = new VisuPoint(GlobalContext);
            VisuRectangle area = new VisuRectangle(GlobalContext);
            VisuRectangle rect = new VisuRectangle(GlobalContext);
            VisuPoint size = new VisuPoint(GlobalContext);
            if (StackTop >= 0 && context.Visuelembase.IsPointerEvent(inputEvent, GlobalContext)) {
                position = context.Visuelembase.GetEventPosition(inputEvent, GlobalContext);
                size = (VisuPoint)((IVisualisationIEC)StackedDialogs[StackTop].Dialog).GetSize(GlobalContext);
                rect = (VisuRectangle)StackedDialogs[StackTop].Handler.__getDeepCopy(GlobalContext);
                if (IsEmptyRect(rect, GlobalContext)) {
                    area = PlaceDialogRect(ClientRect, size, null, StackedDialogs[StackTop].Id, GlobalContext);
                }
                else {
                    FitRectToSize(area, rect, size, GlobalContext);
                }
                if (!context.Visuelembase.IsPointInside(position, area, GlobalContext)) {
                    result = true;
                    return result;
                }
                result = false;
                return result;
            }
            result = true;
            return result;
        }

        /// <summary>
        /// Runs directional element selection inside a dialog. With stacked dialogs open only the
        /// top one is searched: a CodeAltZero result sets elementEvent.Visualisation to that dialog
        /// and is returned, any other result becomes CodeBetaFour. Otherwise modal dialogs are
        /// tried from the top and the first CodeAltZero result is returned; when none gives it the
        /// result is CodeBetaOne.
        /// </summary>
        public virtual long AddDialogElement(ClientData2 client, VisuElementState locator, VisuElementState elementEvent, long includeMask, long excludeMask, short[] elementPath, IVisualElementIEC callingElement, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            long result = 0L;
            IVisualElementIEC[] elements = null;
            short[] elementIds = null;
            short elementCount = 0;
            short index = 0;
            bool found = false;
            IVisualisationDialogIEC dialog = null;
            if (!(StackTop < 0)) {
                ((IVisualElementIEC)StackedDialogs[StackTop].Dialog).SetClientData((IVisuStructClientData)client, GlobalContext);
                ApplyDialogRect(null, StackedDialogs[StackTop].Dialog, StackedDialogs[StackTop].Handler, StackedDialogs[StackTop].Id, GlobalContext);
                // locator is rebound to the client's DialogState, so the value passed in is not
                // used for the search.
                locator = client.InputData.DialogState;
                ShortWrapper elementCountWrapper = new ShortWrapper((short)0);
                IVisualElementIEC[] elementArray = ((IVisualisationIEC)StackedDialogs[StackTop].Dialog).GetElementArray(elementCountWrapper, GlobalContext);
                elementCount = elementCountWrapper.value;
                elements = elementArray;
                ShortWrapper idCountWrapper = new ShortWrapper((short)0);
                short[] idArray = ((IVisualisationIEC)StackedDialogs[StackTop].Dialog).GetElementIdArray(idCountWrapper, GlobalContext);
                // The count passed on is the one reported with the id array, replacing the element
                // array's count.
                elementCount = idCountWrapper.value;
                elementIds = idArray;
                result = context.Visuelembase.SelectElementInDirection(client, elements, elementIds, elementCount, locator, elementEvent, includeMask, excludeMask, elementPath, callingElement, context.Visuelembase.InputActions.NoCode, context.Visuelembase.InputActions.NoCode, 0, GlobalContext) & 4294967295;
                if (result == context.Visuelembase.InputActions.CodeAltZero) {
                    elementEvent.Visualisation = StackedDialogs[StackTop].Dialog;
                    found = true;
                }
                UpdateDialogArea(null, StackedDialogs[StackTop].Dialog, StackedDialogs[StackTop].Handler, StackedDialogs[StackTop].Id, GlobalContext);
                if (!found) {
                    result = context.Visuelembase.InputActions.CodeBetaFour & 4294967295;
                }
                return result;
            }
            if (!(ModalTop < 0)) {
                for (index = ModalTop; (index >= 0); index += -1) {
                    dialog = ModalDialogs[index].Dialog;
                    if (!(context.Visuelembase.Elements.Null == dialog)) {
                        ((IVisualElementIEC)dialog).SetClientData((IVisuStructClientData)client, GlobalContext);
                        ApplyDialogRect(null, dialog, ModalDialogs[index].Handler, 0L, GlobalContext);
                        locator = client.InputData.DialogState;
                        ShortWrapper elementCountWrapper = new ShortWrapper((short)0);
                        IVisualElementIEC[] elementArray = ((IVisualisationIEC)dialog).GetElementArray(elementCountWrapper, GlobalContext);
                        elementCount = elementCountWrapper.value;
                        elements = elementArray;
                        ShortWrapper idCountWrapper = new ShortWrapper((short)0);
                        short[] idArray = ((IVisualisationIEC)dialog).GetElementIdArray(idCountWrapper, GlobalContext);
                        elementCount = idCountWrapper.value;
                        elementIds = idArray;
                        result = context.Visuelembase.SelectElementInDirection(client, elements, elementIds, elementCount, locator, elementEvent, includeMask, excludeMask, elementPath, callingElement, context.Visuelembase.InputActions.NoCode, context.Visuelembase.InputActions.NoCode, 0, GlobalContext) & 4294967295;
                        if (result == context.Visuelembase.InputActions.CodeAltZero) {
                            elementEvent.Visualisation = dialog;
                            found = true;
                        }
                        UpdateDialogArea(null, dialog, ModalDialogs[index].Handler, 0L, GlobalContext);
                        if (found) {
                            return result;
                        }
                    }
                }
            }
            result = context.Visuelembase.InputActions.CodeBetaOne & 4294967295;
            return result;
        }

        /// <summary>
        /// Clears the first registry slot holding this dialog and returns NoneValue, or ErrorNegTwo
        /// when it is not registered. Open stacks and queued requests still referring to the dialog
        /// are not touched.
        /// </summary>
        public virtual short UnregisterDialog(IVisualisationDialogIEC dialog, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            short result = 0;
            short index = 0;
            for (index = 0; (index <= context.Visuelembase.ListModes.MaxItems); index = (short)(index + 1)) {
                if (RegisteredDialogs[index] == dialog) {
                    RegisteredDialogs[index] = null;
                    result = context.Visuelembase.ListModes.NoneValue;
                    return result;
                }
            }
            result = context.Visuelembase.ListModes.ErrorNegTwo;
            return result;
        }

        /// <summary>
        /// True for a close request (IsVisible false) naming this dialog, when it either carries
        /// bit 64, which matches on every client, or was queued for this client. Open requests
        /// always give false.
        /// </summary>
        public virtual bool IsCloseRequestFor(ClientData2 client, ClientVisuState request, IVisualisationDialogIEC dialog, IGlobalContext GlobalContext) {
            bool result = false;
            if (request.IsVisible) {
                return result;
            }
            result = true;
            if ((request.Id & 64) != 0) {
                if (dialog == request.Dialog) {
                    return result;
                }
            }
            if (request.ClientData == client) {
                if (dialog == request.Dialog) {
                    return result;
                }
            }
            result = false;
            return result;
        }

        /// <summary>
        /// Counts non-null registry entries from 0 through MaxItems.
        /// </summary>
        public virtual short GetDialogCount(IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            short count = 0;
            short index = 0;
            for (index = 0; (!(index > context.Visuelembase.ListModes.MaxItems)); index = (short)(index + 1)) {
                if (!(RegisteredDialogs[index] == context.Visuelembase.Elements.Null)) {
                    count = (short)(count + 1);
                }
            }
            return count;
        }

        /// <summary>
        /// Draws the element timers of the top stacked dialog inside its placement bracket; with no
        /// stacked dialog the loop does not run.
        /// </summary>
        public virtual IVisualisationDialogIEC GetActiveDialog(IGlobalContext GlobalContext) {
            IVisualisationDialogIEC result = null;
            short index = 0;
            for (index = 0; (!(index > StackTop)); index = (short)(index + 1)) {
                ApplyDialogRect(null, StackedDialogs[StackTop].Dialog, StackedDialogs[StackTop].Handler, StackedDialogs[StackTop].Id, GlobalContext);
                if (index == StackTop) {
                    Client.GlobalData.Timers.Draw(Client, StackedDialogs[StackTop].Dialog, GlobalContext);
                }
                UpdateDialogArea(null, StackedDialogs[StackTop].Dialog, StackedDialogs[StackTop].Handler, StackedDialogs[StackTop].Id, GlobalContext);
            }
            return result;
        }

        public virtual void OnFinished(IGlobalContext GlobalContext) {}

        /// <summary>
        /// Resolves a name to a registry index in three steps: an exact match of the full name
        /// (GetName true) wins at once wherever it occurs; otherwise the first short name equal to
        /// the upper-cased search is kept; if there is none, a second scan returns the first dialog
        /// for which FindSubstring on the search and its short name gives a positive value. Returns
        /// -1 when all three fail. Example: a short-name match at slot 3 and a full-name match at
        /// slot 7 return 7.
        /// </summary>
        public virtual short FindDialogIndex(__IecString name, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            name = name.__getDeepCopy();
            short result = 0;
            short index = 0;
            __IecString fullName = new __IecString(255);
            __IecString shortName = new __IecString(255);
            __IecString searchName = new __IecString(255);
            short candidate = -1;
            for (index = 0; (!(index > context.Visuelembase.ListModes.MaxItems)); index = (short)(index + 1)) {
                if (!(RegisteredDialogs[index] == context.Visuelembase.Elements.Null)) {
                    fullName.__MOVE(((IVisualisationIEC)RegisteredDialogs[index]).GetName(true, GlobalContext));
                    if (context.Visuelembase.CompareStrings(fullName, name, GlobalContext) == 0) {
                        result = index;
                        return result;
                    }
                    if (candidate == -1) {
                        // Upper-casing applies only to the short-name comparison; the full-name
                        // comparison uses the name as given.
                        searchName.__MOVE(context.Visuelembase.ToUpperIecString(name, GlobalContext));
                        shortName.__MOVE(((IVisualisationIEC)RegisteredDialogs[index]).GetName(false, GlobalContext));
                        if (context.Visuelembase.CompareStrings(shortName, searchName, GlobalContext) == 0) {
                            candidate = index;
                        }
                    }
                }
            }
            if (candidate == -1) {
                for (index = 0; (!(index > context.Visuelembase.ListModes.MaxItems)); index = (short)(index + 1)) {
                    if (!(RegisteredDialogs[index] == context.Visuelembase.Elements.Null)) {
                        fullName.__MOVE(((IVisualisationIEC)RegisteredDialogs[index]).GetName(false, GlobalContext));
                        if (context.Stringutils.FindSubstring(name, fullName, 0, GlobalContext) > 0) {
                            result = index;
                            return result;
                        }
                    }
                }
            }
            if (candidate != -1) {
                result = candidate;
            }
            else {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Input goes to the top stacked dialog alone and is reported handled whatever that dialog
        /// returns; bit 4 in its Id swallows the input without calling the dialog. With no stacked
        /// dialog, modal dialogs are tried from the top until one returns true. The result is false
        /// only when both collections are empty or no modal dialog handled the input.
        /// </summary>
        public virtual bool HandleInput(VisuEvent inputEvent, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            short index = 0;
            IVisualisationDialogIEC dialog = null;
            if (!(StackTop < 0)) {
                if ((StackedDialogs[StackTop].Id & __ConversionFunctions.INT_TO_DWORD(4)) != 0) {
                    result = true;
                    return result;
                }
                ((IVisualElementIEC)StackedDialogs[StackTop].Dialog).SetClientData((IVisuStructClientData)Client, GlobalContext);
                ApplyDialogRect(null, StackedDialogs[StackTop].Dialog, StackedDialogs[StackTop].Handler, StackedDialogs[StackTop].Id, GlobalContext);
                result = ((IVisualElementIEC)StackedDialogs[StackTop].Dialog).HandleInput(inputEvent, GlobalContext);
                UpdateDialogArea(null, StackedDialogs[StackTop].Dialog, StackedDialogs[StackTop].Handler, StackedDialogs[StackTop].Id, GlobalContext);
                result = true;
            }
            else {
                if (!(ModalTop < 0)) {
                    for (index = ModalTop; (index >= 0); index += -1) {
                        dialog = ModalDialogs[index].Dialog;
                        if (!(context.Visuelembase.Elements.Null == dialog)) {
                            ((IVisualElementIEC)dialog).SetClientData((IVisuStructClientData)Client, GlobalContext);
                            ApplyDialogRect(null, dialog, ModalDialogs[index].Handler, 0L, GlobalContext);
                            result = ((IVisualElementIEC)dialog).HandleInput(inputEvent, GlobalContext);
                            UpdateDialogArea(null, dialog, ModalDialogs[index].Handler, 0L, GlobalContext);
                            if (result) {
                                break;
                            }
                        }
                    }
                }
                else {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Turns the event into a dialog-request event: the request becomes its PendingValue and
        /// Kind is the handler constant aks, kept within 32 bits.
        /// </summary>
        public virtual void SetRequestSource(VisuEvent inputEvent, ClientVisuState request, IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            inputEvent.PendingValue = request;
            inputEvent.Kind = context.Cmpvisuhandler.HandlerConstants.aks & 4294967295;
        }

        /// <summary>
        /// Queues a close for this client only, since AttachDialog gets flags 0; the dialog leaves
        /// its stack in the next ProcessDialogRequests pass.
        /// </summary>
        public virtual bool CloseDialog(IVisualisationDialogIEC dialog, IVisuStructClientData client, IGlobalContext GlobalContext) {
            bool result = false;
            result = AttachDialog(dialog, (ClientData2)client, 0L, GlobalContext);
            return result;
        }
	}
}
