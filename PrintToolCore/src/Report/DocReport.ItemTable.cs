/*
 * Lays out the report's item table for a chosen column count from six to ten. It fills the header
 * captions, sizes every cell as a fraction of the printable width, and deletes the cells of unused
 * columns from the header, data and footer tables together. Each first-row detail cell is bound to
 * a DocumentDetails field named by the caller, and its alignment comes from matching that name
 * against two fixed name strings. A second detail row is bound from a separate name list, and
 * footer cells get report-wide running summaries where a field name is given. All table edits sit
 * between BeginInit and EndInit, and the column boundary offsets are passed to createCrossBandLine
 * only after EndInit.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace PrintToolCore.Report
{
    public partial class DocReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// maxCol selects one of five fixed layouts, 6 to 10 columns. Any other value skips the
        /// layout branches but still runs the HSN removal, EndInit and the boundary calls at the
        /// end. ProdTableHeader gives the captions, ProdTableDetail and subColName give field names
        /// for the first and second detail rows, and SummryItemList gives footer summary fields.
        /// Each list is read by position, so position i must describe the i-th visible column from
        /// the left, and the last position read goes to the total column.
        /// </summary>
        public void tblSetting(int maxCol, List<string> ProdTableHeader, List<string> ProdTableDetail, List<string> SummryItemList, List<string> subColName)
        {
            // One try wraps the whole method, and its catch discards any exception. A list shorter
            // than maxCol throws on indexing part way through a branch. Changes already made stay
            // in place, and the later steps, EndInit and the boundary calls included, do not run.
            try
            {
                double wid;
                // Printable width is the page width minus both margins and a further 4.5 report
                // units. Example: PageWidth 850 with 50 on each side gives 850 - 50 - 50 - 4.5 =
                // 745.5. That value is used as the base for the worked widths in the comments
                // below.
                wid = PageWidth - Margins.Left - Margins.Right - 4.5;
                // Field names listed here get MiddleRight in the first alignment pass, whatever
                // the variable name says. The test is String.Contains on the whole
                // semicolon-joined string, so it matches any substring, not whole entries. Rate is
                // found inside NetRate and Tax inside Taxable, so both would be right aligned. The
                // comparison is ordinal and case-sensitive, so quantity in lower case does not
                // match Quantity.
                string leftAlign_Content = "BasePrice;Taxable;TaxAmount;TotalAmount;NetRate;GrandTotalAmount;Amount;Quantity";
                // Field names listed here get MiddleLeft in the second alignment pass, which runs
                // after the first and so overrides it. The same substring rule applies: a field
                // named Date is found inside RequiredDate and ends left aligned, and Name is found
                // inside EntityName.
                string centerAlign_Header = "EntityName;EntityDesc;RequiredDate;DeliveryDate;OtherDate;Remarks;CostCenter;RefDocName1;DetEntRemarks";
                // pgwidth holds the printable width as a float on the instance. Every WidthF
                // assignment below is a fraction of it, so it must be set before any branch runs.
                pgwidth = (float)wid;
                // BeginInit on all three tables brackets the resizing and column deletions. The
                // matching EndInit calls come only after the branches and the HSN removal, so
                // every change in between is applied together.
                tblData.BeginInit();
                tblHeader.BeginInit(); tblFooter.BeginInit();
                // Header and footer row heights are fixed for every layout, 30 units for the
                // caption row and 18 for the summary row. Widths change per layout, but these do
                // not.
                tblHeader.HeightF = 30; 
                tblFooter.HeightF = 18;
                // The footer table is made visible on every call, whether or not any summary field
                // name is supplied.
                tblFooter.Visible = true;
                // The data and header tables are stretched to the full printable width here,
                // before the branch. This is why the nine- and ten-column branches, which do not
                // set these widths again, still get pgwidth. tblFooter's overall width is not
                // assigned in this method.
                tblData.WidthF = pgwidth;
                tblHeader.WidthF = pgwidth;
                // Declared once and assigned inside a branch. Each footer cell that shows a total
                // gets its own newly created XRSummary, built with the same format and running
                // scope.
                XRSummary summary1, summary2, summary3, summary4, summary5, summary6, summary7, summary8, summary9, summary10;
                // The description cell uses Arial 8 in every layout. It is set before the branch,
                // so it also applies when maxCol matches none of them.
                tcd_descrip.Font = new Font("Arial", 8f);
                // Six-column layout: serial number, description, unit, quantity, one extra column
                // ex1, and total. Columns ex2 to ex5 are deleted so only these six remain, and HSN
                // is removed after the branches for all layouts.
                if (maxCol == 6)
                {
                    tblData.WidthF = pgwidth;
                    tblHeader.WidthF = pgwidth;

                    // Captions are filled in order from ProdTableHeader[0] to [5]. In each layout
                    // the last caption lands on tch_total, so a caller switching layouts must move
                    // the total's caption to the new last index.
                    tch_slno.Text = ProdTableHeader[0];
                    tch_descrip.Text = ProdTableHeader[1];
                    tch_unit.Text = ProdTableHeader[2];
                    tch_qty.Text = ProdTableHeader[3];
                    tch_ex1.Text = ProdTableHeader[4];
                    tch_total.Text = ProdTableHeader[5];

                    // Each column has four cells kept at one width: the header cell (tch_), the
                    // first detail row (tcd_), the second detail row, and the footer cell (tcf).
                    // The three tables line up only while all four match, so change them together.
                    // The serial column is 0.06 of pgwidth, 44.73 units when pgwidth is 745.5.
                    tch_slno.WidthF = 0.06f * pgwidth;
                    tcd_slno.WidthF = 0.06f * pgwidth;
                    tcd_slno_2.WidthF = 0.06f * pgwidth;
                    tcf1.WidthF = 0.06f * pgwidth;
                    // The description column takes whatever the fixed columns leave, 0.595 of
                    // pgwidth in this layout. With pgwidth 745.5 that is about 443.57 units, and
                    // the same width goes to tcd_remarks below it and to tcf2 in the footer.
                    tch_descrip.WidthF = 0.595f * pgwidth;
                    tcd_descrip.WidthF = 0.595f * pgwidth;
                    tcd_remarks.WidthF = 0.595f * pgwidth;
                    tcf2.WidthF = 0.595f * pgwidth;
                    // Unit is 0.07 of pgwidth in every layout, about 52.19 units at 745.5.
                    tch_unit.WidthF = 0.07f * pgwidth;
                    tcd_unit.WidthF = 0.07f * pgwidth;
                    tcd_unit1.WidthF = 0.07f * pgwidth;
                    tcf3.WidthF = 0.07f * pgwidth;
                    // Quantity is 0.09 here, about 67.10 units at 745.5. Only the eight-column
                    // layout gives it a different share.
                    tch_qty.WidthF = 0.09f * pgwidth;
                    tcd_qty.WidthF = 0.09f * pgwidth;
                    tcd_qty1.WidthF = 0.09f * pgwidth;
                    tcf4.WidthF = 0.09f * pgwidth;
                    // ex1 takes 0.1 of pgwidth here, 74.55 units at 745.5.
                    tch_ex1.WidthF = 0.1f * pgwidth;
                    tcd_ex1.WidthF = 0.1f * pgwidth;
                    tcd_ex1_1.WidthF = 0.1f * pgwidth;
                    tcf5.WidthF = 0.1f * pgwidth;
                    // The total column keeps 0.12 of pgwidth in every layout, 89.46 units at
                    // 745.5. The six fractions in this layout add to 1.035, the same sum every
                    // other layout reaches. Each extra column in the wider layouts is paid for by
                    // shrinking the description.
                    tch_total.WidthF = 0.12f * pgwidth;
                    tcd_total.WidthF = 0.12f * pgwidth;
                    tcd_total_1.WidthF = 0.12f * pgwidth;
                    tcf_total.WidthF = 0.12f * pgwidth;

                    // Unused columns are removed from all three tables in one step per column,
                    // which keeps their column counts equal and the remaining cells aligned. The
                    // deletions run after the widths are set and before EndInit.
                    tblHeader.DeleteColumn(tch_ex2); tblData.DeleteColumn(tcd_ex2); tblFooter.DeleteColumn(tcf6);
                    tblHeader.DeleteColumn(tch_ex3); tblData.DeleteColumn(tcd_ex3); tblFooter.DeleteColumn(tcf7);
                    tblHeader.DeleteColumn(tch_ex4); tblData.DeleteColumn(tcd_ex4); tblFooter.DeleteColumn(tcf8);
                    tblHeader.DeleteColumn(tch_ex5); tblData.DeleteColumn(tcd_ex5); tblFooter.DeleteColumn(tcf9);

                    // Each first-row detail cell binds its Text to DocumentDetails plus the given
                    // field name, with a null data source argument, so the path is resolved
                    // against the report's own data source. ProdTableDetail[i] feeds the i-th
                    // visible column. For example, Quantity at index 3 binds tcd_qty to
                    // DocumentDetails.Quantity.
                    tcd_slno.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]  { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[0]) });
                    tcd_descrip.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]  { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[1]) });
                    tcd_unit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]  { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[2]) });
                    tcd_qty.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]  { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[3]) });
                    tcd_ex1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]  { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[4]) }); ;
                    tcd_total.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]  { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[5]) }); ;

                    // First alignment pass. A field name found in leftAlign_Content sets the cell
                    // to MiddleRight, and any other name sets MiddleCenter, so every first-row
                    // cell gets a value here. Example: TotalAmount gives MiddleRight, and
                    // EntityName gives MiddleCenter until the next pass changes it.
                    if (leftAlign_Content.Contains(ProdTableDetail[0]))
                        tcd_slno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    else tcd_slno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[1])) 
                        tcd_descrip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    else tcd_descrip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[2]))
                        tcd_unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    else tcd_unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[3]))
                        tcd_qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    else tcd_qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[4])) 
                        tcd_ex1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    else tcd_ex1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[5])) 
                        tcd_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    else tcd_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    // Second pass, run after the first so it can override it. A field found in
                    // centerAlign_Header is switched to MiddleLeft. EntityName ends MiddleLeft,
                    // TotalAmount stays MiddleRight, and a name in neither string, such as Unit,
                    // stays MiddleCenter. A name matching both strings ends MiddleLeft because
                    // this pass runs last.
                    if (centerAlign_Header.Contains(ProdTableDetail[0])) 
                        tcd_slno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[1])) 
                        tcd_descrip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[2])) 
                        tcd_unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[3])) 
                        tcd_qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[4])) 
                        tcd_ex1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[5])) 
                        tcd_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

                    // The second detail row is bound from subColName by the same positions, with
                    // index 1 going to tcd_remarks under the description. This method sets no
                    // alignment on these cells, so they keep whatever alignment they already have.
                    tcd_slno_2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]  { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[0]) });
                    tcd_remarks.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]  { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[1]) });
                    tcd_unit1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]  { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[2]) });
                    tcd_qty1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]  { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[3]) });
                    tcd_ex1_1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]  { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[4]) });
                    tcd_total_1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]  { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[5]) });

                    // Footer totals. Each summary uses the pattern {0:0,0.00} and runs over the
                    // whole report rather than per group or page. Under a culture with comma
                    // grouping and a dot decimal, 1234.5 prints as 1,234.50. A value of 5 prints
                    // as 05.00, because 0,0 requires at least two integer digits.
                    summary1 = new XRSummary(); summary1.FormatString = "{0:0,0.00}"; summary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    // The footer binding is added in every case. Only attaching the summary on the
                    // next line depends on the field name.
                    this.tcf1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[0]) });
                    // A null or empty name leaves tcf1 with only its binding and no summary. A
                    // non-empty name makes the cell show the report-wide running summary of that
                    // field.
                    if (!string.IsNullOrEmpty(SummryItemList[0])) tcf1.Summary = summary1;
                    summary2 = new XRSummary(); summary2.FormatString = "{0:0,0.00}"; summary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report; summary3 = new XRSummary(); summary3.FormatString = "{0:0,0.00}"; summary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    // From tcf3 on, each footer cell reads SummryItemList at the same index as its
                    // column, so [2] sits under unit, [3] under quantity, and so on.
                    this.tcf3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[2]) });
                    if (!string.IsNullOrEmpty(SummryItemList[2])) tcf3.Summary = summary3;
                    // Quantity footer, index 3, built the same way as the others.
                    summary4 = new XRSummary(); summary4.FormatString = "{0:0,0.00}"; summary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[3]) });
                    if (!string.IsNullOrEmpty(SummryItemList[3])) tcf4.Summary = summary4;
                    // ex1 footer (tcf5), index 4 in this layout.
                    summary5 = new XRSummary(); summary5.FormatString = "{0:0,0.00}"; summary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[4]) });
                    if (!string.IsNullOrEmpty(SummryItemList[4])) tcf5.Summary = summary5;
                    summary6 = new XRSummary(); summary6.FormatString = "{0:0,0.00}"; summary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    // The last summary entry, index 5 here, goes to tcf_total under the rightmost
                    // column. It moves one index further right with each wider layout.
                    this.tcf_total.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[5]) });
                    if (!string.IsNullOrEmpty(SummryItemList[5])) tcf_total.Summary = summary6;
                }
                else if (maxCol == 7)
                {
                    // Seven-column layout: the six-column set plus ex2 after ex1. The description
                    // drops from 0.595 to 0.505 of pgwidth to make room for ex2 at 0.09, so the
                    // fractions still add to 1.035.
                    tblData.WidthF = pgwidth;
                    tblHeader.WidthF = pgwidth;

                    // Captions [0] to [6]. Index 5 now feeds ex2, and index 6 moves to the total
                    // column.
                    tch_slno.Text = ProdTableHeader[0];
                    tch_descrip.Text = ProdTableHeader[1];
                    tch_unit.Text = ProdTableHeader[2];
                    tch_qty.Text = ProdTableHeader[3];
                    tch_ex1.Text = ProdTableHeader[4];
                    tch_ex2.Text = ProdTableHeader[5];
                    tch_total.Text = ProdTableHeader[6];

                    // The serial column, 0.06, is the same in every layout, so the first boundary
                    // offset does not depend on maxCol.
                    tch_slno.WidthF = 0.06f * pgwidth;
                    tcd_slno.WidthF = 0.06f * pgwidth;
                    tcd_slno_2.WidthF = 0.06f * pgwidth;
                    tcf1.WidthF = 0.06f * pgwidth;
                    // Description at 0.505 of pgwidth is about 376.48 units at 745.5. That is
                    // 67.10 less than in the six-column layout, exactly the 0.09 share given to
                    // ex2.
                    tch_descrip.WidthF = 0.505f * pgwidth;
                    tcd_descrip.WidthF = 0.505f * pgwidth;
                    tcd_remarks.WidthF = 0.505f * pgwidth;
                    tcf2.WidthF = 0.505f * pgwidth;
                    // Unit and quantity keep the six-column shares, 0.07 and 0.09.
                    tch_unit.WidthF = 0.07f * pgwidth;
                    tcd_unit.WidthF = 0.07f * pgwidth;
                    tcd_unit1.WidthF = 0.07f * pgwidth;
                    tcf3.WidthF = 0.07f * pgwidth;
                    tch_qty.WidthF = 0.09f * pgwidth;
                    tcd_qty.WidthF = 0.09f * pgwidth;
                    tcd_qty1.WidthF = 0.09f * pgwidth;
                    tcf4.WidthF = 0.09f * pgwidth;
                    // ex1 stays at 0.1 in this layout.
                    tch_ex1.WidthF = 0.1f * pgwidth;
                    tcd_ex1.WidthF = 0.1f * pgwidth;
                    tcd_ex1_1.WidthF = 0.1f * pgwidth;
                    tcf5.WidthF = 0.1f * pgwidth;
                    // ex2, its second-row cell tcd_ex2_2 and footer cell tcf6 share the 0.09
                    // width, following the same four-cell rule as the other columns.
                    tch_ex2.WidthF = 0.09f * pgwidth;
                    tcd_ex2.WidthF = 0.09f * pgwidth;
                    tcd_ex2_2.WidthF = 0.09f * pgwidth;
                    tcf6.WidthF = 0.09f * pgwidth;
                    // Total stays at 0.12.
                    tch_total.WidthF = 0.12f * pgwidth;
                    tcd_total.WidthF = 0.12f * pgwidth;
                    tcd_total_1.WidthF = 0.12f * pgwidth;
                    tcf_total.WidthF = 0.12f * pgwidth;

                    // Only ex3 to ex5 are removed here, leaving seven columns plus HSN, which is
                    // deleted after the branches.
                    tblHeader.DeleteColumn(tch_ex3);tblData.DeleteColumn(tcd_ex3); tblFooter.DeleteColumn(tcf7);
                    tblHeader.DeleteColumn(tch_ex4);tblData.DeleteColumn(tcd_ex4); tblFooter.DeleteColumn(tcf8);
                    tblHeader.DeleteColumn(tch_ex5);tblData.DeleteColumn(tcd_ex5); tblFooter.DeleteColumn(tcf9);
                    
                    // ProdTableDetail needs seven entries in this layout: [5] binds ex2 and [6]
                    // binds the total.
                    tcd_slno.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[0]) });
                    tcd_descrip.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[1]) });
                    tcd_unit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[2]) });
                    tcd_qty.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[3]) });
                    tcd_ex1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[4]) }); ;
                    tcd_ex2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[5]) }); ;
                    tcd_total.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[6]) }); ;

                    // Same two-pass alignment as in the six-column layout, written one cell per
                    // line and extended to tcd_ex2.
                    if (leftAlign_Content.Contains(ProdTableDetail[0])) tcd_slno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_slno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[1])) tcd_descrip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_descrip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[2])) tcd_unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[3])) tcd_qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[4])) tcd_ex1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_ex1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[5])) tcd_ex2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_ex2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[6])) tcd_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    // MiddleLeft override for all seven cells. Because it follows the lines above,
                    // a name matching both strings ends left aligned.
                    if (centerAlign_Header.Contains(ProdTableDetail[0])) tcd_slno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[1])) tcd_descrip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[2])) tcd_unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[3])) tcd_qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[4])) tcd_ex1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[5])) tcd_ex2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[6])) tcd_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

                    // Second detail row for seven columns. tcd_ex2_2 takes subColName[5], and the
                    // total's second-row cell takes [6].
                    tcd_slno_2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[0]) });
                    tcd_remarks.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[1]) });
                    tcd_unit1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[2]) });
                    tcd_qty1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[3]) });
                    tcd_ex1_1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[4]) });
                    tcd_ex2_2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[5]) });
                    tcd_total_1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[6]) });

                    // Footer summaries for seven columns follow the same steps: a fresh XRSummary,
                    // the binding, and then the summary attached only for a non-empty name.
                    summary1 = new XRSummary(); summary1.FormatString = "{0:0,0.00}"; summary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[0]) });
                    if (!string.IsNullOrEmpty(SummryItemList[0])) tcf1.Summary = summary1;
                    summary2 = new XRSummary(); summary2.FormatString = "{0:0,0.00}"; summary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report; summary3 = new XRSummary(); summary3.FormatString = "{0:0,0.00}"; summary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[2]) });
                    if (!string.IsNullOrEmpty(SummryItemList[2])) tcf3.Summary = summary3;
                    summary4 = new XRSummary(); summary4.FormatString = "{0:0,0.00}"; summary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[3]) });
                    if (!string.IsNullOrEmpty(SummryItemList[3])) tcf4.Summary = summary4;
                    summary5 = new XRSummary(); summary5.FormatString = "{0:0,0.00}"; summary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[4]) });
                    if (!string.IsNullOrEmpty(SummryItemList[4])) tcf5.Summary = summary5;
                    summary6 = new XRSummary(); summary6.FormatString = "{0:0,0.00}"; summary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    // tcf6, under ex2, reads SummryItemList[5], so summary indexes still line up
                    // with column indexes.
                    this.tcf6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[5]) });
                    if (!string.IsNullOrEmpty(SummryItemList[5])) tcf6.Summary = summary6;
                    summary7 = new XRSummary(); summary7.FormatString = "{0:0,0.00}"; summary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    // The total footer now reads index 6, one place further right than in the
                    // six-column layout.
                    this.tcf_total.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[6]) });
                    if (!string.IsNullOrEmpty(SummryItemList[6])) tcf_total.Summary = summary7;
                }
                else if (maxCol == 8)
                {
                    // Eight-column layout: adds ex3 at 0.09 and shrinks the description to 0.415.
                    // Quantity widens to 0.1, ex1 narrows to 0.08 and ex2 widens to 0.1. Those
                    // three changes cancel (+0.01, -0.02, +0.01), so the fractions still add to
                    // 1.035.
                    tblData.WidthF = pgwidth;
                    tblHeader.WidthF = pgwidth;

                    // Captions [0] to [7], with [6] for ex3 and [7] for the total.
                    tch_slno.Text = ProdTableHeader[0];
                    tch_descrip.Text = ProdTableHeader[1];
                    tch_unit.Text = ProdTableHeader[2];
                    tch_qty.Text = ProdTableHeader[3];
                    tch_ex1.Text = ProdTableHeader[4];
                    tch_ex2.Text = ProdTableHeader[5];
                    tch_ex3.Text = ProdTableHeader[6];
                    tch_total.Text = ProdTableHeader[7];

                    // Serial column unchanged at 0.06.
                    tch_slno.WidthF = 0.06f * pgwidth;
                    tcd_slno.WidthF = 0.06f * pgwidth;
                    tcd_slno_2.WidthF = 0.06f * pgwidth;
                    tcf1.WidthF = 0.06f * pgwidth;
                    // Description at 0.415 of pgwidth is about 309.38 units when pgwidth is 745.5.
                    tch_descrip.WidthF = 0.415f * pgwidth;
                    tcd_descrip.WidthF = 0.415f * pgwidth;
                    tcd_remarks.WidthF = 0.415f * pgwidth;
                    tcf2.WidthF = 0.415f * pgwidth;
                    // Unit stays at 0.07 of pgwidth.
                    tch_unit.WidthF = 0.07f * pgwidth;
                    tcd_unit.WidthF = 0.07f * pgwidth;
                    tcd_unit1.WidthF = 0.07f * pgwidth;
                    tcf3.WidthF = 0.07f * pgwidth;
                    // Quantity is 0.1 only in this layout; every other layout gives it 0.09.
                    tch_qty.WidthF = 0.1f * pgwidth;
                    tcd_qty.WidthF = 0.1f * pgwidth;
                    tcd_qty1.WidthF = 0.1f * pgwidth;
                    tcf4.WidthF = 0.1f * pgwidth;
                    // ex1 is 0.08 here against 0.1 in every other layout, which balances the wider
                    // quantity and ex2.
                    tch_ex1.WidthF = 0.08f * pgwidth;
                    tcd_ex1.WidthF = 0.08f * pgwidth;
                    tcd_ex1_1.WidthF = 0.08f * pgwidth;
                    tcf5.WidthF = 0.08f * pgwidth;
                    // ex2 is 0.1 here; the seven-, nine- and ten-column layouts give it 0.09.
                    tch_ex2.WidthF = 0.1f * pgwidth;
                    tcd_ex2.WidthF = 0.1f * pgwidth;
                    tcd_ex2_2.WidthF = 0.1f * pgwidth;
                    tcf6.WidthF = 0.1f * pgwidth;
                    // ex3 takes 0.09, the share each extra column after ex1 gets in the wider
                    // layouts.
                    tch_ex3.WidthF = 0.09f * pgwidth;
                    tcd_ex3.WidthF = 0.09f * pgwidth;
                    tcd_ex3_3.WidthF = 0.09f * pgwidth;
                    tcf7.WidthF = 0.09f * pgwidth;
                    // Total stays at 0.12.
                    tch_total.WidthF = 0.12f * pgwidth;
                    tcd_total.WidthF = 0.12f * pgwidth;
                    tcd_total_1.WidthF = 0.12f * pgwidth;
                    tcf_total.WidthF = 0.12f * pgwidth;

                    // ex4 and ex5 are removed from all three tables, leaving eight columns plus
                    // HSN. The data-table cell for ex5 is deleted separately through tcd_ex5_5.
                    tblHeader.DeleteColumn(tch_ex4);tblData.DeleteColumn(tcd_ex4); tblFooter.DeleteColumn(tcf8);
                    tblHeader.DeleteColumn(tch_ex5); tblFooter.DeleteColumn(tcf9);
                    tblData.DeleteColumn(tcd_ex5_5);
                    
                    // Eight detail bindings: [6] to ex3 and [7] to the total.
                    tcd_slno.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[0]) });
                    tcd_descrip.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[1]) });
                    tcd_unit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[2]) });
                    tcd_qty.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[3]) });
                    tcd_ex1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[4]) }); ;
                    tcd_ex2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[5]) }); ;
                    tcd_ex3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[6]) }); ;
                    tcd_total.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[7]) }); ;

                    // First alignment pass over the eight first-row cells, giving each MiddleRight
                    // or MiddleCenter.
                    if (leftAlign_Content.Contains(ProdTableDetail[0])) tcd_slno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_slno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[1])) tcd_descrip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_descrip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[2])) tcd_unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[3])) tcd_qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[4])) tcd_ex1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_ex1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[5])) tcd_ex2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_ex2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[6])) tcd_ex3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_ex3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[7])) tcd_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    // Left-alignment override over the same eight cells, run after the first pass.
                    if (centerAlign_Header.Contains(ProdTableDetail[0])) tcd_slno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[1])) tcd_descrip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[2])) tcd_unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[3])) tcd_qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[4])) tcd_ex1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[5])) tcd_ex2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[6])) tcd_ex3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[7])) tcd_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

                    // Second-row bindings. tcd_ex3_3 takes subColName[6], and the total's
                    // second-row cell takes [7].
                    tcd_slno_2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[0]) });
                    tcd_remarks.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[1]) });
                    tcd_unit1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[2]) });
                    tcd_qty1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[3]) });
                    tcd_ex1_1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[4]) });
                    tcd_ex2_2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[5]) });
                    tcd_ex3_3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[6]) });
                    tcd_total_1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[7]) });

                    // Footer summaries for tcf1, tcf3 to tcf7 and tcf_total, each attached only
                    // when its name is non-empty.
                    summary1 = new XRSummary(); summary1.FormatString = "{0:0,0.00}"; summary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[0]) });
                    if (!string.IsNullOrEmpty(SummryItemList[0])) tcf1.Summary = summary1;
                    summary2 = new XRSummary(); summary2.FormatString = "{0:0,0.00}"; summary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report; summary3 = new XRSummary(); summary3.FormatString = "{0:0,0.00}"; summary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[2]) });
                    if (!string.IsNullOrEmpty(SummryItemList[2])) tcf3.Summary = summary3;
                    summary4 = new XRSummary(); summary4.FormatString = "{0:0,0.00}"; summary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[3]) });
                    if (!string.IsNullOrEmpty(SummryItemList[3])) tcf4.Summary = summary4;
                    summary5 = new XRSummary(); summary5.FormatString = "{0:0,0.00}"; summary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[4]) });
                    if (!string.IsNullOrEmpty(SummryItemList[4])) tcf5.Summary = summary5;
                    summary6 = new XRSummary(); summary6.FormatString = "{0:0,0.00}"; summary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[5]) });
                    if (!string.IsNullOrEmpty(SummryItemList[5])) tcf6.Summary = summary6;
                    summary7 = new XRSummary(); summary7.FormatString = "{0:0,0.00}"; summary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    // tcf7, under ex3, reads index 6.
                    this.tcf7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[6]) });
                    if (!string.IsNullOrEmpty(SummryItemList[6])) tcf7.Summary = summary7;
                    summary8 = new XRSummary(); summary8.FormatString = "{0:0,0.00}"; summary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    // The total footer reads index 7 in this layout.
                    this.tcf_total.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[7]) });
                    if (!string.IsNullOrEmpty(SummryItemList[7])) tcf_total.Summary = summary8;
                }
                else if (maxCol == 9)
                {

                    // Nine-column layout: adds ex4 at 0.09, taken from the description, which
                    // drops to 0.325. This branch does not set tblData and tblHeader widths again;
                    // they already hold pgwidth from the assignment before the branch.
                    tch_slno.Text = ProdTableHeader[0];
                    tch_descrip.Text = ProdTableHeader[1];
                    tch_unit.Text = ProdTableHeader[2];
                    tch_qty.Text = ProdTableHeader[3];
                    tch_ex1.Text = ProdTableHeader[4];
                    tch_ex2.Text = ProdTableHeader[5];
                    tch_ex3.Text = ProdTableHeader[6];
                    tch_ex4.Text = ProdTableHeader[7];
                    tch_total.Text = ProdTableHeader[8];

                    // In this width block quantity, ex1 and ex2 return to 0.09, 0.1 and 0.09, the
                    // same shares as in the seven-column layout.
                    tch_slno.WidthF = 0.06f * pgwidth;
                    tcd_slno.WidthF = 0.06f * pgwidth;
                    tcd_slno_2.WidthF = 0.06f * pgwidth;
                    tcf1.WidthF = 0.06f * pgwidth;
                    // Description at 0.325 of pgwidth is about 242.29 units at 745.5.
                    tch_descrip.WidthF = 0.325f * pgwidth;
                    tcd_descrip.WidthF = 0.325f * pgwidth;
                    tcd_remarks.WidthF = 0.325f * pgwidth;
                    tcf2.WidthF = 0.325f * pgwidth;
                    tch_unit.WidthF = 0.07f * pgwidth;
                    tcd_unit.WidthF = 0.07f * pgwidth;
                    tcd_unit1.WidthF = 0.07f * pgwidth;
                    tcf3.WidthF = 0.07f * pgwidth;
                    tch_qty.WidthF = 0.09f * pgwidth;
                    tcd_qty.WidthF = 0.09f * pgwidth;
                    tcd_qty1.WidthF = 0.09f * pgwidth;
                    tcf4.WidthF = 0.09f * pgwidth;
                    // ex1 back at 0.1.
                    tch_ex1.WidthF = 0.1f * pgwidth;
                    tcd_ex1.WidthF = 0.1f * pgwidth;
                    tcd_ex1_1.WidthF = 0.1f * pgwidth;
                    tcf5.WidthF = 0.1f * pgwidth;
                    // ex2 and ex3 each take 0.09.
                    tch_ex2.WidthF = 0.09f * pgwidth;
                    tcd_ex2.WidthF = 0.09f * pgwidth;
                    tcd_ex2_2.WidthF = 0.09f * pgwidth;
                    tcf6.WidthF = 0.09f * pgwidth;
                    tch_ex3.WidthF = 0.09f * pgwidth;
                    tcd_ex3.WidthF = 0.09f * pgwidth;
                    tcd_ex3_3.WidthF = 0.09f * pgwidth;
                    tcf7.WidthF = 0.09f * pgwidth;
                    // ex4 and its three partner cells take 0.09.
                    tch_ex4.WidthF = 0.09f * pgwidth;
                    tcd_ex4.WidthF = 0.09f * pgwidth;
                    tcd_ex4_4.WidthF = 0.09f * pgwidth;
                    tcf8.WidthF = 0.09f * pgwidth;
                    // Total stays at 0.12, so the nine fractions still add to 1.035.
                    tch_total.WidthF = 0.12f * pgwidth;
                    tcd_total.WidthF = 0.12f * pgwidth;
                    tcd_total_1.WidthF = 0.12f * pgwidth;
                    tcf_total.WidthF = 0.12f * pgwidth;

                    // Only ex5 is removed, leaving nine columns plus HSN.
                    tblHeader.DeleteColumn(tch_ex5);tblData.DeleteColumn(tcd_ex5); tblFooter.DeleteColumn(tcf9);
                    
                    // Nine detail bindings: [7] to ex4 and [8] to the total.
                    tcd_slno.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[0]) });
                    tcd_descrip.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[1]) });
                    tcd_unit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[2]) });
                    tcd_qty.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[3]) });
                    tcd_ex1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[4]) }); ;
                    tcd_ex2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[5]) }); ;
                    tcd_ex3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[6]) }); ;
                    tcd_ex4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[7]) }); ;
                    tcd_total.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[8]) }); ;

                    // First alignment pass over nine cells.
                    if (leftAlign_Content.Contains(ProdTableDetail[0])) tcd_slno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_slno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[1])) tcd_descrip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_descrip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[2])) tcd_unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[3])) tcd_qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[4])) tcd_ex1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_ex1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[5])) tcd_ex2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_ex2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[6])) tcd_ex3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_ex3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[7])) tcd_ex4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_ex4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[8])) tcd_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    // Left override over nine cells, after the first pass.
                    if (centerAlign_Header.Contains(ProdTableDetail[0])) tcd_slno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[1])) tcd_descrip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[2])) tcd_unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[3])) tcd_qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[4])) tcd_ex1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[5])) tcd_ex2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[6])) tcd_ex3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[7])) tcd_ex4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[8])) tcd_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

                    // Second-row bindings. tcd_ex4_4 takes subColName[7], and the total's
                    // second-row cell takes [8].
                    tcd_slno_2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[0]) });
                    tcd_remarks.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[1]) });
                    tcd_unit1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[2]) });
                    tcd_qty1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[3]) });
                    tcd_ex1_1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[4]) });
                    tcd_ex2_2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[5]) });
                    tcd_ex3_3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[6]) });
                    tcd_ex4_4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[7]) });
                    tcd_total_1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[8]) });

                    // Footer summaries for nine columns, with tcf8 under ex4 included.
                    summary1 = new XRSummary(); summary1.FormatString = "{0:0,0.00}"; summary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[0]) });
                    if (!string.IsNullOrEmpty(SummryItemList[0])) tcf1.Summary = summary1;
                    summary2 = new XRSummary(); summary2.FormatString = "{0:0,0.00}"; summary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report; summary3 = new XRSummary(); summary3.FormatString = "{0:0,0.00}"; summary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[2]) });
                    if (!string.IsNullOrEmpty(SummryItemList[2])) tcf3.Summary = summary3;
                    summary4 = new XRSummary(); summary4.FormatString = "{0:0,0.00}"; summary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[3]) });
                    if (!string.IsNullOrEmpty(SummryItemList[3])) tcf4.Summary = summary4;
                    summary5 = new XRSummary(); summary5.FormatString = "{0:0,0.00}"; summary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[4]) });
                    if (!string.IsNullOrEmpty(SummryItemList[4])) tcf5.Summary = summary5;
                    summary6 = new XRSummary(); summary6.FormatString = "{0:0,0.00}"; summary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[5]) });
                    if (!string.IsNullOrEmpty(SummryItemList[5])) tcf6.Summary = summary6;
                    summary7 = new XRSummary(); summary7.FormatString = "{0:0,0.00}"; summary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[6]) });
                    if (!string.IsNullOrEmpty(SummryItemList[6])) tcf7.Summary = summary7;
                    summary8 = new XRSummary(); summary8.FormatString = "{0:0,0.00}"; summary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    // tcf8, under ex4, reads index 7.
                    this.tcf8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[7]) });
                    if (!string.IsNullOrEmpty(SummryItemList[7])) tcf8.Summary = summary8;
                    summary9 = new XRSummary(); summary9.FormatString = "{0:0,0.00}"; summary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    // summary9 goes to the total footer, which reads index 8.
                    this.tcf_total.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[8]) });
                    if (!string.IsNullOrEmpty(SummryItemList[8])) tcf_total.Summary = summary9;
                }
                else if (maxCol == 10)
                {

                    // Ten-column layout, the widest. All extra columns ex1 to ex5 are kept, so
                    // this branch deletes nothing, and only HSN is removed after it.
                    tch_slno.Text = ProdTableHeader[0];
                    tch_descrip.Text = ProdTableHeader[1];
                    tch_unit.Text = ProdTableHeader[2];
                    tch_qty.Text = ProdTableHeader[3];
                    tch_ex1.Text = ProdTableHeader[4];
                    tch_ex2.Text = ProdTableHeader[5];
                    tch_ex3.Text = ProdTableHeader[6];
                    tch_ex4.Text = ProdTableHeader[7];
                    tch_ex5.Text = ProdTableHeader[8];
                    tch_total.Text = ProdTableHeader[9];

                    // Serial column at 0.06, as in every layout.
                    tch_slno.WidthF = 0.06f * pgwidth;
                    tcd_slno.WidthF = 0.06f * pgwidth;
                    tcd_slno_2.WidthF = 0.06f * pgwidth;
                    tcf1.WidthF = 0.06f * pgwidth;
                    // Description falls to 0.235 of pgwidth, about 175.19 units at 745.5, against
                    // about 443.57 in the six-column layout. That gap is four extra columns of
                    // 0.09 each.
                    tch_descrip.WidthF = 0.235f * pgwidth;
                    tcd_descrip.WidthF = 0.235f * pgwidth;
                    tcd_remarks.WidthF = 0.235f * pgwidth;
                    tcf2.WidthF = 0.235f * pgwidth;
                    tch_unit.WidthF = 0.07f * pgwidth;
                    tcd_unit.WidthF = 0.07f * pgwidth;
                    tcd_unit1.WidthF = 0.07f * pgwidth;
                    tcf3.WidthF = 0.07f * pgwidth;
                    // Quantity at 0.09.
                    tch_qty.WidthF = 0.09f * pgwidth;
                    tcd_qty.WidthF = 0.09f * pgwidth;
                    tcd_qty1.WidthF = 0.09f * pgwidth;
                    tcf4.WidthF = 0.09f * pgwidth;
                    // ex1 at 0.1.
                    tch_ex1.WidthF = 0.1f * pgwidth;
                    tcd_ex1.WidthF = 0.1f * pgwidth;
                    tcd_ex1_1.WidthF = 0.1f * pgwidth;
                    tcf5.WidthF = 0.1f * pgwidth;
                    // ex2, ex3 and ex4 each at 0.09.
                    tch_ex2.WidthF = 0.09f * pgwidth;
                    tcd_ex2.WidthF = 0.09f * pgwidth;
                    tcd_ex2_2.WidthF = 0.09f * pgwidth;
                    tcf6.WidthF = 0.09f * pgwidth;
                    tch_ex3.WidthF = 0.09f * pgwidth;
                    tcd_ex3.WidthF = 0.09f * pgwidth;
                    tcd_ex3_3.WidthF = 0.09f * pgwidth;
                    tcf7.WidthF = 0.09f * pgwidth;
                    tch_ex4.WidthF = 0.09f * pgwidth;
                    tcd_ex4.WidthF = 0.09f * pgwidth;
                    tcd_ex4_4.WidthF = 0.09f * pgwidth;
                    tcf8.WidthF = 0.09f * pgwidth;
                    // ex5 and its partner cells take 0.09.
                    tch_ex5.WidthF = 0.09f * pgwidth;
                    tcd_ex5.WidthF = 0.09f * pgwidth;
                    tcd_ex5_5.WidthF = 0.09f * pgwidth;
                    tcf9.WidthF = 0.09f * pgwidth;
                    // Total at 0.12, so the ten fractions add to 1.035.
                    tch_total.WidthF = 0.12f * pgwidth;
                    tcd_total.WidthF = 0.12f * pgwidth;
                    tcd_total_1.WidthF = 0.12f * pgwidth;
                    tcf_total.WidthF = 0.12f * pgwidth;

                    // Ten detail bindings: [8] to ex5 and [9] to the total.
                    tcd_slno.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[0]) });
                    tcd_descrip.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[1]) });
                    tcd_unit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[2]) });
                    tcd_qty.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[3]) });
                    tcd_ex1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[4]) }); ;
                    tcd_ex2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[5]) }); ;
                    tcd_ex3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[6]) }); ;
                    tcd_ex4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[7]) }); ;
                    tcd_ex5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[8]) }); ;
                    tcd_total.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + ProdTableDetail[9]) }); ;

                    // First alignment pass over ten cells.
                    if (leftAlign_Content.Contains(ProdTableDetail[0])) tcd_slno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_slno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[1])) tcd_descrip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_descrip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[2])) tcd_unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[3])) tcd_qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[4])) tcd_ex1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_ex1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[5])) tcd_ex2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_ex2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[6])) tcd_ex3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_ex3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[7])) tcd_ex4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_ex4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[8])) tcd_ex5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_ex5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if (leftAlign_Content.Contains(ProdTableDetail[9])) tcd_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; else tcd_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    // Left override over ten cells, after the first pass.
                    if (centerAlign_Header.Contains(ProdTableDetail[0])) tcd_slno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[1])) tcd_descrip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[2])) tcd_unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[3])) tcd_qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[4])) tcd_ex1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[5])) tcd_ex2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[6])) tcd_ex3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[7])) tcd_ex4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[8])) tcd_ex5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    if (centerAlign_Header.Contains(ProdTableDetail[9])) tcd_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

                    // Second-row bindings. tcd_ex5_5 takes subColName[8], and the total's
                    // second-row cell takes [9].
                    tcd_slno_2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[0]) });
                    tcd_remarks.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[1]) });
                    tcd_unit1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[2]) });
                    tcd_qty1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[3]) });
                    tcd_ex1_1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[4]) });
                    tcd_ex2_2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[5]) });
                    tcd_ex3_3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[6]) });
                    tcd_ex4_4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[7]) });
                    tcd_ex5_5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[8]) });
                    tcd_total_1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + subColName[9]) });

                    // Footer summaries for ten columns, built with the same format and report-wide
                    // scope as in the other layouts.
                    summary1 = new XRSummary(); summary1.FormatString = "{0:0,0.00}"; summary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[0]) });
                    if (!string.IsNullOrEmpty(SummryItemList[0])) tcf1.Summary = summary1;
                    summary2 = new XRSummary(); summary2.FormatString = "{0:0,0.00}"; summary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report; summary3 = new XRSummary(); summary3.FormatString = "{0:0,0.00}"; summary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[2]) });
                    if (!string.IsNullOrEmpty(SummryItemList[2])) tcf3.Summary = summary3;
                    summary4 = new XRSummary(); summary4.FormatString = "{0:0,0.00}"; summary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[3]) });
                    if (!string.IsNullOrEmpty(SummryItemList[3])) tcf4.Summary = summary4;
                    summary5 = new XRSummary(); summary5.FormatString = "{0:0,0.00}"; summary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[4]) });
                    if (!string.IsNullOrEmpty(SummryItemList[4])) tcf5.Summary = summary5;
                    summary6 = new XRSummary(); summary6.FormatString = "{0:0,0.00}"; summary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[5]) });
                    if (!string.IsNullOrEmpty(SummryItemList[5])) tcf6.Summary = summary6;
                    summary7 = new XRSummary(); summary7.FormatString = "{0:0,0.00}"; summary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[6]) });
                    if (!string.IsNullOrEmpty(SummryItemList[6])) tcf7.Summary = summary7;
                    summary8 = new XRSummary(); summary8.FormatString = "{0:0,0.00}"; summary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[7]) });
                    if (!string.IsNullOrEmpty(SummryItemList[7])) tcf8.Summary = summary8;
                    // tcf9, under ex5, gets its summary from a local declared on this line and
                    // reads index 8.
                    XRSummary summary9_2 = new XRSummary(); summary9_2.FormatString = "{0:0,0.00}"; summary9_2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[8]) });
                    if (!string.IsNullOrEmpty(SummryItemList[8])) tcf9.Summary = summary9_2;
                    // summary10 serves the total footer, which reads index 9.
                    summary10 = new XRSummary(); summary10.FormatString = "{0:0,0.00}"; summary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                    this.tcf_total.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentDetails." + SummryItemList[9]) });
                    if (!string.IsNullOrEmpty(SummryItemList[9])) tcf_total.Summary = summary10;
                }

                // The HSN column is removed from all three tables for every maxCol value, inside
                // or outside the 6 to 10 range. It runs before EndInit, together with the other
                // deletions.
                tblHeader.DeleteColumn(tch_HSN);tblData.DeleteColumn(tcd_hsn); tblFooter.DeleteColumn(tcf_HSN);
                // EndInit closes the update opened before the branches, so the tables apply the
                // width changes and deletions at this point.
                tblData.EndInit();tblHeader.EndInit();tblFooter.EndInit();
                // Each call below receives the x offset of one column boundary, the running sum of
                // widths from the left edge. The four cells of a column were given equal widths,
                // so mixing tcd_ and tch_ names gives the same sum. For maxCol 5, or above 10, no
                // branch ran, so these read the widths the cells had before this call.
                if (maxCol >= 5)
                {
                    // First boundary, after the serial column: 0.06 × 745.5 = 44.73 when pgwidth
                    // is 745.5.
                    createCrossBandLine(tcd_slno.WidthF);
                    // After the description: in the six-column layout, 44.73 + 443.57 ≈ 488.30.
                    createCrossBandLine(tcd_slno.WidthF + tcd_descrip.WidthF);
                    // After unit, adding 52.19: about 540.49 in the six-column layout.
                    createCrossBandLine(tcd_slno.WidthF + tcd_descrip.WidthF + tch_unit.WidthF);
                    // After quantity, adding 67.10: about 607.58 in the six-column layout.
                    createCrossBandLine(tcd_slno.WidthF + tcd_descrip.WidthF + tch_unit.WidthF + tch_qty.WidthF);
                }
                // One boundary per extra column in use, starting with ex1 from six columns up:
                // about 682.13 in the six-column example. No boundary is passed after the total
                // column.
                if (maxCol >= 6)
                    createCrossBandLine(tcd_slno.WidthF + tcd_descrip.WidthF + tch_unit.WidthF + tch_qty.WidthF + tch_ex1.WidthF);
                // Boundary after ex2, passed only when maxCol is at least seven.
                if (maxCol >= 7)
                    createCrossBandLine(tcd_slno.WidthF + tcd_descrip.WidthF + tch_unit.WidthF + tch_qty.WidthF + tch_ex1.WidthF + tch_ex2.WidthF);
                // Boundary after ex3, passed only when maxCol is at least eight.
                if (maxCol >= 8)
                    createCrossBandLine(tcd_slno.WidthF + tcd_descrip.WidthF + tch_unit.WidthF + tch_qty.WidthF + tch_ex1.WidthF + tch_ex2.WidthF + tch_ex3.WidthF);
                // Boundary after ex4, passed only when maxCol is at least nine.
                if (maxCol >= 9)
                    createCrossBandLine(tcd_slno.WidthF + tcd_descrip.WidthF + tch_unit.WidthF + tch_qty.WidthF + tch_ex1.WidthF + tch_ex2.WidthF + tch_ex3.WidthF + tch_ex4.WidthF);
                // Boundary after ex5, passed only when maxCol is ten or more. With exactly ten it
                // is the last boundary before the total column.
                if (maxCol >= 10)
                    createCrossBandLine(tcd_slno.WidthF + tcd_descrip.WidthF + tch_unit.WidthF + tch_qty.WidthF + tch_ex1.WidthF + tch_ex2.WidthF + tch_ex3.WidthF + tch_ex4.WidthF + tch_ex5.WidthF);
            }
            catch (Exception)
            {
            }
        }
    }
}
