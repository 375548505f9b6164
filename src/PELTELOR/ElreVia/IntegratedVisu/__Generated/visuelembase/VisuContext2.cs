/*
 * Holds the element list handler and an init flag, both set only by __Init. The constructor sets
 * nothing, so Handler stays null until __Init has run.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
public class VisuContext2
{
    public ElementList Handler;
    public bool Initialized;

    public VisuContext2(IGlobalContext GlobalContext)
    {
    }
    public void __Init(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        Handler = new ElementList(GlobalContext);
        Initialized = false;
    }
}
}
