/*
 * Holds one IEC string, Caption, and follows the lifecycle shared by these generated types: the
 * constructor calls Reset, Reset calls __init, and __init empties Caption. __getDeepCopy builds a
 * fresh instance through that path and then pulls the source's Caption into it with __MOVE.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols
{
    public class CaptionBase
    {
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Caption;
        public CaptionBase(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The cast throws InvalidCastException if GlobalContext is not a __GlobalContext, so
            // construction needs that concrete context.
            __GlobalContext __GlobalContextIEC = (__GlobalContext)GlobalContext;
            this.Reset(false, false, GlobalContext);
        }
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextIEC = (__GlobalContext)GlobalContext;
            this.Caption = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("");
        }
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextIEC = (__GlobalContext)GlobalContext;
            CaptionBase copy = new CaptionBase(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            CaptionBase source = (CaptionBase)obj;
            // Hands source.Caption to the existing Caption object's __MOVE instead of reassigning
            // the field, so the copy keeps the object its own __init created.
            this.Caption.__MOVE(source.Caption);
        }
        public virtual bool Reset(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool resetRetVal = false;
            return resetRetVal;
        }
    }
}
