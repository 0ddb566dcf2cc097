/*
 * Builds and wires the three salary-processing grids for the chosen template and period. The first
 * grid holds days: employees with attendance and leave counters. The second holds values:
 * per-employee component columns. The third holds amounts and is cloned from the second, with
 * added _Rate columns. LoadGrids checks the template and period, restores or checks the layout
 * template and works out the salary month. It then sends one SQL batch: the first result gives the
 * employee rows and the second gives the component list that decides each table's columns. The
 * component definitions it loads into DvValues are read later by SetComponentValuesForAmountGrid
 * and SetComponentsValuesForRateGrid, both of which work by changing DvValues.RowFilter.
 * RegisterEvents and UnRegisterEvents attach and detach the same handlers, so the filter combos
 * reload the document and editing in the value grid can be blocked per employee and component.
 */
#region Namespaces....
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Reckoner;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Data.SqlClient;

using DevExpress.XtraLayout;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;


using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Reckoner.References;
using DevExpress.HRMS.Transactions;
using DocEntry;


#endregion


namespace Payroll
{
    public partial class iReckSalaryProcessing : ParentReferenceXtraFrom
    {


        /// <summary>
        /// Reloads all three grids from scratch; any earlier DtGrid1, DtGrid2, DtGrid3, Dv and
        /// DvValues are replaced, so unsaved grid edits are lost. It needs a template selected and
        /// a period set, and otherwise shows a warning and returns without touching the grids.
        /// </summary>
        private void LoadGrids()
        {
            // DocNumberString is cleared before GetAllExistingNumbers runs so that the list from a
            // previous load is never reused; its value decides the "not in" exclusion built
            // further down.
            DocNumberString = "";
            GetAllExistingNumbers();

            // Every failure after this point lands in the outer catch, which only shows a message,
            // so the grids can be left half rebuilt.
            try
            {
                if (TemplateName.SelectedIndex != -1)
                {

                    if (Convert.ToString(PeriodId.EditValue) != "")
                    {

                        //-----------------------------Document Template Loading----------------------      


                        #region filter template based on document number


                        try
                        {
                            // Templates whose name contains "SalaryProcessing*" skip both
                            // branches. A new document (empty Txt_DocNo) restores the template
                            // named "<template>_<LatestReviosionNo>", while an existing document
                            // number is checked against its own saved template instead.
                            if ((!((this.TemplateName).SelectedItem).ToString().Contains("SalaryProcessing*")) && (Txt_DocNo.Text == ""))
                            {
                                RestoreTemplates(((this.TemplateName).SelectedItem).ToString() + "_" + LatestReviosionNo);
                            
                            }
                            else if ((!((this.TemplateName).SelectedItem).ToString().Contains("SalaryProcessing*")) && (Txt_DocNo.Text != ""))
                            {
                                CheckTemplateExistanceForCurrentDocument(Txt_DocNo.Text.Trim());
                            }
                            
                           
                            // The context menu, layout customization and quick column hiding are
                            // turned off on every load, whichever branch ran above.
                            contextMenuStrip1.Enabled = false;
                            contextMenuStrip1.Visible = false;
                            layoutControl1.AllowCustomizationMenu = false;

                            gridView1.OptionsCustomization.AllowQuickHideColumns = false;
                            gridView2.OptionsCustomization.AllowQuickHideColumns = false;
                            gridView3.OptionsCustomization.AllowQuickHideColumns = false;
                        }
                        catch (Exception e)
                        {
                            // Returning here means that a failed template restore stops the
                            // employee and component loading entirely, and the grids keep their
                            // previous contents.
                            XtraMessageBox.Show(e.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        #endregion

                        /////Employee filter

                        //-----------------------------Employee Loading-----------------------------------------------------
                        SelectedMonth = Convert.ToString(PeriodId.EditValue);

                        // SelectedMonth and StartYearMonth are compared as month numbers. A month
                        // earlier than the start month falls in the next calendar year: with a
                        // start month of 4 and a selected month of 2, the year used is
                        // StartYearFrom + 1.
                        if (Convert.ToInt16(SelectedMonth) < Convert.ToInt16(StartYearMonth))
                        {
                            NewFinancialYear = Convert.ToInt32(StartYearFrom.ToString().Trim());
                            NewFinancialYear = NewFinancialYear + 1;

                            FirstDateOfSelectedMonth = new DateTime(NewFinancialYear, Convert.ToInt32(SelectedMonth), 1);
                            
                        }
                        else
                        {
                            // For months on or after the start month, the current calendar year is
                            // used when StartYearFrom equals it or when no financial year is
                            // chosen; otherwise StartYearFrom itself is used.
                            if((StartYearFrom.ToString()==Convert.ToString(DateTime.Now.Year))||(FinancialYear.EditValue.ToString()==""))
                            { 
                            FirstDateOfSelectedMonth = new DateTime(DateTime.Now.Year, Convert.ToInt32(SelectedMonth), 1);
                              
                        }
                        else
                            FirstDateOfSelectedMonth = new DateTime(Convert.ToInt32(StartYearFrom.ToString()), Convert.ToInt32(SelectedMonth), 1);
                        }
                        // First day plus one month minus one day gives the month's last day. For
                        // month 2 in a leap year this gives day 29, and that day number later
                        // becomes MonthDays and the divisor for proration.
                        LastDateOfSelectedMonth = FirstDateOfSelectedMonth.AddMonths(1).AddDays(-1);


                        // Each filter value is trimmed here and turned into a SQL condition only
                        // when it is not empty, with single quotes doubled inside the literal.
                        // Empty division, department, location and project filters stay empty and
                        // are left out of the WHERE clause.
                        var_Employee = Convert.ToString(EmployeeId.EditValue).Trim();
                        var_Divison = Convert.ToString(DivisonId.EditValue).Trim();
                        var_Department = Convert.ToString(DepartmentId.EditValue).Trim();
                        var_Location = Convert.ToString(LocationId.EditValue).Trim();
                        var_Project = Convert.ToString(ProjectId.EditValue).Trim();

                        // The employee condition is never empty. With no employee chosen it
                        // becomes a clause that matches every row, including rows with a null
                        // EmployeeId, and it is always the first term after the optional "and"
                        // chain.
                        if (var_Employee != "")
                            var_Employee = string.Format("EmployeeId = '{0}'", var_Employee.Replace("'", "''"));
                        else
                            var_Employee = "(EmployeeId like '%' or  EmployeeId is null )";

                        if (var_Divison != "")
                            var_Divison = string.Format("Division = '{0}'", var_Divison.Replace("'", "''"));

                        if (var_Department != "")
                            var_Department = string.Format("Department = '{0}'", var_Department.Replace("'", "''"));

                        if (var_Location != "")
                            var_Location = string.Format("Location = '{0}'", var_Location.Replace("'", "''"));

                        if (var_Project != "")
                            var_Project = string.Format(" Project = '{0}'", var_Project.Replace("'", "''"));

                        // Components of unit 1, 3 or 4 become one column each in the employee
                        // query. Each is read from the matching day-transaction row and shown as
                        // 0.00 when absent.
                        string gstrSQL = " Select CompntId , CompntName from t_sal_compnt_master where CompntUnit='1' or CompntUnit='3' or CompntUnit='4'";
                        DataSet DsTemp = Current.NodeService.ExecuteSelectStatement(Profile, gstrSQL);

                        // Constant columns stamp every employee row with unit, document, period,
                        // user and template. SalaryPeriod is the month's last day, and SeqNo
                        // starts at 0 and is renumbered after the query returns.
                        gstrSQL = "Select '" + UnitId + "' UnitId,'" + DocId + "' DocId,'" + DocType + "' DocType,'' DocNo,Convert('"
                                    + (LastDateOfSelectedMonth.Year) + "-" + LastDateOfSelectedMonth.ToString("MM") + "-" + LastDateOfSelectedMonth.Day + " 00:00:00.000', DATETIME) SalaryPeriod, 0 As 'SeqNo', '"
                                    + UserId + "' As 'CreatedBy',:sql_getdate() As 'CreatedDate','"
                                    + UserId + "' As 'ModifyBy',:sql_getdate() As 'ModifyDate',Division,Project, Location,Department,'" + Convert.ToString(TemplateName.SelectedItem).Replace("'", "''") + "' As 'SalaryTemplate',EmployeeId,EmployeeRefId, CONCAT(isnull(EmployeeFirstName,''), ' ', isnull(EmployeeMidName,''), ' ', isnull(EmployeeLastName,'')) As 'Employee' ";

                        if (DsTemp != null && DsTemp.Tables.Count > 0 && DsTemp.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow DrTemp in DsTemp.Tables[0].Rows)
                            {
                                // Each component id is written as a bracketed column name, so ids
                                // are used verbatim as both the source and the output column name.
                                gstrSQL += " ,isNull([" + Convert.ToString(DrTemp["CompntId"]) + "],0.00) [" + Convert.ToString(DrTemp["CompntId"]) + "] ";
                            }
                        }

                        gstrSQL += @" from 
                                       t_employee_master ";

                        // The left join keeps every employee even when no day-transaction row
                        // exists for them; their component columns then fall back to 0 through
                        // isNull.
                        if (DsTemp != null && DsTemp.Tables.Count > 0 && DsTemp.Tables[0].Rows.Count > 0)
                        {
                            gstrSQL += @" left join
		                                (
		                                select 
			                                EmployeeId EmpId ";


                            foreach (DataRow DrTemp in DsTemp.Tables[0].Rows)
                            {
                                gstrSQL += " , isnull(" + Convert.ToString(DrTemp["CompntId"]) + ",0) as [" + Convert.ToString(DrTemp["CompntId"]) + "] ";
                            }

                            gstrSQL += @"  from
			                                t_doc_sal_day_trans
		                                where
			                                DocNo = '";
                            // The DocNo in the subquery depends on how many rows
                            // DtDocNoSalDayTrans has. With exactly one row, that row's first value
                            // is used. With none, the comparison is against an empty literal. With
                            // more than one, the value of Txt_DocNo is used.
                            if (DtDocNoSalDayTrans.Rows.Count == 1)
                                gstrSQL = gstrSQL + Convert.ToString(DtDocNoSalDayTrans.Rows[0][0]).Replace("'", "''") + "'";
                            else if (DtDocNoSalDayTrans.Rows.Count == 0)
                                gstrSQL += "' ";
                            else if (DtDocNoSalDayTrans.Rows.Count > 1)
                                gstrSQL = gstrSQL + Txt_DocNo.EditValue.ToString().Replace("'", "''") + "' ";
                            gstrSQL += @" )vSalDayGT
	                                on
		                                t_employee_master.EmployeeId = vSalDayGT.EmpId ";
                        }

                        // Each optional filter appends "<condition> and", so the list always needs
                        // the employee clause after it to close the last "and".
                        gstrSQL += string.Format(@" where ");

                        if (var_Divison != "")
                            gstrSQL += string.Format(" {0} and", var_Divison);

                        if (var_Project != "")
                            gstrSQL += string.Format(" {0} and", var_Project);


                        if (var_Location != "")
                            gstrSQL += string.Format(" {0} and", var_Location);


                        if (var_Department != "")
                            gstrSQL += string.Format(" {0} and", var_Department);


                        // Only active employees whose SalaryTemplate equals the selected template
                        // text are loaded.
                        gstrSQL += string.Format(" {0} and SalaryTemplate='{1}' and Active = 'Y'", var_Employee, Convert.ToString(TemplateName.SelectedItem).Replace("'", "''"));

                        // When modifying a document with status 1 or 2, only employees already
                        // present in the document number(s) in DocNo are loaded. Otherwise, when
                        // other documents exist, employees already in any of those documents are
                        // left out.
                        if (Modify && (StatusCode == "1" || StatusCode == "2"))
                        {
                            gstrSQL += "and EmployeeId " + " in " + "(Select EmployeeId from t_doc_sal_day_trans where "
                             + "t_doc_sal_day_trans.UnitId='" + UnitId + "' "
                             + "and t_doc_sal_day_trans.DocId='" + DocId + "' "
                             + "and t_doc_sal_day_trans.DocType='" + DocType + "' "
                             + "and DocNo in(" + DocNo + ") ) ";
                        }
                        else if (DocNumberString.Trim() != "")
                        {
                            gstrSQL += " and EmployeeId" + " not in " + "(Select EmployeeId from t_doc_sal_day_trans where "
                             + "t_doc_sal_day_trans.UnitId='" + UnitId + "' "
                             + "and t_doc_sal_day_trans.DocId='" + DocId + "' "
                             + "and t_doc_sal_day_trans.DocType='" + DocType + "' "
                             + "and DocNo in(" + DocNumberString + ") ) ";
                        }


                        // The ordering by Employee decides the SeqNo order assigned after the
                        // query.
                        gstrSQL += " order by Employee ";

                        //----------------------------------Employee Loading ends--------- 

                        //------------------ Components Loading-----------------------------



                        gstrSQL += @"; Select * from (
                                    Select 1 As Id, 'SalaryDays' As CompntId,'SalaryDays' AS 'CompntName','A' As 'CompmntNature','1' As 'CompntUnit','SalaryDays' As 'ShortName','L' As 'DependantName','N' As Modifyable   from t_leave_master where Active='Y'
                                    union
                                    Select 2, 'MonthDays' As CompntId,'MonthDays' AS 'CompntName','A' As 'CompmntNature','1' As 'CompntUnit','MonthDays' As 'ShortName','L' As 'DependantName','N' As Modifyable   from t_leave_master where Active='Y'
                                    union
                                    Select 3, 'PresentDays' As CompntId,'PresentDays' AS 'CompntName','A' As 'CompmntNature','1' As 'CompntUnit','PresentDays' As 'ShortName','L' As 'DependantName','N' As Modifyable   from t_leave_master where Active='Y'
                                    union
                                    Select 4, 'HoliDays' As CompntId,'HoliDays' AS 'CompntName','A' As 'CompmntNature','1' As 'CompntUnit','HoliDays' As 'ShortName','L' As 'DependantName','N' As Modifyable   from t_leave_master where Active='Y'
                                    union
                                    Select 5, 'AbsentDays' As CompntId,'AbsentDays' AS 'CompntName','A' As 'CompmntNature','1' As 'CompntUnit','AbsentDays' As 'ShortName','L' As 'DependantName','N' As Modifyable   from t_leave_master where Active='Y'
                                    union
                                    Select 6, 'OffDays' As CompntId,'WeeklyOffDays' AS 'CompntName','A' As 'CompmntNature','1' As 'CompntUnit','WeeklyOffDays' As 'ShortName','L' As 'DependantName','N' As Modifyable   from t_leave_master where Active='Y'
                                    union
                                    Select 7, Concat('LeaveId', SUBSTR(LeaveId,6,8)) As CompntId,LeaveName AS 'CompntName',LeaveNature As 'CompmntNature','1' As 'CompntUnit',ShortName,'L' As 'DependantName','N' As Modifyable   from t_leave_master where Active='Y' 
                                    union 
                                    Select 8, CompntId,CompntName,CompntNature,CompntUnit,ShortName,DependantName,Modifyable from t_sal_compnt_master where Active='Y' )As v order by Id,CompmntNature,CompntId ";


                        DataSet DsComponents = Current.NodeService.ExecuteSelectStatement(Profile,
                                                gstrSQL
                                                );

                        // Renumbers SeqNo from 1 in query order. For example, the third employee
                        // by name gets SeqNo 3.
                        Int32 J = 1;
                        foreach (DataRow DrSeqNo in DsComponents.Tables[0].Rows)
                        {
                            DrSeqNo["SeqNo"] = J++;
                        }

                        // Only the day table keeps the employee rows. DtGrid2 and DtGrid3 are
                        // Clone()d and so start with the same columns and no rows.
                        DtGrid1 = DsComponents.Tables[0].Copy();
                        DtGrid1.TableName = "t_doc_sal_day_trans";
                        DtGrid2 = DsComponents.Tables[0].Copy().Clone();
                        DtGrid2.TableName = "t_doc_sal_val_trans";
                        DtGrid3 = DsComponents.Tables[0].Copy().Clone();

                        // Dv is a view over a copy of the component list. Its RowFilter is changed
                        // several times below to pick the columns for each table.
                        Dv = DsComponents.Tables[1].Copy().DefaultView;

                        //-  Getting Values Tab n value Rate tab filter configuration during loading itself
                        string ValuesSQL = @"
                                     Select t_employee_sal_compnt_link_defn.CompanyId,
                                     t_employee_sal_compnt_link_defn.EmployeeId,
                                     t_employee_sal_compnt_link_defn.CompntId,
                                     t_employee_sal_compnt_link_defn.CompntUom,
                                     t_employee_sal_compnt_link_defn.CompntUnit,
                                     /*isnull(t_employee_sal_compnt_link_defn.CompntValue,0)CompntValue,*/
                                     case 
                                        when isnull(CompntEndDate,'') <> '' and  (year('" + Convert.ToDateTime(Lbl_Docdate.Text.Trim()).ToString("dd/MMM/yyyy") + @"') * 12 + month('" + Convert.ToDateTime(Lbl_Docdate.Text.Trim()).ToString("dd/MMM/yyyy") + @"')) > (year(CompntEndDate) * 12 + month(CompntEndDate))  then 0.00
									 else
                                        case
		                                     when (isnull(t_employee_sal_compnt_link_defn.MaxLimit,0) <> 0 and (isnull(t_employee_sal_compnt_link_defn.CompntValue,0) > isnull(t_employee_sal_compnt_link_defn.MaxLimit,0)))
		                                     then isnull(t_employee_sal_compnt_link_defn.MaxLimit,0)
		                                     else isnull(t_employee_sal_compnt_link_defn.CompntValue,0) 
                                        end
                                    end
	                                     CompntValue,
                                     isnull(t_employee_sal_compnt_link_defn.MaxLimit,0)MaxLimit,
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
                                     t_employee_sal_compnt_link_defn.CompntId=t_sal_compnt_master.CompntId where " + var_Employee + "";


                        // DvValues keeps a view over the loaded definitions. The two Set...Grid
                        // methods below filter it by employee and component.
                        using (DataSet DsValues = Current.NodeService.ExecuteSelectStatement(Profile, ValuesSQL))
                        {
                            DvValues = DsValues.Tables[0].DefaultView;
                        }

                        // Day-grid columns come from unit-2 components that have a DependantName
                        // and from every row with DependantName 'L', which includes the fixed day
                        // counters and the leaves.
                        Dv.RowFilter = "(CompntUnit='2' and (IsNull(DependantName,'') <> '' )) or DependantName ='L' ";

                        #region Introduce Components Columns in DataTables
                        DataColumn DTCol = null;
                        for (int i = 0; i < Dv.Count; i++)
                        {
                            // Each component id becomes a decimal column defaulting to 0. The
                            // counter columns set in the loop below exist only because they were
                            // added here.
                            DTCol = new DataColumn(Convert.ToString(Dv[i]["CompntId"]), typeof(decimal));
                            DTCol.DefaultValue = 0;
                            DtGrid1.Columns.Add(DTCol);
                        }

                        // EmployeeId becomes the primary key, so the employee query must return
                        // each employee once or setting the key throws.
                        DataColumn[] DcKey = { DtGrid1.Columns["EmployeeId"] };
                        DtGrid1.PrimaryKey = DcKey;

                        #endregion


                        // The row indicator is widened once the grid has more than 100 rows.
                        if (DtGrid1.Rows.Count > 100)
                        {
                            gridView1.IndicatorWidth = 50;
                        }


                        // Counters start at zero except MonthDays, which is the number of days in
                        // the salary month, for example 30 for a 30-day month.
                        foreach (DataRow dr in DtGrid1.Rows)
                        {
                            dr["SalaryDays"] = 0;
                            dr["MonthDays"] = LastDateOfSelectedMonth.Day;
                            dr["HoliDays"] = 0;
                            dr["AbsentDays"] = 0;
                            dr["OffDays"] = 0;
                            dr["PresentDays"] = 0;
                        }


                        // The table is bound first so that the view has its columns before the
                        // helper calls below hide, add or caption them.
                        gridControl1.DataSource = DtGrid1;
                        gridView1.BestFitColumns();


                        HideDefaultColumns(gridView1);

                        AddRemoveColums(gridView1, DtGrid1);
                        SetGridViewCaptions(gridView1, gridControl1);

                        // Adds a check-mark selection column, pinned at the far left at index 0.
                        // Changes to its editor are routed to ColumnEdit_EditValueChanged.
                        selection1 = new GridChekMarkSelection(this.gridView1, " ", true);
                        selection1.CheckMarkColumn.Caption = " ";
                        selection1.CheckMarkColumn.ColumnEdit.EditValueChanged += ColumnEdit_EditValueChanged;
                        selection1.CheckMarkColumn.AbsoluteIndex = 0;
                        selection1.CheckMarkColumn.Fixed = FixedStyle.Left;
                        selection1.CheckMarkColumn.VisibleIndex = 0;

                        // MonthDays and SalaryDays can't be focused or edited by the user; only
                        // code sets them.
                        gridView1.Columns["MonthDays"].OptionsColumn.AllowFocus = false;
                        gridView1.Columns["MonthDays"].OptionsColumn.AllowEdit = false;
                        gridView1.Columns["MonthDays"].OptionsColumn.ReadOnly = true;


                        gridView1.Columns["SalaryDays"].OptionsColumn.AllowFocus = false;
                        gridView1.Columns["SalaryDays"].OptionsColumn.AllowEdit = false;
                        gridView1.Columns["SalaryDays"].OptionsColumn.ReadOnly = true;



                        // With the filter cleared, every component becomes a value-grid column.
                        // The Contains check skips ids already present from the cloned employee
                        // schema, because a second column with the same name can't be added.
                        Dv.RowFilter = "";
                        #region Add component columns to the value and amount tables
                        for (int i = 0; i < Dv.Count; i++)
                        {
                            if (!DtGrid2.Columns.Contains(Convert.ToString(Dv[i]["CompntId"])))
                                DtGrid2.Columns.Add(Convert.ToString(Dv[i]["CompntId"]), typeof(decimal));
                        }

                        // Unit-2 components with a DependantName also get a
                        // "DependentName_<CompntName>" column. The Set...Grid methods skip these
                        // columns by name.
                        Dv.RowFilter = "CompntUnit='2' and DependantName is not null";
                        for (int i = 0; i < Dv.Count; i++)
                        {
                            DtGrid2.Columns.Add("DependentName_" + Convert.ToString(Dv[i]["CompntName"]), typeof(decimal));
                        }

                        DtGrid2.Columns.Add("Info1", typeof(decimal));
                        DtGrid2.Columns.Add("Info2", typeof(decimal));
                        DtGrid2.Columns.Add("Info3", typeof(decimal));
                        DtGrid2.Columns.Add("Info4", typeof(decimal));
                        DtGrid2.Columns.Add("Info5", typeof(decimal));
                        DtGrid2.Columns.Add("DocRemarks", typeof(string));

                        // DtGrid3 is cloned only after all value columns exist, so the amount
                        // table starts with exactly the value table's schema and no rows.
                        DtGrid3 = DtGrid2.Copy().Clone();
                        DtGrid3.TableName = "t_doc_sal_amount_trans";

                        DcKey = new DataColumn[] { DtGrid2.Columns["EmployeeId"] };
                        DtGrid2.PrimaryKey = DcKey;
                        #endregion



                        if (DtGrid2.Rows.Count > 100)
                        {
                            gridView2.IndicatorWidth = 50;
                        }

                        gridControl2.DataSource = DtGrid2;
                        gridView2.BestFitColumns();

                        HideDefaultColumns(gridView2);

                        AddRemoveColums(gridView2, DtGrid2);

                        SetGridViewCaptions(gridView2, gridControl2);



                        // The _Rate columns are named from gridView2 captions, so this loop has to
                        // run after SetGridViewCaptions. Columns with an empty caption and
                        // DocRemarks get no _Rate column.
                        foreach (GridColumn drsnew in gridView2.Columns)
                        {
                            if (drsnew.Caption != ""
                           && drsnew.FieldName != "DocRemarks"
                           )
                            {
                                if (!DtGrid3.Columns.Contains(drsnew.Caption + "_Rate"))
                                    DtGrid3.Columns.Add(drsnew.Caption + "_Rate", typeof(decimal));
                            }


                                // Info columns are read-only in the value grid.
                                if (drsnew.FieldName.StartsWith("Info"))
                                {
                                    drsnew.OptionsColumn.AllowEdit = false;
                                    drsnew.OptionsColumn.AllowFocus = false;
                                    drsnew.OptionsColumn.ReadOnly = true;
                                }




                                // Only for templates without "*": columns named "CompntId<n>" with
                                // n over 50 and no "_duplicate" part get their format string
                                // doubled into two sections. Substring(8) drops the "CompntId"
                                // prefix, so "CompntId57" gives 57.
                                if (!(this.TemplateName.Text).Contains("*"))
                                {
                                if ((!objDictFormatStr.ContainsKey(drsnew.FieldName + "_R"))&& (drsnew.FieldName.StartsWith("CompntId"))&& (!drsnew.FieldName.Contains("duplicate"))&& (Convert.ToInt32(drsnew.FieldName.Substring(8)) > 50))
                                    {
                                        string displayFormatString = ""; string formatString = "";
                                        displayFormatString = gridView2.Columns[drsnew.FieldName].DisplayFormat.FormatString;
                                        formatString = "";
                                        // Example: a display format of "{0:n2}" becomes
                                        // "{0:n2;n2}".
                                        formatString = "{0:" + displayFormatString.Replace("{0:", "").Replace("}", "") + ";" + displayFormatString.Replace("{0:", "").Replace("}", "") + "}";
                                        gridView2.Columns[drsnew.FieldName].DisplayFormat.FormatString = formatString;
                                        // Recording "<field>_R" means that later loads skip the
                                        // rewrite for that value-grid column, so it isn't doubled
                                        // again.
                                        objDictFormatStr.Add(drsnew.FieldName + "_R", true);
                                    }
                                }
                            
                        }
                        DcKey = new DataColumn[] { DtGrid3.Columns["EmployeeId"] };
                        DtGrid3.PrimaryKey = DcKey;

                        if (DtGrid3.Rows.Count > 100)
                        {
                            gridView3.IndicatorWidth = 50;
                        }

                        gridControl3.DataSource = DtGrid3;
                        gridView3.BestFitColumns();


                        HideDefaultColumns(gridView3);

                        AddRemoveColums(gridView3, DtGrid3);
                        SetGridViewCaptions(gridView3, gridControl3);



                        // In the amount grid, non-rate columns are hidden from the expression
                        // editor, and _Rate columns are hidden and kept out of the customization
                        // form.
                        foreach (GridColumn drsnew in gridView3.Columns)
                        {
                            if (!(drsnew.FieldName).Contains("_Rate"))
                            {
                                drsnew.OptionsColumn.ShowInExpressionEditor = false;
                            }
                            else if ((drsnew.FieldName).Contains("_Rate") || (drsnew.FieldName).Contains("Info"))
                            {
                                drsnew.Visible = false;
                                drsnew.OptionsColumn.ShowInCustomizationForm = false;
                            }


                                // Rewrites the format string the same way as in the value grid for
                                // template names without "*", here keyed by "<field>_A".
                                if (!(this.TemplateName.Text).Contains("*"))
                                {
                                    if ((!objDictFormatStr.ContainsKey(drsnew.FieldName + "_R"))&& (drsnew.FieldName.StartsWith("CompntId"))&& (!drsnew.FieldName.Contains("duplicate"))&& (Convert.ToInt32(drsnew.FieldName.Substring(8)) > 50))
                                    {
                                        string displayFormatString = "";
                                        string formatString = "";
                                        displayFormatString = (gridView3.Columns[drsnew.FieldName]).DisplayFormat.FormatString;
                                        formatString = "";
                                        formatString = "{0:" + displayFormatString.Replace("{0:", "").Replace("}", "") + ";" + displayFormatString.Replace("{0:", "").Replace("}", "") + "}";
                                        (gridView3.Columns[drsnew.FieldName]).DisplayFormat.FormatString = formatString;
                                        objDictFormatStr.Add(drsnew.FieldName + "_A", true);
                                    }
                                }
                            
                        }

                    }
                    else
                    {

                        // Reached when a template is selected but PeriodId is empty.
                        XtraMessageBox.Show("Please select period to proceed further.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;

                    }
                }
                else
                {
                    // Reached when no template is selected.
                    XtraMessageBox.Show("Please select template to proceed further.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception e)
            {
                // Shows the error and leaves whatever grid state had been built up to the failure.
                XtraMessageBox.Show("Error in employees loading." + e.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }


        /// <summary>
        /// Must be paired with UnRegisterEvents. Calling it twice without unregistering attaches
        /// every handler twice, so a combo change would reload the document twice.
        /// </summary>
        private void RegisterEvents()
        {
            // All five filter combos share one handler, so changing any of them reloads the
            // document.
            DepartmentId.EditValueChanged += new EventHandler(Combo_EditValueChanged);
            EmployeeId.EditValueChanged += new EventHandler(Combo_EditValueChanged);
            DivisonId.EditValueChanged += new EventHandler(Combo_EditValueChanged); ;
            LocationId.EditValueChanged += new EventHandler(Combo_EditValueChanged); 
            ProjectId.EditValueChanged += new EventHandler(Combo_EditValueChanged); 
            gridView1.ShownEditor += new EventHandler(gridView1_ShownEditor);
            gridView2.ShowingEditor += new System.ComponentModel.CancelEventHandler(gridView2_ShowingEditor);
        }


        private void UnRegisterEvents()
        {
            // Removal works with new delegate instances because delegates with the same target and
            // method compare equal.
            DepartmentId.EditValueChanged -= new EventHandler(Combo_EditValueChanged);
            EmployeeId.EditValueChanged -= new EventHandler(Combo_EditValueChanged);
            DivisonId.EditValueChanged -= new EventHandler(Combo_EditValueChanged);
            LocationId.EditValueChanged -= new EventHandler(Combo_EditValueChanged);
            ProjectId.EditValueChanged -= new EventHandler(Combo_EditValueChanged);
            gridView1.ShownEditor -= new EventHandler(gridView1_ShownEditor);
            gridView2.ShowingEditor -= new System.ComponentModel.CancelEventHandler(gridView2_ShowingEditor);
        }

        private void Combo_EditValueChanged(object sender, EventArgs e)
        {
            // A change in any filter combo leads straight to RefreshDocument.
            RefreshDocument();
        }

        /// <summary>
        /// Fills one amount-grid row from formulas. It only handles columns from absolute index 21
        /// onward that aren't DependentName or LeaveId columns and that have a
        /// "&lt;field&gt;_duplicate" companion column.
        /// </summary>
        private void SetComponentValuesForAmountGrid(int RowHandle, DevExpress.XtraGrid.Views.Grid.GridView GrdView)
        {
            decimal dcmlCmpntValue = 0;
            foreach (GridColumn GCol in GrdView.Columns)
            {
                if (GCol.AbsoluteIndex >= 21)
                {
                    dcmlCmpntValue = 0;
                    // This leaves DvValues filtered to one employee and component after the method
                    // returns; SetComponentsValuesForRateGrid clears the filter before its own
                    // use.
                    DvValues.RowFilter = string.Format("EmployeeId='{0}' and CompntId='{1}'", Convert.ToString(GrdView.GetRowCellValue(RowHandle, "EmployeeId")), Convert.ToString(GCol.FieldName));

                    if (!GCol.FieldName.Contains("DependentName") && !GCol.FieldName.Contains("LeaveId"))
                    {
                        if (GrdView.Columns.ColumnByFieldName(GCol.FieldName + "_duplicate") != null)
                        {
                            // A value is computed only when the companion's unbound expression is
                            // non-empty; if it is empty, the cell is written as 0.
                            if (GrdView.Columns.ColumnByFieldName(GCol.FieldName + "_duplicate").UnboundExpression.Trim() != "")
                            {
                                dcmlCmpntValue = ObjAddFormula.ApplyFormula(GrdView, GCol.FieldName, RowHandle);

                                if (DvValues.Count > 0)
                                {
                                    // Components flagged ImpactByAttd = "Y" are prorated by
                                    // SalaryDays over the days in the month: 3000 with 15 salary
                                    // days in a 30-day month gives 3000 * 15 / 30 = 1500.
                                    if (Convert.ToString(DvValues[0]["ImpactByAttd"]).ToUpper() == "Y")
                                    {
                                        decimal Days = Convert.ToDecimal(GrdView.GetRowCellValue(RowHandle, "SalaryDays"));
                                        dcmlCmpntValue = (dcmlCmpntValue * Days) / LastDateOfSelectedMonth.Day;
                                    }
                                }
                            }

                            // The companion "_duplicate" columns themselves are never written.
                            if (!GCol.FieldName.Contains("_duplicate"))
                                GrdView.SetRowCellValue(RowHandle, GCol, Convert.ToDecimal(dcmlCmpntValue));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cancels editing in the value grid when dictEmpCompntAttached holds "0" for the key
        /// "&lt;EmployeeId&gt;_&lt;field name&gt;". A missing key or any other value lets the
        /// editor open.
        /// </summary>
        private void gridView2_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string EmpCompntStr = Convert.ToString(gridView2.GetRowCellValue(gridView2.FocusedRowHandle, "EmployeeId")) + "_" + gridView2.FocusedColumn.FieldName;
            if (dictEmpCompntAttached.ContainsKey(EmpCompntStr))
            {
                if (Convert.ToString(dictEmpCompntAttached[EmpCompntStr]) == "0")
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Copies each employee's CompntValue, already zeroed or capped by the values query, into
        /// the row's component cells from absolute index 21 onward.
        /// </summary>
        private void SetComponentsValuesForRateGrid(int RowHandle, DevExpress.XtraGrid.Views.Grid.GridView GrdView)
        {
            try
            {
                // The filter is cleared first so that the count check sees every loaded
                // definition, not the last employee and component filtered by another method.
                DvValues.RowFilter = "";

                if (DvValues.Count > 0)
                {
                    decimal dcmlCmpntValue = 0;
                    foreach (GridColumn GCol in GrdView.Columns)
                    {
                        if (GCol.AbsoluteIndex >= 21)
                        {
                            if (!GCol.FieldName.Contains("DependentName") && !GCol.FieldName.Contains("LeaveId"))
                            {
                                dcmlCmpntValue = 0;
                                DvValues.RowFilter = string.Format("EmployeeId='{0}' and CompntId='{1}'", Convert.ToString(GrdView.GetRowCellValue(RowHandle, "EmployeeId")), Convert.ToString(GCol.FieldName));

                                // When an employee has no definition for a component, the cell
                                // keeps its current value; the amount grid would write 0 instead.
                                if (DvValues.Count > 0)
                                {
                                    dcmlCmpntValue = Convert.ToDecimal(DvValues[0]["CompntValue"]);
                                    GrdView.SetRowCellValue(RowHandle, GCol, Convert.ToDecimal(dcmlCmpntValue));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { XtraMessageBox.Show("Error in setting document values", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }



    }
}
