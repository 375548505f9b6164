/*
 * Pairs two Int16 values with the reset, move and deep-copy members shared by these generated
 * records. The context constructor zeroes both fields through Prepare and __init. __getDeepCopy
 * uses the parameterless constructor and then __MOVE, and WordPairHolder calls it to copy its two
 * pairs.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces
{
    using System;
    
    
    public class WordPair
    {
        
        public System.Int16 First;
        public System.Int16 Second;

        /// <summary>
        /// The cast throws unless the context is a __GlobalContext; Prepare then sets both fields
        /// to 0.
        /// </summary>
        public WordPair(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            this.Prepare(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Fields stay at the C# default of 0; this is the constructor __getDeepCopy uses.
        /// </summary>
        public WordPair()
        {
        }
        
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            this.First = 0;
            this.Second = 0;
        }

        /// <summary>
        /// Values are copied, so a copy and its source can be changed independently.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.WordPair deepcopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.WordPair();
            deepcopy.__MOVE(this, GlobalContext);
            return deepcopy;
        }
        
        /// <summary>
        /// Throws InvalidCastException if obj is not a WordPair.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.WordPair tmpMoveObj = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.WordPair)(obj));
            this.First = tmpMoveObj.First;
            this.Second = tmpMoveObj.Second;
        }
        
        #region __IElement Members

        /// <summary>
        /// The flags are ignored; both values are zeroed and false is returned.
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
