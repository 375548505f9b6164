/*
 * Defines the data structures behind a date/time visual element and a formatter that turns a
 * duration into text. The formatter peels years, months, weeks and days off the value in that
 * order, adds a prefix for each unit that is not zero, and hands the part under a day to a
 * TrendTimeAxisFormatter. Every type here has the same lifecycle: the context constructor calls
 * TryInitialize, which runs __init to set defaults. __getDeepCopy builds a fresh instance and
 * fills it through __MOVE, which deep-copies nested structures. DateTimeFormatter keeps one Result
 * string that its nested formatting calls all write into.
 */
using System;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime {
using __IecString = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString;

/// <summary>
/// Holds a Flags value and two channels, Start and End. Each channel is created in __init and
/// replaced by an independent deep copy in __MOVE.
/// </summary>
public class @DateTimeFieldSet {
/// <summary>
/// The cast to __GlobalContext throws if the context is of another type, so every instance needs
/// the program's own global context.
/// </summary>
public @DateTimeFieldSet(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;TryInitialize(false, false, GlobalContext);}
public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
Flags = 0/*SHORT*/;
Start = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeChannel(GlobalContext);
End = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeChannel(GlobalContext);
}
/// <summary>
/// The copy is first built with default channels, and __MOVE then replaces them with deep copies of
/// this instance's channels.
/// </summary>
public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeFieldSet copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeFieldSet(GlobalContext);
copy.__MOVE(this, GlobalContext);
return copy;
}
/// <summary>
/// The argument must be a DateTimeFieldSet, or the cast throws. Start and End are deep-copied
/// rather than assigned, so changing the copy never reaches the source's channels.
/// </summary>
public /*VariableLengthStatement*/ virtual  void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeFieldSet source= (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeFieldSet)obj;
Flags = source.Flags;
Start = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeChannel)source.Start.__getDeepCopy(GlobalContext);
End = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeChannel)source.End.__getDeepCopy(GlobalContext);
}
/// <summary>
///  Initializes the Structure on init 
/// </summary>
/// <param name="GlobalContext">
/// Globalcontext pointer 
/// </param>
public virtual bool TryInitialize(bool processing, bool userCall, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
// Resets every field to its default, and always reports false whatever __init did.
__init(GlobalContext);
// For convert the actual defined return value is missing 
bool result = false;
// End of return statement
return result;
}
/// <summary>
/// Flags starts at 0; nothing in this file reads or sets it apart from copying.
/// </summary>
public short Flags;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeChannel Start;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeChannel End;
}

/// <summary>
/// Pairs a Kind code with a TimeValue. The TimeValue is deep-copied on move, so two channels never
/// share one.
/// </summary>
public class @DateTimeChannel {
public @DateTimeChannel(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;TryInitialize(false, false, GlobalContext);}
public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
Kind = 0/*SHORT*/;
Time = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeValue(GlobalContext);
}
public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeChannel copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeChannel(GlobalContext);
copy.__MOVE(this, GlobalContext);
return copy;
}
public /*VariableLengthStatement*/ virtual  void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeChannel source= (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeChannel)obj;
Kind = source.Kind;
Time = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeValue)source.Time.__getDeepCopy(GlobalContext);
}
/// <summary>
///  Initializes the Structure on init 
/// </summary>
/// <param name="GlobalContext">
/// Globalcontext pointer 
/// </param>
public virtual bool TryInitialize(bool processing, bool userCall, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
__init(GlobalContext);
// For convert the actual defined return value is missing 
bool result = false;
// End of return statement
return result;
}
/// <summary>
/// Kind starts at 0 and is copied by value in __MOVE.
/// </summary>
public short Kind;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeValue Time;
}

/// <summary>
/// Holds a tick count and a validity flag, both cleared to 0 and false by __init.
/// </summary>
public class @TimeValue {
public @TimeValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;TryInitialize(false, false, GlobalContext);}
/// <summary>
/// Skips __init and leaves the fields at their language defaults (0 and false). __getDeepCopy uses
/// it because __MOVE overwrites both fields straight away.
/// </summary>
public @TimeValue(){}
public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
Ticks = 0/*LINT*/;
IsValid = false/*BOOL*/;
}
public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
// No global context is needed for this constructor, so copying a TimeValue costs no extra
// initialization pass.
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeValue copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeValue();
copy.__MOVE(this, GlobalContext);
return copy;
}
public /*VariableLengthStatement*/ virtual  void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeValue source= (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeValue)obj;
Ticks = source.Ticks;
IsValid = source.IsValid;
}
/// <summary>
///  Initializes the Structure on init 
/// </summary>
/// <param name="GlobalContext">
/// Globalcontext pointer 
/// </param>
public virtual bool TryInitialize(bool processing, bool userCall, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
__init(GlobalContext);
// For convert the actual defined return value is missing 
bool result = false;
// End of return statement
return result;
}
/// <summary>
/// Ticks is a 64-bit count; nothing in this file converts it to another unit.
/// </summary>
public long Ticks;
public bool IsValid;
}

/// <summary>
/// Carries the element's look: Anchor colors plus two ElementLookStruct values, Offset and Limit.
/// All three are created in __init and deep-copied in __MOVE.
/// </summary>
public class @DateTimeElement {
public @DateTimeElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;TryInitialize(false, false, GlobalContext);}
public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
Anchor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
Offset = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
Limit = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
}
public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeElement copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeElement(GlobalContext);
copy.__MOVE(this, GlobalContext);
return copy;
}
public /*VariableLengthStatement*/ virtual  void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeElement source= (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeElement)obj;
Anchor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.Anchor.__getDeepCopy(GlobalContext);
Offset = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.Offset.__getDeepCopy(GlobalContext);
Limit = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.Limit.__getDeepCopy(GlobalContext);
}
/// <summary>
///  Initializes the Structure on init 
/// </summary>
/// <param name="GlobalContext">
/// Globalcontext pointer 
/// </param>
public virtual bool TryInitialize(bool processing, bool userCall, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
__init(GlobalContext);
// For convert the actual defined return value is missing 
bool result = false;
// End of return statement
return result;
}
/// <summary> Function Block Body implementation.
/// </summary>
/// <param name="GlobalContext">
/// The Context of the current things. 
/// </param>
public virtual void Reset(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
}
// End of Method 
public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct GetLimitCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
// The value built here is replaced two lines further down, so the method's result comes only from
// the copy chain.
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct G_Caps = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct limitCopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
// Copies Limit and then copies that copy, so the returned struct shares no reference with
// this.Limit. A caller can change it without touching the element.
limitCopy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)this.Limit.__getDeepCopy(GlobalContext);
G_Caps = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)limitCopy.__getDeepCopy(GlobalContext);
return G_Caps;
}
// End of Method 
/// <summary> Method for Initialization.
/// Initializes Class/Prog.
/// </summary>
/// <param name="GlobalContext">
/// The Context of the current things. 
/// </param>
public virtual void Initialize(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
// Sets the defaults after construction and overwrites whatever __init left. The background and
// foreground come from the global white and black color constants, cast to uint.
this.Anchor.Background = ((uint)globals.Visuelembase.Elements.ColorWhite);
this.Anchor.Foreground = ((uint)globals.Visuelembase.Elements.ColorBlack);
// Offset gets style 1 with border and fill colors of 0, while Limit gets style 3. Limit's colors
// keep the values its own constructor gave them.
this.Offset.Style = 1/*SINT*/;
this.Offset.BorderColor = 0/*DINT*/;
this.Offset.FillColor = 0/*DINT*/;
this.Limit.Style = 3/*SINT*/;
}
// End of Method 
public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct GetOffsetCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
// Works like GetLimitCopy but for Offset: the result is a copy of a copy, detached from
// this.Offset.
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct G_Time = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct offsetCopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
offsetCopy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)this.Offset.__getDeepCopy(GlobalContext);
G_Time = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)offsetCopy.__getDeepCopy(GlobalContext);
return G_Time;
}
// End of Method 
public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct GetAnchorCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
// Same two-step deep copy for the Anchor colors, so changing the returned ColorsStruct leaves
// this.Anchor as it was.
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct G_Dot = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct anchorCopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
anchorCopy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)this.Anchor.__getDeepCopy(GlobalContext);
G_Dot = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)anchorCopy.__getDeepCopy(GlobalContext);
return G_Dot;
}
// End of Method 
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct Anchor;
/// <summary>
/// Offset and Limit share a type but are set apart by Initialize, with style 1 and style 3.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct Offset;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct Limit;
}

/// <summary>
/// Formats a duration given in milliseconds, or in microseconds when UseMicroseconds is set.
/// Callers enter through FormatDuration, which picks the largest unit that fits and starts the
/// cascade there.
/// </summary>
public class @DateTimeFormatter {
public @DateTimeFormatter(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;TryInitialize(false, false, GlobalContext);}
public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
// The wrapped axis formatter does the sub-day text. FormatDuration and FormatTimeOfDay set it up
// before each use.
Formatter = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.TrendTimeAxisFormatter(GlobalContext);
Result = new __IecString();
OptionsApplied = false/*BOOL*/;
// Unit sizes are stored as fields rather than constants, so __MOVE can copy them and the derived
// millisecond sizes below can be built from them.
MicrosPerMilli = 1000/*DINT*/;
MillisPerSecond = 1000/*DINT*/;
SecondsPerMinute = 60/*DINT*/;
MinutesPerHour = 60/*DINT*/;
HoursPerDay = 24/*DINT*/;
DaysPerWeek = 7/*DINT*/;
// Months and years have a fixed length of 30 and 365 days, so they do not follow the calendar. For
// example, 31 days formats as 1 month and 1 day.
DaysPerMonth = 30/*DINT*/;
DaysPerYear = 365/*DINT*/;
// The derived sizes depend on the unit fields above, so these lines must stay after them. They
// come to 60,000 per minute, 3,600,000 per hour and 86,400,000 per day.
MillisPerMinute = SecondsPerMinute * MillisPerSecond;
MillisPerHour = MinutesPerHour * MillisPerMinute;
MillisPerDay = HoursPerDay * MillisPerHour;
// A week is 604,800,000, a month 2,592,000,000 and a year 31,536,000,000. The last two exceed the
// 32-bit range, so these fields are long.
MillisPerWeek = DaysPerWeek * MillisPerDay;
MillisPerMonth = DaysPerMonth * MillisPerDay;
MillisPerYear = DaysPerYear * MillisPerDay;
// When true, FormatDuration treats its input as microseconds and the axis formatter is told so
// through SetLabelParts.
UseMicroseconds = false/*BOOL*/;
}
public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeFormatter copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeFormatter(GlobalContext);
copy.__MOVE(this, GlobalContext);
return copy;
}
public /*VariableLengthStatement*/ virtual  void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeFormatter source= (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeFormatter)obj;
// The axis formatter is deep-copied, so a copied DateTimeFormatter configures its own formatter
// and not the source's.
Formatter = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.TrendTimeAxisFormatter)source.Formatter.__getDeepCopy(GlobalContext);
// Result is moved into the existing string object made by this instance's __init, not replaced by
// the source's object.
Result.__MOVE(source.Result );
// Copying OptionsApplied means a copy of a used formatter will not apply the formatting options
// again. Its own formatter already holds them from the deep copy.
OptionsApplied = source.OptionsApplied;
MicrosPerMilli = source.MicrosPerMilli;
MillisPerSecond = source.MillisPerSecond;
SecondsPerMinute = source.SecondsPerMinute;
MinutesPerHour = source.MinutesPerHour;
HoursPerDay = source.HoursPerDay;
DaysPerWeek = source.DaysPerWeek;
DaysPerMonth = source.DaysPerMonth;
DaysPerYear = source.DaysPerYear;
MillisPerMinute = source.MillisPerMinute;
MillisPerHour = source.MillisPerHour;
MillisPerDay = source.MillisPerDay;
MillisPerWeek = source.MillisPerWeek;
MillisPerMonth = source.MillisPerMonth;
MillisPerYear = source.MillisPerYear;
UseMicroseconds = source.UseMicroseconds;
}
/// <summary>
///  Initializes the Structure on init 
/// </summary>
/// <param name="GlobalContext">
/// Globalcontext pointer 
/// </param>
public virtual bool TryInitialize(bool processing, bool userCall, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
__init(GlobalContext);
// For convert the actual defined return value is missing 
bool result = false;
// End of return statement
return result;
}
/// <summary> Function Block Body implementation.
/// </summary>
/// <param name="GlobalContext">
/// The Context of the current things. 
/// </param>
public virtual bool IsReady(bool userCall, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
// Always returns false; the method has no other logic.
bool result = false;
return result;
}
// End of Method 
public virtual char[] FormatTimeOfDay(long time, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
char[] result = null;
// Tells the axis formatter which parts to include. The first three flags are false; the next four
// are whether the value reaches an hour, a minute, a second or is above zero. For example,
// 3,661,000 turns on all four, and 45,000 turns on only the last two. Zero or a negative value
// turns all four off.
this.Formatter.SetLabelParts(false/*BOOL*/, false/*BOOL*/, false/*BOOL*/, (time>=MillisPerHour), (time>=MillisPerMinute), (time>=MillisPerSecond), (time>0), UseMicroseconds, GlobalContext);
PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper ignored = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
// The text comes entirely from TValueToStr2. Its flag output goes into a throwaway wrapper, and
// the caller's flag is left unchanged.
char[] text = this.Formatter.TValueToStr2(time, 0.0, 0, ignored, GlobalContext);
result = text;
return result;
}
// End of Method 
public virtual char[] FormatWeeks(long time, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
// Splits off whole 30-day-free weeks, writes "<n>w" if any, and formats the rest with FormatDays.
// From FormatDuration it sees values from one week up to just under 30 days, so 1 to 4 weeks. From
// FormatMonths it sees less than 30 days, so possibly 0 weeks.
char[] result = null;
long weeks = 0/*DINT*/;
__IecString rest = null;
__IecString prefix = new __IecString();
// Integer division truncates; the next line keeps only the remainder under a week. For example,
// 1,296,000,000 (15 days) gives 2 weeks and a remainder of 86,400,000.
weeks = time / MillisPerWeek;
time = time-(weeks*MillisPerWeek);
// A zero count gives an empty prefix, so no "0w" appears in nested output.
if ( (weeks==0) ) {
prefix.__MOVE(__GlobalContext.EmptyString);
}
 else {
prefix.__MOVE(__IecString.__CONCAT(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LINT_TO_STRING(weeks), "w"));
}
// End of if else [if_statement];
PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper ignored = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
// The remainder is formatted first, and the concatenation below uses its text before this method
// writes Result again.
char[] restText = FormatDays(time, ignored, GlobalContext);
rest = new __IecString(restText);
// The combined text is stored in the shared Result field and returned as its value, as in the
// other cascade methods.
Result.__MOVE(__IecString.__CONCAT(prefix,rest ));
result = Result.value;
// Every cascade method sets the caller's flag to false. Inner calls get their own throwaway
// wrapper, so only the outermost caller's flag is set.
flag.value = false/*BOOL*/;
return result;
}
// End of Method 
public virtual char[] FormatDuration(long time, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
// The entry point. It prepares the axis formatter, splits off microseconds if enabled, picks the
// formatting level from the size of the value, and appends a microsecond suffix when one is left.
char[] result = null;
long micros = 0/*DINT*/;
__IecString text = null;
__IecString suffix = new __IecString();
// Microsecond display is turned off on the axis formatter on every call; SetLabelParts in
// FormatTimeOfDay later passes UseMicroseconds to it.
this.Formatter.SetMicroseconds(false/*BOOL*/, GlobalContext);
// The date/time options are applied once per instance. OptionsApplied is cleared only by __init,
// so later calls skip this setup.
if ( !OptionsApplied ) {
OptionsApplied = true/*BOOL*/;
this.Formatter.SetDateTimeFormattingOptions(false/*BOOL*/, true/*BOOL*/, "", "", GlobalContext);
}
// End of if  [if_statement]
if ( UseMicroseconds ) {
micros = time%MicrosPerMilli;
time = time/MicrosPerMilli;
}
// End of if  [if_statement]
if ( (time<MillisPerDay) ) {
result = FormatTimeOfDay(time, flag, GlobalContext);
}
 else {
if ( (time<MillisPerWeek) ) {
result = FormatDays(time, flag, GlobalContext);
}
 else {
if ( (time<MillisPerMonth) ) {
result = FormatWeeks(time, flag, GlobalContext);
}
 else {
if ( (time<MillisPerYear) ) {
result = FormatMonths(time, flag, GlobalContext);
}
 else {
// For example, 34,560,000,000 (400 days) gives "1y", then 35 days left gives "1M", then 5 days
// gives no week prefix and "5d". The axis formatter's text for 0 follows.
result = FormatYears(time, flag, GlobalContext);
}
// End of if else if else [if_statement];
}
// End of if else if else [if_statement];
}
// End of if else if else [if_statement];
}
// End of if else if else [if_statement];
if ( (micros!=0) ) {
text = new __IecString(result);
suffix.__MOVE(__IecString.__CONCAT(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LINT_TO_STRING(micros), "us"));
Result.__MOVE(__IecString.__CONCAT(text,suffix ));
result = Result.value;
}
// End of if  [if_statement]
return result;
}
// End of Method 
public virtual char[] FormatMonths(long time, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
// Same pattern as FormatWeeks with 30-day months and the "M" suffix. It is called with less than
// 365 days, so at most 12 months with up to 5 days left.
char[] result = null;
long months = 0/*DINT*/;
__IecString rest = null;
__IecString prefix = new __IecString();
// For example, 3,024,000,000 (35 days) gives 1 month and 432,000,000 (5 days) for FormatWeeks.
months = time / MillisPerMonth;
time = time-(months*MillisPerMonth);
if ( (months==0) ) {
prefix.__MOVE(__GlobalContext.EmptyString);
}
 else {
prefix.__MOVE(__IecString.__CONCAT(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LINT_TO_STRING(months), "M"));
}
// End of if else [if_statement];
PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper ignored = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
char[] restText = FormatWeeks(time, ignored, GlobalContext);
rest = new __IecString(restText);
Result.__MOVE(__IecString.__CONCAT(prefix,rest ));
result = Result.value;
flag.value = false/*BOOL*/;
return result;
}
// End of Method 
public virtual char[] FormatYears(long time, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
// The top of the cascade. It splits off 365-day years with suffix "y" and has no upper bound, so a
// very large value simply gives a large year count.
char[] result = null;
long years = 0/*DINT*/;
__IecString rest = null;
__IecString prefix = new __IecString();
years = time / MillisPerYear;
time = time-(years*MillisPerYear);
if ( (years==0) ) {
prefix.__MOVE(__GlobalContext.EmptyString);
}
 else {
prefix.__MOVE(__IecString.__CONCAT(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LINT_TO_STRING(years), "y"));
}
// End of if else [if_statement];
PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper ignored = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
// The remainder is always under a year here, so FormatMonths and the levels below it cover it
// fully.
char[] restText = FormatMonths(time, ignored, GlobalContext);
rest = new __IecString(restText);
Result.__MOVE(__IecString.__CONCAT(prefix,rest ));
result = Result.value;
flag.value = false/*BOOL*/;
return result;
}
// End of Method 
/// <summary> Function Block Body implementation.
/// </summary>
/// <param name="GlobalContext">
/// The Context of the current things. 
/// </param>
public virtual void Reset(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
}
// End of Method 
public virtual char[] FormatDays(long time, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
// Splits off whole days with suffix "d" and passes the part under a day to FormatTimeOfDay. From
// FormatDuration the day count is 1 to 6; when nested it can be 0.
char[] result = null;
long days = 0/*DINT*/;
__IecString rest = null;
__IecString prefix = new __IecString();
// For example, 90,061,000 gives 1 day and 3,661,000 for FormatTimeOfDay.
days = time / MillisPerDay;
time = time-(days*MillisPerDay);
if ( (days==0) ) {
prefix.__MOVE(__GlobalContext.EmptyString);
}
 else {
prefix.__MOVE(__IecString.__CONCAT(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LINT_TO_STRING(days), "d"));
}
// End of if else [if_statement];
PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper ignored = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
// The sub-day text comes from the axis formatter, so its layout is decided there and not in this
// class.
char[] restText = FormatTimeOfDay(time, ignored, GlobalContext);
rest = new __IecString(restText);
Result.__MOVE(__IecString.__CONCAT(prefix,rest ));
result = Result.value;
flag.value = false/*BOOL*/;
return result;
}
// End of Method 
public bool OptionsApplied;
/// <summary>
/// Owned by this instance and deep-copied on move, so each formatter's option setup is separate.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.TrendTimeAxisFormatter Formatter;
/// <summary>
/// Shared by FormatWeeks, FormatMonths, FormatYears, FormatDays and the microsecond suffix, so each
/// call writes over the text from the previous one.
/// </summary>
public __IecString Result;
public long MicrosPerMilli;
public long MillisPerSecond;
public long SecondsPerMinute;
public long MinutesPerHour;
public long HoursPerDay;
public long DaysPerWeek;
public long DaysPerMonth;
public long DaysPerYear;
public long MillisPerMinute;
public long MillisPerHour;
public long MillisPerDay;
public long MillisPerWeek;
public long MillisPerMonth;
public long MillisPerYear;
public bool UseMicroseconds;
}

/// <summary>
/// Display settings for the element: an enabled flag, a microsecond flag, a Mode code and its own
/// color and look structures. They default to false, false and 0.
/// </summary>
public class @DateTimeDisplayState {
public @DateTimeDisplayState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;TryInitialize(false, false, GlobalContext);}
public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
IsEnabled = false/*BOOL*/;
UseMicroseconds = false/*BOOL*/;
Mode = 0/*SHORT*/;
DisplayAnchor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
DisplayOffset = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
}
public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeDisplayState copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeDisplayState(GlobalContext);
copy.__MOVE(this, GlobalContext);
return copy;
}
public /*VariableLengthStatement*/ virtual  void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeDisplayState source= (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeDisplayState)obj;
IsEnabled = source.IsEnabled;
UseMicroseconds = source.UseMicroseconds;
Mode = source.Mode;
// The nested display structures are deep-copied, so the copy's colors and look can change without
// reaching the source.
DisplayAnchor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.DisplayAnchor.__getDeepCopy(GlobalContext);
DisplayOffset = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.DisplayOffset.__getDeepCopy(GlobalContext);
}
/// <summary>
///  Initializes the Structure on init 
/// </summary>
/// <param name="GlobalContext">
/// Globalcontext pointer 
/// </param>
public virtual bool TryInitialize(bool processing, bool userCall, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
__init(GlobalContext);
// For convert the actual defined return value is missing 
bool result = false;
// End of return statement
return result;
}
public bool IsEnabled;
public bool UseMicroseconds;
public short Mode;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct DisplayAnchor;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct DisplayOffset;
}

/// <summary>
/// A From/To pair of TimeValues, each created in __init and deep-copied on move. Nothing here
/// checks that From comes before To.
/// </summary>
public class @TimeRange2 {
public @TimeRange2(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;TryInitialize(false, false, GlobalContext);}
public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
From = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeValue(GlobalContext);
To = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeValue(GlobalContext);
}
public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeRange2 copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeRange2(GlobalContext);
copy.__MOVE(this, GlobalContext);
return copy;
}
public /*VariableLengthStatement*/ virtual  void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeRange2 source= (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeRange2)obj;
From = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeValue)source.From.__getDeepCopy(GlobalContext);
To = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeValue)source.To.__getDeepCopy(GlobalContext);
}
/// <summary>
///  Initializes the Structure on init 
/// </summary>
/// <param name="GlobalContext">
/// Globalcontext pointer 
/// </param>
public virtual bool TryInitialize(bool processing, bool userCall, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
__init(GlobalContext);
// For convert the actual defined return value is missing 
bool result = false;
// End of return statement
return result;
}
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeValue From;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeValue To;
}

/// <summary>
/// Enabled defaults to true, unlike the other flags in this file. Units is a separate list object
/// per instance.
/// </summary>
public class @DateTimeSettings {
public @DateTimeSettings(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;TryInitialize(false, false, GlobalContext);}
public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
Enabled = true/*BOOL*/;
Units = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeUnitList(GlobalContext);
}
public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeSettings copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeSettings(GlobalContext);
copy.__MOVE(this, GlobalContext);
return copy;
}
public /*VariableLengthStatement*/ virtual  void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeSettings source= (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeSettings)obj;
Enabled = source.Enabled;
// Deep-copies the unit list, but that list's own __MOVE copies the array reference, so both copies
// end up sharing one Items array.
Units = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeUnitList)source.Units.__getDeepCopy(GlobalContext);
}
/// <summary>
///  Initializes the Structure on init 
/// </summary>
/// <param name="GlobalContext">
/// Globalcontext pointer 
/// </param>
public virtual bool TryInitialize(bool processing, bool userCall, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
__init(GlobalContext);
// For convert the actual defined return value is missing 
bool result = false;
// End of return statement
return result;
}
public bool Enabled;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeUnitList Units;
}

/// <summary>
/// Holds an array of TimeLiteral items with a separate count. Nothing here keeps ItemCount in step
/// with the array's length.
/// </summary>
public class @TimeUnitList {
public @TimeUnitList(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;TryInitialize(false, false, GlobalContext);}
public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
// Starts from the global Null value cast to a TimeLiteral array, with a count of 0.
Items = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeLiteral[])globals.Visuelembase.Elements.Null) ;
ItemCount = 0/*SHORT*/;
}
public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeUnitList copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeUnitList(GlobalContext);
copy.__MOVE(this, GlobalContext);
return copy;
}
public /*VariableLengthStatement*/ virtual  void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeUnitList source= (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeUnitList)obj;
// Assigns the same array reference rather than copying elements, so source and copy see each
// other's item changes.
Items = source.Items;
ItemCount = source.ItemCount;
}
/// <summary>
///  Initializes the Structure on init 
/// </summary>
/// <param name="GlobalContext">
/// Globalcontext pointer 
/// </param>
public virtual bool TryInitialize(bool processing, bool userCall, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
__init(GlobalContext);
// For convert the actual defined return value is missing 
bool result = false;
// End of return statement
return result;
}
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeLiteral[] Items;
public short ItemCount;
}

/// <summary>
/// A single millisecond value that can also be set by key through SetValueGeneric.
/// </summary>
public class @TimeLiteral : PELTELOR.ElreVia.ConvertedIECCode.IGenericSetterProvider{
public @TimeLiteral(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;TryInitialize(false, false, GlobalContext);}
/// <summary>
/// Used by __getDeepCopy; it skips __init because __MOVE sets the only field right after.
/// </summary>
public @TimeLiteral(){}
public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
Milliseconds = 0/*LINT*/;
}
public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeLiteral copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeLiteral();
copy.__MOVE(this, GlobalContext);
return copy;
}
public /*VariableLengthStatement*/ virtual  void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeLiteral source= (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeLiteral)obj;
Milliseconds = source.Milliseconds;
}
/// <param name="key">
/// key 
/// </param>
/// <param name="value">
/// Object-type value 
/// </param>
public void SetValueGeneric (string key, Object value){
// Any exception in here, including a null key failing at ToLowerInvariant or a value that will not
// convert to Int64, is caught. It is reported to the console and leaves Milliseconds unchanged.
try {
// Do conversion to lowercase for faster comparison
string keyLowerCase = key.ToLowerInvariant();
// The key is matched without regard to case, and any other key is silently ignored.
// Convert.ToInt64 turns a null value into 0.
if ( keyLowerCase.Equals("m_litime")) {
this.Milliseconds = System.Convert.ToInt64(value);
}
// End of if  [if_statement]
}
catch ( System.Exception e ) {
// The key and value are printed with the stack trace, and the method returns without throwing.
System.Console.WriteLine("Invalid assignment: key = " + key + ", value = " + value );
System.Console.WriteLine( e.StackTrace );
}
}
/// <summary>
///  Initializes the Structure on init 
/// </summary>
/// <param name="GlobalContext">
/// Globalcontext pointer 
/// </param>
public virtual bool TryInitialize(bool processing, bool userCall, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
__init(GlobalContext);
// For convert the actual defined return value is missing 
bool result = false;
// End of return statement
return result;
}
/// <summary>
/// Starts at 0 from __init, or 0 by language default when the parameterless constructor is used.
/// </summary>
public long Milliseconds;
}

public class @DateTimeTypeName {
/// <summary>
/// The constructor does not set TypeName, so it stays null until __Init is called.
/// </summary>
public @DateTimeTypeName(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){}
/// <summary>
/// Note the capital I: this is not the __init used by the other types, and no constructor calls it.
/// </summary>
public void __Init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){__GlobalContext globals = (__GlobalContext) GlobalContext;
TypeName = new __IecString("VisuElemsDateTime.TL_DateTime");
}
public __IecString TypeName;
}
}
