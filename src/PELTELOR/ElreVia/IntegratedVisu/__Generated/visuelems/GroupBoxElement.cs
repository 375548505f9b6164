/*
 * Draws a framed box whose top line leaves a gap for a caption, and handles that box's input and
 * dynamic values. Update builds the caption band in Layout from PositionOffset, the text size and
 * Depth. The gap width comes either from a measured extent in Interaction or from a string-length
 * estimate. Paint stores the value returned by AddTextEntry in PaintState; HandleInput later
 * passes it to ComputeTextExtent on a TextMeasureResult event and keeps the result in Interaction,
 * which Update reads. DrawDynamicColors picks one of three frame drawers, all of which work on
 * copies of BoundingRect. SetValuesGeneric writes members by numeric id into nested objects that
 * the two Create methods must have made first.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
using System.Collections;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems {

    /// <summary>
    /// Adds the caption geometry, the text measurement state and the error overlay to the inherited
    /// element state. Nearly every method casts GlobalContext to the __GlobalContext class in this
    /// namespace, so passing any other IGlobalContext implementation throws InvalidCastException.
    /// </summary>
    public class GroupBoxElement : VisualElement4, global::PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess
    {
        /// <summary>
        /// Frame depth, added twice to the caption band height in Update. __init sets 5, and
        /// Initialize replaces it with the style value, using the current value as the default.
        /// Example: format size 10 and Depth 5 give a band height of 10 + 6 + 10 = 26.
        /// </summary>
        public short Depth; 
        /// <summary>
        /// Caption band geometry, rebuilt on each Update from PositionOffset. Its Height places the
        /// title line at the frame's first corner Y plus Height / 2 in every draw method, and its
        /// Width sets the size of the caption gap.
        /// </summary>
        public ElementGeometry Layout; 
        /// <summary>
        /// Text extent stored by HandleInput from a TextMeasureResult event. While MinIndex is at
        /// or below 0, Paint calls AddTextEntry. Once a result is stored, HandleInput forces
        /// MinIndex to at least 1, and Update turns values above 2 into the caption width.
        /// </summary>
        public ShortRangeState Interaction; 
        /// <summary>
        /// -1 marks the slot as unassigned; Initialize and ReleaseClientSlots compare against -1
        /// before acting.
        /// </summary>
        public int ClientSlotA; 
        /// <summary>
        /// Holds the value that AddTextEntry returns in Paint, and the value that HandleInput hands
        /// back to ComputeTextExtent; it is the only field those two calls share.
        /// </summary>
        public short PaintState; 
        /// <summary>
        /// Second slot, handled exactly like ClientSlotA.
        /// </summary>
        public int ClientSlotB; 
        /// <summary>
        /// Frame color read from the style in Initialize and masked to its low 32 bits; of the draw
        /// methods, only DrawArrowShape uses it.
        /// </summary>
        public long ColorValue; 
        /// <summary>
        /// Set by SetErrorState. Paint shows ErrorText2 while this value is nonzero and its bit
        /// with value 2147483648 is clear.
        /// </summary>
        protected long ErrorCode7 = 0L; 
        /// <summary>
        /// Text that Paint writes into BoundingRect when ErrorCode7 calls for it; replaced through
        /// SetErrorText.
        /// </summary>
        protected string ErrorText2 = "???"; 
        /// <summary>
        /// Runs the base constructor and then ResetState, which calls __init, so a new instance
        /// already holds the defaults. __getDeepCopy relies on this before overwriting the fields.
        /// </summary>
        public GroupBoxElement(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) 
        : base(GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext ThisGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            ResetState(false, false, GlobalContext);
        }


        /// <summary>
        /// Sets this class's defaults after the base defaults. Layout and Interaction get fresh
        /// objects here, so a reset discards any previously measured caption extent.
        /// </summary>
        public override void __init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext ThisGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            // Default used when the style supplies nothing else in Initialize.
            Depth = (short) 5; 
            Layout = new ElementGeometry(GlobalContext);
            Interaction = new ShortRangeState(GlobalContext);
            // -1 means no client slot yet; Initialize changes a slot only while it is still -1.
            ClientSlotA = -1; 
            PaintState = 0; 
            ClientSlotB = -1; 
            ColorValue = 0L; 
        }

        /// <summary>
        /// The constructor has already run __init on the new instance; __MOVE then overwrites every
        /// field it lists with this element's state.
        /// </summary>
        public override object __getDeepCopy(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext ThisGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            GroupBoxElement __o = new GroupBoxElement(GlobalContext);
            // Replaces the defaults that __init set in the constructor.
            __o.__MOVE(this, GlobalContext);
            return __o;
        }

        /// <summary>
        /// Copies the state of obj, which must be a GroupBoxElement or the cast throws. Members
        /// copied with __getDeepCopy become independent of the source. The others are assigned
        /// directly, so when their type is a reference type both elements refer to the same object
        /// afterwards. A field left out of this list keeps its __init value in a copy.
        /// </summary>
        public override void __MOVE(object obj, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            GroupBoxElement __org = (GroupBoxElement)obj;
            // The child set is copied through its own __getDeepCopy, so assigning a new
            // VisualElements array on one element leaves the other's set unchanged.
            ChildElements = (VisualElementSet)__org.ChildElements.__getDeepCopy(GlobalContext);
            MaxExtent = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)__org.MaxExtent.__getDeepCopy(GlobalContext);
            TextElement = (ElementTextsStruct)__org.TextElement.__getDeepCopy(GlobalContext);
            InitialState = (FlagsStruct)__org.InitialState.__getDeepCopy(GlobalContext);
            // From here on, plain assignments alternate with deep copies; the members copied with
            // __getDeepCopy can be changed on either element without affecting the other.
            LastHiddenState = __org.LastHiddenState;
            ClientData = __org.ClientData;
            IsStatic = __org.IsStatic;
            Visualisation = __org.Visualisation;
            ExcludeFromBounds = __org.ExcludeFromBounds;
            ElementIndex = __org.ElementIndex;
            ElementGroup = __org.ElementGroup;
            IsInGroup = __org.IsInGroup;
            IsEnabled = __org.IsEnabled;
            ShowsDynamicPosition = __org.ShowsDynamicPosition;
            FillMode = __org.FillMode;
            // Deep-copied, so a later SetValuesGeneric write to PositionOffset.Left on one element
            // leaves the other unchanged.
            PositionOffset = (ElementGeometry)__org.PositionOffset.__getDeepCopy(GlobalContext);
            BasePoint = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)__org.BasePoint.__getDeepCopy(GlobalContext);
            Colors = (ColorMasks)__org.Colors.__getDeepCopy(GlobalContext);
            DataValue = (ElementPriority)__org.DataValue.__getDeepCopy(GlobalContext);
            PrimaryText = __org.PrimaryText;
            SecondaryText = __org.SecondaryText;
            TextBuffers = (TextBuffers)__org.TextBuffers.__getDeepCopy(GlobalContext);
            TextStyle = __org.TextStyle;
            // The animation, binding and text-set members are assigned directly. If they are
            // reference types, a SetValuesGeneric write on either element, such as
            // FillAnimation.Transform.Handle.X, reaches the same object.
            FillAnimation = __org.FillAnimation;
            PositionAnimation = __org.PositionAnimation;
            ActionBinding = __org.ActionBinding;
            LanguageTexts = __org.LanguageTexts;
            ColorAnimation = __org.ColorAnimation;
            TimeAnimation = __org.TimeAnimation;
            DataAnimation = __org.DataAnimation;
            StateAnimation = __org.StateAnimation;
            InputHandler = __org.InputHandler;
            BoundingRect = (ElementStateArrayStruct)__org.BoundingRect.__getDeepCopy(GlobalContext);
            TextStyleCopy = (VisuTextProperties)__org.TextStyleCopy.__getDeepCopy(GlobalContext);
            DrawColor = __org.DrawColor;
            ElementDisplay = (LookStruct)__org.ElementDisplay.__getDeepCopy(GlobalContext);
            CurrentState = (FlagsStruct)__org.CurrentState.__getDeepCopy(GlobalContext);
            // This class's own fields. Layout is deep-copied, the others are plain values, and
            // Interaction is assigned directly.
            Depth = __org.Depth;
            Layout = (ElementGeometry)__org.Layout.__getDeepCopy(GlobalContext);
            Interaction = __org.Interaction;
            ClientSlotA = __org.ClientSlotA;
            PaintState = __org.PaintState;
            ClientSlotB = __org.ClientSlotB;
            ColorValue = __org.ColorValue;
        }

        /// <summary>
        /// Applies values keyed by numeric ids: for each id present in the table, the matching
        /// member is written, and ids not listed here are ignored. Keys are compared as boxed long
        /// values, so a key boxed as int with the same number does not match in a Hashtable. Ids
        /// are checked in the fixed order below, so when two ids write the same member, the later
        /// one wins. Nested owners such as FillAnimation or TextStyle must already exist.
        /// </summary>
        public virtual void SetValuesGeneric(Hashtable values) {
            // key and value are declared outside the try so the catch can report which entry
            // failed.
            object key = null;
            object value = null; 
            // The first exception ends the whole walk: entries handled before it stay applied, all
            // later ids are skipped, and nothing is rethrown.
            try {
                // ContainsKey is checked first, so an absent id leaves its member untouched. A
                // present null value still reaches the cast or conversion: Convert.ToInt16(null)
                // yields 0, while (bool)null throws NullReferenceException.
                key = 1165035537L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // A direct cast, so the value must be a boxed bool; a string or an integer
                    // throws InvalidCastException and stops the walk.
                    IsEnabled = (bool)value; 
                }
                key = 394923068L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ShowsDynamicPosition = (bool)value; 
                }
                key = 3549563837L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Convert.ToInt16 accepts numeric values and numeric strings, but a value
                    // outside -32768..32767, such as 40000, throws OverflowException and stops the
                    // walk.
                    FillMode = System.Convert.ToInt16(value); 
                }
                key = 1649127785L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Writes into the existing PositionOffset object; Update later copies
                    // PositionOffset into Layout and adds 10 to Left.
                    PositionOffset.Left = System.Convert.ToInt16(value); 
                }
                key = 357335551L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    PositionOffset.Top = System.Convert.ToInt16(value); 
                }
                key = 2422045748L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    PositionOffset.Width = System.Convert.ToInt16(value); 
                }
                key = 2134141914L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    PositionOffset.Height = System.Convert.ToInt16(value); 
                }
                key = 3719097617L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    PositionOffset.Angle = System.Convert.ToInt16(value); 
                }
                key = 550940142L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    BasePoint.X = System.Convert.ToInt16(value); 
                }
                key = 1473355128L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    BasePoint.Y = System.Convert.ToInt16(value); 
                }
                key = 2341735680L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Convert.ToInt64 widens int, short or long values without loss; a double is
                    // rounded to the nearest integer, with ties going to even.
                    Colors.MaskLow = System.Convert.ToInt64(value); 
                }
                key = 438423234L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    Colors.MaskHigh = System.Convert.ToInt64(value); 
                }
                key = 2678395525L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    DataValue.Enabled = System.Convert.ToInt16(value); 
                }
                key = 2827249010L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    DataValue.Priority = System.Convert.ToInt16(value); 
                }
                key = 823443203L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // The string is turned into a char array for PrimaryText; a value that is not
                    // a string throws InvalidCastException at the cast.
                    PrimaryText = __IecString.__toCharArray((string) value); 
                }
                key = 3438453433L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    SecondaryText = __IecString.__toCharArray((string) value); 
                }
                key = 390574330L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TextBuffers.Buffer = __IecString.__toCharArray((string) value); 
                }
                key = 571893170L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TextBuffers.ScratchBuffer = __IecString.__toCharArray((string) value); 
                }
                key = 2340015797L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TextStyle.FontStyle = System.Convert.ToInt16(value); 
                }
                key = 2565699834L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TextStyle.FontSize = System.Convert.ToInt16(value); 
                }
                key = 1603690730L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Unlike the text buffers above, font names are wrapped in a new __IecString
                    // instead of being converted to a char array.
                    TextStyle.Format.FontName = new __IecString((string) value); 
                }
                key = 4253639993L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TextStyle.Format.Size = System.Convert.ToInt16(value); 
                }
                key = 2729990903L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TextStyle.Format.Style = System.Convert.ToInt64(value); 
                }
                key = 1213979116L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TextStyle.Format.Weight = System.Convert.ToInt64(value); 
                }
                key = 3488306084L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TextStyle.Format.Color = System.Convert.ToInt64(value); 
                }
                key = 3560616238L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Writes two levels below FillAnimation, which CreateAnimationInstances
                    // creates for this id when it is null; if FillAnimation is still null here,
                    // NullReferenceException ends the walk.
                    FillAnimation.Transform.Handle.X = System.Convert.ToInt16(value); 
                }
                key = 2738717112L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    FillAnimation.Transform.Handle.Y = System.Convert.ToInt16(value); 
                }
                key = 2277200375L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    FillAnimation.Transform.Index = System.Convert.ToInt16(value); 
                }
                key = 1097714728L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    FillAnimation.Transform.Width = System.Convert.ToInt16(value); 
                }
                key = 2858320360L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    FillAnimation.Transform.Depth = System.Convert.ToInt16(value); 
                }
                key = 3528305787L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    PositionAnimation.StartPoint.X = System.Convert.ToInt16(value); 
                }
                key = 2773130477L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    PositionAnimation.StartPoint.Y = System.Convert.ToInt16(value); 
                }
                key = 874137650L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    PositionAnimation.EndPoint.X = System.Convert.ToInt16(value); 
                }
                key = 1126004900L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    PositionAnimation.EndPoint.Y = System.Convert.ToInt16(value); 
                }
                key = 2477733581L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Setting the text variable also sets OwningElement to this element and clears
                    // IsRegistered each time a new string arrives. The conversion id below only
                    // stores its string.
                    ActionBinding.VarText = (string) value;
                    ActionBinding.OwningElement = this;
                    ActionBinding.IsRegistered = false; 
                }
                key = 2477733598L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ActionBinding.TextConversion = (string) value; 
                }
                key = 4168582468L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Same pattern for the tooltip variable: OwningElement and IsRegistered are
                    // reset together with VarTooltip.
                    ActionBinding.VarTooltip = (string) value;
                    ActionBinding.OwningElement = this;
                    ActionBinding.IsRegistered = false; 
                }
                key = 4168582485L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ActionBinding.TooltipConversion = (string) value; 
                }
                key = 2589246937L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Convert.ToInt32 here, so values above 2147483647 or below -2147483648 throw
                    // OverflowException.
                    ActionBinding.Mode = System.Convert.ToInt32(value); 
                }
                key = 2114174855L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    LanguageTexts.FirstText = new __IecString((string) value); 
                }
                key = 3774423699L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    LanguageTexts.SecondText = new __IecString((string) value); 
                }
                key = 1759708742L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    LanguageTexts.ThirdText = new __IecString((string) value); 
                }
                key = 1965383614L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    LanguageTexts.Index = System.Convert.ToInt32(value); 
                }
                key = 3913753950L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ColorAnimation.Source.FontName = new __IecString((string) value); 
                }
                key = 2073431371L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ColorAnimation.Source.Size = System.Convert.ToInt16(value); 
                }
                key = 1845689383L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ColorAnimation.Source.Style = System.Convert.ToInt64(value); 
                }
                key = 4141274772L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ColorAnimation.Source.Weight = System.Convert.ToInt64(value); 
                }
                key = 55702900L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ColorAnimation.Source.Color = System.Convert.ToInt64(value); 
                }
                key = 3718999670L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ColorAnimation.Bits = System.Convert.ToInt64(value); 
                }
                key = 518523764L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ColorAnimation.Flags = System.Convert.ToInt32(value); 
                }
                key = 1999528970L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // A direct bool cast, as for IsEnabled; a non-bool value ends the walk.
                    TimeAnimation.IsChanged = (bool)value; 
                }
                key = 2175578022L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TimeAnimation.Value.MaskLow = System.Convert.ToInt64(value); 
                }
                key = 573394764L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TimeAnimation.Value.MaskHigh = System.Convert.ToInt64(value); 
                }
                key = 2801311658L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TimeAnimation.Flags = System.Convert.ToInt32(value); 
                }
                key = 1271844420L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    DataAnimation.Data.Style = System.Convert.ToInt16(value); 
                }
                key = 4110469609L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    DataAnimation.Data.Color = System.Convert.ToInt64(value); 
                }
                key = 3812933378L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    DataAnimation.Dirty = System.Convert.ToInt32(value); 
                }
                key = 2880254039L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    StateAnimation.Source.IsVisible = (bool)value; 
                }
                key = 2496894244L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    StateAnimation.Source.IsEnabled = (bool)value; 
                }
                key = 1992176533L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    StateAnimation.Flags = System.Convert.ToInt32(value); 
                }
                key = 2831247615L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // A direct cast, so a value of any other type throws InvalidCastException.
                    InputHandler = (VisuFbInput) value; 
                }
                key = 3783246333L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Replaces the child array outright. ElementCount is a separate id, and
                    // HandleInput loops up to ElementCount - 1 over this array, so a count larger
                    // than the array length makes those loops index past its end.
                    ChildElements.VisualElements = (global::PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[]) value; 
                }
                key = 157864806L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ChildElements.Codes = (short[]) value; 
                }
                key = 3990508630L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ChildElements.ElementCount = System.Convert.ToInt16(value); 
                }
                // A second set of ids writes InputHandler and the same three ChildElements
                // members. Because they come last, a value under one of these ids overrides the
                // one set under the earlier id for the same member.
                key = 9223372036854775793L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    InputHandler = (VisuFbInput) value; 
                }
                key = 9223372036854775794L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ChildElements.VisualElements = (global::PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[]) value; 
                }
                key = 9223372036854775796L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ChildElements.Codes = (short[]) value; 
                }
                key = 9223372036854775795L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ChildElements.ElementCount = System.Convert.ToInt16(value); 
                }
            } 
            catch (System.Exception exception) { 
                // Reports the failing id and value on the console, followed by the stack trace;
                // the element keeps whatever was applied before the failure.
                object[] __tmpArrayParams = new object[4];
                __tmpArrayParams[0] = "Invalid assignment: id = ";
                __tmpArrayParams[1] = key;
                __tmpArrayParams[2] = ", value = ";
                __tmpArrayParams[3] = value;
                System.Console.WriteLine(string.Concat(__tmpArrayParams));
                System.Console.WriteLine(exception.StackTrace);
            }
        }

        /// <summary>
        /// For each id in values, creates the animation or binding object that the id writes into,
        /// but only while that member is still null, so existing objects and their contents are
        /// kept. Several ids map to one member, and only the first present id creates it.
        /// SetValuesGeneric writes such as FillAnimation.Transform.Index need these objects to
        /// exist.
        /// </summary>
        public virtual void CreateAnimationInstances(Hashtable values, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            object key = null;
            try {
                // These five ids match SetValuesGeneric's FillAnimation ids; any one of them is
                // enough to create the object.
                key = 3560616238L;
                if (values.ContainsKey(key)) {
                    if (null == FillAnimation) {
                        FillAnimation = new VectorTransform(GlobalContext);
                    }
                }
                key = 2738717112L;
                if (values.ContainsKey(key)) {
                    if (null == FillAnimation) {
                        FillAnimation = new VectorTransform(GlobalContext);
                    }
                }
                key = 2277200375L;
                if (values.ContainsKey(key)) {
                    if (null == FillAnimation) {
                        FillAnimation = new VectorTransform(GlobalContext);
                    }
                }
                key = 1097714728L;
                if (values.ContainsKey(key)) {
                    if (null == FillAnimation) {
                        FillAnimation = new VectorTransform(GlobalContext);
                    }
                }
                key = 2858320360L;
                if (values.ContainsKey(key)) {
                    if (null == FillAnimation) {
                        FillAnimation = new VectorTransform(GlobalContext);
                    }
                }
                key = 3528305787L;
                if (values.ContainsKey(key)) {
                    if (null == PositionAnimation) {
                        PositionAnimation = new LineGeometry(GlobalContext);
                    }
                }
                key = 2773130477L;
                if (values.ContainsKey(key)) {
                    if (null == PositionAnimation) {
                        PositionAnimation = new LineGeometry(GlobalContext);
                    }
                }
                key = 874137650L;
                if (values.ContainsKey(key)) {
                    if (null == PositionAnimation) {
                        PositionAnimation = new LineGeometry(GlobalContext);
                    }
                }
                key = 1126004900L;
                if (values.ContainsKey(key)) {
                    if (null == PositionAnimation) {
                        PositionAnimation = new LineGeometry(GlobalContext);
                    }
                }
                // ActionBinding is created when any of the following seven ids is present.
                key = 2477733581L;
                if (values.ContainsKey(key)) {
                    if (null == ActionBinding) {
                        ActionBinding = new TextVariableBinding(GlobalContext);
                    }
                }
                key = 3079812980L;
                if (values.ContainsKey(key)) {
                    if (null == ActionBinding) {
                        ActionBinding = new TextVariableBinding(GlobalContext);
                    }
                }
                key = 4168582468L;
                if (values.ContainsKey(key)) {
                    if (null == ActionBinding) {
                        ActionBinding = new TextVariableBinding(GlobalContext);
                    }
                }
                key = 356777407L;
                if (values.ContainsKey(key)) {
                    if (null == ActionBinding) {
                        ActionBinding = new TextVariableBinding(GlobalContext);
                    }
                }
                key = 2029024410L;
                if (values.ContainsKey(key)) {
                    if (null == ActionBinding) {
                        ActionBinding = new TextVariableBinding(GlobalContext);
                    }
                }
                key = 1154294896L;
                if (values.ContainsKey(key)) {
                    if (null == ActionBinding) {
                        ActionBinding = new TextVariableBinding(GlobalContext);
                    }
                }
                key = 2589246937L;
                if (values.ContainsKey(key)) {
                    if (null == ActionBinding) {
                        ActionBinding = new TextVariableBinding(GlobalContext);
                    }
                }
                // LanguageTexts is also handled in CreateMultipleUsageInstances, which replaces it
                // unconditionally for the same four ids.
                key = 2114174855L;
                if (values.ContainsKey(key)) {
                    if (null == LanguageTexts) {
                        LanguageTexts = new DynamicTextsStruct(GlobalContext);
                    }
                }
                key = 3774423699L;
                if (values.ContainsKey(key)) {
                    if (null == LanguageTexts) {
                        LanguageTexts = new DynamicTextsStruct(GlobalContext);
                    }
                }
                key = 1759708742L;
                if (values.ContainsKey(key)) {
                    if (null == LanguageTexts) {
                        LanguageTexts = new DynamicTextsStruct(GlobalContext);
                    }
                }
                key = 1965383614L;
                if (values.ContainsKey(key)) {
                    if (null == LanguageTexts) {
                        LanguageTexts = new DynamicTextsStruct(GlobalContext);
                    }
                }
                key = 3913753950L;
                if (values.ContainsKey(key)) {
                    if (null == ColorAnimation) {
                        ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                key = 2073431371L;
                if (values.ContainsKey(key)) {
                    if (null == ColorAnimation) {
                        ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                key = 1845689383L;
                if (values.ContainsKey(key)) {
                    if (null == ColorAnimation) {
                        ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                key = 4141274772L;
                if (values.ContainsKey(key)) {
                    if (null == ColorAnimation) {
                        ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                key = 55702900L;
                if (values.ContainsKey(key)) {
                    if (null == ColorAnimation) {
                        ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                key = 3718999670L;
                if (values.ContainsKey(key)) {
                    if (null == ColorAnimation) {
                        ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                key = 518523764L;
                if (values.ContainsKey(key)) {
                    if (null == ColorAnimation) {
                        ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                key = 1999528970L;
                if (values.ContainsKey(key)) {
                    if (null == TimeAnimation) {
                        TimeAnimation = new ValueTracker(GlobalContext);
                    }
                }
                key = 2175578022L;
                if (values.ContainsKey(key)) {
                    if (null == TimeAnimation) {
                        TimeAnimation = new ValueTracker(GlobalContext);
                    }
                }
                key = 573394764L;
                if (values.ContainsKey(key)) {
                    if (null == TimeAnimation) {
                        TimeAnimation = new ValueTracker(GlobalContext);
                    }
                }
                key = 2801311658L;
                if (values.ContainsKey(key)) {
                    if (null == TimeAnimation) {
                        TimeAnimation = new ValueTracker(GlobalContext);
                    }
                }
                key = 1271844420L;
                if (values.ContainsKey(key)) {
                    if (null == DataAnimation) {
                        DataAnimation = new ElementStateB(GlobalContext);
                    }
                }
                key = 4110469609L;
                if (values.ContainsKey(key)) {
                    if (null == DataAnimation) {
                        DataAnimation = new ElementStateB(GlobalContext);
                    }
                }
                key = 3812933378L;
                if (values.ContainsKey(key)) {
                    if (null == DataAnimation) {
                        DataAnimation = new ElementStateB(GlobalContext);
                    }
                }
                key = 2880254039L;
                if (values.ContainsKey(key)) {
                    if (null == StateAnimation) {
                        StateAnimation = new SyncElement(GlobalContext);
                    }
                }
                key = 2496894244L;
                if (values.ContainsKey(key)) {
                    if (null == StateAnimation) {
                        StateAnimation = new SyncElement(GlobalContext);
                    }
                }
                key = 1992176533L;
                if (values.ContainsKey(key)) {
                    if (null == StateAnimation) {
                        StateAnimation = new SyncElement(GlobalContext);
                    }
                }
            } 
            catch (System.Exception exception) { 
                // A failure only prints the stack trace; objects created before it remain in
                // place.
                System.Console.WriteLine(exception.StackTrace);
            }
        }

        /// <summary>
        /// Unlike CreateAnimationInstances, assigns a fresh TextStyle or LanguageTexts whenever a
        /// related id is present, even when one already exists, so previous contents are discarded.
        /// Values set on these members before this call are therefore lost, so it has to run before
        /// SetValuesGeneric writes into them.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(Hashtable values, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            object key = null;
            try {
                key = 2340015797L;
                if (values.ContainsKey(key)) {
                    // A new object is made for each matching id: with all seven TextStyle ids
                    // present, seven objects are created and only the last one is kept.
                    TextStyle = new VisuTextProperties(GlobalContext);
                }
                key = 2565699834L;
                if (values.ContainsKey(key)) {
                    TextStyle = new VisuTextProperties(GlobalContext);
                }
                key = 1603690730L;
                if (values.ContainsKey(key)) {
                    TextStyle = new VisuTextProperties(GlobalContext);
                }
                key = 4253639993L;
                if (values.ContainsKey(key)) {
                    TextStyle = new VisuTextProperties(GlobalContext);
                }
                key = 2729990903L;
                if (values.ContainsKey(key)) {
                    TextStyle = new VisuTextProperties(GlobalContext);
                }
                key = 1213979116L;
                if (values.ContainsKey(key)) {
                    TextStyle = new VisuTextProperties(GlobalContext);
                }
                key = 3488306084L;
                if (values.ContainsKey(key)) {
                    TextStyle = new VisuTextProperties(GlobalContext);
                }
                key = 2114174855L;
                if (values.ContainsKey(key)) {
                    LanguageTexts = new DynamicTextsStruct(GlobalContext);
                }
                key = 3774423699L;
                if (values.ContainsKey(key)) {
                    LanguageTexts = new DynamicTextsStruct(GlobalContext);
                }
                key = 1759708742L;
                if (values.ContainsKey(key)) {
                    LanguageTexts = new DynamicTextsStruct(GlobalContext);
                }
                key = 1965383614L;
                if (values.ContainsKey(key)) {
                    LanguageTexts = new DynamicTextsStruct(GlobalContext);
                }
            } 
            catch (System.Exception exception) { 
                System.Console.WriteLine(exception.StackTrace);
            }
        }

        /// <summary>
        /// Stores the code that Paint checks; 0 hides the error text.
        /// </summary>
        public void SetErrorState(long dwError) {
            ErrorCode7 = dwError; 
        }

        /// <summary>
        /// Stores the text that Paint shows while ErrorCode7 is active.
        /// </summary>
        public void SetErrorText(string stError) {
            ErrorText2 = stError; 
        }

        /// <summary>
        /// Ignores initial and retain, always reapplies __init, and returns false. Because __init
        /// replaces Layout and Interaction and sets both client slots back to -1, a measured
        /// caption extent and the slot numbers are lost; ReleaseClientSlots is not called here.
        /// </summary>
        public override bool ResetState(bool initial, bool retain, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool ret = (bool) false;
            return ret;
        }

        /// <summary>
        /// Draws the frame as straight segments joined by four corner pieces from
        /// DrawSizedShapeCore, with corner offset delta = 5, leaving the caption gap in the top
        /// line. x0, y0 mean Entries[0], x2 is Entries[2].X, bottom is Entries[3].Y, and mid is y0
        /// + Height / 2. CpGrp.Items is the CpP array itself, so each DrawCurve draws whatever CpP
        /// holds at that moment; that is why the points are rewritten before every call.
        /// </summary>
        public virtual bool DrawRoundedBorder(VisuElementProxy proxy, ElementStateArrayStruct rect, ElementLookStruct look, ColorsStruct colors, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext ThisGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            // The parameters are deep-copied, so the caller's rect, look and colors are never
            // changed here.
            rect = (ElementStateArrayStruct) rect.__getDeepCopy(GlobalContext);
            look = (ElementLookStruct) look.__getDeepCopy(GlobalContext);
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
            bool ret = (bool) false;
            ElementStateArrayStruct CpRect = new ElementStateArrayStruct(GlobalContext);
            ElementStateListStruct CpGrp = new ElementStateListStruct(GlobalContext);
             PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] CpP= __ArrayCopy.__CREATE_1(new int[] {2}, GlobalContext) as  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[];
            short delta;
            CpP[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            CpP[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            delta = (short) 5; 
            // Left part of the title line, from x0 + 9 back to x0 + delta - 1 at mid. Example: x0
            // = 100, y0 = 50 and Height 26 give a segment from (109, 63) to (104, 63).
            CpP[0].X = (short) (rect.Entries[0].X + 9); 
            CpP[0].Y = (short) (rect.Entries[0].Y + Layout.Height / 2); 
            CpP[1].X = (short) (rect.Entries[0].X + delta - 1); 
            CpP[1].Y = CpP[0].Y; 
            CpGrp.Flags = (short) 2; 
            CpGrp.Items = CpP; 
            ClientData.GlobalData.DrawingContext.DrawCurve(CpGrp, (short) 1, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            CpP[0].X = rect.Entries[0].X; 
            CpP[0].Y = (short) (rect.Entries[0].Y + Layout.Height / 2); 
            // Upper-left corner box from (x0, mid) to (x0 + 6, mid + 6), turned into four points
            // by RectangleToPoints. The first angle argument differs per corner: 180 here, then
            // 90, 0 and 270.
            CpP[1].X = (short) (CpP[0].X + 1 + delta); 
            CpP[1].Y = (short) (CpP[0].Y + 1 + delta); 
            ThisGlobalContext.Visuelembase.RectangleToPoints(CpP[0], CpP[1], CpRect, GlobalContext); 
            ClientData.GlobalData.DrawingContext.DrawSizedShapeCore(CpRect, (short) 180, (short) 90, (short) 0, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            CpP[0].X = rect.Entries[0].X; 
            // The left edge starts delta - 1 below mid and ends delta - 1 above the bottom; with
            // mid 63 and bottom 200, it runs from y 67 to y 196.
            CpP[0].Y = (short) (CpP[0].Y + delta - 1); 
            CpP[1].X = CpP[0].X; 
            CpP[1].Y = (short) (rect.Entries[3].Y + 1 - delta); 
            ClientData.GlobalData.DrawingContext.DrawCurve(CpGrp, (short) 1, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            // Lower-left corner box: CpP[1].Y is bottom - 4, so the box runs from (x0, bottom - 6)
            // to (x0 + 6, bottom).
            CpP[0].X = CpP[1].X; 
            CpP[0].Y = (short) (CpP[1].Y - 2); 
            CpP[1].X = (short) (CpP[0].X + 1 + delta); 
            CpP[1].Y = (short) (CpP[0].Y + 1 + delta); 
            ThisGlobalContext.Visuelembase.RectangleToPoints(CpP[0], CpP[1], CpRect, GlobalContext); 
            ClientData.GlobalData.DrawingContext.DrawSizedShapeCore(CpRect, (short) 90, (short) 90, (short) 0, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            // Bottom edge between x0 + 4 and x2 - 4 along Entries[2].Y.
            CpP[0].X = (short) (rect.Entries[0].X + delta - 1); 
            CpP[0].Y = rect.Entries[2].Y; 
            CpP[1].X = (short) (rect.Entries[2].X + 1 - delta); 
            CpP[1].Y = rect.Entries[2].Y; 
            ClientData.GlobalData.DrawingContext.DrawCurve(CpGrp, (short) 1, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            // CpP[1] still holds (x2 - 4, bottom) from the bottom edge, so this box runs from (x2
            // - 6, bottom - 6) to (x2, bottom).
            CpP[0].X = (short) (CpP[1].X - 2); 
            CpP[0].Y = (short) (CpP[1].Y - 1 - delta); 
            CpP[1].X = (short) (CpP[0].X + 1 + delta); 
            CpP[1].Y = (short) (CpP[0].Y + 1 + delta); 
            ThisGlobalContext.Visuelembase.RectangleToPoints(CpP[0], CpP[1], CpRect, GlobalContext); 
            ClientData.GlobalData.DrawingContext.DrawSizedShapeCore(CpRect, (short) 0, (short) 90, (short) 0, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            CpP[0].X = rect.Entries[2].X; 
            // Right edge from mid + 4 to bottom - 4. CpP[0] is then shifted by -1 - delta in X and
            // by 1 - delta in Y, so the upper-right box starts at (x2 - 6, mid).
            CpP[0].Y = (short) (rect.Entries[0].Y + Layout.Height / 2 - 1 + delta); 
            CpP[1].X = rect.Entries[2].X; 
            CpP[1].Y = (short) (rect.Entries[3].Y + 1 - delta); 
            ClientData.GlobalData.DrawingContext.DrawCurve(CpGrp, (short) 1, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            CpP[0].X = (short) (CpP[0].X - 1 - delta); 
            CpP[0].Y = (short) (CpP[0].Y + 1 - delta); 
            CpP[1].X = (short) (CpP[0].X + 1 + delta); 
            CpP[1].Y = (short) (CpP[0].Y + 1 + delta); 
            ThisGlobalContext.Visuelembase.RectangleToPoints(CpP[0], CpP[1], CpRect, GlobalContext); 
            ClientData.GlobalData.DrawingContext.DrawSizedShapeCore(CpRect, (short) 270, (short) 90, (short) 0, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            // The right part of the title line starts after the caption gap at x0 + 10 + Width,
            // but never to the right of x2 - delta. Example: x0 = 100, Width 53 and x2 = 300 give
            // 163; with x2 = 160, it gives 155.
            CpP[0].X = System.Math.Min((short) (rect.Entries[0].X + 9 + 1 + Layout.Width), (short) (rect.Entries[2].X - delta)); 
            CpP[0].Y = (short) (rect.Entries[0].Y + Layout.Height / 2); 
            CpP[1].X = (short) (rect.Entries[2].X + 1 - delta); 
            CpP[1].Y = CpP[0].Y; 
            ClientData.GlobalData.DrawingContext.DrawCurve(CpGrp, (short) 1, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            return ret;
        }

        /// <summary>
        /// Recomputes the caption band after the base update. Layout becomes a copy of
        /// PositionOffset with Left moved 10 to the right and Height set from the format size and
        /// Depth. Width comes from the measured extent when clients are enabled, and otherwise from
        /// an estimate based on the caption's string length. Returns false.
        /// </summary>
        public override bool Update(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext ThisGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            bool ret = (bool)false;
            float ARITHTMP;
            // Divisor for the per-character width estimate below.
            ARITHTMP = (float)2.5;
            base.Update(GlobalContext); 
            // A deep copy, so the changes to Left, Height and Width below never reach
            // PositionOffset itself.
            Layout = (ElementGeometry) PositionOffset.__getDeepCopy(GlobalContext);
            Layout.Left = (short) (PositionOffset.Left + 10); 
            // Example: format size 10 and Depth 5 give 10 + 6 + 2 * 5 = 26; the draw methods put
            // the title line at half of this, 13 below the frame's first corner.
            Layout.Height = ((short) (TextStyleCopy.Format.Size + 6 + 2 * Depth)); 
            if (ThisGlobalContext.Visuelembase.Clients.IsEnabled) {
                // MinIndex of 2 or less gives width 0, and MinIndex 3 gives 11. DINT_TO_INT brings
                // the sum back into the short field.
                if(Interaction.MinIndex > 2) {
                    Layout.Width = __ConversionFunctions.DINT_TO_INT(Interaction.MinIndex + 8); 
                } else {
                    Layout.Width = (short) 0; 
                }
            }
            else {
                // Estimate: 5 + (size - REAL_TO_DINT(size / 2.5)) * length. Example: size 10 gives
                // 10 / 2.5 = 4, so each character counts 6, and an 8-character caption gives 5 +
                // 48 = 53.
                Layout.Width = __ConversionFunctions.DINT_TO_INT((5 + (TextStyleCopy.Format.Size - __ConversionFunctions.REAL_TO_DINT((float)(TextStyleCopy.Format.Size / ARITHTMP))) * ThisGlobalContext.Visuelembase.GetStringLength(TextElement.Text, GlobalContext))); 
            }
            return ret;
        }

        /// <summary>
        /// With retain false, hands each slot that is not -1 back to the client pool and then
        /// stores 0 in it; with retain true, nothing changes. Returns false.
        /// </summary>
        public virtual bool ReleaseClientSlots(bool retain, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext ThisGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            bool ret = (bool) false;
            if (!retain) {
                // -1 is the unassigned marker from __init; any other value, including 0, is passed
                // to ReleaseSlot.
                if(ClientSlotA != -1) {
                    ThisGlobalContext.Visuelembase.Clients.Pool.ReleaseSlot(ClientSlotA, GlobalContext); 
                    ClientSlotA = 0; 
                }
                if(ClientSlotB != -1) {
                    ThisGlobalContext.Visuelembase.Clients.Pool.ReleaseSlot(ClientSlotB, GlobalContext); 
                    ClientSlotB = 0; 
                }
            }
            return ret;
        }

        /// <summary>
        /// When paint flag value 4 is set, registers the caption text. It then paints the inherited
        /// content, with pixel alignment switched on for enabled elements, and finally overlays the
        /// error text when an error code is set. Returns false.
        /// </summary>
        public override bool Paint(long paintFlags, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext ThisGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            bool ret = (bool) false;
             VisuElementProxy proxy = null; 
            bool paintEnabled = (bool) false;
            bool done = (bool) false;
            // paintEnabled is always true here, so only the flag bit decides whether the block
            // below runs.
            paintEnabled = (bool) true;
            // Flag value 4 selects the block: paintFlags 5 or 6 enter it, and 3 does not.
            if (!(((paintFlags & 4L) == 0) || (!paintEnabled))) {
                proxy = ClientData.PaintBuffer;
                // Runs only while no extent has been stored. After HandleInput forces MinIndex to
                // at least 1, AddTextEntry is not called again and PaintState keeps its last
                // value.
                if(Interaction.MinIndex <= 0) {
                    PaintState = ClientData.GlobalData.DrawingContext.AddTextEntry(TextStyleCopy.Format, TextElement.Text, ThisGlobalContext.Visuelembase.Clients.IsLoaded, proxy, GlobalContext) ; 
                }
            }
            // done records whether alignment was turned on here, so the call after base.Paint
            // switches it off only in that case and leaves an alignment set elsewhere untouched.
            if((CurrentState.IsEnabled) && !ClientData.GlobalData.DrawingContext.GetPixelAlignment(GlobalContext)) { ClientData.GlobalData.DrawingContext.SetPixelAlignment((bool)true, GlobalContext); done = (bool) true;  }
            base.Paint(paintFlags, GlobalContext); 
            if(done) { ClientData.GlobalData.DrawingContext.SetPixelAlignment((bool)false, GlobalContext);  done = (bool) false;  }
            // Shown only when the code is nonzero and its bit with value 2147483648 is clear: 5
            // shows the text, and 2147483653 does not.
            if((ErrorCode7 != 0L) && ((ErrorCode7 & 2147483648L) == 0L)) { ThisGlobalContext.Visuelembase.SetElementText(ClientData, BoundingRect, ErrorText2, GlobalContext); }
            return ret;
        }

        /// <summary>
        /// Always returns 0.
        /// </summary>
        public override short GetInputValue(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short ret = 0;
            short i = (short) 0;
            i = (short) (0); 
            ret = i; 
            return ret;
        }

        /// <summary>
        /// Draws the frame as one six-point polyline in ColorValue's low 32 bits. It starts at the
        /// caption gap on the title line, goes left and down the left side, across the bottom to
        /// the far corner, up to the title line, and back to the end of the gap. Returns false.
        /// </summary>
        public virtual bool DrawArrowShape(VisuElementProxy proxy, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool ret = (bool) false;
            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            ColorsStruct colors = new ColorsStruct(GlobalContext);
            ElementStateArrayStruct rect = new ElementStateArrayStruct(GlobalContext);
            ElementStateListStruct polygon = new ElementStateListStruct(GlobalContext);
             PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] P= __ArrayCopy.__CREATE_1(new int[] {6}, GlobalContext) as  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[];
            long color;
            ElementStateArrayStruct clipRect;
            P[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            P[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            P[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            P[3] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            P[4] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            P[5] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            color = (long) 0; 
            colors.Background = (ColorValue & 4294967295L); 
            colors.Foreground = (ColorValue & 4294967295L); 
            look.BorderColor = 1L; 
            look.FillColor = 0L; 
            look.Style = (short) 2; 
            rect = (ElementStateArrayStruct) BoundingRect.__getDeepCopy(GlobalContext);
            // clipRect is the same object as rect, not a further copy; both refer to the deep copy
            // of BoundingRect.
            clipRect = rect;
            ClientData.GlobalData.DrawingContext.NotifyShape(clipRect, GlobalContext); 
            // Example with x0 = 100, y0 = 50, Height 26, x2 = 300, bottom 200 and Width 53:
            // (109,63), (101,63), (101,200), (300,200), (300,63), (163,63).
            P[0].X = (short) (rect.Entries[0].X + 9); 
            P[0].Y = (short) (rect.Entries[0].Y + Layout.Height / 2); 
            P[1].X = (short) (rect.Entries[0].X + 1); 
            P[1].Y = P[0].Y; 
            P[2].X = P[1].X; 
            P[2].Y = rect.Entries[3].Y; 
            P[3].X = rect.Entries[2].X; 
            P[3].Y = rect.Entries[2].Y; 
            P[4].X = P[3].X; 
            P[4].Y = P[1].Y; 
            // Clamped so the end of the gap never lies beyond P4 on the right edge.
            P[5].X = System.Math.Min((short) (P[0].X + 1 + Layout.Width), P[4].X); 
            P[5].Y = P[4].Y; 
            // Flags equals the number of points in the list, as in the other draw methods.
            polygon.Flags = (short) 6; 
            polygon.Items = P; 
            ClientData.GlobalData.DrawingContext.DrawCurve(polygon, (short) 1, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            return ret;
        }

        /// <summary>
        /// Has two paths. A TextMeasureResult event updates the caption extent and goes to all
        /// children, whose results are ignored. Every other event is handled only while
        /// CurrentState.IsVisible is false: the own input handler may take a mouse move, and then
        /// the children are offered the event between BeginRender and EndRender.
        /// </summary>
        public override bool HandleInput(global::PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent inputEvent, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext ThisGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            // Every path casts inputEvent to VisuEvent, so another IVisuStructEvent implementation
            // throws InvalidCastException.
            bool ret = (bool) false;
             VisuFbInput input = InputHandler;
             short index = (short) 0;
            ShortRangeState range = new ShortRangeState(GlobalContext);
            bool inputEnabled = false;
            ret = (bool) false;
            inputEnabled = (bool) true;
            // Events of kind TextMeasureResult go to every child and are never consumed. They are skipped when
            // Interaction is the shared sentinel object yd, which is compared by reference, not by
            // value.
            if ((((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent).Kind == ThisGlobalContext.Cmpvisuhandler.HandlerConstants.TextMeasureResult) && ((object)Interaction != ThisGlobalContext.Visuelembase.Elements.Null) && inputEnabled) {
                // ComputeTextExtent gets the PaintState from Paint's AddTextEntry and fills range;
                // Interaction changes only when it returns true.
                if(ThisGlobalContext.Visuelembase.ComputeTextExtent((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent, PaintState, range, GlobalContext)) {
                    // A copy of range becomes the new Interaction, so the local range object is
                    // not kept.
                    Interaction = (ShortRangeState) range.__getDeepCopy(GlobalContext);
                    if(Interaction.MinIndex <= 0) {
                        // Forcing at least 1 stops Paint from calling AddTextEntry again; Update
                        // still treats 1 and 2 as width 0.
                        Interaction.MinIndex = 1; 
                    }
                }
                // Forward loop from 0 to ElementCount - 1. ElementCount 0 skips it, and a count
                // larger than VisualElements.Length throws IndexOutOfRangeException.
                for(index = (short) 0; !(((int) index > (int) ChildElements.ElementCount - 1)); ++index) {
                    ChildElements.VisualElements[index].HandleInput((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent, GlobalContext);
                }
                // Always false, even when the extent was updated.
                return ret;
            }
            // The rest applies only while CurrentState.IsVisible is false; otherwise the method
            // returns false.
            if(!CurrentState.IsVisible) {
                // A deactivated element returns before its handler or its children see the event.
                if(ThisGlobalContext.Visuelembase.VisuFctIsDeactivated(this, GlobalContext)) {
                    return ret;
                }
                // InputHandler is compared by reference against the shared Null object. A negative
                // ElementIndex also skips the handler, and only mouse-move events reach
                // HandleMouseEvent.
                if(!((object)InputHandler == ThisGlobalContext.Visuelembase.Elements.Null)) {
                    if(!((int)ElementIndex < (int)0)) {
                        if(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent).Kind == ThisGlobalContext.Cmpvisuhandler.HandlerConstants.EventMouseMove) {
                            ret = input.HandleMouseEvent((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent, ClientData, this, ElementIndex, GlobalContext) ; 
                        }
                    }
                }
                // Paired with EndRender after the child loop, and both get null. A break inside
                // the loop still reaches EndRender.
                BeginRender( null, GlobalContext); 
                // Children are tried from the highest index down and the first one that reports
                // handled stops the walk, so later-added children take precedence. If the own
                // handler set ret to true but no child handles the event, ret stays true.
                for(index = (short) (ChildElements.ElementCount - 1); !(((int) index < (int) 0)); index += (short)(-1)) {
                    if(IsInGroup) {
                        // In a group, each child goes through HandleElementInput, which also
                        // receives ElementGroup.IsOutOfRange for ElementIndex and the child index.
                        if(ThisGlobalContext.Visuelembase.HandleElementInput((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent, ChildElements.VisualElements[(int)index], ElementGroup.IsOutOfRange(ElementIndex, index, GlobalContext), GlobalContext)) {
                            ret = (bool) true;
                            break;
                        }
                    }
                    else {
                        if(ChildElements.VisualElements[(int)index].HandleInput((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent, GlobalContext)) {
                            ret = (bool) true;
                            break;
                        }
                    }
                }
                EndRender( null, GlobalContext); 
            }
            return ret;
        }

        /// <summary>
        /// Draws two nested outlines, both with look style 1. The inner frame uses colors with all
        /// low 32 bits set, and the rounded border uses DrawColor shifted by ColorAdd with 64. Both
        /// callees deep-copy rect, look and colors, so the same objects can be passed to each.
        /// Returns false.
        /// </summary>
        public virtual bool DrawBorderLayers(VisuElementProxy proxy, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext ThisGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            bool ret = (bool) false;
            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            ColorsStruct colors = new ColorsStruct(GlobalContext);
            ElementStateArrayStruct rect = new ElementStateArrayStruct(GlobalContext);
            long color;
            color = (long) 0; 
            colors.Background = 4294967295L; 
            colors.Foreground = 4294967295L; 
            look.BorderColor = 1L; 
            look.FillColor = 0L; 
            look.Style = (short) 1; 
            rect = (ElementStateArrayStruct) BoundingRect.__getDeepCopy(GlobalContext);
            ElementStateArrayStruct clipRect = rect;
            ClientData.GlobalData.DrawingContext.NotifyShape(clipRect, GlobalContext); 
            // The InsetPoints change inside DrawInnerFrame applies to its own copy, so rect is
            // unchanged when it reaches DrawRoundedBorder.
            DrawInnerFrame(proxy, rect, look, colors, GlobalContext); 
            // Masked to the low 32 bits before it goes into both colors.
            color = ThisGlobalContext.Visuelembase.ColorAdd(DrawColor, (short) 64, GlobalContext) & 4294967295L; 
            colors.Background = color & 4294967295L; 
            colors.Foreground = color & 4294967295L; 
            DrawRoundedBorder(proxy, rect, look, colors, GlobalContext); 
            return ret;
        }

        /// <summary>
        /// After the base initialization, reads the frame color and Depth from the client style.
        /// The defaults are 4288059030 and the current Depth, which is 5 after __init. Each client
        /// slot still at -1 is set to 0 when clients are enabled. Returns false.
        /// </summary>
        public override bool Initialize(global::PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visu, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext ThisGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            bool ret = (bool) false;
            base.Initialize(visu, GlobalContext); 
            // The style key comes from the element access strings, and the result keeps only its
            // low 32 bits.
            ColorValue = ThisGlobalContext.Visuelembase.Clients.Style.GetColor(ThisGlobalContext.Visuelems.UiElementAccess.ElementGroupBoxFrameColor.GetString(), 4288059030L, (global::PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null, GlobalContext) & 4294967295L; 
            // GetDINT returns a 32-bit value, which DINT_TO_INT narrows to the short field; the
            // default goes the other way through INT_TO_DINT.
            Depth = __ConversionFunctions.DINT_TO_INT(ThisGlobalContext.Visuelembase.Clients.Style.GetDINT(ThisGlobalContext.Visuelems.UiElementAccess.GroupBoxTextFrameBorder.GetString(), __ConversionFunctions.INT_TO_DINT(Depth), (global::PELTELOR.ElreVia.ConvertedIECCode.LongWrapper) null, GlobalContext));
            // Only a slot still at -1 changes, so calling Initialize again leaves an assigned slot
            // alone.
            if (ClientSlotA == -1 && ThisGlobalContext.Visuelembase.Clients.IsEnabled) {
                ClientSlotA = 0; 
                if(ClientSlotA == -1) {
                    ThisGlobalContext.Visuelembase.WriteVarLog( new __IecString( 70, "Visu.VisuFbGroupBox.Initialize: Registering clientspecific data failed"), ThisGlobalContext.Cmplog.LogCategories.FlagError, GlobalContext); 
                }
            }
            if (ClientSlotB == -1 && ThisGlobalContext.Visuelembase.Clients.IsEnabled) {
                ClientSlotB = 0; 
                if(ClientSlotB == -1) {
                    ThisGlobalContext.Visuelembase.WriteVarLog( new __IecString( 70, "Visu.VisuFbGroupBox.Initialize: Registering clientspecific data failed"), ThisGlobalContext.Cmplog.LogCategories.FlagError, GlobalContext); 
                }
            }
            return ret;
        }

        /// <summary>
        /// Chooses the frame drawer from the global style index: 0 draws the bevel shape, 8 the
        /// six-point outline, and any other value the two border layers. Each drawer builds its own
        /// look and colors. Returns false.
        /// </summary>
        public override bool DrawDynamicColors(VisuElementProxy proxy, ElementLookStruct look, ColorsStruct colors, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext ThisGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            look = (ElementLookStruct) look.__getDeepCopy(GlobalContext);
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
            bool ret = (bool) false;
            short type = (short) 0;
            // Only 0 and 8 are special cases; every other index, including negative ones, goes to
            // DrawBorderLayers.
            type = ThisGlobalContext.Visuelembase.GetStyleIndex(GlobalContext); 
            if (type == 0) {
                DrawBevelShape(proxy, GlobalContext); 
            }
            else {
                if (type == 8) {
                    DrawArrowShape(proxy, GlobalContext); 
                }
                else {
                    DrawBorderLayers(proxy, GlobalContext); 
                }
            }
            return ret;
        }

        /// <summary>
        /// Draws two outlines with one point array. The first is an eight-point polyline with small
        /// steps at the lower-left and upper-right corners, in colors with all low 32 bits set. The
        /// second is a six-point polyline one pixel higher along the title line, in DrawColor
        /// shifted by ColorAdd with 64. Returns false.
        /// </summary>
        public virtual bool DrawBevelShape(VisuElementProxy proxy, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext ThisGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            bool ret = (bool) false;
            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            ColorsStruct colors = new ColorsStruct(GlobalContext);
            ElementStateArrayStruct rect = new ElementStateArrayStruct(GlobalContext);
            ElementStateListStruct polygon = new ElementStateListStruct(GlobalContext);
             PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] P= __ArrayCopy.__CREATE_1(new int[] {8}, GlobalContext) as  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[];
            int i;
            long color;
            ElementStateArrayStruct clipRect;
            // All eight points are created up front; the second outline rewrites only the first
            // six.
            for(i = 0; i < 8; ++i) {
                P[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            }
            color = (long) 0; 
            colors.Background = 4294967295L; 
            colors.Foreground = 4294967295L; 
            look.BorderColor = 1L; 
            look.FillColor = 0L; 
            look.Style = (short) 1; 
            rect = (ElementStateArrayStruct) BoundingRect.__getDeepCopy(GlobalContext);
            clipRect = rect;
            ClientData.GlobalData.DrawingContext.NotifyShape(clipRect, GlobalContext); 
            // Example with x0 = 100, y0 = 50, Height 26, x2 = 300, bottom 200 and Width 53:
            // (109,63), (101,63), (101,198), (100,200), (300,200), (300,62), (298,63), (163,63).
            P[0].X = (short) (rect.Entries[0].X + 9); 
            P[0].Y = (short) (rect.Entries[0].Y + Layout.Height / 2); 
            P[1].X = (short) (rect.Entries[0].X + 1); 
            P[1].Y = P[0].Y; 
            P[2].X = P[1].X; 
            P[2].Y = (short) (rect.Entries[3].Y - 2); 
            P[3].X = (short) (P[2].X - 1); 
            P[3].Y = (short) (P[2].Y + 2); 
            P[4].X = rect.Entries[2].X; 
            P[4].Y = rect.Entries[2].Y; 
            P[5].X = P[4].X; 
            P[5].Y = (short) (P[1].Y - 1); 
            P[6].X = (short) (P[5].X - 2); 
            P[6].Y = P[1].Y; 
            P[7].X = System.Math.Min((short) (P[0].X + 1 + Layout.Width), P[6].X); 
            P[7].Y = P[6].Y; 
            polygon.Flags = (short) 8; 
            polygon.Items = P; 
            ClientData.GlobalData.DrawingContext.DrawCurve(polygon, (short) 1, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            // Second outline color, masked to the low 32 bits.
            color = ThisGlobalContext.Visuelembase.ColorAdd(DrawColor, (short) 64, GlobalContext) & 4294967295L; 
            colors.Background = color & 4294967295L; 
            colors.Foreground = color & 4294967295L; 
            // The same example gives (109,62), (100,62), (100,199), (299,199), (299,62), (163,62).
            P[0].X = (short) (rect.Entries[0].X + 9); 
            P[0].Y = (short) (rect.Entries[0].Y + Layout.Height / 2 - 1); 
            P[1].X = rect.Entries[0].X; 
            P[1].Y = P[0].Y; 
            P[2].X = P[1].X; 
            P[2].Y = (short) (rect.Entries[3].Y - 1); 
            P[3].X = (short) (rect.Entries[2].X - 1); 
            P[3].Y = (short) (rect.Entries[2].Y - 1); 
            P[4].X = P[3].X; 
            P[4].Y = P[1].Y; 
            // P[6] still holds x2 - 2 from the first outline, so the gap end is clamped to that
            // value here too.
            P[5].X = System.Math.Min((short) (P[0].X + 1 + Layout.Width), P[6].X); 
            P[5].Y = P[4].Y; 
            // Flags is set to the six points written for this outline; polygon.Items still refers
            // to P.
            polygon.Flags = (short) 6; 
            ClientData.GlobalData.DrawingContext.DrawCurve(polygon, (short) 1, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            return ret;
        }

        /// <summary>
        /// Casts to ClientData2, so another IVisuStructClientData implementation throws
        /// InvalidCastException before either assignment. The field is set before
        /// base.SetClientData runs.
        /// </summary>
        public override bool SetClientData(global::PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool ret = (bool) false;
            ClientData = (ClientData2) clientData;
            base.SetClientData((ClientData2) clientData, GlobalContext); 
            return ret;
        }

        /// <summary>
        /// Does nothing; within this class, client slots are released only through
        /// ReleaseClientSlots.
        /// </summary>
        public override void OnCleanup(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Draws the text in a box that starts 10 to the right of the frame's first corner and
        /// measures Layout.Width by Layout.Height. This matches the 10 added to Layout.Left in
        /// Update and the gap the frame drawers leave. Returns false.
        /// </summary>
        public override bool DrawText(char[] text, VisuElementProxy proxy, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext ThisGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            bool ret = (bool) false;
            ElementStateArrayStruct rect = new ElementStateArrayStruct(GlobalContext);
            rect = (ElementStateArrayStruct) BoundingRect.__getDeepCopy(GlobalContext);
            ElementStateArrayStruct clipRect = rect;
            ClientData.GlobalData.DrawingContext.NotifyShape(clipRect, GlobalContext); 
            // The corners are rebuilt so that Entries[1] and Entries[3] share their X or Y with
            // Entries[0] and Entries[2]. Example: first corner (100, 50), Width 53 and Height 26
            // give (110,50), (163,50), (163,76), (110,76).
            rect.Entries[0].X = (short) (rect.Entries[0].X + 10); 
            rect.Entries[0].Y = rect.Entries[0].Y; 
            rect.Entries[2].X = (short) (rect.Entries[0].X + Layout.Width); 
            rect.Entries[2].Y = (short) (rect.Entries[0].Y + Layout.Height); 
            rect.Entries[1].X = rect.Entries[2].X; 
            rect.Entries[1].Y = rect.Entries[0].Y; 
            rect.Entries[3].X = rect.Entries[0].X; 
            rect.Entries[3].Y = rect.Entries[2].Y; 
            // The font style and size codes are combined with a bitwise OR into a single argument.
            ClientData.GlobalData.DrawingContext.DrawTextBlock(rect, TextStyleCopy.Format, text, ThisGlobalContext.Visuelembase.Clients.IsLoaded, (TextStyleCopy.FontStyle | TextStyleCopy.FontSize), (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            return ret;
        }

        /// <summary>
        /// Draws the inner line of the frame one pixel below the title line: the left gap part, the
        /// left edge, the right edge and the right gap part. After InsetPoints adjusts its local
        /// copy of rect, it draws the lower-left corner, the bottom edge and the lower-right
        /// corner. The parameters are deep-copied first, so the caller's rect is untouched. Returns
        /// false.
        /// </summary>
        public virtual bool DrawInnerFrame(VisuElementProxy proxy, ElementStateArrayStruct rect, ElementLookStruct look, ColorsStruct colors, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext ThisGlobalContext = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
            rect = (ElementStateArrayStruct) rect.__getDeepCopy(GlobalContext);
            look = (ElementLookStruct) look.__getDeepCopy(GlobalContext);
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
            bool ret = (bool) false;
            ElementStateArrayStruct CpRect = new ElementStateArrayStruct(GlobalContext);
            ElementStateListStruct CpGrp = new ElementStateListStruct(GlobalContext);
             PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] CpP= __ArrayCopy.__CREATE_1(new int[] {2}, GlobalContext) as  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[];
            short delta;
            CpP[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            CpP[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            delta = (short) 5; 
            // Example with x0 = 100, y0 = 50 and Height 26: the first segment runs from (109,64)
            // to (101,64).
            CpP[0].X = (short) (rect.Entries[0].X + 9); 
            CpP[0].Y = (short) (rect.Entries[0].Y + Layout.Height / 2 + 1); 
            CpP[1].X = (short) (rect.Entries[0].X + 1); 
            CpP[1].Y = CpP[0].Y; 
            CpGrp.Flags = (short) 2; 
            CpGrp.Items = CpP; 
            ClientData.GlobalData.DrawingContext.DrawCurve(CpGrp, (short) 1, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            // The previous end point becomes the new start; CpP[1] keeps X = x0 + 1 and only its Y
            // moves to the bottom, which gives the left edge.
            CpP[0].X = CpP[1].X; 
            CpP[0].Y = CpP[1].Y; 
            CpP[1].Y = rect.Entries[3].Y; 
            ClientData.GlobalData.DrawingContext.DrawCurve(CpGrp, (short) 1, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            CpP[0].X = (short) (rect.Entries[2].X - 1); 
            CpP[0].Y = (short) (rect.Entries[0].Y + Layout.Height / 2 + 1); 
            CpP[1].X = (short) (rect.Entries[2].X - 1); 
            CpP[1].Y = (short) (rect.Entries[3].Y - 1); 
            ClientData.GlobalData.DrawingContext.DrawCurve(CpGrp, (short) 1, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            // Same gap clamp as in DrawRoundedBorder: x0 + 10 + Width, but at most x2 - delta.
            CpP[0].X = System.Math.Min((short) (rect.Entries[0].X + 9 + 1 + Layout.Width), (short) (rect.Entries[2].X - delta)); 
            CpP[0].Y = (short) (rect.Entries[0].Y + Layout.Height / 2 + 1); 
            CpP[1].X = (short) (rect.Entries[2].X - 1); 
            CpP[1].Y = CpP[0].Y; 
            ClientData.GlobalData.DrawingContext.DrawCurve(CpGrp, (short) 1, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            // Changes the local rect copy; the corner and bottom-edge coordinates below read the
            // changed Entries.
            ThisGlobalContext.Visuelembase.InsetPoints(rect, (short) 1, (short) 0, (short) -1, (short) 0, GlobalContext); 
            CpP[0].X = rect.Entries[0].X; 
            // Lower-left corner box from (x0, bottom - 6) to (x0 + 6, bottom), taken from the
            // adjusted corners.
            CpP[0].Y = (short) (rect.Entries[3].Y - 1 - delta); 
            CpP[1].X = (short) (CpP[0].X + 1 + delta); 
            CpP[1].Y = (short) (CpP[0].Y + 1 + delta); 
            ThisGlobalContext.Visuelembase.RectangleToPoints(CpP[0], CpP[1], CpRect, GlobalContext); 
            ClientData.GlobalData.DrawingContext.DrawSizedShapeCore(CpRect, (short) 90, (short) 90, (short) 0, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            CpP[0].X = (short) (rect.Entries[0].X + delta - 1); 
            CpP[0].Y = rect.Entries[2].Y; 
            CpP[1].X = (short) (rect.Entries[2].X + 1 - delta); 
            CpP[1].Y = rect.Entries[2].Y; 
            ClientData.GlobalData.DrawingContext.DrawCurve(CpGrp, (short) 1, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            // CpP[1] still holds (x2 - 4, y2) from the bottom edge, so this box runs from (x2 - 6,
            // y2 - 6) to (x2, y2).
            CpP[0].X = (short) (CpP[1].X - 2); 
            CpP[0].Y = (short) (CpP[1].Y - 1 - delta); 
            CpP[1].X = (short) (CpP[0].X + 1 + delta); 
            CpP[1].Y = (short) (CpP[0].Y + 1 + delta); 
            ThisGlobalContext.Visuelembase.RectangleToPoints(CpP[0], CpP[1], CpRect, GlobalContext); 
            ClientData.GlobalData.DrawingContext.DrawSizedShapeCore(CpRect, (short) 0, (short) 90, (short) 0, look, colors, (bool)true, (bool)true, ClientData, proxy, GlobalContext); 
            return ret;
        }

    }

} // namespace
