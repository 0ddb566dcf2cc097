/*
 * Shows the records returned for "Agent" by the node service in a read-only grid with an
 * always-visible find panel; rows are fetched once, when the control's Load event fires.
 */
#region USING MASTERS

using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

using iReckoner;
using iReckoner.EntityView;

#endregion USING MASTERS

namespace iReckoner.Masters.Agent_Master
{
    public partial class ireckUSC_AgentGrid : XtraUserControl
    {
        #region Constructor

        /// <summary>
        /// Auto width is switched off after InitializeComponent, so columns keep the widths
        /// BestFitColumns gives them instead of squeezing to the control's width.
        /// </summary>
        public ireckUSC_AgentGrid()
        {
            InitializeComponent();

            // To disable column shifting work.
            gridView1.OptionsView.ColumnAutoWidth = false;
        }

        #endregion Constructor

        #region LOAD INITIAL VALUES
        private void ireckUSC_PartyGrid_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                // to override Double Click function

            }
        }
        #endregion LOAD USC COMPONENTS

        #region Load Grid
        internal void LoadGrid()
        {
            // Only the first table of the returned DataSet is bound, and the data is requested for
            // Current.Profile.
            DataSet ds = Current.NodeService.ShowMasterData(Current.Profile, "Agent");
            gridControl1.DataSource = ds.Tables[0];
            gridView1.BestFitColumns();
        }

        #endregion Load Grid

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose
    }
}
