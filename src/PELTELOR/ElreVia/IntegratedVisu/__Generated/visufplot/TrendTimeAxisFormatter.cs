/*
 * Turns a numeric time value from a trend plot's time axis into a label string, in one of two
 * styles. TValueToStr2 converts the value to a SystemTimeDate, splitting off microseconds when
 * they are enabled. Depending on componentFormat, it then calls FormatComponents, which builds a
 * unit-suffixed label such as "1d3h", or FormatDateTime, which joins the outputs of a date
 * formatter and a time formatter. Both write into the shared labelText field, and TValueToStr2
 * returns labelText.value. SetTickMarkDistances chooses which components the first and repeated
 * labels show and which unit is tracked. FormatComponents compares that unit against
 * lastTrackedValue, left by its previous call, to choose between the two sets.
 */
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
	public class TrendTimeAxisFormatter : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.ITrendTimeAxisValueFormatter2, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.ITrendTimeAxisValueFormatter, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisValueFormatter2, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisValueFormatter
	{
		/// <summary>
		/// When true, TValueToStr2 treats the last three decimal digits of the axis value as
		/// microseconds, and FormatComponents may add a "us" part.
		/// </summary>
		public bool showMicroseconds;
		/// <summary>
		/// True renders calendar values (day.month.year); false renders elapsed amounts, with 1970
		/// subtracted from the year and 1 from month and day.
		/// </summary>
		public bool absoluteTimestamps;
		/// <summary>
		/// Stored by SetTickMarkDistances; its value at that call decides the label parts and the
		/// tracked unit.
		/// </summary>
		public short majorTickDistance;
		public short minorTickDistance;
		/// <summary>
		/// Eight flags, one per component at the positions in the index fields, used for label 0
		/// and for any label whose tracked component differs from the previous label's.
		/// </summary>
		public bool[] firstLabelParts;
		/// <summary>
		/// Flags used instead when the tracked component has the same value as on the previous
		/// label, so the higher-order parts already shown can be left out.
		/// </summary>
		public bool[] repeatLabelParts;
		/// <summary>
		/// Selector compared in FormatComponents: 17, 14, 12, 10, 7, 4 and 2 pick the date's Year,
		/// Month, Day, Hour, Minute, Second and Millisecond; any other value, including the 0 set
		/// by __init, turns tracking off.
		/// </summary>
		public short trackedUnit;
		/// <summary>
		/// Tracked component value from the previous FormatComponents call, masked to 16 bits; 0
		/// after an untracked call.
		/// </summary>
		public int lastTrackedValue;
		/// <summary>
		/// Output buffer shared by both formatting paths; each formatting call overwrites it.
		/// </summary>
		public __IecString labelText;
		/// <summary>
		/// Inserts CR LF between the date part and the time part: in place of a space in
		/// FormatDateTime, and in place of nothing in FormatComponents.
		/// </summary>
		public bool dateTimeLineBreak;
		/// <summary>
		/// Makes TValueToStr2 call FormatComponents instead of FormatDateTime.
		/// </summary>
		public bool componentFormat;
		/// <summary>
		/// Configured by SetDateTimeFormattingOptions and used by FormatDateTime alone, as is
		/// timeFormatter.
		/// </summary>
		public StandardDateFormatter dateFormatter;
		public TimeStringFormatter timeFormatter;
		/// <summary>
		/// Positions 0 to 7 run from coarsest to finest component; the trimming loop and the &gt;=
		/// checks in FormatComponents depend on this order.
		/// </summary>
		public short yearIndex;
		public short monthIndex;
		public short dayIndex;
		public short hourIndex;
		public short minuteIndex;
		public short secondIndex;
		public short millisecondIndex;
		public short microsecondIndex;
		/// <summary>
		/// Runs Setup, which goes through __init, so the arrays, buffer and formatters exist as
		/// soon as construction ends.
		/// </summary>
		public TrendTimeAxisFormatter(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext context = (__GlobalContext)GlobalContext;
			Setup(false, false, GlobalContext);
			return;
		}

		/// <summary>
		/// Sets every field to its default: absolute timestamps, no microseconds, no tracking, new
		/// part arrays and formatters, and component indices 0 through 7. Every Setup call runs
		/// this again and discards earlier configuration.
		/// </summary>
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext context = (__GlobalContext)GlobalContext;
			this.showMicroseconds = false;
			this.absoluteTimestamps = true;
			this.majorTickDistance = 0;
			this.minorTickDistance = 0;
			this.firstLabelParts = __ArrayCopy.__CREATE_6(new int[1] {8}, GlobalContext);
			this.repeatLabelParts = __ArrayCopy.__CREATE_6(new int[1] {8}, GlobalContext);
			this.trackedUnit = 0;
			this.lastTrackedValue = 0;
			this.labelText = new __IecString();
			this.dateTimeLineBreak = false;
			this.componentFormat = false;
			this.dateFormatter = new StandardDateFormatter(GlobalContext);
			this.timeFormatter = new TimeStringFormatter(GlobalContext);
			this.yearIndex = 0;
			this.monthIndex = 1;
			this.dayIndex = 2;
			this.hourIndex = 3;
			this.minuteIndex = 4;
			this.secondIndex = 5;
			this.millisecondIndex = 6;
			this.microsecondIndex = 7;
			return;
		}

		/// <summary>
		/// Builds a fully initialised instance first, then copies this one's state into it through
		/// __MOVE.
		/// </summary>
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext context = (__GlobalContext)GlobalContext;
			TrendTimeAxisFormatter dest = new TrendTimeAxisFormatter(GlobalContext);
			dest.__MOVE(this, GlobalContext);
			return (object)dest;
		}

		/// <summary>
		/// Takes state from obj, which must be a TrendTimeAxisFormatter or the cast throws. The
		/// arrays go through __ArrayCopy.__MOVE into this object's existing arrays, and labelText
		/// through its own __MOVE. The two formatter objects are not transferred, so the
		/// destination keeps its own formatters and their settings.
		/// </summary>
		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			TrendTimeAxisFormatter src = (TrendTimeAxisFormatter)obj;
			this.showMicroseconds = src.showMicroseconds;
			this.absoluteTimestamps = src.absoluteTimestamps;
			this.majorTickDistance = src.majorTickDistance;
			this.minorTickDistance = src.minorTickDistance;
			__ArrayCopy.__MOVE(src.firstLabelParts, this.firstLabelParts, GlobalContext);
			__ArrayCopy.__MOVE(src.repeatLabelParts, this.repeatLabelParts, GlobalContext);
			this.trackedUnit = src.trackedUnit;
			this.lastTrackedValue = src.lastTrackedValue;
			this.labelText.__MOVE(src.labelText);
			this.dateTimeLineBreak = src.dateTimeLineBreak;
			this.componentFormat = src.componentFormat;
			this.yearIndex = src.yearIndex;
			this.monthIndex = src.monthIndex;
			this.dayIndex = src.dayIndex;
			this.hourIndex = src.hourIndex;
			this.minuteIndex = src.minuteIndex;
			this.secondIndex = src.secondIndex;
			this.millisecondIndex = src.millisecondIndex;
			this.microsecondIndex = src.microsecondIndex;
			return;
		}

		/// <summary>
		/// Reinitialises through __init and returns false; initRetains and inCopyCode have no
		/// effect here.
		/// </summary>
		public virtual bool Setup(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool retVal;
			__init(GlobalContext);
			retVal = (bool)false;
			return retVal;
		}

		/// <summary>
		/// Gives first and repeated labels the same component selection. The flags are gathered by
		/// index in a temporary array and then moved into both arrays, so the two arrays stay
		/// separate objects. A later SetTickMarkDistances call with a major distance from 1 to 17
		/// overwrites them.
		/// </summary>
		public virtual void SetLabelParts(bool year, bool month, bool day, bool hour, bool minute, bool second, bool millisecond, bool microsecond, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool[] provides;
			provides = __ArrayCopy.__CREATE_6(new int[1] {8}, GlobalContext);
			provides[(int)this.yearIndex] = year;
			provides[(int)this.monthIndex] = month;
			provides[(int)this.dayIndex] = day;
			provides[(int)this.hourIndex] = hour;
			provides[(int)this.minuteIndex] = minute;
			provides[(int)this.secondIndex] = second;
			provides[(int)this.millisecondIndex] = millisecond;
			provides[(int)this.microsecondIndex] = microsecond;
			__ArrayCopy.__MOVE(provides, this.firstLabelParts, GlobalContext);
			__ArrayCopy.__MOVE(provides, this.repeatLabelParts, GlobalContext);
			return;
		}

		/// <summary>
		/// Does nothing beyond returning false.
		/// </summary>
		public virtual bool Exit(bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool retVal;
			retVal = (bool)false;
			return retVal;
		}

		/// <summary>
		/// Read by FormatComponents; FormatDateTime does not consult it.
		/// </summary>
		public virtual void SetAbsoluteTimestamps(bool absolute, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.absoluteTimestamps = (bool)absolute;
			return;
		}

		/// <summary>
		/// Builds labelText from the date's components with unit suffixes. cps holds the first or
		/// repeat flags, components marks the finest index worth printing, and cps2 marks the
		/// components that count as present. A time part is printed only when all three allow it.
		/// Example in relative mode with all flags set: Year 1970, Month 1, Day 2, Hour 3 and the
		/// rest 0 leave day 1 and hour 3, trimming stops at the hour, and the label is "1d3h".
		/// </summary>
		public virtual void FormatComponents(PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate date, long microseconds, int labelIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			date = (PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate)date.__getDeepCopy(GlobalContext);
			int segment;
			segment = (int)0;
			int[] timeValues;
			timeValues = __ArrayCopy.__CREATE_18(new int[1] {8}, GlobalContext);
			short components;
			components = (short)0;
			bool tracked;
			tracked = (bool)false;
			bool[] cps;
			bool[] cps2;
			cps2 = __ArrayCopy.__CREATE_6(new int[1] {8}, GlobalContext);
			// tracked starts true, and only the fallback branch clears it.
			tracked = (bool)true;
			// Reads the component selected by trackedUnit; segment stays 0 when no code matches.
			if ((int)this.trackedUnit == 17)
			{
				segment = (int)(date.Year & 65535);
			}
			else if ((int)this.trackedUnit == 14)
			{
				segment = (int)(date.Month & 65535);
			}
			else if ((int)this.trackedUnit == 12)
			{
				segment = (int)(date.Day & 65535);
			}
			else if ((int)this.trackedUnit == 10)
			{
				segment = (int)(date.Hour & 65535);
			}
			else if ((int)this.trackedUnit == 7)
			{
				segment = (int)(date.Minute & 65535);
			}
			else if ((int)this.trackedUnit == 4)
			{
				segment = (int)(date.Second & 65535);
			}
			else if ((int)this.trackedUnit == 2)
			{
				segment = (int)(date.Millisecond & 65535);
			}
			else
			{
				tracked = (bool)false;
			}
			if (tracked)
			{
				// Label 0 gets the full set. A later label also gets it whenever the tracked
				// component changed since the previous call, for example when the day goes from 4
				// to 5; otherwise the repeat set is used. This relies on labels being formatted
				// one after another along the axis.
				if ((int)labelIndex == 0 || (int)this.lastTrackedValue != (int)segment)
				{
					cps = this.firstLabelParts;
				}
				else
				{
					cps = this.repeatLabelParts;
				}
			}
			else
			{
				// Without tracking, every label uses the first set.
				cps = this.firstLabelParts;
			}
			timeValues[(int)this.yearIndex] = (int)(date.Year & 65535);
			timeValues[(int)this.monthIndex] = (int)(date.Month & 65535);
			timeValues[(int)this.dayIndex] = (int)(date.Day & 65535);
			timeValues[(int)this.hourIndex] = (int)(date.Hour & 65535);
			timeValues[(int)this.minuteIndex] = (int)(date.Minute & 65535);
			timeValues[(int)this.secondIndex] = (int)(date.Second & 65535);
			timeValues[(int)this.millisecondIndex] = (int)(date.Millisecond & 65535);
			// Microseconds pass through LINT_TO_UINT and the same 16-bit mask as the other
			// components.
			timeValues[(int)this.microsecondIndex] = (int)(__ConversionFunctions.LINT_TO_UINT(microseconds) & 65535);
			// Starting point for trimming; microseconds are considered only when enabled.
			if ((bool)this.showMicroseconds)
			{
				components = (short)this.microsecondIndex;
			}
			else
			{
				components = (short)this.millisecondIndex;
			}
			// Relative mode turns an epoch-based date into elapsed amounts: Year 1970, Month 1,
			// Day 1 become 0, 0, 0. A year before 1970 wraps through the mask, so 1969 gives
			// 65535.
			if ((bool)!(bool)this.absoluteTimestamps)
			{
				timeValues[(int)this.yearIndex] = (int)((int)(timeValues[(int)this.yearIndex] - 1970) & 65535);
				timeValues[(int)this.monthIndex] = (int)((int)(timeValues[(int)this.monthIndex] - 1) & 65535);
				timeValues[(int)this.dayIndex] = (int)((int)(timeValues[(int)this.dayIndex] - 1) & 65535);
			}
			// Drops trailing zero components, so a time of 3 hours with zero minutes, seconds and
			// milliseconds ends at the hour. The loop stops at the first nonzero value and never
			// passes the year index, so zeros inside the range stay eligible.
			while ((int)components > (int)this.yearIndex && timeValues[(int)components] == 0)
			{
				components = (short)(components - 1);
			}
			// In absolute mode every component counts as present. In relative mode zero amounts
			// are suppressed, so "0y" or "0M" never appears.
			if ((bool)this.absoluteTimestamps)
			{
				cps2[(int)this.yearIndex] = (bool)true;
				cps2[(int)this.monthIndex] = (bool)true;
				cps2[(int)this.dayIndex] = (bool)true;
				cps2[(int)this.hourIndex] = (bool)true;
				cps2[(int)this.minuteIndex] = (bool)true;
				cps2[(int)this.secondIndex] = (bool)true;
				cps2[(int)this.millisecondIndex] = (bool)true;
				cps2[(int)this.microsecondIndex] = (bool)true;
			}
			else
			{
				cps2[(int)this.yearIndex] = (bool)!(timeValues[(int)this.yearIndex] == 0);
				cps2[(int)this.monthIndex] = (bool)!(timeValues[(int)this.monthIndex] == 0);
				cps2[(int)this.dayIndex] = (bool)!(timeValues[(int)this.dayIndex] == 0);
				cps2[(int)this.hourIndex] = (bool)!(timeValues[(int)this.hourIndex] == 0);
				cps2[(int)this.minuteIndex] = (bool)!(timeValues[(int)this.minuteIndex] == 0);
				cps2[(int)this.secondIndex] = (bool)!(timeValues[(int)this.secondIndex] == 0);
				cps2[(int)this.millisecondIndex] = (bool)!(timeValues[(int)this.millisecondIndex] == 0);
				cps2[(int)this.microsecondIndex] = (bool)!(timeValues[(int)this.microsecondIndex] == 0);
			}
			// Clears the buffer before the parts are appended.
			this.labelText.__MOVE(__GlobalContext.EmptyString);
			// Absolute dates read day.month.year with a trailing space; day 5 and month 3 give
			// "5.3." followed by the year. Date parts ignore components and cps2.
			if ((bool)this.absoluteTimestamps)
			{
				if ((bool)cps[(int)this.dayIndex])
				{
					this.labelText.__MOVE(__ConversionFunctions.UINT_TO_STRING(timeValues[(int)this.dayIndex]));
					this.labelText.__MOVE(__IecString.__CONCAT(labelText, "."));
				}
				if ((bool)cps[(int)this.monthIndex])
				{
					this.labelText.__MOVE(__IecString.__CONCAT(labelText, __ConversionFunctions.UINT_TO_STRING(timeValues[(int)this.monthIndex])));
					this.labelText.__MOVE(__IecString.__CONCAT(labelText, "."));
				}
				if ((bool)cps[(int)this.yearIndex])
				{
					this.labelText.__MOVE(__IecString.__CONCAT(labelText, __ConversionFunctions.UINT_TO_STRING(timeValues[(int)this.yearIndex])));
					this.labelText.__MOVE(__IecString.__CONCAT(labelText, " "));
				}
			}
			else
			{
				// Relative date parts appear in descending order with y, M and d suffixes, each
				// requiring a nonzero amount.
				if ((bool)cps[(int)this.yearIndex] && (bool)cps2[(int)this.yearIndex])
				{
					this.labelText.__MOVE(__IecString.__CONCAT(labelText, __ConversionFunctions.UINT_TO_STRING(timeValues[(int)this.yearIndex])));
					this.labelText.__MOVE(__IecString.__CONCAT(labelText, "y"));
				}
				if ((bool)cps[(int)this.monthIndex] && (bool)cps2[(int)this.monthIndex])
				{
					this.labelText.__MOVE(__IecString.__CONCAT(labelText, __ConversionFunctions.UINT_TO_STRING(timeValues[(int)this.monthIndex])));
					this.labelText.__MOVE(__IecString.__CONCAT(labelText, "M"));
				}
				if ((bool)cps[(int)this.dayIndex] && (bool)cps2[(int)this.dayIndex])
				{
					this.labelText.__MOVE(__IecString.__CONCAT(labelText, __ConversionFunctions.UINT_TO_STRING(timeValues[(int)this.dayIndex])));
					this.labelText.__MOVE(__IecString.__CONCAT(labelText, "d"));
				}
			}
			// The break is added even when no date part was written.
			if ((bool)this.dateTimeLineBreak)
			{
				this.labelText.__MOVE(__IecString.__CONCAT(labelText, "\r\n"));
			}
			// In absolute mode, 10:00:15.000 trims to the second and prints "10h0m15s"; in
			// relative mode the zero minute fails cps2, giving "10h15s".
			if ((int)components >= (int)this.hourIndex && (bool)cps[(int)this.hourIndex] && (bool)cps2[(int)this.hourIndex])
			{
				this.labelText.__MOVE(__IecString.__CONCAT(labelText, __ConversionFunctions.UINT_TO_STRING(timeValues[(int)this.hourIndex])));
				this.labelText.__MOVE(__IecString.__CONCAT(labelText, "h"));
			}
			if ((int)components >= (int)this.minuteIndex && (bool)cps[(int)this.minuteIndex] && (bool)cps2[(int)this.minuteIndex])
			{
				this.labelText.__MOVE(__IecString.__CONCAT(labelText, __ConversionFunctions.UINT_TO_STRING(timeValues[(int)this.minuteIndex])));
				this.labelText.__MOVE(__IecString.__CONCAT(labelText, "m"));
			}
			if ((int)components >= (int)this.secondIndex && (bool)cps[(int)this.secondIndex] && (bool)cps2[(int)this.secondIndex])
			{
				this.labelText.__MOVE(__IecString.__CONCAT(labelText, __ConversionFunctions.UINT_TO_STRING(timeValues[(int)this.secondIndex])));
				this.labelText.__MOVE(__IecString.__CONCAT(labelText, "s"));
			}
			if ((int)components >= (int)this.millisecondIndex && (bool)cps[(int)this.millisecondIndex] && (bool)cps2[(int)this.millisecondIndex])
			{
				this.labelText.__MOVE(__IecString.__CONCAT(labelText, __ConversionFunctions.UINT_TO_STRING(timeValues[(int)this.millisecondIndex])));
				this.labelText.__MOVE(__IecString.__CONCAT(labelText, "ms"));
			}
			// The microsecond part is considered only when microseconds are enabled.
			if ((bool)this.showMicroseconds)
			{
				if ((int)components >= (int)this.microsecondIndex && (bool)cps[(int)this.microsecondIndex] && (bool)cps2[(int)this.microsecondIndex])
				{
					this.labelText.__MOVE(__IecString.__CONCAT(labelText, __ConversionFunctions.UINT_TO_STRING(timeValues[(int)this.microsecondIndex])));
					this.labelText.__MOVE(__IecString.__CONCAT(labelText, "us"));
				}
			}
			// Saved for the next call's comparison; it stays 0 when tracking is off.
			this.lastTrackedValue = (int)((int)segment & 65535);
			return;
		}

		/// <summary>
		/// Fills both part arrays and trackedUnit from majorDistance; a larger distance shows fewer
		/// fine components. The values 17, 12–16, 10–11, 7–9, 4–6 and 1–3 each have a fixed
		/// pattern. Any other value only stores the distances and leaves the arrays and trackedUnit
		/// unchanged. Returns 0.
		/// </summary>
		public virtual short SetTickMarkDistances(short majorDistance, short minorDistance, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			short retVal;
			retVal = (short)0;
			this.majorTickDistance = (short)majorDistance;
			this.minorTickDistance = (short)minorDistance;
			// First-label parts: 17 shows the year alone. 12–16 adds month and day, 10–11 the
			// hour, 7–9 the minute and 4–6 the second, while 1–3 shows all eight.
			if ((int)majorDistance == 17)
			{
				this.firstLabelParts[(int)this.yearIndex] = (bool)true;
				this.firstLabelParts[(int)this.monthIndex] = (bool)false;
				this.firstLabelParts[(int)this.dayIndex] = (bool)false;
				this.firstLabelParts[(int)this.hourIndex] = (bool)false;
				this.firstLabelParts[(int)this.minuteIndex] = (bool)false;
				this.firstLabelParts[(int)this.secondIndex] = (bool)false;
				this.firstLabelParts[(int)this.millisecondIndex] = (bool)false;
				this.firstLabelParts[(int)this.microsecondIndex] = (bool)false;
			}
			else if ((int)majorDistance >= 12 && (int)majorDistance <= 16)
			{
				this.firstLabelParts[(int)this.yearIndex] = (bool)true;
				this.firstLabelParts[(int)this.monthIndex] = (bool)true;
				this.firstLabelParts[(int)this.dayIndex] = (bool)true;
				this.firstLabelParts[(int)this.hourIndex] = (bool)false;
				this.firstLabelParts[(int)this.minuteIndex] = (bool)false;
				this.firstLabelParts[(int)this.secondIndex] = (bool)false;
				this.firstLabelParts[(int)this.millisecondIndex] = (bool)false;
				this.firstLabelParts[(int)this.microsecondIndex] = (bool)false;
			}
			else if ((int)majorDistance == 11 || (int)majorDistance == 10)
			{
				this.firstLabelParts[(int)this.yearIndex] = (bool)true;
				this.firstLabelParts[(int)this.monthIndex] = (bool)true;
				this.firstLabelParts[(int)this.dayIndex] = (bool)true;
				this.firstLabelParts[(int)this.hourIndex] = (bool)true;
				this.firstLabelParts[(int)this.minuteIndex] = (bool)false;
				this.firstLabelParts[(int)this.secondIndex] = (bool)false;
				this.firstLabelParts[(int)this.millisecondIndex] = (bool)false;
				this.firstLabelParts[(int)this.microsecondIndex] = (bool)false;
			}
			else if ((int)majorDistance >= 7 && (int)majorDistance <= 9)
			{
				this.firstLabelParts[(int)this.yearIndex] = (bool)true;
				this.firstLabelParts[(int)this.monthIndex] = (bool)true;
				this.firstLabelParts[(int)this.dayIndex] = (bool)true;
				this.firstLabelParts[(int)this.hourIndex] = (bool)true;
				this.firstLabelParts[(int)this.minuteIndex] = (bool)true;
				this.firstLabelParts[(int)this.secondIndex] = (bool)false;
				this.firstLabelParts[(int)this.millisecondIndex] = (bool)false;
				this.firstLabelParts[(int)this.microsecondIndex] = (bool)false;
			}
			else if ((int)majorDistance >= 4 && (int)majorDistance <= 6)
			{
				this.firstLabelParts[(int)this.yearIndex] = (bool)true;
				this.firstLabelParts[(int)this.monthIndex] = (bool)true;
				this.firstLabelParts[(int)this.dayIndex] = (bool)true;
				this.firstLabelParts[(int)this.hourIndex] = (bool)true;
				this.firstLabelParts[(int)this.minuteIndex] = (bool)true;
				this.firstLabelParts[(int)this.secondIndex] = (bool)true;
				this.firstLabelParts[(int)this.millisecondIndex] = (bool)false;
				this.firstLabelParts[(int)this.microsecondIndex] = (bool)false;
			}
			else if ((int)majorDistance >= 1 && (int)majorDistance <= 3)
			{
				this.firstLabelParts[(int)this.yearIndex] = (bool)true;
				this.firstLabelParts[(int)this.monthIndex] = (bool)true;
				this.firstLabelParts[(int)this.dayIndex] = (bool)true;
				this.firstLabelParts[(int)this.hourIndex] = (bool)true;
				this.firstLabelParts[(int)this.minuteIndex] = (bool)true;
				this.firstLabelParts[(int)this.secondIndex] = (bool)true;
				this.firstLabelParts[(int)this.millisecondIndex] = (bool)true;
				this.firstLabelParts[(int)this.microsecondIndex] = (bool)true;
			}
			// Repeat parts keep only the finer components: 12–16 repeats month and day, 10–11 the
			// hour, 7–9 hour and minute, 4–6 minute and second, and 1–3 second, millisecond and
			// microsecond. 17 keeps the year.
			if ((int)majorDistance == 17)
			{
				this.repeatLabelParts[(int)this.yearIndex] = (bool)true;
				this.repeatLabelParts[(int)this.monthIndex] = (bool)false;
				this.repeatLabelParts[(int)this.dayIndex] = (bool)false;
				this.repeatLabelParts[(int)this.hourIndex] = (bool)false;
				this.repeatLabelParts[(int)this.minuteIndex] = (bool)false;
				this.repeatLabelParts[(int)this.secondIndex] = (bool)false;
				this.repeatLabelParts[(int)this.millisecondIndex] = (bool)false;
				this.repeatLabelParts[(int)this.microsecondIndex] = (bool)false;
			}
			else if ((int)majorDistance >= 12 && (int)majorDistance <= 16)
			{
				this.repeatLabelParts[(int)this.yearIndex] = (bool)false;
				this.repeatLabelParts[(int)this.monthIndex] = (bool)true;
				this.repeatLabelParts[(int)this.dayIndex] = (bool)true;
				this.repeatLabelParts[(int)this.hourIndex] = (bool)false;
				this.repeatLabelParts[(int)this.minuteIndex] = (bool)false;
				this.repeatLabelParts[(int)this.secondIndex] = (bool)false;
				this.repeatLabelParts[(int)this.millisecondIndex] = (bool)false;
				this.repeatLabelParts[(int)this.microsecondIndex] = (bool)false;
			}
			else if ((int)majorDistance == 11 || (int)majorDistance == 10)
			{
				this.repeatLabelParts[(int)this.yearIndex] = (bool)false;
				this.repeatLabelParts[(int)this.monthIndex] = (bool)false;
				this.repeatLabelParts[(int)this.dayIndex] = (bool)false;
				this.repeatLabelParts[(int)this.hourIndex] = (bool)true;
				this.repeatLabelParts[(int)this.minuteIndex] = (bool)false;
				this.repeatLabelParts[(int)this.secondIndex] = (bool)false;
				this.repeatLabelParts[(int)this.millisecondIndex] = (bool)false;
				this.repeatLabelParts[(int)this.microsecondIndex] = (bool)false;
			}
			else if ((int)majorDistance >= 7 && (int)majorDistance <= 9)
			{
				this.repeatLabelParts[(int)this.yearIndex] = (bool)false;
				this.repeatLabelParts[(int)this.monthIndex] = (bool)false;
				this.repeatLabelParts[(int)this.dayIndex] = (bool)false;
				this.repeatLabelParts[(int)this.hourIndex] = (bool)true;
				this.repeatLabelParts[(int)this.minuteIndex] = (bool)true;
				this.repeatLabelParts[(int)this.secondIndex] = (bool)false;
				this.repeatLabelParts[(int)this.millisecondIndex] = (bool)false;
				this.repeatLabelParts[(int)this.microsecondIndex] = (bool)false;
			}
			else if ((int)majorDistance >= 4 && (int)majorDistance <= 6)
			{
				this.repeatLabelParts[(int)this.yearIndex] = (bool)false;
				this.repeatLabelParts[(int)this.monthIndex] = (bool)false;
				this.repeatLabelParts[(int)this.dayIndex] = (bool)false;
				this.repeatLabelParts[(int)this.hourIndex] = (bool)false;
				this.repeatLabelParts[(int)this.minuteIndex] = (bool)true;
				this.repeatLabelParts[(int)this.secondIndex] = (bool)true;
				this.repeatLabelParts[(int)this.millisecondIndex] = (bool)false;
				this.repeatLabelParts[(int)this.microsecondIndex] = (bool)false;
			}
			else if ((int)majorDistance >= 1 && (int)majorDistance <= 3)
			{
				this.repeatLabelParts[(int)this.yearIndex] = (bool)false;
				this.repeatLabelParts[(int)this.monthIndex] = (bool)false;
				this.repeatLabelParts[(int)this.dayIndex] = (bool)false;
				this.repeatLabelParts[(int)this.hourIndex] = (bool)false;
				this.repeatLabelParts[(int)this.minuteIndex] = (bool)false;
				this.repeatLabelParts[(int)this.secondIndex] = (bool)true;
				this.repeatLabelParts[(int)this.millisecondIndex] = (bool)true;
				this.repeatLabelParts[(int)this.microsecondIndex] = (bool)true;
			}
			// Tracked unit, using FormatComponents' codes: none for 17, month for 12–16, day for
			// 7–11, hour for 4–6, minute for 2–3 and millisecond for 1. With 4–6, a change of hour
			// makes the next label use the full first set again.
			if ((int)majorDistance == 17)
			{
				this.trackedUnit = (short)0;
			}
			else if ((int)majorDistance >= 12 && (int)majorDistance <= 16)
			{
				this.trackedUnit = (short)14;
			}
			else if ((int)majorDistance == 11 || (int)majorDistance == 10)
			{
				this.trackedUnit = (short)12;
			}
			else if ((int)majorDistance >= 7 && (int)majorDistance <= 9)
			{
				this.trackedUnit = (short)12;
			}
			else if ((int)majorDistance >= 4 && (int)majorDistance <= 6)
			{
				this.trackedUnit = (short)10;
			}
			else if ((int)majorDistance == 3 || (int)majorDistance == 2)
			{
				this.trackedUnit = (short)7;
			}
			else if ((int)majorDistance == 1)
			{
				this.trackedUnit = (short)2;
			}
			return retVal;
		}

		/// <summary>
		/// Per-label entry point. The value is converted to an integer count by LREAL_TO_LINT,
		/// turned into a date by VisuFctConvertHighResToDate and formatted into labelText.
		/// labelIndex is passed on for tracking.
		/// </summary>
		public virtual char[] TValueToStr2(double value, double step, int labelIndex, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper isValid, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext context = (__GlobalContext)GlobalContext;
			char[] retVal;
			retVal = (char[])null;
			long hires;
			hires = (long)0;
			SystemTimeDate time;
			time = new SystemTimeDate(GlobalContext);
			long us;
			us = (long)0;
			hires = (long)__ConversionFunctions.LREAL_TO_LINT(value);
			retVal = (char[])this.labelText.value;
			isValid.value = (bool)false;
			// The last three digits are split off first: 1234567 gives us 567, and 1234 goes on to
			// the date conversion.
			if ((bool)this.showMicroseconds)
			{
				us = (long)(hires % 1000L);
				hires /= 1000L;
			}
			context.Visufplot.VisuFctConvertHighResToDate(hires, time, GlobalContext);
			// Both styles receive the same date, microsecond count and label index.
			if ((bool)this.componentFormat)
			{
				this.FormatComponents(time, (long)us, (int)labelIndex, GlobalContext);
			}
			else
			{
				this.FormatDateTime(time, (long)us, (int)labelIndex, GlobalContext);
			}
			return retVal;
		}

		public virtual char[] TValueToStr(float value, float step, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper isValid, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			char[] retVal;
			retVal = (char[])null;
			return retVal;
		}

		/// <summary>
		/// Affects the split in TValueToStr2 and the microsecond part in FormatComponents.
		/// </summary>
		public virtual void SetMicroseconds(bool microseconds, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.showMicroseconds = (bool)microseconds;
			return;
		}

		/// <summary>
		/// Stores the line-break and style flags and hands the format strings, wrapped in
		/// __IecString, to the date and time formatters.
		/// </summary>
		public virtual void SetDateTimeFormattingOptions(bool lineBreak, bool useComponentFormat, string dateFormat, string timeFormat, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.dateTimeLineBreak = (bool)lineBreak;
			this.componentFormat = (bool)useComponentFormat;
			this.dateFormatter.SetFormatString(new __IecString(dateFormat), GlobalContext);
			this.timeFormatter.ParseFormat(new __IecString(timeFormat), GlobalContext);
			return;
		}

		/// <summary>
		/// Builds the date text, then a space or CR LF, then the time text with microseconds passed
		/// as UINT. Unlike FormatComponents, it ignores labelIndex, the part flags and
		/// absoluteTimestamps.
		/// </summary>
		public virtual void FormatDateTime(PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate date, long microseconds, int labelIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			date = (PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate)date.__getDeepCopy(GlobalContext);
			this.labelText.__MOVE(dateFormatter.FormatDate(date, GlobalContext));
			if ((bool)dateTimeLineBreak)
			{
				this.labelText.__MOVE(__IecString.__CONCAT(labelText, "\r\n"));
			}
			else
			{
				this.labelText.__MOVE(__IecString.__CONCAT(labelText, " "));
			}
			this.labelText.__MOVE(__IecString.__CONCAT(labelText, timeFormatter.FormatTime(date, __ConversionFunctions.LINT_TO_UINT(microseconds), GlobalContext)));
			return;
		}

		public virtual void Finish(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			return;
		}

	}
}
