/*
 * Shows every account master row in a read-only grid, loaded from Current.NodeService when the
 * control's Load event fires. Only a fixed set of columns, chosen by their position, stays
 * visible. Columns are then sized to their content.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace iReckoner.Masters.Account_Master
{
    public class ireckUSCAccountGrid : DevExpress.XtraEditors.XtraUserControl
    {
        public ireckUSCAccountGrid()
        {
            InitializeComponent();

            // Turning off auto width lets BestFitColumns set each column's width, with a
            // horizontal scrollbar instead of squeezed columns.
            this.gridView1.OptionsView.ColumnAutoWidth = false;

        }

        private void ireckUSCAccountGrid_Load(object sender, EventArgs e)
        {
            this.gridView1.RowCellClick += gridView1_RowCellClick;
            // The grid is filled on Load, so data arrives only once the control is loaded, not at
            // construction.
            this.LoadGrid();
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
          
            if (e.Clicks == 2)
            {
            }
        }

        internal void LoadGrid()
        {
            DataSet ds = Current.NodeService.ShowMasterData(Current.Profile, "Account");
            // Binds only the first table. A DataSet with no tables throws IndexOutOfRangeException
            // here.
            gridControl1.DataSource = ds.Tables[0];
            // Columns are kept by position, not name. With 16 columns, indexes 0, 5, 8 and 15 end
            // up hidden.
            int[] Visible_indexs=new int[]{1,2,3,4,6,7,9,10,11,12,13,14};
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                if(!Visible_indexs.Contains(i))
                    gridView1.Columns[i].Visible = false;
            }
            gridView1.BestFitColumns();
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // ireckUSCAccountGrid
            // 
            this.AutoScaleDimensions= new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode= System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "ireckUSCAccountGrid";
            this.Size = new System.Drawing.Size(746, 557);
            this.Load += new System.EventHandler(this.ireckUSCAccountGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
