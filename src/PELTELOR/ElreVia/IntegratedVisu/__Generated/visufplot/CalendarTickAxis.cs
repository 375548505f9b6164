/*
 * Builds calendar-aligned ticks for a time axis. Initialize turns the start-to-end span into a day
 * count, picks a major step (TickUnit) and a finer step (IncrementUnit), snaps the first tick to
 * the next week, month, quarter, half-year or year boundary, and stores up to MaxTicks major ticks
 * in TickValues. The remaining methods read that table: GetTickValue, GetMaxTick and GetTickIndex
 * describe stored ticks, while GetMinTick, GetTickCount and GetTickPosition walk dates by
 * IncrementUnit from the first or last tick. Each walk converts an axis value to a date, steps it
 * in place and converts back. Until Initialize runs, IncrementUnit is 0 and the counting methods
 * return 0.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
using System;
using PELTELOR.ElreVia.ConvertedIECCode;

/// <summary>
/// Step codes as both step methods apply them: 12 moves one day, 13 seven days, 14 one month, 15
/// three months, 16 six months and 17 one year; any other code leaves a valid date unchanged.
/// </summary>
public class CalendarTickAxis : TickRange, IPlotLayoutExtended, IPlotLayout
{
	 /// <summary>
	 /// Major step code; Initialize always sets it to a value from 13 to 17, and it is 0 before
	 /// that.
	 /// </summary>
	 public short TickUnit ;
	 /// <summary>
	 /// Finer step code, one level below TickUnit; it is 0 before Initialize or when the span
	 /// exceeds 3650 days, and 0 makes GetMinTick, GetTickCount and GetTickIndex return 0.
	 /// </summary>
	 public short IncrementUnit ;
	 /// <summary>
	 /// Count of valid entries in TickValues after Initialize, from 0 up to MaxTicks.
	 /// </summary>
	 public short TickCount2 ;
	 /// <summary>
	 /// Major tick values in ascending order; only the first TickCount2 entries belong to the
	 /// current range, and Initialize does not clear later entries left from an earlier run.
	 /// </summary>
	 public long[] TickValues ;
	 /// <summary>
	 /// Limit on stored ticks; it must stay within the 50 elements that __init allocates, because
	 /// Initialize and GetTickValue index TickValues up to it.
	 /// </summary>
	 public short MaxTicks ;
	 /// <summary>
	 /// Factor between the converter's units and axis values when IsTimeBased is set; ToHighResTime
	 /// multiplies by it and ToRtcDateTime divides by it.
	 /// </summary>
	 public long MillisecondScale ;
	 /// <summary>
	 /// Construction runs ResetState, so every field holds its __init default before first use.
	 /// </summary>
	 public CalendarTickAxis ( IGlobalContext GlobalContext ) : base ( GlobalContext ) { __GlobalContext __ElreviaThisGlobalCtx = (__GlobalContext)GlobalContext ; ResetState ( false , false , GlobalContext ) ; } 
	 /// <summary>
	 /// Resets base state, then the calendar fields, and allocates a fresh 50-element tick array,
	 /// so earlier ticks are dropped and TickCount2 is 0.
	 /// </summary>
	 public override void __init ( IGlobalContext GlobalContext ) { base.__init ( GlobalContext ) ; __GlobalContext __ElreviaThisGlobalCtx = (__GlobalContext)GlobalContext ; TickUnit = (short)( 0 ) ; IncrementUnit = (short)( 0 ) ; TickCount2 = (short)( 0 ) ; TickValues = __Predefined.__ArrayCopy.__CREATE_25 ( new int[]{ 50 } , GlobalContext ) ; MaxTicks = (short)( 50 ) ; MillisecondScale = (long)( 1000 ) ; } 
	 /// <summary>
	 /// The new object allocates its own array in its constructor, and __MOVE copies into that
	 /// array, so the copy shares no tick storage with this instance.
	 /// </summary>
	 public override object __getDeepCopy ( IGlobalContext GlobalContext ) { __GlobalContext __ElreviaThisGlobalCtx = (__GlobalContext)GlobalContext ; CalendarTickAxis retVar = new CalendarTickAxis ( GlobalContext ) ; retVar.__MOVE ( this , GlobalContext ) ; return retVar ; } 
	 /// <summary>
	 /// Copies the base range fields and this class's fields; tick values are copied into this
	 /// instance's existing array.
	 /// </summary>
	 public override void __MOVE ( object obj , IGlobalContext GlobalContext ) { CalendarTickAxis copyFrom = (CalendarTickAxis)obj ; Step = copyFrom.Step ; MinValue = copyFrom.MinValue ; MaxValue = copyFrom.MaxValue ; TickCount = copyFrom.TickCount ; FirstTick = copyFrom.FirstTick ; IsTimeBased = copyFrom.IsTimeBased ; TickUnit = copyFrom.TickUnit ; IncrementUnit = copyFrom.IncrementUnit ; TickCount2 = copyFrom.TickCount2 ; __Predefined.__ArrayCopy.__MOVE ( copyFrom.TickValues , TickValues , GlobalContext ) ; MaxTicks = copyFrom.MaxTicks ; MillisecondScale = copyFrom.MillisecondScale ; } 
	 /// <summary>
	 /// Both flags are ignored; every reset is a full __init, and the result is always false.
	 /// </summary>
	 public override bool ResetState ( bool initRetains , bool inCopyCode , IGlobalContext GlobalContext ) { __init ( GlobalContext ) ; bool retVal = false ; return retVal ; } 
	 /// <summary>
	 /// Counts the IncrementUnit steps back from the first tick that stay at or above MinValue,
	 /// removing the last step if it goes below. Example with daily steps, first tick on the 8th at
	 /// midnight and MinValue on the 5th at noon: steps reach the 7th, 6th and 5th at midnight
	 /// (count 3); the 5th is below MinValue, so the result is 2.
	 /// </summary>
	 public virtual Int32 GetMinTick ( IGlobalContext GlobalContext ) { Int32 retVal = 0 ; long tickValue = 0 ; systimertc.SystemTimeDate tickDate = new systimertc.SystemTimeDate ( GlobalContext ) ; Int32 stepCount = 0 ; if ( 0 != IncrementUnit ) { tickValue = GetTickValue ( 0 , GlobalContext ) ; tickDate = ToRtcDateTime ( tickValue , GlobalContext ) ; while ( MinValue < tickValue ) { StepDateBackward ( ( tickDate ) , IncrementUnit , GlobalContext ) ; stepCount = stepCount + 1 ; tickValue = ToHighResTime ( ( tickDate ) , GlobalContext ) ; } ; if ( tickValue < MinValue ) { stepCount = stepCount - 1 ; } ; retVal = stepCount ; } ; return retVal ; } 
	 /// <summary>
	 /// Returns TickUnit unchanged.
	 /// </summary>
	 public virtual Int16 GetLayoutMin ( IGlobalContext GlobalContext ) { Int16 retVal = 0 ; retVal = TickUnit ; return retVal ; } 
	 /// <summary>
	 /// Number of intermediate IncrementUnit points between tick index and the next tick. For
	 /// weekly steps under monthly ticks it depends on that tick's month: 4 (8th, 15th, 22nd, 29th)
	 /// when the month has more than 28 days, 3 for a 28-day February. Otherwise it is TickCount -
	 /// 1 from Initialize: 6 days in a week, 2 months in a quarter, 1 for the half-year and year
	 /// bands.
	 /// </summary>
	 public virtual Int32 GetTickIndex ( Int32 index , IGlobalContext GlobalContext ) { Int32 retVal = 0 ; long tickValue = 0 ; systimertc.SystemTimeDate tickDate = new systimertc.SystemTimeDate ( GlobalContext ) ; Int32 daysInMonth = 0 ; if ( 0 != IncrementUnit ) { if ( IncrementUnit == (int)( 0 ) ) { retVal = 0 ; } else if ( IncrementUnit == (int)( 13 ) ) { tickValue = GetTickValue ( index , GlobalContext ) ; tickDate = ToRtcDateTime ( tickValue , GlobalContext ) ; daysInMonth = GetDaysInMonth ( ( tickDate.Month ) , ( tickDate.Year ) , GlobalContext ) ; if ( daysInMonth > 28 ) { retVal = 4 ; } else { retVal = 3 ; } ; } else { retVal = __Predefined.__ConversionFunctions.UDINT_TO_DINT ( TickCount - 1 ) ; } ; } ; return retVal ; } 
	 /// <summary>
	 /// Returns the number of stored major ticks.
	 /// </summary>
	 public virtual Int32 GetMaxTick ( IGlobalContext GlobalContext ) { Int32 retVal = 0 ; retVal = TickCount2 ; return retVal ; } 
	 /// <summary>
	 /// Converts a date through the global converter and scales it up for time-based axes; it is
	 /// the inverse of ToRtcDateTime.
	 /// </summary>
	 public virtual long ToHighResTime ( systimertc.SystemTimeDate date , IGlobalContext GlobalContext ) { __GlobalContext __ElreviaThisGlobalCtx = (__GlobalContext)GlobalContext ; long retVal = 0 ; retVal = __ElreviaThisGlobalCtx.Visufplot.VisuFctConvertDateToHighRes ( date , GlobalContext ) ; if ( IsTimeBased ) { retVal *= MillisecondScale ; } ; return retVal ; } 
	 /// <summary>
	 /// Scales down before conversion, so integer division drops any remainder below
	 /// MillisecondScale; the result is a copy that the caller owns.
	 /// </summary>
	 public virtual systimertc.SystemTimeDate ToRtcDateTime ( long highResTime , IGlobalContext GlobalContext ) { __GlobalContext __ElreviaThisGlobalCtx = (__GlobalContext)GlobalContext ; systimertc.SystemTimeDate retVal = new systimertc.SystemTimeDate ( GlobalContext ) ; systimertc.SystemTimeDate converted = new systimertc.SystemTimeDate ( GlobalContext ) ; if ( IsTimeBased ) { highResTime /= MillisecondScale ; } ; __ElreviaThisGlobalCtx.Visufplot.VisuFctConvertHighResToDate ( highResTime , ( converted ) , GlobalContext ) ; retVal = (systimertc.SystemTimeDate)converted.__getDeepCopy ( GlobalContext ) ; return retVal ; } 
	 /// <summary>
	 /// Works on a copy of the point and returns true for any point.
	 /// </summary>
	 public virtual bool IsInside ( PlotPoint point , IGlobalContext GlobalContext ) { point = (PlotPoint)point.__getDeepCopy ( GlobalContext ) ; bool retVal = false ; retVal = true ; return retVal ; } 
	 /// <summary>
	 /// Mirror of GetMinTick: counts IncrementUnit steps forward from the last stored tick that
	 /// stay at or below MaxValue and removes the step that overshoots.
	 /// </summary>
	 public virtual Int32 GetTickCount ( IGlobalContext GlobalContext ) { Int32 retVal = 0 ; Int32 maxTick = 0 ; long tickValue = 0 ; systimertc.SystemTimeDate tickDate = new systimertc.SystemTimeDate ( GlobalContext ) ; Int32 stepCount = 0 ; if ( 0 != IncrementUnit ) { maxTick = GetMaxTick ( GlobalContext ) ; tickValue = GetTickValue ( maxTick - 1 , GlobalContext ) ; tickDate = ToRtcDateTime ( tickValue , GlobalContext ) ; while ( tickValue < MaxValue ) { StepDateForward ( ( tickDate ) , IncrementUnit , GlobalContext ) ; stepCount = stepCount + 1 ; tickValue = ToHighResTime ( ( tickDate ) , GlobalContext ) ; } ; if ( MaxValue < tickValue ) { stepCount = stepCount - 1 ; } ; retVal = stepCount ; } ; return retVal ; } 
	 /// <summary>
	 /// Moves the date back in place, using signed day, month and year so that they can drop to
	 /// zero or below before being normalised. A day at or below zero borrows the previous month's
	 /// length: 1 March minus one day gives 0, which in 2024 becomes 29 February. A weekly step
	 /// from day 7 or earlier goes to the 29th of the previous month, or the 22nd if that month has
	 /// 28 days. Months below 1 wrap by adding 12, so February minus 3 gives the previous November.
	 /// Month and year steps leave the day unchanged.
	 /// </summary>
	 public virtual void StepDateBackward ( systimertc.SystemTimeDate date , Int16 unit , IGlobalContext GlobalContext ) { Int16 day = 0 ; Int16 month = 0 ; Int16 year = 0 ; bool checkDayUnderflow = false ; Int16 daysInMonth = 0 ; day = (short)( __Predefined.__ConversionFunctions.WORD_TO_INT ( ( date.Day ) ) ) ; month = (short)( __Predefined.__ConversionFunctions.WORD_TO_INT ( ( date.Month ) ) ) ; year = (short)( __Predefined.__ConversionFunctions.WORD_TO_INT ( ( date.Year ) ) ) ; if ( unit == (int)( 12 ) ) { day = (short)( day - 1 ) ; checkDayUnderflow = true ; } else if ( unit == (int)( 13 ) ) { if ( day > 7 ) { day = (short)( day - 7 ) ; } else { month = (short)( month - 1 ) ; if ( month == (int)( 0 ) ) { month = (short)( 12 ) ; year = (short)( year - 1 ) ; } ; daysInMonth = (short)( __Predefined.__ConversionFunctions.WORD_TO_INT ( GetDaysInMonth ( __Predefined.__ConversionFunctions.INT_TO_WORD ( month ) , __Predefined.__ConversionFunctions.INT_TO_WORD ( year ) , GlobalContext ) ) ) ; if ( daysInMonth >= (int)( 29 ) ) { day = (short)( 29 ) ; } else { day = (short)( 22 ) ; } ; } ; checkDayUnderflow = true ; } else if ( unit == (int)( 14 ) ) { month = (short)( month - 1 ) ; } else if ( unit == (int)( 15 ) ) { month = (short)( month - 3 ) ; } else if ( unit == (int)( 16 ) ) { month = (short)( month - 6 ) ; } else if ( unit == (int)( 17 ) ) { year = (short)( year - 1 ) ; } else { } ; if ( checkDayUnderflow ) { if ( day <= (int)( 0 ) ) { month = (short)( month - 1 ) ; if ( month <= (int)( 0 ) ) { month = (short)( month + 12 ) ; year = (short)( year - 1 ) ; } ; daysInMonth = (short)( __Predefined.__ConversionFunctions.WORD_TO_INT ( GetDaysInMonth ( __Predefined.__ConversionFunctions.INT_TO_WORD ( month ) , __Predefined.__ConversionFunctions.INT_TO_WORD ( year ) , GlobalContext ) ) ) ; day = (short)( day + daysInMonth ) ; } ; } ; if ( month <= (int)( 0 ) ) { month = (short)( month + 12 ) ; year = (short)( year - 1 ) ; } ; date.Day = (ushort)__Predefined.__ConversionFunctions.INT_TO_WORD ( day ) ; date.Month = (ushort)__Predefined.__ConversionFunctions.INT_TO_WORD ( month ) ; date.Year = (ushort)__Predefined.__ConversionFunctions.INT_TO_WORD ( year ) ; } 
	 /// <summary>
	 /// Gregorian month length; any month number outside 1 to 12 falls into the February branch. A
	 /// year is a leap year if it divides by 4 but not by 100, or divides by 400, so 1900 gives 28
	 /// and 2000 gives 29.
	 /// </summary>
	 public virtual Int32 GetDaysInMonth ( Int32 month , Int32 year , IGlobalContext GlobalContext ) { Int32 retVal = 0 ; if ( ( month == (int)( 4 ) ) || ( month == (int)( 6 ) ) || ( month == (int)( 9 ) ) || ( month == (int)( 11 ) ) ) { retVal = 30 ; } else if ( ( month == (int)( 1 ) ) || ( month == (int)( 3 ) ) || ( month == (int)( 5 ) ) || ( month == (int)( 7 ) ) || ( month == (int)( 8 ) ) || ( month == (int)( 10 ) ) || ( month == (int)( 12 ) ) ) { retVal = 31 ; } else { retVal = 28 ; if ( ( ( year % 4 ) == (int)( 0 ) ) && ( ( year % 100 ) != (int)( 0 ) ) || ( ( year % 400 ) == (int)( 0 ) ) ) { retVal = ( retVal + 1 ) ; } ; } ; return retVal ; } 
	 /// <summary>
	 /// Does nothing; the tick table is rebuilt by Initialize.
	 /// </summary>
	 public override void Refresh ( IGlobalContext GlobalContext ) { } 
	 /// <summary>
	 /// Moves the date forward in place. Day and week steps roll over using the current month's
	 /// length: 29 January plus 7 days is day 36, above 31, so it becomes 36 mod 31, which is 5
	 /// February. A month above 12 is reduced mod 12 and the year is raised by one, so November
	 /// plus 3 months gives February of the next year. Month and year steps keep the day unchanged.
	 /// </summary>
	 public virtual void StepDateForward ( systimertc.SystemTimeDate date , Int16 unit , IGlobalContext GlobalContext ) { bool checkDayOverflow = false ; Int32 daysInMonth = 0 ; if ( unit == (int)( 12 ) ) { date.Day = (ushort)( date.Day + 1 ) ; checkDayOverflow = true ; } else if ( unit == (int)( 13 ) ) { date.Day = (ushort)( date.Day + 7 ) ; checkDayOverflow = true ; } else if ( unit == (int)( 14 ) ) { date.Month = (ushort)( date.Month + 1 ) ; } else if ( unit == (int)( 15 ) ) { date.Month = (ushort)( date.Month + 3 ) ; } else if ( unit == (int)( 16 ) ) { date.Month = (ushort)( date.Month + 6 ) ; } else if ( unit == (int)( 17 ) ) { date.Year = (ushort)( date.Year + 1 ) ; } else { } ; if ( checkDayOverflow ) { daysInMonth = (short)( GetDaysInMonth ( date.Month , date.Year , GlobalContext ) ) ; if ( daysInMonth < date.Day ) { date.Day = (ushort)( date.Day % daysInMonth ) ; date.Month = (ushort)( date.Month + 1 ) ; } ; } ; if ( 12 < date.Month ) { date.Month = (ushort)( date.Month % 12 ) ; date.Year = (ushort)( date.Year + 1 ) ; } ; } 
	 /// <summary>
	 /// Returns IncrementUnit unchanged.
	 /// </summary>
	 public virtual Int16 GetLayoutMax ( IGlobalContext GlobalContext ) { Int16 retVal = 0 ; retVal = IncrementUnit ; return retVal ; } 
	 /// <summary>
	 /// The day count is the span divided by 86,400,000 (24*60*60*1000), then divided by 1000 more
	 /// when IsTimeBased is set. Up to 60 days gives weekly ticks with daily steps; up to 183,
	 /// monthly and weekly; up to 365, quarterly and monthly; up to 730, half-yearly and quarterly;
	 /// up to 3650, yearly and half-yearly; beyond that, yearly ticks with no steps. A start on the
	 /// 1st that already matches the tick boundary becomes FirstTick as it is. Any other start is
	 /// set to midnight and moved forward; for weekly ticks it goes to the 8th, 15th, 22nd or 29th,
	 /// and 29 February in a 28-day year becomes 1 March. The final decrement and increment cancel,
	 /// so TickCount2 ends as the stored count.
	 /// </summary>
	 public override void Initialize ( long startTime , long endTime , long spacing , long extent , IGlobalContext GlobalContext ) { long Local_DateRange = 0 ; long Local_Internal = 0 ; long Local_date = 0 ; systimertc.SystemTimeDate Local_Date = new systimertc.SystemTimeDate ( GlobalContext ); bool Local_MonthTest = false ; Int32 Local_del = 0 ; long Local_SEC_PER_MILLISEC = 1000L; long Local_SEC_PER_MICROSEC = 1000L; long Local_MIN_PER_SEC = 60L; long Local_HOUR_PER_MIN = 60L; long Local_DAY_PER_HOUR = 24L; long Local_DAY_PER_SEC = Local_DAY_PER_HOUR * Local_HOUR_PER_MIN * Local_MIN_PER_SEC * Local_SEC_PER_MICROSEC; base.Initialize ( startTime , endTime , spacing , extent , GlobalContext ) ; Local_DateRange = endTime - startTime ; Local_Internal = Local_DateRange / Local_DAY_PER_SEC ; if ( IsTimeBased ) { Local_Internal /= Local_SEC_PER_MILLISEC ; } ; IncrementUnit = (short)( 0 ) ; if ( Local_Internal <= 60L ) { TickUnit = (short)( 13 ) ; IncrementUnit = (short)( 12 ) ; TickCount = (long)( 7L ) ; } else if ( Local_Internal <= 183L ) { TickUnit = (short)( 14 ) ; IncrementUnit = (short)( 13 ) ; } else if ( Local_Internal <= 365L ) { TickUnit = (short)( 15 ) ; IncrementUnit = (short)( 14 ) ; TickCount = (long)( 3L ) ; } else if ( Local_Internal <= 730L ) { TickUnit = (short)( 16 ) ; IncrementUnit = (short)( 15 ) ; TickCount = (long)( 2L ) ; } else if ( Local_Internal <= 3650L ) { TickUnit = (short)( 17 ) ; IncrementUnit = (short)( 16 ) ; TickCount = (long)( 2L ) ; } else { TickUnit = (short)( 17 ) ; IncrementUnit = (short)( 0 ) ; } ; Local_Date = ToRtcDateTime ( startTime , GlobalContext ) ; Local_MonthTest = Local_Date.Day == (int)( 1 ) ; if ( ( Local_MonthTest ) ) { if ( TickUnit == (int)( 14 ) ) { } else if ( TickUnit == (int)( 15 ) ) { Local_MonthTest = ( ( Local_Date.Month - (int)( 1 ) ) % 3 ) == (int)( 0 ); } else if ( TickUnit == (int)( 16 ) ) { Local_MonthTest = ( ( Local_Date.Month - (int)( 1 ) ) % 6 ) == (int)( 0 ); } else if ( TickUnit == (int)( 17 ) ) { Local_MonthTest = Local_Date.Month == (int)( 1 ); } else { } ; } ; if ( ( Local_MonthTest ) ) { FirstTick = startTime ; } else { Local_Date.Hour = (ushort)( 0 ) ; Local_Date.Minute = (ushort)( 0 ) ; Local_Date.Second = (ushort)( 0 ) ; Local_Date.Millisecond = (ushort)( 0 ) ; if ( 13 != TickUnit ) { Local_Date.Day = (ushort)( 1 ) ; } ; if ( TickUnit == (int)( 13 ) ) { Local_del = ( GetDaysInMonth ( Local_Date.Month , Local_Date.Year , GlobalContext ) ); if ( Local_Date.Day >= (int)( 23 ) ) { Local_Date.Day = (ushort)( 29 ) ; } else if ( Local_Date.Day >= (int)( 16 ) ) { Local_Date.Day = (ushort)( 22 ) ; } else if ( Local_Date.Day >= (int)( 9 ) ) { Local_Date.Day = (ushort)( 15 ) ; } else { Local_Date.Day = (ushort)( 8 ) ; } ; if ( Local_Date.Day > Local_del ) { Local_Date.Day = (ushort)( 1 ) ; Local_Date.Month = (ushort)( Local_Date.Month + 1 ) ; } ; } else if ( TickUnit == (int)( 14 ) ) { Local_Date.Month = (ushort)( Local_Date.Month + 1 ) ; } else if ( TickUnit == (int)( 15 ) ) { if ( Local_Date.Month < (int)( 4 ) ) { Local_Date.Month = (ushort)( 4 ) ; } else if ( Local_Date.Month < (int)( 7 ) ) { Local_Date.Month = (ushort)( 7 ) ; } else if ( Local_Date.Month < (int)( 10 ) ) { Local_Date.Month = (ushort)( 10 ) ; } else { Local_Date.Month = (ushort)( 13 ) ; } ; } else if ( TickUnit == (int)( 16 ) ) { if ( Local_Date.Month < (int)( 7 ) ) { Local_Date.Month = (ushort)( 7 ) ; } else { Local_Date.Month = (ushort)( 13 ) ; } ; } else if ( TickUnit == (int)( 17 ) ) { Local_Date.Month = (ushort)( 1 ) ; Local_Date.Year = (ushort)( Local_Date.Year + 1 ) ; } else { } ; if ( 12 < Local_Date.Month ) { Local_Date.Month = (ushort)( 1 ) ; Local_Date.Year = (ushort)( Local_Date.Year + 1 ) ; } ; FirstTick = ToHighResTime ( Local_Date , GlobalContext ) ; } ; TickCount2 = (short)( 0 ) ; Local_date = FirstTick ; Local_Date = ToRtcDateTime ( Local_date , GlobalContext ) ; while ( Local_date <= endTime ) { StepDateForward ( ( Local_Date ) , TickUnit , GlobalContext ) ; if ( TickCount2 < MaxTicks ) { TickValues[(int)( TickCount2 )] = Local_date ; } else { break ; } ; TickCount2 = (short)( TickCount2 + 1 ) ; Local_date = ToHighResTime ( ( Local_Date ) , GlobalContext ) ; } ; if ( ( endTime < Local_date ) || ( MaxTicks <= TickCount2 ) ) { TickCount2 = (short)( TickCount2 - 1 ) ; } ; TickCount2 = (short)( TickCount2 + 1 ) ; } 
	 /// <summary>
	 /// Axis value a number of IncrementUnit steps away from a stored tick: position 0 steps back
	 /// from the first tick, 1 steps forward from tick index, and 2 steps forward from the last
	 /// tick. The loop runs steps + 1 times, so steps = 0 already moves one unit. Any other
	 /// position round-trips the value 0 without stepping.
	 /// </summary>
	 public virtual long GetTickPosition ( Int16 position , Int32 index , Int32 steps , IGlobalContext GlobalContext ) { long retVal = 0 ; long tickValue = 0 ; Int32 stepIndex = 0 ; systimertc.SystemTimeDate tickDate = new systimertc.SystemTimeDate ( GlobalContext ) ; Int32 maxTick = 0 ; if ( position == (int)( 0 ) ) { tickValue = GetTickValue ( 0 , GlobalContext ) ; } else if ( position == (int)( 1 ) ) { tickValue = GetTickValue ( index , GlobalContext ) ; } else if ( position == (int)( 2 ) ) { maxTick = GetMaxTick ( GlobalContext ) ; index = maxTick - 1 ; tickValue = GetTickValue ( index , GlobalContext ) ; } else { } ; tickDate = ToRtcDateTime ( tickValue , GlobalContext ) ; if ( position == (int)( 0 ) ) { for ( stepIndex = 0 ; stepIndex <= steps ; stepIndex++ ) { StepDateBackward ( ( tickDate ) , IncrementUnit , GlobalContext ) ; } ; } else if ( ( position == (int)( 1 ) ) || ( position == (int)( 2 ) ) ) { for ( stepIndex = 0 ; stepIndex <= steps ; stepIndex++ ) { StepDateForward ( ( tickDate ) , IncrementUnit , GlobalContext ) ; } ; } else { } ; retVal = ToHighResTime ( ( tickDate ) , GlobalContext ) ; return retVal ; } 
	 /// <summary>
	 /// The array is created with 50 elements and MaxTicks defaults to 50. An index below 0, as
	 /// TickCount2 - 1 is when no tick was stored, or at or above the limit returns 0.
	 /// </summary>
	 public virtual long GetTickValue ( Int32 index , IGlobalContext GlobalContext ) { long retVal = 0 ; Int16 arrayIndex = 0 ; arrayIndex = (short)( __Predefined.__ConversionFunctions.DINT_TO_INT ( index ) ); if ( ( 0 <= arrayIndex ) && ( arrayIndex < MaxTicks ) ) { retVal = TickValues[(int)( arrayIndex )]; } ; return retVal ; } 
}
}
