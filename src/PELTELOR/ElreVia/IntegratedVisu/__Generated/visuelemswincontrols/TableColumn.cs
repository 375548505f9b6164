/*
 * Models one column of a table control: it keeps the column's settings, configures and paints that
 * column's cells, and draws the striped row background behind them. SetValueGeneric and
 * GetValueGeneric read and write selected fields by lowercase string keys, and several keys map to
 * fields with different names. Initialize and SetClientData pass the column's setup on to each
 * cell from 0 to CellCount-1. UpdateCell then styles one cell, either from Template or from the
 * column's own colours and formats, and PaintCell draws it, adding bitmap text for bitmap columns.
 * Both find the cell at slot valueIndex - firstValueIndex, and UpdateCell briefly attaches the
 * shared CellPosition transform to that cell.
 */
using System;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols {
	/// <summary>
	/// Extends VisuWinControl and implements the generic setter and getter provider interfaces,
	/// whose key-based access is served by SetValueGeneric and GetValueGeneric below.
	/// </summary>
	public class TableColumn : VisuWinControl, PELTELOR.ElreVia.ConvertedIECCode.IGenericSetterProvider, PELTELOR.ElreVia.ConvertedIECCode.IGenericGetterProvider {
		/// <summary>
		/// Working buffer for GetCaption, which loads Title.Buffer into it, passes it to the
		/// translator and returns its Text.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct TitleTexts;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString DefaultText;
		/// <summary>
		/// When IsBitmapColumn is set, UpdateCell writes this into the cell's text source buffer
		/// after the template and non-template branches, so it takes the place of either format.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString BitmapText;
		/// <summary>
		/// One transform shared by every cell. UpdateCell attaches it to a single cell, moves its
		/// handle to that cell's top-left corner, runs the cell's Update and detaches it again, so
		/// at most one cell uses it at a time.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform CellPosition;
		/// <summary>
		/// Becomes each cell's primaryText on the non-template path of UpdateCell.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString CellLabel;
		/// <summary>
		/// Cell text format used by UpdateCell when Clients.IsLoaded is false; TextFormatAlt is
		/// used when it is true. Both start as "%s".
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString TextFormat;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString TextFormatAlt;
		/// <summary>
		/// Buffer and Text are set through the keys "title.pstcolumntitle" and "title.stextid";
		/// GetCaption gives Buffer to the translator as the starting text and passes Text's value
		/// along with the visualisation namespace.
		/// </summary>
		public StateBlock Title;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ColumnVariable;
		/// <summary>
		/// Starts at 20 and is what GetState returns.
		/// </summary>
		public short Width;
		/// <summary>
		/// Switches PaintCell to drawing bitmap text over the cell and makes UpdateCell use
		/// BitmapText as the text source.
		/// </summary>
		public bool IsBitmapColumn;
		/// <summary>
		/// In PaintCell, Priority 1 narrows the bitmap area to LineHeight and adds FlagBit0, while
		/// other values add FlagBit1. IsCaptured adds FlagBit5, and Tag is passed to
		/// DrawStringInternal.
		/// </summary>
		public ElementState BitmapConfig;
		public bool Editable;
		public bool Selected;
		/// <summary>
		/// Starts at 1. UpdateCell writes it into the cell's FontStyle, and GetTabIndex returns it
		/// unless the template's alignment is requested.
		/// </summary>
		public short TextAlignment;
		/// <summary>
		/// Chooses between the two styling paths in UpdateCell; together with
		/// UseTextAlignmentInTitle it also decides what GetTabIndex and GetBounds return.
		/// </summary>
		public bool UseTemplate;
		public bool UseTextAlignmentInTitle;
		/// <summary>
		/// Source of draw mode, style, attributes, bounds and text settings that UpdateCell copies
		/// into a cell when UseTemplate is set.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement Template;
		/// <summary>
		/// Returned by GetZOrder.
		/// </summary>
		public short RowCount;
		/// <summary>
		/// Converted to an unsigned value and passed to Visu_FctGetVisuType; UpdateCell stores the
		/// result as the cell's TypeValue.
		/// </summary>
		public short ColumnType;
		/// <summary>
		/// May be null, and every loop and lookup here first compares it with Elements.Null. Cells
		/// and CellCount are set through separate keys, and the loops read indexes 0 to
		/// CellCount-1, so CellCount must not exceed the array length.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement[] Cells;
		public short CellCount;
		/// <summary>
		/// Indexed by the same slot as Cells in UpdateCell, and each element is cast to
		/// TextVariableBinding to become the cell's textLookup.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TimeValue[] AnalyzeTextVars;
		public short ArrayIndex;
	
	/// <summary>
	/// The base constructor runs first, and ResetState then calls __init, so a new instance starts
	/// with this class's defaults. A context that is not __GlobalContext fails the cast with
	/// InvalidCastException.
	/// </summary>
	public TableColumn(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext) {
		var _0_GlobalContext = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
		ResetState(false, false, GlobalContext);
	}
	
	/// <summary>
	/// Base defaults are set before this class's own. Cells and AnalyzeTextVars start as null and
	/// both counts as 0, so the cell loops in Initialize, SetClientData and Paint do nothing until
	/// cells are supplied.
	/// </summary>
	public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		base.__init(GlobalContext);
		var _0_GlobalContext = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
		this.TitleTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
		this.DefaultText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(2, "");
		this.BitmapText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(2, "");
		this.CellPosition = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform(GlobalContext);
		this.CellLabel = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(1, "");
		this.TextFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(2, "%s");
		this.TextFormatAlt = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(2, "%s");
		this.Title = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.StateBlock(GlobalContext);
		this.ColumnVariable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
		this.Width = 20;
		this.IsBitmapColumn = false;
		this.BitmapConfig = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementState(GlobalContext);
		this.Editable = false;
		this.Selected = false;
		this.TextAlignment = 1;
		this.UseTemplate = false;
		this.UseTextAlignmentInTitle = false;
		this.Template = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement(GlobalContext);
		this.RowCount = 0;
		this.ColumnType = 0;
		this.Cells = null;
		this.CellCount = 0;
		this.AnalyzeTextVars = null;
		this.ArrayIndex = 0;
	}
	
	/// <summary>
	/// The constructor already runs __init through ResetState, and __MOVE then overwrites those
	/// defaults with this instance's values.
	/// </summary>
	public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext _0_GlobalContext = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableColumn _1_instance = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableColumn(GlobalContext);
		_1_instance.__MOVE(this, GlobalContext);
		return _1_instance;
	}
	
	/// <summary>
	/// Copies all the state: nested structures are deep-copied, IEC strings are copied through
	/// their own __MOVE, and scalar or reference fields are assigned. Cells and AnalyzeTextVars are
	/// arrays and are only assigned, so the copy and the original share the same cell objects, and
	/// a change to a cell through one shows through the other.
	/// </summary>
	public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableColumn _0_orig = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableColumn)obj;
		this.LineHeight = _0_orig.LineHeight;
		this.Area = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)_0_orig.Area.__getDeepCopy(GlobalContext);
		this.HasHeader = _0_orig.HasHeader;
		this.HasBorder = _0_orig.HasBorder;
		this.BottomLimit = _0_orig.BottomLimit;
		this.Colors = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)_0_orig.Colors.__getDeepCopy(GlobalContext);
		this.Header = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton)_0_orig.Header.__getDeepCopy(GlobalContext);
		this.HeaderTransform = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform)_0_orig.HeaderTransform.__getDeepCopy(GlobalContext);
		this.HeaderSize = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineGeometry)_0_orig.HeaderSize.__getDeepCopy(GlobalContext);
		this.Visualisation = _0_orig.Visualisation;
		this.ClientData = _0_orig.ClientData;
		this.Visible = _0_orig.Visible;
		this.Look = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)_0_orig.Look.__getDeepCopy(GlobalContext);
		this.TextProperties = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)_0_orig.TextProperties.__getDeepCopy(GlobalContext);
		this.RenderColors = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)_0_orig.RenderColors.__getDeepCopy(GlobalContext);
		this.FirstVisibleIndex = _0_orig.FirstVisibleIndex;
		this.VisibleCount = _0_orig.VisibleCount;
		this.Caption = _0_orig.Caption;
		this.Enabled = _0_orig.Enabled;
		this.Anchor = _0_orig.Anchor;
		this.LeftOffset = _0_orig.LeftOffset;
		this.Usage = _0_orig.Usage;
		this.Visibility = _0_orig.Visibility;
		this.Description = _0_orig.Description;
		this.IsButton = _0_orig.IsButton;
		this.DefaultTextProperties = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)_0_orig.DefaultTextProperties.__getDeepCopy(GlobalContext);
		this.Tag = _0_orig.Tag;
		this.TitleTexts = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)_0_orig.TitleTexts.__getDeepCopy(GlobalContext);
		// Goes through the string's own __MOVE on the object this instance already holds, instead
		// of replacing the reference as the structure fields above do.
		this.DefaultText.__MOVE(_0_orig.DefaultText);
		this.BitmapText.__MOVE(_0_orig.BitmapText);
		this.CellPosition = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform)_0_orig.CellPosition.__getDeepCopy(GlobalContext);
		this.CellLabel.__MOVE(_0_orig.CellLabel);
		this.TextFormat.__MOVE(_0_orig.TextFormat);
		this.TextFormatAlt.__MOVE(_0_orig.TextFormatAlt);
		this.Title = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.StateBlock)_0_orig.Title.__getDeepCopy(GlobalContext);
		this.ColumnVariable.__MOVE(_0_orig.ColumnVariable);
		this.Width = _0_orig.Width;
		this.IsBitmapColumn = _0_orig.IsBitmapColumn;
		this.BitmapConfig = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementState)_0_orig.BitmapConfig.__getDeepCopy(GlobalContext);
		this.Editable = _0_orig.Editable;
		this.Selected = _0_orig.Selected;
		this.TextAlignment = _0_orig.TextAlignment;
		this.UseTemplate = _0_orig.UseTemplate;
		this.UseTextAlignmentInTitle = _0_orig.UseTextAlignmentInTitle;
		this.Template = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement)_0_orig.Template.__getDeepCopy(GlobalContext);
		this.RowCount = _0_orig.RowCount;
		this.ColumnType = _0_orig.ColumnType;
		// The array reference is shared, not copied.
		this.Cells = _0_orig.Cells;
		this.CellCount = _0_orig.CellCount;
		this.AnalyzeTextVars = _0_orig.AnalyzeTextVars;
		this.ArrayIndex = _0_orig.ArrayIndex;
	}
	
	/// <summary>
	/// Keys are lowercased with the invariant culture, so matching ignores case, and an unknown key
	/// changes nothing. Any failure, including a null key, a wrong type for a bool or array cast,
	/// or a number out of Int16 range in Convert.ToInt16 (for example a width of 40000), is caught
	/// and written to the console with its key, value and stack trace, and the field keeps its old
	/// value.
	/// </summary>
	public void SetValueGeneric(string key, object value) {
		try {
		switch (key.ToLowerInvariant()) {
		case "title.pstcolumntitle":
			// The value must be a char[]; anything else throws InvalidCastException and is logged
			// by the catch below.
			this.Title.Buffer = (char[])(object)value;
			break;
		case "title.stextid":
			// Expects a plain string and wraps it in a new __IecString. GetValueGeneric returns
			// the __IecString object for this key, so a value read there has to be turned back
			// into a string before it can be set here.
			this.Title.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)value);
			break;
		case "m_scolumnvariable":
			this.ColumnVariable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)value);
			break;
		case "width":
			this.Width = System.Convert.ToInt16(value);
			break;
		case "m_bbitmapcolumn":
			this.IsBitmapColumn = (bool)(object)value;
			break;
		// This key and the next two write BitmapConfig's Priority, IsCaptured and Tag, which
		// PaintCell reads when drawing bitmap text.
		case "bitmapconfiguration.drawmode":
			this.BitmapConfig.Priority = System.Convert.ToInt16(value);
			break;
		case "bitmapconfiguration.m_btransparent":
			this.BitmapConfig.IsCaptured = (bool)(object)value;
			break;
		case "bitmapconfiguration.m_dwtransparentcolor":
			this.BitmapConfig.Tag = System.Convert.ToInt64(value);
			break;
		case "editable":
			this.Editable = (bool)(object)value;
			break;
		case "selected":
			this.Selected = (bool)(object)value;
			break;
		case "textalignment":
			this.TextAlignment = System.Convert.ToInt16(value);
			break;
		case "usetemplate":
			this.UseTemplate = (bool)(object)value;
			break;
		case "usetextalignmentintitle":
			this.UseTextAlignmentInTitle = (bool)(object)value;
			break;
		case "template":
			// A null value passes this cast, and Template then becomes null.
			this.Template = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement)(object)value;
			break;
		case "rowcount":
			this.RowCount = System.Convert.ToInt16(value);
			break;
		case "columntype":
			this.ColumnType = System.Convert.ToInt16(value);
			break;
		case "m_arrcells":
			// Replacing the array does not change CellCount, which must be set through
			// "m_icountcells" to match.
			this.Cells = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement[])(object)value;
			break;
		case "m_icountcells":
			this.CellCount = System.Convert.ToInt16(value);
			break;
		case "m_arrvisufbanalyzetextvars":
			this.AnalyzeTextVars = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TimeValue[])(object)value;
			break;
		case "m_iarrayindex":
			this.ArrayIndex = System.Convert.ToInt16(value);
			break;
		// Writes the inherited Tag as a 64-bit value.
		case "m_ilineoffset":
			this.Tag = System.Convert.ToInt64(value);
			break;
		}
		} catch (Exception ex) { Console.WriteLine("Invalid assignment: key = " + key + ", value = " + value); Console.WriteLine(ex.StackTrace); }
	}
	
	/// <summary>
	/// Uses the same key table as SetValueGeneric, but with no try block, so a null key throws
	/// here. An unknown key returns null. Short and bool fields come back boxed as short and bool.
	/// </summary>
	public object GetValueGeneric(string key) {
		object result;
		switch (key.ToLowerInvariant()) {
		case "title.pstcolumntitle":
			result = this.Title.Buffer;
			break;
		case "title.stextid":
			result = this.Title.Text;
			break;
		case "m_scolumnvariable":
			result = this.ColumnVariable;
			break;
		case "width":
			result = this.Width;
			break;
		case "m_bbitmapcolumn":
			result = this.IsBitmapColumn;
			break;
		case "bitmapconfiguration.drawmode":
			result = this.BitmapConfig.Priority;
			break;
		case "bitmapconfiguration.m_btransparent":
			result = this.BitmapConfig.IsCaptured;
			break;
		case "bitmapconfiguration.m_dwtransparentcolor":
			result = this.BitmapConfig.Tag;
			break;
		case "editable":
			result = this.Editable;
			break;
		case "selected":
			result = this.Selected;
			break;
		case "textalignment":
			result = this.TextAlignment;
			break;
		case "usetemplate":
			result = this.UseTemplate;
			break;
		case "usetextalignmentintitle":
			result = this.UseTextAlignmentInTitle;
			break;
		case "template":
			result = this.Template;
			break;
		case "rowcount":
			result = this.RowCount;
			break;
		case "columntype":
			result = this.ColumnType;
			break;
		case "m_arrcells":
			result = this.Cells;
			break;
		case "m_icountcells":
			result = this.CellCount;
			break;
		case "m_arrvisufbanalyzetextvars":
			result = this.AnalyzeTextVars;
			break;
		case "m_iarrayindex":
			result = this.ArrayIndex;
			break;
		case "m_ilineoffset":
			result = this.Tag;
			break;
		default: result = null; break;
		}
		return result;
	}
	
	/// <summary>
	/// Both flags are ignored. Every call reruns __init, which also sets Cells back to null and
	/// CellCount back to 0, and the result is always false.
	/// </summary>
	public override bool ResetState(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		this.__init(GlobalContext);
		bool _result = false;
		return _result;
	}
	
	/// <summary>
	/// Starts from the rectangle derived from Area. It is passed to Bu with the first cell's metrics
	/// only when a cell exists. It is combined with the rectangle from rt only when rt reported
	/// success. A deep copy is returned, so callers cannot change the working rectangle.
	/// </summary>
	public override PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle GetClipRegion(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		var _0_GlobalContext = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle _result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle _2_rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle _3_rect2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
		bool _4_ret = false;
		// ClipToRegion is called before the bounds are computed and fills _3_rect2; the flag it
		// sets is only checked at the end.
		if (this.ClientData.GlobalData.DrawingContext.ClipToRegion(_3_rect2, GlobalContext)) {
			_4_ret = true;
		}
		_2_rect = _0_GlobalContext.Visuelembase.ComputeQuadBounds(this.ClientData.GlobalData.DrawingContext.CloneShape(this.Area, GlobalContext), GlobalContext);
		// Both the null check and CellCount > 0 must hold before Cells[0] is read, so a column
		// with no cells keeps the plain Area bounds.
		if ((this.Cells != _0_GlobalContext.Visuelembase.Elements.Null)  &&  (this.CellCount > 0)) {
			_0_GlobalContext.Visuelembase.InflateBox(_2_rect, this.Cells[0].metrics.Style, GlobalContext);
		}
		if (_4_ret == false) {
		} else {
			_2_rect = _0_GlobalContext.Visuelembase.IntersectRectangles(_2_rect, _3_rect2, GlobalContext);
		}
		_result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)_2_rect.__getDeepCopy(GlobalContext);
		return _result;
	}
	
	/// <summary>
	/// Returns 0 for an index outside 0 to CellCount-1. Otherwise the cell's text binding checksum,
	/// when there is a binding, is folded in first, then the cell's own checksum. After each step
	/// the mask keeps only the low 32 bits, so a sum of 0x1_0000_0005 becomes 5.
	/// </summary>
	public override long ComputeChecksum(short cellIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		var _0_GlobalContext = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
		long _result = 0L;
		if ((((short)(0)) <= cellIndex)  &&  (cellIndex < this.CellCount)) {
			if ((this.Cells != _0_GlobalContext.Visuelembase.Elements.Null)  &&  (this.Cells[cellIndex].textLookup != _0_GlobalContext.Visuelembase.Elements.Null)) {
				_result = _0_GlobalContext.Visuelembase.VisuFctAddChecksum(_result, this.Cells[cellIndex].textLookup.GetChecksum(GlobalContext), GlobalContext) & 4294967295L;
			}
			_result = _0_GlobalContext.Visuelembase.VisuFctAddChecksum(_result, this.Cells[cellIndex].ComputeChecksum(GlobalContext), GlobalContext) & 4294967295L;
		}
		return _result;
	}
	
	/// <summary>
	/// An index outside 0 to CellCount-1 gives a newly constructed VisuRectangle rather than an
	/// error.
	/// </summary>
	public override PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle GetCellBounds(short cellIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle _result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
		if ((((short)(0)) <= cellIndex)  &&  (cellIndex < this.CellCount)) {
			_result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)this.Cells[cellIndex].GetSurroundingRect(GlobalContext);
		}
		return _result;
	}
	
	/// <summary>
	/// Always returns false. The cell is found at slot valueIndex - firstValueIndex, so with
	/// valueIndex 12 and firstValueIndex 10 cell 2 is painted. The draw format starts at FlagBit4,
	/// and the flags added later are masked to 32 bits.
	/// </summary>
	public override bool PaintCell(short valueIndex, short firstValueIndex, long paintContext, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		var _0_GlobalContext = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
		bool _result = false;
		short _1_iValueIdx = ((short)(0));
		long _2_dwDrawFormat = _0_GlobalContext.Visuelembase.Elements.FlagBit4;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct _3_tDispFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct _4_rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		short _5_iCenter = ((short)(0));
		short _6_iTmp = ((short)(0));
		char[] _7_pszCellText = null;
		long _8_dwTitleTextState = 0L;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct _9_tTextInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString _10_strFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(2, "%s");
		PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString _11_strFormatPlcAnalyze = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(2, "%s");
		_1_iValueIdx = ((short)(valueIndex - firstValueIndex));
		if (this.IsBitmapColumn) {
			// Bitmap columns start from the shared ScratchChars buffer and a state taken from
			// DefaultDelay, which are handed to the text binding before it refreshes.
			_7_pszCellText = _0_GlobalContext.Visuelembase.Clients.ScratchChars;
			_8_dwTitleTextState = (long)((_0_GlobalContext.Visuelembase.Elements.DefaultDelay & 4294967295L));
			_3_tDispFormat.Color = 5L;
			if (this.BitmapConfig.IsCaptured) {
				_2_dwDrawFormat = (long)(((_2_dwDrawFormat | _0_GlobalContext.Visuelembase.Elements.FlagBit5) & 4294967295L));
			}
		}
		// The cell paints itself first, and bitmap text is then drawn over it only when the cell
		// has a text binding.
		if ((_1_iValueIdx < this.CellCount)  &&  (this.Cells != _0_GlobalContext.Visuelembase.Elements.Null)) {
			this.Cells[_1_iValueIdx].Paint(paintContext, GlobalContext);
			if (this.IsBitmapColumn != false  &&  (this.Cells[_1_iValueIdx].textLookup != _0_GlobalContext.Visuelembase.Elements.Null)) {
				// Works on a deep copy of the cell's region, so insetting and narrowing the bitmap
				// area never change the cell's own region.
				_4_rect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)this.Cells[_1_iValueIdx].region.__getDeepCopy(GlobalContext);
				_0_GlobalContext.Visuelembase.InsetPoints(_4_rect, ((short)(1)), ((short)(1)), ((short)(0)), ((short)(0)), GlobalContext);
				// With Priority 1 the bitmap area is narrowed to a width of LineHeight, centred in the
				// cell and never wider than the cell. Example: left 10, right 110, LineHeight 40 gives a
				// centre of 60. The new left is max(60-20, 10) = 40 and the new right is
				// min(60+20, 110) = 80.
				if (this.BitmapConfig.Priority == 1) {
					_6_iTmp = ((short)((_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.LeftIndex)].X + (_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.RightIndex)].X - _4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.LeftIndex)].X) / 2)));
					_5_iCenter = ((System.Math.Max((short)(_6_iTmp - this.LineHeight / 2), (short)_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.LeftIndex)].X)));
					_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.LeftIndex)].X = ((short)(_5_iCenter));
					// The entries at LeftIndex and BottomIndex share one X, as do those at
					// RightIndex and TopIndex, so each new edge is written to both entries of its
					// pair.
					_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.BottomIndex)].X = ((short)(_5_iCenter));
					_5_iCenter = ((System.Math.Min((short)(_6_iTmp + this.LineHeight / 2), (short)_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.RightIndex)].X)));
					_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.RightIndex)].X = ((short)(_5_iCenter));
					_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.TopIndex)].X = ((short)(_5_iCenter));
					_2_dwDrawFormat = (long)(((_2_dwDrawFormat | _0_GlobalContext.Visuelembase.Elements.FlagBit0) & 4294967295L));
				}
				else {
					_2_dwDrawFormat = (long)(((_2_dwDrawFormat | _0_GlobalContext.Visuelembase.Elements.FlagBit1) & 4294967295L));
				}
				// The binding gets the "%s" format, the scratch text and the state value before
				// Refresh. Afterwards its Text, Extra and Buffer are read back, and the deep copy
				// of Buffer supplies the string that is drawn.
				_9_tTextInfo.Text = _11_strFormatPlcAnalyze.value;
				this.Cells[_1_iValueIdx].textLookup.Buffer = _9_tTextInfo;
				this.Cells[_1_iValueIdx].textLookup.Text = _7_pszCellText;
				this.Cells[_1_iValueIdx].textLookup.Extra = _8_dwTitleTextState;
				this.Cells[_1_iValueIdx].textLookup.Refresh(GlobalContext);
				_7_pszCellText = this.Cells[_1_iValueIdx].textLookup.Text;
				_8_dwTitleTextState = (long)(this.Cells[_1_iValueIdx].textLookup.Extra);
				_9_tTextInfo = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)this.Cells[_1_iValueIdx].textLookup.Buffer.__getDeepCopy(GlobalContext);
				_7_pszCellText = this.Cells[_1_iValueIdx].textLookup.Text;
				_8_dwTitleTextState = (long)(this.Cells[_1_iValueIdx].textLookup.Extra);
				// The text is drawn into the narrowed rectangle with the collected flags, under
				// the visualisation's namespace, with BitmapConfig.Tag as one of the arguments.
				this.ClientData.GlobalData.DrawingContext.DrawStringInternal(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(this.Visualisation.GetNamespace(GlobalContext)), new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(_9_tTextInfo.Text), _4_rect, _2_dwDrawFormat, _3_tDispFormat, 0L, this.BitmapConfig.Tag, true, this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
			}
		}
		return _result;
	}
	
	/// <summary>
	/// Paints the background strips for all rows. When Enabled is set, only the base paint runs. When
	/// Visible is not set, nothing is drawn.
	/// </summary>
	public override bool Paint(long paintContext, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		var _0_GlobalContext = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
		bool _result = false;
		short _1_i = ((short)(0));
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct _2_tBorderFormatToUse = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct _3_tColorsToUse = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct _4_rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		// With Enabled set the method returns right after the base paint, so neither row strips
		// nor Header are drawn.
		if (this.Enabled == true) {
			base.Paint(paintContext, GlobalContext);
			return _result;
		}
		if (this.Visible != true) {
			return _result;
		}
		// Works on a copy of Area, so moving the row rectangle down never changes the stored
		// bounds.
		_4_rect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)this.Area.__getDeepCopy(GlobalContext);
		// When HasHeader is set, the first row starts one row height (LineHeight) lower, leaving room for Header,
		// which is painted after the rows.
		if (this.HasHeader == true) {
			_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.LeftIndex)].Y = ((short)(_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.LeftIndex)].Y + this.LineHeight));
			_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.RightIndex)].Y = ((short)(_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.RightIndex)].Y + this.LineHeight));
		}
		// Rows are counted from 1 to CellCount inclusive, so CellCount 0 draws no rows. Example:
		// Area top 0, bottom 90, LineHeight 20 and a header give rows 20-40, 40-60, 60-80 and
		// 80-90, the last one cut short.
		_1_i = ((short)(1));
		while ((_1_i <= this.CellCount)) {
			// Each row's lower edge sits one LineHeight below its upper edge; the Y values at
			// BottomIndex and TopIndex follow those at LeftIndex and RightIndex.
			_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.BottomIndex)].Y = ((short)(_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.LeftIndex)].Y + this.LineHeight));
			_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.TopIndex)].Y = ((short)(_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.RightIndex)].Y + this.LineHeight));
			
			// A row that would reach past the bottom of Area is cut off at that bottom, so the last
			// row can be shorter than LineHeight.
			if (_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.BottomIndex)].Y > this.Area.Entries[(_0_GlobalContext.Visuelembase.Elements.BottomIndex)].Y) {
				_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.BottomIndex)].Y = ((short)(this.Area.Entries[(_0_GlobalContext.Visuelembase.Elements.BottomIndex)].Y));
				_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.TopIndex)].Y = ((short)(this.Area.Entries[(_0_GlobalContext.Visuelembase.Elements.BottomIndex)].Y));
			}
			// Alternating colours are used only when IsButton is set. Otherwise the colours keep their
			// default values.
			if (this.IsButton == true) {
				// Here even row numbers use Visibility and odd ones use Usage, with the count starting at
				// 1. UpdateCell picks from the same two colours by valueIndex.
				if ((_1_i % 2 == 0)) {
					_3_tColorsToUse.Background = (long)(((this.Visibility & 4294967295L)));
				}
				else {
					_3_tColorsToUse.Background = (long)(((this.Usage & 4294967295L)));
				}
				_3_tColorsToUse.Foreground = (long)(((this.Description & 4294967295L)));
			}
			// The row is drawn with a default border format. The colour set is declared outside
			// the loop, so with IsButton set each row overwrites the previous row's colours.
			this.ClientData.GlobalData.DrawingContext.DrawEllipse(_4_rect, ((short)(0)), _2_tBorderFormatToUse, _3_tColorsToUse, true, this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
			// Moves the upper edge down by one LineHeight for the next row.
			_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.LeftIndex)].Y = ((short)(_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.LeftIndex)].Y + this.LineHeight));
			_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.RightIndex)].Y = ((short)(_4_rect.Entries[(_0_GlobalContext.Visuelembase.Elements.RightIndex)].Y + this.LineHeight));
			_1_i++;
		}
		// Header is painted after the rows, so it sits on top of the space the rows left free for
		// it.
		if (this.HasHeader == true) {
			this.Header.Paint(paintContext, GlobalContext);
		}
		return _result;
	}
	
	public override bool UpdateCell(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct cellRect, short valueIndex, short firstValueIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		var _0_GlobalContext = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
		// The rectangle is only read, and the method reads its own deep copy.
		cellRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)cellRect.__getDeepCopy(GlobalContext);
		bool _result = false;
		short _1_iValueIdx = ((short)(0));
		// Nothing happens when Visible is not set or there are no cells.
		if ((this.Visible != true)  ||  (this.Cells == _0_GlobalContext.Visuelembase.Elements.Null)) {
			return _result;
		}
		// Example: valueIndex 7 with firstValueIndex 5 styles cell 2. Example of the size set
		// below: left 10, right 110, top 5, bottom 25 gives width 100 and height 20, with the
		// position at 0,0.
		_1_iValueIdx = ((short)(valueIndex - firstValueIndex));
		this.Cells[_1_iValueIdx].position.Left = ((short)(0));
		this.Cells[_1_iValueIdx].position.Top = ((short)(0));
		this.Cells[_1_iValueIdx].position.Width = ((short)(cellRect.Entries[(_0_GlobalContext.Visuelembase.Elements.RightIndex)].X - cellRect.Entries[(_0_GlobalContext.Visuelembase.Elements.LeftIndex)].X));
		this.Cells[_1_iValueIdx].position.Height = ((short)(cellRect.Entries[(_0_GlobalContext.Visuelembase.Elements.BottomIndex)].Y - cellRect.Entries[(_0_GlobalContext.Visuelembase.Elements.LeftIndex)].Y));
		// Placement on screen comes from the shared CellPosition transform, whose handle is moved
		// to the cell's absolute top-left corner; the transform is detached again after Update.
		this.Cells[_1_iValueIdx].primaryAnimation = this.CellPosition;
		this.CellPosition.Transform.Handle.X = ((short)(cellRect.Entries[(_0_GlobalContext.Visuelembase.Elements.LeftIndex)].X));
		this.CellPosition.Transform.Handle.Y = ((short)(cellRect.Entries[(_0_GlobalContext.Visuelembase.Elements.LeftIndex)].Y));
		// With a template, the structured settings are deep-copied into the cell so that later
		// changes to the cell do not reach Template; draw mode and text style are assigned
		// directly.
		if (this.UseTemplate == true) {
			this.Cells[_1_iValueIdx].drawMode = this.Template.drawMode;
			this.Cells[_1_iValueIdx].elementValues = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle)this.Template.elementValues.__getDeepCopy(GlobalContext);
			this.Cells[_1_iValueIdx].attributes = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2)this.Template.attributes.__getDeepCopy(GlobalContext);
			this.Cells[_1_iValueIdx].isAlternate = this.Template.isAlternate;
			this.Cells[_1_iValueIdx].currentBounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes)this.Template.currentBounds.__getDeepCopy(GlobalContext);
			// An active cell gets Anchor.Handle as its end colour. Its Enabled value comes from
			// AckSettings.Extra3 when Anchor.IsEnabled is set, and otherwise from the template.
			if (IsCellActive(valueIndex, GlobalContext) == true) {
				this.Cells[_1_iValueIdx].elementValues.Color.ColorEnd = (long)(((this.Anchor.Handle & 4294967295L)));
				if (this.Anchor.IsEnabled == true) {
					this.Cells[_1_iValueIdx].attributes.Enabled = _0_GlobalContext.Visuelemswincontrols.AckSettings.Extra3;
				}
				else {
					this.Cells[_1_iValueIdx].attributes.Enabled = this.Template.attributes.Enabled;
				}
			}
			this.Cells[_1_iValueIdx].textSource = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)this.Template.textSource.__getDeepCopy(GlobalContext);
			// Assigned rather than deep-copied, unlike the structures above.
			this.Cells[_1_iValueIdx].textStyle = this.Template.textStyle;
		}
		else {
			// Without a template, the foreground uses the alternating-row colour when IsButton is set
			// and the default colour otherwise.
			if (this.IsButton == true) {
				this.Cells[_1_iValueIdx].elementValues.Color.ColorStart = (long)(((this.Description & 4294967295L)));
			}
			else {
				this.Cells[_1_iValueIdx].elementValues.Color.ColorStart = (long)(((this.RenderColors.Foreground & 4294967295L)));
			}
			// Starts as 1 for every cell, and only an active cell whose Anchor is enabled replaces
			// it.
			this.Cells[_1_iValueIdx].attributes.Enabled = ((short)(1));
			if (IsCellActive(valueIndex, GlobalContext) == true) {
				this.Cells[_1_iValueIdx].elementValues.Color.ColorEnd = (long)(((this.Anchor.Handle & 4294967295L)));
				if (this.Anchor.IsEnabled == true) {
					this.Cells[_1_iValueIdx].attributes.Enabled = _0_GlobalContext.Visuelemswincontrols.AckSettings.Extra3;
				}
			}
			else {
				if (this.IsButton == true) {
					// Even valueIndex uses Usage and odd uses Visibility.
					if (valueIndex % 2 == 0) {
						this.Cells[_1_iValueIdx].elementValues.Color.ColorEnd = (long)(((this.Usage & 4294967295L)));
					}
					else {
						this.Cells[_1_iValueIdx].elementValues.Color.ColorEnd = (long)(((this.Visibility & 4294967295L)));
					}
				}
				else {
					this.Cells[_1_iValueIdx].elementValues.Color.ColorEnd = (long)(((this.RenderColors.Background & 4294967295L)));
				}
			}
			// Assigned without a copy, so the FontStyle write below also lands on the column's own
			// TextProperties object.
			this.Cells[_1_iValueIdx].textStyle = this.TextProperties;
			// IsLoaded picks TextFormatAlt over TextFormat.
			if (_0_GlobalContext.Visuelembase.Clients.IsLoaded == true) {
				this.Cells[_1_iValueIdx].textSource.Buffer = this.TextFormatAlt.value;
			}
			else {
				this.Cells[_1_iValueIdx].textSource.Buffer = this.TextFormat.value;
			}
			this.Cells[_1_iValueIdx].primaryText = this.CellLabel.value;
			this.Cells[_1_iValueIdx].textStyle.FontStyle = ((short)(this.TextAlignment));
			// AnalyzeTextVars must be non-null here and hold an entry for this slot.
			this.Cells[_1_iValueIdx].textLookup = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding)(object)this.AnalyzeTextVars[_1_iValueIdx];
			// ColumnType goes through Visu_FctGetVisuType, and the result is masked to 32 bits
			// before it is stored as the binding's TypeValue.
			this.Cells[_1_iValueIdx].textLookup.TypeValue = (long)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(_0_GlobalContext.Visuelembase.Visu_FctGetVisuType(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_UINT(this.ColumnType), GlobalContext)) & 4294967295L)));
			this.Cells[_1_iValueIdx].textLookup.Mode = ((short)(1));
		}
		// Runs after either branch, so bitmap columns always end with BitmapText as the text
		// source.
		if (this.IsBitmapColumn) {
			this.Cells[_1_iValueIdx].textSource.Buffer = this.BitmapText.value;
		}
		// Update runs while CellPosition is still attached; clearing primaryAnimation afterwards
		// frees the shared transform for the next cell.
		this.Cells[_1_iValueIdx].Update(GlobalContext);
		this.Cells[_1_iValueIdx].primaryAnimation = null;
		return _result;
	}
	
	/// <summary>
	/// Does nothing.
	/// </summary>
	public override void UpdateState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		return;
	}
	
	/// <summary>
	/// Returns Width, which is 20 after __init.
	/// </summary>
	public override short GetState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		short _result = ((short)(0));
		_result = this.Width;
		return _result;
	}
	
	/// <summary>
	/// The base is initialized before the cells. The loop condition 0 &lt;= CellCount - 1 is false
	/// when CellCount is 0, so no cell is touched. The result is always false.
	/// </summary>
	public override bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, long value1, long value2, long value3, long value4, bool flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		var _0_GlobalContext = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
		bool _result = false;
		short _1_i = ((short)(0));
		base.Initialize(visualisation, value1, value2, value3, value4, flag, GlobalContext);
		if (this.Cells != _0_GlobalContext.Visuelembase.Elements.Null) {
			_1_i = ((short)(0));
			while ((_1_i <= this.CellCount - 1)) {
				this.Cells[_1_i].Initialize(visualisation, GlobalContext);
				_1_i++;
			}
		}
		return _result;
	}
	
	/// <summary>
	/// Returns an alignment. With both UseTemplate and UseTextAlignmentInTitle set, it is the
	/// template's FontStyle, or 1 when the template has no text style. Otherwise it is
	/// TextAlignment, for example 1 after __init.
	/// </summary>
	public override short GetTabIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		var _0_GlobalContext = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
		short _result = ((short)(0));
		if ((this.UseTemplate == true)  &&  (this.UseTextAlignmentInTitle == true)) {
			if (this.Template.textStyle == _0_GlobalContext.Visuelembase.Elements.Null) {
				_result = ((short)(1));
			}
			else {
				_result = this.Template.textStyle.FontStyle;
			}
		}
		else {
			_result = ((short)(this.TextAlignment));
		}
		return _result;
	}
	
	/// <summary>
	/// The highlight mode in Anchor.Level decides when the cell counts as active. With 1, both row and
	/// column must match. With 2, only the row must match. With 3, only the column must match. With
	/// 4, either one is enough. Any other mode, or no Anchor, gives false.
	/// </summary>
	public virtual bool IsCellActive(short valueIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		var _0_GlobalContext = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
		bool _result = false;
		bool _1_ret = false;
		bool _2_retRow = false;
		bool _3_retCol = false;
		if (this.Anchor != _0_GlobalContext.Visuelembase.Elements.Null) {
			// The row test compares valueIndex with Anchor's GetValueB and also needs IsLocked;
			// the column test compares LeftOffset with GetValueA and also needs IsLatched.
			_2_retRow = (valueIndex == this.Anchor.GetValueB(GlobalContext))  &&  this.Anchor.IsLocked(GlobalContext);
			_3_retCol = (this.LeftOffset == this.Anchor.GetValueA(GlobalContext))  &&  this.Anchor.IsLatched(GlobalContext);
			if ((short)(this.Anchor.Level) == 1) {
				if ((bool)(!(bool)(_2_retRow))  ||  (bool)(!(bool)(_3_retCol))) {
					_1_ret = false;
				}
				else {
					_1_ret = true;
				}
			}
			else if ((short)(this.Anchor.Level) == 3) {
				_1_ret = _3_retCol;
			}
			else if ((short)(this.Anchor.Level) == 2) {
				_1_ret = _2_retRow;
			}
			else if ((short)(this.Anchor.Level) == 4) {
				if (_2_retRow  ||  _3_retCol) {
					_1_ret = true;
				}
				else {
					_1_ret = false;
				}
			}
			else {
			}
		}
		_result = _1_ret;
		return _result;
	}
	
	/// <summary>
	/// The base gets the client data first, and each cell from 0 to CellCount-1 then receives the
	/// same object.
	/// </summary>
	public override bool SetClientData(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		var _0_GlobalContext = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
		bool _result = false;
		short _1_i = ((short)(0));
		base.SetClientData(clientData, GlobalContext);
		if (this.Cells != _0_GlobalContext.Visuelembase.Elements.Null) {
			_1_i = ((short)(0));
			while ((_1_i <= this.CellCount - 1)) {
				this.Cells[_1_i].SetClientData(clientData, GlobalContext);
				_1_i++;
			}
		}
		return _result;
	}
	
	/// <summary>
	/// Returns RowCount, which is 0 after __init.
	/// </summary>
	public override short GetZOrder(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		short _result = ((short)(0));
		_result = ((short)(this.RowCount));
		return _result;
	}
	
	/// <summary>
	/// Does nothing and returns false.
	/// </summary>
	public override bool ReleaseState(bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		bool _result = false;
		return _result;
	}
	
	/// <summary>
	/// Uses the same condition as GetTabIndex, so the two agree on when the template's text style
	/// applies; otherwise the result is null.
	/// </summary>
	public override PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties GetBounds(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		var _0_GlobalContext = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties _result = null;
		if ((this.UseTemplate == true)  &&  (this.UseTextAlignmentInTitle == true)) {
			_result = this.Template.textStyle;
		}
		else {
			_result = null;
		}
		return _result;
	}
	
	/// <summary>
	/// Each call overwrites TitleTexts.Text with Title.Buffer and hands the structure to the
	/// visualisation's translator. The result is whatever Text holds after GetLanguageText returns,
	/// so the caption starts from Title.Buffer and the translator may replace it.
	/// </summary>
	public override char[] GetCaption(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		var _0_GlobalContext = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
		char[] _result = null;
		PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator _1_ivttTranslater = null;
		_1_ivttTranslater = this.Visualisation.GetTranslator(GlobalContext);
		this.TitleTexts.Text = this.Title.Buffer;
		_1_ivttTranslater.GetLanguageText(this.TitleTexts, null, this.Visualisation.GetNamespace(GlobalContext), this.Title.Text.value, null, GlobalContext);
		_result = this.TitleTexts.Text;
		return _result;
	}
}
}
