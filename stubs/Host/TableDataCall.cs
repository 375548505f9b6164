// Stand-in for the host's data call of a table (visufbelemtable) and of an array combo box
// (visufbcomboboxarray): the IComplexElementCall that the host's generated code hands in under key
// 72808681. It shows one array variable of the online manager: row r of a column is the entry
// <array>[r], or its member <array>[r].<member> when the column's variable (m_scolumnvariable) names
// one, as in a table of an array of structures. The elements send a ComboBoxCallParam whose iCallType
// says what they ask:
// 2 (initialize): each column's row count is the array's length;
// 5 (first visible row changed to iStartRow), 4 (rows iStartRow..iEndRow enter or leave the view)
// and 0 (each cycle): each visible cell's text variable is bound to the entry of the row it shows,
// cell i to row first + i;
// 7 (text of row iSelectedRow for the closed combo box): the first column's entry's value as text;
// 6 (layout, last row iRow) and 3 (click on the cell iColumn, iRow) ask nothing back.
using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions.ComboBoxArray;

namespace HostStandIn
{
    public class TableDataCall : IComplexElementCall
    {
        public readonly OnlineManager Online;
        public readonly string ArrayName;
        public readonly int ColumnCount;
        private short _firstRow;
        private readonly Dictionary<object, string> _bound = new Dictionary<object, string>();

        public TableDataCall(OnlineManager online, string arrayName, int columnCount)
        {
            Online = online;
            ArrayName = arrayName;
            ColumnCount = columnCount;
        }

        public bool ElementCall(IVisualElementIEC element, IVisualisationIEC visualisation, object callParam, IGlobalContext GlobalContext)
        {
            var param = (IGenericGetterProvider)callParam;
            short callType = Convert.ToInt16(param.GetValueGeneric("iCallType"));
            int rows = ((Array)Online.Variables[ArrayName].Value).Length;
            var columns = (IDynamicArrayElementGetterProvider)element;
            if (callType == 7)
            {
                short row = Convert.ToInt16(param.GetValueGeneric("iSelectedRow"));
                string text = row >= 0 && row < rows ? OnlineVariable.Format(Online.Variables[Entry(row, Member(columns.GetDynamicArrayElementGeneric("columns.column", 0)))].Value) : "";
                ((IVisuStructElementCallParam)callParam).Set_pstseltext((text + "\0").ToCharArray());
                return true;
            }
            if (callType == 5) _firstRow = Convert.ToInt16(param.GetValueGeneric("iStartRow"));
            if (callType != 0 && callType != 2 && callType != 4 && callType != 5) return true;
            for (int c = 0; c < ColumnCount; c++)
            {
                IGenericSetterProvider column = columns.GetDynamicArrayElementGeneric("columns.column", c);
                if (callType == 2) column.SetValueGeneric("rowcount", rows);
                Bind((IGenericGetterProvider)column, rows, GlobalContext);
            }
            return true;
        }

        private string Entry(int row, string member) { return ArrayName + "[" + row + "]" + (member == "" ? "" : "." + member); }

        /// <summary>The member that the column's variable names, "" for none.</summary>
        private static string Member(object column)
        {
            object variable = ((IGenericGetterProvider)column).GetValueGeneric("m_scolumnvariable");
            return variable == null ? "" : ((dynamic)variable).GetString();
        }

        /// <summary>A cell whose row changed gets the new entry's name and registers it again.</summary>
        private void Bind(IGenericGetterProvider column, int rows, IGlobalContext GlobalContext)
        {
            var textVariables = (object[])column.GetValueGeneric("m_arrvisufbanalyzetextvars");
            short cells = Convert.ToInt16(column.GetValueGeneric("m_icountcells"));
            string member = Member(column);
            for (int i = 0; i < cells && textVariables != null; i++)
            {
                string name = _firstRow + i < rows ? Entry(_firstRow + i, member) : "";
                string old;
                if (_bound.TryGetValue(textVariables[i], out old) && old == name) continue;
                _bound[textVariables[i]] = name;
                ((IGenericSetterProvider)textVariables[i]).SetValueGeneric("pVarText", name);
                ((IVariableResetter)textVariables[i]).ResetVariables(GlobalContext);
            }
        }
    }
}
