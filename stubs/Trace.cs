// Stand-in for the host's trace interface extensions: the host program loads this library and hands these in; only the members that src calls or implements.
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions;
using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils;

namespace PELTELOR.ElreVia.VisuInterfaceExtensions.Trace
{
    public partial interface IAxisSettings
    {
        long GetColor(IGlobalContext GlobalContext);
        long GetGridColor(IGlobalContext GlobalContext);
        char[] GetDescription(IGlobalContext GlobalContext);
        IFontDesc GetFont(IGlobalContext GlobalContext);
        float GetMinVal(IGlobalContext GlobalContext);
        float GetMaxVal(IGlobalContext GlobalContext);
        float GetRange(IGlobalContext GlobalContext);
        int GetMode(IGlobalContext GlobalContext);
        float GetTickMarkFixedDistance(IGlobalContext GlobalContext);
        long GetTickMarkFixedSubdivisions(IGlobalContext GlobalContext);
        bool IsDrawDescription(IGlobalContext GlobalContext);
        bool IsDrawGrid(IGlobalContext GlobalContext);
        bool IsTickMarkFixedSpacing(IGlobalContext GlobalContext);
        void SetMinVal(float value, IGlobalContext GlobalContext);
        void SetMaxVal(float value, IGlobalContext GlobalContext);
        void SetRange(float value, IGlobalContext GlobalContext);
    }

    public partial interface IAxisSettings3
    {
        char[] GetDescription2(IGlobalContext GlobalContext);
    }

    public partial interface IAxisSettings4
    {
        long GetMinVal2(IGlobalContext GlobalContext);
        long GetMaxVal2(IGlobalContext GlobalContext);
        void SetMinVal2(long value, IGlobalContext GlobalContext);
        void SetMaxVal2(long value, IGlobalContext GlobalContext);
        void SetRange2(long value, IGlobalContext GlobalContext);
    }

    public partial interface IErrorChecker
    {
    }

    public partial interface IErrorContainer
    {
        short GetErrorCount(IGlobalContext GlobalContext);
        string GetFirstError(IGlobalContext GlobalContext);
        string GetNextError(IGlobalContext GlobalContext);
    }

    public partial interface IFontDesc
    {
        string GetName(IGlobalContext GlobalContext);
        float GetSize(IGlobalContext GlobalContext);
        long GetFlags(IGlobalContext GlobalContext);
    }

    public partial interface ILintVector
    {
    }

    public partial interface IRealVector
    {
    }

    public partial interface ITraceMgrPacket
    {
        long GetPacketFlags(IGlobalContext GlobalContext);
    }

    public partial interface ITraceMgrVariable
    {
        int GetGraphColor(IGlobalContext GlobalContext);
        short GetGraphType(IGlobalContext GlobalContext);
        int GetMinColor(IGlobalContext GlobalContext);
        int GetMaxColor(IGlobalContext GlobalContext);
        float GetMinWarningArea(IGlobalContext GlobalContext);
        float GetMaxWarningArea(IGlobalContext GlobalContext);
        bool IsActivateMinWarning(IGlobalContext GlobalContext);
        bool IsActivateMaxWarning(IGlobalContext GlobalContext);
    }

    public partial interface ITraceMgrVariable2
    {
        string GetVariableName(IGlobalContext GlobalContext);
    }

    public partial interface IVisuFbConfigurationHelper
    {
        IVisuStructPlotConfig FillVisuStructPlotConfig(ITraceMgrVariable variable, IGlobalContext GlobalContext);
    }

    public partial interface IVisuFbConfigurationHelper2
    {
    }

    public partial interface IVisuFbOnlineHelper
    {
        void UpdatePlotScales(IAxisSettings xAxisSettings, IAxisSettings yAxisSettings, long timeSpan, IVisuTracePlotData[] plotData, short plotCount, IVisuFbFPlot plot, IGlobalContext GlobalContext);
    }

    public partial interface IVisuFbOnlineHelper2
    {
        void UpdateTrendPlotScales(long rangeStart, long rangeEnd, IAxisSettings axisSettings, IVisuFbFPlot plot, IGlobalContext GlobalContext);
    }

    public partial interface IVisuGlobalContextTraceAccess
    {
    }

    public partial interface IVisuStructElementCallError
    {
    }

    public partial interface IVisuStructElementCallParamTrace2
    {
        short Get_icalltype();
        long Get_dwvariableindex();
        void Set_dwtimestamp(long dwtimestamp);
        long Get_dwtimestamp();
        void Set_svalue(char[] svalue);
        string Get_sfilename();
        IVisuFbConfigurationHelper Get_itfvisufbconfigurationhelper();
        void Set_uditracestate(long uditracestate);
        void Set_dwmintimestamp(long dwmintimestamp);
        void Set_dwmaxtimestamp(long dwmaxtimestamp);
        void Set_xvariablevisible(bool xvariablevisible);
    }

    public partial interface IVisuStructElementCallParamTrace3
    {
    }

    public partial interface IVisuStructElementCallParamTrace4
    {
    }

    public partial interface IVisuStructElementCallParamTrace5
    {
        void Set_litimestampfrom(long litimestampfrom);
        long Get_litimestampfrom();
        void Set_litimestampto(long litimestampto);
        long Get_litimestampto();
        void Set_liabspacketstarttime(long liabspacketstarttime);
        long Get_liabspacketstarttime();
        long Get_litimestamp();
        void Set_itftracemgrpacket(ITraceMgrPacket itftracemgrpacket);
        void Set_paitftracemgrvariables(ITraceMgrVariable[] paitftracemgrvariables);
        void Set_icountvariables(short icountvariables);
        void Set_parvalues(float[] parvalues);
        void Set_paxrelevantvariables(bool[] paxrelevantvariables);
        void Set_ecomplexelementcallstate(short ecomplexelementcallstate);
        short Get_ecomplexelementcallstate();
        void Set_icountdatapoints(short icountdatapoints);
    }

    public partial interface IVisuStructElementCallParamTrace6
    {
    }

    public partial interface IVisuStructElementCallParamTrace7
    {
    }

    public partial interface IVisuStructElementCallParamTrace8
    {
    }

    public partial interface IVisuTracePlotData
    {
        IVisuStructInterval GetTimeRange(int count, IGlobalContext GlobalContext);
        void Initialize(long capacity, IGlobalContext GlobalContext);
        void SetTimestamp(long index, float timestamp, IGlobalContext GlobalContext);
        void SetYValue(long index, float value, IGlobalContext GlobalContext);
        void SetLastUsedIndex(int index, IGlobalContext GlobalContext);
        bool Reset(bool retain, bool copy, IGlobalContext GlobalContext);
    }

    public partial interface IVisuTracePlotData2
    {
    }

    public partial interface IErrorContainer2
    {
        short GetErrorCount2(IErrorChecker checker, IGlobalContext GlobalContext);
    }

}
