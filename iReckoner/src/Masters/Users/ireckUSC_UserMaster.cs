/*
 * Entry control for the user master table t_user_master. The designer lays it out with one editor
 * per column, each named after its column. GetDataWithSettings runs once (flag_First): it prepares
 * validation, focus tracking, the lookup lists from the "User_all" pre-queries and a working copy
 * of the selected row in DtVal, then hands the layout to the UserMaster host form. SetPosition
 * fills the editors from that row with the password decrypted, and AddNewValue opens a blank
 * record. SaveUserMasterUsc checks password rules and login uniqueness, encrypts the password and
 * saves.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.Helpers;

using DevExpress.XtraEditors.DXErrorProvider;

using iReckoner;
using iReckoner.Common;

namespace iReckoner.Masters.Users
{
    public class ireckUSC_UserMaster : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Table-rule validation created in GetDataWithSettings. SaveUserMasterUsc uses it without
        /// building the form, so AddNewValue or SetPosition must have run before any save.
        /// </summary>
        Validation ValiDate;

        /// <summary>
        /// Wraps Current.DtGridData in GetDataWithSettings so that its column set can be cloned
        /// into DtVal.
        /// </summary>
        DataSet ds_ShowBrowserData;
        /// <summary>
        /// Lookup lists from the "User_all" pre-queries, each renamed after its editor.
        /// RoleType_EditValueChanged also reads the row count of table 0.
        /// </summary>
        DataSet DsPrequery;

        /// <summary>
        /// The last text, combo or date editor that got focus; see RegisterEventHandler.
        /// AddValidations and AddCondition attach their rules to this field.
        /// </summary>
        private Control CurrentFocusedCtrl
        {
            get;
            set;
        }

        /// <summary>
        /// Rule keys are "M" + menuid, so menuid must be set before GetDataWithSettings runs.
        /// </summary>
        public string menuid
        {
            get;
            set;
        }
        /// <summary>
        /// Result of the last CheckPassword call. It is reset to false at the start and set to true
        /// only when every rule passes.
        /// </summary>
        bool flag_CheckPassword = false;
        /// <summary>
        /// Set by CancelThis so that the next SetPosition reads the row from the server rather than
        /// the cached grid data. SetPosition clears it afterwards.
        /// </summary>
        bool flag_CheckCancel = false;
        bool flag_First = false;

        string StrSql;

        /// <summary>
        /// One-row working copy of the current record with the grid data's columns. After
        /// SetDecryptPassword, its Password column holds plain text.
        /// </summary>
        DataTable DtVal = null;
        /// <summary>
        /// Rows matched by the last SetPosition. GetDataWithSettings imports the first of them when
        /// it runs after a match.
        /// </summary>
        DataRow[] DrSetVal = null;
        iReckoner.UserControls.ireckUscHeaderAttribute HeaderAtt;
        /// <summary>
        /// Text typed into a lookup before it lost focus, which is passed to the search pop-up as
        /// the value to look for.
        /// </summary>
        string LastEditedValue = "";
        public ireckUSC_UserMaster()
        {
            
            InitializeComponent();
            // The password fields start read-only. AddNewValue and SetPosition make them editable,
            // and a successful save locks them again.
            Password.Properties.ReadOnly = true;
            ConfirmPassword.ResetText();
            ConfirmPassword.Properties.ReadOnly = true;
            layoutControl_Users.AllowCustomizationMenu = false;
        }

        private void ireckUSC_UserMaster_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Lookup editors are set here from DtVal's first row, because SetPosition's editor loop
        /// handles only text, check and date editors. Without a UserId, every lookup and the
        /// password are cleared to DBNull.
        /// </summary>
        private void BindLookUPEditorValues()
        {
            try
            {
                if (UserId.Text != "")
                {
                    DataRow Dr = DtVal.Rows[0];

                    UserGroupId.EditValue = Convert.ToString(Dr["UserGroupId"]);
                    RoleType.EditValue = Convert.ToString(Dr["RoleType"]);
                    Type.EditValue = Convert.ToString(Dr["Type"]);
                    EmployeeId.EditValue = Convert.ToString(Dr["EmployeeId"]);
                    SecretQs1.EditValue = Convert.ToString(Dr["SecretQs1"]);
                    // RoleId is assigned after RoleType and Type, because their change handlers
                    // reload RoleId's list and clear its value; setting it earlier would lose it.
                    RoleId.EditValue = Convert.ToString(Dr["RoleId"]);
                    Password.EditValue = Convert.ToString(Dr["Password"]);
                    UnitId.EditValue = Convert.ToString(Dr["UnitId"]);
                  
                }
                else
                {
                    // Clearing RoleType runs its change handler with an empty value, which takes
                    // that handler's default branch; clearing Type then picks the codes 7 to 10
                    // list.
                    UserGroupId.EditValue = DBNull.Value;
                    RoleType.EditValue = DBNull.Value;
                    UnitId.EditValue = DBNull.Value;
                    Type.EditValue = DBNull.Value;
                    EmployeeId.EditValue = DBNull.Value;
                    SecretQs1.EditValue = DBNull.Value;
                    RoleId.EditValue = DBNull.Value;
                    Password.EditValue = DBNull.Value;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
		/// <summary>
		/// Shared ButtonClick handler of the UserGroupId and EmployeeId lookups. The editor's own
		/// name goes into both name parameters of Current.OpenEntityPopUpLookUpEditor, with entity
		/// "User".
		/// </summary>
		private void EntityButtonClick(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Current.OpenEntityPopUpLookUpEditor((LookUpEdit)sender, "", "", "User", "",((LookUpEdit)sender).Name , "",((LookUpEdit)sender).Name );
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }

        }
		/// <summary>
		/// Opens the business-partner search for t_user_master, seeded with LastEditedValue. A
		/// non-null Customer counts as a pick, and its CustomerId becomes the editor's value;
		/// closing without a pick clears the editor to DBNull.
		/// </summary>
		private void OpenEntityPopUp(DevExpress.XtraEditors.LookUpEdit Combo)
        {
            try
            {
                Sales.ireckBusinessPartnerFrm Frm_BusinessPartner = new Sales.ireckBusinessPartnerFrm("", "", "t_user_master", "",Combo.Name , "",Combo.Name , LastEditedValue, "", Current.TYPE.MASTER);
                 Frm_BusinessPartner.ShowDialog();
                if (Frm_BusinessPartner.Customer != null)
                {
                    Combo.EditValue =Frm_BusinessPartner.CustomerId;
                }
                else
                {
                    Combo.EditValue = DBNull.Value;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
		private void EntityLostFocus(object sender, EventArgs e)
        {
           // Only non-blank text in an editable lookup opens the pop-up. The text is saved and the
           // editor cleared first, so the pop-up's result replaces what was typed.
           if (((LookUpEdit)sender).Text.Trim() != "" && (((LookUpEdit)sender).Properties.ReadOnly == false ))
            {
                LastEditedValue = ((LookUpEdit)sender).Text;
                ((LookUpEdit)sender).Text = "";
                OpenEntityPopUp((LookUpEdit)sender);
            }
        }
        /// <summary>
        /// Opens the rule dialog for the last focused field under key "M" + menuid. A non-null
        /// result is written to Val.xml.
        /// </summary>
        internal void AddValidations()
        {
            try
            {
                Control ThisCtrl = CurrentFocusedCtrl;

                if (ThisCtrl != null)
                {
                    Browser.ValidationControl FrmAddValidation = new Browser.ValidationControl();
                    string strGenVal = Current.GetGenericFilePath("Val");
                    string MasterTableName = "t_user_master";
                    DataTable Tbl = new DataTable();
                    // The where 1=2 select returns no rows but yields one schema row for the named
                    // column, so Rows[0] gives the field's database type passed to the dialog.
                    string strSql = string.Format("select {0} from " + MasterTableName + " where 1=2", ThisCtrl.Name);
                    Tbl = Current.NodeService.TableSchemaReader( Current.Profile,strSql);
                    string DataType = Tbl.Rows[0]["DataTypeName"].ToString();
                    FrmAddValidation.ApplyValidations("00000001", "00000001", ("M" + menuid), "Master", ThisCtrl.Name, strGenVal, DataType);
                    FrmAddValidation.ShowDialog();
                    XmlDocument MyDoc = new XmlDocument();
                    MyDoc = FrmAddValidation.GetXml();
                    if (MyDoc != null)
                    {
                        Current.SaveGenericFile(MyDoc, "Val.xml");
                    }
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
        /// Follows the same flow as AddValidations, but for conditions stored in Cond.xml; no
        /// database type is read.
        /// </summary>
        internal void AddCondition()
        {
            try
            {
                Control ThisCtrl = CurrentFocusedCtrl;

                if (ThisCtrl != null)
                {
                   
                    string strGenCondition = Current.GetGenericFilePath("Cond");
                    Browser.ConditionForm FrmAddMasterCondition = new Browser.ConditionForm("00000001", ("M" + menuid), "Master", ThisCtrl.Name, strGenCondition, null);
                    FrmAddMasterCondition.ShowDialog();
                    XmlDocument MyDoc = new XmlDocument();
                    MyDoc = FrmAddMasterCondition.GetXml();
                    if (MyDoc != null)
                    {
                        Current.SaveGenericFile(MyDoc, "Cond.xml");
                    }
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
        /// Attaches focus tracking to direct children of layoutControl_Users whose exact runtime
        /// type name is TextEdit, ComboBoxEdit or DateEdit. LookUpEdit and CheckEdit names match no
        /// case, so lookups and check boxes never become CurrentFocusedCtrl.
        /// </summary>
        internal void RegisterEventHandler()
        {
            try
            {
                foreach (Control ctrl in layoutControl_Users.Controls)
                {
                    switch (ctrl.GetType().ToString())
                    {
                        // The empty cases fall through to the DateEdit case, so all three types
                        // get the same handler.
                        case "DevExpress.XtraEditors.TextEdit":

                        case "DevExpress.XtraEditors.ComboBoxEdit":

                        case "DevExpress.XtraEditors.DateEdit":
                            ctrl.GotFocus +=new EventHandler(CtrlGotFocus);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        private void CtrlGotFocus(object sender, EventArgs e)
        {
            try
            {
                CurrentFocusedCtrl = (Control)sender;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        internal void SaveUserMasterUsc()
        {
            
            // Both the table rules (ValiDate) and the menu rules (errors on dxErrorProvider1) must
            // pass.
            if (ValiDate.Validate() && !dxErrorProvider1.HasErrors)
            {
                try
                {
                    // The password checks apply only while both password editors are editable, as
                    // AddNewValue and SetPosition leave them. After a successful save they are
                    // read-only, so saving again skips these checks.
                    if ((Password.Properties.ReadOnly == false) && (ConfirmPassword.Properties.ReadOnly == false))
                    {
                        // Example: a typed Password with an empty ConfirmPassword stops here. When
                        // both are empty, the save goes on to the match check and CheckPassword.
                        if (ConfirmPassword.Text == "" && Password.Text != "")
                        {
                            XtraMessageBox.Show("Please confirm the password.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ConfirmPassword.Focus();
                            return;
                        }
                        if (Password.Text != ConfirmPassword.Text)
                        {
                            XtraMessageBox.Show("Password does not match.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Password.Focus();
                            return;
                        }
                        // CheckPassword shows its own message for the rule that failed and leaves
                        // the flag false, so a failure shows that message followed by this one.
                        CheckPassword();
                        if (flag_CheckPassword == false)
                        {
                            XtraMessageBox.Show("Password does not satisfies the crieteria." + Environment.NewLine + "Record will not be saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Password.Focus();
                            return;
                        }
                        // Login uniqueness is checked only for a new record, which has an empty
                        // UserId. The count query doubles quotes in the login id.
                        if (UserId.Text == "")
                        {
                            string str;
                            str = "SELECT Count(*) UserValue FROM  t_user_master where LoginId='" + LoginId.Text.Replace("'", "''") + "'";
                            DataSet ds;
                            ds = Current.NodeService.ExecuteSelectStatement(Current.Profile,str);
                            // UserValue is the count alias from the query; a value above zero
                            // means the login id is already used.
                            if (int.Parse(ds.Tables[0].Rows[0]["UserValue"].ToString()) > 0)
                            {
                                XtraMessageBox.Show("LoginId already Exit", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                LoginId.Focus();
                                return;
                            }
                            

                        }  
                    }   
                    DataTable dt = Current.GetHeaderInfo(layoutControl_Users, "t_user_master", UserId.Text);
                    DataSet ds_HeaderTypes = new DataSet();
                    ds_HeaderTypes.Tables.Add(dt);
                    // Row 0 is the single row GetHeaderInfo builds, and its Password holds plain
                    // text until it is replaced with the service's encrypted form. An empty
                    // password is sent as it is.
                    String encyPwd = ds_HeaderTypes.Tables[0].Rows[0]["Password"].ToString();

                    if (encyPwd != "")
                    {
                        encyPwd = Current.NodeService.EncryptPassword(encyPwd);
                        ds_HeaderTypes.Tables[0].Rows[0]["Password"] = encyPwd;
                    }

                    string UserID = Current.NodeService.SaveMasterDefinitions(Current.Profile, "User", ds_HeaderTypes);

                    // An empty string from the service means nothing was saved. Otherwise the
                    // result is the user's id, placed in UserId so that later saves and CancelThis
                    // treat the record as existing.
                    if (UserID == "")
                    {
                        XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Password.Properties.ReadOnly = true;
                    ConfirmPassword.Properties.ReadOnly = true;
                    
                    
                    XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    UserId.Text = UserID;
                    
                }
                catch (Exception Ex)
                {
                    XtraMessageBox.Show("Unable to Enter the value" + Ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            
            else
            {
                XtraMessageBox.Show("Enter the valid values.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reached after a successful save and after a caught exception, but not after any
            // early return. These editors stay disabled until AddNewValue enables them again.
            UserName.Enabled = false;
            Password.Enabled = false;
            ConfirmPassword.Enabled = false;
        }
        private void btn_Remarks_Click(object sender, EventArgs e)
        {
            // Shared by btn_Remarks and btn_Description: the text after '_' in the button's name
            // names the TextEdit to open. For example, btn_Description opens the Description text
            // in TextViewFrm.
            String[] Arr_Ctrl = ((SimpleButton)sender).Name.ToString().Split('_');
            Control[] ctrls = layoutControl_Users.Controls.Find(Arr_Ctrl[1].ToString(), true);

            if (ctrls.Length > 0)
            {
                Control singleInstance = ctrls[0];
                TextViewFrm FrmTextView = new TextViewFrm(((TextEdit)singleInstance).Text.ToString(), (TextEdit)singleInstance);
                FrmTextView.ShowDialog();
            }
        }
         
        internal void GetDataWithSettings()
        {
            try
            {
                CreatedBy.Properties.ReadOnly = true;
                CreatedDate.Properties.ReadOnly = true;
                ModifyBy.Properties.ReadOnly = true;
                ModifyDate.Properties.ReadOnly = true;
                UserId.Properties.ReadOnly = true;

                
              
                CreatedBy.Properties.ReadOnly = true;
                CreatedDate.Properties.ReadOnly = true;
                ModifyBy.Properties.ReadOnly = true;
                ModifyDate.Properties.ReadOnly = true;
                UserId.Properties.ReadOnly = true;
                

                // Table rules report through dxValidationProvider1. The menu rules object lives
                // only in this local and reports through dxErrorProvider1, which the save checks.
                ValiDate = new Validation(this, layoutControl_Users, dxValidationProvider1, "t_user_master");
                Validation MasterValidation = new Validation(this, "00000001", "00000001", ("M" + menuid), "Master", layoutControl_Users, dxErrorProvider1);
                RegisterEventHandler();
                DtVal = new DataTable();


                ds_ShowBrowserData = new DataSet();
                // Current.DtGridData is filled by the browse grid's LoadGrid, so the grid must
                // have loaded before this runs.
                ds_ShowBrowserData.Tables.Add(Current.DtGridData);
                DtVal = ds_ShowBrowserData.Tables[0].Clone();
                // When SetPosition matched a row before this first build, that row is imported now
                // and its password decrypted; on later calls SetPosition does this itself.
                if (DrSetVal != null && DrSetVal.Length > 0)
                {
                    DtVal.ImportRow(DrSetVal[0]);
                    DataRow DrImported = DtVal.Rows[0];
                    SetDecryptPassword(ref DrImported);
                }

                // Status text and DoEvents let the window repaint between the service calls, which
                // run on the UI thread.
                Current.UpdateStatus("Connecting service for Dropdown data...");
                System.Windows.Forms.Application.DoEvents();

                DsPrequery = Current.NodeService.GetMultiPreQueryData(Current.Profile,"User_all", "User",Convert.ToInt32(Current.TYPE.MASTER));
                Current.UpdateStatus("Filling dropdown values...");
                System.Windows.Forms.Application.DoEvents();

                // The seven result tables are renamed after the lookup editors, so the table order
                // of the "User_all" pre-query must match this list. Each lookup then finds its
                // list by its own name.
                DsPrequery.Tables[0].TableName = "UserGroupId";
                DsPrequery.Tables[1].TableName = "RoleId";
                DsPrequery.Tables[2].TableName = "RoleType";
                DsPrequery.Tables[3].TableName = "Type";
                DsPrequery.Tables[4].TableName = "EmployeeId";
                DsPrequery.Tables[5].TableName = "SecretQs1";
                DsPrequery.Tables[6].TableName = "UnitId";
                
                // Only columns of DtVal that have a LookUpEdit of the same name are bound, each
                // with ID as value and Name as display. An error on one lookup is swallowed, so
                // the rest still bind.
                foreach (DataColumn col in DtVal.Columns)
                {
                    Control[] ctrls = layoutControl_Users.Controls.Find(col.ColumnName, true);

                    if (ctrls.Length > 0)
                    {
                        Control ctrl = ctrls[0];

                        switch (ctrl.GetType().ToString())
                        {
                            case "DevExpress.XtraEditors.LookUpEdit":

                                DevExpress.XtraEditors.LookUpEdit LookupCombo = (DevExpress.XtraEditors.LookUpEdit)ctrl;
                                try
                                {
                                    LookupCombo.Properties.DataSource = DsPrequery.Tables[LookupCombo.Name.ToString().Trim()];
                                    LookupCombo.Properties.ValueMember = "ID";
                                    LookupCombo.Properties.DisplayMember = "Name";
                                    LookupCombo.Properties.ShowFooter = false;
                                    LookupCombo.Properties.ShowHeader = false;

                                    // Lookups with a combo button show up to 7 rows. The others
                                    // (UserGroupId and EmployeeId) never drop down and are filled
                                    // through the entity pop-up instead.
                                    if (LookupCombo.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                                        LookupCombo.Properties.DropDownRows = 7;
                                    else
                                        LookupCombo.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;

                                    // RoleId gets no added Name column here; its list is replaced
                                    // by RoleType_EditValueChanged.
                                    if (LookupCombo.Name != "RoleId")
                                        LookupCombo.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));

                                }
                                catch (Exception)
                                {
                                }
                                break;
                        }
                    }
                }

                new iReckoner.Common.ToolTip(this, layoutControl_Users, "User", iReckoner.Common.ToolTip.Document.Master);

                // The parent must be a UserMaster form; any other parent throws on the cast. The
                // error is then shown and flag_First stays false, so the next call runs this setup
                // again.
                UserId.Focus();
                ((UserMaster)this.ParentForm).SetLayoutCtrl(layoutControl_Users);
                ((UserMaster)this.ParentForm).LoadTemplate();
            
                flag_First = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens a blank record: first-time setup, password and name editors editable and enabled,
        /// then every editor reset through Current.ResetBindComboBoxValues.
        /// </summary>
        internal void AddNewValue()
        {
            try
            {
                if (!flag_First)
                {
                    GetDataWithSettings();
                }
                Password.Properties.ReadOnly = false;
                ConfirmPassword.Properties.ReadOnly = false;
                UserName.Enabled = true;
                Password.Enabled = true;
                ConfirmPassword.Enabled = true;

                Current.ResetBindComboBoxValues(layoutControl_Users, "","");            
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only an existing record, one with a non-empty UserId, is reloaded from the server. A new
        /// record's edits stay as they are.
        /// </summary>
        internal void CancelThis()
        {
            if (UserId.Text != "")
            {
                flag_CheckCancel = true;
                SetPosition(UserId.Text);
                
            }
        }

        /// <summary>
        /// Loads the record whose UserId is _id into the editors: it finds the row, copies it into
        /// DtVal with the password decrypted, fills text, check and date editors by name, then sets
        /// the lookups.
        /// </summary>
        internal void SetPosition(string _id)
        {
            try
            {
                Password.Properties.ReadOnly = false;
                ConfirmPassword.Properties.ReadOnly = false;
                string strSql; ;
                if (flag_CheckCancel)
                {
                    // Cancel path: the GridData pre-query comes back as a format string. Both
                    // placeholders get -999, and the second also gets an or-clause on the current
                    // UserId, so that user's row is returned from the server.
                    strSql = Current.NodeService.GetPreQuery("GridData","User",Convert.ToInt32(Current.TYPE.MASTER));
                    strSql = string.Format(strSql, -999, "-999 or UserId='" + UserId.Text.Replace("'", "''") + "' ");
                    DataSet reds = Current.NodeService.ExecuteSelectStatement(Current.Profile, strSql);
                    DrSetVal = (reds.Tables[0].Select("UserId='" + UserId.Text + "'"));
                    flag_CheckCancel = false;
                }
                else
                    DrSetVal = Current.DtGridData.Select("UserId='" + _id + "'");

                // The first call builds the form, which also imports DrSetVal[0]. Later calls
                // replace DtVal's single row and decrypt its password here.
                if (!flag_First)
                {
                    GetDataWithSettings();
                }
                else
                {
                    DtVal.Rows.Clear();
                    DtVal.ImportRow(DrSetVal[0]);
                    DataRow DrImported = DtVal.Rows[0];
                    SetDecryptPassword(ref DrImported);
                }
                // LookUpEdit and ComboBoxEdit columns are skipped in this loop;
                // BindLookUPEditorValues sets the lookups afterwards.
                foreach (DataRow dr in DtVal.Rows)
                {
                    foreach (DataColumn col in DtVal.Columns)
                    {
                        Control[] ctrls = layoutControl_Users.Controls.Find(col.ColumnName, true);

                        if (ctrls.Length > 0)
                        {
                            Control ctrl = ctrls[0];

                            switch (ctrl.GetType().ToString())
                            {
                                case "DevExpress.XtraEditors.TextEdit":
                                    TextEdit Text = (DevExpress.XtraEditors.TextEdit)ctrl;
                                     // CreatedBy and ModifyBy show the names from the LoginName
                                     // and ModifyLogin columns rather than their own stored
                                     // values.
                                     if (Text.Name.ToString().Trim() == "CreatedBy")
                                        Text.Text = Convert.ToString(dr["LoginName"]);
                                     else if (Text.Name.ToString().Trim() == "ModifyBy")
                                        Text.Text = Convert.ToString(dr["ModifyLogin"]);
                            else
                                Text.Text = Convert.ToString(dr[col.ColumnName]);
                                    break;

                                case "DevExpress.XtraEditors.ComboBoxEdit":
                                    break;

                                case "DevExpress.XtraEditors.CheckEdit":
                                    DevExpress.XtraEditors.CheckEdit Check = (DevExpress.XtraEditors.CheckEdit)ctrl;
                                    // "Y" means checked; any other value, including DBNull,
                                    // unchecks the box.
                                    if (Convert.ToString(dr[col.ColumnName]) == "Y")
                                        Check.Checked = true;
                                    else
                                        Check.Checked = false;
                                    break;

                                case "DevExpress.XtraEditors.DateEdit":
                                    DevExpress.XtraEditors.DateEdit DeDit = (DevExpress.XtraEditors.DateEdit)ctrl;
                                    DeDit.Text = Convert.ToString(dr[col.ColumnName]);
                                    break;

                            }
                        }
                    }
                }

                // The decrypted password is mirrored into ConfirmPassword, so an unchanged
                // password passes the match check on save.
                ConfirmPassword.Text = Password.Text;
                // UserName, Type and RoleType are locked for an existing record. AddNewValue
                // enables UserName again, but not Type or RoleType.
                UserName.Enabled = false;

                Type.Enabled = false;
                RoleType.Enabled = false;


                // Called last, so the Type and RoleType change handlers fired by these assignments
                // rebuild the role lists before RoleId is set.
                BindLookUPEditorValues();
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Replaces a non-empty Password in the given row with the service's decrypted text. DBNull
        /// or blank values are left unchanged.
        /// </summary>
        private void SetDecryptPassword(ref System.Data.DataRow Dr)
        {
            if (Dr["Password"] != DBNull.Value && Dr["Password"].ToString().Trim() != "")
            {
                string encDecPwd;
                encDecPwd =Convert.ToString(Dr["Password"]);
                encDecPwd = Current.NodeService.DecryptPassword(encDecPwd);
                Dr["Password"] = encDecPwd;
            }
        }

        private void Password_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads t_company_pref_master and applies the password rules found by PrefId. When
        /// pwd_complex is Y, the password needs at least pwd_upper_char upper-case, pwd_lower_char
        /// lower-case, pwd_digits numeric and pwd_spl_char special characters. Its length must then
        /// lie between pwd_min_size and pwd_max_size inclusive. A missing PrefId row throws, the
        /// catch shows it, and the flag stays false.
        /// </summary>
        internal void CheckPassword()
        {
            try
            {
                flag_CheckPassword = false;
                string strsql;
                strsql = "select * from t_company_pref_master";
                DataSet ds_heck;
                ds_heck = Current.NodeService.ExecuteSelectStatement(Current.Profile, strsql);
                if (Convert.ToString(ds_heck.Tables[0].Select("PrefId='pwd_complex'")[0]["Value"]) == "Y")
                {
                    int int_upper_count = 0;
                    int int_lower_count = 0;
                    int int_digit_count = 0;
                    int int_spl_count = 0;
                    // Only these ten characters count as special; other punctuation counts toward
                    // none of the four classes.
                    string str_spl = "@!#$%^&*_-";
                    for (int int_i = 0; int_i < Password.Text.Length; int_i++)
                    {
                        if (char.IsUpper(Password.Text[int_i]))
                            int_upper_count++;
                        if (char.IsLower(Password.Text[int_i]))
                            int_lower_count++;
                        if (char.IsNumber(Password.Text[int_i]))
                            int_digit_count++;
                        if (str_spl.Contains(Password.Text[int_i]))
                            int_spl_count++;
                    }
                    DataRow[] Dr_PasswordMaxUpper = ds_heck.Tables[0].Select("PrefId='pwd_upper_char'");
                    DataRow[] Dr_PasswordMaxLower = ds_heck.Tables[0].Select("PrefId='pwd_lower_char'");
                    DataRow[] Dr_PasswordMaxDigits = ds_heck.Tables[0].Select("PrefId='pwd_digits'");
                    DataRow[] Dr_PasswordMaxSplChar = ds_heck.Tables[0].Select("PrefId='pwd_spl_char'");
                    // Each preference value is a minimum, and being short in any one class fails.
                    // Example: with all four minimums at 1, "Abc@12" passes and "abc@12" fails on
                    // upper case.
                    if (Convert.ToInt64(int_upper_count) < Convert.ToInt64(Dr_PasswordMaxUpper[0]["Value"]) || Convert.ToInt64(int_lower_count) < Convert.ToInt64(Dr_PasswordMaxLower[0]["Value"]) || Convert.ToInt64(int_digit_count)  < Convert.ToInt64(Dr_PasswordMaxDigits[0]["Value"])  || Convert.ToInt64(int_spl_count) < Convert.ToInt64(Dr_PasswordMaxSplChar[0]["Value"]))
                    {
                        XtraMessageBox.Show("Password" + "\n" + "Minimum no. of UpperCase character should be 1" + "\n" + "Minimum no. of LowerCase character should be 1" + "\n" + "Minimum no. of digits should be 1" + "\n" + "Minimum no. of special character should be 1", "iReckoner");
                        Password.Focus();
                        return;
                    }
                }

                // The length limits apply whether or not pwd_complex is Y. Example: with sizes 6
                // to 12, a 5-character and a 13-character password both fail.
                if (Convert.ToInt64(Password.Text.Length) > Convert.ToInt64(Convert.ToString(ds_heck.Tables[0].Select("PrefId='pwd_max_size'")[0]["Value"])))
                {
                    XtraMessageBox.Show("Maximum length can be" + Convert.ToString(ds_heck.Tables[0].Select("PrefId='pwd_max_size'")[0]["Value"]), "iReckoner");
                    Password.Focus();
                    return;
                }
                if (Convert.ToInt64(Password.Text.Length) < Convert.ToInt64(Convert.ToString(ds_heck.Tables[0].Select("PrefId='pwd_min_size'")[0]["Value"])))
                {
                    XtraMessageBox.Show("Minimum length should be" + Convert.ToString(ds_heck.Tables[0].Select("PrefId='pwd_min_size'")[0]["Value"]), "iReckoner");
                    Password.Focus();
                    return;
                }

                flag_CheckPassword = true;
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Rebuilds the RoleType list from t_code_master rows with CodeId user_role_type. "I"
        /// selects code values 1 to 3, "E" selects 4 to 6, and anything else, including DBNull,
        /// selects 7 to 10. RoleId is cleared because its list depends on RoleType.
        /// </summary>
        private void Type_EditValueChanged(object sender, EventArgs e)
        {
            RoleType.Properties.DataSource = null;

            DataSet MyTempDs;
            if (Type.EditValue.Equals("I"))
            {
                MyTempDs = new DataSet();
                StrSql = "select CodeValue  as ID, CodeName as Name from t_code_master where CodeId='user_role_type' and  CodeValue In('1','2','3')  order by 1";
            }
            else if (Type.EditValue.Equals("E"))
            {
                MyTempDs = new DataSet();
                StrSql = "select CodeValue  as ID, Codename as Name from t_code_master where CodeId='user_role_type' and CodeValue In('4','5','6') order by 1";
            }
            else 
            {
                MyTempDs = new DataSet();
                StrSql = "select CodeValue  as ID, Codename as Name from t_code_master where CodeId='user_role_type' and   CodeValue In('7','8','9','10') order by 1";
            }
            RoleType.Properties.DataSource = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrSql).Tables[0];
            RoleType.Properties.ValueMember = "ID";
            RoleType.Properties.DisplayMember = "Name";
            RoleType.Properties.ShowFooter = false;
            RoleType.Properties.ShowHeader = true;
            RoleId.EditValue = DBNull.Value;

        }

        /// <summary>
        /// Maps the chosen role type to the user_role_id codes it allows: 1 to SA, 2 to PU, 3 to
        /// eleven codes, and 4 to 10 to one code each. Any other value, such as the empty one after
        /// RoleType is cleared, uses the default query on CodeValue and CodeName.
        /// </summary>
        private void RoleType_EditValueChanged(object sender, EventArgs e)
        {
            // DBNull's ToString is empty, which reaches the default branch.
            string strsql = RoleType.EditValue.ToString();
            RoleId.Properties.DataSource = null;
            StrSql = "select CodeValue as ID, CodeName as Name   from t_code_master where ";

            switch (strsql)
            {
                case "1":
                    StrSql += "CodeId='user_role_id' and CodeValue='SA'  ";
                    break;
                case "2":
                    StrSql +=  "CodeId='user_role_id' and CodeValue='PU'";
                    break;
                case "3":
                    StrSql += "CodeId='user_role_id' and CodeValue in( 'FE','FM','HE','HM','PE','PM','SD','SE','SM','WE','WM') order by 1";
                    break;
                case "4":
                    StrSql += "CodeId='user_role_id' and CodeValue ='CU'order by 1";
                    break;
                case "5":
                    StrSql += "CodeId='user_role_id' and CodeValue ='SU'order by 1";
                    break;
                case "6":
                    StrSql += "CodeId='user_role_id' and CodeValue ='EM'order by 1";
                    break;
                case "7":
                    StrSql += "CodeId='user_role_id' and CodeValue ='SO'order by 1";
                    break;
                case "8":
                    StrSql += "CodeId='user_role_id' and CodeValue ='RS'order by 1";
                    break;
                case "9":
                    StrSql += "CodeId='user_role_id' and CodeValue ='MS'order by 1";
                    break;
                case "10":
                    StrSql += "CodeId='user_role_id' and CodeValue ='MR'order by 1";
                    break;
                default:
                StrSql += "CodeValue='" + strsql.Replace("'", "''") + "' and CodeName='" + RoleType.Text.Replace("'", "''") + "'";
                    break;
            }
            
                

            RoleId.Properties.DataSource = Current.NodeService.ExecuteSelectStatement(Current.Profile,StrSql).Tables[0];
            RoleId.Properties.ValueMember = "ID";
            RoleId.Properties.DisplayMember = "Name";
            RoleId.Properties.ShowFooter = false;
            RoleId.Properties.ShowHeader = true;

            // A combo-button RoleId shows as many dropdown rows as DsPrequery's table 0 (the
            // UserGroupId list) has. DsPrequery must therefore already be loaded by
            // GetDataWithSettings.
            if (RoleId.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                RoleId.Properties.DropDownRows = DsPrequery.Tables[0].Rows.Count;
            else
                 RoleId.Properties.ShowDropDown  = DevExpress.XtraEditors.Controls.ShowDropDown.Never;



        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: every editor's Name equals its t_user_master column, which
        /// GetHeaderInfo, SetPosition and GetDataWithSettings depend on. The Remarks and
        /// Description buttons share btn_Remarks_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl_Users = new DevExpress.XtraLayout.LayoutControl();
            this.UnitId = new DevExpress.XtraEditors.LookUpEdit();
            this.ConfirmPassword = new DevExpress.XtraEditors.TextEdit();
            this.LoginId = new DevExpress.XtraEditors.TextEdit();
            this.ModifyDate = new DevExpress.XtraEditors.TextEdit();
            this.CreatedDate = new DevExpress.XtraEditors.TextEdit();
            this.ChangeDisDoc = new DevExpress.XtraEditors.CheckEdit();
            this.ChangeDisDet = new DevExpress.XtraEditors.CheckEdit();
            this.ChangeCurrRate = new DevExpress.XtraEditors.CheckEdit();
            this.SecretAns = new DevExpress.XtraEditors.TextEdit();
            this.Last3Pwd = new DevExpress.XtraEditors.TextEdit();
            this.WorkStationId = new DevExpress.XtraEditors.TextEdit();
            this.ChangeQty = new DevExpress.XtraEditors.CheckEdit();
            this.AccountLocked = new DevExpress.XtraEditors.CheckEdit();
            this.ChangeCurr = new DevExpress.XtraEditors.CheckEdit();
            this.ChangePrice = new DevExpress.XtraEditors.CheckEdit();
            this.ChangePwd = new DevExpress.XtraEditors.CheckEdit();
            this.RetailUser = new DevExpress.XtraEditors.CheckEdit();
            this.SystemMgr = new DevExpress.XtraEditors.CheckEdit();
            this.btn_Remarks = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Description = new DevExpress.XtraEditors.SimpleButton();
            this.ModifyBy = new DevExpress.XtraEditors.TextEdit();
            this.CreatedBy = new DevExpress.XtraEditors.TextEdit();
            this.Description = new DevExpress.XtraEditors.TextEdit();
            this.Remarks = new DevExpress.XtraEditors.TextEdit();
            this.AlternateEmailId = new DevExpress.XtraEditors.TextEdit();
            this.EmailId = new DevExpress.XtraEditors.TextEdit();
            this.Active = new DevExpress.XtraEditors.CheckEdit();
            this.Password = new DevExpress.XtraEditors.TextEdit();
            this.UserName = new DevExpress.XtraEditors.TextEdit();
            this.UserId = new DevExpress.XtraEditors.TextEdit();
            this.UserGroupId = new DevExpress.XtraEditors.LookUpEdit();
            this.Type = new DevExpress.XtraEditors.LookUpEdit();
            this.RoleType = new DevExpress.XtraEditors.LookUpEdit();
            this.EmployeeId = new DevExpress.XtraEditors.LookUpEdit();
            this.SecretQs1 = new DevExpress.XtraEditors.LookUpEdit();
            this.RoleId = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupAttribute = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Users)).BeginInit();
            this.layoutControl_Users.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UnitId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfirmPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeDisDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeDisDet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeCurrRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecretAns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Last3Pwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkStationId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountLocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeCurr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangePwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetailUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SystemMgr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlternateEmailId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecretQs1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoleId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAttribute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl_Users
            // 
            this.layoutControl_Users.Controls.Add(this.UnitId);
            this.layoutControl_Users.Controls.Add(this.ConfirmPassword);
            this.layoutControl_Users.Controls.Add(this.LoginId);
            this.layoutControl_Users.Controls.Add(this.ModifyDate);
            this.layoutControl_Users.Controls.Add(this.CreatedDate);
            this.layoutControl_Users.Controls.Add(this.ChangeDisDoc);
            this.layoutControl_Users.Controls.Add(this.ChangeDisDet);
            this.layoutControl_Users.Controls.Add(this.ChangeCurrRate);
            this.layoutControl_Users.Controls.Add(this.SecretAns);
            this.layoutControl_Users.Controls.Add(this.Last3Pwd);
            this.layoutControl_Users.Controls.Add(this.WorkStationId);
            this.layoutControl_Users.Controls.Add(this.ChangeQty);
            this.layoutControl_Users.Controls.Add(this.AccountLocked);
            this.layoutControl_Users.Controls.Add(this.ChangeCurr);
            this.layoutControl_Users.Controls.Add(this.ChangePrice);
            this.layoutControl_Users.Controls.Add(this.ChangePwd);
            this.layoutControl_Users.Controls.Add(this.RetailUser);
            this.layoutControl_Users.Controls.Add(this.SystemMgr);
            this.layoutControl_Users.Controls.Add(this.btn_Remarks);
            this.layoutControl_Users.Controls.Add(this.btn_Description);
            this.layoutControl_Users.Controls.Add(this.ModifyBy);
            this.layoutControl_Users.Controls.Add(this.CreatedBy);
            this.layoutControl_Users.Controls.Add(this.Description);
            this.layoutControl_Users.Controls.Add(this.Remarks);
            this.layoutControl_Users.Controls.Add(this.AlternateEmailId);
            this.layoutControl_Users.Controls.Add(this.EmailId);
            this.layoutControl_Users.Controls.Add(this.Active);
            this.layoutControl_Users.Controls.Add(this.Password);
            this.layoutControl_Users.Controls.Add(this.UserName);
            this.layoutControl_Users.Controls.Add(this.UserId);
            this.layoutControl_Users.Controls.Add(this.UserGroupId);
            this.layoutControl_Users.Controls.Add(this.Type);
            this.layoutControl_Users.Controls.Add(this.RoleType);
            this.layoutControl_Users.Controls.Add(this.EmployeeId);
            this.layoutControl_Users.Controls.Add(this.SecretQs1);
            this.layoutControl_Users.Controls.Add(this.RoleId);
            this.layoutControl_Users.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Users.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Users.Name = "layoutControl_Users";
            this.layoutControl_Users.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(42, 139, 250, 350);
            this.layoutControl_Users.Root = this.layoutControlGroup1;
            this.layoutControl_Users.Size = new System.Drawing.Size(838, 712);
            this.layoutControl_Users.TabIndex = 0;
            this.layoutControl_Users.Text = "layoutControl1";
            // 
            // UnitId
            // 
            this.UnitId.EditValue = "";
            this.UnitId.Location = new System.Drawing.Point(516, 158);
            this.UnitId.Name = "UnitId";
            this.UnitId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UnitId.Properties.NullText = "";
            this.UnitId.Size = new System.Drawing.Size(219, 20);
            this.UnitId.StyleController = this.layoutControl_Users;
            this.UnitId.TabIndex = 53;
            // 
            // ConfirmPassword
            // 
            this.ConfirmPassword.Location = new System.Drawing.Point(518, 84);
            this.ConfirmPassword.Name = "ConfirmPassword";
            this.ConfirmPassword.Properties.PasswordChar = '*';
            this.ConfirmPassword.Properties.UseSystemPasswordChar = true;
            this.ConfirmPassword.Size = new System.Drawing.Size(217, 20);
            this.ConfirmPassword.StyleController = this.layoutControl_Users;
            this.ConfirmPassword.TabIndex = 52;
            this.ConfirmPassword.EditValueChanged += new System.EventHandler(this.Password_EditValueChanged);
            // 
            // LoginId
            // 
            this.LoginId.Location = new System.Drawing.Point(149, 36);
            this.LoginId.Name = "LoginId";
            this.LoginId.Size = new System.Drawing.Size(217, 20);
            this.LoginId.StyleController = this.layoutControl_Users;
            this.LoginId.TabIndex = 50;
            // 
            // ModifyDate
            // 
            this.ModifyDate.Location = new System.Drawing.Point(518, 326);
            this.ModifyDate.Name = "ModifyDate";
            this.ModifyDate.Size = new System.Drawing.Size(217, 20);
            this.ModifyDate.StyleController = this.layoutControl_Users;
            this.ModifyDate.TabIndex = 49;
            // 
            // CreatedDate
            // 
            this.CreatedDate.Location = new System.Drawing.Point(149, 326);
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.Size = new System.Drawing.Size(217, 20);
            this.CreatedDate.StyleController = this.layoutControl_Users;
            this.CreatedDate.TabIndex = 48;
            // 
            // ChangeDisDoc
            // 
            this.ChangeDisDoc.Location = new System.Drawing.Point(530, 500);
            this.ChangeDisDoc.Name = "ChangeDisDoc";
            this.ChangeDisDoc.Properties.Caption = "";
            this.ChangeDisDoc.Size = new System.Drawing.Size(217, 19);
            this.ChangeDisDoc.StyleController = this.layoutControl_Users;
            this.ChangeDisDoc.TabIndex = 47;
            // 
            // ChangeDisDet
            // 
            this.ChangeDisDet.Location = new System.Drawing.Point(530, 476);
            this.ChangeDisDet.Name = "ChangeDisDet";
            this.ChangeDisDet.Properties.Caption = "";
            this.ChangeDisDet.Size = new System.Drawing.Size(217, 19);
            this.ChangeDisDet.StyleController = this.layoutControl_Users;
            this.ChangeDisDet.TabIndex = 46;
            // 
            // ChangeCurrRate
            // 
            this.ChangeCurrRate.Location = new System.Drawing.Point(530, 428);
            this.ChangeCurrRate.Name = "ChangeCurrRate";
            this.ChangeCurrRate.Properties.Caption = "";
            this.ChangeCurrRate.Size = new System.Drawing.Size(217, 19);
            this.ChangeCurrRate.StyleController = this.layoutControl_Users;
            this.ChangeCurrRate.TabIndex = 45;
            // 
            // SecretAns
            // 
            this.SecretAns.Location = new System.Drawing.Point(161, 549);
            this.SecretAns.Name = "SecretAns";
            this.SecretAns.Size = new System.Drawing.Size(217, 20);
            this.SecretAns.StyleController = this.layoutControl_Users;
            this.SecretAns.TabIndex = 41;
            // 
            // Last3Pwd
            // 
            this.Last3Pwd.Location = new System.Drawing.Point(161, 500);
            this.Last3Pwd.Name = "Last3Pwd";
            this.Last3Pwd.Size = new System.Drawing.Size(217, 20);
            this.Last3Pwd.StyleController = this.layoutControl_Users;
            this.Last3Pwd.TabIndex = 39;
            // 
            // WorkStationId
            // 
            this.WorkStationId.Location = new System.Drawing.Point(161, 476);
            this.WorkStationId.Name = "WorkStationId";
            this.WorkStationId.Size = new System.Drawing.Size(217, 20);
            this.WorkStationId.StyleController = this.layoutControl_Users;
            this.WorkStationId.TabIndex = 38;
            // 
            // ChangeQty
            // 
            this.ChangeQty.Location = new System.Drawing.Point(530, 452);
            this.ChangeQty.Name = "ChangeQty";
            this.ChangeQty.Properties.Caption = "";
            this.ChangeQty.Size = new System.Drawing.Size(217, 19);
            this.ChangeQty.StyleController = this.layoutControl_Users;
            this.ChangeQty.TabIndex = 37;
            // 
            // AccountLocked
            // 
            this.AccountLocked.Location = new System.Drawing.Point(161, 380);
            this.AccountLocked.Name = "AccountLocked";
            this.AccountLocked.Properties.Caption = "";
            this.AccountLocked.Size = new System.Drawing.Size(217, 19);
            this.AccountLocked.StyleController = this.layoutControl_Users;
            this.AccountLocked.TabIndex = 35;
            // 
            // ChangeCurr
            // 
            this.ChangeCurr.Location = new System.Drawing.Point(530, 404);
            this.ChangeCurr.Name = "ChangeCurr";
            this.ChangeCurr.Properties.Caption = "";
            this.ChangeCurr.Size = new System.Drawing.Size(217, 19);
            this.ChangeCurr.StyleController = this.layoutControl_Users;
            this.ChangeCurr.TabIndex = 34;
            // 
            // ChangePrice
            // 
            this.ChangePrice.Location = new System.Drawing.Point(530, 380);
            this.ChangePrice.Name = "ChangePrice";
            this.ChangePrice.Properties.Caption = "";
            this.ChangePrice.Size = new System.Drawing.Size(217, 19);
            this.ChangePrice.StyleController = this.layoutControl_Users;
            this.ChangePrice.TabIndex = 32;
            // 
            // ChangePwd
            // 
            this.ChangePwd.Location = new System.Drawing.Point(161, 452);
            this.ChangePwd.Name = "ChangePwd";
            this.ChangePwd.Properties.Caption = "";
            this.ChangePwd.Size = new System.Drawing.Size(217, 19);
            this.ChangePwd.StyleController = this.layoutControl_Users;
            this.ChangePwd.TabIndex = 28;
            // 
            // RetailUser
            // 
            this.RetailUser.Location = new System.Drawing.Point(161, 428);
            this.RetailUser.Name = "RetailUser";
            this.RetailUser.Properties.Caption = "";
            this.RetailUser.Size = new System.Drawing.Size(217, 19);
            this.RetailUser.StyleController = this.layoutControl_Users;
            this.RetailUser.TabIndex = 27;
            // 
            // SystemMgr
            // 
            this.SystemMgr.Location = new System.Drawing.Point(161, 404);
            this.SystemMgr.Name = "SystemMgr";
            this.SystemMgr.Properties.Caption = "";
            this.SystemMgr.Size = new System.Drawing.Size(217, 19);
            this.SystemMgr.StyleController = this.layoutControl_Users;
            this.SystemMgr.TabIndex = 26;
            // 
            // btn_Remarks
            // 
            this.btn_Remarks.Location = new System.Drawing.Point(718, 254);
            this.btn_Remarks.Name = "btn_Remarks";
            this.btn_Remarks.Size = new System.Drawing.Size(17, 20);
            this.btn_Remarks.StyleController = this.layoutControl_Users;
            this.btn_Remarks.TabIndex = 24;
            this.btn_Remarks.Text = "...";
            this.btn_Remarks.Click += new System.EventHandler(this.btn_Remarks_Click);
            // 
            // btn_Description
            // 
            this.btn_Description.Location = new System.Drawing.Point(718, 278);
            this.btn_Description.Name = "btn_Description";
            this.btn_Description.Size = new System.Drawing.Size(17, 20);
            this.btn_Description.StyleController = this.layoutControl_Users;
            this.btn_Description.TabIndex = 23;
            this.btn_Description.Text = "...";
            this.btn_Description.Click += new System.EventHandler(this.btn_Remarks_Click);
            // 
            // ModifyBy
            // 
            this.ModifyBy.Location = new System.Drawing.Point(518, 302);
            this.ModifyBy.Name = "ModifyBy";
            this.ModifyBy.Size = new System.Drawing.Size(217, 20);
            this.ModifyBy.StyleController = this.layoutControl_Users;
            this.ModifyBy.TabIndex = 20;
            // 
            // CreatedBy
            // 
            this.CreatedBy.Location = new System.Drawing.Point(149, 302);
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.Size = new System.Drawing.Size(217, 20);
            this.CreatedBy.StyleController = this.layoutControl_Users;
            this.CreatedBy.TabIndex = 19;
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(149, 278);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(565, 20);
            this.Description.StyleController = this.layoutControl_Users;
            this.Description.TabIndex = 17;
            // 
            // Remarks
            // 
            this.Remarks.Location = new System.Drawing.Point(149, 254);
            this.Remarks.Name = "Remarks";
            this.Remarks.Size = new System.Drawing.Size(565, 20);
            this.Remarks.StyleController = this.layoutControl_Users;
            this.Remarks.TabIndex = 16;
            // 
            // AlternateEmailId
            // 
            this.AlternateEmailId.Location = new System.Drawing.Point(149, 230);
            this.AlternateEmailId.Name = "AlternateEmailId";
            this.AlternateEmailId.Size = new System.Drawing.Size(586, 20);
            this.AlternateEmailId.StyleController = this.layoutControl_Users;
            this.AlternateEmailId.TabIndex = 15;
            // 
            // EmailId
            // 
            this.EmailId.Location = new System.Drawing.Point(149, 206);
            this.EmailId.Name = "EmailId";
            this.EmailId.Size = new System.Drawing.Size(586, 20);
            this.EmailId.StyleController = this.layoutControl_Users;
            this.EmailId.TabIndex = 14;
            // 
            // Active
            // 
            this.Active.Location = new System.Drawing.Point(149, 158);
            this.Active.Name = "Active";
            this.Active.Properties.Caption = "";
            this.Active.Size = new System.Drawing.Size(217, 19);
            this.Active.StyleController = this.layoutControl_Users;
            this.Active.TabIndex = 11;
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point(149, 84);
            this.Password.Name = "Password";
            this.Password.Properties.PasswordChar = '*';
            this.Password.Properties.UseSystemPasswordChar = true;
            this.Password.Size = new System.Drawing.Size(217, 20);
            this.Password.StyleController = this.layoutControl_Users;
            this.Password.TabIndex = 7;
            this.Password.EditValueChanged += new System.EventHandler(this.Password_EditValueChanged);
            // 
            // UserName
            // 
            this.UserName.Location = new System.Drawing.Point(149, 60);
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(586, 20);
            this.UserName.StyleController = this.layoutControl_Users;
            this.UserName.TabIndex = 5;
            // 
            // UserId
            // 
            this.UserId.Location = new System.Drawing.Point(149, 12);
            this.UserId.Name = "UserId";
            this.UserId.Size = new System.Drawing.Size(217, 20);
            this.UserId.StyleController = this.layoutControl_Users;
            this.UserId.TabIndex = 4;
            // 
            // UserGroupId
            // 
            this.UserGroupId.Location = new System.Drawing.Point(149, 108);
            this.UserGroupId.Name = "UserGroupId";
            this.UserGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.UserGroupId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EntityButtonClick);
            this.UserGroupId.Properties.NullText = "";
            this.UserGroupId.Properties.PopupSizeable = false;
            this.UserGroupId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.UserGroupId.Size = new System.Drawing.Size(217, 20);
            this.UserGroupId.StyleController = this.layoutControl_Users;
            this.UserGroupId.TabIndex = 43;
            // 
            // Type
            // 
            this.Type.Location = new System.Drawing.Point(149, 133);
            this.Type.Name = "Type";
            this.Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Type.Properties.NullText = "";
            this.Type.Properties.PopupSizeable = false;
            this.Type.Size = new System.Drawing.Size(217, 20);
            this.Type.StyleController = this.layoutControl_Users;
            this.Type.TabIndex = 9;
            this.Type.EditValueChanged += new System.EventHandler(this.Type_EditValueChanged);
            // 
            // RoleType
            // 
            this.RoleType.Location = new System.Drawing.Point(518, 108);
            this.RoleType.Name = "RoleType";
            this.RoleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RoleType.Properties.NullText = "";
            this.RoleType.Properties.PopupSizeable = false;
            this.RoleType.Size = new System.Drawing.Size(217, 20);
            this.RoleType.StyleController = this.layoutControl_Users;
            this.RoleType.TabIndex = 10;
            this.RoleType.EditValueChanged += new System.EventHandler(this.RoleType_EditValueChanged);
            // 
            // EmployeeId
            // 
            this.EmployeeId.Location = new System.Drawing.Point(149, 182);
            this.EmployeeId.Name = "EmployeeId";
            this.EmployeeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.EmployeeId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EntityButtonClick);
            this.EmployeeId.Properties.NullText = "";
            this.EmployeeId.Properties.PopupSizeable = false;
            this.EmployeeId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.EmployeeId.Size = new System.Drawing.Size(217, 20);
            this.EmployeeId.StyleController = this.layoutControl_Users;
            this.EmployeeId.TabIndex = 44;
            // 
            // SecretQs1
            // 
            this.SecretQs1.Location = new System.Drawing.Point(161, 524);
            this.SecretQs1.Name = "SecretQs1";
            this.SecretQs1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SecretQs1.Properties.NullText = "";
            this.SecretQs1.Properties.PopupSizeable = false;
            this.SecretQs1.Size = new System.Drawing.Size(217, 20);
            this.SecretQs1.StyleController = this.layoutControl_Users;
            this.SecretQs1.TabIndex = 40;
            // 
            // RoleId
            // 
            this.RoleId.Location = new System.Drawing.Point(518, 133);
            this.RoleId.Name = "RoleId";
            this.RoleId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RoleId.Properties.NullText = "";
            this.RoleId.Properties.PopupSizeable = false;
            this.RoleId.Size = new System.Drawing.Size(217, 20);
            this.RoleId.StyleController = this.layoutControl_Users;
            this.RoleId.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.emptySpaceItem6,
            this.emptySpaceItem10,
            this.emptySpaceItem11,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem38,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem31,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.emptySpaceItem17,
            this.emptySpaceItem18,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutControlGroup2,
            this.layoutControlGroupAttribute,
            this.layoutControlItem15,
            this.layoutControlItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(838, 712);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.UserId;
            this.layoutControlItem1.CustomizationFormText = "User ID";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "User ID";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 657);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(808, 35);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.UserName;
            this.layoutControlItem2.CustomizationFormText = "User Name";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "User Name";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.Password;
            this.layoutControlItem4.CustomizationFormText = "Password";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Password*";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.Type;
            this.layoutControlItem6.CustomizationFormText = "Type";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 121);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(358, 25);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Type*";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.Active;
            this.layoutControlItem8.CustomizationFormText = "Active";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Active";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.EmailId;
            this.layoutControlItem11.CustomizationFormText = "E-Mail Id";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 194);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "E-Mail Id";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.AlternateEmailId;
            this.layoutControlItem12.CustomizationFormText = "Alternate E-Mail ID";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 218);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Alternate E-Mail ID";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.Remarks;
            this.layoutControlItem13.CustomizationFormText = "Remarks";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 242);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(706, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Remarks";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.Description;
            this.layoutControlItem14.CustomizationFormText = "Brief Description";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 266);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(706, 24);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Brief Description";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.CreatedBy;
            this.layoutControlItem16.CustomizationFormText = "Created By";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 290);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Created By";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.ModifyBy;
            this.layoutControlItem17.CustomizationFormText = "Modified By";
            this.layoutControlItem17.Location = new System.Drawing.Point(369, 290);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "Modified By";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(358, 170);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(450, 24);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(450, 24);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(450, 24);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(358, 96);
            this.emptySpaceItem10.MaxSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem10.MinSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(11, 74);
            this.emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(358, 290);
            this.emptySpaceItem11.MaxSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem11.MinSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(11, 48);
            this.emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.btn_Description;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(706, 266);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(21, 24);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(21, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(21, 24);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.btn_Remarks;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(706, 242);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(21, 24);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(21, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(21, 24);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.EmployeeId;
            this.layoutControlItem38.CustomizationFormText = "Employee Id";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "Employee Id";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.CreatedDate;
            this.layoutControlItem18.CustomizationFormText = "Created Date";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 314);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "Created Date";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.ModifyDate;
            this.layoutControlItem19.CustomizationFormText = "Modified Date";
            this.layoutControlItem19.Location = new System.Drawing.Point(369, 314);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Modified Date";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.LoginId;
            this.layoutControlItem31.CustomizationFormText = "Login ID";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "Login ID";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.RoleType;
            this.layoutControlItem7.CustomizationFormText = "Role Type";
            this.layoutControlItem7.Location = new System.Drawing.Point(369, 96);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(358, 25);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Role Type*";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.UserGroupId;
            this.layoutControlItem5.CustomizationFormText = "User Group Id";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(358, 25);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "User Group Id";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ConfirmPassword;
            this.layoutControlItem3.CustomizationFormText = "Confirm Password";
            this.layoutControlItem3.Location = new System.Drawing.Point(369, 72);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Confirm Password*";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.CustomizationFormText = "emptySpaceItem17";
            this.emptySpaceItem17.Location = new System.Drawing.Point(358, 72);
            this.emptySpaceItem17.MaxSize = new System.Drawing.Size(11, 24);
            this.emptySpaceItem17.MinSize = new System.Drawing.Size(11, 24);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(11, 24);
            this.emptySpaceItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.CustomizationFormText = "emptySpaceItem18";
            this.emptySpaceItem18.Location = new System.Drawing.Point(808, 0);
            this.emptySpaceItem18.MaxSize = new System.Drawing.Size(11, 0);
            this.emptySpaceItem18.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(10, 692);
            this.emptySpaceItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(358, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(450, 48);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(727, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(81, 122);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(727, 194);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(81, 144);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Rules";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.emptySpaceItem12,
            this.layoutControlItem23,
            this.layoutControlItem25,
            this.layoutControlItem24,
            this.layoutControlItem10,
            this.layoutControlItem32,
            this.layoutControlItem39,
            this.layoutControlItem41,
            this.emptySpaceItem14,
            this.emptySpaceItem15});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 338);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(808, 235);
            this.layoutControlGroup2.Text = "Rules";
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.ChangePwd;
            this.layoutControlItem28.CustomizationFormText = "Change Pwd";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "Change Pwd";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.RetailUser;
            this.layoutControlItem29.CustomizationFormText = "Retail User";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "Retail User";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.SystemMgr;
            this.layoutControlItem30.CustomizationFormText = "System Mgr";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "System Mgr";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem30.TextToControlDistance = 5;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.WorkStationId;
            this.layoutControlItem33.CustomizationFormText = "Work Station ID";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "Work Station ID";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem33.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.Last3Pwd;
            this.layoutControlItem34.CustomizationFormText = "Last3 Password";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "Last3 Password";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem34.TextToControlDistance = 5;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.SecretQs1;
            this.layoutControlItem35.CustomizationFormText = "Secret Question 1";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(358, 25);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(358, 25);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "Secret Question 1";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.SecretAns;
            this.layoutControlItem36.CustomizationFormText = "Secret Answer";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 169);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "Secret Answer";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new System.Drawing.Point(727, 0);
            this.emptySpaceItem12.MaxSize = new System.Drawing.Size(11, 0);
            this.emptySpaceItem12.MinSize = new System.Drawing.Size(11, 24);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(57, 193);
            this.emptySpaceItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.AccountLocked;
            this.layoutControlItem23.CustomizationFormText = "Account Locked";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "Account Locked";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.ChangePrice;
            this.layoutControlItem25.CustomizationFormText = "Change Price";
            this.layoutControlItem25.Location = new System.Drawing.Point(369, 0);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "Change Price";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.ChangeCurr;
            this.layoutControlItem24.CustomizationFormText = "Change Currency";
            this.layoutControlItem24.Location = new System.Drawing.Point(369, 24);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "Change Currency";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.ChangeCurrRate;
            this.layoutControlItem10.CustomizationFormText = "ChangeCurrRate";
            this.layoutControlItem10.Location = new System.Drawing.Point(369, 48);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Change Curr Rate";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.ChangeQty;
            this.layoutControlItem32.CustomizationFormText = "Change Qty";
            this.layoutControlItem32.Location = new System.Drawing.Point(369, 72);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "Change Qty";
            this.layoutControlItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem32.TextToControlDistance = 5;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.ChangeDisDet;
            this.layoutControlItem39.CustomizationFormText = "ChangeDisDet";
            this.layoutControlItem39.Location = new System.Drawing.Point(369, 96);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "Change Dis Det";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.ChangeDisDoc;
            this.layoutControlItem41.CustomizationFormText = "ChangeDisDoc";
            this.layoutControlItem41.Location = new System.Drawing.Point(369, 120);
            this.layoutControlItem41.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "Change Dis Doc";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem41.TextToControlDistance = 5;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem14";
            this.emptySpaceItem14.Location = new System.Drawing.Point(358, 0);
            this.emptySpaceItem14.MaxSize = new System.Drawing.Size(11, 144);
            this.emptySpaceItem14.MinSize = new System.Drawing.Size(11, 144);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(11, 144);
            this.emptySpaceItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.CustomizationFormText = "emptySpaceItem15";
            this.emptySpaceItem15.Location = new System.Drawing.Point(358, 144);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(369, 49);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupAttribute
            // 
            this.layoutControlGroupAttribute.CustomizationFormText = "Attribute";
            this.layoutControlGroupAttribute.ExpandButtonVisible = true;
            this.layoutControlGroupAttribute.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupAttribute.Location = new System.Drawing.Point(0, 573);
            this.layoutControlGroupAttribute.Name = "layoutControlGroupAttribute";
            this.layoutControlGroupAttribute.Size = new System.Drawing.Size(808, 84);
            this.layoutControlGroupAttribute.Text = "Attribute";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.RoleId;
            this.layoutControlItem15.CustomizationFormText = "RoleId";
            this.layoutControlItem15.Location = new System.Drawing.Point(369, 121);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(358, 25);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Role Id*";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.UnitId;
            this.layoutControlItem9.Location = new System.Drawing.Point(369, 146);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem9.Text = "Unit ID                                 ";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(132, 13);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ireckUSC_UserMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_Users);
            this.Name = "ireckUSC_UserMaster";
            this.Size = new System.Drawing.Size(838, 712);
            this.Load += new System.EventHandler(this.ireckUSC_UserMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Users)).EndInit();
            this.layoutControl_Users.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UnitId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfirmPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeDisDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeDisDet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeCurrRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecretAns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Last3Pwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkStationId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountLocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeCurr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangePwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetailUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SystemMgr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlternateEmailId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecretQs1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoleId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAttribute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The container that every Controls.Find by column name searches, and that is handed to
        /// the host form as its layout.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl_Users;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit ModifyBy;
        private DevExpress.XtraEditors.TextEdit CreatedBy;
        private DevExpress.XtraEditors.TextEdit Description;
        private DevExpress.XtraEditors.TextEdit Remarks;
        private DevExpress.XtraEditors.TextEdit AlternateEmailId;
        private DevExpress.XtraEditors.TextEdit EmailId;
        private DevExpress.XtraEditors.CheckEdit Active;
        private DevExpress.XtraEditors.TextEdit Password;
        private DevExpress.XtraEditors.TextEdit UserName;
        private DevExpress.XtraEditors.TextEdit UserId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.SimpleButton btn_Remarks;
        private DevExpress.XtraEditors.SimpleButton btn_Description;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.CheckEdit AccountLocked;
        private DevExpress.XtraEditors.CheckEdit ChangeCurr;
        private DevExpress.XtraEditors.CheckEdit ChangePrice;
        private DevExpress.XtraEditors.CheckEdit ChangePwd;
        private DevExpress.XtraEditors.CheckEdit RetailUser;
        private DevExpress.XtraEditors.CheckEdit SystemMgr;
        private DevExpress.XtraEditors.CheckEdit ChangeQty;
        private DevExpress.XtraEditors.TextEdit SecretAns;
        private DevExpress.XtraEditors.TextEdit Last3Pwd;
        private DevExpress.XtraEditors.TextEdit WorkStationId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.CheckEdit ChangeCurrRate;
        private DevExpress.XtraEditors.CheckEdit ChangeDisDet;
        private DevExpress.XtraEditors.CheckEdit ChangeDisDoc;
        private DevExpress.XtraEditors.TextEdit ModifyDate;
        private DevExpress.XtraEditors.TextEdit CreatedDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.TextEdit LoginId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.TextEdit ConfirmPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAttribute;
        /// <summary>
        /// These lookups get their lists in GetDataWithSettings and their values in
        /// BindLookUPEditorValues. Type and RoleType also drive the RoleType and RoleId lists
        /// through their change handlers.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit UserGroupId;
        private DevExpress.XtraEditors.LookUpEdit Type;
        private DevExpress.XtraEditors.LookUpEdit RoleType;
        private DevExpress.XtraEditors.LookUpEdit EmployeeId;
        private DevExpress.XtraEditors.LookUpEdit SecretQs1;
        private DevExpress.XtraEditors.LookUpEdit RoleId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.LookUpEdit UnitId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    }
}
