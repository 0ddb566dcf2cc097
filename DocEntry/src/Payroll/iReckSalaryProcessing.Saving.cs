/*
 * Loads a saved salary document into three grids for editing, and writes the grids back through
 * the node service as one document data set. ApplyModify runs a three-statement query for day,
 * value and amount rows joined to employee names. It merges them into DtGrid1, DtGrid2 and
 * DtGrid3, and marks matched employees in ArrList, objEmployeeRowHandle and the check box column.
 * Save validates the form, then builds a header row, the selected DtGrid1 rows, copies of DtGrid2,
 * DtGrid3 and DtDocAuth, and sends them with SaveDocument as type 1 or type 2. Save passes control
 * to SaveDocumentAndLayout when EditFlag is set and Txt_DocNo has text; that method can also store
 * the three grid layouts under a template name before saving the document.
 */
using System;
using System.Data;
using System.IO.Compression;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Reckoner.References;

namespace Payroll
{
    public partial class iReckSalaryProcessing : ParentReferenceXtraFrom
    {
        #region Methods

        /// <summary>
        /// Doubles every single quote so the value can sit inside the single-quoted literals of the
        /// concatenated SQL below, e.g. a'b becomes a''b. Null is returned as null, and string
        /// concatenation then turns it into an empty literal.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void ApplyModify()
        {
            try
            {
                Modify = true;
                if (StatusCode == "1")
                {
                    layoutControlGroup3.Shown -= layoutControlGroup3_Shown;
                    layoutControlGroup4.Shown -= layoutControlGroup4_Shown;
                }
                gridView1.CellValueChanged -= gridViewCellValueChanged;
                // MonthDays is the day number of LastDateOfSelectedMonth as a string literal
                // column, e.g. 31 for a month ending on the 31st. The three statements are joined
                // by semicolons, so the result holds Tables[0] day rows, Tables[1] value rows and
                // Tables[2] amount rows, each ordered by EmployeeId.
                string strQry = "Select t_doc_sal_day_trans.*,'" + Convert.ToString(LastDateOfSelectedMonth.Day) + "'" +
                         " As 'MonthDays', EmployeeRefId,CONCAT(isnull(EmployeeFirstName,''), ' ', isnull(EmployeeMidName,''), ' ', isnull(EmployeeLastName,'')) As 'Employee'" +
                         " from t_doc_sal_day_trans join t_employee_master on t_doc_sal_day_trans.EmployeeId=t_employee_master.EmployeeId" +
                         " where UnitID='" + EscapeSqlValue(UnitId) + "'" +
                         "  and Docid ='" + EscapeSqlValue(DocId) + "'" +
                         " and DocType='" + EscapeSqlValue(DocType) + "'" +
                         "   and DocNo='" + EscapeSqlValue(DocNo) + "'" +
                         " order by t_employee_master.EmployeeId ;";
                strQry += "  Select t_doc_sal_val_trans .*,'" + Convert.ToString(LastDateOfSelectedMonth.Day) + "'" +
                            " As 'MonthDays', EmployeeRefId,CONCAT(isnull(EmployeeFirstName,''), ' ', isnull(EmployeeMidName,''), ' ', isnull(EmployeeLastName,'')) As 'Employee'" +
                         " from t_doc_sal_val_trans join t_employee_master on t_doc_sal_val_trans.EmployeeId=t_employee_master.EmployeeId" +
                         " where UnitID='" + EscapeSqlValue(UnitId) + "'" +
                         "  and Docid ='" + EscapeSqlValue(DocId) + "'" +
                         " and DocType='" + EscapeSqlValue(DocType) + "'" +
                         "   and DocNo='" + EscapeSqlValue(DocNo) + "'" +
                         " order by t_employee_master.EmployeeId;";
                strQry += "  Select t_doc_sal_amount_trans .*,'" + Convert.ToString(LastDateOfSelectedMonth.Day) + "'" +
                            " As 'MonthDays', EmployeeRefId,CONCAT(isnull(EmployeeFirstName,''), ' ', isnull(EmployeeMidName,''), ' ', isnull(EmployeeLastName,'')) As 'Employee'" +
                         " from t_doc_sal_amount_trans join t_employee_master on t_doc_sal_amount_trans.EmployeeId=t_employee_master.EmployeeId" +
                         " where UnitID='" + EscapeSqlValue(UnitId) + "'" +
                         "  and Docid ='" + EscapeSqlValue(DocId) + "'" +
                         " and DocType='" + EscapeSqlValue(DocType) + "'" +
                         "   and DocNo='" + EscapeSqlValue(DocNo) + "'" +
                         " order by t_employee_master.EmployeeId;";
                // One round trip returns all three result sets; DsModify keeps them for the loops
                // below.
                DsModify = Current.NodeService.ExecuteSelectStatement(Profile, strQry);
                DataRow dr;
                DataView dvEmp = DsModify.Tables[0].DefaultView;
                // Each grid row's EmployeeId filters the day rows. On a match, every column that
                // DtGrid1 also has is copied into that employee's DtGrid1 row, and the grid row is
                // recorded and ticked. Employees with no stored day row stay unticked.
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    dvEmp.RowFilter = "EmployeeId='" + Convert.ToString(gridView1.GetRowCellValue(i, "EmployeeId")) + "'";
                    if (dvEmp.Count > 0)
                    {
                        foreach (DataColumn dc in DsModify.Tables[0].Columns)
                        {
                            if (DtGrid1.Columns.Contains(dc.ColumnName))
                            {
                                // Only columns present in both tables are copied; query columns
                                // missing from DtGrid1 are dropped. The target row is the first
                                // DtGrid1 row with the same EmployeeId.
                                DtGrid1.Select("EmployeeId='" + dvEmp[0]["EmployeeId"].ToString() + "'")[0][dc.ColumnName] = dvEmp[0][dc.ColumnName];
                            }
                        }
                        // ArrList holds grid row handles; a non-empty ArrList is what lets Save go
                        // past its employee check. objEmployeeRowHandle uses the EmployeeId as
                        // both key and value.
                        ArrList.Add(Convert.ToInt32(i));
                        objEmployeeRowHandle.Add(Convert.ToInt32(gridView1.GetRowCellValue(i, "EmployeeId")), Convert.ToInt32(gridView1.GetRowCellValue(i, "EmployeeId")));
                        gridView1.SetRowCellValue(i, "CheckMarkSelection", true);
                    }
                }
                // decPara is reused as the TryParse output in both copy loops below.
                decimal decPara = 0;
                // Each value row becomes a new DtGrid2 row. Any column whose text parses as a
                // decimal is stored as its absolute value, e.g. -1500.50 becomes 1500.50. UnitId
                // and DocType keep their raw value, so a text such as 0000 is not turned into 0.
                foreach (DataRow drow in DsModify.Tables[1].Rows)
                {
                    dr = DtGrid2.NewRow();
                    foreach (DataColumn dc in DsModify.Tables[1].Columns)
                    {
                        if (DtGrid2.Columns.Contains(dc.ColumnName))
                        {
                            if (decimal.TryParse(Convert.ToString(drow[dc.ColumnName]), out decPara) && dc.ColumnName != "UnitId" && dc.ColumnName != "DocType")
                            {
                                dr[dc.ColumnName] = Math.Abs(decPara);
                            }
                            else
                            {
                                dr[dc.ColumnName] = drow[dc.ColumnName];
                            }
                        }
                        // The remarks come from the first amount row of the same employee in
                        // Tables[2]. Because index 0 is taken, every employee in the value rows is
                        // expected to have an amount row. The check sits inside the column loop,
                        // so it repeats once per column with the same result.
                        if (dr.Table.Columns.Contains("DocRemarks"))
                        {
                            dr["DocRemarks"] = DsModify.Tables[2].Select("EmployeeId='" + drow["EmployeeId"] + "'")[0]["DocRemarks"];
                        }
                    }
                    DtGrid2.Rows.Add(dr);
                }
                // Sorting the view by the concatenated Employee name orders the bound grid rows by
                // name instead of the query's EmployeeId order.
                DtGrid2.DefaultView.Sort = "Employee";
                gridView2.Columns["DocRemarks"].Visible = true;
                // Amount rows are copied into DtGrid3 with the same rules as DtGrid2. Only columns
                // DtGrid3 shares are copied, numbers become absolute values, and UnitId and
                // DocType are kept as they are.
                foreach (DataRow drow in DsModify.Tables[2].Rows)
                {
                    dr = DtGrid3.NewRow();
                    foreach (DataColumn dc in DsModify.Tables[2].Columns)
                    {
                        if (DtGrid3.Columns.Contains(dc.ColumnName))
                        {
                            if (drow[dc.ColumnName] == null || drow[dc.ColumnName] == (object)"")
                            {
                                dr[dc.ColumnName] = DBNull.Value;
                            }
                            else
                            {
                                if (decimal.TryParse(Convert.ToString(drow[dc.ColumnName]), out decPara) && dc.ColumnName != "UnitId" && dc.ColumnName != "DocType")
                                {
                                    dr[dc.ColumnName] = Math.Abs(decPara);
                                }
                                else
                                {
                                    dr[dc.ColumnName] = drow[dc.ColumnName];
                                }
                            }
                        }
                    }
                    DtGrid3.Rows.Add(dr);
                }
                // DtGrid3 is ordered by name like DtGrid2, and its DocRemarks column is shown just
                // below.
                DtGrid3.DefaultView.Sort = "Employee";
                gridView3.Columns["DocRemarks"].Visible = true;
                gridView1.CellValueChanged += gridViewCellValueChanged;
            }
            catch (Exception ex)
            {
                gridView1.CellValueChanged += gridViewCellValueChanged;
                XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //Insert from grid bound data into Header, Another grid bound data can be insterted from datacolumn fidderence
        private void Save()
        {
            //Validation, Validate gid all informations
            if (!EditFlag || Txt_DocNo.Text == "")
            {
                // This branch handles new documents, and existing documents whose Txt_DocNo is
                // empty. The checks run in order: template exists, edit flag, template chosen,
                // financial year, period, view-only. The first failure warns and returns before
                // the waiting panel is shown.
                if (!isTemplateExist)
                {
                    XtraMessageBox.Show("Template does not exit", "Reckoner3",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    // EditFlag can only be true here when Txt_DocNo is empty, because the outer
                    // condition sends the other edit case to SaveDocumentAndLayout.
                    if (EditFlag)
                    {
                        XtraMessageBox.Show("Document is in edit mode So you can not save document. Please Reload Document to proceed further.", "Reckoner3",
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (TemplateName.SelectedIndex == -1)
                    {
                        XtraMessageBox.Show("Please Select Template to Proceed further.", "Reckoner3",
                                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (Convert.ToString(FinancialYear.EditValue) == "")
                    {
                        XtraMessageBox.Show("Please Select Financial Year to Proceed further.", "Reckoner3",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (Convert.ToString(PeriodId.EditValue) == "")
                    {
                        XtraMessageBox.Show("Please Select Period to Proceed further.", "Reckoner3",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (ViewOnly)
                    {
                        XtraMessageBox.Show("This is view mode.You can not save the document.", "Reckoner3",
                                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The waiting panel is hidden at the end of the method. The two early returns
                    // inside this block hide it themselves, because they skip that final cleanup.
                    HideShowWaitingPanel("Initiating Save.....",true,true);
                    if (dxValidationProvider1.Validate() && !dxErrorProvider1.HasErrors)
                    {
                        try
                        {
                            // An empty ArrList means no employee was recorded as selected, and the
                            // save stops with a warning.
                            if (ArrList.Count > 0)
                            {
                                // A non-empty SrNo from an earlier save in this session blocks
                                // saving the same new document again. When Modify is set, the
                                // block is bypassed.
                                if (SrNo.Trim() != "" && !Modify)
                                {
                                    XtraMessageBox.Show("Document is already Saved: " + SrNo, "Reckoner3",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    // Focus is taken off gridView3 and gridView2 before
                                    // CalculateSalary runs over their data.
                                    gridView3.FocusedRowHandle = -1;
                                    gridView2.FocusedRowHandle = -1;
                                    CalculateSalary();
                                    Current.SetTextForUpdateInfo("Adding header table.");
                                    Application.DoEvents();
                                    DataSet ds = new DataSet();
                                    // The where 1=2 condition returns no rows, only the
                                    // t_doc_header columns. Copy detaches the table from the
                                    // returned DataSet, because a DataTable can belong to only one
                                    // DataSet at a time.
                                    DataTable dt = Current.NodeService.ExecuteSelectStatement(Profile,"Select * from t_doc_header where 1=2").Tables[0].Copy();
                                    dt.TableName = "HEADER";
                                    DataRow drRow = dt.NewRow();

                                    drRow["UnitId"] = this.UnitId;
                                    drRow["DocId"] = this.DocId;
                                    drRow["DocType"] = this.DocType;
                                    // DocNo is filled only when modifying. A new document leaves
                                    // it unset, and the string that SaveDocument returns is kept
                                    // in SrNo.
                                    if (Modify)
                                        drRow["DocNo"] = this.DocNo;
                                    // CurrencyRate, CurrencyId and Status are written as fixed
                                    // strings for every saved header.
                                    drRow["CurrencyRate"] = "1";
                                    drRow["CurrencyId"] = "000";
                                    drRow["Status"] = "1";
                                    if (Modify)
                                    {
                                        // Substring keeps the first ten characters of the label
                                        // text. A label shorter than ten characters throws, and
                                        // the catch below reports it.
                                        drRow["DocDate"] = Lbl_Docdate.Text.Substring(0, 10);
                                        // Info1 joins the template value and a revision with a
                                        // slash. A modified document uses its own DocRevNo, while
                                        // a new one uses LatestReviosionNo.
                                        drRow["Info1"] = TemplateName.EditValue.ToString() + "/" + DocRevNo.ToString();
                                        // The existing header's CreatedDate is reused, so a
                                        // modified document keeps its first creation time. If the
                                        // query returns no row or an empty value, the current
                                        // local time is written as yyyy-MM-dd HH:mm:ss.
                                        DataSet ds1 = Current.NodeService.ExecuteSelectStatement(Profile,"select CreatedDate from t_doc_header where DocId='30000083' and DocType='0000' and Docno='" + EscapeSqlValue(DocNo) + "'");
                                        if (ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0] != null && ds1.Tables[0].Rows.Count > 0 && Convert.ToString(ds1.Tables[0].Rows[0][0]) != "")
                                            drRow["CreatedDate"] = Convert.ToString(ds1.Tables[0].Rows[0][0]);
                                        else
                                            drRow["CreatedDate"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                    else
                                    {
                                        drRow["DocDate"] = LastDateOfSelectedMonth.ToString();
                                        drRow["Info1"] = TemplateName.EditValue.ToString() + "/" + LatestReviosionNo.ToString();
                                         drRow["CreatedBy"] = Current.UserId;
                                        drRow["CreatedDate"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                    drRow["DocSlNo"] = DocSlNo.Text.Trim();
                                    drRow["CreatedBy"] = UserId;
                                    dt.Rows.Add(drRow);
                                    if (!ds.Tables.Contains(dt.TableName)) ds.Tables.Add(dt);
                                    // SeqNo numbers the selected rows in view order, e.g.
                                    // selecting view rows 0 and 2 of three gives them SeqNo 1 and
                                    // 2. The numbers are also written back into DtGrid1 itself.
                                    int SeqNo = 1;
                                    DataTable DtGrid1new;
                                    // Clone gives an empty table with DtGrid1's schema and name.
                                    // ImportRow then copies each selected row's values into it.
                                    DtGrid1new = DtGrid1.Copy().Clone();
                                    for (int j = 0; j < gridView1.RowCount; j++)
                                    {
                                        if (Selection1.IsRowSelected(j))
                                        {
                                            // GetDataSourceRowIndex maps the view row handle,
                                            // which follows the grid's sorting and filtering, to
                                            // the matching row index in DtGrid1.
                                            DataRow drDtGrd1 = DtGrid1.Rows[gridView1.GetDataSourceRowIndex(j)];
                                            drDtGrd1["SeqNo"] = Convert.ToString(SeqNo);
                                            if (Modify) drDtGrd1["SalaryPeriod"] = Lbl_Docdate.Text.ToString();
                                            DtGrid1new.ImportRow(drDtGrd1);
                                            SeqNo++;
                                        }
                                    }
                                    Current.SetTextForUpdateInfo("");
                                    Application.UseWaitCursor = false;
                                    Application.DoEvents();

                                    // When modifying, a count smaller than the grid's row count
                                    // means some employees are unselected. Answering No hides the
                                    // panel and returns without saving, but the SeqNo and
                                    // SalaryPeriod values already written into DtGrid1 remain.
                                    if (DtGrid1new.Rows.Count != gridView1.RowCount && Modify)
                                    {
                                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Data for unselected employees will be lost." + Environment.NewLine + "Do you want to continue?", "Reckoner3",MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                                        {
                                            HideShowWaitingPanel("", false, false);
                                            return;
                                        }
                                    }
                                    ds.Tables.Add(DtGrid1new);
                                    Current.SetTextForUpdateInfo("Adding detail tables.");
                                    Application.DoEvents();

                                    // Any table already in ds under these names is removed, so the
                                    // copies added below do not hit a duplicate table name.
                                    if (ds.Tables.Contains("t_doc_sal_val_trans")) ds.Tables.Remove("t_doc_sal_val_trans");
                                    if (ds.Tables.Contains("t_doc_sal_amount_trans")) ds.Tables.Remove("t_doc_sal_amount_trans");
                                    if (ds.Tables.Contains("t_sa_doc_auths")) ds.Tables.Remove("t_sa_doc_auths");

                                    // AcceptChanges marks every row Unchanged, so the copies sent
                                    // in ds carry no Added or Modified row states.
                                    DtGrid2.AcceptChanges();
                                    DtGrid3.AcceptChanges();
                                    if (Modify)
                                    {
                                        // Row j is a gridView1 row. The rows of its selected
                                        // employee are found in DtGrid2 and DtGrid3 by EmployeeId.
                                        for (int j = 0; j < gridView1.RowCount; j++)
                                        {
                                            if (Selection1.IsRowSelected(j))
                                            {
                                                // Each selected employee's value rows in DtGrid2 get
                                                // the full label text as SalaryPeriod. The amount
                                                // rows below get only its first ten characters.
                                                foreach (DataRow drDtGrd2 in DtGrid2.Select("EmployeeId='" + Convert.ToString(gridView1.GetRowCellValue(j, "EmployeeId")) + "'"))
                                                    drDtGrd2["SalaryPeriod"] = Lbl_Docdate.Text.ToString();
                                             }
                                        }
                                        for (int j = 0; j < gridView1.RowCount; j++)
                                        {
                                            if (Selection1.IsRowSelected(j))
                                            {
                                                foreach (DataRow drDtGrd3 in DtGrid3.Select("EmployeeId='" + Convert.ToString(gridView1.GetRowCellValue(j, "EmployeeId")) + "'"))
                                                    drDtGrd3["SalaryPeriod"] = Lbl_Docdate.Text.Substring(0, 10);
                                            }
                                        }
                                    }
                                    // Copies carry schema, data and table name, so ds is
                                    // unaffected by later edits to the bound tables.
                                    ds.Tables.Add(DtGrid2.Copy());
                                    ds.Tables.Add(DtGrid3.Copy());
                                    ds.Tables.Add(DtDocAuth.Copy());
                                    // Type stays 1 for a new document. It becomes 2 when modifying
                                    // or when Txt_DocNo already holds a number, and
                                    // ApplyDocNoforPreProcessedDataSaving then receives ds before
                                    // the save.
                                    int Type = 1;
                                    if (Modify || Convert.ToString(Txt_DocNo.EditValue) != "")
                                    {
                                        Type = 2;
                                        ApplyDocNoforPreProcessedDataSaving(ds);
                                    }
                                    Current.SetTextForUpdateInfo("");
                                    Application.UseWaitCursor = false;
                                    Application.DoEvents();
                                    // Answering No sends nothing, and the final cleanup hides the
                                    // panel.
                                    if (XtraMessageBox.Show("Do you want to save this document ?", "Reckoner3", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        HideShowWaitingPanel("Saving Data...",true,false);
                                        Application.DoEvents();
                                        // If SaveDocument throws, the catch clears SrNo and shows
                                        // the full exception text.
                                        SrNo = Current.NodeService.SaveDocument(Profile, Type, ds);
                                        XtraMessageBox.Show("Document Saved successfully : " + SrNo, "Reckoner3",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        // StatusCode 1 marks the form as saved.
                                        // SaveDocumentAndLayout refuses a second save outside edit
                                        // mode when it is set, and ApplyModify detaches the Shown
                                        // handlers when it is set.
                                        StatusCode = "1";
                                        HideShowWaitingPanel("Saving Data...", false, true);
                                        Application.DoEvents();
                                        // A new document resets the form for the next entry, while
                                        // a modified one closes the form.
                                        if (!Modify) Reset();
                                        else Close();
                                    }
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("Please select employees to proceed further.", "Reckoner3",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                HideShowWaitingPanel("", false, false);
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            // SrNo is cleared so the already-saved check does not block a retry
                            // after a failed save.
                            SrNo = "";
                            Current.SetTextForUpdateInfo(" ");
                            Application.DoEvents();
                            XtraMessageBox.Show("Error in Document saving" + ex.Message + Environment.NewLine + ex.ToString() + Environment.NewLine + ex.Source,
                                "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            else
            {
                // Edit mode with a document number goes through the layout-aware save instead.
                SaveDocumentAndLayout();
            }
            // This cleanup runs after every path in this method that did not return early.
            HideShowWaitingPanel("Waiting...", false, true);
            Application.UseWaitCursor = false;
            Application.DoEvents();
        }
        /// <summary>
        /// Uses the same checks as Save, except that edit mode is not refused. Outside edit mode,
        /// it stops only when StatusCode is 1. No waiting panel is shown on this path.
        /// </summary>
        private void SaveDocumentAndLayout()
        {
            //Validation, Validate gid all informations
            if (!isTemplateExist)
            {
                XtraMessageBox.Show("Template does not exit", "Reckoner3",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!EditFlag)
            {
                if (StatusCode == "1")
                {
                    XtraMessageBox.Show("This Document is already saved.", "Reckoner3",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            if (TemplateName.SelectedIndex == -1)
            {
                XtraMessageBox.Show("Please Select Template to Proceed further.", "Reckoner3",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (Convert.ToString(FinancialYear.EditValue) == "")
            {
                XtraMessageBox.Show("Please Select Financial Year to Proceed further.", "Reckoner3",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (Convert.ToString(PeriodId.EditValue) == "")
            {
                XtraMessageBox.Show("Please Select Period to Proceed further.", "Reckoner3",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (ViewOnly)
            {
                XtraMessageBox.Show("This is view mode.You can not save the document.", "Reckoner3",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (dxValidationProvider1.Validate() && !dxErrorProvider1.HasErrors)
            {
                try
                {
                    if (ArrList.Count > 0)
                    {
                        if (SrNo.Trim() != "" && !Modify)
                        {
                            XtraMessageBox.Show("Document is already Saved: " + SrNo, "Reckoner3",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show("Document with layout would be saved." + Environment.NewLine + "Do you want to continue?", "Reckoner3",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                string strTemplateName = "";
                                // strTemplateName becomes the text of the selected template item,
                                // or empty when SelectedItem is null.
                                strTemplateName = Convert.ToString((strTemplateName) + Convert.ToString(this.TemplateName.SelectedItem));

                                // The filter is cleared and then set to the chosen template name.
                                // Max RevisionNo and TemplateNumber are computed over the matching
                                // rows and stay 0 when none match.
                                DvTemplateRevision.RowFilter = "";
                                DvTemplateRevision.RowFilter = "TemplateName='" + strTemplateName + "'";
                                int RevNo = 0;
                                int TempNum = 0;
                                DataTable dtRevision = DvTemplateRevision.ToTable();
                                if (DvTemplateRevision.Count > 0)
                                {
                                    RevNo = Convert.ToInt32(dtRevision.Compute("Max(RevisionNo)", string.Empty));
                                    TempNum = Convert.ToInt32(dtRevision.Compute("Max(TemplateNumber)", string.Empty));
                                }
                                // When DocRevNo and Txt_DocNo are both empty, the highest revision
                                // is passed as text, e.g. max revision 3 gives 3. Otherwise
                                // DocRevNo is passed.
                                ObjPopup = new TemplateName(strTemplateName, TempNum, RevNo, DocNo, (((DocRevNo == "") && (Txt_DocNo.Text == "")) ? Convert.ToString(RevNo) : DocRevNo));
                                // An existing document whose popup reports flagShowForm false is
                                // saved through SaveFunc without showing a form. In every other
                                // case the dialog is shown.
                                if ((Txt_DocNo.Text.Trim() != "") && (ObjPopup.flagShowForm == false))
                                {
                                    ObjPopup.SaveFunc();
                                }
                                else if ((Txt_DocNo.Text.Trim() == "") || (ObjPopup.flagShowForm == true))
                                {
                                    ObjPopup.ShowDialog();
                                }
                                // An empty FileName returns without saving the layouts or the
                                // document.
                                strTemplateName = ObjPopup.FileName;

                                if (strTemplateName.Trim() != "")
                                {
                                    // The three grid layouts are stored under the same keys, with
                                    // the prefixes PreValue_, ProValue_ and ProAmt_ in front of
                                    // the file name.
                                    Current.SaveGridLayoutToXml(gridView1, CompId, UnitId, DocId, DocType, "PreValue_" + strTemplateName, "Doc", Current.LayoutType.GroupRow);
                                    Current.SaveGridLayoutToXml(gridView2, CompId, UnitId, DocId, DocType, "ProValue_" + strTemplateName, "Doc", Current.LayoutType.GroupRow);
                                    Current.SaveGridLayoutToXml(gridView3, CompId, UnitId, DocId, DocType, "ProAmt_" + strTemplateName, "Doc", Current.LayoutType.GroupRow);
                                    TemplateSaved = true;
                                    ApplyLatestTemplate(strTemplateName.Split('_')[1].ToString());
                                    this.LatestReviosionNo = strTemplateName.Split('_')[1].ToString();
                                }
                                else return;
                            }
                            
                            gridView3.FocusedRowHandle = -1;
                            gridView2.FocusedRowHandle = -1;
                            CalculateSalary();
                            DataSet ds = new DataSet();
                            DataTable dt = Current.NodeService.ExecuteSelectStatement(Profile, "Select * from t_doc_header where 1=2").Tables[0].Copy();

                            // The header table is named Header here, while Save names it HEADER.
                            dt.TableName = "Header";
                            // CreatedBy is added as a column here when the schema lacks it.
                            if (!dt.Columns.Contains("CreatedBy")) dt.Columns.Add("CreatedBy");
                            DataRow drRow = dt.NewRow();

                            drRow["UnitId"] = this.UnitId;
                            drRow["DocId"] = this.DocId;
                            drRow["DocType"] = this.DocType;
                            if (Modify)
                                drRow["DocNo"] = this.DocNo;

                            drRow["CurrencyRate"] = "1";
                            drRow["CurrencyId"] = "000";
                            drRow["Status"] = "1";

                            if (Modify) drRow["DocDate"] = Lbl_Docdate.Text.Substring(0, 10);
                            else drRow["DocDate"] = LastDateOfSelectedMonth.ToString();

                            // Info1 uses LatestReviosionNo for both new and modified documents, so
                            // it reflects a layout revision saved just above.
                            drRow["Info1"] = TemplateName.EditValue.ToString() + "/" + LatestReviosionNo.ToString();
                            drRow["DocSlNo"] = DocSlNo.Text.Trim();
                            // Unlike Save, this path writes no CreatedDate.
                            drRow["CreatedBy"] = UserId;

                            dt.Rows.Add(drRow);
                            if (!ds.Tables.Contains(dt.TableName)) ds.Tables.Add(dt);

                            int SeqNo = 1;
                            DataTable DtGrid1new;
                            // Rows are collected as in Save, but here SalaryPeriod is not written
                            // and unselected employees bring no prompt.
                            DtGrid1new = DtGrid1.Copy().Clone();
                            for (int j = 0; j < gridView1.RowCount; j++)
                            {
                                if (Selection1.IsRowSelected(j))
                                {
                                    DataRow drDtGrd1 = DtGrid1.Rows[gridView1.GetDataSourceRowIndex(j)];
                                    drDtGrd1["SeqNo"] = Convert.ToString(SeqNo);

                                    DtGrid1new.ImportRow(drDtGrd1);
                                    SeqNo++;
                                }
                            }
                            ds.Tables.Add(DtGrid1new);

                            if (ds.Tables.Contains("t_doc_sal_val_trans")) ds.Tables.Remove("t_doc_sal_val_trans");
                            if (ds.Tables.Contains("t_doc_sal_amount_trans")) ds.Tables.Remove("t_doc_sal_amount_trans");
                            if (ds.Tables.Contains("t_sa_doc_auths")) ds.Tables.Remove("t_sa_doc_auths");

                            // Both grids are accepted and copied together with the authorisation
                            // table, as in Save. SalaryPeriod is not rewritten on this path.
                            DtGrid2.AcceptChanges();
                            DtGrid3.AcceptChanges();
                            ds.Tables.Add(DtGrid2.Copy());
                            ds.Tables.Add(DtGrid3.Copy());
                            ds.Tables.Add(DtDocAuth.Copy());
                            // Type is 1 for a new document, and 2 when modifying or when Txt_DocNo
                            // has a number.
                            int Type = 1;
                            if (Modify || Convert.ToString(Txt_DocNo.EditValue) != "")
                            {
                                Type = 2;
                                ApplyDocNoforPreProcessedDataSaving(ds);
                            }
                            SrNo = Current.NodeService.SaveDocument(Profile, Type, ds);
                            XtraMessageBox.Show("Document & Layout Saved successfully : " + SrNo, "Reckoner3",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            StatusCode = "1";
                            // A new document resets the form, while a modified one closes it.
                            if (!Modify) Reset();
                            else this.Close();
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select employees to proceed further.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // SrNo is cleared so a later retry is not blocked as already saved.
                    SrNo = "";
                    XtraMessageBox.Show("Error in Document saving" + ex.Message + Environment.NewLine + ex.ToString() + Environment.NewLine + ex.Source,
                        "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Each cell's column name is looked up in DvValues as a component id for that row's
        /// employee. For nature D, any value is stored as a negative amount, e.g. 250 or -250 both
        /// become -250, and an empty value becomes 0. For other natures, only an empty value is
        /// changed, to 0. A column with no matching component is set to 0 only when its name
        /// contains CompntId.
        /// </summary>
        private void SetNatureWiseRecord(ref DataTable Dt)
        {
            foreach (DataRow dr in Dt.Rows)
            {
                foreach (DataColumn dc in Dt.Columns)
                {
                    // The filter is cleared and then rebuilt for every cell, so the number of
                    // lookups equals rows times columns.
                    DvValues.RowFilter = "";
                    DvValues.RowFilter = String.Format("EmployeeId='{0}' and CompntId='{1}'", dr["EmployeeId"], dc.ColumnName);
                    if (DvValues.Count > 0)
                    {
                        if (Convert.ToString(DvValues[0]["CompntNature"]).ToUpper() == "D")
                        {
                            // The sign is applied by prefixing a minus to the absolute value's
                            // text and parsing it back as a decimal.
                            if (Convert.ToString(dr[dc.ColumnName]) != "")
                                dr[dc.ColumnName] = Convert.ToDecimal("-" + System.Convert.ToString(System.Math.Abs(Convert.ToDecimal(dr[dc.ColumnName]))));
                            else
                                dr[dc.ColumnName] = Convert.ToDecimal(0);
                        }
                        else
                        {
                            if (Convert.ToString(dr[dc.ColumnName]) == "")
                                dr[dc.ColumnName] = Convert.ToDecimal(0);
                        }
                    }
                    else if (dc.ColumnName.Contains("CompntId"))
                        dr[dc.ColumnName] = Convert.ToDecimal(0);
                }
            }
        }
        #region Auto Generation
        /// <summary>
        /// GetAllHeaderLevelData runs before DtTable is handed to the modal auto generation dialog.
        /// The dialog receives the Name of the Txt_DocNo control, not its text, and any exception
        /// is shown as a message.
        /// </summary>
        public void AddAutoGeneration()
        {
            try
            {
                GetAllHeaderLevelData();
                ireckAutoGeneration iAutoGenerate = new ireckAutoGeneration(CompId, UnitId, DocId, DocType, DtTable, Txt_DocNo.Name);
                
                iAutoGenerate.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "reckoner3");
            }
        }
        #endregion
        #endregion
    }
}
