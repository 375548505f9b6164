/*
 * Keeps an X interval and, on each SetAxisRanges call, pushes it to the first X axis and to every
 * plot, then fits each diagram's Y axis to the union of its plots' Y extents plus a small margin.
 * Range is allocated in __init, which the constructor reaches through ResetState, and is replaced
 * only through SetXRange or __MOVE. The Y fit is worked out again per diagram from fresh plot
 * data, so nothing of it is kept between calls.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot {
  public class AutoAxisScaler : IAxisScaler {
    /// <summary>
    /// X interval given to SetXRange; SetAxisRanges hands this same object to the X axis and to
    /// each plot.
    /// </summary>
    public PlotInterval Range;

    public AutoAxisScaler(IGlobalContext GlobalContext) {
      __GlobalContext Global = ((__GlobalContext)(GlobalContext));
      // ResetState runs __init, which is what creates Range, so the instance can be used as soon
      // as it is built.
      ResetState(false, false, GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext) {
      __GlobalContext Global = ((__GlobalContext)(GlobalContext));
      Range = new PlotInterval(GlobalContext);
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
      __GlobalContext Global = ((__GlobalContext)(GlobalContext));
      AutoAxisScaler Res = new AutoAxisScaler(GlobalContext);
      // Res already has its own Range from construction; __MOVE then replaces it with the result
      // of this instance's Range.__getDeepCopy.
      Res.__MOVE(this, GlobalContext);
      return Res;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
      AutoAxisScaler source = ((AutoAxisScaler)(obj));
      Range = ((PlotInterval)(source.Range.__getDeepCopy(GlobalContext)));
    }

    public virtual bool ResetState(bool retainFlag, bool copyFlag, IGlobalContext GlobalContext) {
      __init(GlobalContext);
      bool Error = false;
      return Error;
    }

    public virtual void SetAxisRanges(IPlotAxisEnumerable axes, IPlotDiagramEnumerable diagrams, IGlobalContext GlobalContext) {
      __GlobalContext Global = ((__GlobalContext)(GlobalContext));
      IPlotAxis axisX = null;
      IPlotAxis axisY = null;
      IPlotAxisEnumerator axisEnumerator = null;
      IPlotDiagramEnumerator diagramEnumerator = null;
      IPlotEnumerator plotEnumerator = null;
      IPlotEnumerable plots = null;
      IPlotAxis axis = null;
      IPlotDiagram diagram = null;
      IPlot plot = null;
      bool found = false;
      __Generated.visufplot.PlotInterval rangeY = new PlotInterval(GlobalContext);
      __Generated.visufplot.PlotInterval plotRange = new PlotInterval(GlobalContext);
      __Generated.visufplot.PlotInterval newRange = new PlotInterval(GlobalContext);
      float margin = 0f;
      axisEnumerator = axes.GetEnumerator(GlobalContext);
      found = false;
      axisEnumerator.Reset(GlobalContext);
      // The search stops at the first axis whose GetAxisType returns 0; any later axis of that
      // type is left untouched.
      while (axisEnumerator.MoveNext(GlobalContext)&&(!(found))) {
        axis = axisEnumerator.GetCurrent(GlobalContext);
        if (0==axis.GetAxisType(GlobalContext)) {
          axisX = axis;
          found = true;
        }
      }
      // If no such axis exists, the method returns without setting any axis, plot or Y range.
      if (!(found)) {
      }
      else {
        axisX.SetRange((IVisuStructInterval)(Range), GlobalContext);
        diagramEnumerator = diagrams.GetEnumerator(GlobalContext);
        diagramEnumerator.Reset(GlobalContext);
        while (diagramEnumerator.MoveNext(GlobalContext)) {
          diagram = diagramEnumerator.GetCurrent(GlobalContext);
          // rangeY restarts empty for each diagram, so a diagram's Y axis depends only on its own
          // plots.
          rangeY = Global.Visufplot.CreateEmptyRange(GlobalContext);
          plots = diagram.GetPlots(GlobalContext);
          plotEnumerator = plots.GetEnumerator(GlobalContext);
          plotEnumerator.Reset(GlobalContext);
          while (plotEnumerator.MoveNext(GlobalContext)) {
            plot = plotEnumerator.GetCurrent(GlobalContext);
            // The X range is set on the plot before its Y extent is read with ComputeMinMaxY.
            plot.SetXRange((IVisuStructInterval)(Range), GlobalContext);
            plotRange = ((PlotInterval)(plot.ComputeMinMaxY(GlobalContext)));
            rangeY = Global.Visufplot.UnionRanges(rangeY, plotRange, GlobalContext);
          }
          // A zero-length union, such as all plots sharing one Y value, gets the fixed interval -1
          // to 1 so the axis still has a nonzero span.
          if (0f==Global.Visufplot.GetRangeLength(rangeY, GlobalContext)) {
            ((PlotInterval)(newRange)).X = -1f;
            ((PlotInterval)(newRange)).Y = 1f;
          }
          else {
            // Five percent of the span is added on each side: for a union of 10 to 30 the length
            // is 20, margin is 1 and the axis gets 9 to 31.
            margin = (float)((Global.Visufplot.GetRangeLength(rangeY, GlobalContext)*0.05f));
            ((PlotInterval)(newRange)).X = (float)((((PlotInterval)(rangeY)).X-margin));
            ((PlotInterval)(newRange)).Y = (float)((((PlotInterval)(rangeY)).Y+margin));
          }
          // newRange is one object reused for every diagram; its X and Y are overwritten on each
          // pass before SetRange is called.
          axisY = diagram.GetAxisY(GlobalContext);
          axisY.SetRange((IVisuStructInterval)(newRange), GlobalContext);
        }
      }
    }

    public virtual void Finish(IGlobalContext GlobalContext) { }

    public virtual void SetXRange(__Generated.visufplot.PlotInterval range, IGlobalContext GlobalContext) {
      __GlobalContext Global = ((__GlobalContext)(GlobalContext));
      range = ((__Generated.visufplot.PlotInterval)(((__Generated.visufplot.PlotInterval)(range)).__getDeepCopy(GlobalContext)));
      // An empty range is only logged here; execution goes on and it is still stored in Range
      // below.
      if (Global.Visufplot.IsEmptyRange(range, GlobalContext)) {
        Global.Visuelembase.WriteVarLog(new __IecString(42, "VisuFbYAutoScaler.SetXRange: invalid range"), Global.Cmplog.LogCategories.FlagError, GlobalContext);
      }
      Range = ((__Generated.visufplot.PlotInterval)(((__Generated.visufplot.PlotInterval)(range)).__getDeepCopy(GlobalContext)));
    }
  }
}
