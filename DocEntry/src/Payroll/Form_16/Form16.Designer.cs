namespace Payroll.Form_16
{
    public partial class Form16 : DevExpress.XtraReports.UI.XtraReport
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrSubreportFrm16 = new DevExpress.XtraReports.UI.XRSubreport();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLine44 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelAllowanceMedical = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel129 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_Other = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel112 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel111 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel110 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel109 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel108 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel106 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel105 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel104 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel107 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel103 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel102 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel101 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine43 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine42 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine36 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine34 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel100 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine27 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine25 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel_InterestOnHomeLoan = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel85 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel_AllowanceOtherVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_AllowanceConveyanceVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_3Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_7total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_LessAllowanceIndexer = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_LessAllowance = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_8Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_5Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_6Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_GrossSalary = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_HeaderText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLine17 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine23 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine22 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine21 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine20 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine19 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine18 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine16 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine14 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine13 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel92 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel93 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel94 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel91 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel88 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel89 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel90 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel95 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel99 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel96 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel97 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel98 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel87 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel72 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel75 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel78 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel69 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel66 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_Rs = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_AllowanceHRA = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelAllowanceHRAVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine40 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine37 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine39 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPanel_1GrossSalary = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel_Indexertext1D = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_Indexertext1C = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_Indexertext1B = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_d = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_c = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_b = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_Indexertext1A = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_a = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_GrossSalaryIndexer = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_Allowance = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_AllowanceConveyance = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine33 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine29 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine28 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine30 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine31 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine32 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine38 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine41 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.xrCrossBandLine1 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel128 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel127 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel126 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel125 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel119 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel118 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel117 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel116 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel115 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel114 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel113 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine35 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine15 = new DevExpress.XtraReports.UI.XRLine();
            this.xrSubreportOtherDetail = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel123 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel122 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel121 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel120 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine26 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel79 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel80 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine12 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel82 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel83 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel84 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel86 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel81 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel124 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_16Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel77 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel76 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_15Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel74 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel73 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_14Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel71 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel70 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_13Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel68 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel67 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_12Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel65 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel64 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_11Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel62 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel61 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_10Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_80CCDDeductible = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_80CCdGross = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_80CCCDeductible = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_80CCCGross = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCrossBandLine2 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandLine3 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLine24 = new DevExpress.XtraReports.UI.XRLine();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreportFrm16});
            this.Detail.HeightF = 4.666646F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrSubreportFrm16
            // 
            this.xrSubreportFrm16.LocationFloat = new DevExpress.Utils.PointFloat(56.83377F, 6.357829E-05F);
            this.xrSubreportFrm16.Name = "xrSubreportFrm16";
            this.xrSubreportFrm16.SizeF = new System.Drawing.SizeF(615.7495F, 0F);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 65F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TopMargin.Visible = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 80.79077F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine44,
            this.xrLabelAllowanceMedical,
            this.xrLabel129,
            this.xrLabel_Other,
            this.xrLabel24,
            this.xrLabel26,
            this.xrLabel112,
            this.xrLabel111,
            this.xrLabel110,
            this.xrLabel109,
            this.xrLabel108,
            this.xrLabel106,
            this.xrLabel105,
            this.xrLabel104,
            this.xrLabel107,
            this.xrLabel103,
            this.xrLabel102,
            this.xrLabel101,
            this.xrLine43,
            this.xrLine42,
            this.xrLine36,
            this.xrLine34,
            this.xrLabel100,
            this.xrLine27,
            this.xrLine25,
            this.xrLabel_InterestOnHomeLoan,
            this.xrLine1,
            this.xrLabel85,
            this.xrLine9,
            this.xrLine8,
            this.xrLine7,
            this.xrLine6,
            this.xrLabel_AllowanceOtherVal,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel_AllowanceConveyanceVal,
            this.xrLabel8,
            this.xrLabel10,
            this.xrLabel11,
            this.xrLabel7,
            this.xrLabel_3Total,
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel41,
            this.xrLabel_7total,
            this.xrLabel42,
            this.xrLabel_LessAllowanceIndexer,
            this.xrLabel_LessAllowance,
            this.xrLabel9,
            this.xrLabel30,
            this.xrLabel_8Total,
            this.xrLabel32,
            this.xrLabel29,
            this.xrLabel28,
            this.xrLabel27,
            this.xrLabel37,
            this.xrLabel38,
            this.xrLabel39,
            this.xrLabel36,
            this.xrLabel33,
            this.xrLabel34,
            this.xrLabel17,
            this.xrLabel_5Total,
            this.xrLabel18,
            this.xrLabel16,
            this.xrLabel13,
            this.xrLabel14,
            this.xrLabel_6Total,
            this.xrLabel23,
            this.xrLabel21,
            this.xrLabel22,
            this.xrLabel19,
            this.xrLabel25,
            this.xrLabel_GrossSalary,
            this.xrLabel_HeaderText,
            this.xrLabel1,
            this.xrLabel40,
            this.xrPanel2,
            this.xrLabel_Rs,
            this.xrLabel_AllowanceHRA,
            this.xrLabel20,
            this.xrLabelAllowanceHRAVal,
            this.xrLine40,
            this.xrLine37,
            this.xrLine39,
            this.xrPanel_1GrossSalary,
            this.xrLabel_Allowance,
            this.xrLabel_AllowanceConveyance,
            this.xrLine33,
            this.xrLine29,
            this.xrLine28,
            this.xrLine30,
            this.xrLine31,
            this.xrLine32,
            this.xrLabel4,
            this.xrLine38,
            this.xrLine41,
            this.xrLabel35});
            this.ReportHeader.HeightF = 1026.998F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLine44
            // 
            this.xrLine44.LineWidth = 2;
            this.xrLine44.LocationFloat = new DevExpress.Utils.PointFloat(26.66721F, 492.375F);
            this.xrLine44.Name = "xrLine44";
            this.xrLine44.SizeF = new System.Drawing.SizeF(336.42F, 23F);
            // 
            // xrLabelAllowanceMedical
            // 
            this.xrLabelAllowanceMedical.LocationFloat = new DevExpress.Utils.PointFloat(239.0441F, 470.1567F);
            this.xrLabelAllowanceMedical.Name = "xrLabelAllowanceMedical";
            this.xrLabelAllowanceMedical.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelAllowanceMedical.SizeF = new System.Drawing.SizeF(126.04F, 17.63F);
            this.xrLabelAllowanceMedical.StylePriority.UseTextAlignment = false;
            this.xrLabelAllowanceMedical.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel129
            // 
            this.xrLabel129.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel129.LocationFloat = new DevExpress.Utils.PointFloat(34.99867F, 474.1667F);
            this.xrLabel129.Name = "xrLabel129";
            this.xrLabel129.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel129.SizeF = new System.Drawing.SizeF(198.96F, 13.62F);
            this.xrLabel129.StylePriority.UseFont = false;
            this.xrLabel129.Text = "Medical Reimbursement";
            // 
            // xrLabel_Other
            // 
            this.xrLabel_Other.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_Other.LocationFloat = new DevExpress.Utils.PointFloat(34.95858F, 487.7867F);
            this.xrLabel_Other.Multiline = true;
            this.xrLabel_Other.Name = "xrLabel_Other";
            this.xrLabel_Other.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_Other.SizeF = new System.Drawing.SizeF(199.0001F, 13.62F);
            this.xrLabel_Other.StylePriority.UseFont = false;
            this.xrLabel_Other.Text = "Others\r\n";
            // 
            // xrLabel24
            // 
            this.xrLabel24.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(236.0423F, 659.4167F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(127.0834F, 15.70834F);
            this.xrLabel24.StylePriority.UseFont = false;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(236.0423F, 678.125F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(123.9583F, 13.99994F);
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.Text = " ";
            // 
            // xrLabel112
            // 
            this.xrLabel112.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel112.LocationFloat = new DevExpress.Utils.PointFloat(582.7505F, 741.6667F);
            this.xrLabel112.Name = "xrLabel112";
            this.xrLabel112.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel112.SizeF = new System.Drawing.SizeF(32.45776F, 15.70831F);
            this.xrLabel112.StylePriority.UseFont = false;
            this.xrLabel112.Text = "Rs.";
            // 
            // xrLabel111
            // 
            this.xrLabel111.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel111.LocationFloat = new DevExpress.Utils.PointFloat(581.584F, 629.1667F);
            this.xrLabel111.Name = "xrLabel111";
            this.xrLabel111.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel111.SizeF = new System.Drawing.SizeF(32.45776F, 15.70831F);
            this.xrLabel111.StylePriority.UseFont = false;
            this.xrLabel111.Text = " Rs.";
            // 
            // xrLabel110
            // 
            this.xrLabel110.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel110.LocationFloat = new DevExpress.Utils.PointFloat(471.1255F, 515.3751F);
            this.xrLabel110.Name = "xrLabel110";
            this.xrLabel110.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel110.SizeF = new System.Drawing.SizeF(32.45776F, 15.70831F);
            this.xrLabel110.StylePriority.UseFont = false;
            this.xrLabel110.Text = "Rs.";
            // 
            // xrLabel109
            // 
            this.xrLabel109.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel109.LocationFloat = new DevExpress.Utils.PointFloat(472.2088F, 706.125F);
            this.xrLabel109.Name = "xrLabel109";
            this.xrLabel109.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel109.SizeF = new System.Drawing.SizeF(32.45776F, 15.70831F);
            this.xrLabel109.StylePriority.UseFont = false;
            this.xrLabel109.Text = "Rs.";
            // 
            // xrLabel108
            // 
            this.xrLabel108.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel108.LocationFloat = new DevExpress.Utils.PointFloat(471.1255F, 610.5417F);
            this.xrLabel108.Name = "xrLabel108";
            this.xrLabel108.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel108.SizeF = new System.Drawing.SizeF(32.45776F, 15.70831F);
            this.xrLabel108.StylePriority.UseFont = false;
            this.xrLabel108.Text = "Rs.";
            // 
            // xrLabel106
            // 
            this.xrLabel106.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel106.LocationFloat = new DevExpress.Utils.PointFloat(471.1255F, 499.6668F);
            this.xrLabel106.Name = "xrLabel106";
            this.xrLabel106.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel106.SizeF = new System.Drawing.SizeF(32.45776F, 15.70831F);
            this.xrLabel106.StylePriority.UseFont = false;
            this.xrLabel106.Text = "Rs.";
            // 
            // xrLabel105
            // 
            this.xrLabel105.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel105.LocationFloat = new DevExpress.Utils.PointFloat(471.1255F, 378.6667F);
            this.xrLabel105.Name = "xrLabel105";
            this.xrLabel105.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel105.SizeF = new System.Drawing.SizeF(32.45776F, 15.70831F);
            this.xrLabel105.StylePriority.UseFont = false;
            this.xrLabel105.Text = "Rs.";
            // 
            // xrLabel104
            // 
            this.xrLabel104.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel104.LocationFloat = new DevExpress.Utils.PointFloat(365.8759F, 590.625F);
            this.xrLabel104.Name = "xrLabel104";
            this.xrLabel104.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel104.SizeF = new System.Drawing.SizeF(22.7905F, 23.87494F);
            this.xrLabel104.StylePriority.UseFont = false;
            this.xrLabel104.Text = "Rs.";
            // 
            // xrLabel107
            // 
            this.xrLabel107.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel107.LocationFloat = new DevExpress.Utils.PointFloat(365.8758F, 563.7085F);
            this.xrLabel107.Name = "xrLabel107";
            this.xrLabel107.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel107.SizeF = new System.Drawing.SizeF(22.7905F, 23.87494F);
            this.xrLabel107.StylePriority.UseFont = false;
            this.xrLabel107.Text = "Rs.";
            // 
            // xrLabel103
            // 
            this.xrLabel103.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel103.LocationFloat = new DevExpress.Utils.PointFloat(363.8755F, 340.0834F);
            this.xrLabel103.Name = "xrLabel103";
            this.xrLabel103.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel103.SizeF = new System.Drawing.SizeF(29.45764F, 23.87497F);
            this.xrLabel103.StylePriority.UseFont = false;
            this.xrLabel103.Text = "Rs.";
            // 
            // xrLabel102
            // 
            this.xrLabel102.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel102.LocationFloat = new DevExpress.Utils.PointFloat(363.8755F, 312.875F);
            this.xrLabel102.Name = "xrLabel102";
            this.xrLabel102.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel102.SizeF = new System.Drawing.SizeF(30.66614F, 23F);
            this.xrLabel102.StylePriority.UseFont = false;
            this.xrLabel102.Text = "Rs.";
            // 
            // xrLabel101
            // 
            this.xrLabel101.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel101.LocationFloat = new DevExpress.Utils.PointFloat(363.8755F, 289.875F);
            this.xrLabel101.Name = "xrLabel101";
            this.xrLabel101.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel101.SizeF = new System.Drawing.SizeF(30.66614F, 23F);
            this.xrLabel101.StylePriority.UseFont = false;
            this.xrLabel101.Text = "Rs.";
            // 
            // xrLine43
            // 
            this.xrLine43.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine43.LineWidth = 2;
            this.xrLine43.LocationFloat = new DevExpress.Utils.PointFloat(185F, 661.4167F);
            this.xrLine43.Name = "xrLine43";
            this.xrLine43.SizeF = new System.Drawing.SizeF(100F, 79.25006F);
            // 
            // xrLine42
            // 
            this.xrLine42.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine42.LineWidth = 2;
            this.xrLine42.LocationFloat = new DevExpress.Utils.PointFloat(0F, 648.9585F);
            this.xrLine42.Name = "xrLine42";
            this.xrLine42.SizeF = new System.Drawing.SizeF(73.95853F, 94.87482F);
            // 
            // xrLine36
            // 
            this.xrLine36.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine36.LineWidth = 2;
            this.xrLine36.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 394.375F);
            this.xrLine36.Name = "xrLine36";
            this.xrLine36.SizeF = new System.Drawing.SizeF(36.04208F, 108.6716F);
            // 
            // xrLine34
            // 
            this.xrLine34.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine34.LineWidth = 2;
            this.xrLine34.LocationFloat = new DevExpress.Utils.PointFloat(184.4165F, 408.875F);
            this.xrLine34.Name = "xrLine34";
            this.xrLine34.SizeF = new System.Drawing.SizeF(99.99998F, 94.17166F);
            // 
            // xrLabel100
            // 
            this.xrLabel100.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel100.LocationFloat = new DevExpress.Utils.PointFloat(363.8755F, 197.9167F);
            this.xrLabel100.Name = "xrLabel100";
            this.xrLabel100.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel100.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel100.StylePriority.UseFont = false;
            this.xrLabel100.Text = "Part B (Annexure)";
            // 
            // xrLine27
            // 
            this.xrLine27.LocationFloat = new DevExpress.Utils.PointFloat(1.083597F, 200.9583F);
            this.xrLine27.Name = "xrLine27";
            this.xrLine27.SizeF = new System.Drawing.SizeF(779.5414F, 23F);
            // 
            // xrLine25
            // 
            this.xrLine25.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine25.LocationFloat = new DevExpress.Utils.PointFloat(26.66721F, 646.9585F);
            this.xrLine25.Name = "xrLine25";
            this.xrLine25.SizeF = new System.Drawing.SizeF(20.41702F, 94.70825F);
            // 
            // xrLabel_InterestOnHomeLoan
            // 
            this.xrLabel_InterestOnHomeLoan.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel_InterestOnHomeLoan.LocationFloat = new DevExpress.Utils.PointFloat(236.0006F, 456.4167F);
            this.xrLabel_InterestOnHomeLoan.Name = "xrLabel_InterestOnHomeLoan";
            this.xrLabel_InterestOnHomeLoan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_InterestOnHomeLoan.SizeF = new System.Drawing.SizeF(126.0413F, 17.62514F);
            this.xrLabel_InterestOnHomeLoan.StylePriority.UseFont = false;
            this.xrLabel_InterestOnHomeLoan.StylePriority.UseTextAlignment = false;
            this.xrLabel_InterestOnHomeLoan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(2.04188F, 237.5F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(780.5417F, 2.458282F);
            // 
            // xrLabel85
            // 
            this.xrLabel85.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel85.LocationFloat = new DevExpress.Utils.PointFloat(509.9169F, 499.6668F);
            this.xrLabel85.Name = "xrLabel85";
            this.xrLabel85.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel85.SizeF = new System.Drawing.SizeF(65.91644F, 15.70828F);
            this.xrLabel85.StylePriority.UseFont = false;
            this.xrLabel85.StylePriority.UseTextAlignment = false;
            this.xrLabel85.Text = " ";
            this.xrLabel85.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine9
            // 
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(37.08407F, 739.6666F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(327.9998F, 2.083313F);
            // 
            // xrLine8
            // 
            this.xrLine8.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(222.5003F, 662.4167F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(25F, 77.24991F);
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(36.04209F, 659.4583F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(327.8337F, 2.958496F);
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(37.08407F, 646.9585F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(326.7917F, 2F);
            // 
            // xrLabel_AllowanceOtherVal
            // 
            this.xrLabel_AllowanceOtherVal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel_AllowanceOtherVal.LocationFloat = new DevExpress.Utils.PointFloat(238.0439F, 485.4167F);
            this.xrLabel_AllowanceOtherVal.Name = "xrLabel_AllowanceOtherVal";
            this.xrLabel_AllowanceOtherVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_AllowanceOtherVal.SizeF = new System.Drawing.SizeF(126.04F, 18F);
            this.xrLabel_AllowanceOtherVal.StylePriority.UseFont = false;
            this.xrLabel_AllowanceOtherVal.StylePriority.UseTextAlignment = false;
            this.xrLabel_AllowanceOtherVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(11.04224F, 515.375F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(15.62499F, 18.83332F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "3";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(37.08407F, 515.3751F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(326.0417F, 18.83332F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Balance (1-2)";
            // 
            // xrLabel_AllowanceConveyanceVal
            // 
            this.xrLabel_AllowanceConveyanceVal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel_AllowanceConveyanceVal.LocationFloat = new DevExpress.Utils.PointFloat(235.0005F, 441.6667F);
            this.xrLabel_AllowanceConveyanceVal.Name = "xrLabel_AllowanceConveyanceVal";
            this.xrLabel_AllowanceConveyanceVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_AllowanceConveyanceVal.SizeF = new System.Drawing.SizeF(127.0834F, 16.75F);
            this.xrLabel_AllowanceConveyanceVal.StylePriority.UseFont = false;
            this.xrLabel_AllowanceConveyanceVal.StylePriority.UseTextAlignment = false;
            this.xrLabel_AllowanceConveyanceVal.Text = " ";
            this.xrLabel_AllowanceConveyanceVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(65.20926F, 550.9584F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(294.7913F, 17.79169F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "Entertainment Allowance";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(36.45887F, 568.7501F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(23.95833F, 18.83333F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "(b)";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(65.20926F, 568.7501F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(294.7913F, 18.83334F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "Tax on Employment";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(37.08391F, 550.9584F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(23.95833F, 17.79167F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "(a)";
            // 
            // xrLabel_3Total
            // 
            this.xrLabel_3Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel_3Total.LocationFloat = new DevExpress.Utils.PointFloat(509.9169F, 515.3751F);
            this.xrLabel_3Total.Name = "xrLabel_3Total";
            this.xrLabel_3Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_3Total.SizeF = new System.Drawing.SizeF(66.95837F, 18.83331F);
            this.xrLabel_3Total.StylePriority.UseFont = false;
            this.xrLabel_3Total.StylePriority.UseTextAlignment = false;
            this.xrLabel_3Total.Text = " ";
            this.xrLabel_3Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(11.04221F, 534.2082F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(15.625F, 16.75F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "4";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(36.04209F, 534.2084F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(326.0418F, 16.75F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Deductions : u/s 16 & 17";
            // 
            // xrLabel41
            // 
            this.xrLabel41.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(400.6254F, 344.375F);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel41.SizeF = new System.Drawing.SizeF(69.1669F, 12.58334F);
            this.xrLabel41.StylePriority.UseFont = false;
            this.xrLabel41.StylePriority.UseTextAlignment = false;
            this.xrLabel41.Text = " ";
            this.xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel_7total
            // 
            this.xrLabel_7total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel_7total.LocationFloat = new DevExpress.Utils.PointFloat(509.9169F, 703.125F);
            this.xrLabel_7total.Name = "xrLabel_7total";
            this.xrLabel_7total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_7total.SizeF = new System.Drawing.SizeF(66.95819F, 23F);
            this.xrLabel_7total.StylePriority.UseFont = false;
            this.xrLabel_7total.StylePriority.UseTextAlignment = false;
            this.xrLabel_7total.Text = " ";
            this.xrLabel_7total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel42
            // 
            this.xrLabel42.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(509.9169F, 378.6667F);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(65.91675F, 15.70834F);
            this.xrLabel42.StylePriority.UseFont = false;
            this.xrLabel42.StylePriority.UseTextAlignment = false;
            this.xrLabel42.Text = " ";
            this.xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel_LessAllowanceIndexer
            // 
            this.xrLabel_LessAllowanceIndexer.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel_LessAllowanceIndexer.LocationFloat = new DevExpress.Utils.PointFloat(10.00039F, 394.375F);
            this.xrLabel_LessAllowanceIndexer.Name = "xrLabel_LessAllowanceIndexer";
            this.xrLabel_LessAllowanceIndexer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_LessAllowanceIndexer.SizeF = new System.Drawing.SizeF(15.62499F, 19.875F);
            this.xrLabel_LessAllowanceIndexer.StylePriority.UseFont = false;
            this.xrLabel_LessAllowanceIndexer.Text = "2";
            // 
            // xrLabel_LessAllowance
            // 
            this.xrLabel_LessAllowance.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_LessAllowance.LocationFloat = new DevExpress.Utils.PointFloat(29.00039F, 394.375F);
            this.xrLabel_LessAllowance.Name = "xrLabel_LessAllowance";
            this.xrLabel_LessAllowance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_LessAllowance.SizeF = new System.Drawing.SizeF(323.9583F, 19.875F);
            this.xrLabel_LessAllowance.StylePriority.UseFont = false;
            this.xrLabel_LessAllowance.Text = "Less Allowance to the extent exempt u/s 10,u/s 24";
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(388.6663F, 565.625F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(82.16776F, 17.79169F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = " ";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel30
            // 
            this.xrLabel30.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(37.08407F, 741.6667F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(324.9999F, 15.79166F);
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.Text = "Gross Total Income (6+7)";
            // 
            // xrLabel_8Total
            // 
            this.xrLabel_8Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel_8Total.LocationFloat = new DevExpress.Utils.PointFloat(691.6251F, 741.6667F);
            this.xrLabel_8Total.Name = "xrLabel_8Total";
            this.xrLabel_8Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_8Total.SizeF = new System.Drawing.SizeF(86.29156F, 17.79169F);
            this.xrLabel_8Total.StylePriority.UseFont = false;
            this.xrLabel_8Total.StylePriority.UseTextAlignment = false;
            this.xrLabel_8Total.Text = " ";
            this.xrLabel_8Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(11.04224F, 758.3333F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(15.62501F, 17.79169F);
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.Text = "9";
            // 
            // xrLabel29
            // 
            this.xrLabel29.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(11.04221F, 739.6666F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(15.625F, 17.79166F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.Text = "8";
            // 
            // xrLabel28
            // 
            this.xrLabel28.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(236.0424F, 699.125F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(126.0415F, 36.54163F);
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.Text = " ";
            // 
            // xrLabel27
            // 
            this.xrLabel27.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(37.08391F, 697.125F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(198.9583F, 36.54163F);
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.Text = "Income from Other than Saving Bank Int";
            // 
            // xrLabel37
            // 
            this.xrLabel37.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(82.87559F, 791.8333F);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(259.5002F, 12.7915F);
            this.xrLabel37.StylePriority.UseFont = false;
            this.xrLabel37.Text = "section 80 C";
            // 
            // xrLabel38
            // 
            this.xrLabel38.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(487.7087F, 791.8332F);
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel38.SizeF = new System.Drawing.SizeF(89.16653F, 12.58334F);
            this.xrLabel38.StylePriority.UseFont = false;
            this.xrLabel38.Text = "GrossAmount";
            // 
            // xrLabel39
            // 
            this.xrLabel39.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(606.5421F, 792.5416F);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(108.7084F, 12.58331F);
            this.xrLabel39.StylePriority.UseFont = false;
            this.xrLabel39.Text = "DeductibleAmount";
            // 
            // xrLabel36
            // 
            this.xrLabel36.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(57.87559F, 791.8332F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(24.99999F, 12.58331F);
            this.xrLabel36.StylePriority.UseFont = false;
            this.xrLabel36.Text = "(a)";
            // 
            // xrLabel33
            // 
            this.xrLabel33.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(37.08407F, 758.3332F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(326.0417F, 17.79172F);
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.Text = "Deductions under chapter VI A";
            // 
            // xrLabel34
            // 
            this.xrLabel34.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(36.04221F, 776.1249F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(26.04167F, 15.70834F);
            this.xrLabel34.StylePriority.UseFont = false;
            this.xrLabel34.Text = "(A)";
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(37.08391F, 609.4583F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(326.0417F, 17.79169F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.Text = "Income chargeable under head \'Salaries\' (3-5)";
            // 
            // xrLabel_5Total
            // 
            this.xrLabel_5Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel_5Total.LocationFloat = new DevExpress.Utils.PointFloat(388.6664F, 590.625F);
            this.xrLabel_5Total.Name = "xrLabel_5Total";
            this.xrLabel_5Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_5Total.SizeF = new System.Drawing.SizeF(82.16776F, 18.83331F);
            this.xrLabel_5Total.StylePriority.UseFont = false;
            this.xrLabel_5Total.StylePriority.UseTextAlignment = false;
            this.xrLabel_5Total.Text = " ";
            this.xrLabel_5Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(691.6251F, 629.1667F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(86.2915F, 17.79169F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = " ";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(11.04224F, 609.4583F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(15.625F, 17.79167F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "6";
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(11.04221F, 591.6667F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(15.625F, 17.79167F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "5";
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(36.04209F, 591.6667F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(326.0417F, 17.79167F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.Text = "Aggregate of 4(a) and 4(b)";
            // 
            // xrLabel_6Total
            // 
            this.xrLabel_6Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel_6Total.LocationFloat = new DevExpress.Utils.PointFloat(509.9169F, 609.4583F);
            this.xrLabel_6Total.Name = "xrLabel_6Total";
            this.xrLabel_6Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_6Total.SizeF = new System.Drawing.SizeF(66.95837F, 17.79169F);
            this.xrLabel_6Total.StylePriority.UseFont = false;
            this.xrLabel_6Total.StylePriority.UseTextAlignment = false;
            this.xrLabel_6Total.Text = " ";
            this.xrLabel_6Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel23
            // 
            this.xrLabel23.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(37.08407F, 662.4167F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(198.9583F, 15.70834F);
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.Text = "Income from saving Bank Interest";
            // 
            // xrLabel21
            // 
            this.xrLabel21.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(37.08407F, 646.9585F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(198.9583F, 12.49997F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "Income";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(236.0423F, 646.9585F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(123.9583F, 12.5F);
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = "Rs.";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(11.04221F, 628.125F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(15.625F, 18.83333F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.Text = "7";
            // 
            // xrLabel25
            // 
            this.xrLabel25.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(37.08407F, 678.125F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(198.9583F, 24.99997F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.Text = "Income from Pension/Family Pension";
            // 
            // xrLabel_GrossSalary
            // 
            this.xrLabel_GrossSalary.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_GrossSalary.LocationFloat = new DevExpress.Utils.PointFloat(35.41705F, 266.875F);
            this.xrLabel_GrossSalary.Name = "xrLabel_GrossSalary";
            this.xrLabel_GrossSalary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_GrossSalary.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel_GrossSalary.StylePriority.UseFont = false;
            this.xrLabel_GrossSalary.Text = "Gross Salary";
            // 
            // xrLabel_HeaderText
            // 
            this.xrLabel_HeaderText.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel_HeaderText.LocationFloat = new DevExpress.Utils.PointFloat(4.750029F, 218.75F);
            this.xrLabel_HeaderText.Name = "xrLabel_HeaderText";
            this.xrLabel_HeaderText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_HeaderText.SizeF = new System.Drawing.SizeF(767.0412F, 21.20831F);
            this.xrLabel_HeaderText.StylePriority.UseFont = false;
            this.xrLabel_HeaderText.Text = "Detail of Salary Paid and any other income and tax deducted";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(400.6254F, 289.875F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(66.37491F, 18.83334F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "xrLabel1";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel40
            // 
            this.xrLabel40.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(400.6254F, 317.0417F);
            this.xrLabel40.Name = "xrLabel40";
            this.xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel40.SizeF = new System.Drawing.SizeF(69.16699F, 14.66672F);
            this.xrLabel40.StylePriority.UseFont = false;
            this.xrLabel40.StylePriority.UseTextAlignment = false;
            this.xrLabel40.Text = " ";
            this.xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPanel2
            // 
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine17,
            this.xrLine11,
            this.xrLine23,
            this.xrLine22,
            this.xrLine21,
            this.xrLine20,
            this.xrLine19,
            this.xrLine18,
            this.xrLine16,
            this.xrLine14,
            this.xrLine13,
            this.xrLabel92,
            this.xrLabel93,
            this.xrLabel94,
            this.xrLabel91,
            this.xrLabel88,
            this.xrLabel89,
            this.xrLabel90,
            this.xrLabel95,
            this.xrLine5,
            this.xrLabel99,
            this.xrLabel96,
            this.xrLabel97,
            this.xrLabel98,
            this.xrLabel87,
            this.xrLabel46,
            this.xrLabel47,
            this.xrLabel50,
            this.xrLabel43,
            this.xrLabel12,
            this.xrLabel15,
            this.xrLabel31,
            this.xrLabel51,
            this.xrLabel72,
            this.xrLabel75,
            this.xrLabel78,
            this.xrLabel69,
            this.xrLabel60,
            this.xrLabel63,
            this.xrLabel66});
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(1.083565F, 10.37502F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(787.9164F, 187.5417F);
            // 
            // xrLine17
            // 
            this.xrLine17.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine17.LocationFloat = new DevExpress.Utils.PointFloat(624.6667F, 142.6667F);
            this.xrLine17.Name = "xrLine17";
            this.xrLine17.SizeF = new System.Drawing.SizeF(2.083374F, 70.91658F);
            // 
            // xrLine11
            // 
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80.33333F);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(778.4169F, 7.291672F);
            // 
            // xrLine23
            // 
            this.xrLine23.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.83333F);
            this.xrLine23.Name = "xrLine23";
            this.xrLine23.SizeF = new System.Drawing.SizeF(778.5418F, 2F);
            // 
            // xrLine22
            // 
            this.xrLine22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 62.70831F);
            this.xrLine22.Name = "xrLine22";
            this.xrLine22.SizeF = new System.Drawing.SizeF(778.4169F, 2.000015F);
            // 
            // xrLine21
            // 
            this.xrLine21.LocationFloat = new DevExpress.Utils.PointFloat(264.9996F, 140.5833F);
            this.xrLine21.Name = "xrLine21";
            this.xrLine21.SizeF = new System.Drawing.SizeF(513.4174F, 2.083359F);
            // 
            // xrLine20
            // 
            this.xrLine20.LocationFloat = new DevExpress.Utils.PointFloat(0.5833626F, 103.3333F);
            this.xrLine20.Name = "xrLine20";
            this.xrLine20.SizeF = new System.Drawing.SizeF(264.4162F, 2.000015F);
            // 
            // xrLine19
            // 
            this.xrLine19.LocationFloat = new DevExpress.Utils.PointFloat(2.08292F, 140.6666F);
            this.xrLine19.Name = "xrLine19";
            this.xrLine19.SizeF = new System.Drawing.SizeF(262.9167F, 2.083344F);
            // 
            // xrLine18
            // 
            this.xrLine18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 165.6666F);
            this.xrLine18.Name = "xrLine18";
            this.xrLine18.SizeF = new System.Drawing.SizeF(780.6252F, 3.95816F);
            // 
            // xrLine16
            // 
            this.xrLine16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 213.5833F);
            this.xrLine16.Name = "xrLine16";
            this.xrLine16.SizeF = new System.Drawing.SizeF(772.5831F, 2.083328F);
            // 
            // xrLine14
            // 
            this.xrLine14.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine14.LocationFloat = new DevExpress.Utils.PointFloat(521.2495F, 28.16661F);
            this.xrLine14.Name = "xrLine14";
            this.xrLine14.SizeF = new System.Drawing.SizeF(6.250061F, 183.7084F);
            // 
            // xrLine13
            // 
            this.xrLine13.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine13.LocationFloat = new DevExpress.Utils.PointFloat(262F, 0F);
            this.xrLine13.Name = "xrLine13";
            this.xrLine13.SizeF = new System.Drawing.SizeF(2.999573F, 211.875F);
            // 
            // xrLabel92
            // 
            this.xrLabel92.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel92.LocationFloat = new DevExpress.Utils.PointFloat(2.49958F, 64.70833F);
            this.xrLabel92.Name = "xrLabel92";
            this.xrLabel92.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel92.SizeF = new System.Drawing.SizeF(159.375F, 22.91666F);
            this.xrLabel92.StylePriority.UseFont = false;
            this.xrLabel92.StylePriority.UseTextAlignment = false;
            this.xrLabel92.Text = "AAAAA0000A";
            this.xrLabel92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel93
            // 
            this.xrLabel93.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel93.LocationFloat = new DevExpress.Utils.PointFloat(161.8746F, 42.83333F);
            this.xrLabel93.Name = "xrLabel93";
            this.xrLabel93.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel93.SizeF = new System.Drawing.SizeF(100.1254F, 21.87498F);
            this.xrLabel93.StylePriority.UseFont = false;
            this.xrLabel93.StylePriority.UseTextAlignment = false;
            this.xrLabel93.Text = "TAN of Deductor";
            this.xrLabel93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel94
            // 
            this.xrLabel94.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel94.LocationFloat = new DevExpress.Utils.PointFloat(2.49958F, 42.83333F);
            this.xrLabel94.Name = "xrLabel94";
            this.xrLabel94.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel94.SizeF = new System.Drawing.SizeF(159.375F, 21.87499F);
            this.xrLabel94.StylePriority.UseFont = false;
            this.xrLabel94.StylePriority.UseTextAlignment = false;
            this.xrLabel94.Text = "PAN of Deductor";
            this.xrLabel94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel91
            // 
            this.xrLabel91.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel91.LocationFloat = new DevExpress.Utils.PointFloat(161.8746F, 64.70833F);
            this.xrLabel91.Name = "xrLabel91";
            this.xrLabel91.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel91.SizeF = new System.Drawing.SizeF(100.1254F, 22.91665F);
            this.xrLabel91.StylePriority.UseFont = false;
            this.xrLabel91.StylePriority.UseTextAlignment = false;
            this.xrLabel91.Text = "XXXX00000X";
            this.xrLabel91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel88
            // 
            this.xrLabel88.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel88.LocationFloat = new DevExpress.Utils.PointFloat(264.9996F, 64.70833F);
            this.xrLabel88.Name = "xrLabel88";
            this.xrLabel88.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel88.SizeF = new System.Drawing.SizeF(256.2499F, 22.91666F);
            this.xrLabel88.StylePriority.UseFont = false;
            this.xrLabel88.StylePriority.UseTextAlignment = false;
            this.xrLabel88.Text = "xrLabel88";
            this.xrLabel88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel89
            // 
            this.xrLabel89.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel89.LocationFloat = new DevExpress.Utils.PointFloat(527.4996F, 42.83333F);
            this.xrLabel89.Name = "xrLabel89";
            this.xrLabel89.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel89.SizeF = new System.Drawing.SizeF(232.5836F, 21.875F);
            this.xrLabel89.StylePriority.UseFont = false;
            this.xrLabel89.StylePriority.UseTextAlignment = false;
            this.xrLabel89.Text = "Sex of Employee";
            this.xrLabel89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel90
            // 
            this.xrLabel90.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel90.LocationFloat = new DevExpress.Utils.PointFloat(264.9996F, 42.83333F);
            this.xrLabel90.Name = "xrLabel90";
            this.xrLabel90.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel90.SizeF = new System.Drawing.SizeF(256.2499F, 21.875F);
            this.xrLabel90.StylePriority.UseFont = false;
            this.xrLabel90.StylePriority.UseTextAlignment = false;
            this.xrLabel90.Text = "PAN of Employee";
            this.xrLabel90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel95
            // 
            this.xrLabel95.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel95.LocationFloat = new DevExpress.Utils.PointFloat(527.4996F, 28.16664F);
            this.xrLabel95.Name = "xrLabel95";
            this.xrLabel95.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel95.SizeF = new System.Drawing.SizeF(232.5836F, 14.66667F);
            this.xrLabel95.StylePriority.UseFont = false;
            this.xrLabel95.StylePriority.UseTextAlignment = false;
            this.xrLabel95.Text = "xrLabel95";
            this.xrLabel95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23.00002F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(780.54F, 5.17F);
            // 
            // xrLabel99
            // 
            this.xrLabel99.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel99.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel99.Name = "xrLabel99";
            this.xrLabel99.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel99.SizeF = new System.Drawing.SizeF(262F, 23F);
            this.xrLabel99.StylePriority.UseFont = false;
            this.xrLabel99.StylePriority.UseTextAlignment = false;
            this.xrLabel99.Text = "Name and address of the Employer";
            this.xrLabel99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel96
            // 
            this.xrLabel96.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel96.LocationFloat = new DevExpress.Utils.PointFloat(264.9996F, 28.16664F);
            this.xrLabel96.Name = "xrLabel96";
            this.xrLabel96.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel96.SizeF = new System.Drawing.SizeF(256.25F, 14.66667F);
            this.xrLabel96.StylePriority.UseFont = false;
            this.xrLabel96.StylePriority.UseTextAlignment = false;
            this.xrLabel96.Text = "xrLabel96";
            this.xrLabel96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel97
            // 
            this.xrLabel97.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel97.LocationFloat = new DevExpress.Utils.PointFloat(2.49958F, 28.16664F);
            this.xrLabel97.Name = "xrLabel97";
            this.xrLabel97.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel97.SizeF = new System.Drawing.SizeF(259.5004F, 14.66667F);
            this.xrLabel97.StylePriority.UseFont = false;
            this.xrLabel97.StylePriority.UseTextAlignment = false;
            this.xrLabel97.Text = "NORTHWIND SYSTEMS LIMITED";
            this.xrLabel97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel98
            // 
            this.xrLabel98.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel98.LocationFloat = new DevExpress.Utils.PointFloat(264.9996F, 0F);
            this.xrLabel98.Name = "xrLabel98";
            this.xrLabel98.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel98.SizeF = new System.Drawing.SizeF(495.0836F, 23F);
            this.xrLabel98.StylePriority.UseFont = false;
            this.xrLabel98.StylePriority.UseTextAlignment = false;
            this.xrLabel98.Text = "Name and Designation of Employee";
            this.xrLabel98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel87
            // 
            this.xrLabel87.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel87.LocationFloat = new DevExpress.Utils.PointFloat(527.4996F, 64.70833F);
            this.xrLabel87.Name = "xrLabel87";
            this.xrLabel87.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel87.SizeF = new System.Drawing.SizeF(232.5836F, 22.91667F);
            this.xrLabel87.StylePriority.UseFont = false;
            this.xrLabel87.StylePriority.UseTextAlignment = false;
            this.xrLabel87.Text = "label87";
            this.xrLabel87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel46
            // 
            this.xrLabel46.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(527.4995F, 142.6667F);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel46.SizeF = new System.Drawing.SizeF(97.1673F, 21F);
            this.xrLabel46.StylePriority.UseFont = false;
            this.xrLabel46.StylePriority.UseTextAlignment = false;
            this.xrLabel46.Text = "From ";
            this.xrLabel46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel47
            // 
            this.xrLabel47.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(264.9996F, 142.6667F);
            this.xrLabel47.Name = "xrLabel47";
            this.xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel47.SizeF = new System.Drawing.SizeF(256.2499F, 23F);
            this.xrLabel47.StylePriority.UseFont = false;
            this.xrLabel47.StylePriority.UseTextAlignment = false;
            this.xrLabel47.Text = "2013-2014";
            this.xrLabel47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel50
            // 
            this.xrLabel50.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(527.4996F, 87.62499F);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(232.5836F, 55.04165F);
            this.xrLabel50.StylePriority.UseFont = false;
            this.xrLabel50.StylePriority.UseTextAlignment = false;
            this.xrLabel50.Text = "Period";
            this.xrLabel50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel43
            // 
            this.xrLabel43.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(264.9996F, 167.6667F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(256.2499F, 18.8333F);
            this.xrLabel43.StylePriority.UseFont = false;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(624.6667F, 169.6248F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(131.5832F, 17.04184F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "xrLabel12";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(527.4995F, 169.6248F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(97.16724F, 17.04184F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "xrLabel15";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel31
            // 
            this.xrLabel31.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(626.7502F, 142.6667F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(133.333F, 22.99988F);
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.Text = "To";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel51
            // 
            this.xrLabel51.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(264.9996F, 87.62499F);
            this.xrLabel51.Name = "xrLabel51";
            this.xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel51.SizeF = new System.Drawing.SizeF(256.2499F, 55.04165F);
            this.xrLabel51.StylePriority.UseFont = false;
            this.xrLabel51.StylePriority.UseTextAlignment = false;
            this.xrLabel51.Text = "Assessment Year";
            this.xrLabel51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel72
            // 
            this.xrLabel72.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel72.LocationFloat = new DevExpress.Utils.PointFloat(2.49958F, 122.9583F);
            this.xrLabel72.Name = "xrLabel72";
            this.xrLabel72.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel72.SizeF = new System.Drawing.SizeF(259.5004F, 19.70833F);
            this.xrLabel72.StylePriority.UseFont = false;
            this.xrLabel72.Text = "1203,Padma Tower(I)";
            // 
            // xrLabel75
            // 
            this.xrLabel75.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel75.LocationFloat = new DevExpress.Utils.PointFloat(2.49958F, 105.3333F);
            this.xrLabel75.Name = "xrLabel75";
            this.xrLabel75.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel75.SizeF = new System.Drawing.SizeF(259.5004F, 17.62498F);
            this.xrLabel75.StylePriority.UseFont = false;
            this.xrLabel75.Text = "Address:";
            // 
            // xrLabel78
            // 
            this.xrLabel78.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel78.LocationFloat = new DevExpress.Utils.PointFloat(2.49958F, 87.62499F);
            this.xrLabel78.Name = "xrLabel78";
            this.xrLabel78.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel78.SizeF = new System.Drawing.SizeF(259.5004F, 17.70832F);
            this.xrLabel78.StylePriority.UseFont = false;
            this.xrLabel78.StylePriority.UseTextAlignment = false;
            this.xrLabel78.Text = "CIT(TDS)";
            this.xrLabel78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel69
            // 
            this.xrLabel69.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(2.49958F, 142.6666F);
            this.xrLabel69.Name = "xrLabel69";
            this.xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel69.SizeF = new System.Drawing.SizeF(259.5004F, 21.00003F);
            this.xrLabel69.StylePriority.UseFont = false;
            this.xrLabel69.Text = "5,Rajendra Place";
            // 
            // xrLabel60
            // 
            this.xrLabel60.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel60.LocationFloat = new DevExpress.Utils.PointFloat(102.9161F, 167.6667F);
            this.xrLabel60.Name = "xrLabel60";
            this.xrLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel60.SizeF = new System.Drawing.SizeF(70.41679F, 19F);
            this.xrLabel60.StylePriority.UseFont = false;
            this.xrLabel60.Text = "PIN Code :";
            // 
            // xrLabel63
            // 
            this.xrLabel63.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(173.3329F, 167.6667F);
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(88.16714F, 19F);
            this.xrLabel63.StylePriority.UseFont = false;
            this.xrLabel63.Text = "110008";
            // 
            // xrLabel66
            // 
            this.xrLabel66.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel66.LocationFloat = new DevExpress.Utils.PointFloat(0.5833626F, 169.6248F);
            this.xrLabel66.Name = "xrLabel66";
            this.xrLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel66.SizeF = new System.Drawing.SizeF(102.3327F, 17.04185F);
            this.xrLabel66.StylePriority.UseFont = false;
            this.xrLabel66.Text = "City : New Delhi";
            // 
            // xrLabel_Rs
            // 
            this.xrLabel_Rs.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_Rs.LocationFloat = new DevExpress.Utils.PointFloat(235.0005F, 406.875F);
            this.xrLabel_Rs.Name = "xrLabel_Rs";
            this.xrLabel_Rs.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_Rs.SizeF = new System.Drawing.SizeF(126.0417F, 23F);
            this.xrLabel_Rs.StylePriority.UseFont = false;
            this.xrLabel_Rs.StylePriority.UseTextAlignment = false;
            this.xrLabel_Rs.Text = "Rs";
            this.xrLabel_Rs.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel_AllowanceHRA
            // 
            this.xrLabel_AllowanceHRA.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_AllowanceHRA.LocationFloat = new DevExpress.Utils.PointFloat(35.00039F, 426.875F);
            this.xrLabel_AllowanceHRA.Name = "xrLabel_AllowanceHRA";
            this.xrLabel_AllowanceHRA.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_AllowanceHRA.SizeF = new System.Drawing.SizeF(198.9583F, 17.79167F);
            this.xrLabel_AllowanceHRA.StylePriority.UseFont = false;
            this.xrLabel_AllowanceHRA.Text = "HRA Exemption";
            // 
            // xrLabel20
            // 
            this.xrLabel20.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(38.08391F, 628.125F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(326.0417F, 18.83336F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.Text = "Add any other income reported by the employee";
            // 
            // xrLabelAllowanceHRAVal
            // 
            this.xrLabelAllowanceHRAVal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabelAllowanceHRAVal.LocationFloat = new DevExpress.Utils.PointFloat(235.0005F, 425.875F);
            this.xrLabelAllowanceHRAVal.Name = "xrLabelAllowanceHRAVal";
            this.xrLabelAllowanceHRAVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelAllowanceHRAVal.SizeF = new System.Drawing.SizeF(127.0834F, 17.79167F);
            this.xrLabelAllowanceHRAVal.StylePriority.UseFont = false;
            this.xrLabelAllowanceHRAVal.StylePriority.UseTextAlignment = false;
            this.xrLabelAllowanceHRAVal.Text = " ";
            this.xrLabelAllowanceHRAVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine40
            // 
            this.xrLine40.LineWidth = 2;
            this.xrLine40.LocationFloat = new DevExpress.Utils.PointFloat(36F, 681.5F);
            this.xrLine40.Name = "xrLine40";
            this.xrLine40.SizeF = new System.Drawing.SizeF(329.084F, 23F);
            // 
            // xrLine37
            // 
            this.xrLine37.LineWidth = 2;
            this.xrLine37.LocationFloat = new DevExpress.Utils.PointFloat(37.08391F, 664.4584F);
            this.xrLine37.Name = "xrLine37";
            this.xrLine37.SizeF = new System.Drawing.SizeF(328F, 23F);
            // 
            // xrLine39
            // 
            this.xrLine39.LineWidth = 2;
            this.xrLine39.LocationFloat = new DevExpress.Utils.PointFloat(37.08407F, 652.125F);
            this.xrLine39.Name = "xrLine39";
            this.xrLine39.SizeF = new System.Drawing.SizeF(327.0415F, 23F);
            // 
            // xrPanel_1GrossSalary
            // 
            this.xrPanel_1GrossSalary.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_Indexertext1D,
            this.xrLabel_Indexertext1C,
            this.xrLabel_Indexertext1B,
            this.xrLabel_d,
            this.xrLabel_c,
            this.xrLabel_b,
            this.xrLabel_Indexertext1A,
            this.xrLabel_a,
            this.xrLabel_GrossSalaryIndexer});
            this.xrPanel_1GrossSalary.LocationFloat = new DevExpress.Utils.PointFloat(2.083333F, 256.875F);
            this.xrPanel_1GrossSalary.Name = "xrPanel_1GrossSalary";
            this.xrPanel_1GrossSalary.SizeF = new System.Drawing.SizeF(360.0006F, 137.5F);
            // 
            // xrLabel_Indexertext1D
            // 
            this.xrLabel_Indexertext1D.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_Indexertext1D.LocationFloat = new DevExpress.Utils.PointFloat(80.62502F, 111.375F);
            this.xrLabel_Indexertext1D.Name = "xrLabel_Indexertext1D";
            this.xrLabel_Indexertext1D.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_Indexertext1D.SizeF = new System.Drawing.SizeF(279.3754F, 23F);
            this.xrLabel_Indexertext1D.StylePriority.UseFont = false;
            this.xrLabel_Indexertext1D.Text = "Total";
            // 
            // xrLabel_Indexertext1C
            // 
            this.xrLabel_Indexertext1C.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_Indexertext1C.LocationFloat = new DevExpress.Utils.PointFloat(80.62496F, 74.83328F);
            this.xrLabel_Indexertext1C.Name = "xrLabel_Indexertext1C";
            this.xrLabel_Indexertext1C.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_Indexertext1C.SizeF = new System.Drawing.SizeF(279.3754F, 36.54169F);
            this.xrLabel_Indexertext1C.StylePriority.UseFont = false;
            this.xrLabel_Indexertext1C.Text = "Profits in lieu of salary under section 17(3)(as per Form No.12BA,wherever applica" +
    "ble)";
            // 
            // xrLabel_Indexertext1B
            // 
            this.xrLabel_Indexertext1B.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_Indexertext1B.LocationFloat = new DevExpress.Utils.PointFloat(80.62502F, 56F);
            this.xrLabel_Indexertext1B.Name = "xrLabel_Indexertext1B";
            this.xrLabel_Indexertext1B.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_Indexertext1B.SizeF = new System.Drawing.SizeF(279.3754F, 18.83334F);
            this.xrLabel_Indexertext1B.StylePriority.UseFont = false;
            this.xrLabel_Indexertext1B.Text = "Value of prequisites u/s 17(2) (as per Form No.12BA,wherever applicable)";
            // 
            // xrLabel_d
            // 
            this.xrLabel_d.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_d.LocationFloat = new DevExpress.Utils.PointFloat(37.49987F, 111.375F);
            this.xrLabel_d.Name = "xrLabel_d";
            this.xrLabel_d.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_d.SizeF = new System.Drawing.SizeF(23.95833F, 23F);
            this.xrLabel_d.StylePriority.UseFont = false;
            this.xrLabel_d.Text = "(d)";
            // 
            // xrLabel_c
            // 
            this.xrLabel_c.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_c.LocationFloat = new DevExpress.Utils.PointFloat(37.91666F, 74.83333F);
            this.xrLabel_c.Name = "xrLabel_c";
            this.xrLabel_c.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_c.SizeF = new System.Drawing.SizeF(23.95833F, 23F);
            this.xrLabel_c.StylePriority.UseFont = false;
            this.xrLabel_c.Text = "(c)";
            // 
            // xrLabel_b
            // 
            this.xrLabel_b.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_b.LocationFloat = new DevExpress.Utils.PointFloat(37.91666F, 55.99998F);
            this.xrLabel_b.Name = "xrLabel_b";
            this.xrLabel_b.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_b.SizeF = new System.Drawing.SizeF(23.95833F, 18.83336F);
            this.xrLabel_b.StylePriority.UseFont = false;
            this.xrLabel_b.Text = "(b)";
            // 
            // xrLabel_Indexertext1A
            // 
            this.xrLabel_Indexertext1A.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_Indexertext1A.LocationFloat = new DevExpress.Utils.PointFloat(80.62499F, 33.00003F);
            this.xrLabel_Indexertext1A.Name = "xrLabel_Indexertext1A";
            this.xrLabel_Indexertext1A.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_Indexertext1A.SizeF = new System.Drawing.SizeF(279.3754F, 18.83334F);
            this.xrLabel_Indexertext1A.StylePriority.UseFont = false;
            this.xrLabel_Indexertext1A.Text = "Salary as per provisions contained in sec. 17(1)";
            // 
            // xrLabel_a
            // 
            this.xrLabel_a.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_a.LocationFloat = new DevExpress.Utils.PointFloat(37.91666F, 32.99999F);
            this.xrLabel_a.Name = "xrLabel_a";
            this.xrLabel_a.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_a.SizeF = new System.Drawing.SizeF(23.95833F, 18.83334F);
            this.xrLabel_a.StylePriority.UseFont = false;
            this.xrLabel_a.Text = "(a)";
            // 
            // xrLabel_GrossSalaryIndexer
            // 
            this.xrLabel_GrossSalaryIndexer.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel_GrossSalaryIndexer.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            this.xrLabel_GrossSalaryIndexer.Name = "xrLabel_GrossSalaryIndexer";
            this.xrLabel_GrossSalaryIndexer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_GrossSalaryIndexer.SizeF = new System.Drawing.SizeF(15.625F, 14.66666F);
            this.xrLabel_GrossSalaryIndexer.StylePriority.UseFont = false;
            this.xrLabel_GrossSalaryIndexer.Text = "1.";
            // 
            // xrLabel_Allowance
            // 
            this.xrLabel_Allowance.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_Allowance.LocationFloat = new DevExpress.Utils.PointFloat(35.00039F, 404.875F);
            this.xrLabel_Allowance.Name = "xrLabel_Allowance";
            this.xrLabel_Allowance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_Allowance.SizeF = new System.Drawing.SizeF(59.1665F, 23F);
            this.xrLabel_Allowance.StylePriority.UseFont = false;
            this.xrLabel_Allowance.StylePriority.UseTextAlignment = false;
            this.xrLabel_Allowance.Text = "Allowance";
            this.xrLabel_Allowance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel_AllowanceConveyance
            // 
            this.xrLabel_AllowanceConveyance.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_AllowanceConveyance.LocationFloat = new DevExpress.Utils.PointFloat(36.04209F, 443.6667F);
            this.xrLabel_AllowanceConveyance.Name = "xrLabel_AllowanceConveyance";
            this.xrLabel_AllowanceConveyance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_AllowanceConveyance.SizeF = new System.Drawing.SizeF(198.9583F, 16.75F);
            this.xrLabel_AllowanceConveyance.StylePriority.UseFont = false;
            this.xrLabel_AllowanceConveyance.Text = "Conveyance";
            // 
            // xrLine33
            // 
            this.xrLine33.LineWidth = 2;
            this.xrLine33.LocationFloat = new DevExpress.Utils.PointFloat(27.66723F, 476.0417F);
            this.xrLine33.Name = "xrLine33";
            this.xrLine33.SizeF = new System.Drawing.SizeF(336.4167F, 23.00003F);
            // 
            // xrLine29
            // 
            this.xrLine29.BorderWidth = 1F;
            this.xrLine29.LineWidth = 2;
            this.xrLine29.LocationFloat = new DevExpress.Utils.PointFloat(28.66721F, 398.375F);
            this.xrLine29.Name = "xrLine29";
            this.xrLine29.SizeF = new System.Drawing.SizeF(335.4167F, 23F);
            this.xrLine29.StylePriority.UseBorderWidth = false;
            // 
            // xrLine28
            // 
            this.xrLine28.LineWidth = 2;
            this.xrLine28.LocationFloat = new DevExpress.Utils.PointFloat(28.45849F, 415.25F);
            this.xrLine28.Name = "xrLine28";
            this.xrLine28.SizeF = new System.Drawing.SizeF(335.42F, 23F);
            this.xrLine28.StylePriority.UseBorderWidth = false;
            // 
            // xrLine30
            // 
            this.xrLine30.LineWidth = 2;
            this.xrLine30.LocationFloat = new DevExpress.Utils.PointFloat(28.6672F, 431.25F);
            this.xrLine30.Name = "xrLine30";
            this.xrLine30.SizeF = new System.Drawing.SizeF(335.4167F, 21.625F);
            // 
            // xrLine31
            // 
            this.xrLine31.LineWidth = 2;
            this.xrLine31.LocationFloat = new DevExpress.Utils.PointFloat(29.66402F, 444.6667F);
            this.xrLine31.Name = "xrLine31";
            this.xrLine31.SizeF = new System.Drawing.SizeF(335.42F, 23F);
            // 
            // xrLine32
            // 
            this.xrLine32.LineWidth = 2;
            this.xrLine32.LocationFloat = new DevExpress.Utils.PointFloat(28.66723F, 462.4167F);
            this.xrLine32.Name = "xrLine32";
            this.xrLine32.SizeF = new System.Drawing.SizeF(336.4167F, 23F);
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(36.04209F, 458.4167F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(197.9166F, 17.62514F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Interest On Home Loan";
            // 
            // xrLine38
            // 
            this.xrLine38.LineWidth = 2;
            this.xrLine38.LocationFloat = new DevExpress.Utils.PointFloat(37.04209F, 636.4585F);
            this.xrLine38.Name = "xrLine38";
            this.xrLine38.SizeF = new System.Drawing.SizeF(327.0835F, 23F);
            // 
            // xrLine41
            // 
            this.xrLine41.LineWidth = 2;
            this.xrLine41.LocationFloat = new DevExpress.Utils.PointFloat(36.45887F, 728.7499F);
            this.xrLine41.Name = "xrLine41";
            this.xrLine41.SizeF = new System.Drawing.SizeF(327.6667F, 23F);
            // 
            // xrLabel35
            // 
            this.xrLabel35.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(65.20926F, 776.1249F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(283.3334F, 15.70831F);
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.Text = "sections 80C,80CCC and 80CCD";
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.EndBand = this.BottomMargin;
            this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 1F);
            this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.33329F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = this.ReportHeader;
            this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 10.33329F);
            this.xrCrossBandBox1.WidthF = 782.7085F;
            // 
            // xrCrossBandLine1
            // 
            this.xrCrossBandLine1.EndBand = this.ReportFooter;
            this.xrCrossBandLine1.EndPointFloat = new DevExpress.Utils.PointFloat(363.8755F, 319.875F);
            this.xrCrossBandLine1.LocationFloat = new DevExpress.Utils.PointFloat(363.8755F, 240.4167F);
            this.xrCrossBandLine1.Name = "xrCrossBandLine1";
            this.xrCrossBandLine1.StartBand = this.ReportHeader;
            this.xrCrossBandLine1.StartPointFloat = new DevExpress.Utils.PointFloat(363.8755F, 240.4167F);
            this.xrCrossBandLine1.WidthF = 1.208435F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel128,
            this.xrLabel127,
            this.xrLabel126,
            this.xrLabel125,
            this.xrLabel119,
            this.xrLabel118,
            this.xrLabel117,
            this.xrLabel116,
            this.xrLabel115,
            this.xrLabel114,
            this.xrLabel113,
            this.xrLine35,
            this.xrLine15,
            this.xrSubreportOtherDetail,
            this.xrPanel1,
            this.xrLabel_16Total,
            this.xrLabel77,
            this.xrLabel76,
            this.xrLabel_15Total,
            this.xrLabel74,
            this.xrLabel73,
            this.xrLabel_14Total,
            this.xrLabel71,
            this.xrLabel70,
            this.xrLabel_13Total,
            this.xrLabel68,
            this.xrLabel67,
            this.xrLabel_12Total,
            this.xrLabel65,
            this.xrLabel64,
            this.xrLabel_11Total,
            this.xrLabel62,
            this.xrLabel61,
            this.xrLabel_10Total,
            this.xrLabel59,
            this.xrLabel58,
            this.xrLabel57,
            this.xrLabel56,
            this.xrLabel55,
            this.xrLabel54,
            this.xrLabel53,
            this.xrLabel_80CCDDeductible,
            this.xrLabel_80CCdGross,
            this.xrLabel49,
            this.xrLabel48,
            this.xrLabel_80CCCDeductible,
            this.xrLabel_80CCCGross,
            this.xrLabel45,
            this.xrLabel44,
            this.xrLabel52});
            this.ReportFooter.HeightF = 484.4583F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // xrLabel128
            // 
            this.xrLabel128.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel128.LocationFloat = new DevExpress.Utils.PointFloat(582.7482F, 161.7135F);
            this.xrLabel128.Name = "xrLabel128";
            this.xrLabel128.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel128.SizeF = new System.Drawing.SizeF(32.46F, 19.88F);
            this.xrLabel128.StylePriority.UseFont = false;
            this.xrLabel128.Text = "Rs.";
            // 
            // xrLabel127
            // 
            this.xrLabel127.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel127.LocationFloat = new DevExpress.Utils.PointFloat(676.6749F, 162.7353F);
            this.xrLabel127.Name = "xrLabel127";
            this.xrLabel127.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel127.SizeF = new System.Drawing.SizeF(100.2F, 19.88F);
            this.xrLabel127.StylePriority.UseFont = false;
            this.xrLabel127.StylePriority.UseTextAlignment = false;
            this.xrLabel127.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel126
            // 
            this.xrLabel126.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel126.LocationFloat = new DevExpress.Utils.PointFloat(45.29398F, 162.7353F);
            this.xrLabel126.Name = "xrLabel126";
            this.xrLabel126.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel126.SizeF = new System.Drawing.SizeF(316.79F, 19.88F);
            this.xrLabel126.StylePriority.UseFont = false;
            this.xrLabel126.Text = "less Rebate U/s 87 A [Rs.2,000/- up to Rs.5,00,000/- Taxable Income]";
            // 
            // xrLabel125
            // 
            this.xrLabel125.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel125.LocationFloat = new DevExpress.Utils.PointFloat(18.79193F, 161.7135F);
            this.xrLabel125.Name = "xrLabel125";
            this.xrLabel125.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel125.SizeF = new System.Drawing.SizeF(26.04F, 19.88F);
            this.xrLabel125.StylePriority.UseFont = false;
            this.xrLabel125.Text = "13";
            // 
            // xrLabel119
            // 
            this.xrLabel119.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel119.LocationFloat = new DevExpress.Utils.PointFloat(582.7482F, 242.1669F);
            this.xrLabel119.Name = "xrLabel119";
            this.xrLabel119.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel119.SizeF = new System.Drawing.SizeF(32.46F, 19.88F);
            this.xrLabel119.StylePriority.UseFont = false;
            this.xrLabel119.Text = "Rs.";
            // 
            // xrLabel118
            // 
            this.xrLabel118.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel118.LocationFloat = new DevExpress.Utils.PointFloat(582.7505F, 222.2869F);
            this.xrLabel118.Name = "xrLabel118";
            this.xrLabel118.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel118.SizeF = new System.Drawing.SizeF(32.46F, 19.88F);
            this.xrLabel118.StylePriority.UseFont = false;
            this.xrLabel118.Text = "Rs.";
            // 
            // xrLabel117
            // 
            this.xrLabel117.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel117.LocationFloat = new DevExpress.Utils.PointFloat(582.7505F, 202.4069F);
            this.xrLabel117.Name = "xrLabel117";
            this.xrLabel117.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel117.SizeF = new System.Drawing.SizeF(32.46F, 19.88F);
            this.xrLabel117.StylePriority.UseFont = false;
            this.xrLabel117.Text = "Rs.";
            // 
            // xrLabel116
            // 
            this.xrLabel116.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel116.LocationFloat = new DevExpress.Utils.PointFloat(581.5817F, 182.5269F);
            this.xrLabel116.Name = "xrLabel116";
            this.xrLabel116.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel116.SizeF = new System.Drawing.SizeF(32.46F, 19.88F);
            this.xrLabel116.StylePriority.UseFont = false;
            this.xrLabel116.Text = "Rs.";
            // 
            // xrLabel115
            // 
            this.xrLabel115.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel115.LocationFloat = new DevExpress.Utils.PointFloat(582.7505F, 141.8335F);
            this.xrLabel115.Name = "xrLabel115";
            this.xrLabel115.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel115.SizeF = new System.Drawing.SizeF(32.46F, 19.88F);
            this.xrLabel115.StylePriority.UseFont = false;
            this.xrLabel115.Text = "Rs.";
            // 
            // xrLabel114
            // 
            this.xrLabel114.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel114.LocationFloat = new DevExpress.Utils.PointFloat(582.7505F, 121.9585F);
            this.xrLabel114.Name = "xrLabel114";
            this.xrLabel114.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel114.SizeF = new System.Drawing.SizeF(32.46F, 19.88F);
            this.xrLabel114.StylePriority.UseFont = false;
            this.xrLabel114.Text = "Rs.";
            // 
            // xrLabel113
            // 
            this.xrLabel113.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel113.LocationFloat = new DevExpress.Utils.PointFloat(582.7505F, 101.0417F);
            this.xrLabel113.Name = "xrLabel113";
            this.xrLabel113.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel113.SizeF = new System.Drawing.SizeF(32.46F, 19.88F);
            this.xrLabel113.StylePriority.UseFont = false;
            this.xrLabel113.Text = "Rs.";
            // 
            // xrLine35
            // 
            this.xrLine35.LocationFloat = new DevExpress.Utils.PointFloat(1.666927F, 82.20838F);
            this.xrLine35.Name = "xrLine35";
            this.xrLine35.SizeF = new System.Drawing.SizeF(780.0419F, 2F);
            // 
            // xrLine15
            // 
            this.xrLine15.LocationFloat = new DevExpress.Utils.PointFloat(3.166485F, 280.2919F);
            this.xrLine15.Name = "xrLine15";
            this.xrLine15.SizeF = new System.Drawing.SizeF(780.5002F, 2.083405F);
            // 
            // xrSubreportOtherDetail
            // 
            this.xrSubreportOtherDetail.LocationFloat = new DevExpress.Utils.PointFloat(48.95871F, 80.12505F);
            this.xrSubreportOtherDetail.Name = "xrSubreportOtherDetail";
            this.xrSubreportOtherDetail.SizeF = new System.Drawing.SizeF(623.6245F, 2.083366F);
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel1.BorderWidth = 4F;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel123,
            this.xrLabel122,
            this.xrLabel121,
            this.xrLabel120,
            this.xrLine26,
            this.xrLine3,
            this.xrLine2,
            this.xrLabel79,
            this.xrLabel80,
            this.xrLine4,
            this.xrLine10,
            this.xrLine12,
            this.xrLabel82,
            this.xrLabel83,
            this.xrLabel84,
            this.xrLabel86,
            this.xrLabel81,
            this.xrLabel124});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 282.3753F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(772.1248F, 131.6664F);
            this.xrPanel1.StylePriority.UseBorders = false;
            this.xrPanel1.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel123
            // 
            this.xrLabel123.AutoWidth = true;
            this.xrLabel123.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel123.LocationFloat = new DevExpress.Utils.PointFloat(189.1247F, 28.49988F);
            this.xrLabel123.Name = "xrLabel123";
            this.xrLabel123.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel123.SizeF = new System.Drawing.SizeF(582.0004F, 24.41696F);
            this.xrLabel123.StylePriority.UseFont = false;
            this.xrLabel123.Text = "working in capacity of  Director  do hereby certify that the information given ab" +
    "ove is true,complete and correct and is based on the ";
            // 
            // xrLabel122
            // 
            this.xrLabel122.AutoWidth = true;
            this.xrLabel122.Font = new System.Drawing.Font("Times New Roman", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel122.LocationFloat = new DevExpress.Utils.PointFloat(141.4999F, 28.49976F);
            this.xrLabel122.Name = "xrLabel122";
            this.xrLabel122.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel122.SizeF = new System.Drawing.SizeF(57.04147F, 24.41696F);
            this.xrLabel122.StylePriority.UseFont = false;
            this.xrLabel122.Text = "K.L.Mehta,";
            // 
            // xrLabel121
            // 
            this.xrLabel121.AutoWidth = true;
            this.xrLabel121.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel121.LocationFloat = new DevExpress.Utils.PointFloat(68.7921F, 28.49976F);
            this.xrLabel121.Name = "xrLabel121";
            this.xrLabel121.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel121.SizeF = new System.Drawing.SizeF(74.74982F, 24.41696F);
            this.xrLabel121.StylePriority.UseFont = false;
            this.xrLabel121.Text = "son/daughter of";
            // 
            // xrLabel120
            // 
            this.xrLabel120.AutoWidth = true;
            this.xrLabel120.Font = new System.Drawing.Font("Times New Roman", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel120.LocationFloat = new DevExpress.Utils.PointFloat(15.25052F, 28.49976F);
            this.xrLabel120.Name = "xrLabel120";
            this.xrLabel120.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel120.SizeF = new System.Drawing.SizeF(62.87492F, 24.41696F);
            this.xrLabel120.StylePriority.UseFont = false;
            this.xrLabel120.Text = "Arun Mehta,";
            // 
            // xrLine26
            // 
            this.xrLine26.LocationFloat = new DevExpress.Utils.PointFloat(0F, 127.5834F);
            this.xrLine26.Name = "xrLine26";
            this.xrLine26.SizeF = new System.Drawing.SizeF(782.7084F, 9.291321F);
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 82.79178F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(142.5419F, 2.083344F);
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 16.9581F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(784.7916F, 11.54169F);
            // 
            // xrLabel79
            // 
            this.xrLabel79.AutoWidth = true;
            this.xrLabel79.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel79.LocationFloat = new DevExpress.Utils.PointFloat(315.3749F, 0F);
            this.xrLabel79.Name = "xrLabel79";
            this.xrLabel79.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel79.SizeF = new System.Drawing.SizeF(75F, 14.66669F);
            this.xrLabel79.StylePriority.UseFont = false;
            this.xrLabel79.Text = "Verification";
            // 
            // xrLabel80
            // 
            this.xrLabel80.AutoWidth = true;
            this.xrLabel80.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel80.LocationFloat = new DevExpress.Utils.PointFloat(3.16658F, 28.49988F);
            this.xrLabel80.Name = "xrLabel80";
            this.xrLabel80.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel80.SizeF = new System.Drawing.SizeF(17.70881F, 24.41696F);
            this.xrLabel80.StylePriority.UseFont = false;
            this.xrLabel80.Text = "I, ";
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 52.91684F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(780.6251F, 2F);
            // 
            // xrLine10
            // 
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 107.8751F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(778.5419F, 2F);
            // 
            // xrLine12
            // 
            this.xrLine12.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine12.LocationFloat = new DevExpress.Utils.PointFloat(121.2919F, 52.91684F);
            this.xrLine12.Name = "xrLine12";
            this.xrLine12.SizeF = new System.Drawing.SizeF(43.33325F, 78.74948F);
            // 
            // xrLabel82
            // 
            this.xrLabel82.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel82.LocationFloat = new DevExpress.Utils.PointFloat(4.000378F, 84.87512F);
            this.xrLabel82.Name = "xrLabel82";
            this.xrLabel82.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel82.SizeF = new System.Drawing.SizeF(117.2915F, 22.99997F);
            this.xrLabel82.StylePriority.UseFont = false;
            this.xrLabel82.Text = "DATE : {0}";
            // 
            // xrLabel83
            // 
            this.xrLabel83.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel83.LocationFloat = new DevExpress.Utils.PointFloat(0F, 109.8751F);
            this.xrLabel83.Name = "xrLabel83";
            this.xrLabel83.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel83.SizeF = new System.Drawing.SizeF(90.00021F, 17.70837F);
            this.xrLabel83.StylePriority.UseFont = false;
            this.xrLabel83.Text = "Designation:";
            // 
            // xrLabel84
            // 
            this.xrLabel84.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel84.LocationFloat = new DevExpress.Utils.PointFloat(327.375F, 96.33331F);
            this.xrLabel84.Name = "xrLabel84";
            this.xrLabel84.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel84.SizeF = new System.Drawing.SizeF(318.625F, 11.54163F);
            this.xrLabel84.StylePriority.UseFont = false;
            this.xrLabel84.Text = "(Signature of person responsible for deduction of tax)";
            // 
            // xrLabel86
            // 
            this.xrLabel86.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel86.LocationFloat = new DevExpress.Utils.PointFloat(143.4999F, 109.8751F);
            this.xrLabel86.Name = "xrLabel86";
            this.xrLabel86.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel86.SizeF = new System.Drawing.SizeF(355.9167F, 17.70834F);
            this.xrLabel86.StylePriority.UseFont = false;
            this.xrLabel86.Text = "Full Name:  Arun Mehta";
            // 
            // xrLabel81
            // 
            this.xrLabel81.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel81.LocationFloat = new DevExpress.Utils.PointFloat(3.583527F, 59.87512F);
            this.xrLabel81.Name = "xrLabel81";
            this.xrLabel81.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel81.SizeF = new System.Drawing.SizeF(117.7083F, 23F);
            this.xrLabel81.StylePriority.UseFont = false;
            this.xrLabel81.Text = "PLACE : New Delhi";
            // 
            // xrLabel124
            // 
            this.xrLabel124.AutoWidth = true;
            this.xrLabel124.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel124.LocationFloat = new DevExpress.Utils.PointFloat(4F, 40.45812F);
            this.xrLabel124.Name = "xrLabel124";
            this.xrLabel124.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel124.SizeF = new System.Drawing.SizeF(582.0004F, 24.41696F);
            this.xrLabel124.StylePriority.UseFont = false;
            this.xrLabel124.Text = "books of account,documents.TDS statements,and other available records.";
            // 
            // xrLabel_16Total
            // 
            this.xrLabel_16Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel_16Total.LocationFloat = new DevExpress.Utils.PointFloat(677.2966F, 242.1669F);
            this.xrLabel_16Total.Name = "xrLabel_16Total";
            this.xrLabel_16Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_16Total.SizeF = new System.Drawing.SizeF(100.62F, 19.88F);
            this.xrLabel_16Total.StylePriority.UseFont = false;
            this.xrLabel_16Total.StylePriority.UseTextAlignment = false;
            this.xrLabel_16Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel77
            // 
            this.xrLabel77.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel77.LocationFloat = new DevExpress.Utils.PointFloat(46.04241F, 242.1669F);
            this.xrLabel77.Name = "xrLabel77";
            this.xrLabel77.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel77.SizeF = new System.Drawing.SizeF(316.79F, 19.88F);
            this.xrLabel77.StylePriority.UseFont = false;
            this.xrLabel77.Text = "Tax Payable(14-15)";
            // 
            // xrLabel76
            // 
            this.xrLabel76.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel76.LocationFloat = new DevExpress.Utils.PointFloat(20.00055F, 242.1669F);
            this.xrLabel76.Name = "xrLabel76";
            this.xrLabel76.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel76.SizeF = new System.Drawing.SizeF(26.04F, 19.88F);
            this.xrLabel76.StylePriority.UseFont = false;
            this.xrLabel76.Text = "16";
            // 
            // xrLabel_15Total
            // 
            this.xrLabel_15Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel_15Total.LocationFloat = new DevExpress.Utils.PointFloat(677.2966F, 222.2869F);
            this.xrLabel_15Total.Name = "xrLabel_15Total";
            this.xrLabel_15Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_15Total.SizeF = new System.Drawing.SizeF(100.62F, 19.88F);
            this.xrLabel_15Total.StylePriority.UseFont = false;
            this.xrLabel_15Total.StylePriority.UseTextAlignment = false;
            this.xrLabel_15Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel74
            // 
            this.xrLabel74.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel74.LocationFloat = new DevExpress.Utils.PointFloat(44.8336F, 222.3752F);
            this.xrLabel74.Name = "xrLabel74";
            this.xrLabel74.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel74.SizeF = new System.Drawing.SizeF(316.79F, 19.88F);
            this.xrLabel74.StylePriority.UseFont = false;
            this.xrLabel74.Text = "Less:Relief under section89(attach details)";
            // 
            // xrLabel73
            // 
            this.xrLabel73.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel73.LocationFloat = new DevExpress.Utils.PointFloat(18.7936F, 222.3753F);
            this.xrLabel73.Name = "xrLabel73";
            this.xrLabel73.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel73.SizeF = new System.Drawing.SizeF(26.04F, 19.88F);
            this.xrLabel73.StylePriority.UseFont = false;
            this.xrLabel73.Text = "15";
            // 
            // xrLabel_14Total
            // 
            this.xrLabel_14Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel_14Total.LocationFloat = new DevExpress.Utils.PointFloat(677.2966F, 202.4953F);
            this.xrLabel_14Total.Name = "xrLabel_14Total";
            this.xrLabel_14Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_14Total.SizeF = new System.Drawing.SizeF(100.62F, 19.88F);
            this.xrLabel_14Total.StylePriority.UseFont = false;
            this.xrLabel_14Total.StylePriority.UseTextAlignment = false;
            this.xrLabel_14Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel71
            // 
            this.xrLabel71.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(44.25219F, 202.4953F);
            this.xrLabel71.Name = "xrLabel71";
            this.xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel71.SizeF = new System.Drawing.SizeF(316.79F, 19.88F);
            this.xrLabel71.StylePriority.UseFont = false;
            this.xrLabel71.Text = "Tax Payable(12+13)";
            // 
            // xrLabel70
            // 
            this.xrLabel70.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel70.LocationFloat = new DevExpress.Utils.PointFloat(20.00043F, 202.4952F);
            this.xrLabel70.Name = "xrLabel70";
            this.xrLabel70.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel70.SizeF = new System.Drawing.SizeF(26.04F, 19.88F);
            this.xrLabel70.StylePriority.UseFont = false;
            this.xrLabel70.Text = "14";
            // 
            // xrLabel_13Total
            // 
            this.xrLabel_13Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel_13Total.LocationFloat = new DevExpress.Utils.PointFloat(677.2966F, 182.5269F);
            this.xrLabel_13Total.Name = "xrLabel_13Total";
            this.xrLabel_13Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_13Total.SizeF = new System.Drawing.SizeF(100.62F, 19.88F);
            this.xrLabel_13Total.StylePriority.UseFont = false;
            this.xrLabel_13Total.StylePriority.UseTextAlignment = false;
            this.xrLabel_13Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel68
            // 
            this.xrLabel68.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel68.LocationFloat = new DevExpress.Utils.PointFloat(46.04241F, 182.6153F);
            this.xrLabel68.Name = "xrLabel68";
            this.xrLabel68.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel68.SizeF = new System.Drawing.SizeF(316.79F, 19.88F);
            this.xrLabel68.StylePriority.UseFont = false;
            this.xrLabel68.Text = "Education cess @ 3%(on tax computed at S.No.12)";
            // 
            // xrLabel67
            // 
            this.xrLabel67.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(21.04422F, 182.6153F);
            this.xrLabel67.Name = "xrLabel67";
            this.xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel67.SizeF = new System.Drawing.SizeF(26.04F, 19.88F);
            this.xrLabel67.StylePriority.UseFont = false;
            this.xrLabel67.Text = "13";
            // 
            // xrLabel_12Total
            // 
            this.xrLabel_12Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel_12Total.LocationFloat = new DevExpress.Utils.PointFloat(677.9219F, 141.8335F);
            this.xrLabel_12Total.Name = "xrLabel_12Total";
            this.xrLabel_12Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_12Total.SizeF = new System.Drawing.SizeF(100.62F, 19.88F);
            this.xrLabel_12Total.StylePriority.UseFont = false;
            this.xrLabel_12Total.StylePriority.UseTextAlignment = false;
            this.xrLabel_12Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel65
            // 
            this.xrLabel65.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(46.04241F, 141.8335F);
            this.xrLabel65.Name = "xrLabel65";
            this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel65.SizeF = new System.Drawing.SizeF(316.79F, 19.88F);
            this.xrLabel65.StylePriority.UseFont = false;
            this.xrLabel65.Text = "Tax on total income";
            // 
            // xrLabel64
            // 
            this.xrLabel64.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(20.00055F, 141.8335F);
            this.xrLabel64.Name = "xrLabel64";
            this.xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel64.SizeF = new System.Drawing.SizeF(26.04F, 19.88F);
            this.xrLabel64.StylePriority.UseFont = false;
            this.xrLabel64.Text = "12";
            // 
            // xrLabel_11Total
            // 
            this.xrLabel_11Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel_11Total.LocationFloat = new DevExpress.Utils.PointFloat(676.2502F, 121.9585F);
            this.xrLabel_11Total.Name = "xrLabel_11Total";
            this.xrLabel_11Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_11Total.SizeF = new System.Drawing.SizeF(100.62F, 19.88F);
            this.xrLabel_11Total.StylePriority.UseFont = false;
            this.xrLabel_11Total.StylePriority.UseTextAlignment = false;
            this.xrLabel_11Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel62
            // 
            this.xrLabel62.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(44.8336F, 121.9585F);
            this.xrLabel62.Name = "xrLabel62";
            this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel62.SizeF = new System.Drawing.SizeF(316.79F, 19.88F);
            this.xrLabel62.StylePriority.UseFont = false;
            this.xrLabel62.Text = "Total Income(8-10)";
            // 
            // xrLabel61
            // 
            this.xrLabel61.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(18.79193F, 121.9585F);
            this.xrLabel61.Name = "xrLabel61";
            this.xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel61.SizeF = new System.Drawing.SizeF(26.04F, 19.88F);
            this.xrLabel61.StylePriority.UseFont = false;
            this.xrLabel61.Text = "11";
            // 
            // xrLabel_10Total
            // 
            this.xrLabel_10Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel_10Total.LocationFloat = new DevExpress.Utils.PointFloat(676.2502F, 101.0417F);
            this.xrLabel_10Total.Name = "xrLabel_10Total";
            this.xrLabel_10Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_10Total.SizeF = new System.Drawing.SizeF(100.62F, 19.88F);
            this.xrLabel_10Total.StylePriority.UseFont = false;
            this.xrLabel_10Total.StylePriority.UseTextAlignment = false;
            this.xrLabel_10Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel59
            // 
            this.xrLabel59.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(46.04222F, 101.0418F);
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel59.SizeF = new System.Drawing.SizeF(316.79F, 19.88F);
            this.xrLabel59.StylePriority.UseFont = false;
            this.xrLabel59.Text = "Aggregate of deductible amount under Chapter VI-A";
            // 
            // xrLabel58
            // 
            this.xrLabel58.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(20.00043F, 101.0418F);
            this.xrLabel58.Name = "xrLabel58";
            this.xrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel58.SizeF = new System.Drawing.SizeF(26.04F, 19.88F);
            this.xrLabel58.StylePriority.UseFont = false;
            this.xrLabel58.Text = "10";
            // 
            // xrLabel57
            // 
            this.xrLabel57.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(628.8334F, 65.37503F);
            this.xrLabel57.Name = "xrLabel57";
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(115.2916F, 16.75F);
            this.xrLabel57.StylePriority.UseFont = false;
            this.xrLabel57.Text = "DeductibleAmount";
            // 
            // xrLabel56
            // 
            this.xrLabel56.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(487.7087F, 65.37503F);
            this.xrLabel56.Name = "xrLabel56";
            this.xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel56.SizeF = new System.Drawing.SizeF(92.83313F, 16.75F);
            this.xrLabel56.StylePriority.UseFont = false;
            this.xrLabel56.Text = "QualifyAmount";
            // 
            // xrLabel55
            // 
            this.xrLabel55.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(377.2079F, 65.37503F);
            this.xrLabel55.Name = "xrLabel55";
            this.xrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel55.SizeF = new System.Drawing.SizeF(89.79239F, 16.75F);
            this.xrLabel55.StylePriority.UseFont = false;
            this.xrLabel55.Text = "GrossAmount";
            // 
            // xrLabel54
            // 
            this.xrLabel54.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(61.08389F, 67.37503F);
            this.xrLabel54.Name = "xrLabel54";
            this.xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel54.SizeF = new System.Drawing.SizeF(283.3334F, 16.75F);
            this.xrLabel54.StylePriority.UseFont = false;
            this.xrLabel54.Text = "Other sections(e.g. 80E,80G,80TTA etc.) under Chapter VI-A";
            // 
            // xrLabel53
            // 
            this.xrLabel53.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(35.00039F, 67.37503F);
            this.xrLabel53.Name = "xrLabel53";
            this.xrLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel53.SizeF = new System.Drawing.SizeF(24.99981F, 16.75F);
            this.xrLabel53.StylePriority.UseFont = false;
            this.xrLabel53.Text = "(B)";
            // 
            // xrLabel_80CCDDeductible
            // 
            this.xrLabel_80CCDDeductible.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_80CCDDeductible.LocationFloat = new DevExpress.Utils.PointFloat(683F, 24.6666F);
            this.xrLabel_80CCDDeductible.Name = "xrLabel_80CCDDeductible";
            this.xrLabel_80CCDDeductible.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_80CCDDeductible.SizeF = new System.Drawing.SizeF(93.87494F, 15.70833F);
            this.xrLabel_80CCDDeductible.StylePriority.UseFont = false;
            this.xrLabel_80CCDDeductible.StylePriority.UseTextAlignment = false;
            this.xrLabel_80CCDDeductible.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel_80CCdGross
            // 
            this.xrLabel_80CCdGross.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_80CCdGross.LocationFloat = new DevExpress.Utils.PointFloat(495.1249F, 24.66666F);
            this.xrLabel_80CCdGross.Name = "xrLabel_80CCdGross";
            this.xrLabel_80CCdGross.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_80CCdGross.SizeF = new System.Drawing.SizeF(80.70831F, 15.70833F);
            this.xrLabel_80CCdGross.StylePriority.UseFont = false;
            this.xrLabel_80CCdGross.StylePriority.UseTextAlignment = false;
            this.xrLabel_80CCdGross.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel49
            // 
            this.xrLabel49.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(82.87559F, 24.6666F);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel49.SizeF = new System.Drawing.SizeF(267.3336F, 15.70834F);
            this.xrLabel49.StylePriority.UseFont = false;
            this.xrLabel49.Text = "section 80CCD";
            // 
            // xrLabel48
            // 
            this.xrLabel48.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(57.87549F, 24.6666F);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(24.99998F, 15.70834F);
            this.xrLabel48.StylePriority.UseFont = false;
            this.xrLabel48.Text = "(c)";
            // 
            // xrLabel_80CCCDeductible
            // 
            this.xrLabel_80CCCDeductible.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_80CCCDeductible.LocationFloat = new DevExpress.Utils.PointFloat(683F, 9.999974F);
            this.xrLabel_80CCCDeductible.Name = "xrLabel_80CCCDeductible";
            this.xrLabel_80CCCDeductible.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_80CCCDeductible.SizeF = new System.Drawing.SizeF(93.87494F, 14.66666F);
            this.xrLabel_80CCCDeductible.StylePriority.UseFont = false;
            this.xrLabel_80CCCDeductible.StylePriority.UseTextAlignment = false;
            this.xrLabel_80CCCDeductible.Text = "xrLabel_80CCCDeductible";
            this.xrLabel_80CCCDeductible.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel_80CCCGross
            // 
            this.xrLabel_80CCCGross.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel_80CCCGross.LocationFloat = new DevExpress.Utils.PointFloat(495.1249F, 9.999974F);
            this.xrLabel_80CCCGross.Name = "xrLabel_80CCCGross";
            this.xrLabel_80CCCGross.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_80CCCGross.SizeF = new System.Drawing.SizeF(80.70844F, 14.66666F);
            this.xrLabel_80CCCGross.StylePriority.UseFont = false;
            this.xrLabel_80CCCGross.StylePriority.UseTextAlignment = false;
            this.xrLabel_80CCCGross.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel45
            // 
            this.xrLabel45.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(82.87559F, 9.999911F);
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel45.SizeF = new System.Drawing.SizeF(267.3336F, 14.66666F);
            this.xrLabel45.StylePriority.UseFont = false;
            this.xrLabel45.Text = "section 80CCC";
            // 
            // xrLabel44
            // 
            this.xrLabel44.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(58.91729F, 9.999911F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(23.95818F, 14.66667F);
            this.xrLabel44.StylePriority.UseFont = false;
            this.xrLabel44.Text = "(b)";
            // 
            // xrLabel52
            // 
            this.xrLabel52.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(52.83325F, 43.37501F);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(311.4586F, 23.00002F);
            this.xrLabel52.StylePriority.UseFont = false;
            this.xrLabel52.Text = "Note: 1. Aggregate amount deductible under sections 80C,80CCC and 80CCD(I) shall " +
    "not exceed one lakh rupees.";
            // 
            // xrCrossBandLine2
            // 
            this.xrCrossBandLine2.EndBand = this.ReportFooter;
            this.xrCrossBandLine2.EndPointFloat = new DevExpress.Utils.PointFloat(471.1255F, 320.9166F);
            this.xrCrossBandLine2.LocationFloat = new DevExpress.Utils.PointFloat(471.1255F, 240.4167F);
            this.xrCrossBandLine2.Name = "xrCrossBandLine2";
            this.xrCrossBandLine2.StartBand = this.ReportHeader;
            this.xrCrossBandLine2.StartPointFloat = new DevExpress.Utils.PointFloat(471.1255F, 240.4167F);
            this.xrCrossBandLine2.WidthF = 1.083313F;
            // 
            // xrCrossBandLine3
            // 
            this.xrCrossBandLine3.EndBand = this.ReportFooter;
            this.xrCrossBandLine3.EndPointFloat = new DevExpress.Utils.PointFloat(581.584F, 319.75F);
            this.xrCrossBandLine3.LocationFloat = new DevExpress.Utils.PointFloat(581.584F, 240.375F);
            this.xrCrossBandLine3.Name = "xrCrossBandLine3";
            this.xrCrossBandLine3.StartBand = this.ReportHeader;
            this.xrCrossBandLine3.StartPointFloat = new DevExpress.Utils.PointFloat(581.584F, 240.375F);
            this.xrCrossBandLine3.WidthF = 1.166565F;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine24});
            this.PageFooter.Expanded = false;
            this.PageFooter.HeightF = 2.083333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLine24
            // 
            this.xrLine24.LocationFloat = new DevExpress.Utils.PointFloat(1.083581F, 0F);
            this.xrLine24.Name = "xrLine24";
            this.xrLine24.SizeF = new System.Drawing.SizeF(783.7083F, 2.083333F);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Payroll.Form_16.Form16DataElements);
            // 
            // Form16
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.PageFooter});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandLine3,
            this.xrCrossBandLine2,
            this.xrCrossBandLine1,
            this.xrCrossBandBox1});
            this.DataSource = this.bindingSource1;
            this.DetailPrintCountOnEmptyDataSource = 0;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(25, 26, 65, 81);
            this.PageWidth = 851;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreportFrm16;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLine xrLine44;
        private DevExpress.XtraReports.UI.XRLabel xrLabelAllowanceMedical;
        private DevExpress.XtraReports.UI.XRLabel xrLabel129;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Other;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel112;
        private DevExpress.XtraReports.UI.XRLabel xrLabel111;
        private DevExpress.XtraReports.UI.XRLabel xrLabel110;
        private DevExpress.XtraReports.UI.XRLabel xrLabel109;
        private DevExpress.XtraReports.UI.XRLabel xrLabel108;
        private DevExpress.XtraReports.UI.XRLabel xrLabel106;
        private DevExpress.XtraReports.UI.XRLabel xrLabel105;
        private DevExpress.XtraReports.UI.XRLabel xrLabel104;
        private DevExpress.XtraReports.UI.XRLabel xrLabel107;
        private DevExpress.XtraReports.UI.XRLabel xrLabel103;
        private DevExpress.XtraReports.UI.XRLabel xrLabel102;
        private DevExpress.XtraReports.UI.XRLabel xrLabel101;
        private DevExpress.XtraReports.UI.XRLine xrLine43;
        private DevExpress.XtraReports.UI.XRLine xrLine42;
        private DevExpress.XtraReports.UI.XRLine xrLine36;
        private DevExpress.XtraReports.UI.XRLine xrLine34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel100;
        private DevExpress.XtraReports.UI.XRLine xrLine27;
        private DevExpress.XtraReports.UI.XRLine xrLine25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_InterestOnHomeLoan;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_AllowanceOtherVal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_AllowanceConveyanceVal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_3Total;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_7total;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_LessAllowanceIndexer;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_LessAllowance;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_8Total;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_5Total;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_6Total;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_GrossSalary;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_HeaderText;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRLine xrLine17;
        private DevExpress.XtraReports.UI.XRLine xrLine11;
        private DevExpress.XtraReports.UI.XRLine xrLine23;
        private DevExpress.XtraReports.UI.XRLine xrLine22;
        private DevExpress.XtraReports.UI.XRLine xrLine21;
        private DevExpress.XtraReports.UI.XRLine xrLine20;
        private DevExpress.XtraReports.UI.XRLine xrLine19;
        private DevExpress.XtraReports.UI.XRLine xrLine18;
        private DevExpress.XtraReports.UI.XRLine xrLine16;
        private DevExpress.XtraReports.UI.XRLine xrLine14;
        private DevExpress.XtraReports.UI.XRLine xrLine13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel92;
        private DevExpress.XtraReports.UI.XRLabel xrLabel93;
        private DevExpress.XtraReports.UI.XRLabel xrLabel94;
        private DevExpress.XtraReports.UI.XRLabel xrLabel91;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.UI.XRLabel xrLabel89;
        private DevExpress.XtraReports.UI.XRLabel xrLabel90;
        private DevExpress.XtraReports.UI.XRLabel xrLabel95;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel99;
        private DevExpress.XtraReports.UI.XRLabel xrLabel96;
        private DevExpress.XtraReports.UI.XRLabel xrLabel97;
        private DevExpress.XtraReports.UI.XRLabel xrLabel98;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel72;
        private DevExpress.XtraReports.UI.XRLabel xrLabel75;
        private DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRLabel xrLabel69;
        private DevExpress.XtraReports.UI.XRLabel xrLabel60;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Rs;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_AllowanceHRA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabelAllowanceHRAVal;
        private DevExpress.XtraReports.UI.XRLine xrLine40;
        private DevExpress.XtraReports.UI.XRLine xrLine37;
        private DevExpress.XtraReports.UI.XRLine xrLine39;
        private DevExpress.XtraReports.UI.XRPanel xrPanel_1GrossSalary;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Indexertext1D;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Indexertext1C;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Indexertext1B;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_d;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_c;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_b;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Indexertext1A;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_a;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_GrossSalaryIndexer;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_Allowance;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_AllowanceConveyance;
        private DevExpress.XtraReports.UI.XRLine xrLine33;
        private DevExpress.XtraReports.UI.XRLine xrLine29;
        private DevExpress.XtraReports.UI.XRLine xrLine28;
        private DevExpress.XtraReports.UI.XRLine xrLine30;
        private DevExpress.XtraReports.UI.XRLine xrLine31;
        private DevExpress.XtraReports.UI.XRLine xrLine32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLine xrLine38;
        private DevExpress.XtraReports.UI.XRLine xrLine41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel128;
        private DevExpress.XtraReports.UI.XRLabel xrLabel127;
        private DevExpress.XtraReports.UI.XRLabel xrLabel126;
        private DevExpress.XtraReports.UI.XRLabel xrLabel125;
        private DevExpress.XtraReports.UI.XRLabel xrLabel119;
        private DevExpress.XtraReports.UI.XRLabel xrLabel118;
        private DevExpress.XtraReports.UI.XRLabel xrLabel117;
        private DevExpress.XtraReports.UI.XRLabel xrLabel116;
        private DevExpress.XtraReports.UI.XRLabel xrLabel115;
        private DevExpress.XtraReports.UI.XRLabel xrLabel114;
        private DevExpress.XtraReports.UI.XRLabel xrLabel113;
        private DevExpress.XtraReports.UI.XRLine xrLine35;
        private DevExpress.XtraReports.UI.XRLine xrLine15;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreportOtherDetail;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel123;
        private DevExpress.XtraReports.UI.XRLabel xrLabel122;
        private DevExpress.XtraReports.UI.XRLabel xrLabel121;
        private DevExpress.XtraReports.UI.XRLabel xrLabel120;
        private DevExpress.XtraReports.UI.XRLine xrLine26;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel79;
        private DevExpress.XtraReports.UI.XRLabel xrLabel80;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLine xrLine12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel82;
        private DevExpress.XtraReports.UI.XRLabel xrLabel83;
        private DevExpress.XtraReports.UI.XRLabel xrLabel84;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.XRLabel xrLabel81;
        private DevExpress.XtraReports.UI.XRLabel xrLabel124;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_16Total;
        private DevExpress.XtraReports.UI.XRLabel xrLabel77;
        private DevExpress.XtraReports.UI.XRLabel xrLabel76;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_15Total;
        private DevExpress.XtraReports.UI.XRLabel xrLabel74;
        private DevExpress.XtraReports.UI.XRLabel xrLabel73;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_14Total;
        private DevExpress.XtraReports.UI.XRLabel xrLabel71;
        private DevExpress.XtraReports.UI.XRLabel xrLabel70;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_13Total;
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        private DevExpress.XtraReports.UI.XRLabel xrLabel67;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_12Total;
        private DevExpress.XtraReports.UI.XRLabel xrLabel65;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_11Total;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_10Total;
        private DevExpress.XtraReports.UI.XRLabel xrLabel59;
        private DevExpress.XtraReports.UI.XRLabel xrLabel58;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_80CCDDeductible;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_80CCdGross;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_80CCCDeductible;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_80CCCGross;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine2;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine3;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine24;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Drawing.Font Font;
        private System.Drawing.Printing.Margins Margins;
    }
}
