/*
 * Loads the master rows for the "Executive" entity into a read-only grid when the control loads.
 * LoadGrid asks Current.NodeService for a DataSet for the current profile, binds its first table
 * and then sizes the columns to their content.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace iReckoner.Masters.Executive_Master
{
    public partial class ireckUSC_ExecutiveGrid : DevExpress.XtraEditors.XtraUserControl
    {
        public ireckUSC_ExecutiveGrid()
        {
            InitializeComponent();
            // With auto width off, BestFitColumns in LoadGrid can size each column to its content
            // instead of squeezing all columns into the control's width.
            gridView1.OptionsView.ColumnAutoWidth = false;
        }

        private void ireckUSC_PartyGrid_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
            }
        }

        internal void LoadGrid()
        {
            DataSet ds = Current.NodeService.ShowMasterData(Current.Profile, "Executive");
            gridControl1.DataSource = ds.Tables[0];
            gridView1.BestFitColumns();
        }
    }
}
