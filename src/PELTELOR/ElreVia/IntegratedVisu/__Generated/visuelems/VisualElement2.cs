/*
 * Implements a frame element that shows one child visualisation, chosen by SelectedIndex from
 * Children, with optional label text, scrollbars, error text and per-property animation objects.
 * Configuration arrives as Hashtables keyed by boxed long ids. CreateMultipleUsageInstances and
 * CreateAnimationInstances allocate the objects that SetValuesGeneric then writes into without
 * null checks, so they run first. Initialize and OnUpdateNeeded copy the configured source fields
 * into the working fields ActiveFont, TextData, Value and CurrentValue, and the optional animation
 * objects then adjust those copies. Paint, BuildVisuObject, GetSurroundingRect and
 * MeasureVisuObject forward to the selected child, bracketing each forward with UpdateChildRect
 * and ApplyChildRect.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems
{
    using PELTELOR.ElreVia.VisuGenerated;
    using System;
    using System.Collections;
    using visuinputs;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;


    #pragma warning disable 108
    /// <summary>
    /// Holds configured source fields, working fields derived from them on each update, and seven
    /// optional animation objects that stay null until created. OnUpdateNeeded and ComputeChecksum
    /// test those optional objects against the context's Elements.Null value before use, while
    /// SetValuesGeneric writes into them directly.
    /// </summary>
    public class VisualElement2 : 
    	FrameElement, IVisualElementStaticIEC, IVisualElementIECGenericAccess, IVisualElementIEC, IGenericAccess
    {
        
        /// <summary>
        /// Resolved texts used for drawing: Initialize and OnUpdateNeeded point Text and AltText at
        /// TextSource's buffers, the translator works on this object during updates, and Paint
        /// draws the label only when Text has a non-zero length.
        /// </summary>
        public ElementTextsStruct TextData;
        
        /// <summary>
        /// Passed with the Region points to Animation.ApplyTransform in OnUpdateNeeded;
        /// SetValuesGeneric sets its X and Y.
        /// </summary>
        public VisuPoint Position;
        
        /// <summary>
        /// On each update, MaskLow's low 32 bits become CurrentValue, and MaskHigh becomes
        /// Blinking's input value.
        /// </summary>
        public ColorMasks ColorSet;
        
        /// <summary>
        /// On each update, Enabled becomes Value.Style and the low 32 bits of Priority become
        /// Value.Color.
        /// </summary>
        public ElementPriority Geometry;
        
        /// <summary>
        /// Passed together with AltText to the translator in OnUpdateNeeded; __init leaves both
        /// null, so only SetValuesGeneric or __MOVE give them content.
        /// </summary>
        public char[] LabelText;
        
        public char[] AltText;
        
        /// <summary>
        /// Buffer and ScratchBuffer are assigned to TextData.Text and TextData.AltText on each
        /// update, and SetStaticState also scans Buffer with ContainsTypeMarker.
        /// </summary>
        public TextBuffers TextSource;
        
        /// <summary>
        /// Configured font, deep-copied into ActiveFont at Initialize and at the start of each
        /// update; after __init it refers to the context's Clients.Layout object until
        /// CreateMultipleUsageInstances gives it a new instance.
        /// </summary>
        public VisuTextProperties FontSource;
        
        /// <summary>
        /// Optional transform applied to the Region points on each update; null unless
        /// CreateAnimationInstances or __MOVE sets it.
        /// </summary>
        public VectorTransform Animation;
        
        /// <summary>
        /// Optional alignment whose resulting Points replace Region on each update; its presence
        /// also makes Initialize set NeedsLayout.
        /// </summary>
        public LineGeometry Movement;
        
        /// <summary>
        /// Supplies variable text for the label and tooltip; Paint and GetTooltip pass it to the
        /// resolvers whether or not it was created.
        /// </summary>
        public TextVariableBinding DynamicText;
        
        /// <summary>
        /// Text set handed to the translator and to the text checksum; CreateAnimationInstances
        /// creates it when null, and CreateMultipleUsageInstances replaces it outright.
        /// </summary>
        public DynamicTextsStruct DynamicTexts;
        
        /// <summary>
        /// Optional adjuster of ActiveFont, run after translation and only while the element is
        /// visible.
        /// </summary>
        public ExtendedSync ColorAnimation;
        
        /// <summary>
        /// Optional adjuster of CurrentValue, fed from ColorSet.MaskHigh during updates.
        /// </summary>
        public ValueTracker Blinking;
        
        /// <summary>
        /// Optional adjuster of Value; since LineWidth is read after it runs, its result also sets
        /// the line width.
        /// </summary>
        public ElementStateB ValueAnimation;
        
        /// <summary>
        /// Working font used to draw the label and reported by GetTextProperties; it is rebuilt
        /// from FontSource on every update, so changes made to it do not persist.
        /// </summary>
        public VisuTextProperties ActiveFont;
        
        /// <summary>
        /// Working colour value: Paint uses its low 32 bits as the foreground colour, and as the
        /// background behind two scrollbars.
        /// </summary>
        public long CurrentValue;
        
        /// <summary>
        /// Working look: Style drives the corner inflation in Paint and becomes LineWidth, and
        /// Color becomes the fill colour.
        /// </summary>
        public LookStruct Value;
        
        /// <summary>
        /// Zero means no error to Paint and GetTooltip; any other value also changes what
        /// ComputeChecksum returns via its final step.
        /// </summary>
        protected long ErrorCode = 0L;
        
        /// <summary>
        /// Text that Paint draws over the region for an error; GetTooltip does not use it and
        /// converts ErrorCode itself.
        /// </summary>
        protected string ErrorText = "???";
        
        /// <summary>
        /// The cast in the body throws InvalidCastException for any IGlobalContext that is not a
        /// __GlobalContext, and the base constructor has already run by then.
        /// </summary>
        public VisualElement2(IGlobalContext GlobalContext) : 
        		base(GlobalContext)
        {
            // The constructor runs Setup, which runs __init, so every field has its default right
            // after construction.
            __GlobalContext context = (__GlobalContext)GlobalContext;
            this.Setup(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Resets every field this class declares except LabelText, AltText, ErrorCode and
        /// ErrorText. Setup calls it, so this happens on construction and again on every later
        /// Setup call. The seven optional animation fields start null. FontSource is assigned the
        /// context's Clients.Layout object rather than a new instance.
        /// </summary>
        public override void __init(IGlobalContext GlobalContext)
        {
        	base.__init(GlobalContext);
            __GlobalContext context = (__GlobalContext)GlobalContext;
            this.TextData = new ElementTextsStruct(GlobalContext);
            this.Position = new VisuPoint(GlobalContext);
            this.ColorSet = new ColorMasks(GlobalContext);
            // Both colour masks start with the same constant, so until configuration changes one
            // of them, CurrentValue and Blinking's input begin equal.
            ColorSet.MaskLow = 4292137160L;
            ColorSet.MaskHigh = 4292137160L;
            this.Geometry = new ElementPriority(GlobalContext);
            this.TextSource = new TextBuffers(GlobalContext);
            this.FontSource = context.Visuelembase.Clients.Layout;
            // These remain null unless CreateAnimationInstances or, for DynamicTexts,
            // CreateMultipleUsageInstances creates them. Their presence later turns on the
            // matching steps in OnUpdateNeeded and ComputeChecksum, and makes SetStaticState mark
            // the element as not static.
            this.Animation = null;
            this.Movement = null;
            this.DynamicText = null;
            this.DynamicTexts = null;
            this.ColorAnimation = null;
            this.Blinking = null;
            this.ValueAnimation = null;
            this.ActiveFont = new VisuTextProperties(GlobalContext);
            this.CurrentValue = 0L;
            this.Value = new LookStruct(GlobalContext);
        }
        
        /// <summary>
        /// Builds a fully initialised instance through the constructor, then overwrites its state
        /// with __MOVE from this element. The copy is only as deep as __MOVE makes it: the
        /// animation objects, LabelText, AltText, FontSource and the base references are assigned
        /// directly, so the copy and this element end up holding the same objects.
        /// </summary>
        public override object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            VisualElement2 copy = new VisualElement2(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        
        /// <summary>
        /// obj must be a VisualElement2, or the cast throws InvalidCastException. Nested structures
        /// such as Bounds, Region, the four scrollbars and their value elements, Children,
        /// TextData, Position, ColorSet, Geometry, TextSource, ActiveFont and Value go through
        /// __getDeepCopy, so each must be non-null on the source. Every other field is assigned
        /// directly, so a value later written into Animation or DataBinding of one element also
        /// appears in the other.
        /// </summary>
        public override void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            VisualElement2 source = ((VisualElement2)(obj));
            this.ClientData = source.ClientData;
            this.IsStatic = source.IsStatic;
            this.IsVisible = source.IsVisible;
            this.LineWidth = source.LineWidth;
            this.Visualisation = source.Visualisation;
            this.ElementInfoValue = source.ElementInfoValue;
            this.Target = source.Target;
            this.Bounds = ((ElementGeometry)(source.Bounds.__getDeepCopy(GlobalContext)));
            this.Region = ((ElementStateArrayStruct)(source.Region.__getDeepCopy(GlobalContext)));
            this.IsInputEnabled = source.IsInputEnabled;
            this.InputHandler = source.InputHandler;
            this.ClientData2 = source.ClientData2;
            this.BaseState = ((FlagsStruct)(source.BaseState.__getDeepCopy(GlobalContext)));
            this.SelectedIndex = source.SelectedIndex;
            this.ClientDataId = source.ClientDataId;
            // FrameName is filled through its own __MOVE on the existing object instead of the
            // field being reassigned.
            this.FrameName.__MOVE(source.FrameName);
            this.LastActive = source.LastActive;
            this.ScrollAxes = source.ScrollAxes;
            this.ScrollClientId = source.ScrollClientId;
            this.ScrollBar = source.ScrollBar;
            this.ScrollEventId = source.ScrollEventId;
            this.CombinedBar = ((ScrollbarElement)(source.CombinedBar.__getDeepCopy(GlobalContext)));
            this.HorizontalBar = ((ScrollbarElement)(source.HorizontalBar.__getDeepCopy(GlobalContext)));
            this.VerticalBar = ((ScrollbarElement)(source.VerticalBar.__getDeepCopy(GlobalContext)));
            this.HorizontalOnlyBar = ((ScrollbarElement)(source.HorizontalOnlyBar.__getDeepCopy(GlobalContext)));
            this.CombinedBarValue = ((OwnedVariableElement)(source.CombinedBarValue.__getDeepCopy(GlobalContext)));
            this.HorizontalBarValue = ((OwnedVariableElement)(source.HorizontalBarValue.__getDeepCopy(GlobalContext)));
            this.VerticalBarValue = ((OwnedVariableElement)(source.VerticalBarValue.__getDeepCopy(GlobalContext)));
            this.HorizontalOnlyBarValue = ((OwnedVariableElement)(source.HorizontalOnlyBarValue.__getDeepCopy(GlobalContext)));
            this.ScrollInitialized = source.ScrollInitialized;
            this.LayoutRect = ((ElementStateArrayStruct)(source.LayoutRect.__getDeepCopy(GlobalContext)));
            this.HasInitializedBars = source.HasInitializedBars;
            this.IsCentered = source.IsCentered;
            this.DisplayMode = source.DisplayMode;
            this.ScrollValues = ((ElementReferences)(source.ScrollValues.__getDeepCopy(GlobalContext)));
            this.NeedsLayout = source.NeedsLayout;
            this.Children = ((ChildElementSet)(source.Children.__getDeepCopy(GlobalContext)));
            this.ValueSource = source.ValueSource;
            this.DataBinding = source.DataBinding;
            this.CurrentState = ((FlagsStruct)(source.CurrentState.__getDeepCopy(GlobalContext)));
            this.LastSelectedIndex = source.LastSelectedIndex;
            this.TextData = ((ElementTextsStruct)(source.TextData.__getDeepCopy(GlobalContext)));
            this.Position = ((VisuPoint)(source.Position.__getDeepCopy(GlobalContext)));
            this.ColorSet = ((ColorMasks)(source.ColorSet.__getDeepCopy(GlobalContext)));
            this.Geometry = ((ElementPriority)(source.Geometry.__getDeepCopy(GlobalContext)));
            this.LabelText = source.LabelText;
            this.AltText = source.AltText;
            this.TextSource = ((TextBuffers)(source.TextSource.__getDeepCopy(GlobalContext)));
            this.FontSource = source.FontSource;
            this.Animation = source.Animation;
            this.Movement = source.Movement;
            this.DynamicText = source.DynamicText;
            this.DynamicTexts = source.DynamicTexts;
            this.ColorAnimation = source.ColorAnimation;
            this.Blinking = source.Blinking;
            this.ValueAnimation = source.ValueAnimation;
            this.ActiveFont = ((VisuTextProperties)(source.ActiveFont.__getDeepCopy(GlobalContext)));
            this.CurrentValue = source.CurrentValue;
            this.Value = ((LookStruct)(source.Value.__getDeepCopy(GlobalContext)));
        }
        
        /// <summary>
        /// Applies configuration values keyed by boxed long ids, each id writing one field, in the
        /// fixed order shown; ids absent from the table leave their field unchanged. Keys must be
        /// boxed long values, because a boxed int with the same number is not equal to a boxed long
        /// and ContainsKey misses it. Processing stops at the first failing conversion or cast.
        /// Every assignment made before the failure stays in place, and every later id is skipped.
        /// </summary>
        public virtual void SetValuesGeneric(Hashtable values)
        {
            object key = null;
            object value = null;
            try
            {
                // Numeric values go through System.Convert, so strings and other numeric types are
                // accepted, but an out-of-range value throws; for example 40000 for a short field
                // raises OverflowException and ends processing here.
                key = (long)550940142;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Position.X = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)1473355128;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Position.Y = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)2341735680;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.ColorSet.MaskLow = ((long)(System.Convert.ToInt64(value)));
                }
                key = (long)438423234;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.ColorSet.MaskHigh = ((long)(System.Convert.ToInt64(value)));
                }
                key = (long)2678395525;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Geometry.Enabled = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)2827249010;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Geometry.Priority = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)823443203;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // String values are cast with (string), so a non-string value such as a boxed
                    // number throws InvalidCastException and ends processing.
                    this.LabelText = ((char[])(__IecString.__toCharArray(((string)(value)))));
                }
                key = (long)3438453433;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.AltText = ((char[])(__IecString.__toCharArray(((string)(value)))));
                }
                key = (long)390574330;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.TextSource.Buffer = ((char[])(__IecString.__toCharArray(((string)(value)))));
                }
                key = (long)571893170;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.TextSource.ScratchBuffer = ((char[])(__IecString.__toCharArray(((string)(value)))));
                }
                key = (long)2340015797;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // These writes land in whatever FontSource currently refers to; unless
                    // CreateMultipleUsageInstances has given this element its own instance first,
                    // that is the context's Clients.Layout object.
                    this.FontSource.FontStyle = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)2565699834;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.FontSource.FontSize = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)1603690730;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.FontSource.Format.FontName = ((__IecString)(new __IecString(((string)(value)))));
                }
                key = (long)4253639993;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.FontSource.Format.Size = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)2729990903;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.FontSource.Format.Style = ((long)(System.Convert.ToInt64(value)));
                }
                key = (long)1213979116;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.FontSource.Format.Weight = ((long)(System.Convert.ToInt64(value)));
                }
                key = (long)3488306084;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.FontSource.Format.Color = ((long)(System.Convert.ToInt64(value)));
                }
                key = (long)3560616238;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // Animation, Movement, DynamicText, DynamicTexts, ColorAnimation, Blinking and
                    // ValueAnimation are dereferenced without a null check.
                    // CreateAnimationInstances must therefore run on the same table first;
                    // otherwise the first such id throws NullReferenceException, and all later ids
                    // are skipped.
                    this.Animation.Transform.Handle.X = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)2738717112;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Animation.Transform.Handle.Y = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)2277200375;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Animation.Transform.Index = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)1097714728;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Animation.Transform.Width = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)2858320360;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Animation.Transform.Depth = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)3528305787;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Movement.StartPoint.X = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)2773130477;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Movement.StartPoint.Y = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)874137650;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Movement.EndPoint.X = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)1126004900;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Movement.EndPoint.Y = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)2477733581;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // Setting the variable text also points the binding back at this element and
                    // clears IsRegistered; the tooltip variable id below does the same.
                    this.DynamicText.VarText = ((string)(value));
                    this.DynamicText.OwningElement = this;
                    this.DynamicText.IsRegistered = false;
                }
                key = (long)2477733598;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // CreateAnimationInstances does not check this id or the tooltip conversion id
                    // below. DynamicText therefore has to exist already, created by another
                    // DynamicText id in the table or by an earlier call.
                    this.DynamicText.TextConversion = ((string)(value));
                }
                key = (long)4168582468;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.DynamicText.VarTooltip = ((string)(value));
                    this.DynamicText.OwningElement = this;
                    this.DynamicText.IsRegistered = false;
                }
                key = (long)4168582485;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.DynamicText.TooltipConversion = ((string)(value));
                }
                key = (long)2589246937;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.DynamicText.Mode = ((int)(System.Convert.ToInt32(value)));
                }
                key = (long)2114174855;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.DynamicTexts.FirstText = ((__IecString)(new __IecString(((string)(value)))));
                }
                key = (long)3774423699;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.DynamicTexts.SecondText = ((__IecString)(new __IecString(((string)(value)))));
                }
                key = (long)1759708742;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.DynamicTexts.ThirdText = ((__IecString)(new __IecString(((string)(value)))));
                }
                key = (long)1965383614;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.DynamicTexts.Index = ((int)(System.Convert.ToInt32(value)));
                }
                key = (long)3913753950;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.ColorAnimation.Source.FontName = ((__IecString)(new __IecString(((string)(value)))));
                }
                key = (long)2073431371;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.ColorAnimation.Source.Size = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)1845689383;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.ColorAnimation.Source.Style = ((long)(System.Convert.ToInt64(value)));
                }
                key = (long)4141274772;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.ColorAnimation.Source.Weight = ((long)(System.Convert.ToInt64(value)));
                }
                key = (long)55702900;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.ColorAnimation.Source.Color = ((long)(System.Convert.ToInt64(value)));
                }
                key = (long)3718999670;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.ColorAnimation.Bits = ((long)(System.Convert.ToInt64(value)));
                }
                key = (long)518523764;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.ColorAnimation.Flags = ((int)(System.Convert.ToInt32(value)));
                }
                key = (long)1999528970;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // Boolean values are unboxed with (bool), which throws for anything but a
                    // boxed bool; the string "true" or a boxed 1 fails and ends processing.
                    this.Blinking.IsChanged = ((bool)(value));
                }
                key = (long)2175578022;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Blinking.Value.MaskLow = ((long)(System.Convert.ToInt64(value)));
                }
                key = (long)573394764;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Blinking.Value.MaskHigh = ((long)(System.Convert.ToInt64(value)));
                }
                key = (long)2801311658;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Blinking.Flags = ((int)(System.Convert.ToInt32(value)));
                }
                key = (long)1271844420;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.ValueAnimation.Data.Style = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)4110469609;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.ValueAnimation.Data.Color = ((long)(System.Convert.ToInt64(value)));
                }
                key = (long)3812933378;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.ValueAnimation.Dirty = ((int)(System.Convert.ToInt32(value)));
                }
                key = (long)1165035537;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.HasInitializedBars = ((bool)(value));
                }
                key = (long)394923068;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.IsCentered = ((bool)(value));
                }
                key = (long)3549563837;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.DisplayMode = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)3549101943;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // Stores the variable name and links the value element back to this element,
                    // as the ValueSource id below does. CreateAnimationInstances creates
                    // FirstElement when needed, but ScrollValues itself must already exist.
                    this.ScrollValues.FirstElement.VariableName = ((string)(value));
                    this.ScrollValues.FirstElement.VisualElement = this;
                }
                key = (long)236726002;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.ScrollValues.SecondElement.VariableName = ((string)(value));
                    this.ScrollValues.SecondElement.VisualElement = this;
                }
                key = (long)2455048015;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.NeedsLayout = ((bool)(value));
                }
                key = (long)1547928903;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // The array and Count are set by separate ids and are not compared here. The
                    // SelectedIndex checks elsewhere compare only against Count, so Count must not
                    // exceed the array length.
                    this.Children.Children = ((IVisualisationIEC[])(value));
                }
                key = (long)87295452;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Children.Count = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)1311860368;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.ValueSource.VariableName = ((string)(value));
                    this.ValueSource.VisualElement = this;
                }
                key = (long)2880254039;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.DataBinding.Source.IsVisible = ((bool)(value));
                }
                key = (long)2496894244;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.DataBinding.Source.IsEnabled = ((bool)(value));
                }
                key = (long)1992176533;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.DataBinding.Flags = ((int)(System.Convert.ToInt32(value)));
                }
                key = (long)2243351759;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // ClientData2 and Bounds are inherited objects that none of the creation
                    // methods allocate, so they must already exist when these ids are present.
                    this.ClientData2.X = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)1336470337;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.ClientData2.Y = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)2831247615;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    // No conversion is attempted: the value must already be a VisuFbInput, or the
                    // cast throws.
                    this.InputHandler = ((VisuFbInput)(value));
                }
                key = (long)1649127785;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Bounds.Left = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)357335551;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Bounds.Top = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)2422045748;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Bounds.Width = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)2134141914;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Bounds.Height = ((short)(System.Convert.ToInt16(value)));
                }
                key = (long)3719097617;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.Bounds.Angle = ((short)(System.Convert.ToInt16(value)));
                }
                // This id sets the same InputHandler field as the earlier one, and being later it
                // wins when both are present.
                key = (long)9223372036854775793;
                if (values.ContainsKey(key))
                {
                    value = values[key];
                    this.InputHandler = ((VisuFbInput)(value));
                }
            }
            catch (System.Exception e)
            {
                // Every exception type is caught, including the NullReferenceException from a
                // missing animation object, so nothing reaches the caller. The only trace is the
                // console output, which names the id and value being applied.
                System.Console.WriteLine((("Invalid assignment: id = " + key) 
                                + (", value = " + value)));
                System.Console.WriteLine(e.StackTrace);
            }
        }
        
        /// <summary>
        /// Allocates each optional object that an id in the table will need, creating it only while
        /// it is still null, so an existing instance and its values survive repeated calls. Several
        /// ids map to one object, and the first present id creates it; a table holding only the
        /// Movement end-point X id still creates Movement. The list includes ids that
        /// SetValuesGeneric never reads. Those still cause allocation, which makes the object count
        /// as present in ComputeChecksum, SetStaticState and OnUpdateNeeded.
        /// </summary>
        public virtual void CreateAnimationInstances(Hashtable values, IGlobalContext GlobalContext)
        {
            object key = (object)null;
            try
            {
                key = (long)3560616238;
                if (values.ContainsKey(key))
                {
                    if (null == this.Animation)
                    {
                        this.Animation = new VectorTransform(GlobalContext);
                    }
                }
                key = (long)2738717112;
                if (values.ContainsKey(key))
                {
                    if (null == this.Animation)
                    {
                        this.Animation = new VectorTransform(GlobalContext);
                    }
                }
                key = (long)2277200375;
                if (values.ContainsKey(key))
                {
                    if (null == this.Animation)
                    {
                        this.Animation = new VectorTransform(GlobalContext);
                    }
                }
                key = (long)1097714728;
                if (values.ContainsKey(key))
                {
                    if (null == this.Animation)
                    {
                        this.Animation = new VectorTransform(GlobalContext);
                    }
                }
                key = (long)2858320360;
                if (values.ContainsKey(key))
                {
                    if (null == this.Animation)
                    {
                        this.Animation = new VectorTransform(GlobalContext);
                    }
                }
                key = (long)3528305787;
                if (values.ContainsKey(key))
                {
                    if (null == this.Movement)
                    {
                        this.Movement = new LineGeometry(GlobalContext);
                    }
                }
                key = (long)2773130477;
                if (values.ContainsKey(key))
                {
                    if (null == this.Movement)
                    {
                        this.Movement = new LineGeometry(GlobalContext);
                    }
                }
                key = (long)874137650;
                if (values.ContainsKey(key))
                {
                    if (null == this.Movement)
                    {
                        this.Movement = new LineGeometry(GlobalContext);
                    }
                }
                key = (long)1126004900;
                if (values.ContainsKey(key))
                {
                    if (null == this.Movement)
                    {
                        this.Movement = new LineGeometry(GlobalContext);
                    }
                }
                key = (long)2477733581;
                if (values.ContainsKey(key))
                {
                    if (null == this.DynamicText)
                    {
                        this.DynamicText = new TextVariableBinding(GlobalContext);
                    }
                }
                key = (long)3079812980;
                if (values.ContainsKey(key))
                {
                    if (null == this.DynamicText)
                    {
                        this.DynamicText = new TextVariableBinding(GlobalContext);
                    }
                }
                key = (long)4168582468;
                if (values.ContainsKey(key))
                {
                    if (null == this.DynamicText)
                    {
                        this.DynamicText = new TextVariableBinding(GlobalContext);
                    }
                }
                key = (long)356777407;
                if (values.ContainsKey(key))
                {
                    if (null == this.DynamicText)
                    {
                        this.DynamicText = new TextVariableBinding(GlobalContext);
                    }
                }
                key = (long)2029024410;
                if (values.ContainsKey(key))
                {
                    if (null == this.DynamicText)
                    {
                        this.DynamicText = new TextVariableBinding(GlobalContext);
                    }
                }
                key = (long)1154294896;
                if (values.ContainsKey(key))
                {
                    if (null == this.DynamicText)
                    {
                        this.DynamicText = new TextVariableBinding(GlobalContext);
                    }
                }
                key = (long)2589246937;
                if (values.ContainsKey(key))
                {
                    if (null == this.DynamicText)
                    {
                        this.DynamicText = new TextVariableBinding(GlobalContext);
                    }
                }
                key = (long)2114174855;
                if (values.ContainsKey(key))
                {
                    if (null == this.DynamicTexts)
                    {
                        this.DynamicTexts = new DynamicTextsStruct(GlobalContext);
                    }
                }
                key = (long)3774423699;
                if (values.ContainsKey(key))
                {
                    if (null == this.DynamicTexts)
                    {
                        this.DynamicTexts = new DynamicTextsStruct(GlobalContext);
                    }
                }
                key = (long)1759708742;
                if (values.ContainsKey(key))
                {
                    if (null == this.DynamicTexts)
                    {
                        this.DynamicTexts = new DynamicTextsStruct(GlobalContext);
                    }
                }
                key = (long)1965383614;
                if (values.ContainsKey(key))
                {
                    if (null == this.DynamicTexts)
                    {
                        this.DynamicTexts = new DynamicTextsStruct(GlobalContext);
                    }
                }
                key = (long)3913753950;
                if (values.ContainsKey(key))
                {
                    if (null == this.ColorAnimation)
                    {
                        this.ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                key = (long)2073431371;
                if (values.ContainsKey(key))
                {
                    if (null == this.ColorAnimation)
                    {
                        this.ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                key = (long)1845689383;
                if (values.ContainsKey(key))
                {
                    if (null == this.ColorAnimation)
                    {
                        this.ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                key = (long)4141274772;
                if (values.ContainsKey(key))
                {
                    if (null == this.ColorAnimation)
                    {
                        this.ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                key = (long)55702900;
                if (values.ContainsKey(key))
                {
                    if (null == this.ColorAnimation)
                    {
                        this.ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                key = (long)3718999670;
                if (values.ContainsKey(key))
                {
                    if (null == this.ColorAnimation)
                    {
                        this.ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                key = (long)518523764;
                if (values.ContainsKey(key))
                {
                    if (null == this.ColorAnimation)
                    {
                        this.ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                key = (long)1999528970;
                if (values.ContainsKey(key))
                {
                    if (null == this.Blinking)
                    {
                        this.Blinking = new ValueTracker(GlobalContext);
                    }
                }
                key = (long)2175578022;
                if (values.ContainsKey(key))
                {
                    if (null == this.Blinking)
                    {
                        this.Blinking = new ValueTracker(GlobalContext);
                    }
                }
                key = (long)573394764;
                if (values.ContainsKey(key))
                {
                    if (null == this.Blinking)
                    {
                        this.Blinking = new ValueTracker(GlobalContext);
                    }
                }
                key = (long)2801311658;
                if (values.ContainsKey(key))
                {
                    if (null == this.Blinking)
                    {
                        this.Blinking = new ValueTracker(GlobalContext);
                    }
                }
                key = (long)1271844420;
                if (values.ContainsKey(key))
                {
                    if (null == this.ValueAnimation)
                    {
                        this.ValueAnimation = new ElementStateB(GlobalContext);
                    }
                }
                key = (long)4110469609;
                if (values.ContainsKey(key))
                {
                    if (null == this.ValueAnimation)
                    {
                        this.ValueAnimation = new ElementStateB(GlobalContext);
                    }
                }
                key = (long)3812933378;
                if (values.ContainsKey(key))
                {
                    if (null == this.ValueAnimation)
                    {
                        this.ValueAnimation = new ElementStateB(GlobalContext);
                    }
                }
                // ScrollValues itself is dereferenced here, so it must be non-null; only its two
                // elements are created.
                key = (long)3549101943;
                if (values.ContainsKey(key))
                {
                    if (null == this.ScrollValues.FirstElement)
                    {
                        this.ScrollValues.FirstElement = new OnlineValueElement(GlobalContext);
                    }
                }
                key = (long)2735650968;
                if (values.ContainsKey(key))
                {
                    if (null == this.ScrollValues.FirstElement)
                    {
                        this.ScrollValues.FirstElement = new OnlineValueElement(GlobalContext);
                    }
                }
                key = (long)236726002;
                if (values.ContainsKey(key))
                {
                    if (null == this.ScrollValues.SecondElement)
                    {
                        this.ScrollValues.SecondElement = new OnlineValueElement(GlobalContext);
                    }
                }
                key = (long)1281101433;
                if (values.ContainsKey(key))
                {
                    if (null == this.ScrollValues.SecondElement)
                    {
                        this.ScrollValues.SecondElement = new OnlineValueElement(GlobalContext);
                    }
                }
                key = (long)1311860368;
                if (values.ContainsKey(key))
                {
                    if (null == this.ValueSource)
                    {
                        this.ValueSource = new OnlineValueElement(GlobalContext);
                    }
                }
                key = (long)567044261;
                if (values.ContainsKey(key))
                {
                    if (null == this.ValueSource)
                    {
                        this.ValueSource = new OnlineValueElement(GlobalContext);
                    }
                }
                key = (long)2880254039;
                if (values.ContainsKey(key))
                {
                    if (null == this.DataBinding)
                    {
                        this.DataBinding = new SyncElement(GlobalContext);
                    }
                }
                key = (long)2496894244;
                if (values.ContainsKey(key))
                {
                    if (null == this.DataBinding)
                    {
                        this.DataBinding = new SyncElement(GlobalContext);
                    }
                }
                key = (long)1992176533;
                if (values.ContainsKey(key))
                {
                    if (null == this.DataBinding)
                    {
                        this.DataBinding = new SyncElement(GlobalContext);
                    }
                }
            }
            catch (System.Exception e)
            {
                // A failure such as a null ScrollValues stops the remaining allocations, and only
                // the stack trace is printed, without the id.
                System.Console.WriteLine(e.StackTrace);
            }
        }
        
        /// <summary>
        /// Gives the element fresh FontSource and DynamicTexts objects when the table holds any of
        /// their ids, replacing whatever was there without a null check. Each matching id allocates
        /// again, so three font ids make three instances and the last is kept. Font fields the
        /// table does not set take VisuTextProperties defaults rather than the shared layout's
        /// values. This discards values already written, so it must run before SetValuesGeneric.
        /// Relative to CreateAnimationInstances the order does not matter.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(Hashtable values, IGlobalContext GlobalContext)
        {
            object key = (object)null;
            try
            {
                key = (long)2340015797;
                if (values.ContainsKey(key))
                {
                    this.FontSource = new VisuTextProperties(GlobalContext);
                }
                key = (long)2565699834;
                if (values.ContainsKey(key))
                {
                    this.FontSource = new VisuTextProperties(GlobalContext);
                }
                key = (long)1603690730;
                if (values.ContainsKey(key))
                {
                    this.FontSource = new VisuTextProperties(GlobalContext);
                }
                key = (long)4253639993;
                if (values.ContainsKey(key))
                {
                    this.FontSource = new VisuTextProperties(GlobalContext);
                }
                key = (long)2729990903;
                if (values.ContainsKey(key))
                {
                    this.FontSource = new VisuTextProperties(GlobalContext);
                }
                key = (long)1213979116;
                if (values.ContainsKey(key))
                {
                    this.FontSource = new VisuTextProperties(GlobalContext);
                }
                key = (long)3488306084;
                if (values.ContainsKey(key))
                {
                    this.FontSource = new VisuTextProperties(GlobalContext);
                }
                key = (long)2114174855;
                if (values.ContainsKey(key))
                {
                    this.DynamicTexts = new DynamicTextsStruct(GlobalContext);
                }
                key = (long)3774423699;
                if (values.ContainsKey(key))
                {
                    this.DynamicTexts = new DynamicTextsStruct(GlobalContext);
                }
                key = (long)1759708742;
                if (values.ContainsKey(key))
                {
                    this.DynamicTexts = new DynamicTextsStruct(GlobalContext);
                }
                key = (long)1965383614;
                if (values.ContainsKey(key))
                {
                    this.DynamicTexts = new DynamicTextsStruct(GlobalContext);
                }
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.StackTrace);
            }
        }
        
        /// <summary>
        /// ErrorCode feeds three places: Paint draws ErrorText when the code is non-zero with bit
        /// 31 clear, GetTooltip shows converted error text for any non-zero code, and
        /// ComputeChecksum folds the code in last.
        /// </summary>
        public void SetErrorState(long dwError)
        {
            this.ErrorCode = dwError;
        }
        
        /// <summary>
        /// Only Paint uses this text; it starts as "???" until set.
        /// </summary>
        public void SetErrorText(string stError)
        {
            this.ErrorText = stError;
        }
        
        /// <summary>
        /// Ignores reinit and retain and always reruns __init, so any call discards the state
        /// __init resets, including animation objects and configured values. It always returns
        /// false.
        /// </summary>
        public override bool Setup(bool reinit, bool retain, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool result = false;
            return result;
        }
        
        /// <summary>
        /// Combines, through VisuFctAddChecksum and in this fixed order, the checksums of the
        /// optional objects that are present, then the text state, then the base element, then
        /// ErrorCode. Each intermediate result is masked with 4294967295 to keep the low 32 bits;
        /// the final ErrorCode step is not masked. Optional objects equal to Elements.Null are
        /// skipped, so creating one through CreateAnimationInstances changes which terms
        /// contribute.
        /// </summary>
        public override long ComputeChecksum(IGlobalContext GlobalContext)
        {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            long checksum = 0L;
            long partial = 0L;
            if ((this.Animation != context.Visuelembase.Elements.Null))
            {
                checksum = (context.Visuelembase.VisuFctAddChecksum(checksum, this.Animation.GetChecksum(GlobalContext), GlobalContext) & 4294967295);
            }
            if ((this.Movement != context.Visuelembase.Elements.Null))
            {
                checksum = (context.Visuelembase.VisuFctAddChecksum(checksum, this.Movement.GetChecksum(GlobalContext), GlobalContext) & 4294967295);
            }
            if ((this.Blinking != context.Visuelembase.Elements.Null))
            {
                checksum = (context.Visuelembase.VisuFctAddChecksum(checksum, this.Blinking.GetChecksum(GlobalContext), GlobalContext) & 4294967295);
            }
            if ((this.ValueAnimation != context.Visuelembase.Elements.Null))
            {
                checksum = (context.Visuelembase.VisuFctAddChecksum(checksum, this.ValueAnimation.Checksum(GlobalContext), GlobalContext) & 4294967295);
            }
            if ((this.DataBinding != context.Visuelembase.Elements.Null))
            {
                checksum = (context.Visuelembase.VisuFctAddChecksum(checksum, this.DataBinding.GetChecksum(GlobalContext), GlobalContext) & 4294967295);
            }
            if ((this.ColorAnimation != context.Visuelembase.Elements.Null))
            {
                checksum = (context.Visuelembase.VisuFctAddChecksum(checksum, this.ColorAnimation.GetChecksum(GlobalContext), GlobalContext) & 4294967295);
            }
            if ((this.DynamicText != context.Visuelembase.Elements.Null))
            {
                checksum = (context.Visuelembase.VisuFctAddChecksum(checksum, this.DynamicText.GetChecksum(GlobalContext), GlobalContext) & 4294967295);
            }
            // DynamicTexts is passed together with TextData without a presence check, so this term
            // is included whether or not DynamicTexts was created.
            partial = (context.Visuelembase.ComputeChecksum(this.DynamicTexts, this.TextData, GlobalContext) & 4294967295);
            checksum = (context.Visuelembase.VisuFctAddChecksum(checksum, partial, GlobalContext) & 4294967295);
            partial = (base.ComputeChecksum(GlobalContext) & 4294967295);
            checksum = (context.Visuelembase.VisuFctAddChecksum(checksum, partial, GlobalContext) & 4294967295);
            checksum = context.Visuelembase.VisuFctAddChecksum(checksum, this.ErrorCode, GlobalContext);
            return checksum;
        }
        
        /// <summary>
        /// Walks down the frame nesting toward the level given by state.Counter. When Counter
        /// equals level, this element draws itself; otherwise it hands the call to one element of
        /// the selected child. colors and look are deep-copied first, so changes made here or by
        /// child builders do not reach the caller's objects. Nothing happens while
        /// CurrentState.IsVisible is true. The return value is always false.
        /// </summary>
        public override bool BuildVisuObject(
                    VisuElementState state, 
                    ColorsStruct colors, 
                    ElementLookStruct look, short margin, 
                    short level, 
                    long flags, 
                    IGlobalContext GlobalContext)
        {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            colors = ((ColorsStruct)(colors.__getDeepCopy(GlobalContext)));
            look = ((ElementLookStruct)(look.__getDeepCopy(GlobalContext)));
            bool result = false;
            ElementStateArrayStruct clipRect = new ElementStateArrayStruct(GlobalContext);
            ElementStateArrayStruct frameRect = new ElementStateArrayStruct(GlobalContext);
            IVisualisationIEC visualisation = null;
            IVisualElementIEC[] elements = null;
            short elementCount = 0;
            VisuElementProxy proxy = null;
            IVisuObjectBuilder builder = null;
            if ((this.CurrentState.IsVisible != true))
            {
                clipRect = ((ElementStateArrayStruct)(this.Region.__getDeepCopy(GlobalContext)));
                frameRect = ((ElementStateArrayStruct)(clipRect.__getDeepCopy(GlobalContext)));
                proxy = this.ClientData.PaintBuffer;
                // Example: with level 0 and Counter 2, the call is forwarded with level 1 and
                // forwarded again until a builder sees Counter equal to its level. Here the clip
                // rectangle goes through InflateCorners with look.Style, and the frame rectangle
                // through InsetPoints with margin on all four sides. The ellipse is drawn only if
                // DrawShape returns true.
                if ((state.Counter == level))
                {
                    context.Visuelembase.InflateCorners(clipRect, look.Style, GlobalContext);
                    context.Visuelembase.InsetPoints(frameRect, margin, margin, margin, margin, GlobalContext);
                    if (this.ClientData.GlobalData.DrawingContext.DrawShape(clipRect, this.ClientData, GlobalContext))
                    {
                        this.ClientData.GlobalData.DrawingContext.DrawEllipse(frameRect, 0, look, colors, true, this.ClientData, proxy, GlobalContext);
                    }
                }
                else
                {
                    if (((this.SelectedIndex >= 0) 
                                && (this.SelectedIndex < this.Children.Count)))
                    {
                        visualisation = this.Children.Children[this.SelectedIndex];
                        ShortWrapper countWrapper = new ShortWrapper(((short)(0)));
                        IVisualElementIEC[] elementArray = visualisation.GetElementArray(countWrapper, GlobalContext);
                        elementCount = countWrapper.value;
                        elements = elementArray;
                        // The element to forward to is picked by state.ValuesA[level + 1], the
                        // entry for the next level. An element that does not implement
                        // IVisuObjectBuilder ends the walk silently. The builder is called with
                        // level + 1 and flags 0 while the child rectangle is applied.
                        if (((builder = (elements[state.ValuesA[(level + 1)]] as IVisuObjectBuilder)) 
                                    != null))
                        {
                            this.UpdateChildRect(proxy, GlobalContext);
                            builder.BuildVisuObject(state, colors, look, margin, ((short)((level + 1))), 0L, GlobalContext);
                            this.ApplyChildRect(proxy, GlobalContext);
                        }
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Does nothing and always returns false, whatever retain is.
        /// </summary>
        public override bool UnregisterFrame(bool retain, IGlobalContext GlobalContext)
        {
            bool result = false;
            return result;
        }
        
        /// <summary>
        /// Returns a rectangle covering the selected child's own surrounding rectangle, the origin
        /// and the child's full size. Without a valid SelectedIndex it returns a copy of a default
        /// VisuRectangle. Example, with transforms that leave points unchanged: child rect
        /// (10,5)-(80,40) and size (100,30) give top-left (0,0) after clamping and bottom-right
        /// (100,40) after the size check.
        /// </summary>
        public override IVisuStructSimpleRectangle GetSurroundingRect(IGlobalContext GlobalContext)
        {
            IVisuStructSimpleRectangle result = new VisuRectangle(GlobalContext);
            VisuRectangle childRect = new VisuRectangle(GlobalContext);
            VisuPoint childSize = new VisuPoint(GlobalContext);
            VisuRectangle sizeRect = new VisuRectangle(GlobalContext);
            VisuElementProxy proxy = null;
            if (((this.SelectedIndex >= 0) 
                        && (this.SelectedIndex < this.Children.Count)))
            {
                proxy = this.ClientData.PaintBuffer;
                childRect = ((VisuRectangle)(((IVisualElementIEC)(this.Children.Children[this.SelectedIndex])).GetSurroundingRect(GlobalContext)));
                if ((childRect.TopLeft.X > 0))
                {
                    childRect.TopLeft.X = 0;
                }
                if ((childRect.TopLeft.Y > 0))
                {
                    childRect.TopLeft.Y = 0;
                }
                childSize = ((VisuPoint)(this.Children.Children[this.SelectedIndex].GetSize(GlobalContext)));
                sizeRect.TopLeft.X = 0;
                sizeRect.TopLeft.Y = 0;
                sizeRect.BottomRight = ((VisuPoint)(childSize.__getDeepCopy(GlobalContext)));
                // Both rectangles go through UpdatePointPair between UpdateChildRect and
                // ApplyChildRect, the same bracket that the other forwarding methods use around
                // child calls.
                this.UpdateChildRect(proxy, GlobalContext);
                VisuRectangle transformedChild = childRect;
                this.ClientData.GlobalData.DrawingContext.UpdatePointPair(transformedChild, GlobalContext);
                VisuRectangle transformedSize = sizeRect;
                this.ClientData.GlobalData.DrawingContext.UpdatePointPair(transformedSize, GlobalContext);
                this.ApplyChildRect(proxy, GlobalContext);
                // Each corner is only moved outward: top-left toward the origin above,
                // bottom-right toward the size rectangle here.
                if ((sizeRect.BottomRight.X > childRect.BottomRight.X))
                {
                    childRect.BottomRight.X = sizeRect.BottomRight.X;
                }
                if ((sizeRect.BottomRight.Y > childRect.BottomRight.Y))
                {
                    childRect.BottomRight.Y = sizeRect.BottomRight.Y;
                }
            }
            result = ((VisuRectangle)(childRect.__getDeepCopy(GlobalContext)));
            return result;
        }
        
        /// <summary>
        /// Draws only while CurrentState.IsVisible is not true, and chooses between two paths. With
        /// a valid SelectedIndex it paints the selected child, plus an optional border image, the
        /// label and scrollbars. Otherwise it draws a placeholder box with the fixed text "Will be
        /// a Frame" and the label. Colours come from the working fields prepared by Initialize and
        /// OnUpdateNeeded. The error text at the end is drawn regardless of visibility, and the
        /// result is always false.
        /// </summary>
        public override bool Paint(long paintFlags, IGlobalContext GlobalContext)
        {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            ColorsStruct colors = new ColorsStruct(GlobalContext);
            VisuTextProperties textProperties = new VisuTextProperties(GlobalContext);
            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            ElementStateArrayStruct rect = new ElementStateArrayStruct(GlobalContext);
            __IecString placeholder = new __IecString("Will be a Frame");
            char[] text;
            VisuElementProxy proxy = null;
            bool paintBackground = false;
            bool paintForeground = false;
            bool isDirty = false;
            VisuRectangle frameRect = new VisuRectangle(GlobalContext);
            VisuRectangle deviceRect = new VisuRectangle(GlobalContext);
            ElementLookStruct barLook = new ElementLookStruct(GlobalContext);
            long childFlags = 0L;
            if ((this.CurrentState.IsVisible != true))
            {
                proxy = this.ClientData.PaintBuffer;
                rect = ((ElementStateArrayStruct)(this.Region.__getDeepCopy(GlobalContext)));
                context.Visuelembase.InflateCorners(rect, this.Value.Style, GlobalContext);
                // Masking keeps the low 32 bits; for example, a CurrentValue of 4294967301 gives a
                // foreground of 5.
                colors.Foreground = (this.CurrentValue & 4294967295);
                look.FillColor = (this.Value.Color & 4294967295);
                look.Style = this.Value.Style;
                proxy = this.ClientData.PaintBuffer;
                if (((this.SelectedIndex >= 0) 
                            && (this.SelectedIndex < this.Children.Count)))
                {
                    rect = ((ElementStateArrayStruct)(this.Region.__getDeepCopy(GlobalContext)));
                    // Corner 2 takes corner 1's X and corner 3 takes corner 2's Y. In this branch,
                    // rect is used only by the IsCentered image below.
                    rect.Entries[1].X = rect.Entries[1].X;
                    rect.Entries[2].X = rect.Entries[1].X;
                    rect.Entries[2].Y = rect.Entries[2].Y;
                    rect.Entries[3].Y = rect.Entries[2].Y;
                    // These flags decide whether the child gets a background pass, a foreground
                    // pass, or both. Starting from foreground only, NeedsLayout with a successful
                    // DrawShape marks the area dirty, and NeedsLayout with bit 65536 set and bit
                    // 131072 clear drops the foreground. Bit 8 overrides both: with 65536 also
                    // set, the area is dirty and the foreground is dropped; otherwise the area is
                    // clean and painted. A dirty area gets a background pass unless bit 4 is set.
                    // Example: 65544 yields background only.
                    paintBackground = false;
                    paintForeground = true;
                    isDirty = false;
                    if ((this.NeedsLayout && this.ClientData.GlobalData.DrawingContext.DrawShape(this.Region, this.ClientData, GlobalContext)))
                    {
                        isDirty = true;
                    }
                    if (this.NeedsLayout)
                    {
                        if ((((paintFlags & 65536) == 65536) 
                                    && ((paintFlags & 131072) != 131072)))
                        {
                            paintForeground = false;
                        }
                    }
                    if (((paintFlags & 8) == 8))
                    {
                        if (((paintFlags & 65536) == 65536))
                        {
                            isDirty = true;
                            paintForeground = false;
                        }
                        else
                        {
                            isDirty = false;
                            paintForeground = true;
                        }
                    }
                    if (isDirty)
                    {
                        paintBackground = true;
                        if (((paintFlags & 4) == 4))
                        {
                            paintBackground = false;
                        }
                    }
                    this.UpdateChildRect(proxy, GlobalContext);
                    // The background pass always sends 196616, which is bits 8, 65536 and 131072
                    // together, and ClearHook runs after it while the child rectangle is still
                    // applied.
                    if (paintBackground)
                    {
                        ((IVisualElementIEC)(this.Children.Children[this.SelectedIndex])).Paint(196616, GlobalContext);
                        this.ClientData.GlobalData.DrawingContext.ClearHook(GlobalContext);
                    }
                    if (paintForeground)
                    {
                        // With NeedsLayout, bit 8 is added to the caller's flags for the child;
                        // for example, paintFlags 0 becomes 8, and 4 becomes 12.
                        if (this.NeedsLayout)
                        {
                            childFlags = ((paintFlags | 8) & 4294967295);
                        }
                        else
                        {
                            childFlags = (paintFlags & 4294967295);
                        }
                        ((IVisualElementIEC)(this.Children.Children[this.SelectedIndex])).Paint(childFlags, GlobalContext);
                    }
                    this.ApplyChildRect(proxy, GlobalContext);
                    if (this.IsCentered)
                    {
                        look.BorderColor = 1;
                        this.ClientData.GlobalData.DrawingContext.DrawImage(rect, 0, look, colors, this.ClientData, proxy, GlobalContext);
                    }
                    // The label is drawn only when TextData.Text has a non-zero length. Its
                    // content comes from ResolveElementText with DynamicText, and it is drawn in
                    // ActiveFont.
                    if ((context.Visuelembase.GetStringLength(this.TextData.Text, GlobalContext) > 0))
                    {
                        ElementTextsStruct texts = this.TextData;
                        char[] displayText = context.Visuelembase.ResolveElementText(this.DynamicText, texts, GlobalContext);
                        text = displayText;
                        this.ClientData.GlobalData.DrawingContext.DrawGlyphs(
                                    this.Region, 
                                    this.ActiveFont.Format, 
                                    text, 
                                    context.Visuelembase.Clients.IsLoaded, 
                                    (this.ActiveFont.FontStyle | this.ActiveFont.FontSize), 
                                    true, 
                                    this.ClientData, 
                                    proxy, 
                                    GlobalContext);
                    }
                    // Scrollbars are drawn between SetBounds and WriteRect on the paint buffer,
                    // and the set is chosen from ScrollAxes[SelectedIndex]. Both axes give a fill
                    // of LayoutRect plus HorizontalBar and CombinedBar; horizontal only gives
                    // HorizontalOnlyBar; vertical only gives VerticalBar; neither draws no bar.
                    // ScrollAxes therefore needs an entry at SelectedIndex.
                    if (this.IsScrollEnabled(GlobalContext))
                    {
                        frameRect = context.Visuelembase.ComputeQuadBounds(this.Region, GlobalContext);
                        deviceRect = this.ClientData.GlobalData.DrawingContext.CloneRegion(frameRect, GlobalContext);
                        proxy.SetBounds(deviceRect, GlobalContext);
                        if ((this.ScrollAxes[this.SelectedIndex].HasHorizontal && this.ScrollAxes[this.SelectedIndex].HasVertical))
                        {
                            colors.Background = (this.CurrentValue & 4294967295);
                            this.ClientData.GlobalData.DrawingContext.DrawImage(this.LayoutRect, 0, barLook, colors, this.ClientData, proxy, GlobalContext);
                            this.HorizontalBar.Paint(paintFlags, GlobalContext);
                            this.CombinedBar.Paint(paintFlags, GlobalContext);
                        }
                        else
                        {
                            if ((this.ScrollAxes[this.SelectedIndex].HasHorizontal 
                                        && (this.ScrollAxes[this.SelectedIndex].HasVertical != true)))
                            {
                                this.HorizontalOnlyBar.Paint(paintFlags, GlobalContext);
                            }
                            else
                            {
                                if (((this.ScrollAxes[this.SelectedIndex].HasHorizontal != true) 
                                            && this.ScrollAxes[this.SelectedIndex].HasVertical))
                                {
                                    this.VerticalBar.Paint(paintFlags, GlobalContext);
                                }
                            }
                        }
                        proxy.WriteRect(deviceRect, GlobalContext);
                    }
                }
                else
                {
                    // The placeholder is drawn when either test matches: IsBitOneSet on paintFlags
                    // equals !IsStatic, or IsBitTwoSet equals IsStatic. Example: for a static
                    // element with the first bit clear, the first test is false == false, so it
                    // draws. textProperties is a fresh VisuTextProperties, so the placeholder text
                    // uses its default font while the label uses ActiveFont.
                    if (((context.Visuelembase.IsBitOneSet(paintFlags, GlobalContext) == (this.IsStatic != true)) 
                                || (context.Visuelembase.IsBitTwoSet(paintFlags, GlobalContext) == this.IsStatic)))
                    {
                        this.ClientData.GlobalData.DrawingContext.DrawImage(this.Region, 0, look, colors, this.ClientData, proxy, GlobalContext);
                        this.ClientData.GlobalData.DrawingContext.DrawText(
                                    this.Region, 
                                    textProperties.Format, 
                                    placeholder.value, 
                                    false, 
                                    (textProperties.FontStyle | textProperties.FontSize), 
                                    this.ClientData, 
                                    proxy, 
                                    GlobalContext);
                        if ((context.Visuelembase.GetStringLength(this.TextData.Text, GlobalContext) > 0))
                        {
                            ElementTextsStruct labelTexts = this.TextData;
                            char[] labelText = context.Visuelembase.ResolveElementText(this.DynamicText, labelTexts, GlobalContext);
                            text = labelText;
                            this.ClientData.GlobalData.DrawingContext.DrawGlyphs(
                                        this.Region, 
                                        this.ActiveFont.Format, 
                                        text, 
                                        context.Visuelembase.Clients.IsLoaded, 
                                        (this.ActiveFont.FontStyle | this.ActiveFont.FontSize), 
                                        true, 
                                        this.ClientData, 
                                        proxy, 
                                        GlobalContext);
                        }
                    }
                }
            }
            // Error text is drawn whenever ErrorCode is non-zero and bit 31 (2147483648) is clear,
            // even when the visibility check above skipped everything else; 5 is shown, 2147483653
            // is not.
            if (((this.ErrorCode 
                        != 0) 
                        && ((this.ErrorCode & 2147483648) == 0)))
            {
                context.Visuelembase.SetElementText(this.ClientData, this.Region, this.ErrorText, GlobalContext);
            }
            return result;
        }
        
        /// <summary>
        /// Reports IsStatic as it currently stands; SetStaticState is what recomputes it.
        /// </summary>
        public virtual bool IsStaticElement(IGlobalContext GlobalContext)
        {
            bool result = false;
            result = this.IsStatic;
            return result;
        }
        
        /// <summary>
        /// Rebuilds the working fields from the configured sources on every call, then lets the
        /// optional objects modify them, so ActiveFont, Value and CurrentValue do not carry
        /// animated results into the next update. The order is: source copies, Animation then
        /// Movement on Region, optional scrollbar relayout and the base update. Then, only while
        /// IsVisible is true, come text translation, ColorAnimation, ValueAnimation, LineWidth and
        /// Blinking. It always returns false.
        /// </summary>
        public override bool OnUpdateNeeded(IGlobalContext GlobalContext)
        {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            IVisuTextTranslator translator = null;
            bool moved = false;
            this.ActiveFont = ((VisuTextProperties)(this.FontSource.__getDeepCopy(GlobalContext)));
            this.TextData.Text = this.TextSource.Buffer;
            this.TextData.AltText = this.TextSource.ScratchBuffer;
            this.Value.Style = this.Geometry.Enabled;
            this.Value.Color = (this.Geometry.Priority & 4294967295);
            this.CurrentValue = (this.ColorSet.MaskLow & 4294967295);
            if ((this.Animation != context.Visuelembase.Elements.Null))
            {
                // The element's own Bounds.Angle is added to the animated angle only for the
                // duration of ApplyTransform and then subtracted again. This keeps
                // Animation.Transform.Depth holding just the variable-driven part. Dropping the
                // subtraction would make the angle grow by Bounds.Angle on every update.
                this.Animation.Transform.Depth = ((short)((this.Animation.Transform.Depth + this.Bounds.Angle)));
                this.Animation.ApplyTransform(4, this.Region.Entries, this.Position, GlobalContext);
                this.Animation.Transform.Depth = ((short)((this.Animation.Transform.Depth - this.Bounds.Angle)));
                moved = true;
            }
            if ((this.Movement != context.Visuelembase.Elements.Null))
            {
                // Movement works on the Region object itself. Region is then replaced by a deep
                // copy of Movement's points, so later changes to Movement.Points do not reach
                // Region.
                this.Movement.Points = this.Region;
                this.Movement.ApplyAlignment(GlobalContext);
                this.Region = ((ElementStateArrayStruct)(this.Movement.Points.__getDeepCopy(GlobalContext)));
                moved = true;
            }
            // Scrollbar layout is redone only when a geometric animation exists and DisplayMode is
            // 3; in any other mode the existing layout stays even though Region moved.
            if (moved)
            {
                if ((this.DisplayMode == 3))
                {
                    this.LayoutBars(true, GlobalContext);
                    this.UpdateScrollLayout(this.Region, GlobalContext);
                }
            }
            base.OnUpdateNeeded(GlobalContext);
            // The early return comes after base.OnUpdateNeeded, so it sees whatever IsVisible that
            // call leaves. It tests the base IsVisible flag, not the CurrentState.IsVisible that
            // Paint uses.
            if ((this.IsVisible != true))
            {
                return result;
            }
            translator = this.Visualisation.GetTranslator(GlobalContext);
            // The translator receives TextData and DynamicTexts together with LabelText, AltText
            // and the visualisation's namespace; DynamicTexts is passed even when it was never
            // created.
            translator.GetLanguageText(((IVisuStructElementTexts)(this.TextData)), ((IVisuStructDynamicTexts)(this.DynamicTexts)), this.Visualisation.GetNamespace(GlobalContext), this.LabelText, this.AltText, GlobalContext);
            if ((this.ColorAnimation != context.Visuelembase.Elements.Null))
            {
                // ColorAnimation and ValueAnimation each receive the working object as Target or
                // Snapshot and update it, and the field is then replaced by a deep copy of the
                // result. Afterward, the animation object and the element hold separate objects.
                this.ColorAnimation.Target = this.ActiveFont;
                this.ColorAnimation.Refresh(GlobalContext);
                this.ActiveFont = ((VisuTextProperties)(this.ColorAnimation.Target.__getDeepCopy(GlobalContext)));
            }
            if ((this.ValueAnimation != context.Visuelembase.Elements.Null))
            {
                this.ValueAnimation.Snapshot = this.Value;
                this.ValueAnimation.Commit(GlobalContext);
                this.Value = ((LookStruct)(this.ValueAnimation.Snapshot.__getDeepCopy(GlobalContext)));
            }
            // LineWidth is read after ValueAnimation, so it follows the animated style rather than
            // Geometry.Enabled alone.
            this.LineWidth = this.Value.Style;
            if ((this.Blinking != context.Visuelembase.Elements.Null))
            {
                // Blinking starts with MaskHigh as input and the current CurrentValue as output,
                // and its refreshed output becomes CurrentValue. Without Blinking, CurrentValue
                // stays at MaskLow's low 32 bits.
                this.Blinking.InputValue = this.ColorSet.MaskHigh;
                this.Blinking.OutputValue = this.CurrentValue;
                this.Blinking.Refresh(GlobalContext);
                this.CurrentValue = this.Blinking.OutputValue;
                this.CurrentValue = this.Blinking.OutputValue;
            }
            return result;
        }
        
        /// <summary>
        /// Returns the TextData.Text array itself, not a copy, so the caller sees later writes to
        /// that array.
        /// </summary>
        public override char[] GetText(IGlobalContext GlobalContext)
        {
            char[] text = null;
            text = this.TextData.Text;
            return text;
        }
        
        /// <summary>
        /// Runs the base initialisation, then marks the element for layout when Animation, Movement
        /// or DataBinding is present. It then seeds the same working fields that OnUpdateNeeded
        /// recomputes, so a Paint before the first update already reads configured colours and
        /// text. NeedsLayout is only set here, never cleared, so a true value from SetValuesGeneric
        /// survives. Always returns false.
        /// </summary>
        public override bool Initialize(
                    IVisualisationIEC visualisation, 
                    IGlobalContext GlobalContext)
        {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            base.Initialize(visualisation, GlobalContext);
            if (((this.Animation != context.Visuelembase.Elements.Null) 
                        || ((this.Movement != context.Visuelembase.Elements.Null) 
                        || (this.DataBinding != context.Visuelembase.Elements.Null))))
            {
                this.NeedsLayout = true;
            }
            this.ActiveFont = ((VisuTextProperties)(this.FontSource.__getDeepCopy(GlobalContext)));
            this.TextData.Text = this.TextSource.Buffer;
            this.TextData.AltText = this.TextSource.ScratchBuffer;
            this.Value.Style = this.Geometry.Enabled;
            this.Value.Color = (this.Geometry.Priority & 4294967295);
            this.CurrentValue = (this.ColorSet.MaskLow & 4294967295);
            return result;
        }
        
        /// <summary>
        /// True only when CurrentState.IsVisible and CurrentState.IsEnabled are both not true and
        /// an InputHandler is present. With ElementInfoValue of 0 or more, the handler's
        /// GetElementInfo decides, and any answer other than FieldGroupAccess.Start means ready. A
        /// negative ElementInfoValue such as -1 counts as ready without asking the handler.
        /// MeasureVisuObject uses this both to pick the target and to gate the final bounds step.
        /// </summary>
        public override bool IsBuildReady(IGlobalContext GlobalContext)
        {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            VisuFbInput input = this.InputHandler;
            if ((((this.CurrentState.IsVisible != true) 
                        && (this.CurrentState.IsEnabled != true)) 
                        && (this.InputHandler != context.Visuelembase.Elements.Null)))
            {
                if (((input != context.Visuelembase.Elements.Null) 
                            && (this.ElementInfoValue >= 0)))
                {
                    result = (input.GetElementInfo(this.ClientData, this, this.ElementInfoValue, GlobalContext) != context.Visuinputs.FieldGroupAccess.Start);
                }
                else
                {
                    result = true;
                }
            }
            return result;
        }
        
        /// <summary>
        /// With any of the eight optional objects present, the element is marked not static;
        /// otherwise the base class decides. Every child then gets its own SetStaticState call,
        /// though the children's results do not feed into this element's flag. Having more than one
        /// child while Clients.IsReady is true also clears IsStatic. So does a TextSource.Buffer
        /// that ContainsTypeMarker accepts. The return value is the final IsStatic.
        /// </summary>
        public override bool SetStaticState(IGlobalContext GlobalContext)
        {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            bool result = false;
            short index = 0;
            if (((this.Animation != context.Visuelembase.Elements.Null) 
                        || ((this.Blinking != context.Visuelembase.Elements.Null) 
                        || ((this.ValueAnimation != context.Visuelembase.Elements.Null) 
                        || ((this.Movement != context.Visuelembase.Elements.Null) 
                        || ((this.DataBinding != context.Visuelembase.Elements.Null) 
                        || ((this.DynamicText != context.Visuelembase.Elements.Null) 
                        || ((this.ColorAnimation != context.Visuelembase.Elements.Null) 
                        || (this.DynamicTexts != context.Visuelembase.Elements.Null)))))))))
            {
                this.IsStatic = false;
            }
            else
            {
                base.SetStaticState(GlobalContext);
            }
            index = 0;
            // index runs from 0 to Count - 1, so a Count of 0 makes no calls, and
            // Children.Children must hold at least Count entries.
            for (; !((index 
                        > (this.Children.Count - 1))); index = ((short)((index + 1))))
            {
                ((IVisualElementIEC)(this.Children.Children[index])).SetStaticState(GlobalContext);
            }
            if (((this.IsStatic && (this.Children.Count > 1)) 
                        && context.Visuelembase.Clients.IsReady))
            {
                this.IsStatic = false;
            }
            if (((this.IsStatic 
                        && context.Visuelembase.ContainsTypeMarker(this.TextSource.Buffer, GlobalContext)) 
                        == true))
            {
                this.IsStatic = false;
            }
            result = this.IsStatic;
            return result;
        }
        
        /// <summary>
        /// font must be a FontStruct, because it is cast before ActiveFont.Format is moved into it.
        /// textFlags receives FontStyle OR FontSize masked to 32 bits. flags is left untouched, and
        /// the result is always false.
        /// </summary>
        public override bool GetTextProperties(
                    IVisuStructFont font, 
                    LongWrapper textFlags, LongWrapper flags, 
                    IGlobalContext GlobalContext)
        {
            bool result = false;
            ((FontStruct)(font)).__MOVE(this.ActiveFont.Format, GlobalContext);
            textFlags.value = ((this.ActiveFont.FontStyle | this.ActiveFont.FontSize) & 4294967295);
            return result;
        }
        
        /// <summary>
        /// Has no effect, so the element stays usable after it is called.
        /// </summary>
        public override void ReleaseResources(IGlobalContext GlobalContext)
        {
        }
        
        /// <summary>
        /// Resolves the tooltip from DynamicText and TextData.AltText, then replaces it with the
        /// converted error text for any non-zero ErrorCode. Unlike Paint, this does not check bit
        /// 31, so ErrorCode 2147483653 shows its error text here but draws nothing on screen.
        /// </summary>
        public override char[] GetTooltip(IGlobalContext GlobalContext)
        {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            char[] tooltip = new char[0];
            tooltip = context.Visuelembase.ResolveDisplayText(this.DynamicText, this.TextData.AltText, GlobalContext);
            if ((this.ErrorCode != 0))
            {
                tooltip = context.Visuelembase.Visu_FctGetErrorTextConverted(this.ErrorCode, GlobalContext);
            }
            return tooltip;
        }
        
        /// <summary>
        /// Decides whether this element is the target of an input request or whether the request
        /// belongs to the selected child, and returns the code from whichever step handles it, with
        /// CodeBetaOne as the default. Mode CodeNine follows the path array, CodeSixteen compares
        /// target with this.Target, and any other mode uses AreCoordinatesEqual with IsBuildReady.
        /// isTarget and forwardToChild are never both true. When both are false, the result stays
        /// CodeBetaOne.
        /// </summary>
        public override long MeasureVisuObject(
                    ClientData2 clientData, 
                    VisuElementState state, 
                    VisuElementState resultState, 
                    long mode, 
                    long eventData, 
                    short[] path, 
                    IVisualElementIEC target, 
                    short elementIndex, 
                    short elementId, 
                    short level, 
                    IGlobalContext GlobalContext)
        {
            __GlobalContext context = (__GlobalContext)GlobalContext;
            long result = 0L;
            IVisualElementIEC[] elements = null;
            short[] elementIds = null;
            short elementCount = 0;
            bool isTarget = false;
            bool forwardToChild = false;
            VisuElementProxy proxy = null;
            result = (context.Visuelembase.InputActions.CodeBetaOne & 4294967295);
            if ((mode == context.Visuelembase.InputActions.CodeNine))
            {
                // Example: at level 1 with elementId 7 and path {3, 7, NoCode}, this element
                // matches. If 1 is below DefaultCode, path[2] being NoCode makes it the target;
                // with path {3, 7, 4} the request goes to the child instead. path[level + 1] is
                // read only when level is below DefaultCode.
                if (path[level] == elementId)
                {
                    isTarget = true;
                    if ((level < context.Visuelembase.InputActions.DefaultCode))
                    {
                        isTarget = path[(level + 1)] == context.Visuelembase.InputActions.NoCode;
                    }
                    if ((isTarget != true))
                    {
                        forwardToChild = true;
                    }
                }
                else
                {
                    isTarget = false;
                }
            }
            else
            {
                if ((mode == context.Visuelembase.InputActions.CodeSixteen))
                {
                    if ((target == this.Target))
                    {
                        isTarget = true;
                    }
                    else
                    {
                        forwardToChild = true;
                    }
                }
                else
                {
                    // Here the element is the target only when AreCoordinatesEqual is not true and
                    // IsBuildReady is true; every other case forwards to the child.
                    if ((context.Visuelembase.AreCoordinatesEqual(state, resultState, elementIndex, elementId, level, GlobalContext) != true) 
                                && (this.IsBuildReady(GlobalContext) == true))
                    {
                        isTarget = true;
                    }
                    else
                    {
                        forwardToChild = true;
                    }
                }
            }
            // Forwarding needs both CurrentState flags to be not true and a valid SelectedIndex.
            // If the state check fails, the result is set to CodeBetaOne again; a failed index or
            // no forwarding leaves the result as it was.
            if (((this.CurrentState.IsVisible != true) 
                        && (this.CurrentState.IsEnabled != true)))
            {
                if (((((this.SelectedIndex >= 0) 
                                && (this.SelectedIndex < this.Children.Count)) 
                                && forwardToChild) == true))
                {
                    proxy = this.ClientData.PaintBuffer;
                    this.UpdateChildRect(proxy, GlobalContext);
                    ShortWrapper elementCountWrapper = new ShortWrapper(((short)(0)));
                    IVisualElementIEC[] elementArray = this.Children.Children[this.SelectedIndex].GetElementArray(elementCountWrapper, GlobalContext);
                    elementCount = elementCountWrapper.value;
                    elements = elementArray;
                    ShortWrapper idCountWrapper = new ShortWrapper(((short)(0)));
                    short[] idArray = this.Children.Children[this.SelectedIndex].GetElementIdArray(idCountWrapper, GlobalContext);
                    // elementCount is overwritten by the id array's count, so
                    // SelectElementInDirection receives the number of ids rather than the number
                    // of elements.
                    elementCount = idCountWrapper.value;
                    elementIds = idArray;
                    // This element's index and id are recorded at the current level of resultState
                    // before the search runs one level deeper in the child.
                    resultState.ValuesA[level] = elementIndex;
                    resultState.ValuesB[level] = elementId;
                    result = (context.Visuelembase.SelectElementInDirection(
                                    this.ClientData, 
                                    elements, 
                                    elementIds, 
                                    elementCount, 
                                    state, 
                                    resultState, 
                                    mode, 
                                    eventData, 
                                    path, 
                                    target, 
                                    elementIndex, 
                                    elementId, 
                                    ((short)((level + 1))), 
                                    GlobalContext) & 4294967295);
                    this.ApplyChildRect(proxy, GlobalContext);
                }
            }
            else
            {
                result = (context.Visuelembase.InputActions.CodeBetaOne & 4294967295);
            }
            // A build-ready target replaces the result computed above: it records itself in
            // resultState and returns CalculateElementBounds over its own GetSurroundingRect.
            if (((this.IsBuildReady(GlobalContext) == true) 
                        && (isTarget == true)))
            {
                resultState.Element = this;
                result = (context.Visuelembase.CalculateElementBounds(this.ClientData, resultState, ((VisuRectangle)(this.GetSurroundingRect(GlobalContext))), elementIndex, elementId, level, GlobalContext) & 4294967295);
            }
            return result;
        }
    }
}
