/*
 * Defines two toggle-style visual elements that follow one shared pattern, plus a small holder of
 * short constants. The constructor runs Setup, and Setup runs __init, so each new element starts
 * with TextElement null and a fresh Properties object. CreateAnimationInstances creates the
 * TextElement and LinkedElement objects for the keys present in a Hashtable. SetValuesGeneric then
 * casts or converts each value from a Hashtable with the same keys and stores it in a field, and
 * it writes through those two objects, so it needs CreateAnimationInstances to have run first.
 * __getDeepCopy builds a new instance and fills it with __MOVE. The small overrides return Mode,
 * Active, TextElement and the low 32 bits of the style flags, and DirectionalIndicator also picks
 * its on and off texts from Direction and IsInverted.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols {
    using System;
    
    
    /// <summary>
    /// Toggle element whose state comes from four own fields (TextElement, Properties, Mode,
    /// Active) plus the base fields that __MOVE and SetValuesGeneric touch; every value arrives
    /// through Hashtables keyed by boxed long ids.
    /// </summary>
    public class BasicIndicator : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.StyledToggleElement, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess {
        
        #region Local variables
        
        /// <summary>
        /// Stays null after __init and is created only by CreateAnimationInstances; GetCondition
        /// hands this object out, and SetValuesGeneric writes VariableName and OwningElement into
        /// it.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding TextElement;
        
        /// <summary>
        /// Passed to GetStyleFlags in GetBaseFlags; __init replaces it with a new object, and
        /// __MOVE gives each copy its own deep copy.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings Properties;
        
        /// <summary>
        /// Returned unchanged by GetIndex; __init sets it to 0, and SetValuesGeneric can overwrite
        /// it.
        /// </summary>
        public short Mode;
        
        /// <summary>
        /// Returned unchanged by IsOn; __init sets it to false.
        /// </summary>
        public bool Active;
        #endregion
        
        #region Validity informations
        
        /// <summary>
        /// Set through SetErrorState; protected, so subclasses can read it as well.
        /// </summary>
        protected long ErrorState = 0;
        
        /// <summary>
        /// Starts as "???" until SetErrorText replaces it.
        /// </summary>
        protected string ErrorText = "???";
        #endregion
        
        #region Construction and initialisation
        
        public BasicIndicator(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
                base(GlobalContext) {
            // The cast needs GlobalContext to be a __GlobalContext; any other IGlobalContext
            // implementation throws InvalidCastException here, before Setup runs.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext tmp = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            // The constructor calls Setup, which runs __init, so every field gets its defaults
            // before the constructor returns.
            Setup(false, false, GlobalContext);
        }
        
        public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // Base defaults are set first, and then the lines below set this class's four fields,
            // so a re-run of __init resets both layers.
            base.__init(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext tmp = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            // Resetting to null drops any binding made earlier, so after a Setup call GetCondition
            // returns null until CreateAnimationInstances runs again.
            this.TextElement = null;
            // A new SwitchSettings on every call keeps a reset instance from sharing settings with
            // its earlier state or with a copy.
            this.Properties = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings(GlobalContext);
            this.Mode = 0;
            this.Active = false;
        }
        #endregion
        
        #region Utility methods
        
        public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext tmp = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            // The new instance has already run Setup and so holds defaults; __MOVE then overwrites
            // the fields it lists with values from this object.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.BasicIndicator crt = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.BasicIndicator(GlobalContext);
            crt.__MOVE(this, GlobalContext);
            return crt;
        }
        
        /// <summary>
        /// Direct assign of all values.
        /// </summary>
        public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // The cast throws InvalidCastException if obj is not a BasicIndicator (or a subclass
            // of it); __getDeepCopy always passes an object of the right type.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.BasicIndicator op = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.BasicIndicator)(obj));
            // Fields assigned directly here, such as ClientData, Visualisation, Target and
            // InputHandler, end up with the same values as op, while Bounds, Region and the other
            // struct-named members below are replaced by deep copies.
            this.ClientData = op.ClientData;
            this.IsStatic = op.IsStatic;
            this.IsVisible = op.IsVisible;
            this.LineWidth = op.LineWidth;
            this.Visualisation = op.Visualisation;
            this.ElementInfoValue = op.ElementInfoValue;
            this.Target = op.Target;
            // Because Bounds is deep-copied, a later change such as setting Bounds.Left on the
            // copy leaves op's geometry unchanged.
            this.Bounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(op.Bounds.__getDeepCopy(GlobalContext)));
            this.Region = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(op.Region.__getDeepCopy(GlobalContext)));
            // These texts are filled through __MOVE on the objects this instance already holds
            // rather than by swapping references, so this instance keeps its own text objects.
            this.CurrentText.__MOVE(op.CurrentText);
            this.TextWhenTrue.__MOVE(op.TextWhenTrue);
            this.TextWhenFalse.__MOVE(op.TextWhenFalse);
            this.FallbackText.__MOVE(op.FallbackText);
            this.TooltipElement = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)(op.TooltipElement.__getDeepCopy(GlobalContext)));
            this.BoundsElementRef = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(op.BoundsElementRef.__getDeepCopy(GlobalContext)));
            this.IsToggled = op.IsToggled;
            this.IsFirstRun = op.IsFirstRun;
            this.ToggleInputSource = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement)(op.ToggleInputSource.__getDeepCopy(GlobalContext)));
            this.InputHandler = op.InputHandler;
            this.TooltipText = op.TooltipText;
            this.LayoutSource = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)(op.LayoutSource.__getDeepCopy(GlobalContext)));
            // LinkedElement is a reference (CreateAnimationInstances compares it with null), so
            // the copy and op share one object, and setting LinkedElement.Flags on either changes
            // both.
            this.LinkedElement = op.LinkedElement;
            this.ElementState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(op.ElementState.__getDeepCopy(GlobalContext)));
            this.StyleName.__MOVE(op.StyleName);
            this.StyleCaption = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.CaptionBase)(op.StyleCaption.__getDeepCopy(GlobalContext)));
            // Shared the same way: if SetValuesGeneric later runs on the copy, it rewrites
            // VariableName on the binding op also holds and points OwningElement at the copy.
            this.TextElement = op.TextElement;
            // Properties, by contrast, is deep-copied, so frame, picture and offset settings can
            // differ between the copy and op.
            this.Properties = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings)(op.Properties.__getDeepCopy(GlobalContext)));
            this.Mode = op.Mode;
            this.Active = op.Active;
        }
        
        /// <summary>
        /// Walks a fixed list of ids and assigns each one found in values to its field; absent ids
        /// leave their fields as they are. The order matters, because the first failing cast or
        /// conversion ends the walk and later ids are not applied.
        /// </summary>
        public virtual void SetValuesGeneric(System.Collections.Hashtable values) {
            object key = null;
            object value = null;
            try {
                // Each id is a boxed long, and Hashtable matches keys with Equals, so an entry
                // stored under an int with the same numeric value is not found and the field keeps
                // its current value.
                key = 743958181L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // If CreateAnimationInstances has not created TextElement yet, this throws
                    // NullReferenceException; the catch below reports it and every later id is
                    // skipped.
                    this.TextElement.VariableName = ((string)(value));
                    // Records this element on the binding, so the binding refers back to whichever
                    // element last applied this id.
                    this.TextElement.OwningElement = this;
                }
                key = 296037572L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // The value must be a string or null; another type, such as an int, throws
                    // InvalidCastException at the cast.
                    this.Properties.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                key = 427565733L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Properties.PictureOn = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                key = 3148411668L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Properties.PictureDisabled = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                key = 1357176423L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // A direct unbox: only a boxed bool works, so the string "true" or the integer
                    // 1 throws InvalidCastException.
                    this.Properties.HasFrame = ((bool)(value));
                }
                key = 318782457L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Convert.ToInt64 accepts any numeric type and numeric strings, so the int 255
                    // and the string "255" both store 255.
                    this.Properties.FrameColor = System.Convert.ToInt64(value);
                }
                key = 977183128L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Convert.ToInt16 throws OverflowException outside -32768..32767; for example,
                    // 40000 fails here and stops the walk.
                    this.Properties.Alignment = System.Convert.ToInt16(value);
                }
                key = 1485826586L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Properties.OffsetX = System.Convert.ToInt16(value);
                }
                key = 658287759L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Properties.OffsetY = System.Convert.ToInt16(value);
                }
                key = 1931512087L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // GetIndex returns this value.
                    this.Mode = System.Convert.ToInt16(value);
                }
                key = 300685745L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // IsOn returns this value, so this id directly sets the element's on state.
                    this.Active = ((bool)(value));
                }
                key = 4062784938L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.StyleCaption.Caption = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                key = 3438453433L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // The string is turned into the stored form by __toCharArray before
                    // assignment; TooltipText is replaced as a whole.
                    this.TooltipText = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(value)));
                }
                key = 390574330L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Buffer and ScratchBuffer below are written into the existing LayoutSource,
                    // which __MOVE deep-copies, so a copy's buffers are its own.
                    this.LayoutSource.Buffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(value)));
                }
                key = 571893170L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.LayoutSource.ScratchBuffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(value)));
                }
                key = 2880254039L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Needs LinkedElement to exist; CreateAnimationInstances creates it when this
                    // id (or either of the next two) is present.
                    this.LinkedElement.Source.IsVisible = ((bool)(value));
                }
                key = 2496894244L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.LinkedElement.Source.IsEnabled = ((bool)(value));
                }
                key = 1992176533L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Convert.ToInt32 is used here, so values outside the int range throw
                    // OverflowException.
                    this.LinkedElement.Flags = System.Convert.ToInt32(value);
                }
                key = 1649127785L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Bounds is written without a null check; the five geometry ids below follow
                    // the same Int16 conversion rule.
                    this.Bounds.Left = System.Convert.ToInt16(value);
                }
                key = 357335551L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Top = System.Convert.ToInt16(value);
                }
                key = 2422045748L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Width = System.Convert.ToInt16(value);
                }
                key = 2134141914L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Height = System.Convert.ToInt16(value);
                }
                key = 3719097617L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Angle = System.Convert.ToInt16(value);
                }
            }
            catch (Exception ex) {
                // Assignments made before the failing id stay in effect; the message shows the id
                // and value that failed, and the exception is not rethrown, so the caller gets no
                // sign that later ids were skipped.
                Console.WriteLine(((("Invalid assignment: id = " + key) 
                            + (", value = " + value))));
                Console.WriteLine(ex.StackTrace);
            }
        }
        
        /// <summary>
        /// Creates the objects that SetValuesGeneric writes through, driven only by which ids are
        /// present; the values themselves are ignored here.
        /// </summary>
        public virtual void CreateAnimationInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            object key = null;
            try {
                key = 743958181L;
                if (values.ContainsKey(key)) {
                    // The null check keeps repeated calls from replacing an existing binding, so a
                    // VariableName set earlier survives a second call.
                    if ((null == this.TextElement)) {
                        this.TextElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
                    }
                }
                // SetValuesGeneric has no branch for this id, so its presence only makes sure a
                // TextElement exists, for example so GetCondition returns a binding instead of
                // null.
                key = 652264245L;
                if (values.ContainsKey(key)) {
                    if ((null == this.TextElement)) {
                        this.TextElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
                    }
                }
                // Any of these three ids creates the one LinkedElement; once one id has created
                // it, the other two checks find it and leave it alone.
                key = 2880254039L;
                if (values.ContainsKey(key)) {
                    if ((null == this.LinkedElement)) {
                        this.LinkedElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
                key = 2496894244L;
                if (values.ContainsKey(key)) {
                    if ((null == this.LinkedElement)) {
                        this.LinkedElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
                key = 1992176533L;
                if (values.ContainsKey(key)) {
                    if ((null == this.LinkedElement)) {
                        this.LinkedElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
            }
            catch (Exception ex) {
                // Only the stack trace is printed, and objects already created stay in place.
                Console.WriteLine(ex.StackTrace);
            }
        }
        
        /// <summary>
        /// The try block is empty, so the method reads nothing from values and changes no state.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            object key = null;
            try {
            }
            catch (Exception ex) {
                Console.WriteLine(ex.StackTrace);
            }
        }
        #endregion
        
        #region Error checking
        
        public void SetErrorState(long dwError) {
            // Overwrites any earlier error code with no check.
            this.ErrorState = dwError;
        }
        
        public void SetErrorText(string stError) {
            this.ErrorText = stError;
        }
        #endregion
        
        
        /// <summary>
        /// Both flags are ignored; every call runs __init and so resets all fields, including
        /// dropping TextElement to null. The return value is always false.
        /// </summary>
        public override bool Setup(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool Setup = false;
            return Setup;
        }
        
        public override bool CanRefresh(bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // Always false, whatever inCopyCode holds.
            bool CanRefresh = false;
            return CanRefresh;
        }
        
        /// <summary>
        /// Returns TextElement typed as OnlineValueBase; before CreateAnimationInstances creates
        /// it, the result is null.
        /// </summary>
        public override PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase GetCondition(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase GetCondition = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase fix = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase);
            fix = this.TextElement;
            GetCondition = fix;
            return GetCondition;
        }
        
        /// <summary>
        /// Returns Mode unchanged, so an id value of 3 given to SetValuesGeneric yields 3 here.
        /// </summary>
        public override short GetIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short GetIndex = 0;
            short fix = 0;
            fix = this.Mode;
            GetIndex = fix;
            return GetIndex;
        }
        
        /// <summary>
        /// Returns Active unchanged.
        /// </summary>
        public override bool IsOn(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool IsOn = false;
            bool fix = false;
            fix = this.Active;
            IsOn = fix;
            return IsOn;
        }
        
        /// <summary>
        /// Empty: TextElement, LinkedElement and Properties are left as they are.
        /// </summary>
        public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        }
        
        public override long GetBaseFlags(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            long GetBaseFlags = 0;
            long fix = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings tmp = this.Properties;
            // The style flags are computed from the current Properties, so changing Properties
            // through SetValuesGeneric changes the result.
            long and = this.GetStyleFlags(tmp, GlobalContext);
            // Masking with 4294967295 keeps the low 32 bits: 0x100000005 becomes 5, and -1 becomes
            // 4294967295, so the result is never negative.
            fix = and & 4294967295;
            // Masking a second time with the same value leaves fix unchanged.
            GetBaseFlags = fix & 4294967295;
            return GetBaseFlags;
        }
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols {
    using System;
    
    
    /// <summary>
    /// Same fields, keys and flow as BasicIndicator, with Direction and IsInverted added, and a
    /// BuildOnOffTexts override that turns those two fields into TextWhenTrue and TextWhenFalse.
    /// </summary>
    public class DirectionalIndicator : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.StyledToggleElement, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess {
        
        #region Local variables
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding TextElement;
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings Properties;
        
        public short Mode;
        
        public bool Active;
        
        /// <summary>
        /// BuildOnOffTexts compares it only with 0; every other value, negative ones included,
        /// takes the same branch.
        /// </summary>
        public short Direction;
        
        /// <summary>
        /// Changes only TextWhenFalse in BuildOnOffTexts; TextWhenTrue does not depend on it.
        /// </summary>
        public bool IsInverted;
        #endregion
        
        #region Validity informations
        
        protected long ErrorState = 0;
        
        protected string ErrorText = "???";
        #endregion
        
        #region Construction and initialisation
        
        public DirectionalIndicator(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
                base(GlobalContext) {
            // As in BasicIndicator, a GlobalContext that is not a __GlobalContext throws
            // InvalidCastException at this cast.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext tmp = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            // The constructor calls Setup, so the new instance starts with its defaults, including
            // Direction 0 and IsInverted false.
            Setup(false, false, GlobalContext);
        }
        
        public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext tmp = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            this.TextElement = null;
            this.Properties = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings(GlobalContext);
            this.Mode = 0;
            this.Active = false;
            // With these defaults, BuildOnOffTexts takes the Direction-0, non-inverted branch and
            // produces the "-Left" and "-RightUp" texts.
            this.Direction = 0;
            this.IsInverted = false;
        }
        #endregion
        
        #region Utility methods
        
        public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext tmp = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
            // Runs Setup through the constructor, then __MOVE copies this object's state over the
            // defaults.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.DirectionalIndicator crt = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.DirectionalIndicator(GlobalContext);
            crt.__MOVE(this, GlobalContext);
            return crt;
        }
        
        /// <summary>
        /// Direct assign of all values.
        /// </summary>
        public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // Throws InvalidCastException unless obj is a DirectionalIndicator or a subclass of
            // it.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.DirectionalIndicator op = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.DirectionalIndicator)(obj));
            this.ClientData = op.ClientData;
            this.IsStatic = op.IsStatic;
            this.IsVisible = op.IsVisible;
            this.LineWidth = op.LineWidth;
            this.Visualisation = op.Visualisation;
            this.ElementInfoValue = op.ElementInfoValue;
            this.Target = op.Target;
            this.Bounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(op.Bounds.__getDeepCopy(GlobalContext)));
            this.Region = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(op.Region.__getDeepCopy(GlobalContext)));
            // The texts already built by BuildOnOffTexts are copied into this instance's own text
            // objects, so the copy shows the same texts without rebuilding them.
            this.CurrentText.__MOVE(op.CurrentText);
            this.TextWhenTrue.__MOVE(op.TextWhenTrue);
            this.TextWhenFalse.__MOVE(op.TextWhenFalse);
            this.FallbackText.__MOVE(op.FallbackText);
            this.TooltipElement = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)(op.TooltipElement.__getDeepCopy(GlobalContext)));
            this.BoundsElementRef = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(op.BoundsElementRef.__getDeepCopy(GlobalContext)));
            this.IsToggled = op.IsToggled;
            this.IsFirstRun = op.IsFirstRun;
            this.ToggleInputSource = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement)(op.ToggleInputSource.__getDeepCopy(GlobalContext)));
            this.InputHandler = op.InputHandler;
            this.TooltipText = op.TooltipText;
            this.LayoutSource = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)(op.LayoutSource.__getDeepCopy(GlobalContext)));
            // Shared by reference, as in BasicIndicator, as is TextElement below; Properties is
            // deep-copied.
            this.LinkedElement = op.LinkedElement;
            this.ElementState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(op.ElementState.__getDeepCopy(GlobalContext)));
            this.StyleName.__MOVE(op.StyleName);
            this.StyleCaption = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.CaptionBase)(op.StyleCaption.__getDeepCopy(GlobalContext)));
            this.TextElement = op.TextElement;
            this.Properties = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings)(op.Properties.__getDeepCopy(GlobalContext)));
            this.Mode = op.Mode;
            this.Active = op.Active;
            // Copying Direction and IsInverted means a later BuildOnOffTexts on the copy yields
            // the same texts as on op.
            this.Direction = op.Direction;
            this.IsInverted = op.IsInverted;
        }
        
        /// <summary>
        /// Applies the same ids as BasicIndicator in the same order, with the Direction and
        /// IsInverted ids placed after Active; a failure stops the walk there as well.
        /// </summary>
        public virtual void SetValuesGeneric(System.Collections.Hashtable values) {
            object key = null;
            object value = null;
            try {
                key = 743958181L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.TextElement.VariableName = ((string)(value));
                    this.TextElement.OwningElement = this;
                }
                key = 296037572L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Properties.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                key = 427565733L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Properties.PictureOn = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                key = 3148411668L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Properties.PictureDisabled = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                key = 1357176423L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Properties.HasFrame = ((bool)(value));
                }
                key = 318782457L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Properties.FrameColor = System.Convert.ToInt64(value);
                }
                key = 977183128L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Properties.Alignment = System.Convert.ToInt16(value);
                }
                key = 1485826586L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Properties.OffsetX = System.Convert.ToInt16(value);
                }
                key = 658287759L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Properties.OffsetY = System.Convert.ToInt16(value);
                }
                key = 1931512087L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Mode = System.Convert.ToInt16(value);
                }
                key = 300685745L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Active = ((bool)(value));
                }
                key = 3400448598L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Stored as Int16, so values outside -32768..32767 throw OverflowException and
                    // the ids after it are not applied.
                    this.Direction = System.Convert.ToInt16(value);
                }
                key = 1360784741L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Only a boxed bool unboxes here; any other type throws and ends the walk.
                    this.IsInverted = ((bool)(value));
                }
                key = 4062784938L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.StyleCaption.Caption = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                key = 3438453433L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.TooltipText = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(value)));
                }
                key = 390574330L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.LayoutSource.Buffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(value)));
                }
                key = 571893170L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.LayoutSource.ScratchBuffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(value)));
                }
                key = 2880254039L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.LinkedElement.Source.IsVisible = ((bool)(value));
                }
                key = 2496894244L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.LinkedElement.Source.IsEnabled = ((bool)(value));
                }
                key = 1992176533L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.LinkedElement.Flags = System.Convert.ToInt32(value);
                }
                key = 1649127785L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Left = System.Convert.ToInt16(value);
                }
                key = 357335551L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Top = System.Convert.ToInt16(value);
                }
                key = 2422045748L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Width = System.Convert.ToInt16(value);
                }
                key = 2134141914L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Height = System.Convert.ToInt16(value);
                }
                key = 3719097617L;
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Angle = System.Convert.ToInt16(value);
                }
            }
            catch (Exception ex) {
                // Appending the empty string leaves the message identical to BasicIndicator's.
                Console.WriteLine((((("Invalid assignment: id = " + key) 
                                + (", value = " + value)) 
                                + "")));
                Console.WriteLine(ex.StackTrace);
            }
        }
        
        /// <summary>
        /// Same ids and null checks as in BasicIndicator: either of two ids creates TextElement,
        /// and any of three creates LinkedElement.
        /// </summary>
        public virtual void CreateAnimationInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            object key = null;
            try {
                key = 743958181L;
                if (values.ContainsKey(key)) {
                    if ((null == this.TextElement)) {
                        this.TextElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 652264245L;
                if (values.ContainsKey(key)) {
                    if ((null == this.TextElement)) {
                        this.TextElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
                    }
                }
                key = 2880254039L;
                if (values.ContainsKey(key)) {
                    if ((null == this.LinkedElement)) {
                        this.LinkedElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
                key = 2496894244L;
                if (values.ContainsKey(key)) {
                    if ((null == this.LinkedElement)) {
                        this.LinkedElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
                key = 1992176533L;
                if (values.ContainsKey(key)) {
                    if ((null == this.LinkedElement)) {
                        this.LinkedElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
            }
            catch (Exception ex) {
                Console.WriteLine(ex.StackTrace);
            }
        }
        
        public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // The try block is empty; values is never read.
            object key = null;
            try {
            }
            catch (Exception ex) {
                Console.WriteLine(ex.StackTrace);
            }
        }
        #endregion
        
        #region Error checking
        
        public void SetErrorState(long dwError) {
            this.ErrorState = dwError;
        }
        
        public void SetErrorText(string stError) {
            this.ErrorText = stError;
        }
        #endregion
        
        
        /// <summary>
        /// Both flags are ignored; __init resets Direction and IsInverted along with the other
        /// fields, and the result is always false.
        /// </summary>
        public override bool Setup(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool Setup = false;
            return Setup;
        }
        
        public override bool CanRefresh(bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // Always returns false.
            bool CanRefresh = false;
            return CanRefresh;
        }
        
        /// <summary>
        /// Returns TextElement, which is null until CreateAnimationInstances creates it.
        /// </summary>
        public override PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase GetCondition(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase GetCondition = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase fix = default(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase);
            fix = this.TextElement;
            GetCondition = fix;
            return GetCondition;
        }
        
        /// <summary>
        /// Returns Mode as stored.
        /// </summary>
        public override short GetIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short GetIndex = 0;
            short fix = 0;
            fix = this.Mode;
            GetIndex = fix;
            return GetIndex;
        }
        
        /// <summary>
        /// Returns Active as stored.
        /// </summary>
        public override bool IsOn(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool IsOn = false;
            bool fix = false;
            fix = this.Active;
            IsOn = fix;
            return IsOn;
        }
        
        /// <summary>
        /// Empty, so no field is released or reset.
        /// </summary>
        public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// Picks the two texts from Direction and IsInverted, appends the chosen suffix to the
        /// string from CreateEmptyString, and moves the result into the existing text objects.
        /// Example: Direction 2 and IsInverted true give TextWhenTrue ending "-Down" and
        /// TextWhenFalse ending "-RUp-ColorOff". The return value is always false.
        /// </summary>
        public override bool BuildOnOffTexts(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool BuildOnOffTexts = false;
            // Only an exact 0 selects the "-Left" texts; 1, -1 or 90 all fall through to the
            // "-Down" branch.
            if ((this.Direction == 0)) {
                if (this.IsInverted) {
                    // TextWhenTrue gets the same suffix in both IsInverted branches; only the
                    // TextWhenFalse suffix differs.
                    this.TextWhenTrue.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(this.CreateEmptyString(GlobalContext), "-Left"));
                    this.TextWhenFalse.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(this.CreateEmptyString(GlobalContext), "-RUp-ColorOff"));
                }
                else {
                    this.TextWhenTrue.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(this.CreateEmptyString(GlobalContext), "-Left"));
                    this.TextWhenFalse.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(this.CreateEmptyString(GlobalContext), "-RightUp"));
                }
            }
            else {
                if (this.IsInverted) {
                    this.TextWhenTrue.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(this.CreateEmptyString(GlobalContext), "-Down"));
                    this.TextWhenFalse.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(this.CreateEmptyString(GlobalContext), "-RUp-ColorOff"));
                }
                else {
                    this.TextWhenTrue.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(this.CreateEmptyString(GlobalContext), "-Down"));
                    this.TextWhenFalse.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(this.CreateEmptyString(GlobalContext), "-RightUp"));
                }
            }
            // Stays false on every path.
            return BuildOnOffTexts;
        }
        
        public override long GetBaseFlags(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            long GetBaseFlags = 0;
            long fix = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings tmp = this.Properties;
            // Uses the current Properties, which __MOVE deep-copies, so each copy computes its
            // flags independently.
            long and = this.GetStyleFlags(tmp, GlobalContext);
            // Keeps only the low 32 bits, so a GetStyleFlags result of -2 becomes 4294967294; the
            // second mask below does not change it.
            fix = and & 4294967295;
            GetBaseFlags = fix & 4294967295;
            return GetBaseFlags;
        }
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols {
    
    
    /// <summary>
    ///		Common constants in visuelemsspecialcontrols.
    ///	</summary>
    public class ElementConstants {
        
        /// <summary>
        /// Constants typed as short, so they can be assigned to or compared with short fields such
        /// as Mode without a cast.
        /// </summary>
        public const short Normal = 0;
        
        public const short Alternate = 1;
    }
}
