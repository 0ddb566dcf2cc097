using PrintToolCore.DataSources;
namespace PrintToolCore.Report {
    public partial class CustomPrint : DevExpress.XtraReports.UI.XtraReport {
        #region Designer generated code
        private void InitializeComponentPart6() {
            // 
            // ratesgst_28
            // 
            this.ratesgst_28.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.ratesgst_28.Dpi = 100F;
            this.ratesgst_28.Font = new System.Drawing.Font("Arial", 6.75F);
            this.ratesgst_28.Name = "ratesgst_28";
            this.ratesgst_28.StylePriority.UseBorders = false;
            this.ratesgst_28.StylePriority.UseFont = false;
            this.ratesgst_28.StylePriority.UseTextAlignment = false;
            this.ratesgst_28.Text = "ratesgst_28";
            this.ratesgst_28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ratesgst_28.Weight = 0.25800034415325923;
            // 
            // xrTableCellSGSTAMT4
            // 
            this.xrTableCellSGSTAMT4.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellSGSTAMT4.Dpi = 100F;
            this.xrTableCellSGSTAMT4.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrTableCellSGSTAMT4.Name = "xrTableCellSGSTAMT4";
            this.xrTableCellSGSTAMT4.StylePriority.UseBorders = false;
            this.xrTableCellSGSTAMT4.StylePriority.UseBorderWidth = false;
            this.xrTableCellSGSTAMT4.StylePriority.UseFont = false;
            this.xrTableCellSGSTAMT4.StylePriority.UseTextAlignment = false;
            this.xrTableCellSGSTAMT4.Text = "SGST4";
            this.xrTableCellSGSTAMT4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellSGSTAMT4.Weight = 0.2564777556222296;
            // 
            // ratesigst_28
            // 
            this.ratesigst_28.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.ratesigst_28.Dpi = 100F;
            this.ratesigst_28.Font = new System.Drawing.Font("Arial", 6.75F);
            this.ratesigst_28.Name = "ratesigst_28";
            this.ratesigst_28.StylePriority.UseBorders = false;
            this.ratesigst_28.StylePriority.UseFont = false;
            this.ratesigst_28.StylePriority.UseTextAlignment = false;
            this.ratesigst_28.Text = "ratesigst_28";
            this.ratesigst_28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ratesigst_28.Weight = 0.20276964867283362;
            // 
            // xrTableCellIGSTAMT4
            // 
            this.xrTableCellIGSTAMT4.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellIGSTAMT4.Dpi = 100F;
            this.xrTableCellIGSTAMT4.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrTableCellIGSTAMT4.Name = "xrTableCellIGSTAMT4";
            this.xrTableCellIGSTAMT4.StylePriority.UseBorders = false;
            this.xrTableCellIGSTAMT4.StylePriority.UseBorderWidth = false;
            this.xrTableCellIGSTAMT4.StylePriority.UseFont = false;
            this.xrTableCellIGSTAMT4.StylePriority.UseTextAlignment = false;
            this.xrTableCellIGSTAMT4.Text = "IGST4";
            this.xrTableCellIGSTAMT4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellIGSTAMT4.Weight = 0.3284191125933782;
            // 
            // total_header5
            // 
            this.total_header5.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.total_header5.Dpi = 100F;
            this.total_header5.Font = new System.Drawing.Font("Arial", 6.75F);
            this.total_header5.Name = "total_header5";
            this.total_header5.StylePriority.UseBorders = false;
            this.total_header5.StylePriority.UseFont = false;
            this.total_header5.StylePriority.UseTextAlignment = false;
            this.total_header5.Text = " ";
            this.total_header5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.total_header5.Weight = 0.3598442892452601;

            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.Total1,
            this.xrTableCell20,
            this.Total2,
            this.xrTableCell22,
            this.Total3,
            this.xrTableCell24,
            this.Total4,
            this.Total5});
            this.xrTableRow9.Dpi = 100F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.StylePriority.UseBorders = false;
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell18.Dpi = 100F;
            this.xrTableCell18.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.StylePriority.UseFont = false;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "Total";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell18.Weight = 0.2429660543807317;
            // 
            // Total1
            // 
            this.Total1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Total1.Dpi = 100F;
            this.Total1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.Total1.Name = "Total1";
            this.Total1.StylePriority.UseBorders = false;
            this.Total1.StylePriority.UseFont = false;
            this.Total1.StylePriority.UseTextAlignment = false;
            this.Total1.Text = " ";
            this.Total1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Total1.Weight = 0.36993340888004594;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell20.Dpi = 100F;
            this.xrTableCell20.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell20.Weight = 0.16241992825442247;
            // 
            // Total2
            // 
            this.Total2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Total2.Dpi = 100F;
            this.Total2.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.Total2.Name = "Total2";
            this.Total2.StylePriority.UseBorders = false;
            this.Total2.StylePriority.UseFont = false;
            this.Total2.StylePriority.UseTextAlignment = false;
            this.Total2.Text = " ";
            this.Total2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Total2.Weight = 0.2881618973786282;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell22.Dpi = 100F;
            this.xrTableCell22.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.Text = " ";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell22.Weight = 0.25800034415325923;
            // 
            // Total3
            // 
            this.Total3.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Total3.Dpi = 100F;
            this.Total3.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.Total3.Name = "Total3";
            this.Total3.StylePriority.UseBorders = false;
            this.Total3.StylePriority.UseFont = false;
            this.Total3.StylePriority.UseTextAlignment = false;
            this.Total3.Text = " ";
            this.Total3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Total3.Weight = 0.2564777556222296;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell24.Dpi = 100F;
            this.xrTableCell24.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.StylePriority.UseFont = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.Text = " ";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell24.Weight = 0.20276964867283362;
            // 
            // Total4
            // 
            this.Total4.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Total4.Dpi = 100F;
            this.Total4.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.Total4.Name = "Total4";
            this.Total4.StylePriority.UseBorders = false;
            this.Total4.StylePriority.UseFont = false;
            this.Total4.StylePriority.UseTextAlignment = false;
            this.Total4.Text = " ";
            this.Total4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Total4.Weight = 0.3284191125933782;
            // 
            // Total5
            // 
            this.Total5.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Total5.Dpi = 100F;
            this.Total5.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.Total5.Name = "Total5";
            this.Total5.StylePriority.UseBorders = false;
            this.Total5.StylePriority.UseFont = false;
            this.Total5.StylePriority.UseTextAlignment = false;
            this.Total5.Text = " ";
            this.Total5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Total5.Weight = 0.3598442892452601;
            // 
            // table12
            // 
            this.table12.BorderColor = System.Drawing.Color.Gray;
            this.table12.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.table12.Dpi = 100F;
            this.table12.LocationFloat = new DevExpress.Utils.PointFloat(3.180359F, 234.6985F);
            this.table12.Name = "table12";
            this.table12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow12});
            this.table12.SizeF = new System.Drawing.SizeF(765.5574F, 58.89215F);
            this.table12.StylePriority.UseBorderColor = false;
            this.table12.StylePriority.UseBorders = false;
            // 
            // tableRow12
            // 
            this.tableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell35});
            this.tableRow12.Dpi = 100F;
            this.tableRow12.Name = "tableRow12";
            this.tableRow12.Weight = 1D;
            // 
            // tableCell35
            // 
            this.tableCell35.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableCell35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbl_Remarkstext,
            this.lbl_Remarks,
            this.table14,
            this.label60,
            this.label45,
            this.label61});
            this.tableCell35.Dpi = 100F;
            this.tableCell35.Font = new System.Drawing.Font("Arial", 8F);
            this.tableCell35.Name = "tableCell35";
            this.tableCell35.StylePriority.UseBorderColor = false;
            this.tableCell35.StylePriority.UseBorders = false;
            this.tableCell35.StylePriority.UseFont = false;
            this.tableCell35.StylePriority.UseTextAlignment = false;
            this.tableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tableCell35.Weight = 1D;
            // 
            // lbl_Remarkstext
            // 
            this.lbl_Remarkstext.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbl_Remarkstext.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentInfo.DocRemarks", "")});
            this.lbl_Remarkstext.Dpi = 100F;
            this.lbl_Remarkstext.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_Remarkstext.LocationFloat = new DevExpress.Utils.PointFloat(73.23904F, 7.064253E-05F);
            this.lbl_Remarkstext.Name = "lbl_Remarkstext";
            this.lbl_Remarkstext.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_Remarkstext.SizeF = new System.Drawing.SizeF(438.9013F, 21.10432F);
            this.lbl_Remarkstext.StylePriority.UseBorders = false;
            this.lbl_Remarkstext.StylePriority.UseFont = false;
            this.lbl_Remarkstext.StylePriority.UseTextAlignment = false;
            this.lbl_Remarkstext.Text = " ";
            this.lbl_Remarkstext.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbl_Remarks
            // 
            this.lbl_Remarks.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbl_Remarks.Dpi = 100F;
            this.lbl_Remarks.LocationFloat = new DevExpress.Utils.PointFloat(0.3047587F, 7.947289E-05F);
            this.lbl_Remarks.Name = "lbl_Remarks";
            this.lbl_Remarks.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbl_Remarks.SizeF = new System.Drawing.SizeF(72.93429F, 21.10429F);
            this.lbl_Remarks.StylePriority.UseBorders = false;
            this.lbl_Remarks.Text = "REMARKS :";
            // 
            // table14
            // 
            this.table14.Dpi = 100F;
            this.table14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21.10449F);
            this.table14.Name = "table14";
            this.table14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow16});
            this.table14.SizeF = new System.Drawing.SizeF(512.1403F, 37.78763F);
            // 
            // tableRow16
            // 
            this.tableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell51});
            this.tableRow16.Dpi = 100F;
            this.tableRow16.Name = "tableRow16";
            this.tableRow16.Weight = 1D;
            // 
            // tableCell51
            // 
            this.tableCell51.BorderColor = System.Drawing.Color.Gray;
            this.tableCell51.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tableCell51.CanShrink = true;
            this.tableCell51.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyInfo.Notes", "")});
            this.tableCell51.Dpi = 100F;
            this.tableCell51.Font = new System.Drawing.Font("Arial", 6.5F);
            this.tableCell51.Multiline = true;
            this.tableCell51.Name = "tableCell51";
            this.tableCell51.StylePriority.UseBorderColor = false;
            this.tableCell51.StylePriority.UseBorders = false;
            this.tableCell51.StylePriority.UseFont = false;
            this.tableCell51.StylePriority.UseTextAlignment = false;
            this.tableCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tableCell51.Weight = 1D;
            // 
            // label60
            // 
            this.label60.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label60.Dpi = 100F;
            this.label60.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label60.LocationFloat = new DevExpress.Utils.PointFloat(514.772F, 10.00004F);
            this.label60.Name = "label60";
            this.label60.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label60.SizeF = new System.Drawing.SizeF(31.67322F, 20.6041F);
            this.label60.StylePriority.UseBorders = false;
            this.label60.StylePriority.UseFont = false;
            this.label60.StylePriority.UseTextAlignment = false;
            this.label60.Text = "For";
            this.label60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // label45
            // 
            this.label45.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label45.Dpi = 100F;
            this.label45.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label45.LocationFloat = new DevExpress.Utils.PointFloat(562.2113F, 38.28809F);
            this.label45.Name = "label45";
            this.label45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label45.SizeF = new System.Drawing.SizeF(170.455F, 20.6041F);
            this.label45.StylePriority.UseBorders = false;
            this.label45.StylePriority.UseFont = false;
            this.label45.StylePriority.UseTextAlignment = false;
            this.label45.Text = "( Authorized Signatory )";
            this.label45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // label61
            // 
            this.label61.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label61.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyInfo.Name", "")});
            this.label61.Dpi = 100F;
            this.label61.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label61.LocationFloat = new DevExpress.Utils.PointFloat(546.4452F, 10.00004F);
            this.label61.Name = "label61";
            this.label61.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.label61.SizeF = new System.Drawing.SizeF(213.0704F, 20.60404F);
            this.label61.StylePriority.UseBorders = false;
            this.label61.StylePriority.UseFont = false;
            this.label61.StylePriority.UseTextAlignment = false;
            this.label61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // CustomDocumentDataSource
            // 
            this.CustomDocumentDataSource.DataSource = typeof(PrintToolCore.DataSources.CustomDocumentDataSource);
            this.CustomDocumentDataSource.Name = "CustomDocumentDataSource";
            // 
            // CustomPrint
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.ReportFooter});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.CustomDocumentDataSource});
            this.DataSource = this.CustomDocumentDataSource;
            this.Margins = new System.Drawing.Printing.Margins(23, 29, 113, 26);
            this.PageHeight = 1169;
            this.PageWidth = 828;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "16.1";
            ((System.ComponentModel.ISupportInitialize)(this.tblData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomDocumentDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

    }
}
