namespace PELTELOR.ElreVia.IntegratedVisu.__Generated
{
	using System;
	using System.Globalization;
	using System.Text;
	using PELTELOR.ElreVia.ConvertedIECCode;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils;

	public partial class __GlobalContext
	{
		/// <summary>
		/// The library functions behind CharBufferString: its methods hand the work on to these.
		/// Positions are 1-based as in IEC strings. A buffer holds its text up to the first '\0';
		/// its capacity counts the terminator, and is the smaller of MaxLength and the buffer size.
		/// StringType 17 is wide text; any other type keeps only the low 8 bits of each character.
		/// </summary>
		public partial class __Stringutils
		{
			private static int CharBufferCapacity(CharBufferString text)
			{
				if (text == null || text.Buffer == null)
				{
					return 0;
				}
				int capacity = text.MaxLength & 65535;
				if (capacity <= 0 || capacity > text.Buffer.Length)
				{
					capacity = text.Buffer.Length;
				}
				return capacity;
			}

			private static int CharArrayLength(char[] chars)
			{
				if (chars == null)
				{
					return 0;
				}
				int length = 0;
				while (length < chars.Length && chars[length] != '\0')
				{
					length = length + 1;
				}
				return length;
			}

			private static char CharBufferChar(CharBufferString text, int value)
			{
				if (text.StringType == 17L)
				{
					return (char)(value & 65535);
				}
				return (char)(value & 255);
			}

			/// <summary>
			/// Writes value as the whole text of target, cut to its capacity, and terminates it.
			/// Returns the number of characters written.
			/// </summary>
			private static int CharBufferStore(CharBufferString target, string value)
			{
				int capacity = CharBufferCapacity(target);
				if (capacity <= 0)
				{
					return 0;
				}
				int count = Math.Min(value.Length, capacity - 1);
				for (int index = 0; index < count; index++)
				{
					target.Buffer[index] = CharBufferChar(target, value[index]);
				}
				target.Buffer[count] = '\0';
				target.IsDirty = true;
				return count;
			}

			private static string CharBufferText(CharBufferString text)
			{
				if (text == null || text.Buffer == null)
				{
					return "";
				}
				return new string(text.Buffer, 0, Math.Min(CharArrayLength(text.Buffer), text.Buffer.Length));
			}

			/// <summary>
			/// CopyRange: copies count characters of source, from the 1-based sourceIndex, into
			/// target at the 1-based targetIndex. Writing stops at the end of the source text and
			/// at the capacity of target; when the copy ends past the old end of target, target is
			/// terminated after it.
			/// </summary>
			public void CharBufferCopyRange(CharBufferString target, CharBufferString source, int sourceIndex, int targetIndex, int count, IGlobalContext GlobalContext)
			{
				int capacity = CharBufferCapacity(target);
				int sourceLength = CharArrayLength(source.Buffer);
				int targetLength = CharArrayLength(target.Buffer);
				int from = Math.Max(sourceIndex, 1) - 1;
				int to = Math.Max(targetIndex, 1) - 1;
				// A target position past the end of the text would leave a gap, so it is moved to
				// the end.
				to = Math.Min(to, targetLength);
				int index = 0;
				while (index < count && (from + index) < sourceLength && (to + index) < (capacity - 1))
				{
					target.Buffer[to + index] = CharBufferChar(target, source.Buffer[from + index]);
					index = index + 1;
				}
				if ((to + index) > targetLength && (to + index) < capacity)
				{
					target.Buffer[to + index] = '\0';
				}
				target.IsDirty = true;
			}

			/// <summary>
			/// FromString: stores value in target. When value and its terminator do not fit the
			/// capacity, it returns false and target keeps its text.
			/// </summary>
			public bool CharBufferFromString(__IecString value, CharBufferString target, IGlobalContext GlobalContext)
			{
				string text = value.GetString();
				if ((text.Length + 1) > CharBufferCapacity(target))
				{
					return false;
				}
				CharBufferStore(target, text);
				return true;
			}

			/// <summary>
			/// Copy: the text of source becomes the text of target, cut to the capacity of target.
			/// Returns the number of characters copied.
			/// </summary>
			public int CharBufferCopy(CharBufferString target, CharBufferString source, IGlobalContext GlobalContext)
			{
				return CharBufferStore(target, CharBufferText(source));
			}

			/// <summary>
			/// ShiftInto: target receives the text of source from the 1-based position to its end.
			/// A position past the end gives an empty target.
			/// </summary>
			public void CharBufferSubstringFrom(CharBufferString source, CharBufferString target, short position, IGlobalContext GlobalContext)
			{
				string text = CharBufferText(source);
				int start = Math.Max((int)position, 1) - 1;
				CharBufferStore(target, start < text.Length ? text.Substring(start) : "");
			}

			/// <summary>
			/// Replace: as the IEC REPLACE, length characters of text from the 1-based position are
			/// replaced by the text of replacement. The result is cut to the capacity of text.
			/// </summary>
			public void CharBufferReplace(CharBufferString text, CharBufferString replacement, short length, short position, IGlobalContext GlobalContext)
			{
				string current = CharBufferText(text);
				int start = Math.Min(Math.Max((int)position, 1) - 1, current.Length);
				int removed = Math.Min(Math.Max((int)length, 0), current.Length - start);
				CharBufferStore(text, current.Substring(0, start) + CharBufferText(replacement) + current.Substring(start + removed));
			}

			/// <summary>
			/// GetLength: the number of characters before the first '\0'.
			/// </summary>
			public int CharBufferLength(CharBufferString text, IGlobalContext GlobalContext)
			{
				return CharArrayLength(text.Buffer);
			}

			/// <summary>
			/// RemoveRange: as the IEC MID, target receives length characters of text from the
			/// 1-based position; text itself is left as it is.
			/// </summary>
			public void CharBufferMid(CharBufferString text, short length, short position, CharBufferString target, IGlobalContext GlobalContext)
			{
				string current = CharBufferText(text);
				int start = Math.Min(Math.Max((int)position, 1) - 1, current.Length);
				int count = Math.Min(Math.Max((int)length, 0), current.Length - start);
				CharBufferStore(target, current.Substring(start, count));
			}

			/// <summary>
			/// ReplaceFrom: tests whether the text of text at the 1-based position starts with
			/// value. Callers use it as a character test at that position.
			/// </summary>
			public bool CharBufferMatchesAt(CharBufferString text, short position, __IecString value, IGlobalContext GlobalContext)
			{
				string current = CharBufferText(text);
				string expected = value.GetString();
				int start = (int)position - 1;
				if (start < 0 || expected.Length == 0 || (start + expected.Length) > current.Length)
				{
					return false;
				}
				return string.CompareOrdinal(current, start, expected, 0, expected.Length) == 0;
			}

			/// <summary>
			/// Erase: as the IEC DELETE, length characters from the 1-based position are removed
			/// from text.
			/// </summary>
			public void CharBufferDelete(CharBufferString text, short length, short position, IGlobalContext GlobalContext)
			{
				string current = CharBufferText(text);
				int start = (int)position - 1;
				if (start < 0 || start >= current.Length || length <= 0)
				{
					return;
				}
				int removed = Math.Min((int)length, current.Length - start);
				CharBufferStore(text, current.Remove(start, removed));
			}

			/// <summary>
			/// FindFrom: the 1-based position of the first occurrence of pattern in text at or after
			/// the 1-based startIndex (0 or less searches from the start). 0 when there is none or
			/// the pattern is empty.
			/// </summary>
			public short CharBufferFind(CharBufferString text, CharBufferString pattern, int startIndex, IGlobalContext GlobalContext)
			{
				string current = CharBufferText(text);
				string search = CharBufferText(pattern);
				int start = Math.Max(startIndex, 1) - 1;
				if (search.Length == 0 || start >= current.Length)
				{
					return 0;
				}
				int found = current.IndexOf(search, start, StringComparison.Ordinal);
				return (short)(found + 1);
			}

			/// <summary>
			/// Case-insensitive search in '\0'-terminated arrays: the 1-based position of the first
			/// match at or after startPosition (0 or less starts at the first character). It returns
			/// 0 when there is no match or either text is empty, and -1 for the null marker. The
			/// comparison uses ToUpperChar, as FindSubstring does.
			/// </summary>
			public Int16 FindStringCaseInsensitive(char[] text, char[] search, Int32 startPosition, IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext)GlobalContext);
				if (((object)text == GC.Stringutils.Nulls.Payload) || ((object)search == GC.Stringutils.Nulls.Payload) || text == null || search == null)
				{
					return -1;
				}
				int textLength = CharArrayLength(text);
				int searchLength = CharArrayLength(search);
				if (textLength == 0 || searchLength == 0)
				{
					return 0;
				}
				int position = (startPosition > 0) ? (startPosition - 1) : 0;
				for (; (position + searchLength) <= textLength; position++)
				{
					int offset = 0;
					while (offset < searchLength
						&& GC.Stringutils.ToUpperChar((Int16)(text[position + offset] & 0xFF), GlobalContext) == GC.Stringutils.ToUpperChar((Int16)(search[offset] & 0xFF), GlobalContext))
					{
						offset = offset + 1;
					}
					if (offset == searchLength)
					{
						return (Int16)(position + 1);
					}
				}
				return 0;
			}

			/// <summary>
			/// True when the '\0'-terminated text ends with suffix, compared without regard to case
			/// (through ToUpperChar) when ignoreCase is set. An empty suffix matches any text; the
			/// null marker matches nothing.
			/// </summary>
			public bool CharArrayEndsWith(char[] text, char[] suffix, bool ignoreCase, IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext)GlobalContext);
				if (((object)text == GC.Stringutils.Nulls.Payload) || ((object)suffix == GC.Stringutils.Nulls.Payload) || text == null || suffix == null)
				{
					return false;
				}
				int textLength = CharArrayLength(text);
				int suffixLength = CharArrayLength(suffix);
				if (suffixLength > textLength)
				{
					return false;
				}
				int start = textLength - suffixLength;
				for (int index = 0; index < suffixLength; index++)
				{
					Int16 textChar = (Int16)(text[start + index] & 0xFF);
					Int16 suffixChar = (Int16)(suffix[index] & 0xFF);
					if (ignoreCase)
					{
						textChar = GC.Stringutils.ToUpperChar(textChar, GlobalContext);
						suffixChar = GC.Stringutils.ToUpperChar(suffixChar, GlobalContext);
					}
					if (textChar != suffixChar)
					{
						return false;
					}
				}
				return true;
			}

			/// <summary>
			/// Splits a date or time format into tokens. At each position the longest pattern of
			/// the enabled nodes that matches is taken, so "yyyy" wins over its shorter forms "yy"
			/// and "y" (linked through Next), and "ms" over "m"; on equal length the lower node
			/// wins. A match is recorded with the node's TokenCode, its 1-based Start and its
			/// Length, and the scan goes on after it; other characters are literal text. At most
			/// maxTokens tokens are recorded. Returns 0, or 1 when further tokens were dropped for
			/// lack of room.
			/// </summary>
			public short TokenizeFormat(CharBufferString format, FormatNode[] nodes, short nodeCount, FormatToken[] tokens, sbyte maxTokens, SbyteWrapper tokenCount, IGlobalContext GlobalContext)
			{
				string text = CharBufferText(format);
				int limit = Math.Min((int)maxTokens, tokens == null ? 0 : tokens.Length);
				int count = Math.Min((int)nodeCount, nodes == null ? 0 : nodes.Length);
				short result = 0;
				int found = 0;
				int position = 0;
				while (position < text.Length)
				{
					FormatNode match = null;
					int length = 0;
					for (int nodeIndex = 0; nodeIndex < count; nodeIndex++)
					{
						FormatNode node = nodes[nodeIndex];
						if (node == null || !node.IsEnabled)
						{
							continue;
						}
						string pattern = CharBufferText(node.Text);
						if (pattern.Length > length && (position + pattern.Length) <= text.Length
							&& string.CompareOrdinal(text, position, pattern, 0, pattern.Length) == 0)
						{
							match = node;
							length = pattern.Length;
						}
					}
					if (match == null)
					{
						position = position + 1;
						continue;
					}
					if (found >= limit)
					{
						result = 1;
						break;
					}
					tokens[found].TokenCode = match.TokenCode;
					tokens[found].Start = (short)(position + 1);
					tokens[found].Length = (short)length;
					found = found + 1;
					position = position + length;
				}
				tokenCount.value = (sbyte)found;
				return result;
			}

			/// <summary>
			/// printf-style formatting of one value into result. The format may hold literal text
			/// and one conversion (%d, %i, %u, %x, %X, %o, %f, %e, %g, %s, %c) with the flags '-',
			/// '+', ' ', '0', a width, a precision and the length letters h, l and L; "%%" writes a
			/// percent sign. valueType is the type code of the value (14 and 15 are real numbers).
			/// The result is cut to the capacity of result.
			/// </summary>
			public void Printf(CharBufferString result, CharBufferString format, object value, long valueType, IGlobalContext GlobalContext)
			{
				string pattern = CharBufferText(format);
				StringBuilder output = new StringBuilder();
				int index = 0;
				while (index < pattern.Length)
				{
					char current = pattern[index];
					if (current != '%')
					{
						output.Append(current);
						index = index + 1;
						continue;
					}
					index = index + 1;
					if (index < pattern.Length && pattern[index] == '%')
					{
						output.Append('%');
						index = index + 1;
						continue;
					}
					bool leftAlign = false;
					bool plusSign = false;
					bool spaceSign = false;
					bool zeroPad = false;
					while (index < pattern.Length && "-+ 0#".IndexOf(pattern[index]) >= 0)
					{
						leftAlign |= pattern[index] == '-';
						plusSign |= pattern[index] == '+';
						spaceSign |= pattern[index] == ' ';
						zeroPad |= pattern[index] == '0';
						index = index + 1;
					}
					int width = 0;
					while (index < pattern.Length && char.IsDigit(pattern[index]))
					{
						width = (width * 10) + (pattern[index] - '0');
						index = index + 1;
					}
					int precision = -1;
					if (index < pattern.Length && pattern[index] == '.')
					{
						index = index + 1;
						precision = 0;
						while (index < pattern.Length && char.IsDigit(pattern[index]))
						{
							precision = (precision * 10) + (pattern[index] - '0');
							index = index + 1;
						}
					}
					while (index < pattern.Length && "hlLqjzt".IndexOf(pattern[index]) >= 0)
					{
						index = index + 1;
					}
					if (index >= pattern.Length)
					{
						break;
					}
					char conversion = pattern[index];
					index = index + 1;
					string text = PrintfValue(conversion, precision, value, valueType);
					bool numeric = "diufFeEgGxXo".IndexOf(conversion) >= 0;
					if (numeric && !text.StartsWith("-"))
					{
						if (plusSign && "dieEfFgG".IndexOf(conversion) >= 0)
						{
							text = "+" + text;
						}
						else if (spaceSign && "dieEfFgG".IndexOf(conversion) >= 0)
						{
							text = " " + text;
						}
					}
					if (text.Length < width)
					{
						if (leftAlign)
						{
							text = text.PadRight(width);
						}
						else if (zeroPad && numeric && precision < 0 || zeroPad && "fFeEgG".IndexOf(conversion) >= 0)
						{
							int signLength = (text.StartsWith("-") || text.StartsWith("+") || text.StartsWith(" ")) ? 1 : 0;
							text = text.Substring(0, signLength) + new string('0', width - text.Length) + text.Substring(signLength);
						}
						else
						{
							text = text.PadLeft(width);
						}
					}
					output.Append(text);
				}
				CharBufferStore(result, output.ToString());
			}

			private static string PrintfValue(char conversion, int precision, object value, long valueType)
			{
				if (value == null)
				{
					return "";
				}
				try
				{
					switch (conversion)
					{
						case 'd':
						case 'i':
							{
								string digits = Math.Abs((decimal)PrintfInteger(value)).ToString(CultureInfo.InvariantCulture);
								if (precision > digits.Length)
								{
									digits = digits.PadLeft(precision, '0');
								}
								return (PrintfInteger(value) < 0 ? "-" : "") + digits;
							}
						case 'u':
							return unchecked((ulong)PrintfInteger(value)).ToString(CultureInfo.InvariantCulture);
						case 'x':
							return PrintfInteger(value).ToString("x", CultureInfo.InvariantCulture);
						case 'X':
							return PrintfInteger(value).ToString("X", CultureInfo.InvariantCulture);
						case 'o':
							return Convert.ToString(PrintfInteger(value), 8);
						case 'f':
						case 'F':
							return Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString("F" + (precision < 0 ? 6 : precision), CultureInfo.InvariantCulture);
						case 'e':
						case 'E':
							{
								string text = Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString((conversion == 'e' ? "e" : "E") + (precision < 0 ? 6 : precision), CultureInfo.InvariantCulture);
								// C writes the exponent with at least two digits, .NET with three.
								int mark = text.IndexOfAny(new char[] { 'e', 'E' });
								string exponent = text.Substring(mark + 2).TrimStart('0');
								return text.Substring(0, mark + 2) + exponent.PadLeft(2, '0');
							}
						case 'g':
						case 'G':
							return Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString((conversion == 'g' ? "g" : "G") + (precision < 0 ? 6 : Math.Max(precision, 1)), CultureInfo.InvariantCulture);
						case 'c':
							return ((char)PrintfInteger(value)).ToString();
						case 's':
							{
								string text = (value is char[]) ? new string((char[])value, 0, CharArrayLength((char[])value)) : Convert.ToString(value, CultureInfo.InvariantCulture);
								return (precision >= 0 && precision < text.Length) ? text.Substring(0, precision) : text;
							}
					}
				}
				catch (Exception)
				{
					return "";
				}
				return "";
			}

			private static long PrintfInteger(object value)
			{
				if (value is float || value is double || value is decimal)
				{
					return (long)Math.Truncate(Convert.ToDouble(value, CultureInfo.InvariantCulture));
				}
				if (value is ulong)
				{
					return unchecked((long)(ulong)value);
				}
				if (value is bool)
				{
					return ((bool)value) ? 1L : 0L;
				}
				return Convert.ToInt64(value, CultureInfo.InvariantCulture);
			}
		}
	}
}
