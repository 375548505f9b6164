/*
 * Routes mouse and key events for one visual element to an optional IInputDelegate set by
 * SetInputDelegate. HandleMouseEvent first deals with a dialog-state event and with ownership
 * events. It then uses the Router and Tracker in clientData.InputData to learn whether the press
 * began on this element, hit-tests the event position, and calls DispatchMouseEvent, which picks
 * an ExecuteMouse* method by event kind. Those methods forward the element id, plus a copied point
 * where they take one, and return false. The bool that callers see therefore comes from the
 * dispatch rules and HasDefaultElementInfo.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs {
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols;
    using PELTELOR.ElreVia.VisuGenerated;

    /// <summary>
    /// FUNCTION_BLOCK VisuFbInput
    /// </summary>
    public class VisuFbInput : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IClientDataApplier, PELTELOR.ElreVia.VisuGenerated.IVisuFbInputBase2 {
        /// <summary>
        /// __init resets IsActive to false, and it is the only field that __MOVE copies.
        /// </summary>
        public bool IsActive;
        /// <summary>
        /// This is null until SetInputDelegate runs, and neither __MOVE nor __getDeepCopy carries
        /// it over. ExecuteMouseDown, ExecuteMouseUp, ExecuteMouseEnter and ExecuteMouseLeave call
        /// it without a null check, so it must be set before events reach them. The other
        /// forwarding methods skip the call while it is null.
        /// </summary>
        private PELTELOR.ElreVia.VisuGenerated.IInputDelegate m_pInputDelegate;
        
        public VisuFbInput(IGlobalContext GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            // This is a virtual call, so a subclass override of ResetState runs here before the
            // subclass constructor body.
            this.ResetState(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            this.IsActive = false;
        }
        
        /// <summary>
        /// returns a deep copy of this instance. The returned instance will not be initially constructed and will have to be initialized with __init()
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput ret_val = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput(GlobalContext);
            // The copy starts reset from its constructor, and __MOVE then copies IsActive only, so
            // the copy has no delegate.
            ret_val.__MOVE(this, GlobalContext);
            return ret_val;
        }
        
        /// <summary>
        /// copies the contents of the object passed as argument
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            // The cast throws InvalidCastException when obj is not a VisuFbInput.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput o = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput)(obj));
            this.IsActive = o.IsActive;
        }

        /// <summary>
        /// VisuInputs.ResetState
        /// </summary>
        public virtual bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            // initRetains and inCopyCode are ignored, the whole reset is __init, and the result is
            // always false.
            __init(GlobalContext);
            bool ret_val = false;
            ret_val = false;
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.ExecuteMouseClick
        /// </summary>
        public virtual bool ExecuteMouseClick(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, int elementId, IGlobalContext GlobalContext) {
            // Rebinding the parameter leaves the caller's point variable alone; the delegate gets
            // the object returned by __getDeepCopy.
            point = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(point.__getDeepCopy(GlobalContext)));
            bool ret_val = false;
            if ((null != m_pInputDelegate)) {
                m_pInputDelegate.ExecuteMouseClick(((PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData)(clientData)), ((PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint)(point)), elementId);
            }
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.HandleMouseEvent
        /// </summary>
        public virtual bool HandleMouseEvent(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, int elementId, IGlobalContext GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            bool ret_val = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint pt = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            bool pressedOnElement;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientVisuState visuState;
            PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC capturedElement;
            bool isOwnDialog;
            pressedOnElement = false;
            visuState = null;
            capturedElement = null;
            isOwnDialog = false;
            // An event of kind aks carries a ClientVisuState in PendingValue, and the cast throws
            // if it holds another type. When that state is set, the event ends here with false:
            // ExecuteDialogClosed runs only if the state's Element is this element, and no mouse
            // handling follows. When the state equals Elements.Null, the event falls through to
            // normal handling.
            if ((visuEvent.Kind == GCC.Cmpvisuhandler.HandlerConstants.aks)) {
                visuState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientVisuState)(visuEvent.PendingValue));
                if ((visuState != GCC.Visuelembase.Elements.Null)) {
                    isOwnDialog = ((visuState.Element == element));
                    if (isOwnDialog) {
                        this.ExecuteDialogClosed(clientData, visuState.Dialog, element, elementId, GlobalContext);
                    }
                    return ret_val;
                }
            }
            // Ownership events of kind akl end here with true, whichever of enter, leave or log
            // HandleMouseOwnership chose. Every other kind returns false from it and continues.
            if (this.HandleMouseOwnership(visuEvent, clientData, element, elementId, GlobalContext)) {
                ret_val = true;
                return ret_val;
            }
            else {
                PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent inEvent1 = visuEvent;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper __out = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper();
                // Asks the router which element it holds for this event. pressedOnElement becomes
                // true only when the lookup succeeds and returns this same element, so a failed
                // lookup leaves it false whatever the wrapper holds.
                bool retValGetVisuElementByID = clientData.InputData.Router.TryGetByKey(inEvent1, __out, GlobalContext);
                capturedElement = ((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)(__out.value));
                if (retValGetVisuElementByID) {
                    pressedOnElement = ((element == capturedElement));
                }
                pt = GCC.Visuelembase.GetEventPosition(visuEvent, GlobalContext);
                // Inside the element, the event is registered, tracked and claimed before
                // dispatch. Outside, the element reacts only when pressedOnElement is true.
                if (element.ContainsPoint(((PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint)(pt)), GlobalContext)) {
                    if (GCC.Visuelembase.IsDefaultMode(visuEvent, GlobalContext)) {
                        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent inEvent2 = visuEvent;
                        // Stores this element in the same router that TryGetByKey reads above, but
                        // only for events where IsDefaultMode holds.
                        clientData.InputData.Router.Register(element, inEvent2, GlobalContext);
                    }
                    if (GCC.Visuelembase.IsPointerEvent(visuEvent, GlobalContext)) {
                        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent inEvent3 = visuEvent;
                        // The tracker calls run in a fixed order: DispatchIfNotOwned, then
                        // IsOutOfRange, then MarkElementVisible, then TryClaimMouseOwnership.
                        // IsOutOfRange decides whether ExecuteMouseEnter is raised, and the enter
                        // is skipped while interaction is blocked.
                        clientData.InputData.Tracker.DispatchIfNotOwned(element, inEvent3, GlobalContext);
                        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent inEvent4 = visuEvent;
                        bool retValGetFirstEvent = clientData.InputData.Tracker.IsOutOfRange(inEvent4, GlobalContext);
                        if (retValGetFirstEvent) {
                            if (!this.IsInteractionBlocked(element, visuEvent, GlobalContext)) {
                                this.ExecuteMouseEnter(clientData, element, elementId, GlobalContext);
                            }
                        }
                        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent inEvent5 = visuEvent;
                        clientData.InputData.Tracker.MarkElementVisible(element, inEvent5, GlobalContext);
                        this.TryClaimMouseOwnership(visuEvent, clientData, element, elementId, GlobalContext);
                    }
                    // Every event that hits the element is dispatched, pointer or not, and the
                    // dispatch result becomes the return value.
                    ret_val = this.DispatchMouseEvent(visuEvent, clientData, pressedOnElement, element, elementId, GlobalContext);
                }
                else {
                    // A release outside the element is dispatched with pressedOnElement false. So
                    // if its kind is EventMouseUp, ExecuteMouseUp runs but ExecuteMouseClick does
                    // not, and pointer events here only go to DispatchIfOwned.
                    if (pressedOnElement) {
                        if (GCC.Visuelembase.IsPointerEvent(visuEvent, GlobalContext)) {
                            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent inEvent6 = visuEvent;
                            clientData.InputData.Tracker.DispatchIfOwned(element, inEvent6, GlobalContext);
                        }
                        if (GCC.Visuelembase.IsMouseReleaseEvent(visuEvent, GlobalContext)) {
                            ret_val = this.DispatchMouseEvent(visuEvent, clientData, false, element, elementId, GlobalContext);
                        }
                    }
                }
                // Events outside the element that did not start on it fall through to here and
                // return false.
                return ret_val;
            }
        }

        /// <summary>
        /// VisuInputs.ExecuteMouseDown
        /// </summary>
        public virtual bool ExecuteMouseDown(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, int elementId, IGlobalContext GlobalContext) {
            point = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(point.__getDeepCopy(GlobalContext)));
            bool ret_val = false;
            m_pInputDelegate.ExecuteMouseDown(((PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData)(clientData)), ((PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint)(point)), elementId);
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.DispatchMouseEvent
        /// </summary>
        public virtual bool DispatchMouseEvent(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, bool pressedOnElement, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, int elementId, IGlobalContext GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            bool ret_val = false;
            bool hasDefaultInfo;
            hasDefaultInfo = false;
            // A deactivated element returns true at once, and no Execute* method runs.
            if (this.IsInteractionBlocked(element, visuEvent, GlobalContext)) {
                ret_val = true;
                return ret_val;
            }
            else {
                // hasDefaultInfo decides the result. For down, up and double click, the result is
                // its negation. For move, the result is true when hasDefaultInfo is false, or when
                // it is true and the element's tooltip is longer than 0. Example: hasDefaultInfo
                // true with a tooltip of length 5 gives true, and an empty tooltip gives false.
                // Any other kind runs nothing and returns false.
                hasDefaultInfo = this.HasDefaultElementInfo(clientData, element, elementId, GlobalContext);
                if ((visuEvent.Kind == GCC.Cmpvisuhandler.HandlerConstants.EventMouseDown)) {
                    this.ExecuteMouseDown(clientData, GCC.Visuelembase.GetEventPosition(visuEvent, GlobalContext), element, elementId, GlobalContext);
                    ret_val = !hasDefaultInfo;
                }
                else if ((visuEvent.Kind == GCC.Cmpvisuhandler.HandlerConstants.EventMouseUp)) {
                    this.ExecuteMouseUp(clientData, GCC.Visuelembase.GetEventPosition(visuEvent, GlobalContext), element, elementId, GlobalContext);
                    // The click follows the up only when HandleMouseEvent found this element in
                    // the router for the event. The release path outside the element always passes
                    // false here.
                    if (pressedOnElement) {
                        this.ExecuteMouseClick(clientData, GCC.Visuelembase.GetEventPosition(visuEvent, GlobalContext), element, elementId, GlobalContext);
                    }
                    ret_val = !hasDefaultInfo;
                }
                else if ((visuEvent.Kind == GCC.Cmpvisuhandler.HandlerConstants.EventMouseDoubleClick)) {
                    this.ExecuteMouseDblClick(clientData, GCC.Visuelembase.GetEventPosition(visuEvent, GlobalContext), element, elementId, GlobalContext);
                    ret_val = !hasDefaultInfo;
                }
                else if ((visuEvent.Kind == GCC.Cmpvisuhandler.HandlerConstants.EventMouseMove)) {
                    // ExecuteMouseMove runs before the result is chosen, and only this branch
                    // checks the element against Elements.Null.
                    this.ExecuteMouseMove(clientData, GCC.Visuelembase.GetEventPosition(visuEvent, GlobalContext), element, elementId, GlobalContext);
                    if (hasDefaultInfo) {
                        if ((element != GCC.Visuelembase.Elements.Null)) {
                            if ((GCC.Visuelembase.GetStringLength(element.GetTooltip(GlobalContext), GlobalContext) > 0)) {
                                ret_val = true;
                            }
                        }
                    }
                    else {
                        ret_val = true;
                    }
                }
                return ret_val;
            }
        }

        /// <summary>
        /// VisuInputs.ExecuteDialogClosed
        /// </summary>
        public virtual bool ExecuteDialogClosed(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC dialog, IVisualElementIEC element, int elementId, IGlobalContext GlobalContext) {
            bool ret_val = false;
            if ((null != m_pInputDelegate)) {
                // Only elementId reaches the delegate; clientData, dialog and element are not
                // passed on.
                m_pInputDelegate.ExecuteDialogClosed(elementId);
            }
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.ExecuteMouseMove
        /// </summary>
        public virtual bool ExecuteMouseMove(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, int elementId, IGlobalContext GlobalContext) {
            point = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(point.__getDeepCopy(GlobalContext)));
            bool ret_val = false;
            if ((null != m_pInputDelegate)) {
                m_pInputDelegate.ExecuteMouseMove(((PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData)(clientData)), ((PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint)(point)), elementId);
            }
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.ExecuteMouseLeave
        /// </summary>
        public virtual bool ExecuteMouseLeave(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, int elementId, IGlobalContext GlobalContext) {
            bool ret_val = false;
            m_pInputDelegate.ExecuteMouseLeave(((PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData)(clientData)), elementId);
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.IsInteractionBlocked
        /// </summary>
        public virtual bool IsInteractionBlocked(IVisualElementIEC element, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, IGlobalContext GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            bool ret_val = false;
            // Blocking depends only on VisuFctIsDeactivated for the element, and visuEvent is not
            // read here.
            ret_val = GCC.Visuelembase.VisuFctIsDeactivated(element, GlobalContext);
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.ExecuteMouseUp
        /// </summary>
        public virtual bool ExecuteMouseUp(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, int elementId, IGlobalContext GlobalContext) {
            point = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(point.__getDeepCopy(GlobalContext)));
            bool ret_val = false;
            m_pInputDelegate.ExecuteMouseUp(((PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData)(clientData)), ((PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint)(point)), elementId);
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.TryClaimMouseOwnership
        /// </summary>
        public virtual bool TryClaimMouseOwnership(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, int elementId, IGlobalContext GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            bool ret_val = false;
            // Both objects are created fresh on every call, but elementInfo is filled only on the
            // claim path.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo elementInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo(GlobalContext);
            short elementIndex;
            bool noTranslation;
            bool translated;
            elementIndex = ((short)(0));
            noTranslation = false;
            translated = false;
            // Only mouse-move events can claim. Any other kind returns false with nothing changed.
            if ((visuEvent.Kind == GCC.Cmpvisuhandler.HandlerConstants.EventMouseMove)) {
                PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent inEvent1 = visuEvent;
                PELTELOR.ElreVia.ConvertedIECCode.IntWrapper translation = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper(0);
                PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper translatedFlag = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
                // Only the second ParseDurationFlags call decides translated. Its flag replaces
                // the first call's flag, and a false return forces translated to true through
                // noTranslation. Example: the second call returns true with the flag false, so
                // translated is false and nothing is claimed.
                bool retValGetTranslationValues = GCC.Visuelembase.ParseDurationFlags(inEvent1, translation, translatedFlag, GlobalContext);
                translated = translatedFlag.value;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent inEvent2 = visuEvent;
                PELTELOR.ElreVia.ConvertedIECCode.IntWrapper translation2 = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper(0);
                PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper translatedFlag2 = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
                bool retValGetTranslationValues2 = GCC.Visuelembase.ParseDurationFlags(inEvent2, translation2, translatedFlag2, GlobalContext);
                translated = translatedFlag2.value;
                noTranslation = !retValGetTranslationValues2;
                translated = (translated || noTranslation);
                // The claim happens at most once while Enabled stays true, because it must be
                // false here and is set to true at the end. Elements with default element info
                // never claim.
                if ((translated && !clientData.InputData.Enabled)) {
                    if (!this.HasDefaultElementInfo(clientData, element, elementId, GlobalContext)) {
                        point = GCC.Visuelembase.GetEventPosition(visuEvent, GlobalContext);
                        // The request is built from RequestedInfo Slot7, the event position as
                        // Param1Object and GetElementIndex as Param2. The element's answer is then
                        // stored in Setting1.
                        elementInfo.RequestedInfo = GCC.Visuelembase.ElementInfo2.Slot7;
                        elementInfo.Param1Object = point;
                        elementIndex = this.GetElementIndex(element, elementId, GlobalContext);
                        elementInfo.Param2 = elementIndex;
                        clientData.InputData.Setting1 = element.ElementInfo(((PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo)(elementInfo)), GlobalContext);
                        // A zero answer falls back to the element index. With this class's
                        // GetElementIndex that index is 0, so Setting1 stays 0. Example:
                        // ElementInfo returns 0 and an override of GetElementIndex returns 3, so
                        // Setting1 becomes 3.
                        if ((clientData.InputData.Setting1 == 0)) {
                            clientData.InputData.Setting1 = elementIndex;
                        }
                        clientData.InputData.Enabled = true;
                    }
                }
            }
            // The result is always false, whether or not the claim happened.
            return ret_val;
        }

        public virtual void SetInputDelegate(IInputDelegate inputDelegate, IGlobalContext GlobalContext) {
            // Any previous delegate is replaced. Passing null makes the null-checked forwarders
            // skip their calls.
            m_pInputDelegate = inputDelegate;
        }

        /// <summary>
        /// VisuInputs.ForwardDragStart
        /// </summary>
        public virtual bool ForwardDragStart(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, long time, long duration, IGlobalContext GlobalContext) {
            // Does nothing and returns false, yet ApplyClientData still reports the key-down event
            // as handled.
            bool ret_val = false;
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.ForwardDragEnd
        /// </summary>
        public virtual bool ForwardDragEnd(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, long time, long duration, IGlobalContext GlobalContext) {
            // Does nothing and returns false, like ForwardDragStart.
            bool ret_val = false;
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.Initialize
        /// </summary>
        public virtual bool Initialize(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper result, IGlobalContext GlobalContext) {
            // Leaves result untouched and returns false.
            bool ret_val = false;
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.ApplyClientData
        /// </summary>
        public virtual bool ApplyClientData(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, IGlobalContext GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            bool ret_val = false;
            // Key down maps to ForwardDragStart and key up to ForwardDragEnd, each given the
            // event's Time and Duration. Both kinds return true whatever the forwarders return,
            // and every other kind returns false.
            if ((visuEvent.Kind == GCC.Cmpvisuhandler.HandlerConstants.EventKeyDown)) {
                this.ForwardDragStart(clientData, visuEvent.Time, visuEvent.Duration, GlobalContext);
                ret_val = true;
            }
            else if ((visuEvent.Kind == GCC.Cmpvisuhandler.HandlerConstants.EventKeyUp)) {
                this.ForwardDragEnd(clientData, visuEvent.Time, visuEvent.Duration, GlobalContext);
                ret_val = true;
            }
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.ExecuteMouseDblClick
        /// </summary>
        public virtual bool ExecuteMouseDblClick(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, int elementId, IGlobalContext GlobalContext) {
            point = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(point.__getDeepCopy(GlobalContext)));
            bool ret_val = false;
            if ((null != m_pInputDelegate)) {
                m_pInputDelegate.ExecuteMouseDblClick(((PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData)(clientData)), ((PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint)(point)), elementId);
            }
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.GetElementIndex
        /// </summary>
        public virtual short GetElementIndex(PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, int elementId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short ret_val = 0;
            // Always 0 here. TryClaimMouseOwnership uses it both as Param2 and as the fallback for
            // Setting1.
            ret_val = 0;
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.ExecuteMouseEnter
        /// </summary>
        public virtual bool ExecuteMouseEnter(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, int elementId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool ret_val = false;
            m_pInputDelegate.ExecuteMouseEnter(((PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData)(clientData)), elementId);
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.HandleMouseOwnership
        /// </summary>
        public virtual bool HandleMouseOwnership(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, int elementId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            bool ret_val = false;
            // Only events of kind akl are handled. Their Time is compared with Display.AlignBottom
            // and AlignTop, each widened by WORD_TO_DWORD, to choose ExecuteMouseEnter or
            // ExecuteMouseLeave. Any other Time is logged as text from DWORD_TO_STRING. Every akl
            // event returns true, which stops HandleMouseEvent.
            if ((visuEvent.Kind == GCC.Cmpvisuhandler.HandlerConstants.akl)) {
                if ((visuEvent.Time == __ConversionFunctions.WORD_TO_DWORD(GCC.Visuelembase.Display.AlignBottom))) {
                    this.ExecuteMouseEnter(clientData, element, elementId, GlobalContext);
                }
                else if ((visuEvent.Time == __ConversionFunctions.WORD_TO_DWORD(GCC.Visuelembase.Display.AlignTop))) {
                    this.ExecuteMouseLeave(clientData, element, elementId, GlobalContext);
                }
                else {
                    GCC.Visuelembase.WriteVarLog2(new __IecString(63, "VisuFbInputBase.prvCheckMouseOwnerShipEvents: Unknown wParam1: "), __ConversionFunctions.DWORD_TO_STRING(visuEvent.Time), GCC.Cmplog.LogCategories.FlagInfo, GlobalContext);
                }
                ret_val = true;
            }
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.GetElementInfo
        /// </summary>
        public virtual long GetElementInfo(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, int elementId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            long ret_val = 0L;
            // Without a delegate the result is 0; with one, it is whatever the delegate reports
            // for elementId.
            if ((null != m_pInputDelegate)) {
                ret_val = m_pInputDelegate.GetElementInfo(((PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData)(clientData)), elementId);
            }
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.ReleaseResources
        /// </summary>
        public virtual void ReleaseResources(IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// VisuInputs.ExecuteLooseCapture
        /// </summary>
        public virtual bool ExecuteLooseCapture(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, int elementId, IGlobalContext GlobalContext) {
            bool ret_val = false;
            if ((null != m_pInputDelegate)) {
                // As in ExecuteDialogClosed, only elementId is forwarded.
                m_pInputDelegate.ExecuteLooseCapture(elementId);
            }
            return ret_val;
        }

        /// <summary>
        /// VisuInputs.HasDefaultElementInfo
        /// </summary>
        public virtual bool HasDefaultElementInfo(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, int elementId, IGlobalContext GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            bool ret_val = false;
            // Default means GetElementInfo equals FieldGroupAccess.Start. Since GetElementInfo is
            // virtual, an override that returns a constant, such as 1, fixes this answer for every
            // call.
            ret_val = (this.GetElementInfo(clientData, element, elementId, GlobalContext) == GCC.Visuinputs.FieldGroupAccess.Start);
            return ret_val;
        }
    }
}
