/*
 * Backs a salary-increment form built from three working grids: gridView1 lists employees with a
 * selection check box, gridView2 holds per-employee component rates, and gridView3 holds amounts.
 * gridView4 to gridView6 only have saved layouts restored. Checking a row in gridView1 records its
 * handle in ArrList. SetDataForRateGrid then copies those employees into DtGrid2, takes component
 * values from DvValues and marks each employee/component pair in dictEmpCompntAttached.
 * SetDataForAmountGrid copies DtGrid2 into DtGrid3. After each row is written,
 * SetComponentValuesForPreProcessingGrid reruns the formula columns for the employee in
 * RunningEmpId, so that field must be set before every recalculation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using Reckoner;
using Reckoner.References;
using Reckoner.References.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using System.IO;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Menu;


namespace Payroll
{
    public partial class iReckSalaryIncrementLatest : MyForm
    {
        /// <summary>
        /// Restores saved grid layouts for a template. The first lookup also serves as the
        /// existence test: if it resolves to a blank path, the method clears isTemplateExist and
        /// throws, and no grid is touched.
        /// </summary>
        private void RestoreTemplates(string TemplateName)
        {
            string FilePath, ResultPath;
            // Layout files are keyed by company, unit, document, document type, grid role and
            // template name, so each template stores its own layout for each of the three working
            // grids.
            FilePath = "R3_" + CompId + "_" + UnitId + "_" + DocId + "_" + DocType + "_PreValue_" + TemplateName + ".xml";
            ResultPath = ObjCurrent.GetXmlLayout(FilePath, DocumentNature.Temporary);
            if (ResultPath.Trim() != "")
            {
                if (System.IO.File.Exists(ResultPath))
                {
                    // gridView1 is restored only when neither LastTemplate nor LatestTemplate is
                    // set. In either of those modes the employee grid keeps its current layout,
                    // while the other grids are still restored.
                    if (LastTemplate == false && LatestTemplate == false)
                        gridView1.RestoreLayoutFromXml(ResultPath, OptionsLayoutBase.FullLayout);
                }

                FilePath = "R3_" + CompId + "_" + UnitId + "_" + DocId + "_" + DocType + "_ProValue_" + TemplateName + ".xml";
                ResultPath = ObjCurrent.GetXmlLayout(FilePath, DocumentNature.Temporary);
                if (System.IO.File.Exists(ResultPath))
                    gridView2.RestoreLayoutFromXml(ResultPath, OptionsLayoutBase.FullLayout);


                FilePath = "R3_" + CompId + "_" + UnitId + "_" + DocId + "_" + DocType + "_ProAmt_" + TemplateName + ".xml";
                ResultPath = ObjCurrent.GetXmlLayout(FilePath, DocumentNature.Temporary);
                if (System.IO.File.Exists(ResultPath))
                    gridView3.RestoreLayoutFromXml(ResultPath, OptionsLayoutBase.FullLayout);


                // The three report views are keyed only by MenuId and read from report storage, so
                // their layouts are shared by all templates.
                FilePath = "R3_Rep_Current_" + MenuId + ".xml";
                ResultPath = ObjCurrent.GetXmlLayout(FilePath, DocumentNature.Report);
                if (System.IO.File.Exists(ResultPath))
                    gridView4.RestoreLayoutFromXml(ResultPath, OptionsLayoutBase.FullLayout);

                FilePath = "R3_Rep_Revised_" + MenuId + ".xml";
                ResultPath = ObjCurrent.GetXmlLayout(FilePath, DocumentNature.Report);
                if (System.IO.File.Exists(ResultPath))
                    gridView5.RestoreLayoutFromXml(ResultPath, OptionsLayoutBase.FullLayout);

                FilePath = "R3_Rep_Difference_" + MenuId + ".xml";
                ResultPath = ObjCurrent.GetXmlLayout(FilePath, DocumentNature.Report);
                if (System.IO.File.Exists(ResultPath))
                    gridView6.RestoreLayoutFromXml(ResultPath, OptionsLayoutBase.FullLayout);
            }
            else
            {
                isTemplateExist = false;
                throw new Exception("Template does not exist");
            }


        }

        /// <summary>
        /// Sets up columns after a layout or data load. The first 15 columns (indexes 0 to 14) are
        /// left as they are. Indexes 15 to 17 become read-only frozen columns. Indexes 18 and above
        /// are salary component columns looked up in Dv by CompntId. Any exception is reduced to a
        /// single warning box, so one bad column stops processing of the remaining ones.
        /// </summary>
        private void SetGridViewCaptions(DevExpress.XtraGrid.Views.Grid.GridView GrdView, DevExpress.XtraGrid.GridControl GrdCtrl)
        {
            try
            {
                #region Caption
                string FieldName;
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in GrdView.Columns)
                {

                    if (col.AbsoluteIndex > 17)
                    {
                        // Only the first component column is pinned. Freezing it together with
                        // columns 15 to 17 keeps the identifying columns in view while the
                        // component columns scroll.
                        if (col.AbsoluteIndex == 18)
                            col.Fixed = FixedStyle.Left;
                        col.Width = 100;
                        FieldName = col.FieldName;
                        // This RowFilter changes the shared Dv view. Later readers of Dv, such as
                        // SetDataForRateGrid, set their own filter before reading it.
                        Dv.RowFilter = string.Format("CompntId='{0}'", col.FieldName);
                        if (Dv.Count > 0)
                        {
                            // A caption taken from a restored layout is kept. The component's
                            // ShortName replaces it only when the caption is blank or still equals
                            // the field name.
                            if (col.Caption == FieldName || col.Caption == "")
                                col.Caption = Convert.ToString(Dv[0]["ShortName"]);
                            col.Tag = col.FieldName;
                            RepositoryItemTextEdit colformatdrep = new RepositoryItemTextEdit();
                            GrdCtrl.RepositoryItems.Add(colformatdrep);

                            if (col.DisplayFormat.FormatString.Trim() == "")
                            {
                                string DisplayFormat = Current.GetNumberFormatforView(Profile, false);
                                col.DisplayFormat.FormatType = FormatType.Numeric;
                                col.DisplayFormat.FormatString = DisplayFormat;
                            }
                            // Counts the decimal places in the numeric format so the edit mask
                            // accepts the same precision. For "#,##0.00" the part after '.' is
                            // "00", LastIndexOf('0') is 1, and the mask is built for 2 decimals. A
                            // format with no '.' makes the [1] index throw, and the catch below
                            // shows the caption warning.
                            string Format = Convert.ToString(col.DisplayFormat.FormatString.Split(new char[] { '.' })[1]);
                            int DecimalPosition = Format.LastIndexOf('0');
                            colformatdrep.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                            colformatdrep.Mask.EditMask = Current.GetRegularExpression(DecimalPosition + 1);
                            col.ColumnEdit = colformatdrep;

                            if (GrdView.Name == gridView2.Name)
                            {
                                // In the rate grid a component is editable only when its
                                // Modifyable flag is present and not "N". A blank flag counts as
                                // not modifiable.
                                if (Convert.ToString(Dv[0]["Modifyable"]).ToUpper() == "N" || Convert.ToString(Dv[0]["Modifyable"]).Trim() == "")
                                {
                                    col.OptionsColumn.AllowEdit = false;
                                    col.ColumnEdit.ReadOnly = true;
                                    col.ColumnEdit.AllowFocused = false;
                                }
                                else
                                {
                                    col.OptionsColumn.AllowEdit = true;
                                    col.ColumnEdit.ReadOnly = false;
                                    col.ColumnEdit.AllowFocused = true;
                                }
                            }
                            else if (GrdView.Name == gridView3.Name)
                            {
                                // The amount grid is always read-only, because its values are
                                // copied from the rate grid or computed by formulas.
                                col.OptionsColumn.AllowEdit = false;
                                col.ColumnEdit.ReadOnly = true;
                                col.ColumnEdit.AllowFocused = false;
                            }

                            col.ToolTip = col.Caption;
                            // A companion column named FieldName + "_duplicate" holds the formula
                            // as its UnboundExpression. Its presence is also what
                            // SetComponentValuesForPreProcessingGrid checks before recalculating a
                            // column.
                            if (GrdView.Columns.ColumnByFieldName(col.FieldName + "_duplicate") != null)
                            {
                                col.ToolTip = "Name: " + FieldName + " \nFormaula: " + GrdView.Columns[col.FieldName + "_duplicate"].UnboundExpression;
                            }
                        }
                        else
                        {
                            // A component column with no entry in Dv is hidden instead of removed,
                            // so its data stays in the table.
                            col.VisibleIndex = -1;
                        }
                    }
                    else
                    {
                        if (col.AbsoluteIndex < 18 && col.AbsoluteIndex > 14)
                        {
                            col.OptionsColumn.AllowEdit = false;
                            col.OptionsColumn.ReadOnly = true;
                            col.OptionsColumn.AllowFocus = false;
                            col.Fixed = FixedStyle.Left;
                            col.ToolTip = col.FieldName;
                        }
                    }
                }
                #endregion
            }
            catch (Exception) { DevExpress.XtraEditors.XtraMessageBox.Show("Error in setting captions", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        /// <summary>
        /// Rejects a SalaryDays value larger than the number of days in the selected month. For
        /// example, February of a leap year gives Day 29, so 30 is marked invalid. A blank cell
        /// passes.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            GridColumn col = gridView1.Columns["SalaryDays"];
            if (Convert.ToString(gridView1.GetRowCellValue(e.RowHandle, col)).Trim() != "")
            {
                decimal _val = Convert.ToDecimal(Convert.ToString(gridView1.GetRowCellValue(e.RowHandle, col)));
                if (_val > Convert.ToDecimal(LastDateOfSelectedMonth.Day))
                {
                    string str;
                    str = _val == 0 ? "The value must be less than greater than zero" : "The value must be less than month days";
                    gridView1.SetColumnError(col, str);
                    e.Valid = false;
                }
            }
        }

        /// <summary>
        /// Stops the grid's default invalid-row dialog. The column error set in
        /// gridView1_ValidateRow is shown on the cell instead, and the user stays on the row.
        /// </summary>
        private void gridView1_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Recalculates formula columns after a cell edit. The handler detaches itself first
        /// because recalculation writes cells with SetRowCellValue, which would raise
        /// CellValueChanged again. The finally block reattaches it even when the calculation
        /// throws. The row recalculated is the one for the current RunningEmpId, not necessarily
        /// the focused row.
        /// </summary>
        private void gridViewCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                gridView1.CellValueChanged -= new CellValueChangedEventHandler(gridViewCellValueChanged);
                SetComponentValuesForPreProcessingGrid(gridView1.FocusedRowHandle, gridView1);
            }
            catch (Exception Exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Exc.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                gridView1.CellValueChanged += new CellValueChangedEventHandler(gridViewCellValueChanged);
            }
        }

        /// <summary>
        /// KeyValue 116 is F5. Pressing it copies row 0's value in the focused column down to every
        /// row, then recalculates each row.
        /// </summary>
        private void gridProcessGridKey(object sender, KeyEventArgs e)
        {
            if (gridView1.FocusedColumn != null)
            {
                if (e.KeyValue == 116)
                {
                    for (int r = 0; r < gridView1.RowCount; r++)
                    {
                        // RunningEmpId must be set before the recalculation, because
                        // SetComponentValuesForPreProcessingGrid finds its row by this id and
                        // ignores the handle it is passed.
                        RunningEmpId = Convert.ToInt32(gridView1.GetRowCellValue(r, "EmployeeId"));
                        gridView1.SetRowCellValue(r, gridView1.FocusedColumn, gridView1.GetRowCellValue(0, gridView1.FocusedColumn.FieldName));
                        SetComponentValuesForPreProcessingGrid(r, gridView1);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the selection check box in gridView1. Checking adds the focused row handle to
        /// ArrList. Unchecking removes the handle and deletes that employee's rows from DtGrid2 and
        /// DtGrid3. Find needs a primary key on EmployeeId in both tables.
        /// </summary>
        private void ColumnEdit_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit rep = (DevExpress.XtraEditors.CheckEdit)sender;
            if (rep.Checked)
            {
                ArrList.Add(gridView1.FocusedRowHandle);
            }
            else
            {
                if (ArrList.Contains(gridView1.FocusedRowHandle))
                {
                    ArrList.Remove(gridView1.FocusedRowHandle);
                }
                DataRow row = null;
                object[] vals = new object[1] { gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "EmployeeId") };
                for (int i = 0; i < 2; i++)
                {
                    if (i == 0)
                    {
                        row = DtGrid2.Rows.Find(vals);
                        if (row != null)
                            DtGrid2.Rows.Remove(row);
                    }
                    else
                    {
                        row = DtGrid3.Rows.Find(vals);
                        if (row != null)
                            DtGrid3.Rows.Remove(row);
                    }
                }
            }
            // Keeping ArrList sorted makes SetDataForRateGrid visit the selected rows in grid
            // order, so the SeqNo values it assigns follow the row order of gridView1.
            ArrList.Sort();
        }

        /// <summary>
        /// Rates must be built before amounts, because SetDataForAmountGrid copies from DtGrid2.
        /// Exceptions here are swallowed without a message.
        /// </summary>
        private void CalculateSalary()
        {
            try
            {
                SetDataForRateGrid(gridView2, ref DtGrid2);
                SetDataForAmountGrid(gridView3, ref DtGrid3);
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Rebuilds the rate grid each time its layout group is shown, so selection changes made in
        /// gridView1 appear there.
        /// </summary>
        private void layoutControlGroup3_Shown(object sender, EventArgs e)
        {
            try
            {
                SetDataForRateGrid(gridView2, ref DtGrid2);
                gridView2.Columns["DocRemarks"].Visible = true;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Rebuilds both tables when the amount group is shown, then sets up footer and group
        /// totals for the amount grid.
        /// </summary>
        private void layoutControlGroup4_Shown(object sender, EventArgs e)
        {
            try
            {
                SetDataForRateGrid(gridView2, ref DtGrid2);
                SetDataForAmountGrid(gridView3, ref DtGrid3);
                GridGroupSummaryItemCollection gsic = new GridGroupSummaryItemCollection(gridView3);
                DataTable _dtgrid3 = (DataTable)gridControl3.DataSource;
                string Number_Format = Current.GetNumberFormatforView(Current.Profileid, true);
                foreach (DataColumn Dc in ((DataTable)gridControl3.DataSource).Columns)
                {
                    // When the table has rows, a column that is null in every row gets no summary.
                    // When the table is empty, the COUNT check is skipped and every column goes on
                    // to the type check.
                    if (_dtgrid3.Rows.Count > 0 && Convert.ToInt32(_dtgrid3.Compute("COUNT([" + Dc.ColumnName + "])", "[" + Dc.ColumnName + "] is not NULL")) == 0)
                    { }
                    else
                    {
                        SummaryItemType SType;
                        GridColumn col = gridView3.Columns[Dc.ColumnName];
                        switch (Dc.DataType.FullName)
                        {
                            case "System.Decimal":
                                gridView3.OptionsView.ShowFooter = true;
                                // Only decimal columns without a "Cumulative" extended property
                                // are summed. A column marked Cumulative gets no Sum total in the
                                // footer or the groups.
                                if (Dc.ExtendedProperties["Cumulative"] == null)
                                {
                                    SType = SummaryItemType.Sum;
                                    col.SummaryItem.SetSummary(SType, Number_Format, col.DisplayFormat.Format);
                                    gsic.Add(SType, Dc.ColumnName, col, Number_Format);
                                }
                                break;
                        }
                    }
                }

                gridView3.GroupSummary.Assign(gsic);

                gridView3.Columns["DocRemarks"].Visible = true;
                gridView3.Columns["Info2"].Visible = true;
                gridView3.Columns["Info2"].Caption = "Total";
                gridView3.Columns["Info2"].DisplayFormat.FormatType = FormatType.Numeric;
                // Info2 is shown as the row total. The format turns 12345.6 into "12,345.60".
                gridView3.Columns["Info2"].DisplayFormat.FormatString = "{0:0,0.00}";

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Merges every DtGrid2 row into DtGrid3 by EmployeeId, updating an existing row or adding
        /// a new one. Only columns that exist in both tables are copied.
        /// </summary>
        private void SetDataForAmountGrid(DevExpress.XtraGrid.Views.Grid.GridView GrdView, ref DataTable DtRef)
        {
            try
            {
                DataRow rw = null;
                int RowHandle = 0;
                bool isNew = false;
                foreach (DataRow row in DtGrid2.Rows)
                {
                    object[] Keys = new object[1] { Convert.ToString(row["EmployeeId"]) };
                    RunningEmpId = Convert.ToInt32(Keys[0]);
                    rw = DtGrid3.Rows.Find(Keys);
                    if (rw == null)
                    {
                        rw = DtGrid3.NewRow();
                        isNew = true;
                    }
                    else
                        isNew = false;

                    foreach (DataColumn col in DtGrid2.Columns)
                    {
                        if (DtGrid3.Columns.Contains(col.ColumnName))
                        {
                            rw[col.ColumnName] = row[col.ColumnName];
                            // When the target table has a "<caption>_Rate" column, the rate is
                            // also copied there, so the amount grid can show the rate next to the
                            // computed amount. The lookup uses gridView3's caption for the column.
                            if (DtRef.Columns.Contains(gridView3.Columns[col.ColumnName].Caption + "_Rate"))
                                rw[gridView3.Columns[col.ColumnName].Caption + "_Rate"] = row[col.ColumnName];
                        }
                    }
                    if (isNew)
                        DtGrid3.Rows.Add(rw);
                    DtGrid3.DefaultView.Sort = "EmployeeId";
                    // AcceptChanges runs after each row, so the table never holds pending added or
                    // modified rows.
                    DtGrid3.AcceptChanges();
                    // The RowHandle passed here is only a counter. The recalculated row is found
                    // from RunningEmpId, which was set from this DtGrid2 row above.
                    SetComponentValuesForPreProcessingGrid(RowHandle, gridView3);
                    RowHandle++;
                }
            }
            catch (Exception Exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Exc.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Builds the rate table from the rows checked in gridView1 (ArrList), matching DtGrid2
        /// rows by EmployeeId. Columns from the employee grid are copied over. A new row gets its
        /// component values from DvValues. Each employee/component pair is recorded in
        /// dictEmpCompntAttached as "1" when the employee has the component and "0" when not. That
        /// mark decides which component formulas run later.
        /// </summary>
        private void SetDataForRateGrid(DevExpress.XtraGrid.Views.Grid.GridView GrdView, ref DataTable DtRef)
        {
            try
            {
                int RowHandle = 0;
                DataRow rw = null;
                bool isNew = false;
                int SeqNo = 1;
                foreach (int i in ArrList)
                {
                    object[] Keys =  new object[1] { gridView1.GetRowCellValue(i, "EmployeeId") };
                    RunningEmpId = Convert.ToInt32(Keys[0]);
                    rw = DtGrid2.Rows.Find(Keys);
                    if (rw == null)
                    {
                        // A new row comes from DtRef but is added to DtGrid2 below, so callers
                        // pass DtGrid2 as DtRef.
                        rw = DtRef.NewRow();
                        isNew = true;
                    }
                    else
                        isNew = false;

                    foreach (DataColumn col in DtGrid2.Columns)
                    {
                        if (DtGrid1.Columns.Contains(col.ColumnName))
                        {
                            Dv.RowFilter = string.Format("CompntId='{0}'", col.ColumnName);
                            // Components marked Modifyable "Y" are not overwritten from gridView1,
                            // so a value the user typed in the rate grid is kept. A column with no
                            // Dv entry is always copied.
                            if(Dv.Count==0 || Convert.ToString(Dv[0]["Modifyable"]).ToUpper() != "Y")
                                rw[col.ColumnName] = Convert.ToString(gridView1.GetRowCellValue(i, col.ColumnName));
                            // SeqNo is the row's position in the sorted ArrList, starting at 1,
                            // not a value from gridView1.
                            if (col.ColumnName == "SeqNo")
                                rw[col.ColumnName] = SeqNo;
                        }

                        // The filter is cleared first so that the Count check below tests whether
                        // DvValues has any rows at all, not just rows left over from the previous
                        // filter.
                        DvValues.RowFilter = "";

                        if (isNew)
                        {
                            if (DvValues.Count > 0)
                            {
                                decimal _val = 0;
                                DvValues.RowFilter = string.Format("EmployeeId='{0}' and CompntId='{1}'", Convert.ToString(gridView1.GetRowCellValue(i, "EmployeeId")), Convert.ToString(col.ColumnName));
                                if (DvValues.Count > 0)
                                {
                                    _val = Convert.ToDecimal(DvValues[0]["CompntValue"]);
                                    rw[col.ColumnName] = Convert.ToDecimal(_val);
                                    // Only the first mark for an employee/component pair is kept.
                                    // A later pass never changes a pair from "0" to "1" or back.
                                    if (!dictEmpCompntAttached.ContainsKey(Convert.ToString(gridView1.GetRowCellValue(i, "EmployeeId")) + "_" + col.ColumnName))
                                        dictEmpCompntAttached.Add(Convert.ToString(gridView1.GetRowCellValue(i, "EmployeeId")) + "_" + col.ColumnName, "1");
                                }
                                else if (col.ColumnName.StartsWith("CompntId"))
                                {
                                    // A CompntId column the employee has no stored value for is
                                    // zeroed on new rows and marked "0", so its formula is skipped
                                    // later.
                                    rw[col.ColumnName] = 0;
                                    if (!dictEmpCompntAttached.ContainsKey(Convert.ToString(gridView1.GetRowCellValue(i, "EmployeeId")) + "_" + col.ColumnName))
                                        dictEmpCompntAttached.Add(Convert.ToString(gridView1.GetRowCellValue(i, "EmployeeId")) + "_" + col.ColumnName, "0");
                                }
                            }
                        }
                        else if (Modify)
                        {
                            DvValues.RowFilter = string.Format("EmployeeId='{0}' and CompntId='{1}'", Convert.ToString(gridView1.GetRowCellValue(i, "EmployeeId")), Convert.ToString(col.ColumnName));
                            if (DvValues.Count > 0)
                            {
                                if (!dictEmpCompntAttached.ContainsKey(Convert.ToString(gridView1.GetRowCellValue(i, "EmployeeId")) + "_" + col.ColumnName))
                                    dictEmpCompntAttached.Add(Convert.ToString(gridView1.GetRowCellValue(i, "EmployeeId")) + "_" + col.ColumnName, "1");
                            }
                            else if (col.ColumnName.StartsWith("CompntId"))
                            {
                                if (!dictEmpCompntAttached.ContainsKey(Convert.ToString(gridView1.GetRowCellValue(i, "EmployeeId")) + "_" + col.ColumnName))
                                    dictEmpCompntAttached.Add(Convert.ToString(gridView1.GetRowCellValue(i, "EmployeeId")) + "_" + col.ColumnName, "0");
                            }
                        }
                    }
                    SeqNo++;
                    if (isNew)
                        DtGrid2.Rows.Add(rw);
                    DtGrid2.DefaultView.Sort = "EmployeeId";
                    DtGrid2.AcceptChanges();
                    // Rebinding the grid after each row lets the recalculation below find the
                    // employee's row through gridControl2's data source.
                    gridControl2.DataSource = DtGrid2;
                    SetComponentValuesForPreProcessingGrid(RowHandle, gridView2);
                    RowHandle++;
                }
            }
            catch (Exception Exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Exc.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Recalculates the formula columns (index 18 and above that have a "_duplicate" companion)
        /// for the employee in RunningEmpId. The row is found by selecting that EmployeeId in the
        /// bound DataTable and turning its index into a view handle, which takes the view's sorting
        /// into account. The incoming RowHandle is overwritten. If the employee is not in the
        /// table, the [0] index throws to the caller.
        /// </summary>
        private void SetComponentValuesForPreProcessingGrid(int RowHandle, DevExpress.XtraGrid.Views.Grid.GridView GrdView)
        {
            decimal _val = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in GrdView.Columns)
            {
                if (col.AbsoluteIndex >= 18)
                {
                    #region Columns
                    _val = 0;
                    if (GrdView.Columns.ColumnByFieldName(col.FieldName + "_duplicate") != null)
                    {
                        DataRow employeeRow = null;
                        employeeRow = GrdView.GetDataRow(GrdView.GetRowHandle(((DataTable)GrdView.GridControl.DataSource).Rows.IndexOf(((DataTable)GrdView.GridControl.DataSource).Select("EmployeeId='" + RunningEmpId + "'")[0])));
                        bool _isEmployeeComponent = false;
                        string isEmployeeComponent = "";
                        if (employeeRow != null)
                        {
                            string _comindex = Convert.ToString(employeeRow["EmployeeId"]) + "_" + col.FieldName;
                            if (dictEmpCompntAttached.ContainsKey(_comindex))
                            {
                                isEmployeeComponent = Convert.ToString(dictEmpCompntAttached[_comindex]);
                                if (isEmployeeComponent == "1")
                                    _isEmployeeComponent = true;
                            }
                        }

                        if (GrdView.Columns.ColumnByFieldName(col.FieldName + "_duplicate").UnboundExpression.Trim() != "")
                        {
                            // Non-component columns always recalculate. A CompntId column
                            // recalculates only when dictEmpCompntAttached marks the employee as
                            // having it ("1"), so components the employee lacks keep their stored
                            // value.
                            if (!col.FieldName.Contains("CompntId") || _isEmployeeComponent)
                            {
                                RowHandle = GrdView.GetRowHandle(((DataTable)GrdView.GridControl.DataSource).Rows.IndexOf(((DataTable)GrdView.GridControl.DataSource).Select("EmployeeId='" + RunningEmpId + "'")[0]));
                                _val = ObjAddFormula.ApplyFormula(GrdView, col.FieldName, RowHandle);
                                GrdView.SetRowCellValue(RowHandle, col, Convert.ToDecimal(_val));
                            }
                        }
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// GetSalaryMasterData sets this to true before running the load handler.
        /// </summary>
        private bool ColTaxableSalary
        {
            get { return du; }
            set { du = value; }
        }

        /// <summary>
        /// Changing the financial year clears all three grid tables, reads the year's range and
        /// start month and year, and reloads the period list with the year's open periods in SeqNo
        /// order.
        /// </summary>
        private void FinancialYear_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DtGrid1.Rows.Clear();
                DtGrid2.Rows.Clear();
                DtGrid3.Rows.Clear();
                DataTable dtFY = new DataTable();
                // Single quotes in the year id are doubled before being placed inside the SQL
                // string literal.
                string strQry = "select Convert(varchar,Month(YearFrom))as Month,Convert(varchar,Year(YearFrom))as Year, YearFrom,YearTo from t_year_master where YearId='" + FinancialYear.EditValue.ToString().Replace("'", "''") + "' and Active='Y'";
                if (FinancialYear.EditValue.ToString() != "")
                {
                    dtFY = Current.NodeService.ExecuteSelectStatement(Profile, strQry).Tables[0];
                    if (dtFY.Rows.Count > 0)
                    {
                        YearStart_From = Convert.ToDateTime(dtFY.Rows[0]["YearFrom"]);
                        YearEnd_To = Convert.ToDateTime(dtFY.Rows[0]["YearTo"]);
                        StartYearMonth = Convert.ToString(dtFY.Rows[0]["Month"]);
                        // StartYearMonth and StartYearFrom are kept as strings and later decide
                        // which calendar year a selected period falls in.
                        StartYearFrom = Convert.ToString(dtFY.Rows[0]["Year"]);
                    }
                }
                DataTable dtPeriod = Current.NodeService.ExecuteSelectStatement(Profile, "Select Convert(varchar,Month(PeriodFrom))as Month,PeriodName MonthName from t_period_master where YearId='" + FinancialYear.EditValue.ToString().Replace("'", "''") + "' and Status='O' order by SeqNo").Tables[0];
                PeriodId.Properties.DataSource = dtPeriod;
                PeriodId.Properties.DisplayMember = "MonthName";
                // The period's value is its month number as a string, which
                // PeriodId_EditValueChanged converts to a month.
                PeriodId.Properties.ValueMember = "Month";
                if (dtPeriod.Rows.Count > 0)
                {
                    DataView _DvWz = dtPeriod.DefaultView;
                    // The current month is preselected only when it is among the open periods.
                    // Otherwise the selection is cleared.
                    _DvWz.RowFilter = "Month='" + DateTime.Now.Month.ToString() + "'";
                    if (_DvWz.Count > 0)
                        PeriodId.EditValue = DateTime.Now.Month.ToString();
                    else
                        PeriodId.EditValue = "";
                    _DvWz.RowFilter = "";
                }
                else
                {
                    PeriodId.EditValue = "";
                }
            }
            catch (Exception Exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Exc.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Turns the selected month into the first and last dates of the salary month, clears the
        /// grid tables and, when not in modify mode, reloads the document. An empty selection only
        /// clears the document date label.
        /// </summary>
        private void PeriodId_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(PeriodId.EditValue) != "")
            {
                DtGrid1.Rows.Clear();
                DtGrid2.Rows.Clear();
                DtGrid3.Rows.Clear();

                try
                {
                    {
                        SrNo = "";
                        SelectedMonth = Convert.ToString(PeriodId.EditValue);
                        // A month before the financial year's start month belongs to the next
                        // calendar year. For a year starting in month 4 of year Y, selecting month
                        // 2 gives month 2 of Y+1.
                        if (Convert.ToInt16(SelectedMonth) < Convert.ToInt16(StartYearMonth))
                        {
                            NewFinancialYear = Convert.ToInt32(StartYearFrom.Trim());
                            NewFinancialYear = NewFinancialYear + 1;
                            FirstDateOfSelectedMonth = new DateTime(NewFinancialYear, Convert.ToInt32(SelectedMonth), 1);
                        }
                        else
                        {
                            // With no financial year chosen, or a year that starts in the current
                            // calendar year, the current year is used. Otherwise the year's start
                            // year is used.
                            if (FinancialYear.EditValue.ToString().Trim() == "" || StartYearFrom.ToString().Trim() == Convert.ToString(DateTime.Now.Year))
                                FirstDateOfSelectedMonth = new DateTime(DateTime.Now.Year, Convert.ToInt32(SelectedMonth), 1);
                            else
                                FirstDateOfSelectedMonth = new DateTime(Convert.ToInt32(StartYearFrom.ToString()), Convert.ToInt32(SelectedMonth), 1);
                        }
                        // The last day is found by adding one month and stepping back one day. For
                        // month 4 this gives the 30th, which gridView1_ValidateRow uses as the
                        // SalaryDays limit.
                        LastDateOfSelectedMonth = FirstDateOfSelectedMonth.AddMonths(1).AddDays(-1);
                        SalaryDate = LastDateOfSelectedMonth.ToString("dd/MMM/yyyy");
                        if (Modify == false)
                            RefreshDocument();
                    }
                }
                catch (Exception)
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
        /// Runs the form's load handler with null arguments, selects the first template if there is
        /// one, and returns DtBaseSalary. ColTaxableSalary is set first so the load runs with that
        /// mode on.
        /// </summary>
        public DataTable GetSalaryMasterData()
        {
            ColTaxableSalary = true;
            iReckSalaryProcessing_Load(null, null);
            if (TemplateName.Properties.Items.Count > 0)
                TemplateName.SelectedIndex = 0;
            return DtBaseSalary;
        }
    }
}
