// Stand-in for the host's interface members that part 4 calls.
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.VisuGenerated
{
    public partial interface IVisualizationStyle
    {
        int GetDINT(string key, int defaultValue, LongWrapper result, IGlobalContext GlobalContext);
        long GetUDINT(string key, long defaultValue, LongWrapper result, IGlobalContext GlobalContext);
        IVisuStructFont GetFont(string key, IVisuStructFont defaultFont, LongWrapper result, IGlobalContext GlobalContext);
    }
}
