/*
 * Adapts ToggleInputCore to the VisuFbInput event interface. Each ExecuteMouse* override forwards
 * to the matching Core method and returns its result, ignoring clientData and id. __init puts a
 * fresh Core in place, so every ResetState starts from a new Core. IsInteractionBlocked lets
 * mouse-up events and one other event kind through, whatever the base rules say.
 */
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs {
public class ToggleInputElement: VisuFbInput {
	public ToggleInputCore Core;
	public ToggleInputElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		ResetState((bool)(false), (bool)(false), GlobalContext);
	}
	public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		base.__init(GlobalContext);
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		Core = new ToggleInputCore(GlobalContext);
	}
	public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		ToggleInputElement this_nl = new ToggleInputElement(GlobalContext);
		this_nl.__MOVE(this, GlobalContext);
		return this_nl;
	}
	public override void __MOVE(object __VALUE, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		ToggleInputElement source = (ToggleInputElement)__VALUE;
		IsActive = source.IsActive;
		// Core is deep-copied, so the copy gets its own ToggleInputCore, whose fields,
		// ClientHandle included, start equal to the source's.
		Core = (ToggleInputCore)source.Core.__getDeepCopy(GlobalContext);
	}
	public override bool ResetState(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__init(GlobalContext);
		bool __RETVAL = false;
		return __RETVAL;
	}
	public override bool ExecuteMouseLeave(ClientData2 clientData, IVisualElementIEC visuElement, int id, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		__RETVAL = Core.HandleMouseLeave(visuElement, GlobalContext);
		return __RETVAL;
	}
	public override bool Initialize(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper result, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		bool __RETVAL = false;
		// Core is initialised with a null owner. The real element is stored later by the mouse
		// handlers, which pass visuElement.
		Core.Initialize(null, GlobalContext);
		// result goes into a temporary wrapper and back so that a null result is allowed. The base
		// call still gets a wrapper, and nothing is written back when result is null.
		PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper __CT0019_2 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
		if (!(null == result)) __CT0019_2.value = result.value;
		base.Initialize(__CT0019_2, GlobalContext);
		if (!(null == result)) result.value = __CT0019_2.value;
		return __RETVAL;
	}
	public virtual bool ReleaseHandle(bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		// Releases the client data handle that Initialize took through Core.
		Core.ReleaseHandle(inCopyCode, GlobalContext);
		return __RETVAL;
	}
	public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	}
	public override bool ExecuteMouseDown(ClientData2 clientData, VisuPoint ni, IVisualElementIEC visuElement, int id, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		ni = (VisuPoint)ni.__getDeepCopy(GlobalContext);
		bool __RETVAL = false;
		__RETVAL = Core.BeginPress(ni, visuElement, GlobalContext);
		return __RETVAL;
	}
	public override bool ExecuteMouseEnter(ClientData2 clientData, IVisualElementIEC visuElement, int id, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool __RETVAL = false;
		__RETVAL = Core.HandleMouseEnter(visuElement, GlobalContext);
		return __RETVAL;
	}
	public override bool ExecuteMouseUp(ClientData2 clientData, VisuPoint ni, IVisualElementIEC visuElement, int id, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		ni = (VisuPoint)ni.__getDeepCopy(GlobalContext);
		bool __RETVAL = false;
		__RETVAL = Core.CompleteClick(ni, visuElement, GlobalContext);
		return __RETVAL;
	}
	public override bool IsInteractionBlocked(IVisualElementIEC visuElement, VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		bool __RETVAL = false;
		// Mouse-up is never blocked, so a press started on the element always gets its release,
		// which clears the toggle state and the highlight.
		if (visuEvent.Kind == __globalContext.Cmpvisuhandler.HandlerConstants.EventMouseUp) {
			__RETVAL = false;
		} else if (visuEvent.Kind == __globalContext.Cmpvisuhandler.HandlerConstants.akl && visuEvent.Time == __globalContext.Visuelembase.Display.AlignTop) {
			__RETVAL = false;
		} else {
			__RETVAL = base.IsInteractionBlocked(visuElement, visuEvent, GlobalContext);
		}
		return __RETVAL;
	}
}
}
