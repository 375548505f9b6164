// Stand-in for the host's string utility interface extensions: the host program loads this library and hands these in; only the members that src calls or implements.
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions;
using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;

namespace PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils
{
    public partial interface ICharBufferString
    {
        char[] AsWString(IGlobalContext GlobalContext);
        int Copy(ICharBufferString source, IGlobalContext GlobalContext);
        bool FromString(string value, IGlobalContext GlobalContext);
        long __getStringType(IGlobalContext GlobalContext);
    }

}
