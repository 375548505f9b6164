/*
 * Routes visualisation events for one client and keeps its editbox, dialog and size state up to
 * date. DispatchVisualEvent sorts each event by Kind: editbox, file-dialog and input-value events
 * go to their own handlers, and every other kind passes through the tooltip, the tracker, the
 * router's resolved element, the dialog manager and then the element itself. After that the
 * event's rectangle is queued for repaint. Editbox text is read from the event's data buffer as
 * ANSI or Unicode, written into the open box, and then painted by PublishEditboxState or held back
 * as a copied event. Input-value events fill the client's Enabled and Pending flags and its
 * rectangles, which ApplyVisualisationSize uses to fit the visualisation, keeping its aspect when
 * Pending is set, and then to apply the scheduler's transform. Methods that need shared constants
 * or helpers cast the global context to __GlobalContext, so callers must pass that type.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated {
    using __Predefined;
    
    public partial class __GlobalContext : PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext3, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext2, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextAccess3, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextAccess2, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextAccess, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy6, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy5, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy4, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy3, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy2, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuGlobalContextTraceAccess, PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.IVisuGlobalContextAlarmTableAccess2 {
        
        public partial class __Visuelembase {
            
            /// <summary>
            /// Handles akt-kind events by updating the client flags, repainting the background,
            /// clearing the drawing hook and setting handled to true. Every other kind goes to
            /// HandleClientInfoEvent and leaves handled as the caller set it. Both branches return
            /// false, so callers learn the outcome only through handled and clientData.
            /// </summary>
            public bool HandleFlagEvent(cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper handled, visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                __GlobalContext __globctx = ((__GlobalContext)(GlobalContext));
                bool result;
                result = false;
                if ((visuEvent.Kind == __globctx.Cmpvisuhandler.HandlerConstants.akt)) {
                    PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper __objwr_flags_0 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
                    __objwr_flags_0.value = clientData.Flags;
                    __globctx.Visuelembase.Visu_FctSetByteFlag(__objwr_flags_0, 2, GlobalContext);
                    clientData.Flags = __objwr_flags_0.value;
                    __globctx.Visuelembase.RepaintBackground(clientData, GlobalContext);
                    clientData.GlobalData.DrawingContext.ClearHook(GlobalContext);
                    handled.value = true;
                    return result;
                }
                else {
                    // handled is not written on this path, so it keeps whatever value the caller
                    // put in it.
                    __globctx.Visuelembase.HandleClientInfoEvent(clientData, visuEvent, GlobalContext);
                    return result;
                }
            }
            
            /// <summary>
            /// Reads the editbox text of an event as an ANSI string into a new 255-character IEC
            /// string. If the event's Data equals Elements.Null, the empty string is returned
            /// without creating a reader. Otherwise the buffer length comes from
            /// GetEventDataLength, and the reader is initialised with 1 as its third argument,
            /// where the Unicode variant passes 0.
            /// </summary>
            public __Predefined.__IecString GetEditboxText(cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                __GlobalContext __globctx = ((__GlobalContext)(GlobalContext));
               __Predefined.__IecString text;
                text = new __Predefined.__IecString(255);
                visuelembase.BufferReader reader = new visuelembase.BufferReader(GlobalContext);
                if ((visuEvent.Data == __globctx.Visuelembase.Elements.Null)) {
                    return text;
                }
                else {
                    cmpvisuhandler.VisuEvent __objwrp_event_1 = visuEvent;
                    long length = __globctx.Visuelembase.GetEventDataLength(__objwrp_event_1, GlobalContext);
                    reader.Initialize(visuEvent.Data, length, 1, GlobalContext);
                    PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper __objwr_reader_0 = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
                    // The reader fills the string's value buffer in place, so the returned text
                    // object holds whatever the reader wrote. The limit passed here is 256, one
                    // more than the string's declared length of 255. The BoolWrapper passed in
                    // receives the reader's flag, but the method does not read it.
                    reader.ReadAnsiString(((__Predefined.__IecString)(text)).value, 256, __objwr_reader_0, GlobalContext);
                    return text;
                }
            }
            
            /// <summary>
            /// Mirrors GetEditboxText but reads a Unicode string, with 0 as the reader's third
            /// Initialize argument. The result is still returned in a 255-character __IecString,
            /// and callers take it out through GetString.
            /// </summary>
            public __Predefined.__IecString GetEditboxWideText(cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                __GlobalContext __globctx = ((__GlobalContext)(GlobalContext));
               __Predefined.__IecString text;
                text = new __Predefined.__IecString(255);
                visuelembase.BufferReader reader = new visuelembase.BufferReader(GlobalContext);
                if ((visuEvent.Data == __globctx.Visuelembase.Elements.Null)) {
                    return text;
                }
                else {
                    cmpvisuhandler.VisuEvent __objwrp_event_2 = visuEvent;
                    long length = __globctx.Visuelembase.GetEventDataLength(__objwrp_event_2, GlobalContext);
                    reader.Initialize(visuEvent.Data, length, 0, GlobalContext);
                    PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper __objwr_reader_1 = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
                    reader.ReadUnicodeString(((__Predefined.__IecString)(text)).value, 256, __objwr_reader_1, GlobalContext);
                    return text;
                }
            }
            
            /// <summary>
            /// Acts only on EditboxResult events and only while the editbox input is enabled.
            /// visuEvent.Time selects the outcome: 1 commits ANSI text, 2 resets the input, 3
            /// commits Unicode text, and any other value logs a warning. For example, Time 3 reads
            /// the text with GetEditboxWideText, writes it with WriteWideInputString, and passes
            /// the returned level to WriteSelection. A result equal to LevelNone then resets the
            /// box, and any other value goes to NotifyElementState. The method always returns
            /// false.
            /// </summary>
            public bool HandleEditboxResult(visuelembase.ClientData2 clientData, cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                __GlobalContext __globctx = ((__GlobalContext)(GlobalContext));
                bool result;
                result = false;
               short inputResult;
                inputResult = 0;
                // Stays empty unless the input is enabled, and it is only added to the update
                // rects on that branch.
                cmpvisuhandler.VisuRectangle bounds = new cmpvisuhandler.VisuRectangle(GlobalContext);
                if ((visuEvent.Kind != __globctx.Cmpvisuhandler.HandlerConstants.EditboxResult)) {
                    return result;
                }
                else {
                    if (clientData.InputData.EditboxInput.IsInputEnabled(GlobalContext)) {
                        // The rectangle is taken before any write or reset, so the area queued at
                        // the end is the one read here, whatever those calls change afterwards.
                        bounds = clientData.InputData.EditboxInput.GetActiveRect(GlobalContext);
                        if ((visuEvent.Time == 1)) {
                            inputResult = clientData.InputData.EditboxInput.WriteInputString(((__Predefined.__IecString)(__globctx.Visuelembase.GetEditboxText(visuEvent, GlobalContext))).GetString(), clientData, GlobalContext);
                            // The selection is written with the result of the write whether or not
                            // that result is LevelNone.
                            clientData.PaintBuffer.WriteSelection(inputResult, GlobalContext);
                            // LevelNone ends the input session. Any other level keeps the box open
                            // and reports the level to the element through NotifyElementState.
                            if ((inputResult == __globctx.Visuelembase.Elements.LevelNone)) {
                                clientData.InputData.EditboxInput.ResetInput(GlobalContext);
                            }
                            else {
                                clientData.InputData.EditboxInput.NotifyElementState(inputResult, GlobalContext);
                            }
                        }
                        else if ((visuEvent.Time == 2)) {
                            // Time 2 discards the input without reading any text from the event.
                            clientData.InputData.EditboxInput.ResetInput(GlobalContext);
                        }
                        else if ((visuEvent.Time == 3)) {
                            inputResult = clientData.InputData.EditboxInput.WriteWideInputString(((__Predefined.__IecString)(__globctx.Visuelembase.GetEditboxWideText(visuEvent, GlobalContext))).GetString(), clientData, GlobalContext);
                            clientData.PaintBuffer.WriteSelection(inputResult, GlobalContext);
                            if ((inputResult == __globctx.Visuelembase.Elements.LevelNone)) {
                                clientData.InputData.EditboxInput.ResetInput(GlobalContext);
                            }
                            else {
                                clientData.InputData.EditboxInput.NotifyElementState(inputResult, GlobalContext);
                            }
                        }
                        else {
                            // An unknown Time value changes nothing in the editbox, but the bounds
                            // are still queued for repaint below.
                            __globctx.Visuelembase.WriteVarLog(new __Predefined.__IecString(143, "Visu_HandleEditboxResult: Event Editboxresult sent with an unknown input result, known are commit (return), commitw (return WSTRING) and escape"), __globctx.Cmplog.LogCategories.FlagWarning, GlobalContext);
                        }
                        // Runs for all four Time branches, so the editbox area is redrawn whether
                        // the text was committed, discarded or rejected.
                        clientData.GlobalData.CurrentUpdateRects.AddRectangle(bounds, GlobalContext);
                    }
                    else {
                        // With no enabled editbox, the event is only logged at info level and no
                        // rectangle is queued.
                        __globctx.Visuelembase.WriteVarLog(new __Predefined.__IecString(98, "Visu_HandleEditboxResult: Event Editboxresult sent but no open Editbox is available, so do nothing"), __globctx.Cmplog.LogCategories.FlagInfo, GlobalContext);
                    }
                    return result;
                }
            }
            
            /// <summary>
            /// Acts only on FileDialogResult events. The whole event is handed to the client's
            /// dialog while IsBusy is true; otherwise only a log entry is written. The method
            /// returns false in every case.
            /// </summary>
            public bool HandleFileDialogResult(visuelembase.ClientData2 clientData, cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                __GlobalContext __globctx = ((__GlobalContext)(GlobalContext));
                bool result;
                result = false;
                if ((visuEvent.Kind != __globctx.Cmpvisuhandler.HandlerConstants.FileDialogResult)) {
                    return result;
                }
                else {
                    if (clientData.InputData.Dialog.IsBusy(GlobalContext)) {
                        clientData.InputData.Dialog.HandleEvent(visuEvent, GlobalContext);
                    }
                    else {
                        __globctx.Visuelembase.WriteVarLog(new __Predefined.__IecString(101, "Visu_HandleEditboxResult: Event FileDlgResult sent but no open FileDialog is available, so do nothing"), __globctx.Cmplog.LogCategories.FlagInfo, GlobalContext);
                    }
                    return result;
                }
            }
            
            /// <summary>
            /// Applies a size or settings report to the client. The mode passed to
            /// ReadEventRectangle is 0 when Priority is 4 and 1 otherwise. Any SlotF bit in
            /// Duration means the event carries only the secondary rectangle: it is read into
            /// SecondaryRect and the method returns without touching the flags or the update rects.
            /// The method always returns false.
            /// </summary>
            public bool HandleInputValueEvent(visuelembase.ClientData2 clientData, cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                __GlobalContext __globctx = ((__GlobalContext)(GlobalContext));
                bool result;
                result = false;
               bool applySize;
                applySize = false;
               bool autoDetect;
                autoDetect = false;
               short mode;
                mode = 0;
                if ((visuEvent.Kind != __globctx.Cmpvisuhandler.HandlerConstants.InputValue)) {
                    return result;
                }
                else {
                    if ((clientData.GlobalData.Priority == 4)) {
                        mode = 0;
                    }
                    else {
                        mode = 1;
                    }
                    // The test is on the bitwise AND with SlotF, so a single shared bit is enough
                    // to take the secondary-rectangle path.
                    if ((__globctx.Visuelembase.Display.SlotF & visuEvent.Duration) > 0) {
                        __globctx.Visuelembase.ReadEventRectangle(visuEvent, mode, clientData.SecondaryRect, GlobalContext);
                        return result;
                    }
                    else {
                        // At Priority 4, Enabled, Pending and auto-detect come from the settings
                        // manager, with false passed as each fallback. Any other priority decodes
                        // them from the event instead.
                        if ((clientData.GlobalData.Priority == 4)) {
                            clientData.Enabled = __globctx.Visuelembase.Clients.SettingsManager.GetBoolValue(((__Predefined.__IecString)(__globctx.Visuelembase.Display.BestFitVisuName)).GetString(), false, GlobalContext);
                            clientData.Pending = __globctx.Visuelembase.Clients.SettingsManager.GetBoolValue(((__Predefined.__IecString)(__globctx.Visuelembase.Display.ScaleTypeIsotropic)).GetString(), false, GlobalContext);
                            autoDetect = __globctx.Visuelembase.Clients.SettingsManager.GetBoolValue(((__Predefined.__IecString)(__globctx.Visuelembase.Display.AutoDetectVisuName)).GetString(), false, GlobalContext);
                            if (autoDetect) {
                                applySize = true;
                            }
                            else {
                                // Without auto-detect, PrimaryRect is anchored at the origin, with
                                // the configured width and height as its bottom-right corner. 1024
                                // and 768 are passed to GetDintValue as fallbacks, and each value
                                // is narrowed to INT through DINT_TO_INT.
                                clientData.PrimaryRect.TopLeft.X = 0;
                                clientData.PrimaryRect.TopLeft.Y = 0;
                                clientData.PrimaryRect.BottomRight.X = __ConversionFunctions.DINT_TO_INT(__globctx.Visuelembase.Clients.SettingsManager.GetDintValue(((__Predefined.__IecString)(__globctx.Visuelembase.Display.ClientWidth)).GetString(), 1024, GlobalContext));
                                clientData.PrimaryRect.BottomRight.Y = __ConversionFunctions.DINT_TO_INT(__globctx.Visuelembase.Clients.SettingsManager.GetDintValue(((__Predefined.__IecString)(__globctx.Visuelembase.Display.ClientHeight)).GetString(), 768, GlobalContext));
                            }
                        }
                        else {
                            applySize = true;
                            // Enabled is true for any nonzero Time, and Pending tests only the bit
                            // with value 2. Time 1 gives Enabled true and Pending false, Time 2 or
                            // 3 gives both true, and Time 0 gives both false.
                            clientData.Enabled = __ConversionFunctions.DWORD_TO_BOOL(visuEvent.Time);
                            clientData.Pending = (visuEvent.Time & 2) > 0;
                        }
                        // applySize is true for auto-detect at Priority 4 and for every other
                        // priority. The event's rectangle then overwrites PrimaryRect.
                        if (applySize) {
                            __globctx.Visuelembase.ReadEventRectangle(visuEvent, mode, clientData.PrimaryRect, GlobalContext);
                        }
                        // Same wrapper round trip as in HandleFlagEvent, also with argument 2. It
                        // runs on every primary-rectangle path.
                        PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper __objwr_flags_2 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
                        __objwr_flags_2.value = clientData.Flags;
                        __globctx.Visuelembase.Visu_FctSetByteFlag(__objwr_flags_2, 2, GlobalContext);
                        clientData.Flags = __objwr_flags_2.value;
                        // The whole primary rectangle is queued for repaint, so a size change
                        // redraws the full client area.
                        clientData.GlobalData.CurrentUpdateRects.AddRectangle(clientData.PrimaryRect, GlobalContext);
                        return result;
                    }
                }
            }
            
            /// <summary>
            /// Asks the router to resolve the event to an element and its owner, which come back
            /// through generic wrappers. Only a mouse-release event that was resolved is handled
            /// here: the element runs under its owner's drawing state, handled receives its answer,
            /// and the method returns true. In every other case, a resolved event that is not a
            /// release included, the method returns false and leaves handled alone, so
            /// DispatchVisualEvent goes on to the dialog manager and the element.
            /// </summary>
            public bool HandleVisualInput(visuelembase.ClientData2 clientData, cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper handled, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                __GlobalContext __globctx = ((__GlobalContext)(GlobalContext));
               bool result;
                result = false;
                visuelembase.ZoomTransform previousTransform;
                previousTransform = null;
                VisuGenerated.IVisualElementIEC element;
                element = null;
                visuelembase.IElementOwner owner;
                owner = null;
                cmpvisuhandler.VisuEvent __objVar_event;
                __objVar_event = visuEvent;
               __Predefined.__GenericWrapper __objVar_element;
                __objVar_element = new __Predefined.__GenericWrapper();
               __Predefined.__GenericWrapper __objVar_owner;
                __objVar_owner = new __Predefined.__GenericWrapper();
               bool found;
                found = clientData.InputData.Router.TryResolve(__objVar_event, __objVar_element, __objVar_owner, GlobalContext);
                element = ((VisuGenerated.IVisualElementIEC)(__objVar_element.value));
                owner = ((visuelembase.IElementOwner)(__objVar_owner.value));
                if ((__globctx.Visuelembase.IsMouseReleaseEvent(visuEvent, GlobalContext) && found)) {
                    previousTransform = clientData.GlobalData.DrawingContext.ApplyDrawState(owner.GetOwnerContext(GlobalContext), GlobalContext);
                    handled.value = element.HandleInput(((VisuGenerated.IVisuStructEvent)(visuEvent)), GlobalContext);
                    clientData.GlobalData.DrawingContext.ApplyDrawState(previousTransform, GlobalContext);
                    // Only a mouse-up releases the router's binding for this event. Other release
                    // events keep it.
                    if (__globctx.Visuelembase.IsMouseUpEvent(visuEvent, GlobalContext)) {
                        cmpvisuhandler.VisuEvent __objwrp_event_3 = visuEvent;
                        clientData.InputData.Router.ReleaseByKey(__objwrp_event_3, GlobalContext);
                    }
                    result = true;
                }
                return result;
            }
            
            public bool PublishEditboxState(visuelembase.ClientData2 clientData, cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                __GlobalContext __globctx = ((__GlobalContext)(GlobalContext));
                bool result;
                result = false;
                cmpvisuhandler.VisuRectangle bounds = new cmpvisuhandler.VisuRectangle(GlobalContext);
                visuelembase.FontStruct font = new visuelembase.FontStruct(GlobalContext);
               int textFlags;
                textFlags = 0;
               short valueType;
                valueType = 0;
                if ( !(clientData.InputData.EditboxInput.IsInputChangedFlag(GlobalContext))) {
                    return result;
                }
                else {
                    // The flag is cleared before painting, so it stays cleared even if one of the
                    // paint calls below fails.
                    clientData.InputData.EditboxInput.MarkInputDone(GlobalContext);
                    bounds = clientData.InputData.EditboxInput.GetActiveRect(GlobalContext);
                    PELTELOR.ElreVia.ConvertedIECCode.IntWrapper __objwr_textFlags_4 = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper();
                    __objwr_textFlags_4.value = textFlags;
                    clientData.InputData.EditboxInput.GetTextProperties(font, __objwr_textFlags_4, GlobalContext);
                    textFlags = __objwr_textFlags_4.value;
                    valueType = clientData.InputData.EditboxInput.GetType(GlobalContext);
                    // Both operands are converted to DWORD, and only the bit with value 1 of the
                    // input flags is tested.
                    if ((__ConversionFunctions.INT_TO_DWORD(clientData.InputData.EditboxInput.__getInputFlags(GlobalContext)) & __ConversionFunctions.INT_TO_DWORD(1)) != 0) {
                        // Below PaintVersion3, a flagged box is written through WriteSlotWithLabel with font
                        // size forced to 1, whatever GetTextProperties returned.
                        if ((clientData.GlobalData.ClientPaintVersion < __globctx.Cmpvisuhandler.HandlerConstants.PaintVersion3)) {
                            font.Size = 1;
                            clientData.PaintBuffer.WriteSlotWithLabel(__globctx.Visuelembase.GetEventPosition(visuEvent, GlobalContext), bounds, font, textFlags, clientData.InputData.EditboxInput.GetDisplayText(GlobalContext), GlobalContext);
                        }
                        else if ((valueType == 31)) {
                            clientData.PaintBuffer.WriteLabelWithFlag(__globctx.Visuelembase.GetEventPosition(visuEvent, GlobalContext), bounds, font, textFlags, clientData.InputData.EditboxInput.GetDisplayTextForType(GlobalContext), true, GlobalContext);
                        }
                        else {
                            clientData.PaintBuffer.WriteSlotWithFlag(__globctx.Visuelembase.GetEventPosition(visuEvent, GlobalContext), bounds, font, textFlags, clientData.InputData.EditboxInput.GetDisplayText(GlobalContext), true, GlobalContext);
                        }
                    }
                    else {
                        // Without the flag bit, the paint version is not checked, and the font
                        // from GetTextProperties is used unchanged.
                        if ((valueType == 31)) {
                            clientData.PaintBuffer.WriteLabelWithFlag(__globctx.Visuelembase.GetEventPosition(visuEvent, GlobalContext), bounds, font, textFlags, clientData.InputData.EditboxInput.GetDisplayTextForType(GlobalContext), false, GlobalContext);
                        }
                        else {
                            clientData.PaintBuffer.WriteSlotWithLabel(__globctx.Visuelembase.GetEventPosition(visuEvent, GlobalContext), bounds, font, textFlags, clientData.InputData.EditboxInput.GetDisplayText(GlobalContext), GlobalContext);
                        }
                    }
                    return result;
                }
            }
            
            /// <summary>
            /// Main entry for one event on one client. During dispatch the paint buffer is
            /// published as AttachedObject, and it is cleared before the normal return. aof events
            /// go only to ProcessElementInfo. The three result kinds go to their handlers, and
            /// every other event goes through the tooltip, the tracker, the router, the dialog
            /// manager and the element, in that order. After that, a changed editbox is either
            /// painted now or kept for later depending on options. All non-aof kinds finally queue
            /// the event's rectangle. The method always returns false.
            /// </summary>
            public bool DispatchVisualEvent(VisuGenerated.IVisualElementIEC element, visuelembase.ClientData2 clientData, cmpvisuhandler.VisuEvent visuEvent, long options, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                __GlobalContext __globctx = ((__GlobalContext)(GlobalContext));
                bool result;
                result = false;
                visuelembase.VisuElementProxy proxy;
                proxy = null;
                bool handled;
                handled = false;
                visuelembase.IVisuDialogManager dialogManager;
                dialogManager = null;
                proxy = clientData.PaintBuffer;
                clientData.AttachedObject = proxy;
                if ((visuEvent.Kind == __globctx.Cmpvisuhandler.HandlerConstants.aof)) {
                    __globctx.Visuelembase.Layers.ActiveContext.ProcessElementInfo(clientData, visuEvent, GlobalContext);
                    return result;
                }
                else {
                    // These handlers check Kind themselves as well, so calling one of them
                    // directly with the wrong kind does nothing.
                    if ((visuEvent.Kind == __globctx.Cmpvisuhandler.HandlerConstants.EditboxResult)) {
                        __globctx.Visuelembase.HandleEditboxResult(clientData, visuEvent, GlobalContext);
                    }
                    else if ((visuEvent.Kind == __globctx.Cmpvisuhandler.HandlerConstants.FileDialogResult)) {
                        __globctx.Visuelembase.HandleFileDialogResult(clientData, visuEvent, GlobalContext);
                    }
                    else if ((visuEvent.Kind == __globctx.Cmpvisuhandler.HandlerConstants.InputValue)) {
                        __globctx.Visuelembase.HandleInputValueEvent(clientData, visuEvent, GlobalContext);
                    }
                    else {
                        // Every kind not handled above reaches the tooltip, with the client's
                        // priority and update rect list, before any element sees the event.
                        clientData.InputData.Tooltip.HandleMouseEvent(visuEvent, clientData.GlobalData.Priority, clientData.GlobalData.CurrentUpdateRects, GlobalContext);
                        // Pointer events refresh the tracker's handle before routing, so the
                        // tracker state is current when the element handles the event.
                        if (__globctx.Visuelembase.IsPointerEvent(visuEvent, GlobalContext)) {
                            cmpvisuhandler.VisuEvent __objwrp_event_6 = visuEvent;
                            clientData.InputData.Tracker.RefreshHandle(__objwrp_event_6, GlobalContext);
                        }
                        visuelembase.ClientData2 __objwrp_clientData_7 = clientData;
                        cmpvisuhandler.VisuEvent __objwrp_event_8 = visuEvent;
                        // handled starts as false and is only changed by HandleVisualInput when it
                        // processes the event.
                        PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper __objwr_handled_0 = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(handled);
                        bool __funcarg_found = false;
                        __funcarg_found = __globctx.Visuelembase.HandleVisualInput(__objwrp_clientData_7, __objwrp_event_8, __objwr_handled_0, GlobalContext);
                        handled = __objwr_handled_0.value;
                        // found is false both when the router resolves nothing and when the event
                        // is not a mouse release. In either case the dialog manager gets the first
                        // chance to handle the event.
                        if ( !(__funcarg_found)) {
                            dialogManager = __globctx.Visuelembase.Clients.ActiveStore.GetDialogManager(GlobalContext);
                            handled = dialogManager.HandleInput(visuEvent, GlobalContext);
                            if ( !(handled)) {
                                cmpvisuhandler.VisuEvent __objwrp_event_9 = visuEvent;
                                // The element sees the event only if the dialog manager did not
                                // claim it.
                                handled = element.HandleInput(((VisuGenerated.IVisuStructEvent)(__objwrp_event_9)), GlobalContext);
                            }
                            // A pointer event that neither the dialog manager nor the element
                            // handled is passed to the tracker's RouteInputPoint.
                            if ( !(handled)) {
                                if (__globctx.Visuelembase.IsPointerEvent(visuEvent, GlobalContext)) {
                                    cmpvisuhandler.VisuEvent __objwrp_event_10 = visuEvent;
                                    clientData.InputData.Tracker.RouteInputPoint(__objwrp_event_10, GlobalContext);
                                }
                            }
                        }
                        // Runs for every event on this branch, whether it was handled or not.
                        element.SetClientData(((VisuGenerated.IVisuStructClientData)(clientData)), GlobalContext);
                        if (clientData.InputData.EditboxInput.IsInputChangedFlag(GlobalContext)) {
                            // A SlotG bit in options delays the paint. A copy of the event made
                            // with __getDeepCopy is stored in GlobalData.Handler, and
                            // PublishEditboxState, which would clear the changed flag, is not
                            // called. With options 0, as DispatchVisualisationEvent passes, the
                            // box is painted at once.
                            if ( !((__globctx.Visuelembase.Display.SlotG & options) == 0)) {
                                clientData.GlobalData.Handler = ((cmpvisuhandler.VisuEvent)(visuEvent.__getDeepCopy(GlobalContext)));
                            }
                            else {
                                __globctx.Visuelembase.PublishEditboxState(clientData, visuEvent, GlobalContext);
                            }
                        }
                    }
                    // Runs for the editbox, file-dialog and input-value kinds as well as for
                    // ordinary input events.
                    clientData.GlobalData.CurrentUpdateRects.AddRectangle(visuEvent.Rectangle, GlobalContext);
                    clientData.AttachedObject = null;
                    return result;
                }
            }
            
            /// <summary>
            /// Forwards only aof events, with options 0 and the visualisation passed as the
            /// element, and returns true for them. Every other kind is ignored and returns false.
            /// </summary>
            public bool DispatchVisualisationEvent(VisuGenerated.IVisualisationIEC visualisation, visuelembase.ClientData2 clientData, cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                __GlobalContext __globctx = ((__GlobalContext)(GlobalContext));
               bool result;
                result = false;
                if ((visuEvent.Kind == __globctx.Cmpvisuhandler.HandlerConstants.aof)) {
                    __globctx.Visuelembase.DispatchVisualEvent(visualisation, clientData, visuEvent, 0, GlobalContext);
                    result = true;
                }
                return result;
            }
            
            /// <summary>
            /// True when every bit of flag is present in value. For value 6, flag 2 gives 6 AND 2 =
            /// 2, which is true, while flag 3 gives 2, not 3, which is false. A flag of 0 always
            /// gives true.
            /// </summary>
            public bool IsFlagSet(short value, short flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                bool result;
                result = false;
                result = (value & flag) == flag;
                return result;
            }
            
            /// <summary>
            /// When Pending is set, scales size into the area of rectangle while keeping the aspect
            /// ratio, and centres the result. The area's width and height are BottomRight.X and
            /// BottomRight.Y, and TopLeft is not read. For example, an area of 1024 by 768 (ratio
            /// 1.33) with a size of 800 by 400 (ratio 2.0) gives a width of 1024 and a height of
            /// 512, with TopLeft (0,128), BottomRight (1024,640) and fittedToHeight false. The
            /// method returns false; its output is the rewritten rectangle and fittedToHeight.
            /// </summary>
            public bool FitSizeToAspect(visuelembase.ClientData2 clientData, cmpvisuhandler.VisuPoint size, cmpvisuhandler.VisuRectangle rectangle, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper fittedToHeight, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                // size is copied first, so the caller's point is not changed by the scaling below.
                size = ((cmpvisuhandler.VisuPoint)(size.__getDeepCopy(GlobalContext)));
               bool result;
                result = false;
               float targetRatio;
                targetRatio = 0f;
               float sizeRatio;
                sizeRatio = 0f;
                cmpvisuhandler.VisuPoint center = new cmpvisuhandler.VisuPoint(GlobalContext);
                cmpvisuhandler.VisuRectangle fitted = new cmpvisuhandler.VisuRectangle(GlobalContext);
                if ( !(clientData.Pending)) {
                    return result;
                }
                else if (((rectangle.BottomRight.Y == 0) || (size.Y == 0))) {
                    return result;
                }
                else {
                    // Multiplying by 1f forces float division. Integer division would give
                    // 1024/768 = 1 instead of about 1.33.
                    targetRatio = ((float)((rectangle.BottomRight.X * 1f) / rectangle.BottomRight.Y));
                    sizeRatio = ((float)((size.X * 1f) / size.Y));
                    // A size that is wider than the area fills the width. Otherwise it fills the
                    // height: a size of 400 by 400 in a 1024 by 768 area becomes 768 by 768, with
                    // TopLeft (128,0) and fittedToHeight true.
                    if ((sizeRatio > targetRatio)) {
                        size.X = rectangle.BottomRight.X;
                        size.Y = __ConversionFunctions.REAL_TO_INT(((float)(size.X / sizeRatio)));
                        fittedToHeight.value = false;
                    }
                    else {
                        size.Y = rectangle.BottomRight.Y;
                        size.X = __ConversionFunctions.REAL_TO_INT(((float)(size.Y * sizeRatio)));
                        fittedToHeight.value = true;
                    }
                    // The centre uses integer halving, so an odd width of 1023 gives a centre of
                    // 511.
                    center.X = ((short)((rectangle.BottomRight.X / 2)));
                    center.Y = ((short)((rectangle.BottomRight.Y / 2)));
                    fitted.TopLeft.X = ((short)((center.X - (size.X / 2))));
                    fitted.TopLeft.Y = ((short)((center.Y - (size.Y / 2))));
                    fitted.BottomRight.X = ((short)((fitted.TopLeft.X + size.X)));
                    fitted.BottomRight.Y = ((short)((fitted.TopLeft.Y + size.Y)));
                    // __MOVE writes the fitted rectangle into the caller's rectangle, which is how
                    // the result leaves the method.
                    rectangle.__MOVE(fitted, GlobalContext);
                    return result;
                }
            }
            
            /// <summary>
            /// Returns false only for the identity transform: both offsets zero and a scale of
            /// exactly 1.0. A scale of 0.9999 counts as a size change. The transform is copied
            /// first, and the copy is only read.
            /// </summary>
            public bool HasSizeChange(visuelembase.ViewTransform viewTransform, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                viewTransform = ((visuelembase.ViewTransform)(viewTransform.__getDeepCopy(GlobalContext)));
               bool result;
                result = false;
                if ((((viewTransform.Offset.X == 0) && (viewTransform.Offset.Y == 0)) && (viewTransform.Scale == 1.000000))) {
                    result = false;
                }
                else {
                    result = true;
                }
                return result;
            }
            
            /// <summary>
            /// Fits the visualisation into a copy of rectangle, so the caller's rectangle is never
            /// changed. When Enabled and apply are both true, the copy is first aspect-fitted if
            /// Pending is set, and the drawing context is updated with the visualisation size and
            /// the copy. If the scheduler's transform is not the identity, ElementLayout combines
            /// it with the rectangle, the updated transform is copied back to the scheduler, and
            /// the element is updated from the layout's size and bounds. The method always returns
            /// false.
            /// </summary>
            public bool ApplyVisualisationSize(VisuGenerated.IVisualisationIEC visualisation, visuelembase.ClientData2 clientData, bool apply, cmpvisuhandler.VisuRectangle rectangle, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                __GlobalContext __globctx = ((__GlobalContext)(GlobalContext));
                rectangle = ((cmpvisuhandler.VisuRectangle)(rectangle.__getDeepCopy(GlobalContext)));
                bool result;
                result = false;
                visuelembase.ElementLayout layout;
                layout = new visuelembase.ElementLayout(GlobalContext);
                if ((clientData.Enabled && apply)) {
                    if (clientData.Pending) {
                        PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper __objwr_fittedToHeight_11 = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
                        // The fittedToHeight result is not read afterwards, and FitSizeToAspect
                        // copies the size it is given, so only the local rectangle changes here.
                        __globctx.Visuelembase.FitSizeToAspect(clientData, ((cmpvisuhandler.VisuPoint)(visualisation.GetSize(GlobalContext))), rectangle, __objwr_fittedToHeight_11, GlobalContext);
                    }
                    clientData.GlobalData.DrawingContext.UpdateElement(((cmpvisuhandler.VisuPoint)(visualisation.GetSize(GlobalContext))), rectangle, clientData.Pending, false, false, 0, null, GlobalContext);
                }
                // With an identity transform, only the update above, if it ran, reaches the
                // drawing context.
                if ( !(__globctx.Visuelembase.HasSizeChange(clientData.GlobalData.Scheduler.Transform, GlobalContext))) {
                    return result;
                }
                else {
                    layout.Source = clientData.GlobalData.Scheduler.Transform;
                    layout.Anchor = rectangle;
                    layout.UpdateLayout(GlobalContext);
                    // Stores a copy of the layout's transform so the scheduler does not share the
                    // object held by layout.
                    clientData.GlobalData.Scheduler.Transform = ((visuelembase.ViewTransform)(layout.Source.__getDeepCopy(GlobalContext)));
                    rectangle = ((cmpvisuhandler.VisuRectangle)(layout.Anchor.__getDeepCopy(GlobalContext)));
                    clientData.GlobalData.DrawingContext.UpdateElement(layout.size, layout.Bounds, true, false, false, 0, null, GlobalContext);
                    return result;
                }
            }
            
            /// <summary>
            /// Uses the client's PrimaryRect as the target. ApplyVisualisationSize copies it first,
            /// so PrimaryRect itself keeps its values.
            /// </summary>
            public bool ApplyVisualisationSizeFromElement(VisuGenerated.IVisualisationIEC visualisation, visuelembase.ClientData2 clientData, bool apply, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                __GlobalContext __globctx = ((__GlobalContext)(GlobalContext));
               bool result;
                result = false;
                result = __globctx.Visuelembase.ApplyVisualisationSize(visualisation, clientData, apply, clientData.PrimaryRect, GlobalContext);
                return result;
            }
            
            /// <summary>
            /// Calls with apply set to true and ignores the result, so it always returns false.
            /// </summary>
            public bool ApplyDefaultVisualisationSize(VisuGenerated.IVisualisationIEC visualisation, visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                __GlobalContext __globctx = ((__GlobalContext)(GlobalContext));
               bool result;
                result = false;
                __globctx.Visuelembase.ApplyVisualisationSizeFromElement(visualisation, clientData, true, GlobalContext);
                return result;
            }
            
            /// <summary>
            /// Ignores the event and always returns false.
            /// </summary>
            public bool CreateEventResult(cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
               bool result;
                result = false;
                return result;
            }
            
            /// <summary>
            /// Classifies events as pointer or key input. Mouse move, up and down are always input.
            /// Key up and key down count only when Duration is 0 and Time lies outside 112 to 141
            /// inclusive, so 111 and 142 are input but 112 and 141 are not. All other kinds return
            /// false.
            /// </summary>
            public bool IsInputEvent(cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                __GlobalContext __globctx = ((__GlobalContext)(GlobalContext));
               bool result;
                result = false;
                if ((((visuEvent.Kind == __globctx.Cmpvisuhandler.HandlerConstants.EventMouseMove) || (visuEvent.Kind == __globctx.Cmpvisuhandler.HandlerConstants.EventMouseUp)) || (visuEvent.Kind == __globctx.Cmpvisuhandler.HandlerConstants.EventMouseDown))) {
                    result = true;
                    return result;
                }
                else if (((visuEvent.Kind == __globctx.Cmpvisuhandler.HandlerConstants.EventKeyUp) || (visuEvent.Kind == __globctx.Cmpvisuhandler.HandlerConstants.EventKeyDown))) {
                    result = ((visuEvent.Duration == 0) && ((visuEvent.Time < 112) || (visuEvent.Time > 141)));
                    return result;
                }
                else return result;
            }
            
            /// <summary>
            /// True only if every bit of InputFlagsMask is present in Kind.
            /// </summary>
            public bool HasAllFlags(cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                __GlobalContext __globctx = ((__GlobalContext)(GlobalContext));
                bool result;
                result = false;
                // A Kind that carries extra bits beyond InputFlagsMask still passes. If the mask
                // were zero, every event would pass.
                result = ((visuEvent.Kind & __globctx.Cmpvisuhandler.HandlerConstants.InputFlagsMask) == __globctx.Cmpvisuhandler.HandlerConstants.InputFlagsMask);
                return result;
            }
            
            /// <summary>
            /// True only when all InputFlagsMask bits are set and Time, read as DINT, equals expected.
            /// Otherwise it is false.
            /// </summary>
            public bool MatchesInputFlags(int expected, cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                __GlobalContext __globctx = ((__GlobalContext)(GlobalContext));
               bool result;
                result = false;
                cmpvisuhandler.VisuEvent __objwrp_event_12 = visuEvent;
                bool hasAllFlags;
                // When the flags fail, Time is never compared, so any Time value yields false.
                hasAllFlags = __globctx.Visuelembase.HasAllFlags(__objwrp_event_12, GlobalContext);
                if (hasAllFlags) {
                    result = ((int)(expected) == __ConversionFunctions.DWORD_TO_DINT(visuEvent.Time));
                }
                return result;
            }

            /// <summary>
            /// True when the queue handed out a real event. An empty queue hands out a fresh event,
            /// whose kind is the empty kind (FlagVisible, the akf kind that PostEvent drops); it gives
            /// false.
            /// </summary>
            public bool IsRealEvent(cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
                __GlobalContext __globctx = ((__GlobalContext)(GlobalContext));
                bool result;
                // Any kind other than FlagVisible counts as real, so an event that really has the
                // FlagVisible kind is also reported as not real.
                result = !(visuEvent.Kind == __globctx.Cmpvisuhandler.HandlerConstants.FlagVisible);
                return result;
            }
        }
    }
}
