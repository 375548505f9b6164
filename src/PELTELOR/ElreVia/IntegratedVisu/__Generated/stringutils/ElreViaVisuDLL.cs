/*
 * Holds fixed-capacity character-buffer strings and a date formatter that splits a format pattern
 * such as "dd.MM.yyyy" into tokens and then renders dates from them. CharBufferString pairs a char
 * array with a capacity and a string-type code, and the shown calls pass 16 or 17 for that code.
 * It hands most string operations to context.Stringutils, passing along the buffer, positions and
 * counts. StandardDateFormatter owns seven pattern buffers; SetFormatString links them into
 * FormatNode chains, lets context.Stringutils.TokenizeFormat fill the shared Tokens array and
 * TokenCount, and keeps the format text. FormatDate must run after SetFormatString, because before
 * that TokenCount is -1 and the result holds only the terminating NUL.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils {
    using System;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc;
    
    public class CharBufferString : ICharBufferString {
        /// <summary>
        /// Capacity kept to 16 bits: Allocate and AssignBuffer mask the argument with 65535, so
        /// 70000 becomes 4464, while Initialize sets it to 0 instead of the array length.
        /// </summary>
        public int MaxLength;
        
        /// <summary>
        /// AssignBuffer and Initialize adopt the caller's array without copying it, and AsWString
        /// and GetBuffer hand out this same array, so writes through any of those references change
        /// this string.
        /// </summary>
        public char[] Buffer;
        
        /// <summary>
        /// Selects how CopyFromIecString writes: 17 keeps full 16-bit characters from a
        /// STRING_TO_WSTRING conversion, and any other value keeps only the low 8 bits of each
        /// character.
        /// </summary>
        public long StringType;
        
        /// <summary>
        /// This and SecondaryValue are both built from Buffer by AssignBuffer or Initialize;
        /// __init, and therefore Allocate, leaves them null.
        /// </summary>
        public __IecString PrimaryValue;
        
        public __IecString SecondaryValue;
        
        public bool IsDirty;
        
        /// <summary>
        /// Through Allocate, gives the string its own zero-filled array of maxLength &amp; 65535
        /// characters.
        /// </summary>
        public CharBufferString(int maxLength, long stringType, IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            this.Allocate(false, false, maxLength, stringType, GlobalContext);
        }
        
        /// <summary>
        /// Clears everything except Buffer, so an array assigned earlier stays in place until
        /// Allocate replaces it.
        /// </summary>
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            this.MaxLength = 0;
            this.StringType = 0L;
            this.PrimaryValue = null;
            this.SecondaryValue = null;
            this.IsDirty = false;
        }
        
        /// <summary>
        /// Resets the fields through __init, then replaces Buffer with a new array of the masked
        /// length; initRetains and inCopyCode are not read, and the result is always false.
        /// </summary>
        public virtual bool Allocate(bool initRetains, bool inCopyCode, int maxLength, long stringType, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result = false;
            this.MaxLength = (maxLength & 65535);
            this.StringType = stringType;
            this.Buffer = new char[this.MaxLength];
            return result;
        }
        
        /// <summary>
        /// MaxLength comes from the argument, not from buffer.Length, so the caller must pass an
        /// array at least that long for writes bounded by MaxLength to stay inside it; the result
        /// is always false.
        /// </summary>
        public virtual bool AssignBuffer(char[] buffer, int maxLength, long stringType, IGlobalContext GlobalContext) {
            bool result = false;
            this.Buffer = buffer;
            this.MaxLength = (maxLength & 65535);
            this.StringType = stringType;
            this.PrimaryValue = new __IecString(this.Buffer);
            this.SecondaryValue = new __IecString(this.Buffer);
            return result;
        }
        
        public virtual void Reset(bool inCopyCode, IGlobalContext GlobalContext) {
            __IecString typeName = new __IecString("CharBufferString");
        }
        
        /// <summary>
        /// The cast means source must be a CharBufferString; any other ICharBufferString
        /// implementation throws InvalidCastException before Stringutils is reached.
        /// </summary>
        public virtual void CopyRange(ICharBufferString source, int sourceIndex, int targetIndex, int count, IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            context.Stringutils.CharBufferCopyRange(this, ((CharBufferString)(source)), sourceIndex, targetIndex, count, GlobalContext);
        }
        
        /// <summary>
        /// Returns the live array, not a copy, whatever StringType says.
        /// </summary>
        public virtual char[] AsWString(IGlobalContext GlobalContext) {
            char[] result = null;
            result = this.Buffer;
            return result;
        }
        
        public virtual char[] GetBuffer(IGlobalContext GlobalContext) {
            char[] result = null;
            char[] buffer = null;
            buffer = this.Buffer;
            result = buffer;
            return result;
        }
        
        /// <summary>
        /// Wraps value in an __IecString built with 255 and value, lets
        /// Stringutils.CharBufferFromString fill this buffer from it, and returns that call's
        /// result.
        /// </summary>
        public virtual bool FromString(string value, IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            bool result = false;
            result = context.Stringutils.CharBufferFromString(new __IecString(255, value), this, GlobalContext);
            return result;
        }
        
        /// <summary>
        /// Position is 1-based, so position 1 reads Buffer[0]. Zero or negative positions return 0
        /// without touching the array, and a position beyond Buffer.Length throws
        /// IndexOutOfRangeException. Only the low byte is returned, so a character 0x263A gives
        /// 0x3A.
        /// </summary>
        public virtual short GetCharAt(short position, IGlobalContext GlobalContext) {
            short result = 0;
            position--;
            if (!(0 > position)) {
                result = ((short)((this.Buffer[position] & 255)));
            }
            return result;
        }
        
        /// <summary>
        /// Adds one to position before calling CharBufferSubstringFrom, so position 0 here is
        /// passed on as 1; the short cast wraps when position is short.MaxValue.
        /// </summary>
        public virtual void ShiftInto(CharBufferString target, short position, IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            context.Stringutils.CharBufferSubstringFrom(this, target, ((short)((position + 1))), GlobalContext);
        }
        
        public virtual long __getStringType(IGlobalContext GlobalContext) {
            long result = 0L;
            long type = 0L;
            type = this.StringType;
            result = type;
            return result;
        }
        
        /// <summary>
        /// Unlike AssignBuffer, this sets MaxLength to 0 rather than to the array length, so
        /// GetCapacity reports 0 afterwards; the result is always false.
        /// </summary>
        public virtual bool Initialize(char[] buffer, long stringType, IGlobalContext GlobalContext) {
            bool result = false;
            __IecString typeName = new __IecString(17, "CharBufferString");
            long size = 0L;
            this.MaxLength = 0;
            this.Buffer = buffer;
            this.StringType = stringType;
            this.PrimaryValue = new __IecString(this.Buffer);
            this.SecondaryValue = new __IecString(this.Buffer);
            return result;
        }
        
        /// <summary>
        /// Fixes StringType at 17, the full-width branch of CopyFromIecString, and ignores the
        /// result of AssignBuffer.
        /// </summary>
        public virtual bool InitConverted(char[] buffer, int maxLength, IGlobalContext GlobalContext) {
            bool result = false;
            this.AssignBuffer(buffer, maxLength, ((long)(17)), GlobalContext);
            return result;
        }
        
        /// <summary>
        /// Copies source into the buffer starting at a 1-based position. It stops after copying a
        /// NUL, or once the write index reaches MaxLength - 1. The return value is the index of the
        /// last character written, counted from the start of source.
        /// </summary>
        public virtual int CopyFromIecString(__IecString source, int position, IGlobalContext GlobalContext) {
            int result = 0;
            __IecString wideString = new __IecString();
            short index = 0;
            // With position 2 and MaxLength 5, writing starts at Buffer[1]: a source "abcdef"
            // fills Buffer[1] to Buffer[4] and returns 3, while a source whose third character is
            // NUL writes two letters and the NUL and returns 2.
            position--;
            // Type 17 converts source with STRING_TO_WSTRING and then walks the converted array
            // directly.
            if ((this.StringType == 17L)) {
                wideString.__MOVE(__ConversionFunctions.STRING_TO_WSTRING(source));
                char[] sourceChars = wideString.value;
                char[] targetChars = this.Buffer;
                for (; true; index++) {
                    // The bound test stops after the write at index MaxLength - 1, the last
                    // element, so nothing is written at index MaxLength.
                    targetChars[(position + index)] = ((char)((sourceChars[index] & 65535)));
                    if ((((sourceChars[index] == 0) || ((position + index) == this.MaxLength - 1)) 
                                == false)) {
                        continue;
                    }
                    break;
                }
            }
            else {
                // Other types store only the low 8 bits of each character, so U+263A is written as
                // 0x3A.
                for (; true; index++) {
                    this.Buffer[(position + index)] = ((char)(((System.Convert.ToUInt16(source.getCharacter(index)) & 255))));
                    if ((((source.getCharacter(index) == 0) || ((position + index) == this.MaxLength - 1)) 
                                == false)) {
                        continue;
                    }
                    break;
                }
            }
            // The number of elements written is result + 1, counting the NUL when one was reached.
            result = ((int)(index));
            return result;
        }
        
        /// <summary>
        /// The length comes from Stringutils.CharBufferLength, while GetCapacity reports MaxLength
        /// instead.
        /// </summary>
        public virtual int GetLength(IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            int result = 0;
            int length = 0;
            length = context.Stringutils.CharBufferLength(this, GlobalContext);
            result = length;
            return result;
        }
        
        /// <summary>
        /// Hands this buffer as the source and target as the destination to CharBufferMid; note
        /// that length comes before position in the argument order.
        /// </summary>
        public virtual void RemoveRange(short length, short position, CharBufferString target, IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            context.Stringutils.CharBufferMid(this, length, position, target, GlobalContext);
        }
        
        /// <summary>
        /// Works on a deep copy of value, so CharBufferMatchesAt never receives the caller's
        /// instance, and returns that call's result unchanged.
        /// </summary>
        public virtual bool ReplaceFrom(short position, __IecString value, IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            value = ((__IecString)(value.__getDeepCopy()));
            bool result = false;
            result = context.Stringutils.CharBufferMatchesAt(this, position, value, GlobalContext);
            return result;
        }
        
        public virtual void Finish(IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// CharBufferDelete does the work; the returned int is always 0, not a length.
        /// </summary>
        public virtual int Erase(short length, short position, IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            int result = 0;
            context.Stringutils.CharBufferDelete(this, length, position, GlobalContext);
            return result;
        }
        
        /// <summary>
        /// Searches from start index 0 through FindFrom.
        /// </summary>
        public virtual short Find(CharBufferString pattern, IGlobalContext GlobalContext) {
            short result = 0;
            result = this.FindFrom(pattern, 0, GlobalContext);
            return result;
        }
        
        /// <summary>
        /// startIndex is passed on as given, and the short result comes straight from
        /// CharBufferFind.
        /// </summary>
        public virtual short FindFrom(CharBufferString pattern, int startIndex, IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            short result = 0;
            result = context.Stringutils.CharBufferFind(this, pattern, startIndex, GlobalContext);
            return result;
        }
        
        public virtual void Replace(CharBufferString replacement, short length, short position, IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            context.Stringutils.CharBufferReplace(this, replacement, length, position, GlobalContext);
        }
        
        /// <summary>
        /// Reports MaxLength through a ushort cast, so the value always lies between 0 and 65535.
        /// </summary>
        public virtual int GetCapacity(IGlobalContext GlobalContext) {
            int result = 0;
            int capacity = 0;
            capacity = ((ushort)((this.MaxLength & 65535)));
            result = ((int)(capacity));
            return result;
        }
        
        /// <summary>
        /// As in CopyRange, source must be a CharBufferString; the returned int is the result of
        /// CharBufferCopy.
        /// </summary>
        public virtual int Copy(ICharBufferString source, IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            int result = 0;
            result = context.Stringutils.CharBufferCopy(this, ((CharBufferString)(source)), GlobalContext);
            return result;
        }
    }
    
    public class DateFormatter {
        /// <summary>
        /// Token slots filled by TokenizeFormat in SetFormatString; FormatDate reads only the first
        /// TokenCount entries.
        /// </summary>
        public FormatToken[] Tokens;
        
        /// <summary>
        /// -1 until SetFormatString stores the tokenizer's count; FormatDate loops up to TokenCount
        /// - 1, so both -1 and 0 produce no tokens.
        /// </summary>
        public sbyte TokenCount;
        
        /// <summary>
        /// Result code of the last TokenizeFormat call; it is stored here, but FormatDate does not
        /// check it.
        /// </summary>
        public short ResultCode;
        
        /// <summary>
        /// Holds the last format passed to SetFormatString; FormatDate copies literal text from it
        /// by 0-based index.
        /// </summary>
        public __IecString FormatString;
        
        /// <summary>
        /// The __LEN of FormatString, used to find how much literal text follows the last token.
        /// </summary>
        public short FormatLength;
        
        /// <summary>
        /// Passed to TokenizeFormat as the slot limit, and it matches the six FormatToken objects
        /// that __init creates.
        /// </summary>
        public short MaxTokens;
        
        /// <summary>
        /// Capacity given to the parse buffer in SetFormatString, whose char array also has 50
        /// elements.
        /// </summary>
        public sbyte BufferLength;
        
        /// <summary>
        /// Setup is virtual, so when a StandardDateFormatter is built, this call already runs the
        /// derived Setup, and the derived constructor body then runs it a second time.
        /// </summary>
        public DateFormatter(IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            this.Setup(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Fills every Tokens slot with its own FormatToken, so no slot below 6 is null when __MOVE
        /// or FormatDate reads it.
        /// </summary>
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            DateFormatter self = this;
            int[] dimensions = new int[1];
            dimensions[0] = 6;
            self.Tokens = __ArrayCopy.__CREATE_35(dimensions, GlobalContext);
            this.Tokens[0] = new FormatToken(GlobalContext);
            this.Tokens[1] = new FormatToken(GlobalContext);
            this.Tokens[2] = new FormatToken(GlobalContext);
            this.Tokens[3] = new FormatToken(GlobalContext);
            this.Tokens[4] = new FormatToken(GlobalContext);
            this.Tokens[5] = new FormatToken(GlobalContext);
            this.TokenCount = -1;
            this.ResultCode = 0;
            this.FormatString = new __IecString(50);
            this.FormatLength = 0;
            this.MaxTokens = 6;
            this.BufferLength = ((sbyte)(50));
        }
        
        /// <summary>
        /// The copy is a plain DateFormatter even when this object is a StandardDateFormatter, so
        /// the seven pattern buffers are not carried over; its constructor runs Setup before __MOVE
        /// overwrites its state.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            DateFormatter copy = new DateFormatter(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        /// <summary>
        /// Hands the token array to __ArrayCopy.__MOVE with this object's Tokens as target and
        /// moves the text into this FormatString, so both references stay this object's own; a
        /// source that is not a DateFormatter makes the cast throw.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            DateFormatter source = ((DateFormatter)(obj));
            __ArrayCopy.__MOVE(source.Tokens, this.Tokens, GlobalContext);
            this.TokenCount = source.TokenCount;
            this.ResultCode = source.ResultCode;
            this.FormatString.__MOVE(source.FormatString);
            this.FormatLength = source.FormatLength;
            this.MaxTokens = source.MaxTokens;
            this.BufferLength = source.BufferLength;
        }
        
        /// <summary>
        /// initRetains and inCopyCode are not read, and the result is always false.
        /// </summary>
        public virtual bool Setup(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result = false;
            return result;
        }
        
        public virtual void Finish(IGlobalContext GlobalContext) {
        }
    }
    
    public class StandardDateFormatter : DateFormatter {
        /// <summary>
        /// Each buffer below holds one pattern written by Setup, and SetFormatString turns each
        /// into a FormatNode.
        /// </summary>
        public CharBufferString DayLongFormat;
        
        public CharBufferString DayFormat;
        
        public CharBufferString MonthLongFormat;
        
        public CharBufferString MonthFormat;
        
        public CharBufferString YearLongFormat;
        
        public CharBufferString YearFormat;
        
        public CharBufferString YearShortFormat;
        
        public StandardDateFormatter(IGlobalContext GlobalContext) : 
                base(GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            this.Setup(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Each buffer is one element longer than the pattern Setup writes into it, for example 5
        /// for "yyyy" and 2 for "y"; running __init again replaces all seven buffers with new ones.
        /// </summary>
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            this.DayLongFormat = new CharBufferString(3, 16L, GlobalContext);
            this.DayFormat = new CharBufferString(2, 16L, GlobalContext);
            this.MonthLongFormat = new CharBufferString(3, 16L, GlobalContext);
            this.MonthFormat = new CharBufferString(2, 16L, GlobalContext);
            this.YearLongFormat = new CharBufferString(5, 16L, GlobalContext);
            this.YearFormat = new CharBufferString(3, 16L, GlobalContext);
            this.YearShortFormat = new CharBufferString(2, 16L, GlobalContext);
        }
        
        /// <summary>
        /// Runs __init first, so the base fields and the seven buffers are rebuilt before
        /// FromString writes the patterns into the fresh buffers.
        /// </summary>
        public override bool Setup(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result = false;
            this.DayLongFormat.FromString("dd", GlobalContext);
            this.DayFormat.FromString("d", GlobalContext);
            this.MonthLongFormat.FromString("MM", GlobalContext);
            this.MonthFormat.FromString("M", GlobalContext);
            this.YearLongFormat.FromString("yyyy", GlobalContext);
            this.YearFormat.FromString("yy", GlobalContext);
            this.YearShortFormat.FromString("y", GlobalContext);
            return result;
        }
        
        public override void Finish(IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// For each token in order, copies the literal text before it from FormatString and then
        /// writes the token's digits. It finishes with the text after the last token and a NUL.
        /// With the tokens for "dd.MM.yyyy" and the date 2024-03-05, the result is "05.03.2024". It
        /// works on a deep copy of date.
        /// </summary>
        public virtual __IecString FormatDate(SystemTimeDate date, IGlobalContext GlobalContext) {
            date = ((SystemTimeDate)(date.__getDeepCopy(GlobalContext)));
            __IecString text = new __IecString();
            sbyte tokenIndex = 0;
            FormatToken previous = new FormatToken(GlobalContext);
            FormatToken current = new FormatToken(GlobalContext);
            short literalStart = 0;
            short outIndex = 0;
            short literalLength = 0;
            int value = 0;
            short charIndex = 0;
            short zeroChar = 48;
            short oneChar = 49;
            // Seeding previous with Start 1 and Length 0 makes the first token's leading literal
            // run from the start of the format.
            previous.Start = ((short)(1));
            tokenIndex = ((sbyte)(0));
            for (; (tokenIndex <= (this.TokenCount - 1)); tokenIndex++) {
                current = ((FormatToken)(this.Tokens[tokenIndex].__getDeepCopy(GlobalContext)));
                // Start is 1-based. With "dd" at 1 and "MM" at 4, the literal before "MM" has
                // length 4 - 1 - 2 = 1 and starts at 0-based index 4 - 1 - 1 = 2, which is the
                // dot.
                literalLength = ((short)(((current.Start - previous.Start) 
                                - previous.Length)));
                literalStart = ((short)(((current.Start - literalLength) 
                                - 1)));
                if ((literalLength > 0)) {
                    charIndex = ((short)(0));
                    for (; (charIndex <= (literalLength - 1)); charIndex++) {
                        text.setCharacter(outIndex, this.FormatString.getCharacter((literalStart + charIndex)));
                        outIndex++;
                    }
                }
                // Code 41 is the unpadded day. For days below 10, outIndex steps back one, so the
                // shared units write below lands where the tens digit would have gone, giving "5"
                // rather than "05".
                if ((current.TokenCode == 41)) {
                    value = (date.Day & 65535);
                    if ((value >= ((ushort)(10)))) {
                        text.setCharacter(outIndex, ((char)((zeroChar + __ConversionFunctions.WORD_TO_BYTE((value / 10))))));
                    }
                    else {
                        outIndex--;
                    }
                }
                else {
                    // Code 40 is the padded day, which writes a '0' tens digit below 10, so day 5
                    // gives "05".
                    if ((current.TokenCode == 40)) {
                        value = (date.Day & 65535);
                        if ((value < ((ushort)(10)))) {
                            text.setCharacter(outIndex, zeroChar);
                        }
                        else {
                            text.setCharacter(outIndex, ((char)((zeroChar + __ConversionFunctions.WORD_TO_BYTE((value / 10))))));
                        }
                    }
                    else {
                        if ((current.TokenCode == 43)) {
                            value = (date.Month & 65535);
                            if ((value >= ((ushort)(10)))) {
                                text.setCharacter(outIndex, ((char)((zeroChar + __ConversionFunctions.WORD_TO_BYTE((value / 10))))));
                            }
                            else {
                                outIndex--;
                            }
                        }
                        else {
                            // Code 42 is the padded month. For months of 10 or more it writes '1'
                            // directly as the tens digit, which holds for values 10 to 19.
                            if ((current.TokenCode == 42)) {
                                value = (date.Month & 65535);
                                if ((value < ((ushort)(10)))) {
                                    text.setCharacter(outIndex, zeroChar);
                                }
                                else {
                                    text.setCharacter(outIndex, oneChar);
                                }
                            }
                            else {
                                // Code 46 uses the last two year digits without padding, so 2005
                                // gives "5" and 2024 gives "24".
                                if ((current.TokenCode == 46)) {
                                    value = ((ushort)(((date.Year % 100) 
                                                    & 65535)));
                                    if ((value >= ((ushort)(10)))) {
                                        text.setCharacter(outIndex, ((char)((zeroChar + __ConversionFunctions.WORD_TO_BYTE((value / 10))))));
                                    }
                                    else {
                                        outIndex--;
                                    }
                                }
                                else {
                                    // Code 45 is the padded two-digit year, so 2005 gives "05".
                                    if ((current.TokenCode == 45)) {
                                        value = ((ushort)(((date.Year % 100) 
                                                        & 65535)));
                                        if ((value < ((ushort)(10)))) {
                                            text.setCharacter(outIndex, zeroChar);
                                        }
                                        else {
                                            text.setCharacter(outIndex, ((char)((zeroChar + __ConversionFunctions.WORD_TO_BYTE((value / 10))))));
                                        }
                                    }
                                    else {
                                        // Code 44 writes the thousands, hundreds and tens digits
                                        // here and leaves the units to the shared step. For 2024
                                        // it writes 2, then 24 / 100 = 0, then 24 / 10 = 2, and
                                        // the shared step adds 4.
                                        if ((current.TokenCode == 44)) {
                                            value = (date.Year & 65535);
                                            text.setCharacter(outIndex, ((char)((zeroChar + __ConversionFunctions.WORD_TO_BYTE((value / 1000))))));
                                            outIndex++;
                                            value = ((ushort)(((value % 1000) 
                                                            & 65535)));
                                            text.setCharacter(outIndex, ((char)((zeroChar + __ConversionFunctions.WORD_TO_BYTE((value / 100))))));
                                            outIndex++;
                                            value = ((ushort)(((value % 100) 
                                                            & 65535)));
                                            text.setCharacter(outIndex, ((char)((zeroChar + __ConversionFunctions.WORD_TO_BYTE((value / 10))))));
                                        }
                                        else {
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Shared tail of every token: move past the tens digit, write value % 10 and
                // advance, so each branch only places its tens digit or steps back.
                outIndex++;
                value = ((ushort)(((value % 10) 
                                & 65535)));
                text.setCharacter(outIndex, ((char)((zeroChar + __ConversionFunctions.WORD_TO_BYTE(value)))));
                outIndex++;
                // previous now supplies the Start and Length from which the next literal gap is
                // measured.
                previous = ((FormatToken)(current.__getDeepCopy(GlobalContext)));
            }
            // Text after the last token runs from 0-based index Start + Length - 1 up to
            // FormatLength. For "dd.MM." the last token starts at 4 with length 2, so one
            // character, the final dot, is copied. With no tokens this block is skipped, and none
            // of the format's literal text is copied.
            if ((this.TokenCount > 0)) {
                literalStart = ((short)(((this.Tokens[(this.TokenCount - 1)].Start + this.Tokens[(this.TokenCount - 1)].Length) 
                                - 1)));
                literalLength = ((short)((this.FormatLength - literalStart)));
                if ((literalLength > 0)) {
                    charIndex = ((short)(0));
                    for (; (charIndex <= (literalLength - 1)); charIndex++) {
                        text.setCharacter(outIndex, this.FormatString.getCharacter((literalStart + charIndex)));
                        outIndex++;
                    }
                }
            }
            // The NUL marks where the output ends inside text.
            text.setCharacter(outIndex, ((char)(0)));
            return text;
        }
        
        /// <summary>
        /// Resets the seven pattern buffers only when inCopyCode is false; the result is always
        /// false.
        /// </summary>
        public virtual bool ResetFormats(bool inCopyCode, IGlobalContext GlobalContext) {
            bool result = false;
            if ((inCopyCode == false)) {
                this.DayLongFormat.Reset(inCopyCode, GlobalContext);
                this.DayFormat.Reset(inCopyCode, GlobalContext);
                this.MonthLongFormat.Reset(inCopyCode, GlobalContext);
                this.MonthFormat.Reset(inCopyCode, GlobalContext);
                this.YearLongFormat.Reset(inCopyCode, GlobalContext);
                this.YearFormat.Reset(inCopyCode, GlobalContext);
                this.YearShortFormat.Reset(inCopyCode, GlobalContext);
            }
            return result;
        }
        
        /// <summary>
        /// Turns the seven pattern buffers into FormatNodes and copies the format text into a
        /// 50-character parse buffer. TokenizeFormat then fills Tokens, reporting the count through
        /// an SbyteWrapper and a result code through its return value.
        /// </summary>
        public virtual void SetFormatString(__IecString format, IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            // Works on a deep copy of format, and that copy is what gets moved into FormatString
            // at the end.
            format = ((__IecString)(format.__getDeepCopy()));
            FormatNode[] nodes;
            int nodeIndex;
            short code;
            CharBufferString parseBuffer;
            char[] chars;
            SbyteWrapper tokenCount;
            short resultCode;
            int[] dimensions = new int[1];
            dimensions[0] = 7;
            nodes = __ArrayCopy.__CREATE_36(dimensions, GlobalContext);
            for (nodeIndex = 0; (nodeIndex < 7); nodeIndex++) {
                nodes[nodeIndex] = new FormatNode(GlobalContext);
            }
            code = ((short)(0));
            parseBuffer = new CharBufferString(0, 16L, GlobalContext);
            dimensions = new int[1];
            dimensions[0] = 50;
            chars = __ArrayCopy.__CREATE_24(dimensions, GlobalContext);
            // Node index follows pattern order: 0 "dd", 1 "d", 2 "MM", 3 "M", 4 "yyyy", 5 "yy", 6
            // "y".
            nodes[0].Text = this.DayLongFormat;
            nodes[1].Text = this.DayFormat;
            nodes[2].Text = this.MonthLongFormat;
            nodes[3].Text = this.MonthFormat;
            nodes[4].Text = this.YearLongFormat;
            nodes[5].Text = this.YearFormat;
            nodes[6].Text = this.YearShortFormat;
            // Subtracting 40 from the code picks the node. With the range 40 to 46 that TokenRange
            // sets, "dd" gets 40 and "y" gets 46, the same codes FormatDate switches on. A range
            // outside 40 to 46 would index past the seven nodes.
            for (code = context.Stringutils.StringHelpers.FirstToken; (code <= context.Stringutils.StringHelpers.LastToken); code++) {
                nodes[(code - 40)].TokenCode = code;
            }
            // Links patterns of the same field, longest first: 0 to 1, 2 to 3, and 4 to 5 to 6.
            // The day, month and year groups are not linked to each other.
            nodes[6].Previous = nodes[5];
            nodes[5].Next = nodes[6];
            nodes[5].Previous = nodes[4];
            nodes[4].Next = nodes[5];
            nodes[3].Previous = nodes[2];
            nodes[2].Next = nodes[3];
            nodes[1].Previous = nodes[0];
            nodes[0].Next = nodes[1];
            // MaxLength 50, taken from BufferLength, matches the 50-element chars array that
            // FromString then fills from the format text.
            parseBuffer.AssignBuffer(chars, __ConversionFunctions.INT_TO_UINT(this.BufferLength), 
                ((long)(16)), GlobalContext);
            parseBuffer.FromString(format.GetString(), GlobalContext);
            tokenCount = new SbyteWrapper(((sbyte)(0)));
            // The node count is 1 + LastToken - FirstToken, which is 7 for the range 40 to 46, and
            // MaxTokens (6) limits how many Tokens slots can be filled.
            resultCode = context.Stringutils.TokenizeFormat(parseBuffer, nodes, ((short)(((1 + context.Stringutils.StringHelpers.LastToken) 
                                - context.Stringutils.StringHelpers.FirstToken))), this.Tokens, 
                __ConversionFunctions.INT_TO_SINT(this.MaxTokens), tokenCount, GlobalContext);
            // The count and code are stored whatever the parse returned, and FormatDate reads
            // TokenCount without looking at ResultCode.
            this.TokenCount = tokenCount.value;
            this.ResultCode = resultCode;
            this.FormatString.__MOVE(format);
            // FormatLength is taken from the stored copy and is used by the trailing-literal step
            // in FormatDate.
            this.FormatLength = __IecString.__LEN(this.FormatString);
        }
    }
    
    public class FormatConstants {
        public const short Zero = 0;
        
        public const short One = 1;
        
        public const short DefaultLength = 16;
        public FormatConstants() {
        }
    }
    
    /// <summary>
    /// One recognised pattern in the format: its node code, its 1-based Start in the format text,
    /// and its Length, as FormatDate reads them.
    /// </summary>
    public class FormatToken {
        public short TokenCode;
        
        public short Start;
        
        public short Length;
        
        public FormatToken(IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            this.Setup(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            this.TokenCode = 0;
            this.Start = 0;
            this.Length = 0;
        }
        
        /// <summary>
        /// All fields are shorts, so the copy is independent, which lets FormatDate hold current
        /// and previous without aliasing Tokens entries.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            FormatToken copy = new FormatToken(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            FormatToken source = ((FormatToken)(obj));
            this.TokenCode = source.TokenCode;
            this.Start = source.Start;
            this.Length = source.Length;
        }
        
        public virtual bool Setup(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result = false;
            return result;
        }
    }
    
    /// <summary>
    /// FormatDate and SetFormatString use the values 40 to 46 as date pattern codes, with 40
    /// standing for "dd" and 46 for "y", regardless of the names given to those values here.
    /// </summary>
    public class FormatTokenCodes {
        public const short None = 0;
        
        public const short OpenParen = 40;
        
        public const short CloseParen = 41;
        
        public const short Star = 42;
        
        public const short Plus = 43;
        
        public const short Comma = 44;
        
        public const short Minus = 45;
        
        public const short Period = 46;
        
        public const short LessThan = 60;
        
        public const short Equals = 61;
        
        public const short GreaterThan = 62;
        
        public const short Question = 63;
        
        public const short At = 64;
        
        public const short LetterA = 65;
        
        public const short LetterB = 66;
        
        public const short LetterC = 67;
        
        public const short LetterD = 68;
        
        public const short LetterE = 69;
        
        public const short LetterF = 70;
        
        public const short EndOfFormat = 255;
        public FormatTokenCodes() {
        }
    }
    
    /// <summary>
    /// A candidate pattern for TokenizeFormat: a code, the pattern text, an enabled flag that
    /// starts true, and links to other patterns of the same field.
    /// </summary>
    public class FormatNode {
        public short TokenCode;
        
        public CharBufferString Text;
        
        public bool IsEnabled;
        
        public FormatNode Previous;
        
        public FormatNode Next;
        
        public FormatNode(IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            this.Setup(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            this.TokenCode = 0;
            this.Text = null;
            this.IsEnabled = true;
            this.Previous = null;
            this.Next = null;
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            FormatNode copy = new FormatNode(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        /// <summary>
        /// Copies references, so a copy shares Text, Previous and Next with its source;
        /// __getDeepCopy therefore returns a node that points at the same buffer and neighbours.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            FormatNode source = ((FormatNode)(obj));
            this.TokenCode = source.TokenCode;
            this.Text = source.Text;
            this.IsEnabled = source.IsEnabled;
            this.Previous = source.Previous;
            this.Next = source.Next;
        }
        
        public virtual bool Setup(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result = false;
            return result;
        }
    }
    
    /// <summary>
    /// FirstToken and LastToken bound the pattern codes that SetFormatString assigns to its seven
    /// nodes.
    /// </summary>
    public class TokenRange {
        public short FirstToken;
        
        public short LastToken;
        
        public short DateFirstToken;
        
        public short DateLastToken;
        
        public TokenRange(IGlobalContext GlobalContext) {
            this.FirstToken = 40;
            this.LastToken = 46;
            this.DateFirstToken = 60;
            this.DateLastToken = 70;
        }
        
        public void __Init(IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
        }
    }
}
