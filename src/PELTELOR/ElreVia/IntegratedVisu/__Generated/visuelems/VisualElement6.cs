/*
 * Implements one visualisation element that keeps all of its configuration and per-cycle state in
 * public fields. The element is configured from hashtables keyed by numeric ids, and each paint
 * cycle it draws a shape with a label and optional text. Construction runs Reset and then __init
 * to set defaults. CreateMultipleUsageInstances and CreateAnimationInstances allocate the
 * sub-objects that SetValuesGeneric then fills, and Initialize and SetClientData supply the
 * visualisation and client. Each cycle, Update copies BaseState into CurrentState, rebuilds the
 * corner points in Bounds while NeedsRefresh is set, and runs whichever optional animation objects
 * exist. GetUpdateRects compares ComputeChecksum with a value stored per layer to queue redraw
 * areas, and Paint draws from Bounds, RenderState, DisplayInfo and the text buffers.
 * SetStaticState marks an element with no optional parts as static, which skips the animation and
 * update-rectangle work.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems {
    using System;
    using System.Collections;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuGenerated;
    
    /// <summary>
    /// Every interface method below works only on these public fields and on helpers reached
    /// through the context cast to __GlobalContext, so generated callers can read and write the
    /// same state directly.
    /// </summary>
    public class VisualElement6 : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder, PELTELOR.ElreVia.VisuGenerated.IVisualElementStaticIEC, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess {
        /// <summary>
        /// Text and AltText are reassigned from TextInfo.Buffer and TextInfo.ScratchBuffer at the
        /// start of every Update, so values written straight into this field last only until the
        /// next cycle; GetText and Paint read Text, GetTooltip reads AltText.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct Texts;
        
        /// <summary>
        /// Configured flag set; Update rebinds CurrentState to this field's __getDeepCopy result at
        /// the start of every cycle, so whatever ActionState leaves in CurrentState is dropped
        /// again on the next Update.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct BaseState;
        
        /// <summary>
        /// Null after __init; SetClientData must store it before Update, Paint, GetUpdateRects,
        /// BuildVisuObject or ContainsPoint, which all dereference it on their main paths.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 ClientData;
        
        /// <summary>
        /// True after __init so the first Update builds Bounds; Update clears it after rebuilding,
        /// and every animation that runs in Update sets it again, so an animated element rebuilds
        /// its base geometry each cycle before the animation is applied once more, keeping the
        /// effect from compounding.
        /// </summary>
        public bool NeedsRefresh;
        
        /// <summary>
        /// Written by SetStaticState; while it is true, Update skips ActionState and every
        /// animation, GetUpdateRects queues nothing, and Paint passes it to EvaluateEdgeCondition.
        /// </summary>
        public bool IsStatic;
        
        /// <summary>
        /// Set by Initialize; Update and Paint call GetTranslator and GetNamespace on it with no
        /// null check, so Initialize has to run before the first Update.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC Visualisation;
        
        /// <summary>
        /// Starts at -1; the input handler is consulted only when the index is zero or more.
        /// ElementInfo passes it through an IntWrapper and writes back whatever the helper leaves
        /// there, so that call can change it.
        /// </summary>
        public int InputIndex;
        
        /// <summary>
        /// Configured label; Update moves it into PreviousLabel while NeedsRefresh is set, and
        /// Paint draws PreviousLabel rather than this field.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Label;
        
        /// <summary>
        /// Each of these three booleans adds one bit to GetAccessFlags: FlagBit3, FlagBit4 and
        /// FlagBit5 respectively.
        /// </summary>
        public bool HasFocusFlag;
        
        public bool HasEditFlag;
        
        public bool HasHiddenFlag;
        
        /// <summary>
        /// Passed unchanged to DrawStringInternal when Paint draws the label.
        /// </summary>
        public long ExtraFlags;
        
        /// <summary>
        /// Chooses exactly one fill bit in GetAccessFlags: 0 gives FlagBit0, 1 gives FlagBit1, and
        /// every other value gives FlagBit2.
        /// </summary>
        public short FillMode;
        
        /// <summary>
        /// In GetAccessFlags, 1 adds StyleBit1 and 2 adds StyleBit2; any other value adds no press
        /// bit.
        /// </summary>
        public short PressMode;
        
        /// <summary>
        /// In GetAccessFlags, 4 adds StyleBit4 and 8 adds StyleBit5; any other value adds no frame
        /// bit.
        /// </summary>
        public short FrameStyle;
        
        /// <summary>
        /// Left, Top, Width and Height give the rectangle Update turns into Bounds; Angle is
        /// applied either around ValueAnimation inside Update or through TransformQuadPoints in
        /// GetUpdateRects.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry Geometry;
        
        /// <summary>
        /// Pivot passed both to ValueAnimation.ApplyTransform and to TransformQuadPoints.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint Origin;
        
        /// <summary>
        /// MaskLow seeds ElapsedTime on each refresh, and MaskHigh is fed to ToggleAnimation as its
        /// input value.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorMasks Colors;
        
        /// <summary>
        /// Enabled and Priority are copied into DisplayInfo.Style and DisplayInfo.Color whenever
        /// Update refreshes.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementPriority Attributes;
        
        /// <summary>
        /// Passed with SecondaryText to the translator on every Update, and also to DrawIecText in
        /// Paint; __MOVE shares these arrays by reference between copies.
        /// </summary>
        public char[] PrimaryText;
        
        public char[] SecondaryText;
        
        /// <summary>
        /// Buffer and ScratchBuffer hold the configured texts; Update copies them into Texts, and
        /// SetStaticState scans Buffer for a type marker.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers TextInfo;
        
        /// <summary>
        /// After __init this refers to the Clients.Layout object instead of a new one;
        /// CreateMultipleUsageInstances replaces it with a fresh VisuTextProperties when any font
        /// key is present, so the font writes in SetValuesGeneric land on this element's own
        /// object.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties Rendering;
        
        /// <summary>
        /// This field and the optional parts after it stay null until CreateAnimationInstances sees
        /// one of their keys (DynamicTexts can also come from CreateMultipleUsageInstances); the
        /// code here compares them with Elements.Null before calling into them.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextPair ConfigInfo;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform ValueAnimation;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineGeometry RangeAnimation;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding BindingInfo;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct DynamicTexts;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync ColorAnimation;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueTracker ToggleAnimation;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateB CountAnimation;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement ActionState;
        
        /// <summary>
        /// Stored from the configuration table as a VisuFbInput; when present, HandleInput,
        /// IsBuildReady and ElementInfo ask it about InputIndex.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput InputHandler;
        
        /// <summary>
        /// Label as of the last refresh, possibly rewritten by ConfigInfo.Refresh; this is the text
        /// Paint passes to DrawStringInternal.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString PreviousLabel;
        
        /// <summary>
        /// Corner points that Update builds from Geometry with RectangleToPoints and then lets
        /// ValueAnimation and RangeAnimation move; Paint, GetUpdateRects, ContainsPoint and
        /// GetSurroundingRect all work from it.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct Bounds;
        
        /// <summary>
        /// Per-cycle font state, rebound from Rendering on refresh and then changed by
        /// ColorAnimation; Paint and GetTextProperties read the font from here.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties RenderState;
        
        /// <summary>
        /// Set to the low 32 bits of Colors.MaskLow on each refresh and then overwritten by
        /// ToggleAnimation's output; Paint passes it to DrawStringInternal.
        /// </summary>
        public long ElapsedTime;
        
        /// <summary>
        /// Style and Color come from Attributes on refresh and may be replaced by CountAnimation;
        /// Style also sets how far Paint and GetUpdateRects inflate the shape.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct DisplayInfo;
        
        /// <summary>
        /// Working flag set for the current cycle; IsVisible being false is the condition under
        /// which HandleInput, Paint and BuildVisuObject act and under which Update runs the
        /// animations.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct CurrentState;
        
        /// <summary>
        /// Set through SetErrorState. Any nonzero value replaces the tooltip and is folded into the
        /// checksum, and Paint draws ErrorText for it only when bit 31 is clear.
        /// </summary>
        protected long ErrorCode = 0;
        
        protected string ErrorText = "???";
        
        /// <summary>
        /// The constructor runs Reset, which runs __init, so a new instance already carries every
        /// default. The cast throws InvalidCastException when the context is not a __GlobalContext.
        /// </summary>
        public VisualElement6(IGlobalContext GlobalContext) : 
                base() {
            __GlobalContext GlobalContext_cast = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Returns every field to its default, and the optional parts go back to null, so after a
        /// Reset the sub-objects have to be created and filled again before their values exist.
        /// </summary>
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext GlobalContext_cast = ((__GlobalContext)(GlobalContext));
            this.Texts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
            this.BaseState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
            this.ClientData = null;
            this.NeedsRefresh = true;
            this.IsStatic = false;
            this.Visualisation = null;
            this.InputIndex = -1;
            this.Label = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("");
            this.HasFocusFlag = false;
            this.HasEditFlag = false;
            this.HasHiddenFlag = false;
            this.ExtraFlags = 0L;
            this.FillMode = 0;
            this.PressMode = 0;
            this.FrameStyle = 0;
            this.Geometry = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            this.Origin = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            this.Colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorMasks(GlobalContext);
            // Both masks start from the same constant, and SetValuesGeneric may override either
            // one.
            this.Colors.MaskLow = 0xFFD4D0C8;
            this.Colors.MaskHigh = 0xFFD4D0C8;
            this.Attributes = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementPriority(GlobalContext);
            this.TextInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers(GlobalContext);
            // Rendering is bound to the layout object held by Clients, not to a new instance, so
            // until CreateMultipleUsageInstances rebinds it, writes through this field reach that
            // object.
            this.Rendering = GlobalContext_cast.Visuelembase.Clients.Layout;
            this.ConfigInfo = null;
            this.ValueAnimation = null;
            this.RangeAnimation = null;
            this.BindingInfo = null;
            this.DynamicTexts = null;
            this.ColorAnimation = null;
            this.ToggleAnimation = null;
            this.CountAnimation = null;
            this.ActionState = null;
            this.InputHandler = null;
            // PreviousLabel starts empty and holds Label only after the first Update, which always
            // refreshes because NeedsRefresh is true here.
            this.PreviousLabel = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            this.Bounds = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            this.RenderState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
            this.ElapsedTime = 0L;
            this.DisplayInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct(GlobalContext);
            this.CurrentState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
        }
        
        /// <summary>
        /// Builds the copy through the constructor, which runs __init, and then overwrites its
        /// fields from this instance with __MOVE.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext GlobalContext_cast = ((__GlobalContext)(GlobalContext));
            VisualElement6 __deepCopy = new VisualElement6(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }
        
        /// <summary>
        /// obj must be a VisualElement6 or the cast throws. Structured members are rebound to the
        /// source's __getDeepCopy results, and Label and PreviousLabel are filled in place by their
        /// own __MOVE. ClientData, Visualisation, Rendering, the optional parts, InputHandler and
        /// the two char arrays are assigned as references, so the copy and the source share those
        /// objects.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            VisualElement6 obj_cast = ((VisualElement6)(obj));
            this.Texts = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)(obj_cast.Texts.__getDeepCopy(GlobalContext)));
            this.BaseState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(obj_cast.BaseState.__getDeepCopy(GlobalContext)));
            this.ClientData = obj_cast.ClientData;
            this.NeedsRefresh = obj_cast.NeedsRefresh;
            this.IsStatic = obj_cast.IsStatic;
            this.Visualisation = obj_cast.Visualisation;
            this.InputIndex = obj_cast.InputIndex;
            // Label is moved into the existing object rather than reassigned, so this element
            // keeps its own Label reference.
            this.Label.__MOVE(obj_cast.Label);
            this.HasFocusFlag = obj_cast.HasFocusFlag;
            this.HasEditFlag = obj_cast.HasEditFlag;
            this.HasHiddenFlag = obj_cast.HasHiddenFlag;
            this.ExtraFlags = obj_cast.ExtraFlags;
            this.FillMode = obj_cast.FillMode;
            this.PressMode = obj_cast.PressMode;
            this.FrameStyle = obj_cast.FrameStyle;
            this.Geometry = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(obj_cast.Geometry.__getDeepCopy(GlobalContext)));
            this.Origin = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(obj_cast.Origin.__getDeepCopy(GlobalContext)));
            this.Colors = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorMasks)(obj_cast.Colors.__getDeepCopy(GlobalContext)));
            this.Attributes = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementPriority)(obj_cast.Attributes.__getDeepCopy(GlobalContext)));
            // Plain array assignment: both elements then hold the same array, and a change made
            // through one shows in the other.
            this.PrimaryText = obj_cast.PrimaryText;
            this.SecondaryText = obj_cast.SecondaryText;
            this.TextInfo = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)(obj_cast.TextInfo.__getDeepCopy(GlobalContext)));
            this.Rendering = obj_cast.Rendering;
            this.ConfigInfo = obj_cast.ConfigInfo;
            this.ValueAnimation = obj_cast.ValueAnimation;
            this.RangeAnimation = obj_cast.RangeAnimation;
            this.BindingInfo = obj_cast.BindingInfo;
            this.DynamicTexts = obj_cast.DynamicTexts;
            this.ColorAnimation = obj_cast.ColorAnimation;
            this.ToggleAnimation = obj_cast.ToggleAnimation;
            this.CountAnimation = obj_cast.CountAnimation;
            this.ActionState = obj_cast.ActionState;
            this.InputHandler = obj_cast.InputHandler;
            this.PreviousLabel.__MOVE(obj_cast.PreviousLabel);
            this.Bounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(obj_cast.Bounds.__getDeepCopy(GlobalContext)));
            this.RenderState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)(obj_cast.RenderState.__getDeepCopy(GlobalContext)));
            this.ElapsedTime = obj_cast.ElapsedTime;
            this.DisplayInfo = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct)(obj_cast.DisplayInfo.__getDeepCopy(GlobalContext)));
            this.CurrentState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(obj_cast.CurrentState.__getDeepCopy(GlobalContext)));
        }
        
        /// <summary>
        /// Each known id present in the table is converted and written to one field, and absent ids
        /// leave their fields untouched. Writes into ConfigInfo, the animations, BindingInfo,
        /// DynamicTexts and Rendering need those objects to exist already, which
        /// CreateAnimationInstances and CreateMultipleUsageInstances arrange; a null target throws
        /// NullReferenceException instead.
        /// </summary>
        public virtual void SetValuesGeneric(Hashtable values) {
            object id = null;
            object value = null;
            // One try covers all keys, so the first failing cast, conversion or null dereference
            // prints its id and value and abandons every key after it, while writes already made
            // are kept.
            try {
                id = 3332245745L;
                // Hashtable matching uses the boxed key's Equals, so a caller's key must be a
                // boxed Int64; a boxed int with the same number does not match.
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // A null value reaches the __IecString constructor as a null string, and a
                    // value of any other type throws InvalidCastException.
                    this.Label = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                id = 1651471674L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // The unboxing cast needs exactly a boxed bool; any other type, including the
                    // integer 1, throws.
                    this.HasFocusFlag = ((bool)(value));
                }
                id = 875576371L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.HasEditFlag = ((bool)(value));
                }
                id = 3848356177L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.HasHiddenFlag = ((bool)(value));
                }
                id = 2338788730L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // Convert.ToInt64 accepts numeric values and numeric strings, and throws
                    // FormatException or OverflowException when it cannot convert.
                    this.ExtraFlags = System.Convert.ToInt64(value);
                }
                id = 3549563837L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // Convert.ToInt16 throws OverflowException outside -32768 to 32767; a value of
                    // 40000, for example, stops all remaining keys.
                    this.FillMode = System.Convert.ToInt16(value);
                }
                id = 2499261498L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.PressMode = System.Convert.ToInt16(value);
                }
                id = 3210445324L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.FrameStyle = System.Convert.ToInt16(value);
                }
                id = 1649127785L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // Update reads the geometry only while NeedsRefresh is set, which is the case
                    // after __init and after any animation ran.
                    this.Geometry.Left = System.Convert.ToInt16(value);
                }
                id = 357335551L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.Geometry.Top = System.Convert.ToInt16(value);
                }
                id = 2422045748L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.Geometry.Width = System.Convert.ToInt16(value);
                }
                id = 2134141914L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.Geometry.Height = System.Convert.ToInt16(value);
                }
                id = 3719097617L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.Geometry.Angle = System.Convert.ToInt16(value);
                }
                id = 550940142L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.Origin.X = System.Convert.ToInt16(value);
                }
                id = 1473355128L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.Origin.Y = System.Convert.ToInt16(value);
                }
                id = 2341735680L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.Colors.MaskLow = System.Convert.ToInt64(value);
                }
                id = 438423234L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.Colors.MaskHigh = System.Convert.ToInt64(value);
                }
                id = 2678395525L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.Attributes.Enabled = System.Convert.ToInt16(value);
                }
                id = 2827249010L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.Attributes.Priority = System.Convert.ToInt16(value);
                }
                id = 823443203L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // __toCharArray turns the string into the char array form that the translator
                    // and Paint consume.
                    this.PrimaryText = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(value)));
                }
                id = 3438453433L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.SecondaryText = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(value)));
                }
                id = 390574330L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // Becomes Texts.Text at the next Update, and SetStaticState looks for a type
                    // marker in it.
                    this.TextInfo.Buffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(value)));
                }
                id = 571893170L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.TextInfo.ScratchBuffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(value)));
                }
                id = 2340015797L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // Writes to whichever object Rendering refers to; after
                    // CreateMultipleUsageInstances saw a font key, that is this element's own
                    // instance.
                    this.Rendering.FontStyle = System.Convert.ToInt16(value);
                }
                id = 2565699834L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.Rendering.FontSize = System.Convert.ToInt16(value);
                }
                id = 1603690730L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.Rendering.Format.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                id = 4253639993L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.Rendering.Format.Size = System.Convert.ToInt16(value);
                }
                id = 2729990903L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.Rendering.Format.Style = System.Convert.ToInt64(value);
                }
                id = 1213979116L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.Rendering.Format.Weight = System.Convert.ToInt64(value);
                }
                id = 3488306084L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.Rendering.Format.Color = System.Convert.ToInt64(value);
                }
                id = 84334746L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // Requires ConfigInfo, which CreateAnimationInstances creates when the same id
                    // is present.
                    this.ConfigInfo.Current = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                id = 3560616238L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // Depth is the value that Update temporarily offsets by Geometry.Angle around
                    // the transform.
                    this.ValueAnimation.Transform.Handle.X = System.Convert.ToInt16(value);
                }
                id = 2738717112L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.ValueAnimation.Transform.Handle.Y = System.Convert.ToInt16(value);
                }
                id = 2277200375L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.ValueAnimation.Transform.Index = System.Convert.ToInt16(value);
                }
                id = 1097714728L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.ValueAnimation.Transform.Width = System.Convert.ToInt16(value);
                }
                id = 2858320360L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.ValueAnimation.Transform.Depth = System.Convert.ToInt16(value);
                }
                id = 3528305787L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // Start and end points for RangeAnimation, which Update applies after
                    // ValueAnimation.
                    this.RangeAnimation.StartPoint.X = System.Convert.ToInt16(value);
                }
                id = 2773130477L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.RangeAnimation.StartPoint.Y = System.Convert.ToInt16(value);
                }
                id = 874137650L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.RangeAnimation.EndPoint.X = System.Convert.ToInt16(value);
                }
                id = 1126004900L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.RangeAnimation.EndPoint.Y = System.Convert.ToInt16(value);
                }
                id = 2477733581L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // Setting VarText or VarTooltip also points the binding back at this element
                    // and clears IsRegistered; TextConversion, TooltipConversion and Mode leave
                    // both untouched.
                    this.BindingInfo.VarText = ((string)(value));
                    this.BindingInfo.OwningElement = this;
                    this.BindingInfo.IsRegistered = false;
                }
                id = 2477733598L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.BindingInfo.TextConversion = ((string)(value));
                }
                id = 4168582468L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.BindingInfo.VarTooltip = ((string)(value));
                    this.BindingInfo.OwningElement = this;
                    this.BindingInfo.IsRegistered = false;
                }
                id = 4168582485L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.BindingInfo.TooltipConversion = ((string)(value));
                }
                id = 2589246937L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.BindingInfo.Mode = System.Convert.ToInt32(value);
                }
                id = 2114174855L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // The dynamic texts go to the translator in Update and into the text checksum.
                    this.DynamicTexts.FirstText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                id = 3774423699L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.DynamicTexts.SecondText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                id = 1759708742L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.DynamicTexts.ThirdText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                id = 1965383614L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.DynamicTexts.Index = System.Convert.ToInt32(value);
                }
                id = 3913753950L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.ColorAnimation.Source.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                id = 2073431371L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.ColorAnimation.Source.Size = System.Convert.ToInt16(value);
                }
                id = 1845689383L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.ColorAnimation.Source.Style = System.Convert.ToInt64(value);
                }
                id = 4141274772L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.ColorAnimation.Source.Weight = System.Convert.ToInt64(value);
                }
                id = 55702900L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.ColorAnimation.Source.Color = System.Convert.ToInt64(value);
                }
                id = 3718999670L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.ColorAnimation.Bits = System.Convert.ToInt64(value);
                }
                id = 518523764L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.ColorAnimation.Flags = System.Convert.ToInt32(value);
                }
                id = 1999528970L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // ToggleAnimation settings; Update feeds it Colors.MaskHigh and the refreshed
                    // ElapsedTime.
                    this.ToggleAnimation.IsChanged = ((bool)(value));
                }
                id = 2175578022L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.ToggleAnimation.Value.MaskLow = System.Convert.ToInt64(value);
                }
                id = 573394764L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.ToggleAnimation.Value.MaskHigh = System.Convert.ToInt64(value);
                }
                id = 2801311658L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.ToggleAnimation.Flags = System.Convert.ToInt32(value);
                }
                id = 1271844420L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.CountAnimation.Data.Style = System.Convert.ToInt16(value);
                }
                id = 4110469609L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.CountAnimation.Data.Color = System.Convert.ToInt64(value);
                }
                id = 3812933378L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.CountAnimation.Dirty = System.Convert.ToInt32(value);
                }
                id = 2880254039L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // ActionState settings; Update lets ActionState rewrite CurrentState before
                    // any animation runs.
                    this.ActionState.Source.IsVisible = ((bool)(value));
                }
                id = 2496894244L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.ActionState.Source.IsEnabled = ((bool)(value));
                }
                id = 1992176533L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.ActionState.Flags = System.Convert.ToInt32(value);
                }
                id = 2831247615L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    // The table's VisuFbInput object is stored as is, so the element and the table
                    // share the handler.
                    this.InputHandler = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput)(value));
                }
                id = 9223372036854775793L;
                if (values.ContainsKey(id)) {
                    value = values[id];
                    this.InputHandler = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput)(value));
                }
            }
            catch (Exception __ex) {
                // String concatenation turns a null value into empty text, so a missing value
                // prints nothing after the equals sign.
                System.Console.WriteLine(("Invalid assignment: id = " + (id + (", value = " + (value + "")))));
                System.Console.WriteLine(__ex.StackTrace);
            }
        }
        
        /// <summary>
        /// Allocates each optional part whose keys appear, and several ids map to each part. Every
        /// branch checks for null first, so a part is created at most once and an existing part
        /// keeps its values; running the method again with the same table replaces nothing. Ids of
        /// plain fields are ignored here.
        /// </summary>
        public virtual void CreateAnimationInstances(Hashtable values, IGlobalContext GlobalContext) {
            object id = null;
            try {
                id = 84334746L;
                if (values.ContainsKey(id)) {
                    if ((this.ConfigInfo == null)) {
                        this.ConfigInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextPair(GlobalContext);
                    }
                }
                id = 3560616238L;
                if (values.ContainsKey(id)) {
                    // Example: with two ValueAnimation ids present, the first creates one
                    // VectorTransform and the second finds it non-null and skips.
                    if ((this.ValueAnimation == null)) {
                        this.ValueAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform(GlobalContext);
                    }
                }
                id = 2738717112L;
                if (values.ContainsKey(id)) {
                    if ((this.ValueAnimation == null)) {
                        this.ValueAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform(GlobalContext);
                    }
                }
                id = 2277200375L;
                if (values.ContainsKey(id)) {
                    if ((this.ValueAnimation == null)) {
                        this.ValueAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform(GlobalContext);
                    }
                }
                id = 1097714728L;
                if (values.ContainsKey(id)) {
                    if ((this.ValueAnimation == null)) {
                        this.ValueAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform(GlobalContext);
                    }
                }
                id = 2858320360L;
                if (values.ContainsKey(id)) {
                    if ((this.ValueAnimation == null)) {
                        this.ValueAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform(GlobalContext);
                    }
                }
                id = 3528305787L;
                if (values.ContainsKey(id)) {
                    if ((this.RangeAnimation == null)) {
                        this.RangeAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineGeometry(GlobalContext);
                    }
                }
                id = 2773130477L;
                if (values.ContainsKey(id)) {
                    if ((this.RangeAnimation == null)) {
                        this.RangeAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineGeometry(GlobalContext);
                    }
                }
                id = 874137650L;
                if (values.ContainsKey(id)) {
                    if ((this.RangeAnimation == null)) {
                        this.RangeAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineGeometry(GlobalContext);
                    }
                }
                id = 1126004900L;
                if (values.ContainsKey(id)) {
                    if ((this.RangeAnimation == null)) {
                        this.RangeAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineGeometry(GlobalContext);
                    }
                }
                // BindingInfo is created when any one of its ids is present; the value stored
                // under that id is not read here.
                id = 2477733581L;
                if (values.ContainsKey(id)) {
                    if ((this.BindingInfo == null)) {
                        this.BindingInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 3079812980L;
                if (values.ContainsKey(id)) {
                    if ((this.BindingInfo == null)) {
                        this.BindingInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 4168582468L;
                if (values.ContainsKey(id)) {
                    if ((this.BindingInfo == null)) {
                        this.BindingInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 356777407L;
                if (values.ContainsKey(id)) {
                    if ((this.BindingInfo == null)) {
                        this.BindingInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 2029024410L;
                if (values.ContainsKey(id)) {
                    if ((this.BindingInfo == null)) {
                        this.BindingInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 1154294896L;
                if (values.ContainsKey(id)) {
                    if ((this.BindingInfo == null)) {
                        this.BindingInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 2589246937L;
                if (values.ContainsKey(id)) {
                    if ((this.BindingInfo == null)) {
                        this.BindingInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                // CreateMultipleUsageInstances also creates DynamicTexts for these ids; whichever
                // method runs second decides the outcome, since this one keeps an existing
                // instance and the other replaces it.
                id = 2114174855L;
                if (values.ContainsKey(id)) {
                    if ((this.DynamicTexts == null)) {
                        this.DynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }
                id = 3774423699L;
                if (values.ContainsKey(id)) {
                    if ((this.DynamicTexts == null)) {
                        this.DynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }
                id = 1759708742L;
                if (values.ContainsKey(id)) {
                    if ((this.DynamicTexts == null)) {
                        this.DynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }
                id = 1965383614L;
                if (values.ContainsKey(id)) {
                    if ((this.DynamicTexts == null)) {
                        this.DynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }
                id = 3913753950L;
                if (values.ContainsKey(id)) {
                    if ((this.ColorAnimation == null)) {
                        this.ColorAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 2073431371L;
                if (values.ContainsKey(id)) {
                    if ((this.ColorAnimation == null)) {
                        this.ColorAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 1845689383L;
                if (values.ContainsKey(id)) {
                    if ((this.ColorAnimation == null)) {
                        this.ColorAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 4141274772L;
                if (values.ContainsKey(id)) {
                    if ((this.ColorAnimation == null)) {
                        this.ColorAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 55702900L;
                if (values.ContainsKey(id)) {
                    if ((this.ColorAnimation == null)) {
                        this.ColorAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 3718999670L;
                if (values.ContainsKey(id)) {
                    if ((this.ColorAnimation == null)) {
                        this.ColorAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 518523764L;
                if (values.ContainsKey(id)) {
                    if ((this.ColorAnimation == null)) {
                        this.ColorAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 1999528970L;
                if (values.ContainsKey(id)) {
                    if ((this.ToggleAnimation == null)) {
                        this.ToggleAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueTracker(GlobalContext);
                    }
                }
                id = 2175578022L;
                if (values.ContainsKey(id)) {
                    if ((this.ToggleAnimation == null)) {
                        this.ToggleAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueTracker(GlobalContext);
                    }
                }
                id = 573394764L;
                if (values.ContainsKey(id)) {
                    if ((this.ToggleAnimation == null)) {
                        this.ToggleAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueTracker(GlobalContext);
                    }
                }
                id = 2801311658L;
                if (values.ContainsKey(id)) {
                    if ((this.ToggleAnimation == null)) {
                        this.ToggleAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueTracker(GlobalContext);
                    }
                }
                id = 1271844420L;
                if (values.ContainsKey(id)) {
                    if ((this.CountAnimation == null)) {
                        this.CountAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateB(GlobalContext);
                    }
                }
                id = 4110469609L;
                if (values.ContainsKey(id)) {
                    if ((this.CountAnimation == null)) {
                        this.CountAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateB(GlobalContext);
                    }
                }
                id = 3812933378L;
                if (values.ContainsKey(id)) {
                    if ((this.CountAnimation == null)) {
                        this.CountAnimation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateB(GlobalContext);
                    }
                }
                id = 2880254039L;
                if (values.ContainsKey(id)) {
                    if ((this.ActionState == null)) {
                        this.ActionState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
                id = 2496894244L;
                if (values.ContainsKey(id)) {
                    if ((this.ActionState == null)) {
                        this.ActionState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
                id = 1992176533L;
                if (values.ContainsKey(id)) {
                    if ((this.ActionState == null)) {
                        this.ActionState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
            }
            catch (Exception __ex) {
                // Only the stack trace is printed, not the id, and parts after the failing one are
                // not created.
                System.Console.WriteLine(__ex.StackTrace);
            }
        }
        
        /// <summary>
        /// Unlike CreateAnimationInstances, this method creates new Rendering and DynamicTexts
        /// objects without checking for null, replacing whatever was there. When several font ids
        /// are present, Rendering is replaced once per id and only the last fresh instance remains.
        /// That gives the element its own text properties in place of the Clients.Layout object set
        /// by __init.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(Hashtable values, IGlobalContext GlobalContext) {
            object id = null;
            try {
                id = 2340015797L;
                if (values.ContainsKey(id)) {
                    this.Rendering = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 2565699834L;
                if (values.ContainsKey(id)) {
                    this.Rendering = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 1603690730L;
                if (values.ContainsKey(id)) {
                    this.Rendering = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 4253639993L;
                if (values.ContainsKey(id)) {
                    this.Rendering = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 2729990903L;
                if (values.ContainsKey(id)) {
                    this.Rendering = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 1213979116L;
                if (values.ContainsKey(id)) {
                    this.Rendering = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 3488306084L;
                if (values.ContainsKey(id)) {
                    this.Rendering = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 2114174855L;
                if (values.ContainsKey(id)) {
                    this.DynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }
                id = 3774423699L;
                if (values.ContainsKey(id)) {
                    this.DynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }
                id = 1759708742L;
                if (values.ContainsKey(id)) {
                    this.DynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }
                id = 1965383614L;
                if (values.ContainsKey(id)) {
                    this.DynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }
            }
            catch (Exception __ex) {
                System.Console.WriteLine(__ex.StackTrace);
            }
        }
        
        /// <summary>
        /// Stores the code that ComputeChecksum, Paint and GetTooltip read; passing 0 turns off
        /// both the painted error text and the tooltip override.
        /// </summary>
        public void SetErrorState(long dwError) {
            this.ErrorCode = dwError;
        }
        
        public void SetErrorText(string stError) {
            this.ErrorText = stError;
        }
        
        /// <summary>Initialisiert die Instanz</summary>
        /// <param name="ignored">Ignoriert.</param>
        /// <returns>Immer 0.</returns>
        public virtual bool Reset(bool initFlag, bool ignored, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool Reset = false;
            return Reset;
        }
        
        /// <summary>Berechnet die Pruefsumme</summary>
        /// <returns>Pruefsumme anhand der Elementparameter.</returns>
        public virtual long ComputeChecksum(IGlobalContext GlobalContext) {
            // Folds the checksums of the present optional parts, then the texts, then ErrorCode
            // into one value through VisuFctAddChecksum. GetUpdateRects compares this result with
            // the value stored per layer to decide whether to queue a redraw.
            __GlobalContext GlobalContext_cast = ((__GlobalContext)(GlobalContext));
            long ComputeChecksum = 0L;
            long temp = 0L;
            // Each optional animation adds to the checksum only when it is not the null value
            // Elements.Null, so an element with no animations still gets a checksum from the texts and the
            // error code. The order of the additions is part of the result; reordering them
            // changes every stored checksum.
            if ((this.ValueAnimation != GlobalContext_cast.Visuelembase.Elements.Null)) {
                // Only this first part is staged through temp and masked before it is added; the
                // later parts pass their checksum straight in and mask the sum.
                temp = (this.ValueAnimation.GetChecksum(GlobalContext) & 0xFFFFFFFF);
                ComputeChecksum = (GlobalContext_cast.Visuelembase.VisuFctAddChecksum(ComputeChecksum, temp, GlobalContext) & 0xFFFFFFFF);
            }
            if ((this.RangeAnimation != GlobalContext_cast.Visuelembase.Elements.Null)) {
                ComputeChecksum = (GlobalContext_cast.Visuelembase.VisuFctAddChecksum(ComputeChecksum, this.RangeAnimation.GetChecksum(GlobalContext), GlobalContext) & 0xFFFFFFFF);
            }
            if ((this.ToggleAnimation != GlobalContext_cast.Visuelembase.Elements.Null)) {
                ComputeChecksum = (GlobalContext_cast.Visuelembase.VisuFctAddChecksum(ComputeChecksum, this.ToggleAnimation.GetChecksum(GlobalContext), GlobalContext) & 0xFFFFFFFF);
            }
            if ((this.CountAnimation != GlobalContext_cast.Visuelembase.Elements.Null)) {
                ComputeChecksum = (GlobalContext_cast.Visuelembase.VisuFctAddChecksum(ComputeChecksum, this.CountAnimation.Checksum(GlobalContext), GlobalContext) & 0xFFFFFFFF);
            }
            if ((this.ActionState != GlobalContext_cast.Visuelembase.Elements.Null)) {
                ComputeChecksum = (GlobalContext_cast.Visuelembase.VisuFctAddChecksum(ComputeChecksum, this.ActionState.GetChecksum(GlobalContext), GlobalContext) & 0xFFFFFFFF);
            }
            if ((this.ColorAnimation != GlobalContext_cast.Visuelembase.Elements.Null)) {
                ComputeChecksum = (GlobalContext_cast.Visuelembase.VisuFctAddChecksum(ComputeChecksum, this.ColorAnimation.GetChecksum(GlobalContext), GlobalContext) & 0xFFFFFFFF);
            }
            if ((this.BindingInfo != GlobalContext_cast.Visuelembase.Elements.Null)) {
                ComputeChecksum = (GlobalContext_cast.Visuelembase.VisuFctAddChecksum(ComputeChecksum, this.BindingInfo.GetChecksum(GlobalContext), GlobalContext) & 0xFFFFFFFF);
            }
            // The texts contribution is added unconditionally, with DynamicTexts passed even when
            // it is null.
            temp = (GlobalContext_cast.Visuelembase.ComputeChecksum(this.DynamicTexts, this.Texts, GlobalContext) & 0xFFFFFFFF);
            ComputeChecksum = (GlobalContext_cast.Visuelembase.VisuFctAddChecksum(ComputeChecksum, temp, GlobalContext) & 0xFFFFFFFF);
            if ((this.ConfigInfo != GlobalContext_cast.Visuelembase.Elements.Null)) {
                ComputeChecksum = (GlobalContext_cast.Visuelembase.VisuFctAddChecksum(ComputeChecksum, this.ConfigInfo.Checksum(GlobalContext), GlobalContext) & 0xFFFFFFFF);
            }
            // The error code is added last, and this final sum is not masked here; GetUpdateRects
            // masks it before comparing.
            ComputeChecksum = GlobalContext_cast.Visuelembase.VisuFctAddChecksum(ComputeChecksum, this.ErrorCode, GlobalContext);
            return ComputeChecksum;
        }
        
        /// <summary>Verarbeitung eines Benutzereingriffs</summary>
        /// <returns>True falls das Bild aktualisiert werden muss, sonst False.</returns>
        public virtual bool HandleInput(IVisuStructEvent visuEvent, IGlobalContext GlobalContext) {
            __GlobalContext GlobalContext_cast = ((__GlobalContext)(GlobalContext));
            bool HandleInput = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput inputElement = this.InputHandler;
            bool bValid = false;
            if ((this.CurrentState.IsVisible == false)) {
                if ((this.InputHandler != GlobalContext_cast.Visuelembase.Elements.Null)) {
                    if ((this.InputIndex >= 0)) {
                        // bValid is computed before the mouse event is handled, so the hit test
                        // depends on the handler's state as it was before this event.
                        bValid = (inputElement.GetElementInfo(this.ClientData, this, this.InputIndex, GlobalContext) == GlobalContext_cast.Visuinputs.FieldGroupAccess.Start);
                        HandleInput = inputElement.HandleMouseEvent(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)(visuEvent)), this.ClientData, this, this.InputIndex, GlobalContext);
                    }
                }
                if (((this.InputHandler == GlobalContext_cast.Visuelembase.Elements.Null) 
                            || bValid)) {
                    HandleInput = GlobalContext_cast.Visuelembase.HitTestElement(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)(visuEvent)), this.ClientData, this, GlobalContext);
                }
            }
            return HandleInput;
        }
        
        /// <summary>Update VisualElement</summary>
        public virtual bool Update(IGlobalContext GlobalContext) {
            __GlobalContext GlobalContext_cast = ((__GlobalContext)(GlobalContext));
            bool Update = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint RoundPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint SE2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator xLangTranslator = ((PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator)(null));
            // Rebinding from BaseState at the start of every cycle means ActionState never starts
            // from a value it produced in an earlier cycle.
            this.CurrentState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(this.BaseState.__getDeepCopy(GlobalContext)));
            this.Texts.Text = this.TextInfo.Buffer;
            this.Texts.AltText = this.TextInfo.ScratchBuffer;
            if (this.NeedsRefresh) {
                // PreviousLabel takes Label only on refresh, so a ConfigInfo change survives until
                // the next refresh, which ConfigInfo itself requests.
                this.PreviousLabel.__MOVE(this.Label);
                this.RenderState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)(this.Rendering.__getDeepCopy(GlobalContext)));
                this.DisplayInfo.Style = this.Attributes.Enabled;
                // Only the low 32 bits are kept; a Priority set to -1 through SetValuesGeneric
                // becomes 0xFFFFFFFF here.
                this.DisplayInfo.Color = (this.Attributes.Priority & 0xFFFFFFFF);
                // ElapsedTime restarts from MaskLow on each refresh, so ToggleAnimation's previous
                // output is discarded before it runs again.
                this.ElapsedTime = (this.Colors.MaskLow & 0xFFFFFFFF);
                SE2.X = this.Geometry.Left;
                SE2.Y = this.Geometry.Top;
                // The lower-right corner is inclusive (Left+Width-1) for client versions below
                // Fd.PaintVersion4 and exclusive above them. For example, Left=10 and Width=20 give X=29 in
                // the first case and X=30 in the second.
                if ((this.ClientData.GlobalData.ClientPaintVersion < GlobalContext_cast.Cmpvisuhandler.HandlerConstants.PaintVersion4)) {
                    // The short cast wraps on overflow; Left 32000 with Width 1000 gives a
                    // negative X.
                    RoundPoint.X = ((short)((this.Geometry.Left 
                                    + (this.Geometry.Width - 1))));
                    RoundPoint.Y = ((short)((this.Geometry.Top 
                                    + (this.Geometry.Height - 1))));
                }
                else {
                    RoundPoint.X = ((short)((this.Geometry.Left + this.Geometry.Width)));
                    RoundPoint.Y = ((short)((this.Geometry.Top + this.Geometry.Height)));
                }
                // RectangleToPoints fills Bounds from the two corners, which discards any
                // transformation applied to Bounds in an earlier cycle.
                GlobalContext_cast.Visuelembase.RectangleToPoints(SE2, RoundPoint, this.Bounds, GlobalContext);
                this.NeedsRefresh = false;
            }
            // The translator is called on every Update, not only on refresh, with Texts,
            // DynamicTexts, the visualisation namespace and both char arrays.
            xLangTranslator = this.Visualisation.GetTranslator(GlobalContext);
            xLangTranslator.GetLanguageText(this.Texts, this.DynamicTexts, this.Visualisation.GetNamespace(GlobalContext), this.PrimaryText, this.SecondaryText, GlobalContext);
            if ((this.IsStatic == false)) {
                if ((this.ActionState != GlobalContext_cast.Visuelembase.Elements.Null)) {
                    // ActionState works on CurrentState through its Target and the result is
                    // copied back, so an IsVisible change it makes decides whether the animations
                    // below run.
                    this.ActionState.Target = this.CurrentState;
                    this.ActionState.Refresh(GlobalContext);
                    this.CurrentState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(this.ActionState.Target.__getDeepCopy(GlobalContext)));
                }
                if ((this.CurrentState.IsVisible == false)) {
                    if ((this.ConfigInfo != GlobalContext_cast.Visuelembase.Elements.Null)) {
                        // ConfigInfo receives PreviousLabel, refreshes, and its Previous text is
                        // moved back into PreviousLabel, which Paint draws.
                        this.ConfigInfo.Previous.__MOVE(this.PreviousLabel);
                        this.ConfigInfo.Refresh(GlobalContext);
                        this.PreviousLabel.__MOVE(this.ConfigInfo.Previous);
                        this.NeedsRefresh = true;
                    }
                    if ((this.ColorAnimation != GlobalContext_cast.Visuelembase.Elements.Null)) {
                        // ColorAnimation works on RenderState, the per-cycle font state, and
                        // leaves Rendering as configured.
                        this.ColorAnimation.Target = this.RenderState;
                        this.ColorAnimation.Refresh(GlobalContext);
                        this.RenderState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)(this.ColorAnimation.Target.__getDeepCopy(GlobalContext)));
                        this.NeedsRefresh = true;
                    }
                    if ((this.CountAnimation != GlobalContext_cast.Visuelembase.Elements.Null)) {
                        // CountAnimation commits into DisplayInfo, whose Style and Color were just
                        // taken from Attributes on refresh.
                        this.CountAnimation.Snapshot = this.DisplayInfo;
                        this.CountAnimation.Commit(GlobalContext);
                        this.DisplayInfo = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct)(this.CountAnimation.Snapshot.__getDeepCopy(GlobalContext)));
                        this.NeedsRefresh = true;
                    }
                    if ((this.ToggleAnimation != GlobalContext_cast.Visuelembase.Elements.Null)) {
                        // ToggleAnimation starts from MaskHigh and the ElapsedTime computed on
                        // refresh, and its output replaces ElapsedTime.
                        this.ToggleAnimation.InputValue = this.Colors.MaskHigh;
                        this.ToggleAnimation.OutputValue = this.ElapsedTime;
                        this.ToggleAnimation.Refresh(GlobalContext);
                        this.ElapsedTime = this.ToggleAnimation.OutputValue;
                        this.ElapsedTime = this.ToggleAnimation.OutputValue;
                        this.NeedsRefresh = true;
                    }
                    if ((this.ValueAnimation != GlobalContext_cast.Visuelembase.Elements.Null)) {
                        // Angle is added to Depth only around the ApplyTransform call and removed
                        // afterwards, so the stored Depth stays as configured. Example: Depth 10
                        // and Angle 30 give 40 during the transform and 10 after it. The short
                        // casts wrap, and because the subtraction wraps the same way, the original
                        // value is still restored.
                        this.ValueAnimation.Transform.Depth = ((short)((this.ValueAnimation.Transform.Depth 
                                        + this.Geometry.Angle)));
                        // Transforms the corner entries of Bounds around Origin.
                        this.ValueAnimation.ApplyTransform(4, this.Bounds.Entries, this.Origin, GlobalContext);
                        this.ValueAnimation.Transform.Depth = ((short)((this.ValueAnimation.Transform.Depth 
                                        - this.Geometry.Angle)));
                        this.NeedsRefresh = true;
                    }
                    if ((this.RangeAnimation != GlobalContext_cast.Visuelembase.Elements.Null)) {
                        // RangeAnimation receives Bounds, aligns the points, and Bounds is rebound
                        // to a copy of the result; because it runs after ValueAnimation, it sees
                        // the transformed points.
                        this.RangeAnimation.Points = this.Bounds;
                        this.RangeAnimation.ApplyAlignment(GlobalContext);
                        this.Bounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(this.RangeAnimation.Points.__getDeepCopy(GlobalContext)));
                        this.NeedsRefresh = true;
                    }
                }
            }
            return Update;
        }
        
        /// <param name="paintTime">Zeitpunkt der Wiedergabe.</param>
        public virtual bool Paint(long paintTime, IGlobalContext GlobalContext) {
            __GlobalContext GlobalContext_cast = ((__GlobalContext)(GlobalContext));
            bool Paint = false;
            long dwCsum = 0L;
            char[] str = new char[80];
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct localArea = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy pDiagArea = null;
            if ((this.CurrentState.IsVisible == false)) {
                if (GlobalContext_cast.Visuelembase.EvaluateEdgeCondition(paintTime, this.IsStatic, GlobalContext)) {
                    pDiagArea = this.ClientData.PaintBuffer;
                    // Inflation by DisplayInfo.Style is applied to the __getDeepCopy result, not
                    // to Bounds, which the label and text calls below still use unchanged.
                    localArea = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(this.Bounds.__getDeepCopy(GlobalContext)));
                    GlobalContext_cast.Visuelembase.InflateCorners(localArea, this.DisplayInfo.Style, GlobalContext);
                    if (this.ClientData.GlobalData.DrawingContext.DrawShape(localArea, this.ClientData, GlobalContext)) {
                        // The access flags built from FillMode, the three flags, PressMode and
                        // FrameStyle go to the label drawing as one 32-bit value.
                        dwCsum = (this.GetAccessFlags(GlobalContext) & 0xFFFFFFFF);
                        this.ClientData.GlobalData.DrawingContext.DrawStringInternal(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(this.Visualisation.GetNamespace(GlobalContext)), this.PreviousLabel, this.Bounds, dwCsum, this.DisplayInfo, this.ElapsedTime, this.ExtraFlags, true, this.ClientData, pDiagArea, GlobalContext);
                        // Text drawing is skipped when Texts.Text is empty, which it is whenever
                        // TextInfo.Buffer was empty at the last Update.
                        if ((GlobalContext_cast.Visuelembase.GetStringLength(this.Texts.Text, GlobalContext) > 0)) {
                            if (GlobalContext_cast.Visuelembase.Clients.IsReady) {
                                // When the clients are ready, the text is drawn from PrimaryText
                                // and Texts.Text in RenderState's font, with FontStyle and
                                // FontSize combined by bitwise OR.
                                this.ClientData.GlobalData.DrawingContext.DrawIecText(this.Bounds, this.RenderState.Format, new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(this.Visualisation.GetNamespace(GlobalContext)), this.PrimaryText, this.Texts.Text, GlobalContext_cast.Visuelembase.Clients.IsLoaded, (this.RenderState.FontStyle | this.RenderState.FontSize), this.ClientData, pDiagArea, GlobalContext);
                            }
                            else {
                                PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct elementTexts = this.Texts;
                                // Otherwise the text is first resolved through BindingInfo and
                                // then drawn as glyphs, with AlignCenter added to the same style
                                // bits.
                                char[] convertedText = GlobalContext_cast.Visuelembase.ResolveElementText(this.BindingInfo, elementTexts, GlobalContext);
                                str = convertedText;
                                this.ClientData.GlobalData.DrawingContext.DrawGlyphs(this.Bounds, this.RenderState.Format, str, GlobalContext_cast.Visuelembase.Clients.IsLoaded, (this.RenderState.FontStyle | (this.RenderState.FontSize | GlobalContext_cast.Visuelembase.Elements.AlignCenter)), true, this.ClientData, pDiagArea, GlobalContext);
                            }
                        }
                    }
                }
            }
            // Example: a code of 5 draws ErrorText, while 0x80000005 has bit 31 set and draws
            // nothing here, although GetTooltip still shows its converted text.
            if (((this.ErrorCode != 0) 
                        && ((this.ErrorCode & 0x80000000) == 0))) {
                GlobalContext_cast.Visuelembase.SetElementText(this.ClientData, this.Bounds, this.ErrorText, GlobalContext);
            }
            return Paint;
        }
        
        /// <summary>Liefert das Umschliessende Rechteck</summary>
        public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle GetSurroundingRect(IGlobalContext GlobalContext) {
            __GlobalContext GlobalContext_cast = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle GetSurroundingRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            GetSurroundingRect = GlobalContext_cast.Visuelembase.ComputeQuadBounds(this.Bounds, GlobalContext);
            return GetSurroundingRect;
        }
        
        /// <summary>Liefert ggf. UpdateRect</summary>
        public virtual bool GetUpdateRects(short layer, IGlobalContext GlobalContext) {
            __GlobalContext GlobalContext_cast = ((__GlobalContext)(GlobalContext));
            bool GetUpdateRects = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot aLayerCsum = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle newrect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle localShadowRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            bool hasShadow = false;
            long csum = 0L;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct area = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            if ((this.IsStatic == false)) {
                if (GlobalContext_cast.Visuelembase.CheckElemIndexAccess(layer, GlobalContext_cast.Visuelembase.Clients.Counter, GlobalContext)) {
                    csum = (this.ComputeChecksum(GlobalContext) & 0xFFFFFFFF);
                    // The slot comes from ClientData.ElementList at the layer index, after
                    // CheckElemIndexAccess has accepted the layer.
                    aLayerCsum = this.ClientData.ElementList.Items[((int)(layer))];
                    if ((csum != aLayerCsum.Index)) {
                        // Angle is applied to Bounds here when clients are not enabled, or when
                        // there is no ValueAnimation and Angle is nonzero; with a ValueAnimation,
                        // Update already applied the angle inside its transform.
                        if ((GlobalContext_cast.Visuelembase.Clients.IsEnabled == false) 
                                    || ((this.ValueAnimation == GlobalContext_cast.Visuelembase.Elements.Null) 
                                    && (this.Geometry.Angle != ((short)(0))))) {
                            GlobalContext_cast.Visuelembase.TransformQuadPoints(this.Bounds, this.Geometry.Angle, this.Origin, GlobalContext);
                        }
                        // A successful clip fills localShadowRect, which later narrows the queued
                        // box.
                        if (this.ClientData.GlobalData.DrawingContext.ClipToRegion(localShadowRect, GlobalContext)) {
                            hasShadow = true;
                        }
                        // The inflation and offset below operate on the shape returned by
                        // CloneShape, not on Bounds itself.
                        area = this.ClientData.GlobalData.DrawingContext.CloneShape(this.Bounds, GlobalContext);
                        newrect = GlobalContext_cast.Visuelembase.ComputeQuadBounds(area, GlobalContext);
                        GlobalContext_cast.Visuelembase.InflateBox(newrect, this.DisplayInfo.Style, GlobalContext);
                        // The box is grown by DisplayInfo.Style and then adjusted by
                        // ApplyNegativeOffset with 2 before it is queued.
                        GlobalContext_cast.Visuelembase.ApplyNegativeOffset(((short)(2)), newrect, area, GlobalContext);
                        if (hasShadow) {
                            newrect = GlobalContext_cast.Visuelembase.IntersectRectangles(newrect, localShadowRect, GlobalContext);
                        }
                        this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(newrect, GlobalContext);
                        // Storing the new checksum means the next call queues nothing until some
                        // input to ComputeChecksum changes.
                        aLayerCsum.Index = (csum & 0xFFFFFFFF);
                        // A slot whose Handler is null is left without one, and no previous box is
                        // ever queued for it.
                        if ((aLayerCsum.Handler != GlobalContext_cast.Visuelembase.Elements.Null)) {
                            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle previousRect = aLayerCsum.Handler;
                            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle currentRect = newrect;
                            bool isSameRect = GlobalContext_cast.Visuelembase.RectanglesEqual(previousRect, currentRect, GlobalContext);
                            if ((isSameRect == false)) {
                                this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(aLayerCsum.Handler, GlobalContext);
                            }
                            // The slot keeps the __getDeepCopy result rather than newrect itself.
                            aLayerCsum.Handler = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(newrect.__getDeepCopy(GlobalContext)));
                        }
                    }
                }
            }
            return GetUpdateRects;
        }
        
        /// <param name="alignment">AlignmentRect</param>
        /// <param name="limit">dwLimit</param>
        /// <param name="shift">shift</param>
        /// <param name="paintTime">Zeitpunkt der Wiedergabe.</param>
        public virtual bool BuildVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct alignment, short limit, short shift, long paintTime, IGlobalContext GlobalContext) {
            __GlobalContext GlobalContext_cast = ((__GlobalContext)(GlobalContext));
            colors = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(colors.__getDeepCopy(GlobalContext)));
            alignment = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(alignment.__getDeepCopy(GlobalContext)));
            bool BuildVisuObject = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct modArea = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct invalidArea = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct localAlignmentRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            if ((this.CurrentState.IsVisible == false)) {
                modArea = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(this.Bounds.__getDeepCopy(GlobalContext)));
                invalidArea = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(modArea.__getDeepCopy(GlobalContext)));
                localAlignmentRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(alignment.__getDeepCopy(GlobalContext)));
                localAlignmentRect.BorderColor = 1;
                GlobalContext_cast.Visuelembase.InflateCorners(modArea, alignment.Style, GlobalContext);
                GlobalContext_cast.Visuelembase.InsetPoints(invalidArea, limit, limit, limit, limit, GlobalContext);
                this.ClientData.GlobalData.DrawingContext.DrawEllipse(invalidArea, 0, localAlignmentRect, colors, true, this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
            }
            return BuildVisuObject;
        }
        
        /// <summary>Hole den Text</summary>
        /// <returns>Text.</returns>
        public virtual char[] GetText(IGlobalContext GlobalContext) {
            char[] GetText = null;
            GetText = this.Texts.Text;
            return GetText;
        }
        
        /// <summary>Destructor</summary>
        public virtual bool Destruct(IGlobalContext GlobalContext) {
            bool Destruct = false;
            return Destruct;
        }
        
        /// <summary>Initialisiert die Instanz</summary>
        /// <param name="visualisation">Visualisierung.</param>
        public virtual bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, IGlobalContext GlobalContext) {
            bool Initialize = false;
            this.Visualisation = visualisation;
            return Initialize;
        }
        
        /// <summary>
        /// True only when CurrentState.IsVisible and IsEnabled are both false and a handler exists.
        /// In that case it is true for a negative InputIndex and otherwise true unless the handler
        /// reports FieldGroupAccess.Start for the index. Example: with a handler, index 2 and a
        /// Start answer, the result is false.
        /// </summary>
        public virtual bool IsBuildReady(IGlobalContext GlobalContext) {
            __GlobalContext GlobalContext_cast = ((__GlobalContext)(GlobalContext));
            bool IsBuildReady = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput inputElement = this.InputHandler;
            if (((this.CurrentState.IsVisible == false) 
                        && ((this.CurrentState.IsEnabled == false) 
                        && (this.InputHandler != GlobalContext_cast.Visuelembase.Elements.Null)))) {
                if (((inputElement != GlobalContext_cast.Visuelembase.Elements.Null) 
                            && (this.InputIndex >= 0))) {
                    IsBuildReady = !((inputElement.GetElementInfo(this.ClientData, this, this.InputIndex, GlobalContext) == GlobalContext_cast.Visuinputs.FieldGroupAccess.Start));
                }
                else {
                    IsBuildReady = true;
                }
            }
            return IsBuildReady;
        }
        
        /// <summary>Pr&#252;ft ob Element statisch ist</summary>
        public virtual bool SetStaticState(IGlobalContext GlobalContext) {
            __GlobalContext GlobalContext_cast = ((__GlobalContext)(GlobalContext));
            bool SetStaticState = false;
            if (((this.ValueAnimation != GlobalContext_cast.Visuelembase.Elements.Null) 
                        || ((this.ToggleAnimation != GlobalContext_cast.Visuelembase.Elements.Null) 
                        || ((this.CountAnimation != GlobalContext_cast.Visuelembase.Elements.Null) 
                        || ((this.ConfigInfo != GlobalContext_cast.Visuelembase.Elements.Null) 
                        || ((this.RangeAnimation != GlobalContext_cast.Visuelembase.Elements.Null) 
                        || ((this.ActionState != GlobalContext_cast.Visuelembase.Elements.Null) 
                        || ((this.BindingInfo != GlobalContext_cast.Visuelembase.Elements.Null) 
                        || ((this.ColorAnimation != GlobalContext_cast.Visuelembase.Elements.Null) || (this.DynamicTexts != GlobalContext_cast.Visuelembase.Elements.Null)))))))))) {
                this.IsStatic = false;
            }
            else {
                this.IsStatic = true;
            }
            if ((this.IsStatic == true)) {
                // A type marker in the text makes the element dynamic even when no optional part
                // exists.
                if (GlobalContext_cast.Visuelembase.ContainsTypeMarker(this.TextInfo.Buffer, GlobalContext)) {
                    this.IsStatic = false;
                }
            }
            SetStaticState = this.IsStatic;
            return SetStaticState;
        }
        
        /// <summary>
        /// Builds a 32-bit mask from one fill bit, one bit per set flag, at most one press bit and
        /// at most one frame bit. Example: FillMode 1, HasFocusFlag set, PressMode 2 and FrameStyle
        /// 8 give FlagBit1 | FlagBit3 | StyleBit2 | StyleBit5.
        /// </summary>
        public virtual long GetAccessFlags(IGlobalContext GlobalContext) {
            __GlobalContext GlobalContext_cast = ((__GlobalContext)(GlobalContext));
            long GetAccessFlags = 0L;
            if ((this.FillMode == ((short)(0)))) {
                GetAccessFlags = (GlobalContext_cast.Visuelembase.Elements.FlagBit0 & 0xFFFFFFFF);
            }
            else {
                if ((this.FillMode == ((short)(1)))) {
                    GetAccessFlags = (GlobalContext_cast.Visuelembase.Elements.FlagBit1 & 0xFFFFFFFF);
                }
                else {
                    // Any FillMode other than 0 or 1, such as 2 or -1, selects FlagBit2.
                    GetAccessFlags = ((GetAccessFlags | GlobalContext_cast.Visuelembase.Elements.FlagBit2) & 0xFFFFFFFF);
                }
            }
            if (this.HasFocusFlag) {
                GetAccessFlags = ((GetAccessFlags | GlobalContext_cast.Visuelembase.Elements.FlagBit3) & 0xFFFFFFFF);
            }
            if (this.HasEditFlag) {
                GetAccessFlags = ((GetAccessFlags | GlobalContext_cast.Visuelembase.Elements.FlagBit4) & 0xFFFFFFFF);
            }
            if (this.HasHiddenFlag) {
                GetAccessFlags = ((GetAccessFlags | GlobalContext_cast.Visuelembase.Elements.FlagBit5) & 0xFFFFFFFF);
            }
            if ((this.PressMode == ((short)(1)))) {
                GetAccessFlags = ((GetAccessFlags | GlobalContext_cast.Visuelembase.Elements.StyleBit1) & 0xFFFFFFFF);
            }
            else {
                if ((this.PressMode == ((short)(2)))) {
                    GetAccessFlags = ((GetAccessFlags | GlobalContext_cast.Visuelembase.Elements.StyleBit2) 
                                & 0xFFFFFFFF);
                }
            }
            if ((this.FrameStyle == ((short)(4)))) {
                GetAccessFlags = ((GetAccessFlags | GlobalContext_cast.Visuelembase.Elements.StyleBit4) & 0xFFFFFFFF);
            }
            else {
                if ((this.FrameStyle == ((short)(8)))) {
                    GetAccessFlags = ((GetAccessFlags | GlobalContext_cast.Visuelembase.Elements.StyleBit5) 
                                & 0xFFFFFFFF);
                }
            }
            return GetAccessFlags;
        }
        
        /// <summary>Setzt die Clientdaten</summary>
        public virtual bool SetClientData(IVisuStructClientData clientData, IGlobalContext GlobalContext) {
            bool SetClientData = false;
            this.ClientData = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)(clientData));
            return SetClientData;
        }
        
        /// <summary>Liefert Text Properties f&#252;r Text Element</summary>
        public virtual bool GetTextProperties(PELTELOR.ElreVia.VisuGenerated.IVisuStructFont font, LongWrapper flags, LongWrapper extra, IGlobalContext GlobalContext) {
            bool GetTextProperties = false;
            ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)(font)).__MOVE(this.RenderState.Format, GlobalContext);
            flags.value = ((this.RenderState.FontStyle | this.RenderState.FontSize) & 0xFFFFFFFF);
            return GetTextProperties;
        }
        
        /// <summary>
        /// Does nothing here; all refresh work happens inside Update.
        /// </summary>
        public virtual void Refresh(IGlobalContext GlobalContext) {
        }
        
        /// <summary>Liefert den Tooltip</summary>
        /// <returns>Tooltip des Elements.</returns>
        public virtual char[] GetTooltip(IGlobalContext GlobalContext) {
            __GlobalContext GlobalContext_cast = ((__GlobalContext)(GlobalContext));
            char[] TooltipString = null;
            TooltipString = GlobalContext_cast.Visuelembase.ResolveDisplayText(this.BindingInfo, this.Texts.AltText, GlobalContext);
            if ((this.ErrorCode != 0)) {
                TooltipString = GlobalContext_cast.Visuelembase.Visu_FctGetErrorTextConverted(this.ErrorCode, GlobalContext);
            }
            return TooltipString;
        }
        
        /// <summary>
        /// Reports through ReadAccessValue using the visibility flags, whether a handler exists
        /// that does not answer Start for InputIndex, the index itself, and Geometry. The index
        /// travels in an IntWrapper and the helper's value is written back, so this call can change
        /// which input slot the element uses.
        /// </summary>
        public virtual short ElementInfo(IVisu_StructElementInfo info, IGlobalContext GlobalContext) {
            __GlobalContext GlobalContext_cast = ((__GlobalContext)(GlobalContext));
            short ElementInfo = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput inputElement = this.InputHandler;
            bool InputValid = false;
            if (((inputElement != GlobalContext_cast.Visuelembase.Elements.Null) 
                        && (this.InputIndex >= 0))) {
                InputValid = (inputElement.GetElementInfo(this.ClientData, this, this.InputIndex, GlobalContext) == GlobalContext_cast.Visuinputs.FieldGroupAccess.Start);
            }
            IntWrapper inputIndexRef = new IntWrapper(this.InputIndex);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometry = this.Geometry;
            short result = GlobalContext_cast.Visuelembase.ReadAccessValue(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)(info)), this.CurrentState.IsVisible, this.CurrentState.IsEnabled, ((this.InputHandler != GlobalContext_cast.Visuelembase.Elements.Null) 
                            && (InputValid == false)), inputIndexRef, geometry, GlobalContext);
            this.InputIndex = inputIndexRef.value;
            ElementInfo = result;
            return ElementInfo;
        }
        
        /// <summary>Pr&#252;ft ob Punkt im Element liegt</summary>
        /// <returns>True falls &#252;bergebener Punkt im Element liegt.</returns>
        public virtual bool ContainsPoint(IVisuStructPoint point, IGlobalContext GlobalContext) {
            __GlobalContext GlobalContext_cast = ((__GlobalContext)(GlobalContext));
            point = ((IVisuStructPoint)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(point)).__getDeepCopy(GlobalContext)));
            bool ContainsPoint = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct visuelemArea = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            visuelemArea = this.ClientData.GlobalData.DrawingContext.CloneShape(this.Bounds, GlobalContext);
            ContainsPoint = GlobalContext_cast.Visuelembase.IsPointInShape(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(point)), visuelemArea, GlobalContext);
            return ContainsPoint;
        }
        
        /// <summary>Liefert die Clientdaten</summary>
        /// <returns>Clientdaten</returns>
        public virtual IVisuStructClientData GetClientData(IGlobalContext GlobalContext) {
            IVisuStructClientData GetClientData = null;
            GetClientData = this.ClientData;
            return GetClientData;
        }
        
        /// <summary>Sagt aus ob das Element statisch ist.</summary>
        /// <returns>True wenn das Element statisch ist.</returns>
        public virtual bool IsStaticElement(IGlobalContext GlobalContext) {
            bool IsStaticElement = false;
            IsStaticElement = this.IsStatic;
            return IsStaticElement;
        }
        
        /// <summary>
        /// Forwards to ProcessElementInput with this element as the final element argument and
        /// keeps only the low 32 bits of its result.
        /// </summary>
        public virtual long MeasureVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState newState, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState oldState, long valueA, long valueB, short[] indices, IVisualElementIEC element, short argA, short argB, short shift, IGlobalContext GlobalContext) {
            __GlobalContext GlobalContext_cast = ((__GlobalContext)(GlobalContext));
            long MeasureVisuObject = 0L;
            MeasureVisuObject = (GlobalContext_cast.Visuelems.ProcessElementInput(clientData, newState, oldState, valueA, indices, element, argA, argB, shift, this, GlobalContext) & 0xFFFFFFFF);
            return MeasureVisuObject;
        }
    }
}
