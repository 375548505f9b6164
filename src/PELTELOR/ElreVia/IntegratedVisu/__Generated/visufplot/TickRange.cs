/*
 * Holds an axis's value range, major step, subdivision count, first tick and time flag as public
 * fields. The constructor runs ResetState, which runs __init, so every field starts at zero or
 * false. Initialize then stores the range, step and a masked count. FirstTick is left for derived
 * layouts to compute, and IsTimeBased is left to the caller. __getDeepCopy builds a new instance
 * and fills it through __MOVE.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
    using __Predefined = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    
    
    /// <summary>
    /// Base for the tick layouts: the value range, step and subdivision count, plus the first tick
    /// position that derived classes work out.
    /// </summary>
    public class TickRange
    {
        public long Step;
        
        public long MinValue;
        
        public long MaxValue;
        
        public long TickCount;
        
        public long FirstTick;
        
        public bool IsTimeBased;
        
        public TickRange(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = ((__GlobalContext)(GlobalContext));
            // ResetState is virtual, so for a derived class this call runs the derived override,
            // and its __init, before the derived constructor body.
            this.ResetState(false, false, GlobalContext);
        }
        
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = ((__GlobalContext)(GlobalContext));
            this.Step = 0;
            this.MinValue = 0;
            this.MaxValue = 0;
            this.TickCount = 0;
            this.FirstTick = 0;
            this.IsTimeBased = false;
        }
        
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = ((__GlobalContext)(GlobalContext));
            // Always builds a base TickRange; a derived layout has to override this to keep its
            // own type and extra fields in the copy.
            TickRange _TickRange_ = new TickRange(GlobalContext);
            _TickRange_.__MOVE(this, GlobalContext);
            return _TickRange_;
        }
        
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            TickRange source = ((TickRange)(obj));
            this.Step = source.Step;
            this.MinValue = source.MinValue;
            this.MaxValue = source.MaxValue;
            this.TickCount = source.TickCount;
            this.FirstTick = source.FirstTick;
            this.IsTimeBased = source.IsTimeBased;
        }
        
        public virtual bool ResetState(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool ResetState = false;
            return ResetState;
        }
        
        public virtual void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        
        /// <summary>
        /// Leaves FirstTick and IsTimeBased as they were. A tickCount of -1 is stored as
        /// 4,294,967,295.
        /// </summary>
        public virtual void Initialize(long minValue, long maxValue, long step, long tickCount, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.Step = step;
            this.MinValue = minValue;
            this.MaxValue = maxValue;
            // The count is masked to its low 32 bits to keep it in the unsigned 32-bit range.
            this.TickCount = (tickCount & 4294967295);
        }
    }
}
