/*
 * Fills alarm message templates and supplies small helpers for other visualization parts of the
 * global context. ReplaceAlarmPlaceholders copies a template into a result buffer and turns the
 * alarm timestamp into a date structure. It then replaces tokens in a fixed order, using
 * FormatTimeString, the date formatter, the state text and AppendTypedValue for each typed value.
 * AppendDateTimeInfo runs the same path with a template that holds only the date and time tokens.
 * FormatTypedValue, GetAlarmText and GetAlarmTextByKey produce value text and localized texts, the
 * last two through the dynamic-text wrappers, which forward to the global visualization instance.
 * Methods that need sibling parts cast the passed context to __GlobalContext to reach them.
 */
using System;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
using PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated
{
	public partial class __GlobalContext : PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext3, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext2, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextAccess3, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextAccess2, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextAccess, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy6, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy5, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy4, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy3, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy2, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuGlobalContextTraceAccess, PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.IVisuGlobalContextAlarmTableAccess2
	{
		public partial class __Alarmmanager
		{
			/// <summary>
			/// Builds a time string by finding each two-letter token in the format and putting the
			/// matching field of time in its place. Only the first occurrence of each token is
			/// replaced, because each token is searched once and REPLACE swaps exactly two
			/// characters at the found position. Numeric fields below 10 get a leading zero, so a
			/// format "HH:mm:ss" at 9:05:07 gives "09:05:07".
			/// </summary>
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString FormatTimeString(PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate time, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString format, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
				// Both parameters are replaced by __getDeepCopy results, so the method works on
				// its own instances of the caller's time and format.
				time = (PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate)time.__getDeepCopy((IGlobalContext)GlobalContext);
				format = format.__getDeepCopy();
				PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString FormatTimeString = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
				short Pos = 0;
				long Temporary = 0L;
				long TotalHours = 0L;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString InternalResult = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
				PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Strings = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
				InternalResult.__MOVE(format);
				// FIND returns a 1-based position and 0 when the token is absent, so the test Pos
				// != 0 below means the token was found.
				Pos = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__FIND(InternalResult, "tt");
				// The marker is chosen by hour alone: hours 0 to 11 give AmMarker and 12 and above
				// give PmMarker.
				if ((Pos != 0)) {
					if ((time.Hour < 12)) {
						Strings.__MOVE(__GlobalContext.AmMarker);
					} else {
						Strings.__MOVE(__GlobalContext.PmMarker);
					}
					InternalResult.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__REPLACE(InternalResult, Strings, 2, (int)Pos));
				}
				// Milliseconds get only one padding zero, so 7 gives "07", 45 gives "45", and 123
				// gives "123", which is three characters replacing the two-character token.
				Pos = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__FIND(InternalResult, "ms");
				if ((Pos != 0)) {
					Strings.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_STRING(time.Millisecond));
					if ((time.Millisecond < 10)) {
						Strings.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT("0", Strings));
					}
					InternalResult.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__REPLACE(InternalResult, Strings, 2, (int)Pos));
				}
				Pos = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__FIND(InternalResult, "ss");
				if ((Pos != 0)) {
					Strings.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_STRING(time.Second));
					if ((time.Second < 10)) {
						Strings.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT("0", Strings));
					}
					InternalResult.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__REPLACE(InternalResult, Strings, 2, (int)Pos));
				}
				Pos = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__FIND(InternalResult, "mm");
				if ((Pos != 0)) {
					Strings.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_STRING(time.Minute));
					if ((time.Minute < 10)) {
						Strings.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT("0", Strings));
					}
					InternalResult.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__REPLACE(InternalResult, Strings, 2, (int)Pos));
				}
				Pos = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__FIND(InternalResult, "hh");
				if ((Pos != 0)) {
					// Computes the 12-hour value. Hour 15 gives 15 % 12 = 3, written as "03". Hour
					// 12 gives 0 here and is then set to 12 by the check below, while hour 0 stays
					// 0 and is written as "00".
					Temporary = ((time.Hour % 12) & 4294967295L);
					// TotalHours is used only to detect noon, where the 12-hour value must be 12
					// instead of 0.
					TotalHours = ((time.Hour % 24) & 4294967295L);
					if ((TotalHours == 12L)) {
						Temporary = 12L;
					}
					Strings.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DWORD_TO_STRING(Temporary));
					if ((Temporary < 10L)) {
						Strings.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT("0", Strings));
					}
					InternalResult.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__REPLACE(InternalResult, Strings, 2, (int)Pos));
				}
				// HH writes the hour as stored, without the 12-hour reduction, so hour 15 gives
				// "15".
				Pos = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__FIND(InternalResult, "HH");
				if ((Pos != 0)) {
					Strings.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_STRING(time.Hour));
					if ((time.Hour < 10)) {
						Strings.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT("0", Strings));
					}
					InternalResult.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__REPLACE(InternalResult, Strings, 2, (int)Pos));
				}
				FormatTimeString.__MOVE(InternalResult);
				return FormatTimeString;
			}
			
			/// <summary>
			/// Formats typedValue through the configured value formats and replaces every
			/// occurrence of token in target with that text. Despite the name, nothing is appended
			/// at the end of target.
			/// </summary>
			public void AppendTypedValue(PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString target, PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString token, PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.ITypedValue typedValue, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
				__GlobalContext _ = (__GlobalContext)GlobalContext;
				// Valuelength is 30 * 2 = 60 and is passed to AssignBuffer as the usable length of
				// the value buffer, whose array is created with 61 elements.
				System.SByte Valuelength = ((System.SByte)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.USINT_TO_SINT(30) * PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.USINT_TO_SINT(2)));
				PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString Value = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(0, target.__getStringType(GlobalContext), (IGlobalContext)GlobalContext);
				char[] valueChars;
				int[] __tmparr = new int[1];
				__tmparr[0] = 61;
				valueChars = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_24(__tmparr, (IGlobalContext)GlobalContext);
				Value.AssignBuffer(valueChars, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_UINT(Valuelength), target.__getStringType(GlobalContext), (IGlobalContext)GlobalContext);
				// FormatValue writes the text into Value, so Value must be bound to its buffer by
				// AssignBuffer before this call.
				_.Alarmmanager.AlarmConfig.ValueFormats.FormatValue(typedValue, Value, (IGlobalContext)GlobalContext);
				_.Alarmmanager.ReplaceAllOccurrences(target, token, Value, (IGlobalContext)GlobalContext);
			}
			
			/// <summary>
			/// Fills result from template by replacing alarm tokens one after another, each step
			/// working on the text left by the step before. The order matters. ALLDEFAULT is
			/// expanded first so that the tokens it inserts are handled later. MESSAGE comes before
			/// the other tokens, so tokens written inside the message text are also replaced. ALARM
			/// comes after ALARMID.
			/// </summary>
			public void ReplaceAlarmPlaceholders(PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils.ICharBufferString template, PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils.ICharBufferString result, long timestamp, char[] messageText, System.Int16 state, System.String expression, System.Int16 priority, System.String alarmClass, System.String alarmId, PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.ITypedValue currentValue, PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.ITypedValue triggerValue, PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.ITypedValue latch1, PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.ITypedValue latch2, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
				__GlobalContext _ = (__GlobalContext)GlobalContext;
				// Stringlength is 2 * (MaxTextLength + 1). With MaxTextLength 20 it gives 42, and
				// the Token buffer is then given length 43.
				System.SByte Stringlength = ((System.SByte)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.USINT_TO_SINT(2) * (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.BYTE_TO_SINT(_.Alarmmanager.AlarmSettings.MaxTextLength) + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.USINT_TO_SINT(1))));
				PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString Token = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(0, result.__getStringType(GlobalContext), (IGlobalContext)GlobalContext);
				char[] tokenChars;
				int[] __tmparr = new int[1];
				__tmparr[0] = 53;
				tokenChars = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_24(__tmparr, (IGlobalContext)GlobalContext);
				// alarmText starts as "FALSE" and becomes "TRUE" only for state 2, just before the
				// ALARM token is replaced.
				PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString alarmText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(10, "FALSE");
				PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString Temp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(0, result.__getStringType(GlobalContext), (IGlobalContext)GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString TempS = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(0, result.__getStringType(GlobalContext), (IGlobalContext)GlobalContext);
				char[] messageChars;
				__tmparr = new int[1];
				__tmparr[0] = 501;
				messageChars = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_24(__tmparr, (IGlobalContext)GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate TmpDesc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate((IGlobalContext)GlobalContext);
				Token.AssignBuffer(tokenChars, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_UINT((System.Int16)(Stringlength + 1)), result.__getStringType(GlobalContext), (IGlobalContext)GlobalContext);
				// The usable length of the message buffer is taken from
				// AlarmSettings.RefreshInterval plus one, while its array is created with 501
				// elements.
				TempS.AssignBuffer(messageChars, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_UINT((System.Int16)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.UINT_TO_INT(_.Alarmmanager.AlarmSettings.RefreshInterval) + 1)), result.__getStringType(GlobalContext), (IGlobalContext)GlobalContext);
				// The template is copied into result first, and every later replacement edits
				// result in place.
				result.Copy(template, (IGlobalContext)GlobalContext);
				// The conversion takes the timestamp through a LongWrapper so it can be passed by
				// reference. The value is read back afterwards, and TmpDesc receives the date
				// fields used by DATE and TIME.
				PELTELOR.ElreVia.ConvertedIECCode.LongWrapper timestampRef = new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(timestamp);
				_.Alarmmanager.SysTimeRtcConvertHighResToDate(timestampRef, TmpDesc, GlobalContext);
				timestamp = timestampRef.value;
				// ALLDEFAULT is expanded into a run of token names such as DATE, TIME, STATE and
				// MESSAGE. It runs before the single-token steps so that each inserted name is
				// then replaced by its own step.
				_.Alarmmanager.ReplaceTemplateToken(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(10, "ALLDEFAULT"), new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(76, " DATETIMESTATEEXPRESSIONTRIGGERVALUECURRENTVALUECLASSPRIORITYMESSAGE"), (PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString)result, GlobalContext);
				// Temp wraps the caller's messageText. FormatAlarmMessage then writes the
				// formatted message into TempS, and TempS replaces MESSAGE below.
				Temp.Initialize(messageText, result.__getStringType(GlobalContext), (IGlobalContext)GlobalContext);
				_.Alarmmanager.FormatAlarmMessage(Temp, TempS, TmpDesc, state, new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255, expression), priority, new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(alarmClass), currentValue, triggerValue, latch1, latch2, GlobalContext);
				// Token is reused for each typed token, and each replacement runs only when
				// FromString reports success for that token name.
				if (Token.FromString("MESSAGE", (IGlobalContext)GlobalContext)) {
					_.Alarmmanager.ReplaceAllOccurrences((PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString)result, Token, TempS, (IGlobalContext)GlobalContext);
				}
				// DATE is replaced before TIME, so the date and time parts of the expanded
				// DATETIME run are each turned into their own text.
				_.Alarmmanager.ReplaceTemplateToken(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(4, "DATE"), _.Alarmmanager.FormatDateString(TmpDesc, _.Alarmmanager.AlarmConfig.DateFormat, GlobalContext), (PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString)result, GlobalContext);
				_.Alarmmanager.ReplaceTemplateToken(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(4, "TIME"), _.Alarmmanager.FormatTimeString(TmpDesc, _.Alarmmanager.AlarmConfig.TimeFormat, GlobalContext), (PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString)result, GlobalContext);
				_.Alarmmanager.ReplaceTemplateToken(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(5, "STATE"), _.Alarmmanager.GetStateText(state, GlobalContext), (PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString)result, GlobalContext);
				_.Alarmmanager.ReplaceTemplateToken(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(10, "EXPRESSION"), new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255, expression), (PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString)result, GlobalContext);
				// The priority is written as a decimal number through USINT_TO_STRING.
				_.Alarmmanager.ReplaceTemplateToken(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(8, "PRIORITY"), PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.USINT_TO_STRING(priority), (PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString)result, GlobalContext);
				_.Alarmmanager.ReplaceTemplateToken(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(5, "CLASS"), new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(alarmClass), (PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString)result, GlobalContext);
				_.Alarmmanager.ReplaceTemplateToken(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(7, "ALARMID"), new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(alarmId), (PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString)result, GlobalContext);
				// Each of CURRENTVALUE, TRIGGERVALUE, LATCH1 and LATCH2 is replaced with its own
				// typed value, formatted by AppendTypedValue.
				if (Token.FromString("CURRENTVALUE", (IGlobalContext)GlobalContext)) {
					_.Alarmmanager.AppendTypedValue((PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString)result, Token, currentValue, (IGlobalContext)GlobalContext);
				}
				if (Token.FromString("TRIGGERVALUE", (IGlobalContext)GlobalContext)) {
					_.Alarmmanager.AppendTypedValue((PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString)result, Token, triggerValue, (IGlobalContext)GlobalContext);
				}
				if (Token.FromString("LATCH1", (IGlobalContext)GlobalContext)) {
					_.Alarmmanager.AppendTypedValue((PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString)result, Token, latch1, (IGlobalContext)GlobalContext);
				}
				if (Token.FromString("LATCH2", (IGlobalContext)GlobalContext)) {
					_.Alarmmanager.AppendTypedValue((PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString)result, Token, latch2, (IGlobalContext)GlobalContext);
				}
				if ((state == 2)) {
					alarmText.__MOVE(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(10, "TRUE"));
				}
				// ALARM is replaced only after ALARMID. Run earlier, it would change the first
				// five letters of each ALARMID and that token would no longer match.
				_.Alarmmanager.ReplaceTemplateToken(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(5, "ALARM"), alarmText, (PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString)result, GlobalContext);
			}
			
			/// <summary>
			/// Writes the date and time of timestamp into result, using the configured date and
			/// time formats. A timestamp of 0 gives an empty result.
			/// </summary>
			public void AppendDateTimeInfo(long timestamp, PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils.ICharBufferString result, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
				__GlobalContext _ = (__GlobalContext)GlobalContext;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString Temp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(0, result.__getStringType(GlobalContext), (IGlobalContext)GlobalContext);
				char[] templateChars;
				int[] __tmparr = new int[1];
				__tmparr[0] = 81;
				templateChars = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_24(__tmparr, (IGlobalContext)GlobalContext);
				PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.ITypedValue TmpTV = null;
				System.Int16 TmpLen = 80;
				if ((timestamp == 0)) {
					result.FromString("", (IGlobalContext)GlobalContext);
				} else {
					// The template buffer has 81 elements and a usable length of TmpLen + 1 = 81,
					// which is room for the short "DATE TIME" template.
					Temp.AssignBuffer(templateChars, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_UINT((System.Int16)(TmpLen + 1)), result.__getStringType(GlobalContext), (IGlobalContext)GlobalContext);
					Temp.FromString("DATE TIME", (IGlobalContext)GlobalContext);
					// Runs the full placeholder path with state 2, empty strings and null typed
					// values. Temp's buffer serves as both template and message text, and only the
					// DATE and TIME tokens in the template produce text here.
					_.Alarmmanager.ReplaceAlarmPlaceholders(Temp, result, timestamp, Temp.Buffer, 2, "", 0, "", "", TmpTV, TmpTV, TmpTV, TmpTV, (IGlobalContext)GlobalContext);
				}
			}
			
			/// <summary>
			/// Prints typedValue into result with a format string chosen by its type code and
			/// returns result as a wide character array. It returns null when typedValue is the
			/// configured EmptyValue.
			/// </summary>
			public char[] FormatTypedValue(PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.ITypedValue typedValue, PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils.ICharBufferString result, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
				__GlobalContext _ = (__GlobalContext)GlobalContext;
				char[] FormatTypedValue = null;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString Value = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(0, result.__getStringType(GlobalContext), (IGlobalContext)GlobalContext);
				char[] formatChars;
				int[] __tmparr = new int[1];
				__tmparr[0] = 11;
				formatChars = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_24(__tmparr, (IGlobalContext)GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString InternalData = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(5);
				System.Int16 TmpLen = 10;
				FormatTypedValue = null;
				// The check compares references, so only the exact EmptyValue instance returns
				// null. An equal but different object is formatted normally.
				if (((object)typedValue == _.Alarmmanager.AlarmSettings.EmptyValue)) {
					return FormatTypedValue;
				}
				// For type code 0 nothing is printed, and the method returns whatever text result
				// already holds.
				if ((typedValue.GetType(GlobalContext) != 0L)) {
					Value.AssignBuffer(formatChars, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_UINT((System.Int16)(TmpLen + 1)), result.__getStringType(GlobalContext), (IGlobalContext)GlobalContext);
					// Codes 1 to 4, 6 to 8, 10, 11 and 12 are printed with "%d", codes 5, 9 and 13
					// with "%ld", and codes 14 and 15 with "%5.2f". Any other nonzero code sets no
					// format string before Printf.
					if (((((((((((typedValue.GetType(GlobalContext) == 1L) || (typedValue.GetType(GlobalContext) == 6L)) || (typedValue.GetType(GlobalContext) == 7L)) || (typedValue.GetType(GlobalContext) == 8L)) || (typedValue.GetType(GlobalContext) == 2L)) || (typedValue.GetType(GlobalContext) == 10L)) || (typedValue.GetType(GlobalContext) == 3L)) || (typedValue.GetType(GlobalContext) == 11L)) || (typedValue.GetType(GlobalContext) == 4L)) || (typedValue.GetType(GlobalContext) == 12L))) {
						Value.FromString("%d", (IGlobalContext)GlobalContext);
					} else if ((((typedValue.GetType(GlobalContext) == 5L) || (typedValue.GetType(GlobalContext) == 9L)) || (typedValue.GetType(GlobalContext) == 13L))) {
						Value.FromString("%ld", (IGlobalContext)GlobalContext);
					} else if (((typedValue.GetType(GlobalContext) == 14L) || (typedValue.GetType(GlobalContext) == 15L))) {
						Value.FromString("%5.2f", (IGlobalContext)GlobalContext);
					}
					_.Stringutils.Printf((PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString)result, Value, typedValue.GetValue(GlobalContext), typedValue.GetType(GlobalContext), (IGlobalContext)GlobalContext);
				}
				// The returned array comes from result, so the same text is also left in the
				// caller's buffer.
				FormatTypedValue = result.AsWString((IGlobalContext)GlobalContext);
				return FormatTypedValue;
			}
			
			/// <summary>
			/// Looks up a localized text only for textType 17 and returns null for any other type.
			/// </summary>
			public char[] GetAlarmText(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString textList, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString textId, long textType, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
				__GlobalContext _ = (__GlobalContext)GlobalContext;
				char[] GetAlarmText = null;
				char[] Text;
				if ((textType == 17)) {
					Text = _.Cmpdynamictext.DynamicTextGetTextW(textList, textId, (IGlobalContext)GlobalContext).value;
					// When the current-language text has length 0, the default text for the same
					// list and id is used in its place.
					if (!((_.Stringutils.GetCharArrayLengthSafe(Text, (IGlobalContext)GlobalContext) > 0))) {
						Text = _.Cmpdynamictext.DynamicTextGetDefaultTextW(textList, textId, (IGlobalContext)GlobalContext).value;
					}
				} else {
					Text = null;
				}
				GetAlarmText = Text;
				return GetAlarmText;
			}
			
			/// <summary>
			/// Builds the text id as "Alm_" followed by the state text and looks it up in the list
			/// named by AlarmConfig.TableName, with the same textType rule as GetAlarmText.
			/// </summary>
			public char[] GetAlarmTextByKey(System.Int16 state, long textType, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
				__GlobalContext _ = (__GlobalContext)GlobalContext;
				char[] GetAlarmTextByKey = null;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ActTextId = null;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Alarmid = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
				{
					ActTextId = _.Alarmmanager.AlarmConfig.TableName;
					Alarmid.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT("Alm_", _.Alarmmanager.GetStateText(state, (IGlobalContext)GlobalContext)));
					GetAlarmTextByKey = _.Alarmmanager.GetAlarmText(ActTextId, Alarmid, textType, (IGlobalContext)GlobalContext);
				}
				return GetAlarmTextByKey;
			}
			
		}
		public class __Visuelemcamdisplayer
		{
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.CamDisplayOptions CamDisplayPoint;
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.StyleKeys CamDisplayUi;
			
			/// <summary>
			/// Writes the four corners of rectangle into points, starting at top-left and going
			/// clockwise: top-left, top-right, bottom-right, bottom-left. It always returns false.
			/// </summary>
			public bool SwapVisuPoints(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct points, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rectangle, IGlobalContext GlobalContext) {
				bool SwapVisuPoints = false;
				// Entries 0 and 2 receive deep copies, so later changes to these points do not
				// touch the rectangle's own corners.
				points.Entries[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)rectangle.TopLeft.__getDeepCopy((IGlobalContext)GlobalContext);
				// Entries 1 and 3 are changed field by field, so these two entries must already
				// exist in points.
				points.Entries[1].X = rectangle.BottomRight.X;
				points.Entries[1].Y = rectangle.TopLeft.Y;
				points.Entries[2] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)rectangle.BottomRight.__getDeepCopy((IGlobalContext)GlobalContext);
				points.Entries[3].X = rectangle.TopLeft.X;
				points.Entries[3].Y = rectangle.BottomRight.Y;
				return SwapVisuPoints;
			}
			
			/// <summary>
			/// Splits color into three channels and rebuilds an opaque color with the third channel
			/// reduced by percent. The first two channels pass through unchanged.
			/// </summary>
			public long ComputeLeftOffset(long color, System.Int16 percent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
				__GlobalContext _ = (__GlobalContext)GlobalContext;
				long ComputeLeftOffset = 0L;
				System.Int16 Red = 0;
				System.Int16 Green = 0;
				System.Int16 Blue = 0;
				System.Int16 Ngreen = 0;
				// The channels come back through ShortWrapper objects because CalculateBounds
				// writes them by reference. Their values are read back into the locals after the
				// call.
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper redRef = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				redRef.value = Red;
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper greenRef = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				greenRef.value = Green;
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper blueRef = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				blueRef.value = Blue;
				_.Visuelembase.CalculateBounds(color, redRef,greenRef,blueRef, (IGlobalContext)GlobalContext);
				Red = redRef.value;
				Green = greenRef.value;
				Blue = blueRef.value;
				// The third channel is reduced with integer division. Blue 200 with percent 25
				// gives 200 - 5000 / 100 = 150, and & 255 keeps the result within 0 to 255.
				Ngreen = ((System.Int16)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_BYTE((System.Int16)(Blue - ((percent * Blue) / 100))) & 255));
				// Masking with 4294967295 keeps the low 32 bits of the color as a non-negative
				// long.
				ComputeLeftOffset = ((_.Visuelembase.GetOpaqueColor(Red, Green, Ngreen, (IGlobalContext)GlobalContext)) & 4294967295L);
				return ComputeLeftOffset;
			}
			
			/// <summary>
			/// Rebuilds the color the same way as ComputeLeftOffset, except that the third channel
			/// is raised by percent.
			/// </summary>
			public long ComputeRightOffset(long color, System.Int16 percent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
				__GlobalContext _ = (__GlobalContext)GlobalContext;
				long ComputeRightOffset = 0L;
				System.Int16 Red = 0;
				System.Int16 Green = 0;
				System.Int16 Blue = 0;
				System.Int16 Ngreen = 0;
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper redRef = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				redRef.value = Red;
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper greenRef = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				greenRef.value = Green;
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper blueRef = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				blueRef.value = Blue;
				_.Visuelembase.CalculateBounds(color, redRef,greenRef,blueRef, (IGlobalContext)GlobalContext);
				Red = redRef.value;
				Green = greenRef.value;
				Blue = blueRef.value;
				// Blue 200 with percent 25 gives 250. A sum above 255 does not stay at 255,
				// because & 255 keeps only the low eight bits of the converted value.
				Ngreen = ((System.Int16)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_BYTE((System.Int16)(Blue + ((percent * Blue) / 100))) & 255));
				ComputeRightOffset = ((_.Visuelembase.GetOpaqueColor(Red, Green, Ngreen, (IGlobalContext)GlobalContext)) & 4294967295L);
				return ComputeRightOffset;
			}
			
		}
		public class __Visuelem3dpath
		{
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath.Basis3d PathConfig;
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath.VisuPathDefaults PathPoint;
			
			/// <summary>
			/// Adds 0.499999 to value before the LREAL_TO_DINT conversion.
			/// </summary>
			public System.Int32 Ceiling(System.Double value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
				System.Int32 Ceiling = 0;
				Ceiling = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_DINT((System.Double)((value + 0.499999)));
				return Ceiling;
			}
			
			/// <summary>
			/// Rounds down to a whole number before converting, so 2.7 becomes 2 and 3.0 stays 3.
			/// </summary>
			public System.Int32 Floor(System.Double value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
				// For negative values Math.Floor moves away from zero, so -2.3 becomes -3 before
				// the conversion.
				System.Int32 Floor = 0;
				Floor = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_DINT(Math.Floor(value));
				return Floor;
			}
			
		}
		public class __Visuelemsdatetime
		{
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.ConfigBlock DateTimeConfig;
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeTypeName DateTimeState;
			
			/// <summary>
			/// Returns true when either IsActive or IsDirty is set in flags.
			/// </summary>
			public bool HasDateChanged(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateFieldFlags flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
				bool HasDateChanged = false;
				HasDateChanged = flags.IsActive || flags.IsDirty;
				return HasDateChanged;
			}
			
		}
		public class __Cmpdynamictext
		{
			/// <summary>
			/// Forwards the language change to the global visualization instance and returns its
			/// result.
			/// </summary>
			public bool DynamicTextChangeLanguage(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString language, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
				__GlobalContext _ = (__GlobalContext)GlobalContext;
				return _.__theglobalvisualizationinstance__.DynamicTextChangeLanguage(language);
			}
			
			/// <summary>
			/// Passes the raw values of list and id to the visualization instance and wraps the
			/// returned text in a new __IecString.
			/// </summary>
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString DynamicTextGetTextW(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString textList, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString textId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
				__GlobalContext _ = (__GlobalContext)GlobalContext;
				return new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(_.__theglobalvisualizationinstance__.DynamicTextGetTextW(textList.value, textId.value));
			}
			
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString DynamicTextGetDefaultTextW(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString textList, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString textId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
				__GlobalContext _ = (__GlobalContext)GlobalContext;
				return new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(_.__theglobalvisualizationinstance__.DynamicTextGetDefaultTextW(textList.value, textId.value));
			}
			
		}
		public class __Standard
		{
			/// <summary>
			/// Returns a copy of text when size is at least its length. Otherwise it copies
			/// characters from position length - size onward into a new string with capacity 255.
			/// </summary>
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString TakeRight(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text, System.Int16 size, IGlobalContext GlobalContext) {
				text = text.__getDeepCopy();
				PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString TakeRight = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255);
				System.Int16 Pos = 0;
				System.Int16 j = 0;
				System.Int16 k = 0;
				Pos = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__LEN(text);
				if ((size >= Pos)) {
					TakeRight.__MOVE(text);
					return TakeRight;
				}
				// With length 5 and size 2, j starts at 3 and the loop runs while j is at most 5,
				// so it copies indices 3, 4 and 5 into positions 0, 1 and 2. A negative size makes
				// j start above Pos, so nothing is copied and the result is empty.
				j = ((System.Int16)(Pos - size));
				for (; !(j > Pos); j++) {
					TakeRight.setCharacter(k, text.getCharacter(j));
					k++;
				}
				return TakeRight;
			}
			
		}
	}
}
