/*
 * Holds the state for a date/time visual element as a tree of plain objects. DateTimeVisuData is
 * the root: it owns a VisuPoint handler, two DateFieldState records and two TimeRange records, and
 * each DateFieldState owns three DateFieldFlags and three element-state structs. Every class
 * follows the same pattern: its constructor calls Reset, Reset calls __init, and __init writes the
 * default values and builds fresh nested objects. __getDeepCopy creates a new instance and fills
 * it through __MOVE, which copies value fields directly and takes each nested object from that
 * object's own __getDeepCopy.
 */
#pragma warning disable 109
using System;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelemsdatetime {
    /// <summary>
    /// Root record; its five members are replaced as whole objects by __init and __MOVE, never
    /// edited in place.
    /// </summary>
    public class DateTimeVisuData {
        public PELTELOR.ElreVia.IntegratedVisu.__Generated . cmpvisuhandler.VisuPoint Handler;
        public DateFieldState PrimaryState;
        public DateFieldState SecondaryState;
        public TimeRange StartRange;
        public TimeRange EndRange;
        /// <summary>
        /// The cast to the concrete __GlobalContext throws InvalidCastException for any other
        /// IGlobalContext implementation, so every constructor in this file needs that type; Reset
        /// then builds the whole default object graph.
        /// </summary>
        public DateTimeVisuData(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __localGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        /// <summary>
        /// Assigns new instances to all five members and discards the previous ones, so references
        /// obtained earlier from this object keep pointing at objects it no longer owns.
        /// </summary>
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __localGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            Handler = new PELTELOR.ElreVia.IntegratedVisu.__Generated . cmpvisuhandler.VisuPoint(GlobalContext);
            PrimaryState = new DateFieldState(GlobalContext);
            SecondaryState = new DateFieldState(GlobalContext);
            StartRange = new TimeRange(GlobalContext);
            EndRange = new TimeRange(GlobalContext);
        }
        /// <summary>
        /// The constructor first builds a complete default graph, and __MOVE then replaces every
        /// member, so the defaults are created only to be overwritten.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __localGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            DateTimeVisuData __deepCopy = new DateTimeVisuData(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }
        /// <summary>
        /// Throws InvalidCastException if obj is not a DateTimeVisuData and NullReferenceException
        /// on the first field read if obj is null; each member is taken from the source member's
        /// __getDeepCopy rather than assigned by reference, so passing this as obj also works.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            DateTimeVisuData __typeInstance = ((DateTimeVisuData)(obj));
            Handler = (PELTELOR.ElreVia.IntegratedVisu.__Generated . cmpvisuhandler.VisuPoint)__typeInstance . Handler.__getDeepCopy(GlobalContext);
            PrimaryState = ((DateFieldState)(__typeInstance . PrimaryState.__getDeepCopy(GlobalContext)));
            SecondaryState = ((DateFieldState)(__typeInstance . SecondaryState.__getDeepCopy(GlobalContext)));
            StartRange = ((TimeRange)(__typeInstance . StartRange.__getDeepCopy(GlobalContext)));
            EndRange = ((TimeRange)(__typeInstance . EndRange.__getDeepCopy(GlobalContext)));
        }
        /// <summary>
        /// Always re-runs __init and returns false; neither initRetains nor inCopyCode changes what
        /// happens.
        /// </summary>
        public virtual bool Reset(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool reset = false;
            return reset;
        }
    }
    /// <summary>
    /// Nine status booleans, separate flags for day, month and year, and three element-state
    /// structs; the constructor and Reset set every boolean to false.
    /// </summary>
    public class DateFieldState {
        public bool IsVisible;
        public bool IsEditing;
        public bool IsFocused;
        public bool IsReadOnly;
        public bool IsValid;
        public bool IsPressed;
        public bool IsChanged;
        public bool IsSelected;
        public bool IsPending;
        public DateFieldFlags DayFlags;
        public DateFieldFlags MonthFlags;
        public DateFieldFlags YearFlags;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct HeaderElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct BodyElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct FooterElement;
        public DateFieldState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __localGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        /// <summary>
        /// Resets all nine booleans to false and replaces the six nested objects with new default
        /// instances, which drops any earlier nested state.
        /// </summary>
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __localGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            IsVisible = false;
            IsEditing = false;
            IsFocused = false;
            IsReadOnly = false;
            IsValid = false;
            IsPressed = false;
            IsChanged = false;
            IsSelected = false;
            IsPending = false;
            DayFlags = new DateFieldFlags(GlobalContext);
            MonthFlags = new DateFieldFlags(GlobalContext);
            YearFlags = new DateFieldFlags(GlobalContext);
            HeaderElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct(GlobalContext);
            BodyElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct(GlobalContext);
            FooterElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct(GlobalContext);
        }
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __localGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            DateFieldState __deepCopy = new DateFieldState(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }
        /// <summary>
        /// The booleans are copied by value; the six nested members come from their sources'
        /// __getDeepCopy, so this instance gets its own objects instead of sharing the source's.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            DateFieldState __typeInstance = ((DateFieldState)(obj));
            IsVisible = __typeInstance . IsVisible;
            IsEditing = __typeInstance . IsEditing;
            IsFocused = __typeInstance . IsFocused;
            IsReadOnly = __typeInstance . IsReadOnly;
            IsValid = __typeInstance . IsValid;
            IsPressed = __typeInstance . IsPressed;
            IsChanged = __typeInstance . IsChanged;
            IsSelected = __typeInstance . IsSelected;
            IsPending = __typeInstance . IsPending;
            DayFlags = ((DateFieldFlags)(__typeInstance . DayFlags.__getDeepCopy(GlobalContext)));
            MonthFlags = ((DateFieldFlags)(__typeInstance . MonthFlags.__getDeepCopy(GlobalContext)));
            YearFlags = ((DateFieldFlags)(__typeInstance . YearFlags.__getDeepCopy(GlobalContext)));
            HeaderElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct)__typeInstance . HeaderElement.__getDeepCopy(GlobalContext);
            BodyElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct)__typeInstance . BodyElement.__getDeepCopy(GlobalContext);
            FooterElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct)__typeInstance . FooterElement.__getDeepCopy(GlobalContext);
        }
        public virtual bool Reset(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool reset = false;
            return reset;
        }
    }
    /// <summary>
    /// Holds only value-type fields, so copying it needs no nested calls.
    /// </summary>
    public class DateFieldFlags {
        public bool IsActive;
        public bool IsDirty;
        public short Index;
        public short Offset;
        /// <summary>
        /// Goes through Reset and __init like the other classes, which set the same false and zero
        /// values the fields already have by default.
        /// </summary>
        public DateFieldFlags(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __localGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        /// <summary>
        /// Leaves the fields at their defaults (false and 0), which are the values __init would
        /// write; __getDeepCopy uses it because __MOVE overwrites all four fields anyway.
        /// </summary>
        public DateFieldFlags() {
        }
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __localGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            IsActive = false;
            IsDirty = false;
            Index = 0;
            Offset = 0;
        }
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __localGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            DateFieldFlags __deepCopy = new DateFieldFlags();
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }
        /// <summary>
        /// Copies all four fields by value, so the copy shares nothing with the source; a wrong
        /// type or null obj throws in the same way as the other __MOVE methods.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            DateFieldFlags __typeInstance = ((DateFieldFlags)(obj));
            IsActive = __typeInstance . IsActive;
            IsDirty = __typeInstance . IsDirty;
            Index = __typeInstance . Index;
            Offset = __typeInstance . Offset;
        }
        public virtual bool Reset(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool reset = false;
            return reset;
        }
    }
    /// <summary>
    /// Eight long positions plus three marker structs; MinTicks and MidTicks are derived from
    /// RangeStart and RangeEnd only inside __init.
    /// </summary>
    public class TimeRange {
        public long ViewStart;
        public long ViewEnd;
        public long RangeStart;
        public long RangeEnd;
        public long MinTicks;
        public long MidTicks;
        public long CursorTicks;
        public long SelectedTicks;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct StartMarker;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct EndMarker;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct CurrentMarker;
        public TimeRange(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __localGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        /// <summary>
        /// RangeStart and RangeEnd must be assigned before the MinTicks and MidTicks lines, because
        /// those lines read them; moving those assignments after the derivations would base the
        /// derived values on whatever the fields held before.
        /// </summary>
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __localGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            // The view bounds start equal to the range bounds, but the two pairs are separate
            // fields and nothing here keeps them in step.
            ViewStart = 1388534400000L;
            ViewEnd = 1388556000000L;
            RangeStart = 1388534400000L;
            RangeEnd = 1388556000000L;
            // With RangeStart = 1388534400000, MinTicks = 1388534400000 + 1000000 = 1388535400000.
            MinTicks = (1000000L + RangeStart);
            // The span is 1388556000000 - 1388534400000 = 21600000, and half of it is 10800000, so
            // MidTicks = 1388534400000 + 1000000 + 10800000 = 1388546200000; the integer division
            // truncates, so an odd span loses its half unit.
            MidTicks = (1000000L + RangeStart + (RangeEnd - RangeStart) / 2L);
            // The cursor and selection start at 0, outside the default range, instead of at a
            // range bound.
            CursorTicks = 0;
            SelectedTicks = 0;
            StartMarker = new PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct(GlobalContext);
            EndMarker = new PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct(GlobalContext);
            CurrentMarker = new PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct(GlobalContext);
        }
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __localGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            TimeRange __deepCopy = new TimeRange(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }
        /// <summary>
        /// MinTicks and MidTicks are copied as stored, not recomputed, so a copy keeps whatever
        /// values the source holds even if its range fields were changed after __init.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            TimeRange __typeInstance = ((TimeRange)(obj));
            ViewStart = __typeInstance . ViewStart;
            ViewEnd = __typeInstance . ViewEnd;
            RangeStart = __typeInstance . RangeStart;
            RangeEnd = __typeInstance . RangeEnd;
            MinTicks = __typeInstance . MinTicks;
            MidTicks = __typeInstance . MidTicks;
            CursorTicks = __typeInstance . CursorTicks;
            SelectedTicks = __typeInstance . SelectedTicks;
            StartMarker = (PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct)__typeInstance . StartMarker.__getDeepCopy(GlobalContext);
            EndMarker = (PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct)__typeInstance . EndMarker.__getDeepCopy(GlobalContext);
            CurrentMarker = (PELTELOR.ElreVia.IntegratedVisu.__Generated . visuelembase.ElementStateArrayStruct)__typeInstance . CurrentMarker.__getDeepCopy(GlobalContext);
        }
        /// <summary>
        /// Same behaviour as the other Reset methods: it restores the __init defaults, including
        /// the derived positions, and returns false.
        /// </summary>
        public virtual bool Reset(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool reset = false;
            return reset;
        }
    }
}
