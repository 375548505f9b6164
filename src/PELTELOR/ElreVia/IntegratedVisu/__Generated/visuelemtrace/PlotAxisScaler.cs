/*
 * Works out and applies axis ranges for trace plots. PlotAxisScaler takes the X range from its X
 * settings, then for each diagram either fits the Y axis to the combined Y extent of the visible
 * plots plus a margin, or uses the fixed Y settings. Either way it writes the applied Y range back
 * into those settings. TraceOnlineHelper keeps no state and passes UpdatePlotScales on to
 * UpdateAxisScale on the global context. In both classes the constructor calls Arm, Arm calls
 * __init, and __getDeepCopy builds a fresh instance and fills it through __MOVE.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace
{
    public class PlotAxisScaler : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisScaler
    {
        /// <summary>
        /// Supplies the X minimum, maximum and tick spacing flag; SetAxisRanges reads it only when
        /// an axis of type 0 is found. __init sets it to null, so it has to be assigned before
        /// SetAxisRanges runs.
        /// </summary>
        public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings XAxisSettings;
        /// <summary>
        /// Its mode selects the Y behaviour, with 0 meaning fit to data. SetAxisRanges overwrites
        /// its min and max for each diagram, so after several diagrams it holds the last diagram's
        /// range.
        /// </summary>
        public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings YAxisSettings;
        
        
        public PlotAxisScaler(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext g = (__GlobalContext)GlobalContext;
            
            // Arm resets both settings fields to null through __init, and its return value is
            // ignored here.
            Arm(false, false, GlobalContext);
        }
        
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext g = (__GlobalContext)GlobalContext;
            this.XAxisSettings = null;
            this.YAxisSettings = null;
        }
        
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext g = (__GlobalContext)GlobalContext;
            PlotAxisScaler copy = new PlotAxisScaler(GlobalContext);
            // __MOVE copies the two references, so the copy and the original share the same
            // settings objects.
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PlotAxisScaler source = ((PlotAxisScaler)(obj));
            this.XAxisSettings = source.XAxisSettings;
            this.YAxisSettings = source.YAxisSettings;
        }
        
        public virtual bool Arm(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool returnVar = false;
            return returnVar;
        }
        
        public virtual void SetAxisRanges(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxisEnumerable axes, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagramEnumerable diagrams, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __g = (__GlobalContext)GlobalContext;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxisEnumerator axisEnumerator = null;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagramEnumerator diagramEnumerator = null;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis axis = null;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis xAxis = null;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis yAxis = null;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram diagram = null;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotEnumerable plots = null;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotEnumerator plotEnumerator = null;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlot plot = null;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlot2 plot2 = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval xRange = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval yRange = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval plotRange = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval dataRange = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig config = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig(GlobalContext);
            bool visible = false;
            // margin, yMin, yMax and center are reassigned for each diagram in auto mode, so no
            // value carries from one diagram to the next.
            float margin = ((float)(0));
            float yMin = ((float)(0));
            float yMax = ((float)(0));
            float center = ((float)(0));
            float lowerLimit = ((float)(0));
            float upperLimit = ((float)(0));
            // If no axis of type 0 exists, every plot gets this default X interval of 0 to 10000.
            xRange.X = ((float)(0));
            xRange.Y = ((float)(10000));
            // These limits bound the fitted Y range to the full float range; float.MinValue is the
            // most negative float.
            upperLimit = float.MaxValue;
            lowerLimit = float.MinValue;
            // The first axis of type 0 is taken as the X axis, and the break means any later
            // type-0 axes are ignored.
            axisEnumerator = axes.GetEnumerator(GlobalContext);
            axisEnumerator.Reset(GlobalContext);
            while (axisEnumerator.MoveNext(GlobalContext))
            {
                axis = axisEnumerator.GetCurrent(GlobalContext);
                if ((0u == axis.GetAxisType(GlobalContext)))
                {
                    xAxis = axis;
                    xRange.X = ((System.Single)(this.XAxisSettings.GetMinVal(GlobalContext)));
                    // Max keeps the interval from being inverted: a minimum of 50 and a maximum of
                    // 20 give 50..50, not 50..20.
                    xRange.Y = ((System.Single)(System.Math.Max(((System.Single)(this.XAxisSettings.GetMinVal(GlobalContext))), ((System.Single)(this.XAxisSettings.GetMaxVal(GlobalContext))))));
                    xAxis.SetRange(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval)(xRange)), GlobalContext);
                    axis.SetUseTickMarkFixedDistance(this.XAxisSettings.IsTickMarkFixedSpacing(GlobalContext), GlobalContext);
                    break;
                }
            }
            diagramEnumerator = diagrams.GetEnumerator(GlobalContext);
            diagramEnumerator.Reset(GlobalContext);
            while (diagramEnumerator.MoveNext(GlobalContext))
            {
                diagram = diagramEnumerator.GetCurrent(GlobalContext);
                // Each diagram starts from an empty range, so its fit covers only its own plots.
                dataRange = __g.Visufplot.CreateEmptyRange(GlobalContext);
                plots = diagram.GetPlots(GlobalContext);
                plotEnumerator = plots.GetEnumerator(GlobalContext);
                plotEnumerator.Reset(GlobalContext);
                while (plotEnumerator.MoveNext(GlobalContext))
                {
                    plot = plotEnumerator.GetCurrent(GlobalContext);
                    // Every plot gets the same X interval, whatever the Y mode is.
                    plot.SetXRange(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval)(xRange)), GlobalContext);
                    // Plot extents are collected only in mode 0; in other modes the inner loop
                    // only sets X ranges.
                    if ((0u == this.YAxisSettings.GetMode(GlobalContext)))
                    {
                        // A plot that does not implement IPlot2 cannot report its visibility and
                        // is treated as visible.
                        if ((plot2 = plot as PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlot2) != null)
                        {
                            visible = plot2.IsVisible(GlobalContext);
                        }
                        else
                        {
                            visible = true;
                        }
                        if (visible)
                        {
                            plotRange = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)(plot.ComputeMinMaxY(GlobalContext)));
                            // An interval whose lower end exceeds its upper end is left out of the
                            // union.
                            if ((plotRange.X <= plotRange.Y))
                            {
                                dataRange = __g.Visufplot.UnionRanges(dataRange, plotRange, GlobalContext);
                            }
                        }
                    }
                }
                yRange = __g.Visufplot.CreateEmptyRange(GlobalContext);
                // The fit happens only in mode 0 with at least one contributing plot. In mode 0
                // with no data, the else branch reads the Y settings, which already hold the range
                // written for the previous diagram.
                if (((this.YAxisSettings.GetMode(GlobalContext) == 0u) && (__g.Visufplot.IsEmptyRange(dataRange, GlobalContext) == false)))
                {
                    // For data of zero length a fixed margin is used: a single value of 0 gives
                    // margin 1 and range -1..1, and a single value of 4 gives margin 2 and range
                    // 2..6.
                    if ((0 == __g.Visufplot.GetRangeLength(dataRange, GlobalContext)))
                    {
                        if ((0 == dataRange.X))
                        {
                            margin = ((float)(1));
                        }
                        else
                        {
                            margin = ((float)(((float)(System.Math.Abs(((double)(dataRange.X))))) * 0.5f));
                        }
                    }
                    else
                    {
                        // Otherwise the margin is 5% of the range length on each side; a length of
                        // 20 gives a margin of 1.
                        margin = ((System.Single)(((System.Single)(__g.Visufplot.GetRangeLength(dataRange, GlobalContext))) * 0.05f));
                    }
                    // Clamping to the limits stops the margin from pushing the bounds past the
                    // float range.
                    yMin = ((System.Single)(System.Math.Max(((System.Single)(lowerLimit)), ((System.Single)((dataRange.X - margin))))));
                    yMax = ((System.Single)(System.Math.Min(((System.Single)(upperLimit)), ((System.Single)((dataRange.Y + margin))))));
                    // Rearranged, this test asks whether yMax minus yMin exceeds almost
                    // upperLimit, that is, whether the span is too wide for a float. It is
                    // evaluated in double because the constants are double.
                    if (((0 - yMin) > ((0.999999999999998 * upperLimit) - yMax)))
                    {
                        // Each end is halved before adding so that the sum of two huge values
                        // cannot overflow. The range is then rebuilt around that centre with a
                        // width just under float.MaxValue.
                        center = ((System.Single)(((yMin / ((double)(2))) + (yMax / ((double)(2))))));
                        yMin = ((System.Single)((center - ((0.999999999999999 * upperLimit) / ((double)(2))))));
                        yMax = ((System.Single)((center + ((0.999999999999999 * upperLimit) / ((double)(2))))));
                    }
                }
                else
                {
                    // The fixed range uses the same Max guard as the X axis, so an inverted
                    // setting collapses to its minimum.
                    yMin = ((System.Single)(this.YAxisSettings.GetMinVal(GlobalContext)));
                    yMax = ((System.Single)(System.Math.Max(((System.Single)(this.YAxisSettings.GetMinVal(GlobalContext))), ((System.Single)(this.YAxisSettings.GetMaxVal(GlobalContext))))));
                }
                yRange.X = ((System.Single)(yMin));
                yRange.Y = ((System.Single)(yMax));
                // The Y axis comes from the diagram itself, not from the axes enumeration, so each
                // diagram scales its own Y axis.
                yAxis = diagram.GetAxisY(GlobalContext);
                yAxis.SetRange(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval)(yRange)), GlobalContext);
                // The write-back makes the settings show the fitted range in auto mode, and it
                // supplies the fallback for later diagrams that have no data.
                this.YAxisSettings.SetMinVal(((System.Single)(yRange.X)), GlobalContext);
                this.YAxisSettings.SetMaxVal(((System.Single)(yRange.Y)), GlobalContext);
                yAxis.SetUseTickMarkFixedDistance(this.YAxisSettings.IsTickMarkFixedSpacing(GlobalContext), GlobalContext);
            }
        }
        
        /// <summary>
        /// Nothing needs releasing, so Finish is empty.
        /// </summary>
        public virtual void Finish(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
    }
    
    public class TraceModeConstants
    {
        
        /// <summary>
        /// Three short state values; here they are only declared, never read.
        /// </summary>
        public const short StateIdle = 0;
        
        public const short StateArmed = 1;
        
        public const short StateActive = 2;
    }
    
    /// <summary>
    /// Helper functions for visu fb online time trace
    /// </summary>
    public class TraceOnlineHelper : PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuFbOnlineHelper
    {
        
        public TraceOnlineHelper(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext g = (__GlobalContext)GlobalContext;
            
            Arm(false, false, GlobalContext);
        }
        
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext g = (__GlobalContext)GlobalContext;
        }
        
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext g = (__GlobalContext)GlobalContext;
            // No fields exist, so the copy differs from a newly constructed instance only by its
            // identity.
            TraceOnlineHelper copy = new TraceOnlineHelper(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The cast is the only step, because there are no fields to transfer.
            TraceOnlineHelper source = ((TraceOnlineHelper)(obj));
        }
        
        public virtual bool Arm(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool returnVar = false;
            return returnVar;
        }
        
        public virtual void Finish(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        
        public virtual void UpdatePlotScales(PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings xAxisSettings, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings yAxisSettings, long timeSpan, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuTracePlotData[] plotData, short plotCount, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuFbFPlot plot, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __g = (__GlobalContext)GlobalContext;
            // The call passes all arguments through unchanged, and plotCount is handed on
            // separately from the plotData array.
            __g.Visuelemtrace.UpdateAxisScale(xAxisSettings, yAxisSettings, timeSpan, plotData, plotCount, plot, GlobalContext);
        }
    }
}
