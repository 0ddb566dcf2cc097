/*
 * Fills a report for one employee from database queries, a caller-supplied investment table and a
 * grid view row. The constructor looks up the employee's details and the financial year id whose
 * range covers the given dates. It loads the investment rows into a binding source and sets
 * allowance labels from getallowance. It then copies tax figures from the grid row matching the
 * employee's position in DtEmployeeInvestmentDetail, and attaches two subreports built from the
 * employee id and financial year id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;


namespace Payroll.Form_16
{
    public partial class Form16 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Reused by the constructor, first for the financial-year query and then for the
        /// investment query.
        /// </summary>
        string Strsql;
        /// <summary>
        /// Holds the investment rows that become the bound Section80C list.
        /// </summary>
        DataSet DsForm16;

        /// <summary>
        /// Preconditions: EmployeeId must exist in t_employee_master and in
        /// DtEmployeeInvestmentDetail, or the [0] row lookups throw. StartDate and EndDate must
        /// parse with Convert.ToDateTime under the current culture.
        /// </summary>
        public Form16(string EmployeeId, DataTable DtEmployeeInvestmentDetail, GridView GridView, string StartDate, string EndDate, double Section_87)
        {

           



            InitializeComponent();
            
            // SqlEscape doubles any apostrophe in EmployeeId so it stays inside the quoted
            // literal.
            string Strsql1 = string.Format(@" select 
	                                            (EmployeeFirstName +' ' + EmployeeMidName + ' ' + EmployeeLastName )EmployeeName,
	                                            Designation , PanNo,Gender
                                             from 
	                                            t_employee_master where EmployeeId='{0}'", SqlEscape(EmployeeId));

            DataSet ds1 = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, Strsql1);

            // Only the first returned row is read; an empty result throws here.
            xrLabel96.Text = ds1.Tables[0].Rows[0]["EmployeeName"].ToString();
            xrLabel95.Text = Convert.ToString(ds1.Tables[0].Rows[0]["Designation"]);
            xrLabel88.Text = Convert.ToString(ds1.Tables[0].Rows[0]["PanNo"]);
            xrLabel87.Text = Convert.ToString(ds1.Tables[0].Rows[0]["Gender"]);


            // Built from EndDate's year and the next year, e.g. an EndDate in 2015 gives
            // "2015-2016".
            xrLabel47.Text = Convert.ToString(Convert.ToDateTime(EndDate).Year) + "-" + Convert.ToString(Convert.ToDateTime(EndDate).Year + 1);

            // Day-month-year without zero padding, e.g. 1 April 2014 becomes "1-4-2014".
            xrLabel15.Text = Convert.ToString(Convert.ToDateTime(StartDate).Day)
                           + "-" + Convert.ToString(Convert.ToDateTime(StartDate).Month)
                           + "-" + Convert.ToString(Convert.ToDateTime(StartDate).Year);

            xrLabel12.Text = Convert.ToString(Convert.ToDateTime(EndDate).Day)
                + "-" + Convert.ToString(Convert.ToDateTime(EndDate).Month)
                + "-" + Convert.ToString(Convert.ToDateTime(EndDate).Year);

            // Picks the year definition whose range covers both dates, passed as year/month/day
            // text such as "2014/4/1".
            Strsql = string.Format(@"select 
                                          fyd_fin_yr_id  
                                    from 
                                          t_fa_fin_yr_defn where fyd_cur_fin_yr_from <= '{0}' and fyd_cur_fin_yr_to >='{1}'",

                                           Convert.ToString(Convert.ToDateTime(StartDate).Year) + "/" +
                                           Convert.ToString(Convert.ToDateTime(StartDate).Month) + "/" +
                                           Convert.ToString(Convert.ToDateTime(StartDate).Day),
                                           Convert.ToString(Convert.ToDateTime(EndDate).Year) + "/" +
                                           Convert.ToString(Convert.ToDateTime(EndDate).Month) + "/" +
                                           Convert.ToString(Convert.ToDateTime(EndDate).Day));

            // Takes the first column of the first row; if no year range covers the dates this
            // throws.
            string FinancilaYear = Convert.ToString
                                           (Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, Strsql)
                                           .Tables[0].Rows[0][0]);

            // Selects rows with refseqno '3'. Each name is prefixed with "(", the udf result for
            // its ROW_NUMBER, and ") ". DeductibleAmount is InvestmentAmount minus QualifyAmount.
            Strsql = @"select '('+dbo.udf_ConvertIntToRoman(ROW_NUMBER()over(order by Employeeid))+') ' +InvestmentName InvestmentName ,InvestmentAmount as GrossAmount,
                        InvestmentAmount- QualifyAmount as DeductibleAmount		from t_investment_detail where refseqno='3' and EmployeeId='" + SqlEscape(EmployeeId) + "' and FinancialYear='" + SqlEscape(FinancilaYear) + "'";

            DsForm16 = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, Strsql);
            Form16DataElements objFormDataElement = new Form16DataElements();

            // Columns are read by position 0, 1, 2, which must match the select order above; every
            // value is kept as a string.
            foreach (DataRow dr in DsForm16.Tables[0].Rows)
            {
                Section80C objSection80C = new Section80C();
                objSection80C.InvestmentName = Convert.ToString(dr[0]);
                objSection80C.GrossAmount = Convert.ToString(dr[1]);
                objSection80C.DeductibleAmount = Convert.ToString(dr[2]);

                objFormDataElement.FieldAllowanceToDeduct.Add(objSection80C);
            }
            // Cleared before assignment so the report binds only to this employee's object.
            bindingSource1.Clear();
            bindingSource1.DataSource = objFormDataElement;

            // Section 1 Calculation 


            DataTable DtAllowance = getallowance(EmployeeId, FinancilaYear);

            // Only three trimmed first-column names are matched; other rows are ignored, and a
            // later row with the same name overwrites an earlier one.
            foreach (DataRow dr in DtAllowance.Rows)
            {

                if (dr.ItemArray[0].ToString().Trim() == "Conveyance")
                    xrLabel_AllowanceConveyanceVal.Text = Convert.ToString(dr["Rs"]);
                if (dr.ItemArray[0].ToString().Trim() == "Medical Reimbursement")
                    xrLabelAllowanceMedical.Text = Convert.ToString(dr["Rs"]);
                if (dr.ItemArray[0].ToString().Trim() == "Interest on Home Loan")
                    xrLabel_InterestOnHomeLoan.Text = Convert.ToString(dr["Rs"]);

            }


            // Labels with no matching row become "0" so the Convert.ToDecimal sum below does not
            // throw a FormatException on empty text.
            if (xrLabel_AllowanceConveyanceVal.Text.Trim() == "")
                xrLabel_AllowanceConveyanceVal.Text = "0";
            if (xrLabelAllowanceMedical.Text.Trim() == "")
                xrLabelAllowanceMedical.Text = "0";
            if (xrLabel_InterestOnHomeLoan.Text.Trim() == "")
                xrLabel_InterestOnHomeLoan.Text = "0";




            //Section 16 Calculation

            // Get row handle by value from DT.
            int rowHandle = DtEmployeeInvestmentDetail.Rows.IndexOf(
                DtEmployeeInvestmentDetail.Select("EmployeeId='"+EmployeeId+"'")[0]);

            // Gross is shown in two labels. Convert.ToInt64 rounds to the nearest even integer for
            // halves, e.g. 1234.5 gives 1234.
            xrLabel1.Text = Convert.ToString(
                Convert.ToInt64(DtEmployeeInvestmentDetail.Select("EmployeeId='" + EmployeeId + "'")[0]["Gross"]));
            xrLabel42.Text = Convert.ToString(
                Convert.ToInt64(DtEmployeeInvestmentDetail.Select("EmployeeId='" + EmployeeId + "'")[0]["Gross"]));


            // rowHandle is the row's index in DtEmployeeInvestmentDetail, used directly as a
            // GridView handle, so the grid must list that table's rows in the same order. HRA is
            // zero when RentDeducted is empty; otherwise it is the HRAExempted value.
            if (Convert.ToString(GridView.GetRowCellValue(rowHandle, "RentDeducted")) == "")
                xrLabelAllowanceHRAVal.Text = "0";
            else
                xrLabelAllowanceHRAVal.Text = Convert.ToString(Convert.ToInt64(GridView.GetRowCellValue(rowHandle, "HRAExempted")));
            // The other-allowance figure is always zero, but it still takes part in the total
            // below.
            xrLabel_AllowanceOtherVal.Text = "0";

            // Total of other, home loan interest, HRA, conveyance and medical, with integer
            // truncation at each nesting level. E.g. 0 + 0 + 1200 + 800 + 500 gives "2500".
            xrLabel85.Text = Convert.ToString(Convert.ToInt64(Convert.ToDecimal(xrLabel_AllowanceOtherVal.Text) +
            Convert.ToInt64(Convert.ToDecimal(xrLabel_InterestOnHomeLoan.Text) +
            Convert.ToInt64(Convert.ToDecimal(xrLabelAllowanceHRAVal.Text) + Convert.ToDecimal(xrLabel_AllowanceConveyanceVal.Text) +
            Convert.ToInt64(Convert.ToDecimal(xrLabelAllowanceMedical.Text))))));

            // The grid column name includes the parentheses and hyphen exactly as written.
            xrLabel_3Total.Text = Convert.ToString(Convert.ToInt64(GridView.GetRowCellValue(rowHandle, "Balance(Gross-Allowance)")));
            // Passed in by the caller and shown unrounded.
            xrLabel127.Text = Convert.ToString(Section_87);

            //Section 3 Calculation

            xrLabel_5Total.Text = "";
            // Zero is shown as blank, otherwise the integer value, e.g. 0 gives "" and 250000
            // gives "250000". A null cell converts to 0, so it is also blank.
            xrLabel_6Total.Text = Convert.ToString(Convert.ToInt64(GridView.GetRowCellValue(rowHandle, "IncomeUnderHeadSalaries"))) == "0" ? "" : Convert.ToString(Convert.ToInt64(GridView.GetRowCellValue(rowHandle, "IncomeUnderHeadSalaries")));
            xrLabel_8Total.Text = Convert.ToString(Convert.ToInt64(GridView.GetRowCellValue(rowHandle, "GrossTotalIncome"))) == "0" ? "" : Convert.ToString(Convert.ToInt64(GridView.GetRowCellValue(rowHandle, "GrossTotalIncome")));
            // Gross and deductible for 80-CCC show the same column value, blank when zero.
            xrLabel_80CCCGross.Text 
                = Convert.ToString(
                Convert.ToInt64(DtEmployeeInvestmentDetail.Select("EmployeeId='" + EmployeeId + "'")[0]["80-CCC"])) == "0" ? "" : 
                Convert.ToString(
                Convert.ToInt64(DtEmployeeInvestmentDetail.Select("EmployeeId='" + EmployeeId + "'")[0]["80-CCC"]));
            xrLabel_80CCCDeductible .Text 
                = Convert.ToString(
                Convert.ToInt64(DtEmployeeInvestmentDetail.Select("EmployeeId='" + EmployeeId + "'")[0]["80-CCC"])) == "0" ? "" : 
                Convert.ToString(
                Convert.ToInt64(DtEmployeeInvestmentDetail.Select("EmployeeId='" + EmployeeId + "'")[0]["80-CCC"]));
            // Same pattern as 80-CCC, using the 80-CCD column for both labels.
            xrLabel_80CCdGross.Text 
                = Convert.ToString(
                Convert.ToInt64(DtEmployeeInvestmentDetail.Select("EmployeeId='" + EmployeeId + "'")[0]["80-CCD"])) == "0" ? "" : 
                Convert.ToString(
                Convert.ToInt64(DtEmployeeInvestmentDetail.Select("EmployeeId='" + EmployeeId + "'")[0]["80-CCD"]));
            xrLabel_80CCDDeductible .Text 
                = Convert.ToString(
                Convert.ToInt64(DtEmployeeInvestmentDetail.Select("EmployeeId='" + EmployeeId + "'")[0]["80-CCD"])) == "0" ? "" :
                Convert.ToString(Convert.ToInt64(DtEmployeeInvestmentDetail.Select("EmployeeId='" + EmployeeId + "'")[0]["80-CCD"]));
            
            // Blank when zero, like the other optional totals.
            xrLabel_10Total.Text = Convert.ToString(Convert.ToInt64(GridView.GetRowCellValue(rowHandle, "AggregateAmtOtherVIA"))) == "0" ? "" : Convert.ToString(Convert.ToInt64(GridView.GetRowCellValue(rowHandle, "AggregateAmtOtherVIA")));
            
            xrLabel_11Total.Text = Convert.ToString(Convert.ToInt64(GridView.GetRowCellValue(rowHandle, "TotalIncome"))) == "0" ? "" : Convert.ToString(Convert.ToInt64(GridView.GetRowCellValue(rowHandle, "TotalIncome")));
            // Unlike the totals above, the tax lines show "0" rather than blank.
            xrLabel_12Total.Text = Convert.ToString(Convert.ToInt64(GridView.GetRowCellValue(rowHandle, "TaxOnTotalIncome")));
            xrLabel_13Total.Text = Convert.ToString(Convert.ToInt64(GridView.GetRowCellValue(rowHandle, "EducationCess@3% onTax")));
            xrLabel_14Total.Text = Convert.ToString(Convert.ToInt64(GridView.GetRowCellValue(rowHandle, "TaxPayable")));
            xrLabel_15Total.Text = "0";
            xrLabel_16Total.Text = Convert.ToString(Convert.ToInt64(GridView.GetRowCellValue(rowHandle, "TaxPayable")));
            // Uses the label's designer text as a format string; its {0} placeholder becomes
            // "30-04-" plus EndDate's year, e.g. "30-04-2015".
            xrLabel82.Text = string.Format(xrLabel82.Text, "30-04-" + Convert.ToString(Convert.ToDateTime(EndDate).Year));

            // Each subreport is cleared and then given a new instance keyed by the employee id and
            // financial year id.
            xrSubreportFrm16.ReportSource = null;
            xrSubreportFrm16.ReportSource = new XtraSubReportForm16(EmployeeId, FinancilaYear);

            xrSubreportOtherDetail.ReportSource = null;
            xrSubreportOtherDetail.ReportSource = new XtraSubReportForm16OtherDetailSection(EmployeeId, FinancilaYear);

        }


        /// <summary>
        /// Returns allowance rows with SeqNo 1, 11 or 14 under 'Tax Investment', merging
        /// consecutive rows with the same trimmed name by summing Rs. Only adjacent duplicates
        /// merge, since the query has no ORDER BY. No rows gives a table with no columns, and any
        /// exception gives null.
        /// </summary>
        private DataTable getallowance(string EmployeeId , string FinancilaYear)
        {
            try
            {
                string Strsql = string.Format(@"select InvestmentName Allowance ,InvestmentAmount as Rs
                                            from t_investment_detail
                                            join
                                            t_optentities_value_defn
                                            on
                                            t_investment_detail.RefSeqNo = t_optentities_value_defn.SeqNo
	                                        where 
	                                        t_optentities_value_defn.EntityId = 'Tax Investment'
	                                        and t_optentities_value_defn.SeqNo  in ('1','11','14')
	                                        and EmployeeId='{0}' and FinancialYear='{1}'", SqlEscape(EmployeeId), SqlEscape(FinancilaYear));

                DataSet DsAllowance = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, Strsql);
                DataTable DtAllowance = new DataTable();
                DataRow dtnew = null;
                DataRow PrvRow = null;
                foreach (DataRow dr in DsAllowance.Tables[0].Rows)
                {
                    // Columns are added lazily on the first row, which is why an empty result has
                    // no columns.
                    if (!DtAllowance.Columns.Contains("Allowance"))
                    {
                        DtAllowance.Columns.Add("Allowance", typeof(string));
                        DtAllowance.Columns.Add("Rs", typeof(Int64));
                    }
                    // The first source row always starts a new output row. E.g. ("Conveyance",
                    // 800), ("Conveyance", 400), ("Medical Reimbursement", 500) yields Conveyance
                    // 1200 and Medical Reimbursement 500.
                    if (DsAllowance.Tables[0].Rows.IndexOf(dr) == 0)
                    {
                        dtnew = DtAllowance.NewRow();
                        dtnew["Allowance"] = dr["Allowance"].ToString();
                        dtnew["Rs"] = Convert.ToInt64(dr["Rs"]);
                        DtAllowance.Rows.Add(dtnew);
                        PrvRow = dr;
                    }
                    else
                    {
                        // Compares against the previous source row, not against all output rows.
                        if (dr.ItemArray[0].ToString().Trim() == PrvRow.ItemArray[0].ToString().Trim())
                        {
                            // Adds to the current output row in place; dtnew always points to the
                            // last row added.
                            DtAllowance.Rows[DtAllowance.Rows.IndexOf(dtnew)]["Rs"] = Convert.ToInt64(dtnew["Rs"]) + Convert.ToInt64(dr["Rs"]);
                            PrvRow = dr;
                        }
                        else
                        {
                            dtnew = DtAllowance.NewRow();
                            dtnew["Allowance"] = dr["Allowance"].ToString();
                            dtnew["Rs"] = Convert.ToInt64(dr["Rs"]);
                            DtAllowance.Rows.Add(dtnew);
                            PrvRow = dr;
                        }
                    }
                }
                return DtAllowance;
            }
            catch (Exception)
            {
                // Any failure, such as a query error or a non-numeric Rs, is swallowed and
                // reported as null.
                return null;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets the base report
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }


}
