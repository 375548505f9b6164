/*
 * Declares one contract for a monitored data entry, which is the type
 * IDataServerValues.GetMonitoringEntry returns. It exposes the entry's Int64 id, name, interval,
 * timestamp and value. It also has two calls that return a Boolean: one enables monitoring at an
 * Int64 interval and one writes a MonitorValue. Every method takes the IGlobalContext as its last
 * argument.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.monitoringdatainterfaces {

    public interface IMonitoringDataEntry {
        System.Int64 GetMonitorId(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean TryEnableMonitor(System.Int64 interval, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int64 GetMonitorInterval(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetMonitorName(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.monitoringdatainterfaces.MonitorValue GetMonitorValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean TrySetMonitorValue(PELTELOR.ElreVia.IntegratedVisu.__Generated.monitoringdatainterfaces.MonitorValue value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int64 GetMonitorTimestamp(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
}
