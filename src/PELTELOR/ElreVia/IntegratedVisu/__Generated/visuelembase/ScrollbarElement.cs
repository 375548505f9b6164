using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    // The scroll bar that frames, tables and the text editor place beside their content
    public class ScrollbarElement
    {
        public ScrollbarElement(IGlobalContext GlobalContext)
        {
        }
    }
}
