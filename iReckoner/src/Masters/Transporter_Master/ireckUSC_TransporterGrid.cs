/*
 * Shows Transporter master rows in a read-only grid. On Load, LoadGrid asks Current.NodeService
 * for the Transporter data set using the current profile, binds its first table and fits the
 * column widths.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;

#endregion
namespace iReckoner.Masters.Transporter_Master
{
    public partial class ireckUSC_TransporterGrid : DevExpress.XtraEditors.XtraUserControl
    {
        #region Constructors
        public ireckUSC_TransporterGrid()
        {
            InitializeComponent();
            // With auto width off, the widths set by BestFitColumns are kept and the grid can
            // scroll sideways.
            this.gridView1.OptionsView.ColumnAutoWidth = false;
        }

        private void ireckUSC_PartyGrid_Load(object sender, EventArgs e)
        {

            LoadGrid();
        }


        #endregion

        #region GridEvents
        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Clicks == 2)
            {

            }
        }

        #endregion

        #region Functions

        internal void LoadGrid()
        {
            DataSet ds = Current.NodeService.ShowMasterData(Current.Profile, "Transporter");
            gridControl1.DataSource = ds.Tables[0];
            gridView1.BestFitColumns();
        }

        #endregion

    }
}
