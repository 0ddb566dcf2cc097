using DevExpress.XtraEditors;

namespace View
{
    partial class ViewGrid
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.StageApproval = new DevExpress.XtraEditors.LabelControl();
            this.StageName = new DevExpress.XtraEditors.LabelControl();
            this.Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_cancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_stage = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_save = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_app = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_stage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_app)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Save);
            this.layoutControl1.Controls.Add(this.StageApproval);
            this.layoutControl1.Controls.Add(this.StageName);
            this.layoutControl1.Controls.Add(this.Cancel);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(603, 100, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(619, 298);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(491, 12);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(52, 22);
            this.Save.StyleController = this.layoutControl1;
            this.Save.TabIndex = 8;
            this.Save.Text = "Save";
            // 
            // StageApproval
            // 
            this.StageApproval.Location = new System.Drawing.Point(220, 12);
            this.StageApproval.Name = "StageApproval";
            this.StageApproval.Size = new System.Drawing.Size(112, 13);
            this.StageApproval.StyleController = this.layoutControl1;
            this.StageApproval.TabIndex = 7;
            // 
            // StageName
            // 
            this.StageName.Location = new System.Drawing.Point(83, 12);
            this.StageName.Name = "StageName";
            this.StageName.Size = new System.Drawing.Size(52, 13);
            this.StageName.StyleController = this.layoutControl1;
            this.StageName.TabIndex = 6;
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(547, 12);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(60, 22);
            this.Cancel.StyleController = this.layoutControl1;
            this.Cancel.TabIndex = 5;
            this.Cancel.Text = "Cancel";
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 38);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(595, 248);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lbl_cancel,
            this.emptySpaceItem1,
            this.lbl_stage,
            this.lbl_save,
            this.lbl_app,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(619, 298);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(599, 252);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lbl_cancel
            // 
            this.lbl_cancel.Control = this.Cancel;
            this.lbl_cancel.Location = new System.Drawing.Point(535, 0);
            this.lbl_cancel.MaxSize = new System.Drawing.Size(64, 26);
            this.lbl_cancel.MinSize = new System.Drawing.Size(64, 26);
            this.lbl_cancel.Name = "lbl_cancel";
            this.lbl_cancel.Size = new System.Drawing.Size(64, 26);
            this.lbl_cancel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_cancel.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_cancel.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(324, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(155, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_stage
            // 
            this.lbl_stage.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_stage.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_stage.Control = this.StageName;
            this.lbl_stage.Location = new System.Drawing.Point(0, 0);
            this.lbl_stage.Name = "lbl_stage";
            this.lbl_stage.Size = new System.Drawing.Size(127, 26);
            this.lbl_stage.Text = "Stage Name";
            this.lbl_stage.TextSize = new System.Drawing.Size(68, 13);
            // 
            // lbl_save
            // 
            this.lbl_save.Control = this.Save;
            this.lbl_save.Location = new System.Drawing.Point(479, 0);
            this.lbl_save.MaxSize = new System.Drawing.Size(56, 26);
            this.lbl_save.MinSize = new System.Drawing.Size(56, 26);
            this.lbl_save.Name = "lbl_save";
            this.lbl_save.Size = new System.Drawing.Size(56, 26);
            this.lbl_save.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_save.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_save.TextVisible = false;
            // 
            // lbl_app
            // 
            this.lbl_app.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_app.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_app.Control = this.StageApproval;
            this.lbl_app.Location = new System.Drawing.Point(137, 0);
            this.lbl_app.Name = "lbl_app";
            this.lbl_app.Size = new System.Drawing.Size(187, 26);
            this.lbl_app.Text = "Approval";
            this.lbl_app.TextSize = new System.Drawing.Size(68, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(127, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ViewGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 298);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ViewGrid";
            this.Text = "ViewGrid";
            this.Load += new System.EventHandler(this.ViewGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_stage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_app)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private SimpleButton Cancel;
        private DevExpress.XtraLayout.LayoutControlItem lbl_cancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private SimpleButton Save;
        private LabelControl StageApproval;
        private LabelControl StageName;
        private DevExpress.XtraLayout.LayoutControlItem lbl_stage;
        private DevExpress.XtraLayout.LayoutControlItem lbl_app;
        private DevExpress.XtraLayout.LayoutControlItem lbl_save;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
