/*
 * Holds state records for date and time display elements, plus a change detector that compares
 * pairs of those records. The classes that take a context in their constructor share one
 * lifecycle: that constructor calls Prepare, which runs __init to set defaults and build fresh
 * nested objects, and __getDeepCopy builds a new instance and then calls __MOVE to overwrite it
 * from the source. ChangeDetector reads the Source and Target references, which callers must
 * assign after construction, and asks ValueComparer for predicates on single TimeRange records.
 * Each Has...Changed method compares a primary state with a secondary one, or a start range with
 * an end range, and stops at the first difference it finds.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime
{
    /// <summary>
    /// A record of element states named for date and time parts, text and styling, plus fields
    /// named for date and time values and a few plot and look sub-records. Its only behaviour is
    /// the shared lifecycle of construction, reset and deep copy.
    /// </summary>
    public class TimeDisplayBlock
    {
        public bool IsEnabled; /* BOOL */
        public bool IsVisible; /* BOOL */
        /// <summary>
        /// __init gives each of these element fields its own newly built ElementStateArrayStruct,
        /// and __MOVE assigns each one from the matching source field's __getDeepCopy. No field is
        /// ever assigned another field's reference.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct YearElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct MonthElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct DayElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct HourElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct MinuteElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct SecondElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct DayNameElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct DateTextElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct TimeTextElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct LabelElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct OffsetElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct PrefixElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct SuffixElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct ColorElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct FontElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct BorderElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct ShadowElement;
        /// <summary>
        /// The date and time parts are shorts, and only the seconds field is a double, so it alone
        /// can carry a fraction. __init sets all six to zero.
        /// </summary>
        public short YearValue;
        public short MonthValue;
        public short DayValue;
        public short HourValue;
        public short MinuteValue;
        public double SecondsValue;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct ClockElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct CaptionElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig SeriesData;
        public short SelectedIndex;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct AnchorElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct DisplayElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagState InputJoinElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint PlotAxisElement;
        
        public TimeDisplayBlock(IGlobalContext GlobalContext)
        {
            // This explicit cast throws InvalidCastException when GlobalContext is a different
            // IGlobalContext implementation, so every constructor that calls Prepare needs the
            // concrete __GlobalContext. A null context passes the cast itself.
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            // Both Prepare flags are passed as false. The Prepare shown here ignores them and
            // always runs __init, so a newly constructed block holds exactly the __init defaults.
            Prepare(false, false, GlobalContext);
            
        }
        /// <summary>
        /// __init resets the whole record. Bools go to false, numbers go to zero, and each nested
        /// record is replaced by a newly constructed one, so any reference to a previous nested
        /// object no longer reaches this instance.
        /// </summary>
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            IsEnabled = (bool)(false);
            IsVisible = (bool)(false);
            YearElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            MonthElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            DayElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            HourElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            MinuteElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            SecondElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            DayNameElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            DateTextElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            TimeTextElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            LabelElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            OffsetElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PrefixElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            SuffixElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            ColorElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            FontElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            BorderElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            ShadowElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            YearValue = (short)0;
            MonthValue = (short)0;
            DayValue = (short)0;
            HourValue = (short)0;
            MinuteValue = (short)0;
            SecondsValue = (double)0;
            ClockElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            CaptionElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            SeriesData = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig(GlobalContext);
            SelectedIndex = (short)0;
            AnchorElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            DisplayElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            InputJoinElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagState(GlobalContext);
            PlotAxisElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
        }
        /// <summary>
        /// The copy is made in two steps. The constructor first builds a fully defaulted instance,
        /// then __MOVE overwrites every field from this one, so the defaulted nested objects exist
        /// only until __MOVE replaces them.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            TimeDisplayBlock instance = new TimeDisplayBlock(GlobalContext);
            instance.__MOVE(this, GlobalContext);
            return instance;
        }
        /// <summary>
        /// Copies from obj into this. Bools, shorts and the double are assigned directly, while
        /// each nested record is assigned the result of that record's __getDeepCopy instead of the
        /// source reference. obj must be a TimeDisplayBlock or the cast throws
        /// InvalidCastException, and a null obj or a null nested field inside it throws
        /// NullReferenceException.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            TimeDisplayBlock temp = (TimeDisplayBlock) obj;
            IsEnabled = temp.IsEnabled;
            IsVisible = temp.IsVisible;
            YearElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.YearElement.__getDeepCopy(GlobalContext);
            MonthElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.MonthElement.__getDeepCopy(GlobalContext);
            DayElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.DayElement.__getDeepCopy(GlobalContext);
            HourElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.HourElement.__getDeepCopy(GlobalContext);
            MinuteElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.MinuteElement.__getDeepCopy(GlobalContext);
            SecondElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.SecondElement.__getDeepCopy(GlobalContext);
            DayNameElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.DayNameElement.__getDeepCopy(GlobalContext);
            DateTextElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.DateTextElement.__getDeepCopy(GlobalContext);
            TimeTextElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.TimeTextElement.__getDeepCopy(GlobalContext);
            LabelElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.LabelElement.__getDeepCopy(GlobalContext);
            OffsetElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.OffsetElement.__getDeepCopy(GlobalContext);
            PrefixElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.PrefixElement.__getDeepCopy(GlobalContext);
            SuffixElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.SuffixElement.__getDeepCopy(GlobalContext);
            ColorElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.ColorElement.__getDeepCopy(GlobalContext);
            FontElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.FontElement.__getDeepCopy(GlobalContext);
            BorderElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.BorderElement.__getDeepCopy(GlobalContext);
            ShadowElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.ShadowElement.__getDeepCopy(GlobalContext);
            YearValue = temp.YearValue;
            MonthValue = temp.MonthValue;
            DayValue = temp.DayValue;
            HourValue = temp.HourValue;
            MinuteValue = temp.MinuteValue;
            SecondsValue = temp.SecondsValue;
            ClockElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.ClockElement.__getDeepCopy(GlobalContext);
            CaptionElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)temp.CaptionElement.__getDeepCopy(GlobalContext);
            SeriesData = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig)temp.SeriesData.__getDeepCopy(GlobalContext);
            SelectedIndex = temp.SelectedIndex;
            AnchorElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)temp.AnchorElement.__getDeepCopy(GlobalContext);
            DisplayElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)temp.DisplayElement.__getDeepCopy(GlobalContext);
            InputJoinElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagState)temp.InputJoinElement.__getDeepCopy(GlobalContext);
            PlotAxisElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)temp.PlotAxisElement.__getDeepCopy(GlobalContext);
            
        }
        /// <summary>
        /// Prepare only runs __init and returns false. Neither initRetains nor inCopyCode changes
        /// what it does.
        /// </summary>
        public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            bool tmpValue;
            __init(GlobalContext);
            tmpValue = false;
            return tmpValue;
        }
    } /* TimeDisplayBlock*/

    /// <summary>
    /// Holds two TimeRange records. ChangeDetector uses this type as its Target and compares
    /// EndRange against StartRange, either directly or through ValueComparer predicates.
    /// </summary>
    public class ValuePairBlock
    {
        public TimeRange StartRange;
        public TimeRange EndRange;
        
        public ValuePairBlock(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            Prepare(false, false, GlobalContext);
            
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            // Each range starts as its own newly built TimeRange, so a new pair never shares a
            // range object with another pair.
            StartRange = new TimeRange(GlobalContext);
            EndRange = new TimeRange(GlobalContext);
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            ValuePairBlock instance = new ValuePairBlock(GlobalContext);
            instance.__MOVE(this, GlobalContext);
            return instance;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            ValuePairBlock temp = (ValuePairBlock) obj;
            // Each range is assigned the result of the source range's __getDeepCopy rather than
            // the source reference. A null obj, or a null range inside it, throws
            // NullReferenceException.
            StartRange = (TimeRange)temp.StartRange.__getDeepCopy(GlobalContext);
            EndRange = (TimeRange)temp.EndRange.__getDeepCopy(GlobalContext);
            
        }
        public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            bool tmpValue;
            __init(GlobalContext);
            tmpValue = false;
            return tmpValue;
        }
    } /* ValuePairBlock*/

    /// <summary>
    /// Compares two snapshots and keeps no results of its own. Source supplies a primary state, a
    /// secondary state and two ranges, Target supplies two TimeRange records, and Comparer
    /// evaluates single-range predicates that are then compared between Target's end range and
    /// start range.
    /// </summary>
    public class ChangeDetector
    {
        public ValueComparer Comparer;
        public DateTimeVisuData Source;
        public ValuePairBlock Target;
        
        public ChangeDetector(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            Prepare(false, false, GlobalContext);
            
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            Comparer = new ValueComparer(GlobalContext);
            // Source and Target start as null and must be assigned before any Has...Changed method
            // runs. Reading a member through either one while it is null throws
            // NullReferenceException.
            Source = null;
            Target = null;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            ChangeDetector instance = new ChangeDetector(GlobalContext);
            instance.__MOVE(this, GlobalContext);
            return instance;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            ChangeDetector temp = (ChangeDetector) obj;
            // Only Comparer is deep-copied. Source and Target are assigned directly, so a copy
            // reads through the same ValuePairBlock object as the original, since ValuePairBlock
            // is a class, and the same Source reference.
            Comparer = (ValueComparer)temp.Comparer.__getDeepCopy(GlobalContext);
            Source = temp.Source;
            Target = temp.Target;
            
        }
        public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            bool tmpValue;
            __init(GlobalContext);
            tmpValue = false;
            return tmpValue;
        }
        /// <summary>
        /// Each step runs only while changed is still false, so evaluation stops at the first check
        /// that returns true. The order is: X positions in Target's two StartMarker slots, then
        /// IsChanged and IsSelected, then IsPending through HasTimeChanged, then the range bounds
        /// of Source. Example: if the left X values match but the right ones differ, HasSlotChanged
        /// returns true and none of the Source checks are read.
        /// </summary>
        public virtual bool HasValueChanged(IGlobalContext GlobalContext)
        {
            bool result;
            bool changed = false;
            
            // changed was just set to false, so this first guard always passes.
            if (!changed)
            {
                changed = HasSlotChanged(Target.EndRange.StartMarker, Target.StartRange.StartMarker, GlobalContext);
            }
            if (!changed)
            {
                // This is true when the IsChanged flags or the IsSelected flags differ between
                // SecondaryState and PrimaryState. Both pairs must match for no change.
                changed = (Source.SecondaryState.IsChanged != Source.PrimaryState.IsChanged || !(Source.SecondaryState.IsSelected == Source.PrimaryState.IsSelected));
            }
            if (!changed)
            {
                changed = HasTimeChanged(GlobalContext);
            }
            if (!changed)
            {
                // This is true when EndRange and StartRange disagree on RangeStart or on RangeEnd.
                changed = (Source.EndRange.RangeStart != Source.StartRange.RangeStart || !(Source.EndRange.RangeEnd == Source.StartRange.RangeEnd));
            }
            
            result = changed;
            return result;
        }
        /// <summary>
        /// Checks three things in order: the IsReadOnly flags of the two states, then the
        /// IsBelowValue answers for Target's two ranges, then a MidTicks rule on Source's two
        /// ranges.
        /// </summary>
        public virtual bool HasRangeChanged(IGlobalContext GlobalContext)
        {
            bool result;
            bool changed = false;
            
            if (!changed)
            {
                changed = !(Source.SecondaryState.IsReadOnly == Source.PrimaryState.IsReadOnly);
            }
            if (!changed)
            {
                // This compares the predicate's answers, not the values. A change is reported only
                // when one range has MidTicks below its RangeEnd and the other does not. Example:
                // end MidTicks 5 with RangeEnd 10 gives true, start MidTicks 10 with RangeEnd 10
                // gives false, so changed becomes true.
                changed = !(Comparer.IsBelowValue(Target.EndRange, GlobalContext) == Comparer.IsBelowValue(Target.StartRange, GlobalContext));
            }
            if (!changed)
            {
                // Both conditions must hold: MidTicks differs between the ranges, and at least one
                // range has MidTicks equal to its own RangeEnd. Example: end MidTicks 10 with
                // RangeEnd 10 and start MidTicks 8 gives true. End MidTicks 9 with RangeEnd 10 and
                // start MidTicks 8 with RangeEnd 10 gives false, even though MidTicks differs.
                changed = (Source.EndRange.MidTicks != Source.StartRange.MidTicks && (Source.EndRange.MidTicks == Source.EndRange.RangeEnd || Source.StartRange.MidTicks == Source.StartRange.RangeEnd));
            }
            
            result = changed;
            return result;
        }
        /// <summary>
        /// Compares the IsEditing flags first. Then it checks whether IsAboveLower, meaning
        /// RangeStart is strictly greater than ViewStart, gives different answers for Target's end
        /// range and start range.
        /// </summary>
        public virtual bool HasMarkChanged(IGlobalContext GlobalContext)
        {
            bool result;
            bool changed = false;
            
            if (!changed)
            {
                changed = !(Source.SecondaryState.IsEditing == Source.PrimaryState.IsEditing);
            }
            if (!changed)
            {
                changed = !(Comparer.IsAboveLower(Target.EndRange, GlobalContext) == Comparer.IsAboveLower(Target.StartRange, GlobalContext));
            }
            
            result = changed;
            return result;
        }
        /// <summary>
        /// This is a single check on IsPending. HasValueChanged, HasStyleChanged and
        /// HasLayoutChanged call it as one of their steps, and HasScaleChanged repeats the same
        /// comparison inline.
        /// </summary>
        public virtual bool HasTimeChanged(IGlobalContext GlobalContext)
        {
            bool result;
            
            result = !(Source.SecondaryState.IsPending == Source.PrimaryState.IsPending);
            
            return result;
        }
        /// <summary>
        /// Compares the IsVisible flags first. Then it checks whether IsChangedAtValue gives
        /// different answers for Target's end range and start range.
        /// </summary>
        public virtual bool HasStepChanged(IGlobalContext GlobalContext)
        {
            bool result;
            bool changed = false;
            
            if (!changed)
            {
                changed = !(Source.SecondaryState.IsVisible == Source.PrimaryState.IsVisible);
            }
            if (!changed)
            {
                changed = !(Comparer.IsChangedAtValue(Target.EndRange, GlobalContext) == Comparer.IsChangedAtValue(Target.StartRange, GlobalContext));
            }
            
            result = changed;
            return result;
        }
        /// <summary>
        /// Works on MonthFlags through the context's Visuelemsdatetime.HasDateChanged, which is a
        /// different method from this instance method despite the shared name. A true result for
        /// the primary flags alone counts as a change. Otherwise the secondary and primary results
        /// are compared, and last the MinTicks values of Source's two ranges.
        /// </summary>
        public virtual bool HasDateChanged(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            bool result;
            bool changed = false;
            
            if (!changed)
            {
                changed = cnt.Visuelemsdatetime.HasDateChanged(Source.PrimaryState.MonthFlags, GlobalContext);
            }
            if (!changed)
            {
                // The context method is called again for the primary flags here, rather than
                // reusing the result from the step above.
                changed = !(cnt.Visuelemsdatetime.HasDateChanged(Source.SecondaryState.MonthFlags, GlobalContext) == cnt.Visuelemsdatetime.HasDateChanged(Source.PrimaryState.MonthFlags, GlobalContext));
            }
            if (!changed)
            {
                changed = !(Source.EndRange.MinTicks == Source.StartRange.MinTicks);
            }
            
            result = changed;
            return result;
        }
        /// <summary>
        /// Compares only the X member of two entries in each argument, at the LeftIndex and
        /// RightIndex positions taken from the context's Visuelembase.Elements. It returns true if
        /// either X differs, and ignores other entries and other members of these entries. Both
        /// arguments must be non-null.
        /// </summary>
        public virtual bool HasSlotChanged(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct first, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct second, IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            bool result;
            
            // Both indexes are cast to int before use and must be valid positions in the Entries
            // of both arguments.
            result = (first.Entries[(int)cnt.Visuelembase.Elements.LeftIndex].X != second.Entries[(int)cnt.Visuelembase.Elements.LeftIndex].X || !(first.Entries[(int)cnt.Visuelembase.Elements.RightIndex].X == second.Entries[(int)cnt.Visuelembase.Elements.RightIndex].X));
            
            return result;
        }
        /// <summary>
        /// Compares the IsFocused flags first, then the IsOverLimit answers for Target's two
        /// ranges. Last it applies the start-side form of the MidTicks rule in HasRangeChanged,
        /// using MinTicks and RangeStart.
        /// </summary>
        public virtual bool HasOffsetChanged(IGlobalContext GlobalContext)
        {
            bool result;
            bool changed = false;
            
            if (!changed)
            {
                changed = !(Source.SecondaryState.IsFocused == Source.PrimaryState.IsFocused);
            }
            if (!changed)
            {
                changed = !(Comparer.IsOverLimit(Target.EndRange, GlobalContext) == Comparer.IsOverLimit(Target.StartRange, GlobalContext));
            }
            if (!changed)
            {
                // Example: end MinTicks 3 with RangeStart 3 and start MinTicks 7 gives true. If
                // neither range's MinTicks equals its own RangeStart, a difference in MinTicks
                // alone is not reported.
                changed = (Source.EndRange.MinTicks != Source.StartRange.MinTicks && (Source.EndRange.MinTicks == Source.EndRange.RangeStart || Source.StartRange.MinTicks == Source.StartRange.RangeStart));
            }
            
            result = changed;
            return result;
        }
        /// <summary>
        /// Compares the IsValid flags first. Then it checks whether IsBelowMinimum, meaning
        /// RangeEnd is strictly below ViewEnd, gives different answers for Target's two ranges.
        /// </summary>
        public virtual bool HasWidthChanged(IGlobalContext GlobalContext)
        {
            bool result;
            bool changed = false;
            
            if (!changed)
            {
                changed = !(Source.SecondaryState.IsValid == Source.PrimaryState.IsValid);
            }
            if (!changed)
            {
                changed = !(Comparer.IsBelowMinimum(Target.EndRange, GlobalContext) == Comparer.IsBelowMinimum(Target.StartRange, GlobalContext));
            }
            
            result = changed;
            return result;
        }
        /// <summary>
        /// Its first step is the same IsPending comparison that HasTimeChanged makes, written
        /// inline. After that it checks whether IsChangedBounds gives different answers for
        /// Target's two ranges.
        /// </summary>
        public virtual bool HasScaleChanged(IGlobalContext GlobalContext)
        {
            bool result;
            bool changed = false;
            
            if (!changed)
            {
                changed = !(Source.SecondaryState.IsPending == Source.PrimaryState.IsPending);
            }
            if (!changed)
            {
                changed = !(Comparer.IsChangedBounds(Target.EndRange, GlobalContext) == Comparer.IsChangedBounds(Target.StartRange, GlobalContext));
            }
            
            result = changed;
            return result;
        }
        /// <summary>
        /// Follows the same three steps as HasDateChanged, but uses YearFlags instead of MonthFlags
        /// and ends with MidTicks instead of MinTicks.
        /// </summary>
        public virtual bool HasEndDateChanged(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            bool result;
            bool changed = false;
            
            if (!changed)
            {
                changed = cnt.Visuelemsdatetime.HasDateChanged(Source.PrimaryState.YearFlags, GlobalContext);
            }
            if (!changed)
            {
                changed = !(cnt.Visuelemsdatetime.HasDateChanged(Source.SecondaryState.YearFlags, GlobalContext) == cnt.Visuelemsdatetime.HasDateChanged(Source.PrimaryState.YearFlags, GlobalContext));
            }
            if (!changed)
            {
                changed = !(Source.EndRange.MidTicks == Source.StartRange.MidTicks);
            }
            
            result = changed;
            return result;
        }
        public virtual bool HasAnyChanged(IGlobalContext GlobalContext)
        {
            bool result;
            
            // The || short-circuits, so when the month-flag checks in HasDateChanged report a
            // change, HasEndDateChanged and its year-flag checks are not run.
            result = HasDateChanged(GlobalContext) || HasEndDateChanged(GlobalContext);
            
            return result;
        }
        public virtual bool HasLengthChanged(IGlobalContext GlobalContext)
        {
            bool result;
            bool changed = false;
            
            if (!changed)
            {
                changed = !(Source.SecondaryState.IsPressed == Source.PrimaryState.IsPressed);
            }
            if (!changed)
            {
                changed = !(Comparer.IsOutOfRange(Target.EndRange, GlobalContext) == Comparer.IsOutOfRange(Target.StartRange, GlobalContext));
            }
            
            result = changed;
            return result;
        }
        /// <summary>
        /// Does nothing. ChangeDetector caches no results, and every Has...Changed call reads
        /// Source and Target afresh.
        /// </summary>
        public virtual void Refresh(IGlobalContext GlobalContext)
        {
        }
        /// <summary>
        /// Runs five steps on DayFlags and the ranges: the primary result alone, then secondary
        /// versus primary, then both MinTicks and MidTicks of Source's ranges, then IsPending, then
        /// RangeStart and RangeEnd. The first step that returns true ends the chain.
        /// </summary>
        public virtual bool HasStyleChanged(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            bool result;
            bool changed = false;
            
            if (!changed)
            {
                changed = cnt.Visuelemsdatetime.HasDateChanged(Source.PrimaryState.DayFlags, GlobalContext);
            }
            if (!changed)
            {
                changed = !(cnt.Visuelemsdatetime.HasDateChanged(Source.SecondaryState.DayFlags, GlobalContext) == cnt.Visuelemsdatetime.HasDateChanged(Source.PrimaryState.DayFlags, GlobalContext));
            }
            if (!changed)
            {
                changed = (Source.EndRange.MinTicks != Source.StartRange.MinTicks || !(Source.EndRange.MidTicks == Source.StartRange.MidTicks));
            }
            if (!changed)
            {
                changed = HasTimeChanged(GlobalContext);
            }
            if (!changed)
            {
                changed = (Source.EndRange.RangeStart != Source.StartRange.RangeStart || !(Source.EndRange.RangeEnd == Source.StartRange.RangeEnd));
            }
            
            result = changed;
            return result;
        }
        /// <summary>
        /// Uses four of the checks in HasStyleChanged, with range values first. It leaves out the
        /// step that treats a true primary DayFlags result on its own as a change. Any step that
        /// evaluates to true still makes the result true, and the later steps are then skipped.
        /// </summary>
        public virtual bool HasLayoutChanged(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            bool result;
            bool changed = false;
            
            if (!changed)
            {
                changed = (Source.EndRange.RangeStart != Source.StartRange.RangeStart || !(Source.EndRange.RangeEnd == Source.StartRange.RangeEnd));
            }
            if (!changed)
            {
                changed = (Source.EndRange.MinTicks != Source.StartRange.MinTicks || !(Source.EndRange.MidTicks == Source.StartRange.MidTicks));
            }
            if (!changed)
            {
                changed = !(cnt.Visuelemsdatetime.HasDateChanged(Source.SecondaryState.DayFlags, GlobalContext) == cnt.Visuelemsdatetime.HasDateChanged(Source.PrimaryState.DayFlags, GlobalContext));
            }
            if (!changed)
            {
                changed = HasTimeChanged(GlobalContext);
            }
            
            result = changed;
            return result;
        }
    } /* ChangeDetector*/

    /// <summary>
    /// A set of predicates over one TimeRange, each comparing two or three of its fields. It has no
    /// fields of its own, so __init and __MOVE only perform their casts, and __MOVE throws
    /// InvalidCastException for an obj of another type.
    /// </summary>
    public class ValueComparer
    {
        public ValueComparer(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            Prepare(false, false, GlobalContext);
            
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            ValueComparer instance = new ValueComparer(GlobalContext);
            instance.__MOVE(this, GlobalContext);
            return instance;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            ValueComparer temp = (ValueComparer) obj;
            
        }
        public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            bool tmpValue;
            __init(GlobalContext);
            tmpValue = false;
            return tmpValue;
        }
        public virtual bool IsOverLimit(TimeRange range, IGlobalContext GlobalContext)
        {
            bool result;
            
            // The comparison is strict: MinTicks 5 with RangeStart 3 gives true, and equal values
            // give false.
            result = (range.MinTicks > range.RangeStart);
            
            return result;
        }
        public virtual bool IsOutOfRange(TimeRange range, IGlobalContext GlobalContext)
        {
            bool result;
            
            // This is false only when RangeEnd equals both ViewEnd and MidTicks. Example: all
            // three at 100 gives false, while MidTicks 90 with the other two at 100 gives true.
            result = (range.RangeEnd != range.ViewEnd || !(range.RangeEnd == range.MidTicks));
            
            return result;
        }
        public virtual bool IsBelowMinimum(TimeRange range, IGlobalContext GlobalContext)
        {
            bool result;
            
            // The comparison is strict: RangeEnd 40 with ViewEnd 50 gives true, and RangeEnd equal
            // to ViewEnd gives false.
            result = (range.RangeEnd < range.ViewEnd);
            
            return result;
        }
        public virtual bool IsBelowValue(TimeRange range, IGlobalContext GlobalContext)
        {
            bool result;
            
            // This is true only when MidTicks is strictly below RangeEnd. For instance, 5 against
            // 10 gives true, and 10 against 10 gives false.
            result = (range.MidTicks < range.RangeEnd);
            
            return result;
        }
        public virtual bool IsAboveLower(TimeRange range, IGlobalContext GlobalContext)
        {
            bool result;
            
            // The comparison is strict: RangeStart 4 with ViewStart 2 gives true, and equal values
            // give false.
            result = (range.RangeStart > range.ViewStart);
            
            return result;
        }
        public virtual bool IsChangedAtValue(TimeRange range, IGlobalContext GlobalContext)
        {
            bool result;
            
            // This is false only when RangeStart, ViewStart and MinTicks are all equal. It is the
            // start-side counterpart of IsOutOfRange.
            result = (range.RangeStart != range.ViewStart || !(range.RangeStart == range.MinTicks));
            
            return result;
        }
        public virtual bool IsChangedBounds(TimeRange range, IGlobalContext GlobalContext)
        {
            bool result;
            
            // This is false only when both the start and the end of the range match the view.
            // Example: RangeStart 0, ViewStart 0, RangeEnd 10 and ViewEnd 12 gives true, because
            // the ends differ.
            result = (range.RangeStart != range.ViewStart || !(range.RangeEnd == range.ViewEnd));
            
            return result;
        }
        /// <summary>
        /// Does nothing, since the comparer keeps no state.
        /// </summary>
        public virtual void Refresh(IGlobalContext GlobalContext)
        {
        }
    } /* ValueComparer*/

    /// <summary>
    /// Holds two short constants, 0 and 1, read through the type name. As const fields, their
    /// values are compiled into each place that uses them, so changing one means rebuilding those
    /// users.
    /// </summary>
    public class StatusCodes
    {
        public const short ModeOff = 0;
        public const short ModeOn = 1;
        
        public StatusCodes()
        {
        }

    } /* StatusCodes*/

    /// <summary>
    /// Holds two flags and a text pair. __init sets IsActive to true and IsLocked to false, and
    /// creates a new StringPair.
    /// </summary>
    public class ElementState
    {
        public bool IsActive; /* BOOL */
        public bool IsLocked; /* BOOL */
        public StringPair TextData;
        
        public ElementState(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            Prepare(false, false, GlobalContext);
            
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            IsActive = (bool)(true);
            IsLocked = (bool)(false);
            TextData = new StringPair(GlobalContext);
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            ElementState instance = new ElementState(GlobalContext);
            instance.__MOVE(this, GlobalContext);
            return instance;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            ElementState temp = (ElementState) obj;
            IsActive = temp.IsActive;
            IsLocked = temp.IsLocked;
            // TextData is assigned the result of the source pair's __getDeepCopy, so it is not the
            // source element's StringPair reference.
            TextData = (StringPair)temp.TextData.__getDeepCopy(GlobalContext);
            
        }
        public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            bool tmpValue;
            __init(GlobalContext);
            tmpValue = false;
            return tmpValue;
        }
    } /* ElementState*/

    public class StringPair
    {
        public __IecString Label;
        public __IecString Caption;
        
        public StringPair(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            Prepare(false, false, GlobalContext);
            
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            // Each field gets its own new __IecString, so Label and Caption never start out as the
            // same object.
            Label = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)"");
            Caption = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)"");
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            StringPair instance = new StringPair(GlobalContext);
            instance.__MOVE(this, GlobalContext);
            return instance;
        }
        /// <summary>
        /// The string fields are not reassigned here. __MOVE is called on this instance's existing
        /// Label and Caption objects with the source's fields, so references to these objects held
        /// elsewhere still point at this pair's strings.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            StringPair temp = (StringPair) obj;
            Label.__MOVE(temp.Label);
            Caption.__MOVE(temp.Caption);
            
        }
        public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            bool tmpValue;
            __init(GlobalContext);
            tmpValue = false;
            return tmpValue;
        }
    } /* StringPair*/

    public class FlagSet
    {
        public bool IsHorizontal; /* BOOL */
        public bool IsVertical; /* BOOL */
        public bool IsFilled; /* BOOL */
        
        public FlagSet(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            Prepare(false, false, GlobalContext);
            
        }
        /// <summary>
        /// This constructor skips Prepare, so the three flags keep the C# default of false instead
        /// of the true that __init sets. __getDeepCopy uses this constructor, and __MOVE then
        /// overwrites all three flags, so a copy still matches its source.
        /// </summary>
        public FlagSet()
        {
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            // __init sets all three flags to true, so an instance built with a context starts with
            // every flag on.
            IsHorizontal = (bool)(true);
            IsVertical = (bool)(true);
            IsFilled = (bool)(true);
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
            FlagSet instance = new FlagSet();
            instance.__MOVE(this, GlobalContext);
            return instance;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            // obj must be a FlagSet or the cast throws InvalidCastException. A null obj throws
            // NullReferenceException on the first field read.
            FlagSet temp = (FlagSet) obj;
            IsHorizontal = temp.IsHorizontal;
            IsVertical = temp.IsVertical;
            IsFilled = temp.IsFilled;
            
        }
        public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            bool tmpValue;
            __init(GlobalContext);
            tmpValue = false;
            return tmpValue;
        }
    } /* FlagSet*/

    /// <summary>
    /// Holds a single Priority value. Its constructor sets Priority to 4 directly, without calling
    /// Prepare and without casting the context.
    /// </summary>
    public class ConfigBlock
    {
        public short Priority; /* := 4 INT */

        public ConfigBlock(IGlobalContext GlobalContext)
        {
            Priority = (short) 4;
        }

        public void __Init(IGlobalContext GlobalContext)
        {
            __GlobalContext cnt = (__GlobalContext)GlobalContext;
        }
    } /* ConfigBlock*/
}
