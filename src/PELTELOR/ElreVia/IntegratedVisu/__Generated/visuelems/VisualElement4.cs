/*
 * Models a visual element that owns a list of child elements plus optional animation and binding
 * objects, and carries each child through the same life cycle it goes through itself. Its setup
 * comes as a Hashtable keyed by numeric ids. CreateAnimationInstances and
 * CreateMultipleUsageInstances create the sub-objects those keys need, and SetValuesGeneric then
 * writes the values into them. Initialize and SetClientData pass the visualisation and client data
 * down the tree, and SetStaticState marks elements without animations as static. On each cycle,
 * Update rebuilds state, colors and the bounding shape, and GetUpdateRects compares a per-slot
 * checksum to queue redraw rectangles. Paint, HandleInput and MeasureVisuObject then walk the
 * children between BeginRender and EndRender calls.
 */
using System;
using System.Collections;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;


namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems
{ 
    
    
    /// <summary>
    /// A container element: almost every method repeats its work over ChildElements.VisualElements
    /// from index 0 to ElementCount - 1. ElementCount, not the array length, bounds every loop, so
    /// the two must agree.
    /// </summary>
    public class VisualElement4 : IVisualElementIEC2, IVisuObjectBuilder, IVisuContainerVisitor, IVisualElementIECGenericAccess
    {
        /// <summary>
        /// Holds the child array, a parallel Codes array and ElementCount. SetValuesGeneric fills
        /// all three directly, and none is checked against the others.
        /// </summary>
        public VisualElementSet ChildElements;
        /// <summary>
        /// Grows in Update to the largest bottom-right corner of any child. It is passed to
        /// DrawingContext in both BeginRender and EndRender.
        /// </summary>
        public VisuPoint MaxExtent;
        /// <summary>
        /// Update points Text at TextBuffers.Buffer and AltText at TextBuffers.ScratchBuffer, then
        /// passes this struct to the text translator. Paint, GetText and GetTooltip read it
        /// afterwards.
        /// </summary>
        public ElementTextsStruct TextElement;
        /// <summary>
        /// The configured flags. Update starts each cycle by copying them into CurrentState, so
        /// state animations never change this struct.
        /// </summary>
        public FlagsStruct InitialState;
        /// <summary>
        /// Holds CurrentState.IsVisible from the last non-static Update. __init sets it to true,
        /// and Update calls NotifyVisibilityChanged only when the new value differs.
        /// </summary>
        public bool LastHiddenState;
        /// <summary>
        /// Null until SetClientData runs. Drawing, update rectangles and input all go through it,
        /// so SetClientData must come before any of those calls.
        /// </summary>
        public ClientData2 ClientData;
        /// <summary>
        /// Set by SetStaticState. When true, Update skips the whole animation block, and Paint uses
        /// it against the dwUser bits for a childless element.
        /// </summary>
        public bool IsStatic;
        /// <summary>
        /// Stored by Initialize. Update calls GetTranslator and GetNamespace on it, so Initialize
        /// must run before the first Update.
        /// </summary>
        public IVisualisationIEC Visualisation;
        /// <summary>
        /// When true, Update does not grow MaxExtent from the children's rectangles.
        /// </summary>
        public bool ExcludeFromBounds;
        /// <summary>
        /// Starts at -1. ElementInfo updates it through ReadAccessValue, and while it is negative
        /// the InputHandler is never asked about input or access.
        /// </summary>
        public int ElementIndex;
        /// <summary>
        /// Set by Initialize only when the visualisation implements IVisuRangeChecker. Paint and
        /// HandleInput consult it only while IsInGroup is true.
        /// </summary>
        public IVisuRangeChecker ElementGroup;
        public bool IsInGroup;
        /// <summary>
        /// This element flag, not CurrentState.IsEnabled, is passed to BeginRender and EndRender.
        /// It also gates the SetRegion and RefreshRegion calls in VisitContainer.
        /// </summary>
        public bool IsEnabled;
        /// <summary>
        /// Turns on DrawDynamicColors in Paint. It also makes GetInputValue return
        /// ElementDisplay.Style instead of 0.
        /// </summary>
        public bool ShowsDynamicPosition;
        /// <summary>
        /// BeginRender and EndRender read only the values 0 and 2, each as its own flag. The
        /// default 1 sets neither flag.
        /// </summary>
        public short FillMode;
        /// <summary>
        /// Left, Top, Width and Height become the corner points of BoundingRect in Update. Angle is
        /// added to the fill transform depth for the duration of ApplyTransform.
        /// </summary>
        public ElementGeometry PositionOffset;
        public VisuPoint BasePoint;
        /// <summary>
        /// Update copies the low 32 bits of MaskLow into DrawColor. MaskHigh is used only as the
        /// input of TimeAnimation.
        /// </summary>
        public ColorMasks Colors;
        /// <summary>
        /// Update copies Enabled into ElementDisplay.Style and the low 32 bits of Priority into
        /// ElementDisplay.Color.
        /// </summary>
        public ElementPriority DataValue;
        /// <summary>
        /// __init does not set PrimaryText or SecondaryText, so both stay null until
        /// SetValuesGeneric or __MOVE assigns them. They are passed as-is to the translator in
        /// Update.
        /// </summary>
        public char[] PrimaryText;
        public char[] SecondaryText;
        /// <summary>
        /// Buffer supplies the displayed text and also feeds the text test in SetStaticState.
        /// ScratchBuffer supplies the alternative text used for tooltips.
        /// </summary>
        public TextBuffers TextBuffers;
        /// <summary>
        /// Starts out as the Clients.Layout object shared through the global context. It is
        /// replaced by a private instance only when CreateMultipleUsageInstances sees one of its
        /// keys.
        /// </summary>
        public VisuTextProperties TextStyle;
        /// <summary>
        /// FillAnimation through StateAnimation are null after __init and are created only by
        /// CreateAnimationInstances. Every use compares them with Elements.Null first.
        /// </summary>
        public VectorTransform FillAnimation;
        public LineGeometry PositionAnimation;
        public TextVariableBinding ActionBinding;
        public DynamicTextsStruct LanguageTexts;
        public ExtendedSync ColorAnimation;
        public ValueTracker TimeAnimation;
        public ElementStateB DataAnimation;
        public SyncElement StateAnimation;
        /// <summary>
        /// Never created here. Only SetValuesGeneric assigns it, straight from the Hashtable value.
        /// </summary>
        public VisuFbInput InputHandler;
        /// <summary>
        /// The element's corner points. Update rebuilds it from PositionOffset on every cycle
        /// before any animation changes it.
        /// </summary>
        public ElementStateArrayStruct BoundingRect;
        /// <summary>
        /// Per-cycle working copy of TextStyle, which ColorAnimation may change. DrawText and
        /// GetTextProperties read this copy, not TextStyle.
        /// </summary>
        public VisuTextProperties TextStyleCopy;
        /// <summary>
        /// Per-cycle foreground color. It starts from Colors.MaskLow and may then be replaced by
        /// TimeAnimation's output.
        /// </summary>
        public long DrawColor;
        /// <summary>
        /// Per-cycle look. Style widens update rectangles and is the value GetInputValue returns;
        /// Color becomes the fill color in Paint.
        /// </summary>
        public LookStruct ElementDisplay;
        /// <summary>
        /// Working flags for the current cycle. Their IsVisible and IsEnabled values gate Update,
        /// Paint, HandleInput, BuildVisuObject and IsBuildReady.
        /// </summary>
        public FlagsStruct CurrentState;
        /// <summary>
        /// A nonzero ErrorCode takes part in the checksum and replaces the tooltip. Paint draws
        /// ErrorText only when bit 31 of the code is clear.
        /// </summary>
        protected long ErrorCode = 0L;
        protected string ErrorText = "???";
        
        public VisualElement4(IGlobalContext GlobalContext)
        {
            // Every constructed instance goes through ResetState and therefore __init, so all
            // struct members exist before any other call.
            this.ResetState(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Puts every field back to its starting value. Struct-like members get fresh instances,
        /// animations and links go back to null, and TextStyle is re-linked to the shared layout
        /// object.
        /// </summary>
        public virtual void __init(IGlobalContext GlobalContext)
        {
            // Casts to __GlobalContext, so any other IGlobalContext implementation throws
            // InvalidCastException here.
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            this.ChildElements = new VisualElementSet(GlobalContext);
            this.MaxExtent = new VisuPoint(GlobalContext);
            this.TextElement = new ElementTextsStruct(GlobalContext);
            this.InitialState = new FlagsStruct(GlobalContext);
            // Starts true so that the first non-static Update which finds IsVisible false raises a
            // visibility notification.
            this.LastHiddenState = true;
            this.ClientData = null;
            this.IsStatic = false;
            this.Visualisation = null;
            this.ExcludeFromBounds = false;
            this.ElementIndex = -1;
            this.ElementGroup = null;
            this.IsInGroup = false;
            this.IsEnabled = false;
            this.ShowsDynamicPosition = false;
            // The default 1 matches neither of the two FillMode values that BeginRender and
            // EndRender test.
            this.FillMode = 1;
            this.PositionOffset = new ElementGeometry(GlobalContext);
            this.BasePoint = new VisuPoint(GlobalContext);
            this.Colors = new ColorMasks(GlobalContext);
            // MaskLow and MaskHigh start with the same value, so DrawColor and the TimeAnimation
            // input match until configuration changes one of them.
            this.Colors.MaskLow = 4292137160L;
            this.Colors.MaskHigh = 4292137160L;
            this.DataValue = new ElementPriority(GlobalContext);
            this.TextBuffers = new TextBuffers(GlobalContext);
            // TextStyle refers to the shared layout object and is not copied. Writing TextStyle
            // fields before CreateMultipleUsageInstances has replaced it would change that shared
            // object for everyone using it.
            this.TextStyle = globals.Visuelembase.Clients.Layout;
            this.FillAnimation = null;
            this.PositionAnimation = null;
            this.ActionBinding = null;
            this.LanguageTexts = null;
            this.ColorAnimation = null;
            this.TimeAnimation = null;
            this.DataAnimation = null;
            this.StateAnimation = null;
            this.InputHandler = null;
            this.BoundingRect = new ElementStateArrayStruct(GlobalContext);
            this.TextStyleCopy = new VisuTextProperties(GlobalContext);
            this.DrawColor = 0L;
            this.ElementDisplay = new LookStruct(GlobalContext);
            this.CurrentState = new FlagsStruct(GlobalContext);
        }
        
        /// <summary>
        /// Builds a new instance, which runs __init once, and then overwrites every field from this
        /// one with __MOVE.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            VisualElement4 varCopy = new VisualElement4(GlobalContext);
            varCopy.__MOVE(this, GlobalContext);
            return varCopy;
        }
        
        /// <summary>
        /// Copies every field of obj, which must be a VisualElement4 or the cast throws. Struct
        /// members are deep-copied, while ClientData, Visualisation, ElementGroup, TextStyle, the
        /// text arrays, the animations and InputHandler are copied as references. A copy and its
        /// source therefore share those objects, and changes through one are seen by the other.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            VisualElement4 varV = (VisualElement4)obj;
            this.ChildElements = ((VisualElementSet)(varV.ChildElements.__getDeepCopy(GlobalContext)));
            this.MaxExtent = ((VisuPoint)(varV.MaxExtent.__getDeepCopy(GlobalContext)));
            this.TextElement = ((ElementTextsStruct)(varV.TextElement.__getDeepCopy(GlobalContext)));
            this.InitialState = ((FlagsStruct)(varV.InitialState.__getDeepCopy(GlobalContext)));
            this.LastHiddenState = varV.LastHiddenState;
            this.ClientData = varV.ClientData;
            this.IsStatic = varV.IsStatic;
            this.Visualisation = varV.Visualisation;
            this.ExcludeFromBounds = varV.ExcludeFromBounds;
            this.ElementIndex = varV.ElementIndex;
            this.ElementGroup = varV.ElementGroup;
            this.IsInGroup = varV.IsInGroup;
            this.IsEnabled = varV.IsEnabled;
            this.ShowsDynamicPosition = varV.ShowsDynamicPosition;
            this.FillMode = varV.FillMode;
            this.PositionOffset = ((ElementGeometry)(varV.PositionOffset.__getDeepCopy(GlobalContext)));
            this.BasePoint = ((VisuPoint)(varV.BasePoint.__getDeepCopy(GlobalContext)));
            this.Colors = ((ColorMasks)(varV.Colors.__getDeepCopy(GlobalContext)));
            this.DataValue = ((ElementPriority)(varV.DataValue.__getDeepCopy(GlobalContext)));
            this.PrimaryText = varV.PrimaryText;
            this.SecondaryText = varV.SecondaryText;
            this.TextBuffers = ((TextBuffers)(varV.TextBuffers.__getDeepCopy(GlobalContext)));
            this.TextStyle = varV.TextStyle;
            this.FillAnimation = varV.FillAnimation;
            this.PositionAnimation = varV.PositionAnimation;
            this.ActionBinding = varV.ActionBinding;
            this.LanguageTexts = varV.LanguageTexts;
            this.ColorAnimation = varV.ColorAnimation;
            this.TimeAnimation = varV.TimeAnimation;
            this.DataAnimation = varV.DataAnimation;
            this.StateAnimation = varV.StateAnimation;
            this.InputHandler = varV.InputHandler;
            this.BoundingRect = ((ElementStateArrayStruct)(varV.BoundingRect.__getDeepCopy(GlobalContext)));
            this.TextStyleCopy = ((VisuTextProperties)(varV.TextStyleCopy.__getDeepCopy(GlobalContext)));
            this.DrawColor = varV.DrawColor;
            this.ElementDisplay = ((LookStruct)(varV.ElementDisplay.__getDeepCopy(GlobalContext)));
            this.CurrentState = ((FlagsStruct)(varV.CurrentState.__getDeepCopy(GlobalContext)));
        }
        
        /// <summary>
        /// Applies configuration values keyed by numeric id. Each key is looked up with ContainsKey
        /// on a boxed long, so a key stored as an int with the same number is not found. Keys that
        /// are absent leave their field unchanged.
        /// </summary>
        public virtual void SetValuesGeneric(Hashtable values)
        {
            // id and val are kept outside the try so that the catch block can log which assignment
            // failed.
            object id = null;
            object val = null;
            // A single try covers every assignment, so the first failing conversion or cast stops
            // all later keys from being applied. For example, a value of 40000 for a short field
            // makes Convert.ToInt16 throw OverflowException, and nothing after that key is set.
            try
            {
                id = 1165035537L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.IsEnabled = ((bool)(val));
                }
                id = 394923068L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.ShowsDynamicPosition = ((bool)(val));
                }
                id = 3549563837L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.FillMode = System.Convert.ToInt16(val);
                }
                id = 1649127785L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.PositionOffset.Left = System.Convert.ToInt16(val);
                }
                id = 357335551L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.PositionOffset.Top = System.Convert.ToInt16(val);
                }
                id = 2422045748L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.PositionOffset.Width = System.Convert.ToInt16(val);
                }
                id = 2134141914L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.PositionOffset.Height = System.Convert.ToInt16(val);
                }
                id = 3719097617L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.PositionOffset.Angle = System.Convert.ToInt16(val);
                }
                id = 550940142L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.BasePoint.X = System.Convert.ToInt16(val);
                }
                id = 1473355128L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.BasePoint.Y = System.Convert.ToInt16(val);
                }
                id = 2341735680L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.Colors.MaskLow = System.Convert.ToInt64(val);
                }
                id = 438423234L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.Colors.MaskHigh = System.Convert.ToInt64(val);
                }
                id = 2678395525L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.DataValue.Enabled = System.Convert.ToInt16(val);
                }
                id = 2827249010L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.DataValue.Priority = System.Convert.ToInt16(val);
                }
                id = 823443203L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    // __IecString.__toCharArray builds the char array stored for the element text;
                    // a null or non-string value fails at the string cast first.
                    this.PrimaryText = __IecString.__toCharArray(((string)(val)));
                }
                id = 3438453433L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.SecondaryText = __IecString.__toCharArray(((string)(val)));
                }
                id = 390574330L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.TextBuffers.Buffer = __IecString.__toCharArray(((string)(val)));
                }
                id = 571893170L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.TextBuffers.ScratchBuffer = __IecString.__toCharArray(((string)(val)));
                }
                id = 2340015797L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    // These writes go into whatever object TextStyle holds at this moment, which
                    // is the shared layout object unless CreateMultipleUsageInstances replaced it
                    // first.
                    this.TextStyle.FontStyle = System.Convert.ToInt16(val);
                }
                id = 2565699834L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.TextStyle.FontSize = System.Convert.ToInt16(val);
                }
                id = 1603690730L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.TextStyle.Format.FontName = new __IecString(((string)(val)));
                }
                id = 4253639993L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.TextStyle.Format.Size = System.Convert.ToInt16(val);
                }
                id = 2729990903L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.TextStyle.Format.Style = System.Convert.ToInt64(val);
                }
                id = 1213979116L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.TextStyle.Format.Weight = System.Convert.ToInt64(val);
                }
                id = 3488306084L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.TextStyle.Format.Color = System.Convert.ToInt64(val);
                }
                id = 3560616238L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    // FillAnimation, PositionAnimation, ActionBinding, LanguageTexts,
                    // ColorAnimation, TimeAnimation, DataAnimation and StateAnimation are
                    // dereferenced without a null check. CreateAnimationInstances must therefore
                    // run with the same Hashtable before this method, or the first such key throws
                    // and ends the method.
                    this.FillAnimation.Transform.Handle.X = System.Convert.ToInt16(val);
                }
                id = 2738717112L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.FillAnimation.Transform.Handle.Y = System.Convert.ToInt16(val);
                }
                id = 2277200375L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.FillAnimation.Transform.Index = System.Convert.ToInt16(val);
                }
                id = 1097714728L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.FillAnimation.Transform.Width = System.Convert.ToInt16(val);
                }
                id = 2858320360L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.FillAnimation.Transform.Depth = System.Convert.ToInt16(val);
                }
                id = 3528305787L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.PositionAnimation.StartPoint.X = System.Convert.ToInt16(val);
                }
                id = 2773130477L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.PositionAnimation.StartPoint.Y = System.Convert.ToInt16(val);
                }
                id = 874137650L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.PositionAnimation.EndPoint.X = System.Convert.ToInt16(val);
                }
                id = 1126004900L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.PositionAnimation.EndPoint.Y = System.Convert.ToInt16(val);
                }
                id = 2477733581L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    // Setting either text variable also links the binding back to this element and
                    // clears IsRegistered. The binding is then marked as not yet registered for
                    // the new text.
                    this.ActionBinding.VarText = ((string)(val));
                    this.ActionBinding.OwningElement = this;
                    this.ActionBinding.IsRegistered = false;
                }
                id = 2477733598L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.ActionBinding.TextConversion = ((string)(val));
                }
                id = 4168582468L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.ActionBinding.VarTooltip = ((string)(val));
                    this.ActionBinding.OwningElement = this;
                    this.ActionBinding.IsRegistered = false;
                }
                id = 4168582485L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.ActionBinding.TooltipConversion = ((string)(val));
                }
                id = 2589246937L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.ActionBinding.Mode = System.Convert.ToInt32(val);
                }
                id = 2114174855L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.LanguageTexts.FirstText = new __IecString(((string)(val)));
                }
                id = 3774423699L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.LanguageTexts.SecondText = new __IecString(((string)(val)));
                }
                id = 1759708742L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.LanguageTexts.ThirdText = new __IecString(((string)(val)));
                }
                id = 1965383614L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.LanguageTexts.Index = System.Convert.ToInt32(val);
                }
                id = 3913753950L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.ColorAnimation.Source.FontName = new __IecString(((string)(val)));
                }
                id = 2073431371L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.ColorAnimation.Source.Size = System.Convert.ToInt16(val);
                }
                id = 1845689383L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.ColorAnimation.Source.Style = System.Convert.ToInt64(val);
                }
                id = 4141274772L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.ColorAnimation.Source.Weight = System.Convert.ToInt64(val);
                }
                id = 55702900L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.ColorAnimation.Source.Color = System.Convert.ToInt64(val);
                }
                id = 3718999670L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.ColorAnimation.Bits = System.Convert.ToInt64(val);
                }
                id = 518523764L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.ColorAnimation.Flags = System.Convert.ToInt32(val);
                }
                id = 1999528970L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.TimeAnimation.IsChanged = ((bool)(val));
                }
                id = 2175578022L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.TimeAnimation.Value.MaskLow = System.Convert.ToInt64(val);
                }
                id = 573394764L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.TimeAnimation.Value.MaskHigh = System.Convert.ToInt64(val);
                }
                id = 2801311658L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.TimeAnimation.Flags = System.Convert.ToInt32(val);
                }
                id = 1271844420L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.DataAnimation.Data.Style = System.Convert.ToInt16(val);
                }
                id = 4110469609L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.DataAnimation.Data.Color = System.Convert.ToInt64(val);
                }
                id = 3812933378L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.DataAnimation.Dirty = System.Convert.ToInt32(val);
                }
                id = 2880254039L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.StateAnimation.Source.IsVisible = ((bool)(val));
                }
                id = 2496894244L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.StateAnimation.Source.IsEnabled = ((bool)(val));
                }
                id = 1992176533L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.StateAnimation.Flags = System.Convert.ToInt32(val);
                }
                id = 2831247615L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    // The cast requires a VisuFbInput value; any other type throws and stops the
                    // remaining assignments.
                    this.InputHandler = ((VisuFbInput)(val));
                }
                id = 3783246333L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    // Assigning the array and ElementCount separately means a Hashtable that sets
                    // only one of them leaves the pair out of step. Every child loop trusts
                    // ElementCount.
                    this.ChildElements.VisualElements = ((IVisualElementIEC[])(val));
                }
                id = 157864806L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.ChildElements.Codes = ((short[])(val));
                }
                id = 3990508630L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.ChildElements.ElementCount = System.Convert.ToInt16(val);
                }
                // A second set of keys writes InputHandler and the three ChildElements fields
                // again. Because these come later, their values win when both sets are present.
                id = 9223372036854775793L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.InputHandler = ((VisuFbInput)(val));
                }
                id = 9223372036854775794L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.ChildElements.VisualElements = ((IVisualElementIEC[])(val));
                }
                id = 9223372036854775796L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.ChildElements.Codes = ((short[])(val));
                }
                id = 9223372036854775795L;
                if (values.ContainsKey(id))
                {
                    val = values[id];
                    this.ChildElements.ElementCount = System.Convert.ToInt16(val);
                }
            }
            catch (Exception e)
            {
                // The failure is only written to the console with the id, value and stack trace.
                // The method returns normally and the caller is not told.
                object[] log_0 = new object[4];
                log_0[0] = "Invalid assignment: id = ";
                log_0[1] = id;
                log_0[2] = ", value = ";
                log_0[3] = val;
                Console.WriteLine(string.Concat(log_0));
                Console.WriteLine(e.StackTrace);
            }
        }
        
        /// <summary>
        /// Creates each animation or binding object the first time any of its keys is present and
        /// leaves existing instances alone. It must run before SetValuesGeneric so the nested field
        /// writes there have an object to land on.
        /// </summary>
        public virtual void CreateAnimationInstances(Hashtable values, IGlobalContext GlobalContext)
        {
            object id = null;
            // As in SetValuesGeneric, one try covers all keys, and an exception from a constructor
            // ends the method after logging the stack trace.
            try
            {
                id = 3560616238L;
                if (values.ContainsKey(id))
                {
                    if ((this.FillAnimation == null))
                    {
                        this.FillAnimation = new VectorTransform(GlobalContext);
                    }
                }
                id = 2738717112L;
                if (values.ContainsKey(id))
                {
                    if ((this.FillAnimation == null))
                    {
                        this.FillAnimation = new VectorTransform(GlobalContext);
                    }
                }
                id = 2277200375L;
                if (values.ContainsKey(id))
                {
                    if ((this.FillAnimation == null))
                    {
                        this.FillAnimation = new VectorTransform(GlobalContext);
                    }
                }
                id = 1097714728L;
                if (values.ContainsKey(id))
                {
                    if ((this.FillAnimation == null))
                    {
                        this.FillAnimation = new VectorTransform(GlobalContext);
                    }
                }
                id = 2858320360L;
                if (values.ContainsKey(id))
                {
                    if ((this.FillAnimation == null))
                    {
                        this.FillAnimation = new VectorTransform(GlobalContext);
                    }
                }
                id = 3528305787L;
                if (values.ContainsKey(id))
                {
                    if ((this.PositionAnimation == null))
                    {
                        this.PositionAnimation = new LineGeometry(GlobalContext);
                    }
                }
                id = 2773130477L;
                if (values.ContainsKey(id))
                {
                    if ((this.PositionAnimation == null))
                    {
                        this.PositionAnimation = new LineGeometry(GlobalContext);
                    }
                }
                id = 874137650L;
                if (values.ContainsKey(id))
                {
                    if ((this.PositionAnimation == null))
                    {
                        this.PositionAnimation = new LineGeometry(GlobalContext);
                    }
                }
                id = 1126004900L;
                if (values.ContainsKey(id))
                {
                    if ((this.PositionAnimation == null))
                    {
                        this.PositionAnimation = new LineGeometry(GlobalContext);
                    }
                }
                // ActionBinding is created for any of seven keys, some of which SetValuesGeneric
                // never writes, so the binding can exist with no values assigned here.
                id = 2477733581L;
                if (values.ContainsKey(id))
                {
                    if ((this.ActionBinding == null))
                    {
                        this.ActionBinding = new TextVariableBinding(GlobalContext);
                    }
                }
                id = 3079812980L;
                if (values.ContainsKey(id))
                {
                    if ((this.ActionBinding == null))
                    {
                        this.ActionBinding = new TextVariableBinding(GlobalContext);
                    }
                }
                id = 4168582468L;
                if (values.ContainsKey(id))
                {
                    if ((this.ActionBinding == null))
                    {
                        this.ActionBinding = new TextVariableBinding(GlobalContext);
                    }
                }
                id = 356777407L;
                if (values.ContainsKey(id))
                {
                    if ((this.ActionBinding == null))
                    {
                        this.ActionBinding = new TextVariableBinding(GlobalContext);
                    }
                }
                id = 2029024410L;
                if (values.ContainsKey(id))
                {
                    if ((this.ActionBinding == null))
                    {
                        this.ActionBinding = new TextVariableBinding(GlobalContext);
                    }
                }
                id = 1154294896L;
                if (values.ContainsKey(id))
                {
                    if ((this.ActionBinding == null))
                    {
                        this.ActionBinding = new TextVariableBinding(GlobalContext);
                    }
                }
                id = 2589246937L;
                if (values.ContainsKey(id))
                {
                    if ((this.ActionBinding == null))
                    {
                        this.ActionBinding = new TextVariableBinding(GlobalContext);
                    }
                }
                id = 2114174855L;
                if (values.ContainsKey(id))
                {
                    if ((this.LanguageTexts == null))
                    {
                        this.LanguageTexts = new DynamicTextsStruct(GlobalContext);
                    }
                }
                id = 3774423699L;
                if (values.ContainsKey(id))
                {
                    if ((this.LanguageTexts == null))
                    {
                        this.LanguageTexts = new DynamicTextsStruct(GlobalContext);
                    }
                }
                id = 1759708742L;
                if (values.ContainsKey(id))
                {
                    if ((this.LanguageTexts == null))
                    {
                        this.LanguageTexts = new DynamicTextsStruct(GlobalContext);
                    }
                }
                id = 1965383614L;
                if (values.ContainsKey(id))
                {
                    if ((this.LanguageTexts == null))
                    {
                        this.LanguageTexts = new DynamicTextsStruct(GlobalContext);
                    }
                }
                id = 3913753950L;
                if (values.ContainsKey(id))
                {
                    if ((this.ColorAnimation == null))
                    {
                        this.ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                id = 2073431371L;
                if (values.ContainsKey(id))
                {
                    if ((this.ColorAnimation == null))
                    {
                        this.ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                id = 1845689383L;
                if (values.ContainsKey(id))
                {
                    if ((this.ColorAnimation == null))
                    {
                        this.ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                id = 4141274772L;
                if (values.ContainsKey(id))
                {
                    if ((this.ColorAnimation == null))
                    {
                        this.ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                id = 55702900L;
                if (values.ContainsKey(id))
                {
                    if ((this.ColorAnimation == null))
                    {
                        this.ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                id = 3718999670L;
                if (values.ContainsKey(id))
                {
                    if ((this.ColorAnimation == null))
                    {
                        this.ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                id = 518523764L;
                if (values.ContainsKey(id))
                {
                    if ((this.ColorAnimation == null))
                    {
                        this.ColorAnimation = new ExtendedSync(GlobalContext);
                    }
                }
                id = 1999528970L;
                if (values.ContainsKey(id))
                {
                    if ((this.TimeAnimation == null))
                    {
                        this.TimeAnimation = new ValueTracker(GlobalContext);
                    }
                }
                id = 2175578022L;
                if (values.ContainsKey(id))
                {
                    if ((this.TimeAnimation == null))
                    {
                        this.TimeAnimation = new ValueTracker(GlobalContext);
                    }
                }
                id = 573394764L;
                if (values.ContainsKey(id))
                {
                    if ((this.TimeAnimation == null))
                    {
                        this.TimeAnimation = new ValueTracker(GlobalContext);
                    }
                }
                id = 2801311658L;
                if (values.ContainsKey(id))
                {
                    if ((this.TimeAnimation == null))
                    {
                        this.TimeAnimation = new ValueTracker(GlobalContext);
                    }
                }
                id = 1271844420L;
                if (values.ContainsKey(id))
                {
                    if ((this.DataAnimation == null))
                    {
                        this.DataAnimation = new ElementStateB(GlobalContext);
                    }
                }
                id = 4110469609L;
                if (values.ContainsKey(id))
                {
                    if ((this.DataAnimation == null))
                    {
                        this.DataAnimation = new ElementStateB(GlobalContext);
                    }
                }
                id = 3812933378L;
                if (values.ContainsKey(id))
                {
                    if ((this.DataAnimation == null))
                    {
                        this.DataAnimation = new ElementStateB(GlobalContext);
                    }
                }
                id = 2880254039L;
                if (values.ContainsKey(id))
                {
                    if ((this.StateAnimation == null))
                    {
                        this.StateAnimation = new SyncElement(GlobalContext);
                    }
                }
                id = 2496894244L;
                if (values.ContainsKey(id))
                {
                    if ((this.StateAnimation == null))
                    {
                        this.StateAnimation = new SyncElement(GlobalContext);
                    }
                }
                id = 1992176533L;
                if (values.ContainsKey(id))
                {
                    if ((this.StateAnimation == null))
                    {
                        this.StateAnimation = new SyncElement(GlobalContext);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }
        }
        
        /// <summary>
        /// Gives this element its own TextStyle and LanguageTexts when their keys are present. This
        /// keeps later writes from SetValuesGeneric off the shared layout object.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(Hashtable values, IGlobalContext GlobalContext)
        {
            object id = null;
            try
            {
                // Each matching key creates a new instance, so with several keys present the last
                // one created is kept. Any values written into the earlier instance are lost, so
                // this must run before SetValuesGeneric.
                id = 2340015797L;
                if (values.ContainsKey(id))
                {
                    this.TextStyle = new VisuTextProperties(GlobalContext);
                }
                id = 2565699834L;
                if (values.ContainsKey(id))
                {
                    this.TextStyle = new VisuTextProperties(GlobalContext);
                }
                id = 1603690730L;
                if (values.ContainsKey(id))
                {
                    this.TextStyle = new VisuTextProperties(GlobalContext);
                }
                id = 4253639993L;
                if (values.ContainsKey(id))
                {
                    this.TextStyle = new VisuTextProperties(GlobalContext);
                }
                id = 2729990903L;
                if (values.ContainsKey(id))
                {
                    this.TextStyle = new VisuTextProperties(GlobalContext);
                }
                id = 1213979116L;
                if (values.ContainsKey(id))
                {
                    this.TextStyle = new VisuTextProperties(GlobalContext);
                }
                id = 3488306084L;
                if (values.ContainsKey(id))
                {
                    this.TextStyle = new VisuTextProperties(GlobalContext);
                }
                // This replaces a LanguageTexts instance that CreateAnimationInstances may already
                // have made for the same keys.
                id = 2114174855L;
                if (values.ContainsKey(id))
                {
                    this.LanguageTexts = new DynamicTextsStruct(GlobalContext);
                }
                id = 3774423699L;
                if (values.ContainsKey(id))
                {
                    this.LanguageTexts = new DynamicTextsStruct(GlobalContext);
                }
                id = 1759708742L;
                if (values.ContainsKey(id))
                {
                    this.LanguageTexts = new DynamicTextsStruct(GlobalContext);
                }
                id = 1965383614L;
                if (values.ContainsKey(id))
                {
                    this.LanguageTexts = new DynamicTextsStruct(GlobalContext);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }
        }
        
        /// <summary>
        /// Only stores the code. Paint, GetTooltip and ComputeChecksum read it later.
        /// </summary>
        public void SetErrorState(long dwError)
        {
            this.ErrorCode = dwError;
        }
        
        public void SetErrorText(string stError)
        {
            this.ErrorText = stError;
        }
        
        /// <summary>
        /// Both flags are ignored; the element is reset by __init and false is always returned.
        /// </summary>
        public virtual bool ResetState(bool initCounted, bool bInitDynMem, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool retVal = false;
            return retVal;
        }
        
        /// <summary>
        /// Queues the screen rectangles that must be redrawn for the element in slot wMoreToDo of
        /// ClientData.ElementList. A changed checksum queues this element's area and stops there;
        /// an unchanged one descends into the children with their own slot numbers. The return
        /// value is always false.
        /// </summary>
        public virtual bool GetUpdateRects(short wMoreToDo, IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            bool retVal = false;
            BindingSlot slot = null;
            VisuRectangle rectChanged = new VisuRectangle(GlobalContext);
            bool bNewTargetDPlus = false;
            VisuRectangle rectTargetDPlus = new VisuRectangle(GlobalContext);
            long jChecksum = 0L;
            short wCounter = 0;
            short wCopiedCounter = 0;
            StructElementInfo nd = new StructElementInfo(GlobalContext);
            // Exits early when the slot index is not allowed for the current client count, so the
            // ElementList lookup below is not reached.
            if (!globals.Visuelembase.CheckElemIndexAccess(wMoreToDo, globals.Visuelembase.Clients.Counter, GlobalContext))
            {
                return retVal;
            }
            // Masked to 32 bits so it compares with slot.Index, which is also stored masked.
            jChecksum = (this.ComputeChecksum(GlobalContext) & 4294967295L);
            slot = this.ClientData.ElementList.Items[(int)wMoreToDo];
            // A checksum that differs from the one stored in the slot means something visible
            // changed since the last call.
            if ((jChecksum != slot.Index))
            {
                globals.Visuelembase.RefreshAllClients(GlobalContext);
                // If the drawing context reports a clip region, rectTargetDPlus receives it and
                // the changed area is later cut down to that region.
                if (this.ClientData.GlobalData.DrawingContext.ClipToRegion(rectTargetDPlus, GlobalContext))
                {
                    bNewTargetDPlus = true;
                }
                // Bounds of the element's shape as given by DrawingContext.CloneShape, grown by 0
                // and then, when a clip region exists, intersected with it.
                rectChanged = globals.Visuelembase.ComputeQuadBounds(this.ClientData.GlobalData.DrawingContext.CloneShape(this.BoundingRect, GlobalContext), GlobalContext);
                globals.Visuelembase.InflateBox(rectChanged, 0, GlobalContext);
                if (bNewTargetDPlus)
                {
                    rectChanged = globals.Visuelembase.IntersectRectangles(rectChanged, rectTargetDPlus, GlobalContext);
                }
                // Widened by ElementDisplay.Style, the same look value used when the element is
                // drawn.
                globals.Visuelembase.InflateBox(rectChanged, this.ElementDisplay.Style, GlobalContext);
                this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rectChanged, GlobalContext);
                // Storing the new checksum means the next call with unchanged state takes the
                // descending branch instead.
                slot.Index = (jChecksum & 4294967295L);
                // When the slot already holds a rectangle from an earlier pass and it differs from
                // the new one, the old area is queued too, so the element's previous position is
                // also cleared. The slot then keeps its own copy of the new rectangle.
                if ((!object.ReferenceEquals(slot.Handler, globals.Visuelembase.Elements.Null)))
                {
                    VisuRectangle rectPrevious = slot.Handler;
                    VisuRectangle rectNew = rectChanged;
                    bool bIdentical = globals.Visuelembase.RectanglesEqual(rectPrevious, rectNew, GlobalContext);
                    if ((!bIdentical))
                    {
                        this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(slot.Handler, GlobalContext);
                    }
                    slot.Handler = ((VisuRectangle)(rectChanged.__getDeepCopy(GlobalContext)));
                }
                return retVal;
            }
            else
            {
                // Unchanged element: children are visited between BeginRender and EndRender, each
                // with the slot number it holds in the flattened tree.
                this.BeginRender(null, GlobalContext);
                wCopiedCounter = wMoreToDo;
                // nd asks each child for its total element count (Slot1, recursive), which decides
                // how many slot numbers the child uses.
                nd.Reset(false, false, GlobalContext);
                nd.RequestedInfo = globals.Visuelembase.ElementInfo2.Slot1;
                nd.Recursive = true;
                wCounter = 0;
                for (; (wCounter <= (this.ChildElements.ElementCount - 1)); wCounter++)
                {
                    // Param1 is cleared for every child because FillElementInfo with a specific
                    // child index adds to it without resetting it.
                    nd.Param1 = 0L;
                    this.FillElementInfo(nd, wCounter, GlobalContext);
                    // Slot numbering example: with wMoreToDo 5, child 0 gets slot 6. If child 0
                    // reports Param1 3 (itself and two descendants), wCopiedCounter becomes 7, so
                    // child 1 gets 7 + 1 + 1 = 9, after slots 6, 7 and 8.
                    this.ChildElements.VisualElements[wCounter].GetUpdateRects(((short)((wCopiedCounter + wCounter) + 1)), GlobalContext);
                    // A leaf reports 1 and adds no offset. Only counts above 1 shift the numbers
                    // of later siblings.
                    if ((nd.Param1 > 1L))
                    {
                        wCopiedCounter += __ConversionFunctions.DWORD_TO_INT((nd.Param1 - 1L));
                    }
                }
                this.EndRender(null, GlobalContext);
                return retVal;
            }
        }
        
        /// <summary>
        /// Sends a Slot13 request down to every child. Param1 is 1 when bSet is true and 2
        /// otherwise, and the same nd object is passed to each child in turn. The result is always
        /// 0.
        /// </summary>
        public virtual short NotifyVisibilityChanged(bool bSet, IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            short retVal = 0;
            StructElementInfo nd = new StructElementInfo(GlobalContext);
            short jCounter = 0;
            nd.Recursive = true;
            if (bSet)
            {
                nd.Param1 = 1L;
            }
            else
            {
                nd.Param1 = 2L;
            }
            nd.RequestedInfo = globals.Visuelembase.ElementInfo2.Slot13;
            jCounter = 0;
            for (; (jCounter <= (this.ChildElements.ElementCount - 1)); jCounter++)
            {
                this.ChildElements.VisualElements[jCounter].ElementInfo(((IVisu_StructElementInfo)(nd)), GlobalContext);
            }
            return retVal;
        }
        
        /// <summary>
        /// Tests the point against the element's shape as returned by DrawingContext.CloneShape,
        /// not against the raw BoundingRect.
        /// </summary>
        public virtual bool ContainsPoint(IVisuStructPoint p, IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            // The point is deep-copied first, so the caller's object is never changed by the test.
            p = ((VisuPoint)(((VisuPoint)(p)).__getDeepCopy(GlobalContext)));
            bool retVal = false;
            ElementStateArrayStruct actRectClient = new ElementStateArrayStruct(GlobalContext);
            actRectClient = this.ClientData.GlobalData.DrawingContext.CloneShape(this.BoundingRect, GlobalContext);
            retVal = globals.Visuelembase.IsPointInShape(((VisuPoint)(p)), actRectClient, GlobalContext);
            return retVal;
        }
        
        /// <summary>
        /// Counterpart of BeginRender, called with the same arguments after the children have been
        /// processed. It passes the current bounds to DrawingContext.RenderRegionDepth. The return
        /// value is always false.
        /// </summary>
        public virtual bool EndRender(VisuElementProxy proxy, IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            bool retVal = false;
            VisuRectangle rect = new VisuRectangle(GlobalContext);
            rect = globals.Visuelembase.ComputeQuadBounds(this.BoundingRect, GlobalContext);
            // FillMode 0 and FillMode 2 each produce their own flag, and the enabled flag is the
            // element field IsEnabled, not CurrentState.IsEnabled.
            this.ClientData.GlobalData.DrawingContext.RenderRegionDepth(this.MaxExtent, rect, (this.FillMode == 0), (this.FillMode == 2), this.IsEnabled, this.GetInputValue(GlobalContext), proxy, GlobalContext);
            return retVal;
        }
        
        /// <summary>
        /// The element counts as static only when every animation and binding member is the
        /// sentinel Elements.Null. Children are processed whatever the result, and a true result can still
        /// be cleared by the text check after the loop.
        /// </summary>
        public virtual bool SetStaticState(IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            bool retVal = false;
            short jIndex = 0;
            // ActionBinding and LanguageTexts count as dynamic here along with the six animation
            // objects. An element with only a text binding or dynamic texts is therefore never
            // static, while InputHandler is not considered.
            if (((((((((!object.ReferenceEquals(this.FillAnimation, globals.Visuelembase.Elements.Null)) 
                        || (!object.ReferenceEquals(this.TimeAnimation, globals.Visuelembase.Elements.Null))) 
                        || (!object.ReferenceEquals(this.DataAnimation, globals.Visuelembase.Elements.Null))) 
                        || (!object.ReferenceEquals(this.PositionAnimation, globals.Visuelembase.Elements.Null))) 
                        || (!object.ReferenceEquals(this.StateAnimation, globals.Visuelembase.Elements.Null))) 
                        || (!object.ReferenceEquals(this.ActionBinding, globals.Visuelembase.Elements.Null))) 
                        || (!object.ReferenceEquals(this.ColorAnimation, globals.Visuelembase.Elements.Null))) 
                        || (!object.ReferenceEquals(this.LanguageTexts, globals.Visuelembase.Elements.Null))))
            {
                this.IsStatic = false;
            }
            else
            {
                this.IsStatic = true;
            }
            jIndex = 0;
            for (; (jIndex <= (this.ChildElements.ElementCount - 1)); jIndex++)
            {
                // The children's return values are ignored; each child stores its own IsStatic.
                this.ChildElements.VisualElements[jIndex].SetStaticState(GlobalContext);
            }
            if ((this.IsStatic && globals.Visuelembase.ContainsTypeMarker(this.TextBuffers.Buffer, GlobalContext)))
            {
                this.IsStatic = false;
            }
            retVal = this.IsStatic;
            return retVal;
        }
        
        /// <summary>
        /// Recomputes this element's per-cycle state from its configuration and then updates every
        /// child. The working copies CurrentState, TextStyleCopy, ElementDisplay, DrawColor and
        /// BoundingRect are rebuilt from their sources at the start, so animation results never
        /// build up across cycles. The return value is always false.
        /// </summary>
        public virtual bool Update(IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            bool retVal = false;
            VisuPoint pEnd = new VisuPoint(GlobalContext);
            VisuPoint pBase = new VisuPoint(GlobalContext);
            IVisuTextTranslator translator = null;
            short jCounter = 0;
            VisuRectangle rectTemp = new VisuRectangle(GlobalContext);
            // Working state starts from the configured flags on every cycle, so state animations
            // act on a fresh copy.
            this.CurrentState = ((FlagsStruct)(this.InitialState.__getDeepCopy(GlobalContext)));
            this.TextStyleCopy = ((VisuTextProperties)(this.TextStyle.__getDeepCopy(GlobalContext)));
            // Text and AltText refer to the TextBuffers arrays themselves and are not copied, so
            // later changes to the buffers show through.
            this.TextElement.Text = this.TextBuffers.Buffer;
            this.TextElement.AltText = this.TextBuffers.ScratchBuffer;
            this.ElementDisplay.Style = this.DataValue.Enabled;
            this.ElementDisplay.Color = (this.DataValue.Priority & 4294967295L);
            // Only the low 32 bits of MaskLow are used; for example a value of 4294967296 + 5
            // yields DrawColor 5.
            this.DrawColor = (this.Colors.MaskLow & 4294967295L);
            // The rectangle runs from (Left, Top) to (Left + Width, Top + Height). For example 10,
            // 20, 100, 50 gives corners (10, 20) and (110, 70). The sums are cast to short, so
            // 32000 + 1000 wraps to -32536.
            pBase.X = this.PositionOffset.Left;
            pBase.Y = this.PositionOffset.Top;
            pEnd.X = ((short)((this.PositionOffset.Left + this.PositionOffset.Width)));
            pEnd.Y = ((short)((this.PositionOffset.Top + this.PositionOffset.Height)));
            globals.Visuelembase.RectangleToPoints(pBase, pEnd, this.BoundingRect, GlobalContext);
            // The translator fills TextElement from LanguageTexts, the visualisation namespace and
            // the two text arrays. This needs Visualisation, set by Initialize.
            translator = this.Visualisation.GetTranslator(GlobalContext);
            translator.GetLanguageText(((IVisuStructElementTexts)(this.TextElement)), ((IVisuStructDynamicTexts)(this.LanguageTexts)), this.Visualisation.GetNamespace(GlobalContext), this.PrimaryText, this.SecondaryText, GlobalContext);
            // Static elements skip all animations, including the state animation and the early
            // return below, and go straight to their children.
            if ((!this.IsStatic))
            {
                // Each animation follows the same pattern: point its Target or Snapshot at the
                // working value, refresh it, then take a deep copy back. The element's working
                // value is therefore never the object the animation holds.
                if ((!object.ReferenceEquals(this.StateAnimation, globals.Visuelembase.Elements.Null)))
                {
                    this.StateAnimation.Target = this.CurrentState;
                    this.StateAnimation.Refresh(GlobalContext);
                    this.CurrentState = ((FlagsStruct)(this.StateAnimation.Target.__getDeepCopy(GlobalContext)));
                }
                // NotifyVisibilityChanged is called with the negation of IsVisible, so children
                // get Param1 2 when IsVisible turns true and 1 when it turns false.
                if ((this.LastHiddenState != this.CurrentState.IsVisible))
                {
                    this.NotifyVisibilityChanged((!this.CurrentState.IsVisible), GlobalContext);
                }
                this.LastHiddenState = this.CurrentState.IsVisible;
                // When CurrentState.IsVisible is true the method returns here. The remaining
                // animations, the children's Update and the MaxExtent growth are all skipped for
                // this cycle.
                if (this.CurrentState.IsVisible)
                {
                    return retVal;
                }
                if ((!object.ReferenceEquals(this.ColorAnimation, globals.Visuelembase.Elements.Null)))
                {
                    this.ColorAnimation.Target = this.TextStyleCopy;
                    this.ColorAnimation.Refresh(GlobalContext);
                    this.TextStyleCopy = ((VisuTextProperties)(this.ColorAnimation.Target.__getDeepCopy(GlobalContext)));
                }
                if ((!object.ReferenceEquals(this.DataAnimation, globals.Visuelembase.Elements.Null)))
                {
                    this.DataAnimation.Snapshot = this.ElementDisplay;
                    this.DataAnimation.Commit(GlobalContext);
                    this.ElementDisplay = ((LookStruct)(this.DataAnimation.Snapshot.__getDeepCopy(GlobalContext)));
                }
                // TimeAnimation receives MaskHigh as input and the current DrawColor as output,
                // and DrawColor takes whatever output it leaves.
                if ((!object.ReferenceEquals(this.TimeAnimation, globals.Visuelembase.Elements.Null)))
                {
                    this.TimeAnimation.InputValue = this.Colors.MaskHigh;
                    this.TimeAnimation.OutputValue = this.DrawColor;
                    this.TimeAnimation.Refresh(GlobalContext);
                    this.DrawColor = this.TimeAnimation.OutputValue;
                    this.DrawColor = this.TimeAnimation.OutputValue;
                }
                if ((!object.ReferenceEquals(this.FillAnimation, globals.Visuelembase.Elements.Null)))
                {
                    // Angle is added to Depth only for the ApplyTransform call and subtracted
                    // again afterwards. With Depth 30 and Angle 15 the transform sees 45, and
                    // Depth is back to 30 if ApplyTransform left it unchanged.
                    this.FillAnimation.Transform.Depth = ((short)((this.FillAnimation.Transform.Depth + this.PositionOffset.Angle)));
                    this.FillAnimation.ApplyTransform(4, this.BoundingRect.Entries, this.BasePoint, GlobalContext);
                    this.FillAnimation.Transform.Depth = ((short)((this.FillAnimation.Transform.Depth - this.PositionOffset.Angle)));
                }
                // PositionAnimation works on the corner points already changed by FillAnimation,
                // so the order of these two blocks decides the final shape.
                if ((!object.ReferenceEquals(this.PositionAnimation, globals.Visuelembase.Elements.Null)))
                {
                    this.PositionAnimation.Points = this.BoundingRect;
                    this.PositionAnimation.ApplyAlignment(GlobalContext);
                    this.BoundingRect = ((ElementStateArrayStruct)(this.PositionAnimation.Points.__getDeepCopy(GlobalContext)));
                }
            }
            jCounter = 0;
            for (; (jCounter <= (this.ChildElements.ElementCount - 1)); jCounter++)
            {
                this.ChildElements.VisualElements[jCounter].Update(GlobalContext);
                // MaxExtent is only ever raised here. Nothing in Update lowers it, so it keeps the
                // largest child corner seen so far.
                if ((!this.ExcludeFromBounds))
                {
                    rectTemp = ((VisuRectangle)(this.ChildElements.VisualElements[jCounter].GetSurroundingRect(GlobalContext)));
                    this.MaxExtent.X = System.Math.Max(this.MaxExtent.X, rectTemp.BottomRight.X);
                    this.MaxExtent.Y = System.Math.Max(this.MaxExtent.Y, rectTemp.BottomRight.Y);
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Draws the given text into a copy of BoundingRect using TextStyleCopy. The font style and
        /// size are combined with a bitwise OR into one flags argument. The return value is always
        /// false.
        /// </summary>
        public virtual bool DrawText(char[] pucText, VisuElementProxy proxy, IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            bool retVal = false;
            ElementStateArrayStruct rectText = new ElementStateArrayStruct(GlobalContext);
            rectText = ((ElementStateArrayStruct)(this.BoundingRect.__getDeepCopy(GlobalContext)));
            this.ClientData.GlobalData.DrawingContext.DrawGlyphs(rectText, this.TextStyleCopy.Format, pucText, globals.Visuelembase.Clients.IsLoaded, (this.TextStyleCopy.FontStyle | this.TextStyleCopy.FontSize), true, this.ClientData, proxy, GlobalContext);
            return retVal;
        }
        
        /// <summary>
        /// Draws the element frame with the given look and colors into a copy of BoundingRect. The
        /// return value is always false.
        /// </summary>
        public virtual bool DrawDynamicColors(VisuElementProxy proxy, ElementLookStruct look, ColorsStruct colors, IGlobalContext GlobalContext)
        {
            // look and colors are deep-copied first, so the drawing call cannot change the
            // caller's structs.
            look = ((ElementLookStruct)(look.__getDeepCopy(GlobalContext)));
            colors = ((ColorsStruct)(colors.__getDeepCopy(GlobalContext)));
            bool retVal = false;
            ElementStateArrayStruct rectFrame = new ElementStateArrayStruct(GlobalContext);
            rectFrame = ((ElementStateArrayStruct)(this.BoundingRect.__getDeepCopy(GlobalContext)));
            this.ClientData.GlobalData.DrawingContext.DrawImage(rectFrame, 0, look, colors, this.ClientData, proxy, GlobalContext);
            return retVal;
        }
        
        public virtual bool VisitContainer(IVisuElementContainer container, IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            bool retVal = false;
            short[] codes = null;
            // Only a group that has a child array that is not Elements.Null and at least one child is
            // passed to the container. The region calls around it are made only when IsEnabled is
            // set.
            if (((!object.ReferenceEquals(this.ChildElements.VisualElements, globals.Visuelembase.Elements.Null)) 
                        && (this.ChildElements.ElementCount > 0)))
            {
                if (this.IsEnabled)
                {
                    container.SetRegion(globals.Visuelembase.ComputeQuadBounds(this.BoundingRect, GlobalContext), GlobalContext);
                }
                this.BeginRender(null, GlobalContext);
                // codes is never assigned, so SetElements always receives null here, not
                // ChildElements.Codes.
                container.SetElements(this.ChildElements.VisualElements, this.ChildElements.ElementCount, codes, GlobalContext);
                this.EndRender(null, GlobalContext);
                if (this.IsEnabled)
                {
                    container.RefreshRegion(globals.Visuelembase.ComputeQuadBounds(this.BoundingRect, GlobalContext), GlobalContext);
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Only passes the call to the children. None of this element's own fields are cleared, and
        /// the result is always false.
        /// </summary>
        public virtual bool Destruct(IGlobalContext GlobalContext)
        {
            bool retVal = false;
            short jIndex = 0;
            jIndex = 0;
            for (; (jIndex <= (this.ChildElements.ElementCount - 1)); jIndex++)
            {
                this.ChildElements.VisualElements[jIndex].Destruct(GlobalContext);
            }
            return retVal;
        }
        
        /// <summary>
        /// Draws the element chosen by the path in state. The recursion goes one level deeper per
        /// call, and the element at level state.Counter does the drawing. The return value is
        /// always false.
        /// </summary>
        public virtual bool BuildVisuObject(VisuElementState state, ColorsStruct colors, ElementLookStruct look, short wGrow, short wLevel, long dwUser, IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            // colors and look are deep-copied so that the changes made below stay local to this
            // call.
            colors = ((ColorsStruct)(colors.__getDeepCopy(GlobalContext)));
            look = ((ElementLookStruct)(look.__getDeepCopy(GlobalContext)));
            bool retVal = false;
            ElementStateArrayStruct rectClip = new ElementStateArrayStruct(GlobalContext);
            ElementStateArrayStruct rectFrame = new ElementStateArrayStruct(GlobalContext);
            IVisuObjectBuilder builder = null;
            VisuElementProxy proxy = null;
            // Nothing is built while CurrentState.IsVisible is true, matching the test used in
            // Paint and HandleInput.
            if ((!this.CurrentState.IsVisible))
            {
                rectClip = ((ElementStateArrayStruct)(this.BoundingRect.__getDeepCopy(GlobalContext)));
                rectFrame = ((ElementStateArrayStruct)(rectClip.__getDeepCopy(GlobalContext)));
                proxy = this.ClientData.PaintBuffer;
                // Path example: with Counter 2, the call at level 0 picks the child at index
                // ValuesA[1] and calls it with level 1. That child picks ValuesA[2] and calls
                // level 2, and the element at level 2 draws itself.
                if ((state.Counter == wLevel))
                {
                    // The clip shape is widened by look.Style and the frame is inset by wGrow on
                    // all four sides. The ellipse is drawn only if DrawShape accepts the clip
                    // shape.
                    globals.Visuelembase.InflateCorners(rectClip, look.Style, GlobalContext);
                    globals.Visuelembase.InsetPoints(rectFrame, wGrow, wGrow, wGrow, wGrow, GlobalContext);
                    if (this.ClientData.GlobalData.DrawingContext.DrawShape(rectClip, this.ClientData, GlobalContext))
                    {
                        this.ClientData.GlobalData.DrawingContext.DrawEllipse(rectFrame, 0, look, colors, true, this.ClientData, proxy, GlobalContext);
                    }
                }
                else
                {
                    if ((this.ChildElements.ElementCount > 0))
                    {
                        // Only a child that implements IVisuObjectBuilder can continue the path;
                        // otherwise nothing is drawn and false is returned.
                        if (((builder = this.ChildElements.VisualElements[(int)state.ValuesA[(wLevel + 1)]] as IVisuObjectBuilder) != null))
                        {
                            this.BeginRender(proxy, GlobalContext);
                            builder.BuildVisuObject(state, colors, look, wGrow, ((short)((wLevel + 1))), 0L, GlobalContext);
                            this.EndRender(proxy, GlobalContext);
                        }
                    }
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Adds the counts reported by the children to nd.Param1. An awm of -1 means all children and
        /// first sets aff to 1 to count this element. Any other awm means only that child, and aff
        /// is kept as passed in, so the caller must reset it first. The result is always the
        /// success code zf.
        /// </summary>
        public virtual short FillElementInfo(StructElementInfo nd, short awm, IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            short retVal = 0;
            short jCounter = 0;
            StructElementInfo childInfo = new StructElementInfo(GlobalContext);
            if ((awm == -1))
            {
                nd.Param1 = 1L;
            }
            if (nd.Recursive)
            {
                childInfo.Reset(false, false, GlobalContext);
                childInfo.RequestedInfo = globals.Visuelembase.ElementInfo2.Slot1;
                childInfo.Recursive = true;
                jCounter = 0;
                // childInfo is reset once before the loop and reused for every child that is
                // asked.
                for (; (jCounter <= (this.ChildElements.ElementCount - 1)); jCounter++)
                {
                    if (((awm == -1) || (awm == jCounter)))
                    {
                        // Only children that answer with Level0 add their count. Example: awm -1
                        // and three children reporting 1, 4 and 1 give Param1 = 1 + 1 + 4 + 1 = 7.
                        if ((this.ChildElements.VisualElements[jCounter].ElementInfo(((IVisu_StructElementInfo)(childInfo)), GlobalContext) == globals.Visuelembase.ElementInfo2.Level0))
                        {
                            nd.Param1 = ((nd.Param1 + childInfo.Param1) & 4294967295L);
                        }
                    }
                }
            }
            retVal = globals.Visuelembase.ElementInfo2.Level0;
            return retVal;
        }
        
        /// <summary>
        /// Stores the client data and hands the same object to every child, so the whole subtree
        /// shares one ClientData2. The argument must be a ClientData2, or the cast throws. The
        /// return value is always false.
        /// </summary>
        public virtual bool SetClientData(IVisuStructClientData qc, IGlobalContext GlobalContext)
        {
            bool retVal = false;
            short jIndex = 0;
            this.ClientData = ((ClientData2)(qc));
            jIndex = 0;
            for (; (jIndex <= (this.ChildElements.ElementCount - 1)); jIndex++)
            {
                this.ChildElements.VisualElements[jIndex].SetClientData(this.ClientData, GlobalContext);
            }
            return retVal;
        }
        
        /// <summary>
        /// Finds the element selected by a navigation mode, a target object, or a coordinate step.
        /// It either marks this element as the hit or passes the search to the children one level
        /// deeper. The result code starts as CodeBetaOne and is replaced by the child search or by
        /// the bounds calculation.
        /// </summary>
        public virtual long MeasureVisuObject(ClientData2 qc, VisuElementState stateIn, VisuElementState stateOut, long dwMode, long dwFlags, short[] path, IVisualElementIEC target, short wX, short wY, short wLevel, IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            long retVal = 0L;
            bool bHit = false;
            bool bDescend = false;
            IVisualElementIEC self = this;
            retVal = (globals.Visuelembase.InputActions.CodeBetaOne & 4294967295L);
            // Path mode: this element matches when path[wLevel] equals wY. It is the final hit
            // only if the path ends here; otherwise the search descends.
            if ((dwMode == globals.Visuelembase.InputActions.CodeNine))
            {
                if ((path[wLevel] == wY))
                {
                    bHit = true;
                    // path[wLevel + 1] is read only when wLevel is below DefaultCode. At or above
                    // that level a matching element counts as a hit without reading further.
                    if ((wLevel < globals.Visuelembase.InputActions.DefaultCode))
                    {
                        bHit = (path[(wLevel + 1)] == globals.Visuelembase.InputActions.NoCode);
                    }
                    if ((!bHit))
                    {
                        bDescend = true;
                    }
                }
                else
                {
                    bHit = false;
                }
            }
            else if ((dwMode == globals.Visuelembase.InputActions.CodeSixteen))
            {
                // Target mode: a hit only when target is this very object; any other target sends
                // the search into the children.
                if (object.ReferenceEquals(target, self))
                {
                    bHit = true;
                }
                else
                {
                    bDescend = true;
                }
            }
            else
            {
                // Any other mode: a hit when AreCoordinatesEqual reports a difference and
                // IsBuildReady is true; otherwise the search descends.
                if (((!globals.Visuelembase.AreCoordinatesEqual(stateIn, stateOut, wX, wY, wLevel, GlobalContext)) 
                            && this.IsBuildReady(GlobalContext)))
                {
                    bHit = true;
                }
                else
                {
                    bDescend = true;
                }
            }
            // Descending requires both CurrentState.IsVisible and CurrentState.IsEnabled to be
            // false, at least one child, and a search that did not end here.
            if (((!this.CurrentState.IsVisible) 
                        && (!this.CurrentState.IsEnabled)))
            {
                if (((this.ChildElements.ElementCount > 0) 
                            && bDescend))
                {
                    this.BeginRender(null, GlobalContext);
                    // This level's coordinates are stored in stateOut before the children are
                    // searched at wLevel + 1.
                    stateOut.ValuesA[wLevel] = wX;
                    stateOut.ValuesB[wLevel] = wY;
                    retVal = (globals.Visuelembase.SelectElementInDirection(this.ClientData, this.ChildElements.VisualElements, this.ChildElements.Codes, this.ChildElements.ElementCount, stateIn, stateOut, dwMode, dwFlags, path, target, wX, wY, ((short)((wLevel + 1))), GlobalContext) & 4294967295L);
                    this.EndRender(null, GlobalContext);
                }
            }
            else
            {
                // With either flag set, the result goes back to CodeBetaOne, dropping any earlier
                // outcome.
                retVal = (globals.Visuelembase.InputActions.CodeBetaOne & 4294967295L);
            }
            // A hit is reported only if IsBuildReady agrees. stateOut.Element then points at this
            // element, and the result comes from its bounds.
            if ((this.IsBuildReady(GlobalContext) && bHit))
            {
                stateOut.Element = this;
                retVal = (globals.Visuelembase.CalculateElementBounds(this.ClientData, stateOut, ((VisuRectangle)(this.GetSurroundingRect(GlobalContext))), wX, wY, wLevel, GlobalContext) & 4294967295L);
            }
            return retVal;
        }
        
        public virtual IVisuStructClientData GetClientData(IGlobalContext GlobalContext)
        {
            IVisuStructClientData retVal = null;
            retVal = this.ClientData;
            return retVal;
        }
        
        /// <summary>
        /// Returns ElementDisplay.Style when ShowsDynamicPosition is true and 0 otherwise.
        /// BeginRender and EndRender pass this value on.
        /// </summary>
        public virtual short GetInputValue(IGlobalContext GlobalContext)
        {
            short retVal = 0;
            short wValue = 0;
            wValue = (this.ShowsDynamicPosition ? this.ElementDisplay.Style : ((short)(0)));
            retVal = wValue;
            return retVal;
        }
        
        /// <summary>
        /// Draws the element and its children while CurrentState.IsVisible is false. The error text
        /// is drawn in every case, because that block sits outside the visibility test. The return
        /// value is always false.
        /// </summary>
        public virtual bool Paint(long dwUser, IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            bool retVal = false;
            ColorsStruct colors = new ColorsStruct(GlobalContext);
            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            ElementStateArrayStruct rectClip = new ElementStateArrayStruct(GlobalContext);
            char[] pucText;
            short jCounter = 0;
            VisuElementProxy proxy = null;
            if ((!this.CurrentState.IsVisible))
            {
                colors.Foreground = (this.DrawColor & 4294967295L);
                look.FillColor = (this.ElementDisplay.Color & 4294967295L);
                look.Style = this.ElementDisplay.Style;
                proxy = this.ClientData.PaintBuffer;
                // The border color is always 1, whatever the element's configuration.
                look.BorderColor = 1L;
                // With children, the children are drawn first and the frame and text are then
                // drawn over them. dwUser is not tested for this element itself but is passed to
                // every child.
                if ((this.ChildElements.ElementCount > 0))
                {
                    this.BeginRender(proxy, GlobalContext);
                    jCounter = 0;
                    for (; (jCounter <= (this.ChildElements.ElementCount - 1)); jCounter++)
                    {
                        // In a group, a child is drawn only when ElementGroup.IsInRange accepts
                        // this ElementIndex and the child index.
                        if (this.IsInGroup)
                        {
                            if (this.ElementGroup.IsInRange(this.ElementIndex, jCounter, GlobalContext))
                            {
                                this.ChildElements.VisualElements[jCounter].Paint(dwUser, GlobalContext);
                            }
                        }
                        else
                        {
                            this.ChildElements.VisualElements[jCounter].Paint(dwUser, GlobalContext);
                        }
                    }
                    this.EndRender(proxy, GlobalContext);
                    rectClip = ((ElementStateArrayStruct)(this.BoundingRect.__getDeepCopy(GlobalContext)));
                    if (this.ClientData.GlobalData.DrawingContext.DrawShape(rectClip, this.ClientData, GlobalContext))
                    {
                        if (this.ShowsDynamicPosition)
                        {
                            this.DrawDynamicColors(proxy, look, colors, GlobalContext);
                        }
                        // Text is resolved and drawn only when TextElement.Text has length above
                        // zero.
                        if ((globals.Visuelembase.GetStringLength(this.TextElement.Text, GlobalContext) > 0))
                        {
                            pucText = globals.Visuelembase.ResolveElementText(this.ActionBinding, this.TextElement, GlobalContext);
                            this.DrawText(pucText, proxy, GlobalContext);
                        }
                    }
                }
                else
                {
                    // A childless element is drawn when bit one of dwUser equals !IsStatic or bit
                    // two equals IsStatic. Example: with only bit one set, a dynamic element is
                    // drawn (true == true) and a static one is not (true != false, false != true).
                    if (((globals.Visuelembase.IsBitOneSet(dwUser, GlobalContext) == (!this.IsStatic)) 
                                || (globals.Visuelembase.IsBitTwoSet(dwUser, GlobalContext) == this.IsStatic)))
                    {
                        if (this.ShowsDynamicPosition)
                        {
                            this.DrawDynamicColors(proxy, look, colors, GlobalContext);
                        }
                        if ((globals.Visuelembase.GetStringLength(this.TextElement.Text, GlobalContext) > 0))
                        {
                            pucText = globals.Visuelembase.ResolveElementText(this.ActionBinding, this.TextElement, GlobalContext);
                            this.DrawText(pucText, proxy, GlobalContext);
                        }
                    }
                }
            }
            // Only codes with bit 31 clear are shown. Code 5 draws ErrorText, while 2147483649
            // does not.
            if (((this.ErrorCode != 0L) 
                        && ((this.ErrorCode & 2147483648L) == 0L)))
            {
                globals.Visuelembase.SetElementText(this.ClientData, this.BoundingRect, this.ErrorText, GlobalContext);
            }
            return retVal;
        }
        
        /// <summary>
        /// Packs CurrentState into Param1: bit 1 for IsEnabled and bit 0 for IsVisible. Param1 is
        /// cleared first, so no earlier bits remain. The result is always Level0.
        /// </summary>
        public virtual short GetElementFlags(StructElementInfo nd, IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            short retVal = 0;
            nd.Param1 = 0L;
            if (this.CurrentState.IsEnabled)
            {
                nd.Param1 = __BitAccess.setBit(nd.Param1, 1, 1);
            }
            if (this.CurrentState.IsVisible)
            {
                nd.Param1 = __BitAccess.setBit(nd.Param1, 0, 1);
            }
            retVal = globals.Visuelembase.ElementInfo2.Level0;
            return retVal;
        }
        
        /// <summary>
        /// Returns the array set by Update, which is TextBuffers.Buffer itself and not a copy.
        /// </summary>
        public virtual char[] GetText(IGlobalContext GlobalContext)
        {
            char[] retVal = null;
            retVal = this.TextElement.Text;
            return retVal;
        }
        
        /// <summary>
        /// Copies TextStyleCopy.Format into font and returns FontStyle OR FontSize in dwFlags,
        /// masked to 32 bits. dwColor is not written. The return value is always false.
        /// </summary>
        public virtual bool GetTextProperties(IVisuStructFont font, LongWrapper dwFlags, LongWrapper dwColor, IGlobalContext GlobalContext)
        {
            bool retVal = false;
            ((FontStruct)(font)).__MOVE(this.TextStyleCopy.Format, GlobalContext);
            dwFlags.value = ((this.TextStyleCopy.FontStyle | this.TextStyleCopy.FontSize) & 4294967295L);
            return retVal;
        }
        
        /// <summary>
        /// Called before children are processed, with the same arguments that EndRender later
        /// passes to RenderRegionDepth. It gives the current bounds to
        /// DrawingContext.UpdateElement. The return value is always false.
        /// </summary>
        public virtual bool BeginRender(VisuElementProxy proxy, IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            bool retVal = false;
            VisuRectangle rect = new VisuRectangle(GlobalContext);
            rect = globals.Visuelembase.ComputeQuadBounds(this.BoundingRect, GlobalContext);
            this.ClientData.GlobalData.DrawingContext.UpdateElement(this.MaxExtent, rect, (this.FillMode == 0), (this.FillMode == 2), this.IsEnabled, this.GetInputValue(GlobalContext), proxy, GlobalContext);
            return retVal;
        }
        
        /// <summary>
        /// Stores the visualisation and passes it to every child, so the whole tree shares it. The
        /// return value is always false.
        /// </summary>
        public virtual bool Initialize(IVisualisationIEC visu, IGlobalContext GlobalContext)
        {
            bool retVal = false;
            short jIndex = 0;
            this.Visualisation = visu;
            // The as-cast sets ElementGroup to null when the visualisation is not a range checker.
            // IsInGroup is only ever set to true here, never back to false.
            if (((this.ElementGroup = this.Visualisation as IVisuRangeChecker) != null))
            {
                this.IsInGroup = true;
            }
            jIndex = 0;
            for (; (jIndex <= (this.ChildElements.ElementCount - 1)); jIndex++)
            {
                this.ChildElements.VisualElements[jIndex].Initialize(visu, GlobalContext);
            }
            return retVal;
        }
        
        /// <summary>
        /// The tooltip normally comes from ActionBinding and AltText. Any nonzero ErrorCode
        /// replaces it with the converted error text, unlike Paint, which also tests bit 31.
        /// </summary>
        public virtual char[] GetTooltip(IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            char[] retVal = null;
            retVal = globals.Visuelembase.ResolveDisplayText(this.ActionBinding, this.TextElement.AltText, GlobalContext);
            if ((this.ErrorCode != 0L))
            {
                retVal = globals.Visuelembase.Visu_FctGetErrorTextConverted(this.ErrorCode, GlobalContext);
            }
            return retVal;
        }
        
        /// <summary>
        /// Counts the elements below this one, not including itself. Each child adds 1 plus the
        /// descendant count it reports through Slot11, and the sum is kept to 32 bits.
        /// </summary>
        public virtual long GetElementCount(IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            long retVal = 0L;
            StructElementInfo nd = new StructElementInfo(GlobalContext);
            short jCounter = 0;
            nd.Recursive = true;
            nd.WriteAccess = false;
            nd.RequestedInfo = globals.Visuelembase.ElementInfo2.Slot11;
            jCounter = 0;
            for (; (jCounter <= (this.ChildElements.ElementCount - 1)); jCounter++)
            {
                if ((this.ChildElements.VisualElements[jCounter].ElementInfo(((IVisu_StructElementInfo)(nd)), GlobalContext) == globals.Visuelembase.ElementInfo2.Level0))
                {
                    // Example: a leaf reporting 0 adds 1, and a child group reporting 2 adds 3,
                    // giving 4 for the two children.
                    retVal = ((retVal + ((nd.Param1 == 0L) ? 1L : (nd.Param1 + 1L))) & 4294967295L);
                }
                else
                {
                    // A child that does not answer with Level0 still counts as one element.
                    retVal = ((retVal + 1L) & 4294967295L);
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// The rectangle covers only the children, from their surrounding rectangles. This
        /// element's own BoundingRect is not included.
        /// </summary>
        public virtual IVisuStructSimpleRectangle GetSurroundingRect(IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            IVisuStructSimpleRectangle retVal = new VisuRectangle(GlobalContext);
            retVal = ((VisuRectangle)(globals.Visuelembase.VisuFctCalculateSurroundingSimpleRectOfElemArray(this.ChildElements.VisualElements, this.ChildElements.ElementCount, GlobalContext)));
            return retVal;
        }
        
        /// <summary>
        /// Sums the extra client data size each child needs, as reported by
        /// GetElementClientDataSize. With no children the result is 0.
        /// </summary>
        public virtual int GetAdditionalClientDataSize(IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            int retVal = 0;
            short jIndex = 0;
            int dwSize = 0;
            jIndex = 0;
            for (; (jIndex <= (this.ChildElements.ElementCount - 1)); jIndex++)
            {
                dwSize = (dwSize + globals.Visuelembase.GetElementClientDataSize(this.ChildElements.VisualElements[jIndex], GlobalContext));
            }
            retVal = dwSize;
            return retVal;
        }
        
        /// <summary>
        /// Passes the same nd to every child in turn and ignores their results. Any child may
        /// therefore see values written by the one before it.
        /// </summary>
        public virtual void FillChildElementInfo(StructElementInfo nd, IGlobalContext GlobalContext)
        {
            short jIndex = 0;
            jIndex = 0;
            for (; (jIndex <= (this.ChildElements.ElementCount - 1)); jIndex++)
            {
                this.ChildElements.VisualElements[jIndex].ElementInfo(((IVisu_StructElementInfo)(nd)), GlobalContext);
            }
        }
        
        /// <summary>
        /// True only when both CurrentState flags are false and an InputHandler is set. With a
        /// non-negative ElementIndex, the handler's GetElementInfo must then not return
        /// FieldGroupAccess.Start; with a negative index the element counts as ready.
        /// </summary>
        public virtual bool IsBuildReady(IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            bool retVal = false;
            VisuFbInput input = this.InputHandler;
            if ((((!this.CurrentState.IsVisible) 
                        && (!this.CurrentState.IsEnabled)) 
                        && (!object.ReferenceEquals(this.InputHandler, globals.Visuelembase.Elements.Null))))
            {
                if (((!object.ReferenceEquals(input, globals.Visuelembase.Elements.Null)) 
                            && (this.ElementIndex >= 0)))
                {
                    retVal = (input.GetElementInfo(this.ClientData, this, this.ElementIndex, GlobalContext) != globals.Visuinputs.FieldGroupAccess.Start);
                }
                else
                {
                    retVal = true;
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Empty: neither this element nor its children do any cleanup here.
        /// </summary>
        public virtual void OnCleanup(IGlobalContext GlobalContext)
        {
        }
        
        /// <summary>
        /// Offers an input event to this element's own handler first and then to the children. It
        /// returns true as soon as one of them takes the event. Nothing happens while
        /// CurrentState.IsVisible is true, or when VisuFctIsDeactivated reports this element.
        /// </summary>
        public virtual bool HandleInput(IVisuStructEvent vk, IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            bool retVal = false;
            VisuFbInput input = this.InputHandler;
            short jIndex = 0;
            if ((!this.CurrentState.IsVisible))
            {
                if (globals.Visuelembase.VisuFctIsDeactivated(this, GlobalContext))
                {
                    return retVal;
                }
                // The own handler is asked only when it is set and ElementIndex is non-negative.
                if ((!object.ReferenceEquals(this.InputHandler, globals.Visuelembase.Elements.Null)))
                {
                    if ((this.ElementIndex >= 0))
                    {
                        retVal = input.HandleMouseEvent(((VisuEvent)(vk)), this.ClientData, this, this.ElementIndex, GlobalContext);
                    }
                }
                if ((!retVal))
                {
                    this.BeginRender(null, GlobalContext);
                    // Children are tried from the last index down to 0, the reverse of the order
                    // Paint draws them in. The child drawn last therefore gets the event first.
                    jIndex = ((short)((this.ChildElements.ElementCount - 1)));
                    for (; (jIndex >= 0); jIndex--)
                    {
                        if (this.IsInGroup)
                        {
                            // In a group, HandleElementInput also receives whether ElementGroup
                            // puts this child out of range. The loop stops at the first child that
                            // handles the event.
                            retVal = globals.Visuelembase.HandleElementInput(((VisuEvent)(vk)), this.ChildElements.VisualElements[jIndex], this.ElementGroup.IsOutOfRange(this.ElementIndex, jIndex, GlobalContext), GlobalContext);
                            if (retVal)
                            {
                                break;
                            }
                        }
                        else
                        {
                            if (this.ChildElements.VisualElements[jIndex].HandleInput(vk, GlobalContext))
                            {
                                retVal = true;
                                break;
                            }
                        }
                    }
                    this.EndRender(null, GlobalContext);
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Answers a query selected by RequestedInfo. Slot1 gives the recursive element count, and
        /// Slot11 gives the descendant count. Slot2, Slot5 and Slot13 are forwarded to the
        /// children, and Slot17 gives the enabled flag. All other values go to ReadAccessValue.
        /// </summary>
        public virtual short ElementInfo(IVisu_StructElementInfo nd, IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            short retVal = 0;
            VisuFbInput input = this.InputHandler;
            bool bInputBlocked = false;
            StructElementInfo info = ((StructElementInfo)(nd));
            retVal = globals.Visuelembase.ElementInfo2.Level3;
            // Input counts as blocked when the handler reports FieldGroupAccess.Start for this
            // element. The blocked flag is used only in the fallback branch.
            if (((!object.ReferenceEquals(input, globals.Visuelembase.Elements.Null)) 
                        && (this.ElementIndex >= 0)))
            {
                bInputBlocked = (input.GetElementInfo(this.ClientData, this, this.ElementIndex, GlobalContext) == globals.Visuinputs.FieldGroupAccess.Start);
            }
            if ((info.RequestedInfo == globals.Visuelembase.ElementInfo2.Slot1))
            {
                retVal = this.FillElementInfo(info, -1, GlobalContext);
            }
            else if ((info.RequestedInfo == globals.Visuelembase.ElementInfo2.Slot11))
            {
                // Unlike Slot1, this count leaves out the element itself.
                info.Param1 = (this.GetElementCount(GlobalContext) & 4294967295L);
                retVal = globals.Visuelembase.ElementInfo2.Level0;
            }
            else if ((((info.RequestedInfo == globals.Visuelembase.ElementInfo2.Slot2) 
                        || (info.RequestedInfo == globals.Visuelembase.ElementInfo2.Slot5)) 
                        || (info.RequestedInfo == globals.Visuelembase.ElementInfo2.Slot13)))
            {
                this.FillChildElementInfo(info, GlobalContext);
                retVal = globals.Visuelembase.ElementInfo2.Level0;
            }
            else if ((info.RequestedInfo == globals.Visuelembase.ElementInfo2.Slot17))
            {
                info.Param1 = (__ConversionFunctions.BOOL_TO_DWORD(this.CurrentState.IsEnabled) & 4294967295L);
                retVal = globals.Visuelembase.ElementInfo2.Level0;
            }
            else
            {
                // Slot8 numbers the children starting from Param1 and then moves Param1 past this
                // element's descendants. Example: Param1 10 with 4 descendants leaves 14.
                // ReadAccessValue still runs afterwards.
                if ((info.RequestedInfo == globals.Visuelembase.ElementInfo2.Slot8))
                {
                    globals.Visuelembase.Visu_FctAssignElemNumbers(this.ChildElements.VisualElements, this.ChildElements.ElementCount, __ConversionFunctions.DWORD_TO_DINT(info.Param1), GlobalContext);
                    info.Param1 = ((info.Param1 + this.GetElementCount(GlobalContext)) & 4294967295L);
                }
                // ElementIndex goes in and comes back through an IntWrapper, so ReadAccessValue
                // can assign this element's number.
                IntWrapper elementIndex = new IntWrapper(this.ElementIndex);
                ElementGeometry geometry = this.PositionOffset;
                short result = globals.Visuelembase.ReadAccessValue(info, this.CurrentState.IsVisible, this.CurrentState.IsEnabled, ((!object.ReferenceEquals(this.InputHandler, globals.Visuelembase.Elements.Null)) && (!bInputBlocked)), elementIndex, geometry, GlobalContext);
                this.ElementIndex = elementIndex.value;
                retVal = result;
            }
            return retVal;
        }
        
        /// <summary>
        /// Combines the checksums of every animation or binding that is set, then the text checksum
        /// from LanguageTexts and TextElement, then ErrorCode. A change in any of these makes
        /// GetUpdateRects queue a redraw.
        /// </summary>
        public virtual long ComputeChecksum(IGlobalContext GlobalContext)
        {
            __GlobalContext globals = (__GlobalContext)GlobalContext;
            long retVal = 0L;
            long jChecksum2 = 0L;
            if ((!object.ReferenceEquals(this.FillAnimation, globals.Visuelembase.Elements.Null)))
            {
                retVal = (globals.Visuelembase.VisuFctAddChecksum(retVal, this.FillAnimation.GetChecksum(GlobalContext), GlobalContext) & 4294967295L);
            }
            if ((!object.ReferenceEquals(this.PositionAnimation, globals.Visuelembase.Elements.Null)))
            {
                retVal = (globals.Visuelembase.VisuFctAddChecksum(retVal, this.PositionAnimation.GetChecksum(GlobalContext), GlobalContext) & 4294967295L);
            }
            if ((!object.ReferenceEquals(this.TimeAnimation, globals.Visuelembase.Elements.Null)))
            {
                retVal = (globals.Visuelembase.VisuFctAddChecksum(retVal, this.TimeAnimation.GetChecksum(GlobalContext), GlobalContext) & 4294967295L);
            }
            if ((!object.ReferenceEquals(this.DataAnimation, globals.Visuelembase.Elements.Null)))
            {
                retVal = (globals.Visuelembase.VisuFctAddChecksum(retVal, this.DataAnimation.Checksum(GlobalContext), GlobalContext) & 4294967295L);
            }
            if ((!object.ReferenceEquals(this.StateAnimation, globals.Visuelembase.Elements.Null)))
            {
                retVal = (globals.Visuelembase.VisuFctAddChecksum(retVal, this.StateAnimation.GetChecksum(GlobalContext), GlobalContext) & 4294967295L);
            }
            if ((!object.ReferenceEquals(this.ColorAnimation, globals.Visuelembase.Elements.Null)))
            {
                retVal = (globals.Visuelembase.VisuFctAddChecksum(retVal, this.ColorAnimation.GetChecksum(GlobalContext), GlobalContext) & 4294967295L);
            }
            if ((!object.ReferenceEquals(this.ActionBinding, globals.Visuelembase.Elements.Null)))
            {
                retVal = (globals.Visuelembase.VisuFctAddChecksum(retVal, this.ActionBinding.GetChecksum(GlobalContext), GlobalContext) & 4294967295L);
            }
            // Unlike the blocks above, this part is added without testing LanguageTexts against
            // Elements.Null.
            jChecksum2 = (globals.Visuelembase.ComputeChecksum(this.LanguageTexts, this.TextElement, GlobalContext) & 4294967295L);
            retVal = (globals.Visuelembase.VisuFctAddChecksum(retVal, jChecksum2, GlobalContext) & 4294967295L);
            // The last addition is not masked here. GetUpdateRects masks the result to 32 bits
            // before comparing it.
            retVal = globals.Visuelembase.VisuFctAddChecksum(retVal, this.ErrorCode, GlobalContext);
            return retVal;
        }
    }
}
