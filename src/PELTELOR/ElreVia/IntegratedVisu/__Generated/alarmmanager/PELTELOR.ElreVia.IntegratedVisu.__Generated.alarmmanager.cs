/*
 * Declares the contracts for reading alarms. A source answers per-alarm state queries and takes
 * acknowledgements by an Int64 id. A descriptor exposes a count, indexed entries, a timestamp and
 * a change flag. An index calculator does arithmetic on Int16 alarm indices, and every method
 * takes the IGlobalContext as its last argument.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager {

    public interface IAlarmSource {
        void AcknowledgeAlarm(System.Int64 alarmId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// The index is an SByte, so a record lookup can reach at most index 127, which is narrower
        /// than the Int16 indices the descriptor and the calculator use.
        /// </summary>
        PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmRecord GetAlarmRecord(System.SByte index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.SByte GetAlarmState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean IsAlarmActive(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean IsAlarmAcknowledged(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean IsAlarmLatched(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    public interface IAlarmDescriptor {
        System.Int16 GetAlarmCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Ties the descriptor to the calculator: GetAlarmIndex and GetAlarmCount return Int16
        /// values, the same type that AddAlarmIndex, NextAlarmIndex and SubtractAlarmIndex take and
        /// return.
        /// </summary>
        PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.IAlarmIndexCalculator GetAlarmGroup(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.TextFormat GetAlarmEntry(System.Int16 index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int16 GetAlarmIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int64 GetAlarmTimestamp(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean HasAlarmChanged(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetName(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    public interface IAlarmIndexCalculator {
        System.Int16 AddAlarmIndex(System.Int16 index, System.Int16 offset, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int16 NextAlarmIndex(System.Int16 index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int16 SubtractAlarmIndex(System.Int16 index, System.Int16 offset, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
}
