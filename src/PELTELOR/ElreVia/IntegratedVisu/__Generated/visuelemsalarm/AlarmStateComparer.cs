/*
 * Defines comparers that order alarm metadata entries, plus holders for comparison constants, sort
 * state, filter settings and a table model. AlarmComparerBase.CompareAlarmMeta reads a timestamp
 * from each alarm through the virtual GetAlarmTimestamp and maps the ordering onto the ResultLess,
 * ResultEqual and ResultGreater constants of globals.Visuelemsalarm.AlarmDataTable; the four
 * timestamp comparers change only which timestamp is read. The name, text, priority and state
 * comparers first compare their own key and call the base comparison only on a tie. Most classes
 * share one lifecycle: the constructor calls Reset (Prepare in AlarmTableModel), which runs
 * __init, and __getDeepCopy builds a fresh instance and fills it through __MOVE. Many methods cast
 * the IGlobalContext argument to __GlobalContext, so passing any other implementation throws
 * InvalidCastException.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm {
    using System;
    using System.Runtime.CompilerServices;
    using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    
    
    #region Type AlarmComparerBase
    /// <summary>
    /// Base of every comparer here. Subclasses change the sort key either by overriding
    /// GetAlarmTimestamp, as the timestamp comparers do, or by overriding CompareAlarmMeta and
    /// falling back to this class's version on a tie.
    /// </summary>
    public class AlarmComparerBase:AlarmVisualElement2, IAlarmMetaComparer {
        /// <summary>
        /// Reset is virtual, so when a subclass is constructed this call already runs the
        /// subclass's Reset and __init, before the subclass constructor body runs. Each subclass
        /// constructor then calls Reset again, so __init runs at least twice per construction.
        /// </summary>
        public AlarmComparerBase(IGlobalContext GlobalContext):
                base(GlobalContext) {
            // The cast throws InvalidCastException when GlobalContext is not a __GlobalContext,
            // and that happens before Reset is reached.
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Chains to the inherited __init first so inherited state is set up. This class declares
        /// no fields of its own, so nothing else needs initialising.
        /// </summary>
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
        }
        
        /// <summary>
        /// Constructs a new AlarmComparerBase, which runs Reset and __init through the constructor,
        /// then copies the inherited members into it with __MOVE. Each subclass overrides this
        /// method so that the copy has the subclass's type.
        /// </summary>
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            AlarmComparerBase copy = new AlarmComparerBase(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        /// <summary>
        /// Copies the four inherited members by plain assignment. The cast accepts any
        /// AlarmComparerBase subclass; a null obj passes the cast and then throws
        /// NullReferenceException on the first member read.
        /// </summary>
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            AlarmComparerBase src = ((AlarmComparerBase)(obj));
            this.Element = src.Element;
            this.Visualisation = src.Visualisation;
            this.Caller = src.Caller;
            this.CallData = src.CallData;
        }
        
        /// <summary>
        /// Both flags are ignored and the result is always false; the only effect is re-running
        /// __init through virtual dispatch.
        /// </summary>
        public override bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool Reset = false;
            return Reset;
        }
        
        /// <summary>
        /// Returns 0 for any alarm, even null, because alarm is never read. As a result, any
        /// comparer that does not override this method compares 0 with 0 whenever it reaches the
        /// base timestamp comparison.
        /// </summary>
        public virtual long GetAlarmTimestamp(IAlarmMetaObjectStub3 alarm, IGlobalContext GlobalContext) {
            long GetAlarmTimestamp = 0;
            return GetAlarmTimestamp;
        }
        
        /// <summary>
        /// Empty and does not call base.Refresh, so the inherited Refresh behaviour is not run for
        /// comparers.
        /// </summary>
        public override void Refresh(IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// Orders two alarms by the value GetAlarmTimestamp returns. The call is dispatched
        /// virtually, so a subclass decides which timestamp is used. The result is one of three
        /// constants rather than a subtraction of the two longs, so large timestamps cannot
        /// overflow a short result.
        /// </summary>
        public virtual short CompareAlarmMeta(IAlarmMetaObjectStub3 first, IAlarmMetaObjectStub3 second, IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            short CompareAlarmMeta = 0;
            long firstTimestamp = 0;
            long secondTimestamp = 0;
            // Example: timestamps 1000 and 500 skip the equal branch and take the greater branch,
            // giving ResultGreater. With the base GetAlarmTimestamp both values are 0 and the
            // result is ResultEqual.
            firstTimestamp = this.GetAlarmTimestamp(first, GlobalContext);
            secondTimestamp = this.GetAlarmTimestamp(second, GlobalContext);
            if ((firstTimestamp == secondTimestamp)) {
                CompareAlarmMeta = globals.Visuelemsalarm.AlarmDataTable.ResultEqual;
            }
            else {
                if ((firstTimestamp > secondTimestamp)) {
                    CompareAlarmMeta = globals.Visuelemsalarm.AlarmDataTable.ResultGreater;
                }
                else {
                    CompareAlarmMeta = globals.Visuelemsalarm.AlarmDataTable.ResultLess;
                }
            }
            return CompareAlarmMeta;
        }
    }
    #endregion
    
    #region Type AlarmNameComparer
    /// <summary>
    /// Orders alarms by the text ReadAlarmText returns for the PriorityHigh selector, then by the
    /// base timestamp comparison. The class lists IAlarmMetaComparer again, although it already
    /// inherits the implementation from AlarmComparerBase.
    /// </summary>
    public class AlarmNameComparer:AlarmComparerBase, IAlarmMetaComparer {
        public AlarmNameComparer(IGlobalContext GlobalContext):
                base(GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            // The base constructor has already dispatched to this Reset; this second call re-runs
            // __init, and the class has no fields of its own for it to reset.
            this.Reset(false, false, GlobalContext);
        }
        
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
        }
        
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            AlarmNameComparer copy = new AlarmNameComparer(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        /// <summary>
        /// The cast requires an AlarmNameComparer. Passing a plain AlarmComparerBase or a sibling
        /// comparer throws InvalidCastException.
        /// </summary>
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            AlarmNameComparer src = ((AlarmNameComparer)(obj));
            this.Element = src.Element;
            this.Visualisation = src.Visualisation;
            this.Caller = src.Caller;
            this.CallData = src.CallData;
        }
        
        public override bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool Reset = false;
            return Reset;
        }
        
        /// <summary>
        /// Both alarms are read before any comparison takes place, so each must be usable by
        /// ReadAlarmText.
        /// </summary>
        public override short CompareAlarmMeta(IAlarmMetaObjectStub3 first, IAlarmMetaObjectStub3 second, IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            short CompareAlarmMeta = 0;
            // Each alarm's text first lands in the temporary alarmText and is then moved into the
            // fixed firstText or secondText instance, so alarmText can be reassigned for the
            // second alarm without disturbing the first.
            __IecString alarmText = default(__IecString);
            __IecString firstText = new __IecString(255);
            __IecString secondText = new __IecString(255);
            alarmText = new __IecString(this.ReadAlarmText(globals.Visuelemsalarm.AlarmTypeTable.PriorityHigh, first, GlobalContext));
            firstText.__MOVE(alarmText);
            alarmText = new __IecString(this.ReadAlarmText(globals.Visuelemsalarm.AlarmTypeTable.PriorityHigh, second, GlobalContext));
            secondText.__MOVE(alarmText);
            // CompareStrings alone decides the order unless it returns ResultEqual.
            CompareAlarmMeta = globals.Stringutils.CompareStrings(firstText.value, secondText.value, GlobalContext);
            if ((CompareAlarmMeta == globals.Visuelemsalarm.AlarmDataTable.ResultEqual)) {
                // AlarmNameComparer does not override GetAlarmTimestamp, so this fallback compares
                // 0 with 0 and returns ResultEqual unless a derived class supplies real
                // timestamps.
                CompareAlarmMeta = base.CompareAlarmMeta(first, second, GlobalContext);
            }
            return CompareAlarmMeta;
        }
        
        public override void Refresh(IGlobalContext GlobalContext) {
        }
    }
    #endregion
    
    #region Type AlarmCompareResults
    /// <summary>
    /// Holds short constants that are set only in the constructor. The fields are public and
    /// writable, so a caller can change them after construction.
    /// </summary>
    public class AlarmCompareResults {
        public short MaxRows;
        
        public short PollIntervalMs;
        
        public short StateNone;
        
        public short StateOne;
        
        public short StateTwo;
        
        public short StateThree;
        
        public short StateFour;
        
        public short StateFive;
        
        public short StateSix;
        
        public short StateSeven;
        
        public short StateEight;
        
        public short StateNine;
        
        public short StateTen;
        
        public short ResultLess;
        
        public short ResultEqual;
        
        public short ResultGreater;
        
        /// <summary>
        /// The Result values are -1, 0 and 1, so a caller can test a result by its sign as well as
        /// by its exact value. StateNone through StateTen run from 0 to 10 in steps of one, and
        /// StateTen has the same value as MaxRows.
        /// </summary>
        public AlarmCompareResults(IGlobalContext GlobalContext) {
            this.MaxRows = ((short)(10));
            this.PollIntervalMs = ((short)(2000));
            this.StateNone = ((short)(0));
            this.StateOne = ((short)(1));
            this.StateTwo = ((short)(2));
            this.StateThree = ((short)(3));
            this.StateFour = ((short)(4));
            this.StateFive = ((short)(5));
            this.StateSix = ((short)(6));
            this.StateSeven = ((short)(7));
            this.StateEight = ((short)(8));
            this.StateNine = ((short)(9));
            this.StateTen = ((short)(10));
            this.ResultLess = ((short)(-1));
            this.ResultEqual = ((short)(0));
            this.ResultGreater = ((short)(1));
        }
        
        /// <summary>
        /// Sets no field. Calling __Init therefore does not restore any constant that was changed
        /// after construction.
        /// </summary>
        public void __Init(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
        }
    }
    #endregion
    
    #region Type LastTimestampComparer
    /// <summary>
    /// Keeps the base CompareAlarmMeta unchanged and supplies only the key. IAlarmMetaComparer is
    /// not listed here, but the class still implements it through AlarmComparerBase.
    /// </summary>
    public class LastTimestampComparer:AlarmComparerBase {
        public LastTimestampComparer(IGlobalContext GlobalContext):
                base(GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            // As in every comparer here, the base constructor has already run this class's Reset,
            // so __init runs again at this point.
            this.Reset(false, false, GlobalContext);
        }
        
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
        }
        
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            LastTimestampComparer copy = new LastTimestampComparer(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            LastTimestampComparer src = ((LastTimestampComparer)(obj));
            this.Element = src.Element;
            this.Visualisation = src.Visualisation;
            this.Caller = src.Caller;
            this.CallData = src.CallData;
        }
        
        public override bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool Reset = false;
            return Reset;
        }
        
        /// <summary>
        /// alarm must not be null, because GetTimestampLast is called on it. The value is returned
        /// unchanged, so the base comparison orders by it directly: an earlier value gives
        /// ResultLess.
        /// </summary>
        public override long GetAlarmTimestamp(IAlarmMetaObjectStub3 alarm, IGlobalContext GlobalContext) {
            long GetAlarmTimestamp = 0;
            GetAlarmTimestamp = alarm.GetTimestampLast(GlobalContext);
            return GetAlarmTimestamp;
        }
        
        public override void Refresh(IGlobalContext GlobalContext) {
        }
    }
    #endregion
    
    #region Type ActiveTimestampComparer
    /// <summary>
    /// Same flow as LastTimestampComparer, but the key comes from GetTimestampActive.
    /// </summary>
    public class ActiveTimestampComparer:AlarmComparerBase {
        public ActiveTimestampComparer(IGlobalContext GlobalContext):
                base(GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
        }
        
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            ActiveTimestampComparer copy = new ActiveTimestampComparer(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            ActiveTimestampComparer src = ((ActiveTimestampComparer)(obj));
            this.Element = src.Element;
            this.Visualisation = src.Visualisation;
            this.Caller = src.Caller;
            this.CallData = src.CallData;
        }
        
        public override bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool Reset = false;
            return Reset;
        }
        
        /// <summary>
        /// The value from GetTimestampActive is passed through unchanged. A null alarm throws
        /// NullReferenceException here, before any comparison takes place.
        /// </summary>
        public override long GetAlarmTimestamp(IAlarmMetaObjectStub3 alarm, IGlobalContext GlobalContext) {
            long GetAlarmTimestamp = 0;
            GetAlarmTimestamp = alarm.GetTimestampActive(GlobalContext);
            return GetAlarmTimestamp;
        }
        
        public override void Refresh(IGlobalContext GlobalContext) {
        }
    }
    #endregion
    
    #region Type InactiveTimestampComparer
    /// <summary>
    /// Same flow as LastTimestampComparer, but the key comes from GetTimestampInactive.
    /// </summary>
    public class InactiveTimestampComparer:AlarmComparerBase {
        public InactiveTimestampComparer(IGlobalContext GlobalContext):
                base(GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
        }
        
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            InactiveTimestampComparer copy = new InactiveTimestampComparer(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            InactiveTimestampComparer src = ((InactiveTimestampComparer)(obj));
            this.Element = src.Element;
            this.Visualisation = src.Visualisation;
            this.Caller = src.Caller;
            this.CallData = src.CallData;
        }
        
        public override bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool Reset = false;
            return Reset;
        }
        
        /// <summary>
        /// Equal GetTimestampInactive values on both alarms make the base comparison return
        /// ResultEqual, and there is no further tie-break.
        /// </summary>
        public override long GetAlarmTimestamp(IAlarmMetaObjectStub3 alarm, IGlobalContext GlobalContext) {
            long GetAlarmTimestamp = 0;
            GetAlarmTimestamp = alarm.GetTimestampInactive(GlobalContext);
            return GetAlarmTimestamp;
        }
        
        public override void Refresh(IGlobalContext GlobalContext) {
        }
    }
    #endregion
    
    #region Type AcknowledgeTimestampComparer
    /// <summary>
    /// Same flow as LastTimestampComparer, but the key comes from GetTimestampAcknowledge.
    /// </summary>
    public class AcknowledgeTimestampComparer:AlarmComparerBase {
        public AcknowledgeTimestampComparer(IGlobalContext GlobalContext):
                base(GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
        }
        
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            AcknowledgeTimestampComparer copy = new AcknowledgeTimestampComparer(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            AcknowledgeTimestampComparer src = ((AcknowledgeTimestampComparer)(obj));
            this.Element = src.Element;
            this.Visualisation = src.Visualisation;
            this.Caller = src.Caller;
            this.CallData = src.CallData;
        }
        
        public override bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool Reset = false;
            return Reset;
        }
        
        /// <summary>
        /// The value from GetTimestampAcknowledge is passed through unchanged, so the base
        /// comparison orders alarms ascending by it.
        /// </summary>
        public override long GetAlarmTimestamp(IAlarmMetaObjectStub3 alarm, IGlobalContext GlobalContext) {
            long GetAlarmTimestamp = 0;
            GetAlarmTimestamp = alarm.GetTimestampAcknowledge(GlobalContext);
            return GetAlarmTimestamp;
        }
        
        public override void Refresh(IGlobalContext GlobalContext) {
        }
    }
    #endregion
    
    #region Type AlarmPriorityComparer
    /// <summary>
    /// Orders alarms by a number converted from the text read with the PriorityUrgent selector.
    /// Equal numbers fall back to the base timestamp comparison.
    /// </summary>
    public class AlarmPriorityComparer:AlarmComparerBase, IAlarmMetaComparer {
        public AlarmPriorityComparer(IGlobalContext GlobalContext):
                base(GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
        }
        
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            AlarmPriorityComparer copy = new AlarmPriorityComparer(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            AlarmPriorityComparer src = ((AlarmPriorityComparer)(obj));
            this.Element = src.Element;
            this.Visualisation = src.Visualisation;
            this.Caller = src.Caller;
            this.CallData = src.CallData;
        }
        
        public override bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool Reset = false;
            return Reset;
        }
        
        /// <summary>
        /// The order is numeric, not textual, because both texts are converted before they are
        /// compared.
        /// </summary>
        public override short CompareAlarmMeta(IAlarmMetaObjectStub3 first, IAlarmMetaObjectStub3 second, IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            short CompareAlarmMeta = 0;
            __IecString alarmText = default(__IecString);
            // firstText and secondText are constructed with the argument 3, where
            // AlarmNameComparer uses 255.
            __IecString firstText = new __IecString(3);
            __IecString secondText = new __IecString(3);
            short firstPriority = 0;
            short secondPriority = 0;
            alarmText = new __IecString(this.ReadAlarmText(globals.Visuelemsalarm.AlarmTypeTable.PriorityUrgent, first, GlobalContext));
            firstText.__MOVE(alarmText);
            alarmText = new __IecString(this.ReadAlarmText(globals.Visuelemsalarm.AlarmTypeTable.PriorityUrgent, second, GlobalContext));
            secondText.__MOVE(alarmText);
            // The & 255 mask keeps only the low eight bits of the conversion result, so both
            // priorities lie in 0..255 before the cast to short.
            firstPriority = ((short)((__ConversionFunctions.STRING_TO_BYTE(firstText) & 255)));
            secondPriority = ((short)((__ConversionFunctions.STRING_TO_BYTE(secondText) & 255)));
            // The lower number sorts first: priorities 2 and 5 give ResultLess, and 5 and 2 give
            // ResultGreater.
            if ((firstPriority < secondPriority)) {
                CompareAlarmMeta = globals.Visuelemsalarm.AlarmDataTable.ResultLess;
            }
            else {
                if ((firstPriority > secondPriority)) {
                    CompareAlarmMeta = globals.Visuelemsalarm.AlarmDataTable.ResultGreater;
                }
                else {
                    // The class does not override GetAlarmTimestamp, so equal priorities end in
                    // ResultEqual unless a derived class supplies timestamps.
                    CompareAlarmMeta = base.CompareAlarmMeta(first, second, GlobalContext);
                }
            }
            return CompareAlarmMeta;
        }
        
        public override void Refresh(IGlobalContext GlobalContext) {
        }
    }
    #endregion
    
    #region Type AlarmTextComparer
    /// <summary>
    /// Follows the same steps as AlarmNameComparer, but reads text with the PriorityCritical
    /// selector. firstText and secondText are built with the parameterless __IecString constructor.
    /// </summary>
    public class AlarmTextComparer:AlarmComparerBase, IAlarmMetaComparer {
        public AlarmTextComparer(IGlobalContext GlobalContext):
                base(GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
        }
        
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            AlarmTextComparer copy = new AlarmTextComparer(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            AlarmTextComparer src = ((AlarmTextComparer)(obj));
            this.Element = src.Element;
            this.Visualisation = src.Visualisation;
            this.Caller = src.Caller;
            this.CallData = src.CallData;
        }
        
        public override bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool Reset = false;
            return Reset;
        }
        
        public override short CompareAlarmMeta(IAlarmMetaObjectStub3 first, IAlarmMetaObjectStub3 second, IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            short CompareAlarmMeta = 0;
            __IecString alarmText = default(__IecString);
            __IecString firstText = new __IecString();
            __IecString secondText = new __IecString();
            alarmText = new __IecString(this.ReadAlarmText(globals.Visuelemsalarm.AlarmTypeTable.PriorityCritical, first, GlobalContext));
            firstText.__MOVE(alarmText);
            alarmText = new __IecString(this.ReadAlarmText(globals.Visuelemsalarm.AlarmTypeTable.PriorityCritical, second, GlobalContext));
            secondText.__MOVE(alarmText);
            // Only a ResultEqual outcome from CompareStrings leads to the fallback. Any other
            // value is returned as CompareStrings gave it.
            CompareAlarmMeta = globals.Stringutils.CompareStrings(firstText.value, secondText.value, GlobalContext);
            if ((CompareAlarmMeta == globals.Visuelemsalarm.AlarmDataTable.ResultEqual)) {
                // Because GetAlarmTimestamp is not overridden, this fallback yields ResultEqual,
                // so alarms with equal text stay unordered by this comparer.
                CompareAlarmMeta = base.CompareAlarmMeta(first, second, GlobalContext);
            }
            return CompareAlarmMeta;
        }
        
        public override void Refresh(IGlobalContext GlobalContext) {
        }
    }
    #endregion
    
    #region Type AlarmStateComparer
    /// <summary>
    /// Orders alarms by the short value GetState returns, with a timestamp tie-break.
    /// </summary>
    public class AlarmStateComparer:AlarmComparerBase, IAlarmMetaComparer {
        public AlarmStateComparer(IGlobalContext GlobalContext):
                base(GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
        }
        
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            AlarmStateComparer copy = new AlarmStateComparer(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            AlarmStateComparer src = ((AlarmStateComparer)(obj));
            this.Element = src.Element;
            this.Visualisation = src.Visualisation;
            this.Caller = src.Caller;
            this.CallData = src.CallData;
        }
        
        public override bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool Reset = false;
            return Reset;
        }
        
        public override short CompareAlarmMeta(IAlarmMetaObjectStub3 first, IAlarmMetaObjectStub3 second, IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            short CompareAlarmMeta = 0;
            short firstState = 0;
            short secondState = 0;
            // GetState is called on both alarms before any comparison, so neither alarm may be
            // null.
            firstState = first.GetState(GlobalContext);
            secondState = second.GetState(GlobalContext);
            if ((firstState == secondState)) {
                // Equal states go to the base comparison. That comparison yields ResultEqual here,
                // since this class does not override GetAlarmTimestamp.
                CompareAlarmMeta = base.CompareAlarmMeta(first, second, GlobalContext);
            }
            else {
                // A higher state sorts after a lower one: states 3 and 1 give ResultGreater, and 1
                // and 3 give ResultLess.
                if ((firstState > secondState)) {
                    CompareAlarmMeta = globals.Visuelemsalarm.AlarmDataTable.ResultGreater;
                }
                else {
                    CompareAlarmMeta = globals.Visuelemsalarm.AlarmDataTable.ResultLess;
                }
            }
            return CompareAlarmMeta;
        }
        
        public override void Refresh(IGlobalContext GlobalContext) {
        }
    }
    #endregion
    
    #region Type AlarmSortState
    /// <summary>
    /// Holds a version counter and a timestamp array. Nothing in this class changes Version or
    /// fills Timestamps after __init.
    /// </summary>
    public class AlarmSortState {
        public int Version;
        
        public long[] Timestamps;
        
        public AlarmSortState(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            this.Version = 0;
            // The dimensions array starts as {0} and its single entry is then set to 1, so
            // __CREATE_25 is called with one dimension of 1.
            int[] dimensions = new int[] {
                    0};
            dimensions[0] = 1;
            this.Timestamps = __ArrayCopy.__CREATE_25(dimensions, GlobalContext);
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            AlarmSortState copy = new AlarmSortState(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        /// <summary>
        /// Timestamps is assigned by reference. After __getDeepCopy, the copy and the source
        /// therefore share one array, writes through either are visible in both, and the array
        /// built by the copy's own __init is dropped.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            AlarmSortState src = ((AlarmSortState)(obj));
            this.Version = src.Version;
            this.Timestamps = src.Timestamps;
        }
        
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool Reset = false;
            return Reset;
        }
        
        /// <summary>
        /// Refresh and Initialize are empty, so calling them has no effect on Version or
        /// Timestamps.
        /// </summary>
        public virtual void Refresh(IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// Returns false whatever value is passed.
        /// </summary>
        public virtual bool IsEnabled(bool value, IGlobalContext GlobalContext) {
            bool IsEnabled = false;
            return IsEnabled;
        }
        
        public virtual void Initialize(IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// Ignores clientData and always returns false.
        /// </summary>
        public virtual bool SetClientData(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, IGlobalContext GlobalContext) {
            bool SetClientData = false;
            return SetClientData;
        }
    }
    #endregion
    
    #region Type AlarmFilter
    /// <summary>
    /// Carries filter settings. __init defines the values a new or Reset filter has: FilterName and
    /// FilterText set to "__All", FilterMode 0 and FilterPriority 255.
    /// </summary>
    public class AlarmFilter {
        public __IecString FilterName;
        
        public short FilterMode;
        
        public short FilterPriority;
        
        public __IecString FilterText;
        
        public AlarmFilter(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            // Reset builds new __IecString instances for both text fields, so any reference held
            // elsewhere to the old instances no longer tracks this filter.
            this.FilterName = new __IecString(255, "__All");
            this.FilterMode = ((short)(0));
            this.FilterPriority = ((short)(255));
            this.FilterText = new __IecString(255, "__All");
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            AlarmFilter copy = new AlarmFilter(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        /// <summary>
        /// The text fields are moved into this filter's own instances rather than taking the
        /// source's references, while the two short fields are plain value copies. obj must be an
        /// AlarmFilter, or the cast throws.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            AlarmFilter src = ((AlarmFilter)(obj));
            this.FilterName.__MOVE(src.FilterName);
            this.FilterMode = src.FilterMode;
            this.FilterPriority = src.FilterPriority;
            this.FilterText.__MOVE(src.FilterText);
        }
        
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool Reset = false;
            return Reset;
        }
    }
    #endregion
    
    #region Type AlarmTableModel
    /// <summary>
    /// Holds the alarm array for the table and a row count. The two are set through separate
    /// methods and are never checked against each other.
    /// </summary>
    public class AlarmTableModel {
        public IAlarmMetaObjectStub3[] ActiveAlarms;
        
        public short RowCount;
        
        /// <summary>
        /// Uses Prepare where the other classes use Reset. Prepare runs __init, so a new model
        /// starts with ActiveAlarms null and RowCount 0.
        /// </summary>
        public AlarmTableModel(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            this.Prepare(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            this.ActiveAlarms = null;
            this.RowCount = ((short)(0));
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            AlarmTableModel copy = new AlarmTableModel(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        /// <summary>
        /// ActiveAlarms is shared by reference with src, so later changes to that array's elements
        /// are seen through both models.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            AlarmTableModel src = ((AlarmTableModel)(obj));
            this.ActiveAlarms = src.ActiveAlarms;
            this.RowCount = src.RowCount;
        }
        
        public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool Prepare = false;
            return Prepare;
        }
        
        /// <summary>
        /// Empty, so calling it releases nothing and leaves ActiveAlarms and RowCount as they are.
        /// </summary>
        public virtual void Shutdown(IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// Returns RowCount as last stored, which can differ from the length of ActiveAlarms.
        /// </summary>
        public virtual short GetCountRows(IGlobalContext GlobalContext) {
            short GetCountRows = 0;
            GetCountRows = this.RowCount;
            return GetCountRows;
        }
        
        /// <summary>
        /// Stores any short, including negative values, and always returns false, so the return
        /// value does not signal success.
        /// </summary>
        public virtual bool SetCountRows(short rows, IGlobalContext GlobalContext) {
            bool SetCountRows = false;
            this.RowCount = rows;
            return SetCountRows;
        }
        
        /// <summary>
        /// Keeps the caller's array reference without copying it, and a null argument is stored as
        /// is. Like SetCountRows, it always returns false.
        /// </summary>
        public virtual bool SetActiveAlarms(IAlarmMetaObjectStub3[] alarms, IGlobalContext GlobalContext) {
            bool SetActiveAlarms = false;
            this.ActiveAlarms = alarms;
            return SetActiveAlarms;
        }
        
        /// <summary>
        /// RowCount plays no part in the result.
        /// </summary>
        public virtual bool HasAlarms(IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            bool HasAlarms = false;
            // Checks whether the array is the same reference as globals.Visuelembase.Elements.Null. An
            // empty but non-matching array still counts as having alarms.
            HasAlarms = !(this.ActiveAlarms == globals.Visuelembase.Elements.Null);
            return HasAlarms;
        }
    }
    #endregion
}
