/*
 * Holds three __IecString references that start out null, with reset, move and deep-copy members.
 * The context constructor clears them through Prepare and __init. __getDeepCopy builds a new
 * instance and fills it with __MOVE. Because __MOVE copies references, a copy and its source share
 * the same three string objects.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces
{
    public class TextTriple
    {
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString First;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Second;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Third;
        
        /// <summary>
        /// Unlike LongPair and WordPair there is no parameterless constructor, so every instance,
        /// copies included, needs a __GlobalContext.
        /// </summary>
        public TextTriple(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            this.Prepare(false, false, GlobalContext);
        }
        
        /// <summary>
        /// The strings are left null rather than empty, so callers must create them before use.
        /// </summary>
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            this.First = null;
            this.Second = null;
            this.Third = null;
        }

        /// <summary>
        /// The null fields set by the constructor are overwritten at once by __MOVE.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.TextTriple deepcopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.TextTriple(GlobalContext);
            deepcopy.__MOVE(this, GlobalContext);
            return deepcopy;
        }
        
        /// <summary>
        /// Only references are copied: changing an __IecString reached through the copy also
        /// changes the original's text.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.TextTriple tmpMoveObj = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.TextTriple)(obj));
            this.First = tmpMoveObj.First;
            this.Second = tmpMoveObj.Second;
            this.Third = tmpMoveObj.Third;
        }
        
        #region __IElement Members

        /// <summary>
        /// The flags are ignored; fields are reset to null and false is returned.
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
