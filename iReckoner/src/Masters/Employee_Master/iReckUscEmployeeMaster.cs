/*
 * Partial user control behind the employee master screen. It loads dropdown data, binds the lookup
 * editors, and either fills those editors from the loaded employee row or clears them. On save it
 * gathers the header, family, salary component and party address tables into one DataSet and sends
 * it to the service, then records field changes and attachments as history. GetDataWithSettings
 * must run before the other methods, because it builds DtVal, DsPrequery, ds_ShowBrowserData and
 * ValiDate, which they read. The focus handler stores the last focused editor in
 * CurrentFocusedCtrl, which AddValidations and AddCondition use to pick the field they configure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using Reckoner;
using System.Xml;
using iReckoner.Common;
using iReckoner.Browser;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid;
using System.Net.Mail;
using DevExpress.XtraEditors.Controls;
using System.Media;

namespace iReckoner.Masters.Employee_Master {
    public partial class iReckUscEmployeeMaster : UserControl {

        #region função to bind loolup editors deafult values
        /// <summary>
        /// Fills each lookup editor from the first row of DtVal when an employee id is shown, and
        /// otherwise sets each one to DBNull so it shows no selection. The first branch needs DtVal
        /// to hold a row whenever EmployeeId is non-empty; if it holds none, Rows[0] throws and the
        /// catch shows the message. Convert.ToString turns a DBNull column into "".
        /// </summary>
        private void BindLookUPEditorValues() {
            try {
                if (EmployeeId.Text != "") {

                    DataRow r = DtVal.Rows[0];
                    ReferredType.EditValue = Convert.ToString(r["ReferredType"]);
                    EmployeeType.EditValue = Convert.ToString(r["EmployeeType"]);
                    Status.EditValue = Convert.ToString(r["Status"]);
                    Category.EditValue = Convert.ToString(r["Category"]);
                    Gender.EditValue = Convert.ToString(r["Gender"]);
                    // Trim removes surrounding spaces before the value is matched against the
                    // lookup's ID values, which only Leavegroup and Nationality get here.
                    Leavegroup.EditValue =Convert.ToString(r["Leavegroup"]).Trim();
                    MaritalStatus.EditValue = Convert.ToString(r["MaritalStatus"]);
                    Department.EditValue = Convert.ToString(r["Department"]);
                    Designation.EditValue = Convert.ToString(r["Designation"]);
                    Grade.EditValue = Convert.ToString(r["Grade"]);
                    Division.EditValue = Convert.ToString(r["Division"]);
                    Project.EditValue = Convert.ToString(r["Project"]);
                    Location.EditValue = Convert.ToString(r["Location"]);
                    UnitIdEmployee.EditValue = Convert.ToString(r["UnitIdEmployee"]);
                    Shift.EditValue = Convert.ToString(r["Shift"]);
                    CostCentre.EditValue = Convert.ToString(r["CostCentre"]);
                    // The AccountId editor reads the AccountIdControl column, so the control name
                    // and the column name differ here.
                    AccountId.EditValue = Convert.ToString(r["AccountIdControl"]);
                    AccountIdExpense.EditValue = Convert.ToString(r["AccountIdExpense"]);
                    SalaryTemplate.EditValue = Convert.ToString(r["SalaryTemplate"]);
                    PartyId.EditValue = Convert.ToString(r["PartyId"]);
                    Nationality.EditValue = Convert.ToString(r["Nationality"]).Trim();
                }
                else {
                    ReferredType.EditValue = DBNull.Value;
                    EmployeeType.EditValue = DBNull.Value;
                    Category.EditValue = DBNull.Value;
                    Status.EditValue = DBNull.Value;
                    Gender.EditValue = DBNull.Value;
                    Leavegroup.EditValue = DBNull.Value;
                    MaritalStatus.EditValue = DBNull.Value;
                    Department.EditValue = DBNull.Value;
                    Designation.EditValue = DBNull.Value;
                    Grade.EditValue = DBNull.Value;
                    Division.EditValue = DBNull.Value;
                    Project.EditValue = DBNull.Value;
                    Location.EditValue = DBNull.Value;
                    UnitIdEmployee.EditValue = DBNull.Value;
                    Shift.EditValue = DBNull.Value;
                    CostCentre.EditValue = DBNull.Value;
                    AccountId.EditValue = DBNull.Value;
                    AccountIdExpense.EditValue = DBNull.Value;
                    SalaryTemplate.EditValue = DBNull.Value;
                    PartyId.EditValue = DBNull.Value;
                    // Only the new-employee branch resets the currency, setting it to the base
                    // currency from References.
                    CurrencyId.Text = Reckoner.References.Current.BaseCurrencyId;
                    Nationality.EditValue = DBNull.Value;
                    
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region funcition to display and image in picture edit
        /// <summary>
        /// Acts only once the employee has an id, because the upload is keyed by that id. LoadImage
        /// lets the user pick a file; the picked file's location is then uploaded under "Employee".
        /// Any exception is swallowed, so a failed load or upload gives no message.
        /// </summary>
        private void pictureEdit1_DoubleClick(object sender, EventArgs e) {
            try {
                if (!string.IsNullOrEmpty(this.EmployeeId.Text)) {
                    pictureEdit1.LoadImage();
                    pictureEdit1.Properties.SizeMode = PictureSizeMode.Stretch;
                    pictureEdit1.Size = pictureEdit1.Image.Size;
                    Current.ImageUplode(pictureEdit1.GetLoadedImageLocation(), "Employee", this.EmployeeId.Text);
                }
            }
            catch (Exception ex) {

            }
        }
        #endregion

        #region function to apply validations
        /// <summary>
        /// Opens the validation designer for the field that last had focus. That field is
        /// CurrentFocusedCtrl, set by CtrlGotFocus. The control's Name is used as a column of
        /// t_employee_master, so the control must be named exactly like a column. If the dialog
        /// returns XML, it is saved as Val.xml.
        /// </summary>
        internal void AddValidations() {
            try {
                Control ctrl = CurrentFocusedCtrl;

                if (ctrl != null) {
                    ValidationControl val = new ValidationControl();
                    string path = Current.GetGenericFilePath("Val");
                    string iAppTable = "t_employee_master";

                    DataTable dtDataTypeName = new DataTable();
                    // The false condition returns no rows but still yields the column's schema.
                    // For example, a focused EmployeeId gives "select EmployeeId from
                    // t_employee_master where 1=2".
                    string sqry = string.Format("select {0} from {1} where 1=2", ctrl.Name, iAppTable);
                    dtDataTypeName = Current.NodeService.TableSchemaReader(Current.Profile, sqry);
                    // The schema reader's first row describes the selected column, and its
                    // DataTypeName is passed on so the dialog knows the field's database type.
                    string sDataTypeName = dtDataTypeName.Rows[0]["DataTypeName"].ToString();

                    val.ApplyValidations("00000001", "00000001", "M" + menuid, "Master", ctrl.Name, path, sDataTypeName);
                    val.ShowDialog();

                    XmlDocument decDoc = new XmlDocument();
                    decDoc = val.GetXml();
                    if (decDoc != null) {
                        Current.SaveGenericFile(decDoc, "Val.xml");
                    }
                }
                else
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } 
        #endregion

        #region function to apply conditions
        /// <summary>
        /// Same pattern as AddValidations, but it opens the condition designer for the focused
        /// field. It needs no schema lookup, and the result is saved as Cond.xml.
        /// </summary>
        internal void AddCondition() {
            try {
                Control ctrl = CurrentFocusedCtrl;

                if (ctrl != null) {
                    string path = Current.GetGenericFilePath("Cond");
                    ConditionForm cond = new ConditionForm("00000001", "M" + menuid, "Master", ctrl.Name, path, null);
                    cond.ShowDialog();

                    XmlDocument decDoc = new XmlDocument();
                    decDoc = cond.GetXml();
                    if (decDoc != null) {
                        Current.SaveGenericFile(decDoc, "Cond.xml");
                    }
                }
                else
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region functionto Register evernt handler
        /// <summary>
        /// Hooks CtrlGotFocus onto the editors so the field-level designers know which field is
        /// current. Matching is by exact runtime type name, so derived editors with other type
        /// names, such as LookUpEdit or MemoEdit, are not hooked and never become
        /// CurrentFocusedCtrl.
        /// </summary>
        internal void RegisterEventHandler() {
            try {
                // Only the direct children of the layout control are enumerated; nested controls
                // are not visited.
                foreach (Control ctrl in this.layoutControl_Employee.Controls) {
                    switch (ctrl.GetType().ToString()) {
                        case "DevExpress.XtraEditors.TextEdit":
                        case "DevExpress.XtraEditors.ComboBoxEdit":
                        case "DevExpress.XtraEditors.DateEdit":
                            ctrl.GotFocus += new EventHandler(CtrlGotFocus);
                            break;
                    }
                }
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps the sender after focus moves on, so a menu action taken later still targets the
        /// last edited field.
        /// </summary>
        private void CtrlGotFocus(object sender, EventArgs e) {
            try {
                CurrentFocusedCtrl = (Control)sender;
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } 
        #endregion

        #region function to save data
        /// <summary>
        /// Runs only when ValiDate passes and the error provider holds no errors; otherwise it
        /// returns without a message from this method. ds.Tables[0] must be the header table,
        /// because the history step compares it column by column with DtVal. A non-empty string
        /// from the service means the save succeeded.
        /// </summary>
        internal void SaveEmployeeMaster() {
            if (ValiDate.Validate() && !dxErrorProvider1.HasErrors) {
                try {
                    DataSet ds = new DataSet();
                    // GetHeaderInfo builds the employee header from the layout control's fields,
                    // keyed by the current EmployeeId.
                    DataTable dt = Current.GetHeaderInfo(layoutControl_Employee, "t_employee_master",EmployeeId.Text);
                    dt.TableName = "t_employee_master";
                    ds.Tables.Add(dt);
                    // Moving focus off the family row makes the view post the cell still being typed
                    // into its table, so the copy below sees it.
                    gridView_FamilyDetails.FocusedRowHandle = -1;

                    // The family table is left out entirely when the grid has no rows.
                    if (gridView_FamilyDetails.RowCount > 0) {
                        // A copy is taken so the checks and AcceptChanges do not touch the grid's
                        // bound table. AcceptChanges marks each copied row Unchanged and drops
                        // rows marked Deleted.
                        DataTable dtFamilyDetails = ((DataTable)gridControl_FamilyDetails.DataSource).Copy();
                        dtFamilyDetails.TableName = "t_employee_family_detail";
                        dtFamilyDetails.AcceptChanges();
                        // The checks run in this order: RelationType, RelationName, Gender. The
                        // first one that finds a null shows its warning and abandons the whole
                        // save before the service is called.
                        if (dtFamilyDetails.Select("RelationType is Null").Length > 0) {
                            XtraMessageBox.Show("Select Relation Type first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        if (dtFamilyDetails.Select("RelationName is Null").Length > 0) {
                            XtraMessageBox.Show("Select Relation Name first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        if (dtFamilyDetails.Select("Gender is Null").Length > 0) {
                            XtraMessageBox.Show("Select Gender first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        ds.Tables.Add(dtFamilyDetails);
                    }
                    
                    if (gridView_Components.RowCount > 0) {
                        // Only components flagged Allowed='Y' are sent. The Length check comes
                        // first because CopyToDataTable throws on an empty row set, so with no
                        // allowed rows no component table is added.
                        if (((DataTable)gridControl_Components.DataSource).Select("Allowed='Y'").Length > 0) {
                            DataTable dtEmployeeSalaryComputation = ((DataTable)gridControl_Components.DataSource).Select("Allowed='Y'").CopyToDataTable();
                            dtEmployeeSalaryComputation.TableName = "t_employee_sal_compnt_link_defn";
                            dtEmployeeSalaryComputation.AcceptChanges();
                            ds.Tables.Add(dtEmployeeSalaryComputation);
                        }
                    }

                    // The party table is sent only when the browser data holds t_party_master. It
                    // is copied, and an empty row is added if it has none, so the Rows[0] writes
                    // below always have a row; only that first row is written.
                    if (ds_ShowBrowserData.Tables["t_party_master"] != null) {
                        DataTable dtParty = ds_ShowBrowserData.Tables["t_party_master"].Copy();

                        if (dtParty.Rows.Count == 0) {
                            DataRow party_drow = dtParty.NewRow();
                            dtParty.Rows.Add(party_drow);
                        }

                        dtParty.Rows[0]["PerAdd1"] = PerAdd1.Text;
                        dtParty.Rows[0]["PerAdd2"] = PerAdd2.Text;
                        dtParty.Rows[0]["PerCity"] = PerCity.Text;
                        dtParty.Rows[0]["PerState"] = PerState.Text;
                        // The country fields take EditValue, the lookup's ID, while the other
                        // address fields take the displayed Text.
                        dtParty.Rows[0]["PerCountryId"] = PerCountryId.EditValue;
                        dtParty.Rows[0]["PerZip"] = PerZip.Text;
                        dtParty.Rows[0]["PerTelephone"] = PerTelephone.Text;
                        dtParty.Rows[0]["PerTelex"] = PerTelex.Text;
                        dtParty.Rows[0]["PerFax"] = PerFax.Text;
                        dtParty.Rows[0]["PerEmail"] = PerEmail.Text;

                        dtParty.Rows[0]["CorrAdd1"] = CorrAdd1.Text;
                        dtParty.Rows[0]["CorrAdd2"] = CorrAdd2.Text;
                        dtParty.Rows[0]["CorrCity"] = CorrCity.Text;
                        dtParty.Rows[0]["CorrCountryId"] = CorrCountryId.EditValue;
                        dtParty.Rows[0]["CorrTelephone"] = CorrTelephone.Text;
                        dtParty.Rows[0]["CorrTelex"] = CorrTelex.Text;
                        dtParty.Rows[0]["CorrZip"] = CorrZip.Text;
                        dtParty.Rows[0]["CorrState"] = CorrState.Text;
                        dtParty.Rows[0]["CorrFax"] = CorrFax.Text;
                        dtParty.Rows[0]["CorrEmail"] = CorrEmail.Text;
                        dtParty.Rows[0]["CurrencyId"] = CurrencyId.Text;
                        ds.Tables.Add(dtParty);
                    }


                    // The employee save is a single call carrying every table gathered above; its
                    // return drives both the history step and the final message.
                    string ret = Current.NodeService.SaveIndependentMasters(Current.Profile, "Employee", ds);

                    // History is written only for an existing employee, that is, when EmployeeId
                    // is not empty. It runs after the main save and only when ret reports
                    // success.
                    if (EmployeeId.Text != "" && ret != "") {
                        // The 1=2 conditions return empty tables that carry the schemas of
                        // t_history and t_history_detail, and these are cloned below.
                        string smfgqry = @"select * from t_history where 1=2;
                                                         select * from t_history_detail where 1=2;";

                        DataSet olddset = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, smfgqry);

                        // One header row describes the history entry. Id is left DBNull, and
                        // detail rows leave HistoryId DBNull as well.
                        DataTable header = olddset.Tables[0].Clone();
                        DataRow drow = header.NewRow();
                        drow["Id"] = DBNull.Value;
                        drow["JournalType"] = "Enity";
                        drow["JournalId"] = "Employee";
                        drow["JournalNo"] = EmployeeId.Text;
                        drow["UserId"] = Current.UserId;
                        drow["CreatedDate"] = DateTime.Now;
                        drow["PrivateNotes"] = "0";

                        header.Rows.Add(drow);
                        header.TableName = "t_history";

                        DataTable detail = olddset.Tables[1].Clone();
                        detail.TableName = "t_history_detail";

                        // Each header column is compared as a string with the originally loaded
                        // row in DtVal, and only differences become detail rows. For example,
                        // Grade loaded as "G1" and saved as "G2" adds Property=Grade, OldValue=G1,
                        // Value=G2. DBNull and "" compare equal. A column missing from DtVal
                        // throws and is skipped by the inner catch.
                        foreach (DataColumn dc in ds.Tables[0].Columns) {
                            try {
                                if (Convert.ToString(ds.Tables[0].Rows[0][dc.ColumnName]) != Convert.ToString(DtVal.Rows[0][dc.ColumnName])) {
                                    drow = detail.NewRow();
                                    drow["Id"] = DBNull.Value;
                                    drow["HistoryId"] = DBNull.Value;
                                    drow["Property"] = dc.ColumnName;
                                    drow["PropKey"] = dc.ColumnName;
                                    drow["OldValue"] = DtVal.Rows[0][dc.ColumnName];
                                    drow["Value"] = ds.Tables[0].Rows[0][dc.ColumnName];
                                    detail.Rows.Add(drow);
                                }
                            }
                            catch (Exception ex) {

                            }

                        }

                        // Each attachment row with a file name is renamed in place to "Employee_"
                        // + id + name, with no separator. For example, id E001 with cv.pdf becomes
                        // Employee_E001cv.pdf. The row is logged as an Attachment detail and its
                        // file is saved to "Docs".
                        if (FileList != null) {
                            if (FileList.Rows.Count > 0) {
                                int k = 0;
                                // k advances with every row, including skipped ones, so
                                // FileList.Rows[k] is always the same row as fileroww.
                                foreach (DataRow fileroww in FileList.Rows) {
                                    if (!string.IsNullOrEmpty(Convert.ToString(fileroww["FileName"]))) {
                                        drow = detail.NewRow();
                                        drow["Id"] = DBNull.Value;
                                        drow["HistoryId"] = DBNull.Value;
                                        drow["Property"] = "Attachment";
                                        drow["PropKey"] = "Attachment";
                                        drow["OldValue"] = "";
                                        fileroww["FileName"] = "Employee_" + EmployeeId.Text + FileList.Rows[k]["FileName"];
                                        drow["Value"] = fileroww["FileName"];
                                        detail.Rows.Add(drow);
                                        // The file name is read after the rename, so the file is
                                        // stored under the prefixed name.
                                        Reckoner.References.Current.NodeService.SaveEntityFile("Docs", FileList.Rows[k]["FileName"].ToString(), FileList.Rows[k]["FilePath"].ToString());
                                    }
                                    k++;
                                }
                            }
                        }

                        DataSet dset = new DataSet();
                        dset.Tables.Add(header);
                        dset.Tables.Add(detail);

                        // History goes out as a separate call after the employee save; the message
                        // below depends only on ret.
                        string retHis = Current.NodeService.SaveIndependentMasters(Current.Profile, "History", dset);
                    }


                    // An empty return from the service means the employee was not saved. History
                    // is written only when this return is not empty.
                    if (ret == "") {
                        XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                        XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex) {
                    XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        } 
        #endregion

        #region function to load Remarks form
        /// <summary>
        /// The part of the button's name after the first underscore names the editor whose text is
        /// shown. For example, btn_Remarks finds the control Remarks anywhere inside the layout. A
        /// name with no underscore, or a match that is not a TextEdit, throws, and the catch
        /// reports it.
        /// </summary>
        private void btn_Remarks_Click(object sender, EventArgs e) {
            try {
                string ctrlName = ((SimpleButton)sender).Name.ToString().Split('_')[1].ToString();

                Control[] c = layoutControl_Employee.Controls.Find(ctrlName, true);
                if (c.Length > 0) {
                    Control ctrl = c[0];
                    TextViewFrm rc = new TextViewFrm((ctrl as TextEdit).Text.ToString(), (ctrl as TextEdit));
                    rc.ShowDialog();
                }
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region function to get data
        /// <summary>
        /// One-time setup for the screen, run before AddNewValue and saving. It makes the audit and
        /// id fields read-only, creates ValiDate, hooks focus tracking, and prepares DtVal from the
        /// selected row. It then loads and names the dropdown tables, builds the salary template
        /// list from document files, binds every lookup editor, and binds the two country lookups.
        /// </summary>
        internal void GetDataWithSettings() {
            try {

                this.CreatedBy.Properties.ReadOnly = true;
                this.CreatedDate.Properties.ReadOnly = true;
                this.ModifyBy.Properties.ReadOnly = true;
                this.ModifyDate.Properties.ReadOnly = true;
                this.EmployeeId.Properties.ReadOnly = true;
                this.PartyId.Properties.ReadOnly = true;

                CurrencyId.Text = Reckoner.References.Current.BaseCurrencyId;

                // ValiDate is the object SaveEmployeeMaster checks before saving.
                this.ValiDate = new Validation(this, layoutControl_Employee, dxValidationProvider1, "t_employee_master");
                Validation vali = new Validation(this, "00000001", "00000001", "M" + menuid, "Master", layoutControl_Employee, dxErrorProvider1);

                RegisterEventHandler();

                DtVal = new DataTable();

                // With no browser data supplied, Current.DtGridData is wrapped in a new DataSet;
                // Tables.Add throws if that table already belongs to another DataSet.
                if (ds_ShowBrowserData == null) {
                    ds_ShowBrowserData = new DataSet();
                    ds_ShowBrowserData.Tables.Add(Current.DtGridData);
                }

                DsForm = ds_ShowBrowserData.Copy();
                // DtVal gets only the schema of the first table, plus the first selected row when
                // there is one. With no selection it stays empty, which BindLookUPEditorValues
                // only handles when EmployeeId is also empty.
                DtVal = ds_ShowBrowserData.Tables[0].Clone();

                if (DrSetVal != null && DrSetVal.Length > 0)
                    DtVal.ImportRow(DrSetVal[0]);

                Current.UpdateStatus("Connecting service for Dropdown data...");
                // DoEvents lets the status text repaint before the blocking service call.
                Application.DoEvents();
                // The service returns its tables by position, and the renaming below maps each
                // position to an editor name. The order of its result sets must therefore match
                // these indices; positions 16 and 17 keep their names.
                DsPrequery = Current.NodeService.GetMultiPreQueryData(Current.Profile, "Employee_all", "Employee", Convert.ToInt32(Current.TYPE.MASTER));

                Current.UpdateStatus("Filling dropdown values...");
                Application.DoEvents();

                // Preloaded tables in Dataset  
                DsPrequery.Tables[0].TableName = "EmployeeType";
                DsPrequery.Tables[1].TableName = "ReferredType";
                DsPrequery.Tables[2].TableName = "Category";
                DsPrequery.Tables[3].TableName = "Sex";
                DsPrequery.Tables[4].TableName = "Status";
                DsPrequery.Tables[5].TableName = "MaritalStatus";
                DsPrequery.Tables[6].TableName = "Designation";
                DsPrequery.Tables[7].TableName = "Department";
                DsPrequery.Tables[8].TableName = "Grade";
                DsPrequery.Tables[9].TableName = "Project";
                DsPrequery.Tables[10].TableName = "Division";
                DsPrequery.Tables[11].TableName = "Location";
                DsPrequery.Tables[12].TableName = "CostCentre";
                // Table 13 is emptied and renamed, so the SalaryTemplate editor binds to the table
                // built below from document files instead.
                DsPrequery.Tables[13].Clear();
                DsPrequery.Tables[13].TableName = "SalaryTemplate1";
                DsPrequery.Tables[14].TableName = "Shift";
                DsPrequery.Tables[15].TableName = "UnitIdEmployee";
                DsPrequery.Tables[18].TableName = "PartyId";
                DsPrequery.Tables[19].TableName = "Gender";
                DsPrequery.Tables[20].TableName = "RelationType";
                DsPrequery.Tables[21].TableName = "RelationName";
                DsPrequery.Tables[22].TableName = "EmployeeDocType";
                DsPrequery.Tables[23].TableName = "IssueAuthority";
                DsPrequery.Tables[24].TableName = "IssueLocation";
                DsPrequery.Tables[25].TableName = "Leavegroup";
                DsPrequery.Tables[26].TableName = "Nationality";

                // Lists all files in the document store; column 0 holds each file name.
                DataSet dsDoc = Reckoner.References.Current.NodeService.GetAllFiles("Document", "*.*", Current.Profile);

                dsDoc.Tables[0].Columns.Add("ID1", typeof(int));
                dsDoc.Tables[0].Columns.Add("ID");
                dsDoc.Tables[0].Columns.Add("Name");
                dsDoc.Tables[0].Columns.Add("TemplateNumber", typeof(int));
                int orderCount = 0;
                string str;
                foreach (DataRow dr in dsDoc.Tables[0].Rows) {
                    // Only names containing both markers are parsed. Everything before the first
                    // dot is split on underscores: the last segment becomes ID1, the second-last
                    // becomes ID and Name, and its text after the 16 characters of
                    // "SalaryProcessing" becomes TemplateNumber. For example, a name ending in
                    // _SalaryProcessing5_2 gives ID1=2, ID and Name SalaryProcessing5, and
                    // TemplateNumber 5.
                    if (Convert.ToString(dr[0]).Contains("30000083") && Convert.ToString(dr[0]).Contains("SalaryProcessing")) {
                        str = Convert.ToString(dr[0]).Split('.')[0].ToString();
                        dr["ID1"] = Convert.ToInt32(str.Split('_')[str.Split('_').Length - 1].ToString());
                        str = str.Split('_')[str.Split('_').Length - 2].ToString();
                        orderCount = Convert.ToInt32(str.Substring(16));
                        dr["Name"] = str;
                        dr["ID"] = str;
                        dr["TemplateNumber"] = orderCount;                        
                    }
                }

                    // ToTable with true keeps distinct ID/Name pairs, so each template appears
                    // once in the SalaryTemplate dropdown.
                    DataTable dt = dsDoc.Tables[0].DefaultView.ToTable(true, new string[] { "ID", "Name" });
                    dt.TableName = "SalaryTemplate";
                    DsPrequery.Tables.Add(dt);

                // Every DtVal column that matches a LookUpEdit by name is bound to the DsPrequery
                // table of the same name. A missing table leaves DataSource null, and any error
                // for one editor is swallowed so the others still bind.
                foreach (DataColumn col in DtVal.Columns) {
                    Control[] ctrlArr = layoutControl_Employee.Controls.Find(col.ColumnName, true);

                    if (ctrlArr.Length > 0) {
                        Control ctrl = ctrlArr[0];

                        switch (ctrl.GetType().ToString()) {
                            case "DevExpress.XtraEditors.LookUpEdit":
                                LookUpEdit cobx = (ctrl as LookUpEdit);

                                try {
                                    cobx.Properties.DataSource = DsPrequery.Tables[cobx.Name.ToString().Trim()];
                                    cobx.Properties.ValueMember = "ID";
                                    cobx.Properties.DisplayMember = "Name";
                                    cobx.Properties.ShowFooter = false;
                                    cobx.Properties.ShowHeader = false;

                                    // An editor whose first button is a glyph gets DropDownRows
                                    // from the row count of the first prequery table; any other
                                    // editor never opens its dropdown.
                                    if (cobx.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
                                        cobx.Properties.DropDownRows = DsPrequery.Tables[0].Rows.Count;
                                    else
                                        cobx.Properties.ShowDropDown = ShowDropDown.Never;

                                    cobx.Properties.Columns.Add(new LookUpColumnInfo("Name"));
                                    Current.UpdateStatus(".");
                                    Application.DoEvents();
                                }
                                catch (Exception ex) {

                                }

                                break;
                        }
                    }
                }
                //load county details 
                DataTable countryDt = Current.NodeService.ExecuteSelectStatement(Current.Profile, "select CountryId as ID, CountryName as Name from t_country_master").Tables[0];
                // The two country lookups share one table loaded here, and their dropdown height
                // is capped at 10 rows. For example, 250 countries show 10 rows, and 4 countries
                // show 4.
                foreach (LookUpEdit lookUpEdit in new LookUpEdit[] { this.CorrCountryId, this.PerCountryId }) {
                    lookUpEdit.Properties.DataSource = countryDt;
                    lookUpEdit.Properties.ValueMember = "ID";
                    lookUpEdit.Properties.DisplayMember = "Name";
                    lookUpEdit.Properties.ShowFooter = false;
                    lookUpEdit.Properties.ShowHeader = false;
                    if (countryDt.Rows.Count > 10)
                        lookUpEdit.Properties.DropDownRows = 10;
                    else
                        lookUpEdit.Properties.DropDownRows = countryDt.Rows.Count;
                    lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Name"));
                }

                new iReckoner.Common.ToolTip(this, layoutControl_Employee, "Employee", iReckoner.Common.ToolTip.Document.Master);
                EmployeeId.Focus();
                (this.ParentForm as iReckEmployeeMasterFrm).SetLayoutCtrl(layoutControl_Employee);
                (this.ParentForm as iReckEmployeeMasterFrm).LoadTemplate();

                // Marks setup as done so AddNewValue does not run it again.
                flag_First = true;
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region function to add new value in design
        /// <summary>
        /// Prepares the form for a new employee. It runs the one-time setup if it has not run yet,
        /// resets the bound combo values, clears both pictures and the three grids, and calls
        /// SetPosition with an empty id.
        /// </summary>
        internal void AddNewValue() {
            try {
                if (!flag_First) {
                    GetDataWithSettings();
                }

                Current.ResetBindComboBoxValues(this.layoutControl_Employee, "", "");
                pictureEdit1.Image = null;
                pictureEdit2.Image = null;
                this.gridControl_Components.DataSource = null;
                this.gridControl_Document.DataSource = null;
                this.gridControl_FamilyDetails.DataSource = null;
                SetPosition("");
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region function to cancel
        /// <summary>
        /// Only acts when an employee id is shown: it sets flag_CheckCancel and repositions on that
        /// same id. A blank new form is left as it is.
        /// </summary>
        internal void CancelThis() {
            if (EmployeeId.Text != "") {
                flag_CheckCancel = true;
                SetPosition(EmployeeId.Text);
            }
        } 
        #endregion
    }
}
