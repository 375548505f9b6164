/*
 * Implements a trend plot element that fetches trace data through an IComplexElementCall and keeps
 * a visible time window, a plot cursor and up to three child date-time elements in step with that
 * data. Update advances a fetch state machine held in TraceData.ComplexCallState. It turns
 * operator requests stored by SetTimeRange and SetTimeFlag into new windows, and ProcessTraceStep
 * and ApplyRangeChange derive the window from the reported data range and push it to the trace and
 * the children. GetUpdateRects copies CurrentRange into PreviousRange, and Update compares against
 * that copy to decide what the cursor, the child elements and the redraw need. Initialize issues
 * the trace's setup calls and attaches this object to the children as their range and flag setter.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace
{
    using System;
    using System.Collections;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuInterfaceExtensions;


    //
    // the implementation for the fb VisuFbElemTrend
    //
    public class VisuTrendElement : TraceManagerElement, PELTELOR.ElreVia.ConvertedIECCode.IGenericGetterProvider, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetimeinterfaces.IDateTimeRangeSetter,
                                      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetimeinterfaces.IDateTimeFlagSetter,
                                      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IDataProvider,
                                      IVisualElementIECGenericAccess, PELTELOR.ElreVia.ConvertedIECCode.IGenericSetterProvider
    {
        
        /// <summary>
        /// Parameter block handed to every trace call. It carries the call type, the requested
        /// window, the returned values and ComplexCallState, which every branch of Update reads to
        /// pick its step.
        /// </summary>
        public ElementCallTraceParams TraceData;
        public TraceFbConfigurationHelper ElementData;
        /// <summary>
        /// Initialized in Initialize. Its timestamp and counter copies are handed to both date-time
        /// children and to both draw calls in DrawTraceSeries.
        /// </summary>
        public TraceStateContainer PlotLayout;
        /// <summary>
        /// Holds one state per child element: First for StartDateTime, Second for EndDateTime and
        /// Third for DateTimeSource, as ResetTraceElements pairs them. Their Priority and IsVisible
        /// values choose the layout in DrawTraceSeries, ComputeLeftOffset and ComputeRightOffset.
        /// </summary>
        public TripleElementHolder Bindings;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.TrendTimeAxisFormatter TimeFormatter;
        /// <summary>
        /// Two copies of CurrentRange used only by GetUpdateRects. FirstApp is the current call's
        /// copy and SecondApp the previous call's, so any difference between them means the window
        /// moved since the last redraw check.
        /// </summary>
        public AppPairHolder PreviousState;
        /// <summary>
        /// -1 marks an element that is not registered. Initialize turns the marker into 0, and
        /// ReleaseClientData releases the pool slot for any value other than -1.
        /// </summary>
        public int registrationId;
        /// <summary>
        /// PrimaryTicks and SecondaryTicks are the visible window's start and end. QuaternaryTicks
        /// and QuinaryTicks hold the data range the trace reported, TertiaryTicks the time under
        /// the cursor, and IsActive is recomputed in every Update.
        /// </summary>
        public App CurrentRange;
        /// <summary>
        /// Copy of CurrentRange written by GetUpdateRects in the states it accepts. Update and
        /// ProcessTraceStep detect window, data range and IsActive changes by comparing against it.
        /// </summary>
        public App PreviousRange;
        /// <summary>
        /// Packet start time that ProcessTraceStep subtracts from the data range in Mode 0, so in
        /// that mode every window value is relative to it.
        /// </summary>
        public long offsetTicks;
        /// <summary>
        /// Raised only while ProcessTraceStep pushes a window into StartDateTime. SetTimeRange
        /// checks it.
        /// </summary>
        public bool isRangeUpdating;
        /// <summary>
        /// Together with pendingStart and pendingEnd, this holds the latest window requested
        /// through SetTimeRange until Update reaches state 9. A second request before then
        /// overwrites the first.
        /// </summary>
        public bool hasPendingRange;
        public long pendingStart;
        public long pendingEnd;
        /// <summary>
        /// Together with pendingScrollAmount and pendingScrollAbsolute, this holds the latest
        /// SetTimeFlag request until Update reaches state 9, where ApplyWindowSettings consumes it.
        /// </summary>
        public bool hasPendingScroll;
        public long pendingScrollAmount;
        public bool pendingScrollAbsolute;
        /// <summary>
        /// Width of the first window after the initial load: ProcessTraceStep shows the last
        /// 10,000,000 ticks of the data in state 2.
        /// </summary>
        public long defaultWindowTicks;
        /// <summary>
        /// Both default to this object in __init. Initialize attaches them to StartDateTime and
        /// EndDateTime, which reach this element through the range-setter and flag-setter
        /// interfaces.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetimeinterfaces.IDateTimeRangeSetter TimeAxisSource;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetimeinterfaces.IDateTimeFlagSetter TimeCursorSource;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString DateFormat;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString TimeFormat;
        /// <summary>
        /// Target of every trace call. It is null after __init and is set through SetValuesGeneric.
        /// Each use is guarded by a comparison with Elements.Null.
        /// </summary>
        public IComplexElementCall Trace;
        /// <summary>
        /// Gates the cursor tooltip: CanShowTooltip and RefreshCursor both require it together with
        /// CurrentRange.IsActive.
        /// </summary>
        public bool ShowCursor;
        /// <summary>
        /// Makes Paint draw the outline through DrawTraceSeries. Initialize also passes it to
        /// StartDateTime.BindDataSource.
        /// </summary>
        public bool ShouldPaintSeries;
        /// <summary>
        /// Mode 0 makes ProcessTraceStep shift times by the packet start. Mode 1 switches the
        /// formatter and StartDateTime to absolute timestamps. IsLocked and the two label texts
        /// feed the formatter's date-time options in Initialize.
        /// </summary>
        public ElementCallConfig TimeSettings;
        public DateTimeElementState ChildElements;
        
        /// <summary>
        /// Set by SetErrorState. Paint draws ErrorText only when this is nonzero and bit 31 is
        /// clear.
        /// </summary>
        protected long ErrorCode = 0L;
        protected string ErrorText = "???";
        
        /// <summary>
        /// Runs Reset, which calls __init, so a new instance has every member object allocated and
        /// every field at its default before any caller sees it.
        /// </summary>
        public VisuTrendElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
                base(GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            Reset(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Replaces every member object with a new one and restores the defaults. Reset calls it
        /// too, so a reset also drops the window, pending requests, the trace target and all child
        /// references.
        /// </summary>
        public override void __init(IGlobalContext GlobalContext)
        {
            base.__init(GlobalContext);
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            TraceData = new ElementCallTraceParams(GlobalContext);
            ElementData = new TraceFbConfigurationHelper(GlobalContext);
            PlotLayout = new TraceStateContainer(GlobalContext);
            Bindings = new TripleElementHolder(GlobalContext);
            TimeFormatter = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.TrendTimeAxisFormatter(GlobalContext);
            PreviousState = new AppPairHolder(GlobalContext);
            registrationId = -1;
            CurrentRange = new App(GlobalContext);
            PreviousRange = new App(GlobalContext);
            offsetTicks = 0L;
            isRangeUpdating = false;
            hasPendingRange = false;
            pendingStart = 0L;
            pendingEnd = 0L;
            hasPendingScroll = false;
            pendingScrollAmount = 0L;
            pendingScrollAbsolute = false;
            defaultWindowTicks = 10000000L;
            TimeAxisSource = this;
            TimeCursorSource = this;
            DateFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            TimeFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            Trace = null;
            ShowCursor = false;
            ShouldPaintSeries = false;
            TimeSettings = new ElementCallConfig(GlobalContext);
            ChildElements = new DateTimeElementState(GlobalContext);
        }
        
        /// <summary>
        /// Builds a new instance, whose constructor already ran __init, then overwrites it from
        /// this object through __MOVE.
        /// </summary>
        public override object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            VisuTrendElement __temp_Instance = new VisuTrendElement(GlobalContext);
            __temp_Instance.__MOVE(this, GlobalContext);
            return __temp_Instance;
        }
        
        /// <summary>
        /// obj must be a VisuTrendElement, otherwise the cast throws. Struct-like members are
        /// deep-copied, while references such as Trace, ClientData, Visualisation, PreviousState,
        /// TimeAxisSource and TimeCursorSource are shared. The copy's two setter sources therefore
        /// still refer to the source object.
        /// </summary>
        public override void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            VisuTrendElement __tp__FBType = ((VisuTrendElement)(obj));
            Plot = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotControl2)(__tp__FBType.Plot.__getDeepCopy(GlobalContext)));
            LineCount = __tp__FBType.LineCount;
            State = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(__tp__FBType.State.__getDeepCopy(GlobalContext)));
            ClientData = __tp__FBType.ClientData;
            Tooltip = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)(__tp__FBType.Tooltip.__getDeepCopy(GlobalContext)));
            Visualisation = __tp__FBType.Visualisation;
            ElementIndex = __tp__FBType.ElementIndex;
            Frame = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FPlotCursor)(__tp__FBType.Frame.__getDeepCopy(GlobalContext)));
            Input = __tp__FBType.Input;
            LastPoint = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(__tp__FBType.LastPoint.__getDeepCopy(GlobalContext)));
            PreviousPoint = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(__tp__FBType.PreviousPoint.__getDeepCopy(GlobalContext)));
            PlotVisible = __tp__FBType.PlotVisible;
            ErrorContainer = __tp__FBType.ErrorContainer;
            Measure = __tp__FBType.Measure;
            ClientDataHandle = __tp__FBType.ClientDataHandle;
            Status = __tp__FBType.Status;
            SecondaryHandle = __tp__FBType.SecondaryHandle;
            Bounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(__tp__FBType.Bounds.__getDeepCopy(GlobalContext)));
            Enabled = __tp__FBType.Enabled;
            RenderRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(__tp__FBType.RenderRect.__getDeepCopy(GlobalContext)));
            TraceData = ((ElementCallTraceParams)(__tp__FBType.TraceData.__getDeepCopy(GlobalContext)));
            ElementData = ((TraceFbConfigurationHelper)(__tp__FBType.ElementData.__getDeepCopy(GlobalContext)));
            PlotLayout = ((TraceStateContainer)(__tp__FBType.PlotLayout.__getDeepCopy(GlobalContext)));
            Bindings = ((TripleElementHolder)(__tp__FBType.Bindings.__getDeepCopy(GlobalContext)));
            TimeFormatter = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.TrendTimeAxisFormatter)(__tp__FBType.TimeFormatter.__getDeepCopy(GlobalContext)));
            PreviousState = __tp__FBType.PreviousState;
            registrationId = __tp__FBType.registrationId;
            CurrentRange = ((App)(__tp__FBType.CurrentRange.__getDeepCopy(GlobalContext)));
            PreviousRange = ((App)(__tp__FBType.PreviousRange.__getDeepCopy(GlobalContext)));
            offsetTicks = __tp__FBType.offsetTicks;
            isRangeUpdating = __tp__FBType.isRangeUpdating;
            hasPendingRange = __tp__FBType.hasPendingRange;
            pendingStart = __tp__FBType.pendingStart;
            pendingEnd = __tp__FBType.pendingEnd;
            hasPendingScroll = __tp__FBType.hasPendingScroll;
            pendingScrollAmount = __tp__FBType.pendingScrollAmount;
            pendingScrollAbsolute = __tp__FBType.pendingScrollAbsolute;
            defaultWindowTicks = __tp__FBType.defaultWindowTicks;
            TimeAxisSource = __tp__FBType.TimeAxisSource;
            TimeCursorSource = __tp__FBType.TimeCursorSource;
            // The two strings are filled in place through __MOVE, so the target keeps its own
            // string objects.
            DateFormat.__MOVE(__tp__FBType.DateFormat);
            TimeFormat.__MOVE(__tp__FBType.TimeFormat);
            Trace = __tp__FBType.Trace;
            ShowCursor = __tp__FBType.ShowCursor;
            ShouldPaintSeries = __tp__FBType.ShouldPaintSeries;
            TimeSettings = ((ElementCallConfig)(__tp__FBType.TimeSettings.__getDeepCopy(GlobalContext)));
            ChildElements = ((DateTimeElementState)(__tp__FBType.ChildElements.__getDeepCopy(GlobalContext)));
        }

        /// <summary>
        /// Key matching ignores case, so "M_FPLOT" and "m_fplot" both reach Plot, and unknown keys
        /// are ignored. A failed cast or a null key is caught and printed to the console. A null
        /// value sets Plot to null and LineCount to 0, because Convert.ToInt32 maps null to 0.
        /// </summary>
        public void SetValueGeneric(string key, object value)
        {
            try
            {
                string lKey = key.ToLowerInvariant();
                if (lKey.Equals("m_fplot"))
                {
                    Plot = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotControl2)(value));
                }
                else if (lKey.Equals("m_ntracevarinfos"))
                {
                    LineCount = Convert.ToInt32(value);
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine((((("Invalid assignment: key = " + key) + ", value = ") + value)));
                System.Console.WriteLine(e.StackTrace);
            }
        }
        
        /// <summary>
        /// Serves the same two keys; any other key returns null. ToLowerInvariant runs outside a
        /// try here, so a null key throws to the caller. LineCount comes back boxed.
        /// </summary>
        public object GetValueGeneric(string key)
        {
            object returnValue = null;
            string lKey = key.ToLowerInvariant();
            if (lKey.Equals("m_fplot"))
            {
                returnValue = Plot;
            }
            else if (lKey.Equals("m_ntracevarinfos"))
            {
                returnValue = LineCount;
            }
            return returnValue;
        }

        /// <summary>
        /// Ids are looked up as boxed long, so entries keyed by int are not found, because
        /// Hashtable compares keys with Equals. Present ids are applied in this fixed order inside
        /// a single try. The first failing cast stops the rest, earlier assignments stay applied,
        /// and the console message shows the id being processed. For example, a boxed int under
        /// 325780468 makes the bool cast throw, so every id after it is skipped.
        /// </summary>
        public virtual void SetValuesGeneric(Hashtable values)
        {
            long key=0;
            object value=null;
            try
            {
                key = 3740455951;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    DateFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                key = 2833066001;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    TimeFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                key = 4036688549;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    Trace = ((IComplexElementCall)(value));
                }
                key = 325780468;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    ShowCursor = ((bool)(value));
                }
                key = 1390634011;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    ShouldPaintSeries = ((bool)(value));
                }
                key = 4292870773;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // Convert.ToInt16 accepts any convertible number or numeric string. A value
                    // outside the short range throws OverflowException, which ends the batch here
                    // like a failed cast.
                    TimeSettings.Mode = Convert.ToInt16(value);
                }
                key = 381367344;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    TimeSettings.IsEnabled = ((bool)(value));
                }
                key = 1973930811;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    TimeSettings.IsLocked = ((bool)(value));
                }
                key = 758368661;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    TimeSettings.Labels.FirstText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                key = 2423372160;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    TimeSettings.Labels.SecondText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                key = 2059293862;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    ChildElements.StartText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                key = 2541140726;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    ChildElements.EndText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                key = 1690078355;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    ChildElements.FormatText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                key = 3838792408;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    ChildElements.StartDateTime = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetimeinterfaces.IDateTimeElement)(value));
                }
                key = 209788432;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    ChildElements.EndDateTime = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetimeinterfaces.IDateTimeTrigger)(value));
                }
                key = 1350601281;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    ChildElements.DateTimeSource = ((ITraceChannel)(value));
                }
                key = 1649127785;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // These five Bounds values are shorts. GetDataProvider, DrawTraceSeries and
                    // AppendTimeText read them later without further checks.
                    Bounds.Left = Convert.ToInt16(value);
                }
                key = 357335551;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    Bounds.Top = Convert.ToInt16(value);
                }
                key = 2422045748;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    Bounds.Width = Convert.ToInt16(value);
                }
                key = 2134141914;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    Bounds.Height = Convert.ToInt16(value);
                }
                key = 3719097617;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    Bounds.Angle = Convert.ToInt16(value);
                }
                key = 84403240;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    Enabled = ((bool)(value));
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine((((("Invalid assignment: id = " + key) + ", value = ") + value)));
                System.Console.WriteLine(e.StackTrace);
            }
        }
        
        /// <summary>
        /// Both this method and CreateMultipleUsageInstances below have empty try bodies, so
        /// neither does anything with its arguments.
        /// </summary>
        public virtual void CreateAnimationInstances(Hashtable values, IGlobalContext GlobalContext)
        {
            try
            {
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.StackTrace);
            }
        }
        
        public virtual void CreateMultipleUsageInstances(Hashtable values, IGlobalContext GlobalContext)
        {
            try
            {
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.StackTrace);
            }
        }
        
        /// <summary>
        /// The code is only stored here. Paint decides from it whether ErrorText is drawn.
        /// </summary>
        public void SetErrorState(long dwError)
        {
            ErrorCode = dwError;
        }
        
        public void SetErrorText(string stError)
        {
            ErrorText = stError;
        }
        
        /// <summary>
        /// Ignores retain and copyCode, re-runs __init and reports false.
        /// </summary>
        public override bool Reset(bool retain, bool copyCode, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool Reset = false;
            return Reset;
        }
        
        /// <summary>
        /// Sets the call type in TraceData and returns what the trace call reports. Without a
        /// trace, nothing is sent and the result is false.
        /// </summary>
        public virtual bool ExecuteTraceCall(short callType, IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            bool ExecuteTraceCall = false;
            if ((Trace != __global.Visuelembase.Elements.Null))
            {
                TraceData.CallType = callType;
                ExecuteTraceCall = Trace.ElementCall(this, Visualisation, TraceData, GlobalContext);
            }
            return ExecuteTraceCall;
        }
        
        /// <summary>
        /// Hands out the measurer that TraceData holds, which CompleteTraceAction also passes to
        /// MeasureText.
        /// </summary>
        public override IStringApproxMeasurer GetStringMeasurer(IGlobalContext GlobalContext)
        {
            IStringApproxMeasurer GetStringMeasurer = null;
            GetStringMeasurer = TraceData.StringApproxMeasurer;
            return GetStringMeasurer;
        }
        
        public virtual void SetTimeRange(long start, long end, IGlobalContext GlobalContext)
        {
            // The child's echo of a window this element pushes to it (isRangeUpdating) is no
            // operator input and changes nothing.
            if ((isRangeUpdating == false))
            {
                hasPendingRange = true;
                pendingStart = start;
                pendingEnd = end;
            }
        }
        
        /// <summary>
        /// Unlike SetTimeRange, it is not filtered by isRangeUpdating. Update applies it in state 9
        /// through ApplyWindowSettings, before any pending range.
        /// </summary>
        public virtual void SetTimeFlag(long amount, bool absolute, IGlobalContext GlobalContext)
        {
            hasPendingScroll = true;
            pendingScrollAmount = amount;
            pendingScrollAbsolute = absolute;
        }
        
        /// <summary>
        /// Drives the fetch state machine one step per cycle. Judging from the branches, the first
        /// load runs 0 -&gt; 1 -&gt; 2 -&gt; 3 -&gt; 4 -&gt; 9, and refreshes run 9 -&gt; 7 -&gt; 8
        /// -&gt; 9 or 9 -&gt; 5 -&gt; 6 -&gt; 9, on to 7 -&gt; 8 -&gt; 9 when follow mode slid the window.
        /// The checks are sequential ifs rather than else-ifs, so a state changed by one step can
        /// be handled later in the same call.
        /// </summary>
        public override bool Update(IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            bool Update = false;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis LOCAL_CTRLREAD_Axis = null;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis3 LOCAL_CTRLREAD_Axis3 = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint LOCAL_CTRLREAD_TimeAsVec = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
            // PlotVisible is set on every call, whether or not a trace is configured.
            PlotVisible = true;
            if ((Trace != __global.Visuelembase.Elements.Null))
            {
                // State 0: refresh the children's selection state, select state 1 and issue call
                // type 12.
                if ((TraceData.ComplexCallState == 0))
                {
                    ResetTraceElements(GlobalContext);
                    __global.Visuelemtrace.SetStyleIndex(TraceData, 1, GlobalContext);
                    ExecuteTraceCall(__global.Visuelemtrace.CallTypes.CallTypeTwelve, GlobalContext);
                }
                // State 1 reissues call type 12 on every Update for as long as the state stays 1.
                if ((TraceData.ComplexCallState == 1))
                {
                    ExecuteTraceCall(__global.Visuelemtrace.CallTypes.CallTypeTwelve, GlobalContext);
                }
                // ProcessTraceStep reads the data range with error fallback 0. ApplyRangeChange
                // runs only when the trace error code is zero, fetching the window and selecting
                // state 3, or state 4 if the window is empty. Any other nonzero error leaves state
                // 2 selected, so the step repeats next cycle.
                if ((TraceData.ComplexCallState == 2))
                {
                    if (ProcessTraceStep(2, 0, GlobalContext))
                    {
                        ApplyRangeChange(3, GlobalContext);
                    }
                }
                // State 3 reissues the data fetch, call type 0, on each Update while it stays
                // selected.
                if ((TraceData.ComplexCallState == 3))
                {
                    ExecuteTraceCall(__global.Visuelemtrace.CallTypes.CallTypeZero, GlobalContext);
                }
                if ((TraceData.ComplexCallState == 4))
                {
                    CompleteTraceAction(GlobalContext);
                }
                // State 9 is idle: pending operator requests come first, then either a refetch of
                // a changed window or a new data poll.
                if ((TraceData.ComplexCallState == 9))
                {
                    if (((hasPendingRange || hasPendingScroll) == true))
                    {
                        // The scroll runs first, so a pending range, when both exist, overwrites
                        // the window the scroll set.
                        if (hasPendingScroll)
                        {
                            ApplyWindowSettings(pendingScrollAmount, pendingScrollAbsolute, GlobalContext);
                            hasPendingScroll = false;
                        }
                        if (hasPendingRange)
                        {
                            CurrentRange.PrimaryTicks = pendingStart;
                            CurrentRange.SecondaryTicks = pendingEnd;
                            hasPendingRange = false;
                        }
                        ApplyRangeChange(7, GlobalContext);
                    }
                    else
                    {
                        // With no request and a window equal to the snapshot, select state 5 and
                        // poll for new data with call type 12. A window that differs from the
                        // snapshot is refetched directly through state 7.
                        if (((CurrentRange.PrimaryTicks == PreviousRange.PrimaryTicks) 
                                    && (CurrentRange.SecondaryTicks == PreviousRange.SecondaryTicks)))
                        {
                            __global.Visuelemtrace.SetStyleIndex(TraceData, 5, GlobalContext);
                            ExecuteTraceCall(__global.Visuelemtrace.CallTypes.CallTypeTwelve, GlobalContext);
                        }
                        else
                        {
                            ApplyRangeChange(7, GlobalContext);
                        }
                    }
                }
                if ((TraceData.ComplexCallState == 6))
                {
                    // A window that follow mode slid is fetched in this call (7, 8): left in
                    // state 9, GetUpdateRects would take it as the snapshot that the next Update
                    // compares it with. Its width is unchanged, so nothing goes to the time selector.
                    if ((ProcessTraceStep(9, 9, GlobalContext) 
                                && ((CurrentRange.PrimaryTicks != PreviousRange.PrimaryTicks) 
                                    || (CurrentRange.SecondaryTicks != PreviousRange.SecondaryTicks))))
                    {
                        TraceData.TimestampFrom = CurrentRange.PrimaryTicks;
                        TraceData.TimestampTo = CurrentRange.SecondaryTicks;
                        __global.Visuelemtrace.SetStyleIndex(TraceData, 7, GlobalContext);
                    }
                }
                if ((TraceData.ComplexCallState == 7))
                {
                    ExecuteTraceCall(__global.Visuelemtrace.CallTypes.CallTypeZero, GlobalContext);
                }
                if ((TraceData.ComplexCallState == 5))
                {
                    ExecuteTraceCall(__global.Visuelemtrace.CallTypes.CallTypeTwelve, GlobalContext);
                }
                if ((TraceData.ComplexCallState == 8))
                {
                    CompleteTraceAction(GlobalContext);
                }
            }
            // True while the window ends before the newest data. Example: window end 40,000,000
            // and data end 50,000,000 give true, while any window end at or after 50,000,000 gives
            // false.
            CurrentRange.IsActive = (CurrentRange.SecondaryTicks < CurrentRange.QuinaryTicks);
            // The plot cursor exists only while IsActive holds. It is added at the left edge on a
            // false-to-true change against PreviousRange and removed on a true-to-false change.
            if ((Enabled == true))
            {
                if (((CurrentRange.IsActive && (PreviousRange.IsActive == false)) == true))
                {
                    Plot.AddCursor(Frame, Bounds.Left, GlobalContext);
                }
                else
                {
                    if (((CurrentRange.IsActive == false) 
                                && (PreviousRange.IsActive == true)))
                    {
                        Plot.RemoveCursor(Frame, GlobalContext);
                    }
                }
            }
            // In states 4, 8 and 9, a cursor pixel move or a window change converts LastPoint.X
            // into a time. IPlotAxis3 returns a long directly. The plain axis returns a REAL that
            // is converted to LINT, so large tick values are limited to float precision.
            if (((((LastPoint.X != PreviousPoint.X) 
                        || (PreviousRange.PrimaryTicks != CurrentRange.PrimaryTicks)) 
                        || (PreviousRange.SecondaryTicks != CurrentRange.SecondaryTicks)) 
                        && ((((TraceData.ComplexCallState == 8) 
                                || (TraceData.ComplexCallState == 4)) 
                                || (TraceData.ComplexCallState == 9)) == true)))
            {
                if (((Enabled && CurrentRange.IsActive) == true))
                {
                    LOCAL_CTRLREAD_Axis = Plot.GetAxisX(GlobalContext);
                    LOCAL_CTRLREAD_TimeAsVec.X = LastPoint.X;
                    LOCAL_CTRLREAD_Axis3 = LOCAL_CTRLREAD_Axis as PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis3;
                    if ((LOCAL_CTRLREAD_Axis3 != null))
                    {
                        CurrentRange.TertiaryTicks = LOCAL_CTRLREAD_Axis3.GlobalToAxis2(LOCAL_CTRLREAD_TimeAsVec, GlobalContext);
                    }
                    else
                    {
                        CurrentRange.TertiaryTicks = __ConversionFunctions.REAL_TO_LINT(LOCAL_CTRLREAD_Axis.GlobalToAxis(LOCAL_CTRLREAD_TimeAsVec, GlobalContext));
                    }
                    Frame.MoveCursor(LastPoint.X, GlobalContext);
                }
            }
            // A new window end in a stable state triggers call type 11. The refreshed channel
            // lists are then handed to DateTimeSource before the cursor values are fetched again.
            if (((CurrentRange.SecondaryTicks != PreviousRange.SecondaryTicks) 
                        && ((((TraceData.ComplexCallState == 8) 
                                || (TraceData.ComplexCallState == 4)) 
                                || (TraceData.ComplexCallState == 9)) == true)))
            {
                ExecuteTraceCall(__global.Visuelemtrace.CallTypes.CallTypeEleven, GlobalContext);
                if ((ChildElements.DateTimeSource != __global.Visuelembase.Elements.Null))
                {
                    ChildElements.DateTimeSource.SetChannels(TraceData.TraceVariables, TraceData.RelevantVariables, TraceData.VariableCount, GlobalContext);
                    RefreshCursor(GlobalContext);
                }
            }
            // A new window start in a stable state only fetches the cursor values again.
            if (((CurrentRange.PrimaryTicks != PreviousRange.PrimaryTicks) 
                        && ((((TraceData.ComplexCallState == 8) 
                                || (TraceData.ComplexCallState == 4)) 
                                || (TraceData.ComplexCallState == 9)) == true)))
            {
                RefreshCursor(GlobalContext);
            }
            // This check is not limited to stable states, so a cursor move during a fetch still
            // refreshes. RefreshCursor can therefore run up to three times in one Update.
            if ((Enabled == true))
            {
                if ((((LastPoint.X == PreviousPoint.X) 
                            == false)))
                {
                    RefreshCursor(GlobalContext);
                }
            }
            // StartDateTime gets true only for more than 10 data points: 11 gives true, 10 gives
            // false.
            if ((ChildElements.StartDateTime != __global.Visuelembase.Elements.Null))
            {
                ChildElements.StartDateTime.SetUseLocalTime((10 < TraceData.DataPointCount), GlobalContext);
            }
            return Update;
        }
        
        public override short RegisterClientData(IGlobalContext GlobalContext)
        {
            short RegisterClientData = 0;
            return RegisterClientData;
        }
        
        /// <summary>
        /// A tooltip is offered only when ShowCursor is set and the window ends before the newest
        /// data.
        /// </summary>
        public override bool CanShowTooltip(IGlobalContext GlobalContext)
        {
            bool CanShowTooltip = false;
            CanShowTooltip = (ShowCursor 
                        && (CurrentRange.IsActive == true));
            return CanShowTooltip;
        }
        
        /// <summary>
        /// Formats timestamp as cursor text and appends prefix plus that text to target. The
        /// displayed time parts follow the window's ticks per pixel. width is passed through to
        /// AppendErrorText, and the result stays false.
        /// </summary>
        public virtual bool AppendTimeText(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString prefix, long timestamp, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString target, LongWrapper width, IGlobalContext GlobalContext)
        {
            // prefix is copied, so AppendErrorText cannot change the caller's string.
            prefix = prefix.__getDeepCopy();
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            bool AppendTimeText = false;
            long LOCAL_CTRL_dwPacketFlags = 0L;
            bool LOCAL_CTRL_bFractions = false;
            char[] LOCAL_CTRL_stTempPresentation=null;
            bool LOCAL_CTRL_bIsWstring = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString LOCAL_CTRL___g8__stTimePres=null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString LOCAL_CTRL___g9__stTimePresW=null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString LOCAL_CTRL_stMinTimeEntity = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            long LOCAL_CTRL_microTimestampAccu_15 = 0;
            bool[]  ito_HelpArray = new bool[8];
            ito_HelpArray = ((bool[])(__ArrayCopy.__CREATE_6(new int[] {8}, GlobalContext)));
            short LOCAL_CTRL_EntityBitMax=0;
            short LOCAL_CTRL_itoIndex=0;
            // The unit factors multiply into band limits: MilliMicroUnit 1,000,000,
            // SecondMicroUnit 60,000,000, MinuteMicroUnit 3,600,000,000, HourMicroUnit
            // 86,400,000,000, DayMicroUnit 2,592,000,000,000 and WeekMicroUnit 31,104,000,000,000.
            long MicroUnit=1000;
            long MilliUnit=1000;
            long SecondUnit=60;
            long MinuteUnit=60;
            long HourUnit=24;
            long DayUnit=30;
            long WeekUnit=12;
            long MilliMicroUnit = (MilliUnit*MicroUnit);
            long SecondMicroUnit = (MilliMicroUnit*SecondUnit);
            long MinuteMicroUnit = (SecondMicroUnit*MinuteUnit);
            long HourMicroUnit = (MinuteMicroUnit*HourUnit);
            long DayMicroUnit = (HourMicroUnit*DayUnit);
            long WeekMicroUnit = (DayMicroUnit*WeekUnit);
            short Entity_Micro=0;
            short Entity_Milli=1;
            short Entity_Sec=2;
            short Entity_Min=3;
            short Entity_Hour=4;
            short Entity_Day=5;
            short Entity_Week=6;
            short Entity_MicroAndBigger=7;
            if ((TraceData.TracePacket != __global.Visuelembase.Elements.Null))
            {
                LOCAL_CTRL_dwPacketFlags = TraceData.TracePacket.GetPacketFlags(GlobalContext);
                // Fractions are on when the flag value 32 is set in the packet flags. Without a
                // packet they stay off.
                LOCAL_CTRL_bFractions = (0 != (((long)(LOCAL_CTRL_dwPacketFlags & 32))));
            }
            // Ticks per pixel. Bounds.Width must not be zero, since integer division by zero
            // throws. Example: a window of 600,000,000 ticks over 100 pixels gives 6,000,000.
            LOCAL_CTRL_microTimestampAccu_15 = ((CurrentRange.SecondaryTicks - CurrentRange.PrimaryTicks) / Bounds.Width);
            TimeFormatter.SetMicroseconds(LOCAL_CTRL_bFractions, GlobalContext);
            // Picks the highest entity index from the band the ticks per pixel fall into. Example:
            // 6,000,000 lies in [1,000,000, 60,000,000) and gives Entity_Milli (1), while 100,000
            // lies in [1,000, 1,000,000) and gives 7. A value below 1,000 matches no band and
            // falls through to Entity_Week (6), as does 31,104,000,000,000 or more.
            if (((MicroUnit <= LOCAL_CTRL_microTimestampAccu_15) 
                        && (LOCAL_CTRL_microTimestampAccu_15 < MilliMicroUnit)))
            {
                LOCAL_CTRL_EntityBitMax = Entity_MicroAndBigger;
            }
            else
            {
                if (((MilliMicroUnit <= LOCAL_CTRL_microTimestampAccu_15) 
                            && (LOCAL_CTRL_microTimestampAccu_15 < SecondMicroUnit)))
                {
                    LOCAL_CTRL_EntityBitMax = Entity_Milli;
                }
                else
                {
                    if (((SecondMicroUnit <= LOCAL_CTRL_microTimestampAccu_15) 
                                && (LOCAL_CTRL_microTimestampAccu_15 < MinuteMicroUnit)))
                    {
                        LOCAL_CTRL_EntityBitMax = Entity_Sec;
                    }
                    else
                    {
                        if (((MinuteMicroUnit <= LOCAL_CTRL_microTimestampAccu_15) 
                                    && (LOCAL_CTRL_microTimestampAccu_15 < HourMicroUnit)))
                        {
                            LOCAL_CTRL_EntityBitMax = Entity_Min;
                        }
                        else
                        {
                            if (((HourMicroUnit <= LOCAL_CTRL_microTimestampAccu_15) 
                                        && (LOCAL_CTRL_microTimestampAccu_15 < DayMicroUnit)))
                            {
                                LOCAL_CTRL_EntityBitMax = Entity_Hour;
                            }
                            else
                            {
                                if (((DayMicroUnit <= LOCAL_CTRL_microTimestampAccu_15) 
                                            && (LOCAL_CTRL_microTimestampAccu_15 < WeekMicroUnit)))
                                {
                                    LOCAL_CTRL_EntityBitMax = Entity_Day;
                                }
                                else
                                {
                                    LOCAL_CTRL_EntityBitMax = Entity_Week;
                                }
                            }
                        }
                    }
                }
            }
            // Every index from the chosen one down to Entity_Micro is set true: index 1 sets 0 and
            // 1, and index 7 sets all eight.
            LOCAL_CTRL_itoIndex = LOCAL_CTRL_EntityBitMax;
            while ((LOCAL_CTRL_itoIndex >= Entity_Micro))
            {
                ito_HelpArray[LOCAL_CTRL_itoIndex] = true;
                LOCAL_CTRL_itoIndex -= 1;
            }
            // The first seven flags choose the label parts; index 7 is never passed. The last
            // argument turns fractions off at 1,000 ticks per pixel or fewer and otherwise follows
            // the packet flag.
            TimeFormatter.SetLabelParts(ito_HelpArray[Entity_Micro], ito_HelpArray[Entity_Milli], ito_HelpArray[Entity_Sec], ito_HelpArray[Entity_Min], ito_HelpArray[Entity_Hour], ito_HelpArray[Entity_Day], ito_HelpArray[Entity_Week], ((LOCAL_CTRL_microTimestampAccu_15 <= MicroUnit) ? false : LOCAL_CTRL_bFractions), GlobalContext);
            BoolWrapper LOCAL_CTRL_bIsWString = new BoolWrapper(LOCAL_CTRL_bIsWstring);
            // TValueToStr2 reports through the wrapper whether it produced a wide string. A wide
            // result is converted to STRING before it is appended.
            char[] LOCAL_CTRL_ATMP1 = TimeFormatter.TValueToStr2(timestamp, 1.0, 0, LOCAL_CTRL_bIsWString, GlobalContext);
            LOCAL_CTRL_bIsWstring = LOCAL_CTRL_bIsWString.value;
            LOCAL_CTRL_stTempPresentation = LOCAL_CTRL_ATMP1;
            if (LOCAL_CTRL_bIsWstring)
            {
                LOCAL_CTRL___g9__stTimePresW = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(LOCAL_CTRL_stTempPresentation);
                LOCAL_CTRL_stMinTimeEntity.__MOVE(__ConversionFunctions.WSTRING_TO_STRING(LOCAL_CTRL___g9__stTimePresW));
            }
            else
            {
                LOCAL_CTRL___g8__stTimePres = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(LOCAL_CTRL_stTempPresentation);
                LOCAL_CTRL_stMinTimeEntity.__MOVE(LOCAL_CTRL___g8__stTimePres);
            }
            // Writes prefix and the time text into target, limited by TraceData.BufferSize. The
            // measured width comes back through the wrapper.
            AppendErrorText(prefix, LOCAL_CTRL_stMinTimeEntity, target, false, TraceData.BufferSize, width, GlobalContext);
            return AppendTimeText;
        }
        
        /// <summary>
        /// Returns an independent copy of RenderRect. x is not used, and the first allocation is
        /// replaced by the copy.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct GetDisplayBounds(short x, IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct GetDisplayBounds = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            GetDisplayBounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(RenderRect.__getDeepCopy(GlobalContext)));
            return GetDisplayBounds;
        }
        
        /// <summary>
        /// Returns the element rectangle as top-left (Left, Top) and bottom-right (Left + Width,
        /// Top + Height). Example: Left 10, Top 20, Width 200 and Height 100 give (10, 20) and
        /// (210, 120).
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.WordPairHolder GetDataProvider(IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.WordPairHolder GetDataProvider = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.WordPairHolder(GlobalContext);
            GetDataProvider.First.First = Bounds.Left;
            GetDataProvider.First.Second = Bounds.Top;
            GetDataProvider.Second.First = ((short)(Bounds.Left + Bounds.Width));
            GetDataProvider.Second.Second = ((short)(Bounds.Top + Bounds.Height));
            return GetDataProvider;
        }
        
        /// <summary>
        /// clientData must be a ClientData2, otherwise the cast throws before the base call runs.
        /// The result is always false.
        /// </summary>
        public override bool SetClientData(IVisuStructClientData clientData, IGlobalContext GlobalContext)
        {
            bool SetClientData = false;
            base.SetClientData(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)(clientData)), GlobalContext);
            return SetClientData;
        }
        
        /// <summary>
        /// Returns the value of line index at the cursor as text, taken from TraceData.ParValues,
        /// and sets isInvalid when the plot cursor reports that value as its null value. Without
        /// ParValues, or with an index at or beyond LineCount, the text is empty and isInvalid is
        /// true. trigger is not used.
        /// </summary>
        public override PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetErrorText(long index, bool trigger, BoolWrapper isInvalid, IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString cug = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            if (((TraceData.ParValues != __global.Visuelembase.Elements.Null) 
                        && (index < LineCount)))
            {
                cug.__MOVE(__ConversionFunctions.REAL_TO_STRING(((float)(TraceData.ParValues[((int)(index))]))));
                isInvalid.value = __global.Visufplot.PlotLayers.Cursor.IsNullValue(((float)(TraceData.ParValues[((int)(index))])), GlobalContext);
            }
            else
            {
                isInvalid.value = true;
            }
            return cug;
        }
        
        /// <summary>
        /// Returns an x used by DrawTraceSeries. It is Bounds.Left by default, or the left edge of
        /// EndDateTime when its state has Priority 2 and is visible, or otherwise DateTimeSource's
        /// left edge under the same rule. EndDateTime wins when both qualify.
        /// </summary>
        public virtual short ComputeLeftOffset(IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            short ComputeLeftOffset = 0;
            short LOCAL_CTRL_MinWidth = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle LOCAL_CTRL_BoundsNow = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            LOCAL_CTRL_MinWidth = Bounds.Left;
            if (((Bindings.SecondValueState.Priority == 2) 
                        && Bindings.SecondValueState.IsVisible))
            {
                LOCAL_CTRL_BoundsNow = __global.Visuelembase.CopyRectangle(ChildElements.EndDateTime.GetDataProvider(GlobalContext), GlobalContext);
                LOCAL_CTRL_MinWidth = LOCAL_CTRL_BoundsNow.TopLeft.X;
            }
            else
            {
                if (((Bindings.ThirdValueState.Priority == 2) 
                            && Bindings.ThirdValueState.IsVisible))
                {
                    LOCAL_CTRL_BoundsNow = __global.Visuelembase.CopyRectangle(ChildElements.DateTimeSource.GetDataProvider(GlobalContext), GlobalContext);
                    LOCAL_CTRL_MinWidth = LOCAL_CTRL_BoundsNow.TopLeft.X;
                }
            }
            ComputeLeftOffset = LOCAL_CTRL_MinWidth;
            return ComputeLeftOffset;
        }
        
        /// <summary>
        /// Draws the base element, then the outline when ShouldPaintSeries is set, then ErrorText
        /// over RenderRect for a nonzero ErrorCode whose bit 31 is clear. A code with that bit set
        /// is never drawn. The result is always false.
        /// </summary>
        public override bool Paint(long context, IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            bool Paint = false;
            base.Paint(context, GlobalContext);
            if (ShouldPaintSeries)
            {
                DrawTraceSeries(GlobalContext);
            }
            if (((ErrorCode != 0) 
                        && ((((ulong)(ErrorCode)) 
                                & 2147483648) 
                                == 0)))
            {
                __global.Visuelembase.SetElementText(ClientData, RenderRect, ErrorText, GlobalContext);
            }
            return Paint;
        }
        
        /// <summary>
        /// With start before end, the window is sent to the trace, nextState is selected and call
        /// type 0 is issued. EndDateTime is then told the window width and whether the window
        /// equals StartDateTime's span. Example: window 40,000,000..50,000,000 gives width
        /// 10,000,000, and the flag is true only if StartDateTime reports exactly those two values.
        /// </summary>
        public virtual void ApplyRangeChange(short nextState, IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            long LOCAL_CTRL_TLeft = 0;
            long LOCAL_CTRL_TRight = 0;
            bool LOCAL_CTRL_IsZoomed = false;
            if ((CurrentRange.PrimaryTicks < CurrentRange.SecondaryTicks))
            {
                TraceData.TimestampFrom = CurrentRange.PrimaryTicks;
                TraceData.TimestampTo = CurrentRange.SecondaryTicks;
                __global.Visuelemtrace.SetStyleIndex(TraceData, nextState, GlobalContext);
                ExecuteTraceCall(__global.Visuelemtrace.CallTypes.CallTypeZero, GlobalContext);
                if ((ChildElements.EndDateTime != __global.Visuelembase.Elements.Null))
                {
                    LOCAL_CTRL_IsZoomed = false;
                    if ((ChildElements.StartDateTime != __global.Visuelembase.Elements.Null))
                    {
                        LOCAL_CTRL_TLeft = ChildElements.StartDateTime.GetTimeOffset(GlobalContext);
                        LOCAL_CTRL_TRight = ChildElements.StartDateTime.GetTimeStamp(GlobalContext);
                        LOCAL_CTRL_IsZoomed = (((LOCAL_CTRL_TLeft == CurrentRange.PrimaryTicks) 
                                    && (LOCAL_CTRL_TRight == CurrentRange.SecondaryTicks)));
                    }
                    ChildElements.EndDateTime.SetTimeFlagRange((CurrentRange.SecondaryTicks - CurrentRange.PrimaryTicks), LOCAL_CTRL_IsZoomed, GlobalContext);
                }
            }
            else
            {
                if ((nextState == 3))
                {
                    __global.Visuelemtrace.SetStyleIndex(TraceData, 4, GlobalContext);
                }
                else
                {
                    if ((nextState == 7))
                    {
                        __global.Visuelemtrace.SetStyleIndex(TraceData, 8, GlobalContext);
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the counterpart x: Bounds.Left + Bounds.Width by default, or the right edge of
        /// EndDateTime when its state has Priority 3 and is visible, or otherwise DateTimeSource's
        /// right edge under the same rule.
        /// </summary>
        public virtual short ComputeRightOffset(IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            short ComputeRightOffset = 0;
            short LOCAL_CTRL_MaxLeft = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle LOCAL_CTRL_BoundsNow = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            LOCAL_CTRL_MaxLeft = ((short)(Bounds.Left + Bounds.Width));
            if (((Bindings.SecondValueState.Priority == 3) 
                        && Bindings.SecondValueState.IsVisible))
            {
                LOCAL_CTRL_BoundsNow = __global.Visuelembase.CopyRectangle(ChildElements.EndDateTime.GetDataProvider(GlobalContext), GlobalContext);
                LOCAL_CTRL_MaxLeft = LOCAL_CTRL_BoundsNow.BottomRight.X;
            }
            else
            {
                if (((Bindings.ThirdValueState.Priority == 3) 
                            && Bindings.ThirdValueState.IsVisible))
                {
                    LOCAL_CTRL_BoundsNow = __global.Visuelembase.CopyRectangle(ChildElements.DateTimeSource.GetDataProvider(GlobalContext), GlobalContext);
                    LOCAL_CTRL_MaxLeft = LOCAL_CTRL_BoundsNow.BottomRight.X;
                }
            }
            ComputeRightOffset = LOCAL_CTRL_MaxLeft;
            return ComputeRightOffset;
        }
        
        public override IVisualElementIEC GetParentElement(IGlobalContext GlobalContext)
        {
            IVisualElementIEC GetParentElement = null;
            GetParentElement = this;
            return GetParentElement;
        }
        
        /// <summary>
        /// Takes the data range the trace reported, applies the time offset and derives the window,
        /// either for the first load or by following new data. It pushes the result into
        /// StartDateTime and selects successState. Only a zero trace error code makes it return
        /// true.
        /// </summary>
        public virtual bool ProcessTraceStep(short successState, short errorState, IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            bool ProcessTraceStep = false;
            bool LOCAL_CTRL_RecreateNecessary = false;
            long LOCAL_CTRL_ShiftDelta = 0;
            bool LOCAL_CTRL_ShiftApplies = false;
            bool LOCAL_CTRL_ShouldBeShiftable = false;
            // Error code 30435 selects errorState and returns false without reading the data
            // range. IsErrorToVisualize hides the same code from the error display.
            if ((((int)30435) == __ConversionFunctions.UDINT_TO_INT(TraceData.Error.ErrorCode)))
            {
                __global.Visuelemtrace.SetStyleIndex(TraceData, errorState, GlobalContext);
                return ProcessTraceStep;
            }
            // In Mode 0 both ends are shifted by the packet start. Example: reported
            // 1,000,000..51,000,000 with packet start 1,000,000 becomes 0..50,000,000.
            CurrentRange.QuaternaryTicks = TraceData.TimestampFrom;
            CurrentRange.QuinaryTicks = TraceData.TimestampTo;
            if ((TimeSettings.Mode == 0))
            {
                offsetTicks = TraceData.PacketStartTime;
                CurrentRange.QuaternaryTicks -= offsetTicks;
                CurrentRange.QuinaryTicks -= offsetTicks;
            }
            else
            {
                // Other modes clear PacketStartTime, and offsetTicks keeps its last value.
                TraceData.PacketStartTime = 0;
            }
            // The window is recomputed only when the data range differs from the copy in
            // PreviousRange.
            if (((PreviousRange.QuinaryTicks != CurrentRange.QuinaryTicks) 
                        || (PreviousRange.QuaternaryTicks != CurrentRange.QuaternaryTicks)))
            {
                // First load, state 2: the window becomes the last defaultWindowTicks of the data,
                // so data end 50,000,000 gives 40,000,000..50,000,000. Zeroing the previous window
                // makes Update see the window as changed.
                LOCAL_CTRL_ShouldBeShiftable = (TraceData.ComplexCallState == 2);
                if (LOCAL_CTRL_ShouldBeShiftable)
                {
                    CurrentRange.SecondaryTicks = CurrentRange.QuinaryTicks;
                    CurrentRange.PrimaryTicks = (CurrentRange.SecondaryTicks - defaultWindowTicks);
                    if ((ChildElements.EndDateTime != __global.Visuelembase.Elements.Null))
                    {
                        ChildElements.EndDateTime.SetTimeFlagRange((CurrentRange.SecondaryTicks - CurrentRange.PrimaryTicks), false, GlobalContext);
                    }
                    PreviousRange.PrimaryTicks = 0;
                    PreviousRange.SecondaryTicks = 0;
                    LOCAL_CTRL_RecreateNecessary = true;
                }
                // Follow mode applies when the window ended at the previous data end: it slides
                // right by the growth. Example: window 40,000,000..50,000,000 with data end moving
                // from 50,000,000 to 52,000,000 gives delta 2,000,000 and window
                // 42,000,000..52,000,000. Shrinking data leaves the window where it is.
                if ((PreviousRange.QuinaryTicks == CurrentRange.SecondaryTicks))
                {
                    LOCAL_CTRL_ShiftDelta = (CurrentRange.QuinaryTicks - PreviousRange.QuinaryTicks);
                    if ((0 < LOCAL_CTRL_ShiftDelta))
                    {
                        CurrentRange.PrimaryTicks = (CurrentRange.PrimaryTicks + LOCAL_CTRL_ShiftDelta);
                        CurrentRange.SecondaryTicks = (CurrentRange.SecondaryTicks + LOCAL_CTRL_ShiftDelta);
                        LOCAL_CTRL_RecreateNecessary = true;
                        LOCAL_CTRL_ShiftApplies = true;
                    }
                }
                // isRangeUpdating is raised around both calls into StartDateTime. The visible
                // range is pushed only when the window was recomputed above.
                if ((ChildElements.StartDateTime != __global.Visuelembase.Elements.Null))
                {
                    isRangeUpdating = true;
                    ChildElements.StartDateTime.SetTimeWindow(CurrentRange.QuaternaryTicks, CurrentRange.QuinaryTicks, LOCAL_CTRL_ShouldBeShiftable, GlobalContext);
                    if (LOCAL_CTRL_RecreateNecessary)
                    {
                        ChildElements.StartDateTime.SetVisibleRange(CurrentRange.PrimaryTicks, CurrentRange.SecondaryTicks, LOCAL_CTRL_ShiftApplies, GlobalContext);
                    }
                    isRangeUpdating = false;
                }
            }
            // The next state is selected even when the trace reports an error. Only the return
            // value tells the caller whether the error code is zero.
            __global.Visuelemtrace.SetStyleIndex(TraceData, successState, GlobalContext);
            ProcessTraceStep = (0L == TraceData.Error.ErrorCode);
            return ProcessTraceStep;
        }
        
        /// <summary>
        /// Prepares the element: setup trace calls, the formatter, the initial cursor position and
        /// the wiring of both date-time children to this object. The result is always false.
        /// </summary>
        public override bool Initialize(IVisualisationIEC visualisation, IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            bool Initialize = false;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis LOCAL_CTRL_AxisX = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint LOCAL_CTRL_PlotOriginInPixels = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
            float LOCAL_CTRL_XLength = 0;
            base.Initialize(visualisation, GlobalContext);
            PlotLayout.Initialize(GlobalContext);
            // Only the -1 marker from __init is changed; an existing id is kept.
            if (registrationId == -1)
            {
                registrationId = 0;
            }
            // Setup calls 1 and 9 run in this order, and ErrorContainer is read from TraceData
            // between them. The formatter then takes Mode 1 as its absolute-time switch plus the
            // lock and label settings.
            if ((Trace != __global.Visuelembase.Elements.Null))
            {
                TraceData.FbConfigurationHelper = ElementData;
                TraceData.VisualizationOnline = __global.Visuelembase.Clients.IsEnabled;
                ExecuteTraceCall(__global.Visuelemtrace.CallTypes.CallTypeOne, GlobalContext);
                ErrorContainer = TraceData.ErrorContainer;
                ExecuteTraceCall(__global.Visuelemtrace.CallTypes.CallTypeNine, GlobalContext);
                TimeFormatter.SetAbsoluteTimestamps((TimeSettings.Mode == 1), GlobalContext);
                TimeFormatter.SetDateTimeFormattingOptions(false, TimeSettings.IsLocked, TimeSettings.Labels.FirstText.GetString(), TimeSettings.Labels.SecondText.GetString(), GlobalContext);
            }
            // When the client list is not enabled, the cursor starts at the right end of the x
            // axis: origin X plus axis length, rounded to INT. Example: origin 40.0 and length
            // 400.0 give 440. PreviousPoint.X is set to 0, so the next Update sees the cursor as
            // moved.
            if (((Enabled == true) 
                        && (__global.Visuelembase.Clients.IsEnabled == false)))
            {
                Plot.AddCursor(Frame, Bounds.Left, GlobalContext);
                LOCAL_CTRL_AxisX = Plot.GetAxisX(GlobalContext);
                LOCAL_CTRL_PlotOriginInPixels = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(LOCAL_CTRL_AxisX.GetOrigin(GlobalContext)));
                LOCAL_CTRL_XLength = ((System.Single)(LOCAL_CTRL_AxisX.GetLength(GlobalContext)));
                LastPoint.X = __ConversionFunctions.REAL_TO_INT(((System.Single)((LOCAL_CTRL_PlotOriginInPixels.X + LOCAL_CTRL_XLength))));
                PreviousPoint.X = 0;
                Frame.MoveCursor(LastPoint.X, GlobalContext);
            }
            base.RegisterSecondaryData(GlobalContext);
            // StartDateTime receives the range setter and the Mode, while EndDateTime receives the
            // flag setter. Both auto-scroll and share PlotLayout's position and bounds.
            // ShouldPaintSeries goes only to StartDateTime.
            if ((ChildElements.StartDateTime != __global.Visuelembase.Elements.Null))
            {
                ChildElements.StartDateTime.AttachSetter(TimeAxisSource, GlobalContext);
                ChildElements.StartDateTime.SetAutoScroll(true, GlobalContext);
                ChildElements.StartDateTime.SetAbsoluteTimestamps((TimeSettings.Mode == 1), GlobalContext);
                ChildElements.StartDateTime.BindDataSource(ShouldPaintSeries, __global.Visuelembase.CopyPosition(PlotLayout.GetTimestampCopy(GlobalContext), GlobalContext), __global.Visuelembase.CopyBounds(PlotLayout.GetCounterCopy(GlobalContext), GlobalContext), GlobalContext);
            }
            if ((ChildElements.EndDateTime != __global.Visuelembase.Elements.Null))
            {
                ChildElements.EndDateTime.AttachFlagSetter(TimeCursorSource, GlobalContext);
                ChildElements.EndDateTime.SetAutoScroll(true, GlobalContext);
                ChildElements.EndDateTime.BindDataSource(false, __global.Visuelembase.CopyPosition(PlotLayout.GetTimestampCopy(GlobalContext), GlobalContext), __global.Visuelembase.CopyBounds(PlotLayout.GetCounterCopy(GlobalContext), GlobalContext), GlobalContext);
            }
            return Initialize;
        }
        
        /// <summary>
        /// Every error except 30435 is shown. The value is converted with UDINT_TO_INT before it is
        /// compared.
        /// </summary>
        public override bool IsErrorToVisualize(long error, IGlobalContext GlobalContext)
        {
            bool IsErrorToVisualize = false;
            IsErrorToVisualize = (((int)30435) != __ConversionFunctions.UDINT_TO_INT(error));
            return IsErrorToVisualize;
        }
        
        /// <summary>
        /// Measures the plot's representative characters when ClientData is set, then selects idle
        /// state 9. Update reaches it from states 4 and 8.
        /// </summary>
        public virtual void CompleteTraceAction(IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            if ((ClientData != __global.Visuelembase.Elements.Null))
            {
                __global.Visufplot.MeasureText(Plot, TraceData.StringApproxMeasurer, GetRepresentativeCharacters(GlobalContext), ClientData, GlobalContext);
            }
            __global.Visuelemtrace.SetStyleIndex(TraceData, 9, GlobalContext);
        }
        
        public override IComplexElementCall GetComplexCall(IGlobalContext GlobalContext)
        {
            IComplexElementCall GetComplexCall = null;
            GetComplexCall = Trace;
            return GetComplexCall;
        }
        
        /// <summary>
        /// Returns TraceData.Text's character buffer itself, which is allocated with capacity 4096
        /// on first use. With update set, the text is rebuilt as "Cursor : " plus the formatted
        /// timestamp when a relevant line has a valid value, otherwise as empty. The frame's
        /// selected state follows that outcome. With update false, the earlier text is returned
        /// unchanged.
        /// </summary>
        public virtual char[] GetCursorTextChars(long timestamp, bool update, IGlobalContext GlobalContext)
        {
            char[] GetCursorTextChars = ((char[])(null));
            long LOCAL_CTRL_MinTimeEntityWidth = 0;
            bool LOCAL_CTRL_PerformAdjustment = false;
            short LOCAL_CTRL_iCount = 0;
            bool LOCAL_CTRL_isEnoughDescValues = false;
            if ((null == TraceData.Text))
            {
                TraceData.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((int)(4096)));
            }
            if (update)
            {
                LOCAL_CTRL_PerformAdjustment = false;
                LOCAL_CTRL_iCount = 0;
                while (((LOCAL_CTRL_PerformAdjustment == false) 
                            && (LOCAL_CTRL_iCount < __ConversionFunctions.UINT_TO_INT(LineCount))))
                {
                    if (((bool)(ShouldShowError(LOCAL_CTRL_iCount, GlobalContext))))
                    {
                        BoolWrapper LOCAL_CTRL_PerformAdjustmentjva = new BoolWrapper(false);
                        // Only the validity flag from GetErrorText is used; the text it returns is
                        // discarded.
                        GetErrorText(__ConversionFunctions.INT_TO_DWORD(LOCAL_CTRL_iCount), false, LOCAL_CTRL_PerformAdjustmentjva, GlobalContext);
                        LOCAL_CTRL_isEnoughDescValues = LOCAL_CTRL_PerformAdjustmentjva.value;
                        LOCAL_CTRL_PerformAdjustment = (LOCAL_CTRL_isEnoughDescValues == false);
                    }
                    LOCAL_CTRL_iCount += 1;
                }
                if (((bool)(LOCAL_CTRL_PerformAdjustment)))
                {
                    LongWrapper LOCAL_CTRL_MinTimeEntityWidthjva = new LongWrapper(LOCAL_CTRL_MinTimeEntityWidth);
                    // Capacity 9 is exactly the length of "Cursor : ".
                    AppendTimeText(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((int)(9)), "Cursor : "), timestamp, TraceData.Text, LOCAL_CTRL_MinTimeEntityWidthjva, GlobalContext);
                    LOCAL_CTRL_MinTimeEntityWidth = LOCAL_CTRL_MinTimeEntityWidthjva.value;
                }
                else
                {
                    TraceData.Text.__MOVE(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((int)(4096)), ""));
                }
                Frame.SetSelected(LOCAL_CTRL_PerformAdjustment, GlobalContext);
            }
            GetCursorTextChars = TraceData.Text.value;
            return GetCursorTextChars;
        }
        
        /// <summary>
        /// Reads line index's relevance flag from TraceData.RelevantVariables, and returns false
        /// when that array is absent.
        /// </summary>
        public override bool ShouldShowError(short index, IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            bool ShouldShowError = false;
            if ((TraceData.RelevantVariables != __global.Visuelembase.Elements.Null))
            {
                ShouldShowError = TraceData.RelevantVariables[((int)(index))];
            }
            return ShouldShowError;
        }
        
        /// <summary>
        /// Sends the cursor time as Timestamp2 and issues call type 10. TraceData.ParValues are
        /// then read as the values at that time. The tooltip text is rebuilt only while ShowCursor
        /// and IsActive hold, and DateTimeSource gets the values only while Enabled is set.
        /// </summary>
        public virtual void RefreshCursor(IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            TraceData.Timestamp2 = CurrentRange.TertiaryTicks;
            ExecuteTraceCall(__global.Visuelemtrace.CallTypes.CallTypeTen, GlobalContext);
            if ((ShowCursor 
                        && (CurrentRange.IsActive == true)))
            {
                if ((ClientData != __global.Visuelembase.Elements.Null))
                {
                    // The client's input tooltip is reset before AltText changes.
                    ClientData.InputData.Tooltip.Reset(ClientData.InputData, GlobalContext);
                }
                Tooltip.AltText = GetCursorTextChars(CurrentRange.TertiaryTicks, Enabled, GlobalContext);
            }
            if (((ChildElements.DateTimeSource != __global.Visuelembase.Elements.Null) 
                        && (Enabled == true)))
            {
                ChildElements.DateTimeSource.SetSamples(TraceData.ParValues, __ConversionFunctions.UINT_TO_INT(LineCount), CurrentRange.IsActive, GlobalContext);
            }
        }
        
        /// <summary>
        /// Returns the text the trace gives for variable index through call type 2, in a string of
        /// capacity 255. It is empty without a trace or when the call reports false. The index is
        /// masked to its low 32 bits, so 4294967297 becomes 1.
        /// </summary>
        public override PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetErrorHeader(long index, IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetErrorHeader = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((int)(255)));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString LOCAL_CTRLREAD__g10__stSymExpr=null;

            if ((Trace != __global.Visuelembase.Elements.Null))
            {
                TraceData.VariableIndex = (index & 4294967295);
                if (ExecuteTraceCall(__global.Visuelemtrace.CallTypes.CallTypeTwo, GlobalContext))
                {
                    LOCAL_CTRLREAD__g10__stSymExpr = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(TraceData.Value);
                    GetErrorHeader.__MOVE(LOCAL_CTRLREAD__g10__stSymExpr);
                }
            }
            return GetErrorHeader;
        }
        
        /// <summary>
        /// Releases the pool slot only when copyCode is false and the element holds a registration,
        /// then sets the id to 0. The result is always false.
        /// </summary>
        public override bool ReleaseClientData(bool copyCode, IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            bool ReleaseClientData = false;
            if ((copyCode == false))
            {
                if ((registrationId != -1))
                {
                    __global.Visuelembase.Clients.Pool.ReleaseSlot(registrationId, GlobalContext);
                    registrationId = 0;
                }
            }
            return ReleaseClientData;
        }
        
        public override void Cleanup(IGlobalContext GlobalContext)
        {
        }
        
        /// <summary>
        /// Draws the outline of the element around StartDateTime's data block view as a six-point
        /// polygon. Each corner is taken from Bounds, the offset methods and the other children's
        /// rectangles, as chosen by the binding priorities.
        /// </summary>
        public virtual void DrawTraceSeries(IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle LOCAL_CTRL_BoundsNow = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[]  EXT_CTRL_SyV6 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[6];
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct LOCAL_CTRL_pv6 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
            short LOCAL_CTRL_Miny = 0;
            short LOCAL_CTRL_FinalY = 0;
            short LOCAL_CTRL_LeftX = 0;
            short LOCAL_CTRL_RightX = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle LOCAL_CTRLGET_BoundsPeripheral = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle LOCAL_CTRLREAD_BoundsPeripheral2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            EXT_CTRL_SyV6 = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])(__ArrayCopy.__CREATE_1(new int[] {6}, GlobalContext)));
            EXT_CTRL_SyV6[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            EXT_CTRL_SyV6[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            EXT_CTRL_SyV6[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            EXT_CTRL_SyV6[3] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            EXT_CTRL_SyV6[4] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            EXT_CTRL_SyV6[5] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            LOCAL_CTRL_pv6 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
            LOCAL_CTRL_Miny = 0;
            LOCAL_CTRL_FinalY = 0;
            LOCAL_CTRL_LeftX = 0;
            LOCAL_CTRL_RightX = 0;
            LOCAL_CTRLGET_BoundsPeripheral = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            LOCAL_CTRLREAD_BoundsPeripheral2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            // With StartDateTime's state visible, the polygon is drawn; otherwise RenderRect is
            // drawn as an image. Both branches use ClientData without checking it.
            if (Bindings.FirstValueState.IsVisible)
            {
                LOCAL_CTRL_BoundsNow = __global.Visuelembase.CopyRectangle(ChildElements.StartDateTime.GetDataBlockView(GlobalContext), GlobalContext);
                LOCAL_CTRL_pv6.Flags = 6;
                LOCAL_CTRL_pv6.Items = EXT_CTRL_SyV6;
                // Priority 1 path: from the view's left x at Bounds.Top to ComputeLeftOffset at
                // the same y. It drops to the bottom, which is EndDateTime's bottom when that
                // state has Priority 4 and otherwise Bounds.Top + Bounds.Height. It then runs
                // across to ComputeRightOffset, back up to Bounds.Top and on to the view's right
                // x.
                if ((Bindings.FirstValueState.Priority == 1))
                {
                    EXT_CTRL_SyV6[0].X = LOCAL_CTRL_BoundsNow.TopLeft.X;
                    EXT_CTRL_SyV6[0].Y = Bounds.Top;
                    LOCAL_CTRL_RightX = ComputeLeftOffset(GlobalContext);
                    EXT_CTRL_SyV6[1].X = LOCAL_CTRL_RightX;
                    EXT_CTRL_SyV6[1].Y = EXT_CTRL_SyV6[0].Y;
                    if (((Bindings.SecondValueState.Priority == 4) 
                                && Bindings.FirstValueState.IsVisible))
                    {
                        LOCAL_CTRLGET_BoundsPeripheral = __global.Visuelembase.CopyRectangle(ChildElements.EndDateTime.GetDataProvider(GlobalContext), GlobalContext);
                        LOCAL_CTRL_Miny = LOCAL_CTRLGET_BoundsPeripheral.BottomRight.Y;
                    }
                    else
                    {
                        LOCAL_CTRL_Miny = ((short)(Bounds.Top + Bounds.Height));
                    }
                    EXT_CTRL_SyV6[2].X = LOCAL_CTRL_RightX;
                    EXT_CTRL_SyV6[2].Y = LOCAL_CTRL_Miny;
                    LOCAL_CTRL_LeftX = ComputeRightOffset(GlobalContext);
                    EXT_CTRL_SyV6[3].X = LOCAL_CTRL_LeftX;
                    EXT_CTRL_SyV6[3].Y = LOCAL_CTRL_Miny;
                    EXT_CTRL_SyV6[4].X = LOCAL_CTRL_LeftX;
                    EXT_CTRL_SyV6[4].Y = Bounds.Top;
                    EXT_CTRL_SyV6[5].X = LOCAL_CTRL_BoundsNow.BottomRight.X;
                    EXT_CTRL_SyV6[5].Y = Bounds.Top;
                }
                else if ((Bindings.FirstValueState.Priority == 4))
                {
                    EXT_CTRL_SyV6[0].X = LOCAL_CTRL_BoundsNow.TopLeft.X;
                    EXT_CTRL_SyV6[0].Y = ((short)(Bounds.Top + Bounds.Height));
                    LOCAL_CTRL_RightX = ComputeLeftOffset(GlobalContext);
                    EXT_CTRL_SyV6[1].X = LOCAL_CTRL_RightX;
                    EXT_CTRL_SyV6[1].Y = EXT_CTRL_SyV6[0].Y;
                    if (((Bindings.SecondValueState.Priority == 1) 
                                && Bindings.FirstValueState.IsVisible))
                    {
                        LOCAL_CTRLGET_BoundsPeripheral = __global.Visuelembase.CopyRectangle(ChildElements.EndDateTime.GetDataProvider(GlobalContext), GlobalContext);
                        LOCAL_CTRL_FinalY = LOCAL_CTRLGET_BoundsPeripheral.TopLeft.Y;
                        if ((Bindings.ThirdValueState.Priority == 1))
                        {
                            LOCAL_CTRLREAD_BoundsPeripheral2 = __global.Visuelembase.CopyRectangle(ChildElements.DateTimeSource.GetDataProvider(GlobalContext), GlobalContext);
                            LOCAL_CTRL_FinalY = System.Math.Min(LOCAL_CTRL_FinalY, LOCAL_CTRLREAD_BoundsPeripheral2.TopLeft.Y);
                        }
                    }
                    else
                    {
                        LOCAL_CTRL_FinalY = Bounds.Top;
                    }
                    EXT_CTRL_SyV6[2].X = LOCAL_CTRL_RightX;
                    EXT_CTRL_SyV6[2].Y = LOCAL_CTRL_FinalY;
                    LOCAL_CTRL_LeftX = ComputeRightOffset(GlobalContext);
                    EXT_CTRL_SyV6[3].X = LOCAL_CTRL_LeftX;
                    EXT_CTRL_SyV6[3].Y = LOCAL_CTRL_FinalY;
                    EXT_CTRL_SyV6[4].X = LOCAL_CTRL_LeftX;
                    EXT_CTRL_SyV6[4].Y = EXT_CTRL_SyV6[0].Y;
                    EXT_CTRL_SyV6[5].X = LOCAL_CTRL_BoundsNow.BottomRight.X;
                    EXT_CTRL_SyV6[5].Y = EXT_CTRL_SyV6[0].Y;
                }
                ClientData.GlobalData.DrawingContext.DrawPolygon(LOCAL_CTRL_pv6, 1, PlotLayout.GetCounterCopy(GlobalContext), PlotLayout.GetTimestampCopy(GlobalContext), ClientData, ClientData.PaintBuffer, GlobalContext);
            }
            else
            {
                ClientData.GlobalData.DrawingContext.DrawImage(RenderRect, 0, PlotLayout.GetCounterCopy(GlobalContext), PlotLayout.GetTimestampCopy(GlobalContext), ClientData, ClientData.PaintBuffer, GlobalContext);
            }
        }
        
        /// <summary>
        /// Adds a redraw rectangle when the window changed since the previous call or the cursor
        /// moved while enabled, then updates both copies. count is not used, and the result is
        /// always false.
        /// </summary>
        public override bool GetUpdateRects(short count, IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            bool GetUpdateRects = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle LOCAL_CTRL1_Sync = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle LOCAL_CTRL1_RectSum = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            bool LOCAL_CTRL_UnionOK = false;
            PreviousState.FirstApp = ((App)(CurrentRange.__getDeepCopy(GlobalContext)));
            if ((((PreviousState.SecondApp.PrimaryTicks != PreviousState.FirstApp.PrimaryTicks) 
                        || (PreviousState.SecondApp.SecondaryTicks != PreviousState.FirstApp.SecondaryTicks)) 
                        || ((Enabled 
                                && (LastPoint.X != PreviousPoint.X)) == true)))
            {
                // When a clip region is available, the rectangle is the element's bounds
                // intersected with it; otherwise it is the bounds alone.
                if (ClientData.GlobalData.DrawingContext.ClipToRegion(LOCAL_CTRL1_RectSum, GlobalContext))
                {
                    LOCAL_CTRL_UnionOK = true;
                }
                LOCAL_CTRL1_Sync = __global.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(RenderRect, GlobalContext), GlobalContext);
                if (LOCAL_CTRL_UnionOK)
                {
                    LOCAL_CTRL1_Sync = __global.Visuelembase.IntersectRectangles(LOCAL_CTRL1_Sync, LOCAL_CTRL1_RectSum, GlobalContext);
                }
                ClientData.GlobalData.CurrentUpdateRects.AddRectangle(LOCAL_CTRL1_Sync, GlobalContext);
            }
            PreviousState.SecondApp = ((App)(PreviousState.FirstApp.__getDeepCopy(GlobalContext)));
            // PreviousRange and PreviousPoint are updated only in states 2, 4, 6, 8 and 9. During
            // 0, 1, 3, 5 and 7, Update keeps comparing against the older copy until the fetch
            // finishes.
            if (((((TraceData.ComplexCallState == 8) 
                        || (TraceData.ComplexCallState == 4)) 
                        || (TraceData.ComplexCallState == 2)) 
                        || (TraceData.ComplexCallState == 6)) 
                        || (TraceData.ComplexCallState == 9))
            {
                PreviousPoint = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(LastPoint.__getDeepCopy(GlobalContext)));
                PreviousRange.PrimaryTicks = CurrentRange.PrimaryTicks;
                PreviousRange.SecondaryTicks = CurrentRange.SecondaryTicks;
                PreviousRange.QuinaryTicks = CurrentRange.QuinaryTicks;
                PreviousRange.QuaternaryTicks = CurrentRange.QuaternaryTicks;
                PreviousRange.IsActive = CurrentRange.IsActive;
            }
            return GetUpdateRects;
        }
        
        /// <summary>
        /// Applies a scroll request to the window: either StartDateTime's full span or a new start
        /// at a fixed end. The window change itself reaches the trace through the ApplyRangeChange
        /// call that follows in Update.
        /// </summary>
        public virtual void ApplyWindowSettings(long amount, bool absolute, IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            long LOCAL_CTRL_TimeMinGlobal = 0;
            long LOCAL_CTRL_TimeMaxGlobal = 0;
            // Absolute: the window becomes StartDateTime's full span, which is pushed back to it.
            // Without StartDateTime nothing changes.
            if (absolute)
            {
                if ((ChildElements.StartDateTime != __global.Visuelembase.Elements.Null))
                {
                    LOCAL_CTRL_TimeMinGlobal = ChildElements.StartDateTime.GetTimeOffset(GlobalContext);
                    LOCAL_CTRL_TimeMaxGlobal = ChildElements.StartDateTime.GetTimeStamp(GlobalContext);
                    CurrentRange.PrimaryTicks = LOCAL_CTRL_TimeMinGlobal;
                    CurrentRange.SecondaryTicks = LOCAL_CTRL_TimeMaxGlobal;
                    ChildElements.StartDateTime.SetTimeWindow(LOCAL_CTRL_TimeMinGlobal, LOCAL_CTRL_TimeMaxGlobal, true, GlobalContext);
                    ChildElements.StartDateTime.SetVisibleRange(LOCAL_CTRL_TimeMinGlobal, LOCAL_CTRL_TimeMaxGlobal, false, GlobalContext);
                }
            }
            else
            {
                // Relative: the end stays and the start moves back by amount. Example: end
                // 50,000,000 and amount 5,000,000 give 45,000,000..50,000,000. A negative amount
                // puts the start after the end, which ApplyRangeChange then treats as empty.
                CurrentRange.PrimaryTicks = (CurrentRange.SecondaryTicks - amount);
                if ((ChildElements.StartDateTime != __global.Visuelembase.Elements.Null))
                {
                    ChildElements.StartDateTime.SetVisibleRange(CurrentRange.PrimaryTicks, CurrentRange.SecondaryTicks, false, GlobalContext);
                }
            }
        }
        
        /// <summary>
        /// Runs CheckSelectionHit for each child with its binding state and Bounds: StartDateTime
        /// with 51, and the other two with 244.
        /// </summary>
        public virtual void ResetTraceElements(IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            __global.Visuelembase.CheckSelectionHit(ChildElements.StartDateTime, Bounds, Bindings.FirstValueState, 51, GlobalContext);
            __global.Visuelembase.CheckSelectionHit(ChildElements.EndDateTime, Bounds, Bindings.SecondValueState, 244, GlobalContext);
            __global.Visuelembase.CheckSelectionHit(ChildElements.DateTimeSource, Bounds, Bindings.ThirdValueState, 244, GlobalContext);
        }
        
    }
}
