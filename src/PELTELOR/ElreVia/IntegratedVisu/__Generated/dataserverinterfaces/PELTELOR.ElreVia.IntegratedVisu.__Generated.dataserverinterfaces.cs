/*
 * Declares the contracts for a data server. One side looks items up by __IecString name and counts
 * them. The other reads Int64 values with their min, max, size and offset, and returns monitoring
 * entries; every method takes the IGlobalContext last.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.dataserverinterfaces {

    public interface IDataServerItems {
        /// <summary>
        /// Takes both the name and a DataServerNode and returns an __IecString, so resolving a name
        /// needs a node, such as one returned by GetDataServerItem.
        /// </summary>
        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ResolveItemName(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString itemName, PELTELOR.ElreVia.IntegratedVisu.__Generated.dataserverinterfaces.DataServerNode node, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.dataserverinterfaces.DataServerNode GetDataServerItem(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString itemName, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int16 GetCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    public interface IDataServerValues {
        System.Int64 ReadDataServerValue(System.Boolean refresh, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int64 GetDataServerMin(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int64 GetDataServerMax(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int64 GetDataServerSize(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Returns the entry and also passes an Int64 out through the LongWrapper, so the caller
        /// supplies the wrapper object and reads it after the call.
        /// </summary>
        PELTELOR.ElreVia.IntegratedVisu.__Generated.monitoringdatainterfaces.IMonitoringDataEntry GetMonitoringEntry(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper result, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int64 GetDataServerOffset(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
}
