/*
 * Encodes visualization commands into a DrawingCommandWriter held in Channel, and reads values
 * back from the response block that writer hands out. Most Write and Set methods follow one
 * pattern. They add up the payload size in bytes from fixed fields and string lengths, and ask
 * Channel.CheckSpace for it. On success they call BeginCommand with a code taken from the global
 * context's Visuelembase, append words, dwords, bytes, strings and points, and return what
 * EndCommand reports; a refused check returns false with nothing written. WritePoint,
 * WriteSlotDetails, WriteEntryDetails and WriteBoundsHeader only append fields inside a command
 * some caller has already opened. BeginSection opens a command without closing it, and Execute
 * closes one. Commit, Poll, Release, Reset and InitializeFrom pass straight through to the writer.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    #pragma warning disable 109
    /// <summary>
    /// One proxy owns one writer, so every command it emits is appended to the same Channel in call
    /// order. The constructor, __init, __MOVE and Prepare together decide which writer instance
    /// that is.
    /// </summary>
    public class VisuElementProxy : PELTELOR.ElreVia.VisuGenerated.IResettable, PELTELOR.ElreVia.VisuGenerated.IAnyObject {
        /// <summary>
        /// The writer that every encoding method appends to. __init and __MOVE both replace it with
        /// a new instance, so any reference to the previous writer taken before that call keeps
        /// pointing at the old object.
        /// </summary>
        public DrawingCommandWriter Channel;
        /// <summary>
        /// Runs Prepare with both flags false, and Prepare runs __init, so a newly built proxy
        /// always has a Channel before any Write method can be called.
        /// </summary>
        public VisuElementProxy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        this.Prepare(false, false, GlobalContext);
        }

        /// <summary>
        /// Creates a brand-new writer on each call. Calling it again, directly or through Prepare,
        /// drops this proxy's link to the writer it had before, together with whatever that writer
        /// was holding.
        /// </summary>
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        this.Channel = new DrawingCommandWriter(GlobalContext);
        }

        /// <summary>
        /// The constructor first gives the copy a writer of its own. __MOVE then overwrites that
        /// writer with the result of this proxy's Channel.__getDeepCopy, so the writer built by the
        /// constructor is discarded.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        VisuElementProxy copy = new VisuElementProxy(GlobalContext);
        copy.__MOVE(this, GlobalContext);
        return copy;
        }

        /// <summary>
        /// The cast throws InvalidCastException when obj is some other type. A null obj casts
        /// without error but then fails on source.Channel with a NullReferenceException.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        VisuElementProxy source = (VisuElementProxy) obj;
        this.Channel = (DrawingCommandWriter) source.Channel.__getDeepCopy(GlobalContext);
        }

        /// <summary>
        /// Neither retain nor inCopy is read. Every call re-runs __init, which replaces Channel,
        /// and then returns false.
        /// </summary>
        public virtual bool Prepare(bool retain, bool inCopy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __init(GlobalContext);
        bool result = false;
        return result;
        }

        public virtual bool PrepareFrame(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper status, long start, long length, short kind, ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        return result;
        }

        /// <summary>
        /// Calls only EndCommand, with no BeginCommand and no space check. It therefore closes a
        /// command opened elsewhere, such as the Value44 command BeginSection leaves open, and
        /// returns the writer's verdict on it.
        /// </summary>
        public virtual bool Execute(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        result = this.Channel.EndCommand(GlobalContext);
        return result;
        }

        /// <summary>
        /// The reserved size of 2 is exactly the one word written, value.value, under command
        /// Value25. On a refused check nothing is written and false is returned.
        /// </summary>
        public virtual bool SetValueAndExecute(PELTELOR.ElreVia.ConvertedIECCode.IntWrapper value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        long size = 0L;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 2) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value25, GlobalContext);
        this.Channel.AddWord(value.value, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Gets the raw count from Stringutils.GetCharArrayLength. A count of zero or below gives
        /// 0. A positive count goes through DINT_TO_WORD and is masked to 16 bits, so callers
        /// always get a value in 0..65535. WriteString, WritePathEntry, WriteNamedPoint, WriteText
        /// and WriteTwoStrings use it as the byte count for AddString.
        /// </summary>
        public virtual int GetStringLength(char[] text, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext) GlobalContext;
        int length = 0;
        int rawLength = 0;
        rawLength = context.Stringutils.GetCharArrayLength(text, GlobalContext);
        if(rawLength > 0) {
        length = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(rawLength) & 65535;
        }
        return length;
        }

        /// <summary>
        /// charCount is a count of characters. The word field sends it unchanged, while
        /// AddUnicodeString and the size use byteCount, which is twice as large. The fixed 22 is
        /// four points of 4 bytes (16), the flags dword (4) and the count word (2). For example,
        /// charCount 5 gives byteCount 10 and a requested size of 32, under command Value12.
        /// </summary>
        public virtual bool WriteTextItems(ElementStateArrayStruct states, char[] text, int charCount, long flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        short index = 0;
        long size = 0L;
        int byteCount = 0;
        // The doubled count is masked to 16 bits. For example, 40000 characters give 80000, which
        // becomes 80000 & 65535 = 14464.
        byteCount = (int) (charCount * 2) & 65535;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (22 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(byteCount))) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value12, GlobalContext);
        index = 0;
        // Writes exactly states.Entries[0] through [3], four points. The same fixed four-entry
        // loop appears in every method here that takes an ElementStateArrayStruct.
        for(; !(index > 3); index++) {
        this.WritePoint(states.Entries[(int) index], GlobalContext);
        }
        this.Channel.AddDword(flags, GlobalContext);
        this.Channel.AddWord(charCount, GlobalContext);
        this.Channel.AddUnicodeString(byteCount, text, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Fetches a response block through GetResponse on each call and converts its Limit field
        /// with DWORD_TO_DINT. If GetQueue returns null, reading block.Limit throws a
        /// NullReferenceException.
        /// </summary>
        public virtual int GetDintValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        int value = 0;
        StateBlock block = null;
        block = this.GetResponse(GlobalContext);
        value = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DWORD_TO_DINT(block.Limit);
        return value;
        }

        /// <summary>
        /// The 8 bytes are two points, each made of two 2-byte words: TopLeft, then BottomRight,
        /// under command Value09. WriteRect sends the same payload under Value10.
        /// </summary>
        public virtual bool SetBounds(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle bounds, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        long size = 0L;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 8) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value09, GlobalContext);
        this.WritePoint(bounds.TopLeft, GlobalContext);
        this.WritePoint(bounds.BottomRight, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Sends the command word, then a length word and the characters for first, then a length
        /// word and the characters for second, all under Value18. WriteCommandString uses the same
        /// code Value18 but carries only one string after the command word.
        /// </summary>
        public virtual bool SetStrings(int command, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString first, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString second, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext) GlobalContext;
        bool result = false;
        long size = 0L;
        int firstLength = 0;
        int secondLength = 0;
        // Each length is masked to 16 bits once. That same value is then written as the length
        // word and passed to AddString, so the count declared in the stream always matches the
        // number of characters appended.
        firstLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(first.value, GlobalContext)) & 65535;
        secondLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(second.value, GlobalContext)) & 65535;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (2 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(firstLength) + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(secondLength))) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value18, GlobalContext);
        this.Channel.AddWord(command, GlobalContext);
        this.Channel.AddWord(firstLength, GlobalContext);
        this.Channel.AddString(firstLength, first.value, GlobalContext);
        this.Channel.AddWord(secondLength, GlobalContext);
        this.Channel.AddString(secondLength, second.value, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Forwards to WritePathEntry with extra set to null and extraIsWide set to false. Which of
        /// Value39 and Value40 WritePathEntry then picks depends on how null compares with
        /// Elements.Null there.
        /// </summary>
        public virtual bool WriteNamedPath(ElementStateArrayStruct states, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, char[] path, long flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        result = this.WritePathEntry(states, name, path, null, false, flags, GlobalContext);
        return result;
        }

        /// <summary>
        /// Returns Channel.GetQueue as it is. GetDintValue, GetIndexValue and GetBytes each call
        /// this anew, so two of those calls in a row each fetch their own block.
        /// </summary>
        public virtual StateBlock GetResponse(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        StateBlock block = null;
        block = this.Channel.GetQueue(GlobalContext);
        return block;
        }

        public virtual bool ReserveBuffer(int size, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper status, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        return result;
        }

        public virtual bool ReadHeader(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper status, long start, long length, short kind, bool wait, ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        return result;
        }

        /// <summary>
        /// Same steps as GetStringLength, except that it uses GetCharArrayLengthSafe. The result is
        /// a count of characters, which the wide-string writers double to get bytes.
        /// </summary>
        public virtual int GetWideStringLength(char[] text, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext) GlobalContext;
        int length = 0;
        int rawLength = 0;
        rawLength = context.Stringutils.GetCharArrayLengthSafe(text, GlobalContext);
        if(rawLength > 0) {
        length = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(rawLength) & 65535;
        }
        return length;
        }

        /// <summary>
        /// Sends the slot layout produced by WriteSlotDetails under Value11. The 24 fixed bytes are
        /// three points (12), the style dword (4), and five words for size, font-name length,
        /// alignment, label length and the trailing flag (10)... no: the 24 are three points (12),
        /// the style dword (4) and four words for size, font-name length, alignment and label
        /// length (8). For example, a 5-character font name and a 7-character label give 36.
        /// </summary>
        public virtual bool WriteSlotWithLabel(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint position, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle bounds, FontStruct font, int alignment, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString label, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext) GlobalContext;
        // position, bounds and label are replaced by their __getDeepCopy results before anything
        // is read from them. font is used as passed in.
        position = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) position.__getDeepCopy(GlobalContext);
        bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) bounds.__getDeepCopy(GlobalContext);
        label = label.__getDeepCopy();
        bool result = false;
        long size = 0L;
        int fontNameLength = 0;
        int labelLength = 0;
        fontNameLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(font.FontName.value, GlobalContext)) & 65535;
        labelLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(label.value, GlobalContext)) & 65535;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (24 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(fontNameLength) + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(labelLength))) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value11, GlobalContext);
        this.WriteSlotDetails(position, bounds, font, alignment, label, fontNameLength, labelLength, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Passes clientData on to the writer and returns false whatever the writer did with it.
        /// </summary>
        public virtual bool SetClientData(ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        this.Channel.SetClientData(clientData, GlobalContext);
        return result;
        }

        public virtual bool ReadPosition(short index, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper position, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        return result;
        }

        /// <summary>
        /// Returns Channel.IsUnlocked directly. Commit is the method here that calls Lock.
        /// </summary>
        public virtual bool Poll(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        result = this.Channel.IsUnlocked(GlobalContext);
        return result;
        }

        /// <summary>
        /// Sends the command word, a length word and the text under Value18. This is the
        /// single-string layout of the code SetStrings also uses.
        /// </summary>
        public virtual bool WriteCommandString(int command, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext) GlobalContext;
        bool result = false;
        long size = 0L;
        int textLength = 0;
        textLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(text.value, GlobalContext)) & 65535;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (2 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(textLength))) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value18, GlobalContext);
        this.Channel.AddWord(command, GlobalContext);
        this.Channel.AddWord(textLength, GlobalContext);
        this.Channel.AddString(textLength, text.value, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        public virtual bool ReadFloatHeader(float value, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper status, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper position, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        return result;
        }

        /// <summary>
        /// Both branches use Value06 and begin with FillColor, Foreground and Style, so the 10-byte
        /// short form is a prefix of the 15-byte long form. The long form adds Width and Height as
        /// words and Thickness as one byte (10 + 2 + 2 + 1 = 15).
        /// </summary>
        public virtual bool WriteElementState(ElementLookStruct look, ColorsStruct colors, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        long size = 0L;
        // The short form is chosen only when Width and Height are both 0 and Thickness is exactly
        // 1. For example, Width 0, Height 0 and Thickness 2 take the long form.
        if(look.Width == 0 && look.Height == 0 && look.Thickness == 1) {
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 10) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value06, GlobalContext);
        this.Channel.AddDword(look.FillColor, GlobalContext);
        this.Channel.AddDword(colors.Foreground, GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(look.Style), GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        }
        else {
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 15) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value06, GlobalContext);
        this.Channel.AddDword(look.FillColor, GlobalContext);
        this.Channel.AddDword(colors.Foreground, GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(look.Style), GlobalContext);
        this.Channel.AddWord(look.Width, GlobalContext);
        this.Channel.AddWord(look.Height, GlobalContext);
        this.Channel.AddByte(look.Thickness, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        }
        return result;
        }

        /// <summary>
        /// Checks the inputs, computes a size, then writes the title and directory as
        /// length-prefixed strings, the filter count, each filter as a length-prefixed string, then
        /// flags and extraDataSize, all under Value22. title and directory are replaced by deep
        /// copies first.
        /// </summary>
        public virtual bool OpenFileDialog(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString title, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString directory, short filterCount, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString[] filters, bool multiSelect, long flags, long extraDataSize, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper status, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext) GlobalContext;
        title = title.__getDeepCopy();
        directory = directory.__getDeepCopy();
        bool result = false;
        long size = 0L;
        int textLength = 0;
        int directoryLength = 0;
        int filterTotal = 0;
        short filterLength = 0;
        short index = 0;
        textLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(title.value, GlobalContext)) & 65535;
        directoryLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(directory.value, GlobalContext)) & 65535;
        // An extraDataSize of 32767 or more logs an error and returns false before any space
        // check, so nothing is written.
        if(!(extraDataSize < 32767L)) {
        context.Visuelembase.WriteVarLog(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(48, "Too much additional data for opening file dialog"), context.Cmplog.LogCategories.FlagError, GlobalContext);
        return result;
        }
        else {
        index = 0;
        // With filterCount 0 the loop does not run, since 0 > -1. Every filter must be shorter
        // than 40 characters. The first filter that is not logs an error message quoting it and
        // returns false, with nothing written.
        for(; !(index > filterCount - 1); index++) {
        filterLength = (short) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(context.Stringutils.GetCharArrayLength(filters[(int) index].value, GlobalContext));
        if(!(filterLength < 40)) {
        context.Visuelembase.WriteVarLog3(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(39, "Filter for open file dialog too long: '"), filters[(int) index], new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(1, "'"), context.Cmplog.LogCategories.FlagError, GlobalContext);
        return result;
        }
        // Adds each filter's length to a running total that is masked to 16 bits. The size formula
        // below uses this total.
        filterTotal = (int) (filterTotal + (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(filterLength)) & 65535;
        }
        // Example: a title of 5 characters and a directory of 8 give 2+5+2+8 = 17. Adding the
        // count word and two filters of 5 and 6 characters (one word each) gives 17+2+4+11 = 34.
        // Adding the flags dword, the size dword and an extraDataSize of 100 gives 34+4+4+100 =
        // 142.
        size = (long) (2 + textLength + 2 + directoryLength) & 4294967295L;
        size = (long) (size + (long) 2 + (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(filterCount) * 2 + (long) filterTotal) & 4294967295L;
        // extraDataSize counts toward the space check as bytes, but this method writes only its
        // value as a single dword.
        size = (long) (size + (long) 4 + (long) 4 + extraDataSize) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value22, GlobalContext);
        this.Channel.AddWord(textLength, GlobalContext);
        this.Channel.AddString(textLength, title.value, GlobalContext);
        this.Channel.AddWord(directoryLength, GlobalContext);
        this.Channel.AddString(directoryLength, directory.value, GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(filterCount), GlobalContext);
        index = 0;
        // Each filter length is computed again here with DINT_TO_WORD. This gives the count
        // written in the length word and passed to AddString.
        for(; !(index > filterCount - 1); index++) {
        textLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(filters[(int) index].value, GlobalContext)) & 65535;
        this.Channel.AddWord(textLength, GlobalContext);
        this.Channel.AddString(textLength, filters[(int) index].value, GlobalContext);
        }
        // Clears bit 0 of flags and then sets it from multiSelect. For example, flags 6 with
        // multiSelect true becomes 7, and flags 7 with multiSelect false becomes 6.
        flags = (long) (flags & (long) 4294967294L | (multiSelect ? (long) 1 : 0)) & 4294967295L;
        this.Channel.AddDword(flags, GlobalContext);
        this.Channel.AddDword(extraDataSize, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }
        }

        /// <summary>
        /// Appends X and then Y as words, 4 bytes per point, with no space check and no
        /// BeginCommand. The caller must already have opened a command. The return value is always
        /// false, and callers ignore it.
        /// </summary>
        public virtual bool WritePoint(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(point.X), GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(point.Y), GlobalContext);
        return result;
        }

        /// <summary>
        /// The 22 bytes are four state points (16) plus three words: triggerType, triggerValue and
        /// elementId (6), under command Value37.
        /// </summary>
        public virtual bool WriteTrigger(ElementStateArrayStruct states, short triggerType, short triggerValue, short elementId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        short index = 0;
        long size = 0L;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 22) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value37, GlobalContext);
        index = 0;
        for(; !(index > 3); index++) {
        this.WritePoint(states.Entries[(int) index], GlobalContext);
        }
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(triggerType), GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(triggerValue), GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(elementId), GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        public virtual bool IsReady(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        return result;
        }

        /// <summary>
        /// Writes selection as the single word of command Value13.
        /// </summary>
        public virtual bool WriteSelection(short selection, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        long size = 0L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value13, GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(selection), GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// The elementId word comes first and the four state points follow: 2 + 16 = 18 bytes,
        /// under command Value02.
        /// </summary>
        public virtual bool WriteStateSlots(ElementStateArrayStruct states, short elementId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        short index = 0;
        long size = 0L;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 18) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value02, GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(elementId), GlobalContext);
        index = 0;
        for(; !(index > 3); index++) {
        this.WritePoint(states.Entries[(int) index], GlobalContext);
        }
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Same approach as GetDintValue, but reads the block's Offset field instead of Limit.
        /// </summary>
        public virtual int GetIndexValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        int value = 0;
        StateBlock block = null;
        block = this.GetResponse(GlobalContext);
        value = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DWORD_TO_DINT(block.Offset);
        return value;
        }

        /// <summary>
        /// Writes timestamp twice under Value33, 8 bytes in total. The remembered position is taken
        /// between the two dwords.
        /// </summary>
        public virtual bool WriteTimestamp(long timestamp, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        long size = 0L;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 8) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value33, GlobalContext);
        this.Channel.AddDword(timestamp, GlobalContext);
        // This is the only RememberPosition call in this class. WriteSetpoint later calls
        // OverwriteDwordAtRemembered, which works on whatever position the writer last remembered.
        // So that position must have been set before WriteSetpoint is called.
        this.Channel.RememberPosition(GlobalContext);
        this.Channel.AddDword(timestamp, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        public virtual bool ReadArrayHeader(short[] values, long count, short[] results, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper position, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        return result;
        }

        /// <summary>
        /// Sends a length word and then that many characters through AddString, under command
        /// Value34. The length comes from GetStringLength, so an empty or zero-length text sends
        /// the word 0 and no characters.
        /// </summary>
        public virtual bool WriteString(char[] text, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        long size = 0L;
        int textLength = 0;
        textLength = (int) this.GetStringLength(text, GlobalContext) & 65535;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (2 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(textLength))) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value34, GlobalContext);
        this.Channel.AddWord(textLength, GlobalContext);
        this.Channel.AddString(textLength, text, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Sends id and then flags as dwords, 8 bytes, under command Value30.
        /// </summary>
        public virtual bool WriteSizeAndId(long id, long flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        long size = 0L;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 8) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value30, GlobalContext);
        this.Channel.AddDword(id, GlobalContext);
        this.Channel.AddDword(flags, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// The fixed 12 bytes are the Color and Style dwords (8) plus the Size and name-length
        /// words (4), followed by the font name, under command Value07. For example, a 6-character
        /// font name gives 18.
        /// </summary>
        public virtual bool WriteEntry(FontStruct font, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext) GlobalContext;
        bool result = false;
        long size = 0L;
        int fontNameLength = 0;
        fontNameLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(font.FontName.value, GlobalContext)) & 65535;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (12 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(fontNameLength))) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value07, GlobalContext);
        this.Channel.AddDword(font.Color, GlobalContext);
        this.Channel.AddDword(font.Style, GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(font.Size), GlobalContext);
        this.Channel.AddWord(fontNameLength, GlobalContext);
        this.Channel.AddString(fontNameLength, font.FontName.value, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Opens and immediately closes command Value17, with no fields in between.
        /// </summary>
        public virtual bool Activate(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        if(this.Channel.CheckSpace(1L, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value17, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Sends the same layout as WriteSlotWithLabel, under Value26 instead of Value11, followed
        /// by one word that is 1 when flag is set and 0 otherwise.
        /// </summary>
        public virtual bool WriteSlotWithFlag(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint position, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle bounds, FontStruct font, int alignment, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString label, bool flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext) GlobalContext;
        position = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) position.__getDeepCopy(GlobalContext);
        bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) bounds.__getDeepCopy(GlobalContext);
        label = label.__getDeepCopy();
        bool result = false;
        long size = 0L;
        int fontNameLength = 0;
        int labelLength = 0;
        fontNameLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(font.FontName.value, GlobalContext)) & 65535;
        labelLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(label.value, GlobalContext)) & 65535;
        size = (long) (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (24 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(fontNameLength) + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(labelLength))) + (long) 1 & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value26, GlobalContext);
        this.WriteSlotDetails(position, bounds, font, alignment, label, fontNameLength, labelLength, GlobalContext);
        this.Channel.AddWord(flag ? 1 : 0, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Uses the same command, Value26, as WriteSlotWithFlag, but writes the label as a wide
        /// string through WriteEntryDetails. The label length word carries a byte count here, while
        /// WriteNamedEntry sends a character count. The trailing flag word always has bit 1 set.
        /// </summary>
        public virtual bool WriteLabelWithFlag(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint position, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle bounds, FontStruct font, int alignment, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString wideLabel, bool flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext) GlobalContext;
        position = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) position.__getDeepCopy(GlobalContext);
        bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) bounds.__getDeepCopy(GlobalContext);
        wideLabel = wideLabel.__getDeepCopy();
        bool result = false;
        long size = 0L;
        int fontNameLength = 0;
        int labelByteCount = 0;
        int flagWord = 0;
        fontNameLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(font.FontName.value, GlobalContext)) & 65535;
        // Characters are counted with GetCharArrayLengthSafe, masked to 16 bits and then doubled.
        // For example, a 6-character label gives labelByteCount 12, and that same number goes to
        // both the length word and AddUnicodeString.
        labelByteCount = (int) (2 * PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLengthSafe(wideLabel.value, GlobalContext)) & 65535);
        size = (long) (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (24 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(fontNameLength) + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(labelByteCount))) + (long) 1 & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value26, GlobalContext);
        this.WriteEntryDetails(position, bounds, font, alignment, wideLabel, fontNameLength, labelByteCount, GlobalContext);
        // flag sets bit 0 and bit 1 is always added, so the word is 3 when flag is true and 2 when
        // it is false. The word sent by WriteSlotWithFlag can only be 0 or 1.
        flagWord = (int) (flag ? 1 : 0) & 65535;
        flagWord = (int) (flagWord | 2) & 65535;
        this.Channel.AddWord(flagWord, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Works on a deep copy of text and sends a length word and then the characters, under
        /// command Value38. The size is 2 plus the length.
        /// </summary>
        public virtual bool WriteText(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext) GlobalContext;
        text = text.__getDeepCopy();
        bool result = false;
        long size = 0L;
        int textLength = 0;
        textLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(text.value, GlobalContext)) & 65535;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (2 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(textLength))) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value38, GlobalContext);
        this.Channel.AddWord(textLength, GlobalContext);
        this.Channel.AddString(textLength, text.value, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Field order: the position point, the bounds TopLeft and BottomRight, the font Style
        /// dword, the Size word, the font-name length and name, the alignment word, and the label
        /// length with the label. The label is sent through AddUnicodeString, so labelLength must
        /// already be a byte count. There is no space check and no BeginCommand, and the result is
        /// always false.
        /// </summary>
        public virtual bool WriteEntryDetails(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint position, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle bounds, FontStruct font, int alignment, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString label, int fontNameLength, int labelLength, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        position = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) position.__getDeepCopy(GlobalContext);
        bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) bounds.__getDeepCopy(GlobalContext);
        bool result = false;
        this.WritePoint(position, GlobalContext);
        this.WritePoint(bounds.TopLeft, GlobalContext);
        this.WritePoint(bounds.BottomRight, GlobalContext);
        this.Channel.AddDword(font.Style, GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(font.Size), GlobalContext);
        this.Channel.AddWord(fontNameLength, GlobalContext);
        this.Channel.AddString(fontNameLength, font.FontName.value, GlobalContext);
        this.Channel.AddWord(alignment, GlobalContext);
        this.Channel.AddWord(labelLength, GlobalContext);
        this.Channel.AddUnicodeString(labelLength, label.value, GlobalContext);
        return result;
        }

        /// <summary>
        /// Sends the name as a length-prefixed string first, then the four state points, then
        /// firstValue and secondValue as dwords, under command Value14.
        /// </summary>
        public virtual bool WriteItemHeader(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, ElementStateArrayStruct states, long firstValue, long secondValue, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext) GlobalContext;
        bool result = false;
        short index = 0;
        long size = 0L;
        int nameLength = 0;
        nameLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(name.value, GlobalContext)) & 65535;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (20 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(nameLength) + 4)) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value14, GlobalContext);
        this.Channel.AddWord(nameLength, GlobalContext);
        this.Channel.AddString(nameLength, name.value, GlobalContext);
        index = 0;
        for(; !(index > 3); index++) {
        this.WritePoint(states.Entries[(int) index], GlobalContext);
        }
        this.Channel.AddDword(firstValue, GlobalContext);
        this.Channel.AddDword(secondValue, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Returns the Buffer array of a newly fetched response block as it is.
        /// </summary>
        public virtual byte[] GetBytes(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        byte[] bytes = null;
        StateBlock block = null;
        block = this.GetResponse(GlobalContext);
        bytes = block.Buffer;
        return bytes;
        }

        /// <summary>
        /// The 6 fixed bytes are the id dword and the label-length word. The four trailing 2s are
        /// the four coordinate words of the bounds. For example, a 4-character label gives 18,
        /// under command Value27.
        /// </summary>
        public virtual bool WriteLabelBounds(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString label, long id, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle bounds, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext) GlobalContext;
        bool result = false;
        long size = 0L;
        int labelLength = 0;
        labelLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(label.value, GlobalContext)) & 65535;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (6 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(labelLength) + 2 + 2 + 2 + 2)) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value27, GlobalContext);
        this.Channel.AddDword(id, GlobalContext);
        this.Channel.AddWord(labelLength, GlobalContext);
        this.Channel.AddString(labelLength, label.value, GlobalContext);
        this.WritePoint(bounds.TopLeft, GlobalContext);
        this.WritePoint(bounds.BottomRight, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Writes the four state points, flags, name and path, then an optional extra string. Which
        /// of three command codes is used depends on whether extra is present and whether it is
        /// wide. name uses GetCharArrayLength directly, while path and narrow extra go through
        /// GetStringLength.
        /// </summary>
        public virtual bool WritePathEntry(ElementStateArrayStruct states, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, char[] path, char[] extra, bool extraIsWide, long flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext) GlobalContext;
        bool result = false;
        short index = 0;
        long size = 0L;
        int nameLength = 0;
        int pathLength = 0;
        int extraLength = 0;
        long command = 0L;
        nameLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(name.value, GlobalContext)) & 65535;
        pathLength = (int) this.GetStringLength(path, GlobalContext) & 65535;
        // The fixed 22 are the four points (16), the flags dword (4) and the name-length word (2).
        // The added 2 is the path-length word. For example, name 4 and path 10 with no extra give
        // 22+10+2+4 = 38. A wide extra of 3 characters then adds 2+6, giving 46.
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (22 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(pathLength) + 2 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(nameLength))) & 4294967295L;
        // extra is compared by reference with Elements.Null. Only a different array adds the extra length
        // word and the extra text to the size.
        if(!(extra == context.Visuelembase.Elements.Null)) {
        size = (long) (size + (long) 2) & 4294967295L;
        if(extraIsWide) {
        extraLength = (int) this.GetWideStringLength(extra, GlobalContext) & 65535;
        size = (long) (size + (long) ((int) (extraLength * 2))) & 4294967295L;
        }
        else {
        extraLength = (int) this.GetStringLength(extra, GlobalContext) & 65535;
        size = (long) (size + (long) ((int) extraLength)) & 4294967295L;
        }
        }
        // With no extra the code is Value39. A narrow extra selects Value40, and a wide extra
        // selects Value41, so the receiver can tell the three layouts apart by the code alone.
        if(extra == context.Visuelembase.Elements.Null) {
        command = (long) ((__GlobalContext) GlobalContext).Visuelembase.Value39 & 4294967295L;
        }
        else {
        if(extraIsWide) {
        command = (long) ((__GlobalContext) GlobalContext).Visuelembase.Value41 & 4294967295L;
        }
        else {
        command = (long) ((__GlobalContext) GlobalContext).Visuelembase.Value40 & 4294967295L;
        }
        }
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(command, GlobalContext);
        index = 0;
        for(; !(index > 3); index++) {
        this.WritePoint(states.Entries[(int) index], GlobalContext);
        }
        this.Channel.AddDword(flags, GlobalContext);
        this.Channel.AddWord(nameLength, GlobalContext);
        this.Channel.AddString(nameLength, name.value, GlobalContext);
        this.Channel.AddWord(pathLength, GlobalContext);
        this.Channel.AddString(pathLength, path, GlobalContext);
        if(!(extra == context.Visuelembase.Elements.Null)) {
        this.Channel.AddWord(extraLength, GlobalContext);
        if(extraIsWide) {
        // For wide extra text the length word carries the character count, while AddUnicodeString
        // gets twice that as bytes. For example, 3 characters write the word 3 and then 6 bytes.
        this.Channel.AddUnicodeString(extraLength * 2, extra, GlobalContext);
        }
        else {
        this.Channel.AddString(extraLength, extra, GlobalContext);
        }
        }
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Writes index as the single word of command Value19.
        /// </summary>
        public virtual bool WriteIndex(short index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        if(this.Channel.CheckSpace(1L, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value19, GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(index), GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Sends a length-prefixed name, then the position point, then flags, under command
        /// Value15. The size is name-length word 2 + point 4 + flags 4 = 10, plus the name. For
        /// example, a 5-character name gives 15.
        /// </summary>
        public virtual bool WriteNamedPoint(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint position, char[] name, long flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        position = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) position.__getDeepCopy(GlobalContext);
        bool result = false;
        int nameLength = 0;
        long size = 0L;
        nameLength = (int) this.GetStringLength(name, GlobalContext) & 65535;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (8 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(nameLength) + 2)) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value15, GlobalContext);
        this.Channel.AddWord(nameLength, GlobalContext);
        this.Channel.AddString(nameLength, name, GlobalContext);
        this.WritePoint(position, GlobalContext);
        this.Channel.AddDword(flags, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Calls Channel.Lock and returns false no matter what, so a caller cannot learn the result
        /// of locking from this value.
        /// </summary>
        public virtual bool Commit(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        this.Channel.Lock(GlobalContext);
        return result;
        }

        /// <summary>
        /// Writes four state points, an enabled byte and a mode byte under Value24. In mode 3 it
        /// adds an action-index word and value. In mode 4 it adds value and two dwords derived from
        /// it. The base 17 plus the extra 1 in each branch covers the 16 bytes of points and the
        /// two single bytes. For example, mode 3 gives 17+7 = 24, and mode 4 gives 17+13 = 30.
        /// </summary>
        public virtual bool WriteConditionalAction(bool useSimple, bool enabled, short actionIndex, ElementStateArrayStruct states, long value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext) GlobalContext;
        bool result = false;
        long size = 0L;
        short mode = 0;
        short index = 0;
        long firstDerived = 0L;
        long secondDerived = 0L;
        short simpleMode = 3;
        short extendedMode = 4;
        mode = (short) ((useSimple ? simpleMode : extendedMode) & 255);
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 17) & 4294967295L;
        if(mode == simpleMode) {
        size = (long) (size + (long) 4 + (long) 2 + (long) 1) & 4294967295L;
        }
        else 
        if(mode == extendedMode) {
        size = (long) (size + (long) 12 + (long) 1) & 4294967295L;
        }
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value24, GlobalContext);
        index = 0;
        for(; !(index > 3); index++) {
        this.WritePoint(states.Entries[(int) index], GlobalContext);
        }
        this.Channel.AddByte(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.BOOL_TO_BYTE(enabled), GlobalContext);
        this.Channel.AddByte(mode, GlobalContext);
        if(mode == simpleMode) {
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(actionIndex), GlobalContext);
        this.Channel.AddDword(value, GlobalContext);
        }
        else 
        if(mode == extendedMode) {
        this.Channel.AddDword(value, GlobalContext);
        // Only mode 4 writes these two dwords. They are produced by ColorAdd from value with the
        // arguments 158 and 98, masked to 32 bits.
        firstDerived = (long) context.Visuelembase.ColorAdd(value, 158, GlobalContext) & 4294967295L;
        this.Channel.AddDword(firstDerived, GlobalContext);
        secondDerived = (long) context.Visuelembase.ColorAdd(value, 98, GlobalContext) & 4294967295L;
        this.Channel.AddDword(secondDerived, GlobalContext);
        }
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// The wide counterpart of WriteNamedPoint, under command Value16. The word sends the
        /// character count, AddUnicodeString takes twice that as bytes, and then come the point and
        /// flags. For example, 4 characters give byteCount 8 and a size of 8+8+2 = 18.
        /// </summary>
        public virtual bool WriteNamedEntry(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint position, char[] name, long flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        position = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) position.__getDeepCopy(GlobalContext);
        bool result = false;
        int charCount = 0;
        int byteCount = 0;
        long size = 0L;
        charCount = (int) this.GetWideStringLength(name, GlobalContext) & 65535;
        byteCount = (int) (charCount * 2) & 65535;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (8 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(byteCount) + 2)) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value16, GlobalContext);
        this.Channel.AddWord(charCount, GlobalContext);
        this.Channel.AddUnicodeString(byteCount, name, GlobalContext);
        this.WritePoint(position, GlobalContext);
        this.Channel.AddDword(flags, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// The 40 bytes are ten dwords: BorderColor, value1, value2, value3 through value8, and
        /// value9, under command Value31. The short-valued inputs, both the wrapped ones and the
        /// plain value6, are widened to dwords through INT_TO_DWORD.
        /// </summary>
        public virtual bool WriteDetailedRecord(ElementLookStruct look, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper value1, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper value2, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper value3, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper value4, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper value5, short value6, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper value7, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper value8, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper value9, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        long size = 0L;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 40) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value31, GlobalContext);
        this.Channel.AddDword(look.BorderColor, GlobalContext);
        this.Channel.AddDword(value1.value, GlobalContext);
        this.Channel.AddDword(value2.value, GlobalContext);
        this.Channel.AddDword(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(value3.value), GlobalContext);
        this.Channel.AddDword(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(value4.value), GlobalContext);
        this.Channel.AddDword(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(value5.value), GlobalContext);
        this.Channel.AddDword(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(value6), GlobalContext);
        this.Channel.AddDword(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(value7.value), GlobalContext);
        this.Channel.AddDword(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(value8.value), GlobalContext);
        this.Channel.AddDword(value9.value, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Opens command Value44 with no space check and no EndCommand. The fields, for example
        /// those from WriteBoundsHeader, must be appended by the caller, and the command must then
        /// be closed, for example with Execute.
        /// </summary>
        public virtual void BeginSection(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value44, GlobalContext);
        }

        /// <summary>
        /// Each rectangle becomes its own Value08 command with its own 8-byte check. The loop stops
        /// at the first refused check or failed EndCommand, and rectangles already sent stay in the
        /// writer. An empty list writes nothing and returns true.
        /// </summary>
        public virtual bool WriteEntries(RectangleList list, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        int index = 0;
        long size = 0L;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 8) & 4294967295L;
        result = true;
        index = 0;
        for(; !(index > list.Count - 1); index++) {
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value08, GlobalContext);
        this.WritePoint(list.Rectangles[(int) index].TopLeft, GlobalContext);
        this.WritePoint(list.Rectangles[(int) index].BottomRight, GlobalContext);
        if(!this.Channel.EndCommand(GlobalContext)) {
        result = false;
        break;
        }
        }
        else {
        result = false;
        break;
        }
        }
        return result;
        }

        /// <summary>
        /// Uses the same command, Value24, and the same sizes as WriteConditionalAction, but with
        /// mode bytes 1 and 2 instead of 3 and 4. Mode 1 writes the action-index word and
        /// sources.First. Mode 2 writes all three source dwords in order.
        /// </summary>
        public virtual bool WriteBranchWithSources(bool useSimple, bool enabled, short actionIndex, ElementStateArrayStruct states, LongTriple sources, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        long size = 0L;
        short mode = 0;
        short index = 0;
        short simpleMode = 1;
        short extendedMode = 2;
        mode = (short) ((useSimple ? simpleMode : extendedMode) & 255);
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 17) & 4294967295L;
        if(mode == simpleMode) {
        size = (long) (size + (long) 4 + (long) 2 + (long) 1) & 4294967295L;
        }
        else 
        if(mode == extendedMode) {
        size = (long) (size + (long) 12 + (long) 1) & 4294967295L;
        }
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value24, GlobalContext);
        index = 0;
        for(; !(index > 3); index++) {
        this.WritePoint(states.Entries[(int) index], GlobalContext);
        }
        this.Channel.AddByte(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.BOOL_TO_BYTE(enabled), GlobalContext);
        this.Channel.AddByte(mode, GlobalContext);
        if(mode == simpleMode) {
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(actionIndex), GlobalContext);
        this.Channel.AddDword(sources.First, GlobalContext);
        }
        else 
        if(mode == extendedMode) {
        this.Channel.AddDword(sources.First, GlobalContext);
        this.Channel.AddDword(sources.Second, GlobalContext);
        this.Channel.AddDword(sources.Third, GlobalContext);
        }
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Hands buffer and size to Channel.Initialize and returns false whatever Initialize did.
        /// </summary>
        public virtual bool InitializeFrom(byte[] buffer, long size, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        this.Channel.Initialize(buffer, size, GlobalContext);
        return result;
        }

        /// <summary>
        /// Before the Value36 command's own dword is appended, value is written over the dword at
        /// the writer's remembered position, the one WriteTimestamp sets. The command itself then
        /// carries value as well.
        /// </summary>
        public virtual bool WriteSetpoint(long value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        long size = 0L;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 4) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value36, GlobalContext);
        this.Channel.OverwriteDwordAtRemembered(value, GlobalContext);
        this.Channel.AddDword(value, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// The 12 bytes are the id dword and the two bounds points, under command Value29.
        /// </summary>
        public virtual bool WriteIdAndBounds(long id, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle bounds, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        long size = 0L;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 12) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value29, GlobalContext);
        this.Channel.AddDword(id, GlobalContext);
        this.WritePoint(bounds.TopLeft, GlobalContext);
        this.WritePoint(bounds.BottomRight, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// The narrow-label version of WriteEntryDetails. The field order is the same, but the
        /// label is sent through AddString, so labelLength is a character count. It does no space
        /// check and no BeginCommand, and it always returns false.
        /// </summary>
        public virtual bool WriteSlotDetails(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint position, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle bounds, FontStruct font, int alignment, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString label, int fontNameLength, int labelLength, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        position = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) position.__getDeepCopy(GlobalContext);
        bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) bounds.__getDeepCopy(GlobalContext);
        bool result = false;
        this.WritePoint(position, GlobalContext);
        this.WritePoint(bounds.TopLeft, GlobalContext);
        this.WritePoint(bounds.BottomRight, GlobalContext);
        this.Channel.AddDword(font.Style, GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(font.Size), GlobalContext);
        this.Channel.AddWord(fontNameLength, GlobalContext);
        this.Channel.AddString(fontNameLength, font.FontName.value, GlobalContext);
        this.Channel.AddWord(alignment, GlobalContext);
        this.Channel.AddWord(labelLength, GlobalContext);
        this.Channel.AddString(labelLength, label.value, GlobalContext);
        return result;
        }

        /// <summary>
        /// Writes id, flags, the name, one slot dword, the value count, then each value's type,
        /// cookie and payload, and finally the optional extra's type and cookie, under command
        /// Value28.
        /// </summary>
        public virtual bool WriteFilterList(long id, long flags, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, ValueHolder[] values, short count, ValueHolder extra, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext) GlobalContext;
        bool result = false;
        long size = 0L;
        int nameLength = 0;
        short index = 0;
        nameLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(name.value, GlobalContext)) & 65535;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (10 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(nameLength) + 4)) & 4294967295L;
        index = 0;
        for(; !(index > count - 1); index++) {
        size = (long) (size + (long) 4) & 4294967295L;
        size = (long) (size + (long) 4) & 4294967295L;
        // Each value reserves 4 bytes for VarType, 4 for Cookie and Cookie more bytes for its
        // payload. For example, two values with Cookie 4 and Cookie 8 add 12 + 16 = 28. values
        // must hold at least count entries.
        size = size + values[(int) index].Cookie & 4294967295L;
        }
        // extra counts as present when it is not the Elements.Null object, compared by reference. Only then
        // are its two dwords added to the size and written.
        if(!((object) extra == context.Visuelembase.Elements.Null)) {
        size = (long) (size + (long) 4) & 4294967295L;
        size = (long) (size + (long) 4) & 4294967295L;
        }
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value28, GlobalContext);
        this.Channel.AddDword(id, GlobalContext);
        this.Channel.AddDword(flags, GlobalContext);
        this.Channel.AddWord(nameLength, GlobalContext);
        this.Channel.AddString(nameLength, name.value, GlobalContext);
        if(!((object) extra == context.Visuelembase.Elements.Null)) {
        // The slot dword is Display.SlotB only when extra is present and its Cookie is positive.
        // Otherwise, including when extra is absent, it is Display.SlotA.
        if(extra.Cookie > 0L) {
        this.Channel.AddDword(context.Visuelembase.Display.SlotB, GlobalContext);
        }
        else {
        this.Channel.AddDword(context.Visuelembase.Display.SlotA, GlobalContext);
        }
        }
        else {
        this.Channel.AddDword(context.Visuelembase.Display.SlotA, GlobalContext);
        }
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(count), GlobalContext);
        index = 0;
        for(; !(index > count - 1); index++) {
        // Writes VarType and Cookie as dwords, then asks AddValue to encode GetValue's result
        // using that same type and cookie. This matches the Cookie bytes counted in the size loop.
        this.Channel.AddDword(values[(int) index].VarType, GlobalContext);
        this.Channel.AddDword(values[(int) index].Cookie, GlobalContext);
        this.Channel.AddValue(values[(int) index].VarType, values[(int) index].Cookie, values[(int) index].GetValue(GlobalContext), GlobalContext);
        }
        if(!((object) extra == context.Visuelembase.Elements.Null)) {
        this.Channel.AddDword(extra.VarType, GlobalContext);
        this.Channel.AddDword(extra.Cookie, GlobalContext);
        }
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        public virtual void Tick(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// The same 8-byte two-point payload as SetBounds, but under command Value10 instead of
        /// Value09.
        /// </summary>
        public virtual bool WriteRect(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle bounds, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        long size = 0L;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 8) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value10, GlobalContext);
        this.WritePoint(bounds.TopLeft, GlobalContext);
        this.WritePoint(bounds.BottomRight, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        public virtual bool CheckRange(int offset, int size, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        return result;
        }

        /// <summary>
        /// The 14 bytes are five words and one dword. elementId is written first, then x, y, width
        /// and height, then flags, so the write order differs from the parameter order. The command
        /// code is Value32.
        /// </summary>
        public virtual bool WriteRectangleSpec(short x, short y, short width, short height, short elementId, long flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        long size = 0L;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 14) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value32, GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(elementId), GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(x), GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(y), GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(width), GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(height), GlobalContext);
        this.Channel.AddDword(flags, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Uses the same command code, Value08, as WriteEntries, for a single rectangle. When
        /// withFlag is set, a dword 1 is appended and 4 more bytes are reserved, 12 in total.
        /// </summary>
        public virtual bool WriteRectWithFlag(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, bool withFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        rect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) rect.__getDeepCopy(GlobalContext);
        bool result = false;
        long size = 0L;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 8) & 4294967295L;
        if(withFlag) {
        size = (long) (size + (long) 4) & 4294967295L;
        }
        result = true;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value08, GlobalContext);
        this.WritePoint(rect.TopLeft, GlobalContext);
        this.WritePoint(rect.BottomRight, GlobalContext);
        if(withFlag) {
        this.Channel.AddDword(1L, GlobalContext);
        }
        if(!this.Channel.EndCommand(GlobalContext)) {
        result = false;
        return result;
        }
        }
        else {
        result = false;
        return result;
        }
        return result;
        }

        /// <summary>
        /// Writes address as the single dword of command Value43.
        /// </summary>
        public virtual bool WriteAddress(long address, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        if(this.Channel.CheckSpace(4L, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value43, GlobalContext);
        this.Channel.AddDword(address, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// list.Flags is used as the item count. It is written as a word and then that many points
        /// follow, so the size is 2 + 4·Flags. For example, Flags 3 gives 14. Flags 0 sends only
        /// the count word. The command code is Value45, and the list is deep-copied first.
        /// </summary>
        public virtual bool WriteItemList(ElementStateListStruct list, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        list = (ElementStateListStruct) list.__getDeepCopy(GlobalContext);
        bool result = false;
        short index = 0;
        long size = 0L;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (2 + list.Flags * 4)) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value45, GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(list.Flags), GlobalContext);
        index = 0;
        for(; !(index > list.Flags - 1); index++) {
        this.WritePoint(list.Items[(int) index], GlobalContext);
        }
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        public virtual bool ReadDataHandle(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper status, ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        return result;
        }

        /// <summary>
        /// Measures text with GetStringLength and lets WriteTextWithSize do the encoding.
        /// </summary>
        public virtual bool WriteText(ElementStateArrayStruct states, char[] text, long flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        result = this.WriteTextWithSize(states, text, this.GetStringLength(text, GlobalContext), flags, GlobalContext);
        return result;
        }

        /// <summary>
        /// Sends command Value42 with two dwords that are always zero.
        /// </summary>
        public virtual bool WriteEmpty(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        if(this.Channel.CheckSpace(8L, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value42, GlobalContext);
        this.Channel.AddDword(0L, GlobalContext);
        this.Channel.AddDword(0L, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Sends two length-prefixed strings and then a reserved dword that is always 0, under
        /// command Value21. The size is 2+a+2+b+4. For example, strings of 3 and 5 characters give
        /// 16.
        /// </summary>
        public virtual bool WriteTwoStrings(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString first, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString second, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        int firstLength = 0;
        int secondLength = 0;
        long reserved = 0L;
        long size = 0L;
        firstLength = (int) System.Math.Max(this.GetStringLength(first.value, GlobalContext), (int) 0) & 65535;
        secondLength = (int) System.Math.Max(this.GetStringLength(second.value, GlobalContext), (int) 0) & 65535;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (2 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(firstLength) + 2 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(secondLength) + 4)) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value21, GlobalContext);
        this.Channel.AddWord(firstLength, GlobalContext);
        this.Channel.AddString(firstLength, first.value, GlobalContext);
        this.Channel.AddWord(secondLength, GlobalContext);
        this.Channel.AddString(secondLength, second.value, GlobalContext);
        this.Channel.AddDword(reserved, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Uses the wide character count from GetWideStringLength. WriteTextItems then sends twice
        /// that many bytes under Value12.
        /// </summary>
        public virtual bool WriteTextItemsAuto(ElementStateArrayStruct states, char[] text, long flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        result = this.WriteTextItems(states, text, this.GetWideStringLength(text, GlobalContext), flags, GlobalContext);
        return result;
        }

        /// <summary>
        /// Sends look.BorderColor and colors.Background as two dwords, 8 bytes, under command
        /// Value05.
        /// </summary>
        public virtual bool WriteElementLink(ElementLookStruct look, ColorsStruct colors, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        long size = 0L;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) 8) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value05, GlobalContext);
        this.Channel.AddDword(look.BorderColor, GlobalContext);
        this.Channel.AddDword(colors.Background, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Appends 12 bytes to the command already open, with no space check. flags always has bit
        /// 31 set. For example, flags 5 is written as 2147483653. Then come id as a dword and the
        /// four rectangle coordinates as words.
        /// </summary>
        public virtual void WriteBoundsHeader(long flags, int id, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        this.Channel.AddDword((long) (flags | (long) 2147483648L), GlobalContext);
        this.Channel.AddDword(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_DWORD(id), GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(rect.TopLeft.X), GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(rect.TopLeft.Y), GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(rect.BottomRight.X), GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(rect.BottomRight.Y), GlobalContext);
        }

        public virtual bool ReadPayload(BufferReader reader, ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        return result;
        }

        /// <summary>
        /// Writes the name and path as length-prefixed strings, the four state points, flags and
        /// extra, and optionally two scale reals, under command Value20. The fixed 24 plus 4 match
        /// the two length words (4), the points (16), and the flags and extra dwords (8).
        /// </summary>
        public virtual bool WriteFileDialog(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString path, ElementStateArrayStruct states, long flags, long extra, bool withScale, float scaleX, float scaleY, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        __GlobalContext context = (__GlobalContext) GlobalContext;
        bool result = false;
        short index = 0;
        long size = 0L;
        int nameLength = 0;
        int pathLength = 0;
        bool stripped = false;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString buffer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
        char[] target;
        char[] source;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString strippedPath = null;
        nameLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(name.value, GlobalContext)) & 65535;
        pathLength = (int) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_WORD(context.Stringutils.GetCharArrayLength(path.value, GlobalContext)) & 65535;
        stripped = false;
        if(nameLength > 0 && pathLength > 0) {
        // When both name and path are non-empty and the path starts with Delimiters.Dot, the
        // leading character is dropped and the name is sent with length 0. For example, a
        // 4-character path whose first character is the dot is sent as its last 3 characters, and
        // pathLength becomes 3.
        if(path.getCharacter((int) 0) == context.Visuelembase.Delimiters.Dot) {
        target = buffer.value;
        source = path.value;
        stripped = true;
        index = 0;
        for(; !(index > PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(pathLength - 1)); index++) {
        // Each copied character is masked to its low 8 bits. The copy reads source[index + 1], so
        // the last pass reads the position just after the path's counted characters.
        target[(int) index] = (char) (source[(int) (index + 1)] & 255);
        }
        target[(int) index] = '\0';
        strippedPath = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(target);
        pathLength = (int) (pathLength - 1) & 65535;
        nameLength = (int) 0;
        }
        }
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (24 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(nameLength) + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(pathLength) + 4)) & 4294967295L;
        // withScale reserves two 4-byte reals and later writes scaleX and scaleY after extra.
        if(withScale) {
        size = (long) (size + (long) 4 + (long) 4) & 4294967295L;
        }
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value20, GlobalContext);
        this.Channel.AddWord(nameLength, GlobalContext);
        this.Channel.AddString(nameLength, name.value, GlobalContext);
        this.Channel.AddWord(pathLength, GlobalContext);
        if(stripped) {
        this.Channel.AddString(pathLength, strippedPath.value, GlobalContext);
        }
        else {
        this.Channel.AddString(pathLength, path.value, GlobalContext);
        }
        index = 0;
        for(; !(index > 3); index++) {
        this.WritePoint(states.Entries[(int) index], GlobalContext);
        }
        this.Channel.AddDword(flags, GlobalContext);
        this.Channel.AddDword(extra, GlobalContext);
        if(withScale) {
        this.Channel.AddReal((float) scaleX, GlobalContext);
        this.Channel.AddReal((float) scaleY, GlobalContext);
        }
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Writes elementId and then the item count from list.Flags as words, followed by that many
        /// points, under command Value03. The size is 4 + 4·Flags. For example, Flags 2 gives 12.
        /// </summary>
        public virtual bool WriteItemsAt(ElementStateListStruct list, short elementId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        short index = 0;
        long size = 0L;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (4 + list.Flags * 4)) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value03, GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(elementId), GlobalContext);
        this.Channel.AddWord(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_WORD(list.Flags), GlobalContext);
        index = 0;
        for(; !(index > list.Flags - 1); index++) {
        this.WritePoint(list.Items[(int) index], GlobalContext);
        }
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// Writes the character count as a word and then twice that many bytes through
        /// AddUnicodeString, under command Value35. For example, 5 characters give byteCount 10 and
        /// a size of 12.
        /// </summary>
        public virtual bool WriteWideString(char[] text, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        long size = 0L;
        int byteCount = 0;
        int charCount = 0;
        charCount = (int) this.GetWideStringLength(text, GlobalContext) & 65535;
        byteCount = (int) (charCount * 2) & 65535;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (2 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(byteCount))) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value35, GlobalContext);
        this.Channel.AddWord(charCount, GlobalContext);
        this.Channel.AddUnicodeString(byteCount, text, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        /// <summary>
        /// textLength is used as given, both for the size and for the number of characters
        /// AddString appends. The 22 fixed bytes are the four points (16), the flags dword (4) and
        /// the length word (2), under command Value04.
        /// </summary>
        public virtual bool WriteTextWithSize(ElementStateArrayStruct states, char[] text, int textLength, long flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        short index = 0;
        long size = 0L;
        size = (long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD((short) (22 + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_INT(textLength))) & 4294967295L;
        if(this.Channel.CheckSpace(size, GlobalContext)) {
        this.Channel.BeginCommand(((__GlobalContext) GlobalContext).Visuelembase.Value04, GlobalContext);
        index = 0;
        for(; !(index > 3); index++) {
        this.WritePoint(states.Entries[(int) index], GlobalContext);
        }
        this.Channel.AddDword(flags, GlobalContext);
        this.Channel.AddWord(textLength, GlobalContext);
        this.Channel.AddString(textLength, text, GlobalContext);
        result = this.Channel.EndCommand(GlobalContext);
        }
        else {
        result = false;
        }
        return result;
        }

        public virtual bool ReadFlags(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper status, ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        return result;
        }

        /// <summary>
        /// Passes the call to Channel.Release and returns false whatever the writer did.
        /// </summary>
        public virtual bool Release(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        this.Channel.Release(GlobalContext);
        return result;
        }

        /// <summary>
        /// Passes the call to Channel.Reset and returns false whatever the writer did. Channel
        /// stays the same instance, unlike after __init.
        /// </summary>
        public virtual bool Reset(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        bool result = false;
        this.Channel.Reset(GlobalContext);
        return result;
        }
        }
        #pragma warning restore 109
    }
