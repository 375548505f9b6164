/*
 * Holds the runtime side of trace display elements: two text bindings that register a named online
 * variable once and render its value as a string, a wrapper around a boolean online binding, and a
 * plot trace backed by a ring buffer of X/Y samples. Samples enter through PlotTrace.AddSample
 * into SampleBuffer, which overwrites its oldest slot once full and maps oldest-first logical
 * indexes to physical slots. SetXRange binary-searches the buffered X values to fix a view window,
 * and GetCount, GetDataPoint and ComputeMinMaxY read only through that window, so the window
 * reflects the samples present at the last SetXRange call. Every constructor runs Reset, which
 * reinitializes fields through the virtual __init.
 */
using System;

using PELTELOR.ElreVia.IntegratedVisu;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuInterfaceExtensions;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;

/*IEC Types*/
using __ARRAY_OF_BYTE = System.Byte[];
using __ARRAY_OF_INT = System.Int16[];
using __DERIVED_FROM_BOOL = System.Boolean;
using __DERIVED_FROM_BYTE = System.Byte;
using __DERIVED_FROM_INT = System.Int16;
using __DERIVED_FROM_SINT = System.SByte;
using __DERIVED_FROM_UINT = System.UInt16;
using __DERIVED_FROM_USINT = System.Byte;
using __DERIVED_FROM_WORD = System.UInt16;
using __DERIVED_FROM_DINT = System.Int32;
using __DERIVED_FROM_LINT = System.Int64;
using __DERIVED_FROM_REAL = System.Single;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace
{
  /// <summary>
  /// Text source that resolves VariableName to an online variable the first time text is requested
  /// and then returns that variable's current value as a string. Target comes from TraceBinding and
  /// is copied by __MOVE together with the fields declared here.
  /// </summary>
  public class VariableElement : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceBinding
  {
    #region IEC VAR
    public PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable OnlineVariable;
    public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC VisualElement;
    public __DERIVED_FROM_BOOL HasVariable;
    /// <summary>
    /// Set by the first BindVariable call whether or not a variable was registered; only __init
    /// clears it, so changing VariableName afterwards has no effect until Reset runs.
    /// </summary>
    public __DERIVED_FROM_BOOL IsResolved;
    public string VariableName;
    #endregion

    /// <summary>
    /// Reset runs __init, so a new instance starts in exactly the state __init defines.
    /// </summary>
    public VariableElement(IGlobalContext GlobalContext) : base(GlobalContext)
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      Reset(false, false, GlobalContext);
    }

    /// <summary>
    /// Chains to the base __init first so inherited state is reset before this class's own fields.
    /// </summary>
    public override void __init(IGlobalContext GlobalContext) 
    {
      base.__init(GlobalContext);
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      OnlineVariable = null;
      VisualElement = null;
      HasVariable = false;
      IsResolved = false;
      VariableName = "";
    }

    /// <summary>
    /// Builds a fresh instance and copies fields into it through __MOVE; the copy refers to the
    /// same OnlineVariable and VisualElement objects as the source rather than cloning them.
    /// </summary>
    public override object __getDeepCopy(IGlobalContext GlobalContext) 
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      VariableElement __new = new VariableElement(GlobalContext);
      __new.__MOVE(this, GlobalContext);
      return __new;
    }

    /// <summary>
    /// obj must be a VariableElement, otherwise the cast throws InvalidCastException.
    /// </summary>
    public override void __MOVE(object obj, IGlobalContext GlobalContext) 
    {
      VariableElement __castobj = (VariableElement)obj;
      Target = __castobj.Target;
      OnlineVariable = __castobj.OnlineVariable;
      VisualElement = __castobj.VisualElement;
      HasVariable = __castobj.HasVariable;
      IsResolved = __castobj.IsResolved;
      VariableName = __castobj.VariableName;
    }

    /// <summary>
    /// Ignores retain and copy, reinitializes through __init and always returns false.
    /// </summary>
    public override __DERIVED_FROM_BOOL Reset(__DERIVED_FROM_BOOL retain, __DERIVED_FROM_BOOL copy, IGlobalContext GlobalContext) 
    {
      __init(GlobalContext);
      __DERIVED_FROM_BOOL __functionresult = false;
      return __functionresult;
    }

    /// <summary>
    /// Resolves at most once per Reset. A variable is registered only when VariableName is neither
    /// the Elements.Null value nor the empty string, and it is resumed immediately after
    /// registration.
    /// </summary>
    public virtual void BindVariable(IGlobalContext GlobalContext) 
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      if (!IsResolved)
      {
        // The Elements.Null comparison comes first, so Equals is only called once that check has
        // passed.
        HasVariable = (object)VariableName != __globalcontext.Visuelembase.Elements.Null && !VariableName.Equals("");
        if (HasVariable)
        {
          OnlineVariable = __globalcontext.Visuelembase.Runtime.OnlineManager.RegisterVariable(VisualElement, VariableName, GlobalContext);
          OnlineVariable.Resume(GlobalContext);
        }
        // Marked resolved even when nothing was registered, so later text requests skip the name
        // checks entirely.
        IsResolved = true;
      }
    }

    public override void Refresh(IGlobalContext GlobalContext) 
    {
    }

    /// <summary>
    /// Binds lazily on every call, then copies the value string into the result only when a
    /// variable was registered and reports IsGood; otherwise the freshly constructed __IecString is
    /// returned. HasVariable is tested first so IsGood is not called when no variable exists.
    /// </summary>
    public override __IecString CreateText(IGlobalContext GlobalContext) 
    {
      __IecString __functionresult = new __IecString();
      BindVariable(GlobalContext);
      if (HasVariable && OnlineVariable.IsGood(GlobalContext))
      {
        __functionresult.__MOVE(OnlineVariable.GetValueAsString(GlobalContext));
      }
      return __functionresult;
    }
  }

}

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace
{
  /// <summary>
  /// Wraps an optional boolean online binding: reads and clears go to BoolVariable when it is set
  /// and fall back to false when it equals Elements.Null. GetStringValue returns a freshly
  /// constructed __IecString here; StringVariableElement overrides it.
  /// </summary>
  public class BoolVariableBase
  {
    #region IEC VAR
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding BoolVariable;
    #endregion

    public BoolVariableBase(IGlobalContext GlobalContext)
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      Reset(false, false, GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext) 
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      BoolVariable = null;
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext) 
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      BoolVariableBase __new = new BoolVariableBase(GlobalContext);
      __new.__MOVE(this, GlobalContext);
      return __new;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext) 
    {
      BoolVariableBase __castobj = (BoolVariableBase)obj;
      BoolVariable = __castobj.BoolVariable;
    }

    public virtual __DERIVED_FROM_BOOL Reset(
      __DERIVED_FROM_BOOL retain, __DERIVED_FROM_BOOL copy, IGlobalContext GlobalContext) 
    {
      __init(GlobalContext);
      __DERIVED_FROM_BOOL __functionresult = false;
      return __functionresult;
    }

    public virtual void Refresh(IGlobalContext GlobalContext) 
    {
    }

    /// <summary>
    /// Writes false to the binding when one is present. The return value is always false, whether
    /// or not a write happened.
    /// </summary>
    public virtual __DERIVED_FROM_BOOL ClearValue(IGlobalContext GlobalContext) 
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      __DERIVED_FROM_BOOL __functionresult = false;
      if (!((object)BoolVariable == __globalcontext.Visuelembase.Elements.Null))
      {
        BoolVariable.SetValue(false, GlobalContext);
      }
      return __functionresult;
    }

    /// <summary>
    /// Returns false when no binding is present, so a caller cannot tell a missing binding from a
    /// false value.
    /// </summary>
    public virtual __DERIVED_FROM_BOOL ReadValue(IGlobalContext GlobalContext) 
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      __DERIVED_FROM_BOOL __functionresult = false;
      if (!((object)BoolVariable == __globalcontext.Visuelembase.Elements.Null))
      {
        __functionresult = BoolVariable.GetValue(GlobalContext);
      }
      return __functionresult;
    }

    public virtual __IecString GetStringValue(IGlobalContext GlobalContext) 
    {
      __IecString __functionresult = new __IecString();
      return __functionresult;
    }
  }

}

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace
{
  /// <summary>
  /// Same lazy name-to-online-variable resolution as VariableElement, built on BoolVariableBase so
  /// the inherited BoolVariable binding is kept and copied alongside; the resolved value is exposed
  /// through GetStringValue.
  /// </summary>
  public class StringVariableElement : 
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.BoolVariableBase
  {
    #region IEC VAR
    public PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable OnlineVariable;
    public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC VisualElement;
    public __DERIVED_FROM_BOOL HasVariable;
    public __DERIVED_FROM_BOOL IsResolved;
    public string VariableName;
    #endregion

    public StringVariableElement(IGlobalContext GlobalContext) : base(GlobalContext)
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      Reset(false, false, GlobalContext);
    }

    public override void __init(IGlobalContext GlobalContext) 
    {
      base.__init(GlobalContext);
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      OnlineVariable = null;
      VisualElement = null;
      HasVariable = false;
      IsResolved = false;
      VariableName = "";
    }

    /// <summary>
    /// The copy shares OnlineVariable, VisualElement and BoolVariable with the source instead of
    /// cloning them.
    /// </summary>
    public override object __getDeepCopy(IGlobalContext GlobalContext) 
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      StringVariableElement __new = new StringVariableElement(
        GlobalContext);
      __new.__MOVE(this, GlobalContext);
      return __new;
    }

    /// <summary>
    /// Copies the inherited BoolVariable explicitly, since this override replaces the base __MOVE
    /// instead of chaining to it.
    /// </summary>
    public override void __MOVE(object obj, IGlobalContext GlobalContext) 
    {
      StringVariableElement __castobj = (StringVariableElement)obj;
      BoolVariable = __castobj.BoolVariable;
      OnlineVariable = __castobj.OnlineVariable;
      VisualElement = __castobj.VisualElement;
      HasVariable = __castobj.HasVariable;
      IsResolved = __castobj.IsResolved;
      VariableName = __castobj.VariableName;
    }

    public override __DERIVED_FROM_BOOL Reset(
      __DERIVED_FROM_BOOL retain, __DERIVED_FROM_BOOL copy, IGlobalContext GlobalContext) 
    {
      __init(GlobalContext);
      __DERIVED_FROM_BOOL __functionresult = false;
      return __functionresult;
    }

    /// <summary>
    /// One resolution attempt per Reset, with registration only for a non-empty name that is not
    /// Elements.Null.
    /// </summary>
    public virtual void BindVariable(IGlobalContext GlobalContext) 
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      if (!IsResolved)
      {
        HasVariable = (object)VariableName != __globalcontext.Visuelembase.Elements.Null && !VariableName.Equals("");
        if (HasVariable)
        {
          OnlineVariable = __globalcontext.Visuelembase.Runtime.OnlineManager.RegisterVariable(VisualElement, VariableName, GlobalContext);
          OnlineVariable.Resume(GlobalContext);
        }
        IsResolved = true;
      }
    }

    public override void Refresh(IGlobalContext GlobalContext) 
    {
    }

    /// <summary>
    /// Binds on demand and yields the value text only while the registered variable reports IsGood.
    /// </summary>
    public override __IecString GetStringValue(IGlobalContext GlobalContext) 
    {
      __IecString __functionresult = new __IecString();
      BindVariable(GlobalContext);
      if (HasVariable && OnlineVariable.IsGood(GlobalContext))
      {
        __functionresult.__MOVE(OnlineVariable.GetValueAsString(GlobalContext));
      }
      return __functionresult;
    }
  }

}

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace
{
  /// <summary>
  /// Presents a SampleBuffer as plot data restricted to an X view window. StartIndex and EndIndex
  /// are logical buffer indexes with EndIndex exclusive; GetDataPoint adds StartIndex, so callers
  /// index from 0 to GetCount() - 1. The window, XRange and IsOutOfRange change only through
  /// SetXRange and Initialize.
  /// </summary>
  public class PlotTrace : 
      PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotData, 
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.ITraceSeries, 
      PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuTracePlotData
  {
    #region IEC VAR
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.SampleBuffer Buffer;
    public __DERIVED_FROM_DINT StartIndex;
    public __DERIVED_FROM_DINT EndIndex;
    /// <summary>
    /// True when the last range passed to SetXRange does not overlap the X span of all buffered
    /// samples; GetErrorText reports it.
    /// </summary>
    public __DERIVED_FROM_BOOL IsOutOfRange;
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval XRange;
    #endregion

    public PlotTrace(IGlobalContext GlobalContext)
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      Reset(false, false, GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext) 
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      Buffer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.SampleBuffer(
        GlobalContext);
      StartIndex = 0;
      EndIndex = 0;
      IsOutOfRange = false;
      XRange = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(
        GlobalContext);
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext) 
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotTrace __new = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotTrace(
        GlobalContext);
      __new.__MOVE(this, GlobalContext);
      return __new;
    }

    /// <summary>
    /// Unlike the binding classes, Buffer and XRange are cloned here, so a copy's samples and range
    /// change independently of the source.
    /// </summary>
    public virtual void __MOVE(object obj, IGlobalContext GlobalContext) 
    {
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotTrace __castobj = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotTrace)obj;
      Buffer = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.SampleBuffer)
        __castobj.Buffer.__getDeepCopy(
        GlobalContext);
      StartIndex = __castobj.StartIndex;
      EndIndex = __castobj.EndIndex;
      IsOutOfRange = __castobj.IsOutOfRange;
      XRange = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)__castobj.XRange.
        __getDeepCopy(GlobalContext);
    }

    public virtual __DERIVED_FROM_BOOL Reset(
      __DERIVED_FROM_BOOL retain, __DERIVED_FROM_BOOL copy, IGlobalContext GlobalContext) 
    {
      __init(GlobalContext);
      __DERIVED_FROM_BOOL __functionresult = false;
      return __functionresult;
    }

    /// <summary>
    /// Returns the empty string unless IsOutOfRange is set.
    /// </summary>
    public virtual string GetErrorText(IGlobalContext GlobalContext) 
    {
      string __functionresult = "";
      if (IsOutOfRange)
      {
        __functionresult = "Out of view range";
      }
      return __functionresult;
    }

    /// <summary>
    /// Ignores value and always returns false.
    /// </summary>
    public virtual __DERIVED_FROM_BOOL IsEnabled(__DERIVED_FROM_BOOL value, IGlobalContext GlobalContext) 
    {
      __DERIVED_FROM_BOOL __functionresult = false;
      return __functionresult;
    }

    /// <summary>
    /// Writes X straight into the physical slot index, without the oldest-first mapping GetXValue
    /// applies, so both name the same slot only while MapIndex leaves indexes unchanged.
    /// </summary>
    public virtual void SetTimestamp(
      __DERIVED_FROM_LINT index, __DERIVED_FROM_REAL timestamp, IGlobalContext GlobalContext) 
    {
      Buffer.SetXValue(index, (__DERIVED_FROM_REAL)timestamp, GlobalContext);
    }

    /// <summary>
    /// Tests only the low bit of the UDINT-converted value; IsEven tests the same bit for the
    /// opposite outcome.
    /// </summary>
    public virtual __DERIVED_FROM_BOOL IsOdd(__DERIVED_FROM_DINT value, IGlobalContext GlobalContext) 
    {
      __DERIVED_FROM_BOOL __functionresult = false;
      __functionresult = 1L == (
          __ConversionFunctions.DINT_TO_UDINT(value) & 1L);
      return __functionresult;
    }

    /// <summary>
    /// Recording is switched off first; from then on the buffer ignores AddSample, GetLastIndex
    /// returns index, and MapIndex no longer rotates, so logical indexes equal physical slots.
    /// </summary>
    public virtual void SetLastUsedIndex(
      __DERIVED_FROM_DINT index, IGlobalContext GlobalContext) 
    {
      Buffer.SetRecording(false, GlobalContext);
      Buffer.SetLastUsedIndex(index, GlobalContext);
    }

    /// <summary>
    /// Computes floor((first + second) / 2) without adding the two values first, so the sum cannot
    /// overflow Int32. For 3 and 6: 1 + 3 = 4. For 3 and 5, both odd, the two halves come to 1 +
    /// 2, and the correction of 1 gives 4.
    /// </summary>
    public virtual __DERIVED_FROM_DINT ComputeHalfSum(
      __DERIVED_FROM_DINT first, __DERIVED_FROM_DINT second, IGlobalContext GlobalContext) 
    {
      __DERIVED_FROM_DINT __functionresult = 0;
      __DERIVED_FROM_DINT correction;
      correction = 0;
      // When both inputs are odd, each FloorHalf drops half a unit, so the lost 1 is added back;
      // with only one odd input, the single lost half is exactly what the floor removes.
      if (IsOdd(first, GlobalContext) && IsOdd(second, GlobalContext))
      {
        correction = 1;
      }
      __functionresult = (__DERIVED_FROM_DINT)(
          FloorHalf(first, GlobalContext) + correction + 
          FloorHalf(second, GlobalContext));
      return __functionresult;
    }

    public virtual __DERIVED_FROM_BOOL IsEven(__DERIVED_FROM_DINT value, IGlobalContext GlobalContext) 
    {
      __DERIVED_FROM_BOOL __functionresult = false;
      __functionresult = 0L == (
          __ConversionFunctions.DINT_TO_UDINT(value) & 1L);
      return __functionresult;
    }

    /// <summary>
    /// Returns the X span covered by the newest count samples, or by all samples when count is -1.
    /// When count is 0 or the last index is 0 or below, it returns the interval from iwy.
    /// </summary>
    public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval GetTimeRange(
      __DERIVED_FROM_DINT count, IGlobalContext GlobalContext) 
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval range = 
        new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(
        GlobalContext);
      __DERIVED_FROM_DINT firstIndex;
      __DERIVED_FROM_DINT lastIndex;
      firstIndex = 0;
      lastIndex = 0;
      lastIndex = Buffer.GetLastIndex(GlobalContext);
      if (lastIndex <= 0 || 0 == count)
      {
        range = __globalcontext.Visufplot.CreateEmptyRange(GlobalContext);
      }
      else
      {
        if (-1 == count)
        {
          firstIndex = 0;
        }
        else
        {
          // For lastIndex 9 and count 3 this starts at 7, covering indexes 7 to 9; Max stops a
          // count larger than the buffer from going below index 0.
          firstIndex = System.Math.Max(0, 1 + lastIndex - count);
        }
        ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)range).X = (
          __DERIVED_FROM_REAL)Buffer.GetXValue(
            __ConversionFunctions.DINT_TO_UDINT(firstIndex), GlobalContext);
        ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)range).Y = (
          __DERIVED_FROM_REAL)Buffer.GetXValue(
            __ConversionFunctions.DINT_TO_UDINT(lastIndex), GlobalContext);
      }
      // The interval carries its lower X bound in X and its upper in Y, both read through
      // GetXValue, so a wrapped buffer is read oldest-first.
      return range;
    }

    public virtual void Refresh(IGlobalContext GlobalContext) 
    {
    }

    public virtual void SetYValue(
      __DERIVED_FROM_LINT index, __DERIVED_FROM_REAL value, IGlobalContext GlobalContext) 
    {
      Buffer.SetYValue(index, (__DERIVED_FROM_REAL)value, GlobalContext);
    }

    /// <summary>
    /// Clears the view window and marks XRange empty, then sizes both value vectors; the buffer's
    /// own start, end and recording state are left as they were.
    /// </summary>
    public virtual void Initialize(
      __DERIVED_FROM_LINT capacity, IGlobalContext GlobalContext) 
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      StartIndex = 0;
      EndIndex = 0;
      IsOutOfRange = false;
      XRange = __globalcontext.Visufplot.CreateEmptyRange(GlobalContext);
      Buffer.SetCapacity(capacity, GlobalContext);
    }

    /// <summary>
    /// Number of samples in the current view window; 0 until SetXRange finds samples.
    /// </summary>
    public virtual __DERIVED_FROM_DINT GetCount(IGlobalContext GlobalContext) 
    {
      __DERIVED_FROM_DINT __functionresult = 0;
      __functionresult = (__DERIVED_FROM_DINT)(EndIndex - StartIndex);
      return __functionresult;
    }

    /// <summary>
    /// C# integer division truncates toward zero, which equals floor only for non-negative values;
    /// for the rest, subtracting 1 first moves the result down: -3 gives -4 / 2 = -2, -1 gives -1,
    /// and 0 gives -1 / 2 = 0.
    /// </summary>
    public virtual __DERIVED_FROM_DINT FloorHalf(
      __DERIVED_FROM_DINT value, IGlobalContext GlobalContext) 
    {
      __DERIVED_FROM_DINT __functionresult = 0;
      if (value > 0)
      {
        __functionresult = value / 2;
      }
      else
      {
        __functionresult = (value - 1) / 2;
      }
      return __functionresult;
    }

    /// <summary>
    /// Binary search over logical indexes 0 to GetLastIndex() + 1 for the first sample whose X,
    /// converted to ULINT, is greater than position; it returns GetLastIndex() + 1 when none is,
    /// and 0 for an empty buffer. The result is only meaningful when X does not decrease with
    /// index. For X = 0, 1, 2, 3 and position 1: middle 2 sets high to 2, middle 1 sets low to 2,
    /// result 2.
    /// </summary>
    public virtual __DERIVED_FROM_DINT FindUpperIndex(
      __DERIVED_FROM_LINT position, IGlobalContext GlobalContext) 
    {
      __DERIVED_FROM_DINT __functionresult = 0;
      __DERIVED_FROM_DINT low;
      __DERIVED_FROM_DINT high;
      __DERIVED_FROM_DINT middle;
      __DERIVED_FROM_LINT middleValue;
      low = 0;
      high = 0;
      middle = 0;
      middleValue = 0;
      low = 0;
      high = (__DERIVED_FROM_DINT)(Buffer.GetLastIndex(GlobalContext) + 1);
      while (!(low == high)) {
        middle = ComputeHalfSum(low, high, GlobalContext);
        middleValue = __ConversionFunctions.REAL_TO_ULINT((__DERIVED_FROM_REAL)Buffer.
          GetXValue(__ConversionFunctions.DINT_TO_UDINT(middle), 
          GlobalContext));
        if (position < middleValue)
        {
          high = middle;
        }
        else
        {
          low = (__DERIVED_FROM_DINT)(middle + 1);
        }
      }
      __functionresult = low;
      return __functionresult;
    }

    /// <summary>
    /// Mirror of FloorHalf: truncation toward zero already rounds negatives up, so only positive
    /// values get 1 added first: 5 gives 3, -3 gives -1.
    /// </summary>
    public virtual __DERIVED_FROM_DINT CeilHalf(
      __DERIVED_FROM_DINT value, IGlobalContext GlobalContext) 
    {
      __DERIVED_FROM_DINT __functionresult = 0;
      if (value > 0)
      {
        __functionresult = (value + 1) / 2;
      }
      else
      {
        __functionresult = value / 2;
      }
      return __functionresult;
    }

    /// <summary>
    /// Finds the last logical index whose X, converted to ULINT, is below position, or -1 when none
    /// is; low starts at -1 to stand for that case. For X = 0, 1, 2, 3 and position 2: middle 1 (X
    /// 1 &lt; 2) sets low to 1, middle 2 (X 2) sets high to 1, result 1.
    /// </summary>
    public virtual __DERIVED_FROM_DINT FindLowerIndex(
      __DERIVED_FROM_LINT position, IGlobalContext GlobalContext) 
    {
      __DERIVED_FROM_DINT __functionresult = 0;
      __DERIVED_FROM_DINT low;
      __DERIVED_FROM_DINT high;
      __DERIVED_FROM_DINT middle;
      __DERIVED_FROM_LINT middleValue;
      low = 0;
      high = 0;
      middle = 0;
      middleValue = 0;
      low = -1;
      high = Buffer.GetLastIndex(GlobalContext);
      while (!(low == high)) {
        // The midpoint rounds up so it is always above low; rounding down would give middle = low
        // when high = low + 1 and, if that X is below position, the loop would never end.
        middle = ComputeCeilHalfSum(low, high, GlobalContext);
        middleValue = __ConversionFunctions.REAL_TO_ULINT((__DERIVED_FROM_REAL)Buffer.
          GetXValue(__ConversionFunctions.DINT_TO_UDINT(middle), 
          GlobalContext));
        if (middleValue < position)
        {
          low = middle;
        }
        else
        {
          high = (__DERIVED_FROM_DINT)(middle - 1);
        }
      }
      __functionresult = low;
      return __functionresult;
    }

    /// <summary>
    /// index counts from the start of the view window; adding StartIndex turns it into a logical
    /// buffer index, which the buffer then maps to a physical slot.
    /// </summary>
    public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector GetDataPoint(
      __DERIVED_FROM_DINT index, IGlobalContext GlobalContext) 
    {
      PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector point = 
        new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(
        GlobalContext);
      __DERIVED_FROM_LINT bufferIndex;
      bufferIndex = 0;
      bufferIndex = __ConversionFunctions.DINT_TO_UDINT(StartIndex + 
        index) & 4294967295L;
      point = Buffer.GetDataPoint(bufferIndex, GlobalContext);
      return point;
    }

    public virtual void AddSample(
      __DERIVED_FROM_REAL x, __DERIVED_FROM_REAL y, IGlobalContext GlobalContext) 
    {
      Buffer.AddSample((__DERIVED_FROM_REAL)x, (__DERIVED_FROM_REAL)y, 
        GlobalContext);
    }

    /// <summary>
    /// Ceiling of (first + second) / 2 without forming the sum. When both inputs are odd, each
    /// CeilHalf adds half a unit, so 1 is taken back: 3 and 5 give 2 - 1 + 3 = 4; -1 and 3 give 0 -
    /// 1 + 2 = 1.
    /// </summary>
    public virtual __DERIVED_FROM_DINT ComputeCeilHalfSum(
      __DERIVED_FROM_DINT first, __DERIVED_FROM_DINT second, IGlobalContext GlobalContext) 
    {
      __DERIVED_FROM_DINT __functionresult = 0;
      __DERIVED_FROM_DINT correction;
      correction = 0;
      if (IsOdd(first, GlobalContext) && IsOdd(second, GlobalContext))
      {
        correction = 1;
      }
      __functionresult = (__DERIVED_FROM_DINT)(
          CeilHalf(first, GlobalContext) - correction + 
          CeilHalf(second, GlobalContext));
      return __functionresult;
    }

    /// <summary>
    /// Unions the Y value of each window sample into a range that starts empty. The window can hold
    /// one sample beyond XRange at each end, so the first and last samples are skipped when their X
    /// lies outside XRange; only those two are tested. A deep copy is returned, so callers cannot
    /// alter the working range.
    /// </summary>
    public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval ComputeMinMaxY(
      IGlobalContext GlobalContext) 
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval result = 
        new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(
        GlobalContext);
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval range = 
        new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(
        GlobalContext);
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval sampleRange = 
        new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(
        GlobalContext);
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint point = 
        new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(
        GlobalContext);
      __DERIVED_FROM_DINT first;
      __DERIVED_FROM_DINT last;
      __DERIVED_FROM_DINT count;
      __DERIVED_FROM_DINT index;
      first = 0;
      last = 0;
      count = 0;
      index = 0;
      range = __globalcontext.Visufplot.CreateEmptyRange(GlobalContext);
      count = GetCount(GlobalContext);
      if (!(0 == count))
      {
        point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)GetDataPoint(
            0, GlobalContext);
        first = 0;
        if (point.X < XRange.X)
        {
          first = 1;
        }
        point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)GetDataPoint(
            count - 1, GlobalContext);
        last = count;
        if (point.X > XRange.Y)
        {
          last = (__DERIVED_FROM_DINT)(count - 1);
        }
        index = first;
        // Runs from first through last - 1; for a two-sample window with both ends outside XRange,
        // first is 1 and last is 1, so no Y value is included and the range stays empty.
        for (; !(index > (__DERIVED_FROM_DINT)(last - 1)); index = (__DERIVED_FROM_DINT)(index + 1)) {
          point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)GetDataPoint(
              index, GlobalContext);
          sampleRange.X = (__DERIVED_FROM_REAL)point.Y;
          sampleRange.Y = (__DERIVED_FROM_REAL)point.Y;
          // Each sample is a single-point interval, so the union grows to the smallest and largest
          // Y seen.
          range = __globalcontext.Visufplot.UnionRanges(range, sampleRange, GlobalContext);
        }
      }
      result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)range.
        __getDeepCopy(GlobalContext);
      return result;
    }

    /// <summary>
    /// Stores a copy of range as XRange, rounds its bounds to whole positions (floor for the lower,
    /// ceiling for the upper, both clamped at 0), and binary-searches them to set the window. With
    /// X = 0, 1, 2, 3 and range 1.5 to 2.2, the positions are 1 and 3, FindLowerIndex gives 0 and
    /// FindUpperIndex gives 4, so StartIndex is 0 and EndIndex is min(5, 4) = 4.
    /// </summary>
    public virtual void SetXRange(
      PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval range, 
      IGlobalContext GlobalContext) 
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      // Both the local range and XRange are clones, so later changes to the caller's interval do
      // not reach this trace.
      range = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)range)
        .__getDeepCopy(GlobalContext);
      __DERIVED_FROM_LINT lowerPosition;
      __DERIVED_FROM_LINT upperPosition;
      __DERIVED_FROM_DINT lowerIndex;
      __DERIVED_FROM_DINT upperIndex;
      __DERIVED_FROM_REAL bound;
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval timeRange = 
        new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(
        GlobalContext);
      __DERIVED_FROM_DINT lastIndex;
      lowerPosition = 0;
      upperPosition = 0;
      lowerIndex = 0;
      upperIndex = 0;
      bound = 0f;
      lastIndex = 0;
      XRange = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)range)
        .__getDeepCopy(GlobalContext);
      lastIndex = Buffer.GetLastIndex(GlobalContext);
      // A buffer with no samples, or a zero-length view, gives an empty window.
      if (lastIndex < 0 || 0f == __globalcontext.
        Visufplot.GetRangeLength(XRange, GlobalContext))
      {
        StartIndex = 0;
        EndIndex = 0;
      }
      else
      {
        bound = (__DERIVED_FROM_REAL)XRange.X;
        bound = (__DERIVED_FROM_REAL)System.Math.Floor((__DERIVED_FROM_REAL)bound);
        lowerPosition = __ConversionFunctions.REAL_TO_ULINT((__DERIVED_FROM_REAL)System.Math.Max(0, 
          (__DERIVED_FROM_REAL)bound));
        bound = (__DERIVED_FROM_REAL)XRange.Y;
        bound = (__DERIVED_FROM_REAL)System.Math.Ceiling((__DERIVED_FROM_REAL)bound);
        upperPosition = __ConversionFunctions.REAL_TO_ULINT((__DERIVED_FROM_REAL)System.Math.Max(0, 
          (__DERIVED_FROM_REAL)bound));
        lowerIndex = FindLowerIndex(lowerPosition, GlobalContext);
        upperIndex = FindUpperIndex(upperPosition, GlobalContext);
        // FindLowerIndex returns -1 when no sample lies below the lower position, hence the clamp;
        // EndIndex is exclusive and capped one past the last index.
        StartIndex = System.Math.Max(lowerIndex, 0);
        EndIndex = System.Math.Min(upperIndex + 1, lastIndex + 1);
      }
      timeRange = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)GetTimeRange(
          -1, GlobalContext);
      // Compared against the span of all buffered samples rather than the window, so IsOutOfRange
      // is set only when the view misses the data entirely.
      IsOutOfRange = !__globalcontext.
        Visufplot.RangesOverlap(
        (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)range, timeRange, GlobalContext);
    }
  }

}

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace
{
  /// <summary>
  /// Fixed-size ring of X/Y sample pairs. Capacity holds the highest physical slot, one less than
  /// the size passed to SetCapacity. StartIndex and EndIndex are the oldest and newest written
  /// slots, both -1 before the first sample. While recording, reads go through MapIndex so logical
  /// index 0 is the oldest sample; after recording stops, logical indexes are physical slots.
  /// </summary>
  public class SampleBuffer
  {
    #region IEC VAR
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.RealVector XValues;
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.RealVector YValues;
    public __DERIVED_FROM_DINT StartIndex;
    public __DERIVED_FROM_DINT EndIndex;
    public __DERIVED_FROM_DINT Capacity;
    public __DERIVED_FROM_BOOL IsRecording;
    public __DERIVED_FROM_DINT LastUsedIndex;
    #endregion

    public SampleBuffer(IGlobalContext GlobalContext)
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      Reset(false, false, GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext) 
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      XValues = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.RealVector(
        GlobalContext);
      YValues = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.RealVector(
        GlobalContext);
      StartIndex = -1;
      EndIndex = -1;
      Capacity = 0;
      IsRecording = true;
      LastUsedIndex = 0;
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext) 
    {
      __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.SampleBuffer __new = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.SampleBuffer(
        GlobalContext);
      __new.__MOVE(this, GlobalContext);
      return __new;
    }

    /// <summary>
    /// Both value vectors are cloned, so the copy's samples are independent of the source.
    /// </summary>
    public virtual void __MOVE(object obj, IGlobalContext GlobalContext) 
    {
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.SampleBuffer __castobj = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.SampleBuffer)obj;
      XValues = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.RealVector)
        __castobj.XValues.__getDeepCopy(
        GlobalContext);
      YValues = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.RealVector)
        __castobj.YValues.__getDeepCopy(
        GlobalContext);
      StartIndex = __castobj.StartIndex;
      EndIndex = __castobj.EndIndex;
      Capacity = __castobj.Capacity;
      IsRecording = __castobj.IsRecording;
      LastUsedIndex = __castobj.LastUsedIndex;
    }

    public virtual __DERIVED_FROM_BOOL Reset(
      __DERIVED_FROM_BOOL retain, __DERIVED_FROM_BOOL copy, IGlobalContext GlobalContext) 
    {
      __init(GlobalContext);
      __DERIVED_FROM_BOOL __functionresult = false;
      return __functionresult;
    }

    /// <summary>
    /// Highest valid logical index. Equal start and end give -1, which is the state both before any
    /// sample (-1, -1) and right after the first one (0, 0). Before wrapping it is EndIndex; after
    /// wrapping the ring is full and every slot from 0 to Capacity is valid. When not recording it
    /// is LastUsedIndex.
    /// </summary>
    public virtual __DERIVED_FROM_DINT GetLastIndex(IGlobalContext GlobalContext) 
    {
      __DERIVED_FROM_DINT __functionresult = 0;
      if (IsRecording)
      {
        if (StartIndex == EndIndex)
        {
          __functionresult = -1;
        }
        else
        {
          if (StartIndex < EndIndex)
          {
            __functionresult = EndIndex;
          }
          else
          {
            __functionresult = Capacity;
          }
        }
      }
      else
      {
        __functionresult = LastUsedIndex;
      }
      return __functionresult;
    }

    public virtual void SetRecording(
      __DERIVED_FROM_BOOL recording, IGlobalContext GlobalContext) 
    {
      IsRecording = recording;
    }

    /// <summary>
    /// Ignores value and always returns false.
    /// </summary>
    public virtual __DERIVED_FROM_BOOL IsEnabled(__DERIVED_FROM_BOOL value, IGlobalContext GlobalContext) 
    {
      __DERIVED_FROM_BOOL __functionresult = false;
      return __functionresult;
    }

    public virtual void SetLastUsedIndex(
      __DERIVED_FROM_DINT index, IGlobalContext GlobalContext) 
    {
      LastUsedIndex = index;
    }

    /// <summary>
    /// Writes the physical slot directly; GetXValue maps its index first.
    /// </summary>
    public virtual void SetXValue(
      __DERIVED_FROM_LINT index, __DERIVED_FROM_REAL value, IGlobalContext GlobalContext) 
    {
      XValues.SetReal(index, (__DERIVED_FROM_REAL)value, GlobalContext);
    }

    /// <summary>
    /// Example after wrapping with Capacity 2 and StartIndex 1: GetXValue(0) reads slot 1, the
    /// oldest sample.
    /// </summary>
    public virtual __DERIVED_FROM_REAL GetXValue(
      __DERIVED_FROM_LINT index, IGlobalContext GlobalContext) 
    {
      __DERIVED_FROM_REAL __functionresult = 0f;
      __DERIVED_FROM_LINT bufferIndex;
      bufferIndex = 0;
      bufferIndex = MapIndex(index, GlobalContext) & 4294967295L;
      __functionresult = (__DERIVED_FROM_REAL)XValues.GetReal(bufferIndex, GlobalContext);
      return __functionresult;
    }

    public virtual void SetYValue(
      __DERIVED_FROM_LINT index, __DERIVED_FROM_REAL value, IGlobalContext GlobalContext) 
    {
      YValues.SetReal(index, (__DERIVED_FROM_REAL)value, GlobalContext);
    }

    /// <summary>
    /// Advances EndIndex and writes the pair there; nothing is stored when recording is off. With
    /// Capacity 2 and samples a to f: a, b and c fill slots 0 to 2; d overwrites slot 0 and
    /// StartIndex becomes 1; e goes to slot 1 with start 2; f goes to slot 2 with start 0.
    /// </summary>
    public virtual void AddSample(
      __DERIVED_FROM_REAL x, __DERIVED_FROM_REAL y, IGlobalContext GlobalContext) 
    {
      if (IsRecording)
      {
        // The very first sample goes to slot 0.
        if (StartIndex < 0 && EndIndex < 0)
        {
          EndIndex = 0;
          StartIndex = 0;
        }
        else
        {
          if (!(StartIndex > EndIndex))
          {
            EndIndex = EndIndex + 1;
            // The ring is now full: slot 0 is overwritten and slot 1 holds the oldest sample.
            if (EndIndex > Capacity)
            {
              EndIndex = 0;
              StartIndex = 1;
            }
          }
          else
          {
            EndIndex = EndIndex + 1;
            StartIndex = StartIndex + 1;
            // When StartIndex wraps it sits at 0 with EndIndex at Capacity, so the next call takes
            // the unwrapped branch and wraps EndIndex instead.
            if (StartIndex > Capacity)
            {
              StartIndex = 0;
            }
          }
        }
        XValues.SetReal(__ConversionFunctions.DINT_TO_UDINT(
            EndIndex), (__DERIVED_FROM_REAL)x, 
            GlobalContext);
        YValues.SetReal(__ConversionFunctions.DINT_TO_UDINT(
            EndIndex), (__DERIVED_FROM_REAL)y, 
            GlobalContext);
      }
    }

    public virtual void Refresh(IGlobalContext GlobalContext) 
    {
    }

    /// <summary>
    /// index is logical and is mapped to the physical slot before both coordinates are read from
    /// it.
    /// </summary>
    public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint GetDataPoint(
      __DERIVED_FROM_LINT index, IGlobalContext GlobalContext) 
    {
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint point = 
        new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(
        GlobalContext);
      __DERIVED_FROM_LINT bufferIndex;
      bufferIndex = 0;
      bufferIndex = MapIndex(index, GlobalContext) & 4294967295L;
      point.Y = (__DERIVED_FROM_REAL)YValues.GetReal(bufferIndex, GlobalContext);
      point.X = (__DERIVED_FROM_REAL)XValues.GetReal(bufferIndex, GlobalContext);
      return point;
    }

    /// <summary>
    /// Rotates a logical index by StartIndex modulo Capacity + 1 only while recording and wrapped
    /// (StartIndex &gt; EndIndex); every other case returns the index with only its low 32 bits
    /// kept. With Capacity 2 and StartIndex 1, logical 0, 1 and 2 map to slots 1, 2 and 0, oldest
    /// first.
    /// </summary>
    public virtual __DERIVED_FROM_LINT MapIndex(
      __DERIVED_FROM_LINT index, IGlobalContext GlobalContext) 
    {
      __DERIVED_FROM_LINT __functionresult = 0;
      if (IsRecording)
      {
        if (StartIndex == EndIndex)
        {
          __functionresult = index & 4294967295L;
        }
        else
        {
          if (StartIndex < EndIndex)
          {
            __functionresult = index & 4294967295L;
          }
          else
          {
            __functionresult = 
                __ConversionFunctions.DINT_TO_UDINT(
                  (__ConversionFunctions.UDINT_TO_DINT(index) + 
                  StartIndex) % (Capacity + 1)) & 
                4294967295L;
          }
        }
      }
      else
      {
        __functionresult = index & 4294967295L;
      }
      return __functionresult;
    }

    /// <summary>
    /// Reserves capacity entries in both vectors and stores capacity - 1 as the highest slot index:
    /// a capacity of 100 gives slots 0 to 99. StartIndex, EndIndex and recording state are not
    /// touched.
    /// </summary>
    public virtual void SetCapacity(__DERIVED_FROM_LINT capacity, IGlobalContext GlobalContext) 
    {
      XValues.Reserve(capacity, GlobalContext);
      YValues.Reserve(capacity, GlobalContext);
      Capacity = 
          __ConversionFunctions.UDINT_TO_DINT(capacity) - 1;
    }
  }

}
