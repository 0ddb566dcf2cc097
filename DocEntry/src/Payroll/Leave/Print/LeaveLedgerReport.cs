/*
 * Builds a printed leave ledger for one employee over a chosen period. The constructor runs one
 * SQL Server batch that returns Opening, Accured, one row per leave document, Total and Balance
 * rows across up to ten leave types. It copies each result row into a LeaveLedger item and binds
 * the list to the report. A second query over the leave master then writes each leave's short name
 * into the header label named after its id. InitializeComponent has to run first, because the
 * constructor fills bindingSourceLeaveLedger and looks up header labels that it creates. Columns
 * are matched by position at every step: SQL column _n, DataRow index n, the nth leave property
 * and detail cell n all stand for leave id 0000000n.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Globalization;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using System.Windows.Forms;
using Reckoner;
using References = Reckoner.References;

namespace Payroll.Leave.Print
{
    /// <summary>
    /// Summary description for LeaveLedgerReport.
    /// </summary>
    public class LeaveLedgerReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Repeats once for each item in the bound LeaveLedger list, because the report's
        /// DataMember is LeaveLedger. It holds only table2, and its height of 18.54 equals the
        /// table's, so the rows print with no gap between them.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Its height of 1 matches the top value of Margins (33, 25, 1, 0), which is set at the end
        /// of InitializeComponent.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        /// <summary>
        /// Its height of 0 matches the bottom value of Margins, so the band takes no space on the
        /// page even though it has borders set.
        /// </summary>
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// At design time the source points at the LeaveDataElements type, so the designer can
        /// offer the LeaveLedger member paths used by the cell bindings. The constructor clears it
        /// and replaces it with a filled instance before printing.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceLeaveLedger;
        /// <summary>
        /// A single-row table at x 0 that is 771.58 wide, the same width as the header labels laid
        /// end to end and as the footer line. This keeps the detail columns under their headers.
        /// </summary>
        private XRTable table2;
        /// <summary>
        /// The order of cells in this row sets the printed column order. Each cell's Weight is its
        /// share of the table width. For example, the first cell has 1.3364 of a total weight of
        /// about 6.7895, and 1.3364 / 6.7895 × 771.58 ≈ 151.88, which is the width of label8 above
        /// it.
        /// </summary>
        private XRTableRow tableRow2;
        /// <summary>
        /// Column 0, bound to LeaveDate. It prints the row caption or the leave date range. It is
        /// the only cell with a Left border as well as a Right one, so together with the other
        /// cells' right borders it closes the row on both sides.
        /// </summary>
        private XRTableCell tableCell4;
        /// <summary>
        /// Column 1, bound to SL, holding leave id 00000001 under lbl00000001. Its weight works out
        /// to 0.5298 / 6.7895 × 771.58 ≈ 60.21, which equals that label's width.
        /// </summary>
        private XRTableCell tableCell5;
        /// <summary>
        /// Column 2, bound to EL, holding leave id 00000002 under lbl00000002. Its weight works out
        /// to 0.5500 / 6.7895 × 771.58 ≈ 62.50, which equals that label's width.
        /// </summary>
        private XRTableCell tableCell6;
        /// <summary>
        /// Column 3, bound to CL, holding leave id 00000003 under lbl00000003. The design text
        /// "[CL]" is replaced by the bound value when the report prints.
        /// </summary>
        private XRTableCell xrTableCell2;
        /// <summary>
        /// Column 7, bound to LWP, holding leave id 00000007 under lbl00000007.
        /// </summary>
        private XRTableCell xrTableCell3;
        /// <summary>
        /// Column 8, bound to CML, holding leave id 00000008 under lbl00000008.
        /// </summary>
        private XRTableCell xrTableCell4;
        /// <summary>
        /// Column 10, the last cell, bound to Others, holding leave id 00000010 under lbl00000010.
        /// Its weight of 0.7252 gives about 82.42 of the width, matching that label.
        /// </summary>
        private XRTableCell xrTableCell5;
        /// <summary>
        /// The lbl labels are named after eight-digit leave ids. The constructor finds them by that
        /// name and sets their text to the leave's ShortName, so they must keep these names.
        /// </summary>
        private XRLabel lbl00000010;
        /// <summary>
        /// The header labels are not declared in column order; their x positions set it. Each one
        /// starts where the one before it ends, in leave id order, and all sit at y 10. This one
        /// starts at 689.17 and is 82.42 wide, so it ends at 771.58, the table's right edge.
        /// InitializeComponent sets no Text on any lbl label, so a label with no matching leave
        /// master row prints with an empty header.
        /// </summary>
        private XRLabel lbl00000009;
        /// <summary>
        /// Starts at 638.13 and is 51.04 wide. It is the only header with borders on all sides; its
        /// right border meets lbl00000010, which has no left border.
        /// </summary>
        private XRLabel lbl00000007;
        /// <summary>
        /// Starts at 513.78 and is 63.93 wide, ending where lbl00000008 begins.
        /// </summary>
        private XRLabel lbl00000003;
        /// <summary>
        /// Starts at 274.58 and is 57.29 wide, ending at 331.875, where lbl00000004 begins.
        /// </summary>
        private XRLabel lbl00000002;
        /// <summary>
        /// Starts at 151.875, exactly where label8 ends, and is 60.21 wide, ending where
        /// lbl00000002 begins.
        /// </summary>
        private XRLabel lbl00000001;
        /// <summary>
        /// A fixed caption over column 0, 151.875 wide like the first detail cell. The same column
        /// shows both the balance row captions and the leave date ranges, which is why the caption
        /// names both.
        /// </summary>
        private XRLabel label8;
        /// <summary>
        /// Prints once before the first detail row. Its height of 28.83 equals the labels' top of
        /// 10 plus their height of 18.83.
        /// </summary>
        private ReportHeaderBand ReportHeader;
        /// <summary>
        /// Prints once after the last detail row and holds only xrLine1, which closes the bottom of
        /// the table.
        /// </summary>
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// It is 771.58 wide, the same as table2, so the closing line spans every column.
        /// </summary>
        private XRLine xrLine1;
        /// <summary>
        /// Column 4, bound to ML, holding leave id 00000004 under lbl00000004. Unlike most cells it
        /// sets no font of its own.
        /// </summary>
        private XRTableCell xrTableCell1;
        /// <summary>
        /// Column 5, bound to SPL, holding leave id 00000005 under lbl00000005. It sets no font of
        /// its own.
        /// </summary>
        private XRTableCell xrTableCell6;
        /// <summary>
        /// Column 6, bound to PL, holding leave id 00000006 under lbl00000006. It sets no font of
        /// its own.
        /// </summary>
        private XRTableCell xrTableCell7;
        /// <summary>
        /// Column 9, bound to STL, holding leave id 00000009 under lbl00000009. It sets no font of
        /// its own.
        /// </summary>
        private XRTableCell xrTableCell8;
        /// <summary>
        /// Starts at 464.43 and is 49.35 wide, the narrowest header, ending where lbl00000007
        /// begins.
        /// </summary>
        private XRLabel lbl00000006;
        /// <summary>
        /// Starts at 406.22 and is 58.20 wide, ending where lbl00000006 begins.
        /// </summary>
        private XRLabel lbl00000005;
        /// <summary>
        /// Starts at 331.875 and is 74.35 wide, ending at 406.22, where lbl00000005 begins.
        /// </summary>
        private XRLabel lbl00000004;
        /// <summary>
        /// Starts at 577.71 and is 60.42 wide, ending where lbl00000009 begins.
        /// </summary>
        private XRLabel lbl00000008;
        ///<summary>
        /// Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the report and loads its data at once: the ledger query and the leave master
        /// query both run against the current profile here, so constructing the report queries the
        /// database. The start and end dates set the period. Leave taken before the start date
        /// counts towards Opening.
        /// </summary>
        public LeaveLedgerReport(string UnitId, string DocID, string DocType, string DocNo, string EmpId, DateTime DocDate, DateTime startDate, DateTime endDate)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // These leave master rows supply the ShortName text for the column headers after the
            // ledger is bound.
            string strSql="select * from t_leave_master";          
            // #finaltemp is dropped first so the batch can run again on the same connection,
            // because SELECT INTO fails when the table already exists. @maxID counts the leave
            // master rows and sets how many passes the column rename loop makes.
            var basestrSql = @"

IF OBJECT_ID('tempdb..#finaltemp') IS NOT NULL
	BEGIN
		DROP TABLE #FinalTemp;
	END  

declare @loopid int = 1
declare @maxID int = (select count(*) from t_leave_master)
declare  @columnName varchar(150)
declare  @TableColumnNAme varchar(150)
";
            #region Leave Ledger
            // The query unions five row groups tagged '1' to '5': Opening, Accured, one row per
            // leave document started in the period, Total and Balance. Each group pivots leave ids
            // '00000001' to '00000010' into columns _1 to _10, so only ten leave types can appear.
            // Accrual terms are multiplied by -1, while leave taken adds docperiod as a positive
            // number, so the sums hold remaining leave as a negative value and abs() in the outer
            // select prints its size. For example, 12 accrued and 3 taken gives -12 + 3 = -9,
            // printed as 9. For leave types whose leavenature is not 'N', Opening adds accruals
            // and leave taken counted from the LeaveOpeningDate preference up to the financial
            // year. For 'N' types it counts only from the financial year start up to startDate.
            // The financial year is the t_year_master row whose range holds startDate. maxlimit is
            // replaced by leavegroupA to leavegroupE when the employee's leavegroup is 'A' to 'E'.
            string referencedata = @"
select [Name/LeaveDate],abs(finaldata.[00000001]) as [_1],abs(finaldata.[00000002]) as [_2],
			abs(finaldata.[00000003]) as [_3],abs(finaldata.[00000004]) as [_4],
			abs(finaldata.[00000005]) as [_5],abs(finaldata.[00000006]) as [_6],
			abs(finaldata.[00000007]) as [_7],abs(finaldata.[00000008]) as [_8],
			abs(finaldata.[00000009]) as [_9],abs(finaldata.[00000010]) as [_10],Number into #finaltemp
from 
(
select '1' as Number,'Opening' as [Name/LeaveDate],
		max(case when leaveid = '00000001' and Accumulation <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate 
								when leaveid = '00000001' and Accumulation = 'N' then AccumulatedBefStartDate+TakenBeforestartdate  end) as '00000001',
		 max(case when leaveid = '00000002' and Accumulation <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate 
								when leaveid = '00000002' and Accumulation = 'N' then AccumulatedBefStartDate+TakenBeforestartdate  end)  as '00000002',
		 max(case when leaveid = '00000003' and Accumulation <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate 
								when leaveid = '00000003' and Accumulation = 'N' then AccumulatedBefStartDate+TakenBeforestartdate  end)  as '00000003',
		 max(case when leaveid = '00000004' and Accumulation <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate 
								when leaveid = '00000004' and Accumulation = 'N' then AccumulatedBefStartDate+TakenBeforestartdate  end)  as '00000004',
		 max(case when leaveid = '00000005' and Accumulation <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate 
								when leaveid = '00000005' and Accumulation = 'N' then AccumulatedBefStartDate+TakenBeforestartdate  end)  as '00000005',
		 max(case when leaveid = '00000006' and Accumulation <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate 
								when leaveid = '00000006' and Accumulation = 'N' then AccumulatedBefStartDate+TakenBeforestartdate  end)  as '00000006',
		 max(case when leaveid = '00000007' and Accumulation <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate 
								when leaveid = '00000007' and Accumulation = 'N' then AccumulatedBefStartDate+TakenBeforestartdate  end)  as '00000007',
		 max(case when leaveid = '00000008' and Accumulation <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate 
								when leaveid = '00000008' and Accumulation = 'N' then AccumulatedBefStartDate+TakenBeforestartdate  end)  as '00000008',
		 max(case when leaveid = '00000009' and Accumulation <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate 
								when leaveid = '00000009' and Accumulation = 'N' then AccumulatedBefStartDate+TakenBeforestartdate  end)  as '00000009',
		 max(case when leaveid = '00000010' and Accumulation <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate 
								when leaveid = '00000010' and Accumulation = 'N' then AccumulatedBefStartDate+TakenBeforestartdate  end)  as '00000010'
		 from (
select  empid as EmployeeID,employeerefid as EmployeRefID, ref1 as Reference1, employeename as EmployeeName,
		leavename LeaveName, isnull(leaveid,docnature) as LeaveID,startyear as LeaveStartDate,finyear FinancialYear,startdate StartDate,enddate EndDate,
		joiningdate EmpJoiningDate,	leavenature as Accumulation,accuraltype Accural,maxlimit LeaveAllowedYearly, 
         isnull((case when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'Y' then maxlimit * datediff(YY,startyear,finyear) 
		       when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'M' then maxlimit/12 * datediff(MM,startyear,finyear) 
			   when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'D' then maxlimit/365 * datediff(dd,startyear,finyear) 
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'Y' then maxlimit * datediff(YY,joiningdate,finyear) 
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'M' then maxlimit/12 * datediff(MM,joiningdate,finyear) 
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'D' then maxlimit/365 * datediff(DD,joiningdate,finyear) 
			   when leavenature = 'N' then 0.00
			   end),0.00)*-1 AccumulatedLeaves,
		isnull(sum(case when  docstartdate < finyear then docperiod else 0.000 end),0.00) as LeaveTakenBefFinYear,
		  isnull((case when  JoiningDate < finyear and accuraltype = 'Y' then maxlimit 
		       when  JoiningDate < finyear and accuraltype = 'M' then maxlimit/12 * datediff(MM,finyear,startdate) 
			   when  JoiningDate < finyear and accuraltype = 'D' then maxlimit/365 * datediff(dd,finyear,startdate) 
			   when  JoiningDate > finyear and accuraltype = 'Y' then maxlimit
			   when  JoiningDate > finyear and joiningdate < startdate and accuraltype = 'M' then maxlimit/12 * datediff(MM,joiningdate,startdate) 
			   when  JoiningDate > finyear and joiningdate < startdate and accuraltype = 'D' then maxlimit/365 * datediff(DD,joiningdate,startdate) 
			   when startdate < joiningdate then 0.000

		   end),0.00)*-1 AccumulatedBefStartDate,
		isnull(sum(case when docstartdate >= finyear and docstartdate < startdate then docperiod else 0.000 end),0.00) as TakenBeforestartdate,
				isnull((case when  accuraltype = 'Y' then 0.00 
					 when  joiningdate < startdate and accuraltype = 'M' then maxlimit/12 * datediff(MM,startdate,dateadd(dd,1,enddate)) 
					when  joiningdate < startdate and accuraltype = 'D' then maxlimit/365 * datediff(dd,startdate,enddate) 
					when  joiningdate > startdate and accuraltype = 'M' then maxlimit/12 * datediff(MM,joiningdate,dateadd(dd,1,enddate)) 
					when  joiningdate > startdate and accuraltype = 'D' then maxlimit/365 * datediff(dd,joiningdate,enddate) 
				end),0.00)*-1 LeaveAccured,
		isnull(sum(case when docstartdate >= startdate and docstartdate <= enddate then docperiod else 0.000 end),0.00) as leaveavailed from 
		
		(select  
		'{4}' as startdate,'{5}'  as enddate,(select value from t_company_pref_master where prefid =  'LeaveOpeningDate') startyear,
					(select yearfrom from t_year_master where convert(datetime,'{4}') >=YearFrom and convert(datetime,'{4}') <=YearTo) FinYear,
					leaves.unitid,leaves.doctype,leaves.docslno,leaves.docdate,leaves.seqno,isnull(t_employee_master.employeeid,leaves.empid) as empid,
					leaves.docnature,leaves.docperiod,
					leaves.docstartdate,leavenature,accuraltype,(case when leavegroup = 'A' then leavegroupA when leavegroup = 'B' then leavegroupB when leavegroup = 'C' then leavegroupC 
						  when leavegroup = 'D' then leavegroupD when leavegroup = 'E' then leavegroupE else maxlimit end ) as maxlimit,t_employee_master.employeeid,employeerefid,ref1,
					(isnull(employeefirstname,'') + ' ' + isnull(employeemidname,'') + ' ' + isnull(employeelastname,'')) as EmployeeName ,gender,joiningdate,
					leaveid,leavename
			from 
			(select * from t_employee_master 
			where 
			employeeid = '{0}'
				and joiningdate <= '{5}'
				               
			)	as t_employee_master
			cross join
			t_leave_master
			left join 
			(select a.unitid,a.docid,a.doctype,a.docno,a.docslno,a.docdate,status,seqno,empid,docnature,docperiod,seqstatus,docstartdate from t_doc_header a 
			join 
			t_hrm_detail b 
			on  a.docid = b.docid
				and a.unitid = b.unitid
				and a.doctype = b.doctype
				and a.docno = b.docno
				and a.docid = '{2}'
				and a.unitid = '{1}'
				and  docstartdate <= '{5}'
				and status not in ('2')
				and seqstatus not in ('2','5')
				) as leaves
				on
			 t_employee_master.EmployeeId = leaves.EmpId
			 and t_leave_master.leaveid = leaves.docnature 
		
	) as basicdata
	
group by empid,docnature,finyear,leavenature,accuraltype,maxlimit,unitid,joiningdate,startyear,startdate,enddate,employeerefid,ref1,
employeename,leavename,leaveid
) as Leaveopening
union

select '2', 'Accured',max(case when leaveid = '00000001' then leaveaccured end),
		 max(case when leaveid = '00000002' then leaveaccured end),
		 max(case when leaveid = '00000003' then leaveaccured end),
		 max(case when leaveid = '00000004' then leaveaccured end),
		 max(case when leaveid = '00000005' then leaveaccured end),
		 max(case when leaveid = '00000006' then leaveaccured end),
		 max(case when leaveid = '00000007' then leaveaccured end),
		 max(case when leaveid = '00000008' then leaveaccured end),
		 max(case when leaveid = '00000009' then leaveaccured end),
		 max(case when leaveid = '00000010' then leaveaccured end)
		 from (
select  empid as EmployeeID,employeerefid as EmployeRefID, ref1 as Reference1, employeename as EmployeeName,
		leavename LeaveName, isnull(leaveid,docnature) as LeaveID,startyear as LeaveStartDate,finyear FinancialYear,startdate StartDate,enddate EndDate,
		joiningdate EmpJoiningDate,	leavenature as Accumulation,accuraltype Accural,maxlimit LeaveAllowedYearly, 
         isnull((case when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'Y' then maxlimit * datediff(YY,startyear,finyear) 
		       when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'M' then maxlimit/12 * datediff(MM,startyear,finyear) 
			   when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'D' then maxlimit/365 * datediff(dd,startyear,finyear) 
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'Y' then maxlimit * datediff(YY,joiningdate,finyear) 
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'M' then maxlimit/12 * datediff(MM,joiningdate,finyear) 
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'D' then maxlimit/365 * datediff(DD,joiningdate,finyear) 
			   when leavenature = 'N' then 0.00
			   end),0.00)*-1 AccumulatedLeaves,
		isnull(sum(case when  docstartdate < finyear then docperiod else 0.000 end),0.00) as LeaveTakenBefFinYear,
		  isnull((case when  JoiningDate < finyear and accuraltype = 'Y' then maxlimit 
		       when  JoiningDate < finyear and accuraltype = 'M' then maxlimit/12 * datediff(MM,finyear,startdate) 
			   when  JoiningDate < finyear and accuraltype = 'D' then maxlimit/365 * datediff(dd,finyear,startdate) 
			   when  JoiningDate > finyear and accuraltype = 'Y' then maxlimit
			   when  JoiningDate > finyear and joiningdate < startdate and accuraltype = 'M' then maxlimit/12 * datediff(MM,joiningdate,startdate) 
			   when  JoiningDate > finyear and joiningdate < startdate and accuraltype = 'D' then maxlimit/365 * datediff(DD,joiningdate,startdate) 
			   when startdate < joiningdate then 0.000

		   end),0.00)*-1 AccumulatedBefStartDate,
		isnull(sum(case when docstartdate >= finyear and docstartdate < startdate then docperiod else 0.000 end),0.00) as TakenBeforestartdate,
				isnull((case when  accuraltype = 'Y' then 0.00 
					 when  joiningdate < startdate and accuraltype = 'M' then maxlimit/12 * datediff(MM,startdate,dateadd(dd,1,enddate)) 
					when  joiningdate < startdate and accuraltype = 'D' then maxlimit/365 * datediff(dd,startdate,enddate) 
					when  joiningdate > startdate and accuraltype = 'M' then maxlimit/12 * datediff(MM,joiningdate,dateadd(dd,1,enddate)) 
					when  joiningdate > startdate and accuraltype = 'D' then maxlimit/365 * datediff(dd,joiningdate,enddate) 
				end),0.00)*-1 LeaveAccured,
		isnull(sum(case when docstartdate >= startdate and docstartdate <= enddate then docperiod else 0.000 end),0.00) as leaveavailed from 
		
		(select  
		'{4}' as startdate,'{5}'  as enddate,(select value from t_company_pref_master where prefid =  'LeaveOpeningDate') startyear,
					(select yearfrom from t_year_master where convert(datetime,'{4}') >=YearFrom and convert(datetime,'{4}') <=YearTo) FinYear,
					leaves.unitid,leaves.doctype,leaves.docslno,leaves.docdate,leaves.seqno,isnull(t_employee_master.employeeid,leaves.empid) as empid,
					leaves.docnature,leaves.docperiod,
					leaves.docstartdate,leavenature,accuraltype,(case when leavegroup = 'A' then leavegroupA when leavegroup = 'B' then leavegroupB when leavegroup = 'C' then leavegroupC 
						  when leavegroup = 'D' then leavegroupD when leavegroup = 'E' then leavegroupE else maxlimit end ) as maxlimit,t_employee_master.employeeid,employeerefid,ref1,
					(isnull(employeefirstname,'') + ' ' + isnull(employeemidname,'') + ' ' + isnull(employeelastname,'')) as EmployeeName ,gender,joiningdate,
					leaveid,leavename
			from 
			(select * from t_employee_master 
			where 
			employeeid = '{0}'
				and joiningdate <= '{5}'
			)	as t_employee_master
			cross join
			t_leave_master
			left join 
			(select a.unitid,a.docid,a.doctype,a.docno,a.docslno,a.docdate,status,seqno,empid,docnature,docperiod,seqstatus,docstartdate from t_doc_header a 
			join 
			t_hrm_detail b 
			on  a.docid = b.docid
				and a.unitid = b.unitid
				and a.doctype = b.doctype
				and a.docno = b.docno
				and a.docid = '{2}'
				and a.unitid = '{1}'
				and  docstartdate <= '{5}'
				and status not in ('2')
				and seqstatus not in ('2','5')
				) as leaves
				on
			 t_employee_master.EmployeeId = leaves.EmpId
			 and t_leave_master.leaveid = leaves.docnature 
		
	) as basicdata
	
group by empid,docnature,finyear,leavenature,accuraltype,maxlimit,unitid,joiningdate,startyear,startdate,enddate,employeerefid,ref1,
employeename,leavename,leaveid
) as LeaveData
union
select '3',dates,
		(case when leaveid = '00000001' then TotalDays end ),
		(case when leaveid = '00000002' then TotalDays end ),
		(case when leaveid = '00000003' then TotalDays end ),
		(case when leaveid = '00000004' then TotalDays end ),
		(case when leaveid = '00000005' then TotalDays end ),
		(case when leaveid = '00000006' then TotalDays end ),
		(case when leaveid = '00000007' then TotalDays end ),
		(case when leaveid = '00000008' then TotalDays end ),
		(case when leaveid = '00000009' then TotalDays end ),
		(case when leaveid = '00000010' then TotalDays end )
		 
		 from (select docnature as LeaveID,convert(varchar(12),Min(docstartdate),103) +'  '+convert(varchar(12),(min(DocStartDate)+sum(docperiod) - .00000009),103) as Dates ,
				sum(docperiod) TotalDays, max(b.remarks) as remarks
		 from t_doc_header a
join 
t_hrm_detail b
on a.unitid = b.unitid
and a.docid = b.docid
and a.doctype = b.doctype
and a.docno = b.docno
join 
t_employee_master c 
on 
b.empid = c.employeeid
join 
t_leave_master d
on 
b.docnature = d.leaveid
where a.status <> '2' and docstartdate >= '{4}' and docstartdate <= '{5}'  and  empid = '{0}' and a.unitid = '{1}'
group by 
department,division, location ,empid, employeerefid ,employeefirstname,employeemidname, employeelastname,docnature,leavename,a.unitid,a.doctype,a.docno,a.docdate,a.status
) as LeaveTaken
union

select '4','Total',sum(case when leaveid = '00000001' then TotalDays end ) as '1',
		sum(case when leaveid = '00000002' then TotalDays end ) as '2',
		sum(case when leaveid = '00000003' then TotalDays end ) as '3',
		sum(case when leaveid = '00000004' then TotalDays end )  as '4',
		sum(case when leaveid = '00000005' then TotalDays end ) as '5',
		sum(case when leaveid = '00000006' then TotalDays end ) as '6',
		sum(case when leaveid = '00000007' then TotalDays end ) as '7',
		sum(case when leaveid = '00000008' then TotalDays end ) as '8',
		sum(case when leaveid = '00000009' then TotalDays end ) as '9',
		sum(case when leaveid = '00000010' then TotalDays end ) as '10'
		 
		 from (select docnature as LeaveID,convert(varchar(12),Min(docstartdate)) +' To '+convert(varchar(12),(min(DocStartDate)+sum(docperiod) - .00000009)) as Dates ,sum(docperiod) TotalDays
		 from t_doc_header a
join 
t_hrm_detail b
on a.unitid = b.unitid
and a.docid = b.docid
and a.doctype = b.doctype
and a.docno = b.docno
join 
t_employee_master c 
on 
b.empid = c.employeeid
join 
t_leave_master d
on 
b.docnature = d.leaveid
where a.status <> '2' and docstartdate >= '{4}' and docstartdate <= '{5}'  and  empid = '{0}' and a.unitid = '{1}'
group by 
department,division, location ,empid, employeerefid ,employeefirstname,employeemidname, employeelastname,docnature,leavename,a.unitid,a.doctype,a.docno,a.docdate,a.status
) as LeaveTaken
union 


select '5', 'Balance',
		 max(case when leaveid = '00000001'  and accumulation  <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed 
				when leaveid = '00000001'  and accumulation  = 'N' then AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed end),
		 max(case when leaveid = '00000002'  and accumulation  <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed 
				when leaveid = '00000002'  and accumulation  = 'N' then AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed end),
		 max(case when leaveid = '00000003'  and accumulation  <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed 
				when leaveid = '00000003'  and accumulation  = 'N' then AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed end),
		 max(case when leaveid = '00000004'  and accumulation  <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed 
				when leaveid = '00000004'  and accumulation  = 'N' then AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed end),
		 max(case when leaveid = '00000005'  and accumulation  <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed 
				when leaveid = '00000005'  and accumulation  = 'N' then AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed end),
		 max(case when leaveid = '00000006'  and accumulation  <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed 
				when leaveid = '00000006'  and accumulation  = 'N' then AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed end),
		 max(case when leaveid = '00000007'  and accumulation  <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed 
				when leaveid = '00000007'  and accumulation  = 'N' then AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed end),
		 max(case when leaveid = '00000008'  and accumulation  <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed 
				when leaveid = '00000008'  and accumulation  = 'N' then AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed end),
		 max(case when leaveid = '00000009'  and accumulation  <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed 
				when leaveid = '00000009'  and accumulation  = 'N' then AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed end),
		 max(case when leaveid = '00000010'  and accumulation  <> 'N' then AccumulatedLeaves+LeaveTakenBefFinYear+AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed 
				when leaveid = '00000010'  and accumulation  = 'N' then AccumulatedBefStartDate+TakenBeforestartdate+LeaveAccured+Leaveavailed end)
		 from (
select  empid as EmployeeID,employeerefid as EmployeRefID, ref1 as Reference1, employeename as EmployeeName,
		leavename LeaveName, isnull(leaveid,docnature) as LeaveID,startyear as LeaveStartDate,finyear FinancialYear,startdate StartDate,enddate EndDate,
		joiningdate EmpJoiningDate,	leavenature as Accumulation,accuraltype Accural,maxlimit LeaveAllowedYearly, 
         isnull((case when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'Y' then maxlimit * datediff(YY,startyear,finyear) 
		       when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'M' then maxlimit/12 * datediff(MM,startyear,finyear) 
			   when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'D' then maxlimit/365 * datediff(dd,startyear,finyear) 
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'Y' then maxlimit * datediff(YY,joiningdate,finyear) 
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'M' then maxlimit/12 * datediff(MM,joiningdate,finyear) 
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'D' then maxlimit/365 * datediff(DD,joiningdate,finyear) 
			   when leavenature = 'N' then 0.00
			   end),0.00)*-1 AccumulatedLeaves,
		isnull(sum(case when  docstartdate < finyear then docperiod else 0.000 end),0.00) as LeaveTakenBefFinYear,
		  isnull((case when  JoiningDate < finyear and accuraltype = 'Y' then maxlimit 
		       when  JoiningDate < finyear and accuraltype = 'M' then maxlimit/12 * datediff(MM,finyear,startdate) 
			   when  JoiningDate < finyear and accuraltype = 'D' then maxlimit/365 * datediff(dd,finyear,startdate) 
			   when  JoiningDate > finyear and accuraltype = 'Y' then maxlimit
			   when  JoiningDate > finyear and joiningdate < startdate and accuraltype = 'M' then maxlimit/12 * datediff(MM,joiningdate,startdate) 
			   when  JoiningDate > finyear and joiningdate < startdate and accuraltype = 'D' then maxlimit/365 * datediff(DD,joiningdate,startdate) 
			   when startdate < joiningdate then 0.000

		   end),0.00)*-1 AccumulatedBefStartDate,
		isnull(sum(case when docstartdate >= finyear and docstartdate < startdate then docperiod else 0.000 end),0.00) as TakenBeforestartdate,
				isnull((case when  accuraltype = 'Y' then 0.00 
					 when  joiningdate < startdate and accuraltype = 'M' then maxlimit/12 * datediff(MM,startdate,dateadd(dd,1,enddate)) 
					when  joiningdate < startdate and accuraltype = 'D' then maxlimit/365 * datediff(dd,startdate,enddate) 
					when  joiningdate > startdate and accuraltype = 'M' then maxlimit/12 * datediff(MM,joiningdate,dateadd(dd,1,enddate)) 
					when  joiningdate > startdate and accuraltype = 'D' then maxlimit/365 * datediff(dd,joiningdate,enddate) 
				end),0.00)*-1 LeaveAccured,
		isnull(sum(case when docstartdate >= startdate and docstartdate <= enddate then docperiod else 0.000 end),0.00) as leaveavailed from 
		
		(select  
		'{4}' as startdate,'{5}'  as enddate,(select value from t_company_pref_master where prefid =  'LeaveOpeningDate') startyear,
					(select yearfrom from t_year_master where convert(datetime,'{4}') >=YearFrom and convert(datetime,'{4}') <=YearTo) FinYear,
					leaves.unitid,leaves.doctype,leaves.docslno,leaves.docdate,leaves.seqno,isnull(t_employee_master.employeeid,leaves.empid) as empid,
					leaves.docnature,leaves.docperiod,
					leaves.docstartdate,leavenature,accuraltype,(case when leavegroup = 'A' then leavegroupA when leavegroup = 'B' then leavegroupB when leavegroup = 'C' then leavegroupC 
						  when leavegroup = 'D' then leavegroupD when leavegroup = 'E' then leavegroupE else maxlimit end ) as maxlimit,t_employee_master.employeeid,employeerefid,ref1,
					(isnull(employeefirstname,'') + ' ' + isnull(employeemidname,'') + ' ' + isnull(employeelastname,'')) as EmployeeName ,gender,joiningdate,
					leaveid,leavename
			from 
			(select * from t_employee_master 
			where 
			employeeid = '{0}'
				and joiningdate <= '{5}'
				--and (leavingdate >= (getdate()) - 15 or leavingdate is null)
                
			)	as t_employee_master
			cross join
			t_leave_master
			left join 
			(select a.unitid,a.docid,a.doctype,a.docno,a.docslno,a.docdate,status,seqno,empid,docnature,docperiod,seqstatus,docstartdate from t_doc_header a 
			join 
			t_hrm_detail b 
			on  a.docid = b.docid
				and a.unitid = b.unitid
				and a.doctype = b.doctype
				and a.docno = b.docno
				and a.docid = '{2}'
				and a.unitid = '{1}'
				and  docstartdate <= '{5}'
				and status not in ('2')
				and seqstatus not in ('2','5')
				) as leaves
				on
			 t_employee_master.EmployeeId = leaves.EmpId
			 and t_leave_master.leaveid = leaves.docnature 
		
	) as basicdata
	
group by empid,docnature,finyear,leavenature,accuraltype,maxlimit,unitid,joiningdate,startyear,startdate,enddate,employeerefid,ref1,
employeename,leavename,leaveid
) as LeaveData
) as FinalData 
print @maxID
while @loopid <= @maxID
	begin
		select @columnName = shortname from t_leave_master where convert(int,LeaveId)=@loopid
		select @TableColumnNAme = '#FinalTemp._' + Convert(varchar(10),@loopid)
		if(@columnName != '')
			begin
			    EXEC tempdb..sp_rename @TableColumnNAme, @columnName, 'COLUMN'
		    end	
		--print @columnName 
		set @loopid = @loopid + 1 
	end

select * from #FinalTemp order by Number, substring([Name/LeaveDate],7,4), substring([Name/LeaveDate],4,2), left([Name/LeaveDate],2)

";
            #endregion
            // The declarations must come before the report query because the rename loop at its
            // end uses @loopid, @maxID and the column name variables, all within this one batch.
            string strForAllSql = basestrSql + referencedata;
            // Placeholders are {0} EmpId, {1} UnitId, {2} DocID, {4} the start date and {5} the
            // end date. The whole SQL text passes through string.Format, so any literal brace
            // added to it must be doubled, or the call throws FormatException. The dd/MMM/yyyy
            // format writes the month as a name, so the server's DATEFORMAT setting cannot swap
            // day and month.
            string strSql1 = string.Format(strForAllSql, EscapeSql(EmpId), EscapeSql(UnitId), EscapeSql(DocID), EscapeSql(DocNo), startDate.ToString("dd/MMM/yyyy", CultureInfo.InvariantCulture), endDate.ToString("dd/MMM/yyyy", CultureInfo.InvariantCulture));
            // SELECT INTO, PRINT and sp_rename return no rows. The first table is therefore the
            // final select from #FinalTemp.
            DataTable dtdocT = References.Current.NodeService.ExecuteSelectStatement(References.Current.Profileid, strSql1).Tables[0];
            // Holds the LeaveLedger list that the report reads through DataMember LeaveLedger.
            // Each result row becomes one printed detail row.
            LeaveDataElements data = new LeaveDataElements();
            // Columns are read by position because the rename loop names them after the configured
            // short names, which can differ between databases. Column 0 is the row caption or the
            // leave dates. Columns 1 to 10 follow leave ids 00000001 to 00000010 in order.
            foreach (DataRow dr in dtdocT.Rows)
            {
                // Rows arrive already ordered by the batch's final select. It sorts on Number
                // first, so the Opening, Accured, document, Total and Balance groups stay in that
                // order. Within the document group it sorts the style 103 dd/mm/yyyy text by year
                // (characters 7 to 10), then month (4 to 5), then day (1 to 2). The list keeps
                // this order, so it is also the print order.
                LeaveLedger leaveLedger = new LeaveLedger();
                // For a document row this text is the first start date and an end date joined by
                // two spaces. The end date is the start plus the summed docperiod days, minus
                // about eight milliseconds, so it falls on the last day taken. For example, three
                // days starting on day 5 give day 8 minus a moment, which prints as day 7. The
                // union has no ALL, so two documents of the same leave type with the same dates
                // and days print as one row.
                leaveLedger.LeaveDate = Convert.ToString(dr[0]);
                // These property names are fixed binding targets for the detail cells, whatever
                // leave type each column holds. The header labels carry the real names.
                // Convert.ToString turns DBNull into an empty string, so a leave type with no
                // value in a row prints as a blank cell.
                leaveLedger.SL  = Convert.ToString(dr[1]);
                // Column 2, leave id 00000002, printed by tableCell6 under lbl00000002.
                leaveLedger.EL = Convert.ToString(dr[2]);
                // Column 3, leave id 00000003, printed by xrTableCell2.
                leaveLedger.CL = Convert.ToString(dr[3]);
                // Column 4, leave id 00000004, printed by xrTableCell1.
                leaveLedger.ML = Convert.ToString(dr[4]);
                // Column 5, leave id 00000005, printed by xrTableCell6.
                leaveLedger.SPL  = Convert.ToString(dr[5]);
                // Column 6, leave id 00000006, printed by xrTableCell7.
                leaveLedger.PL = Convert.ToString(dr[6]);
                // Column 7, leave id 00000007, printed by xrTableCell3.
                leaveLedger.LWP = Convert.ToString(dr[7]);
                // Column 8, leave id 00000008, printed by xrTableCell4.
                leaveLedger.CML = Convert.ToString(dr[8]);
                // Column 9, leave id 00000009, printed by xrTableCell8.
                leaveLedger.STL = Convert.ToString(dr[9]);
                // Column 10, leave id 00000010, printed by xrTableCell5. Convert.ToString formats
                // non-null numbers with the current culture, so the decimal separator follows the
                // machine's settings.
                leaveLedger.Others = Convert.ToString(dr[10]);
                // Items are added in result order, and the report prints them in this same order.
                data.LeaveLedger.Add(leaveLedger);
            }
            // Empties whatever list the source currently holds, the one the designer type
            // produced, before the data source is replaced.
            bindingSourceLeaveLedger.Clear();
            // The designer bound the source to the LeaveLedgerDataElements type only for design
            // time. The filled instance replaces it, and the report reads its LeaveLedger list
            // through DataMember "LeaveLedger".
            bindingSourceLeaveLedger.DataSource = data;
           // Data Is Bind To Report//

           DataTable dt = References.Current.NodeService.ExecuteSelectStatement(References.Current.Profileid, strSql).Tables[0];
            // Every leave master row needs a header label named "lbl" plus its LeaveId; for
            // example, LeaveId 00000004 maps to lbl00000004. When no such label exists,
            // FindControl returns null and the assignment below throws. Only ten of these labels
            // are defined.
            foreach (DataRow dr in dt.Rows)
            {
                // LeaveId must be stored in the padded eight-digit form for the name to match a
                // label.
                string ctrlName = "lbl" + dr["LeaveId"].ToString();
                ((XRLabel)this.FindControl(ctrlName, true)).Text = dr["ShortName"].ToString();
            }
        }      

        /// <summary>
        /// Doubles each single quote so that a value stays inside its quoted SQL literal: a'b
        /// becomes a''b. A null input returns null, which string.Format writes as empty text, so
        /// the literal becomes ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Only single quotes are changed. Each value therefore has to land inside a quoted
            // literal such as '{0}' in the SQL text, and any new placeholder must also be written
            // inside quotes.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds bindingSourceLeaveLedger, which was created with it as its
            // container. On a call with disposing false, only the base cleanup below runs.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component added to it, including the
                // binding source.
                components.Dispose();
            }
            // Runs on both paths, so the XtraReport's own cleanup is never skipped, even when
            // components is null.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            table2 = new DevExpress.XtraReports.UI.XRTable();
            tableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            tableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            tableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            tableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            lbl00000010 = new DevExpress.XtraReports.UI.XRLabel();
            lbl00000009 = new DevExpress.XtraReports.UI.XRLabel();
            lbl00000007 = new DevExpress.XtraReports.UI.XRLabel();
            lbl00000003 = new DevExpress.XtraReports.UI.XRLabel();
            lbl00000002 = new DevExpress.XtraReports.UI.XRLabel();
            lbl00000001 = new DevExpress.XtraReports.UI.XRLabel();
            label8 = new DevExpress.XtraReports.UI.XRLabel();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            lbl00000006 = new DevExpress.XtraReports.UI.XRLabel();
            lbl00000005 = new DevExpress.XtraReports.UI.XRLabel();
            lbl00000004 = new DevExpress.XtraReports.UI.XRLabel();
            lbl00000008 = new DevExpress.XtraReports.UI.XRLabel();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            bindingSourceLeaveLedger = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(table2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceLeaveLedger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            table2});
            Detail.HeightF = 18.54167F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // table2
            // 
            table2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            table2.Name = "table2";
            table2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            tableRow2});
            table2.SizeF = new System.Drawing.SizeF(771.5833F, 18.54167F);
            // 
            // tableRow2
            // 
            tableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            tableCell4,
            tableCell5,
            tableCell6,
            xrTableCell2,
            xrTableCell1,
            xrTableCell6,
            xrTableCell7,
            xrTableCell3,
            xrTableCell4,
            xrTableCell8,
            xrTableCell5});
            tableRow2.Name = "tableRow2";
            tableRow2.Weight = 1D;
            // 
            // tableCell4
            // 
            tableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            tableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeaveLedger.LeaveDate")});
            tableCell4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tableCell4.Name = "tableCell4";
            tableCell4.StylePriority.UseBorders = false;
            tableCell4.StylePriority.UseFont = false;
            tableCell4.Text = "tableCell4";
            tableCell4.Weight = 1.3364076351411425D;
            // 
            // tableCell5
            // 
            tableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            tableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeaveLedger.SL")});
            tableCell5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tableCell5.Name = "tableCell5";
            tableCell5.StylePriority.UseBorders = false;
            tableCell5.StylePriority.UseFont = false;
            tableCell5.Text = "tableCell5";
            tableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            tableCell5.Weight = 0.5297960666106589D;
            // 
            // tableCell6
            // 
            tableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            tableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeaveLedger.EL")});
            tableCell6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tableCell6.Name = "tableCell6";
            tableCell6.StylePriority.UseBorders = false;
            tableCell6.StylePriority.UseFont = false;
            tableCell6.Text = "tableCell6";
            tableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            tableCell6.Weight = 0.5499624639359617D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeaveLedger.CL")});
            xrTableCell2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "[CL]";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell2.Weight = 0.5041317839302174D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeaveLedger.ML")});
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "xrTableCell1";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell1.Weight = 0.6542264747993761D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeaveLedger.SPL")});
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "xrTableCell6";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell6.Weight = 0.5121512222211617D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeaveLedger.PL")});
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "[PL]";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell7.Weight = 0.4342408509629901D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeaveLedger.LWP")});
            xrTableCell3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "xrTableCell3";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell3.Weight = 0.5625653888612494D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeaveLedger.CML")});
            xrTableCell4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "xrTableCell4";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 0.5316300549411638D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeaveLedger.STL")});
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "xrTableCell8";
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell8.Weight = 0.44913519605367325D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeaveLedger.Others")});
            xrTableCell5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "[Others]";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell5.Weight = 0.7252159269931019D;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 1F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Borders = DevExpress.XtraPrinting.BorderSide.All;
            BottomMargin.HeightF = 0F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.StylePriority.UseBorders = false;
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbl00000010
            // 
            lbl00000010.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            lbl00000010.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl00000010.LocationFloat = new DevExpress.Utils.PointFloat(689.1667F, 10.00001F);
            lbl00000010.Name = "lbl00000010";
            lbl00000010.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl00000010.SizeF = new System.Drawing.SizeF(82.41663F, 18.83332F);
            lbl00000010.StylePriority.UseBorders = false;
            lbl00000010.StylePriority.UseFont = false;
            lbl00000010.StylePriority.UseTextAlignment = false;
            lbl00000010.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbl00000009
            // 
            lbl00000009.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lbl00000009.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl00000009.LocationFloat = new DevExpress.Utils.PointFloat(638.1251F, 10.00001F);
            lbl00000009.Name = "lbl00000009";
            lbl00000009.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl00000009.SizeF = new System.Drawing.SizeF(51.04163F, 18.83332F);
            lbl00000009.StylePriority.UseBorders = false;
            lbl00000009.StylePriority.UseFont = false;
            lbl00000009.StylePriority.UseTextAlignment = false;
            lbl00000009.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbl00000007
            // 
            lbl00000007.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            lbl00000007.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl00000007.LocationFloat = new DevExpress.Utils.PointFloat(513.7761F, 10.00001F);
            lbl00000007.Name = "lbl00000007";
            lbl00000007.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl00000007.SizeF = new System.Drawing.SizeF(63.93237F, 18.83332F);
            lbl00000007.StylePriority.UseBorders = false;
            lbl00000007.StylePriority.UseFont = false;
            lbl00000007.StylePriority.UseTextAlignment = false;
            lbl00000007.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbl00000003
            // 
            lbl00000003.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            lbl00000003.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl00000003.LocationFloat = new DevExpress.Utils.PointFloat(274.5833F, 10.00001F);
            lbl00000003.Name = "lbl00000003";
            lbl00000003.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl00000003.SizeF = new System.Drawing.SizeF(57.29166F, 18.83332F);
            lbl00000003.StylePriority.UseBorders = false;
            lbl00000003.StylePriority.UseFont = false;
            lbl00000003.StylePriority.UseTextAlignment = false;
            lbl00000003.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbl00000002
            // 
            lbl00000002.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            lbl00000002.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl00000002.LocationFloat = new DevExpress.Utils.PointFloat(212.0833F, 10.00001F);
            lbl00000002.Name = "lbl00000002";
            lbl00000002.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl00000002.SizeF = new System.Drawing.SizeF(62.50003F, 18.83332F);
            lbl00000002.StylePriority.UseBorders = false;
            lbl00000002.StylePriority.UseFont = false;
            lbl00000002.StylePriority.UseTextAlignment = false;
            lbl00000002.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbl00000001
            // 
            lbl00000001.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            lbl00000001.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl00000001.LocationFloat = new DevExpress.Utils.PointFloat(151.875F, 10.00001F);
            lbl00000001.Name = "lbl00000001";
            lbl00000001.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl00000001.SizeF = new System.Drawing.SizeF(60.20827F, 18.83332F);
            lbl00000001.StylePriority.UseBorders = false;
            lbl00000001.StylePriority.UseFont = false;
            lbl00000001.StylePriority.UseTextAlignment = false;
            lbl00000001.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // label8
            // 
            label8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
            label8.Name = "label8";
            label8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            label8.SizeF = new System.Drawing.SizeF(151.875F, 18.83332F);
            label8.StylePriority.UseBorders = false;
            label8.StylePriority.UseFont = false;
            label8.Text = "Leave Dt/Opening Bal";
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lbl00000006,
            lbl00000005,
            lbl00000004,
            lbl00000008,
            label8,
            lbl00000001,
            lbl00000002,
            lbl00000003,
            lbl00000007,
            lbl00000009,
            lbl00000010});
            ReportHeader.HeightF = 28.83333F;
            ReportHeader.Name = "ReportHeader";
            // 
            // lbl00000006
            // 
            lbl00000006.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            lbl00000006.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl00000006.LocationFloat = new DevExpress.Utils.PointFloat(464.4271F, 10.00001F);
            lbl00000006.Name = "lbl00000006";
            lbl00000006.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl00000006.SizeF = new System.Drawing.SizeF(49.349F, 18.83332F);
            lbl00000006.StylePriority.UseBorders = false;
            lbl00000006.StylePriority.UseFont = false;
            lbl00000006.StylePriority.UseTextAlignment = false;
            lbl00000006.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbl00000005
            // 
            lbl00000005.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            lbl00000005.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl00000005.LocationFloat = new DevExpress.Utils.PointFloat(406.2241F, 10.00001F);
            lbl00000005.Name = "lbl00000005";
            lbl00000005.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl00000005.SizeF = new System.Drawing.SizeF(58.203F, 18.83332F);
            lbl00000005.StylePriority.UseBorders = false;
            lbl00000005.StylePriority.UseFont = false;
            lbl00000005.StylePriority.UseTextAlignment = false;
            lbl00000005.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbl00000004
            // 
            lbl00000004.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            lbl00000004.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl00000004.LocationFloat = new DevExpress.Utils.PointFloat(331.875F, 10.00001F);
            lbl00000004.Name = "lbl00000004";
            lbl00000004.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl00000004.SizeF = new System.Drawing.SizeF(74.34909F, 18.83332F);
            lbl00000004.StylePriority.UseBorders = false;
            lbl00000004.StylePriority.UseFont = false;
            lbl00000004.StylePriority.UseTextAlignment = false;
            lbl00000004.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbl00000008
            // 
            lbl00000008.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            lbl00000008.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl00000008.LocationFloat = new DevExpress.Utils.PointFloat(577.7084F, 10.00001F);
            lbl00000008.Name = "lbl00000008";
            lbl00000008.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbl00000008.SizeF = new System.Drawing.SizeF(60.41663F, 18.83332F);
            lbl00000008.StylePriority.UseBorders = false;
            lbl00000008.StylePriority.UseFont = false;
            lbl00000008.StylePriority.UseTextAlignment = false;
            lbl00000008.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLine1});
            ReportFooter.HeightF = 2.083333F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLine1
            // 
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(771.5833F, 2.083333F);
            // 
            // bindingSourceLeaveLedger
            // 
            bindingSourceLeaveLedger.DataSource = typeof(LeaveDataElements);
            // 
            // LeaveLedgerReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            ReportHeader,
            ReportFooter});
            DataMember = "LeaveLedger";
            DataSource = bindingSourceLeaveLedger;
            Margins = new System.Drawing.Printing.Margins(33, 25, 1, 0);
            Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(table2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceLeaveLedger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
}
}
