/*
 * Styles the GST summary table's header cells and per-rate rows, which start hidden.
 */
namespace PrintToolCore.Report
{
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;

    public partial class CustomPrint : XtraReport
    {
        /// <summary>
        /// Cell widths follow Weight ratios, so matching weights keep columns aligned.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.xrTableCellGSTHeaderRate.Dpi = 100F;
            this.xrTableCellGSTHeaderRate.Font = new Font("Arial", 6.75F);
            this.xrTableCellGSTHeaderRate.Name = "xrTableCellGSTHeaderRate";
            this.xrTableCellGSTHeaderRate.StylePriority.UseBorders = false;
            this.xrTableCellGSTHeaderRate.StylePriority.UseBorderWidth = false;
            this.xrTableCellGSTHeaderRate.StylePriority.UseFont = false;
            this.xrTableCellGSTHeaderRate.StylePriority.UseTextAlignment = false;
            this.xrTableCellGSTHeaderRate.Text = "Rate";
            this.xrTableCellGSTHeaderRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellGSTHeaderRate.Weight = 0.19778507139556301;
            //
            // xrTableCellGSTHeaderCGST
            //
            this.xrTableCellGSTHeaderCGST.Borders = (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTableCellGSTHeaderCGST.Dpi = 100F;
            this.xrTableCellGSTHeaderCGST.Font = new Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellGSTHeaderCGST.Name = "xrTableCellGSTHeaderCGST";
            this.xrTableCellGSTHeaderCGST.StylePriority.UseBorders = false;
            this.xrTableCellGSTHeaderCGST.StylePriority.UseBorderWidth = false;
            this.xrTableCellGSTHeaderCGST.StylePriority.UseFont = false;
            this.xrTableCellGSTHeaderCGST.StylePriority.UseTextAlignment = false;
            this.xrTableCellGSTHeaderCGST.Text = "CGST";
            this.xrTableCellGSTHeaderCGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellGSTHeaderCGST.Weight = 0.35091008091214815;
            //
            // ratesgst_header
            //
            this.ratesgst_header.Borders = (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.ratesgst_header.Dpi = 100F;
            this.ratesgst_header.Font = new Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.ratesgst_header.Name = "ratesgst_header";
            this.ratesgst_header.StylePriority.UseBorders = false;
            this.ratesgst_header.StylePriority.UseFont = false;
            this.ratesgst_header.StylePriority.UseTextAlignment = false;
            this.ratesgst_header.Text = "Rate";
            this.ratesgst_header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.ratesgst_header.Weight = 0.31417632794138955;
            //
            // xrTableCellGSTHeaderSGST
            //
            this.xrTableCellGSTHeaderSGST.Borders = (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTableCellGSTHeaderSGST.Dpi = 100F;
            this.xrTableCellGSTHeaderSGST.Font = new Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellGSTHeaderSGST.Name = "xrTableCellGSTHeaderSGST";
            this.xrTableCellGSTHeaderSGST.StylePriority.UseBorders = false;
            this.xrTableCellGSTHeaderSGST.StylePriority.UseBorderWidth = false;
            this.xrTableCellGSTHeaderSGST.StylePriority.UseFont = false;
            this.xrTableCellGSTHeaderSGST.StylePriority.UseTextAlignment = false;
            this.xrTableCellGSTHeaderSGST.Text = "SGST";
            this.xrTableCellGSTHeaderSGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellGSTHeaderSGST.Weight = 0.31232305584679865;
            //
            // rateigst_header
            //
            this.rateigst_header.Borders = (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.rateigst_header.Dpi = 100F;
            this.rateigst_header.Font = new Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.rateigst_header.Name = "rateigst_header";
            this.rateigst_header.StylePriority.UseBorders = false;
            this.rateigst_header.StylePriority.UseFont = false;
            this.rateigst_header.StylePriority.UseTextAlignment = false;
            this.rateigst_header.Text = "Rate";
            this.rateigst_header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.rateigst_header.Weight = 0.24692327857319119;
            //
            // xrTableCellGSTHeaderIGST
            //
            this.xrTableCellGSTHeaderIGST.Borders = (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTableCellGSTHeaderIGST.Dpi = 100F;
            this.xrTableCellGSTHeaderIGST.Font = new Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellGSTHeaderIGST.Name = "xrTableCellGSTHeaderIGST";
            this.xrTableCellGSTHeaderIGST.StylePriority.UseBorders = false;
            this.xrTableCellGSTHeaderIGST.StylePriority.UseBorderWidth = false;
            this.xrTableCellGSTHeaderIGST.StylePriority.UseFont = false;
            this.xrTableCellGSTHeaderIGST.StylePriority.UseTextAlignment = false;
            this.xrTableCellGSTHeaderIGST.Text = "IGST";
            this.xrTableCellGSTHeaderIGST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellGSTHeaderIGST.Weight = 0.3999305523631719;
            //
            // total_header
            //
            this.total_header.Borders = (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.total_header.Dpi = 100F;
            this.total_header.Font = new Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.total_header.Name = "total_header";
            this.total_header.StylePriority.UseBorders = false;
            this.total_header.StylePriority.UseFont = false;
            this.total_header.StylePriority.UseTextAlignment = false;
            this.total_header.Text = "Total GST";
            this.total_header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.total_header.Weight = 0.43819833014809806;
            //
            // xrTableRow0Percent
            //
            this.xrTableRow0Percent.Cells.AddRange(new XRTableCell[] {
            this.hsn_0,
            this.xrTableCellAmt0,
            this.xrTableCellGST_0Percent,
            this.xrTableCellCGSTAMT,
            this.ratesgst_0,
            this.xrTableCellISGSTAMT0,
            this.ratesigst_0,
            this.xrTableCellIGSTAMT0,
            this.total_header1});
            this.xrTableRow0Percent.Dpi = 100F;
            this.xrTableRow0Percent.Font = new Font("Arial", 6.75F);
            this.xrTableRow0Percent.Name = "xrTableRow0Percent";
            this.xrTableRow0Percent.StylePriority.UseFont = false;
            this.xrTableRow0Percent.Visible = false;
            this.xrTableRow0Percent.Weight = 1D;
            //
            // hsn_0
            //
            this.hsn_0.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.hsn_0.Dpi = 100F;
            this.hsn_0.Font = new Font("Arial", 6.75F);
            this.hsn_0.Name = "hsn_0";
            this.hsn_0.StylePriority.UseBorders = false;
            this.hsn_0.StylePriority.UseFont = false;
            this.hsn_0.StylePriority.UseTextAlignment = false;
            this.hsn_0.Text = "hsn_0";
            this.hsn_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hsn_0.Weight = 0.24296605399666382;
            //
            // xrTableCellAmt0
            //
            this.xrTableCellAmt0.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellAmt0.Dpi = 100F;
            this.xrTableCellAmt0.Font = new Font("Arial", 6.75F);
            this.xrTableCellAmt0.Name = "xrTableCellAmt0";
            this.xrTableCellAmt0.StylePriority.UseBorders = false;
            this.xrTableCellAmt0.StylePriority.UseBorderWidth = false;
            this.xrTableCellAmt0.StylePriority.UseFont = false;
            this.xrTableCellAmt0.StylePriority.UseTextAlignment = false;
            this.xrTableCellAmt0.Text = "Amt0";
            this.xrTableCellAmt0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellAmt0.Weight = 0.369933371986169;
            //
            // xrTableCellGST_0Percent
            //
            this.xrTableCellGST_0Percent.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellGST_0Percent.Dpi = 100F;
            this.xrTableCellGST_0Percent.Font = new Font("Arial", 6.75F);
            this.xrTableCellGST_0Percent.Name = "xrTableCellGST_0Percent";
            this.xrTableCellGST_0Percent.StylePriority.UseBorders = false;
            this.xrTableCellGST_0Percent.StylePriority.UseBorderWidth = false;
            this.xrTableCellGST_0Percent.StylePriority.UseFont = false;
            this.xrTableCellGST_0Percent.StylePriority.UseTextAlignment = false;
            this.xrTableCellGST_0Percent.Text = "0 %";
            this.xrTableCellGST_0Percent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellGST_0Percent.Weight = 0.16242052563398524;
            //
            // xrTableCellCGSTAMT
            //
            this.xrTableCellCGSTAMT.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellCGSTAMT.Dpi = 100F;
            this.xrTableCellCGSTAMT.Font = new Font("Arial", 6.75F);
            this.xrTableCellCGSTAMT.Name = "xrTableCellCGSTAMT";
            this.xrTableCellCGSTAMT.StylePriority.UseBorders = false;
            this.xrTableCellCGSTAMT.StylePriority.UseBorderWidth = false;
            this.xrTableCellCGSTAMT.StylePriority.UseFont = false;
            this.xrTableCellCGSTAMT.StylePriority.UseTextAlignment = false;
            this.xrTableCellCGSTAMT.Text = "CGST0";
            this.xrTableCellCGSTAMT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellCGSTAMT.Weight = 0.28816241528070136;
            //
            // ratesgst_0
            //
            this.ratesgst_0.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.ratesgst_0.Dpi = 100F;
            this.ratesgst_0.Font = new Font("Arial", 6.75F);
            this.ratesgst_0.Name = "ratesgst_0";
            this.ratesgst_0.StylePriority.UseBorders = false;
            this.ratesgst_0.StylePriority.UseFont = false;
            this.ratesgst_0.StylePriority.UseTextAlignment = false;
            this.ratesgst_0.Text = "ratesgst_0";
            this.ratesgst_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ratesgst_0.Weight = 0.25800049653529067;
            //
            // xrTableCellISGSTAMT0
            //
            this.xrTableCellISGSTAMT0.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellISGSTAMT0.Dpi = 100F;
            this.xrTableCellISGSTAMT0.Font = new Font("Arial", 6.75F);
            this.xrTableCellISGSTAMT0.Name = "xrTableCellISGSTAMT0";
            this.xrTableCellISGSTAMT0.StylePriority.UseBorders = false;
            this.xrTableCellISGSTAMT0.StylePriority.UseBorderWidth = false;
            this.xrTableCellISGSTAMT0.StylePriority.UseFont = false;
            this.xrTableCellISGSTAMT0.StylePriority.UseTextAlignment = false;
            this.xrTableCellISGSTAMT0.Text = "SGST0";
            this.xrTableCellISGSTAMT0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellISGSTAMT0.Weight = 0.2564765760787914;
            //
            // ratesigst_0
            //
            this.ratesigst_0.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.ratesigst_0.Dpi = 100F;
            this.ratesigst_0.Font = new Font("Arial", 6.75F);
            this.ratesigst_0.Name = "ratesigst_0";
            this.ratesigst_0.StylePriority.UseBorders = false;
            this.ratesigst_0.StylePriority.UseFont = false;
            this.ratesigst_0.StylePriority.UseTextAlignment = false;
            this.ratesigst_0.Text = "ratesigst_0";
            this.ratesigst_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ratesigst_0.Weight = 0.20276950637983784;
            //
            // xrTableCellIGSTAMT0
            //
            this.xrTableCellIGSTAMT0.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellIGSTAMT0.Dpi = 100F;
            this.xrTableCellIGSTAMT0.Font = new Font("Arial", 6.75F);
            this.xrTableCellIGSTAMT0.Name = "xrTableCellIGSTAMT0";
            this.xrTableCellIGSTAMT0.StylePriority.UseBorders = false;
            this.xrTableCellIGSTAMT0.StylePriority.UseBorderWidth = false;
            this.xrTableCellIGSTAMT0.StylePriority.UseFont = false;
            this.xrTableCellIGSTAMT0.StylePriority.UseTextAlignment = false;
            this.xrTableCellIGSTAMT0.Text = "IGST0";
            this.xrTableCellIGSTAMT0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellIGSTAMT0.Weight = 0.32841858501334775;
            //
            // total_header1
            //
            this.total_header1.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.total_header1.Dpi = 100F;
            this.total_header1.Font = new Font("Arial", 6.75F);
            this.total_header1.Name = "total_header1";
            this.total_header1.StylePriority.UseBorders = false;
            this.total_header1.StylePriority.UseFont = false;
            this.total_header1.StylePriority.UseTextAlignment = false;
            this.total_header1.Text = " ";
            this.total_header1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.total_header1.Weight = 0.35984334850149324;
            //
            // xrTableRow5Percent
            //
            this.xrTableRow5Percent.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableRow5Percent.Cells.AddRange(new XRTableCell[] {
            this.hsn_5,
            this.xrTableCellAmt1,
            this.xrTableCellGST_5Percent,
            this.xrTableCellCGSTAMT1,
            this.ratesgst_5,
            this.xrTableCellSGSTAMT1,
            this.ratesigst_5,
            this.xrTableCellIGSTAMT1,
            this.total_header2});
            this.xrTableRow5Percent.Dpi = 100F;
            this.xrTableRow5Percent.Font = new Font("Arial", 6.75F);
            this.xrTableRow5Percent.Name = "xrTableRow5Percent";
            this.xrTableRow5Percent.StylePriority.UseBorders = false;
            this.xrTableRow5Percent.StylePriority.UseFont = false;
            this.xrTableRow5Percent.Visible = false;
            this.xrTableRow5Percent.Weight = 1D;
            //
            // hsn_5
            //
            this.hsn_5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.hsn_5.Dpi = 100F;
            this.hsn_5.Font = new Font("Arial", 6.75F);
            this.hsn_5.Name = "hsn_5";
            this.hsn_5.StylePriority.UseBorders = false;
            this.hsn_5.StylePriority.UseFont = false;
            this.hsn_5.StylePriority.UseTextAlignment = false;
            this.hsn_5.Text = "hsn_5";
            this.hsn_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hsn_5.Weight = 0.24296605399666382;
            //
            // xrTableCellAmt1
            //
            this.xrTableCellAmt1.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellAmt1.Dpi = 100F;
            this.xrTableCellAmt1.Font = new Font("Arial", 6.75F);
            this.xrTableCellAmt1.Name = "xrTableCellAmt1";
            this.xrTableCellAmt1.StylePriority.UseBorders = false;
            this.xrTableCellAmt1.StylePriority.UseBorderWidth = false;
            this.xrTableCellAmt1.StylePriority.UseFont = false;
            this.xrTableCellAmt1.StylePriority.UseTextAlignment = false;
            this.xrTableCellAmt1.Text = "Amt1";
            this.xrTableCellAmt1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellAmt1.Weight = 0.369933371986169;
            //
            // xrTableCellGST_5Percent
            //
            this.xrTableCellGST_5Percent.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellGST_5Percent.Dpi = 100F;
            this.xrTableCellGST_5Percent.Font = new Font("Arial", 6.75F);
            this.xrTableCellGST_5Percent.Name = "xrTableCellGST_5Percent";
            this.xrTableCellGST_5Percent.StylePriority.UseBorders = false;
            this.xrTableCellGST_5Percent.StylePriority.UseBorderWidth = false;
            this.xrTableCellGST_5Percent.StylePriority.UseFont = false;
            this.xrTableCellGST_5Percent.StylePriority.UseTextAlignment = false;
            this.xrTableCellGST_5Percent.Text = "5%";
            this.xrTableCellGST_5Percent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellGST_5Percent.Weight = 0.16242052563398524;
            //
            // xrTableCellCGSTAMT1
            //
            this.xrTableCellCGSTAMT1.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellCGSTAMT1.Dpi = 100F;
            this.xrTableCellCGSTAMT1.Font = new Font("Arial", 6.75F);
            this.xrTableCellCGSTAMT1.Name = "xrTableCellCGSTAMT1";
            this.xrTableCellCGSTAMT1.StylePriority.UseBorders = false;
            this.xrTableCellCGSTAMT1.StylePriority.UseBorderWidth = false;
            this.xrTableCellCGSTAMT1.StylePriority.UseFont = false;
            this.xrTableCellCGSTAMT1.StylePriority.UseTextAlignment = false;
            this.xrTableCellCGSTAMT1.Text = "CGST1";
            this.xrTableCellCGSTAMT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellCGSTAMT1.Weight = 0.2881624152806906;
            //
            // ratesgst_5
            //
            this.ratesgst_5.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.ratesgst_5.Dpi = 100F;
            this.ratesgst_5.Font = new Font("Arial", 6.75F);
            this.ratesgst_5.Name = "ratesgst_5";
            this.ratesgst_5.StylePriority.UseBorders = false;
            this.ratesgst_5.StylePriority.UseFont = false;
            this.ratesgst_5.StylePriority.UseTextAlignment = false;
            this.ratesgst_5.Text = "ratesgst_5";
            this.ratesgst_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ratesgst_5.Weight = 0.25800049653530144;
            //
            // xrTableCellSGSTAMT1
            //
            this.xrTableCellSGSTAMT1.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellSGSTAMT1.Dpi = 100F;
            this.xrTableCellSGSTAMT1.Font = new Font("Arial", 6.75F);
            this.xrTableCellSGSTAMT1.Name = "xrTableCellSGSTAMT1";
            this.xrTableCellSGSTAMT1.StylePriority.UseBorders = false;
            this.xrTableCellSGSTAMT1.StylePriority.UseBorderWidth = false;
            this.xrTableCellSGSTAMT1.StylePriority.UseFont = false;
            this.xrTableCellSGSTAMT1.StylePriority.UseTextAlignment = false;
            this.xrTableCellSGSTAMT1.Text = "SGST1";
            this.xrTableCellSGSTAMT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellSGSTAMT1.Weight = 0.2564765760787914;
            //
            // ratesigst_5
            //
            this.ratesigst_5.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.ratesigst_5.Dpi = 100F;
            this.ratesigst_5.Font = new Font("Arial", 6.75F);
            this.ratesigst_5.Name = "ratesigst_5";
            this.ratesigst_5.StylePriority.UseBorders = false;
            this.ratesigst_5.StylePriority.UseFont = false;
            this.ratesigst_5.StylePriority.UseTextAlignment = false;
            this.ratesigst_5.Text = "ratesigst_5";
            this.ratesigst_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ratesigst_5.Weight = 0.20276950637983784;
            //
            // xrTableCellIGSTAMT1
            //
            this.xrTableCellIGSTAMT1.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellIGSTAMT1.Dpi = 100F;
            this.xrTableCellIGSTAMT1.Font = new Font("Arial", 6.75F);
            this.xrTableCellIGSTAMT1.Name = "xrTableCellIGSTAMT1";
            this.xrTableCellIGSTAMT1.StylePriority.UseBorders = false;
            this.xrTableCellIGSTAMT1.StylePriority.UseBorderWidth = false;
            this.xrTableCellIGSTAMT1.StylePriority.UseFont = false;
            this.xrTableCellIGSTAMT1.StylePriority.UseTextAlignment = false;
            this.xrTableCellIGSTAMT1.Text = "IGST1";
            this.xrTableCellIGSTAMT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellIGSTAMT1.Weight = 0.32841858501334775;
            //
            // total_header2
            //
            this.total_header2.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.total_header2.Dpi = 100F;
            this.total_header2.Font = new Font("Arial", 6.75F);
            this.total_header2.Name = "total_header2";
            this.total_header2.StylePriority.UseBorders = false;
            this.total_header2.StylePriority.UseFont = false;
            this.total_header2.StylePriority.UseTextAlignment = false;
            this.total_header2.Text = " ";
            this.total_header2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.total_header2.Weight = 0.35984334850149324;
            //
            // xrTableRow12Percent
            //
            this.xrTableRow12Percent.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableRow12Percent.Cells.AddRange(new XRTableCell[] {
            this.hsn_12,
            this.xrTableCellAmt2,
            this.xrTableCellGST_12Percent,
            this.xrTableCellCGSTAMT2,
            this.ratesgst_12,
            this.xrTableCellSGSTAMT2,
            this.ratesigst_12,
            this.xrTableCellIGSTAMT2,
            this.total_header3});
            this.xrTableRow12Percent.Dpi = 100F;
            this.xrTableRow12Percent.Font = new Font("Arial", 6.75F);
            this.xrTableRow12Percent.Name = "xrTableRow12Percent";
            this.xrTableRow12Percent.StylePriority.UseBorders = false;
            this.xrTableRow12Percent.StylePriority.UseFont = false;
            this.xrTableRow12Percent.Visible = false;
            this.xrTableRow12Percent.Weight = 1D;
            //
            // hsn_12
            //
            this.hsn_12.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.hsn_12.Dpi = 100F;
            this.hsn_12.Font = new Font("Arial", 6.75F);
            this.hsn_12.Name = "hsn_12";
            this.hsn_12.StylePriority.UseBorders = false;
            this.hsn_12.StylePriority.UseFont = false;
            this.hsn_12.StylePriority.UseTextAlignment = false;
            this.hsn_12.Text = "hsn_12";
            this.hsn_12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hsn_12.Weight = 0.2429660543807317;
            //
            // xrTableCellAmt2
            //
            this.xrTableCellAmt2.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellAmt2.Dpi = 100F;
            this.xrTableCellAmt2.Font = new Font("Arial", 6.75F);
            this.xrTableCellAmt2.Name = "xrTableCellAmt2";
            this.xrTableCellAmt2.StylePriority.UseBorders = false;
            this.xrTableCellAmt2.StylePriority.UseBorderWidth = false;
            this.xrTableCellAmt2.StylePriority.UseFont = false;
            this.xrTableCellAmt2.StylePriority.UseTextAlignment = false;
            this.xrTableCellAmt2.Text = "Amt2";
            this.xrTableCellAmt2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellAmt2.Weight = 0.36993340888004594;
            //
            // xrTableCellGST_12Percent
            //
            this.xrTableCellGST_12Percent.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellGST_12Percent.Dpi = 100F;
            this.xrTableCellGST_12Percent.Font = new Font("Arial", 6.75F);
            this.xrTableCellGST_12Percent.Name = "xrTableCellGST_12Percent";
            this.xrTableCellGST_12Percent.StylePriority.UseBorders = false;
            this.xrTableCellGST_12Percent.StylePriority.UseBorderWidth = false;
            this.xrTableCellGST_12Percent.StylePriority.UseFont = false;
            this.xrTableCellGST_12Percent.StylePriority.UseTextAlignment = false;
            this.xrTableCellGST_12Percent.Text = "12%";
            this.xrTableCellGST_12Percent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellGST_12Percent.Weight = 0.16241992825442247;
            //
            // xrTableCellCGSTAMT2
            //
            this.xrTableCellCGSTAMT2.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellCGSTAMT2.Dpi = 100F;
            this.xrTableCellCGSTAMT2.Font = new Font("Arial", 6.75F);
            this.xrTableCellCGSTAMT2.Name = "xrTableCellCGSTAMT2";
            this.xrTableCellCGSTAMT2.StylePriority.UseBorders = false;
            this.xrTableCellCGSTAMT2.StylePriority.UseBorderWidth = false;
            this.xrTableCellCGSTAMT2.StylePriority.UseFont = false;
            this.xrTableCellCGSTAMT2.StylePriority.UseTextAlignment = false;
            this.xrTableCellCGSTAMT2.Text = "CGST2";
            this.xrTableCellCGSTAMT2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellCGSTAMT2.Weight = 0.2881618973786282;
            //
            // ratesgst_12
            //
            this.ratesgst_12.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.ratesgst_12.Dpi = 100F;
            this.ratesgst_12.Font = new Font("Arial", 6.75F);
            this.ratesgst_12.Name = "ratesgst_12";
            this.ratesgst_12.StylePriority.UseBorders = false;
            this.ratesgst_12.StylePriority.UseFont = false;
            this.ratesgst_12.StylePriority.UseTextAlignment = false;
            this.ratesgst_12.Text = "ratesgst_12";
            this.ratesgst_12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ratesgst_12.Weight = 0.25800034415325923;
            //
            // xrTableCellSGSTAMT2
            //
            this.xrTableCellSGSTAMT2.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellSGSTAMT2.Dpi = 100F;
            this.xrTableCellSGSTAMT2.Font = new Font("Arial", 6.75F);
            this.xrTableCellSGSTAMT2.Name = "xrTableCellSGSTAMT2";
            this.xrTableCellSGSTAMT2.StylePriority.UseBorders = false;
            this.xrTableCellSGSTAMT2.StylePriority.UseBorderWidth = false;
            this.xrTableCellSGSTAMT2.StylePriority.UseFont = false;
            this.xrTableCellSGSTAMT2.StylePriority.UseTextAlignment = false;
            this.xrTableCellSGSTAMT2.Text = "SGST2";
            this.xrTableCellSGSTAMT2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellSGSTAMT2.Weight = 0.2564777556222296;
            //
            // ratesigst_12
            //
            this.ratesigst_12.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.ratesigst_12.Dpi = 100F;
            this.ratesigst_12.Font = new Font("Arial", 6.75F);
            this.ratesigst_12.Name = "ratesigst_12";
            this.ratesigst_12.StylePriority.UseBorders = false;
            this.ratesigst_12.StylePriority.UseFont = false;
            this.ratesigst_12.StylePriority.UseTextAlignment = false;
            this.ratesigst_12.Text = "ratesigst_12";
            this.ratesigst_12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ratesigst_12.Weight = 0.20276964867283362;
            //
            // xrTableCellIGSTAMT2
            //
            this.xrTableCellIGSTAMT2.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellIGSTAMT2.Dpi = 100F;
            this.xrTableCellIGSTAMT2.Font = new Font("Arial", 6.75F);
            this.xrTableCellIGSTAMT2.Name = "xrTableCellIGSTAMT2";
            this.xrTableCellIGSTAMT2.StylePriority.UseBorders = false;
            this.xrTableCellIGSTAMT2.StylePriority.UseBorderWidth = false;
            this.xrTableCellIGSTAMT2.StylePriority.UseFont = false;
            this.xrTableCellIGSTAMT2.StylePriority.UseTextAlignment = false;
            this.xrTableCellIGSTAMT2.Text = "IGST2";
            this.xrTableCellIGSTAMT2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellIGSTAMT2.Weight = 0.3284191125933782;
            //
            // total_header3
            //
            this.total_header3.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.total_header3.Dpi = 100F;
            this.total_header3.Font = new Font("Arial", 6.75F);
            this.total_header3.Name = "total_header3";
            this.total_header3.StylePriority.UseBorders = false;
            this.total_header3.StylePriority.UseFont = false;
            this.total_header3.StylePriority.UseTextAlignment = false;
            this.total_header3.Text = " ";
            this.total_header3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.total_header3.Weight = 0.3598442892452601;
            //
            // xrTableRow18Percent
            //
            this.xrTableRow18Percent.Cells.AddRange(new XRTableCell[] {
            this.hsn_18,
            this.xrTableCellAmt3,
            this.xrTableCellGST_18Percent,
            this.xrTableCellCGSTAMT3,
            this.ratesgst_18,
            this.xrTableCellSGSTAMT3,
            this.ratesigst_18,
            this.xrTableCellIGSTAMT3,
            this.total_header4});
            this.xrTableRow18Percent.Dpi = 100F;
            this.xrTableRow18Percent.Font = new Font("Arial", 6.75F);
            this.xrTableRow18Percent.Name = "xrTableRow18Percent";
            this.xrTableRow18Percent.StylePriority.UseFont = false;
            this.xrTableRow18Percent.Visible = false;
            this.xrTableRow18Percent.Weight = 1D;
            //
            // hsn_18
            //
            this.hsn_18.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.hsn_18.Dpi = 100F;
            this.hsn_18.Font = new Font("Arial", 6.75F);
            this.hsn_18.Name = "hsn_18";
            this.hsn_18.StylePriority.UseBorders = false;
            this.hsn_18.StylePriority.UseFont = false;
            this.hsn_18.StylePriority.UseTextAlignment = false;
            this.hsn_18.Text = "hsn_18";
            this.hsn_18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hsn_18.Weight = 0.2429660543807317;
            //
            // xrTableCellAmt3
            //
            this.xrTableCellAmt3.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellAmt3.Dpi = 100F;
            this.xrTableCellAmt3.Font = new Font("Arial", 6.75F);
            this.xrTableCellAmt3.Name = "xrTableCellAmt3";
            this.xrTableCellAmt3.StylePriority.UseBorders = false;
            this.xrTableCellAmt3.StylePriority.UseBorderWidth = false;
            this.xrTableCellAmt3.StylePriority.UseFont = false;
            this.xrTableCellAmt3.StylePriority.UseTextAlignment = false;
            this.xrTableCellAmt3.Text = "Amt3";
            this.xrTableCellAmt3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellAmt3.Weight = 0.36993340888004594;
            //
            // xrTableCellGST_18Percent
            //
            this.xrTableCellGST_18Percent.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellGST_18Percent.Dpi = 100F;
            this.xrTableCellGST_18Percent.Font = new Font("Arial", 6.75F);
            this.xrTableCellGST_18Percent.Name = "xrTableCellGST_18Percent";
            this.xrTableCellGST_18Percent.StylePriority.UseBorders = false;
            this.xrTableCellGST_18Percent.StylePriority.UseBorderWidth = false;
            this.xrTableCellGST_18Percent.StylePriority.UseFont = false;
            this.xrTableCellGST_18Percent.StylePriority.UseTextAlignment = false;
            this.xrTableCellGST_18Percent.Text = "18%";
            this.xrTableCellGST_18Percent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellGST_18Percent.Weight = 0.16241992825442247;
            //
            // xrTableCellCGSTAMT3
            //
            this.xrTableCellCGSTAMT3.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellCGSTAMT3.Dpi = 100F;
            this.xrTableCellCGSTAMT3.Font = new Font("Arial", 6.75F);
            this.xrTableCellCGSTAMT3.Name = "xrTableCellCGSTAMT3";
            this.xrTableCellCGSTAMT3.StylePriority.UseBorders = false;
            this.xrTableCellCGSTAMT3.StylePriority.UseBorderWidth = false;
            this.xrTableCellCGSTAMT3.StylePriority.UseFont = false;
            this.xrTableCellCGSTAMT3.StylePriority.UseTextAlignment = false;
            this.xrTableCellCGSTAMT3.Text = "CGST3";
            this.xrTableCellCGSTAMT3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellCGSTAMT3.Weight = 0.2881618973786282;
            //
            // ratesgst_18
            //
            this.ratesgst_18.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.ratesgst_18.Dpi = 100F;
            this.ratesgst_18.Font = new Font("Arial", 6.75F);
            this.ratesgst_18.Name = "ratesgst_18";
            this.ratesgst_18.StylePriority.UseBorders = false;
            this.ratesgst_18.StylePriority.UseFont = false;
            this.ratesgst_18.StylePriority.UseTextAlignment = false;
            this.ratesgst_18.Text = "ratesgst_18";
            this.ratesgst_18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ratesgst_18.Weight = 0.25800034415325923;
            //
            // xrTableCellSGSTAMT3
            //
            this.xrTableCellSGSTAMT3.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellSGSTAMT3.Dpi = 100F;
            this.xrTableCellSGSTAMT3.Font = new Font("Arial", 6.75F);
            this.xrTableCellSGSTAMT3.Name = "xrTableCellSGSTAMT3";
            this.xrTableCellSGSTAMT3.StylePriority.UseBorders = false;
            this.xrTableCellSGSTAMT3.StylePriority.UseFont = false;
            this.xrTableCellSGSTAMT3.StylePriority.UseTextAlignment = false;
            this.xrTableCellSGSTAMT3.Text = "SGST3";
            this.xrTableCellSGSTAMT3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellSGSTAMT3.Weight = 0.2564777556222296;
            //
            // ratesigst_18
            //
            this.ratesigst_18.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.ratesigst_18.Dpi = 100F;
            this.ratesigst_18.Font = new Font("Arial", 6.75F);
            this.ratesigst_18.Name = "ratesigst_18";
            this.ratesigst_18.StylePriority.UseBorders = false;
            this.ratesigst_18.StylePriority.UseFont = false;
            this.ratesigst_18.StylePriority.UseTextAlignment = false;
            this.ratesigst_18.Text = "ratesigst_18";
            this.ratesigst_18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ratesigst_18.Weight = 0.20276964867283362;
            //
            // xrTableCellIGSTAMT3
            //
            this.xrTableCellIGSTAMT3.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellIGSTAMT3.Dpi = 100F;
            this.xrTableCellIGSTAMT3.Font = new Font("Arial", 6.75F);
            this.xrTableCellIGSTAMT3.Name = "xrTableCellIGSTAMT3";
            this.xrTableCellIGSTAMT3.StylePriority.UseBorders = false;
            this.xrTableCellIGSTAMT3.StylePriority.UseBorderWidth = false;
            this.xrTableCellIGSTAMT3.StylePriority.UseFont = false;
            this.xrTableCellIGSTAMT3.StylePriority.UseTextAlignment = false;
            this.xrTableCellIGSTAMT3.Text = "IGST3";
            this.xrTableCellIGSTAMT3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellIGSTAMT3.Weight = 0.3284191125933782;
            //
            // total_header4
            //
            this.total_header4.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.total_header4.Dpi = 100F;
            this.total_header4.Font = new Font("Arial", 6.75F);
            this.total_header4.Name = "total_header4";
            this.total_header4.StylePriority.UseBorders = false;
            this.total_header4.StylePriority.UseFont = false;
            this.total_header4.StylePriority.UseTextAlignment = false;
            this.total_header4.Text = " ";
            this.total_header4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.total_header4.Weight = 0.3598442892452601;
            //
            // xrTableRow28Percent
            //
            this.xrTableRow28Percent.Cells.AddRange(new XRTableCell[] {
            this.hsn_28,
            this.xrTableCellAmt4,
            this.xrTableCellGST_28Percent,
            this.xrTableCellCGSTAMT4,
            this.ratesgst_28,
            this.xrTableCellSGSTAMT4,
            this.ratesigst_28,
            this.xrTableCellIGSTAMT4,
            this.total_header5});
            this.xrTableRow28Percent.Dpi = 100F;
            this.xrTableRow28Percent.Font = new Font("Arial", 6.75F);
            this.xrTableRow28Percent.Name = "xrTableRow28Percent";
            this.xrTableRow28Percent.StylePriority.UseFont = false;
            this.xrTableRow28Percent.Visible = false;
            this.xrTableRow28Percent.Weight = 1D;
            //
            // hsn_28
            //
            this.hsn_28.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.hsn_28.Dpi = 100F;
            this.hsn_28.Font = new Font("Arial", 6.75F);
            this.hsn_28.Name = "hsn_28";
            this.hsn_28.StylePriority.UseBorders = false;
            this.hsn_28.StylePriority.UseFont = false;
            this.hsn_28.StylePriority.UseTextAlignment = false;
            this.hsn_28.Text = "hsn_28";
            this.hsn_28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.hsn_28.Weight = 0.2429660543807317;
            //
            // xrTableCellAmt4
            //
            this.xrTableCellAmt4.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellAmt4.Dpi = 100F;
            this.xrTableCellAmt4.Font = new Font("Arial", 6.75F);
            this.xrTableCellAmt4.Name = "xrTableCellAmt4";
            this.xrTableCellAmt4.StylePriority.UseBorders = false;
            this.xrTableCellAmt4.StylePriority.UseBorderWidth = false;
            this.xrTableCellAmt4.StylePriority.UseFont = false;
            this.xrTableCellAmt4.StylePriority.UseTextAlignment = false;
            this.xrTableCellAmt4.Text = "Amt4";
            this.xrTableCellAmt4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellAmt4.Weight = 0.36993340888004594;
            //
            // xrTableCellGST_28Percent
            //
            this.xrTableCellGST_28Percent.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellGST_28Percent.Dpi = 100F;
            this.xrTableCellGST_28Percent.Font = new Font("Arial", 6.75F);
            this.xrTableCellGST_28Percent.Name = "xrTableCellGST_28Percent";
            this.xrTableCellGST_28Percent.StylePriority.UseBorders = false;
            this.xrTableCellGST_28Percent.StylePriority.UseBorderWidth = false;
            this.xrTableCellGST_28Percent.StylePriority.UseFont = false;
            this.xrTableCellGST_28Percent.StylePriority.UseTextAlignment = false;
            this.xrTableCellGST_28Percent.Text = "28%";
            this.xrTableCellGST_28Percent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellGST_28Percent.Weight = 0.16241992825442247;
            //
            // xrTableCellCGSTAMT4
            //
            this.xrTableCellCGSTAMT4.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellCGSTAMT4.Dpi = 100F;
            this.xrTableCellCGSTAMT4.Font = new Font("Arial", 6.75F);
            this.xrTableCellCGSTAMT4.Name = "xrTableCellCGSTAMT4";
            this.xrTableCellCGSTAMT4.StylePriority.UseBorders = false;
            this.xrTableCellCGSTAMT4.StylePriority.UseBorderWidth = false;
            this.xrTableCellCGSTAMT4.StylePriority.UseFont = false;
            this.xrTableCellCGSTAMT4.StylePriority.UseTextAlignment = false;
            this.xrTableCellCGSTAMT4.Text = "CGST4";
            this.xrTableCellCGSTAMT4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellCGSTAMT4.Weight = 0.2881618973786282;
        }
    }
}
