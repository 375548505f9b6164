// Stand-in for the host's alarm table interface extensions: the host program loads this library and hands these in; only the members that src calls or implements.
using System;

namespace PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable
{
    public partial interface IAlarmMetaObjectStub3
    {
    }

    public partial interface IAlarmScrollingHelper
    {
    }

    public partial interface IAlarmScrollingHelper2
    {
    }

    public partial interface ITypedValue
    {
    }

    public partial interface IVisuGlobalContextAlarmTableAccess2
    {
    }

    public partial interface IVisuStructAlarmDisplayOptions
    {
    }

    public partial interface IAlarmDataBlockBase2
    {
    }

    public partial interface IAlarmDataBlock2
    {
    }

}
