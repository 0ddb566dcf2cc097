using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Common
{
    /// <summary>
    /// History tab of a document view: a read-only grid of the document's history rows.
    /// </summary>
    public class History : XtraUserControl
    {
        GridControl gridControl1 = new GridControl();
        GridView gridView1 = new GridView();

        public History()
        {
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            gridControl1.Dock = DockStyle.Fill;
            Controls.Add(gridControl1);
        }

        /// <summary>
        /// Shows dt, filtered by Filter when one is given.
        /// </summary>
        public void LoadGrid(DataTable dt, string Filter)
        {
            if (dt == null) return;
            DataView dv = dt.DefaultView;
            dv.RowFilter = Filter ?? "";
            gridControl1.DataSource = dv.ToTable();
            gridView1.PopulateColumns();
            gridView1.BestFitColumns();
        }
    }
}
