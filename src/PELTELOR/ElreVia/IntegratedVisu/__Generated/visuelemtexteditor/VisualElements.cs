/*
 * Classes holding the bindings and texts for a text editor element, in two separate hierarchies:
 * BoolBindingBase with StringBindingElement, which read and write boolean values through input and
 * output bindings, and ElementBase with LabeledElement, which report a short code through a Source
 * element. Every class follows one lifecycle: the constructor calls Setup, Setup calls the virtual
 * __init to reset fields, and __getDeepCopy builds a fresh instance and then fills it with __MOVE.
 * Bindings are used only when they differ from the Elements.Null reference on the global context.
 * Otherwise reads yield false and writes do nothing.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor {
    
    
    public class BoolBindingBase {
        
        /// <summary>
        /// Source of ReadInput and target of ClearInput. It is null after __init until a caller
        /// assigns it.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding InputBinding;
        
        /// <summary>
        /// Read only by ReadOutput. Nothing in these classes writes through it.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding OutputBinding;
        
        /// <summary>
        /// Setup is virtual, so in a derived instance this call already runs the derived __init
        /// before the derived constructor body executes.
        /// </summary>
        public BoolBindingBase(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            @__GlobalContext @_l = ((@__GlobalContext)(GlobalContext));
            Setup(false, false, GlobalContext);
        }
        
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            @__GlobalContext @_l = ((@__GlobalContext)(GlobalContext));
            this.InputBinding = null;
            this.OutputBinding = null;
        }
        
        /// <summary>
        /// Order matters: the new instance's constructor resets every field, so __MOVE must run
        /// after it. Otherwise the copied values would be wiped.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            @__GlobalContext @_l = ((@__GlobalContext)(GlobalContext));
            @BoolBindingBase @__dc = new @BoolBindingBase(GlobalContext);
            @__dc.__MOVE(this, GlobalContext);
            return @__dc;
        }
        
        /// <summary>
        /// Plain field assignment from other. The cast throws if other is not a BoolBindingBase, so
        /// callers must pass the same type.
        /// </summary>
        public virtual void __MOVE(object other, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            @BoolBindingBase @s = ((@BoolBindingBase)(other));
            this.InputBinding = @s.InputBinding;
            this.OutputBinding = @s.OutputBinding;
        }
        
        /// <summary>
        /// Resets state via __init. The result is false whatever the two flags are, because neither
        /// flag is read here.
        /// </summary>
        public virtual bool Setup(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool @_f = false;
            return @_f;
        }
        
        public virtual bool ReadOutput(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            @__GlobalContext @_l = ((@__GlobalContext)(GlobalContext));
            bool @_f = false;
            // Reads only when the binding differs from the Elements.Null reference held on the context;
            // with no binding the result stays false.
            if ((this.OutputBinding != @_l.Visuelembase.Elements.Null)) {
                _f = this.OutputBinding.GetValue(GlobalContext);
            }
            return @_f;
        }
        
        /// <summary>
        /// Each call returns a new __IecString, so callers never share the returned instance.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString CreateEmptyString(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString @_f = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            return @_f;
        }
        
        /// <summary>
        /// Writes false into the input binding, for example after the input has been consumed. The
        /// return value is false in every case and carries no success information.
        /// </summary>
        public virtual bool ClearInput(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            @__GlobalContext @_l = ((@__GlobalContext)(GlobalContext));
            bool @_f = false;
            if ((this.InputBinding != @_l.Visuelembase.Elements.Null)) {
                this.InputBinding.SetValue(false, GlobalContext);
            }
            return @_f;
        }
        
        /// <summary>
        /// Same guard as ReadOutput but against InputBinding. With no binding the result is false,
        /// indistinguishable from a bound false value.
        /// </summary>
        public virtual bool ReadInput(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            @__GlobalContext @_l = ((@__GlobalContext)(GlobalContext));
            bool @_f = false;
            if ((this.InputBinding != @_l.Visuelembase.Elements.Null)) {
                _f = this.InputBinding.GetValue(GlobalContext);
            }
            return @_f;
        }
        
        /// <summary>
        /// Empty hook that derived classes may override. Calling it has no effect here.
        /// </summary>
        public virtual void OnUpdate(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        }
    }
    
    /// <summary>
    /// Adds text fields and an element reference to the two inherited bindings. The reading and
    /// clearing logic is inherited unchanged.
    /// </summary>
    public class StringBindingElement : @BoolBindingBase {
        
        public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC Element;
        
        public string LabelText;
        
        public string DefaultText;
        
        public string PlaceholderText;
        
        /// <summary>
        /// When constructed, Setup runs twice: once from the base constructor through virtual
        /// dispatch and once here. Both runs end with the same reset state.
        /// </summary>
        public StringBindingElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
                base(GlobalContext) {
            @__GlobalContext @_l = ((@__GlobalContext)(GlobalContext));
            Setup(false, false, GlobalContext);
        }
        
        /// <summary>
        /// base.__init runs first so the inherited bindings are cleared too. The three text fields
        /// reset to empty strings, not null.
        /// </summary>
        public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            @__GlobalContext @_l = ((@__GlobalContext)(GlobalContext));
            this.Element = null;
            this.LabelText = "";
            this.DefaultText = "";
            this.PlaceholderText = "";
        }
        
        public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            @__GlobalContext @_l = ((@__GlobalContext)(GlobalContext));
            @StringBindingElement @__dc = new @StringBindingElement(GlobalContext);
            @__dc.__MOVE(this, GlobalContext);
            return @__dc;
        }
        
        /// <summary>
        /// Copies the inherited binding fields directly instead of calling base.__MOVE. A field
        /// added to BoolBindingBase must also be copied here.
        /// </summary>
        public override void __MOVE(object other, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            @StringBindingElement @s = ((@StringBindingElement)(other));
            this.InputBinding = @s.InputBinding;
            this.OutputBinding = @s.OutputBinding;
            this.Element = @s.Element;
            this.LabelText = @s.LabelText;
            this.DefaultText = @s.DefaultText;
            this.PlaceholderText = @s.PlaceholderText;
        }
        
        /// <summary>
        /// Identical reset to the base Setup. Here __init resolves to this class's override, which
        /// chains to the base.
        /// </summary>
        public override bool Setup(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool @_f = false;
            return @_f;
        }
        
        public override void OnUpdate(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        }
    }
    
    /// <summary>
    /// Independent of BoolBindingBase. Its single Source field is a value element written by
    /// HandleCode.
    /// </summary>
    public class ElementBase {
        
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement Source;
        
        public ElementBase(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            @__GlobalContext @_l = ((@__GlobalContext)(GlobalContext));
            // As in BoolBindingBase, this dispatches to the most derived Setup and __init.
            Setup(false, false, GlobalContext);
        }
        
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            @__GlobalContext @_l = ((@__GlobalContext)(GlobalContext));
            this.Source = null;
        }
        
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            @__GlobalContext @_l = ((@__GlobalContext)(GlobalContext));
            @ElementBase @__dc = new @ElementBase(GlobalContext);
            @__dc.__MOVE(this, GlobalContext);
            return @__dc;
        }
        
        /// <summary>
        /// Cast throws for an object that is not an ElementBase.
        /// </summary>
        public virtual void __MOVE(object other, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            @ElementBase @s = ((@ElementBase)(other));
            this.Source = @s.Source;
        }
        
        public virtual bool Setup(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool @_f = false;
            return @_f;
        }
        
        /// <summary>
        /// Empty update hook kept for overriding.
        /// </summary>
        public virtual void OnUpdate(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// Writes the code (an error code, 0 for none) to the bound Source variable.
        /// </summary>
        public virtual void HandleCode(short code, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // The cast to object forces a reference comparison with Elements.Null, so any operator
            // overload on OnlineValueElement is bypassed. Without a Source the code is silently
            // dropped.
            @__GlobalContext @_l = ((@__GlobalContext)(GlobalContext));
            if (((object)this.Source != @_l.Visuelembase.Elements.Null)) {
                this.Source.SetValue(code, GlobalContext);
            }
        }
    }
    
    /// <summary>
    /// Adds a visual element reference and a label to the inherited Source. HandleCode is inherited
    /// as is.
    /// </summary>
    public class LabeledElement : @ElementBase {
        
        public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC Element;
        
        public string Label;
        
        public LabeledElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
                base(GlobalContext) {
            @__GlobalContext @_l = ((@__GlobalContext)(GlobalContext));
            Setup(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Chains to the base reset so Source is cleared as well, then sets Label to an empty
        /// string.
        /// </summary>
        public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            @__GlobalContext @_l = ((@__GlobalContext)(GlobalContext));
            this.Element = null;
            this.Label = "";
        }
        
        /// <summary>
        /// Constructing first and moving second keeps the copied Source, Element and Label from
        /// being reset.
        /// </summary>
        public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            @__GlobalContext @_l = ((@__GlobalContext)(GlobalContext));
            @LabeledElement @__dc = new @LabeledElement(GlobalContext);
            @__dc.__MOVE(this, GlobalContext);
            return @__dc;
        }
        
        /// <summary>
        /// Assigns Source itself rather than calling base.__MOVE, so new base fields need copying
        /// here as well.
        /// </summary>
        public override void __MOVE(object other, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            @LabeledElement @s = ((@LabeledElement)(other));
            this.Source = @s.Source;
            this.Element = @s.Element;
            this.Label = @s.Label;
        }
        
        /// <summary>
        /// Returns false and ignores both flags, matching the base Setup.
        /// </summary>
        public override bool Setup(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool @_f = false;
            return @_f;
        }
        
        /// <summary>
        /// No update behaviour. It overrides the empty base hook with another empty body.
        /// </summary>
        public override void OnUpdate(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        }
    }
}
