/*
 * Builds a payslip report entirely in code, with a company and slip header, one table row per
 * earning and deduction pair, and a footer with net pay and its amount in words. The constructor
 * creates the bands and binds every label and cell to member paths with no data source of their
 * own, so all paths resolve against the report's DataSource. LoadReport supplies that source and
 * must be called before the report is rendered.
 */
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PrintToolCore.DataSources;

namespace PrintToolCore.Report
{
    /// <summary>
    /// Payslip layout (doc 30000083): company and slip header, earnings and deductions side by
    /// side, net pay with its amount in words.
    /// </summary>
    public class DocSalReport : XtraReport
    {
        private ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private PageHeaderBand PageHeader = new PageHeaderBand();
        private DetailBand Detail = new DetailBand();
        private ReportFooterBand ReportFooter = new ReportFooterBand();

        public DocSalReport()
        {
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            Font = new Font("Tahoma", 8.25F);
            ReportHeader.HeightF = 60F;
            // Label positions are absolute inside a 700-unit width, so header labels that sit side
            // by side must not overlap; DocSlNo starts at 500, where NameOnHeader ends.
            ReportHeader.Controls.Add(Label("CompanyInfo.Name", 0F, 0F, 700F, new Font("Tahoma", 12F, FontStyle.Bold)));
            ReportHeader.Controls.Add(Label("DocHeader.NameOnHeader", 0F, 22F, 500F, new Font("Tahoma", 10F, FontStyle.Bold)));
            ReportHeader.Controls.Add(Label("DocHeader.DocSlNo", 500F, 22F, 200F, null));
            ReportHeader.Controls.Add(Label("DocHeader.SalaryPeriod", 0F, 40F, 700F, null));
            PageHeader.HeightF = 20F;
            PageHeader.Controls.Add(Row(new string[] { "Earnings", "Amount", "Deductions", "Amount" }, null, FontStyle.Bold));
            Detail.HeightF = 18F;
            // DataMember below makes this bound row repeat once per DocumentSalDetail record.
            Detail.Controls.Add(Row(null, new string[] { "EarningName", "EarningValue", "DeductionName", "DeductionValue" }, FontStyle.Regular));
            ReportFooter.HeightF = 40F;
            XRLabel net = Label("DocHeader.NetPayAmount", 350F, 4F, 350F, new Font("Tahoma", 9F, FontStyle.Bold));
            // The format wraps the bound value, so a net pay of 1500 prints as "Net Pay : 1500".
            net.DataBindings[0].FormatString = "Net Pay : {0}";
            ReportFooter.Controls.Add(net);
            ReportFooter.Controls.Add(Label("DocHeader.AmountInWordsMillion", 0F, 22F, 700F, null));
            Bands.AddRange(new Band[] { ReportHeader, PageHeader, Detail, ReportFooter });
            DataMember = "DocumentSalDetail";
        }

        /// <summary>
        /// Height is always 18; a null Font leaves the label on the font it inherits from the
        /// report.
        /// </summary>
        private static XRLabel Label(string Member, float X, float Y, float Width, Font Font)
        {
            XRLabel label = new XRLabel() { LocationFloat = new DevExpress.Utils.PointFloat(X, Y), SizeF = new SizeF(Width, 18F) };
            if (Font != null) label.Font = Font;
            label.DataBindings.Add("Text", null, Member);
            return label;
        }

        /// <summary>
        /// Exactly one of Texts or Members is used, and whichever is used needs at least four
        /// entries. Equal weights split the 700 width into four columns of 175.
        /// </summary>
        private static XRTable Row(string[] Texts, string[] Members, FontStyle Style)
        {
            XRTable table = new XRTable() { SizeF = new SizeF(700F, 18F), Borders = BorderSide.All };
            XRTableRow row = new XRTableRow();
            for (int i = 0; i < 4; i++)
            {
                XRTableCell cell = new XRTableCell() { Weight = 1D, Font = new Font("Tahoma", 8.25F, Style) };
                // The "DocumentSalDetail." prefix matches the report's DataMember, so detail cells
                // advance with each record.
                if (Texts != null) cell.Text = Texts[i];
                else cell.DataBindings.Add("Text", null, "DocumentSalDetail." + Members[i]);
                // Columns 1 and 3 hold the amounts and are right-aligned.
                if (i % 2 == 1) cell.TextAlignment = TextAlignment.MiddleRight;
                row.Cells.Add(cell);
            }
            table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// This method sets only the data source; the bindings from the constructor pick up the new
        /// data when the report is next built.
        /// </summary>
        public void LoadReport(DocumentSalSource Ds)
        {
            DataSource = Ds;
        }
    }
}
