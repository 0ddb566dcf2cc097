/*
 * Drives the revision side of a salary-increment screen built on DevExpress grids. GridSettings
 * loads the component definitions, binds the current salaries to gridView4 and an editable copy to
 * gridView5, and works out per-row addition, deduction, net and optional taxable totals. Edits in
 * gridView5 are written into the rate table DtGrid2, while template restores and the slab popup
 * rebuild DtGrid2 and DtGrid3 through SetDataForRateGrid and SetDataForAmountGrid. The apply
 * button copies amounts from DtGrid3 back into gridView5's table and recomputes the totals, and
 * gridView5_CellValueChanged does nothing while its ApplyBtnClick flag is set. The difference tab
 * compares each employee's current and revised Net, and it relies on the tables, DsComponentDet
 * and DsRowsToDisable that GridSettings sets up first.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;


namespace Payroll
{
    public partial class iReckSalaryIncrementLatest : Reckoner.References.Common.MyForm
    {
        #region Method_ReviseTemplate
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null input returns null, which string concatenation then renders as
        /// an empty string.
        /// </summary>
        private static string SqlQuote(string value)
        {
            if (value == null) return null;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Appends to DocNumberString a comma-separated list of quoted DocNo values, e.g.
        /// 'D1','D2'. The headers come from this unit, document id and type, dated in the selected
        /// month of the financial year, with an info1 that starts with the selected template name
        /// and a slash. The string is not cleared first, so repeated calls keep extending it.
        /// </summary>
        private void GetAllExistingNumbers()
        {
            string strQry = "";
            int intFinYear;

            // Months before the financial-year start month belong to the next calendar year. With
            // StartYearMonth 4, StartYearFrom Y and SelectedMonth 2, the query filters on year
            // Y+1, while SelectedMonth 5 filters on Y.
            if (System.Convert.ToInt16(SelectedMonth) < System.Convert.ToInt16(StartYearMonth))
            {
                intFinYear = System.Convert.ToInt32(StartYearFrom.ToString());
                intFinYear++;
                strQry = "Select DocNo,Convert(Varchar(12),Docdate,103) Docdate,DATEPART(m,Docdate) 'Month', DATEPART(YYYY,Docdate) 'Year',DocSlNo,(select sys_cod_desc from t_sys_code where sys_cod_nam = 'doc_Sts' and sys_cod_val=status) As Status,info1,Status As Status1 from t_doc_header where UnitId='" + SqlQuote(UnitId) + "' and DocId='" + SqlQuote(DocId) + "' and DocType='" + SqlQuote(DocType) + "' and Month(DocDate)=" + SelectedMonth + "and  Year(DocDate)='" + intFinYear + "'" + "and info1 like '" + SqlQuote(TemplateName.SelectedItem.ToString()) + "/%'";
            }
            else
            {
                strQry = "Select DocNo,Convert(Varchar(12),Docdate,103) Docdate,DATEPART(m,Docdate) 'Month', DATEPART(YYYY,Docdate) 'Year',DocSlNo,(select sys_cod_desc from t_sys_code where sys_cod_nam = 'doc_Sts' and sys_cod_val=status) As Status,info1,Status As Status1 from t_doc_header where UnitId='" + SqlQuote(UnitId) + "' and DocId='" + SqlQuote(DocId) + "' and DocType='" + SqlQuote(DocType) + "' and Month(DocDate)=" + SelectedMonth + "and  Year(DocDate)='" + System.Convert.ToInt32(StartYearFrom.ToString()) + "'" + "and info1 like '" + SqlQuote(TemplateName.SelectedItem.ToString()) + "/%'";

            }
            // When modifying, the document being edited is left out of the list.
            if (Modify) strQry = strQry + " and DocNo <>'" + SqlQuote(DocNo) + "' ";
            // Headers with status 2 are excluded whether or not Modify is set.
            strQry = strQry + "  and Status not in ('2')";

            DataSet dsdocheader = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Profile, strQry);
            try
            {
                if (dsdocheader.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsdocheader.Tables[0].Rows)
                    {
                        // The first number is written without a leading comma, and each later one
                        // is appended after ",".
                        if (DocNumberString.Trim() == "")
                        {
                            DocNumberString = "'" + Convert.ToString(dr["DocNo"]).Trim() + "'";
                        }
                        else
                        {
                            DocNumberString = DocNumberString + ",'" + Convert.ToString(dr["DocNo"]).Trim() + "'";
                        }
                    }
                }
            }
            finally
            {
                if (dsdocheader != null) { dsdocheader.Dispose(); }
            }


        }

        /// <summary>
        /// Restores the revision one below LatestReviosionNo, e.g. latest 3 restores
        /// "&lt;template&gt;_2". The rate and amount grids are rebuilt after the restore so they
        /// reflect it. Errors, such as a non-numeric revision number or no selected template, are
        /// shown in a message rather than thrown.
        /// </summary>
        private void Bttn_LastTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                LastTemplate = true;

                string RevNo = Convert.ToString(Convert.ToInt32(LatestReviosionNo) - 1);
                RestoreTemplates(TemplateName.SelectedItem.ToString() + "_" + RevNo);
                SetDataForRateGrid(gridView2, ref DtGrid2);
                SetDataForAmountGrid(gridView3, ref DtGrid3);
            }
            catch (Exception ex)
            {
                Reckoner.References.Current.ShowError(ex.Message, "", ex.Source, "", "", "");
            }
        }

        /// <summary>
        /// Pushes amounts from DtGrid3 into gridView5's table and recomputes each employee's
        /// totals. The rate and amount tables are rebuilt before DtGrid3 is read.
        /// </summary>
        private void Bttn_ApplyChangedData_Click(object sender, EventArgs e)
        {
            try
            {
                ApplyBtnClick = true;
                SetDataForRateGrid(gridView2, ref DtGrid2);
                SetDataForAmountGrid(gridView3, ref DtGrid3);
                // Each row is matched to DtGrid3 by EmployeeId, and the first match is used. An
                // employee absent from DtGrid3 makes the [0] index throw. The catch reports this
                // as an error, and rows processed before it stay updated.
                foreach (DataRow dr in ((DataTable)gridControl5.DataSource).Rows)
                {
                    // Values are written to the data row itself, so sorting or filtering gridView5
                    // does not change which row receives them.
                    int rInd = ((DataTable)gridControl5.DataSource).Rows.IndexOf(dr);
                    decimal TotAdd = 0;
                    decimal TotDed = 0;
                    decimal TotTaxblSal = 0;

                    foreach (DataColumn dc in ((DataTable)gridControl5.DataSource).Columns)
                    {
                        if (DtGrid3.Columns.Contains(dc.ColumnName))
                        {
                            // A column is copied before it is summed below, so the totals use the
                            // values just taken from DtGrid3.
                            dr[dc.ColumnName] = DtGrid3.Select("EmployeeId='" + dr["EmployeeId"] + "'")[0][dc.ColumnName];
                        }

                        // Only columns whose name is a CompntId in the component master count
                        // toward totals, so EmployeeId and the total columns are skipped.
                        if (DsComponentDet.Tables[0].Select("CompntId='" + dc.ColumnName + "'").Length > 0)
                        {

                            // Nature A adds to additions, D adds to deductions, and any other
                            // nature is ignored. Example: A columns of 1000 and 500 with a D
                            // column of 200 give TotalAdd 1500, TotalDed 200 and Net 1300.
                            switch (DsComponentDet.Tables[0].Select("CompntId='" + dc.ColumnName + "'")[0]["CompntNature"].ToString())
                            {
                                case "A":
                                    TotAdd = TotAdd + Convert.ToDecimal(dr[dc.ColumnName]);
                                    break;
                                case "D":
                                    TotDed = TotDed + Convert.ToDecimal(dr[dc.ColumnName]);
                                    break;
                                default:
                                    break;
                            }

                            // The taxable total is accumulated and written back to the row when
                            // the taxable-salary column is enabled.
                            switch (DsComponentDet.Tables[0].Select("CompntId='" + dc.ColumnName + "'")[0]["Taxable"].ToString())
                            {
                                case "Y":
                                    TotTaxblSal = TotTaxblSal + Convert.ToDecimal(dr[dc.ColumnName]);
                                    break;

                                default:
                                    break;
                            }
                        }
                    }
                    // The totals are set after the column loop, so any value for these columns
                    // copied from DtGrid3 is overwritten.
                    dr["TotalAdd"] = TotAdd;
                    dr["TotalDed"] = TotDed;
                    dr["Net"] = TotAdd - TotDed;
                    if (ColTaxableSalary)
                        dr["TotalTaxableSal"] = TotTaxblSal;

                }

                // ApplyBtnClick is also cleared in the finally block, so an exception above does
                // not suppress later edit tracking.
                ApplyBtnClick = false;
            }
            catch (Exception ex)
            {
                Reckoner.References.Current.ShowError(ex.Message, "Error in Restoring values from definition.", ex.Source, "", "", "");
            }
            finally
            {
                ApplyBtnClick = false;
            }
        }

        private void Bttn_LatestTemplate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Restores the given revision of the selected template, e.g. "5" restores
        /// "&lt;template&gt;_5", sets LatestTemplate, and rebuilds the rate and amount grids from
        /// it. Failures are shown as an error message.
        /// </summary>
        private void ApplyLatestTemplate(string TemplateRevNoToRestore)
        {
            try
            {
                LatestTemplate = true;

                RestoreTemplates(TemplateName.SelectedItem.ToString() + "_" + TemplateRevNoToRestore);
                SetDataForRateGrid(gridView2, ref DtGrid2);
                SetDataForAmountGrid(gridView3, ref DtGrid3);
            }
            catch (Exception ex)
            {
                Reckoner.References.Current.ShowError(ex.Message, "Error in Applying Latest Template", ex.Source, "", "", "");
            }
        }

        /// <summary>
        /// A double click in a slab-based column (Tag "2", set in GridSettings) opens a popup
        /// comparing each employee's old value from DtCompareTable with the new value in DtGrid2.
        /// The popup works on a copy of DtGrid2, so DtGrid2 changes only when the popup returns
        /// rows in arrList.
        /// </summary>
        private void gridView5_RowCellClick(object sender, RowCellClickEventArgs e)
        {


            if (e.Clicks == 2 && e.Column.Tag != null && e.Column.Tag.ToString().Trim() == "2")
            {
                DataTable dtCompare = new DataTable();
                dtCompare.Columns.Add("EmployeeId", typeof(decimal));
                dtCompare.Columns.Add("EmployeeRefId", typeof(Int64));
                dtCompare.Columns.Add("Employee", typeof(string));
                dtCompare.Columns.Add("OldValue", typeof(decimal));
                dtCompare.Columns.Add("NewValue", typeof(decimal));

                // Builds one row per employee in DtCompareTable. An employee absent from DtGrid2
                // makes the [0] lookup throw.
                foreach (DataRow dr in DtCompareTable.Rows)
                {
                    DataRow drow = dtCompare.NewRow();
                    drow["EmployeeId"] = dr["EmployeeId"];
                    drow["OldValue"] = dr[e.Column.FieldName];
                    drow["EmployeeRefId"] = dr["EmployeeRefId"];
                    drow["Employee"] = dr["Employee"];

                    drow["NewValue"] = DtGrid2.Select("EmployeeId='" + dr["EmployeeId"] + "'")[0][e.Column.FieldName];
                    dtCompare.Rows.Add(drow);
                }


                Payroll.SalaryIncrement.PopUpValues objPopup = new Payroll.SalaryIncrement.PopUpValues(dtCompare, e.Column.FieldName);
                objPopup.DtRevisedSal = DtGrid2.Copy();
                objPopup.ShowDialog();

                // When the popup reports changed employees, its revised table replaces DtGrid2 and
                // both grids are rebuilt. Then each changed employee's amount is copied from
                // DtGrid3 into gridView5.
                if (objPopup.arrList.Count > 0)
                {
                    DtGrid2 = objPopup.DtRevisedSal;
                    SetDataForRateGrid(gridView2, ref DtGrid2);
                    SetDataForAmountGrid(gridView3, ref DtGrid3);
                    for (int i = 0; i < objPopup.arrList.Count; i++)
                    {
                        // The matching row's data-table index is turned into a row handle with
                        // GetRowHandle, so the value lands on the right employee even when
                        // gridView5 is sorted or filtered.
                        gridView5.SetRowCellValue(gridView5.GetRowHandle(((DataTable)gridControl5.DataSource).Rows.IndexOf(
                            ((DataTable)gridControl5.DataSource).Select("EmployeeId='" + ((DataRow)objPopup.arrList[i])["EmployeeId"].ToString() + "'")[0])), e.Column.FieldName,
                            DtGrid3.Select("EmployeeId='" + ((DataRow)objPopup.arrList[i])["EmployeeId"].ToString() + "'")[0][e.Column.FieldName]);
                    }
                }
            }
        }

        /// <summary>
        /// Records manual edits to cells outside the Total* and slab columns. If the new value
        /// differs from DtCompareTable, it is written to the same employee and column in DtGrid2,
        /// and the selected cells are marked DarkRed in gridCells. Nothing is recorded while
        /// ApplyBtnClick is set.
        /// </summary>
        private void gridView5_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            if (!ApplyBtnClick)
            {

                if (!e.Column.FieldName.StartsWith("Total") && Convert.ToString(e.Column.Tag).Trim() != "2")
                {


                    // The comparison is numeric, so 1000 and 1000.00 count as unchanged, and a
                    // null new value converts to 0.
                    if (Convert.ToDecimal(DtCompareTable.Select("EmployeeId='" + gridView5.GetRowCellValue(e.RowHandle, "EmployeeId") + "'")[0][e.Column.FieldName]) != Convert.ToDecimal(e.Value))
                    {


                        DtGrid2.Select("EmployeeId='" + gridView5.GetRowCellValue(e.RowHandle, "EmployeeId") + "'")[0][e.Column.FieldName] = e.Value;

                        GridView view = (GridView)sender;
                        GridViewInfo viewInfo = view.GetViewInfo() as GridViewInfo;
                        GridCellInfo cell = viewInfo.GetGridCellInfo(gridView5.FocusedRowHandle, gridView5.FocusedColumn);
                        // Only selected cells are marked, so with no selection nothing is added to
                        // gridCells.
                        GridCell[] gc = view.GetSelectedCells();
                        if (gc.Length > 0)
                        {
                            foreach (GridCell c in gc)
                            {
                                // Keys use the data-source row index rather than the row handle,
                                // so a mark stays with the same employee after sorting. An
                                // existing key is overwritten instead of being added twice.
                                Key k = new Key(view.GetDataSourceRowIndex(c.RowHandle), c.Column);
                                if (gridCells.ContainsKey(k))
                                    gridCells[k] = Color.DarkRed;
                                else
                                    gridCells.Add(k, Color.DarkRed);

                            }
                            view.ClearSelection();
                        }
                    }
                }
            }
        }

        #endregion
        #region Method_NewGenerate
        /// <summary>
        /// Runs in this order: loads the component master, sets the edit mask, adds and fills the
        /// totals on DtBaseSalary, and binds it to gridView4 with a copy to gridView5. It then
        /// applies values from finished increment documents to gridView5 and configures columns and
        /// footer sums.
        /// </summary>
        private void GridSettings()
        {
            string qryCompDet = "select * from t_sal_compnt_master";
            DsComponentDet = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Profile, qryCompDet);
            // The edit mask comes from the decimal places stored for currency code "000", passed
            // through GetRegularExpression.
            RepTxtEdit.Mask.EditMask =
     Reckoner.References.Current.GetRegularExpression(Convert.ToInt32(Reckoner.References.Current.NodeService.ExecuteSelectStatement(Profile, "select cur_dec_pos_rqd " +
            " from t_fa_currency_master where cur_cur_cd='" + "000" + "'").Tables[0].Rows[0][0]));
            RepTxtEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;





            // The total columns are added before the loop so every row can take its sums.
            // TotalTaxableSal exists only when ColTaxableSalary is set.
            DtBaseSalary.Columns.Add("TotalAdd", typeof(decimal));
            DtBaseSalary.Columns.Add("TotalDed", typeof(decimal));
            DtBaseSalary.Columns.Add("Net", typeof(decimal));
            if (ColTaxableSalary)
                DtBaseSalary.Columns.Add("TotalTaxableSal", typeof(decimal));

            // Applies the same A/D and taxable rules as the apply button to the current salaries.
            foreach (DataRow dr in DtBaseSalary.Rows)
            {
                decimal TotAdd = 0;
                decimal TotDed = 0;
                decimal TotTaxblSal = 0;
                foreach (DataColumn dc in DtBaseSalary.Columns)
                {
                    if (DsComponentDet.Tables[0].Select("CompntId='" + dc.ColumnName + "'").Length > 0)
                    {

                        switch (DsComponentDet.Tables[0].Select("CompntId='" + dc.ColumnName + "'")[0]["CompntNature"].ToString())
                        {
                            case "A":
                                TotAdd = TotAdd + Convert.ToDecimal(dr[dc.ColumnName]);
                                break;
                            case "D":
                                TotDed = TotDed + Convert.ToDecimal(dr[dc.ColumnName]);
                                break;
                            default:
                                break;
                        }

                        switch (DsComponentDet.Tables[0].Select("CompntId='" + dc.ColumnName + "'")[0]["Taxable"].ToString())
                        {
                            case "Y":
                                TotTaxblSal = TotTaxblSal + Convert.ToDecimal(dr[dc.ColumnName]);
                                break;

                            default:
                                break;
                        }
                    }
                }
                dr["TotalAdd"] = TotAdd;
                dr["TotalDed"] = TotDed;
                dr["Net"] = TotAdd - TotDed;
                if (ColTaxableSalary)
                    dr["TotalTaxableSal"] = TotTaxblSal;

            }
            // AcceptChanges marks the computed totals as original values, so they do not show as
            // pending row changes.
            DtBaseSalary.AcceptChanges();


            // Component columns get their master name as caption. Any DtGrid3 column whose name
            // starts with neither CompntId nor Employee is removed from DtBaseSalary by name.
            foreach (DataColumn dc in DtGrid3.Columns)
            {
                if (dc.ColumnName.StartsWith("CompntId"))
                {
                    DtBaseSalary.Columns[dc.ColumnName].Caption = Convert.ToString(DsComponentDet.Tables[0].Select("CompntId='" + dc.ColumnName + "'")[0]["CompntName"]);
                }

                if (!dc.ColumnName.StartsWith("CompntId") && !dc.ColumnName.StartsWith("Employee"))
                    DtBaseSalary.Columns.Remove(dc.ColumnName);
            }

            // gridView4 shows DtBaseSalary and gridView5 shows a separate copy, so edits in
            // gridView5 leave the current salaries in gridView4 unchanged.
            gridControl4.DataSource = DtBaseSalary;
            gridView4.OptionsView.ColumnAutoWidth = false;

            gridControl5.DataSource = DtBaseSalary.Copy();
            gridView5.OptionsView.ColumnAutoWidth = false;


            // Fetches increment detail rows whose header has the fixed DocId and status 3.
            // gridView5 takes their component values, and gridView5_ShownEditor later locks those
            // employees' cells.
            DsRowsToDisable = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Profile, "select " +
                                                                                           "t_hrm_increment_detail.* " +
                                                                                           "from " +
                                                                                           "t_doc_header " +
                                                                                           "join " +
                                                                                           "t_hrm_increment_detail " +
                                                                                           "on " +
                                                                                           "t_doc_header.UnitId=t_hrm_increment_detail.UnitId " +
                                                                                           "and t_doc_header.DocType  =t_hrm_increment_detail.DocType " +
                                                                                           "and t_doc_header.DocNo  =t_hrm_increment_detail.DocNo " +
                                                                                           "where DocId='30000085' and Status='3'");

            foreach (DataRow dr in DsRowsToDisable.Tables[0].Rows)
            {
                // The data-table index is passed directly as the row handle. Every employee in the
                // result must exist in gridView5's table, or the [0] lookup throws.
                gridView5.SetRowCellValue(((DataTable)gridControl5.DataSource).Rows.IndexOf(((DataTable)gridControl5.DataSource).Select("EmployeeId='" + dr["EmployeeId"] + "'")[0]),
                    dr["CompntId"].ToString(), dr["CompntValue"]);
            }


            foreach (DataColumn dc in DtBaseSalary.Columns)
            {

                // Non-decimal columns such as names and ids are read-only in gridView5.
                if (dc.DataType.FullName != "System.Decimal")
                {
                    gridView5.Columns[dc.ColumnName].OptionsColumn.ReadOnly = true;
                }

                if (dc.ColumnName.StartsWith("CompntId"))
                {
                    gridView5.Columns[dc.ColumnName].Caption = Convert.ToString(DsComponentDet.Tables[0].Select("CompntId='" + dc.ColumnName + "'")[0]["CompntName"]);
                    // Slab-based components are locked against typing and tagged "2". They change
                    // only through the double-click popup in gridView5_RowCellClick, and
                    // gridView5_CellValueChanged skips them.
                    if (Convert.ToString(DsComponentDet.Tables[0].Select("CompntId='" + dc.ColumnName + "'")[0]["CompntUnit"]).Trim() == "2") //if unit as per slab
                    {
                        gridView5.Columns[dc.ColumnName].OptionsColumn.ReadOnly = true;
                        gridView5.Columns[dc.ColumnName].OptionsColumn.AllowEdit = false;
                        gridView5.Columns[dc.ColumnName].Tag = "2";
                    }
                    else
                        gridView5.Columns[dc.ColumnName].ColumnEdit = RepTxtEdit;

                    gridView5.Columns[dc.ColumnName].DisplayFormat.FormatType = FormatType.Numeric;
                    gridView5.Columns[dc.ColumnName].DisplayFormat.FormatString = Reckoner.References.Current.GetNumberFormat(Profile, true);


                    gridView4.Columns[dc.ColumnName].ColumnEdit = RepTxtEdit;
                    gridView4.Columns[dc.ColumnName].DisplayFormat.FormatType = FormatType.Numeric;
                    gridView4.Columns[dc.ColumnName].DisplayFormat.FormatString = Reckoner.References.Current.GetNumberFormat(Profile, true);
                }

                if (dc.ColumnName == "TotalAdd" || dc.ColumnName == "TotalDed" || dc.ColumnName == "Net")
                {
                    gridView4.Columns[dc.ColumnName].ColumnEdit = RepTxtEdit;
                    gridView4.Columns[dc.ColumnName].DisplayFormat.FormatType = FormatType.Numeric;
                    gridView4.Columns[dc.ColumnName].DisplayFormat.FormatString = Reckoner.References.Current.GetNumberFormat(Profile, true);
                    gridView4.Columns[dc.ColumnName].OptionsColumn.ReadOnly = true;

                    gridView5.Columns[dc.ColumnName].ColumnEdit = RepTxtEdit;
                    gridView5.Columns[dc.ColumnName].OptionsColumn.ReadOnly = true;
                    gridView5.Columns[dc.ColumnName].DisplayFormat.FormatType = FormatType.Numeric;
                    gridView5.Columns[dc.ColumnName].DisplayFormat.FormatString = Reckoner.References.Current.GetNumberFormat(Profile, true);
                }

                // Components whose master name still starts with CompntId are hidden.
                if (dc.ColumnName.StartsWith("CompntId"))
                    if (Convert.ToString(DsComponentDet.Tables[0].Select("CompntId='" + dc.ColumnName + "'")[0]["CompntName"]).StartsWith("CompntId"))
                        gridView5.Columns[dc.ColumnName].Visible = false;



                // Columns whose names contain _Rate, Days or Leave are hidden from gridView5.
                if (dc.ColumnName.Contains("_Rate") || dc.ColumnName.Contains("Days") || dc.ColumnName.Contains("Leave"))
                    gridView5.Columns[dc.ColumnName].Visible = false;

                gridView5.Columns["EmployeeId"].OptionsColumn.AllowFocus = false;
                gridView5.Columns["EmployeeRefId"].OptionsColumn.AllowFocus = false;
                gridView5.Columns["Employee"].OptionsColumn.AllowEdit = false;



                // This summary setup sits inside the column loop, so it runs once per DtBaseSalary
                // column. The collection from the last pass is the one left assigned to each view.
                GridGroupSummaryItemCollection totalItems = new GridGroupSummaryItemCollection(gridView4);
                DataTable dt = (DataTable)gridControl4.DataSource;
                string formatString = Reckoner.References.Current.GetNumberFormatforView(Reckoner.References.Current.Profileid, true);

                foreach (DataColumn dosCol in ((DataTable)gridControl4.DataSource).Columns)
                {
                    // A column with rows that are all null gets no sum, while with no rows at all
                    // every decimal column gets one. Columns flagged with a Cumulative extended
                    // property are never summed.
                    if (dt.Rows.Count > 0 && Convert.ToInt32(dt.Compute("COUNT([" + dosCol.ColumnName + "])", "[" + dosCol.ColumnName + "] is not NULL")) == 0)
                    {
                        // AT LEAST 1 ROW MUST BE PRESENT IN THE SHEET COLUMN 'S NOT NULL,AND NEXT TO THAT ALL 0 ARE THE EXCEPTION
                    }
                    else
                    {
                        GridColumn Col = gridView4.Columns[dosCol.ColumnName];
                        if (dosCol.DataType.FullName == "System.Decimal")
                        {
                            gridView4.OptionsView.ShowFooter = true;
                            if (dosCol.ExtendedProperties["Cumulative"] == null)
                            {
                                Col.SummaryItem.SetSummary(SummaryItemType.Sum, formatString, Col.DisplayFormat.Format);
                                totalItems.Add(SummaryItemType.Sum, dosCol.ColumnName, Col, formatString);
                            }
                        }
                    }
                }

                gridView4.GroupSummary.Assign(totalItems);



                // Applies the same footer-sum rules to gridView5, using the same format string.
                totalItems = new GridGroupSummaryItemCollection(gridView5);
                dt = (DataTable)gridControl5.DataSource;

                foreach (DataColumn column in ((DataTable)gridControl5.DataSource).Columns)
                {
                    if (dt.Rows.Count > 0 && Convert.ToInt32(dt.Compute("COUNT([" + column.ColumnName + "])", "[" + column.ColumnName + "] is not NULL")) == 0)
                    {
                        // AT LEAST 1 ROW MUST BE PRESENT IN THE SHEET COLUMN 'S NOT NULL,AND NEXT TO THAT ALL 0 ARE THE EXCEPTION
                    }
                    else
                    {
                        GridColumn Col = gridView5.Columns[column.ColumnName];
                        if (column.DataType.FullName == "System.Decimal")
                        {
                            gridView5.OptionsView.ShowFooter = true;
                            if (column.ExtendedProperties["Cumulative"] == null)
                            {
                                Col.SummaryItem.SetSummary(SummaryItemType.Sum, formatString, Col.DisplayFormat.Format);
                                totalItems.Add(SummaryItemType.Sum, column.ColumnName, Col, formatString);
                            }
                        }
                    }
                }

                gridView5.GroupSummary.Assign(totalItems);
            }

        }

        /// <summary>
        /// Makes the active editor read-only when the focused row's employee appears in
        /// DsRowsToDisable, so every cell of that employee is locked. DsRowsToDisable is filled in
        /// GridSettings, which must run first.
        /// </summary>
        private void gridView5_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DataRow row = View.GetFocusedDataRow();

            if (DsRowsToDisable.Tables[0].Select("EmployeeId='" + row["EmployeeId"] + "'").Length > 0)
            {
                View.ActiveEditor.Properties.AllowFocused = false;
                View.ActiveEditor.Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// When the difference tab is shown, builds one row per gridView5 employee and binds the
        /// result to gridView6 with footer sums. Each row holds the current Net from gridView4, the
        /// revised Net from gridView5 and the joining date from the employee master. It also makes
        /// gridView6 the active grid and sets StrPrintTitle to "Difference".
        /// </summary>
        private void layoutControlGroup_Difference_Shown(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            objActiveGrid = gridView6;
            StrPrintTitle = "Difference";
            DataColumn dc = new DataColumn("EmployeeId", typeof(int));
            dt.Columns.Add(dc);
            dc = new DataColumn("EmployeeRefId", typeof(int));
            dt.Columns.Add(dc);
            dc = new DataColumn("Employee", typeof(string));
            dt.Columns.Add(dc);
            dc = new DataColumn("GrossCurrent", typeof(decimal));
            dt.Columns.Add(dc);
            dc = new DataColumn("GrossRevised", typeof(decimal));
            dt.Columns.Add(dc);
            dc = new DataColumn("JoiningDate", typeof(DateTime));
            dt.Columns.Add(dc);


            DataRow dr = null;
            int count = 0;

            // Joining dates for all employees are loaded once and then looked up per row by
            // EmployeeId.
            DataTable dtable = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, "select EmployeeId, JoiningDate /*, (convert(decimal,(GETDATE()-JoiningDate))/365)duration*/  from t_employee_master").Tables[0];



            foreach (DataRow row in ((DataTable)this.gridControl5.DataSource).Rows)
            {
                dr = dt.NewRow();
                dr["EmployeeId"] = row["EmployeeId"];
                dr["EmployeeRefId"] = row["EmployeeRefId"];
                dr["Employee"] = row["Employee"];

                string strNewIncColumnName = "";
                string strCurrColumnName = "";

                // The Net column is searched for in both views, and the search is repeated for
                // each row with the same result. If either view lacks it, the method returns with
                // a warning and gridView6 keeps its previous data source.
                foreach (GridColumn columns in this.gridView4.Columns)
                {
                    if (columns.FieldName == "Net")
                        strCurrColumnName = columns.FieldName;
                }


                foreach (GridColumn column in this.gridView5.Columns)
                {
                    if (column.FieldName == "Net")
                        strNewIncColumnName = column.FieldName;
                }

                if (strCurrColumnName != "" && strNewIncColumnName != "")
                {
                    // Both values are read through the views via GetRowHandle, and the current
                    // value is matched to its gridView4 row by EmployeeId.
                    dr["GrossRevised"] = gridView5.GetRowCellValue(gridView5.GetRowHandle(((DataTable)gridControl5.DataSource).Rows.IndexOf(row)), strNewIncColumnName);
                    string a = Convert.ToString(gridView4.GetRowCellValue(gridView4.GetRowHandle(((DataTable)gridControl4.DataSource).Rows.IndexOf(((DataTable)gridControl4.DataSource).Select("EmployeeId='" + row["EmployeeId"] + "'")[0])), strCurrColumnName));
                    // GrossCurrent receives the value as a string, which the decimal column
                    // converts on assignment.
                    dr["GrossCurrent"] = a;
                    dr["JoiningDate"] = dtable.Select("EmployeeId='" + row["EmployeeId"] + "'")[0]["JoiningDate"];

                    dt.Rows.Add(dr);
                    count = count + 1;

                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Template not found for difference.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }

            dt.AcceptChanges();
            gridControl6.DataSource = dt;

            // The mask is rebuilt from the same currency decimal-place query used in GridSettings.
            RepTxtEdit.Mask.EditMask =
      Reckoner.References.Current.GetRegularExpression(Convert.ToInt32(Reckoner.References.Current.NodeService.ExecuteSelectStatement(Profile, "select cur_dec_pos_rqd " +
            " from t_fa_currency_master where cur_cur_cd='" + "000" + "'").Tables[0].Rows[0][0]));
            RepTxtEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;


            gridView6.Columns["GrossCurrent"].ColumnEdit = RepTxtEdit;
            gridView6.Columns["GrossRevised"].ColumnEdit = RepTxtEdit;
            gridView6.Columns["GrossCurrent"].DisplayFormat.FormatType = FormatType.Numeric;
            gridView6.Columns["GrossCurrent"].DisplayFormat.FormatString = Reckoner.References.Current.GetNumberFormat(Profile, true);

            gridView6.Columns["GrossRevised"].DisplayFormat.FormatType = FormatType.Numeric;
            gridView6.Columns["GrossRevised"].DisplayFormat.FormatString = Reckoner.References.Current.GetNumberFormat(Profile, true);
            GridGroupSummaryItemCollection totalItems = new GridGroupSummaryItemCollection(gridView6);
            DataTable dt1 = (DataTable)this.gridControl6.DataSource;
            string formatString = Reckoner.References.Current.GetNumberFormatforView(Reckoner.References.Current.Profileid, true);

            // Applies the same footer rule as in GridSettings: a column with rows but only nulls
            // gets no sum, and other decimal columns get a Sum item.
            foreach (DataColumn column in ((DataTable)this.gridControl6.DataSource).Columns)
            {
                if (dt1.Rows.Count > 0 && Convert.ToInt32(dt1.Compute("COUNT([" + column.ColumnName + "])", "[" + column.ColumnName + "] is not NULL")) == 0)
                {
                    // AT LEAST 1 ROW MUST BE PRESENT IN THE SHEET COLUMN 'S NOT NULL,AND NEXT TO THAT ALL 0 ARE THE EXCEPTION
                }
                else
                {
                    GridColumn Col = gridView6.Columns[column.ColumnName];
                    if (column.DataType.FullName == "System.Decimal")
                    {
                        gridView6.OptionsView.ShowFooter = true;
                        if (column.ExtendedProperties["Cumulative"] == null)
                        {
                            Col.SummaryItem.SetSummary(SummaryItemType.Sum, formatString, Col.DisplayFormat.Format);
                            totalItems.Add(SummaryItemType.Sum, column.ColumnName, Col, formatString);
                        }
                    }
                }
            }

            gridView6.GroupSummary.Assign(totalItems);
        }
        #endregion
    }
}
