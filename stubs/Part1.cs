// Stand-in for the host's interface members that part 1 calls.
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.VisuGenerated
{
    public partial interface IDialogManagerBase
    {
        bool CloseDialog(IVisualisationDialogIEC dialog, IVisuStructClientData client, IGlobalContext GlobalContext);
    }

    public partial interface IFrameElementBase
    {
        bool SetVisuIndex(IVisuStructClientData clientData, short index, IGlobalContext GlobalContext);
    }
}

namespace PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable
{
    public partial interface ITypedValue
    {
        /// <summary>IEC type id of the value; 0 when the value carries no type.</summary>
        long GetType(IGlobalContext GlobalContext);
    }
}
