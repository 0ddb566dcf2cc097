namespace Payroll
{
    partial class iReckSalaryIncrementLatest
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Designer half: builds the controls whose fields iReckSalaryIncrementLatest.cs declares.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.r3FromLevelToolBar1 = new Reckoner.References.UserControls.R3FromLevelToolBar();
            this.FinancialYear = new DevExpress.XtraEditors.LookUpEdit();
            this.PeriodId = new DevExpress.XtraEditors.LookUpEdit();
            this.TemplateName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Txt_DocNo = new DevExpress.XtraEditors.TextEdit();
            this.EmployeeId = new DevExpress.XtraEditors.LookUpEdit();
            this.DepartmentId = new DevExpress.XtraEditors.LookUpEdit();
            this.DivisonId = new DevExpress.XtraEditors.LookUpEdit();
            this.LocationId = new DevExpress.XtraEditors.LookUpEdit();
            this.ProjectId = new DevExpress.XtraEditors.LookUpEdit();
            this.Lbl_Docdate = new DevExpress.XtraEditors.LabelControl();
            this.Status = new DevExpress.XtraEditors.LabelControl();
            this.Bttn_LastTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.Bttn_ApplyChangedData = new DevExpress.XtraEditors.SimpleButton();
            this.Bttn_LatestTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl6 = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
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
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_LoadLastTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_RestoreDefaultValues = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_LatestTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup_Current = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup_Revised = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup_Difference = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.r3FromLevelToolBar1, this.FinancialYear, this.PeriodId, this.TemplateName, this.Txt_DocNo, this.EmployeeId, this.DepartmentId,
            this.DivisonId, this.LocationId, this.ProjectId, this.Lbl_Docdate, this.Status, this.Bttn_LastTemplate,
            this.Bttn_ApplyChangedData, this.Bttn_LatestTemplate, this.gridControl1, this.gridControl2, this.gridControl3, this.gridControl4, this.gridControl5, this.gridControl6});
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(990, 560);
            this.r3FromLevelToolBar1.Name = "r3FromLevelToolBar1";
            this.FinancialYear.Name = "FinancialYear";
            this.FinancialYear.EditValueChanged += new System.EventHandler(this.FinancialYear_EditValueChanged);
            this.PeriodId.Name = "PeriodId";
            this.TemplateName.Name = "TemplateName";
            this.Txt_DocNo.Name = "Txt_DocNo";
            this.EmployeeId.Name = "EmployeeId";
            this.DepartmentId.Name = "DepartmentId";
            this.DivisonId.Name = "DivisonId";
            this.LocationId.Name = "LocationId";
            this.ProjectId.Name = "ProjectId";
            this.Lbl_Docdate.Name = "Lbl_Docdate";
            this.Status.Name = "Status";
            this.Bttn_LastTemplate.Name = "Bttn_LastTemplate";
            this.Bttn_LastTemplate.Text = "Load Last Template";
            this.Bttn_LastTemplate.Click += new System.EventHandler(this.Bttn_LastTemplate_Click);
            this.Bttn_ApplyChangedData.Name = "Bttn_ApplyChangedData";
            this.Bttn_ApplyChangedData.Text = "Apply Changed Data";
            this.Bttn_ApplyChangedData.Click += new System.EventHandler(this.Bttn_ApplyChangedData_Click);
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
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView3 });
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridControl4.MainView = this.gridView4;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView4 });
            this.gridView4.GridControl = this.gridControl4;
            this.gridView4.Name = "gridView4";
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView5 });
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView5_RowCellStyle);
            this.gridView5.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView5_CellValueChanged);
            this.gridView5.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView5_RowCellClick);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(new System.ComponentModel.ComponentResourceManager(typeof(Payroll.SalaryProjectedTax.ProjectedSalaryTax)).GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "Service Manager.png");
            this.imageCollection2.Images.SetKeyName(1, "funct.png");
            this.imageCollection2.Images.SetKeyName(2, "view_choose.png");
            this.gridView4.Images = this.imageCollection2;
            this.gridView5.Images = this.imageCollection2;
            this.gridView6.Images = this.imageCollection2;
            this.gridControl6.MainView = this.gridView6;
            this.gridControl6.Name = "gridControl6";
            this.gridControl6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView6 });
            this.gridView6.GridControl = this.gridControl6;
            this.gridView6.Name = "gridView6";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3, this.layoutControlItem5, this.LblPeriodId, this.layoutControlItem10, this.layoutControlItem7, this.Employee,
            this.Department, this.Divison, this.Location, this.Project, this.layoutControlItem8,
            this.layoutControlItem9, this.layoutControlItem_LoadLastTemplate, this.layoutControlItem_RestoreDefaultValues,
            this.layoutControlItem_LatestTemplate, this.tabbedControlGroup1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.SetItem(this.layoutControlItem10, this.r3FromLevelToolBar1, "", 0, 0, 1080, 40);
            this.SetItem(this.layoutControlItem5, this.FinancialYear, "Financial Year", 0, 40, 270, 24);
            this.SetItem(this.LblPeriodId, this.PeriodId, "Period", 270, 40, 270, 24);
            this.SetItem(this.layoutControlItem3, this.TemplateName, "Template", 540, 40, 270, 24);
            this.SetItem(this.layoutControlItem7, this.Txt_DocNo, "Doc No", 810, 40, 270, 24);
            this.SetItem(this.Employee, this.EmployeeId, "Employee", 0, 64, 270, 24);
            this.SetItem(this.Department, this.DepartmentId, "Department", 270, 64, 270, 24);
            this.SetItem(this.Divison, this.DivisonId, "Division", 540, 64, 270, 24);
            this.SetItem(this.Location, this.LocationId, "Location", 810, 64, 270, 24);
            this.SetItem(this.Project, this.ProjectId, "Project", 0, 88, 270, 24);
            this.SetItem(this.layoutControlItem8, this.Lbl_Docdate, "Doc Date", 810, 88, 140, 24);
            this.SetItem(this.layoutControlItem9, this.Status, "Status", 950, 88, 130, 24);
            this.SetItem(this.layoutControlItem_LoadLastTemplate, this.Bttn_LastTemplate, "", 0, 112, 180, 26);
            this.SetItem(this.layoutControlItem_RestoreDefaultValues, this.Bttn_ApplyChangedData, "", 180, 112, 180, 26);
            this.SetItem(this.layoutControlItem_LatestTemplate, this.Bttn_LatestTemplate, "", 360, 112, 180, 26);
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 138);
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1080, 367);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2, this.layoutControlGroup3, this.layoutControlGroup4, this.layoutControlGroup_Current, this.layoutControlGroup_Revised, this.layoutControlGroup_Difference});
            this.SetPage(this.layoutControlGroup2, "layoutControlGroup2", "Attendance", this.layoutControlItem6, this.gridControl1);
            this.SetPage(this.layoutControlGroup3, "layoutControlGroup3", "Rate", this.layoutControlItem1, this.gridControl2);
            this.SetPage(this.layoutControlGroup4, "layoutControlGroup4", "Amount", this.layoutControlItem2, this.gridControl3);
            this.SetPage(this.layoutControlGroup_Current, "layoutControlGroup_Current", "Current", this.layoutControlItem4, this.gridControl4);
            this.SetPage(this.layoutControlGroup_Revised, "layoutControlGroup_Revised", "Revised", this.layoutControlItem11, this.gridControl5);
            this.SetPage(this.layoutControlGroup_Difference, "layoutControlGroup_Difference", "Difference", this.layoutControlItem12, this.gridControl6);
            this.layoutControlGroup_Current.Shown += new System.EventHandler(this.layoutControlGroup_Current_Shown);
            this.layoutControlGroup_Revised.Shown += new System.EventHandler(this.layoutControlGroup_Current_Shown);
            this.layoutControlGroup_Difference.Shown += new System.EventHandler(this.layoutControlGroup_Difference_Shown);
            // 
            // iReckSalaryIncrementLatest
            // 
            this.ClientSize = new System.Drawing.Size(990, 560);
            this.Controls.Add(this.layoutControl1);
            this.Name = "iReckSalaryIncrementLatest";
            this.Load += new System.EventHandler(this.iReckSalaryProcessing_Load);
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
