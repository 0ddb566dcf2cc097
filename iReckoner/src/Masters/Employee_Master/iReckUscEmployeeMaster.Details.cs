/*
 * Loads one employee into the edit form and runs its family-details and documents grids.
 * SetPosition builds a new DataSet, reads the employee's party row and the employee row (from a
 * fresh query after a cancel, otherwise from the cached grid table), and copies the values into
 * controls whose names match the column names. It then fills the party layouts and pictures, and
 * rebuilds the family and document grids by calling the two layout-group click handlers with a
 * null sender. State is shared through fields such as eid, ds_ShowBrowserData, DtVal, DrSetVal,
 * StrsqlFamilyDetails and FileList. The family grid reloads only while StrsqlFamilyDetails is
 * empty, so SetPosition must clear it before that call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
 using System.Linq;
 using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace iReckoner.Masters.Employee_Master
{
    public partial class iReckUscEmployeeMaster : UserControl
    {
        /// <summary>
        /// Shows the employee identified by _id. An empty _id leaves DrSetVal and the employee
        /// fields as they were, but the party layouts, pictures, family grid and documents are
        /// still rebuilt. Any exception stops the remaining steps and is only shown in a message
        /// box, so the form can be left partly filled.
        /// </summary>
        internal void SetPosition(string _id)
        {
            try
            {
                // layoutControlGroup2_Click reads eid to build the family query, so it has to be
                // set before that call at the end of this method.
                eid = _id;
                // A new DataSet is built on every call, so the party and family tables from the
                // previous employee are not reused. The family and documents grids are rebuilt at
                // the end.
                ds_ShowBrowserData = new DataSet();
                // The cached grid table joins the new set only when flag_First is false, which is
                // the same case in which values come from GetDataWithSettings below.
                if (!flag_First)
                {
                    ds_ShowBrowserData.Tables.Add(Current.DtGridData);
                }
                DataTable tempTable = null;
                
                // The PartyId is looked up through the employee row in a subquery. Single quotes
                // in the id are doubled so the literal stays intact. An unknown id gives an empty
                // party table, and the party layouts are then left empty (see below).
                tempTable = Current.NodeService.ExecuteSelectStatement(Current.Profile, "select * from t_party_master where PartyId=(select PartyId from t_employee_master where EmployeeId='" + (_id ?? "").Replace("'", "''") + "')").Tables[0].Copy();
                // Copy() detaches the result from the set returned by the service so it can be
                // added here. The name is what the Tables["t_party_master"] lookups below depend
                // on.
                tempTable.TableName = "t_party_master";
                ds_ShowBrowserData.Tables.Add(tempTable);
                
                // After a cancel, the employee is read again from the database rather than from
                // the cached grid table. The key is taken from EmployeeId.Text, not from _id, and
                // the flag is cleared so that only this one call takes this path.
                if (flag_CheckCancel == true)
                {
                    // The query text comes from the service as a format template, and both of its
                    // placeholders are filled on the next line.
                    string sqlquery = Current.NodeService.GetPreQuery("GridData", "Employee", Convert.ToInt32(Current.TYPE.MASTER));
                    // Both placeholders get -999, and the second also gets an OR clause on the
                    // employee id with quotes doubled. For example, the id E'7 becomes "-999 or
                    // EmployeeId='E''7' ".
                    sqlquery = string.Format(sqlquery, -999, "-999 or EmployeeId='" + EmployeeId.Text.Replace("'", "''") + "' ");
                    // Select filters the returned rows in memory. If nothing matches, DrSetVal is
                    // an empty array and the DrSetVal[0] below throws.
                    DrSetVal = Current.NodeService.ExecuteSelectStatement(Current.Profile, sqlquery).Tables[0].Select("EmployeeId='" + EmployeeId.Text + "'");
                    flag_CheckCancel = false;
                }
                else
                    if (_id != "") DrSetVal = Current.DtGridData.Select("EmployeeId='" + _id + "'");

                // When flag_First is false, DtVal is filled by GetDataWithSettings. Otherwise
                // DtVal is emptied and gets only the single matched row.
                if (flag_First == false)
                {
                    GetDataWithSettings();
                }
                else
                {
                    DtVal.Rows.Clear();

                    // ImportRow copies the row's values into DtVal. If no row matched, DrSetVal[0]
                    // throws IndexOutOfRangeException, which the outer catch reports.
                    if (_id != "") DtVal.ImportRow(DrSetVal[0]);
                }

                // Each column is bound to the first control with the same name found anywhere
                // under layoutControl_Employee. The switch compares exact runtime type names, so a
                // subclass of these editors, or any other editor type, is skipped.
                foreach (DataRow dr1 in DtVal.Rows)
                {
                    foreach (DataColumn dc in DtVal.Columns)
                    {
                        Control[] ctrl = layoutControl_Employee.Controls.Find((string)dc.ColumnName, true);
                        if (ctrl.Length > 0)
                        {
                            Control Ctl_Source = (Control)ctrl[0];
                            switch (Ctl_Source.GetType().ToString())
                            {
                                case "DevExpress.XtraEditors.TextEdit":
                                    DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)Ctl_Source;
                                    // CreatedBy and ModifyBy read the employee columns of the same
                                    // name here. The party fill in LoadLayoutCtrlValues maps them
                                    // to LoginName and ModifyLogin instead.
                                    if (txt.Name.ToString().Trim() == "CreatedBy")
                                        txt.Text = Convert.ToString(dr1["CreatedBy"]);
                                    else
                                        if (txt.Name.ToString().Trim() == "ModifyBy")
                                        txt.Text = Convert.ToString(dr1["ModifyBy"]);
                                    else
                                        txt.Text = Convert.ToString(dr1[dc.ColumnName]);
                                    break;
                                // ComboBoxEdit controls in the employee layout are not set from
                                // the row and keep whatever value they already had.
                                case "DevExpress.XtraEditors.ComboBoxEdit":
                                    break;
                                case "DevExpress.XtraEditors.CheckEdit":
                                    DevExpress.XtraEditors.CheckEdit cbo1 = (DevExpress.XtraEditors.CheckEdit)Ctl_Source;
                                    // Only the exact string "Y" checks the box. Values such as
                                    // "y", "1", an empty value or DBNull all uncheck it.
                                    if (Convert.ToString(dr1[dc.ColumnName]) == "Y")
                                    {
                                        cbo1.Checked = true;
                                    }
                                    else
                                    {
                                        cbo1.Checked = false;
                                    }
                                    break;
                                case "DevExpress.XtraEditors.DateEdit":
                                    DevExpress.XtraEditors.DateEdit dat = (DevExpress.XtraEditors.DateEdit)Ctl_Source;
                                    // An empty or null date clears the editor. A non-empty value is
                                    // read with DateTime.Parse under the current culture.
                                    if (dr1[dc.ColumnName].ToString() != "")
                                        dat.DateTime = DateTime.Parse(dr1[dc.ColumnName].ToString());
                                    else
                                        dat.EditValue = null;
                                    break;
                               


                            }
                        }

                    }
                }
                // Party details go into two layouts from the same table. This runs after the
                // employee fields, so a party column whose name matches an employee control inside
                // these layouts overwrites it.
                // They are emptied first (the reset of the employee's layout doesn't reach into them).
                Current.ResetBindComboBoxValues(layoutControl5, ""); Current.ResetBindComboBoxValues(layoutControl4, "");
                // Both layouts read the same party table, so a column shown in both gets the same
                // value in each.
                LoadLayoutCtrlValues(layoutControl5, ds_ShowBrowserData.Tables["t_party_master"]);
                LoadLayoutCtrlValues(layoutControl4, ds_ShowBrowserData.Tables["t_party_master"]);
                // Lookup editors are bound only after both the employee and the party values have
                // been written.
                BindLookUPEditorValues();
                // Images--

                pictureEdit1.Image = null; pictureEdit2.Image = null;
                // A picture is looked for only when EmployeeId.Text is non-empty. When the link
                // path list has more than one entry, the second one is used; otherwise the first.
                // Because both pictures were cleared just above, an employee without images shows
                // none.
                if (string.IsNullOrEmpty(EmployeeId.Text) == false)
                {
                    if (Current.FIleLinkPath("Images", "Employee_" + EmployeeId.Text).Count > 0)
                        pictureEdit1.Image = Image.FromFile(Current.FIleLinkPath("Images", "Employee_" + EmployeeId.Text).Count > 1 ? Current.FIleLinkPath("Images", "Employee_" + EmployeeId.Text)[1] : Current.FIleLinkPath("Images", "Employee_" + EmployeeId.Text)[0]);
                }
                // Focus is put on the Description field once the values are loaded.
                Description.Focus();
                // Stretch sizes the photo to the editor whatever the image's own proportions are.
                pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;


                // Show Signature
                if (string.IsNullOrEmpty(EmployeeId.Text) == false)
                {
                    // The signature follows the same rule as the photo, using the Employee_Sign_
                    // prefix and pictureEdit2.
                    if (Current.FIleLinkPath("Images", "Employee_Sign_" + EmployeeId.Text).Count > 0)
                        pictureEdit2.Image = Image.FromFile(Current.FIleLinkPath("Images", "Employee_Sign_" + EmployeeId.Text).Count > 1 ? Current.FIleLinkPath("Images", "Employee_Sign_" + EmployeeId.Text)[1] : Current.FIleLinkPath("Images", "Employee_Sign_" + EmployeeId.Text)[0]);
                }
                pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
                // The family and documents lists are built again for the employee just loaded (empty
                // for a new one), so the previous employee's rows and files are neither shown nor saved under him.
                StrsqlFamilyDetails = "";
                // Calling with a null sender works here because StrsqlFamilyDetails was just
                // emptied, so the family query runs again for eid.
                layoutControlGroup2_Click(null, null);
                // A null sender bypasses the "already bound" check in layoutControlGroup3_Click,
                // so FileList is always replaced.
                layoutControlGroup3_Click(null, null);

            }
            catch (Exception ff)
            {
                // Only the message text is shown; steps that already ran are not undone.
                DevExpress.XtraEditors.XtraMessageBox.Show(ff.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies each row of DtData into the same-named controls under layout, searching
        /// recursively. With several rows the last one wins, and an empty table leaves every
        /// control unchanged. Unlike the employee fill, ComboBoxEdit and LookUpEdit controls are
        /// set here, and an empty date leaves the DateEdit untouched. There is no catch here, so an
        /// error, such as a missing LoginName or ModifyLogin column when a CreatedBy or ModifyBy
        /// control exists, reaches the caller's handler.
        /// </summary>
        internal void LoadLayoutCtrlValues(DevExpress.XtraLayout.LayoutControl layout, DataTable DtData)
        {
            foreach (DataRow dr1 in DtData.Rows)
            {
                foreach (DataColumn dc in DtData.Columns)
                {
                    Control[] ctrl = layout.Controls.Find((string)dc.ColumnName, true);
                    if (ctrl.Length > 0)
                    {
                        Control Ctl_Source = (Control)ctrl[0];
                        switch (Ctl_Source.GetType().ToString())
                        {
                            case "DevExpress.XtraEditors.TextEdit":
                                DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)Ctl_Source;
                                // The CreatedBy and ModifyBy controls show the LoginName and
                                // ModifyLogin columns of DtData, not the columns named after the
                                // controls.
                                if (txt.Name.ToString().Trim() == "CreatedBy")
                                    txt.Text = Convert.ToString(dr1["LoginName"]);
                                else
                                    if (txt.Name.ToString().Trim() == "ModifyBy")
                                    txt.Text = Convert.ToString(dr1["ModifyLogin"]);
                                else
                                    txt.Text = Convert.ToString(dr1[dc.ColumnName]);
                                break;
                            case "DevExpress.XtraEditors.ComboBoxEdit":

                                DevExpress.XtraEditors.ComboBoxEdit cbo = (DevExpress.XtraEditors.ComboBoxEdit)Ctl_Source;
                                // A DBNull value leaves the combo unchanged. Only the reset that
                                // SetPosition does beforehand clears stale values.
                                if (dr1[dc.ColumnName] != System.DBNull.Value)
                                    cbo.EditValue = dr1[dc.ColumnName].ToString();
                                break;
                            case "DevExpress.XtraEditors.CheckEdit":
                                DevExpress.XtraEditors.CheckEdit cbo1 = (DevExpress.XtraEditors.CheckEdit)Ctl_Source;
                                if (Convert.ToString(dr1[dc.ColumnName]) == "Y")
                                {
                                    cbo1.Checked = true;
                                }
                                else
                                {
                                    cbo1.Checked = false;
                                }
                                break;
                            case "DevExpress.XtraEditors.DateEdit":
                                DevExpress.XtraEditors.DateEdit dat = (DevExpress.XtraEditors.DateEdit)Ctl_Source;
                                // An empty date does not clear the editor here, unlike in
                                // SetPosition.
                                if (dr1[dc.ColumnName].ToString() != "")
                                    dat.DateTime = DateTime.Parse(dr1[dc.ColumnName].ToString());
                                break;
                            case "DevExpress.XtraEditors.LookUpEdit":
                                DevExpress.XtraEditors.LookUpEdit lku = (DevExpress.XtraEditors.LookUpEdit)Ctl_Source;
                                // The lookup value is assigned as a string, whatever type the
                                // column holds.
                                if (dr1[dc.ColumnName] != System.DBNull.Value)
                               
                                lku.EditValue = dr1[dc.ColumnName].ToString();
                           
                                break;
                           
                        }
                    }

                }
            }


        }

        internal void SetPicture(
            )
        {
            try
            {

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Appends a family row to the table bound to gridControl_FamilyDetails with the next
        /// SeqNo. If the grid has no DataTable bound, the cast yields null and NewRow throws, which
        /// the catch reports.
        /// </summary>
        private void addRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ds_ShowBrowserData != null)
                {
                    DataRow newdr = ((DataTable)gridControl_FamilyDetails.DataSource).NewRow();
                    int SeqNo = 0;
                    if (((DataTable)gridControl_FamilyDetails.DataSource).Rows.Count > 0)
                    {
                        // The next number comes from the largest existing SeqNo: for rows 1, 2 and
                        // 5 the new row gets 6. If every SeqNo is DBNull, Max returns DBNull and
                        // Convert.ToInt32 throws.
                        SeqNo = Convert.ToInt32(((DataTable)gridControl_FamilyDetails.DataSource).Compute("Max(SeqNo)", ""));
                        SeqNo = SeqNo + 1;
                    }
                    else
                    {
                        SeqNo = 1;
                    }
                    newdr["SeqNo"] = SeqNo;
                    ((DataTable)gridControl_FamilyDetails.DataSource).Rows.Add(newdr);
                    // The same table is assigned to DataSource again once the row has been added.
                    gridControl_FamilyDetails.DataSource = (DataTable)gridControl_FamilyDetails.DataSource;
                    
                }

            }
            catch (Exception ex)
            {
                // This handler shows ex.ToString(), which includes the stack trace, while the
                // others show only ex.Message.
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// A family row is removed only when no document detail exists for the same EmployeeId and
        /// SeqNo. For employee E1 and SeqNo 3 the filter is "EmployeeId='E1' and SeqNo='3'". The
        /// whole t_employee_doc_detail table is fetched and then filtered in memory. With no
        /// focused row, GetDataRow returns null and dr["SeqNo"] throws, which the catch reports.
        /// </summary>
        private void removeRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int rowid = gridView_FamilyDetails.FocusedRowHandle;
               
                DataRow dr = this.gridView_FamilyDetails.GetDataRow(rowid);
                
                if (Current.NodeService.ExecuteSelectStatement(Current.Profile, "Select * from t_employee_doc_detail").Tables[0].Select("EmployeeId='" + EmployeeId.Text + "' and SeqNo='" + dr["SeqNo"] + "'").Length > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("First delete record for document.", "iReckoner", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                // The row is deleted only from the grid's bound table.
                gridView_FamilyDetails.DeleteRow((int)gridView_FamilyDetails.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Removes the focused document row without any dependency check.
        /// </summary>
        private void removeRowToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
               

                gridView_Document.DeleteRow(gridView_Document.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Lets the user pick one file and writes its name, size, full path and extension into the
        /// focused document row. Every exception, including file access errors, is swallowed
        /// without a message.
        /// </summary>
        private void AddFile(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();

                dlg.Multiselect = false;
                dlg.Title = "Select File To Attech";
                DialogResult Res = dlg.ShowDialog();
                if (Res == DialogResult.OK)
                {

                    FileInfo finfo = new FileInfo(dlg.FileName);
                    string name = finfo.Name;
                    string fullname = finfo.FullName;
                    string ext = finfo.Extension;
                    // Integer division rounds down, so a 1536-byte file shows "1 KB " and an
                    // 800-byte file shows "0 KB ".
                    string len = (finfo.Length / 1024).ToString() + " KB ";
                    if (name.Length > 0)
                    {
                        // This is read before the cell is overwritten. An empty FileName marks the
                        // blank row created by AddNewRow, and filling it is what triggers a fresh
                        // blank row below.
                        bool addrow = string.IsNullOrEmpty(Convert.ToString(gridView_Document.GetFocusedRowCellDisplayText("FileName")));
                        gridView_Document.SetFocusedRowCellValue("FileName", name);
                        gridView_Document.SetFocusedRowCellValue("FileSize", len);
                        gridView_Document.SetFocusedRowCellValue("FilePath", fullname);
                        gridView_Document.SetFocusedRowCellValue("FileType", ext);

                        // Focus is moved off the filled row before a new row is requested.
                        gridView_Document.FocusedRowHandle = -1;
                        if (addrow == true) gridView_Document.AddNewRow();

                    }

                }
            }

            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Runs when the Delete cell is double-clicked. There is no try block here, so an error
        /// goes to the caller.
        /// </summary>
        private void DeleteFile(object sender, EventArgs e)
        {
            gridView_Document.DeleteRow(gridView_Document.FocusedRowHandle);
        }

        /// <summary>
        /// Each employee loaded (sender null) rebuilds the document table empty; opening the Documents tab builds it only
        /// when none is bound yet, so documents attached before the tab was left stay. Every build also attaches another
        /// CustomDrawRowIndicator handler.
        /// The column setup after binding assumes the grid creates columns from the DataTable.
        /// </summary>
        private void layoutControlGroup3_Click(object sender, EventArgs e)
        {
          try
            {
                // The same DataTable instance still being bound means the tab was opened again for
                // the same employee, so the current list is kept.
                if (sender != null && gridControl_Document.DataSource == FileList) return;
                // Replacing the field discards any documents listed for the previous employee.
                FileList = new DataTable();
              
                // Every column, including SeqNo, holds strings.
                FileList.Columns.Add("SeqNo", typeof(string));
                FileList.Columns.Add("FileName", typeof(string));
                FileList.Columns.Add("FileType", typeof(string));
                FileList.Columns.Add("FileSize", typeof(string));
                FileList.Columns.Add("FilePath", typeof(string));
                FileList.Columns.Add("FileAdd", typeof(string));
                FileList.Columns.Add("Delete", typeof(string));


                // Read-only, unfocusable button editors that act only on double-click: r1 removes
                // the row and r2 opens the file picker.
                DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit r1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                r1.ReadOnly = true;
                r1.AllowFocused = false;
                r1.DoubleClick += new System.EventHandler(this.DeleteFile);
                DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit r2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                r2.ReadOnly = true;
                r2.AllowFocused = false;
                r2.DoubleClick += new System.EventHandler(this.AddFile);
                

                gridControl_Document.DataSource = FileList;

                // The columns are looked up by name after binding. If one is missing, the null
                // column throws and the catch reports it.
                gridView_Document.Columns["Delete"].ColumnEdit = r1;
                gridView_Document.Columns["Delete"].OptionsColumn.ReadOnly = true;
                gridView_Document.Columns["FileAdd"].ColumnEdit = r2;
                gridView_Document.Columns["FileAdd"].OptionsColumn.ReadOnly = true;


                // Creates the blank row that AddFile fills on the first pick.
                gridView_Document.AddNewRow();
                gridView_Document.IndicatorWidth = 30;
                gridView_Document.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_Document_CustomDrawRowIndicator);
                gridView_Document.Columns["SeqNo"].Visible = false;

             }
                
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

          
        }
     
        private void gridView_Document_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
        }

        private void gridControl_FamilyDetails_Load(object sender, EventArgs e)
        {
            try
            {
               
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Attaches ShownEditor every time the grid raises Load, so repeated Load events add
        /// further handlers.
        /// </summary>
        private void gridControl_Document_Load(object sender, EventArgs e)
        {
            this.gridView_Document.ShownEditor += new System.EventHandler(this.gridView_Document_ShownEditor);
        }

        /// <summary>
        /// Stops the relation-name lookup when the focused document row has no RelationType. With
        /// no focused row or no such column, the lookup throws and the message shows the exception
        /// text.
        /// </summary>
        private void repositoryItemLookUpEditRelationNameFamily_Click(object sender, EventArgs e)
        {
            try
            {
                {
                    if (gridView_Document.GetDataRow(gridView_Document.FocusedRowHandle)["RelationType"].ToString() == "")
                    {
                        XtraMessageBox.Show("Select RelationType first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets SeqNo and StepNo on the focused document row from the chosen name and the
        /// RelationType stored by the type handler. SeqNo is taken from DsForm.Tables[2] when a
        /// matching row exists there, otherwise from Tables[1]. If neither has a match, [0] throws
        /// and the catch reports it, as it does when EditValue is null.
        /// </summary>
        private void repositoryItemLookUpEditRelationNameFamily_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                ValueRelationName = ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue.ToString();
                DataRow dr = gridView_Document.GetDataRow(gridView_Document.FocusedRowHandle);
               DataTable dt1=((DataTable)gridControl_Document.DataSource).Copy();
                int seqno = -1;
                if (DsForm.Tables[2].Select("RelationType='" + ValueRelationType + "' and RelationName='" + ValueRelationName + "'").Length > 0)
                {
                    seqno = Convert.ToInt32(DsForm.Tables[2].Select("RelationType='" + ValueRelationType + "'and RelationName='" + ValueRelationName + "'")[0]["SeqNo"]);
                }
                else
                {
                    seqno = Convert.ToInt32(DsForm.Tables[1].Select("RelationType='" + ValueRelationType + "'and RelationName='" + ValueRelationName + "'")[0]["SeqNo"]);
                }
                dr["SeqNo"] = seqno;
                int j = -1;
                if (((DataTable)gridControl_Document.DataSource).Select("RelationType='" + ValueRelationType + "' and RelationName='" + ValueRelationName + "' and SeqNo='" + dr["SeqNo"].ToString() + "'").Length > 0)
                {
                    // StepNo counts up within one type, name and SeqNo: if those rows already hold
                    // StepNo 1 and 2, this row gets 3. SeqNo is compared as text.
                    j = Convert.ToInt32(((DataTable)gridControl_Document.DataSource).Compute("Max(StepNo)", "RelationType='" + ValueRelationType + "'and RelationName='" + ValueRelationName + "' and SeqNo='" + dr["SeqNo"].ToString() + "'")) + 1;
                }
                else
                    j = 1;
                dr["StepNo"] = j;
                    
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
            
        }

        /// <summary>
        /// The chosen type is kept in ValueRelationType for the name handler, and RelationName is
        /// cleared so a name from the old type cannot remain.
        /// </summary>
        private void repositoryItemLookUpEditRelationTypeFamily_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                

                 ValueRelationType = ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue.ToString();
                 DataRow dr = gridView_Document.GetDataRow(gridView_Document.FocusedRowHandle);
                dr["RelationName"] = "";
            
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// When the RelationName editor opens, its list is narrowed to the entries whose ID equals
        /// the row's RelationType. The full list is fetched from the service each time.
        /// CopyToDataTable throws InvalidOperationException when no entry matches, which the catch
        /// reports.
        /// </summary>
        private void gridView_Document_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                
                if (gridView_Document.FocusedColumn.FieldName == "RelationName")
                {  
                    DevExpress.XtraEditors.LookUpEdit edit = (DevExpress.XtraEditors.LookUpEdit)gridView_Document.ActiveEditor;
                    DataTable dtb = Current.NodeService.GetPreQueryData(Current.Profile, "RelationName", "Employee", Convert.ToInt32(Current.TYPE.MASTER)).Tables[0];
                    if (gridView_Document.GetDataRow(gridView_Document.FocusedRowHandle)["RelationType"].ToString() == "")
                    {
                        XtraMessageBox.Show("Select RelationType first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Returning here keeps whatever DataSource the editor had before.
                        return;
                    }
                    DataTable dr1 = dtb.Select("ID='" + gridView_Document.GetDataRow(gridView_Document.FocusedRowHandle)["RelationType"] + "'").CopyToDataTable();
                    edit.Properties.DataSource = dr1;
                }
                    else
                        if (gridView_Document.FocusedColumn.FieldName == "RelationType")
                        {
                            // Opening the RelationType editor resets StepNo to 1, and a later name
                            // choice recomputes it.
                            gridView_Document.GetDataRow(gridView_Document.FocusedRowHandle)["StepNo"] ="1";

                        }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void repositoryItemLookUpEditRelationTypeFamily_Click(object sender, EventArgs e)
        {
        }

        private void gridControl_Components_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds and binds the family grid only while StrsqlFamilyDetails is empty. Later clicks
        /// do nothing until SetPosition clears it.
        /// </summary>
        private void layoutControlGroup2_Click(object sender, EventArgs e)
        {
            try
            {
                // The family details load once per employee: SetPosition resets StrsqlFamilyDetails
                // and calls this. The table is added only if it is missing.
                if (StrsqlFamilyDetails == "")
                {
                    // Quotes in eid are doubled, so E'1 becomes 'E''1'. A null eid is treated as
                    // an empty id.
                    StrsqlFamilyDetails = "select SeqNo as 'SeqNo',EmployeeId,RelationType as 'RelationType',RelationName as 'RelationName',BirthDate ,Gender,Education,Occupation,MarriageDate ,Nationality,Remarks from t_employee_family_detail where EmployeeId='" + (eid ?? "").Replace("'", "''") + "'";

                    DataTable tempTable = null;

                    tempTable = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrsqlFamilyDetails).Tables[0].Copy();
                    tempTable.TableName = "t_employee_family_detail";
                    // If a table with this name is already in the set, it is kept and the new
                    // query result is dropped.
                    if (ds_ShowBrowserData.Tables["t_employee_family_detail"] == null)
                        ds_ShowBrowserData.Tables.Add(tempTable);

                    // With no employee id, the grid gets an empty clone of the schema, and rows
                    // added there are not part of ds_ShowBrowserData. Otherwise the grid edits the
                    // table inside the set directly.
                    if (EmployeeId.Text == "")
                        gridControl_FamilyDetails.DataSource = ds_ShowBrowserData.Tables["t_employee_family_detail"].Clone();
                    else
                        gridControl_FamilyDetails.DataSource = ds_ShowBrowserData.Tables["t_employee_family_detail"];

                    
                    gridView_FamilyDetails.Columns["EmployeeId"].Visible = false;



                    // SeqNo is assigned by addRowToolStripMenuItem_Click, so it is not editable in
                    // the grid.
                    gridView_FamilyDetails.Columns["SeqNo"].OptionsColumn.ReadOnly = true;
                    gridView_FamilyDetails.Columns["SeqNo"].Width = 45;
                    
                    

                    DataSet dss = null;
                    foreach (GridColumn clm in gridView_FamilyDetails.Columns)
                    {
                        if (clm.FieldName == "RelationType")
                        {
                            dss = Current.NodeService.GetPreQueryData(Current.Profile, "RelationType", "Employee", Convert.ToInt32(Current.TYPE.MASTER));
                            RepositoryItemLookUpEdit edit = new RepositoryItemLookUpEdit();
                            // An empty NullText shows a blank cell rather than the editor's
                            // default text when no value is set.
                            edit.NullText = "";
                            edit.DataSource = dss.Tables[0];
                            // The cell stores the ID and shows the Name. Gender uses the same
                            // pattern below.
                            edit.DisplayMember = "Name";
                            edit.ValueMember = "ID";
                           
                            clm.ColumnEdit = edit;
                        }
                        else
                        if (clm.FieldName == "Gender")
                        {
                            dss = Current.NodeService.GetPreQueryData(Current.Profile, "Gender", "Employee", Convert.ToInt32(Current.TYPE.MASTER));
                            RepositoryItemLookUpEdit edit = new RepositoryItemLookUpEdit();
                            edit.NullText = "";
                            edit.DataSource = dss.Tables[0];
                            edit.DisplayMember = "Name";
                            edit.ValueMember = "ID";
                            clm.ColumnEdit = edit;
                        }
                    }
                    // The Tag records which employee id the grid was loaded for.
                    gridControl_FamilyDetails.Tag = EmployeeId.Text;
                }
                else
                {
                }
            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void layoutControlGroup4_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ReasonForLeaving is enabled only when the leaving date has both a value and visible
        /// text. Clearing the date disables the field but does not erase its text.
        /// </summary>
        private void LeavingDate_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.DateEdit dt = (DevExpress.XtraEditors.DateEdit)sender;
                if (dt.EditValue != null && dt.Text!="")
                {
                    ReasonForLeaving.Enabled = true;
                }
                else
                {
                    ReasonForLeaving.Enabled = false;
                }
            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MaritalStatus_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // MarriageDate is enabled only for the marital status value "M". A null value, or
                // any other value, disables it.
                if (MaritalStatus.EditValue != null && ((DevExpress.XtraEditors.LookUpEdit)MaritalStatus).EditValue.ToString() == "M")
                    MarriageDate.Enabled = true;
                else
                    MarriageDate.Enabled = false;

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
