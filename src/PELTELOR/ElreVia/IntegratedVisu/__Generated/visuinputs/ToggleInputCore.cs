/*
 * Implements click-to-toggle on a visual element. A press sets the toggle state and highlights the
 * element. A release toggles if it lands inside the element or IsHovered is set, and CanHandle
 * agrees; it then clears the state and the highlight. Highlighting goes through
 * IToggleable.SetFlag, so elements without that interface are never highlighted. Initialize takes
 * a slot from the shared client pool into ClientHandle, and ReleaseHandle gives it back. Here
 * SetToggleState, CanHandle and Toggle return false and do nothing, so a subclass must override
 * them before a click changes anything.
 */
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs {
public class ToggleInputCore {
	public IVisualElementIEC OwningElement;
	/// <summary>
	/// -1 means no pool slot is held. Initialize and ReleaseHandle check it so they neither
	/// allocate nor release twice.
	/// </summary>
	public int ClientHandle;
	public __IecString ToggleName;
	public bool IsHovered;
	public bool IsReady;
	public ToggleInputCore(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		ResetState((bool)(false), (bool)(false), GlobalContext);
	}
	public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		OwningElement = null;
		ClientHandle = -1;
		// Read from the shared global context, so every instance starts with the same name.
		ToggleName = __globalContext.Visuinputs.TriggerAccess.DefaultName;
		IsHovered = false;
		IsReady = false;
	}
	public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		ToggleInputCore this_nl = new ToggleInputCore(GlobalContext);
		this_nl.__MOVE(this, GlobalContext);
		return this_nl;
	}
	public virtual void __MOVE(object __VALUE, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		ToggleInputCore source = (ToggleInputCore)__VALUE;
		OwningElement = source.OwningElement;
		ClientHandle = source.ClientHandle;
		ToggleName = source.ToggleName;
		IsHovered = source.IsHovered;
		IsReady = source.IsReady;
	}
	public virtual bool ResetState(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__init(GlobalContext);
		bool __RETVAL = false;
		return __RETVAL;
	}
	public virtual bool ReleaseHandle(bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		bool __RETVAL = false;
		// Nothing is released while inCopyCode is true or no slot is held. After a release the
		// handle goes back to -1, so a second call does nothing.
		if (ClientHandle != -1 && inCopyCode == false) {
			__globalContext.Visuelembase.Clients.Pool.ReleaseSlot(ClientHandle, GlobalContext);
			ClientHandle = -1;
		}
		return __RETVAL;
	}
	public virtual bool SetElementHighlight(bool highlight, IVisualElementIEC visuElement, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		IToggleable element;
		// Elements that are not IToggleable are skipped without error.
		if ((element = visuElement as IToggleable) != null) {
			element.SetFlag(highlight, GlobalContext);
		}
		return __RETVAL;
	}
	public virtual bool HandleMouseDown(VisuPoint pt, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		pt = (VisuPoint)pt.__getDeepCopy(GlobalContext);
		bool __RETVAL = false;
		// Passes the element stored by an earlier handler call, not one given here, so
		// OwningElement must already be set.
		BeginPress(pt, OwningElement, GlobalContext);
		return __RETVAL;
	}
	public virtual bool CanHandle(IVisualElementIEC visuElement, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		return __RETVAL;
	}
	public virtual bool IsInteractive(IVisualElementIEC visuElement, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		IToggleable element;
		if ((element = visuElement as IToggleable) != null) {
			// Elements that are not IToggleable report false.
			__RETVAL = element.GetFlag(GlobalContext);
		}
		return __RETVAL;
	}
	public virtual bool Initialize(IVisualElementIEC owner, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		bool __RETVAL = false;
		OwningElement = owner;
		// Allocates only once; calling Initialize again keeps the existing handle.
		if (ClientHandle == -1) {
			ClientHandle = __globalContext.Visuelembase.Clients.Pool.Allocate((int)(1), GlobalContext);
			// The pool returns -1 when no slot is free. That case is logged and ClientHandle stays
			// -1, so a later Initialize tries again.
			if (ClientHandle == -1) {
				__globalContext.Visuelembase.WriteVarLog(new __IecString(52, "Visu_ToggleInput.Initialize: No client data returned"), __globalContext.Cmplog.LogCategories.FlagError, GlobalContext);
			}
		}
		return __RETVAL;
	}
	public virtual bool HandleMouseUp(VisuPoint pt, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		pt = (VisuPoint)pt.__getDeepCopy(GlobalContext);
		bool __RETVAL = false;
		CompleteClick(pt, OwningElement, GlobalContext);
		return __RETVAL;
	}
	public virtual bool SetToggleState(bool state, IVisualElementIEC visuElement, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		return __RETVAL;
	}
	public virtual bool BeginPress(VisuPoint pt, IVisualElementIEC visuElement, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		pt = (VisuPoint)pt.__getDeepCopy(GlobalContext);
		bool __RETVAL = false;
		OwningElement = visuElement;
		// State is set before the highlight. A subclass such as ToggleInputVariable stores this
		// state, so CanHandle at release can tell that a press began on this input.
		SetToggleState(true, visuElement, GlobalContext);
		SetElementHighlight(true, visuElement, GlobalContext);
		return __RETVAL;
	}
	public virtual bool HandleMouseLeave(IVisualElementIEC visuElement, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		OwningElement = visuElement;
		SetElementHighlight(false, visuElement, GlobalContext);
		return __RETVAL;
	}
	public virtual bool CompleteClick(VisuPoint pt, IVisualElementIEC visuElement, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		pt = (VisuPoint)pt.__getDeepCopy(GlobalContext);
		bool __RETVAL = false;
		OwningElement = visuElement;
		// Toggles when the release point is inside the element or IsHovered is set, and CanHandle
		// also agrees. Example: in ToggleInputVariable a press sets IsToggled to true, so a
		// release inside the element toggles, while a release outside with IsHovered false does
		// not.
		if ((visuElement.ContainsPoint((IVisuStructPoint)pt, GlobalContext) || IsHovered) && CanHandle(visuElement, GlobalContext)) {
			Toggle(GlobalContext);
		}
		// Runs whether or not Toggle ran, so every release ends with the state and the highlight
		// cleared.
		SetToggleState(false, visuElement, GlobalContext);
		SetElementHighlight(false, visuElement, GlobalContext);
		return __RETVAL;
	}
	public virtual bool Toggle(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		return __RETVAL;
	}
	public virtual bool ForceMouseLeave(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		// Reuses the stored element, which is whatever element last reached a handler and is null
		// before any event.
		HandleMouseLeave(OwningElement, GlobalContext);
		return __RETVAL;
	}
	public virtual bool HandleMouseEnter(IVisualElementIEC visuElement, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		OwningElement = visuElement;
		// The highlight on enter depends on CanHandle, which returns false in this class, so here
		// entering never highlights.
		if (CanHandle(visuElement, GlobalContext)) {
			SetElementHighlight(true, visuElement, GlobalContext);
		}
		return __RETVAL;
	}
	public virtual bool ForceMouseEnter(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		HandleMouseEnter(OwningElement, GlobalContext);
		return __RETVAL;
	}
	public virtual void OnRelease(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	}
}
}
