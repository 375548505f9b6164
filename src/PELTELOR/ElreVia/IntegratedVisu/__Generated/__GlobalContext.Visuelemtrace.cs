/*
 * Builds plotting configuration for trace elements and formats alarm texts, all through the shared
 * __GlobalContext, which each method reaches by casting its IGlobalContext argument.
 * CreatePlotGraph, CreateAxisPlot and CreateGridLine turn trace variables and axis settings into
 * plot objects, and ApplyAxisRange pushes a time span back into the axis settings before rescaling
 * the plot. FormatAlarmMessage copies a template into the message and then replaces tokens in a
 * fixed order. Plain tokens go through ReplaceTemplateToken and ReplaceAllOccurrences, and value
 * tokens with an optional format go through AppendTypedValueTokens. State shared across calls is
 * kept in context fields such as AlarmCounterState, AlarmSettings and AlarmConfig.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated {
	using System;
	using PELTELOR.ElreVia.VisuGenerated;
	using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
	using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
	using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
	using PELTELOR.ElreVia.ConvertedIECCode;
	
	
	public partial class __GlobalContext : IGlobalContext3, IGlobalContext2, IVisuGlobalContextAccess3, IVisuGlobalContextAccess2, IVisuGlobalContextAccess, IVisuGlobalContextProxy6, IVisuGlobalContextProxy5, IVisuGlobalContextProxy4, IVisuGlobalContextProxy3, IVisuGlobalContextProxy2, IVisuGlobalContextProxy, IGlobalContext, IVisuGlobalContextTraceAccess, IVisuGlobalContextAlarmTableAccess2 {
		
		public partial class __Visuelemtrace {
			
			/// <summary>
			/// Builds a PlotConfig for one trace variable: first passes the new config's Start and
			/// End to ApplyTraceWarnings, then maps the graph type to a Kind/SubKind pair, then
			/// sets the line style. The cast to __GlobalContext throws InvalidCastException if
			/// another IGlobalContext implementation is passed.
			/// </summary>
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig CreatePlotGraph(ITraceMgrVariable variable, IGlobalContext GlobalContext) {
				__GlobalContext localgctx = ((__GlobalContext)(GlobalContext));
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig(GlobalContext);
				localgctx.Visuelemtrace.ApplyTraceWarnings(variable, result.Start, result.End, GlobalContext);
				// Each branch asks the variable for its graph type again. Types not listed (for
				// example 3, 6, 7 or above 11) leave Kind and SubKind at the values the PlotConfig
				// constructor gave them.
				if ((variable.GetGraphType(GlobalContext) == 0)) {
					result.Kind = 0;
					result.SubKind = 0;
				}
				else if ((variable.GetGraphType(GlobalContext) == 1)) {
					result.Kind = 1;
					result.SubKind = 1;
				}
				else if ((variable.GetGraphType(GlobalContext) == 2)) {
					result.Kind = 0;
					result.SubKind = 2;
				}
				else if ((variable.GetGraphType(GlobalContext) == 4)) {
					result.Kind = 2;
					result.SubKind = 1;
				}
				else if ((variable.GetGraphType(GlobalContext) == 5)) {
					result.Kind = 0;
					result.SubKind = 1;
				}
				else if ((variable.GetGraphType(GlobalContext) == 8)) {
					result.Kind = 1;
					result.SubKind = 0;
				}
				else if ((variable.GetGraphType(GlobalContext) == 9)) {
					result.Kind = 2;
					result.SubKind = 0;
				}
				else if ((variable.GetGraphType(GlobalContext) == 10)) {
					result.Kind = 1;
					result.SubKind = 2;
				}
				else if ((variable.GetGraphType(GlobalContext) == 11)) {
					result.Kind = 2;
					result.SubKind = 2;
				}
				// The signed colour is converted to DWORD and masked to its low 32 bits, so a DINT
				// of -1 becomes 4294967295. Dashing 0 gives every trace the same dash setting.
				result.Style.Color = (__Predefined.__ConversionFunctions.DINT_TO_DWORD(variable.GetGraphColor(GlobalContext)) & 4294967295);
				result.Style.Dashing = 0;
				return result;
			}
			
			/// <summary>
			/// Packs two line styles into an AxisRange. Min takes lineColor with Dashing 0, and Max
			/// takes gridColor with Dashing 1. lineWidth becomes Scale and visible becomes Enabled.
			/// Both colours are masked to 32 bits.
			/// </summary>
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.AxisRange CreateGridLine(long lineColor, float lineWidth, bool visible, long gridColor, IGlobalContext GlobalContext) {
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.AxisRange result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.AxisRange(GlobalContext);
				result.Min.Color = (lineColor & 4294967295);
				result.Min.Dashing = 0;
				result.Scale = ((float)(lineWidth));
				result.Enabled = visible;
				result.Max.Color = (gridColor & 4294967295);
				result.Max.Dashing = 1;
				return result;
			}
			
			/// <summary>
			/// Builds the configuration for one axis from its settings. It sets title or
			/// description, label font and two grid-line ranges, then picks the tick series and
			/// value formatter by axisKind. The Labels series always comes from CursorConfig,
			/// whatever the kind.
			/// </summary>
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig CreateAxisPlot(IAxisSettings axisSettings, short axisKind, bool useAlternateFormat, IGlobalContext GlobalContext) {
				__GlobalContext localgctx = ((__GlobalContext)(GlobalContext));
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig(GlobalContext);
				char[] description;
				IFontDesc fontDesc;
				IUDINTEnumerable Maxf = null;
				IAxisValueFormatter Mfmt = null;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator GridCol = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator(GlobalContext);
				Int64 GriCa;
				IAxisSettings3 Tinax3;
				bool InvalidSettings;
				result.AxisKind = axisKind;
				result.Flag = axisSettings.IsDrawDescription(GlobalContext);
				result.Visible = true;
				// Tag holds the axis colour, masked to 32 bits like the other colours here.
				result.Tag = (axisSettings.GetColor(GlobalContext) & 4294967295);
				result.Step = 1F;
				result.Spacing = ((float)(axisSettings.GetTickMarkFixedDistance(GlobalContext)));
				// The unsigned subdivision count is reinterpreted as signed DINT for Precision.
				result.Precision = __Predefined.__ConversionFunctions.UDINT_TO_DINT(axisSettings.GetTickMarkFixedSubdivisions(GlobalContext));
				InvalidSettings = false;
				// Settings that implement IAxisSettings3 supply their text through GetDescription2
				// into Buffer. Only older settings fall back to GetDescription, which fills Title.
				if (((Tinax3 = (axisSettings as IAxisSettings3)) != null)) {
					result.Buffer = Tinax3.GetDescription2(GlobalContext);
				}
				else {
					InvalidSettings = true;
				}
				if (InvalidSettings) {
					description = axisSettings.GetDescription(GlobalContext);
					// Compares against the shared Elements.Null value, so Title is left unset when
					// the settings return that value.
					if ((description != localgctx.Visuelembase.Elements.Null)) {
						result.Title.__MOVE(new __Predefined.__IecString(description));
					}
				}
				fontDesc = axisSettings.GetFont(GlobalContext);
				result.Label.Text.__MOVE(fontDesc.GetName(GlobalContext));
				result.Label.Width = ((float)(fontDesc.GetSize(GlobalContext)));
				result.Label.Value = (fontDesc.GetFlags(GlobalContext) & 4294967295);
				// MinRange draws with the raw grid colour at width 5.
				result.MinRange = localgctx.Visuelemtrace.CreateGridLine(axisSettings.GetColor(GlobalContext), 5F, axisSettings.IsDrawGrid(GlobalContext), axisSettings.GetGridColor(GlobalContext), GlobalContext);
				// MaxRange uses a colour derived from the grid colour: ElementCalculator runs on
				// it as SourceKey, and its UpperResult, masked to 32 bits, becomes the second grid
				// line's colour at width 2.
				GridCol.SourceKey = (axisSettings.GetGridColor(GlobalContext) & 4294967295);
				GridCol.Calculate(GlobalContext);
				GriCa = (GridCol.UpperResult & 4294967295);
				result.MaxRange = localgctx.Visuelemtrace.CreateGridLine(axisSettings.GetColor(GlobalContext), 2F, axisSettings.IsDrawGrid(GlobalContext), GriCa, GlobalContext);
				// Kind 0 picks RangeConfig with SecondaryFormatter when useAlternateFormat is set,
				// and ScaleConfig with PrimaryFormatter otherwise. Kind 1 picks ZoomConfig with
				// TertiaryFormatter. Any other kind leaves Ticks and Formatter null.
				if ((axisKind == 0)) {
					if (useAlternateFormat) {
						Maxf = localgctx.Visufplot.PlotAxes.RangeConfig.GetSeries(GlobalContext);
						Mfmt = localgctx.Visufplot.PlotAxes.SecondaryFormatter;
					}
					else {
						Maxf = localgctx.Visufplot.PlotAxes.ScaleConfig.GetSeries(GlobalContext);
						Mfmt = localgctx.Visufplot.PlotAxes.PrimaryFormatter;
					}
				}
				else if ((axisKind == 1)) {
					Maxf = localgctx.Visufplot.PlotAxes.ZoomConfig.GetSeries(GlobalContext);
					Mfmt = localgctx.Visufplot.PlotAxes.TertiaryFormatter;
				}
				result.Ticks = Maxf;
				result.Labels = localgctx.Visufplot.PlotAxes.CursorConfig.GetSeries(GlobalContext);
				result.Formatter = Mfmt;
				return result;
			}
			
			/// <summary>
			/// Writes a timestamp span into the axis settings as minimum, maximum and range, then
			/// calls ScaleAxes so the plot applies them. The settings must be updated first, or the
			/// plot rescales to the old values.
			/// </summary>
			public void ApplyAxisRange(Int64 timestampFrom, Int64 timestampTo, IAxisSettings axisSettings, IVisuFbFPlot plot, IGlobalContext GlobalContext) {
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval TmpMaxs = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval(GlobalContext);
				IAxisSettings4 Tinax4;
				TmpMaxs.Min = timestampFrom;
				TmpMaxs.Max = timestampTo;
				// Max is clamped to at least Min, so the range is never negative. For example,
				// from 100 to 50 gives Min 100, Max 100 and Range 0.
				TmpMaxs.Max = Math.Max(TmpMaxs.Min, TmpMaxs.Max);
				// IAxisSettings4 keeps the 64-bit values. Older settings get them converted to
				// float, which loses precision for large timestamps.
				if (((Tinax4 = (axisSettings as IAxisSettings4)) != null)) {
					Tinax4.SetMinVal2(TmpMaxs.Min, GlobalContext);
					Tinax4.SetMaxVal2(TmpMaxs.Max, GlobalContext);
					Tinax4.SetRange2((TmpMaxs.Max - TmpMaxs.Min), GlobalContext);
				}
				else {
					axisSettings.SetMinVal(((float)(TmpMaxs.Min)), GlobalContext);
					axisSettings.SetMaxVal(((float)(TmpMaxs.Max)), GlobalContext);
					axisSettings.SetRange(((float)((TmpMaxs.Max - TmpMaxs.Min))), GlobalContext);
				}
				plot.ScaleAxes(GlobalContext);
			}
			
			/// <summary>
			/// Only stores state in traceParams.ComplexCallState. The context argument is not used.
			/// </summary>
			public void SetStyleIndex(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.ElementCallTraceParams traceParams, short state, IGlobalContext GlobalContext) {
				traceParams.ComplexCallState = state;
			}
		}
		
		/// <summary>
		/// Holds two trace-manager values as public fields and has no behaviour of its own.
		/// </summary>
		public class __Cmptracemgr {
			
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmptracemgr.TraceCommands TraceState;
			
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmptracemgr.TraceCategories TraceBuffer;
		}
		
		/// <summary>
		/// Holds alarm tables and the counter that NextAlarmId advances.
		/// </summary>
		public class __Visuelemsalarm {
			
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmCodes AlarmTypeTable;
			
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmCompareResults AlarmDataTable;
			
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmColumnState AlarmCounterState;
			
			/// <summary>
			/// Increments AlarmCounterState.ColumnPosition on the context's instance and returns
			/// the new value. Starting from 0, the first call returns 1 and the second returns 2.
			/// The counter is shared state, so every caller draws from the same sequence.
			/// </summary>
			public Int32 NextAlarmId(IGlobalContext GlobalContext) {
				__GlobalContext localgctx = ((__GlobalContext)(GlobalContext));
				Int32 nextId = 0;
				localgctx.Visuelemsalarm.AlarmCounterState.ColumnPosition = (localgctx.Visuelemsalarm.AlarmCounterState.ColumnPosition + 1);
				nextId = localgctx.Visuelemsalarm.AlarmCounterState.ColumnPosition;
				return nextId;
			}
		}
		
		public partial class __Alarmmanager {
			
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmConfig AlarmSettings;
			
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmDisplayData AlarmConfig;
			
			/// <summary>
			/// Passes the call straight to the global visualization instance. The result and the
			/// filled date come entirely from that method.
			/// </summary>
			public Int64 SysTimeRtcConvertHighResToDate(PELTELOR.ElreVia.ConvertedIECCode.LongWrapper highResTime, PELTELOR.ElreVia.VisuGenerated.ISysTimeDate date, IGlobalContext GlobalContext) {
				return ((__GlobalContext)(GlobalContext)).__theglobalvisualizationinstance__.SysTimeRtcConvertHighResToDate(highResTime, date);
			}
			
			/// <summary>
			/// Replaces every occurrence of pattern in text, in place, using the 1-based positions
			/// that Find and FindFrom return, where 0 means not found. Each new search starts just
			/// past the inserted replacement, so replacement text that contains the pattern is not
			/// replaced again. For example, text "a&lt;X&gt;b" with pattern "&lt;X&gt;" (3
			/// characters) and replacement "42": the match is at 2, replacing 3 characters gives
			/// "a42b", and the search then resumes at 2+2=4, finds nothing and ends.
			/// </summary>
			public void ReplaceAllOccurrences(PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString text, PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString pattern, PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString replacement, IGlobalContext GlobalContext) {
				Int16 patternLength = 0;
				Int16 position = 0;
				Int32 searchStart = 0;
				Int16 replacementLength = 0;
				searchStart = 1;
				patternLength = __Predefined.__ConversionFunctions.DINT_TO_INT(pattern.GetLength(GlobalContext));
				replacementLength = __Predefined.__ConversionFunctions.DINT_TO_INT(replacement.GetLength(GlobalContext));
				position = text.Find(pattern, GlobalContext);
				while ((position != 0)) {
					text.Replace(replacement, patternLength, position, GlobalContext);
					// The next start position is cut to 16 bits through the INT-to-UINT conversion
					// and the 65535 mask.
					searchStart = (__Predefined.__ConversionFunctions.INT_TO_UINT(((short)((position + replacementLength)))) & 65535);
					position = text.FindFrom(pattern, searchStart, GlobalContext);
				}
			}
			
			/// <summary>
			/// Replaces every occurrence of token in text with value, working on deep copies of
			/// both strings. The two strings are first loaded into scratch CharBufferStrings backed
			/// by fresh char arrays, in the same string type as text.
			/// </summary>
			public void ReplaceTemplateToken(__Predefined.__IecString token, __Predefined.__IecString value, PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString text, IGlobalContext GlobalContext) {
				__GlobalContext localgctx = ((__GlobalContext)(GlobalContext));
				token = token.__getDeepCopy();
				value = value.__getDeepCopy();
				sbyte patternSize;
				Int16 replacementSize;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString Pat;
				char[] THE_ALC_BUFFER6;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString Rep;
				char[] THE_ALC_BUFFER7;
				// Capacities come from the alarm settings: twice (MaxTextLength + 1) for the
				// pattern and twice (MaxCount + 1) for the replacement. For example, a
				// MaxTextLength of 25 gives 2*26=52.
				patternSize = ((sbyte)((__Predefined.__ConversionFunctions.USINT_TO_SINT(2) * (__Predefined.__ConversionFunctions.BYTE_TO_SINT(localgctx.Alarmmanager.AlarmSettings.MaxTextLength) + __Predefined.__ConversionFunctions.USINT_TO_SINT(1)))));
				replacementSize = ((short)((2 * (__Predefined.__ConversionFunctions.WORD_TO_INT(localgctx.Alarmmanager.AlarmSettings.MaxCount) + __Predefined.__ConversionFunctions.USINT_TO_SINT(1)))));
				Pat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(0, text.__getStringType(GlobalContext), GlobalContext);
				THE_ALC_BUFFER6 = __Predefined.__ArrayCopy.__CREATE_24(new int[] { 53 }, GlobalContext);
				Rep = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(0, text.__getStringType(GlobalContext), GlobalContext);
				THE_ALC_BUFFER7 = __Predefined.__ArrayCopy.__CREATE_24(new int[] { 513 }, GlobalContext);
				Pat.AssignBuffer(THE_ALC_BUFFER6, __Predefined.__ConversionFunctions.INT_TO_UINT(patternSize), text.__getStringType(GlobalContext), GlobalContext);
				Rep.AssignBuffer(THE_ALC_BUFFER7, __Predefined.__ConversionFunctions.INT_TO_UINT(replacementSize), text.__getStringType(GlobalContext), GlobalContext);
				// If either FromString call returns false, nothing is replaced and text is left as
				// it was.
				if (Pat.FromString(token.GetString(), GlobalContext)) {
					if (Rep.FromString(value.GetString(), GlobalContext)) {
						localgctx.Alarmmanager.ReplaceAllOccurrences(text, Pat, Rep, GlobalContext);
					}
				}
			}
			
			/// <summary>
			/// Maps an alarm state code to its display text: 0 Normal, 1 Pending, 2 Active, 3
			/// WaitingForConfirmation, 4 ActiveAcknowledged. Any other code returns the freshly
			/// constructed string without a MOVE.
			/// </summary>
			public __Predefined.__IecString GetStateText(short state, IGlobalContext GlobalContext) {
				__Predefined.__IecString stateText = new __Predefined.__IecString();
				if ((state == 0)) {
					stateText.__MOVE(__GlobalContext.NormalState);
				}
				else if ((state == 2)) {
					stateText.__MOVE(__GlobalContext.ActiveState);
				}
				else if ((state == 4)) {
					stateText.__MOVE(__GlobalContext.ActiveAcknowledgedState);
				}
				else if ((state == 3)) {
					stateText.__MOVE(__GlobalContext.WaitingForConfirmationState);
				}
				else if ((state == 1)) {
					stateText.__MOVE(__GlobalContext.PendingState);
				}
				return stateText;
			}
			
			/// <summary>
			/// Expands value tokens such as "&lt;LATCH1&gt;" or "&lt;LATCH1 %d&gt;" in text.
			/// pattern holds the token opening without its closing "&gt;". For each match it finds
			/// the next "&gt;", reads any format text between them into Fos, renders value into
			/// Rep, and replaces the whole token span with Rep. It returns when the pattern or a
			/// closing "&gt;" can no longer be found.
			/// </summary>
			public void AppendTypedValueTokens(PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString text, PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString pattern, ITypedValue value, IGlobalContext GlobalContext) {
				__GlobalContext localgctx = ((__GlobalContext)(GlobalContext));
				sbyte closeSize;
				sbyte formatSize;
				sbyte replacementSize;
				Int16 position;
				Int16 patternLength;
				Int16 endPosition;
				Int32 searchStart;
				bool replaced;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString Pat;
				char[] THE_ALC_BUFFER8;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString Fos;
				char[] THE_ALC_BUFFER9;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString Rep;
				char[] THE_ALC_BUFFER10;
				// Scratch capacities: 2*2=4 for the closing pattern, 20*2=40 for the format and
				// 30*2=60 for the rendered value. Each buffer gets one more than this, which
				// matches the arrays of 5, 41 and 61.
				closeSize = ((sbyte)((__Predefined.__ConversionFunctions.USINT_TO_SINT(2) * __Predefined.__ConversionFunctions.USINT_TO_SINT(2))));
				formatSize = ((sbyte)((__Predefined.__ConversionFunctions.USINT_TO_SINT(20) * __Predefined.__ConversionFunctions.USINT_TO_SINT(2))));
				replacementSize = ((sbyte)((__Predefined.__ConversionFunctions.USINT_TO_SINT(30) * __Predefined.__ConversionFunctions.USINT_TO_SINT(2))));
				position = 0;
				patternLength = 0;
				endPosition = 0;
				searchStart = 1;
				replaced = false;
				Pat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(0, text.__getStringType(GlobalContext), GlobalContext);
				THE_ALC_BUFFER8 = __Predefined.__ArrayCopy.__CREATE_24(new int[] { 5 }, GlobalContext);
				Fos = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(0, text.__getStringType(GlobalContext), GlobalContext);
				THE_ALC_BUFFER9 = __Predefined.__ArrayCopy.__CREATE_24(new int[] { 41 }, GlobalContext);
				Rep = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(0, text.__getStringType(GlobalContext), GlobalContext);
				THE_ALC_BUFFER10 = __Predefined.__ArrayCopy.__CREATE_24(new int[] { 61 }, GlobalContext);
				Pat.AssignBuffer(THE_ALC_BUFFER8, __Predefined.__ConversionFunctions.INT_TO_UINT(((short)((closeSize + 1)))), text.__getStringType(GlobalContext), GlobalContext);
				Fos.AssignBuffer(THE_ALC_BUFFER9, __Predefined.__ConversionFunctions.INT_TO_UINT(((short)((formatSize + 1)))), text.__getStringType(GlobalContext), GlobalContext);
				Rep.AssignBuffer(THE_ALC_BUFFER10, __Predefined.__ConversionFunctions.INT_TO_UINT(((short)((replacementSize + 1)))), text.__getStringType(GlobalContext), GlobalContext);
				patternLength = __Predefined.__ConversionFunctions.DINT_TO_INT(pattern.GetLength(GlobalContext));
				Pat.FromString(">", GlobalContext);
				while (true) {
					position = text.FindFrom(pattern, searchStart, GlobalContext);
					endPosition = 0;
					if ((position > 0)) {
						// The closing ">" is searched for from one character past the token start.
						endPosition = text.FindFrom(Pat, (__Predefined.__ConversionFunctions.INT_TO_UINT(position) + 1), GlobalContext);
						if ((endPosition > 0)) {
							replaced = false;
							// The token is accepted when the ReplaceFrom check with ">" directly
							// after the pattern succeeds, or when the checks with " " there and
							// "%" one character later both succeed.
							if ((text.ReplaceFrom(((short)((position + patternLength))), new __Predefined.__IecString(1, ">"), GlobalContext) || (text.ReplaceFrom(((short)((position + patternLength))), new __Predefined.__IecString(1, " "), GlobalContext) && text.ReplaceFrom(((short)(((position + patternLength) + 1))), new __Predefined.__IecString(1, "%"), GlobalContext)))) {
								// The format text runs from after the space to just before ">".
								// For "<LATCH1 %d>" at position 1 with a pattern length of 7, it
								// starts at 9 with length 11-9=2, giving "%d".
								text.RemoveRange(((short)((endPosition - ((position + patternLength) + 1)))), ((short)(((position + patternLength) + 1))), Fos, GlobalContext);
								// With no format, the configured ValueFormats renders the value.
								// Otherwise Printf applies the format to the value's raw data and
								// type.
								if ((Fos.GetLength(GlobalContext) == 0)) {
									localgctx.Alarmmanager.AlarmConfig.ValueFormats.FormatValue(value, Rep, GlobalContext);
								}
								else {
									localgctx.Stringutils.Printf(Rep, Fos, value.GetValue(GlobalContext), value.GetType(GlobalContext), GlobalContext);
								}
								replaced = true;
							}
							if (replaced) {
								// Replaces endPosition-position+1 characters, which is the whole
								// token including ">". The next search then starts right after the
								// inserted text. If the token is not accepted, endPosition stays
								// on the ">", so the search moves past that token.
								text.Replace(Rep, ((short)(((endPosition - position) + 1))), position, GlobalContext);
								endPosition = ((short)((position + __Predefined.__ConversionFunctions.DINT_TO_INT(Rep.GetLength(GlobalContext)))));
							}
						}
						else {
							return;
						}
					}
					else {
						return;
					}
					searchStart = (__Predefined.__ConversionFunctions.INT_TO_UINT(endPosition) & 65535);
				}
			}
			
			/// <summary>
			/// Fills message from template. It first copies the template, then replaces DATE, TIME,
			/// STATE, EXPRESSION, PRIORITY and CLASS tokens through ReplaceTemplateToken. It then
			/// expands the trigger, current and two latch value tokens, passing
			/// AppendTypedValueTokens a pattern without "&gt;" so a format suffix can follow it.
			/// When the template's buffer equals AlarmSettings.EmptyValue, message is not touched.
			/// </summary>
			public void FormatAlarmMessage(PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString template, PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString message, PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate timestamp, short state, __Predefined.__IecString expression, short priority, __Predefined.__IecString alarmClass, ITypedValue currentValue, ITypedValue triggerValue, ITypedValue latch1, ITypedValue latch2, IGlobalContext GlobalContext) {
				__GlobalContext localgctx = ((__GlobalContext)(GlobalContext));
				timestamp = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate)(timestamp.__getDeepCopy(GlobalContext)));
				expression = expression.__getDeepCopy();
				alarmClass = alarmClass.__getDeepCopy();
				sbyte patternSize;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString Pat;
				char[] THE_ALC_BUFFER13;
				// The scratch pattern capacity follows the same 2*(MaxTextLength+1) rule as in
				// ReplaceTemplateToken, and its buffer gets one more than that.
				patternSize = ((sbyte)((__Predefined.__ConversionFunctions.USINT_TO_SINT(2) * (__Predefined.__ConversionFunctions.BYTE_TO_SINT(localgctx.Alarmmanager.AlarmSettings.MaxTextLength) + __Predefined.__ConversionFunctions.USINT_TO_SINT(1)))));
				Pat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(0, message.__getStringType(GlobalContext), GlobalContext);
				THE_ALC_BUFFER13 = __Predefined.__ArrayCopy.__CREATE_24(new int[] { 53 }, GlobalContext);
				if ((template.GetBuffer(GlobalContext) == localgctx.Alarmmanager.AlarmSettings.EmptyValue)) {
				}
				else {
					Pat.AssignBuffer(THE_ALC_BUFFER13, __Predefined.__ConversionFunctions.INT_TO_UINT(((short)((patternSize + 1)))), message.__getStringType(GlobalContext), GlobalContext);
					message.Copy(template, GlobalContext);
					// As written, DATE text comes from TimeFormatter.FormatDate and TIME text
					// comes from DateFormatter.FormatTime with 0 as its second argument.
					localgctx.Alarmmanager.ReplaceTemplateToken(new __Predefined.__IecString(6, "<DATE>"), localgctx.Alarmmanager.AlarmConfig.TimeFormatter.FormatDate(timestamp, GlobalContext), message, GlobalContext);
					localgctx.Alarmmanager.ReplaceTemplateToken(new __Predefined.__IecString(6, "<TIME>"), localgctx.Alarmmanager.AlarmConfig.DateFormatter.FormatTime(timestamp, 0, GlobalContext), message, GlobalContext);
					localgctx.Alarmmanager.ReplaceTemplateToken(new __Predefined.__IecString(7, "<STATE>"), localgctx.Alarmmanager.GetStateText(state, GlobalContext), message, GlobalContext);
					localgctx.Alarmmanager.ReplaceTemplateToken(new __Predefined.__IecString(12, "<EXPRESSION>"), expression, message, GlobalContext);
					localgctx.Alarmmanager.ReplaceTemplateToken(new __Predefined.__IecString(10, "<PRIORITY>"), __Predefined.__ConversionFunctions.BYTE_TO_STRING(priority), message, GlobalContext);
					localgctx.Alarmmanager.ReplaceTemplateToken(new __Predefined.__IecString(7, "<CLASS>"), alarmClass, message, GlobalContext);
					// Each value token is expanded only if its opening text loads into Pat. The
					// same Pat is reused, so each FromString overwrites the previous pattern.
					if (Pat.FromString("<TRIGGERVALUE", GlobalContext)) {
						localgctx.Alarmmanager.AppendTypedValueTokens(message, Pat, triggerValue, GlobalContext);
					}
					if (Pat.FromString("<CURRENTVALUE", GlobalContext)) {
						localgctx.Alarmmanager.AppendTypedValueTokens(message, Pat, currentValue, GlobalContext);
					}
					if (Pat.FromString("<LATCH1", GlobalContext)) {
						localgctx.Alarmmanager.AppendTypedValueTokens(message, Pat, latch1, GlobalContext);
					}
					if (Pat.FromString("<LATCH2", GlobalContext)) {
						localgctx.Alarmmanager.AppendTypedValueTokens(message, Pat, latch2, GlobalContext);
					}
				}
			}
			
			/// <summary>
			/// Fills a date pattern by replacing only the first occurrence of each placeholder: a
			/// four-digit or two-digit year, then MM, then dd. It works on deep copies. For
			/// example, "dd.MM.yyyy" with a date of 7 March 2024 gives "dd.MM.2024", then
			/// "dd.03.2024", then "07.03.2024".
			/// </summary>
			public __Predefined.__IecString FormatDateString(PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate date, __Predefined.__IecString format, IGlobalContext GlobalContext) {
				date = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate)(date.__getDeepCopy(GlobalContext)));
				format = format.__getDeepCopy();
				__Predefined.__IecString TML = new __Predefined.__IecString();
				__Predefined.__IecString Fml = new __Predefined.__IecString();
				__Predefined.__IecString Dml = new __Predefined.__IecString();
				Int16 Fdp;
				Fml.__MOVE(format);
				// "yyyy" is tried before "yy", so a four-letter year is never half-replaced. The
				// two-digit form takes Year % 100, so 2024 gives "24".
				Fdp = __Predefined.__IecString.__FIND(Fml, "yyyy");
				if ((Fdp != 0)) {
					Dml.__MOVE(__Predefined.__ConversionFunctions.WORD_TO_STRING(date.Year));
					Fml.__MOVE(__Predefined.__IecString.__REPLACE(Fml, Dml, 4, Fdp));
				}
				else {
					Fdp = __Predefined.__IecString.__FIND(Fml, "yy");
					if ((Fdp != 0)) {
						Dml.__MOVE(__Predefined.__ConversionFunctions.WORD_TO_STRING((date.Year % 100)));
						Fml.__MOVE(__Predefined.__IecString.__REPLACE(Fml, Dml, 2, Fdp));
					}
				}
				Fdp = __Predefined.__IecString.__FIND(Fml, "MM");
				if ((Fdp != 0)) {
					Dml.__MOVE(__Predefined.__ConversionFunctions.WORD_TO_STRING(date.Month));
					// Months and days below 10 get a leading "0", so 3 becomes "03".
					if ((date.Month < 10)) {
						Dml.__MOVE(__Predefined.__IecString.__CONCAT("0", Dml));
					}
					Fml.__MOVE(__Predefined.__IecString.__REPLACE(Fml, Dml, 2, Fdp));
				}
				Fdp = __Predefined.__IecString.__FIND(Fml, "dd");
				if ((Fdp != 0)) {
					Dml.__MOVE(__Predefined.__ConversionFunctions.WORD_TO_STRING(date.Day));
					if ((date.Day < 10)) {
						Dml.__MOVE(__Predefined.__IecString.__CONCAT("0", Dml));
					}
					Fml.__MOVE(__Predefined.__IecString.__REPLACE(Fml, Dml, 2, Fdp));
				}
				TML.__MOVE(Fml);
				return TML;
			}
		}
	}
}
