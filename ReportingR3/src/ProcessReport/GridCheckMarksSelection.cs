/*
 * Adds an editable Boolean unbound column to a grid view and keeps the checked rows as data-source
 * row indexes rather than row handles, so marks stay with their rows when the view is sorted,
 * grouped or filtered. The view's CustomUnboundColumnData event reads and writes that set.
 * IsRowSelected converts a visible row handle back to its source index before looking it up.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Reporting.R3.ProcessReport
{
    /// <summary>
    /// A check-box column ("CheckMarkSelection") on a process report's grid that marks the rows
    /// the DocHelper works on.
    /// </summary>
    public class GridCheckMarksSelection
    {
        GridView view;
        HashSet<int> selected = new HashSet<int>();
        public GridColumn CheckMarkColumn;

        public GridCheckMarksSelection(GridView view)
        {
            this.view = view;
            CheckMarkColumn = view.Columns.AddField("CheckMarkSelection");
            CheckMarkColumn.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            CheckMarkColumn.Caption = "Select";
            CheckMarkColumn.OptionsColumn.AllowEdit = true;
            view.CustomUnboundColumnData += (s, e) =>
            {
                if (e.Column != CheckMarkColumn) return;
                // Setting true adds the index, while false or any non-bool value removes it;
                // removing an index that is absent does nothing.
                if (e.IsGetData) e.Value = selected.Contains(e.ListSourceRowIndex);
                else if (e.Value is bool && (bool)e.Value) selected.Add(e.ListSourceRowIndex);
                else selected.Remove(e.ListSourceRowIndex);
            };
        }

        public int SelectedCount { get { return selected.Count; } }

        public bool IsRowSelected(int rowHandle)
        {
            return selected.Contains(view.GetDataSourceRowIndex(rowHandle));
        }
    }
}
