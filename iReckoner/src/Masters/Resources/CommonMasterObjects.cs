/*
 * Moves form data between a DevExpress LayoutControl and DataTables, matching each editor to a
 * column by the editor's Name. GetHeaderInfo builds a one-row table from a server schema and
 * converts each editor's value according to its type. BindComboBoxValues first calls ResetValue to
 * put the editors back to their defaults, then refills every combo box from pre-query data and
 * reselects the value of the navigator's current row. ReturnDatasetForFormLevelDropDown builds a
 * two-column ID/Name table from parallel comma lists, and OpenFilePath returns the file picked in
 * a file dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout;
using Reckoner.References;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
namespace iReckoner.Masters.Resources
{
    public static class CommonMasterObjects
    {
        #region Internal methods

        #region DataToDataSource

        #region GetHeaderInfo

        /// <summary>
        /// Returns a table with one row whose columns come from the schema of TableName under
        /// Profile. An empty Id marks a new record, which controls how the audit columns are
        /// filled. For the "layoutControl_CA" layout, the address editors are named with a "_CA"
        /// suffix. Temporary columns with those names let the loop find them, and their values are
        /// copied into the base columns (address1, City, Country, and so on). The temporary columns
        /// are removed again before the table is returned.
        /// </summary>
        internal static DataTable GetHeaderInfo(LayoutControl LayoutControl, string TableName,
            string Id, string Profile, string CompanyId, string UserId)
        {
            DataTable dtheader = new DataTable();
            dtheader.TableName = TableName;

            try
            {
                // Clone copies only the columns and their types, with no rows, so the row built
                // below is the only row returned.
                dtheader = Current.NodeService.GetTableSchema(Profile, TableName).Tables[0].Clone();
                // These eight columns exist only so that Controls.Find can locate the suffixed
                // editors; they are removed again after the row is added.
                if (LayoutControl.Name == "layoutControl_CA")
                {
                    dtheader.Columns.Add("address1_CA");
                    dtheader.Columns.Add("address2_CA");
                    dtheader.Columns.Add("City_CA");
                    dtheader.Columns.Add("state_CA");
                    dtheader.Columns.Add("Country_CA");
                    dtheader.Columns.Add("Pin_No_CA");
                    dtheader.Columns.Add("phone_no1_CA");
                    dtheader.Columns.Add("Cell_no_CA");
                }
                DataRow R = dtheader.NewRow();

                foreach (DataColumn col in dtheader.Columns)
                {

                    // The search includes nested children, and only the first match is used. A
                    // column with no editor of the same name goes to the else branch, where
                    // company and entity keys are filled.
                    Control[] ctrls = LayoutControl.Controls.Find(col.ColumnName, true);

                    if (ctrls.Length > 0)
                    {
                        Control c = ctrls[0];
                        // The switch compares the exact runtime type name, so a subclass of these
                        // editors falls to default and the column keeps the new row's default
                        // value.
                        switch (c.GetType().ToString())
                        {

                            case "DevExpress.XtraEditors.ComboBoxEdit":
                                ComboBoxEdit cb = (ComboBoxEdit)c;
                                try
                                {
                                    // City_CA writes both the base City column and, below, its own
                                    // temporary column.
                                    if (cb.Name == "City_CA")
                                    {
                                        // An empty selection is stored as DBNull rather than an
                                        // empty string.
                                        if (Convert.ToString(((DevExpress.XtraEditors.ComboBoxEdit)c).SelectedItem).Trim() != "")
                                            R["City"] = Convert.ToString(((DevExpress.XtraEditors.ComboBoxEdit)c).SelectedItem).Trim();
                                        else
                                            R["City"] = DBNull.Value;
                                    }
                                    // Convert.ToString turns a null SelectedItem into "", so a
                                    // combo with nothing selected is stored as DBNull.
                                    if (Convert.ToString(((DevExpress.XtraEditors.ComboBoxEdit)c).SelectedItem).Trim() != "")
                                        R[col.ColumnName] = Convert.ToString(((DevExpress.XtraEditors.ComboBoxEdit)c).SelectedItem).Trim();
                                    else
                                        R[col.ColumnName] = DBNull.Value;


                                }
                                catch (Exception ex)
                                {
                                    // If reading the selection or storing it throws, the combo's
                                    // displayed text is stored instead; a failure on this line
                                    // goes on to the outer handler.
                                    R[col.ColumnName] = cb.Text;
                                }
                                break;
                            case "DevExpress.XtraEditors.TextEdit":
                                 TextEdit te = (TextEdit)c;
                                

                                // The six ifs before CreatedDate are independent checks, not part
                                // of the else-if chain below. A suffixed editor therefore also
                                // reaches the final else and writes its own temporary column,
                                // which is later dropped.
                                if (((TextEdit)c).Name.ToString().Trim() == "address1_CA")
                                        R["address1"] = te.Text;
                                
                                    if (((TextEdit)c).Name.ToString().Trim() == "address2_CA")
                                        R["address2"] = te.Text;
                                
                                    if (((TextEdit)c).Name.ToString().Trim() == "state_CA")
                                        R["state"] = te.Text;
                                    
                                
                                if (((TextEdit)c).Name.ToString().Trim() == "Pin_No_CA")
                                        R["Pin_No"] = te.Text;
                                    
                                if (((TextEdit)c).Name.ToString().Trim() == "phone_no1_CA")
                                        R["phone_no1"] = te.Text;
                                    
                                    if (((TextEdit)c).Name.ToString().Trim() == "Cell_no_CA")
                                        R["Cell_no"] = te.Text;
                                    if (((TextEdit)c).Name.ToString().Trim() == "CreatedDate")
                                    {
                                        // A new record (Id "") gets the current time as
                                        // CreatedDate; an existing one keeps the date shown in the
                                        // editor.
                                        if (Id == "")
                                            R[col.ColumnName] = DateTime.Now.ToString();
                                        else
                                            R[col.ColumnName] = te.Text;
                                }
                                    else if (((TextEdit)c).Name.ToString().Trim() == "ModifyDate")
                                    {
                                        // ModifyDate is stamped only when an existing record is
                                        // saved, so a new record stores DBNull.
                                        if (Id != "")
                                            R[col.ColumnName] = DateTime.Now.ToString();
                                        else
                                            R[col.ColumnName] = DBNull.Value;
                                }
                                else if (((TextEdit)c).Name.ToString().Trim() == "CreatedBy")
                                {
                                        // CreatedBy keeps the creator shown in the field and falls
                                        // back to the current user when the field is empty.
                                        if (te.Text != "")
                                        {
                                            R[col.ColumnName] = te.Text;
                                        }
                                        else
                                            R[col.ColumnName] = UserId;
                                    }
                                    else if (((TextEdit)c).Name.ToString().Trim() == "ModifyBy")
                                    {
                                        // For a new record ModifyBy is not assigned and keeps the
                                        // row's default value.
                                        if (Id != "")
                                            R[col.ColumnName] = UserId;
                                    }
                                else
                                    if (te.Text == "")
                                            R[col.ColumnName] = DBNull.Value;
                                    else
                                    { 
                                            R[col.ColumnName] = te.Text;
                                    }
                                break;
                            case "DevExpress.XtraEditors.CheckEdit":
                                CheckEdit ce = (CheckEdit)c;
                                // Check boxes are stored as the strings "Y" or "N", never as
                                // booleans.
                                if (ce.Checked == true)
                                    R[col.ColumnName] = "Y";
                                else
                                    R[col.ColumnName] = "N";
                                break;
                            case "DevExpress.XtraEditors.DateEdit":
                                DateEdit de = (DateEdit)c;
                                // The displayed text is stored rather than EditValue, so the
                                // column receives the editor's formatted string.
                                if (de.Text.Trim() != "")
                                    R[col.ColumnName] = de.Text;
                                else
                                    R[col.ColumnName] = DBNull.Value;
                                break;
                            case "DevExpress.XtraEditors.LookUpEdit":
                                LookUpEdit le = (LookUpEdit)c;
                                // Country_CA fills the base Country column; EditValue is converted
                                // to a string, and an empty value becomes DBNull.
                                if (le.Name == "Country_CA")
                                {
                                    if (Convert.ToString(le.EditValue) != "")
                                    {
                                        R["Country"] = Convert.ToString(le.EditValue);
                                    }

                                    else
                                    {
                                        R["Country"] = DBNull.Value;
                                    }
                                }
                                // A null EditValue leaves the column at its default. For an Int64
                                // column, an empty value is skipped rather than set to DBNull.
                                // Otherwise the string is assigned and the column converts it, so
                                // EditValue 42 becomes "42" and is stored as 42.
                                if (le.EditValue != null)
                                    if (col.DataType.ToString() == "System.Int64")
                                    {
                                        if (Convert.ToString(le.EditValue) != "")
                                        {
                                            R[col.ColumnName] = Convert.ToString(le.EditValue);
                                        }
                                    }
                                    else
                                    {
                                            if (Convert.ToString(le.EditValue) == "")
                                            R[col.ColumnName] = DBNull.Value;
                                        else
                                            R[col.ColumnName] = Convert.ToString(le.EditValue);
                                    }

                                break;
                            case "DevExpress.XtraEditors.TimeEdit":
                                TimeEdit teDt = (TimeEdit)c;
                                // A cleared TimeEdit with a null value is stored as DBNull; only
                                // the time-of-day part is stored.
                                if (teDt.EditValue != null && teDt.EditValue.ToString() != "")
                                { 
                                    // For example, a time of 2:30 PM is stored as "14:30:00".
                                    R[col.ColumnName] = teDt.Time.TimeOfDay.ToString();
                                }
                                else
                                    R[col.ColumnName] = DBNull.Value;
                                 
                                break;

                            default:
                                break;
                        }
                    }
                    else
                    {
                        // Column names are compared without regard to case, so both CompanyId and
                        // comp_id receive the CompanyId argument; every other unmatched column is
                        // set to DBNull.
                        if (col.ColumnName.ToUpper().Trim() == "CompanyId".ToUpper().Trim()
                            || col.ColumnName.ToUpper().Trim() == "comp_id".ToUpper().Trim())
                            R[col.ColumnName] = CompanyId;
                        else
                            R[col.ColumnName] = DBNull.Value;
                        // On both address layouts the entity key columns are filled from constants
                        // and from Id. These assignments run after the DBNull above, so they
                        // override it.
                        if (LayoutControl.Name == "layoutControl_PA" || LayoutControl.Name == "layoutControl_CA")
                        {
                            if (col.ColumnName.ToUpper().Trim() == "entity_id".ToUpper().Trim())
                                R[col.ColumnName] = "00000005";
                            if (col.ColumnName.ToUpper().Trim() == "entity_code".ToUpper().Trim())
                                R[col.ColumnName] = Id;
                            if (col.ColumnName.ToUpper().Trim() == "ent_seq_no".ToUpper().Trim())
                                R[col.ColumnName] = "1";
                        }

                    }
                }


                // address_type is set after the loop and overrides any value taken from an editor;
                // the schema must contain this column on these layouts, or the indexer throws.
                if (LayoutControl.Name == "layoutControl_PA")
                    R["address_type"] = "PA";
                else if (LayoutControl.Name == "layoutControl_CA")
                    R["address_type"] = "CA";

                // The row is added before the temporary columns are removed, so their copies of
                // the values leave the row together with them.
                dtheader.Rows.Add(R);
                if (LayoutControl.Name == "layoutControl_CA")
                {
                    dtheader.Columns.Remove("address1_CA");
                    dtheader.Columns.Remove("address2_CA");
                    dtheader.Columns.Remove("City_CA");
                    dtheader.Columns.Remove("state_CA");
                    dtheader.Columns.Remove("Country_CA");
                    dtheader.Columns.Remove("Pin_No_CA");
                    dtheader.Columns.Remove("phone_no1_CA");
                    dtheader.Columns.Remove("Cell_no_CA");

                }
            }

            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that carries only the original
                // message.
                throw new Exception(ex.Message);
            }
            return dtheader;
        }
        #endregion

        #region BindComboBoxValues
        /// <summary>
        /// Only direct children of layCtrl are visited, because Controls is not searched
        /// recursively. Each combo box is loaded with data keyed by its own Name and by EntityName,
        /// and its selection is matched against the column of the same name in Ds.Tables[0].
        /// </summary>
        internal static void BindComboBoxValues(LayoutControl layCtrl, DataSet Ds, DataNavigator Navigator,
           string CompanyId, string ProfileId, string UserId, string EntityName = "Company", string Id = "RRR")
        {
            try
            {
                // The reset runs first, so every non-combo editor ends up at its ResetValue
                // default, not at the current row's value.
                ResetValue(layCtrl, UserId, Id);
                
                foreach (Control ct in layCtrl.Controls)
                {
                    switch (ct.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.ComboBoxEdit":
                            {
                                ComboBoxEdit cmb = (ComboBoxEdit)ct;
                                // Clearing first keeps repeated calls from duplicating items.
                                cmb.Properties.Items.Clear();
                                DataSet LoadDs = null;
                                try
                                {
                                    LoadDs = Current.NodeService.GetPreQueryData(ProfileId, cmb.Name, EntityName, Convert.ToInt32(DocumentNature.Primary));
                                }
                                catch (Exception ex)
                                {
                                    // If the query throws, the combo stays empty with no
                                    // selection, and the loop moves on to the next control.
                                    continue;
                                }
                                int i = 0; int SelectedIndex = -1;
                                foreach (DataRow Row in LoadDs.Tables[0].Rows)
                                {
                                    // Each option is built from the loaded row's second and first
                                    // columns; only the first column is compared with the record
                                    // below.
                                    Reckoner.References.Current.Option op = new Reckoner.References.Current.Option(Row[1].ToString(), Convert.ToString(Row[0]));
                                    cmb.Properties.Items.Add(op);
                                    // The bounds check handles a navigator with no current row
                                    // (-1) or a position past the data; in either case nothing is
                                    // selected. Example: at position 2, the record holds "IN" and
                                    // the loaded rows are "US", "IN", so SelectedIndex becomes 1.
                                    // If several loaded rows match, the last one wins.
                                    if (Navigator.Position < Ds.Tables[0].Rows.Count && Navigator.Position > -1)
                                    {
                                        if (Convert.ToString(Row[0]).Trim() == Convert.ToString(Ds.Tables[0].Rows[Navigator.Position][cmb.Name]).Trim())
                                            SelectedIndex = i;
                                    }
                                    i++;
                                }
                                // When nothing matched, SelectedIndex stays -1, which clears the
                                // selection.
                                cmb.SelectedIndex = SelectedIndex;
                            }
                            continue;
                        default:
                            continue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not passed on, so the caller cannot tell that
                // binding stopped partway through.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region ResetValue
        /// <summary>
        /// Resets direct children by exact type. CheckEdits become checked. TextEdits are emptied,
        /// except that CreatedDate gets the current time and CreatedBy gets UserID. DateEdits and
        /// TimeEdits get the current time, and combo boxes lose their selection. Other editor
        /// types, such as LookUpEdit, are left unchanged.
        /// </summary>
        internal static void ResetValue(LayoutControl LayoutCtrl, string UserID, string ID)
        {
            try
            {
                foreach (Control ct in LayoutCtrl.Controls)
                {
                    if (ct.GetType().ToString() == "DevExpress.XtraEditors.CheckEdit")
                    {
                        CheckEdit ce = (DevExpress.XtraEditors.CheckEdit)ct;
                        if (ce != null)
                            ce.Checked = true;
                    }
                    else if (ct.GetType().ToString() == "DevExpress.XtraEditors.TextEdit")
                    {
                        DevExpress.XtraEditors.TextEdit te = (DevExpress.XtraEditors.TextEdit)ct;
                        if (((TextEdit)te).Name.ToString().Trim() == "CreatedDate")
                        {
                            te.Text = DateTime.Now.ToString();
                        }
                        else if (((TextEdit)te).Name.ToString().Trim() == "CreatedBy")
                            te.Text = UserID;
                        else
                            te.Text = "";
                    }
                    else if (ct.GetType().ToString() == "DevExpress.XtraEditors.DateEdit")
                    {
                        DevExpress.XtraEditors.DateEdit de = (DevExpress.XtraEditors.DateEdit)ct;
                        if (de != null)
                            de.Text = Convert.ToString(DateTime.Now);
                    }
                    else if (ct.GetType().ToString() == "DevExpress.XtraEditors.ComboBoxEdit")
                    {
                        DevExpress.XtraEditors.ComboBoxEdit CmbBox = (DevExpress.XtraEditors.ComboBoxEdit)ct;
                        if (CmbBox != null)
                            CmbBox.SelectedIndex = -1;
                    }
                    else if (ct.GetType().ToString() == "DevExpress.XtraEditors.TimeEdit")
                    {
                        DevExpress.XtraEditors.TimeEdit dt = (DevExpress.XtraEditors.TimeEdit)ct;
                        if (dt != null)
                            dt.Time = DateTime.Now;
                    }
                }

            }
            catch (Exception cx)
            {
                throw new Exception(cx.Message);
            }
        }

        /// <summary>
        /// Pairs the two comma-separated lists by position. For example, "1,2" and "Yes,No" produce
        /// the rows (1, Yes) and (2, No). Parts are not trimmed, so "1, 2" yields the ID " 2". An
        /// empty ValueMember and DisplayMember give one row with empty strings.
        /// </summary>
        public static DataSet ReturnDatasetForFormLevelDropDown(string ValueMember, string DisplayMember)
        {
            DataSet d = new DataSet();
            try
            {
                DataTable ComboDT = new DataTable();
                ComboDT.Columns.AddRange(new DataColumn[] { new DataColumn("ID"), new DataColumn("Name") });
                string[] vm = ValueMember.Split(',');
                string[] dm = DisplayMember.Split(',');
                // Lists of different lengths return null, not an empty DataSet, so callers must
                // check for null.
                if (vm.Length != dm.Length)
                {
                    return null;
                }
                for (int i = 0; i < vm.Length; i++)
                {
                    DataRow rw = ComboDT.NewRow();
                    rw[0] = vm[i];
                    ComboDT.Rows.Add(rw);
                }
                int j = 0;
                // The rows keep the order in which they were added, so index j pairs each name
                // with the ID at the same position.
                foreach (DataRow row in ComboDT.Rows)
                {
                    row[1] = dm[j];
                    j++;
                }
                d.Tables.Add(ComboDT);
            }
            catch (Exception ex)
            {
                // After an error the message is shown, and the returned DataSet may contain no
                // table.
                MessageBox.Show(ex.Message);
            }
            return d;
        }
        #endregion
        #region OpenFilePath
        /// <summary>
        /// Returns the selected file path, or "" when the dialog is cancelled.
        /// </summary>
        internal static String OpenFilePath()
        {
            string Sfile = "";
            System.Windows.Forms.OpenFileDialog f = new OpenFileDialog();
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                Sfile = f.FileName;

            return Sfile;

        }
        #endregion

        #endregion

        #endregion
    }
}
