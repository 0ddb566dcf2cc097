/*
 * Edits the list values and conditions of the two entity attributes read from t_attribute_defn. On
 * load, one three-query batch fills DsEntity, which feeds the parameter lookup and the document
 * picker. Choosing a parameter copies its header fields into the editors and spreads up to five
 * list-value rows over five pairs of condition control and value combo. Each combo's glyph button
 * moves the typed text into that combo's list. Saving writes the header row and then the rebuilt
 * list-value rows in two service calls, and updates DsEntity so that picking the parameter again
 * shows the saved lists.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Reckoner.References;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace iReckoner.Masters.Attribute_Master
{
    public partial class FrnParameter : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Kept from the menu constructor; nothing in this class reads them.
        /// </summary>
        private string MenuId = "";
        private string MenuCaption = "";
        /// <summary>
        /// Holds t_attribute_defn, t_attribute_list_value_defn and t_doc_defn from LoadEntity.
        /// FillDataOnEntityChanged reads it, and EntitySave edits its header row and replaces its
        /// list rows.
        /// </summary>
        private DataSet DsEntity = null;

        public FrnParameter()
        {
            InitializeComponent();
        }
        public FrnParameter(string pMenuId, string pMenuCaption)
        {
            InitializeComponent();
            MenuId = pMenuId;
            MenuCaption = pMenuCaption;
            // Only this constructor assigns save and Formflag; the parameterless one leaves them
            // at their inherited values.
            save = EntitySave;
            Formflag = true;
        }

        private void FrnParameter_Load(object sender, EventArgs e)
        {
            try
            {
                // Data sources and the lookup's change handler are set up before the buttons are
                // wired. Buttons[1] is the glyph button that the designer added after the combo
                // arrow on each value combo. All five share one handler, which tells them apart by
                // tag.
                LoadEntity();

                
                ((RepositoryItemButtonEdit)ListValue1.Properties).Buttons[1].Click += new System.EventHandler(this.FrnParameter_Click);
                ((RepositoryItemButtonEdit)ListValues2.Properties).Buttons[1].Click += new System.EventHandler(this.FrnParameter_Click);
                ((RepositoryItemButtonEdit)ListValues3.Properties).Buttons[1].Click += new System.EventHandler(this.FrnParameter_Click);
                ((RepositoryItemButtonEdit)ListValues4.Properties).Buttons[1].Click += new System.EventHandler(this.FrnParameter_Click);
                ((RepositoryItemButtonEdit)ListValues5.Properties).Buttons[1].Click += new System.EventHandler(this.FrnParameter_Click);
            }
            catch (Exception ex)
            {
                // LoadEntity rethrows its failures as plain exceptions, so any load failure ends
                // here as a message and the form stays open with whatever was already bound.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Subscribed in LoadEntity, not in the designer, so it fires only after the lookup has its
        /// data source.
        /// </summary>
        private void lkEntity_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // FillDataOnEntityChanged rethrows, so a failed fill shows its message here.
                FillDataOnEntityChanged();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void LoadEntity()
        {
            try
            {
                // The three selects run as one batch and come back as tables 0, 1 and 2 in this
                // order, which the renames below depend on. The document query aliases its columns
                // to ID and Name to match DocId's members.
                string Strsql = @"select * from t_attribute_defn where AttributeId in('EntitiyAttr1','EntitiyAttr2');
                                  select * from t_attribute_list_value_defn where AttributeId in('EntitiyAttr1','EntitiyAttr2');
                                  select DocId ID, DocDesc Name from t_doc_defn;";

                DsEntity = Current.NodeService.ExecuteSelectStatement(Current.Profile, Strsql);
                DsEntity.Tables[0].TableName = "t_attribute_defn";
                DsEntity.Tables[1].TableName = "t_attribute_list_value_defn";
                DsEntity.Tables[2].TableName = "t_doc_defn";
                
                if (DsEntity != null)
                {
                    AttributeId.Properties.DataSource = DsEntity.Tables["t_attribute_defn"];
                    AttributeId.Properties.ValueMember = "AttributeId";
                    AttributeId.Properties.DisplayMember = "AttributeId";
                    // The lookup shows a single AttributeId column with no header, and that value
                    // is both what is shown and what EditValue holds.
                    AttributeId.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AttributeId"));
                    AttributeId.Properties.ShowHeader = false;
                    AttributeId.EditValueChanged += lkEntity_EditValueChanged;
                    
                }
                // DocId is a checked combo, so its EditValue is a list of IDs joined with its
                // separator, which FillDataOnEntityChanged sets to a comma.
                DocId.Properties.DataSource = DsEntity.Tables["t_doc_defn"];
                DocId.Properties.DisplayMember = "Name";
                DocId.Properties.ValueMember = "ID";

                // Each of the five condition controls loads its own conditions.
                iReckUscApplicableOn1.LoadCondition();
                iReckUscApplicableOn2.LoadCondition();
                iReckUscApplicableOn3.LoadCondition();
                iReckUscApplicableOn4.LoadCondition();
                iReckUscApplicableOn5.LoadCondition();
            }
            catch (Exception ex)
            {
                // Only the message is kept, for the Load handler to display.
                throw new Exception(ex.Message);
            }
        }

        private void FillDataOnEntityChanged()
        {
            try
            {
                // Everything from the previous parameter is cleared first, so a parameter with
                // fewer list rows leaves the unused slots blank instead of showing old values.
                iReckUscApplicableOn1.filterString = iReckUscApplicableOn2.filterString = iReckUscApplicableOn3.filterString = iReckUscApplicableOn4.filterString = iReckUscApplicableOn5.filterString =  "";
                ListValue1.Properties.Items.Clear();
                ListValues2.Properties.Items.Clear();
                ListValues3.Properties.Items.Clear();
                ListValues4.Properties.Items.Clear();
                ListValues5.Properties.Items.Clear();

                // Matches the lookup's EditValue, as text, against AttributeId; the header fields
                // below are copied from that row.
                DataRow drEntity = DsEntity.Tables["t_attribute_defn"].AsEnumerable().Where(dr => dr.Field<String>("AttributeId") == Convert.ToString(AttributeId.EditValue)).FirstOrDefault();
                AttributeName.Text = drEntity["AttributeName"].ToString();
                ShortName.Text = drEntity["ShortName"].ToString();
                DocId.Properties.SeparatorChar = ',';
                // The separator is set to a comma before the call, so a stored value such as
                // "D1,D2" checks both documents.
                DocId.SetEditValue(Convert.ToString(drEntity["DocId"]));
                // Only the exact text "Y" checks the box; any other stored value, including null,
                // unchecks it.
                Active.Checked = (drEntity["Active"].ToString() == "Y" ? true : false);

                DataTable dt = null;
                var drEntityLevel = DsEntity.Tables["t_attribute_list_value_defn"].AsEnumerable().Where(dr => dr.Field<String>("AttributeId") == Convert.ToString(AttributeId.EditValue)).ToList();

                // i is the slot number: the first matching row goes to slot 1, and so on, in the
                // table's row order. SeqNo is not read here. Rows past the fifth still increment i
                // but match no branch, so they are not shown.
                int i = 1;
                foreach (DataRow dr in drEntityLevel)
                {
                    if (i == 1)
                    {
                        // The stored condition passes through FilterFill before it goes to the
                        // control, and the stored comma-separated values become the combo's items,
                        // one per piece.
                        iReckUscApplicableOn1.filterString = Reckoner.References.Current.FilterFill(Convert.ToString(dr["AttributeCondn"]));
                        dt = GetDataTable(Convert.ToString(dr["AttributeValue"]));
                        foreach (DataRow lst in dt.Rows)
                        {
                            ListValue1.Properties.Items.Add(lst[0]);
                        }
                    }
                    else if (i == 2)
                    {
                        iReckUscApplicableOn2.filterString = Reckoner.References.Current.FilterFill(Convert.ToString(dr["AttributeCondn"]));
                        dt = GetDataTable(Convert.ToString(dr["AttributeValue"]));
                        foreach (DataRow lst in dt.Rows)
                        {
                            ListValues2.Properties.Items.Add(lst[0]);
                        }
                    }
                    else if (i == 3)
                    {
                        iReckUscApplicableOn3.filterString = Reckoner.References.Current.FilterFill(Convert.ToString(dr["AttributeCondn"]));
                        dt = GetDataTable(Convert.ToString(dr["AttributeValue"]));
                        foreach (DataRow lst in dt.Rows)
                        {
                            ListValues3.Properties.Items.Add(lst[0]);
                        }
                    }
                    else if (i == 4)
                    {
                        iReckUscApplicableOn4.filterString = Reckoner.References.Current.FilterFill(Convert.ToString(dr["AttributeCondn"]));
                        dt = GetDataTable(Convert.ToString(dr["AttributeValue"]));
                        foreach (DataRow lst in dt.Rows)
                        {
                            ListValues4.Properties.Items.Add(lst[0]);
                        }
                    }
                    else if (i == 5)
                    {
                        iReckUscApplicableOn5.filterString = Reckoner.References.Current.FilterFill(Convert.ToString(dr["AttributeCondn"]));
                        dt = GetDataTable(Convert.ToString(dr["AttributeValue"]));
                        foreach (DataRow lst in dt.Rows)
                        {
                            ListValues5.Properties.Items.Add(lst[0]);
                        }
                    }
                    i++;
                }

            }
            catch (Exception ex)
            {
                // Rethrown with the message only, for lkEntity_EditValueChanged to show.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Handles the glyph button of all five value combos.
        /// </summary>
        private void FrnParameter_Click(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.ComboBoxEdit ctrl = null;
                // The sender is the clicked EditorButton. Collection[1] is the glyph button in
                // that same combo, and its tag from the designer ("btnListvalue1" to
                // "btnListvalue5") picks the combo.
                EditorButton edClick = (EditorButton)sender;
                if (edClick.Collection[1].Tag.ToString() == "btnListvalue1")
                    ctrl = ListValue1;
                else if (edClick.Collection[1].Tag.ToString() == "btnListvalue2")
                    ctrl = ListValues2;
                else if (edClick.Collection[1].Tag.ToString() == "btnListvalue3")
                    ctrl = ListValues3;
                else if (edClick.Collection[1].Tag.ToString() == "btnListvalue4")
                    ctrl = ListValues4;
                else if (edClick.Collection[1].Tag.ToString() == "btnListvalue5")
                    ctrl = ListValues5;
                bool flag = false;
                // Adds the typed text at the top of the list only when no item equals it after
                // trimming, then clears the box. With items A and B, typing A adds nothing, while
                // typing C puts C first.
                for (int i = 0; i < ctrl.Properties.Items.Count; i++)
                {
                    if (ctrl.Properties.Items[i].ToString() == ctrl.Text.Trim())
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                    ctrl.Properties.Items.Insert(0, ctrl.Text);
                ctrl.Text = "";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Splits a comma-separated value into a one-column table with one trimmed row per piece,
        /// so "a, b,,c" gives a, b, an empty row and c. The empty pieces stay here; getDetData
        /// skips them on save.
        /// </summary>
        private DataTable GetDataTable(string values)
        {
            DataTable dt = null;
            try
            {
                dt = new System.Data.DataTable();
                dt.Columns.Add("Value", typeof(string));
                for (int j = 0; j < values.Split(',').Length; j++)
                {
                    dt.Rows.Add(values.Split(',')[j].Trim());
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            // If building the table throws, the message is shown and whatever dt holds at that
            // point is returned.
            return dt;
        }

        /// <summary>
        /// Checks the two names and updates the chosen header row inside DsEntity. It then saves a
        /// one-row copy of that row, followed by the list rows built from the five slots.
        /// </summary>
        private void EntitySave()
        {
            try
            {
                if (AttributeName.Text.Trim() == "")
                    throw new Exception("Enter Attribute Name");
                if (ShortName.Text.Trim() == "")
                    throw new Exception("Enter Short Name");
                // The two name checks come before the wait form is shown.
                Cursor.Current = Cursors.WaitCursor;
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(null, typeof(WaitForm1), true, true, false);

                // This row is the one held in DsEntity, so the edits below change the cached data
                // directly. With no parameter chosen there is no row, and the method returns
                // without saving.
                DataRow drEntity = DsEntity.Tables["t_attribute_defn"].AsEnumerable().Where(dr => dr.Field<String>("AttributeId") == Convert.ToString(AttributeId.EditValue)).FirstOrDefault();
                if (drEntity == null)
                    return;
                drEntity["AttributeName"] = AttributeName.Text;
                drEntity["ShortName"] = ShortName.Text;
                drEntity["DocId"] = DocId.EditValue;
                drEntity["Active"] = (Active.Checked ? "Y" : "N");
                // AttributeCategory is stored as 2 and AttributeType ends as 1, since the next
                // line overwrites the 2 given here.
                drEntity["AttributeType"] = drEntity["AttributeCategory"] = 2;
                drEntity["AttributeType"] =  1;
               
                drEntity["ListValue"] = 'Y';
                
                drEntity["ModifyBy"] = Current.UserId;
                drEntity["ModifyDate"] = DateTime.Now;

               

                DataSet ds = new DataSet();
                // Clone copies the schema and table name but no rows, and adding ItemArray puts in
                // a new row with the same values, so ds carries only this parameter's header.
                DataTable dtAttr = drEntity.Table.Clone();
                dtAttr.Rows.Add(drEntity.ItemArray);

                ds.Tables.Add(dtAttr);

                // Each slot with at least one value becomes one row whose SeqNo is the slot
                // number, so with slot 2 empty and slots 1 and 3 filled, the rows get SeqNo 1 and
                // 3. Each condition control's filter is converted by DxFilterToSqlFilter before it
                // is stored.
                DataTable dtDet = DsEntity.Tables["t_attribute_list_value_defn"].Clone();
                string strListValue = "";
                strListValue = getDetData(ListValue1);
                if (strListValue.Trim() != "")
                {
                    DataRow dr = dtDet.NewRow();
                    dr["AttributeId"] = AttributeId.EditValue;
                    dr["SeqNo"] = "1";
                    dr["AttributeValue"] = strListValue;
                    dr["AttributeCondn"] = Reckoner.References.Current.DxFilterToSqlFilter(iReckUscApplicableOn1.filterString);
                    dtDet.Rows.Add(dr);
                }
                strListValue = getDetData(ListValues2);
                if (strListValue.Trim() != "")
                {
                    DataRow dr = dtDet.NewRow();
                    dr["AttributeId"] = AttributeId.EditValue;
                    dr["SeqNo"] = "2";
                    dr["AttributeValue"] = strListValue;
                    dr["AttributeCondn"] = Reckoner.References.Current.DxFilterToSqlFilter(iReckUscApplicableOn2.filterString);
                    dtDet.Rows.Add(dr);
                }
                strListValue = getDetData(ListValues3);
                if (strListValue.Trim() != "")
                {
                    DataRow dr = dtDet.NewRow();
                    dr["AttributeId"] = AttributeId.EditValue;
                    dr["SeqNo"] = "3";
                    dr["AttributeValue"] = strListValue;
                    dr["AttributeCondn"] = Reckoner.References.Current.DxFilterToSqlFilter(iReckUscApplicableOn3.filterString);
                    dtDet.Rows.Add(dr);
                }
                strListValue = getDetData(ListValues4);
                if (strListValue.Trim() != "")
                {
                    DataRow dr = dtDet.NewRow();
                    dr["AttributeId"] = AttributeId.EditValue;
                    dr["SeqNo"] = "4";
                    dr["AttributeValue"] = strListValue;
                    dr["AttributeCondn"] = Reckoner.References.Current.DxFilterToSqlFilter(iReckUscApplicableOn4.filterString);
                    dtDet.Rows.Add(dr);
                }
                strListValue = getDetData(ListValues5);
                if (strListValue.Trim() != "")
                {
                    DataRow dr = dtDet.NewRow();
                    dr["AttributeId"] = AttributeId.EditValue;
                    dr["SeqNo"] = "5";
                    dr["AttributeValue"] = strListValue;
                    dr["AttributeCondn"] = Reckoner.References.Current.DxFilterToSqlFilter(iReckUscApplicableOn5.filterString);
                    dtDet.Rows.Add(dr);
                }
                // The edits made above to the row in DsEntity stay in place when this throws.
                if (dtDet.Rows.Count == 0)
                    throw new Exception("Please Enter Some Values...");


                // This call answers with an empty string when the header was not saved, the
                // reverse of the grid save below.
                string msg = Current.NodeService.SaveMasterDefinitions(Current.Profile, "Attribute", ds);

                if (msg == "")
                    throw new Exception("Records not saved.");

                // Removing the header table by name leaves the list table as the only one. So
                // Tables[0] below is dtDet, and the key passed is the AttributeId of its first
                // row, which the check above guarantees exists.
                ds.Tables.Remove("t_attribute_defn");
                ds.Tables.Add(dtDet);
                
                msg = Current.NodeService.SaveGridMaster(Current.Profile, ds, ds.Tables[0].Rows[0]["AttributeId"].ToString(), "Attribute_List", false);
                // The grid save answers "" when it succeeds, and otherwise its error message.
                if (msg != "")
                    throw new Exception(msg);
                // The list values loaded at open are swapped for the saved ones, so the parameter picked
                // again (after another) shows and saves them rather than the lists it had at open.
                foreach (DataRow Old in DsEntity.Tables["t_attribute_list_value_defn"].Select("AttributeId = '" + Convert.ToString(AttributeId.EditValue).Replace("'", "''") + "'")) DsEntity.Tables["t_attribute_list_value_defn"].Rows.Remove(Old);
                DsEntity.Tables["t_attribute_list_value_defn"].Merge(dtDet);
                
                
                
                DevExpress.XtraEditors.XtraMessageBox.Show("Records saved successfully.");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every path, including the early return and the validation errors,
                // closing the wait form and restoring the cursor.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Joins the non-blank items of a combo with commas, untrimmed. Items "x", " " and "y"
        /// build ",x,y", and cutting the leading comma gives "x,y". No items, or only blank ones,
        /// give "".
        /// </summary>
        private string getDetData(DevExpress.XtraEditors.ComboBoxEdit cmbEdit)
        {
            string strListValue = "";
            if (cmbEdit == null)
                return strListValue;
            for (int i = 0; i < cmbEdit.Properties.Items.Count; i++)
            {
                if (cmbEdit.Properties.Items[i].ToString().Trim() != "")
                    strListValue = strListValue + "," + cmbEdit.Properties.Items[i].ToString();
            }
            if (strListValue.Trim() != "")
                strListValue = strListValue.Substring(1);
            return strListValue;
        }

        /// <summary>
        /// Delete removes the selected rows of the grid's focused view and marks the key handled,
        /// so the grid does not act on it again; other keys pass through.
        /// </summary>
        private void gridControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            DevExpress.XtraGrid.GridControl grid = sender as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.KeyData == Keys.Delete)
            {
                view.DeleteSelectedRows();
                e.Handled = true;
            }
        }
    }
}
