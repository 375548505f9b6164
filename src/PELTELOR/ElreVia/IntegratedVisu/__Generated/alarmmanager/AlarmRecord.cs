/*
 * Defines the alarm manager's data types. Record types (AlarmRecord, FontDescriptor, TextFormat,
 * AlarmEntryList) reset themselves by a constructor → Prepare → __init chain and copy by value
 * with __MOVE and __getDeepCopy. Code tables are held as short constants, and AlarmConfig holds
 * fixed defaults. AlarmValueFormats builds narrow and wide format buffers. Its FormatValue picks
 * one by the buffer's string type and the value's type code, then hands off to the global Printf.
 * AlarmDisplayData creates its buffers only in __Init, and AlarmValueFormats reads index settings
 * from the global context while it is being built, so those settings must exist first.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager {
    using System;
    using PELTELOR.ElreVia.ConvertedIECCode;
    
    
    /// <summary>
    /// One alarm row: three short codes plus a short text. The constructor routes through Prepare
    /// to __init, so a new record starts with zero codes and its own fresh Text.
    /// </summary>
    public class AlarmRecord {
        
        /// <summary>
        /// State, Kind and Severity are plain codes with no range checks here;
        /// AlarmEntryList.Prepare writes 6 and 13, 1 and 6, and 4 into them for its two entries.
        /// </summary>
        public short State;
        
        public short Kind;
        
        public short Severity;
        
        /// <summary>
        /// Created in __init with the argument 5, and replaced there on each re-init rather than
        /// cleared in place.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Text;
        
        /// <summary>
        /// The cast throws InvalidCastException if the context is not a __GlobalContext, so such a
        /// context is rejected before Prepare runs; Prepare ignores both flags here.
        /// </summary>
        public AlarmRecord(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
            this.Prepare(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Resets every field. Because Text is replaced by a new __IecString, any outside reference
        /// to the old Text keeps its old contents.
        /// </summary>
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
            this.State = ((short)(0));
            this.Kind = ((short)(0));
            this.Severity = ((short)(0));
            this.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(5);
        }
        
        /// <summary>
        /// Builds a fresh record through the constructor, then copies this one into it with __MOVE,
        /// so the copy owns its own Text rather than sharing this record's; it is returned as
        /// object, so callers cast it back.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
            AlarmRecord copy;
            copy = new AlarmRecord(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        /// <summary>
        /// obj must be an AlarmRecord or the cast throws InvalidCastException; a null obj casts
        /// fine but then fails with NullReferenceException on the first field read.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            AlarmRecord source;
            source = ((AlarmRecord)(obj));
            this.State = source.State;
            this.Kind = source.Kind;
            this.Severity = source.Severity;
            // Text is moved into this record's existing Text instead of assigning the reference,
            // so the call does not make the two records share a Text.
            this.Text.__MOVE(source.Text);
        }
        
        /// <summary>
        /// Re-runs __init and reports false in every case. Calling it on a record in use therefore
        /// wipes its codes and text.
        /// </summary>
        public virtual bool Prepare(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result;
            result = false;
            return result;
        }
    }
    
    /// <summary>
    /// Numeric type codes as short constants, 0 for Unknown through 14 for Date, with Invalid set
    /// apart at 255; FormatValue below tests literal codes rather than these names.
    /// </summary>
    public class AlarmTypeCode {
        
        public const short Unknown = ((short)(0));
        
        public const short Bool = ((short)(1));
        
        public const short Byte = ((short)(2));
        
        public const short Short = ((short)(3));
        
        public const short UShort = ((short)(4));
        
        public const short Int = ((short)(5));
        
        public const short UInt = ((short)(6));
        
        public const short Long = ((short)(7));
        
        public const short ULong = ((short)(8));
        
        public const short Real = ((short)(9));
        
        public const short LReal = ((short)(10));
        
        public const short String = ((short)(11));
        
        public const short WString = ((short)(12));
        
        public const short Time = ((short)(13));
        
        public const short Date = ((short)(14));
        
        public const short Invalid = ((short)(255));
        
        public AlarmTypeCode() {
        }
    }
    
    /// <summary>
    /// On is 1 although it is declared last, so in numeric order the codes run 0 Off, 1 On, 2
    /// Ascending, 3 Descending, 4 Random.
    /// </summary>
    public class AlarmSortMode {
        
        public const short Off = ((short)(0));
        
        public const short Ascending = ((short)(2));
        
        public const short Descending = ((short)(3));
        
        public const short Random = ((short)(4));
        
        public const short On = ((short)(1));
        
        public AlarmSortMode() {
        }
    }
    
    /// <summary>
    /// Fixed defaults set once in the constructor. __Init assigns nothing, so the constructor alone
    /// decides each value.
    /// </summary>
    public class AlarmConfig {
        
        /// <summary>
        /// Never assigned here, so it stays null. FormatValue compares a value reference against a
        /// global EmptyValue by identity; if the global settings hold this default, that test skips
        /// only null values.
        /// </summary>
        public object EmptyValue;
        
        public short MaxTextLength;
        
        public int MaxCount;
        
        public long MinTicks;
        
        public long MinCount;
        
        public int RefreshInterval;
        
        public int BufferSize;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString TabSeparator;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString PipeSeparator;
        
        public long MaxRetries;
        
        public short TimeoutSeconds;
        
        public int MaxCode;
        
        public short ErrorCode;
        
        public long FileTimeEpochOffset;
        
        /// <summary>
        /// The three type indexes 0, 1 and 2 fit the three-slot format arrays that
        /// AlarmValueFormats fills through same-named global settings; a negative value or one of 3
        /// or more would fall outside those arrays.
        /// </summary>
        public short IntegerTypeIndex;
        
        public short RealTypeIndex;
        
        public short StringTypeIndex;
        
        /// <summary>
        /// NoneIndex 0, BoolIndex 1 and TimeIndex 2 coincide numerically with the Integer, Real and
        /// String indexes.
        /// </summary>
        public short NoneIndex;
        
        public short TimeIndex;
        
        public short BoolIndex;
        
        public short MaxLength14;
        
        public short MaxLength5;
        
        public short MaxLength24;
        
        public AlarmConfig(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            this.MaxTextLength = ((short)(25));
            this.MaxCount = 255;
            this.MinTicks = ((long)(0));
            this.MinCount = ((long)(1));
            this.RefreshInterval = 500;
            this.BufferSize = 256;
            // Each separator is a one-character string whose declared length, 1, matches its text.
            this.TabSeparator = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(1, "\t");
            this.PipeSeparator = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(1, "|");
            this.MaxRetries = ((long)(5));
            this.TimeoutSeconds = ((short)(10));
            // 65535 is the largest value an unsigned 16-bit number can hold.
            this.MaxCode = ((int)(65535));
            // 29 is the same number that FormatValue treats as the type code that prints ???.
            this.ErrorCode = ((short)(29));
            this.FileTimeEpochOffset = 116444736000000000L;
            this.IntegerTypeIndex = ((short)(0));
            this.RealTypeIndex = ((short)(1));
            this.StringTypeIndex = ((short)(2));
            this.NoneIndex = ((short)(0));
            this.TimeIndex = ((short)(2));
            this.BoolIndex = ((short)(1));
            this.MaxLength14 = ((short)(14));
            this.MaxLength5 = ((short)(5));
            this.MaxLength24 = ((short)(24));
        }
        
        /// <summary>
        /// Only casts the context, which throws InvalidCastException for a context that is not a
        /// __GlobalContext; it sets no field.
        /// </summary>
        public void __Init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
        }
    }
    
    /// <summary>
    /// ReadWrite is 3, which equals Read | Write (1 | 2). Acknowledge is 6 and ResetAccess is 7, so
    /// a bitwise test such as 7 &amp; 1 == 1 also matches the larger codes.
    /// </summary>
    public class AlarmAccessMode {
        
        public const short Read = ((short)(1));
        
        public const short Write = ((short)(2));
        
        public const short ReadWrite = ((short)(3));
        
        public const short Acknowledge = ((short)(6));
        
        public const short ResetAccess = ((short)(7));
        
        public AlarmAccessMode() {
        }
    }
    
    /// <summary>
    /// Failed is the only negative code, -1, so a test such as result &lt; 0 singles it out; 0 to 4
    /// cover the other states.
    /// </summary>
    public class AlarmResultCode {
        
        public const short Idle = ((short)(0));
        
        public const short Failed = ((short)((-1)));
        
        public const short Running = ((short)(1));
        
        public const short Paused = ((short)(2));
        
        public const short Completed = ((short)(3));
        
        public const short Cancelled = ((short)(4));
        
        public AlarmResultCode() {
        }
    }
    
    /// <summary>
    /// A label with its font, colour, visibility and handle. Copying goes through __MOVE, which
    /// deep-copies the font and moves the label text.
    /// </summary>
    public class TextFormat {
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.FontDescriptor Font;
        
        public long Color;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Label;
        
        public bool Visible;
        
        public long Handle;
        
        /// <summary>
        /// Construction runs Prepare and then __init, so a new instance always gets its own
        /// FontDescriptor and label string.
        /// </summary>
        public TextFormat(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
            this.Prepare(false, false, GlobalContext);
        }
        
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
            // Font gets a new FontDescriptor on every init, starting from that type's defaults.
            this.Font = new PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.FontDescriptor(GlobalContext);
            // 16777215 is 0xFFFFFF, all 24 low bits set.
            this.Color = ((long)(16777215));
            this.Label = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            this.Visible = false;
            this.Handle = ((long)(0));
        }
        
        /// <summary>
        /// A fresh instance from the constructor receives this one's state through __MOVE, so the
        /// copy owns a separate font and label.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
            TextFormat copy;
            copy = new TextFormat(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        /// <summary>
        /// Unlike the other fields, Font is replaced by a new deep copy of the source font, so
        /// later edits to either font stay separate; Label is moved into this object's existing
        /// label.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            TextFormat source;
            source = ((TextFormat)(obj));
            this.Font = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.FontDescriptor)(source.Font.__getDeepCopy(GlobalContext)));
            this.Color = source.Color;
            this.Label.__MOVE(source.Label);
            this.Visible = source.Visible;
            this.Handle = source.Handle;
        }
        
        public virtual bool Prepare(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result;
            result = false;
            return result;
        }
    }
    
    /// <summary>
    /// Font name, size, weight, flags and offset, with the same constructor → Prepare → __init
    /// reset and the same copy pattern as AlarmRecord.
    /// </summary>
    public class FontDescriptor {
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString FontName;
        
        public short FontSize;
        
        public long Weight;
        
        public long Flags;
        
        public long Offset;
        
        public FontDescriptor(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
            this.Prepare(false, false, GlobalContext);
        }
        
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
            // Each init makes a new name string holding Arial and sets size 12, with the three
            // numeric fields at 0.
            this.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Arial");
            this.FontSize = ((short)(12));
            this.Weight = ((long)(0));
            this.Flags = ((long)(0));
            this.Offset = ((long)(0));
        }
        
        /// <summary>
        /// The copy comes from the constructor, so it starts at the defaults before __MOVE
        /// overwrites every field.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
            FontDescriptor copy;
            copy = new FontDescriptor(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            FontDescriptor source;
            source = ((FontDescriptor)(obj));
            // The name is moved into this descriptor's own string, keeping the instance this
            // object already owns.
            this.FontName.__MOVE(source.FontName);
            this.FontSize = source.FontSize;
            this.Weight = source.Weight;
            this.Flags = source.Flags;
            this.Offset = source.Offset;
        }
        
        /// <summary>
        /// Wipes back to the defaults and returns false; both flags are ignored.
        /// </summary>
        public virtual bool Prepare(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result;
            result = false;
            return result;
        }
    }
    
    /// <summary>
    /// Owns the display's format strings, formatters, text buffers and an entry list. Its
    /// constructor does nothing, so every field is null until __Init runs, and a member access
    /// through any of them before that throws NullReferenceException.
    /// </summary>
    public class AlarmDisplayData {
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString DateFormat;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString TimeFormat;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.StandardDateFormatter TimeFormatter;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.TimeStringFormatter DateFormatter;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmValueFormats ValueFormats;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString TableName;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ManagerName;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText01;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText02;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText03;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText04;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText05;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText06;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText07;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText08;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText09;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText10;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText11;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText12;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText13;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText14;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText15;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText16;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText17;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText18;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText19;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText20;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText21;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText22;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText23;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString NarrowText24;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText01;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText02;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText03;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText04;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText05;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText06;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText07;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText08;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText09;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText10;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText11;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText12;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText13;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText14;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText15;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText16;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText17;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText18;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText19;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText20;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText21;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText22;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText23;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideText24;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString[] WideTextArray1;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString[] WideTextArray2;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString[] WideTextArray3;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString[] WideTextArray4;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmEntryList Entries;
        
        /// <summary>
        /// Leaves every field null; callers must follow it with __Init before using the object.
        /// </summary>
        public AlarmDisplayData(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        }
        
        public void __Init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
            // The date and time patterns are only stored as text here; nothing in this type
            // applies them.
            this.DateFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("dd.MM.yyyy");
            this.TimeFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("HH:mm:ss");
            this.TimeFormatter = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.StandardDateFormatter(GlobalContext);
            this.DateFormatter = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.TimeStringFormatter(GlobalContext);
            // The AlarmValueFormats constructor reads the global index settings right away, so
            // those settings must be in place before __Init is called.
            this.ValueFormats = new PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmValueFormats(GlobalContext);
            this.TableName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("AlarmManager.TL_AlarmStatus");
            this.ManagerName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("AlarmManager");
            // Each NarrowTextNN gets 16 as its second argument and each WideTextNN gets 17, the
            // string type at which FormatValue switches to wide formats. Every wide buffer's first
            // argument is exactly twice its narrow partner's, e.g. NarrowText10 13 and WideText10
            // 26.
            this.NarrowText01 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(5, 16, GlobalContext);
            this.NarrowText02 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(7, 16, GlobalContext);
            this.NarrowText03 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(11, 16, GlobalContext);
            this.NarrowText04 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(8, 16, GlobalContext);
            this.NarrowText05 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(5, 16, GlobalContext);
            this.NarrowText06 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(7, 16, GlobalContext);
            this.NarrowText07 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(6, 16, GlobalContext);
            this.NarrowText08 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(8, 16, GlobalContext);
            this.NarrowText09 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(11, 16, GlobalContext);
            this.NarrowText10 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(13, 16, GlobalContext);
            this.NarrowText11 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(9, 16, GlobalContext);
            this.NarrowText12 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(11, 16, GlobalContext);
            this.NarrowText13 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(6, 16, GlobalContext);
            this.NarrowText14 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(8, 16, GlobalContext);
            this.NarrowText15 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(8, 16, GlobalContext);
            this.NarrowText16 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(13, 16, GlobalContext);
            this.NarrowText17 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(14, 16, GlobalContext);
            this.NarrowText18 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(13, 16, GlobalContext);
            this.NarrowText19 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(14, 16, GlobalContext);
            this.NarrowText20 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(7, 16, GlobalContext);
            this.NarrowText21 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(8, 16, GlobalContext);
            this.NarrowText22 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(7, 16, GlobalContext);
            this.NarrowText23 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(8, 16, GlobalContext);
            this.NarrowText24 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(6, 16, GlobalContext);
            // These are the wide counterparts of the narrow buffers above, in the same order:
            // WideText01 is 10 against NarrowText01's 5, and WideText17 is 28 against
            // NarrowText17's 14.
            this.WideText01 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(10, 17, GlobalContext);
            this.WideText02 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(14, 17, GlobalContext);
            this.WideText03 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(22, 17, GlobalContext);
            this.WideText04 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(16, 17, GlobalContext);
            this.WideText05 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(10, 17, GlobalContext);
            this.WideText06 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(14, 17, GlobalContext);
            this.WideText07 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(12, 17, GlobalContext);
            this.WideText08 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(16, 17, GlobalContext);
            this.WideText09 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(22, 17, GlobalContext);
            this.WideText10 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(26, 17, GlobalContext);
            this.WideText11 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(18, 17, GlobalContext);
            this.WideText12 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(22, 17, GlobalContext);
            this.WideText13 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(12, 17, GlobalContext);
            this.WideText14 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(16, 17, GlobalContext);
            this.WideText15 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(16, 17, GlobalContext);
            this.WideText16 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(26, 17, GlobalContext);
            this.WideText17 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(28, 17, GlobalContext);
            this.WideText18 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(26, 17, GlobalContext);
            this.WideText19 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(28, 17, GlobalContext);
            this.WideText20 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(14, 17, GlobalContext);
            this.WideText21 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(16, 17, GlobalContext);
            this.WideText22 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(14, 17, GlobalContext);
            this.WideText23 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(16, 17, GlobalContext);
            this.WideText24 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(12, 17, GlobalContext);
            // sizes describes a single dimension of 14 elements; a new one-element array is built
            // before each __CREATE_40 call, so each call gets its own dimension array.
            int[] sizes;
            sizes = new int[1];
            sizes[0] = 14;
            this.WideTextArray1 = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_40(sizes, GlobalContext);
            sizes = new int[1];
            sizes[0] = 14;
            this.WideTextArray2 = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_40(sizes, GlobalContext);
            sizes = new int[1];
            sizes[0] = 14;
            this.WideTextArray3 = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_40(sizes, GlobalContext);
            sizes = new int[1];
            sizes[0] = 14;
            this.WideTextArray4 = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_40(sizes, GlobalContext);
            // The entry list's constructor seeds its two records, so Entries can be read right
            // after __Init.
            this.Entries = new PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmEntryList(GlobalContext);
        }
    }
    
    /// <summary>
    /// Keeps six format buffers, three narrow and three wide, and two three-slot lookup arrays that
    /// point at them. FormatValue picks an array by the buffer's string type and a slot by the
    /// value's type code.
    /// </summary>
    public class AlarmValueFormats {
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString Int16Text;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString Int32Text;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString RealText;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideInt16Text;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideInt32Text;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString WideRealText;
        
        /// <summary>
        /// The slots hold references to the buffers above, not copies, so resetting or refilling a
        /// buffer also changes what its array slot yields.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString[] NarrowFormatArray;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString[] WideFormatArray;
        
        /// <summary>
        /// Construction runs Prepare, which reads _GLOBAL.Alarmmanager.AlarmSettings; building this
        /// before those settings exist throws NullReferenceException.
        /// </summary>
        public AlarmValueFormats(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
            this.Prepare(false, false, GlobalContext);
        }
        
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
            // Each narrow first argument is one more than the length of the format later written
            // into it: 3 for %d, 4 for %ld, 6 for %5.2f; the wide ones double those to 6, 8 and
            // 12.
            this.Int16Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(3, 16, GlobalContext);
            this.Int32Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(4, 16, GlobalContext);
            this.RealText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(6, 16, GlobalContext);
            this.WideInt16Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(6, 17, GlobalContext);
            this.WideInt32Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(8, 17, GlobalContext);
            this.WideRealText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(12, 17, GlobalContext);
            int[] sizes;
            sizes = new int[1];
            // Both arrays have three slots, one for each index the global settings supply; Prepare
            // fills them.
            sizes[0] = 3;
            this.NarrowFormatArray = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_40(sizes, GlobalContext);
            sizes = new int[1];
            sizes[0] = 3;
            this.WideFormatArray = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_40(sizes, GlobalContext);
        }
        
        /// <summary>
        /// __init must run first so the buffers and arrays exist before the format strings and slot
        /// assignments below; the method returns false in every case.
        /// </summary>
        public virtual bool Prepare(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
            this.__init(GlobalContext);
            bool result;
            result = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString intFormat;
            // Each IecString is created with its text length: 2 for %d, 3 for %ld, 5 for %5.2f.
            intFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(2, "%d");
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString longFormat;
            longFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(3, "%ld");
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString realFormat;
            realFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(5, "%5.2f");
            // The same three format strings go into the narrow and the wide buffers; only the
            // buffers' second constructor argument differs.
            this.Int16Text.FromString(intFormat.GetString(), GlobalContext);
            this.Int32Text.FromString(longFormat.GetString(), GlobalContext);
            this.RealText.FromString(realFormat.GetString(), GlobalContext);
            this.WideInt16Text.FromString(intFormat.GetString(), GlobalContext);
            this.WideInt32Text.FromString(longFormat.GetString(), GlobalContext);
            this.WideRealText.FromString(realFormat.GetString(), GlobalContext);
            // Slot positions come from the global index settings. With indexes 0, 1 and 2, slot 0
            // holds the %d buffer, slot 1 the %ld buffer and slot 2 the %5.2f buffer. Two equal
            // indexes would let the later line overwrite that slot and leave another slot null.
            this.NarrowFormatArray[_GLOBAL.Alarmmanager.AlarmSettings.IntegerTypeIndex] = this.Int16Text;
            this.NarrowFormatArray[_GLOBAL.Alarmmanager.AlarmSettings.RealTypeIndex] = this.Int32Text;
            this.NarrowFormatArray[_GLOBAL.Alarmmanager.AlarmSettings.StringTypeIndex] = this.RealText;
            this.WideFormatArray[_GLOBAL.Alarmmanager.AlarmSettings.IntegerTypeIndex] = this.WideInt16Text;
            this.WideFormatArray[_GLOBAL.Alarmmanager.AlarmSettings.RealTypeIndex] = this.WideInt32Text;
            this.WideFormatArray[_GLOBAL.Alarmmanager.AlarmSettings.StringTypeIndex] = this.WideRealText;
            return result;
        }
        
        /// <summary>
        /// Has an empty body, so the buffers stay allocated and filled after it returns.
        /// </summary>
        public virtual void Cleanup(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// Resets the six buffers only when inCopyCode is false, and returns false in both cases.
        /// The lookup arrays need no update because their slots reference these same buffer
        /// objects.
        /// </summary>
        public virtual bool UpdateStrings(bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result;
            result = false;
            if ((inCopyCode == false)) {
                // inCopyCode is passed through to each Reset, though inside this branch it is
                // always false.
                this.Int16Text.Reset(inCopyCode, GlobalContext);
                this.Int32Text.Reset(inCopyCode, GlobalContext);
                this.RealText.Reset(inCopyCode, GlobalContext);
                this.WideInt16Text.Reset(inCopyCode, GlobalContext);
                this.WideInt32Text.Reset(inCopyCode, GlobalContext);
                this.WideRealText.Reset(inCopyCode, GlobalContext);
            }
            return result;
        }
        
        /// <summary>
        /// Formats value into buffer and returns the buffer's wide-string view. It returns null
        /// when value is the global EmptyValue or has type code 29. For example, a type-3 value
        /// with a buffer reporting string type 17 uses WideFormatArray at IntegerTypeIndex, which
        /// under indexes 0, 1, 2 is WideInt16Text holding %d.
        /// </summary>
        public virtual char[] FormatValue(PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.ITypedValue value, PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils.ICharBufferString buffer, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
            char[] result;
            result = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString[] formats;
            formats = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString format;
            format = null;
            result = null;
            // This is an identity comparison through object, so only the exact EmptyValue instance
            // is skipped, not an equal value; that path returns null without touching buffer.
            if ((((object)(value)) != _GLOBAL.Alarmmanager.AlarmSettings.EmptyValue)) {
                // Type code 0 skips formatting but still reaches the AsWString call, so the
                // buffer's existing contents come back unchanged.
                if ((value.GetType(GlobalContext) == 0L)) {
                }
                else {
                    // 17 selects the wide table; any other string type, 16 included, falls back to
                    // the narrow one.
                    if ((buffer.__getStringType(GlobalContext) == 17L)) {
                        formats = this.WideFormatArray;
                    }
                    else {
                        formats = this.NarrowFormatArray;
                    }
                    // Ten codes share the integer slot: 1, 2, 3, 4, 6, 7, 8, 10, 11 and 12.
                    // GetType is called again for each comparison.
                    if ((value.GetType(GlobalContext) == 1L || value.GetType(GlobalContext) == 6L || value.GetType(GlobalContext) == 7L || value.GetType(GlobalContext) == 8L || value.GetType(GlobalContext) == 2L || value.GetType(GlobalContext) == 10L || value.GetType(GlobalContext) == 3L || value.GetType(GlobalContext) == 11L || value.GetType(GlobalContext) == 4L || value.GetType(GlobalContext) == 12L)) {
                        format = formats[_GLOBAL.Alarmmanager.AlarmSettings.IntegerTypeIndex];
                    }
                    else {
                        // Codes 5, 9 and 13 use the RealTypeIndex slot, which Prepare filled with
                        // the buffer holding %ld (Int32Text or WideInt32Text).
                        if ((value.GetType(GlobalContext) == 5L || value.GetType(GlobalContext) == 9L || value.GetType(GlobalContext) == 13L)) {
                            format = formats[_GLOBAL.Alarmmanager.AlarmSettings.RealTypeIndex];
                        }
                        else {
                            // Codes 14 and 15 use the StringTypeIndex slot, which Prepare filled
                            // with the buffer holding %5.2f.
                            if ((value.GetType(GlobalContext) == 14L || value.GetType(GlobalContext) == 15L)) {
                                format = formats[_GLOBAL.Alarmmanager.AlarmSettings.StringTypeIndex];
                            }
                            else {
                                // Code 29 writes ??? into the buffer and returns at once. result
                                // is still null here, so the caller gets null even though the
                                // buffer now holds ???.
                                if ((value.GetType(GlobalContext) == 29L)) {
                                    buffer.FromString("???", GlobalContext);
                                    return result;
                                }
                            }
                        }
                    }
                    // Any code not matched above, such as 16, leaves format null when Printf is
                    // called. The buffer is cast to the concrete CharBufferString, so an
                    // ICharBufferString of another class throws InvalidCastException here.
                    _GLOBAL.Stringutils.Printf(((PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString)(buffer)), format, value.GetValue(GlobalContext), value.GetType(GlobalContext), GlobalContext);
                }
                // Reached for every value that is not the EmptyValue instance and not code 29,
                // including code 0.
                result = buffer.AsWString(GlobalContext);
            }
            return result;
        }
    }
    
    /// <summary>
    /// Fixed two-record alarm source. Prepare seeds slots 0 and 1 with set codes, GetAlarmRecord
    /// hands out copies within the FirstIndex..LastIndex range, and the state queries return
    /// constant answers.
    /// </summary>
    public class AlarmEntryList : PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.IAlarmSource {
        
        /// <summary>
        /// Holds two records after __init; the range check in GetAlarmRecord relies on FirstIndex
        /// and LastIndex staying within 0..1.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmRecord[] Entries;
        
        /// <summary>
        /// FirstIndex and LastIndex are inclusive bounds, 0 and 1 after __init. Prepare writes
        /// through them and GetAlarmRecord tests index against them.
        /// </summary>
        public short FirstIndex;
        
        public short LastIndex;
        
        public AlarmEntryList(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
            this.Prepare(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Both slots get their own record right after the array is created, so neither is null
        /// when Prepare writes into them.
        /// </summary>
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
            int[] sizes;
            sizes = new int[1];
            sizes[0] = 2;
            this.Entries = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_41(sizes, GlobalContext);
            this.Entries[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmRecord(GlobalContext);
            this.Entries[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmRecord(GlobalContext);
            this.FirstIndex = ((short)(0));
            this.LastIndex = ((short)(1));
        }
        
        /// <summary>
        /// The copy starts as a seeded list from the constructor, and __MOVE then overwrites its
        /// records and bounds from this one.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext _GLOBAL = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmEntryList copy;
            copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmEntryList(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        /// <summary>
        /// Copies the source records into this list's existing array through __ArrayCopy.__MOVE,
        /// then copies the two bounds; this list keeps its own array object.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmEntryList source;
            source = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmEntryList)(obj));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmRecord[] sourceEntries;
            sourceEntries = source.Entries;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmRecord[] targetEntries;
            targetEntries = this.Entries;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(sourceEntries, targetEntries, GlobalContext);
            this.FirstIndex = source.FirstIndex;
            this.LastIndex = source.LastIndex;
        }
        
        /// <summary>
        /// __init must come first because it creates the records these lines write. Each record's
        /// own constructor has already zeroed its codes, so only these six fields differ from the
        /// defaults: slot 0 gets 6, 1, 4 and slot 1 gets 13, 6, 4 for State, Kind and Severity.
        /// </summary>
        public virtual bool Prepare(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result;
            result = false;
            this.Entries[this.FirstIndex].State = ((short)(6));
            this.Entries[this.FirstIndex].Kind = ((short)(1));
            this.Entries[this.FirstIndex].Severity = ((short)(4));
            this.Entries[this.LastIndex].State = ((short)(13));
            this.Entries[this.LastIndex].Kind = ((short)(6));
            this.Entries[this.LastIndex].Severity = ((short)(4));
            return result;
        }
        
        /// <summary>
        /// Has an empty body, so acknowledging changes no record and IsAlarmAcknowledged keeps
        /// returning false.
        /// </summary>
        public virtual void AcknowledgeAlarm(long alarmId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// Returns a deep copy of the entry at index when index lies between FirstIndex and
        /// LastIndex inclusive, and otherwise a fresh record with zero codes, so callers can change
        /// the result without touching the list. With bounds 0 and 1, index 1 yields a copy with
        /// State 13, Kind 6 and Severity 4, while index 2 or -1 yields the zero record.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmRecord GetAlarmRecord(sbyte index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmRecord record;
            record = new PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmRecord(GlobalContext);
            // index is used directly as the array position, so the check stays in bounds only
            // while FirstIndex and LastIndex lie within the array's 0..1 range.
            if ((((int)(this.FirstIndex)) <= index && index <= ((int)(this.LastIndex)))) {
                record = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmRecord)(this.Entries[index].__getDeepCopy(GlobalContext)));
            }
            // On the out-of-range path the record built at the start is returned as is, with zero
            // codes and an empty text of the default size.
            return record;
        }
        
        public virtual void Cleanup(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// Returns 2 whatever the list holds.
        /// </summary>
        public virtual sbyte GetAlarmState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            sbyte result;
            result = ((sbyte)(0));
            result = 2;
            return result;
        }
        
        /// <summary>
        /// Returns true whatever the list holds.
        /// </summary>
        public virtual bool IsAlarmActive(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result;
            result = false;
            result = true;
            return result;
        }
        
        /// <summary>
        /// Returns false whatever the list holds; AcknowledgeAlarm does not change this.
        /// </summary>
        public virtual bool IsAlarmAcknowledged(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result;
            result = false;
            result = false;
            return result;
        }
        
        /// <summary>
        /// Returns true whatever the list holds.
        /// </summary>
        public virtual bool IsAlarmLatched(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result;
            result = false;
            result = true;
            return result;
        }
    }
}
