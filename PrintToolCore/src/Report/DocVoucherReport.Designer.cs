namespace PrintToolCore.Report
{
    public class DocVoucherReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DocVoucherReport()
        {
            InitializeComponent();
            InitDataSource();
            Font = new System.Drawing.Font(new System.Drawing.FontFamily("Tahoma"), 8.25f);
        }

        public void InitDataSource()
        {
        }
        public void LoadReport(PrintToolCore.DataSources.VoucherDocumentSource Ds)
        {
            DocumentSource.DataSource = Ds; 
            
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DocumentSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLblHeader1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLblHeader5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLblHeader9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLblHeader13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLblHeader17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel_slno = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel_rphl10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphl9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphl8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphl7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphl6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphl5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphl4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphl3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphl2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphl1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel_Consignee = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphm16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphm14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphm12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphm10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphm8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphm6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphm4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphm2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel_rphr16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphr15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphr14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphr13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphr12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphr11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphr10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphr9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphr8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphr7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphr6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphr5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphr4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphr3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphr2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphr1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphr17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_rphr18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xtrlbl_19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xtrlbl_20 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 64.58334F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable7,
            this.xrTable2});
            this.TopMargin.Dpi = 100F;
            this.TopMargin.HeightF = 114.481F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 100F;
            this.BottomMargin.HeightF = 41F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.ReportHeader.Dpi = 100F;
            this.ReportHeader.HeightF = 137.5F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Dpi = 100F;
            this.ReportFooter.HeightF = 186.4583F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.DetailReport.DataMember = "VoucherDetailsdR";
            this.DetailReport.DataSource = this.DocumentSource;
            this.DetailReport.Dpi = 100F;
            this.DetailReport.Expanded = false;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6});
            this.Detail1.Dpi = 100F;
            this.Detail1.HeightF = 54.16667F;
            this.Detail1.Name = "Detail1";
            // 
            // xrTable6
            // 
            this.xrTable6.Dpi = 100F;
            this.xrTable6.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 10F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9});
            this.xrTable6.SizeF = new System.Drawing.SizeF(754F, 12.36559F);
            this.xrTable6.StylePriority.UseFont = false;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell31,
            this.xrTableCell32,
            this.xrTableCell39,
            this.xrTableCell40,
            this.xrTableCell41,
            this.xrTableCell42});
            this.xrTableRow9.Dpi = 100F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetailsdR.SeqNo")});
            this.xrTableCell31.Dpi = 100F;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.StylePriority.UseTextAlignment = false;
            this.xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell31.Weight = 0.10398457979966225;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetailsdR.AccountName")});
            this.xrTableCell32.Dpi = 100F;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.StylePriority.UseTextAlignment = false;
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell32.Weight = 0.9872290209054314;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetailsdR.PartyName")});
            this.xrTableCell39.Dpi = 100F;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.StylePriority.UseTextAlignment = false;
            this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell39.Weight = 1.0059350415945685;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetailsdR.DrCr")});
            this.xrTableCell40.Dpi = 100F;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.StylePriority.UseTextAlignment = false;
            this.xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell40.Weight = 0.2518240399955123;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentInfo.Currency")});
            this.xrTableCell41.Dpi = 100F;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.StylePriority.UseTextAlignment = false;
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell41.Weight = 0.20457568029509937;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetailsdR.Amount")});
            this.xrTableCell42.Dpi = 100F;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StylePriority.UseTextAlignment = false;
            this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell42.Weight = 0.44645163740972627;
            // 
            // DocumentSource
            // 
            this.DocumentSource.DataSource = typeof(PrintToolCore.DataSources.VoucherDocumentSource);
            this.DocumentSource.Name = "DocumentSource";
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.ReportHeader1});
            this.DetailReport1.DataMember = "VoucherDetailscR";
            this.DetailReport1.DataSource = this.DocumentSource;
            this.DetailReport1.Dpi = 100F;
            this.DetailReport1.Level = 1;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.Detail2.Dpi = 100F;
            this.Detail2.HeightF = 63.54167F;
            this.Detail2.Name = "Detail2";
            // 
            // xrTable5
            // 
            this.xrTable5.Dpi = 100F;
            this.xrTable5.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 10F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7,
            this.xrTableRow8});
            this.xrTable5.SizeF = new System.Drawing.SizeF(754F, 38.33333F);
            this.xrTable5.StylePriority.UseFont = false;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25});
            this.xrTableRow7.Dpi = 100F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetailscR.SeqNo")});
            this.xrTableCell20.Dpi = 100F;
            this.xrTableCell20.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell20.Weight = 0.10398457979966225;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetailscR.AccountName")});
            this.xrTableCell21.Dpi = 100F;
            this.xrTableCell21.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell21.StylePriority.UseFont = false;
            this.xrTableCell21.StylePriority.UsePadding = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell21.Weight = 0.9872290209054314;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetailscR.PartyName")});
            this.xrTableCell22.Dpi = 100F;
            this.xrTableCell22.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.StylePriority.UsePadding = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell22.Weight = 1.0059350415945685;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetailscR.DrCr")});
            this.xrTableCell23.Dpi = 100F;
            this.xrTableCell23.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell23.StylePriority.UseFont = false;
            this.xrTableCell23.StylePriority.UsePadding = false;
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell23.Weight = 0.2518240399955123;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentInfo.Currency")});
            this.xrTableCell24.Dpi = 100F;
            this.xrTableCell24.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell24.StylePriority.UseFont = false;
            this.xrTableCell24.StylePriority.UsePadding = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell24.Weight = 0.20457568029509937;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetailscR.Amount")});
            this.xrTableCell25.Dpi = 100F;
            this.xrTableCell25.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.StylePriority.UsePadding = false;
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell25.Weight = 0.44645163740972627;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26,
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell29,
            this.xrTableCell30});
            this.xrTableRow8.Dpi = 100F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.StylePriority.UseBorders = false;
            this.xrTableRow8.StylePriority.UseTextAlignment = false;
            this.xrTableRow8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow8.Weight = 2.1;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell26.Dpi = 100F;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.Weight = 0.10398457979966225;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetailscR.Remarks")});
            this.xrTableCell27.Dpi = 100F;
            this.xrTableCell27.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Italic);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell27.StylePriority.UseBorders = false;
            this.xrTableCell27.StylePriority.UseFont = false;
            this.xrTableCell27.StylePriority.UsePadding = false;
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell27.Weight = 2.080199992941292;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell28.Dpi = 100F;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.Weight = 0.2288116333655401;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell29.Dpi = 100F;
            this.xrTableCell29.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Italic);
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.StylePriority.UseBorders = false;
            this.xrTableCell29.StylePriority.UseFont = false;
            this.xrTableCell29.StylePriority.UseTextAlignment = false;
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell29.Weight = 0.14055214889485898;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell30.Dpi = 100F;
            this.xrTableCell30.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Italic);
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell30.StylePriority.UseBorders = false;
            this.xrTableCell30.StylePriority.UseFont = false;
            this.xrTableCell30.StylePriority.UsePadding = false;
            this.xrTableCell30.StylePriority.UseTextAlignment = false;
            this.xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell30.Weight = 0.44645164499864654;
            // 
            // ReportHeader1
            // 
            this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLine2,
            this.xrLine1});
            this.ReportHeader1.Dpi = 100F;
            this.ReportHeader1.HeightF = 59.00002F;
            this.ReportHeader1.Name = "ReportHeader1";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 100F;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(519.7085F, 22.99999F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(94.50159F, 23F);
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Debit";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentInfo.Currency")});
            this.xrLabel4.Dpi = 100F;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(618.9664F, 22.99999F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(38.492F, 23F);
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentInfo.TotalDebit")});
            this.xrLabel3.Dpi = 100F;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(654.2918F, 22.99999F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(107.1874F, 23F);
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 100F;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36.00001F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(771.0001F, 23F);
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 100F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(2.000014F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(769.0001F, 23F);
            // 
            // xrTable2
            // 
            this.xrTable2.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable2.Dpi = 100F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.5F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable2.SizeF = new System.Drawing.SizeF(769.8201F, 71.73088F);
            this.xrTable2.StylePriority.UseBorderColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell33,
            this.xrTableCell34,
            this.xrTableCell35,
            this.xrTableCell36,
            this.xrTableCell37});
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1});
            this.xrTableCell3.Dpi = 100F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.Text = "xrTableCell6";
            this.xrTableCell3.Weight = 1.1264880422236772;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "CompanyInfo.Logo")});
            this.xrPictureBox1.Dpi = 100F;
            this.xrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(2.563604F, 3.698802F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(110.7908F, 63.95828F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPictureBox1.StylePriority.UseBorders = false;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblHeader1,
            this.xrLblHeader2,
            this.xrLblHeader3,
            this.xrLblHeader4});
            this.xrTableCell33.Dpi = 100F;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.StylePriority.UseBorders = false;
            this.xrTableCell33.Text = "xrTableCell7";
            this.xrTableCell33.Weight = 1.8686236584576965;
            // 
            // xrLblHeader1
            // 
            this.xrLblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader1.Dpi = 100F;
            this.xrLblHeader1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader1.LocationFloat = new DevExpress.Utils.PointFloat(2.613262F, 5.240458F);
            this.xrLblHeader1.Name = "xrLblHeader1";
            this.xrLblHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader1.SizeF = new System.Drawing.SizeF(187.7282F, 17F);
            this.xrLblHeader1.StylePriority.UseBorders = false;
            this.xrLblHeader1.StylePriority.UseFont = false;
            this.xrLblHeader1.StylePriority.UsePadding = false;
            this.xrLblHeader1.Text = "xrLblHeader1";
            // 
            // xrLblHeader2
            // 
            this.xrLblHeader2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader2.Dpi = 100F;
            this.xrLblHeader2.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader2.LocationFloat = new DevExpress.Utils.PointFloat(2.613262F, 22.24048F);
            this.xrLblHeader2.Name = "xrLblHeader2";
            this.xrLblHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader2.SizeF = new System.Drawing.SizeF(187.7282F, 14.74998F);
            this.xrLblHeader2.StylePriority.UseBorders = false;
            this.xrLblHeader2.StylePriority.UseFont = false;
            this.xrLblHeader2.StylePriority.UsePadding = false;
            this.xrLblHeader2.StylePriority.UseTextAlignment = false;
            this.xrLblHeader2.Text = "xrLblHeader2";
            this.xrLblHeader2.WordWrap = false;
            // 
            // xrLblHeader3
            // 
            this.xrLblHeader3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader3.Dpi = 100F;
            this.xrLblHeader3.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader3.LocationFloat = new DevExpress.Utils.PointFloat(2.613262F, 36.99045F);
            this.xrLblHeader3.Name = "xrLblHeader3";
            this.xrLblHeader3.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader3.SizeF = new System.Drawing.SizeF(187.7282F, 14.74997F);
            this.xrLblHeader3.StylePriority.UseBorders = false;
            this.xrLblHeader3.StylePriority.UseFont = false;
            this.xrLblHeader3.StylePriority.UsePadding = false;
            this.xrLblHeader3.StylePriority.UseTextAlignment = false;
            this.xrLblHeader3.Text = "xrLblHeader3";
            this.xrLblHeader3.WordWrap = false;
            // 
            // xrLblHeader4
            // 
            this.xrLblHeader4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader4.Dpi = 100F;
            this.xrLblHeader4.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader4.LocationFloat = new DevExpress.Utils.PointFloat(2.613262F, 51.74046F);
            this.xrLblHeader4.Name = "xrLblHeader4";
            this.xrLblHeader4.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader4.SizeF = new System.Drawing.SizeF(188.1443F, 14.74995F);
            this.xrLblHeader4.StylePriority.UseBorders = false;
            this.xrLblHeader4.StylePriority.UseFont = false;
            this.xrLblHeader4.StylePriority.UsePadding = false;
            this.xrLblHeader4.StylePriority.UseTextAlignment = false;
            this.xrLblHeader4.Text = "xrLblHeader4";
            this.xrLblHeader4.WordWrap = false;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableCell34.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblHeader5,
            this.xrLblHeader6,
            this.xrLblHeader7,
            this.xrLblHeader8,
            this.xrLabel6});
            this.xrTableCell34.Dpi = 100F;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StylePriority.UseBorderColor = false;
            this.xrTableCell34.StylePriority.UseBorders = false;
            this.xrTableCell34.Weight = 0.9479157296701057;
            // 
            // xrLblHeader5
            // 
            this.xrLblHeader5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader5.Dpi = 100F;
            this.xrLblHeader5.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.073811F);
            this.xrLblHeader5.Name = "xrLblHeader5";
            this.xrLblHeader5.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader5.SizeF = new System.Drawing.SizeF(92.91248F, 12.62502F);
            this.xrLblHeader5.StylePriority.UseBorders = false;
            this.xrLblHeader5.StylePriority.UseFont = false;
            this.xrLblHeader5.StylePriority.UsePadding = false;
            this.xrLblHeader5.StylePriority.UseTextAlignment = false;
            this.xrLblHeader5.Text = " ";
            this.xrLblHeader5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader5.WordWrap = false;
            // 
            // xrLblHeader6
            // 
            this.xrLblHeader6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader6.Dpi = 100F;
            this.xrLblHeader6.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader6.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 17.61545F);
            this.xrLblHeader6.Name = "xrLblHeader6";
            this.xrLblHeader6.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader6.SizeF = new System.Drawing.SizeF(92.91245F, 12.62502F);
            this.xrLblHeader6.StylePriority.UseBorders = false;
            this.xrLblHeader6.StylePriority.UseFont = false;
            this.xrLblHeader6.StylePriority.UsePadding = false;
            this.xrLblHeader6.StylePriority.UseTextAlignment = false;
            this.xrLblHeader6.Text = " ";
            this.xrLblHeader6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader6.WordWrap = false;
            // 
            // xrLblHeader7
            // 
            this.xrLblHeader7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader7.Dpi = 100F;
            this.xrLblHeader7.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30.07383F);
            this.xrLblHeader7.Name = "xrLblHeader7";
            this.xrLblHeader7.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader7.SizeF = new System.Drawing.SizeF(92.91248F, 12.62502F);
            this.xrLblHeader7.StylePriority.UseBorders = false;
            this.xrLblHeader7.StylePriority.UseFont = false;
            this.xrLblHeader7.StylePriority.UsePadding = false;
            this.xrLblHeader7.StylePriority.UseTextAlignment = false;
            this.xrLblHeader7.Text = " ";
            this.xrLblHeader7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader7.WordWrap = false;
            // 
            // xrLblHeader8
            // 
            this.xrLblHeader8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader8.Dpi = 100F;
            this.xrLblHeader8.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43.36549F);
            this.xrLblHeader8.Name = "xrLblHeader8";
            this.xrLblHeader8.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader8.SizeF = new System.Drawing.SizeF(92.83257F, 12.62501F);
            this.xrLblHeader8.StylePriority.UseBorders = false;
            this.xrLblHeader8.StylePriority.UseFont = false;
            this.xrLblHeader8.StylePriority.UsePadding = false;
            this.xrLblHeader8.StylePriority.UseTextAlignment = false;
            this.xrLblHeader8.Text = " ";
            this.xrLblHeader8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader8.WordWrap = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.Dpi = 100F;
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 54.11541F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(92.91251F, 13F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = " ";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel6.WordWrap = false;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblHeader9,
            this.xrLblHeader10,
            this.xrLblHeader11,
            this.xrLblHeader12,
            this.xrLabel7});
            this.xrTableCell35.Dpi = 100F;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StylePriority.UseBorders = false;
            this.xrTableCell35.Weight = 1.462809438539537;
            // 
            // xrLblHeader9
            // 
            this.xrLblHeader9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader9.Dpi = 100F;
            this.xrLblHeader9.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader9.LocationFloat = new DevExpress.Utils.PointFloat(0.4158971F, 4.865496F);
            this.xrLblHeader9.Name = "xrLblHeader9";
            this.xrLblHeader9.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader9.SizeF = new System.Drawing.SizeF(144.7916F, 13F);
            this.xrLblHeader9.StylePriority.UseBorders = false;
            this.xrLblHeader9.StylePriority.UseFont = false;
            this.xrLblHeader9.StylePriority.UsePadding = false;
            this.xrLblHeader9.StylePriority.UseTextAlignment = false;
            this.xrLblHeader9.Text = "xrLblHeader9";
            this.xrLblHeader9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLblHeader9.WordWrap = false;
            // 
            // xrLblHeader10
            // 
            this.xrLblHeader10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader10.Dpi = 100F;
            this.xrLblHeader10.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader10.LocationFloat = new DevExpress.Utils.PointFloat(3.576279E-06F, 18.86556F);
            this.xrLblHeader10.Name = "xrLblHeader10";
            this.xrLblHeader10.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader10.SizeF = new System.Drawing.SizeF(144.7916F, 12.74994F);
            this.xrLblHeader10.StylePriority.UseBorders = false;
            this.xrLblHeader10.StylePriority.UseFont = false;
            this.xrLblHeader10.StylePriority.UsePadding = false;
            this.xrLblHeader10.StylePriority.UseTextAlignment = false;
            this.xrLblHeader10.Text = "xrLblHeader10";
            this.xrLblHeader10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLblHeader10.WordWrap = false;
            // 
            // xrLblHeader11
            // 
            this.xrLblHeader11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader11.Dpi = 100F;
            this.xrLblHeader11.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader11.LocationFloat = new DevExpress.Utils.PointFloat(3.814697E-06F, 31.86559F);
            this.xrLblHeader11.Name = "xrLblHeader11";
            this.xrLblHeader11.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader11.SizeF = new System.Drawing.SizeF(144.7916F, 11.74991F);
            this.xrLblHeader11.StylePriority.UseBorders = false;
            this.xrLblHeader11.StylePriority.UseFont = false;
            this.xrLblHeader11.StylePriority.UsePadding = false;
            this.xrLblHeader11.StylePriority.UseTextAlignment = false;
            this.xrLblHeader11.Text = "xrLblHeader11";
            this.xrLblHeader11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLblHeader11.WordWrap = false;
            // 
            // xrLblHeader12
            // 
            this.xrLblHeader12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader12.Dpi = 100F;
            this.xrLblHeader12.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader12.LocationFloat = new DevExpress.Utils.PointFloat(0.4158974F, 43.2655F);
            this.xrLblHeader12.Name = "xrLblHeader12";
            this.xrLblHeader12.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader12.SizeF = new System.Drawing.SizeF(144.3757F, 13.09999F);
            this.xrLblHeader12.StylePriority.UseBorders = false;
            this.xrLblHeader12.StylePriority.UseFont = false;
            this.xrLblHeader12.StylePriority.UsePadding = false;
            this.xrLblHeader12.StylePriority.UseTextAlignment = false;
            this.xrLblHeader12.Text = "xrLblHeader12";
            this.xrLblHeader12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLblHeader12.WordWrap = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel7.Dpi = 100F;
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 54.11542F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(144.7917F, 12.74995F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UsePadding = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "xrLblHeader12";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel7.WordWrap = false;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblHeader13,
            this.xrLblHeader14,
            this.xrLblHeader15,
            this.xrLblHeader16,
            this.xrLabel9});
            this.xrTableCell36.Dpi = 100F;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StylePriority.UseBorders = false;
            this.xrTableCell36.Text = "xrTableCell11";
            this.xrTableCell36.Weight = 0.7361582426254701;
            // 
            // xrLblHeader13
            // 
            this.xrLblHeader13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader13.Dpi = 100F;
            this.xrLblHeader13.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader13.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 3.698802F);
            this.xrLblHeader13.Name = "xrLblHeader13";
            this.xrLblHeader13.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader13.SizeF = new System.Drawing.SizeF(75.70966F, 12.62501F);
            this.xrLblHeader13.StylePriority.UseBorders = false;
            this.xrLblHeader13.StylePriority.UseFont = false;
            this.xrLblHeader13.StylePriority.UsePadding = false;
            this.xrLblHeader13.StylePriority.UseTextAlignment = false;
            this.xrLblHeader13.Text = " ";
            this.xrLblHeader13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader13.WordWrap = false;
            // 
            // xrLblHeader14
            // 
            this.xrLblHeader14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader14.Dpi = 100F;
            this.xrLblHeader14.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader14.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 17.44877F);
            this.xrLblHeader14.Name = "xrLblHeader14";
            this.xrLblHeader14.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader14.SizeF = new System.Drawing.SizeF(75.70966F, 12.62505F);
            this.xrLblHeader14.StylePriority.UseBorders = false;
            this.xrLblHeader14.StylePriority.UseFont = false;
            this.xrLblHeader14.StylePriority.UsePadding = false;
            this.xrLblHeader14.StylePriority.UseTextAlignment = false;
            this.xrLblHeader14.Text = " ";
            this.xrLblHeader14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader14.WordWrap = false;
            // 
            // xrLblHeader15
            // 
            this.xrLblHeader15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader15.Dpi = 100F;
            this.xrLblHeader15.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader15.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 30.4488F);
            this.xrLblHeader15.Name = "xrLblHeader15";
            this.xrLblHeader15.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader15.SizeF = new System.Drawing.SizeF(75.70966F, 12.62503F);
            this.xrLblHeader15.StylePriority.UseBorders = false;
            this.xrLblHeader15.StylePriority.UseFont = false;
            this.xrLblHeader15.StylePriority.UsePadding = false;
            this.xrLblHeader15.StylePriority.UseTextAlignment = false;
            this.xrLblHeader15.Text = " ";
            this.xrLblHeader15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader15.WordWrap = false;
            // 
            // xrLblHeader16
            // 
            this.xrLblHeader16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader16.Dpi = 100F;
            this.xrLblHeader16.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader16.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 43.19878F);
            this.xrLblHeader16.Name = "xrLblHeader16";
            this.xrLblHeader16.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader16.SizeF = new System.Drawing.SizeF(75.70966F, 12.62505F);
            this.xrLblHeader16.StylePriority.UseBorders = false;
            this.xrLblHeader16.StylePriority.UseFont = false;
            this.xrLblHeader16.StylePriority.UsePadding = false;
            this.xrLblHeader16.StylePriority.UseTextAlignment = false;
            this.xrLblHeader16.Text = " ";
            this.xrLblHeader16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader16.WordWrap = false;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel9.Dpi = 100F;
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 55.03204F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(75.70966F, 12.62504F);
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UsePadding = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = " ";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel9.WordWrap = false;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell37.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblHeader17,
            this.xrLblHeader18,
            this.xrLblHeader19,
            this.xrLblHeader20,
            this.xrLabel10});
            this.xrTableCell37.Dpi = 100F;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.StylePriority.UseBorders = false;
            this.xrTableCell37.Text = "xrTableCell10";
            this.xrTableCell37.Weight = 1.4056791438546077;
            // 
            // xrLblHeader17
            // 
            this.xrLblHeader17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader17.Dpi = 100F;
            this.xrLblHeader17.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader17.LocationFloat = new DevExpress.Utils.PointFloat(1.778316F, 4.073771F);
            this.xrLblHeader17.Name = "xrLblHeader17";
            this.xrLblHeader17.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader17.SizeF = new System.Drawing.SizeF(139.6283F, 13.00004F);
            this.xrLblHeader17.StylePriority.UseBorders = false;
            this.xrLblHeader17.StylePriority.UseFont = false;
            this.xrLblHeader17.StylePriority.UsePadding = false;
            this.xrLblHeader17.Text = "xrLblHeader17";
            this.xrLblHeader17.WordWrap = false;
            // 
            // xrLblHeader18
            // 
            this.xrLblHeader18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader18.Dpi = 100F;
            this.xrLblHeader18.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader18.LocationFloat = new DevExpress.Utils.PointFloat(1.778444F, 17.07379F);
            this.xrLblHeader18.Name = "xrLblHeader18";
            this.xrLblHeader18.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader18.SizeF = new System.Drawing.SizeF(139.3246F, 13.00003F);
            this.xrLblHeader18.StylePriority.UseBorders = false;
            this.xrLblHeader18.StylePriority.UseFont = false;
            this.xrLblHeader18.StylePriority.UsePadding = false;
            this.xrLblHeader18.Text = "xrLblHeader18";
            this.xrLblHeader18.WordWrap = false;
            // 
            // xrLblHeader19
            // 
            this.xrLblHeader19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader19.Dpi = 100F;
            this.xrLblHeader19.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader19.LocationFloat = new DevExpress.Utils.PointFloat(1.778253F, 30.07383F);
            this.xrLblHeader19.Name = "xrLblHeader19";
            this.xrLblHeader19.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader19.SizeF = new System.Drawing.SizeF(138.957F, 13F);
            this.xrLblHeader19.StylePriority.UseBorders = false;
            this.xrLblHeader19.StylePriority.UseFont = false;
            this.xrLblHeader19.StylePriority.UsePadding = false;
            this.xrLblHeader19.Text = "xrLblHeader19";
            // 
            // xrLblHeader20
            // 
            this.xrLblHeader20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader20.Dpi = 100F;
            this.xrLblHeader20.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader20.LocationFloat = new DevExpress.Utils.PointFloat(1.778253F, 42.82381F);
            this.xrLblHeader20.Name = "xrLblHeader20";
            this.xrLblHeader20.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader20.SizeF = new System.Drawing.SizeF(139.6285F, 13.00005F);
            this.xrLblHeader20.StylePriority.UseBorders = false;
            this.xrLblHeader20.StylePriority.UseFont = false;
            this.xrLblHeader20.StylePriority.UsePadding = false;
            this.xrLblHeader20.Text = "xrLblHeader20";
            this.xrLblHeader20.WordWrap = false;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Dpi = 100F;
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(1.77838F, 54.65706F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(139.6283F, 13.00003F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UsePadding = false;
            this.xrLabel10.Text = "xrLblHeader20";
            this.xrLabel10.WordWrap = false;
            // 
            // xrTable7
            // 
            this.xrTable7.BorderColor = System.Drawing.Color.Silver;
            this.xrTable7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable7.Dpi = 100F;
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84.23088F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11});
            this.xrTable7.SizeF = new System.Drawing.SizeF(770.8201F, 30.25008F);
            this.xrTable7.StylePriority.UseBorderColor = false;
            this.xrTable7.StylePriority.UseBorders = false;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell38});
            this.xrTableRow11.Dpi = 100F;
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.StylePriority.UseBorders = false;
            this.xrTableRow11.Weight = 1;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell38.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_slno,
            this.xrLblHeader23,
            this.xrLblHeader22,
            this.xrLblHeader21});
            this.xrTableCell38.Dpi = 100F;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.StylePriority.UseBorders = false;
            this.xrTableCell38.Text = "xrTableCell2";
            this.xrTableCell38.Weight = 3;
            // 
            // xrLabel_slno
            // 
            this.xrLabel_slno.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_slno.Dpi = 100F;
            this.xrLabel_slno.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel_slno.LocationFloat = new DevExpress.Utils.PointFloat(305.4845F, 1.999992F);
            this.xrLabel_slno.Name = "xrLabel_slno";
            this.xrLabel_slno.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_slno.SizeF = new System.Drawing.SizeF(148.4752F, 17.50012F);
            this.xrLabel_slno.StylePriority.UseBorders = false;
            this.xrLabel_slno.StylePriority.UseFont = false;
            this.xrLabel_slno.StylePriority.UsePadding = false;
            this.xrLabel_slno.StylePriority.UseTextAlignment = false;
            this.xrLabel_slno.Text = "xrLabel_rphr2";
            // 
            // xrLblHeader23
            // 
            this.xrLblHeader23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader23.Dpi = 100F;
            this.xrLblHeader23.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader23.LocationFloat = new DevExpress.Utils.PointFloat(631.21F, 14.74997F);
            this.xrLblHeader23.Name = "xrLblHeader23";
            this.xrLblHeader23.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 3, 0, 0, 100F);
            this.xrLblHeader23.SizeF = new System.Drawing.SizeF(135.1603F, 12.25003F);
            this.xrLblHeader23.StylePriority.UseBorders = false;
            this.xrLblHeader23.StylePriority.UseFont = false;
            this.xrLblHeader23.StylePriority.UsePadding = false;
            this.xrLblHeader23.StylePriority.UseTextAlignment = false;
            this.xrLblHeader23.Text = "xrLblHeader23";
            this.xrLblHeader23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLblHeader22
            // 
            this.xrLblHeader22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader22.Dpi = 100F;
            this.xrLblHeader22.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader22.LocationFloat = new DevExpress.Utils.PointFloat(454.5628F, 1.000007F);
            this.xrLblHeader22.Name = "xrLblHeader22";
            this.xrLblHeader22.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 3, 0, 0, 100F);
            this.xrLblHeader22.SizeF = new System.Drawing.SizeF(311.8076F, 14.74997F);
            this.xrLblHeader22.StylePriority.UseBorders = false;
            this.xrLblHeader22.StylePriority.UseFont = false;
            this.xrLblHeader22.StylePriority.UsePadding = false;
            this.xrLblHeader22.StylePriority.UseTextAlignment = false;
            this.xrLblHeader22.Text = "xrLblHeader22";
            this.xrLblHeader22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLblHeader21
            // 
            this.xrLblHeader21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader21.Dpi = 100F;
            this.xrLblHeader21.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader21.LocationFloat = new DevExpress.Utils.PointFloat(2.000005F, 1.999996F);
            this.xrLblHeader21.Name = "xrLblHeader21";
            this.xrLblHeader21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblHeader21.SizeF = new System.Drawing.SizeF(260F, 18.25007F);
            this.xrLblHeader21.StylePriority.UseBorders = false;
            this.xrLblHeader21.StylePriority.UseFont = false;
            this.xrLblHeader21.Text = "xrLblHeader21";
            // 
            // xrTable1
            // 
            this.xrTable1.BorderColor = System.Drawing.Color.Silver;
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Dpi = 100F;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable1.SizeF = new System.Drawing.SizeF(769.8201F, 133.5417F);
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell4,
            this.xrTableCell5});
            this.xrTableRow3.Dpi = 100F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_rphl10,
            this.xrLabel_rphl9,
            this.xrLabel_rphl8,
            this.xrLabel_rphl7,
            this.xrLabel_rphl6,
            this.xrLabel_rphl5,
            this.xrLabel_rphl4,
            this.xrLabel_rphl3,
            this.xrLabel_rphl2,
            this.xrLabel_rphl1,
            this.xrLabel1});
            this.xrTableCell1.Dpi = 100F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 1.1918469024933542;
            // 
            // xrLabel_rphl10
            // 
            this.xrLabel_rphl10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl10.Dpi = 100F;
            this.xrLabel_rphl10.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl10.LocationFloat = new DevExpress.Utils.PointFloat(24.41599F, 54.00014F);
            this.xrLabel_rphl10.Name = "xrLabel_rphl10";
            this.xrLabel_rphl10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl10.SizeF = new System.Drawing.SizeF(273.0876F, 13.00003F);
            this.xrLabel_rphl10.StylePriority.UseBorders = false;
            this.xrLabel_rphl10.StylePriority.UseFont = false;
            this.xrLabel_rphl10.Text = "xrLabel_rphl5";
            // 
            // xrLabel_rphl9
            // 
            this.xrLabel_rphl9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl9.Dpi = 100F;
            this.xrLabel_rphl9.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphl9.LocationFloat = new DevExpress.Utils.PointFloat(24.41599F, 118.7917F);
            this.xrLabel_rphl9.Multiline = true;
            this.xrLabel_rphl9.Name = "xrLabel_rphl9";
            this.xrLabel_rphl9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl9.SizeF = new System.Drawing.SizeF(273.0876F, 14.74998F);
            this.xrLabel_rphl9.StylePriority.UseBorders = false;
            this.xrLabel_rphl9.StylePriority.UseFont = false;
            this.xrLabel_rphl9.Text = "xrLabel_rphl9";
            // 
            // xrLabel_rphl8
            // 
            this.xrLabel_rphl8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl8.Dpi = 100F;
            this.xrLabel_rphl8.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphl8.LocationFloat = new DevExpress.Utils.PointFloat(24.41599F, 107.7917F);
            this.xrLabel_rphl8.Multiline = true;
            this.xrLabel_rphl8.Name = "xrLabel_rphl8";
            this.xrLabel_rphl8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl8.SizeF = new System.Drawing.SizeF(273.0876F, 10.99997F);
            this.xrLabel_rphl8.StylePriority.UseBorders = false;
            this.xrLabel_rphl8.StylePriority.UseFont = false;
            this.xrLabel_rphl8.Text = "xrLabel_rphl8";
            // 
            // xrLabel_rphl7
            // 
            this.xrLabel_rphl7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl7.Dpi = 100F;
            this.xrLabel_rphl7.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl7.LocationFloat = new DevExpress.Utils.PointFloat(24.41599F, 92.79161F);
            this.xrLabel_rphl7.Multiline = true;
            this.xrLabel_rphl7.Name = "xrLabel_rphl7";
            this.xrLabel_rphl7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl7.SizeF = new System.Drawing.SizeF(273.0876F, 13.00003F);
            this.xrLabel_rphl7.StylePriority.UseBorders = false;
            this.xrLabel_rphl7.StylePriority.UseFont = false;
            this.xrLabel_rphl7.Text = "xrLabel_rphl7";
            // 
            // xrLabel_rphl6
            // 
            this.xrLabel_rphl6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl6.Dpi = 100F;
            this.xrLabel_rphl6.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl6.LocationFloat = new DevExpress.Utils.PointFloat(24.41599F, 79.79156F);
            this.xrLabel_rphl6.Multiline = true;
            this.xrLabel_rphl6.Name = "xrLabel_rphl6";
            this.xrLabel_rphl6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl6.SizeF = new System.Drawing.SizeF(282.6716F, 13.00003F);
            this.xrLabel_rphl6.StylePriority.UseBorders = false;
            this.xrLabel_rphl6.StylePriority.UseFont = false;
            this.xrLabel_rphl6.Text = "xrLabel_rphl6";
            // 
            // xrLabel_rphl5
            // 
            this.xrLabel_rphl5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl5.Dpi = 100F;
            this.xrLabel_rphl5.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl5.LocationFloat = new DevExpress.Utils.PointFloat(24.41599F, 66.79152F);
            this.xrLabel_rphl5.Name = "xrLabel_rphl5";
            this.xrLabel_rphl5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl5.SizeF = new System.Drawing.SizeF(273.0876F, 13.00003F);
            this.xrLabel_rphl5.StylePriority.UseBorders = false;
            this.xrLabel_rphl5.StylePriority.UseFont = false;
            this.xrLabel_rphl5.Text = "xrLabel_rphl5";
            // 
            // xrLabel_rphl4
            // 
            this.xrLabel_rphl4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl4.Dpi = 100F;
            this.xrLabel_rphl4.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl4.LocationFloat = new DevExpress.Utils.PointFloat(24.41586F, 41.00011F);
            this.xrLabel_rphl4.Name = "xrLabel_rphl4";
            this.xrLabel_rphl4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl4.SizeF = new System.Drawing.SizeF(273.0877F, 13.00003F);
            this.xrLabel_rphl4.StylePriority.UseBorders = false;
            this.xrLabel_rphl4.StylePriority.UseFont = false;
            this.xrLabel_rphl4.Text = "xrLabel_rphl4";
            // 
            // xrLabel_rphl3
            // 
            this.xrLabel_rphl3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl3.Dpi = 100F;
            this.xrLabel_rphl3.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl3.LocationFloat = new DevExpress.Utils.PointFloat(24.41586F, 28.00007F);
            this.xrLabel_rphl3.Name = "xrLabel_rphl3";
            this.xrLabel_rphl3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl3.SizeF = new System.Drawing.SizeF(273.0876F, 13.00003F);
            this.xrLabel_rphl3.StylePriority.UseBorders = false;
            this.xrLabel_rphl3.StylePriority.UseFont = false;
            this.xrLabel_rphl3.Text = "xrLabel_rphl3";
            // 
            // xrLabel_rphl2
            // 
            this.xrLabel_rphl2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl2.Dpi = 100F;
            this.xrLabel_rphl2.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphl2.LocationFloat = new DevExpress.Utils.PointFloat(24.41586F, 15.00001F);
            this.xrLabel_rphl2.Name = "xrLabel_rphl2";
            this.xrLabel_rphl2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl2.SizeF = new System.Drawing.SizeF(273.0876F, 13.00003F);
            this.xrLabel_rphl2.StylePriority.UseBorders = false;
            this.xrLabel_rphl2.StylePriority.UseFont = false;
            this.xrLabel_rphl2.Text = "xrLabel_rphl2";
            // 
            // xrLabel_rphl1
            // 
            this.xrLabel_rphl1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphl1.Dpi = 100F;
            this.xrLabel_rphl1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphl1.LocationFloat = new DevExpress.Utils.PointFloat(22.49996F, 2F);
            this.xrLabel_rphl1.Name = "xrLabel_rphl1";
            this.xrLabel_rphl1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_rphl1.SizeF = new System.Drawing.SizeF(235F, 13.00003F);
            this.xrLabel_rphl1.StylePriority.UseBorders = false;
            this.xrLabel_rphl1.StylePriority.UseFont = false;
            this.xrLabel_rphl1.Text = "xrLabel_rphl1";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.000014F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(22.49996F, 13.00003F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_Consignee,
            this.xrLabel_rphm16,
            this.xrLabel_rphm14,
            this.xrLabel_rphm12,
            this.xrLabel_rphm10,
            this.xrLabel_rphm8,
            this.xrLabel_rphm6,
            this.xrLabel_rphm4,
            this.xrLabel_rphm2});
            this.xrTableCell4.Dpi = 100F;
            this.xrTableCell4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell4.Weight = 0.8132413437375202;
            // 
            // xrLabel_Consignee
            // 
            this.xrLabel_Consignee.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_Consignee.Dpi = 100F;
            this.xrLabel_Consignee.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_Consignee.LocationFloat = new DevExpress.Utils.PointFloat(10F, 2.000014F);
            this.xrLabel_Consignee.Name = "xrLabel_Consignee";
            this.xrLabel_Consignee.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_Consignee.SizeF = new System.Drawing.SizeF(182.9539F, 13.00003F);
            this.xrLabel_Consignee.StylePriority.UseBorders = false;
            this.xrLabel_Consignee.StylePriority.UseFont = false;
            this.xrLabel_Consignee.StylePriority.UsePadding = false;
            this.xrLabel_Consignee.StylePriority.UseTextAlignment = false;
            this.xrLabel_Consignee.Text = "Consignee";
            this.xrLabel_Consignee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel_rphm16
            // 
            this.xrLabel_rphm16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphm16.Dpi = 100F;
            this.xrLabel_rphm16.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphm16.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 106.0003F);
            this.xrLabel_rphm16.Name = "xrLabel_rphm16";
            this.xrLabel_rphm16.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphm16.SizeF = new System.Drawing.SizeF(196.9962F, 13.00003F);
            this.xrLabel_rphm16.StylePriority.UseBorders = false;
            this.xrLabel_rphm16.StylePriority.UseFont = false;
            this.xrLabel_rphm16.StylePriority.UsePadding = false;
            this.xrLabel_rphm16.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphm16.Text = "xrLabel_rphm16";
            this.xrLabel_rphm16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel_rphm14
            // 
            this.xrLabel_rphm14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphm14.Dpi = 100F;
            this.xrLabel_rphm14.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphm14.LocationFloat = new DevExpress.Utils.PointFloat(10F, 93.00022F);
            this.xrLabel_rphm14.Name = "xrLabel_rphm14";
            this.xrLabel_rphm14.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphm14.SizeF = new System.Drawing.SizeF(196.9962F, 13.00002F);
            this.xrLabel_rphm14.StylePriority.UseBorders = false;
            this.xrLabel_rphm14.StylePriority.UseFont = false;
            this.xrLabel_rphm14.StylePriority.UsePadding = false;
            this.xrLabel_rphm14.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphm14.Text = "xrLabel_rphm14";
            this.xrLabel_rphm14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel_rphm12
            // 
            this.xrLabel_rphm12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphm12.Dpi = 100F;
            this.xrLabel_rphm12.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphm12.LocationFloat = new DevExpress.Utils.PointFloat(9.999969F, 80.00018F);
            this.xrLabel_rphm12.Name = "xrLabel_rphm12";
            this.xrLabel_rphm12.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphm12.SizeF = new System.Drawing.SizeF(196.9962F, 13.00002F);
            this.xrLabel_rphm12.StylePriority.UseBorders = false;
            this.xrLabel_rphm12.StylePriority.UseFont = false;
            this.xrLabel_rphm12.StylePriority.UsePadding = false;
            this.xrLabel_rphm12.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphm12.Text = "xrLabel_rphm12";
            this.xrLabel_rphm12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel_rphm10
            // 
            this.xrLabel_rphm10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphm10.Dpi = 100F;
            this.xrLabel_rphm10.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphm10.LocationFloat = new DevExpress.Utils.PointFloat(9.999969F, 67.00014F);
            this.xrLabel_rphm10.Name = "xrLabel_rphm10";
            this.xrLabel_rphm10.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphm10.SizeF = new System.Drawing.SizeF(196.9962F, 13.00003F);
            this.xrLabel_rphm10.StylePriority.UseBorders = false;
            this.xrLabel_rphm10.StylePriority.UseFont = false;
            this.xrLabel_rphm10.StylePriority.UsePadding = false;
            this.xrLabel_rphm10.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphm10.Text = "xrLabel_rphm10";
            this.xrLabel_rphm10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel_rphm8
            // 
            this.xrLabel_rphm8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphm8.Dpi = 100F;
            this.xrLabel_rphm8.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphm8.LocationFloat = new DevExpress.Utils.PointFloat(10F, 54.00012F);
            this.xrLabel_rphm8.Name = "xrLabel_rphm8";
            this.xrLabel_rphm8.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphm8.SizeF = new System.Drawing.SizeF(196.9962F, 13.00003F);
            this.xrLabel_rphm8.StylePriority.UseBorders = false;
            this.xrLabel_rphm8.StylePriority.UseFont = false;
            this.xrLabel_rphm8.StylePriority.UsePadding = false;
            this.xrLabel_rphm8.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphm8.Text = "xrLabel_rphm8";
            this.xrLabel_rphm8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel_rphm6
            // 
            this.xrLabel_rphm6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphm6.Dpi = 100F;
            this.xrLabel_rphm6.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphm6.LocationFloat = new DevExpress.Utils.PointFloat(10F, 41.00011F);
            this.xrLabel_rphm6.Name = "xrLabel_rphm6";
            this.xrLabel_rphm6.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphm6.SizeF = new System.Drawing.SizeF(196.9962F, 13.00003F);
            this.xrLabel_rphm6.StylePriority.UseBorders = false;
            this.xrLabel_rphm6.StylePriority.UseFont = false;
            this.xrLabel_rphm6.StylePriority.UsePadding = false;
            this.xrLabel_rphm6.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphm6.Text = "xrLabel_rphm6";
            this.xrLabel_rphm6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel_rphm4
            // 
            this.xrLabel_rphm4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphm4.Dpi = 100F;
            this.xrLabel_rphm4.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphm4.LocationFloat = new DevExpress.Utils.PointFloat(10F, 28.00007F);
            this.xrLabel_rphm4.Name = "xrLabel_rphm4";
            this.xrLabel_rphm4.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphm4.SizeF = new System.Drawing.SizeF(196.9962F, 13.00003F);
            this.xrLabel_rphm4.StylePriority.UseBorders = false;
            this.xrLabel_rphm4.StylePriority.UseFont = false;
            this.xrLabel_rphm4.StylePriority.UsePadding = false;
            this.xrLabel_rphm4.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphm4.Text = "xrLabel_rphm4";
            this.xrLabel_rphm4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel_rphm2
            // 
            this.xrLabel_rphm2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphm2.Dpi = 100F;
            this.xrLabel_rphm2.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphm2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 15.00003F);
            this.xrLabel_rphm2.Name = "xrLabel_rphm2";
            this.xrLabel_rphm2.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphm2.SizeF = new System.Drawing.SizeF(196.9962F, 13.00003F);
            this.xrLabel_rphm2.StylePriority.UseBorders = false;
            this.xrLabel_rphm2.StylePriority.UseFont = false;
            this.xrLabel_rphm2.StylePriority.UsePadding = false;
            this.xrLabel_rphm2.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphm2.Text = "xrLabel_rphm2";
            this.xrLabel_rphm2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_rphr16,
            this.xrLabel_rphr15,
            this.xrLabel_rphr14,
            this.xrLabel_rphr13,
            this.xrLabel_rphr12,
            this.xrLabel_rphr11,
            this.xrLabel_rphr10,
            this.xrLabel_rphr9,
            this.xrLabel_rphr8,
            this.xrLabel_rphr7,
            this.xrLabel_rphr6,
            this.xrLabel_rphr5,
            this.xrLabel_rphr4,
            this.xrLabel_rphr3,
            this.xrLabel_rphr2,
            this.xrLabel_rphr1,
            this.xrLabel_rphr17,
            this.xrLabel_rphr18,
            this.xtrlbl_19,
            this.xtrlbl_20});
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 0.9796619517245314;
            // 
            // xrLabel_rphr16
            // 
            this.xrLabel_rphr16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr16.Dpi = 100F;
            this.xrLabel_rphr16.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr16.LocationFloat = new DevExpress.Utils.PointFloat(111.0075F, 93.00022F);
            this.xrLabel_rphr16.Name = "xrLabel_rphr16";
            this.xrLabel_rphr16.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr16.SizeF = new System.Drawing.SizeF(167.6938F, 13.00005F);
            this.xrLabel_rphr16.StylePriority.UseBorders = false;
            this.xrLabel_rphr16.StylePriority.UseFont = false;
            this.xrLabel_rphr16.StylePriority.UsePadding = false;
            this.xrLabel_rphr16.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr16.Text = "xrLabel_rphr16";
            // 
            // xrLabel_rphr15
            // 
            this.xrLabel_rphr15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr15.Dpi = 100F;
            this.xrLabel_rphr15.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr15.LocationFloat = new DevExpress.Utils.PointFloat(2.000031F, 93.00021F);
            this.xrLabel_rphr15.Name = "xrLabel_rphr15";
            this.xrLabel_rphr15.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr15.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr15.StylePriority.UseBorders = false;
            this.xrLabel_rphr15.StylePriority.UseFont = false;
            this.xrLabel_rphr15.StylePriority.UsePadding = false;
            this.xrLabel_rphr15.Text = "xrLabel_rphr15";
            // 
            // xrLabel_rphr14
            // 
            this.xrLabel_rphr14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr14.Dpi = 100F;
            this.xrLabel_rphr14.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr14.LocationFloat = new DevExpress.Utils.PointFloat(111.1873F, 80.00018F);
            this.xrLabel_rphr14.Name = "xrLabel_rphr14";
            this.xrLabel_rphr14.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr14.SizeF = new System.Drawing.SizeF(167.6938F, 13.00002F);
            this.xrLabel_rphr14.StylePriority.UseBorders = false;
            this.xrLabel_rphr14.StylePriority.UseFont = false;
            this.xrLabel_rphr14.StylePriority.UsePadding = false;
            this.xrLabel_rphr14.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr14.Text = "xrLabel_rphr14";
            // 
            // xrLabel_rphr13
            // 
            this.xrLabel_rphr13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr13.Dpi = 100F;
            this.xrLabel_rphr13.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr13.LocationFloat = new DevExpress.Utils.PointFloat(2.000031F, 80.00017F);
            this.xrLabel_rphr13.Name = "xrLabel_rphr13";
            this.xrLabel_rphr13.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr13.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr13.StylePriority.UseBorders = false;
            this.xrLabel_rphr13.StylePriority.UseFont = false;
            this.xrLabel_rphr13.StylePriority.UsePadding = false;
            this.xrLabel_rphr13.Text = "xrLabel_rphr13";
            // 
            // xrLabel_rphr12
            // 
            this.xrLabel_rphr12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr12.Dpi = 100F;
            this.xrLabel_rphr12.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr12.LocationFloat = new DevExpress.Utils.PointFloat(111.0075F, 67.00014F);
            this.xrLabel_rphr12.Name = "xrLabel_rphr12";
            this.xrLabel_rphr12.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr12.SizeF = new System.Drawing.SizeF(167.6938F, 13.00005F);
            this.xrLabel_rphr12.StylePriority.UseBorders = false;
            this.xrLabel_rphr12.StylePriority.UseFont = false;
            this.xrLabel_rphr12.StylePriority.UsePadding = false;
            this.xrLabel_rphr12.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr12.Text = "xrLabel_rphr12";
            // 
            // xrLabel_rphr11
            // 
            this.xrLabel_rphr11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr11.Dpi = 100F;
            this.xrLabel_rphr11.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel_rphr11.LocationFloat = new DevExpress.Utils.PointFloat(2.000031F, 67.00015F);
            this.xrLabel_rphr11.Name = "xrLabel_rphr11";
            this.xrLabel_rphr11.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr11.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr11.StylePriority.UseBorders = false;
            this.xrLabel_rphr11.StylePriority.UseFont = false;
            this.xrLabel_rphr11.StylePriority.UsePadding = false;
            this.xrLabel_rphr11.Text = "xrLabel_rphr11";
            // 
            // xrLabel_rphr10
            // 
            this.xrLabel_rphr10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr10.Dpi = 100F;
            this.xrLabel_rphr10.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr10.LocationFloat = new DevExpress.Utils.PointFloat(111.0075F, 54.00009F);
            this.xrLabel_rphr10.Name = "xrLabel_rphr10";
            this.xrLabel_rphr10.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr10.SizeF = new System.Drawing.SizeF(167.6938F, 13.00003F);
            this.xrLabel_rphr10.StylePriority.UseBorders = false;
            this.xrLabel_rphr10.StylePriority.UseFont = false;
            this.xrLabel_rphr10.StylePriority.UsePadding = false;
            this.xrLabel_rphr10.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr10.Text = "xrLabel_rphr10";
            // 
            // xrLabel_rphr9
            // 
            this.xrLabel_rphr9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr9.Dpi = 100F;
            this.xrLabel_rphr9.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr9.LocationFloat = new DevExpress.Utils.PointFloat(2.000031F, 54.00011F);
            this.xrLabel_rphr9.Name = "xrLabel_rphr9";
            this.xrLabel_rphr9.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr9.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr9.StylePriority.UseBorders = false;
            this.xrLabel_rphr9.StylePriority.UseFont = false;
            this.xrLabel_rphr9.StylePriority.UsePadding = false;
            this.xrLabel_rphr9.Text = "xrLabel_rphr9";
            // 
            // xrLabel_rphr8
            // 
            this.xrLabel_rphr8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr8.Dpi = 100F;
            this.xrLabel_rphr8.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr8.LocationFloat = new DevExpress.Utils.PointFloat(111.0075F, 41.00005F);
            this.xrLabel_rphr8.Name = "xrLabel_rphr8";
            this.xrLabel_rphr8.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr8.SizeF = new System.Drawing.SizeF(167.6938F, 13.00003F);
            this.xrLabel_rphr8.StylePriority.UseBorders = false;
            this.xrLabel_rphr8.StylePriority.UseFont = false;
            this.xrLabel_rphr8.StylePriority.UsePadding = false;
            this.xrLabel_rphr8.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr8.Text = "xrLabel_rphr8";
            // 
            // xrLabel_rphr7
            // 
            this.xrLabel_rphr7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr7.Dpi = 100F;
            this.xrLabel_rphr7.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr7.LocationFloat = new DevExpress.Utils.PointFloat(2.000031F, 41.00006F);
            this.xrLabel_rphr7.Name = "xrLabel_rphr7";
            this.xrLabel_rphr7.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr7.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr7.StylePriority.UseBorders = false;
            this.xrLabel_rphr7.StylePriority.UseFont = false;
            this.xrLabel_rphr7.StylePriority.UsePadding = false;
            this.xrLabel_rphr7.Text = "xrLabel_rphr7";
            // 
            // xrLabel_rphr6
            // 
            this.xrLabel_rphr6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentInfo.Status")});
            this.xrLabel_rphr6.Dpi = 100F;
            this.xrLabel_rphr6.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr6.LocationFloat = new DevExpress.Utils.PointFloat(111.0075F, 28.00007F);
            this.xrLabel_rphr6.Name = "xrLabel_rphr6";
            this.xrLabel_rphr6.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr6.SizeF = new System.Drawing.SizeF(167.6938F, 13.00003F);
            this.xrLabel_rphr6.StylePriority.UseBorders = false;
            this.xrLabel_rphr6.StylePriority.UseFont = false;
            this.xrLabel_rphr6.StylePriority.UsePadding = false;
            this.xrLabel_rphr6.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel_rphr5
            // 
            this.xrLabel_rphr5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr5.Dpi = 100F;
            this.xrLabel_rphr5.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr5.LocationFloat = new DevExpress.Utils.PointFloat(2.000031F, 28.00006F);
            this.xrLabel_rphr5.Name = "xrLabel_rphr5";
            this.xrLabel_rphr5.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr5.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr5.StylePriority.UseBorders = false;
            this.xrLabel_rphr5.StylePriority.UseFont = false;
            this.xrLabel_rphr5.StylePriority.UsePadding = false;
            this.xrLabel_rphr5.Text = "xrLabel_rphr5";
            // 
            // xrLabel_rphr4
            // 
            this.xrLabel_rphr4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr4.Dpi = 100F;
            this.xrLabel_rphr4.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr4.LocationFloat = new DevExpress.Utils.PointFloat(111.1873F, 15.00003F);
            this.xrLabel_rphr4.Name = "xrLabel_rphr4";
            this.xrLabel_rphr4.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr4.SizeF = new System.Drawing.SizeF(167.6938F, 13.00003F);
            this.xrLabel_rphr4.StylePriority.UseBorders = false;
            this.xrLabel_rphr4.StylePriority.UseFont = false;
            this.xrLabel_rphr4.StylePriority.UsePadding = false;
            this.xrLabel_rphr4.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr4.Text = "xrLabel_rphr4";
            // 
            // xrLabel_rphr3
            // 
            this.xrLabel_rphr3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr3.Dpi = 100F;
            this.xrLabel_rphr3.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr3.LocationFloat = new DevExpress.Utils.PointFloat(2.000031F, 15.00004F);
            this.xrLabel_rphr3.Name = "xrLabel_rphr3";
            this.xrLabel_rphr3.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr3.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr3.StylePriority.UseBorders = false;
            this.xrLabel_rphr3.StylePriority.UseFont = false;
            this.xrLabel_rphr3.StylePriority.UsePadding = false;
            this.xrLabel_rphr3.Text = "xrLabel_rphr3";
            // 
            // xrLabel_rphr2
            // 
            this.xrLabel_rphr2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr2.Dpi = 100F;
            this.xrLabel_rphr2.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr2.LocationFloat = new DevExpress.Utils.PointFloat(114.5851F, 2.000014F);
            this.xrLabel_rphr2.Name = "xrLabel_rphr2";
            this.xrLabel_rphr2.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr2.SizeF = new System.Drawing.SizeF(167.6913F, 13.00003F);
            this.xrLabel_rphr2.StylePriority.UseBorders = false;
            this.xrLabel_rphr2.StylePriority.UseFont = false;
            this.xrLabel_rphr2.StylePriority.UsePadding = false;
            this.xrLabel_rphr2.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr2.Text = "xrLabel_rphr2";
            // 
            // xrLabel_rphr1
            // 
            this.xrLabel_rphr1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr1.Dpi = 100F;
            this.xrLabel_rphr1.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr1.LocationFloat = new DevExpress.Utils.PointFloat(2.000031F, 2F);
            this.xrLabel_rphr1.Name = "xrLabel_rphr1";
            this.xrLabel_rphr1.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr1.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr1.StylePriority.UseBorders = false;
            this.xrLabel_rphr1.StylePriority.UseFont = false;
            this.xrLabel_rphr1.StylePriority.UsePadding = false;
            this.xrLabel_rphr1.Text = "xrLabel_rphr1";
            // 
            // xrLabel_rphr17
            // 
            this.xrLabel_rphr17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr17.Dpi = 100F;
            this.xrLabel_rphr17.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr17.LocationFloat = new DevExpress.Utils.PointFloat(2.000109F, 106.0003F);
            this.xrLabel_rphr17.Name = "xrLabel_rphr17";
            this.xrLabel_rphr17.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr17.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xrLabel_rphr17.StylePriority.UseBorders = false;
            this.xrLabel_rphr17.StylePriority.UseFont = false;
            this.xrLabel_rphr17.StylePriority.UsePadding = false;
            this.xrLabel_rphr17.Text = "xrLabel_rphr17";
            // 
            // xrLabel_rphr18
            // 
            this.xrLabel_rphr18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_rphr18.Dpi = 100F;
            this.xrLabel_rphr18.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel_rphr18.LocationFloat = new DevExpress.Utils.PointFloat(111.1872F, 106.0003F);
            this.xrLabel_rphr18.Name = "xrLabel_rphr18";
            this.xrLabel_rphr18.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel_rphr18.SizeF = new System.Drawing.SizeF(167.6938F, 13.00005F);
            this.xrLabel_rphr18.StylePriority.UseBorders = false;
            this.xrLabel_rphr18.StylePriority.UseFont = false;
            this.xrLabel_rphr18.StylePriority.UsePadding = false;
            this.xrLabel_rphr18.StylePriority.UseTextAlignment = false;
            this.xrLabel_rphr18.Text = "xrLabel_rphr18";
            // 
            // xtrlbl_19
            // 
            this.xtrlbl_19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xtrlbl_19.Dpi = 100F;
            this.xtrlbl_19.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xtrlbl_19.LocationFloat = new DevExpress.Utils.PointFloat(0.2909342F, 118.7917F);
            this.xtrlbl_19.Name = "xtrlbl_19";
            this.xtrlbl_19.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xtrlbl_19.SizeF = new System.Drawing.SizeF(109.01F, 13F);
            this.xtrlbl_19.StylePriority.UseBorders = false;
            this.xtrlbl_19.StylePriority.UseFont = false;
            this.xtrlbl_19.StylePriority.UsePadding = false;
            this.xtrlbl_19.Text = "xrLabel_rphr17";
            // 
            // xtrlbl_20
            // 
            this.xtrlbl_20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xtrlbl_20.Dpi = 100F;
            this.xtrlbl_20.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xtrlbl_20.LocationFloat = new DevExpress.Utils.PointFloat(109.478F, 118.7917F);
            this.xtrlbl_20.Name = "xtrlbl_20";
            this.xtrlbl_20.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xtrlbl_20.SizeF = new System.Drawing.SizeF(167.6938F, 13.00005F);
            this.xtrlbl_20.StylePriority.UseBorders = false;
            this.xtrlbl_20.StylePriority.UseFont = false;
            this.xtrlbl_20.StylePriority.UsePadding = false;
            this.xtrlbl_20.StylePriority.UseTextAlignment = false;
            this.xtrlbl_20.Text = "xrLabel_rphr18";
            // 
            // DocVoucherReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.DetailReport,
            this.DetailReport1});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.DocumentSource});
            this.DataSource = this.DocumentSource;
            this.Margins = new System.Drawing.Printing.Margins(23, 30, 114, 41);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "16.1";
            ((System.ComponentModel.ISupportInitialize)(this.DocumentSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource DocumentSource;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader2;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader3;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader5;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader6;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader7;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader9;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader10;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader11;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader13;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader14;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader15;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader17;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader18;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader19;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_slno;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader23;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader22;
        private DevExpress.XtraReports.UI.XRLabel xrLblHeader21;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphl10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphl9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphl8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphl7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphl6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphl5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphl4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphl3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphl2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphl1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Consignee;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphm16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphm14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphm12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphm10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphm8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphm6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphm4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphm2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_rphr18;
        private DevExpress.XtraReports.UI.XRLabel xtrlbl_19;
        private DevExpress.XtraReports.UI.XRLabel xtrlbl_20;
    }
}
