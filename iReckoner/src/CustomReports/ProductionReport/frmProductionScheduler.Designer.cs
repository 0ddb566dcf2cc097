namespace iReckoner.CustomReports.ProductionReport
{
    partial class frmProductionScheduler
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductionScheduler));
            this.MainLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbSchedule = new DevExpress.XtraTab.XtraTabPage();
            this.btnSaveSchedule = new DevExpress.XtraEditors.SimpleButton();
            this.gcSceduled = new DevExpress.XtraGrid.GridControl();
            this.gvSchedule = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbFrmUp = new DevExpress.XtraTab.XtraTabPage();
            this.BtnSaveFrm = new DevExpress.XtraEditors.SimpleButton();
            this.gcFrmUp = new DevExpress.XtraGrid.GridControl();
            this.gvFrmUp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbGanttChart = new DevExpress.XtraTab.XtraTabPage();
            this.ToDate = new DevExpress.XtraEditors.DateEdit();
            this.FromDate = new DevExpress.XtraEditors.DateEdit();
            this.MainLayoutGroupControl = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbl_TabPage = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_StartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_EndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutControl)).BeginInit();
            this.MainLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tbSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSceduled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSchedule)).BeginInit();
            this.tbFrmUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFrmUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFrmUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutGroupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TabPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_StartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_EndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // MainLayoutControl
            // 
            this.MainLayoutControl.Controls.Add(this.btnRefresh);
            this.MainLayoutControl.Controls.Add(this.xtraTabControl1);
            this.MainLayoutControl.Controls.Add(this.ToDate);
            this.MainLayoutControl.Controls.Add(this.FromDate);
            this.MainLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.MainLayoutControl.Name = "MainLayoutControl";
            this.MainLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(199, 152, 250, 350);
            this.MainLayoutControl.Root = this.MainLayoutGroupControl;
            this.MainLayoutControl.Size = new System.Drawing.Size(1083, 631);
            this.MainLayoutControl.TabIndex = 0;
            this.MainLayoutControl.Text = "layoutControl1";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(304, 12);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(64, 22);
            this.btnRefresh.StyleController = this.MainLayoutControl;
            this.btnRefresh.TabIndex = 7;
            this.btnRefresh.Text = "Refresh";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 38);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tbSchedule;
            this.xtraTabControl1.Size = new System.Drawing.Size(1059, 581);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbSchedule,
            this.tbFrmUp,
            this.tbGanttChart});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tbSchedule
            // 
            this.tbSchedule.Controls.Add(this.btnSaveSchedule);
            this.tbSchedule.Controls.Add(this.gcSceduled);
            this.tbSchedule.Name = "tbSchedule";
            this.tbSchedule.Size = new System.Drawing.Size(1053, 553);
            this.tbSchedule.Text = "Schedule";
            // 
            // btnSaveSchedule
            // 
            this.btnSaveSchedule.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSaveSchedule.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveSchedule.Image")));
            this.btnSaveSchedule.Location = new System.Drawing.Point(1027, 0);
            this.btnSaveSchedule.Name = "btnSaveSchedule";
            this.btnSaveSchedule.Size = new System.Drawing.Size(23, 23);
            this.btnSaveSchedule.TabIndex = 1;
            // 
            // gcSceduled
            // 
            this.gcSceduled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSceduled.Location = new System.Drawing.Point(0, 0);
            this.gcSceduled.MainView = this.gvSchedule;
            this.gcSceduled.Name = "gcSceduled";
            this.gcSceduled.Size = new System.Drawing.Size(1053, 553);
            this.gcSceduled.TabIndex = 0;
            this.gcSceduled.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSchedule});
            // 
            // gvSchedule
            // 
            this.gvSchedule.GridControl = this.gcSceduled;
            this.gvSchedule.Name = "gvSchedule";
            this.gvSchedule.OptionsView.ColumnAutoWidth = false;
            this.gvSchedule.OptionsView.ShowGroupPanel = false;
            this.gvSchedule.OptionsView.ShowIndicator = false;
            // 
            // tbFrmUp
            // 
            this.tbFrmUp.Controls.Add(this.BtnSaveFrm);
            this.tbFrmUp.Controls.Add(this.gcFrmUp);
            this.tbFrmUp.Name = "tbFrmUp";
            this.tbFrmUp.Size = new System.Drawing.Size(1053, 553);
            this.tbFrmUp.Text = "FirmUp";
            // 
            // BtnSaveFrm
            // 
            this.BtnSaveFrm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BtnSaveFrm.Image = ((System.Drawing.Image)(resources.GetObject("BtnSaveFrm.Image")));
            this.BtnSaveFrm.Location = new System.Drawing.Point(1020, 0);
            this.BtnSaveFrm.Name = "BtnSaveFrm";
            this.BtnSaveFrm.Size = new System.Drawing.Size(30, 19);
            this.BtnSaveFrm.TabIndex = 1;
            // 
            // gcFrmUp
            // 
            this.gcFrmUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFrmUp.Location = new System.Drawing.Point(0, 0);
            this.gcFrmUp.MainView = this.gvFrmUp;
            this.gcFrmUp.Name = "gcFrmUp";
            this.gcFrmUp.Size = new System.Drawing.Size(1053, 553);
            this.gcFrmUp.TabIndex = 0;
            this.gcFrmUp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFrmUp});
            // 
            // gvFrmUp
            // 
            this.gvFrmUp.GridControl = this.gcFrmUp;
            this.gvFrmUp.Name = "gvFrmUp";
            this.gvFrmUp.OptionsView.ColumnAutoWidth = false;
            this.gvFrmUp.OptionsView.ShowGroupPanel = false;
            this.gvFrmUp.OptionsView.ShowIndicator = false;
            // 
            // tbGanttChart
            // 
            this.tbGanttChart.Name = "tbGanttChart";
            this.tbGanttChart.Size = new System.Drawing.Size(1053, 553);
            this.tbGanttChart.Text = "Gantt View";
            // 
            // ToDate
            // 
            this.ToDate.EditValue = null;
            this.ToDate.Location = new System.Drawing.Point(207, 12);
            this.ToDate.Name = "ToDate";
            this.ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ToDate.Size = new System.Drawing.Size(93, 20);
            this.ToDate.StyleController = this.MainLayoutControl;
            this.ToDate.TabIndex = 5;
            // 
            // FromDate
            // 
            this.FromDate.EditValue = null;
            this.FromDate.Location = new System.Drawing.Point(39, 12);
            this.FromDate.Name = "FromDate";
            this.FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FromDate.Size = new System.Drawing.Size(100, 20);
            this.FromDate.StyleController = this.MainLayoutControl;
            this.FromDate.TabIndex = 4;
            // 
            // MainLayoutGroupControl
            // 
            this.MainLayoutGroupControl.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.MainLayoutGroupControl.GroupBordersVisible = false;
            this.MainLayoutGroupControl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbl_TabPage,
            this.lbl_StartDate,
            this.emptySpaceItem1,
            this.lbl_EndDate,
            this.emptySpaceItem2,
            this.layoutControlItem1});
            this.MainLayoutGroupControl.Location = new System.Drawing.Point(0, 0);
            this.MainLayoutGroupControl.Name = "Root";
            this.MainLayoutGroupControl.Size = new System.Drawing.Size(1083, 631);
            this.MainLayoutGroupControl.TextVisible = false;
            // 
            // lbl_TabPage
            // 
            this.lbl_TabPage.Control = this.xtraTabControl1;
            this.lbl_TabPage.Location = new System.Drawing.Point(0, 26);
            this.lbl_TabPage.Name = "lbl_TabPage";
            this.lbl_TabPage.Size = new System.Drawing.Size(1063, 585);
            this.lbl_TabPage.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_TabPage.TextVisible = false;
            // 
            // lbl_StartDate
            // 
            this.lbl_StartDate.Control = this.FromDate;
            this.lbl_StartDate.Location = new System.Drawing.Point(0, 0);
            this.lbl_StartDate.Name = "lbl_StartDate";
            this.lbl_StartDate.Size = new System.Drawing.Size(131, 26);
            this.lbl_StartDate.Text = "From";
            this.lbl_StartDate.TextSize = new System.Drawing.Size(24, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(360, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(703, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_EndDate
            // 
            this.lbl_EndDate.Control = this.ToDate;
            this.lbl_EndDate.Location = new System.Drawing.Point(168, 0);
            this.lbl_EndDate.Name = "lbl_EndDate";
            this.lbl_EndDate.Size = new System.Drawing.Size(124, 26);
            this.lbl_EndDate.Text = "To";
            this.lbl_EndDate.TextSize = new System.Drawing.Size(24, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(131, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(37, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnRefresh;
            this.layoutControlItem1.Location = new System.Drawing.Point(292, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(68, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // frmProductionScheduler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1083, 631);
            this.Controls.Add(this.MainLayoutControl);
            this.Name = "frmProductionScheduler";
            this.Text = "Production Scheduler";
            this.Load += new System.EventHandler(this.frmProductionScheduler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutControl)).EndInit();
            this.MainLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tbSchedule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSceduled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSchedule)).EndInit();
            this.tbFrmUp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFrmUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFrmUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutGroupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TabPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_StartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_EndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl MainLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup MainLayoutGroupControl;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tbSchedule;
        private DevExpress.XtraGrid.GridControl gcSceduled;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSchedule;
        private DevExpress.XtraTab.XtraTabPage tbFrmUp;
        private DevExpress.XtraEditors.DateEdit ToDate;
        private DevExpress.XtraEditors.DateEdit FromDate;
        private DevExpress.XtraLayout.LayoutControlItem lbl_TabPage;
        private DevExpress.XtraLayout.LayoutControlItem lbl_StartDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lbl_EndDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.GridControl gcFrmUp;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFrmUp;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage tbGanttChart;
        private DevExpress.XtraEditors.SimpleButton btnSaveSchedule;
        private DevExpress.XtraEditors.SimpleButton BtnSaveFrm;
    }
}
