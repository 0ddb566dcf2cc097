/*
 * Runs a salary increment document form. Picking a template rebuilds the filter lookups and the
 * three grids: attendance (DtGrid1), rate (DtGrid2) and amount (DtGrid3). It also snapshots the
 * rate grid into DtCompareTable, keyed by EmployeeId. ApplyModify refills the grids from a saved
 * document's day, value and amount transaction tables. Save turns every rate-grid component value
 * that differs from the snapshot into an increment detail row, so the template handler must run
 * before Save. Other helpers sign values by component nature, build the header Name/Value table
 * for auto-generation expressions, validate day counts and handle select-all.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Reckoner.References;
using System.ComponentModel;
using System.Linq.Expressions;
using Reckoner;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data.SqlClient;
using DevExpress.Data;
using Reporting.R3.ReportViewer;

namespace Payroll
{
    public partial class iReckSalaryIncrementLatest : Reckoner.References.Common.MyForm
    {
        /// <summary>
        /// Rebuilds the whole form for the chosen template. With a template selected it loads fresh
        /// lookups and empties the grids. With none selected it empties the existing lookup
        /// sources. Both paths then reload the grids and take new snapshots.
        /// </summary>
        private void TemplateName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cursor is switched to wait only after the '*' check, so the early return has no
            // cursor to restore.
            Cursor temp = Cursor;
            try
            {
                // Events stay unregistered while the filters and grids are rebuilt, so the resets
                // below do not fire change handlers. The early return and the exception handler
                // re-register them and restore the cursor.
                UnRegisterEvents();
                // A template text containing '*' counts as a template that does not exist, and the
                // handler stops before anything is cleared.
                if (TemplateName.Text.Contains("*"))
                {
                    XtraMessageBox.Show("Template does not exists.", "Reckoner3",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    RegisterEvents();
                    return;
                }
                Cursor = Cursors.WaitCursor;
                if (TemplateName.SelectedIndex != -1)
                {
                    // The selected template name is placed into the filter expression as it
                    // stands.
                    DvTemplateRevision.RowFilter = "TemplateName='" + Convert.ToString(TemplateName.SelectedItem) + "'";
                    DataTable dtTemplateRevision = DvTemplateRevision.ToTable();
                    // The latest revision is recomputed only when the status code is "3" or the
                    // form is not in modify mode. Otherwise the value already held is kept. For
                    // example, revisions 1, 2 and 4 give "4".
                    if (StatusCode == "3" || !Modify)
                        LatestReviosionNo = Convert.ToString(dtTemplateRevision.Compute("Max(RevisionNo)", string.Empty));
                    // The grid tables are emptied so rows from the previous template do not
                    // survive the reload.
                    DtGrid1.Rows.Clear();
                    DtGrid2.Rows.Clear();
                    DtGrid3.Rows.Clear();
                    // The employee lookup comes from NodeService with a shorter argument list than
                    // the four organisational lookups below.
                    DataTable dtEmployee = Reckoner.References.Current.NodeService.GetPreQueryData(Profile, "Employee", DocId, 0).Tables[0];
                    DataTable dtDepartment = Reckoner.References.Current.GetPreQueryData(Profile, CompId, UnitId, DocId, DocType, DocNo, "", "Department", 0, "").Tables[0];
                    DataTable dtDivison = Reckoner.References.Current.GetPreQueryData(Profile, CompId, UnitId, DocId, DocType, DocNo, "", "Divison", 0, "").Tables[0];
                    DataTable dtLocation = Reckoner.References.Current.GetPreQueryData(Profile, CompId, UnitId, DocId, DocType, DocNo, "", "Location",0, "").Tables[0];
                    DataTable dtProject = Reckoner.References.Current.GetPreQueryData(Profile, CompId, UnitId, DocId, DocType, DocNo, "", "Project", 0, "").Tables[0];
                    DataView dvEmployee = dtEmployee.DefaultView;
                    // The filter is applied only when the column exists. It keeps employees on
                    // this template plus any row whose ID is empty.
                    if (dtEmployee.Columns.Contains("SalaryTemplate"))
                        dvEmployee.RowFilter = "SalaryTemplate='" + TemplateName.SelectedItem.ToString() + "' or ID=''";
                    this.EmployeeId.Properties.DataSource = dvEmployee;
                    this.EmployeeId.Properties.DisplayMember = "Name";
                    this.EmployeeId.Properties.ValueMember = "ID";
                    // Setting EditValue to "" after rebinding clears any previous selection in
                    // each filter.
                    this.EmployeeId.EditValue = "";
                    this.DepartmentId.Properties.DataSource = dtDepartment;
                    this.DepartmentId.Properties.DisplayMember = "Name";
                    this.DepartmentId.Properties.ValueMember = "ID";
                    this.DepartmentId.EditValue = "";
                    this.DivisonId.Properties.DataSource = dtDivison;
                    this.DivisonId.Properties.DisplayMember = "Name";
                    this.DivisonId.Properties.ValueMember = "ID";
                    this.DivisonId.EditValue = "";
                    this.LocationId.Properties.DataSource = dtLocation;
                    this.LocationId.Properties.DisplayMember = "Name";
                    this.LocationId.Properties.ValueMember = "ID";
                    this.LocationId.EditValue = "";
                    this.ProjectId.Properties.DataSource = dtProject;
                    this.ProjectId.Properties.DisplayMember = "Name";
                    this.ProjectId.Properties.ValueMember = "ID";
                    this.ProjectId.EditValue = "";
                    // The financial year lookup lists only rows of t_year_master marked
                    // Active='Y'.
                    string Str = "Select YearId,YearName from t_year_master Where Active='Y'";
                    DataTable DtYear = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Profile, Str).Tables[0];
                    this.FinancialYear.Properties.DataSource = DtYear;
                    this.FinancialYear.Properties.DisplayMember = "YearName";
                    this.FinancialYear.Properties.ValueMember = "YearId";
                    this.PeriodId.EditValue = "";
                    // The default year is the current calendar year as a string, which selects a
                    // row only if some YearId equals that text.
                    if (TemplateName.SelectedIndex != -1)
                        FinancialYear.EditValue = DateTime.Now.Year.ToString();
                    else
                        FinancialYear.EditValue = "";
                }
                else
                {
                    // No template is selected here. The existing lookup sources are emptied in
                    // place rather than replaced.
                    layoutControlItem_RestoreDefaultValues.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // The employee source was bound as a DataView, so its underlying table is
                    // cleared. The other lookups were bound as DataTables.
                    if (EmployeeId.Properties.DataSource != null)
                    {
                        ((DataView)EmployeeId.Properties.DataSource).Table.Rows.Clear();
                    }
                    if (FinancialYear.Properties.DataSource != null)
                    {
                        ((DataTable)FinancialYear.Properties.DataSource).Rows.Clear();
                    }
                    if (ProjectId.Properties.DataSource != null)
                    {
                        ((DataTable)ProjectId.Properties.DataSource).Rows.Clear();
                    }
                    if (LocationId.Properties.DataSource != null)
                    {
                        ((DataTable)LocationId.Properties.DataSource).Rows.Clear();
                    }
                    if (DivisonId.Properties.DataSource != null)
                    {
                        ((DataTable)DivisonId.Properties.DataSource).Rows.Clear();
                    }
                    if (DepartmentId.Properties.DataSource != null)
                    {
                        ((DataTable)DepartmentId.Properties.DataSource).Rows.Clear();
                    }
                    PeriodId.EditValue = "";
                    FinancialYear.EditValue = "";
                }
                // Both branches reload the grids. The rate and amount tables are passed by ref, so
                // those methods may replace the table instances before they are copied.
                LoadGrids();
                SetDataForRateGrid(gridView2, ref DtGrid2);
                SetDataForAmountGrid(gridView3, ref DtGrid3);
                // These copies are taken before the user edits anything. Save compares the edited
                // rate grid against DtCompareTable.
                DtBaseSalary = DtGrid3.Copy();
                DtCompareTable = DtGrid2.Copy();
                DataColumn[] keys = new DataColumn[1];
                keys[0] = DtCompareTable.Columns["EmployeeId"];
                // Setting the key requires unique, non-null EmployeeId values in the rate grid. A
                // duplicate throws, and the catch below handles it.
                DtCompareTable.PrimaryKey = keys;
                GridSettings();
                RegisterEvents();
                Cursor = temp;
            }
            catch (Exception ex)
            {
                // Events and the cursor are restored before the message, so a failed rebuild still
                // leaves the form responsive.
                RegisterEvents();
                Cursor = temp;
                XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a T-SQL string literal, for example
        /// O'Neil becomes O''Neil. A null input stays null, which string concatenation turns into
        /// empty text.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads a saved document into the three grids and switches the form to modify mode.
        /// Setting Modify makes ApplyExpression do nothing and changes how the template handler
        /// picks the revision.
        /// </summary>
        private void ApplyModify()
        {
            try
            {
                Modify = true;
                // Only status "1" detaches the two layout group Shown handlers.
                if (StatusCode == "1")
                {
                    layoutControlGroup3.Shown -= new System.EventHandler(layoutControlGroup3_Shown);
                    layoutControlGroup4.Shown -= new System.EventHandler(layoutControlGroup4_Shown);
                }
                // The cell-change handler is detached while values are written in code, and it is
                // reattached at the end of the try block.
                gridView1.CellValueChanged -= new CellValueChangedEventHandler(gridViewCellValueChanged);
                string pubQry = "";
                // Builds one batch of three SELECTs, which returns three result tables in order:
                // day, value and amount transactions. Each row gets MonthDays, the last day of the
                // selected month (for example '30'), and an Employee name of first, middle and
                // last names joined by spaces.
                pubQry = "  Select *,'" + Convert.ToString(LastDateOfSelectedMonth.Day) + "' As 'MonthDays', EmployeeRefId," +
                       "isnull(EmployeeFirstName,'') + ' ' + isnull(EmployeeMidName,'') +' ' + isnull(EmployeeLastName,'') As 'Employee' " +
                       "from t_doc_sal_day_trans join t_employee_master on t_doc_sal_day_trans.EmployeeId=t_employee_master.EmployeeId where UnitID='"
                       + SqlEscape(UnitId) + "'  and Docid ='" + SqlEscape(DocId) + "' and DocType='" + SqlEscape(DocType) + "'   and DocNo='" + SqlEscape(DocNo) + "' order by t_employee_master.EmployeeId ";
                string modifyQry = pubQry;
                pubQry = modifyQry + "  Select *,'" + Convert.ToString(LastDateOfSelectedMonth.Day) +
                     "' As 'MonthDays', EmployeeRefId,isnull(EmployeeFirstName,'') + ' ' + isnull(EmployeeMidName,'') +' ' + isnull(EmployeeLastName,'') As 'Employee' " +
                       "from t_doc_sal_val_trans join t_employee_master on t_doc_sal_val_trans.EmployeeId=t_employee_master.EmployeeId where UnitID='" +
                       SqlEscape(UnitId) + "'  and Docid ='" + SqlEscape(DocId) + "' and DocType='" + SqlEscape(DocType) + "'   and DocNo='" + SqlEscape(DocNo) + "' order by t_employee_master.EmployeeId";
                modifyQry = pubQry;
                pubQry = modifyQry + "  Select *,'" + Convert.ToString(LastDateOfSelectedMonth.Day) +
                    "' As 'MonthDays', EmployeeRefId,isnull(EmployeeFirstName,'') + ' ' + isnull(EmployeeMidName,'') +' ' + isnull(EmployeeLastName,'') As 'Employee' " +
                       "from t_doc_sal_amount_trans join t_employee_master on t_doc_sal_amount_trans.EmployeeId=t_employee_master.EmployeeId where UnitID='" +
                       SqlEscape(UnitId) + "'  and Docid ='" + SqlEscape(DocId) + "' and DocType='" + SqlEscape(DocType) + "'   and DocNo='" + SqlEscape(DocNo) + "' order by t_employee_master.EmployeeId";
                // Tables[0] holds day rows, Tables[1] value rows and Tables[2] amount rows, all
                // ordered by EmployeeId.
                DsModify = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Profile, pubQry);
                DataRow NewRow = null;
                DataView dv = DsModify.Tables[0].DefaultView;
                // The attendance grid row index i is mapped to its data source row before
                // DtGrid1.Rows is indexed.
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    // Looks for a saved day row for the employee shown in visible row i.
                    dv.RowFilter = "EmployeeId='" + Convert.ToString(gridView1.GetRowCellValue(i, "EmployeeId")) + "'";
                    if (dv.Count > 0)
                    {
                        foreach (DataColumn dcGridValues in DsModify.Tables[0].Columns)
                        {
                            if (DtGrid1.Columns.Contains(dcGridValues.ColumnName))
                            {
                                // Only columns present in both tables are copied, and the first
                                // matching saved row wins.
                                DtGrid1.Rows[gridView1.GetDataSourceRowIndex(i)][dcGridValues.ColumnName] = dv[0][dcGridValues.ColumnName];
                            }
                        }
                        // ArrList records the visible row index, and the row is ticked in the
                        // selection column.
                        ArrList.Add(Convert.ToInt32(i));
                        gridView1.SetRowCellValue(i,"CheckMarkSelection",true);
                    }
                }
                decimal Num;
                // Each saved value row becomes a new rate-grid row, appended after any rows
                // already present.
                foreach (DataRow dr in DsModify.Tables[1].Rows)
                {
                    NewRow = this.DtGrid2.NewRow();
                    foreach (DataColumn dc in DsModify.Tables[1].Columns)
                    {
                        if (DtGrid2.Columns.Contains(dc.ColumnName))
                        {
                            // Numeric-looking values are stored as absolute values, so -250
                            // becomes 250. UnitId and DocType are excluded so that codes keep
                            // their text form and leading zeros.
                            if (Decimal.TryParse(Convert.ToString(dr[dc.ColumnName]), out Num) && dc.ColumnName != "UnitId" && dc.ColumnName != "DocType")
                            {
                                NewRow[dc.ColumnName] = Math.Abs(Num);
                            }
                            else
                            {
                                NewRow[dc.ColumnName] = dr[dc.ColumnName];
                            }
                        }
                        // DocRemarks comes from the first amount row with the same employee. If no
                        // such row exists, indexing [0] throws and the catch shows the message.
                        if(NewRow.Table.Columns.Contains("DocRemarks"))
                        {

                            NewRow["DocRemarks"] = DsModify.Tables[2].Select("EmployeeId='" + dr["EmployeeId"] + "'")[0]["DocRemarks"];
                        }
                    }
                    DtGrid2.Rows.Add(NewRow);
                }
                // Looking up the column by name throws if the rate grid has no DocRemarks column.
                gridView2.Columns["DocRemarks"].Visible = true;
                // Amount rows are copied with the same absolute-value rule but without the remarks
                // lookup.
                foreach (DataRow dr in DsModify.Tables[2].Rows)
                {
                    NewRow = this.DtGrid3.NewRow();
                    foreach (DataColumn dc in DsModify.Tables[2].Columns)
                    {
                        if (DtGrid3.Columns.Contains(dc.ColumnName))
                         {
                              if (Decimal.TryParse(Convert.ToString(dr[dc.ColumnName]), out Num) && dc.ColumnName != "UnitId" && dc.ColumnName != "DocType")
                              {
                                   NewRow[dc.ColumnName] = Math.Abs(Num);
                              }
                              else
                              {
                                   NewRow[dc.ColumnName] = dr[dc.ColumnName];
                              }
                         }
                    }
                    DtGrid3.Rows.Add(NewRow);
                       
                }
                gridView3.Columns["DocRemarks"].Visible = true;
                gridView1.CellValueChanged += new CellValueChangedEventHandler(gridViewCellValueChanged);
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Saves the increment document. It refuses when a pending document exists or this form has
        /// already saved, then builds a header row and increment detail rows. After confirmation it
        /// calls SaveSalDocument and marks the form as saved.
        /// </summary>
        private void Save()
        {
            try
            {
                // Counts header rows with Status '3' for a fixed unit, document id and type. One
                // or more blocks the save. Save writes Status "3" itself, so its own saved
                // document counts as pending afterwards.
                if (Convert.ToInt32(Reckoner.References.Current.NodeService.ExecuteSelectStatement(Profile, "select count(*)Cnt from  t_doc_header where unitid='00000001' and docid='30000085' and doctype='0000' and Status='3'").Tables[0].Rows[0][0]) >= 1)
                {
                    XtraMessageBox.Show("There is already a pending document.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // FlagSavedDocument is set only after a successful save, so it blocks a second
                // save from the same form instance.
                if (FlagSavedDocument)
                {
                    XtraMessageBox.Show("This document is already saved.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The document detail dataset serves as the container. Its header and increment
                // detail tables are replaced by the ones built here.
                DataSet dsFormValues = Reckoner.References.Current.NodeService.GetDocumentDetail(Profile, CompId, UnitId, "30000085", DocType, "");
                // The condition 1=2 returns no rows but keeps the column schema, which gives an
                // empty table shaped like t_doc_header.
                DataTable DtHeader = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Profile, "Select * from t_doc_header where 1=2").Tables[0].Copy();
                DtHeader.TableName = "t_doc_header";
                DataRow drHeader = DtHeader.NewRow();
                drHeader["UnitId"] = UnitId;
                drHeader["DocId"] = "30000085";
                drHeader["DocType"] = DocType;
                // Currency, status, serial number and date are fixed values. DocDate is the
                // current time, not the selected month.
                drHeader["CurrencyRate"] = "1";
                drHeader["CurrencyId"] = "000";
                drHeader["Status"] = "3";
                drHeader["DocDate"] = DateTime.Now;
                drHeader["DocSlNo"] = "";
                DtHeader.Rows.Add(drHeader);
                if (dsFormValues.Tables.Contains("t_doc_header"))
                        dsFormValues.Tables.Remove("t_doc_header");
                dsFormValues.Tables.Add(DtHeader);

                DataTable dtIncrementDetail = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Profile, "select * from t_hrm_increment_detail where 1=2 ").Tables[0].Copy();
                dtIncrementDetail.TableName = "t_hrm_increment_detail";
                foreach (DataRow Row in DtGrid2.Rows)
                {
                    // Employees listed in the first table of DsRowsToDisable get no detail rows.
                    if (DsRowsToDisable.Tables[0].Select("EmployeeId='" + Row["EmployeeId"] + "'").Length> 0)
                    {
                        continue;
                    }
                    
                    foreach (DataColumn Column in DtGrid2.Columns)
                    {
                        // Only columns whose names start with CompntId are compared.
                        if (!Column.ColumnName.StartsWith("CompntId"))
                        {
                            continue;
                        }
                        // Both values pass through Convert.ToInt64, which rounds to the nearest
                        // integer. So 1000.40 against 1000 gives no row, and 1000.60 against 1000
                        // gives one. A DBNull cell or an employee missing from the snapshot
                        // throws, and ShowError reports it.
                        if (Convert.ToInt64(DtCompareTable.Select("EmployeeId='"+Row["EmployeeId"].ToString()+"'")[0][Column.ColumnName]) != Convert.ToInt64(Row[Column.ColumnName]))
                        {
                            // The drHeader variable is reused for detail rows. The header row is
                            // already in DtHeader, so reusing the variable does not change it.
                            drHeader = dtIncrementDetail.NewRow();
                            drHeader["UnitId"] = UnitId;
                            drHeader["DocType"] = DocType;
                            drHeader["CompntId"] = Column.ColumnName;
                            // CompntId holds the column name and CompntValue the edited grid
                            // value. Unchanged components produce no row.
                            drHeader["CompntValue"] = Row[Column.ColumnName];
                            drHeader["EmployeeId"] = Row["EmployeeId"];
                            dtIncrementDetail.Rows.Add(drHeader);
                        }
                    }
                }
                if (dsFormValues.Tables.Contains("t_hrm_increment_detail"))
                    dsFormValues.Tables.Remove("t_hrm_increment_detail");
                dsFormValues.Tables.Add(dtIncrementDetail);
                // The question comes only after the tables are built. Answering No leaves
                // FlagSavedDocument unchanged.
                DialogResult Result = XtraMessageBox.Show("Do you want to save?", "Reckoner3", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Result == DialogResult.No)
                    return;
                string Ids =
                    Reckoner.References.Current.NodeService.SaveSalDocument(Profile, CompId, UnitId, "30000085", DocType, "",
                                                                    DateTime.Now, dsFormValues, UserId);
                FlagSavedDocument = true;
                XtraMessageBox.Show("Document Saved successfully : " + Ids, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // On failure the flag stays false, so saving can be tried again.
                Reckoner.References.Current.ShowError(ex.Message, "Error in saving document.", ex.Source, "", "", "");
                return;
            }
        }

        /// <summary>
        /// Signs each cell by component nature. It looks up DvValues for the row's employee and the
        /// column name. Nature "D" forces the value negative, and an empty cell becomes 0 for any
        /// matched nature. Unmatched columns whose names contain CompntId become 0, and other
        /// unmatched columns are left alone.
        /// </summary>
        private void SetNatureWiseRecord(ref DataTable Dt)
        {
            foreach (DataRow DrGrid3 in Dt.Rows)
            {
                foreach (DataColumn dc in Dt.Columns)
                {
                    // The filter is rebuilt for every cell, so the work grows with rows times
                    // columns.
                    DvValues.RowFilter = string.Format("EmployeeId='{0}' and CompntId='{1}'", DrGrid3["EmployeeId"],
                                                       dc.ColumnName);
                    if (DvValues.Count > 0)
                    {
                        if (Convert.ToString(DvValues[0]["CompntNature"]).ToUpper() == "D")
                        {
                            // The sign is forced through text: Abs(150.5) gives "150.5", then
                            // "-150.5" gives -150.5. An input that is already negative ends the
                            // same way, so repeated calls keep it negative, and 0 gives "-0",
                            // which parses back to 0.
                            if (Convert.ToString(DrGrid3[dc.ColumnName]) != "")
                                DrGrid3[dc.ColumnName] =
                                    Convert.ToDecimal("-" +
                                                      Convert.ToString(
                                                          Math.Abs(Convert.ToDecimal(DrGrid3[dc.ColumnName]))));
                            else
                                DrGrid3[dc.ColumnName] = Convert.ToDecimal(0);
                        }
                        else
                        {
                            if (Convert.ToString(DrGrid3[dc.ColumnName]) == "")
                                DrGrid3[dc.ColumnName] = Convert.ToDecimal(0);
                        }
                    }
                    else
                        if (dc.ColumnName.Contains("CompntId"))
                            DrGrid3[dc.ColumnName] = Convert.ToDecimal(0);
                }
            }
        }

        /// <summary>
        /// Rebuilds the header Name/Value table and opens the auto-generation dialog modally with
        /// it and the name of the document number control.
        /// </summary>
        public void AddAutoGeneration()
        {
            try
            {
                GetAllHeaderLevelData();
                ireckAutoGeneration tmp = new ireckAutoGeneration(CompId, UnitId, DocId, DocType, DtTable, Txt_DocNo.Name);
                tmp.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "reckoner3");
            }
        }

        /// <summary>
        /// Replaces DtTable with seven Name/Value rows in a fixed order: employee, division,
        /// department, location, project, financial year and period. Value holds the editor's
        /// display text and stays DBNull when the editor's value is empty.
        /// </summary>
        private void GetAllHeaderLevelData()
        {
            try
            {
                DtTable = new DataTable();
                DtTable.Columns.Add("Name");
                DtTable.Columns.Add("Value");
                DataRow dr = null;
                for (int i = 0; i < 7; i++)
                {
                    dr = DtTable.NewRow();
                    // The row is added before its fields are filled. The assignments below still
                    // apply because they write to that same row object.
                    DtTable.Rows.Add(dr);

                    if (i == 0)
                    {
                        dr[0] = "EmployeeId";
                        // EditValue decides whether a value exists, but Text is stored, so the
                        // table carries the display name, not the ID.
                        if (Convert.ToString(EmployeeId.EditValue) != "")
                            dr[1] = EmployeeId.Text;
                    }
                    else if (i == 1)
                    {
                        dr[0] = "DivisonId";
                        if (Convert.ToString(DivisonId.EditValue) != "")
                            dr[1] = DivisonId.Text;
                    }
                    else if (i == 2)
                    {
                        dr[0] = "DepartmentId";
                        if (Convert.ToString(DepartmentId.EditValue) != "")
                            dr[1] = DepartmentId.Text;
                    }
                    else if (i == 3)
                    {
                        dr[0] = "LocationId";
                        if (Convert.ToString(LocationId.EditValue) != "")
                            dr[1] = LocationId.Text;
                    }
                    else if (i == 4)
                    {
                        dr[0] = "ProjectId";
                        if (Convert.ToString(ProjectId.EditValue) != "")
                            dr[1] = ProjectId.Text;
                    }
                    else if (i == 5)
                    {
                        dr[0] = "FinancialYear";
                        if (Convert.ToString(FinancialYear.EditValue) != "")
                            dr[1] = FinancialYear.Text;
                    }
                    else if (i == 6)
                    {
                        dr[0] = "PeriodId";
                        if (Convert.ToString(PeriodId.EditValue) != "")
                            dr[1] = PeriodId.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "reckoner3");
            }
        }

        /// <summary>
        /// Applies auto-generation expressions to the document number editor only for a new
        /// document, that is when Modify is false. A fresh header table is built first so the
        /// expressions see the current filter values.
        /// </summary>
        private void ApplyExpression()
        {
            if (Modify==false)
            {
                GetAllHeaderLevelData();
                AutoGeneration.ApplyExpressions(CompId, UnitId, DocId, DocType, Txt_DocNo, DtTable, Profile);
            }
        }

        /// <summary>
        /// Rejects a day count greater than the days in the selected month. For example, 31 in a
        /// 30-day month sets Cancel and keeps focus. Non-numeric text throws inside the try, and
        /// the empty handler lets validation pass.
        /// </summary>
        private void TexEdit_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                TextEdit TexEdit = (TextEdit) sender;
                if (TexEdit.Text != "")
                {
                    if (Convert.ToDecimal(LastDateOfSelectedMonth.Day) < Convert.ToDecimal(TexEdit.Text))
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// In view mode it only warns. Otherwise it acts only on clicks over the CheckMarkSelection
        /// column. ArrList is cleared, then holds either every visible row index or none.
        /// </summary>
        private void View_Click(object sender, EventArgs e)
        {
            if (ViewOnly)
            {
                XtraMessageBox.Show("This is view mode.You can not select the employees.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                Point pt = gridView1.GridControl.PointToClient(Control.MousePosition);
                GridHitInfo Info = gridView1.CalcHitInfo(pt);
                if (Info.InColumn && Info.Column.FieldName == "CheckMarkSelection")
                {
                    ArrList.Clear();
                    // When not every row is selected, the user is offered select all, and
                    // declining clears everything. When all rows are selected, the user is offered
                    // clear all, and declining reselects everything. Clearing also empties the
                    // rate and amount tables.
                    if (selection1.SelectedCount != gridView1.RowCount)
                    {
                        DialogResult result = XtraMessageBox.Show("Do you want to select all ?", "Reckoner3", MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            selection1.SelectAll();
                            for (int i = 0; i < gridView1.RowCount; i++)
                            {
                                ArrList.Add(i);
                            }
                        }
                        else
                        {
                            selection1.ClearSelection();
                            DtGrid2.Rows.Clear();
                            DtGrid3.Rows.Clear();
                        }
                    }
                    else
                    {
                        DialogResult result = XtraMessageBox.Show("Do you want to clear all ?", "Reckoner3", MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            selection1.ClearSelection();
                            DtGrid2.Rows.Clear();
                            DtGrid3.Rows.Clear();
                        }
                        else
                        {
                            selection1.SelectAll();
                            for (int i = 0; i < gridView1.RowCount; i++)
                            {
                                ArrList.Add(i);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For decimal columns, a mouse-up on the editor selects its whole text. A handler is
        /// attached each time an editor is shown.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.FocusedColumn.ColumnType == typeof(decimal))
                view.ActiveEditor.MouseUp += new MouseEventHandler(OnActiveEditorMouseUp);
        }
        void OnActiveEditorMouseUp(object sender, MouseEventArgs e)
        {
            (sender as BaseEdit).SelectAll();
        }

        /// <summary>
        /// Runs once per form, guarded by EditFlag. It attaches column-customising helpers to all
        /// three grids and a rename helper to the amount grid, then allows quick column hiding.
        /// </summary>
        private void EditTemplate()
        {
            if (!EditFlag)
            {
                GridAddCustomColumn tmpAmount = new GridAddCustomColumn(CompId, UnitId, DocId, DocType, gridControl3, gridView3, "ireckUscItem2", "", "Doc", true, false, false, false, null);
                // The rate-grid helper differs from the other two only in the fourth boolean
                // argument.
                GridAddCustomColumn tmpRate = new GridAddCustomColumn(CompId, UnitId, DocId, DocType, gridControl2, gridView2, "ireckUscItem2", "", "Doc", true, false, false, true, null);
                GridAddCustomColumn tmpAttandance = new GridAddCustomColumn(CompId, UnitId, DocId, DocType, gridControl1, gridView1, "ireckUscItem2", string.Empty, "Doc", true, false, false, false, null);
                MyGridColumnRenameHelper tmpRenameAmount = new MyGridColumnRenameHelper(gridView3);

                gridView1.OptionsCustomization.AllowQuickHideColumns = true;
                gridView2.OptionsCustomization.AllowQuickHideColumns = true;
                gridView3.OptionsCustomization.AllowQuickHideColumns = true;
                EditFlag = true;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            EditTemplate();
        }

        /// <summary>
        /// Reloads the grids for a new document, but only when both a template and a period are
        /// chosen. It clears Modify and sets the date label to the last day of the selected month.
        /// </summary>
        private void RefreshDocument()
        {
            ArrList.Clear();
            if (Convert.ToString(TemplateName.EditValue) != "")
            {
                if (Convert.ToString(PeriodId.EditValue) != "")
                {
                    Modify = false;
                    Lbl_Docdate.Text = LastDateOfSelectedMonth.ToString("dd/MMM/yyyy");
                    LoadGrids();
                }
                else
                {
                    XtraMessageBox.Show("Please select Month to proceed further", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                XtraMessageBox.Show("Please select template to proceed further", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // This runs even after a warning. ApplyExpression checks Modify itself, so it acts
            // only when Modify is false.
            ApplyExpression();
        }

        private void addAutoGenerationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddAutoGeneration();
        }

    }
}
