using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DocEntry
{
    /// <summary>
    /// Row selection through a check-box column added to a grid view. The ticks are kept by data
    /// source row, so sorting and filtering keep them.
    /// </summary>
    public class GridChekMarkSelection
    {
        GridView view;
        HashSet<int> selected = new HashSet<int>();
        public GridColumn CheckMarkColumn;

        /// <summary>
        /// The check column's field is always "CheckMarkSelection": the screens tick rows through that name
        /// (SetRowCellValue(i, "CheckMarkSelection", true)) and remove it by that name before refilling.
        /// </summary>
        public GridChekMarkSelection(GridView view, string FieldName)
        {
            this.view = view;
            CheckMarkColumn = view.Columns.AddField("CheckMarkSelection");
            CheckMarkColumn.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            CheckMarkColumn.Caption = "Select";
            CheckMarkColumn.VisibleIndex = 0;
            CheckMarkColumn.OptionsColumn.AllowEdit = true;
            CheckMarkColumn.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            view.CustomUnboundColumnData += View_CustomUnboundColumnData;
            // A click on the box ticks or clears its row, also in views that can't be edited (report grids).
            view.MouseDown += (s, e) =>
            {
                GridHitInfo hit = view.CalcHitInfo(e.Location);
                if (!view.OptionsBehavior.Editable && hit.InRowCell && hit.Column == CheckMarkColumn)
                    SelectRow(hit.RowHandle, !IsRowSelected(hit.RowHandle));
            };
        }

        /// <summary>
        /// The payroll screens pass a third argument; the check column works the same either way.
        /// </summary>
        public GridChekMarkSelection(GridView view, string FieldName, bool ShowCheckInHeader) : this(view, FieldName)
        {
        }

        void View_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column != CheckMarkColumn) return;
            if (e.IsGetData) e.Value = selected.Contains(e.ListSourceRowIndex);
            else if (e.Value is bool && (bool)e.Value) selected.Add(e.ListSourceRowIndex);
            else selected.Remove(e.ListSourceRowIndex);
        }

        public int SelectedCount { get { return selected.Count; } }

        public bool IsRowSelected(int rowHandle)
        {
            return selected.Contains(view.GetDataSourceRowIndex(rowHandle));
        }

        public void SelectRow(int rowHandle, bool select)
        {
            int index = view.GetDataSourceRowIndex(rowHandle);
            if (select) selected.Add(index); else selected.Remove(index);
            view.RefreshData();
        }

        public void ClearSelection()
        {
            selected.Clear();
            view.RefreshData();
        }

        /// <summary>The index-th ticked row, in data source order, as the row view of the grid's data.</summary>
        public object GetSelectedRow(int index)
        {
            List<int> rows = new List<int>(selected);
            rows.Sort();
            return view.GetRow(view.GetRowHandle(rows[index]));
        }

        public void SelectAll()
        {
            for (int i = 0; i < view.DataRowCount; i++) selected.Add(view.GetDataSourceRowIndex(i));
            view.RefreshData();
        }
    }
}
