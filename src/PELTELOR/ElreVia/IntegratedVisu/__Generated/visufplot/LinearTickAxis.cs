/*
 * Lays out a linear axis on top of the range, step and subdivision count held by TickRange.
 * Initialize must run first: it stores the inputs through the base class, rounds MinValue up to
 * FirstTick and sets PixelsPerUnit to the size of one subdivision. Every query reads those fields.
 * GetTickValue and GetMaxTick give the major ticks, GetMinTick and GetTickCount count subdivisions
 * before the first and after the last major tick, and GetTickPosition steps off a tick by
 * subdivisions. GetLayoutMin and GetLayoutMax classify the step and the subdivision through
 * ToUnitCode, dividing by 1000 first when IsTimeBased is set.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
    using __Predefined = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    
    
    /// <summary>
    /// Linear tick layout: ticks sit at whole multiples of Step from FirstTick up to MaxValue.
    /// </summary>
    public class LinearTickAxis : PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.TickRange, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.IPlotLayoutExtended, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.IPlotLayout
    {
        /// <summary>
        /// Size of one subdivision in value units, Step divided by the subdivision count; zero
        /// until Initialize sets it.
        /// </summary>
        public double PixelsPerUnit;
        
        public LinearTickAxis(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
                base(GlobalContext)
        {
            __GlobalContext __Global = ((__GlobalContext)(GlobalContext));
            // The base constructor's ResetState call already dispatches to this override, so this
            // call repeats the same zeroing; after construction every field is zero or false.
            this.ResetState(false, false, GlobalContext);
        }
        
        public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            base.__init(GlobalContext);
            __GlobalContext __Global = ((__GlobalContext)(GlobalContext));
            this.PixelsPerUnit = 0;
        }
        
        public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = ((__GlobalContext)(GlobalContext));
            LinearTickAxis _LinearTickAxis_ = new LinearTickAxis(GlobalContext);
            _LinearTickAxis_.__MOVE(this, GlobalContext);
            return _LinearTickAxis_;
        }
        
        /// <summary>
        /// Copies the base fields itself instead of calling base.__MOVE, so a field added to
        /// TickRange has to be added here as well.
        /// </summary>
        public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            LinearTickAxis source = ((LinearTickAxis)(obj));
            this.Step = source.Step;
            this.MinValue = source.MinValue;
            this.MaxValue = source.MaxValue;
            this.TickCount = source.TickCount;
            this.FirstTick = source.FirstTick;
            this.IsTimeBased = source.IsTimeBased;
            this.PixelsPerUnit = source.PixelsPerUnit;
        }
        
        public override bool ResetState(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool ResetState = false;
            return ResetState;
        }
        
        /// <summary>
        /// Example: MinValue -15, Step 10 and 5 subdivisions give FirstTick -10 and PixelsPerUnit
        /// 2, so (-10 - -15) / 2 = 2.5 floors to 2.
        /// </summary>
        public virtual int GetMinTick(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = ((__GlobalContext)(GlobalContext));
            int GetMinTick = 0;
            // Number of sub-steps between MinValue and the first whole tick.
            GetMinTick = __Predefined.__ConversionFunctions.LREAL_TO_DINT(__Global.Visufplot.FloorValue(((this.FirstTick - this.MinValue) / this.PixelsPerUnit), GlobalContext));
            return GetMinTick;
        }
        
        /// <summary>
        /// With IsTimeBased the step goes through integer division by 1000 before classification; a
        /// step of 60,000,000 becomes 60,000 and gives code 7.
        /// </summary>
        public virtual short GetLayoutMin(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short GetLayoutMin = 0;
            long value = 0;
            long divisor = 1000;
            value = this.Step;
            if (this.IsTimeBased)
            {
                value = (value / divisor);
            }
            GetLayoutMin = this.ToUnitCode(value, GlobalContext);
            return GetLayoutMin;
        }
        
        /// <summary>
        /// The caller's point is swapped for its own deep copy, so GetVectorLength only sees the
        /// copy. Abs makes the sign of PixelsPerUnit irrelevant: -2 with a length of 3 gives 6,
        /// which counts as inside.
        /// </summary>
        public virtual bool IsInside(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = ((__GlobalContext)(GlobalContext));
            point = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(point.__getDeepCopy(GlobalContext)));
            bool IsInside = false;
            // A point counts as inside only when it is at least 6 units wide once scaled by the
            // sub-step size.
            IsInside = ((((double)(System.Math.Abs(this.PixelsPerUnit)) * __Global.Visufplot.GetVectorLength(point, GlobalContext)) 
                        >= 6.00));
            return IsInside;
        }
        
        public virtual int GetMaxTick(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            int GetMaxTick = 0;
            double value = 0;
            // Example: MaxValue 95, FirstTick 10 and Step 20 give floor(4.25) = 4, so there are 5
            // ticks; a negative span still gives 1 tick.
            value = (((double)((this.MaxValue - this.FirstTick))) / ((double)(this.Step)));
            value = System.Math.Floor(value);
            // Clamping with Max before adding one keeps the count at 1 or more even when the
            // floored quotient is negative.
            GetMaxTick = (1 + ((int)(((double)(System.Math.Max(0, __Predefined.__ConversionFunctions.LREAL_TO_DINT(value))))))); 
            return GetMaxTick;
        }
        
        /// <summary>
        /// Must be called before the layout queries. The subdivision size uses the tickCount
        /// argument as passed, converted through float, not the masked TickCount field stored by
        /// the base.
        /// </summary>
        public override void Initialize(long minValue, long maxValue, long step, long tickCount, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            double value = 0;
            // The base call has to come first because the FirstTick calculation below reads the
            // MinValue and Step it stores.
            base.Initialize(minValue, maxValue, step, tickCount, GlobalContext);
            // FirstTick is MinValue rounded up to a multiple of Step; MinValue -15 with Step 10
            // gives -10.
            value = (((double)(this.MinValue)) / ((double)(this.Step)));
            value = System.Math.Ceiling(value);
            // When MinValue is already a multiple of Step, for example -20 with Step 10, FirstTick
            // equals MinValue.
            this.FirstTick = __Predefined.__ConversionFunctions.LREAL_TO_LINT((value * this.Step));
            // The sub-step size is Step divided by the subdivision count; for example step 50 with
            // 5 subdivisions gives 10.
            this.PixelsPerUnit = (((double)(this.Step)) / ((double)(((float)(tickCount)))));
        }
        
        /// <summary>
        /// Maps a step in milliseconds to a unit code from 2 to 11; each threshold is inclusive, so
        /// 60,000 gives 7.
        /// </summary>
        public virtual short ToUnitCode(long value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short ToUnitCode = 0;
            long millisecondsPerSecond = 1000;
            long secondsPerMinute = 60;
            long minutesPerHour = 60;
            long millisecondsPerMinute = (secondsPerMinute * millisecondsPerSecond);
            long millisecondsPerHour = (minutesPerHour * millisecondsPerMinute);
            // Thresholds are tested from the largest down. Only the hour is split into above (11)
            // and exactly equal (10); every lower threshold is equal-or-above. For example, 1,500
            // is under 10,000 but not under 1,000, so it gives 4. Anything under 500, including
            // zero and negative values, gives 2.
            if ((millisecondsPerHour < value))
            {
                ToUnitCode = 11;
            }
            else
            {
                if ((millisecondsPerHour == value))
                {
                    ToUnitCode = 10;
                }
                else
                {
                    if (!((millisecondsPerMinute * 30) > value))
                    {
                        ToUnitCode = 9;
                    }
                    else
                    {
                        if (!((millisecondsPerMinute * 10) > value))
                        {
                            ToUnitCode = 8;
                        }
                        else
                        {
                            if (!(millisecondsPerMinute > value))
                            {
                                ToUnitCode = 7;
                            }
                            else
                            {
                                if (!((millisecondsPerSecond * 30) > value))
                                {
                                    ToUnitCode = 6;
                                }
                                else
                                {
                                    if (!((millisecondsPerSecond * 10) > value))
                                    {
                                        ToUnitCode = 5;
                                    }
                                    else
                                    {
                                        if (!(millisecondsPerSecond > value))
                                        {
                                            ToUnitCode = 4;
                                        }
                                        else
                                        {
                                            if (!(500 > value))
                                            {
                                                ToUnitCode = 3;
                                            }
                                            else
                                            {
                                                ToUnitCode = 2;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return ToUnitCode;
        }
        
        /// <summary>
        /// The offset counts subdivisions starting at one, so offset 0 is already one subdivision
        /// away from the tick.
        /// </summary>
        public virtual long GetTickPosition(short mode, int index, int offset, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            long GetTickPosition = 0L;
            long tickValue = 0L;
            int tickCount = 0;
            if ((mode == 0))
            {
                // Mode 0 walks backwards from the first tick, mode 1 forwards from tick index, and
                // mode 2 forwards from the last tick; any other mode returns 0.
                GetTickPosition = (this.FirstTick - __Predefined.__ConversionFunctions.LREAL_TO_LINT(((offset + 1) * this.PixelsPerUnit)));
            }
            else
            {
                // Example with FirstTick -10, Step 10 and PixelsPerUnit 2: mode 0 with offset 0
                // gives -10 - 2 = -12. Mode 1 with index 1 and offset 2 gives 0 + 6 = 6.
                if ((mode == 1))
                {
                    tickValue = this.GetTickValue(index, GlobalContext);
                    GetTickPosition = tickValue + __Predefined.__ConversionFunctions.LREAL_TO_LINT(((offset + 1) * this.PixelsPerUnit));
                }
                else
                {
                    if ((mode == 2))
                    {
                        tickCount = this.GetMaxTick(GlobalContext);
                        // The caller's index is overwritten here with the last tick's index taken
                        // from GetMaxTick.
                        index = (tickCount - 1);
                        tickValue = this.GetTickValue(index, GlobalContext);
                        GetTickPosition = tickValue + __Predefined.__ConversionFunctions.LREAL_TO_LINT(((offset + 1) * this.PixelsPerUnit));
                    }
                }
            }
            return GetTickPosition;
        }
        
        /// <summary>
        /// Example: MinValue -15, MaxValue 95, Step 10 and 5 subdivisions. FirstTick is -10, and
        /// GetMaxTick floors 10.5 to 10, giving 11 ticks. The last tick, at index 10, is 90, so (95
        /// - 90) / 2 = 2.5 floors to 2.
        /// </summary>
        public virtual int GetTickCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = ((__GlobalContext)(GlobalContext));
            int GetTickCount = 0;
            int maxTick = 0;
            double lastTickValue = 0;
            maxTick = this.GetMaxTick(GlobalContext);
            lastTickValue = this.GetTickValue((maxTick - 1), GlobalContext);
            // Number of sub-steps left between the last tick and MaxValue.
            GetTickCount = __Predefined.__ConversionFunctions.LREAL_TO_DINT(__Global.Visufplot.FloorValue(((this.MaxValue - lastTickValue) / this.PixelsPerUnit), GlobalContext));
            return GetTickCount;
        }
        
        public virtual int GetTickIndex(int index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            int GetTickIndex = 0;
            // Always returns the subdivision count minus one, whatever index is passed.
            GetTickIndex = __Predefined.__ConversionFunctions.UDINT_TO_INT((this.TickCount - 1));
            return GetTickIndex;
        }
        
        /// <summary>
        /// Does nothing here: FirstTick and PixelsPerUnit are set in Initialize, and every other
        /// value is computed when asked for.
        /// </summary>
        public override void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        
        public virtual short GetLayoutMax(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short GetLayoutMax = 0;
            long value = 0;
            long divisor = 1000;
            // Example: Step 50 with 5 subdivisions gives 10. Without IsTimeBased that value is
            // classified directly, giving code 2.
            value = __Predefined.__ConversionFunctions.LREAL_TO_LINT(this.PixelsPerUnit);
            if (this.IsTimeBased)
            {
                // The sub-step is rounded to a whole number before the time-based division, so
                // sub-steps under 1000 give 0 there and map to code 2.
                value = (value / divisor);
            }
            GetLayoutMax = this.ToUnitCode(value, GlobalContext);
            return GetLayoutMax;
        }
        
        /// <summary>
        /// Index 0 is FirstTick, and there is no bounds check, so negative or out-of-range indexes
        /// extend the same spacing. The index is widened to long before the multiplication.
        /// </summary>
        public virtual long GetTickValue(int index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            long GetTickValue = 0L;
            GetTickValue = (this.FirstTick + (__Predefined.__ConversionFunctions.DINT_TO_LINT(index) * this.Step));
            return GetTickValue;
        }
    }
}
