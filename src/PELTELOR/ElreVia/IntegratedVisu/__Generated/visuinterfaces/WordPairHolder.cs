/*
 * Holds two WordPair objects and copies them deeply. __init creates two new zeroed pairs for each
 * reset. __MOVE replaces both pairs with deep copies of the source's pairs. As a result, an
 * instance never shares a pair with another one after a move or copy.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces
{
    public class WordPairHolder
    {
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.WordPair First;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.WordPair Second;

        /// <summary>
        /// Through Prepare and __init the constructor allocates two new WordPair instances, so
        /// neither field is null after construction.
        /// </summary>
        public WordPairHolder(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            this.Prepare(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Each call replaces both pairs with new zeroed ones; references to the old pairs held
        /// elsewhere are not affected.
        /// </summary>
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            this.First = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.WordPair(GlobalContext);
            this.Second = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.WordPair(GlobalContext);
        }

        /// <summary>
        /// Built with the context constructor, whose two fresh pairs are then replaced at once by
        /// __MOVE.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.WordPairHolder deepcopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.WordPairHolder(GlobalContext);
            deepcopy.__MOVE(this, GlobalContext);
            return deepcopy;
        }
        
        /// <summary>
        /// Each pair is copied through WordPair.__getDeepCopy instead of by reference, so later
        /// changes to the source's pairs do not reach this holder. A null First or Second in the
        /// source throws NullReferenceException, and the cast throws if obj is not a
        /// WordPairHolder.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.WordPairHolder tmpMoveObj = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.WordPairHolder)(obj));
            this.First = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.WordPair)(tmpMoveObj.First.__getDeepCopy(GlobalContext)));
            this.Second = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.WordPair)(tmpMoveObj.Second.__getDeepCopy(GlobalContext)));
        }
        
        #region __IElement Members

        /// <summary>
        /// The flags are ignored; both pairs are newly allocated and false is returned.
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
