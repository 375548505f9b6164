// Stand-in for the host's alarm table interface extensions: the host program loads this library and hands these in; only the members that src calls or implements.
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
using PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils;

namespace PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable
{
    public partial interface IAlarmMetaObjectStub3
    {
        int GetID(IGlobalContext GlobalContext);
        string GetAlarmGroup(IGlobalContext GlobalContext);
        short GetState(IGlobalContext GlobalContext);
        ITypedValue GetCurrentValue(IGlobalContext GlobalContext);
        long GetChecksum(IGlobalContext GlobalContext);
        long GetTimestampActive(IGlobalContext GlobalContext);
        long GetTimestampInactive(IGlobalContext GlobalContext);
        long GetTimestampAcknowledge(IGlobalContext GlobalContext);
        long GetTimestampLast(IGlobalContext GlobalContext);
        void SetAcknowledge(bool acknowledge, IGlobalContext GlobalContext);
    }

    public partial interface IAlarmScrollingHelper
    {
        short __getCountVisibleRowsForChecksum(IGlobalContext GlobalContext);
        short __getFirstVisibleRow(IGlobalContext GlobalContext);
    }

    public partial interface IAlarmScrollingHelper2
    {
    }

    public partial interface ITypedValue
    {
        object GetValue(IGlobalContext GlobalContext);
        long GetType(IGlobalContext GlobalContext);
    }

    public partial interface IVisuGlobalContextAlarmTableAccess2
    {
    }

    public partial interface IVisuStructAlarmDisplayOptions
    {
    }

    public partial interface IAlarmDataBlockBase2
    {
        IAlarmMetaObjectStub3 GetAlarmMetaObjectStub(short rowIndex, short offset, IGlobalContext GlobalContext);
        short GetCountRows(IGlobalContext GlobalContext);
        bool HasAlarms(IGlobalContext GlobalContext);
        bool SetActiveAlarms(IAlarmMetaObjectStub3[] alarms, IGlobalContext GlobalContext);
        bool SetCountRows(short rows, IGlobalContext GlobalContext);
    }

    public partial interface IAlarmDataBlock2
    {
        IAlarmMetaObjectStub3 GetAlarmMetaObjectStub(short rowIndex, short offset, IGlobalContext GlobalContext);
        short GetCountRows(IGlobalContext GlobalContext);
        short GetLastVisibleRow(IAlarmScrollingHelper scrollingHelper, IGlobalContext GlobalContext);
        bool HasAlarms(IGlobalContext GlobalContext);
        bool IsValidIndex(short rowIndex, short offset, IGlobalContext GlobalContext);
        void Swap(short first, short second, IGlobalContext GlobalContext);
    }

}
