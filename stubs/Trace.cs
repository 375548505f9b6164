// Stand-in for the host's trace interface extensions: the host program loads this library and hands these in; only the members that src calls or implements.
using System;

namespace PELTELOR.ElreVia.VisuInterfaceExtensions.Trace
{
    public partial interface IAxisSettings
    {
    }

    public partial interface IAxisSettings3
    {
    }

    public partial interface IAxisSettings4
    {
    }

    public partial interface IErrorChecker
    {
    }

    public partial interface IErrorContainer
    {
    }

    public partial interface IFontDesc
    {
    }

    public partial interface ILintVector
    {
    }

    public partial interface IRealVector
    {
    }

    public partial interface ITraceMgrPacket
    {
    }

    public partial interface ITraceMgrVariable
    {
    }

    public partial interface ITraceMgrVariable2
    {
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
    }

    public partial interface IVisuTracePlotData2
    {
    }

    public partial interface IErrorContainer2
    {
    }

}
