// Stand-in for the host's alarm manager as the alarm table and the alarm banner reach it through
// their IComplexElementCall (key 3096880908): it holds the alarms that the program defines (id,
// group, class, message, and the online variable and limit that raise it), raises and clears them
// from the variables' values, keeps their state and time stamps (milliseconds since 1970), takes
// acknowledgements through the alarm objects, and answers the elements' call types.
using System;
using System.Collections.Generic;
using System.Linq;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;

namespace HostStandIn
{
    public class AlarmManager : IComplexElementCall
    {
        // Alarm states as the library's state texts number them.
        public const short Normal = 0, Active = 2, WaitingForConfirmation = 3, ActiveAcknowledged = 4;
        public readonly List<Alarm> Alarms = new List<Alarm>();
        public int TransitionCounter, StorageCounter;
        private long _lastStamp;
        private readonly OnlineManager _online;
        private readonly IGeneratedAssemblyObjectFactory _factory;

        public AlarmManager(OnlineManager online, IGeneratedAssemblyObjectFactory factory)
        {
            _online = online;
            _factory = factory;
        }

        /// <summary>An alarm that is active while the variable compares with the limit by op (&gt; &gt;= &lt; &lt;= = &lt;&gt;).</summary>
        public Alarm Define(int id, string group, string alarmClass, string message, string variable, string op, double limit, short priority = 0)
        {
            var alarm = new Alarm(this, id, group, alarmClass, message, variable, op, limit) { Priority = priority };
            Alarms.Add(alarm);
            return alarm;
        }

        /// <summary>The time now, later than every earlier stamp, so transitions within one millisecond keep their order.</summary>
        public long Stamp() { return _lastStamp = Math.Max(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), _lastStamp + 1); }

        /// <summary>Raises and clears every alarm from its variable's present value.</summary>
        public void Evaluate()
        {
            foreach (Alarm alarm in Alarms)
            {
                OnlineVariable variable;
                if (!_online.Variables.TryGetValue(alarm.Variable, out variable) || !variable.IsGood(null)) continue;
                double value = variable.GetValueAsDouble(null);
                bool raised = alarm.Op == ">" ? value > alarm.Limit : alarm.Op == ">=" ? value >= alarm.Limit : alarm.Op == "<" ? value < alarm.Limit
                    : alarm.Op == "<=" ? value <= alarm.Limit : alarm.Op == "=" ? value == alarm.Limit : value != alarm.Limit;
                if (raised && (alarm.State == Normal || alarm.State == WaitingForConfirmation))
                {
                    if (alarm.State == Normal) { StorageCounter++; alarm.TimestampAcknowledge = alarm.TimestampInactive = 0; }
                    alarm.Change(Active);
                    alarm.TimestampActive = alarm.TimestampLast;
                }
                else if (!raised && (alarm.State == Active || alarm.State == ActiveAcknowledged))
                {
                    alarm.Change(alarm.State == Active ? WaitingForConfirmation : Normal);
                    alarm.TimestampInactive = alarm.TimestampLast;
                }
            }
        }

        /// <summary>
        /// Call types of AlarmTableElement: 1 start (the data block), 3 start (the row spans of
        /// the visible rows), 0 the rows, 4 a text of one alarm (DataType 3 message, 4 priority,
        /// 5 class; 1 asks for display options, which these alarms have none of), 5 the transition
        /// counter, 10 the storage counter, 11 the rows in the storage. 2 (shown or hidden) asks nothing.
        /// </summary>
        public bool ElementCall(IVisualElementIEC element, IVisualisationIEC visualisation, object callParam, IGlobalContext GlobalContext)
        {
            var call = (IVisuStructAlarmTableElementCallParam3)callParam;
            Evaluate();
            switch (call.Get_icalltype())
            {
                case 1:
                    call.Set_alarmdatablock((IAlarmDataBlock2)_factory.CreateInstance("visufbactivealarmsdatablock", GlobalContext));
                    break;
                case 3:
                    ((IVisuStructAlarmTableElementCallParam4)callParam).Set_pausirowspans(new short[100]);
                    ((IVisuStructAlarmTableElementCallParam4)callParam).Set_icountrowspans(100);
                    break;
                case 0:
                    var block = (IAlarmDataBlockBase2)call.Get_alarmdatablock();
                    if (block == null) break;
                    IAlarmMetaObjectStub3[] rows = Alarms.Where(a => a.State != Normal).ToArray();
                    block.SetActiveAlarms(rows, GlobalContext);
                    block.SetCountRows((short)rows.Length, GlobalContext);
                    break;
                case 4:
                    var alarm = call.Get_alarmmetaobjectstub() as Alarm;
                    string text = alarm == null ? null : call.Get_itypeofdata() == 3 ? alarm.Message
                        : call.Get_itypeofdata() == 4 ? alarm.Priority.ToString() : call.Get_itypeofdata() == 5 ? alarm.Class : null;
                    if (text != null) call.Set_pstdata((text + "\0").ToCharArray());
                    break;
                case 5: call.Set_dialarmstatetransitioncounter(TransitionCounter); break;
                case 10: call.Set_dialarmstoragecounter(StorageCounter); break;
                case 11: call.Set_dicountrowsinalarmstorage(StorageCounter); break;
            }
            return true;
        }

        /// <summary>The present value of a variable, with its IEC type class as the library's formatter reads it.</summary>
        public ITypedValue ValueOf(string name)
        {
            OnlineVariable variable;
            return _online.Variables.TryGetValue(name, out variable) ? new TypedValue(variable) : null;
        }

        private class TypedValue : ITypedValue
        {
            private readonly object _value;
            private readonly short _type;
            public TypedValue(OnlineVariable variable) { _value = variable.Value; _type = variable.GetType(null); }
            public object GetValue(IGlobalContext GlobalContext) { return _value; }
            public long GetType(IGlobalContext GlobalContext) { return _type; }
        }
    }

    /// <summary>One alarm of the manager, as the table and banner read it.</summary>
    public class Alarm : IAlarmMetaObjectStub3
    {
        public readonly AlarmManager Manager;
        public readonly int Id;
        public readonly string Group, Class, Message, Variable, Op;
        public readonly double Limit;
        public short State, Priority;
        public long TimestampActive, TimestampInactive, TimestampAcknowledge, TimestampLast;

        public Alarm(AlarmManager manager, int id, string group, string alarmClass, string message, string variable, string op, double limit)
        {
            Manager = manager; Id = id; Group = group; Class = alarmClass; Message = message; Variable = variable; Op = op; Limit = limit;
        }

        /// <summary>A new state, stamped by the manager, counted as a transition.</summary>
        public void Change(short state)
        {
            State = state;
            TimestampLast = Manager.Stamp();
            Manager.TransitionCounter++;
        }

        public int GetID(IGlobalContext GlobalContext) { return Id; }
        public string GetAlarmGroup(IGlobalContext GlobalContext) { return Group; }
        public short GetState(IGlobalContext GlobalContext) { return State; }
        public ITypedValue GetCurrentValue(IGlobalContext GlobalContext) { return Manager.ValueOf(Variable); }
        public long GetTimestampActive(IGlobalContext GlobalContext) { return TimestampActive; }
        public long GetTimestampInactive(IGlobalContext GlobalContext) { return TimestampInactive; }
        public long GetTimestampAcknowledge(IGlobalContext GlobalContext) { return TimestampAcknowledge; }
        public long GetTimestampLast(IGlobalContext GlobalContext) { return TimestampLast; }

        /// <summary>Changes with the state, the time stamps and the variable's value, so a row repaints when one of them does.</summary>
        public long GetChecksum(IGlobalContext GlobalContext)
        {
            uint sum = 2166136261;
            foreach (char c in State + "|" + TimestampLast + "|" + OnlineVariable.Format(Manager.ValueOf(Variable)?.GetValue(null)))
                sum = (sum ^ c) * 16777619;
            return sum;
        }

        /// <summary>
        /// The table acknowledges the selected row with false and every visible row with true;
        /// either way an active alarm becomes active-acknowledged and one waiting for confirmation
        /// becomes normal and leaves the list.
        /// </summary>
        public void SetAcknowledge(bool acknowledge, IGlobalContext GlobalContext)
        {
            if (State != AlarmManager.Active && State != AlarmManager.WaitingForConfirmation) return;
            Change(State == AlarmManager.Active ? AlarmManager.ActiveAcknowledged : AlarmManager.Normal);
            TimestampAcknowledge = TimestampLast;
        }
    }
}
