/*
 * Models a meter visual element together with the small records, style keys and defaults it reads.
 * MeterElement4 adds an Appearance style block to MeterElement3: construction runs ResetState,
 * which calls __init to rebuild Appearance, and __getDeepCopy builds a fresh instance and then
 * overwrites it field by field through __MOVE. Property updates arrive as a Hashtable keyed by
 * boxed long ids. CreateAnimationInstances can create ValueSource so that SetValuesGeneric has an
 * object to write into, and SetValuesGeneric then stores each present id into its nested field.
 * CreateEmptyString, HasCustomCaption and the offset getters derive drawing choices from
 * Appearance, LayoutMode and ElementBounds, using shared keys and defaults reached through the
 * __GlobalContext.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    using System;
    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    /// <summary>
    /// Holds one scale band made of two float bounds and a color value. It is filled through the
    /// context constructor (defaults via Reset), through __MOVE, or by name through
    /// SetValueGeneric, and it is the element type of ZoneData.Segments.Items in SetValuesGeneric.
    /// </summary>
    public class MeterScale2 : IGenericSetterProvider {
        public float RangeBegin;
        public float RangeEnd;
        public long ColorValue;
        /// <summary>
        /// Runs Reset, which calls __init, so an instance built with a context starts with both
        /// bounds at 0 and ColorValue at 0xffffffff.
        /// </summary>
        public MeterScale2(IGlobalContext GlobalContext) {
            // Casting to __GlobalContext throws InvalidCastException when a different
            // IGlobalContext implementation is passed, while a null context passes the cast; the
            // same cast recurs in most methods below.
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            Reset(false, false, GlobalContext);
        }
        /// <summary>
        /// Runs no init and leaves all three fields at the CLR default of zero; __getDeepCopy
        /// relies on __MOVE to overwrite every field afterwards.
        /// </summary>
        public MeterScale2() {
        }
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            RangeBegin = 0.0F;
            RangeEnd = 0.0F;
            ColorValue = 0xffffffffL;
        }
        /// <summary>
        /// Builds the copy with the parameterless constructor, skipping Reset, because __MOVE
        /// assigns all three fields anyway; the result is a separate object with equal values.
        /// </summary>
        public virtual Object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            MeterScale2 __tmpObj = new MeterScale2();
            __tmpObj.__MOVE(this, GlobalContext);
            return __tmpObj;
        }
        /// <summary>
        /// Casts obj to MeterScale2, so any other type throws InvalidCastException and a null obj
        /// throws NullReferenceException at the first field read. All three fields are value types,
        /// so nothing is shared with the source afterwards.
        /// </summary>
        public virtual void __MOVE(Object obj, IGlobalContext GlobalContext) {
            MeterScale2 o = ((MeterScale2)(obj));
            RangeBegin = ((float)(o.RangeBegin));
            RangeEnd = ((float)(o.RangeEnd));
            ColorValue = o.ColorValue;
        }
        /// <summary>
        /// Sets one field by a case-insensitive name. For example ("RBegin", "12.5") lowercases to
        /// "rbegin" and converts the string with Convert.ToSingle, which parses it using the
        /// current culture. Any name other than the three handled here is ignored without a
        /// message.
        /// </summary>
        public void SetValueGeneric(String key, Object value) {
            try {
                // ToLowerInvariant makes the match independent of culture; a null key throws here
                // and is handled by the catch below.
                String keyLower = key.ToLowerInvariant();
                if (keyLower.Equals("rbegin")) {
                    RangeBegin = Convert.ToSingle(value);
                } else if (keyLower.Equals("rend")) {
                    RangeEnd = Convert.ToSingle(value);
                } else if (keyLower.Equals("dwcolor")) {
                    // Convert.ToInt64 accepts numbers and numeric strings, and a null value yields
                    // 0. A non-numeric string throws FormatException and an out-of-range value
                    // throws OverflowException, and in both cases ColorValue keeps its old value.
                    ColorValue = Convert.ToInt64(value);
                }
            } catch (Exception ex) {
                Console.WriteLine((("Invalid assignment: key = " + key) 
                            + (", value = " + value)));
                Console.WriteLine(ex.StackTrace);
            }
        }
        /// <summary>
        /// Ignores both flags, reinitialises the fields through __init and always returns false.
        /// </summary>
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool __arm = false;
            return __arm;
        }
    }
    /// <summary>
    /// Default limits are set only in the constructor. __Init makes no assignments, so calling it
    /// does not restore these values once the public fields have been changed.
    /// </summary>
    public class MeterLimits2 {
        public int LowLimit;
        public int HighLimit;
        public short TickStep;
        public short WarnLevel;
        public short AlarmLevel;
        public MeterLimits2(IGlobalContext GlobalContext) {
            LowLimit = 50;
            HighLimit = 100;
            TickStep = 3;
            WarnLevel = 1000;
            AlarmLevel = 2000;
        }
        public void __Init(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
        }
    }
    /// <summary>
    /// Holds the four codes 0 to 3 as short fields set in the constructor; __Init leaves them
    /// untouched.
    /// </summary>
    public class MeterModeCodes {
        public short ZeroCode;
        public short OneCode;
        public short TwoCode;
        public short ThreeCode;
        public MeterModeCodes(IGlobalContext GlobalContext) {
            ZeroCode = ((short)(0));
            OneCode = ((short)(1));
            TwoCode = ((short)(2));
            ThreeCode = ((short)(3));
        }
        public void __Init(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
        }
    }
    /// <summary>
    /// Holds the texts of the style-lookup keys. The constructor leaves all six keys null and only
    /// __Init creates them, so __Init must run before any key is read, as CreateEmptyString reads
    /// NoBackgroundImageKey through the global context.
    /// </summary>
    public class StyleKeys {
        public __Predefined.__IecString ColorKey;
        public __Predefined.__IecString NoBackgroundImageKey;
        public __Predefined.__IecString BarScaleKey;
        public __Predefined.__IecString MeterScaleKey;
        public __Predefined.__IecString PotentiometerScaleKey;
        public __Predefined.__IecString UseBackgroundColorKey;
        public StyleKeys(IGlobalContext GlobalContext) {
        }
        public void __Init(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            ColorKey = new __Predefined.__IecString("Element-Background-Color");
            NoBackgroundImageKey = new __Predefined.__IecString("Element-Bar-NoBackgroundImageOnDefault");
            BarScaleKey = new __Predefined.__IecString("Element-Bar-3DScale");
            MeterScaleKey = new __Predefined.__IecString("Element-Meter-Common-3DScale");
            PotentiometerScaleKey = new __Predefined.__IecString("Element-Potentiometer-Common-3DScale");
            UseBackgroundColorKey = new __Predefined.__IecString("Element-Bar-UseBackgroundColor");
        }
    }
    /// <summary>
    /// Holds fixed-size tick storage; as with StyleKeys, both arrays and Label stay null until
    /// __Init runs.
    /// </summary>
    public class MeterTickTable {
        public VisuPoint[] Ticks;
        public float[] TickValues;
        public __Predefined.__IecString Label;
        public MeterTickTable(IGlobalContext GlobalContext) {
        }
        public void __Init(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            // Both arrays are created with 2001 slots, so valid indices run from 0 to 2000, and
            // the fill loop below must use the same bound as the size given here.
            this.Ticks = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_1(new Int32[] {
                        ((Int32)(2001))}, GlobalContext);
            // Puts a separate VisuPoint in every slot, so no Ticks entry is null after __Init;
            // TickValues gets no such loop and keeps whatever __CREATE_28 placed in it.
            for (int __i = 0; (__i < 2001); __i++) {
                Ticks[__i] = new VisuPoint(GlobalContext);
            }
            this.TickValues = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_28(new Int32[] {
                        ((Int32)(2001))}, GlobalContext);
            Label = new __Predefined.__IecString("");
        }
    }
    /// <summary>
    /// Float layout ratios fixed by the constructor; __Init assigns nothing.
    /// </summary>
    public class MeterGeometry {
        public float ArcWidth;
        public float TickLength;
        public float NeedleLength;
        public float HubRatio;
        public float LabelRatio;
        public MeterGeometry(IGlobalContext GlobalContext) {
            ArcWidth = 1.5F;
            TickLength = 0.025F;
            NeedleLength = 0.27F;
            HubRatio = 0.6F;
            LabelRatio = 0.14F;
        }
        public void __Init(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
        }
    }
    /// <summary>
    /// Color values are set once in the constructor and left unchanged by __Init; the fields are
    /// public, so any holder of the instance can overwrite them.
    /// </summary>
    public class ColorPalette {
        public long Black;
        public long White;
        public long Silver;
        public long Maroon;
        public long Green;
        public long Red;
        public long Blue;
        public ColorPalette(IGlobalContext GlobalContext) {
            Black = 0xff000000L;
            White = 0xffffffffL;
            Silver = 0xffd4d0c8L;
            Maroon = 0xff808080L;
            Green = 0xff404040L;
            Red = 0xffff0000L;
            Blue = 4278190335L;
        }
        public void __Init(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
        }
    }
    /// <summary>
    /// Wraps a single IEC string and follows the same init, copy and reset pattern as MeterScale2,
    /// except that its copy is always built through the context constructor.
    /// </summary>
    public class TextValue {
        public __Predefined.__IecString Text;
        public TextValue(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            Reset(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            Text = new __Predefined.__IecString("");
        }
        public virtual Object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            // The copy comes from the context constructor, so its Text is the fresh object made by
            // its own __init. __MOVE then passes the source text into that object, so the two
            // instances never share one Text object.
            TextValue __tmpObj = new TextValue(GlobalContext);
            __tmpObj.__MOVE(this, GlobalContext);
            return __tmpObj;
        }
        public virtual void __MOVE(Object obj, IGlobalContext GlobalContext) {
            TextValue o = ((TextValue)(obj));
            Text.__MOVE(o.Text);
        }
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool __arm = false;
            return __arm;
        }
    }
    /// <summary>
    /// Extends MeterElement3 with the Appearance style block and an error code and text pair, and
    /// overrides the drawing hooks with rules that read Appearance, LayoutMode and ElementBounds.
    /// </summary>
    public class MeterElement4 : MeterElement3, IVisualElementIECGenericAccess, IVisualElementIEC, IGenericAccess {
        public StyleSettings Appearance;
        protected long ErrorCode = 0L;
        /// <summary>
        /// ErrorCode and ErrorText change only through SetErrorState and SetErrorText. __MOVE does
        /// not copy them, so a deep copy starts with 0 and "???".
        /// </summary>
        protected System.String ErrorText = "???";
        /// <summary>
        /// The base constructor runs first, then ResetState calls __init, which chains to
        /// base.__init and creates a fresh Appearance, so every new element starts with default
        /// style settings.
        /// </summary>
        public MeterElement4(IGlobalContext GlobalContext) : 
                base(GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            ResetState(false, false, GlobalContext);
        }
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            // Appearance is replaced rather than cleared on each __init, so a reference still held
            // to the previous StyleSettings no longer affects this element.
            Appearance = new StyleSettings(GlobalContext);
        }
        /// <summary>
        /// The constructor already runs ResetState; __MOVE then overwrites the inherited fields and
        /// Appearance with the source's values.
        /// </summary>
        public override Object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            MeterElement4 __tmpObj = new MeterElement4(GlobalContext);
            __tmpObj.__MOVE(this, GlobalContext);
            return __tmpObj;
        }
        /// <summary>
        /// Copies the source element into this one in three ways. Value fields are assigned. String
        /// fields are filled through __MOVE into the target's own existing objects, so the target
        /// must already be initialised. Nested members such as ValueLabel, Outline, ElementBounds,
        /// ValueRange and Appearance are replaced by __getDeepCopy results. Members assigned
        /// directly, such as ValueSource, HostVisualisation, SelfElement and ClientData, end up
        /// holding whatever the source holds.
        /// </summary>
        public override void __MOVE(Object obj, IGlobalContext GlobalContext) {
            MeterElement4 o = ((MeterElement4)(obj));
            ShapeKind = o.ShapeKind;
            LineColor = o.LineColor;
            ShadowColor2 = o.ShadowColor2;
            LineWidth = o.LineWidth;
            NormalText.__MOVE(o.NormalText);
            AlternateText.__MOVE(o.AlternateText);
            ValueLabel = ((ElementTextsStruct)(o.ValueLabel.__getDeepCopy(GlobalContext)));
            ScaleLabel = ((ElementTextsStruct)(o.ScaleLabel.__getDeepCopy(GlobalContext)));
            CurrentValue = ((float)(o.CurrentValue));
            ScaleColor = o.ScaleColor;
            ScaleShadowColor = o.ScaleShadowColor;
            PointerColor = o.PointerColor;
            TickCount = o.TickCount;
            SubTickCount = o.SubTickCount;
            TickStep = ((float)(o.TickStep));
            IsValueBound = o.IsValueBound;
            ScaleStartX = o.ScaleStartX;
            ScaleStartY = o.ScaleStartY;
            ScaleEndX = o.ScaleEndX;
            ScaleEndY = o.ScaleEndY;
            ScaleMargin = o.ScaleMargin;
            ArcStartX = o.ArcStartX;
            ArcStartY = o.ArcStartY;
            ArcEndX = o.ArcEndX;
            ArcEndY = o.ArcEndY;
            ArcStepX = ((float)(o.ArcStepX));
            ArcStepY = ((float)(o.ArcStepY));
            PlotLeft = o.PlotLeft;
            PlotTop = o.PlotTop;
            InnerRight = o.InnerRight;
            InnerBottom = o.InnerBottom;
            InnerLeft = o.InnerLeft;
            InnerTop = o.InnerTop;
            HasShadow = o.HasShadow;
            IsReversed = o.IsReversed;
            Outline = ((ElementStateListStruct)(o.Outline.__getDeepCopy(GlobalContext)));
            ClientData = o.ClientData;
            ClipShape = ((ElementStateArrayStruct)(o.ClipShape.__getDeepCopy(GlobalContext)));
            ValueFormatter = ((RealFormattedText)(o.ValueFormatter.__getDeepCopy(GlobalContext)));
            IsStatic = o.IsStatic;
            HostVisualisation = o.HostVisualisation;
            ElementInfoIndex = o.ElementInfoIndex;
            CurrentRect = ((VisuRectangle)(o.CurrentRect.__getDeepCopy(GlobalContext)));
            UpdateRect = ((VisuRectangle)(o.UpdateRect.__getDeepCopy(GlobalContext)));
            SurroundingRect = ((VisuRectangle)(o.SurroundingRect.__getDeepCopy(GlobalContext)));
            SegmentLength = o.SegmentLength;
            RangeSnapshot = ((MeterScale)(o.RangeSnapshot.__getDeepCopy(GlobalContext)));
            NeedsRedraw = o.NeedsRedraw;
            StatusText.__MOVE(o.StatusText);
            IsRotated = o.IsRotated;
            SelectionState = o.SelectionState;
            ClientRegistrationId = o.ClientRegistrationId;
            SelfElement = o.SelfElement;
            // ValueSource is assigned, not deep-copied: when it refers to an object, the copy and
            // the source share it, so writes to ValueSource.Value through either element reach
            // both.
            ValueSource = o.ValueSource;
            PendingFlags = o.PendingFlags;
            ElementBounds = ((ElementGeometry)(o.ElementBounds.__getDeepCopy(GlobalContext)));
            LayoutMode = ((ThresholdLevels)(o.LayoutMode.__getDeepCopy(GlobalContext)));
            ValueRange = ((MeterScale)(o.ValueRange.__getDeepCopy(GlobalContext)));
            ElementSettings = ((MeterLabels)(o.ElementSettings.__getDeepCopy(GlobalContext)));
            ScaleMargins = ((MeterLimits)(o.ScaleMargins.__getDeepCopy(GlobalContext)));
            ZoneData = ((NeedleStyle)(o.ZoneData.__getDeepCopy(GlobalContext)));
            Appearance = ((StyleSettings)(o.Appearance.__getDeepCopy(GlobalContext)));
        }
        /// <summary>
        /// Applies each table entry whose key matches one of the ids below, in the listed order;
        /// ids that are absent leave their fields unchanged. Keys must be boxed Int64 values,
        /// because Hashtable matches through Equals and a boxed Int32 with the same number does not
        /// equal a boxed long. Example: a table holding only {2216112L: 42} sets ValueSource.Value
        /// to 42.0f and touches nothing else.
        /// </summary>
        public virtual void SetValuesGeneric(System.Collections.Hashtable values) {
            // key and value are declared outside the try so that the catch can report which id and
            // value failed.
            object key = null;
            object value = null;
            try {
                key = 4062784938L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // The (String) cast throws InvalidCastException for non-string values; the
                    // assignment creates a new IEC string instead of altering the existing one.
                    this.Appearance.StyleName = new __Predefined.__IecString(((String)(value)));
                }
                key = 3451962224L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Appearance.Color.Name = new __Predefined.__IecString(((String)(value)));
                }
                key = 2662675643L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Appearance.Color.Value = Convert.ToInt64(value);
                }
                key = 381541060L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // A bool entry must already be a boxed bool: a string such as "true" or an
                    // integer fails the cast.
                    this.Appearance.Enabled = ((bool)(value));
                }
                key = 2216112L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // ValueSource must exist when this id is present. If it is null, the
                    // dereference throws and the catch ends the whole pass, which is why
                    // CreateAnimationInstances checks the same id and creates the object.
                    this.ValueSource.Value = Convert.ToSingle(value);
                }
                key = 3549563837L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767,
                    // such as 40000, and rounds a fractional double to the nearest whole number,
                    // with ties going to even.
                    this.PendingFlags = Convert.ToInt16(value);
                }
                key = 1649127785L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ElementBounds.Left = Convert.ToInt16(value);
                }
                key = 357335551L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ElementBounds.Top = Convert.ToInt16(value);
                }
                key = 2422045748L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ElementBounds.Width = Convert.ToInt16(value);
                }
                key = 2134141914L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ElementBounds.Height = Convert.ToInt16(value);
                }
                key = 3719097617L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ElementBounds.Angle = Convert.ToInt16(value);
                }
                key = 3087024125L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.LayoutMode.Level1 = Convert.ToInt16(value);
                }
                key = 2640826223L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.LayoutMode.Level2 = Convert.ToInt16(value);
                }
                key = 3675497837L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.LayoutMode.Level3 = Convert.ToInt16(value);
                }
                key = 3841252171L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.LayoutMode.Level4 = Convert.ToInt16(value);
                }
                key = 1404881523L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ValueRange.Minimum = Convert.ToSingle(value);
                }
                key = 3837067714L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ValueRange.Maximum = Convert.ToSingle(value);
                }
                key = 2867424708L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ValueRange.MajorStep = Convert.ToSingle(value);
                }
                key = 440407611L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ValueRange.MinorStep = Convert.ToSingle(value);
                }
                key = 2114303691L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ValueRange.Decimals = Convert.ToInt16(value);
                }
                key = 1527935698L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ValueRange.Flags = Convert.ToInt64(value);
                }
                key = 3242473866L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ValueRange.ShowLabels = ((bool)(value));
                }
                key = 2835560641L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ValueRange.ShowUnits = ((bool)(value));
                }
                key = 2431819421L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ElementSettings.Style = Convert.ToInt16(value);
                }
                key = 518627256L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Caption receives Characters, through __toCharArray, and Text under separate
                    // ids, so a table may set one without the other; nothing here keeps the two in
                    // step.
                    this.ElementSettings.Caption.Characters = __Predefined.__IecString.__toCharArray(((String)(value)));
                }
                key = 2750573338L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ElementSettings.Caption.Text = new __Predefined.__IecString(((String)(value)));
                }
                key = 2798229494L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ElementSettings.Range.FontName = new __Predefined.__IecString(((String)(value)));
                }
                key = 942122628L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ElementSettings.Range.Size = Convert.ToInt16(value);
                }
                key = 3057670479L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ElementSettings.Range.Style = Convert.ToInt64(value);
                }
                key = 4249794590L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ElementSettings.Range.Weight = Convert.ToInt64(value);
                }
                key = 3675475996L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ElementSettings.Range.Color = Convert.ToInt64(value);
                }
                key = 1500670465L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ElementSettings.Unit.Characters = __Predefined.__IecString.__toCharArray(((String)(value)));
                }
                key = 637329562L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ElementSettings.Unit.Text = new __Predefined.__IecString(((String)(value)));
                }
                key = 993465544L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ElementSettings.Width = Convert.ToInt16(value);
                }
                key = 743178379L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ElementSettings.Height = Convert.ToInt16(value);
                }
                key = 1424605876L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ScaleMargins.LowLimit = Convert.ToInt16(value);
                }
                key = 602862114L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ScaleMargins.HighLimit = Convert.ToInt16(value);
                }
                key = 1014894607L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ScaleMargins.WarnLow = Convert.ToInt16(value);
                }
                key = 1266229401L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ScaleMargins.WarnHigh = Convert.ToInt16(value);
                }
                key = 4034249374L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ZoneData.LineColor = Convert.ToInt64(value);
                }
                key = 2170283381L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ZoneData.Filled = ((bool)(value));
                }
                key = 2193440500L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ZoneData.FillColor = Convert.ToInt64(value);
                }
                key = 2517998836L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ZoneData.Rounded = ((bool)(value));
                }
                key = 1765149973L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ZoneData.Shadow = ((bool)(value));
                }
                key = 1796243933L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.ZoneData.LineWidth = Convert.ToInt16(value);
                }
                key = 2264771898L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // The array is stored by reference and its elements are not copied, so later
                    // changes to the caller's MeterScale2 objects show up in ZoneData; a value of
                    // any other array type fails the cast.
                    this.ZoneData.Segments.Items = ((MeterScale2[])(value));
                }
                key = 27094815L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Index is stored as given; nothing here checks it against the length of
                    // Items.
                    this.ZoneData.Segments.Index = Convert.ToInt16(value);
                }
            } catch (Exception ex) {
                Console.WriteLine((("Invalid assignment: id = " + key) 
                            + (", value = " + value)));
                Console.WriteLine(ex.StackTrace);
            }
        }
        /// <summary>
        /// Creates ValueSource only when the table holds its id and no instance exists yet.
        /// Repeated calls, or a call when ValueSource is already set, keep the current object and
        /// its value.
        /// </summary>
        public virtual void CreateAnimationInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext) {
            object key = null;
            try {
                key = 2216112L;
                if (values.ContainsKey(key)) {
                    if ((null == ValueSource)) {
                        this.ValueSource = new MeterValue(GlobalContext);
                    }
                }
            } catch (Exception ex) {
                Console.WriteLine(ex.StackTrace);
            }
        }
        /// <summary>
        /// Does nothing for this element; the table is ignored.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext) {
        }
        /// <summary>
        /// Stores the code only; nothing in this class reads ErrorCode or ErrorText.
        /// </summary>
        public void SetErrorState(long dwError) {
            this.ErrorCode = dwError;
        }
        public void SetErrorText(string stError) {
            this.ErrorText = stError;
        }
        /// <summary>
        /// Ignores both flags, rebuilds the defaults through __init (including a new Appearance)
        /// and always returns false.
        /// </summary>
        public override bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool __arm = false;
            return __arm;
        }
        /// <summary>
        /// Returns 0 when ShapeKind is 8. Otherwise it returns 10 when LayoutMode.Level2 is 1, and
        /// else a tenth of ElementBounds.Height truncated toward zero. Example: with Level2 = 0, a
        /// Height of 255 gives 25 and a Height of 9 gives 0.
        /// </summary>
        public override short GetOffsetY(IGlobalContext GlobalContext) {
            short __fhm = 0;
            short TmpRetVar9 = 0;
            if ((ShapeKind != 8)) {
                if ((LayoutMode.Level2 == 1)) {
                    TmpRetVar9 = (((short)(10)));
                } else {
                    TmpRetVar9 = (((short)((ElementBounds.Height / 10))));
                }
            }
            __fhm = TmpRetVar9;
            return __fhm;
        }
        /// <summary>
        /// Releases nothing and always returns false.
        /// </summary>
        public override bool UnregisterClientData(bool inCopyCode, IGlobalContext GlobalContext) {
            bool __arn = false;
            return __arn;
        }
        /// <summary>
        /// Chooses the style name to use. With the default color name it asks the style store for
        /// NoBackgroundImageKey, with FalseText as the fallback: a "TRUE" answer returns an empty
        /// string, and any other answer builds "__VisualizationStyle." plus StyleName plus an
        /// orientation suffix. Any other color name is returned as it is, except that a name equal
        /// to EmptyName yields EmptyName.
        /// </summary>
        public override __Predefined.__IecString CreateEmptyString(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            __Predefined.__IecString TmpRetVar1 = new __Predefined.__IecString();
            __Predefined.__IecString TmpRetVar2 = new __Predefined.__IecString();
            __Predefined.__IecString stStyleName = null;
            __Predefined.__IecString temp = new __Predefined.__IecString();
            if (Appearance.Color.Name.Equals(__globalContext.Visuelemmeter.StyleDefaults.DefaultName)) {
                temp.__MOVE(__GlobalContext.FalseText);
                stStyleName = new __Predefined.__IecString(__globalContext.Visuelembase.Clients.Style.GetString(__globalContext.Visuelemmeter.StyleKeys.NoBackgroundImageKey.GetString(), temp.GetString(), null, GlobalContext));
                // The comparison uses the exact text "TRUE", so any other text returned by the
                // store leads to the style-name branch.
                if (stStyleName.Equals("TRUE")) {
                    TmpRetVar2.__MOVE(__globalContext.Visuelemmeter.StyleDefaults.EmptyName);
                    // Returns TmpRetVar1 as it was created above, an IEC string built with no
                    // text.
                    return TmpRetVar1;
                } else {
                    // Example: StyleName "Flat" with LayoutMode.Level2 = 1 yields
                    // "__VisualizationStyle.Flat-Vertical"; any other Level2 value gives the
                    // "-Horizontal" suffix instead.
                    TmpRetVar2.__MOVE(__Predefined.__IecString.__CONCAT("__VisualizationStyle.", Appearance.StyleName));
                    if ((LayoutMode.Level2 == 1)) {
                        TmpRetVar2.__MOVE(__Predefined.__IecString.__CONCAT(TmpRetVar2, "-Vertical"));
                    } else {
                        TmpRetVar2.__MOVE(__Predefined.__IecString.__CONCAT(TmpRetVar2, "-Horizontal"));
                    }
                }
            } else {
                if (Appearance.Color.Name.Equals(__globalContext.Visuelemmeter.StyleDefaults.EmptyName)) {
                    TmpRetVar2.__MOVE(__globalContext.Visuelemmeter.StyleDefaults.EmptyName);
                } else {
                    TmpRetVar2.__MOVE(Appearance.Color.Name);
                }
            }
            // All branches that did not return meet here; the result is a separate IEC string
            // filled from TmpRetVar2.
            TmpRetVar1.__MOVE(TmpRetVar2);
            return TmpRetVar1;
        }
        /// <summary>
        /// True exactly when Appearance.Color.Name equals the global DefaultName. A fresh
        /// ColorSetting starts with "&lt;default&gt;", the same text StyleDefaults gives
        /// DefaultName, so a newly reset element reports true when the global defaults hold that
        /// text.
        /// </summary>
        public override bool HasCustomCaption(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            bool TmpRetVar12 = false;
            bool TmpRetVar13 = false;
            if (Appearance.Color.Name.Equals(__globalContext.Visuelemmeter.StyleDefaults.DefaultName)) {
                TmpRetVar13 = true;
            } else {
                TmpRetVar13 = false;
            }
            TmpRetVar12 = TmpRetVar13;
            return TmpRetVar12;
        }
        /// <summary>
        /// Reports Appearance.Enabled, which __init sets to false and SetValuesGeneric can change.
        /// </summary>
        public override bool HasPendingChanges(IGlobalContext GlobalContext) {
            bool TmpRetVar26 = false;
            bool TmpRetVar27 = false;
            TmpRetVar27 = Appearance.Enabled;
            TmpRetVar26 = TmpRetVar27;
            return TmpRetVar26;
        }
        /// <summary>
        /// Does nothing in this element.
        /// </summary>
        public override void Refresh(IGlobalContext GlobalContext) {
        }
        /// <summary>
        /// Mirrors GetOffsetY: it returns 0 when ShapeKind is 8; with LayoutMode.Level2 = 1 it
        /// returns a tenth of ElementBounds.Width (a Width of 300 gives 30), and otherwise the
        /// fixed 10.
        /// </summary>
        public override short GetOffsetX(IGlobalContext GlobalContext) {
            short __fhl = 0;
            short TmpRetVar29 = 0;
            if ((ShapeKind != 8)) {
                if ((LayoutMode.Level2 == 1)) {
                    TmpRetVar29 = (((short)((ElementBounds.Width / 10))));
                } else {
                    TmpRetVar29 = (((short)(10)));
                }
            }
            __fhl = TmpRetVar29;
            return __fhl;
        }
    }
    /// <summary>
    /// Groups the style name, color setting and enable flag that MeterElement4 keeps in Appearance
    /// and that SetValuesGeneric fills.
    /// </summary>
    public class StyleSettings {
        public __Predefined.__IecString StyleName;
        public ColorSetting Color;
        public bool Enabled;
        public StyleSettings(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            Reset(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            StyleName = new __Predefined.__IecString("");
            Color = new ColorSetting(GlobalContext);
            Enabled = false;
        }
        public virtual Object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            StyleSettings __tmpObj = new StyleSettings(GlobalContext);
            __tmpObj.__MOVE(this, GlobalContext);
            return __tmpObj;
        }
        /// <summary>
        /// StyleName is filled into this object's existing string, so __init must have created it
        /// first. Color is replaced by a deep copy, so later changes to the source's Color do not
        /// reach this one.
        /// </summary>
        public virtual void __MOVE(Object obj, IGlobalContext GlobalContext) {
            StyleSettings o = ((StyleSettings)(obj));
            StyleName.__MOVE(o.StyleName);
            Color = ((ColorSetting)(o.Color.__getDeepCopy(GlobalContext)));
            Enabled = o.Enabled;
        }
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool __arm = false;
            return __arm;
        }
    }
    /// <summary>
    /// Pairs a color name with a numeric value. __init sets the name to "&lt;default&gt;", which is
    /// the text that HasCustomCaption and CreateEmptyString test for.
    /// </summary>
    public class ColorSetting {
        public __Predefined.__IecString Name;
        public long Value;
        public ColorSetting(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            Reset(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            Name = new __Predefined.__IecString("<default>");
            Value = 0xff000000L;
        }
        public virtual Object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            ColorSetting __tmpObj = new ColorSetting(GlobalContext);
            __tmpObj.__MOVE(this, GlobalContext);
            return __tmpObj;
        }
        public virtual void __MOVE(Object obj, IGlobalContext GlobalContext) {
            ColorSetting o = ((ColorSetting)(obj));
            Name.__MOVE(o.Name);
            Value = o.Value;
        }
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool __arm = false;
            return __arm;
        }
    }
    /// <summary>
    /// Holds shared defaults, set in the constructor, so unlike StyleKeys they are usable without
    /// calling __Init. DefaultName and EmptyName hold the texts that the meter's style checks
    /// compare Appearance.Color.Name against.
    /// </summary>
    public class StyleDefaults {
        public long MaxValue;
        public float Pi;
        public __Predefined.__IecString DefaultName;
        public __Predefined.__IecString EmptyName;
        public StyleDefaults(IGlobalContext GlobalContext) {
            MaxValue = 0x7fffffffL;
            Pi = 3.1415927F;
            DefaultName = new __Predefined.__IecString("<default>");
            EmptyName = new __Predefined.__IecString("");
        }
        public void __Init(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
        }
    }
}
