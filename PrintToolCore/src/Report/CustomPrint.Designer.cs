namespace PrintToolCore.Report
{
    public partial class CustomPrint : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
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
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel_slno = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblHeader21 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLbl_copyRight = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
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
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTcd_chg6_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTcd_chg6_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTcd_chg6_3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTcd_chg7_1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTcd_chg7_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTcd_chg7_3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbl_Total7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbl_Total6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbl_Total5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbl_Total4 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrTableRow0Percent = new DevExpress.XtraReports.UI.XRTableRow();
            this.hsn_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellAmt0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGST_0Percent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCGSTAMT = new DevExpress.XtraReports.UI.XRTableCell();
            this.ratesgst_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellISGSTAMT0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ratesigst_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellIGSTAMT0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.total_header1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5Percent = new DevExpress.XtraReports.UI.XRTableRow();
            this.hsn_5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellAmt1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGST_5Percent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCGSTAMT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ratesgst_5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellSGSTAMT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ratesigst_5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellIGSTAMT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.total_header2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12Percent = new DevExpress.XtraReports.UI.XRTableRow();
            this.hsn_12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellAmt2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGST_12Percent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCGSTAMT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ratesgst_12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellSGSTAMT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ratesigst_12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellIGSTAMT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.total_header3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18Percent = new DevExpress.XtraReports.UI.XRTableRow();
            this.hsn_18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellAmt3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGST_18Percent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCGSTAMT3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ratesgst_18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellSGSTAMT3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ratesigst_18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellIGSTAMT3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.total_header4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow28Percent = new DevExpress.XtraReports.UI.XRTableRow();
            this.hsn_28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellAmt4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGST_28Percent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCGSTAMT4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ratesgst_28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellSGSTAMT4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ratesigst_28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellIGSTAMT4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.total_header5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Total1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Total2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Total3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Total4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Total5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.table12 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbl_Remarkstext = new DevExpress.XtraReports.UI.XRLabel();
            this.lbl_Remarks = new DevExpress.XtraReports.UI.XRLabel();
            this.table14 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label60 = new DevExpress.XtraReports.UI.XRLabel();
            this.label45 = new DevExpress.XtraReports.UI.XRLabel();
            this.label61 = new DevExpress.XtraReports.UI.XRLabel();
            this.CustomDocumentDataSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tblData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomDocumentDataSource)).BeginInit();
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
            this.tblData.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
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
            this.trd_data.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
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
            this.tcd_slno.Weight = 0.08079230045306748D;
            // 
            // tcd_descrip
            // 
            this.tcd_descrip.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_descrip.Dpi = 100F;
            this.tcd_descrip.Name = "tcd_descrip";
            this.tcd_descrip.StylePriority.UseBorders = false;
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
            this.tcd_unit.Weight = 0.2006480284775024D;
            // 
            // tcd_qty
            // 
            this.tcd_qty.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_qty.CanShrink = true;
            this.tcd_qty.Dpi = 100F;
            this.tcd_qty.Name = "tcd_qty";
            this.tcd_qty.StylePriority.UseBorders = false;
            this.tcd_qty.StylePriority.UseTextAlignment = false;
            xrSummary9.IgnoreNullValues = true;
            this.tcd_qty.Summary = xrSummary9;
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
            this.tcd_ex4.Text = "tcd_ex4";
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
            xrSummary10.FormatString = "{0:#.00}";
            this.tcd_total.Summary = xrSummary10;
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
            this.tcd_slno_2.Weight = 0.0734384078290499D;
            // 
            // tcd_remarks
            // 
            this.tcd_remarks.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_remarks.Dpi = 100F;
            this.tcd_remarks.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Italic);
            this.tcd_remarks.Name = "tcd_remarks";
            this.tcd_remarks.StylePriority.UseBorders = false;
            this.tcd_remarks.StylePriority.UseFont = false;
            this.tcd_remarks.Weight = 0.39301781391098D;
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
            this.tcd_ex1_1.Weight = 0.19906718770763918D;
            // 
            // tcd_ex2_2
            // 
            this.tcd_ex2_2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_ex2_2.Dpi = 100F;
            this.tcd_ex2_2.Name = "tcd_ex2_2";
            this.tcd_ex2_2.StylePriority.UseBorders = false;
            this.tcd_ex2_2.Weight = 0.219151416625027D;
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
            this.tcd_ex5_5.Weight = 0.1702531946264326D;
            // 
            // tcd_total_1
            // 
            this.tcd_total_1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcd_total_1.Dpi = 100F;
            this.tcd_total_1.Name = "tcd_total_1";
            this.tcd_total_1.StylePriority.UseBorders = false;
            this.tcd_total_1.StylePriority.UseTextAlignment = false;
            this.tcd_total_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcd_total_1.Weight = 0.2503573070368853D;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrTable2});
            this.TopMargin.Dpi = 100F;
            this.TopMargin.HeightF = 113.3958F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.BorderColor = System.Drawing.Color.Silver;
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.BorderWidth = 1F;
            this.xrTable1.Dpi = 100F;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(2.484863F, 16.81247F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(770.0303F, 66.33327F);
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseBorderWidth = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3});
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseBorders = false;
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel10,
            this.xrLabel9,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLblHeader20,
            this.xrLblHeader16,
            this.xrLblHeader12,
            this.xrLblHeader8,
            this.xrLblHeader7,
            this.xrLblHeader6,
            this.xrLblHeader4,
            this.xrLblHeader3,
            this.xrLblHeader19,
            this.xrLblHeader18,
            this.xrLblHeader17,
            this.xrLblHeader15,
            this.xrLblHeader14,
            this.xrLblHeader13,
            this.xrLblHeader1,
            this.xrLblHeader2,
            this.xrLblHeader5,
            this.xrLblHeader9,
            this.xrLblHeader10,
            this.xrLblHeader11,
            this.xrPictureBox1});
            this.xrTableCell3.Dpi = 100F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Weight = 2.7847100659637958D;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Dpi = 100F;
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(611.8826F, 52.33324F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(155.1458F, 13.00003F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UsePadding = false;
            this.xrLabel10.Text = "xrLblHeader20";
            this.xrLabel10.WordWrap = false;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel9.Dpi = 100F;
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(536.8826F, 52.33324F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(75.70966F, 13.00003F);
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UsePadding = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLblHeader16";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel9.WordWrap = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel7.Dpi = 100F;
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(388.9203F, 51.24992F);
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
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.Dpi = 100F;
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(296.5036F, 51.24992F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(92.91251F, 13F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "xrLblHeader8";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel6.WordWrap = false;
            // 
            // xrLblHeader20
            // 
            this.xrLblHeader20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader20.Dpi = 100F;
            this.xrLblHeader20.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader20.LocationFloat = new DevExpress.Utils.PointFloat(612.5922F, 40.49999F);
            this.xrLblHeader20.Name = "xrLblHeader20";
            this.xrLblHeader20.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader20.SizeF = new System.Drawing.SizeF(155.1458F, 13.00003F);
            this.xrLblHeader20.StylePriority.UseBorders = false;
            this.xrLblHeader20.StylePriority.UseFont = false;
            this.xrLblHeader20.StylePriority.UsePadding = false;
            this.xrLblHeader20.Text = "xrLblHeader20";
            this.xrLblHeader20.WordWrap = false;
            // 
            // xrLblHeader16
            // 
            this.xrLblHeader16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader16.Dpi = 100F;
            this.xrLblHeader16.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader16.LocationFloat = new DevExpress.Utils.PointFloat(536.8826F, 40.49999F);
            this.xrLblHeader16.Name = "xrLblHeader16";
            this.xrLblHeader16.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader16.SizeF = new System.Drawing.SizeF(75.70966F, 13.00003F);
            this.xrLblHeader16.StylePriority.UseBorders = false;
            this.xrLblHeader16.StylePriority.UseFont = false;
            this.xrLblHeader16.StylePriority.UsePadding = false;
            this.xrLblHeader16.StylePriority.UseTextAlignment = false;
            this.xrLblHeader16.Text = "xrLblHeader16";
            this.xrLblHeader16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader16.WordWrap = false;
            // 
            // xrLblHeader12
            // 
            this.xrLblHeader12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader12.Dpi = 100F;
            this.xrLblHeader12.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLblHeader12.LocationFloat = new DevExpress.Utils.PointFloat(389.4161F, 40.4F);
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
            // xrLblHeader8
            // 
            this.xrLblHeader8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader8.Dpi = 100F;
            this.xrLblHeader8.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader8.LocationFloat = new DevExpress.Utils.PointFloat(296.0877F, 40.49998F);
            this.xrLblHeader8.Name = "xrLblHeader8";
            this.xrLblHeader8.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader8.SizeF = new System.Drawing.SizeF(92.83258F, 12.99999F);
            this.xrLblHeader8.StylePriority.UseBorders = false;
            this.xrLblHeader8.StylePriority.UseFont = false;
            this.xrLblHeader8.StylePriority.UsePadding = false;
            this.xrLblHeader8.StylePriority.UseTextAlignment = false;
            this.xrLblHeader8.Text = "xrLblHeader8";
            this.xrLblHeader8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader8.WordWrap = false;
            // 
            // xrLblHeader7
            // 
            this.xrLblHeader7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLblHeader7.Dpi = 100F;
            this.xrLblHeader7.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLblHeader7.LocationFloat = new DevExpress.Utils.PointFloat(296.0877F, 27.75F);
            this.xrLblHeader7.Name = "xrLblHeader7";
            this.xrLblHeader7.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 100F);
            this.xrLblHeader7.SizeF = new System.Drawing.SizeF(92.91248F, 13F);
            this.xrLblHeader7.StylePriority.UseBorders = false;
            this.xrLblHeader7.StylePriority.UseFont = false;
            this.xrLblHeader7.StylePriority.UsePadding = false;
            this.xrLblHeader7.StylePriority.UseTextAlignment = false;
            this.xrLblHeader7.Text = "xrLblHeader7";
            this.xrLblHeader7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLblHeader7.WordWrap = false;
            // 
            // xrLblHeader6
            // 
            this.xrLblHeader6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        #endregion
    }
}
