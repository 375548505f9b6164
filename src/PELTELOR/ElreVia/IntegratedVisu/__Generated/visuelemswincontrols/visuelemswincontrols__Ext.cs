/*
 * Defines a common element contract with two implementations. VisuElementBase declares virtual
 * accessors for two short values, a lock, a latch and an online flag, which default to no-ops,
 * false or 0. OnlineVariableElement routes them to up to four named online variables that it
 * registers through the runtime OnlineManager on first use, while ValueElement keeps them in plain
 * fields. Each type follows the same lifecycle: the constructor calls Reset, Reset calls __init,
 * and __getDeepCopy constructs a fresh object before copying the source's fields into it with
 * __MOVE.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
    /// <summary>
    /// Base element whose own state is a handle, a level and an enable flag; every accessor below
    /// returns a neutral result, so a subclass overrides only what it supports.
    /// </summary>
    public class VisuElementBase
    {
        public long Handle;
        public short Level;
        public bool IsEnabled;
        public VisuElementBase(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextIEC = (__GlobalContext)GlobalContext;
            // Reset is virtual, so when a subclass is constructed this call already runs the
            // subclass's __init, which calls back into this class's __init first.
            this.Reset(false, false, GlobalContext);
        }
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextIEC = (__GlobalContext)GlobalContext;
            // Handle starts at this fixed value, not 0; Reset restores it together with a zero
            // Level and a disabled state.
            this.Handle = 4294967295;
            this.Level = (short)0;
            this.IsEnabled = false;
        }
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextIEC = (__GlobalContext)GlobalContext;
            // The copy goes through the constructor, so it is reset first, and then __MOVE
            // overwrites Handle, Level and IsEnabled from this instance.
            VisuElementBase copy = new VisuElementBase(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The cast throws InvalidCastException when obj is not a VisuElementBase; a subclass
            // instance passes, and only the three base fields are copied.
            VisuElementBase source = (VisuElementBase)obj;
            this.Handle = source.Handle;
            this.Level = source.Level;
            this.IsEnabled = source.IsEnabled;
        }
        public virtual bool Reset(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool resetRetVal = false;
            return resetRetVal;
        }
        /// <summary>
        /// From here down, the getters return false or 0, and the setters and Tick do nothing, so
        /// calling them on a plain VisuElementBase never changes its state.
        /// </summary>
        public virtual bool IsLocked(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool isLockedRetVal = false;
            return isLockedRetVal;
        }
        public virtual void SetLatch(PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper latch, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        public virtual bool IsLatched(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool isLatchedRetVal = false;
            return isLatchedRetVal;
        }
        public virtual bool HasPrimaryVariable(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool hasPrimaryVariableRetVal = false;
            return hasPrimaryVariableRetVal;
        }
        public virtual void SetLocked(bool locked, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        public virtual void SetValueA(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        public virtual void SetValueA(short value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        public virtual void SetValueB(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        public virtual void SetValueB(short value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        public virtual void SetOnlineFlag(bool flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        public virtual void Tick(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        public virtual short GetValueA(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short getValueARetVal = (short)0;
            return getValueARetVal;
        }
        public virtual short GetValueB(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short getValueBRetVal = (short)0;
            return getValueBRetVal;
        }
        public virtual bool HasSecondaryVariable(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool hasSecondaryVariableRetVal = false;
            return hasSecondaryVariableRetVal;
        }
        public virtual void SetLocked(PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper locked, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
    }
    /// <summary>
    /// Binds the element's values to up to four online variables by name. Element and the names
    /// must be set before the first accessor call, because that call registers the bindings once,
    /// and later name changes are ignored until Reset clears IsRegistered.
    /// </summary>
    public class OnlineVariableElement : VisuElementBase
    {
        /// <summary>
        /// Filled only by RegisterOnlineVars; each one stays null while its matching Has…Binding
        /// flag is false, which is why every use checks the flag first.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable PrimaryOnlineVar;
        public PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable SecondaryOnlineVar;
        public PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable TertiaryOnlineVar;
        public PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable QuaternaryOnlineVar;
        public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC Element;
        public bool HasPrimaryBinding;
        public bool HasSecondaryBinding;
        public bool HasTertiaryBinding;
        public bool HasQuaternaryBinding;
        /// <summary>
        /// Guards RegisterOnlineVars so that registration happens once per Reset. __MOVE copies
        /// this flag, so a deep copy of a registered element does not register again and reuses the
        /// source's online variables.
        /// </summary>
        public bool IsRegistered;
        public string PrimaryVarName;
        public string SecondaryVarName;
        public string TertiaryVarName;
        public string QuaternaryVarName;
        public OnlineVariableElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext)
        {
            __GlobalContext __GlobalContextIEC = (__GlobalContext)GlobalContext;
            // The base constructor has already run this class's __init through the virtual Reset;
            // this call runs it again, leaving every online variable null and IsRegistered false.
            this.Reset(false, false, GlobalContext);
        }
        public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            base.__init(GlobalContext);
            __GlobalContext __GlobalContextIEC = (__GlobalContext)GlobalContext;
            this.PrimaryOnlineVar = null;
            this.SecondaryOnlineVar = null;
            this.TertiaryOnlineVar = null;
            this.QuaternaryOnlineVar = null;
            this.Element = null;
            this.HasPrimaryBinding = false;
            this.HasSecondaryBinding = false;
            this.HasTertiaryBinding = false;
            this.HasQuaternaryBinding = false;
            this.IsRegistered = false;
            this.PrimaryVarName = "";
            this.SecondaryVarName = "";
            this.TertiaryVarName = "";
            this.QuaternaryVarName = "";
        }
        public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextIEC = (__GlobalContext)GlobalContext;
            // Built through the constructor, so the copy starts unregistered before __MOVE
            // overwrites every field, IsRegistered included.
            OnlineVariableElement copy = new OnlineVariableElement(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            OnlineVariableElement source = (OnlineVariableElement)obj;
            this.Handle = source.Handle;
            this.Level = source.Level;
            this.IsEnabled = source.IsEnabled;
            // The online variables and Element are copied as references, so the copy and the
            // source share the same registered variables, and a write through either one reaches
            // the same online variable.
            this.PrimaryOnlineVar = source.PrimaryOnlineVar;
            this.SecondaryOnlineVar = source.SecondaryOnlineVar;
            this.TertiaryOnlineVar = source.TertiaryOnlineVar;
            this.QuaternaryOnlineVar = source.QuaternaryOnlineVar;
            this.Element = source.Element;
            this.HasPrimaryBinding = source.HasPrimaryBinding;
            this.HasSecondaryBinding = source.HasSecondaryBinding;
            this.HasTertiaryBinding = source.HasTertiaryBinding;
            this.HasQuaternaryBinding = source.HasQuaternaryBinding;
            this.IsRegistered = source.IsRegistered;
            this.PrimaryVarName = source.PrimaryVarName;
            this.SecondaryVarName = source.SecondaryVarName;
            this.TertiaryVarName = source.TertiaryVarName;
            this.QuaternaryVarName = source.QuaternaryVarName;
        }
        public override bool Reset(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool resetRetVal = false;
            return resetRetVal;
        }
        /// <summary>
        /// Runs once until Reset. It decides which of the four bindings exist, registers each bound
        /// name with the OnlineManager against Element, and resumes it. For example, with
        /// PrimaryVarName set and the other three names empty, only PrimaryOnlineVar is created and
        /// the other three stay null.
        /// </summary>
        public virtual void RegisterOnlineVars(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextIEC = (__GlobalContext)GlobalContext;
            if (!this.IsRegistered)
            {
                // Primary and secondary go through the virtual Has…Variable checks, so a subclass
                // can change how they are detected; tertiary and quaternary use the same test
                // written inline.
                this.HasPrimaryBinding = this.HasPrimaryVariable(GlobalContext);
                this.HasSecondaryBinding = this.HasSecondaryVariable(GlobalContext);
                // A binding exists only when the name is neither the reference held in
                // Visuelembase.Elements.Null nor empty.
                this.HasTertiaryBinding = (object)this.TertiaryVarName != __GlobalContextIEC.Visuelembase.Elements.Null && !this.TertiaryVarName.Equals("");
                this.HasQuaternaryBinding = (object)this.QuaternaryVarName != __GlobalContextIEC.Visuelembase.Elements.Null && !this.QuaternaryVarName.Equals("");
                if (this.HasPrimaryBinding)
                {
                    this.PrimaryOnlineVar = __GlobalContextIEC.Visuelembase.Runtime.OnlineManager.RegisterVariable(this.Element, this.PrimaryVarName, GlobalContext);
                    this.PrimaryOnlineVar.Resume(GlobalContext);
                }
                if (this.HasSecondaryBinding)
                {
                    this.SecondaryOnlineVar = __GlobalContextIEC.Visuelembase.Runtime.OnlineManager.RegisterVariable(this.Element, this.SecondaryVarName, GlobalContext);
                    this.SecondaryOnlineVar.Resume(GlobalContext);
                }
                if (this.HasTertiaryBinding)
                {
                    this.TertiaryOnlineVar = __GlobalContextIEC.Visuelembase.Runtime.OnlineManager.RegisterVariable(this.Element, this.TertiaryVarName, GlobalContext);
                    this.TertiaryOnlineVar.Resume(GlobalContext);
                }
                if (this.HasQuaternaryBinding)
                {
                    this.QuaternaryOnlineVar = __GlobalContextIEC.Visuelembase.Runtime.OnlineManager.RegisterVariable(this.Element, this.QuaternaryVarName, GlobalContext);
                    this.QuaternaryOnlineVar.Resume(GlobalContext);
                }
                // Set even when no binding exists, so an element whose names are all empty still
                // skips this block on later calls.
                this.IsRegistered = true;
            }
        }
        public override bool HasPrimaryVariable(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextIEC = (__GlobalContext)GlobalContext;
            bool hasPrimaryVariableRetVal = false;
            // The reference comparison against Visuelembase.Elements.Null comes first so Equals is not
            // reached for that value.
            hasPrimaryVariableRetVal = (object)this.PrimaryVarName != __GlobalContextIEC.Visuelembase.Elements.Null && !this.PrimaryVarName.Equals("");
            return hasPrimaryVariableRetVal;
        }
        /// <summary>
        /// Writes the lock state as text to the quaternary variable. Like the other setters, it
        /// registers first and writes nothing when the binding is missing or IsGood returns false,
        /// and it reports no error. Only the short and bool overloads are overridden here, so the
        /// wrapper forms of SetValueA, SetValueB and SetLocked, along with SetLatch, IsLatched and
        /// IsLocked, keep the base behaviour.
        /// </summary>
        public override void SetLocked(bool locked, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.RegisterOnlineVars(GlobalContext);
            if (this.HasQuaternaryBinding && this.QuaternaryOnlineVar.IsGood(GlobalContext))
            {
                this.QuaternaryOnlineVar.WriteValueAsString(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.BOOL_TO_STRING(locked).GetString(), GlobalContext);
            }
        }
        public override void SetValueB(short value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.RegisterOnlineVars(GlobalContext);
            if (this.HasSecondaryBinding && this.SecondaryOnlineVar.IsGood(GlobalContext))
            {
                // The short is turned into its IEC string form and passed to WriteValueAsString,
                // so the value reaches the variable as text, not as a number.
                this.SecondaryOnlineVar.WriteValueAsString(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_STRING(value).GetString(), GlobalContext);
            }
        }
        public override void SetValueA(short value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.RegisterOnlineVars(GlobalContext);
            if (this.HasPrimaryBinding && this.PrimaryOnlineVar.IsGood(GlobalContext))
            {
                this.PrimaryOnlineVar.WriteValueAsString(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_STRING(value).GetString(), GlobalContext);
            }
        }
        /// <summary>
        /// Sends the online flag to the tertiary variable, the only place where the tertiary
        /// binding is used.
        /// </summary>
        public override void SetOnlineFlag(bool flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.RegisterOnlineVars(GlobalContext);
            if (this.HasTertiaryBinding && this.TertiaryOnlineVar.IsGood(GlobalContext))
            {
                this.TertiaryOnlineVar.WriteValueAsString(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.BOOL_TO_STRING(flag).GetString(), GlobalContext);
            }
        }
        /// <summary>
        /// Does nothing; GetValueA and GetValueB read the online variables on demand instead.
        /// </summary>
        public override void Tick(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        /// <summary>
        /// Returns 0 when the primary binding is missing or not good, so an unbound element and a
        /// real value of 0 look the same to the caller. Otherwise, the variable's double value goes
        /// through LREAL_TO_INT to become a short.
        /// </summary>
        public override short GetValueA(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short getValueARetVal = (short)0;
            double TempVar_0 = (double)0f;
            this.RegisterOnlineVars(GlobalContext);
            if (this.HasPrimaryBinding && this.PrimaryOnlineVar.IsGood(GlobalContext))
            {
                TempVar_0 = this.PrimaryOnlineVar.GetValueAsDouble(GlobalContext);
                getValueARetVal = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_INT(TempVar_0);
            }
            return getValueARetVal;
        }
        public override short GetValueB(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short getValueBRetVal = (short)0;
            double TempVar_1 = (double)0f;
            this.RegisterOnlineVars(GlobalContext);
            if (this.HasSecondaryBinding && this.SecondaryOnlineVar.IsGood(GlobalContext))
            {
                TempVar_1 = this.SecondaryOnlineVar.GetValueAsDouble(GlobalContext);
                getValueBRetVal = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_INT(TempVar_1);
            }
            return getValueBRetVal;
        }
        /// <summary>
        /// Applies the HasPrimaryVariable test to SecondaryVarName. Its result is stored in
        /// HasSecondaryBinding only when RegisterOnlineVars runs, so a later change to the name
        /// does not update the binding.
        /// </summary>
        public override bool HasSecondaryVariable(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextIEC = (__GlobalContext)GlobalContext;
            bool hasSecondaryVariableRetVal = false;
            hasSecondaryVariableRetVal = (object)this.SecondaryVarName != __GlobalContextIEC.Visuelembase.Elements.Null && !this.SecondaryVarName.Equals("");
            return hasSecondaryVariableRetVal;
        }
    }
    /// <summary>
    /// Named short constants 0 through 4; because they are const, they are read through the type
    /// name and need no instance.
    /// </summary>
    public class ElementStates
    {
        public const short StateZero = (short)0;
        public const short StateOne = (short)1;
        public const short StateTwo = (short)2;
        public const short StateThree = (short)3;
        public const short StateFour = (short)4;
        public ElementStates() { }
    }
    /// <summary>
    /// Keeps both values and the lock and latch flags in its own fields with no online link, so
    /// each setter stores a value and the matching getter reads it back unchanged; for example,
    /// SetValueA(7) followed by GetValueA returns 7.
    /// </summary>
    public class ValueElement : VisuElementBase
    {
        public short ValueA;
        public short ValueB;
        public bool Latched;
        public bool Locked;
        public ValueElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext)
        {
            __GlobalContext __GlobalContextIEC = (__GlobalContext)GlobalContext;
            // As in the other subclass, the base constructor has already reset this object through
            // the virtual Reset, so these four fields are cleared twice during construction.
            this.Reset(false, false, GlobalContext);
        }
        public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            base.__init(GlobalContext);
            __GlobalContext __GlobalContextIEC = (__GlobalContext)GlobalContext;
            this.ValueA = (short)0;
            this.ValueB = (short)0;
            this.Latched = false;
            this.Locked = false;
        }
        public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextIEC = (__GlobalContext)GlobalContext;
            ValueElement copy = new ValueElement(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            ValueElement source = (ValueElement)obj;
            // Copies the three base fields itself rather than calling base.__MOVE, as
            // OnlineVariableElement does too, so any field added to VisuElementBase must also be
            // added to both of these copies.
            this.Handle = source.Handle;
            this.Level = source.Level;
            this.IsEnabled = source.IsEnabled;
            this.ValueA = source.ValueA;
            this.ValueB = source.ValueB;
            this.Latched = source.Latched;
            this.Locked = source.Locked;
        }
        public override bool Reset(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool resetRetVal = false;
            return resetRetVal;
        }
        public override bool IsLocked(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool isLockedRetVal = false;
            isLockedRetVal = this.Locked;
            return isLockedRetVal;
        }
        /// <summary>
        /// Reads the value out of the wrapper at call time and does not keep the wrapper, so later
        /// changes to the wrapper do not reach Latched.
        /// </summary>
        public override void SetLatch(PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper latch, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.Latched = latch.value;
        }
        public override bool IsLatched(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool isLatchedRetVal = false;
            isLatchedRetVal = this.Latched;
            return isLatchedRetVal;
        }
        public override void SetLocked(bool locked, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.Locked = locked;
        }
        /// <summary>
        /// Both overload forms write the same field: the wrapper form reads value.value and the
        /// short form reads the argument, so GetValueA sees either one.
        /// </summary>
        public override void SetValueA(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.ValueA = value.value;
        }
        public override void SetValueB(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.ValueB = value.value;
        }
        public override void SetValueA(short value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.ValueA = value;
        }
        /// <summary>
        /// Stores a plain short in ValueB, as SetValueA(short) does for ValueA.
        /// </summary>
        public override void SetValueB(short value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.ValueB = value;
        }
        public override void Tick(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        public override short GetValueA(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short getValueARetVal = (short)0;
            getValueARetVal = this.ValueA;
            return getValueARetVal;
        }
        public override short GetValueB(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short getValueBRetVal = (short)0;
            getValueBRetVal = this.ValueB;
            return getValueBRetVal;
        }
        /// <summary>
        /// Wrapper form of SetLocked; this form and the bool form both set Locked, which IsLocked
        /// returns.
        /// </summary>
        public override void SetLocked(PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper locked, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.Locked = locked.value;
        }
    }
}
