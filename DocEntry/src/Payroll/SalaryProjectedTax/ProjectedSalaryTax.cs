/*
 * Builds a per-employee projected salary tax grid from two sources. ProjectedSalaryTax_Load first
 * calls ProcessedSalaryInformation, whose SQL batch returns the count of salary months left in the
 * current fiscal year and each employee's year-to-date taxable income and tax deducted. It then
 * gets salary master data from iReckSalaryIncrementLatest and multiplies each employee's
 * TotalTaxableSal by that count. The two tables are joined on EmployeeId, copied into a new
 * DataTable and bound to the DevExpress grid, after which column captions are renamed.
 * RemainingMonth is the state the two steps share, so the query must run before the
 * multiplication.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Data;
using Reporting.R3.ReportViewer;




namespace Payroll.SalaryProjectedTax
{
    public partial class ProjectedSalaryTax : Form
    {
        
        
        /// <summary>
        /// Holds the remaining-month count. It stays 0 until ProcessedSalaryInformation fills it,
        /// and the query keeps it in the range 0 to 12. The Load handler uses it both as the
        /// projection multiplier and as the RemaingingMonth value copied into every joined row.
        /// </summary>
        private int RemainingMonth;
        /// <summary>
        /// Settings is applied only once, in the full constructor, to the designer-created grid
        /// view and grid control, which it receives by ref.
        /// </summary>
        private GridviewSettings setting = new GridviewSettings();

        #region Constructor
        /// <summary>
        /// The constructor only stores the calling context; no data is loaded until the Load event
        /// fires.
        /// </summary>
        /// <summary>Opened from the menu for the signed-in company and unit.</summary>
        public ProjectedSalaryTax(string lReportName, string lMenuId)
            : this(lReportName, Reckoner.References.Current.CompId, Reckoner.References.Current.UnitId, lMenuId, "0000", Reckoner.References.Current.Profileid, Reckoner.References.Current.UserId)
        {
        }

        /// <summary>
        /// Full constructor. The short constructor forwards here with the signed-in session's
        /// company, unit, profile and user and a doc type of "0000". Callers that need another
        /// company, unit or profile use this overload directly.
        /// </summary>
        public ProjectedSalaryTax(string lReportName,
         string lCompanyId,
         string lUnitId,
         string lMenuId,
         string lDocType,
         string lProfileId,
         string lUserId)
        {
            // This must come first, because gridView1 and gridControl1 are created inside
            // InitializeComponent. If Settings ran before it, both would still be null when passed
            // by ref.
            InitializeComponent();

            // The seven context values are only stored here and are read later by
            // ProjectedSalaryTax_Load. Nothing is validated, so null or empty strings are passed
            // on to the salary master class unchanged.
            ReportName = lReportName;
            CompanyId = lCompanyId;
            UnitId = lUnitId;
            MenuId = lMenuId;
            DocType = lDocType;
            ProfileId = lProfileId;
            UserId = lUserId;

            // Grid view settings are applied once, during construction, before any data is bound.
            setting.Settings(ref gridView1, ref gridControl1);
           
        }

        #endregion

        /// <summary>
        /// Used in Load for the layout item text and as the first argument to
        /// iReckSalaryIncrementLatest.
        /// </summary>
        private string ReportName;
        /// <summary>
        /// Passed only to the salary master class. The processed-salary SQL has no company filter.
        /// </summary>
        private string CompanyId;
        /// <summary>
        /// Passed only to the salary master class. The processed-salary SQL does not filter by
        /// unit, so rows from other units are left out only by the EmployeeId join against the
        /// master data.
        /// </summary>
        private string UnitId;
        private string MenuId;
        /// <summary>
        /// Forwarded to the salary master class. It is "0000" when the two-argument constructor is
        /// used.
        /// </summary>
        private string DocType;
        /// <summary>
        /// Reaches only the salary master class. ProcessedSalaryInformation runs its SQL against
        /// Reckoner.References.Current.Profileid instead.
        /// </summary>
        private string ProfileId;
        /// <summary>
        /// Forwarded to the salary master class as the user context.
        /// </summary>
        private string UserId;

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so it runs when the form is first
        /// shown. Both database calls run synchronously on the UI thread, and the form stays
        /// unresponsive until they return. There is no exception handling here, so a failed query,
        /// a DBNull value or a missing column stops the load, and the grid is left unbound.
        /// </summary>
        private void ProjectedSalaryTax_Load(object sender, EventArgs e)
        
            {
                // LblReportName is the layout item that wraps labelControl1, and it receives the
                // report name passed to the constructor.
                LblReportName.Text = ReportName;

                // Must run before the projection loop, because this call also sets RemainingMonth
                // as a side effect.
                DataTable dt = ProcessedSalaryInformation();

                // The fourth argument is a fixed menu id passed in place of this form's MenuId, so
                // the salary master data always comes from that menu's context.
                iReckSalaryIncrementLatest sal = new iReckSalaryIncrementLatest(ReportName, CompanyId, UnitId, "30000083", DocType, ProfileId, UserId, false, "");
                // The returned table must have EmployeeId, EmployeeRefId, Employee and
                // TotalTaxableSal columns, because the loop and the join below read them by name.
                // The loop changes TotalTaxableSal in this table in place. Convert.ToDecimal
                // throws InvalidCastException on a DBNull value, so a null TotalTaxableSal stops
                // the load before the join.
                DataTable dtprojected = sal.GetSalaryMasterData();

               
             
              
               //TotalTaxableSal
               foreach (DataRow r in dtprojected.Rows)
               {
                   // Turns the single-month taxable figure from the salary master into a total for
                   // the months still left, overwriting the column in place. Example: 25,000 with
                   // RemainingMonth 6 becomes 150,000. This depends on ProcessedSalaryInformation
                   // having already set RemainingMonth, so the order of the two calls above must
                   // stay as it is; run first, the multiplier would still be the field default of
                   // 0 and every projection would be zero.
                   r["TotalTaxableSal"] = Convert.ToDecimal(r["TotalTaxableSal"]) * RemainingMonth;
               }


               // Inner join on EmployeeId, so an employee missing from either table drops out of
               // the grid: someone with processed salary but no master row is not shown, and
               // neither is a new employee with no processed salary yet. Both tables must supply
               // EmployeeId as a 64-bit integer, or Field<long> throws an invalid cast.
               // Field<decimal> on ActualTaxableIncome, TaxDeducted and TotalTaxableSal also
               // throws if the value is DBNull, because decimal is not nullable.
               var query = from ProcessedSal in dt.AsEnumerable()
                           join ProjectedSal in dtprojected.AsEnumerable() on ProcessedSal.Field<long>("EmployeeId") equals ProjectedSal.Field<long>("EmployeeId")
                           select new
                           {
                               // The anonymous type property names become the DataTable column
                               // names, and therefore the grid column names that the rename helper
                               // works on, so renaming a property changes the column.
                               EmployeeId = ProcessedSal.Field<long>("EmployeeId"),
                               EmployeeRefId = ProjectedSal.Field<string>("EmployeeRefId"),
                               EmployeeName = ProjectedSal.Field<string>("Employee"),
                               YTDTaxawableIncome = ProcessedSal.Field<decimal>("ActualTaxableIncome"),
                               ProjectedTaxableTotal = ProjectedSal.Field<decimal>("TotalTaxableSal"),
                               Taxdeducted = ProcessedSal.Field<decimal>("TaxDeducted"),
                               RemaingingMonth = RemainingMonth,
                             
                           };
               // The projected rows are copied into a new table named for this report before
               // binding, so the grid is bound to the joined result rather than to either source
               // table.
               DataTable dt2 = ExtensionMethods.CopyinDataTable(query.ToArray());
               // The table name and the binding are applied only when the copy helper returns a
               // table. If it returns null, the grid keeps no data source.
               if (dt2 != null) dt2.TableName = "ProjectedTax";
                // Binding the table makes the grid view build its columns from the table's
                // columns. MyGridColumnRenameHelper runs after this and depends on those columns
                // being present.
                if (dt2 != null)
                  
                   gridControl1.DataSource = dt2;
                
                // The indicator column is widened to 40 pixels.
                gridView1.IndicatorWidth = 40;
                // Column captions are adjusted after the data source is set, once the columns
                // exist.
                new MyGridColumnRenameHelper(gridView1);
            
            }


        /// <summary>
        /// Returns per-employee year-to-date taxable income and tax deducted, and sets
        /// RemainingMonth as a side effect.
        /// </summary>
        private DataTable ProcessedSalaryInformation()
        {
            // In both queries, the cutoff date subtracts three months from today, moves back to
            // the first of January of that year, and then adds three months. The result is the
            // first of April of the year in which the current fiscal year began. In February this
            // points to April of the previous calendar year. In May it points to April of the
            // current year.
            string sSqlStatement;
            // In the second query, the derived table turns the hundred component columns,
            // compntId001 to compntId100, into one row per component. Each row is tagged with its
            // column name as componentcode, so the join to t_sal_compnt_master on CompntId can
            // supply that component's Taxable flag and CompntType. A component whose name has no
            // master row drops out. A further component column would need its own union branch.
            // UNION, unlike UNION ALL, drops rows that are identical in every selected column.
            DataSet dsResult = null;

            // The batch returns two result sets. The first is read as the remaining-month count
            // and the second as per-employee totals, so their order must not change. Both filter
            // on the same status and the same current fiscal-year start date, which keeps the month count and
            // the totals over one period.
            sSqlStatement = @"Select 
	                    12- count(distinct month(SalaryPeriod))x
                    from
	                    t_doc_header 
                    join 
	                    t_doc_sal_amount_trans
                    on
	                    t_doc_header.UnitId = t_doc_sal_amount_trans.UnitId
	                    and t_doc_header.DocId = t_doc_sal_amount_trans.DocId
	                    and t_doc_header.DocType = t_doc_sal_amount_trans.DocType 
	                    and t_doc_header.DocNo  = t_doc_sal_amount_trans.DocNo
                    where
	                    t_doc_header.Status !=2 and SalaryPeriod >= dateadd(month, 3, dateadd(year, datediff(year, 0, dateadd(month, -3, getdate())), 0))
	

                    Select
	                    t_doc_sal_amount_trans.EmployeeId ,
	                    sum(case when isnull(Taxable,'') = 'Y' then Value else 0 end) ActualTaxableIncome,
	                    abs(sum(case when CompntType =  2  then Value else 0 end)) TaxDeducted	
                    from
	                    t_doc_header 
                    join
	                    (
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId001' as componentcode,compntId001 as Value from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId002' as componentcode,compntId002 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId003' as componentcode,compntId003 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId004' as componentcode,compntId004 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId005' as componentcode,compntId005 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId006' as componentcode,compntId006 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId007' as componentcode,compntId007 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId008' as componentcode,compntId008 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId009' as componentcode,compntId009 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId010' as componentcode,compntId010 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId011' as componentcode,compntId011 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId012' as componentcode,compntId012 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId013' as componentcode,compntId013 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId014' as componentcode,compntId014 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId015' as componentcode,compntId015 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId016' as componentcode,compntId016 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId017' as componentcode,compntId017 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId018' as componentcode,compntId018 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId019' as componentcode,compntId019 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId020' as componentcode,compntId020 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId021' as componentcode,compntId021 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId022' as componentcode,compntId022 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId023' as componentcode,compntId023 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId024' as componentcode,compntId024 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId025' as componentcode,compntId025 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId026' as componentcode,compntId026 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId027' as componentcode,compntId027 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId028' as componentcode,compntId028 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId029' as componentcode,compntId029 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId030' as componentcode,compntId030 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId031' as componentcode,compntId031 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId032' as componentcode,compntId032 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId033' as componentcode,compntId033 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId034' as componentcode,compntId034 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId035' as componentcode,compntId035 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId036' as componentcode,compntId036 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId037' as componentcode,compntId037 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId038' as componentcode,compntId038 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId039' as componentcode,compntId039 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId040' as componentcode,compntId040 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId041' as componentcode,compntId041 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId042' as componentcode,compntId042 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId043' as componentcode,compntId043 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId044' as componentcode,compntId044 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId045' as componentcode,compntId045 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId046' as componentcode,compntId046 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId047' as componentcode,compntId047 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId048' as componentcode,compntId048 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId049' as componentcode,compntId049 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId050' as componentcode,compntId050 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId051' as componentcode,compntId051 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId052' as componentcode,compntId052 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId053' as componentcode,compntId053 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId054' as componentcode,compntId054 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId055' as componentcode,compntId055 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId056' as componentcode,compntId056 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId057' as componentcode,compntId057 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId058' as componentcode,compntId058 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId059' as componentcode,compntId059 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId060' as componentcode,compntId060 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId061' as componentcode,compntId061 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId062' as componentcode,compntId062 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId063' as componentcode,compntId063 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId064' as componentcode,compntId064 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId065' as componentcode,compntId065 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId066' as componentcode,compntId066 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId067' as componentcode,compntId067 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId068' as componentcode,compntId068 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId069' as componentcode,compntId069 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId070' as componentcode,compntId070 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId071' as componentcode,compntId071 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId072' as componentcode,compntId072 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId073' as componentcode,compntId073 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId074' as componentcode,compntId074 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId075' as componentcode,compntId075 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId076' as componentcode,compntId076 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId077' as componentcode,compntId077 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId078' as componentcode,compntId078 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId079' as componentcode,compntId079 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId080' as componentcode,compntId080 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId081' as componentcode,compntId081 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId082' as componentcode,compntId082 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId083' as componentcode,compntId083 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId084' as componentcode,compntId084 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId085' as componentcode,compntId085 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId086' as componentcode,compntId086 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId087' as componentcode,compntId087 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId088' as componentcode,compntId088 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId089' as componentcode,compntId089 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId090' as componentcode,compntId090 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId091' as componentcode,compntId091 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId092' as componentcode,compntId092 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId093' as componentcode,compntId093 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId094' as componentcode,compntId094 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId095' as componentcode,compntId095 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId096' as componentcode,compntId096 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId097' as componentcode,compntId097 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId098' as componentcode,compntId098 from t_doc_sal_amount_trans
	                    union 
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId099' as componentcode,compntId099 from t_doc_sal_amount_trans
	                    union
	                    select UnitId , DocId , DocType , DocNo , SalaryPeriod,salarydays,EmployeeId,'CompntId100' as componentcode,compntId100 from t_doc_sal_amount_trans
	                    )t_doc_sal_amount_trans
                    on
	                    t_doc_header.UnitId = t_doc_sal_amount_trans.UnitId
	                    and t_doc_header.DocId = t_doc_sal_amount_trans.DocId
	                    and t_doc_header.DocType = t_doc_sal_amount_trans.DocType 
	                    and t_doc_header.DocNo  = t_doc_sal_amount_trans.DocNo
                    join
	                    t_sal_compnt_master
                    on
	                     componentcode = CompntId	 
                    where
	                    t_doc_header.Status !=2 and SalaryPeriod >= dateadd(month, 3, dateadd(year, datediff(year, 0, dateadd(month, -3, getdate())), 0))	
                    group by
	                    t_doc_sal_amount_trans.EmployeeId";

            // The statement carries no parameters; the profile id only chooses where it runs.
            dsResult = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sSqlStatement);
           
            
            // RemainingMonth is filled only here, from the first result set: twelve minus the
            // number of distinct calendar months that have a salary period on or after the start
            // of the current fiscal year in non-status-2 documents. Example: if salaries exist for April through
            // September, six distinct months give 12 - 6 = 6. Month numbers are counted without
            // the year, so the same month in two different years counts once. If no rows match,
            // the count is zero and RemainingMonth is 12.
            RemainingMonth = Convert.ToInt16(dsResult.Tables[0].Rows[0][0]);

            
            
            // Returns the second result set, which has one row per employee with at least one
            // matched component in the period. Components whose Taxable flag is null count as not
            // taxable. TaxDeducted is the absolute value of the summed CompntType 2 amounts:
            // stored values of -1,200 and -800 sum to -2,000 and are returned as 2,000. If the
            // service returns fewer than two tables, indexing here or at Tables[0] throws.
            return dsResult.Tables[1];
        
        }


    }
}
