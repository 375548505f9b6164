/*
 * Defines the state and helper classes of a trace visual element that work through a shared
 * __GlobalContext. These are flag, settings and call-type holders, a trace element that exposes
 * its fields through getter/setter pairs, a plot configuration provider, timing state, a holder of
 * three boolean online signals, and a plot data series. The stateful classes share one lifecycle:
 * the context constructor calls Reset, which reruns __init to restore defaults. __getDeepCopy
 * builds a fresh instance, then __MOVE copies the fields over, deep-copying nested generated
 * objects through their own __getDeepCopy and assigning other fields as they are. In
 * PlotDataSeries, samples are appended at LastIndex, which also drives the sample count, the time
 * ranges and the view-window check.
 */
using System;
using System.Linq;
using PELTELOR.ElreVia;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.ConvertedIECCode;
using __Predefined = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
namespace
PELTELOR
.
ElreVia
.
IntegratedVisu
.
__Generated
.
visuelemtrace
{
/// <summary>
/// Two boolean flags that start false and return to false whenever Reset or __init runs;
/// __getDeepCopy yields a separate instance with the same flag values.
/// </summary>
public class ResetableFlags
{
    
    public bool FlagA;
    
    public bool FlagB;

    public ResetableFlags(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        // The cast above throws InvalidCastException when the context is not a __GlobalContext;
        // Reset then reruns __init, so a new instance starts with both flags false.
        this.Reset(((bool)(false)), ((bool)(false)), GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        this.FlagA = ((bool)(false));
        this.FlagB = ((bool)(false));
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        ResetableFlags __result = new ResetableFlags(GlobalContext);
        // The copy is fully initialised by its constructor first, and __MOVE then overwrites every
        // field, so the constructor defaults never survive into the result.
        __result.__MOVE(this, GlobalContext);
        return ((object)(__result));
    }

    /// <summary>
    /// obj must be a ResetableFlags, otherwise the cast throws InvalidCastException before anything
    /// is copied.
    /// </summary>
    public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
    {
        ResetableFlags __item = (ResetableFlags)obj;
        this.FlagA = __item.FlagA;
        this.FlagB = __item.FlagB;
    }

    public virtual bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext)
    {
        // Restores both flags through __init and always reports false.
        this.__init(GlobalContext);
        bool ret = ((bool)(false));
        return ret;
    }
}

/// <summary>
/// Fixed short values assigned only in the constructor; no method of this class changes them
/// afterwards.
/// </summary>
public class DefaultSettings
{
    
    public short DefaultTimeout;
    
    public short DefaultRetryLimit;
    
    public short DefaultBufferSize;
    
    public short DefaultPriority;
    
    public short MinimumLevel;
    
    public short LowLevel;
    
    public short MediumLevel;
    
    public short DefaultCount;

    public DefaultSettings(IGlobalContext GlobalContext)
    {
        this.DefaultTimeout = ((short)(500));
        this.DefaultRetryLimit = ((short)(3));
        this.DefaultBufferSize = ((short)(4));
        this.DefaultPriority = ((short)(5));
        this.MinimumLevel = ((short)(0));
        this.LowLevel = ((short)(1));
        this.MediumLevel = ((short)(2));
        this.DefaultCount = ((short)(4));
    }

    public void __Init(IGlobalContext GlobalContext)
    {
        // __Init only casts the context, which throws InvalidCastException for IGlobalContext
        // implementations other than __GlobalContext.
        __GlobalContext __context = (__GlobalContext)GlobalContext;
    }
}

/// <summary>
/// Trace element state handed out through the IVisuStructElementCallParamTrace interfaces. Each
/// Get_ or Set_ method reads or writes exactly one field, and several fields are exposed in one
/// direction only; for example, Value has a setter but no getter here.
/// </summary>
public class VisuTraceElement : PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuStructElementCallParamTrace8, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuStructElementCallParamTrace6, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuStructElementCallParamTrace4, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuStructElementCallParamTrace3, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuStructElementCallParamTrace2
{
    
    public short CallType;
    
    public bool VisualizationOnline;
    
    public long VariableIndex;
    
    public long Timestamp;
    
    /// <summary>
    /// Value is not touched by __init, so it is null after construction until Set_svalue runs, and
    /// a later Reset keeps whatever array it holds.
    /// </summary>
    public char[] Value;
    
    public bool TriggerTimestampValue;
    
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.tracemgr2interfaces.CallErrorInfo Error;
    
    public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IErrorContainer ErrorContainer;
    
    public string FileName;
    
    public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuFbConfigurationHelper FbConfigurationHelper;
    
    public long TraceState;
    
    public long TriggerState;
    
    public short StatusCode;
    
    public PELTELOR.ElreVia.VisuGenerated.IStringApproxMeasurer StringApproxMeasurer;
    
    public long MinTimestamp;
    
    public long MaxTimestamp;
    
    public bool VariableVisible;
    
    public bool IsActive;
    
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Text;
    
    public short BufferSize;

    public VisuTraceElement(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        this.Reset(((bool)(false)), ((bool)(false)), GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        // CallType defaults to the context's CallTypeThree, which the CallTypes constructor sets
        // to 3, so the default follows that shared table rather than a literal.
        this.CallType = __context.Visuelemtrace.CallTypes.CallTypeThree;
        this.VisualizationOnline = ((bool)(false));
        this.VariableIndex = 0L;
        this.Timestamp = 0L;
        this.TriggerTimestampValue = ((bool)(false));
        // Error is replaced by a new CallErrorInfo on every __init, so a Reset drops any
        // previously recorded error details.
        this.Error = new PELTELOR.ElreVia.IntegratedVisu.__Generated.tracemgr2interfaces.CallErrorInfo(GlobalContext);
        this.ErrorContainer = null;
        this.FileName = "";
        this.FbConfigurationHelper = null;
        this.TraceState = 0L;
        this.TriggerState = 0L;
        this.StatusCode = ((short)(0));
        this.StringApproxMeasurer = null;
        this.MinTimestamp = 0L;
        this.MaxTimestamp = 0L;
        this.VariableVisible = ((bool)(false));
        this.IsActive = ((bool)(false));
        this.Text = null;
        // BufferSize starts at 4096; within this class only __init and __MOVE write it.
        this.BufferSize = ((short)(4096));
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        VisuTraceElement __result = new VisuTraceElement(GlobalContext);
        __result.__MOVE(this, GlobalContext);
        return ((object)(__result));
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
    {
        VisuTraceElement __item = (VisuTraceElement)obj;
        this.CallType = __item.CallType;
        this.VisualizationOnline = __item.VisualizationOnline;
        this.VariableIndex = __item.VariableIndex;
        this.Timestamp = __item.Timestamp;
        // Value is a char array, so the copy refers to the same array instance as the source, and
        // element writes through either are seen by both.
        this.Value = __item.Value;
        this.TriggerTimestampValue = __item.TriggerTimestampValue;
        // Error is the only field deep-copied, through CallErrorInfo.__getDeepCopy; the interface
        // references, FileName and Text below are assigned as they are.
        this.Error = (PELTELOR.ElreVia.IntegratedVisu.__Generated.tracemgr2interfaces.CallErrorInfo)__item.Error.__getDeepCopy(GlobalContext);
        this.ErrorContainer = __item.ErrorContainer;
        this.FileName = __item.FileName;
        this.FbConfigurationHelper = __item.FbConfigurationHelper;
        this.TraceState = __item.TraceState;
        this.TriggerState = __item.TriggerState;
        this.StatusCode = __item.StatusCode;
        this.StringApproxMeasurer = __item.StringApproxMeasurer;
        this.MinTimestamp = __item.MinTimestamp;
        this.MaxTimestamp = __item.MaxTimestamp;
        this.VariableVisible = __item.VariableVisible;
        this.IsActive = __item.IsActive;
        this.Text = __item.Text;
        this.BufferSize = __item.BufferSize;
    }

    public virtual bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext)
    {
        // Reinitialises every field that __init covers and returns false.
        this.__init(GlobalContext);
        bool ret = ((bool)(false));
        return ret;
    }

    public short Get_icalltype()
    {
        short Result = 0;
        Result = this.CallType;
        return Result;
    }

    public bool Get_xvisualizationonline()
    {
        bool Result = ((bool)(false));
        Result = this.VisualizationOnline;
        return Result;
    }

    public long Get_dwvariableindex()
    {
        long Result = 0;
        Result = this.VariableIndex;
        return Result;
    }

    public void Set_dwtimestamp(long dwtimestamp)
    {

        // Stored unchecked; nothing here compares it with MinTimestamp or MaxTimestamp.
        this.Timestamp = dwtimestamp;
    }

    public long Get_dwtimestamp()
    {
        long Result = 0;
        Result = this.Timestamp;
        return Result;
    }

    public void Set_svalue(char[] svalue)
    {

        this.Value = svalue;
    }

    public bool Get_xtriggertimestampvalue()
    {
        bool Result = ((bool)(false));
        Result = this.TriggerTimestampValue;
        return Result;
    }

    /// <summary>
    /// Returns Error through the IVisuStructElementCallError interface that CallErrorInfo
    /// implements.
    /// </summary>
    public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuStructElementCallError Get_error()
    {
        PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuStructElementCallError Result = null;
        Result = this.Error;
        return Result;
    }

    public void Set_itferrorcontainer(PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IErrorContainer itferrorcontainer)
    {

        // ErrorContainer has only this setter; __init sets it to null, so it is null again after
        // each Reset until this is called.
        this.ErrorContainer = itferrorcontainer;
    }

    public string Get_sfilename()
    {
        string Result = "";
        Result = this.FileName;
        return Result;
    }

    public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuFbConfigurationHelper Get_itfvisufbconfigurationhelper()
    {
        PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuFbConfigurationHelper Result = null;
        Result = this.FbConfigurationHelper;
        return Result;
    }

    public void Set_uditracestate(long uditracestate)
    {

        this.TraceState = uditracestate;
    }

    public void Set_uditriggerstate(long uditriggerstate)
    {

        this.TriggerState = uditriggerstate;
    }

    public void Set_itfstringapproxmeasurer(PELTELOR.ElreVia.VisuGenerated.IStringApproxMeasurer itfstringapproxmeasurer)
    {

        // Like the error container, the measurer is null after __init, and __MOVE hands the same
        // reference to copies.
        this.StringApproxMeasurer = itfstringapproxmeasurer;
    }

    public void Set_dwmintimestamp(long dwmintimestamp)
    {

        // MinTimestamp and MaxTimestamp are stored independently; these setters do not enforce Min
        // <= Max.
        this.MinTimestamp = dwmintimestamp;
    }

    public long Get_dwmintimestamp()
    {
        long Result = 0;
        Result = this.MinTimestamp;
        return Result;
    }

    public void Set_dwmaxtimestamp(long dwmaxtimestamp)
    {

        this.MaxTimestamp = dwmaxtimestamp;
    }

    public long Get_dwmaxtimestamp()
    {
        long Result = 0;
        Result = this.MaxTimestamp;
        return Result;
    }

    public void Set_xvariablevisible(bool xvariablevisible)
    {

        // VariableVisible has only this setter; __init returns it to false.
        this.VariableVisible = xvariablevisible;
    }
}

/// <summary>
/// Table of seventeen short codes, each field holding the number in its name from 0 to 16;
/// VisuTraceElement.__init reads CallTypeThree from the instance held in the context.
/// </summary>
public class CallTypes
{
    
    public short CallTypeZero;
    
    public short CallTypeOne;
    
    public short CallTypeTwo;
    
    public short CallTypeThree;
    
    public short CallTypeFour;
    
    public short CallTypeFive;
    
    public short CallTypeSix;
    
    public short CallTypeSeven;
    
    public short CallTypeEight;
    
    public short CallTypeNine;
    
    public short CallTypeTen;
    
    public short CallTypeEleven;
    
    public short CallTypeTwelve;
    
    public short CallTypeThirteen;
    
    public short CallTypeFourteen;
    
    public short CallTypeFifteen;
    
    public short CallTypeSixteen;

    public CallTypes(IGlobalContext GlobalContext)
    {
        this.CallTypeZero = ((short)(0));
        this.CallTypeOne = ((short)(1));
        this.CallTypeTwo = ((short)(2));
        this.CallTypeThree = ((short)(3));
        this.CallTypeFour = ((short)(4));
        this.CallTypeFive = ((short)(5));
        this.CallTypeSix = ((short)(6));
        this.CallTypeSeven = ((short)(7));
        this.CallTypeEight = ((short)(8));
        this.CallTypeNine = ((short)(9));
        this.CallTypeTen = ((short)(10));
        this.CallTypeEleven = ((short)(11));
        this.CallTypeTwelve = ((short)(12));
        this.CallTypeThirteen = ((short)(13));
        this.CallTypeFourteen = ((short)(14));
        this.CallTypeFifteen = ((short)(15));
        this.CallTypeSixteen = ((short)(16));
    }

    public void __Init(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
    }
}

/// <summary>
/// Configuration helper with no fields: both conversion methods delegate to the context's
/// Visuelemtrace helpers, so __init, __MOVE and Finish have no state to change.
/// </summary>
public class PlotConfigProvider : PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuFbConfigurationHelper
{

    public PlotConfigProvider(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        this.Reset(((bool)(false)), ((bool)(false)), GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        PlotConfigProvider __result = new PlotConfigProvider(GlobalContext);
        __result.__MOVE(this, GlobalContext);
        return ((object)(__result));
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
    {
        PlotConfigProvider __item = (PlotConfigProvider)obj;
    }

    public virtual bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext)
    {
        this.__init(GlobalContext);
        bool ret = ((bool)(false));
        return ret;
    }

    public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotConfig FillVisuStructPlotConfig(PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.ITraceMgrVariable variable, IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotConfig ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig(GlobalContext);
        // The returned configuration is whatever CreatePlotGraph produces for the variable; it
        // replaces the PlotConfig assigned on the line above.
        ret = __context.Visuelemtrace.CreatePlotGraph(variable, GlobalContext);
        return ret;
    }

    public virtual void Finish(IGlobalContext GlobalContext)
    {
    }

    public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig ConvertAxisSettings(PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings axisSettings, short axisIndex, bool isXAxis, IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig(GlobalContext);
        // Passes the axis settings, index and x-axis flag unchanged to CreateAxisPlot and returns
        // its result in place of the PlotAxisConfig allocated above.
        ret = __context.Visuelemtrace.CreateAxisPlot(axisSettings, axisIndex, isXAxis, GlobalContext);
        return ret;
    }
}

/// <summary>
/// Timing fields for a trace that start at zero and false; no method here advances them, and within
/// this class only __init and __MOVE write them.
/// </summary>
public class TraceTimingState
{
    
    public long StartTime;
    
    public bool IsRunning;
    
    public bool IsPaused;
    
    public int SampleCount;
    
    public long ElapsedTime;
    
    public long LastTime;
    
    public bool IsSet;

    public TraceTimingState(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        this.Reset(((bool)(false)), ((bool)(false)), GlobalContext);
    }

    /// <summary>
    /// This constructor skips Reset, so the fields hold the C# defaults, which equal the values
    /// __init assigns; both constructors therefore give the same starting state.
    /// </summary>
    public TraceTimingState()
    {
    }

    public virtual void __init(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        this.StartTime = 0L;
        this.IsRunning = ((bool)(false));
        this.IsPaused = ((bool)(false));
        this.SampleCount = 0;
        this.ElapsedTime = 0L;
        this.LastTime = 0L;
        this.IsSet = ((bool)(false));
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        // Uses the parameterless constructor, so the new instance is created without a context
        // cast before __MOVE copies every field.
        TraceTimingState __result = new TraceTimingState();
        __result.__MOVE(this, GlobalContext);
        return ((object)(__result));
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
    {
        TraceTimingState __item = (TraceTimingState)obj;
        this.StartTime = __item.StartTime;
        this.IsRunning = __item.IsRunning;
        this.IsPaused = __item.IsPaused;
        this.SampleCount = __item.SampleCount;
        this.ElapsedTime = __item.ElapsedTime;
        this.LastTime = __item.LastTime;
        this.IsSet = __item.IsSet;
    }

    public virtual bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext)
    {
        this.__init(GlobalContext);
        bool ret = ((bool)(false));
        return ret;
    }
}

/// <summary>
/// Wraps three optional online boolean bindings plus two variable elements; every getter and
/// clearer first compares its binding with the context's Elements.Null value and touches it only
/// when they differ.
/// </summary>
public class SignalHolder
{
    
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding SignalA;
    
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding SignalB;
    
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding SignalC;
    
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.VariableElement PrimaryBlock;
    
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.StringVariableElement SecondaryBlock;

    public SignalHolder(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        this.Reset(((bool)(false)), ((bool)(false)), GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        // The bindings are not created here; they stay null until assigned through the public
        // fields or through __MOVE.
        this.SignalA = null;
        this.SignalB = null;
        this.SignalC = null;
        // PrimaryBlock and SecondaryBlock are recreated on every __init, so a Reset discards their
        // previous contents.
        this.PrimaryBlock = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.VariableElement(GlobalContext);
        this.SecondaryBlock = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.StringVariableElement(GlobalContext);
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        SignalHolder __result = new SignalHolder(GlobalContext);
        __result.__MOVE(this, GlobalContext);
        return ((object)(__result));
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
    {
        SignalHolder __item = (SignalHolder)obj;
        // The three bindings are shared with the source, while the two blocks below get their own
        // deep copies.
        this.SignalA = __item.SignalA;
        this.SignalB = __item.SignalB;
        this.SignalC = __item.SignalC;
        this.PrimaryBlock = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.VariableElement)__item.PrimaryBlock.__getDeepCopy(GlobalContext);
        this.SecondaryBlock = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.StringVariableElement)__item.SecondaryBlock.__getDeepCopy(GlobalContext);
    }

    public virtual bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext)
    {
        this.__init(GlobalContext);
        bool ret = ((bool)(false));
        return ret;
    }

    public virtual bool ClearSignalC(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        bool ret = ((bool)(false));
        // Writes false to the binding when present and returns false either way, so the result
        // never tells whether a write happened.
        if (((object)(this.SignalC)) != __context.Visuelembase.Elements.Null) { this.SignalC.SetValue(((bool)(false)), GlobalContext); }
        return ret;
    }

    public virtual bool GetSignalB(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        bool ret = ((bool)(false));
        // The result is the binding's current value, or false when SignalB equals the Null value,
        // so a missing binding reads the same as a false signal.
        if (((object)(this.SignalB)) != __context.Visuelembase.Elements.Null) { ret = this.SignalB.GetValue(GlobalContext); }
        return ret;
    }

    public virtual bool GetSignalA(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        bool ret = ((bool)(false));
        // Same pattern as GetSignalB: false both for a missing binding and for a binding whose
        // value is false.
        if (((object)(this.SignalA)) != __context.Visuelembase.Elements.Null) { ret = this.SignalA.GetValue(GlobalContext); }
        return ret;
    }

    public virtual bool ClearSignalA(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        bool ret = ((bool)(false));
        // Clears SignalA only when it differs from the Null value; the return value is always
        // false.
        if (((object)(this.SignalA)) != __context.Visuelembase.Elements.Null) { this.SignalA.SetValue(((bool)(false)), GlobalContext); }
        return ret;
    }

    public virtual void Finish(IGlobalContext GlobalContext)
    {
    }

    public virtual bool GetSignalC(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        bool ret = ((bool)(false));
        // Same pattern as the other getters, applied to SignalC.
        if (((object)(this.SignalC)) != __context.Visuelembase.Elements.Null) { ret = this.SignalC.GetValue(GlobalContext); }
        return ret;
    }

    public virtual bool ClearSignalB(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        bool ret = ((bool)(false));
        // Clears SignalB only when it differs from the Null value; the return value is always
        // false.
        if (((object)(this.SignalB)) != __context.Visuelembase.Elements.Null) { this.SignalB.SetValue(((bool)(false)), GlobalContext); }
        return ret;
    }
}

/// <summary>
/// Time series of long timestamps and float values that serves the FPlot and trace plot-data
/// interfaces, with a running Y range and an out-of-view flag.
/// </summary>
public class PlotDataSeries : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotData2, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotData, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuTracePlotData2, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuTracePlotData
{
    
    /// <summary>
    /// XValues and YValues are parallel vectors: the sample at position i has timestamp XValues[i]
    /// and value YValues[i], and positions 0 to LastIndex are the ones counted as used.
    /// </summary>
    public LintVector XValues;
    
    public RealVector YValues;
    
    /// <summary>
    /// LastIndex is the position of the newest sample; GetCount returns it plus one, so -1 counts
    /// as empty.
    /// </summary>
    public int LastIndex;
    
    /// <summary>
    /// Set only by SetXRange2 and cleared by Initialize; while true, GetErrorText returns a
    /// message.
    /// </summary>
    public bool OutOfViewRange;
    
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval XRange;
    
    /// <summary>
    /// MinMaxY holds the smallest counted Y value in X and the largest in Y, and AddSample widens
    /// it.
    /// </summary>
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval MinMaxY;

    public PlotDataSeries(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        this.Reset(((bool)(false)), ((bool)(false)), GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        this.XValues = new LintVector(GlobalContext);
        this.YValues = new RealVector(GlobalContext);
        this.LastIndex = 0;
        this.OutOfViewRange = ((bool)(false));
        this.XRange = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval(GlobalContext);
        this.MinMaxY = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        PlotDataSeries __result = new PlotDataSeries(GlobalContext);
        __result.__MOVE(this, GlobalContext);
        return ((object)(__result));
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
    {
        PlotDataSeries __item = (PlotDataSeries)obj;
        this.XValues = (LintVector)__item.XValues.__getDeepCopy(GlobalContext);
        this.YValues = (RealVector)__item.YValues.__getDeepCopy(GlobalContext);
        this.LastIndex = __item.LastIndex;
        this.OutOfViewRange = __item.OutOfViewRange;
        this.XRange = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval)__item.XRange.__getDeepCopy(GlobalContext);
        this.MinMaxY = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)__item.MinMaxY.__getDeepCopy(GlobalContext);
    }

    public virtual bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext)
    {
        this.__init(GlobalContext);
        bool ret = ((bool)(false));
        return ret;
    }

    /// <summary>
    /// The range argument is copied and used as the view window. XRange is rebuilt from the stored
    /// samples (first index 0 to LastIndex).
    /// </summary>
    public virtual void SetXRange2(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructLintInterval range, IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        // The incoming range is deep-copied first, so the interval compared below is independent
        // of the caller's object; the cast throws if range is not a LintInterval.
        range = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval)range).__getDeepCopy(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval t_range = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval(GlobalContext);
        // XRange takes the timestamps stored at positions 0 and LastIndex as its bounds; when
        // timestamps grow with position, this is the full data span.
        this.XRange.Min = this.XValues.GetLint(0L, GlobalContext);
        this.XRange.Max = this.XValues.GetLint(__Predefined.__ConversionFunctions.DINT_TO_UDINT(this.LastIndex), GlobalContext);
        t_range = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval)range;
        // Example: with data spanning 100 to 200 and a window of 250 to 300, LongRangesOverlap
        // decides whether the two overlap; if they do not, OutOfViewRange becomes true and
        // GetErrorText reports it.
        this.OutOfViewRange = !(__context.Visufplot.LongRangesOverlap(this.XRange, t_range, GlobalContext));
    }

    public virtual long GetDataPointX(int index, IGlobalContext GlobalContext)
    {
        long ret = 0L;
        // The index is converted from DINT to UDINT before the read; no bounds check against
        // LastIndex happens here.
        ret = this.XValues.GetLint(__Predefined.__ConversionFunctions.DINT_TO_UDINT(index), GlobalContext);
        return ret;
    }

    public virtual float GetDataPointY(int index, IGlobalContext GlobalContext)
    {
        float ret = 0.0f;
        ret = ((float)(this.YValues.GetReal(__Predefined.__ConversionFunctions.DINT_TO_UDINT(index), GlobalContext)));
        return ret;
    }

    public virtual string GetErrorText(IGlobalContext GlobalContext)
    {
        string ret = "";
        // The text is empty unless OutOfViewRange is set, which only SetXRange2 does, either
        // directly or through SetXRange.
        if (this.OutOfViewRange) { ret = "Out of view range"; }
        return ret;
    }

    /// <summary>
    /// This two-argument overload only returns false and leaves samples and ranges unchanged; the
    /// three-argument Reset above is the one that rebuilds state through __init.
    /// </summary>
    public virtual bool Reset(bool inCopyCode, IGlobalContext GlobalContext)
    {
        bool ret = ((bool)(false));
        return ret;
    }

    public virtual void SetTimestamp(long index, float timestamp, IGlobalContext GlobalContext)
    {
        // Writes the timestamp at the given index after converting the float with REAL_TO_LINT;
        // LastIndex and MinMaxY are not updated, so GetCount counts the slot only if it lies
        // within 0 to LastIndex.
        this.XValues.SetLint(index, __Predefined.__ConversionFunctions.REAL_TO_LINT(timestamp), GlobalContext);
    }

    public virtual void SetLastUsedIndex(int lastIndex, IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        this.LastIndex = lastIndex;
        // A negative lastIndex marks the series empty and replaces MinMaxY with an empty range;
        // non-negative values leave MinMaxY as it is.
        if (lastIndex < 0) { this.MinMaxY = __context.Visufplot.CreateEmptyRange(GlobalContext); }
    }

    public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructLINT_REAL_Vector GetDataPoint2(int index, IGlobalContext GlobalContext)
    {
        // Builds a new DataPoint that keeps X as a long, unlike GetDataPoint, which converts X to
        // float.
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructLINT_REAL_Vector ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint(GlobalContext);
        ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint)ret).X = this.XValues.GetLint(__Predefined.__ConversionFunctions.DINT_TO_UDINT(index), GlobalContext);
        ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint)ret).Y = ((float)(this.YValues.GetReal(__Predefined.__ConversionFunctions.DINT_TO_UDINT(index), GlobalContext)));
        return ret;
    }

    public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval GetTimeRange(int count, IGlobalContext GlobalContext)
    {
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval t_min_max = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval(GlobalContext);
        // Delegates to GetTimeRange2 and converts both long bounds to float; a float holds
        // integers exactly only up to 2^24 = 16,777,216, so larger timestamps come back rounded.
        t_min_max = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval)GetTimeRange2(count, GlobalContext);
        ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)ret).X = ((float)(t_min_max.Min));
        ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)ret).Y = ((float)(t_min_max.Max));
        return ret;
    }

    public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructLintInterval GetTimeRange2(int count, IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructLintInterval ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval(GlobalContext);
        int ls_start = ((int)(0));
        // A LastIndex of 0 or below also gives an empty interval, even though GetCount reports 1
        // for 0, the state that Reset leaves.
        if (this.LastIndex <= 0 || 0 == count)
        {
            ret = __context.Visufplot.CreateEmptyLongRange(GlobalContext);
        }
        else
        {
            // -1 requests the whole series, from position 0 to LastIndex.
            if (-1 == count)
            {
                ls_start = 0;
            }
            else
            {
                // Start of the last count samples, clamped at 0. Example: LastIndex 9 and count 4
                // give 1 + 9 - 4 = 6, so the range runs from XValues[6] to XValues[9]; count 20
                // gives -10, clamped to 0.
                ls_start = System.Math.Max(((int)(0)), 1 + this.LastIndex - count);
            }
                
            ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval)ret).Min = this.XValues.GetLint(__Predefined.__ConversionFunctions.DINT_TO_UDINT(ls_start), GlobalContext);
            ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval)ret).Max = this.XValues.GetLint(__Predefined.__ConversionFunctions.DINT_TO_UDINT(this.LastIndex), GlobalContext);
        }
            
        return ret;
    }

    public virtual void SetYValue(long index, float value, IGlobalContext GlobalContext)
    {
        // Writes the value at index without updating LastIndex or MinMaxY, unlike AddSample.
        this.YValues.SetReal(index, value, GlobalContext);
    }

    /// <summary>
    /// Clears the view state and reserves room for capacity samples in both vectors; LastIndex and
    /// MinMaxY are not touched here.
    /// </summary>
    public virtual void Initialize(long capacity, IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        this.OutOfViewRange = ((bool)(false));
        this.XRange = __context.Visufplot.CreateEmptyLongRange(GlobalContext);
        this.XValues.Reserve(capacity, GlobalContext);
        this.YValues.Reserve(capacity, GlobalContext);
    }

    public virtual int GetCount(IGlobalContext GlobalContext)
    {
        int ret = 0;
        // Example: LastIndex 4 gives 5 samples, and LastIndex -1 gives 0.
        ret = this.LastIndex + 1;
        return ret;
    }

    public virtual void AddSample(long timestamp, float value, IGlobalContext GlobalContext)
    {
        __GlobalContext __context = (__GlobalContext)GlobalContext;
        // LastIndex is incremented before the writes, so the new sample lands one past the
        // previous newest; from LastIndex -1 the first sample goes to position 0.
        this.LastIndex = this.LastIndex + 1;
        this.XValues.SetLint(__Predefined.__ConversionFunctions.DINT_TO_UDINT(this.LastIndex), timestamp, GlobalContext);
        this.YValues.SetReal(__Predefined.__ConversionFunctions.DINT_TO_UDINT(this.LastIndex), value, GlobalContext);
        // Values that the cursor layer's IsNullValue flags are stored but do not widen MinMaxY.
        // Example: with MinMaxY at 2 to 5, adding 7 raises Y to 7, then adding 1 lowers X to 1,
        // while adding 3 changes neither.
        if (!(__context.Visufplot.PlotLayers.Cursor.IsNullValue(value, GlobalContext))) { if (value < this.MinMaxY.X) { this.MinMaxY.X = value; } if (this.MinMaxY.Y < value) { this.MinMaxY.Y = value; } }
    }

    public virtual void Finish(IGlobalContext GlobalContext)
    {
    }

    public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector GetDataPoint(int index, IGlobalContext GlobalContext)
    {
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
        ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)ret).Y = ((float)(this.YValues.GetReal(__Predefined.__ConversionFunctions.DINT_TO_UDINT(index), GlobalContext)));
        ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)ret).X = ((float)(this.XValues.GetLint(__Predefined.__ConversionFunctions.DINT_TO_UDINT(index), GlobalContext)));
        return ret;
    }

    public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval ComputeMinMaxY(IGlobalContext GlobalContext)
    {
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);
        // Returns a deep copy, so the caller cannot change MinMaxY through the result.
        ret = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)this.MinMaxY.__getDeepCopy(GlobalContext);
        return ret;
    }

    /// <summary>
    /// Converts the float interval to long bounds and passes them to SetXRange2, which uses them as
    /// its view window.
    /// </summary>
    public virtual void SetXRange(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval range, IGlobalContext GlobalContext)
    {
        // Copies the caller's interval before reading it; the cast throws if range is not a
        // PlotInterval.
        range = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)range).__getDeepCopy(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval t_range = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval(GlobalContext);
        // Example: a range of 10.0 to 20.0 becomes the long window 10 to 20 through REAL_TO_LINT
        // before SetXRange2 compares it with the data span.
        t_range.Min = __Predefined.__ConversionFunctions.REAL_TO_LINT(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)range).X);
        t_range.Max = __Predefined.__ConversionFunctions.REAL_TO_LINT(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)range).Y);
        this.SetXRange2(t_range, GlobalContext);
    }
}
}
