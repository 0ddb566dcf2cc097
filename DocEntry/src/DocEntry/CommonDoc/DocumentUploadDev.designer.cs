using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
namespace DocEntry.CommonDoc
{
    partial class DocumentUpload : Reckoner.References.ParentReferenceXtraFrom
    {

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gc_gridcon = new DevExpress.XtraGrid.GridControl();
            this.gv_grid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.validate = new DevExpress.XtraEditors.SimpleButton();
            this.XlsUploading = new DevExpress.XtraEditors.SimpleButton();
            this.DownloadXlsFormate = new DevExpress.XtraEditors.SimpleButton();
            this.DocIdLookUp = new DevExpress.XtraEditors.LookUpEdit();
            this.UnitIdLookUp = new DevExpress.XtraEditors.LookUpEdit();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_gridcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocIdLookUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitIdLookUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gc_gridcon);
            this.layoutControl1.Controls.Add(this.validate);
            this.layoutControl1.Controls.Add(this.XlsUploading);
            this.layoutControl1.Controls.Add(this.DownloadXlsFormate);
            this.layoutControl1.Controls.Add(this.DocIdLookUp);
            this.layoutControl1.Controls.Add(this.UnitIdLookUp);
            this.layoutControl1.Controls.Add(this.separatorControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(693, 412, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1278, 465);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gc_gridcon
            // 
            this.gc_gridcon.Location = new System.Drawing.Point(12, 66);
            this.gc_gridcon.MainView = this.gv_grid;
            this.gc_gridcon.Name = "gc_gridcon";
            this.gc_gridcon.Size = new System.Drawing.Size(1254, 387);
            this.gc_gridcon.TabIndex = 10;
            this.gc_gridcon.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_grid});
            // 
            // gv_grid
            // 
            this.gv_grid.GridControl = this.gc_gridcon;
            this.gv_grid.Name = "gv_grid";
            this.gv_grid.OptionsView.ColumnAutoWidth = false;
            // 
            // validate
            // 
            this.validate.Location = new System.Drawing.Point(1219, 40);
            this.validate.Name = "validate";
            this.validate.Size = new System.Drawing.Size(47, 22);
            this.validate.StyleController = this.layoutControl1;
            this.validate.TabIndex = 9;
            this.validate.Text = "Validate";
            this.validate.Click += new System.EventHandler(this.validate_Click);
            // 
            // XlsUploading
            // 
            this.XlsUploading.Location = new System.Drawing.Point(1140, 40);
            this.XlsUploading.Name = "XlsUploading";
            this.XlsUploading.Size = new System.Drawing.Size(75, 22);
            this.XlsUploading.StyleController = this.layoutControl1;
            this.XlsUploading.TabIndex = 8;
            this.XlsUploading.Text = "Xls Uploading ";
            this.XlsUploading.Click += new System.EventHandler(this.XlsUploading_Click);
            // 
            // DownloadXlsFormate
            // 
            this.DownloadXlsFormate.Location = new System.Drawing.Point(1021, 40);
            this.DownloadXlsFormate.Name = "DownloadXlsFormate";
            this.DownloadXlsFormate.Size = new System.Drawing.Size(115, 22);
            this.DownloadXlsFormate.StyleController = this.layoutControl1;
            this.DownloadXlsFormate.TabIndex = 7;
            this.DownloadXlsFormate.Text = "Download Xls Formate";
            this.DownloadXlsFormate.Click += new System.EventHandler(this.DownloadXlsFormate_Click);
            // 
            // DocIdLookUp
            // 
            this.DocIdLookUp.Location = new System.Drawing.Point(909, 40);
            this.DocIdLookUp.Name = "DocIdLookUp";
            this.DocIdLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DocIdLookUp.Properties.NullText = "";
            this.DocIdLookUp.Size = new System.Drawing.Size(108, 20);
            this.DocIdLookUp.StyleController = this.layoutControl1;
            this.DocIdLookUp.TabIndex = 6;
            // 
            // UnitIdLookUp
            // 
            this.UnitIdLookUp.Location = new System.Drawing.Point(731, 40);
            this.UnitIdLookUp.Name = "UnitIdLookUp";
            this.UnitIdLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UnitIdLookUp.Properties.NullText = "";
            this.UnitIdLookUp.Size = new System.Drawing.Size(87, 20);
            this.UnitIdLookUp.StyleController = this.layoutControl1;
            this.UnitIdLookUp.TabIndex = 5;
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(99, 12);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(1167, 24);
            this.separatorControl1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1278, 465);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.UnitIdLookUp;
            this.layoutControlItem2.Location = new System.Drawing.Point(632, 28);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(178, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(178, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(178, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Unit";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.DocIdLookUp;
            this.layoutControlItem3.Location = new System.Drawing.Point(810, 28);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(199, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(199, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(199, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Document Name";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.DownloadXlsFormate;
            this.layoutControlItem4.Location = new System.Drawing.Point(1009, 28);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(119, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(119, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(119, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.XlsUploading;
            this.layoutControlItem5.Location = new System.Drawing.Point(1128, 28);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(79, 26);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(79, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(79, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.separatorControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1258, 28);
            this.layoutControlItem1.Text = "Document Upload";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.validate;
            this.layoutControlItem6.Location = new System.Drawing.Point(1207, 28);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(51, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(51, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(51, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.gc_gridcon;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1258, 391);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(632, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DocumentUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1278, 465);
            this.Controls.Add(this.layoutControl1);
            this.Name = "DocumentUpload";
            this.Text = "DocumentUpload";
            this.Load += new System.EventHandler(this.DocumentUpload_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_gridcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocIdLookUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitIdLookUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #region Grid View And Control
        private DevExpress.XtraGrid.GridControl gc_gridcon;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_grid;
        #endregion

        private DevExpress.XtraEditors.SimpleButton validate;
        private DevExpress.XtraEditors.SimpleButton XlsUploading;
        private DevExpress.XtraEditors.SimpleButton DownloadXlsFormate;
        private DevExpress.XtraEditors.LookUpEdit DocIdLookUp;
        private DevExpress.XtraEditors.LookUpEdit UnitIdLookUp;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
