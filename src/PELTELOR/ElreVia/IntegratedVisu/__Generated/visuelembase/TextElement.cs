/*
 * Turns a label held in TextBuffer into display text by expanding at most one date and time format
 * block, which runs from the first Percent, LowerT, OpenBracket sequence to its CloseBracket,
 * against a time snapshot held in Clock and in the Hours and Minutes fields. Initialize or
 * Initialize2 must run first to set the buffer, its length and the snapshot. BuildText then scans
 * the label, copies the text before the block into the context's Clients.ScratchChars, and hands
 * each format letter to an Append handler. Each handler counts the run of repeated letters and
 * writes digits, names or the run itself. All handlers read the label through GetCharCode and
 * write through AppendChar or CopyChars, which share one output cursor and put a terminator after
 * each successful write; after the block, the rest of the label is copied verbatim.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase {
    using PELTELOR.ElreVia.ConvertedIECCode;


    /// <summary>
    /// Holds one label and its time snapshot. The constructor resets every field through Reset, and
    /// __getDeepCopy gives an independent Clock but the same label array.
    /// </summary>
    public class TextElement {
        /// <summary>
        /// Label characters as passed to Initialize or Initialize2. The caller's array is kept, not
        /// copied, and BuildText returns this same array when the label holds no complete format
        /// block.
        /// </summary>
        public System.Char[] TextBuffer;
        /// <summary>
        /// Length reported by Visuelembase.GetStringLength for TextBuffer. GetCharCode returns 0
        /// for any index above it, and that 0 is how every scanning loop finds the end of the
        /// label.
        /// </summary>
        public System.Int16 TextLength;
        /// <summary>
        /// Time snapshot that the format handlers print. When filled by Initialize2, SpareFieldK
        /// holds the day of week and SpareFieldL the day of year.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate Clock;
        /// <summary>
        /// Filled by Initialize2 from the microsecond part, masked to 16 bits, and printed by the
        /// LowerU LowerS code in BuildText.
        /// </summary>
        public System.Int32 Hours;
        /// <summary>
        /// Filled by Initialize2 from the nanosecond part and printed by the LowerN LowerS code.
        /// </summary>
        public System.Int32 Minutes;
        /// <summary>
        /// Code that GetCharCode returns, masked to 8 bits, in place of any label character above
        /// 255.
        /// </summary>
        public System.Int16 FallbackChar;

        public TextElement(IGlobalContext GlobalContext) {
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            // Reset ignores both flags and only runs __init, so a new element starts with a fresh
            // Clock and zeroed counters.
            this.Reset(false, false, GlobalContext); }

        /// <summary>
        /// Sets every field except TextBuffer, which keeps whatever it held, so resetting an
        /// element does not drop its label.
        /// </summary>
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            this.TextLength = (System.Int16)0;
            // A new SystemTimeDate on every reset, so two elements never share a Clock object
            // after __init.
            this.Clock = new PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate(GlobalContext);
            this.Hours = 0;
            this.Minutes = 0;
            this.FallbackChar = (System.Int16)255;
        }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            // The constructor runs __init first; __MOVE then overwrites every field, replacing the
            // fresh Clock with a deep copy of the source Clock.
            TextElement retVal = new TextElement(GlobalContext);
            retVal.__MOVE(this, GlobalContext);
            return retVal;
        }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            TextElement src = (TextElement)obj;
            // Arrays are reference types, so the copy points at the same label characters as the
            // source; only Clock is duplicated.
            this.TextBuffer = src.TextBuffer;
            this.TextLength = src.TextLength;
            // Deep-copied so that loading a new snapshot into one element leaves the other
            // element's time values unchanged.
            this.Clock = (PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate)src.Clock.__getDeepCopy(GlobalContext);
            this.Hours = src.Hours;
            this.Minutes = src.Minutes;
            this.FallbackChar = src.FallbackChar;
        }

        /// <summary>
        /// Returns false in every case; InitRetains and InCopyCode have no effect.
        /// </summary>
        public virtual System.Boolean Reset(System.Boolean InitRetains, System.Boolean InCopyCode, IGlobalContext GlobalContext) { __init(GlobalContext); System.Boolean retVal = default(System.Boolean); return retVal;}

        /// <summary>
        /// Expands a run of LowerY codes starting at position into the year from Clock.Year, and
        /// leaves position on the last code of the run so that BuildText's increment moves past it.
        /// Width 1 gives the short year without a leading zero, width 2 the short year padded to
        /// two digits, and width 4 the full year string. Width 3 writes nothing, and any other
        /// width copies the run itself from TextBuffer.
        /// </summary>
        public virtual System.Boolean AppendDayField(System.Char[] target, ShortWrapper position, ShortWrapper outPos, IGlobalContext GlobalContext) {
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            System.Boolean RetVal = false;
            System.Int16 anchor = (System.Int16)0;
            System.Int16 width = (System.Int16)1;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString temp1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString temp2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            System.Int16 wlen = (System.Int16)0;
            System.Int16 shortLen = (System.Int16)0;
            System.Int16 temp = (System.Int16)0;
            // Remembers the first code of the run; the fallback copy echoes width codes from here.
            anchor = position.value;
            position.value = (System.Int16)(position.value + 1);
            // Counts repeated LowerY codes. GetCharCode returns 0 past TextLength, which stops the
            // loop at the label's end; for three codes in a row, width ends at 3 with position one
            // past them.
            while (this.GetCharCode(position.value, GlobalContext) == _execlocal.Visuelembase.Delimiters.LowerY) {
                width++;
                position.value = (System.Int16)(position.value + 1);
            }
            // Steps back onto the last code of the run, because BuildText advances position by one
            // after every handler.
            position.value = (System.Int16)(position.value - 1);
            temp1.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.UINT_TO_STRING(this.Clock.Year));
            // wlen is the length of the full year string and is used only for width 4.
            wlen = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_execlocal.Stringutils.GetCharArrayLength(temp1.value, GlobalContext));
            // Takes two characters from the right of the full year through Standard.TakeRight. The
            // round trip through STRING_TO_INT and INT_TO_STRING below then drops a leading zero,
            // so a result of "05" becomes "5" and shortLen becomes 1.
            temp2.__MOVE(_execlocal.Standard.TakeRight(temp1, 2, GlobalContext));
            temp = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.STRING_TO_INT(temp2);
            temp2.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_STRING(temp));
            shortLen = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_execlocal.Stringutils.GetCharArrayLength(temp2.value, GlobalContext));
            // Width 1 copies the short year digits one code at a time, with no padding.
            if (width == 1) {
                temp = (System.Int16)0;
                while (temp <= shortLen - 1) {
                    this.AppendChar(target, (System.Int16)temp2.getCharacter(temp), outPos, GlobalContext);
                    temp++;
                }
            } else if (width == 2) {
                // Pads a single digit with Zero, so width 2 yields two characters when the short
                // year is below 10; in the example above it writes Zero then 5.
                if (shortLen == 1) {
                    this.AppendChar(target, _execlocal.Visuelembase.Delimiters.Zero, outPos, GlobalContext);
                }
                temp = (System.Int16)0;
                while (temp <= shortLen - 1) {
                    this.AppendChar(target, (System.Int16)temp2.getCharacter(temp), outPos, GlobalContext);
                    temp++;
                }
            } else if (width == 4) {
                temp = (System.Int16)0;
                while (temp <= wlen - 1) {
                    this.AppendChar(target, (System.Int16)temp1.getCharacter(temp), outPos, GlobalContext);
                    temp++;
                }
            } else if (width != 3) {
                this.CopyChars(this.TextBuffer, target, width, anchor, outPos, GlobalContext);
            }
            return RetVal;
        }

        /// <summary>
        /// Expands a run of LowerJ codes into the number held in Clock.SpareFieldL, which
        /// Initialize2 fills with the day of the year. Width 1 prints it unpadded and width 3 pads
        /// it with Zero codes to three digits. Every other width, including 2, copies the run
        /// itself from TextBuffer.
        /// </summary>
        public virtual System.Boolean AppendDateField(System.Char[] target, ShortWrapper position, ShortWrapper outPos, IGlobalContext GlobalContext) {
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            System.Boolean RetVal = false;
            System.Int16 anchor = (System.Int16)0;
            System.Int16 width = (System.Int16)1;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString temp1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            System.Int16 wlen = (System.Int16)0;
            System.Int16 temp = (System.Int16)0;
            anchor = position.value;
            position.value = (System.Int16)(position.value + 1);
            // Run counting works as in the other handlers: position ends on the last LowerJ, so
            // BuildText's increment leaves the run.
            while (this.GetCharCode(position.value, GlobalContext) == _execlocal.Visuelembase.Delimiters.LowerJ) {
                width++;
                position.value = (System.Int16)(position.value + 1);
            }
            position.value = (System.Int16)(position.value - 1);
            temp1.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.UINT_TO_STRING(this.Clock.SpareFieldL));
            wlen = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_execlocal.Stringutils.GetCharArrayLength(temp1.value, GlobalContext));
            if (width == 1) {
                temp = (System.Int16)0;
                while (temp <= wlen - 1) {
                    this.AppendChar(target, (System.Int16)temp1.getCharacter(temp), outPos, GlobalContext);
                    temp++;
                }
            } else if (width == 3) {
                temp = (System.Int16)0;
                // Writes 3 - wlen zeros. A value of 7 has wlen 1, so the loop runs for temp 0 and
                // 1 and the output is two Zero codes followed by 7; when wlen is 3 or more the
                // bound is negative and no padding is written.
                while (temp <= 3 - wlen - 1) {
                    this.AppendChar(target, _execlocal.Visuelembase.Delimiters.Zero, outPos, GlobalContext);
                    temp++;
                }
                temp = (System.Int16)0;
                while (temp <= wlen - 1) {
                    this.AppendChar(target, (System.Int16)temp1.getCharacter(temp), outPos, GlobalContext);
                    temp++;
                }
            } else {
                this.CopyChars(this.TextBuffer, target, width, anchor, outPos, GlobalContext);
            }
            return RetVal;
        }

        /// <summary>
        /// Handles every format code that has no dedicated handler. A CloseBracket normally ends
        /// the block, a Quote starts quoted literal text or, when doubled, stands for one Quote,
        /// and any other code is copied through unchanged. It signals the end of the block by
        /// setting done, leaving position where BuildText resumes its verbatim copy of the rest of
        /// the label.
        /// </summary>
        public virtual System.Boolean AppendFormatCode(System.Char[] target, ShortWrapper position, ShortWrapper outPos, BoolWrapper done, IGlobalContext GlobalContext) {
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            System.Boolean RetVal = false;
            System.Int16 tempAnchor = (System.Int16)0;
            System.Int16 code = (System.Int16)0;
            // Masks to 8 bits, the same range GetCharCode already returns.
            code = (System.Int16)(this.GetCharCode(position.value, GlobalContext) & 255);
            if (code == _execlocal.Visuelembase.Delimiters.CloseBracket) {
                // A CloseBracket inside the label with a Quote on both sides is written as a
                // literal and does not end the block. This happens when a doubled Quote sits just
                // before the bracket and another Quote follows it.
                if (position.value < this.TextLength && this.GetCharCode((System.Int16)(position.value - 1), GlobalContext) == _execlocal.Visuelembase.Delimiters.Quote && this.GetCharCode((System.Int16)(position.value + 1), GlobalContext) == _execlocal.Visuelembase.Delimiters.Quote) {
                    this.AppendChar(target, code, outPos, GlobalContext);
                } else {
                    // Moves past the CloseBracket so BuildText copies the label from the following
                    // code. For a label that ends with the bracket, TextLength minus position is 0
                    // and nothing more is copied.
                    position.value = (System.Int16)(position.value + 1);
                    done.value = true;
                }
            } else if (code == _execlocal.Visuelembase.Delimiters.Quote) {
                // Two Quote codes in a row produce one Quote. Position moves onto the second Quote
                // so BuildText's increment skips it.
                if (this.GetCharCode((System.Int16)(position.value + 1), GlobalContext) == _execlocal.Visuelembase.Delimiters.Quote) {
                    position.value = (System.Int16)(position.value + 1);
                    this.AppendChar(target, code, outPos, GlobalContext);
                } else {
                    position.value = (System.Int16)(position.value + 1);
                    // Literal text starts at the code after the opening Quote.
                    tempAnchor = position.value;
                    // Scans to the closing Quote or to the label's end, where GetCharCode gives 0.
                    while (this.GetCharCode(position.value, GlobalContext) != 0 && !(this.GetCharCode(position.value, GlobalContext) == _execlocal.Visuelembase.Delimiters.Quote)) {
                        position.value = (System.Int16)(position.value + 1);
                    }
                    // Copies the quoted codes verbatim; an empty pair of quotes gives length 0,
                    // and CopyChars writes nothing. Position stays on the closing Quote so
                    // BuildText's increment steps past it.
                    this.CopyChars(this.TextBuffer, target, (System.Int16)(position.value - tempAnchor), tempAnchor, outPos, GlobalContext);
                    // An unclosed quote runs to the label's end, which also ends the block;
                    // BuildText then has no characters left to copy after it.
                    if (this.GetCharCode(position.value, GlobalContext) == 0) {
                        done.value = true;
                    }
                }
            } else {
                // Separators and unrecognised letters are copied as they are, for example a
                // separator between an hour run and a minute run.
                this.AppendChar(target, code, outPos, GlobalContext);
            }
            return RetVal;
        }

        /// <summary>
        /// Loads the label and fills Clock from timeValue. Each part is masked to 16 bits, so a
        /// value above 65535 wraps around. If either argument equals Elements.Null, only TextBuffer is
        /// replaced and Clock keeps its previous contents.
        /// </summary>
        public virtual void Initialize2(System.Char[] source, TimeValue timeValue, IGlobalContext GlobalContext) {
            // The SysTimeDateValue made here is read only after ToDateParts has replaced it.
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            SysTimeDateValue t = new SysTimeDateValue(GlobalContext);
            this.TextBuffer = source;
            if ((this.TextBuffer != _execlocal.Visuelembase.Elements.Null) && ((object)timeValue != _execlocal.Visuelembase.Elements.Null)) {
                // The length comes from Visuelembase.GetStringLength and bounds every GetCharCode
                // read that follows.
                this.TextLength = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_execlocal.Visuelembase.GetStringLength(this.TextBuffer, GlobalContext));
                t = timeValue.ToDateParts(GlobalContext);
                this.Clock.Year = t.Year & 65535;
                this.Clock.Month = t.Month & 65535;
                this.Clock.Day = t.Day & 65535;
                this.Clock.Hour = t.Hour & 65535;
                this.Clock.Minute = t.Minute & 65535;
                this.Clock.Second = t.Second & 65535;
                this.Clock.Millisecond = t.Millisecond & 65535;
                // The day of week goes to SpareFieldK, which AppendDayOfWeek reads for widths 3 to
                // 5; there both 0 and 7 select the Sunday entries.
                this.Clock.SpareFieldK = t.DayOfWeek & 65535;
                // The day of year goes to SpareFieldL, which AppendDateField reads.
                this.Clock.SpareFieldL = t.DayOfYear & 65535;
                // The microsecond and nanosecond parts are kept outside Clock, in Hours and
                // Minutes, and printed by the LowerU LowerS and LowerN LowerS codes.
                this.Hours = t.Microsecond & 65535;
                this.Minutes = t.Nanosecond & 65535;
            }
        }

        /// <summary>
        /// Writes one code at position, puts a terminator after it, and advances position by one,
        /// so the next write overwrites that terminator. The write is dropped when target is null
        /// or when position + 1 exceeds the limit read from Elements.DefaultDelay. With a limit of
        /// 10, position 9 writes index 9 and a terminator at index 10, while position 10 is
        /// refused; target must therefore hold one element more than the limit.
        /// </summary>
        public virtual System.Boolean AppendChar(System.Char[] target, System.Int16 charCode, ShortWrapper position, IGlobalContext GlobalContext) {
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            System.Boolean RetVal = default(System.Boolean);
            if (target == _execlocal.Visuelembase.Elements.Null) {
                return RetVal;
            }
            if (position.value + 1 > PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(_execlocal.Visuelembase.Elements.DefaultDelay)) {
                return RetVal;
            }
            {
                System.Char[] tgt = target;
                System.Int32 idx = (System.Int32)(System.Int32)(position.value);
                // The 16-bit mask maps a negative code to its unsigned form, for example -1
                // becomes 0xFFFF.
                tgt[idx] = unchecked((System.Char)((System.UInt16)(((System.UInt16)(charCode)) & ((System.UInt16)(65535)))));
                tgt[position.value + 1] = '\0';
            }
            // Position moves only after a successful write, so a refused character leaves the
            // cursor where it was.
            position.value = (System.Int16)(position.value + 1);
            return RetVal;
        }

        /// <summary>
        /// Loads a label and captures the current time. When source is not null, the length is
        /// measured and Visuelembase.FillSystemTime fills Clock; a null source leaves Clock and
        /// TextLength as they were.
        /// </summary>
        public virtual void Initialize(System.Char[] source, IGlobalContext GlobalContext) {
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            this.TextBuffer = source;
            if (this.TextBuffer != _execlocal.Visuelembase.Elements.Null) {
                this.TextLength = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_execlocal.Visuelembase.GetStringLength(this.TextBuffer, GlobalContext));
                PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate TMP0;
                TMP0 = this.Clock;
                // FillSystemTime receives the Clock field as the target to fill, and its values
                // are what the format handlers print. Hours and Minutes are not set here, so they
                // keep values from an earlier Initialize2 or from __init.
                _execlocal.Visuelembase.FillSystemTime(TMP0, GlobalContext);
            }
        }

        /// <summary>
        /// Shared numeric field that BuildText uses for minutes, seconds, milliseconds and the
        /// Hours and Minutes fields. It counts the run of formatChar codes, prints the number
        /// unpadded for width 1, adds one leading Zero to a single digit for width 2, and echoes
        /// the run from TextBuffer for any other width. For example, 7 with a run of two codes
        /// gives Zero then 7, while 123 with width 2 prints all three digits.
        /// </summary>
        public virtual System.Boolean AppendNumber(System.Char[] target, System.Int32 number, System.Int16 formatChar, ShortWrapper position, ShortWrapper outPos, IGlobalContext GlobalContext) {
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            System.Boolean RetVal = false;
            System.Int16 anchor = (System.Int16)0;
            System.Int16 width = (System.Int16)1;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString temp1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            System.Int16 wlen = (System.Int16)0;
            System.Int16 temp = (System.Int16)0;
            anchor = position.value;
            position.value = (System.Int16)(position.value + 1);
            // Only formatChar counts toward the run, so a LowerS following a LowerM is left for
            // BuildText to step over.
            while (this.GetCharCode(position.value, GlobalContext) == formatChar) {
                width++;
                position.value = (System.Int16)(position.value + 1);
            }
            position.value = (System.Int16)(position.value - 1);
            temp1.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.UINT_TO_STRING(number));
            wlen = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_execlocal.Stringutils.GetCharArrayLength(temp1.value, GlobalContext));
            if (width == 1) {
                temp = (System.Int16)0;
                while (temp <= wlen - 1) {
                    this.AppendChar(target, (System.Int16)temp1.getCharacter(temp), outPos, GlobalContext);
                    temp++;
                }
            } else if (width == 2) {
                if (wlen == 1) {
                    this.AppendChar(target, _execlocal.Visuelembase.Delimiters.Zero, outPos, GlobalContext);
                }
                temp = (System.Int16)0;
                while (temp <= wlen - 1) {
                    this.AppendChar(target, (System.Int16)temp1.getCharacter(temp), outPos, GlobalContext);
                    temp++;
                }
            } else {
                this.CopyChars(this.TextBuffer, target, width, anchor, outPos, GlobalContext);
            }
            return RetVal;
        }

        /// <summary>
        /// Expands a run of LowerD codes. Widths 1 and 2 print Clock.Day, unpadded or padded to two
        /// digits, and widths 3 and 4 print the short or full weekday name chosen by
        /// Clock.SpareFieldK through AppendString. Width 5 prints SpareFieldK as a number, and
        /// longer runs are echoed from TextBuffer.
        /// </summary>
        public virtual System.Boolean AppendDayOfWeek(System.Char[] target, ShortWrapper position, ShortWrapper outPos, IGlobalContext GlobalContext) {
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            System.Boolean RetVal = false;
            System.Int16 anchor = (System.Int16)0;
            System.Int16 width = (System.Int16)1;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString temp1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            System.Int16 wlen = (System.Int16)0;
            System.Int16 temp = (System.Int16)0;
            anchor = position.value;
            position.value = (System.Int16)(position.value + 1);
            while (this.GetCharCode(position.value, GlobalContext) == _execlocal.Visuelembase.Delimiters.LowerD) {
                width++;
                position.value = (System.Int16)(position.value + 1);
            }
            position.value = (System.Int16)(position.value - 1);
            temp1.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.UINT_TO_STRING(this.Clock.Day));
            wlen = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_execlocal.Stringutils.GetCharArrayLength(temp1.value, GlobalContext));
            if (width == 1) {
                temp = (System.Int16)0;
                while (temp <= wlen - 1) {
                    this.AppendChar(target, (System.Int16)temp1.getCharacter(temp), outPos, GlobalContext);
                    temp++;
                }
            } else if (width == 2) {
                if (wlen == 1) {
                    this.AppendChar(target, _execlocal.Visuelembase.Delimiters.Zero, outPos, GlobalContext);
                }
                temp = (System.Int16)0;
                while (temp <= wlen - 1) {
                    this.AppendChar(target, (System.Int16)temp1.getCharacter(temp), outPos, GlobalContext);
                    temp++;
                }
            } else if (width == 3) {
                // Both 0 and 7 map to the Sunday entry; a SpareFieldK outside 0 to 7 writes
                // nothing for this width, and the same holds for width 4.
                if (this.Clock.SpareFieldK == 0) {
                    this.AppendString(__GlobalContext.SunAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.SpareFieldK == 1) {
                    this.AppendString(__GlobalContext.MonAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.SpareFieldK == 2) {
                    this.AppendString(__GlobalContext.TueAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.SpareFieldK == 3) {
                    this.AppendString(__GlobalContext.WedAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.SpareFieldK == 4) {
                    this.AppendString(__GlobalContext.ThuAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.SpareFieldK == 5) {
                    this.AppendString(__GlobalContext.FriAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.SpareFieldK == 6) {
                    this.AppendString(__GlobalContext.SatAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.SpareFieldK == 7) {
                    this.AppendString(__GlobalContext.SunAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                }
            } else if (width == 4) {
                if (this.Clock.SpareFieldK == 0) {
                    this.AppendString(__GlobalContext.SundayName, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.SpareFieldK == 1) {
                    this.AppendString(__GlobalContext.MondayName, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.SpareFieldK == 2) {
                    this.AppendString(__GlobalContext.TuesdayName, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.SpareFieldK == 3) {
                    this.AppendString(__GlobalContext.WednesdayName, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.SpareFieldK == 4) {
                    this.AppendString(__GlobalContext.ThursdayName, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.SpareFieldK == 5) {
                    this.AppendString(__GlobalContext.FridayName, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.SpareFieldK == 6) {
                    this.AppendString(__GlobalContext.SaturdayName, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.SpareFieldK == 7) {
                    this.AppendString(__GlobalContext.SundayName, target, (System.Int16)0, outPos, GlobalContext);
                }
            } else if (width == 5) {
                // Width 5 reuses temp1 and wlen for the weekday number in place of the day of the
                // month.
                temp1.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.UINT_TO_STRING(this.Clock.SpareFieldK));
                wlen = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_execlocal.Stringutils.GetCharArrayLength(temp1.value, GlobalContext));
                temp = (System.Int16)0;
                while (temp <= wlen - 1) {
                    this.AppendChar(target, (System.Int16)temp1.getCharacter(temp), outPos, GlobalContext);
                    temp++;
                }
            } else {
                this.CopyChars(this.TextBuffer, target, width, anchor, outPos, GlobalContext);
            }
            return RetVal;
        }

        /// <summary>
        /// Expands a run of LowerH codes (twelveHour true) or UpperH codes (false) into Clock.Hour.
        /// The twelve-hour form takes the hour modulo 12, so 13 prints as 1 and both 0 and 12 print
        /// as 0. Width 1 is unpadded, width 2 pads single digits with Zero, and longer runs are
        /// echoed.
        /// </summary>
        public virtual System.Boolean AppendHourField(System.Char[] target, System.Boolean twelveHour, ShortWrapper position, ShortWrapper outPos, IGlobalContext GlobalContext) {
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            System.Boolean RetVal = false;
            System.Int16 anchor = (System.Int16)0;
            System.Int16 hour = (System.Int16)0;
            System.Int16 width = (System.Int16)1;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString temp1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            System.Int16 wlen = (System.Int16)0;
            System.Int16 temp = (System.Int16)0;
            anchor = position.value;
            position.value = (System.Int16)(position.value + 1);
            // Only the letter that matches the mode counts toward the run, so LowerH followed by
            // UpperH is split into two separate fields.
            while (this.GetCharCode(position.value, GlobalContext) == (twelveHour ? _execlocal.Visuelembase.Delimiters.LowerH : _execlocal.Visuelembase.Delimiters.UpperH)) {
                width++;
                position.value = (System.Int16)(position.value + 1);
            }
            position.value = (System.Int16)(position.value - 1);
            // The hour is converted to a 16-bit value before the modulo and the string conversion.
            hour = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.UINT_TO_INT(this.Clock.Hour);
            if (twelveHour) {
                hour = (System.Int16)(hour % 12);
            }
            temp1.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_STRING(hour));
            wlen = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_execlocal.Stringutils.GetCharArrayLength(temp1.value, GlobalContext));
            if (width == 1) {
                temp = (System.Int16)0;
                while (temp <= wlen - 1) {
                    this.AppendChar(target, (System.Int16)temp1.getCharacter(temp), outPos, GlobalContext);
                    temp++;
                }
            } else if (width == 2) {
                if (wlen == 1) {
                    this.AppendChar(target, _execlocal.Visuelembase.Delimiters.Zero, outPos, GlobalContext);
                }
                temp = (System.Int16)0;
                while (temp <= wlen - 1) {
                    this.AppendChar(target, (System.Int16)temp1.getCharacter(temp), outPos, GlobalContext);
                    temp++;
                }
            } else {
                this.CopyChars(this.TextBuffer, target, width, anchor, outPos, GlobalContext);
            }
            return RetVal;
        }

        public virtual void Release(IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Reads the label code at index as a value from 0 to 255. It returns 0 when there is no
        /// buffer or the index lies beyond TextLength, substitutes the low 8 bits of FallbackChar
        /// for characters above 255, and otherwise returns the character through WORD_TO_BYTE. That
        /// 0 result ends every scan loop in this class; an index equal to TextLength is still read
        /// from the array.
        /// </summary>
        public virtual System.Int16 GetCharCode(System.Int16 index, IGlobalContext GlobalContext) {
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            System.Int16 RetVal = default(System.Int16);
            if (this.TextBuffer == _execlocal.Visuelembase.Elements.Null) {
                return RetVal;
            }
            if (index > this.TextLength) {
                return RetVal;
            }
            // With the FallbackChar of 255 set by __init, any such character is returned as 255.
            if (this.TextBuffer[index] > 255) {
                RetVal = (System.Int16)(this.FallbackChar & 255);
            } else {
                RetVal = (System.Int16)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_BYTE(this.TextBuffer[index]) & 255);
            }
            return RetVal;
        }

        /// <summary>
        /// Writes a name at position and prefers the translation that Visuelembase.GetDynamicText
        /// returns for the text under Clients.SystemName. When the translation has length 0, the
        /// untranslated text is copied instead. Either way CopyChars writes the whole string or
        /// nothing, depending on the room left below the limit.
        /// </summary>
        public virtual System.Boolean AppendString(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text, System.Char[] dest, System.Int16 start, ShortWrapper position, IGlobalContext GlobalContext) {
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            System.Boolean RetVal = false;
            System.Char[] translated;
            System.Int16 wlen = (System.Int16)0;
            System.Int16 llen = (System.Int16)0;
            // Untranslated length, used only when no translation is found.
            wlen = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_execlocal.Stringutils.GetCharArrayLength(text.value, GlobalContext));
            translated = _execlocal.Visuelembase.GetDynamicText(_execlocal.Visuelembase.Clients.SystemName.value, text.value, GlobalContext);
            llen = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_execlocal.Visuelembase.GetStringLength(translated, GlobalContext));
            if (llen > 0) {
                this.CopyChars(translated, dest, llen, (System.Int16)0, position, GlobalContext);
            } else {
                this.CopyChars(text.value, dest, wlen, (System.Int16)0, position, GlobalContext);
            }
            return RetVal;
        }

        /// <summary>
        /// Produces the display text. The original TextBuffer is returned untouched when there is
        /// no Percent, LowerT, OpenBracket sequence, or when the label ends inside the block
        /// without a CloseBracket outside quotes. Otherwise the text before the sequence, the
        /// expanded block and the rest of the label are written into Clients.ScratchChars, and that
        /// array is returned. The array belongs to the context, so the next call on any element
        /// sharing the context overwrites the result.
        /// </summary>
        public virtual System.Char[] BuildText(ShortWrapper length, IGlobalContext GlobalContext) {
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            System.Char[] RetVal = default(System.Char[]);
            ShortWrapper pos = new ShortWrapper((System.Int16)0);
            ShortWrapper outPos = new ShortWrapper((System.Int16)0);
            BoolWrapper done = new BoolWrapper(false);
            System.Int16 formatStart = (System.Int16)0;
            System.Int16 z = (System.Int16)0;
            System.Int16 tempFormatLength = (System.Int16)0;
            System.Boolean inFormat = default(System.Boolean);
            System.Char[] tempValue = default(System.Char[]);
            if (this.TextBuffer == _execlocal.Visuelembase.Elements.Null) {
                return RetVal;
            }
            tempValue = _execlocal.Visuelembase.Clients.ScratchChars;
            // Scanning uses pos, while output uses outPos, which starts at 0 in the scratch array.
            z = (System.Int16)(this.GetCharCode(pos.value, GlobalContext) & 255);
            while (z != 0) {
                if (!inFormat) {
                    // Outside a block only Percent matters; other codes are passed over here and
                    // copied later in one piece.
                    if (z == _execlocal.Visuelembase.Delimiters.Percent) {
                        z = (System.Int16)(this.GetCharCode((System.Int16)(pos.value + 1), GlobalContext) & 255);
                        // A Percent at the very end of the label means no block can follow, so the
                        // text is returned unchanged.
                        if (z == 0) {
                            RetVal = this.TextBuffer;
                            return RetVal;
                        }
                        // A doubled Percent is stepped over as a pair, so Percent, Percent,
                        // LowerT, OpenBracket is not taken as a block start. Both Percent codes
                        // stay in the output because the prefix is later copied verbatim.
                        if (z == _execlocal.Visuelembase.Delimiters.Percent) {
                            pos.value++;
                        } else if (z == _execlocal.Visuelembase.Delimiters.LowerT) {
                            z = (System.Int16)(this.GetCharCode((System.Int16)(pos.value + 2), GlobalContext) & 255);
                            if (z == 0) {
                                RetVal = this.TextBuffer;
                                return RetVal;
                            }
                            // Only the full three-code sequence opens a block; Percent and LowerT
                            // followed by anything else is ordinary text.
                            if (z == _execlocal.Visuelembase.Delimiters.OpenBracket) {
                                // Position moves onto the OpenBracket, and the loop's increment
                                // then lands on the first format code, which is formatStart.
                                pos.value = (System.Int16)(pos.value + 2);
                                formatStart = (System.Int16)(pos.value + 1);
                                inFormat = true;
                                // pos - 2 is the index of the Percent, which is also the number of
                                // codes before it. With the sequence at indices 4 to 6, the four
                                // codes at 0 to 3 are copied and outPos becomes 4.
                                this.CopyChars(this.TextBuffer, tempValue, (System.Int16)(pos.value - 2), (System.Int16)0, outPos, GlobalContext);
                            }
                        }
                    }
                } else {
                    z = (System.Int16)(this.GetCharCode(pos.value, GlobalContext) & 255);
                    // Each handler leaves pos on the last code it used, and the loop's increment
                    // then moves to the next code.
                    if (z == _execlocal.Visuelembase.Delimiters.LowerD) {
                        this.AppendDayOfWeek(tempValue, pos, outPos, GlobalContext);
                    } else if (z == _execlocal.Visuelembase.Delimiters.LowerJ) {
                        this.AppendDateField(tempValue, pos, outPos, GlobalContext);
                    } else if (z == _execlocal.Visuelembase.Delimiters.UpperM) {
                        this.AppendMonthName(tempValue, pos, outPos, GlobalContext);
                    } else if (z == _execlocal.Visuelembase.Delimiters.LowerY) {
                        this.AppendDayField(tempValue, pos, outPos, GlobalContext);
                    } else if (z == _execlocal.Visuelembase.Delimiters.LowerG) {
                    } else if (z == _execlocal.Visuelembase.Delimiters.LowerH) {
                        this.AppendHourField(tempValue, true, pos, outPos, GlobalContext);
                    } else if (z == _execlocal.Visuelembase.Delimiters.UpperH) {
                        this.AppendHourField(tempValue, false, pos, outPos, GlobalContext);
                    } else if (z == _execlocal.Visuelembase.Delimiters.LowerM) {
                        // Looks one code ahead: LowerM followed by LowerS prints
                        // Clock.Millisecond, otherwise the LowerM run prints Clock.Minute.
                        tempFormatLength = (System.Int16)(this.GetCharCode((System.Int16)(pos.value + 1), GlobalContext) & 255);
                        if (tempFormatLength == _execlocal.Visuelembase.Delimiters.LowerS) {
                            this.AppendNumber(tempValue, this.Clock.Millisecond, z, pos, outPos, GlobalContext);
                            // AppendNumber counted only LowerM codes, so pos still points at the
                            // last LowerM; this step moves onto the LowerS, and the loop's
                            // increment passes it. LowerM, LowerM, LowerS is read as a two-digit
                            // minute field followed by a LowerS seconds field.
                            pos.value++;
                        } else {
                            this.AppendNumber(tempValue, this.Clock.Minute, z, pos, outPos, GlobalContext);
                        }
                    } else if (z == _execlocal.Visuelembase.Delimiters.LowerU) {
                        tempFormatLength = (System.Int16)(this.GetCharCode((System.Int16)(pos.value + 1), GlobalContext) & 255);
                        if (tempFormatLength == _execlocal.Visuelembase.Delimiters.LowerS) {
                            // Prints the Hours field, which Initialize2 fills from the microsecond
                            // part.
                            this.AppendNumber(tempValue, this.Hours, z, pos, outPos, GlobalContext);
                            pos.value++;
                        }
                    } else if (z == _execlocal.Visuelembase.Delimiters.LowerN) {
                        tempFormatLength = (System.Int16)(this.GetCharCode((System.Int16)(pos.value + 1), GlobalContext) & 255);
                        if (tempFormatLength == _execlocal.Visuelembase.Delimiters.LowerS) {
                            this.AppendNumber(tempValue, this.Minutes, z, pos, outPos, GlobalContext);
                            pos.value++;
                        }
                    } else if (z == _execlocal.Visuelembase.Delimiters.LowerS) {
                        this.AppendNumber(tempValue, this.Clock.Second, z, pos, outPos, GlobalContext);
                    } else if (z == _execlocal.Visuelembase.Delimiters.LowerT) {
                        this.AppendAmPm(tempValue, pos, outPos, GlobalContext);
                    } else {
                        this.AppendFormatCode(tempValue, pos, outPos, done, GlobalContext);
                    }
                    if (done.value) {
                        // An empty block leaves pos at formatStart + 1 once the CloseBracket is
                        // passed, so the four opening and closing codes are written back
                        // literally. With the sequence at indices 0 to 3, formatStart is 3 and pos
                        // is 4.
                        if (pos.value <= formatStart + 1) {
                            this.AppendChar(tempValue, _execlocal.Visuelembase.Delimiters.Percent, outPos, GlobalContext);
                            this.AppendChar(tempValue, _execlocal.Visuelembase.Delimiters.LowerT, outPos, GlobalContext);
                            this.AppendChar(tempValue, _execlocal.Visuelembase.Delimiters.OpenBracket, outPos, GlobalContext);
                            this.AppendChar(tempValue, _execlocal.Visuelembase.Delimiters.CloseBracket, outPos, GlobalContext);
                        }
                        // Appends everything after the block from pos, which already points past
                        // the CloseBracket. At most one block per label is expanded, and any later
                        // sequence is copied as plain text.
                        this.CopyChars(this.TextBuffer, tempValue, (System.Int16)(this.TextLength - pos.value), pos.value, outPos, GlobalContext);
                        RetVal = tempValue;
                        return RetVal;
                    }
                }
                // Moves past the code just handled; the handlers rely on this step to leave their
                // run.
                pos.value++;
                z = (System.Int16)(this.GetCharCode(pos.value, GlobalContext) & 255);
            }
            // Reached when the label ends without done, including a block that is never closed;
            // the partial output in the scratch array is then not returned.
            RetVal = this.TextBuffer;
            return RetVal;
        }

        /// <summary>
        /// Copies length codes from source, starting at start, into dest at position, adds a
        /// terminator and advances position by length. Nothing is written, and position stays the
        /// same, when either array is null, when length is 0 or less, or when position + length + 1
        /// exceeds the Elements.DefaultDelay limit. With position 4 and length 3, indices 4 to 6
        /// receive the codes, index 7 gets the terminator and position becomes 7, which needs a
        /// limit of at least 8.
        /// </summary>
        public virtual System.Boolean CopyChars(System.Char[] source, System.Char[] dest, System.Int16 length, System.Int16 start, ShortWrapper position, IGlobalContext GlobalContext) {
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            System.Boolean RetVal = default(System.Boolean);
            System.Int16 i = (System.Int16)0;
            if (source == _execlocal.Visuelembase.Elements.Null || dest == _execlocal.Visuelembase.Elements.Null) {
                return RetVal;
            }
            if (length <= 0) {
                return RetVal;
            }
            if (position.value + length + 1 > PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(_execlocal.Visuelembase.Elements.DefaultDelay)) {
                return RetVal;
            }
            i = (System.Int16)0;
            while (i <= length - 1) {
                // Each char is copied with its value kept; source must hold at least start +
                // length characters.
                dest[position.value + i] = (System.Char)(source[start + i] & 65535);
                i++;
            }
            // i equals length here, so the terminator lands just after the copied codes, where the
            // next write begins.
            dest[position.value + i] = '\0';
            position.value = (System.Int16)(position.value + length);
            return RetVal;
        }

        /// <summary>
        /// Expands a run of UpperM codes into Clock.Month. Widths 1 and 2 give the number, padded
        /// to two digits for width 2; width 3 gives the short month name and width 4 the full one
        /// through AppendString; longer runs are echoed. A month outside 1 to 12 writes nothing for
        /// widths 3 and 4.
        /// </summary>
        public virtual System.Boolean AppendMonthName(System.Char[] target, ShortWrapper position, ShortWrapper outPos, IGlobalContext GlobalContext) {
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            System.Boolean RetVal = false;
            System.Int16 anchor = (System.Int16)0;
            System.Int16 width = (System.Int16)1;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString temp1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            System.Int16 wlen = (System.Int16)0;
            System.Int16 temp = (System.Int16)0;
            anchor = position.value;
            position.value = (System.Int16)(position.value + 1);
            while (this.GetCharCode(position.value, GlobalContext) == _execlocal.Visuelembase.Delimiters.UpperM) {
                width++;
                position.value = (System.Int16)(position.value + 1);
            }
            position.value = (System.Int16)(position.value - 1);
            temp1.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.UINT_TO_STRING(this.Clock.Month));
            wlen = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_execlocal.Stringutils.GetCharArrayLength(temp1.value, GlobalContext));
            if (width == 1) {
                temp = (System.Int16)0;
                while (temp <= wlen - 1) {
                    this.AppendChar(target, (System.Int16)temp1.getCharacter(temp), outPos, GlobalContext);
                    temp++;
                }
            } else if (width == 2) {
                if (wlen == 1) {
                    this.AppendChar(target, _execlocal.Visuelembase.Delimiters.Zero, outPos, GlobalContext);
                }
                temp = (System.Int16)0;
                while (temp <= wlen - 1) {
                    this.AppendChar(target, (System.Int16)temp1.getCharacter(temp), outPos, GlobalContext);
                    temp++;
                }
            } else if (width == 3) {
                if (this.Clock.Month == 1) {
                    this.AppendString(__GlobalContext.JanAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 2) {
                    this.AppendString(__GlobalContext.FebAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 3) {
                    this.AppendString(__GlobalContext.MarAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 4) {
                    this.AppendString(__GlobalContext.AprAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 5) {
                    this.AppendString(__GlobalContext.MayAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 6) {
                    this.AppendString(__GlobalContext.JunAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 7) {
                    this.AppendString(__GlobalContext.JulAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 8) {
                    this.AppendString(__GlobalContext.AugAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 9) {
                    this.AppendString(__GlobalContext.SepAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 10) {
                    this.AppendString(__GlobalContext.OctAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 11) {
                    this.AppendString(__GlobalContext.NovAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 12) {
                    this.AppendString(__GlobalContext.DecAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                }
            } else if (width == 4) {
                if (this.Clock.Month == 1) {
                    this.AppendString(__GlobalContext.JanuaryName, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 2) {
                    this.AppendString(__GlobalContext.FebruaryName, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 3) {
                    this.AppendString(__GlobalContext.MarchName, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 4) {
                    this.AppendString(__GlobalContext.AprilName, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 5) {
                    this.AppendString(__GlobalContext.MayAbbrev, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 6) {
                    this.AppendString(__GlobalContext.JuneName, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 7) {
                    this.AppendString(__GlobalContext.JulyName, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 8) {
                    this.AppendString(__GlobalContext.AugustName, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 9) {
                    this.AppendString(__GlobalContext.SeptemberName, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 10) {
                    this.AppendString(__GlobalContext.OctoberName, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 11) {
                    this.AppendString(__GlobalContext.NovemberName, target, (System.Int16)0, outPos, GlobalContext);
                } else if (this.Clock.Month == 12) {
                    this.AppendString(__GlobalContext.DecemberName, target, (System.Int16)0, outPos, GlobalContext);
                }
            } else {
                this.CopyChars(this.TextBuffer, target, width, anchor, outPos, GlobalContext);
            }
            return RetVal;
        }

        /// <summary>
        /// Expands a run of LowerT codes into a marker based on Clock.Hour: hours 0 to 11 give
        /// UpperA and any hour of 12 or more gives UpperP, and width 2 adds UpperM after it. For
        /// hour 14, 14 / 12 is 1, so width 2 writes UpperP then UpperM; longer runs are echoed from
        /// TextBuffer.
        /// </summary>
        public virtual System.Boolean AppendAmPm(System.Char[] target, ShortWrapper position, ShortWrapper outPos, IGlobalContext GlobalContext) {
            __GlobalContext _execlocal = (__GlobalContext)GlobalContext;
            System.Boolean RetVal = false;
            System.Int16 anchor = (System.Int16)0;
            System.Int16 width = (System.Int16)1;
            anchor = position.value;
            position.value = (System.Int16)(position.value + 1);
            while (this.GetCharCode(position.value, GlobalContext) == _execlocal.Visuelembase.Delimiters.LowerT) {
                width++;
                position.value = (System.Int16)(position.value + 1);
            }
            position.value = (System.Int16)(position.value - 1);
            if (width == 1) {
                if (this.Clock.Hour / 12 == 0) {
                    this.AppendChar(target, _execlocal.Visuelembase.Delimiters.UpperA, outPos, GlobalContext);
                } else {
                    this.AppendChar(target, _execlocal.Visuelembase.Delimiters.UpperP, outPos, GlobalContext);
                }
            } else if (width == 2) {
                if (this.Clock.Hour / 12 == 0) {
                    this.AppendChar(target, _execlocal.Visuelembase.Delimiters.UpperA, outPos, GlobalContext);
                    this.AppendChar(target, _execlocal.Visuelembase.Delimiters.UpperM, outPos, GlobalContext);
                } else {
                    this.AppendChar(target, _execlocal.Visuelembase.Delimiters.UpperP, outPos, GlobalContext);
                    this.AppendChar(target, _execlocal.Visuelembase.Delimiters.UpperM, outPos, GlobalContext);
                }
            } else {
                this.CopyChars(this.TextBuffer, target, width, anchor, outPos, GlobalContext);
            }
            return RetVal;
        }
    }
}
