// Stand-in for the host's combo box array interface extensions: the host program loads this library and hands these in; only the members that src calls or implements.
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions;
using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
using PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils;

namespace PELTELOR.ElreVia.VisuInterfaceExtensions.ComboBoxArray
{
    public partial interface IVisuStructElementCallParam
    {
        void Set_pstseltext(char[] pstseltext);
    }

}
