/*
 * Holds the data records for visual elements and per-client display state, such as colors, texts,
 * fonts, points, looks and element state, each with one shared lifecycle. The constructor that
 * takes a context calls Reset, which runs __init to assign the defaults, so a new object is ready
 * to use. __getDeepCopy builds a fresh instance and fills it through __MOVE, which copies field by
 * field from a source of the same class. Where a class has __checksum, it passes each field or
 * nested checksum through __Rotate.ror with 1 and 32 and adds up the results. ClientDataStruct
 * gathers these pieces, with the client's buffers, flags and helper objects, into one record per
 * client.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.VisuGenerated;
using static System.Console;
using static System.Environment;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    /// <summary>
    /// Two color values with a parameterless constructor, so a copy can skip __init because __MOVE
    /// overwrites both fields anyway.
    /// </summary>
    public class ColorsStruct : IVisuStructColors
    {
        public long Foreground;
        public long Background;
        /// <summary>
        /// Casting the context to __GlobalContext throws InvalidCastException for any other
        /// IGlobalContext implementation, so callers must pass the runtime's own context. The same
        /// cast opens most methods in this file.
        /// </summary>
        public ColorsStruct(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        /// <summary>
        /// Leaves both fields at zero rather than the defaults; only __getDeepCopy uses it, and it
        /// overwrites both fields right after.
        /// </summary>
        public ColorsStruct() { }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            Foreground = 4278190080L;
            Background = 4294967295L;
        }
        /// <summary>
        /// Uses the parameterless constructor, because __MOVE then sets every field and the __init
        /// defaults would be thrown away.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            ColorsStruct ret = new ColorsStruct();
            ret.__MOVE(this, GlobalContext);
            return ret;
        }
        /// <summary>
        /// The source must be a ColorsStruct, or the cast throws; both values are plain longs, so
        /// the copy holds no shared references.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            ColorsStruct src = (ColorsStruct)obj;
            this.Foreground = src.Foreground;
            this.Background = src.Background;
        }
        /// <summary>
        /// Each field goes through __Rotate.ror with the same arguments before the sums are added,
        /// so the result ignores which field holds which value: swapping Foreground and Background
        /// gives the same checksum.
        /// </summary>
        public virtual long __checksum()
        {
            long __cs = 0L;
            __cs += __Rotate.ror(this.Foreground, 1, 32);
            __cs += __Rotate.ror(this.Background, 1, 32);
            return __cs;
        }
        /// <summary>
        /// As written here, every Reset ignores both flags, restores the __init defaults and
        /// returns false, so the return value tells the caller nothing about success.
        /// </summary>
        public virtual bool Reset(bool firstFlag, bool secondFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool __funcRet = false;
            return __funcRet;
        }
    }
    /// <summary>
    /// Three __IecString texts plus an index. There is no parameterless constructor and no
    /// __checksum, so a copy always runs __init first.
    /// </summary>
    public class DynamicTextsStruct : IVisuStructDynamicTexts
    {
        public __IecString FirstText;
        public __IecString SecondText;
        public __IecString ThirdText;
        public int Index;
        public DynamicTextsStruct(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            this.FirstText = new __IecString();
            this.SecondText = new __IecString();
            this.ThirdText = new __IecString();
            this.Index = 0;
        }
        /// <summary>
        /// Uses the context constructor so the three strings exist before __MOVE, which copies into
        /// them rather than replacing them.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            DynamicTextsStruct ret = new DynamicTextsStruct(GlobalContext);
            ret.__MOVE(this, GlobalContext);
            return ret;
        }
        /// <summary>
        /// Copies the text into this object's existing __IecString instances, so they must not be
        /// null; a fresh instance gets them from __init.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            DynamicTextsStruct src = (DynamicTextsStruct)obj;
            this.FirstText.__MOVE(src.FirstText);
            this.SecondText.__MOVE(src.SecondText);
            this.ThirdText.__MOVE(src.ThirdText);
            this.Index = src.Index;
        }
        public virtual bool Reset(bool firstFlag, bool secondFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool __funcRet = false;
            return __funcRet;
        }
    }
    /// <summary>
    /// Two nested ColorsStruct objects, each built through its own context constructor and so each
    /// starting from the ColorsStruct defaults.
    /// </summary>
    public class ColorPairStruct
    {
        public ColorsStruct First;
        public ColorsStruct Second;
        public ColorPairStruct(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            this.First = new ColorsStruct(GlobalContext);
            this.Second = new ColorsStruct(GlobalContext);
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            // The constructor builds two ColorsStruct objects, which __MOVE then replaces with new
            // copies.
            ColorPairStruct ret = new ColorPairStruct(GlobalContext);
            ret.__MOVE(this, GlobalContext);
            return ret;
        }
        /// <summary>
        /// Unlike the string copies elsewhere, this swaps in newly built deep copies of the
        /// source's two members, so later changes to the source's colors do not reach this pair.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            ColorPairStruct src = (ColorPairStruct)obj;
            this.First = (ColorsStruct)src.First.__getDeepCopy(GlobalContext);
            this.Second = (ColorsStruct)src.Second.__getDeepCopy(GlobalContext);
        }
        /// <summary>
        /// Feeds each nested checksum through __Rotate.ror again before adding, so colors nested
        /// inside the pair are mixed twice.
        /// </summary>
        public virtual long __checksum()
        {
            long __cs = 0L;
            __cs += __Rotate.ror(this.First.__checksum(), 1, 32);
            __cs += __Rotate.ror(this.Second.__checksum(), 1, 32);
            return __cs;
        }
        public virtual bool Reset(bool firstFlag, bool secondFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool __funcRet = false;
            return __funcRet;
        }
    }
    /// <summary>
    /// Look of one element, starting as Style 1, Thickness 1, and zero colors and size.
    /// </summary>
    public class ElementLookStruct : IVisuStructElementLook
    {
        public short Style;
        public long BorderColor;
        public long FillColor;
        public int Width;
        public int Height;
        public short Thickness;
        public ElementLookStruct(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            this.Style = 1;
            this.BorderColor = 0L;
            this.FillColor = 0L;
            this.Width = 0;
            this.Height = 0;
            this.Thickness = 1;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            ElementLookStruct ret = new ElementLookStruct(GlobalContext);
            ret.__MOVE(this, GlobalContext);
            return ret;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            ElementLookStruct src = (ElementLookStruct)obj;
            this.Style = src.Style;
            this.BorderColor = src.BorderColor;
            this.FillColor = src.FillColor;
            this.Width = src.Width;
            this.Height = src.Height;
            this.Thickness = src.Thickness;
        }
        /// <summary>
        /// The short and int fields are widened to long before __Rotate.ror; a negative short such
        /// as -1 widens to -1L, keeping its sign.
        /// </summary>
        public virtual long __checksum()
        {
            long __cs = 0L;
            __cs += __Rotate.ror((long)this.Style, 1, 32);
            __cs += __Rotate.ror(this.BorderColor, 1, 32);
            __cs += __Rotate.ror(this.FillColor, 1, 32);
            __cs += __Rotate.ror((long)this.Width, 1, 32);
            __cs += __Rotate.ror((long)this.Height, 1, 32);
            __cs += __Rotate.ror((long)this.Thickness, 1, 32);
            return __cs;
        }
        public virtual bool Reset(bool firstFlag, bool secondFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool __funcRet = false;
            return __funcRet;
        }
    }
    /// <summary>
    /// An array of BindingSlot entries with a count; nothing here checks that Count matches the
    /// array length.
    /// </summary>
    public class ElementListStruct
    {
        public BindingSlot[] Items;
        public int Count;
        public ElementListStruct(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            // The list starts with no array at all, so readers must handle a null Items even when
            // Count is 0.
            this.Items = null;
            this.Count = 0;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            ElementListStruct ret = new ElementListStruct(GlobalContext);
            ret.__MOVE(this, GlobalContext);
            return ret;
        }
        /// <summary>
        /// Assigns the source's array reference, so after a copy both objects share one Items array
        /// and a write through either shows in both.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            ElementListStruct src = (ElementListStruct)obj;
            this.Items = src.Items;
            this.Count = src.Count;
        }
        public virtual bool Reset(bool firstFlag, bool secondFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool __funcRet = false;
            return __funcRet;
        }
    }
    /// <summary>
    /// Two booleans that start false. The parameterless constructor leaves them false too, which
    /// matches what __init assigns.
    /// </summary>
    public class FlagsStruct
    {
        public bool IsVisible;
        public bool IsEnabled;
        public FlagsStruct(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        public FlagsStruct() { }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            this.IsVisible = false;
            this.IsEnabled = false;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            FlagsStruct ret = new FlagsStruct();
            ret.__MOVE(this, GlobalContext);
            return ret;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            FlagsStruct src = (FlagsStruct)obj;
            this.IsVisible = src.IsVisible;
            this.IsEnabled = src.IsEnabled;
        }
        /// <summary>
        /// Maps each true flag to the same constant and each false one to zero, so IsVisible true
        /// with IsEnabled false has the same checksum as the reverse.
        /// </summary>
        public virtual long __checksum()
        {
            long __cs = 0L;
            __cs += __Rotate.ror((this.IsVisible ? 65552L : 0L), 1, 32);
            __cs += __Rotate.ror((this.IsEnabled ? 65552L : 0L), 1, 32);
            return __cs;
        }
        public virtual bool Reset(bool firstFlag, bool secondFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool __funcRet = false;
            return __funcRet;
        }
    }
    /// <summary>
    /// Two raw character arrays.
    /// </summary>
    public class ElementTextsStruct : IVisuStructElementTexts
    {
        public char[] Text;
        public char[] AltText;
        public ElementTextsStruct(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        /// <summary>
        /// Assigns nothing, so Text and AltText begin as null and a Reset leaves whatever arrays
        /// they held before.
        /// </summary>
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            ElementTextsStruct ret = new ElementTextsStruct(GlobalContext);
            ret.__MOVE(this, GlobalContext);
            return ret;
        }
        /// <summary>
        /// Shares the source's arrays by reference rather than copying their characters.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            ElementTextsStruct src = (ElementTextsStruct)obj;
            this.Text = src.Text;
            this.AltText = src.AltText;
        }
        public virtual bool Reset(bool firstFlag, bool secondFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool __funcRet = false;
            return __funcRet;
        }
    }
    /// <summary>
    /// Font description that can also be set by a text key through SetValueGeneric.
    /// </summary>
    public class FontStruct : IVisuStructFont, IGenericSetterProvider
    {
        public __IecString FontName;
        public short Size;
        public long Style;
        public long Weight;
        public long Color;
        public FontStruct(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            // Default font is "Arial" at size 12 with style and weight 0.
            this.FontName = new __IecString("Arial");
            this.Size = 12;
            this.Style = 0L;
            this.Weight = 0L;
            this.Color = 4278190080L;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            FontStruct ret = new FontStruct(GlobalContext);
            ret.__MOVE(this, GlobalContext);
            return ret;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            FontStruct src = (FontStruct)obj;
            // Copies into the existing FontName, so any copy target must come from the context
            // constructor, as __getDeepCopy does.
            this.FontName.__MOVE(src.FontName);
            this.Size = src.Size;
            this.Style = src.Style;
            this.Weight = src.Weight;
            this.Color = src.Color;
        }
        public virtual long __checksum()
        {
            long __cs = 0L;
            // FontName adds its own __checksum, so a change to the name changes the font's
            // checksum.
            __cs += __Rotate.ror(this.FontName.__checksum(), 1, 32);
            __cs += __Rotate.ror((long)this.Size, 1, 32);
            __cs += __Rotate.ror(this.Style, 1, 32);
            __cs += __Rotate.ror(this.Weight, 1, 32);
            __cs += __Rotate.ror(this.Color, 1, 32);
            return __cs;
        }
        /// <summary>
        /// Matches the key without regard to case, so "Name" and "NAME" both set FontName; any
        /// other key is ignored. A null key or a value that is not a string throws inside the try,
        /// and the catch writes the key, value and stack trace to the console instead of passing
        /// the error on.
        /// </summary>
        public void SetValueGeneric(string key, object value)
        {
            try {
                string name = key.ToLowerInvariant();
                // Replaces FontName with a new instance rather than copying into the old one, so
                // anything still holding the old __IecString keeps the old name.
                if (name.Equals("name")) this.FontName = new __IecString((string)value);
            } catch (System.Exception e) { WriteLine("Invalid assignment: key = " + key + ", value = " + value); WriteLine(e.StackTrace); }
        }
        public virtual bool Reset(bool firstFlag, bool secondFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool __funcRet = false;
            return __funcRet;
        }
    }
    /// <summary>
    /// A pair of short coordinates starting at 0,0, with no checksum.
    /// </summary>
    public class PointStruct
    {
        public short X;
        public short Y;
        public PointStruct(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        public PointStruct() { }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            this.X = 0;
            this.Y = 0;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            // The parameterless constructor is enough here because __MOVE sets both coordinates.
            PointStruct ret = new PointStruct();
            ret.__MOVE(this, GlobalContext);
            return ret;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            PointStruct src = (PointStruct)obj;
            this.X = src.X;
            this.Y = src.Y;
        }
        public virtual bool Reset(bool firstFlag, bool secondFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool __funcRet = false;
            return __funcRet;
        }
    }
    /// <summary>
    /// Style and color only, starting at Style 1 and color 0; copies skip __init the same way
    /// ColorsStruct does.
    /// </summary>
    public class LookStruct
    {
        public short Style;
        public long Color;
        public LookStruct(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        public LookStruct() { }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            this.Style = 1;
            this.Color = 0L;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            LookStruct ret = new LookStruct();
            ret.__MOVE(this, GlobalContext);
            return ret;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            LookStruct src = (LookStruct)obj;
            this.Style = src.Style;
            this.Color = src.Color;
        }
        public virtual long __checksum()
        {
            long __cs = 0L;
            __cs += __Rotate.ror((long)this.Style, 1, 32);
            __cs += __Rotate.ror(this.Color, 1, 32);
            return __cs;
        }
        public virtual bool Reset(bool firstFlag, bool secondFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool __funcRet = false;
            return __funcRet;
        }
    }
    /// <summary>
    /// Per-client visualization state; the Get_ and Set_ accessors at the end serve the two
    /// client-data interfaces it implements.
    /// </summary>
    public class ClientDataStruct : IVisuStructGlobalClientData2, IVisuStructGlobalClientData
    {
        public VisuElement DrawingContext;
        public RectangleList CurrentUpdateRects;
        public long LastTickCount;
        public short UpdateFlag;
        public RingBuffer Context;
        public string CurrentLanguage;
        public __IecString Title;
        public long ClientId;
        public short SelectedIndex;
        public __IecString StatusText;
        public __IecString ErrorText;
        public long Revision;
        public short[] ShortBuffer;
        public short BufferIndex;
        public __IecString Note;
        public long Bus;
        public long[] LongBuffer;
        public long Offset;
        public bool IsDirty;
        public long Start;
        public long Mask;
        public short Priority;
        public long ClientPaintVersion;
        public IVisualisationIEC Visualisation;
        public short DisplayVersion;
        public bool IsOnline;
        public DragTracker Cursor;
        public IVisuRedrawRequest Focus;
        public __Generated.cmpvisuhandler.VisuEvent Handler;
        public UpdateRateControl Keyboard;
        public bool IsDrawn;
        public bool IsPaused;
        public bool IsLocked;
        public bool IsReady;
        public VisualRenderer Timers;
        public TransformTracker Scheduler;
        public int Counter;
        public long Elapsed;
        /// <summary>
        /// Feature word and option bits the client reports in its info event (bits 0, 1, 4 and 5).
        /// </summary>
        public long ClientFeatures;
        public bool OptionBit0;
        public bool OptionBit1;
        public bool OptionBit4;
        public bool OptionBit5;
        /// <summary>
        /// Time value that a command event must carry (with all flag bits of its kind set) to be
        /// queued as a command for this client.
        /// </summary>
        public int InputMask;
        /// <summary>
        /// Reset runs the whole of __init, which builds every nested helper, reads TickCount and
        /// reads values from the context, so constructing a client record is not cheap.
        /// </summary>
        public ClientDataStruct(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            this.DrawingContext = new VisuElement(GlobalContext);
            this.CurrentUpdateRects = new RectangleList(GlobalContext);
            // Environment.TickCount, reached through the static using, is an int count of
            // milliseconds, here widened to long.
            this.LastTickCount = TickCount;
            this.UpdateFlag = 0;
            this.Context = new RingBuffer(GlobalContext);
            this.CurrentLanguage = "";
            // Title is built with the numeric __IecString constructor, unlike the other texts,
            // which start from an empty literal.
            this.Title = new __IecString(1);
            this.ClientId = 0L;
            // SelectedIndex starts at -1, not 0.
            this.SelectedIndex = -1;
            this.StatusText = new __IecString("");
            this.ErrorText = new __IecString("");
            this.Revision = 0L;
            // Both buffers are built by __ArrayCopy helpers from the same dimension list { 11 };
            // __MOVE later copies into these arrays, so they must exist before any copy.
            this.ShortBuffer = __ArrayCopy.__CREATE_4(new int[] { 11 }, GlobalContext);
            this.BufferIndex = 0;
            this.Note = new __IecString("");
            // Bus and DisplayVersion come from values held in the global context, so those parts
            // of the context must be ready before a client record is built.
            this.Bus = myGlobalContext.Visuelembase.Display.MaxUInt32;
            this.LongBuffer = __ArrayCopy.__CREATE_25(new int[] { 11 }, GlobalContext);
            this.Offset = 0L;
            this.IsDirty = false;
            this.Start = 0L;
            this.Mask = 4294967295L;
            this.Priority = 0;
            this.ClientPaintVersion = 0L;
            // Visualisation and Focus start as null, and nothing in __init assigns them.
            this.Visualisation = null;
            this.DisplayVersion = myGlobalContext.Visuinterfaces.RuntimeAccess.Index;
            this.IsOnline = false;
            this.Cursor = new DragTracker(GlobalContext);
            this.Focus = null;
            this.Handler = new __Generated.cmpvisuhandler.VisuEvent(GlobalContext);
            this.Keyboard = new UpdateRateControl(GlobalContext);
            this.IsDrawn = false;
            this.IsPaused = false;
            this.IsLocked = false;
            this.IsReady = false;
            this.Timers = new VisualRenderer(GlobalContext);
            this.Scheduler = new TransformTracker(GlobalContext);
            this.Counter = 0;
            this.Elapsed = 0L;
            this.ClientFeatures = 0L;
            this.OptionBit0 = false;
            this.OptionBit1 = false;
            this.OptionBit4 = false;
            this.OptionBit5 = false;
            this.InputMask = 0;
        }
        /// <summary>
        /// The context constructor runs __init first, so the strings and arrays that __MOVE copies
        /// into already exist.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            ClientDataStruct ret = new ClientDataStruct(GlobalContext);
            ret.__MOVE(this, GlobalContext);
            return ret;
        }
        /// <summary>
        /// Each field is copied one of four ways: nested helper objects are replaced by their own
        /// deep copies, __IecString fields and arrays are filled in place, Visualisation and Focus
        /// keep the same object reference, and value fields and CurrentLanguage are assigned
        /// directly.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            ClientDataStruct src = (ClientDataStruct)obj;
            this.DrawingContext = (VisuElement)src.DrawingContext.__getDeepCopy(GlobalContext);
            this.CurrentUpdateRects = (RectangleList)src.CurrentUpdateRects.__getDeepCopy(GlobalContext);
            this.LastTickCount = src.LastTickCount;
            this.UpdateFlag = src.UpdateFlag;
            this.Context = (RingBuffer)src.Context.__getDeepCopy(GlobalContext);
            this.CurrentLanguage = src.CurrentLanguage;
            this.Title.__MOVE(src.Title);
            this.ClientId = src.ClientId;
            this.SelectedIndex = src.SelectedIndex;
            this.StatusText.__MOVE(src.StatusText);
            this.ErrorText.__MOVE(src.ErrorText);
            this.Revision = src.Revision;
            // __ArrayCopy.__MOVE takes the source first and the target second, the reverse of the
            // assignment order used in the lines around it.
            __ArrayCopy.__MOVE(src.ShortBuffer, this.ShortBuffer, GlobalContext);
            this.BufferIndex = src.BufferIndex;
            this.Note.__MOVE(src.Note);
            this.Bus = src.Bus;
            __ArrayCopy.__MOVE(src.LongBuffer, this.LongBuffer, GlobalContext);
            this.Offset = src.Offset;
            this.IsDirty = src.IsDirty;
            this.Start = src.Start;
            this.Mask = src.Mask;
            this.Priority = src.Priority;
            this.ClientPaintVersion = src.ClientPaintVersion;
            // Both copies point to the same visualisation object, so they share it rather than
            // each holding its own.
            this.Visualisation = src.Visualisation;
            this.DisplayVersion = src.DisplayVersion;
            this.IsOnline = src.IsOnline;
            this.Cursor = (DragTracker)src.Cursor.__getDeepCopy(GlobalContext);
            this.Focus = src.Focus;
            this.Handler = (__Generated.cmpvisuhandler.VisuEvent)src.Handler.__getDeepCopy(GlobalContext);
            this.Keyboard = (UpdateRateControl)src.Keyboard.__getDeepCopy(GlobalContext);
            this.IsDrawn = src.IsDrawn;
            this.IsPaused = src.IsPaused;
            this.IsLocked = src.IsLocked;
            this.IsReady = src.IsReady;
            this.Timers = (VisualRenderer)src.Timers.__getDeepCopy(GlobalContext);
            this.Scheduler = (TransformTracker)src.Scheduler.__getDeepCopy(GlobalContext);
            this.Counter = src.Counter;
            this.Elapsed = src.Elapsed;
            this.ClientFeatures = src.ClientFeatures;
            this.OptionBit0 = src.OptionBit0;
            this.OptionBit1 = src.OptionBit1;
            this.OptionBit4 = src.OptionBit4;
            this.OptionBit5 = src.OptionBit5;
            this.InputMask = src.InputMask;
        }
        /// <summary>
        /// Runs __init again, which replaces every nested helper with a new instance and reads
        /// TickCount afresh, so references held to the old helpers no longer reach this record.
        /// </summary>
        public virtual bool Reset(bool firstFlag, bool secondFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool __funcRet = false;
            return __funcRet;
        }
        /// <summary>
        /// DrawingContext is returned through the IAnyObject interface and CurrentUpdateRects
        /// through IVisuFbSimpleRectangleList.
        /// </summary>
        public IAnyObject Get_drawingcontext() { return DrawingContext; }
        public IVisuFbSimpleRectangleList Get_currentupdaterects() { return CurrentUpdateRects; }
        public void Set_currentlanguage(string currentlanguage) { CurrentLanguage = currentlanguage; }
        public string Get_currentlanguage() { return CurrentLanguage; }
        public void Set_clientpaintversion(long clientpaintversion) { ClientPaintVersion = clientpaintversion; }
        public long Get_clientpaintversion() { return ClientPaintVersion; }
    }
    /// <summary>
    /// Element state made of a handle point and three shorts; Width starts from a value held in the
    /// global context rather than a fixed number.
    /// </summary>
    public class ElementStateStruct
    {
        public __Generated.cmpvisuhandler.VisuPoint Handle;
        public short Index;
        public short Width;
        public short Depth;
        public ElementStateStruct(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            this.Handle = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            this.Index = 0;
            // Reads Visuelembase.Display.TimeoutMs from the context, so that object must already
            // exist when an element state is built.
            this.Width = myGlobalContext.Visuelembase.Display.TimeoutMs;
            this.Depth = 0;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            ElementStateStruct ret = new ElementStateStruct(GlobalContext);
            ret.__MOVE(this, GlobalContext);
            return ret;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            ElementStateStruct src = (ElementStateStruct)obj;
            // The handle is replaced by a deep copy, so the copy's handle does not share state
            // with the source's.
            this.Handle = (__Generated.cmpvisuhandler.VisuPoint)src.Handle.__getDeepCopy(GlobalContext);
            this.Index = src.Index;
            this.Width = src.Width;
            this.Depth = src.Depth;
        }
        /// <summary>
        /// Adds the handle's own checksum, passed through __Rotate.ror once more, to the three
        /// widened shorts.
        /// </summary>
        public virtual long __checksum()
        {
            long __cs = 0L;
            __cs += __Rotate.ror(this.Handle.__checksum(), 1, 32);
            __cs += __Rotate.ror((long)this.Index, 1, 32);
            __cs += __Rotate.ror((long)this.Width, 1, 32);
            __cs += __Rotate.ror((long)this.Depth, 1, 32);
            return __cs;
        }
        public virtual bool Reset(bool firstFlag, bool secondFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool __funcRet = false;
            return __funcRet;
        }
    }
    /// <summary>
    /// A four-slot array of handle points, each slot filled with a new point when the object is
    /// built.
    /// </summary>
    public class ElementStateArrayStruct
    {
        public __Generated.cmpvisuhandler.VisuPoint[] Entries;
        public ElementStateArrayStruct(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            // __CREATE_1 is called with the dimension list { 4 }, and the next four lines fill
            // slots 0 to 3 with new points so that __checksum never reads a null slot.
            this.Entries = __ArrayCopy.__CREATE_1(new int[] { 4 }, GlobalContext);
            this.Entries[0] = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            this.Entries[1] = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            this.Entries[2] = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            this.Entries[3] = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            ElementStateArrayStruct ret = new ElementStateArrayStruct(GlobalContext);
            ret.__MOVE(this, GlobalContext);
            return ret;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            ElementStateArrayStruct src = (ElementStateArrayStruct)obj;
            // Copies into the existing Entries array rather than replacing it, so this object must
            // have gone through __init first, as __getDeepCopy ensures.
            __ArrayCopy.__MOVE(src.Entries, this.Entries, GlobalContext);
        }
        /// <summary>
        /// Reads slots 0 to 3 directly by index, so it depends on Entries having at least four
        /// filled slots.
        /// </summary>
        public virtual long __checksum()
        {
            long __cs = 0L;
            __cs += __Rotate.ror(this.Entries[0].__checksum(), 1, 32);
            __cs += __Rotate.ror(this.Entries[1].__checksum(), 1, 32);
            __cs += __Rotate.ror(this.Entries[2].__checksum(), 1, 32);
            __cs += __Rotate.ror(this.Entries[3].__checksum(), 1, 32);
            return __cs;
        }
        public virtual bool Reset(bool firstFlag, bool secondFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool __funcRet = false;
            return __funcRet;
        }
    }
    /// <summary>
    /// A list of handle points with flags, starting with a null Items array and flags 0.
    /// </summary>
    public class ElementStateListStruct
    {
        public __Generated.cmpvisuhandler.VisuPoint[] Items;
        public short Flags;
        public ElementStateListStruct(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            Reset(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            this.Items = null;
            this.Flags = 0;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext myGlobalContext = (__GlobalContext)GlobalContext;
            ElementStateListStruct ret = new ElementStateListStruct(GlobalContext);
            ret.__MOVE(this, GlobalContext);
            return ret;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            ElementStateListStruct src = (ElementStateListStruct)obj;
            // Assigns the source's array reference, so a copy shares the same Items array with its
            // source.
            this.Items = src.Items;
            this.Flags = src.Flags;
        }
        public virtual bool Reset(bool firstFlag, bool secondFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool __funcRet = false;
            return __funcRet;
        }
    }
}
