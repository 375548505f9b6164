/*
 * Drives the visualisation once per Execute call. Initialization runs first whenever NeedsInit is
 * set. Then, unless Stopped is set, the timers are refreshed, Dispatcher may stop the visu, and
 * the clients are walked. Each client step pulls one pending event, finds the client it belongs to
 * and routes it through flag, dispatch or pointer handling, releasing it where it is consumed; a
 * client with no handled event gets a plain pointer-handler pass. ProcessClients and
 * HandleInvalidClient share ClientInfo, ClientHandled and AnyClients. UpdateInitState sets
 * NeedsInit again when the default timers report dirty.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
public class VisuManager
{
    public bool NeedsInit;
    public short FrameCounter;
    public short CycleCounter;
    public bool Stopped;
    public TextHolder Dispatcher;
    public short CurrentClientId;
    public ClientData2 CurrentClient;
    public ClientData2 ClientToProcess;
    public cmpvisuhandler.VisuEvent ClientInfo;
    public IVisualisationIEC CurrentVisu;
    /// <summary>
    /// Has 201 entries. InitializeVisu fills it through FindVisualisationIndex, and only indices
    /// below ElementCount are used.
    /// </summary>
    public IVisualisationIEC[] VisualElements;
    public short ElementCount;
    public short LoopIndex;
    public IVisuDialogManager DialogHandler;
    /// <summary>
    /// Has 101 entries, filled by FindDialogIndex. Only indices below DialogCount are used.
    /// </summary>
    public IVisualisationDialogIEC[] Dialogs;
    public short DialogCount;
    public bool ClientHandled;
    public bool AnyClients;
    public bool ClientLocked;
    public ElementState3 State;
    public __IecString LastMessage;

    /// <summary>
    /// default initializer
    /// </summary>
    /// <param name="GlobalContext"></param>
    
    public VisuManager(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        // NeedsInit starts true, so the first Execute call runs initialization.
        NeedsInit = true;
        FrameCounter = 0;
        CycleCounter = 0;
        Stopped = false;
        Dispatcher = new TextHolder(GlobalContext);
        CurrentClientId = 0;
        CurrentClient = null;
        ClientToProcess = null;
        ClientInfo = new cmpvisuhandler.VisuEvent(GlobalContext);
        CurrentVisu = null;
        VisualElements = __Predefined.__ArrayCopy.__CREATE_7(new int[1] {201}, GlobalContext);
        ElementCount = 0;
        LoopIndex = 0;
        DialogHandler = null;
        Dialogs = __Predefined.__ArrayCopy.__CREATE_8(new int[1] {101}, GlobalContext);
        DialogCount = 0;
        ClientHandled = false;
        AnyClients = false;
        ClientLocked = false;
        State = new ElementState3(GlobalContext);
        LastMessage = new __IecString();
    }
    /// <summary>
    /// executed every visu cycle
    /// </summary>
    /// <param name="GlobalContext"></param>
    public void Execute(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        // This runs before the NeedsInit check, so a reinitialization it requests happens in this
        // same call.
        UpdateInitState(GlobalContext);
        if (NeedsInit)
        {
            // Without settings nothing is read here; InitializeVisu then stops the visu and logs it.
            if (!(__globData.Visuelembase.Clients.SettingsManager == __globData.Visuelembase.Elements.Null))
            {
                // The application name setting falls back to Display.DefaultApplication. Its copy
                // in OverrideText is lowercased in place, and UseOverrideText comes from the
                // NoPoolObjects setting, which is false when absent.
                __globData.Visuelembase.Layers.DefaultText.__MOVE(__globData.Visuelembase.Clients.SettingsManager.GetStringValue(__globData.Visuelembase.Display.VisuAppName.GetString(), __globData.Visuelembase.Display.DefaultApplication.GetString(), GlobalContext));
                __globData.Visuelembase.Layers.OverrideText.__MOVE(__globData.Visuelembase.Layers.DefaultText);
                __globData.Stringutils.ToLowerInPlace(__globData.Visuelembase.Layers.OverrideText.value, GlobalContext);
                __globData.Visuelembase.Layers.UseOverrideText = __globData.Visuelembase.Clients.SettingsManager.GetBoolValue(__globData.Visuelembase.Display.NoPoolObjects.GetString(), false, GlobalContext);
            }
            __globData.Visuelembase.Context2.Handler.OnUpdate(GlobalContext);
            // NeedsInit is cleared before InitializeVisu, so a failed initialization is not
            // retried on the next cycle. It runs again only when UpdateInitState sets the flag.
            NeedsInit = false;
            InitializeVisu(GlobalContext);
        }
        // Stopped is set either by a failed InitializeVisu or by the dispatcher below. While it is
        // true, none of the per-cycle work runs.
        if (!Stopped)
        {
            __globData.Visuelembase.Layers.DefaultTimers.Refresh(GlobalContext);
            // The wrapper lets Evaluate return a stop request. That request takes effect from the
            // next call on; the client work below still runs in this cycle.
            BoolWrapper stopped = new BoolWrapper(false);
            Dispatcher.Evaluate(stopped,GlobalContext);
            Stopped = stopped.value;
            // The order matters: events are handled before the shared names are synced, and the
            // periodic refresh in AdvanceCycle comes after both.
            ProcessClients(GlobalContext);
            SyncClientData(GlobalContext);
            AdvanceCycle(GlobalContext);
            State.CyclicCall(GlobalContext);
        }
    }
    /// <summary>
    /// Walks every client the manager returns until the sentinel Elements.Null comes back. When the loop
    /// sees no clients at all, pending events still go through HandleInvalidClient.
    /// </summary>
    public virtual void ProcessClients(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        ((IClientManager) __globData.Visuelembase.Clients.ClientManager).BeginIteration(GlobalContext);
        CurrentClient = (ClientData2) ((IClientManager) __globData.Visuelembase.Clients.ClientManager).GetNextClient(GlobalContext);
        AnyClients = false;
        while (!(CurrentClient == __globData.Visuelembase.Elements.Null))
        {
            ClientHandled = false;
            AnyClients = true;
            // ProcessPendingEvents receives the shared ClientInfo event and a ShortWrapper. The id
            // it writes into the wrapper becomes CurrentClientId, and the client it returns
            // becomes ClientToProcess, which need not be CurrentClient.
            cmpvisuhandler.VisuEvent clientEvent = ClientInfo;
            ShortWrapper clientId = new ShortWrapper((short) 0);
            ClientData2 client = __globData.Visuelembase.ProcessPendingEvents(clientEvent,clientId,GlobalContext);
            CurrentClientId = clientId.value;
            ClientToProcess = client;
            cmpvisuhandler.VisuEvent checkEvent = ClientInfo;
            // When IsRealEvent returns false, nothing below runs and ClientHandled stays false, so
            // the current client only gets the plain pass at the end.
            bool isValid = __globData.Visuelembase.IsRealEvent(checkEvent,GlobalContext);
            if (isValid)
            {
                // An id of -1 sends the event to HandleInvalidClient. Inside the loop AnyClients
                // is already true, so that method does not release the event; the release right
                // after it does.
                if (CurrentClientId != -1)
                {
                    if (ClientToProcess != __globData.Visuelembase.Elements.Null)
                    {
                        // ClientLocked is cleared first, and then HandleFlagEvent may set it
                        // through the wrapper. A lock that gets set is undone after the visu step
                        // by clearing the drawing context hook.
                        ClientLocked = false;
                        cmpvisuhandler.VisuEvent lockEvent = ClientInfo;
                        BoolWrapper locked = new BoolWrapper(ClientLocked);
                        ClientData2 lockClient = ClientToProcess;
                        __globData.Visuelembase.HandleFlagEvent(lockEvent,locked,lockClient,GlobalContext);
                        ClientLocked = locked.value;
                        CurrentVisu = __globData.Visuelembase.Clients.ActiveStore.GetVisualisation(ClientToProcess,GlobalContext);
                        if (CurrentVisu != __globData.Visuelembase.Elements.Null)
                        {
                            // A true result means the visu consumed the event. The event is
                            // released, and ClientHandled set to true skips the plain pass for
                            // this client.
                            if (__globData.Visuelembase.DispatchVisualisationEvent(CurrentVisu,ClientToProcess,ClientInfo,GlobalContext))
                            {
                                __globData.Visuelembase.Layers.PendingChanges.ReleaseCurrent(GlobalContext);
                                ClientHandled = true;
                            }
                            else
                            {
                                // The literal 4 has the same value as VisuFlags.Locked. When this
                                // flag test passes, only InputValue events reach
                                // HandleInputValueEvent, but the event is released whatever its
                                // kind.
                                if (__globData.Visuelembase.IsFlagSet(ClientToProcess.Flags,4,GlobalContext))
                                {
                                    if (ClientInfo.Kind == __globData.Cmpvisuhandler.HandlerConstants.InputValue)
                                    {
                                        __globData.Visuelembase.HandleInputValueEvent(ClientToProcess,ClientInfo,GlobalContext);
                                    }
                                    __globData.Visuelembase.Layers.PendingChanges.ReleaseCurrent(GlobalContext);
                                }
                                else
                                {
                                    // This branch does not release the event and leaves
                                    // ClientHandled false, so the plain pass below also runs for
                                    // CurrentClient. Example: an event for client A seen while
                                    // iterating client B runs the pointer handler for A with the
                                    // event, then for B with a null event.
                                    __globData.Visuelembase.RunPointerHandler(CurrentVisu,ClientToProcess,ClientInfo,__globData.Visuelembase.NeedsRedraw(ClientToProcess,GlobalContext),ClientLocked,GlobalContext);
                                }
                            }
                        }
                        else
                        {
                            __globData.Visuelembase.WriteVarLog2(
                                new __IecString(41,"Try to access an invalid visu by client: "), 
                                __Predefined.__ConversionFunctions.INT_TO_STRING(CurrentClientId), 
                                __globData.Cmplog.LogCategories.FlagWarning,GlobalContext);
                        }
                        // This runs after the visu step even when the visu lookup failed, so a
                        // lock set by HandleFlagEvent is not left in place.
                        if (ClientLocked)
                        {
                            ClientToProcess.GlobalData.DrawingContext.ClearHook(GlobalContext);
                            ClientLocked = false;
                        }
                    }
                    else
                    {
                        // This branch only logs; the client itself is not changed here.
                        __globData.Visuelembase.WriteVarLog2(
                            new __IecString(91,"Visu_PRG.DoVisualization: Called with invalid clientid (see infoid), so removed the client!"), 
                            __Predefined.__ConversionFunctions.INT_TO_STRING(CurrentClientId),
                            __globData.Cmplog.LogCategories.FlagInfo,GlobalContext);
                    }
                }
                else
                {
                    HandleInvalidClient(GlobalContext);
                    __globData.Visuelembase.Layers.PendingChanges.ReleaseCurrent(GlobalContext);
                }
            }
            if (!ClientHandled)
            {
                // The id is looked up again for CurrentClient, replacing the id that came with the
                // event.
                CurrentClientId = ((IClientManager) __globData.Visuelembase.Clients.ClientManager).getClientId((IVisuStructClientData) CurrentClient,GlobalContext);
                CurrentVisu = __globData.Visuelembase.Clients.ActiveStore.GetVisualisation(CurrentClient,GlobalContext);
                if (CurrentVisu != __globData.Visuelembase.Elements.Null)
                {
                    __globData.Visuelembase.RunPointerHandler(CurrentVisu,CurrentClient,null,__globData.Visuelembase.NeedsRedraw(CurrentClient,GlobalContext),false,GlobalContext);
                }
                else
                {
                    __globData.Visuelembase.WriteVarLog2(
                        new __IecString(41,"Try to access an invalid visu by client: "), 
                        __Predefined.__ConversionFunctions.INT_TO_STRING(CurrentClientId),
                        __globData.Cmplog.LogCategories.FlagWarning,GlobalContext);
                }
            }
            CurrentClient = (ClientData2) ((IClientManager) __globData.Visuelembase.Clients.ClientManager).GetNextClient(GlobalContext);
        }
        // With no clients, the loop never pulled an event, so HandleInvalidClient fetches one
        // itself. Because AnyClients is false, it releases that event if it is of kind aog.
        if (!AnyClients)
        {
            HandleInvalidClient(GlobalContext);
        }
    }
    public virtual void HandleInvalidClient(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        cmpvisuhandler.VisuEvent currentEvent = ClientInfo;
        __globData.Visuelembase.Layers.PendingChanges.GetCurrent(currentEvent,GlobalContext);
        // Only aog events are acted on. For any other kind, ClientHandled is left unchanged and
        // nothing is released here.
        if (ClientInfo.Kind == __globData.Cmpvisuhandler.HandlerConstants.aog)
        {
            ClientHandled = true;
            // The Time field carries a state. StatePending sets State.Pending, StateDisconnected
            // calls OnDisconnect, and any other value only marks the event handled.
            if (ClientInfo.Time == __globData.Cmpvisuhandler.HandlerConstants.StatePending)
            {
                State.Pending = true;
            }
            else
            {
                if (ClientInfo.Time == __globData.Cmpvisuhandler.HandlerConstants.StateDisconnected)
                {
                    OnDisconnect(GlobalContext);
                }
            }
            // Inside the client loop the caller releases the event, so the release here is limited
            // to the no-client case.
            if (!AnyClients)
            {
                __globData.Visuelembase.Layers.PendingChanges.ReleaseCurrent(GlobalContext);
            }
        }
    }
    public virtual void InitializeVisu(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        // Without settings, the visu is stopped and the failure is logged, and nothing else is set
        // up.
        if (__globData.Visuelembase.Clients.SettingsManager == __globData.Visuelembase.Elements.Null)
        {
            Stopped = true;
            __globData.Visuelembase.WriteVarLog(
                new __IecString(48,"Visuinitialization failed, no settings available"), 
                __globData.Cmplog.LogCategories.FlagError,GlobalContext);
        }
        else
        {
            __globData.Visuelembase.Layers.Colors.InitializeRegistered(GlobalContext);
            __globData.Visuelembase.ElementContainer.Initialize(GlobalContext);
            // RecordStore becomes the active store before any count or index is read from
            // ActiveStore.
            __globData.Visuelembase.Clients.ActiveStore = __globData.Visuelembase.Clients.RecordStore;
            __globData.Visuelembase.Clients.Pool.Initialize(__globData.Visuelembase.Layers.PollInterval,GlobalContext);
            // The count from GetDisplayCount is replaced right away by the count that
            // FindVisualisationIndex returns while filling VisualElements up to
            // ElementRoles.Capacity. That second count bounds both loops below.
            ElementCount = __globData.Visuelembase.Clients.ActiveStore.GetDisplayCount(GlobalContext);
            ElementCount = __globData.Visuelembase.Clients.ActiveStore.FindVisualisationIndex(VisualElements,__globData.Visuelembase.ElementRoles.Capacity,GlobalContext);
            LoopIndex = 0;
            // Every element is initialized before any element gets its static state. With an
            // ElementCount of 0 the bound is -1, so neither loop runs.
            for (; LoopIndex <= ElementCount - 1; LoopIndex++)
            {
                VisualElements[LoopIndex].Initialize(null,GlobalContext);
            }
            LoopIndex = 0;
            for (; LoopIndex <= ElementCount - 1; LoopIndex++)
            {
                VisualElements[LoopIndex].SetStaticState(GlobalContext);
            }
            // The dialog manager is taken from the active store and initialized before its dialogs
            // are counted. The dialogs then go through the same two passes as the elements,
            // bounded by the count that FindDialogIndex returns.
            DialogHandler = __globData.Visuelembase.Clients.ActiveStore.GetDialogManager(GlobalContext);
            DialogHandler.Initialize(GlobalContext);
            DialogCount = DialogHandler.GetDialogCount(GlobalContext);
            DialogCount = DialogHandler.FindDialogIndex(Dialogs,__globData.Visuelembase.ListModes.MaxItems,GlobalContext);
            LoopIndex = 0;
            for (; LoopIndex <= DialogCount - 1; LoopIndex++)
            {
                Dialogs[LoopIndex].Initialize(null,GlobalContext);
            }
            LoopIndex = 0;
            for (; LoopIndex <= DialogCount - 1; LoopIndex++)
            {
                Dialogs[LoopIndex].SetStaticState(GlobalContext);
            }
            // This runs only after all elements and dialogs are set up. The status code, the
            // loaded flag and the name are set last.
            __globData.Visuelembase.UpdateDisplayCounts(GlobalContext);
            __globData.Visuelembase.Clients.ClientHost.bqa(GlobalContext);
            __globData.Visuelembase.Layers.DefaultTimers.Initialize(GlobalContext);
            __globData.Visuelembase.Clients.StatusCode = 2;
            __globData.Visuelembase.Clients.IsLoaded = true;
            __globData.Visuelembase.Clients.NameChars = __globData.Visuelembase.Clients.ScratchText.value;
        }
    }
    /// <summary>
    /// Empty hook, called from HandleInvalidClient for a disconnect state.
    /// </summary>
    public virtual void OnDisconnect(IGlobalContext GlobalContext)
    {
    }
    /// <summary>
    /// Empty hook, called from UpdateInitState just before initialization is repeated.
    /// </summary>
    public virtual void OnReinitialize(IGlobalContext GlobalContext)
    {
    }
    /// <summary>
    /// Counts cycles and refreshes all clients once every Layers.RefreshRate cycles. With a rate of
    /// 5, cycles 1 to 4 only count; the fifth refreshes and sets the counter back to 0.
    /// </summary>
    public virtual void AdvanceCycle(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        CycleCounter++;
        if (CycleCounter == __globData.Visuelembase.Layers.RefreshRate)
        {
            CycleCounter = 0;
            __globData.Visuelembase.RefreshAllClients(GlobalContext);
        }
    }
    public virtual void SyncClientData(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        // The setting defaults to Display.WebEnabled. Through Execute this runs only while Stopped
        // is false, and InitializeVisu stops the visu if SettingsManager equals Elements.Null at
        // init time.
        if (__globData.Visuelembase.Clients.SettingsManager.GetBoolValue(__globData.Visuelembase.Display.UseCurrentVisuGlobally.GetString(),__globData.Visuelembase.Display.WebEnabled,GlobalContext))
        {
            // With the active flag set, the active and pending names go to TitleText and
            // LabelText. Otherwise FindDisplayIndex is given 31 and TitleText.
            if (__globData.Visuelembase.Clients.RecordStore.GetActiveFlag(GlobalContext))
            {
                __globData.Visuelembase.Clients.TitleText.__MOVE(__globData.Visuelembase.Clients.RecordStore.GetActiveName(GlobalContext));
                __globData.Visuelembase.Clients.LabelText.__MOVE(__globData.Visuelembase.Clients.RecordStore.GetPendingName(GlobalContext));
            }
            else
            {
                __globData.Visuelembase.Clients.ActiveStore.FindDisplayIndex(31,__globData.Visuelembase.Clients.TitleText,GlobalContext);
            }
            // The flag is cleared on each pass, so the names are copied once for each time the
            // flag is set.
            __globData.Visuelembase.Clients.RecordStore.SetActive(false,GlobalContext);
        }
    }
    /// <summary>
    /// While initialization is pending, the dirty flag is cleared so the initialization starts
    /// clean. Later, a dirty flag sets NeedsInit, calls OnReinitialize and is then cleared, so each
    /// change triggers one reinitialization.
    /// </summary>
    public virtual void UpdateInitState(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        if (NeedsInit)
        {
            __globData.Visuelembase.Layers.DefaultTimers.SetDirty(false,GlobalContext);
        }
        else
        {
            if (__globData.Visuelembase.Layers.DefaultTimers.IsDirty(GlobalContext))
            {
                NeedsInit = true;
                OnReinitialize(GlobalContext);
                __globData.Visuelembase.Layers.DefaultTimers.SetDirty(false,GlobalContext);
            }
        }
    }
}
}
