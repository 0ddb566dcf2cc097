using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;

namespace iReckoner.Masters.Resources
{
    /// <summary>
    /// The steps the party entry controls (customer, agent, executive, transporter, party) share
    /// with the supplier's: the dropdown lists of the "&lt;Entity&gt;_all" pre-query, showing a
    /// row of t_party_master and saving it (SaveMasterDefinitions "Party").
    /// </summary>
    internal static class PartyEntry
    {
        /// <summary>
        /// The tables of the "&lt;Entity&gt;_all" pre-query, in order; a LookUpEdit finds its list by
        /// its own name (all *CountryId share CountryId, all *State share State).
        /// </summary>
        static readonly string[] Lists = { "PartyType", "PartyGroupId", "Status", "CurrencyId", "AccountId", "PartyCategory", "CountryId", "PmtTermsId", "TerritoryId", "TransporterId", "AgentId", "ExecutiveId", "PromoCode" };

        internal static DataSet BindLookups(LayoutControl LayoutCtrl, string Entity)
        {
            DataSet DsPrequery = Current.NodeService.GetMultiPreQueryData(Current.Profile, Entity + "_all", Entity, Convert.ToInt32(Current.TYPE.MASTER));
            for (int i = 0; i < Lists.Length && i < DsPrequery.Tables.Count; i++)
                DsPrequery.Tables[i].TableName = Lists[i];
            try
            {
                DataSet StateListDs = new DataSet();
                StateListDs.ReadXml(new XmlNodeReader(Current.NodeService.GetGenericFile("State")));
                DataTable State = StateListDs.Tables[0].Copy();
                State.TableName = "State";
                DsPrequery.Tables.Add(State);
            }
            catch (Exception)
            {
                // Without the State list the state editors stay empty.
            }
            foreach (Control ctrl in LayoutCtrl.Controls)
            {
                LookUpEdit LCboxEdit = ctrl as LookUpEdit;
                if (LCboxEdit == null) continue;
                string str = LCboxEdit.Name.Contains("CountryId") ? "CountryId" : LCboxEdit.Name.Contains("State") ? "State" : LCboxEdit.Name.Trim();
                if (!DsPrequery.Tables.Contains(str)) continue;
                LCboxEdit.Properties.DataSource = DsPrequery.Tables[str];
                LCboxEdit.Properties.ValueMember = str == "State" ? "States" : "ID";
                LCboxEdit.Properties.DisplayMember = str == "State" ? "States" : "Name";
                LCboxEdit.Properties.ShowFooter = false;
                LCboxEdit.Properties.ShowHeader = false;
                LCboxEdit.Properties.DropDownRows = 7;
                if (LCboxEdit.Properties.Columns.Count == 0)
                    LCboxEdit.Properties.Columns.Add(new LookUpColumnInfo(str == "State" ? "States" : "Name"));
            }
            return DsPrequery;
        }

        /// <summary>
        /// Shows the row of the browse grid (Current.DtGridData) whose PartyId is Id; the row is
        /// read again from t_party_master when the grid does not hold it (after a save or cancel).
        /// Returns a table holding that one row (the entry controls' DtVal).
        /// </summary>
        internal static DataTable Fill(LayoutControl LayoutCtrl, string Id)
        {
            DataRow[] DrSetVal = Current.DtGridData != null && Current.DtGridData.Columns.Contains("PartyId")
                ? Current.DtGridData.Select("PartyId='" + Id.Replace("'", "''") + "'") : new DataRow[0];
            if (DrSetVal.Length == 0)
            {
                DataTable Dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, "select * from t_party_master").Tables[0];
                DrSetVal = Dt.Select("PartyId='" + Id.Replace("'", "''") + "'");
            }
            if (DrSetVal.Length == 0) return null;
            DataTable DtVal = DrSetVal[0].Table.Clone();
            DtVal.ImportRow(DrSetVal[0]);
            DataRow dR = DtVal.Rows[0];
            foreach (DataColumn dC in DtVal.Columns)
            {
                Control[] c = LayoutCtrl.Controls.Find(dC.ColumnName, true);
                if (c.Length == 0) continue;
                string Value = Convert.ToString(dR[dC]);
                if (c[0] is CheckEdit) ((CheckEdit)c[0]).Checked = Value == "Y";
                else if (c[0] is LookUpEdit) ((LookUpEdit)c[0]).EditValue = Value;
                else if (c[0] is BaseEdit) ((BaseEdit)c[0]).Text = Value;
            }
            return DtVal;
        }

        /// <summary>
        /// Saves the entry as a t_party_master row of the given party type; returns its PartyId,
        /// "" when nothing was saved. The attached Files (FileName, FilePath) go to Docs as the customer's save sends them.
        /// </summary>
        internal static string Save(LayoutControl LayoutCtrl, string Id, string PartyType, DataTable Files = null)
        {
            DataTable dt = Current.GetHeaderInfo(LayoutCtrl, "t_party_master", Id);
            dt.TableName = "t_party_master";
            if (dt.Rows.Count > 0 && dt.Columns.Contains("PartyType")) dt.Rows[0]["PartyType"] = PartyType;
            if (dt.Rows.Count > 0 && dt.Columns.Contains("CompanyId") && Convert.ToString(dt.Rows[0]["CompanyId"]) == "") dt.Rows[0]["CompanyId"] = Current.CompId;
            // An edit saves the fields this entry shows; the others keep their stored values.
            for (int c = dt.Columns.Count - 1; Id != "" && c >= 0; c--)
                if (dt.Columns[c].ColumnName != "PartyType" && dt.Columns[c].ColumnName != "CompanyId" && LayoutCtrl.Controls.Find(dt.Columns[c].ColumnName, true).Length == 0) dt.Columns.RemoveAt(c);
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            string result = Current.NodeService.SaveMasterDefinitions(Current.Profile, "Party", ds);
            if (result != "" && Files != null && Files.Rows.Count > 0)
                SaveFiles(result, Files);
            if (result == "")
                XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return result;
        }

        /// <summary>
        /// Uploads each file as "Party_" + Id + its name and logs it as an Attachment of a t_history entry; the list is then emptied.
        /// </summary>
        static void SaveFiles(string Id, DataTable Files)
        {
            DataSet Hds = Current.NodeService.ExecuteSelectStatement(Current.Profile, "select * from t_history where 1=2; select * from t_history_detail where 1=2;");
            Hds.Tables[0].TableName = "t_history";
            Hds.Tables[1].TableName = "t_history_detail";
            DataRow hdr = Hds.Tables[0].NewRow();
            hdr["JournalType"] = "Enity"; hdr["JournalId"] = "Party"; hdr["JournalNo"] = Id; hdr["UserId"] = Current.UserId; hdr["CreatedDate"] = DateTime.Now; hdr["PrivateNotes"] = "0";
            Hds.Tables[0].Rows.Add(hdr);
            foreach (DataRow dr in Files.Rows)
            {
                string Name = "Party_" + Id + dr["FileName"];
                DataRow hddcr = Hds.Tables[1].NewRow();
                hddcr["Property"] = hddcr["PropKey"] = "Attachment"; hddcr["OldValue"] = ""; hddcr["Value"] = Name;
                Hds.Tables[1].Rows.Add(hddcr);
                Current.NodeService.SaveEntityFile("Docs", Name, Convert.ToString(dr["FilePath"]));
            }
            Current.NodeService.SaveIndependentMasters(Current.Profile, "History", Hds);
            Files.Clear();
        }

        static BaseEdit Editor(LayoutControl LayoutCtrl, string Name)
        {
            return (BaseEdit)LayoutCtrl.Controls.Find(Name, true)[0];
        }

        /// <summary>
        /// An entry control's GetDataWithSettings: binds the validations and the dropdown lists once;
        /// Then is the control's own last step.
        /// </summary>
        internal static void Settings(Control Uc, LayoutControl LayoutCtrl, DXValidationProvider Vp, DXErrorProvider Ep, string menuid, string Entity, ref iReckoner.Validation ValiDate, ref DataSet DsPrequery, ref bool flag_First, Action Then)
        {
            try
            {
                ((TextEdit)Editor(LayoutCtrl, "PartyId")).Properties.ReadOnly = true;
                ValiDate = new iReckoner.Validation(Uc, LayoutCtrl, Vp, "t_party_master");
                iReckoner.Validation _Validation = new iReckoner.Validation(Uc, "00000001", "00000001", "M" + menuid, "Master", LayoutCtrl, Ep);
                DsPrequery = BindLookups(LayoutCtrl, Entity);
                if (Then != null)
                    Then();
                flag_First = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// An entry control's AddNewValue: clears the entry, and its pending Files, for a new party of the given type (none: the type is left as it is).
        /// </summary>
        internal static void New(LayoutControl LayoutCtrl, string PartyType, bool flag_First, Action Settings, DataTable Files = null)
        {
            try
            {
                if (!flag_First)
                    Settings();
                // Files attached to the party shown before and not saved are not the new one's.
                if (Files != null) Files.Clear();
                Current.ResetBindComboBoxValues(LayoutCtrl, "", "CurrentToPerm" + "CurrentToCorres" + "CorresToPerm");
                if (PartyType != null)
                    Editor(LayoutCtrl, "PartyType").EditValue = PartyType;
                foreach (string Key in new[] { "PartyId", "PartyName", "PartyRefId", "ShortName", "PartyGroupId", "TerritoryId" })
                    foreach (Control Found in LayoutCtrl.Controls.Find(Key, true)) Found.Enabled = true;
                LayoutCtrl.Root.Enabled = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// An entry control's CancelThis: shows the saved party again, or a new entry.
        /// </summary>
        internal static void Cancel(string Id, Action<string> SetPosition, Action AddNewValue)
        {
            if (Id != "")
                SetPosition(Id);
            else
                AddNewValue();
        }

        /// <summary>
        /// An entry control's SetPosition: drops the pending Files and listed attachments, shows the party Id (Fill); Bind, if any, then sets the lookup editors.
        /// </summary>
        internal static void Show(LayoutControl LayoutCtrl, string Id, ref DataTable DtVal, bool flag_First, Action Settings, Action Bind, DataTable Files = null)
        {
            try
            {
                if (!flag_First)
                    Settings();
                // Nor are they (or the names listed) the loaded party's; the cancel reloads it, dropping them too.
                if (Files != null) Files.Clear();
                foreach (Control Found in LayoutCtrl.Controls.Find("txt_Attachments", true)) Found.Text = "";
                DtVal = Fill(LayoutCtrl, Id);
                if (DtVal != null && Bind != null)
                    Bind();
                LayoutCtrl.Root.Enabled = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// An entry control's save: validates the entry and saves it as a party of the given type
        /// (none: the type chosen in PartyType), with its attached Files, if any.
        /// </summary>
        internal static void SaveEntry(LayoutControl LayoutCtrl, string PartyType, ref iReckoner.Validation ValiDate, DXErrorProvider Ep, bool flag_First, Action Settings, DataTable Files = null)
        {
            if (!flag_First)
                Settings();
            if (!(ValiDate.Validate() && !Ep.HasErrors))
            {
                XtraMessageBox.Show("Enter the valid values.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                BaseEdit PartyId = Editor(LayoutCtrl, "PartyId");
                string Id = Save(LayoutCtrl, PartyId.Text, PartyType ?? Convert.ToString(Editor(LayoutCtrl, "PartyType").EditValue), Files);
                if (Id != "")
                    PartyId.Text = Id;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Unable to Enter the value" + ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// btn_Remarks (btn_Description) opens the text of Remarks (Description) in the text view.
        /// </summary>
        internal static void Remarks(LayoutControl LayoutCtrl, object sender)
        {
            string sname = ((SimpleButton)sender).Name.ToString().Split('_')[1].ToString();
            Control[] obj = LayoutCtrl.Controls.Find(sname, true);
            if (obj.Length > 0)
            {
                TextViewFrm submission_lot = new TextViewFrm(((TextEdit)obj[0]).Text.ToString(), (TextEdit)obj[0]);
                submission_lot.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the validation editor for the focused field and saves its rules to Val.xml.
        /// </summary>
        internal static void AddValidations(Control CurrentFocusedCtrl, string menuid)
        {
            try
            {
                if (CurrentFocusedCtrl != null)
                {
                    Browser.ValidationControl m_succ = new Browser.ValidationControl();
                    string m_sfname = Current.GetGenericFilePath("Val");
                    string m_sSql = string.Format("select {0} from t_party_master where 1=2", CurrentFocusedCtrl.Name);
                    DataTable m_htCustomMenu = Current.NodeService.TableSchemaReader(Current.Profile, m_sSql);
                    m_succ.ApplyValidations("00000001", "00000001", "M" + menuid, "Master", CurrentFocusedCtrl.Name, m_sfname, m_htCustomMenu.Rows[0]["DataTypeName"].ToString());
                    m_succ.ShowDialog();
                    XmlDocument m_sxmlCusDoc = m_succ.GetXml();
                    if (m_sxmlCusDoc != null)
                        Current.SaveGenericFile(m_sxmlCusDoc, "Val.xml");
                }
                else
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
    }
}
