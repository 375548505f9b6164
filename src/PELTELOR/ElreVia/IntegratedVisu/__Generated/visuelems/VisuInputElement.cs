/*
 * A visual element that hands input and hit-test decisions to an optional VisuFbInput handler. The
 * constructor runs Setup, which calls __init to clear the handler and disable input. A deep copy
 * builds a new element and then pulls its state across with __MOVE. HandleInput passes a mouse
 * event to the handler, and ElementInfo asks the handler for field access before calling
 * ReadAccessValue, with ElementInfoValue passed in and read back through an IntWrapper.
 * MeasureVisuObject decides by mode whether the element is hit and, when IsBuildReady allows it,
 * records itself in resultState.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems
{
	public class VisuInputElement : visuelembase.VisualElement
					, visuelembase.IVisuObjectBuilder
	{
		public bool IsInputEnabled;
		/// <summary>
		/// Checked against Elements.Null rather than plain null throughout, and assigned by
		/// reference in __MOVE, so a copied element shares this handler object.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput InputHandler;

		public VisuInputElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			: base(GlobalContext)
		{
			__GlobalContext globals = (__GlobalContext)GlobalContext;
			// Setup calls __init, so a new element starts with input disabled and no handler.
			Setup(false, false, GlobalContext);
		}
		override public void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			// The base fields are reset first, then the two input fields.
			base.__init(GlobalContext);
			__GlobalContext globals = (__GlobalContext)GlobalContext;

			IsInputEnabled = false;
			InputHandler = null;
		}
		override public object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext globals = (__GlobalContext)GlobalContext;
			// The constructor runs Setup, which resets the fields, and __MOVE then overwrites them
			// from this element.
			VisuInputElement tmp = new VisuInputElement(GlobalContext);
			tmp.__MOVE(this, GlobalContext);
			return tmp;
		}
		override public void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			VisuInputElement source = (VisuInputElement)obj;
			ClientData = source.ClientData;
			IsStatic = source.IsStatic;
			IsVisible = source.IsVisible;
			LineWidth = source.LineWidth;
			Visualisation = source.Visualisation;
			ElementInfoValue = source.ElementInfoValue;
			Target = source.Target;
			// Only Bounds and Region are deep-copied; every other field, Target included, is
			// assigned, so a copy has its own geometry but shares the referenced objects.
			Bounds = (visuelembase.ElementGeometry)source.Bounds.__getDeepCopy(GlobalContext);
			Region = (visuelembase.ElementStateArrayStruct)source.Region.__getDeepCopy(GlobalContext);

			IsInputEnabled = source.IsInputEnabled;
			InputHandler = source.InputHandler;
		}
		/// <summary>
		/// Both flags are ignored: every call re-runs __init and returns false.
		/// </summary>
		override public bool Setup(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool retVal = false;
			return retVal;
		}
		public virtual bool BuildVisuObject(visuelembase.VisuElementState state, visuelembase.ColorsStruct colors, visuelembase.ElementLookStruct look, short flags, short depth, long options, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			// Only the local parameters are reassigned to the copies, so the caller's colors and
			// look objects stay untouched; the method always returns false.
			colors = (visuelembase.ColorsStruct)colors.__getDeepCopy(GlobalContext);
			look = (visuelembase.ElementLookStruct)look.__getDeepCopy(GlobalContext);
			bool retVal = false;
			return retVal;
		}

		/// <summary>
		/// inputEvent is cast to cmpvisuhandler.VisuEvent only once all checks pass, so another
		/// event type throws InvalidCastException only at that point.
		/// </summary>
		override public bool HandleInput(VisuGenerated.IVisuStructEvent inputEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext globals = (__GlobalContext)GlobalContext;
			bool retVal = false;

			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = InputHandler;
			// All three checks must hold before the handler is called; a negative ElementInfoValue
			// or a handler equal to Elements.Null means the event is not handled and false is returned.
			if (IsVisible)
				if (input != globals.Visuelembase.Elements.Null)
					if (ElementInfoValue >= 0)
						retVal = input.HandleMouseEvent((cmpvisuhandler.VisuEvent)inputEvent, ClientData, Target, ElementInfoValue, GlobalContext);
			return retVal;
		}
		override public void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{ }
		override public short ElementInfo(VisuGenerated.IVisu_StructElementInfo info, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext globals = (__GlobalContext)GlobalContext;
			short retVal = 0;

			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = InputHandler;
			// Stays false with no handler or a negative ElementInfoValue, and becomes true only
			// when the handler reports FieldGroupAccess.Start.
			bool minSet = false;
			if (input != globals.Visuelembase.Elements.Null)
				if (ElementInfoValue >= 0)
					minSet = input.GetElementInfo(ClientData, this, ElementInfoValue, GlobalContext) == globals.Visuinputs.FieldGroupAccess.Start;
			// ReadAccessValue may change the value through the wrapper, and the next line writes
			// it back. The three flags mean hidden, input disabled, and a handler present whose
			// answer was not Start.
			PELTELOR.ElreVia.ConvertedIECCode.IntWrapper infoValue = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper(ElementInfoValue);
			visuelembase.ElementGeometry geometry = Bounds;
			retVal = globals.Visuelembase.ReadAccessValue((visuelembase.StructElementInfo)info, !IsVisible, !IsInputEnabled, input != globals.Visuelembase.Elements.Null && !minSet, infoValue, geometry, GlobalContext);
			ElementInfoValue = infoValue.value;

			// A request for Slot10 also re-attaches the current Visualisation as a side effect.
			if (((visuelembase.StructElementInfo)info).RequestedInfo == globals.Visuelembase.ElementInfo2.Slot10)
				AttachVisualisation(Visualisation, GlobalContext);

			// Any status other than Level10 replaces the result from ReadAccessValue.
			short status = GetElementStatus((visuelembase.StructElementInfo)info, GlobalContext);
			if (status != globals.Visuelembase.ElementInfo2.Level10)
				retVal = status;
			return retVal;
		}
		/// <summary>
		/// Mode CodeNine hits when ids[depth] equals id, so ids must have more than depth entries.
		/// Mode CodeSixteen hits when element is Target. Any other mode hits when the coordinates
		/// differ.
		/// </summary>
		public virtual long MeasureVisuObject(visuelembase.ClientData2 clientData, visuelembase.VisuElementState state, visuelembase.VisuElementState resultState, long mode, long option, short[] ids, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, short level, short id, short depth, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext globals = (__GlobalContext)GlobalContext;
			long retVal = 0;
			bool inside = false;
			// The mask keeps the low 32 bits as a non-negative long, so a value of -1 becomes
			// 4294967295.
			retVal = globals.Visuelembase.InputActions.CodeBetaOne & 0xFFFFFFFF;
			if (mode == globals.Visuelembase.InputActions.CodeNine)
			{
				if (ids[depth] == id)
					inside = true;
			}
			else if (mode == globals.Visuelembase.InputActions.CodeSixteen)
			{
				if (element == Target)
				{
					if (IsBuildReady(GlobalContext))
						inside = true;
				}
			}
			else
			{
				if (!globals.Visuelembase.AreCoordinatesEqual(state, resultState, level, id, depth, GlobalContext))
				{
					if (IsBuildReady(GlobalContext))
						inside = true;
				}
			}
			// Readiness is checked again here because the CodeNine branch sets inside without
			// calling IsBuildReady.
			if (IsBuildReady(GlobalContext))
				if (inside)
				{
					resultState.Element = this;
					retVal = globals.Visuelembase.CalculateElementBounds(ClientData, resultState, (cmpvisuhandler.VisuRectangle)GetSurroundingRect(GlobalContext), level, id, depth, GlobalContext) & 0xFFFFFFFF;
				}
			return retVal;
		}
		/// <summary>
		/// Returns false when the element is hidden, input is disabled or the handler is
		/// Elements.Null. Otherwise it is ready unless the handler reports Start. It passes Target
		/// to the handler, where ElementInfo passes this.
		/// </summary>
		public virtual bool IsBuildReady(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext globals = (__GlobalContext)GlobalContext;
			bool retVal = false;

			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = InputHandler;
			if (IsVisible && IsInputEnabled)
				if (InputHandler != globals.Visuelembase.Elements.Null)
				{
					// Reached only when InputHandler is not Elements.Null, so this else branch is dead;
					// with a usable handler, a negative ElementInfoValue counts as ready without
					// asking the handler.
					if (input != globals.Visuelembase.Elements.Null)
						if (ElementInfoValue >= 0)
							retVal = !(input.GetElementInfo(ClientData, Target, ElementInfoValue, GlobalContext) == globals.Visuinputs.FieldGroupAccess.Start);
						else
							retVal = true;
					else
						retVal = true;
				}
			return retVal;
		}
	}
}
