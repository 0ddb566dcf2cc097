/*
 * Loads and edits one supplier record in a DevExpress layout of editors whose names match the
 * record's column names. GetDataWithSettings does the one-time setup: it fetches dropdown sources
 * from a service, builds DtVal as an empty copy of the grid table's columns, binds lookup editors,
 * and sets flag_First. AddNewValue and SetPosition each run that setup first while flag_First is
 * false, then clear the form for a new supplier or fill it from a row found by PartyId. CancelThis
 * picks between those two. CurrentToCorres_CheckedChanged copies one address block into another
 * and locks it, and undoes that on uncheck.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace iReckoner.Masters.Supplier_Master
{
    public partial class iReckUSC_SupplierMaster : UserControl
    {

        /// <summary>
        /// Sets up the form once. Its callers run it only while flag_First is false, and flag_First
        /// is set only as the last step, so a failed run is repeated on the next AddNewValue or
        /// SetPosition.
        /// </summary>
        internal void GetDataWithSettings()
        {
            // Every setup step shares one try, so a failure anywhere skips the rest, including
            // flag_First, and shows the full exception text rather than only its message.
            try
            {

                //Assigning Setting Values to controls
                CreatedBy.Properties.ReadOnly = true;
                CreatedDate.Properties.ReadOnly = true;
                ModifyBy.Properties.ReadOnly = true;
                ModifyDate.Properties.ReadOnly = true;

                // PartyId and PartyType stay read-only because code fills them: AddNewValue sets
                // PartyType, and SetPosition fills PartyId from the loaded row.
                PartyId.Properties.ReadOnly = true;
                PartyType.Properties.ReadOnly = true;

                // One handler serves all three state editors, and another serves the three city
                // editors below. Each run of this method adds the handlers again.
                this.CurrentState.QueryPopUp += new CancelEventHandler(CurrentCountryId_QueryPopUp);
                this.PerState.QueryPopUp += new CancelEventHandler(CurrentCountryId_QueryPopUp);
                this.CorrState.QueryPopUp += new CancelEventHandler(CurrentCountryId_QueryPopUp);

                this.PerCity.QueryPopUp += new CancelEventHandler(PerCity_QueryPopUp);
                this.CurrentCity.QueryPopUp += new CancelEventHandler(PerCity_QueryPopUp);
                this.CorrCity.QueryPopUp += new CancelEventHandler(PerCity_QueryPopUp);


                // ValiDate ties the validation provider to the layout and the t_party_master table
                // and is kept in a field. The next Validation gets the menu key "M" + menuid and
                // the error provider.
                ValiDate = new Validation(this, this.layoutControl_Supplier, this.dxValidationProvider1, "t_party_master");
                Validation _Validation = new Validation(this, "00000001", "00000001", "M" + menuid, "Master", this.layoutControl_Supplier, this.dxErrorProvider1);

                RegisterEventHandler();

                DtVal = new DataTable();
                // Current.DtGridData is detached from the previous DataSet before it is added to a
                // new one, because a DataTable can belong to only one DataSet and Tables.Add
                // throws otherwise.
                if (ds_ShowBrowserData != null && ds_ShowBrowserData.Tables.CanRemove(Current.DtGridData))
                    ds_ShowBrowserData.Tables.Remove(Current.DtGridData);
                ds_ShowBrowserData = new DataSet();
                ds_ShowBrowserData.Tables.Add(Current.DtGridData);
                // Clone copies the columns but no rows. DtVal then serves as the list of column
                // names that drives the control lookups, and as the one-row holder of the record
                // on show.
                DtVal = ds_ShowBrowserData.Tables[0].Clone();
                // When SetPosition runs this setup, DrSetVal already holds the selected row, so
                // its copy is imported here and SetPosition does not import it again.
                if (DrSetVal != null && DrSetVal.Length > 0)
                    DtVal.ImportRow(DrSetVal[0]);

                Current.UpdateStatus("Connecting service for Dropdown data...");
                // DoEvents lets the status text paint before the service call blocks the UI
                // thread.
                Application.DoEvents();
                // The result sets must arrive in the order the names below assume. With fewer than
                // twelve tables, the indexing throws and the outer catch ends setup.
                DsPrequery = Current.NodeService.GetMultiPreQueryData(Current.Profile, "Supplier_all", "Supplier", Convert.ToInt32(Current.TYPE.MASTER));

                Current.UpdateStatus("Filling dropdown values...");
                Application.DoEvents();
                // The tables are renamed to match editor names, because the lookup loop below
                // finds each editor's source by its control name.
                DsPrequery.Tables[0].TableName = "PartyType";
                DsPrequery.Tables[1].TableName = "PartyGroupId";
                DsPrequery.Tables[2].TableName = "Status";
                DsPrequery.Tables[3].TableName = "CurrencyId";
                DsPrequery.Tables[4].TableName = "AccountId";
                DsPrequery.Tables[5].TableName = "PartyCategory";
                DsPrequery.Tables[6].TableName = "CountryId";
                DsPrequery.Tables[7].TableName = "PmtTermsId";
                DsPrequery.Tables[8].TableName = "TerritoryId";
                DsPrequery.Tables[9].TableName = "TransporterId";
                DsPrequery.Tables[10].TableName = "AgentId";
                DsPrequery.Tables[11].TableName = "ExecutiveId";


                DataSet StateListDs = new DataSet();
                // The state list comes from an XML file the service supplies. Its table is copied
                // because a table that already belongs to StateListDs cannot be added to
                // DsPrequery. It becomes index 12, "State".
                StateListDs.ReadXml(new XmlNodeReader(Current.NodeService.GetGenericFile("State")));
                DsPrequery.Tables.Add(StateListDs.Tables[0].Copy());
                DsPrequery.Tables[12].TableName = "State";

                #region Developer Options

                // Each column name of DtVal is searched for as a control name in the layout,
                // including nested controls, and the first match is used. Columns with no matching
                // control are skipped.
                foreach (DataColumn dC in DtVal.Columns)
                {
                    Control[] c = layoutControl_Supplier.Controls.Find(dC.ColumnName, true);
                    if (c.Length > 0)
                    {
                        Control ctrl = c[0];

                        string sType = ctrl.GetType().ToString();
                        // The full type name is compared exactly, so only plain LookUpEdit editors
                        // are bound here, and any other editor type falls through.
                        switch (sType)
                        {
                            case "DevExpress.XtraEditors.LookUpEdit":
                                DevExpress.XtraEditors.LookUpEdit LCboxEdit = (DevExpress.XtraEditors.LookUpEdit)ctrl;
                                try
                                {
                                    string str = "";
                                    // The three address blocks share sources. For example,
                                    // "PerCountryId" and "CorrCountryId" both use the "CountryId"
                                    // table, and "CurrentState" uses "State". Any other editor,
                                    // such as "CurrencyId", uses the table with its own name.
                                    str = LCboxEdit.Name.Contains("CountryId") ? "CountryId" : LCboxEdit.Name.Contains("State") ? "State" : LCboxEdit.Name.ToString().Trim();

                                    LCboxEdit.Properties.DataSource = DsPrequery.Tables[str];

                                    // The State table has a single "States" column that serves as
                                    // both value and display. The other tables are bound by "ID"
                                    // and shown by "Name".
                                    LCboxEdit.Properties.ValueMember = LCboxEdit.Name.Contains("State") ? "States" : "ID";
                                    LCboxEdit.Properties.DisplayMember = LCboxEdit.Name.Contains("State") ? "States" : "Name";

                                    LCboxEdit.Properties.ShowFooter = false;
                                    LCboxEdit.Properties.ShowHeader = false;
                                    // Only editors whose first button is the drop-down arrow get a
                                    // seven-row list. Any other editor never opens a dropdown.
                                    if (LCboxEdit.Properties.Buttons[0].Kind == ButtonPredefines.Down)
                                        LCboxEdit.Properties.DropDownRows = 7;
                                    else
                                        LCboxEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
                                    // AccountId gets no display column added here, while every
                                    // other lookup gets one each time setup runs.
                                    if (LCboxEdit.Name != "AccountId")
                                    {
                                        LCboxEdit.Properties.Columns.Add(LCboxEdit.Name.Contains("State") ? new LookUpColumnInfo("States") : new LookUpColumnInfo("Name"));
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    // An exception from one editor is caught here, so the
                                    // remaining columns are still bound.
                                    object oj = Ex;
                                }
                                break;
                        }
                    }
                }
                //Developer Options working
                new iReckoner.Common.ToolTip(this, this.layoutControl_Supplier, "Supplier", iReckoner.Common.ToolTip.Document.Master);
                ((iReckSupplierMasterFrm)ParentForm).SetLayoutCtrl(layoutControl_Supplier);
                ((iReckSupplierMasterFrm)ParentForm).LoadTemplate();
                #endregion

                PartyId.Focus();
                // flag_First is set last, so AddNewValue and SetPosition skip setup only after
                // every step above has succeeded.
                flag_First = true;
            }
            catch (Exception ex)
            {
                // This shows ex.ToString(), stack included, where the other handlers show only
                // ex.Message.
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the form for a new supplier, running the one-time setup first if it has not yet
        /// succeeded.
        /// </summary>
        internal void AddNewValue()
        {
            try
            {
                DtDetail = new DataTable();
                // Files attached to the record shown before and not saved are not the new one's.
                FileList1.Clear();
                if (!flag_First)
                {
                    GetDataWithSettings();
                }
                txt_Attachments.ReadOnly = true;
                // The names of the three copy checkboxes are joined into one string and passed to
                // the reset along with the layout.
                string sTo = CurrentToPerm.Name + CurrentToCorres.Name + CorresToPerm.Name;
                Current.ResetBindComboBoxValues(layoutControl_Supplier, "", sTo);

                // PartyType is given after the reset and before the lookup binding, so the reset
                // cannot clear it and the bound editor shows it.
                PartyType.EditValue = "2";

                BindLookUPEditorValues();

                // The attachments group is hidden for a record not yet saved. SetPosition shows it
                // again.
                layoutControlGroupItemAttach.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // Currency can be chosen only on a new record. SetPosition makes it read-only
                // again when a saved record loads.
                CurrencyId.Properties.ReadOnly = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A non-empty PartyId means a saved record is on show, so cancelling reloads it from the
        /// database. An empty PartyId means a new record was never saved, so the form is reset
        /// instead.
        /// </summary>
        internal void CancelThis()
        {
            if (PartyId.Text != "")
            {
                // SetPosition reads this flag to query the database instead of the grid cache, and
                // clears it.
                flag_CheckCancel = true;
                SetPosition(PartyId.Text);
            }
            else
                AddNewValue();
        }

        /// <summary>
        /// Shows the record whose PartyId is _id: it clears the attachment state, finds the row,
        /// fills matching editors by column name, then sets the picture and attachment list.
        /// </summary>
        internal void SetPosition(string _id)
        {
            try
            {
                layoutControlGroup1.Enabled = true;
                DtDetail = new DataTable();
                // Nor are they (or the names listed) the loaded record's; the cancel reloads it, dropping them too.
                FileList1.Clear();
                txt_Attachments.Text = "";
                gridControl1.DataSource = null;
                gridView1.Columns.Clear();
                layoutControlGroupItemAttach.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // On the cancel path, _id is not used; the row is looked up by the PartyId text on
                // screen.
                if (flag_CheckCancel)
                {
                    //check cancel before only old(we can't use Current.DTGrid)
                    string strWhere = "select * from t_party_master where PartyId = '" + PartyId.Text.Replace("'", "''") + "'";
                    // Single quotes are doubled in the SQL text. The returned table is then
                    // filtered again by the same PartyId with DataTable.Select.
                    DrSetVal = Current.NodeService.ExecuteSelectStatement(Current.Profile, strWhere).Tables[0].Select("PartyId='" + PartyId.Text + "'");
                    // The flag is cleared at once, so later calls read from the grid data again.
                    flag_CheckCancel = false;
                }
                else
                    DrSetVal = Current.DtGridData.Select("PartyId='" + _id + "'");



                // On first use, setup imports DrSetVal[0] itself. Otherwise DtVal is emptied first
                // so it keeps one row. If no row matched, DrSetVal[0] throws and the outer catch
                // shows the message.
                if (!flag_First)
                {
                    GetDataWithSettings();
                }
                else
                {
                    DtVal.Rows.Clear();
                    DtVal.ImportRow(DrSetVal[0]);
                }

                // DtVal holds one row, so this fills each editor whose name matches a column from
                // that row.
                foreach (DataRow dR in DtVal.Rows)
                {
                    foreach (DataColumn dC in DtVal.Columns)
                    {
                        Control[] c = layoutControl_Supplier.Controls.Find(dC.ColumnName, true);
                        if (c.Length > 0)
                        {
                            Control ctrl = c[0];

                            string sType = ctrl.GetType().ToString();
                            switch (sType)
                            {

                                case "DevExpress.XtraEditors.TextEdit":
                                    DevExpress.XtraEditors.TextEdit TxtEdit = (DevExpress.XtraEditors.TextEdit)ctrl;
                                    // The audit editors show login names from the LoginName and
                                    // ModifyLogin columns, not the values of their own columns.
                                    if (TxtEdit.Name.ToString().Trim() == "CreatedBy")
                                    {
                                        TxtEdit.Text = Convert.ToString(dR["LoginName"]);
                                    }
                                    else if (TxtEdit.Name.ToString().Trim() == "ModifyBy")
                                        TxtEdit.Text = Convert.ToString(dR["ModifyLogin"]);
                                    else
                                        TxtEdit.Text = Convert.ToString(dR["" + dC.ColumnName + ""]);
                                    break;

                                // ComboBoxEdit values are left as they are, and lookup editors
                                // never reach this switch, since BindLookUPEditorValues runs after
                                // the loop.
                                case "DevExpress.XtraEditors.ComboBoxEdit":
                                    break;

                                case "DevExpress.XtraEditors.CheckEdit":
                                    DevExpress.XtraEditors.CheckEdit CheckEdit = (DevExpress.XtraEditors.CheckEdit)ctrl;
                                    // Only the text "Y" checks the box. Any other value, DBNull
                                    // included, unchecks it.
                                    if (Convert.ToString(dR["" + dC.ColumnName + ""]) == "Y")
                                        CheckEdit.Checked = true;
                                    else
                                        CheckEdit.Checked = false;
                                    break;

                                case "DevExpress.XtraEditors.DateEdit":
                                    DevExpress.XtraEditors.DateEdit dateEdit = (DevExpress.XtraEditors.DateEdit)ctrl;
                                    // The date is set through its text form, so the editor parses
                                    // whatever string the column value converts to.
                                    dateEdit.Text = Convert.ToString(dR["" + dC.ColumnName + ""]);
                                    break;
                            }
                        }
                    }
                }

                BindLookUPEditorValues();
                // Picture and attachment failures are caught here, so the field values already
                // filled stay on screen.
                try
                {
                    pictureEdit1.Image = null;
                    // The category icon is used when its file exists, and the default icon
                    // otherwise.
                    if (File.Exists(Current.CommonIconPath(@"Supplier\\128\\", PartyCategory.Text)))
                    {
                        pictureEdit1.Image = Image.FromFile(Current.CommonIconPath(@"Supplier\\128\\", PartyCategory.Text));
                    }
                    if (!File.Exists(Current.CommonIconPath(@"Supplier\\128\\", PartyCategory.Text)))
                    {
                        pictureEdit1.Image = Image.FromFile(Current.CommonIconPath(@"Supplier\\128\\", "default"));
                    }
                    // A party-specific image overrides the icon. When more than one path comes
                    // back, the second path is used; otherwise the first.
                    if (!string.IsNullOrEmpty(PartyId.Text) && Current.FIleLinkPath("Images", "Party_" + PartyId.Text).Count > 0)
                        pictureEdit1.Image = Image.FromFile(Current.FIleLinkPath("Images", "Party_" + PartyId.Text).Count > 1 ? Current.FIleLinkPath("Images", "Party_" + PartyId.Text)[1] : Current.FIleLinkPath("Images", "Party_" + PartyId.Text)[0]);


                    // attachment
                    DataTable attachment = new DataTable();
                    // Each attachment is listed as the last 15 characters of its stored value,
                    // prefixed with the separator text, in the box SetPosition emptied first.
                    string strWhere = "Select  concat(' &.   ' , RIGHT(Value, 15)) value from t_history_detail where Property='Attachment' and Value like 'Party_" + PartyId.Text.Replace("'", "''") + "%'";
                    // The query doubles single quotes in PartyId and matches every stored value
                    // that begins with Party_ followed by the id.
                    attachment = Current.NodeService.ExecuteSelectStatement(Current.Profile, strWhere).Tables[0];
                    txt_Attachments.Text = "";
                    // The rows are joined with no separator beyond the text each one starts with.
                    // A stored value of 20 characters, for example, contributes its last 15.
                    if (attachment.Rows.Count > 0)
                    {
                        // a counts up with the loop, so attachment.Rows[a] is the same row as dr.
                        int a = 0;
                        foreach (DataRow dr in attachment.Rows)
                        {
                            txt_Attachments.Text = txt_Attachments.Text + (attachment.Rows[a]["value"].ToString());
                            a++;
                        }
                    }
                    txt_Attachments.ReadOnly = true;


                    layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroupItemAttach.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    // A saved supplier keeps its currency. Only AddNewValue makes it editable.
                    CurrencyId.Properties.ReadOnly = true;

                    pictureEdit1.Properties.SizeMode = PictureSizeMode.Stretch;
                    // The editor takes the image's own pixel size. If no image was loaded, this
                    // throws and the inner catch leaves the rest of the form as filled.
                    pictureEdit1.Size = pictureEdit1.Image.Size;
                }
                catch (Exception)
                { }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// One handler serves the three copy checkboxes and tells them apart by name. CurrentToPerm
        /// and CorresToPerm both fill the permanent block, so only one of them may be checked at a
        /// time.
        /// </summary>
        public void CurrentToCorres_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckEdit CEdit = (CheckEdit)sender;
                if (CEdit.CheckState == CheckState.Checked)
                {
                    // Unchecking here raises this handler again in the unchecked state. That pass
                    // returns early because CorresToPerm is still checked, so the permanent block
                    // it filled stays as it was.
                    if (CEdit.Name == CurrentToPerm.Name)
                    {
                        if (CorresToPerm.Checked)
                        {
                            CurrentToPerm.Checked = false;
                            XtraMessageBox.Show("Only one address can be copied.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    if (CEdit.Name == CorresToPerm.Name)
                    {
                        if (CurrentToPerm.Checked)
                        {
                            CorresToPerm.Checked = false;
                            XtraMessageBox.Show("Only one address can be copied.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    // The current address goes into the correspondence block, with the mobile
                    // number going into the correspondence telex.
                    if (CEdit.Name == CurrentToCorres.Name)
                    {
                        CorrAdd1.Text = CurrentAdd1.Text;
                        CorrAdd2.Text = CurrentAdd2.Text;
                        CorrCountryId.EditValue = CurrentCountryId.EditValue;
                        CorrState.EditValue = CurrentState.EditValue;
                        CorrCity.Text = CurrentCity.Text;
                        CorrEmail.Text = CurrentEmail.Text;
                        CorrFax.Text = CurrentFax.Text;
                        CorrZip.Text = CurrentZip.Text;
                        CorrTelephone.Text = CurrentTelephone.Text;
                        CorrTelex.Text = MobileNo.Text;

                        // Copied fields are locked so the copy stays equal to its source until the
                        // box is unchecked.
                        CorrAdd1.Properties.ReadOnly = true;
                        CorrAdd2.Properties.ReadOnly = true;
                        CorrCountryId.Properties.ReadOnly = true;
                        CorrState.Properties.ReadOnly = true;
                        CorrCity.Properties.ReadOnly = true;
                        CorrEmail.Properties.ReadOnly = true;
                        CorrFax.Properties.ReadOnly = true;
                        CorrZip.Properties.ReadOnly = true;
                        CorrTelephone.Properties.ReadOnly = true;
                        CorrTelex.Properties.ReadOnly = true;

                    }
                    else if (CEdit.Name == CurrentToPerm.Name)
                    {
                        PerAdd1.Text = CurrentAdd1.Text;
                        PerAdd2.Text = CurrentAdd2.Text;
                        PerCountryId.EditValue = CurrentCountryId.EditValue;
                        PerState.EditValue = CurrentState.EditValue;
                        PerCity.Text = CurrentCity.Text;
                        PerEmail.Text = CurrentEmail.Text;
                        PerFax.Text = CurrentFax.Text;
                        PerZip.Text = CurrentZip.Text;
                        // The permanent telephone takes the current telephone, and the permanent
                        // telex takes the mobile number.
                        PerTelephone.Text = CurrentTelephone.Text;
                        PerTelex.Text = MobileNo.Text;

                        PerAdd1.Properties.ReadOnly = true;
                        PerAdd2.Properties.ReadOnly = true;
                        PerCountryId.Properties.ReadOnly = true;
                        PerState.Properties.ReadOnly = true;
                        PerCity.Properties.ReadOnly = true;
                        PerEmail.Properties.ReadOnly = true;
                        PerFax.Properties.ReadOnly = true;
                        PerZip.Properties.ReadOnly = true;
                        PerTelephone.Properties.ReadOnly = true;
                        PerTelex.Properties.ReadOnly = true;

                    }
                    else if (CEdit.Name == CorresToPerm.Name)
                    {
                        // The correspondence block is copied as it stands, telex included, so a
                        // correspondence block filled from the current address passes the mobile
                        // number along.
                        PerAdd1.Text = CorrAdd1.Text;
                        PerAdd2.Text = CorrAdd2.Text;
                        PerCountryId.EditValue = CorrCountryId.EditValue;
                        PerState.EditValue = CorrState.EditValue;
                        PerCity.Text = CorrCity.Text;
                        PerEmail.Text = CorrEmail.Text;
                        PerFax.Text = CorrFax.Text;
                        PerZip.Text = CorrZip.Text;
                        PerTelephone.Text = CorrTelephone.Text;
                        PerTelex.Text = CorrTelex.Text;

                        PerAdd1.Properties.ReadOnly = true;
                        PerAdd2.Properties.ReadOnly = true;
                        PerCountryId.Properties.ReadOnly = true;
                        PerState.Properties.ReadOnly = true;
                        PerCity.Properties.ReadOnly = true;
                        PerEmail.Properties.ReadOnly = true;
                        PerFax.Properties.ReadOnly = true;
                        PerZip.Properties.ReadOnly = true;
                        PerTelephone.Properties.ReadOnly = true;
                        PerTelex.Properties.ReadOnly = true;

                    }
                }
                else
                {
                    // Unchecking clears and unlocks the permanent block, unless the other
                    // permanent source is still checked and owns those fields.
                    if (CEdit.Name == CurrentToPerm.Name || CEdit.Name == CorresToPerm.Name)
                    {
                        if (CEdit.Name == CurrentToPerm.Name)
                        {
                            if (CorresToPerm.Checked)
                                return;
                            else
                            {
                                PerAdd1.Text = "";
                                PerAdd2.Text = "";
                                // Lookup editors are cleared with DBNull.Value, and text editors
                                // with empty text.
                                PerCountryId.EditValue = DBNull.Value;
                                PerState.EditValue = DBNull.Value;
                                PerCity.Text = "";
                                PerEmail.Text = "";
                                PerFax.Text = "";
                                PerZip.Text = "";
                                PerTelephone.Text = "";
                                PerTelex.Text = "";

                                PerAdd1.Properties.ReadOnly = false;
                                PerAdd2.Properties.ReadOnly = false;
                                PerCountryId.Properties.ReadOnly = false;
                                PerState.Properties.ReadOnly = false;
                                PerCity.Properties.ReadOnly = false;
                                PerEmail.Properties.ReadOnly = false;
                                PerFax.Properties.ReadOnly = false;
                                PerZip.Properties.ReadOnly = false;
                                PerTelephone.Properties.ReadOnly = false;
                                PerTelex.Properties.ReadOnly = false;
                            }
                        }
                        else if (CEdit.Name == CorresToPerm.Name)
                        {
                            if (CurrentToPerm.Checked)
                                return;
                            else
                            {
                                PerAdd1.Text = "";
                                PerAdd2.Text = "";
                                PerCountryId.EditValue = DBNull.Value;
                                PerState.EditValue = DBNull.Value;
                                PerCity.Text = "";
                                PerEmail.Text = "";
                                PerFax.Text = "";
                                PerZip.Text = "";
                                PerTelephone.Text = "";
                                PerTelex.Text = "";

                                PerAdd1.Properties.ReadOnly = false;
                                PerAdd2.Properties.ReadOnly = false;
                                PerCountryId.Properties.ReadOnly = false;
                                PerState.Properties.ReadOnly = false;
                                PerCity.Properties.ReadOnly = false;
                                PerEmail.Properties.ReadOnly = false;
                                PerFax.Properties.ReadOnly = false;
                                PerZip.Properties.ReadOnly = false;
                                PerTelephone.Properties.ReadOnly = false;
                                PerTelex.Properties.ReadOnly = false;
                            }
                        }
                    }
                    else if (CEdit.Name == CurrentToCorres.Name)
                    {
                        // Unchecking CurrentToCorres clears and unlocks the whole correspondence
                        // block, with no check on the other boxes, since no other box writes to
                        // it.
                        CorrAdd1.Text = "";
                        CorrAdd2.Text = "";
                        CorrCountryId.EditValue = DBNull.Value;
                        CorrState.EditValue = DBNull.Value;
                        CorrCity.Text = "";
                        CorrEmail.Text = "";
                        CorrFax.Text = "";
                        CorrZip.Text = "";
                        CorrTelephone.Text = "";
                        CorrTelex.Text = "";

                        CorrAdd1.Properties.ReadOnly = false;
                        CorrAdd2.Properties.ReadOnly = false;
                        CorrCountryId.Properties.ReadOnly = false;
                        CorrState.Properties.ReadOnly = false;
                        CorrCity.Properties.ReadOnly = false;
                        CorrEmail.Properties.ReadOnly = false;
                        CorrFax.Properties.ReadOnly = false;
                        CorrZip.Properties.ReadOnly = false;
                        CorrTelephone.Properties.ReadOnly = false;
                        CorrTelex.Properties.ReadOnly = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown with the standard MessageBox, not XtraMessageBox.
                MessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void layoutControlItem17_Click(object sender, EventArgs e)
        {

        }

        private void layoutControlGroupItemAttach_MouseUp(object sender, MouseEventArgs e)
        {

        }

    }
}
