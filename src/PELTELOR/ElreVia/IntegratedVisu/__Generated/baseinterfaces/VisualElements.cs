/*
 * Holds numeric code tables, a set of small data records, and one timer. The code tables take two
 * forms: classes of short or long constants, and classes whose public fields are filled in by the
 * constructor and can be changed afterwards. The records share one lifecycle. The context-taking
 * constructor calls Prepare, Prepare calls __init to set defaults, and __getDeepCopy builds a
 * fresh instance and lets __MOVE copy the source's fields into it. Their constructors, __init and
 * __getDeepCopy cast the IGlobalContext they get to __GlobalContext, and VisuEvent also reads its
 * starting Kind from that context. OnDelayTimer keeps its state between calls and only advances
 * when Update is called.
 */
#pragma warning disable 109
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.baseinterfaces
{
    /// <summary>
    /// Contiguous short constants from 0 to 38. Because they are const, their values are copied
    /// into every caller at build time. Changing a number here only takes effect in code that is
    /// rebuilt against this class.
    /// </summary>
    public class TypeCodes
    {
        public const short TypeCode0 = 0;
        public const short TypeCode1 = 1;
        public const short TypeCode2 = 2;
        public const short TypeCode3 = 3;
        public const short TypeCode4 = 4;
        public const short TypeCode5 = 5;
        public const short TypeCode6 = 6;
        public const short TypeCode7 = 7;
        public const short TypeCode8 = 8;
        public const short TypeCode9 = 9;
        public const short TypeCode10 = 10;
        public const short TypeCode11 = 11;
        public const short TypeCode12 = 12;
        public const short TypeCode13 = 13;
        public const short TypeCode14 = 14;
        public const short TypeCode15 = 15;
        public const short TypeCode16 = 16;
        public const short TypeCode17 = 17;
        public const short TypeCode18 = 18;
        public const short TypeCode19 = 19;
        public const short TypeCode20 = 20;
        public const short TypeCode21 = 21;
        public const short TypeCode22 = 22;
        public const short TypeCode23 = 23;
        public const short TypeCode24 = 24;
        public const short TypeCode25 = 25;
        public const short TypeCode26 = 26;
        public const short TypeCode27 = 27;
        public const short TypeCode28 = 28;
        public const short TypeCode29 = 29;
        public const short TypeCode30 = 30;
        public const short TypeCode31 = 31;
        public const short TypeCode32 = 32;
        public const short TypeCode33 = 33;
        public const short TypeCode34 = 34;
        public const short TypeCode35 = 35;
        public const short TypeCode36 = 36;
        public const short TypeCode37 = 37;
        public const short TypeCode38 = 38;

        /// <summary>
        /// This is a public static field, not a const, and not readonly. Its value is the result of
        /// UINT_TO_INT, computed once when the class is first used. Any code can overwrite it, and
        /// every later reader then sees the new value. Because it is not const, it cannot appear in
        /// a switch case label or in a const expression.
        /// </summary>
        public static short HighNibbleMask = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.UINT_TO_INT(61440);
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.caastorage
{
    /// <summary>
    /// These short constants are not contiguous. After 0 they run from 30400 to 30408 and from
    /// 30431 to 30456, and then four lone values follow: 30530, 30531, 30535 and 30549. A number
    /// between these runs, such as 30420, has no name here. All of them fit below the short limit
    /// of 32767.
    /// </summary>
    public class StorageCodes
    {
        public const short StorageCode0 = 0;
        public const short StorageCode30400 = 30400;
        public const short StorageCode30401 = 30401;
        public const short StorageCode30402 = 30402;
        public const short StorageCode30403 = 30403;
        public const short StorageCode30404 = 30404;
        public const short StorageCode30405 = 30405;
        public const short StorageCode30406 = 30406;
        public const short StorageCode30407 = 30407;
        public const short StorageCode30408 = 30408;
        public const short StorageCode30431 = 30431;
        public const short StorageCode30432 = 30432;
        public const short StorageCode30433 = 30433;
        public const short StorageCode30434 = 30434;
        public const short StorageCode30435 = 30435;
        public const short StorageCode30436 = 30436;
        public const short StorageCode30437 = 30437;
        public const short StorageCode30438 = 30438;
        public const short StorageCode30439 = 30439;
        public const short StorageCode30440 = 30440;
        public const short StorageCode30441 = 30441;
        public const short StorageCode30442 = 30442;
        public const short StorageCode30443 = 30443;
        public const short StorageCode30444 = 30444;
        public const short StorageCode30445 = 30445;
        public const short StorageCode30446 = 30446;
        public const short StorageCode30447 = 30447;
        public const short StorageCode30448 = 30448;
        public const short StorageCode30449 = 30449;
        public const short StorageCode30450 = 30450;
        public const short StorageCode30451 = 30451;
        public const short StorageCode30452 = 30452;
        public const short StorageCode30453 = 30453;
        public const short StorageCode30454 = 30454;
        public const short StorageCode30455 = 30455;
        public const short StorageCode30456 = 30456;
        public const short StorageCode30530 = 30530;
        public const short StorageCode30531 = 30531;
        public const short StorageCode30535 = 30535;
        public const short StorageCode30549 = 30549;
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.cmperrors2interfaces
{
    /// <summary>
    /// These are instance fields rather than constants, so each instance carries its own mutable
    /// copy. Each field's value equals the number in its name. The numbers 7 to 9, 42 to 47, 56 to
    /// 512 and 530 to 767 have no field.
    /// </summary>
    public class CompileErrorCodes
    {
        /// <summary>
        /// The constructor ignores its context and does not call __Init, so the values are in place
        /// as soon as the object exists. Every value fits in a long, so the unchecked casts leave
        /// each number unchanged.
        /// </summary>
        public CompileErrorCodes(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            ErrorCode0 = unchecked((long)0);
            ErrorCode1 = unchecked((long)1);
            ErrorCode2 = unchecked((long)2);
            ErrorCode3 = unchecked((long)3);
            ErrorCode4 = unchecked((long)4);
            ErrorCode5 = unchecked((long)5);
            ErrorCode6 = unchecked((long)6);
            ErrorCode10 = unchecked((long)10);
            ErrorCode11 = unchecked((long)11);
            ErrorCode12 = unchecked((long)12);
            ErrorCode13 = unchecked((long)13);
            ErrorCode14 = unchecked((long)14);
            ErrorCode15 = unchecked((long)15);
            ErrorCode16 = unchecked((long)16);
            ErrorCode17 = unchecked((long)17);
            ErrorCode18 = unchecked((long)18);
            ErrorCode19 = unchecked((long)19);
            ErrorCode20 = unchecked((long)20);
            ErrorCode21 = unchecked((long)21);
            ErrorCode22 = unchecked((long)22);
            ErrorCode23 = unchecked((long)23);
            ErrorCode24 = unchecked((long)24);
            ErrorCode25 = unchecked((long)25);
            ErrorCode26 = unchecked((long)26);
            ErrorCode27 = unchecked((long)27);
            ErrorCode28 = unchecked((long)28);
            ErrorCode29 = unchecked((long)29);
            ErrorCode30 = unchecked((long)30);
            ErrorCode31 = unchecked((long)31);
            ErrorCode32 = unchecked((long)32);
            ErrorCode33 = unchecked((long)33);
            ErrorCode34 = unchecked((long)34);
            ErrorCode35 = unchecked((long)35);
            ErrorCode36 = unchecked((long)36);
            ErrorCode37 = unchecked((long)37);
            ErrorCode38 = unchecked((long)38);
            ErrorCode39 = unchecked((long)39);
            ErrorCode40 = unchecked((long)40);
            ErrorCode41 = unchecked((long)41);
            ErrorCode48 = unchecked((long)48);
            ErrorCode49 = unchecked((long)49);
            ErrorCode50 = unchecked((long)50);
            ErrorCode51 = unchecked((long)51);
            ErrorCode52 = unchecked((long)52);
            ErrorCode53 = unchecked((long)53);
            ErrorCode54 = unchecked((long)54);
            ErrorCode55 = unchecked((long)55);
            ErrorCode513 = unchecked((long)513);
            ErrorCode514 = unchecked((long)514);
            ErrorCode515 = unchecked((long)515);
            ErrorCode516 = unchecked((long)516);
            ErrorCode517 = unchecked((long)517);
            ErrorCode518 = unchecked((long)518);
            ErrorCode519 = unchecked((long)519);
            ErrorCode520 = unchecked((long)520);
            ErrorCode521 = unchecked((long)521);
            ErrorCode522 = unchecked((long)522);
            ErrorCode523 = unchecked((long)523);
            ErrorCode524 = unchecked((long)524);
            ErrorCode525 = unchecked((long)525);
            ErrorCode526 = unchecked((long)526);
            ErrorCode527 = unchecked((long)527);
            ErrorCode528 = unchecked((long)528);
            ErrorCode529 = unchecked((long)529);
            ErrorCode768 = unchecked((long)768);
            ErrorCode769 = unchecked((long)769);
            ErrorCode770 = unchecked((long)770);
            ErrorCode771 = unchecked((long)771);
        }
        /// <summary>
        /// The only step is a cast of the context to __GlobalContext. A context of another
        /// IGlobalContext type throws InvalidCastException, and a null context passes. No field is
        /// touched, so calling this method or not changes no value.
        /// </summary>
        public void __Init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
        }

        public long ErrorCode0;
        public long ErrorCode1;
        public long ErrorCode2;
        public long ErrorCode3;
        public long ErrorCode4;
        public long ErrorCode5;
        public long ErrorCode6;
        public long ErrorCode10;
        public long ErrorCode11;
        public long ErrorCode12;
        public long ErrorCode13;
        public long ErrorCode14;
        public long ErrorCode15;
        public long ErrorCode16;
        public long ErrorCode17;
        public long ErrorCode18;
        public long ErrorCode19;
        public long ErrorCode20;
        public long ErrorCode21;
        public long ErrorCode22;
        public long ErrorCode23;
        public long ErrorCode24;
        public long ErrorCode25;
        public long ErrorCode26;
        public long ErrorCode27;
        public long ErrorCode28;
        public long ErrorCode29;
        public long ErrorCode30;
        public long ErrorCode31;
        public long ErrorCode32;
        public long ErrorCode33;
        public long ErrorCode34;
        public long ErrorCode35;
        public long ErrorCode36;
        public long ErrorCode37;
        public long ErrorCode38;
        public long ErrorCode39;
        public long ErrorCode40;
        public long ErrorCode41;
        public long ErrorCode48;
        public long ErrorCode49;
        public long ErrorCode50;
        public long ErrorCode51;
        public long ErrorCode52;
        public long ErrorCode53;
        public long ErrorCode54;
        public long ErrorCode55;
        public long ErrorCode513;
        public long ErrorCode514;
        public long ErrorCode515;
        public long ErrorCode516;
        public long ErrorCode517;
        public long ErrorCode518;
        public long ErrorCode519;
        public long ErrorCode520;
        public long ErrorCode521;
        public long ErrorCode522;
        public long ErrorCode523;
        public long ErrorCode524;
        public long ErrorCode525;
        public long ErrorCode526;
        public long ErrorCode527;
        public long ErrorCode528;
        public long ErrorCode529;
        public long ErrorCode768;
        public long ErrorCode769;
        public long ErrorCode770;
        public long ErrorCode771;
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.cmplog
{
    /// <summary>
    /// MinLevel and CurrentLevel start at 0. MaxLevel starts at 4294967295, which is 2^32 minus 1,
    /// the largest uint value. It is held in a long, so it stays positive. No code here keeps
    /// CurrentLevel between the other two values.
    /// </summary>
    public class LogLevelRange
    {
        public LogLevelRange(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            MinLevel = unchecked((long)0);
            CurrentLevel = unchecked((long)0);
            MaxLevel = unchecked((long)4294967295);
        }
        /// <summary>
        /// This method only performs the context cast. It throws InvalidCastException for a context
        /// that is not a __GlobalContext and leaves the three levels as the constructor set them.
        /// </summary>
        public void __Init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
        }

        public long MinLevel;
        public long CurrentLevel;
        public long MaxLevel;
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.cmplog
{
    /// <summary>
    /// Apart from FlagNone and FlagAll, each flag is a single bit, so flags combine with OR. For
    /// example, FlagInfo | FlagError gives 5, and a single flag is tested with (mask &amp; flag) !=
    /// 0. FlagNone, with value 0, is the empty set.
    /// </summary>
    public class LogFlags
    {
        public LogFlags(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            FlagNone = unchecked((long)0);
            FlagInfo = unchecked((long)1);
            FlagWarning = unchecked((long)2);
            FlagError = unchecked((long)4);
            FlagDebug = unchecked((long)8);
            FlagTrace = unchecked((long)16);
            // FlagExtended is bit 16. Bits 5 to 15 carry no name in this class.
            FlagExtended = unchecked((long)65536);
            // FlagAll sets all 32 low bits, so ANDing it with any other flag in this class gives
            // that flag back. For example, FlagAll & FlagTrace is 16.
            FlagAll = unchecked((long)4294967295);
        }
        public void __Init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
        }

        public long FlagNone;
        public long FlagInfo;
        public long FlagWarning;
        public long FlagError;
        public long FlagDebug;
        public long FlagTrace;
        public long FlagExtended;
        public long FlagAll;
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.cmptracemgr
{
    /// <summary>
    /// These are sequential command numbers from 0 to 4, not bits. Compare them with equality. An
    /// OR of two commands, such as TraceStop | TracePause, gives 3, which equals TraceResume.
    /// </summary>
    public class TraceCommands
    {
        public TraceCommands(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            TraceStart = unchecked((long)0);
            TraceStop = unchecked((long)1);
            TracePause = unchecked((long)2);
            TraceResume = unchecked((long)3);
            TraceFlush = unchecked((long)4);
        }
        public void __Init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
        }

        public long TraceStart;
        public long TraceStop;
        public long TracePause;
        public long TraceResume;
        public long TraceFlush;
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.cmptracemgr
{
    /// <summary>
    /// Sequential category numbers from 0 to 3. CategoryMain is 0, which is also the value of any
    /// long field that has never been assigned.
    /// </summary>
    public class TraceCategories
    {
        public TraceCategories(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            CategoryMain = unchecked((long)0);
            CategoryIo = unchecked((long)1);
            CategoryNet = unchecked((long)2);
            CategoryUi = unchecked((long)3);
        }
        public void __Init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
        }

        public long CategoryMain;
        public long CategoryIo;
        public long CategoryNet;
        public long CategoryUi;
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler
{
    /// <summary>
    /// A record pairing a short Code with a Message string. It follows the Prepare, __init and
    /// __MOVE lifecycle shared by the other records here.
    /// </summary>
    public class HandlerData
    {
        public HandlerData(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            // __init is virtual and is reached from this constructor through Prepare. A subclass
            // override of __init would therefore run before the subclass's own constructor body.
            Prepare(false,false,GlobalContext);
        }
        public virtual void __init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            this.Code = 0;
            // Each run of __init builds a new __IecString with 40, so no two instances start out
            // sharing a Message.
            this.Message = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(40);
        }
        /// <summary>
        /// The copy is first fully initialised by its own constructor, and __MOVE then overwrites
        /// its fields. The result is typed object, so callers must cast it back to HandlerData.
        /// </summary>
        public virtual object __getDeepCopy(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.HandlerData ____CopyVar = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.HandlerData(GlobalContext);
            ____CopyVar.__MOVE(this,GlobalContext);
            return ____CopyVar;
        }
        public virtual void __MOVE(object obj, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.HandlerData ____OLD_CURRINST = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.HandlerData)obj;
            Code = ____OLD_CURRINST.Code;
            // Rather than taking over the source's reference, this hands the source Message to
            // this instance's own Message.__MOVE. Copy and source therefore keep separate
            // __IecString objects. A null Message on either side throws NullReferenceException.
            Message.__MOVE(____OLD_CURRINST.Message);
        }
        /// <summary>
        /// Both flags are ignored and the result is always false. Calling Prepare again re-runs
        /// __init, which resets Code to 0 and replaces Message, discarding whatever they held.
        /// </summary>
        public virtual bool Prepare(bool initRetains,bool inCopyCode,global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool result = false;
            return result;
        }

        public short Code;

        public global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Message;
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler
{
    /// <summary>
    /// Short constants 0, 1 and 2. A short field that has never been assigned reads 0, which equals
    /// StateIdle.
    /// </summary>
    public class HandlerStates
    {
        public const short StateIdle = 0;
        public const short StateBusy = 1;
        public const short StateDone = 2;
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler
{
    /// <summary>
    /// Contiguous short constants from 0 to 33. Compare them with equality, since they are counters
    /// rather than bits.
    /// </summary>
    public class VisuEventKinds
    {
        public const short EventKind0 = 0;
        public const short EventKind1 = 1;
        public const short EventKind2 = 2;
        public const short EventKind3 = 3;
        public const short EventKind4 = 4;
        public const short EventKind5 = 5;
        public const short EventKind6 = 6;
        public const short EventKind7 = 7;
        public const short EventKind8 = 8;
        public const short EventKind9 = 9;
        public const short EventKind10 = 10;
        public const short EventKind11 = 11;
        public const short EventKind12 = 12;
        public const short EventKind13 = 13;
        public const short EventKind14 = 14;
        public const short EventKind15 = 15;
        public const short EventKind16 = 16;
        public const short EventKind17 = 17;
        public const short EventKind18 = 18;
        public const short EventKind19 = 19;
        public const short EventKind20 = 20;
        public const short EventKind21 = 21;
        public const short EventKind22 = 22;
        public const short EventKind23 = 23;
        public const short EventKind24 = 24;
        public const short EventKind25 = 25;
        public const short EventKind26 = 26;
        public const short EventKind27 = 27;
        public const short EventKind28 = 28;
        public const short EventKind29 = 29;
        public const short EventKind30 = 30;
        public const short EventKind31 = 31;
        public const short EventKind32 = 32;
        public const short EventKind33 = 33;
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler
{
    /// <summary>
    /// A record for one event. Its scalar fields and the Data and PendingValue references are
    /// copied as they are, while Rectangle is deep-copied. See __MOVE.
    /// </summary>
    public class VisuEvent: global::PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent
    {
        public VisuEvent(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            Prepare(false,false,GlobalContext);
        }
        public virtual void __init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            // Kind starts as the FlagVisible value read from the global context. The context's
            // Cmpvisuhandler.HandlerConstants must already exist when any VisuEvent is built, or this line
            // throws.
            this.Kind = __CurrInst.Cmpvisuhandler.HandlerConstants.FlagVisible;
            // Time, Duration and Count all start at 0 on every __init.
            this.Time = 0;
            this.Duration = 0;
            // ClientId starts at 4294967295, the largest uint value, held positive in a long. A
            // freshly initialised event therefore never has ClientId 0.
            this.ClientId = unchecked((long)4294967295);
            this.Count = 0;
            // Data starts with no array. Code reading Data[i] must first check for null or assign
            // an array.
            this.Data = null;
            // IsHandled starts false on every __init. PendingValue is not listed here, so
            // re-running Prepare resets every field except PendingValue, which keeps its old
            // object.
            this.IsHandled = false;
            // Each __init creates a new rectangle whose two corner points are at (0,0).
            this.Rectangle = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
        }
        /// <summary>
        /// The copy runs __init before __MOVE, so copying needs a context just as usable as the one
        /// needed to construct an event.
        /// </summary>
        public virtual object __getDeepCopy(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent ____CopyVar = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent(GlobalContext);
            ____CopyVar.__MOVE(this,GlobalContext);
            return ____CopyVar;
        }
        public virtual void __MOVE(object obj, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent ____OLD_CURRINST = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)obj;
            this.Kind = ____OLD_CURRINST.Kind;
            this.Time = ____OLD_CURRINST.Time;
            // Only the reference is copied. Source and copy point at the same PendingValue object,
            // so a change made through one is visible through the other.
            this.PendingValue = ____OLD_CURRINST.PendingValue;
            this.Duration = ____OLD_CURRINST.Duration;
            this.ClientId = ____OLD_CURRINST.ClientId;
            this.Count = ____OLD_CURRINST.Count;
            // Only the array reference is copied, not the elements. Writing copy.Data[0] also
            // changes the source's Data[0].
            this.Data = ____OLD_CURRINST.Data;
            this.IsHandled = ____OLD_CURRINST.IsHandled;
            // Unlike Data, the rectangle is deep-copied, so moving the copy's corners leaves the
            // source unchanged. A null Rectangle on the source throws NullReferenceException.
            this.Rectangle = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)____OLD_CURRINST.Rectangle.__getDeepCopy(GlobalContext);
        }
        /// <summary>
        /// This ignores both flags and always returns false. A later call re-runs __init and resets
        /// the event as described above.
        /// </summary>
        public virtual bool Prepare(bool initRetains,bool inCopyCode,global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool result = false;
            return result;
        }

        public long Kind;

        public long Time;
        public object PendingValue;
        public long Duration;

        public long ClientId;

        public long Count;
        public short[] Data;

        public bool IsHandled;

        public global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle Rectangle;
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler
{
    /// <summary>
    /// A table of named numbers filled in by the constructor. Many numbers repeat across groups.
    /// For example, 1 is the value of ReadAccess, StateOne, FlagVisible, TypeBool, AlignLeft,
    /// DirectionHorizontal, InfoExtended and StatePending. A bare number therefore cannot tell
    /// which group it belongs to, so compare only within one group.
    /// </summary>
    public class VisuMessageCodes
    {
        public VisuMessageCodes(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The priorities are short values. 0, 1 and 2 are in order of declaration rather than
            // of rank, and MaxPriority is 256.
            NormalPriority = unchecked((short)0);
            HighPriority = unchecked((short)1);
            LowPriority = unchecked((short)2);
            MaxPriority = unchecked((short)256);
            // The access values are single bits: 0, 1, 16, 17, 18, 19 and 21. Combine them with OR
            // and test them with AND.
            ReadAccess = unchecked((long)1);
            WriteAccess = unchecked((long)2);
            ExecuteAccess = unchecked((long)65536);
            DeleteAccess = unchecked((long)131072);
            // DeleteAccess and ModifyAccess share the value 131072. A mask that grants one of them
            // also passes a test for the other, and no test can tell them apart.
            ModifyAccess = unchecked((long)131072);
            ShareAccess = unchecked((long)262144);
            ListAccess = unchecked((long)524288);
            QueryAccess = unchecked((long)2097152);
            // 4294967294 has every bit from 0 to 31 set except bit 0. AllAccessMask & ReadAccess
            // is therefore 0, while every other access bit here, up to QueryAccess at bit 21, is
            // included.
            AllAccessMask = unchecked((long)4294967294);
            // Sequential states from 1 to 6, not bits. 0 has no name in this run, and OR-ing two
            // states, such as StateOne | StateTwo, gives StateThree.
            StateOne = unchecked((long)1);
            StateTwo = unchecked((long)2);
            StateThree = unchecked((long)3);
            StateFour = unchecked((long)4);
            StateFive = unchecked((long)5);
            StateSix = unchecked((long)6);
            // ModeDefault is 0 and ModeRepeat is 2. The value 1 has no name here.
            ModeDefault = unchecked((short)0);
            ModeRepeat = unchecked((short)2);
            // FlagNone is 0, and the other flags are bits 0 to 8, so they combine with OR.
            // FlagVisible and FlagHidden are separate bits, and no code here stops both from being
            // set at once.
            FlagNone = unchecked((long)0);
            FlagVisible = unchecked((long)1);
            FlagEnabled = unchecked((long)2);
            FlagFocus = unchecked((long)4);
            FlagSelected = unchecked((long)8);
            FlagHidden = unchecked((long)16);
            FlagLocked = unchecked((long)32);
            FlagDisabled = unchecked((long)64);
            FlagReadOnly = unchecked((long)128);
            FlagBorder = unchecked((long)256);
            // These event codes are sequential numbers, not bits, so compare them with equality.
            // EventKeyUp, 513, is 512 | 1, so testing (code & EventKeyDown) != 0 would also match
            // EventKeyUp and every other code from 512 to 1023.
            EventCodeShift = unchecked((long)257);
            EventKeyDown = unchecked((long)512);
            EventKeyUp = unchecked((long)513);
            EventMouseMove = unchecked((long)514);
            EventMouseDown = unchecked((long)515);
            EventMouseUp = unchecked((long)516);
            EventMouseWheel = unchecked((long)517);
            EventTouch = unchecked((long)518);
            EventResize = unchecked((long)520);
            EventClose = unchecked((long)1024);
            // Command numbers from 2048 to 2055, one apart. CommandOpen is the single bit 2048,
            // and the rest add 1 to 7 to it.
            CommandOpen = unchecked((long)2048);
            CommandSave = unchecked((long)2049);
            CommandCopy = unchecked((long)2050);
            CommandPaste = unchecked((long)2051);
            CommandCut = unchecked((long)2052);
            CommandUndo = unchecked((long)2053);
            CommandRedo = unchecked((long)2054);
            CommandSelectAll = unchecked((long)2055);
            // LimitMemory is 2^20, and LimitBuffer is 2^21. LimitBuffer has the same value as
            // QueryAccess.
            LimitMemory = unchecked((long)1048576);
            LimitBuffer = unchecked((long)2097152);
            // These share numbers with the access values. TypeWord equals ExecuteAccess, TypeDword
            // equals DeleteAccess and ModifyAccess, and TypeLword equals ShareAccess.
            TypeBool = unchecked((long)1);
            TypeWord = unchecked((long)65536);
            TypeDword = unchecked((long)131072);
            TypeLword = unchecked((long)262144);
            // Alignments from 1 to 4 and directions from 1 to 2 are sequential values starting at
            // 1. A field left at 0 matches none of them.
            AlignLeft = unchecked((long)1);
            AlignCenter = unchecked((long)2);
            AlignRight = unchecked((long)3);
            AlignJustify = unchecked((long)4);
            DirectionHorizontal = unchecked((long)1);
            DirectionVertical = unchecked((long)2);
            // Unlike the long fields around them, these levels are int. They are single bits from
            // 1 to 32, so several levels can be OR-ed into one int mask.
            LevelInfo = unchecked((int)1);
            LevelWarning = unchecked((int)2);
            LevelError = unchecked((int)4);
            LevelFatal = unchecked((int)8);
            LevelDebug = unchecked((int)16);
            LevelTrace = unchecked((int)32);
            // Event kinds that the table above has no entry for. Each has its own value, apart from the
            // EventCodeShift..EventClose and Command ranges, so a Kind compare can never match two of them.
            EventMouseDoubleClick = unchecked((long)519);
            EventQueued = unchecked((long)521);
            EventClientInfo = unchecked((long)522);
            EventTerminate = unchecked((long)523);
            EventShutdown = unchecked((long)524);
            Cyclic = unchecked((long)525);
            CharInput = unchecked((long)526);
            EditboxResult = unchecked((long)527);
            FileDialogResult = unchecked((long)528);
            InputValue = unchecked((long)529);
            akl = unchecked((long)530);
            akp = unchecked((long)531);
            aks = unchecked((long)532);
            akt = unchecked((long)533);
            aof = unchecked((long)534);
            aog = unchecked((long)535);
            awh = unchecked((long)536);
            TextMeasureResult = unchecked((long)537);
            // Time values of an aog event: StatePending marks the visu as pending, StateDisconnected as disconnected.
            StatePending = unchecked((long)1);
            StateDisconnected = unchecked((long)2);
            // Command kinds read by VisuCommandProcessor: colour, position and range data, then the two
            // pairs that carry link data and invalidation.
            CommandColorData = unchecked((long)2064);
            CommandPositionData = unchecked((long)2065);
            CommandRangeData = unchecked((long)2066);
            bno = unchecked((long)2067);
            bnp = unchecked((long)2068);
            bnq = unchecked((long)2069);
            bnr = unchecked((long)2070);
            CommandSetMainVisu = unchecked((long)2071);
            // Bits that all must be present in Kind for MatchesInputFlags, and the info request bits.
            InputFlagsMask = unchecked((long)1073741824);
            // InfoExtended, InfoFeatures and InfoOptions are bits 0, 1 and 2. A request for all
            // three is 7.
            InfoExtended = unchecked((long)1);
            InfoFeatures = unchecked((long)2);
            InfoOptions = unchecked((long)4);
            // Client paint versions: a client reporting a lower version in aho gets the older drawing path.
            PaintVersion2 = unchecked((long)2);
            PaintVersion3 = unchecked((long)3);
            PaintVersion4 = unchecked((long)4);
            PaintVersion5 = unchecked((long)5);
        }
        /// <summary>
        /// This method only performs the context cast and leaves every value the constructor
        /// assigned unchanged.
        /// </summary>
        public void __Init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
        }
        public short NormalPriority;
        public short HighPriority;
        public short LowPriority;
        public short MaxPriority;
        public long ReadAccess;
        public long WriteAccess;
        public long ExecuteAccess;
        public long DeleteAccess;
        public long ModifyAccess;
        public long ShareAccess;
        public long ListAccess;
        public long QueryAccess;
        public long AllAccessMask;
        public long StateOne;
        public long StateTwo;
        public long StateThree;
        public long StateFour;
        public long StateFive;
        public long StateSix;
        public short ModeDefault;
        public short ModeRepeat;
        public long FlagNone;
        public long FlagVisible;
        public long FlagEnabled;
        public long FlagFocus;
        public long FlagSelected;
        public long FlagHidden;
        public long FlagLocked;
        public long FlagDisabled;
        public long FlagReadOnly;
        public long FlagBorder;
        public long EventCodeShift;
        public long EventKeyDown;
        public long EventKeyUp;
        public long EventMouseMove;
        public long EventMouseDown;
        public long EventMouseUp;
        public long EventMouseWheel;
        public long EventTouch;
        public long EventResize;
        public long EventClose;
        public long CommandOpen;
        public long CommandSave;
        public long CommandCopy;
        public long CommandPaste;
        public long CommandCut;
        public long CommandUndo;
        public long CommandRedo;
        public long CommandSelectAll;
        public long LimitMemory;
        public long LimitBuffer;
        public long TypeBool;
        public long TypeWord;
        public long TypeDword;
        public long TypeLword;
        public long AlignLeft;
        public long AlignCenter;
        public long AlignRight;
        public long AlignJustify;
        public long DirectionHorizontal;
        public long DirectionVertical;
        public int LevelInfo;
        public int LevelWarning;
        public int LevelError;
        public int LevelFatal;
        public int LevelDebug;
        public int LevelTrace;
        public long EventMouseDoubleClick;
        public long EventQueued;
        public long EventClientInfo;
        public long EventTerminate;
        public long EventShutdown;
        public long Cyclic;
        public long CharInput;
        public long EditboxResult;
        public long FileDialogResult;
        public long InputValue;
        public long akl;
        public long akp;
        public long aks;
        public long akt;
        public long aof;
        public long aog;
        public long awh;
        public long TextMeasureResult;
        public long StatePending;
        public long StateDisconnected;
        public long CommandColorData;
        public long CommandPositionData;
        public long CommandRangeData;
        public long bno;
        public long bnp;
        public long bnq;
        public long bnr;
        public long CommandSetMainVisu;
        public long InputFlagsMask;
        public long InfoExtended;
        public long InfoFeatures;
        public long InfoOptions;
        public long PaintVersion2;
        public long PaintVersion3;
        public long PaintVersion4;
        public long PaintVersion5;
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler
{
    /// <summary>
    /// Holds two corner points. Nothing here requires TopLeft to lie above or to the left of
    /// BottomRight.
    /// </summary>
    public class VisuRectangle : global::PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle
    {
        public VisuRectangle(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            Prepare(false,false,GlobalContext);
        }
        public virtual void __init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            // Each __init replaces both corners with new points at (0,0). Any reference previously
            // taken to the old points no longer reflects this rectangle.
            this.TopLeft = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            this.BottomRight = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        }
        public virtual object __getDeepCopy(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle ____CopyVar = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            ____CopyVar.__MOVE(this,GlobalContext);
            return ____CopyVar;
        }
        public virtual void __MOVE(object obj, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle ____OLD_CURRINST = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)obj;
            // Each corner is copied through VisuPoint.__getDeepCopy, so the copy owns its own
            // points. A null corner on the source throws NullReferenceException.
            this.TopLeft = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)____OLD_CURRINST.TopLeft.__getDeepCopy(GlobalContext);
            this.BottomRight = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)____OLD_CURRINST.BottomRight.__getDeepCopy(GlobalContext);
        }
        public virtual bool Prepare(bool initRetains,bool inCopyCode,global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool result = false;
            return result;
        }

        public global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint TopLeft;

        public global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint BottomRight;
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler
{
    /// <summary>
    /// A check object whose Kind is set to 1 by __init. MinValues and MaxValues stay null until
    /// assigned, because __init does not touch them.
    /// </summary>
    public class StringInputCheck : global::PELTELOR.ElreVia.VisuGenerated.IVisu_InputChecks
    {
        public StringInputCheck(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            Prepare(false,false,GlobalContext);
        }
        public virtual void __init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            this.Kind = unchecked((short)1);
        }
        public virtual object __getDeepCopy(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.StringInputCheck ____CopyVar = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.StringInputCheck(GlobalContext);
            ____CopyVar.__MOVE(this,GlobalContext);
            return ____CopyVar;
        }
        public virtual void __MOVE(object obj, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.StringInputCheck ____OLD_CURRINST = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.StringInputCheck)obj;
            this.Kind = ____OLD_CURRINST.Kind;
            // The arrays are shared, not cloned. After a copy, both checks read and write the same
            // MinValues and MaxValues.
            this.MinValues = ____OLD_CURRINST.MinValues;
            this.MaxValues = ____OLD_CURRINST.MaxValues;
        }
        public virtual bool Prepare(bool initRetains,bool inCopyCode,global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool result = false;
            return result;
        }

        public short Kind;

        public char[] MinValues;
        public char[] MaxValues;

        /// <summary>
        /// Returns the stored array itself, or null if it was never assigned. A caller writing into
        /// the result changes this check's bounds.
        /// </summary>
        public char[] Get_pmin(){
            return MinValues;
        }

        public char[] Get_pmax(){
            return MaxValues;
        }
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler
{
    /// <summary>
    /// Like StringInputCheck, but __init sets Kind to 2 and MaxLength to 0, and it also answers the
    /// length query of IVisu_InputChecks2.
    /// </summary>
    public class ArrayInputCheck : global::PELTELOR.ElreVia.VisuGenerated.IVisu_InputChecks2, global::PELTELOR.ElreVia.VisuGenerated.IVisu_InputChecks
    {
        public ArrayInputCheck(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            Prepare(false,false,GlobalContext);
        }
        public virtual void __init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            this.Kind = unchecked((short)2);
            this.MaxLength = 0;
        }
        public virtual object __getDeepCopy(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.ArrayInputCheck ____CopyVar = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.ArrayInputCheck(GlobalContext);
            ____CopyVar.__MOVE(this,GlobalContext);
            return ____CopyVar;
        }
        public virtual void __MOVE(object obj, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.ArrayInputCheck ____OLD_CURRINST = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.ArrayInputCheck)obj;
            this.Kind = ____OLD_CURRINST.Kind;
            // As in StringInputCheck, the bound arrays are shared by reference, while MaxLength is
            // copied by value.
            this.MinValues = ____OLD_CURRINST.MinValues;
            this.MaxValues = ____OLD_CURRINST.MaxValues;
            this.MaxLength = ____OLD_CURRINST.MaxLength;
        }
        public virtual bool Prepare(bool initRetains,bool inCopyCode,global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool result = false;
            return result;
        }

        public short Kind;

        public char[] MinValues;
        public char[] MaxValues;

        public int MaxLength;

        public char[] Get_pmin(){
            return MinValues;
        }

        public char[] Get_pmax(){
            return MaxValues;
        }

        /// <summary>
        /// Returns MaxLength as it stands, which is 0 unless a caller has set it since the last
        /// __init.
        /// </summary>
        public int Get_dimaxlen(){
            return MaxLength;
        }
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler
{
    /// <summary>
    /// A point with two short coordinates. Through IGenericSetterProvider, each coordinate can also
    /// be set from a string key and an untyped value.
    /// </summary>
    public class VisuPoint : global::PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint, global::PELTELOR.ElreVia.ConvertedIECCode.IGenericSetterProvider
    {
        public VisuPoint(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            Prepare(false,false,GlobalContext);
        }
        /// <summary>
        /// Skips Prepare and needs no context. Short fields default to 0, so the result matches
        /// what __init would set.
        /// </summary>
        public VisuPoint()
        {
        }
        public virtual void __init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            this.X = unchecked((short)0);
            this.Y = unchecked((short)0);
        }
        public virtual object __getDeepCopy(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            // Builds the copy with the parameterless constructor, so making the copy itself needs
            // no context. __MOVE then sets X and Y from the source.
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint ____CopyVar = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint();
            ____CopyVar.__MOVE(this,GlobalContext);
            return ____CopyVar;
        }
        public virtual void __MOVE(object obj, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint ____OLD_CURRINST = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)obj;
            this.X = ____OLD_CURRINST.X;
            this.Y = ____OLD_CURRINST.Y;
        }
        /// <summary>
        /// Adds the results of __Rotate.ror for X and for Y, using the same arguments 1 and 32 for
        /// both. Since the same step is applied to each coordinate and addition does not depend on
        /// order, the points (3,5) and (5,3) get the same checksum. Casting to long sign-extends,
        /// so a negative coordinate enters as a negative long.
        /// </summary>
        public virtual long __checksum(){
            long ____Checksum = (long)0;
            ____Checksum = ____Checksum + global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror((long)X,1,32);
            ____Checksum = ____Checksum + global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror((long)Y,1,32);
            return ____Checksum;
        }
        /// <summary>
        /// Any error raised while matching or converting is caught below. The caller never sees an
        /// exception and has no way to learn that the assignment failed.
        /// </summary>
        public void SetValueGeneric(string key, object value){
            try{
                // Keys are compared after ToLowerInvariant, so "IX", "Ix" and "ix" all set X. Any
                // other key is ignored without notice. A null key throws NullReferenceException
                // here, which is caught and logged.
                if(key.ToLowerInvariant().Equals("ix")){
                    // With Convert.ToInt16, 12 becomes 12, and "12" is parsed using the current
                    // culture. 3.5 rounds to 4 and 2.5 rounds to 2, since ties go to the even
                    // number. 40000 throws OverflowException, "abc" throws FormatException, and a
                    // null value gives 0, setting the coordinate to zero.
                    this.X = System.Convert.ToInt16(value);
                } else if(key.ToLowerInvariant().Equals("iy")){
                    this.Y = System.Convert.ToInt16(value);
                }
            } catch(System.Exception ____Exception){
                // Failures go only to standard output, with the key, the value and the stack
                // trace. The coordinate keeps its previous value.
                System.Console.WriteLine("Invalid assignment: key = " + key + ", value = " + value);
                System.Console.WriteLine(____Exception.StackTrace);
            }
        }
        /// <summary>
        /// Both flags are ignored and the result is always false. Calling Prepare resets X and Y to
        /// 0.
        /// </summary>
        public virtual bool Prepare(bool initRetains,bool inCopyCode,global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool result = false;
            return result;
        }

        public short X;

        public short Y;
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.dataserverinterfaces
{
    /// <summary>
    /// A node whose Parent reference lets nodes form a chain toward a root, where Parent is null.
    /// Count is a separate short. No code here ties it to the lengths of Names or Labels.
    /// </summary>
    public class DataServerNode
    {
        public DataServerNode(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            Prepare(false,false,GlobalContext);
        }
        public virtual void __init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            // Every reference starts as null and Count as 0, so a new node has no parent and no
            // name arrays.
            this.Parent = null;
            this.Names = null;
            this.Labels = null;
            this.Count = unchecked((short)0);
        }
        public virtual object __getDeepCopy(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.dataserverinterfaces.DataServerNode ____CopyVar = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.dataserverinterfaces.DataServerNode(GlobalContext);
            ____CopyVar.__MOVE(this,GlobalContext);
            return ____CopyVar;
        }
        public virtual void __MOVE(object obj, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.dataserverinterfaces.DataServerNode ____OLD_CURRINST = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.dataserverinterfaces.DataServerNode)obj;
            // This is a shallow copy. The copy shares the same Parent node and the same Names and
            // Labels arrays as the source, so changing an element through one is visible through
            // the other.
            this.Parent = ____OLD_CURRINST.Parent;
            this.Names = ____OLD_CURRINST.Names;
            this.Labels = ____OLD_CURRINST.Labels;
            this.Count = ____OLD_CURRINST.Count;
        }
        public virtual bool Prepare(bool initRetains,bool inCopyCode,global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool result = false;
            return result;
        }

        public global::PELTELOR.ElreVia.IntegratedVisu.__Generated.dataserverinterfaces.DataServerNode Parent;

        public global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString[] Names;
        public global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString[] Labels;

        public short Count;
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.monitoringdatainterfaces
{
    /// <summary>
    /// Contiguous long constants from 0 to 39, one per slot. Being const, their values are copied
    /// into callers at build time.
    /// </summary>
    public class MonitoringSlots
    {
        public const long MonitorSlot0 = 0;
        public const long MonitorSlot1 = 1;
        public const long MonitorSlot2 = 2;
        public const long MonitorSlot3 = 3;
        public const long MonitorSlot4 = 4;
        public const long MonitorSlot5 = 5;
        public const long MonitorSlot6 = 6;
        public const long MonitorSlot7 = 7;
        public const long MonitorSlot8 = 8;
        public const long MonitorSlot9 = 9;
        public const long MonitorSlot10 = 10;
        public const long MonitorSlot11 = 11;
        public const long MonitorSlot12 = 12;
        public const long MonitorSlot13 = 13;
        public const long MonitorSlot14 = 14;
        public const long MonitorSlot15 = 15;
        public const long MonitorSlot16 = 16;
        public const long MonitorSlot17 = 17;
        public const long MonitorSlot18 = 18;
        public const long MonitorSlot19 = 19;
        public const long MonitorSlot20 = 20;
        public const long MonitorSlot21 = 21;
        public const long MonitorSlot22 = 22;
        public const long MonitorSlot23 = 23;
        public const long MonitorSlot24 = 24;
        public const long MonitorSlot25 = 25;
        public const long MonitorSlot26 = 26;
        public const long MonitorSlot27 = 27;
        public const long MonitorSlot28 = 28;
        public const long MonitorSlot29 = 29;
        public const long MonitorSlot30 = 30;
        public const long MonitorSlot31 = 31;
        public const long MonitorSlot32 = 32;
        public const long MonitorSlot33 = 33;
        public const long MonitorSlot34 = 34;
        public const long MonitorSlot35 = 35;
        public const long MonitorSlot36 = 36;
        public const long MonitorSlot37 = 37;
        public const long MonitorSlot38 = 38;
        public const long MonitorSlot39 = 39;
    }
    /// <summary>
    /// A record holding a short Quality and a long Timestamp. Both start at 0 and are copied by
    /// value.
    /// </summary>
    public class MonitorValue
    {
        public MonitorValue(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            Prepare(false,false,GlobalContext);
        }
        public virtual void __init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            this.Quality = (short)0;
            this.Timestamp = 0;
        }
        public virtual object __getDeepCopy(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.monitoringdatainterfaces.MonitorValue ____CopyVar = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.monitoringdatainterfaces.MonitorValue(GlobalContext);
            ____CopyVar.__MOVE(this,GlobalContext);
            return ____CopyVar;
        }
        public virtual void __MOVE(object obj, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.monitoringdatainterfaces.MonitorValue ____OLD_CURRINST = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.monitoringdatainterfaces.MonitorValue)obj;
            this.Quality = ____OLD_CURRINST.Quality;
            this.Timestamp = ____OLD_CURRINST.Timestamp;
        }
        public virtual bool Prepare(bool initRetains,bool inCopyCode,global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool result = false;
            return result;
        }

        public short Quality;

        public long Timestamp;
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.monitoringdatainterfaces
{
    /// <summary>
    /// Short constants 0, 1 and 2. A short field that has never been assigned reads 0, which equals
    /// ModeOff.
    /// </summary>
    public class MonitoringModes
    {
        public const short ModeOff = 0;
        public const short ModeOn = 1;
        public const short ModeAuto = 2;
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.standard
{
    /// <summary>
    /// A delay timer driven by polling. Set Enable and PresetTime, call Update on each cycle, and
    /// read Done and ElapsedTime afterwards. Time passes only between Update calls, so Done can
    /// turn true as late as one call after the preset time has actually been reached.
    /// </summary>
    public class OnDelayTimer
    {
        public OnDelayTimer(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            Prepare(false,false,GlobalContext);
        }
        public virtual void __init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            // Every field, including the edge memory PreviousEnable, starts false or 0. The first
            // Update with Enable true is therefore treated as a rising edge.
            this.PreviousEnable = false;
            this.StartTime = 0;
            this.Enable = false;
            this.PresetTime = 0;
            this.Done = false;
            this.ElapsedTime = 0;
        }
        public virtual object __getDeepCopy(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __CurrInst = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.standard.OnDelayTimer ____CopyVar = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.standard.OnDelayTimer(GlobalContext);
            ____CopyVar.__MOVE(this,GlobalContext);
            return ____CopyVar;
        }
        public virtual void __MOVE(object obj, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.standard.OnDelayTimer ____OLD_CURRINST = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.standard.OnDelayTimer)obj;
            // PreviousEnable and StartTime are copied along with the rest, so a copied timer
            // continues the same run instead of starting a new one.
            this.PreviousEnable = ____OLD_CURRINST.PreviousEnable;
            this.StartTime = ____OLD_CURRINST.StartTime;
            this.Enable = ____OLD_CURRINST.Enable;
            this.PresetTime = ____OLD_CURRINST.PresetTime;
            this.Done = ____OLD_CURRINST.Done;
            this.ElapsedTime = ____OLD_CURRINST.ElapsedTime;
        }
        public virtual bool Prepare(bool initRetains,bool inCopyCode,global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool result = false;
            return result;
        }
        /// <summary>
        /// Worked example with PresetTime 500. Enable turns true at tick 10000, so StartTime
        /// becomes 10000. A call at 10300 gives ElapsedTime 300, and Done stays false. A call at
        /// 10600 gives 600, which is at least 500, so Done becomes true and ElapsedTime is held at
        /// 500. Setting Enable to false clears both on the next call.
        /// </summary>
        public virtual void Update(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            if(Enable)
            {
                // StartTime is only taken on a rising edge seen by Update. If Enable goes false
                // and then true again between two calls, no edge is seen, and timing continues
                // from the old StartTime.
                if(! PreviousEnable)
                {
                    // TickCount is an int count of milliseconds that wraps to negative values.
                    // Stored in a long, it is sign-extended, so StartTime can be negative.
                    StartTime = (long)System.Environment.TickCount;
                }
                // Once Done, ElapsedTime is no longer recomputed. Changing PresetTime while Enable
                // stays true has no effect until Enable goes false.
                if(! Done)
                {
                    // The subtraction is done in int inside unchecked and then read as uint, so a
                    // wrap of TickCount still gives the right difference. For example, StartTime
                    // 2147483548 and a current tick of -2147483548 give 200. ElapsedTime always
                    // lies between 0 and 4294967295.
                    ElapsedTime = (long)unchecked((uint)(System.Environment.TickCount - (int)StartTime));
                    bool valForRelop_0;
                    // The test passes when ElapsedTime is at least PresetTime. A PresetTime of 0
                    // or below sets Done on the first enabled call. A PresetTime above 4294967295
                    // is never reached, so Done never turns true.
                    valForRelop_0 = !(ElapsedTime < PresetTime);
                    if(valForRelop_0)
                    {
                        Done = true;
                        // Clamping keeps ElapsedTime from exceeding PresetTime once Done. With a
                        // negative PresetTime, ElapsedTime takes that negative value.
                        ElapsedTime = PresetTime;
                    }
                }
            }
            else
            {
                // StartTime keeps its old value here. It is overwritten on the next rising edge,
                // so the stale value is never used.
                Done = false;
                ElapsedTime = 0;
            }
            // This must come after the checks above, so that the next call compares its Enable
            // with this call's value and can see the edge.
            PreviousEnable = Enable;
        }

        public bool PreviousEnable;

        public long StartTime;

        public bool Enable;

        /// <summary>
        /// PresetTime is compared with a difference of TickCount values, so it is measured in
        /// milliseconds.
        /// </summary>
        public long PresetTime;

        public bool Done;

        public long ElapsedTime;
    }
}
