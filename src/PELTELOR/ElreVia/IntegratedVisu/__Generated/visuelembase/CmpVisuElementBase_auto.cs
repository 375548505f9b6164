/*
 * Holds runtime data for the generated visualization code: fixed configuration values and dotted
 * setting-key strings, a small version and state record, a fixed-size circular queue of
 * visualization events, and a page state that wraps client data. Most stateful classes follow one
 * pattern: the constructor calls Prepare, Prepare calls __init to reset every field, and
 * __getDeepCopy builds a fresh instance and fills it through __MOVE. VisuRuntime differs, because
 * its constructor leaves all fields null and only __Init creates the queue and page state. Events
 * enter through PostEvent, are read with GetNextEvent and are removed with DequeueEvent.
 */
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
  /// <summary>
  /// Fixed values set once in the constructor. The __IecString fields hold dotted key names such as
  /// "TargetVisu.ClientWidth", and several numeric groups are single-bit values 1, 2, 4, 8 and 16
  /// that can be combined as flags.
  /// </summary>
  public class VisuConfiguration
  {
    public short DefaultWidth;
    public int ModeNone;
    public int ModeFirst;
    public int ModeSecond;
    public int ModeThird;
    public int ModeFourth;
    public short TimeoutMs;
    public long FlagBit0;
    public long FlagBit1;
    public long FlagBit2;
    public long FlagBit3;
    public long FlagBit4;
    public int StateIdle;
    public int StateActive;
    public int StateBusy;
    public int SizeSmall;
    public int SizeMedium;
    public int SizeLarge;
    public int OptionA;
    public int OptionB;
    public int OptionC;
    public int OptionD;
    public int OptionE;
    public int OptionF;
    public int OptionG;
    public int OptionH;
    public int OptionI;
    public int ModeRead;
    public int ModeWrite;
    public int AccessRead;
    public int AccessWrite;
    public int AccessExecute;
    public int AlignLeft;
    public int AlignRight;
    public int AlignTop;
    public int AlignBottom;
    public short DefaultDpi;
    public short RetryCount;
    public __IecString StartVisuName;
    public __IecString BestFitVisuName;
    public __IecString AutoDetectVisuName;
    public __IecString ClientWidth;
    public __IecString ClientHeight;
    public __IecString WindowWidth;
    public __IecString WindowHeight;
    public __IecString WindowPosX;
    public __IecString WindowPosY;
    public __IecString WindowType;
    public __IecString UpdateRateMs;
    public __IecString AntiAliasing;
    /// <summary>
    /// Holds the same key text as UpdateRateMs, so both fields name one setting.
    /// </summary>
    public __IecString UpdateRateMsLegacy;
    public __IecString WebVisuActive;
    public __IecString ChangeToStartVisuAtLogout;
    public __IecString VisuAppName;
    public __IecString UseCurrentVisuGlobally;
    public __IecString StyleNameChecksum;
    public __IecString PaintbufferSize;
    public __IecString VisuStartupLanguage;
    public __IecString FixDialogPosition;
    public __IecString TouchhandlingFlags;
    public __IecString FeatureFlag;
    public __IecString LanguageFont;
    public __IecString LanguageSizeFactor;
    public int PaintBufferLimit;
    public __IecString DefaultApplication;
    public bool WebEnabled;
    public int DefaultPoolIndex;
    public __IecString EmptyString;
    public bool UseDefaultLanguage;
    public int MaxObjectCount;
    public __IecString NoPoolObjects;
    public __IecString HasKeyboard;
    public bool AllowResize;
    public __IecString ScaleTypeIsotropic;
    public short RefreshIntervalMs;
    /// <summary>
    /// 4294967295 is the largest unsigned 32-bit value, the same mask the event queue applies to
    /// every stored number.
    /// </summary>
    public long MaxUInt32;
    public long MaxUInt32Alt;
    public long SlotA;
    public long SlotB;
    public long SlotC;
    public long SlotD;
    public long SlotE;
    public long SlotF;
    public long SlotG;
    public short ColorDepth;
    /// <summary>
    /// Type id of the nanosecond time type: values of this type are read as integers and
    /// carry nano- and microsecond digits below the milliseconds.
    /// </summary>
    public short NanosecondTimeType;

    public VisuConfiguration (IGlobalContext GlobalContext)
    {
      DefaultWidth = 200;
      ModeNone = 0;
      ModeFirst = 1;
      ModeSecond = 2;
      ModeThird = 3;
      ModeFourth = 4;
      TimeoutMs = 1000;
      FlagBit0 = 1L;
      FlagBit1 = 2L;
      FlagBit2 = 4L;
      FlagBit3 = 8L;
      FlagBit4 = 16L;
      StateIdle = 0;
      StateActive = 1;
      StateBusy = 2;
      SizeSmall = 16;
      SizeMedium = 32;
      SizeLarge = 256;
      OptionA = 1;
      OptionB = 2;
      OptionC = 4;
      OptionD = 1;
      OptionE = 2;
      OptionF = 4;
      OptionG = 8;
      OptionH = 16;
      OptionI = 32;
      ModeRead = 1;
      ModeWrite = 2;
      AccessRead = 1;
      AccessWrite = 2;
      AccessExecute = 4;
      AlignLeft = 1;
      AlignRight = 2;
      AlignTop = 1;
      AlignBottom = 2;
      DefaultDpi = 80;
      RetryCount = 10;
      StartVisuName = new __IecString("TargetVisu.Start");
      BestFitVisuName = new __IecString("TargetVisu.BestFit");
      AutoDetectVisuName = new __IecString("TargetVisu.AutoDetect");
      ClientWidth = new __IecString("TargetVisu.ClientWidth");
      ClientHeight = new __IecString("TargetVisu.ClientHeight");
      WindowWidth = new __IecString("TargetVisu.WindowWidth");
      WindowHeight = new __IecString("TargetVisu.WindowHeight");
      WindowPosX = new __IecString("TargetVisu.WindowPosX");
      WindowPosY = new __IecString("TargetVisu.WindowPosY");
      WindowType = new __IecString("TargetVisu.WindowType");
      UpdateRateMs = new __IecString("TargetVisu.UpdateRateMs");
      AntiAliasing = new __IecString("TargetVisu.AntiAliasing");
      UpdateRateMsLegacy = new __IecString("TargetVisu.UpdateRateMs");
      WebVisuActive = new __IecString("WebVisu.Active");
      ChangeToStartVisuAtLogout = new __IecString("General.ChangeToStartVisuAtLogout");
      VisuAppName = new __IecString("General.VisuAppname");
      UseCurrentVisuGlobally = new __IecString("General.UseCurrentVisuGlobally");
      StyleNameChecksum = new __IecString("General.StyleNameChecksum");
      PaintbufferSize = new __IecString("Memory.PaintbufferSize");
      VisuStartupLanguage = new __IecString("General.VisuStartupLanguage");
      FixDialogPosition = new __IecString("General.FixDialogPosition");
      TouchhandlingFlags = new __IecString("General.TouchhandlingFlags");
      FeatureFlag = new __IecString("General.FeatureFlag");
      LanguageFont = new __IecString(".LanguageSpecific.Font");
      LanguageSizeFactor = new __IecString(".LanguageSpecific.Sizefactor");
      PaintBufferLimit = 20000;
      DefaultApplication = new __IecString("Application");
      WebEnabled = false;
      DefaultPoolIndex = -1;
      EmptyString = new __IecString("");
      UseDefaultLanguage = false;
      MaxObjectCount = 200;
      NoPoolObjects = new __IecString("General.NoPoolObjects");
      HasKeyboard = new __IecString("TargetVisu.HasKeyboard");
      AllowResize = false;
      ScaleTypeIsotropic = new __IecString("TargetVisu.ScaleTypeIsotropic");
      RefreshIntervalMs = 20;
      MaxUInt32 = ((long)4294967295L);
      MaxUInt32Alt = ((long)4294967295L);
      SlotA = ((long)1L);
      SlotB = ((long)2L);
      SlotC = ((long)1L);
      SlotD = ((long)2L);
      SlotE = ((long)4L);
      SlotF = ((long)1L);
      SlotG = ((long)1L);
      ColorDepth = 32;
      NanosecondTimeType = 37;
    }

    /// <summary>
    /// Only casts the context and changes no field, so every value comes from the constructor.
    /// </summary>
    public void
    __Init (IGlobalContext GlobalContext)
    {
      __GlobalContext context = (__GlobalContext)GlobalContext;
    }
  }

  /// <summary>
  /// A record of four short numbers, three long counters and a byte buffer. Construction runs
  /// Prepare, so a new instance already holds the __init values: Major 18, Minor 189, and zero or
  /// null for everything else.
  /// </summary>
  public class StateBlock
  {
    public short Major;
    public short Minor;
    public short Revision;
    public short Build;
    public long Ticks;
    public long Offset;
    public long Limit;
    public byte[] Buffer;

    public StateBlock (IGlobalContext GlobalContext)
    {
      __GlobalContext context = (__GlobalContext)GlobalContext;
      this.Prepare(false, false, GlobalContext);
    }

    public virtual void
    __init (IGlobalContext GlobalContext)
    {
      __GlobalContext context = (__GlobalContext)GlobalContext;
      Major = 18;
      Minor = 189;
      Revision = 0;
      Build = 0;
      Ticks = 0L;
      Offset = 0L;
      Limit = 0L;
      Buffer = null;
    }

    public virtual object
    __getDeepCopy (IGlobalContext GlobalContext)
    {
      __GlobalContext context = (__GlobalContext)GlobalContext;
      StateBlock copy = new StateBlock(GlobalContext);
      copy.__MOVE(this, GlobalContext);
      return copy;
    }

    /// <summary>
    /// Copies field by field. Buffer copies only the array reference, so a deep copy shares its
    /// buffer with the source.
    /// </summary>
    public virtual void
    __MOVE (object obj,
            IGlobalContext GlobalContext)
    {
      StateBlock source = (StateBlock)obj;
      Major = source.Major;
      Minor = source.Minor;
      Revision = source.Revision;
      Build = source.Build;
      Ticks = source.Ticks;
      Offset = source.Offset;
      Limit = source.Limit;
      Buffer = source.Buffer;
    }

    /// <summary>
    /// Ignores both flags, resets the fields through __init and always returns false.
    /// </summary>
    public virtual bool
    Prepare (bool initRetains,
             bool inCopyCode,
             IGlobalContext GlobalContext)
    {
      this.__init(GlobalContext);
      bool result = false;
      return result;
    }
  }

  /// <summary>
  /// The constructor assigns nothing, so EventQueue and PageState stay null until __Init runs.
  /// Callers must call __Init before they use either one.
  /// </summary>
  public class VisuRuntime
  {
    public VisuEventQueue EventQueue;
    public IVisuOnlineManager OnlineManager;
    public VisuPageState PageState;

    public VisuRuntime (IGlobalContext GlobalContext)
    {
    }

    public void
    __Init (IGlobalContext GlobalContext)
    {
      __GlobalContext context = (__GlobalContext)GlobalContext;
      EventQueue = new VisuEventQueue(GlobalContext);
      // Nothing in this class assigns OnlineManager later, so it stays null after __Init.
      OnlineManager = null;
      PageState = new VisuPageState(GlobalContext);
    }
  }

  /// <summary>
  /// A circular buffer with 51 slots, indices 0 to 50. Capacity holds the highest index, 50, not
  /// the slot count. Head is the slot for the next posted event, Tail is the oldest unread event,
  /// and Count is how many are stored. Head equals Tail both when the queue is empty and when all
  /// 51 slots are filled, so Count is what tells the two apart.
  /// </summary>
  public class VisuEventQueue : IEventQueue
  {
    public VisuEvent[] Events;
    public short Head;
    public short Tail;
    public short Count;
    public short Capacity;

    public VisuEventQueue (IGlobalContext GlobalContext)
    {
      __GlobalContext context = (__GlobalContext)GlobalContext;
      this.Prepare(false, false, GlobalContext);
    }

    public virtual void
    __init (IGlobalContext GlobalContext)
    {
      __GlobalContext context = (__GlobalContext)GlobalContext;
      VisuEventQueue self = this;
      int index;
      int[] dimensions = new int[1];
      dimensions[0] = 51;
      self.Events = __ArrayCopy.__CREATE_0(dimensions, GlobalContext);

      // Every slot is created here, so PostEvent can write into the fields of Events[Head] without
      // allocating.
      for (index = 0; index < 51; index++)
      {
        Events[index] = new VisuEvent(GlobalContext);
      }

      Head = 0;
      Tail = 0;
      Count = 0;
      // All index arithmetic wraps from Capacity back to 0.
      Capacity = 50;
    }

    public virtual object
    __getDeepCopy (IGlobalContext GlobalContext)
    {
      __GlobalContext context = (__GlobalContext)GlobalContext;
      VisuEventQueue copy = new VisuEventQueue(GlobalContext);
      copy.__MOVE(this, GlobalContext);
      return copy;
    }

    public virtual void
    __MOVE (object obj,
            IGlobalContext GlobalContext)
    {
      VisuEventQueue source = (VisuEventQueue)obj;
      // Passes both arrays to __ArrayCopy.__MOVE, then copies the indices, so the copy resumes at
      // the same read and write positions.
      __ArrayCopy.__MOVE(source.Events, Events, GlobalContext);
      Head = source.Head;
      Tail = source.Tail;
      Count = source.Count;
      Capacity = source.Capacity;
    }

    public virtual bool
    Prepare (bool initRetains,
             bool inCopyCode,
             IGlobalContext GlobalContext)
    {
      this.__init(GlobalContext);
      bool result = false;
      return result;
    }

    /// <summary>
    /// PostEvent calls this when it finds no free slot. It writes a warning-category entry through
    /// WriteVarLog.
    /// </summary>
    public virtual void
    ReportQueueFull (IGlobalContext GlobalContext)
    {
      __GlobalContext context = (__GlobalContext)GlobalContext;
      context.Visuelembase.WriteVarLog(new __IecString(44,"Cannot add event to event queue (queue full)"), context.Cmplog.LogCategories.FlagWarning, GlobalContext);
    }

    /// <summary>
    /// Returns a deep copy of the oldest event at Tail without removing it, so changes to the
    /// result do not reach the queue. Callers must call DequeueEvent to move on. An empty queue
    /// yields a new default VisuEvent.
    /// </summary>
    public virtual VisuEvent
    GetNextEvent (IGlobalContext GlobalContext)
    {
      VisuEvent nextEvent = new VisuEvent(GlobalContext);

      if (!IsEmpty(GlobalContext))
      {
        nextEvent = (VisuEvent)Events[Tail].__getDeepCopy(GlobalContext);
      }

      return nextEvent;
    }

    /// <summary>
    /// Appends an event at Head, or folds it into the newest entry when it repeats that entry's
    /// kind and client. Events of kind FlagVisible are dropped without any log entry.
    /// </summary>
    public virtual void
    PostEvent (long eventKind,
               long time,
               long duration,
               long clientId,
               IVisuStructSimpleRectangle rectangle,
               short[] data,
               int dataSize,
               IGlobalContext GlobalContext)
    {
      __GlobalContext context = (__GlobalContext)GlobalContext;
      // Copies the rectangle at entry, so later changes by the caller do not reach the stored
      // event. The cast requires the argument to be a VisuRectangle.
      rectangle = (VisuRectangle)((VisuRectangle)rectangle).__getDeepCopy(GlobalContext);
      bool canInsert = false;
      short nextHead = 0;
      short previousIndex = -1;
      VisuEvent previous = null;

      if (!(eventKind == context.Cmpvisuhandler.HandlerConstants.FlagVisible))
      {
        // Count < Capacity + 1 lets Count rise to 51, so all 51 slots can be filled.
        if (Count < Capacity + 1)
        {
          // Head is on or ahead of Tail and is not the last slot, so the event goes into slot Head
          // and Head advances by one. For example, Head 3 and Tail 0 writes slot 3, and Head
          // becomes 4.
          if (Head >= Tail && Head < Capacity)
          {
            if (Count > 0)
            {
              // previousIndex is the slot of the newest stored event and wraps backwards: with
              // Head 0, the newest event sits in slot 50. It is set only when Count > 0; otherwise
              // it stays -1, which disables merging.
              if (Head == 0)
              {
                previousIndex = Capacity;
              }
              else
              {
                previousIndex = (short)(Head - 1);
              }
            }

            canInsert = true;
            nextHead = (short)(Head + 1);
          }
          else
          {
            // Head behind Tail means the writer has already wrapped around. The event goes into
            // slot Head, and Head advances by one.
            if (Head < Tail)
            {
              if (Count > 0)
              {
                if (Head == 0)
                {
                  previousIndex = Capacity;
                }
                else
                {
                  previousIndex = (short)(Head - 1);
                }
              }

              canInsert = true;
              nextHead = (short)(Head + 1);
            }
            else
            {
              // Head is at the last slot, 50, and not behind Tail, so the event fills slot 50 and
              // Head wraps to 0.
              if (Head == Capacity)
              {
                if (Count > 0)
                {
                  previousIndex = (short)(Head - 1);
                }

                canInsert = true;
                nextHead = (short)0;
              }
            }
          }
        }

        // Merging is tried only when a slot is free, so a full queue reports itself full even for
        // an event that could have merged.
        if (canInsert)
        {
          VisuEvent merged;

          // Only mouse-move and InputValue events merge, and only into the newest entry with the
          // same client and kind.
          if (previousIndex >= 0 && (eventKind == context.Cmpvisuhandler.HandlerConstants.EventMouseMove || eventKind == context.Cmpvisuhandler.HandlerConstants.InputValue))
          {
            previous = Events[previousIndex];

            if (previous.ClientId == clientId && previous.Kind == eventKind)
            {
              // For Fd.akj the merge happens only when no payload is passed (data equals Elements.Null).
              // The newest entry takes the new time, duration and rectangle, and Count and Head
              // stay the same.
              if (previous.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseMove && data == context.Visuelembase.Elements.Null)
              {
                previous.Time = time & ((long)4294967295L);
                previous.Duration = duration & ((long)4294967295L);
                previous.ClientId = clientId & ((long)4294967295L);
                previous.Rectangle = (VisuRectangle)((VisuRectangle)rectangle).__getDeepCopy(GlobalContext);
                return;
              }
              else
              {
                // An InputValue merge updates time, duration and client but keeps the old
                // rectangle, and it replaces the payload through FillEventData. A mouse move that
                // carries a payload matches neither case and falls through to be queued as a new
                // entry.
                if (previous.Kind == context.Cmpvisuhandler.HandlerConstants.InputValue)
                {
                  previous.Time = time & ((long)4294967295L);
                  previous.Duration = duration & ((long)4294967295L);
                  previous.ClientId = clientId & ((long)4294967295L);
                  merged = previous;
                  FillEventData(data, dataSize, merged, GlobalContext);
                  return;
                }
              }
            }
          }

          // Count rises before the slot is written, and Head moves to nextHead only after the slot
          // is filled. Every newly queued event has IsHandled set to true.
          Count++;
          // The mask keeps the low 32 bits, so a value of -1 is stored as 4294967295.
          Events[Head].Kind = eventKind & ((long)4294967295L);
          Events[Head].Time = time & ((long)4294967295L);
          Events[Head].Duration = duration & ((long)4294967295L);
          Events[Head].ClientId = clientId & ((long)4294967295L);
          Events[Head].Rectangle = (VisuRectangle)((VisuRectangle)rectangle).__getDeepCopy(GlobalContext);
          Events[Head].IsHandled = true;
          VisuEvent newEvent = Events[Head];
          // Because slots are reused, passing Elements.Null leaves this slot with the Data and
          // Count of whichever event last occupied it.
          FillEventData(data, dataSize, newEvent, GlobalContext);
          Head = nextHead;
        }
        else
        {
          ReportQueueFull(GlobalContext);
        }
      }
    }

    public virtual void
    ProcessEvents (IGlobalContext GlobalContext)
    {
    }

    /// <summary>
    /// Both conditions are needed, because Head == Tail with Count 51 means the queue is full, not
    /// empty.
    /// </summary>
    public virtual bool
    IsEmpty (IGlobalContext GlobalContext)
    {
      bool empty = false;
      empty = Head == Tail && Count == 0;
      return empty;
    }

    /// <summary>
    /// Advances Tail by one and decreases Count, doing nothing when the queue is empty. Slot
    /// contents are not cleared. For example, Tail 50 wraps to 0.
    /// </summary>
    public virtual void
    DequeueEvent (IGlobalContext GlobalContext)
    {
      if (IsEmpty(GlobalContext))
      {
        ;
      }
      else
      {
        if (Tail == Capacity)
        {
          Tail = (short)0;
        }
        else
        {
          Tail++;
        }

        Count--;
      }
    }

    public virtual void
    FillEventData (short[] data,
                   int dataSize,
                   VisuEvent target,
                   IGlobalContext GlobalContext)
    {
      __GlobalContext context = (__GlobalContext)GlobalContext;

      // Passing Elements.Null means "no payload", and the target then keeps its earlier Data and Count. The
      // array is stored by reference, not copied.
      if (!(data == context.Visuelembase.Elements.Null))
      {
        target.Data = data;
        // Count comes from dataSize through DINT_TO_DWORD and is masked to 32 bits, so a dataSize
        // of 6 gives Count 6.
        target.Count = __ConversionFunctions.DINT_TO_DWORD(dataSize) & ((long)4294967295L);
      }
    }
  }

  /// <summary>
  /// Pairs a client data reference with a StateBlock of options. Construction runs Prepare, so
  /// ClientData starts null and Options starts as a fresh StateBlock.
  /// </summary>
  public class VisuPageState
  {
    public ClientData2 ClientData;
    public StateBlock Options;

    public VisuPageState (IGlobalContext GlobalContext)
    {
      __GlobalContext context = (__GlobalContext)GlobalContext;
      this.Prepare(false, false, GlobalContext);
    }

    public virtual void
    __init (IGlobalContext GlobalContext)
    {
      __GlobalContext context = (__GlobalContext)GlobalContext;
      ClientData = null;
      Options = new StateBlock(GlobalContext);
    }

    public virtual object
    __getDeepCopy (IGlobalContext GlobalContext)
    {
      __GlobalContext context = (__GlobalContext)GlobalContext;
      VisuPageState copy = new VisuPageState(GlobalContext);
      copy.__MOVE(this, GlobalContext);
      return copy;
    }

    public virtual void
    __MOVE (object obj,
            IGlobalContext GlobalContext)
    {
      VisuPageState source = (VisuPageState)obj;
      ClientData = source.ClientData;
      // ClientData is shared by reference, while Options is deep-copied. A copy can therefore
      // change its Options independently, but it still shares the client data with the source.
      Options = (StateBlock)source.Options.__getDeepCopy(GlobalContext);
    }

    public virtual bool
    Prepare (bool initRetains,
             bool inCopyCode,
             IGlobalContext GlobalContext)
    {
      this.__init(GlobalContext);
      bool result = false;
      return result;
    }

    /// <summary>
    /// Passes the current ClientData to RenderOverflowWarning. Right after __init, that value is
    /// null.
    /// </summary>
    public virtual void
    Refresh (IGlobalContext GlobalContext)
    {
      __GlobalContext context = (__GlobalContext)GlobalContext;
      ClientData2 client = ClientData;
      context.Visuelembase.RenderOverflowWarning(client, GlobalContext);
    }
  }
}
