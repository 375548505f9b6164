/*
 * Holds three interface references, a target, a source and a range checker, all null at first.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces
{
    public class ReferenceSet
    {
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.ISelectableItemTarget Target;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.ISelectableItemSource Source;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IRangeChecker RangeChecker;

        /// <summary>
        /// Leaves all three references at null and does not check the type of the context.
        /// </summary>
        public ReferenceSet(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        
        /// <summary>
        /// The cast throws unless the context is a __GlobalContext; the references are then set to
        /// null again.
        /// </summary>
        public void __Init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __GlobalContext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            this.Target = null;
            this.Source = null;
            this.RangeChecker = null;
        }
    }
}
