/*
 * Supplies column layout defaults and two alarm data blocks built on the ActiveAlarms and RowCount
 * members of AlarmTableModel. FixedAlarmDataBlock reads entries at offset plus row index, bounds
 * them by RowCount, can swap entries and takes its row count from GetCountRows.
 * CountedAlarmDataBlock ignores the offset and keeps a separate totalRowCount set through
 * SetTotalCountRows. It uses that count for the scroll position and the last visible row, and its
 * Swap does nothing. Both find the last visible row by clamping the visible-row count to the row
 * count, adding the first visible row, clamping again and subtracting 1.
 */
using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
using __ = PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using System;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.ConvertedIECCode;


namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm
{
	public class ColumnLayoutSettings
	{
		public System.Boolean IsVisible;
		public System.Boolean IsResizable;
		public System.Int16 MinWidth;
		public System.Int16 MaxWidth;
		public System.Int16 DefaultWidth;
		public System.Boolean IsSorted;

		public ColumnLayoutSettings(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			Prepare(false, false, GlobalContext);
		}

		/// <summary>
		/// This constructor skips Prepare, so all six fields stay false or 0; __getDeepCopy uses
		/// it, and its __MOVE then sets every field from the source.
		/// </summary>
		public ColumnLayoutSettings()
		{
		}

		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			IsVisible = (System.Boolean)true;
			IsResizable = (System.Boolean)true;
			MinWidth = (System.Int16)20;
			MaxWidth = (System.Int16)40;
			DefaultWidth = (System.Int16)20;
			IsSorted = (System.Boolean)false;
		}

		public virtual Object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			ColumnLayoutSettings __globalVar = new ColumnLayoutSettings();
			__globalVar.__MOVE(this, GlobalContext);
			return __globalVar;
		}

		public virtual void __MOVE(Object obj, IGlobalContext GlobalContext)
		{
			ColumnLayoutSettings __globalVar = (ColumnLayoutSettings) obj;
			IsVisible = __globalVar.IsVisible;
			IsResizable = __globalVar.IsResizable;
			MinWidth = __globalVar.MinWidth;
			MaxWidth = __globalVar.MaxWidth;
			DefaultWidth = __globalVar.DefaultWidth;
			IsSorted = __globalVar.IsSorted;
		}

		public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			System.Boolean ret = (System.Boolean)false;
			return ret;
		}
	}
	public class FixedAlarmDataBlock: AlarmTableModel, IAlarmScroller, IAlarmDataBlock2, IAlarmDataBlockBase2, IGenericSetterProvider
	{
		public FixedAlarmDataBlock(IGlobalContext GlobalContext) : base(GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			Prepare(false, false, GlobalContext);
		}

		public override void __init(IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
		}

		public override Object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			FixedAlarmDataBlock __globalVar = new FixedAlarmDataBlock(GlobalContext);
			__globalVar.__MOVE(this, GlobalContext);
			return __globalVar;
		}

		/// <summary>
		/// Carries over only the inherited ActiveAlarms and RowCount and does not call base.__MOVE.
		/// </summary>
		public override void __MOVE(Object obj, IGlobalContext GlobalContext)
		{
			FixedAlarmDataBlock __globalVar = (FixedAlarmDataBlock) obj;
			ActiveAlarms = __globalVar.ActiveAlarms;
			RowCount = __globalVar.RowCount;
		}

		/// <summary>
		/// Lowercases the key but compares it with nothing, so every assignment is ignored; only a
		/// null key reaches the console message.
		/// </summary>
		public void SetValueGeneric(System.String key, System.Object value)
		{
			try
			{
				String modKey = key.ToLowerInvariant();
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
		/// Reports the value of GetCountRows rather than a stored position.
		/// </summary>
		public virtual System.Int16 GetScrollPosition(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Int16 ret = (System.Int16)0;
			ret = GetCountRows(GlobalContext);
			return ret;
		}

		/// <summary>
		/// Accepts and discards the count; always returns false.
		/// </summary>
		public virtual System.Boolean SetTotalCountRows(System.Int32 count, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Boolean ret = (System.Boolean)false;
			return ret;
		}

		/// <summary>
		/// Exchanges two ActiveAlarms entries in place, using first and second as given with no
		/// range check.
		/// </summary>
		public virtual void Swap(System.Int16 first, System.Int16 second, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			IAlarmMetaObjectStub3 temp;
			temp = ActiveAlarms[first];
			ActiveAlarms[first] = ActiveAlarms[second];
			ActiveAlarms[second] = temp;
		}

		/// <summary>
		/// Passes the row count from GetCountRows to ScrollTo, so both use one formula.
		/// </summary>
		public virtual System.Int16 GetLastVisibleRow(IAlarmScrollingHelper scrollingHelper, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Int16 ret = (System.Int16)0;
			System.Int16 rowCount = (System.Int16)0;
			rowCount = GetCountRows(GlobalContext);
			ret = ScrollTo(scrollingHelper, rowCount, GlobalContext);
			return ret;
		}

		/// <summary>
		/// Reads the entry at offset + rowIndex; IsValidIndex checks the same sum against RowCount.
		/// </summary>
		public virtual IAlarmMetaObjectStub3 GetAlarmMetaObjectStub(System.Int16 rowIndex, System.Int16 offset, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			IAlarmMetaObjectStub3 ret = null;
			ret = ActiveAlarms[offset + rowIndex];
			return ret;
		}

		/// <summary>
		/// Checks only the upper bound, so a negative sum also passes.
		/// </summary>
		public virtual System.Boolean IsValidIndex(System.Int16 rowIndex, System.Int16 offset, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Boolean ret = (System.Boolean)false;
			ret = (int)rowIndex + offset < (int)RowCount;
			return ret;
		}

		public override void Shutdown(IGlobalContext GlobalContext)
		{
		}

		/// <summary>
		/// Clamps the visible-row count to rowCount, adds the first visible row, caps that at
		/// rowCount and subtracts 1 for a zero-based index. Example: with rowCount 50 and 10
		/// visible rows, first row 5 gives 14 and first row 45 gives 49; rowCount 0 gives -1.
		/// </summary>
		public virtual System.Int16 ScrollTo(IAlarmScrollingHelper scrollingHelper, System.Int16 rowCount, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Int16 ret = (System.Int16)0;
			System.Int16 lastRow = (System.Int16)0;
			lastRow = (short) Math.Min(rowCount, scrollingHelper.__getCountVisibleRowsForChecksum(GlobalContext));
			lastRow = (short) (Math.Min(rowCount, (short) (lastRow + scrollingHelper.__getFirstVisibleRow(GlobalContext))) - 1);
			ret = lastRow;
			return ret;
		}
	}
	public class CountedAlarmDataBlock: AlarmTableModel, IAlarmScroller, IAlarmDataBlock2, IAlarmDataBlockBase2, IGenericSetterProvider
	{
		/// <summary>
		/// Set only through SetTotalCountRows; unlike RowCount, it drives the scroll position and
		/// the last visible row.
		/// </summary>
		public System.Int32 totalRowCount;

		public CountedAlarmDataBlock(IGlobalContext GlobalContext) : base(GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			Prepare(false, false, GlobalContext);
		}

		public override void __init(IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			totalRowCount = (System.Int32)0;
		}

		public override Object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			CountedAlarmDataBlock __globalVar = new CountedAlarmDataBlock(GlobalContext);
			__globalVar.__MOVE(this, GlobalContext);
			return __globalVar;
		}

		public override void __MOVE(Object obj, IGlobalContext GlobalContext)
		{
			CountedAlarmDataBlock __globalVar = (CountedAlarmDataBlock) obj;
			ActiveAlarms = __globalVar.ActiveAlarms;
			RowCount = __globalVar.RowCount;
			totalRowCount = __globalVar.totalRowCount;
		}

		/// <summary>
		/// Same as in FixedAlarmDataBlock: no key is handled.
		/// </summary>
		public void SetValueGeneric(System.String key, System.Object value)
		{
			try
			{
				String modKey = key.ToLowerInvariant();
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
		/// Narrows totalRowCount to Int16 through DINT_TO_INT.
		/// </summary>
		public virtual System.Int16 GetScrollPosition(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Int16 ret = (System.Int16)0;
			ret = __ConversionFunctions.DINT_TO_INT(totalRowCount);
			return ret;
		}

		public virtual System.Boolean SetTotalCountRows(System.Int32 count, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Boolean ret = (System.Boolean)false;
			totalRowCount = count;
			return ret;
		}

		/// <summary>
		/// Leaves ActiveAlarms unchanged; swapping has no effect on this block.
		/// </summary>
		public virtual void Swap(System.Int16 first, System.Int16 second, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
		}

		/// <summary>
		/// Same formula as FixedAlarmDataBlock.ScrollTo, with totalRowCount narrowed to Int16 as
		/// the row count.
		/// </summary>
		public virtual System.Int16 GetLastVisibleRow(IAlarmScrollingHelper scrollingHelper, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Int16 ret = (System.Int16)0;
			System.Int16 lastRow = (System.Int16)0;
			System.Int16 rowCount = (System.Int16)0;
			rowCount = __ConversionFunctions.DINT_TO_INT(totalRowCount);
			lastRow = (short) Math.Min(rowCount, scrollingHelper.__getCountVisibleRowsForChecksum(GlobalContext));
			lastRow = (short) (Math.Min(rowCount, (short) (lastRow + scrollingHelper.__getFirstVisibleRow(GlobalContext))) - 1);
			ret = lastRow;
			return ret;
		}

		/// <summary>
		/// offset is ignored: rowIndex indexes ActiveAlarms directly, matching the bound
		/// IsValidIndex checks.
		/// </summary>
		public virtual IAlarmMetaObjectStub3 GetAlarmMetaObjectStub(System.Int16 rowIndex, System.Int16 offset, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			IAlarmMetaObjectStub3 ret = null;
			ret = ActiveAlarms[rowIndex];
			return ret;
		}

		/// <summary>
		/// Compares rowIndex alone against RowCount, so offset has no effect here either.
		/// </summary>
		public virtual System.Boolean IsValidIndex(System.Int16 rowIndex, System.Int16 offset, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Boolean ret = (System.Boolean)false;
			ret = (int)rowIndex < (int)RowCount;
			return ret;
		}

		public override void Shutdown(IGlobalContext GlobalContext)
		{
		}

		/// <summary>
		/// Ignores the rowCount argument and returns GetLastVisibleRow, so the result comes from
		/// totalRowCount.
		/// </summary>
		public virtual System.Int16 ScrollTo(IAlarmScrollingHelper scrollingHelper, System.Int16 rowCount, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
			System.Int16 ret = (System.Int16)0;
			ret = GetLastVisibleRow(scrollingHelper, GlobalContext);
			return ret;
		}
	}
}
