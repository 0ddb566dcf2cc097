/*
 * Lets the user pick leave types for one employee as of a given date, enter a number of days with
 * half-day flags, and returns the chosen rows through DtLeave. The constructor only stores the
 * context; the Load handler attaches the grid events and calls LeaveLedger, which runs one balance
 * query, binds the result and sets up the column editors. While the user edits,
 * gridView1_CellValueChanged keeps the half-day flags and EndDate consistent with DocPeriod and
 * StartDate, and ValidateRow blocks a DocPeriod above AllowedLeave. OK filters the selected rows,
 * checks each against its balance and all of them against each other for overlapping dates, then
 * closes with DialogResult.OK; Cancel empties DtLeave.
 */
using Reckoner;
using Reckoner.References;
using Reckoner.References.Editors;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Native;
using System.Xml.Serialization;
using Reckoner.References.Common;
using DevExpress.XtraEditors.Mask;
using DocEntry;

namespace Payroll.Leave
{
    public partial class LeaveEntryPopUp : MyForm
    {
        GridChekMarkSelection selection;
        /// <summary>
        /// Set by LeaveLedger to an empty copy of the grid's schema, replaced by the selected rows
        /// in btn_OK_Click, and emptied by Cancel, so the caller always gets the grid's column
        /// layout. It is assigned before the OK checks run, so a failed check leaves it holding the
        /// selected rows while the form stays open.
        /// </summary>
        internal DataTable DtLeave { get; private set; }

        
        /// <summary>
        /// ProfileId is passed to ExecuteSelectStatement, while UnitId and EmpId are written into
        /// the balance query after their quotes are doubled.
        /// </summary>
        string ProfileId = "";
        string UnitId = "";
        string DocId = "";
        string DocType = "";
        string EmpId = "";
        /// <summary>
        /// The as-of date: the default StartDate and EndDate of every row, and the last leave start
        /// date counted against the balance.
        /// </summary>
        DateTime DtTimeLocal = new System.DateTime();
        /// <summary>
        /// Shared editor for DocPeriod; its mask is set in the Load handler, before LeaveLedger
        /// attaches it to the column.
        /// </summary>
        RepositoryItemTextEdit txtEdit_Duration = new RepositoryItemTextEdit();

        /// <summary>
        /// The query result bound to the grid, so grid edits are written into this table and later
        /// read back through gridControl1.DataSource.
        /// </summary>
        DataTable DtGridsource = new DataTable();


        /// <summary>
        /// Only stores the context values; no data is read until the Load event calls LeaveLedger.
        /// </summary>
        public LeaveEntryPopUp(string pProfileId, string pUnitId, string pDocid, string pDocType, string pEmployeeId, DateTime DtTime)
        {
            InitializeComponent();
            ProfileId = pProfileId;
            UnitId = pUnitId;
            DocId = pDocid;
            DocType = pDocType;
            EmpId = pEmployeeId;
            DtTimeLocal = DtTime;
            
        }

        private void LeaveEntryPopUp_Load(object sender, EventArgs e)
        {
            // The handlers are attached before LeaveLedger binds any data, so they are in place
            // for every edit the user makes.
            gridView1.CellValueChanged += gridView1_CellValueChanged;
            gridView1.ShownEditor += gridView1_ShownEditor;
            gridView1.ValidateRow += gridView1_ValidateRow;
            // Accepts an optional minus sign, digits, and at most two decimal places, such as 2.5
            // or 10.25.
            txtEdit_Duration.Mask.EditMask = "\\-?\\d*\\.?\\d{0,2}";
            txtEdit_Duration.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            LeaveLedger();
        }

        /// <summary>
        /// Reacts to edits in DocPeriod, Starting Half Day, End Half Day and StartDate on the
        /// focused row. The SetRowCellValue calls below raise this event again for the column they
        /// set, so one edit can run several branches in turn: changing DocPeriod to 2.3 rewrites it
        /// to 2.5, which runs the DocPeriod branch again, and that sets Starting Half Day, which
        /// runs its branch as well.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Holds the whole and fractional digits of DocPeriod as text. When the value has no
            // decimal point, ".0" is appended first so that index 1 always exists: "3" becomes
            // "3.0" and splits into "3" and "0".
            var docPeriodYearSplit = new string[] { "" };
            // Runs only for a positive number of days; zero or an empty cell leaves the flags and
            // dates untouched.
            if (e.Column.FieldName == "DocPeriod" && e.Value != null && Convert.ToDouble(e.Value) > 0)
            {
                var docPeriodynameSplitValue = Convert.ToString(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod"));
                if (!docPeriodynameSplitValue.Contains('.'))
                {
                    docPeriodYearSplit = (Convert.ToString(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod")) + ".0").Split('.');
                }
                else
                {
                    docPeriodYearSplit = Convert.ToString(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod")).Split('.');
                }
                // Any fraction other than .5 or .0 is rounded to half a day by its text, so 2.3
                // and 2.25 both become 2.5.
                if ((docPeriodYearSplit[1] != "5") && (docPeriodYearSplit[1] != "0"))
                ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod", docPeriodYearSplit[0] + ".5");

                // A half-day count turns on Starting Half Day. A whole count makes the two flags
                // agree, so if either one is Y, both become Y.
                if (docPeriodYearSplit[1] != "0")
                {
                    ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "Starting Half Day", "Y");
                }
                else
                {
                    if (Convert.ToString(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "Starting Half Day")) == "Y")
                        ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "End Half Day", "Y");
                    if (Convert.ToString(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "End Half Day")) == "Y")
                        ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "Starting Half Day", "Y");
                }

                // Full days only: EndDate is the start day at 12:00 plus days minus one, so a
                // start of 10 Jan with 3 days gives 12 Jan 12:00.
                if (Convert.ToString(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "Starting Half Day")) == "N" && Convert.ToString(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "End Half Day")) == "N")
                {
                    var fromDate = Convert.ToDateTime(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "StartDate"));
                    ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "EndDate", Convert.ToDateTime(Convert.ToString(fromDate.ToString("dd/MMM/yyyy") + " 12:00:00.000")).AddDays(Convert.ToDouble(e.Value) - 1));
                }
                   

            }
            // Starting Half Day was toggled on a row with a positive DocPeriod. With a .5 count,
            // End Half Day is set to the opposite flag so exactly one half is taken; with a whole
            // count, it is set to the same flag. EndDate is then rebuilt from the start day. For
            // example, with a start of 10 Jan and 2.5 days: a Y gives 10 Jan 12:00 plus 1.5 days,
            // or 12 Jan 00:00, while an N gives 10 Jan 00:00 plus 2.5 days, or 12 Jan 12:00.
            if(e.Column.FieldName == "Starting Half Day" &&  ((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod") != null && Convert.ToDecimal(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod"))>0)
            {
                var docPeriodynameSplitValue = Convert.ToString(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod"));
                if (!docPeriodynameSplitValue.Contains('.'))
                {
                    docPeriodYearSplit = (Convert.ToString(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod")) + ".0").Split('.');
                }
                else
                {
                    docPeriodYearSplit = Convert.ToString(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod")).Split('.');
                }

                if (docPeriodYearSplit[1] != "0")
                {
                    if (e.Value.ToString() == "Y" && ((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "End Half Day") != "N")
                        ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "End Half Day", "N");
                    else if (e.Value.ToString() == "N" && ((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "End Half Day") != "Y")
                        ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "End Half Day", "Y");
                }
                else
                {
                    if (e.Value.ToString() == "Y" && ((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "End Half Day") != "Y")
                        ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "End Half Day", "Y");
                    else if (e.Value.ToString() == "N" && ((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "End Half Day") != "N")
                        ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "End Half Day", "N");
                }

                // The start day is turned to text and parsed back to drop its time of day and fix
                // it at 12:00; later lines repeat this step with 00:00 where the leave starts at
                // midnight.
                var FromDatefull = Convert.ToDateTime(Convert.ToDateTime(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "StartDate")).ToString("dd/MMM/yyyy") + " 12:00:00.000");

                var Todate = Convert.ToString(FromDatefull.AddDays(Convert.ToDouble(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod"))));
                if (Convert.ToString(e.Value) == "Y")
                {
                    if(docPeriodYearSplit[1]=="5")
                        ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "EndDate", Convert.ToDateTime(Convert.ToString(FromDatefull.ToString("dd/MMM/yyyy") + " 12:00:00.000")).AddDays(Convert.ToDouble(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod"))-1));
                    else
                        ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "EndDate", Convert.ToDateTime(Convert.ToString(FromDatefull.ToString("dd/MMM/yyyy") + " 12:00:00.000")).AddDays(Convert.ToDouble(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod"))));
                }
                else
                {
                    if (docPeriodYearSplit[1] == "5")
                        ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "EndDate", Convert.ToDateTime(Convert.ToString(FromDatefull.ToString("dd/MMM/yyyy") + " 00:00:00.000")).AddDays(Convert.ToDouble(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod"))));
                    else
                        ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "EndDate", Convert.ToDateTime(Convert.ToString(FromDatefull.ToString("dd/MMM/yyyy") + " 00:00:00.000")).AddDays(Convert.ToDouble(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod")) - 1));
                }
            }

            // This branch mirrors the Starting Half Day branch by setting the start flag opposite
            // for a .5 count and equal for a whole count. It does not recompute EndDate itself.
            if (e.Column.FieldName == "End Half Day" && ((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod") != null && Convert.ToDecimal(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod")) > 0)
            {
                var docPeriodynameSplitValue = Convert.ToString(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod"));
                if (!docPeriodynameSplitValue.Contains('.'))
                {
                    docPeriodYearSplit = (Convert.ToString(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod")) + ".0").Split('.');
                }
                else
                {
                    docPeriodYearSplit = Convert.ToString(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod")).Split('.');
                }

                if (docPeriodYearSplit[1] != "0")
                {
                    if (e.Value.ToString() == "Y" && ((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "Starting Half Day") != "N")
                        ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "Starting Half Day", "N");
                    else if (e.Value.ToString() == "N" && ((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "Starting Half Day") != "Y")
                        ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "Starting Half Day", "Y");
                }
                else
                {
                    if (e.Value.ToString() == "Y" && ((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "Starting Half Day") != "Y")
                        ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "Starting Half Day", "Y");
                    else if (e.Value.ToString() == "N" && ((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "Starting Half Day") != "N")
                        ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "Starting Half Day", "N");
                }
            }
            // A new StartDate moves EndDate to StartDate plus DocPeriod minus one day, with no
            // half-day or 12:00 adjustment: a start of 5 Mar with 3 days gives 7 Mar.
            if (e.Column.FieldName == "StartDate" && ((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod") != null && Convert.ToString(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod")) != "")
            {
                var DocPeriod = Convert.ToDouble(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "DocPeriod"));
                ((GridView)sender).SetRowCellValue(((GridView)sender).FocusedRowHandle, "EndDate", Convert.ToDateTime(((GridView)sender).GetRowCellValue(((GridView)sender).FocusedRowHandle, "StartDate")).AddDays(Convert.ToDouble(DocPeriod) - 1));

            }
        }
        /// <summary>
        /// Compares the focused row's DocPeriod with its AllowedLeave, for example 4 against 3.0.
        /// An excess puts an error on the DocPeriod column and marks the row invalid, so the grid
        /// keeps focus on it. An exception only shows an error box and leaves e.Valid as it was.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                // This is the column the error icon is attached to.
                var lead = gridView1.Columns["DocPeriod"];
                if (Convert.ToDecimal(gridView1.GetFocusedRowCellValue("DocPeriod")) > Convert.ToDecimal(gridView1.GetFocusedRowCellValue("AllowedLeave")))
                {
                    string errorText = "Maximum allowed leaves for this nature is: " + Convert.ToDecimal(gridView1.GetFocusedRowCellValue("AllowedLeave")).ToString();
                    gridView1.SetColumnError(lead, errorText);

                    e.Valid = false;
                }
                else
                {
                    gridView1.ClearColumnErrors();
                    e.Valid = true;
                }
            }
            catch (Exception exp)
            {
                Current.ShowError(exp.Message, "Error in validating data.", exp.Source, "", "", "");
            }
        }
        /// <summary>
        /// Runs the balance query, binds it to gridView1, and configures the editors, captions and
        /// read-only state of the columns. DtLeave is reset here to an empty table with the
        /// result's schema.
        /// </summary>
        private void LeaveLedger()
        {
            // The format arguments are the unit, the employee, the as-of date and the
            // financial-year start. The balance is accrual before the financial year, plus accrual
            // within it up to the as-of date, minus days already taken. For example, with accrual
            // type 'M', a limit of 12, and 90 days since the year start, the second part is 12/12
            // times 90/30, which is 3. Leave taken comes from leave documents started on or before
            // the as-of date, excluding status 2 and seqstatus 2 or 5. For leave nature 'N', the
            // earlier accrual is 0 and only documents from the year start are counted.
            // AllowedLeave is rounded up when RoundOfflimit is 'U', and otherwise kept to one
            // decimal place.
            var query = string.Format(@"
                            select 
                        'N' as 'Select',t_leave_master.ShortName,t_leave_master.LeaveName,t_leave_master.LeaveId,
							(case  when RoundOfflimit ='U' then ceiling(AvailableBalance) else 	cast(AvailableBalance as decimal(15,1)) end) as AllowedLeave,								 
                               '{2}' StartDate,'N' as 'Starting Half Day',
                               /*(select DocPeriod from t_hrm_detail where 1=2 )*/0.0 as 'DocPeriod','{2}' EndDate, 'N' as 'End Half Day' 
                            from 
                                t_leave_master
                            join(

                                 select employeeid ,   leaveid,
                abs(isnull((case when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'Y' then maxlimit * ROUND(datediff(DD,startyear,finyear)/365,2)  
		       when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'M' then maxlimit/12 * ROUND(datediff(DD,startyear,finyear)/30,2) 
			   when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'D' then maxlimit/365 * datediff(DD,startyear,finyear) 
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'Y' then maxlimit * ROUND(datediff(DD,joiningdate,finyear)/365,2) 
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'M' then maxlimit/12 * ROUND(datediff(DD,joiningdate,finyear)/30,2) 
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'D' then maxlimit/365 * datediff(DD,joiningdate,finyear) 
			   when leavenature = 'N' then 0.00
			   end),0.00) +
			   abs(isnull((case when  JoiningDate < finyear and accuraltype = 'Y' then maxlimit 
		       when  JoiningDate < finyear and accuraltype = 'M' then maxlimit/12 * ROUND(datediff(DD,finyear,'{2}')/30,2) 
			   when  JoiningDate < finyear and accuraltype = 'D' then maxlimit/365 * datediff(DD,finyear,'{2}') 
			   when  JoiningDate > finyear and accuraltype = 'Y' then maxlimit
			   when  JoiningDate > finyear and joiningdate < '{2}' and accuraltype = 'M' then maxlimit/12 * ROUND(datediff(DD,finyear,'{2}')/30,2)  
			   when  JoiningDate > finyear and joiningdate < '{2}' and accuraltype = 'D' then maxlimit/365 * datediff(DD,joiningdate,'{2}') 
			   when joiningdate > '{2}' then 0.000

		   end),0.00)) - isnull(leaveavailed,0.00)  ) as AvailableBalance from (	
		 select employeeid,joiningdate,leavename,startyear,finyear,leaveid,accuraltype,leavenature,maxlimit,sum(leaveavailed) as Leaveavailed  
			from 
			(select employeeid,joiningdate,leavename,(select value from t_company_pref_master where prefid =  'LeaveOpeningDate') startyear,
				('{3}')FinYear, 
				leaveid,accuraltype,leavenature,maxlimit,
				(case when leavenature  <> 'N' then docperiod 
				when leavenature = 'N' and docstartdate >= ('{3}') then docperiod end) as Leaveavailed 
				from 
					(select employeeid,joiningdate,leavegroup,leavename,leaveid,accuraltype,leavenature,(case when leavegroup = 'A' then leavegroupA when leavegroup = 'B' then leavegroupB when leavegroup = 'C' then leavegroupC 
							when leavegroup = 'D' then leavegroupD when leavegroup = 'E' then leavegroupE else maxlimit end ) as maxlimit
							from t_employee_master
							cross join 
							t_leave_master 
							where employeeid = '{1}'
						) as t_employee_master
						left join 
					(select  a.unitid,a.docid,a.doctype,a.docno,a.docslno,a.docdate,status,seqno,empid,docnature,docperiod,seqstatus,docstartdate from t_doc_header a 
						join 
						t_hrm_detail b 
						on  a.docid = b.docid and a.unitid = b.unitid and a.doctype = b.doctype	and a.docno = b.docno and a.docid = '30000082' and a.unitid = '{0}'
						and docstartdate <= '{2}' and status not in ('2') and seqstatus not in ('2','5')	and empid = '{1}' 
						
					) as leaves
					 on
					t_employee_master.EmployeeId = leaves.EmpId
					 and t_employee_master.leaveid = leaves.docnature
			) as test 
			group by employeeid,joiningdate,leavename,leaveid,accuraltype,leavenature,maxlimit,startyear,	finyear
) as LeaveBalance
                )v1	
            on
               t_leave_master.leaveid = v1.leaveid	
	", (UnitId ?? "").Replace("'", "''"), (EmpId ?? "").Replace("'", "''"), DtTimeLocal.ToString("yyyy-MM-dd"), Current.FinYearStart.ToString("yyyy/MM/dd"));
            // For MySQL, the "DD," day-part argument is removed from each datediff call and isnull
            // is renamed to ifnull, because the query text is written for SQL Server.
            if (Current.DBType.ToLower() == "mysql")
                query = query.Replace("DD,", "").Replace("isnull", "ifnull");
           


            // Unbinds the grid first so it rebuilds its columns from the new table's schema.
            gridControl1.DataSource = null;
            DtGridsource = Current.NodeService.ExecuteSelectStatement(ProfileId, query).Tables[0];
            gridControl1.DataSource = DtGridsource;

            gridView1.BestFitColumns();
            // Clone copies the columns only, so Cancel before any OK still hands back an empty
            // table with the expected layout.
            DtLeave = DtGridsource.Clone();

            // Select and both half-day columns hold the strings "Y" and "N", so each gets its own
            // check editor mapped to those strings instead of booleans.
            RepositoryItemCheckEdit boolcheckUnmark = new RepositoryItemCheckEdit();
            boolcheckUnmark.ValueUnchecked = "N";
            boolcheckUnmark.ValueChecked = "Y";
            gridView1.Columns["Select"].ColumnEdit = boolcheckUnmark;

            RepositoryItemCheckEdit boolcheckUnmark1 = new RepositoryItemCheckEdit();
            boolcheckUnmark1.ValueUnchecked = "N";
            boolcheckUnmark1.ValueChecked = "Y";
            gridView1.Columns["Starting Half Day"].ColumnEdit = boolcheckUnmark1;


            RepositoryItemCheckEdit boolcheckUnmark2 = new RepositoryItemCheckEdit();
            boolcheckUnmark2.ValueUnchecked = "N";
            boolcheckUnmark2.ValueChecked = "Y";
            gridView1.Columns["End Half Day"].ColumnEdit = boolcheckUnmark2;

            gridView1.Columns["DocPeriod"].ColumnEdit = txtEdit_Duration;
            gridView1.Columns["DocPeriod"].Caption = "No. Of Leaves";

            // Only these columns stay editable; every other column, EndDate included, becomes
            // read-only and cannot take focus, so EndDate changes only through the
            // CellValueChanged logic.
            string[] exclude = { "StartDate", "DocPeriod", "Select", "Starting Half Day", "End Half Day" };
            foreach (GridColumn col in gridView1.Columns)
            {
                // Decimal columns other than DocPeriod get a whole-number mask and display with
                // group separators and one decimal place, for example 1234.5 shows as "1,234.5".
                if (col.ColumnType == typeof(decimal) && col.FieldName != "DocPeriod")
                {
                    RepositoryItemTextEdit txt = new RepositoryItemTextEdit();
                    col.ColumnEdit = txt;
                    txt.Mask.EditMask = Current.GetRegularExpression(ExpressionKey.NumericAboveZeroWithoutDecimal);
                    txt.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = "{0:0,0.0}";
                }
                if (!exclude.Contains(col.FieldName))
                {
                    col.OptionsColumn.ReadOnly = true;
                    col.OptionsColumn.AllowFocus = false;
                }
            }

        }

        /// <summary>
        /// Works on a copy of the bound table and requires at least one row with Select = 'Y';
        /// otherwise it warns and returns with the form still open. The selected rows are then
        /// checked one by one against AllowedLeave and, together, for overlapping dates; any
        /// failure returns without closing.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            var dtg = ((DataTable)gridControl1.DataSource).Copy();
            if (!(dtg.Select("Select='Y'").Length >0))
            {
                XtraMessageBox.Show("Please select some rows.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DtLeave = dtg.Select("Select='Y'").CopyToDataTable().Copy();
            foreach (DataRow dr in DtLeave.Rows)
            {
                if (Convert.ToDecimal(dr["AllowedLeave"])< Convert.ToDecimal(dr["DocPeriod"]))
                { 
                    XtraMessageBox.Show("DocPeriod cann't be greater than AllowedLeaves for" + dr["LeaveName"].ToString(), "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }
            if(CheckOverLappingLeaves(gridView1, "StartDate", "EndDate", "DocPeriod"))
                 return;
            this.Close();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Compares every pair of rows, each row i against every later row j, using the selected
        /// rows or, when FromLeaveEntry is true, all rows. It stops at the first overlap it finds,
        /// shows an error and returns true. The half-day, DocPeriod and Select column names are
        /// fixed in the code; only the two date column names come from the parameters. Any
        /// exception shows a warning and returns the flag as it stood; this includes the case of no
        /// selected rows, because CopyToDataTable throws on an empty source.
        /// </summary>
        public bool CheckOverLappingLeaves(GridView gridview, string FirstColName, string SecondColName, string LeaveColumnName, Boolean FromLeaveEntry = false)
        {
            Boolean resflg = false;
            

            try
            {
                DataTable dt = ((DataTable)gridview.GridControl.DataSource).Copy();
                if (FromLeaveEntry == false)
                    dt = dt.Select("Select='Y'").CopyToDataTable();
                for (int i = 0; i < dt.Rows.Count - 1; i++)
                {
                    var chkFromDate = Convert.ToDateTime(dt.Rows[i][FirstColName]);
                    var chkTodate = Convert.ToDateTime(dt.Rows[i][SecondColName]);
                    var chkStartHalfValue = Convert.ToString(dt.Rows[i]["Starting Half Day"]);
                    var chkEndhalfday = Convert.ToString(dt.Rows[i]["End Half Day"]);

                    var occurdateYearSplit = new string[] { "" };
                    var docPeriodynameSplitValue = Convert.ToString(dt.Rows[i]["DocPeriod"]);

                    if (!docPeriodynameSplitValue.Contains('.'))
                    {
                        occurdateYearSplit = (Convert.ToString(docPeriodynameSplitValue + ".0")).Split('.');
                    }
                    else
                    {
                        occurdateYearSplit = Convert.ToString(docPeriodynameSplitValue).Split('.');
                    }
                    for (int j = i + 1; j < dt.Rows.Count; j++)
                    {
                        DateTime frmdate = Convert.ToDateTime(dt.Rows[j][FirstColName]);
                        DateTime ToDate = Convert.ToDateTime(dt.Rows[j][SecondColName]);
                        DateTime ToDate1 = Convert.ToDateTime(dt.Rows[j][SecondColName]);
                        var chkdStartHalfValue = Convert.ToString(dt.Rows[j]["Starting Half Day"]);
                        var chkdEndhalfday = Convert.ToString(dt.Rows[j]["End Half Day"]);
                        var occurdateYearSplit1 = new string[] { "" };
                        var docPeriodynameSplitValue1 = Convert.ToString(dt.Rows[j]["DocPeriod"]);

                        if (!docPeriodynameSplitValue1.Contains('.'))
                        {
                            occurdateYearSplit1 = (Convert.ToString(docPeriodynameSplitValue1 + ".0")).Split('.');
                        }
                        else
                        {
                            occurdateYearSplit1 = Convert.ToString(docPeriodynameSplitValue1).Split('.');
                        }

                        // Two half-day leaves that start on the same date, both with a .5 count
                        // and with opposite start and end flags, take different halves of the day,
                        // so this pair is skipped and not counted as overlapping.
                        if (chkFromDate == frmdate && chkStartHalfValue != chkdStartHalfValue && chkEndhalfday != chkdEndhalfday && occurdateYearSplit[1]=="5" && occurdateYearSplit1[1] == "5")
                        {

                        }
                        else if ((frmdate >= chkFromDate && frmdate <= chkTodate)
                            || (ToDate >= chkFromDate && ToDate <= chkTodate)
                            || (frmdate <= chkFromDate && ToDate >= chkTodate))
                        {
                            XtraMessageBox.Show("Leave dates are overlapping.Please check", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            resflg = true;
                            break;
                        }
                    }
                    if (resflg)
                        break;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured in Checking Leave Dates.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return resflg;
        }

        /// <summary>
        /// For decimal columns, attaches a MouseUp handler to the editor each time it is shown, so
        /// a click selects the whole value and typing replaces it.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.ColumnType == typeof(decimal))
                view.ActiveEditor.MouseUp += new MouseEventHandler(OnActiveEditorMouseUp);
        }

        private void OnActiveEditorMouseUp(object sender, MouseEventArgs e)
        {
            (sender as BaseEdit).SelectAll();
        }

        /// <summary>
        /// Empties DtLeave so the caller receives no rows, even when OK had already filled it
        /// before a failed check.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
            DtLeave.Rows.Clear();
            DialogResult = DialogResult.Cancel;
        }
    }
}
