/*
 * Holds two Int16, two Int64 and two Int32 values with reset, move and deep-copy members. The
 * context constructor clears all six fields through Prepare and __init. __getDeepCopy starts from
 * the parameterless constructor and copies every field with __MOVE. Since all fields are value
 * types, a copy shares no state with its source.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces
{
    using System;
    
    
    public class MixedRecord
    {
        
        public System.Int16 ShortValue1;
        public System.Int64 LongValue1;
        public System.Int64 LongValue2;
        public System.Int32 IntValue1;
        public System.Int32 IntValue2;
        public System.Int16 ShortValue2;

        /// <summary>
        /// The cast throws unless the context is a __GlobalContext, and the virtual Prepare then
        /// sets all six fields to 0.
        /// </summary>
        public MixedRecord(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            this.Prepare(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Fields keep their C# default of 0; no context is needed, which lets __getDeepCopy create
        /// the copy.
        /// </summary>
        public MixedRecord()
        {
        }
        
        /// <summary>
        /// Sets each field to 0 in declaration order; a newly added field must be cleared here and
        /// copied in __MOVE.
        /// </summary>
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            this.ShortValue1 = 0;
            this.LongValue1 = 0;
            this.LongValue2 = 0;
            this.IntValue1 = 0;
            this.IntValue2 = 0;
            this.ShortValue2 = 0;
        }
        
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.MixedRecord deepcopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.MixedRecord();
            deepcopy.__MOVE(this, GlobalContext);
            return deepcopy;
        }
        
        /// <summary>
        /// The cast throws if obj is not a MixedRecord; all six fields are copied one by one.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.MixedRecord tmpMoveObj = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.MixedRecord)(obj));
            this.ShortValue1 = tmpMoveObj.ShortValue1;
            this.LongValue1 = tmpMoveObj.LongValue1;
            this.LongValue2 = tmpMoveObj.LongValue2;
            this.IntValue1 = tmpMoveObj.IntValue1;
            this.IntValue2 = tmpMoveObj.IntValue2;
            this.ShortValue2 = tmpMoveObj.ShortValue2;
        }
        
        #region __IElement Members

        /// <summary>
        /// The flags are ignored; the fields are reset and false is returned in every case.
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
