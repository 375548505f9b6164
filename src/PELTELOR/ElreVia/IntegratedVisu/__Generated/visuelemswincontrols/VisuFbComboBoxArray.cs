/*
 * Implements a drop-down box whose list is a multi-column table. The closed box shows the cells of
 * the row held in ValueElement beside a button square, and an open box hands list painting,
 * scrolling and row picking to ComboBoxCore. Configuration arrives through SetValuesGeneric after
 * CreateAnimationInstances has created the bound elements. AttachVisualisation then derives
 * colors, fonts and the geometry of the box, list and extended area, and copies them into
 * ComboBoxCore once, guarded by NeedsInit. Each cycle OnUpdateNeeded refreshes ActiveState, Region
 * and visibility, GetUpdateRects compares ComputeChecksum with a stored value to queue redraw
 * rectangles, OnPaint draws the closed box, and RequestRedraw draws the open list and any frame
 * BuildVisuObject deferred. Mouse events go through HandleInput, and other events go through
 * MeasureVisuObject to HandleColumnEvent or HandleScrollInput, which track the focused part in
 * InteractionState and the focused row in ItemOffset.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
	using PELTELOR.ElreVia.ConvertedIECCode;
	using PELTELOR.ElreVia.VisuGenerated;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;

	/// <summary>
	/// Combines the closed box, drawn by this class, with a ColumnTable that owns the list. Values
	/// that end up in ComboBoxCore are copied there by AttachVisualisation only during the pass
	/// that runs while NeedsInit is true, so later edits to the fields on this object do not reach
	/// the list by themselves.
	/// </summary>
	public class VisuFbComboBoxArray : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisualElement, 
	PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC2, 
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder, 
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRedrawHitTester, 
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRedrawRequest, 
	PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, 
	PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, 
	PELTELOR.ElreVia.VisuGenerated.IGenericAccess, 
	PELTELOR.ElreVia.VisuGenerated.IDynamicArrayElementGetterProvider, 
	PELTELOR.ElreVia.ConvertedIECCode.IVariableOwner
	{
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementText;
		/// <summary>
		/// Control color from the style; DrawSelection fills the button square with it while the
		/// box is open.
		/// </summary>
		public long NormalColor;
		/// <summary>
		/// Three colors passed to RenderControlState for the button; AttachVisualisation fills only
		/// First in RenderMode 8 and all three otherwise.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple ColorStyleValues;
		/// <summary>
		/// Source state copied into ActiveState at the start of each OnUpdateNeeded, before the
		/// index binding runs.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct CurrentState;
		/// <summary>
		/// Drawing transform captured when OnPaint's DrawShape succeeds; RequestRedraw and
		/// HandleInput reapply it, so list painting and hit positions use the same transform.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform ClipArea;
		/// <summary>
		/// Geometry of the closed box: a copy of Bounds, cut to the style height when there is no
		/// header.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry ElementBounds;
		/// <summary>
		/// Used only with a header: Bounds grown by the list height, and the rectangle
		/// OnUpdateNeeded turns into Region.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry ExtendedBounds;
		/// <summary>
		/// Set when a click opens the box and cleared after RequestRedraw has passed it to the core
		/// once.
		/// </summary>
		public bool RedrawPending;
		/// <summary>
		/// True while the list is open; most drawing, hit testing and checksum decisions branch on
		/// it.
		/// </summary>
		public bool IsActive;
		/// <summary>
		/// -1 means no client slot is held; ReleaseClientData and AttachVisualisation test for it.
		/// </summary>
		public int StaticHandle;
		/// <summary>
		/// Set by the open, close and pick actions in HandleInput, and reported as handled by the
		/// next mouse up.
		/// </summary>
		public bool StateChanged;
		public int SecondaryHandle;
		/// <summary>
		/// Row height of the list area with a header, and the width of the image area for bitmap
		/// columns in OnPaint; copied from DefaultRowHeight.
		/// </summary>
		public short RowHeight;
		/// <summary>
		/// Number of list rows shown with a header, taken from ConfiguredVisibleRows or from the
		/// style.
		/// </summary>
		public short VisibleRowCount;
		/// <summary>
		/// List part: the table of columns and rows that paints the open list, scrolls, and reports
		/// the last picked row.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ColumnTable ComboBoxCore;
		/// <summary>
		/// Bounds of the list area, handed to ComboBoxCore as a copy.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry ContentBounds;
		/// <summary>
		/// Selection flag and row shared with ComboBoxCore through the UpdateFlag and UpdateIndex
		/// wrappers.
		/// </summary>
		public bool HasSelection;
		public short SelectedIndex;
		public bool IsVisible2;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct FontStyle;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString EmptyText;
		/// <summary>
		/// Style index read in AttachVisualisation; 0, 8 and all other values choose different
		/// painting in OnPaint and DrawHeader.
		/// </summary>
		public short RenderMode;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct BackgroundStyle;
		/// <summary>
		/// True until AttachVisualisation has run its setup once with nonzero Bounds.
		/// </summary>
		public bool NeedsInit;
		public short ScrollOffset;
		/// <summary>
		/// Focused part for step and column events: 0 is the box rectangle, values above 0 a list
		/// row, negative values a refused step.
		/// </summary>
		public short InteractionState;
		/// <summary>
		/// Focused row within the visible list, turned into a rectangle by BuildItemInstance.
		/// </summary>
		public short ItemOffset;
		/// <summary>
		/// Frame parameters stored by BuildVisuObject when the frame must wait for the list;
		/// RequestRedraw draws the frame from them and clears this flag.
		/// </summary>
		public bool PendingAnimation;
		public short PendingAnimationValue;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct PendingStart;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct PendingEnd;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState PendingOwner;
		public short PendingIndex;
		public long PendingFlags;
		/// <summary>
		/// Input element created in __init; InputBinder refers to the same object until __MOVE
		/// reassigns the fields.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement InputSource;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput InputBinder;
		/// <summary>
		/// Fill color of box and closed button square in RenderMode 8.
		/// </summary>
		public long HighlightColor;
		public long PrimaryColor;
		/// <summary>
		/// Text style for the cell texts and the placeholder texts drawn in the closed box.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties DisplayStyleValues;
		/// <summary>
		/// Bound variable holding the selected row number; null until CreateAnimationInstances
		/// creates it, and shared with the core as DataSource.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement ValueElement;
		public PELTELOR.ElreVia.VisuGenerated.IComplexElementCall ComplexCall;
		/// <summary>
		/// Configured columns; a deep copy becomes ComboBoxCore.Columns during the first setup.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ColumnBlock ColumnCollection;
		/// <summary>
		/// Second bound element, handed to the core as ValueProvider.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement SelectionElement;
		public short TitleHeight;
		/// <summary>
		/// Row height for the list, visible row count with -1 meaning the style value, and the
		/// width given to the core's scroll bar.
		/// </summary>
		public short DefaultRowHeight;
		public short ConfiguredVisibleRows;
		public short ItemHeight;
		/// <summary>
		/// Characters handed to ComboBoxCore as TooltipChars.
		/// </summary>
		public char[] DisplayText;
		/// <summary>
		/// ScratchBuffer is what GetTooltip returns; a copy of the whole set goes to the core as
		/// TooltipBuffer.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers TextFormat;
		/// <summary>
		/// Priority 1 selects DefaultHandle as text style instead of the standard style font.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementHandle HeaderInfo;
		/// <summary>
		/// Optional binding that writes into ActiveState during OnUpdateNeeded.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement IndexBinding;
		/// <summary>
		/// Becomes ComboBoxCore.RowOffset, the lowest row number SyncSelectionFromValue accepts.
		/// </summary>
		public short FirstVisibleIndex;
		/// <summary>
		/// Scroll position changed by HandleScrollInput and readable and writable by name through
		/// the generic value methods.
		/// </summary>
		public short FirstVisibleRow;
		/// <summary>
		/// Selects the header layout in AttachVisualisation and ExtendedBounds as the region in
		/// OnUpdateNeeded.
		/// </summary>
		public bool UseHeader;
		/// <summary>
		/// Text style of the element, also returned by GetTextProperties and handed to the core as
		/// data item.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties ActiveStyle;
		/// <summary>
		/// State used for visibility, enable checks and element status; rebuilt in each
		/// OnUpdateNeeded.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct ActiveState;
		/// <summary>
		/// Set by SetErrorState; a nonzero value replaces the tooltip with converted error text and
		/// is folded into ComputeChecksum, so a changed code changes the checksum.
		/// </summary>
		protected long errorCode = 0;
		protected string errorText = "???";

	/// <summary>
	/// The constructor runs Setup, which runs __init. Every field has its default as soon as the
	/// object exists.
	/// </summary>
	public VisuFbComboBoxArray(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext)
{
__GlobalContext __GLOBAL = (__GlobalContext)GlobalContext;
// Both flags are passed false, and Setup does not read them.
Setup(false, false, GlobalContext);
}


		/// <summary>
		/// Resets the fields after the base class has reset its own; the constructor, Setup and
		/// __getDeepCopy all pass through here, so a copy starts from these values before __MOVE
		/// overwrites them. DisplayText, errorCode and errorText are not touched here.
		/// </summary>
		public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			__GlobalContext __GLOBAL = (__GlobalContext)GlobalContext;
			ElementText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString
			();
			NormalColor = 0L;
			ColorStyleValues = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple(GlobalContext);
			CurrentState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
			ClipArea = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform(GlobalContext);
			ElementBounds = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
			ExtendedBounds = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
			RedrawPending = false;
			IsActive = false;
			// -1 marks a handle with no client slot.
			StaticHandle = -1;
			StateChanged = false;
			SecondaryHandle = -1;
			RowHeight = 0;
			VisibleRowCount = 0;
			ComboBoxCore = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ColumnTable(GlobalContext)
			;
			ContentBounds = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
			HasSelection = false;
			SelectedIndex = 0;
			IsVisible2 = true;
			FontStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct(GlobalContext);
			EmptyText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString
			();
			RenderMode = 0;
			BackgroundStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			// Makes the first AttachVisualisation with nonzero Bounds run the full setup.
			NeedsInit = true;
			ScrollOffset = 0;
			InteractionState = 0;
			ItemOffset = 0;
			PendingAnimation = false;
			PendingAnimationValue = 0;
			PendingStart = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			PendingEnd = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			// PendingOwner, ValueElement, SelectionElement and IndexBinding start null; the bound
			// elements are created by CreateAnimationInstances, and code using them compares with
			// Elements.Null first.
			PendingOwner = null;
			PendingIndex = 0;
			PendingFlags = 0L;
			InputSource = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement(GlobalContext);
			// Both names refer to one object from here on.
			InputBinder = InputSource;
			HighlightColor = 0L;
			PrimaryColor = 0L;
			DisplayStyleValues = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
			ValueElement = null;
			ComplexCall = null;
			ColumnCollection = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ColumnBlock(GlobalContext)
			;
			SelectionElement = null;
			TitleHeight = 0;
			// Defaults of 20 for row and item height and 5 visible rows; ConfiguredVisibleRows -1
			// would instead ask the style for the row count.
			DefaultRowHeight = 20;
			ConfiguredVisibleRows = 5;
			ItemHeight = 20;
			TextFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers(GlobalContext);
			HeaderInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementHandle(GlobalContext)
			;
			IndexBinding = null;
			FirstVisibleIndex = 0;
			FirstVisibleRow = 0;
			UseHeader = false;
			ActiveStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
			ActiveState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
}

		/// <summary>
		/// The constructor already runs __init, so __MOVE only has to overwrite; the copy shares
		/// the reference fields that __MOVE assigns directly.
		/// </summary>
		public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GLOBAL = (__GlobalContext)GlobalContext;
			VisuFbComboBoxArray __copy = new VisuFbComboBoxArray(GlobalContext);
			__copy.__MOVE(this, GlobalContext);
			return __copy;
		}

		/// <summary>
		/// Copies state from another instance: value fields are assigned, structure fields are
		/// deep-copied, the two IEC strings are moved into this object's existing strings, and
		/// element references such as ValueElement, SelectionElement, IndexBinding, ComplexCall,
		/// PendingOwner, Visualisation, Target and ClientData are shared with the source. Another
		/// type throws InvalidCastException at the cast, and a null obj throws at the first field
		/// access.
		/// </summary>
		public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			VisuFbComboBoxArray __source = (VisuFbComboBoxArray)obj;
			this.ClientData = __source.ClientData;
			this.IsStatic = __source.IsStatic;
			this.IsVisible = __source.IsVisible;
			this.LineWidth = __source.LineWidth;
			this.Visualisation = __source.Visualisation;
			this.ElementInfoValue = __source.ElementInfoValue;
			this.Target = __source.Target;
			this.Bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)__source.Bounds.
__getDeepCopy(GlobalContext);
			this.Region = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)__source.Region.
__getDeepCopy(GlobalContext);
			this.ElementText.__MOVE(__source.ElementText);
			this.NormalColor = __source.NormalColor;
			this.ColorStyleValues = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple)__source.ColorStyleValues.
__getDeepCopy(GlobalContext);
			this.CurrentState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)__source.CurrentState.
__getDeepCopy(GlobalContext);
			this.ClipArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform)__source.ClipArea.
__getDeepCopy(GlobalContext);
			this.ElementBounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)__source.ElementBounds.
__getDeepCopy(GlobalContext);
			this.ExtendedBounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)__source.ExtendedBounds.
__getDeepCopy(GlobalContext);
			this.RedrawPending = __source.RedrawPending;
			this.IsActive = __source.IsActive;
			this.StaticHandle = __source.StaticHandle;
			this.StateChanged = __source.StateChanged;
			this.SecondaryHandle = __source.SecondaryHandle;
			this.RowHeight = __source.RowHeight;
			this.VisibleRowCount = __source.VisibleRowCount;
			this.ComboBoxCore = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ColumnTable)__source.ComboBoxCore.
__getDeepCopy(GlobalContext);
			this.ContentBounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)__source.ContentBounds.
__getDeepCopy(GlobalContext);
			this.HasSelection = __source.HasSelection;
			this.SelectedIndex = __source.SelectedIndex;
			this.IsVisible2 = __source.IsVisible2;
			this.FontStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)__source.FontStyle.
__getDeepCopy(GlobalContext);
			this.EmptyText.__MOVE(__source.EmptyText);
			this.RenderMode = __source.RenderMode;
			this.BackgroundStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)__source.BackgroundStyle.
__getDeepCopy(GlobalContext);
			this.NeedsInit = __source.NeedsInit;
			this.ScrollOffset = __source.ScrollOffset;
			this.InteractionState = __source.InteractionState;
			this.ItemOffset = __source.ItemOffset;
			this.PendingAnimation = __source.PendingAnimation;
			this.PendingAnimationValue = __source.PendingAnimationValue;
			this.PendingStart = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)__source.PendingStart.
__getDeepCopy(GlobalContext);
			this.PendingEnd = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)__source.PendingEnd.
__getDeepCopy(GlobalContext);
			this.PendingOwner = __source.PendingOwner;
			this.PendingIndex = __source.PendingIndex;
			this.PendingFlags = __source.PendingFlags;
			this.InputSource = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement)__source.InputSource.
__getDeepCopy(GlobalContext);
			// InputBinder keeps the source's reference while InputSource above is a fresh deep
			// copy, so after a move the two fields no longer refer to one object.
			this.InputBinder = __source.InputBinder;
			this.HighlightColor = __source.HighlightColor;
			this.PrimaryColor = __source.PrimaryColor;
			this.DisplayStyleValues = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)__source.DisplayStyleValues.
__getDeepCopy(GlobalContext);
			this.ValueElement = __source.ValueElement;
			this.ComplexCall = __source.ComplexCall;
			this.ColumnCollection = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ColumnBlock)__source.ColumnCollection.
__getDeepCopy(GlobalContext);
			this.SelectionElement = __source.SelectionElement;
			this.TitleHeight = __source.TitleHeight;
			this.DefaultRowHeight = __source.DefaultRowHeight;
			this.ConfiguredVisibleRows = __source.ConfiguredVisibleRows;
			this.ItemHeight = __source.ItemHeight;
			// The char array itself is shared with the source, not copied.
			this.DisplayText = __source.DisplayText;
			this.TextFormat = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)__source.TextFormat.
__getDeepCopy(GlobalContext);
			this.HeaderInfo = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementHandle)__source.HeaderInfo.
__getDeepCopy(GlobalContext);
			this.IndexBinding = __source.IndexBinding;
			this.FirstVisibleIndex = __source.FirstVisibleIndex;
			this.FirstVisibleRow = __source.FirstVisibleRow;
			this.UseHeader = __source.UseHeader;
			this.ActiveStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)__source.ActiveStyle.
__getDeepCopy(GlobalContext);
			this.ActiveState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)__source.ActiveState.
__getDeepCopy(GlobalContext);
		}

		/// <summary>
		/// Returns the column object for the key "columns.column", matched case-insensitively
		/// through ToLowerInvariant, at iIndex; any other key gives null. An index outside Columns,
		/// a null Columns array or a null key throws inside the try, and the catch logs key and
		/// index with the stack trace and returns null.
		/// </summary>
		public PELTELOR.ElreVia.ConvertedIECCode.IGenericSetterProvider GetDynamicArrayElementGeneric(string
		 key, int iIndex)
		{
			PELTELOR.ElreVia.ConvertedIECCode.IGenericSetterProvider toReturn = null;
			try	{
				string toLower = key.ToLowerInvariant();
				if (toLower.Equals("columns.column")) {
					toReturn = this.ColumnCollection.Columns[iIndex];
				}
			}
			catch (System.Exception e) {
				System.Console.WriteLine("Index out of range: " + key + "[" + iIndex + "]");
				System.Console.WriteLine(e.StackTrace);
			}
			return toReturn;
		}

		/// <summary>
		/// Applies configuration values keyed by numeric ids: each id present is cast or converted
		/// and written to its target, and absent ids leave their field unchanged. The keys are
		/// boxed longs, so an int key with the same number does not match.
		/// </summary>
		public virtual void SetValuesGeneric(System.Collections.Hashtable values) {
			object __id = null;
			object __value = null;
			// All assignments share one try: the first failing cast, conversion or null
			// dereference stops the pass, logs that id and value, and every later id in the table
			// is ignored.
			try	{
				// ValueElement must already exist, created by CreateAnimationInstances for this
				// id; it receives the variable name and this element as owner.
				__id = 397264524L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.ValueElement.VariableName = (string)__value;
					this.ValueElement.VisualElement = this;
				}
				__id = 72808681L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.ComplexCall = (PELTELOR.ElreVia.VisuGenerated.IComplexElementCall)__value;
				}
				__id = 2702530833L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					// The array is stored as given; it reaches ComboBoxCore only through the deep
					// copy AttachVisualisation makes while NeedsInit is true.
					this.ColumnCollection.Columns = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableColumn2[])__value;
				}
				__id = 1217457711L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					// Convert.ToInt16 throws OverflowException for numbers outside -32768 to
					// 32767, which ends the whole pass in the catch.
					this.ColumnCollection.ColumnCount = System.Convert.ToInt16(__value);
				}
				__id = 1128707560L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					// Like ValueElement, SelectionElement must have been created first.
					this.SelectionElement.VariableName = (string)__value;
					this.SelectionElement.VisualElement = this;
				}
				__id = 1890135627L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.TitleHeight = System.Convert.ToInt16(__value);
				}
				__id = 3649724534L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.DefaultRowHeight = System.Convert.ToInt16(__value);
				}
				__id = 1943969894L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.ConfiguredVisibleRows = System.Convert.ToInt16(__value);
				}
				__id = 1970058906L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.ItemHeight = System.Convert.ToInt16(__value);
				}
				__id = 3438453433L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					// Strings become char arrays through __toCharArray; a null string here reaches
					// that call unchanged.
					this.DisplayText = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string)__value);
				}
				__id = 390574330L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.TextFormat.Buffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.
__toCharArray((string)__value);
				}
				__id = 571893170L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.TextFormat.ScratchBuffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.
__toCharArray((string)__value);
				}
				__id = 686910351L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					// Priority 1 makes OnUpdateNeeded and AttachVisualisation take ActiveStyle
					// from HeaderInfo.DefaultHandle.
					this.HeaderInfo.Priority = System.Convert.ToInt16(__value);
				}
				__id = 2028009121L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.HeaderInfo.DefaultHandle.FontStyle = System.Convert.ToInt16(__value);
				}
				__id = 3191134607L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.HeaderInfo.DefaultHandle.FontSize = System.Convert.ToInt16(__value);
				}
				__id = 2919971128L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.HeaderInfo.DefaultHandle.Format.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.
__IecString((string)__value);
				}
				__id = 1546705513L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.HeaderInfo.DefaultHandle.Format.Size = System.Convert.ToInt16(__value);
				}
				__id = 3398726742L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.HeaderInfo.DefaultHandle.Format.Style = System.Convert.ToInt64(__value);
				}
				__id = 596717991L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.HeaderInfo.DefaultHandle.Format.Weight = System.Convert.ToInt64(__value);
				}
				__id = 2814868741L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.HeaderInfo.DefaultHandle.Format.Color = System.Convert.ToInt64(__value);
				}
				__id = 2880254039L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					// IndexBinding must have been created by CreateAnimationInstances; its Source
					// flags and Flags configure the binding OnUpdateNeeded refreshes into
					// ActiveState.
					this.IndexBinding.Source.IsVisible = (bool)__value;
				}
				__id = 2496894244L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.IndexBinding.Source.IsEnabled = (bool)__value;
				}
				__id = 1992176533L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.IndexBinding.Flags = System.Convert.ToInt32(__value);
				}
				__id = 1636615684L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					// FirstVisibleIndex becomes ComboBoxCore.RowOffset during setup.
					this.FirstVisibleIndex = System.Convert.ToInt16(__value);
				}
				__id = 953738271L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.FirstVisibleRow = System.Convert.ToInt16(__value);
				}
				__id = 4010712728L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					// UseHeader switches AttachVisualisation between a fixed-height box with the
					// list below it and a full-height box extended by VisibleRowCount rows.
					this.UseHeader = (bool)__value;
				}
				__id = 1649127785L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					// AttachVisualisation runs its setup only when Height and Width end up
					// nonzero.
					this.Bounds.Left = System.Convert.ToInt16(__value);
				}
				__id = 357335551L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.Bounds.Top = System.Convert.ToInt16(__value);
				}
				__id = 2422045748L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.Bounds.Width = System.Convert.ToInt16(__value);
				}
				__id = 2134141914L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.Bounds.Height = System.Convert.ToInt16(__value);
				}
				__id = 3719097617L;
				if (values.ContainsKey(__id)) {
					__value = values[__id];
					this.Bounds.Angle = System.Convert.ToInt16(__value);
				}
			}
			catch (System.Exception e) {
				System.Console.WriteLine("Invalid assignment: id = " + __id + ", value = " + __value);
				System.Console.WriteLine(e.StackTrace);
			}
		}

		/// <summary>
		/// Creates the bound elements before SetValuesGeneric fills them: an element is created
		/// only when one of its ids is a key and the field is still null, so a second call keeps
		/// existing objects. Two ids lead to ValueElement, two to SelectionElement and three to
		/// IndexBinding; the values themselves are not read.
		/// </summary>
		public virtual void CreateAnimationInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext
		 GlobalContext) {
			object __id = null;
			try	{
				__id = 397264524L;
				if (values.ContainsKey(__id)) {
					if (null == this.ValueElement) {
						this.ValueElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
					}
				}
				__id = 2203921616L;
				if (values.ContainsKey(__id)) {
					if (null == this.ValueElement) {
						this.ValueElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
					}
				}
				__id = 1128707560L;
				if (values.ContainsKey(__id)) {
					if (null == this.SelectionElement) {
						this.SelectionElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
					}
				}
				__id = 3976549694L;
				if (values.ContainsKey(__id)) {
					if (null == this.SelectionElement) {
						this.SelectionElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
					}
				}
				__id = 2880254039L;
				if (values.ContainsKey(__id)) {
					if (null == this.IndexBinding) {
						this.IndexBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
					}
				}
				__id = 2496894244L;
				if (values.ContainsKey(__id)) {
					if (null == this.IndexBinding) {
						this.IndexBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
					}
				}
				__id = 1992176533L;
				if (values.ContainsKey(__id)) {
					if (null == this.IndexBinding) {
						this.IndexBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
					}
				}
			}
			catch (System.Exception e) {
				System.Console.WriteLine(e.StackTrace);
			}
		}

		/// <summary>
		/// No instances are created for this element; the call leaves it unchanged.
		/// </summary>
		public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext
		 GlobalContext) {
			object __id = null;
			try	{
			}
			catch (System.Exception e) {
				System.Console.WriteLine(e.StackTrace);
			}
		}

		/// <summary>
		/// A nonzero code switches GetTooltip to error text and changes ComputeChecksum.
		/// </summary>
		public void SetErrorState(long dwError) {
			this.errorCode = dwError;
		}

		public void SetErrorText(string stError) {
			this.errorText = stError;
		}

		/// <summary>
		/// Reruns __init and returns false; bInitRetains and bInCopyCode are not read.
		/// </summary>
		public override bool Setup(bool bInitRetains, bool bInCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext
		 GlobalContext)
{
__init(GlobalContext);
__GlobalContext __GLOBAL = (__GlobalContext)GlobalContext;
bool Setup = false;

return Setup;
}

/// <summary>
/// Only the exact lowercase name "m_ifirstvisiblerow" is known and returns FirstVisibleRow; any
/// other name, including other casing, returns 0.
/// </summary>
public double GetValueAsDouble(string stVariable, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __GLOBAL = (__GlobalContext)GlobalContext;
double GetValueAsDouble = 0;
if (stVariable.Equals("m_ifirstvisiblerow")) {
GetValueAsDouble = this.FirstVisibleRow;
}

return GetValueAsDouble;
}

/// <summary>
/// No boolean variable is exposed; every name returns false.
/// </summary>
public bool GetValueAsBoolean(string stVariable, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __GLOBAL = (__GlobalContext)GlobalContext;
bool GetValueAsBoolean = false;

return GetValueAsBoolean;
}

/// <summary>
/// No string variable is exposed; every name returns null.
/// </summary>
public string GetValueAsString(string stVariable, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __GLOBAL = (__GlobalContext)GlobalContext;
string GetValueAsString = null;

return GetValueAsString;
}

/// <summary>
/// Writes FirstVisibleRow for the exact name "m_ifirstvisiblerow"; the cast to short drops the
/// fraction toward zero, so 3.7 stores 3 and -2.9 stores -2.
/// </summary>
public void WriteValueAsDouble(string stVariable, double value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __GLOBAL = (__GlobalContext)GlobalContext;

if (stVariable.Equals("m_ifirstvisiblerow")) {
this.FirstVisibleRow = (short)value;
}
}

/// <summary>
/// Accepts any name and changes nothing.
/// </summary>
public void WriteValueAsBoolean(string stVariable, bool value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __GLOBAL = (__GlobalContext)GlobalContext;
}

/// <summary>
/// Accepts any name and changes nothing.
/// </summary>
public void WriteValueAsString(string stVariable, string value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __GLOBAL = (__GlobalContext)GlobalContext;
}

		/// <summary>
		/// Queues this element's repaint area for one client when its checksum changed since the
		/// last call. The stored checksum and last rectangle live in that client's BindingSlot, so
		/// each client keeps its own state; the method returns false on every path.
		/// </summary>
		public override bool GetUpdateRects(short clientIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext
		 GlobalContext)
{
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
bool GetUpdateRects = false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot __S = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle __RED_FIELD = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle __SURR_FIELD = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
bool newRed = false;
long __dwChecksum = 0;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct __ER = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);

// An index outside the registered clients ends the call before ElementList is indexed.
if (!GLOBAL.Visuelembase.CheckElemIndexAccess(clientIndex, GLOBAL.Visuelembase.Clients.Counter, GlobalContext)) {
return GetUpdateRects;
}

// The checksum is cut to its low 32 bits before the comparison with the slot value.
__dwChecksum = this.ComputeChecksum(GlobalContext) & 4294967295;

__S = ClientData.ElementList.Items[(int)clientIndex];

if (!(__dwChecksum == __S.Index)) {
// When the drawing context reports a clip region in __SURR_FIELD, the queued rectangle is cut down
// to it further on.
if (ClientData.GlobalData.DrawingContext.ClipToRegion(__SURR_FIELD, GlobalContext)) {
newRed = true;
}

// Region is copied, so refilling __ER for a closed box leaves the element's own Region intact; a
// closed box counts only its box geometry, an open one the whole Region including the list.
__ER = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)this.Region.
__getDeepCopy(GlobalContext);
if (!this.IsActive) {
GLOBAL.Visuelembase.ComputeBounds(this.ElementBounds, __ER, GlobalContext);
}

// ComputeQuadBounds turns the corner points into the rectangle that is queued.
__RED_FIELD = GLOBAL.Visuelembase.ComputeQuadBounds(__ER, GlobalContext);

GLOBAL.Visuelembase.InflateBox(__RED_FIELD, 1, GlobalContext);

PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle __clipped = __RED_FIELD;
ClientData.GlobalData.DrawingContext.UpdatePointPair(__clipped, GlobalContext);

if (newRed) {
__RED_FIELD = GLOBAL.Visuelembase.IntersectRectangles(__RED_FIELD, __SURR_FIELD, GlobalContext);
}

ClientData.GlobalData.CurrentUpdateRects.AddRectangle(__RED_FIELD, GlobalContext);
// Storing the new checksum means the next call queues nothing until the state changes again.
__S.Index = __dwChecksum & 4294967295;

// When a previous rectangle was stored and differs from the new one, it is queued too, so the area
// the element left is repainted; a copy of the new rectangle is then kept for the next comparison.
if (!(__S.Handler == GLOBAL.Visuelembase.Elements.Null)) {
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle sur = __S.Handler;
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle red = __RED_FIELD;
bool isSurr = GLOBAL.Visuelembase.RectanglesEqual(sur, red, GlobalContext);

if (!isSurr)
ClientData.GlobalData.CurrentUpdateRects.AddRectangle(__S.Handler, GlobalContext);

__S.Handler = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)__RED_FIELD.
__getDeepCopy(GlobalContext);
}
}

return GetUpdateRects;
}

		/// <summary>
		/// Folds the checksums of the bound elements, the list core and errorCode into one value
		/// through VisuFctAddChecksum; GetUpdateRects compares it with the last stored value. A
		/// bound element that is missing adds nothing.
		/// </summary>
		public override long ComputeChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
long cs = 0;
long cs1 = 0;

if (!(this.ValueElement == GLOBAL.Visuelembase.Elements.Null))
cs = GLOBAL.Visuelembase.VisuFctAddChecksum(cs, this.ValueElement.
GetChecksum(GlobalContext), GlobalContext) & 4294967295;

if (!(this.IndexBinding == GLOBAL.Visuelembase.Elements.Null))
cs = GLOBAL.Visuelembase.VisuFctAddChecksum(cs, this.IndexBinding.
GetChecksum(GlobalContext), GlobalContext) & 4294967295;

if (!(this.SelectionElement == GLOBAL.Visuelembase.Elements.Null))
cs = GLOBAL.Visuelembase.VisuFctAddChecksum(cs, this.SelectionElement.
GetChecksum(GlobalContext), GlobalContext) & 4294967295;

// The list core contributes only while the box is open and an element call handler is set; a core
// checksum of 0 is folded in as 1, so an open list always folds in a nonzero term.
if (!(this.ComboBoxCore.ElementCallHandler == GLOBAL.Visuelembase.Elements.Null) && this.IsActive)
{
cs1 = this.ComboBoxCore.ComputeChecksum(GlobalContext) & 4294967295;
if (cs1 == 0)
cs = GLOBAL.Visuelembase.VisuFctAddChecksum(cs, 1, GlobalContext) & 4294967295;
else
cs = GLOBAL.Visuelembase.VisuFctAddChecksum(cs, this.ComboBoxCore.
ComputeChecksum(GlobalContext), GlobalContext) & 4294967295;
}

// errorCode is folded in last and without the 32-bit mask.
cs = GLOBAL.Visuelembase.VisuFctAddChecksum(cs, this.errorCode, GlobalContext);

return cs;
}

		/// <summary>
		/// A bound value or an index binding makes the element dynamic; otherwise IsStatic is true,
		/// and OnUpdateNeeded then skips the binding refresh and the IsVisible update. The list
		/// core sets its own state, and false is returned.
		/// </summary>
		public override bool SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext
		 GlobalContext)
{
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
bool retValue = false;

if (!(this.ValueElement == GLOBAL.Visuelembase.Elements.Null) || !(this.IndexBinding == GLOBAL.Visuelembase.Elements.Null))
IsStatic = false;
else
IsStatic = true;

ComboBoxCore.SetStaticState(GlobalContext);

return retValue;
}

		/// <summary>
		/// Returns ScratchBuffer by reference, or converted error text whenever errorCode is
		/// nonzero.
		/// </summary>
		public override char[] GetTooltip(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext
		 GlobalContext) {
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
char[] GetTooltip = null;

GetTooltip = TextFormat.ScratchBuffer;

if (this.errorCode != 0)
	GetTooltip = GLOBAL.Visuelembase.Visu_FctGetErrorTextConverted(this.errorCode, 
GlobalContext);

return GetTooltip;
}

		/// <summary>
		/// Paints the closed box for the current client: background or frame chosen by RenderMode,
		/// the button glyph, then either the cells of the selected row, the no-selection text, or
		/// placeholder column captions. The open list is not painted here; an open box is added to
		/// the active handler's redraw regions instead. Returns false on every path.
		/// </summary>
		public override bool OnPaint(long paintFlags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
bool OnPaint = false;
char[] __mxValue;
long __value_checksum = 0;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct __rectTotal = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy __srf = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry __rektField = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
short __liOffset_x = 0;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct __rcStop = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry __redField = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __value = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __key = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties __fontSettingsLocal = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
short __iDistS = 0;
short __iDist = 0;
short __iOffset = 0;
short __iOffset1 = 0;
char[] __mxKey;
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __columnDefaultString = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Column");
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __noSelecDefaultString = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("No selection");
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __noSelecValue = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("No selection");
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct __mxScanValue = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TimeValue __clientData = null;
// Paint flags start with FlagBit4 and collect further bits below; nothing clears them, so bits set
// for one bitmap column stay set for later columns.
long __paintittx = GLOBAL.Visuelembase.Elements.FlagBit4;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct __rectFE = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct __rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
short __iStartRow = 0;
short __TextOffsetX_h = 0;
short __iEndRow = 0;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct __mxKey_h = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __mxKey_1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(2, "%s");
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __mxKey_2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(2, "%s");
bool bMulti = true;

__srf = ClientData.PaintBuffer;

__rectTotal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)this.Region.
__getDeepCopy(GlobalContext);

// Drawing happens only when DrawShape accepts the region; the transform active then is saved in
// ClipArea for RequestRedraw and HandleInput.
if (ClientData.GlobalData.DrawingContext.DrawShape(__rectTotal, ClientData, GlobalContext)) {
this.ClipArea = ClientData.GlobalData.DrawingContext.GetDrawState(GlobalContext);
// From here __rectTotal holds the box outline from ElementBounds rather than the full Region.
GLOBAL.Visuelembase.ComputeBounds(this.ElementBounds, __rectTotal, GlobalContext);

__paintittx = (__paintittx | GLOBAL.Visuelembase.Elements.FlagBit1) & 4294967295;

__rektField = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)this.ElementBounds.
__getDeepCopy(GlobalContext);
// The button is the square of side Height at the end of the box: Left 10, Width 200, Height 30
// gives Left 180, Width 30.
__rektField.Left = (short)(__rektField.Left + __rektField.Width - __rektField.Height);
__rektField.Width = __rektField.Height;

// 0 draws a frame plus the button state, 8 fills box and button with flat colors, any other value
// lets the element factory draw the control state.
if (this.RenderMode == 0) {
	this.DrawBorder(__rectTotal, __rektField, GlobalContext);
}
else if (this.RenderMode == 8) {
	this.DrawSelection(__rectTotal, __rektField, GlobalContext);
}
else {
	GLOBAL.Visuelembase.Clients.ElementFactory.RenderControlState(__rectTotal, this.IsActive, 
		true, true, true, ClientData, this.ColorStyleValues, 
		false, GlobalContext);
}

this.DrawHeader(__rektField, GlobalContext);

__redField = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)this.ElementBounds.
__getDeepCopy(GlobalContext);

// The selected row is shown only with a bound value and enabled clients; SyncSelectionFromValue
// first pushes the bound value into the list core.
if ((!(this.ValueElement == GLOBAL.Visuelembase.Elements.Null)) && (GLOBAL.Visuelembase.Clients.IsEnabled)) {
SyncSelectionFromValue(GlobalContext);

// While ComboBoxCore.IsScrollingActive returns false, the no-selection text is drawn across the
// box and bMulti blocks the per-column drawing.
if (!(this.ComboBoxCore.IsScrollingActive(GlobalContext))) {
bMulti = false;

GLOBAL.Visuelembase.ComputeBounds(this.ElementBounds, __rectTotal, GlobalContext);

__mxScanValue.Text = __noSelecValue.value;
ClientData.GlobalData.DrawingContext.DrawGlyphs(__rectTotal, this.DisplayStyleValues.Format, __mxScanValue.Text, 
			GLOBAL.Visuelembase.Clients.IsLoaded, (__fontSettingsLocal.FontStyle | this.ActiveStyle.FontSize), true, ClientData, 
				  __srf, GlobalContext);
}

if (bMulti) {
// The bound value converted by REAL_TO_INT is the row whose cells are shown; the LimitLow value
// skips the column loop.
__iStartRow = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)this.ValueElement.GetValue(GlobalContext));

__TextOffsetX_h = __iStartRow;

if (!(__iStartRow == GLOBAL.Visuelemswincontrols.AckSettings.LimitLow)) {
if (this.ComboBoxCore.RowOffset > 0)
	__TextOffsetX_h = (short)(__TextOffsetX_h - this.ComboBoxCore.RowOffset);
if (this.ComboBoxCore.RowOffset < 0)
	__TextOffsetX_h = (short)(__TextOffsetX_h - this.ComboBoxCore.RowOffset);

// Width still free for columns: box width minus the button square, e.g. 200 - 30 = 170.
__iEndRow = ((short)(__redField.Width - __rektField.Height));
__iDist = 0;

// Lays out selected columns in order: Left is advanced by the previous selected column's width
// before the current width is read, so the first column starts at the box edge. With 170 free and
// widths 100 and 100, the first spans 100 and leaves 70, the second is cut from 100 to 70 and
// leaves -30, and the next selected column ends the loop.
for (__iDist = 0; __iDist <= this.ComboBoxCore.Columns.ColumnCount - 1; __iDist++) {
if (this.ComboBoxCore.Columns.Columns[__iDist].Selected) {
__redField.Left = ((short)(__redField.Left + __iDistS));

__iDistS = this.ComboBoxCore.Columns.Columns[__iDist].GetState(GlobalContext);

// Setting the index to ColumnCount ends the for loop after this pass.
if (__iEndRow < 0)
	__iDist = this.ComboBoxCore.Columns.ColumnCount;
else
{
__iEndRow = (short)(__iEndRow - __iDistS);
__fontSettingsLocal.FontStyle = ((this.ComboBoxCore.Columns.Columns[__iDist].TextAlignment));
__redField.Width = __iDistS;

if (__iEndRow < 0)
	__redField.Width = (short)(__redField.Width + __iEndRow);

GLOBAL.Visuelembase.ComputeBounds(__redField, __rectTotal, GlobalContext);

__mxScanValue.Text = __mxKey_2.value;

// Only cell 0 of a column is read; a null or empty text draws nothing, otherwise the text passes
// through the column's text lookup and GetCellTextFromClient with the selected row and column
// index.
__mxScanValue.Text = this.ComboBoxCore.Columns.Columns[__iDist].Cells[0].GetText(GlobalContext);
if (!(__mxScanValue.Text == GLOBAL.Visuelembase.Elements.Null))
{
if (GLOBAL.Visuelembase.GetStringLength(__mxScanValue.Text, GlobalContext) > 0)
{
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct __scanText = __mxScanValue;
char[] __formatted = GLOBAL.Visuelembase.ResolveElementText(this.ComboBoxCore.Columns.Columns[__iDist].Cells[0].textLookup, __scanText, GlobalContext);
__mxValue = __formatted;
__mxValue = this.ComboBoxCore.GetCellTextFromClient(__iStartRow, __iDist, __mxValue, GlobalContext);

ClientData.GlobalData.DrawingContext.DrawGlyphs(__rectTotal, this.DisplayStyleValues.Format, __mxValue, 
			GLOBAL.Visuelembase.Clients.IsLoaded, (__fontSettingsLocal.FontStyle | this.ActiveStyle.FontSize), true, ClientData, 
				  __srf, GlobalContext);
} }

// Bitmap columns with a text lookup fill it with the column text and the default delay value,
// refresh it, and pass the text read back, the visualisation namespace and BitmapConfig.Tag to
// DrawStringInternal.
if (this.ComboBoxCore.Columns.Columns[__iDist].IsBitmapColumn)
{
if (!(this.ComboBoxCore.Columns.Columns[__iDist].Cells[0].textLookup == GLOBAL.Visuelembase.Elements.Null))
{
__mxValue = GLOBAL.Visuelembase.Clients.ScratchChars;
__value_checksum = GLOBAL.Visuelembase.Elements.DefaultDelay & 4294967295;
__rectFE.Color = 5L;

if (this.ComboBoxCore.Columns.Columns[__iDist].BitmapConfig.IsCaptured)
__paintittx = (__paintittx | GLOBAL.Visuelembase.Elements.FlagBit5) & 4294967295;

__rect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)__rectTotal.
__getDeepCopy(GlobalContext);

// Priority 1 narrows the image area to RowHeight around the horizontal center without passing the
// original edges: left X 10, right X 110 and RowHeight 20 give center 60 and edges 50 and 70.
if (this.ComboBoxCore.Columns.Columns[__iDist].BitmapConfig.Priority == 1) {
__iOffset = ((short)(__rect.Entries[GLOBAL.Visuelembase.Elements.LeftIndex].X + 
((__rect.Entries[GLOBAL.Visuelembase.Elements.RightIndex].X - 
__rect.Entries[GLOBAL.Visuelembase.Elements.LeftIndex].X) / 2)));
__iOffset1 = System.Math.Max((short)(__iOffset - 
this.RowHeight / 2), __rect.Entries[GLOBAL.Visuelembase.Elements.LeftIndex].X);
__rect.Entries[GLOBAL.Visuelembase.Elements.LeftIndex].X = (__iOffset1);
__rect.Entries[GLOBAL.Visuelembase.Elements.BottomIndex].X = (__iOffset1);

__iOffset1 = System.Math.Min((short)(__iOffset + 
this.RowHeight / 2), __rect.Entries[GLOBAL.Visuelembase.Elements.RightIndex].X);
__rect.Entries[GLOBAL.Visuelembase.Elements.RightIndex].X = (__iOffset1);
__rect.Entries[GLOBAL.Visuelembase.Elements.TopIndex].X = (__iOffset1);

__paintittx = (__paintittx | GLOBAL.Visuelembase.Elements.FlagBit0) & 4294967295;
}
else
__paintittx = (__paintittx | GLOBAL.Visuelembase.Elements.FlagBit1) & 4294967295;

// The lookup gets the key buffer, text and extra value, is refreshed, and its results are read
// back; the drawn value is the Text of the copied Buffer, passed once more through
// GetCellTextFromClient.
__mxKey_h.Text = __mxKey_2.value;

this.ComboBoxCore.Columns.Columns[__iDist].Cells[0].textLookup.Buffer = __mxKey_h;

this.ComboBoxCore.Columns.Columns[__iDist].Cells[0].textLookup.Text = (char[])__mxValue;

this.ComboBoxCore.Columns.Columns[__iDist].Cells[0].textLookup.Extra = (long)__value_checksum;

this.ComboBoxCore.Columns.Columns[__iDist].Cells[0].textLookup.Refresh(GlobalContext);

__mxValue = this.ComboBoxCore.Columns.Columns[__iDist].Cells[0].textLookup.Text;
__value_checksum = this.ComboBoxCore.Columns.Columns[__iDist].Cells[0].textLookup.Extra;
__mxKey_h = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)this.ComboBoxCore.Columns.Columns[__iDist].Cells[0].textLookup.Buffer.
__getDeepCopy(GlobalContext);
__mxValue = this.ComboBoxCore.Columns.Columns[__iDist].Cells[0].textLookup.Text;
__value_checksum = this.ComboBoxCore.Columns.Columns[__iDist].Cells[0].textLookup.Extra;

__mxValue = __mxKey_h.Text;
__mxValue = this.ComboBoxCore.GetCellTextFromClient(__iStartRow, __iDist, __mxValue, GlobalContext);
ClientData.GlobalData.DrawingContext.DrawStringInternal(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(Visualisation.GetNamespace(GlobalContext)), 
															new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(__mxValue), __rect, 
															__paintittx, __rectFE, 0, 
															this.ComboBoxCore.Columns.Columns[__iDist].BitmapConfig.Tag, true, ClientData, 
															ClientData.PaintBuffer, GlobalContext);
}
} }
}
}
}
}
// HandleInput removes this registration on mouse up once the box has closed.
if (this.IsActive) {
GLOBAL.Visuelembase.Clients.ActiveHandler.AddRedrawRegion(this, ClientData, GlobalContext);
}

}

// Without enabled clients a closed box shows the default column caption in each column slot, using
// the full box width with no button deduction; this runs whether or not DrawShape succeeded.
if (!this.IsActive)
{
if (!(GLOBAL.Visuelembase.Clients.IsEnabled))
{
if (this.ComboBoxCore.Columns.ColumnCount > 0)
{
__redField = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)this.ElementBounds.
__getDeepCopy(GlobalContext);
__iEndRow = __redField.Width;

for (__iDist = 0; __iDist <= this.ComboBoxCore.Columns.ColumnCount - 1; __iDist++)
{
__redField.Left = ((short)(__redField.Left + __iDistS));

__iDistS = this.ComboBoxCore.Columns.Columns[__iDist].GetState(GlobalContext);

if (__iEndRow < 0)
__iDist = this.ComboBoxCore.Columns.ColumnCount;
else
{
__iEndRow = (short)(__iEndRow - __iDistS);
__fontSettingsLocal.FontStyle = ((this.ComboBoxCore.Columns.Columns[__iDist].TextAlignment));
__redField.Width = __iDistS;

if (__iEndRow < 0)
__redField.Width = (short)(__redField.Width + __iEndRow);

GLOBAL.Visuelembase.ComputeBounds(__redField, __rectTotal, GlobalContext);

__mxScanValue.Text = __columnDefaultString.value;
ClientData.GlobalData.DrawingContext.DrawGlyphs(__rectTotal, this.DisplayStyleValues.Format, __mxScanValue.Text, 
			GLOBAL.Visuelembase.Clients.IsLoaded, (__fontSettingsLocal.FontStyle | this.ActiveStyle.FontSize), true, ClientData, 
				  __srf, GlobalContext);
}
}
}
}
}
}

return OnPaint;
}

		/// <summary>
		/// Refreshes ActiveState from CurrentState and the index binding, recomputes Region from
		/// Bounds or ExtendedBounds, sets IsVisible, and lets ComboBoxCore update and hand back
		/// HasSelection and SelectedIndex. Returns false on every path.
		/// </summary>
		public override bool OnUpdateNeeded(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
bool OnUpdateNeeded = false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint __realRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint __simpleRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator vt = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry __rek = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __comboBoxArrayValue = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __value = null;
long __localBackColor = 4292137160;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry __rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
short __xPos = 0;
short __liOffset = 0;
int __anon0 = 0;

__comboBoxArrayValue = this.EmptyText;

// Copying every cycle means values the binding wrote into ActiveState last cycle are replaced
// before the binding runs again.
this.ActiveState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)this.CurrentState.
__getDeepCopy(GlobalContext);

__simpleRect.X = this.Bounds.Left;
__simpleRect.Y = this.Bounds.Top;

__rect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)this.Bounds.
__getDeepCopy(GlobalContext);

// With a header the region covers box and list through ExtendedBounds, and the text style and row
// count are refreshed as in AttachVisualisation.
if (this.UseHeader) {
__rect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)this.ExtendedBounds.
__getDeepCopy(GlobalContext);

if (this.HeaderInfo.Priority == 1) {
this.ActiveStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)this.HeaderInfo.DefaultHandle.
__getDeepCopy(GlobalContext);
}
else {
this.ActiveStyle.Format = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)GLOBAL.Visuelembase.Clients.Style.GetFont(GLOBAL.Visuelemswincontrols.ElementStyleKeys.FontStandard.GetString(), 
													(PELTELOR.ElreVia.VisuGenerated.IVisuStructFont)this.FontStyle, null, GlobalContext);
}

// -1 asks the style for the visible row count with 5 as fallback; any other value is used as
// configured.
if (this.ConfiguredVisibleRows == -1) {
__anon0 = 5;
this.VisibleRowCount = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(GLOBAL.Visuelembase.Clients.Style.GetDINT(GLOBAL.Visuelemswincontrols.ElementStyleKeys.ComboBoxIntegerVisibleRows.
GetString(), __anon0, null, GlobalContext));
}
else {
this.VisibleRowCount = this.ConfiguredVisibleRows;
}
}

// Older clients take the corner one unit inside, newer ones at the full width, and both are then
// moved out by one: Left 10, Width 100 gives X 110 before paint version 4 and 111 from it on.
if (ClientData.GlobalData.ClientPaintVersion < GLOBAL.Cmpvisuhandler.HandlerConstants.PaintVersion4) {
__realRect.X = (short)(__rect.Left + __rect.Width - 1);
__realRect.Y = (short)(__rect.Top + __rect.Height - 1);
}
else {
__realRect.X = (short)(__rect.Left + __rect.Width);
__realRect.Y = (short)(__rect.Top + __rect.Height);
}

__realRect.Y = (short)((__realRect.Y + 1));
__realRect.X = (short)((__realRect.X + 1));
// RectangleToPoints writes the corner pair into Region, which OnPaint, HandleInput and
// GetUpdateRects read.
GLOBAL.Visuelembase.RectangleToPoints(__simpleRect, __realRect, this.Region, 
GlobalContext);

// Static elements skip the binding and keep IsVisible unchanged.
if (!(this.IsStatic)) {
if (!(this.IndexBinding == GLOBAL.Visuelembase.Elements.Null)) {
// The binding writes through its Target into ActiveState, and a copy of the result then becomes
// ActiveState, detached from the binding.
this.IndexBinding.Target = this.ActiveState;

this.IndexBinding.Refresh(GlobalContext);

this.ActiveState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)this.IndexBinding.Target.
__getDeepCopy(GlobalContext);
}

// IsVisible is the negation of ActiveState.IsVisible; BuildVisuObject, HandleInput and
// IsBuildReady likewise act only while ActiveState.IsVisible is false.
this.IsVisible = !(this.ActiveState.IsVisible);
}

ComboBoxCore.Update(GlobalContext);

// The wrappers pass HasSelection and SelectedIndex by reference: the core may change the value,
// which is then copied back into the field.
PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper newBoolWrapper = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper();
			newBoolWrapper.value = this.HasSelection;
			ComboBoxCore.UpdateFlag(newBoolWrapper, GlobalContext);
			this.HasSelection = newBoolWrapper.value;
PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper newShortWrapper = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
newShortWrapper.value = this.SelectedIndex;
			ComboBoxCore.UpdateIndex(newShortWrapper, GlobalContext);
			this.SelectedIndex = newShortWrapper.value;

return OnUpdateNeeded;
}

		/// <summary>
		/// Moves the focus within the element for four step event types. Part 0 means the box
		/// rectangle and parts above 1 a list row given by ItemOffset. The result is CodeAltZero,
		/// CodeBetaFive after the row or FirstVisibleRow moved with a vertical scroll bar present,
		/// or CodeBetaOne with part 3 when the step is refused. Only accepted steps set the hit
		/// state; a refused step stores its part negated.
		/// </summary>
		public virtual long HandleScrollInput(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, 
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState hitState, 
		long eventType, long eventParam, short parentId, short elementId, short depth, 
		PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
long HandleScrollInput = 0;
short __col = 0;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct __er = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle __rg = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
long __szPaintLock = GLOBAL.Visuelembase.InputActions.CodeAltZero;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry __rek = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
short __tg_y = 0;
short __row = 0;

// A failed readiness check refuses the event with CodeBetaOne and part 3.
if (IsBuildReady(GlobalContext)) {
if (GLOBAL.Visuelembase.AreCoordinatesEqual(state, hitState, parentId, elementId, depth, GlobalContext)) {
// Event types other than the four step types keep the stored part and the CodeAltZero result.
__col = this.InteractionState;
if ((eventType == GLOBAL.Visuelembase.InputActions.CodeOne) || 
(eventType == GLOBAL.Visuelembase.InputActions.CodeEight))
{
if (__col >= 0 && __col <= 2)
{
if (this.IsActive)
{
__col = 2;
if (this.ComboBoxCore.HasVerticalScrollBar(GlobalContext))
{
__row = this.ItemOffset;
// Column 0's row count marks the end of the list, as __tg_y stays 0. When the focused row plus
// FirstColumnSaved reaches the last row, the step is refused and ItemOffset resets to 0:
// ItemOffset 4, FirstColumnSaved 15 and RowCount 20 give 19, the last row.
if ((__row + this.ComboBoxCore.FirstColumnSaved) == (this.ComboBoxCore.Columns.Columns[__tg_y].RowCount - 1)) {
__szPaintLock = GLOBAL.Visuelembase.InputActions.CodeBetaOne;
__col = 3;
this.ItemOffset = 0;
}
else
{
// At the last visible slot FirstVisibleRow grows by one instead of the focused row.
if (__row == (this.ComboBoxCore.GetVisibleColumnCount(GlobalContext) - 1)) {
this.FirstVisibleRow = (short)((this.FirstVisibleRow + 1));
__szPaintLock = GLOBAL.Visuelembase.InputActions.CodeBetaFive;
}
else
{
__row = (short)((__row + 1));
__szPaintLock = GLOBAL.Visuelembase.InputActions.CodeBetaFive;
}
}
}
else
{
// Without a scroll bar the row index grows by one up to RowCount - 1 and the result stays
// CodeAltZero.
__row = this.ItemOffset;
if (__row < (this.ComboBoxCore.Columns.Columns[__tg_y].RowCount - 1))
__row = (short)((__row + 1));
}
}
else
{
__szPaintLock = GLOBAL.Visuelembase.InputActions.CodeBetaOne;
__col = 3;
}
}
}
else if ((eventType == GLOBAL.Visuelembase.InputActions.CodeTwo) || 
(eventType == GLOBAL.Visuelembase.InputActions.CodeSix))
{
if (__col >= 0 && __col <= 2)
{
if (this.IsActive)
{
if (__col >= 1)
{
__col = 2;
if (this.ComboBoxCore.HasVerticalScrollBar(GlobalContext))
{
__row = this.ItemOffset;
// At row 0 this step decreases FirstVisibleRow while FirstColumnSaved is above 0, and with
// FirstColumnSaved at 0 moves focus to part 0, the box rectangle.
if (__row == 0 && this.ComboBoxCore.FirstColumnSaved > 0) {
this.FirstVisibleRow = ((short)(this.FirstVisibleRow - 1));
__szPaintLock = GLOBAL.Visuelembase.InputActions.CodeBetaFive;
}
else if (__row == 0 && this.ComboBoxCore.FirstColumnSaved == 0) {
__col = 0;

GLOBAL.Visuelembase.ComputeBounds(this.ElementBounds, __er, GlobalContext);

__rg = GLOBAL.Visuelembase.ComputeQuadBounds(__er, GlobalContext);
}
else if (__row > 0) { 
__row = (short)((__row - 1)); }
}
else
{
__row = this.ItemOffset;
if (__row > 0)
__row = (short)((__row - 1));
}
}
else
{
// From part 0 this step is refused with CodeBetaOne.
if (__col == 0) {
this.InteractionState = -1; 
__col = 3;
__szPaintLock = GLOBAL.Visuelembase.InputActions.CodeBetaOne;
}
}
}
else
{
__szPaintLock = GLOBAL.Visuelembase.InputActions.CodeBetaOne;
__col = 3;
}
}
}
}
else {
// When AreCoordinatesEqual is false, the focus resets to part 0 and the box rectangle.
this.InteractionState = 0; 
__col = this.InteractionState;

GLOBAL.Visuelembase.ComputeBounds(this.ElementBounds, __er, GlobalContext);

__rg = GLOBAL.Visuelembase.ComputeQuadBounds(__er, GlobalContext);
}
}
else
{
__szPaintLock = GLOBAL.Visuelembase.InputActions.CodeBetaOne;
__col = 3;
}

// Accepted steps forward the navigation to the core for parts above 1, normalising the four event
// types to CodeEight or CodeSix, rebuild the focused row rectangle and store the row in
// ItemOffset; both hit-state levels are then set, the whole element at depth and the part at depth
// + 1.
if ((__szPaintLock == GLOBAL.Visuelembase.InputActions.CodeAltZero) || 
(__szPaintLock == GLOBAL.Visuelembase.InputActions.CodeBetaFive && 
__col > 0)) {
if (__col > 1) {
if ((eventType == GLOBAL.Visuelembase.InputActions.CodeOne) || 
(eventType == GLOBAL.Visuelembase.InputActions.CodeEight)) {
this.ComboBoxCore.HandleNavigationCommand(clientData, state, hitState, GLOBAL.Visuelembase.InputActions.CodeEight, 
eventParam, parentId, elementId, depth, GlobalContext);
}
else {
if ((eventType == GLOBAL.Visuelembase.InputActions.CodeTwo) || 
(eventType == GLOBAL.Visuelembase.InputActions.CodeSix)) {
this.ComboBoxCore.HandleNavigationCommand(clientData, state, hitState, GLOBAL.Visuelembase.InputActions.CodeSix, 
eventParam, parentId, elementId, depth, GlobalContext);
}
}

__er = this.BuildItemInstance(__row, GlobalContext);

__rg = GLOBAL.Visuelembase.ComputeQuadBounds(__er, GlobalContext);

this.ItemOffset = __row;
}

GLOBAL.Visuelembase.CalculateElementBounds(ClientData, hitState, 
(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)this.GetSurroundingRect(GlobalContext), parentId, elementId, depth, GlobalContext);

hitState.Element = this;

GLOBAL.Visuelembase.CalculateElementBounds(ClientData, hitState, __rg, __col, __col, 
(short)((depth + 1)), GlobalContext);

this.InteractionState = __col;
}
else
{
// A refused step stores the part negated, e.g. 3 becomes -3, for which RequestRedraw draws no
// frame.
this.InteractionState = ((short)(-__col));
}

HandleScrollInput = __szPaintLock & 4294967295;

return HandleScrollInput;
}

		/// <summary>
		/// Draws or defers the frame for the focused part. colors and look are deep-copied first,
		/// so the caller's objects stay unchanged. For part 0 on a closed box the frame is drawn at
		/// once around the box; in the other cases the parameters go to the Pending fields and
		/// RequestRedraw draws the frame after the list. Nothing happens while
		/// ActiveState.IsVisible is true, and false is returned.
		/// </summary>
		public virtual bool BuildVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct
		 colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, short lineWidth, short depth, long flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
colors = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)colors.
__getDeepCopy(GlobalContext);
look = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)look.
__getDeepCopy(GlobalContext);
bool BuildVisuObject = false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct __er = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct __redRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct __rs = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
short __col = 0;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry __rek = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);

if (!(this.ActiveState.IsVisible)) {
__col = this.InteractionState;

if ((__col == 0) && (!(this.IsActive))) {
GLOBAL.Visuelembase.ComputeBounds(this.ElementBounds, __er, GlobalContext);

__redRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)__er.
__getDeepCopy(GlobalContext);

// The outer shape takes its corners from look.Style, and the inner one is inset by lineWidth on
// all four sides.
GLOBAL.Visuelembase.InflateCorners(__er, look.Style, GlobalContext);

GLOBAL.Visuelembase.InsetPoints(__redRect, lineWidth, lineWidth, lineWidth, 
lineWidth, GlobalContext);

if (ClientData.GlobalData.DrawingContext.DrawShape(__er, ClientData, GlobalContext)) {
ClientData.GlobalData.DrawingContext.DrawEllipse(__redRect, 0, look, 
colors, true, ClientData, 
ClientData.PaintBuffer, GlobalContext);
}
}
else {
this.PendingAnimation = true; 
this.PendingAnimationValue = lineWidth; 
this.PendingStart = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)look.
__getDeepCopy(GlobalContext); 
this.PendingEnd = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)colors.
__getDeepCopy(GlobalContext); 
this.PendingOwner = state; 
this.PendingIndex = depth; 
// PendingOwner keeps the caller's state object by reference, while look and colors are stored as
// copies; flags are cut to 32 bits.
this.PendingFlags = flags & 4294967295;
}
}

return BuildVisuObject;
}

		/// <summary>
		/// The core receives the same client data before the base class does; returns false.
		/// </summary>
		public override bool SetClientData(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData
		 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __GLOBAL = (__GlobalContext)GlobalContext;
bool SetClientData = false;

ClientData = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData;

ComboBoxCore.SetClientData((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData, GlobalContext);
base.SetClientData((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData, GlobalContext);

return SetClientData;
}

		/// <summary>
		/// Routes an input event: CodeNine goes to HandleColumnEvent with the path, CodeSixteen is
		/// answered with CodeBetaOne without further work, and every other type goes to
		/// HandleScrollInput. Results are cut to 32 bits.
		/// </summary>
		public virtual long MeasureVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, 
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState hitState, 
		long eventType, long eventParam, short[] path, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC
		 element, short parentId, short elementId, short depth, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
long MeasureVisuObject = 0;
bool bSelectionFound = false;

MeasureVisuObject = GLOBAL.Visuelembase.InputActions.CodeBetaOne & 4294967295;

if (eventType == GLOBAL.Visuelembase.InputActions.CodeNine)
{
MeasureVisuObject = this.HandleColumnEvent(clientData, state, hitState, path, parentId, elementId, depth, GlobalContext) & 4294967295;
}
else if (eventType == GLOBAL.Visuelembase.InputActions.CodeSixteen) 
{
return MeasureVisuObject;
}
else
MeasureVisuObject = this.HandleScrollInput(clientData, state, hitState, eventType, eventParam, parentId, elementId, depth, GlobalContext) & 4294967295;

return MeasureVisuObject;
}

		/// <summary>
		/// Delegates to HandleInput, whose result tells whether state changed or the core took the
		/// event.
		/// </summary>
		public virtual bool TestRedrawHit(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent
		 visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
bool TestRedrawHit = false;

TestRedrawHit = HandleInput(visuEvent, GlobalContext);

return TestRedrawHit;
}

		/// <summary>
		/// Maps the bound value to a list row. A value in the half-open range RowOffset to
		/// RowOffset + GetColumnCount(0) sets HasSelection, SelectedIndex and the core layout and
		/// returns true; with RowOffset 2 and a count of 5, values 2 to 6 select and 7 does not.
		/// Outside the range only HasSelection is cleared, so SelectedIndex keeps its last value.
		/// ValueElement must be non-null.
		/// </summary>
		public virtual bool SyncSelectionFromValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __GLOBAL = (__GlobalContext)GlobalContext;
bool SyncSelectionFromValue = false;
short npos = 0;

npos = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)this.ValueElement.GetValue(GlobalContext));

if ((npos >= this.ComboBoxCore.RowOffset) && 
(npos < (this.ComboBoxCore.RowOffset + this.ComboBoxCore.GetColumnCount(0, GlobalContext)))) 
{
SyncSelectionFromValue = true;

this.HasSelection = true;

ComboBoxCore.ApplyLayout(this.HasSelection, GlobalContext);
this.SelectedIndex = npos;

ComboBoxCore.RefreshLayout(this.SelectedIndex, GlobalContext);
}
else
{
this.HasSelection = false;

ComboBoxCore.ApplyLayout(this.HasSelection, GlobalContext);
}

return SyncSelectionFromValue;
}

		/// <summary>
		/// Fills the caller's font from ActiveStyle.Format and textFlags from its style and size
		/// bits; paintFlags is left unchanged and false is returned. font must be a FontStruct, or
		/// the cast throws.
		/// </summary>
		public override bool GetTextProperties(PELTELOR.ElreVia.VisuGenerated.IVisuStructFont
		 font, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper textFlags, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper paintFlags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __GLOBAL = (__GlobalContext)GlobalContext;
bool retValue = false;

((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)font).
__MOVE(this.ActiveStyle.Format, GlobalContext);
textFlags.value = (this.ActiveStyle.FontStyle | this.ActiveStyle.FontSize) & 4294967295;

return retValue;
}

		/// <summary>
		/// Stores the visualisation and runs AttachVisualisation, which does the one-time setup
		/// when NeedsInit is set and Bounds has size.
		/// </summary>
		public override bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, 
		PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) 
{
__GlobalContext __GLOBAL = (__GlobalContext)GlobalContext;
bool Initialize = false;

this.Visualisation = visualisation;
this.AttachVisualisation(visualisation, GlobalContext);

return Initialize;
}

		/// <summary>
		/// Paints the open list only while IsActive and IsVisible, under the transform OnPaint
		/// saved in ClipArea, then draws any frame BuildVisuObject deferred. A closed box paints
		/// nothing here.
		/// </summary>
		public virtual void RequestRedraw(long paintFlags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) 
{
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy __srf = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry __rek = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct __rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct __rs = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct __ra = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __value = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __key = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry __r = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
char[] value;
short __col_i = 0;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry __rr = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct __rects = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
int[] __dim = {2};
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] __VT2 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_1(__dim, GlobalContext));

__VT2[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
__VT2[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);

PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __value_c = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct __to = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
long __val_crc = 0;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct __rsLook = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct(GlobalContext);
PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator __tt = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __key_i = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct __fillRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct __fillAttribs = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
short __width_tw = 0;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry __textRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
short __i_rows = 0;
short __row = 0;
bool __fRowSelected = false;
bool __changed = false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform __srfSaveDev = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform(GlobalContext);
short __anon0 = 0;

if (this.IsActive && this.IsVisible) {
// When ClipArea carries a transform it is applied for the list, and the context is reset to a
// fresh ZoomTransform at the end.
__fRowSelected = this.ClipArea.HasTransform(GlobalContext);

if (__fRowSelected)
	ClientData.GlobalData.DrawingContext.ApplyDrawState(this.ClipArea, GlobalContext);

if (!(this.ValueElement == GLOBAL.Visuelembase.Elements.Null)) {
// The bound value tells the core which row is current, and RedrawPending, set when HandleInput
// opens the box, is passed once and then cleared.
this.ComboBoxCore.NotifyColumnChanged(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)this.ValueElement.GetValue(GlobalContext)), GlobalContext);
this.ComboBoxCore.RefreshSelection(this.RedrawPending, GlobalContext);
this.RedrawPending = false;
}

this.ComboBoxCore.Paint(paintFlags, GlobalContext);

// The deferred frame uses the focused row rectangle for parts above 0 or the box rectangle for
// part 0; a negative part draws nothing but still clears PendingAnimation.
if (this.PendingAnimation) {
__col_i = this.InteractionState;
if (__col_i > 0 && this.IsActive) {
__row = this.ItemOffset;
__rect = this.BuildItemInstance(__row, GlobalContext);
// With a vertical scroll bar the last inset grows by ItemHeight + 2, ItemHeight being the core's
// scroll bar width: lineWidth 1 and ItemHeight 20 give 1 + 1 + 22 = 24.
if (this.ComboBoxCore.HasVerticalScrollBar(GlobalContext)) {
__i_rows = (short)(this.ItemHeight + 2); 
}

__changed = true;
}
else if (__col_i == 0) {
GLOBAL.Visuelembase.ComputeBounds(this.ElementBounds, __rect, GlobalContext);

__changed = true;
}

if (__changed) {
__fillRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)__rect.
__getDeepCopy(GlobalContext);

GLOBAL.Visuelembase.InflateCorners(__rect, this.PendingStart.Style, GlobalContext);

GLOBAL.Visuelembase.InsetPoints(__fillRect, 
this.PendingAnimationValue, this.PendingAnimationValue, 
this.PendingAnimationValue, 
(short)(this.PendingAnimationValue + 1 + __i_rows), GlobalContext);

if (ClientData.GlobalData.DrawingContext.DrawShape(__rect, ClientData, GlobalContext)) {
ClientData.GlobalData.DrawingContext.DrawEllipse(__fillRect, 0, this.PendingStart, 
this.PendingEnd, true, ClientData, 
ClientData.PaintBuffer, GlobalContext);
}
}

this.PendingAnimation = false;
}

if (__fRowSelected)
	ClientData.GlobalData.DrawingContext.ApplyDrawState(__srfSaveDev, GlobalContext);
}
}

/// <summary>
/// Returns the rectangle of one list row: the region of that cell in column 0, with the X of
/// entries 1 and 2 replaced by entry 1 of the core's client area, so the row spans to that edge
/// instead of ending with the first column. row must index column 0's Cells, or the array access
/// throws.
/// </summary>
public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct BuildItemInstance(short row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct BuildItemInstance = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct __rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);

__rect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)this.ComboBoxCore.Columns.Columns[0].Cells[row].region.
__getDeepCopy(GlobalContext);

__rect.Entries[1].X = this.ComboBoxCore.ClientArea.Entries[1].X;
__rect.Entries[2].X = __rect.Entries[1].X;
BuildItemInstance = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)__rect.__getDeepCopy(GlobalContext);

return BuildItemInstance;
}

		/// <summary>
		/// All extra per-client memory is the list core's.
		/// </summary>
		public virtual int GetAdditionalClientDataSize(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext
		 GlobalContext)
{
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
int GetAdditionalClientDataSize = 0;
GetAdditionalClientDataSize = this.ComboBoxCore.GetAdditionalClientDataSize(GlobalContext);
return GetAdditionalClientDataSize;
}

		/// <summary>
		/// Answers only the Slot17 request, with ActiveState.IsEnabled converted by BOOL_TO_DWORD
		/// in Param1 and status Level0; any other request gets Level3 and no data.
		/// </summary>
		public override short GetElementStatus(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo
		 info, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __GLOBAL = (__GlobalContext)GlobalContext;
short retVal = 0;

retVal = __GLOBAL.Visuelembase.ElementInfo2.Level3;

if (__GLOBAL.Visuelembase.ElementInfo2.Slot17 == info.RequestedInfo) {
info.Param1 = (__Predefined.__ConversionFunctions.BOOL_TO_DWORD
(this.ActiveState.IsEnabled)) & 4294967295;
retVal = __GLOBAL.Visuelembase.ElementInfo2.Level0;
			return retVal;
}

return retVal;
}

		/// <summary>
		/// Handles a CodeNine event addressed by a path of element ids: the entry at depth must
		/// equal elementId, and the entry at depth + 1 names the part, so path needs at least depth
		/// + 2 entries. Part 0 focuses the box; parts 1 and 2 on an open box let the core navigate
		/// the table and focus its last row. A mismatched path or an element that is not ready
		/// gives CodeBetaOne.
		/// </summary>
		public virtual long HandleColumnEvent(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState
		 state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState hitState, short[] path, short parentId,	short elementId, short depth, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext
		 GlobalContext)
{
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
long HandleColumnEvent = 0;
short __col = 0;
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle __rg = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct __er = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry __rek = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
short __tg_y = 0;
short __row = 0;

if (path[depth] == elementId) 
{
if (this.IsBuildReady(GlobalContext)) 
{
__col = path[depth + 1];

if (__col >= 0 && __col <= 2) {
hitState.Element = this;

// For parts 0 to 2 the result first holds the value of CalculateElementBounds, and stays so when a
// part above 0 meets a closed box.
HandleColumnEvent = GLOBAL.Visuelembase.CalculateElementBounds(ClientData, hitState, 
(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)this.GetSurroundingRect(GlobalContext), parentId, elementId, depth, GlobalContext) & 4294967295;

if (__col == 0) {
GLOBAL.Visuelembase.ComputeBounds(this.ElementBounds, __er, GlobalContext);

__rg = GLOBAL.Visuelembase.ComputeQuadBounds(__er, GlobalContext);

GLOBAL.Visuelembase.CalculateElementBounds(ClientData, hitState, __rg, __col, __col, 
(short)((depth + 1)), GlobalContext);

// The focused part is stored and the event is reported with CodeAltZero.
this.InteractionState = __col;

HandleColumnEvent = GLOBAL.Visuelembase.InputActions.CodeAltZero & 4294967295;
}
else if (__col > 0 && this.IsActive) {
this.ComboBoxCore.NavigateWithinTable(clientData, state, hitState, path, parentId, elementId, 
depth, GlobalContext);

__row = this.ComboBoxCore.GetLastRowIndex(GlobalContext);
__er = this.BuildItemInstance(__row, GlobalContext);

__rg = GLOBAL.Visuelembase.ComputeQuadBounds(__er, GlobalContext);

GLOBAL.Visuelembase.CalculateElementBounds(ClientData, hitState, __rg, __col, __col, 
(short)((depth + 1)), GlobalContext);

this.InteractionState = __col;

HandleColumnEvent = GLOBAL.Visuelembase.InputActions.CodeAltZero & 4294967295;
}
}
else
{
if (__col > 0 && __col <= 2) {
this.ComboBoxCore.NavigateWithinTable(clientData, state, hitState, path, parentId, elementId, 
depth, GlobalContext);

__row = this.ComboBoxCore.GetLastRowIndex(GlobalContext);
__er = this.BuildItemInstance(__row, GlobalContext);

__rg = GLOBAL.Visuelembase.ComputeQuadBounds(__er, GlobalContext);

GLOBAL.Visuelembase.CalculateElementBounds(ClientData, hitState, __rg, __col, __col, 
(short)((depth + 1)), GlobalContext);

this.InteractionState = __col;

HandleColumnEvent = GLOBAL.Visuelembase.InputActions.CodeAltZero & 4294967295;
} 
}
}
else
HandleColumnEvent = GLOBAL.Visuelembase.InputActions.CodeBetaOne & 4294967295;
}
else
HandleColumnEvent = GLOBAL.Visuelembase.InputActions.CodeBetaOne & 4294967295;

return HandleColumnEvent;
}

		/// <summary>
		/// Returns each client slot to the pool when its handle is not -1; returns false.
		/// </summary>
		public virtual bool ReleaseClientData(bool bInCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext
		 GlobalContext) {
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
bool ReleaseClientData = false;

if (!(this.StaticHandle == -1)) {
GLOBAL.Visuelembase.Clients.Pool.ReleaseSlot(this.StaticHandle, GlobalContext);
this.StaticHandle = 0;
}

if (!(this.SecondaryHandle == -1)) {
GLOBAL.Visuelembase.Clients.Pool.ReleaseSlot(this.SecondaryHandle, GlobalContext);
this.SecondaryHandle = 0;
}

return ReleaseClientData;
}

		/// <summary>
		/// Draws the frame around the whole box in the style's frame color with __backColor as
		/// fallback and white as background, then the button square in its open or closed state
		/// using ColorStyleValues. Both arguments are copied first, so the caller's objects are not
		/// changed.
		/// </summary>
		public virtual bool DrawBorder(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct
		 rectTotal, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry buttonField, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext
		 GlobalContext)
{
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
rectTotal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)rectTotal.
__getDeepCopy(GlobalContext);
buttonField = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)buttonField.
__getDeepCopy(GlobalContext);
bool DrawBorder = false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct __er_i = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple __erStyleExt = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct __ra = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
long __backColor = 4292137160;

__ra.Foreground = GLOBAL.Visuelembase.Clients.Style.GetColor(GLOBAL.Visuelemswincontrols.ElementStyleKeys.ElementFrameColor.GetString(), __backColor, null, GlobalContext) & 4294967295;
__ra.Background = GLOBAL.Visuelembase.Elements.ColorWhite & 4294967295;
GLOBAL.Visuelembase.Clients.ElementFactory.DrawOutline(rectTotal, true, ClientData, __ra, false, GlobalContext);
GLOBAL.Visuelembase.ComputeBounds(buttonField, __er_i, GlobalContext);
GLOBAL.Visuelembase.Clients.ElementFactory.RenderControlState(__er_i, this.IsActive, true, false, true, ClientData, this.ColorStyleValues, 
false, GlobalContext);

return DrawBorder;
}

		/// <summary>
		/// Returns true only when ActiveState.IsVisible and ActiveState.IsEnabled are both false
		/// and InputBinder is set; HandleScrollInput and HandleColumnEvent refuse events otherwise.
		/// </summary>
		public virtual bool IsBuildReady(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
bool IsBuildReady = false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput __i = null;

if (!(this.ActiveState.IsVisible) && !(this.ActiveState.IsEnabled) && 
(!(this.InputBinder == GLOBAL.Visuelembase.Elements.Null))) {
if ((!(__i == GLOBAL.Visuelembase.Elements.Null)) && this.ElementInfoValue >= 0) {
IsBuildReady = !(__i.GetElementInfo(ClientData, this, this.ElementInfoValue, 
GlobalContext) == GLOBAL.Visuinputs.FieldGroupAccess.Start);
}
else
	IsBuildReady = true;
}

return IsBuildReady;
}

		/// <summary>
		/// Flat painting for RenderMode 8: fills the whole box with HighlightColor, then the button
		/// square with NormalColor while open and with HighlightColor while closed.
		/// </summary>
		public virtual bool DrawSelection(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct
		 rectTotal, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry buttonField, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext
		 GlobalContext)
{
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
rectTotal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)rectTotal.
__getDeepCopy(GlobalContext);
buttonField = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)buttonField.
__getDeepCopy(GlobalContext);
bool DrawSelection = false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct __er_i = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct __s = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct __ra = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);

__ra.Background = this.HighlightColor;
__ra.Foreground = this.HighlightColor;
ClientData.GlobalData.DrawingContext.DrawEllipse(rectTotal, 0, __s, __ra, true, ClientData, 
ClientData.PaintBuffer, GlobalContext);

GLOBAL.Visuelembase.ComputeBounds(buttonField, __er_i, GlobalContext);

if (this.IsActive) {
__ra.Background = this.NormalColor;
__ra.Foreground = this.NormalColor;
}
else {
__ra.Background = this.HighlightColor;
__ra.Foreground = this.HighlightColor;
}
ClientData.GlobalData.DrawingContext.DrawEllipse(__er_i, 0, __s, __ra, true, ClientData, 
ClientData.PaintBuffer, GlobalContext);

return DrawSelection;
}

		public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) 
{
__GlobalContext __GLOBAL = (__GlobalContext)GlobalContext;
}
		/// <summary>
		/// Handles mouse input while ActiveState.IsVisible and IsEnabled are both false. A mouse
		/// down on the closed box opens it. On an open box it closes the box when it hits the box
		/// or lands outside the region, and otherwise lets the list core handle it and writes a
		/// picked row into ValueElement. Mouse up goes to the core and reports a state change once.
		/// Other events reach the core only while the list is open with a vertical scroll bar.
		/// </summary>
		public override bool HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext
		 GlobalContext)
{
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
bool HandleInput = false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint __pos = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct __er = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct __rHdl = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry __rHdl_r = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput __i = this.InputBinder;
short __len = 0;
bool __goDef = false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform __srfSave = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform __srfDev = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform(GlobalContext);
PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC __S1_SurroundedVisualElement = null;
PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC __S2_SurroundedVisualElement = null;
bool simpleScroll = false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct __rectTotal = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);

HandleInput = false;

if (!(this.ActiveState.IsVisible) && !(this.ActiveState.IsEnabled)) {
__pos = GLOBAL.Visuelembase.GetEventPosition((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent, GlobalContext);

__rectTotal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)this.Region.
__getDeepCopy(GlobalContext);

// While closed, hits are tested against the box; while open, against the whole Region, which
// includes the list.
if (!(this.IsActive)) {
GLOBAL.Visuelembase.ComputeBounds(this.ElementBounds, __rectTotal, GlobalContext);
}

__S1_SurroundedVisualElement = this.ComboBoxCore.VerticalScrollBar;

__S2_SurroundedVisualElement = this.ComboBoxCore.HorizontalScrollBar;

// While the core tracks one of its scroll bars, the method returns false at once and leaves the
// event to that scroll bar.
if (((this.ClientData.InputData.Router.IsTracked(__S1_SurroundedVisualElement, GlobalContext))) || 
((this.ClientData.InputData.Router.IsTracked(__S2_SurroundedVisualElement, GlobalContext)))) {
HandleInput = false;
return HandleInput;
}

if (((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent).Kind == GLOBAL.Cmpvisuhandler.HandlerConstants.EventMouseDown) {
__srfSave = ClientData.GlobalData.DrawingContext.GetDrawState(GlobalContext);

// ClipArea is applied only when the current drawing state has no transform, and only to convert
// the event position; the context is then reset to a default ZoomTransform.
if (!(__srfSave.HasTransform(GlobalContext))) {
__goDef = this.ClipArea.HasTransform(GlobalContext);
}

if (__goDef) {
ClientData.GlobalData.DrawingContext.ApplyDrawState(this.ClipArea, GlobalContext);
}

__pos = ClientData.GlobalData.DrawingContext.TransformPoint(__pos, GlobalContext);

if (__goDef) {
ClientData.GlobalData.DrawingContext.ApplyDrawState(__srfDev, GlobalContext);
}

GLOBAL.Visuelembase.ComputeBounds(this.ElementBounds, __er, GlobalContext);

if (!(this.IsActive)) {
GLOBAL.Visuelembase.ComputeBounds(this.ElementBounds, __rHdl, GlobalContext);

if (GLOBAL.Visuelembase.IsPointInShape(__pos, __rHdl, GlobalContext)) {
this.IsActive = true;
HandleInput = true;
this.StateChanged = true;
// RedrawPending makes RequestRedraw pass a refresh to the core once after opening.
this.RedrawPending = true;
}
}
else
{
// An open box closes on a click outside the region or on the box itself; StateChanged makes the
// next mouse up report it.
if (!(GLOBAL.Visuelembase.IsPointInShape(__pos, __rectTotal, GlobalContext))) {
this.IsActive = false;
HandleInput = true;
this.StateChanged = true;
}
else if (GLOBAL.Visuelembase.IsPointInShape(__pos, __er, GlobalContext)) {
this.IsActive = false;
HandleInput = true;
this.StateChanged = true;
}
else
{
if (!(this.ValueElement == GLOBAL.Visuelembase.Elements.Null)) {
if (__goDef) {
ClientData.GlobalData.DrawingContext.ApplyDrawState(this.ClipArea, GlobalContext);
}

this.ComboBoxCore.HandleInput((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent, GlobalContext);

if (__goDef) {
ClientData.GlobalData.DrawingContext.ApplyDrawState(__srfDev, GlobalContext);
}

if (((this.ClientData.InputData.Router.IsTracked(__S1_SurroundedVisualElement, GlobalContext))) || 
((this.ClientData.InputData.Router.IsTracked(__S2_SurroundedVisualElement, GlobalContext)))) {
simpleScroll = true;
}

// HasSelection takes the core's IsScrollingActive result; when it holds and no scroll bar took the
// click, the core's last row index becomes the bound value unless it equals LimitLow, and the box
// closes.
this.HasSelection = this.ComboBoxCore.IsScrollingActive(GlobalContext);

if (this.HasSelection && (!(simpleScroll))) {
__len = this.ComboBoxCore.GetLastRowIndex(GlobalContext);

if (!(__len == GLOBAL.Visuelemswincontrols.AckSettings.LimitLow)) {
this.ValueElement.SetValue(__len, GlobalContext);
this.IsActive = false;
this.SelectedIndex = __len;
this.StateChanged = true;
}
}

// When the core reports false the box stays open; a box that ends up closed resets the focused
// part to 0.
if (!(this.ComboBoxCore.IsScrollingActive(GlobalContext))) {
this.IsActive = true;
}

if (!(this.IsActive)) {
this.InteractionState = 0;
}

HandleInput = true;
}
}
}
}
else if (((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent).Kind == GLOBAL.Cmpvisuhandler.HandlerConstants.EventMouseUp) {
this.ComboBoxCore.HandleInput((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent, GlobalContext);
// StateChanged is reported by one mouse up and then cleared.
if (this.StateChanged) {
HandleInput = true;

this.StateChanged = false;
}

// A closed box is removed from the active handler's redraw regions that OnPaint added it to.
if (!(this.IsActive)) {
GLOBAL.Visuelembase.Clients.ActiveHandler.RemoveRedrawRegion(ClientData, GlobalContext);
}
}
else
{
if (((this.IsActive) && (!(this.ValueElement == GLOBAL.Visuelembase.Elements.Null))) && (this.ComboBoxCore.HasVerticalScrollBar(GlobalContext) && (!(HandleInput)))) {
__srfSave = ClientData.GlobalData.DrawingContext.GetDrawState(GlobalContext);

if (!(__srfSave.HasTransform(GlobalContext))) {
__goDef = this.ClipArea.HasTransform(GlobalContext);
}

if (__goDef) {
ClientData.GlobalData.DrawingContext.ApplyDrawState(this.ClipArea, GlobalContext);
}

this.ComboBoxCore.HandleInput((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent, GlobalContext);

HandleInput = true;

if (__goDef) {
ClientData.GlobalData.DrawingContext.ApplyDrawState(__srfDev, GlobalContext);
}
}
}

// Independent of the branches above, a position inside the box is passed to InputBinder when
// ElementInfoValue is not negative; only mouse-down positions were transformed, so other events
// use the raw position.
GLOBAL.Visuelembase.ComputeBounds(this.ElementBounds, __rHdl, GlobalContext);

if (GLOBAL.Visuelembase.IsPointInShape(__pos, __rHdl, GlobalContext)) {
if (!(this.InputBinder == GLOBAL.Visuelembase.Elements.Null)) {
if (!(this.ElementInfoValue < 0)) {
__i.HandleMouseEvent((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent, ClientData, this, this.ElementInfoValue, 
GlobalContext);
}
}
}
}

return HandleInput;
}

		/// <summary>
		/// Draws a three-point glyph centered in the button square and sized from its height. For
		/// Left 180, Top 10, Width 30, Height 30: size 30 / 5 - 1 = 5, start X 180 + (30 - 10) / 2
		/// = 190, points (190, 23), (195, 28), (200, 23). The points are drawn as a line segment,
		/// then as a curve in fixed colors that differ for RenderMode 8. field is copied first;
		/// returns false.
		/// </summary>
		public virtual bool DrawHeader(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry
		 field, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
field = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)field.
__getDeepCopy(GlobalContext);
bool newTopography = false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct __rs = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
int[] __dim = {3};
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] __VT4 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_1(__dim, GlobalContext));
short __len = 0;
short __len_3 = 0;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct __rs_a = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct __ra = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);

__VT4[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
__VT4[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
__VT4[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);

__len = (short)((field.Height) / 5 - 1);
__len_3 = (short)(field.Left + ((field.Width - (__len * 2)) / 2)); 
__VT4[0].X = (__len_3);
__VT4[0].Y = (short)(field.Top + (field.Height / 2) - (__len / 2));

__VT4[1].X = (short)(__len_3 + __len);
__VT4[1].Y = (short)(__VT4[0].Y + __len);

__VT4[2].X = (short)(__len_3 + (2 * __len));
__VT4[2].Y = (__VT4[0].Y);

__rs.Flags = 3;
__rs.Items = __VT4;

ClientData.GlobalData.DrawingContext.DrawLineSegment(__rs, GlobalContext);

if (this.RenderMode == 8) {
__ra.Background = 4293322470;
__ra.Foreground = 4293322470;
__rs_a.Style = 2;

ClientData.GlobalData.DrawingContext.DrawCurve(__rs, 1, __rs_a, __ra, true, true, ClientData, 
ClientData.PaintBuffer, GlobalContext);
}
else {
__ra.Background = 4278190080;
__ra.Foreground = 4278190080;

ClientData.GlobalData.DrawingContext.DrawCurve(__rs, 0, __rs_a, __ra, true, true, ClientData, 
ClientData.PaintBuffer, GlobalContext);
}

return newTopography;
}

		/// <summary>
		/// Runs the one-time setup and copies the configuration into the list core. The setup runs
		/// only while NeedsInit is true and Bounds has nonzero height and width, so an element with
		/// empty bounds retries on a later call. With enabled clients the core is reinitialised and
		/// HasSelection and SelectedIndex are refreshed on every call.
		/// </summary>
		public override bool AttachVisualisation(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext
		 GlobalContext) 
{
__GlobalContext GLOBAL = (__GlobalContext)GlobalContext;
bool AttachVisualisation = false;
long __backColor = 4292137160;
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __paintpara1__value = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __paintpara1__selectionValue = null;
short __paintpara1__len = 0;
short __paintpara1___anon = 0;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct __paintpara1__fontSettingsLocal = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct(GlobalContext);
int __paintpara1___anon0 = 0;

if (this.NeedsInit && !(this.Bounds.Height == 0) && !(this.Bounds.Width == 0)) {
this.Visualisation = visualisation;
__paintpara1__value = this.EmptyText;
// The style index becomes RenderMode: 8 reads highlight and box colors from the style, any other
// value derives the three control colors from the control color with ColorAdd offsets 158 and 98.
this.RenderMode = GLOBAL.Visuelembase.GetStyleIndex(GlobalContext);
if (this.RenderMode == 8) {
this.NormalColor = GLOBAL.Visuelembase.Clients.Style.GetColor(GLOBAL.Visuelemswincontrols.ElementStyleKeys.ElementControlHighlightColor.GetString(), 4278252543, null, GlobalContext) & 4294967295;
this.HighlightColor = GLOBAL.Visuelembase.Clients.Style.GetColor(GLOBAL.Visuelemswincontrols.ElementStyleKeys.ElementComboArrayBoxColor.GetString(), 4283453520, null, GlobalContext) & 4294967295;
this.ColorStyleValues.First = this.HighlightColor & 4294967295;
}
else
{
this.NormalColor = GLOBAL.Visuelembase.Clients.Style.GetColor(GLOBAL.Visuelemswincontrols.ElementStyleKeys.ElementControlColor.GetString(), __backColor, null, GlobalContext) & 4294967295;
this.ColorStyleValues.First = this.NormalColor & 4294967295; 
this.ColorStyleValues.Second = GLOBAL.Visuelembase.ColorAdd(this.NormalColor, 158, GlobalContext) & 4294967295; 
this.ColorStyleValues.Third = GLOBAL.Visuelembase.ColorAdd(this.NormalColor, 98, GlobalContext) & 4294967295; 
}
if (this.HeaderInfo.Priority == 1) {
this.ActiveStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)this.HeaderInfo.DefaultHandle.
__getDeepCopy(GlobalContext);
}
else {
this.ActiveStyle.Format = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)GLOBAL.Visuelembase.Clients.Style.GetFont(GLOBAL.Visuelemswincontrols.ElementStyleKeys.FontStandard.GetString(), (PELTELOR.ElreVia.VisuGenerated.IVisuStructFont)this.FontStyle, null, GlobalContext);
}
// The text style for the box is a copy of ActiveStyle, with the color read under
// FontDefaultBrightColor in RenderMode 8.
this.DisplayStyleValues = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)this.ActiveStyle.
__getDeepCopy(GlobalContext);
if (this.RenderMode == 8) {
this.DisplayStyleValues.Format.Color = GLOBAL.Visuelembase.Clients.Style.GetColor(GLOBAL.Visuelemswincontrols.ElementStyleKeys.FontDefaultBrightColor.GetString(), 4294967295, null, GlobalContext) & 4294967295;
}


this.BackgroundStyle.Background = GLOBAL.Visuelembase.Clients.Style.GetColor(GLOBAL.Visuelemswincontrols.ElementStyleKeys.ElementFrameColor.GetString(), __backColor, null, GlobalContext) & 4294967295;
this.BackgroundStyle.Foreground = this.BackgroundStyle.Background & 4294967295;
this.EmptyText.__MOVE(__GlobalContext.TrueText);
__paintpara1__selectionValue = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(GLOBAL.Visuelembase.Clients.Style.GetString(GLOBAL.Visuelemswincontrols.ElementStyleKeys.ComboBoxIntegerGrayBackground.GetString(), __paintpara1__value.GetString(), null, GlobalContext));

// Rows use the configured default height from here on.
this.RowHeight = this.DefaultRowHeight;

if (this.UseHeader) {
if (this.ConfiguredVisibleRows == -1) {
__paintpara1___anon0 = 5;
this.VisibleRowCount = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(GLOBAL.Visuelembase.Clients.Style.GetDINT(GLOBAL.Visuelemswincontrols.ElementStyleKeys.ComboBoxIntegerVisibleRows.
GetString(), __paintpara1___anon0, null, GlobalContext));
}
else {
this.VisibleRowCount = this.ConfiguredVisibleRows;
}
}

this.ElementBounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)this.Bounds.
__getDeepCopy(GlobalContext);

// Without a header the box height comes from the style with 30 as fallback, plus 1: a style value
// of 30 gives 31.
if (!(this.UseHeader)) {
this.ElementBounds.Height = (short)((PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(GLOBAL.Visuelembase.Clients.Style.GetDINT(GLOBAL.Visuelemswincontrols.ElementStyleKeys.ElementComboArrayHeightBox.GetString(), 30, null, GlobalContext))) + 1);
}

this.ComboBoxCore.SetOwner(this.Target, GlobalContext);
this.ComboBoxCore.SetDataItem(this.ActiveStyle, GlobalContext);

// Without a header the list fills the rest of Bounds below the box: Top 10, Height 200 and box
// height 31 give Top 41, Height 169. With a header the list is RowHeight times VisibleRowCount
// tall, starts below the full-height box, and ExtendedBounds grows by it: 20 x 5 = 100 turns
// Height 30 into 130.
if (!(this.UseHeader)) { 
this.ContentBounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)this.Bounds.
__getDeepCopy(GlobalContext);

this.ContentBounds.Height = (short)((this.ContentBounds.Height - this.ElementBounds.Height));
this.ContentBounds.Top = (short)((this.ContentBounds.Top + this.ElementBounds.Height));
}
else {
this.ContentBounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)this.Bounds.
__getDeepCopy(GlobalContext);
this.ContentBounds.Height = ((short)(this.RowHeight * this.VisibleRowCount));

this.ContentBounds.Top = (short)((this.ContentBounds.Top + this.ElementBounds.Height));
this.ExtendedBounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)this.Bounds.
__getDeepCopy(GlobalContext);

this.ExtendedBounds.Height = (short)((this.ExtendedBounds.Height + this.ContentBounds.Height));
}


// The core gets copies of the columns, tooltip buffers and list bounds but shares ComplexCall,
// DisplayText and the bound elements; later changes to ColumnCollection do not reach it.
this.ComboBoxCore.ElementCallHandler = this.ComplexCall;
this.ComboBoxCore.Columns = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ColumnBlock)this.ColumnCollection.
__getDeepCopy(GlobalContext);
this.ComboBoxCore.DataSource = this.ValueElement;
this.ComboBoxCore.TooltipChars = this.DisplayText; 
this.ComboBoxCore.TooltipBuffer = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)this.TextFormat.
__getDeepCopy(GlobalContext);
this.ComboBoxCore.Bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)this.ContentBounds.
__getDeepCopy(GlobalContext);
// ItemHeight is used as the core's scroll bar width.
this.ComboBoxCore.ScrollBarWidth = this.ItemHeight;
this.ComboBoxCore.RowHeight = this.DefaultRowHeight;
this.ComboBoxCore.ValueProvider = this.SelectionElement;
this.ComboBoxCore.RowOffset = this.FirstVisibleIndex;

			PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper newBoolWrapper = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper();
			newBoolWrapper.value = this.HasSelection;
			ComboBoxCore.UpdateFlag(newBoolWrapper, GlobalContext);
			this.HasSelection = newBoolWrapper.value;
			PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper newShortWrapper1 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
			newShortWrapper1.value = this.SelectedIndex;
			ComboBoxCore.UpdateIndex(newShortWrapper1, GlobalContext);
			this.SelectedIndex = newShortWrapper1.value;

// ColumnCount becomes the number of selected columns: selected flags true, false, true, true give
// 3.
__paintpara1__len = 0;
for (__paintpara1___anon = 0; __paintpara1___anon <= this.ComboBoxCore.Columns.ColumnCount - 1; __paintpara1___anon++) {
if (this.ComboBoxCore.Columns.Columns[__paintpara1___anon].Selected) {
__paintpara1__len = (short)((__paintpara1__len + 1));
}
}

this.ComboBoxCore.Columns.ColumnCount = (short)(__paintpara1__len);

// The core is initialised here and, with clients enabled, again below in the same call.
this.ComboBoxCore.Initialize(visualisation, GlobalContext);

if ((this.StaticHandle == -1) && (GLOBAL.Visuelembase.Clients.IsEnabled)) {
this.StaticHandle = 0;
if (this.StaticHandle == -1)
{
GLOBAL.Visuelembase.WriteVarLog(new __Predefined.__IecString(75, 
"Visu.VisuFbComboBoxArray.Initialize: Registering clientspecific data failed"), 
GLOBAL.Cmplog.LogCategories.FlagError, GlobalContext); 
}
}
if ((this.SecondaryHandle == -1) && (GLOBAL.Visuelembase.Clients.IsEnabled)) {
this.SecondaryHandle = 0;
if (this.SecondaryHandle == -1)
{
GLOBAL.Visuelembase.WriteVarLog(new __Predefined.__IecString(75, 
"Visu.VisuFbComboBoxArray.Initialize: Registering clientspecific data failed"), 
GLOBAL.Cmplog.LogCategories.FlagError, GlobalContext); 
}
}
// The element is marked dynamic and NeedsInit is cleared, so this block runs once per instance.
this.IsStatic = false;

this.NeedsInit = false;
}

if (GLOBAL.Visuelembase.Clients.IsEnabled) {
this.ComboBoxCore.Initialize(visualisation, GlobalContext);
			PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper newBoolWrapper1 = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper();
			newBoolWrapper1.value = this.HasSelection;
			ComboBoxCore.UpdateFlag(newBoolWrapper1, GlobalContext);
			this.HasSelection = newBoolWrapper1.value;
			PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper newShortWrapper2 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
			newShortWrapper2.value = this.SelectedIndex;
			ComboBoxCore.UpdateIndex(newShortWrapper2, GlobalContext);
			this.SelectedIndex = newShortWrapper2.value;
}

return AttachVisualisation;
}

}
}
