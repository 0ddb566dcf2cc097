using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using iReckoner.Browser;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace iReckoner.Masters.TestPlan {
    public class iReckUscTestPlan : UserControl {
        private Validation ValiDate;
        private DataTable gridItem;
        private System.Windows.Forms.Control currentFocusedCtrl;
        private string menuIdValue;
        private DataSet ds_ShowBrowserData;
        private RepositoryItemTextEdit StartRange = null;
        private RepositoryItemTextEdit EndRange = null;
        private RepositoryItemComboBox listValue = null;
        private RepositoryItemLookUpEdit TestId = null;
        private RepositoryItemCheckEdit Active = null;
        private RepositoryItemCheckEdit Mandatory = null;
        private RepositoryItemTextEdit Standardvalue = null;
        private bool flag_First = false;
        private bool flag_CheckCancel = false;
        private DataTable DtVal = null;
        private DataRow[] DrSetVal = null;

        //For Grid Pre-Query Datahandling
        private DataSet DsPrequery;

        public iReckUscTestPlan() {
            InitializeComponent();
            layoutControl_TestPlan.AllowCustomizationMenu = false;
        }

        /// <summary>
        /// Get or Set the DataSource for the Item Grid, This grid displays the tests that belong to the current plan
        /// </summary>
        public DataTable GridItem { get => gridItem; set => gridItem = value; }

        /// <summary>
        /// When we need to add validations or conditions, we may need to get the control which is under focus, to do that we need to track the FOCUSED controll. So that whenever user focus on a control will be stored in this field so that it will be used in other events.
        /// </summary>
        private System.Windows.Forms.Control CurrentFocusedCtrl { get => currentFocusedCtrl; set => currentFocusedCtrl = value; }

        public string menuid { get => menuIdValue; set => menuIdValue = value; }

        /// <summary>
        /// Loads the Item Grid with the tests of the current plan
        /// </summary>
        private void BindLookUPEditorValues() {
            try {
                if (PlanId.Text != "") {
                    DataRow i = DtVal.Rows[0];
                    ItemGridStr(Convert.ToString(i["PlanId"]));
                }
                else {
                    ItemGridStr("0");
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds Validations to the currently focused Control, This method always looks up for the current focused control and then checks for the ValidationSet which is avaialbe in element
        /// </summary>
        internal void AddValidations() {
            try {
                var ctrl = CurrentFocusedCtrl;
                if (ctrl != null) {
                    ValidationControl frm = new ValidationControl();
                    string path = Current.GetGenericFilePath("Val");
                    string tableName = "t_TestPlan";
                    System.Data.DataTable dtCol = new System.Data.DataTable();
                    string str = string.Format("select {0} from t_TestPlan where 1=2", ctrl.Name);
                    //this method has been added to make dtCol independent of View
                    dtCol = Current.NodeService.TableSchemaReader(Current.Profile, str);
                    string ColType = dtCol.Rows[0]["DataTypeName"].ToString();
                    frm.ApplyValidations("00000001", "00000001", ("M" + menuid), "Master", ctrl.Name, path, ColType);
                    frm.ShowDialog();
                    System.Xml.XmlDocument XMLVal = new System.Xml.XmlDocument();
                    XMLVal = frm.GetXml();
                    if (XMLVal != null) {
                        Current.SaveGenericFile(XMLVal, "Val.xml");
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds Condition to the currently focused Control, This method always looks up for the current focused control and then checks for the ConditionSet which is avaialbe in element
        /// </summary>
        internal void AddCondition() {
            try {
                var ctrl = CurrentFocusedCtrl;
                if (ctrl != null) {
                    string path = Current.GetGenericFilePath("Cond");
                    ConditionForm frmCond = new ConditionForm("00000001", ("M" + menuid), "Master", ctrl.Name, path, null);
                    frmCond.ShowDialog();
                    System.Xml.XmlDocument XMLCond = new System.Xml.XmlDocument();
                    XMLCond = frmCond.GetXml();

                    if (XMLCond != null) {
                        Current.SaveGenericFile(XMLCond, "Cond.xml");
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Registers GotFocus event for all the controls
        /// </summary>
        internal void RegisterEventHandler() {
            try {
                foreach (var ctrl in layoutControl_TestPlan.Controls) {
                    switch (ctrl.GetType().ToString()) {
                        case "DevExpress.XtraEditors.TextEdit":
                            (ctrl as DevExpress.XtraEditors.TextEdit).GotFocus += new EventHandler(CtrlGotFocus);
                            break;

                        case "DevExpress.XtraEditors.ComboBoxEdit":
                            (ctrl as DevExpress.XtraEditors.ComboBoxEdit).GotFocus += new EventHandler(CtrlGotFocus);
                            break;

                        case "DevExpress.XtraEditors.DateEdit":
                            (ctrl as DevExpress.XtraEditors.DateEdit).GotFocus += new EventHandler(CtrlGotFocus);
                            break;
                    }
                }
            }
            catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Whenever a control is get focused this event triggers and passes the control that has been focused to this class
        /// </summary>
        private void CtrlGotFocus(object sender, EventArgs e) {
            try {
                CurrentFocusedCtrl = (sender as System.Windows.Forms.Control);
            }
            catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void SaveDesignationMaster() {
            if (ValiDate.Validate() && !dxErrorProvider1.HasErrors)
            {
                try {
                    gridView1.FocusedRowHandle = -1;
                    DataTable mastERP = Current.GetHeaderInfo(layoutControl_TestPlan, "t_TestPlan", PlanId.Text);
                    var planId = mastERP.Rows[0]["PlanId"];
                    var planname = mastERP.Rows[0]["PlanName"];
                    mastERP.Rows.RemoveAt(0);
                    DataTable dtDetail = new DataTable();
                    for (int i = 0; i < GridItem.Rows.Count; i++) {
                        mastERP.Rows.Add();
                        mastERP.Rows[i]["CompID"] = "00000001";
                        mastERP.Rows[i]["PlanId"] = planId;
                        mastERP.Rows[i]["PlanName"] = planname;
                        mastERP.Rows[i]["TestId"] = GridItem.Rows[i]["TestId"];
                        mastERP.Rows[i]["StartRange"] = GridItem.Rows[i]["StartRange"];
                        mastERP.Rows[i]["EndRange"] = GridItem.Rows[i]["EndRange"];
                        mastERP.Rows[i]["StdValue"] = GridItem.Rows[i]["StdValue"];
                        mastERP.Rows[i]["ListOfValues"] = GridItem.Rows[i]["ListOfValues"];
                        mastERP.Rows[i]["Mandatory"] = GridItem.Rows[i]["Mandatory"];
                        mastERP.Rows[i]["Active"] = GridItem.Rows[i]["Active"];
                        mastERP.Rows[i]["GroupName"] = GridItem.Rows[i]["GroupName"];
                    }
                    mastERP.TableName = "t_TestPlan";
                    DataSet dsMaster = new DataSet();
                    dsMaster.Tables.Add(mastERP);
                    string _id = Current.NodeService.SaveIndependentMasters(Current.Profile, "PlanId", dsMaster);
                    DevExpress.XtraEditors.XtraMessageBox.Show("Records saved successfully.");
                    PlanId.Text = _id;
                }
                catch (Exception ex) {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Unable to Enter the value" + ex.Message);
                }
            }
            return;
        }

        /// <summary>
        /// Grid Property for Adding,Removing the Grid Rows
        /// </summary>
        private void gridProp() {
            StartRange = new RepositoryItemTextEdit();
            gridControl1.RepositoryItems.Add(StartRange);
            StartRange.AccessibleName = "StartRange";
            StartRange.Mask.MaskType = MaskType.RegEx;
            StartRange.Mask.EditMask = @"\d*\.?\d{0,4}";
            gridView1.Columns["StartRange"].UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gridView1.Columns["StartRange"].ColumnEdit = StartRange;
            gridView1.Columns["StartRange"].OptionsColumn.AllowEdit = true;

            EndRange = new RepositoryItemTextEdit();
            gridControl1.RepositoryItems.Add(StartRange);
            EndRange.AccessibleName = "EndRange";
            EndRange.Mask.MaskType = MaskType.RegEx;
            EndRange.Mask.EditMask = @"\d*\.?\d{0,4}";
            gridView1.Columns["EndRange"].UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gridView1.Columns["EndRange"].ColumnEdit = StartRange;
            gridView1.Columns["EndRange"].OptionsColumn.AllowEdit = true;

            Standardvalue = new RepositoryItemTextEdit();
            gridControl1.RepositoryItems.Add(Standardvalue);
            Standardvalue.AccessibleName = "StdValue";
            Standardvalue.Mask.MaskType = MaskType.RegEx;
            Standardvalue.Mask.EditMask = @"\d*\.?\d{0,4}";
            gridView1.Columns["StdValue"].UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gridView1.Columns["StdValue"].ColumnEdit = StartRange;
            gridView1.Columns["StdValue"].OptionsColumn.AllowEdit = true;

            listValue = new RepositoryItemComboBox();
            gridControl1.RepositoryItems.Add(listValue);
            var b = DsPrequery.Tables[1];
            foreach (DataRow row in b.Rows)
                listValue.Items.Add(row["ListOfValues"]);
            listValue.NullText = "";
            gridControl1.RepositoryItems.Add(listValue);

            gridView1.Columns["ListOfValues"].ColumnEdit = listValue;
            gridView1.Columns["ListOfValues"].OptionsColumn.AllowEdit = true;
            listValue.EditValueChanged += new System.EventHandler(listValue_EditValueChanged);

            TestId = new RepositoryItemLookUpEdit();
            TestId.DataSource = DsPrequery.Tables[0];
            TestId.AccessibleName = "Name";
            TestId.DisplayMember = "Name";
            TestId.ValueMember = "ID";
            TestId.NullText = "";
            gridControl1.RepositoryItems.Add(TestId);
            gridView1.Columns["TestId"].ColumnEdit = TestId;
            gridView1.Columns["TestId"].OptionsColumn.AllowEdit = true;
            TestId.EditValueChanged += new System.EventHandler(TestId_EditValueChanged);
            Active = new RepositoryItemCheckEdit();
            gridView1.Columns["Active"].OptionsColumn.AllowEdit = true;
            Active.ValueChecked = "Y";
            Active.ValueUnchecked = "N";
            gridControl1.RepositoryItems.Add(Active);
            Active.AccessibleName = "Active";
            gridView1.Columns["Active"].Caption = "Active";
            gridView1.Columns["Active"].ColumnEdit = Active;
            this.gridControl1.DataSource = GridItem;

            Mandatory = new RepositoryItemCheckEdit();
            gridView1.Columns["Mandatory"].OptionsColumn.AllowEdit = true;
            Active.ValueChecked = "Y";
            Active.ValueUnchecked = "N";
            gridControl1.RepositoryItems.Add(Active);
            Active.AccessibleName = "Mandatory";
            gridView1.Columns["Mandatory"].Caption = "Mandatory";
            gridView1.Columns["Mandatory"].ColumnEdit = Active;

            this.gridControl1.DataSource = GridItem;
        }

        private void listValue_EditValueChanged(object sender, EventArgs e) {
            try {
                DataRow row = gridView1.GetFocusedDataRow();
                DevExpress.XtraEditors.ComboBoxEdit editor = (DevExpress.XtraEditors.ComboBoxEdit)sender;
                string currentValue = Convert.ToString(editor.EditValue);
                if (currentValue != "")
                    gridView1.Columns["StdValue"].OptionsColumn.AllowEdit = false;
            }
            catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void TestId_EditValueChanged(object sender, EventArgs e) {
            try {
                LookUpEdit editor = (LookUpEdit)sender;
                var customerValue = editor.EditValue;

                string strTestID = customerValue.ToString();
                if (GridItem.Select("TestId='" + strTestID + "'").Count() > 0) {
                    var v = string.IsNullOrEmpty(gridView1.GetFocusedRowCellValue(gridView1.Columns["TestId"]).ToString()) ? DBNull.Value : gridView1.GetFocusedRowCellValue(gridView1.Columns["TestId"]);
                    gridView1.SetFocusedRowCellValue(gridView1.Columns["TestId"], v);
                    DevExpress.XtraEditors.XtraMessageBox.Show("TestId can not be duplicate.....");
                    gridView1.FocusedRowHandle = -1;
                }
                else {
                    gridView1.SetFocusedRowCellValue(gridView1.Columns["TestId"], int.Parse(strTestID));
                }
            }
            catch (Exception) {
                DevExpress.XtraEditors.XtraMessageBox.Show("TestId can not be duplicate.....");
            }
        }

        /// <summary>
        /// Get Item Grid Detail
        /// </summary>
        /// <param name="PlanId"></param>
        public void ItemGridStr(string PlanId) {
            string strSql = "Select * from t_TestPlan where  PlanId='" + (PlanId ?? "").Replace("'", "''") + "'";
            DataSet dsPlanhDetail = Current.NodeService.ExecuteSelectStatement(Current.Profile, strSql);
            GridItem = dsPlanhDetail.Tables[0].Copy();
            this.gridControl1.DataSource = GridItem;
            this.gridView1.Columns["CompId"].Visible = false;
            this.gridView1.Columns["PlanId"].Visible = false;
            this.gridView1.Columns["PlanName"].Visible = false;
            gridProp();
        }

        private void btn_Remarks_Click(object sender, EventArgs e) {
            try {
                string controlName = (sender as Control).Name.ToString().Split('_')[1].ToString();
                System.Windows.Forms.Control[] ctl = layoutControl_TestPlan.Controls.Find(controlName, true);
                if (ctl.Length > 0) {
                    Control theTextbox = ctl[0];
                    TextViewFrm txtViewFrm = new TextViewFrm((theTextbox as TextEdit).Text.ToString(), theTextbox as TextEdit);
                    txtViewFrm.ShowDialog();
                }
            }
            catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// When user change the Company, GetData with Settings needs to be called, because of the Setting changes, some of the libraries need to be loaded again so, this method takes care of this.
        /// </summary>
        internal void GetDataWithSettings() {
            try {
                PlanId.Properties.ReadOnly = true;
                //**************************************The Following Line Initializes the Validations For this Class******************************************//
                ValiDate = new Validation(this, this.layoutControl_TestPlan, dxValidationProvider1, "t_TestDef");
                var ValiDate1 = new Validation(this, "00000001", "00000001", "M" + menuid, "Master", this.layoutControl_TestPlan, dxErrorProvider1);
                RegisterEventHandler();
                DtVal = new DataTable();
                ds_ShowBrowserData = new DataSet();
                ds_ShowBrowserData.Tables.Add(Current.DtGridData);
                DtVal = ds_ShowBrowserData.Tables[0].Clone();

                if (DrSetVal != null && DrSetVal.Length > 0) DtVal.ImportRow(DrSetVal[0]);
                DsPrequery = Current.NodeService.GetMultiPreQueryData(Current.Profile, "Plan_all", "Plan", Convert.ToInt32(Current.TYPE.MASTER));
                new iReckoner.Common.ToolTip(this, this.layoutControl_TestPlan, "Plan", iReckoner.Common.ToolTip.Document.Master);
                PlanId.Focus();
                (this.ParentForm as TestPlanMasterFrm).SetLayoutCtrl(layoutControl_TestPlan);

                flag_First = true;
            }
            catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ctrl + N Action should call this Method
        /// </summary>
        internal void AddNewValue() {
            try {
                if (!flag_First) {
                    GetDataWithSettings();
                }
                Current.ResetBindComboBoxValues(layoutControl_TestPlan, "", "");

                GridItem?.Clear();
                PlanId.EditValue = ("");
            }
            catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void CancelThis() {
            if (PlanId.Text != "") {
                flag_CheckCancel = true;
                SetPosition(PlanId.Text);
            }
        }

        internal void SetPosition(string _id) {
            try {
                string strSql;
                if (flag_CheckCancel) {
                    strSql = Current.NodeService.GetPreQuery("GridData", "Plan", Convert.ToInt32(Current.TYPE.MASTER));
                    //**********Note: As this function do not return Empty dataset we pass an unreal value -999 to meet our requirement********//
                    strSql = string.Format(strSql, "-999", "-999 or PlanId='" + PlanId.Text.Replace("'", "''") + "' ");
                    DataSet ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, strSql);
                    DrSetVal = ds.Tables[0].Select("PlanId='" + PlanId.Text + "'");
                    flag_CheckCancel = false;
                }
                else
                    DrSetVal = Current.DtGridData.Select("PlanId='" + _id + "'");

                if (!flag_First) {
                    GetDataWithSettings();
                }
                else {
                    DtVal.Rows.Clear();
                    DtVal.ImportRow(DrSetVal[0]);
                }

                System.Windows.Forms.Control[] ctl;

                foreach (DataRow dtrow in DtVal.Rows) {
                    foreach (DataColumn dtcol in DtVal.Columns) {
                        ctl = layoutControl_TestPlan.Controls.Find(dtcol.ColumnName, true);

                        if (ctl.Length > 0) {
                            Control theTextbox = ctl[0];
                            switch (theTextbox.GetType().ToString()) {
                                case "DevExpress.XtraEditors.TextEdit":
                                    (theTextbox as DevExpress.XtraEditors.TextEdit).Text = Convert.ToString(dtrow[dtcol.ColumnName]);
                                    break;

                                case "DevExpress.XtraEditors.ComboBoxEdit":
                                    break;

                                case "DevExpress.XtraEditors.CheckEdit":
                                    if (Convert.ToString(dtrow[dtcol.ColumnName]) == "Y") {
                                        (theTextbox as DevExpress.XtraEditors.CheckEdit).Checked = true;
                                    }
                                    else {
                                        (theTextbox as DevExpress.XtraEditors.CheckEdit).Checked = false;
                                    }
                                    break;

                                case "DevExpress.XtraEditors.DateEdit":
                                    (theTextbox as DevExpress.XtraEditors.DateEdit).Text = Convert.ToString(dtrow[dtcol.ColumnName]);
                                    break;
                            }
                        }
                    }
                }
                BindLookUPEditorValues();
            }
            catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void addRowToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                gridView1.AddNewRow();

                gridProp();
            }
            catch (Exception e1) {
                DevExpress.XtraEditors.XtraMessageBox.Show("TestId Duplicate...");
            }
        }

        private void removeRowToolStripMenuItem_Click(object sender, EventArgs e) {
            DataRow focusedRow = gridView1.GetFocusedDataRow();
            if (gridView1.RowCount > 0 && focusedRow != null && focusedRow.RowState != DataRowState.Detached)
                GridItem.Rows.Remove(focusedRow);
        }

        private void PlanId_EditValueChanged(object sender, EventArgs e) {
            if (gridControl1.DataSource == null)
                ItemGridStr("0");
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl_TestPlan;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit PlanName;
        private DevExpress.XtraEditors.TextEdit PlanId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        public DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeRowToolStripMenuItem;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.layoutControl_TestPlan = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PlanName = new DevExpress.XtraEditors.TextEdit();
            this.PlanId = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_TestPlan)).BeginInit();
            this.layoutControl_TestPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl_TestPlan
            // 
            this.layoutControl_TestPlan.Controls.Add(this.gridControl1);
            this.layoutControl_TestPlan.Controls.Add(this.PlanName);
            this.layoutControl_TestPlan.Controls.Add(this.PlanId);
            this.layoutControl_TestPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_TestPlan.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_TestPlan.Name = "layoutControl_TestPlan";
            this.layoutControl_TestPlan.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(513, 416, 250, 350);
            this.layoutControl_TestPlan.Root = this.layoutControlGroup1;
            this.layoutControl_TestPlan.Size = new System.Drawing.Size(1186, 737);
            this.layoutControl_TestPlan.TabIndex = 0;
            this.layoutControl_TestPlan.Text = "layoutControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Location = new System.Drawing.Point(12, 36);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1162, 689);
            this.gridControl1.TabIndex = 13;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRowToolStripMenuItem,
            this.removeRowToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(144, 48);
            // 
            // addRowToolStripMenuItem
            // 
            this.addRowToolStripMenuItem.Name = "addRowToolStripMenuItem";
            this.addRowToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.addRowToolStripMenuItem.Text = "Add Row";
            this.addRowToolStripMenuItem.Click += new System.EventHandler(this.addRowToolStripMenuItem_Click);
            // 
            // removeRowToolStripMenuItem
            // 
            this.removeRowToolStripMenuItem.Name = "removeRowToolStripMenuItem";
            this.removeRowToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.removeRowToolStripMenuItem.Text = "Remove Row";
            this.removeRowToolStripMenuItem.Click += new System.EventHandler(this.removeRowToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // PlanName
            // 
            this.PlanName.Location = new System.Drawing.Point(578, 12);
            this.PlanName.Name = "PlanName";
            this.PlanName.Size = new System.Drawing.Size(586, 20);
            this.PlanName.StyleController = this.layoutControl_TestPlan;
            this.PlanName.TabIndex = 5;
            // 
            // PlanId
            // 
            this.PlanId.Location = new System.Drawing.Point(149, 12);
            this.PlanId.Name = "PlanId";
            this.PlanId.Size = new System.Drawing.Size(217, 20);
            this.PlanId.StyleController = this.layoutControl_TestPlan;
            this.PlanId.TabIndex = 4;
            this.PlanId.EditValueChanged += new System.EventHandler(this.PlanId_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutControlItem5,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1186, 737);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.PlanId;
            this.layoutControlItem1.CustomizationFormText = "PlanId";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Plan Id";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.PlanName;
            this.layoutControlItem2.CustomizationFormText = "Plan Name";
            this.layoutControlItem2.Location = new System.Drawing.Point(429, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Plan Name";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(1156, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(358, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(71, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1166, 693);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // iReckUscTestPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl_TestPlan);
            this.Name = "iReckUscTestPlan";
            this.Size = new System.Drawing.Size(1186, 737);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_TestPlan)).EndInit();
            this.layoutControl_TestPlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
