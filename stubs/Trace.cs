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
    }

    public partial interface IVisuFbConfigurationHelper2
    {
    }

    public partial interface IVisuFbOnlineHelper
    {
    }

    public partial interface IVisuFbOnlineHelper2
    {
    }

    public partial interface IVisuGlobalContextTraceAccess
    {
    }

    public partial interface IVisuStructElementCallError
    {
    }

    public partial interface IVisuStructElementCallParamTrace2
    {
    }

    public partial interface IVisuStructElementCallParamTrace3
    {
    }

    public partial interface IVisuStructElementCallParamTrace4
    {
    }

    public partial interface IVisuStructElementCallParamTrace5
    {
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
    }

    public partial interface IVisuTracePlotData2
    {
    }

    public partial interface IErrorContainer2
    {
        short GetErrorCount2(IErrorChecker checker, IGlobalContext GlobalContext);
    }

}
