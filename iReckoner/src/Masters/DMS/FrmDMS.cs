/*
 * Shows the rows of a dataset's first two tables in a read-only grid, and a double-click on a row
 * whose Type is "File" opens that row's FullName in an embedded ProcessOpen window under the
 * application's MDI parent.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Data.OleDb;
namespace iReckoner.Masters.DMS
{
    public partial class FrmDMS : XtraForm
    {
        public FrmDMS()
        {
            InitializeComponent();
        }
        public void RefReshData(DataSet DsList)
        {
            DataTable _dt = DsList.Tables[0];
            // Merge adds the second table's rows into the first, so the dataset's own first table
            // is changed and then bound.
            _dt.Merge(DsList.Tables[1]);

            gridControl1.DataSource = _dt;
        }
        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                if (gridView1.GetDataRow(e.RowHandle)["Type"].ToString() == "File")
                {
                    ProcessOpen frmNew = new ProcessOpen(gridView1.GetDataRow(e.RowHandle)["FullName"].ToString());
                    frmNew.MdiParent = Current.AppMDI;
                    frmNew.Show();
                    // Show raises Load, which starts the program, so maximize has a process to
                    // move.
                    frmNew.maximize();
                }
            }
        }
    }
}
