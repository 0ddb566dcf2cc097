/*
 * Prints any DataTable as a bordered grid under a heading of company, title and filter lines. The
 * constructor builds the bands with a placeholder layout 700 wide. LoadReport then fits the
 * heading to the printable width, adds one header cell and one bound detail cell per column, and
 * binds the table. The header table sits in the page header, so it repeats on each page, while the
 * detail row repeats once per data row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace PrintToolCore.Report
{
    /// <summary>
    /// Generic list layout of a report's rows: company and title, the filters, one column per field
    /// of the table (wider tables print landscape).
    /// </summary>
    public class ListReportReport : XtraReport
    {
        protected ReportHeaderBand ReportHeader = new ReportHeaderBand();
        protected PageHeaderBand PageHeader = new PageHeaderBand();
        protected DetailBand Detail = new DetailBand();
        protected XRLabel lblCompany = new XRLabel();
        protected XRLabel lblTitle = new XRLabel();
        protected XRLabel lblFilters = new XRLabel();

        public ListReportReport()
        {
            Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            Font = new Font("Tahoma", 8.25F);
            lblCompany.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            lblTitle.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            lblCompany.SizeF = new SizeF(700F, 22F);
            lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24F);
            lblTitle.SizeF = new SizeF(700F, 18F);
            lblFilters.LocationFloat = new DevExpress.Utils.PointFloat(0F, 44F);
            lblFilters.SizeF = new SizeF(700F, 15F);
            // Multiline with CanGrow lets the filter label grow past its set height when its lines
            // need more room.
            lblFilters.Multiline = true;
            lblFilters.CanGrow = true;
            ReportHeader.HeightF = 62F;
            ReportHeader.Controls.AddRange(new XRControl[] { lblCompany, lblTitle, lblFilters });
            PageHeader.HeightF = 20F;
            Detail.HeightF = 18F;
            Bands.AddRange(new Band[] { ReportHeader, PageHeader, Detail });
        }

        /// <summary>
        /// Lays out the table's columns and binds its rows; FilterInfo lines print under the title.
        /// </summary>
        public void LoadReport(DataTable DtSource, Dictionary<string, string> FilterInfo)
        {
            // More than eight columns prints landscape. This is set before width is taken from
            // PageWidth, so the width follows the chosen orientation.
            Landscape = DtSource.Columns.Count > 8;
            float width = PageWidth - Margins.Left - Margins.Right;
            List<string> filters = new List<string>();
            // A null FilterInfo, or an entry with an empty value, adds no line. A key
            // ":Branch_Code" with value "7" becomes "Branch Code : 7".
            if (FilterInfo != null)
                foreach (KeyValuePair<string, string> f in FilterInfo)
                    if (!string.IsNullOrEmpty(f.Value))
                        filters.Add(f.Key.TrimStart(':').Replace('_', ' ') + " : " + f.Value);
            // A table named by the data server's default ("Table1") has no title to show.
            if (string.IsNullOrEmpty(lblTitle.Text) && !System.Text.RegularExpressions.Regex.IsMatch(DtSource.TableName, "^Table[0-9]*$"))
                lblTitle.Text = DtSource.TableName;
            lblFilters.Text = string.Join(Environment.NewLine, filters);
            // Company and title both take the printable width and the title's height of 18, so the
            // company label shrinks from 22.
            lblCompany.SizeF = lblTitle.SizeF = new SizeF(width, lblTitle.SizeF.Height);
            // Each filter line gets 15, with at least 15. Three filters give 45, and the header
            // below becomes 46 + 45 = 91.
            lblFilters.SizeF = new SizeF(width, Math.Max(15F, 15F * filters.Count));
            ReportHeader.HeightF = 46F + lblFilters.SizeF.Height;

            XRTable header = new XRTable(), rows = new XRTable();
            XRTableRow headerRow = new XRTableRow(), dataRow = new XRTableRow();
            foreach (DataColumn col in DtSource.Columns)
            {
                // Any column type other than string, DateTime or bool counts as numeric and is
                // right-aligned.
                bool number = col.DataType != typeof(string) && col.DataType != typeof(DateTime) && col.DataType != typeof(bool);
                XRTableCell h = new XRTableCell() { Text = col.ColumnName, Font = new Font("Tahoma", 8.25F, FontStyle.Bold), Weight = 1D };
                XRTableCell d = new XRTableCell() { Weight = 1D };
                // Dates print as dd/MM/yyyy and non-integer numbers with two decimals, so 12.5
                // prints as 12.50. Int, long, string and bool columns bind unformatted.
                d.DataBindings.Add("Text", null, col.ColumnName, col.DataType == typeof(DateTime) ? "{0:dd/MM/yyyy}" : (number && col.DataType != typeof(int) && col.DataType != typeof(long) ? "{0:0.00}" : null));
                if (number) h.TextAlignment = d.TextAlignment = TextAlignment.MiddleRight;
                headerRow.Cells.Add(h);
                dataRow.Cells.Add(d);
            }
            header.Rows.Add(headerRow);
            rows.Rows.Add(dataRow);
            header.Borders = rows.Borders = BorderSide.All;
            header.SizeF = new SizeF(width, 20F);
            rows.SizeF = new SizeF(width, 18F);
            PageHeader.Controls.Add(header);
            Detail.Controls.Add(rows);
            DataSource = DtSource;
            // The table itself is the source, so no member name is needed.
            DataMember = "";
        }
    }
}
