/*
 * Lets a grid column's caption be renamed in place. A double click on a header shows one shared
 * text box, and leaving that box or pressing Enter writes its text into the column's Caption and
 * hides the box again. The clicked column is kept in editedColumn between those two events.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Reporting.R3.ReportViewer
{
    /// <summary>
    /// Places a text box over a grid column header on a double click so its caption can be
    /// edited in place (the grid twin of MyTreeColumnRenameHelper).
    /// </summary>
    class MyGridColumnRenameHelper
    {
        GridView gridView;
        TextEdit headerEdit;
        GridColumn editedColumn;

        public MyGridColumnRenameHelper(GridView view)
        {
            gridView = view;
            headerEdit = new TextEdit();
            headerEdit.Hide();
            headerEdit.Parent = gridView.GridControl;
            gridView.DoubleClick += gridView_DoubleClick;
            headerEdit.Leave += (s, e) => EndColumnCaptionEditing();
            headerEdit.KeyDown += (s, e) => { if (e.KeyData == Keys.Return) EndColumnCaptionEditing(); };
        }

        void gridView_DoubleClick(object sender, EventArgs e)
        {
            var args = e as MouseEventArgs;
            // A double click may not carry mouse coordinates, so in that case the cursor position
            // is converted into grid client coordinates.
            System.Drawing.Point pt = args != null ? args.Location : gridView.GridControl.PointToClient(Control.MousePosition);
            var hitInfo = gridView.CalcHitInfo(pt);
            if (!hitInfo.InColumn || hitInfo.Column == null) return;
            editedColumn = hitInfo.Column;
            // The box goes at the click's X on the grid's top edge with a fixed 120 by 20 size,
            // rather than matching the header cell's bounds.
            headerEdit.SetBounds(pt.X, 0, 120, 20);
            headerEdit.EditValue = editedColumn.GetCaption();
            headerEdit.Show();
            headerEdit.Focus();
        }

        void EndColumnCaptionEditing()
        {
            // Enter hides the box, which can then raise Leave and call this again; clearing
            // editedColumn below makes that second call do nothing.
            if (editedColumn == null) return;
            editedColumn.Caption = headerEdit.Text;
            headerEdit.Hide();
            editedColumn = null;
        }
    }
}
