/*
 * Base for click-style inputs that track pressed, latched and invalid flags for the visual element
 * that last received a mouse event. The mouse handlers record that element and call the hooks
 * SetPressed, ApplyState, ReleaseState and IsHit. Here those hooks return false and do nothing, so
 * any real behaviour comes from subclasses that override them. The constructor runs Prepare, which
 * resets every field through __init.
 */
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs {
public class ClickInputBase {
	public IVisualElementIEC OwningElement;
	public bool IsPressed;
	public bool IsLatched;
	public bool IsInvalid;
	public ClickInputBase(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		// Prepare and __init are virtual, so a subclass override runs here, before that subclass's
		// own constructor body.
		Prepare((bool)(false), (bool)(false), GlobalContext);
	}
	public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		OwningElement = null;
		IsPressed = false;
		IsLatched = false;
		IsInvalid = false;
	}
	public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		ClickInputBase this_nl = new ClickInputBase(GlobalContext);
		this_nl.__MOVE(this, GlobalContext);
		return this_nl;
	}
	public virtual void __MOVE(object __VALUE, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		// Copies field by field. OwningElement is assigned, so the copy and the source refer to
		// the same element.
		ClickInputBase source = (ClickInputBase)__VALUE;
		OwningElement = source.OwningElement;
		IsPressed = source.IsPressed;
		IsLatched = source.IsLatched;
		IsInvalid = source.IsInvalid;
	}
	/// <summary>
	/// initRetains and inCopyCode do not change anything here; it always reinitialises the fields
	/// and returns false.
	/// </summary>
	public virtual bool Prepare(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__init(GlobalContext);
		bool __RETVAL = false;
		return __RETVAL;
	}
	public virtual bool CheckReady(bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		return __RETVAL;
	}
	public virtual bool ApplyState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		return __RETVAL;
	}
	public virtual bool HandleMouseDown(ClientData2 clientData, IVisualElementIEC visuElement, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		OwningElement = visuElement;
		// The press is recorded before ApplyState, so an override of ApplyState already sees the
		// pressed state.
		SetPressed(clientData, true, GlobalContext);
		ApplyState(GlobalContext);
		return __RETVAL;
	}
	public virtual bool HandleMouseUp(ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		SetPressed(clientData, false, GlobalContext);
		ReleaseState(GlobalContext);
		return __RETVAL;
	}
	public virtual bool HandleMouseEnter(ClientData2 clientData, IVisualElementIEC visuElement, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		OwningElement = visuElement;
		// Since the base IsHit is always false, entering only records the element unless a
		// subclass overrides IsHit.
		if (IsHit(clientData, GlobalContext)) {
			ApplyState(GlobalContext);
		}
		return __RETVAL;
	}
	public virtual bool Initialize(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		return __RETVAL;
	}
	public virtual bool SetPressed(ClientData2 clientData, bool state, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		return __RETVAL;
	}
	public virtual bool ReleaseState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		return __RETVAL;
	}
	public virtual void Detach(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	}
	public virtual bool HandleMouseLeave(ClientData2 clientData, IVisualElementIEC visuElement, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		OwningElement = visuElement;
		// Releasing happens only while the pointer still counts as a hit. A latched input then
		// keeps its pressed state; only a non-latched one is set back to unpressed.
		if (IsHit(clientData, GlobalContext)) {
			ReleaseState(GlobalContext);
			if (IsLatched == false) {
				SetPressed(clientData, false, GlobalContext);
			}
		}
		return __RETVAL;
	}
	public virtual bool IsHit(ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		return __RETVAL;
	}
}
}
