/*
 * Runs the customer entry screen's lookups, field-rule dialogs and saving. State lookups are tied
 * to the country lookup of the same address group. They open a filtered popup or reload their list
 * from the State table of DsPrequery, and customer lookups fall back to a search popup when typed
 * text matches no list item. CtrlGotFocus stores the focused editor in CurrentFocusedCtrl, which
 * AddValidations and AddCondition act on, so RegisterEventHandler has to run before either is
 * used. SaveCutomerMasterUSC builds one t_party_master row from controls named after its columns,
 * saves it, writes history and attachments, then starts a thread that downloads and unpacks the
 * party sync data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.Xml;
using iReckoner.MasterResources;
using Reckoner.References;
using Reckoner.References.Masters;
using Reckoner.References.Masters.Reference;
using System.Data.Common;
using System.Threading;
using iReckoner.Browser;
using iReckoner;
using Reckoner;
using System.IO;
using System.IO.Compression;

namespace iReckoner.Masters.Customer_Master
{
    public partial class iReckUSC_CustomerMaster : UserControl
    {
        /// <summary>
        /// Handles focus leaving one of the three state lookups when the typed text matches no list
        /// item, and hands that text to a popup filtered by the country picked in the matching
        /// country lookup.
        /// </summary>
        private void EntityStateLostFocus(object sender, EventArgs e)
        {
            try
            {
                string EntityName = "";
                LookUpEdit LkEdit = (LookUpEdit)sender;
                // Runs only when the lookup is editable, has text, and matches no list item.
                // LastEditedValue is taken before the text is cleared, so the state popup still
                // receives what was typed.
                if (((LookUpEdit)sender).ItemIndex == -1 && ((LookUpEdit)sender).Text.Trim() != "" && ((LookUpEdit)sender).Properties.ReadOnly == false)
                {
                    // The lookup's own Name picks the country field: PerState reads PerCountryId,
                    // CurrentState reads CurrentCountryId, CorrState reads CorrCountryId. Any
                    // other name leaves EntityName empty, so it always gets the message below.
                    if (LkEdit.Name == "PerState")
                        EntityName = PerCountryId.Text;
                    else if (LkEdit.Name == "CurrentState")
                        EntityName = CurrentCountryId.Text;
                    else if (LkEdit.Name == "CorrState")
                        EntityName = CorrCountryId.Text;
                    LastEditedValue = ((LookUpEdit)sender).Text;
                    // Returning here leaves the typed text in the lookup, because it is only
                    // cleared after a country is known.
                    if (EntityName == "")
                    {
                        XtraMessageBox.Show("Select Country first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    ((LookUpEdit)sender).Text = "";
                    // The country's display text goes straight into the popup filter, so a lookup
                    // for country "India" is filtered with Countries='India'.
                    string filter = "Countries='" + EntityName + "'";
                    string[] RelationNames = { "States" };
                    Current.OpenStatePopUPLookUpEdit((LookUpEdit)sender, LastEditedValue, "State", filter, RelationNames);
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and not rethrown, so focus leaves the lookup
                // normally.
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// Checks that a country is chosen whenever a state lookup's value changes, and sends focus
        /// back to the country lookup if none is.
        /// </summary>
        private void EntityStateEditValueChanged(object sender, EventArgs e)
        {
            string EntityName = "";
            LookUpEdit LkEdit = (LookUpEdit)sender;
            if (LkEdit.Name == "PerState")
                EntityName = PerCountryId.Text;
            else if (LkEdit.Name == "CurrentState")
                EntityName = CurrentCountryId.Text;
            else if (LkEdit.Name == "CorrState")
                EntityName = CorrCountryId.Text;
            if (EntityName == "")
            {
                XtraMessageBox.Show("Select Country first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The country control's name is made from the state lookup's name, so "CorrState"
                // becomes "CorrCountryId", and it is searched for in nested containers as well.
                Control[] Ctlcountry = layoutControl_Customer.Controls.Find(LkEdit.Name.Replace("State", "CountryId"), true);
                Control ctl = null;
                if (Ctlcountry.Length > 0)
                    ctl = Ctlcountry[0];
                ctl.Focus();
                return;

            }
        }
        /// <summary>
        /// Opens the customer search popup with the text the user last typed, then copies the
        /// chosen customer's id into the lookup. When the popup returns no customer, the value is
        /// set to DBNull, which clears the lookup.
        /// </summary>
        private void OpenEntityPopUp(LookUpEdit Combo)
        {
            try
            {
                iReckUSCWindowPopUpFrm Popup = new iReckUSCWindowPopUpFrm("", "", "Customer", "", Combo.Name, "", Combo.Name, LastEditedValue);
                Popup.ShowDialog();
                if (Popup.Customer != null)
                {
                    Combo.EditValue = Popup.CustomerId;
                }
                else
                {
                    Combo.EditValue = DBNull.Value;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// Same unmatched-text rule as the state handler, but for customer lookups, with no country
        /// needed.
        /// </summary>
        private void EntityLostFocus(object sender, EventArgs e)
        {
            try
            {
                if (((LookUpEdit)sender).ItemIndex == -1 && ((LookUpEdit)sender).Text.Trim() != "" && ((LookUpEdit)sender).Properties.ReadOnly == false)
                {
                    // The text is saved in LastEditedValue before the lookup is cleared, because
                    // OpenEntityPopUp reads that field and not the lookup's text.
                    LastEditedValue = ((LookUpEdit)sender).Text;
                    ((LookUpEdit)sender).Text = "";
                    OpenEntityPopUp((LookUpEdit)sender);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// Lets the user define input rules for the focused field and saves them to the generic
        /// Val.xml file.
        /// </summary>
        internal void AddValidations()
        {
            try
            {
                //Code for Input Error Management
                Control CurCtl = CurrentFocusedCtrl;
                if (CurCtl != null)
                {
                    ValidationControl frmVal = new ValidationControl();
                    string filepath = Current.GetGenericFilePath("Val");
                    string TableName = "t_party_master";
                    DataTable tbleSchema = new DataTable();
                    // The "where 1=2" clause returns no data rows, only the column's schema. The
                    // focused control's name must therefore be a column of t_party_master, or the
                    // query or the row lookup below fails.
                    string QryStr = string.Format("select {0} from t_party_master where 1=2", CurCtl.Name);

                    tbleSchema = Current.NodeService.TableSchemaReader(Current.Profile, QryStr);
                    // The first schema row describes the one selected column, and its database
                    // type name is passed on so the dialog can offer matching rules.
                    string datatype = tbleSchema.Rows[0]["DataTypeName"].ToString();
                    // The two "00000001" arguments and the "M" prefix on menuid are fixed here, so
                    // the rules are always stored under that key and this menu.
                    frmVal.ApplyValidations("00000001", "00000001", "M" + menuid, "Master", CurCtl.Name, filepath, datatype);
                    frmVal.ShowDialog();

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc = frmVal.GetXml();
                    // GetXml can return null, for example when nothing was defined, and in that
                    // case no file is written.
                    if (xmlDoc != null)
                    {
                        Current.SaveGenericFile(xmlDoc, "Val.xml");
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
        /// Same pattern as AddValidations, but for field conditions saved to Cond.xml. It does not
        /// query the column's data type.
        /// </summary>
        internal void AddCondition()
        {
            try
            {
                Control CurCtl = CurrentFocusedCtrl;
                if (CurCtl != null)
                {
                    string filepath = Current.GetGenericFilePath("Cond");
                    ConditionForm frmCond = new ConditionForm("00000001", "M" + menuid, "Master", CurCtl.Name, filepath, null);
                    frmCond.ShowDialog();
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc = frmCond.GetXml();
                    if (xmlDoc != null)
                    {
                        Current.SaveGenericFile(xmlDoc, "Cond.xml");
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
        /// Attaches CtrlGotFocus to the editors in the layout control so that the last focused one
        /// can be found later.
        /// </summary>
        internal void RegisterEventHandler()
        {
            try
            {
                // Only the direct children of layoutControl_Customer are visited, not controls
                // nested inside them.
                foreach (Control ctl in layoutControl_Customer.Controls)
                {
                    string ctrltype = ctl.GetType().ToString();
                    // The runtime type name must match exactly, so LookUpEdit, CheckEdit and any
                    // subclass of these editors get no handler and can never become
                    // CurrentFocusedCtrl.
                    switch (ctrltype)
                    {
                        case "DevExpress.XtraEditors.TextEdit":
                        case "DevExpress.XtraEditors.ComboBoxEdit":
                        case "DevExpress.XtraEditors.DateEdit":
                            ctl.GotFocus += new EventHandler(this.CtrlGotFocus);
                            break;

                    }

                }
            }
            catch (Exception ex)
            {
                // Rethrows with the message text only, so the original exception type and stack
                // trace are not passed on.
                throw (new Exception(ex.Message));
            }

        }
        private void CtrlGotFocus(object sender, EventArgs e)
        {
            try
            {
                // Overwritten on every focus change, so AddValidations and AddCondition act on the
                // editor focused most recently.
                this.CurrentFocusedCtrl = (Control)sender;
            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message));
            }
        }

        /// <summary>
        /// Saves the screen as an insert when PartyId is empty and as an update otherwise. After a
        /// successful save it locks the key fields and starts the sync download thread.
        /// </summary>
        internal void SaveCutomerMasterUSC()
        {
            if (ValiDate.Validate() && !dxErrorProvider1.HasErrors)
            {
                // CommonValidation runs only for new parties, and if it fails the save stops with
                // no further message.
                if (PartyId.Text == "")
                {
                    if (!CommonValidation())
                        return;
                }
                DataSet MasterSchemaDs = new DataSet();
                DataRow MasterDr;
                DataTable UsersTable;
                try
                {
                    // The schema of t_party_master gives an empty table with the right columns.
                    // One new row is filled and added to it, so the save always sends exactly one
                    // party row.
                    MasterSchemaDs = Current.NodeService.GetTableSchema(Current.Profile, "t_party_master");
                    MasterDr = MasterSchemaDs.Tables[0].NewRow();
                    // All users are loaded up front so that the CreatedBy user name shown on an
                    // edit can be turned back into a UserId.
                    UsersTable = Current.NodeService.ExecuteSelectStatement(Current.Profile, "Select * from t_user_master").Tables[0];
                    foreach (DataColumn dc in MasterSchemaDs.Tables[0].Columns)
                    {
                        // Each column is matched to the first control with the same name,
                        // searching nested containers. Columns with no control fall through to the
                        // fixed values after the switch.
                        Control[] objctl = layoutControl_Customer.Controls.Find(dc.ColumnName, true);
                        if (objctl.Length > 0)
                        {
                            Control ctl = objctl[0];
                            switch (ctl.GetType().ToString())
                            {
                                case "DevExpress.XtraEditors.TextEdit":// textbox condition
                                    // PartyId is written only when it already has text. For a new
                                    // party the column keeps the new row's default, and the id
                                    // arrives as the save's result.
                                    if (((TextEdit)ctl).Name.ToString().Trim() == "PartyId" && PartyId.Text.ToString() != "")
                                        MasterDr[dc.ColumnName] = PartyId.Text.ToString();
                                    else if (((TextEdit)ctl).Name.ToString().Trim() == "CreatedDate")
                                    {
                                        // A new party stamps the current UTC time. An edit keeps
                                        // the displayed creation date as text, or uses local time
                                        // as text if the field is empty.
                                        if (PartyId.Text == "")
                                            MasterDr[dc.ColumnName] = DateTime.UtcNow;
                                        else if (CreatedDate.Text != "")
                                            MasterDr[dc.ColumnName] = CreatedDate.Text.ToString();
                                        else
                                            MasterDr[dc.ColumnName] = System.DateTime.Now.ToString();
                                    }
                                    else if (((TextEdit)ctl).Name.ToString().Trim() == "ModifyDate")
                                    {
                                        // The modification stamp is set only on edits, and new
                                        // parties store null.
                                        if (PartyId.Text != "")
                                            MasterDr[dc.ColumnName] = DateTime.UtcNow;
                                        else
                                            MasterDr[dc.ColumnName] = DBNull.Value;
                                    }
                                    else if (((TextEdit)ctl).Name.ToString().Trim() == "CreatedBy")
                                    {
                                        // On edits the displayed user name is looked up in
                                        // t_user_master. If no UserName matches, the column is
                                        // never assigned and keeps the new row's default.
                                        if (PartyId.Text != "")
                                        {
                                            foreach (DataRow usrdr in UsersTable.Rows)
                                            {
                                                if (usrdr["UserName"].ToString().Trim() == ((TextEdit)ctl).Text.ToString().Trim())
                                                    MasterDr[dc.ColumnName] = usrdr["UserId"].ToString().Trim();
                                            }
                                        }
                                        else
                                            MasterDr[dc.ColumnName] = Current.UserId;
                                    }
                                    else if (((TextEdit)ctl).Name.ToString().Trim() == "ModifyBy")
                                    {
                                        if (PartyId.Text == "")
                                            MasterDr[dc.ColumnName] = DBNull.Value;
                                        else
                                            MasterDr[dc.ColumnName] = Current.UserId;
                                    }
                                    else if (((TextEdit)ctl).Text.ToString().Trim() != "")
                                        MasterDr[dc.ColumnName] = ((TextEdit)ctl).Text.ToString().Trim();
                                    else
                                        MasterDr[dc.ColumnName] = DBNull.Value;
                                    break;
                                case "DevExpress.XtraEditors.ComboBoxEdit":// combobox
                                    ComboBoxEdit cmbsel = (ComboBoxEdit)ctl;
                                    if (cmbsel.SelectedItem != null)
                                    {


                                        try
                                        {
                                            // Items are expected to be Option objects carrying a
                                            // SelectedValue. For any other item type the cast
                                            // throws and the catch stores the editor's visible
                                            // text instead.
                                            MasterDr[dc.ColumnName] = Convert.ToString(((Option)cmbsel.SelectedItem).SelectedValue).Trim();
                                        }
                                        catch (Exception exx)
                                        {
                                            MasterDr[dc.ColumnName] = ((ComboBoxEdit)ctl).Text;
                                        }
                                    }
                                    else
                                        MasterDr[dc.ColumnName] = DBNull.Value;
                                    break;
                                case "DevExpress.XtraEditors.CheckEdit"://checkbox
                                    // Check boxes are stored as the strings "Y" and "N", never as
                                    // null.
                                    if (((CheckEdit)ctl).Checked)
                                        MasterDr[dc.ColumnName] = "Y";
                                    else
                                        MasterDr[dc.ColumnName] = "N";
                                    break;

                                case "DevExpress.XtraEditors.LookUpEdit"://lookup control
                                    LookUpEdit dr = (LookUpEdit)ctl;
                                    // A null EditValue leaves the column at its default. For an
                                    // Int64 column an empty string is also skipped, so a cleared
                                    // numeric lookup is not converted from "".
                                    if (dr.EditValue != null)
                                        if (dc.DataType.ToString() == "System.Int64")
                                        {
                                            if (Convert.ToString(dr.EditValue) != "")
                                            {
                                                MasterDr[dc.ColumnName] = Convert.ToString(dr.EditValue);
                                            }
                                        }
                                        else
                                            MasterDr[dc.ColumnName] = Convert.ToString(dr.EditValue);

                                    break;
                                default:
                                    break;
                            }//end of switch 

                        }
                        else if (dc.ColumnName.ToUpper().Trim() == "CompanyId".ToUpper().Trim())
                            MasterDr[dc.ColumnName] = "00000001";
                        else if (dc.ColumnName.ToUpper().Trim() == "PartyType".ToUpper().Trim())
                            MasterDr[dc.ColumnName] = "1";
                        else if (dc.ColumnName.ToUpper().Trim() == "PartyGroupName".ToUpper().Trim())
                            MasterDr[dc.ColumnName] = PartyGroupId.Text;
                        else
                            MasterDr[dc.ColumnName] = DBNull.Value;
                    }//end of foreach()

                    MasterSchemaDs.Tables[0].Rows.Add(MasterDr);
                    // The loop above sets PortalPassword from a control or to null. On edits the
                    // stored password is read back and written into the row so the save does not
                    // replace it. This needs an existing row for this PartyId.
                    if (PartyId.Text != "")
                    {
                        // Single quotes in the id are doubled so they stay inside the SQL string
                        // literal.
                        string qry = "select PortalPassword from t_party_master where PartyId = '" + PartyId.Text.Replace("'", "''") + "'";
                        DataTable Pass = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, qry).Tables[0];
                        MasterSchemaDs.Tables[0].Rows[0]["PortalPassword"] = Pass.Rows[0]["PortalPassword"].ToString();
                    }
                    string strres = System.DateTime.Now.ToFileTimeUtc().ToString();
                    // On insert, result holds the new PartyId. An empty result means the save
                    // failed, and it is checked before the history is written.
                    string result = Current.NodeService.SaveMasterDefinitions(Current.Profile, "Party", MasterSchemaDs);
                    if (result == "")
                    {
                        XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Edit branch. The history header is keyed by the existing PartyId, and
                    // details list the columns whose values differ from DtVal.
                    if (PartyId.Text != "")
                    {
                        // Both "where 1=2" queries return only the structure of the history
                        // tables, which is cloned so that new rows can be added.
                        string str2 = @"select * from t_history where 1=2;
                                                         select * from t_history_detail where 1=2;";
                        DataSet Hds = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, str2);
                        //Filling History
                        DataTable Htable = Hds.Tables[0].Clone();
                        DataRow hdr = Htable.NewRow();
                        hdr["Id"] = DBNull.Value;
                        // The strings "Enity" and "Party" mark this history as belonging to a
                        // party record. The header's Id is left null here.
                        hdr["JournalType"] = "Enity";
                        hdr["JournalId"] = "Party";
                        hdr["JournalNo"] = PartyId.Text;
                        hdr["UserId"] = Current.UserId;
                        hdr["CreatedDate"] = System.DateTime.Now;
                        hdr["PrivateNotes"] = "0";
                        Htable.Rows.Add(hdr);
                        Htable.TableName = "t_history";
                        DataTable HDetTable = Hds.Tables[1].Clone();
                        HDetTable.TableName = "t_history_detail";

                        //Filling History Details
                        foreach (DataColumn dc in MasterSchemaDs.Tables[0].Columns)
                        {
                            try
                            {
                                // Values are compared as strings against the first row of DtVal. A
                                // column missing from DtVal, or any other error, is skipped
                                // silently by the empty catch.
                                if (Convert.ToString(MasterSchemaDs.Tables[0].Rows[0][dc.ColumnName]) != Convert.ToString(DtVal.Rows[0][dc.ColumnName]))
                                {
                                    DataRow hddcr = HDetTable.NewRow();
                                    hddcr["Id"] = DBNull.Value;
                                    hddcr["HistoryId"] = DBNull.Value;
                                    hddcr["Property"] = dc.ColumnName;
                                    hddcr["PropKey"] = dc.ColumnName;
                                    hddcr["OldValue"] = DtVal.Rows[0][dc.ColumnName];
                                    hddcr["Value"] = MasterSchemaDs.Tables[0].Rows[0][dc.ColumnName];
                                    HDetTable.Rows.Add(hddcr);
                                }
                            }
                            catch (Exception ee)
                            { }
                        }
                        // Attachments are recorded only when both the attachment field has text
                        // and FileList1 has rows.
                        if (txt_Attachments.Text != "")
                        {
                            if (FileList1.Rows.Count > 0)
                            {
                                int count = 0;
                                foreach (DataRow dr in FileList1.Rows)
                                {
                                    DataRow hddcr = HDetTable.NewRow();
                                    hddcr["Id"] = DBNull.Value;
                                    hddcr["HistoryId"] = DBNull.Value;
                                    hddcr["Property"] = "Attachment";
                                    hddcr["PropKey"] = "Attachment";
                                    hddcr["OldValue"] = "";
                                    // dr and FileList1.Rows[count] are the same row, so the
                                    // renamed name also goes to SaveEntityFile. For example,
                                    // PartyId "17" and file "scan.pdf" give "Party_17scan.pdf",
                                    // with no separator.
                                    dr["FileName"] = "Party_" + PartyId.Text + FileList1.Rows[count]["FileName"];
                                    hddcr["Value"] = dr["FileName"];
                                    HDetTable.Rows.Add(hddcr);
                                    string Docs = PartyId.Text;
                                    Reckoner.References.Current.NodeService.SaveEntityFile("Docs", FileList1.Rows[count]["FileName"].ToString(), FileList1.Rows[count]["FilePath"].ToString());
                                    count++;
                                }
                            }
                        }


                        DataSet HistoryDs = new DataSet();
                        HistoryDs.Tables.Add(Htable);
                        HistoryDs.Tables.Add(HDetTable);
                        // The returned status is not checked, so a failed history save does not
                        // stop the success message.
                        string HresStr = Current.NodeService.SaveIndependentMasters(Current.Profile, "History", HistoryDs);
                    }
                    //insert

                    else
                    {
                        // Insert branch. PartyId takes the new id first so that the history header
                        // and attachment names built below carry it. The steps otherwise match the
                        // edit branch.
                        PartyId.Text = result;
                        //History
                        string str2 = @"select * from t_history where 1=2;
                                                         select * from t_history_detail where 1=2;";
                        DataSet Hds = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, str2);
                        //Filling History
                        DataTable Htable = Hds.Tables[0].Clone();
                        DataRow hdr = Htable.NewRow();
                        hdr["Id"] = DBNull.Value;
                        hdr["JournalType"] = "Enity";
                        hdr["JournalId"] = "Party";
                        hdr["JournalNo"] = PartyId.Text;
                        hdr["UserId"] = Current.UserId;
                        hdr["CreatedDate"] = System.DateTime.Now;
                        hdr["PrivateNotes"] = "0";
                        Htable.Rows.Add(hdr);
                        Htable.TableName = "t_history";
                        DataTable HDetTable = Hds.Tables[1].Clone();
                        HDetTable.TableName = "t_history_detail";

                        //Filling History Details
                        foreach (DataColumn dc in MasterSchemaDs.Tables[0].Columns)
                        {
                            try
                            {
                                // As in the edit branch, the saved row is compared with the first
                                // row of DtVal, and failures per column are ignored.
                                if (Convert.ToString(MasterSchemaDs.Tables[0].Rows[0][dc.ColumnName]) != Convert.ToString(DtVal.Rows[0][dc.ColumnName]))
                                {
                                    DataRow hddcr = HDetTable.NewRow();
                                    hddcr["Id"] = DBNull.Value;
                                    hddcr["HistoryId"] = DBNull.Value;
                                    hddcr["Property"] = dc.ColumnName;
                                    hddcr["PropKey"] = dc.ColumnName;
                                    hddcr["OldValue"] = DtVal.Rows[0][dc.ColumnName];
                                    hddcr["Value"] = MasterSchemaDs.Tables[0].Rows[0][dc.ColumnName];
                                    HDetTable.Rows.Add(hddcr);
                                }
                            }
                            catch (Exception ee)
                            { }
                        }
                        if (txt_Attachments.Text != "")
                        {
                            if (FileList1.Rows.Count > 0)
                            {
                                int count = 0;
                                foreach (DataRow dr in FileList1.Rows)
                                {
                                    DataRow hddcr = HDetTable.NewRow();
                                    hddcr["Id"] = DBNull.Value;
                                    hddcr["HistoryId"] = DBNull.Value;
                                    hddcr["Property"] = "Attachment";
                                    hddcr["PropKey"] = "Attachment";
                                    hddcr["OldValue"] = "";
                                    // Gets the same "Party_" + id + file name prefixing as on
                                    // edits, here using the id just assigned.
                                    dr["FileName"] = "Party_" + PartyId.Text + FileList1.Rows[count]["FileName"];
                                    hddcr["Value"] = dr["FileName"];
                                    HDetTable.Rows.Add(hddcr);
                                    string Docs = PartyId.Text;
                                    Reckoner.References.Current.NodeService.SaveEntityFile("Docs", FileList1.Rows[count]["FileName"].ToString(), FileList1.Rows[count]["FilePath"].ToString());
                                    count++;
                                }
                            }
                        }
                        DataSet HistoryDs = new DataSet();
                        HistoryDs.Tables.Add(Htable);
                        HistoryDs.Tables.Add(HDetTable);
                        string HresStr = Current.NodeService.SaveIndependentMasters(Current.Profile, "History", HistoryDs);
                    }
                    XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The files are uploaded: a later Save sends them no more (as PartyEntry's save).
                    FileList1.Clear();
                    // Runs for both branches, so on edits PartyId is replaced by whatever string
                    // the save returned.
                    PartyId.Text = result;
                    // The identity fields and layoutControlGroup1 are disabled after a save, so
                    // the key details cannot be changed in the same session.
                    PartyId.Enabled = false;
                    PartyName.Enabled = false;
                    PartyRefId.Enabled = false;
                    ShortName.Enabled = false;
                    PartyGroupId.Enabled = false;
                    TerritoryId.Enabled = false;
                    layoutControlGroup1.Enabled = false;



                    // The sync download runs on a separate thread so that the screen stays usable
                    // while it polls for the zip file.
                    ThrdSpeed = new System.Threading.Thread(new System.Threading.ThreadStart(StartSpeedProcessForWAN));
                    ThrdSpeed.Start();
                    // Stop is set to false after the thread is started, which is the value the
                    // loop keeps running on.
                    Stop = false;
                    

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
        public static void Display(string title, DateTime inputDt)
        {
            DateTime dt = inputDt;
            string s = dt.ToString(datePatt);
            dt = inputDt.ToLocalTime();
            s = dt.ToString(datePatt);
            dt = inputDt.ToUniversalTime();
            s = dt.ToString(datePatt);
        }
        public static void DisplayNow(string title, DateTime inputDt)
        {
            string s = inputDt.ToString(datePatt);
        }
        //Sync

        public void StartSpeedProcessForWAN()
        {
            try
            {
                if (Stop == true)
                    return;
                while (Stop == false)
                {



                    // The archive path is built from the template path and the client id, ending
                    // in Templates\Client\<ClientId>\Data\entity_Party.zip.
                    string Filename = Current.Template_path + "Templates\\Client\\" + Current.ClientId + "\\Data\\entity_Party.zip";


                    Current.NodeService.GenerateLocalDataForSync(true, "Party");
                    Current.NodeService.DownloadExactFile(true, "Data", "entity_Party.zip", Filename);

                    // A zip that exists but is still locked is neither extracted nor cleared. The
                    // loop then regenerates and downloads again on the next pass.
                    if (System.IO.File.Exists(Filename) && !IsFileLocked(new FileInfo(Filename)))
                    {
                        // Deletes the path with every "zip" replaced by "json". ExtractToDirectory
                        // throws when an entry would overwrite an existing file, so this file must
                        // be gone first.
                        System.IO.File.Delete(Filename.Replace("zip", "json"));

                        ZipFile.ExtractToDirectory(Filename, Current.Template_path + "Templates\\Client\\" + Current.ClientId + "\\Data");
                        // Setting Stop here is the only normal way out of the loop. Any exception
                        // also ends the thread, silently, through the empty catch.
                        Stop = true;
                        // File has been written to disk
                    }
                    else if (!System.IO.File.Exists(Filename))
                    {
                        Stop = false;
                    }
                    Application.DoEvents();
                    Application.DoEvents();

                }


            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Tests whether a file can be opened for reading with no sharing. An IOException counts as
        /// locked, and because FileNotFoundException is an IOException, a missing file also returns
        /// true. Other exception types are passed on to the caller.
        /// </summary>
        protected virtual bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                // The stream is closed in finally so that the check itself does not leave the file
                // locked.
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        /// <summary>
        /// Opens a text viewer for the text field named after the button. The part of the button
        /// name after the first '_' gives the field name, so "btn_Remarks" edits the control named
        /// Remarks.
        /// </summary>
        void btn_Remarks_Click(object sender, EventArgs e)
        {

            // The button name must contain '_', and the control it names must be a TextEdit,
            // because of the cast below.
            string sname = ((SimpleButton)sender).Name.ToString().Split('_')[1].ToString();
            Control[] obj = layoutControl_Customer.Controls.Find(sname, true);
            if (obj.Length > 0)
            {
                Control ctl = obj[0];
                TextViewFrm submission_lot = new TextViewFrm(((TextEdit)ctl).Text.ToString(), (TextEdit)ctl);
                submission_lot.ShowDialog();
            }
        }




        /// <summary>
        /// Before a state lookup's list opens, replaces its data source with the State rows of
        /// DsPrequery for the selected country. The lookup's own Name picks the country field, as
        /// in EntityStateLostFocus.
        /// </summary>
        private void CurrentCountryId_QueryPopUp(object sender, CancelEventArgs e)
        {
            try
            {
                LookUpEdit LkEdit = (LookUpEdit)sender;

                string EntityName = "";
                if (LkEdit.Name == "PerState")
                    EntityName = PerCountryId.Text;
                else if (LkEdit.Name == "CurrentState")
                    EntityName = CurrentCountryId.Text;
                else if (LkEdit.Name == "CorrState")
                    EntityName = CorrCountryId.Text;
                if (EntityName == "")
                {
                    XtraMessageBox.Show("Select Country first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string filter = "Countries='" + EntityName + "'";
                // CopyToDataTable throws on an empty set of rows, so the count is checked first.
                // With no matching states the list is emptied by setting the data source to null.
                if (DsPrequery.Tables["State"].Select(filter).Length > 0)
                {
                    DataTable Ordertable = DsPrequery.Tables["State"].Select(filter).CopyToDataTable();
                    LkEdit.Properties.DataSource = Ordertable;
                }
                else
                {
                    LkEdit.Properties.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
