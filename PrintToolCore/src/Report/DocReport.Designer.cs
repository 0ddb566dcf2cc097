namespace PrintToolCore.Report {
    public partial class DocReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblData = new DevExpress.XtraReports.UI.XRTable();
            this.trd_data = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcd_slno = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_descrip = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_hsn = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_unit = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_qty = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_ex1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_ex2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_ex3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_ex4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_ex5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_total = new DevExpress.XtraReports.UI.XRTableCell();
            this.trd_remarks = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcd_slno_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_remarks = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_hsn1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_unit1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_qty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_ex1_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_ex2_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_ex3_3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_ex4_4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_ex5_5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcd_total_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLblHeader1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLblHeader5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLblHeader9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLblHeader13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLblHeader17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel_slno = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader21 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.page_bot_mid = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLbl_copyRight = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.trh_header = new DevExpress.XtraReports.UI.XRTableRow();
            this.tch_slno = new DevExpress.XtraReports.UI.XRTableCell();
            this.tch_descrip = new DevExpress.XtraReports.UI.XRTableCell();
            this.tch_HSN = new DevExpress.XtraReports.UI.XRTableCell();
            this.tch_unit = new DevExpress.XtraReports.UI.XRTableCell();
            this.tch_qty = new DevExpress.XtraReports.UI.XRTableCell();
            this.tch_ex1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tch_ex2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tch_ex3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tch_ex4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tch_ex5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tch_total = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrTableGST = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.HsnCode_header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGSTHeaderAmt = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGSTHeaderRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGSTHeaderCGST = new DevExpress.XtraReports.UI.XRTableCell();
            this.ratesgst_header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGSTHeaderSGST = new DevExpress.XtraReports.UI.XRTableCell();
            this.rateigst_header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGSTHeaderIGST = new DevExpress.XtraReports.UI.XRTableCell();
            this.total_header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbl_Total7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbl_Total6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbl_Total5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Freight_Amount = new DevExpress.XtraReports.UI.XRTableCell();
            this.Freight_Amount_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Freight_Amount_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTcd_chg1_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTcd_chg1_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTcd_chg1_3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTcd_chg2_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTcd_chg2_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTcd_chg2_3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTcd_chg3_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTcd_chg3_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTcd_chg3_3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTcd_chg4_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTcd_chg4_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTcd_chg4_3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTcd_chg5_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTcd_chg5_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTcd_chg5_3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTcd_chg7_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTcd_chg7_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTcd_chg7_3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblFooter = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcf1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcf2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcf_HSN = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcf3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcf4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcf5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcf6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcf7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcf8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcf9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcf_total = new DevExpress.XtraReports.UI.XRTableCell();
            this.table9 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label31 = new DevExpress.XtraReports.UI.XRLabel();
            this.label32 = new DevExpress.XtraReports.UI.XRLabel();
            this.label51 = new DevExpress.XtraReports.UI.XRLabel();
            this.label33 = new DevExpress.XtraReports.UI.XRLabel();
            this.table10 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelTransPorter = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTransPorterName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTransPorterVehicleNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTransPorterLRNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTransPorterFrom = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTransPorterTo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTransPorterFreight = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTransPorterBalance = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTransPorterAdvance = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelAgentName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelAgentCommission = new DevExpress.XtraReports.UI.XRLabel();
            this.table12 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.notes = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_Remarkstext = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_Remarks = new DevExpress.XtraReports.UI.XRLabel();
            this.label60 = new DevExpress.XtraReports.UI.XRLabel();
            this.label45 = new DevExpress.XtraReports.UI.XRLabel();
            this.label61 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbl_Total4 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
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
            this.xrCrossBandLine8 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandLine9 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.DocumentSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tblData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblData});
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 31.25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblData
            // 
            this.tblData.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblData.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblData.Dpi = 100F;
            this.tblData.Font = new System.Drawing.Font("Arial", 7F);
            this.tblData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblData.Name = "tblData";
            this.tblData.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trd_data,
            this.trd_remarks});
            this.tblData.SizeF = new System.Drawing.SizeF(770.82F, 31.25F);
            this.tblData.StylePriority.UseBorderColor = false;
            this.tblData.StylePriority.UseBorders = false;
            this.tblData.StylePriority.UseFont = false;
            // 
            // trd_data
            // 
            this.trd_data.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.trd_data.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcd_slno,
            this.tcd_descrip,
            this.tcd_hsn,
            this.tcd_unit,
            this.tcd_qty,
            this.tcd_ex1,
            this.tcd_ex2,
            this.tcd_ex3,
            this.tcd_ex4,
            this.tcd_ex5,
            this.tcd_total});
            this.trd_data.Dpi = 100F;
            this.trd_data.Name = "trd_data";
            this.trd_data.StylePriority.UseBorders = false;
            this.trd_data.Weight = 1D;
            // 
            // tcd_slno
            // 
            this.tcd_slno.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_slno.Dpi = 100F;
            this.tcd_slno.Name = "tcd_slno";
            this.tcd_slno.StylePriority.UseBorders = false;
            this.tcd_slno.StylePriority.UseTextAlignment = false;
            this.tcd_slno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcd_slno.Weight = 0.080792300453067478D;
            // 
            // tcd_descrip
            // 
            this.tcd_descrip.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_descrip.Dpi = 100F;
            this.tcd_descrip.Font = new System.Drawing.Font("Arial", 7F);
            this.tcd_descrip.Name = "tcd_descrip";
            this.tcd_descrip.StylePriority.UseBorders = false;
            this.tcd_descrip.StylePriority.UseFont = false;
            this.tcd_descrip.StylePriority.UseTextAlignment = false;
            this.tcd_descrip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcd_descrip.Weight = 0.43237332470084167D;
            // 
            // tcd_hsn
            // 
            this.tcd_hsn.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_hsn.Dpi = 100F;
            this.tcd_hsn.Name = "tcd_hsn";
            this.tcd_hsn.StylePriority.UseBorders = false;
            this.tcd_hsn.StylePriority.UseTextAlignment = false;
            this.tcd_hsn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcd_hsn.Visible = false;
            this.tcd_hsn.Weight = 0.24628194005225007D;
            // 
            // tcd_unit
            // 
            this.tcd_unit.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_unit.Dpi = 100F;
            this.tcd_unit.Name = "tcd_unit";
            this.tcd_unit.StylePriority.UseBorders = false;
            this.tcd_unit.StylePriority.UseTextAlignment = false;
            this.tcd_unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcd_unit.Weight = 0.20064802847750238D;
            // 
            // tcd_qty
            // 
            this.tcd_qty.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_qty.CanShrink = true;
            this.tcd_qty.Dpi = 100F;
            this.tcd_qty.Name = "tcd_qty";
            this.tcd_qty.StylePriority.UseBorders = false;
            this.tcd_qty.StylePriority.UseTextAlignment = false;
            xrSummary1.IgnoreNullValues = true;
            this.tcd_qty.Summary = xrSummary1;
            this.tcd_qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcd_qty.Weight = 0.19578669466285503D;
            // 
            // tcd_ex1
            // 
            this.tcd_ex1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_ex1.Dpi = 100F;
            this.tcd_ex1.Name = "tcd_ex1";
            this.tcd_ex1.StylePriority.UseBorders = false;
            this.tcd_ex1.StylePriority.UseTextAlignment = false;
            this.tcd_ex1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcd_ex1.Weight = 0.2190011648462989D;
            this.tcd_ex1.WordWrap = false;
            // 
            // tcd_ex2
            // 
            this.tcd_ex2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_ex2.Dpi = 100F;
            this.tcd_ex2.Name = "tcd_ex2";
            this.tcd_ex2.StylePriority.UseBorders = false;
            this.tcd_ex2.StylePriority.UseTextAlignment = false;
            this.tcd_ex2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcd_ex2.Weight = 0.24109660951992468D;
            this.tcd_ex2.WordWrap = false;
            // 
            // tcd_ex3
            // 
            this.tcd_ex3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_ex3.Dpi = 100F;
            this.tcd_ex3.Name = "tcd_ex3";
            this.tcd_ex3.StylePriority.UseBorders = false;
            this.tcd_ex3.StylePriority.UseTextAlignment = false;
            this.tcd_ex3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcd_ex3.Weight = 0.20561649050263608D;
            this.tcd_ex3.WordWrap = false;
            // 
            // tcd_ex4
            // 
            this.tcd_ex4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_ex4.Dpi = 100F;
            this.tcd_ex4.Name = "tcd_ex4";
            this.tcd_ex4.StylePriority.UseBorders = false;
            this.tcd_ex4.StylePriority.UseTextAlignment = false;
            this.tcd_ex4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcd_ex4.Weight = 0.20672688525213842D;
            // 
            // tcd_ex5
            // 
            this.tcd_ex5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_ex5.Dpi = 100F;
            this.tcd_ex5.Name = "tcd_ex5";
            this.tcd_ex5.StylePriority.UseBorders = false;
            this.tcd_ex5.StylePriority.UseTextAlignment = false;
            this.tcd_ex5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcd_ex5.Weight = 0.1873018225283722D;
            this.tcd_ex5.WordWrap = false;
            // 
            // tcd_total
            // 
            this.tcd_total.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_total.Dpi = 100F;
            this.tcd_total.Name = "tcd_total";
            this.tcd_total.StylePriority.UseBorders = false;
            this.tcd_total.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#.00}";
            this.tcd_total.Summary = xrSummary2;
            this.tcd_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcd_total.Weight = 0.2754273381923464D;
            // 
            // trd_remarks
            // 
            this.trd_remarks.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcd_slno_2,
            this.tcd_remarks,
            this.tcd_hsn1,
            this.tcd_unit1,
            this.tcd_qty1,
            this.tcd_ex1_1,
            this.tcd_ex2_2,
            this.tcd_ex3_3,
            this.tcd_ex4_4,
            this.tcd_ex5_5,
            this.tcd_total_1});
            this.trd_remarks.Dpi = 100F;
            this.trd_remarks.Name = "trd_remarks";
            this.trd_remarks.Weight = 1D;
            // 
            // tcd_slno_2
            // 
            this.tcd_slno_2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_slno_2.Dpi = 100F;
            this.tcd_slno_2.Name = "tcd_slno_2";
            this.tcd_slno_2.StylePriority.UseBorders = false;
            this.tcd_slno_2.Weight = 0.07343840782904990D;
            // 
            // tcd_remarks
            // 
            this.tcd_remarks.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_remarks.Dpi = 100F;
            this.tcd_remarks.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Italic);
            this.tcd_remarks.Name = "tcd_remarks";
            this.tcd_remarks.StylePriority.UseBorders = false;
            this.tcd_remarks.StylePriority.UseFont = false;
            this.tcd_remarks.Weight = 0.3930178139109800D;
            // 
            // tcd_hsn1
            // 
            this.tcd_hsn1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_hsn1.Dpi = 100F;
            this.tcd_hsn1.Name = "tcd_hsn1";
            this.tcd_hsn1.StylePriority.UseBorders = false;
            this.tcd_hsn1.StylePriority.UseTextAlignment = false;
            this.tcd_hsn1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcd_hsn1.Visible = false;
            this.tcd_hsn1.Weight = 0.22386477323660783D;
            // 
            // tcd_unit1
            // 
            this.tcd_unit1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_unit1.Dpi = 100F;
            this.tcd_unit1.Name = "tcd_unit1";
            this.tcd_unit1.StylePriority.UseBorders = false;
            this.tcd_unit1.Weight = 0.18238451595444147D;
            // 
            // tcd_qty1
            // 
            this.tcd_qty1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_qty1.Dpi = 100F;
            this.tcd_qty1.Name = "tcd_qty1";
            this.tcd_qty1.StylePriority.UseBorders = false;
            this.tcd_qty1.Weight = 0.17796583724595277D;
            // 
            // tcd_ex1_1
            // 
            this.tcd_ex1_1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_ex1_1.Dpi = 100F;
            this.tcd_ex1_1.Name = "tcd_ex1_1";
            this.tcd_ex1_1.StylePriority.UseBorders = false;
            this.tcd_ex1_1.Weight = 0.199067187707639180D;
            // 
            // tcd_ex2_2
            // 
            this.tcd_ex2_2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_ex2_2.Dpi = 100F;
            this.tcd_ex2_2.Name = "tcd_ex2_2";
            this.tcd_ex2_2.StylePriority.UseBorders = false;
            this.tcd_ex2_2.Weight = 0.21915141662502700D;
            // 
            // tcd_ex3_3
            // 
            this.tcd_ex3_3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_ex3_3.Dpi = 100F;
            this.tcd_ex3_3.Name = "tcd_ex3_3";
            this.tcd_ex3_3.StylePriority.UseBorders = false;
            this.tcd_ex3_3.Weight = 0.1869010893130543D;
            // 
            // tcd_ex4_4
            // 
            this.tcd_ex4_4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_ex4_4.Dpi = 100F;
            this.tcd_ex4_4.Name = "tcd_ex4_4";
            this.tcd_ex4_4.StylePriority.UseBorders = false;
            this.tcd_ex4_4.StylePriority.UseTextAlignment = false;
            this.tcd_ex4_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcd_ex4_4.Weight = 0.18790996291267364D;
            // 
            // tcd_ex5_5
            // 
            this.tcd_ex5_5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_ex5_5.Dpi = 100F;
            this.tcd_ex5_5.Name = "tcd_ex5_5";
            this.tcd_ex5_5.StylePriority.UseBorders = false;
            this.tcd_ex5_5.StylePriority.UseTextAlignment = false;
            this.tcd_ex5_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcd_ex5_5.Weight = 0.17025319462643260D;
            // 
            // tcd_total_1
            // 
            this.tcd_total_1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_total_1.Dpi = 100F;
            this.tcd_total_1.Name = "tcd_total_1";
            this.tcd_total_1.StylePriority.UseBorders = false;
            this.tcd_total_1.StylePriority.UseTextAlignment = false;
            this.tcd_total_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcd_total_1.Weight = 0.25035730703688530D;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4,
            this.xrTable2});
            this.TopMargin.Dpi = 100F;
            this.TopMargin.HeightF = 129.1251F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable4
            // 
            this.xrTable4.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTable4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable4.Dpi = 100F;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 27.14415F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow10});
            this.xrTable4.SizeF = new System.Drawing.SizeF(769.8201F, 71.73088F);
            this.xrTable4.StylePriority.UseBorderColor = false;
            this.xrTable4.StylePriority.UseBorders = false;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.xrTableCell7,
            this.xrTableCell9,
            this.xrTableCell8,
            this.xrTableCell11,
            this.xrTableCell10});
            this.xrTableRow10.Dpi = 100F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1});
            this.xrTableCell6.Dpi = 100F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 1.1264880422236772D;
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
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblHeader1,
            this.xrLblHeader2,
            this.xrLblHeader3,
            this.xrLblHeader4});
            this.xrTableCell7.Dpi = 100F;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.Weight = 1.8686236584576965D;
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
            // xrTableCell9
            // 
            this.xrTableCell9.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableCell9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblHeader5,
            this.xrLblHeader6,
            this.xrLblHeader7,
            this.xrLblHeader8,
            this.xrLabel6});
            this.xrTableCell9.Dpi = 100F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseBorderColor = false;
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.Weight = 0.9479157296701057D;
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
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblHeader9,
            this.xrLblHeader10,
            this.xrLblHeader11,
            this.xrLblHeader12,
            this.xrLabel7});
            this.xrTableCell8.Dpi = 100F;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.Weight = 1.4628094385395375D;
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
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
