namespace Reporting.R3.ReportViewer
{
    partial class SpreadsheetReportForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl ctrlExcel;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Excel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControlItem lbl_flowLayout;
        private usc_fin_year_dropdwnlst usc_fin_year_dropdwnlst1;
        private DevExpress.XtraLayout.LayoutControlItem lbl_FinYear;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReportFormat;
        private DevExpress.XtraLayout.LayoutControlItem lbl_cmbReportFormat;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnExecute;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Execute;
        private System.Windows.Forms.FlowLayoutPanel panelFilterParam;
        private DevExpress.XtraLayout.LayoutControlItem lbl_param;
        private DevExpress.XtraSpreadsheet.SpreadsheetFormulaBarControl spreadsheetFormulaBarControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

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
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.spreadsheetFormulaBarControl1 = new DevExpress.XtraSpreadsheet.SpreadsheetFormulaBarControl();
            this.ctrlExcel = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.panelFilterParam = new System.Windows.Forms.FlowLayoutPanel();
            this.btnExecute = new DevExpress.XtraEditors.SimpleButton();
            this.cmbReportFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.usc_fin_year_dropdwnlst1 = new usc_fin_year_dropdwnlst();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbl_Excel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_flowLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_FinYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_cmbReportFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_Execute = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_param = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Excel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_flowLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_FinYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_cmbReportFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Execute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_param)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.spreadsheetFormulaBarControl1);
            this.layoutControlMain.Controls.Add(this.panelFilterParam);
            this.layoutControlMain.Controls.Add(this.btnExecute);
            this.layoutControlMain.Controls.Add(this.cmbReportFormat);
            this.layoutControlMain.Controls.Add(this.usc_fin_year_dropdwnlst1);
            this.layoutControlMain.Controls.Add(this.flowLayoutPanel1);
            this.layoutControlMain.Controls.Add(this.ctrlExcel);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(476, 248, 250, 350);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1211, 643);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // spreadsheetFormulaBarControl1
            // 
            this.spreadsheetFormulaBarControl1.Expanded = true;
            this.spreadsheetFormulaBarControl1.Location = new System.Drawing.Point(2, 69);
            this.spreadsheetFormulaBarControl1.MinimumSize = new System.Drawing.Size(0, 20);
            this.spreadsheetFormulaBarControl1.Name = "spreadsheetFormulaBarControl1";
            this.spreadsheetFormulaBarControl1.Size = new System.Drawing.Size(1207, 25);
            this.spreadsheetFormulaBarControl1.SpreadsheetControl = this.ctrlExcel;
            this.spreadsheetFormulaBarControl1.TabIndex = 12;
            // 
            // ctrlExcel
            // 
            this.ctrlExcel.Location = new System.Drawing.Point(2, 98);
            this.ctrlExcel.Name = "ctrlExcel";
            this.ctrlExcel.Size = new System.Drawing.Size(1207, 543);
            this.ctrlExcel.TabIndex = 6;
            this.ctrlExcel.Text = "spreadsheetControl1";
            // 
            // panelFilterParam
            // 
            this.panelFilterParam.Location = new System.Drawing.Point(75, 68);
            this.panelFilterParam.Name = "panelFilterParam";
            this.panelFilterParam.Size = new System.Drawing.Size(1134, 0);
            this.panelFilterParam.TabIndex = 11;
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new System.Drawing.Point(1144, 2);
            this.btnExecute.MaximumSize = new System.Drawing.Size(65, 22);
            this.btnExecute.MinimumSize = new System.Drawing.Size(65, 22);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(65, 22);
            this.btnExecute.StyleController = this.layoutControlMain;
            this.btnExecute.TabIndex = 10;
            this.btnExecute.Text = "Refresh";
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // cmbReportFormat
            // 
            this.cmbReportFormat.Location = new System.Drawing.Point(548, 2);
            this.cmbReportFormat.Name = "cmbReportFormat";
            this.cmbReportFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReportFormat.Size = new System.Drawing.Size(141, 20);
            this.cmbReportFormat.StyleController = this.layoutControlMain;
            this.cmbReportFormat.TabIndex = 9;
            // 
            // usc_fin_year_dropdwnlst1
            // 
            this.usc_fin_year_dropdwnlst1.From_dateP = new System.DateTime(1000, 1, 1, 0, 0, 0, 0);
            this.usc_fin_year_dropdwnlst1.Location = new System.Drawing.Point(75, 2);
            this.usc_fin_year_dropdwnlst1.Name = "usc_fin_year_dropdwnlst1";
            this.usc_fin_year_dropdwnlst1.SelectionTyp = -1;
            this.usc_fin_year_dropdwnlst1.Size = new System.Drawing.Size(396, 26);
            this.usc_fin_year_dropdwnlst1.TabIndex = 8;
            this.usc_fin_year_dropdwnlst1.To_dateP = new System.DateTime(1000, 1, 1, 0, 0, 0, 0);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 32);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1207, 32);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbl_Excel,
            this.lbl_flowLayout,
            this.lbl_FinYear,
            this.lbl_cmbReportFormat,
            this.emptySpaceItem1,
            this.lbl_Execute,
            this.lbl_param,
            this.layoutControlItem1});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1211, 643);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // lbl_Excel
            // 
            this.lbl_Excel.Control = this.ctrlExcel;
            this.lbl_Excel.Location = new System.Drawing.Point(0, 96);
            this.lbl_Excel.Name = "lbl_Excel";
            this.lbl_Excel.Size = new System.Drawing.Size(1211, 547);
            this.lbl_Excel.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_Excel.TextVisible = false;
            // 
            // lbl_flowLayout
            // 
            this.lbl_flowLayout.Control = this.flowLayoutPanel1;
            this.lbl_flowLayout.Location = new System.Drawing.Point(0, 30);
            this.lbl_flowLayout.MaxSize = new System.Drawing.Size(1211, 36);
            this.lbl_flowLayout.MinSize = new System.Drawing.Size(1211, 36);
            this.lbl_flowLayout.Name = "lbl_flowLayout";
            this.lbl_flowLayout.Size = new System.Drawing.Size(1211, 36);
            this.lbl_flowLayout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_flowLayout.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_flowLayout.TextVisible = false;
            // 
            // lbl_FinYear
            // 
            this.lbl_FinYear.Control = this.usc_fin_year_dropdwnlst1;
            this.lbl_FinYear.Location = new System.Drawing.Point(0, 0);
            this.lbl_FinYear.MaxSize = new System.Drawing.Size(473, 30);
            this.lbl_FinYear.MinSize = new System.Drawing.Size(473, 30);
            this.lbl_FinYear.Name = "lbl_FinYear";
            this.lbl_FinYear.Size = new System.Drawing.Size(473, 30);
            this.lbl_FinYear.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_FinYear.Text = "FinYear";
            this.lbl_FinYear.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lbl_cmbReportFormat
            // 
            this.lbl_cmbReportFormat.Control = this.cmbReportFormat;
            this.lbl_cmbReportFormat.Location = new System.Drawing.Point(473, 0);
            this.lbl_cmbReportFormat.MaxSize = new System.Drawing.Size(218, 30);
            this.lbl_cmbReportFormat.MinSize = new System.Drawing.Size(218, 30);
            this.lbl_cmbReportFormat.Name = "lbl_cmbReportFormat";
            this.lbl_cmbReportFormat.Size = new System.Drawing.Size(218, 30);
            this.lbl_cmbReportFormat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_cmbReportFormat.Text = "Report Format";
            this.lbl_cmbReportFormat.TextSize = new System.Drawing.Size(70, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(691, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(451, 30);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(451, 30);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(451, 30);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_Execute
            // 
            this.lbl_Execute.Control = this.btnExecute;
            this.lbl_Execute.Location = new System.Drawing.Point(1142, 0);
            this.lbl_Execute.MaxSize = new System.Drawing.Size(69, 30);
            this.lbl_Execute.MinSize = new System.Drawing.Size(69, 30);
            this.lbl_Execute.Name = "lbl_Execute";
            this.lbl_Execute.Size = new System.Drawing.Size(69, 30);
            this.lbl_Execute.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Execute.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_Execute.TextVisible = false;
            // 
            // lbl_param
            // 
            this.lbl_param.Control = this.panelFilterParam;
            this.lbl_param.Location = new System.Drawing.Point(0, 66);
            this.lbl_param.MinSize = new System.Drawing.Size(177, 1);
            this.lbl_param.Name = "lbl_param";
            this.lbl_param.Size = new System.Drawing.Size(1211, 1);
            this.lbl_param.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_param.TextSize = new System.Drawing.Size(70, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.spreadsheetFormulaBarControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 67);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(1211, 29);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(1211, 29);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1211, 29);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // SpreadsheetReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1211, 643);
            this.Controls.Add(this.layoutControlMain);
            this.Name = "SpreadsheetReportForm";
            this.Text = "frmSpreadsheetFrm";
            this.Load += new System.EventHandler(this.frmSpreadsheetFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Excel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_flowLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_FinYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_cmbReportFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Execute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_param)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
