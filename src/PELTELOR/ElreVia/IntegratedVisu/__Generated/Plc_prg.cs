/*
 * Builds and holds, as public fields, one instance each of a long list of types from visuelembase,
 * visuinputs, cmpvisuhandler and the other visuelem and visufplot namespaces. It also holds zeroed
 * short, int and long fields, a false bool and a set of reference slots left null. The constructor
 * creates every object-typed field by passing the same global context to each constructor, in a
 * fixed order. RunCycle uses none of that state: it goes through the context's Visuelembase
 * member, calling Manager.Execute and then ResetPending. Both members require a context object
 * that is a __GlobalContext.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated
{
	/// <summary>
	/// Plc_prg is not declared partial, so the constructor, RunCycle and the field list are all of
	/// its members. Every field is public and writable, so any code holding an instance can read or
	/// replace a member directly. Nothing here guards those writes or keeps related fields
	/// consistent with each other. Because RunCycle reads none of the fields, the objects stored
	/// here are used only by code that is handed this instance, never by its own methods.
	/// </summary>
	public class Plc_prg
	{
		/// <summary>
		/// Each member's constructor receives the interface-typed parameter itself. Construction
		/// runs top to bottom as written. If any one constructor throws, the exception leaves this
		/// constructor, the caller never receives a Plc_prg, and the fields after the failing
		/// assignment are never set. When adding a member, add both a declaration and a matching
		/// assignment here; a field left out of this list keeps its default value, null for
		/// reference types and zero for numbers.
		/// </summary>
		public Plc_prg(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			 // The cast is a runtime check: a context object that is not a __GlobalContext raises
			 // InvalidCastException here, before any field is built. A context of the wrong type
			 // is therefore rejected before any member constructor runs.
			 __GlobalContext h = (__GlobalContext) GlobalContext;
			// The first run of assignments repeats one shape: a TextVariableBinding, an
			// OnlineVariableElement and a VisuEditboxInput, then one element type from visuelems,
			// then a ToggleInputVariable and a BoolVariableInput. Numbered fields of the same
			// type, such as TextBinding1 and TextBinding2, are separate instances, each from its
			// own new expression. Nothing in these assignments makes them share state; anything
			// they have in common comes through the context they all receive.
			TextBinding1 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			OnlineVariable1 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput1 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			// The simple name VisualElement belongs to three types used in this class: visuelems
			// here, and visuelemswincontrols and visuelembase further down. Every reference is
			// written fully qualified. Shortening them through using directives that import more
			// than one of those namespaces would make VisualElement an ambiguous reference and
			// stop the code from compiling.
			ElemsVisualElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement(GlobalContext);
			// ToggleInputVariable and BoolVariableInput come from visuinputs and appear throughout
			// the constructor as an adjacent pair: a ToggleInput field followed by the BoolInput
			// field with the same number. The shared number is the only link between the two in
			// this class; no assignment here connects one object to the other.
			ToggleInput1 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable(GlobalContext);
			BoolInput1 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput(GlobalContext);
			// OnlineValue1 breaks the repeating shape: an OnlineValueElement follows the first
			// BoolInput pair. Such extra members turn up at irregular points. OnlineValue2 comes
			// after ElemsVisualElement6, and OnlineValue3 and OnlineValue4 come just before meter
			// types. The list therefore cannot be read as fixed-width blocks of members.
			OnlineValue1 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
			TextBinding2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			OnlineVariable2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			// VisualElement2 through VisualElement7 in visuelems are distinct type names, and each
			// ElemsVisualElementN field is declared with its own one. Each field accepts only an
			// object assignable to that declared type, so the fields are not interchangeable slots
			// of one type.
			ElemsVisualElement2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement2(GlobalContext);
			ToggleInput2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable(GlobalContext);
			BoolInput2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput(GlobalContext);
			TextBinding3 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			OnlineVariable3 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput3 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			ElemsVisualElement3 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement3(GlobalContext);
			ToggleInput3 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable(GlobalContext);
			BoolInput3 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput(GlobalContext);
			TextBinding4 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			OnlineVariable4 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput4 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			ElemsVisualElement4 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement4(GlobalContext);
			ToggleInput4 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable(GlobalContext);
			BoolInput4 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput(GlobalContext);
			TextBinding5 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			OnlineVariable5 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput5 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			ElemsVisualElement5 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement5(GlobalContext);
			ToggleInput5 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable(GlobalContext);
			BoolInput5 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput(GlobalContext);
			TextBinding6 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			OnlineVariable6 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput6 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			// The element slot in these groups is not always a VisualElementN. Here it is a
			// VisuFbElemButton, and later ones are VisuFbTabControl and GroupBoxElement. The
			// VisualElementN numbering continues past them (VisualElement6 comes after this
			// button), so the type suffixes say nothing about where a member sits in the list.
			FbElemButton = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton(GlobalContext);
			ToggleInput6 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable(GlobalContext);
			BoolInput6 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput(GlobalContext);
			TextBinding7 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			OnlineVariable7 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput7 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			ElemsVisualElement6 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement6(GlobalContext);
			OnlineValue2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
			TextBinding8 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			OnlineVariable8 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput8 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			FbTabControl = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbTabControl(GlobalContext);
			ToggleInput7 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable(GlobalContext);
			BoolInput7 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput(GlobalContext);
			TextBinding9 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			OnlineVariable9 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput9 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			ElemsVisualElement7 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement7(GlobalContext);
			ToggleInput8 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable(GlobalContext);
			BoolInput8 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput(GlobalContext);
			TextBinding10 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			OnlineVariable10 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput10 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			// GroupBox holds GroupBoxElement from visuelems and is the last element slot in the
			// TextBinding-led groups. The ToggleInput9 and BoolInput9 pair after it closes that
			// run.
			GroupBox = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.GroupBoxElement(GlobalContext);
			ToggleInput9 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable(GlobalContext);
			BoolInput9 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput(GlobalContext);
			// From here the shape changes to a RealFormattedText, an OnlineVariableElement, a
			// VisuEditboxInput and one type from visuelemmeter. The OnlineVariable and
			// EditboxInput numbers carry on from the earlier groups instead of restarting (11
			// follows 10). The same holds for TextBinding, RealText, VariableBinding,
			// OwnedVariable and OnlineValue fields. Their suffix is a running count of that type
			// across the whole class, in construction order.
			RealText1 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText(GlobalContext);
			OnlineVariable11 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput11 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			// Meter2, Meter4, Meter5, Meter9 and Meter10 take their numbers from the types
			// MeterElement2, MeterElement4, MeterElement5, MeterElement9 and MeterElement10, which
			// is why that sequence has gaps. Unlike the running counters on OnlineVariable and
			// EditboxInput fields, these suffixes name different types.
			Meter2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement2(GlobalContext);
			RealText2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText(GlobalContext);
			OnlineVariable12 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput12 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			Meter4 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement4(GlobalContext);
			RealText3 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText(GlobalContext);
			OnlineVariable13 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput13 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			Meter5 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement5(GlobalContext);
			RealText4 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText(GlobalContext);
			OnlineVariable14 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput14 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			Meter9 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement9(GlobalContext);
			RealText5 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText(GlobalContext);
			OnlineVariable15 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput15 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			Meter10 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement10(GlobalContext);
			RealText6 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText(GlobalContext);
			OnlineVariable16 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput16 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			MeterVisual = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterVisualElement(GlobalContext);
			RealText7 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText(GlobalContext);
			OnlineVariable17 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput17 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			OnlineValue3 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
			// Here an OnlineValueElement sits between the EditboxInput and the meter-type member,
			// so a group does not always end with its element. Code that pairs members by fixed
			// offsets in this list would go wrong at such points; match them by name instead.
			Potentiometer = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.PotentiometerMeter(GlobalContext);
			RealText8 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText(GlobalContext);
			OnlineVariable18 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput18 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			OnlineValue4 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
			VisuMeterElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.VisuMeter(GlobalContext);
			RealText9 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText(GlobalContext);
			OnlineVariable19 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput19 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			// ArrayBinding1 and Meter extend the last meter group beyond its usual four members.
			// VariableBinding1 starts the next shape: an OnlineVariableBinding, an
			// OnlineVariableElement, a VisuEditboxInput and one type from
			// visuelemsspecialcontrols. The unnumbered Meter field holds the plain MeterElement
			// type, which differs from each numbered MeterElementN type above.
			ArrayBinding1 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ArrayVariableBinding(GlobalContext);
			Meter = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement(GlobalContext);
			VariableBinding1 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
			OnlineVariable20 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput20 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			// SwitchControl, LinkedElement and ButtonElement are fields named exactly like their
			// types. This works because every type reference here is fully qualified. In this
			// class's methods, an unqualified SwitchControl used as an expression resolves to the
			// field, not the type.
			SwitchControl = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchControl(GlobalContext);
			VariableBinding2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
			OnlineVariable21 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput21 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			LinkedElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.LinkedElement(GlobalContext);
			VariableBinding3 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
			OnlineVariable22 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput22 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			ButtonElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.ButtonElement(GlobalContext);
			VariableBinding4 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
			OnlineVariable23 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput23 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			PushButtonElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.PushButtonElement(GlobalContext);
			VariableBinding5 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
			OnlineVariable24 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput24 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			PushButtonAltElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.PushButtonAltElement(GlobalContext);
			VariableBinding6 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
			OnlineVariable25 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput25 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			BasicIndicator = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.BasicIndicator(GlobalContext);
			VariableBinding7 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
			OnlineVariable26 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput26 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			DirectionalIndicator = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.DirectionalIndicator(GlobalContext);
			// VariableBinding8 is followed directly by SpecialControl, CompositeControlElement and
			// WaitingFlower, with no OnlineVariable or EditboxInput between them. The
			// special-controls run therefore ends without the usual input pair.
			VariableBinding8 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
			SpecialControl = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SpecialControl(GlobalContext);
			CompositeControlElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.CompositeControlElement(GlobalContext);
			WaitingFlower = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.WaitingFlower(GlobalContext);
			// From TextBinding11 on, most element types come from visuelemswincontrols. That
			// namespace has its own OnlineVariableElement, which is a different type from the
			// visuelembase one used for the OnlineVariableN fields. The Win prefix on
			// WinOnlineVariableElement keeps the two apart in field names; the qualified type
			// names keep them apart in code.
			TextBinding11 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			WinOnlineVariableElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.OnlineVariableElement(GlobalContext);
			ValueElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ValueElement(GlobalContext);
			// OwnedVariableElement instances are spread among the later controls, from
			// OwnedVariable1 to OwnedVariable6. Like the other counted fields, each is a separate
			// instance numbered in construction order.
			OwnedVariable1 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement(GlobalContext);
			OnlineValue5 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
			ColumnGridElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ColumnGridElement(GlobalContext);
			WinControlVisualElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.WinControlVisualElement(GlobalContext);
			TextBinding12 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			OnlineVariable27 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput27 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			// WinControlElement and WinControlElement2 are two different visuelemswincontrols
			// types. The 2 belongs to the type name and is not a second copy of the first type.
			WinControlElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.WinControlElement(GlobalContext);
			ToggleInput10 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable(GlobalContext);
			BoolInput10 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput(GlobalContext);
			VariableBinding9 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
			WinControlElement2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.WinControlElement2(GlobalContext);
			TextBinding13 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			OnlineVariable28 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput28 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			// WinVisualElement holds visuelemswincontrols.VisualElement, the second of the three
			// VisualElement types. Its Win prefix separates it from ElemsVisualElement and
			// BaseVisualElement in the same way WinOnlineVariableElement is separated.
			WinVisualElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.VisualElement(GlobalContext);
			OnlineValue6 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
			ProgressBarElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ProgressBarElement(GlobalContext);
			VariableBinding10 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
			ListElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ListElement(GlobalContext);
			TextBinding14 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			OnlineVariable29 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput29 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			OwnedVariable2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement(GlobalContext);
			// ComboBoxArray holds VisuComboBoxArray, and FbComboBoxArray further down holds
			// VisuFbComboBoxArray. These are separate types with separate instances. Both field
			// names drop the Visu prefix of their type names, so search by type as well as by
			// field name.
			ComboBoxArray = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.VisuComboBoxArray(GlobalContext);
			OnlineValue7 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
			TextBinding15 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			RealText10 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText(GlobalContext);
			SliderElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.SliderElement(GlobalContext);
			SpinControl = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.SpinControl(GlobalContext);
			ToggleInput11 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable(GlobalContext);
			BoolInput11 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput(GlobalContext);
			TextBinding16 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			OnlineVariable30 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput30 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			AnimatedInputElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.AnimatedInputElement(GlobalContext);
			ToggleInput12 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable(GlobalContext);
			BoolInput12 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput(GlobalContext);
			TextBinding17 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			OnlineVariable31 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput31 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			OwnedVariable3 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement(GlobalContext);
			FbComboBoxArray = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.VisuFbComboBoxArray(GlobalContext);
			// The visuelemtexteditor types are built one each, back to back, with no binding or
			// input members between them. This block does not follow any of the grouped shapes
			// above.
			TextElementBase = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor.TextElementBase(GlobalContext);
			LinkedTextElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor.LinkedTextElement(GlobalContext);
			FlagTextElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor.FlagTextElement(GlobalContext);
			StringBindingElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor.StringBindingElement(GlobalContext);
			LabeledElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor.LabeledElement(GlobalContext);
			TextEditorElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor.TextEditorElement(GlobalContext);
			// The trace and plot members are built in two runs. The first run is
			// TraceVariableElement, TraceStringVariableElement, PlotCursor, PlotControl,
			// PlotTrace, PlotAxisScaler, TraceOnlineHelper and TraceElement. The second run
			// repeats the first four types under names ending in 2, then adds PlotDataSeries,
			// TraceAxisController, PlotAxis, TrendTimeAxisFormatter, TraceFbOnlineHelper,
			// TrendElement and TraceVisualElement.
			TraceVariableElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.VariableElement(GlobalContext);
			TraceStringVariableElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.StringVariableElement(GlobalContext);
			PlotCursor = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FPlotCursor(GlobalContext);
			PlotControl = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotControl(GlobalContext);
			PlotTrace = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotTrace(GlobalContext);
			PlotAxisScaler = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotAxisScaler(GlobalContext);
			TraceOnlineHelper = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceOnlineHelper(GlobalContext);
			TraceElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceElement(GlobalContext);
			// The two copies of each repeated trace type are separate instances. Within each run
			// the types come from two namespaces: FPlotCursor, PlotControl, PlotAxis and
			// TrendTimeAxisFormatter from visufplot, and the rest from visuelemtrace.
			TraceVariableElement2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.VariableElement(GlobalContext);
			TraceStringVariableElement2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.StringVariableElement(GlobalContext);
			PlotCursor2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FPlotCursor(GlobalContext);
			PlotControl2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotControl(GlobalContext);
			PlotDataSeries = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotDataSeries(GlobalContext);
			TraceAxisController = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceAxisController(GlobalContext);
			PlotAxis = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxis(GlobalContext);
			TrendTimeAxisFormatter = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.TrendTimeAxisFormatter(GlobalContext);
			TraceFbOnlineHelper = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceFbOnlineHelper(GlobalContext);
			TrendElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.VisuTrendElement(GlobalContext);
			TraceVisualElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceVisualElement(GlobalContext);
			// TextBinding18, OnlineVariable32, EditboxInput32 and VariableBinding11 come before
			// the visunativecontrol members. visunativecontrol has its own OnlineVariableBinding
			// type, which differs from the visuelembase.OnlineVariableBinding used by the
			// VariableBindingN fields. The NativeVariableBinding field holds the visunativecontrol
			// one.
			TextBinding18 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			OnlineVariable32 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput32 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			VariableBinding11 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
			NativeControl = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.NativeControl(GlobalContext);
			NativeVariableBinding = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.OnlineVariableBinding(GlobalContext);
			WebBrowserControl = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.WebBrowserControl(GlobalContext);
			TextBinding19 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			// The visuelemsalarm members are ValueVariableElement, AlarmStatusElement,
			// AlarmVisualElement, AlarmVariableBinding and AlarmVisualElement3, mixed in with
			// visuelembase members. AlarmVisualElement3 is its own type, and no
			// AlarmVisualElement2 appears among these fields. The 3 is part of the type name, not
			// a counter.
			AlarmValueVariable = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.ValueVariableElement(GlobalContext);
			AlarmStatusElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmStatusElement(GlobalContext);
			OwnedVariable4 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement(GlobalContext);
			OnlineValue8 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
			AlarmVisualElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVisualElement(GlobalContext);
			TextBinding20 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			AlarmVariableBinding = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVariableBinding(GlobalContext);
			OwnedVariable5 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement(GlobalContext);
			AlarmVisualElement3 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVisualElement3(GlobalContext);
			// CamDisplayElement, PathElement3D and the visuelemsdatetime members are single
			// instances. The field DateTimeBoundElement holds the type VariableBoundElement, so
			// searching for the type name alone will not find the field.
			CamDisplayElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.CamDisplayElement(GlobalContext);
			PathElement3D = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath.PathElement3D(GlobalContext);
			DateRangeSelector = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateRangeSelector(GlobalContext);
			DateTimeBoundElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.VariableBoundElement(GlobalContext);
			TimeSelector = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeSelector(GlobalContext);
			// ShortValue0 is the first numeric field and the only one built before the remaining
			// visuelembase members; the later shorts start at ShortValue1. A short holds -32768 to
			// 32767, and C# arithmetic on shorts is done in int, so code that updates one must
			// cast the result back. If ShortValue0 holds 32767, (short)(ShortValue0 + 1) yields
			// -32768 in the default unchecked context instead of throwing.
			ShortValue0 = (short) 0;
			// DialogVisuElement is built like the others and is followed by its own
			// OnlineVariable33 and EditboxInput33, the highest numbers those two counters reach.
			DialogElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DialogVisuElement(GlobalContext);
			OnlineVariable33 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement(GlobalContext);
			EditboxInput33 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext);
			// BoolValue starts false. Nothing in this class writes it after construction, so it
			// changes only when outside code sets it through the public field.
			BoolValue = false;
			// From ChangeTracker through BaseVisualElement, the constructor builds visuelembase
			// types one after another, with no input pairs between them. Many field names equal
			// their type names, such as ElementState, PairState, ValueState and SyncElement. The
			// fully qualified type names keep these declarations unambiguous, and inside the class
			// the simple name used as an expression means the field.
			ChangeTracker = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ChangeTrackingElement(GlobalContext);
			ElementState = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementState(GlobalContext);
			PairState = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.PairState(GlobalContext);
			VariableTypeRange = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VariableTypeRange(GlobalContext);
			ArrayBinding2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ArrayVariableBinding(GlobalContext);
			TextPair = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextPair(GlobalContext);
			OnlineValueBase = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase(GlobalContext);
			VariableBinding12 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
			StyleBinding = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
			FlagSet = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagSet(GlobalContext);
			ElementStateB = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateB(GlobalContext);
			ValueState = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueState(GlobalContext);
			ElementStateD = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD(GlobalContext);
			ValueElementBase = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueElementBase(GlobalContext);
			OnlineValue9 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
			OwnedVariable6 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement(GlobalContext);
			ValueHolder = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueHolder(GlobalContext);
			// OnlineVariableBinding2 is a distinct type from OnlineVariableBinding, and its field
			// carries the full type name. Instances of OnlineVariableBinding are instead stored
			// under the VariableBindingN counter; VariableBinding12 just above is the last of
			// those.
			OnlineVariableBinding2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding2(GlobalContext);
			VariableGroup = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VariableGroup(GlobalContext);
			ValueTracker = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueTracker(GlobalContext);
			SyncElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
			ExtendedSync = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
			TimeValue = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TimeValue(GlobalContext);
			TextBinding21 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
			ArrayElementBase = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ArrayElementBase(GlobalContext);
			TwoDimensionalArray = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TwoDimensionalArrayElement(GlobalContext);
			VectorTransform = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform(GlobalContext);
			LineGeometry = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineGeometry(GlobalContext);
			PrintBuffer = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.PrintBuffer(GlobalContext);
			RealPrintBuffer = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealPrintBuffer(GlobalContext);
			FormattedText = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FormattedText(GlobalContext);
			RealText11 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText(GlobalContext);
			PointArray = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.PointArrayElement(GlobalContext);
			// BaseVisualElement holds the third VisualElement, the one from visuelembase. The Base
			// prefix separates it from ElemsVisualElement and WinVisualElement, whose types share
			// the same simple name.
			BaseVisualElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisualElement(GlobalContext);
			// These numeric fields are zeroed one by one in declaration order, with short, int and
			// long mixed together. The casts only fix the type of each literal. The value stored
			// is the same zero C# gives an unassigned numeric field, so each field reads 0 until
			// some other code changes it.
			ShortValue1 = (short) 0;
			ShortValue2 = (short) 0;
			ShortValue3 = (short) 0;
			ShortValue4 = (short) 0;
			ShortValue5 = (short) 0;
			ShortValue6 = (short) 0;
			ShortValue7 = (short) 0;
			ShortValue8 = (short) 0;
			ShortValue9 = (short) 0;
			// IntValue1 is a 32-bit int with range -2147483648 to 2147483647, so unlike the shorts
			// it needs no cast after int arithmetic. If it holds 2147483647, adding 1 in an
			// unchecked context wraps it to -2147483648.
			IntValue1 = (int) 0;
			ShortValue10 = (short) 0;
			ShortValue11 = (short) 0;
			ShortValue12 = (short) 0;
			ShortValue13 = (short) 0;
			ShortValue14 = (short) 0;
			IntValue2 = (int) 0;
			IntValue3 = (int) 0;
			ShortValue15 = (short) 0;
			ShortValue16 = (short) 0;
			ShortValue17 = (short) 0;
			ShortValue18 = (short) 0;
			// LongValue1 and LongValue2 are 64-bit. An int literal converts to long implicitly, so
			// (long) 0 and 0 store the same value. Arithmetic that mixes a long with a short or
			// int gives a long result, which needs a cast to go back into a narrower field and may
			// lose high bits. For example, a long holding 65537 cast to short becomes 1.
			LongValue1 = (long) 0;
			ShortValue19 = (short) 0;
			ShortValue20 = (short) 0;
			ShortValue21 = (short) 0;
			ShortValue22 = (short) 0;
			ShortValue23 = (short) 0;
			LongValue2 = (long) 0;
			ShortValue24 = (short) 0;
			// EventRouter through RectangleList are further visuelembase instances, built after
			// the numeric run. ElementProxy holds VisuElementProxy, and VisuElement holds a type
			// named VisuElement, which differs from the three VisualElement types.
			EventRouter = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRouter(GlobalContext);
			ElementTracker = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTracker(GlobalContext);
			EventSlotTable = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventSlotTable(GlobalContext);
			ElementSlot = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot(GlobalContext);
			ShapeRenderer = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShapeRenderer(GlobalContext);
			ElementCalculator = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator(GlobalContext);
			SlotTable = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SlotTable(GlobalContext);
			GradientPalette = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.GradientPalette(GlobalContext);
			ElementProxy = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy(GlobalContext);
			VisuElement = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement(GlobalContext);
			Scrollbar = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement(GlobalContext);
			RectangleList = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RectangleList(GlobalContext);
			// From here each assignment stores null into a reference-typed slot, with the slot's
			// type named in the trailing comment. No code in this class gives these slots objects.
			// Each stays null until outside code assigns it through the public field, and any
			// member access on one before then throws NullReferenceException.
			ElementToggle = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuElementToggle
			DrawHandler = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDrawHandler
			// The slots draw on three namespaces: IntegratedVisu.__Generated.visuelembase,
			// ElreVia.VisuGenerated and ElreVia.ConvertedIECCode. Pairs such as DialogManager and
			// VisuDialogManager, or FrameManager and VisuFrameManager, have different declared
			// types from different namespaces. One object can fill both slots of a pair only if it
			// is assignable to both types.
			ClientManager = null; //PELTELOR.ElreVia.VisuGenerated.IClientManager
			ClientManager2 = null; //PELTELOR.ElreVia.VisuGenerated.IClientManager2
			ClientManagerListener = null; //PELTELOR.ElreVia.VisuGenerated.IClientManagerListener
			ComplexElementCall = null; //PELTELOR.ElreVia.VisuGenerated.IComplexElementCall
			VisuDialogManager = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogManager
			DialogController = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogController
			DialogContainer = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogContainer
			DialogManager = null; //PELTELOR.ElreVia.VisuGenerated.IDialogManagerBase
			DialogHost = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogHost
			DialogManagerCallingElement = null; //PELTELOR.ElreVia.VisuGenerated.IDialogManagerSupportsCallingElement
			Painter = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuPainter
			PainterExtended = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuPainterExtended
			IndexCounter = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuIndexCounter
			EmbeddedVisualElement = null; //PELTELOR.ElreVia.VisuGenerated.IEmbeddedVisualElement
			VisuFrameManager = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuFrameManager
			FrameManager = null; //PELTELOR.ElreVia.VisuGenerated.IFrameManagerBase
			TransformHandler = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuTransformHandler
			TransformSelector = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuTransformSelector
			InputHandler = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuInputHandler
			CommandSource = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandSource
			CommandManager = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandManager
			Command = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommand
			ValueChanger = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuValueChanger
			BindingHandler = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuBindingHandler
			LinePainter = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuLinePainter
			ElementContainer = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuElementContainer
			ContainerVisitor = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuContainerVisitor
			ObjectBuilder = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder
			ElementRegistry = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuElementRegistry
			InputRouter = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuInputRouter
			// VariableOwner and VariableUser are typed from ConvertedIECCode, the same namespace
			// that defines the IGlobalContext parameter of the constructor and RunCycle.
			VariableOwner = null; //PELTELOR.ElreVia.ConvertedIECCode.IVariableOwner
			VariableUser = null; //PELTELOR.ElreVia.ConvertedIECCode.IVariableUser
			// The slot named VisualElement is typed as IVisualElementIEC, not as any of the three
			// VisualElement types built above. Inside this class, VisualElement used as an
			// expression refers to this field.
			VisualElement = null; //PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC
			VisualElement2 = null; //PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC2
			RedrawHitTester = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRedrawHitTester
			RedrawRequest = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRedrawRequest
			ElementProvider = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuElementProvider
			StaticVisualElement = null; //PELTELOR.ElreVia.VisuGenerated.IVisualElementStaticIEC
			Visualisation = null; //PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC
			RangeChecker = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRangeChecker
			VisualisationDialog = null; //PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC
			VisualizationStyle = null; //PELTELOR.ElreVia.VisuGenerated.IVisualizationStyle
			DisplayManager = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDisplayManager
			VisuManager = null; //PELTELOR.ElreVia.VisuGenerated.IVisuManagerBase
			RedrawQueue = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRedrawQueue
			RedrawScheduler = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRedrawScheduler
			VisuTextTranslator = null; //PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator
			ElementVisitor = null; //PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuElementVisitor
			// LongValue3 sits between the null slots and the next run of objects. It is the last
			// of the long fields and, like the others, starts at zero.
			LongValue3 = (long) 0;
			// The remaining visuelembase members, from EmptyState through ShortArrayValue, are
			// built the same way as everything above, each receiving the shared context. Several
			// type names end in Struct. The constructor works the same whether those are classes
			// or structs, but code copying such a field does not: reading a struct field into a
			// local yields a copy, while reading a class field yields a shared reference.
			EmptyState = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EmptyState(GlobalContext);
			NestedState = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.NestedState(GlobalContext);
			IndexRange = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IndexRange(GlobalContext);
			InputData = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuInputData(GlobalContext);
			InternCommandParameters = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters(GlobalContext);
			StringRecord = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringRecord(GlobalContext);
			LongTriple = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple(GlobalContext);
			StructElementInfo = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo(GlobalContext);
			VisuElementState = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState(GlobalContext);
			ColorMasks = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorMasks(GlobalContext);
			ShortPairFlags = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShortPairFlags(GlobalContext);
			IndexedBuffer = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IndexedBuffer(GlobalContext);
			IntPair = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IntPair(GlobalContext);
			FlagState = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagState(GlobalContext);
			ClientData2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2(GlobalContext);
			ClientSlotList = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientSlotList(GlobalContext);
			// Some field names shorten their types: Colors holds ColorsStruct, DynamicTexts holds
			// DynamicTextsStruct, and ElementLook, ElementList, Flags, Font, Point, Look and
			// ClientData drop the same suffix. When tracing a member, search by type name as well
			// as by field name.
			Colors = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			TextState = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextState(GlobalContext);
			DynamicTexts = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
			BindingSlot = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot(GlobalContext);
			ColorPair = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorPairStruct(GlobalContext);
			ElementLook = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			ElementList = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementListStruct(GlobalContext);
			Flags = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
			ElementTexts = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
			Font = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct(GlobalContext);
			Point = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.PointStruct(GlobalContext);
			Look = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct(GlobalContext);
			ClientData = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientDataStruct(GlobalContext);
			DisplayAttributes = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes(GlobalContext);
			// ElementStateRecord holds ElementStateStruct. It and ElementStateArray and
			// ElementStateList are different types from the ElementState, ElementStateB and
			// ElementStateD members built earlier.
			ElementStateRecord = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateStruct(GlobalContext);
			ElementStateArray = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			ElementStateList = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			ElementGeometry = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
			ChildElements = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ChildElementSet(GlobalContext);
			EventRecord = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRecord(GlobalContext);
			ColorRange = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorRange(GlobalContext);
			PositionOffset = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.PositionOffset(GlobalContext);
			ElementStyle = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle(GlobalContext);
			ElementFlags2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2(GlobalContext);
			ElementPriority = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementPriority(GlobalContext);
			ElementPosition = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementPosition(GlobalContext);
			ShortRangeState = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShortRangeState(GlobalContext);
			TextBuffers = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers(GlobalContext);
			TextProperties = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
			// SysTimeDateValue and ShortArrayValue are the last visuelembase members built. The
			// constructor does not create the Chars array declared next to them.
			SysTimeDate = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SysTimeDateValue(GlobalContext);
			ShortArray = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShortArrayValue(GlobalContext);
			// The cmpvisuhandler members come in two sets: each is a VisuRectangle, a VisuPoint
			// and a VisuEvent, followed by a short set to zero. ShortValue25 goes with the first
			// set and ShortValue26 with the second. The two sets are separate instances. Nothing
			// here links a set's short to its rectangle, point or event beyond their place in the
			// list.
			VisuRectangle1 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			VisuPoint1 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			VisuEvent1 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent(GlobalContext);
			ShortValue25 = (short) 0;
			VisuRectangle2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			VisuPoint2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			VisuEvent2 = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent(GlobalContext);
			ShortValue26 = (short) 0;
		}
		/// <summary>
		/// RunCycle works only through the context: it casts it, then calls Manager.Execute and
		/// ResetPending on the context's Visuelembase member, in that order. It reads and writes
		/// none of this Plc_prg's fields, so the instance it is called on makes no difference; only
		/// the context argument does. It returns nothing, so any effect of a call is left in the
		/// context.
		/// </summary>
		public void RunCycle(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			 // This is the same runtime check as in the constructor. A context object that is not
			 // a __GlobalContext raises InvalidCastException before either step runs, so neither
			 // Execute nor ResetPending happens on that call.
			 __GlobalContext h = (__GlobalContext) GlobalContext;
			// Execute receives the original interface-typed parameter, which refers to the same
			// object as h. If Execute throws, the exception leaves RunCycle at once and the
			// ResetPending call after it is skipped for that call.
			h.Visuelembase.Manager.Execute(GlobalContext);
			// ResetPending runs only after Execute returns normally. Both calls act on the same
			// Visuelembase member of the same context, so swapping them could change what Execute
			// finds during a call. Keep this order unless both methods are known not to depend on
			// it.
			h.Visuelembase.ResetPending(GlobalContext);
		}

		/// <summary>
		/// Apart from Chars, the declarations follow the same order as the constructor assignments,
		/// so a member can be matched between the two lists by position as well as by name. All are
		/// instance fields. Each Plc_prg has its own set, and two instances built from the same
		/// context still hold separate objects.
		/// </summary>
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding1;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable1;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput1;
		/// <summary>
		/// ElemsVisualElement is declared with the visuelems VisualElement type. Its Elems prefix
		/// separates it from WinVisualElement and BaseVisualElement, whose types share the simple
		/// name.
		/// </summary>
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement ElemsVisualElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable ToggleInput1;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput BoolInput1;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement OnlineValue1;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement2 ElemsVisualElement2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable ToggleInput2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput BoolInput2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding3;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable3;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput3;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement3 ElemsVisualElement3;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable ToggleInput3;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput BoolInput3;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding4;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable4;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput4;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement4 ElemsVisualElement4;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable ToggleInput4;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput BoolInput4;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding5;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable5;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput5;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement5 ElemsVisualElement5;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable ToggleInput5;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput BoolInput5;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding6;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable6;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput6;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton FbElemButton;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable ToggleInput6;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput BoolInput6;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding7;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable7;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput7;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement6 ElemsVisualElement6;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement OnlineValue2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding8;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable8;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput8;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbTabControl FbTabControl;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable ToggleInput7;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput BoolInput7;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding9;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable9;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput9;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement7 ElemsVisualElement7;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable ToggleInput8;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput BoolInput8;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding10;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable10;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput10;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.GroupBoxElement GroupBox;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable ToggleInput9;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput BoolInput9;
		/// <summary>
		/// RealText1 starts the RealFormattedText counter that runs through RealText11. Each
		/// RealText field is a separate instance, including RealText10 and RealText11, which sit
		/// far from the meter groups.
		/// </summary>
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText RealText1;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable11;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput11;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement2 Meter2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText RealText2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable12;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput12;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement4 Meter4;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText RealText3;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable13;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput13;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement5 Meter5;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText RealText4;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable14;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput14;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement9 Meter9;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText RealText5;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable15;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput15;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement10 Meter10;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText RealText6;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable16;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput16;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterVisualElement MeterVisual;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText RealText7;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable17;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput17;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement OnlineValue3;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.PotentiometerMeter Potentiometer;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText RealText8;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable18;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput18;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement OnlineValue4;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.VisuMeter VisuMeterElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText RealText9;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable19;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput19;
		/// <summary>
		/// ArrayBinding1 and the much later ArrayBinding2 are both ArrayVariableBinding and are
		/// separate instances, numbered in construction order like the other counted fields.
		/// </summary>
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ArrayVariableBinding ArrayBinding1;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement Meter;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding VariableBinding1;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable20;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput20;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchControl SwitchControl;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding VariableBinding2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable21;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput21;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.LinkedElement LinkedElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding VariableBinding3;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable22;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput22;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.ButtonElement ButtonElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding VariableBinding4;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable23;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput23;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.PushButtonElement PushButtonElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding VariableBinding5;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable24;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput24;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.PushButtonAltElement PushButtonAltElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding VariableBinding6;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable25;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput25;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.BasicIndicator BasicIndicator;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding VariableBinding7;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable26;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput26;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.DirectionalIndicator DirectionalIndicator;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding VariableBinding8;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SpecialControl SpecialControl;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.CompositeControlElement CompositeControlElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.WaitingFlower WaitingFlower;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding11;
		/// <summary>
		/// WinOnlineVariableElement is declared with the visuelemswincontrols
		/// OnlineVariableElement. An object built for an OnlineVariableN field, which uses the
		/// visuelembase type, is not declared to fit here.
		/// </summary>
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.OnlineVariableElement WinOnlineVariableElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ValueElement ValueElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement OwnedVariable1;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement OnlineValue5;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ColumnGridElement ColumnGridElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.WinControlVisualElement WinControlVisualElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding12;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable27;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput27;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.WinControlElement WinControlElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable ToggleInput10;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput BoolInput10;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding VariableBinding9;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.WinControlElement2 WinControlElement2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding13;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable28;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput28;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.VisualElement WinVisualElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement OnlineValue6;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ProgressBarElement ProgressBarElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding VariableBinding10;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ListElement ListElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding14;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable29;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput29;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement OwnedVariable2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.VisuComboBoxArray ComboBoxArray;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement OnlineValue7;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding15;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText RealText10;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.SliderElement SliderElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.SpinControl SpinControl;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable ToggleInput11;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput BoolInput11;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding16;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable30;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput30;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.AnimatedInputElement AnimatedInputElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable ToggleInput12;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput BoolInput12;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding17;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable31;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput31;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement OwnedVariable3;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.VisuFbComboBoxArray FbComboBoxArray;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor.TextElementBase TextElementBase;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor.LinkedTextElement LinkedTextElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor.FlagTextElement FlagTextElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor.StringBindingElement StringBindingElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor.LabeledElement LabeledElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor.TextEditorElement TextEditorElement;
		/// <summary>
		/// TraceVariableElement and TraceVariableElement2 share the visuelemtrace VariableElement
		/// type, as TraceStringVariableElement and its 2 share StringVariableElement. The Trace
		/// prefix is the only hint of namespace in these field names.
		/// </summary>
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.VariableElement TraceVariableElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.StringVariableElement TraceStringVariableElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FPlotCursor PlotCursor;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotControl PlotControl;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotTrace PlotTrace;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotAxisScaler PlotAxisScaler;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceOnlineHelper TraceOnlineHelper;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceElement TraceElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.VariableElement TraceVariableElement2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.StringVariableElement TraceStringVariableElement2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FPlotCursor PlotCursor2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotControl PlotControl2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotDataSeries PlotDataSeries;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceAxisController TraceAxisController;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxis PlotAxis;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.TrendTimeAxisFormatter TrendTimeAxisFormatter;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceFbOnlineHelper TraceFbOnlineHelper;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.VisuTrendElement TrendElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceVisualElement TraceVisualElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding18;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable32;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput32;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding VariableBinding11;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.NativeControl NativeControl;
		/// <summary>
		/// NativeVariableBinding has a different declared type from the VariableBindingN fields.
		/// Code moving bindings between them must respect each field's own type.
		/// </summary>
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.OnlineVariableBinding NativeVariableBinding;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.WebBrowserControl WebBrowserControl;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding19;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.ValueVariableElement AlarmValueVariable;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmStatusElement AlarmStatusElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement OwnedVariable4;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement OnlineValue8;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVisualElement AlarmVisualElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding20;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVariableBinding AlarmVariableBinding;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement OwnedVariable5;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVisualElement3 AlarmVisualElement3;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.CamDisplayElement CamDisplayElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath.PathElement3D PathElement3D;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateRangeSelector DateRangeSelector;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.VariableBoundElement DateTimeBoundElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeSelector TimeSelector;
		/// <summary>
		/// ShortValue0 is declared among the object fields rather than with ShortValue1 onward,
		/// matching the point where the constructor zeroes it.
		/// </summary>
		public short ShortValue0;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DialogVisuElement DialogElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableElement OnlineVariable33;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput33;
		public bool BoolValue;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ChangeTrackingElement ChangeTracker;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementState ElementState;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.PairState PairState;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VariableTypeRange VariableTypeRange;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ArrayVariableBinding ArrayBinding2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextPair TextPair;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase OnlineValueBase;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding VariableBinding12;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding StyleBinding;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagSet FlagSet;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateB ElementStateB;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueState ValueState;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD ElementStateD;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueElementBase ValueElementBase;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement OnlineValue9;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement OwnedVariable6;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueHolder ValueHolder;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding2 OnlineVariableBinding2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VariableGroup VariableGroup;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueTracker ValueTracker;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement SyncElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync ExtendedSync;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TimeValue TimeValue;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding21;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ArrayElementBase ArrayElementBase;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TwoDimensionalArrayElement TwoDimensionalArray;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform VectorTransform;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineGeometry LineGeometry;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.PrintBuffer PrintBuffer;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealPrintBuffer RealPrintBuffer;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FormattedText FormattedText;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText RealText11;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.PointArrayElement PointArray;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisualElement BaseVisualElement;
		/// <summary>
		/// The short fields hold 16-bit signed values. Reading one into an int widens it without
		/// loss, but storing an int result back needs an explicit cast that keeps only the low 16
		/// bits. For example, 40000 stored this way reads back as -25536.
		/// </summary>
		public short ShortValue1;
		public short ShortValue2;
		public short ShortValue3;
		public short ShortValue4;
		public short ShortValue5;
		public short ShortValue6;
		public short ShortValue7;
		public short ShortValue8;
		public short ShortValue9;
		/// <summary>
		/// IntValue1 through IntValue3 are the only int fields. They sit between shorts in
		/// declaration order, so the class's numeric fields are not grouped by width.
		/// </summary>
		public int IntValue1;
		public short ShortValue10;
		public short ShortValue11;
		public short ShortValue12;
		public short ShortValue13;
		public short ShortValue14;
		public int IntValue2;
		public int IntValue3;
		public short ShortValue15;
		public short ShortValue16;
		public short ShortValue17;
		public short ShortValue18;
		/// <summary>
		/// LongValue1 through LongValue3 are the only long fields. LongValue3 is declared far
		/// below, after the last null slot.
		/// </summary>
		public long LongValue1;
		public short ShortValue19;
		public short ShortValue20;
		public short ShortValue21;
		public short ShortValue22;
		public short ShortValue23;
		public long LongValue2;
		public short ShortValue24;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRouter EventRouter;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTracker ElementTracker;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventSlotTable EventSlotTable;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot ElementSlot;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShapeRenderer ShapeRenderer;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator ElementCalculator;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SlotTable SlotTable;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.GradientPalette GradientPalette;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy ElementProxy;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement VisuElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement Scrollbar;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RectangleList RectangleList;
		/// <summary>
		/// The slots from here through ElementVisitor are null after construction. The type
		/// declared on each one decides which objects may be stored in it.
		/// </summary>
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuElementToggle ElementToggle;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDrawHandler DrawHandler;
		public  PELTELOR.ElreVia.VisuGenerated.IClientManager ClientManager;
		public  PELTELOR.ElreVia.VisuGenerated.IClientManager2 ClientManager2;
		public  PELTELOR.ElreVia.VisuGenerated.IClientManagerListener ClientManagerListener;
		public  PELTELOR.ElreVia.VisuGenerated.IComplexElementCall ComplexElementCall;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogManager VisuDialogManager;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogController DialogController;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogContainer DialogContainer;
		public  PELTELOR.ElreVia.VisuGenerated.IDialogManagerBase DialogManager;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogHost DialogHost;
		public  PELTELOR.ElreVia.VisuGenerated.IDialogManagerSupportsCallingElement DialogManagerCallingElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuPainter Painter;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuPainterExtended PainterExtended;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuIndexCounter IndexCounter;
		public  PELTELOR.ElreVia.VisuGenerated.IEmbeddedVisualElement EmbeddedVisualElement;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuFrameManager VisuFrameManager;
		public  PELTELOR.ElreVia.VisuGenerated.IFrameManagerBase FrameManager;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuTransformHandler TransformHandler;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuTransformSelector TransformSelector;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuInputHandler InputHandler;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandSource CommandSource;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandManager CommandManager;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommand Command;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuValueChanger ValueChanger;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuBindingHandler BindingHandler;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuLinePainter LinePainter;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuElementContainer ElementContainer;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuContainerVisitor ContainerVisitor;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder ObjectBuilder;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuElementRegistry ElementRegistry;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuInputRouter InputRouter;
		public  PELTELOR.ElreVia.ConvertedIECCode.IVariableOwner VariableOwner;
		public  PELTELOR.ElreVia.ConvertedIECCode.IVariableUser VariableUser;
		public  PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC VisualElement;
		/// <summary>
		/// VisualElement2 here is an IVisualElementIEC2 slot, a different type from
		/// visuelems.VisualElement2 held by ElemsVisualElement2. The two share only a name.
		/// </summary>
		public  PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC2 VisualElement2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRedrawHitTester RedrawHitTester;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRedrawRequest RedrawRequest;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuElementProvider ElementProvider;
		public  PELTELOR.ElreVia.VisuGenerated.IVisualElementStaticIEC StaticVisualElement;
		public  PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC Visualisation;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRangeChecker RangeChecker;
		public  PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC VisualisationDialog;
		public  PELTELOR.ElreVia.VisuGenerated.IVisualizationStyle VisualizationStyle;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDisplayManager DisplayManager;
		public  PELTELOR.ElreVia.VisuGenerated.IVisuManagerBase VisuManager;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRedrawQueue RedrawQueue;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRedrawScheduler RedrawScheduler;
		public  PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator VisuTextTranslator;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuElementVisitor ElementVisitor;
		public long LongValue3;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EmptyState EmptyState;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.NestedState NestedState;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IndexRange IndexRange;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuInputData InputData;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters InternCommandParameters;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringRecord StringRecord;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple LongTriple;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo StructElementInfo;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState VisuElementState;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorMasks ColorMasks;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShortPairFlags ShortPairFlags;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IndexedBuffer IndexedBuffer;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IntPair IntPair;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagState FlagState;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 ClientData2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientSlotList ClientSlotList;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct Colors;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextState TextState;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct DynamicTexts;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot BindingSlot;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorPairStruct ColorPair;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct ElementLook;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementListStruct ElementList;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct Flags;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct ElementTexts;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct Font;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.PointStruct Point;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct Look;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientDataStruct ClientData;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes DisplayAttributes;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateStruct ElementStateRecord;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct ElementStateArray;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct ElementStateList;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry ElementGeometry;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ChildElementSet ChildElements;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRecord EventRecord;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorRange ColorRange;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.PositionOffset PositionOffset;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle ElementStyle;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2 ElementFlags2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementPriority ElementPriority;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementPosition ElementPosition;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShortRangeState ShortRangeState;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers TextBuffers;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties TextProperties;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SysTimeDateValue SysTimeDate;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShortArrayValue ShortArray;
		/// <summary>
		/// Chars has no assignment in the constructor and no initializer, so it is null on every
		/// new Plc_prg. Indexing it or reading its Length before outside code assigns an array
		/// throws NullReferenceException. Nothing in this class fixes its size, so once assigned
		/// its length is whatever the assigning code chose.
		/// </summary>
		public char[] Chars;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle VisuRectangle1;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint VisuPoint1;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent VisuEvent1;
		/// <summary>
		/// ShortValue25 and ShortValue26 continue the short counter after a long gap, each declared
		/// with the cmpvisuhandler set it follows. Like the other shorts, they start at zero and
		/// hold -32768 to 32767.
		/// </summary>
		public short ShortValue25;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle VisuRectangle2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint VisuPoint2;
		public  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent VisuEvent2;
		public short ShortValue26;
	}
}
