namespace DocEntry
{
    partial class SubcontractReturn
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
            this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.gc_Return = new DevExpress.XtraGrid.GridControl();
            this.gvRetrun = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbl_ReturnGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.chkIncludeRetrun = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_ChkReturn = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Return)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRetrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ReturnGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeRetrun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ChkReturn)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.Controls.Add(this.chkIncludeRetrun);
            this.LayoutControlMain.Controls.Add(this.btnOk);
            this.LayoutControlMain.Controls.Add(this.gc_Return);
            this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlMain.Name = "LayoutControlMain";
            this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(974, 214, 250, 350);
            this.LayoutControlMain.Root = this.layoutControlGroupMain;
            this.LayoutControlMain.Size = new System.Drawing.Size(782, 349);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(296, 325);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(78, 22);
            this.btnOk.StyleController = this.LayoutControlMain;
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // gc_Return
            // 
            this.gc_Return.Location = new System.Drawing.Point(2, 2);
            this.gc_Return.MainView = this.gvRetrun;
            this.gc_Return.Name = "gc_Return";
            this.gc_Return.Size = new System.Drawing.Size(778, 319);
            this.gc_Return.TabIndex = 4;
            this.gc_Return.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRetrun});
            // 
            // gvRetrun
            // 
            this.gvRetrun.GridControl = this.gc_Return;
            this.gvRetrun.Name = "gvRetrun";
            this.gvRetrun.OptionsView.ColumnAutoWidth = false;
            this.gvRetrun.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbl_ReturnGrid,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.lbl_ChkReturn});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(782, 349);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // lbl_ReturnGrid
            // 
            this.lbl_ReturnGrid.Control = this.gc_Return;
            this.lbl_ReturnGrid.Location = new System.Drawing.Point(0, 0);
            this.lbl_ReturnGrid.Name = "lbl_ReturnGrid";
            this.lbl_ReturnGrid.Size = new System.Drawing.Size(782, 323);
            this.lbl_ReturnGrid.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_ReturnGrid.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnOk;
            this.layoutControlItem1.Location = new System.Drawing.Point(294, 323);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(82, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 323);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(147, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(376, 323);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(406, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // chkIncludeRetrun
            // 
            this.chkIncludeRetrun.Location = new System.Drawing.Point(149, 325);
            this.chkIncludeRetrun.Name = "chkIncludeRetrun";
            this.chkIncludeRetrun.Properties.Caption = "Generate Return";
            this.chkIncludeRetrun.Size = new System.Drawing.Size(143, 19);
            this.chkIncludeRetrun.StyleController = this.LayoutControlMain;
            this.chkIncludeRetrun.TabIndex = 6;
            // 
            // lbl_ChkReturn
            // 
            this.lbl_ChkReturn.Control = this.chkIncludeRetrun;
            this.lbl_ChkReturn.Location = new System.Drawing.Point(147, 323);
            this.lbl_ChkReturn.Name = "lbl_ChkReturn";
            this.lbl_ChkReturn.Size = new System.Drawing.Size(147, 26);
            this.lbl_ChkReturn.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_ChkReturn.TextVisible = false;
            // 
            // SubcontractReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 349);
            this.Controls.Add(this.LayoutControlMain);
            this.Name = "SubcontractReturn";
            this.Text = "SubcontractReturn";
            this.Load += new System.EventHandler(this.SubcontractReturn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Return)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRetrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ReturnGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeRetrun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ChkReturn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
