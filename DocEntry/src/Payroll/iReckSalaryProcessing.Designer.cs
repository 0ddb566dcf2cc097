namespace Payroll
{
    partial class iReckSalaryProcessing
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Designer half: builds the controls whose fields iReckSalaryProcessing.cs declares.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.r3FromLevelToolBar1 = new Reckoner.References.UserControls.R3FromLevelToolBar();
            this.FinancialYear = new DevExpress.XtraEditors.LookUpEdit();
            this.PeriodId = new DevExpress.XtraEditors.LookUpEdit();
            this.TemplateName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Txt_DocNo = new DevExpress.XtraEditors.LookUpEdit();
            this.EmployeeId = new DevExpress.XtraEditors.LookUpEdit();
            this.DepartmentId = new DevExpress.XtraEditors.LookUpEdit();
            this.DivisonId = new DevExpress.XtraEditors.LookUpEdit();
            this.LocationId = new DevExpress.XtraEditors.LookUpEdit();
            this.ProjectId = new DevExpress.XtraEditors.LookUpEdit();
            this.DocSlNo = new DevExpress.XtraEditors.TextEdit();
            this.txt_RevNo = new DevExpress.XtraEditors.TextEdit();
            this.Lbl_Docdate = new DevExpress.XtraEditors.LabelControl();
            this.Status = new DevExpress.XtraEditors.LabelControl();
            this.Bttn_LastTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.Bttn_ApplyDefnData = new DevExpress.XtraEditors.SimpleButton();
            this.Bttn_LatestTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_voucher = new DevExpress.XtraGrid.GridControl();
            this.gv_voucher = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addAutoGenerationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LblPeriodId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Employee = new DevExpress.XtraLayout.LayoutControlItem();
            this.Department = new DevExpress.XtraLayout.LayoutControlItem();
            this.Divison = new DevExpress.XtraLayout.LayoutControlItem();
            this.Location = new DevExpress.XtraLayout.LayoutControlItem();
            this.Project = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_DocSlNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_LoadLastTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_RestoreDefaultValues = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_LatestTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.panel_status = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lbl_panelstatus = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.r3FromLevelToolBar1, this.FinancialYear, this.PeriodId, this.TemplateName, this.Txt_DocNo, this.EmployeeId, this.DepartmentId,
            this.DivisonId, this.LocationId, this.ProjectId, this.DocSlNo, this.txt_RevNo, this.Lbl_Docdate, this.Status, this.Bttn_LastTemplate,
            this.Bttn_ApplyDefnData, this.Bttn_LatestTemplate, this.gridControl1, this.gridControl2, this.gridControl3, this.gc_voucher});
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1000, 560);
            this.r3FromLevelToolBar1.Name = "r3FromLevelToolBar1";
            this.r3FromLevelToolBar1.Load += new System.EventHandler(this.r3FromLevelToolBar1_Load);
            this.FinancialYear.Name = "FinancialYear";
            this.FinancialYear.EditValueChanged += new System.EventHandler(this.FinancialYear_EditValueChanged);
            this.PeriodId.Name = "PeriodId";
            this.TemplateName.Name = "TemplateName";
            this.Txt_DocNo.Name = "Txt_DocNo";
            this.Txt_DocNo.Properties.ValueMember = "DocNo";
            this.Txt_DocNo.Properties.DisplayMember = "DocNum";
            this.Txt_DocNo.EditValueChanged += new System.EventHandler(this.Txt_DocNo_EditValueChanged);
            this.EmployeeId.Name = "EmployeeId";
            this.DepartmentId.Name = "DepartmentId";
            this.DivisonId.Name = "DivisonId";
            this.LocationId.Name = "LocationId";
            this.ProjectId.Name = "ProjectId";
            this.DocSlNo.Name = "DocSlNo";
            this.txt_RevNo.Name = "txt_RevNo";
            this.Lbl_Docdate.Name = "Lbl_Docdate";
            this.Status.Name = "Status";
            this.Bttn_LastTemplate.Name = "Bttn_LastTemplate";
            this.Bttn_LastTemplate.Text = "Load Last Template";
            this.Bttn_LastTemplate.Click += new System.EventHandler(this.Bttn_LastTemplate_Click);
            this.Bttn_ApplyDefnData.Name = "Bttn_ApplyDefnData";
            this.Bttn_ApplyDefnData.Text = "Restore Default Values";
            this.Bttn_ApplyDefnData.Click += new System.EventHandler(this.Bttn_ApplyDefnData_Click);
            this.Bttn_LatestTemplate.Name = "Bttn_LatestTemplate";
            this.Bttn_LatestTemplate.Text = "Latest Template";
            this.Bttn_LatestTemplate.Click += new System.EventHandler(this.Bttn_LatestTemplate_Click);
            // 
            // grids
            // 
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView2 });
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView3 });
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gc_voucher.MainView = this.gv_voucher;
            this.gc_voucher.Name = "gc_voucher";
            this.gc_voucher.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_voucher });
            this.gv_voucher.GridControl = this.gc_voucher;
            this.gv_voucher.Name = "gv_voucher";
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addAutoGenerationToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.addAutoGenerationToolStripMenuItem.Name = "addAutoGenerationToolStripMenuItem";
            this.addAutoGenerationToolStripMenuItem.Text = "Add Auto Generation";
            this.addAutoGenerationToolStripMenuItem.Click += new System.EventHandler(this.addAutoGenerationToolStripMenuItem_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3, this.layoutControlItem5, this.LblPeriodId, this.layoutControlItem10, this.layoutControlItem7, this.Employee,
            this.Department, this.Divison, this.Location, this.Project, this.layoutControlItem_DocSlNo, this.layoutControlItem4, this.layoutControlItem8,
            this.layoutControlItem9, this.layoutControlItem_LoadLastTemplate, this.layoutControlItem_RestoreDefaultValues,
            this.layoutControlItem_LatestTemplate, this.emptySpaceItem1, this.tabbedControlGroup1, this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.SetItem(this.layoutControlItem3, this.r3FromLevelToolBar1, "", 0, 0, 1080, 40);
            this.SetItem(this.layoutControlItem5, this.FinancialYear, "Financial Year", 0, 40, 270, 24);
            this.SetItem(this.LblPeriodId, this.PeriodId, "Period", 270, 40, 270, 24);
            this.SetItem(this.layoutControlItem10, this.TemplateName, "Template", 540, 40, 270, 24);
            this.SetItem(this.layoutControlItem7, this.Txt_DocNo, "Doc No", 810, 40, 270, 24);
            this.SetItem(this.Employee, this.EmployeeId, "Employee", 0, 64, 270, 24);
            this.SetItem(this.Department, this.DepartmentId, "Department", 270, 64, 270, 24);
            this.SetItem(this.Divison, this.DivisonId, "Division", 540, 64, 270, 24);
            this.SetItem(this.Location, this.LocationId, "Location", 810, 64, 270, 24);
            this.SetItem(this.Project, this.ProjectId, "Project", 0, 88, 270, 24);
            this.SetItem(this.layoutControlItem_DocSlNo, this.DocSlNo, "Doc Sl No", 270, 88, 270, 24);
            this.SetItem(this.layoutControlItem4, this.txt_RevNo, "Revision No", 540, 88, 270, 24);
            this.SetItem(this.layoutControlItem8, this.Lbl_Docdate, "Doc Date", 810, 88, 140, 24);
            this.SetItem(this.layoutControlItem9, this.Status, "Status", 950, 88, 130, 24);
            this.SetItem(this.layoutControlItem_LoadLastTemplate, this.Bttn_LastTemplate, "", 0, 112, 180, 26);
            this.SetItem(this.layoutControlItem_RestoreDefaultValues, this.Bttn_ApplyDefnData, "", 180, 112, 180, 26);
            this.SetItem(this.layoutControlItem_LatestTemplate, this.Bttn_LatestTemplate, "", 360, 112, 180, 26);
            this.emptySpaceItem1.Location = new System.Drawing.Point(540, 112);
            this.emptySpaceItem1.Size = new System.Drawing.Size(540, 26);
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 138);
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1080, 367);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2, this.layoutControlGroup3, this.layoutControlGroup4, this.layoutControlGroup5});
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 505);
            this.emptySpaceItem2.Size = new System.Drawing.Size(1080, 10);
            this.SetPage(this.layoutControlGroup2, "layoutControlGroup2", "Attendance", this.layoutControlItem6, this.gridControl1);
            this.SetPage(this.layoutControlGroup3, "layoutControlGroup3", "Rate", this.layoutControlItem1, this.gridControl2);
            this.SetPage(this.layoutControlGroup4, "layoutControlGroup4", "Amount", this.layoutControlItem2, this.gridControl3);
            this.layoutControlGroup3.Shown += new System.EventHandler(this.layoutControlGroup3_Shown);
            this.layoutControlGroup4.Shown += new System.EventHandler(this.layoutControlGroup4_Shown);
            this.SetPage(this.layoutControlGroup5, "layoutControlGroup5", "Voucher", this.layoutControlItem11, this.gc_voucher);
            // 
            // panel_status
            // 
            this.panel_status.Controls.AddRange(new System.Windows.Forms.Control[] { this.pictureBox4, this.lbl_panelstatus, this.linkLabel1 });
            this.panel_status.Location = new System.Drawing.Point(400, 250);
            this.panel_status.Name = "panel_status";
            this.panel_status.Size = new System.Drawing.Size(300, 60);
            this.panel_status.Visible = false;
            this.pictureBox4.Location = new System.Drawing.Point(8, 14);
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.lbl_panelstatus.Location = new System.Drawing.Point(48, 22);
            this.lbl_panelstatus.Size = new System.Drawing.Size(240, 16);
            this.linkLabel1.Visible = false;
            // 
            // iReckSalaryProcessing
            // 
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.panel_status);
            this.Controls.Add(this.layoutControl1);
            this.Name = "iReckSalaryProcessing";
            this.Load += new System.EventHandler(this.iReckSalaryProcessing_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.iReckSalaryProcessing_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void SetItem(DevExpress.XtraLayout.LayoutControlItem item, System.Windows.Forms.Control control, string text, int x, int y, int w, int h)
        {
            item.Control = control;
            item.Name = item.Name ?? control.Name;
            item.Text = text;
            item.TextVisible = text != "";
            item.Location = new System.Drawing.Point(x, y);
            item.Size = new System.Drawing.Size(w, h);
        }

        private void SetPage(DevExpress.XtraLayout.LayoutControlGroup page, string name, string text, DevExpress.XtraLayout.LayoutControlItem item, System.Windows.Forms.Control grid)
        {
            page.Name = name;
            page.Text = text;
            page.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { item });
            this.SetItem(item, grid, "", 0, 0, 1060, 320);
        }

        #endregion
    }
}
