/*
 * Lays out, draws and labels plot axes. AxisLabelLayout draws nothing: between BeginPaint and
 * EndPaint it measures each label passed to DrawText and the width passed to DrawRect, and leaves
 * the space the labels need in TotalExtent. PlotAxisRenderer takes the same painter calls and
 * turns them into canvas lines and text, using the pens, font and config of its Axis, with grid
 * lines spanning each diagram in Diagrams. LinearAxisRenderer adds tick drawing from an
 * IPlotLayout's Int64 tick positions. The formatters turn an axis value into TIME or LTIME label
 * text, with any prefix up to '#' removed; the stateful classes reset through Reset and __init and
 * copy themselves by building a fresh instance and running __MOVE.
 */
using System;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;


namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
  using System;
  using System.Linq;
  using System.Text;
  using PELTELOR.ElreVia.VisuGenerated;
  using PELTELOR.ElreVia.VisuInterfaceExtensions;
  using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
  using PELTELOR.ElreVia.ConvertedIECCode;
  using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
  
  
  /// <summary>
  /// Painter used only to measure. DrawText and DrawRect update counters, and EndPaint combines
  /// them into TotalExtent. Example: labels measuring 40 and 55 at Scale 1.0 give MaxLabelExtent
  /// 55, a DrawRect from X 10 to X 18 gives LabelSpacing 8, and with the default LabelPadding 4
  /// TotalExtent becomes 67.
  /// </summary>
  public class AxisLabelLayout : IPlotPainter
  {
    /// <summary>
    /// Widest label since the last BeginPaint, as the measured width divided by Scale and converted
    /// to Int16.
    /// </summary>
    public Int16 MaxLabelExtent;
    
    /// <summary>
    /// Horizontal length of the most recent DrawRect; each later DrawRect overwrites it rather than
    /// adding to it.
    /// </summary>
    public Int16 LabelSpacing;
    
    /// <summary>
    /// Fixed margin added in EndPaint; __init sets it to 4.
    /// </summary>
    public Int16 LabelPadding;
    
    /// <summary>
    /// This field, LabelCodes, LabelText, Precision and Offset are only handed through to
    /// MeasureString in DrawText; this class does not interpret them.
    /// </summary>
    public PELTELOR.ElreVia.VisuGenerated.IStringApproxMeasurer ApproxMeasurer;
    
    public System.Int16[] LabelCodes;
    
    /// <summary>
    /// Divisor for measured widths; __init leaves it at 0.0, so it has to be set before DrawText
    /// produces a usable width.
    /// </summary>
    public System.Single Scale;
    
    /// <summary>
    /// Result of EndPaint; it is meaningful only after a full BeginPaint, DrawText/DrawRect,
    /// EndPaint sequence.
    /// </summary>
    public Int16 TotalExtent;
    
    public string LabelText;
    
    public Int16 Precision;
    
    public Int64 Offset;
    
    public AxisLabelLayout(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      // Reset runs __init, so a new instance starts with the defaults set there, including
      // LabelPadding 4.
      Reset(false, false, GlobalContext);
    }
    
    public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      this.MaxLabelExtent = 0;
      this.LabelSpacing = 0;
      this.LabelPadding = 4;
      this.ApproxMeasurer = null;
      this.LabelCodes = null;
      this.Scale = 0.0F;
      this.TotalExtent = 0;
      this.LabelText = "";
      this.Precision = 0;
      this.Offset = 0L;
    }
    
    public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      // Builds a default instance and then overwrites every field from this one; LabelCodes is an
      // array reference, so the source and the copy share the same array.
      AxisLabelLayout copy = new AxisLabelLayout(GlobalContext);
      copy.__MOVE(this, GlobalContext);
      return copy;
    }
    
    public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      AxisLabelLayout source = ((AxisLabelLayout)(obj));
      this.MaxLabelExtent = source.MaxLabelExtent;
      this.LabelSpacing = source.LabelSpacing;
      this.LabelPadding = source.LabelPadding;
      this.ApproxMeasurer = source.ApproxMeasurer;
      this.LabelCodes = source.LabelCodes;
      this.Scale = ((float)(source.Scale));
      this.TotalExtent = source.TotalExtent;
      this.LabelText = source.LabelText;
      this.Precision = source.Precision;
      this.Offset = source.Offset;
    }
    
    public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      this.__init(GlobalContext);
      System.Boolean result = false;
      return result;
    }
    
    public virtual void BeginPaint(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      // Only the two measured values are cleared for each pass. Scale, LabelPadding and the
      // measuring inputs carry over, and TotalExtent keeps the previous result until EndPaint
      // runs.
      this.MaxLabelExtent = 0;
      this.LabelSpacing = 0;
    }
    
    public virtual void Release(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
    }
    
    public virtual void DrawLine(System.Single startValue, System.Single stepValue, System.Int32 count, PlotPoint axisDirection, PlotPoint tickDirection, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      // Axis lines take up no label space, so this only copies its arguments.
      axisDirection = ((PlotPoint)(axisDirection.__getDeepCopy(GlobalContext)));
      tickDirection = ((PlotPoint)(tickDirection.__getDeepCopy(GlobalContext)));
    }
    
    public virtual void DrawText(System.Char[] text, System.Boolean isWide, PlotPoint position, PlotPoint tickDirection, PlotPoint extent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      position = ((PlotPoint)(position.__getDeepCopy(GlobalContext)));
      tickDirection = ((PlotPoint)(tickDirection.__getDeepCopy(GlobalContext)));
      extent = ((PlotPoint)(extent.__getDeepCopy(GlobalContext)));
      System.Int16 labelWidth = 0;
      ShortWrapper measuredWidth = new ShortWrapper(((System.Int16)(0)));
      ShortWrapper measuredHeight = new ShortWrapper(((System.Int16)(0)));
      // Passes 32767, the largest Int16, as one limit; only the width output is used below, and
      // the height is discarded.
      __GC.Visuelembase.MeasureString(this.ApproxMeasurer, this.LabelCodes, text, isWide, ((System.Int16)(0)), this.LabelText, this.Precision, this.Offset, ((System.Int16)(32767)), measuredWidth, measuredHeight, GlobalContext);
      labelWidth = measuredWidth.value;
      // Converts to layout units; for example, a measured width of 110 at Scale 2.0 becomes 55.
      labelWidth = __Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((System.Single)((labelWidth / this.Scale))));
      // A running maximum, so the widest label decides the extent no matter what order labels
      // arrive in.
      this.MaxLabelExtent = ((System.Int16)(System.Math.Max(this.MaxLabelExtent, labelWidth)));
    }
    
    public virtual void EndPaint(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      // Adds as int and then narrows the sum to Int16.
      this.TotalExtent = ((System.Int16)((((this.MaxLabelExtent + this.LabelSpacing) + this.LabelPadding))));
    }
    
    public virtual void DrawRect(PlotPoint startPoint, PlotPoint endPoint, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      startPoint = ((PlotPoint)(startPoint.__getDeepCopy(GlobalContext)));
      endPoint = ((PlotPoint)(endPoint.__getDeepCopy(GlobalContext)));
      // Only the X difference counts, and the absolute value makes the corner order irrelevant:
      // start X 18 and end X 10 still give 8.
      this.LabelSpacing = __Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((System.Single)(((Single)(System.Math.Abs((endPoint.X - startPoint.X)))))));
    }
    
    public virtual void DrawMarker(PlotPoint position, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      position = ((PlotPoint)(position.__getDeepCopy(GlobalContext)));
    }
  }
  
  /// <summary>
  /// Painter that draws an axis onto Canvas. Canvas, Axis and Diagrams are null after __init and
  /// must be assigned before any drawing call, because the drawing methods dereference them
  /// directly.
  /// </summary>
  public class PlotAxisRenderer : IPlotPainter
  {
    public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext Canvas;
    
    public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis2 Axis;
    
    public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagramEnumerable Diagrams;
    
    /// <summary>
    /// Used only when the canvas offers IDrawContext3; __init sets it to 1.
    /// </summary>
    public Int16 Rotation;
    
    public PlotAxisRenderer(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      Reset(false, false, GlobalContext);
    }
    
    public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      this.Canvas = null;
      this.Axis = null;
      this.Diagrams = null;
      this.Rotation = 1;
    }
    
    public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      PlotAxisRenderer copy = new PlotAxisRenderer(GlobalContext);
      copy.__MOVE(this, GlobalContext);
      return copy;
    }
    
    public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      PlotAxisRenderer source = ((PlotAxisRenderer)(obj));
      this.Canvas = source.Canvas;
      this.Axis = source.Axis;
      this.Diagrams = source.Diagrams;
      this.Rotation = source.Rotation;
    }
    
    public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      this.__init(GlobalContext);
      System.Boolean result = false;
      return result;
    }
    
    public virtual void DrawRect(PlotPoint startPoint, PlotPoint endPoint, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      startPoint = ((PlotPoint)(startPoint.__getDeepCopy(GlobalContext)));
      endPoint = ((PlotPoint)(endPoint.__getDeepCopy(GlobalContext)));
      // Draws the rectangle as a single line from start to end with the major tick pen, not as
      // four edges.
      this.Canvas.DrawLine(this.Axis.GetMajorTickMarkPen(GlobalContext), ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(startPoint)), ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(endPoint)), GlobalContext);
    }
    
    public virtual void BeginPaint(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
    }
    
    public virtual void Release(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
    }
    
    public virtual void DrawLine(System.Single startValue, System.Single stepValue, System.Int32 count, PlotPoint axisDirection, PlotPoint tickDirection, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      axisDirection = ((PlotPoint)(axisDirection.__getDeepCopy(GlobalContext)));
      tickDirection = ((PlotPoint)(tickDirection.__getDeepCopy(GlobalContext)));
      System.Int32 index = 0;
      System.Single tickValue = 0.0F;
      PlotPoint tickPos = new PlotPoint(GlobalContext);
      PlotAxisConfig config = new PlotAxisConfig(GlobalContext);
      // Skips the whole pass when there are no ticks or when neighbouring ticks would be under 6
      // units apart. For example, step 2 along a direction of length 5 gives spacing 10 and draws,
      // while a length of 2 gives 4 and draws nothing.
      if (!((((float)(System.Math.Abs(stepValue))) * __GC.Visufplot.GetVectorLength(axisDirection, GlobalContext)) < 6.0 || count <= 0))
      {
        index = 0;
        for (; !(index > (count - 1)); index++)
        {
          // Uses index + 1, so the first tick lies one step past startValue: start 0, step 2 and
          // count 3 give ticks at 2, 4 and 6.
          tickValue = ((Single)((startValue + ((index + 1) * stepValue))));
          // The position is the axis origin plus axisDirection scaled by the distance from the
          // axis minimum, so axisDirection serves as units per value.
          tickPos = __GC.Visufplot.AddVectors(((PlotPoint)(this.Axis.GetPos(GlobalContext))), __GC.Visufplot.ScaleVectorByFactor(((System.Single)(((Single)((tickValue - this.Axis.GetMinVal(GlobalContext)))))), axisDirection, GlobalContext), GlobalContext);
          config = ((PlotAxisConfig)(this.Axis.GetConfig(GlobalContext)));
          // Grid lines are drawn first so that the tick line lands on top of them.
          if (config.MaxRange.Enabled)
          {
            this.DrawGridLines(this.Axis.GetMinorTickMarkGridPen(GlobalContext), tickPos, this.Diagrams, GlobalContext);
          }

          // The tick runs from the axis point along tickDirection, with config.MaxRange.Scale as
          // its length.
          this.Canvas.DrawLine(this.Axis.GetMinorTickMarkPen(GlobalContext), ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(tickPos)), ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(__GC.Visufplot.AddVectors(tickPos, __GC.Visufplot.ScaleVectorByFactor(((System.Single)(config.MaxRange.Scale)), tickDirection, GlobalContext), GlobalContext))), GlobalContext);
        }
      }
    }
    
    public virtual void DrawText(System.Char[] text, System.Boolean isWide, PlotPoint position, PlotPoint tickDirection, PlotPoint extent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      position = ((PlotPoint)(position.__getDeepCopy(GlobalContext)));
      tickDirection = ((PlotPoint)(tickDirection.__getDeepCopy(GlobalContext)));
      extent = ((PlotPoint)(extent.__getDeepCopy(GlobalContext)));
      System.Int16 horizontalAlign = 0;
      System.Int16 verticalAlign = 0;
      PlotPoint textPos = new PlotPoint(GlobalContext);
      PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext2 context2 = null;
      PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext3 context3 = null;
      PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString iecText = null;
      PlotAxisConfig config = new PlotAxisConfig(GlobalContext);
      // Alignment follows the axis type: type 0 gives horizontal 1 and vertical 0, type 1 gives 2
      // and 4, and any other type leaves both at 0.
      if (this.Axis.GetAxisType(GlobalContext) == 0)
      {
        horizontalAlign = ((System.Int16)(1));
        verticalAlign = ((System.Int16)(0));
      }
      else
      {
        if (this.Axis.GetAxisType(GlobalContext) == 1)
        {
          horizontalAlign = ((System.Int16)(2));
          verticalAlign = ((System.Int16)(4));
        }
      }

      config = ((PlotAxisConfig)(this.Axis.GetConfig(GlobalContext)));
      // Moves the label away from the axis point along tickDirection by config.MinRange.Scale,
      // while the tick length uses MaxRange.Scale.
      textPos = __GC.Visufplot.AddVectors(position, __GC.Visufplot.ScaleVectorByFactor(((System.Single)(config.MinRange.Scale)), tickDirection, GlobalContext), GlobalContext);
      // Tries the richest canvas interface first. Only IDrawContext3 receives Rotation,
      // IDrawContext2 takes the character array and isWide directly, and the base DrawText needs a
      // string.
      if ((context3 = (this.Canvas as PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext3)) != null)
      {
        context3.DrawText3(text, isWide, ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(textPos)), this.Axis.GetFont(GlobalContext), this.Axis.GetLabelBrush(GlobalContext), horizontalAlign, verticalAlign, this.Rotation, GlobalContext);
      }
      else
      {
        if ((context2 = (this.Canvas as PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext2)) != null)
        {
          context2.DrawText2(text, isWide, ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(textPos)), this.Axis.GetFont(GlobalContext), this.Axis.GetLabelBrush(GlobalContext), horizontalAlign, verticalAlign, GlobalContext);
        }
        else
        {
          // Only non-wide text reaches the base DrawText, through an __IecString built from the
          // characters.
          if (!isWide)
          {
            iecText = new __Generated.__Predefined.__IecString(text);
            this.Canvas.DrawText(iecText.GetString(), ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(textPos)), this.Axis.GetFont(GlobalContext), this.Axis.GetLabelBrush(GlobalContext), horizontalAlign, verticalAlign, GlobalContext);
          }
        }
      }
    }
    
    public virtual void EndPaint(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
    }
    
    /// <summary>
    /// Draws one line per diagram through the given position, spanning that diagram's area. For
    /// axis type 0 the line is vertical at position.X; for any other type it is horizontal at
    /// position.Y.
    /// </summary>
    public virtual void DrawGridLines(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen pen, PlotPoint position, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagramEnumerable diagrams, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      position = ((PlotPoint)(position.__getDeepCopy(GlobalContext)));
      PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagramEnumerator enumerator = null;
      PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram diagram = null;
      PlotPoint minCorner = new PlotPoint(GlobalContext);
      PlotPoint size = new PlotPoint(GlobalContext);
      PlotPoint lineStart = new PlotPoint(GlobalContext);
      PlotPoint lineEnd = new PlotPoint(GlobalContext);
      // Uses a fresh enumerator on every call, so each call walks all diagrams from the start.
      enumerator = diagrams.GetEnumerator(GlobalContext);
      while (enumerator.MoveNext(GlobalContext))
      {
        diagram = enumerator.GetCurrent(GlobalContext);
        minCorner = ((PlotPoint)(diagram.GetMinCorner(GlobalContext)));
        size = ((PlotPoint)(diagram.GetSize(GlobalContext)));
        if (0 == this.Axis.GetAxisType(GlobalContext))
        {
          lineStart.X = ((Single)(position.X));
          lineStart.Y = ((Single)(minCorner.Y));
          lineEnd.X = ((Single)(position.X));
          // The end is minCorner plus size minus 1, so the line covers exactly size coordinates:
          // minCorner.Y 20 and size.Y 100 give a line from 20 to 119.
          lineEnd.Y = ((Single)((((minCorner.Y + size.Y) - 1.0))));
        }
        else
        {
          lineStart.X = ((Single)(minCorner.X));
          lineStart.Y = ((Single)(position.Y));
          lineEnd.X = ((Single)((((minCorner.X + size.X) - 1.0))));
          lineEnd.Y = ((Single)(position.Y));
        }
        
        this.Canvas.DrawLine(pen, ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(lineStart)), ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(lineEnd)), GlobalContext);
      }

    }
    
    public virtual void DrawMarker(PlotPoint position, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      position = ((PlotPoint)(position.__getDeepCopy(GlobalContext)));
      // A marker becomes a grid line across every diagram, drawn with the major grid pen, rather
      // than a tick.
      this.DrawGridLines(this.Axis.GetMajorTickMarkGridPen(GlobalContext), position, this.Diagrams, GlobalContext);
    }
  }
  
  /// <summary>
  /// Adds IPlotTickRenderer tick drawing whose positions come from an IPlotLayout as Int64 values.
  /// DrawGridLine, DrawLabel and DrawTick each call DrawTicks with a different count source and
  /// tick kind.
  /// </summary>
  public class LinearAxisRenderer : PlotAxisRenderer, IPlotTickRenderer, IPlotPainter
  {
    /// <summary>
    /// Passed as tickIndex by DrawGridLine and DrawLabel. Within this class only __init and __MOVE
    /// assign it, and __init starts it at -1.
    /// </summary>
    public System.Int32 CurrentTickIndex;
    
    public LinearAxisRenderer(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
            base(GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      // Reset is virtual, so the base constructor's call has already reached this override; this
      // call repeats the same initialisation.
      Reset(false, false, GlobalContext);
    }
    
    public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      // Base fields are set first, then the added index.
      base.__init(GlobalContext);
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      this.CurrentTickIndex = -1;
    }
    
    public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      LinearAxisRenderer copy = new LinearAxisRenderer(GlobalContext);
      copy.__MOVE(this, GlobalContext);
      return copy;
    }
    
    public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      LinearAxisRenderer source = ((LinearAxisRenderer)(obj));
      this.Canvas = source.Canvas;
      this.Axis = source.Axis;
      this.Diagrams = source.Diagrams;
      this.Rotation = source.Rotation;
      this.CurrentTickIndex = source.CurrentTickIndex;
    }
    
    public override System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      this.__init(GlobalContext);
      System.Boolean result = false;
      return result;
    }
    
    public override void Release(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
    }
    
    public virtual void DrawTicks(System.Int32 count, System.Int16 tickKind, System.Int32 tickIndex, IPlotLayout layout, PlotPoint axisDirection, PlotPoint tickDirection, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      axisDirection = ((PlotPoint)(axisDirection.__getDeepCopy(GlobalContext)));
      tickDirection = ((PlotPoint)(tickDirection.__getDeepCopy(GlobalContext)));
      System.Int32 index = 0;
      System.Int64 tickValue = 0L;
      System.Int64 relativeValue = 0L;
      System.Int64 minValue = 0L;
      PlotPoint tickPos = new PlotPoint(GlobalContext);
      PlotAxisConfig config = new PlotAxisConfig(GlobalContext);
      PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis3 axis3 = null;
      System.Boolean hasAxis3 = false;
      // Checked once per call; minValue itself is still read again for every tick.
      hasAxis3 = !(((axis3 = (Axis as PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis3)) == null));
      // Draws nothing when count is not positive or when layout.IsInside rejects axisDirection.
      if (0 < count && layout.IsInside(axisDirection, GlobalContext))
      {
        index = 0;
        for (; !(index > (count - 1)); index++)
        {
          // The layout maps the tick kind, the tick index and the loop index to an absolute Int64
          // value.
          tickValue = layout.GetTickPosition(tickKind, tickIndex, index, GlobalContext);
          // Uses the Int64 minimum when the axis implements IPlotAxis3; otherwise the
          // single-precision minimum is converted with REAL_TO_LINT.
          if (hasAxis3)
          {
            minValue = axis3.GetMinVal2(GlobalContext);
          }
          else
          {
            minValue = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_LINT(((System.Single)(this.Axis.GetMinVal(GlobalContext))));
          }

          // Subtracts in Int64 and converts only the difference to single, so large absolute
          // values keep their low digits. For example, tick 100000005 minus minimum 100000000
          // gives exactly 5, which single precision alone could not hold.
          relativeValue = (tickValue - minValue);
          tickPos = __GC.Visufplot.AddVectors(((PlotPoint)(this.Axis.GetPos(GlobalContext))), __GC.Visufplot.ScaleVectorByFactor(((System.Single)(((Single)(relativeValue)))), axisDirection, GlobalContext), GlobalContext);
          config = ((PlotAxisConfig)(this.Axis.GetConfig(GlobalContext)));
          // Same grid-then-tick order and same tick length source as PlotAxisRenderer.DrawLine.
          if (config.MaxRange.Enabled)
          {
            this.DrawGridLines(this.Axis.GetMinorTickMarkGridPen(GlobalContext), tickPos, this.Diagrams, GlobalContext);
          }

          this.Canvas.DrawLine(this.Axis.GetMinorTickMarkPen(GlobalContext), ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(tickPos)), ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(__GC.Visufplot.AddVectors(tickPos, __GC.Visufplot.ScaleVectorByFactor(((System.Single)(config.MaxRange.Scale)), tickDirection, GlobalContext), GlobalContext))), GlobalContext);
        }
      }
    }
    
    public virtual void DrawGridLine(IPlotLayout layout, PlotPoint axisDirection, PlotPoint tickDirection, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      axisDirection = ((PlotPoint)(axisDirection.__getDeepCopy(GlobalContext)));
      tickDirection = ((PlotPoint)(tickDirection.__getDeepCopy(GlobalContext)));
      System.Int32 tickCount = 0;
      tickCount = layout.GetTickCount(GlobalContext);
      // Count comes from GetTickCount, with tick kind 2 and the stored CurrentTickIndex.
      this.DrawTicks(tickCount, ((System.Int16)(2)), this.CurrentTickIndex, layout, axisDirection, tickDirection, GlobalContext);
    }
    
    public virtual void DrawCursor(System.Int16 cursorKind, System.Int64 fromValue, System.Int64 toValue, System.Boolean highlight, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
    }
    
    public virtual void DrawLabel(IPlotLayout layout, PlotPoint axisDirection, PlotPoint tickDirection, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      axisDirection = ((PlotPoint)(axisDirection.__getDeepCopy(GlobalContext)));
      tickDirection = ((PlotPoint)(tickDirection.__getDeepCopy(GlobalContext)));
      System.Int32 minTick = 0;
      minTick = layout.GetMinTick(GlobalContext);
      // Count comes from GetMinTick, with tick kind 0 and the stored CurrentTickIndex.
      this.DrawTicks(minTick, ((System.Int16)(0)), this.CurrentTickIndex, layout, axisDirection, tickDirection, GlobalContext);
    }
    
    public virtual void DrawTick(System.Int32 tickIndex, IPlotLayout layout, PlotPoint axisDirection, PlotPoint tickDirection, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      axisDirection = ((PlotPoint)(axisDirection.__getDeepCopy(GlobalContext)));
      tickDirection = ((PlotPoint)(tickDirection.__getDeepCopy(GlobalContext)));
      System.Int32 tickCount = 0;
      tickCount = layout.GetTickIndex(tickIndex, GlobalContext);
      // Count comes from GetTickIndex for the given index, with tick kind 1, and the caller's
      // tickIndex is passed on in place of CurrentTickIndex.
      this.DrawTicks(tickCount, ((System.Int16)(1)), tickIndex, layout, axisDirection, tickDirection, GlobalContext);
    }
  }
  
  public class LabelAlignment
  {
    public const System.Int16 Left = ((System.Int16)(0));
    
    public const System.Int16 Center = ((System.Int16)(1));
    
    public const System.Int16 Right = ((System.Int16)(2));
  }
  
  /// <summary>
  /// Eighteen consecutive Int16 constants, Code0 = 0 through Code17 = 17.
  /// </summary>
  public class StatusCode
  {
    public const System.Int16 Code0 = ((System.Int16)(0));
    
    public const System.Int16 Code1 = ((System.Int16)(1));
    
    public const System.Int16 Code2 = ((System.Int16)(2));
    
    public const System.Int16 Code3 = ((System.Int16)(3));
    
    public const System.Int16 Code4 = ((System.Int16)(4));
    
    public const System.Int16 Code5 = ((System.Int16)(5));
    
    public const System.Int16 Code6 = ((System.Int16)(6));
    
    public const System.Int16 Code7 = ((System.Int16)(7));
    
    public const System.Int16 Code8 = ((System.Int16)(8));
    
    public const System.Int16 Code9 = ((System.Int16)(9));
    
    public const System.Int16 Code10 = ((System.Int16)(10));
    
    public const System.Int16 Code11 = ((System.Int16)(11));
    
    public const System.Int16 Code12 = ((System.Int16)(12));
    
    public const System.Int16 Code13 = ((System.Int16)(13));
    
    public const System.Int16 Code14 = ((System.Int16)(14));
    
    public const System.Int16 Code15 = ((System.Int16)(15));
    
    public const System.Int16 Code16 = ((System.Int16)(16));
    
    public const System.Int16 Code17 = ((System.Int16)(17));
  }
  
  /// <summary>
  /// Formats an axis value as label characters. IsTimeFormat selects the TIME path (Int32 range,
  /// value truncated) or the LTIME path (value scaled by 1000 and rounded). Text holds the latest
  /// result, and its character buffer is what TValueToStr returns.
  /// </summary>
  public class AxisValueFormatterBase : IAxisValueFormatter
  {
    public System.Boolean IsTimeFormat;
    
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Text;
    
    public AxisValueFormatterBase(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      Reset(false, false, GlobalContext);
    }
    
    public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      this.IsTimeFormat = false;
      this.Text = new __Generated.__Predefined.__IecString();
    }
    
    public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      AxisValueFormatterBase copy = new AxisValueFormatterBase(GlobalContext);
      copy.__MOVE(this, GlobalContext);
      return copy;
    }
    
    public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      AxisValueFormatterBase source = ((AxisValueFormatterBase)(obj));
      this.IsTimeFormat = source.IsTimeFormat;
      // Loads the source's text into this instance's existing Text object rather than assigning
      // the reference.
      this.Text.__MOVE(source.Text);
    }
    
    public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      this.__init(GlobalContext);
      System.Boolean result = false;
      return result;
    }
    
    public virtual void Release(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
    }
    
    public virtual System.Char[] TValueToStr(System.Single value, System.Single interval, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper isWide, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      System.Char[] __returnVar = null;
      System.Int32 minTime = System.Int32.MinValue;
      System.Int32 maxTime = System.Int32.MaxValue;
      System.Int64 maxLtime = 9223372036854775807L;
      System.Int64 minLtime = -9223372036854775808L;
      System.Int64 timeValue = 0L;
      System.Int64 ltimeValue = 0L;
      System.Int16 hashPos = 0;
      System.Int16 length = 0;
      System.Int64 rounded = 0L;
      System.Int64 remainder = 0L;
      System.Boolean overflow = false;
      // Zero skips conversion, range checks and '#' trimming of the value, and takes the shared
      // ZeroText instead.
      if (0.0 == value)
      {
        this.Text.__MOVE(__GlobalContext.ZeroText);
      }
      else
      {
        if (this.IsTimeFormat)
        {
          // The single is compared against the Int32 limits; a value outside them is flagged as
          // overflow instead of converted.
          if (minTime <= value && value <= maxTime)
          {
            // The cast truncates toward zero; for example, 1500.7 becomes 1500.
            timeValue = ((Int64)(value));
            this.Text.__MOVE(__Generated.__Predefined.__ConversionFunctions.TIME_TO_STRING(timeValue));
          }
          else
          {
            overflow = true;
          }
          
        }
        else
        {
          // Range check against the Int64 limits, carried out in single precision.
          if (minLtime <= value && value <= maxLtime)
          {
            // Scales by 1000 before rounding, so 2.4 becomes 2400.
            rounded = __Generated.__Predefined.__ConversionFunctions.REAL_TO_LINT(((System.Single)((value * 1000.0))));
            // Rounds to the nearest multiple of 1000, with ties going up. For example, 2400 leaves
            // remainder 400 and becomes 2000, 2600 leaves 600 and becomes 3000, and 2500 becomes
            // 3000.
            remainder = (rounded % 1000L);
            if (remainder != 0L)
            {
              if (remainder < 500L)
              {
                rounded = (rounded - remainder);
              }
              else
              {
                rounded = (rounded + (1000L - remainder));
              }

            }

            ltimeValue = __Generated.__Predefined.__ConversionFunctions.LINT_TO_LTIME(rounded);
            this.Text.__MOVE(__Generated.__Predefined.__ConversionFunctions.LTIME_TO_STRING(ltimeValue));
          }
          else
          {
            overflow = true;
          }
          
        }
        
      }

      // Overflow replaces any text with the shared OverflowText and skips the '#' trimming.
      if (overflow)
      {
        this.Text.__MOVE(__GlobalContext.OverflowText);
      }
      else
      {
        // Drops everything up to and including the first '#'. A position of 0 means none was found
        // and the text stays as it is; otherwise the last length minus position characters remain,
        // so a 6-character text with '#' at position 3 keeps its last 3.
        hashPos = __Generated.__Predefined.__IecString.__FIND(Text, "#");
        length = __Generated.__Predefined.__IecString.__LEN(Text);
        if ((0 < hashPos))
        {
          this.Text.__MOVE(__GC.Standard.TakeRight(this.Text, ((System.Int16)((length - hashPos))), GlobalContext));
        }

      }

      // Returns Text's own character buffer and always reports narrow text through isWide.
      __returnVar = this.Text.value;
      isWide.value = false;
      return __returnVar;
    }
  }
  
  public class TimeAxisValueFormatter : AxisValueFormatterBase
  {
    public TimeAxisValueFormatter(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
            base(GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      Reset(false, false, GlobalContext);
    }
    
    public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      base.__init(GlobalContext);
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
    }
    
    public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      TimeAxisValueFormatter copy = new TimeAxisValueFormatter(GlobalContext);
      copy.__MOVE(this, GlobalContext);
      return copy;
    }
    
    public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      TimeAxisValueFormatter source = ((TimeAxisValueFormatter)(obj));
      // Copies the same two fields as the base __MOVE.
      this.IsTimeFormat = source.IsTimeFormat;
      this.Text.__MOVE(source.Text);
    }
    
    public override System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      this.__init(GlobalContext);
      System.Boolean result = false;
      // Has to follow __init, because the base __init sets IsTimeFormat back to false.
      this.IsTimeFormat = true;
      return result;
    }
    
    public override void Release(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
    }
  }
  
   public class LtimeAxisValueFormatter : AxisValueFormatterBase
  {
    public LtimeAxisValueFormatter(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
            base(GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      Reset(false, false, GlobalContext);
    }
    
    public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      base.__init(GlobalContext);
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
    }
    
    public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      LtimeAxisValueFormatter copy = new LtimeAxisValueFormatter(GlobalContext);
      copy.__MOVE(this, GlobalContext);
      return copy;
    }
    
    public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      LtimeAxisValueFormatter source = ((LtimeAxisValueFormatter)(obj));
      this.IsTimeFormat = source.IsTimeFormat;
      this.Text.__MOVE(source.Text);
    }
    
    public override System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      this.__init(GlobalContext);
      System.Boolean result = false;
      // Selects the LTIME path; false is also the base default, so the result matches a plain base
      // instance.
      this.IsTimeFormat = false;
      return result;
    }
    
    public override void Release(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
    }
  }
}
