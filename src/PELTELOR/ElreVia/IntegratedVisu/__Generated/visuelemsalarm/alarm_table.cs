/*
 * Holds the records behind an alarm table visual element: the table's runtime state, a nested
 * style record, a colour layout record, two sets of Int16 constants, and a wrapper that forwards
 * alarm-text requests through an element call. Each record class has the same lifecycle: the
 * constructor calls Reset, Reset calls __init to set defaults, and __getDeepCopy builds a fresh
 * instance and fills it with __MOVE. AlarmTableLayout.Initialize fills its colours from the client
 * style lookups, passing one colour state from each lookup to the next. The getters and
 * GetCellFill read those colours back as unsigned 32-bit values. AlarmVisualElement2 needs its
 * references set by Initialize before ReadAlarmText is called.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm
{
	using System;
	using System.Text;
	using PELTELOR.ElreVia;
	using PELTELOR.ElreVia.IntegratedVisu;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
	using PELTELOR.ElreVia.ConvertedIECCode;
	
	/// <summary>
	/// Runtime state of one alarm table, with scroll position, sorting, paging and a nested
	/// AlarmTableStyle. Through IVariableOwner it exposes only FirstVisibleColumn and
	/// FirstVisibleRow by name, as doubles.
	/// </summary>
	public class AlarmTableElement3 : IVariableOwner
	{
		public System.Int16 Mode;

		public System.Boolean IsSorted;

		public System.Boolean IsSelectable;

		public __Generated.__Predefined.__IecString Title = new __Generated.__Predefined.__IecString();

		public System.Int32 Priority;

		/// <summary>
		/// -1 is the starting value here and in __init, unlike the other numeric fields, which
		/// start at 0.
		/// </summary>
		public System.Int16 SortColumn = -1;

		/// <summary>
		/// Built with the argument 255 both here and in __init, while Title uses the parameterless
		/// constructor.
		/// </summary>
		public __Generated.__Predefined.__IecString Filter = new __Generated.__Predefined.__IecString(255);

		public System.Int16 FirstVisibleColumn;

		public System.Int16 FirstVisibleRow;

		public System.Int16 RowCount;

		public System.Int16 ColumnCount;

		public System.Int16 SelectedRow;

		public System.Boolean ShowHeader;

		public System.Int16 HeaderHeight;

		public System.Int16 RowHeight;

		/// <summary>
		/// Not set by an initializer; it stays null until __init runs, and the constructor runs
		/// __init through Reset.
		/// </summary>
		public AlarmTableStyle Style;

		public System.Int32 Timeout;

		public System.Boolean IsVisible;

		public System.Int16 Page;

		public System.Boolean IsPaused;

		public System.Int16 Level;

		public System.Int16 Limit;

		public System.Boolean HasAlarms;

		public System.Boolean HasSummary;

		public System.Int32 StartIndex;

		public System.Int32 EndIndex;

		public System.Int16 Index;

		public System.Int16 Offset;

		public System.Boolean IsLoaded;

		public System.Boolean IsDirty;

		/// <summary>
		/// Reset runs __init, which replaces the instances made by the field initializers with new
		/// Title, Filter and Style objects.
		/// </summary>
		public AlarmTableElement3(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  this.Reset(false, false, GlobalContext);
		}
		/// <summary>
		/// Puts every field back to its default and allocates fresh Title, Filter and Style
		/// objects. Any reference held elsewhere to the old Title, Filter or Style no longer tracks
		/// this instance afterwards.
		/// </summary>
		public virtual void __init(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  this.Mode = 0;
		  this.IsSorted = false;
		  this.IsSelectable = false;
		  this.Title = new __IecString();
		  this.Priority = 0;
		  this.SortColumn = -1;
		  this.Filter = new __IecString(255);
		  this.FirstVisibleColumn = 0;
		  this.FirstVisibleRow = 0;
		  this.RowCount = 0;
		  this.ColumnCount = 0;
		  this.SelectedRow = 0;
		  this.ShowHeader = false;
		  this.HeaderHeight = 0;
		  this.RowHeight = 0;
		  this.Style = new AlarmTableStyle(GlobalContext);
		  this.Timeout = 0;
		  this.IsVisible = false;
		  this.Page = 0;
		  this.IsPaused = false;
		  this.Level = 0;
		  this.Limit = 0;
		  this.HasAlarms = false;
		  this.HasSummary = false;
		  this.StartIndex = 0;
		  this.EndIndex = 0;
		  this.Index = 0;
		  this.Offset = 0;
		  this.IsLoaded = false;
		  this.IsDirty = false;
		}
		/// <summary>
		/// Produces the copy in two steps. The constructor first builds a defaulted instance, then
		/// __MOVE overwrites it with this object's values.
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  AlarmTableElement3 retValue = new AlarmTableElement3(GlobalContext);
		  retValue.__MOVE(this, GlobalContext);
		  return retValue;
		}

		/// <summary>
		/// obj must be an AlarmTableElement3; any other type makes the cast throw
		/// InvalidCastException. Plain fields are assigned directly. Title and Filter keep their
		/// own objects and take the source's content through __IecString.__MOVE. Style is replaced
		/// with the result of the source Style's __getDeepCopy, so this object never takes the
		/// source's Style reference.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  AlarmTableElement3 source = (AlarmTableElement3)obj;
		  this.Mode = source.Mode;
		  this.IsSorted = source.IsSorted;
		  this.IsSelectable = source.IsSelectable;
		  this.Title.__MOVE(source.Title);
		  this.Priority = source.Priority;
		  this.SortColumn = source.SortColumn;
		  this.Filter.__MOVE(source.Filter);
		  this.FirstVisibleColumn = source.FirstVisibleColumn;
		  this.FirstVisibleRow = source.FirstVisibleRow;
		  this.RowCount = source.RowCount;
		  this.ColumnCount = source.ColumnCount;
		  this.SelectedRow = source.SelectedRow;
		  this.ShowHeader = source.ShowHeader;
		  this.HeaderHeight = source.HeaderHeight;
		  this.RowHeight = source.RowHeight;
		  this.Style = (AlarmTableStyle)source.Style.__getDeepCopy(GlobalContext);
		  this.Timeout = source.Timeout;
		  this.IsVisible = source.IsVisible;
		  this.Page = source.Page;
		  this.IsPaused = source.IsPaused;
		  this.Level = source.Level;
		  this.Limit = source.Limit;
		  this.HasAlarms = source.HasAlarms;
		  this.HasSummary = source.HasSummary;
		  this.StartIndex = source.StartIndex;
		  this.EndIndex = source.EndIndex;
		  this.Index = source.Index;
		  this.Offset = source.Offset;
		  this.IsLoaded = source.IsLoaded;
		  this.IsDirty = source.IsDirty;
		}
		/// <summary>
		/// Sets all defaults through __init and returns false, the default bool. The two flags do
		/// not change what it does.
		/// </summary>
		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  this.__init(GlobalContext);
		  System.Boolean Reset = default(System.Boolean);
		  return Reset;
		}

		/// <summary>
		/// Matching is an exact, case-sensitive string comparison. Any other name returns 0. A null
		/// name throws NullReferenceException, because Equals is called on stVariable.
		/// </summary>
		public double GetValueAsDouble(System.String stVariable, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  double GetValueAsDouble = default(double);
		  if (stVariable.Equals("m_ifirstvisiblecolumn")) {
		    GetValueAsDouble = this.FirstVisibleColumn;
		  } else if (stVariable.Equals("m_ifirstvisiblerow")) {
		    GetValueAsDouble = this.FirstVisibleRow;
		  }
		  return GetValueAsDouble;
		}

		/// <summary>
		/// Returns false for every name, because no boolean variable is matched.
		/// </summary>
		public bool GetValueAsBoolean(System.String stVariable, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  bool GetValueAsBoolean = default(bool);
		  return GetValueAsBoolean;
		}
		
		/// <summary>
		/// Returns null for every name, because no string variable is matched.
		/// </summary>
		public string GetValueAsString(System.String stVariable, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  string GetValueAsString = default(System.String);
		  return GetValueAsString;
		}

		/// <summary>
		/// Accepts the same two names as GetValueAsDouble, and ignores any other name. The cast to
		/// Int16 truncates toward zero: 3.9 stores 3 and -2.7 stores -2. Values outside the Int16
		/// range give an unspecified result in an unchecked context.
		/// </summary>
		public void WriteValueAsDouble(System.String stVariable, double value, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  if (stVariable.Equals("m_ifirstvisiblecolumn")) {
		    this.FirstVisibleColumn = (System.Int16) value;
		  } else if (stVariable.Equals("m_ifirstvisiblerow")) {
		    this.FirstVisibleRow = (System.Int16) value;
		  }
		}

		/// <summary>
		/// Ignores every name and value.
		/// </summary>
		public void WriteValueAsBoolean(System.String stVariable, bool value, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		}

		/// <summary>
		/// Ignores every name and value.
		/// </summary>
		public void WriteValueAsString(System.String stVariable, System.String value, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		}

	}
	
	/// <summary>
	/// Int16 identifiers for the table's columns. No constant here has the value 5; the values run
	/// from 0 to 4 and then from 6 to 10.
	/// </summary>
	public class AlarmColumnIds
	{
		
		public const System.Int16 Id = 0;

		public const System.Int16 Name = 1;

		public const System.Int16 Time = 2;

		public const System.Int16 Date = 3;

		public const System.Int16 State = 4;

		public const System.Int16 Severity = 6;

		public const System.Int16 Text = 7;

		public const System.Int16 Group = 8;

		public const System.Int16 Ack = 9;

		public const System.Int16 Comment = 10;
	}

	/// <summary>
	/// Style record held by AlarmTableElement3.Style. It has the same constructor, Reset, __init,
	/// __getDeepCopy and __MOVE lifecycle as the element.
	/// </summary>
	public class AlarmTableStyle
	{
		public System.Int16 Kind;

		public System.Boolean IsActive;

		public System.Int16 FirstRow;

		public System.Int64 Lower;

		public System.Int16 FirstColumn;

		public System.Int64 Upper;

		public __Generated.__Predefined.__IecString Caption = new __Generated.__Predefined.__IecString();

		public System.Int32 Weight;

		public System.Int16 Left;

		public System.Int16 Top;

		public System.Int16 Width;

		public System.Int32 Spacing;

		public System.Int32 Margin;

		public System.Boolean Enabled;

		public System.Boolean Visible;

		public System.Boolean Locked;

		public AlarmTableStyle(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  this.Reset(false, false, GlobalContext);
		}
		public virtual void __init(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  this.Kind = 0;
		  this.IsActive = false;
		  // FirstRow and FirstColumn start at -1, and every other numeric field starts at 0.
		  this.FirstRow = -1;
		  this.Lower = 0;
		  this.FirstColumn = -1;
		  this.Upper = 0;
		  this.Caption = new __IecString();
		  this.Weight = 0;
		  this.Left = 0;
		  this.Top = 0;
		  this.Width = 0;
		  this.Spacing = 0;
		  this.Margin = 0;
		  this.Enabled = false;
		  this.Visible = false;
		  this.Locked = false;
		}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  AlarmTableStyle retValue = new AlarmTableStyle(GlobalContext);
		  retValue.__MOVE(this, GlobalContext);
		  return retValue;
		}

		/// <summary>
		/// obj must be an AlarmTableStyle. Caption keeps its own object and takes the source's
		/// content through __MOVE. Every other field is a value type and is assigned directly.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  AlarmTableStyle source = (AlarmTableStyle)obj;
		  this.Kind = source.Kind;
		  this.IsActive = source.IsActive;
		  this.FirstRow = source.FirstRow;
		  this.Lower = source.Lower;
		  this.FirstColumn = source.FirstColumn;
		  this.Upper = source.Upper;
		  this.Caption.__MOVE(source.Caption);
		  this.Weight = source.Weight;
		  this.Left = source.Left;
		  this.Top = source.Top;
		  this.Width = source.Width;
		  this.Spacing = source.Spacing;
		  this.Margin = source.Margin;
		  this.Enabled = source.Enabled;
		  this.Visible = source.Visible;
		  this.Locked = source.Locked;
		}
		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  this.__init(GlobalContext);
		  System.Boolean Reset = default(System.Boolean);
		  return Reset;
		}
	}
	
	/// <summary>
	/// Int16 sort mode values from 0 to 6.
	/// </summary>
	public class AlarmSortMode
	{
		
		public const System.Int16 None = 0;

		public const System.Int16 Ascending = 1;

		public const System.Int16 Descending = 2;

		public const System.Int16 ByTime = 3;

		public const System.Int16 ByPriority = 4;

		public const System.Int16 BySeverity = 5;

		public const System.Int16 ByState = 6;
	}

	/// <summary>
	/// Colour and look settings for drawing the table. Colour fields are Int64 but are always
	/// stored and read through the 0xFFFFFFFF mask, so only the low 32 bits count.
	/// </summary>
	public class AlarmTableLayout
	{
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct Background;

		public __Generated.visuelembase.LongTriple Border;

		public System.Int64 BackColor;

		public __Generated.visuelembase.ColorsStruct HeaderBackground;

		public System.Int64 RowColorFirst;

		public System.Int64 RowColorSecond;

		public __Generated.visuelembase.VisuTextProperties Text;

		public __Generated.visuelembase.ElementLookStruct HeaderLayout;

		public __Generated.visuelembase.ElementLookStruct RowLayout;

		public __Generated.visuelembase.ColorsStruct SelectionFill;

		public __Generated.visuelembase.ElementLookStruct ScrollLayout;

		public __Generated.visuelembase.ColorsStruct FrameFill;

		public System.Int64 Color;

		public System.Int64 Width;

		public System.Int64 LineColor;

		public System.Int64 Shade;

		public System.Int16 Mode;

		public AlarmTableLayout(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  this.Reset(false, false, GlobalContext);
		}
		public virtual void __init(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  // Each nested struct is a new instance per reset, so a layout never shares them with
		  // another layout after __init.
		  this.Background = new __Generated.visuelembase.ColorsStruct(GlobalContext);
		  this.Border = new __Generated.visuelembase.LongTriple(GlobalContext);
		  this.BackColor = 0;
		  this.HeaderBackground = new __Generated.visuelembase.ColorsStruct(GlobalContext);
		  this.RowColorFirst = 0;
		  this.RowColorSecond = 0;
		  this.Text = new __Generated.visuelembase.VisuTextProperties(GlobalContext);
		  this.HeaderLayout = new __Generated.visuelembase.ElementLookStruct(GlobalContext);
		  this.RowLayout = new __Generated.visuelembase.ElementLookStruct(GlobalContext);
		  this.SelectionFill = new __Generated.visuelembase.ColorsStruct(GlobalContext);
		  this.ScrollLayout = new __Generated.visuelembase.ElementLookStruct(GlobalContext);
		  this.FrameFill = new __Generated.visuelembase.ColorsStruct(GlobalContext);
		  this.Color = 0;
		  this.Width = 0;
		  this.LineColor = 0;
		  this.Shade = 0;
		  this.Mode = 0;
		}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  AlarmTableLayout retValue = new AlarmTableLayout(GlobalContext);
		  retValue.__MOVE(this, GlobalContext);
		  return retValue;
		}

		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  AlarmTableLayout source = (AlarmTableLayout)obj;
		  // Each nested struct is replaced with the source's __getDeepCopy result. Int64 colour
		  // and size fields and Mode are copied as values.
		  this.Background = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.Background.__getDeepCopy(GlobalContext);
		  this.Border = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple)source.Border.__getDeepCopy(GlobalContext);
		  this.BackColor = source.BackColor;
		  this.HeaderBackground = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.HeaderBackground.__getDeepCopy(GlobalContext);
		  this.RowColorFirst = source.RowColorFirst;
		  this.RowColorSecond = source.RowColorSecond;
		  this.Text = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)source.Text.__getDeepCopy(GlobalContext);
		  this.HeaderLayout = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.HeaderLayout.__getDeepCopy(GlobalContext);
		  this.RowLayout = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.RowLayout.__getDeepCopy(GlobalContext);
		  this.SelectionFill = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.SelectionFill.__getDeepCopy(GlobalContext);
		  this.ScrollLayout = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.ScrollLayout.__getDeepCopy(GlobalContext);
		  this.FrameFill = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.FrameFill.__getDeepCopy(GlobalContext);
		  this.Color = source.Color;
		  this.Width = source.Width;
		  this.LineColor = source.LineColor;
		  this.Shade = source.Shade;
		  this.Mode = source.Mode;
		}
		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  this.__init(GlobalContext);
		  System.Boolean Reset = default(System.Boolean);
		  return Reset;
		}

		/// <summary>
		/// The returned RowLayout comes from three chained __getDeepCopy calls: from the field,
		/// from that copy, and from the second copy. Only the last result is returned. The two
		/// placeholder instances built at the start are overwritten before use.
		/// </summary>
		public virtual __Generated.visuelembase.ElementLookStruct CloneRowLayout(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  __Generated.visuelembase.ElementLookStruct CloneRowLayout = default(__Generated.visuelembase.ElementLookStruct);
		  __Generated.visuelembase.ElementLookStruct internalFBCopy = new __Generated.visuelembase.ElementLookStruct(GlobalContext);
		  __Generated.visuelembase.ElementLookStruct internalFBSource = new __Generated.visuelembase.ElementLookStruct(GlobalContext);
		  {
		    __Generated.visuelembase.ElementLookStruct source = (__Generated.visuelembase.ElementLookStruct)this.RowLayout.__getDeepCopy(GlobalContext);
		    internalFBSource = source;
		  }
		  {
		    __Generated.visuelembase.ElementLookStruct source = (__Generated.visuelembase.ElementLookStruct)internalFBSource.__getDeepCopy(GlobalContext);
		    internalFBCopy = source;
		  }
		  CloneRowLayout = (__Generated.visuelembase.ElementLookStruct)internalFBCopy.__getDeepCopy(GlobalContext);
		  return CloneRowLayout;
		}

		/// <summary>
		/// Same three-step copy as CloneRowLayout, applied to HeaderLayout.
		/// </summary>
		public virtual __Generated.visuelembase.ElementLookStruct CloneHeaderLayout(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  __Generated.visuelembase.ElementLookStruct CloneHeaderLayout = default(__Generated.visuelembase.ElementLookStruct);
		  __Generated.visuelembase.ElementLookStruct internalFBCopy = new __Generated.visuelembase.ElementLookStruct(GlobalContext);
		  __Generated.visuelembase.ElementLookStruct internalFBSource = new __Generated.visuelembase.ElementLookStruct(GlobalContext);
		  {
		    __Generated.visuelembase.ElementLookStruct source = (__Generated.visuelembase.ElementLookStruct)this.HeaderLayout.__getDeepCopy(GlobalContext);
		    internalFBSource = source;
		  }
		  {
		    __Generated.visuelembase.ElementLookStruct source = (__Generated.visuelembase.ElementLookStruct)internalFBSource.__getDeepCopy(GlobalContext);
		    internalFBCopy = source;
		  }
		  CloneHeaderLayout = (__Generated.visuelembase.ElementLookStruct)internalFBCopy.__getDeepCopy(GlobalContext);
		  return CloneHeaderLayout;
		}

		/// <summary>
		/// Keeps the low 32 bits of BackColor and returns them as a non-negative Int64 in
		/// 0..4294967295. Example: -1 masks to 4294967295, which the UInt32 casts leave unchanged.
		/// 4294967301 masks to 5.
		/// </summary>
		public virtual System.Int64 GetBackColorValue(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  System.Int64 GetBackColorValue = default(System.Int64);
		  System.Int64 _TMP  =  this.BackColor;
		  System.Int64 _TMP0  = _TMP & 4294967295;
		  System.Int64 internalGenerationVariable0 = default(System.Int64);
		  internalGenerationVariable0 = _TMP0;
		  System.Int64 internalGenerationVariable1 = default(System.Int64);
		  internalGenerationVariable1 = (System.Int64)(System.UInt32)internalGenerationVariable0;
		  GetBackColorValue = (System.Int64)(System.UInt32)internalGenerationVariable1;
		  return GetBackColorValue;
		}

		/// <summary>
		/// Same three-step copy as CloneRowLayout, applied to ScrollLayout.
		/// </summary>
		public virtual __Generated.visuelembase.ElementLookStruct CloneScrollLayout(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  __Generated.visuelembase.ElementLookStruct CloneScrollLayout = default(__Generated.visuelembase.ElementLookStruct);
		  __Generated.visuelembase.ElementLookStruct internalFBCopy = new __Generated.visuelembase.ElementLookStruct(GlobalContext);
		  __Generated.visuelembase.ElementLookStruct internalFBSource = new __Generated.visuelembase.ElementLookStruct(GlobalContext);
		  {
		    __Generated.visuelembase.ElementLookStruct source = (__Generated.visuelembase.ElementLookStruct)this.ScrollLayout.__getDeepCopy(GlobalContext);
		    internalFBSource = source;
		  }
		  {
		    __Generated.visuelembase.ElementLookStruct source = (__Generated.visuelembase.ElementLookStruct)internalFBSource.__getDeepCopy(GlobalContext);
		    internalFBCopy = source;
		  }
		  CloneScrollLayout = (__Generated.visuelembase.ElementLookStruct)internalFBCopy.__getDeepCopy(GlobalContext);
		  return CloneScrollLayout;
		}

		/// <summary>
		/// Same chained __getDeepCopy pattern, applied to FrameFill and returning a ColorsStruct.
		/// </summary>
		public virtual __Generated.visuelembase.ColorsStruct CloneFrameFill(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  __Generated.visuelembase.ColorsStruct CloneFrameFill = default(__Generated.visuelembase.ColorsStruct);
		  __Generated.visuelembase.ColorsStruct internalFBCopy = new __Generated.visuelembase.ColorsStruct(GlobalContext);
		  __Generated.visuelembase.ColorsStruct internalFBSource = new __Generated.visuelembase.ColorsStruct(GlobalContext);
		  {
		    __Generated.visuelembase.ColorsStruct source = (__Generated.visuelembase.ColorsStruct)this.FrameFill.__getDeepCopy(GlobalContext);
		    internalFBSource = source;
		  }
		  {
		    __Generated.visuelembase.ColorsStruct source = (__Generated.visuelembase.ColorsStruct)internalFBSource.__getDeepCopy(GlobalContext);
		    internalFBCopy = source;
		  }
		  CloneFrameFill = (__Generated.visuelembase.ColorsStruct)internalFBCopy.__getDeepCopy(GlobalContext);
		  return CloneFrameFill;
		}

		/// <summary>
		/// Same chained __getDeepCopy pattern, applied to Background.
		/// </summary>
		public virtual __Generated.visuelembase.ColorsStruct CloneBackground(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  __Generated.visuelembase.ColorsStruct CloneBackground = default(__Generated.visuelembase.ColorsStruct);
		  __Generated.visuelembase.ColorsStruct internalFBCopy = new __Generated.visuelembase.ColorsStruct(GlobalContext);
		  __Generated.visuelembase.ColorsStruct internalFBSource = new __Generated.visuelembase.ColorsStruct(GlobalContext);
		  {
		    __Generated.visuelembase.ColorsStruct source = (__Generated.visuelembase.ColorsStruct)this.Background.__getDeepCopy(GlobalContext);
		    internalFBSource = source;
		  }
		  {
		    __Generated.visuelembase.ColorsStruct source = (__Generated.visuelembase.ColorsStruct)internalFBSource.__getDeepCopy(GlobalContext);
		    internalFBCopy = source;
		  }
		  CloneBackground = (__Generated.visuelembase.ColorsStruct)internalFBCopy.__getDeepCopy(GlobalContext);
		  return CloneBackground;
		}

		/// <summary>
		/// Same chained __getDeepCopy pattern, applied to SelectionFill.
		/// </summary>
		public virtual __Generated.visuelembase.ColorsStruct CloneSelectionFill(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  __Generated.visuelembase.ColorsStruct CloneSelectionFill = default(__Generated.visuelembase.ColorsStruct);
		  __Generated.visuelembase.ColorsStruct internalFBCopy = new __Generated.visuelembase.ColorsStruct(GlobalContext);
		  __Generated.visuelembase.ColorsStruct internalFBSource = new __Generated.visuelembase.ColorsStruct(GlobalContext);
		  {
		    __Generated.visuelembase.ColorsStruct source = (__Generated.visuelembase.ColorsStruct)this.SelectionFill.__getDeepCopy(GlobalContext);
		    internalFBSource = source;
		  }
		  {
		    __Generated.visuelembase.ColorsStruct source = (__Generated.visuelembase.ColorsStruct)internalFBSource.__getDeepCopy(GlobalContext);
		    internalFBCopy = source;
		  }
		  CloneSelectionFill = (__Generated.visuelembase.ColorsStruct)internalFBCopy.__getDeepCopy(GlobalContext);
		  return CloneSelectionFill;
		}

		/// <summary>
		/// Same chained __getDeepCopy pattern, applied to Text.
		/// </summary>
		public virtual __Generated.visuelembase.VisuTextProperties CloneText(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  __Generated.visuelembase.VisuTextProperties CloneText = default(__Generated.visuelembase.VisuTextProperties);
		  __Generated.visuelembase.VisuTextProperties internalFBCopy = new __Generated.visuelembase.VisuTextProperties(GlobalContext);
		  __Generated.visuelembase.VisuTextProperties internalFBSource = new __Generated.visuelembase.VisuTextProperties(GlobalContext);
		  {
		    __Generated.visuelembase.VisuTextProperties source = (__Generated.visuelembase.VisuTextProperties)this.Text.__getDeepCopy(GlobalContext);
		    internalFBSource = source;
		  }
		  {
		    __Generated.visuelembase.VisuTextProperties source = (__Generated.visuelembase.VisuTextProperties)internalFBSource.__getDeepCopy(GlobalContext);
		    internalFBCopy = source;
		  }
		  CloneText = (__Generated.visuelembase.VisuTextProperties)internalFBCopy.__getDeepCopy(GlobalContext);
		  return CloneText;
		}

		/// <summary>
		/// Same chained __getDeepCopy pattern, applied to Border.
		/// </summary>
		public virtual __Generated.visuelembase.LongTriple CloneBorder(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  __Generated.visuelembase.LongTriple CloneBorder = default(__Generated.visuelembase.LongTriple);
		  __Generated.visuelembase.LongTriple internalFBCopy = new __Generated.visuelembase.LongTriple(GlobalContext);
		  __Generated.visuelembase.LongTriple internalFBSource = new __Generated.visuelembase.LongTriple(GlobalContext);
		  {
		    __Generated.visuelembase.LongTriple source = (__Generated.visuelembase.LongTriple)this.Border.__getDeepCopy(GlobalContext);
		    internalFBSource = source;
		  }
		  {
		    __Generated.visuelembase.LongTriple source = (__Generated.visuelembase.LongTriple)internalFBSource.__getDeepCopy(GlobalContext);
		    internalFBCopy = source;
		  }
		  CloneBorder = (__Generated.visuelembase.LongTriple)internalFBCopy.__getDeepCopy(GlobalContext);
		  return CloneBorder;
		}

		/// <summary>
		/// Same low-32-bit read as GetBackColorValue, applied to Color.
		/// </summary>
		public virtual System.Int64 GetColorValue(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  System.Int64 GetColorValue = default(System.Int64);
		  System.Int64 _TMP  =  this.Color;
		  System.Int64 _TMP0  = _TMP & 4294967295;
		  System.Int64 internalGenerationVariable0 = default(System.Int64);
		  internalGenerationVariable0 = _TMP0;
		  System.Int64 internalGenerationVariable1 = default(System.Int64);
		  internalGenerationVariable1 = (System.Int64)(System.UInt32)internalGenerationVariable0;
		  GetColorValue = (System.Int64)(System.UInt32)internalGenerationVariable1;
		  return GetColorValue;
		}

		/// <summary>
		/// Fills the layout's colours from the client style lookups. Each GetColor call gets a key
		/// and a fallback colour, and receives colorState in a LongWrapper. The wrapper's value is
		/// read back after the call, so each lookup starts from the state the previous one left.
		/// Mode 8 takes the first branch, and any other mode takes the else branch. The steps after
		/// the branch run in both cases.
		/// </summary>
		public virtual void Initialize(__Generated.visuelembase.VisuTextProperties textProperties, System.Int16 mode, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  System.Int64 color = default(System.Int64);
		  __Generated.visuelembase.ElementCalculator calculator = new __Generated.visuelembase.ElementCalculator(GlobalContext);
		  System.Int64 upper = default(System.Int64);
		  System.Int64 lower = default(System.Int64);
		  System.Int64 colorState = default(System.Int64);
		  {
		    // Text is set from textProperties.__getDeepCopy, not from the argument itself.
		    __Generated.visuelembase.VisuTextProperties source = (__Generated.visuelembase.VisuTextProperties)textProperties.__getDeepCopy(GlobalContext);
		    this.Text = source;
		  }
		  this.Mode = mode;
		  // This branch takes the header colour for Border.First and the grid colour for
		  // Border.Second. It also stores the two row colours, and both Background colours are set
		  // from RowColorFirst. Border.Third is not set in this branch.
		  if (this.Mode == 8) {
		    LongWrapper _TMP1  =  new LongWrapper();
		    _TMP1.value = colorState;
		    System.Int64 _TMP2  =  Global.Visuelembase.Clients.Style.GetColor("Element-Table-ColumnHeader-Color", 4283453520, _TMP1, GlobalContext);
		    colorState = _TMP1.value;
		    color = _TMP2 & 4294967295;
		    {
		      this.Border.First = color & 4294967295;
		    }
		    LongWrapper _TMP4  =  new LongWrapper();
		    _TMP4.value = colorState;
		    System.Int64 _TMP5  =  Global.Visuelembase.Clients.Style.GetColor("Element-Table-Grid-Color", Global.Visuelembase.Elements.ColorGray, _TMP4, GlobalContext);
		    colorState = _TMP4.value;
		    {
		      this.Border.Second = _TMP5 & 4294967295;
		    }
		    LongWrapper _TMP7  =  new LongWrapper();
		    _TMP7.value = colorState;
		    System.Int64 _TMP8  =  Global.Visuelembase.Clients.Style.GetColor("Element-Table-Rows-FirstColor", 4293322470, _TMP7, GlobalContext);
		    colorState = _TMP7.value;
		    this.RowColorFirst = _TMP8 & 4294967295;
		    LongWrapper _TMP10  =  new LongWrapper();
		    _TMP10.value = colorState;
		    System.Int64 _TMP11  =  Global.Visuelembase.Clients.Style.GetColor("Element-Table-Rows-SecondColor", 4290690750, _TMP10, GlobalContext);
		    colorState = _TMP10.value;
		    this.RowColorSecond = _TMP11 & 4294967295;
		    {
		      this.Background.Background = RowColorFirst & 4294967295;
		    }
		    {
		      this.Background.Foreground = RowColorFirst & 4294967295;
		    }
		    LongWrapper _TMP17  =  new LongWrapper();
		    _TMP17.value = colorState;
		    // The selection fill copies the text colour just stored, so after this step
		    // Text.Format.Color, SelectionFill.Background and SelectionFill.Foreground all hold
		    // the same value.
		    System.Int64 _TMP18  =  Global.Visuelembase.Clients.Style.GetColor("Font-Default-BrightColor", 4294967295, _TMP17, GlobalContext);
		    colorState = _TMP17.value;
		    {
		      this.Text.Format.Color = _TMP18 & 4294967295;
		    }
		    {
		      this.SelectionFill.Background = this.Text.Format.Color & 4294967295;
		    }
		    {
		      this.SelectionFill.Foreground = this.SelectionFill.Background & 4294967295;
		    }
		  } else {
		    LongWrapper _TMP23  =  new LongWrapper();
		    _TMP23.value = colorState;
		    // Background.Background comes from the element background colour. The Border and
		    // SelectionFill values come from a second lookup, keyed by ElementControlColor.
		    System.Int64 _TMP24  =  Global.Visuelembase.Clients.Style.GetColor("Element-Background-Color", 4292137160, _TMP23, GlobalContext);
		    colorState = _TMP23.value;
		    color = _TMP24 & 4294967295;
		    {
		      this.Background.Background = color & 4294967295;
		    }
		    LongWrapper _TMP25  =  new LongWrapper();
		    _TMP25.value = colorState;
		    System.Int64 _TMP26  =  Global.Visuelembase.Clients.Style.GetColor(Global.Visuelems.UiElementAccess.ElementControlColor.GetString(), 4292137160, _TMP25, GlobalContext);
		    colorState = _TMP25.value;
		    color = _TMP26 & 4294967295;
		    // The calculator turns the control colour into UpperResult and LowerResult. The
		    // control colour, upper and lower fill the three Border slots in that order, and lower
		    // also fills both SelectionFill colours.
		    calculator.SourceKey = color;
		    calculator.Calculate(GlobalContext);
		    upper = calculator.UpperResult;
		    lower = calculator.LowerResult;
		    {
		      this.Border.First = color & 4294967295;
		    }
		    {
		      this.Border.Second = upper & 4294967295;
		    }
		    {
		      this.Border.Third = lower & 4294967295;
		    }
		    this.SelectionFill.Background = lower & 4294967295;
		    {
		      this.SelectionFill.Foreground = lower & 4294967295;
		    }
		  }
		  LongWrapper _TMP30  =  new LongWrapper();
		  _TMP30.value = colorState;
		  // The grid colour is looked up again here, so HeaderBackground.Foreground is set in both
		  // branches. GetCellFill later copies HeaderBackground, so this value becomes the
		  // foreground of every cell fill.
		  System.Int64 _TMP31  =  Global.Visuelembase.Clients.Style.GetColor("Element-Table-Grid-Color", Global.Visuelembase.Elements.ColorGray, _TMP30, GlobalContext);
		  colorState = _TMP30.value;
		  this.HeaderBackground.Foreground = _TMP31 & 4294967295;
		  this.RowLayout.BorderColor = 0;
		  this.RowLayout.FillColor = 0;
		  this.RowLayout.Style = 1;
		  LongWrapper _TMP32  =  new LongWrapper();
		  _TMP32.value = colorState;
		  // One control-colour lookup, falling back to ColorLightGray, sets both BackColor and
		  // FrameFill.Background.
		  System.Int64 _TMP33  =  Global.Visuelembase.Clients.Style.GetColor(Global.Visuelems.UiElementAccess.ElementControlColor.GetString(), Global.Visuelembase.Elements.ColorLightGray, _TMP32, GlobalContext);
		  colorState = _TMP32.value;
		  color = _TMP33 & 4294967295;
		  this.BackColor = color & 4294967295;
		  this.FrameFill.Foreground = Global.Visuelembase.Elements.ColorWhite & 4294967295;
		  this.FrameFill.Background = color & 4294967295;
		  LongWrapper _TMP34  =  new LongWrapper();
		  _TMP34.value = colorState;
		  System.Int64 _TMP35  =  Global.Visuelembase.Clients.Style.GetColor("Element-Frame-Color", Global.Visuelembase.Elements.ColorGray, _TMP34, GlobalContext);
		  colorState = _TMP34.value;
		  this.Color = _TMP35 & 4294967295;
		  // The calculator is run again on the frame colour, which replaces the upper and lower
		  // values from the else branch. Width takes lower and LineColor takes upper.
		  calculator.SourceKey = Color;
		  calculator.Calculate(GlobalContext);
		  upper = calculator.UpperResult;
		  lower = calculator.LowerResult;
		  this.Width = lower & 4294967295;
		  this.LineColor = upper & 4294967295;
		  this.Shade = Global.Visuelembase.Elements.ColorWhite & 4294967295;
		}

		/// <summary>
		/// Same low-32-bit read as GetBackColorValue, applied to Width.
		/// </summary>
		public virtual System.Int64 GetWidthValue(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  System.Int64 GetWidthValue = default(System.Int64);
		  System.Int64 _TMP  =  this.Width;
		  System.Int64 _TMP0  = _TMP & 4294967295;
		  System.Int64 internalGenerationVariable0 = default(System.Int64);
		  internalGenerationVariable0 = _TMP0;
		  System.Int64 internalGenerationVariable1 = default(System.Int64);
		  internalGenerationVariable1 = (System.Int64)(System.UInt32)internalGenerationVariable0;
		  GetWidthValue = (System.Int64)(System.UInt32)internalGenerationVariable1;
		  return GetWidthValue;
		}

		/// <summary>
		/// Same low-32-bit read as GetBackColorValue, applied to LineColor.
		/// </summary>
		public virtual System.Int64 GetLineColorValue(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  System.Int64 GetLineColorValue = default(System.Int64);
		  System.Int64 _TMP  =  this.LineColor;
		  System.Int64 _TMP0  = _TMP & 4294967295;
		  System.Int64 internalGenerationVariable0 = default(System.Int64);
		  internalGenerationVariable0 = _TMP0;
		  System.Int64 internalGenerationVariable1 = default(System.Int64);
		  internalGenerationVariable1 = (System.Int64)(System.UInt32)internalGenerationVariable0;
		  GetLineColorValue = (System.Int64)(System.UInt32)internalGenerationVariable1;
		  return GetLineColorValue;
		}

		public virtual void Refresh(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		}

		/// <summary>
		/// Builds a cell fill from a copy of HeaderBackground and replaces only its Background. In
		/// Mode 8, rows alternate: row 0, 2, 4 get RowColorFirst and row 1, 3 get RowColorSecond,
		/// and the background argument is ignored. In any other mode the background argument is
		/// used, masked to 32 bits. C# keeps the sign in %, so row -1 gives -1, not 0, and takes
		/// RowColorSecond.
		/// </summary>
		public virtual __Generated.visuelembase.ColorsStruct GetCellFill(System.Int64 background, System.Int16 rowIndex, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  __Generated.visuelembase.ColorsStruct GetCellFill = default(__Generated.visuelembase.ColorsStruct);
		  __Generated.visuelembase.ColorsStruct internalFBCopy = new __Generated.visuelembase.ColorsStruct(GlobalContext);
		  __Generated.visuelembase.ColorsStruct internalFBSource = new __Generated.visuelembase.ColorsStruct(GlobalContext);
		  {
		    __Generated.visuelembase.ColorsStruct source = (__Generated.visuelembase.ColorsStruct)this.HeaderBackground.__getDeepCopy(GlobalContext);
		    internalFBSource = source;
		  }
		  {
		    __Generated.visuelembase.ColorsStruct source = (__Generated.visuelembase.ColorsStruct)internalFBSource.__getDeepCopy(GlobalContext);
		    internalFBCopy = source;
		  }
		  if (Mode == 8) {
		    if (rowIndex % 2 == 0) {
		      {
		        internalFBCopy.Background = RowColorFirst & 4294967295;
		      }
		    } else {
		      {
		        internalFBCopy.Background = RowColorSecond & 4294967295;
		      }
		    }
		  } else {
		    {
		      internalFBCopy.Background = background & 4294967295;
		    }
		  }
		  GetCellFill = (__Generated.visuelembase.ColorsStruct)internalFBCopy.__getDeepCopy(GlobalContext);
		  return GetCellFill;
		}

		/// <summary>
		/// Same low-32-bit read as GetBackColorValue, applied to Shade.
		/// </summary>
		public virtual System.Int64 GetShadeValue(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  System.Int64 GetShadeValue = default(System.Int64);
		  System.Int64 _TMP  =  this.Shade;
		  System.Int64 _TMP0  = _TMP & 4294967295;
		  System.Int64 internalGenerationVariable0 = default(System.Int64);
		  internalGenerationVariable0 = _TMP0;
		  System.Int64 internalGenerationVariable1 = default(System.Int64);
		  internalGenerationVariable1 = (System.Int64)(System.UInt32)internalGenerationVariable0;
		  GetShadeValue = (System.Int64)(System.UInt32)internalGenerationVariable1;
		  return GetShadeValue;
		}

	}

	/// <summary>
	/// Holds the element, visualisation, caller and call data used to request alarm text through an
	/// element call. All four are references and are null until Initialize sets them.
	/// </summary>
	public class AlarmVisualElement2
	{
		public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC Element;

		public PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC Visualisation;

		public PELTELOR.ElreVia.VisuGenerated.IComplexElementCall Caller;

		public AlarmTableElement2 CallData;

		public AlarmVisualElement2(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  this.Reset(false, false, GlobalContext);
		}
		public virtual void __init(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  this.Element = null;
		  this.Visualisation = null;
		  this.Caller = null;
		  this.CallData = null;
		}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  AlarmVisualElement2 retValue = new AlarmVisualElement2(GlobalContext);
		  retValue.__MOVE(this, GlobalContext);
		  return retValue;
		}

		/// <summary>
		/// Copies the four references, so the copy and the source share the same element,
		/// visualisation, caller and CallData objects.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  AlarmVisualElement2 source = (AlarmVisualElement2)obj;
		  this.Element = source.Element;
		  this.Visualisation = source.Visualisation;
		  this.Caller = source.Caller;
		  this.CallData = source.CallData;
		}
		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  this.__init(GlobalContext);
		  System.Boolean Reset = default(System.Boolean);
		  return Reset;
		}

		public virtual void Refresh(IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		}

		/// <summary>
		/// Must run before ReadAlarmText; otherwise CallData is null and the first write to it
		/// throws NullReferenceException.
		/// </summary>
		public virtual void Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.VisuGenerated.IComplexElementCall caller, AlarmTableElement2 callData, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  this.Element = element;
		  this.Visualisation = visualisation;
		  this.Caller = caller;
		  this.CallData = callData;
		}

		/// <summary>
		/// CallData.DataType is written even when the request is skipped. If dataType equals
		/// PriorityLow, the method returns null and does not call the caller. Otherwise it sets the
		/// meta object and the call type, then clears PstData so a result from an earlier call is
		/// not returned. It then runs Caller.ElementCall and returns whatever PstData holds
		/// afterwards, which may be null.
		/// </summary>
		public virtual char[] ReadAlarmText(System.Int16 dataType, PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.IAlarmMetaObjectStub3 alarmMetaObject, IGlobalContext GlobalContext)
		{
		  __GlobalContext Global = (__GlobalContext)GlobalContext;
		  char[] ReadAlarmText = null;
		  char[] _TMP0  =  null;
		  ReadAlarmText = _TMP0;
		  this.CallData.DataType = dataType;
		  if (!(dataType == Global.Visuelemsalarm.AlarmTypeTable.PriorityLow)) {
		    this.CallData.AlarmMetaObjectStub = alarmMetaObject;
		    this.CallData.CallType = Global.Visuelemsalarm.AlarmTypeTable.StatusCritical;
		    this.CallData.PstData = null;
		    this.Caller.ElementCall(this.Element, this.Visualisation, this.CallData, GlobalContext);
		    ReadAlarmText = this.CallData.PstData;
		  }
		  return ReadAlarmText;
		}

	}
	
}
