using System;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Payroll
{
    /// <summary>
    /// Formula columns of the salary grids. A component's formula is the unbound expression of its
    /// "&lt;field&gt;_duplicate" column; ApplyFormula gives that column's value for a row.
    /// </summary>
    internal class GridAddCustomColumn
    {
        internal GridAddCustomColumn()
        {
        }

        /// <summary>
        /// Lets the user edit the view's formulas and records each formula as it stands now in
        /// dictFormulaChanged (by field name), which the forms compare against after an edit.
        /// </summary>
        internal GridAddCustomColumn(string CompId, string UnitId, string DocId, string DocType, GridControl Grid, GridView View, string ControlName,
            string Caption, string Nature, bool AllowAdd, bool AllowRename, bool AllowDelete, bool IsRateGrid, Dictionary<string, string> dictFormulaChanged)
        {
            foreach (GridColumn Col in View.Columns)
            {
                if (Col.FieldName.EndsWith("_duplicate"))
                    Col.ShowUnboundExpressionMenu = AllowAdd;
                if (dictFormulaChanged != null && !dictFormulaChanged.ContainsKey(Col.FieldName))
                    dictFormulaChanged.Add(Col.FieldName, Col.UnboundExpression);
            }
        }

        /// <summary>The value of FieldName's formula for the row; 0 when it gives nothing.</summary>
        internal decimal ApplyFormula(GridView View, string FieldName, int RowHandle)
        {
            GridColumn Col = View.Columns.ColumnByFieldName(FieldName + "_duplicate") ?? View.Columns.ColumnByFieldName(FieldName);
            object Value = View.GetRowCellValue(RowHandle, Col);
            decimal Result;
            return Value == null || Value == DBNull.Value || !decimal.TryParse(Convert.ToString(Value), out Result) ? 0 : Math.Round(Result, 2);
        }
    }
}
