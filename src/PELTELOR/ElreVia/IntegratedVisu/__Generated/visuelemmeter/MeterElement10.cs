/*
 * Implements one meter element on top of MeterElement6 and answers the base class's getter calls
 * from its own settings. Values arrive as a Hashtable keyed by numeric ids.
 * CreateAnimationInstances must see that table before SetValuesGeneric so that Gauge exists when
 * its key is assigned. Most scale getters choose in a fixed order: first a label format name equal
 * to StyleDefaults.DefaultName, then override mode 1, then the style provider with a built-in
 * default. __getDeepCopy builds a fresh element and __MOVE fills it, copying most members deeply
 * but sharing Gauge and plain references.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    /// <summary>
    /// Runtime model of the 360-degree meter: dial angles, scale settings with an optional
    /// override, and property values applied by numeric key.
    /// </summary>
    public class MeterElement10 : MeterElement6, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess,
     PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess {
        /// <summary>
        /// GetNormalizedValue reads Gauge.Value and IsDynamicRange compares Gauge with
        /// Elements.Null. SetValuesGeneric writes it under the same key that
        /// CreateAnimationInstances uses to create it.
        /// </summary>
        public MeterValue Gauge;
        /// <summary>
        /// Backs GetStartAngle, GetEndAngle, GetDialStyle, GetZeroLong and IsAnimated; each of them
        /// returns the matching field without change or, for GetZeroLong, masked to 32 bits.
        /// </summary>
        public MeterDialSettings DialAngles;
        /// <summary>
        /// Filled by SetValuesGeneric through its six scale keys and copied deeply by __MOVE. The
        /// override getters read Override.Scale, which is a separate object.
        /// </summary>
        public MeterScaleSettings2 ScaleSettings;
        /// <summary>
        /// Override.OverrideMode equal to 1 makes GetScalePercent, GetHalfPercent, GetCenterValue
        /// and GetOffsetStep read Override.Scale. GetZeroInt and GetScaleAngle do the same, but
        /// only when the format name check fails first.
        /// </summary>
        public MeterModeOverride Override;
        /// <summary>
        /// ErrorCode and ErrorText are set only by their field initialisers and by SetErrorState
        /// and SetErrorText. __init does not touch them, so a Reset leaves them unchanged.
        /// </summary>
        protected long ErrorCode = 0L;
        protected string ErrorText = "???";
        /// <summary>
        /// Reset runs after the base constructor, so the fields declared here are set last and
        /// replace whatever the base left for them.
        /// </summary>
        public MeterElement10(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
            : base(GlobalContext) {
            // The base constructor has already run when this line executes, so the cast here
            // throws InvalidCastException only after the base part has been built.
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            Reset(false, false, GlobalContext);
        }
        /// <summary>
        /// Gauge starts null and is created only by CreateAnimationInstances; the other three
        /// members always get fresh instances.
        /// </summary>
        public override void
            __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) { base.__init(GlobalContext); __GlobalContext context = (__GlobalContext)(object) GlobalContext; Gauge = null; DialAngles = new MeterDialSettings(GlobalContext); ScaleSettings = new MeterScaleSettings2(GlobalContext); Override = new MeterModeOverride(GlobalContext); }
        public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            // The copy is built through the constructor, so every member is first initialised and
            // then overwritten by __MOVE. ErrorCode and ErrorText are not copied, so the copy
            // keeps 0 and "???".
            MeterElement10 copy = new MeterElement10(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        /// <summary>
        /// Copies every base and own field from the source. Reference members such as Geometry,
        /// Pivot and Settings are deep-copied so the copy owns them. Gauge, ClientData,
        /// VisualisationContext, ElementCursor and the other plain references are shared with the
        /// source.
        /// </summary>
        public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // The cast throws unless obj is a MeterElement10. Every member read through
            // __getDeepCopy must be non-null in the source; Gauge is assigned directly, so it is
            // the one member that may be null.
            MeterElement10 source = (MeterElement10)obj;
            ElementKind = source.ElementKind;
            Geometry = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)source.Geometry.__getDeepCopy(GlobalContext);
            LinePen = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.LinePen.__getDeepCopy(GlobalContext);
            FillStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.
                FillStyle.__getDeepCopy(GlobalContext);
            ScaleLineStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.
                ScaleLineStyle.__getDeepCopy(GlobalContext);
            NeedleStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.
                NeedleStyle.__getDeepCopy(GlobalContext);
            BaseStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.BaseStyle.
                __getDeepCopy(GlobalContext);
            // These text members are moved into the instances this object already holds instead of
            // being replaced.
            PrintFormat.__MOVE(source.PrintFormat);
            UnitText.__MOVE(source.UnitText);
            MinLabel = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)source.
                MinLabel.__getDeepCopy(GlobalContext);
            MaxLabel = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)source.
                MaxLabel.__getDeepCopy(GlobalContext);
            CenterX = (float)source.CenterX;
            CenterY = (float)source.CenterY;
            ScaleFactor = (float)source.ScaleFactor;
            TickCount = source.TickCount;
            MinorTickCount = source.MinorTickCount;
            TickStep = (float)source.TickStep;
            MinorTickStep = (float)source.MinorTickStep;
            ValueStep = (float)source.ValueStep;
            Pivot = (MeterPoint)source.Pivot.__getDeepCopy(GlobalContext);
            ArcInnerRadius = source.ArcInnerRadius;
            ArcOuterRadius = source.ArcOuterRadius;
            NeedlePosition = (MeterPolar)source.NeedlePosition.__getDeepCopy(GlobalContext);
            ScaleLabelStart = (MeterCircle)source.ScaleLabelStart.__getDeepCopy(GlobalContext);
            ScaleLabelEnd = (MeterCircle)source.ScaleLabelEnd.__getDeepCopy(GlobalContext);
            CurrentValue = source.CurrentValue;
            DrawBuffer = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)source.
                DrawBuffer.__getDeepCopy(GlobalContext);
            Config = (MeterSettings)source.Config.__getDeepCopy(GlobalContext);
            NeedsRedraw = source.NeedsRedraw;
            ClientData = source.ClientData;
            Bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)source.Bounds.
                __getDeepCopy(GlobalContext);
            CurrentText.__MOVE(source.CurrentText);
            ValueSource = (MeterElement8)source.ValueSource.__getDeepCopy(GlobalContext);
            TextWriter = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText)source.TextWriter.
                __getDeepCopy(GlobalContext);
            IsStaticState = source.IsStaticState;
            VisualisationContext = source.VisualisationContext;
            ElementCursor = source.ElementCursor;
            OffsetY = source.OffsetY;
            OffsetX = source.OffsetX;
            CurrentRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)source.CurrentRect.
                __getDeepCopy(GlobalContext);
            PreviousRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)source.PreviousRect.
                __getDeepCopy(GlobalContext);
            RepaintPending = source.RepaintPending;
            HasSurround = source.HasSurround;
            ForceUpdate = source.ForceUpdate;
            NeedleHighlight = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)source.NeedleHighlight.
                __getDeepCopy(GlobalContext);
            NeedleArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)source.NeedleArea.
                __getDeepCopy(GlobalContext);
            RectChanged = source.RectChanged;
            FlagTrue = source.FlagTrue;
            LastText.__MOVE(source.LastText);
            ReservedLong = source.ReservedLong;
            CursorStateRef = source.CursorStateRef;
            ClientRegistration = source.ClientRegistration;
            PreviousValue = (float)source.PreviousValue;
            CurrentValueFloat = (float)source.CurrentValueFloat;
            ZoomChanged = source.ZoomChanged;
            ValueFlags = source.ValueFlags;
            // SelfElement is copied as a reference, so the copy's SelfElement points at whatever
            // the source's did, not at the copy itself.
            SelfElement = source.SelfElement;
            InitPhase = source.InitPhase;
            TemplateGeometry = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)source.TemplateGeometry.
                __getDeepCopy(GlobalContext);
            Settings = (MeterSettings)source.Settings.__getDeepCopy(GlobalContext);
            DimensionsSource = (MeterLabels)source.DimensionsSource.__getDeepCopy(GlobalContext);
            ScaleDataSource = (MeterContainer)source.ScaleDataSource.__getDeepCopy(GlobalContext);
            LabelStyle = (MeterLabel)source.LabelStyle.__getDeepCopy(GlobalContext);
            // Gauge is shared, not cloned, so both elements read and write the same gauge value.
            Gauge = source.Gauge;
            // DialAngles, ScaleSettings and Override are cloned, so changing the override mode or
            // an angle on the copy leaves the source's getters unaffected.
            DialAngles = (MeterDialSettings)source.DialAngles.__getDeepCopy(GlobalContext);
            ScaleSettings = (MeterScaleSettings2)source.ScaleSettings.__getDeepCopy(GlobalContext);
            Override = (MeterModeOverride)source.Override.__getDeepCopy(GlobalContext);
        }
        /// <summary>
        /// Applies each value whose numeric key is present; keys that are absent leave their field
        /// unchanged. A conversion or cast failure ends the whole pass, so fields later in the list
        /// keep their old values, while fields already assigned stay changed.
        /// </summary>
        public virtual void SetValuesGeneric(System.Collections.Hashtable values) {
            // key and value are declared outside the try block so that the catch handler can print
            // the pair that failed.
            object key = null;
            object value = null;
            try {
                // Gauge is null until CreateAnimationInstances has run with this same key; setting
                // it earlier throws and stops the pass.
                key = 2216112L;
                // Each block checks ContainsKey before indexing. Hashtable compares the boxed long
                // keys with Equals, so the caller's table must use long keys; an int key with the
                // same number is a different key and is not found.
                if (values.ContainsKey(key)) {
                    value = values[key]; Gauge.Value = System.Convert.ToSingle(value);
                }
                key = 1937167831L;
                if (values.ContainsKey(key)) {
                    // Convert.ToInt16 throws OverflowException outside -32768 to 32767. For
                    // example, 40000 stops the pass here, so RawValue and every later field keep
                    // their old values.
                    value = values[key]; DialAngles.CurrentValue = System.Convert.ToInt16(value);
                }
                key = 1362193026L;
                if (values.ContainsKey(key)) {
                    // RawValue is stored unmasked and GetZeroLong masks it on read, so storing
                    // 4294967296 reads back as 0 and storing 4294967301 reads back as 5.
                    value = values[key]; DialAngles.RawValue = System.Convert.ToInt64(value);
                }
                key = 3176031255L;
                if (values.ContainsKey(key)) {
                    // StartAngle and EndAngle are stored exactly as given and returned unchanged
                    // by GetStartAngle and GetEndAngle.
                    value = values[key]; DialAngles.StartAngle = System.Convert.ToInt16(value);
                }
                key = 2457173913L;
                if (values.ContainsKey(key)) {
                    value = values[key]; DialAngles.EndAngle = System.Convert.ToInt16(value);
                }
                key = 3277628950L;
                if (values.ContainsKey(key)) {
                    // The boolean entries use a direct unboxing cast, so they must hold a real
                    // bool; an int or a string throws an InvalidCastException.
                    value = values[key]; DialAngles.Enabled = (bool)value;
                }
                key = 229573994L;
                if (values.ContainsKey(key)) {
                    // These six keys write ScaleSettings. The keys further down write
                    // Override.Scale, which is what the getters read while OverrideMode is 1.
                    value = values[key]; ScaleSettings.NeedleMovement = System.Convert.ToInt16(value);
                }
                key = 2057794560L;
                if (values.ContainsKey(key)) {
                    value = values[key]; ScaleSettings.ScaleMovement = System.Convert.ToInt16(value);
                }
                key = 1849277259L;
                if (values.ContainsKey(key)) {
                    value = values[key]; ScaleSettings.ScaleLength = System.Convert.ToInt16(value);
                }
                key = 279462651L;
                if (values.ContainsKey(key)) {
                    value = values[key]; ScaleSettings.LabelOffset = System.Convert.ToInt16(value);
                }
                key = 2469282224L;
                if (values.ContainsKey(key)) {
                    value = values[key]; ScaleSettings.UnitOffset = System.Convert.ToInt16(value);
                }
                key = 956296584L;
                if (values.ContainsKey(key)) {
                    value = values[key]; ScaleSettings.OriginalOffset = System.Convert.ToInt16(value);
                }
                key = 3277965554L;
                if (values.ContainsKey(key)) {
                    // Setting this to 1 makes the getters below read Override.Scale instead of the
                    // style provider.
                    value = values[key]; Override.OverrideMode = System.Convert.ToInt16(value);
                }
                key = 1472280613L;
                if (values.ContainsKey(key)) {
                    // Override.Scale fields can be set in any mode; they only take effect while
                    // OverrideMode is 1, so they can be prepared before switching the mode.
                    value = values[key]; Override.Scale.NeedleMovement = System.Convert.ToInt16(value);
                }
                key = 289743102L;
                if (values.ContainsKey(key)) {
                    value = values[key]; Override.Scale.ScaleMovement = System.Convert.ToInt16(value);
                }
                key = 3088583634L;
                if (values.ContainsKey(key)) {
                    value = values[key]; Override.Scale.ScaleLength = System.Convert.ToInt16(value);
                }
                key = 3330929250L;
                if (values.ContainsKey(key)) {
                    value = values[key]; Override.Scale.LabelOffset = System.Convert.ToInt16(value);
                }
                key = 1681731600L;
                if (values.ContainsKey(key)) {
                    value = values[key]; Override.Scale.UnitOffset = System.Convert.ToInt16(value);
                }
                key = 4135565798L;
                if (values.ContainsKey(key)) {
                    value = values[key]; Override.Scale.OriginalOffset = System.Convert.ToInt16(value);
                }
                key = 4062784938L;
                if (values.ContainsKey(key)) {
                    // The text entries are cast directly to string; a non-string value throws.
                    value = values[key]; LabelStyle.Label = new PELTELOR.ElreVia.IntegratedVisu.__Generated.
                        __Predefined.__IecString((string)value);
                }
                key = 3451962224L;
                if (values.ContainsKey(key)) {
                    // Format.Name decides which branch GetZeroInt and GetScaleAngle take, since
                    // both compare it with StyleDefaults.DefaultName before looking at the
                    // override.
                    value = values[key]; LabelStyle.Format.Name = new PELTELOR.ElreVia.IntegratedVisu.__Generated.
                        __Predefined.__IecString((string)value);
                }
                key = 2662675643L;
                if (values.ContainsKey(key)) {
                    value = values[key]; LabelStyle.Format.Value = System.Convert.ToInt64(value);
                }
                key = 381541060L;
                if (values.ContainsKey(key)) {
                    value = values[key]; LabelStyle.IsVisible = (bool)value;
                }
                key = 3549563837L;
                if (values.ContainsKey(key)) {
                    value = values[key]; InitPhase = System.Convert.ToInt16(value);
                }
                key = 1649127785L;
                if (values.ContainsKey(key)) {
                    // The geometry keys write TemplateGeometry, which __MOVE deep-copies
                    // separately from Geometry.
                    value = values[key]; TemplateGeometry.Left = System.Convert.ToInt16(value);
                }
                key = 357335551L;
                if (values.ContainsKey(key)) {
                    value = values[key]; TemplateGeometry.Top = System.Convert.ToInt16(value);
                }
                key = 2422045748L;
                if (values.ContainsKey(key)) {
                    value = values[key]; TemplateGeometry.Width = System.Convert.ToInt16(value);
                }
                key = 2134141914L;
                if (values.ContainsKey(key)) {
                    value = values[key]; TemplateGeometry.Height = System.Convert.ToInt16(value);
                }
                key = 3719097617L;
                if (values.ContainsKey(key)) {
                    value = values[key]; TemplateGeometry.Angle = System.Convert.ToInt16(value);
                }
                key = 407095135L;
                if (values.ContainsKey(key)) {
                    value = values[key]; Settings.Factor = System.Convert.ToInt16(value);
                }
                key = 339945632L;
                if (values.ContainsKey(key)) {
                    value = values[key]; Settings.Offset = System.Convert.ToInt16(value);
                }
                key = 1404881523L;
                if (values.ContainsKey(key)) {
                    // Convert.ToSingle parses a string value with the current culture, so a text
                    // such as "1,5" may convert differently from one locale to another, or throw
                    // and end the pass.
                    value = values[key]; Settings.Value = System.Convert.ToSingle(value);
                }
                key = 3837067714L;
                if (values.ContainsKey(key)) {
                    value = values[key]; Settings.MaxValue = System.Convert.ToSingle(value);
                }
                key = 2867424708L;
                if (values.ContainsKey(key)) {
                    value = values[key]; Settings.MajorStep = System.Convert.ToSingle(value);
                }
                key = 440407611L;
                if (values.ContainsKey(key)) {
                    value = values[key]; Settings.MinorStep = System.Convert.ToSingle(value);
                }
                key = 2114303691L;
                if (values.ContainsKey(key)) {
                    value = values[key]; Settings.LineWidth = System.Convert.ToInt16(value);
                }
                key = 1527935698L;
                if (values.ContainsKey(key)) {
                    value = values[key]; Settings.Color = System.Convert.ToInt64(value);
                }
                key = 3242473866L;
                if (values.ContainsKey(key)) {
                    value = values[key]; Settings.IsVisible = (bool)value;
                }
                key = 2969766029L;
                if (values.ContainsKey(key)) {
                    value = values[key]; Settings.IsEnabled = (bool)value;
                }
                key = 3645302305L;
                if (values.ContainsKey(key)) {
                    value = values[key]; Settings.IsActive = (bool)value;
                }
                key = 904667769L;
                if (values.ContainsKey(key)) {
                    value = values[key]; Settings.IsDirty = (bool)value;
                }
                key = 2431819421L;
                if (values.ContainsKey(key)) {
                    value = values[key]; DimensionsSource.Style = System.Convert.ToInt16(value);
                }
                key = 518627256L;
                if (values.ContainsKey(key)) {
                    // The Characters key stores a new char array built from the string. The Text
                    // key below replaces the whole string object, so the two keys set separate
                    // members.
                    value = values[key]; DimensionsSource.Caption.Characters = PELTELOR.ElreVia.IntegratedVisu.__Generated.
                        __Predefined.__IecString.__toCharArray((string)value);
                }
                key = 2750573338L;
                if (values.ContainsKey(key)) {
                    value = values[key]; DimensionsSource.Caption.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.
                        __Predefined.__IecString((string)value);
                }
                key = 2798229494L;
                if (values.ContainsKey(key)) {
                    value = values[key]; DimensionsSource.Range.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.
                        __Predefined.__IecString((string)value);
                }
                key = 942122628L;
                if (values.ContainsKey(key)) {
                    value = values[key]; DimensionsSource.Range.Size = System.Convert.ToInt16(value);
                }
                key = 3057670479L;
                if (values.ContainsKey(key)) {
                    value = values[key]; DimensionsSource.Range.Style = System.Convert.ToInt64(value);
                }
                key = 4249794590L;
                if (values.ContainsKey(key)) {
                    value = values[key]; DimensionsSource.Range.Weight = System.Convert.ToInt64(value);
                }
                key = 3675475996L;
                if (values.ContainsKey(key)) {
                    value = values[key]; DimensionsSource.Range.Color = System.Convert.ToInt64(value);
                }
                key = 1500670465L;
                if (values.ContainsKey(key)) {
                    value = values[key]; DimensionsSource.Unit.Characters = PELTELOR.ElreVia.IntegratedVisu.__Generated.
                        __Predefined.__IecString.__toCharArray((string)value);
                }
                key = 637329562L;
                if (values.ContainsKey(key)) {
                    value = values[key]; DimensionsSource.Unit.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.
                        __Predefined.__IecString((string)value);
                }
                key = 993465544L;
                if (values.ContainsKey(key)) {
                    value = values[key]; DimensionsSource.Width = System.Convert.ToInt16(value);
                }
                key = 743178379L;
                if (values.ContainsKey(key)) {
                    value = values[key]; DimensionsSource.Height = System.Convert.ToInt16(value);
                }
                key = 533464156L;
                if (values.ContainsKey(key)) {
                    value = values[key]; ScaleDataSource.Binding.IsBound = (bool)value;
                }
                key = 2317034552L;
                if (values.ContainsKey(key)) {
                    // The array is stored by reference, not copied, so later changes to the
                    // caller's array show through here.
                    value = values[key]; ScaleDataSource.Binding.Geometry.Items = (
                        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScale2[])value;
                }
                key = 179174263L;
                if (values.ContainsKey(key)) {
                    // This is the last key, so reaching it means every earlier present key
                    // converted successfully.
                    value = values[key]; ScaleDataSource.Binding.Geometry.Index = System.Convert.ToInt16(value);
                }
            }
            catch (System.Exception ex) {
                // Failures are only logged with the failing key and value; they are not rethrown.
                System.Console.WriteLine("Invalid assignment: id = " + key + ", value = " + value);
                System.Console.WriteLine(ex.StackTrace);
            }
        }
        /// <summary>
        /// Creates Gauge on demand when the value table carries its key; an existing Gauge is kept,
        /// so repeated calls do not replace it.
        /// </summary>
        public virtual void CreateAnimationInstances(
            System.Collections.Hashtable values,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            object key = null;
            try {
                // Uses the same key as the Gauge assignment in SetValuesGeneric; only the key's
                // presence matters here, not the value stored under it.
                key = 2216112L;
                if (values.ContainsKey(key))
                    if (null == Gauge)
                        Gauge = new MeterValue(GlobalContext);
            }
            catch (System.Exception ex) {
                // Any exception, such as the NullReferenceException from a null values table, is
                // printed and swallowed, and Gauge keeps its previous state.
                System.Console.WriteLine(ex.StackTrace);
            }
        }
        /// <summary>
        /// Nothing is created here yet, so the try block can never throw.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(
            System.Collections.Hashtable values,
            PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            object key = null;
            try { }
            catch (System.Exception ex) {
                System.Console.WriteLine(ex.StackTrace);
            }
        }
        public void SetErrorState(long dwError) { ErrorCode = dwError; }
        public void SetErrorText(string stError) { ErrorText = stError; }
        /// <summary>
        /// Both flags are ignored; every call reinitialises through __init and always returns
        /// false.
        /// </summary>
        public override bool Reset(bool initRetains, bool inCopyCode,
                                 PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool result = false;
            return result;
        }
        public override short GetStartAngle(
                    PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short result = 0;
            short value = default(short);
            // Returns 220 after __init unless the start angle key has been applied.
            value = DialAngles.StartAngle;
            result = value;
            return result;
        }
        public override bool IsRotated(
                    PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result = false;
            bool value = default(bool);
            // Always true, whatever the element's state.
            value = true;
            result = value;
            return result;
        }
        public override bool ReleaseClientData(bool inCopyCode,
                                 PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // Nothing is released and ClientData keeps its reference; the result is always false.
            bool result = false;
            return result;
        }
        public override short GetEndAngle(
                    PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short result = 0;
            short value = default(short);
            // Returns -40 after __init unless the end angle key has been applied.
            value = DialAngles.EndAngle;
            result = value;
            return result;
        }
        /// <summary>
        /// With override mode 1 this returns the override's UnitOffset; with any other mode it
        /// reads the style value, which defaults to 50.
        /// </summary>
        public override short GetHalfPercent(
                    PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            short result = 0;
            short value = default(short);
            // Only the exact value 1 selects the override; 0, 2 or any other mode falls back to
            // the style lookup.
            if (Override.OverrideMode == 1) {
                value = Override.Scale.UnitOffset;
            } else {
                value = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.
                    DINT_TO_INT(context.Visuelembase.Clients.Style.GetDINT(
                        "Element-Meter-Meter360-Common-UnitOffset", 50,
                        (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)null, GlobalContext));
            }
            result = value;
            return result;
        }
        public override float GetFloatZero(float dx,
                                 PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // dx is ignored and the result is always 0.
            float result = 0f;
            return result;
        }
        /// <summary>
        /// Returns the needle movement; the style default is 100 when override mode is not 1.
        /// </summary>
        public override short GetScalePercent(
                    PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            short result = 0;
            short value = default(short);
            if (Override.OverrideMode == 1) {
                value = Override.Scale.NeedleMovement;
            } else {
                // The lookup passes a null LongWrapper, so only the returned DINT is used, and
                // DINT_TO_INT narrows it to the short result.
                value = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.
                    DINT_TO_INT(context.Visuelembase.Clients.Style.GetDINT(
                        "Element-Meter-Meter360-Common-NeedleMovement", 100,
                        (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)null, GlobalContext));
            }
            result = value;
            return result;
        }
        /// <summary>
        /// Returns the label offset; the style default is 50 when override mode is not 1.
        /// </summary>
        public override short GetCenterValue(
                    PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            short result = 0;
            short value = default(short);
            if (Override.OverrideMode == 1) {
                value = Override.Scale.LabelOffset;
            } else {
                value = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.
                    DINT_TO_INT(context.Visuelembase.Clients.Style.GetDINT(
                        "Element-Meter-Meter360-Common-LabelOffset", 50,
                        (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)null, GlobalContext));
            }
            result = value;
            return result;
        }
        /// <summary>
        /// A ReferenceUnit format label takes priority over the override and always uses the style
        /// ScaleLength, default 30. That branch keeps the full DINT, while the last branch narrows
        /// it with DINT_TO_INT.
        /// </summary>
        public override int GetZeroInt(
                    PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            int result = 0;
            int value = default(int);
            // Worked example: with OverrideMode 1 and Override.Scale.ScaleLength 80, a Format.Name
            // equal to the default name still returns the style ScaleLength, 30 by default, while
            // any other name returns 80.
            if (LabelStyle.Format.Name.Equals((object)context.Visuelemmeter.StyleDefaults.DefaultName)) {
                value = context.Visuelembase.Clients.Style.GetDINT(
                    "Element-Meter-Meter360-Common-ScaleLength", 30,
                    (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)null, GlobalContext);
            } else if (Override.OverrideMode == 1) {
                value = Override.Scale.ScaleLength;
            } else {
                value = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.
                    DINT_TO_INT(context.Visuelembase.Clients.Style.GetDINT(
                        "Element-Meter-Meter360-Common-ScaleLength", 30,
                        (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)null, GlobalContext));
            }
            result = value;
            return result;
        }
        /// <summary>
        /// A ReferenceUnit format label forces the style ScaleMovement, default 49, even when
        /// override mode is 1. The style default 49 differs from the 51 set in MeterScaleSettings2.
        /// </summary>
        public override short GetScaleAngle(
                    PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            short result = 0;
            short value = default(short);
            // With OverrideMode 1 and Override.Scale.ScaleMovement 70, a name that differs from
            // the default name returns 70, and a matching name returns the style ScaleMovement
            // instead.
            if (LabelStyle.Format.Name.Equals((object)context.Visuelemmeter.StyleDefaults.DefaultName)) {
                value = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.
                    DINT_TO_INT(context.Visuelembase.Clients.Style.GetDINT(
                        "Element-Meter-Meter360-Common-ScaleMovement", 49,
                        (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)null, GlobalContext));
            } else if (Override.OverrideMode == 1) {
                value = Override.Scale.ScaleMovement;
            } else {
                value = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.
                    DINT_TO_INT(context.Visuelembase.Clients.Style.GetDINT(
                        "Element-Meter-Meter360-Common-ScaleMovement", 49,
                        (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)null, GlobalContext));
            }
            result = value;
            return result;
        }
        /// <summary>
        /// Gauge must not be null here, so CreateAnimationInstances has to have created it first;
        /// otherwise this throws.
        /// </summary>
        public override float GetNormalizedValue(
                    PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            float result = 0.0f;
            result = (float)Gauge.Value;
            return result;
        }
        public virtual bool HasOverride(
                    PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // Always false, even when OverrideMode is 1; the getters check Override.OverrideMode
            // themselves and never call this.
            bool result = false;
            return result;
        }
        /// <summary>
        /// Returns true when Gauge is anything other than the base NullValue constant.
        /// </summary>
        public override bool IsDynamicRange(
                    PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            bool result = false;
            // The object cast makes this a reference comparison, so only the very object
            // Elements.Null counts as unset; a null Gauge counts as set whenever Elements.Null is
            // not null.
            result = !((object)Gauge == context.Visuelembase.Elements.Null);
            return result;
        }
        /// <summary>
        /// Empty: detaching leaves Gauge, the settings and the override mode in place.
        /// </summary>
        public override void OnDetach(
                    PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {}
        /// <summary>
        /// Masks the raw value to its low 32 bits. The default 0xFFFFFFFF comes back as 4294967295,
        /// and a value of -1 would also give 4294967295.
        /// </summary>
        public override long GetZeroLong(
                    PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            long result = 0;
            long value = default(long);
            value = DialAngles.RawValue & 0xFFFFFFFF;
            result = value & 0xFFFFFFFF;
            return result;
        }
        public override short GetDialStyle(
                    PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short result = 0;
            short value = default(short);
            // Returns DialAngles.CurrentValue, which is 0 after __init until its key is applied.
            value = DialAngles.CurrentValue;
            result = value;
            return result;
        }
        public override long GetFlagsValue(
                    PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            long result = 0;
            long value = default(long);
            // Only the low 32 bits of DefaultFlags are returned, so the result always lies between
            // 0 and 4294967295.
            value = context.Visuelembase.Elements.FlagBit0 & 0xFFFFFFFF;
            result = value & 0xFFFFFFFF;
            return result;
        }
        public override bool IsAnimated(
                    PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result = false;
            bool value = default(bool);
            // False after __init until a bool is assigned through the Enabled key in
            // SetValuesGeneric.
            value = DialAngles.Enabled;
            result = value;
            return result;
        }
        /// <summary>
        /// Returns the original offset; the style default is 0 when override mode is not 1.
        /// </summary>
        public override short GetOffsetStep(
                    PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object) GlobalContext;
            short result = 0;
            short value = default(short);
            if (Override.OverrideMode == 1) {
                value = Override.Scale.OriginalOffset;
            } else {
                // Unlike the other style lookups, this one has a built-in default of 0, so a style
                // with no entry gives an offset of 0.
                value = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.
                    DINT_TO_INT(context.Visuelembase.Clients.Style.GetDINT(
                        "Element-Meter-Meter360-Common-OriginalOffset", 0,
                        (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)null, GlobalContext));
            }
            result = value;
            return result;
        }
    }
}
