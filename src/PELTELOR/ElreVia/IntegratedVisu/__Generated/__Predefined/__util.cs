/*
 * Converts between numbers and date and time literals with prefixes such as D#, T#, DT#, TOD# and
 * LTIME#. It also provides a fixed-capacity, '\0'-terminated character string with length, find,
 * concatenate, replace, left, mid and insert operations, and rotates integers within a given bit
 * width. Dates and date-times are counted in seconds from 1970-01-01, durations and times of day
 * in milliseconds, and LTIME values in nanoseconds. The string operations move single characters
 * through bounds-checked accessors, so a read outside the content yields 0 and ends their copy
 * loops. Rotation widens values to long and relies on a logical right shift emulated with signed
 * arithmetic.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using System;
using System.Text;



namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined
{   
    /// <summary>
    /// Static helpers only; the parsing methods read the same layouts that convertDate,
    /// convertDateAndTime and convertTimeOfDay produce.
    /// </summary>
    internal sealed class __DateTimeConverter
    {
        /// <summary>
        /// Prefixes for the produced strings; the parsers skip everything up to the first '#'
        /// instead of matching a particular prefix.
        /// </summary>
        internal const string DATE_FORMAT_PREFIX = "D#";
        internal const string TIME_FORMAT_PREFIX = "T#";
        internal const string LTIME_FORMAT_PREFIX = "LTIME#";
        internal const string DT_FORMAT_PREFIX = "DT#";
        internal const string TOD_FORMAT_PREFIX = "TOD#";

        /// <summary>
        /// No instances; every member is static.
        /// </summary>
        private __DateTimeConverter()
        {
        }

        /// <summary>
        /// Reads dwValue as seconds since 1970-01-01, and the integer division drops the time of
        /// day. The day count is split into 1461-day four-year blocks in which the third year (1972
        /// in the first block) has 366 days. Example: 789 days is block 0 with remainder 789, which
        /// falls in 730..1095, so the year is 1972 with February at 29 and 59 days left. The month
        /// loop subtracts 31 and stops because 28 &lt; 29, giving 1972-02-29.
        /// </summary>
        internal static string convertDate(string stPrefix, long dwValue)
        {
            // A fresh table on each call, because the February entry is overwritten below
            // depending on the year's place in the block.
            int[] pwLDays = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

            dwValue /= (24L * 60 * 60);
            long year = (4L * (dwValue / 1461L)) + 1970L;
            dwValue %= 1461;
            if (dwValue < 730)
            {
                year = year + (dwValue / 365);
                dwValue %= 365;
                pwLDays[1] = 28; /* Februar hat 28 Tage */
            }
            else
            {
                if (dwValue < 1096)
                {
                    pwLDays[1] = 29; /* Februar hat 29 Tage */
                    year += 2;
                    dwValue -= 730;
                }
                else
                {
                    year += 3;
                    pwLDays[1] = 28; /* Februar hat 28 Tage */
                    dwValue -= 1096;
                }
            }

            /* jetzt ist bei dwValue die Anzahl der Tage im jahr 'year' */
            long i = 0;
            // Subtracts whole months until the remaining offset fits into month i; i ends 0-based
            // and the remainder is the 0-based day.
            while (dwValue >= pwLDays[i])
            {
                dwValue -= pwLDays[i];
                i++;
            }
            i++; /* Monat wird zwischen 1 und 12 dargestellt */
            long day = dwValue + 1;
            // Aufbau des Strings
            return String.Format("{0}{1:D4}-{2:D2}-{3:D2}", stPrefix, year, i, day);
        }

        /// <summary>
        /// dwValue is in seconds. The whole-day part goes to convertDate with the DT# prefix, and
        /// the seconds within the day are turned into milliseconds for convertTimeOfDay, joined by
        /// '-'. Example: 90061 gives DT#1970-01-02-1:1:1.
        /// </summary>
        internal static string convertDateAndTime(long dwValue)
        {
            long dwTotalSecs = dwValue % 86400;
            long dwDays = dwValue - dwTotalSecs;

            // Aufbau des Strings
            StringBuilder stTemp = new StringBuilder();
            stTemp.Append(convertDate(DT_FORMAT_PREFIX, dwDays));
            stTemp.Append(convertTimeOfDay("-", dwTotalSecs * 1000));

            return stTemp.ToString();
        }

        /// <summary>
        /// Inverse of convertDate; returns seconds since 1970-01-01 for a calendar date.
        /// </summary>
        private static long convertFromDate(int nYear, int nMonth, int nDay)
        {
            // February stays at 28 here; the leap day of the current block is counted through
            // nadditional instead.
            int[] pwLDays = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

            long nalldays = 0;
            long nyears = nYear - 1970;
            long nleapyears = nyears / 4;

            int nfourthyear = (int)nyears % 4;
            long nadditional = 0;
            // nleapyears counts the completed four-year blocks, each holding one leap day. The
            // switch adds the current block's leap day once it has passed, which is after February
            // of the block's third year (remainder 2) and throughout its fourth year (remainder
            // 3).
            switch (nfourthyear)
            {
                case 0: 
                    nadditional = nleapyears;
                    break;  /* Schaltjahre nur vor dem 1.1970 */
                case 1:
                    nadditional = nleapyears;
                    break;
                case 2:
                    if (nMonth < 3)
                    { /* Schaltjahre zwischen 72 u. 75 */
                        nadditional = nleapyears;
                    }
                    else
                    {
                        nadditional = nleapyears + 1;
                    }
                    break;
                case 3:
                    nadditional = nleapyears + 1;
                    break;
            }

            // Example: 1972-03-01 gives nyears 2, no completed block, and case 2 with month 3, so
            // one extra day. Then 731 days plus January and February (59) is 790 days, which
            // convertDate maps back to 1972-03-01.
            nalldays = (365 * nyears + nadditional) * 24L * 3600L;
            for (int i = 0; i < nMonth - 1; i++)
            {
                nalldays += (pwLDays[i]) * 24L * 3600L;
            }
            // The day is 1-based, so the first of a month adds nothing.
            nalldays += (nDay - 1) * 24 * 3600;

            return nalldays;
        }

        /// <summary>
        /// Parses the text after the first '#' (the whole string when there is none) as
        /// year-month-day. The year must be exactly four characters and the month and day one or
        /// two each. A layout mismatch or a month above 12 returns 0, which is also the value of
        /// 1970-01-01, and a non-numeric part makes int.Parse throw.
        /// </summary>
        internal static long convertFromDate(string str)
        {
            int nYear = 0;
            int nMonth = 0;
            int nDay = 0;

            string stDate = str.Substring(str.IndexOf("#")+1);
            int index = stDate.IndexOf('-');
            if(4 == index)
            {
                nYear = int.Parse(stDate.Substring(0,index));
            }
            else
            {
                return 0;
            }
            string stMonth = stDate.Substring(index+1);
            index = stMonth.IndexOf('-');
            if(1 == index || 2 == index)
            {
                nMonth = int.Parse(stMonth.Substring(0,index));
            }
            else
            {
                return 0;
            }
            if(nMonth > 12)
            {
                return 0;
            }
            string stDay = stMonth.Substring(index+1);
            // A '-' after the day is accepted so that a DT# literal with its time part still
            // parses; the time is ignored here.
            index = stDay.IndexOf('-');
            if(1 == index || 2 == index)
            {
                nDay = int.Parse(stDay.Substring(0,index));
            }
            else if(1 == stDay.Length || 2 == stDay.Length)
            {
                nDay = int.Parse(stDay.Substring(0,stDay.Length));
            }
            else
            {
                return 0;
            }

            return convertFromDate(nYear, nMonth, nDay);
        }

        /// <summary>
        /// Returns seconds. convertFromDate reads the date and stops at the '-' after the day, and
        /// the text after the last '-' is read as a time; the division drops its milliseconds.
        /// Example: DT#1970-01-02-1:1:1 gives 86400 + 3661 = 90061, matching the convertDateAndTime
        /// example.
        /// </summary>
        internal static long convertFromDateAndTime(string str)
        {
            long result = 0;
            string stDate = str.Substring(str.IndexOf("#") + 1);
            result = convertFromDate(stDate);
            string stTime = str.Substring(str.LastIndexOf("-") + 1);
            result += convertFromTime(stTime) / 1000;
            return result;
        }

        /// <summary>
        /// Parses h:m, h:m:s or h:m:s.f after the first '#' into milliseconds, with one or two
        /// digits per field and one to three fraction digits; any other layout returns 0. Example:
        /// TOD#1:2:3.5 gives (3600 + 120 + 3) * 1000 + 500 = 3723500.
        /// </summary>
        internal static long convertFromTime(string str)
        {
            long nHours = 0;
            long nMinutes = 0;
            long nSeconds = 0;
            long nMilliSeconds = 0;

            string stTime = str.Substring(str.IndexOf("#") + 1);
            int index = stTime.IndexOf(':');
            if (index == 1 || index == 2)
            {
                nHours = long.Parse(stTime.Substring(0, index));
            }
            else
            {
                return 0;
            }
            string stMinutes = stTime.Substring(index + 1);
            int len = stMinutes.Length;
            index = stMinutes.IndexOf(':');
            if (1 == index || 2 == index)
            {
                nMinutes = long.Parse(stMinutes.Substring(0, index));
            }
            else if (len == 1 || len == 2)
            {
                nMinutes = long.Parse(stMinutes);
            }
            else
            {
                return 0;
            }
            // A remainder of only one or two characters holds nothing but the minutes, so there
            // are no seconds to read.
            if (len == 1 || len == 2)
            {
                return (nHours * 3600 + nMinutes * 60) * 1000;
            }
            string stSeconds = stMinutes.Substring(index + 1);
            len = stSeconds.Length;
            index = stSeconds.IndexOf('.');
            if (-1 == index && (len == 1 || len == 2))
            {
                nSeconds = long.Parse(stSeconds);
                return (nHours * 3600 + nMinutes * 60 + nSeconds) * 1000;
            }
            else if (1 == index || 2 == index)
            {
                nSeconds = long.Parse(stSeconds.Substring(0, index));
                string sti = stSeconds.Substring(index + 1);
                len = sti.Length;
                if (len == 1 || len == 2 || len == 3)
                {
                    // Scales the fraction by its digit count: .5 gives 500, .05 gives 50 and .005
                    // gives 5 milliseconds.
                    nMilliSeconds = long.Parse(sti) * (long)Math.Pow(10, 3 - len);
                }
                else
                {
                    return 0;
                }
                return (nHours * 3600 + nMinutes * 60 + nSeconds) * 1000 + nMilliSeconds;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums digit groups into milliseconds, each group followed by a unit and with '_'
        /// separators skipped. convertTimeUnits reads the unit from the rest of the string and
        /// gives 0 for letters other than h, m and s. The outer loop's increment steps over the
        /// unit letter, and the extra increment for "ms" steps over its second letter. Example:
        /// T#1m30s reads 1 with factor 60000 and 30 with factor 1000, giving 90000.
        /// </summary>
        internal static long convertFromTimeWithUnit(string stTime)
        {
            long dwValue = 0;
            string stTemp = stTime.Substring(stTime.IndexOf("#") + 1);
            StringBuilder temp = null;
            for (int i = 0; i < stTemp.Length; i++)
            {
                temp = new StringBuilder();
                while ('0' <= stTemp[i] && '9' >= stTemp[i] || '_' == stTemp[i])
                {
                    if ('_' == stTemp[i])
                    {
                        i++;
                    }
                    else
                    {
                        temp.Append(stTemp[i]);
                        i++;
                    }
                }
                dwValue += int.Parse(temp.ToString()) * convertTimeUnits(stTemp.Substring(i));
                // Millisekunde benötigt "m" und "s", deswegen Millisekunden "1ms" möglich
                if (stTemp.Substring(i).StartsWith("ms"))
                {
                    i++;
                }
            }
            return dwValue;
        }

        /// <summary>
        /// Formats milliseconds with minutes as the largest unit, so hours are not split out, and
        /// leaves zero parts out. Example: 90500 gives T#1m30s500ms, 7200000 gives T#120m, and only
        /// 0 gives 0ms.
        /// </summary>
        internal static string convertTime(string stPrefix, long dwValue)
        {
            StringBuilder res = new StringBuilder();
            res.Append(stPrefix);
            if (0 == dwValue)
            {
                res.Append("0ms");
            }
            else
            {
                long minutes = dwValue / (60 * 1000);
                dwValue %= (60 * 1000);
                long seconds = dwValue / 1000;
                long milliseconds = dwValue % 1000;
                // Aufbau des Strings
                if (0L != minutes)
                {
                    res.Append(minutes + "m");
                }
                if (0L != seconds)
                {
                    res.Append(seconds + "s");
                }
                if (0L != milliseconds)
                {
                    res.Append(milliseconds + "ms");
                }
            }
            return res.ToString();
        }

        /// <summary>
        /// Formats a nanosecond count as h, m, s, ms, us and ns parts, dropping zero parts; only 0
        /// gives 0ms. Example: 3600000001500 is one hour plus 1500 ns, giving LTIME#1h1us500ns with
        /// that prefix.
        /// </summary>
        internal static string convertLTime(string stPrefix, long lValue)
        {
            long rn_ms = 1000;
            long rn_us = 1000;
            long rn_ns = 1000;
            long rn_s = 60;
            long rn_m = 60;

            // Divisors in nanoseconds: 3.6e12 per hour, 6e10 per minute, 1e9 per second and 1e6
            // per millisecond, all within a long.
            long iTime_H = rn_ms * rn_us * rn_ns * rn_s * rn_m;
            long iTime_M = rn_ms * rn_us * rn_ns * rn_s;
            long iTime_S = rn_ms * rn_us * rn_ns;
            long iTime_mS = rn_ms * rn_us;

            StringBuilder sTimeString = new StringBuilder();
            sTimeString.Append(stPrefix);

            if (0L == lValue)
            {
                sTimeString.Append("0ms");
            }
            else
            {
                long iTime_H_Result = lValue / iTime_H;
                lValue %= iTime_H;
                long iTime_M_Result = lValue / iTime_M;
                lValue %= iTime_M;
                long iTime_S_Result = lValue / iTime_S;
                lValue %= iTime_S;
                long iTime_mS_Result = lValue / iTime_mS;
                lValue %= iTime_mS;
                // The remainder is now below one millisecond, so dividing by 1000 gives
                // microseconds and the rest is nanoseconds.
                long iTime_uS_Result = lValue / rn_ms;
                long iTime_nS_Result = lValue % rn_ms;
                if (0L != iTime_H_Result)
                {
                    sTimeString.Append(iTime_H_Result + "h");
                }
                if (0L != iTime_M_Result)
                {
                    sTimeString.Append(iTime_M_Result + "m");
                }
                if (0L != iTime_S_Result)
                {
                    sTimeString.Append(iTime_S_Result + "s");
                }
                if (0L != iTime_mS_Result)
                {
                    sTimeString.Append(iTime_mS_Result + "ms");
                }
                if (0L != iTime_uS_Result)
                {
                    sTimeString.Append(iTime_uS_Result + "us");
                }
                if (0L != iTime_nS_Result)
                {
                    sTimeString.Append(iTime_nS_Result + "ns");
                }
            }
            return sTimeString.ToString();
        }

        /// <summary>
        /// Uses the TOD# prefix; convertDateAndTime calls the other overload with "-" instead.
        /// </summary>
        internal static string convertTimeOfDay(long dwValue)
        {
            return convertTimeOfDay(TOD_FORMAT_PREFIX, dwValue);
        }

        /// <summary>
        /// dwValue is in milliseconds; hours are not wrapped at 24, so larger values print hour
        /// counts above 23.
        /// </summary>
        internal static string convertTimeOfDay(string stPrefix, long dwValue)
        {
            StringBuilder sbResult = new StringBuilder();

            long dwHours = dwValue / (60 * 60 * 1000);
            dwValue %= (60 * 60 * 1000);
            long dwMinutes = dwValue / (60 * 1000);
            dwValue %= (60 * 1000);
            long dwSeconds = dwValue / 1000;
            long dwMilliSeconds = dwValue % 1000;

            // Hours, minutes and seconds are not zero-padded, but the fraction always has three
            // digits. For example, 3723004 ms gives TOD#1:2:3.004.
            sbResult.Append(stPrefix).Append(dwHours).Append(":").Append(dwMinutes).Append(":").Append(dwSeconds);
            // A whole second prints without a fraction, e.g. 3723000 gives TOD#1:2:3.
            if (0L != dwMilliSeconds)
            {
                sbResult.Append(".").Append(dwMilliSeconds.ToString("D3"));
            }

            return sbResult.ToString();
        }

		/// <summary>
		/// Maps the unit at the start of str to milliseconds per unit: h to 3600000, s to 1000, and
		/// m to 60000, or to 1 when it begins "ms". An empty str makes str[0] throw
		/// IndexOutOfRangeException.
		/// </summary>
		private static long convertTimeUnits(string str)
		{
			long dwResult = 0;
			switch (str[0])
			{
				case 'h':
					dwResult = (60 * 60 * 1000);
					break;
				case 's':
					dwResult = 1000;
					break;
				case 'm':
					dwResult = 1;
					// 'm' is minutes unless an 's' follows, in which case it is milliseconds. This
					// also covers a lone 'm' at the end of the string, which is minutes.
					if (str.Length < 2 || 's' != str[1])
					{
						dwResult = (60 * 1000);
					}
					break;
				default:
					dwResult = 0;
					break;
			}
			return dwResult;
		}
	}

    /// <summary>
    /// Wrapper class for style properties without a concrete type (e.g. "PageStyle.Tooltip")
    /// </summary>
    public class __GenericWrapper{
        /// <summary>
        /// The wrapped object; public, replaceable and possibly null.
        /// </summary>
        public object value;

        public __GenericWrapper() { }
        public __GenericWrapper(Object value) { this.value = value; }
    }

    /// <summary>
    /// Keeps characters in an array one slot longer than the capacity. The content ends at the
    /// first '\0', and the last slot holds a terminator that setCharacter never writes. The
    /// operations that build new strings use a capacity of 80 unless they are given a longer C#
    /// string.
    /// </summary>
    public sealed class __IecString
	{
		// Änderung für C#: "public  char[]  value;" statt "public  char[1]  value;"
		// Reason: Array shouldn't be fixed sized
		public char[] value;

		const int DEFAULT_LENGTH = 80;

        /// <summary>
        /// Create string with length 80
        /// </summary>
        public __IecString(IGlobalContext globalContext)
        {
            // globalContext is ignored; the result matches the parameterless constructor.
            this.Initialize(DEFAULT_LENGTH, null);
        }

		/// <summary>
		/// Create string with length 80
		/// </summary>
		public __IecString()
		{
            this.Initialize(DEFAULT_LENGTH, null);
		}

		/// <summary>
		/// Creates a STRING with the given length
		/// </summary>
		/// <param name="length"></param>
		public __IecString(int length)
		{
			this.Initialize(length, null);
		}

		/// <summary>
		/// Creates a STRING with initial 'value'
		/// </summary>
		/// <param name="initValue"></param>
		public __IecString(string initValue)
		{
			// The capacity is 80, or the literal's length when that is longer, so the initial text
			// is never cut. Example: a 100-character literal gets an array of 101 elements.
			int length = DEFAULT_LENGTH;
			if (initValue != null && initValue.Length > DEFAULT_LENGTH)
			{
				length = initValue.Length;
			}
			this.Initialize(length, initValue);
		}

		/// <summary>
		/// Creates a STRING containing the initial 'value'
		/// </summary>
		/// <param name="length"></param>
		/// <param name="initValue"></param>
		public __IecString(int length, string initValue)
		{
			// A literal longer than length is cut to length characters, because Initialize writes
			// the terminator at index length after copying.
			this.Initialize(length, initValue);
		}

        private void Initialize(int length, string initValue)
        {
            // One element beyond length holds the terminator.
            this.value = new char[length + 1];
            if (null != initValue)
            {
                this.__MOVE(initValue);
            }
            // Written after __MOVE because __MOVE may fill every slot, including the last one.
            this.value[length] = '\0';
        }

		/// <summary>
		/// Creates a STRING containing the initial 'value'
		/// </summary>
		/// <param name="initValue"></param>
		public __IecString(char[] initValue)
		{
			if (null == initValue)
			{
                this.Initialize(DEFAULT_LENGTH, null);
			}
			else
			{
                // The capacity is at least 80 and at least the array's length; a '\0' inside
                // initValue ends the content at that point when it is read back.
                this.Initialize(Math.Max(DEFAULT_LENGTH, initValue.Length), new String(initValue));
            }
		}

		/// <summary>
		/// Retrieves the length (maximum number of characters) of a STRING variable
		/// </summary>
		/// <returns>length</returns>
		public int getLength()
		{
			return this.value.Length-1;
		}

		/// <summary>
		/// Returns a deep copy of this object.
		/// </summary>
		/// <returns>A deep copy of this object.</returns>
		public __IecString __getDeepCopy()
		{
			// __MOVE copies every element of this array into the new one, terminator and trailing
			// zeros included, so the copy has the same content and its own array.
			__IecString deepCopy = new __IecString(this.value.Length);
			deepCopy.__MOVE(this);
			return deepCopy;
		}

        /// <summary>
        /// Turns a C# string into a '\0'-terminated array exactly one element longer than the
        /// string; null gives an array holding only the terminator.
        /// </summary>
        public static char[] __toCharArray(string csharpstr)
        {
            int len = 1;
            if (csharpstr != null)
            {
                len = csharpstr.Length + 1;
            }
            char[] result = new char[len];
            if (csharpstr != null)
            {
                Array.Copy(csharpstr.ToCharArray(), result, csharpstr.Length);
            }
            result[len -1] = '\0';
            return result;
        }

        public void setCharacter(int iPos, int value)
        {
			// Positions at or past the terminator slot are ignored; writing 0 ends the content at
			// iPos.
			if(0 <= iPos && iPos < this.value.Length-1)
			{
				this.value[iPos] = (char)value;
			}
        }

        public int getCharacter(int iPos)
        {
            int result = 0;
            // Out-of-range positions read as 0, which the string functions treat as the end of
            // content; this stops their loops at the result's capacity.
            if (0 <= iPos && iPos < this.value.Length - 1)
            {
				result = (int)this.value[iPos];
            }
            return result;
        }


        /// <summary>
        /// Zeroes the whole array first so that no old characters remain after the new content,
        /// then copies as many characters as fit. A null literal throws NullReferenceException.
        /// </summary>
        public void __MOVE(string literal)
        {
            char[] c = literal.ToCharArray();
            int len = Math.Min(this.value.Length, c.Length);
            Array.Clear(this.value, 0, this.value.Length);
            Array.Copy(c, this.value, len);
        }

        /// <summary>
        /// Copies the source array up to the shorter of the two lengths after clearing; a longer
        /// source is cut.
        /// </summary>
        public void __MOVE(__IecString source)
        {
            int length = Math.Min(this.value.Length, source.value.Length);
            Array.Clear(this.value, 0, this.value.Length);
            Array.Copy(source.value, this.value, length);
        }

        /// <summary>
        /// globalContext is not used by either context overload.
        /// </summary>
        public void __MOVE(__IecString source, IGlobalContext globalContext)
        {
            this.__MOVE(source);
        }

        public void __MOVE(string literal, IGlobalContext globalContext)
        {
            this.__MOVE(literal);
        }

        public static __IecString __CONCAT(string csharpstr1, __IecString iecstr2)
        {
            return __CONCAT(new __IecString(csharpstr1), iecstr2);
        }

        public static __IecString __CONCAT(string csharpstr1, string csharpstr2)
        {
            return __CONCAT(new __IecString(csharpstr1), new __IecString(csharpstr2));
        }

        public static __IecString __CONCAT(__IecString iecstr1, string csharpstr2)
        {
            return __CONCAT(iecstr1, new __IecString(csharpstr2));
        }

        /// <summary>
        /// Every __CONCAT overload ends here: both contents are joined as C# strings, and the
        /// result's capacity grows past 80 when needed, so nothing is cut. Example: AB and CD give
        /// ABCD with capacity 80.
        /// </summary>
        public static __IecString __CONCAT(__IecString iecstr1, __IecString iecstr2)
        {
            string result1 = iecstr1.GetString();
            string result2 = iecstr2.GetString();

            StringBuilder result = new StringBuilder();
            result.Append(result1).Append(result2);
            
            return new __IecString(result.ToString());
        }

        /// <summary>
        /// Counts the characters before the first '\0', not the capacity, and casts the count to
        /// short.
        /// </summary>
        public static short __LEN(__IecString iecstr)
        {
			return __LEN(iecstr.GetString());
		}

        public static short __LEN(string csharpstr)
        {
            return (short)csharpstr.Length;
        }

        public static short __FIND(__IecString iecstr1, __IecString iecstr2)
        {
            return __FIND(iecstr1.GetString(), iecstr2.GetString());
        }

        public static short __FIND(string csharpstr1, __IecString iecstr2)
        {
            return __FIND(csharpstr1, iecstr2.GetString());
        }

        public static short __FIND(__IecString iecstr1, string csharpstr2)
        {
            return __FIND(iecstr1.GetString(), csharpstr2);
        }

        /// <summary>
        /// Returns the 1-based position of the first match, or 0 when IndexOf gives -1. Example:
        /// finding CD in ABCD gives 3, and an empty search string gives 1.
        /// </summary>
        public static short __FIND(string csharpstr1, string csharpstr2)
        {
            return (short)(1 + csharpstr1.IndexOf(csharpstr2));
        }

        /// <summary>
        /// Replaces l characters of str1 at 1-based position p with str2. The result has the
        /// default capacity of 80; writes past it are dropped and reads there return 0, so every
        /// loop stops there, and the 255 bounds only cap the counts. Example: ABCDE, XY, l 2, p 2
        /// copies A, then X and Y leaving i at 4, then D and E from position 4, giving AXYDE.
        /// </summary>
        public static __IecString __REPLACE(__IecString str1, __IecString str2, int l, int p)
        {
            __IecString result = new __IecString();

            int j = 0;
            int i = 0;
			// A p of 0 is treated as position 1 with one character fewer removed.
			if (0 == p)
			{
				l--;
				p = 1;
			}
			i = 1;
			// Copies the p-1 characters before the replaced part; if str1 ends first, only that
			// prefix is returned.
			for(; i < p; i++)
			{
				result.setCharacter(i-1, str1.getCharacter(i-1));
				if(result.getCharacter(i-1) == 0)
				{
					return result;
				}
			}
			j = 0;
			i = p;
			// After the break, i is the 1-based position of the terminator just written, which is
			// where the tail continues.
			for(; i <= 255; i++)
			{
				result.setCharacter(i-1, str2.getCharacter(j));
				if(result.getCharacter(i-1) == 0)
				{
					break;
				}
				j++;
			}
			// If str1 ends anywhere in positions p through p+l, there is no tail to keep, and the
			// result stays the prefix plus str2.
			if (0 < l)
			{
				j = p;
				for(; j <= p+l; j++)
				{
					if(str1.getCharacter(j-1) == 0)
					{
						return result;
					}
				}
			}
			// Appends str1 from 1-based position p+l, overwriting the terminator written after
			// str2.
			j = (p + l);
			for(; j <= 255; j++)
			{
				result.setCharacter(i-1, str1.getCharacter(j-1));
				if(result.getCharacter(i-1) == 0)
				{
					return result;
				}
				i++;
			}
            return result;
        }

        public static __IecString __REPLACE(string csharpstr1, __IecString str2, int l, int p)
        {
			return __REPLACE(new __IecString(csharpstr1), str2, l, p);
		}

        public static __IecString __REPLACE(__IecString str1, string csharpstr2, int l, int p)
        {
            return __REPLACE(str1, new __IecString(csharpstr2), l, p);
        }

        public static __IecString __REPLACE(string csharpstr1, string csharpstr2, int l, int p)
        {
            return __REPLACE(new __IecString(csharpstr1), new __IecString(csharpstr2), l, p);
        }

        /// <summary>
        /// Copies up to size characters, stopping at the end of str, then terminates at index size.
        /// The capacity of 80 limits the result to 80 characters, and a negative size gives an
        /// empty string. Example: LEFT of ABCDE with size 3 is ABC.
        /// </summary>
        public static __IecString __LEFT(__IecString str, int size)
        {
            __IecString result = new __IecString();
            for(int i=0; i<size;i++)
            {
                result.setCharacter(i, str.getCharacter(i));
                if(0 == result.getCharacter(i))
                {
                    break;
                }
            }
			result.setCharacter(size, 0);
			return result;
        }

        public static __IecString __LEFT(string csharpstr, int size)
        {
            return __LEFT(new __IecString(csharpstr), size);
        }

        /// <summary>
        /// Copies len characters starting at 1-based position pos. A pos of 0 or less, or one past
        /// the end of str, gives an empty string. Example: MID of ABCDE with len 2 and pos 3 is CD.
        /// </summary>
        public static __IecString __MID(__IecString str, int len, int pos)
        {
			__IecString result = new __IecString();
			
			if(0 >= pos)
			{
				return result;
			}

            for(int i=0; i<len;i++)
            {
                result.setCharacter(i, str.getCharacter(i + pos - 1));
                if(0 == result.getCharacter(i))
                {
                    break;
                }
            }
			result.setCharacter(len, 0);

			return result;
        }

        public static __IecString __MID(string csharpstr, int len, int pos)
        {
			return __MID(new __IecString(csharpstr), len, pos);
		}

        /// <summary>
        /// Inserts str2 after the first pos characters of str1 into a new string of capacity 80; if
        /// str1 has fewer than pos characters, only a copy of str1 is returned. Example: ABCD, XY,
        /// pos 2 copies AB, then XY leaving j at 4, then CD from index 2, giving ABXYCD.
        /// </summary>
        public static __IecString __INSERT(__IecString str1, __IecString str2, int pos)
        {
            __IecString result = new __IecString();
            int i = 0;
            int j = 0;
            j = 0;
            for (; j < pos; j++)
            {
                result.setCharacter(j, str1.getCharacter(j));
                if (0 == result.getCharacter(j))
                {
                    return result;
                }
            }
            i = 0;
            j = pos;
            // After the break, j indexes the terminator written after str2, which is where the
            // rest of str1 continues.
            for (; j <= 255; j++)
            {
                result.setCharacter(j, str2.getCharacter(i));
                if (0 == result.getCharacter(j))
                {
                    break;
                }
                i++;
            }
            i = pos;
            for (; i <= 255; i++)
            {
                result.setCharacter(j, str1.getCharacter(i));
                if (0 == result.getCharacter(j))
                {
                    break;
                }
                j++;
            }
            return result;
        }

        public static __IecString __INSERT(string csharpstr1, __IecString str2, int pos)
        {
            return __INSERT(new __IecString(csharpstr1), str2, pos);
        }

        public static __IecString __INSERT(__IecString str1, string csharpstr2, int pos)
        {
            return __INSERT(str1, new __IecString(csharpstr2), pos);
        }

        public static __IecString __INSERT(string csharpstr1, string csharpstr2, int pos)
        {
            return __INSERT(new __IecString(csharpstr1), new __IecString(csharpstr2), pos);
        }

        /// <summary>
        /// Erzeugt einen C# string des Inhalts des Strings bis zur ersten 
        /// nicht unterstützten Zeichenfolge.
        /// </summary>
        /// <returns>Zeichenfolge als C# string.</returns>
        public string GetString()
        {
            // Converts the whole array and cuts it at the first '\0'; a null array gives an empty
            // string.
            string result = string.Empty;
            if (null != value)
            {
                result = new String(value);
                int eos = result.IndexOf('\0');
                if (0 <= eos) result = result.Substring(0, eos);
            }
            return result;
        }

		/// <summary>
		/// Hashes only the content, widened to long, so equal contents give equal checksums within
		/// a process.
		/// </summary>
		public long __checksum()
		{
			return this.GetString().GetHashCode();
		}

        /// <summary>
        /// Compares the arrays element by element over the shorter length, so characters, the
        /// terminator and trailing zeros all count. Strings of different capacity are equal when
        /// their shared slots match. A C# string is first wrapped with a capacity equal to its
        /// length; any other object falls back to reference equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is __IecString)
            {
                __IecString str = (__IecString)obj;

                int length = Math.Min(this.value.Length, str.value.Length);
                bool result = true;
                int index = 0;
                while (result && index < length)
                {
                    if (this.value[index] == str.value[index])
                    {
                        index++;
                    }
                    else
                    {
                        result = false;
                    }
                }
                return result;
            }
            else if (obj is string)
            {
                String csharpstr = (String)obj;
                __IecString str = new __IecString(csharpstr.Length, csharpstr);
                return this.Equals(str);
            }

            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Built from the content like __checksum, so equal contents give equal hash codes.
            String str = this.GetString();
            return str.GetHashCode();
        }
	}

    /// <summary>
    /// Rotates the low countbits bits of a value held in a long. The narrower overloads widen with
    /// sign extension, rotate, and cast back, keeping only the low bits.
    /// </summary>
    public sealed class __Rotate
    {
        /// <summary>
        /// Low 31 bits set; calcmask returns it for a 32-bit rotation by 1.
        /// </summary>
        private const long COMMON_MASK_ROR64_32_BY1 = 0x7FFFFFFF;

        /// <summary>
        /// Returns a mask of the low bitstorotate bits, the ones that leave on the right. Shifting
        /// long.MinValue arithmetically right by 63 - bitstorotate sets the top 64 - bitstorotate
        /// bits, and the complement keeps the rest. Example: 3 gives 0b111.
        /// </summary>
        private static long calcshiftoutsidemask(int bitstorotate, int countbits)
        {
            if (0 == bitstorotate)
            {
                return 0;
            }

            long maskli = 0;
            maskli = long.MinValue;
            long masksha = maskli >> (64 - bitstorotate - 1);
            masksha = ~masksha;
            return masksha;
        }

        /// <summary>
        /// Returns a mask of the low countbits - bitstorotate bits, the positions the shifted value
        /// keeps. Example: 8 bits rotated by 3 gives 0b11111.
        /// </summary>
        private static long calcmask(int bitstorotate, int countbits)
        {
            if (32 == countbits && 1 == bitstorotate)
                return COMMON_MASK_ROR64_32_BY1;

            long result = 0;
            for (int i = 0; i < (countbits - bitstorotate); i++)
                result |= 1 << i;
            return result;
        }

        /// <summary>
        /// Shifts logically right and masks off everything above the remaining width, including
        /// sign bits from widening, then moves the low bitstorotate bits to the top of the
        /// countbits-wide field. Example: 8 bits, value 1, rotated by 1 gives res1 0 and res2 128,
        /// which the sbyte overload casts to -128; -128 rotated by 1 gives 64.
        /// </summary>
        public static long ror(long value, int bitstorotate, int countbits)
        {
            long masksha = calcshiftoutsidemask(bitstorotate, countbits);
            long mask = calcmask(bitstorotate, countbits);


            long res1 = URShift(value, bitstorotate) & mask;
            long res2 = value & masksha;
            res2 <<= (countbits - bitstorotate);

            return res1 | res2;
        }

        public static int ror(int value, int bitstorotate, int countbits)
        {
            return (int)ror((long)value, bitstorotate, countbits);
        }

        public static short ror(short value, int bitstorotate, int countbits)
        {
            return (short)ror((long)value, bitstorotate, countbits);
        }

        public static sbyte ror(sbyte value, int bitstorotate, int countbits)
        {
            return (sbyte)ror((long)value, bitstorotate, countbits);
        }

        // --------------------------------------------------
        // Link Shifts

        public static long rol(long value, int bitstorotate, int countbits)
        {
            // Rotating left by b within countbits bits equals rotating right by countbits - b; for
            // example, rol by 1 over 8 bits is ror by 7.
            return ror(value, countbits - bitstorotate, countbits);
		}

        public static int rol(int value, int bitstorotate, int countbits)
        {
            return (int)rol((long)value, bitstorotate, countbits);
		}

        public static short rol(short value, int bitstorotate, int countbits)
        {
            return (short)rol((long)value, bitstorotate, countbits);
        }

        public static sbyte rol(sbyte value, int bitstorotate, int countbits)
        {
            return (sbyte)rol((long)value, bitstorotate, countbits);
        }


        // --------------------------------------------------
        private static int URShift(int number, int bits)
        {
            // Logical right shift for ints, built the same way as the long version below but with
            // the shift count masked to 31 - bits.
            if (number >= 0)
                return (number >> bits);
            else
                return (number >> bits) + (2 << ~bits);
        }
        private static int URShift(int number, long bits)
        {
            return URShift(number, (int)bits);
        }

        private static long URShift(long number, int bits)
        {
            // For negative numbers the arithmetic shift copies in sign bits. C# masks the count
            // ~bits to 63 - bits, so the addend is 2 to the power 64 - bits, which wraps and
            // clears exactly those copied bits. Example: bits 1 adds 2^63, clearing the top bit,
            // and bits 0 adds 0.
            if (number >= 0)
                return (number >> bits);
            else
                return (number >> bits) + (2L << ~bits);
        }

        private static long URShift(long number, long bits)
        {
            return URShift(number, (int)bits);
        }
    }
}
