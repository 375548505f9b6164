/*
 * Fits trace-chart axes from two axis-settings objects. TraceAxisController picks an X range from
 * XAxisSettings, and for each diagram picks a Y range either from the data of its plots or from
 * YAxisSettings, then pushes both into the plot axes and plots. Its settings fields are null after
 * construction or ResetState, so a caller assigns them before SetAxisRanges. TraceFbOnlineHelper
 * adds to its base class a forwarder for trend axis scaling and a getter for the cursor null
 * value, both reached through the global context. Every method casts the passed context to
 * __GlobalContext, so any other context type makes the cast throw.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace
{
	using PELTELOR.ElreVia;
	using PELTELOR.ElreVia.ConvertedIECCode;
	using PELTELOR.ElreVia.VisuInterfaceExtensions;
	using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
	using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;

	using PELTELOR.ElreVia.IntegratedVisu.__Generated;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot;
	
	/// <summary>
	/// Axis scaler whose only state is the two settings references; SetAxisRanges does all the work
	/// and Finish does nothing.
	/// </summary>
	public class TraceAxisController : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisScaler2, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisScaler
	{
		/// <summary>
		/// Source of the X range and X tick spacing; if it also implements IAxisSettings4, its
		/// 64-bit min and max values are used when the axis supports them.
		/// </summary>
		public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings XAxisSettings;

		/// <summary>
		/// Source of the Y mode, range and tick spacing; in mode 0 SetAxisRanges overwrites its min
		/// and max with the range it fits to the data.
		/// </summary>
		public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings YAxisSettings;


		public TraceAxisController(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext):base()
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;

			// Runs __init, so a fresh instance holds null settings.
			ResetState(false,false,GlobalContext);
		}

		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;

			XAxisSettings = (PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings)null;

			YAxisSettings = (PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings)null;

		}

		/// <summary>
		/// Returns a new instance that shares the same settings objects as this one, because __MOVE
		/// copies the references and not the objects.
		/// </summary>
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceAxisController __copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceAxisController(GlobalContext);
            __copy.__MOVE(this, GlobalContext);
            return(__copy);
        }

        /// <summary>
        /// obj must be a TraceAxisController; any other type makes the cast throw.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceAxisController __obj = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceAxisController)obj;

			this.XAxisSettings = __obj.XAxisSettings;
			this.YAxisSettings = __obj.YAxisSettings;
        }

		/// <summary>
		/// Both flags are ignored; the method nulls the settings through __init and always returns
		/// false.
		/// </summary>
		public virtual System.Boolean ResetState(System.Boolean initRetains,System.Boolean inCopyCode,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__init(GlobalContext);

			System.Boolean TraceAxisController_ResetState = default(System.Boolean);
			return(TraceAxisController_ResetState);
		}

		/// <summary>
		/// Sets the first axis of type 0 from XAxisSettings, gives that X range to every plot of
		/// every diagram, then fits each diagram's Y axis. Diagrams are handled one after another
		/// and each writes its Y range into the shared YAxisSettings, so after the call those
		/// settings hold the range of the last diagram.
		/// </summary>
		public virtual void SetAxisRanges(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxisEnumerable axes,PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagramEnumerable diagrams,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;

			PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxisEnumerator axisEnumerator = default(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxisEnumerator);

			PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagramEnumerator diagramEnumerator = default(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagramEnumerator);

			PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis axis = default(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis);

			PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis axis1 = default(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis);

			PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis3 axis3 = default(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis3);

			PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis ax = default(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis);

			PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram plotitem = default(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram);

			PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotEnumerable plots = default(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotEnumerable);

			PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotEnumerator plotEnumerator = default(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotEnumerator);

			PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlot pltdata = default(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlot);

			PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotData pd = default(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotData);

			PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings4 ax4 = default(PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings4);

			System.Boolean useExactMinMax = default(System.Boolean);

			System.Boolean ax3Valid = default(System.Boolean);

			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval xRange = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);

			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval exactXRange = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval(GlobalContext);

			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval v1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);

			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval newAxisRange = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);

			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval v = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);

			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint plotRange = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);

			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig minmax = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig(GlobalContext);

			System.Int32 TraceAxisController_SetAxisRanges = default(System.Int32);

			System.Double offset = default(System.Double);

			System.Double minScale = default(System.Double);

			System.Double maxScale = default(System.Double);

			System.Double meanVal = default(System.Double);

			System.Double minDisplayRange = default(System.Double);

			System.Double maxDisplayRange = default(System.Double);

			// The as-cast both tests for IAxisSettings4 and keeps the cast reference in ax4 for
			// the 64-bit branch.
			useExactMinMax = !((ax4 = (object)this.XAxisSettings as PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings4) == null);

			// Fallback X range of 0 to 10000, kept when no axis of type 0 is found.
			xRange.X = 0.0f;
			xRange.Y = 10000.0f;
			// Limits for the Y scale; minDisplayRange is the most negative double, not the
			// smallest positive one, so for ordinary finite values the clamps below change
			// nothing.
			maxDisplayRange = System.Double.MaxValue;
			minDisplayRange = System.Double.MinValue;

			axisEnumerator = axes.GetEnumerator(GlobalContext);

			axisEnumerator.Reset(GlobalContext);

			while(axisEnumerator.MoveNext(GlobalContext))
			{
				axis1 = axisEnumerator.GetCurrent(GlobalContext);

				// Only the first axis whose type is 0 is configured; the break below ends the loop
				// there.
				if((0 == axis1.GetAxisType(GlobalContext)))
				{
					axis = axis1;
					ax3Valid = !((axis3 = (object)axis as PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis3) == null);
					// The 64-bit path needs both IAxisSettings4 settings and an IPlotAxis3 axis;
					// otherwise the float values of XAxisSettings are used.
					if(useExactMinMax && ax3Valid)
					{
						exactXRange.Min =  ax4.GetMinVal2(GlobalContext);
						// Max is raised to Min when it is below it, so an inverted setting such as
						// min 50, max 20 gives the one-point range 50 to 50 rather than a reversed
						// one.
						exactXRange.Max =  System.Math.Max(ax4.GetMinVal2(GlobalContext), ax4.GetMaxVal2(GlobalContext));
						axis3.SetRange2((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructLintInterval)exactXRange, GlobalContext);
						// The plots get a float copy of the 64-bit range, which can round large
						// values, since a float holds integers exactly only up to 2^24.
						xRange.X =  (System.Single)exactXRange.Min;
						xRange.Y =  (System.Single)exactXRange.Max;
					}
					else
					{
						xRange.X =  (System.Single)this.XAxisSettings.GetMinVal(GlobalContext);
						xRange.Y =  (System.Single) System.Math.Max((System.Single)this.XAxisSettings.GetMinVal(GlobalContext), (System.Single)this.XAxisSettings.GetMaxVal(GlobalContext));
						// xRange is also the X range that the plots below receive.
						axis.SetRange((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval)xRange, GlobalContext);
					}
					// Tick spacing comes from XAxisSettings in both branches.
					axis1.SetUseTickMarkFixedDistance(this.XAxisSettings.IsTickMarkFixedSpacing(GlobalContext), GlobalContext);
					break;
				}
			}

			diagramEnumerator = diagrams.GetEnumerator(GlobalContext);

			diagramEnumerator.Reset(GlobalContext);

			while(diagramEnumerator.MoveNext(GlobalContext))
			{
				plotitem = diagramEnumerator.GetCurrent(GlobalContext);
				// v collects the union of the Y ranges of this diagram's plots and starts empty
				// for each diagram.
				v = __globalcontext.Visufplot.CreateEmptyRange(GlobalContext);
				plots = plotitem.GetPlots(GlobalContext);

				plotEnumerator = plots.GetEnumerator(GlobalContext);

				plotEnumerator.Reset(GlobalContext);

				while(plotEnumerator.MoveNext(GlobalContext))
				{
					pltdata = plotEnumerator.GetCurrent(GlobalContext);

					// Every plot's X range is set from xRange, which is fixed before any diagram is
					// processed.
					pltdata.SetXRange((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval)xRange, GlobalContext);

					// Mode 0 means the Y range is fitted to the data; ComputeMinMaxY is only
					// called in that mode.
					if((0 == YAxisSettings.GetMode(GlobalContext)))
					{
						newAxisRange = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)(object)pltdata.ComputeMinMaxY(GlobalContext);
						// A plot result with X greater than Y is inverted and treated as empty, so
						// it leaves the union unchanged.
						if(newAxisRange.X <= newAxisRange.Y)
						{
							v = __globalcontext.Visufplot.UnionRanges(v, newAxisRange, GlobalContext);
						}
					}
				}

				v1 = __globalcontext.Visufplot.CreateEmptyRange(GlobalContext);
				// Fitting to data needs mode 0 and at least one plot range; an empty union falls
				// back to the settings values in the else branch.
				if((YAxisSettings.GetMode(GlobalContext) == 0) && !__globalcontext.Visufplot.IsEmptyRange(v, GlobalContext))
				{
					// A zero-length range gets padding based on its value: 0..0 gets offset 1 and
					// becomes -1..1, while 4..4 gets offset 2 and becomes 2..6.
					if((0.0f == (System.Single) __globalcontext.Visufplot.GetRangeLength(v, GlobalContext)))
					{
						if((0.0f == v.X))
						{
							offset = 1.0;
						}
						else
						{
							offset = 0.5f * (System.Single) System.Math.Abs(v.X);
						}
					}
					else
					{
						// Otherwise 5% of the length pads each side: 10..30 has length 20, so the
						// offset is 1 and the range becomes 9..31.
						offset = 0.05f * (System.Single) __globalcontext.Visufplot.GetRangeLength(v, GlobalContext);
					}
					// Clamps the padded range to the display limits; with the double extremes set
					// above, this only matters for values near them.
					minScale =  System.Math.Max((System.Double)minDisplayRange, (System.Double)(v.X - offset));
					maxScale =  System.Math.Min((System.Double)maxDisplayRange, (System.Double)(v.Y + offset));
					// The test is maxScale - minScale > 0.999999999999998 * maxDisplayRange,
					// rearranged so the span itself is never computed and cannot overflow to
					// infinity. When it is true, the scale is recentred on its mean with a span
					// just under maxDisplayRange.
					if((0.0 - minScale > 0.999999999999998 * maxDisplayRange - maxScale))
					{
						// Each bound is halved before adding, so the mean stays finite even when
						// the sum of the bounds would overflow.
						meanVal = 0.5 * minScale + 0.5 * maxScale;
						minScale = meanVal - 0.999999999999999 * maxDisplayRange / 2.0;
						maxScale = meanVal + 0.999999999999999 * maxDisplayRange / 2.0;
					}
				}
				else
				{
					// Range taken from YAxisSettings, used in modes other than 0 and when no plot
					// gave data.
					minScale =  YAxisSettings.GetMinVal(GlobalContext);
					// As on the X axis, max is raised to min when it is below it.
					maxScale =  (System.Single) System.Math.Max((System.Single)((System.Double)YAxisSettings.GetMinVal(GlobalContext)), (System.Single)((System.Double)YAxisSettings.GetMaxVal(GlobalContext)));
				}
				// The double scale is narrowed to float here; the Y axis and the settings both
				// receive the narrowed values.
				v1.X =  (System.Single)minScale;
				v1.Y =  (System.Single)maxScale;
				ax = plotitem.GetAxisY(GlobalContext);
				ax.SetRange((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval)v1, GlobalContext);
				// In mode 0 these writes store the fitted range; otherwise they write back the
				// settings values, with max raised to at least min.
				YAxisSettings.SetMinVal((System.Single) v1.X, GlobalContext);
				YAxisSettings.SetMaxVal((System.Single) v1.Y, GlobalContext);
				ax.SetUseTickMarkFixedDistance(YAxisSettings.IsTickMarkFixedSpacing(GlobalContext), GlobalContext);
			}

			return;
		}

		/// <summary>
		/// Does nothing.
		/// </summary>
		public virtual void Finish(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
		}
	}

	/// <summary>
	/// Online helper that keeps its state in TraceOnlineHelper and adds no fields of its own.
	/// </summary>
	public class TraceFbOnlineHelper : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceOnlineHelper, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuFbOnlineHelper2, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuFbOnlineHelper
	{
		
		public TraceFbOnlineHelper(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext):base(GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			// Arm runs __init, which runs the base initialisation first.
			Arm(false,false,GlobalContext);
		}
		
		public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
		}
		
		public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceFbOnlineHelper __copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceFbOnlineHelper(GlobalContext);
            __copy.__MOVE(this, GlobalContext);
            return(__copy);
        }
		
        /// <summary>
        /// The cast makes any argument that is not a TraceFbOnlineHelper throw; this class has no
        /// fields of its own to copy.
        /// </summary>
        public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceFbOnlineHelper __obj = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceFbOnlineHelper)obj;
        }
		
		/// <summary>
		/// Both flags are ignored and the result is always false.
		/// </summary>
		public override System.Boolean Arm(System.Boolean initRetains,System.Boolean inCopyCode,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			
			System.Boolean TraceFbOnlineHelper_Arm = default(System.Boolean);
			return(TraceFbOnlineHelper_Arm);
		}

		/// <summary>
		/// Forwards all arguments unchanged to ApplyAxisRange on the context's Visuelemtrace
		/// member; the scaling itself happens there.
		/// </summary>
		public virtual void UpdateTrendPlotScales(System.Int64 rangeStart,System.Int64 rangeEnd,PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings axisSettings,PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuFbFPlot plot,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;

			__globalcontext.Visuelemtrace.ApplyAxisRange(rangeStart, rangeEnd,axisSettings, plot,GlobalContext);

			return;
		}

		public virtual System.Single GetNullValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;

			System.Single TraceFbOnlineHelperGetNullValue = default(System.Single);

			// Reads the null value from the cursor layer of the context's Visufplot member and
			// narrows it to float.
			TraceFbOnlineHelperGetNullValue =  (System.Single) __globalcontext.Visufplot.PlotLayers.Cursor.GetNullValue(GlobalContext);

			return(TraceFbOnlineHelperGetNullValue);
		}

		public override void Finish(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
		}
	}
}
