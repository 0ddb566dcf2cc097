/*
 * Edits one party group row of t_party_group_defn in a DevExpress layout whose editors are matched
 * to table columns by their Name. AddNewValue or SetPosition runs GetDataWithSettings on first use
 * (flag_First); it builds the validators, an empty copy of the grid schema in DtVal and the lookup
 * data sources. SetPosition then puts one row into DtVal, taken from Current.DtGridData or, after
 * CancelThis, read again through NodeService, and copies it into the editors.
 * SaveCustomerMasterUsc gathers the layout values and sends them to NodeService. AddValidations
 * and AddCondition work on CurrentFocusedCtrl, the last editor that gained focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Xml;
using iReckoner.MasterResources;

using iReckoner.Browser;
using iReckoner.Masters.Party_Group_Master;
using iReckoner.Common;

namespace iReckoner.Masters.Party_Group_Master
{
    /// <summary>
    /// Party group master screen. GetDataWithSettings must run once before any load, save or
    /// validation call, because it creates ValiDate and DtVal.
    /// </summary>
    public class ireckUSC_CustomerMaster : UserControl
    {
        #region Variables Declration

        /// <summary>
        /// Created in GetDataWithSettings. SaveCustomerMasterUsc calls it outside its try block, so
        /// setup has to come first.
        /// </summary>
        private Validation ValiDate;
        /// <summary>
        /// Holds Current.DtGridData during setup; its first table gives the schema that DtVal is
        /// cloned from.
        /// </summary>
        private DataSet ds_ShowBrowserData;
        /// <summary>
        /// Reassigned for each lookup during setup; each lookup keeps the first table of its own
        /// result as DataSource.
        /// </summary>
        private DataSet DsPrequery;
        /// <summary>
        /// Nothing clears this when focus moves on, so it keeps pointing at the last registered
        /// editor that had focus.
        /// </summary>
        private Control CurrentFocusedCtrl { get; set; }
        /// <summary>
        /// Backing field of menuid.
        /// </summary>
        private string kt;
        /// <summary>
        /// GetDataWithSettings also builds the error validator with "M" + menuid, so this has to be
        /// set before setup runs, not only before rules are added.
        /// </summary>
        public string menuid
        {
            get { return kt; }
            set { kt = value; }
        }
        /// <summary>
        /// Set by CancelThis and consumed by SetPosition. It makes the next load come from the
        /// database instead of the grid cache.
        /// </summary>
        private bool flag_CheckCancel = false;
        /// <summary>
        /// Set once setup has finished, so that handlers, lookup columns and data sources are not
        /// added a second time.
        /// </summary>
        private bool flag_First = false;
        /// <summary>
        /// Has the columns of the grid data and holds at most the one row on screen; it stays empty
        /// for a new record.
        /// </summary>
        private DataTable DtVal = null;
        /// <summary>
        /// Rows whose PartyGroupId matches the requested id; only the first is imported.
        /// </summary>
        private DataRow[] DrSetVal = null;
        #endregion

        #region Constructor
        public ireckUSC_CustomerMaster()
        {
           

            InitializeComponent();
            // Turns off the runtime layout customization menu for this screen.
            layoutControl_PartyGroup.AllowCustomizationMenu = false;
           

        }
        #endregion

        #region Methods

        #region Form Load Event
        /// <summary>
        /// Left empty; setup waits for AddNewValue or SetPosition.
        /// </summary>
        private void ireckUSC_CustomerMaster_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region To Bind Look up Edit Values
        /// <summary>
        /// Reads both lookup values from the loaded row. Convert.ToString turns a database null
        /// into "", so a missing parent or type shows as an empty string, not DBNull.
        /// </summary>
        private void BindLookUPEditorValues()
        {
            try
            {

                // An empty id means a new record, so both lookups are cleared. Otherwise DtVal
                // must already hold the loaded row.
                if (PartyGroupId.Text!="")
                {
                    // Throws if DtVal has no row; the catch below shows the message.
                    DataRow row = DtVal.Rows[0];

                    
                    ParPartyGroupId.EditValue = Convert.ToString(row["ParPartyGroupId"]);
                    PartyType.EditValue = Convert.ToString(row["PartyType"]);
                  
                }
                else
                {
                    ParPartyGroupId.EditValue = DBNull.Value;
                    PartyType.EditValue = DBNull.Value;

                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        #region Browse Button Click Event
        /// <summary>
        /// The designer connects this to the editor button of ParPartyGroupId.
        /// </summary>
        private void EntityButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            try
            {
                // Stays empty for any other lookup, so no filter is sent.
                string strDependentFields = "";
                // The parent group list is filtered by the chosen party type, so a type is
                // required before the parent popup opens.
                if (((LookUpEdit)sender).Name == ParPartyGroupId.Name)
                {
                    if (PartyType.EditValue != null && PartyType.EditValue.ToString() != "")
                    {
                        // The dependent filter is passed as an SQL fragment. Single quotes are
                        // doubled to keep the value inside the literal.
                        strDependentFields = " PartyType='" + PartyType.EditValue.ToString().Replace("'", "''") + "'";
                    }
                    else
                    {
                        // Returns before the popup opens, so the parent list is never shown
                        // without a type filter.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Select Party Type first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;

                    }
                }
                // The sender's name is used as both the popup field and the result field, so the
                // control name must match the field the popup expects.
                Current.OpenEntityPopUpLookUpEditor((LookUpEdit)sender, "", "", "PartyGroup", "", ((LookUpEdit)sender).Name, strDependentFields, ((LookUpEdit)sender).Name);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Open Entity Popup
        /// <summary>
        /// Text typed into a lookup before it was cleared, handed to the popup as its starting
        /// value. Nothing resets it after use.
        /// </summary>
        private string LastEditedValue = "";
        /// <summary>
        /// Opens the party group popup for Combo and writes the chosen id back, or clears the
        /// editor.
        /// </summary>
        private void OpenEntityPopUp(DevExpress.XtraEditors.LookUpEdit Combo)
        {
            try
            {
                iReckUSCWindowPopUpFrm _PopUpFrm = new iReckUSCWindowPopUpFrm("", "", "PartyGroup", "", Combo.Name, "", Combo.Name, this.LastEditedValue);
                // ShowDialog blocks until the popup closes, so the result is read only after the
                // user finishes there.
                _PopUpFrm.ShowDialog();
                // A null selection clears the lookup, so a typed value that was not picked is
                // never kept.
                if (_PopUpFrm.Customer != null)
                {

                    // The test is made on Customer, but the value stored is CustomerId.
                    Combo.EditValue = _PopUpFrm.CustomerId;

                }
                else
                {
                    Combo.EditValue = DBNull.Value;

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Entity Lost Focus Event
        /// <summary>
        /// GetDataWithSettings attaches this to ParPartyGroupId.
        /// </summary>
        private void EntityLostFocus(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.LookUpEdit _Combo = (DevExpress.XtraEditors.LookUpEdit)sender;
                // This fires only for text that matches no list item (ItemIndex -1), is not blank,
                // and is typed into an editable lookup. The text is kept as the popup's search
                // value, then cleared so the unmatched text does not stay in the editor.
                if (_Combo.ItemIndex == -1 && ((LookUpEdit)sender).Text.Trim() != "" && !(((LookUpEdit)sender).Properties.ReadOnly))
                {
                    this.LastEditedValue = ((LookUpEdit)sender).Text;
                    ((LookUpEdit)sender).Text = "";
                    this.OpenEntityPopUp(_Combo);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }
        #endregion

        #region Add Validation
        /// <summary>
        /// Opens the rule dialog for the focused editor and writes the returned rules to Val.xml.
        /// </summary>
        internal void AddValidations()
        {
            try
            {

                // CurrentFocusedCtrl is set only by CtrlGotFocus. Only the editor types registered
                // in RegisterEventHandler can become the target of a rule.
                Control cntrl_sender = CurrentFocusedCtrl;
                if (cntrl_sender != null)
                {
                    ValidationControl ValFrm = new ValidationControl();
                    // Path of the Val rule file, passed on to the dialog.
                    string temp_Path = Current.GetGenericFilePath("Val");
                    string strTableName = "t_party_group_defn";
                    DataTable dtValColDataType = new DataTable();
                    // The condition 1=2 returns no data, only the schema, so the column's data
                    // type can be read without loading any rows. The control name must also be a
                    // column of t_party_group_defn.
                    string strColVal = "select " + cntrl_sender.Name + " from t_party_group_defn where 1=2";
                    // Needs a live schema read through the service; a control name that is not a
                    // column makes the query fail, and the catch shows the error.
                    dtValColDataType = Current.NodeService.TableSchemaReader(Current.Profile, strColVal);
                    // The first schema row describes the single selected column.
                    string GetColDataType = dtValColDataType.Rows[0]["DataTypeName"].ToString();
                    // Rules are keyed by "M" plus menuid, so menuid must be set before rules are
                    // added.
                    ValFrm.ApplyValidations("00000001", "00000001", "M" + menuid, "Master", cntrl_sender.Name, temp_Path, GetColDataType);

                    // Modal, so GetXml below is read only after the dialog closes.
                    ValFrm.ShowDialog();

                    XmlDocument Xmldoc = new XmlDocument();
                    // The new empty document is replaced at once by the dialog's result.
                    Xmldoc = ValFrm.GetXml();
                    // A null document means nothing is returned, and nothing is written.
                    if (Xmldoc != null)
                    {
                        Current.SaveGenericFile(Xmldoc, "Val.xml");
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner");
            }

        }
        #endregion

        #region Add Condititon
        /// <summary>
        /// Works like AddValidations for condition rules, but it reads no column type and writes
        /// the result to Cond.xml.
        /// </summary>
        internal void AddCondition()
        {
            try
            {
                Control cntrl_sender = CurrentFocusedCtrl;
                if (cntrl_sender != null)
                {
                    string temp_Path = Current.GetGenericFilePath("Cond");
                    ConditionForm CdFrm = new ConditionForm("00000001", "M" + menuid, "Master", cntrl_sender.Name, temp_Path, null);
                    CdFrm.ShowDialog();

                    XmlDocument Xmldoc = new XmlDocument();
                    Xmldoc = CdFrm.GetXml();
                    if (Xmldoc != null)
                    {
                        Current.SaveGenericFile(Xmldoc, "Cond.xml");
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner");
            }

        }
        #endregion

        #region Register Control Handler
        /// <summary>
        /// GetDataWithSettings calls this. Each call adds another GotFocus handler, and of the
        /// controls in this layout only the TextEdits match, so the lookups and Active never become
        /// a rule target.
        /// </summary>
        internal void RegisterEventHandler()
        {
            try
            {
                // Only direct children of the layout control are scanned.
                foreach (Control ctrl in this.layoutControl_PartyGroup.Controls)
                {
                    // The match is on the exact type name, so subclasses, LookUpEdit and CheckEdit
                    // get no handler.
                    switch (ctrl.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.TextEdit":
                        case "DevExpress.XtraEditors.ComboBoxEdit":
                        case "DevExpress.XtraEditors.DateEdit":
                            ctrl.GotFocus += new System.EventHandler(CtrlGotFocus);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Control GotFocus Event
        /// <summary>
        /// Records which editor AddValidations and AddCondition should work on.
        /// </summary>
        private void CtrlGotFocus(object sender, EventArgs e)
        {
            try
            {
                CurrentFocusedCtrl = (Control)sender;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Save Customer Master Usc method
        /// <summary>
        /// Checks both providers, puts the layout values into a one-table DataSet and hands it to
        /// the service under the "PartyGroup" key.
        /// </summary>
        internal void SaveCustomerMasterUsc()
        {
            // Check if The Values Entered Are Valid
            if (ValiDate.Validate() && !dxErrorProvider1.HasErrors)
            {
                try
                {
                    // Extracting data from the controls in the layout control to a table(we call it as header table)
                    DataTable dt_Header = Current.GetHeaderInfo(layoutControl_PartyGroup, "t_party_group_defn", PartyGroupId.Text);
                    // Getting the header table into a dataset
                    DataSet DsSave = new DataSet();
                    DsSave.Tables.Add(dt_Header);
                    // The returned string is the id of the saved record.
                    string CurrentId = Current.NodeService.SaveMasterDefinitions(Current.Profile, "PartyGroup", DsSave);
                    // An empty id returned from the service means the save did not happen.
                    if (CurrentId == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Storing the returned id turns the screen into edit mode, so a later
                        // cancel can reload this record.
                        PartyGroupId.Text = CurrentId;
                    }
                }
                catch (Exception ex)
                {
                    // Shows ex.ToString, with the stack trace, while the other handlers show only
                    // ex.Message.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Unable to Enter the value" + ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            else
            {
                // Shown when the validation provider fails or the error provider reports any
                // error.
                DevExpress.XtraEditors.XtraMessageBox.Show("Enter the valid values.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);


            }
        }
        #endregion

        #region Get Data With Settings
        /// <summary>
        /// flag_First is set only at the end, so if a step throws first, the flag stays false and
        /// the next AddNewValue or SetPosition runs setup again.
        /// </summary>
        internal void GetDataWithSettings()
        {
            try
            {
                // The audit fields and the key are for display; the key is filled in from the id
                // the save returns.
                CreatedBy.Properties.ReadOnly = true;
                CreatedDate.Properties.ReadOnly = true;
                ModifyBy.Properties.ReadOnly = true;
                ModifyDate.Properties.ReadOnly = true;
                PartyGroupId.Properties.ReadOnly = true;
               
                // Attached here, not in the designer, so every setup run adds the handler once
                // more.
                ParPartyGroupId.LostFocus += new EventHandler(EntityLostFocus);
               
                ValiDate = new Validation(this, layoutControl_PartyGroup, dxValidationProvider1, "t_party_group_defn");
                // ErrVali is not kept in a field; SaveCustomerMasterUsc checks
                // dxErrorProvider1.HasErrors.
                Validation ErrVali = new Validation(this, "00000001", "00000001", "M" + menuid, "Master", layoutControl_PartyGroup, dxErrorProvider1);
               


                RegisterEventHandler();

                // Replaced below by the clone of the grid schema.
                DtVal = new DataTable();

                ds_ShowBrowserData = new DataSet();
                // A DataTable can belong to only one DataSet. Current.DtGridData must not already
                // be inside another one, or Add throws.
                ds_ShowBrowserData.Tables.Add(Current.DtGridData);
                // Clone copies the schema only, so DtVal starts empty.
                DtVal = ds_ShowBrowserData.Tables[0].Clone();
                // When no record is being opened, DtVal stays empty and only the lookups are set
                // up.
                if (DrSetVal != null && DrSetVal.Length > 0) DtVal.ImportRow(DrSetVal[0]);
                // Only columns that have a control of the same name are handled, and in this loop
                // only LookUpEdit controls are set up.
                foreach (DataColumn dc in DtVal.Columns)
                {
                    // The second argument searches nested controls as well as direct children.
                    Control[] container = layoutControl_PartyGroup.Controls.Find(dc.ColumnName, true);
                    if (container.Length > 0)
                    {
                        Control ctrl = container[0];
                        switch (ctrl.GetType().ToString())
                        {
                            case "DevExpress.XtraEditors.LookUpEdit":
                                LookUpEdit cmb = (LookUpEdit)ctrl;
                                try
                                {
                                    // The lookup rows come from the pre-query named after the
                                    // control, and they must have ID and Name columns.
                                    DsPrequery = Current.NodeService.GetPreQueryData(Current.Profile, cmb.Name, "PartyGroup", Convert.ToInt32(Current.TYPE.MASTER));
                                    // Keeps the table alive through the DataSource even after
                                    // DsPrequery is reassigned for the next lookup.
                                    cmb.Properties.DataSource = DsPrequery.Tables[0];
                                    // EditValue holds the ID column and the editor shows the
                                    // matching Name.
                                    cmb.Properties.ValueMember = "ID";
                                    cmb.Properties.DisplayMember = "Name";
                                    cmb.Properties.ShowFooter = false;
                                    cmb.Properties.ShowHeader = false;
                                    // An editor whose first button is Plus lists every row in its
                                    // drop-down. The others never drop down and are filled through
                                    // the popup instead.
                                    if (cmb.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                                        cmb.Properties.DropDownRows = DsPrequery.Tables[0].Rows.Count;
                                    else
                                        cmb.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
                                    // For example, PartyType has a Plus button, so with 5
                                    // pre-query rows it shows all 5 at once; ParPartyGroupId has a
                                    // default button and never drops down.
                                    cmb.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
                                }
                                catch (Exception ex)
                                {
                                    // A failure here is ignored, so one lookup that cannot load
                                    // does not stop the rest of the screen from being set up.
                                    string strMessage = ex.Message;
                                } break;
                        }
                    }
                }
                // Adds tooltips for the editors in this layout under the "PartyGroup" key.
                iReckoner.Common.ToolTip ctoolTip = new iReckoner.Common.ToolTip(this, layoutControl_PartyGroup, "PartyGroup", iReckoner.Common.ToolTip.Document.Master);
                // Puts the cursor on the parent group lookup; its LostFocus handler is already
                // attached by this point.
                ParPartyGroupId.Focus();
                // Outside a form named "PartyGroup", the parent is cast to ireck_CustomerMasterFrm
                // to load the layout template. Any other parent type throws, and the outer catch
                // shows the error.
                if (this.ParentForm.Name != "PartyGroup")
                {
                    ((ireck_CustomerMasterFrm)(this.ParentForm)).SetLayoutCtrl(layoutControl_PartyGroup);
                    ((ireck_CustomerMasterFrm)(this.ParentForm)).LoadTemplate();

                }
                // Later calls of AddNewValue and SetPosition skip setup from here on.
                flag_First = true;
            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Add New Value
        /// <summary>
        /// Prepares the screen for a new party group.
        /// </summary>
        internal void AddNewValue()
        {
            try
            {
                // Setup runs on the first use, whether that is a new record or a load.
                if (!flag_First) GetDataWithSettings();
                // Clears the editors in the layout for a new entry.
                Current.ResetBindComboBoxValues(layoutControl_PartyGroup, "", "");

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        #endregion

        #region Cancel This
        /// <summary>
        /// Throws away edits on screen by loading the stored record again.
        /// </summary>
        internal void CancelThis()
        {
            // A record that was never saved has no id, so there is nothing to reload and cancel
            // does nothing.
            if (PartyGroupId.Text != "")
            {
                flag_CheckCancel = true;
                SetPosition(PartyGroupId.Text);
            }
        }
        #endregion

        #region Set Position
        /// <summary>
        /// Loads the record with the given id into the editors, from the cached grid data or, after
        /// cancel, from the database.
        /// </summary>
        internal void SetPosition(string _id)
        {
            try
            {

                string strsql;
                // On cancel the id comes from PartyGroupId.Text and _id is not used.
                if (flag_CheckCancel)
                {
                    // The grid pre-query for PartyGroup masters, with placeholders that are filled
                    // below.
                    strsql = Current.NodeService.GetPreQuery("GridData", "PartyGroup", Convert.ToInt32(Current.TYPE.MASTER));
                    // The pre-query has two placeholders; both get -999, and the second also gets
                    // an OR clause, so the reload returns this record even though -999 matches
                    // nothing. Single quotes in the id are doubled so they stay inside the SQL
                    // literal.
                    strsql = string.Format(strsql, "-999", "-999 or PartyGroupId='" + PartyGroupId.Text.Replace("'", "''") + "' ");
                    // On cancel the row is read fresh from the database rather than from
                    // Current.DtGridData, so unsaved edits on screen are replaced by the stored
                    // values.
                    DrSetVal = Current.NodeService.ExecuteSelectStatement(Current.Profile, strsql).Tables[0].Select("PartyGroupId='" + PartyGroupId.Text + "'");
                    // The flag only applies to one reload. Clearing it here makes the next
                    // SetPosition read from the cached grid data again.
                    flag_CheckCancel = false;
                }
                else
                    DrSetVal = Current.DtGridData.Select("PartyGroupId='" + _id + "'");

                // The first call builds the screen in GetDataWithSettings, which imports
                // DrSetVal[0] itself. Later calls only swap the single row in DtVal. If the select
                // found no row, DrSetVal[0] throws and the catch below shows the message.
                if (!flag_First) GetDataWithSettings();
                else
                {
                    // Clearing first keeps DtVal at a single row.
                    DtVal.Rows.Clear();
                    // ImportRow copies the values, so edits to DtVal do not reach
                    // Current.DtGridData.
                    DtVal.ImportRow(DrSetVal[0]);
                  
                }


                // DtVal holds at most one row. Each column is matched to a control of the same
                // name, so a column with no control is skipped.
                foreach (DataRow dr in DtVal.Rows)
                {
                    foreach (DataColumn dc in DtVal.Columns)
                    {
                        // Nested controls are searched too, and the first match is used.
                        Control[] container = layoutControl_PartyGroup.Controls.Find(dc.ColumnName, true);
                        if (container.Length > 0)
                        {
                            Control ctrl = container[0];
                            // Dispatch is on the exact type name, the same way as in
                            // RegisterEventHandler.
                            switch (ctrl.GetType().ToString())
                            {
                                case "DevExpress.XtraEditors.TextEdit":
                                    TextEdit txt = (TextEdit)ctrl;
                                    // CreatedBy and ModifyBy show the login names from LoginName
                                    // and ModifyLogin, not the stored values of their own columns.
                                    if (txt.Name.ToString().Trim() == "CreatedBy")
                                        txt.Text = Convert.ToString(dr["LoginName"]);
                                    else if (txt.Name.ToString().Trim() == "ModifyBy")
                                        txt.Text = Convert.ToString(dr["ModifyLogin"]);
                                    else
                                        txt.Text = Convert.ToString(dr[dc.ColumnName]);
                                    // Other TextEdits get the column value as text, and a null
                                    // gives "".
                                    break;
                                // Combo and lookup values are not set here. BindLookUPEditorValues
                                // sets them after the loop.
                                case "DevExpress.XtraEditors.ComboBoxEdit":
                                    break;
                                case "DevExpress.XtraEditors.CheckEdit":
                                    CheckEdit chk = (CheckEdit)ctrl;
                                    // Only "Y" checks the box. Null, empty or any other value
                                    // leaves it unchecked.
                                    if (Convert.ToString(dr[dc.ColumnName]) == "Y")
                                        chk.Checked = true;
                                    else
                                        chk.Checked = false;
                                    break;
                                // The value goes in as text, so its format is the one
                                // Convert.ToString produces.
                                case "DevExpress.XtraEditors.DateEdit":
                                    DateEdit dt = (DateEdit)ctrl;
                                    dt.Text = Convert.ToString(dr[dc.ColumnName]);
                                    break;
                            }

                        }
                    }
                }

                // This must run after DtVal is refilled, because it reads DtVal.Rows[0].
                BindLookUPEditorValues();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// This fnction is used for getting texts to enter multline texts.
        /// </summary>
        private void btn_Remarks_Click(object sender, EventArgs e)
        {
            // Both buttons share this handler. The part after '_' names the target editor, for
            // example btn_Remarks gives Remarks, so button names must follow this pattern.
            string[] str_Cntrl = ((SimpleButton)sender).Name.ToString().Split('_');
            // Searches the whole control tree. For example, btn_Description splits into "btn" and
            // "Description", so the Description editor is the target.
            Control[] container = this.Controls.Find(str_Cntrl[1], true);

            // If no control has that name, nothing opens.
            if (container.Length > 0)
            {
                Control ctrl = container[0];
                // The target must be a TextEdit. The dialog gets the editor itself so it can write
                // the edited text back.
                TextViewFrm txtFrm = new TextViewFrm(((TextEdit)ctrl).Text.ToString(), ((TextEdit)ctrl));
                // Modal; the dialog writes back through the editor it was given.
                txtFrm.ShowDialog();
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Owns the validation and error providers and disposes of them in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Editors are matched to columns by Name, so a renamed editor is no longer loaded or given
        /// a lookup source.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl_PartyGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Its text is the key: empty means a new record for BindLookUPEditorValues and CancelThis,
        /// and save fills it in.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit PartyGroupId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit PartyGroupRefId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit PartyGroupName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit ShortName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// Checked only when the stored value is "Y".
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit Active;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        /// <summary>
        /// Shows the login from ModifyLogin, not the ModifyBy column.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ModifyBy;
        /// <summary>
        /// Shows the login from LoginName, not the CreatedBy column.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit CreatedBy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.TextEdit Description;
        private DevExpress.XtraEditors.TextEdit Remarks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        /// <summary>
        /// Opens the long text dialog for Description through btn_Remarks_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_Description;
        /// <summary>
        /// Opens the long text dialog for Remarks; the part of the name after '_' picks the editor.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_Remarks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        /// <summary>
        /// A TextEdit, so it takes the TextEdit branch in SetPosition and is set to read-only
        /// during setup.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit CreatedDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit ModifyDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        /// <summary>
        /// Used by ValiDate; Validate on it decides whether a save goes ahead.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        /// <summary>
        /// Its HasErrors also blocks the save, and it is attached to this control.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        /// <summary>
        /// Public, and filled through the popup instead of a drop-down list.
        /// </summary>
        public DevExpress.XtraEditors.LookUpEdit ParPartyGroupId;
        /// <summary>
        /// Public; the lookup whose value filters the parent group popup.
        /// </summary>
        public DevExpress.XtraEditors.LookUpEdit PartyType;

        /// <summary>
        /// Also disposes of the two providers, which were added to components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The parent lookup's button goes to EntityButtonClick, both "..."
        /// buttons go to btn_Remarks_Click, and control names must match column names for the
        /// loading code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl_PartyGroup = new DevExpress.XtraLayout.LayoutControl();
            this.ModifyDate = new DevExpress.XtraEditors.TextEdit();
            this.CreatedDate = new DevExpress.XtraEditors.TextEdit();
            this.btn_Description = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Remarks = new DevExpress.XtraEditors.SimpleButton();
            this.Description = new DevExpress.XtraEditors.TextEdit();
            this.Remarks = new DevExpress.XtraEditors.TextEdit();
            this.ModifyBy = new DevExpress.XtraEditors.TextEdit();
            this.CreatedBy = new DevExpress.XtraEditors.TextEdit();
            this.Active = new DevExpress.XtraEditors.CheckEdit();
            this.ShortName = new DevExpress.XtraEditors.TextEdit();
            this.PartyGroupName = new DevExpress.XtraEditors.TextEdit();
            this.PartyGroupRefId = new DevExpress.XtraEditors.TextEdit();
            this.PartyGroupId = new DevExpress.XtraEditors.TextEdit();
            this.PartyType = new DevExpress.XtraEditors.LookUpEdit();
            this.ParPartyGroupId = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_PartyGroup)).BeginInit();
            this.layoutControl_PartyGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyGroupRefId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParPartyGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl_PartyGroup
            // 
            this.layoutControl_PartyGroup.Controls.Add(this.ModifyDate);
            this.layoutControl_PartyGroup.Controls.Add(this.CreatedDate);
            this.layoutControl_PartyGroup.Controls.Add(this.btn_Description);
            this.layoutControl_PartyGroup.Controls.Add(this.btn_Remarks);
            this.layoutControl_PartyGroup.Controls.Add(this.Description);
            this.layoutControl_PartyGroup.Controls.Add(this.Remarks);
            this.layoutControl_PartyGroup.Controls.Add(this.ModifyBy);
            this.layoutControl_PartyGroup.Controls.Add(this.CreatedBy);
            this.layoutControl_PartyGroup.Controls.Add(this.Active);
            this.layoutControl_PartyGroup.Controls.Add(this.ShortName);
            this.layoutControl_PartyGroup.Controls.Add(this.PartyGroupName);
            this.layoutControl_PartyGroup.Controls.Add(this.PartyGroupRefId);
            this.layoutControl_PartyGroup.Controls.Add(this.PartyGroupId);
            this.layoutControl_PartyGroup.Controls.Add(this.PartyType);
            this.layoutControl_PartyGroup.Controls.Add(this.ParPartyGroupId);
            this.layoutControl_PartyGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_PartyGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_PartyGroup.Name = "layoutControl_PartyGroup";
            this.layoutControl_PartyGroup.Root = this.layoutControlGroup1;
            this.layoutControl_PartyGroup.Size = new System.Drawing.Size(960, 714);
            this.layoutControl_PartyGroup.TabIndex = 0;
            this.layoutControl_PartyGroup.Text = "layoutControl1";
            // 
            // ModifyDate
            // 
            this.ModifyDate.Location = new System.Drawing.Point(514, 248);
            this.ModifyDate.Name = "ModifyDate";
            this.ModifyDate.Size = new System.Drawing.Size(217, 20);
            this.ModifyDate.StyleController = this.layoutControl_PartyGroup;
            this.ModifyDate.TabIndex = 22;
            // 
            // CreatedDate
            // 
            this.CreatedDate.Location = new System.Drawing.Point(145, 248);
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.Size = new System.Drawing.Size(217, 20);
            this.CreatedDate.StyleController = this.layoutControl_PartyGroup;
            this.CreatedDate.TabIndex = 21;
            // 
            // btn_Description
            // 
            this.btn_Description.Location = new System.Drawing.Point(714, 200);
            this.btn_Description.MaximumSize = new System.Drawing.Size(17, 20);
            this.btn_Description.MinimumSize = new System.Drawing.Size(17, 20);
            this.btn_Description.Name = "btn_Description";
            this.btn_Description.Size = new System.Drawing.Size(17, 20);
            this.btn_Description.StyleController = this.layoutControl_PartyGroup;
            this.btn_Description.TabIndex = 19;
            this.btn_Description.Text = "...";
            this.btn_Description.Click += new System.EventHandler(this.btn_Remarks_Click);
            // 
            // btn_Remarks
            // 
            this.btn_Remarks.Location = new System.Drawing.Point(714, 176);
            this.btn_Remarks.MaximumSize = new System.Drawing.Size(17, 20);
            this.btn_Remarks.MinimumSize = new System.Drawing.Size(17, 20);
            this.btn_Remarks.Name = "btn_Remarks";
            this.btn_Remarks.Size = new System.Drawing.Size(17, 20);
            this.btn_Remarks.StyleController = this.layoutControl_PartyGroup;
            this.btn_Remarks.TabIndex = 18;
            this.btn_Remarks.Text = "...";
            this.btn_Remarks.Click += new System.EventHandler(this.btn_Remarks_Click);
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(145, 200);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(565, 20);
            this.Description.StyleController = this.layoutControl_PartyGroup;
            this.Description.TabIndex = 16;
            // 
            // Remarks
            // 
            this.Remarks.Location = new System.Drawing.Point(145, 176);
            this.Remarks.Name = "Remarks";
            this.Remarks.Size = new System.Drawing.Size(565, 20);
            this.Remarks.StyleController = this.layoutControl_PartyGroup;
            this.Remarks.TabIndex = 15;
            // 
            // ModifyBy
            // 
            this.ModifyBy.Location = new System.Drawing.Point(514, 224);
            this.ModifyBy.Name = "ModifyBy";
            this.ModifyBy.Size = new System.Drawing.Size(217, 20);
            this.ModifyBy.StyleController = this.layoutControl_PartyGroup;
            this.ModifyBy.TabIndex = 12;
            // 
            // CreatedBy
            // 
            this.CreatedBy.Location = new System.Drawing.Point(145, 224);
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.Size = new System.Drawing.Size(217, 20);
            this.CreatedBy.StyleController = this.layoutControl_PartyGroup;
            this.CreatedBy.TabIndex = 11;
            // 
            // Active
            // 
            this.Active.Location = new System.Drawing.Point(145, 152);
            this.Active.Name = "Active";
            this.Active.Properties.Caption = "";
            this.Active.Size = new System.Drawing.Size(217, 19);
            this.Active.StyleController = this.layoutControl_PartyGroup;
            this.Active.TabIndex = 10;
            // 
            // ShortName
            // 
            this.ShortName.Location = new System.Drawing.Point(145, 104);
            this.ShortName.Name = "ShortName";
            this.ShortName.Size = new System.Drawing.Size(586, 20);
            this.ShortName.StyleController = this.layoutControl_PartyGroup;
            this.ShortName.TabIndex = 8;
            // 
            // PartyGroupName
            // 
            this.PartyGroupName.Location = new System.Drawing.Point(145, 80);
            this.PartyGroupName.Name = "PartyGroupName";
            this.PartyGroupName.Size = new System.Drawing.Size(586, 20);
            this.PartyGroupName.StyleController = this.layoutControl_PartyGroup;
            this.PartyGroupName.TabIndex = 7;
            // 
            // PartyGroupRefId
            // 
            this.PartyGroupRefId.Location = new System.Drawing.Point(145, 56);
            this.PartyGroupRefId.Name = "PartyGroupRefId";
            this.PartyGroupRefId.Size = new System.Drawing.Size(217, 20);
            this.PartyGroupRefId.StyleController = this.layoutControl_PartyGroup;
            this.PartyGroupRefId.TabIndex = 6;
            // 
            // PartyGroupId
            // 
            this.PartyGroupId.Location = new System.Drawing.Point(145, 32);
            this.PartyGroupId.Name = "PartyGroupId";
            this.PartyGroupId.Size = new System.Drawing.Size(217, 20);
            this.PartyGroupId.StyleController = this.layoutControl_PartyGroup;
            this.PartyGroupId.TabIndex = 4;
            // 
            // PartyType
            // 
            this.PartyType.Location = new System.Drawing.Point(145, 8);
            this.PartyType.Name = "PartyType";
            this.PartyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.PartyType.Properties.NullText = "";
            this.PartyType.Properties.PopupSizeable = false;
            this.PartyType.Size = new System.Drawing.Size(217, 20);
            this.PartyType.StyleController = this.layoutControl_PartyGroup;
            this.PartyType.TabIndex = 23;
            // 
            // ParPartyGroupId
            // 
            this.ParPartyGroupId.Location = new System.Drawing.Point(145, 128);
            this.ParPartyGroupId.Name = "ParPartyGroupId";
            this.ParPartyGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ParPartyGroupId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EntityButtonClick);
            this.ParPartyGroupId.Properties.NullText = "";
            this.ParPartyGroupId.Properties.PopupSizeable = false;
            this.ParPartyGroupId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.ParPartyGroupId.Size = new System.Drawing.Size(217, 20);
            this.ParPartyGroupId.StyleController = this.layoutControl_PartyGroup;
            this.ParPartyGroupId.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.emptySpaceItem3,
            this.layoutControlItem4,
            this.emptySpaceItem4,
            this.layoutControlItem5,
            this.emptySpaceItem5,
            this.layoutControlItem6,
            this.emptySpaceItem6,
            this.layoutControlItem7,
            this.emptySpaceItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.emptySpaceItem10,
            this.emptySpaceItem11,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.emptySpaceItem12,
            this.layoutControlItem18});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(960, 714);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.PartyGroupId;
            this.layoutControlItem1.CustomizationFormText = "CustGroupId";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Party Group Id";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 264);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(948, 438);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(358, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(590, 48);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.PartyGroupRefId;
            this.layoutControlItem3.CustomizationFormText = "CustGroupRefId";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Party Group Ref Id";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(358, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(590, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.PartyGroupName;
            this.layoutControlItem4.CustomizationFormText = "CustGroupName";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Party Group Name";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(727, 72);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(221, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ShortName;
            this.layoutControlItem5.CustomizationFormText = "Short Name";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Short Name";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(727, 96);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(221, 24);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ParPartyGroupId;
            this.layoutControlItem6.CustomizationFormText = "ParentGroupId";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "ParentGroupId";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(369, 120);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(579, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.Active;
            this.layoutControlItem7.CustomizationFormText = "Active";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Active";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(132, 13);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(358, 144);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(590, 24);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.CreatedBy;
            this.layoutControlItem8.CustomizationFormText = "Created By";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Created By";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ModifyBy;
            this.layoutControlItem9.CustomizationFormText = "Modified By";
            this.layoutControlItem9.Location = new System.Drawing.Point(369, 216);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Modified By";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(727, 226);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(221, 19);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(727, 245);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(221, 19);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.Remarks;
            this.layoutControlItem12.CustomizationFormText = "Remarks";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(706, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Remarks";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.Description;
            this.layoutControlItem13.CustomizationFormText = "Brief Description";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(706, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Brief Description";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(727, 168);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(221, 58);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(358, 216);
            this.emptySpaceItem11.MaxSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem11.MinSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(11, 48);
            this.emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btn_Remarks;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(706, 168);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(21, 24);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(21, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(21, 24);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btn_Description;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(706, 192);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(21, 24);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(21, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(21, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.CreatedDate;
            this.layoutControlItem10.CustomizationFormText = "Created Date";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Created Date";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ModifyDate;
            this.layoutControlItem11.CustomizationFormText = "Modified Date";
            this.layoutControlItem11.Location = new System.Drawing.Point(369, 240);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Modified Date";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new System.Drawing.Point(358, 120);
            this.emptySpaceItem12.MaxSize = new System.Drawing.Size(11, 24);
            this.emptySpaceItem12.MinSize = new System.Drawing.Size(11, 24);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(11, 24);
            this.emptySpaceItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.PartyType;
            this.layoutControlItem18.CustomizationFormText = "Party Type";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "Party Type";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ireckUSC_CustomerMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_PartyGroup);
            this.Name = "ireckUSC_CustomerMaster";
            this.Size = new System.Drawing.Size(960, 714);
            this.Load += new System.EventHandler(this.ireckUSC_CustomerMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_PartyGroup)).EndInit();
            this.layoutControl_PartyGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ModifyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyGroupRefId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParPartyGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
