/*
 * Configures a switch element from a keyed value table and answers the base element's queries from
 * the stored values. CreateAnimationInstances must run before SetValuesGeneric. It creates the
 * ConditionBinding and LinkedElement objects that SetValuesGeneric later writes into, and only
 * does so for keys present in the same table. SetValuesGeneric copies each entry, looked up by a
 * boxed long ID, into a field of this element, its Settings or its inherited geometry and buffers.
 * The overrides then read those fields back: GetCondition returns the binding, GetIndex the object
 * kind, IsOn the switch value and GetBaseFlags the style flags derived from Settings.
 * __getDeepCopy and __MOVE together clone an element.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols {
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
    
    public class SwitchControl : StyledToggleElement, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess {
	/// <summary>
	/// Null after __init. Only CreateAnimationInstances creates it, when the table holds either of
	/// its two keys, and __MOVE shares it by reference with the source.
	/// </summary>
	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding ConditionBinding;
	
	/// <summary>
	/// Replaced with a fresh instance by every __init and deep-copied by __MOVE, so a clone never
	/// shares it with its source.
	/// </summary>
	public SwitchSettings Settings;
	
	/// <summary>
	/// Returned by GetIndex; SetValuesGeneric fills it through Convert.ToInt16, so the value must
	/// fit -32768..32767.
	/// </summary>
	public short ObjectKind;
	
	/// <summary>
	/// Returned by IsOn; SetValuesGeneric assigns it only from a boxed bool, and any other type
	/// throws.
	/// </summary>
	public bool SwitchValue;
	
	/// <summary>
	/// Field initialisers set this and ErrorText; __init does not touch them, so Setup leaves
	/// earlier values in place.
	/// </summary>
	protected long ErrorState = 0L;
	
	protected string ErrorText = "???";
	
	/// <summary>
	/// The constructor calls Setup, which runs __init, so every field starts at its default even
	/// before any table values arrive.
	/// </summary>
	public SwitchControl(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
		base(GlobalContext) {
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    this.Setup(false, false, GlobalContext);
	}
	
	/// <summary>
	/// Runs the base __init first so inherited fields get their defaults before this class sets its
	/// own. Setup calls this, so every Setup call, including the one in the constructor, resets
	/// ConditionBinding to null and replaces Settings with a new instance.
	/// </summary>
	public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    base.__init(GlobalContext);
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    this.ConditionBinding = null;
	    this.Settings = new SwitchSettings(GlobalContext);
	    this.ObjectKind = ((short)(0));
	    this.SwitchValue = false;
	}
	
	/// <summary>
	/// The constructor yields a fully initialised object, and __MOVE then overwrites each listed
	/// field with this instance's value.
	/// </summary>
	public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    SwitchControl __CreatedObject = new SwitchControl(GlobalContext);
	    __CreatedObject.__MOVE(this, GlobalContext);
	    return __CreatedObject;
	}
	
	/// <summary>
	/// obj must be a SwitchControl or the cast throws. Nested structures such as Bounds, Region,
	/// Settings and StyleCaption are deep-copied. The string fields go through __MOVE on this
	/// object's existing instances. ClientData, Visualisation, Target, InputHandler, TooltipText,
	/// LinkedElement and ConditionBinding are assigned by reference and stay shared with the
	/// source.
	/// </summary>
	public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    SwitchControl coll = ((SwitchControl)(obj));
	    this.ClientData = coll.ClientData;
	    this.IsStatic = coll.IsStatic;
	    this.IsVisible = coll.IsVisible;
	    this.LineWidth = coll.LineWidth;
	    this.Visualisation = coll.Visualisation;
	    this.ElementInfoValue = coll.ElementInfoValue;
	    this.Target = coll.Target;
	    this.Bounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(coll.Bounds.__getDeepCopy(GlobalContext)));
	    this.Region = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(coll.Region.__getDeepCopy(GlobalContext)));
	    this.CurrentText.__MOVE(coll.CurrentText);
	    this.TextWhenTrue.__MOVE(coll.TextWhenTrue);
	    this.TextWhenFalse.__MOVE(coll.TextWhenFalse);
	    this.FallbackText.__MOVE(coll.FallbackText);
	    this.TooltipElement = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)(coll.TooltipElement.__getDeepCopy(GlobalContext)));
	    this.BoundsElementRef = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(coll.BoundsElementRef.__getDeepCopy(GlobalContext)));
	    this.IsToggled = coll.IsToggled;
	    this.IsFirstRun = coll.IsFirstRun;
	    this.ToggleInputSource = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement)(coll.ToggleInputSource.__getDeepCopy(GlobalContext)));
	    this.InputHandler = coll.InputHandler;
	    this.TooltipText = coll.TooltipText;
	    this.LayoutSource = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)(coll.LayoutSource.__getDeepCopy(GlobalContext)));
	    this.LinkedElement = coll.LinkedElement;
	    this.ElementState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(coll.ElementState.__getDeepCopy(GlobalContext)));
	    this.StyleName.__MOVE(coll.StyleName);
	    this.StyleCaption = ((CaptionBase)(coll.StyleCaption.__getDeepCopy(GlobalContext)));
	    this.ConditionBinding = coll.ConditionBinding;
	    this.Settings = ((SwitchSettings)(coll.Settings.__getDeepCopy(GlobalContext)));
	    this.ObjectKind = coll.ObjectKind;
	    this.SwitchValue = coll.SwitchValue;
	}
	
	/// <summary>
	/// Applies each entry whose key is present, in a fixed order, and ignores all other keys. Keys
	/// must be boxed Int64 values, because a Hashtable holding a boxed int of the same number does
	/// not match. A single try block covers every assignment. The first failure, such as a non-bool
	/// for a bool field or 40000 for a short field (OverflowException), skips every later entry and
	/// is only logged.
	/// </summary>
	public virtual void SetValuesGeneric(System.Collections.Hashtable values) {
	    object valueID = null;
	    object vObj = null;
	    try {
	        valueID = 743958181L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            // __init leaves ConditionBinding null, so this line needs CreateAnimationInstances
	            // to have created it; otherwise the NullReferenceException lands in the catch
	            // below.
	            this.ConditionBinding.VariableName = ((string)(vObj));
	            this.ConditionBinding.OwningElement = this;
	        }
	
	        valueID = 296037572L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            // String entries are cast, not converted, so a non-string value throws
	            // InvalidCastException here.
	            this.Settings.Text = new __IecString(((string)(vObj)));
	        }
	
	        valueID = 427565733L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            this.Settings.PictureOn = new __IecString(((string)(vObj)));
	        }
	
	        valueID = 3148411668L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            this.Settings.PictureDisabled = new __IecString(((string)(vObj)));
	        }
	
	        valueID = 1357176423L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            this.Settings.HasFrame = ((bool)(vObj));
	        }
	
	        valueID = 318782457L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            // Numeric entries use Convert, so a boxed int, a long or a numeric string all work
	            // as long as the result fits the target type.
	            this.Settings.FrameColor = System.Convert.ToInt64(vObj);
	        }
	
	        valueID = 977183128L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            this.Settings.Alignment = System.Convert.ToInt16(vObj);
	        }
	
	        valueID = 1485826586L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            this.Settings.OffsetX = System.Convert.ToInt16(vObj);
	        }
	
	        valueID = 658287759L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            this.Settings.OffsetY = System.Convert.ToInt16(vObj);
	        }
	
	        valueID = 1931512087L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            this.ObjectKind = System.Convert.ToInt16(vObj);
	        }

	        valueID = 300685745L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            this.SwitchValue = ((bool)(vObj));
	        }

	        valueID = 4062784938L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            this.StyleCaption.Caption = new __IecString(((string)(vObj)));
	        }
	
	        valueID = 3438453433L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            // Stored as a char array, unlike the caption above, which is wrapped in an
	            // __IecString.
	            this.TooltipText = __IecString.__toCharArray(((string)(vObj)));
	        }

	        valueID = 390574330L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            this.LayoutSource.Buffer = __IecString.__toCharArray(((string)(vObj)));
	        }
	
	        valueID = 571893170L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            this.LayoutSource.ScratchBuffer = __IecString.__toCharArray(((string)(vObj)));
	        }
	
	        valueID = 2880254039L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            // This entry and the next two write through LinkedElement, which starts null and
	            // must already exist from CreateAnimationInstances.
	            this.LinkedElement.Source.IsVisible = ((bool)(vObj));
	        }

	        valueID = 2496894244L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            this.LinkedElement.Source.IsEnabled = ((bool)(vObj));
	        }

	        valueID = 1992176533L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            this.LinkedElement.Flags = System.Convert.ToInt32(vObj);
	        }
	
	        valueID = 1649127785L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            // Each of the five geometry values is Int16, so it must lie in -32768..32767.
	            this.Bounds.Left = System.Convert.ToInt16(vObj);
	        }
	
	        valueID = 357335551L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            this.Bounds.Top = System.Convert.ToInt16(vObj);
	        }
	
	        valueID = 2422045748L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            this.Bounds.Width = System.Convert.ToInt16(vObj);
	        }
	
	        valueID = 2134141914L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            this.Bounds.Height = System.Convert.ToInt16(vObj);
	        }
	
	        valueID = 3719097617L;
	        if (values.ContainsKey(valueID)) {
	            vObj = values[valueID];
	            this.Bounds.Angle = System.Convert.ToInt16(vObj);
	        }
	    }
	    catch (System.Exception ex) {
	        // Logs the key being handled and its value, then the stack trace. The exception is not
	        // rethrown, so the caller sees a normal return.
	        System.Console.WriteLine(((("Invalid assignment: id = " + valueID + ", value = ")
	                        + vObj)));
	        System.Console.WriteLine(ex.StackTrace);
	    }
	}
	
	/// <summary>
	/// Creates a field only when one of its keys is present and the field is still null, so
	/// repeated calls keep existing instances. Both binding keys lead to the same ConditionBinding,
	/// and all three linked-element keys to the same LinkedElement. Exceptions are logged with only
	/// a stack trace.
	/// </summary>
	public virtual void CreateAnimationInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    object valueID = null;
	    try {
	        valueID = 743958181L;
	        if (values.ContainsKey(valueID)) {
	            if ((null 
	                        == this.ConditionBinding)) {
	                this.ConditionBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
	            }
	
	        }
	
	        valueID = 652264245L;
	        if (values.ContainsKey(valueID)) {
	            if ((null 
	                        == this.ConditionBinding)) {
	                this.ConditionBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
	            }
	
	        }
	
	        valueID = 2880254039L;
	        if (values.ContainsKey(valueID)) {
	            if ((null 
	                        == this.LinkedElement)) {
	                this.LinkedElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
	            }
	
	        }
	
	        valueID = 2496894244L;
	        if (values.ContainsKey(valueID)) {
	            if ((null 
	                        == this.LinkedElement)) {
	                this.LinkedElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
	            }
	
	        }
	
	        valueID = 1992176533L;
	        if (values.ContainsKey(valueID)) {
	            if ((null 
	                        == this.LinkedElement)) {
	                this.LinkedElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
	            }
	
	        }
	    }
	    catch (System.Exception ex) {
	        System.Console.WriteLine(ex.StackTrace);
	    }
	}
	
	/// <summary>
	/// The try block is empty, so this never changes the element whatever the table holds.
	/// </summary>
	public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    object valueID = null;
	    try {
	    }
	    catch (System.Exception ex) {
	        System.Console.WriteLine(ex.StackTrace);
	    }
	}
	
	/// <summary>
	/// Stores the code as given, with no range check.
	/// </summary>
	public void SetErrorState(long dwError) {
	    this.ErrorState = dwError;
	}
	
	public void SetErrorText(string stError) {
	    this.ErrorText = stError;
	}
	
	/// <summary>
	/// Ignores retain and inCopyCode; it always reinitialises the fields through __init and returns
	/// false.
	/// </summary>
	public override bool Setup(bool retain, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    this.__init(GlobalContext);
	    bool result = false;
	    return result;
	}
	
	/// <summary>
	/// Returns false whatever its arguments.
	/// </summary>
	public override bool CanRefresh(bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    bool result = false;
	    return result;
	}
	
	/// <summary>
	/// Hands back the binding object itself, which is null until CreateAnimationInstances has
	/// created it.
	/// </summary>
	public override PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase GetCondition(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase result = null;
	    PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase RESULT_FUNC = null;
	    RESULT_FUNC = this.ConditionBinding;
	    result = RESULT_FUNC;
	    return result;
	}
	
	/// <summary>
	/// Replaces the base index with ObjectKind.
	/// </summary>
	public override short GetIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    short result = 0;
	    short RESULT_FUNC = 0;
	    RESULT_FUNC = this.ObjectKind;
	    result = RESULT_FUNC;
	    return result;
	}
	
	/// <summary>
	/// Reports SwitchValue as last set by SetValuesGeneric or copied by __MOVE.
	/// </summary>
	public override bool IsOn(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    bool result = false;
	    bool RESULT_FUNC = false;
	    RESULT_FUNC = this.SwitchValue;
	    result = RESULT_FUNC;
	    return result;
	}
	
	public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	}
	
	/// <summary>
	/// Takes the style flags computed from Settings and keeps only the low 32 bits; for example,
	/// 0x100000005 becomes 5.
	/// </summary>
	public override long GetBaseFlags(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    long result = 0L;
	    long RESULT_FUNC = 0L;
	    PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings settings = this.Settings;
	    long TMP_FUNC = this.GetStyleFlags(settings, GlobalContext);
	    RESULT_FUNC = (TMP_FUNC & 4294967295);
	    result = (RESULT_FUNC & 4294967295);
	    return result;
	}
    }
}
