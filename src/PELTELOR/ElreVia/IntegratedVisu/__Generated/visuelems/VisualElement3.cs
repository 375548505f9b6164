/*
 * Implements one visual element of a visualisation runtime as a single class whose configuration
 * arrives as a hashtable of values keyed by numeric ids. Construction resets every field through
 * PrepareState and __init. Values aimed at optional sub-objects only land if
 * CreateAnimationInstances or CreateMultipleUsageInstances has allocated those objects before
 * SetValuesGeneric runs. SetStaticState then decides whether any dynamic part exists. At run time
 * Update copies configuration into working state and lets each present part refresh it,
 * GetUpdateRects uses ComputeChecksum to report changed screen areas per client, and Paint or
 * BuildVisuObject draw shape and text through ClientData's drawing context, while HandleInput,
 * IsBuildReady and ElementInfo consult InputHandlerRef and ElementIndex.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems {
    public class VisualElement3 : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder, PELTELOR.ElreVia.VisuGenerated.IVisualElementStaticIEC, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess {
        /// <summary>
        /// Text pair the element displays. Update points Text and AltText at TextConfig.Buffer and
        /// TextConfig.ScratchBuffer on every call, so these share arrays with TextConfig rather
        /// than owning copies. BuildVisuObject may replace the whole struct with a deep copy taken
        /// from TooltipTarget.Buffer.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct ElementTexts;
        public bool IsAnimated;
        /// <summary>
        /// Working copy of AnimationSettings, refreshed by Update while NeedsRedraw is set. Its
        /// members are read for other purposes than their names suggest: LineWidth is the base
        /// rotation angle, LineStyle and LineWeight are horizontal and vertical percentages,
        /// FillPattern picks the animation mode, and AlphaMask, ColorMask and FillMask feed the
        /// animated fill colors in Paint.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes RuntimeState;
        /// <summary>
        /// Set by Update only while TimeTarget exists, copying TimeTarget.Active. Together with
        /// ValueChanged it makes Paint take the animated fill colors from TimeValueState instead of
        /// RuntimeState.
        /// </summary>
        public bool ValueRequiresUpdate;
        /// <summary>
        /// True when TimeTarget's refresh left TimeValueState.Background different from
        /// ValueSource.Color.ColorStart, the value Update seeded it with.
        /// </summary>
        public bool ValueChanged;
        /// <summary>
        /// Reference point passed to DrawPolygonFill. Update first sets it to the raw LineStyle and
        /// LineWeight values; when animated with FillPattern 1 and a nonzero transform depth it is
        /// replaced by percentages from 0 to 100 of the combined transform point within the
        /// bounding box.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint ReferencePoint;
        /// <summary>
        /// Absolute point computed once from the bounding box and the LineStyle/LineWeight
        /// percentages through GetHorizontalValue and GetVerticalValue. It is passed together with
        /// AnimationPoint to CombineTransforms.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint ValuePoint;
        /// <summary>
        /// Angle handed to DrawPolygonFill. It starts as RuntimeState.LineWidth, and in the
        /// rotation modes Update adds the transform depth and wraps the sum into 0 to 359.
        /// </summary>
        public short RotationAngle;
        /// <summary>
        /// Starts true in __init and is cleared by the first Update that finds geometry. Within
        /// this class only __init and __MOVE set it again, so ValuePoint keeps the position from
        /// that first computation.
        /// </summary>
        public bool NeedsPointRecalc;
        /// <summary>
        /// Baseline flags. Each Update starts ComputedState as a deep copy of this, so changes made
        /// by InputTarget never accumulate here.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct SourceState;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 ClientData;
        /// <summary>
        /// Gate for the configuration-to-working-state copy in Update. It starts true and is
        /// cleared only on the path without TransitionTarget. Any dynamic part refresh sets it
        /// again, so elements with dynamic parts redo the copy on the next Update.
        /// </summary>
        public bool NeedsRedraw;
        /// <summary>
        /// Bounding rectangle of CurrentRect as a point array. GetHorizontalPercent,
        /// GetVerticalPercent, GetHorizontalValue, GetVerticalValue and Paint all overwrite it as a
        /// side effect. GetAnimatedRect and the error text in Paint read whatever value was stored
        /// last.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct ElementPoints;
        /// <summary>
        /// Work polygon. GetUpdateRects, ContainsPoint, BuildVisuObject and Paint each copy
        /// CurrentRect into it before transforming or drawing it, so CurrentRect itself is not
        /// altered by those steps. Its contents only mean something right after such a copy.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct ScratchRect;
        /// <summary>
        /// Result of SetStaticState. While true, GetUpdateRects reports nothing and Update skips
        /// the whole dynamic block. Paint also passes it to EvaluateEdgeCondition.
        /// </summary>
        public bool IsStatic;
        public PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC Visualisation;
        /// <summary>
        /// Index used with InputHandlerRef. The -1 from __init means none, and the input methods
        /// test for a negative value before calling into the handler. ElementInfo may overwrite it
        /// through ReadAccessValue.
        /// </summary>
        public int ElementIndex;
        public short DrawMode;
        /// <summary>
        /// Configured geometry, written through its Items and Flags by SetValuesGeneric. Without a
        /// TransitionTarget, Update copies it into CurrentRect. A Flags value above zero also lets
        /// the dynamic block in Update run when there is no TransitionTarget.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct BaseRect;
        /// <summary>
        /// Configured point handed to ChildAnimationElement for ApplyTransform and
        /// CombineTransforms.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint AnimationPoint;
        /// <summary>
        /// Configured colors. Color.ColorStart and Color.ColorEnd seed TimeValueState's background
        /// and foreground in Update, and Border becomes TimeTarget's default colors on every
        /// refresh.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle ValueSource;
        public bool AnimationEnabled;
        /// <summary>
        /// Configured source that Update deep-copies into RuntimeState, so changes made at run time
        /// never touch these settings.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes AnimationSettings;
        /// <summary>
        /// Configured look values. Update copies Enabled into StateValueState.Style, Mode into
        /// BorderColor and Priority into FillColor, with the last two masked to 32 bits.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2 RangeConfig;
        /// <summary>
        /// PrimaryText and SecondaryText are character arrays built from strings by
        /// SetValuesGeneric and passed to the translator in Update. Paint also draws PrimaryText
        /// through DrawIecText. __MOVE copies only the array references, so copies of the element
        /// share them.
        /// </summary>
        public char[] PrimaryText;
        public char[] SecondaryText;
        /// <summary>
        /// Buffer and ScratchBuffer are the arrays ElementTexts refers to after Update.
        /// SetStaticState also checks Buffer for a type marker, and finding one makes the element
        /// non-static.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers TextConfig;
        /// <summary>
        /// Font and format template. While NeedsRedraw is set, Update deep-copies it into
        /// RuntimeData, so changes made by ActionTarget land in RuntimeData and not in the
        /// template.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties ElementDataTemplate;
        /// <summary>
        /// This member and the seven after it are optional dynamic parts. __init sets them to null,
        /// CreateAnimationInstances allocates them when their keys appear, and
        /// CreateMultipleUsageInstances can also create DynamicTexts. Whether each is present,
        /// tested against Elements.Null, decides IsStatic, which steps of Update run and what
        /// ComputeChecksum includes.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform ChildAnimationElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.PointArrayElement TransitionTarget;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TooltipTarget;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct DynamicTexts;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync ActionTarget;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding TimeTarget;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD ValueTarget;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement InputTarget;
        /// <summary>
        /// Input handler taken as an object straight from the configuration values rather than
        /// created here. HandleInput, IsBuildReady and ElementInfo use it together with
        /// ElementIndex.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput InputHandlerRef;
        /// <summary>
        /// Geometry used for drawing, hit testing and bounding boxes. Update fills it from
        /// BaseRect, or from TransitionTarget's result when that part exists. Methods treat Items
        /// equal to Elements.Null as having no shape.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct CurrentRect;
        /// <summary>
        /// Working font and format data. It is a deep copy of ElementDataTemplate, possibly changed
        /// by ActionTarget, and Paint, BuildVisuObject and GetTextProperties read it.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties RuntimeData;
        /// <summary>
        /// Working background and foreground colors. Update seeds them from ValueSource.Color,
        /// TimeTarget may change them, and Paint fills with them.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct TimeValueState;
        /// <summary>
        /// Working look (Style, BorderColor, FillColor), seeded from RangeConfig and possibly
        /// changed by ValueTarget. Style also sets how far GetUpdateRects grows the dirty box. A
        /// BorderColor of 0 together with DrawMode 0 enables the fallback hit test in HandleInput.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct StateValueState;
        /// <summary>
        /// Per-update flags, copied from SourceState and then possibly changed by InputTarget. Its
        /// IsVisible and IsEnabled fields gate drawing and input throughout the class. The drawing
        /// and dynamic paths run only when IsVisible is false.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct ComputedState;
        /// <summary>
        /// Set by SetErrorState. Any nonzero value replaces the tooltip text and is folded into
        /// ComputeChecksum, so a change forces a repaint. Paint draws ErrorText for it unless bit
        /// 31 is set.
        /// </summary>
        protected long ErrorCode = 0L;

        /// <summary>
        /// Text drawn by Paint for an error code. It holds "???" until SetErrorText replaces it.
        /// </summary>
        protected string ErrorText = "???";

        /// <summary>
        /// Calls PrepareState, which calls __init, so a new instance has every field at its reset
        /// value. The two boolean arguments do not affect PrepareState in this class.
        /// </summary>
        public VisualElement3(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            PrepareState(false, false, GlobalContext);
        }

        /// <summary>
        /// Resets every field except PrimaryText and SecondaryText. The cast requires the concrete
        /// __GlobalContext type; any other IGlobalContext implementation throws
        /// InvalidCastException.
        /// </summary>
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            ElementTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
            IsAnimated = false;
            RuntimeState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes(GlobalContext);
            ValueRequiresUpdate = false;
            ValueChanged = false;
            ReferencePoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            ValuePoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            RotationAngle = 0;
            // NeedsPointRecalc and NeedsRedraw start true so the first Update builds working state
            // and computes ValuePoint.
            NeedsPointRecalc = true;
            SourceState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
            // ClientData and Visualisation stay null until SetClientData and Initialize supply
            // them. The drawing, translating and input methods dereference them without a check,
            // so those two calls must come first.
            ClientData = null;
            NeedsRedraw = true;
            ElementPoints = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            ScratchRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
            IsStatic = false;
            Visualisation = null;
            ElementIndex = -1;
            DrawMode = 0;
            BaseRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
            AnimationPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            ValueSource = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle(GlobalContext);
            AnimationEnabled = false;
            AnimationSettings = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes(GlobalContext);
            RangeConfig = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2(GlobalContext);
            TextConfig = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers(GlobalContext);
            // The template is the context's shared instance, not a new object.
            // CreateMultipleUsageInstances gives an element its own copy when font keys are
            // configured.
            ElementDataTemplate = ctx.Visuelembase.Clients.Layout;
            // Dynamic parts start null, and CreateAnimationInstances allocates only the ones whose
            // keys are configured.
            ChildAnimationElement = null;
            TransitionTarget = null;
            TooltipTarget = null;
            DynamicTexts = null;
            ActionTarget = null;
            TimeTarget = null;
            ValueTarget = null;
            InputTarget = null;
            InputHandlerRef = null;
            CurrentRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
            RuntimeData = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
            TimeValueState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            StateValueState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            ComputedState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
        }

        /// <summary>
        /// Builds a fresh instance, whose constructor already runs __init, and then overwrites it
        /// through __MOVE. The result is only as deep as __MOVE: members with their own deep copy
        /// are duplicated, and reference members are shared.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            VisualElement3 copy = new VisualElement3(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }

        /// <summary>
        /// Copies state from another instance; obj must be a VisualElement3 or the cast throws.
        /// Members with __getDeepCopy are duplicated. ClientData, Visualisation, both text arrays,
        /// ElementDataTemplate, InputHandlerRef and every optional dynamic part are copied by
        /// reference, so both instances share those objects afterwards.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            VisualElement3 source = (VisualElement3)obj;
            // Each deep-copied member must be non-null in source. A null one throws before the
            // remaining fields are copied, leaving this instance partly overwritten.
            ElementTexts = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)source.ElementTexts.__getDeepCopy(GlobalContext);
            IsAnimated = source.IsAnimated;
            RuntimeState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes)source.RuntimeState.__getDeepCopy(GlobalContext);
            ValueRequiresUpdate = source.ValueRequiresUpdate;
            ValueChanged = source.ValueChanged;
            ReferencePoint = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)source.ReferencePoint.__getDeepCopy(GlobalContext);
            ValuePoint = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)source.ValuePoint.__getDeepCopy(GlobalContext);
            RotationAngle = source.RotationAngle;
            NeedsPointRecalc = source.NeedsPointRecalc;
            SourceState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)source.SourceState.__getDeepCopy(GlobalContext);
            ClientData = source.ClientData;
            NeedsRedraw = source.NeedsRedraw;
            ElementPoints = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)source.ElementPoints.__getDeepCopy(GlobalContext);
            ScratchRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)source.ScratchRect.__getDeepCopy(GlobalContext);
            IsStatic = source.IsStatic;
            Visualisation = source.Visualisation;
            ElementIndex = source.ElementIndex;
            DrawMode = source.DrawMode;
            BaseRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)source.BaseRect.__getDeepCopy(GlobalContext);
            AnimationPoint = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)source.AnimationPoint.__getDeepCopy(GlobalContext);
            ValueSource = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle)source.ValueSource.__getDeepCopy(GlobalContext);
            AnimationEnabled = source.AnimationEnabled;
            AnimationSettings = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes)source.AnimationSettings.__getDeepCopy(GlobalContext);
            RangeConfig = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2)source.RangeConfig.__getDeepCopy(GlobalContext);
            PrimaryText = source.PrimaryText;
            SecondaryText = source.SecondaryText;
            TextConfig = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)source.TextConfig.__getDeepCopy(GlobalContext);
            ElementDataTemplate = source.ElementDataTemplate;
            // The dynamic parts are shared, not cloned, so a refresh through one element's part
            // also changes the other's.
            ChildAnimationElement = source.ChildAnimationElement;
            TransitionTarget = source.TransitionTarget;
            TooltipTarget = source.TooltipTarget;
            DynamicTexts = source.DynamicTexts;
            ActionTarget = source.ActionTarget;
            TimeTarget = source.TimeTarget;
            ValueTarget = source.ValueTarget;
            InputTarget = source.InputTarget;
            InputHandlerRef = source.InputHandlerRef;
            CurrentRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)source.CurrentRect.__getDeepCopy(GlobalContext);
            RuntimeData = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)source.RuntimeData.__getDeepCopy(GlobalContext);
            TimeValueState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.TimeValueState.__getDeepCopy(GlobalContext);
            StateValueState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.StateValueState.__getDeepCopy(GlobalContext);
            ComputedState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)source.ComputedState.__getDeepCopy(GlobalContext);
        }

        /// <summary>
        /// Applies configuration values keyed by numeric ids, each key mapped to one member; absent
        /// keys leave members as they are. Every assignment sits in one try block. The first
        /// failing key stops processing: a wrong type, a number out of range, or a sub-object not
        /// yet created by CreateAnimationInstances or CreateMultipleUsageInstances. Keys later in
        /// this order are then not applied, and the failure is only printed.
        /// </summary>
        public virtual void SetValuesGeneric(System.Collections.Hashtable values) {
            // Declared outside the try so the catch can print the id and value that failed.
            object key = null, value = null;
            try {
                // Keys are boxed long values and Hashtable matches them with Equals. A key stored
                // as a boxed int with the same number therefore does not match.
                key = 564465120L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Convert.ToInt16 accepts numbers and numeric strings and throws
                    // OverflowException outside -32768 to 32767. A value of 40000, for example,
                    // aborts the rest of this method.
                    DrawMode = System.Convert.ToInt16(value);
                }

                key = 1602607585L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // The array object is stored as is, not copied, so the caller's array becomes
                    // the element's geometry. A value of any other type throws
                    // InvalidCastException.
                    BaseRect.Items = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])value;
                }

                key = 2567711679L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    BaseRect.Flags = System.Convert.ToInt16(value);
                }

                key = 550940142L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    AnimationPoint.X = System.Convert.ToInt16(value);
                }

                key = 1473355128L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    AnimationPoint.Y = System.Convert.ToInt16(value);
                }

                key = 494569607L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Colors are stored as long through Convert.ToInt64. Update later keeps only
                    // their low 32 bits.
                    ValueSource.Color.ColorEnd = System.Convert.ToInt64(value);
                }

                key = 2812299069L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ValueSource.Color.ColorStart = System.Convert.ToInt64(value);
                }

                key = 135947015L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ValueSource.Border.Foreground = System.Convert.ToInt64(value);
                }

                key = 493260384L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ValueSource.Border.Background = System.Convert.ToInt64(value);
                }

                key = 1375557818L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // This is an unboxing cast, so the value must be a boxed bool. A value such as
                    // 1 or "true" throws.
                    AnimationEnabled = (bool)value;
                }

                key = 1353889518L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    AnimationSettings.AlphaMask = System.Convert.ToInt64(value);
                }

                key = 3384534868L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    AnimationSettings.ColorMask = System.Convert.ToInt64(value);
                }

                key = 3594283532L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    AnimationSettings.LineWidth = System.Convert.ToInt16(value);
                }

                key = 1050875856L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    AnimationSettings.LineStyle = System.Convert.ToInt16(value);
                }

                key = 1235494726L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    AnimationSettings.LineWeight = System.Convert.ToInt16(value);
                }

                key = 3583066966L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    AnimationSettings.FillPattern = System.Convert.ToInt16(value);
                }

                key = 1486727708L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    AnimationSettings.LineCap = System.Convert.ToInt16(value);
                }

                key = 4079216929L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    AnimationSettings.LineJoin = System.Convert.ToInt16(value);
                }

                key = 3940554153L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    AnimationSettings.FillMask = System.Convert.ToInt64(value);
                }

                key = 2678395525L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    RangeConfig.Enabled = System.Convert.ToInt16(value);
                }

                key = 1782330054L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    RangeConfig.Mode = System.Convert.ToInt16(value);
                }

                key = 2827249010L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    RangeConfig.Priority = System.Convert.ToInt16(value);
                }

                key = 823443203L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // The value must be a string; __IecString.__toCharArray turns it into the
                    // character array that is stored.
                    PrimaryText = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string)value);
                }

                key = 3438453433L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    SecondaryText = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string)value);
                }

                key = 390574330L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TextConfig.Buffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string)value);
                }

                key = 571893170L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TextConfig.ScratchBuffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string)value);
                }

                key = 2340015797L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ElementDataTemplate.FontStyle = System.Convert.ToInt16(value);
                }

                key = 2565699834L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ElementDataTemplate.FontSize = System.Convert.ToInt16(value);
                }

                key = 1603690730L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Writes into ElementDataTemplate, which __init points at the shared
                    // ctx.Visuelembase.Clients.Layout. CreateMultipleUsageInstances must give this element
                    // its own instance first for the same keys; otherwise this write changes the
                    // shared template.
                    ElementDataTemplate.Format.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)value);
                }

                key = 4253639993L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ElementDataTemplate.Format.Size = System.Convert.ToInt16(value);
                }

                key = 2729990903L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ElementDataTemplate.Format.Style = System.Convert.ToInt64(value);
                }

                key = 1213979116L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ElementDataTemplate.Format.Weight = System.Convert.ToInt64(value);
                }

                key = 3488306084L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ElementDataTemplate.Format.Color = System.Convert.ToInt64(value);
                }

                key = 3560616238L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Writes into ChildAnimationElement, which is null unless
                    // CreateAnimationInstances saw one of its keys. Otherwise the resulting
                    // exception ends this method.
                    ChildAnimationElement.Transform.Handle.X = System.Convert.ToInt16(value);
                }

                key = 2738717112L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ChildAnimationElement.Transform.Handle.Y = System.Convert.ToInt16(value);
                }

                key = 2277200375L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ChildAnimationElement.Transform.Index = System.Convert.ToInt16(value);
                }

                key = 1097714728L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ChildAnimationElement.Transform.Width = System.Convert.ToInt16(value);
                }

                key = 2858320360L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ChildAnimationElement.Transform.Depth = System.Convert.ToInt16(value);
                }

                key = 1285906596L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // As with BaseRect, the point array is stored by reference, and PointCount is
                    // written separately under its own key.
                    TransitionTarget.Points = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])value;
                }

                key = 3184209983L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TransitionTarget.PointCount = System.Convert.ToInt16(value);
                }

                key = 2477733581L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Setting either text binding also sets OwningElement to this element and
                    // clears IsRegistered. The conversion keys that follow set only their own
                    // member.
                    TooltipTarget.VarText = (string)value;
                    TooltipTarget.OwningElement = this;
                    TooltipTarget.IsRegistered = false;
                }

                key = 2477733598L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TooltipTarget.TextConversion = (string)value;
                }

                key = 4168582468L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TooltipTarget.VarTooltip = (string)value;
                    TooltipTarget.OwningElement = this;
                    TooltipTarget.IsRegistered = false;
                }

                key = 4168582485L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TooltipTarget.TooltipConversion = (string)value;
                }

                key = 2589246937L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TooltipTarget.Mode = System.Convert.ToInt32(value);
                }

                key = 2114174855L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Each text is wrapped in a new __IecString. DynamicTexts must already exist,
                    // created by either instance-creation method.
                    DynamicTexts.FirstText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)value);
                }

                key = 3774423699L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    DynamicTexts.SecondText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)value);
                }

                key = 1759708742L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    DynamicTexts.ThirdText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)value);
                }

                key = 1965383614L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    DynamicTexts.Index = System.Convert.ToInt32(value);
                }

                key = 3913753950L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // ActionTarget must exist. These keys fill its Source font fields, then Bits
                    // and Flags.
                    ActionTarget.Source.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)value);
                }

                key = 2073431371L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ActionTarget.Source.Size = System.Convert.ToInt16(value);
                }

                key = 1845689383L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ActionTarget.Source.Style = System.Convert.ToInt64(value);
                }

                key = 4141274772L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ActionTarget.Source.Weight = System.Convert.ToInt64(value);
                }

                key = 55702900L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ActionTarget.Source.Color = System.Convert.ToInt64(value);
                }

                key = 3718999670L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ActionTarget.Bits = System.Convert.ToInt64(value);
                }

                key = 518523764L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ActionTarget.Flags = System.Convert.ToInt32(value);
                }

                key = 1999528970L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // TimeTarget.Active later decides ValueRequiresUpdate in Update.
                    TimeTarget.Active = (bool)value;
                }

                key = 3450524324L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TimeTarget.ColorPair.First.Foreground = System.Convert.ToInt64(value);
                }

                key = 401380312L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TimeTarget.ColorPair.First.Background = System.Convert.ToInt64(value);
                }

                key = 3092690914L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TimeTarget.ColorPair.Second.Foreground = System.Convert.ToInt64(value);
                }

                key = 2167032090L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TimeTarget.ColorPair.Second.Background = System.Convert.ToInt64(value);
                }

                key = 2801311658L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    TimeTarget.ChangeFlags = System.Convert.ToInt32(value);
                }

                key = 1271844420L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // ValueTarget must exist. These keys fill its Data look fields and Dirty.
                    ValueTarget.Data.Style = System.Convert.ToInt16(value);
                }

                key = 2257300284L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ValueTarget.Data.BorderColor = System.Convert.ToInt64(value);
                }

                key = 4110469609L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ValueTarget.Data.FillColor = System.Convert.ToInt64(value);
                }

                key = 1417691004L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                }

                key = 1395034673L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                }

                key = 1357845152L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ValueTarget.Data.Thickness = System.Convert.ToInt16(value);
                }

                key = 3812933378L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    ValueTarget.Dirty = System.Convert.ToInt32(value);
                }

                key = 2880254039L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // InputTarget must exist. These keys fill the visibility and enable flags of
                    // its Source, then Flags.
                    InputTarget.Source.IsVisible = (bool)value;
                }

                key = 2496894244L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    InputTarget.Source.IsEnabled = (bool)value;
                }

                key = 1992176533L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    InputTarget.Flags = System.Convert.ToInt32(value);
                }

                key = 2831247615L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // The handler object is taken straight from the values and is shared with
                    // whoever supplied it.
                    InputHandlerRef = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput)value;
                }

                key = 9223372036854775793L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // This key also assigns InputHandlerRef. When both keys are present, the value
                    // under this later key is the one kept.
                    InputHandlerRef = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput)value;
                }
            }
            catch (System.Exception ex) {
                // Builds "Invalid assignment: id = <key>, value = <value>" with string.Concat,
                // which turns a null value into an empty string, then prints the stack trace.
                // Nothing is rethrown, so callers cannot tell that values were skipped.
                object[] message = new object[4];
                message[0] = "Invalid assignment: id = ";
                message[1] = key;
                message[2] = ", value = ";
                message[3] = value;

                System.Console.WriteLine(string.Concat(message));
                System.Console.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// Allocates optional dynamic parts for the keys present, so SetValuesGeneric can write
        /// into them afterwards. Each member is created only while it is still null. Several keys
        /// for the same part, or repeated calls, therefore keep the first instance and its
        /// contents. Keys are matched as boxed long values, as in SetValuesGeneric.
        /// </summary>
        public virtual void CreateAnimationInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            object key = null;
            try {
                key = 3560616238L;
                if (values.ContainsKey(key)) {
                    // All five transform keys lead to the same single VectorTransform.
                    if (null == ChildAnimationElement) {
                        ChildAnimationElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform(GlobalContext);
                    }
                }

                key = 2738717112L;
                if (values.ContainsKey(key)) {
                    if (null == ChildAnimationElement) {
                        ChildAnimationElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform(GlobalContext);
                    }
                }

                key = 2277200375L;
                if (values.ContainsKey(key)) {
                    if (null == ChildAnimationElement) {
                        ChildAnimationElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform(GlobalContext);
                    }
                }

                key = 1097714728L;
                if (values.ContainsKey(key)) {
                    if (null == ChildAnimationElement) {
                        ChildAnimationElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform(GlobalContext);
                    }
                }

                key = 2858320360L;
                if (values.ContainsKey(key)) {
                    if (null == ChildAnimationElement) {
                        ChildAnimationElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform(GlobalContext);
                    }
                }

                key = 1285906596L;
                if (values.ContainsKey(key)) {
                    if (null == TransitionTarget) {
                        TransitionTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.PointArrayElement(GlobalContext);
                    }
                }

                key = 3184209983L;
                if (values.ContainsKey(key)) {
                    if (null == TransitionTarget) {
                        TransitionTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.PointArrayElement(GlobalContext);
                    }
                }

                // TooltipTarget is created by any of seven keys, all resolving to one shared
                // TextVariableBinding.
                key = 2477733581L;
                if (values.ContainsKey(key)) {
                    if (null == TooltipTarget) {
                        TooltipTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }

                key = 3079812980L;
                if (values.ContainsKey(key)) {
                    if (null == TooltipTarget) {
                        TooltipTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }

                key = 4168582468L;
                if (values.ContainsKey(key)) {
                    if (null == TooltipTarget) {
                        TooltipTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }

                key = 356777407L;
                if (values.ContainsKey(key)) {
                    if (null == TooltipTarget) {
                        TooltipTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }

                key = 2029024410L;
                if (values.ContainsKey(key)) {
                    if (null == TooltipTarget) {
                        TooltipTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }

                key = 1154294896L;
                if (values.ContainsKey(key)) {
                    if (null == TooltipTarget) {
                        TooltipTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }

                key = 2589246937L;
                if (values.ContainsKey(key)) {
                    if (null == TooltipTarget) {
                        TooltipTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }

                // DynamicTexts created here may be replaced later by CreateMultipleUsageInstances,
                // which does not check for an existing instance.
                key = 2114174855L;
                if (values.ContainsKey(key)) {
                    if (null == DynamicTexts) {
                        DynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }

                key = 3774423699L;
                if (values.ContainsKey(key)) {
                    if (null == DynamicTexts) {
                        DynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }

                key = 1759708742L;
                if (values.ContainsKey(key)) {
                    if (null == DynamicTexts) {
                        DynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }

                key = 1965383614L;
                if (values.ContainsKey(key)) {
                    if (null == DynamicTexts) {
                        DynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }

                key = 3913753950L;
                if (values.ContainsKey(key)) {
                    if (null == ActionTarget) {
                        ActionTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }

                key = 2073431371L;
                if (values.ContainsKey(key)) {
                    if (null == ActionTarget) {
                        ActionTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }

                key = 1845689383L;
                if (values.ContainsKey(key)) {
                    if (null == ActionTarget) {
                        ActionTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }

                key = 4141274772L;
                if (values.ContainsKey(key)) {
                    if (null == ActionTarget) {
                        ActionTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }

                key = 55702900L;
                if (values.ContainsKey(key)) {
                    if (null == ActionTarget) {
                        ActionTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }

                key = 3718999670L;
                if (values.ContainsKey(key)) {
                    if (null == ActionTarget) {
                        ActionTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }

                key = 518523764L;
                if (values.ContainsKey(key)) {
                    if (null == ActionTarget) {
                        ActionTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }

                key = 1999528970L;
                if (values.ContainsKey(key)) {
                    if (null == TimeTarget) {
                        TimeTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                    }
                }

                key = 3450524324L;
                if (values.ContainsKey(key)) {
                    if (null == TimeTarget) {
                        TimeTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                    }
                }

                key = 401380312L;
                if (values.ContainsKey(key)) {
                    if (null == TimeTarget) {
                        TimeTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                    }
                }

                key = 3092690914L;
                if (values.ContainsKey(key)) {
                    if (null == TimeTarget) {
                        TimeTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                    }
                }

                key = 2167032090L;
                if (values.ContainsKey(key)) {
                    if (null == TimeTarget) {
                        TimeTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                    }
                }

                key = 2801311658L;
                if (values.ContainsKey(key)) {
                    if (null == TimeTarget) {
                        TimeTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
                    }
                }

                key = 1271844420L;
                if (values.ContainsKey(key)) {
                    if (null == ValueTarget) {
                        ValueTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                    }
                }

                key = 2257300284L;
                if (values.ContainsKey(key)) {
                    if (null == ValueTarget) {
                        ValueTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                    }
                }

                key = 4110469609L;
                if (values.ContainsKey(key)) {
                    if (null == ValueTarget) {
                        ValueTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                    }
                }

                key = 1417691004L;
                if (values.ContainsKey(key)) {
                    if (null == ValueTarget) {
                        ValueTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                    }
                }

                key = 1395034673L;
                if (values.ContainsKey(key)) {
                    if (null == ValueTarget) {
                        ValueTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                    }
                }

                key = 1357845152L;
                if (values.ContainsKey(key)) {
                    if (null == ValueTarget) {
                        ValueTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                    }
                }

                key = 3812933378L;
                if (values.ContainsKey(key)) {
                    if (null == ValueTarget) {
                        ValueTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
                    }
                }

                key = 2880254039L;
                if (values.ContainsKey(key)) {
                    if (null == InputTarget) {
                        InputTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }

                key = 2496894244L;
                if (values.ContainsKey(key)) {
                    if (null == InputTarget) {
                        InputTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }

                key = 1992176533L;
                if (values.ContainsKey(key)) {
                    if (null == InputTarget) {
                        InputTarget = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
            }
            catch (System.Exception ex) {
                // Prints only the stack trace, and parts for keys after the failing one are not
                // created.
                System.Console.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// Gives this element its own ElementDataTemplate and DynamicTexts when their keys are
        /// present, replacing the shared template that __init assigned. It replaces without a null
        /// check. With three font keys present the template is replaced three times, and if this
        /// runs after SetValuesGeneric the values written there are dropped.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            object key = null;
            try {
                key = 2340015797L;
                if (values.ContainsKey(key)) {
                    ElementDataTemplate = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }

                key = 2565699834L;
                if (values.ContainsKey(key)) {
                    ElementDataTemplate = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }

                key = 1603690730L;
                if (values.ContainsKey(key)) {
                    ElementDataTemplate = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }

                key = 4253639993L;
                if (values.ContainsKey(key)) {
                    ElementDataTemplate = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }

                key = 2729990903L;
                if (values.ContainsKey(key)) {
                    ElementDataTemplate = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }

                key = 1213979116L;
                if (values.ContainsKey(key)) {
                    ElementDataTemplate = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }

                key = 3488306084L;
                if (values.ContainsKey(key)) {
                    ElementDataTemplate = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }

                // A DynamicTexts instance created earlier by CreateAnimationInstances is discarded
                // here in favour of a new one.
                key = 2114174855L;
                if (values.ContainsKey(key)) {
                    DynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }

                key = 3774423699L;
                if (values.ContainsKey(key)) {
                    DynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }

                key = 1759708742L;
                if (values.ContainsKey(key)) {
                    DynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }

                key = 1965383614L;
                if (values.ContainsKey(key)) {
                    DynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }
            }
            catch (System.Exception ex) {
                System.Console.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// Stores the code read by GetTooltip, Paint and ComputeChecksum. Setting 0 turns off the
        /// error text in both places.
        /// </summary>
        public void SetErrorState(long dwError) {
            ErrorCode = dwError;
        }

        /// <summary>
        /// Only Paint reads this text; GetTooltip shows the converted error code instead.
        /// </summary>
        public void SetErrorText(string stError) {
            ErrorText = stError;
        }

        /// <summary>
        /// Resets all fields through __init and returns false.
        /// </summary>
        public virtual bool PrepareState(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool result = false;
            return result;
        }

        /// <summary>
        /// Adds the screen areas that client clientIndex must repaint to that client's update
        /// rectangle list. The per-client slot in ClientData.ElementList remembers the last
        /// checksum in Index and the last reported box in Handler. Static elements and invalid
        /// indexes add nothing, and the method returns false in every case.
        /// </summary>
        public virtual bool GetUpdateRects(short clientIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            bool result = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot slot = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            bool hasClip = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clipRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            long checksum = 0L;
            if (!IsStatic) {
                // Checks clientIndex against the client counter before it is used to index
                // ElementList.Items.
                if (!ctx.Visuelembase.CheckElemIndexAccess(clientIndex, ctx.Visuelembase.Clients.Counter, GlobalContext)) {
                    return result;
                }

                // Checksum of dynamic parts, texts and error code, masked to 32 bits so it
                // compares equal to the masked value stored in slot.Index.
                checksum = ComputeChecksum(GlobalContext) & 4294967295L;
                slot = ClientData.ElementList.Items[(int)clientIndex];
                if (!(CurrentRect.Items == ctx.Visuelembase.Elements.Null)) {
                    // Copies CurrentRect into ScratchRect and transforms it, the same step
                    // ContainsPoint uses, so the box below comes from the transformed shape.
                    ctx.Visuelembase.CopyPolygon(CurrentRect, ScratchRect, GlobalContext);
                    ClientData.GlobalData.DrawingContext.DrawLineSegment(ScratchRect, GlobalContext);
                }

                // Only a changed checksum leads to repaint work. With the same checksum the slot
                // keeps its stored box and nothing is added.
                if (!(checksum == slot.Index)) {
                    // ClipToRegion fills clipRect and reports whether a clip applies. Only then
                    // are boxes intersected with it.
                    if (ClientData.GlobalData.DrawingContext.ClipToRegion(clipRect, GlobalContext)) {
                        hasClip = true;
                    }

                    if (!(CurrentRect.Items == ctx.Visuelembase.Elements.Null)) {
                        rect = ctx.Visuelembase.ComputeBoundingBox(ScratchRect, GlobalContext);
                        // The box is grown according to the look style. For a Style above 1 it is
                        // also adjusted by -4 on each side through OffsetRect, before clipping.
                        ctx.Visuelembase.InflateBox(rect, StateValueState.Style, GlobalContext);
                        if (StateValueState.Style > 1) {
                            ctx.Visuelembase.OffsetRect(rect, -4, -4, -4, -4, GlobalContext);
                        }

                        if (hasClip) {
                            rect = ctx.Visuelembase.IntersectRectangles(rect, clipRect, GlobalContext);
                        }

                        ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rect, GlobalContext);
                    }

                    // Records the new checksum so the next call with unchanged state adds nothing.
                    slot.Index = checksum & 4294967295L;
                    if (!((object)slot.Handler == ctx.Visuelembase.Elements.Null)) {
                        if (hasClip) {
                            rect = ctx.Visuelembase.IntersectRectangles(rect, clipRect, GlobalContext);
                        }

                        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle previous = slot.Handler;
                        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle current = rect;
                        // When the new box differs from the one stored last time, the old box is
                        // also added so the area the element left gets repainted. The stored box
                        // is a deep copy, so later changes to rect do not alter it.
                        bool unchanged = ctx.Visuelembase.RectanglesEqual(previous, current, GlobalContext);
                        if (!unchanged) {
                            ClientData.GlobalData.CurrentUpdateRects.AddRectangle(slot.Handler, GlobalContext);
                        }

                        slot.Handler = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)rect.__getDeepCopy(GlobalContext);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Converts an x coordinate into a percentage across CurrentRect's bounding rectangle,
        /// clamped to 0..100, and refreshes ElementPoints as a side effect. Example: Entries[0].X
        /// 10, Entries[1].X 110 and x 60 give width 100, offset 50 and 50 percent. With x 200 the
        /// offset is 190 and the 190 is clamped to 100.
        /// </summary>
        public virtual short GetHorizontalPercent(short x, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            short result = 0, width = 0, offset = 0, percent = 0;
            ElementPoints = ctx.Visuelembase.ComputeBoundingRect(CurrentRect, GlobalContext);
            width = (short)(ElementPoints.Entries[1].X - ElementPoints.Entries[0].X);
            offset = (short)(x - ElementPoints.Entries[0].X);
            // The product is computed in int before the cast, so offset*100 cannot overflow short.
            // A zero width makes the integer division throw DivideByZeroException.
            percent = (short)(offset * 100 / width);
            if (percent < 0) {
                percent = 0;
            }
            else {
                if (percent > 100) {
                    percent = 100;
                }
            }

            result = percent;
            return result;
        }

        /// <summary>
        /// Hit-tests a point against the current shape after the client transform. The point is
        /// copied so the caller's object is never changed. An element with no geometry (Items equal
        /// to Elements.Null) never matches.
        /// </summary>
        public virtual bool ContainsPoint(PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            // The cast requires the point to be a VisuPoint; any other IVisuStructPoint
            // implementation throws InvalidCastException.
            point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)point).__getDeepCopy(GlobalContext);
            bool result = false;
            if (!(CurrentRect.Items == ctx.Visuelembase.Elements.Null)) {
                ctx.Visuelembase.CopyPolygon(CurrentRect, ScratchRect, GlobalContext);
                ClientData.GlobalData.DrawingContext.DrawLineSegment(ScratchRect, GlobalContext);
                result = ctx.Visuelembase.IsPointInPolygon((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)point, ScratchRect, GlobalContext);
            }

            return result;
        }

        /// <summary>
        /// Marks the element static only when none of the eight optional dynamic parts is present
        /// and TextConfig.Buffer carries no type marker, and returns that result. It reads the
        /// members as they stand, so its answer reflects the configuration only after the
        /// instance-creation methods and SetValuesGeneric have run.
        /// </summary>
        public virtual bool SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            bool result = false;
            if ((object)ChildAnimationElement != ctx.Visuelembase.Elements.Null || (object)TimeTarget != ctx.Visuelembase.Elements.Null || (object)ValueTarget != ctx.Visuelembase.Elements.Null || (object)TransitionTarget != ctx.Visuelembase.Elements.Null || (object)InputTarget != ctx.Visuelembase.Elements.Null || (object)TooltipTarget != ctx.Visuelembase.Elements.Null || (object)ActionTarget != ctx.Visuelembase.Elements.Null || (object)DynamicTexts != ctx.Visuelembase.Elements.Null) {
                IsStatic = false;
            }
            else {
                IsStatic = true;
            }

            // A type marker found by ContainsTypeMarker in the text keeps the element non-static
            // even when it has no dynamic parts.
            if (IsStatic && ctx.Visuelembase.ContainsTypeMarker(TextConfig.Buffer, GlobalContext)) {
                IsStatic = false;
            }

            result = IsStatic;
            return result;
        }

        /// <summary>
        /// Recomputes working state from configuration and lets each present dynamic part refresh
        /// it. ComputedState and the ElementTexts arrays are reset on every call, the configuration
        /// copy runs only while NeedsRedraw is set, and then the translator resolves the texts. The
        /// dynamic parts run only for non-static elements whose ComputedState.IsVisible is false
        /// and that have a positive BaseRect.Flags or a TransitionTarget. Returns false.
        /// </summary>
        public virtual bool Update(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            bool result = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct sourceRect = null;
            PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator translator = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint combined = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            // Starting each call from SourceState means InputTarget's change is applied afresh
            // every time instead of building on the previous call's result.
            ComputedState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)SourceState.__getDeepCopy(GlobalContext);
            ElementTexts.Text = TextConfig.Buffer;
            ElementTexts.AltText = TextConfig.ScratchBuffer;
            if (NeedsRedraw) {
                RuntimeData = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)ElementDataTemplate.__getDeepCopy(GlobalContext);
                StateValueState.Style = RangeConfig.Enabled;
                // Masking keeps the low 32 bits. A Mode of -1 is sign-extended to a long and
                // becomes 4294967295.
                StateValueState.BorderColor = RangeConfig.Mode & 4294967295L;
                StateValueState.FillColor = RangeConfig.Priority & 4294967295L;
                TimeValueState.Background = ValueSource.Color.ColorStart & 4294967295L;
                TimeValueState.Foreground = ValueSource.Color.ColorEnd & 4294967295L;
                RuntimeState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes)AnimationSettings.__getDeepCopy(GlobalContext);
                IsAnimated = AnimationEnabled;
                // RuntimeState members double as animation inputs: LineWidth is the base angle,
                // and LineStyle and LineWeight give the starting reference point.
                RotationAngle = RuntimeState.LineWidth;
                ReferencePoint.X = RuntimeState.LineStyle;
                ReferencePoint.Y = RuntimeState.LineWeight;
                // With a TransitionTarget the shape is recomputed from the current shape and
                // NeedsRedraw stays set, so this block runs on every Update. Without one, BaseRect
                // is copied and NeedsRedraw is cleared until a dynamic part sets it again.
                if (!((object)TransitionTarget == ctx.Visuelembase.Elements.Null)) {
                    TransitionTarget.Data = CurrentRect;
                    TransitionTarget.Sync(GlobalContext);
                    CurrentRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)TransitionTarget.Data.__getDeepCopy(GlobalContext);
                    sourceRect = CurrentRect;
                }
                else {
                    sourceRect = BaseRect;
                    NeedsRedraw = false;
                }

                // In the transition case sourceRect and CurrentRect are the same object.
                ctx.Visuelembase.CopyPolygon(sourceRect, CurrentRect, GlobalContext);
            }

            // Runs once geometry exists. ValuePoint lands LineStyle percent across and LineWeight
            // percent down the bounding box; with a box from 0 to 200 wide and a LineStyle of 25,
            // X becomes 50.
            if (NeedsPointRecalc && CurrentRect.Items != ctx.Visuelembase.Elements.Null) {
                ValuePoint.X = GetHorizontalValue(GlobalContext);
                ValuePoint.Y = GetVerticalValue(GlobalContext);
                NeedsPointRecalc = false;
            }

            // Visualisation must be set through Initialize before the first Update. The translator
            // receives ElementTexts, DynamicTexts (null when no dynamic texts were created), the
            // namespace and both text arrays.
            translator = Visualisation.GetTranslator(GlobalContext);
            translator.GetLanguageText((PELTELOR.ElreVia.VisuGenerated.IVisuStructElementTexts)ElementTexts, (PELTELOR.ElreVia.VisuGenerated.IVisuStructDynamicTexts)DynamicTexts, Visualisation.GetNamespace(GlobalContext), PrimaryText, SecondaryText, GlobalContext);
            if (!IsStatic) {
                if (!((object)InputTarget == ctx.Visuelembase.Elements.Null)) {
                    // InputTarget works on ComputedState and the result is taken back as a deep
                    // copy, so ComputedState is no longer the same instance as InputTarget.Target
                    // afterwards.
                    InputTarget.Target = ComputedState;
                    InputTarget.Refresh(GlobalContext);
                    ComputedState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)InputTarget.Target.__getDeepCopy(GlobalContext);
                }

                // The dynamic parts run only when IsVisible is false and the element either has
                // positive BaseRect flags or a TransitionTarget.
                if (!ComputedState.IsVisible && (BaseRect.Flags > 0 || (object)TransitionTarget != ctx.Visuelembase.Elements.Null)) {
                    if (!((object)ActionTarget == ctx.Visuelembase.Elements.Null)) {
                        // Each part follows the same pattern: hand it the working state, refresh,
                        // take a deep copy back and set NeedsRedraw. The next Update therefore
                        // restarts from configuration before the part is applied again.
                        ActionTarget.Target = RuntimeData;
                        ActionTarget.Refresh(GlobalContext);
                        RuntimeData = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)ActionTarget.Target.__getDeepCopy(GlobalContext);
                        NeedsRedraw = true;
                    }

                    if (!((object)ValueTarget == ctx.Visuelembase.Elements.Null)) {
                        ValueTarget.Snapshot = StateValueState;
                        ValueTarget.Commit(GlobalContext);
                        StateValueState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)ValueTarget.Snapshot.__getDeepCopy(GlobalContext);
                        NeedsRedraw = true;
                    }

                    if (!((object)TimeTarget == ctx.Visuelembase.Elements.Null)) {
                        // TimeTarget gets fresh default colors from ValueSource.Border on every
                        // call and refreshes TimeValueState. Active and a changed background then
                        // drive the color choice in Paint.
                        TimeTarget.DefaultColors = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)ValueSource.Border.__getDeepCopy(GlobalContext);
                        TimeTarget.Colors = TimeValueState;
                        TimeTarget.Refresh(GlobalContext);
                        TimeValueState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)TimeTarget.Colors.__getDeepCopy(GlobalContext);
                        if (TimeTarget.Active) {
                            ValueRequiresUpdate = true;
                        }
                        else {
                            ValueRequiresUpdate = false;
                        }

                        if (!(TimeValueState.Background == ValueSource.Color.ColorStart)) {
                            ValueChanged = true;
                        }
                        else {
                            ValueChanged = false;
                        }

                        NeedsRedraw = true;
                    }

                    if (!((object)ChildAnimationElement == ctx.Visuelembase.Elements.Null)) {
                        // Transform.Depth decides whether the animation modes below apply. A depth
                        // of zero leaves ReferencePoint and RotationAngle as set from
                        // RuntimeState.
                        ChildAnimationElement.ApplyTransform(CurrentRect.Flags, CurrentRect.Items, AnimationPoint, GlobalContext);
                        if (ChildAnimationElement.Transform.Depth != 0) {
                            if (IsAnimated) {
                                if (RuntimeState.FillPattern == 1) {
                                    // FillPattern 1 places the reference point as percentages of
                                    // the combined point. With a box 200 wide starting at 0, a
                                    // combined X of 50 gives 25.
                                    combined = ChildAnimationElement.CombineTransforms(AnimationPoint, ValuePoint, GlobalContext);
                                    ReferencePoint.X = GetHorizontalPercent(combined.X, GlobalContext);
                                    ReferencePoint.Y = GetVerticalPercent(combined.Y, GlobalContext);
                                }
                                else {
                                    if (RuntimeState.FillPattern == 0 || RuntimeState.FillPattern == 2) {
                                        // FillPattern 0 or 2 rotates. LineWidth 300 plus Depth 100
                                        // gives 400, and 400 % 360 is 40. LineWidth 10 plus Depth
                                        // -50 gives -40, which C# % keeps negative, so the next
                                        // step turns it into 320.
                                        RotationAngle = (short)(RuntimeState.LineWidth + ChildAnimationElement.Transform.Depth);
                                        RotationAngle %= 360;
                                        if (RotationAngle < 0) {
                                            RotationAngle = (short)(360 + RotationAngle);
                                        }
                                    }
                                }
                            }
                        }

                        NeedsRedraw = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Resolves the tooltip through TooltipTarget and ElementTexts.AltText. Any nonzero
        /// ErrorCode replaces the result with the converted error text, although the normal text is
        /// still resolved first.
        /// </summary>
        public virtual char[] GetTooltip(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            char[] result = null;
            result = ctx.Visuelembase.ResolveDisplayText(TooltipTarget, ElementTexts.AltText, GlobalContext);
            if (ErrorCode != 0L) {
                result = ctx.Visuelembase.Visu_FctGetErrorTextConverted(ErrorCode, GlobalContext);
            }

            return result;
        }

        public virtual bool Destruct(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result = false;
            return result;
        }

        /// <summary>
        /// Draws the element into ClientData's paint buffer with the caller's colors and look
        /// instead of its own working state. Both are deep-copied first so the caller's objects
        /// stay unchanged. Text is drawn only when look.BorderColor is not DINT_TO_DWORD(1) and
        /// ElementTexts.Text is non-empty. Returns false.
        /// </summary>
        public virtual bool BuildVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, short offsetX, short offsetY, long options, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            colors = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)colors.__getDeepCopy(GlobalContext);
            look = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)look.__getDeepCopy(GlobalContext);
            bool result = false;
            char[] text;
            long textFlags = 0L;
            if (!ComputedState.IsVisible) {
                ctx.Visuelembase.CopyPolygon(CurrentRect, ScratchRect, GlobalContext);
                // DrawPathAt decides, given the transformed polygon and the look style, whether
                // anything is drawn. Curve and text follow only when it returns true.
                if (ClientData.GlobalData.DrawingContext.DrawPathAt(ScratchRect, ClientData, look.Style, GlobalContext)) {
                    ClientData.GlobalData.DrawingContext.DrawCurve(ScratchRect, DrawMode, look, colors, true, true, ClientData, ClientData.PaintBuffer, GlobalContext);
                    if (!(look.BorderColor == PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_DWORD(1))) {
                        if (ctx.Visuelembase.GetStringLength(ElementTexts.Text, GlobalContext) > 0) {
                            if (!((object)TooltipTarget == ctx.Visuelembase.Elements.Null)) {
                                // TooltipTarget refreshes ElementTexts using the context's scratch
                                // characters and the default delay masked to 32 bits. The
                                // refreshed texts replace ElementTexts as a deep copy before
                                // drawing.
                                text = ctx.Visuelembase.Clients.ScratchChars;
                                textFlags = ctx.Visuelembase.Elements.DefaultDelay & 4294967295L;
                                TooltipTarget.Buffer = ElementTexts;
                                TooltipTarget.Text = text;
                                TooltipTarget.Extra = textFlags;
                                TooltipTarget.Refresh(GlobalContext);
                                ElementTexts = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)TooltipTarget.Buffer.__getDeepCopy(GlobalContext);
                            }

                            // Text goes into the bounding rectangle of CurrentRect with the font
                            // flags combined by OR, so a FontStyle of 1 and a FontSize of 8 give
                            // 9.
                            ClientData.GlobalData.DrawingContext.DrawGlyphs(ctx.Visuelembase.ComputeBoundingRect(CurrentRect, GlobalContext), RuntimeData.Format, ElementTexts.Text, ctx.Visuelembase.Clients.IsLoaded, RuntimeData.FontStyle | RuntimeData.FontSize, true, ClientData, ClientData.PaintBuffer, GlobalContext);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Stores the client data that drawing, update rectangles and input use. It must be a
        /// ClientData2 or the cast throws, and the object is kept by reference.
        /// </summary>
        public virtual bool SetClientData(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result = false;
            ClientData = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData;
            return result;
        }

        public virtual long MeasureVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState lastState, long measureFlags, long extraFlags, short[] indices, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC parentElement, short width, short height, short depth, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            long result = 0L;
            // Delegates to ctx.Visuelems.ProcessElementInput. extraFlags is not passed on. The result is masked to
            // 32 bits.
            result = ctx.Visuelems.ProcessElementInput(clientData, state, lastState, measureFlags, indices, parentElement, width, height, depth, this, GlobalContext) & 4294967295L;
            return result;
        }

        /// <summary>
        /// Converts RuntimeState.LineStyle, read as a percentage, into an absolute x within
        /// CurrentRect's bounding rectangle, refreshing ElementPoints. Example: left 10, right 110
        /// and LineStyle 25 give width 100, offset 25 and result 35. The product is computed in int
        /// and then cast to short.
        /// </summary>
        public virtual short GetHorizontalValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            short result = 0, width = 0, offset = 0;
            ElementPoints = ctx.Visuelembase.ComputeBoundingRect(CurrentRect, GlobalContext);
            width = (short)(ElementPoints.Entries[1].X - ElementPoints.Entries[0].X);
            offset = (short)((width) * (RuntimeState.LineStyle) / 100);
            result = (short)(ElementPoints.Entries[0].X + offset);
            return result;
        }

        public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData GetClientData(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData result = null;
            result = ClientData;
            return result;
        }

        /// <summary>
        /// Draws the element for the current paint pass. It needs geometry, a false
        /// ComputedState.IsVisible and EvaluateEdgeCondition's approval; the shape is drawn first,
        /// then the text. The error text step at the end runs regardless of those conditions.
        /// Returns false.
        /// </summary>
        public virtual bool Paint(long paintFlags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            bool result = false;
            char[] text;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            long frameColor = 0L, fillMask = 0L;
            if (!(CurrentRect.Items == ctx.Visuelembase.Elements.Null)) {
                ElementPoints = ctx.Visuelembase.ComputeBoundingRect(CurrentRect, GlobalContext);
                if (!ComputedState.IsVisible) {
                    // EvaluateEdgeCondition decides from the paint flags and IsStatic whether this
                    // pass draws the element.
                    if (ctx.Visuelembase.EvaluateEdgeCondition(paintFlags, IsStatic, GlobalContext)) {
                        proxy = ClientData.PaintBuffer;
                        ctx.Visuelembase.CopyPolygon(CurrentRect, ScratchRect, GlobalContext);
                        if (ClientData.GlobalData.DrawingContext.DrawPathAt(ScratchRect, ClientData, StateValueState.Style, GlobalContext)) {
                            // A non-animated element draws with its look and TimeValueState. An
                            // animated one builds fill colors below and draws through
                            // DrawPolygonFill with rotation, reference point and the RuntimeState
                            // line settings.
                            if (!IsAnimated) {
                                ClientData.GlobalData.DrawingContext.DrawCurve(ScratchRect, DrawMode, StateValueState, TimeValueState, true, true, ClientData, proxy, GlobalContext);
                            }
                            else {
                                // While TimeTarget is active or has changed the background, the
                                // colors come from TimeValueState and both frame color and fill
                                // mask are ColorAdd(background, 220). Otherwise background, frame
                                // and fill mask come from RuntimeState, with TimeValueState's
                                // foreground kept.
                                if (ValueRequiresUpdate || ValueChanged) {
                                    colors = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)TimeValueState.__getDeepCopy(GlobalContext);
                                    frameColor = ctx.Visuelembase.ColorAdd(colors.Background, 220, GlobalContext) & 4294967295L;
                                    fillMask = frameColor & 4294967295L;
                                }
                                else {
                                    colors.Background = RuntimeState.AlphaMask & 4294967295L;
                                    colors.Foreground = TimeValueState.Foreground & 4294967295L;
                                    frameColor = RuntimeState.ColorMask & 4294967295L;
                                    fillMask = RuntimeState.FillMask & 4294967295L;
                                }

                                ClientData.GlobalData.DrawingContext.DrawPolygonFill(ScratchRect, DrawMode, StateValueState, colors, frameColor, RotationAngle, ReferencePoint, RuntimeState.FillPattern, true, RuntimeState.LineCap, RuntimeState.LineJoin, fillMask, true, true, ClientData, proxy, GlobalContext);
                            }

                            if (ctx.Visuelembase.GetStringLength(ElementTexts.Text, GlobalContext) > 0) {
                                // With Clients.IsReady set, text goes through DrawIecText with the
                                // namespace and PrimaryText. Otherwise it is resolved through
                                // TooltipTarget and drawn centered in GetAnimatedRect.
                                if (ctx.Visuelembase.Clients.IsReady) {
                                    ClientData.GlobalData.DrawingContext.DrawIecText(ElementPoints, RuntimeData.Format, new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(Visualisation.GetNamespace(GlobalContext)), PrimaryText, ElementTexts.Text, ctx.Visuelembase.Clients.IsLoaded, RuntimeData.FontStyle | RuntimeData.FontSize, ClientData, proxy, GlobalContext);
                                }
                                else {
                                    PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct texts = ElementTexts;
                                    char[] converted = ctx.Visuelembase.ResolveElementText(TooltipTarget, texts, GlobalContext);
                                    text = converted;
                                    ClientData.GlobalData.DrawingContext.DrawGlyphs(GetAnimatedRect(GlobalContext), RuntimeData.Format, text, ctx.Visuelembase.Clients.IsLoaded, RuntimeData.FontStyle | RuntimeData.FontSize | ctx.Visuelembase.Elements.AlignCenter, true, ClientData, proxy, GlobalContext);
                                }
                            }
                        }
                    }
                }
            }

            // An ErrorCode of 5 draws ErrorText, while 0x80000005 has bit 31 set and draws
            // nothing. The text is placed using ElementPoints, which may come from an earlier call
            // when the shape block was skipped.
            if (ErrorCode != 0L && (ErrorCode & 0x80000000) == 0L) {
                ctx.Visuelembase.SetElementText(ClientData, ElementPoints, ErrorText, GlobalContext);
            }

            return result;
        }

        /// <summary>
        /// Returns the bounding box of CurrentRect itself, not of the transformed ScratchRect. The
        /// VisuRectangle created first is replaced by ComputeBoundingBox's result.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle GetSurroundingRect(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            result = ctx.Visuelembase.ComputeBoundingBox(CurrentRect, GlobalContext);
            return result;
        }

        /// <summary>
        /// Returns the array ElementTexts.Text refers to, which after Update is TextConfig.Buffer,
        /// so callers get the live array and not a copy.
        /// </summary>
        public virtual char[] GetText(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            char[] result = null;
            result = ElementTexts.Text;
            return result;
        }

        public virtual bool GetTextProperties(PELTELOR.ElreVia.VisuGenerated.IVisuStructFont font, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper textFlags, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // Copies RuntimeData.Format into the caller's font object, which must be a FontStruct.
            // The combined font flags go into textFlags masked to 32 bits, so a short OR of -1
            // becomes 4294967295.
            bool result = false;
            ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)font).__MOVE(RuntimeData.Format, GlobalContext);
            textFlags.value = (RuntimeData.FontStyle | RuntimeData.FontSize) & 4294967295L;
            return result;
        }

        /// <summary>
        /// Stores the visualisation that Update and Paint use for the translator and namespace.
        /// Update dereferences it without a check.
        /// </summary>
        public virtual bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result = false;
            Visualisation = visualisation;
            return result;
        }

        /// <summary>
        /// Returns the IsStatic value last set by SetStaticState, without recomputing it.
        /// </summary>
        public virtual bool IsStaticElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result = false;
            result = IsStatic;
            return result;
        }

        /// <summary>
        /// With a nonzero transform depth, returns BaseRect's bounding rectangle transformed by
        /// ChildAnimationElement. Otherwise it returns a deep copy of the last stored
        /// ElementPoints. Paint uses it to place fallback text.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct GetAnimatedRect(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            if (!((object)ChildAnimationElement == ctx.Visuelembase.Elements.Null)) {
                if (ChildAnimationElement.Transform.Depth != 0) {
                    rect = ctx.Visuelembase.ComputeBoundingRect(BaseRect, GlobalContext);
                    ChildAnimationElement.ApplyTransform(4, rect.Entries, AnimationPoint, GlobalContext);
                    return rect;
                }
            }

            rect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)ElementPoints.__getDeepCopy(GlobalContext);
            return rect;
        }

        /// <summary>
        /// Vertical counterpart of GetHorizontalPercent, using the y span from Entries[0] to
        /// Entries[3]. With a top of 20, a bottom of 70 and y 45, the height is 50, the offset 25
        /// and the result 50. A zero height makes the division throw.
        /// </summary>
        public virtual short GetVerticalPercent(short y, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            short result = 0, height = 0, offset = 0, percent = 0;
            ElementPoints = ctx.Visuelembase.ComputeBoundingRect(CurrentRect, GlobalContext);
            height = (short)(ElementPoints.Entries[3].Y - ElementPoints.Entries[0].Y);
            offset = (short)(y - ElementPoints.Entries[0].Y);
            percent = (short)(offset * 100 / height);
            if (percent < 0) {
                percent = 0;
            }
            else {
                if (percent > 100) {
                    percent = 100;
                }
            }

            result = percent;
            return result;
        }

        /// <summary>
        /// Returns true only when ComputedState.IsVisible and IsEnabled are both false and an input
        /// handler exists. In that case, with a valid ElementIndex it is true unless the handler
        /// reports Start for this element; with a negative index it is true.
        /// </summary>
        public virtual bool IsBuildReady(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            bool result = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = InputHandlerRef;
            if (!ComputedState.IsVisible && !ComputedState.IsEnabled && (object)InputHandlerRef != ctx.Visuelembase.Elements.Null) {
                if ((object)input != ctx.Visuelembase.Elements.Null && ElementIndex >= 0) {
                    result = !(input.GetElementInfo(ClientData, this, ElementIndex, GlobalContext) == ctx.Visuinputs.FieldGroupAccess.Start);
                }
                else {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Vertical counterpart of GetHorizontalValue, using LineWeight as the percentage. A top of
        /// 20, a bottom of 70 and a LineWeight of 40 give height 50, offset 20 and result 40.
        /// </summary>
        public virtual short GetVerticalValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            short result = 0, height = 0, offset = 0;
            ElementPoints = ctx.Visuelembase.ComputeBoundingRect(CurrentRect, GlobalContext);
            height = (short)(ElementPoints.Entries[3].Y - ElementPoints.Entries[0].Y);
            offset = (short)((height) * (RuntimeState.LineWeight) / 100);
            result = (short)(ElementPoints.Entries[0].Y + offset);
            return result;
        }

        /// <summary>
        /// Empty; Update holds all recomputation for this element.
        /// </summary>
        public virtual void Recalculate(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Routes an event while ComputedState.IsVisible is false. A present handler with a valid
        /// index gets the mouse event and reports whether it is in its Start state. If the element
        /// has no handler, or the handler is in Start, a fallback hit test may replace the result.
        /// A handler with a negative ElementIndex leaves the result false.
        /// </summary>
        public virtual bool HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            bool result = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = InputHandlerRef;
            bool inputInactive = false;
            if (!ComputedState.IsVisible) {
                if (!((object)InputHandlerRef == ctx.Visuelembase.Elements.Null)) {
                    if (!(ElementIndex < 0)) {
                        inputInactive = input.GetElementInfo(ClientData, this, ElementIndex, GlobalContext) == ctx.Visuinputs.FieldGroupAccess.Start;
                        result = input.HandleMouseEvent((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent, ClientData, this, ElementIndex, GlobalContext);
                    }
                }

                if ((object)InputHandlerRef == ctx.Visuelembase.Elements.Null || inputInactive) {
                    // The fallback hit test runs only for DrawMode 0 with a
                    // StateValueState.BorderColor of 0, and its result replaces the handler's
                    // result.
                    if (DrawMode == 0 && StateValueState.BorderColor == PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(0)) {
                        result = ctx.Visuelembase.HitTestElement((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent, ClientData, this, GlobalContext);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Answers an element-info request. A Slot17 request is answered here; every other request
        /// goes to ReadAccessValue together with the element's visibility, enable state and whether
        /// an active input handler exists.
        /// </summary>
        public virtual short ElementInfo(PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo info, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            short result = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = InputHandlerRef;
            bool inputInactive = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometry = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            if ((object)input != ctx.Visuelembase.Elements.Null && ElementIndex >= 0) {
                inputInactive = input.GetElementInfo(ClientData, this, ElementIndex, GlobalContext) == ctx.Visuinputs.FieldGroupAccess.Start;
            }

            // A Slot17 request gets IsEnabled as a DWORD in Param1 and Level0 as the result.
            if (ctx.Visuelembase.ElementInfo2.Slot17 == ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)info).RequestedInfo) {
                ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)info).Param1 = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.BOOL_TO_DWORD(ComputedState.IsEnabled) & 4294967295L;
                result = ctx.Visuelembase.ElementInfo2.Level0;
                return result;
            }
            else {
                // ElementIndex is wrapped in an IntWrapper so ReadAccessValue can change it, and
                // the possibly changed value is written back.
                PELTELOR.ElreVia.ConvertedIECCode.IntWrapper index = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper(ElementIndex);
                PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometryRef = geometry;
                // The fourth argument is true when a handler exists and is not reporting Start.
                short infoResult = ctx.Visuelembase.ReadAccessValue((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)info, ComputedState.IsVisible, ComputedState.IsEnabled, (object)InputHandlerRef != ctx.Visuelembase.Elements.Null && !inputInactive, index, geometryRef, GlobalContext);
                ElementIndex = index.value;
                result = infoResult;
                return result;
            }
        }

        /// <summary>
        /// Combines, in a fixed order, the checksum of each present dynamic part, then the text
        /// checksum over DynamicTexts and ElementTexts, then ErrorCode. Every step except the last
        /// is masked to 32 bits; GetUpdateRects masks the final value itself.
        /// </summary>
        public virtual long ComputeChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext ctx = (__GlobalContext)GlobalContext;
            long checksum = 0L, textChecksum = 0L;
            if (!((object)ChildAnimationElement == ctx.Visuelembase.Elements.Null)) {
                checksum = ctx.Visuelembase.VisuFctAddChecksum(checksum, ChildAnimationElement.GetChecksum(GlobalContext), GlobalContext) & 4294967295L;
            }

            if (!((object)TimeTarget == ctx.Visuelembase.Elements.Null)) {
                checksum = ctx.Visuelembase.VisuFctAddChecksum(checksum, TimeTarget.Checksum(GlobalContext), GlobalContext) & 4294967295L;
            }

            if (!((object)TransitionTarget == ctx.Visuelembase.Elements.Null)) {
                checksum = ctx.Visuelembase.VisuFctAddChecksum(checksum, TransitionTarget.ComputeChecksum(GlobalContext), GlobalContext) & 4294967295L;
            }

            if (!((object)ValueTarget == ctx.Visuelembase.Elements.Null)) {
                checksum = ctx.Visuelembase.VisuFctAddChecksum(checksum, ValueTarget.Checksum(GlobalContext), GlobalContext) & 4294967295L;
            }

            if (!((object)InputTarget == ctx.Visuelembase.Elements.Null)) {
                checksum = ctx.Visuelembase.VisuFctAddChecksum(checksum, InputTarget.GetChecksum(GlobalContext), GlobalContext) & 4294967295L;
            }

            if (!((object)ActionTarget == ctx.Visuelembase.Elements.Null)) {
                checksum = ctx.Visuelembase.VisuFctAddChecksum(checksum, ActionTarget.GetChecksum(GlobalContext), GlobalContext) & 4294967295L;
            }

            if (!((object)TooltipTarget == ctx.Visuelembase.Elements.Null)) {
                checksum = ctx.Visuelembase.VisuFctAddChecksum(checksum, TooltipTarget.GetChecksum(GlobalContext), GlobalContext) & 4294967295L;
            }

            // DynamicTexts has no separate step above and enters only through this text checksum.
            textChecksum = ctx.Visuelembase.ComputeChecksum(DynamicTexts, ElementTexts, GlobalContext) & 4294967295L;
            checksum = ctx.Visuelembase.VisuFctAddChecksum(checksum, textChecksum, GlobalContext) & 4294967295L;
            // Folding in ErrorCode means setting or clearing an error changes the checksum, so
            // GetUpdateRects reports a repaint.
            checksum = ctx.Visuelembase.VisuFctAddChecksum(checksum, ErrorCode, GlobalContext);
            return checksum;
        }
    }
}
