/*
 * Pairs two Int64 values with the reset, move and deep-copy members shared by these generated
 * records. The context constructor zeroes both fields through Prepare and __init. __getDeepCopy
 * uses the parameterless constructor and then __MOVE.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces
{
    using System;
    
    
    public class LongPair
    {
        
        public System.Int64 First;
        public System.Int64 Second;

        public LongPair(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            this.Prepare(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Leaves both fields at the C# default of 0 and needs no context; __getDeepCopy relies on
        /// it.
        /// </summary>
        public LongPair()
        {
        }

        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            this.First = 0;
            this.Second = 0;
        }

        /// <summary>
        /// A new instance receives both values by __MOVE; since they are value types, later changes
        /// to either object do not affect the other.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.LongPair deepcopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.LongPair();
            deepcopy.__MOVE(this, GlobalContext);
            return deepcopy;
        }
        
        /// <summary>
        /// Throws InvalidCastException if obj is not a LongPair.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.LongPair tmpMoveObj = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.LongPair)(obj));
            this.First = tmpMoveObj.First;
            this.Second = tmpMoveObj.Second;
        }
        
        #region __IElement Members

        /// <summary>
        /// The flags are ignored; __init zeroes the fields and the result is always false.
        /// </summary>
        public virtual bool Prepare(bool firstFlag, bool secondFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool IsSuccess = false;
            return IsSuccess;
        }
        #endregion
    }
}
