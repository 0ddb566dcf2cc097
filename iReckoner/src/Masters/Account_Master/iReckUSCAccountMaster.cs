/*
 * Edits one account master record and its cost-centre allocation rows. GetDataWithSettings runs
 * once, guarded by flag_First: it binds every lookup editor to a named table from a single
 * prequery call, wires validation and tooltips, and loads the cost centre list. SetPosition then
 * fills the same-named controls from one row, taken either from Current.DtGridData or, after
 * CancelThis, fresh from t_account_master. That row is kept in DtVal, which BindLookUPEditorValues
 * and AccountType_EditValueChanged read back. Saving sends the header first and takes the returned
 * id into AccountId, so SaveCostAlloction can stamp that id on every grid row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using iReckoner.Browser;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Data;
using System.Xml;
using iReckoner.Common;
using iReckoner.Sales;
using DevExpress.XtraLayout.Utils;
using iReckoner;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Reckoner.References;
using Newtonsoft.Json;

namespace iReckoner.Masters.Account_Master
{
    public partial class iReckUSCAccountMaster : UserControl
    {
        /// <summary>
        /// Built in GetDataWithSettings. SaveAccountMasterUSC calls Validate on it, so that setup
        /// must have run before any save.
        /// </summary>
        Validation ValiDate;
        /// <summary>
        /// Backs the cost-centre grid. LoadCostCenter replaces it with the rows stored for the
        /// current AccountId text.
        /// </summary>
        DataTable CostAllocation = null;
        /// <summary>
        /// Id/Name pairs of every cost centre, loaded once in GetDataWithSettings. It is the list
        /// behind the CostCentreId cell editor in LoadCostCenter.
        /// </summary>
        DataTable CostCentre = null;
        /// <summary>
        /// Set by CancelThis so the next SetPosition re-reads the record from the database instead
        /// of the cached grid table. SetPosition clears it after use.
        /// </summary>
        bool flag_CheckCancel = false;
        /// <summary>
        /// Becomes true near the end of GetDataWithSettings. AddNewValue and SetPosition run the
        /// one-time setup only while it is false.
        /// </summary>
        bool flag_First = false;
        /// <summary>
        /// ds_ShowBrowserData wraps Current.DtGridData. DsPrequery holds the dropdown tables,
        /// renamed after the lookup editors that use them.
        /// </summary>
        DataSet ds_ShowBrowserData, DsPrequery;
        /// <summary>
        /// Has the grid data's schema and holds at most one row, the record on screen. When it is
        /// empty, the code treats the record as new.
        /// </summary>
        DataTable DtVal = null;
        /// <summary>
        /// Rows matched by the last SetPosition. Only the first one is copied into DtVal.
        /// </summary>
        DataRow[] DrSetVal = null;
        /// <summary>
        /// Unmatched text typed into an entity lookup. It is handed to the business partner popup
        /// as its starting value.
        /// </summary>
        string LastEditedValue = "";
        Control focusedControl;
        /// <summary>
        /// The last TextEdit, ComboBoxEdit or DateEdit that got focus. AddValidations and
        /// AddCondition use its Name as a t_account_master column name.
        /// </summary>
        private Control CurrentFocusedCtrl
        {
            get { return focusedControl; }
            set { focusedControl = value; }
        }
        string menuIdValue;
        /// <summary>
        /// Prefixed with "M" to form the menu key passed to Validation, ValidationControl and
        /// ConditionForm.
        /// </summary>
        public string menuid
        {
            get { return menuIdValue; }
            set { menuIdValue = value; }
        }
        public iReckUSCAccountMaster()
        {
            InitializeComponent();
            // Turns off the runtime layout customization menu, so users cannot move or hide the
            // designed items.
            layoutControl_Account.AllowCustomizationMenu = false;
        }

        /// <summary>
        /// Left empty. In the code shown, setup starts from AddNewValue or SetPosition through
        /// GetDataWithSettings instead.
        /// </summary>
        private void iReckUSCAccountMaster_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Escape a value for use inside a quoted SQL literal
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside one quoted literal, and turns
            // null into an empty string. For example, a'b becomes a''b.
            return (value ?? "").Replace("'", "''");
        }

        #region Fetch Data and Assign
        /// <summary>
        /// Get the data from Dataset and Assign that to Controls as per the settings [5-Apr-2016]
        /// </summary>
        internal void GetDataWithSettings()
        {
            // Any failure shows the full exception text. The finally block always clears the
            // status line, even when setup stops partway.
            try
            {
                CreatedBy.Properties.ReadOnly = true;
                CreatedDate.Properties.ReadOnly = true;
                ModifyBy.Properties.ReadOnly = true;
                ModifyDate.Properties.ReadOnly = true;
                AccountId.Properties.ReadOnly = true;
                // Only these two lookups reopen the entity popup when their typed text matches no
                // list item.
                AccountGroupId.LostFocus += new EventHandler(EntityLostFocus);
                CurrencyId.LostFocus += new EventHandler(EntityLostFocus);
                RegisterEventHandler();
                DtVal = new DataTable();
                ds_ShowBrowserData = new DataSet();
                ds_ShowBrowserData.Tables.Add(Current.DtGridData);
                // Clone copies only the schema, so DtVal starts with no rows whatever the grid
                // holds.
                DtVal = ds_ShowBrowserData.Tables[0].Clone();
                // On the SetPosition path, DrSetVal already holds the chosen row. On the
                // AddNewValue path it is still null, so DtVal stays empty and the record is
                // treated as new.
                if ((DrSetVal != null && DrSetVal.Length > 0)) DtVal.ImportRow(DrSetVal[0]);
                Current.UpdateStatus("Connecting service for Dropdown data...");
                // Lets the status bar repaint before the blocking service call.
                Application.DoEvents();
                DsPrequery = Current.NodeService.GetMultiPreQueryData(Current.Profile, "Account_all", "Account", Convert.ToInt32(Current.TYPE.MASTER));
                Current.UpdateStatus("Filling dropdown values...");
                Application.DoEvents();
                // The service returns the tables by position. Renaming them to the editor names
                // lets the loop below look up each editor's table by Name. A result with fewer
                // than eight tables ends the method in the outer catch.
                DsPrequery.Tables[0].TableName = "AccountGroupId";
                DsPrequery.Tables[1].TableName = "AccountType";
                DsPrequery.Tables[2].TableName = "Status";
                DsPrequery.Tables[3].TableName = "AccountNature";
                DsPrequery.Tables[4].TableName = "AccountSubNature";
                DsPrequery.Tables[5].TableName = "CurrencyId";
                DsPrequery.Tables[6].TableName = "PartyType";
                DsPrequery.Tables[7].TableName = "DrCrType";
                // Subscribed here rather than in the designer, so the second-account page reacts
                // only once the dropdown data exists.
                AccountType.EditValueChanged += new EventHandler(AccountType_EditValueChanged);
                // Walks DtVal's columns, so only a lookup editor whose Name equals a column name
                // gets bound. When no table has that name, the DataSet indexer returns null and
                // the editor is left without a list.
                foreach (DataColumn ctr in DtVal.Columns)
                {
                    Control[] obj = layoutControl_Account.Controls.Find(ctr.ColumnName, true);
                    if (obj.Length > 0)
                    {
                        Control ctrl = obj[0];
                        // The comparison is on the exact runtime type name, so a subclass of
                        // LookUpEdit would not match.
                        if (ctrl.GetType().ToString() == "DevExpress.XtraEditors.LookUpEdit")
                        {
                            DevExpress.XtraEditors.LookUpEdit cbe = (DevExpress.XtraEditors.LookUpEdit)ctrl;
                            try
                            {
                                cbe.Properties.DataSource = DsPrequery.Tables[cbe.Name.ToString().Trim()];
                                cbe.Properties.ValueMember = "ID";
                                cbe.Properties.DisplayMember = "Name";
                                cbe.Properties.ShowFooter = false;
                                cbe.Properties.ShowHeader = false;
                                // Editors whose first button is the combo kind show seven rows.
                                // Others, such as CurrencyId, never drop down and are filled
                                // through the entity popup.
                                if (cbe.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                                    cbe.Properties.DropDownRows = 7;
                                else
                                    cbe.Properties.ShowDropDown = ShowDropDown.Never;
                                cbe.Properties.Columns.Add(new LookUpColumnInfo("Name"));
                            }
                            catch (Exception e)
                            {
                                // A failure on one editor is swallowed, so the remaining editors
                                // still get bound.
                                string err = e.Message;
                            }
                        }
                    }
                }
                // ValiDate checks the designed rules for t_account_master. The second Validation
                // loads the menu's stored rules into dxErrorProvider1. The save checks both.
                ValiDate = new Validation(this, layoutControl_Account, dxValidationProvider1, "t_account_master");
                #region Validations / Conditions Upload
                Validation ValDate = new Validation(this, "00000001", "00000001", "M" + menuid, "Master", layoutControl_Account, dxErrorProvider1);
                new iReckoner.Common.ToolTip(this, layoutControl_Account, "Account", iReckoner.Common.ToolTip.Document.Master);
                #endregion
                AccountId.Focus();

                // The control is hosted either in a form named AccountGroup, which skips the
                // template, or in an AccountMasterFrm. Any other host fails the cast and ends in
                // the catch.
                if (this.ParentForm.Name != "AccountGroup")
                {
                    ((AccountMasterFrm)this.ParentForm).SetLayoutCtrl(layoutControl_Account);
                    ((AccountMasterFrm)this.ParentForm).LoadTemplate();
                }
                // Set before the cost queries, so a failure in them still counts the setup as
                // done.
                flag_First = true;

                // Two statements in one round trip. The second aliases its columns to Id/Name,
                // which the grid lookup in LoadCostCenter expects.
                string statement = "select * from t_cost_allocation where AccountId='" + SqlText(AccountId.Text) + "';select CostCentreID Id,CostCentreName Name from t_cost_centre_master;";
                DataSet ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, statement);
                // Copy detaches the tables from the returned DataSet so they can be bound on their
                // own.
                CostAllocation = ds.Tables[0].Copy();
                CostCentre = ds.Tables[1].Copy();
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { Current.UpdateStatus(""); Application.DoEvents(); }
        }

        private void AccountType_EditValueChanged(object sender, EventArgs e)
        {
            // Resets the pages first: the tab group is shown with only the cost centre page. The
            // second-account page returns below only for FA, OV or IN.
            tabbedControlGroup.Visibility = LayoutVisibility.Always;
            lbl_SecondAccount.Visibility = LayoutVisibility.Never;
            lbl_SecondAccountGroup.Visibility = LayoutVisibility.Never;
            layoutControlGroup2.Visibility = LayoutVisibility.Always;
            string value = Convert.ToString(AccountType.EditValue);
            string Name = "";
            // Any other type, for example "DP", clears the second-account fields and returns at
            // the empty-query check. FA, OV and IN go on to load the three lists.
            if (value == "FA" || value == "OV" || value == "IN")
            {
                lbl_SecondAccount.Visibility = LayoutVisibility.Always;
                lbl_SecondAccountGroup.Visibility = LayoutVisibility.Always;
                // The first statement lists the DP accounts, the second lists the round-off
                // periods (D, M, HF, Y), and the third lists the methods (SLM, WDV). They become
                // tables 0, 1 and 2, in that order.
                Name = " Select AccountId Id, AccountName Name from t_account_master where AccountType = 'DP';" +
                    "select 'D' Id , 'Daily' Name union select 'M' Id , 'Monthly' Name" +
                    " union select 'HF' Id , 'Half Yearly' Name union select 'Y' Id , 'Yearly' Name;select 'SLM' Id , 'Straight Line Method' Name union select 'WDV' Id , 'Written Down Value' Name ";
            }
            else
            {
                SecondAccount.EditValue = "";
                PeriodRoundOff.EditValue = "";
                Method.EditValue = "";
                // Written as text that matches the two-decimal numeric mask.
                Rate.Text = "0.00";
            }

            if (Name.Trim() == "") { return; }
            DataSet ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, Name);
            ds.Tables[0].TableName = "SecondAccount";
            ds.Tables[1].TableName = "Period";
            ds.Tables[2].TableName = "Method";
            SecondAccount.Properties.DataSource = ds.Tables["SecondAccount"];
            SecondAccount.Properties.ValueMember = "Id";
            SecondAccount.Properties.DisplayMember = "Name";
            // The handler runs on every type change, so the columns are cleared before adding, to
            // avoid stacking duplicate Name columns.
            SecondAccount.Properties.Columns.Clear();
            SecondAccount.Properties.Columns.Add(new LookUpColumnInfo("Name"));
            // Restores the stored value when the editor is rebound. For a new record DtVal is
            // empty and the editor keeps its current value.
            if (DtVal.Rows.Count > 0) SecondAccount.EditValue = DtVal.Rows[0]["SecondAccount"];
            PeriodRoundOff.Properties.DataSource = ds.Tables["Period"];
            PeriodRoundOff.Properties.ValueMember = "Id";
            PeriodRoundOff.Properties.DisplayMember = "Name";
            PeriodRoundOff.Properties.Columns.Clear();
            PeriodRoundOff.Properties.Columns.Add(new LookUpColumnInfo("Name"));
            if (DtVal.Rows.Count > 0) PeriodRoundOff.EditValue = DtVal.Rows[0]["PeriodRoundOff"];
            Method.Properties.DataSource = ds.Tables["Method"];
            Method.Properties.ValueMember = "Id";
            Method.Properties.DisplayMember = "Name";
            Method.Properties.Columns.Clear();
            Method.Properties.Columns.Add(new LookUpColumnInfo("Name"));
            if (DtVal.Rows.Count > 0) Method.EditValue = DtVal.Rows[0]["Method"];
            // Limits, start date and end date apply only to OV and IN. FA shows just the second
            // account, the method, the period and the rate.
            if (value == "OV" || value == "IN")
            {
                lbl_Limits.Visibility = lbl_EndDate.Visibility = lbl_StartDate.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lbl_Limits.Visibility = lbl_EndDate.Visibility = lbl_StartDate.Visibility = LayoutVisibility.Never;
            }
        }

        #endregion
        #region Functions
        /// <summary>
        /// Cancels this instance.
        /// </summary>
        internal void CancelThis()
        {
            // An existing id reloads the saved record from the database, dropping any edits. A
            // blank id resets to a new entry.
            if (AccountId.Text != "")
            {
                flag_CheckCancel = true;
                SetPosition(AccountId.Text);
            }
            else AddNewValue();
        }
        /// <summary>
        /// Bind lookup editor values
        /// </summary>
        private void BindLookUPEditorValues()
        {
            try
            {
                // A non-empty AccountId implies SetPosition has put a row in DtVal. Setting
                // AccountType here also fires its change handlers, which rebuild the
                // second-account page.
                if (AccountId.Text != "")
                {
                    DataRow Dr = DtVal.Rows[0];
                    AccountGroupId.EditValue = Convert.ToString(Dr["AccountGroupId"]);
                    AccountType.EditValue = Convert.ToString(Dr["AccountType"]);
                    AccountNature.EditValue = Convert.ToString(Dr["AccountNature"]);
                    // An empty stored currency falls back to Current.BaseCurrencyId.
                    CurrencyId.EditValue = !string.IsNullOrEmpty(Convert.ToString(Dr["CurrencyId"])) ? Convert.ToString(Dr["CurrencyId"]) : (CurrencyId.EditValue = Current.BaseCurrencyId);
                    Status.EditValue = Convert.ToString(Dr["Status"]);
                    AccountSubNature.EditValue = Convert.ToString(Dr["AccountSubNature"]);
                    PartyType.EditValue = Convert.ToString(Dr["PartyType"]);
                    DrCrType.EditValue = Convert.ToString(Dr["DrCrType"]);
                }
                else
                {
                    // DBNull together with NullText "" shows each lookup as blank.
                    AccountGroupId.EditValue = DBNull.Value;
                    AccountType.EditValue = DBNull.Value;
                    AccountNature.EditValue = DBNull.Value;
                    CurrencyId.EditValue = Current.BaseCurrencyId;
                    Status.EditValue = DBNull.Value;
                    AccountSubNature.EditValue = DBNull.Value;
                    PartyType.EditValue = DBNull.Value;
                    DrCrType.EditValue = DBNull.Value;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Remarks
        /// <summary>
        /// Fired when we click remarks button
        /// </summary>
        /// <param name="sender">Remarks Button</param>
        /// <param name="e">Event that triggered this event</param>
        private void btn_Remarks_Click(object sender, EventArgs e)
        {
            // Takes the part after the first underscore as the target control. For example,
            // "btn_Remarks" gives "Remarks". The opened view receives that TextEdit.
            string name = ((SimpleButton)sender).Name.ToString().Split('_')[1].ToString();
            Control[] obj = layoutControl_Account.Controls.Find(name, true);
            if (obj.Length > 0)
            {
                Control ctrl = obj[0];
                TextViewFrm txVwFrm = new TextViewFrm(((TextEdit)ctrl).Text.ToString(), (TextEdit)ctrl);
                txVwFrm.ShowDialog();
            }
        }
        #endregion
        #region Entity PopUp
        private void OpenEntityPopUp(DevExpress.XtraEditors.LookUpEdit Combo)
        {
            try
            {
                // The popup gets the editor's name and the unmatched text. Picking a customer sets
                // its id; closing without a pick clears the lookup.
                ireckBusinessPartnerFrm if2 = new ireckBusinessPartnerFrm("", "", "Account", "", Combo.Name, "", Combo.Name, LastEditedValue, "", Current.TYPE.MASTER);
                if2.ShowDialog();

                if (if2.Customer != null)
                {
                    Combo.EditValue = if2.CustomerId;
                }
                else
                {
                    Combo.EditValue = DBNull.Value;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Fired when an entity lookup loses the focus
        /// </summary>
        /// <param name="sender">LookUpEdit</param>
        /// <param name="e">Event that triggered this event</param>
        private void EntityLostFocus(object sender, EventArgs e)
        {
            // Fires only when the text matches no item, is not blank, and the editor is editable.
            // Clearing the text first keeps the unmatched string out of the lookup.
            if (((DevExpress.XtraEditors.LookUpEdit)sender).ItemIndex == -1 && ((DevExpress.XtraEditors.LookUpEdit)sender).Text.Trim() != "" && ((DevExpress.XtraEditors.LookUpEdit)sender).Properties.ReadOnly != true)
            {
                LastEditedValue = ((DevExpress.XtraEditors.LookUpEdit)sender).Text;
                ((DevExpress.XtraEditors.LookUpEdit)sender).Text = "";

                OpenEntityPopUp((DevExpress.XtraEditors.LookUpEdit)sender);
            }
        }

        /// <summary>
        /// Fired when we click add button of combobox
        /// </summary>
        /// <param name="sender">ComboBox</param>
        /// <param name="e">Event that triggered this event</param>
        private void EntityButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Delegates to the shared popup helper, passing the editor's own Name as both the
                // field and the target arguments.
                Current.OpenEntityPopUpLookUpEditor((DevExpress.XtraEditors.LookUpEdit)sender, "", "", "Account", "", ((DevExpress.XtraEditors.LookUpEdit)sender).Name, "", ((DevExpress.XtraEditors.LookUpEdit)sender).Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
        #endregion
        #region Add Validation & Conditions
        /// <summary>
        /// Add / Update Validation
        /// </summary>
        internal void AddValidations()
        {
            try
            {
                // The local copy shadows the property. Everything below works on the control that
                // had focus when the method started.
                Control CurrentFocusedCtrl = this.CurrentFocusedCtrl;
                if (CurrentFocusedCtrl != null)
                {
                    #region Validation
                    ValidationControl val = new ValidationControl();
                    string path = Current.GetGenericFilePath("Val");
                    string tablename = "t_account_master";

                    DataTable dt = new DataTable();
                    // "where 1=2" returns no rows, only the schema of the focused control's
                    // column. Row 0 of the schema table then describes that column's SQL type.
                    string strQry = string.Format("select {0} from t_account_master where 1=2", CurrentFocusedCtrl.Name);

                    dt = Current.NodeService.TableSchemaReader(Current.Profile, strQry);
                    string sqlTableFieldDataTypeName = dt.Rows[0]["DataTypeName"].ToString();
                    val.ApplyValidations("00000001", "00000001", "M" + menuid, "Master", CurrentFocusedCtrl.Name, path, sqlTableFieldDataTypeName);
                    val.ShowDialog();
                    XmlDocument xDoc = new XmlDocument();
                    xDoc = val.GetXml();
                    if (xDoc != null)
                    {
                        // The result is written to Val.xml only when the dialog returns a
                        // document.
                        Current.SaveGenericFile(xDoc, "Val.xml");
                    }
                    #endregion
                }
                else
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Add / Update Condition
        /// </summary>
        internal void AddCondition()
        {
            try
            {
                Control CurrentFocusedCtrl = this.CurrentFocusedCtrl;
                if (CurrentFocusedCtrl != null)
                {
                    #region Conditions
                    string path = Current.GetGenericFilePath("Cond");
                    // The focused control's Name and the condition file path are passed on; the
                    // result is saved to Cond.xml when a document is returned.
                    ConditionForm cnd = new ConditionForm("00000001", "M" + menuid, "Master", CurrentFocusedCtrl.Name, path, null);
                    cnd.ShowDialog();
                    XmlDocument xDoc = new XmlDocument();
                    xDoc = cnd.GetXml();
                    if (xDoc != null)
                    {
                        Current.SaveGenericFile(xDoc, "Cond.xml");
                    }
                    #endregion
                }
                else
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
        #endregion
        #region Context Menu Part
        /// <summary>
        /// Register GotFocus event for each control
        /// </summary>
        internal void RegisterEventHandler()
        {
            try
            {
                foreach (Control ctrl in layoutControl_Account.Controls)
                {
                    string controlValue = ctrl.GetType().ToString();
                    // Exact type-name matches mean LookUpEdit and CheckEdit editors are never
                    // registered, so they never become the focused field.
                    switch (controlValue)
                    {
                        case "DevExpress.XtraEditors.TextEdit":
                        case "DevExpress.XtraEditors.ComboBoxEdit":
                        case "DevExpress.XtraEditors.DateEdit":
                            ctrl.GotFocus += new EventHandler(CtrlGotFocus);
                            break;
                    }
                }
            }
            catch (Exception exe)
            {
                throw new Exception(exe.Message);
            }
        }
        /// <summary>
        /// GotFocus event to set curret Focused control
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Event that triggered this event</param>
        private void CtrlGotFocus(object sender, EventArgs e)
        {
            try
            {
                CurrentFocusedCtrl = (Control)sender;
            }
            catch (Exception exe)
            {
                throw new Exception(exe.Message);
            }
        }

        #endregion

        #region Save / Add New / Set Position
        /// <summary>
        /// Save Values to Database
        /// </summary>
        internal void SaveAccountMasterUSC()
        {
            // Both the designed rules and the menu's stored rules must pass before anything is
            // sent.
            if (ValiDate.Validate() && !dxErrorProvider1.HasErrors)
            {
                try
                {
                    // Builds the header row from the layout's editors for t_account_master, keyed
                    // by the current AccountId text.
                    DataTable dt = Current.GetHeaderInfo(layoutControl_Account, "t_account_master", AccountId.Text);
                    DataSet ds = new DataSet();
                    ds.Tables.Add(dt);
                    string result = Current.NodeService.SaveMasterDefinitions(Current.Profile,"Account", ds);
                    // An empty reply means nothing was saved. Returning here also skips the cost
                    // allocation save.
                    if (result == "")
                    {
                        XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The returned id must be in AccountId before SaveCostAlloction, which parses
                    // it into every allocation row. For a new account, that is the id just
                    // assigned.
                    AccountId.Text = result;
                    SaveCostAlloction();
                    XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    AccountId.Text = result;
                    // Locks the whole form after a successful save. SetPosition also locks it on
                    // every move.
                    layoutControlGroup1.Enabled = false;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Unable to Enter the value" + ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                XtraMessageBox.Show("Enter the valid values.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void SaveCostAlloction()
        {
            try
            {

                DataSet TDS = new DataSet();
                // Moving focus off every row posts any pending cell edit, so the focused row is
                // read with its latest values.
                this.gv_costcenter.FocusedRowHandle = -1;
                // The grid exposes its bound table as a DataView. ToTable copies its rows into a
                // new table to send.
                DataTable Tbl_CostAllocation = ((DataView)gv_costcenter.DataSource).ToTable();

                {
                    foreach (DataRow dr in Tbl_CostAllocation.Rows)
                    {
                        // One row without a cost centre stops the whole allocation save. By then
                        // the account header is already stored.
                        if (string.IsNullOrEmpty(Convert.ToString(dr["CostCentreId"])))
                        {
                            XtraMessageBox.Show("Cost centre id can not be null");
                            return;
                        }
                        // int.Parse requires AccountId to hold a numeric id, which the save above
                        // supplies.
                        dr["AccountId"] = int.Parse(AccountId.Text);
                        dr["CompanyId"] = Current.CompId;
                        dr["CreatedBy"] = Current.UserId;
                        dr["CreatedDate"] = DateTime.Now;
                        dr["ModifyBy"] = Current.UserId;
                        dr["ModifyDate"] = DateTime.Now;
                    }
                    Tbl_CostAllocation.TableName = "t_cost_allocation";
                    TDS.Tables.Add(Tbl_CostAllocation);
                    // The grid rows replace the ones stored under this account id as the "CostAllocation"
                    // set, also when none are left.
                    Reckoner.References.Current.NodeService.SaveGridMaster(Reckoner.References.Current.Profile, TDS, AccountId.Text, "CostAllocation", false);
                }
            }
            catch (Exception ex)
            { XtraMessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Add New Value for Last Position
        /// </summary>
        internal void AddNewValue()
        {
            try
            {
                // The first call does the one-time setup. DrSetVal is still null then, so DtVal
                // stays empty.
                if (!flag_First) GetDataWithSettings();
                BindLookUPEditorValues();
                Current.ResetBindComboBoxValues(layoutControl_Account, "", "");
                // Reloads the grid for whatever AccountId holds after the reset.
                LoadCostCenter(true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Move Record Position
        /// </summary>
        /// <param name="_id">Account Id</param>
        internal void SetPosition(string _id)
        {

            try
            {
                layoutControlGroup1.Enabled = false;
                // Ids below 1000 open read-only. A non-numeric id, or one outside the short range,
                // becomes 1001 and is editable. For example, "42" is locked, "1005" is editable,
                // and "40000" is editable through 1001.
                short id; bool isValid = short.TryParse(_id, out id);
                if (!isValid) id = 1001;
                // The cancel path reads the row again from the database, discarding unsaved edits.
                // Otherwise the cached grid table is used.
                if (flag_CheckCancel)
                {
                    string statement = "select * from t_account_master where  AccountId='" + SqlText(AccountId.Text) + "'";
                    DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, statement).Tables[0];
                    dt.TableName = "t_account_master";
                    DataView dv = new DataView(dt);
                    dv.RowFilter = "AccountId='" + AccountId.Text + "'";
                    DrSetVal = dv.ToTable().Select();
                    flag_CheckCancel = false;
                }
                else
                    DrSetVal = Current.DtGridData.Select("AccountId='" + _id + "'");
                // On the first call, GetDataWithSettings imports DrSetVal[0] itself; later calls
                // replace DtVal's row. When no row matches, the index fails and the error is shown
                // by the catch.
                if (!flag_First) GetDataWithSettings();
                else { DtVal.Rows.Clear(); DtVal.ImportRow(DrSetVal[0]); }
                foreach (DataRow dr in DtVal.Rows)
                {
                    foreach (DataColumn ctr in DtVal.Columns)
                    {
                        Control[] obj = layoutControl_Account.Controls.Find(ctr.ColumnName, true);
                        if (obj.Length > 0)
                        {
                            Control ctrl = obj[0];
                            string controlValue = ctrl.GetType().ToString();
                            switch (controlValue)
                            {
                                case "DevExpress.XtraEditors.TextEdit":
                                    TextEdit tbe = (TextEdit)ctrl;
                                    // The created-by and modified-by boxes show login names from
                                    // the LoginName and ModifyLogin columns, not the stored user
                                    // columns.
                                    if (tbe.Name.ToString().Trim() == "CreatedBy") tbe.Text = Convert.ToString(dr["LoginName"]);
                                    else if (tbe.Name.ToString().Trim() == "ModifyBy") tbe.Text = Convert.ToString(dr["ModifyLogin"]); else tbe.Text = Convert.ToString(dr[ctr.ColumnName]);
                                    if (id < 1000) { tbe.ReadOnly = true; tbe.Properties.ReadOnly = true; }
                                    else { tbe.ReadOnly = false; tbe.Properties.ReadOnly = false; }
                                    break;
                                // ComboBoxEdit is skipped, and LookUpEdit matches no case here.
                                // Lookups are filled by BindLookUPEditorValues below.
                                case "DevExpress.XtraEditors.ComboBoxEdit":
                                    break;

                                case "DevExpress.XtraEditors.CheckEdit":
                                    CheckEdit ce = (CheckEdit)ctrl;
                                    // Only "Y" checks the box; any other value, including DBNull,
                                    // leaves it unchecked.
                                    if (Convert.ToString(dr[ctr.ColumnName]) == "Y") ce.Checked = true;
                                    else ce.Checked = false;
                                    if (id < 1000) { ce.ReadOnly = true; ce.Properties.ReadOnly = true; }
                                    else { ce.ReadOnly = false; ce.Properties.ReadOnly = false; }
                                    break;
                                case "DevExpress.XtraEditors.DateEdit":
                                    DateEdit dbe = (DateEdit)ctrl;
                                    dbe.Text = Convert.ToString(dr[ctr.ColumnName]);
                                    if (id < 1000) { dbe.ReadOnly = true; dbe.Properties.ReadOnly = true; }
                                    else { dbe.ReadOnly = false; dbe.Properties.ReadOnly = false; }
                                    break;
                            }
                        }
                    }
                }
                BindLookUPEditorValues();
                string querySelect = " select count(*)Cnt from t_doc_voucher where AccountId='" + SqlText(_id) + "'";
                DataSet ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, querySelect);
                // Once any voucher uses this account, PartyType becomes read-only.
                if (!(Convert.ToInt32(ds.Tables[0].Rows[0][0]) < 1)) { PartyType.ReadOnly = true; }
                LoadCostCenter(true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }
        #endregion

        private void AccountType_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.LookUpEdit dbe = (DevExpress.XtraEditors.LookUpEdit)sender;
                // Matches the shown text case-insensitively. For example, "Sundry Creditors"
                // unlocks PartyType, while any other type clears and locks it.
                if (dbe.Text.ToLower().Contains("creditors") || dbe.Text.ToLower().Contains("debitors"))
                {
                    PartyType.Properties.ReadOnly = false;
                }
                else
                {
                    PartyType.EditValue = null;
                    PartyType.Properties.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }

        private void AccountGroupId_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void AccountNature_EditValueChanged(object sender, EventArgs e)
        {

        }
        #region Context Menu
        private void addRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gv_costcenter.AddNewRow();
        }

        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the focused row from the bound table. The removal reaches the database only
            // through SaveCostAlloction.
            this.gv_costcenter.DeleteRow(this.gv_costcenter.FocusedRowHandle);
        }
        #endregion
        /// <summary>
        /// load costcentre grid
        /// </summary>
        public void LoadCostCenter(bool flag)
        {
            try
            {
                // Clearing the source and the repository items first lets PopulateColumns rebuild
                // the columns from the new table.
                gc_costcenter.DataSource = null;
                gc_costcenter.RepositoryItems.Clear();
                string statement = "select * from t_cost_allocation where AccountId='" + SqlText(AccountId.Text) + "'";
                CostAllocation = Current.NodeService.ExecuteSelectStatement(Current.Profile, statement).Tables[0];
                gc_costcenter.DataSource = CostAllocation;
                gv_costcenter.PopulateColumns();
                // These columns are hidden because SaveCostAlloction fills them on every row
                // before sending.
                gv_costcenter.Columns["CompanyId"].VisibleIndex = -1;
                gv_costcenter.Columns["AccountId"].VisibleIndex = -1;
                gv_costcenter.Columns["CreatedBy"].VisibleIndex = -1;
                gv_costcenter.Columns["CreatedDate"].VisibleIndex = -1;
                gv_costcenter.Columns["ModifyBy"].VisibleIndex = -1;
                gv_costcenter.Columns["ModifyDate"].VisibleIndex = -1;
                gv_costcenter.Columns["AllocationPercent"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gv_costcenter.Columns["AllocationPercent"].DisplayFormat.FormatString = "n3";
                gv_costcenter.CellValueChanged += gv_costcenter_CellValueChanged;
                // The cell shows the cost centre Name but stores its Id in CostCentreId.
                RepositoryItemGridLookUpEdit r11 = new RepositoryItemGridLookUpEdit();
                gc_costcenter.RepositoryItems.Add(r11);
                gv_costcenter.Columns["CostCentreId"].ColumnEdit = r11;
                r11.DataSource = CostCentre;
                r11.DisplayMember = "Name";
                r11.ValueMember = "Id";
                r11.NullText = "";

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void gv_costcenter_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // A percentage outside 0 to 100 is reset to 0. For example, 120 becomes 0.00 and
                // 55.5 is kept. Values that cannot be converted are ignored by the empty catch.
                if (e.Column.FieldName == "AllocationPercent")
                {
                    if (!string.IsNullOrEmpty(Convert.ToString(e.Value)))
                    {
                        if (Convert.ToDecimal(e.Value) > 100 || Convert.ToDecimal(e.Value) < 0)
                        {
                            gv_costcenter.SetFocusedRowCellValue("AllocationPercent", 0.00m);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void gc_costcenter_Click(object sender, EventArgs e)
        {

        }
    }
}
