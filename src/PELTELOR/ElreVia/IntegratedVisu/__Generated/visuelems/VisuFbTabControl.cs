/*
 * Draws and drives a tab control: a row of tab headers across the top of Bounds and, below it, a
 * content area that shows only the child visualisation at SelectedIndex. Initialize reads style
 * settings into fonts, colours, margins and tabHeaderHeight, and exc then derives the frame and
 * brush colours from them. Update recomputes Region and contentRect, and Paint draws the headers,
 * the content background, the scroll buttons and the selected child. GetUpdateRects compares
 * ComputeChecksum with the value stored in the client slot to decide what to invalidate, and it
 * also carries out tab switches between children. HandleInput hit-tests scroll buttons and headers
 * against the clipBounds layout left by Paint and forwards other events to the selected child; the
 * first visible tab and the scroll-button flags live in navigationState and are used only once
 * clientDataHandle is not -1.
 */
#pragma warning disable 1591

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems {
	
	public class VisuFbTabControl : FrameElement, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess {
		
#region Class data
		/// <summary>
		/// Error code that is folded into ComputeChecksum and tested by Paint. Text is drawn only
		/// when the code is non-zero and bit 0x80000000 is clear, so a code with that bit set still
		/// changes the checksum but shows no text.
		/// </summary>
		protected long errorState = 0x00000000;
		/// <summary>
		/// Text that Paint writes over contentRect when errorState qualifies; replaced through
		/// SetErrorText.
		/// </summary>
		protected string errorText = "???";
		/// <summary>
		/// Scratch geometry for the header layout. After the tab branch of Paint, Top is
		/// Bounds.Top+2, Height is tabHeaderHeight+1, Width is tabWidth and Left is back at
		/// Bounds.Left. HandleInput steps through these same values to hit-test headers, so header
		/// clicks are matched against the layout of the last Paint.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry clipBounds;
		/// <summary>
		/// Height of the header row. Initialize sets it to font size plus twice the style padding,
		/// e.g. 12 + 2*5 = 22. It is also the distance from Bounds.Top to contentRect and the basis
		/// for the size of the scroll-button area.
		/// </summary>
		public short tabHeaderHeight;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct textBuffer;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString textAlignment;
		public short innerMargin;
		public long fillColor;
		/// <summary>
		/// A value of -1 means no per-client slot is registered. While it is -1, GetCurrentTab
		/// returns 0, the scroll getters return false and the matching setters do nothing.
		/// Initialize sets it to 0 when clients are enabled, and UnregisterFrame releases the slot.
		/// </summary>
		public int clientDataHandle;
		/// <summary>
		/// State.Index holds the first visible tab, State.IsLocked the left scroll-button flag and
		/// State.IsHidden the right one. ComputeChecksum copies State into previousNavigationState
		/// on the next line, so navigation changes also change the checksum.
		/// </summary>
		public ElementGroup navigationState;
		public ElementGroup previousNavigationState;
		/// <summary>
		/// The three brushes are filled by exc. PaintScrollButtons picks between them for the arrow
		/// drawing: textBrush when a button is enabled, otherwise inactiveBrush or activeBrush
		/// depending on the scroll position.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct inactiveBrush;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct activeBrush;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct textBrush;
		public short displayMode;
		/// <summary>
		/// Frame colour triple that Paint uses for the selected tab, the content frame and the
		/// scroll buttons; the First entry is also the content background colour.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple headerFrame;
		/// <summary>
		/// Frame colour triple for the tabs that are not selected; exc fills it from fillColor or
		/// from the text colours, depending on displayMode.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple tabFrame;
		public long selectedTextColor;
		public long textColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties textFormat;
		/// <summary>
		/// Elements holds each tab's title, text id and image id. Selected serves as the bound on
		/// tab indexes: GetTabText and GetTabTitle return null from it upward, and Paint iterates
		/// headers up to it and shows a placeholder when SelectedIndex is not below it.
		/// </summary>
		public ElementList tabItems;
		public short tabWidth;
		/// <summary>
		/// Four-point area below the header row, rebuilt on every Update. Paint fills it,
		/// GetElementRect derives the child rectangle from it, and the error text is written into
		/// it.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct contentRect;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties labelFormat;
		/// <summary>
		/// Update sets Style to 1 and Color to 0. Style enlarges the invalidated rectangle in
		/// GetUpdateRects and becomes look.Style in Paint, and Color becomes look.FillColor.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct redrawState;
		#endregion Class data
		
#region Construction
		/// <summary>
		/// Builds an instance bound to GlobalContext. Setup is its only work, so every new instance
		/// carries exactly the __init defaults, which __getDeepCopy then overwrites through __MOVE.
		/// </summary>
		public VisuFbTabControl(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext) {
			__GlobalContext __gc__ = (__GlobalContext)GlobalContext;
			// Setup calls __init, so every field is reset to its default here. Anything set before
			// this call in a subclass would be lost.
			this.Setup(false,false, GlobalContext);
		}
		/// <summary>
		/// Resets the base fields first and then every field of this class. Nested structures are
		/// allocated fresh, so no two controls share them after this call. Scalars get their start
		/// values, among them innerMargin 2, tabWidth 100 and clientDataHandle -1, which keeps the
		/// navigation accessors inactive until Initialize runs.
		/// </summary>
		public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			base.__init(GlobalContext);
			__GlobalContext __gc__ = (__GlobalContext)GlobalContext;
			clipBounds = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry (GlobalContext);
			tabHeaderHeight = 0;
			textBuffer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct (GlobalContext);
			textAlignment = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			innerMargin = 2;
			fillColor = 0xFFD4D0C8;
			clientDataHandle = -1;
			navigationState = new ElementGroup (GlobalContext);
			previousNavigationState = new ElementGroup (GlobalContext);
			inactiveBrush = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct (GlobalContext);
			activeBrush = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct (GlobalContext);
			textBrush = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct (GlobalContext);
			displayMode = 0;
			headerFrame = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple (GlobalContext);
			tabFrame = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple (GlobalContext);
			selectedTextColor = 0;
			textColor = 0;
			textFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties (GlobalContext);
			tabItems = new ElementList (GlobalContext);
			tabWidth = 100;
			contentRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct (GlobalContext);
			labelFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties (GlobalContext);
			redrawState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct (GlobalContext);
		}
		/// <summary>
		/// Produces an independent copy in two steps: the constructor yields a default instance,
		/// and __MOVE then transfers all state from this one.
		/// </summary>
		public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __gc__ = (__GlobalContext)GlobalContext;
			VisuFbTabControl tst = new VisuFbTabControl(GlobalContext);
			tst.__MOVE(this, GlobalContext);
			return tst;
		}
		/// <summary>
		/// Copies base and own state from obj, which must be a VisuFbTabControl or the cast throws.
		/// Nested structures go through __getDeepCopy so the copy can change them on its own.
		/// ClientData, Visualisation, InputHandler, ValueSource, DataBinding and similar references
		/// are assigned as they are, without a deep copy. FrameName and textAlignment are written
		/// into the strings that already exist through __MOVE.
		/// </summary>
		public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			VisuFbTabControl val = (VisuFbTabControl) obj;
			this.ClientData = val.ClientData;
			this.IsStatic = val.IsStatic;
			this.IsVisible = val.IsVisible;
			this.LineWidth = val.LineWidth;
			this.Visualisation = val.Visualisation;
			this.ElementInfoValue = val.ElementInfoValue;
			this.Target = val.Target;
			this.Bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)val.Bounds.__getDeepCopy(GlobalContext);
			this.Region = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)val.Region.__getDeepCopy(GlobalContext);
			this.IsInputEnabled = val.IsInputEnabled;
			this.InputHandler = val.InputHandler;
			this.ClientData2 = val.ClientData2;
			this.BaseState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)val.BaseState.__getDeepCopy(GlobalContext);
			this.SelectedIndex = val.SelectedIndex;
			this.ClientDataId = val.ClientDataId;
			this.FrameName.__MOVE(val.FrameName);
			this.LastActive = val.LastActive;
			this.ScrollAxes = val.ScrollAxes;
			this.ScrollClientId = val.ScrollClientId;
			this.ScrollBar = val.ScrollBar;
			this.ScrollEventId = val.ScrollEventId;
			this.CombinedBar = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement)val.CombinedBar.__getDeepCopy(GlobalContext);
			this.HorizontalBar = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement)val.HorizontalBar.__getDeepCopy(GlobalContext);
			this.VerticalBar = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement)val.VerticalBar.__getDeepCopy(GlobalContext);
			this.HorizontalOnlyBar = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement)val.HorizontalOnlyBar.__getDeepCopy(GlobalContext);
			this.CombinedBarValue = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement)val.CombinedBarValue.__getDeepCopy(GlobalContext);
			this.HorizontalBarValue = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement)val.HorizontalBarValue.__getDeepCopy(GlobalContext);
			this.VerticalBarValue = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement)val.VerticalBarValue.__getDeepCopy(GlobalContext);
			this.HorizontalOnlyBarValue = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OwnedVariableElement)val.HorizontalOnlyBarValue.__getDeepCopy(GlobalContext);
			this.ScrollInitialized = val.ScrollInitialized;
			this.LayoutRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)val.LayoutRect.__getDeepCopy(GlobalContext);
			this.HasInitializedBars = val.HasInitializedBars;
			this.IsCentered = val.IsCentered;
			this.DisplayMode = val.DisplayMode;
			this.ScrollValues = (ElementReferences)val.ScrollValues.__getDeepCopy(GlobalContext);
			this.NeedsLayout = val.NeedsLayout;
			this.Children = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ChildElementSet)val.Children.__getDeepCopy(GlobalContext);
			this.ValueSource = val.ValueSource;
			this.DataBinding = val.DataBinding;
			this.CurrentState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)val.CurrentState.__getDeepCopy(GlobalContext);
			this.LastSelectedIndex = val.LastSelectedIndex;
			this.clipBounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)val.clipBounds.__getDeepCopy(GlobalContext);
			this.tabHeaderHeight = val.tabHeaderHeight;
			this.textBuffer = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)val.textBuffer.__getDeepCopy(GlobalContext);
			this.textAlignment.__MOVE(val.textAlignment);
			this.innerMargin = val.innerMargin;
			this.fillColor = val.fillColor;
			this.clientDataHandle = val.clientDataHandle;
			this.navigationState = val.navigationState;
			this.previousNavigationState = (ElementGroup)val.previousNavigationState.__getDeepCopy(GlobalContext);
			this.inactiveBrush = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)val.inactiveBrush.__getDeepCopy(GlobalContext);
			this.activeBrush = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)val.activeBrush.__getDeepCopy(GlobalContext);
			this.textBrush = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)val.textBrush.__getDeepCopy(GlobalContext);
			this.displayMode = val.displayMode;
			this.headerFrame = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple)val.headerFrame.__getDeepCopy(GlobalContext);
			this.tabFrame = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple)val.tabFrame.__getDeepCopy(GlobalContext);
			this.selectedTextColor = val.selectedTextColor;
			this.textColor = val.textColor;
			this.textFormat = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)val.textFormat.__getDeepCopy(GlobalContext);
			this.tabItems = (ElementList)val.tabItems.__getDeepCopy(GlobalContext);
			this.tabWidth = val.tabWidth;
			this.contentRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)val.contentRect.__getDeepCopy(GlobalContext);
			this.labelFormat = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)val.labelFormat.__getDeepCopy(GlobalContext);
			this.redrawState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct)val.redrawState.__getDeepCopy(GlobalContext);
		}
#endregion Construction
		
		/// <summary>
		/// Applies configuration values keyed by numeric ids, one field per key present.
		/// Convert.ToInt16 accepts any convertible number or string but throws outside the short
		/// range, e.g. for 40000. Direct casts throw when the value has another type. The first
		/// failure jumps to the catch, so keys that come later in this list stay unapplied for that
		/// call.
		/// </summary>
		public virtual void SetValuesGeneric (System.Collections.Hashtable values) {
			object __key = null;
			object __value = null;
			try {
				// The value must be an ElementTexts array. Its entries feed GetTabText and
				// GetTabTitle, which index it by tab number.
				if (values.ContainsKey(2837776246L)) { __value = values[__key = 2837776246L]; tabItems.Elements = (ElementTexts[]) __value; }
				if (values.ContainsKey(2349357054L)) { __value = values[__key = 2349357054L]; tabItems.Selected = (short) System.Convert.ToInt16(__value); }
				if (values.ContainsKey(1904293201L)) { __value = values[__key = 1904293201L]; tabWidth = (short) System.Convert.ToInt16(__value); }
				if (values.ContainsKey(1165035537L)) { __value = values[__key = 1165035537L]; HasInitializedBars = (bool) __value; }
				if (values.ContainsKey(394923068L)) { __value = values[__key = 394923068L]; IsCentered = (bool) __value; }
				if (values.ContainsKey(3549563837L)) { __value = values[__key = 3549563837L]; DisplayMode = (short) System.Convert.ToInt16(__value); }
				// The name is set before VisualElement is bound. ScrollValues.FirstElement must already
				// exist, which CreateAnimationInstances ensures for this key.
				if (values.ContainsKey(3549101943L)) { __value = values[__key = 3549101943L]; ScrollValues.FirstElement.VariableName = (string) __value; this.ScrollValues.FirstElement.VisualElement = this; }
				if (values.ContainsKey(236726002L)) { __value = values[__key = 236726002L]; ScrollValues.SecondElement.VariableName = (string) __value; this.ScrollValues.SecondElement.VisualElement = this; }
				if (values.ContainsKey(2455048015L)) { __value = values[__key = 2455048015L]; NeedsLayout = (bool) __value; }
				if (values.ContainsKey(1547928903L)) { __value = values[__key = 1547928903L]; Children.Children = (PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC[]) __value; }
				if (values.ContainsKey(87295452L)) { __value = values[__key = 87295452L]; Children.Count = (short) System.Convert.ToInt16(__value); }
				// ValueSource is dereferenced here, so CreateAnimationInstances must already have
				// created it for this same key. Otherwise the access throws and the remaining keys
				// are skipped.
				if (values.ContainsKey(1311860368L)) { __value = values[__key = 1311860368L]; ValueSource.VariableName = (string) __value; this.ValueSource.VisualElement = this; }
				// DataBinding.Source and DataBinding.Flags likewise need DataBinding to have been
				// created by CreateAnimationInstances for one of these three keys.
				if (values.ContainsKey(2880254039L)) { __value = values[__key = 2880254039L]; DataBinding.Source.IsVisible = (bool) __value; }
				if (values.ContainsKey(2496894244L)) { __value = values[__key = 2496894244L]; DataBinding.Source.IsEnabled = (bool) __value; }
				if (values.ContainsKey(1992176533L)) { __value = values[__key = 1992176533L]; DataBinding.Flags = (int) System.Convert.ToInt32(__value); }
				// HandleInput writes a clicked header index into ClientData2.X when no ValueSource
				// is bound, moving the previous X into Y.
				if (values.ContainsKey(2243351759L)) { __value = values[__key = 2243351759L]; ClientData2.X = (short) System.Convert.ToInt16(__value); }
				if (values.ContainsKey(1336470337L)) { __value = values[__key = 1336470337L]; ClientData2.Y = (short) System.Convert.ToInt16(__value); }
				if (values.ContainsKey(2831247615L)) { __value = values[__key = 2831247615L]; InputHandler = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput) __value; }
				// Bounds drives the layout: Update builds Region and contentRect from it, and
				// Paint, AdjustTabBounds and GetVisibleTabCount all start from its Left, Top and
				// Width.
				if (values.ContainsKey(1649127785L)) { __value = values[__key = 1649127785L]; Bounds.Left = (short) System.Convert.ToInt16(__value); }
				if (values.ContainsKey(357335551L)) { __value = values[__key = 357335551L]; Bounds.Top = (short) System.Convert.ToInt16(__value); }
				if (values.ContainsKey(2422045748L)) { __value = values[__key = 2422045748L]; Bounds.Width = (short) System.Convert.ToInt16(__value); }
				if (values.ContainsKey(2134141914L)) { __value = values[__key = 2134141914L]; Bounds.Height = (short) System.Convert.ToInt16(__value); }
				if (values.ContainsKey(3719097617L)) { __value = values[__key = 3719097617L]; Bounds.Angle = (short) System.Convert.ToInt16(__value); }
				// A second key that also assigns InputHandler. Because it is checked last, it wins when
				// both keys are present.
				if (values.ContainsKey(9223372036854775793L)) { __value = values[__key = 9223372036854775793L]; InputHandler = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput) __value; }
			}
			catch (System.Exception __exception) {
				// __key holds the id being processed when the exception occurred. If values itself
				// is null, the first ContainsKey throws and both printed values are null.
				System.Console.WriteLine("Invalid assignment: id = " + __key + ", value = " + __value);
				System.Console.WriteLine(__exception.StackTrace);
			}
		}
		
		/// <summary>
		/// Allocates the optional ScrollValues elements, ValueSource and DataBinding when any of
		/// their keys is present, and leaves existing instances untouched, so repeated calls are
		/// harmless. It has to run before SetValuesGeneric, whose assignments dereference these
		/// objects. Two keys map to each ScrollValues element and to ValueSource, and three to
		/// DataBinding; only one of each pair is then read by SetValuesGeneric.
		/// </summary>
		public virtual void CreateAnimationInstances (System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			object __key = null;
			try {
				if (values.ContainsKey(3549101943L)) { if (null == ScrollValues.FirstElement) ScrollValues.FirstElement =new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement (GlobalContext); }
				if (values.ContainsKey(2735650968L)) { if (null == ScrollValues.FirstElement) ScrollValues.FirstElement =new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement (GlobalContext); }
				if (values.ContainsKey(236726002L)) { if (null == ScrollValues.SecondElement) ScrollValues.SecondElement =new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement (GlobalContext); }
				if (values.ContainsKey(1281101433L)) { if (null == ScrollValues.SecondElement) ScrollValues.SecondElement =new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement (GlobalContext); }
				if (values.ContainsKey(1311860368L)) { if (null == ValueSource) ValueSource =new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement (GlobalContext); }
				if (values.ContainsKey(567044261L)) { if (null == ValueSource) ValueSource =new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement (GlobalContext); }
				if (values.ContainsKey(2880254039L)) { if (null == DataBinding) DataBinding =new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement (GlobalContext); }
				if (values.ContainsKey(2496894244L)) { if (null == DataBinding) DataBinding =new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement (GlobalContext); }
				if (values.ContainsKey(1992176533L)) { if (null == DataBinding) DataBinding =new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement (GlobalContext); }
			}
			catch (System.Exception __exception) {
				System.Console.WriteLine(__exception.StackTrace);
			}
		}
		
		/// <summary>
		/// Creates nothing: the try block is empty, so the call has no effect for any values.
		/// </summary>
		public virtual void CreateMultipleUsageInstances (System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			object __key = null;
			try {
			}
			catch (System.Exception __exception) {
				System.Console.WriteLine(__exception.StackTrace);
			}
		}
		
		/// <summary>
		/// Stores the code that Paint checks and ComputeChecksum folds in, so a change reaches the
		/// screen through the checksum comparison in GetUpdateRects.
		/// </summary>
		public  void SetErrorState ( long dwError ){
			errorState = dwError;
		}
		
		/// <summary>
		/// Replaces the text that Paint shows while errorState is non-zero with bit 0x80000000
		/// clear.
		/// </summary>
		public  void SetErrorText ( string stError ){
			errorText = stError;
		}
		
		/// <summary>
		/// Ignores initialize and shuttingDown, reinitialises all fields through __init and always
		/// returns false.
		/// </summary>
		public override  bool Setup (  bool initialize , bool shuttingDown , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__init(GlobalContext);
			
			bool Setup                    = (bool)false                   ;
			
			return Setup                  ;
		}
		
		/// <summary>
		/// Runs for one client slot level. It checks level against the client counter, then
		/// compares this control's checksum with the one stored in slot.Index. A mismatch
		/// invalidates the control's area and returns at once. A match lets it finish a pending tab
		/// switch and recurse into the selected child with level+1, so children are visited only in
		/// passes where this control itself did not change. It always returns false.
		/// </summary>
		public override  bool GetUpdateRects (  short level , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			
			bool                GetUpdateRects          = (bool)false                 ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot slot                          = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot)null                ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle updateRect                          = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle (GlobalContext);
			bool                hasClip                     = (bool)false                 ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clipRect                         = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle (GlobalContext);
			long                                   checksum                     = (long)0                     ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle redrawRect                         = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle (GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo info                          = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo (GlobalContext);
			PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC       visu                      = null                        ;
			short       sameNameCount                   = (short)0                  ;
			short       visuIndex                 = (short)0                  ;
			PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC       otherVisu                     = null                        ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString otherName                          = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ();
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString itemName                         = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ();
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString fullPath                         = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString (255);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.dataserverinterfaces.DataServerNode node                          = null                        ;
			
			if ( ! __gc__.Visuelembase.CheckElemIndexAccess ( level , __gc__.Visuelembase.Clients.Counter , GlobalContext ) )
				 return GetUpdateRects ;
			
			
			// The checksum is masked to 32 bits here because ComputeChecksum returns its last
			// addition unmasked, and slot.Index must be compared on the same 32-bit value.
			checksum = ( ComputeChecksum ( GlobalContext ) & 0xFFFFFFFF );
			slot = ClientData.ElementList.Items [ level ];
			
			// Different checksums mean this control's visible state changed since the last pass
			// for this slot, so its whole area is invalidated instead of delegating to the child.
			if ( ! ( checksum == slot.Index ) ){
				__gc__.Visuelembase.RefreshAllClients ( GlobalContext );
				
				if ( ClientData.GlobalData.DrawingContext.ClipToRegion ( clipRect , GlobalContext ) ){
					
					hasClip = true;
				}
				// updateRect is the bounding box of the Region shape, clipped to clipRect when the
				// drawing context reports a clip region.
				updateRect = __gc__.Visuelembase.ComputeQuadBounds ( ClientData.GlobalData.DrawingContext.CloneShape ( Region , GlobalContext ) , GlobalContext );
				__gc__.Visuelembase.InflateBox ( updateRect , (short)0 , GlobalContext );
				if ( hasClip ){
					
					updateRect = __gc__.Visuelembase.IntersectRectangles ( updateRect , clipRect , GlobalContext );
				}
				// The box then grows by redrawState.Style, which Update sets to 1, so outlines
				// drawn around the control are included.
				__gc__.Visuelembase.InflateBox ( updateRect , redrawState.Style , GlobalContext );
				ClientData.GlobalData.CurrentUpdateRects.AddRectangle ( updateRect , GlobalContext );
				
				// Storing the checksum makes the next call with unchanged state take the else
				// branch and descend into the child.
				slot.Index = checksum;
				
				// slot.Handler holds the rectangle invalidated last time. When the new area
				// differs, the old rectangle is invalidated as well so the vacated pixels get
				// repainted, and then a copy of the new one is stored. While Handler is
				// Elements.Null nothing is stored in it here.
				if ( ! ( slot.Handler == __gc__.Visuelembase.Elements.Null ) ) {PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle previous ; PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle current ; bool same ; previous = slot.Handler;current = updateRect;same = __gc__.Visuelembase.RectanglesEqual ( previous , current , GlobalContext );if ( ! (same ) ){  ClientData.GlobalData.CurrentUpdateRects.AddRectangle ( slot.Handler , GlobalContext );}; slot.Handler = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(updateRect.__getDeepCopy(GlobalContext))) ; }
				return GetUpdateRects ;
				
			} else {
				// Both SelectedIndex and the client index from GetClientIndex must be valid child
				// indexes. Otherwise neither the switch nor the child recursion happens.
				if ( SelectedIndex >= (short)0 && SelectedIndex < Children.Count && GetClientIndex (GlobalContext ) >= (short)0 && GetClientIndex (GlobalContext ) < Children.Count ) {
					
					// The client index still points at the previously shown child while
					// SelectedIndex names the new one; this block hands over from the old to the
					// new.
					if ( ! ( GetClientIndex (GlobalContext )== SelectedIndex ) ){
						ClientData.GlobalData.Timers.ClearElements(GlobalContext);
						info.Recursive = true;
						// The child being left receives Param1 2 and the new child receives Param1
						// 1 below, both with RequestedInfo Slot5 and Recursive set.
						info.Param1 = 2L;
						info.RequestedInfo = __gc__.Visuelembase.ElementInfo2.Slot5;
						
						// Builds the data-server path of the child being left, but only when both
						// UxElementAccess links exist.
						if ( ! ( __gc__.Visuelems.UxElementAccess.ReadLink == __gc__.Visuelembase.Elements.Null ) && ! ( __gc__.Visuelems.UxElementAccess.WriteLink == __gc__.Visuelembase.Elements.Null ) ) {
							visu = Children.Children [(int)GetClientIndex (GlobalContext ) ];
							itemName.__MOVE ( visu.GetName ( false , GlobalContext ) );
							sameNameCount = (short)0;
							visuIndex = (short)0;
							// Counts the earlier children that share the name of the current one.
							// For children named A, B, A and client index 2 the count is 1, so the
							// name becomes A_1 below and each duplicate gets a distinct path.
							for (visuIndex = (short)0; visuIndex <= (short)((int)GetClientIndex (GlobalContext )-1); visuIndex++) { // INT
								otherVisu = Children.Children [(int)visuIndex ];
								otherName.__MOVE ( otherVisu.GetName ( false , GlobalContext ) );
								
								if ( __gc__.Visuelembase.CompareStrings ( itemName , otherName , GlobalContext ) == 0 ){
									
									sameNameCount++;
								}
							}
							// A count of zero leaves the name unchanged, so the first child with a
							// given name gets no suffix.
							if ( sameNameCount > (short)0 ){
								
								otherName.__MOVE ( PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT ( "_" , PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_STRING ( sameNameCount ) ) );
								
								itemName.__MOVE ( PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT ( itemName , otherName ) );
							}
							itemName.__MOVE ( PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT ( "." , itemName ) );
							
							// The path is FrameName followed by a dot and the item name, e.g. the
							// frame name plus .A_1 for the example above; fullPath holds at most
							// 255 characters.
							fullPath.__MOVE ( PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT ( FrameName , itemName ) );
							info.Param2Object = __gc__.Visuelems.UxElementAccess.ReadLink.GetDataServerItem ( fullPath , GlobalContext );
							
							node = (PELTELOR.ElreVia.IntegratedVisu.__Generated.dataserverinterfaces.DataServerNode)info.Param2Object;
							// Walks up through parent nodes while CheckFrameName accepts fullPath,
							// setting each node's Parent from a fresh lookup of the same path;
							// once the check fails, node is set to null and the loop ends.
							while ( node != __gc__.Visuelembase.Elements.Null ) {
								if ( CheckFrameName ( fullPath , GlobalContext ) ) { node.Parent = __gc__.Visuelems.UxElementAccess.ReadLink.GetDataServerItem ( fullPath , GlobalContext ); node = node.Parent; } else { node = null; }
							}
							
							// Reads the data-server value through WriteLink after the path work,
							// before the old child is notified.
							__gc__.Visuelems.UxElementAccess.WriteLink.ReadDataServerValue(true, GlobalContext);
						}
						visu = Children.Children [(int)GetClientIndex (GlobalContext ) ];
						
						((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)visu).ElementInfo((PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo)info, GlobalContext )	;
						
						if ( ! ( __gc__.Visuelems.UxElementAccess.WriteLink == __gc__.Visuelembase.Elements.Null ) ) {
							__gc__.Visuelems.UxElementAccess.WriteLink.GetDataServerMax ( GlobalContext );
						}
						// Updating the client index before the new child is notified means the
						// next pass finds both indexes equal and skips this block.
						SetClientIndex ( SelectedIndex , GlobalContext ) ;
						visu = Children.Children [(int)SelectedIndex ];
						
						// Sets ExtraBit5 on the newly shown child before it receives its
						// ElementInfo call.
						visu.SetVisuFlagsInternal(__gc__.Visuelembase.Elements.ExtraBit5, 1L, GlobalContext);
						info.Param1 = 1L;
						
						((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)visu).ElementInfo((PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo)info, GlobalContext );
						
						if ( ! ( __gc__.Visuelems.UxElementAccess.WriteLink == __gc__.Visuelembase.Elements.Null ) ) {
							__gc__.Visuelems.UxElementAccess.WriteLink.GetDataServerMax ( GlobalContext );
						}
						// The full Region is invalidated because the content area now shows a
						// different child.
						redrawRect = __gc__.Visuelembase.ComputeQuadBounds ( ClientData.GlobalData.DrawingContext.CloneShape ( Region , GlobalContext ) , GlobalContext );
						ClientData.GlobalData.CurrentUpdateRects.AddRectangle ( redrawRect , GlobalContext );
						
						// Detaches the element state held in ClientData with no replacement, after
						// the switch.
						__gc__.Visuelembase.DetachElement ( ClientData , null , GlobalContext );
						
						
					}
					// UpdateChildRect and ApplyChildRect bracket every call into the child, as in
					// Paint, HandleInput and MeasureVisuObject, so the child works inside the
					// content rectangle.
					UpdateChildRect ( null , GlobalContext ) ;
					visu = Children.Children [(int)SelectedIndex ];
					
					((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)visu).GetUpdateRects((short)(level+1), GlobalContext);
					
					ApplyChildRect ( null , GlobalContext ) ;
				}
				return GetUpdateRects ;
			}
			
		}
		
		/// <summary>
		/// Returns navigationState.State.IsHidden, the flag written by SetScrollRightEnabled; false
		/// while clientDataHandle is -1. PaintScrollButtons uses it to decide how the right button
		/// is drawn.
		/// </summary>
		public virtual  bool GetScrollRightEnabled (  PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			
			bool         result                     = (bool)false                 ;
			bool        enabled                    = (bool)false                ;
			
			if ( !(clientDataHandle==-1)) { enabled =  navigationState.State.IsHidden ; }
			result =  enabled;
			
			return result                  ;
		}
		
		/// <summary>
		/// Folds into one value all the inputs whose change must cause a redraw: ValueSource and
		/// DataBinding when present, the base checksum, the navigation state and errorState. Each
		/// step is masked to 32 bits except the final errorState addition.
		/// </summary>
		public override  long ComputeChecksum (  PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			
			long                   checksum                     = 0                     ;
			long                   partial                    = 0                   ;
			
			if ( ! ( ValueSource == __gc__.Visuelembase.Elements.Null ) ){
				checksum = ( __gc__.Visuelembase.VisuFctAddChecksum ( checksum , ValueSource.GetChecksum ( GlobalContext ) , GlobalContext ) & 0xFFFFFFFF );
			}
			
			if ( ! ( DataBinding == __gc__.Visuelembase.Elements.Null ) ){
				checksum = ( __gc__.Visuelembase.VisuFctAddChecksum ( checksum , DataBinding.GetChecksum ( GlobalContext ) , GlobalContext ) & 0xFFFFFFFF );
			}
			
			partial = ( base.ComputeChecksum ( GlobalContext ) & 0xFFFFFFFF );
			checksum = ( __gc__.Visuelembase.VisuFctAddChecksum ( checksum , partial , GlobalContext ) & 0xFFFFFFFF );
			
			if ( ! ( navigationState == __gc__.Visuelembase.Elements.Null ) ){
				// Calling ComputeChecksum has a side effect: it overwrites
				// previousNavigationState.State with a copy of the current navigation state.
				previousNavigationState.State = (ElementState)((navigationState.State).__getDeepCopy(GlobalContext)) ;
				partial = ( previousNavigationState.ComputeChecksum ( GlobalContext ) & 0xFFFFFFFF );
				checksum = ( __gc__.Visuelembase.VisuFctAddChecksum ( checksum , partial , GlobalContext ) & 0xFFFFFFFF );
			}
			
			// The result of this last addition is returned without the 32-bit mask; GetUpdateRects
			// applies the mask before comparing.
			checksum = __gc__.Visuelembase.VisuFctAddChecksum ( checksum , errorState , GlobalContext ) ;
			return checksum                  ;
		}
		
		/// <summary>
		/// Marks the control static if the base agrees, then calls SetStaticState on every child
		/// whatever their results. If clients are ready, the result is forced to false.
		/// </summary>
		public override  bool SetStaticState (  PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			
			bool             SetStaticState          = (bool)false                 ;
			short                                    index                      = (short)0;
			
			IsStatic = true;
			
			if ( IsStatic ){
				
				IsStatic =  base.SetStaticState ( GlobalContext );
			}
			// The children's return values are ignored; only this control's IsStatic is returned.
			for (index = (short)0; index <= (short)((int)Children.Count-1); index++) { // INT
				
				((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)Children.Children [(int)index ]).SetStaticState(GlobalContext);
				
			}
			// Ready clients override everything above, so the control is never static while
			// Clients.IsReady is true.
			if ( __gc__.Visuelembase.Clients.IsReady ){
				IsStatic = false;
			}
			
			SetStaticState = IsStatic;
			return SetStaticState ;
		}
		
		/// <summary>
		/// Writes the first visible tab without any range check; HandleInput clamps the index
		/// before calling. Does nothing while clientDataHandle is -1, and always returns false.
		/// </summary>
		public virtual  bool SetCurrentTab (  short index , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			
			bool                 result                     = (bool)false               ;
			
			if ( ! ( clientDataHandle == -1 ) ) {  navigationState.State.Index = ( index ); }
			
			return result                  ;
		}
		
		/// <summary>
		/// Rebuilds the geometry on every call, before any early return. Region spans Bounds, and
		/// contentRect is the same rectangle starting tabHeaderHeight lower. For example, Top 50,
		/// Height 200 and a header of 22 give content from y 72 to 250.
		/// </summary>
		public override  bool Update (  PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			
			bool                Update                     = (bool)false                 ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint origin                           = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint (GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint corner                          = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint (GlobalContext);
			short            index                    = (short)0                ;
			
			base.OnUpdateNeeded(GlobalContext);
			
			
			// These are the values that GetUpdateRects and Paint later read from redrawState.
			redrawState.Style = (short)1;
			redrawState.Color = 0;
			
			corner.X = (short)((int)Bounds.Left+(int)Bounds.Width);
			corner.Y = (short)((int)Bounds.Top+(int)Bounds.Height);
			origin.X = Bounds.Left;
			origin.Y = Bounds.Top;
			__gc__.Visuelembase.RectangleToPoints ( origin , corner , Region , GlobalContext );
			origin.Y = (short)((int)Bounds.Top+(int)tabHeaderHeight);
			__gc__.Visuelembase.RectangleToPoints ( origin , corner , contentRect , GlobalContext );
			// For a non-static control, a set CurrentState.IsVisible ends the update here and
			// skips the child update below. Otherwise a bound ValueSource drives the selected tab.
			if ( ! ( IsStatic ) ){
				if ( CurrentState.IsVisible ){
					return Update ;
				}
				
				if ( ! ( ValueSource == __gc__.Visuelembase.Elements.Null ) ){
					
					// The value is converted to an INT, e.g. 2.0 gives 2. An index outside 0 to
					// Children.Count-1 is ignored, so SelectedIndex keeps its previous value.
					index = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT ( (float)ValueSource.GetValue ( GlobalContext ) );
					if ( index >= (short)0 && index < Children.Count ) {
						
						SetVisuIndex ( ClientData , index , GlobalContext ) ;
					}
					
				}
			}
			
			// Only the visible child is updated, and only when clients are enabled and
			// SelectedIndex is a valid child index.
			if ( __gc__.Visuelembase.Clients.IsEnabled ){
				if ( SelectedIndex >= (short)0 && SelectedIndex < Children.Count ){
					
					((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)Children.Children [(int)SelectedIndex ]).Update(GlobalContext);
				}
			}
			
			return Update                  ;
		}
		
		/// <summary>
		/// Draws the two scroll buttons side by side in buttonRect. The rect and frame are copied
		/// first, so the caller's shapes stay unchanged. Each half is rendered by
		/// RenderControlState with its enabled flag, and then by DrawForState with style argument 2
		/// for the left button and 3 for the right.
		/// </summary>
		public virtual  bool PaintScrollButtons (  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct buttonRect , PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple frame , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			buttonRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(buttonRect.__getDeepCopy(GlobalContext))); frame = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple)(frame.__getDeepCopy(GlobalContext)));
			
			bool       result                       = (bool)false               ;
			short                               halfWidth                      = (short)0               ;
			
			// Halves the width, e.g. X 358 to 400 gives 21: the left button spans 358 to 379, then
			// all four points shift by 21 so the right one spans 379 to 400.
			halfWidth = (short)((int)((int)(buttonRect.Entries [1].X-buttonRect.Entries [0].X)/(int)2));
			buttonRect.Entries [1].X = (short)((int)buttonRect.Entries [0].X+(int)halfWidth);
			buttonRect.Entries [2].X = (short)((int)buttonRect.Entries [0].X+(int)halfWidth);
			__gc__.Visuelembase.Clients.ElementFactory.RenderControlState ( buttonRect , GetScrollLeftEnabled ( GlobalContext ) , true , true , true , ClientData , frame , false , GlobalContext );
			if ( GetScrollLeftEnabled ( GlobalContext ) ){
				
				__gc__.Visuelembase.Clients.ElementFactory.DrawForState ( buttonRect , GetScrollLeftEnabled ( GlobalContext ) , textBrush , (short)2 , ClientData , GlobalContext );
			} else {
				
				// When the left button is not enabled, inactiveBrush is used once the first
				// visible tab is 0, and activeBrush otherwise.
				__gc__.Visuelembase.Clients.ElementFactory.DrawForState ( buttonRect , GetScrollLeftEnabled ( GlobalContext ) , ( (GetCurrentTab (GlobalContext ))== (short)0 )  ? inactiveBrush  : activeBrush , (short)2 , ClientData , GlobalContext );
			}
			buttonRect.Entries [0].X = (short)((int)buttonRect.Entries [0].X+(int)halfWidth);
			buttonRect.Entries [1].X = (short)((int)buttonRect.Entries [1].X+(int)halfWidth);
			buttonRect.Entries [2].X = (short)((int)buttonRect.Entries [2].X+(int)halfWidth);
			buttonRect.Entries [3].X = (short)((int)buttonRect.Entries [3].X+(int)halfWidth);
			__gc__.Visuelembase.Clients.ElementFactory.RenderControlState ( buttonRect , GetScrollRightEnabled ( GlobalContext ) , true , true , true , ClientData , frame , false , GlobalContext );
			if ( GetScrollRightEnabled ( GlobalContext ) ){
				
				__gc__.Visuelembase.Clients.ElementFactory.DrawForState ( buttonRect , GetScrollRightEnabled ( GlobalContext ) , textBrush , (short)3 , ClientData , GlobalContext );
			} else {
				
				// When the right button is not enabled, inactiveBrush is used once the first
				// visible tab reaches Children.Count minus the visible count with buttons, e.g. 10
				// - 3 = 7, and activeBrush before that.
				__gc__.Visuelembase.Clients.ElementFactory.DrawForState ( buttonRect , GetScrollRightEnabled ( GlobalContext ) , ( GetCurrentTab (GlobalContext )>= (short)((int)Children.Count-(int)GetVisibleTabCount (true , GlobalContext )) ) ? inactiveBrush : activeBrush , (short)3 , ClientData , GlobalContext );
			}
			
			return result                  ;
		}
		
		/// <summary>
		/// The element rectangle from GetElementRect is passed to OffsetRect with 0, 0, -1, -1 for
		/// its four sides.
		/// </summary>
		public override  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle GetInnerRect (  PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect ;
			
			rect = GetElementRect ( GlobalContext );
			
			__gc__.Visuelembase.OffsetRect ( rect , (short)0 , (short)0 , (short)-1 , (short)-1 , GlobalContext ) ;
			return rect                  ;
		}
		
		/// <summary>
		/// Always reports the border as hidden; the result does not depend on any state.
		/// </summary>
		public override  bool IsBorderHidden (  PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			
			bool                result                     = (bool)false                 ;
			bool                hidden                    = (bool)false                 ;
			
			hidden = true;
			result = hidden;
			
			return result                  ;
		}
		
		/// <summary>
		/// Builds the paint object for one level of a nested element path. colors and look are
		/// copied, so the caller's values stay unchanged. At the depth matching state.Counter the
		/// control draws its own outline; at deeper levels it delegates to an element of the
		/// selected child. Always returns false.
		/// </summary>
		public override  bool BuildVisuObject (  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state , PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors , PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look , short inset , short depth , long flags , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			colors = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(colors.__getDeepCopy(GlobalContext))); look = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(look.__getDeepCopy(GlobalContext)));
			
			bool       result                       = (bool)false               ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rect                          = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct (GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct innerRect                         = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct (GlobalContext);
			PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC       visu                      = null                        ;
			PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[]     elements                     = null                        ;
			short        elementCount                  = (short)0                 ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy                          = null                        ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder builder                          = null                        ;
			
			// Nothing is built while CurrentState.IsVisible is set, which matches the condition
			// Paint uses.
			if ( ! ( CurrentState.IsVisible ) ){
				rect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(Region.__getDeepCopy(GlobalContext)));
				innerRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(rect.__getDeepCopy(GlobalContext)));
				proxy = ClientData.PaintBuffer;
				// At the requested depth, rect is enlarged by look.Style and innerRect inset by
				// inset on all sides. The ellipse is drawn only if DrawShape accepts the outer
				// shape.
				if ( state.Counter == depth ) {
					
					__gc__.Visuelembase.InflateCorners ( rect , look.Style , GlobalContext );
					__gc__.Visuelembase.InsetPoints ( innerRect , inset , inset , inset , inset , GlobalContext );
					if ( ClientData.GlobalData.DrawingContext.DrawShape ( rect , ClientData , GlobalContext ) ){
						ClientData.GlobalData.DrawingContext.DrawEllipse ( innerRect , 0 , look , colors , true , ClientData , proxy , GlobalContext );
					}
				} else if ( SelectedIndex >= (short)0 && SelectedIndex < Children.Count ){
					
					visu = Children.Children [(int)SelectedIndex ];
					{ PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper __atype_0 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(elementCount); elements = visu.GetElementArray ( __atype_0 , GlobalContext ); elementCount = __atype_0.value; } ;
					// state.ValuesA[depth+1] selects the element in the selected child's element
					// array. Only elements that implement IVisuObjectBuilder receive the call,
					// with depth+1 and flags 0, inside the child rectangle bracket.
					if ( elements [(int)state.ValuesA [(int)((int)depth+(int)1)] ] is PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder ) { 
						builder = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder) elements [(int)state.ValuesA [(int)((int)depth+(int)1)] ];
						
						UpdateChildRect ( proxy , GlobalContext ) ;
						
						
						builder.BuildVisuObject ( state , colors , look , inset , (short)((int)depth+(int)1) , 0 , GlobalContext );
						
						ApplyChildRect ( proxy , GlobalContext ) ;
					}
				}
			}
			
			return result                  ;
		}
		
		/// <summary>
		/// Writes the left scroll-button flag that GetScrollLeftEnabled reads back. Does nothing
		/// while clientDataHandle is -1, and always returns false.
		/// </summary>
		public virtual  bool SetScrollLeftEnabled (  bool enabled , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			
			bool       result                       = (bool)false               ;
			
			if ( ! ( clientDataHandle == -1 ) ) {  navigationState.State.IsLocked = ( enabled ); }
			
			return result                  ;
		}
		
		/// <summary>
		/// Passes the client data to the base after casting it to ClientData2, which throws for
		/// other types. The registration check that follows has an empty body, so the handle plays
		/// no part here.
		/// </summary>
		public override  bool SetClientData (  PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			
			bool              SetClientData       = (bool)false                 ;
			
			base.SetClientData ( ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData) , GlobalContext );
			if ( ! ( clientDataHandle == -1 ) ) {
			}
			return SetClientData             ;
		}
		
		/// <summary>
		/// Decides, for one depth of an element path, whether this control answers itself or
		/// forwards to the selected child. Mode CodeNine follows idPath, mode CodeSixteen compares
		/// target with Target, and every other mode compares coordinates. The two outcomes exclude
		/// each other; if neither produces a result, CodeBetaOne masked to 32 bits is returned.
		/// </summary>
		public override  long MeasureVisuObject (  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData , PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state , PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState outState , long mode , long flags , short[] idPath , PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC target , short elementIndex , short elementId , short depth , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			long             result            = (long)0                ;
			PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[]     elements                  = null                        ;
			short[]     elementIds               = null                       ;
			short       elementCount                  = (short)0                 ;
			bool        handleSelf                  = (bool)false                 ;
			bool        forwardToChild                      = (bool)false                 ;
			
			// Default result returned when this control neither forwards nor handles itself, for
			// example when handleSelf is set but IsBuildReady is false.
			result = ( __gc__.Visuelembase.InputActions.CodeBetaOne & 0xFFFFFFFF );
			// The control handles itself when idPath[depth] matches elementId and the path ends
			// here, either because depth has reached DefaultCode or because the next entry is
			// NoCode; a longer path is forwarded.
			if ( mode == __gc__.Visuelembase.InputActions.CodeNine ){
				if ( idPath [(int)depth ] == elementId ){
					handleSelf = true;
					if ( depth < __gc__.Visuelembase.InputActions.DefaultCode ){
						
						handleSelf = ( idPath [(int)((int)depth+(int)1) ] == __gc__.Visuelembase.InputActions.NoCode );
					}
					if ( ! ( handleSelf ) ){
						
						forwardToChild = true;
					}
					
				} else {
					
					handleSelf = false;
				}
				
			} else if ( mode == __gc__.Visuelembase.InputActions.CodeSixteen ){
				// Any target other than this control's Target is searched for among the selected
				// child's elements.
				if ( target == Target ){
					handleSelf = true;
				} else {
					forwardToChild = true;
				}
			} else {
				// Differing coordinates at this depth, together with IsBuildReady, make the
				// control handle itself; equal coordinates are passed down.
				if ( ! ( __gc__.Visuelembase.AreCoordinatesEqual ( state , outState , elementIndex , elementId , depth , GlobalContext ) ) && IsBuildReady ( GlobalContext ) ){
					handleSelf = true;
				} else {
					forwardToChild = true;
				}
			}
			
			// Before descending, outState records this level's elementIndex and elementId at
			// depth, and the child search runs at depth+1 within the child rectangle bracket.
			if ( SelectedIndex >= 0 && SelectedIndex < Children.Count && forwardToChild ){
				
				UpdateChildRect ( null , GlobalContext ) ;
				
				{ PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper __atype_0 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(elementCount); elements = Children.Children [(int)SelectedIndex ].GetElementArray ( __atype_0 , GlobalContext ); elementCount = __atype_0.value; } ;
				{ PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper __atype_0 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper(elementCount); elementIds = Children.Children [(int)SelectedIndex ].GetElementIdArray ( __atype_0 , GlobalContext ); elementCount = __atype_0.value; } ;
				outState.ValuesA [(int)depth ] = ( elementIndex );
				outState.ValuesB [(int)depth ] = ( elementId );
				result = ( __gc__.Visuelembase.SelectElementInDirection ( ClientData , elements , elementIds , elementCount , state , outState , mode , flags , idPath , target , elementIndex , elementId , (short)((int)depth+(int)1) , GlobalContext ) & 0xFFFFFFFF );
				
				ApplyChildRect ( null , GlobalContext ) ;
			}
			// Handling itself requires IsBuildReady too; outState then points at this control and
			// the result comes from the bounds of GetSurroundingRect.
			if ( IsBuildReady ( GlobalContext ) && handleSelf ){
				outState.Element = this;
				result = ( __gc__.Visuelembase.CalculateElementBounds ( ClientData , outState , ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)GetSurroundingRect(GlobalContext)) , elementIndex , elementId , depth , GlobalContext ) & 0xFFFFFFFF );
			}
			
			return result                  ;
		}
		
		/// <summary>
		/// Derives frame and brush colours from fillColor, selectedTextColor and textColor;
		/// Initialize calls it after those are set, so it has to run again after any of them
		/// changes. In displayMode 8 they are used directly, with tabFrame.Third left unchanged.
		/// Otherwise the frames are ColorAdd offsets of fillColor and the brushes fixed black and
		/// gray. Always returns false.
		/// </summary>
		public virtual  bool exc (  PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			
			bool                result                     = (bool)false                 ;
			
			// In mode 8 the text brush comes from the style highlight colour, with 0xFF00F3FF as
			// the default when the style has no entry.
			if ( displayMode == (short)8 ){
				headerFrame.First = ( fillColor & 0xFFFFFFFF );
				headerFrame.Second = ( fillColor & 0xFFFFFFFF );
				headerFrame.Third = ( fillColor & 0xFFFFFFFF );
				tabFrame.First = ( selectedTextColor & 0xFFFFFFFF );
				tabFrame.Second = ( textColor & 0xFFFFFFFF );
				activeBrush.Background = ( tabFrame.First & 0xFFFFFFFF );
				activeBrush.Foreground = ( tabFrame.First & 0xFFFFFFFF );
				inactiveBrush.Background = ( __gc__.Visuelembase.Elements.ColorGray & 0xFFFFFFFF );
				inactiveBrush.Foreground = ( __gc__.Visuelembase.Elements.ColorGray & 0xFFFFFFFF );
				textBrush.Background = ( __gc__.Visuelembase.Clients.Style.GetColor(__gc__.Visuelems.UiElementAccess.ElementControlHighlightColor.GetString(), 0xFF00F3FF, (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)null, GlobalContext) & 0xFFFFFFFF );
				textBrush.Foreground = ( textBrush.Background & 0xFFFFFFFF );
			} else {
				// The other modes build both frame triples from fillColor alone, through ColorAdd
				// with the offsets 182, 43 and 161.
				headerFrame.First = ( fillColor & 0xFFFFFFFF );
				headerFrame.Second = ( __gc__.Visuelembase.ColorAdd( headerFrame.First , (int)182 , GlobalContext ) & 0xFFFFFFFF );
				headerFrame.Third = ( __gc__.Visuelembase.ColorAdd( headerFrame.First , (int)43 , GlobalContext ) & 0xFFFFFFFF );
				tabFrame.First = ( __gc__.Visuelembase.ColorAdd( fillColor , (int)161 , GlobalContext ) & 0xFFFFFFFF );
				tabFrame.Second = ( __gc__.Visuelembase.ColorAdd( fillColor , (int)182 , GlobalContext ) & 0xFFFFFFFF );
				tabFrame.Third = ( __gc__.Visuelembase.ColorAdd( fillColor , (int)43 , GlobalContext ) & 0xFFFFFFFF );
				activeBrush.Background = ( __gc__.Visuelembase.Elements.ColorBlack & 0xFFFFFFFF );
				activeBrush.Foreground = ( __gc__.Visuelembase.Elements.ColorBlack & 0xFFFFFFFF );
				inactiveBrush.Background = ( __gc__.Visuelembase.Elements.ColorGray & 0xFFFFFFFF );
				inactiveBrush.Foreground = ( __gc__.Visuelembase.Elements.ColorGray & 0xFFFFFFFF );
				textBrush.Background = ( activeBrush.Background & 0xFFFFFFFF );
				textBrush.Foreground = ( activeBrush.Background & 0xFFFFFFFF );
			}
			return result                  ;
		}
		
		/// <summary>
		/// Writes an inclusive rectangle from a geometry, e.g. Left 10 and Width 100 give X 10 to
		/// 109. The geometry is copied first, so only rect changes. Paint adds 1 to Width and
		/// Height before calling it, so its clip rectangle reaches Left+Width.
		/// </summary>
		public virtual  bool SetBoundsFromRect (  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometry , PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			geometry = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(geometry.__getDeepCopy(GlobalContext)));
			
			bool       result                       = (bool)false               ;
			
			rect.TopLeft.X = (short)(geometry.Left);
			rect.TopLeft.Y = (short)(geometry.Top);
			rect.BottomRight.X = (short)((int)((int)geometry.Left+(int)geometry.Width)-(int)1);
			rect.BottomRight.Y = (short)((int)((int)geometry.Top+(int)geometry.Height)-(int)1);
			return result                  ;
		}
		
		/// <summary>
		/// True when there are more tab entries than fit without scroll buttons, e.g. 5 entries
		/// with Bounds.Width 400 and tabWidth 100 gives 5 &gt; 4. Exactly as many entries as fit
		/// gives false.
		/// </summary>
		public virtual  bool HasOverflow (  PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			
			bool                result                     = (bool)false                 ;
			
			result = ( tabItems.Selected > GetVisibleTabCount ( false , GlobalContext ) );
			
			return result                  ;
		}
		
		/// <summary>
		/// Returns the translated title for a tab, or null when index is at or above
		/// tabItems.Selected. A negative index is not caught here.
		/// </summary>
		public virtual  char[] GetTabText (  short index , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			
			char[]               result                     = (char[])null               ;
			PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator                  translator                      = (PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator)null                        ;
			
			result = (char[])null;
			// The null result makes PaintTab skip the text.
			if ( index >= tabItems.Selected ){
				return result                  ;
			}
			
			// The title is placed into textBuffer, and GetLanguageText then works on that buffer
			// with the tab's TextId in the visualisation namespace; whatever textBuffer.Text holds
			// afterwards is returned.
			translator = Visualisation.GetTranslator(GlobalContext);
			textBuffer.Text = ( tabItems.Elements [(int)index ].TabTitle );
			
			translator.GetLanguageText( (PELTELOR.ElreVia.VisuGenerated.IVisuStructElementTexts)textBuffer, (PELTELOR.ElreVia.VisuGenerated.IVisuStructDynamicTexts)null, Visualisation.GetNamespace(GlobalContext), tabItems.Elements [(int)index ].TextId.value, (System.Char[]) null, GlobalContext );
			result = textBuffer.Text;
			
			return result                  ;
		}
		
		/// <summary>
		/// Does everything only while CurrentState.IsVisible is not set. It clips to Bounds, paints
		/// the tab headers, the content background, the strip under the selected tab and any scroll
		/// buttons, then the selected child and its scroll bars. When SelectedIndex has no tab
		/// entry, a placeholder text is drawn instead. Always returns false.
		/// </summary>
		public override  bool Paint (  long paintFlags , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			
			bool                Paint                  = (bool)false              ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors                          = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct (GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties textProps                          = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties (GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look                          = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct (GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clipRect                          = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle (GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct tabRect                          = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct (GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct activeTabRect                         = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct (GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString placeholder                          = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ( "Will be a TabControl" );
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy                          = null                        ;
			short       tabIndex                  = (short)0                 ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct testRect                         = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct (GlobalContext);
			bool        paintChild                    = (bool)false                 ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct scrollLook                         = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct (GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle scrollArea                         = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle (GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle scrollClip                         = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle (GlobalContext);
			bool        paintNormal                    = (bool)false                 ;
			bool        paintBackground                    = (bool)false                 ;
			
			
			
			// The error text below is drawn whatever the visibility branch decided.
			if ( ! ( CurrentState.IsVisible ) ){
				paintChild = false;
				
				// The background colours come from headerFrame.First, so the content area and the
				// strip under the selected tab match the selected tab's frame.
				colors.Background = ( headerFrame.First & 0xFFFFFFFF );
				colors.Foreground = ( headerFrame.First & 0xFFFFFFFF );
				look.FillColor = ( redrawState.Color & 0xFFFFFFFF );
				look.Style = (short)(redrawState.Style);
				proxy = ClientData.PaintBuffer;
				// The tab branch needs SelectedIndex below tabItems.Selected; it also indexes
				// Children with SelectedIndex, so both counts must cover it.
				if ( SelectedIndex < tabItems.Selected ){
					// The clip rectangle covers Bounds including the far edges: after Width+1 and
					// Height+1, SetBoundsFromRect gives Left to Left+Width.
					clipBounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(Bounds.__getDeepCopy(GlobalContext)));
					clipBounds.Width = (short)((int)clipBounds.Width+(int)1);
					clipBounds.Height = (short)((int)clipBounds.Height+(int)1);
					SetBoundsFromRect ( clipBounds , clipRect , GlobalContext );
					ClientData.GlobalData.DrawingContext.RenderRegion ( clipRect , proxy , GlobalContext );
					// Header layout starts 2 pixels below Bounds.Top, one tabWidth wide and
					// tabHeaderHeight+1 high; HandleInput later relies on these values.
					clipBounds.Top = (short)((int)Bounds.Top+(int)2);
					clipBounds.Height = (short)((int)tabHeaderHeight+(int)1);
					clipBounds.Width = tabWidth;
					// Walks from the first visible tab up to and including tabItems.Selected,
					// moving one tabWidth right per step. With first tab 2, five entries and
					// SelectedIndex 3, tabs 2 and 4 are painted normally, tab 3 only records
					// activeTabRect, and the extra step 5 paints the selected tab last so it is
					// drawn over its neighbours.
					for (tabIndex = (short)(GetCurrentTab (GlobalContext )); tabIndex <= tabItems.Selected; tabIndex++) { // INT
						clipBounds.Height = (short)((int)tabHeaderHeight+(int)1);
						// The selected tab is 3 pixels taller, starts 2 pixels higher and is 1
						// pixel wider; unless it is the first visible tab it also extends 1 pixel
						// further left. Top, Left and Width are restored afterwards, and Height is
						// reset at the start of the next step.
						if ( SelectedIndex == tabIndex ) {
							clipBounds.Height = (short)((int)tabHeaderHeight+(int)4);
							clipBounds.Width = (short)((int)tabWidth+(int)1);
							clipBounds.Top = (short)((int)clipBounds.Top-(int)2);
							if ( ( SelectedIndex- GetCurrentTab (GlobalContext )) !=0 ) {
								clipBounds.Left = (short)((int)clipBounds.Left-(int)1);
								clipBounds.Width = (short)((int)tabWidth+(int)2);
							}
							SetRectangleBounds ( clipBounds , activeTabRect , GlobalContext); clipBounds.Top = (short)((int)clipBounds.Top+(int)2);
							if ( ( SelectedIndex- GetCurrentTab (GlobalContext )) !=0 ) {
								clipBounds.Left = (short)((int)clipBounds.Left+(int)1);
							}
							clipBounds.Width = tabWidth;
						}
						// The step past the last entry paints the recorded selected-tab rectangle
						// with headerFrame and labelFormat; every other unselected tab uses
						// tabFrame and textFormat.
						if ( tabIndex == tabItems.Selected ) {
							
							PaintTab ( activeTabRect , headerFrame , labelFormat , SelectedIndex , GlobalContext );
						} else if ( SelectedIndex != tabIndex ){
							
							SetRectangleBounds ( clipBounds , tabRect , GlobalContext ); PaintTab ( tabRect , tabFrame , textFormat , tabIndex , GlobalContext );
						}
						
						clipBounds.Left = (short)((int)clipBounds.Left+(int)tabWidth);
					}
					clipBounds.Left = Bounds.Left;
					
					// Content is painted only if contentRect lies in the current update
					// rectangles; in that case paintChild is also set, which later decides whether
					// the child gets a background pass.
					testRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(contentRect.__getDeepCopy(GlobalContext)));
					ClientData.GlobalData.DrawingContext.NotifyShape ( testRect , GlobalContext );
					if ( ClientData.GlobalData.CurrentUpdateRects.IsPointCovered ( testRect , GlobalContext ) ){
						paintChild = true;
						// Mode 0 draws a framed control state, mode 8 a fill in fillColor, and any
						// other mode a fill whose foreground is the background brightened by
						// ColorAdd 64.
						if ( displayMode == (short)0 ){
							
							__gc__.Visuelembase.Clients.ElementFactory.RenderControlState ( contentRect , false , true , false , true , ClientData , headerFrame , false , GlobalContext );
						} else if ( displayMode == (short)8 ){
							colors.Foreground = ( fillColor & 0xFFFFFFFF );
							ClientData.GlobalData.DrawingContext.DrawEllipse ( contentRect , 0 , look , colors , true , ClientData , proxy , GlobalContext );
						} else {
							// The foreground is restored afterwards so that the strip drawn below
							// uses the plain background colour.
							colors.Foreground = ( __gc__.Visuelembase.ColorAdd( colors.Background , 64 , GlobalContext ) & 0xFFFFFFFF );
							ClientData.GlobalData.DrawingContext.DrawEllipse ( contentRect , 0 , look , colors , true , ClientData , proxy , GlobalContext );
							colors.Foreground = ( colors.Background & 0xFFFFFFFF );
						}
					}
					
					// Moves the rectangle to the selected tab's column, e.g. SelectedIndex 3 with
					// first tab 2 gives Left + 100.
					clipBounds.Left = (short)((int)clipBounds.Left+(int)((int)((int)SelectedIndex- GetCurrentTab (GlobalContext ))* (int)tabWidth));
					
					SetRectangleBounds ( clipBounds , tabRect , GlobalContext );
					
					// Turns the rectangle into a strip two rows high at the bottom of the selected
					// header. With Bounds.Top 50 and header 22 the strip starts at 52 + 22 - 3 =
					// 71 and ends at 72, where contentRect begins.
					tabRect.Entries [0].Y = (short)((int)((int)tabRect.Entries [0].Y+(int)tabHeaderHeight)-(int)3);
					tabRect.Entries [1].Y = (short)((int)((int)tabRect.Entries [1].Y+(int)tabHeaderHeight)-(int)3);
					tabRect.Entries [2].Y = (short)((int)tabRect.Entries [0].Y+(int)1);
					tabRect.Entries [3].Y = (short)((int)tabRect.Entries [0].Y+(int)1);
					if ( ( SelectedIndex- GetCurrentTab (GlobalContext )) !=0 ) {
						tabRect.Entries [0].X = tabRect.Entries [0].X;
						tabRect.Entries [3].X = tabRect.Entries [3].X;
					} else {
						// When the selected tab is the first visible one, the strip starts 1 pixel
						// further right.
						tabRect.Entries [0].X = (short)((int)tabRect.Entries [0].X+(int)1);
						tabRect.Entries [3].X = (short)((int)tabRect.Entries [3].X+(int)1);
					}
					tabRect.Entries [1].X = tabRect.Entries [1].X;
					tabRect.Entries [2].X = tabRect.Entries [2].X;
					
					testRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(tabRect.__getDeepCopy(GlobalContext)));
					ClientData.GlobalData.DrawingContext.NotifyShape ( testRect , GlobalContext );
					if ( ClientData.GlobalData.CurrentUpdateRects.IsPointCovered ( testRect , GlobalContext ) ){
						ClientData.GlobalData.DrawingContext.DrawEllipse ( tabRect , 0 , look , colors , true , ClientData , proxy , GlobalContext );
					}
					clipBounds.Left = Bounds.Left;
					// With overflow, both buttons occupy the area from AdjustTabBounds, which is
					// drawn only if it lies in the update rectangles.
					if ( HasOverflow ( GlobalContext ) ){
						
						AdjustTabBounds ( tabRect , false , false , GlobalContext ) ;
						
						testRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(tabRect.__getDeepCopy(GlobalContext)));
						ClientData.GlobalData.DrawingContext.NotifyShape ( testRect , GlobalContext );
						if ( ClientData.GlobalData.CurrentUpdateRects.IsPointCovered ( testRect , GlobalContext ) ){
							PaintScrollButtons ( tabRect , headerFrame , GlobalContext );
						}
					}
					// The paint-flag decision is made only when clients are enabled. By default
					// the child is painted normally, plus a background pass when the content was
					// painted above. With flag 8, flag 65536 selects background only and its
					// absence normal only; flag 4 suppresses the background pass. For example,
					// paintFlags 8 alone gives a single normal call with paintFlags | 8.
					if ( __gc__.Visuelembase.Clients.IsEnabled ){
						paintNormal = true;
						paintBackground = false;
						if ( paintChild ){
							
							paintBackground = true;
						}
						// Flag 8 overrides the paintChild-based default, choosing one of the two
						// passes.
						if ( (paintFlags & (long)8) == (long)8 ){
							if ( (paintFlags & (long)65536) == (long)65536 ){
								
								paintBackground = true;
								paintNormal = false;
							} else {
								
								paintBackground = false;
								paintNormal = true;
							}
						}
						// A background pass paints the child with its own fixed flags and then
						// clears the drawing hook.
						if ( paintBackground ){
							
							paintChild = true;
							if ( (paintFlags & (long)4) == (long)4 ){
								
								paintChild = false;
							}
						}
						
						// Both child passes run between UpdateChildRect and ApplyChildRect with
						// the paint buffer, so the child draws inside the content area.
						UpdateChildRect ( proxy , GlobalContext ) ;
						
						if ( paintChild ){
							
							((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)Children.Children [(int)SelectedIndex ]).Paint((long)196616, GlobalContext);
							ClientData.GlobalData.DrawingContext.ClearHook ( GlobalContext );
						}
						if ( paintNormal ){
							
							((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)Children.Children [(int)SelectedIndex ]).Paint(paintFlags | (long)8, GlobalContext);
						}
						
						ApplyChildRect ( proxy , GlobalContext ) ;
					}
					// Scroll bars are clipped to the bounding box of contentRect, and the choice
					// of bar depends on the axes of the selected child; ScrollAxes must have an
					// entry for SelectedIndex.
					if ( IsScrollEnabled ( GlobalContext ) ){
						
						scrollArea = __gc__.Visuelembase.ComputeQuadBounds ( contentRect , GlobalContext );
						
						scrollClip = ClientData.GlobalData.DrawingContext.CloneRegion ( scrollArea , GlobalContext );
						
						proxy.SetBounds ( scrollClip , GlobalContext );
						// With both axes the corner area is drawn first, then the horizontal and
						// combined bars; with a single axis only its dedicated bar is drawn.
						if ( ScrollAxes [(int)SelectedIndex ].HasHorizontal && ScrollAxes [(int)SelectedIndex ].HasVertical ){
							
							ClientData.GlobalData.DrawingContext.DrawImage ( LayoutRect , 0 , scrollLook , colors , ClientData , proxy , GlobalContext );
							
							HorizontalBar.Paint ( paintFlags , GlobalContext ) ;
							
							CombinedBar.Paint ( paintFlags , GlobalContext ) ;
						} else if ( ScrollAxes [(int)SelectedIndex ].HasHorizontal && ! ( ScrollAxes [(int)SelectedIndex ].HasVertical ) ){
							
							HorizontalOnlyBar.Paint ( paintFlags , GlobalContext ) ;
						} else if ( ! ( ScrollAxes [(int)SelectedIndex ].HasHorizontal ) && ScrollAxes [(int)SelectedIndex ].HasVertical ){
							
							VerticalBar.Paint ( paintFlags , GlobalContext ) ;
						}
						proxy.WriteRect ( scrollClip , GlobalContext );
					}
					// The clip region built at the start is rendered again after all drawing of
					// this branch.
					ClientData.GlobalData.DrawingContext.RenderRegion ( clipRect , proxy , GlobalContext );
					
				} else {
					// The placeholder text is drawn when bit one of paintFlags differs from
					// IsStatic or bit two equals it; the text properties come from a fresh default
					// structure.
					if ( ( __gc__.Visuelembase.IsBitOneSet ( paintFlags , GlobalContext )== !(IsStatic))|| ( __gc__.Visuelembase.IsBitTwoSet ( paintFlags , GlobalContext )== IsStatic) ){
						
						ClientData.GlobalData.DrawingContext.DrawImage ( contentRect , 0 , look , colors , ClientData , proxy , GlobalContext );
						
						ClientData.GlobalData.DrawingContext.DrawText ( contentRect , textProps.Format , placeholder.value , false , (short)(textProps.FontStyle|textProps.FontSize), ClientData , proxy , GlobalContext );
					}
				}
			}
			// Non-zero codes with bit 0x80000000 set are not shown.
			if ( ! ( errorState == 0x00000000 ) && ( ( errorState & 0x80000000 ) == 0x00000000 ) ){
				__gc__.Visuelembase.SetElementText ( ClientData , contentRect , errorText , GlobalContext ) ;
			}
			return Paint                 ;
		}
		
		/// <summary>
		/// Reports the label font from labelFormat.Format and its alignment and size bits as style;
		/// flags is left unchanged. Always returns false.
		/// </summary>
		public override  bool GetTextProperties (  PELTELOR.ElreVia.VisuGenerated.IVisuStructFont font , PELTELOR.ElreVia.ConvertedIECCode.LongWrapper style , PELTELOR.ElreVia.ConvertedIECCode.LongWrapper flags , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			
			bool       GetTextProperties          = (bool)false              ;
			
			((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)font).__MOVE ( ( labelFormat.Format ), GlobalContext );
			
			style.value =  ( ( labelFormat.FontStyle| labelFormat.FontSize) & 0xFFFFFFFF );
			return GetTextProperties     ;
		}
		
		/// <summary>
		/// Sets up from style settings in a fixed order: display mode, label font and alignment,
		/// inner margin, text format, colours, brushes through exc, client ids, children, header
		/// height and finally the base attachment. Always returns false.
		/// </summary>
		public override  bool Initialize (  PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			
			bool                Initialize              = (bool)false                ;
			short                                    index                      = (short)0                ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct defaultFont                          = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct (GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString alignment                          = null                        ;
			short       tabPadding                   = (short)5                  ;
			long        colorResult                  = (long)0                ;
			
			Visualisation = visualisation;
			// displayMode comes from the style index, and mode 8 selects the colour scheme below
			// as well as the drawing variants in Paint and PaintTab.
			displayMode = ( __gc__.Visuelembase.GetStyleIndex ( GlobalContext ) );
			
			labelFormat.FontStyle = (short)0;
			labelFormat.Format = ( (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)__gc__.Visuelembase.Clients.Style.GetFont(__gc__.Visuelems.UiElementAccess.FontStandard.GetString(), (PELTELOR.ElreVia.VisuGenerated.IVisuStructFont)defaultFont, (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)null, GlobalContext) );
			// textAlignment is reset to LeftAlign and passed as the default of the style lookup;
			// alignment then holds the looked-up value in a new string, and textAlignment keeps
			// LeftAlign.
			alignment = textAlignment;
			textAlignment.__MOVE ( ( __GlobalContext.LeftAlign ) );
			alignment = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ( __gc__.Visuelembase.Clients.Style.GetString ( __gc__.Visuelems.UiElementAccess.TabControlHorizontalAlignment.GetString() , alignment.GetString() , (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)null, GlobalContext ) );
			// HCENTER maps to FontStyle 1 and RIGHT to 2; any other value, including an unknown
			// one, gives 0.
			if ( alignment.Equals((object)"HCENTER" ) ){
				
				labelFormat.FontStyle = (short)1;
			} else if ( alignment.Equals((object)"RIGHT" ) ){
				
				labelFormat.FontStyle = (short)2;
			} else {
				
				labelFormat.FontStyle = (short)0;
			}
			// The margin lookup uses the current innerMargin as its default, 2 after __init.
			innerMargin = ( PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT ( __gc__.Visuelembase.Clients.Style.GetDINT ( __gc__.Visuelems.UiElementAccess.TabControlFrameBorder.GetString() , PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DINT ( innerMargin ) , (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)null, GlobalContext ) ) );
			
			
			// textFormat starts as a copy of labelFormat, so the colour change for mode 8 below
			// affects only the text of unselected tabs.
			textFormat = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)(labelFormat.__getDeepCopy(GlobalContext)));
			if ( displayMode == (short)8 ){
				fillColor = ( __gc__.Visuelembase.Clients.Style.GetColor(__gc__.Visuelems.UiElementAccess.ElementControlBrightColor.GetString(), 0xFFBEBEBE, (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)null, GlobalContext) & 0xFFFFFFFF );
				selectedTextColor = ( __gc__.Visuelembase.Clients.Style.GetColor(__gc__.Visuelems.UiElementAccess.ElementControlDarkColor.GetString(), 0xFF505050, (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)null, GlobalContext) & 0xFFFFFFFF );
				{ PELTELOR.ElreVia.ConvertedIECCode.LongWrapper __atype_0 = new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(); __atype_0.value = colorResult; long __atype_result_ = __gc__.Visuelembase.Clients.Style.GetColor(__gc__.Visuelems.UiElementAccess.FontDefaultBrightColor.GetString(), 0xFFFFFFFF, __atype_0, GlobalContext) ; colorResult = __atype_0.value ; textColor = ( __atype_result_ & 0xFFFFFFFF ); } ;
				if ( colorResult == __gc__.Cmperrors2interfaces.ReportHandle.ErrorCode0 ){
					textFormat.Format.Color = ( textColor & 0xFFFFFFFF );
				}
			} else {
				fillColor = ( __gc__.Visuelembase.Clients.Style.GetColor(__gc__.Visuelems.UiElementAccess.ElementControlColor.GetString(), 0xFFD4D0C8, (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)null, GlobalContext) & 0xFFFFFFFF );
				selectedTextColor = ( fillColor & 0xFFFFFFFF );
			}
			// exc runs after fillColor, selectedTextColor and textColor are final, because it
			// derives all frames and brushes from them.
			exc ( GlobalContext ) ;
			HasInitializedBars = (bool)true;
			IsCentered = (bool)false;
			
			// Each id still at -1 is set to 0 when clients are enabled, and UnregisterFrame
			// releases it later; for clientDataHandle this switches the navigationState accessors
			// on.
			if ( ClientDataId == -1 && __gc__.Visuelembase.Clients.IsEnabled ){
				
				ClientDataId = (int)0;
				if ( ClientDataId == -1 ) {__gc__.Visuelembase.WriteVarLog ( new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ( 72 , "Visu.VisuFbTabControl.Initialize: Registering clientspecific data failed" ) , __gc__.Cmplog.LogCategories.FlagError , GlobalContext ) ; }
			}
			
			if ( clientDataHandle == -1 && __gc__.Visuelembase.Clients.IsEnabled ){
				
				clientDataHandle = (int)0;
				if ( clientDataHandle == -1 ) {__gc__.Visuelembase.WriteVarLog ( new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ( 72 , "Visu.VisuFbTabControl.Initialize: Registering clientspecific data failed" ) , __gc__.Cmplog.LogCategories.FlagError , GlobalContext ) ; }
			}
			
			// The scroll ids are set up only when the inherited DisplayMode is 3, which is
			// distinct from the displayMode field above.
			if ( DisplayMode == (short)3 ){
				
				if ( ScrollClientId == -1 && __gc__.Visuelembase.Clients.IsEnabled ){
					
					ScrollClientId = (int)0;
					if ( ScrollClientId == -1 ) {__gc__.Visuelembase.WriteVarLog ( new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ( 73 , "Visu.VisuFbTabControl.Initialize: Registering clientspecific data2 failed" ) , __gc__.Cmplog.LogCategories.FlagError , GlobalContext ) ; }
				}
				
				if ( ScrollEventId == -1 && __gc__.Visuelembase.Clients.IsEnabled ){
					
					ScrollEventId = (int)0;
					if ( ScrollEventId == -1 ) {__gc__.Visuelembase.WriteVarLog ( new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ( 73 , "Visu.VisuFbTabControl.Initialize: Registering clientspecific data3 failed" ) , __gc__.Cmplog.LogCategories.FlagError , GlobalContext ) ; }
				}
			}
			// Every child is initialised with the same visualisation, in index order.
			for (index = (short)0; index <= (short)((int)Children.Count-1); index++) { // INT
				
				((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)Children.Children [(int)index ]).Initialize(Visualisation , GlobalContext);
			}
			tabPadding = ( PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT ( __gc__.Visuelembase.Clients.Style.GetDINT ( __gc__.Visuelems.UiElementAccess.TabControlTextFrameBorder.GetString() , PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DINT ( tabPadding ) , (PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)null, GlobalContext ) ) );
			// Header height is font size plus padding above and below, e.g. 12 + 2*5 = 22; Update
			// and Paint read it, so Initialize has to run before them.
			tabHeaderHeight = (short)((int)labelFormat.Format.Size+(int)((int)tabPadding*(int)2));
			
			// The base attachment comes last, after all fields it might read are set.
			base.AttachVisualisation ( visualisation , GlobalContext );
			return Initialize            ;
		}
		
		public virtual  bool SetScrollRightEnabled (  bool enabled , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			
			bool       result                       = (bool)false               ;
			
			if ( ! ( clientDataHandle == -1 ) ) {  navigationState.State.IsHidden = ( enabled ); }
			
			return result                  ;
		}
		
		/// <summary>
		/// The frame margin equals innerMargin from the style, 2 by default.
		/// </summary>
		public override  short GetFrameMargin (  PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			
			short                result                      = (short)0                ;
			short                                    margin                      = (short)0                ;
			
			margin = ( innerMargin );
			result = ( margin );
			return result                  ;
		}
		
		/// <summary>
		/// Counts how many whole tabs fit in Bounds.Width, e.g. 400 / 100 = 4. With scroll buttons,
		/// their area of twice tabHeaderHeight+1 is subtracted first: (400 - 42) / 100 = 3. Integer
		/// division rounds down, and a tabWidth of 0 throws DivideByZeroException.
		/// </summary>
		public virtual  short GetVisibleTabCount (  bool withScrollButtons , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			
			short                result                     = (short)0                 ;
			
			
			result = (short)( (int)Bounds.Width/(int)tabWidth );
			if ( withScrollButtons ){
				result = (short)( (int)((int)Bounds.Width-(int)((int)((int)tabHeaderHeight+(int)1)*(int)2))/(int)tabWidth );
			}
			return result                  ;
		}
		
		/// <summary>
		/// The child rectangle is the bounding box of contentRect, passed to OffsetRect with
		/// innerMargin for all four sides, so Update must have built contentRect first.
		/// </summary>
		public override  PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle GetElementRect (  PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect                     = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle (GlobalContext);
			
			rect = __gc__.Visuelembase.ComputeQuadBounds ( contentRect , GlobalContext );
			
			__gc__.Visuelembase.OffsetRect ( rect , innerMargin , innerMargin , innerMargin , innerMargin , GlobalContext ) ;
			return rect                  ;
		}
		
		/// <summary>
		/// The scroll margin equals the header height, the space above contentRect.
		/// </summary>
		public override  short GetScrollMargin (  PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			
			short                result                      = (short)0                ;
			short                                    margin                      = (short)0                ;
			
			margin = ( tabHeaderHeight );
			result = ( margin );
			return result                  ;
		}
		
		/// <summary>
		/// Does nothing when shuttingDown is true. Otherwise it removes a named frame from the
		/// frame manager, logging any result other than Success, clears the name and releases both
		/// client slots, setting the ids to 0. Always returns false.
		/// </summary>
		public override  bool UnregisterFrame (  bool shuttingDown , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			
			bool        result                       = (bool)false               ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuFrameManager frameManager                          = null                        ;
			short        removeResult                  = (short)0                 ;
			
			if ( ! ( shuttingDown ) ){
				// An empty FrameName skips the frame manager entirely, and the name is cleared
				// only after a removal attempt.
				if ( ! ( __gc__.Stringutils.IsEmptyString ( FrameName.value, GlobalContext ) ) ){
					frameManager = __gc__.Visuelembase.Clients.ActiveStore.GetFrameManager ( GlobalContext );
					if ( ! ( frameManager == __gc__.Visuelembase.Elements.Null ) ){
						removeResult = frameManager.RemoveFrame ( FrameName , GlobalContext );
						if ( ! ( removeResult == __gc__.Visuelembase.ResultCodes.Success ) ){
							
							LogFrameMessage ( new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ( 40 , "Unregistering the frame failed, reason: " ) , removeResult , GlobalContext ) ;
						}
					}
					FrameName.__MOVE ( new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ( 255 , "" ) );
				}
				// Ids are set to 0 after release, not -1, so the -1 checks elsewhere treat them as
				// still registered.
				if ( ! ( ClientDataId == -1 ) ) {
					
					__gc__.Visuelembase.Clients.Pool.ReleaseSlot ( ClientDataId , GlobalContext ) ;
					ClientDataId = (int)0;
				}
				if ( ! ( clientDataHandle == -1 ) ) {
					
					__gc__.Visuelembase.Clients.Pool.ReleaseSlot ( clientDataHandle , GlobalContext ) ;
					clientDataHandle = (int)0;
				}
			}
			return result                  ;
		}
		
		/// <summary>
		/// Returns the tab's ImageId string when it has content, otherwise null, and null also for
		/// indexes at or above tabItems.Selected.
		/// </summary>
		public virtual  PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetTabTitle (  short index , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString                  result                     = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString)null               ;
			
			result = null;
			if ( index >= tabItems.Selected ){
				return result                  ;
			}
			// The length test lets PaintTab skip the image area for tabs whose image id is empty.
			if ( __gc__.Visuelembase.CalculateTextSize ( tabItems.Elements [(int)index ].ImageId.value , GlobalContext ) > (int)0 ){
				result = tabItems.Elements [(int)index ].ImageId;
			}
			return result                  ;
		}
		
		/// <summary>
		/// True only when CurrentState.IsVisible and IsEnabled are both false and ElementInfoValue
		/// is not negative.
		/// </summary>
		public override  bool IsBuildReady (  PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			
			bool                IsBuildReady                        = (bool)false                 ;
			
			if ( ! ( CurrentState.IsVisible ) ){
				if ( ! ( CurrentState.IsEnabled ) ){
					if ( ! ( ElementInfoValue < (int)0 ) ){
						IsBuildReady = true;
					}
				}
			}
			return IsBuildReady                     ;
		}
		
		/// <summary>
		/// Places the scroll-button area at the right end of the header row and optionally narrows
		/// it to one half. With Left 0, Width 400 and header 20, it starts at 358, is 42 wide and
		/// 21 high; the right edge ends at 400 after the +1. Half is 21, so leftHalf gives 358 to
		/// 379 and rightHalf 379 to 400.
		/// </summary>
		public virtual  bool AdjustTabBounds (  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rect , bool leftHalf , bool rightHalf , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			
			bool       result                       = (bool)false               ;
			short                                    halfWidth                      = (short)0                ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry buttonBounds                          = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry (GlobalContext);
			
			buttonBounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(Bounds.__getDeepCopy(GlobalContext)));
			// Starts two button widths of tabHeaderHeight+1 from the right edge, the same amount
			// GetVisibleTabCount subtracts.
			buttonBounds.Left = (short)((int)((Bounds.Left+Bounds.Width)-(int)((int)((int)tabHeaderHeight+(int)1)*(int)2)));
			buttonBounds.Width = (short)((int)((int)tabHeaderHeight+(int)1)*(int)2);
			buttonBounds.Height = (short)((int)tabHeaderHeight+(int)1);
			SetRectangleBounds ( buttonBounds , rect , GlobalContext );
			rect.Entries [1].X = (short)((int)rect.Entries [1].X+(int)1);
			rect.Entries [2].X = (short)((int)rect.Entries [2].X+(int)1);
			// With both flags set, the left half is cut first and the right-half step then uses
			// the narrowed right edge, giving an empty shape at X 358.
			if ( leftHalf || rightHalf ){
				halfWidth = (short)((int)((int)(rect.Entries [1].X- rect.Entries [0].X)/(int)2));
				if ( leftHalf ){
					
					rect.Entries [1].X = (short)((int)rect.Entries [0].X+(int)halfWidth);
					rect.Entries [2].X = (short)((int)rect.Entries [0].X+(int)halfWidth);
				}
				if ( rightHalf ){
					
					rect.Entries [0].X = (short)((int)rect.Entries [1].X-(int)halfWidth);
					rect.Entries [3].X = (short)((int)rect.Entries [2].X-(int)halfWidth);
				}
			}
			return result                  ;
		}
		
		/// <summary>
		/// Has no resources to free; the body is empty.
		/// </summary>
		public override  void ReleaseResources (  PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ) {
		}
		
		/// <summary>
		/// Paints one tab header: a frame, then an optional square image at the left, then the
		/// title text in the rest. The rect, frame and text properties are copied, so the caller's
		/// values stay unchanged. Nothing is drawn unless the tab lies in the current update
		/// rectangles. Always returns false.
		/// </summary>
		public virtual  bool PaintTab (  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct tabRect , PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple frame , PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties textProps , short index , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			tabRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(tabRect.__getDeepCopy(GlobalContext))); frame = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple)(frame.__getDeepCopy(GlobalContext))); textProps = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)(textProps.__getDeepCopy(GlobalContext)));
			
			bool       result                        = (bool)false                 ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct look                          = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct (GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy                          = null                        ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct imageRect                          = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct (GlobalContext);
			long       imageFlags                          = (long)0L                    ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString image                          = null                        ;
			char[]     text;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct testRect                         = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct (GlobalContext);
			
			proxy = ClientData.PaintBuffer;
			testRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(tabRect.__getDeepCopy(GlobalContext)));
			
			// The coverage test runs on a copy because NotifyShape receives the shape before the
			// test.
			ClientData.GlobalData.DrawingContext.NotifyShape ( testRect , GlobalContext );
			if ( ! ( ClientData.GlobalData.CurrentUpdateRects.IsPointCovered ( testRect , GlobalContext ) ) ){
				return result                     ;
			}
			// Mode 8 passes false as the last flag to RenderControlState, where other modes pass
			// true.
			if ( displayMode == (short)8 ){
				__gc__.Visuelembase.Clients.ElementFactory.RenderControlState ( tabRect , false , true , false , false , ClientData , frame , false , GlobalContext );
			} else {
				__gc__.Visuelembase.Clients.ElementFactory.RenderControlState ( tabRect , false , true , false , true , ClientData , frame , false , GlobalContext );
			}
			
			// A null image leaves the whole tab width to the text.
			image = GetTabTitle ( index , GlobalContext );
			if ( ! ( image == __gc__.Visuelembase.Elements.Null ) ){
				
				imageFlags = ( __gc__.Visuelembase.Elements.FlagBit0 & 0xFFFFFFFF );
				imageRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(tabRect.__getDeepCopy(GlobalContext)));
				// The image area is made square using the tab height, e.g. a tab from y 52 to 74
				// starting at x 100 gets an image up to x 122, then inset by 2 and 3 pixels.
				imageRect.Entries [1].X = (short)((int)((int)imageRect.Entries [0].X+(int)imageRect.Entries [3].Y)-(int)imageRect.Entries [0].Y);
				imageRect.Entries [2].X = (short)((int)((int)imageRect.Entries [0].X+(int)imageRect.Entries [3].Y)-(int)imageRect.Entries [0].Y);
				__gc__.Visuelembase.InsetPoints ( imageRect , (short)2 , (short)2 , (short)3 , (short)3 , GlobalContext ) ;
				
				ClientData.GlobalData.DrawingContext.DrawStringInternal ( new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ( Visualisation.GetNamespace(GlobalContext) ) , image , imageRect , imageFlags , look , 0 , 0 , true , ClientData , proxy , GlobalContext );
			}
			if ( ! ( image == __gc__.Visuelembase.Elements.Null ) ){
				// The text starts where the image square ends, so title and image do not overlap.
				tabRect.Entries [0].X = (short)((int)((int)imageRect.Entries [0].X+(int)imageRect.Entries [3].Y)-(int)imageRect.Entries [0].Y);
				tabRect.Entries [3].X = (short)((int)((int)imageRect.Entries [3].X+(int)imageRect.Entries [3].Y)-(int)imageRect.Entries [0].Y);
			}
			
			// A null text, for an index at or above tabItems.Selected, draws nothing further.
			text = GetTabText ( index , GlobalContext );
			if ( ! ( text == __gc__.Visuelembase.Elements.Null ) ){
				
				__gc__.Visuelembase.InsetPoints ( tabRect , (short)2 , (short)2 , (short)2 , (short)2 , GlobalContext ) ;
				
				// The font comes from textProps, but the style bits are taken from labelFormat,
				// plus StyleBit6.
				ClientData.GlobalData.DrawingContext.DrawGlyphs ( tabRect , textProps.Format , text , __gc__.Visuelembase.Clients.IsLoaded , (short)(labelFormat.FontStyle|labelFormat.FontSize|(short)__gc__.Visuelembase.Elements.StyleBit6), true , ClientData , proxy , GlobalContext );
			}
			
			return result                  ;
		}
		
		/// <summary>
		/// Returns the first visible tab from navigationState, or 0 while clientDataHandle is -1;
		/// Paint and HandleInput add it to header positions.
		/// </summary>
		public virtual  short GetCurrentTab (  PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			
			short                result                      = (short)0                ;
			short                                    current                      = (short)0                ;
			
			if ( ! ( clientDataHandle == -1 ) ) {  current =  navigationState.State.Index ; }
			result = ( current );
			return result                  ;
		}
		
		/// <summary>
		/// Writes the four corner points of an inclusive rectangle, e.g. Left 10 and Width 100 give
		/// X 10 to 109. The geometry is copied first, so only rect changes.
		/// </summary>
		public virtual  bool SetRectangleBounds (  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometry , PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rect , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			geometry = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(geometry.__getDeepCopy(GlobalContext)));
			
			bool       result                       = (bool)false               ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint corner                           = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint (GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint origin                          = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint (GlobalContext);
			
			origin.X = (short)(geometry.Left);
			origin.Y = (short)(geometry.Top);
			corner.X = (short)((int)((int)geometry.Left+(int)geometry.Width)-(int)1);
			corner.Y = (short)((int)((int)geometry.Top+(int)geometry.Height)-(int)1);
			__gc__.Visuelembase.RectangleToPoints ( origin , corner , rect , GlobalContext ) ;
			return result                  ;
		}
		
		/// <summary>
		/// Returns navigationState.State.IsLocked, the flag written by SetScrollLeftEnabled; false
		/// while clientDataHandle is -1.
		/// </summary>
		public virtual  bool GetScrollLeftEnabled (  PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			
			bool                result                     = (bool)false                 ;
			bool                enabled                    = (bool)false                 ;
			
			if ( !(clientDataHandle==-1)) { enabled =  navigationState.State.IsLocked ; }
			result =  enabled;
			
			return result                  ;
		}
		
		/// <summary>
		/// Dispatches an event in priority order: scroll input, then on mouse down or up the scroll
		/// bars, the tab scroll buttons and the headers, then InputHandler, then the selected
		/// child, and finally a hit test when no InputHandler exists. Each later stage runs only
		/// while nothing before it has handled the event.
		/// </summary>
		public override  bool HandleInput (  PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent inputEvent , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext ){
			__GlobalContext __gc__ = (__GlobalContext) GlobalContext;
			
			bool               HandleInput               = (bool)false               ;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput inputHandler                          = InputHandler;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point                           = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint (GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct buttonRect                          = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct (GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct frameRect                         = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct (GlobalContext);
			short        tabIndex                  = (short)0                 ;
			short                          newIndex                  = (short)0                  ;
			PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC               visu                      = null                        ;
			short        firstTab                 = (short)0                 ;
			
			HandleInput = false;
			// A set visibility or enabled flag in CurrentState makes the control ignore input
			// altogether, leaving the result false.
			if ( CurrentState.IsVisible || CurrentState.IsEnabled ){
				
				return HandleInput ;
			}
			
			// HandleScrollInput gets the first chance at every event kind.
			if ( HandleScrollInput ( (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent , GlobalContext ) ){
				
				HandleInput = true;
				return HandleInput ;
			}
			point = __gc__.Visuelembase.GetEventPosition ( (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent , GlobalContext ) ;
			
			// The position is transformed once, and all shape tests below use the transformed
			// point.
			point = ClientData.GlobalData.DrawingContext.TransformPoint ( point , GlobalContext ) ;
			if ( ( ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent).Kind ) == __gc__.Cmpvisuhandler.HandlerConstants.EventMouseDown || ( ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent).Kind ) == __gc__.Cmpvisuhandler.HandlerConstants.EventMouseUp ){
				// A bar whose effectiveState.IsVisible is false gets the event, with the combined
				// pair checked first, then the vertical bar, then the horizontal-only bar.
				if ( IsScrollEnabled ( GlobalContext ) ){
					if ( ! ( CombinedBar.effectiveState.IsVisible ) && ! ( CombinedBar.effectiveState.IsVisible ) ) {
						
						if ( ! ( HandleInput ) ){
							
							HandleInput = CombinedBar.HandleInput ( (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent , GlobalContext );
						}
						if ( ! ( HandleInput ) ){
							
							HandleInput = HorizontalBar.HandleInput ( (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent , GlobalContext );
						}
					} else if ( ! ( VerticalBar.effectiveState.IsVisible ) ) {
						
						if ( ! ( HandleInput ) ){
							
							HandleInput = VerticalBar.HandleInput ( (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent , GlobalContext );
						}
					} else if ( ! ( HorizontalOnlyBar.effectiveState.IsVisible ) ) {
						
						if ( ! ( HandleInput ) ){
							
							HandleInput = HorizontalOnlyBar.HandleInput ( (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent , GlobalContext );
						}
					}
				}
				
				// Both scroll-button halves are tested, and mouse up counts as handled too, but
				// only mouse down moves the tabs.
				if ( HasOverflow ( GlobalContext ) ){
					
					// The left half moves back one tab, clamped at 0: current 3 gives 2, and
					// current 0 stays 0. The left flag is set only if the current tab was not yet
					// 0.
					AdjustTabBounds ( buttonRect , true , false , GlobalContext ) ;
					if ( __gc__.Visuelembase.IsPointInShape ( point , buttonRect , GlobalContext ) ){
						
						SetScrollLeftEnabled ( false , GlobalContext ) ;
						if ( ( ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent).Kind ) == __gc__.Cmpvisuhandler.HandlerConstants.EventMouseDown ){
							if ( GetCurrentTab ( GlobalContext ) != 0 ){
								
								SetScrollLeftEnabled ( true , GlobalContext ) ;
							}
							firstTab = (short)((int)GetCurrentTab ( GlobalContext )-(int)1);
							firstTab = (short)((System.Math.Max((int)firstTab,(int)0)));
							
							SetCurrentTab ( firstTab , GlobalContext ) ;
						}
						HandleInput = true;
					}
					
					// The right half moves forward one tab, clamped at Children.Count minus the
					// visible count with buttons: with 10 children and 3 visible, 7 stays 7.
					AdjustTabBounds ( buttonRect , false , true , GlobalContext ) ;
					if ( __gc__.Visuelembase.IsPointInShape ( point , buttonRect , GlobalContext ) ){
						
						SetScrollRightEnabled ( false , GlobalContext ) ;
						if ( ( ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent).Kind ) == __gc__.Cmpvisuhandler.HandlerConstants.EventMouseDown ){
							if ( GetCurrentTab ( GlobalContext ) < (int)((int)Children.Count-(int)GetVisibleTabCount (true , GlobalContext )) ){
								
								SetScrollRightEnabled ( true , GlobalContext ) ;
							}
							firstTab = (short)((int)GetCurrentTab ( GlobalContext )+(int)1);
							firstTab = (short)((System.Math.Min((short)((int)Children.Count-(int)GetVisibleTabCount (true , GlobalContext )),firstTab)));
							
							SetCurrentTab ( firstTab , GlobalContext ) ;
						}
						HandleInput = true;
					}
				}
				
				// Header hit test: each step moves clipBounds one width to the right, starting
				// where Paint left it. A click at Left+250 with width 100 matches step 2, and the
				// tab is 2 plus the first visible tab; frameRect keeps hits inside Bounds.
				if ( ! ( HandleInput ) ){
					
					SetRectangleBounds ( Bounds , frameRect , GlobalContext ) ;
					for (tabIndex = (short)0; tabIndex <= (short)((int)Children.Count-1); tabIndex++) { // INT
						
						SetRectangleBounds ( clipBounds , buttonRect , GlobalContext );
						if ( __gc__.Visuelembase.IsPointInShape ( point , buttonRect , GlobalContext ) && __gc__.Visuelembase.IsPointInShape ( point , frameRect , GlobalContext ) ){
							if ( ! ( ValueSource == __gc__.Visuelembase.Elements.Null ) ){
								// With a bound ValueSource the click only writes the absolute tab
								// index; the selection changes when Update reads it back.
								ValueSource.SetValue ( (float)((int)tabIndex+(int)GetCurrentTab ( GlobalContext )) , GlobalContext );
							} else {
								
								// Without ValueSource the index is stored in ClientData2.X, the
								// previous one in Y, and only if a child with that index exists.
								newIndex = (short)((int)tabIndex+(int)GetCurrentTab ( GlobalContext ));
								if ( newIndex < Children.Count ){
									ClientData2.Y = ( ClientData2.X );
									ClientData2.X = ( newIndex );
								}
							}
							HandleInput = true;
						}
						// clipBounds.Left advances one tab per step; the line below it restores
						// Left after all steps.
						clipBounds.Left = (short)((int)(clipBounds.Left+clipBounds.Width));
					}
				}
			}
			
			// Restoring Left keeps the layout the same as Paint left it, whether or not the header
			// loop ran.
			clipBounds.Left = Bounds.Left;
			// InputHandler gets the event only when ElementInfoValue is not negative.
			if ( ! ( InputHandler == __gc__.Visuelembase.Elements.Null ) && ! ( HandleInput ) ){
				if ( ! ( ElementInfoValue < (int)0 ) ){
					HandleInput = inputHandler.HandleMouseEvent ( (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent , ClientData , this , ElementInfoValue , GlobalContext );
				}
			}
			// The child is consulted inside the child rectangle bracket, as in Paint.
			if ( SelectedIndex < Children.Count && ! ( HandleInput ) ){
				UpdateChildRect ( null , GlobalContext ) ;
				
				visu = Children.Children [(int)SelectedIndex ];
				
				HandleInput = ((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)visu).HandleInput((PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent)inputEvent, GlobalContext);
				
				ApplyChildRect ( null , GlobalContext ) ;
			}
			// The final hit test runs only for controls without an InputHandler.
			if ( ! ( HandleInput ) && ( InputHandler == __gc__.Visuelembase.Elements.Null ) ){
				
				HandleInput = __gc__.Visuelembase.HitTestElement ( (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)inputEvent , ClientData , Target , GlobalContext );
			}
			return HandleInput                  ;
		}
	}
}
#pragma warning restore 1591
