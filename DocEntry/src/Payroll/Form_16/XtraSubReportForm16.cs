using System.Data;
using DevExpress.XtraReports.UI;
using Reckoner.References;

namespace Payroll.Form_16
{
    /// <summary>
    /// Part A of Form 16: the employee's processed salary months of the financial year with the
    /// taxable amount and the tax deducted (pre-query "Form16PartA": P_PARTYID employee,
    /// P_DOCSLNO financial year; columns Period, TaxableAmount, TaxDeducted).
    /// </summary>
    public class XtraSubReportForm16 : XtraReport
    {
        public XtraSubReportForm16(string EmployeeId, string FinancialYear)
        {
            Form16SubReport.Build(this, Current.GetPreQueryData(Current.Profileid, Current.CompId, Current.UnitId, "30000083", "0000", FinancialYear, EmployeeId, "Form16PartA", 0).Tables[0]);
        }
    }

    /// <summary>
    /// Other details of Form 16: the employee's other Chapter VI-A declarations of the year
    /// (pre-query "Form16OtherDetail"; columns InvestmentName, GrossAmount, QualifyAmount,
    /// DeductibleAmount).
    /// </summary>
    public class XtraSubReportForm16OtherDetailSection : XtraReport
    {
        public XtraSubReportForm16OtherDetailSection(string EmployeeId, string FinancialYear)
        {
            Form16SubReport.Build(this, Current.GetPreQueryData(Current.Profileid, Current.CompId, Current.UnitId, "30000083", "0000", FinancialYear, EmployeeId, "Form16OtherDetail", 0).Tables[0]);
        }
    }

    /// <summary>A header row of column captions and a detail row of cells bound to the table's columns.</summary>
    internal static class Form16SubReport
    {
        internal static void Build(XtraReport Report, DataTable Dt)
        {
            ReportHeaderBand Header = new ReportHeaderBand { HeightF = 20F };
            DetailBand Detail = new DetailBand { HeightF = 20F };
            float Width = 760F / System.Math.Max(1, Dt.Columns.Count), X = 0F;
            foreach (DataColumn Dc in Dt.Columns)
            {
                Header.Controls.Add(new XRLabel { Text = Dc.ColumnName, LocationFloat = new DevExpress.Utils.PointFloat(X, 0F), SizeF = new System.Drawing.SizeF(Width, 20F) });
                XRLabel Cell = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(X, 0F), SizeF = new System.Drawing.SizeF(Width, 20F) };
                Cell.DataBindings.Add(new XRBinding("Text", null, Dc.ColumnName));
                Detail.Controls.Add(Cell);
                X += Width;
            }
            Report.Bands.AddRange(new Band[] { Header, Detail });
            Report.DataSource = Dt;
        }
    }
}
