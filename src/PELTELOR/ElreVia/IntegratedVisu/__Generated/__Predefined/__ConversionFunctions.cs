/*
 * Converts values between the type names spelled out in each method name, where each such type is
 * held in a fixed .NET primitive, or in __IecString for text. All members are static and keep no
 * state of their own, so calls can come in any order. Integer conversions cast to the target's
 * .NET type and mask to the bit width for the narrower unsigned targets. Floating-point values
 * bound for integer types are first rounded half away from zero. String conversions parse or
 * format text, with date and time text handed to __DateTimeConverter, and a few date and time
 * conversions rescale counts between units.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined
{
    /// <summary>
    /// The signatures fix one .NET carrier per type name: BYTE, USINT and INT use short; SINT uses
    /// sbyte; UINT, WORD and DINT use int; DWORD, UDINT, LINT, LWORD, ULINT, DATE, TIME, LTIME,
    /// DATEANDTIME and TIMEOFDAY use long; REAL uses float and LREAL uses double. Unsigned types
    /// sit in wider signed carriers, so their range comes from the masks inside the conversions and
    /// not from the .NET type. A BYTE in a short can still hold 300 until some conversion masks it.
    /// </summary>
    public sealed class __ConversionFunctions
    {
		/// <summary>
		/// A nonzero input gives true and zero gives false. The numeric and date or time
		/// conversions to BOOL in this group all use the same test, so a zero date or duration
		/// reads as false.
		/// </summary>
		public static bool BYTE_TO_BOOL(short value)
		{
			return (0 != value) ? true : false;
		}
		
		public static bool DINT_TO_BOOL(int value)
		{
			return (0 != value) ? true : false;
		}
		
		public static bool DWORD_TO_BOOL(long value)
		{
			return (0 != value) ? true : false;
		}
		
		public static bool INT_TO_BOOL(short value)
		{
			return (0 != value) ? true : false;
		}
		
		public static bool LINT_TO_BOOL(long value)
		{
			return (0 != value) ? true : false;
		}
		
		/// <summary>
		/// A double -0.0 compares equal to 0 and gives false, while NaN is unequal to 0 and gives
		/// true.
		/// </summary>
		public static bool LREAL_TO_BOOL(double value)
		{
			return (0 != value) ? true : false;
		}
		
		public static bool LWORD_TO_BOOL(long value)
		{
			return (0 != value) ? true : false;
		}
		
		/// <summary>
		/// The float gets the same comparison as LREAL_TO_BOOL, so -0.0f gives false and NaN gives
		/// true.
		/// </summary>
		public static bool REAL_TO_BOOL(float value)
		{
			return (0 != value) ? true : false;
		}
		
		public static bool SINT_TO_BOOL(sbyte value)
		{
			return (0 != value) ? true : false;
		}
		
		public static bool UDINT_TO_BOOL(long value)
		{
			return (0 != value) ? true : false;
		}
		
		public static bool UINT_TO_BOOL(int value)
		{
			return (0 != value) ? true : false;
		}
		
		public static bool ULINT_TO_BOOL(long value)
		{
			return (0 != value) ? true : false;
		}
		
		public static bool USINT_TO_BOOL(short value)
		{
			return (0 != value) ? true : false;
		}
		
		public static bool WORD_TO_BOOL(int value)
		{
			return (0 != value) ? true : false;
		}
		
		public static bool DATE_TO_BOOL(long value)
		{
			return (0 != value) ? true : false;
		}
		
		public static bool TIME_TO_BOOL(long value)
		{
			return (0 != value) ? true : false;
		}
		
		public static bool LTIME_TO_BOOL(long value)
		{
			return (0 != value) ? true : false;
		}
		
		public static bool DATEANDTIME_TO_BOOL(long value)
		{
			return (0 != value) ? true : false;
		}
		
		public static bool TIMEOFDAY_TO_BOOL(long value)
		{
			return (0 != value) ? true : false;
		}
		
		/// <summary>
		/// Each conversion from BOOL in this group returns 1 for true and 0 for false in the
		/// target's carrier type. BOOL_TO_DATE and BOOL_TO_TIME therefore yield a raw count of 1,
		/// not any formatted date or time.
		/// </summary>
		public static short BOOL_TO_BYTE(bool value)
		{
			return value ? (short)1 : (short)0;
		}
		
		public static int BOOL_TO_DINT(bool value)
		{
			return value ? 1 : 0;
		}
		
		public static long BOOL_TO_DWORD(bool value)
		{
			return value ? 1 : 0;
		}
		
		public static short BOOL_TO_INT(bool value)
		{
			return value ? (short)1 : (short)0;
		}
		
		public static long BOOL_TO_LINT(bool value)
		{
			return value ? 1 : 0;
		}
		
		public static double BOOL_TO_LREAL(bool value)
		{
			// The int result of the conditional is converted implicitly to 1.0 or 0.0.
			return value ? 1 : 0;
		}
		
		public static long BOOL_TO_LWORD(bool value)
		{
			return value ? 1 : 0;
		}
		
		public static float BOOL_TO_REAL(bool value)
		{
			return value ? 1 : 0;
		}
		
		public static sbyte BOOL_TO_SINT(bool value)
		{
			return value ? (sbyte)1 : (sbyte)0;
		}
		
		public static long BOOL_TO_UDINT(bool value)
		{
			return value ? 1 : 0;
		}
		
		public static int BOOL_TO_UINT(bool value)
		{
			return value ? 1 : 0;
		}
		
		public static long BOOL_TO_ULINT(bool value)
		{
			return value ? 1 : 0;
		}
		
		public static short BOOL_TO_USINT(bool value)
		{
			return value ? (short)1 : (short)0;
		}
		
		public static int BOOL_TO_WORD(bool value)
		{
			return value ? 1 : 0;
		}
		
		public static long BOOL_TO_DATE(bool value)
		{
			return value ? 1 : 0;
		}
		
		public static long BOOL_TO_TIME(bool value)
		{
			return value ? 1 : 0;
		}
		
		public static long BOOL_TO_LTIME(bool value)
		{
			return value ? 1 : 0;
		}
		
		public static long BOOL_TO_DATEANDTIME(bool value)
		{
			return value ? 1 : 0;
		}
		
		public static long BOOL_TO_TIMEOFDAY(bool value)
		{
			return value ? 1 : 0;
		}
		
		/// <summary>
		/// The integer conversions to STRING use the single-argument Convert.ToString, which
		/// formats with the current culture, while the REAL and LREAL versions pass the invariant
		/// culture. No radix prefix is written, so 255 becomes "255", which STRING_TO__long reads
		/// back as decimal.
		/// </summary>
		public static __IecString BYTE_TO_STRING(short value)
		{
			return new __IecString(System.Convert.ToString(value));
		}
		
		public static __IecString DINT_TO_STRING(int value)
		{
			return new __IecString(System.Convert.ToString(value));
		}
		
		public static __IecString DWORD_TO_STRING(long value)
		{
			// A DWORD held as a long is written in decimal as stored, so a masked 4294967295
			// prints as "4294967295" and not in a negative or hexadecimal form.
			return new __IecString(System.Convert.ToString(value));
		}
		
		public static __IecString INT_TO_STRING(short value)
		{
			return new __IecString(System.Convert.ToString(value));
		}
		
		public static __IecString LINT_TO_STRING(long value)
		{
			return new __IecString(System.Convert.ToString(value));
		}
		
		/// <summary>
		/// Convert.ToString uses the invariant culture, so 1.5 always comes out as "1.5", which is
		/// the '.' form that STRING_TO_LREAL expects.
		/// </summary>
		public static __IecString LREAL_TO_STRING(double value)
		{
			return new __IecString(System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
		}
		
		public static __IecString LWORD_TO_STRING(long value)
		{
			return new __IecString(System.Convert.ToString(value));
		}
		
		public static __IecString REAL_TO_STRING(float value)
		{
			// The float is formatted with the invariant culture, as in LREAL_TO_STRING, so
			// STRING_TO_REAL can read the text back with its culture-independent format.
			return new __IecString(System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
		}
		
		public static __IecString SINT_TO_STRING(sbyte value)
		{
			return new __IecString(System.Convert.ToString(value));
		}
		
		public static __IecString UDINT_TO_STRING(long value)
		{
			return new __IecString(System.Convert.ToString(value));
		}
		
		public static __IecString UINT_TO_STRING(int value)
		{
			return new __IecString(System.Convert.ToString(value));
		}
		
		public static __IecString ULINT_TO_STRING(long value)
		{
			return new __IecString(System.Convert.ToString(value));
		}
		
		public static __IecString USINT_TO_STRING(short value)
		{
			return new __IecString(System.Convert.ToString(value));
		}
		
		public static __IecString WORD_TO_STRING(int value)
		{
			return new __IecString(System.Convert.ToString(value));
		}
		
		public static short STRING_TO_BYTE(__IecString value)
		{
			// Each STRING_TO_ integer method parses through STRING_TO__long, so text that does not
			// parse gives 0. The result is then narrowed with a plain cast that keeps only the low
			// bits of the long (unchecked by default). Here the short keeps the low 16 bits, so
			// "70000" gives 4464.
			return (short) __ConversionFunctions.STRING_TO__long(value);
		}
		
		public static int STRING_TO_DINT(__IecString value)
		{
			// The int cast keeps the low 32 bits, so "3000000000" becomes -1294967296.
			return (int) __ConversionFunctions.STRING_TO__long(value);
		}
		
		public static long STRING_TO_DWORD(__IecString value)
		{
			// The parsed long is returned without narrowing, so any value in the long range passes
			// through, including a negative one such as "-1".
			return __ConversionFunctions.STRING_TO__long(value);
		}
		
		public static short STRING_TO_INT(__IecString value)
		{
			// The low 16 bits are kept as a signed value: "40000" becomes -25536 and "65536"
			// becomes 0.
			return (short) __ConversionFunctions.STRING_TO__long(value);
		}
		
		public static long STRING_TO_LINT(__IecString value)
		{
			return __ConversionFunctions.STRING_TO__long(value);
		}
		
		public static long STRING_TO_LWORD(__IecString value)
		{
			return __ConversionFunctions.STRING_TO__long(value);
		}
		
		public static sbyte STRING_TO_SINT(__IecString value)
		{
			// The low 8 bits are kept as a signed byte, so "200" becomes -56.
			return (sbyte) __ConversionFunctions.STRING_TO__long(value);
		}
		
		public static long STRING_TO_UDINT(__IecString value)
		{
			return __ConversionFunctions.STRING_TO__long(value);
		}
		
		public static int STRING_TO_UINT(__IecString value)
		{
			return (int) __ConversionFunctions.STRING_TO__long(value);
		}
		
		public static long STRING_TO_ULINT(__IecString value)
		{
			return __ConversionFunctions.STRING_TO__long(value);
		}
		
		public static short STRING_TO_USINT(__IecString value)
		{
			return (short) __ConversionFunctions.STRING_TO__long(value);
		}
		
		public static int STRING_TO_WORD(__IecString value)
		{
			return (int) __ConversionFunctions.STRING_TO__long(value);
		}
		
		public static short REAL_TO_BYTE(float value)
		{
			short __result;
			// The float widens to double for Math.Round, which rounds halves away from zero
			// instead of to even. So 2.5 gives 3 and -2.5 gives -3.
			__result = (short) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			// Within the short range, the 255 mask leaves only the low 8 bits. 300.4 rounds to 300
			// and masks to 44, and -1.0 becomes 255.
			__result &= (short) 255;
			return __result;
		}
		
		public static int REAL_TO_DINT(float value)
		{
			int __result;
			// No mask is applied and the rounded value goes straight into an int, so 2.5 gives 3
			// and -0.5 gives -1. The input must stay within the int range after rounding for the
			// cast to have a defined value.
			__result = (int) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			return __result;
		}
		
		public static long REAL_TO_DWORD(float value)
		{
			long __result;
			__result = (long) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			// The rounded long keeps only its low 32 bits, so negative inputs wrap upward: -1.0
			// gives 4294967295 and 4294967296.0 gives 0.
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static short REAL_TO_INT(float value)
		{
			short __result;
			__result = (short) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			return __result;
		}
		
		public static long REAL_TO_LINT(float value)
		{
			long __result;
			__result = (long) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			return __result;
		}
		
		public static long REAL_TO_LWORD(float value)
		{
			long __result;
			// LWORD and ULINT targets take the rounded long without a mask, so a negative float
			// stays negative: -3.6 gives -4.
			__result = (long) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			return __result;
		}
		
		public static sbyte REAL_TO_SINT(float value)
		{
			sbyte __result;
			// The rounded double is cast to sbyte with no mask. After rounding it must lie in
			// -128..127, so 127.4 gives 127.
			__result = (sbyte) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			return __result;
		}
		
		public static long REAL_TO_UDINT(float value)
		{
			long __result;
			__result = (long) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static int REAL_TO_UINT(float value)
		{
			int __result;
			__result = (int) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			// The rounded int is masked to 16 bits: 70000.0 gives 4464 and -1.0 gives 65535.
			__result &= (int) 65535;
			return __result;
		}
		
		public static long REAL_TO_ULINT(float value)
		{
			long __result;
			__result = (long) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			return __result;
		}
		
		public static short REAL_TO_USINT(float value)
		{
			short __result;
			__result = (short) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			// USINT follows the same steps as BYTE: round, cast to short, keep 8 bits. So 255.5
			// rounds to 256 and masks to 0.
			__result &= (short) 255;
			return __result;
		}
		
		public static int REAL_TO_WORD(float value)
		{
			int __result;
			__result = (int) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			__result &= (int) 65535;
			return __result;
		}
		
		public static long REAL_TO_LTIME(float value)
		{
			long __result;
			// The rounded float is returned directly as the LTIME count with no unit scaling, so
			// 1.5 gives 2.
			__result = (long) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			return __result;
		}
		
		public static short LREAL_TO_BYTE(double value)
		{
			short __result;
			// The LREAL_TO_ methods repeat the REAL_TO_ steps one for one on a double. They round
			// half away from zero, cast, and mask for the BYTE, USINT, UINT, WORD, DWORD and UDINT
			// targets.
			__result = (short) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			__result &= (short) 255;
			return __result;
		}
		
		public static int LREAL_TO_DINT(double value)
		{
			int __result;
			__result = (int) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			return __result;
		}
		
		public static long LREAL_TO_DWORD(double value)
		{
			long __result;
			// -0.5 rounds away from zero to -1, and the 32-bit mask then turns it into 4294967295.
			__result = (long) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static short LREAL_TO_INT(double value)
		{
			short __result;
			__result = (short) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			return __result;
		}
		
		public static long LREAL_TO_LINT(double value)
		{
			long __result;
			__result = (long) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			return __result;
		}
		
		public static long LREAL_TO_LWORD(double value)
		{
			long __result;
			__result = (long) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			return __result;
		}
		
		public static sbyte LREAL_TO_SINT(double value)
		{
			sbyte __result;
			__result = (sbyte) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			return __result;
		}
		
		public static long LREAL_TO_UDINT(double value)
		{
			long __result;
			__result = (long) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static int LREAL_TO_UINT(double value)
		{
			int __result;
			__result = (int) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			__result &= (int) 65535;
			return __result;
		}
		
		public static long LREAL_TO_ULINT(double value)
		{
			long __result;
			__result = (long) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			return __result;
		}
		
		public static short LREAL_TO_USINT(double value)
		{
			short __result;
			__result = (short) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			__result &= (short) 255;
			return __result;
		}
		
		public static int LREAL_TO_WORD(double value)
		{
			int __result;
			__result = (int) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			__result &= (int) 65535;
			return __result;
		}
		
		public static long LREAL_TO_LTIME(double value)
		{
			long __result;
			// The rounded double is the LTIME count, without scaling, as in REAL_TO_LTIME.
			__result = (long) System.Math.Round(value, System.MidpointRounding.AwayFromZero);
			return __result;
		}
		
		public static short DATE_TO_BYTE(long value)
		{
			// Conversions out of DATE use plain casts with no masks, unlike the LTIME_TO_ group.
			// BYTE, USINT and INT keep the low 16 bits of the long in a short, and SINT keeps 8.
			// DINT, UINT and WORD keep 32, and the long targets return the value unchanged.
			return (short)value;
		}
		
		public static int DATE_TO_DINT(long value)
		{
			return (int)value;
		}
		
		public static long DATE_TO_DWORD(long value)
		{
			return value;
		}
		
		public static short DATE_TO_INT(long value)
		{
			return (short)value;
		}
		
		public static long DATE_TO_LINT(long value)
		{
			return value;
		}
		
		public static long DATE_TO_LWORD(long value)
		{
			return value;
		}
		
		public static sbyte DATE_TO_SINT(long value)
		{
			return (sbyte)value;
		}
		
		public static long DATE_TO_UDINT(long value)
		{
			return value;
		}
		
		public static int DATE_TO_UINT(long value)
		{
			return (int)value;
		}
		
		public static long DATE_TO_ULINT(long value)
		{
			return value;
		}
		
		public static short DATE_TO_USINT(long value)
		{
			return (short)value;
		}
		
		public static int DATE_TO_WORD(long value)
		{
			return (int)value;
		}
		
		public static long BYTE_TO_DATE(short value)
		{
			// A conversion into DATE widens the source into a long with sign extension and no
			// scaling, so BYTE_TO_DATE(-1) and SINT_TO_DATE(-1) both give -1. The number is taken
			// as the DATE count as it stands.
			return value;
		}
		
		public static long DINT_TO_DATE(int value)
		{
			return value;
		}
		
		public static long DWORD_TO_DATE(long value)
		{
			return value;
		}
		
		public static long INT_TO_DATE(short value)
		{
			return value;
		}
		
		public static long LINT_TO_DATE(long value)
		{
			return value;
		}
		
		public static long LWORD_TO_DATE(long value)
		{
			return value;
		}
		
		public static long SINT_TO_DATE(sbyte value)
		{
			return value;
		}
		
		public static long UDINT_TO_DATE(long value)
		{
			return value;
		}
		
		public static long UINT_TO_DATE(int value)
		{
			return value;
		}
		
		public static long ULINT_TO_DATE(long value)
		{
			return value;
		}
		
		public static long USINT_TO_DATE(short value)
		{
			return value;
		}
		
		public static long WORD_TO_DATE(int value)
		{
			return value;
		}
		
		public static short TIME_TO_BYTE(long value)
		{
			// The TIME_TO_ methods use the same unmasked casts as DATE_TO_. TIME_TO_INT(70000)
			// gives 4464, while TIME_TO_WORD(70000) keeps 70000 because the int cast holds all of
			// it.
			return (short)value;
		}
		
		public static int TIME_TO_DINT(long value)
		{
			return (int)value;
		}
		
		public static long TIME_TO_DWORD(long value)
		{
			return value;
		}
		
		public static short TIME_TO_INT(long value)
		{
			return (short)value;
		}
		
		public static long TIME_TO_LINT(long value)
		{
			return value;
		}
		
		public static long TIME_TO_LWORD(long value)
		{
			return value;
		}
		
		public static sbyte TIME_TO_SINT(long value)
		{
			return (sbyte)value;
		}
		
		public static long TIME_TO_UDINT(long value)
		{
			return value;
		}
		
		public static int TIME_TO_UINT(long value)
		{
			return (int)value;
		}
		
		public static long TIME_TO_ULINT(long value)
		{
			return value;
		}
		
		public static short TIME_TO_USINT(long value)
		{
			return (short)value;
		}
		
		public static int TIME_TO_WORD(long value)
		{
			return (int)value;
		}
		
		public static long BYTE_TO_TIME(short value)
		{
			// Integer sources widen unchanged into a long that is used directly as the TIME count,
			// so INT_TO_TIME(-5) is -5.
			return value;
		}
		
		public static long DINT_TO_TIME(int value)
		{
			return value;
		}
		
		public static long DWORD_TO_TIME(long value)
		{
			return value;
		}
		
		public static long INT_TO_TIME(short value)
		{
			return value;
		}
		
		public static long LINT_TO_TIME(long value)
		{
			return value;
		}
		
		public static long LWORD_TO_TIME(long value)
		{
			return value;
		}
		
		public static long SINT_TO_TIME(sbyte value)
		{
			return value;
		}
		
		public static long UDINT_TO_TIME(long value)
		{
			return value;
		}
		
		public static long UINT_TO_TIME(int value)
		{
			return value;
		}
		
		public static long ULINT_TO_TIME(long value)
		{
			return value;
		}
		
		public static long USINT_TO_TIME(short value)
		{
			return value;
		}
		
		public static long WORD_TO_TIME(int value)
		{
			return value;
		}
		
		public static short LTIME_TO_BYTE(long value)
		{
			short __result;
			// Unlike the DATE and TIME groups, the LTIME_TO_ conversions apply the same width
			// masks as the integer-to-integer conversions. Here 300 gives 44 and -1 gives 255.
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int LTIME_TO_DINT(long value)
		{
			// DINT takes the low 32 bits with no mask, so 4294967297 gives 1.
			return (int)value;
		}
		
		public static long LTIME_TO_DWORD(long value)
		{
			long __result;
			// The low 32 bits are kept as a non-negative long, so -1 gives 4294967295.
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static short LTIME_TO_INT(long value)
		{
			return (short)value;
		}
		
		public static long LTIME_TO_LINT(long value)
		{
			return value;
		}
		
		public static long LTIME_TO_LWORD(long value)
		{
			return value;
		}
		
		public static sbyte LTIME_TO_SINT(long value)
		{
			return (sbyte)value;
		}
		
		public static long LTIME_TO_UDINT(long value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static int LTIME_TO_UINT(long value)
		{
			int __result;
			// The int cast comes first and the 65535 mask second, so 70000 gives 4464 and -1 gives
			// 65535.
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static long LTIME_TO_ULINT(long value)
		{
			return value;
		}
		
		public static short LTIME_TO_USINT(long value)
		{
			short __result;
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int LTIME_TO_WORD(long value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static long BYTE_TO_LTIME(short value)
		{
			// Into LTIME, each source widens to long without the multiplication by 1000000 that
			// TIME_TO_LTIME applies, so an integer is read as a raw LTIME count.
			return value;
		}
		
		public static long DINT_TO_LTIME(int value)
		{
			return value;
		}
		
		public static long DWORD_TO_LTIME(long value)
		{
			return value;
		}
		
		public static long INT_TO_LTIME(short value)
		{
			return value;
		}
		
		public static long LINT_TO_LTIME(long value)
		{
			return value;
		}
		
		public static long LWORD_TO_LTIME(long value)
		{
			return value;
		}
		
		public static long SINT_TO_LTIME(sbyte value)
		{
			return value;
		}
		
		public static long UDINT_TO_LTIME(long value)
		{
			return value;
		}
		
		public static long UINT_TO_LTIME(int value)
		{
			return value;
		}
		
		public static long ULINT_TO_LTIME(long value)
		{
			return value;
		}
		
		public static long USINT_TO_LTIME(short value)
		{
			return value;
		}
		
		public static long WORD_TO_LTIME(int value)
		{
			return value;
		}
		
		public static short DATEANDTIME_TO_BYTE(long value)
		{
			// The DATEANDTIME_TO_ conversions use the same unmasked casts as DATE_TO_ and
			// TIME_TO_, so DATEANDTIME_TO_SINT(200) gives -56.
			return (short)value;
		}
		
		public static int DATEANDTIME_TO_DINT(long value)
		{
			return (int)value;
		}
		
		public static long DATEANDTIME_TO_DWORD(long value)
		{
			return value;
		}
		
		public static short DATEANDTIME_TO_INT(long value)
		{
			return (short)value;
		}
		
		public static long DATEANDTIME_TO_LINT(long value)
		{
			return value;
		}
		
		public static long DATEANDTIME_TO_LWORD(long value)
		{
			return value;
		}
		
		public static sbyte DATEANDTIME_TO_SINT(long value)
		{
			return (sbyte)value;
		}
		
		public static long DATEANDTIME_TO_UDINT(long value)
		{
			return value;
		}
		
		public static int DATEANDTIME_TO_UINT(long value)
		{
			return (int)value;
		}
		
		public static long DATEANDTIME_TO_ULINT(long value)
		{
			return value;
		}
		
		public static short DATEANDTIME_TO_USINT(long value)
		{
			return (short)value;
		}
		
		public static int DATEANDTIME_TO_WORD(long value)
		{
			return (int)value;
		}
		
		public static long BYTE_TO_DATEANDTIME(short value)
		{
			// Integer sources become a DATEANDTIME count by sign-extending widening only, with no
			// offset or unit change.
			return value;
		}
		
		public static long DINT_TO_DATEANDTIME(int value)
		{
			return value;
		}
		
		public static long DWORD_TO_DATEANDTIME(long value)
		{
			return value;
		}
		
		public static long INT_TO_DATEANDTIME(short value)
		{
			return value;
		}
		
		public static long LINT_TO_DATEANDTIME(long value)
		{
			return value;
		}
		
		public static long LWORD_TO_DATEANDTIME(long value)
		{
			return value;
		}
		
		public static long SINT_TO_DATEANDTIME(sbyte value)
		{
			return value;
		}
		
		public static long UDINT_TO_DATEANDTIME(long value)
		{
			return value;
		}
		
		public static long UINT_TO_DATEANDTIME(int value)
		{
			return value;
		}
		
		public static long ULINT_TO_DATEANDTIME(long value)
		{
			return value;
		}
		
		public static long USINT_TO_DATEANDTIME(short value)
		{
			return value;
		}
		
		public static long WORD_TO_DATEANDTIME(int value)
		{
			return value;
		}
		
		public static short TIMEOFDAY_TO_BYTE(long value)
		{
			// The TIMEOFDAY_TO_ conversions again cast without masks. TIMEOFDAY_TO_DINT keeps any
			// count from 0 to 2147483647 unchanged.
			return (short)value;
		}
		
		public static int TIMEOFDAY_TO_DINT(long value)
		{
			return (int)value;
		}
		
		public static long TIMEOFDAY_TO_DWORD(long value)
		{
			return value;
		}
		
		public static short TIMEOFDAY_TO_INT(long value)
		{
			return (short)value;
		}
		
		public static long TIMEOFDAY_TO_LINT(long value)
		{
			return value;
		}
		
		public static long TIMEOFDAY_TO_LWORD(long value)
		{
			return value;
		}
		
		public static sbyte TIMEOFDAY_TO_SINT(long value)
		{
			return (sbyte)value;
		}
		
		public static long TIMEOFDAY_TO_UDINT(long value)
		{
			return value;
		}
		
		public static int TIMEOFDAY_TO_UINT(long value)
		{
			return (int)value;
		}
		
		public static long TIMEOFDAY_TO_ULINT(long value)
		{
			return value;
		}
		
		public static short TIMEOFDAY_TO_USINT(long value)
		{
			return (short)value;
		}
		
		public static int TIMEOFDAY_TO_WORD(long value)
		{
			return (int)value;
		}
		
		public static long BYTE_TO_TIMEOFDAY(short value)
		{
			// Integer sources widen unchanged into the TIMEOFDAY count, with no check that the
			// value falls within one day.
			return value;
		}
		
		public static long DINT_TO_TIMEOFDAY(int value)
		{
			return value;
		}
		
		public static long DWORD_TO_TIMEOFDAY(long value)
		{
			return value;
		}
		
		public static long INT_TO_TIMEOFDAY(short value)
		{
			return value;
		}
		
		public static long LINT_TO_TIMEOFDAY(long value)
		{
			return value;
		}
		
		public static long LWORD_TO_TIMEOFDAY(long value)
		{
			return value;
		}
		
		public static long SINT_TO_TIMEOFDAY(sbyte value)
		{
			return value;
		}
		
		public static long UDINT_TO_TIMEOFDAY(long value)
		{
			return value;
		}
		
		public static long UINT_TO_TIMEOFDAY(int value)
		{
			return value;
		}
		
		public static long ULINT_TO_TIMEOFDAY(long value)
		{
			return value;
		}
		
		public static long USINT_TO_TIMEOFDAY(short value)
		{
			return value;
		}
		
		public static long WORD_TO_TIMEOFDAY(int value)
		{
			return value;
		}
		
		public static short BYTE_TO_BYTE(short value)
		{
			short __result;
			// The integer-to-integer conversions share one pattern by target. BYTE and USINT mask
			// with 255, UINT and WORD with 65535, and DWORD and UDINT with 4294967295. DINT, INT
			// and SINT keep the low bits by a plain cast, and LINT, LWORD and ULINT copy the
			// value. Here a BYTE in its short carrier is masked again, so 256 becomes 0 and -1
			// becomes 255.
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int BYTE_TO_DINT(short value)
		{
			int __result;
			// This widens with sign extension and no mask, since DINT targets take none, so a BYTE
			// carrier holding -1 gives -1.
			__result = (int) value;
			return __result;
		}
		
		public static long BYTE_TO_DWORD(short value)
		{
			long __result;
			__result = (long) value;
			// The short is sign-extended to long before the mask, so -1 becomes 4294967295 and 200
			// stays 200.
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static short BYTE_TO_INT(short value)
		{
			short __result;
			__result = (short) value;
			return __result;
		}
		
		public static long BYTE_TO_LINT(short value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static long BYTE_TO_LWORD(short value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static sbyte BYTE_TO_SINT(short value)
		{
			sbyte __result;
			// The sbyte cast keeps the low 8 bits as signed, so 200 becomes -56 and 255 becomes
			// -1.
			__result = (sbyte) value;
			return __result;
		}
		
		public static long BYTE_TO_UDINT(short value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static int BYTE_TO_UINT(short value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static long BYTE_TO_ULINT(short value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static short BYTE_TO_USINT(short value)
		{
			short __result;
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int BYTE_TO_WORD(short value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static short DINT_TO_BYTE(int value)
		{
			short __result;
			// The int is cast to short first, keeping its low 16 bits, and the 255 mask then keeps
			// the low 8. So 511 gives 255 and -2 gives 254.
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int DINT_TO_DINT(int value)
		{
			int __result;
			__result = (int) value;
			return __result;
		}
		
		public static long DINT_TO_DWORD(int value)
		{
			long __result;
			__result = (long) value;
			// -1 sign-extends to a long of -1, and the mask leaves 4294967295.
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static short DINT_TO_INT(int value)
		{
			short __result;
			// The cast keeps the low 16 bits as signed: 40000 becomes -25536 and 65536 becomes 0.
			__result = (short) value;
			return __result;
		}
		
		public static long DINT_TO_LINT(int value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static long DINT_TO_LWORD(int value)
		{
			long __result;
			// LWORD takes the sign-extended value with no mask, so DINT_TO_LWORD(-1) is -1 and not
			// 4294967295.
			__result = (long) value;
			return __result;
		}
		
		public static sbyte DINT_TO_SINT(int value)
		{
			sbyte __result;
			__result = (sbyte) value;
			return __result;
		}
		
		public static long DINT_TO_UDINT(int value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static int DINT_TO_UINT(int value)
		{
			int __result;
			__result = (int) value;
			// The low 16 bits are kept as an unsigned count in an int: 70000 gives 4464 and -1
			// gives 65535.
			__result &= (int) 65535;
			return __result;
		}
		
		public static long DINT_TO_ULINT(int value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static short DINT_TO_USINT(int value)
		{
			short __result;
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int DINT_TO_WORD(int value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static short DWORD_TO_BYTE(long value)
		{
			short __result;
			// The short cast cuts the long to its low 16 bits before the 255 mask, which leaves
			// the same low 8 bits as masking the long directly. So 4294967551 gives 255.
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int DWORD_TO_DINT(long value)
		{
			int __result;
			// The int cast keeps the low 32 bits, so the DWORD 4294967295 becomes the DINT -1.
			__result = (int) value;
			return __result;
		}
		
		public static long DWORD_TO_DWORD(long value)
		{
			long __result;
			__result = (long) value;
			// Masking again keeps a DWORD within 0..4294967295 even if its long carrier holds
			// more: 4294967296 becomes 0 and -1 becomes 4294967295.
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static short DWORD_TO_INT(long value)
		{
			short __result;
			__result = (short) value;
			return __result;
		}
		
		public static long DWORD_TO_LINT(long value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static long DWORD_TO_LWORD(long value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static sbyte DWORD_TO_SINT(long value)
		{
			sbyte __result;
			__result = (sbyte) value;
			return __result;
		}
		
		public static long DWORD_TO_UDINT(long value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static int DWORD_TO_UINT(long value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static long DWORD_TO_ULINT(long value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static short DWORD_TO_USINT(long value)
		{
			short __result;
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int DWORD_TO_WORD(long value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static short INT_TO_BYTE(short value)
		{
			short __result;
			__result = (short) value;
			// An INT of -1 becomes the BYTE 255, because the mask is applied to the short's
			// two's-complement bits.
			__result &= (short) 255;
			return __result;
		}
		
		public static int INT_TO_DINT(short value)
		{
			int __result;
			__result = (int) value;
			return __result;
		}
		
		/// <summary>
		/// An INT expression used as an array length or index; the value is taken unchanged.
		/// </summary>
		public static int INT_TO_INDEX(int value)
		{
			int __result;
			__result = value;
			return __result;
		}
		
		public static long INT_TO_DWORD(short value)
		{
			long __result;
			__result = (long) value;
			// -1 becomes 4294967295: the short widens with its sign, and the mask then drops the
			// upper 32 bits.
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static short INT_TO_INT(short value)
		{
			short __result;
			__result = (short) value;
			return __result;
		}
		
		public static long INT_TO_LINT(short value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static long INT_TO_LWORD(short value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static sbyte INT_TO_SINT(short value)
		{
			sbyte __result;
			// The low 8 bits are kept as signed: 300 gives 44 and 200 gives -56.
			__result = (sbyte) value;
			return __result;
		}
		
		public static long INT_TO_UDINT(short value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static int INT_TO_UINT(short value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static long INT_TO_ULINT(short value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static short INT_TO_USINT(short value)
		{
			short __result;
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int INT_TO_WORD(short value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static short LINT_TO_BYTE(long value)
		{
			short __result;
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int LINT_TO_DINT(long value)
		{
			int __result;
			// The int cast keeps the low 32 bits, so 5000000000 gives 705032704.
			__result = (int) value;
			return __result;
		}
		
		public static long LINT_TO_DWORD(long value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static short LINT_TO_INT(long value)
		{
			short __result;
			__result = (short) value;
			return __result;
		}
		
		public static long LINT_TO_LINT(long value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static long LINT_TO_LWORD(long value)
		{
			long __result;
			// LINT and LWORD share the long carrier, so the conversion is a copy and negative
			// values stay negative.
			__result = (long) value;
			return __result;
		}
		
		public static sbyte LINT_TO_SINT(long value)
		{
			sbyte __result;
			__result = (sbyte) value;
			return __result;
		}
		
		public static long LINT_TO_UDINT(long value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static int LINT_TO_UINT(long value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static long LINT_TO_ULINT(long value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static short LINT_TO_USINT(long value)
		{
			short __result;
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int LINT_TO_WORD(long value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static short LWORD_TO_BYTE(long value)
		{
			short __result;
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int LWORD_TO_DINT(long value)
		{
			int __result;
			__result = (int) value;
			return __result;
		}
		
		public static long LWORD_TO_DWORD(long value)
		{
			long __result;
			__result = (long) value;
			// LWORD values above 4294967295 lose their upper bits, so 4294967297 gives 1.
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static short LWORD_TO_INT(long value)
		{
			short __result;
			__result = (short) value;
			return __result;
		}
		
		public static long LWORD_TO_LINT(long value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static long LWORD_TO_LWORD(long value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static sbyte LWORD_TO_SINT(long value)
		{
			sbyte __result;
			__result = (sbyte) value;
			return __result;
		}
		
		public static long LWORD_TO_UDINT(long value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static int LWORD_TO_UINT(long value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static long LWORD_TO_ULINT(long value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static short LWORD_TO_USINT(long value)
		{
			short __result;
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int LWORD_TO_WORD(long value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static short SINT_TO_BYTE(sbyte value)
		{
			short __result;
			__result = (short) value;
			// The sbyte -1 sign-extends to the short -1 and the mask leaves 255, so the signed
			// byte's bit pattern is read as unsigned.
			__result &= (short) 255;
			return __result;
		}
		
		public static int SINT_TO_DINT(sbyte value)
		{
			int __result;
			__result = (int) value;
			return __result;
		}
		
		public static long SINT_TO_DWORD(sbyte value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static short SINT_TO_INT(sbyte value)
		{
			short __result;
			__result = (short) value;
			return __result;
		}
		
		public static long SINT_TO_LINT(sbyte value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static long SINT_TO_LWORD(sbyte value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static sbyte SINT_TO_SINT(sbyte value)
		{
			sbyte __result;
			__result = (sbyte) value;
			return __result;
		}
		
		public static long SINT_TO_UDINT(sbyte value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static int SINT_TO_UINT(sbyte value)
		{
			int __result;
			__result = (int) value;
			// -128 becomes 65408, the 16-bit two's-complement pattern of -128.
			__result &= (int) 65535;
			return __result;
		}
		
		public static long SINT_TO_ULINT(sbyte value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static short SINT_TO_USINT(sbyte value)
		{
			short __result;
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int SINT_TO_WORD(sbyte value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static short UDINT_TO_BYTE(long value)
		{
			short __result;
			__result = (short) value;
			// UDINT sources arrive in a long. The short cast and the 255 mask keep the low 8 bits,
			// so 4294967295 gives 255.
			__result &= (short) 255;
			return __result;
		}
		
		public static int UDINT_TO_DINT(long value)
		{
			int __result;
			// A UDINT above 2147483647 becomes negative in the int, so 4294967295 gives -1.
			__result = (int) value;
			return __result;
		}
		
		public static long UDINT_TO_DWORD(long value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static short UDINT_TO_INT(long value)
		{
			short __result;
			__result = (short) value;
			return __result;
		}
		
		public static long UDINT_TO_LINT(long value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static long UDINT_TO_LWORD(long value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static sbyte UDINT_TO_SINT(long value)
		{
			sbyte __result;
			// Only the low 8 bits are kept, as a signed value, so 4294967295 gives -1.
			__result = (sbyte) value;
			return __result;
		}
		
		public static long UDINT_TO_UDINT(long value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static int UDINT_TO_UINT(long value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static long UDINT_TO_ULINT(long value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static short UDINT_TO_USINT(long value)
		{
			short __result;
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int UDINT_TO_WORD(long value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static short UINT_TO_BYTE(int value)
		{
			short __result;
			__result = (short) value;
			// A UINT in its int carrier loses its high bits in the short cast and its upper byte
			// in the mask, so 65535 gives 255.
			__result &= (short) 255;
			return __result;
		}
		
		public static int UINT_TO_DINT(int value)
		{
			int __result;
			__result = (int) value;
			return __result;
		}
		
		public static long UINT_TO_DWORD(int value)
		{
			long __result;
			__result = (long) value;
			// A non-negative UINT widens unchanged. A negative int carrier turns into its 32-bit
			// unsigned pattern, so -1 gives 4294967295.
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static short UINT_TO_INT(int value)
		{
			short __result;
			// UINT values above 32767 become negative: 65535 gives -1 and 32768 gives -32768.
			__result = (short) value;
			return __result;
		}
		
		public static long UINT_TO_LINT(int value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static long UINT_TO_LWORD(int value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static sbyte UINT_TO_SINT(int value)
		{
			sbyte __result;
			__result = (sbyte) value;
			return __result;
		}
		
		public static long UINT_TO_UDINT(int value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static int UINT_TO_UINT(int value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static long UINT_TO_ULINT(int value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static short UINT_TO_USINT(int value)
		{
			short __result;
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int UINT_TO_WORD(int value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static short ULINT_TO_BYTE(long value)
		{
			short __result;
			__result = (short) value;
			// ULINT shares the long carrier with LINT, so the ULINT_TO_ conversions match LINT_TO_
			// step for step; here 256 gives 0.
			__result &= (short) 255;
			return __result;
		}
		
		public static int ULINT_TO_DINT(long value)
		{
			int __result;
			__result = (int) value;
			return __result;
		}
		
		public static long ULINT_TO_DWORD(long value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static short ULINT_TO_INT(long value)
		{
			short __result;
			__result = (short) value;
			return __result;
		}
		
		public static long ULINT_TO_LINT(long value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static long ULINT_TO_LWORD(long value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static sbyte ULINT_TO_SINT(long value)
		{
			sbyte __result;
			__result = (sbyte) value;
			return __result;
		}
		
		public static long ULINT_TO_UDINT(long value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static int ULINT_TO_UINT(long value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static long ULINT_TO_ULINT(long value)
		{
			long __result;
			// No 64-bit mask exists, so the sign bit of the long carrier passes through unchanged.
			__result = (long) value;
			return __result;
		}
		
		public static short ULINT_TO_USINT(long value)
		{
			short __result;
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int ULINT_TO_WORD(long value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static short USINT_TO_BYTE(short value)
		{
			short __result;
			__result = (short) value;
			// Both types share the short carrier, but the value is still masked with 255, so a
			// carrier holding 300 comes out as 44.
			__result &= (short) 255;
			return __result;
		}
		
		public static int USINT_TO_DINT(short value)
		{
			int __result;
			__result = (int) value;
			return __result;
		}
		
		public static long USINT_TO_DWORD(short value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static short USINT_TO_INT(short value)
		{
			short __result;
			__result = (short) value;
			return __result;
		}
		
		public static long USINT_TO_LINT(short value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static long USINT_TO_LWORD(short value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static sbyte USINT_TO_SINT(short value)
		{
			sbyte __result;
			// The low 8 bits are kept as signed: USINT 255 becomes -1 and 128 becomes -128.
			__result = (sbyte) value;
			return __result;
		}
		
		public static long USINT_TO_UDINT(short value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static int USINT_TO_UINT(short value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static long USINT_TO_ULINT(short value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static short USINT_TO_USINT(short value)
		{
			short __result;
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int USINT_TO_WORD(short value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static short WORD_TO_BYTE(int value)
		{
			short __result;
			__result = (short) value;
			// WORD sources arrive in an int, and only the low 8 bits remain, so 65535 gives 255.
			__result &= (short) 255;
			return __result;
		}
		
		public static int WORD_TO_DINT(int value)
		{
			int __result;
			__result = (int) value;
			return __result;
		}
		
		public static long WORD_TO_DWORD(int value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static short WORD_TO_INT(int value)
		{
			short __result;
			// A WORD above 32767 turns negative as an INT, so 65535 gives -1.
			__result = (short) value;
			return __result;
		}
		
		public static long WORD_TO_LINT(int value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static long WORD_TO_LWORD(int value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static sbyte WORD_TO_SINT(int value)
		{
			sbyte __result;
			__result = (sbyte) value;
			return __result;
		}
		
		public static long WORD_TO_UDINT(int value)
		{
			long __result;
			__result = (long) value;
			__result &= (long) 4294967295U;
			return __result;
		}
		
		public static int WORD_TO_UINT(int value)
		{
			int __result;
			__result = (int) value;
			__result &= (int) 65535;
			return __result;
		}
		
		public static long WORD_TO_ULINT(int value)
		{
			long __result;
			__result = (long) value;
			return __result;
		}
		
		public static short WORD_TO_USINT(int value)
		{
			short __result;
			__result = (short) value;
			__result &= (short) 255;
			return __result;
		}
		
		public static int WORD_TO_WORD(int value)
		{
			int __result;
			__result = (int) value;
			// Masking again keeps the WORD within 0..65535, so an int carrier holding 65536
			// becomes 0 and -1 becomes 65535.
			__result &= (int) 65535;
			return __result;
		}
		
		/// <summary>
		/// This is the shared parser behind the STRING_TO_ integer methods. It reads the
		/// __IecString's text, picks hexadecimal or decimal by the "16#" check, and turns any
		/// exception, from bad format to overflow, into 0. As a result, "abc" and "0" give the same
		/// value, and callers cannot tell a failed parse from a real zero.
		/// </summary>
		private static long STRING_TO__long(__IecString value)
		{
			string token = value.GetString();
			long result = 0;
			//try to parse token
			try
			{
				//check for hex prefix
				if (token.StartsWith("16#"))
				{
					//build integer representation of hex string
					result = System.Int64.Parse(token.Substring(3), System.Globalization.NumberStyles.HexNumber);
				}
				else
				{ //parse value
					// The default integer style allows surrounding white space and a leading sign
					// under the current culture. A decimal point makes it throw, so "12.7" is not
					// rounded but gives 0.
					result = System.Int64.Parse(token);
				}
			}
			catch
			{
				//errors ignored
			}
			// When Parse throws, the assignment never runs, so result still holds its starting 0.
			return result;
		}
		
		public static float STRING_TO_REAL(__IecString value)
		{
			string token = value.GetString();
			// new NumberFormatInfo() uses '.' as the decimal separator, matching REAL_TO_STRING's
			// invariant output. With only a provider, Single.Parse applies its default float
			// style, which accepts a sign, decimals, an exponent and group separators. So "1.5E3"
			// gives 1500, and text that fails leaves 0.
			float result = 0;
			//try to parse token
			try
			{
				//parse to single using a culture independent number format
				result = System.Single.Parse(token, new System.Globalization.NumberFormatInfo());
			}
			catch
			{
				//errors ignored
			}
			return result;
		}
		
		public static double STRING_TO_LREAL(__IecString value)
		{
			string token = value.GetString();
			// The steps match STRING_TO_REAL, using a double. No exception leaves the method, so
			// any text that does not parse returns 0.0.
			double result = 0;
			//try to parse token
			try
			{
				//parse to double using a culture independent number format
				result = System.Double.Parse(token, new System.Globalization.NumberFormatInfo());
			}
			catch 
			{
				//errors ignored
			}
			return result;
		}
		
		public static __IecString BOOL_TO_STRING(bool value)
		{
			//ToString says 'True' and 'False' in .NET, but UPPER case in ElreVia
			return new __IecString(value.ToString().ToUpper());
		}
		
		public static bool STRING_TO_BOOL(__IecString value)
		{
			string token = value.GetString();
			// Boolean.Parse ignores case and surrounding white space, so the "TRUE" and "FALSE"
			// from BOOL_TO_STRING read back. There is no catch here, unlike the numeric parsers,
			// so text such as "1" or an empty string throws FormatException to the caller.
			return System.Boolean.Parse(token);
		}
		
		public static __IecString DATE_TO_STRING(long value)
		{
			// __DateTimeConverter.convertDate decides the text form; this method passes only "D#"
			// as the first argument along with the count.
			return new __IecString(__DateTimeConverter.convertDate("D#",value));
		}
		
		public static long STRING_TO_DATE(__IecString value)
		{
			string token = value.GetString();
			// Parsing is handed entirely to convertFromDate, so its handling of bad text decides
			// what this method returns.
			return __DateTimeConverter.convertFromDate(token);
		}
		
		public static __IecString TIME_TO_STRING(long value)
		{
			// TIME and LTIME are formatted by separate converter methods, with "T#" and "LTIME#"
			// as their first arguments.
			return new __IecString(__DateTimeConverter.convertTime("T#",value));
		}
		
		public static __IecString LTIME_TO_STRING(long value)
		{
			return new __IecString(__DateTimeConverter.convertLTime("LTIME#",value));
		}
		
		public static long STRING_TO_TIME(__IecString value)
		{
			string token = value.GetString();
			// TIME text is read with convertFromTimeWithUnit, while STRING_TO_TIMEOFDAY below uses
			// convertFromTime.
			return __DateTimeConverter.convertFromTimeWithUnit(token);
		}
		
		public static __IecString DATEANDTIME_TO_STRING(long value)
		{
			// The DATEANDTIME and TIMEOFDAY formatting calls pass only the count, with no text
			// argument.
			return new __IecString(__DateTimeConverter.convertDateAndTime(value));
		}
		
		public static long STRING_TO_DATEANDTIME(__IecString value)
		{
			string token = value.GetString();
			return __DateTimeConverter.convertFromDateAndTime(token);
		}
		
		public static __IecString TIMEOFDAY_TO_STRING(long value)
		{
			return new __IecString(__DateTimeConverter.convertTimeOfDay(value));
		}
		
		public static long STRING_TO_TIMEOFDAY(__IecString value)
		{
			string token = value.GetString();
			return __DateTimeConverter.convertFromTime(token);
		}
		
		public static __IecString STRING_TO_WSTRING(__IecString value)
		{
			// STRING and WSTRING share the __IecString carrier, so no character conversion takes
			// place, and the result of __getDeepCopy is returned in place of the argument.
			return value.__getDeepCopy();
		}
		
		public static __IecString STRING_TO_WSTRING(string value)
		{
			// This overload wraps a plain .NET string in a new __IecString; WSTRING_TO_STRING
			// below does the same in reverse.
			return new __IecString(value);
		}
		
		public static __IecString WSTRING_TO_STRING(__IecString value)
		{
			return value.__getDeepCopy();
		}
		
		public static __IecString WSTRING_TO_STRING(string value)
		{
			return new __IecString(value);
		}
		
		public static long TIME_TO_TIMEOFDAY(long value)
		{
			// TIME and TIMEOFDAY are counted in the same unit here, so the value passes unchanged
			// in both directions.
			return value;
		}
		
		public static long TIMEOFDAY_TO_TIME(long value)
		{
			return value;
		}
		
		public static long TIMEOFDAY_TO_DATE(long value)
		{
			// The input is ignored, and 0 is returned for every value.
			return 0;
		}
		
		public static long DATE_TO_DATEANDTIME(long value)
		{
			// DATE and DATEANDTIME share one unit, so the value is passed unchanged;
			// DATEANDTIME_TO_DATE strips the part within a day.
			return value;
		}
		
		public static long DATEANDTIME_TO_DATE(long value)
		{
			// rest is 86400, the number of seconds in a day, so these DATEANDTIME conversions
			// count in seconds.
			long rest = 24 * 60 * 60;
			// Integer division drops the remainder within the day, so 90000 gives 86400 and 86399
			// gives 0. Division truncates toward zero, so a negative input moves up toward zero:
			// -1 gives 0.
			return (value / rest) * rest;
		}
		
		public static long DATEANDTIME_TO_TIMEOFDAY(long value)
		{
			long rest = 24 * 60 * 60;
			long mul = 1000;
			// The remainder is the seconds since the start of the day, and the multiplication by
			// 1000 turns them into the finer count that TIME and TIMEOFDAY use. So 90000 gives
			// 3600 and then 3600000. In C# the remainder of a negative value is negative, so -1
			// gives -1000.
			return (value % rest) * mul;
		}
		
		public static long DATEANDTIME_TO_TIME(long value)
		{
			// Same function as DATEANDTIME_TO_TIMEOFDAY
			return __ConversionFunctions.DATEANDTIME_TO_TIMEOFDAY(value);
		}
		
		public static long TIME_TO_DATE(long value)
		{
			long rest = 1000;
			// Dividing by 1000 reverses the multiplication in DATEANDTIME_TO_TIMEOFDAY, so
			// 90000000 gives 90000. Unlike DATEANDTIME_TO_DATE, the result is not cut to a whole
			// day, and any remainder below 1000 is dropped, so 1999 gives 1.
			return (value / rest) ;
		}
		
		public static long TIME_TO_DATEANDTIME(long value)
		{
			long rest = 1000;
			// This is the same division as TIME_TO_DATE, so 3600000 gives 3600.
			return (value / rest);
		}
		
		public static long TIME_TO_LTIME(long value)
		{
			long mul = 1000000;
			// Each TIME unit becomes 1000000 LTIME units, so 1500 gives 1500000000. Above about
			// 9.2 trillion the long product overflows and wraps, since arithmetic is unchecked by
			// default.
			return value * mul;
		}
		
		public static long TIMEOFDAY_TO_DATEANDTIME(long value)
		{
			long rest = 1000;
			// The division drops any remainder below 1000 and adds no date. So the time of day
			// 3600000 becomes the DATEANDTIME 3600, which DATEANDTIME_TO_TIMEOFDAY turns back into
			// 3600000.
			return (value / rest);
		}
	}
}
