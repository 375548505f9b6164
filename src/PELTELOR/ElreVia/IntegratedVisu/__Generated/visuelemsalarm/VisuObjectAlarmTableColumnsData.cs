/*
 * Keeps the per-column state of an alarm table and computes its row rectangles. LayoutRows fills a
 * column's RowWindowState: it sets the horizontal span from a start offset plus Width, writes a
 * template row, and stores one vertically shifted copy per row, up to MaxRows, in RowCache.
 * GetRowForIndex then returns those cached rows or derives a row from the template, optionally
 * with per-row height factors. Each of the five types builds itself through constructor, Prepare
 * and virtual __init. __getDeepCopy creates a fresh instance and fills it with __MOVE.
 */
using __ = PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
using System;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols;


namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm
{
	/// <summary>
	/// __MOVE takes over the Columns array reference, so a copy from __getDeepCopy shares the very
	/// same column objects as its source.
	/// </summary>
	public class AlarmColumnList
	{
		public TitledAlarmTableColumn[] Columns;
		public System.Int16 SelectedIndex;

		public AlarmColumnList(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			Prepare(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			// Columns starts as the shared value from Elements.Null, not a fresh array, so it has to be
			// assigned before use.
			Columns = (TitledAlarmTableColumn[])__globalcontext.Visuelembase.Elements.Null;
			SelectedIndex = (System.Int16)0;
		}

		public virtual Object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			AlarmColumnList __globalVar = new AlarmColumnList(GlobalContext);
			__globalVar.__MOVE(this, GlobalContext);
			return __globalVar;
		}

		public virtual void __MOVE(Object obj, IGlobalContext GlobalContext)
		{
			AlarmColumnList __globalVar = (AlarmColumnList) obj;
			Columns = __globalVar.Columns;
			SelectedIndex = __globalVar.SelectedIndex;
		}

		public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			System.Boolean ret = (System.Boolean)false;
			return ret;
		}
	}
	/// <summary>
	/// ClientDataId uses -1 for no registered id, and TextAlignment starts at 1, the value of
	/// CellAlignment.Center.
	/// </summary>
	public class AlarmTableColumn
	{
		public RowWindowState RowWindow;
		public System.Int32 ClientDataId;
		public __.ElementStateArrayStruct CachedRow;
		public System.Int16 Width;
		public System.Boolean IsSelected;
		public System.Int16 DataType;
		public System.Int16 TextAlignment;

		public AlarmTableColumn(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			Prepare(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			RowWindow = new RowWindowState(GlobalContext);
			ClientDataId = (System.Int32)(-1);
			CachedRow = new __.ElementStateArrayStruct(GlobalContext);
			Width = (System.Int16)20;
			IsSelected = (System.Boolean)false;
			DataType = (System.Int16)0;
			TextAlignment = (System.Int16)1;
		}

		public virtual Object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			AlarmTableColumn __globalVar = new AlarmTableColumn(GlobalContext);
			__globalVar.__MOVE(this, GlobalContext);
			return __globalVar;
		}

		/// <summary>
		/// RowWindow is taken by reference, so copy and source share one RowWindowState with its
		/// span and RowCache; CachedRow instead goes through its own __getDeepCopy.
		/// </summary>
		public virtual void __MOVE(Object obj, IGlobalContext GlobalContext)
		{
			AlarmTableColumn __globalVar = (AlarmTableColumn) obj;
			RowWindow = __globalVar.RowWindow;
			ClientDataId = __globalVar.ClientDataId;
			CachedRow = (__.ElementStateArrayStruct)__globalVar.CachedRow.__getDeepCopy(GlobalContext);
			Width = __globalVar.Width;
			IsSelected = __globalVar.IsSelected;
			DataType = __globalVar.DataType;
			TextAlignment = __globalVar.TextAlignment;
		}

		public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			System.Boolean ret = (System.Boolean)false;
			return ret;
		}

		/// <summary>
		/// Skipped when inCopyCode is true or the id is still -1. Otherwise it frees the id from
		/// the client pool, passing whether Layers.Priority is above 0, and then sets the id to 0.
		/// It always returns false.
		/// </summary>
		public virtual bool ReleaseClientData(System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Boolean result = (System.Boolean)false;
			if (!inCopyCode) {
				if (!(ClientDataId == (System.Int32)(-1))) {
					__globalcontext.Visuelembase.Clients.Pool.Free(ClientDataId, (0 < __globalcontext.Visuelembase.Layers.Priority), GlobalContext);
					ClientDataId = (System.Int32)0;
				}
			}
			return result;
		}

		/// <summary>
		/// Inclusive at both ends: with FirstRow 10 and LastRow 30, rows 10 and 30 count and 9 and
		/// 31 do not.
		/// </summary>
		public virtual System.Boolean IsRowInWindow(System.Int16 row, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Boolean result = (System.Boolean)false;
			result = RowWindow.FirstRow <= row && !(row > RowWindow.LastRow);
			return result;
		}

		/// <summary>
		/// Returns the span end before the shift by bounds, while FirstRow and LastRow end up
		/// shifted. Example: start 0, Width 20, limit 100, and a left bounds entry at X 10 and Y 50
		/// give a return of 20, FirstRow 10, LastRow 30 and top 51.
		/// </summary>
		public virtual System.Int16 LayoutRows(System.Boolean skipFirstRow, __.ElementStateArrayStruct bounds, System.Int16 start, System.Int16 rowHeight, System.Int16 limit, BoolWrapper overflow, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Int16 result = (System.Int16)0;
			System.Int16 top = (System.Int16)0;
			System.Int16 rowTop = (System.Int16)0;
			System.Int16 rowIndex = (System.Int16)0;
			System.Int16 rowOffset = (System.Int16)0;
			RowWindow.FirstRow = start;
			RowWindow.LastRow = (System.Int16)((int)start + Width);
			// overflow is only ever set here, never cleared, and LastRow is clamped to limit only
			// while client handling is disabled. Example: start 90, Width 20, limit 100 flags
			// overflow and returns 100 with clients disabled, or 110 with them enabled.
			if (RowWindow.LastRow > limit) {
				overflow.value = true;
				if (!__globalcontext.Visuelembase.Clients.IsEnabled) {
					RowWindow.LastRow = limit;
				}
			}
			result = RowWindow.LastRow;
			// From here on FirstRow and LastRow include the left X of bounds, and GetWindowStart,
			// GetWindowEnd and IsRowInWindow all see these shifted values.
			RowWindow.FirstRow = (System.Int16)((int)RowWindow.FirstRow + ((int)bounds.Entries[__globalcontext.Visuelembase.Elements.LeftIndex].X));
			RowWindow.LastRow = (System.Int16)((int)RowWindow.LastRow + ((int)bounds.Entries[__globalcontext.Visuelembase.Elements.LeftIndex].X));
			top = (System.Int16)((int)bounds.Entries[__globalcontext.Visuelembase.Elements.LeftIndex].Y + 1);
			// Left and Bottom entries take the start X, Right and Top the end X; Left and Right Y
			// sit at top, Bottom and Top Y one rowHeight lower.
			RowWindow.TemplateRow.Entries[__globalcontext.Visuelembase.Elements.LeftIndex].X = RowWindow.FirstRow;
			RowWindow.TemplateRow.Entries[__globalcontext.Visuelembase.Elements.BottomIndex].X = RowWindow.FirstRow;
			RowWindow.TemplateRow.Entries[__globalcontext.Visuelembase.Elements.RightIndex].X = RowWindow.LastRow;
			RowWindow.TemplateRow.Entries[__globalcontext.Visuelembase.Elements.TopIndex].X = RowWindow.LastRow;
			RowWindow.TemplateRow.Entries[__globalcontext.Visuelembase.Elements.LeftIndex].Y = top;
			RowWindow.TemplateRow.Entries[__globalcontext.Visuelembase.Elements.RightIndex].Y = top;
			RowWindow.TemplateRow.Entries[__globalcontext.Visuelembase.Elements.BottomIndex].Y = (System.Int16)((int)top + rowHeight);
			RowWindow.TemplateRow.Entries[__globalcontext.Visuelembase.Elements.TopIndex].Y = (System.Int16)((int)top + rowHeight);
			// skipFirstRow moves every cached row down one rowHeight: with top 51 and rowHeight
			// 15, row 0 spans 66 to 81 when set and 51 to 66 when not.
			if (skipFirstRow) {
				rowOffset = 1;
			}
			rowIndex = 0;
			// Runs for indices 0 through MaxRows inclusive; the RowCache made by
			// RowWindowState.__init has 11 slots, so MaxRows must not exceed 10.
			while (!(rowIndex > __globalcontext.Visuelemsalarm.AlarmDataTable.MaxRows))
			{
				RowWindow.RowCache[rowIndex] = ((__.ElementStateArrayStruct) RowWindow.TemplateRow.__getDeepCopy(GlobalContext));
				rowTop = (System.Int16)((int)top + (((int)rowIndex + rowOffset) * rowHeight));
				RowWindow.RowCache[rowIndex].Entries[__globalcontext.Visuelembase.Elements.LeftIndex].Y = rowTop;
				RowWindow.RowCache[rowIndex].Entries[__globalcontext.Visuelembase.Elements.RightIndex].Y = rowTop;
				RowWindow.RowCache[rowIndex].Entries[__globalcontext.Visuelembase.Elements.BottomIndex].Y = (System.Int16)((int)rowTop + rowHeight);
				RowWindow.RowCache[rowIndex].Entries[__globalcontext.Visuelembase.Elements.TopIndex].Y = (System.Int16)((int)rowTop + rowHeight);
				rowIndex++;
			}
			return result;
		}

		public virtual System.Boolean HasPendingUpdate(IGlobalContext GlobalContext)
		{
			return false;
		}

		/// <summary>
		/// Runs __getDeepCopy on TemplateRow, then again on that result, and returns the second
		/// result.
		/// </summary>
		public virtual __.ElementStateArrayStruct CreateRowCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			__.ElementStateArrayStruct copy = new __.ElementStateArrayStruct(GlobalContext);
			__.ElementStateArrayStruct template = new __.ElementStateArrayStruct(GlobalContext);
			template = (__.ElementStateArrayStruct)RowWindow.TemplateRow.__getDeepCopy(GlobalContext);
			copy = (__.ElementStateArrayStruct) template.__getDeepCopy(GlobalContext);
			return copy;
		}

		/// <summary>
		/// Only stores the flag HasActiveWindow reads; always returns false.
		/// </summary>
		public virtual System.Boolean SetWindowActive(System.Boolean active, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Boolean result = (System.Boolean)false;
			RowWindow.IsWindowActive = active;
			return result;
		}

		/// <summary>
		/// Moves ClientDataId from the -1 marker to 0 and leaves any other id as it is; no pool
		/// call is made here.
		/// </summary>
		public virtual void Initialize(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			if (ClientDataId == (System.Int32)(-1)) {
				ClientDataId = (System.Int32)0;
				if (ClientDataId == (System.Int32)(-1)) {
					__globalcontext.Visuelembase.WriteVarLog(new __IecString(78, (System.String)"Visu.VisuFbAlarmTableColumn.Initialize: Registering clientspecific data failed"), __globalcontext.Cmplog.LogCategories.FlagError, GlobalContext);
				}
			}
		}

		public virtual void SetClientData(__.ClientData2 clientData, IGlobalContext GlobalContext)
		{
			if (!(ClientDataId == (System.Int32)(-1))) {
			}
		}

		/// <summary>
		/// Returns LastRow after the shift by bounds, unlike the value LayoutRows returns;
		/// GetWindowStart likewise returns the shifted FirstRow.
		/// </summary>
		public virtual System.Int16 GetWindowEnd(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Int16 result = (System.Int16)0;
			System.Int16 end = (System.Int16)0;
			end = RowWindow.LastRow;
			result = end;
			return result;
		}

		public virtual System.Int16 GetWindowStart(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Int16 result = (System.Int16)0;
			System.Int16 start = (System.Int16)0;
			start = RowWindow.FirstRow;
			result = start;
			return result;
		}

		public virtual void Shutdown(IGlobalContext GlobalContext)
		{
		}

		/// <summary>
		/// With useRowHeights set, rowHeights other than Elements.Null and a positive
		/// rowHeightCount, the row is built in CachedRow from the template with variable heights.
		/// Otherwise, indices up to MaxRows get the RowCache entry itself, so changing it changes
		/// the cache, and later indices get a fixed-height row built in CachedRow.
		/// </summary>
		public virtual __.ElementStateArrayStruct GetRowForIndex(System.Int16 rowIndex, System.Int16 rowHeight, System.Boolean useRowHeights, System.Int16[] rowHeights, System.Int16 rowHeightCount, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			__.ElementStateArrayStruct result = null;
			System.Int16 index = (System.Int16)0;
			System.Int16 rowTop = (System.Int16)0;
			System.Int16 height = (System.Int16)0;
			System.Int16 offset = (System.Int16)0;
			System.Int16 factor = (System.Int16)0;
			if (useRowHeights && !(rowHeights == __globalcontext.Visuelembase.Elements.Null) && rowHeightCount > 0) {
				CachedRow = (__.ElementStateArrayStruct)RowWindow.TemplateRow.__getDeepCopy(GlobalContext);
				// offset sums rowHeight times the factor of each earlier row. Example: rowHeight
				// 15, rowHeights {2, 1, 3}, count 3, rowIndex 2 give offset 30 + 15 = 45; factor 3
				// gives height 45, and with the template bottom at 66 the row spans 111 to 156.
				if (rowIndex > 0) {
					index = 0;
					while (!(index > (int)rowIndex - 1))
					{
						// Each earlier row uses its stored factor when it has one; otherwise it
						// counts as height 1.
						if (index < rowHeightCount) {
							// Only the low byte counts: a stored 258 gives factor 2, and 0 gives a
							// zero-height row that adds nothing to later offsets.
							factor = (System.Int16)((int)rowHeights[index] & 255);
						} else {
							factor = (System.Int16)1;
						}
						offset = (System.Int16)((int)offset + ((int)rowHeight * __ConversionFunctions.USINT_TO_INT(factor)));
						index++;
					}
				}
				// rowHeights is read only below rowHeightCount, so that count must not exceed the
				// array length.
				if (rowIndex < rowHeightCount) {
					factor = (System.Int16)((int)rowHeights[rowIndex] & 255);
				} else {
					factor = (System.Int16)1;
				}
				height = (System.Int16)((int)rowHeight * __ConversionFunctions.USINT_TO_INT(factor));
				// Row 0 starts at the template's bottom Y, one rowHeight below its top, which is
				// where LayoutRows puts row 0 when skipFirstRow is set.
				rowTop = (System.Int16)((int)RowWindow.TemplateRow.Entries[__globalcontext.Visuelembase.Elements.BottomIndex].Y + offset);
				CachedRow.Entries[__globalcontext.Visuelembase.Elements.LeftIndex].Y = rowTop;
				CachedRow.Entries[__globalcontext.Visuelembase.Elements.RightIndex].Y = rowTop;
				CachedRow.Entries[__globalcontext.Visuelembase.Elements.BottomIndex].Y = (System.Int16)((int)rowTop + height);
				CachedRow.Entries[__globalcontext.Visuelembase.Elements.TopIndex].Y = (System.Int16)((int)rowTop + height);
				result = CachedRow;
			} else {
				if (!(rowIndex > __globalcontext.Visuelemsalarm.AlarmDataTable.MaxRows)) {
					result = RowWindow.RowCache[rowIndex];
				} else {
					CachedRow = (__.ElementStateArrayStruct)RowWindow.TemplateRow.__getDeepCopy(GlobalContext);
					// Rows past the cache sit rowIndex + 1 rowHeights below the template's top, as
					// with skipFirstRow set. Example: top 51, rowHeight 15, rowIndex 12 gives a
					// row from 246 to 261.
					rowTop = (System.Int16)((int)RowWindow.TemplateRow.Entries[__globalcontext.Visuelembase.Elements.LeftIndex].Y + (((int)rowIndex + 1) * rowHeight));
					CachedRow.Entries[__globalcontext.Visuelembase.Elements.LeftIndex].Y = rowTop;
					CachedRow.Entries[__globalcontext.Visuelembase.Elements.RightIndex].Y = rowTop;
					CachedRow.Entries[__globalcontext.Visuelembase.Elements.BottomIndex].Y = (System.Int16)((int)rowTop + rowHeight);
					CachedRow.Entries[__globalcontext.Visuelembase.Elements.TopIndex].Y = (System.Int16)((int)rowTop + rowHeight);
					result = CachedRow;
				}
			}
			return result;
		}

		/// <summary>
		/// Reports the flag set by SetWindowActive, or false while RowWindow is the shared
		/// Elements.Null value.
		/// </summary>
		public virtual System.Boolean HasActiveWindow(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Boolean result = (System.Boolean)false;
			System.Boolean active = (System.Boolean)false;
			// RowWindow is compared to the shared Elements.Null value, not to null.
			if (!((object)RowWindow == __globalcontext.Visuelembase.Elements.Null)) {
				active = RowWindow.IsWindowActive;
			}
			result = active;
			return result;
		}
	}
	/// <summary>
	/// The base constructor already calls the overriding Prepare, so constructing one runs this
	/// __init twice, each time creating new Title and RowWindow objects.
	/// </summary>
	public class TitledAlarmTableColumn: AlarmTableColumn, IGenericSetterProvider
	{
		public StateBlock Title;
		public System.Boolean UseTextAlignmentInTitle;

		public TitledAlarmTableColumn(IGlobalContext GlobalContext) : base(GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			Prepare(false, false, GlobalContext);
		}

		public override void __init(IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			Title = new StateBlock(GlobalContext);
			UseTextAlignmentInTitle = (System.Boolean)false;
		}

		public override Object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			TitledAlarmTableColumn __globalVar = new TitledAlarmTableColumn(GlobalContext);
			__globalVar.__MOVE(this, GlobalContext);
			return __globalVar;
		}

		/// <summary>
		/// Copies each base field itself instead of calling base.__MOVE, so a field added to
		/// AlarmTableColumn is not copied unless listed here too; Title goes through its own
		/// __getDeepCopy.
		/// </summary>
		public override void __MOVE(Object obj, IGlobalContext GlobalContext)
		{
			TitledAlarmTableColumn __globalVar = (TitledAlarmTableColumn) obj;
			RowWindow = __globalVar.RowWindow;
			ClientDataId = __globalVar.ClientDataId;
			CachedRow = (__.ElementStateArrayStruct)__globalVar.CachedRow.__getDeepCopy(GlobalContext);
			Width = __globalVar.Width;
			IsSelected = __globalVar.IsSelected;
			DataType = __globalVar.DataType;
			TextAlignment = __globalVar.TextAlignment;
			Title = (StateBlock)__globalVar.Title.__getDeepCopy(GlobalContext);
			UseTextAlignmentInTitle = __globalVar.UseTextAlignmentInTitle;
		}

		/// <summary>
		/// Matches the lowercased key against seven names and ignores any other. A failing cast or
		/// conversion, or a null key, throws before any assignment, so the field keeps its value
		/// and the error only reaches the console. Width, DataType and TextAlignment go through
		/// Convert.ToInt16, which takes numbers or numeric strings, turns null into 0 and throws
		/// outside -32768 to 32767. The two bool fields need a boxed bool.
		/// </summary>
		public void SetValueGeneric(System.String key, System.Object value)
		{
			try
			{
				String modKey = key.ToLowerInvariant();
				if (modKey.Equals("title.pstcolumntitle"))
				{
					this.Title.Buffer = (char[])value;
				}
				else if (modKey.Equals("title.stextid"))
				{
					this.Title.Text = new __IecString((System.String)value);
				}
				else if (modKey.Equals("usetextalignmentintitle"))
				{
					this.UseTextAlignmentInTitle = (System.Boolean)value;
				}
				else if (modKey.Equals("width"))
				{
					this.Width = Convert.ToInt16(value);
				}
				else if (modKey.Equals("selected"))
				{
					this.IsSelected = (System.Boolean)value;
				}
				else if (modKey.Equals("datatype"))
				{
					this.DataType = Convert.ToInt16(value);
				}
				else if (modKey.Equals("textalignment"))
				{
					this.TextAlignment = Convert.ToInt16(value);
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Invalid assignment: key = " + key + ", value = " + value);
				Console.WriteLine(ex.StackTrace);
			}
		}

		public override bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			System.Boolean ret = (System.Boolean)false;
			return ret;
		}

		/// <summary>
		/// Does not call the base version, so a titled column frees no pool id; always returns
		/// false.
		/// </summary>
		public override System.Boolean ReleaseClientData(System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Boolean result = (System.Boolean)false;
			return result;
		}

		public override void Shutdown(IGlobalContext GlobalContext)
		{
		}
	}
	public class RowWindowState
	{
		public System.Boolean IsWindowActive;
		public System.Int16 FirstRow;
		public System.Int16 LastRow;
		public __.ElementStateArrayStruct TemplateRow;
		public __.ElementStateArrayStruct[] RowCache;

		public RowWindowState(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			Prepare(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			IsWindowActive = (System.Boolean)false;
			FirstRow = (System.Int16)0;
			LastRow = (System.Int16)0;
			TemplateRow = new __.ElementStateArrayStruct(GlobalContext);
			// Creates 11 slots, indices 0 to 10, and fills each with its own
			// ElementStateArrayStruct.
			RowCache = __ArrayCopy.__CREATE_30(new Int32[] { 11 }, GlobalContext);
			System.Int32 __i = 0;
			for (;  __i < 11; __i++) {
				RowCache[__i] = new __.ElementStateArrayStruct(GlobalContext);
			}
		}

		public virtual Object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			RowWindowState __globalVar = new RowWindowState(GlobalContext);
			__globalVar.__MOVE(this, GlobalContext);
			return __globalVar;
		}

		/// <summary>
		/// Keeps its own RowCache array and hands it to __ArrayCopy.__MOVE as the target, while
		/// TemplateRow goes through __getDeepCopy.
		/// </summary>
		public virtual void __MOVE(Object obj, IGlobalContext GlobalContext)
		{
			RowWindowState __globalVar = (RowWindowState) obj;
			IsWindowActive = __globalVar.IsWindowActive;
			FirstRow = __globalVar.FirstRow;
			LastRow = __globalVar.LastRow;
			TemplateRow = (__.ElementStateArrayStruct)__globalVar.TemplateRow.__getDeepCopy(GlobalContext);
			__ArrayCopy.__MOVE(__globalVar.RowCache, RowCache, GlobalContext);
		}

		public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			System.Boolean ret = (System.Boolean)false;
			return ret;
		}
	}
	/// <summary>
	/// Holds no state: HasPendingChanges always returns false, and Flush and Shutdown do nothing.
	/// </summary>
	public class IdleAlarmHandler
	{
		public IdleAlarmHandler(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			Prepare(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
		}

		public virtual Object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			IdleAlarmHandler __globalVar = new IdleAlarmHandler(GlobalContext);
			__globalVar.__MOVE(this, GlobalContext);
			return __globalVar;
		}

		public virtual void __MOVE(Object obj, IGlobalContext GlobalContext)
		{
			IdleAlarmHandler __globalVar = (IdleAlarmHandler) obj;
		}

		public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			System.Boolean ret = (System.Boolean)false;
			return ret;
		}

		public virtual System.Boolean HasPendingChanges(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			return false;
		}

		public virtual void Flush(IGlobalContext GlobalContext)
		{
		}

		public virtual void Shutdown(IGlobalContext GlobalContext)
		{
		}
	}
}
