/*
 * Declares four Int16 alignment codes, Left 0 through Justified 3, and a holder for one column
 * position. Neither the constructor nor __Init assigns a field, so ColumnPosition keeps the
 * default 0.
 */
using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
using System;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.ConvertedIECCode;


namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm
{
	public class CellAlignment
	{
		public const System.Int16 Left = 0; // CONSTANT
		public const System.Int16 Center = 1; // CONSTANT
		public const System.Int16 Right = 2; // CONSTANT
		public const System.Int16 Justified = 3; // CONSTANT

		public CellAlignment()
		{
		}
	}
	public class AlarmColumnState
	{
		public System.Int32 ColumnPosition;

		public AlarmColumnState(IGlobalContext GlobalContext)
		{
		}

		public void __Init(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
		}
	}
}
