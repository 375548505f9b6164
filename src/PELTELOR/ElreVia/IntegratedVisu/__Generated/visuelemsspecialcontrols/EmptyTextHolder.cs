/*
 * Holds one IEC string, Text, which the constructor leaves null; only __Init assigns it an empty
 * string, so __Init must run before Text is read.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols
{
    public class EmptyTextHolder
    {
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Text;
        public EmptyTextHolder(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) { }
        public void __Init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextIEC = (__GlobalContext)GlobalContext;
            this.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("");
        }
    }
}
