/*
 * Shows one master entity's records in a read-only grid and reports a picked record to the host.
 * The first Load runs LoadGrid unless the host has already done so. LoadGrid runs the entity's
 * GridData pre-query, optionally wrapped in an outer filtering select, binds the first table
 * through SetData, shares copies of it through two DtGridData fields, then restores a saved layout
 * or fits the columns. A double-click stores the focused row's first column in _position and
 * raises SetPosition, which the host answers by loading that record. Export and print work on the
 * same grid.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace iReckoner.Masters.User_Controls
{
    /// <summary>
    /// The browse grid of the master screens. It shows the "GridData" pre-query of EntityName; a
    /// double-click puts the first column of the row in _position and raises SetPosition.
    /// </summary>
    public class iReckUscCommonBrowserGrid : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void SetPositionDel();
        /// <summary>
        /// Host callback raised after a double-click. It takes no arguments, so the host reads
        /// _position, which is always set just before the call.
        /// </summary>
        public SetPositionDel SetPosition;
        public string EntityName;
        public string _MenuId;
        public string _position;
        public DataSet ds_ShowBrowserData;
        /// <summary>
        /// Becomes true once LoadGrid has run, so the Load event's unfiltered load never replaces
        /// rows the host loaded earlier, for example with a filter.
        /// </summary>
        bool flag_Loaded = false;

        public iReckUscCommonBrowserGrid()
        {
            InitializeComponent();
            // With auto width off, columns keep the widths from BestFitColumns or a restored
            // layout, and the grid scrolls sideways instead of squeezing them.
            this.gridView1.OptionsView.ColumnAutoWidth = false;
        }

        private void iReckUscCommonBrowserGrid_Load(object sender, EventArgs e)
        {
            try
            {
                if (!flag_Loaded) LoadGrid("");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the rows of the entity. A filter, when given, is added to the pre-query as a
        /// where clause of the outer select.
        /// </summary>
        public void LoadGrid(string Filter)
        {
            flag_Loaded = true;
            string StrSql = Current.GetPreQuery("GridData", EntityName, Current.TYPE.MASTER);
            // Example: Filter "Active='Y'" turns pre-query Q into "select * from (Q) G where
            // Active='Y'". An empty Filter runs Q as it is.
            if (Filter != "") StrSql = "select * from (" + StrSql + ") G where " + Filter;
            ds_ShowBrowserData = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrSql);
            SetData(ds_ShowBrowserData, gridControl1);
            // Both shared tables are separate copies, so entry controls that read them cannot
            // change the grid's bound rows.
            Current.DtGridData = ds_ShowBrowserData.Tables[0].Copy();
            // Some entry controls read the rows from the references' session instead.
            Reckoner.References.Current.DtGridData = ds_ShowBrowserData.Tables[0].Copy();
            string LayoutPath = Current.GetRestoreLayoutFilePath(Current.CompId, Current.UnitId, EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
            // An empty path or a missing file falls back to BestFitColumns, so columns fit their
            // contents until a layout has been saved.
            if (LayoutPath != "" && File.Exists(LayoutPath))
                gridView1.RestoreLayoutFromXml(LayoutPath);
            else
                gridView1.BestFitColumns();
            // Points the master toolbar at this grid, so the toolbar acts on whichever grid was
            // loaded last.
            iReckMasterToolbar.GrdControl = gridControl1;
        }

        /// <summary>
        /// Shows the first table of Ds in Grid; the paging of the master toolbar uses it too.
        /// </summary>
        internal static void SetData(DataSet Ds, GridControl Grid)
        {
            // A missing data set, grid or table leaves the grid as it was.
            if (Ds == null || Grid == null || Ds.Tables.Count == 0) return;
            Grid.DataSource = Ds.Tables[0];
            Grid.RefreshDataSource();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // GetDataRow gives null when no data row is focused, for example on a group row or
                // in an empty grid, and the handler then stops.
                DataRow Dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (Dr == null) return;
                // The first column is taken as the record id, so the GridData pre-query has to
                // list the id first.
                _position = Convert.ToString(Dr[0]);
                if (SetPosition != null) SetPosition();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void ExportDocument(Reckoner.References.Common.ExportType exp_typ)
        {
            iReckoner.Masters.Resources.Export exp = new iReckoner.Masters.Resources.Export();
            exp.objFrm = this.FindForm();
            exp.gridView1 = gridView1;
            exp.gridControl1 = gridControl1;
            exp.ExportTo(exp_typ);
        }

        public void PrintData()
        {
            gridControl1.ShowPrintPreview();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Component Designer generated code"
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(746, 557);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // iReckUscCommonBrowserGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "iReckUscCommonBrowserGrid";
            this.Size = new System.Drawing.Size(746, 557);
            this.Load += new System.EventHandler(this.iReckUscCommonBrowserGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.ComponentModel.IContainer components = null;
    }
}
