namespace PELTELOR.ElreVia.IntegratedVisu.__Generated
{
    using System;
    using TargetArrayValue = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayValue;
    using TargetArrayValueInterface = global::PELTELOR.ElreVia.ConvertedIECCode.IArrayValue;
    using TargetConstArrayValue = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConstArrayValue;
    using TargetConstArrayValueInterface = global::PELTELOR.ElreVia.ConvertedIECCode.IConstArrayValue;
    using TargetConstString = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConstString;
    using TargetIecArray = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecArray;
    using TargetIecArrayDeclaration = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecArrayDeclaration;
    using TargetIecString = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString;
    using TargetTimeInfo = PELTELOR.ElreVia.ConvertedIECCode.__TimeInfo;

    /// <summary>
    /// Represents the global context containing GVLs and namespaces.
    /// </summary>
    public partial class __GlobalContext : 
        global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext3, 
        global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext2, 
        global::PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextAccess3, 
        global::PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextAccess2, 
        global::PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextAccess, 
        global::PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy6, 
        global::PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy5, 
        global::PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy4, 
        global::PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy3, 
        global::PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy2,
        global::PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy,
        global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext,
        global::PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuGlobalContextTraceAccess,
        global::PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.IVisuGlobalContextAlarmTableAccess2
    {
        #region GlobalVisuInstances
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__PublicAccess.__VisualizationInstanceClass __theglobalvisualizationinstance__;
        #endregion
        #region Global namespaces
        public __Visuelembase Visuelembase;
        public __Cmpvisuhandler Cmpvisuhandler;
        public __Cmplog Cmplog;
        public __Systypes2interfaces Systypes2interfaces;
        public __Stringutils Stringutils;
        public __Visuinterfaces Visuinterfaces;
        public __Cmperrors2interfaces Cmperrors2interfaces;
        public __Visuinputs Visuinputs;
        public __Visuelems Visuelems;
        public __Visuelemmeter Visuelemmeter;
        public __Visuelemsspecialcontrols Visuelemsspecialcontrols;
        public __Visuelemswincontrols Visuelemswincontrols;
        public __Visuelemtexteditor Visuelemtexteditor;
        public __Visufplot Visufplot;
        public __Visuelemtrace Visuelemtrace;
        public __Cmptracemgr Cmptracemgr;
        public __Visuelemsalarm Visuelemsalarm;
        public __Alarmmanager Alarmmanager;
        public __Visuelemcamdisplayer Visuelemcamdisplayer;
        public __Visuelem3dpath Visuelem3dpath;
        public __Visuelemsdatetime Visuelemsdatetime;
        public __Cmpdynamictext Cmpdynamictext;
        public __Standard Standard;
        #endregion
        #region virtual Functions
        public Plc_prg PlcProgram;
        #endregion
        #region Extensions interface fields
        /// <summary>
        ///  Fields for IVisuGlobalContextAccess2
        /// </summary>
        private long __dwFlags;
        #endregion
        /// <summary>
        /// Adds an Extension Instance as an IGlobalContext shifted for extension access
        /// </summary>
        /// <param name="stExtension">Name of the Extension</param>
        /// <param name="globalContext">Global Context of the library instance</param>
        public void AddExtensionInstance(string stExtension, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalContext)
        {
            // The table is created on first registration, so until then lookups return null
            // instead of throwing.
            if (_extensionInstances == null)
                _extensionInstances = new System.Collections.Hashtable();
            
            // A name that is already registered is ignored: the first context added under a name
            // stays and later ones are dropped. A null name makes Hashtable throw
            // ArgumentNullException.
            if (!_extensionInstances.ContainsKey(stExtension))
                _extensionInstances.Add(stExtension, globalContext);
        }

        /// <summary>
        /// Gets an Extension Instance as an IGlobalContext shifted for extension access
        /// </summary>
        /// <param name="stExtension">Name of the Extension</param>
        public global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GetGlobalInstances(string stExtension)
        {
            // The Hashtable indexer returns null for an unknown name, so callers get null both
            // before any registration and for names never added. A null name throws
            // ArgumentNullException here too. The cast always holds because entries only come in
            // through AddExtensionInstance, which takes an IGlobalContext.
            if (_extensionInstances != null)
                return ((global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext)_extensionInstances[stExtension]);
            else
                return null;
        }

        /// <summary>
        /// This stays null until the first AddExtensionInstance call. Both methods above check for
        /// that state.
        /// </summary>
        private System.Collections.Hashtable _extensionInstances = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="__GlobalContext" /> class.
        /// </summary>
        public __GlobalContext()
            : base()
        {
            #region Initialize Fields
            // All library area containers are created before any table is assigned into them. The
            // assignments below dereference these fields, so moving a table line above its
            // container would throw NullReferenceException.
            Visuelembase = new __GlobalContext.__Visuelembase();
            Cmpvisuhandler = new __GlobalContext.__Cmpvisuhandler();
            Cmplog = new __GlobalContext.__Cmplog();
            Systypes2interfaces = new __GlobalContext.__Systypes2interfaces();
            Stringutils = new __GlobalContext.__Stringutils();
            Visuinterfaces = new __GlobalContext.__Visuinterfaces();
            Cmperrors2interfaces = new __GlobalContext.__Cmperrors2interfaces();
            Visuinputs = new __GlobalContext.__Visuinputs();
            Visuelems = new __GlobalContext.__Visuelems();
            Visuelemmeter = new __GlobalContext.__Visuelemmeter();
            Visuelemsspecialcontrols = new __GlobalContext.__Visuelemsspecialcontrols();
            Visuelemswincontrols = new __GlobalContext.__Visuelemswincontrols();
            Visuelemtexteditor = new __GlobalContext.__Visuelemtexteditor();
            Visufplot = new __GlobalContext.__Visufplot();
            Visuelemtrace = new __GlobalContext.__Visuelemtrace();
            Cmptracemgr = new __GlobalContext.__Cmptracemgr();
            Visuelemsalarm = new __GlobalContext.__Visuelemsalarm();
            Alarmmanager = new __GlobalContext.__Alarmmanager();
            Visuelemcamdisplayer = new __GlobalContext.__Visuelemcamdisplayer();
            Visuelem3dpath = new __GlobalContext.__Visuelem3dpath();
            Visuelemsdatetime = new __GlobalContext.__Visuelemsdatetime();
            Cmpdynamictext = new __GlobalContext.__Cmpdynamictext();
            Standard = new __GlobalContext.__Standard();
            // Each table gets this context at construction, but none is initialised yet. Its
            // __Init runs later, after every table exists, so one table's initialisation can reach
            // another through the context.
            Visuelembase.Display = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuConfiguration(this);
            Visuelembase.Elements = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuConstants(this);
            Visuelembase.Runtime = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuRuntime(this);
            Cmpvisuhandler.HandlerConstants = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuMessageCodes(this);
            Cmplog.LogSeverities = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmplog.LogLevelRange(this);
            Systypes2interfaces.InterfaceTypes = new PELTELOR.ElreVia.IntegratedVisu.__Generated.systypes2interfaces.UnsignedLimits(this);
            Cmplog.LogCategories = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmplog.LogFlags(this);
            Stringutils.Nulls = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.ObjectHolder(this);
            Visuelembase.Delimiters = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FormatCharCodes(this);
            Visuelembase.Clients = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuContext(this);
            Visuelembase.Layers = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuSettings(this);
            Visuelembase.ElementInfo2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCodes(this);
            Visuelembase.Context2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuContext2(this);
            Visuinterfaces.PcAccess = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.ReferenceSet(this);
            Visuelembase.Constants2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuConstants2(this);
            Visuelembase.InputActions = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StateCodes2(this);
            Visuelembase.ResultCodes = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuResultCodes(this);
            Visuelembase.ElementRoles = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StatusCodes(this);
            Visuelembase.ListModes = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuLimits(this);
            Cmperrors2interfaces.ReportHandle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmperrors2interfaces.CompileErrorCodes(this);
            Visuelembase.StyleKeys = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleKeyNames(this);
            Visuelembase.ElementRefs = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.NumberedValues(this);
            Visuinterfaces.RuntimeAccess = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.DefaultIndexHolder(this);
            Visuelembase.Trig = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.MathConstants(this);
            Visuelembase.IsotropicTypes = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.IsotropicTypeValues(this);
            Visuinputs.FieldGroupAccess = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.IndexRange(this);
            Visuinputs.TriggerAccess = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputTemplate(this);
            Visuelems.UiElementAccess = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ThemeDefaults(this);
            Visuelems.UxElementAccess = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.DataServerLinks(this);
            Visuelemmeter.MeterNeedle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLimits2(this);
            Visuelemmeter.MeterModeCodes = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterModeCodes(this);
            Visuelemmeter.StyleKeys = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.StyleKeys(this);
            Visuelemmeter.MeterTickTable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterTickTable(this);
            Visuelemmeter.MeterGeometry = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterGeometry(this);
            Visuelemmeter.ColorPalette = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.ColorPalette(this);
            Visuelemmeter.StyleDefaults = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.StyleDefaults(this);
            Visuelemsspecialcontrols.EmptyTextHolder = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.EmptyTextHolder(this);
            Visuelemsspecialcontrols.SwitchImageSet = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchImageSet(this);
            Visuelemswincontrols.AckSettings = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.AckSettings(this);
            Visuelemswincontrols.ElementStyleKeys = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementStyleKeys(this);
            Visuelemswincontrols.HandlerTable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.HandlerTable(this);
            Visuelemtexteditor.EditorConstants = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor.EditorConstants(this);
            Visuelemtexteditor.CommandIds = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor.CommandIds(this);
            Visufplot.PlotLayers = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotLayers(this);
            Visufplot.PlotSettings = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotSettings(this);
            Visufplot.PlotAxes = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxes(this);
            Visuelemtrace.DefaultSettings = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.DefaultSettings(this);
            Visuelemtrace.CallTypes = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.CallTypes(this);
            Cmptracemgr.TraceState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmptracemgr.TraceCommands(this);
            Cmptracemgr.TraceBuffer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmptracemgr.TraceCategories(this);
            Stringutils.StringHelpers = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.TokenRange(this);
            Visuelemsalarm.AlarmTypeTable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmCodes(this);
            Visuelemsalarm.AlarmDataTable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmCompareResults(this);
            Alarmmanager.AlarmSettings = new PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmConfig(this);
            Alarmmanager.AlarmConfig = new PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmDisplayData(this);
            Visuelemsalarm.AlarmCounterState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmColumnState(this);
            Visuelemcamdisplayer.CamDisplayPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.CamDisplayOptions(this);
            Visuelemcamdisplayer.CamDisplayUi = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.StyleKeys(this);
            Visuelem3dpath.PathConfig = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath.Basis3d(this);
            Visuelem3dpath.PathPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath.VisuPathDefaults(this);
            Visuelemsdatetime.DateTimeConfig = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.ConfigBlock(this);
            Visuelemsdatetime.DateTimeState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeTypeName(this);
            #endregion
            #region Global variables
            // These plain globals are set after the tables are constructed and before any __Init
            // runs. Initialisers that read them therefore see these values. The first run counts
            // up from 0 to 44 in steps of one.
            Visuelembase.Value01 = 0;
            Visuelembase.Value02 = 1;
            Visuelembase.Value03 = 2;
            Visuelembase.Value04 = 3;
            Visuelembase.Value05 = 4;
            Visuelembase.Value06 = 5;
            Visuelembase.Value07 = 6;
            Visuelembase.Value08 = 7;
            Visuelembase.Value09 = 8;
            Visuelembase.Value10 = 9;
            Visuelembase.Value11 = 10;
            Visuelembase.Value12 = 11;
            Visuelembase.Value13 = 12;
            Visuelembase.Value14 = 13;
            Visuelembase.Value15 = 14;
            Visuelembase.Value16 = 15;
            Visuelembase.Value17 = 16;
            Visuelembase.Value18 = 17;
            Visuelembase.Value19 = 18;
            Visuelembase.Value20 = 19;
            Visuelembase.Value21 = 20;
            Visuelembase.Value22 = 21;
            Visuelembase.Value23 = 22;
            Visuelembase.Value24 = 23;
            Visuelembase.Value25 = 24;
            Visuelembase.Value26 = 25;
            Visuelembase.Value27 = 26;
            Visuelembase.Value28 = 27;
            Visuelembase.Value29 = 28;
            Visuelembase.Value30 = 29;
            Visuelembase.Value31 = 30;
            Visuelembase.Value32 = 31;
            Visuelembase.Value33 = 32;
            Visuelembase.Value34 = 33;
            Visuelembase.Value35 = 34;
            Visuelembase.Value36 = 35;
            Visuelembase.Value37 = 36;
            Visuelembase.Value38 = 37;
            Visuelembase.Value39 = 38;
            Visuelembase.Value40 = 39;
            Visuelembase.Value41 = 40;
            Visuelembase.Value42 = 41;
            Visuelembase.Value43 = 42;
            Visuelembase.Value44 = 43;
            Visuelembase.Value45 = 44;
            // A second, separate numbering restarts at 1 here. The values below are cast to short
            // because their fields are short, not long.
            Visuelembase.Value46 = 1;
            Visuelembase.Value47 = 2;
            Visuelembase.IntValue1 = (short)(1);
            Visuelembase.IntValue2 = (short)(2);
            Visuelembase.IntValue3 = (short)(3);
            Visuelembase.IntValue4 = (short)(4);
            // Flag globals start false, so nothing is treated as set until runtime code changes
            // them.
            Visuelembase.LoopFlag1 = false;
            Visuelembase.LoopFlag2 = false;
            Visuelembase.SrFlag = false;
            // This object is built directly here and is absent from the __Init list below, so it
            // depends only on the constructor receiving this context.
            Visuelembase.Zoom = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform(this);
            // The current language starts as a freshly constructed IEC string rather than null, so
            // readers can use it without a null check.
            Visuelembase.CurrentLanguage = new TargetIecString();
            // Both edited-element references start null. Code reading them must handle the case
            // where no element is being edited.
            Visuelemtexteditor.FirstEditedElement = null;
            Visuelemtexteditor.SecondEditedElement = null;
            #endregion
            #region Initialize VarInit global variables
            // The __Init calls run in a different order from the constructions above. All the
            // objects already exist, but a table that reads another table's initialised values
            // relies on this sequence. Reordering can leave it reading values that are not set
            // yet.
            Alarmmanager.AlarmSettings.__Init(this);
            Visuelembase.Layers.__Init(this);
            Visuinterfaces.PcAccess.__Init(this);
            Visuelembase.Clients.__Init(this);
            Visuelembase.Context2.__Init(this);
            Alarmmanager.AlarmConfig.__Init(this);
            Visufplot.PlotAxes.__Init(this);
            Systypes2interfaces.InterfaceTypes.__Init(this);
            Cmperrors2interfaces.ReportHandle.__Init(this);
            Cmplog.LogSeverities.__Init(this);
            Cmplog.LogCategories.__Init(this);
            Cmptracemgr.TraceState.__Init(this);
            Cmptracemgr.TraceBuffer.__Init(this);
            Cmpvisuhandler.HandlerConstants.__Init(this);
            Stringutils.StringHelpers.__Init(this);
            Stringutils.Nulls.__Init(this);
            Visuelem3dpath.PathPoint.__Init(this);
            Visuelem3dpath.PathConfig.__Init(this);
            Visuelembase.ElementInfo2.__Init(this);
            Visuelembase.ElementRoles.__Init(this);
            Visuelembase.InputActions.__Init(this);
            Visuelembase.Elements.__Init(this);
            Visuelembase.Display.__Init(this);
            Visuelembase.Runtime.__Init(this);
            Visuelembase.Delimiters.__Init(this);
            Visuelembase.Constants2.__Init(this);
            Visuelembase.ResultCodes.__Init(this);
            Visuelembase.ListModes.__Init(this);
            Visuelembase.StyleKeys.__Init(this);
            Visuelembase.ElementRefs.__Init(this);
            Visuelembase.Trig.__Init(this);
            Visuelembase.IsotropicTypes.__Init(this);
            Visuelemcamdisplayer.CamDisplayPoint.__Init(this);
            Visuelemcamdisplayer.CamDisplayUi.__Init(this);
            Visuelemmeter.MeterNeedle.__Init(this);
            Visuelemmeter.MeterModeCodes.__Init(this);
            Visuelemmeter.StyleKeys.__Init(this);
            Visuelemmeter.MeterTickTable.__Init(this);
            Visuelemmeter.MeterGeometry.__Init(this);
            Visuelemmeter.ColorPalette.__Init(this);
            Visuelemmeter.StyleDefaults.__Init(this);
            Visuelems.UiElementAccess.__Init(this);
            Visuelems.UxElementAccess.__Init(this);
            Visuelemsalarm.AlarmTypeTable.__Init(this);
            Visuelemsalarm.AlarmDataTable.__Init(this);
            Visuelemsalarm.AlarmCounterState.__Init(this);
            Visuelemsdatetime.DateTimeConfig.__Init(this);
            Visuelemsdatetime.DateTimeState.__Init(this);
            Visuelemsspecialcontrols.SwitchImageSet.__Init(this);
            Visuelemsspecialcontrols.EmptyTextHolder.__Init(this);
            Visuelemswincontrols.AckSettings.__Init(this);
            Visuelemswincontrols.HandlerTable.__Init(this);
            Visuelemswincontrols.ElementStyleKeys.__Init(this);
            Visuelemtexteditor.EditorConstants.__Init(this);
            Visuelemtexteditor.CommandIds.__Init(this);
            Visuelemtrace.DefaultSettings.__Init(this);
            Visuelemtrace.CallTypes.__Init(this);
            Visufplot.PlotLayers.__Init(this);
            Visufplot.PlotSettings.__Init(this);
            Visuinputs.FieldGroupAccess.__Init(this);
            Visuinputs.TriggerAccess.__Init(this);
            Visuinterfaces.RuntimeAccess.__Init(this);
            // These two objects are created only after every table's __Init has finished, so their
            // constructors see fully initialised constants. Moving them above the __Init block
            // would expose them to uninitialised tables.
            Visuelembase.Manager = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuManager(this); Visuelembase.ElementContainer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementContainer(this);
            #endregion
            #region virtual Functions
            // The program object is created last, so everything it can reach from this context is
            // already constructed and initialised.
            PlcProgram = new Plc_prg(this);
            #endregion
        }

        /// <summary>
        /// Gets the flags 
        /// </summary>
        /// <returns>The flags</returns>
        public long GetFlags()
        {
            // Only SetFlags changes this value; nothing in this class sets it, so it reads 0 until
            // SetFlags is called.
            return __dwFlags;
        }

        /// <summary>
        /// Sets the flags 
        /// </summary>
        /// <param name="dwFlags">The new value for flags</param>
        public void SetFlags(long dwFlags)
        {
            // The whole value is replaced, not combined with the bits already stored. Callers that
            // want to keep existing flags must read them with GetFlags first and merge them
            // themselves.
            __dwFlags = dwFlags;
        }

        /// <summary>
        /// Gets the value of global variable visuDbfFixed
        /// </summary>
        /// <returns>The value of visuDbfFixed</returns>
        public long GetVisuDbfFixedValue()
        {
            // These getters read the constant table live on every call, so they return whatever
            // value the table holds after its __Init. There is no cached copy here to update.
            return Visuelembase.Elements.FlagBit2;
        }

        /// <summary>
        /// Gets the value of global variable visuDbfNoBgColor
        /// </summary>
        /// <returns>The value of visuDbfNoBgColor</returns>
        public long GetVisuDbfNoBgColorValue()
        {
            return Visuelembase.Elements.ExtraBit4;
        }

        /// <summary>
        /// Gets the value of global variable visuVfSetFullRRepaint
        /// </summary>
        /// <returns>The value of visuVfSetFullRRepaint</returns>
        public long GetVisuVfSetFullRRepaintValue()
        {
            return Visuelembase.Elements.ExtraBit5;
        }

        /// <summary>
        /// Gets the value of global variable visuComplexInit
        /// </summary>
        /// <returns>The value of visuComplexInit</returns>
        public long GetVisuComplexInitValue()
        {
            return Visuelembase.Elements.ExtraBit6;
        }

        /// <summary>
        /// Gets the value of global variable visuComplexUpdate
        /// </summary>
        /// <returns>The value of visuComplexUpdate</returns>
        public long GetVisuComplexUpdateValue()
        {
            return Visuelembase.Elements.ExtraBit7;
        }

        /// <summary>
        /// Gets the value of global variable editboxSuccess
        /// </summary>
        /// <returns>The value of editboxSuccess</returns>
        public short GetEditboxSuccessValue()
        {
            return Visuelembase.Elements.LevelNone;
        }

        /// <summary>
        /// Gets the value of global variable editboxFailed
        /// </summary>
        /// <returns>The value of editboxFailed</returns>
        public short GetEditboxFailedValue()
        {
            return Visuelembase.Elements.LevelLow;
        }

        /// <summary>
        /// Gets the value of global variable VISUELEMINFO_MAX_SUBELEMENT_COUNT
        /// </summary>
        /// <returns>The value of VISUELEMINFO_MAX_SUBELEMENT_COUNT</returns>
        public short GetVisuEleminfoMaxSubelementCountValue()
        {
            // This reads a table that is initialised in the constructor. Calling it from code that
            // runs during that table's own __Init could return a value that is not set yet.
            return Visuelembase.ElementInfo2.Slot1;
        }

        /// <summary>
        /// Gets the value of global variable VISUELEMINFO_SET_FRAME_PATH
        /// </summary>
        /// <returns>The value of VISUELEMINFO_SET_FRAME_PATH</returns>
        public short GetVisuEleminfoSetFramePathValue()
        {
            return Visuelembase.ElementInfo2.Slot2;
        }

        /// <summary>
        /// Gets the value of global variable VISUELEMINFO_VISU_VISIBILITY
        /// </summary>
        /// <returns>The value of VISUELEMINFO_VISU_VISIBILITY</returns>
        public short GetVisuEleminfoVisuVisibilityValue()
        {
            return Visuelembase.ElementInfo2.Slot5;
        }

        /// <summary>
        /// Gets the value of global variable VISUELEMINFO_SERVICE_HANDLED_OK
        /// </summary>
        /// <returns>The value of VISUELEMINFO_SERVICE_HANDLED_OK</returns>
        public short GetVisuEleminfoServiceHandledOkValue()
        {
            return Visuelembase.ElementInfo2.Level0;
        }

        /// <summary>
        /// Gets the value of global variable VISUELEMINFO_SERVICE_UNKNOWN
        /// </summary>
        /// <returns>The value of VISUELEMINFO_SERVICE_UNKNOWN</returns>
        public short GetVisuEleminfoServiceUnknownValue()
        {
            return Visuelembase.ElementInfo2.Level10;
        }

        /// <summary>
        /// Gets the value of global variable VISUITC_TAG_EXECUTEAPPLICATION_CLIENT
        /// </summary>
        /// <returns>The value of VISUITC_TAG_EXECUTEAPPLICATION_CLIENT</returns>
        public short GetVisuItcTagExecuteapplicationClientValue()
        {
            return Visuelembase.Constants2.KindNone;
        }

        /// <summary>
        /// Gets the value of global variable VISUITC_TAG_PRINTCOMMAND
        /// </summary>
        /// <returns>The value of VISUITC_TAG_PRINTCOMMAND</returns>
        public short GetVisuItcTagPrintcommandValue()
        {
            return Visuelembase.Constants2.KindList;
        }

        /// <summary>
        /// Gets the value of global variable visuDummyTextProperties
        /// </summary>
        /// <returns>The value of visuDummyTextProperties</returns>
        public global::PELTELOR.ElreVia.VisuGenerated.IVisuStructTextProperties GetVisuDummyTextProperties()
        {
            // This returns the stored object itself, not a copy, so changes made through the
            // returned interface act on the shared global.
            return Visuelembase.Clients.Layout;
        }

        /// <summary>
        /// Sets the value of global variable visuDummyTextProperties
        /// </summary>
        /// <param name="setterargument">New value for visuDummyTextProperties</param>
        public void SetVisuDummyTextProperties(global::PELTELOR.ElreVia.VisuGenerated.IVisuStructTextProperties setterargument)
        {
            // The cast means only the concrete VisuTextProperties type can be stored. Any other
            // implementation of the interface throws InvalidCastException. A null argument passes
            // through the cast and is stored as null.
            Visuelembase.Clients.Layout = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)setterargument;
        }

        /// <summary>
        /// Gets the value of global variable visuGlobalsVisualizationOnline
        /// </summary>
        /// <returns>The value of visuGlobalsVisualizationOnline</returns>
        public bool GetVisuGlobalsVisualizationOnline()
        {
            // These flags are plain shared fields with no locking. Concurrent readers and writers
            // see whatever value was written last.
            return Visuelembase.Clients.IsEnabled;
        }

        /// <summary>
        /// Sets the value of global variable visuGlobalsVisualizationOnline
        /// </summary>
        /// <param name="setterargument">New value for visuGlobalsVisualizationOnline</param>
        public void SetVisuGlobalsVisualizationOnline(bool setterargument)
        {
            Visuelembase.Clients.IsEnabled = setterargument;
        }

        /// <summary>
        /// Gets the value of global variable visuGlobalsStaticElementDrawing
        /// </summary>
        /// <returns>The value of visuGlobalsStaticElementDrawing</returns>
        public bool GetVisuGlobalsStaticElementDrawing()
        {
            return Visuelembase.Clients.IsLoaded;
        }

        /// <summary>
        /// Sets the value of global variable visuGlobalsStaticElementDrawing
        /// </summary>
        /// <param name="setterargument">New value for visuGlobalsStaticElementDrawing</param>
        public void SetVisuGlobalsStaticElementDrawing(bool setterargument)
        {
            Visuelembase.Clients.IsLoaded = setterargument;
        }

        /// <summary>
        /// Gets the value of global variable visuGlobalsbWString
        /// </summary>
        /// <returns>The value of visuGlobalsbWString</returns>
        public bool GetVisuGlobalsbWString()
        {
            return Visuelembase.Clients.IsReady;
        }

        /// <summary>
        /// Sets the value of global variable visuGlobalsbWString
        /// </summary>
        /// <param name="setterargument">New value for visuGlobalsbWString</param>
        public void SetVisuGlobalsbWString(bool setterargument)
        {
            Visuelembase.Clients.IsReady = setterargument;
        }

        /// <summary>
        /// Gets the value of global variable dynamicTextTranslator
        /// </summary>
        /// <returns>The value of dynamicTextTranslator</returns>
        public global::PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator GetDynamicTextTranslator()
        {
            // There is deliberately no setter beside this getter; the translator can only be
            // replaced through Visuelembase.Clients directly.
            return Visuelembase.Clients.Lists;
        }

        /// <summary>
        /// Gets the value of global variable VISUELEM_CALL_FindTimestampPosition
        /// </summary>
        /// <returns>The value of VISUELEM_CALL_FindTimestampPosition</returns>
        public short GetElementCallFindTimestampPositionValue()
        {
            // These trace getters read from the Alq table of the trace library area, not from
            // Visuelembase, so they depend on Visuelemtrace.DefaultSettings having been initialised.
            return Visuelemtrace.DefaultSettings.DefaultRetryLimit;
        }

        /// <summary>
        /// Gets the value of global variable VISUELEM_CALL_GetVariableName
        /// </summary>
        /// <returns>The value of VISUELEM_CALL_GetVariableName</returns>
        public short GetElementCallGetVariableNameValue()
        {
            return Visuelemtrace.DefaultSettings.DefaultBufferSize;
        }

        /// <summary>
        /// Gets the value of global variable VISUELEM_CALL_GetVariableValue
        /// </summary>
        /// <returns>The value of VISUELEM_CALL_GetVariableValue</returns>
        public short GetElementCallGetVariableValueValue()
        {
            return Visuelemtrace.DefaultSettings.DefaultPriority;
        }

        /// <summary>
        /// Sets a bit in a byte depending to the flag
        /// </summary>
        /// <param name="sz">reference on byte</param>
        /// <param name="cbf">bit to use</param>
        /// <param name="GlobalContext">Global Context to use</param>
        public bool Visu_FctSetByteFlag(global::PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper sz, short cbf, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // Every helper below forwards to the owning library area unchanged. The GlobalContext
            // argument is passed through, not replaced with this instance, so the callee works
            // against the context the caller supplies, which may be an extension instance.
            return Visuelembase.Visu_FctSetByteFlag(sz, cbf, GlobalContext);
        }

        /// <summary>
        /// Adds an Element to an checksum
        /// </summary>
        /// <param name="vl">Checksumme</param>
        /// <param name="GlobalContext">Global Context to use</param>
        /// <param name="vm">Element</param>
        public long VisuFctAddChecksum(long vl, long vm, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // Both values go straight to Visuelembase. Checksum arithmetic, including any overflow
            // handling, is decided there and not in this wrapper.
            return Visuelembase.VisuFctAddChecksum(vl, vm, GlobalContext);
        }

        /// <summary>
        /// Calculate the surrounding simple rectangle of an element array
        /// </summary>
        /// <param name="bar">an element array</param>
        /// <param name="GlobalContext">Global Context to use</param>
        /// <param name="bas">the array length</param>
        public global::PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle VisuFctCalculateSurroundingSimpleRectOfElemArray(global::PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] bar, short bas, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The length is passed separately from the array, so the callee relies on it rather
            // than on the array's own Length. The two are never checked against each other here.
            return Visuelembase.VisuFctCalculateSurroundingSimpleRectOfElemArray(bar, bas, GlobalContext);
        }

        /// <summary>
        /// Assigns the element index to all elements of an element array
        /// </summary>
        /// <param name="esn">an element array</param>
        /// <param name="GlobalContext">Global Context to use</param>
        /// <param name="eso">the array length</param>
        /// <param name="esp">the start index</param>
        public bool Visu_FctAssignElemNumbers(global::PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] esn, int eso, int esp, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The start index is passed as given. The numbering the elements receive begins at
            // that value, and the range is not checked here.
            return Visuelembase.Visu_FctAssignElemNumbers(esn, eso, esp, GlobalContext);
        }

        /// <summary>
        /// Returns the visu type of a given visu element
        /// </summary>
        /// <param name="GlobalContext">Global Context to use</param>
        /// <param name="haf">visu element id</param>
        public short Visu_FctGetVisuType(long haf, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            return Visuelembase.Visu_FctGetVisuType(haf, GlobalContext);
        }

        /// <summary>
        /// Adds the Placeholder to a Message
        /// </summary>
        /// <param name="lie">Pointer to the Result</param>
        /// <param name="GlobalContext">Global Context to use</param>
        /// <param name="jku">Message with Placeholder</param>
        /// <param name="eyp">Element ID</param>
        /// <param name="lif">Placeholders in the message</param>
        /// <param name="ei">Number of Placeholders</param>
        /// <param name="lig">Substring of the Variable or Visu Element</param>
        /// <param name="lih">Number of the Placeholder</param>
        /// <param name="lii">Name of the Variable</param>
        /// <param name="lij">Name of the Variable</param>
        /// <param name="Ath">Value of the Variable</param>
        /// <param name="lik">First Value of the Complex Variable</param>
        /// <param name="lil">Second Value of the Complex Variable</param>
        /// <param name="lim">Third Value of the Complex Variable</param>
        public void ReplaceAlarmPlaceholders(
            global::PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils.ICharBufferString lie, 
            global::PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils.ICharBufferString jku, 
            long eyp, 
            char[] lif, 
            short ei, 
            string lig, 
            short lih, 
            string lii, 
            string lij, 
            global::PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.ITypedValue Ath, 
            global::PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.ITypedValue lik, 
            global::PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.ITypedValue lil, 
            global::PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.ITypedValue lim, 
            global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The alarm helper lives in Alarmmanager, not Visuelembase. The result buffer and
            // every placeholder argument are passed through without validation.
            Alarmmanager.ReplaceAlarmPlaceholders(lie, jku, eyp, lif, ei, lig, lih, lii, lij, Ath, lik, lil, lim, GlobalContext);
        }

        /// <summary>
        /// Returns the maximum Elements in an parameterlist
        /// </summary>
        /// <param name="nas">Pointer to the list of the parameters</param>
        /// <param name="GlobalContext">Global Context to use</param>
        /// <param name="wn">Number of elements in the parameterlist</param>
        public long Visu_FctGetMaximalElementsInList(global::PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] nas, short wn, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The count is passed separately from the array and is not checked against the array
            // length here.
            return Visuelembase.Visu_FctGetMaximalElementsInList(nas, wn, GlobalContext);
        }

        /// <summary>
        /// Requests and gets background information of a certain element
        /// </summary>
        /// <param name="qo">Wrapper containing the server - client communication information</param>
        /// <param name="aec">Element to get background info from</param>
        /// <param name="nat">Name of the background type</param>
        /// <param name="nau">Absolute top left position of the element</param>
        /// <param name="nav">Width of the element</param>
        /// <param name="naw">Height of the element</param>
        /// <param name="nax">True if the element has a background, False otherwise</param>
        /// <param name="nba">Ignore nonvalues</param>
        /// <param name="GlobalContext">Global Context to use</param>
        public bool Visu_FctHandleVisuDrawBackground2(global::PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData qo, global::PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC aec, string nat, global::PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint nau, long nav, long naw, global::PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper nax, bool nba, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // This overload adds the extra boolean flag. Both overloads forward unchanged to
            // separately named methods in Visuelembase.
            return Visuelembase.Visu_FctHandleVisuDrawBackground2(qo, aec, nat, nau, nav, naw, nax, nba, GlobalContext);
        }

        /// <summary>
        /// Requests and gets background information of a certain element
        /// </summary>
        /// <param name="qo">Wrapper containing the server - client communication information</param>
        /// <param name="aec">Element to get background info from</param>
        /// <param name="nat">Name of the background type</param>
        /// <param name="nau">Absolute top left position of the element</param>
        /// <param name="nav">Width of the element</param>
        /// <param name="naw">Height of the element</param>
        /// <param name="nax">True if the element has a background, False otherwise</param>
        /// <param name="GlobalContext">Global Context to use</param>
        public bool Visu_FctHandleVisuDrawBackground(global::PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData qo, global::PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC aec, string nat, global::PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint nau, long nav, long naw, global::PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper nax, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The result flag is returned through the BoolWrapper argument, so the caller must
            // pass a wrapper object it can read back afterwards.
            return Visuelembase.Visu_FctHandleVisuDrawBackground(qo, aec, nat, nau, nav, naw, nax, GlobalContext);
        }

        /// <summary>
        /// Sets pathinformation of a non root element
        /// This functions is used bei the frame element to register a subelement in the parent visualization
        /// </summary>
        /// <param name="aqs">The suborder or the suborder element</param>
        /// <param name="nbf">Subelement (frame example)</param>
        /// <param name="nbg">Pathname of the subelement</param>
        /// <param name="nbh">Operation to execute on the element path, example: "Link, frame_0_0"</param>
        /// <param name="nbi">Index of the subelement or if no index necessary = -1</param>
        /// <param name="GlobalContext">Global Context to use</param>
        public bool Visu_FctCallFrameSetPathElementInfo(global::PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC aqs, global::PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC nbf, string nbg, string nbh, long nbi, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The index argument is forwarded unchanged, including the no-index value described
            // above.
            return Visuelembase.Visu_FctCallFrameSetPathElementInfo(aqs, nbf, nbg, nbh, nbi, GlobalContext);
        }

        /// <summary>
        /// Draws an element not available message
        /// </summary>
        /// <param name="ana">List of all client elements in this client (VC and VC Control)</param>
        /// <param name="rd">Local simple rectangle</param>
        /// <param name="GlobalContext">Global Context to use</param>
        public void VisuFctDrawElementNotAvailable(global::PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData ana, global::PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle rd, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // This performs drawing only and has no return value, so failures are not reported to
            // the caller here.
            Visuelembase.VisuFctDrawElementNotAvailable(ana, rd, GlobalContext);
        }

        /// <summary>
        /// Activates or deactivates the look of the element
        /// </summary>
        /// <param name="qo">Wrapper containing the server - client communication information</param>
        /// <param name="GlobalContext">Global Context to use</param>
        /// <param name="nbk">True activate the look False deactivate the look</param>
        public bool VisuFctSetElementLookDeactive(global::PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData qo, bool nbk, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The boolean decides whether the look is switched on or off. The return value comes
            // straight from Visuelembase.
            return Visuelembase.VisuFctSetElementLookDeactive(qo, nbk, GlobalContext);
        }

        /// <summary>
        /// This function determines whether an element is deactivated or not
        /// </summary>
        /// <param name="GlobalContext">Global Context to use</param>
        /// <param name="bow">The element to get the deactivated state from</param>
        public bool VisuFctIsDeactivated(global::PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC bow, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // This forwards the query unchanged and adds no caching, so each call asks
            // Visuelembase again.
            return Visuelembase.VisuFctIsDeactivated(bow, GlobalContext);
        }
    }
}
