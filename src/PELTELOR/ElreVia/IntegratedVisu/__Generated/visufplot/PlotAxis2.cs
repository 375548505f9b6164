/*
 * Works out tick spacing for a plot axis and draws that axis through a renderer. DrawAxis reads
 * the configuration, origin and range from a provider. It takes the tick step either from fixed
 * configuration values or from ComputeTickStep. It then picks a calendar or linear layout by range
 * size and walks the layout's ticks, sending markers, rectangles, ticks and labels to the
 * renderer. ComputeTickStep uses Factors and Steps as scratch state: it fills Factors while
 * coarsening the step, then builds Steps from them to refine it. MaxScale caps how many ticks the
 * coarsening pass allows.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
    using __Predefined = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    
    
    public class PlotAxis2
    {
        /// <summary>
        /// Multipliers gathered by the coarsening loop of ComputeTickStep; the list is cleared at
        /// the start of each call.
        /// </summary>
        public UdintList Factors;
        
        /// <summary>
        /// Built from Factors and the configured labels; its current value drives the refinement
        /// divisor and the returned sub-tick count.
        /// </summary>
        public UdintEnumerator Steps;
        
        /// <summary>
        /// Upper bound on the tick count the coarsening loop accepts; __init sets it to 11 and
        /// SetMaxScale overrides it.
        /// </summary>
        public double MaxScale;
        
        /// <summary>
        /// When set, DrawAxis divides the range by 1000 before choosing a layout, and the flag is
        /// passed on to the layout and to DrawCursor.
        /// </summary>
        public bool IsTimeBased;
        
        /// <summary>
        /// ResetState runs __init, so every field holds its default as soon as the object is built.
        /// </summary>
        public PlotAxis2(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = ((__GlobalContext)(GlobalContext));
            this.ResetState(false, false, GlobalContext);
        }
        
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = ((__GlobalContext)(GlobalContext));
            this.Factors = new UdintList(GlobalContext);
            this.Steps = new UdintEnumerator(GlobalContext);
            this.MaxScale = 11;
            this.IsTimeBased = false;
        }
        
        /// <summary>
        /// __MOVE deep-copies Factors and Steps into the new instance, so the copy and the original
        /// share no list or enumerator.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = ((__GlobalContext)(GlobalContext));
            PlotAxis2 _PlotAxis2_ = new PlotAxis2(GlobalContext);
            _PlotAxis2_.__MOVE(this, GlobalContext);
            return _PlotAxis2_;
        }
        
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PlotAxis2 source = ((PlotAxis2)(obj));
            this.Factors = ((UdintList)(source.Factors.__getDeepCopy(GlobalContext)));
            this.Steps = ((UdintEnumerator)(source.Steps.__getDeepCopy(GlobalContext)));
            this.MaxScale = source.MaxScale;
            this.IsTimeBased = source.IsTimeBased;
        }
        
        /// <summary>
        /// Both flags are ignored; all fields are reinitialised and the result is always false.
        /// </summary>
        public virtual bool ResetState(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool ResetState = false;
            return ResetState;
        }
        
        /// <summary>
        /// Always reports false, and Refresh below does nothing.
        /// </summary>
        public virtual bool CanRefresh(bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool CanRefresh = false;
            return CanRefresh;
        }
        
        public virtual void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        
        /// <summary>
        /// Returns a step that gives a readable tick count for the pixel length, and writes a
        /// sub-tick count into subTicks. Worked bound: length 300 with AxisKind 0 gives 300/150 =
        /// 2, raised to minTicks 3, then capped by MaxScale 11, so coarsening runs while more than
        /// 3 ticks remain.
        /// </summary>
        public virtual long ComputeTickStep(long range, double length, PlotAxisConfig config, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper subTicks, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = ((__GlobalContext)(GlobalContext));
            // The method reads only from its own copy of the caller's configuration.
            config = ((PlotAxisConfig)(config.__getDeepCopy(GlobalContext)));
            long ComputeTickStep = 0;
            double rangeValue = 0;
            double step = 0;
            double tickCount = 0;
            double multiplier = 0;
            double pixelsPerTick = 0;
            double divisor = 0;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerator ticksEnumerator = null;
            double maxValue = 0;
            long factor = 0;
            double minTicks = 3;
            rangeValue = range;
            // Both loops test against maxValue divided by the next factor, so multiplier and
            // divisor stop before they could exceed the double range.
            maxValue = double.MaxValue;
            step = config.Step;
            // The starting count is one tick per configured step plus the tick at the origin.
            tickCount = (1 + __Global.Visufplot.FloorValue((rangeValue / step), GlobalContext));
            this.Factors.Clear(GlobalContext);
            ticksEnumerator = config.Ticks.GetEnumerator(GlobalContext);
            // The first MoveNext positions the enumerator on the first factor before GetCurrent is
            // read.
            ticksEnumerator.MoveNext(GlobalContext);
            multiplier = 1;
            // Horizontal spacing (AxisKind 0) wants 150 pixels per tick, and every other kind
            // wants 50.
            if ((0 == config.AxisKind))
            {
                pixelsPerTick = 150;
            }
            else
            {
                pixelsPerTick = 50;
            }
            // Coarsening: each pass multiplies the step by the next configured factor until the
            // count fits the bound.
            while (((tickCount > System.Math.Min(this.MaxScale, System.Math.Max(minTicks, (length / pixelsPerTick)))) 
                        && (multiplier <= (maxValue / (ticksEnumerator.GetCurrent(GlobalContext) * step)))))
            {
                // The factor is masked to its low 32 bits.
                factor = (ticksEnumerator.GetCurrent(GlobalContext) & 4294967295);
                PELTELOR.ElreVia.ConvertedIECCode.LongWrapper factorWrapper = new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper();
                factorWrapper.value = factor;
                this.Factors.AddValue(factorWrapper, GlobalContext);
                // The factor is read back from the wrapper after AddValue, so any value the call
                // left there is what scales the multiplier.
                factor = factorWrapper.value;
                multiplier = (multiplier * factor);
                tickCount = (1 + __Global.Visufplot.FloorValue((rangeValue / (step * multiplier)), GlobalContext));
                ticksEnumerator.MoveNext(GlobalContext);
            }
            // The refinement pass walks the factors collected above, together with the labels.
            this.Steps.Initialize(this.Factors, config.Labels, GlobalContext);
            this.Steps.MoveNext(GlobalContext);
            divisor = 1;
            // Refinement: while fewer than three ticks fit, the step is divided by successive
            // Steps values, each time with the range check above.
            while (((tickCount < minTicks) 
                        && (divisor <= (maxValue / this.Steps.GetCurrent(GlobalContext)))))
            {
                divisor = (divisor * this.Steps.GetCurrent(GlobalContext));
                tickCount = (1 + __Global.Visufplot.FloorValue((rangeValue / (step / divisor)), GlobalContext));
                this.Steps.MoveNext(GlobalContext);
            }
            // The sub-tick count is the Steps value where refinement stopped, never less than 2,
            // and masked to 32 bits.
            subTicks.value = (System.Math.Max(2, this.Steps.GetCurrent(GlobalContext)) & 4294967295);
            // Result is step × multiplier / divisor; for example step 10 after one factor 5 and no
            // refinement gives 50.
            ComputeTickStep = __Predefined.__ConversionFunctions.LREAL_TO_LINT(((multiplier / divisor) * step));
            return ComputeTickStep;
        }
        
        /// <summary>
        /// Draws the axis once per call and finishes with EndPaint, unless an early guard returns
        /// first.
        /// </summary>
        public virtual void DrawAxis(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxisConfigurationProvider provider, IPlotTickRenderer renderer, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = ((__GlobalContext)(GlobalContext));
            PlotAxisConfig config = null;
            PlotPoint position = new PlotPoint(GlobalContext);
            long range = 0;
            AxisRange minRange = null;
            AxisRange maxRange = null;
            PlotPoint delta = new PlotPoint(GlobalContext);
            long subTicks = 0;
            long tickStep = 0;
            int tickCount = 0;
            PlotPoint direction = new PlotPoint(GlobalContext);
            double tickValue = 0;
            int index = 0;
            PlotPoint tickPos = new PlotPoint(GlobalContext);
            char[] text;
            bool textFlag = false;
            short layoutMax = 0;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisValueFormatter2 formatter = null;
            bool hasFormatter2 = false;
            LinearTickAxis linearAxis = new LinearTickAxis(GlobalContext);
            CalendarTickAxis calendarAxis = new CalendarTickAxis(GlobalContext);
            IPlotLayout layout = null;
            IPlotLayoutExtended layoutExtended = null;
            long timeDivisor = 1000;
            long millisecondsPerSecond = 1000;
            long secondsPerMinute = 60;
            long minutesPerHour = 60;
            long hoursPerDay = 24;
            // 24 × 60 × 60 × 1000 = 86,400,000.
            long millisecondsPerDay = (((hoursPerDay * minutesPerHour) * secondsPerMinute) * millisecondsPerSecond);
            config = ((PlotAxisConfig)(provider.GetConfiguration(GlobalContext)));
            position = ((PlotPoint)(provider.GetPos(GlobalContext)));
            hasFormatter2 = ((formatter = (config.Formatter as PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisValueFormatter2)) != null);
            range = provider.GetRange2(GlobalContext);
            minRange = config.MinRange;
            maxRange = config.MaxRange;
            // A zero pixel length, a zero range, a non-positive step or a missing MinRange ends
            // the call with nothing drawn and no EndPaint.
            if ((((0 == provider.GetLength(GlobalContext)) || (range == 0)) || (config.Step <= 0)) || ((object)(minRange) == __Global.Visuelembase.Elements.Null))
            {
                return;
            }
            // Delta is the provider's delta vector divided by the range, so a value offset times
            // delta gives a screen offset.
            delta = ((PlotPoint)(__Global.Visufplot.DivideVector(((PlotPoint)(provider.GetDelta(GlobalContext))), ((float)(range)), GlobalContext)));
            // With fixed tick distance, Precision supplies the sub-ticks and Spacing the step;
            // otherwise both come from ComputeTickStep.
            if (provider.IsTickMarkFixedDistance(GlobalContext))
            {
                subTicks = (__Predefined.__ConversionFunctions.DINT_TO_UDINT(config.Precision) & 4294967295);
                tickStep = __Predefined.__ConversionFunctions.REAL_TO_LINT(((float)(config.Spacing)));
            }
            else
            {
                PELTELOR.ElreVia.ConvertedIECCode.LongWrapper subTicksWrapper = new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(0);
                long step = this.ComputeTickStep(range, provider.GetLength(GlobalContext), config, subTicksWrapper, GlobalContext);
                subTicks = subTicksWrapper.value;
                tickStep = step;
            }
            // The range is divided only after the tick step has been computed, so only the layout
            // choice and DrawCursor see the scaled value.
            if (this.IsTimeBased)
            {
                range = (range / timeDivisor);
            }
            // The threshold is 15 × 86,400,000 = 1,296,000,000. A time-based range of
            // 2,000,000,000,000 becomes 2,000,000,000 and selects the calendar layout.
            if (((millisecondsPerDay * 15) 
                        < range))
            {
                layout = calendarAxis;
                calendarAxis.IsTimeBased = this.IsTimeBased;
            }
            else
            {
                layout = linearAxis;
                linearAxis.IsTimeBased = this.IsTimeBased;
            }
            // The layout must be initialised here, before GetMaxTick or GetTickValue is called on
            // it.
            layout.Initialize(provider.GetMinVal2(GlobalContext), provider.GetMaxVal2(GlobalContext), tickStep, subTicks, GlobalContext);
            // Tick distances reach the formatter only when a formatter exists and the layout
            // supports the extended interface. Otherwise layoutMax stays 0, and DrawCursor
            // receives that 0.
            if (((object)(formatter) != __Global.Visuelembase.Elements.Null) 
                        && ((layoutExtended = (layout as IPlotLayoutExtended)) != null))
            {
                layoutMax = layoutExtended.GetLayoutMax(GlobalContext);
                formatter.SetTickMarkDistances(layoutExtended.GetLayoutMin(GlobalContext), layoutMax, GlobalContext);
            }
            tickCount = layout.GetMaxTick(GlobalContext);
            // Direction is (0, 1) for AxisKind 0 and (-1, 0) for every other kind; it orients each
            // tick rectangle and its text.
            if ((0 == config.AxisKind))
            {
                direction.X = 0;
                direction.Y = 1;
            }
            else
            {
                direction.X = -1;
                direction.Y = 0;
            }
            renderer.DrawCursor(layoutMax, tickStep, range, this.IsTimeBased, GlobalContext);
            // A present MaxRange switches on the label, the per-tick tick marks and the grid line.
            if ((object)(maxRange) != __Global.Visuelembase.Elements.Null)
            {
                renderer.DrawLabel(layout, delta, direction, GlobalContext);
            }
            index = 0;
			// A tick count of zero or less draws no ticks, but the cursor, label, grid line and
			// EndPaint calls still happen.
			for (; !((index > (tickCount - 1))); index++)
			{
                tickValue = layout.GetTickValue(index, GlobalContext);
                // Position is origin + (tickValue − minimum) × delta.
                tickPos = ((PlotPoint)(__Global.Visufplot.AddVectors(position, __Global.Visufplot.ScaleVectorByFactor(((float)((tickValue - provider.GetMinVal2(GlobalContext)))), delta, GlobalContext), GlobalContext)));
                if ((minRange.Enabled != false))
                {
                    renderer.DrawMarker(tickPos, GlobalContext);
                }
                // A rectangle reaching MinRange.Scale along the direction is drawn for every tick,
                // whether or not the marker is enabled.
                renderer.DrawRect(tickPos, __Global.Visufplot.AddVectors(tickPos, __Global.Visufplot.ScaleVectorByFactor(((float)(minRange.Scale)), direction, GlobalContext), GlobalContext), GlobalContext);
                // The last tick gets no DrawTick call.
                if (((object)(maxRange) != __Global.Visuelembase.Elements.Null) 
                            && ((index + 1) != tickCount))
                {
                    renderer.DrawTick(index, layout, delta, direction, GlobalContext);
                }
                if ((config.Visible != false))
                {
                    // The extended formatter gets the value and step as doubles plus the tick
                    // index; the basic one gets floats and no index.
                    if ((hasFormatter2 != false))
                    {
                        PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper flagWrapper = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
                        char[] formatted = formatter.TValueToStr2(tickValue, ((double)(tickStep)), index, flagWrapper, GlobalContext);
                        textFlag = flagWrapper.value;
                        text = formatted;
                    }
                    else
                    {
                        PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper flagWrapper = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
                        char[] formatted = config.Formatter.TValueToStr(((float)(tickValue)), ((float)(tickStep)), flagWrapper, GlobalContext);
                        textFlag = flagWrapper.value;
                        text = formatted;
                    }
                    renderer.DrawText(text, textFlag, tickPos, direction, __Global.Visufplot.NormalizeVector(delta, GlobalContext), GlobalContext);
                }
            }
            if ((object)(maxRange) != __Global.Visuelembase.Elements.Null)
            {
                renderer.DrawGridLine(layout, delta, direction, GlobalContext);
            }
            renderer.EndPaint(GlobalContext);
        }
        
        /// <summary>
        /// The short is widened to a double; the new cap takes effect on the next ComputeTickStep
        /// call.
        /// </summary>
        public virtual void SetMaxScale(short maxScale, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.MaxScale = maxScale;
        }
    }
}
