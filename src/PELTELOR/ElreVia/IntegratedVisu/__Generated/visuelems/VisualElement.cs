/*
 * Implements one visualisation element whose state lives in public fields: geometry, colours, text
 * buffers, up to eight optional binding or animation objects and an input handler.
 * CreateAnimationInstances and CreateMultipleUsageInstances allocate the optional objects, and
 * SetValuesGeneric writes numeric-id-keyed values into them, so those writes only succeed once the
 * objects exist. Each cycle, Update rebuilds the derived fields (currentFlags, metrics, range,
 * activeTextStyle, region) and runs the bindings. GetUpdateRects compares ComputeChecksum with the
 * client's stored slot value to queue redraw rectangles, and Paint or BuildVisuObject draws the
 * region and its text. HandleInput, ContainsPoint and ElementInfo answer input queries from the
 * same region, flags and handler.
 */
#pragma warning disable 162,219,414
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems
{
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuGenerated;
    using System;
    
    public class VisualElement : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder, PELTELOR.ElreVia.VisuGenerated.IVisualElementStaticIEC, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess, PELTELOR.ElreVia.ConvertedIECCode.IDeeplyCloneable
    {
        
        /// <summary>
        /// Text and AltText are overwritten at the start of every Update from textSource.Buffer and
        /// textSource.ScratchBuffer. Any value put here directly is therefore replaced on the next
        /// cycle. The exception is BuildVisuObject, which can replace the whole struct with the
        /// text lookup's converted buffer.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct texts;
        
        /// <summary>
        /// Copied from isAlternate whenever Update recomputes derived values. Paint uses it to
        /// choose between DrawEllipse (false) and DrawBoundedShape (true).
        /// </summary>
        public bool isAnimating;
        
        /// <summary>
        /// Deep copy of currentBounds taken in Update while needsUpdate is set. Paint reads masks,
        /// line width, style, cap and join from this copy, so edits to currentBounds take effect
        /// only after the next recomputation.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes boundsSnapshot;
        
        /// <summary>
        /// Mirrors toggleBinding.Active after each refresh of that binding. In animated mode Paint
        /// checks it together with isPositionChanged.
        /// </summary>
        public bool isToggled;
        
        /// <summary>
        /// Set true when the toggle binding's refresh leaves range.Background different from
        /// elementValues.Color.ColorStart, and false otherwise. Only Update writes it while a
        /// toggle binding exists.
        /// </summary>
        public bool isPositionChanged;
        
        /// <summary>
        /// Base flag values. Update deep-copies them into currentFlags at the start of every cycle,
        /// so changes made by the visibility binding never build up across cycles.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct baseFlags;
        
        /// <summary>
        /// Assigned only through SetClientData or __MOVE. Update, Paint, HandleInput,
        /// GetUpdateRects, BuildVisuObject and ContainsPoint all dereference it without a check, so
        /// it has to be set before any of them runs.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData;
        
        /// <summary>
        /// Starts true. Update recomputes metrics, range, text style, bounds snapshot and region
        /// only while it is true, then clears it. Every binding that runs in Update sets it again,
        /// so an element with active bindings rebuilds its region from position each cycle instead
        /// of compounding transforms.
        /// </summary>
        public bool needsUpdate;
        
        /// <summary>
        /// Result of SetStaticState. When true, Update skips every binding and animation, and
        /// GetUpdateRects returns at once without queuing any rectangle. It is also passed to
        /// EvaluateEdgeCondition in Paint.
        /// </summary>
        public bool isStatic;
        
        /// <summary>
        /// Set by Initialize. Update asks it for the translator and the text namespace every cycle,
        /// and Paint uses its namespace for IEC text, so Initialize has to run before either.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation;
        
        /// <summary>
        /// Starts at -1. The input handler is consulted only when the index is zero or more.
        /// ElementInfo can rewrite it through an IntWrapper round trip.
        /// </summary>
        public int elementIndex;
        
        /// <summary>
        /// Chooses the hit-test geometry in ContainsPoint: 0 or 1 means polygon, 2 means circle
        /// segment, and any other value never contains a point. Mode 2 also trims the update
        /// rectangle in GetUpdateRects and is passed to the drawing calls.
        /// </summary>
        public short drawMode;
        
        /// <summary>
        /// Left, Top, Width and Height give the corners that Update turns into region. Angle is
        /// added to the primary animation's depth during its transform and drives the rotation
        /// fallback in GetUpdateRects.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry position;
        
        /// <summary>
        /// Pivot point passed to the primary animation's transform and to TransformQuadPoints.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint origin;
        
        /// <summary>
        /// Color.ColorStart and Color.ColorEnd feed range.Background and range.Foreground. Border
        /// supplies the toggle binding's default colours.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle elementValues;
        
        public bool isAlternate;
        
        /// <summary>
        /// Editable source of the bounded-shape drawing values. It is only read through the
        /// boundsSnapshot copy made in Update.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes currentBounds;
        
        /// <summary>
        /// Enabled, Mode and Priority become metrics.Style, metrics.BorderColor and
        /// metrics.FillColor in Update. The last two are masked to 32 bits.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2 attributes;
        
        /// <summary>
        /// Passed to the translator together with secondaryText in every Update. Paint also hands
        /// it to DrawIecText. __init does not assign it, so it holds whatever SetValuesGeneric or
        /// __MOVE put there.
        /// </summary>
        public char[] primaryText;
        
        public char[] secondaryText;
        
        /// <summary>
        /// Buffer and ScratchBuffer are the text sources copied into texts every cycle.
        /// SetStaticState also scans Buffer for a type marker.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers textSource;
        
        /// <summary>
        /// After __init this refers to the shared globals.Visuelembase.Clients.Layout object, not
        /// to an own instance. CreateMultipleUsageInstances replaces it with a fresh object when
        /// any font id is present, which keeps SetValuesGeneric's font writes from landing in the
        /// shared layout.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties textStyle;
        
        /// <summary>
        /// This and the following binding fields stay empty until CreateAnimationInstances sees one
        /// of their ids. The presence of any of them makes SetStaticState report the element as not
        /// static.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform primaryAnimation;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineGeometry rangeAnimation;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding textLookup;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct dynamicTexts;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync styleBinding;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding toggleBinding;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD valueBinding;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement visibilityBinding;
        
        /// <summary>
        /// Assigned only from the values table in SetValuesGeneric, or shared by __MOVE. When
        /// present with a non-negative elementIndex, it gets the first chance at mouse events and
        /// decides pass-through.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput inputHandler;
        
        /// <summary>
        /// Shape points built from the position rectangle by RectangleToPoints. Update's
        /// animations, and the rotation in GetUpdateRects, then modify them in place. Paint, hit
        /// testing and update rectangles all read this field.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region;
        
        /// <summary>
        /// Per-cycle copy of textStyle that the style binding may change. Paint, BuildVisuObject
        /// and GetTextProperties read this copy, not textStyle.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties activeTextStyle;
        
        /// <summary>
        /// Colours actually drawn: rebuilt from elementValues.Color when needsUpdate is set, then
        /// possibly replaced by the toggle binding's output.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct range;
        
        /// <summary>
        /// Style, border colour and fill colour built from attributes, and possibly rewritten by
        /// the value binding. A BorderColor of zero enables the hit test in HandleInput.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct metrics;
        
        /// <summary>
        /// Working copy of baseFlags for the current cycle. Most drawing and input paths run only
        /// while its IsVisible is not true.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct currentFlags;
        
        /// <summary>
        /// Zero means no error. A non-zero value is folded into ComputeChecksum unmasked, replaces
        /// the tooltip, and makes Paint draw errorText unless bit 2147483648 is set.
        /// </summary>
        protected long errorState = 0;
        
        protected string errorText = "???";
        
        /// <summary>
        /// Construction runs Prepare, which runs __init, so a new instance starts with every field
        /// reset. __getDeepCopy relies on this before overwriting the fields through __MOVE.
        /// </summary>
        public VisualElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            this.Prepare(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Resets every field to its default. Nested structs get fresh instances, optional bindings
        /// and the input handler become empty, elementIndex becomes -1 and needsUpdate becomes
        /// true. Calling it on a live element discards all configuration applied by
        /// SetValuesGeneric.
        /// </summary>
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            this.texts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
            this.isAnimating = false;
            this.boundsSnapshot = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes(GlobalContext);
            this.isToggled = false;
            this.isPositionChanged = false;
            this.baseFlags = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
            this.clientData = null;
            this.needsUpdate = true;
            this.isStatic = false;
            this.visualisation = null;
            this.elementIndex = -1;
            this.drawMode = ((short)(0));
            this.position = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            this.origin = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            this.elementValues = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle(GlobalContext);
            this.isAlternate = false;
            this.currentBounds = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes(GlobalContext);
            this.attributes = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2(GlobalContext);
            this.textSource = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers(GlobalContext);
            // Shared reference rather than a new instance; see the note on the textStyle field.
            this.textStyle = globals.Visuelembase.Clients.Layout;
            this.primaryAnimation = null;
            this.rangeAnimation = null;
            this.textLookup = null;
            this.dynamicTexts = null;
            this.styleBinding = null;
            this.toggleBinding = null;
            this.valueBinding = null;
            this.visibilityBinding = null;
            this.inputHandler = null;
            this.region = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            this.activeTextStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
            this.range = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            this.metrics = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            this.currentFlags = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
        }
        
        /// <summary>
        /// Builds a fresh element and copies this one into it with __MOVE. Nested value structs are
        /// deep-copied, while bindings, client data and text arrays stay shared with the original.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement copy = null;
            copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        public object Clone(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            return this.__getDeepCopy(GlobalContext);
        }
        
        /// <summary>
        /// The caller must pass a VisualElement, or the cast throws. Struct-like members are
        /// replaced with deep copies. The objects assigned directly are shared, so a later change
        /// through either element shows in both.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement source = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement)(obj));
            this.texts = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)(source.texts.__getDeepCopy(GlobalContext)));
            this.isAnimating = source.isAnimating;
            this.boundsSnapshot = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes)(source.boundsSnapshot.__getDeepCopy(GlobalContext)));
            this.isToggled = source.isToggled;
            this.isPositionChanged = source.isPositionChanged;
            this.baseFlags = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(source.baseFlags.__getDeepCopy(GlobalContext)));
            // Client data and visualisation are shared by reference, so the copy paints into the
            // same client and uses the same translator.
            this.clientData = source.clientData;
            this.needsUpdate = source.needsUpdate;
            this.isStatic = source.isStatic;
            this.visualisation = source.visualisation;
            this.elementIndex = source.elementIndex;
            this.drawMode = source.drawMode;
            this.position = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(source.position.__getDeepCopy(GlobalContext)));
            this.origin = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(source.origin.__getDeepCopy(GlobalContext)));
            this.elementValues = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle)(source.elementValues.__getDeepCopy(GlobalContext)));
            this.isAlternate = source.isAlternate;
            this.currentBounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes)(source.currentBounds.__getDeepCopy(GlobalContext)));
            this.attributes = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2)(source.attributes.__getDeepCopy(GlobalContext)));
            // The char arrays are shared, not copied. Writing into one element's array changes the
            // other's text.
            this.primaryText = source.primaryText;
            this.secondaryText = source.secondaryText;
            this.textSource = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)(source.textSource.__getDeepCopy(GlobalContext)));
            // The text style and every optional binding below are shared references. A copy's
            // binding refresh therefore also changes the original's binding state.
            this.textStyle = source.textStyle;
            this.primaryAnimation = source.primaryAnimation;
            this.rangeAnimation = source.rangeAnimation;
            this.textLookup = source.textLookup;
            this.dynamicTexts = source.dynamicTexts;
            this.styleBinding = source.styleBinding;
            this.toggleBinding = source.toggleBinding;
            this.valueBinding = source.valueBinding;
            this.visibilityBinding = source.visibilityBinding;
            this.inputHandler = source.inputHandler;
            this.region = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(source.region.__getDeepCopy(GlobalContext)));
            this.activeTextStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)(source.activeTextStyle.__getDeepCopy(GlobalContext)));
            this.range = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(source.range.__getDeepCopy(GlobalContext)));
            this.metrics = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(source.metrics.__getDeepCopy(GlobalContext)));
            this.currentFlags = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(source.currentFlags.__getDeepCopy(GlobalContext)));
        }
        
        /// <summary>
        /// For each known numeric id present in the table, converts the value to the field's type
        /// and stores it. Missing ids leave their field untouched. Any exception is caught once for
        /// the whole method, logged with the failing id and value, and every later id is skipped.
        /// For example, the position Left id mapped to 10 gives Left = 10, while 40000 overflows
        /// Convert.ToInt16 and stops the remaining assignments.
        /// </summary>
        public virtual void SetValuesGeneric(System.Collections.Hashtable values) {
            long id = 0L;
            object value = null;
            try {
                id = 564465120;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.drawMode = System.Convert.ToInt16(value);
                }
                id = 1649127785;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.position.Left = System.Convert.ToInt16(value);
                }
                id = 357335551;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.position.Top = System.Convert.ToInt16(value);
                }
                id = 2422045748;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.position.Width = System.Convert.ToInt16(value);
                }
                id = 2134141914;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.position.Height = System.Convert.ToInt16(value);
                }
                id = 3719097617;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.position.Angle = System.Convert.ToInt16(value);
                }
                id = 550940142;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.origin.X = System.Convert.ToInt16(value);
                }
                id = 1473355128;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.origin.Y = System.Convert.ToInt16(value);
                }
                id = 494569607;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.elementValues.Color.ColorEnd = System.Convert.ToInt64(value);
                }
                id = 2812299069;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.elementValues.Color.ColorStart = System.Convert.ToInt64(value);
                }
                id = 135947015;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.elementValues.Border.Foreground = System.Convert.ToInt64(value);
                }
                id = 493260384;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.elementValues.Border.Background = System.Convert.ToInt64(value);
                }
                id = 1375557818;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // A direct unboxing cast rather than Convert: the value must be a boxed bool.
                    // A boxed integer such as 1 throws InvalidCastException, which ends the method
                    // in the catch block.
                    this.isAlternate = ((bool)(value));
                }
                id = 1353889518;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.currentBounds.AlphaMask = System.Convert.ToInt64(value);
                }
                id = 3384534868;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.currentBounds.ColorMask = System.Convert.ToInt64(value);
                }
                id = 3594283532;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.currentBounds.LineWidth = System.Convert.ToInt16(value);
                }
                id = 1050875856;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.currentBounds.LineStyle = System.Convert.ToInt16(value);
                }
                id = 1235494726;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.currentBounds.LineWeight = System.Convert.ToInt16(value);
                }
                id = 3583066966;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.currentBounds.FillPattern = System.Convert.ToInt16(value);
                }
                id = 1486727708;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.currentBounds.LineCap = System.Convert.ToInt16(value);
                }
                id = 4079216929;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.currentBounds.LineJoin = System.Convert.ToInt16(value);
                }
                id = 3940554153;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.currentBounds.FillMask = System.Convert.ToInt64(value);
                }
                id = 2678395525;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.attributes.Enabled = System.Convert.ToInt16(value);
                }
                id = 1782330054;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.attributes.Mode = System.Convert.ToInt16(value);
                }
                id = 2827249010;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.attributes.Priority = System.Convert.ToInt16(value);
                }
                id = 823443203;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // The value must be a string, or the cast throws. A null entry is passed on
                    // unchanged to __toCharArray.
                    this.primaryText = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(value)));
                }
                id = 3438453433;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.secondaryText = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(value)));
                }
                id = 390574330;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.textSource.Buffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(value)));
                }
                id = 571893170;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.textSource.ScratchBuffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(value)));
                }
                id = 2340015797;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // These writes go into whatever textStyle refers to. Without a prior
                    // CreateMultipleUsageInstances, that is the shared client layout object.
                    this.textStyle.FontStyle = System.Convert.ToInt16(value);
                }
                id = 2565699834;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.textStyle.FontSize = System.Convert.ToInt16(value);
                }
                id = 1603690730;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.textStyle.Format.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                id = 4253639993;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.textStyle.Format.Size = System.Convert.ToInt16(value);
                }
                id = 2729990903;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.textStyle.Format.Style = System.Convert.ToInt64(value);
                }
                id = 1213979116;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.textStyle.Format.Weight = System.Convert.ToInt64(value);
                }
                id = 3488306084;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.textStyle.Format.Color = System.Convert.ToInt64(value);
                }
                id = 3560616238;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // Writes through primaryAnimation, which exists only after
                    // CreateAnimationInstances saw one of these ids. The same holds for the later
                    // rangeAnimation, textLookup, dynamicTexts and binding fields, because an
                    // empty field throws and aborts the remaining assignments.
                    this.primaryAnimation.Transform.Handle.X = System.Convert.ToInt16(value);
                }
                id = 2738717112;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.primaryAnimation.Transform.Handle.Y = System.Convert.ToInt16(value);
                }
                id = 2277200375;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.primaryAnimation.Transform.Index = System.Convert.ToInt16(value);
                }
                id = 1097714728;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.primaryAnimation.Transform.Width = System.Convert.ToInt16(value);
                }
                id = 2858320360;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.primaryAnimation.Transform.Depth = System.Convert.ToInt16(value);
                }
                id = 3528305787;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.rangeAnimation.StartPoint.X = System.Convert.ToInt16(value);
                }
                id = 2773130477;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.rangeAnimation.StartPoint.Y = System.Convert.ToInt16(value);
                }
                id = 874137650;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.rangeAnimation.EndPoint.X = System.Convert.ToInt16(value);
                }
                id = 1126004900;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.rangeAnimation.EndPoint.Y = System.Convert.ToInt16(value);
                }
                id = 2477733581;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.textLookup.VarText = ((string)(value));
                    // Setting a text or tooltip variable also points the lookup back at this
                    // element and clears IsRegistered, so the lookup is treated as unregistered
                    // after a new variable name.
                    this.textLookup.OwningElement = this;
                    this.textLookup.IsRegistered = false;
                }
                id = 2477733598;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.textLookup.TextConversion = ((string)(value));
                }
                id = 4168582468;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.textLookup.VarTooltip = ((string)(value));
                    this.textLookup.OwningElement = this;
                    this.textLookup.IsRegistered = false;
                }
                id = 4168582485;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.textLookup.TooltipConversion = ((string)(value));
                }
                id = 2589246937;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.textLookup.Mode = System.Convert.ToInt32(value);
                }
                id = 2114174855;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.dynamicTexts.FirstText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                id = 3774423699;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.dynamicTexts.SecondText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                id = 1759708742;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.dynamicTexts.ThirdText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                id = 1965383614;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.dynamicTexts.Index = System.Convert.ToInt32(value);
                }
                id = 3913753950;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.styleBinding.Source.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                id = 2073431371;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.styleBinding.Source.Size = System.Convert.ToInt16(value);
                }
                id = 1845689383;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.styleBinding.Source.Style = System.Convert.ToInt64(value);
                }
                id = 4141274772;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.styleBinding.Source.Weight = System.Convert.ToInt64(value);
                }
                id = 55702900;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.styleBinding.Source.Color = System.Convert.ToInt64(value);
                }
                id = 3718999670;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.styleBinding.Bits = System.Convert.ToInt64(value);
                }
                id = 518523764;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.styleBinding.Flags = System.Convert.ToInt32(value);
                }
                id = 1999528970;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.toggleBinding.Active = ((bool)(value));
                }
                id = 3450524324;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.toggleBinding.ColorPair.First.Foreground = System.Convert.ToInt64(value);
                }
                id = 401380312;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.toggleBinding.ColorPair.First.Background = System.Convert.ToInt64(value);
                }
                id = 3092690914;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.toggleBinding.ColorPair.Second.Foreground = System.Convert.ToInt64(value);
                }
                id = 2167032090;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.toggleBinding.ColorPair.Second.Background = System.Convert.ToInt64(value);
                }
                id = 2801311658;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.toggleBinding.ChangeFlags = System.Convert.ToInt32(value);
                }
                id = 1271844420;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.valueBinding.Data.Style = System.Convert.ToInt16(value);
                }
                id = 2257300284;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.valueBinding.Data.BorderColor = System.Convert.ToInt64(value);
                }
                id = 4110469609;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.valueBinding.Data.FillColor = System.Convert.ToInt64(value);
                }
                id = 1417691004;
                if (values.ContainsKey(id)) {
                    value = values[id];
                }
                id = 1395034673;
                if (values.ContainsKey(id)) {
                    value = values[id];
                }
                id = 1357845152;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.valueBinding.Data.Thickness = System.Convert.ToInt16(value);
                }
                id = 3812933378;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.valueBinding.Dirty = System.Convert.ToInt32(value);
                }
                id = 2880254039;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.visibilityBinding.Source.IsVisible = ((bool)(value));
                }
                id = 2496894244;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.visibilityBinding.Source.IsEnabled = ((bool)(value));
                }
                id = 1992176533;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.visibilityBinding.Flags = System.Convert.ToInt32(value);
                }
                id = 2831247615;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // Stores the given object as the input handler. A value of any other type
                    // throws InvalidCastException and ends the method.
                    this.inputHandler = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput)(value));
                }
                id = 9223372036854775793;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.inputHandler = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput)(value));
                }
            }
            catch (System.Exception ex) {
                // Builds a single console line of the form "Invalid assignment: id = <id>, value =
                // <value>", followed by the stack trace. Nothing is rethrown, so callers cannot
                // tell that later ids were skipped.
                object[] __params = new object[4];
                __params[0] = "Invalid assignment: id = ";
                __params[1] = id;
                __params[2] = ", value = ";
                __params[3] = value;
                System.Console.WriteLine(string.Concat(__params));
                System.Console.WriteLine(ex.StackTrace);
            }
        }
        
        /// <summary>
        /// Allocates each optional object the first time one of its ids appears in the table,
        /// grouping the ids by owner: primary animation, range animation, text lookup, dynamic
        /// texts, style binding, toggle binding, value binding, visibility binding. Existing
        /// objects are kept, so repeated ids or repeated calls never replace a configured object.
        /// No values are applied here.
        /// </summary>
        public virtual void CreateAnimationInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            long id = 0L;
            try {
                id = 3560616238;
                if (values.ContainsKey(id)) {
                    if ((null == this.primaryAnimation)) {
                        this.primaryAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform(GlobalContext);
                    }
                }
                id = 2738717112;
                if (values.ContainsKey(id)) {
                    if ((null == this.primaryAnimation)) {
                        this.primaryAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform(GlobalContext);
                    }
                }
                id = 2277200375;
                if (values.ContainsKey(id)) {
                    if ((null == this.primaryAnimation)) {
                        this.primaryAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform(GlobalContext);
                    }
                }
                id = 1097714728;
                if (values.ContainsKey(id)) {
                    if ((null == this.primaryAnimation)) {
                        this.primaryAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform(GlobalContext);
                    }
                }
                id = 2858320360;
                if (values.ContainsKey(id)) {
                    if ((null == this.primaryAnimation)) {
                        this.primaryAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform(GlobalContext);
                    }
                }
                id = 3528305787;
                if (values.ContainsKey(id)) {
                    if ((null == this.rangeAnimation)) {
                        this.rangeAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineGeometry(GlobalContext);
                    }
                }
                id = 2773130477;
                if (values.ContainsKey(id)) {
                    if ((null == this.rangeAnimation)) {
                        this.rangeAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineGeometry(GlobalContext);
                    }
                }
                id = 874137650;
                if (values.ContainsKey(id)) {
                    if ((null == this.rangeAnimation)) {
                        this.rangeAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineGeometry(GlobalContext);
                    }
                }
                id = 1126004900;
                if (values.ContainsKey(id)) {
                    if ((null == this.rangeAnimation)) {
                        this.rangeAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineGeometry(GlobalContext);
                    }
                }
                id = 2477733581;
                if (values.ContainsKey(id)) {
                    if ((null == this.textLookup)) {
                        this.textLookup = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                // This and the following ids create the text lookup just as the first one does.
                // Any single id of a group is enough to allocate its object.
                id = 3079812980;
                if (values.ContainsKey(id)) {
                    if ((null == this.textLookup)) {
                        this.textLookup = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 4168582468;
                if (values.ContainsKey(id)) {
                    if ((null == this.textLookup)) {
                        this.textLookup = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 356777407;
                if (values.ContainsKey(id)) {
                    if ((null == this.textLookup)) {
                        this.textLookup = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 2029024410;
                if (values.ContainsKey(id)) {
                    if ((null == this.textLookup)) {
                        this.textLookup = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 1154294896;
                if (values.ContainsKey(id)) {
                    if ((null == this.textLookup)) {
                        this.textLookup = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 2589246937;
                if (values.ContainsKey(id)) {
                    if ((null == this.textLookup)) {
                        this.textLookup = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 2114174855;
                if (values.ContainsKey(id)) {
                    if ((null == this.dynamicTexts)) {
                        this.dynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }
                id = 3774423699;
                if (values.ContainsKey(id)) {
                    if ((null == this.dynamicTexts)) {
                        this.dynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }
                id = 1759708742;
                if (values.ContainsKey(id)) {
                    if ((null == this.dynamicTexts)) {
                        this.dynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }
                id = 1965383614;
                if (values.ContainsKey(id)) {
                    if ((null == this.dynamicTexts)) {
                        this.dynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }
                id = 3913753950;
                if (values.ContainsKey(id)) {
                    if ((null == this.styleBinding)) {
                        this.styleBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 2073431371;
                if (values.ContainsKey(id)) {
                    if ((null == this.styleBinding)) {
                        this.styleBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 1845689383;
                if (values.ContainsKey(id)) {
                    if ((null == this.styleBinding)) {
                        this.styleBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 4141274772;
                if (values.ContainsKey(id)) {
                    if ((null == this.styleBinding)) {
                        this.styleBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 55702900;
                if (values.ContainsKey(id)) {
                    if ((null == this.styleBinding)) {
                        this.styleBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 3718999670;
                if (values.ContainsKey(id)) {
                    if ((null == this.styleBinding)) {
                        this.styleBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 518523764;
                if (values.ContainsKey(id)) {
                    if ((null == this.styleBinding)) {
                        this.styleBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 1999528970;
                if (values.ContainsKey(id)) {
                    if ((null == this.toggleBinding)) {
                        this.toggleBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                    }
                }
                id = 3450524324;
                if (values.ContainsKey(id)) {
                    if ((null == this.toggleBinding)) {
                        this.toggleBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                    }
                }
                id = 401380312;
                if (values.ContainsKey(id)) {
                    if ((null == this.toggleBinding)) {
                        this.toggleBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                    }
                }
                id = 3092690914;
                if (values.ContainsKey(id)) {
                    if ((null == this.toggleBinding)) {
                        this.toggleBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                    }
                }
                id = 2167032090;
                if (values.ContainsKey(id)) {
                    if ((null == this.toggleBinding)) {
                        this.toggleBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                    }
                }
                id = 2801311658;
                if (values.ContainsKey(id)) {
                    if ((null == this.toggleBinding)) {
                        this.toggleBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                    }
                }
                id = 1271844420;
                if (values.ContainsKey(id)) {
                    if ((null == this.valueBinding)) {
                        this.valueBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                    }
                }
                id = 2257300284;
                if (values.ContainsKey(id)) {
                    if ((null == this.valueBinding)) {
                        this.valueBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                    }
                }
                id = 4110469609;
                if (values.ContainsKey(id)) {
                    if ((null == this.valueBinding)) {
                        this.valueBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                    }
                }
                id = 1417691004;
                if (values.ContainsKey(id)) {
                    if ((null == this.valueBinding)) {
                        this.valueBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                    }
                }
                id = 1395034673;
                if (values.ContainsKey(id)) {
                    if ((null == this.valueBinding)) {
                        this.valueBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                    }
                }
                id = 1357845152;
                if (values.ContainsKey(id)) {
                    if ((null == this.valueBinding)) {
                        this.valueBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                    }
                }
                id = 3812933378;
                if (values.ContainsKey(id)) {
                    if ((null == this.valueBinding)) {
                        this.valueBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                    }
                }
                id = 2880254039;
                if (values.ContainsKey(id)) {
                    if ((null == this.visibilityBinding)) {
                        this.visibilityBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
                id = 2496894244;
                if (values.ContainsKey(id)) {
                    if ((null == this.visibilityBinding)) {
                        this.visibilityBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
                id = 1992176533;
                if (values.ContainsKey(id)) {
                    if ((null == this.visibilityBinding)) {
                        this.visibilityBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
            }
            catch (System.Exception ex) {
                System.Console.WriteLine(ex.StackTrace);
            }
        }
        
        /// <summary>
        /// Unlike CreateAnimationInstances, each matching id unconditionally assigns a fresh
        /// object. Several font ids therefore create several instances, and the last one wins.
        /// Running this after SetValuesGeneric would wipe the values already written into textStyle
        /// or dynamicTexts.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            long id = 0L;
            try {
                id = 2340015797;
                if (values.ContainsKey(id)) {
                    this.textStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 2565699834;
                if (values.ContainsKey(id)) {
                    this.textStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 1603690730;
                if (values.ContainsKey(id)) {
                    this.textStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 4253639993;
                if (values.ContainsKey(id)) {
                    this.textStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 2729990903;
                if (values.ContainsKey(id)) {
                    this.textStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 1213979116;
                if (values.ContainsKey(id)) {
                    this.textStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 3488306084;
                if (values.ContainsKey(id)) {
                    this.textStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 2114174855;
                if (values.ContainsKey(id)) {
                    // Replaces dynamicTexts even when CreateAnimationInstances already created
                    // one, so the two creators must both run before values are applied.
                    this.dynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }
                id = 3774423699;
                if (values.ContainsKey(id)) {
                    this.dynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }
                id = 1759708742;
                if (values.ContainsKey(id)) {
                    this.dynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }
                id = 1965383614;
                if (values.ContainsKey(id)) {
                    this.dynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }
            }
            catch (System.Exception ex) {
                System.Console.WriteLine(ex.StackTrace);
            }
        }
        
        /// <summary>
        /// Stored as given. ComputeChecksum, Paint and GetTooltip all react to a non-zero value.
        /// </summary>
        public void SetErrorState(long dwError) {
            this.errorState = dwError;
        }
        
        public void SetErrorText(string stError) {
            this.errorText = stError;
        }
        
        /// <summary>
        /// The two flags are not used. It always re-runs __init and returns false, so it works as a
        /// full reset rather than a conditional one.
        /// </summary>
        public virtual bool Prepare(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result = false;
            this.__init(GlobalContext);
            return result;
        }

        /// <summary>
        /// Folds the checksum of each present binding or animation into a running value with
        /// VisuFctAddChecksum, masking each step to the low 32 bits. It then adds the dynamic texts
        /// and texts checksum and finally errorState. GetUpdateRects compares the result with the
        /// value stored in the element's slot to decide whether to redraw.
        /// </summary>
        public virtual long ComputeChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            long checksum = 0;
            long partChecksum = 0;
            if ((this.primaryAnimation != globals.Visuelembase.Elements.Null)) {
                partChecksum = (this.primaryAnimation.GetChecksum(GlobalContext) & 4294967295);
                checksum = (globals.Visuelembase.VisuFctAddChecksum(checksum, partChecksum, GlobalContext) & 4294967295);
            }
            if ((this.rangeAnimation != globals.Visuelembase.Elements.Null)) {
                checksum = (globals.Visuelembase.VisuFctAddChecksum(checksum, this.rangeAnimation.GetChecksum(GlobalContext), GlobalContext) & 4294967295);
            }
            if ((this.toggleBinding != globals.Visuelembase.Elements.Null)) {
                checksum = (globals.Visuelembase.VisuFctAddChecksum(checksum, this.toggleBinding.Checksum(GlobalContext), GlobalContext) & 4294967295);
            }
            if ((this.valueBinding != globals.Visuelembase.Elements.Null)) {
                checksum = (globals.Visuelembase.VisuFctAddChecksum(checksum, this.valueBinding.Checksum(GlobalContext), GlobalContext) & 4294967295);
            }
            if ((this.visibilityBinding != globals.Visuelembase.Elements.Null)) {
                checksum = (globals.Visuelembase.VisuFctAddChecksum(checksum, this.visibilityBinding.GetChecksum(GlobalContext), GlobalContext) & 4294967295);
            }
            if ((this.styleBinding != globals.Visuelembase.Elements.Null)) {
                checksum = (globals.Visuelembase.VisuFctAddChecksum(checksum, this.styleBinding.GetChecksum(GlobalContext), GlobalContext) & 4294967295);
            }
            if ((this.textLookup != globals.Visuelembase.Elements.Null)) {
                checksum = (globals.Visuelembase.VisuFctAddChecksum(checksum, this.textLookup.GetChecksum(GlobalContext), GlobalContext) & 4294967295);
            }
            // Dynamic texts and texts are always included, even when dynamicTexts was never
            // created. The empty case is left to the global ComputeChecksum.
            partChecksum = (globals.Visuelembase.ComputeChecksum(this.dynamicTexts, this.texts, GlobalContext) & 4294967295);
            checksum = (globals.Visuelembase.VisuFctAddChecksum(checksum, partChecksum, GlobalContext) & 4294967295);
            // This last step is not masked. GetUpdateRects masks the returned value before
            // comparing it.
            checksum = globals.Visuelembase.VisuFctAddChecksum(checksum, this.errorState, GlobalContext);
            return checksum;
        }

        /// <summary>
        /// Returns whether the event was consumed. Nothing happens while currentFlags.IsVisible is
        /// true. Otherwise the input handler runs first when present with a non-negative index, and
        /// the element's own hit test runs only when there is no handler or the handler asked for
        /// pass-through.
        /// </summary>
        public virtual bool HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent inputEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            bool handled = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput handler = this.inputHandler;
            bool passThrough = false;
            if ((this.currentFlags.IsVisible != true)) {
                if ((this.inputHandler != globals.Visuelembase.Elements.Null)) {
                    if ((this.elementIndex >= 0)) {
                        // Pass-through is decided before the mouse event is delivered. It holds
                        // when GetElementInfo returns FieldGroupAccess.Start.
                        passThrough = (handler.GetElementInfo(this.clientData, this, this.elementIndex, GlobalContext) == globals.Visuinputs.FieldGroupAccess.Start);
                        handled = handler.HandleMouseEvent(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)(inputEvent)), this.clientData, this, this.elementIndex, GlobalContext);
                    }
                }
                // When the hit test runs, its result replaces the handler's result rather than
                // combining with it.
                if (((this.inputHandler == globals.Visuelembase.Elements.Null) 
                            || (passThrough == true))) {
                    // The hit test needs metrics.BorderColor to be zero. That value comes from
                    // attributes.Mode in Update and can be changed by the value binding.
                    if ((this.metrics.BorderColor == PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_DWORD(0))) {
                        handled = globals.Visuelembase.HitTestElement(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)(inputEvent)), this.clientData, this, GlobalContext);
                    }
                }
            }
            return handled;
        }
        
        /// <summary>
        /// Always returns false. It resets the cycle's flags and text pointers, and while
        /// needsUpdate is set it recomputes style, colours and region from the configured fields.
        /// It then translates the texts and, for a non-static element, runs each present binding in
        /// a fixed order: visibility, style, value, toggle, primary animation, range animation.
        /// </summary>
        public virtual bool Update(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            bool result = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint bottomRight = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint topLeft = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator translator = null;
            // Deep copy so that the visibility binding's edits to currentFlags leave baseFlags
            // intact for the next cycle.
            this.currentFlags = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(this.baseFlags.__getDeepCopy(GlobalContext)));
            this.texts.Text = this.textSource.Buffer;
            this.texts.AltText = this.textSource.ScratchBuffer;
            // Everything in this block is derived only from configured fields. Clearing
            // needsUpdate at the end makes a static element skip it on later cycles.
            if ((this.needsUpdate == true)) {
                this.activeTextStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)(this.textStyle.__getDeepCopy(GlobalContext)));
                this.metrics.Style = this.attributes.Enabled;
                this.metrics.BorderColor = (this.attributes.Mode & 4294967295);
                this.metrics.FillColor = (this.attributes.Priority & 4294967295);
                this.range.Background = (this.elementValues.Color.ColorStart & 4294967295);
                this.range.Foreground = (this.elementValues.Color.ColorEnd & 4294967295);
                topLeft.X = this.position.Left;
                topLeft.Y = this.position.Top;
                // Snapshot of currentBounds taken here, so Paint uses the values in force at the
                // last recomputation.
                this.boundsSnapshot = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes)(this.currentBounds.__getDeepCopy(GlobalContext)));
                this.isAnimating = this.isAlternate;
                // Clients with a paint version below PaintVersion4 get an inclusive bottom-right
                // corner; newer ones get an exclusive corner. For example, Left 10 and Width 20
                // give X = 29 in the first case and 30 in the second. Sums beyond the short range
                // wrap when cast.
                if ((this.clientData.GlobalData.ClientPaintVersion < globals.Cmpvisuhandler.HandlerConstants.PaintVersion4)) {
                    bottomRight.X = ((short)((this.position.Left + (this.position.Width - 1))));
                    bottomRight.Y = ((short)((this.position.Top + (this.position.Height - 1))));
                }
                else {
                    bottomRight.X = ((short)((this.position.Left + this.position.Width)));
                    bottomRight.Y = ((short)((this.position.Top + this.position.Height)));
                }
                // Rebuilds region from the rectangle. This discards rotation or alignment applied
                // in earlier cycles, so animations start again from the unrotated shape.
                globals.Visuelembase.RectangleToPoints(topLeft, bottomRight, this.region, GlobalContext);
                this.needsUpdate = false;
            }
            // visualisation must already be set through Initialize. The translator fills the texts
            // from primaryText and secondaryText in the visualisation's namespace.
            translator = this.visualisation.GetTranslator(GlobalContext);
            translator.GetLanguageText(((PELTELOR.ElreVia.VisuGenerated.IVisuStructElementTexts)(this.texts)), ((PELTELOR.ElreVia.VisuGenerated.IVisuStructDynamicTexts)(this.dynamicTexts)), this.visualisation.GetNamespace(GlobalContext), this.primaryText, this.secondaryText, GlobalContext);
            if ((this.isStatic == false)) {
                // The binding works on the shared currentFlags object and the result is copied
                // back, so later checks in this method see the bound flags.
                if ((this.visibilityBinding != globals.Visuelembase.Elements.Null)) {
                    this.visibilityBinding.Target = this.currentFlags;
                    this.visibilityBinding.Refresh(GlobalContext);
                    this.currentFlags = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(this.visibilityBinding.Target.__getDeepCopy(GlobalContext)));
                }
                // The remaining bindings run only while IsVisible is not true after the visibility
                // binding has had its say.
                if ((this.currentFlags.IsVisible != true)) {
                    if ((this.styleBinding != globals.Visuelembase.Elements.Null)) {
                        this.styleBinding.Target = this.activeTextStyle;
                        this.styleBinding.Refresh(GlobalContext);
                        this.activeTextStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)(this.styleBinding.Target.__getDeepCopy(GlobalContext)));
                        // Setting needsUpdate makes the next Update rebuild text style, colours
                        // and region from scratch before this binding runs again, so its effect
                        // never compounds.
                        this.needsUpdate = true;
                    }
                    if ((this.valueBinding != globals.Visuelembase.Elements.Null)) {
                        // Hands the current metrics to the value binding and takes back a deep
                        // copy after Commit, so the binding's snapshot and metrics stop being the
                        // same object.
                        this.valueBinding.Snapshot = this.metrics;
                        this.valueBinding.Commit(GlobalContext);
                        this.metrics = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(this.valueBinding.Snapshot.__getDeepCopy(GlobalContext)));
                        this.needsUpdate = true;
                    }
                    if ((this.toggleBinding != globals.Visuelembase.Elements.Null)) {
                        // The toggle binding starts from a copy of the border colours as defaults,
                        // works on range, and range is replaced by a copy of its output.
                        this.toggleBinding.DefaultColors = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(this.elementValues.Border.__getDeepCopy(GlobalContext)));
                        this.toggleBinding.Colors = this.range;
                        this.toggleBinding.Refresh(GlobalContext);
                        this.range = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(this.toggleBinding.Colors.__getDeepCopy(GlobalContext)));
                        if ((this.toggleBinding.Active == true)) {
                            this.isToggled = true;
                        }
                        else {
                            this.isToggled = false;
                        }
                        // Compares the toggled background with the configured start colour. For
                        // example, start colour 5 and toggled background 9 set isPositionChanged.
                        if ((this.range.Background != this.elementValues.Color.ColorStart)) {
                            this.isPositionChanged = true;
                        }
                        else {
                            this.isPositionChanged = false;
                        }
                        this.needsUpdate = true;
                    }
                    // The element's angle is added to the animation depth only for the duration of
                    // ApplyTransform and then subtracted again. For example, depth 30 and angle 15
                    // transform with 45 and leave 30 stored, so the bound depth is not drifted by
                    // each cycle. The count 4 is passed along with region's entries.
                    if ((this.primaryAnimation != globals.Visuelembase.Elements.Null)) {
                        this.primaryAnimation.Transform.Depth = ((short)((this.primaryAnimation.Transform.Depth + this.position.Angle)));
                        this.primaryAnimation.ApplyTransform(4, this.region.Entries, this.origin, GlobalContext);
                        this.primaryAnimation.Transform.Depth = ((short)((this.primaryAnimation.Transform.Depth - this.position.Angle)));
                        this.needsUpdate = true;
                    }
                    if ((this.rangeAnimation != globals.Visuelembase.Elements.Null)) {
                        // The alignment works directly on region, which is then replaced by a deep
                        // copy of the aligned points.
                        this.rangeAnimation.Points = this.region;
                        this.rangeAnimation.ApplyAlignment(GlobalContext);
                        this.region = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(this.rangeAnimation.Points.__getDeepCopy(GlobalContext)));
                        this.needsUpdate = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Always returns false. Drawing happens only when IsVisible is not true,
        /// EvaluateEdgeCondition accepts the paint flags for this static state, and DrawShape
        /// accepts the inflated copy of region. The error text at the end is drawn independently of
        /// all three conditions.
        /// </summary>
        public virtual bool Paint(long paintFlags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            bool result = false;
            char[] text;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct Name = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy Destination = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct Offset = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            long OffsetModuloValue = 0;
            long OffsetModuloValue_forBounds = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint Position = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            if ((this.currentFlags.IsVisible != true)) {
                if ((globals.Visuelembase.EvaluateEdgeCondition(paintFlags, this.isStatic, GlobalContext) == true)) {
                    Destination = this.clientData.PaintBuffer;
                    // The inflated copy is used only for the DrawShape test. The actual shape and
                    // the text are drawn from the uninflated region.
                    Name = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(this.region.__getDeepCopy(GlobalContext)));
                    globals.Visuelembase.InflateCorners(Name, this.metrics.Style, GlobalContext);
                    if ((this.clientData.GlobalData.DrawingContext.DrawShape(Name, this.clientData, GlobalContext) == true)) {
                        // Plain mode draws an ellipse from region with the current metrics and
                        // range colours.
                        if ((this.isAnimating == false)) {
                            this.clientData.GlobalData.DrawingContext.DrawEllipse(this.region, this.drawMode, this.metrics, this.range, true, this.clientData, Destination, GlobalContext);
                        }
                        else {
                            // When toggled or when the background was changed, the colours come
                            // from range and both the mask value and the bounds mask are derived
                            // from the background through ColorAdd with 220. Otherwise they are
                            // taken from the bounds snapshot, keeping range's foreground.
                            if (((this.isToggled == true) 
                                        || (this.isPositionChanged == true))) {
                                Offset = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(this.range.__getDeepCopy(GlobalContext)));
                                OffsetModuloValue = (globals.Visuelembase.ColorAdd(Offset.Background, 220, GlobalContext) & 4294967295);
                                OffsetModuloValue_forBounds = (OffsetModuloValue & 4294967295);
                            }
                            else {
                                Offset.Background = (this.boundsSnapshot.AlphaMask & 4294967295);
                                Offset.Foreground = (this.range.Foreground & 4294967295);
                                OffsetModuloValue = (this.boundsSnapshot.ColorMask & 4294967295);
                                OffsetModuloValue_forBounds = (this.boundsSnapshot.FillMask & 4294967295);
                            }
                            // The snapshot's LineStyle and LineWeight are passed as a point
                            // argument to DrawBoundedShape.
                            Position.X = this.boundsSnapshot.LineStyle;
                            Position.Y = this.boundsSnapshot.LineWeight;
                            this.clientData.GlobalData.DrawingContext.DrawBoundedShape(this.region, this.drawMode, this.metrics, Offset, OffsetModuloValue, this.boundsSnapshot.LineWidth, Position, this.boundsSnapshot.FillPattern, true, true, this.boundsSnapshot.LineCap, this.boundsSnapshot.LineJoin, OffsetModuloValue_forBounds, this.clientData, this.clientData.PaintBuffer, GlobalContext);
                        }
                        // Text is drawn only when texts.Text is non-empty. When Clients.IsReady
                        // holds, the raw text is drawn as IEC text in the visualisation namespace.
                        // Otherwise it is first resolved through the text lookup and drawn as
                        // centred glyphs.
                        if ((globals.Visuelembase.GetStringLength(this.texts.Text, GlobalContext) > 0)) {
                            if (globals.Visuelembase.Clients.IsReady) {
                                this.clientData.GlobalData.DrawingContext.DrawIecText(this.region, this.activeTextStyle.Format, new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(this.visualisation.GetNamespace(GlobalContext)), this.primaryText, this.texts.Text, globals.Visuelembase.Clients.IsLoaded, (this.activeTextStyle.FontStyle | this.activeTextStyle.FontSize), this.clientData, Destination, GlobalContext);
                            }
                            else {
                                PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct elementTexts = this.texts;
                                char[] convertedText = globals.Visuelembase.ResolveElementText(this.textLookup, elementTexts, GlobalContext);
                                text = convertedText;
                                // Font style, size and AlignCenter are combined with bitwise OR
                                // into one flag word. For example, style 4 and size 16 give 20
                                // before the centre flag is added.
                                this.clientData.GlobalData.DrawingContext.DrawGlyphs(this.region, this.activeTextStyle.Format, text, globals.Visuelembase.Clients.IsLoaded, ((this.activeTextStyle.FontStyle | this.activeTextStyle.FontSize) 
                                                | globals.Visuelembase.Elements.AlignCenter), true, this.clientData, Destination, GlobalContext);
                            }
                        }
                    }
                }
            }
            // Error text is painted over the element for any non-zero errorState whose bit
            // 2147483648 is clear. For example, 5 is shown, while 2147483653 has that bit set and
            // is not.
            if (((this.errorState != 0) 
                        && ((this.errorState & 2147483648) == 0))) {
                globals.Visuelembase.SetElementText(this.clientData, this.region, this.errorText, GlobalContext);
            }
            return result;
        }

        /// <summary>
        /// The rectangle allocated on the first line is discarded. The result is the bounding box
        /// that ComputeQuadBounds derives from region.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle GetSurroundingRect(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            rect = globals.Visuelembase.ComputeQuadBounds(this.region, GlobalContext);
            return rect;
        }

        /// <summary>
        /// Always returns false. It queues update rectangles only for a non-static element with a
        /// valid slot index and only when the checksum differs from the slot's stored value. After
        /// queuing, it stores the new checksum, so an unchanged element adds nothing on the next
        /// call.
        /// </summary>
        public virtual bool GetUpdateRects(short slotIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            bool result = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot slot = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle updateRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clipRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            bool hasClip = false;
            long checksum = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct bounds = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            if ((this.isStatic == false)) {
                // An index rejected by CheckElemIndexAccess against the client counter returns
                // before the slot list is touched.
                if ((globals.Visuelembase.CheckElemIndexAccess(slotIndex, globals.Visuelembase.Clients.Counter, GlobalContext) == false)) {
                    return result;
                }
                checksum = (this.ComputeChecksum(GlobalContext) & 4294967295);
                slot = this.clientData.ElementList.Items[slotIndex];
                if ((checksum != slot.Index)) {
                    // The rotation is applied here only when Clients.IsEnabled is false, or when
                    // there is no primary animation to handle the angle and the angle is non-zero.
                    // It rotates region in place, so later Paint and hit tests see the rotated
                    // points.
                    if (((globals.Visuelembase.Clients.IsEnabled == false) 
                                || ((this.primaryAnimation == globals.Visuelembase.Elements.Null) 
                                && (this.position.Angle != 0)))) {
                        globals.Visuelembase.TransformQuadPoints(this.region, this.position.Angle, this.origin, GlobalContext);
                    }
                    if ((this.clientData.GlobalData.DrawingContext.ClipToRegion(clipRect, GlobalContext) == true)) {
                        hasClip = true;
                    }
                    // The update box is the bounds of the cloned shape, widened by metrics.Style
                    // and then offset by ApplyNegativeOffset. Mode 2 with a style above 1 shrinks
                    // it by one on the right and bottom.
                    bounds = this.clientData.GlobalData.DrawingContext.CloneShape(this.region, GlobalContext);
                    updateRect = globals.Visuelembase.ComputeQuadBounds(bounds, GlobalContext);
                    globals.Visuelembase.InflateBox(updateRect, this.metrics.Style, GlobalContext);
                    PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rectArg = updateRect;
                    PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct boundsArg = bounds;
                    globals.Visuelembase.ApplyNegativeOffset(1, rectArg, boundsArg, GlobalContext);
                    if (((this.drawMode == 2) 
                                && (this.metrics.Style > 1))) {
                        globals.Visuelembase.OffsetRect(updateRect, 0, 0, -1, -1, GlobalContext);
                    }
                    // When ClipToRegion produced a clip rectangle, the update box is cut down to
                    // its intersection with that clip.
                    if ((hasClip == true)) {
                        updateRect = globals.Visuelembase.IntersectRectangles(updateRect, clipRect, GlobalContext);
                    }
                    this.clientData.GlobalData.CurrentUpdateRects.AddRectangle(updateRect, GlobalContext);
                    // Storing the checksum in the slot marks this state as drawn. The next call
                    // with the same checksum then skips everything.
                    slot.Index = (checksum & 4294967295);
                    // When the slot remembers an earlier rectangle that differs from the new one,
                    // the old area is also queued so that it is repainted. The slot then keeps a
                    // copy of the new rectangle.
                    if ((slot.Handler != globals.Visuelembase.Elements.Null)) {
                        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle previousRect = slot.Handler;
                        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle currentRect = updateRect;
                        bool isSame = globals.Visuelembase.RectanglesEqual(previousRect, currentRect, GlobalContext);
                        if ((isSame == false)) {
                            this.clientData.GlobalData.CurrentUpdateRects.AddRectangle(slot.Handler, GlobalContext);
                        }
                        slot.Handler = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(updateRect.__getDeepCopy(GlobalContext)));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Always returns false. The colours and look are deep-copied on entry, so the caller's
        /// objects are never changed. It draws an ellipse into region shrunk by margin on every
        /// side, gated by DrawShape on a copy widened by look.Style. Text follows when
        /// look.BorderColor is not 1 and the text is non-empty.
        /// </summary>
        public virtual bool BuildVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState elementState, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, short margin, short reserved, long options, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            colors = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(colors.__getDeepCopy(GlobalContext)));
            look = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(look.__getDeepCopy(GlobalContext)));
            bool result = false;
            char[] convertedText;
            long textLength = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct clipRegion = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct drawRegion = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            if ((this.currentFlags.IsVisible != true)) {
                clipRegion = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(this.region.__getDeepCopy(GlobalContext)));
                drawRegion = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(clipRegion.__getDeepCopy(GlobalContext)));
                globals.Visuelembase.InflateCorners(clipRegion, look.Style, GlobalContext);
                // The inset affects only the ellipse. The text below is drawn into the full
                // region.
                globals.Visuelembase.InsetPoints(drawRegion, margin, margin, margin, margin, GlobalContext);
                if ((this.clientData.GlobalData.DrawingContext.DrawShape(clipRegion, this.clientData, GlobalContext) == true)) {
                    this.clientData.GlobalData.DrawingContext.DrawEllipse(drawRegion, this.drawMode, look, colors, true, this.clientData, this.clientData.PaintBuffer, GlobalContext);
                    if ((look.BorderColor != PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_DWORD(1))) {
                        if ((globals.Visuelembase.GetStringLength(this.texts.Text, GlobalContext) > 0)) {
                            if ((this.textLookup != globals.Visuelembase.Elements.Null)) {
                                // The lookup is fed this element's texts, the shared scratch chars
                                // and the DefaultDelay value as its length. After Refresh,
                                // this.texts is replaced by a deep copy of the lookup's buffer, so
                                // the converted text stays on the element until Update reassigns
                                // Text and AltText.
                                convertedText = globals.Visuelembase.Clients.ScratchChars;
                                textLength = (globals.Visuelembase.Elements.DefaultDelay & 4294967295);
                                this.textLookup.Buffer = this.texts;
                                this.textLookup.Text = convertedText;
                                this.textLookup.Extra = textLength;
                                this.textLookup.Refresh(GlobalContext);
                                convertedText = this.textLookup.Text;
                                textLength = this.textLookup.Extra;
                                this.texts = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)(this.textLookup.Buffer.__getDeepCopy(GlobalContext)));
                                convertedText = this.textLookup.Text;
                                textLength = this.textLookup.Extra;
                            }
                            this.clientData.GlobalData.DrawingContext.DrawGlyphs(this.region, this.activeTextStyle.Format, this.texts.Text, globals.Visuelembase.Clients.IsLoaded, (this.activeTextStyle.FontStyle | this.activeTextStyle.FontSize), true, this.clientData, this.clientData.PaintBuffer, GlobalContext);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the live array, not a copy, so writes by the caller change the element's text.
        /// </summary>
        public virtual char[] GetText(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            char[] text = null;
            text = this.texts.Text;
            return text;
        }
        
        public virtual bool Destruct(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result = false;
            return result;
        }
        
        /// <summary>
        /// Only stores the visualisation and always returns false. Update and Paint depend on it
        /// having run.
        /// </summary>
        public virtual bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visu, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result = false;
            this.visualisation = visu;
            return result;
        }

        /// <summary>
        /// Ready only when IsVisible and IsEnabled are both not true and an input handler exists.
        /// Because handler is the same field as inputHandler, the inner else branch is reached only
        /// for a negative elementIndex, which gives true. Otherwise readiness means GetElementInfo
        /// did not return FieldGroupAccess.Start.
        /// </summary>
        public virtual bool IsBuildReady(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            bool ready = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput handler = this.inputHandler;
            if (((this.currentFlags.IsVisible != true) 
                        && ((this.currentFlags.IsEnabled != true) 
                        && (this.inputHandler != globals.Visuelembase.Elements.Null)))) {
                if (((handler != globals.Visuelembase.Elements.Null) 
                            && (this.elementIndex >= 0))) {
                    ready = (handler.GetElementInfo(this.clientData, this, this.elementIndex, GlobalContext) != globals.Visuinputs.FieldGroupAccess.Start);
                }
                else {
                    ready = true;
                }
            }
            return ready;
        }
        
        /// <summary>
        /// The element is static only when none of the eight optional objects exists: primary
        /// animation, toggle, value, range animation, visibility, text lookup, style binding and
        /// dynamic texts. The input handler is not considered. It should run after the objects are
        /// created, since a later creation would leave isStatic stale.
        /// </summary>
        public virtual bool SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            bool result = false;
            if ((this.primaryAnimation != globals.Visuelembase.Elements.Null)) {
                this.isStatic = false;
            }
            else {
                if ((this.toggleBinding != globals.Visuelembase.Elements.Null)) {
                    this.isStatic = false;
                }
                else {
                    if ((this.valueBinding != globals.Visuelembase.Elements.Null)) {
                        this.isStatic = false;
                    }
                    else {
                        if ((this.rangeAnimation != globals.Visuelembase.Elements.Null)) {
                            this.isStatic = false;
                        }
                        else {
                            if ((this.visibilityBinding != globals.Visuelembase.Elements.Null)) {
                                this.isStatic = false;
                            }
                            else {
                                if ((this.textLookup != globals.Visuelembase.Elements.Null)) {
                                    this.isStatic = false;
                                }
                                else {
                                    if ((this.styleBinding != globals.Visuelembase.Elements.Null)) {
                                        this.isStatic = false;
                                    }
                                    else {
                                        if ((this.dynamicTexts != globals.Visuelembase.Elements.Null)) {
                                            this.isStatic = false;
                                        }
                                        else {
                                            this.isStatic = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Even an element without bindings is made non-static when its text buffer contains a
            // type marker, so that its text is refreshed each cycle.
            if ((this.isStatic && globals.Visuelembase.ContainsTypeMarker(this.textSource.Buffer, GlobalContext))) {
                this.isStatic = false;
            }
            result = this.isStatic;
            return result;
        }
        
        /// <summary>
        /// The argument must be a ClientData2, or the cast throws. Always returns false.
        /// </summary>
        public virtual bool SetClientData(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData data, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result = false;
            this.clientData = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)(data));
            return result;
        }

        /// <summary>
        /// Copies the active font into the caller's font object and returns style OR size, masked
        /// to 32 bits, through textFlags. The reserved wrapper is not written. The caller's font
        /// must be a FontStruct, or the cast throws.
        /// </summary>
        public virtual bool GetTextProperties(PELTELOR.ElreVia.VisuGenerated.IVisuStructFont font, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper textFlags, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper reserved, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result = false;
            ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)(font)).__MOVE(this.activeTextStyle.Format, GlobalContext);
            textFlags.value = ((this.activeTextStyle.FontStyle | this.activeTextStyle.FontSize) 
                        & 4294967295);
            return result;
        }
        
        public virtual void NotifyChanged(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// The tooltip normally comes from AltText resolved through the text lookup. Any non-zero
        /// errorState replaces it with the converted error text, including values with bit
        /// 2147483648 set that Paint does not draw.
        /// </summary>
        public virtual char[] GetTooltip(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            char[] tooltip = null;
            tooltip = globals.Visuelembase.ResolveDisplayText(this.textLookup, this.texts.AltText, GlobalContext);
            if ((this.errorState != 0)) {
                tooltip = globals.Visuelembase.Visu_FctGetErrorTextConverted(this.errorState, GlobalContext);
            }
            return tooltip;
        }
        
        /// <summary>
        /// Pass-through is computed first, as in HandleInput. A Slot17 request is answered directly
        /// with IsEnabled as a DWORD in Param1 and returns Level0. Other requests go to
        /// ReadAccessValue, which learns whether a handler exists and did not ask for pass-through.
        /// </summary>
        public virtual short ElementInfo(PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo elementInfo, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            short result = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput handler = this.inputHandler;
            bool passThrough = false;
            if ((this.inputHandler != globals.Visuelembase.Elements.Null)) {
                if ((this.elementIndex >= 0)) {
                    passThrough = (handler.GetElementInfo(this.clientData, this, this.elementIndex, GlobalContext) == globals.Visuinputs.FieldGroupAccess.Start);
                }
            }
            if ((globals.Visuelembase.ElementInfo2.Slot17 == ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)(elementInfo)).RequestedInfo)) {
                ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)(elementInfo)).Param1 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.BOOL_TO_DWORD(this.currentFlags.IsEnabled) & 4294967295);
                result = globals.Visuelembase.ElementInfo2.Level0;
                return result;
            }
            // elementIndex is passed by wrapper and copied back, so ReadAccessValue can assign the
            // element's index.
            PELTELOR.ElreVia.ConvertedIECCode.IntWrapper indexWrapper = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper(this.elementIndex);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometry = this.position;
            short infoResult = globals.Visuelembase.ReadAccessValue(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)(elementInfo)), this.currentFlags.IsVisible, this.currentFlags.IsEnabled, ((this.inputHandler != globals.Visuelembase.Elements.Null) 
                            && (passThrough == false)), indexWrapper, geometry, GlobalContext);
            this.elementIndex = indexWrapper.value;
            result = infoResult;
            return result;
        }
        
        /// <summary>
        /// The caller's point is deep-copied first and never changed. Modes 0 and 1 test the cloned
        /// shape as a polygon, mode 2 tests it as a circle segment, and any other mode returns
        /// false.
        /// </summary>
        public virtual bool ContainsPoint(PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            point = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(point)).__getDeepCopy(GlobalContext)));
            bool contains = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct drawRegion = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            if (((this.drawMode == 0) 
                        || (this.drawMode == 1))) {
                drawRegion = this.clientData.GlobalData.DrawingContext.CloneShape(this.region, GlobalContext);
                contains = globals.Visuelembase.IsPointInShape(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(point)), drawRegion, GlobalContext);
            }
            else {
                if ((this.drawMode == 2)) {
                    drawRegion = this.clientData.GlobalData.DrawingContext.CloneShape(this.region, GlobalContext);
                    contains = globals.Visuelembase.IsPointInCircleSegment(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(point)), drawRegion, GlobalContext);
                }
            }
            return contains;
        }
        
        public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData GetClientData(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData data = null;
            data = this.clientData;
            return data;
        }
        
        /// <summary>
        /// Reports the value last computed by SetStaticState. It is false until that method runs,
        /// because __init clears it.
        /// </summary>
        public virtual bool IsStaticElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result = false;
            result = this.isStatic;
            return result;
        }
        
        /// <summary>
        /// Forwards the arguments to globals.Visuelems.ProcessElementInput together with this
        /// element and masks the result to the low 32 bits.
        /// </summary>
        public virtual long MeasureVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 data, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState firstState, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState secondState, long firstValue, long secondValue, short[] values, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, short first, short second, short third, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = ((__GlobalContext)(GlobalContext));
            long result = 0;
            result = (globals.Visuelems.ProcessElementInput(data, firstState, secondState, firstValue, values, element, first, second, third, this, GlobalContext) & 4294967295);
            return result;
        }
    }
}
