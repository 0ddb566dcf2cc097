/*
 * Shared helpers for the master screens. They build quoted value lists of the document types and
 * entities a user may reach, copy one grid row into a layout panel's editors, switch those editors
 * between read-only and editable, convert passwords to and from a shifted form, and add an audit
 * row to a data set. The panel methods find each editor by a name equal to a column of the row and
 * choose the setter by the editor's exact runtime type name, so an editor of a derived type, or
 * one named differently from every column, is left alone. SetPositionForView shows lookups through
 * NullText, and MakeControlsActive clears every lookup, so lookups stay empty until a later fill
 * such as SetPositionOnModify. No state is kept between calls; all data goes through
 * Current.NodeService.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;

using Reckoner.References;
using System.IO;

namespace iReckoner.Masters.Resources
{
    //--------------------------------------------------------------------------------
    /// <summary>
    ///   Common Functions for all harvesting masters.
    /// </summary>
    //--------------------------------------------------------------------------------
    public class MasterCommonFuncs
    {
        /// <summary>
        /// Function to return accessible Doc Types
        /// </summary>
        /// <param name="ProfileId">Profile Id</param>
        /// <param name="UnitId">Unit id</param>
        /// <param name="DocId">Doc Id</param>
        /// <param name="UserId">User Id</param>
        /// <param name="Action">Action against the property</param>
        /// <returns>String with Doc Types</returns>
        internal string GetAccessbleDocTYpes(string ProfileId, string UnitId, string DocId, string UserId, string Action)
        {
            // Starts empty and becomes "''" below when no rows come back, so the result is never
            // blank.
            string stringDocType = "";

            DataTable dtAccessibleDocTypes = Current.NodeService.GetAccessibleDocTypes(ProfileId, UserId, UnitId, DocId, Action);

            if (dtAccessibleDocTypes != null && dtAccessibleDocTypes.Rows.Count > 0)
            {

                // Each DocType is appended as a comma and a quoted value, so rows SI and PI build
                // ",'SI','PI'".
                foreach (DataRow row in dtAccessibleDocTypes.Rows)
                    stringDocType = stringDocType + ",'" + Convert.ToString(row["DocType"]) + "'";
                // Drops only the leading comma, leaving "'SI','PI'".
                stringDocType = stringDocType.Substring(1);
            }

            // Reached with an empty string only when the table was null or had no rows. The single
            // empty literal keeps the text a well-formed quoted list.
            if (stringDocType.Trim() == "")
                stringDocType = "''";

            return stringDocType;
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        ///     Common method uses to retrieve the entities with the specified action.
        /// /// </summary>
        /// <param name="user_id">User Id based on which the accessible data needs to fetched.</param>
        /// <param name="entity">Name of the Entity to be checked with.</param>
        /// <param name="action">Performance of the KeyWord on which the accessible data needs to fetched</param>
        /// <returns>Concatenated list of names of accessible entites for the specified user.</returns>
        //--------------------------------------------------------------------------------
        public string AccessibleEntity(string user_id, string entity, string action)
        {
            // Seeded with an empty literal, so grants are appended after it: types A and B give
            // "'','A','B'", and no grants give just "''".
            string entityAccessibility = "''";

            string strSql = "";
            DataSet ds = null;

            // User, entity and action go through EscapeSql because each sits inside a quoted
            // literal; the class '2' and permission 'R' filters are fixed.
            strSql = "select distinct sgr_type  from t_sa_grant where sgr_class='2'  and t_sa_grant.sgr_usr_id ='" + EscapeSql(user_id) + "' and sgr_fun_nam='" + EscapeSql(entity) + "' and sgr_perm='R' and t_sa_grant.sgr_action = '" + EscapeSql(action) + "'";

            ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, strSql);

            // A missing result returns "", unlike the "''" returned for a result with no rows, so
            // callers can receive two different empty forms.
            if (ds == null || ds.Tables.Count == 0)
                return "";
            else
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                    entityAccessibility = entityAccessibility + ",'" + dr["sgr_type"].ToString() + "'";
                return entityAccessibility;
            }
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        ///     Doubles the single quotes of a value placed inside a quoted SQL literal.
        /// </summary>
        /// <param name="value">Value to be escaped.</param>
        /// <returns>Escaped value, empty when the value is null.</returns>
        //--------------------------------------------------------------------------------
        private static string EscapeSql(string value)
        {
            // A value such as O'Neil becomes O''Neil, which SQL reads back as O'Neil. Null becomes
            // "", so the concatenation that follows never sees null.
            return value == null ? "" : value.Replace("'", "''");
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        ///     Method to set the corresponding fields values in the Grid to the Panel.
        /// </summary>
        /// <param name="EntityId">Selected Entity Id from grid.</param>
        /// <param name="EntityName">Name of the entity.</param>
        /// <param name="DsFromGrid">DataSet which retrieved from Grid.</param>
        /// <param name="LayoutCtrl">Instance of the Layout control to be set.</param>
        //--------------------------------------------------------------------------------
        public void SetPosition(string EntityId, string EntityName, DataSet DsFromGrid, LayoutControl LayoutCtrl)
        {
            try
            {
                DataTable dtCurrTable = null;

                // Every table that has the key column is processed in turn. When several have it,
                // a later table's values overwrite the fields set from an earlier one.
                foreach (DataTable dt in DsFromGrid.Tables)
                {
                    if (!dt.Columns.Contains(EntityName))
                        continue;

                    dtCurrTable = new DataTable();

                    // Compares the key column with the id as a quoted string; only the first
                    // matching row is used below.
                    DataRow[] rsltData = dt.Select(EntityName + "='" + EntityId + "'");
                    dtCurrTable.Rows.Clear();
                    // The row is imported into an empty copy of the first table's schema, not
                    // dt's. ImportRow matches columns by name, so a column with no counterpart in
                    // dt stays DBNull and shows as blank.
                    dtCurrTable = DsFromGrid.Tables[0].Clone();
                    // An empty id or no match shows a message and ends the whole method, so no
                    // later table is tried.
                    if (rsltData.Length > 0 && EntityId != "")
                        dtCurrTable.ImportRow(rsltData[0]);
                    else
                    {
                        XtraMessageBox.Show("Unable to show details.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // The copy holds at most this one row.
                    foreach (DataRow row in dtCurrTable.Rows)
                    {
                        foreach (DataColumn col in dtCurrTable.Columns)
                        {
                            // The search goes into nested containers as well. A column with no
                            // editor of the same name is skipped, and when several editors share
                            // the name, the first one found wins.
                            Control[] controls = LayoutCtrl.Controls.Find(col.ColumnName, true);
                            if (controls.Length > 0)
                            {
                                Control objCtrl = controls[0];
                                // Matching is on the exact type name, so subclasses of these
                                // editors fall through with no change.
                                switch (objCtrl.GetType().ToString())
                                {
                                    case "DevExpress.XtraEditors.TextEdit":
                                        TextEdit control = (TextEdit)objCtrl;

                                        // The password column holds the shifted form. It is turned
                                        // back to plain text with password(), and that text is
                                        // also kept in Tag.
                                        if (control.Name == "sur_usr_pwd")
                                        {
                                            control.Text = Convert.ToString(password(Convert.ToString(row[col.ColumnName]))).Trim();
                                            control.Tag = control.Text;
                                        }
                                        else
                                        {
                                            control.Text = Convert.ToString(row[col.ColumnName]).Trim();
                                            // The tooltip repeats the value; of the three fill
                                            // methods only this one sets it.
                                            control.ToolTip = Convert.ToString(row[col.ColumnName]).Trim();
                                        }
                                        break;

                                    case "DevExpress.XtraEditors.ComboBoxEdit":
                                        ComboBoxEdit comboBoxEdit = (ComboBoxEdit)objCtrl;
                                        comboBoxEdit.Text = Convert.ToString(row[col.ColumnName]).Trim();
                                        break;

                                    case "DevExpress.XtraEditors.LookUpEdit":
                                        LookUpEdit lookUpEdit = (LookUpEdit)objCtrl;
                                        // Reads the value by the editor's name, which equals the
                                        // column name because that is how the editor was found.
                                        if (EntityId != "")
                                            lookUpEdit.EditValue = Convert.ToString(row[lookUpEdit.Name]);
                                        else
                                            lookUpEdit.EditValue = DBNull.Value;
                                        break;

                                    case "DevExpress.XtraEditors.CheckEdit":
                                        CheckEdit checkEdit = (CheckEdit)objCtrl;
                                        // Only "Y" or "1" count as checked; "y", "true" and DBNull
                                        // all leave the box unchecked.
                                        if (Convert.ToString(row[col.ColumnName]) == "Y" || Convert.ToString(row[col.ColumnName]) == "1")
                                            checkEdit.Checked = true;
                                        else
                                            checkEdit.Checked = false;
                                        break;

                                    case "DevExpress.XtraEditors.DateEdit":
                                        DateEdit dateEdit = (DateEdit)objCtrl;
                                        // Uses the default string conversion of the stored value,
                                        // so the text follows the current culture's format.
                                        dateEdit.Text = Convert.ToString(row[col.ColumnName]);
                                        break;

                                    case "DevExpress.XtraEditors.MemoEdit":
                                        MemoEdit memoEdit = (MemoEdit)objCtrl;
                                        memoEdit.Text = Convert.ToString(row[col.ColumnName]).Trim();
                                        break;

                                    case "DevExpress.XtraEditors.ButtonEdit":
                                        ButtonEdit buttonEdit = (ButtonEdit)objCtrl;
                                        // An empty account number leaves the button editor's Tag
                                        // and text as they were.
                                        if (row[col.ColumnName].ToString().Trim() != "")
                                        {
                                            // Tag keeps the account number, while the visible text
                                            // is replaced by the account name found in
                                            // t_fa_account_mas.
                                            buttonEdit.Tag = Convert.ToString(row[col.ColumnName]).Trim();
                                            string strSql = string.Format("select acc_acc_nam from t_fa_account_mas where acc_acc_no='" + EscapeSql(Convert.ToString(row[col.ColumnName]).Trim()) + "'");
                                            DataTable dtAccounts = Current.NodeService.ExecuteSelectStatement(Current.Profile, strSql).Tables[0];
                                            // With no matching account, or a blank name, the text
                                            // is not changed and keeps whatever it showed before.
                                            if (dtAccounts.Rows.Count > 0)
                                            {
                                                if (dtAccounts.Rows[0][0].ToString().Trim() != "")
                                                    buttonEdit.Text = dtAccounts.Rows[0][0].ToString();
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception objEx)
            {
                // Any failure is shown rather than rethrown, so fields filled before the failure
                // stay filled. This includes an empty result set from the account lookup.
                XtraMessageBox.Show(objEx.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        ///     Method to set the corresponding fields values in the Grid to the Panel when selected form the grid.
        /// </summary>
        /// <param name="EntityId">Selected Entity Id from grid.</param>
        /// <param name="EntityName">Name of the entity.</param>
        /// <param name="DsFromGrid">DataSet which retrieved from Grid.</param>
        /// <param name="LayoutCtrl">Instance of the Layout control to be set.</param>
        //--------------------------------------------------------------------------------
        public void SetPositionForView(string EntityId, string EntityName, DataSet DsFromGrid, LayoutControl LayoutCtrl)
        {
            try
            {
                DataTable dtCurrTable = null;

                foreach (DataTable dt in DsFromGrid.Tables)
                {
                    if (!dt.Columns.Contains(EntityName))
                        continue;

                    dtCurrTable = new DataTable();

                    // Same row selection and early exit as SetPosition. The difference is that
                    // every editor filled here is locked.
                    DataRow[] rsltData = dt.Select(EntityName + "='" + EntityId + "'");
                    dtCurrTable.Rows.Clear();
                    dtCurrTable = DsFromGrid.Tables[0].Clone();
                    if (rsltData.Length > 0 && EntityId != "")
                        dtCurrTable.ImportRow(rsltData[0]);
                    else
                    {
                        XtraMessageBox.Show("Unable to show details.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    foreach (DataRow row in dtCurrTable.Rows)
                    {
                        foreach (DataColumn col in dtCurrTable.Columns)
                        {
                            Control[] controls = LayoutCtrl.Controls.Find(col.ColumnName, true);
                            if (controls.Length > 0)
                            {
                                Control objCtrl = controls[0];
                                switch (objCtrl.GetType().ToString())
                                {
                                    case "DevExpress.XtraEditors.TextEdit":
                                        TextEdit control = (TextEdit)objCtrl;

                                        // Decoded the same way as in SetPosition. No tooltip is
                                        // set here.
                                        if (control.Name == "sur_usr_pwd")
                                        {
                                            control.Text = Convert.ToString(password(Convert.ToString(row[col.ColumnName]))).Trim();
                                            control.Tag = control.Text;
                                        }
                                        else
                                            control.Text = Convert.ToString(row[col.ColumnName]).Trim();
                                        // Only editors that match a column are locked; any other
                                        // editor keeps its current ReadOnly state.
                                        control.Properties.ReadOnly = true;
                                        break;

                                    case "DevExpress.XtraEditors.ComboBoxEdit":
                                        ComboBoxEdit comboBoxEdit = (ComboBoxEdit)objCtrl;
                                        comboBoxEdit.Text = Convert.ToString(row[col.ColumnName]).Trim();
                                        comboBoxEdit.Properties.ReadOnly = true;
                                        break;

                                    case "DevExpress.XtraEditors.LookUpEdit":
                                        LookUpEdit lookUpEdit = (LookUpEdit)objCtrl;
                                        if (EntityId != "")
                                        {
                                            // The stored value goes into NullText and EditValue is
                                            // cleared, so the editor shows the raw value even when
                                            // its data source has no matching item.
                                            lookUpEdit.Properties.NullText = Convert.ToString(row[lookUpEdit.Name]);
                                            // When EditValue is already null, NullText alone shows
                                            // the value and Text is left untouched.
                                            if (lookUpEdit.EditValue != null)
                                            {
                                                lookUpEdit.EditValue = null;
                                                lookUpEdit.Text = Convert.ToString(row[lookUpEdit.Name]);
                                            }
                                        }
                                        else
                                            lookUpEdit.EditValue = DBNull.Value;
                                        // Locked whatever branch ran, including the DBNull case.
                                        lookUpEdit.Properties.ReadOnly = true;
                                        break;

                                    case "DevExpress.XtraEditors.CheckEdit":
                                        CheckEdit checkEdit = (CheckEdit)objCtrl;
                                        if (Convert.ToString(row[col.ColumnName]) == "Y" || Convert.ToString(row[col.ColumnName]) == "1")
                                            checkEdit.Checked = true;
                                        else
                                            checkEdit.Checked = false;
                                        // The box is set first and then locked, so the user cannot
                                        // toggle it.
                                        checkEdit.Properties.ReadOnly = true;
                                        break;

                                    case "DevExpress.XtraEditors.DateEdit":
                                        DateEdit dateEdit = (DateEdit)objCtrl;
                                        dateEdit.Text = Convert.ToString(row[col.ColumnName]);
                                        dateEdit.Properties.ReadOnly = true;
                                        break;

                                    case "DevExpress.XtraEditors.MemoEdit":
                                        MemoEdit memoEdit = (MemoEdit)objCtrl;
                                        memoEdit.Text = Convert.ToString(row[col.ColumnName]).Trim();
                                        memoEdit.Properties.ReadOnly = true;
                                        break;

                                    case "DevExpress.XtraEditors.ButtonEdit":
                                        ButtonEdit buttonEdit = (ButtonEdit)objCtrl;
                                        if (row[col.ColumnName].ToString().Trim() != "")
                                        {
                                            buttonEdit.Tag = Convert.ToString(row[col.ColumnName]).Trim();
                                            string strSql = string.Format("select acc_acc_nam from t_fa_account_mas where acc_acc_no='" + EscapeSql(Convert.ToString(row[col.ColumnName]).Trim()) + "'");
                                            DataTable dtAccounts = Current.NodeService.ExecuteSelectStatement(Current.Profile, strSql).Tables[0];
                                            if (dtAccounts.Rows.Count > 0)
                                            {
                                                if (dtAccounts.Rows[0][0].ToString().Trim() != "")
                                                    buttonEdit.Text = dtAccounts.Rows[0][0].ToString();
                                            }
                                        }
                                        // Locked whether or not an account name was found.
                                        buttonEdit.Properties.ReadOnly = true;
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception objEx)
            {
                XtraMessageBox.Show(objEx.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        ///     Method to set the corresponding fields state in the Panel to Modify operation.
        /// </summary>
        /// <param name="LayoutCtrl">Instance of the Layout control to be set.</param>
        //--------------------------------------------------------------------------------
        public void MakeControlsActive(DataSet DsFromGrid, LayoutControl LayoutCtrl)
        {
            try
            {
                // Only direct children of the layout control are visited, unlike the recursive
                // Find used when filling, so editors inside nested containers keep their ReadOnly
                // state.
                foreach (Control control in LayoutCtrl.Controls)
                {
                    // Same exact-type matching as the fill methods.
                    switch (control.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.TextEdit":
                            TextEdit textEdit = (TextEdit)control;
                            // Only the lock is lifted; the text already shown stays.
                            textEdit.Properties.ReadOnly = false;
                            break;

                        case "DevExpress.XtraEditors.ComboBoxEdit":
                            ComboBoxEdit comboBoxEdit = (ComboBoxEdit)control;
                            comboBoxEdit.Properties.ReadOnly = false;
                            break;

                        case "DevExpress.XtraEditors.LookUpEdit":
                            LookUpEdit lookUpEdit = (LookUpEdit)control;
                            // Clearing NullText and EditValue removes the value that
                            // SetPositionForView displayed, leaving every lookup empty until it is
                            // filled again.
                            lookUpEdit.Properties.NullText = "";
                            lookUpEdit.EditValue = DBNull.Value;
                            lookUpEdit.Properties.ReadOnly = false;
                            break;

                        case "DevExpress.XtraEditors.CheckEdit":
                            CheckEdit checkEdit = (CheckEdit)control;
                            checkEdit.Properties.ReadOnly = false;
                            break;

                        case "DevExpress.XtraEditors.DateEdit":
                            DateEdit dateEdit = (DateEdit)control;
                            dateEdit.Properties.ReadOnly = false;
                            break;

                        case "DevExpress.XtraEditors.MemoEdit":
                            MemoEdit memoEdit = (MemoEdit)control;
                            memoEdit.Properties.ReadOnly = false;
                            break;

                        case "DevExpress.XtraEditors.ButtonEdit":
                            ButtonEdit buttonEdit = (ButtonEdit)control;
                            buttonEdit.Properties.ReadOnly = false;
                            break;
                    }
                }
            }
            catch (Exception objEx)
            {
                XtraMessageBox.Show(objEx.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        ///     Method to set the corresponding fields values in the Grid to the Panel when selected form the grid for modification.
        /// </summary>
        /// <param name="EntityId">Selected Entity Id from grid.</param>
        /// <param name="EntityName">Name of the entity.</param>
        /// <param name="DsFromGrid">DataSet which retrieved from Grid.</param>
        /// <param name="LayoutCtrl">Instance of the Layout control to be set.</param>
        //--------------------------------------------------------------------------------
        public void SetPositionOnModify(string EntityId, string EntityName, DataSet DsFromGrid, LayoutControl LayoutCtrl, ArrayList ControlsToEscape = null)
        {
            try
            {
                DataTable dtCurrTable = null;

                foreach (DataTable dt in DsFromGrid.Tables)
                {
                    if (!dt.Columns.Contains(EntityName))
                        continue;

                    dtCurrTable = new DataTable();

                    // Same row selection and early exit as SetPosition, but every editor filled
                    // here is unlocked.
                    DataRow[] rsltData = dt.Select(EntityName + "='" + EntityId + "'");
                    dtCurrTable.Rows.Clear();
                    dtCurrTable = DsFromGrid.Tables[0].Clone();
                    if (rsltData.Length > 0 && EntityId != "")
                        dtCurrTable.ImportRow(rsltData[0]);
                    else
                    {
                        XtraMessageBox.Show("Unable to show details.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    foreach (DataRow row in dtCurrTable.Rows)
                    {
                        foreach (DataColumn col in dtCurrTable.Columns)
                        {
                            // Columns listed in ControlsToEscape are skipped by exact,
                            // case-sensitive name, so their editors keep both their value and
                            // their ReadOnly state.
                            if (ControlsToEscape != null && ControlsToEscape.Contains(col.ColumnName))
                                continue;
                            else
                            {
                                Control[] controls = LayoutCtrl.Controls.Find(col.ColumnName, true);
                                if (controls.Length > 0)
                                {
                                    Control objCtrl = controls[0];
                                    switch (objCtrl.GetType().ToString())
                                    {
                                        case "DevExpress.XtraEditors.TextEdit":
                                            TextEdit control = (TextEdit)objCtrl;
                                            if (control.Name == "sur_usr_pwd")
                                            {
                                                control.Text = Convert.ToString(password(Convert.ToString(row[col.ColumnName]))).Trim();
                                                control.Tag = control.Text;
                                            }
                                            else
                                                control.Text = Convert.ToString(row[col.ColumnName]).Trim();
                                            // Unlocked for editing, the opposite of
                                            // SetPositionForView.
                                            control.Properties.ReadOnly = false;
                                            break;

                                        case "DevExpress.XtraEditors.ComboBoxEdit":
                                            ComboBoxEdit comboBoxEdit = (ComboBoxEdit)objCtrl;
                                            comboBoxEdit.Text = Convert.ToString(row[col.ColumnName]).Trim();
                                            comboBoxEdit.Properties.ReadOnly = false;
                                            break;

                                        case "DevExpress.XtraEditors.LookUpEdit":
                                            LookUpEdit lookUpEdit = (LookUpEdit)objCtrl;
                                            // Sets EditValue rather than NullText, so the lookup
                                            // shows the item from its data source whose key
                                            // matches.
                                            if (EntityId != "")
                                                lookUpEdit.EditValue = Convert.ToString(row[lookUpEdit.Name]);
                                            else
                                                lookUpEdit.EditValue = DBNull.Value;
                                            lookUpEdit.Properties.ReadOnly = false;
                                            break;

                                        case "DevExpress.XtraEditors.CheckEdit":
                                            CheckEdit checkEdit = (CheckEdit)objCtrl;
                                            if (Convert.ToString(row[col.ColumnName]) == "Y" || Convert.ToString(row[col.ColumnName]) == "1")
                                                checkEdit.Checked = true;
                                            else
                                                checkEdit.Checked = false;
                                            checkEdit.Properties.ReadOnly = false;
                                            break;

                                        case "DevExpress.XtraEditors.DateEdit":
                                            DateEdit dateEdit = (DateEdit)objCtrl;
                                            dateEdit.Text = Convert.ToString(row[col.ColumnName]);
                                            dateEdit.Properties.ReadOnly = false;
                                            break;

                                        case "DevExpress.XtraEditors.MemoEdit":
                                            MemoEdit memoEdit = (MemoEdit)objCtrl;
                                            memoEdit.Text = Convert.ToString(row[col.ColumnName]).Trim();
                                            memoEdit.Properties.ReadOnly = false;
                                            break;

                                        case "DevExpress.XtraEditors.ButtonEdit":
                                            ButtonEdit buttonEdit = (ButtonEdit)objCtrl;
                                            if (row[col.ColumnName].ToString().Trim() != "")
                                            {
                                                buttonEdit.Tag = Convert.ToString(row[col.ColumnName]).Trim();
                                                string strSql = string.Format("select acc_acc_nam from t_fa_account_mas where acc_acc_no='" + EscapeSql(Convert.ToString(row[col.ColumnName]).Trim()) + "'");
                                                DataTable dtAccounts = Current.NodeService.ExecuteSelectStatement(Current.Profile, strSql).Tables[0];
                                                if (dtAccounts.Rows.Count > 0)
                                                {
                                                    if (dtAccounts.Rows[0][0].ToString().Trim() != "")
                                                        buttonEdit.Text = dtAccounts.Rows[0][0].ToString();
                                                }
                                            }
                                            // Unlocked whether or not an account name was found.
                                            buttonEdit.Properties.ReadOnly = false;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception objEx)
            {
                // A failure partway through leaves the earlier editors filled and unlocked.
                XtraMessageBox.Show(objEx.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        ///     Method to reset the Panel and set the specified values to its text controls.
        /// </summary>
        /// <param name="LayoutCtrl">Instance of the Layout control to be set.</param>
        /// <param name="ControlsToSet">Comma separated names of the controls to be set.</param>
        /// <param name="ValuesToSet">Comma separated values for the controls.</param>
        /// <param name="Id">Entity Id.</param>
        /// <param name="ControlsToEscape">Controls to be skipped.</param>
        //--------------------------------------------------------------------------------
        public void AddNewValues(LayoutControl LayoutCtrl, String ControlsToSet = "", String ValuesToSet = "", String Id = "", String ControlsToEscape = "")
        {
            try
            {
                // Runs first on every call, even when no values are given.
                MasterCurrent.ResetBindComboBoxValues(LayoutCtrl);

                // Both lists must be non-empty; otherwise only the reset runs.
                if (ControlsToSet != "" && ValuesToSet != "")
                {
                    // Names and values pair by position, so "a,b" with "1,2" puts 1 in a and 2 in
                    // b. A value cannot itself contain a comma.
                    for (int i = 0; i < ControlsToSet.Split(',').Length; i++)
                    {
                        Control[] controls = LayoutCtrl.Controls.Find(ControlsToSet.Split(',')[i], true);
                        if (controls.Length > 0)
                        {
                            Control objCtrl = controls[0];
                            switch (objCtrl.GetType().ToString())
                            {
                                // Only exact TextEdit editors are set; an editor of any other type
                                // with a listed name is skipped silently.
                                case "DevExpress.XtraEditors.TextEdit":
                                    TextEdit control = (TextEdit)objCtrl;
                                    // With fewer values than names, indexing throws at the first
                                    // name that has no value. Names before it are already set, and
                                    // the error is shown below.
                                    control.Text = ValuesToSet.Split(',')[i].ToString();
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception objEx)
            {
                XtraMessageBox.Show(objEx.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        ///     Method to cancel the entries made in the Panel against the specified Dataset and Id.
        /// </summary>
        /// <param name="EntityId">Selected Entity Id from grid.</param>
        /// <param name="BaseColumn">Name of the entity.</param>
        /// <param name="DsData">DataSet which retrieved from Grid.</param>
        /// <param name="LayoutCtrl">Instance of the Layout control to be set.</param>
        //--------------------------------------------------------------------------------
        public void CancelThis(string EntityId, string BaseColumn, DataSet DsData, LayoutControl LayoutCtrl)
        {
            try
            {
                // Reloads the saved grid row into the panel, discarding typed changes. SetPosition
                // does not touch ReadOnly, so the editors keep their current lock state.
                SetPosition(EntityId, BaseColumn, DsData, LayoutCtrl);
            }
            catch (Exception objEx)
            {
                XtraMessageBox.Show(objEx.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        ///     Decrypt the password based on a predefined symantics.
        /// </summary>
        /// <param name="password">Encrypted password string.</param>
        /// <returns>Password in normal text.</returns>
        //--------------------------------------------------------------------------------
        public string password(string password)
        {
            string rslt;
            string sTmp = "";
            rslt = password;
            // Trailing whitespace is removed before the last character is taken as the key, which
            // is why new_password_encrypted never picks a whitespace key.
            rslt = rslt.TrimEnd();

            int nLen = rslt.Length;

            // Empty or all-space input returns "".
            if (nLen > 0)
            {
                int nLoc = rslt.Length - 1;
                // The last character carries the key.
                string string1 = rslt.Substring(nLoc, 1);
                byte[] bArr = System.Text.Encoding.Default.GetBytes(new char[] { string1[0] });
                // The key is the first byte of that character in the default encoding.
                int nKey = bArr[0];

                // Every character before the key is shifted back by it.
                string newstr = rslt.Substring(0, rslt.Length - 1);
                foreach (char objChar in newstr)
                {
                    byte[] convert = System.Text.Encoding.Default.GetBytes(new char[] { objChar });
                    // Only the first byte of each character's encoded form is used.
                    int nConv = convert[0];
                    // Results below zero wrap round 256. With key 5, a stored byte of 70 gives 65
                    // ('A'), while a stored byte of 2 gives -3 and then 256 - 3 = 253, undoing the
                    // wrap made during encryption.
                    if (nConv - nKey >= 0)
                        sTmp += (char)(nConv - nKey);
                    else
                        sTmp += (char)(256 + (nConv - nKey));
                }
            }
            else
                sTmp = "";
            return sTmp;
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        ///     Encrypt the password based on a predefined symantics.
        /// </summary>
        /// <param name="password">Password in normal constumer text to be encrypted.</param>
        /// <returns>Encrypted password string.</returns>
        //--------------------------------------------------------------------------------
        public string new_password_encrypted(string password)
        {
            string new_password = "";
            int password_length;
            int key;
            string text = password;
            password_length = password.Length;
            // An empty password is encrypted as "0", so password() later returns "0" for it, not
            // "".
            if (password_length == 0)
            {
                text = "0";
            }
            // Four random bytes are read as an unsigned number and reduced modulo 100, giving a
            // key from 0 to 99.
            byte[] randomBytes = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                do
                {
                    rng.GetBytes(randomBytes);
                    // Keys 9 to 13 and 32 are whitespace and would be cut off by TrimEnd in
                    // password(), so the loop draws again until the key is not whitespace.
                    key = (int)(BitConverter.ToUInt32(randomBytes, 0) % 100);
                } while (char.IsWhiteSpace((char)key));
            }

            foreach (char objChar in text)
            {
                // Only the first byte of each character's default-encoding form is shifted.
                byte[] convert = System.Text.Encoding.Default.GetBytes(new char[] { objChar });
                int charCode = Convert.ToInt32(convert[0]);
                // The sum can pass 255; for example 253 + 5 = 258.
                int shiftedCode = charCode + key;
                // GetBytes gives the int's bytes in platform order; on little-endian machines the
                // first one is the low byte. So 258 yields a stored byte of 2, which password()
                // wraps back to 253.
                byte[] objByte = BitConverter.GetBytes(shiftedCode);
                char[] objChar1 = new char[System.Text.Encoding.Default.GetChars(objByte).Length];
                objChar1 = System.Text.Encoding.Default.GetChars(objByte);
                char ch = objChar1[0];
                new_password = new_password + ch;
            }

            // The key is appended last in the same way, so the output is one character longer than
            // the input. Key 5 with "A" gives "F" followed by the character for byte 5.
            byte[] arrByte = BitConverter.GetBytes(key);

            char[] arrChar = new char[System.Text.Encoding.Default.GetChars(arrByte).Length];
            arrChar = System.Text.Encoding.Default.GetChars(arrByte);
            char lastchar = arrChar[0];
            new_password = new_password + lastchar;

            return new_password;
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        ///     Set the Log data for the Entities.
        /// </summary>
        /// <param name="DsTables">Dataset object</param>
        /// <param name="EntityId">Unique key</param>
        /// <param name="EntityCd">Entity Code</param>
        /// <param name="UserId">User who acted upon the entity data</param>
        /// <param name="Action">Action performed.</param>
        //--------------------------------------------------------------------------------
        public void SetLogData(ref DataSet DsTables, string EntityId, string EntityCd, string UserId, string Action)
        {
            try
            {
                Reckoner2xCurrent objCurrentref = new Reckoner2xCurrent();
                // The config file lists, per entity id, which source table and which columns fill
                // the log row.
                String XmlPath = objCurrentref.GetXmlLayout("EntityColumnAttachment.xml", DocumentNature.Config);
                DataSet dsXmlPath = new DataSet();
                // A missing config file, no config rows, or no entry for this EntityId each return
                // without adding anything.
                if (!File.Exists(XmlPath))
                    return;

                dsXmlPath.ReadXml(XmlPath);

                // Tables[0] throws when the XML yields no table; that exception is caught and
                // rethrown below.
                if (dsXmlPath == null || dsXmlPath.Tables[0].Rows.Count == 0)
                    return;

                DataView dvXmlPath = dsXmlPath.Tables[0].DefaultView;
                // EntityId is the key into the config as well as the value stored in EntityID.
                dvXmlPath.RowFilter = "Id='" + EntityId + "' ";
                if (dvXmlPath.Count == 0)
                    return;

                // The always-false condition returns the log table's columns with no rows. Copy
                // detaches the table from the result set so it can be added to DsTables.
                DataTable dtTablesFromDB = Current.NodeService.ExecuteSelectStatement(Current.Profile, "select * from t_log_entity where 1=2").Tables[0].Copy();
                dtTablesFromDB.TableName = "t_log_entity";
                // Adding fails when DsTables already holds a t_log_entity table, so this runs once
                // per data set.
                DsTables.Tables.Add(dtTablesFromDB);

                string TableName = "";

                DataRow dtRow = DsTables.Tables["t_log_entity"].NewRow();
                dtRow["SessionId"] = Current.SessionId;

                // Amendment numbers count up within a session: the first log of a session gets 1,
                // the next 2.
                dtRow["AmmendmentNo"] = Convert.ToInt32(Current.NodeService.ExecuteSelectStatement(Current.Profile, "select isNull(MAX(AmmendmentNo),0) + 1 from t_log_entity where SessionId='" + EscapeSql(Convert.ToString(Current.SessionId)) + "'").Tables[0].Rows[0][0]);

                dtRow["UserID"] = UserId;
                dtRow["DateTime"] = DateTime.Now;
                // The current date is also split into separate year, month and day columns.
                dtRow["Yr"] = DateTime.Now.Year;
                dtRow["Mth"] = DateTime.Now.Month;
                dtRow["Dt"] = DateTime.Now.Day;
                dtRow["CompanyID"] = Current.CompId;

                // These three may be replaced by mapped values below.
                dtRow["EntityID"] = EntityId;
                dtRow["EntityCd"] = EntityCd;
                dtRow["Action"] = Action;

                // Each config row names a source table. For every log column that is also a config
                // column with a non-empty cell, the value comes from that source table's first
                // row, in the column the cell names. For example, a row with TableName T and an
                // EntityCd cell holding C sets EntityCd from T's row 0, column C, replacing the
                // argument. Later config rows overwrite earlier ones.
                for (int i = 0; i < dvXmlPath.Count; i++)
                {
                    TableName = Convert.ToString(dvXmlPath[i]["TableName"]);
                    foreach (DataColumn column in DsTables.Tables["t_log_entity"].Columns)
                    {
                        // A source table with no rows contributes nothing. A TableName missing
                        // from DsTables makes Tables[TableName] null, and the access throws.
                        if (dsXmlPath.Tables[0].Columns.Contains(column.ColumnName))
                            if (Convert.ToString(dvXmlPath[i][column.ColumnName]) != "")
                                if (DsTables.Tables[TableName].Rows.Count > 0)
                                    dtRow[column.ColumnName] = DsTables.Tables[TableName].Rows[0][Convert.ToString(dvXmlPath[i][column.ColumnName])];
                    }
                }

                // The row is only added to DsTables; nothing here writes it to the database.
                DsTables.Tables["t_log_entity"].Rows.Add(dtRow);


            }
            catch (Exception ex)
            {
                // Callers receive a new Exception carrying only the prefixed message, with no
                // inner exception.
                throw new Exception("Error in setting Log data." + ex.Message);
            }
        }

    }
}
