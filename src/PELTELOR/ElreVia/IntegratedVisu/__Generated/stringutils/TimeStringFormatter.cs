/*
 * Formats a SystemTimeDate as text from a time pattern such as HH:mm:ss, on top of the
 * DateFormatter base state. Setup, run from the constructor, allocates eleven small character
 * buffers and fills them with the pattern texts HH, H, hh, h, mm, m, ss, s, ms, us and tt.
 * ParseFormat hands those buffers to the shared tokenizer and stores the tokens it finds, the
 * format text and its length in base fields. FormatTime then walks those tokens, copying the
 * literal text between them and writing the digits or AM/PM marker that each token stands for.
 * ParseFormat must therefore run before FormatTime, so that Tokens, TokenCount, FormatString and
 * FormatLength all describe the same pattern.
 */
using System.Text;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils
{
    public class TimeStringFormatter : DateFormatter  
    { 
        /// <summary>
        /// Each buffer holds one pattern text for the tokenizer; in ParseFormat these fields become
        /// nodes 0 to 10 in this order, and node i carries token code i + 60, the codes FormatTime
        /// dispatches on.
        /// </summary>
        public CharBufferString UpperHoursPadded = null;
        public CharBufferString UpperHours = null;
        public CharBufferString LowerHoursPadded = null;
        public CharBufferString LowerHours = null;
        public CharBufferString MinutesPadded = null;
        public CharBufferString Minutes = null;
        public CharBufferString SecondsPadded = null;
        public CharBufferString Seconds = null;
        public CharBufferString Milliseconds = null;
        public CharBufferString Microseconds = null;
        public CharBufferString MeridiemMarker = null;
        /// <summary>
        /// Runs Setup with both flags false, so a new instance already has all eleven pattern
        /// buffers allocated and filled.
        /// </summary>
        public TimeStringFormatter(IGlobalContext GlobalContext): base(GlobalContext)
        { 
var CScontext = (__GlobalContext)GlobalContext;
            this.Setup(false, false, GlobalContext);
        } 
    
        /// <summary>
        /// Calls base.__init first, then replaces every pattern buffer with a new one; the first
        /// argument is 3 for the two-letter patterns and 2 for the one-letter ones, one more than
        /// the length of the text each will hold.
        /// </summary>
        public override void __init(IGlobalContext GlobalContext)
        {
            base.__init(GlobalContext);
            var CScontext = (__GlobalContext)GlobalContext;
            this.UpperHoursPadded = new CharBufferString(3, 16L, GlobalContext);
            this.UpperHours = new CharBufferString(2, 16L, GlobalContext);
            this.LowerHoursPadded = new CharBufferString(3, 16L, GlobalContext);
            this.LowerHours = new CharBufferString(2, 16L, GlobalContext);
            this.MinutesPadded = new CharBufferString(3, 16L, GlobalContext);
            this.Minutes = new CharBufferString(2, 16L, GlobalContext);
            this.SecondsPadded = new CharBufferString(3, 16L, GlobalContext);
            this.Seconds = new CharBufferString(2, 16L, GlobalContext);
            this.Milliseconds = new CharBufferString(3, 16L, GlobalContext);
            this.Microseconds = new CharBufferString(3, 16L, GlobalContext);
            this.MeridiemMarker = new CharBufferString(3, 16L, GlobalContext);
        } 
    
        /// <summary>
        /// Goes through __init, which replaces any earlier buffers, and then writes the pattern
        /// texts into them; both flags are ignored and the method always returns false.
        /// </summary>
        public override bool Setup(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        { 
            this.__init(GlobalContext);
            bool result = false;
            this.UpperHoursPadded.FromString("HH", GlobalContext);
            this.UpperHours.FromString("H", GlobalContext);
            this.LowerHoursPadded.FromString("hh", GlobalContext);
            this.LowerHours.FromString("h", GlobalContext);
            this.MinutesPadded.FromString("mm", GlobalContext);
            this.Minutes.FromString("m", GlobalContext);
            this.SecondsPadded.FromString("ss", GlobalContext);
            this.Seconds.FromString("s", GlobalContext);
            this.Milliseconds.FromString("ms", GlobalContext);
            this.Microseconds.FromString("us", GlobalContext);
            this.MeridiemMarker.FromString("tt", GlobalContext);
            return result;
        } 
    
        /// <summary>
        /// Empty override: it does not call the base Finish, so no base clean-up runs from here.
        /// </summary>
        public override void Finish(IGlobalContext GlobalContext)
        {
            return;
        }

        /// <summary>
        /// Builds the text for time and microseconds by following the tokens stored by ParseFormat.
        /// outPos is the next zero-based write position in result; each token first copies the
        /// literal gap before it, then writes its field and moves outPos past it, and a zero byte
        /// ends the text. Example for pattern 'HH:mm' at 9:05: HH writes '0','9', the gap ':' is
        /// copied, mm writes '0','5', giving '09:05'.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString FormatTime(PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate time, int microseconds, IGlobalContext GlobalContext) 
        { 
            // Reads from a field-by-field copy made by SystemTimeDate.__getDeepCopy rather than
            // from the caller's object.
            time = (PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc.SystemTimeDate)time.__getDeepCopy(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            sbyte tokenIndex = 0;
            FormatToken previousToken = new FormatToken(GlobalContext);
            FormatToken currentToken = new FormatToken(GlobalContext);
            short textStart = 0;
            short outPos = 0;
            short gapLength = 0;
            int value = 0;
            short charIndex = 0;
            int hours24 = 0;
            bool appendLastDigit = false;
            // ASCII codes: 48 is '0', 65 'A', 77 'M', 80 'P'; a digit d is written as 48 + d.
            short charZero = 48;
            short charA = 65;
            short charM = 77;
            short charP = 80;
            previousToken.Start = 1;
            for (tokenIndex = (sbyte)(0); tokenIndex <= TokenCount - 1; tokenIndex++)
            {
                currentToken = (FormatToken)Tokens[(int)tokenIndex].__getDeepCopy(GlobalContext);
                // Number of literal characters between the end of the previous token and the start
                // of this one. Example: HH at Start 4 with Length 2, then mm at Start 7, gives 7 -
                // 4 - 2 = 1 character before mm.
                gapLength = (short)(currentToken.Start - previousToken.Start - previousToken.Length);
                // Index of the first gap character as passed to getCharacter: for the mm example 7
                // - 1 - 1 = 5, which in 'at HH:mm' is the ':'.
                textStart = (short)(currentToken.Start - gapLength - 1);
                if (gapLength > (short)(0))
                {
                    for (charIndex = (short)(0); charIndex <= gapLength - 1; charIndex++)
                    {
                        result.setCharacter((int)outPos, (byte)(FormatString.getCharacter(textStart + charIndex)));
                        outPos++;
                    }
                }
                // Set for every token; only the tt branch clears it. While set, the shared tail
                // below advances outPos and writes value % 10, so each numeric branch writes only
                // its leading digit or digits and leaves in value the number whose last digit is
                // still due.
                appendLastDigit = true;
                // Codes handled: 60 HH, 61 H, 62 hh, 63 h, 64 mm, 65 m, 66 ss, 67 s, 68 ms, 69 us,
                // 70 tt. The one-letter forms 61, 63, 65 and 67 write a tens digit only for values
                // of 10 or more; the two-letter forms always write two digits.
                if (currentToken.TokenCode == 61)
                {
                    value = time.Hour & 65535;
                    if (value >= (short)(10))
                    {
                        result.setCharacter((int)outPos, (byte)((int)charZero + __ConversionFunctions.WORD_TO_BYTE((ushort)(value / 10))));
                    }
                    else
                    {
                        // No tens digit below 10: stepping outPos back cancels the tail's
                        // outPos++, so the single digit lands at the original position. Example: H
                        // with hour 7 writes just '7'.
                        outPos--;
                    }
                }
                else
                {
                    if (currentToken.TokenCode == 60)
                    {
                        value = time.Hour & 65535;
                        if (value < (short)(10))
                        {
                            // Padded form: a leading '0' below 10, so hour 7 gives '07'.
                            result.setCharacter((int)outPos, (byte)(charZero));
                        }
                        else
                        {
                            result.setCharacter((int)outPos, (byte)((int)charZero + __ConversionFunctions.WORD_TO_BYTE((ushort)(value / 10))));
                        }
                    }
                    else
                    {
                        if (currentToken.TokenCode == 63)
                        {
                            // Twelve-hour value is Hour % 12, except that an hour of 12 (after %
                            // 24) stays 12. Examples: 13 gives 1, 23 gives 11, 12 gives 12.
                            value = time.Hour % 12 & 65535;
                            hours24 = time.Hour % 24 & 65535;
                            if (hours24 == 12)
                            {
                                value = ((int)(ushort)(12));
                            }
                            if (value >= (short)(10))
                            {
                                result.setCharacter((int)outPos, (byte)((int)charZero + __ConversionFunctions.WORD_TO_BYTE((ushort)(value / 10))));
                            }
                            else
                            {
                                outPos--;
                            }
                        }
                        else
                        {
                            if (currentToken.TokenCode == 62)
                            {
                                value = time.Hour % 12 & 65535;
                                hours24 = time.Hour % 24 & 65535;
                                if (hours24 == 12)
                                {
                                    value = ((int)(ushort)(12));
                                }
                                if (value < (short)(10))
                                {
                                    result.setCharacter((int)outPos, (byte)(charZero));
                                }
                                else
                                {
                                    result.setCharacter((int)outPos, (byte)((int)charZero + __ConversionFunctions.WORD_TO_BYTE((ushort)(value / 10))));
                                }
                            }
                            else
                            {
                                if (currentToken.TokenCode == 65)
                                {
                                    value = time.Minute & 65535;
                                    if (value >= (short)(10))
                                    {
                                        result.setCharacter((int)outPos, (byte)((int)charZero + __ConversionFunctions.WORD_TO_BYTE((ushort)(value / 10))));
                                    }
                                    else
                                    {
                                        outPos--;
                                    }
                                }
                                else
                                {
                                    if (currentToken.TokenCode == 64)
                                    {
                                        value = time.Minute & 65535;
                                        if (value < (short)(10))
                                        {
                                            result.setCharacter((int)outPos, (byte)(charZero));
                                        }
                                        else
                                        {
                                            result.setCharacter((int)outPos, (byte)((int)charZero + __ConversionFunctions.WORD_TO_BYTE((ushort)(value / 10))));
                                        }
                                    }
                                    else
                                    {
                                        if (currentToken.TokenCode == 67)
                                        {
                                            value = time.Second & 65535;
                                            if (value >= (short)(10))
                                            {
                                                result.setCharacter((int)outPos, (byte)((int)charZero + __ConversionFunctions.WORD_TO_BYTE((ushort)(value / 10))));
                                            }
                                            else
                                            {
                                                outPos--;
                                            }
                                        }
                                        else
                                        {
                                            if (currentToken.TokenCode == 66)
                                            {
                                                value = time.Second & 65535;
                                                if (value < (short)(10))
                                                {
                                                    result.setCharacter((int)outPos, (byte)(charZero));
                                                }
                                                else
                                                {
                                                    result.setCharacter((int)outPos, (byte)((int)charZero + __ConversionFunctions.WORD_TO_BYTE((ushort)(value / 10))));
                                                }
                                            }
                                            else
                                            {
                                                if (currentToken.TokenCode == 68)
                                                {
                                                    // Milliseconds come out as three digits: the
                                                    // hundreds digit here, the tens digit after value is
                                                    // cut to value % 100, and the ones digit from the
                                                    // shared tail. Example: 45 gives '0', then '4', then
                                                    // '5', i.e. '045'.
                                                    value = time.Millisecond & 65535;
                                                    if (value < (short)(100))
                                                    {
                                                        result.setCharacter((int)outPos, (byte)(charZero));
                                                    }
                                                    else
                                                    {
                                                        result.setCharacter((int)outPos, (byte)((int)charZero + __ConversionFunctions.WORD_TO_BYTE((ushort)(value / 100))));
                                                    }
                                                    outPos++;
                                                    // Only the last two digits are kept, so the next
                                                    // step writes the tens digit.
                                                    value = ((int)(short)((ushort)(((int)(ushort)(value % 100))))) & 65535;
                                                    if (value < (short)(10))
                                                    {
                                                        result.setCharacter((int)outPos, (byte)(charZero));
                                                    }
                                                    else
                                                    {
                                                        result.setCharacter((int)outPos, (byte)((int)charZero + __ConversionFunctions.WORD_TO_BYTE((ushort)(value / 10))));
                                                    }
                                                }
                                                else
                                                {
                                                    if (currentToken.TokenCode == 69)
                                                    {
                                                        // The microseconds argument is cast to 16 bits and
                                                        // then written like milliseconds as three digits; 7
                                                        // gives '007'.
                                                        value = __ConversionFunctions.UINT_TO_WORD((ushort)(microseconds)) & 65535;
                                                        if (value < (short)(100))
                                                        {
                                                            result.setCharacter((int)outPos, (byte)(charZero));
                                                        }
                                                        else
                                                        {
                                                            result.setCharacter((int)outPos, (byte)((int)charZero + __ConversionFunctions.WORD_TO_BYTE((ushort)(value / 100))));
                                                        }
                                                        outPos++;
                                                        value = ((int)(short)((ushort)(((int)(ushort)(value % 100))))) & 65535;
                                                        if (value < (short)(10))
                                                        {
                                                            result.setCharacter((int)outPos, (byte)(charZero));
                                                        }
                                                        else
                                                        {
                                                            result.setCharacter((int)outPos, (byte)((int)charZero + __ConversionFunctions.WORD_TO_BYTE((ushort)(value / 10))));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (currentToken.TokenCode == 70)
                                                        {
                                                            // Hours 0 to 11 give 'AM', any other value 'PM';
                                                            // this reads Hour directly, not reduced by % 24.
                                                            if (time.Hour < (short)(12))
                                                            {
                                                                result.setCharacter((int)outPos, (byte)(charA));
                                                            }
                                                            else
                                                            {
                                                                result.setCharacter((int)outPos, (byte)(charP));
                                                            }
                                                            outPos++;
                                                            result.setCharacter((int)outPos, (byte)(charM));
                                                            outPos++;
                                                            // The marker has already moved outPos past both
                                                            // letters, so the digit tail is skipped.
                                                            appendLastDigit = false;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // outPos++ first moves past the leading digit the branch wrote, or undoes the
                // outPos-- above; then value % 10 is written and outPos ends on the next free
                // position.
                if (appendLastDigit == true)
                {
                    outPos++;
                    value = ((int)(short)((ushort)(((int)(ushort)(value % 10))))) & 65535;
                    result.setCharacter((int)outPos, (byte)((int)charZero + __ConversionFunctions.WORD_TO_BYTE((ushort)(value))));
                    outPos++;
                }
                // This token becomes the reference point for the next gap.
                previousToken = (FormatToken)currentToken.__getDeepCopy(GlobalContext);
            }
            // Trailing literal text after the last token. With no tokens this block is skipped and
            // none of the format is copied, so the result holds only the terminator.
            if (TokenCount > (sbyte)(0))
            {
                // Index just after the last token: Start 7 with Length 2 gives 8; with
                // FormatLength 10 the two characters at 8 and 9 are copied.
                textStart = (short)(Tokens[(int)TokenCount - 1].Start + Tokens[(int)TokenCount - 1].Length - 1);
                gapLength = (short)(FormatLength - textStart);
                if (gapLength > (short)(0))
                {
                    for (charIndex = (short)(0); charIndex <= gapLength - 1; charIndex++)
                    {
                        result.setCharacter((int)outPos, (byte)(FormatString.getCharacter(textStart + charIndex)));
                        outPos++;
                    }
                }
            }
            // A zero byte ends the text at outPos.
            result.setCharacter((int)outPos, (byte)(0));
            return result;
        } 
    

        /// <summary>
        /// Calls Reset on each of the eleven pattern buffers unless inCopyCode is true; always
        /// returns false.
        /// </summary>
        public virtual bool UpdateSegments(bool inCopyCode, IGlobalContext GlobalContext) 
        { 
            bool result = false;
            if (inCopyCode == false)
            {
                this.UpperHoursPadded.Reset(inCopyCode, GlobalContext);
                this.UpperHours.Reset(inCopyCode, GlobalContext);
                this.LowerHoursPadded.Reset(inCopyCode, GlobalContext);
                this.LowerHours.Reset(inCopyCode, GlobalContext);
                this.MinutesPadded.Reset(inCopyCode, GlobalContext);
                this.Minutes.Reset(inCopyCode, GlobalContext);
                this.SecondsPadded.Reset(inCopyCode, GlobalContext);
                this.Seconds.Reset(inCopyCode, GlobalContext);
                this.Milliseconds.Reset(inCopyCode, GlobalContext);
                this.Microseconds.Reset(inCopyCode, GlobalContext);
                this.MeridiemMarker.Reset(inCopyCode, GlobalContext);
            }
            return result;
        } 

        /// <summary>
        /// Tokenizes format against the eleven pattern buffers and stores everything FormatTime
        /// reads: Tokens and TokenCount, ResultCode from the tokenizer, FormatString and
        /// FormatLength. Calling it again replaces all of them.
        /// </summary>
        public virtual void ParseFormat(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString format, IGlobalContext GlobalContext) 
        { 
var CScontext = (__GlobalContext)GlobalContext;
            format = format.__getDeepCopy();
            FormatNode[] nodes;
            int nodeIndex = 0;
            short tokenCode = 0;
            CharBufferString formatBuffer;
            char[] buffer;
            // Eleven nodes, one per pattern buffer; the loop below gives node i the token code i +
            // 60.
            nodes = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_36(new int[]{11}, GlobalContext);
            for (nodeIndex = (int)(0); nodeIndex < 11; nodeIndex++)
            {
                nodes[nodeIndex] = new FormatNode(GlobalContext);
            }
            formatBuffer = new CharBufferString(0, 16L, GlobalContext);
            buffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_24(new int[]{50}, GlobalContext);
            // The nodes reference the formatter's own buffers, so the texts written by Setup are
            // what the tokenizer matches.
            nodes[0].Text = this.UpperHoursPadded;
            nodes[1].Text = this.UpperHours;
            nodes[2].Text = this.LowerHoursPadded;
            nodes[3].Text = this.LowerHours;
            nodes[4].Text = this.MinutesPadded;
            nodes[5].Text = this.Minutes;
            nodes[6].Text = this.SecondsPadded;
            nodes[7].Text = this.Seconds;
            nodes[8].Text = this.Milliseconds;
            nodes[9].Text = this.Microseconds;
            nodes[10].Text = this.MeridiemMarker;
            for (tokenCode = (short)(CScontext.Stringutils.StringHelpers.DateFirstToken); tokenCode <= CScontext.Stringutils.StringHelpers.DateLastToken; tokenCode++)
            {
                // The node index is the code minus 60, so node 0 (HH) gets 60 and node 10 (tt)
                // gets 70, the codes FormatTime checks.
                nodes[tokenCode - 60].TokenCode = tokenCode;
            }
            // Links each two-letter numeric pattern with its one-letter form (HH with H, hh with
            // h, mm with m, ss with s); ms, us and tt get no links.
            nodes[1].Previous = nodes[0];
            nodes[0].Next = nodes[1];
            nodes[3].Previous = nodes[2];
            nodes[2].Next = nodes[3];
            nodes[5].Previous = nodes[4];
            nodes[4].Next = nodes[5];
            nodes[7].Previous = nodes[6];
            nodes[6].Next = nodes[7];
            // The tokenizer reads from a local 50-character array bound to formatBuffer with the
            // base BufferLength, into which the format text is copied next.
            formatBuffer.AssignBuffer(buffer, __ConversionFunctions.INT_TO_UINT((short)(this.BufferLength)), 16L, GlobalContext);
            formatBuffer.FromString(format.GetString(), GlobalContext);
            PELTELOR.ElreVia.ConvertedIECCode.SbyteWrapper tokenCountWrapper = new PELTELOR.ElreVia.ConvertedIECCode.SbyteWrapper(0);
            // TokenizeFormat fills this.Tokens with at most MaxTokens entries and reports the
            // count through the wrapper; the node count passed is DateLastToken - DateFirstToken +
            // 1.
            short parseResult = CScontext.Stringutils.TokenizeFormat(formatBuffer, nodes, (short)(1 + CScontext.Stringutils.StringHelpers.DateLastToken - CScontext.Stringutils.StringHelpers.DateFirstToken), this.Tokens, __ConversionFunctions.INT_TO_SINT((short)(this.MaxTokens)), tokenCountWrapper, GlobalContext);
            this.TokenCount = tokenCountWrapper.value;
            this.ResultCode = parseResult;
            // FormatString receives the same text that was tokenized, so the token Start positions
            // line up with it in FormatTime.
            this.FormatString.__MOVE(format);
            this.FormatLength = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__LEN(this.FormatString);
        } 
    

    } 
} 
