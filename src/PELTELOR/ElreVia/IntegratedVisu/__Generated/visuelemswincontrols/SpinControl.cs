/*
 * Implements a spin control: a value field with an increment button and a decrement button stacked
 * at its right edge, drawn from four rectangles held in Parts. AttachVisualisation does one-time
 * setup once the bounds are non-zero: it picks the font, alignment and colors for the current
 * style index and lays out Parts. After that, OnUpdateNeeded refreshes Status and colors from the
 * optional bindings on each pass. HandleInput turns presses on the buttons into Variable plus or
 * minus StepVariable, written back only when the result lies within Range, and passes other
 * pointer events to InputTarget. OnPaint draws from the state these calls leave, ComputeChecksum
 * and GetUpdateRects decide when the area must be redrawn, and MeasureVisuObject steps a selection
 * through the segments.
 */
using System;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
	/// <summary>
	/// State lives in public fields that every method reads and writes directly, so call order
	/// matters. __init leaves Variable, StepVariable, ActionBinding, StateBinding and InputTarget
	/// null until CreateAnimationInstances creates them or SetValuesGeneric assigns InputTarget.
	/// Parts only gets coordinates after AttachVisualisation runs LayoutSegments.
	/// </summary>
	public class  SpinControl : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisualElement , PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC2, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess {
		/// <summary>
		/// Font and alignment used for the value text. FontStyle holds the horizontal code (0, 1 or
		/// 2) and FontSize the vertical code (0, 4 or 8), both set during setup, and the two are
		/// ORed wherever the alignment is passed on.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties TextFormat; // VAR
		/// <summary>
		/// Current colors of the control outline, rebuilt from BaseBrush and ActionBinding on each
		/// OnUpdateNeeded pass when a color binding is attached.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct NormalBrush; // VAR
		/// <summary>
		/// Snapshot of NormalBrush taken at the end of LoadColors. OnUpdateNeeded restores
		/// NormalBrush from it before each binding refresh, so the binding always starts from the
		/// configured colors and not from its own previous result.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct BaseBrush; // VAR
		/// <summary>
		/// Handed to ActionBinding as DefaultColors. In style 8 its Foreground is compared with the
		/// refreshed NormalBrush to decide which brush becomes PressedBrush.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct SecondaryBrush; // VAR
		/// <summary>
		/// Three frame colors passed to RenderControlState for both buttons. Outside style 8, Third
		/// and Second are derived from First through ColorAdd with 80 and 180, both in LoadColors
		/// and in OnUpdateNeeded.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple FrameStyle; // VAR
		/// <summary>
		/// Style index read from GetStyleIndex during setup. The value 8 switches colors, button
		/// frame rendering and font color to a separate scheme in every method that tests it.
		/// </summary>
		public short VisuState; // VAR
		/// <summary>
		/// Fill passed to DrawForState for an arrow button whose Increments flag is clear.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct DisabledBrush; // VAR
		/// <summary>
		/// Fill passed to DrawForState while an arrow button's Increments flag is set.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct PressedBrush; // VAR
		/// <summary>
		/// In style 8, HoverBrush and FocusBrush are the two candidates that OnUpdateNeeded copies
		/// into PressedBrush.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct HoverBrush; // VAR
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct FocusBrush; // VAR
		/// <summary>
		/// Four layout rectangles filled by LayoutSegments: index 0 is the value area, 1 the
		/// increment button, 2 the decrement button and 3 the whole control. MeasureVisuObject and
		/// BuildVisuObject index into it with RepeatIndex and ActiveSegment, so those must stay
		/// within 0 to 3 when used.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry[] Parts; // VAR
		/// <summary>
		/// Counts button releases modulo 2^32. ComputeChecksum folds it in, so every release
		/// changes the checksum and schedules a redraw.
		/// </summary>
		public long ClickCount; // VAR
		/// <summary>
		/// Receives the default format that OnPaint copies in when ValueChars is null; ValueChars
		/// is then pointed at its characters.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString FallbackText; // VAR
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Caption; // VAR
		/// <summary>
		/// Set once MeasureVisuObject has placed the selection on a segment. While it is set, the
		/// next call continues from RepeatIndex instead of reading the start position from the
		/// state array.
		/// </summary>
		public bool IsRepeating; // VAR
		/// <summary>
		/// Position counter for that navigation. After a step by CodeOne or CodeTwo it holds the
		/// position one above the Parts index stored in ActiveSegment.
		/// </summary>
		public short RepeatIndex; // VAR
		/// <summary>
		/// Parts index of the segment that BuildVisuObject frames. It is -1 once navigation has
		/// ended.
		/// </summary>
		public short ActiveSegment; // VAR
		/// <summary>
		/// True until AttachVisualisation completes its one-time setup; __init sets it back to true
		/// so a reset instance is set up again.
		/// </summary>
		public bool NeedsInit; // VAR
		/// <summary>
		/// -1 until setup finds the clients enabled, then 0, matching the zero returned by
		/// GetAdditionalClientDataSize.
		/// </summary>
		public int ClientDataIndex; // VAR
		/// <summary>
		/// Pressed state of the buttons: FlagOne for increment, FlagTwo for decrement. HandleInput
		/// sets a flag on mouse down and clears it on a release inside the same button,
		/// ClearIncrementState clears both, and OnPaint reads them.
		/// </summary>
		public FlagPairState Increments; // VAR
		/// <summary>
		/// The value being edited. When it is absent, no value text is drawn and the buttons change
		/// nothing.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement Variable; // VAR_INPUT
		/// <summary>
		/// Format characters passed to Variable.ConvertString to turn the value into text.
		/// </summary>
		public char[] ValueChars; // VAR_INPUT
		/// <summary>
		/// Amount added or subtracted per button press.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement StepVariable; // VAR_INPUT
		/// <summary>
		/// FirstRef is the inclusive lower bound and SecondRef the inclusive upper bound. Either
		/// may be absent, which leaves that side unbounded.
		/// </summary>
		public VisualRefPair Range; // VAR_CONFIG
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties DefaultTextFormat; // VAR_CONFIG
		/// <summary>
		/// When StateCode is 1, setup copies Layout into TextFormat and skips the style font
		/// lookup.
		/// </summary>
		public ElementStateRecord StyleConfig; // VAR_CONFIG
		/// <summary>
		/// Optional color binding refreshed in OnUpdateNeeded to produce NormalBrush.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding ActionBinding; // VAR_CONFIG
		/// <summary>
		/// Optional binding that refreshes Status in OnUpdateNeeded.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement StateBinding; // VAR_CONFIG
		/// <summary>
		/// Optional input handler. It receives pointer events the buttons do not take, and it
		/// decides through IsBuildReady whether MeasureVisuObject may proceed.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput InputTarget; // VAR_CONFIG
		/// <summary>
		/// The code treats a false IsVisible as the enabled condition for input, painting and
		/// visibility, and a false IsEnabled as the condition for direct button handling.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct Status; // VAR_CONFIG
		/// <summary>
		/// Set by SetErrorState and folded into the checksum, so a change triggers a redraw.
		/// </summary>
		protected long ErrorCode = 0;
		protected string ErrorMessage = "???";
		public SpinControl(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext) {
		__GlobalContext h = (__GlobalContext)GlobalContext;
			// Setup always runs __init, so a new instance starts with all fields reset and NeedsInit
			// set.
			Setup(false,false,GlobalContext);
		}
		/// <summary>
		/// Resets every field to its starting value after base.__init has reset the inherited
		/// state. Optional references start as null and are created later by
		/// CreateAnimationInstances or assigned through SetValuesGeneric.
		/// </summary>
		public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			base.__init(GlobalContext);
		__GlobalContext h = (__GlobalContext)GlobalContext;
			TextFormat=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext); //VAR
			NormalBrush=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext); //VAR
			BaseBrush=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext); //VAR
			SecondaryBrush=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext); //VAR
			FrameStyle=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple(GlobalContext); //VAR
			VisuState = 0; //VAR
			DisabledBrush=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext); //VAR
			PressedBrush=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext); //VAR
			HoverBrush=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext); //VAR
			FocusBrush=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext); //VAR
			// The array is sized 4 and each slot gets its own ElementGeometry, so LayoutSegments
			// can write coordinates into all four without null checks.
			Parts=PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_32(new int[]{4}, GlobalContext); // ARRAY [0..3] OF visuelembase.ElementGeometry //VAR
			Parts[0]=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext); //VAR
			Parts[1]=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext); //VAR
			Parts[2]=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext); //VAR
			Parts[3]=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext); //VAR
			ClickCount = 0; //VAR
			// Empty strings at first; FallbackText is filled on the first paint that finds no
			// format.
			FallbackText=new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(); //VAR
			Caption=new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(); //VAR
			IsRepeating = false; //VAR
			RepeatIndex = 0; //VAR
			ActiveSegment = 0; //VAR
			// With NeedsInit true, the next AttachVisualisation call with non-zero bounds redoes
			// font, color and layout setup.
			NeedsInit = true; //VAR
			ClientDataIndex = ((int)-1); //VAR
			Increments = new  FlagPairState(GlobalContext); //VAR
			Variable = null; //VAR_INPUT
			StepVariable = null; //VAR_INPUT
			Range=new  VisualRefPair(GlobalContext); //VAR_CONFIG
			DefaultTextFormat = h.Visuelembase.Clients.Layout; //VAR_CONFIG
			StyleConfig=new  ElementStateRecord(GlobalContext); //VAR_CONFIG
			ActionBinding = null; //VAR_CONFIG
			StateBinding = null; //VAR_CONFIG
			InputTarget = null; //VAR_CONFIG
			Status=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext); //VAR_CONFIG
		}
		/// <summary>
		/// The new instance is built through the constructor, which resets it, and __MOVE then
		/// overwrites its fields from this one.
		/// </summary>
		public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext)GlobalContext;
			SpinControl __copyObject = new SpinControl(GlobalContext);
			__copyObject.__MOVE(this, GlobalContext);
			return __copyObject;
		}
		/// <summary>
		/// Copies state from another SpinControl; a source of any other type throws
		/// InvalidCastException at the cast. Brushes, Bounds, Region, Range, StyleConfig and Status
		/// are duplicated through __getDeepCopy. Variable, StepVariable, ActionBinding,
		/// StateBinding, InputTarget and ValueChars are plain reference assignments, so both
		/// instances share those objects.
		/// </summary>
		public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			SpinControl source = (SpinControl) obj;
			ClientData = source.ClientData; //VAR
			IsStatic = source.IsStatic; // BOOL //VAR
			IsVisible = source.IsVisible; // BOOL //VAR
			LineWidth = source.LineWidth; //VAR
			Visualisation = source.Visualisation; // IVisualisation //VAR
			ElementInfoValue = source.ElementInfoValue; //VAR
			Target = source.Target; // BOOL //VAR
			Bounds=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry) source.Bounds.__getDeepCopy(GlobalContext); //VAR_IN_OUT
			Region=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) source.Region.__getDeepCopy(GlobalContext); //VAR_IN_OUT
			TextFormat=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) source.TextFormat.__getDeepCopy(GlobalContext); //VAR
			NormalBrush=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) source.NormalBrush.__getDeepCopy(GlobalContext); //VAR
			BaseBrush=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) source.BaseBrush.__getDeepCopy(GlobalContext); //VAR
			SecondaryBrush=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) source.SecondaryBrush.__getDeepCopy(GlobalContext); //VAR
			FrameStyle=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple) source.FrameStyle.__getDeepCopy(GlobalContext); //VAR
			VisuState = (short) source.VisuState; // INT //VAR
			DisabledBrush=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) source.DisabledBrush.__getDeepCopy(GlobalContext); //VAR
			PressedBrush=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) source.PressedBrush.__getDeepCopy(GlobalContext); //VAR
			HoverBrush=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) source.HoverBrush.__getDeepCopy(GlobalContext); //VAR
			FocusBrush=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) source.FocusBrush.__getDeepCopy(GlobalContext); //VAR
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(source.Parts, Parts, GlobalContext); //VAR
			ClickCount = (long) source.ClickCount; // DWORD //VAR
			FallbackText.__MOVE(source.FallbackText); //VAR
			Caption.__MOVE(source.Caption); //VAR
			IsRepeating = (bool) source.IsRepeating; // BOOL //VAR
			RepeatIndex = (short) source.RepeatIndex; // INT //VAR
			ActiveSegment = (short) source.ActiveSegment; // INT //VAR
			NeedsInit = (bool) source.NeedsInit; // BOOL //VAR
			ClientDataIndex = (int) source.ClientDataIndex; //VAR
			Increments = (FlagPairState) source.Increments; //VAR
			Variable = source.Variable; //VAR_INPUT
			ValueChars = source.ValueChars; //VAR_INPUT
			StepVariable = source.StepVariable; //VAR_INPUT
			Range=(VisualRefPair) source.Range.__getDeepCopy(GlobalContext); //VAR_CONFIG
			DefaultTextFormat = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) source.DefaultTextFormat; //VAR_CONFIG
			StyleConfig=(ElementStateRecord) source.StyleConfig.__getDeepCopy(GlobalContext); //VAR_CONFIG
			ActionBinding = source.ActionBinding; //VAR_CONFIG
			StateBinding = source.StateBinding; //VAR_CONFIG
			InputTarget = source.InputTarget; //VAR_CONFIG
			Status=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct) source.Status.__getDeepCopy(GlobalContext); //VAR_CONFIG
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.SetValuesGeneric
		/// </summary>
		public virtual void SetValuesGeneric(System.Collections.Hashtable values) {
		// Applies configuration values keyed by numeric ids: each key present in the table writes
		// one property, and absent keys leave that property untouched. Writes into Variable,
		// StepVariable, the Range references, ActionBinding and StateBinding go through those
		// objects, so they must exist first. CreateAnimationInstances creates them for the
		// matching ids when given the same table. All assignments share one try block, so the
		// first failing cast or conversion logs its id and value and skips every later id.
		object __id = null;
		object __value = null;
			try {
				// The key is boxed as long, so the table must use long keys; an int key with the
				// same number does not match in a Hashtable.
				__id = (long)397264524;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					// Each bound reference gets both its variable name and a back pointer to this
					// control.
					Variable.VariableName = (string)__value;
					Variable.VisualElement = this;
				}
				__id = (long)1134531926;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					// The string becomes the char array that OnPaint later passes to ConvertString
					// as the format.
					ValueChars = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string)__value);
				}
				__id = (long)1653691745;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					StepVariable.VariableName = (string)__value;
					StepVariable.VisualElement = this;
				}
				__id = (long)576042468;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					Range.FirstRef.VariableName = (string)__value;
					Range.FirstRef.VisualElement = this;
				}
				__id = (long)651134158;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					Range.SecondRef.VariableName = (string)__value;
					Range.SecondRef.VisualElement = this;
				}
				__id = (long)2340015797;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					// Convert.ToInt16 throws OverflowException outside -32768..32767. The
					// exception lands in the catch below and stops the remaining assignments.
					DefaultTextFormat.FontStyle = Convert.ToInt16(__value);
				}
				__id = (long)2565699834;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					DefaultTextFormat.FontSize = Convert.ToInt16(__value);
				}
				__id = (long)1603690730;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					// A new __IecString replaces the font name instead of editing the existing
					// one.
					DefaultTextFormat.Format.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)__value);
				}
				__id = (long)4253639993;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					DefaultTextFormat.Format.Size = Convert.ToInt16(__value);
				}
				__id = (long)2729990903;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					DefaultTextFormat.Format.Style = Convert.ToInt64(__value);
				}
				__id = (long)1213979116;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					DefaultTextFormat.Format.Weight = Convert.ToInt64(__value);
				}
				__id = (long)3488306084;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					DefaultTextFormat.Format.Color = Convert.ToInt64(__value);
				}
				__id = (long)686910351;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					// StateCode 1 makes AttachVisualisation take StyleConfig.Layout as the whole
					// text format.
					StyleConfig.StateCode = Convert.ToInt16(__value);
				}
				__id = (long)2028009121;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					StyleConfig.Layout.FontStyle = Convert.ToInt16(__value);
				}
				__id = (long)3191134607;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					StyleConfig.Layout.FontSize = Convert.ToInt16(__value);
				}
				__id = (long)2919971128;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					StyleConfig.Layout.Format.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)__value);
				}
				__id = (long)1546705513;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					StyleConfig.Layout.Format.Size = Convert.ToInt16(__value);
				}
				__id = (long)3398726742;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					StyleConfig.Layout.Format.Style = Convert.ToInt64(__value);
				}
				__id = (long)596717991;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					StyleConfig.Layout.Format.Weight = Convert.ToInt64(__value);
				}
				__id = (long)2814868741;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					StyleConfig.Layout.Format.Color = Convert.ToInt64(__value);
				}
				__id = (long)1999528970;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					// A direct (bool) cast, so a boxed value of any other type, even an integer,
					// throws InvalidCastException.
					ActionBinding.Active = (bool)__value;
				}
				__id = (long)3450524324;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					ActionBinding.ColorPair.First.Foreground = Convert.ToInt64(__value);
				}
				__id = (long)401380312;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					ActionBinding.ColorPair.First.Background = Convert.ToInt64(__value);
				}
				__id = (long)3092690914;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					ActionBinding.ColorPair.Second.Foreground = Convert.ToInt64(__value);
				}
				__id = (long)2167032090;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					ActionBinding.ColorPair.Second.Background = Convert.ToInt64(__value);
				}
				__id = (long)2801311658;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					ActionBinding.ChangeFlags = Convert.ToInt32(__value);
				}
				__id = (long)2880254039;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					StateBinding.Source.IsVisible = (bool)__value;
				}
				__id = (long)2496894244;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					StateBinding.Source.IsEnabled = (bool)__value;
				}
				__id = (long)1992176533;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					StateBinding.Flags = Convert.ToInt32(__value);
				}
				__id = (long)2831247615;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					// InputTarget is replaced outright, so a null value clears it.
					InputTarget = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput) __value;
				}
				__id = (long)1649127785;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					// Bounds changes reach Parts only when LayoutSegments runs, which here happens
					// during setup while NeedsInit is set.
					Bounds.Left = Convert.ToInt16(__value);
				}
				__id = (long)357335551;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					Bounds.Top = Convert.ToInt16(__value);
				}
				__id = (long)2422045748;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					Bounds.Width = Convert.ToInt16(__value);
				}
				__id = (long)2134141914;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					Bounds.Height = Convert.ToInt16(__value);
				}
				__id = (long)3719097617;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					Bounds.Angle = Convert.ToInt16(__value);
				}
				// A second id also assigns InputTarget; when both ids are present, this one,
				// checked later, wins.
				__id = (long)9223372036854775793;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					InputTarget = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput) __value;
				}
			}
			catch (Exception e) {
					// Only the failing entry is logged; assignments made before it stay in place.
					System.Console.WriteLine("Invalid assignment: "+"id"+" = "+__id+", "+"value"+" = "+__value);
					System.Console.WriteLine(e.StackTrace);
			}
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.CreateAnimationInstances
		/// </summary>
		public virtual void CreateAnimationInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		// Creates the optional objects that SetValuesGeneric writes into. For each listed id found
		// in the table, the matching reference is created only if it is still null, so existing
		// objects and their settings survive repeated calls. Two ids lead to each of Variable,
		// StepVariable and the two range references, six to ActionBinding and three to
		// StateBinding. Several hits for one object create it once. InputTarget is never created
		// here.
		object __id = null;
			try {
				__id = (long)397264524;
				if (values.ContainsKey(__id)) {
					if (null == Variable) {
						Variable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
					}
				}
				__id = (long)2203921616;
				if (values.ContainsKey(__id)) {
					if (null == Variable) {
						Variable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
					}
				}
				__id = (long)1653691745;
				if (values.ContainsKey(__id)) {
					if (null == StepVariable) {
						StepVariable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
					}
				}
				__id = (long)2211836083;
				if (values.ContainsKey(__id)) {
					if (null == StepVariable) {
						StepVariable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
					}
				}
				__id = (long)576042468;
				if (values.ContainsKey(__id)) {
					// Range itself is created in __init, so only its two references need this
					// check.
					if (null == Range.FirstRef) {
						Range.FirstRef = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
					}
				}
				__id = (long)1249116144;
				if (values.ContainsKey(__id)) {
					if (null == Range.FirstRef) {
						Range.FirstRef = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
					}
				}
				__id = (long)651134158;
				if (values.ContainsKey(__id)) {
					if (null == Range.SecondRef) {
						Range.SecondRef = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
					}
				}
				__id = (long)494776243;
				if (values.ContainsKey(__id)) {
					if (null == Range.SecondRef) {
						Range.SecondRef = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
					}
				}
				__id = (long)1999528970;
				if (values.ContainsKey(__id)) {
					if (null == ActionBinding) {
						ActionBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
					}
				}
				__id = (long)3450524324;
				if (values.ContainsKey(__id)) {
					if (null == ActionBinding) {
						ActionBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
					}
				}
				__id = (long)401380312;
				if (values.ContainsKey(__id)) {
					if (null == ActionBinding) {
						ActionBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
					}
				}
				__id = (long)3092690914;
				if (values.ContainsKey(__id)) {
					if (null == ActionBinding) {
						ActionBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
					}
				}
				__id = (long)2167032090;
				if (values.ContainsKey(__id)) {
					if (null == ActionBinding) {
						ActionBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
					}
				}
				__id = (long)2801311658;
				if (values.ContainsKey(__id)) {
					if (null == ActionBinding) {
						ActionBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext);
					}
				}
				__id = (long)2880254039;
				if (values.ContainsKey(__id)) {
					if (null == StateBinding) {
						StateBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
					}
				}
				__id = (long)2496894244;
				if (values.ContainsKey(__id)) {
					if (null == StateBinding) {
						StateBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
					}
				}
				__id = (long)1992176533;
				if (values.ContainsKey(__id)) {
					if (null == StateBinding) {
						StateBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
					}
				}
			}
			catch (Exception e) {
				// Only the stack trace is logged; objects created before the failure remain.
				System.Console.WriteLine(e.StackTrace);
			}
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.CreateMultipleUsageInstances
		/// </summary>
		public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		object __id = null;
			try {
			}
			catch (Exception e) {
				System.Console.WriteLine(e.StackTrace);
			}
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.SetErrorState
		/// </summary>
		public void SetErrorState(long dwError) {
			// ComputeChecksum folds ErrorCode in, so changing it alters the checksum and makes
			// GetUpdateRects queue a redraw.
			ErrorCode = dwError;
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.SetErrorText
		/// </summary>
		public void SetErrorText(string stError) {
			ErrorMessage = stError;
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.Setup
		/// </summary>
		public override bool Setup(bool retain, bool force, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// Resets all state through __init and reports false.
			__init(GlobalContext);
		bool @_rt491_ret = false;
			return @_rt491_ret;
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.LayoutSegments
		/// </summary>
		public virtual bool LayoutSegments(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		// Splits Bounds into the four Parts: the whole control, two square buttons of half the
		// height stacked at the right edge, and the value area filling the rest. Example with Left
		// 10, Top 20, Width 100, Height 40: Parts[3] is 100x40 at 10,20; Parts[1] is 20x20 at
		// 90,20; Parts[2] is 20x20 at 90,40; Parts[0] is 80x40 at 10,20. Integer halving means an
		// odd height such as 41 gives 20-pixel buttons and leaves the bottom row of the button
		// column uncovered.
		bool @_rt847_ret = false;
			Parts[3].Height = Bounds.Height; // visuelembase.Rectangle
			Parts[3].Width = Bounds.Width; // visuelembase.Rectangle
			Parts[3].Left = Bounds.Left; // visuelembase.Rectangle
			Parts[3].Top = Bounds.Top; // visuelembase.Rectangle
			Parts[1].Height = (short) (Bounds.Height / (short)2); // visuelembase.Rectangle
			Parts[1].Width = Parts[1].Height; // visuelembase.Rectangle
			// Placed at the right edge minus the button width, so the buttons end flush with
			// Bounds.
			Parts[1].Left = (short) (Bounds.Left + Bounds.Width - Parts[1].Width); // visuelembase.Rectangle
			Parts[1].Top = Bounds.Top; // visuelembase.Rectangle
			Parts[2].Height = Parts[1].Height; // visuelembase.Rectangle
			Parts[2].Width = Parts[1].Width; // visuelembase.Rectangle
			Parts[2].Left = Parts[1].Left; // visuelembase.Rectangle
			// The decrement button starts directly below the increment button.
			Parts[2].Top = (short) (Parts[1].Top + Parts[2].Height); // visuelembase.Rectangle
			// The value area keeps the full height and the width left of the buttons.
			Parts[0].Width = (short) (Bounds.Width - Parts[1].Width); // visuelembase.Rectangle
			Parts[0].Height = Bounds.Height; // visuelembase.Rectangle
			Parts[0].Left = Bounds.Left; // visuelembase.Rectangle
			Parts[0].Top = Bounds.Top; // visuelembase.Rectangle
			return @_rt847_ret;
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.ComputeChecksum
		/// </summary>
		public override long ComputeChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		// Folds the checksums of each attached reference, then ClickCount and ErrorCode, into one
		// value through VisuFctAddChecksum. GetUpdateRects compares this value with the one stored
		// for the element to decide whether to redraw. Absent references are skipped, so attaching
		// or detaching one also changes the result. Each sum before the ErrorCode term is kept to
		// 32 bits by the mask.
		__GlobalContext h = (__GlobalContext)GlobalContext;
		long @_rt774_ret = 0;
		long checksum = 0;
		long result = 0;
			if (StateBinding !=  h.Visuelembase.Elements.Null) {
				checksum = h.Visuelembase.VisuFctAddChecksum(checksum, StateBinding.GetChecksum(GlobalContext), GlobalContext) & 0xFFFFFFFF;
			}
			if (Variable !=  h.Visuelembase.Elements.Null) {
				checksum = h.Visuelembase.VisuFctAddChecksum(checksum, Variable.GetChecksum(GlobalContext), GlobalContext) & 0xFFFFFFFF;
			}
			if (StepVariable !=  h.Visuelembase.Elements.Null) {
				checksum = h.Visuelembase.VisuFctAddChecksum(checksum, StepVariable.GetChecksum(GlobalContext), GlobalContext) & 0xFFFFFFFF;
			}
			if (Range.SecondRef !=  h.Visuelembase.Elements.Null) {
				checksum = h.Visuelembase.VisuFctAddChecksum(checksum, Range.SecondRef.GetChecksum(GlobalContext), GlobalContext) & 0xFFFFFFFF;
			}
			if (Range.FirstRef !=  h.Visuelembase.Elements.Null) {
				checksum = h.Visuelembase.VisuFctAddChecksum(checksum, Range.FirstRef.GetChecksum(GlobalContext), GlobalContext) & 0xFFFFFFFF;
			}
			if (ActionBinding !=  h.Visuelembase.Elements.Null) {
				checksum = h.Visuelembase.VisuFctAddChecksum(checksum, ActionBinding.Checksum(GlobalContext), GlobalContext) & 0xFFFFFFFF;
			}
			// ClickCount changes on every button release, so this term forces a redraw after a
			// click even when the value did not change, for example when a step was rejected at a
			// bound.
			checksum = h.Visuelembase.VisuFctAddChecksum(checksum, ClickCount, GlobalContext) & 0xFFFFFFFF;
			checksum = h.Visuelembase.VisuFctAddChecksum(checksum, ErrorCode, GlobalContext);
			result = checksum;
			@_rt774_ret = result;
			return @_rt774_ret;
		}
		/// <summary>
		/// INTERFACE VisuElems.Wincontrols.SpinControl.IVisualElementIEC2.GetAdditionalClientDataSize
		/// </summary>
		public virtual int GetAdditionalClientDataSize(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		// Returns 0 because this control keeps no extra per-client data, matching the
		// ClientDataIndex of 0 set during setup.
		int @_rt492_ret = 0;
			return @_rt492_ret;
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.OnPaint
		/// </summary>
		public override bool OnPaint(long phase, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// Draws in layers: the outline of the whole control, then each arrow button's frame
			// and arrow fill, then the value text in Parts[0]. Every segment goes through
			// ComputeSegmentRect into a scratch rectangle, so the stored Parts stay untouched.
			// Button appearance depends on VisuState and on the Increments flags that HandleInput
			// sets. The text depends on Variable, ValueChars and Range.
			__GlobalContext h = (__GlobalContext)GlobalContext;
		bool @_rt763_ret = false;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct valueRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString valueBuffer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
		char[] valueText;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct segmentRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		// Shown instead of the value whenever IsValueInRange fails.
		PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString outOfRangeText = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("--");
			proxy = ClientData.PaintBuffer;
			painter = ClientData.GlobalData.DrawingContext;
			//provide clean rectangle for all elements (remove multiple rectangle transformations for all elements)
			ComputeSegmentRect(Parts[3], segmentRect, GlobalContext);
			// The outline uses NormalBrush, which OnUpdateNeeded may have replaced through
			// ActionBinding.
			h.Visuelembase.Clients.ElementFactory.DrawOutline(segmentRect, true, ClientData, NormalBrush, false, GlobalContext);
			//draw increment button
			ComputeSegmentRect(Parts[1], segmentRect, GlobalContext);
			// Outside style 8 the second argument follows FlagOne. In style 8 it is always false,
			// and the fourth argument is false as well.
			if (VisuState ==  8) {
				h.Visuelembase.Clients.ElementFactory.RenderControlState(segmentRect, false, true, false, true, ClientData, FrameStyle, false, GlobalContext);
			} else {
				h.Visuelembase.Clients.ElementFactory.RenderControlState(segmentRect, Increments.FlagOne, true, true, true, ClientData, FrameStyle, false, GlobalContext);
			}
			if (Increments.FlagOne) {
				// 0 is passed here for the increment button and 1 below for the decrement button;
				// the brush follows the pressed flag.
				h.Visuelembase.Clients.ElementFactory.DrawForState(segmentRect, true, PressedBrush, 0, ClientData, GlobalContext);
			} else {
				h.Visuelembase.Clients.ElementFactory.DrawForState(segmentRect, false, DisabledBrush, 0, ClientData, GlobalContext);
			}
			//draw decrement button
			ComputeSegmentRect(Parts[2], segmentRect, GlobalContext);
			if (VisuState ==  8) {
				h.Visuelembase.Clients.ElementFactory.RenderControlState(segmentRect, false, true, false, true, ClientData, FrameStyle, false, GlobalContext);
			} else {
				h.Visuelembase.Clients.ElementFactory.RenderControlState(segmentRect, Increments.FlagTwo, true, true, true, ClientData, FrameStyle, false, GlobalContext);
			}
			if (Increments.FlagTwo) {
				h.Visuelembase.Clients.ElementFactory.DrawForState(segmentRect, true, PressedBrush, 1, ClientData, GlobalContext);
			} else {
				h.Visuelembase.Clients.ElementFactory.DrawForState(segmentRect, false, DisabledBrush, 1, ClientData, GlobalContext);
			}
			//draw index or data-element
			if (Variable !=  h.Visuelembase.Elements.Null) {
				ComputeSegmentRect(Parts[0], valueRect, GlobalContext);
				if (IsValueInRange(GlobalContext)) { // value in range ?
					// When no format is configured, the fallback format is copied into
					// FallbackText and ValueChars is pointed at its characters, so later paints
					// reuse it without copying again.
					if (ValueChars ==  h.Visuelembase.Elements.Null) {
						FallbackText.__MOVE( __GlobalContext.PercentSFormat);
						ValueChars = FallbackText.value;
					}
					valueText = valueBuffer.value;
					// The text drawn is the array that ConvertString returns, with valueBuffer
					// supplying the working array.
					valueText = Variable.ConvertString(ValueChars, valueText, 81, GlobalContext);
				} else  { // out of range
					valueText = outOfRangeText.value;
				}
				// The alignment is FontStyle ORed with FontSize; for example, horizontal 1 and
				// vertical 4 give 5.
				painter.DrawGlyphs(valueRect, TextFormat.Format, valueText, h.Visuelembase.Clients.IsLoaded, (short)(TextFormat.FontStyle | TextFormat.FontSize), true, ClientData, proxy, GlobalContext);
			}
			return @_rt763_ret;
		}
		/// <summary>
		/// INTERFACE VisuElems.Wincontrols.SpinControl.IVisualElementIEC.HandleInput
		/// </summary>
		public override bool HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// Handles pointer input in three stages: a press or release inside an arrow button is
			// handled here, other events go to InputTarget, and anything still unhandled goes to
			// HitTestElement. All of it is skipped while Status.IsVisible is true, and the first
			// two stages also require Status.IsEnabled to be false. The return value reports
			// whether the event was consumed.
			__GlobalContext h = (__GlobalContext)GlobalContext;
		bool @_rt847_ret = false;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct incrementRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct decrementRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct valueRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint mousePos = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		// Local alias of InputTarget used for the calls below; the null checks test InputTarget
		// itself.
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = InputTarget;
		float newValue = (float)0;
			@_rt847_ret = false;
			if (!Status.IsVisible) { // enabled ?
				if (!Status.IsEnabled) { // edit-mode ?
					mousePos = h.Visuelembase.GetEventPosition((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent, GlobalContext); // get mouse position
					mousePos = ClientData.GlobalData.DrawingContext.TransformPoint(mousePos, GlobalContext); // get position wrt to local page
					if (((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent).Kind ==  h.Cmpvisuhandler.HandlerConstants.EventMouseDown) { // mouse pressed
						// Both button rectangles are rebuilt from Parts on every event, so they
						// follow any later change to Parts.
						ComputeSegmentRect(Parts[1], incrementRect, GlobalContext);
						ComputeSegmentRect(Parts[2], decrementRect, GlobalContext);
						if (h.Visuelembase.IsPointInShape(mousePos, incrementRect, GlobalContext)) { // in increment-area
							// The pressed flag is set even with no value attached, so OnPaint
							// still shows the button pressed.
							Increments.FlagOne = true;
							if (Variable !=  h.Visuelembase.Elements.Null) { // value attached ?
								if (StepVariable !=  h.Visuelembase.Elements.Null) { // increment attached ?
									// The sum is narrowed to float and written back only if
									// IsFloatInRange accepts it. Example: value 9, step 2 and
									// upper bound 10 give 11, which is rejected, so the value
									// stays 9. The event still counts as handled because both
									// references are attached.
									newValue = (float)(Variable.GetValue(GlobalContext) + StepVariable.GetValue(GlobalContext));
									if (IsFloatInRange(newValue, GlobalContext)) {
										Variable.SetValue(newValue, GlobalContext);
									}
									@_rt847_ret = true;
								}
							}
						} else {
							if (h.Visuelembase.IsPointInShape(mousePos, decrementRect, GlobalContext)) { // in decrement-area
								Increments.FlagTwo = true;
								if (Variable !=  h.Visuelembase.Elements.Null) { // value attached ?
									if (StepVariable !=  h.Visuelembase.Elements.Null) { // increment attached ?
										// Same rule with the step subtracted; for example, value
										// 1, step 2 and lower bound 0 give -1, which is rejected.
										newValue = (float)(Variable.GetValue(GlobalContext) - StepVariable.GetValue(GlobalContext));
										if (IsFloatInRange(newValue, GlobalContext)) {
											Variable.SetValue(newValue, GlobalContext);
										}
										@_rt847_ret = true;
									}
								}
							}
						}
					} else if (((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent).Kind ==  h.Cmpvisuhandler.HandlerConstants.EventMouseUp) { // mouse released
						ComputeSegmentRect(Parts[1], incrementRect, GlobalContext);
						ComputeSegmentRect(Parts[2], decrementRect, GlobalContext);
						if (h.Visuelembase.IsPointInShape(mousePos, incrementRect, GlobalContext)) { // in increment-area
							Increments.FlagOne = false;
							// Each release inside a button bumps ClickCount modulo 2^32, so
							// 0xFFFFFFFF wraps to 0. The new value changes the checksum and forces
							// a redraw.
							ClickCount = (ClickCount + (long)1) & 0xFFFFFFFF;
							@_rt847_ret = true;
						} else {
							if (h.Visuelembase.IsPointInShape(mousePos, decrementRect, GlobalContext)) { // in decrement-area
								Increments.FlagTwo = false;
								ClickCount = (ClickCount + (long)1) & 0xFFFFFFFF;
								@_rt847_ret = true;
							}
						}
					}
					ComputeSegmentRect(Parts[0], valueRect, GlobalContext);
					// Only events the buttons did not take are offered to InputTarget.
					if (!@_rt847_ret) { // no button hit
						// A press or release is forwarded only when it lands in the value area;
						// every other event kind is forwarded wherever it occurs.
						if (((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent).Kind ==  h.Cmpvisuhandler.HandlerConstants.EventMouseDown || ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent).Kind ==  h.Cmpvisuhandler.HandlerConstants.EventMouseUp) {
							if (h.Visuelembase.IsPointInShape(mousePos, valueRect, GlobalContext)) {
								if (InputTarget !=  h.Visuelembase.Elements.Null) {
									// A negative ElementInfoValue blocks forwarding.
									if (ElementInfoValue >= ((short)0)) {
										@_rt847_ret = input.HandleMouseEvent((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent, ClientData, this, ElementInfoValue, GlobalContext);
									}
								}
							}
						} else {
							if (InputTarget !=  h.Visuelembase.Elements.Null) {
								if (ElementInfoValue >= ((short)0)) {
									@_rt847_ret = input.HandleMouseEvent((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent, ClientData, this, ElementInfoValue, GlobalContext);
								}
							}
						}
					}
				}
				// Runs even when a set Status.IsEnabled skipped the stages above, as long as
				// Status.IsVisible is false.
				if (!@_rt847_ret) { // not handled till now
					@_rt847_ret = h.Visuelembase.HitTestElement((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent, ClientData, Target, GlobalContext);
				}
			}
			return @_rt847_ret;
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.OnUpdateNeeded
		/// </summary>
		public override bool OnUpdateNeeded(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// Refreshes Status and colors from the bindings on each update pass and sets IsVisible
			// from Status; nothing happens while IsStatic is true. Status is handed to
			// StateBinding as its target, refreshed, and then replaced by a copy of the result, so
			// the new Status is a separate object from the binding's target.
			__GlobalContext h = (__GlobalContext)GlobalContext;
		bool @_rt763_ret = false;
			if (!IsStatic) {
				if (StateBinding !=  h.Visuelembase.Elements.Null) {
					StateBinding.Target = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct) Status;
					StateBinding.Refresh(GlobalContext);
					Status = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct) StateBinding.Target.__getDeepCopy(GlobalContext);
				}
				if (!Status.IsVisible) {
					if (ActionBinding !=  h.Visuelembase.Elements.Null) {
						// NormalBrush is reset to BaseBrush first, so each refresh starts from the
						// colors LoadColors chose rather than from the previous binding result.
						NormalBrush = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) BaseBrush.__getDeepCopy(GlobalContext); // initialize the output as the deactivated input
						ActionBinding.DefaultColors = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) SecondaryBrush.__getDeepCopy(GlobalContext);
						// Colors receives NormalBrush itself, and the refreshed result is copied
						// back afterwards.
						ActionBinding.Colors = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) NormalBrush;
						ActionBinding.Refresh(GlobalContext);
						NormalBrush = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) ActionBinding.Colors.__getDeepCopy(GlobalContext);
						if (VisuState ==  8) { // style 8: select button color matching its visualization colors
							// HoverBrush is chosen when the binding left the foreground equal to
							// SecondaryBrush's, otherwise FocusBrush.
							if (SecondaryBrush.Foreground == NormalBrush.Foreground) {
								PressedBrush = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) HoverBrush.__getDeepCopy(GlobalContext);
							} else {
								PressedBrush = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) FocusBrush.__getDeepCopy(GlobalContext);
							}
						} else {
							//fill style for all other styles
							FrameStyle.First = NormalBrush.Foreground & 0xFFFFFFFF;
							// The frame colors follow the refreshed foreground, using the same
							// ColorAdd offsets of 80 and 180 as LoadColors.
							FrameStyle.Third = h.Visuelembase.ColorAdd(NormalBrush.Foreground, 80, GlobalContext) & 0xFFFFFFFF;
							FrameStyle.Second = h.Visuelembase.ColorAdd(NormalBrush.Foreground, 180, GlobalContext) & 0xFFFFFFFF;
						}
					}
				}
				// IsVisible is the inverse of Status.IsVisible and is updated even when no binding
				// is attached.
				IsVisible = !Status.IsVisible;
			}
			return @_rt763_ret;
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.GetElementStatus
		/// </summary>
		public override short GetElementStatus(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo info, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// Answers one kind of status request. For Slot17 it writes Status.IsEnabled into
			// Param1 as 1 or 0 and returns Level0; every other request returns Level3 and leaves
			// info untouched.
			__GlobalContext h = (__GlobalContext)GlobalContext;
		short @_rt763_ret = 0;
			@_rt763_ret =  h.Visuelembase.ElementInfo2.Level3;
			if (h.Visuelembase.ElementInfo2.Slot17 ==info.RequestedInfo) {
				info.Param1 = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.BOOL_TO_DWORD(Status.IsEnabled) & 0xFFFFFFFF;
				@_rt763_ret =  h.Visuelembase.ElementInfo2.Level0;
				return @_rt763_ret;
			}
			return @_rt763_ret;
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.LoadColors
		/// </summary>
		public virtual bool LoadColors(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// Chooses all brush and frame colors from the client style, giving each lookup a
			// fallback value in origcolor and masking the result to 32 bits. Style 8 uses one set
			// of keys, with separate hover, focus and pressed colors. Other styles derive frame
			// shades from the control color and use black for the disabled and pressed fills. It
			// ends by saving NormalBrush into BaseBrush, which OnUpdateNeeded restores from on
			// each pass, so calling this again resets that baseline.
			__GlobalContext h = (__GlobalContext)GlobalContext;
		bool @_rt847_ret = false;
		long origcolor = 0xFFD4D0C8;
			if (VisuState ==  8) {
				// colors for style 8
				origcolor = 0xFF505050;
				NormalBrush.Background = (long)(h.Visuelembase.Clients.Style.GetColor( h.Visuelemswincontrols.ElementStyleKeys.ElementControlDarkColor.GetString(), origcolor, null, GlobalContext) & 0xFFFFFFFF);
				// Style 8 brushes use the same value for foreground and background.
				NormalBrush.Foreground = NormalBrush.Background;
				origcolor = 0xFFF5A8B5;
				SecondaryBrush.Background = (long)(h.Visuelembase.Clients.Style.GetColor( h.Visuelemswincontrols.ElementStyleKeys.ElementAlarmFillColor.GetString(), origcolor, null, GlobalContext) & 0xFFFFFFFF);
				SecondaryBrush.Foreground = SecondaryBrush.Background;
				origcolor = 0xFFBEBEBE;
				FrameStyle.First = h.Visuelembase.Clients.Style.GetColor( h.Visuelemswincontrols.ElementStyleKeys.ElementControlBrightColor.GetString(), origcolor, null, GlobalContext) & 0xFFFFFFFF;
				// Only First and Second are set in style 8; Third keeps whatever value it already
				// had.
				FrameStyle.Second = h.Visuelembase.ColorAdd(FrameStyle.First, 69, GlobalContext) & 0xFFFFFFFF;
				DisabledBrush.Background = NormalBrush.Background;
				DisabledBrush.Foreground = NormalBrush.Background;
				origcolor = 0xFF00F3FF;
				PressedBrush.Background = (long)(h.Visuelembase.Clients.Style.GetColor( h.Visuelemswincontrols.ElementStyleKeys.ElementControlHighlightColor.GetString(), origcolor, null, GlobalContext) & 0xFFFFFFFF);
				PressedBrush.Foreground = PressedBrush.Background;
				// Focus starts as a copy of the pressed colors; OnUpdateNeeded later picks between
				// HoverBrush and FocusBrush for PressedBrush.
				FocusBrush = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) PressedBrush.__getDeepCopy(GlobalContext);
				origcolor = 0xFFE62545;
				HoverBrush.Background = (long)(h.Visuelembase.Clients.Style.GetColor( h.Visuelemswincontrols.ElementStyleKeys.ElementAlarmFrameColor.GetString(), origcolor, null, GlobalContext) & 0xFFFFFFFF);
				HoverBrush.Foreground = HoverBrush.Background;
			} else {
				// colors for all other styles
				origcolor = 0xFFFFFFFF;
				NormalBrush.Background = (long)(h.Visuelembase.Clients.Style.GetColor( h.Visuelemswincontrols.ElementStyleKeys.ElementFillColor.GetString(), origcolor, null, GlobalContext) & 0xFFFFFFFF);
				origcolor = 0xFFD4D0C8;
				// This lookup and the control color lookup on the next line share the fallback set
				// just above.
				NormalBrush.Foreground = h.Visuelembase.Clients.Style.GetColor( h.Visuelemswincontrols.ElementStyleKeys.ElementFrameColor.GetString(), origcolor, null, GlobalContext) & 0xFFFFFFFF;
				FrameStyle.First = h.Visuelembase.Clients.Style.GetColor( h.Visuelemswincontrols.ElementStyleKeys.ElementControlColor.GetString(), origcolor, null, GlobalContext) & 0xFFFFFFFF;
				FrameStyle.Third = h.Visuelembase.ColorAdd(FrameStyle.First, 80, GlobalContext) & 0xFFFFFFFF;
				FrameStyle.Second = h.Visuelembase.ColorAdd(FrameStyle.First, 180, GlobalContext) & 0xFFFFFFFF;
				origcolor = 0xFFD4D0C8;
				SecondaryBrush.Foreground = h.Visuelembase.Clients.Style.GetColor( h.Visuelemswincontrols.ElementStyleKeys.ElementFrameColor.GetString(), origcolor, null, GlobalContext) & 0xFFFFFFFF;
				origcolor = 0xFFFFFFFF;
				SecondaryBrush.Background = (long)(h.Visuelembase.Clients.Style.GetColor( h.Visuelemswincontrols.ElementStyleKeys.ElementAlarmFillColor.GetString(), origcolor, null, GlobalContext) & 0xFFFFFFFF);
				DisabledBrush.Background = h.Visuelembase.Elements.ColorBlack & 0xFFFFFFFF;
				DisabledBrush.Foreground = h.Visuelembase.Elements.ColorBlack & 0xFFFFFFFF;
				// In these styles the pressed fill starts equal to the disabled fill.
				PressedBrush = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) DisabledBrush.__getDeepCopy(GlobalContext);
			}
			BaseBrush = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) NormalBrush.__getDeepCopy(GlobalContext);
		return @_rt847_ret;
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.IsBuildReady
		/// </summary>
		public virtual bool IsBuildReady(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// Decides whether MeasureVisuObject may work. Both Status flags must be false and
			// InputTarget must be attached. With a non-negative ElementInfoValue, the input's
			// GetElementInfo must also return something other than FieldGroupAccess.Start; with a
			// negative one the answer is simply true.
			__GlobalContext h = (__GlobalContext)GlobalContext;
		bool @_rt847_ret = false;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = InputTarget;
			if (!Status.IsVisible && !Status.IsEnabled  // enable input available
					 && (InputTarget !=  h.Visuelembase.Elements.Null)) { // input enabled ?
				// query input access
				if (input !=  h.Visuelembase.Elements.Null && ElementInfoValue >= ((short)0)) {
					@_rt847_ret = input.GetElementInfo(ClientData, this, ElementInfoValue, GlobalContext) !=  h.Visuinputs.FieldGroupAccess.Start;
				} else {
					@_rt847_ret = true;
				}
			}
			return @_rt847_ret;
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.BuildVisuObject
		/// </summary>
		public virtual bool BuildVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, short inflate, short index, long flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// Draws an ellipse around the segment chosen by ActiveSegment, inset on all sides by
			// inflate, whenever Status.IsVisible is false. colors and look are copied first, so
			// the caller's objects are not changed here. ActiveSegment must be a valid Parts index
			// at that point, and MeasureVisuObject sets it to -1 when navigation ends.
			__GlobalContext h = (__GlobalContext)GlobalContext;
		bool @_rt847_ret = false;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct segmentRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct frameRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			colors = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) colors.__getDeepCopy(GlobalContext);
			look = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct) look.__getDeepCopy(GlobalContext);
			if (!Status.IsVisible) { // enabled
				ComputeSegmentRect(Parts[(int)ActiveSegment], segmentRect, GlobalContext);
				frameRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) segmentRect.__getDeepCopy(GlobalContext);
				h.Visuelembase.InflateCorners(segmentRect, look.Style, GlobalContext);
				h.Visuelembase.InsetPoints(frameRect, inflate, inflate, inflate, inflate, GlobalContext);
				// The ellipse is drawn into the client's paint buffer with the copied look and
				// colors.
				ClientData.GlobalData.DrawingContext.DrawEllipse(frameRect, 0, look, colors, true, ClientData, ClientData.PaintBuffer, GlobalContext);
			}
			return @_rt847_ret;
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.ReleaseResources
		/// </summary>
		public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.ClearIncrementState
		/// </summary>
		public virtual bool ClearIncrementState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		// Releases both buttons' pressed look without touching ClickCount or the value.
		bool @_rt491_ret = false;
			Increments.FlagOne = false;
			Increments.FlagTwo = false;
			return @_rt491_ret;
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.AttachVisualisation
		/// </summary>
		public override bool AttachVisualisation(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// Performs one-time setup, deferred until the bounds have a non-zero width and height;
			// until then each call does nothing and NeedsInit stays true. Setup reads the style
			// index, picks the text format, and calls LoadColors and LayoutSegments. It then
			// clears IsStatic, so the next OnUpdateNeeded recomputes, and clears NeedsInit, so
			// later calls skip everything. The result is always false.
			__GlobalContext h = (__GlobalContext)GlobalContext;
		bool _RetVal = false;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString defaultAlign = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
		PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString font_align = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString  font_vali = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct rg_font = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct(GlobalContext);
		bool font_success = false;
		long font_defcolor = 0;
		long font_color_long = 0;
		long font_color_dword = 0;
			// wait for initialization up to first usage, because the server information isn't completly set
			if (NeedsInit && (Bounds.Height != ((short)0)) && (Bounds.Width != ((short)0))) {
				// general stuff
				VisuState = h.Visuelembase.GetStyleIndex( GlobalContext);
				// A font lookup is assumed unless StyleConfig supplies the whole text format.
				font_success = true; // assume that font will be found
				if (StyleConfig.StateCode ==  1) {
					TextFormat = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties) StyleConfig.Layout.__getDeepCopy(GlobalContext);
					font_success = false; // do not search font
				}
				if (font_success) {
					// font
					TextFormat.Format = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct) h.Visuelembase.Clients.Style.GetFont( h.Visuelemswincontrols.ElementStyleKeys.FontStandard.GetString(), rg_font, null, GlobalContext);
					if (VisuState ==  8) {
						PELTELOR.ElreVia.ConvertedIECCode.LongWrapper colorResult = new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper();
						colorResult.value = font_defcolor;
						// In style 8 the style's font color is applied only when the status
						// written into colorResult equals ErrorCode0; otherwise the font's own
						// color stays.
						font_color_long = h.Visuelembase.Clients.Style.GetColor( h.Visuelemswincontrols.ElementStyleKeys.FontDefaultBrightColor.GetString(), 0xFFFFFFFF, colorResult, GlobalContext);
						font_defcolor = colorResult.value;
						font_color_dword = (long)(font_color_long & 0xFFFFFFFF);
						if (font_defcolor ==  h.Cmperrors2interfaces.ReportHandle.ErrorCode0) {
							TextFormat.Format.Color = (long)(font_color_dword & 0xFFFFFFFF);
						}
					}
					// font_vali refers to the same object as defaultAlign, so each __MOVE below
					// changes the default passed to the next lookup.
					font_vali = defaultAlign;
					defaultAlign.__MOVE( __GlobalContext.HCenterAlign);
					font_align = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(h.Visuelembase.Clients.Style.GetString(h.Visuelemswincontrols.ElementStyleKeys.SpinControlHorizontalAlignment.GetString(), font_vali.GetString(), null, GlobalContext));
					// Horizontal code: LEFT gives 0, RIGHT gives 2, and any other text, including
					// the default, gives 1.
					if (font_align.Equals((object)"LEFT")) {
						TextFormat.FontStyle = 0;
					} else if (font_align.Equals((object)"RIGHT")) {
						TextFormat.FontStyle = 2;
					} else {
						TextFormat.FontStyle = 1;
					}
					defaultAlign.__MOVE( __GlobalContext.VCenterAlign);
					font_align = new  PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(h.Visuelembase.Clients.Style.GetString(h.Visuelemswincontrols.ElementStyleKeys.SpinControlVerticalAlignment.GetString(), font_vali.GetString(), null, GlobalContext));
					// Vertical code: TOP gives 0, BOTTOM gives 8, and anything else gives 4. ORed
					// with the horizontal code, BOTTOM with RIGHT gives 10.
					if (font_align.Equals((object)"TOP")) {
						TextFormat.FontSize = 0;
					} else if (font_align.Equals((object)"BOTTOM")) {
						TextFormat.FontSize = 8;
					} else {
						TextFormat.FontSize = 4;
					}
				}
				LoadColors(GlobalContext);
				LayoutSegments(GlobalContext);
				IsStatic = false; // indicate changed component, neccessary to ensure recalculation on init
				NeedsInit = false; // the component is initialized
				// The index moves from -1 to 0 only if the clients are enabled at this moment;
				// otherwise it stays -1.
				if ((ClientDataIndex == -1) && h.Visuelembase.Clients.IsEnabled) {
					ClientDataIndex = ((int)0); // client_data size is zero
				}
			}
		return _RetVal;
		}
		/// <summary>
		/// INTERFACE VisuElems.Wincontrols.SpinControl.IVisualElementIECGenericAccess.SetClientData
		/// </summary>
		public override bool SetClientData(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		// The argument must be a ClientData2, or the cast throws InvalidCastException; the result
		// is always false.
		bool @_rt491_ret = false;
		base.SetClientData((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 ) clientData, GlobalContext);
			return @_rt491_ret;
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.IsValueInRange
		/// </summary>
		public virtual bool IsValueInRange(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// Tests the current Variable value against the inclusive bounds: a value below
			// FirstRef or above SecondRef fails, and a missing bound is not checked, so with no
			// bounds the answer is true. Variable must be attached; OnPaint only calls this after
			// checking it.
			__GlobalContext h = (__GlobalContext)GlobalContext;
		bool _RetVal = false;
			_RetVal = true;
			if (Range.FirstRef !=  h.Visuelembase.Elements.Null) {
				if (Variable.GetValue(GlobalContext) < Range.FirstRef.GetValue(GlobalContext)) {
					_RetVal = false;
					return _RetVal;
				}
			}
			if (Range.SecondRef !=  h.Visuelembase.Elements.Null) {
				if (Variable.GetValue(GlobalContext) > Range.SecondRef.GetValue(GlobalContext)) {
					_RetVal = false;
					return _RetVal;
				}
			}
			return _RetVal;
		}
		/// <summary>
		/// INTERFACE VisuElems.Wincontrols.SpinControl.IVisualElementIECGenericAccess.SetStaticState
		/// </summary>
		public override bool SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		// Clearing IsStatic makes the next OnUpdateNeeded refresh the bindings again.
		bool _RetVal = false;
			IsStatic = false;
			return _RetVal;
		}
		/// <summary>
		/// INTERFACE VisuElems.Wincontrols.SpinControl.IVisualElementIECGenericAccess.GetTextProperties
		/// </summary>
		public override bool GetTextProperties(PELTELOR.ElreVia.VisuGenerated.IVisuStructFont font, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper alignment, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper reserved, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		// Copies TextFormat's font into the caller's structure, which must be a FontStruct, and
		// reports the alignment as FontStyle ORed with FontSize; for example, 1 and 4 give 5.
		bool _RetVal = false;
			((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct) font).__MOVE(TextFormat.Format, GlobalContext);
			alignment.value = (TextFormat.FontStyle | TextFormat.FontSize) & 0xFFFFFFFF;
			return _RetVal;
		}
		/// <summary>
		/// INTERFACE VisuElems.Wincontrols.SpinControl.IVisualElementIECGenericAccess.GetUpdateRects
		/// </summary>
		public override bool GetUpdateRects(short clientIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// Queues a redraw area when this element's checksum differs from the one stored in its
			// slot of ClientData.ElementList, then stores the new checksum, so an unchanged
			// element costs only the checksum computation next time. An index rejected by
			// CheckElemIndexAccess ends the call at once. The result is always false.
			__GlobalContext h = (__GlobalContext)GlobalContext;
		bool _RetVal = false;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot slot = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle updateRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
		bool result = false;
		long checksum = 0;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clipRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			if (!h.Visuelembase.CheckElemIndexAccess(clientIndex, h.Visuelembase.Clients.Counter, GlobalContext)) { // no cleaning necessary, because last object was not on window
				return _RetVal;
			}
			checksum = ComputeChecksum(GlobalContext) & 0xFFFFFFFF;
			// The slot's Index field holds the last checksum for this element, and its Handler
			// field holds the last update area.
			slot = ClientData.ElementList.Items[clientIndex];
			if (checksum !=  slot.Index) {
				// recalculate region
				if (ClientData.GlobalData.DrawingContext.ClipToRegion(clipRect, GlobalContext)) {
					result = true;
				} // validate rvregion
				// The area is the bounding box of Region.
				updateRect = h.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(Region, GlobalContext), GlobalContext); // get toggle rectangle
				h.Visuelembase.InflateBox(updateRect, 0, GlobalContext);
				if (result) {
					updateRect = h.Visuelembase.IntersectRectangles(updateRect, clipRect, GlobalContext);
				}
				// The widening by LineWidth comes after the clip, so the queued area can extend
				// past the clip rectangle by that width.
				h.Visuelembase.InflateBox(updateRect, LineWidth, GlobalContext);
				ClientData.GlobalData.CurrentUpdateRects.AddRectangle(updateRect, GlobalContext);
				// store new region element area
				slot.Index = (long)(checksum & 0xFFFFFFFF);
				// When a previous area is stored and differs from the new one, the old area is
				// queued too, so the place the element left is repainted; the stored area is then
				// replaced. When no area is stored, nothing is saved.
				if (slot.Handler !=  h.Visuelembase.Elements.Null) { // clipping region exists
					if (h.Visuelembase.RectanglesEqual(slot.Handler, updateRect,GlobalContext)) { // clipping region has not changed
					} else {
						ClientData.GlobalData.CurrentUpdateRects.AddRectangle(slot.Handler, GlobalContext);
					}
					slot.Handler = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) updateRect.__getDeepCopy(GlobalContext);
				} else { // clipping region does not exist
				}
				return _RetVal;
			} else {
				// recalculations not necessary
			}
			return _RetVal;
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.IsFloatInRange
		/// </summary>
		public virtual bool IsFloatInRange(float value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// Same inclusive test as IsValueInRange but for a candidate value: with bounds 0 and
			// 10, 10 passes and 10.5 fails. The bounds are read at call time, so changes to them
			// apply from the next press.
			__GlobalContext h = (__GlobalContext)GlobalContext;
		bool _RetVal = false;
			_RetVal = true;
			if (Range.FirstRef !=  h.Visuelembase.Elements.Null) {
				if (value < Range.FirstRef.GetValue(GlobalContext)) {
					_RetVal = false;
					return _RetVal;
				}
			}
			if (Range.SecondRef !=  h.Visuelembase.Elements.Null) {
				if (value > Range.SecondRef.GetValue(GlobalContext)) {
					_RetVal = false;
					return _RetVal;
				}
			}
			return _RetVal;
		}
		/// <summary>
		/// INTERFACE VisuElems.Wincontrols.SpinControl.IVisualElementIEC2.Initialize
		/// </summary>
		public override bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		// Stores the visualisation and then tries the deferred setup. AttachVisualisation does
		// nothing until the bounds are non-zero while NeedsInit is set, so repeated calls set up
		// at most once per reset.
		bool @_rt491_ret = false;
			Visualisation = visualisation;
			AttachVisualisation(visualisation, GlobalContext);
			return @_rt491_ret;
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.ComputeSegmentRect
		/// </summary>
		public virtual bool ComputeSegmentRect(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometry, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rect, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// Turns a geometry into corner points with inclusive coordinates: Left 90, Top 20,
			// Width 20, Height 20 gives corners 90,20 and 109,39. The geometry is copied first, so
			// the caller's Parts entry is not altered, and the result is written into rect.
			__GlobalContext h = (__GlobalContext)GlobalContext;
			geometry = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry) geometry.__getDeepCopy(GlobalContext);
		bool @_rt492_ret = false;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint upr = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint lwr = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			lwr.X = geometry.Left;
			lwr.Y = geometry.Top;
			upr.X = (short) (geometry.Left + geometry.Width - 1);
			upr.Y = (short) (geometry.Top + geometry.Height - 1);
			h.Visuelembase.RectangleToPoints(lwr, upr, rect, GlobalContext);
			return @_rt492_ret;
		}
		/// <summary>
		/// VisuElems.Wincontrols.SpinControl.MeasureVisuObject
		/// </summary>
		public virtual long MeasureVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState result, long command, long param, short[] path, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC parent, short x, short y, short index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// Steps a selection through the segments and reports the outcome as an input action
			// code. CodeOne moves forward and CodeTwo moves back. A successful step returns
			// CodeBetaFive, fills result with the bounds of the newly selected Parts entry and
			// makes it ActiveSegment. Reaching either end returns CodeBetaOne and resets
			// navigation with ActiveSegment -1. Any other command keeps CodeAltZero and also
			// reports the current segment. When IsBuildReady fails, the result is CodeBetaOne and
			// nothing else changes.
			__GlobalContext h = (__GlobalContext)GlobalContext;
		long @_rt527_ret = 0;
		short vmenu_n = 0;
		long __cs = h.Visuelembase.InputActions.CodeAltZero;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct segmentRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		// max_n is the last position; a forward step from it ends navigation.
		short max_n = 3;
			if (IsBuildReady(GlobalContext)) { // provides access
				if (IsRepeating) {
					vmenu_n = RepeatIndex;
				} else {
					// The start position is the state entry just after index, plus one; for
					// example, 0 there starts at position 1.
					vmenu_n = state.ValuesB[ ((int)index) + 1];
					vmenu_n++;
					RepeatIndex = vmenu_n;
				}
				if (command ==  h.Visuelembase.InputActions.CodeOne) {
					// Trace: a first CodeOne with 0 in the state reaches position 2, selects
					// Parts[1] and leaves RepeatIndex 2. The next selects Parts[2] with
					// RepeatIndex 3, and a third finds position 3 and ends navigation.
					if (vmenu_n ==max_n) {
						__cs =  h.Visuelembase.InputActions.CodeBetaOne & 0xFFFFFFFF;
						IsRepeating = false;
						RepeatIndex = 0;
						ActiveSegment = ((short)-1);
					} else {
						vmenu_n++;
						__cs =  h.Visuelembase.InputActions.CodeBetaFive & 0xFFFFFFFF;
					}
				} else {
					if (command ==  h.Visuelembase.InputActions.CodeTwo) {
						// Moving backward ends navigation at position 1 or below. RepeatIndex is
						// otherwise set to two below vmenu_n.
						if (vmenu_n <= (short)1) {
							__cs =  h.Visuelembase.InputActions.CodeBetaOne & 0xFFFFFFFF;
							IsRepeating = false;
							RepeatIndex = 0;
							ActiveSegment = ((short)-1);
						} else {
							// Trace from RepeatIndex 3: position 2 and RepeatIndex 1, so Parts[1]
							// is selected and RepeatIndex becomes 2 again. Another CodeTwo selects
							// Parts[0], and the next one ends navigation.
							vmenu_n--;
							RepeatIndex = vmenu_n;
							RepeatIndex--;
							__cs =  h.Visuelembase.InputActions.CodeBetaFive & 0xFFFFFFFF;
						}
					} else {
					}
				}
			} else {
				__cs =  h.Visuelembase.InputActions.CodeBetaOne & 0xFFFFFFFF;
			}
			if (__cs ==  h.Visuelembase.InputActions.CodeAltZero || __cs ==  h.Visuelembase.InputActions.CodeBetaFive) {
				// RepeatIndex here is the Parts index to select. Afterwards ActiveSegment takes
				// that index and RepeatIndex is set to the position, which is one above it after a
				// step.
				ComputeSegmentRect(Parts[(int)RepeatIndex], segmentRect, GlobalContext);
				result.SecondRect = h.Visuelembase.ComputeQuadBounds(segmentRect, GlobalContext);
				result.Element = this;
				h.Visuelembase.CalculateElementBounds(ClientData, result, result.SecondRect, x, y, index, GlobalContext);
				ActiveSegment = RepeatIndex;
				RepeatIndex = vmenu_n;
				IsRepeating = true;
			}
			@_rt527_ret = __cs & 0xFFFFFFFF;
		return @_rt527_ret;
		}
	}
}
