/*
 * Binds the toggle behaviour of ToggleInputCore to an online variable named by VariableName. A
 * press stores IsToggled through SetToggleState, and CanHandle returns that value at release.
 * Toggle then reads the variable as a string and writes back the opposite truth text.
 * EnsureVariable registers the variable lazily on the first toggle, and ResetVariables releases
 * it. SetValuesGeneric and ExecuteGeneric let callers set fields by numeric id and run the mouse
 * handlers by method name, both through Hashtables.
 */
using System;
using System.Text;
using System.Collections;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs {
public class ToggleInputVariable: ToggleInputCore, PELTELOR.ElreVia.ConvertedIECCode.IVariableResetter, IComplexInputGenericAccess, IGenericAccess {
	public IVisuOnlineVariable Variable;
	public bool IsToggled;
	public string VariableName;
	public ToggleInputVariable(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		ResetState((bool)(false), (bool)(false), GlobalContext);
	}
	public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		base.__init(GlobalContext);
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		Variable = null;
		IsToggled = false;
		VariableName = "";
	}
	public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		ToggleInputVariable this_nl = new ToggleInputVariable(GlobalContext);
		this_nl.__MOVE(this, GlobalContext);
		return this_nl;
	}
	/// <summary>
	/// Copies the Variable reference, so the copy and the source share one online variable object.
	/// </summary>
	public override void __MOVE(object __VALUE, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		ToggleInputVariable source = (ToggleInputVariable)__VALUE;
		OwningElement = source.OwningElement;
		ClientHandle = source.ClientHandle;
		ToggleName = source.ToggleName;
		IsHovered = source.IsHovered;
		IsReady = source.IsReady;
		Variable = source.Variable;
		IsToggled = source.IsToggled;
		VariableName = source.VariableName;
	}
	public void SetValuesGeneric(Hashtable values) {
		object id = null;
		object val = null;
		try {
			// Keys are boxed long values. Hashtable matching uses Equals, so an int key holding
			// the same number would not match.
			id = 1186196937L;
			if (values.ContainsKey(id)) {
				val = values[id];
				VariableName = (string)(val);
			}
			id = 2164770859L;
			if (values.ContainsKey(id)) {
				val = values[id];
				IsHovered = (bool)(val);
			}
		} catch (Exception e) {
			Console.WriteLine("Invalid assignment: id = " + id + ", value = " + val);
			Console.WriteLine(e.StackTrace);
		}
	}
	public void ExecuteGeneric(string stMethod, Hashtable htParameters, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		try {
			// The method name is matched case-insensitively, and an unknown name does nothing.
			stMethod = stMethod.ToLowerInvariant();
			if (stMethod.Equals("onmousedown")) {
				// A missing key gives null from the Hashtable. A null point makes BeginPress throw
				// on __getDeepCopy, and the catch below prints it.
				VisuPoint _tmpPoint = (VisuPoint)htParameters["ptmouse"];
				IVisualElementIEC _tmpOwner = (IVisualElementIEC)htParameters["iveowning"];
				// Mouse-down goes straight to BeginPress with the given owner, not through
				// HandleMouseDown and the stored OwningElement.
				BeginPress(_tmpPoint, _tmpOwner, GlobalContext);
			} else if (stMethod.Equals("onmouseleave")) {
				IVisualElementIEC _tmpOwner = (IVisualElementIEC)htParameters["iveowning"];
				HandleMouseLeave(_tmpOwner, GlobalContext);
			} else if (stMethod.Equals("onmouseup")) {
				VisuPoint _tmpPoint = (VisuPoint)htParameters["ptmouse"];
				IVisualElementIEC _tmpOwner = (IVisualElementIEC)htParameters["iveowning"];
				CompleteClick(_tmpPoint, _tmpOwner, GlobalContext);
			} else if (stMethod.Equals("onmouseenter")) {
				IVisualElementIEC _tmpOwner = (IVisualElementIEC)htParameters["iveowning"];
				HandleMouseEnter(_tmpOwner, GlobalContext);
			}
		} catch (Exception e) {
			Console.WriteLine(e.StackTrace);
		}
	}
	public override bool ResetState(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__init(GlobalContext);
		bool __RETVAL = false;
		return __RETVAL;
	}
	public override bool ReleaseHandle(bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		// Does nothing and returns false, so this type never hands ClientHandle back to the pool
		// through this method.
		bool __RETVAL = false;
		return __RETVAL;
	}
	public virtual void ResetVariables(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		// Releases the variable only when it differs from the Visuelembase.Elements.Null reference, which
		// counts as "none bound".
		if ((object)Variable != (object)__globalContext.Visuelembase.Elements.Null) {
			Variable.Release(GlobalContext);
		}
		// Cleared whether or not a release took place.
		Variable = null;
	}
	public override bool Toggle(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		bool __RETVAL = false;
		__IecString myTemp = new __IecString();
		__IecString stTrue = new __IecString("true");
		// Makes sure a variable is registered before it is read.
		EnsureVariable(GlobalContext);
		// If the variable is not good, nothing is written.
		if (Variable.IsGood(GlobalContext)) {
			myTemp.__MOVE(Variable.GetValueAsString(GlobalContext));
			// Example: a current value of "true" writes FalseText, while any other text, such as
			// "false", writes TrueText.
			if (__globalContext.Visuelembase.CompareStrings(myTemp, stTrue, GlobalContext) == 0) {
				myTemp.__MOVE(__GlobalContext.FalseText);
			} else {
				myTemp.__MOVE(__GlobalContext.TrueText);
			}
			Variable.WriteValueAsString(myTemp.GetString(), GlobalContext);
		}
		return __RETVAL;
	}
	public override bool SetToggleState(bool state, IVisualElementIEC visuElement, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		// BeginPress sets this true and the end of CompleteClick sets it false; CanHandle reads it
		// in between.
		IsToggled = state;
		return __RETVAL;
	}
	public override void OnRelease(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	}
	public virtual void EnsureVariable(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		// Registers only while Variable is the Elements.Null reference, using the current
		// OwningElement and VariableName, so both must be set before the first toggle. Resume is
		// called once, right after registration.
		if ((object)Variable == (object)__globalContext.Visuelembase.Elements.Null) {
			Variable = __globalContext.Visuelembase.Runtime.OnlineManager.RegisterVariable(OwningElement, VariableName, GlobalContext);
			Variable.Resume(GlobalContext);
		}
	}
	public override bool CanHandle(IVisualElementIEC visuElement, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		__RETVAL = IsToggled;
		return __RETVAL;
	}
}
}
