/*
 * Connects a generated visualization to a host runtime and to an externally supplied set of helper
 * methods. The instance class creates a global context, stores itself inside it, and reads the
 * event queue, client store and manager from that context's Visuelembase whenever they are asked
 * for. Text, formatting, time and dialog requests are forwarded to _externalMethods. Optional
 * features are found by casting that object to a numbered interface; when the cast fails, the call
 * returns a neutral value such as 0, false, an empty string, an empty array or the unchanged
 * format. The element factory maps a type name to a concrete element class and otherwise asks
 * registered extension factories, and ElementTypeCodes holds the numeric codes 0 to 38.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.__PublicAccess {
    

    /// <summary>
    /// Implements the host-facing instance contract. The host must assign _externalMethods before
    /// any forwarding method runs, because the non-probing forwarders dereference it directly.
    /// </summary>
    public class __VisualizationInstanceClass : PELTELOR.ElreVia.VisuGenerated.IGeneratedVisualizationInstance2 {
        /// <summary>
        /// Shared state for the whole instance: every runtime lookup (event queue, manager, client
        /// store) goes through this context's Visuelembase, and the same object is passed as an
        /// extra argument to several external calls.
        /// </summary>
        public  __GlobalContext _globalContext;
        /// <summary>
        /// Public field that PaintResult returns as is; it holds whatever a caller stored there, or
        /// null if nothing has been stored.
        /// </summary>
        public __PaintResultClass _paintResult;
        /// <summary>
        /// Not assigned anywhere in this class. The probing methods use "as", which yields null for
        /// a null reference, so they fall back to their neutral values; direct forwarders such as
        /// DynamicTextGetTextW would throw a NullReferenceException instead.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods _externalMethods;
        public PELTELOR.ElreVia.VisuGenerated.IVisualizationData _visualizationData;
        
                /// <summary>
                /// Raised only by LogMessage; subscribers receive this instance as the sender.
                /// </summary>
                public event PELTELOR.ElreVia.VisuGenerated.LogMessageEventHandler LoggedMessage;
        
                /// <summary>
                /// The back-link set here lets code that only holds the context reach this
                /// instance. Without it, the context would have no way to return to the instance.
                /// </summary>
                public __VisualizationInstanceClass() {
            _globalContext = new __GlobalContext();
            _globalContext.__theglobalvisualizationinstance__ = this;
        }
        
                /// <summary>
                /// Resolved through the context chain on each read rather than cached, so it always
                /// reflects the queue the runtime currently holds.
                /// </summary>
                public PELTELOR.ElreVia.VisuGenerated.IEventQueue EventQueue {
            get {
                return _globalContext.Visuelembase.Runtime.EventQueue;
            }
        }
        
                public PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext {
            get {
                return _globalContext ;
            }
        }
        
                public PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods ExternalMethods {
            get {
                return _externalMethods;
            }
        }
        
                /// <summary>
                /// Returns the client list's ActiveStore typed as the manager interface, not the
                /// Manager object that CyclicCall drives.
                /// </summary>
                public PELTELOR.ElreVia.VisuGenerated.IVisuManagerBase VisuManager {
            get {
                return _globalContext.Visuelembase.Clients.ActiveStore;
            }
        }
        
                public PELTELOR.ElreVia.VisuGenerated.IGeneratedPaintResult PaintResult {
            get {
                return _paintResult;
            }
        }
        
                public PELTELOR.ElreVia.VisuGenerated.IVisualizationData VisualizationData {
            get {
                return _visualizationData;
            }
            set {
                _visualizationData = value;
            }
        }
        
                /// <summary>
                /// One runtime cycle: the manager executes against the shared context, which
                /// carries this instance through the back-link set in the constructor.
                /// </summary>
                public void CyclicCall() {
            _globalContext.Visuelembase.Manager.Execute(_globalContext);
        }
        
                /// <summary>
                /// A fixed identifier that is the same for every instance, whatever clients the
                /// client manager holds.
                /// </summary>
                public uint ClientId {
            get {
                return 1234;
            }
        }
        
                /// <summary>
                /// Wraps the three ids and the message in event arguments and raises LoggedMessage
                /// only when there are subscribers; with no subscribers the message is dropped. It
                /// returns 0 in both cases.
                /// </summary>
                public int LogMessage(int iClassId, int iErrorId, int iInfoId, string message) {
            if (null != LoggedMessage)
                LoggedMessage(this, new PELTELOR.ElreVia.VisuGenerated.LogMessageEventArgs(iClassId, iErrorId, iInfoId, message));
            return 0;
        }
        
                /// <summary>
                /// Each call runs BeginIteration and then a single GetNextClient, so it returns the
                /// first client that iteration yields. The result is cast through object to
                /// ClientData2, and that cast throws if the manager returns some other type.
                /// </summary>
                public PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData CreateOrGetClient() {
            _globalContext.Visuelembase.Clients.ClientManager.BeginIteration(_globalContext);
            return (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)(object)_globalContext.Visuelembase.Clients.ClientManager.GetNextClient(_globalContext);
        }
        
                /// <summary>
                /// Passes the text list and text id character arrays through unchanged; the lookup
                /// itself is done by the external methods.
                /// </summary>
                public string DynamicTextGetTextW(char[] textList, char[] textId) {
            return _externalMethods.DynamicTextGetTextW(textList, textId);
        }
        
                /// <summary>
                /// Same pass-through as DynamicTextGetTextW, but it asks for the default text.
                /// </summary>
                public string DynamicTextGetDefaultTextW(char[] textList, char[] textId) {
            return _externalMethods.DynamicTextGetDefaultTextW(textList, textId);
        }
        
                /// <summary>
                /// Converts the IEC string with GetString first, because the external interface
                /// takes a .NET string.
                /// </summary>
                public bool DynamicTextChangeLanguage(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString language) {
            return _externalMethods.DynamicTextChangeLanguage(language.GetString());
        }
        
                public string DynamicTextGetCurrentLanguage() {
            // Optional feature: if the external methods do not implement
            // IRequiredExternalMethods2, the current language comes back as string.Empty, not
            // null.
            PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods2 h = _externalMethods as PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods2;
            if (null != h)
                return h.DynamicTextGetCurrentLanguage();
            else
                return string.Empty;
        }
        
                /// <summary>
                /// The global context is added as a third argument, so the external formatter can
                /// reach runtime state the caller did not pass.
                /// </summary>
                public char[] Visu_FctPrintfForVisuStringConverted(char[] format, PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable variable) {
            return _externalMethods.Visu_FctPrintfForVisuStringConverted(format, variable, _globalContext);
        }
        
                /// <summary>
                /// Returns the external method's short result unchanged, and the global context is
                /// appended just as for the printf call. The input checks are passed through as
                /// given.
                /// </summary>
                public short Visu_FctWriteValueIfValidConverted(string value, PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable variable, PELTELOR.ElreVia.VisuGenerated.IVisu_InputChecks inputChecks) {
            return _externalMethods.Visu_FctWriteValueIfValidConverted(value, variable, inputChecks, _globalContext);
        }
        
                /// <summary>
                /// Converts the online variable to text externally, again passing the shared
                /// context.
                /// </summary>
                public string Visu_FctAnyToStringConverted(PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable variable) {
            return _externalMethods.Visu_FctAnyToStringConverted(variable, _globalContext);
        }
        
                /// <summary>
                /// Single-precision formatting uses the base interface directly, so it needs no
                /// capability probe.
                /// </summary>
                public char[] Visu_FctBufferPrintfRealConverted(char[] format, float value) {
            return _externalMethods.Visu_FctBufferPrintfRealConverted(format, value);
        }
        
                public char[] Visu_FctBufferPrintf_LRealConverted(char[] format, double value) {
            // Double-precision formatting needs IRequiredExternalMethods7. Without it the format
            // array itself is returned, so the caller sees the raw format text instead of a
            // formatted number.
            PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods7 h = _externalMethods as PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods7;
            if (null == h) {
                return format;
            }
            return h.Visu_FctBufferPrintf_LRealConverted(format, value);
        }
        
                /// <summary>
                /// Maps a numeric error code to text through the external methods; the result is a
                /// char array, like the other converted helpers.
                /// </summary>
                public char[] Visu_FctGetErrorTextConverted(long errorCode) {
            return _externalMethods.Visu_FctGetErrorTextConverted(errorCode);
        }
        
                /// <summary>
                /// Passes the IEC dialog object through and returns the host's dialog interface for
                /// it.
                /// </summary>
                public PELTELOR.ElreVia.VisuGenerated.IDialogInterface Visu_FctGetDialogInterfaceConverted(PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC dialog) {
            return _externalMethods.Visu_FctGetDialogInterfaceConverted(dialog);
        }
        
                public bool Printf(char[] destination, int destinationSize, long sizeLimit, char[] format, object argument, long argumentCount) {
            // Needs IRequiredExternalMethods3; without it the method returns false and leaves
            // destination untouched. When the interface is present, the external Printf receives
            // destination, format, argument and argumentCount.
            PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods3 h = _externalMethods as PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods3;
            if (null == h) {
                return false;
            }
            return h.Printf(destination, format, argument, argumentCount);
        }
        
                public long SysTimeRtcConvertHighResToDate(PELTELOR.ElreVia.ConvertedIECCode.LongWrapper highResTime, PELTELOR.ElreVia.VisuGenerated.ISysTimeDate date) {
            // Tries IRequiredExternalMethods4 first, then IRequiredExternalMethods5, and returns 0
            // if neither matches. An object implementing both is always served by the version 4
            // method.
            PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods4 h = _externalMethods as PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods4;
            if (null != h) {
                return h.SysTimeRtcConvertHighResToDate(highResTime, date);
            }
            else {
                PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods5 i = _externalMethods as PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods5;
                if (null != i) {
                    return i.SysTimeRtcConvertHighResToDate(highResTime, date);
                }
            }
            return 0;
        }
        
                /// <summary>
                /// Available only through IRequiredExternalMethods5; 0 is returned when the
                /// interface is missing, and date is then left as it was.
                /// </summary>
                public long VisuFctConvertHighResToDate(long highResTime, PELTELOR.ElreVia.VisuGenerated.ISysTimeDate date) {
            PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods5 h = _externalMethods as PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods5;
            if (null != h) {
                return h.VisuFctConvertHighResToDate(highResTime, date);
            }
            return 0;
        }
        
                /// <summary>
                /// The reverse conversion takes the ISysTimeDate3 variant and also depends only on
                /// IRequiredExternalMethods5, returning 0 as the high-resolution time when it is
                /// missing.
                /// </summary>
                public long VisuFctConvertDateToHighRes(PELTELOR.ElreVia.VisuGenerated.ISysTimeDate3 date) {
            PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods5 h = _externalMethods as PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods5;
            if (null != h) {
                return h.VisuFctConvertDateToHighRes(date);
            }
            return 0;
        }
        
                /// <summary>
                /// Needs IRequiredExternalMethods6; a missing interface reports 0 entries, which
                /// callers cannot tell apart from an empty text list.
                /// </summary>
                public short GetNumberOfEntriesOfTextlist(string textList) {
            PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods6 h = _externalMethods as PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods6;
            if (null != h) {
                return h.GetNumberOfEntriesOfTextlist(textList);
            }
            return 0;
        }
        
                /// <summary>
                /// Returns a new empty array instead of null when IRequiredExternalMethods6 is
                /// missing, so callers can iterate over the result without a null check.
                /// </summary>
                public int[] GetUsedTextids(string textList) {
            PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods6 h = _externalMethods as PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods6;
            if (null != h) {
                return h.GetUsedTextids(textList);
            }
            return new int[0];
        }
        
                /// <summary>
                /// UTC-to-date conversion needs IRequiredExternalMethods7, the same interface as
                /// the double-precision formatter, and falls back to 0.
                /// </summary>
                public long VisuFctSysTimeRtcConvertUtcToDate(long utcTime, PELTELOR.ElreVia.VisuGenerated.ISysTimeDate date) {
            PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods7 h = _externalMethods as PELTELOR.ElreVia.VisuGenerated.IRequiredExternalMethods7;
            if (null != h) {
                return h.VisuFctSysTimeRtcConvertUtcToDate(utcTime, date);
            }
            return 0;
        }
    }
    
    
    /// <summary>
    /// Builds element objects by type name. The built-in names are checked first, and only unknown
    /// names reach the extension factories.
    /// </summary>
    public class __VisuElementFactory : PELTELOR.ElreVia.VisuGenerated.IGeneratedElementObjectFactory2 {
        /// <summary>
        /// Created on the first AddExtensionInstance call; it stays null until then, and
        /// CreateElement checks for that.
        /// </summary>
        private System.Collections.Hashtable _extensionInstances=null;
        
                /// <summary>
                /// The first factory registered under a given extension key is kept. A later call
                /// with the same key is ignored without error, so a registered factory cannot be
                /// replaced.
                /// </summary>
                public void AddExtensionInstance(string stExtension, PELTELOR.ElreVia.VisuGenerated.IGeneratedElementObjectFactory generatedElementObjectFactory) {
            if (_extensionInstances == null)
                _extensionInstances = new System.Collections.Hashtable();
            if (!_extensionInstances.ContainsKey(stExtension)) 
                _extensionInstances.Add(stExtension, generatedElementObjectFactory);
        }
        
                /// <summary>
                /// Compares ToLowerInvariant of the name against lowercase literals, so matching
                /// ignores case. For example, "VisuFbElemMeter90" becomes "visufbelemmeter90" and
                /// creates MeterElement5, while "visufbelemmeter" alone creates MeterVisualElement.
                /// The comparisons use Equals, so a name only matches its exact entry and the order
                /// of the branches does not change which entry wins. stTypeName must not be null,
                /// because ToLowerInvariant is called on it.
                /// </summary>
                public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC CreateElement(string stTypeName, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            if (stTypeName.ToLowerInvariant().Equals("visufbelemsimple")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbframe")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement2(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelempolygon")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement3(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbgroup")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement4(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemline")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement5(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelembutton")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemimage")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement6(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbtabcontrol")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbTabControl(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelempie")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement7(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbgroup")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement4(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbgroupbox")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.GroupBoxElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelembardisplay")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement2(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelembardisplayimage")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement4(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemmeter90")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement5(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemmeter180")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement9(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemmeter360")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement10(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemmeter")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterVisualElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelempotentiometer360")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.PotentiometerMeter(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelempotentiometer")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.VisuMeter(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbhistogram")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemdipswitch")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchControl(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemlamp")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.LinkedElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelempowerswitch")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.ButtonElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelempushswitch")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.PushButtonElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelempushswitchled")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.PushButtonAltElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemrockerswitch")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.BasicIndicator(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemrotaryswitch")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.DirectionalIndicator(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbimageswitcher")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SpecialControl(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbwaitingcube")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.CompositeControlElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbwaitingflower")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.WaitingFlower(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemtable")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ColumnGridElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemscrollbar")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.WinControlVisualElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemtextfield")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.WinControlElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbcheckbox")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.WinControlElement2(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufblabel")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.VisualElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbprogressbar")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ProgressBarElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbradiobutton")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ListElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbcomboboxinteger")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.VisuComboBoxArray(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemslider")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.SliderElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemspincontrol")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.SpinControl(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbeleminvisibleinput")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.AnimatedInputElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbcomboboxarray")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.VisuFbComboBoxArray(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemtexteditor")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor.TextEditorElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemruntimetrace")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemtrend")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.VisuTrendElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemlegenddisplayer")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceVisualElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbnativeelement")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.NativeControl(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbwebbrowser")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.WebBrowserControl(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemalarmtable")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVisualElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemalarmbanner")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVisualElement3(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbcamdisplayer")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.CamDisplayElement(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufb3dpathviewelement")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath.PathElement3D(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemdaterangeselector")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateRangeSelector(GlobalContext);        else if (stTypeName.ToLowerInvariant().Equals("visufbelemtimeselector")) return new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeSelector(GlobalContext);        else {
                // With no extensions registered, an unknown type name returns null right away.
                if (_extensionInstances == null)
                    return null;
                // Hashtable enumeration order is not defined by insertion order. If two extension
                // factories both accept a name, which one builds the element is not fixed.
                foreach (PELTELOR.ElreVia.VisuGenerated.IGeneratedElementObjectFactory h in _extensionInstances.Values)
                {
                    PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC i = h.CreateElement(stTypeName, GlobalContext);
                    // The first extension factory that returns a non-null element ends the search;
                    // a factory signals that it does not know the name by returning null.
                    if (null != i)
                        return i;
                }
                // Null means no built-in name and no extension matched, and the caller has to
                // handle it.
                return null;
            }
        }
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated {
    
    /// <summary>
    /// Each constant equals the number in its name, from 0 to 38. Being const long, the values are
    /// copied into the code that uses them at compile time, so changing one only takes effect in
    /// that code after it is recompiled.
    /// </summary>
    public class ElementTypeCodes {
        public const long ElementCode00 = 0, ElementCode01 = 1, ElementCode02 = 2, ElementCode03 = 3, ElementCode04 = 4, ElementCode05 = 5, ElementCode06 = 6, ElementCode07 = 7, ElementCode08 = 8, ElementCode09 = 9, ElementCode10 = 10, ElementCode11 = 11, ElementCode12 = 12, ElementCode13 = 13, ElementCode14 = 14, ElementCode15 = 15, ElementCode16 = 16, ElementCode17 = 17, ElementCode18 = 18, ElementCode19 = 19, ElementCode20 = 20, ElementCode21 = 21, ElementCode22 = 22, ElementCode23 = 23, ElementCode24 = 24, ElementCode25 = 25, ElementCode26 = 26, ElementCode27 = 27, ElementCode28 = 28, ElementCode29 = 29, ElementCode30 = 30, ElementCode31 = 31, ElementCode32 = 32, ElementCode33 = 33, ElementCode34 = 34, ElementCode35 = 35, ElementCode36 = 36, ElementCode37 = 37, ElementCode38 = 38;
    }
    
    
}
