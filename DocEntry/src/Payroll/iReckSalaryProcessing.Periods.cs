/*
 * Fills the financial year and period lookups, works out the first and last date of the chosen
 * month, and copies the chosen employees from DtGrid1 into DtGrid2 along with their component
 * values. Changing the year clears the three grid tables and fills the period lookup. Changing the
 * period clears them again, sets the salary dates and, for a new document, may refresh it.
 * SetDataForRateGrid walks objEmployeeRowHandle and records in dictEmpCompntAttached whether each
 * employee has each component. It then calls SetComponentValuesForPreProcessingGrid, which applies
 * formulas and signs to that employee's row. The grid tables, DvValues' row filter and that
 * dictionary are state shared between these methods and kept across calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraPrintingLinks;
using Reckoner.References;
using DevExpress.XtraReports.UI;
using System.Globalization;


namespace Payroll
{
    public partial class iReckSalaryProcessing : ParentReferenceXtraFrom
    {
        #region UDF
        /// <summary>
        /// Copies each employee listed in objEmployeeRowHandle from DtGrid1 into DtGrid2, together
        /// with that employee's component values taken from DvValues. A new row is only built for
        /// an employee not yet in DtGrid2; an existing row only gets its DtGrid1 columns refreshed.
        /// Any exception stops the loop with its message shown, so the employees after the failing
        /// one are left unprocessed.
        /// </summary>
        private void SetDataForRateGrid(GridView GrdView, ref DataTable DtRef)
        {
            try
            {
                DataTable DtTemp = DtRef.Copy();
                int countProgress = 0;
                DataRow RowFromDictionary = null;
                bool NewRow = false;
                int incrementer = 1;
                // Each key is an employee id that Rows.Find looks up by primary key, so DtGrid1
                // and DtGrid2 must have a primary key on that id, or Find throws and the outer
                // catch ends the run.
                foreach (KeyValuePair<int, int> Value in objEmployeeRowHandle)
                {
                    int RowHandle = Convert.ToInt32(gridView1.GetRowHandle(DtGrid1.Rows.IndexOf(DtGrid1.Rows.Find(Value.Key))));
                    DataRow DrRow = DtGrid1.Rows.Find(Value.Key);
                    // A row found in DtGrid2 means an earlier call already copied this employee.
                    // Otherwise a detached row is built from DtRef and only added at the end of
                    // the column loop, so DtRef must give rows that DtGrid2 accepts, as it does
                    // when the caller passes DtGrid2 itself.
                    RowFromDictionary = DtGrid2.Rows.Find(Value.Key);
                    if (RowFromDictionary == null)
                    {
                        RowFromDictionary = DtRef.NewRow();
                        NewRow = true;
                    }
                    else
                        NewRow = false;
                    // Shows the position in the run; for example, the second of five employees
                    // reads "Processing 2 of 5". DoEvents lets the form repaint during the long
                    // loop.
                    Reckoner.References.Current.SetTextForUpdateInfo("Processing " + incrementer + " of " + objEmployeeRowHandle.Count);
                    Application.DoEvents();
                    // The loop follows DtGrid2's schema, so only columns DtGrid2 has are filled.
                    // SeqNo takes the running counter, so it follows the dictionary's order rather
                    // than any later sort.
                    foreach (DataColumn dc in DtGrid2.Columns)
                    {
                        if (dc.ColumnName == "SeqNo")
                        {
                            RowFromDictionary[dc.ColumnName] = incrementer;
                        }
                        else
                        {
                            decimal dcmlValue = 0;
                            // The shared view is unfiltered first, and each branch that reads it
                            // sets its own filter before reading.
                            DvValues.RowFilter = "";
                            if (NewRow)
                            {
                                if (DtGrid1.Columns.Contains(dc.ColumnName))
                                {
                                    // Columns that DtGrid1 also has are copied straight across.
                                    // Select()[0] throws if the employee is missing from DtGrid1,
                                    // and the outer catch then ends the whole run with a message.
                                    RowFromDictionary[dc.ColumnName] = DtGrid1.Select("EmployeeId='" + Value.Key + "'")[0][dc.ColumnName];
                                }
                                else
                                {
                                    // The column name itself is matched against CompntId. For
                                    // employee 12 and column CompntId3, only DvValues rows with
                                    // EmployeeId '12' and CompntId 'CompntId3' count.
                                    DvValues.RowFilter = string.Format("EmployeeId='{0}' and CompntId='{1}'", Convert.ToString(Value.Key), Convert.ToString(dc.ColumnName));
                                    if (DvValues.Count > 0)
                                    {
                                        dcmlValue = Convert.ToDecimal(DvValues[0]["CompntValue"]);
                                        RowFromDictionary[dc.ColumnName] = Convert.ToDecimal(dcmlValue);
                                        // For a component of nature "D" the stored value is the
                                        // negated absolute value, so 250 and -250 both end up as
                                        // -250. Other natures keep the value as read.
                                        if (Convert.ToString(DvValues[0]["CompntNature"]).ToUpper() == "D")
                                        {
                                            if (Convert.ToString(dcmlValue) != "")
                                                RowFromDictionary[dc.ColumnName] = Convert.ToDecimal(("-" + Convert.ToString(Math.Abs(Convert.ToDecimal(dcmlValue)))));
                                            else
                                                RowFromDictionary[dc.ColumnName] = Convert.ToDecimal(0);
                                        }
                                        else
                                        {
                                            if (Convert.ToString(dcmlValue) == "")
                                                RowFromDictionary[dc.ColumnName] = Convert.ToDecimal(0);
                                        }
                                        // The key has the form "<employee>_<column>". The value
                                        // "1" marks that DvValues held the component; for
                                        // gridView3, SetComponentValuesForPreProcessingGrid only
                                        // applies a component's formula when it reads "1". The
                                        // dictionary outlives a single call, so the key is checked
                                        // first.
                                        if (!dictEmpCompntAttached.ContainsKey(Convert.ToString(Value.Key) + "_" + dc.ColumnName))
                                            dictEmpCompntAttached.Add(Convert.ToString(Value.Key) + "_" + dc.ColumnName, "1");
                                    }
                                    else if (dc.ColumnName.StartsWith("CompntId"))
                                    {
                                        RowFromDictionary[dc.ColumnName] = Convert.ToDecimal(0);
                                        if (!dictEmpCompntAttached.ContainsKey(Convert.ToString(Value.Key) + "_" + dc.ColumnName))
                                            dictEmpCompntAttached.Add(Convert.ToString(Value.Key) + "_" + dc.ColumnName, "0");
                                    }
                                }
                            }
                            else
                            {
                                // For an employee already in DtGrid2, only columns shared with
                                // DtGrid1 are compared as strings and overwritten when they
                                // differ. Component cells already in the row are left as they are.
                                if (DtGrid1.Columns.Contains(dc.ColumnName) && Convert.ToString(DtGrid1.Select("EmployeeId='" + Value.Key + "'")[0][dc.ColumnName]) != Convert.ToString(RowFromDictionary[dc.ColumnName]))
                                {
                                    RowFromDictionary[dc.ColumnName] = DtGrid1.Select("EmployeeId='" + Value.Key + "'")[0][dc.ColumnName];
                                }
                                // In Modify mode the attach flag is recorded once per key from
                                // DvValues, without changing the cell. A key already present keeps
                                // its first flag.
                                if (Modify && !dictEmpCompntAttached.ContainsKey(Convert.ToString(Value.Key) + "_" + dc.ColumnName))
                                {
                                    DvValues.RowFilter = string.Format("EmployeeId='{0}' and CompntId='{1}'", Convert.ToString(Value.Key), Convert.ToString(dc.ColumnName));
                                    if (DvValues.Count > 0)
                                    {
                                        dictEmpCompntAttached.Add(Convert.ToString(Value.Key) + "_" + dc.ColumnName, "1");
                                    }
                                    else if (DvValues.Count == 0)
                                    {
                                        dictEmpCompntAttached.Add(Convert.ToString(Value.Key) + "_" + dc.ColumnName, "0");
                                    }
                                }

                            }
                        }
                    }
                    incrementer++;
                    // The new row joins DtGrid2 only after every column is set. AcceptChanges then
                    // marks all its rows unchanged, so these rows are not reported as added
                    // afterwards.
                    if (NewRow)
                        DtGrid2.Rows.Add(RowFromDictionary);
                    DtGrid2.DefaultView.Sort = "EmployeeId";
                    DtGrid2.AcceptChanges();
                    // Rebinding makes gridView2 show the current rows before the formula step
                    // looks this employee up by Find.
                    gridControl2.DataSource = DtGrid2;
                    try
                    {
                        // Errors from the formula step are swallowed, so a failing formula for one
                        // employee does not stop the remaining ones.
                        SetComponentValuesForPreProcessingGrid(Value.Key, gridView2);
                    }
                    catch (Exception)
                    {
                    }

                    countProgress++;
                }
                // During the loop the view is sorted by EmployeeId; once all employees are done,
                // the display is sorted by the Employee column.
                DtGrid2.DefaultView.Sort = "Employee";
                Reckoner.References.Current.SetTextForUpdateInfo("");
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                // The status text is cleared on failure as well, so no stale "Processing" message
                // remains.
                Reckoner.References.Current.SetTextForUpdateInfo("");
                XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return;
        }
        /// <summary>
        /// Applies formulas and signs to one employee's row in the given view, column by column,
        /// writing each result back through SetRowCellValue.
        /// </summary>
        private void SetComponentValuesForPreProcessingGrid(int EmpId, GridView GrdView)
        {
            // The view's data source must be a DataTable keyed on employee id, because the row is
            // found with Rows.Find(EmpId) and its index is turned into a row handle.
            DataTable DtTemp = (DataTable)GrdView.GridControl.DataSource;
            int RowHandle = GrdView.GetRowHandle(DtTemp.Rows.IndexOf(DtTemp.Rows.Find(EmpId)));
            decimal decValue = 0;
            bool isComponentAttached;
            foreach (GridColumn gdc in GrdView.Columns)
            {
                decValue = 0;
                isComponentAttached = false;
                // A column with a partner named "<field>_duplicate" is a formula column. Its value
                // is only recomputed when the partner's UnboundExpression is not blank.
                if (GrdView.Columns.ColumnByFieldName(gdc.FieldName + "_duplicate") != null)
                {
                    // For gridView3 the attach flag is read with the EmployeeId of
                    // DrAmountGridRowForEmpId, not EmpId, so that row must already point at the
                    // same employee. When that row is null, the flag stays false.
                    if (GrdView.Name == gridView3.Name)
                    {
                        string sValue = "";
                        string strDictAttachedKey;
                        if (DrAmountGridRowForEmpId != null)
                        {
                            strDictAttachedKey = Convert.ToString(DrAmountGridRowForEmpId["EmployeeId"]) + "_" + gdc.FieldName;
                            if (dictEmpCompntAttached.ContainsKey(strDictAttachedKey))
                            {
                                sValue = Convert.ToString(dictEmpCompntAttached[strDictAttachedKey]);
                                if (sValue == "1")
                                    isComponentAttached = true;
                            }
                        }
                    }
                    if (GrdView.Columns.ColumnByFieldName(gdc.FieldName + "_duplicate").UnboundExpression.Trim() != "")
                    {
                        if (GrdView.Name == gridView3.Name)
                        {
                            // In gridView3, non-component columns always get their formula, while
                            // CompntId columns get it only when flagged "1".
                            if (!gdc.FieldName.Contains("CompntId") || isComponentAttached)
                            {
                                decValue = ObjAddFormula.ApplyFormula(GrdView, gdc.FieldName, RowHandle);
                                // The text after the eight characters of "CompntId" is parsed as a
                                // number, and numbers above 50 are forced negative. For example,
                                // CompntId51 with 120 becomes -120, while CompntId7 keeps its
                                // sign. A suffix that does not parse throws out of this method.
                                if (gdc.FieldName.StartsWith("CompntId") && Convert.ToInt32(gdc.FieldName.Substring(8)) > 50) decValue = Convert.ToDecimal("-" + Convert.ToString(Math.Abs(Convert.ToDecimal(decValue))));
                                GrdView.SetRowCellValue(RowHandle, gdc, Convert.ToDecimal(decValue));
                            }
                        }
                        else
                        {
                            // Views other than gridView3 apply every formula column, whatever the
                            // attach flag says.
                            decValue = ObjAddFormula.ApplyFormula(GrdView, gdc.FieldName, RowHandle);
                            if (gdc.FieldName.StartsWith("CompntId") && Convert.ToInt32(gdc.FieldName.Substring(8)) > 50) decValue = Convert.ToDecimal("-" + Convert.ToString(Math.Abs(Convert.ToDecimal(decValue))));
                            GrdView.SetRowCellValue(RowHandle, gdc, Convert.ToDecimal(decValue));
                        }
                    }
                }
                else if (gdc.FieldName.StartsWith("CompntId") && !gdc.FieldName.Contains("duplicate") && Convert.ToInt32(gdc.FieldName.Substring(8)) > 50)
                {
                    decValue = Convert.ToString(GrdView.GetRowCellValue(RowHandle, gdc)) == "" ? decValue : Convert.ToDecimal("-" + Convert.ToString(Math.Abs(Convert.ToDecimal(GrdView.GetRowCellValue(RowHandle, gdc)))));
                    GrdView.SetRowCellValue(RowHandle, gdc, Convert.ToDecimal(decValue));
                }
            }
            return;
        }
        /// <summary>
        /// Puts into the FinancialYear lookup either the year of the saved document or the current
        /// and previous years. The year number serves as both value and display text.
        /// </summary>
        private void FillFinancialYearDropDown()
        {
            try
            {
                string sStringQuery = "";
                string grdDocDate = "";
                DataSet dsDocDate;
                if (Modify)
                {
                    // DocNo is treated as empty when null, and its single quotes are doubled so
                    // the quoted literal stays intact.
                    dsDocDate = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Profile, "select Year(DocDate) Docdate from t_doc_header where DocId='30000083' and DocType='0000' and Docno='" + (DocNo ?? "").Replace("'", "''") + "'");

                    // When the document row or its date is missing, grdDocDate stays empty and the
                    // list gets a single entry with an empty year.
                    if (dsDocDate != null && dsDocDate.Tables.Count > 0 && dsDocDate.Tables[0] != null && dsDocDate.Tables[0].Rows.Count > 0)
                        if (Convert.ToString(dsDocDate.Tables[0].Rows[0][0]) != "")
                            grdDocDate = Convert.ToString(dsDocDate.Tables[0].Rows[0][0]);
                    sStringQuery = "Select '" + grdDocDate + "' YearId,'" + grdDocDate + "' YearName ";
                }
                else
                    sStringQuery = "Select Year(Now()) YearId,Year(Now()) YearName union Select Year(Now())-1 YearId,Year(Now())-1 YearName";

                DataTable DtTemp = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Profile, sStringQuery).Tables[0];

                FinancialYear.Properties.DataSource = DtTemp;
                FinancialYear.Properties.DisplayMember = "YearName";
                FinancialYear.Properties.ValueMember = "YearId";
            }
            catch (Exception e)
            {
                // On any failure the lookup keeps its previous data source, and only this message
                // is shown.
                MessageBox.Show("Error in filling Year dropdown.");
            }
        }
        private void FinancialYear_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Grid contents belong to the old year, so all three tables are emptied first.
                DtGrid1.Rows.Clear();
                DtGrid2.Rows.Clear();
                DtGrid3.Rows.Clear();
                DataTable DtDependantEntityStructure = new DataTable();

                // A null EditValue throws here, and the catch shows the exception message.
                if (FinancialYear.EditValue.ToString() != "")
                {
                    // In Modify mode the start and end are both the document date from
                    // Lbl_Docdate, so StartYearMonth and StartYearFrom come from that date. A new
                    // document uses the session's financial year bounds instead.
                    if (Modify)
                    {
                        DateTime dt = Convert.ToDateTime(Lbl_Docdate.Text);
                        YearStart_From = dt;
                        YearEnd_To = dt;
                        StartYearMonth = dt.Month.ToString();
                        StartYearFrom = dt.Year.ToString();
                    }
                    else
                    {
                        YearStart_From = Reckoner.References.Current.FinYearStart;
                        YearEnd_To = Reckoner.References.Current.FinYearEnd;
                        StartYearMonth = Convert.ToString(Reckoner.References.Current.FinYearStart.Month);
                        StartYearFrom = Convert.ToString(Reckoner.References.Current.FinYearStart.Year);
                    }
                }

                // FillPeriodLookUpEdit returns at once when the lookup already has a source, so
                // the period list is built only the first time. Later year changes keep it as it
                // is.
                FillPeriodLookUpEdit();
                DataTable DtCopy = ((DataTable)PeriodId.Properties.DataSource).Copy();
                if (DtCopy.Rows.Count > 0)
                {
                    DataView DvPeriod = DtCopy.DefaultView;
                    // The month name comes from the current culture, matching how FillPeriodTable
                    // writes generated names with "MMMM". In March, for example, the row named
                    // "March" is chosen.
                    string SysDate = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Convert.ToInt32(DateTime.Now.Month));
                    DataTable dtCopyPeriod = ((DataTable)PeriodId.Properties.DataSource).Copy();
                    // When no period has the current month's name, drPeriod[0] throws and the
                    // warning shows the exception message.
                    DataRow[] drPeriod = dtCopyPeriod.Select("MonthName='" + SysDate + "'");
                    PeriodId.EditValue = drPeriod[0][0];
                    DvPeriod.RowFilter = "MonthName='" + Convert.ToString(drPeriod[0][1]).Trim() + "'";
                    if (DvPeriod.Count > 0)
                        PeriodId.EditValue = drPeriod[0][0];
                    else
                        PeriodId.EditValue = "";
                    DvPeriod.RowFilter = "";
                }
                else
                    PeriodId.EditValue = "";
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private DataTable FillPeriodTable()
        {
            DataTable dt_Period = new DataTable();
            try
            {
                // Loads the stored periods of the selected year. The year's single quotes are
                // doubled for the literal.
                string query = string.Format("select * from t_period_master where YearId = '" + Convert.ToString(FinancialYear.EditValue).Replace("'", "''") + "';");
                dt_Period = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profileid, query).Tables[0];

                DataView dv_Period = dt_Period.DefaultView;
                int x;
                DataRow dr;
                // The twelve months start from the session's financial year start month, whatever
                // year is selected.
                DateTime dtCurrentyear = Reckoner.References.Current.FinYearStart;
                int Month = dtCurrentyear.Month;
                // Months wrap past December. With a start month of 4, the loop visits 4 to 12 and
                // then 1 to 3, giving those rows SeqNo 1 to 12.
                for (int i = 0; i < 12; i++)
                {
                    x = Month + i;
                    if (x > 12)
                    {
                        x = x - 12;
                    }
                    // Only months missing from the stored periods get a generated row, so stored
                    // rows are never duplicated or altered.
                    dv_Period.RowFilter = "YearId='" + Convert.ToString(FinancialYear.EditValue) + "' and PeriodId='" + x + "'";
                    if (dv_Period.Count == 0)
                    {
                        dr = dt_Period.NewRow();
                        dr["CompanyId"] = "00000001";
                        dr["YearId"] = Convert.ToString(FinancialYear.EditValue);
                        dr["SeqNo"] = (i + 1).ToString();
                        dr["PeriodId"] = x;
                        // The dates use the selected year for all twelve rows, including the
                        // wrapped months. With year 2024, month 1 gives 1 January 2024. An empty
                        // or non-numeric year makes Convert.ToInt16 throw.
                        dr["PeriodName"] = (new DateTime(Convert.ToInt16(FinancialYear.EditValue), x, 1).ToString("MMMM"));
                        dr["PeriodFrom"] = new DateTime(Convert.ToInt16(FinancialYear.EditValue), x, 1);
                        // PeriodTo is the month's last day, worked out by adding one month and
                        // subtracting one day. For example, 1 February 2024 gives 29 February
                        // 2024.
                        dr["PeriodTo"] = Convert.ToDateTime(dr["PeriodFrom"]).AddMonths(1).AddDays(-1);
                        dr["Status"] = "O";
                        dr["Active"] = "Y";
                        dr["CreatedBy"] = "1";
                        dr["CreatedDate"] = System.DateTime.Now;
                        dt_Period.Rows.Add(dr);
                    }
                    dv_Period.RowFilter = "";
                }
                // The generated rows exist only in the returned table; this method writes nothing
                // back.
                dt_Period = dt_Period.Copy();
            }
            catch (Exception ex)
            {
                // Only the message is kept when rethrowing; FillPeriodLookUpEdit catches it and
                // shows its own message.
                throw new Exception(ex.Message);
            }
            return dt_Period;
        }
        private void FillPeriodLookUpEdit()
        {
            try
            {
                if (PeriodId.Properties.DataSource != null) return;
                DataView Dv = FillPeriodTable().DefaultView;
                // Only three columns are kept and renamed to Month and MonthName, the names
                // FinancialYear_EditValueChanged filters on.
                DataTable DtTemp1 = Dv.ToTable(false, "PeriodId", "PeriodName", "YearId");
                DtTemp1.Columns["PeriodId"].ColumnName = "Month";
                DtTemp1.Columns["PeriodName"].ColumnName = "MonthName";
                PeriodId.Properties.DataSource = DtTemp1;
                PeriodId.Properties.DisplayMember = "MonthName";
                PeriodId.Properties.ValueMember = "Month";
            }
            catch (Exception e)
            {
                MessageBox.Show("Error in filling Period dropdown.");
            }
        }
        private void PeriodId_EditValueChanged(object sender, EventArgs e)
        {
            // An empty period only clears the date label and leaves the grids as they are.
            if (Convert.ToString(PeriodId.EditValue) != "")
            {
                DtGrid1.Rows.Clear();
                DtGrid2.Rows.Clear();
                DtGrid3.Rows.Clear();
                // The employee list is cleared too, so SetDataForRateGrid starts from an empty set
                // for the new month.
                objEmployeeRowHandle.Clear();
                try
                {

                    SrNo = "";
                    SelectedMonth = Convert.ToString(PeriodId.EditValue).Trim();

                    // When the display text is longer than three characters, its first three
                    // letters are parsed as an English month abbreviation, and that replaces the
                    // value member. For example, "September" becomes "Sep" and then 9.
                    if (PeriodId.Text.Trim().Length > 3)
                    {
                        DateTime dt = DateTime.ParseExact(PeriodId.Text.Trim().Remove(3), "MMM", System.Globalization.CultureInfo.InvariantCulture);
                        SelectedMonth = Convert.ToString(dt.Month);
                    }

                    // Months before the financial year's start month fall in the next calendar
                    // year. With start month 4 of 2024, choosing month 2 gives 1 February 2025.
                    if (Convert.ToInt16(SelectedMonth) < Convert.ToInt16(StartYearMonth)) // SelectedMonth < StartMonth of financial year
                    {
                        NewFinancialYear = Convert.ToInt32(StartYearFrom.Trim());
                        NewFinancialYear = NewFinancialYear + 1;
                        FirstDateOfSelectedMonth = new DateTime(NewFinancialYear, Convert.ToInt32(SelectedMonth), 1);
                    }
                    else
                    {
                        // Otherwise the calendar year is the current one when no year is chosen or
                        // the start year equals the current year, and StartYearFrom in all other
                        // cases.
                        if (FinancialYear.EditValue.ToString().Trim() == "" || StartYearFrom.ToString().Trim() == Convert.ToString(DateTime.Now.Year))
                        {
                            FirstDateOfSelectedMonth = new DateTime(DateTime.Now.Year, Convert.ToInt32(SelectedMonth), 1);
                        }
                        else
                        {
                            FirstDateOfSelectedMonth = new DateTime(Convert.ToInt32(StartYearFrom.ToString()), Convert.ToInt32(SelectedMonth), 1);
                        }
                    }
                    // This is the month's last day; for example, 1 February 2025 gives 28 February
                    // 2025.
                    LastDateOfSelectedMonth = FirstDateOfSelectedMonth.AddMonths(1).AddDays(-1);


                    // For the example above, SalaryDate reads "28/Feb/2025", with the month
                    // abbreviation taken from the current culture.
                    SalaryDate = LastDateOfSelectedMonth.ToString("dd/MMM/yyyy");
                    Txt_DocNo.Properties.DataSource = DtDocNoSalDayTrans;
                    Txt_DocNo.Properties.ValueMember = "DocNo";
                    Txt_DocNo.Properties.DisplayMember = "DocNum";
                    if (DtDocNoSalDayTrans.Rows.Count == 1)
                        Txt_DocNo.ItemIndex = 1;
                    else
                        Txt_DocNo.EditValue = null;

                    // A new document is refreshed only when the doc number list has at most one
                    // row.
                    if (!Modify)
                    {
                        if (DtDocNoSalDayTrans.Rows.Count <= 1) // Refresh Document
                            RefreshDocument();
                    }
                }
                catch (Exception ex)
                {

                    DevExpress.XtraEditors.XtraMessageBox.Show("Error in period selection.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                Lbl_Docdate.Text = "";
            }

        }
        /// <summary>
        /// Reloads the employee and filter lookups for the chosen template and resets the year and
        /// period. Events are unregistered while this runs so that the editor changes do not fire
        /// the year and period handlers. An exception is swallowed, and RegisterEvents still runs
        /// afterwards.
        /// </summary>
        private void TemplateName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                UnRegisterEvents();
                if (TemplateName.SelectedIndex != -1)
                {
                    layoutControlItem_RestoreDefaultValues.Visibility = LayoutVisibility.Always;
                    // The revision rows are filtered to the chosen template. The highest
                    // RevisionNo is taken only for a new document or one with StatusCode "3".
                    DvTemplateRevision.RowFilter = "TemplateName='" + Convert.ToString(TemplateName.SelectedItem) + "'";
                    DataTable Dt = DvTemplateRevision.ToTable();
                    if (StatusCode == "3" || !Modify)
                        LatestReviosionNo = Convert.ToString(Dt.Compute("Max(RevisionNo)", string.Empty));

                    DtGrid1.Rows.Clear();
                    DtGrid2.Rows.Clear();
                    DtGrid3.Rows.Clear();
                    DataTable DtEmp = Reckoner.References.Current.NodeService.GetPreQueryData(Profile, "Employee", DocId, 0).Tables[0];
                    DtDepartment = Reckoner.References.Current.GetPreQueryData(Profile, CompId, UnitId, DocId, DocType, DocNo, "", "Department", 0, "").Tables[0];
                    DtDivison = Reckoner.References.Current.GetPreQueryData(Profile, CompId, UnitId, DocId, DocType, DocNo, "", "Divison", 0, "").Tables[0];
                    DtLocation = Reckoner.References.Current.GetPreQueryData(Profile, CompId, UnitId, DocId, DocType, DocNo, "", "Location", 0, "").Tables[0];
                    DtProject = Reckoner.References.Current.GetPreQueryData(Profile, CompId, UnitId, DocId, DocType, DocNo, "", "Project", 0, "").Tables[0];
                    DataView Dv = DtEmp.DefaultView;
                    // When the employee data has a SalaryTemplate column, the lookup shows that
                    // template's employees plus any row with an empty ID.
                    if (DtEmp.Columns.Contains("SalaryTemplate")) Dv.RowFilter = "SalaryTemplate='" + TemplateName.SelectedItem.ToString() + "' or ID=''";
                    EmployeeId.Properties.DataSource = Dv;
                    EmployeeId.Properties.DisplayMember = "Name";
                    EmployeeId.Properties.ValueMember = "ID";
                    EmployeeId.EditValue = "";
                    DepartmentId.Properties.DataSource = DtDepartment;
                    DepartmentId.Properties.DisplayMember = "Name";
                    DepartmentId.Properties.ValueMember = "ID";
                    DepartmentId.EditValue = "";
                    DivisonId.Properties.DataSource = DtDivison;
                    DivisonId.Properties.DisplayMember = "Name";
                    DivisonId.Properties.ValueMember = "ID";
                    DivisonId.EditValue = "";
                    LocationId.Properties.DataSource = DtLocation;
                    LocationId.Properties.DisplayMember = "Name";
                    LocationId.Properties.ValueMember = "ID";
                    LocationId.EditValue = "";
                    ProjectId.Properties.DataSource = DtProject;
                    ProjectId.Properties.DisplayMember = "Name";
                    ProjectId.Properties.ValueMember = "ID";
                    ProjectId.EditValue = "";
                    // After the year list is rebuilt, the period is cleared. The year is first set
                    // to the current year, and ItemIndex 1 then selects the list's second row,
                    // which replaces that value.
                    FillFinancialYearDropDown();
                    PeriodId.EditValue = "";
                    if (TemplateName.SelectedIndex != -1)
                    {
                        FinancialYear.EditValue = DateTime.Now.Year.ToString();
                        FinancialYear.ItemIndex = 1;
                    }
                    else
                        FinancialYear.EditValue = "";
                }
                else
                {
                    layoutControlItem_RestoreDefaultValues.Visibility = LayoutVisibility.Never;
                    // The clearing empties the rows of the tables the lookups already hold,
                    // keeping the bindings in place. The employee source is a DataView, so its
                    // underlying table is emptied.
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
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Events are registered again in the finally block, so the year and period
                // handlers work even after a failure.
                RegisterEvents();
            }
        }

        #endregion

    }
}
