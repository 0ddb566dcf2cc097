/*
 * Loads a saved salary-processing document header into this form in a locked view mode, can reopen
 * it for editing, checks that the document's template revision still exists, refreshes the browser
 * that opened the form, and lists document numbers whose day records have no amount records.
 * ApplyModifyFun reads the header, splits Info1 ("template/revision") into template and revision,
 * maps the document month to a PeriodId row and works out the month's first and last dates. It
 * then calls LoadGrids and ApplyModify. openModify reverses the grid lock and attaches the editing
 * handlers. SQL text is built by concatenation, with header keys passed through EscapeSql.
 */
namespace Payroll
{
    #region << NameSpaces >>

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing.Imaging;
    using System.Linq;
    using System.Windows.Forms;
    using System.Globalization;

    using DevExpress.XtraReports.UI;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Layout.ViewInfo;
    using DevExpress.Utils;

    using Reckoner;
    using Reckoner.References;

    #endregion << NameSpaces >>

    public partial class iReckSalaryProcessing : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, and passes
        /// null through unchanged. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void ApplyModifyFun()
        {
            // Month and Year are taken from Docdate, and Status1 turns the status code into its
            // name through t_code_master entries with CodeId 'doc_Sts'. All four key fields narrow
            // the result to one document.
            string query = @"  Select MONTH(Docdate) 'Month', Year(Docdate) 'Year',t_doc_header.*,(select CodeName from t_code_master where CodeId = 'doc_Sts' and CodeValue=status) As Status1"
                    + "  from t_doc_header where UnitID='" + EscapeSql(UnitId) + "'  and Docid ='" + EscapeSql(DocId) + "' and DocType='" + EscapeSql(DocType) + "'   and DocNo='" + EscapeSql(DocNo) + "' ";

            DataSet ds = Current.NodeService.ExecuteSelectStatement(Profile, query);
            // The finally block disposes the dataset even when mapping a column throws. When no
            // row matches, the controls are left as they are, but the date and grid steps after
            // the finally block still run.
            try
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Lbl_Docdate.Text = Convert.ToString(ds.Tables[0].Rows[0]["Docdate"]);

                    // Keep the TemplateName.SelectedItem assignment between the UnRegisterEvents
                    // and RegisterEvents calls.
                    UnRegisterEvents();

                    StatusCode = Convert.ToString(ds.Tables[0].Rows[0]["Status"]);
                    // Info1 holds "template/revision", so "Monthly/3" gives revision "3" and
                    // template "Monthly". A value without a slash makes [1] throw.
                    LatestReviosionNo = Convert.ToString(ds.Tables[0].Rows[0]["Info1"]).Split('/')[1];
                    DocRevNo = Convert.ToString(ds.Tables[0].Rows[0]["Info1"]).Split('/')[1];
                    TemplateName.SelectedItem = Convert.ToString(ds.Tables[0].Rows[0]["Info1"]).Split('/')[0];

                    RegisterEvents();

                    FinancialYear.EditValue = Convert.ToString(ds.Tables[0].Rows[0]["Year"]);
                    // Turns the month number into its name in the current culture, for example 4
                    // becomes "April" under an English culture. This name must match the MonthName
                    // column of PeriodId's data source, or DrSelectedPeriod is empty and [0]
                    // throws.
                    string Month = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Convert.ToInt32(ds.Tables[0].Rows[0]["Month"]));

                    //Get PeriodId from MonthName and assign
                    DataTable Dt = ((DataTable)PeriodId.Properties.DataSource).Copy();
                    // Filters a copy of the lookup's source, so the bound table is never touched.
                    // The first column of the first matching row becomes the PeriodId value.
                    DataRow[] DrSelectedPeriod = Dt.Select("MonthName='" + Month + "'");
                    PeriodId.EditValue = DrSelectedPeriod[0][0];

                    // Builds a single-row lookup source in which DocNo and DocNum both hold the
                    // document number, converted into Int32 columns. It is then locked so the
                    // number cannot be changed.
                    DataTable DtTxt_DocNo = new DataTable();
                    DtTxt_DocNo.Columns.Add("DocNo", typeof(Int32));
                    DtTxt_DocNo.Columns.Add("DocNum", typeof(Int32));
                    DtTxt_DocNo.Rows.Add(Convert.ToString(ds.Tables[0].Rows[0]["DocNo"]), Convert.ToString(ds.Tables[0].Rows[0]["DocNo"]));
                    Txt_DocNo.Properties.DataSource = DtTxt_DocNo;
                    Txt_DocNo.ItemIndex = 0;
                    Txt_DocNo.Properties.ReadOnly = true;

                    DocSlNo.Text = Convert.ToString(ds.Tables[0].Rows[0]["DocSlNo"]);
                    DocSlNo.Properties.ReadOnly = true;
                    Status.Text = Convert.ToString(ds.Tables[0].Rows[0]["Status1"]);


                    // The header selectors are made read-only and unfocusable. openModify does not
                    // reset these two properties.
                    TemplateName.Properties.ReadOnly = true;
                    FinancialYear.Properties.ReadOnly = true;
                    PeriodId.Properties.ReadOnly = true;
                    EmployeeId.Properties.ReadOnly = true;
                    DepartmentId.Properties.ReadOnly = true;
                    LocationId.Properties.ReadOnly = true;
                    DivisonId.Properties.ReadOnly = true;
                    ProjectId.Properties.ReadOnly = true;


                    TemplateName.Properties.AllowFocused = false;
                    FinancialYear.Properties.AllowFocused = false;
                    PeriodId.Properties.AllowFocused = false;
                    EmployeeId.Properties.AllowFocused = false;
                    DepartmentId.Properties.AllowFocused = false;
                    LocationId.Properties.AllowFocused = false;
                    DivisonId.Properties.AllowFocused = false;
                    ProjectId.Properties.AllowFocused = false;

                    AddAuthoriser();
                    // Hides the filter layout items and enlarges the tab group to 450. openModify
                    // sets them back to Always and 367.
                    layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    Employee.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    Project.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    Divison.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    Location.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    Department.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    tabbedControlGroup1.Height = 450;



                }

            }
            finally
            {
                if (ds != null) ds.Dispose();
            }


            SelectedMonth = Convert.ToString(PeriodId.EditValue);

            //  start year(its may be up to july) month and selected month to distinguish
            if (Convert.ToInt16(SelectedMonth) < Convert.ToInt16(StartYearMonth))
            {
                NewFinancialYear = Convert.ToInt32(StartYearFrom.ToString().Trim());
                NewFinancialYear = NewFinancialYear + 1;
                FirstDateOfSelectedMonth = new DateTime(NewFinancialYear, Convert.ToInt32(SelectedMonth), 1);
            }
            else
            {
                // When the start year is the current year, or no financial year is chosen, the
                // current calendar year is used. Otherwise StartYearFrom is used.
                if (StartYearFrom.ToString() == Convert.ToString(DateTime.Now.Year) || FinancialYear.EditValue.ToString() == "")
                {
                    //first loop in year if it for current year then it will pass
                    FirstDateOfSelectedMonth = new DateTime(DateTime.Now.Year, Convert.ToInt32(SelectedMonth), 1);
                }
                else
                    FirstDateOfSelectedMonth = new DateTime(Convert.ToInt32(StartYearFrom.ToString()), Convert.ToInt32(SelectedMonth), 1);
                //if its not for current year then this block execute
            }
            // The first day of the next month minus one day gives the month's last date, so month
            // 2 yields 28 or 29 February.
            LastDateOfSelectedMonth = FirstDateOfSelectedMonth.AddMonths(1).AddDays(-1);
            // The grids load only after the period dates are set. After ApplyModify, both grid
            // views are locked for viewing.
            LoadGrids();

            ApplyModify();
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView2.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsBehavior.Editable = false;
            gridView2.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Reads Info1 for this document number under docid 30000083 and takes the revision after
        /// the slash. It then looks for that revision among DvTemplateRevision rows with the
        /// current template name. A missing header row throws, and the catch block reports it.
        /// </summary>
        private void CheckTemplateExistanceForCurrentDocument(string DocNo)
        {
            //Get rev no from docno. 
            try
            {
                string Query = "select Info1  from t_doc_header where docid='30000083' and DocNo = '" + EscapeSql(DocNo) + "' ";
                var ds = Current.NodeService.ExecuteSelectStatement(Profile, Query);
                DocRevNo = Convert.ToString(ds.Tables[0].Rows[0][0].ToString().Split('/')[1]);


                // The filter is cleared first so the new template filter replaces the previous
                // one.
                DvTemplateRevision.RowFilter = "";
                DvTemplateRevision.RowFilter = "TemplateName='" + TemplateName.Text.Replace("'", "''") + "'";

                // ToTable materialises only the rows for the filtered template, and Select then
                // matches the revision as a string.
                if (DvTemplateRevision.ToTable().Select("RevisionNo='" + DocRevNo + "'").Length == 0)
                {
                    Current.ShowError("Template for this document with revision no " + DocRevNo + "  not found."
                        , "Error in fetching templates." + Environment.NewLine + " This window would be closed."

                        );
                    // The return after Close keeps RestoreTemplates from running for a missing
                    // revision.
                    Close();
                    return;
                }
                else
                {
                    // The restore key joins template and revision with an underscore, so
                    // "Monthly/3" becomes "Monthly_3".
                    RestoreTemplates(TemplateName.Text + "_" + DocRevNo);
                }

            }
            catch (Exception ex)
            {
                Current.ShowError(ex.Message, "Error in getting template existance."
                    , ex.Source
                    );
            }
        }

        /// <summary>
        /// Switches the form into edit mode. The grids become editable, the filter items are shown,
        /// the tab group shrinks to 367, the handlers are attached, ControGroup is hidden and
        /// ViewOnly is cleared. Each call adds the subscriptions again, so a second call would make
        /// every handler run twice per event.
        /// </summary>
        private void openModify()
        {
            try
            {
                gridView1.OptionsBehavior.Editable = true;
                gridView1.OptionsBehavior.ReadOnly = false;
                gridView2.OptionsBehavior.Editable = true;
                gridView2.OptionsBehavior.ReadOnly = false;

                tabbedControlGroup1.Height = 367;
                layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                Employee.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                Project.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                Divison.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                Location.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                Department.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                gridView1.CellValueChanged += gridViewCellValueChanged;
                gridView1.ValidateRow += gridView1_ValidateRow;
                gridView1.InvalidRowException += gridView1_InvalidRowException;

                //Revise Grids
                TemplateName.SelectedIndexChanged += TemplateName_SelectedIndexChanged;

                //Revise SalaryPeriodChange Change
                PeriodId.EditValueChanged += PeriodId_EditValueChanged;

                gridControl1.ProcessGridKey += gridProcessGridKey;

                layoutControlGroup3.Shown += layoutControlGroup3_Shown;

                layoutControlGroup4.Shown += layoutControlGroup4_Shown;

                RegisterEvents();

                ControGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ViewOnly = false;
            }
            catch (Exception)
            {
            }
        }

        private void RefreshInvokerForm()
        {
            try
            {
                // Only an invoking form named "galvalorBrowser" is refreshed. Its RefreshBrowser
                // method is found by reflection and called with UnitId and DocType.
                if (InvokeFrom != null && InvokeFrom.Name == "galvalorBrowser")
                {
                    InvokeFrom.GetType().GetMethod("RefreshBrowser").Invoke(InvokeFrom, new object[] { UnitId, DocType });
                }
            }
            catch
            {
            }
            // Close sits outside the try block, so the form closes whether or not the refresh
            // succeeded.
            Close();
        }

        /// <summary>
        /// Returns distinct document numbers for docid 30000083 headers whose status is not '2' and
        /// whose day records fall in the period given by the first DtPeriodValues row, but which
        /// have no matching amount record. The left join leaves employeeid null for those rows.
        /// </summary>
        private DataTable GetDocNumbersDocSalDayTrans()
        {
            DataTable datatableDocNumbers = null;

            try
            {
                // DocNo is selected twice, as DocNo and DocNum, matching the two-column shape used
                // for the DocNo lookup. The upper bound is PeriodTo plus one day with "<", so the
                // whole last day is included. The dates are formatted with the current culture's
                // month abbreviations.
                string query = string.Format(@"
                                    select 
		                                    distinct t_doc_sal_day_trans.DocNo,t_doc_sal_day_trans.DocNo DocNum 		                                    
                                    from
	                                    t_doc_sal_day_trans
                                    join 
	                                    t_doc_header 
                                    on
	                                    t_doc_sal_day_trans.unitid = t_doc_header.unitid
	                                    and t_doc_sal_day_trans.docid = t_doc_header.docid
	                                    and t_doc_sal_day_trans.doctype = t_doc_header.doctype
	                                    and t_doc_sal_day_trans.docno = t_doc_header.docno
                                    left join
	                                    t_doc_sal_amount_trans
                                    on
	                                    t_doc_sal_day_trans.unitid = t_doc_sal_amount_trans.unitid
	                                    and t_doc_sal_day_trans.docid = t_doc_sal_amount_trans.docid
	                                    and t_doc_sal_day_trans.doctype = t_doc_sal_amount_trans.doctype
	                                    and t_doc_sal_day_trans.docno = t_doc_sal_amount_trans.docno
	                                    and t_doc_sal_day_trans.employeeid = t_doc_sal_amount_trans.employeeid
                                    where 
	                                    t_doc_header.docid='30000083' 	                                    
										and t_doc_header.Status <> '2'
	                                    and t_doc_sal_day_trans.salaryperiod >= '{0}'
	                                    and t_doc_sal_day_trans.salaryperiod < DATE_ADD('{1}', INTERVAL 1 DAY)
	                                    and t_doc_sal_amount_trans.employeeid is  null",
                                        Convert.ToDateTime(DtPeriodValues.Rows[0]["PeriodFrom"]).ToString("dd/MMM/yyyy 00:00:00.000"),
                                        Convert.ToDateTime(DtPeriodValues.Rows[0]["PeriodTo"]).ToString("dd/MMM/yyyy 00:00:00.000"));
                datatableDocNumbers = Current.NodeService.ExecuteSelectStatement(Profile, query).Tables[0];
                // The result is cached in DtDocNoSalDayTrans, and that field is what the method
                // returns.
                DtDocNoSalDayTrans = datatableDocNumbers;
            }
            catch (Exception ex)
            {
                // After a failure the field keeps its earlier value, so the method returns the
                // previous table, or null if it was never set.
                Current.ShowError(ex.Message, "Error in fetching values of DocNo.", ex.Source);
            }
            return DtDocNoSalDayTrans;
        }
    }

}
