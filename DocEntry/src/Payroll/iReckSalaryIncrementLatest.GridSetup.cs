/*
 * Builds the salary document's attendance, rate and amount grids, and keeps their filters and
 * component values in step. LoadGrids queries the employees of the chosen template that match the
 * lookup filters, and the list of salary components. Those components become decimal columns of
 * DtGrid1, DtGrid2 and DtGrid3, which are bound to gridView1–3. The rate and amount helpers fill
 * one row at a time from the cached DvValues view of per-employee component values. Once
 * RegisterEvents is called, a change in any filter lookup reruns RefreshDocument; UnRegisterEvents
 * detaches the same handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Reckoner.References;
using Reckoner.References.Common;
using Payroll;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DocEntry;


namespace Payroll
{
    public partial class iReckSalaryIncrementLatest : MyForm
    {
        #region Class Methods

        /// <summary>
        /// Asks the form that opened this one to refresh, then closes this form.
        /// </summary>
        private void RefreshInvokerForm()
        {
            try
            {
                if (InvokeFrom != null)
                {

                    // The target is matched by form name only. RefreshBrowser is found by
                    // reflection and called with UnitId and DocType, and any exception from the
                    // lookup or the call is swallowed.
                    if (InvokeFrom.Name == "ireckBrowser")
                    {
                        InvokeFrom.GetType().GetMethod("RefreshBrowser").Invoke(InvokeFrom, new object[] { 
                        UnitId, // Unit Id
                        DocType // Doc Type
                        });
                    }
                }
            }
            catch
            {
            }
            // Runs after the try block, so the form closes whether or not the refresh succeeded.
            this.Close();
        }

        /// <summary>
        /// Rebuilds all three document grids from the database for the selected template and
        /// filters, then checks every attendance row.
        /// </summary>
        private void LoadGrids()
        {
            DocNumberString = "";
            try
            {
                // SelectedIndex -1 means no template is chosen, and the else branch only warns.
                if (this.TemplateName.SelectedIndex != -1)
                {
                    try
                    {
                        // Templates whose name contains "SalaryProcessing*" keep the current
                        // layout. Other templates restore the layout named template plus "_" plus
                        // LatestReviosionNo; for example, template Staff with 3 gives Staff_3.
                        if (!this.TemplateName.SelectedItem.ToString().Contains("SalaryProcessing*"))
                            RestoreTemplates(this.TemplateName.SelectedItem.ToString() + "_" + LatestReviosionNo);
                        layoutControl1.AllowCustomizationMenu = false;
                        gridView1.OptionsCustomization.AllowQuickHideColumns = false;
                        gridView2.OptionsCustomization.AllowQuickHideColumns = false;
                        gridView3.OptionsCustomization.AllowQuickHideColumns = false;
                    }
                    catch (Exception ex)
                    {
                        // A failed restore stops the load before any grid is touched.
                        XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Each lookup becomes an SQL predicate. An empty lookup matches everything,
                    // NULLs included, and single quotes are doubled; for example, EmployeeId E'01
                    // gives EmployeeId = 'E''01'.
                    var_Employee = Convert.ToString(this.EmployeeId.EditValue).Trim();
                    var_Divison = Convert.ToString(this.DivisonId.EditValue).Trim();
                    var_Department = Convert.ToString(this.DepartmentId.EditValue).Trim();
                    var_Location = Convert.ToString(this.LocationId.EditValue).Trim();
                    var_Project = Convert.ToString(this.ProjectId.EditValue).Trim();
                    // The employee predicate built here is reused later as the only filter of the
                    // DvValues query.
                    if (var_Employee != "")
                        var_Employee = String.Format("EmployeeId = '{0}'", var_Employee.Replace("'", "''"));
                    else var_Employee = "(EmployeeId like '%' or  EmployeeId is null )";

                    if (var_Divison != "")
                        var_Divison = String.Format("Division = '{0}'", var_Divison.Replace("'", "''"));
                    else var_Divison = "(Division like '%' or  Division is null )";

                    if (var_Department != "")
                        var_Department = String.Format("Department = '{0}'", var_Department.Replace("'", "''"));
                    else var_Department = "(Department like '%' or  Department is null )";

                    if (var_Location != "")
                        var_Location = String.Format("Location = '{0}'", var_Location.Replace("'", "''"));
                    else var_Location = "(Location like '%' or  Location is null )";

                    if (var_Project != "")
                        var_Project = String.Format(" Project = '{0}'", var_Project.Replace("'", "''"));
                    else var_Project = "(Project like '%' or  Project is null )";


                    // First result set: one row per employee of the template, with the document's
                    // constant columns, SeqNo numbered in EmployeeId order, and the full name
                    // joined from the three name parts.
                    string StrSql = "Select '" + UnitId + "' UnitId,'" + DocId + "' DocId,'" + DocType + "' DocType,'' DocNo,/*Convert(datetime,'" + LastDateOfSelectedMonth.Day.ToString() + "/" + LastDateOfSelectedMonth.ToString("MMM") + "/" + LastDateOfSelectedMonth.Year.ToString() + "') SalaryPeriod, */ Row_Number() over(order by EmployeeId) As 'SeqNo', '" + UserId + "' As 'CreatedBy',getDate() As 'CreatedDate','" + UserId + "' As 'ModifyBy',getDate() As 'ModifyDate',Division,Project, Location,Department,'" + this.TemplateName.SelectedItem.ToString().Replace("'", "''") + "' As 'SalaryTemplate',EmployeeId,EmployeeRefId,isnull(EmployeeFirstName,'') + ' ' + isnull(EmployeeMidName,'') +' ' + isnull(EmployeeLastName,'') As 'Employee' " +
                        "from t_employee_master where  {0} and  {1} and  {2} and  {3} and  {4} and SalaryTemplate='{5}'";

                    // Placeholder order is {0} division, {1} project, {2} location, {3}
                    // department, {4} employee and {5} template name.
                    StrSql = string.Format(StrSql, var_Divison, var_Project, var_Location, var_Department, var_Employee, this.TemplateName.SelectedItem.ToString().Replace("'", "''"));

                    StrSql = StrSql + " and t_employee_master.Active ='Y'";


                    if (DocNumberString.Trim() != "")
                    {

                    }
                    else if (Modify == true && StatusCode == "1")
                    {
                        // When modifying a document with StatusCode "1", only employees already in
                        // this document's day rows are kept. DocNo is pasted into the IN list as
                        // it stands, so it must already be valid SQL list text.
                        StrSql = StrSql + "and EmployeeId " +
                            " in (Select EmployeeId from t_doc_sal_day_trans where t_doc_sal_day_trans.UnitId='" + UnitId +
                            "' and t_doc_sal_day_trans.DocId='" + DocId + "' and t_doc_sal_day_trans.DocType='" + DocType + "' and DocNo in(" + DocNo + ") )";
                    }
                    // Second result set: the component list. Ids 1–6 are fixed day rows; they are
                    // read from t_leave_master, but UNION removes duplicates, so each appears once
                    // if at least one leave is active and not at all if none is. Id 7 adds one row
                    // per active leave, and Id 8 adds the active salary components. The ORDER BY
                    // fixes the column order built from this list.
                    StrSql = StrSql + " Select * from (" +
                                    "Select 1 As Id, 'SalaryDays' As CompntId,'SalaryDays' AS 'CompntName','A' As 'CompmntNature','1' As 'CompntUnit','SalaryDays' As 'ShortName','L' As 'DependantName','N' As Modifyable   from t_leave_master where Active='Y'" +
                                    " union" +
                                    " Select 2, 'MonthDays' As CompntId,'MonthDays' AS 'CompntName','A' As 'CompmntNature','1' As 'CompntUnit','MonthDays' As 'ShortName','L' As 'DependantName','N' As Modifyable   from t_leave_master where Active='Y'" +
                                    " union" +
                                    " Select 3, 'PresentDays' As CompntId,'PresentDays' AS 'CompntName','A' As 'CompmntNature','1' As 'CompntUnit','PresentDays' As 'ShortName','L' As 'DependantName','N' As Modifyable   from t_leave_master where Active='Y'" +
                                    " union" +
                                    " Select 4, 'HoliDays' As CompntId,'HoliDays' AS 'CompntName','A' As 'CompmntNature','1' As 'CompntUnit','HoliDays' As 'ShortName','L' As 'DependantName','N' As Modifyable   from t_leave_master where Active='Y'" +
                                    " union" +
                                    " Select 5, 'AbsentDays' As CompntId,'AbsentDays' AS 'CompntName','A' As 'CompmntNature','1' As 'CompntUnit','AbsentDays' As 'ShortName','L' As 'DependantName','N' As Modifyable   from t_leave_master where Active='Y'" +
                                    " union" +
                                    " Select 6, 'OffDays' As CompntId,'WeeklyOffDays' AS 'CompntName','A' As 'CompmntNature','1' As 'CompntUnit','WeeklyOffDays' As 'ShortName','L' As 'DependantName','N' As Modifyable   from t_leave_master where Active='Y'" +
                                    " union" +
                                    " Select 7, 'LeaveId'+SUBSTRING(LeaveId,6,8) As CompntId,LeaveName AS 'CompntName',LeaveNature As 'CompmntNature','1' As 'CompntUnit',ShortName,'L' As 'DependantName','N' As Modifyable   from t_leave_master where Active='Y' " +
                                    " union " +
                                    "Select 8, CompntId,CompntName,CompntNature,CompntUnit,ShortName,DependantName,Modifyable from t_sal_compnt_master where Active='Y' )As v order by Id,CompmntNature,CompntId ";

                    // Tables[0] holds the employee rows and Tables[1] the component list.
                    DataSet DS = Current.NodeService.ExecuteSelectStatement(Profile, StrSql);
                    DtGrid1 = DS.Tables[0].Copy();
                    DtGrid1.TableName = "t_doc_sal_day_trans";
                    // Clone copies only the schema, so the rate and amount tables start with the
                    // employee columns and no rows.
                    DtGrid2 = DS.Tables[0].Copy().Clone();
                    DtGrid2.TableName = "t_doc_sal_val_trans";
                    DtGrid3 = DS.Tables[0].Copy().Clone();
                    // Dv's RowFilter is switched several times below to choose which components
                    // become columns of which table.
                    Dv = DS.Tables[1].Copy().DefaultView;
                    // The component values are loaded only while DvValues is null. Later calls
                    // reuse them, so they keep the employee filter of the first load.
                    if (DvValues == null)
                    {
                        // Each employee's component values, with ImpactByAttd and the nature taken
                        // from the component master. A NULL CompntValue reads as 0.
                        StrSql = @"
                                     Select t_employee_sal_compnt_link_defn.CompanyId,
                                     t_employee_sal_compnt_link_defn.EmployeeId,
                                     t_employee_sal_compnt_link_defn.CompntId,
                                     t_employee_sal_compnt_link_defn.CompntUom,
                                     t_employee_sal_compnt_link_defn.CompntUnit,
                                     isnull(t_employee_sal_compnt_link_defn.CompntValue,0)CompntValue,
                                     t_employee_sal_compnt_link_defn.MaxLimit,
                                     t_employee_sal_compnt_link_defn.Formula,
                                     t_employee_sal_compnt_link_defn.AccountId,
                                     t_employee_sal_compnt_link_defn.PartyId,
                                     t_employee_sal_compnt_link_defn.Remarks,
                                     t_employee_sal_compnt_link_defn.CreatedBy,
                                     t_employee_sal_compnt_link_defn.CreatedDate,
                                     t_employee_sal_compnt_link_defn.ModifyBy,
                                     t_employee_sal_compnt_link_defn.ModifyDate,
 
                                      t_sal_compnt_master.ImpactByAttd,t_sal_compnt_master.CompntNature  
                                     from t_employee_sal_compnt_link_defn join
                                     t_sal_compnt_master on
                                     t_employee_sal_compnt_link_defn.CompntId=t_sal_compnt_master.CompntId where " + var_Employee;
                        using (DataSet DsValues = Current.NodeService.ExecuteSelectStatement(Profile, StrSql))
                        {
                            DvValues = DsValues.Tables[0].DefaultView;
                        }
                    }
                    DataColumn dt;
                    // Attendance columns: unit-2 components that have a dependant, plus every row
                    // whose DependantName is 'L', which covers the six day rows and the leaves.
                    Dv.RowFilter = "(CompntUnit='2' and DependantName is not null) or DependantName ='L'";
                    dt = null;
                    for (int i = 0; i < Dv.Count; i++)
                    {
                        // Each column is named by its CompntId, which is what the SalaryDays and
                        // MonthDays lookups below depend on. A CompntId already used as a column
                        // name makes Columns.Add throw into the outer catch.
                        dt = new DataColumn(Convert.ToString(Dv[i]["CompntId"]), typeof(Decimal));
                        dt.DefaultValue = 0;
                        DtGrid1.Columns.Add(dt);
                    }
                    DataColumn[] Keys = new DataColumn[1];
                    Keys[0] = DtGrid1.Columns["EmployeeId"];

                    // EmployeeId is the row key. A duplicate EmployeeId in the result makes this
                    // assignment throw.
                    DtGrid1.PrimaryKey = Keys;
                    // Widens the row indicator so that numbers of three or more digits fit.
                    if (DtGrid1.Rows.Count > 100)
                        gridView1.IndicatorWidth = 50;
                    foreach (DataRow Dr in DtGrid1.Rows)
                    {
                        // Each employee starts with a full month; a month ending on the 30th gives
                        // SalaryDays, MonthDays and PresentDays of 30 and no holidays, absences or
                        // off days. This needs the day columns, which are missing when no leave is
                        // active.
                        Dr["SalaryDays"] = LastDateOfSelectedMonth.Day;
                        Dr["MonthDays"] = LastDateOfSelectedMonth.Day;
                        Dr["HoliDays"] = 0;
                        Dr["AbsentDays"] = 0;
                        Dr["OffDays"] = 0;
                        Dr["PresentDays"] = LastDateOfSelectedMonth.Day;
                    }
                    // Binds first, because HideDefaultColumns and AddRemoveColums work on the
                    // columns the binding creates.
                    gridControl1.DataSource = DtGrid1;
                    gridView1.BestFitColumns();
                    HideDefaultColumns(gridView1);
                    AddRemoveColums(gridView1, DtGrid1);
                    SetGridViewCaptions(gridView1, gridControl1);
                    // Adds a check-mark column, fixed as the first visible column. Its edit
                    // changes go to ColumnEdit_EditValueChanged.
                    selection1 = new GridChekMarkSelection(gridView1, " ", true);
                    selection1.CheckMarkColumn.Caption = " ";
                    selection1.CheckMarkColumn.ColumnEdit.EditValueChanged += new EventHandler(ColumnEdit_EditValueChanged);
                    selection1.CheckMarkColumn.AbsoluteIndex = 0;
                    selection1.CheckMarkColumn.Fixed = FixedStyle.Left;
                    selection1.CheckMarkColumn.VisibleIndex = 0;
                    // MonthDays and SalaryDays come from the month's length and cannot be focused
                    // or edited.
                    gridView1.Columns["MonthDays"].OptionsColumn.AllowFocus = false;
                    gridView1.Columns["MonthDays"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["MonthDays"].OptionsColumn.ReadOnly = true;

                    gridView1.Columns["SalaryDays"].OptionsColumn.AllowFocus = false;
                    gridView1.Columns["SalaryDays"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["SalaryDays"].OptionsColumn.ReadOnly = true;

                    // With the filter cleared, the rate table gets a column for every component,
                    // then a DependentName_ column named after each unit-2 component that has a
                    // dependant.
                    Dv.RowFilter = "";
                    for (Int32 i = 0; i < Dv.Count; i++)
                        DtGrid2.Columns.Add(Convert.ToString(Dv[i]["CompntId"]), typeof(Decimal));
                    Dv.RowFilter = "CompntUnit='2' and DependantName is not null";
                    for (Int32 i = 0; i < Dv.Count; i++)
                    {
                        DtGrid2.Columns.Add("DependentName_" + Convert.ToString(Dv[i]["CompntName"]), typeof(Decimal));
                    }

                    // Five Info columns and a remarks column are appended; the rate grid makes the
                    // Info columns read-only below.
                    DtGrid2.Columns.Add("Info1", typeof(Decimal));
                    DtGrid2.Columns.Add("Info2", typeof(Decimal));
                    DtGrid2.Columns.Add("Info3", typeof(Decimal));
                    DtGrid2.Columns.Add("Info4", typeof(Decimal));
                    DtGrid2.Columns.Add("Info5", typeof(Decimal));
                    DtGrid2.Columns.Add("DocRemarks", typeof(String));
                    // The amount table is rebuilt from the finished rate schema, replacing the
                    // earlier clone, so the two tables share component columns.
                    DtGrid3 = DtGrid2.Copy().Clone();
                    DtGrid3.TableName = "t_doc_sal_amount_trans";
                    Keys = new DataColumn[1];
                    Keys[0] = DtGrid2.Columns["EmployeeId"];

                    DtGrid2.PrimaryKey = Keys;
                    if (DtGrid2.Rows.Count > 100)
                        gridView2.IndicatorWidth = 50;
                    gridControl2.DataSource = DtGrid2;
                    gridView2.BestFitColumns();
                    HideDefaultColumns(gridView2);
                    AddRemoveColums(gridView2, DtGrid2);
                    SetGridViewCaptions(gridView2, gridControl2);

                    // Each captioned rate column except DocRemarks gets a matching amount column
                    // once; a caption Basic adds Basic_Rate.
                    foreach (GridColumn dc in gridView2.Columns)
                    {
                        if (dc.Caption != "") if (dc.FieldName != "DocRemarks")
                                if (DtGrid3.Columns.Contains(dc.Caption + "_Rate") == false)
                                    DtGrid3.Columns.Add(dc.Caption + "_Rate", typeof(Decimal));
                        if (dc.FieldName.StartsWith("Info"))
                        {
                            dc.OptionsColumn.AllowEdit = false;
                            dc.OptionsColumn.AllowFocus = false;
                            dc.OptionsColumn.ReadOnly = true;
                        }
                    }
                    Keys = new DataColumn[1];
                    Keys[0] = DtGrid3.Columns["EmployeeId"];

                    DtGrid3.PrimaryKey = Keys;
                    if (DtGrid3.Rows.Count > 100)
                        gridView3.IndicatorWidth = 50;
                    gridControl3.DataSource = DtGrid3;
                    gridView3.BestFitColumns();
                    HideDefaultColumns(gridView3);
                    AddRemoveColums(gridView3, DtGrid3);
                    SetGridViewCaptions(gridView3, gridControl3);
                    // Amount columns are kept out of the expression editor, and the _Rate columns
                    // are hidden from the grid and from the customization form.
                    foreach (GridColumn dc in gridView3.Columns)
                    {
                        if (dc.FieldName.Contains("_Rate") == false)
                        {
                            dc.OptionsColumn.ShowInExpressionEditor = false;
                        }

                        else if (dc.FieldName.Contains("_Rate") || dc.FieldName.Contains("Info"))
                        {
                            dc.Visible = false;
                            dc.OptionsColumn.ShowInCustomizationForm = false;
                        }
                    }
                    // Checks every attendance row and records its handle. ArrList is appended to,
                    // not reset, in this method.
                    for (Int32 selectedRow = 0; selectedRow < gridView1.RowCount; selectedRow++)
                    {
                        gridView1.SetRowCellValue(selectedRow, "CheckMarkSelection", true);
                        ArrList.Add(selectedRow);
                    }
                }
                else
                {
                    // No template is selected: warn and leave the grids as they are.
                    XtraMessageBox.Show("Please select template to proceed further.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any other failure ends here, and the grids may be only partly rebuilt.
                XtraMessageBox.Show("Error in employees loading." + ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Subscribes the five filter lookups and the attendance editor hook.
        /// </summary>
        private void RegisterEvents()
        {
            this.DepartmentId.EditValueChanged += new EventHandler(Combo_EditValueChanged);
            this.EmployeeId.EditValueChanged += new EventHandler(Combo_EditValueChanged);
            this.DivisonId.EditValueChanged += new EventHandler(Combo_EditValueChanged);
            this.LocationId.EditValueChanged += new EventHandler(Combo_EditValueChanged);
            this.ProjectId.EditValueChanged += new EventHandler(Combo_EditValueChanged);

            gridView1.ShownEditor += new EventHandler(gridView1_ShownEditor);
        }

        /// <summary>
        /// Removing a new delegate works because delegates match by target and method, so this
        /// undoes RegisterEvents exactly.
        /// </summary>
        private void UnRegisterEvents()
        {
            this.DepartmentId.EditValueChanged -= new EventHandler(Combo_EditValueChanged);
            this.EmployeeId.EditValueChanged -= new EventHandler(Combo_EditValueChanged);
            this.DivisonId.EditValueChanged -= new EventHandler(Combo_EditValueChanged);
            this.LocationId.EditValueChanged -= new EventHandler(Combo_EditValueChanged);
            this.ProjectId.EditValueChanged -= new EventHandler(Combo_EditValueChanged);
            gridView1.ShownEditor -= new EventHandler(gridView1_ShownEditor);
        }

        private void Combo_EditValueChanged(object sender, EventArgs e)
        {
            RefreshDocument();
        }

        /// <summary>
        /// Recomputes one amount row. Each component column at absolute index 21 or higher, other
        /// than dependant and leave columns, takes its value from the formula of its "_duplicate"
        /// column.
        /// </summary>
        private void SetComponentValuesForAmountGrid(Int32 RowHandle, GridView GrdView)
        {
            Decimal Val = 0;
            foreach (GridColumn GrdCol in GrdView.Columns)
            {
                if (GrdCol.AbsoluteIndex >= 21)
                {
                    Val = 0;
                    // Selects the employee's link row for this component. The filter is still
                    // applied when the method returns.
                    DvValues.RowFilter = String.Format("EmployeeId='{0}' and CompntId='{1}'", Convert.ToString(GrdView.GetRowCellValue(RowHandle, "EmployeeId")),
                        GrdCol.FieldName);

                    if ((GrdCol.FieldName.Contains("DependentName") == false))
                        if ((GrdCol.FieldName.Contains("LeaveId") == false))
                        {
                            // Columns without a _duplicate partner are left untouched. If the
                            // partner exists but has an empty expression, Val stays 0 and the cell
                            // is set to 0.
                            if (GrdView.Columns.ColumnByFieldName(GrdCol.FieldName + "_duplicate") != null)
                            {
                                if (GrdView.Columns.ColumnByFieldName(GrdCol.FieldName + "_duplicate").UnboundExpression.Trim() != "")
                                {
                                    Val = ObjAddFormula.ApplyFormula(GrdView, GrdCol.FieldName, RowHandle);
                                    if (DvValues.Count > 0)
                                    {
                                        // Components affected by attendance are prorated by days;
                                        // for example, formula 30000 with SalaryDays 27 in a
                                        // 30-day month gives 30000 × 27 / 30 = 27000. The divisor
                                        // is a day of the month, so it is never zero.
                                        if (Convert.ToString(DvValues[0]["ImpactByAttd"]).ToUpper() == "Y")
                                        {
                                            Decimal SalaryDays = Convert.ToDecimal(GrdView.GetRowCellValue(RowHandle, "SalaryDays"));
                                            Val = Val * SalaryDays / LastDateOfSelectedMonth.Day;
                                        }
                                    }
                                }
                                // Only base columns are written; _duplicate columns only hold
                                // formulas.
                                if (GrdCol.FieldName.Contains("_duplicate") == false)
                                    GrdView.SetRowCellValue(RowHandle, GrdCol, Convert.ToDecimal(Val));
                            }
                        }
                }
            }
        }

        /// <summary>
        /// Copies each employee's stored CompntValue into the matching rate column of one row.
        /// </summary>
        private void SetComponentsValuesForRateGrid(Int32 RowHandle, GridView GrdView)
        {
            try
            {
                // Clears the filter so that Count tells whether any component values were loaded
                // at all.
                DvValues.RowFilter = "";
                if (DvValues.Count > 0)
                {
                    Decimal Val;
                    foreach (GridColumn GrdCol in GrdView.Columns)
                    {
                        if (GrdCol.AbsoluteIndex >= 21)
                        {
                            if ((GrdCol.FieldName.Contains("DependentName") == false))
                                if ((GrdCol.FieldName.Contains("LeaveId") == false))
                                {
                                    Val = 0;
                                    DvValues.RowFilter = String.Format("EmployeeId='{0}' and CompntId='{1}'", Convert.ToString(GrdView.GetRowCellValue(RowHandle, "EmployeeId")),
                                        GrdCol.FieldName);
                                    // When the employee has no link for the component, the cell
                                    // keeps its current value.
                                    if (DvValues.Count > 0)
                                    {
                                        Val = Convert.ToDecimal(DvValues[0]["CompntValue"]);
                                        GrdView.SetRowCellValue(RowHandle, GrdCol, Convert.ToDecimal(Val));
                                    }
                                }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // This also catches a null DvValues, which occurs when LoadGrids has not loaded it
                // yet.
                XtraMessageBox.Show("Error in setting document values", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Makes the view's columns match the table's: it drops columns whose field is missing,
        /// then adds a column for each table column that has none.
        /// </summary>
        private void AddRemoveColums(GridView _ObjGridView, DataTable Dt)
        {
            GridColumn GrdCol = null; ;
            Int32 cnt = _ObjGridView.Columns.Count;
            Int32 Remove = 0;

            // The bound shrinks by one and i steps back after each removal, so the column that
            // moved into slot i is still checked.
            for (Int32 i = 0; i < cnt - Remove; i++)
            {
                GrdCol = _ObjGridView.Columns[i];
                if (GrdCol.FieldName.Contains("_duplicate") == false)
                {
                    if (Dt.Columns.Contains(GrdCol.FieldName) == false)
                    {
                        GrdCol.VisibleIndex = cnt - 1 - Remove;
                        _ObjGridView.Columns.Remove(GrdCol);
                        Remove++;
                        i--;
                    }
                }
                else
                {
                    // A _duplicate column survives while the part before its first underscore is a
                    // table column; Basic_duplicate checks Basic.
                    String FName = Convert.ToString(GrdCol.FieldName.Split(Convert.ToChar("_"))[0]);
                    if (Dt.Columns.Contains(FName) == false)
                    {
                        GrdCol.VisibleIndex = cnt - 1 - Remove;
                        _ObjGridView.Columns.Remove(GrdCol);
                        Remove++;
                        i--;
                    }
                }
            }
            foreach (DataColumn Dc in Dt.Columns)
            {
                // The indexer looks a column up by field name and returns null when there is none.
                if (_ObjGridView.Columns[Dc.ColumnName] == null)
                {
                    GrdCol = new GridColumn();
                    GrdCol.Caption = Dc.ColumnName;
                    GrdCol.FieldName = Dc.ColumnName;
                    GrdCol.VisibleIndex = _ObjGridView.Columns.Count - 1;
                    _ObjGridView.Columns.Add(GrdCol);
                }
            }
        }

        /// <summary>
        /// Hides the first 15 columns by position, which are the employee and document columns. A
        /// view with fewer than 15 columns throws into the catch.
        /// </summary>
        private void HideDefaultColumns(GridView GrdView)
        {
            try
            {
                for (Int32 i = 0; i < 15; i++)
                    GrdView.Columns[i].Visible = false;
                // For the attendance view only: each attendance component's DependentName_ column
                // is hidden in both the amount and rate views.
                if (GrdView.Name == gridView1.Name)
                {
                    foreach (GridColumn GrdClm in GrdView.Columns)
                    {
                        if (GrdClm.AbsoluteIndex >= 15)
                            if (GrdClm.FieldName.Contains("_duplicate") == false)
                                if (gridView3.Columns.ColumnByFieldName("DependentName_" + GrdClm.Caption) != null)
                                {
                                    // gridView2 is expected to hold the same DependentName_ column
                                    // whenever gridView3 does; otherwise the null lookup lands in
                                    // the catch.
                                    gridView3.Columns.ColumnByFieldName("DependentName_" + GrdClm.Caption).OptionsColumn.ShowInCustomizationForm = false;
                                    gridView3.Columns.ColumnByFieldName("DependentName_" + GrdClm.Caption).Visible = false;
                                    gridView2.Columns.ColumnByFieldName("DependentName_" + GrdClm.Caption).OptionsColumn.ShowInCustomizationForm = false;
                                    gridView2.Columns.ColumnByFieldName("DependentName_" + GrdClm.Caption).Visible = false;
                                }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Error in hiding default columns", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void CloseThis()
        {
            // Closes only after the user confirms.
            if (XtraMessageBox.Show("Do you want to close this document ?", "Reckoner3", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Clears the header fields and all grid rows of a new document. Modified documents cannot
        /// be reset.
        /// </summary>
        private void Reset()
        {
            try
            {
                if (Modify == false)
                {
                    SrNo = "";
                    this.TemplateName.SelectedIndex = -1;
                    StatusCode = "";
                    // While the events are registered, clearing each lookup can raise
                    // EditValueChanged and so run RefreshDocument once per lookup.
                    this.EmployeeId.EditValue = "";
                    this.DivisonId.EditValue = "";
                    this.DepartmentId.EditValue = "";
                    this.ProjectId.EditValue = "";
                    this.LocationId.EditValue = "";
                    // The tables are null before the first LoadGrids, which makes this throw into
                    // the catch.
                    DtGrid1.Rows.Clear();
                    DtGrid2.Rows.Clear();
                    DtGrid3.Rows.Clear();
                    Txt_DocNo.Text = "";
                }
                else
                {
                    XtraMessageBox.Show("You are modifiying the document. So you can not reset the document", "Reckoner");
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Error in Document reseting", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void gridViewCustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // The header cell shows "#", and each row shows its 1-based number, so row handle
                // 0 reads 1.
                if (e.RowHandle == GridControl.InvalidRowHandle)
                    e.Info.DisplayText = "#";
                else if (e.Info.IsRowIndicator)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            SaveTemplate();
        }

        /// <summary>
        /// Saves the current, revised and difference grid layouts as report templates keyed by
        /// MenuId.
        /// </summary>
        private void SaveTemplate()
        {
            try
            {
                // A view-only document saves nothing.
                if (ViewOnly)
                {
                    XtraMessageBox.Show("This is view mode.You can not save the Layout.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                String TempName;
                // MenuId 42, for example, gives R3_Rep_Current_42.xml. Each layout is serialized
                // with SaveLayoutToXml and then stored with SaveLayoutXml.
                TempName = "R3_Rep_Current_" + MenuId + ".xml";
                ObjCurrent.SaveLayoutXml(ObjCurrent.SaveLayoutToXml(gridView4), TempName, DocumentNature.Common);
                TempName = "R3_Rep_Revised_" + MenuId + ".xml";
                ObjCurrent.SaveLayoutXml(ObjCurrent.SaveLayoutToXml(gridView5), TempName, DocumentNature.Common);
                TempName = "R3_Rep_Difference_" + MenuId + ".xml";
                ObjCurrent.SaveLayoutXml(ObjCurrent.SaveLayoutToXml(gridView6), TempName, DocumentNature.Common);
                XtraMessageBox.Show("Layout saved successfully.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                // The layouts are saved one after another, so those written before a failure stay
                // saved.
                XtraMessageBox.Show("Error in template saving", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion
    }
}
