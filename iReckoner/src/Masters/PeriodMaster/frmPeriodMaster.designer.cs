namespace iReckoner.Masters.PeriodMaster
{
    partial class frmPeriodMaster
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LookUpEdit lkeditPeriod;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Period;
        private DevExpress.XtraGrid.GridControl gcPeriod;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPeriod;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Grid;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gcPeriod = new DevExpress.XtraGrid.GridControl();
            this.gvPeriod = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lkeditPeriod = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbl_Period = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Grid = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeditPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Period)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gcPeriod);
            this.layoutControl1.Controls.Add(this.lkeditPeriod);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(288, 413, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1152, 611);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gcPeriod
            // 
            this.gcPeriod.Location = new System.Drawing.Point(3, 27);
            this.gcPeriod.MainView = this.gvPeriod;
            this.gcPeriod.Name = "gcPeriod";
            this.gcPeriod.Size = new System.Drawing.Size(1146, 581);
            this.gcPeriod.TabIndex = 5;
            this.gcPeriod.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPeriod});
            // 
            // gvPeriod
            // 
            this.gvPeriod.GridControl = this.gcPeriod;
            this.gvPeriod.Name = "gvPeriod";
            this.gvPeriod.OptionsView.ColumnAutoWidth = false;
            this.gvPeriod.OptionsView.ShowGroupPanel = false;
            this.gvPeriod.OptionsView.ShowIndicator = false;
            // 
            // lkeditPeriod
            // 
            this.lkeditPeriod.Location = new System.Drawing.Point(68, 3);
            this.lkeditPeriod.Name = "lkeditPeriod";
            this.lkeditPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.lkeditPeriod.Properties.NullText = "";
            this.lkeditPeriod.Properties.PopupWidth = 20;
            this.lkeditPeriod.Size = new System.Drawing.Size(100, 20);
            this.lkeditPeriod.StyleController = this.layoutControl1;
            this.lkeditPeriod.TabIndex = 4;
            this.lkeditPeriod.EditValueChanged += new System.EventHandler(this.lkeditPeriod_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbl_Period,
            this.lbl_Grid,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1152, 611);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lbl_Period
            // 
            this.lbl_Period.Control = this.lkeditPeriod;
            this.lbl_Period.Location = new System.Drawing.Point(10, 0);
            this.lbl_Period.Name = "lbl_Period";
            this.lbl_Period.Size = new System.Drawing.Size(159, 24);
            this.lbl_Period.Text = "Period";
            this.lbl_Period.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_Period.TextSize = new System.Drawing.Size(50, 13);
            this.lbl_Period.TextToControlDistance = 5;
            // 
            // lbl_Grid
            // 
            this.lbl_Grid.Control = this.gcPeriod;
            this.lbl_Grid.Location = new System.Drawing.Point(0, 24);
            this.lbl_Grid.Name = "lbl_Grid";
            this.lbl_Grid.Size = new System.Drawing.Size(1150, 585);
            this.lbl_Grid.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_Grid.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(169, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(981, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmPeriodMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1152, 611);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmPeriodMaster";
            this.Text = "Period Master";
            this.Load += new System.EventHandler(this.frmPeriodMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeditPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Period)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
