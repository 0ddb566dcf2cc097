using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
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
        static readonly string[] Lists = { "PartyType", "PartyGroupId", "Status", "CurrencyId", "AccountId", "PartyCategory", "CountryId", "PmtTermsId", "TerritoryId", "TransporterId", "AgentId", "ExecutiveId" };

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
        /// "" when nothing was saved.
        /// </summary>
        internal static string Save(LayoutControl LayoutCtrl, string Id, string PartyType)
        {
            DataTable dt = Current.GetHeaderInfo(LayoutCtrl, "t_party_master", Id);
            dt.TableName = "t_party_master";
            if (dt.Rows.Count > 0 && dt.Columns.Contains("PartyType")) dt.Rows[0]["PartyType"] = PartyType;
            if (dt.Rows.Count > 0 && dt.Columns.Contains("CompanyId") && Convert.ToString(dt.Rows[0]["CompanyId"]) == "") dt.Rows[0]["CompanyId"] = Current.CompId;
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            string result = Current.NodeService.SaveMasterDefinitions(Current.Profile, "Party", ds);
            if (result == "")
                XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return result;
        }
    }
}
