/*
 * A DevExpress report class with one data-binding entry point. The constructor lays the report
 * out, sets its data member and then sets a default font. LoadReport points the report's object
 * data source at a CustomDocumentDataSource and reapplies the data member. It then calls
 * GSTSECTION with that same source, but only when the current template name matches one fixed
 * pattern. The many private fields are the bands, tables, cells, labels and other controls that
 * make up the layout.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PrintToolCore.DataSources;
using System;
using System.Linq;

namespace PrintToolCore.Report
{
    public partial class CustomPrint : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Detail, TopMargin, BottomMargin and ReportHeader are bands, as are PageHeader and
        /// ReportFooter declared further down; the controls that follow each band's declaration are
        /// grouped by the section their names point to.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell3;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLblHeader20;
        private XRLabel xrLblHeader16;
        private XRLabel xrLblHeader12;
        private XRLabel xrLblHeader8;
        private XRLabel xrLblHeader7;
        private XRLabel xrLblHeader6;
        private XRLabel xrLblHeader4;
        private XRLabel xrLblHeader3;
        private XRLabel xrLblHeader19;
        private XRLabel xrLblHeader18;
        private XRLabel xrLblHeader17;
        private XRLabel xrLblHeader15;
        private XRLabel xrLblHeader14;
        private XRLabel xrLblHeader13;
        private XRLabel xrLblHeader1;
        private XRLabel xrLblHeader2;
        private XRLabel xrLblHeader5;
        private XRLabel xrLblHeader9;
        private XRLabel xrLblHeader10;
        private XRLabel xrLblHeader11;
        private XRPictureBox xrPictureBox1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRLabel xrLabel_slno;
        private XRLabel xrLblHeader23;
        private XRLabel xrLblHeader22;
        private XRLabel xrLblHeader21;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell1;
        private XRLabel xrLabel_rphl9;
        private XRLabel xrLabel_rphl8;
        private XRLabel xrLabel_rphl7;
        private XRLabel xrLabel_rphl6;
        private XRLabel xrLabel_rphl5;
        private XRLabel xrLabel_rphl4;
        private XRLabel xrLabel_rphl3;
        private XRLabel xrLabel_rphl2;
        private XRLabel xrLabel_rphl1;
        private XRLabel xrLabel1;
        private XRTableCell xrTableCell4;
        private XRLabel xrLabel_Consignee;
        private XRLabel xrLabel_rphm16;
        private XRLabel xrLabel_rphm14;
        private XRLabel xrLabel_rphm12;
        private XRLabel xrLabel_rphm10;
        private XRLabel xrLabel_rphm8;
        private XRLabel xrLabel_rphm6;
        private XRLabel xrLabel_rphm4;
        private XRLabel xrLabel_rphm2;
        private XRTableCell xrTableCell5;
        private XRLabel xrLabel_rphr16;
        private XRLabel xrLabel_rphr15;
        private XRLabel xrLabel_rphr14;
        private XRLabel xrLabel_rphr13;
        private XRLabel xrLabel_rphr12;
        private XRLabel xrLabel_rphr11;
        private XRLabel xrLabel_rphr10;
        private XRLabel xrLabel_rphr9;
        private XRLabel xrLabel_rphr8;
        private XRLabel xrLabel_rphr7;
        private XRLabel xrLabel_rphr6;
        private XRLabel xrLabel_rphr5;
        private XRLabel xrLabel_rphr4;
        private XRLabel xrLabel_rphr3;
        private XRLabel xrLabel_rphr2;
        private XRLabel xrLabel_rphr1;
        private XRLabel xrLabel_rphr17;
        private XRLabel xrLabel_rphr18;
        /// <summary>
        /// tblHeader has one row, trh_header, with eleven cells in column order: slno, descrip,
        /// HSN, unit, qty, ex1 to ex5, total.
        /// </summary>
        private PageHeaderBand PageHeader;
        private XRTable tblHeader;
        private XRTableRow trh_header;
        private XRTableCell tch_slno;
        private XRTableCell tch_descrip;
        private XRTableCell tch_HSN;
        private XRTableCell tch_unit;
        private XRTableCell tch_qty;
        private XRTableCell tch_ex1;
        private XRTableCell tch_ex2;
        private XRTableCell tch_ex3;
        private XRTableCell tch_ex4;
        private XRTableCell tch_ex5;
        private XRTableCell tch_total;
        /// <summary>
        /// trd_data and trd_remarks each declare eleven cells in the same column order as
        /// trh_header, and tblFooter's row declares eleven too, so changing a column means touching
        /// all four rows.
        /// </summary>
        private XRTable tblData;
        private XRTableRow trd_data;
        private XRTableCell tcd_slno;
        private XRTableCell tcd_descrip;
        private XRTableCell tcd_hsn;
        private XRTableCell tcd_unit;
        private XRTableCell tcd_qty;
        private XRTableCell tcd_ex1;
        private XRTableCell tcd_ex2;
        private XRTableCell tcd_ex3;
        private XRTableCell tcd_ex4;
        private XRTableCell tcd_ex5;
        private XRTableCell tcd_total;
        private XRTableRow trd_remarks;
        private XRTableCell tcd_slno_2;
        private XRTableCell tcd_remarks;
        private XRTableCell tcd_hsn1;
        private XRTableCell tcd_unit1;
        private XRTableCell tcd_qty1;
        private XRTableCell tcd_ex1_1;
        private XRTableCell tcd_ex2_2;
        private XRTableCell tcd_ex3_3;
        private XRTableCell tcd_ex4_4;
        private XRTableCell tcd_ex5_5;
        private XRTableCell tcd_total_1;
        private XRLabel xrLbl_copyRight;
        private XRPageInfo xrPageInfo1;
        /// <summary>
        /// LoadReport swaps the inner DataSource of this object source on every call, so a single
        /// report instance can be rebound to new data.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource CustomDocumentDataSource;
        /// <summary>
        /// Declared after ReportFooter are a remarks table, transporter and agent labels, the GST
        /// table, a totals panel, a charges table and tblFooter.
        /// </summary>
        private ReportFooterBand ReportFooter;
        private XRTable table12;
        private XRTableRow tableRow12;
        private XRTableCell tableCell35;
        private XRLabel lbl_Remarkstext;
        private XRLabel lbl_Remarks;
        private XRTable table14;
        private XRTableRow tableRow16;
        private XRTableCell tableCell51;
        private XRLabel label60;
        private XRLabel label45;
        private XRLabel label61;
        private XRTable table10;
        private XRTableRow tableRow10;
        private XRTableCell tableCell33;
        private XRLine xrLine1;
        private XRLabel xrLabelTransPorter;
        private XRLabel xrLabelTransPorterName;
        private XRLabel xrLabelTransPorterVehicleNo;
        private XRLabel xrLabelTransPorterLRNo;
        private XRLabel xrLabelTransPorterFrom;
        private XRLabel xrLabelTransPorterTo;
        private XRLabel xrLabelTransPorterFreight;
        private XRLabel xrLabelTransPorterBalance;
        private XRLabel xrLabelTransPorterAdvance;
        private XRLabel xrLabel2;
        private XRLabel xrLabelAgentName;
        private XRLabel xrLabel3;
        private XRLabel xrLabelAgentCommission;
        /// <summary>
        /// The GST table is declared as a header row, then five rows whose names carry 0, 5, 12, 18
        /// and 28 percent, then a totals row, xrTableRow9; each of these rows has nine cells.
        /// </summary>
        private XRTable xrTableGST;
        private XRTableRow xrTableRow23;
        private XRTableCell HsnCode_header;
        private XRTableCell xrTableCellGSTHeaderAmt;
        private XRTableCell xrTableCellGSTHeaderRate;
        private XRTableCell xrTableCellGSTHeaderCGST;
        private XRTableCell ratesgst_header;
        private XRTableCell xrTableCellGSTHeaderSGST;
        private XRTableCell rateigst_header;
        private XRTableCell xrTableCellGSTHeaderIGST;
        private XRTableCell total_header;
        private XRTableRow xrTableRow0Percent;
        private XRTableCell hsn_0;
        private XRTableCell xrTableCellAmt0;
        private XRTableCell xrTableCellGST_0Percent;
        private XRTableCell xrTableCellCGSTAMT;
        private XRTableCell ratesgst_0;
        private XRTableCell xrTableCellISGSTAMT0;
        private XRTableCell ratesigst_0;
        private XRTableCell xrTableCellIGSTAMT0;
        private XRTableCell total_header1;
        private XRTableRow xrTableRow5Percent;
        private XRTableCell hsn_5;
        private XRTableCell xrTableCellAmt1;
        private XRTableCell xrTableCellGST_5Percent;
        private XRTableCell xrTableCellCGSTAMT1;
        private XRTableCell ratesgst_5;
        private XRTableCell xrTableCellSGSTAMT1;
        private XRTableCell ratesigst_5;
        private XRTableCell xrTableCellIGSTAMT1;
        private XRTableCell total_header2;
        private XRTableRow xrTableRow12Percent;
        private XRTableCell hsn_12;
        private XRTableCell xrTableCellAmt2;
        private XRTableCell xrTableCellGST_12Percent;
        private XRTableCell xrTableCellCGSTAMT2;
        private XRTableCell ratesgst_12;
        private XRTableCell xrTableCellSGSTAMT2;
        private XRTableCell ratesigst_12;
        private XRTableCell xrTableCellIGSTAMT2;
        private XRTableCell total_header3;
        private XRTableRow xrTableRow18Percent;
        private XRTableCell hsn_18;
        private XRTableCell xrTableCellAmt3;
        private XRTableCell xrTableCellGST_18Percent;
        private XRTableCell xrTableCellCGSTAMT3;
        private XRTableCell ratesgst_18;
        private XRTableCell xrTableCellSGSTAMT3;
        private XRTableCell ratesigst_18;
        private XRTableCell xrTableCellIGSTAMT3;
        private XRTableCell total_header4;
        private XRTableRow xrTableRow28Percent;
        private XRTableCell hsn_28;
        private XRTableCell xrTableCellAmt4;
        private XRTableCell xrTableCellGST_28Percent;
        private XRTableCell xrTableCellCGSTAMT4;
        private XRTableCell ratesgst_28;
        private XRTableCell xrTableCellSGSTAMT4;
        private XRTableCell ratesigst_28;
        private XRTableCell xrTableCellIGSTAMT4;
        private XRTableCell total_header5;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell18;
        private XRTableCell Total1;
        private XRTableCell xrTableCell20;
        private XRTableCell Total2;
        private XRTableCell xrTableCell22;
        private XRTableCell Total3;
        private XRTableCell xrTableCell24;
        private XRTableCell Total4;
        private XRTableCell Total5;
        private XRPanel xrPanel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel8;
        private XRLabel xrLbl_Total7;
        private XRLabel xrLbl_Total6;
        private XRLabel xrLbl_Total5;
        private XRLabel xrLbl_Total4;
        /// <summary>
        /// Seven rows of three cells each; a cell named xrTcd_chgN_M is row N, column M.
        /// </summary>
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTcd_chg1_1;
        private XRTableCell xrTcd_chg1_2;
        private XRTableCell xrTcd_chg1_3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTcd_chg2_1;
        private XRTableCell xrTcd_chg2_2;
        private XRTableCell xrTcd_chg2_3;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTcd_chg3_1;
        private XRTableCell xrTcd_chg3_2;
        private XRTableCell xrTcd_chg3_3;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTcd_chg4_1;
        private XRTableCell xrTcd_chg4_2;
        private XRTableCell xrTcd_chg4_3;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTcd_chg5_1;
        private XRTableCell xrTcd_chg5_2;
        private XRTableCell xrTcd_chg5_3;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTcd_chg6_1;
        private XRTableCell xrTcd_chg6_2;
        private XRTableCell xrTcd_chg6_3;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTcd_chg7_1;
        private XRTableCell xrTcd_chg7_2;
        private XRTableCell xrTcd_chg7_3;
        private XRTable table9;
        private XRTableRow tableRow9;
        private XRTableCell tableCell12;
        private XRLabel label31;
        private XRLabel label32;
        private XRLabel label51;
        private XRLabel label33;
        private XRTable tblFooter;
        private XRTableRow xrTableRow7;
        private XRTableCell tcf1;
        private XRTableCell tcf2;
        private XRTableCell tcf_HSN;
        private XRTableCell tcf3;
        private XRTableCell tcf4;
        private XRTableCell tcf5;
        private XRTableCell tcf6;
        private XRTableCell tcf7;
        private XRTableCell tcf8;
        private XRTableCell tcf9;
        private XRTableCell tcf_total;

        #region Properties

        DocumentSource dss = null;
        #endregion


        /// <summary>
        /// Both InitializeComponent and InitDataSource run before the font is set, so a report
        /// built with this constructor already has its data member when LoadReport is first called.
        /// </summary>
        public CustomPrint()
        {
            InitializeComponent();
            InitDataSource();
            // Set after InitializeComponent, so this Tahoma 8.25-point font replaces whatever
            // report-level font that call assigns.
            Font = new System.Drawing.Font(new System.Drawing.FontFamily("Tahoma"), 8.25f);
        }

       
        /// <summary>
        /// Public so callers can reapply the data member; it only assigns a constant, so calling it
        /// more than once leaves the same state.
        /// </summary>
        public void InitDataSource()
        {
            // The report walks the collection named CustomDocDetails inside its data source,
            // repeating the detail band once per item.
            DataMember = "CustomDocDetails";
        }



        /// <summary>
        /// Steps run in a fixed order: bind the data, reapply the data member, then apply the GST
        /// handling, which gets the data that was just bound.
        /// </summary>
        public void LoadReport(CustomDocumentDataSource Ds)
        {
            // Inside this class the name resolves to the ObjectDataSource field, not to the
            // parameter's type of the same name, because class members are found before types from
            // imported namespaces.
            CustomDocumentDataSource.DataSource = Ds;
            // Run again after the data is swapped, so the report's data member is the detail
            // collection even when the constructor's setting has since been changed.
            InitDataSource();
            #region Special Handling for GST Customers..
            // string.Contains here is ordinal and case-sensitive, so the template name must hold
            // this exact text, brackets, braces and dollar sign included. For any other name,
            // LoadReport stops after binding.
            if (Current.TamplateName.Contains("ireckPrint_Doc_30000027_#_#_{Custom}{$C4}[salesInvoicebk"))
            {
                // Gets the same Ds that was just bound, so the GST handling and the detail rows
                // read the same data.
                GSTSECTION(Ds);
            }
            #endregion

           

        }

        

    }
}
