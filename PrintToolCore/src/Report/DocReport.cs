/*
 * Builds a printable document report on a DevExpress XtraReport. The constructor sets the detail
 * data member and the base font. LoadReport binds a DocumentSource, then reads one print-settings
 * row to decide which report sections to fill, show or hide. _genPrintSettings fetches settings by
 * the document's id, narrows them to the current template file name and takes the first row; each
 * flag column it finds turns on a section method or overwrites a label's text. The datasource
 * field, set by LoadReport, is state shared by _genPrintSettings and watermark, so LoadReport must
 * run before either of them. Each step catches and drops its exceptions, so a failure keeps
 * earlier changes and skips the steps after it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using PrintToolCore;
using PrintToolCore.DataSources;
using System.Web;

namespace PrintToolCore.Report
{
    public partial class DocReport : DevExpress.XtraReports.UI.XtraReport
    {
        float pgwidth;
        /// <summary>
        /// Document stored by LoadReport. _genPrintSettings reads its DocumentInfo.DocId and
        /// watermark reads its DocumentInfo.Status, so calling either before LoadReport finds this
        /// null and ends in their catch blocks.
        /// </summary>
        private DocumentSource datasource;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Object data source component the report is bound to. LoadReport points it at the loaded
        /// DocumentSource, and the DataMember set in InitDataSource picks the DocumentDetails list
        /// inside it.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource DocumentSource;
        private PageHeaderBand PageHeader;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLbl_copyRight;
        private ReportFooterBand ReportFooter;
        private ReportHeaderBand ReportHeader;
        private XRTable table10;
        private XRTableRow tableRow10;
        private XRTableCell tableCell33;
        private XRLabel label51;
        private XRLabel label31;
        private XRLabel label33;
        private XRTable table12;
        private XRTableRow tableRow12;
        private XRTableCell tableCell35;
        private XRLabel label60;
        private XRLabel label45;
        private XRLabel label61;
        private XRCrossBandLine xrCrossBandLine8;
        private XRCrossBandLine xrCrossBandLine9;
        private XRTable table9;
        private XRTableRow tableRow9;
        private XRTableCell tableCell12;
        private XRLabel lbl_Remarkstext;
        private XRLabel lbl_Remarks;
        private XRTable tblData;
        private XRTableRow trd_data;
        private XRTableCell tcd_slno;
        private XRTableCell tcd_descrip;
        private XRTableCell tcd_unit;
        private XRTableCell tcd_qty;
        private XRTableCell tcd_ex1;
        private XRTableCell tcd_ex2;
        private XRTableCell tcd_ex3;
        private XRTableCell tcd_ex5;
        private XRTableCell tcd_total;
        private XRTableRow trd_remarks;
        private XRTableCell tcd_slno_2;
        private XRTableCell tcd_remarks;
        private XRTableCell tcd_unit1;
        private XRTableCell tcd_qty1;
        private XRTableCell tcd_ex1_1;
        private XRTableCell tcd_ex2_2;
        private XRTableCell tcd_ex3_3;
        private XRTableCell tcd_ex4_4;
        private XRTableCell tcd_ex5_5;
        private XRTableCell tcd_total_1;
        private XRTable tblHeader;
        private XRTableRow trh_header;
        private XRTableCell tch_slno;
        private XRTableCell tch_descrip;
        private XRTableCell tch_unit;
        private XRTableCell tch_qty;
        private XRTableCell tch_ex1;
        private XRTableCell tch_ex2;
        private XRTableCell tch_ex3;
        private XRTableCell tch_ex4;
        private XRTableCell tch_ex5;
        private XRTableCell tch_total;
        private XRTable tblFooter;
        private XRTableRow xrTableRow7;
        private XRTableCell tcf1;
        private XRTableCell tcf2;
        private XRTableCell tcf3;
        private XRTableCell tcf4;
        private XRTableCell tcf5;
        private XRTableCell tcf6;
        private XRTableCell tcf7;
        private XRTableCell tcf8;
        private XRTableCell tcf9;
        private XRTableCell tcf_total;
        private XRLabel xrLabelTransPorterFrom;
        private XRLabel xrLabelTransPorterAdvance;
        private XRLabel xrLabelTransPorterBalance;
        private XRLabel xrLabelTransPorterTo;
        private XRLabel xrLabelTransPorterName;
        private XRLabel xrLabelTransPorter;
        private XRLabel xrLabelTransPorterVehicleNo;
        private XRLabel xrLabelTransPorterFreight;
        private XRLabel xrLabelTransPorterLRNo;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRLabel xrLabel_slno;
        /// <summary>
        /// Receives PrintHeaderName from the settings row only when that value is non-empty;
        /// otherwise it keeps the text it already has.
        /// </summary>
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
        private XRPanel xrPanel3;
        private XRLabel xrLbl_Total7;
        private XRLabel xrLbl_Total6;
        private XRLabel xrLbl_Total5;
        private XRLabel xrLbl_Total4;
        private XRLabel xrLabel2;
        private XRLabel xrLabelAgentCommission;
        private XRLabel xrLabelAgentName;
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
        private XRTableRow xrTableRow22;
        private XRTableCell xrTcd_chg7_1;
        private XRTableCell xrTcd_chg7_2;
        private XRTableCell xrTcd_chg7_3;
        private XRLabel xrLabel3;
        private XRTableCell tcd_ex4;
        private XRTableCell tcd_hsn;
        private XRTableCell tcd_hsn1;
        private XRTableCell tch_HSN;
        private XRTableCell tcf_HSN;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel8;
        private XRLabel label32;
        private XRLine xrLine1;
        private XRTable xrTable4;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell6;
        private XRPictureBox xrPictureBox1;
        private XRTableCell xrTableCell7;
        private XRLabel xrLblHeader1;
        private XRLabel xrLblHeader2;
        private XRLabel xrLblHeader3;
        private XRLabel xrLblHeader4;
        private XRTableCell xrTableCell9;
        private XRLabel xrLblHeader5;
        private XRLabel xrLblHeader6;
        private XRLabel xrLblHeader7;
        private XRLabel xrLblHeader8;
        private XRLabel xrLabel6;
        private XRTableCell xrTableCell8;
        private XRLabel xrLblHeader9;
        private XRLabel xrLblHeader10;
        private XRLabel xrLblHeader11;
        private XRLabel xrLblHeader12;
        private XRLabel xrLabel7;
        private XRTableCell xrTableCell11;
        private XRLabel xrLblHeader13;
        private XRLabel xrLblHeader14;
        private XRLabel xrLblHeader15;
        private XRLabel xrLblHeader16;
        private XRLabel xrLabel9;
        private XRTableCell xrTableCell10;
        private XRLabel xrLblHeader17;
        private XRLabel xrLblHeader18;
        private XRLabel xrLblHeader19;
        private XRLabel xrLblHeader20;
        private XRLabel xrLabel10;
        private XRTableRow xrTableRow1;
        private XRTableCell Freight_Amount;
        private XRTableCell Freight_Amount_1;
        private XRTableCell Freight_Amount_2;
        private XRLabel xrLabel_rphl10;
        private XRLabel notes;
        /// <summary>
        /// Centre page-footer label; its text is replaced only when the settings row has a
        /// non-empty PageFooterMid.
        /// </summary>
        private XRLabel page_bot_mid;
        private XRLabel xtrlbl_19;
        private XRLabel xtrlbl_20;
        /// <summary>
        /// GST summary table. _genPrintSettings hides it unless the settings row has GSTNSection
        /// set to Y, and LoadReport can still fill it through the template-name check.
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
        private XRLabel xrLabel11;
        private System.ComponentModel.IContainer components = null;

        public DocReport()
        {
            InitializeComponent();
            InitDataSource();
            this.Font = new Font(new FontFamily("Tahoma"), 8.25F);
        }

        /// <summary>
        /// Sets the report's DataMember, so detail rows come from the DocumentDetails member of the
        /// bound source rather than from the source object itself. The constructor calls it once.
        /// </summary>
        public void InitDataSource()
        {
            DataMember = "DocumentDetails";
        }

        /// <summary>
        /// Entry point for filling the report. It stores and binds the document first, then applies
        /// print settings. Any exception from the settings or GST step is caught here and dropped,
        /// and the report keeps whatever was applied before the failure.
        /// </summary>
        public void LoadReport(DocumentSource Ds)
        {
            this.datasource = Ds;
            DocumentSource.DataSource = Ds;

            try
            {
                // Must follow the two assignments above, because _genPrintSettings looks up
                // settings by datasource.DocumentInfo.DocId.
                _genPrintSettings();


                
                    // Runs whatever the settings row says: a template whose name contains this
                    // marker gets the GST section even when GSTNSection is not Y. When GSTNSection
                    // is also Y, GSTSECTIONNew runs twice, once inside _genPrintSettings and once
                    // here.
                    if (PrintToolCore.Current.TamplateName.Contains("galvalorPrint_Doc_30000027_#_#_[salesInvoicebk"))
                    {
                        GSTSECTIONNew();

                    }

            }
            catch (Exception es) { }
        }
          

        /// <summary>
        /// Applies one print-settings row to the report. It fetches the rows for this document,
        /// keeps those whose FileName equals the current template name, and uses the first one
        /// left. Each section method runs only when its column exists, and for most sections only
        /// when the flag is Y. The calls run in a fixed order, and an exception at any point skips
        /// every later section.
        /// </summary>
        public void _genPrintSettings()
        {
            try
            {
                // Only the document id narrows the list here; the first and third arguments are
                // passed as empty strings.
                DataTable dt = GenPrintSettings.GetPrintList("", datasource.DocumentInfo.DocId, "");

               

                if (dt.Rows.Count > 0)
                {
                    string filter = "";

                    if (!string.IsNullOrEmpty(PrintToolCore.Current.TamplateName))
                    {
                        // Single quotes are doubled for the DataTable.Select expression, so a
                        // template named it's.repx becomes the filter FileName='it''s.repx'.
                        filter = "FileName='" + PrintToolCore.Current.TamplateName.Replace("'", "''") + "'";
                        // With no matching row, Clone returns an empty table that has the same
                        // columns, so the row-count check below fails and no setting is applied at
                        // all.
                        dt = (dt.Select(filter).Length > 0) ? dt.Select(filter).CopyToDataTable() : dt.Clone();
                    }
                    else
                    {
                        // With no template name, every row returned for the document stays, and
                        // the first one drives the report.
                        dt = dt;
                    }


                    if (dt.Rows.Count > 0)
                    {
                        // Only the first row is used; any later rows that match are ignored.
                        DataRow dr = dt.Rows[0];
                        // The column checks below let settings tables that lack a column skip that
                        // section. Reading dr[name] for a missing column throws, and the throw
                        // would skip every remaining step.
                        DataColumnCollection Cols = dt.Columns;


                        

                        // Runs for every settings row, with no column or flag check before it.
                        HeaderMidRightSection(dr);
                        // The header, right-header and remarks methods run whenever both
                        // HeaderSectionShow and HeaderSectionFor columns exist. Their values are
                        // never read, so a blank or N value still triggers these methods.
                        if (Cols.Contains("HeaderSectionShow"))
                        {
                            if (Cols.Contains("HeaderSectionFor"))
                            {
                                DocumentHeader();
                                DocumentRightHeaderInfo();
                                Remarks();
                            }
                        }

                        // PartyInfo depends only on the column existing; its value is not read.
                        if (Cols.Contains("HeaderSecondSectionLeft"))
                        {

                            PartyInfo();
                        }

                        if (Cols.Contains("HeaderSecondSectionMid"))
                        {

                            // Exact, case-sensitive match. Any other value, including the empty
                            // string that Convert.ToString gives for DBNull, shows neither
                            // consignee nor warehouse details.
                            if (Convert.ToString(dr["HeaderSecondSectionMid"]) == "Consignee")
                            {

                                Consigneeinfo();


                            }
                            if (Convert.ToString(dr["HeaderSecondSectionMid"]) == "Warehouse")
                            {

                                WarehouseInfo();


                            }
                        }

                        if (Cols.Contains("TransporterSection"))
                        {
                            // Section flags must equal uppercase Y exactly. Values such as y, Yes
                            // or DBNull, which becomes an empty string, leave the section off.
                            if (Convert.ToString(dr["TransporterSection"]) == "Y")
                                TransporterSection();
                        }

                        if (Cols.Contains("AgentSection"))
                        {
                            if (Convert.ToString(dr["AgentSection"]) == "Y")
                                AgentSection();
                        }

                        // This is the only section with an else branch: a missing column or any
                        // value other than Y hides the GST table outright.
                        if (Cols.Contains("GSTNSection") && Convert.ToString(dr["GSTNSection"]) == "Y")
                        {
                            GSTSECTIONNew();
                        }
                        else
                        {
                            this.xrTableGST.Visible = false;

                        }
                        // The watermark is applied after the GST choice. Whether any text actually
                        // appears then depends on the document status in watermark.
                        if (Cols.Contains("Watermark"))
                        {
                            if (Convert.ToString(dr["Watermark"]) == "Y")
                                watermark();
                        }

                        if (Cols.Contains("GrandTotalSection"))
                        {
                            if (Convert.ToString(dr["GrandTotalSection"]) == "Y")
                                GrandTotal();
                        }
                        
                        

                        if (Cols.Contains("NetToPay"))
                        {
                            if (Convert.ToString(dr["NetToPay"]) == "Y")
                                NetToPay();
                        }

                        if (Cols.Contains("TermSection"))
                        {
                            if (Convert.ToString(dr["TermSection"]) == "Y")
                                Terms();
                        }

                        if (Cols.Contains("PageFooterMid"))
                        {
                            // Blank or DBNull values keep the label's existing footer text instead
                            // of clearing it.
                            if (!string.IsNullOrEmpty(Convert.ToString(dr["PageFooterMid"])))

                                page_bot_mid.Text = Convert.ToString(dr["PageFooterMid"]);
                        }

                        if (Cols.Contains("PrintHeaderName"))
                        {
                            if (!string.IsNullOrEmpty(Convert.ToString(dr["PrintHeaderName"])))

                                xrLblHeader21.Text = Convert.ToString(dr["PrintHeaderName"]);
                        }


                        // Only DetailColHeaderName is checked, but the block also reads
                        // DetailColName, SummaryDetailColName, DetailSubColName and NoOfColl. All
                        // five columns must exist; otherwise the indexer throws and every later
                        // step, including TaxOtherCharges, is skipped.
                        if (Cols.Contains("DetailColHeaderName"))
                        {
                            List<String> ChargeHeaderNameList = new List<String>();

                            List<String> ChargeCodeNameList = new List<String>();

                            List<String> ChargeSummaryCodeNameList = new List<String>();

                            List<String> ChargeSubCodeNameList = new List<String>();

                            String DetailColHeader = Convert.ToString(dr["DetailColHeaderName"]);

                            String DetailColNames = Convert.ToString(dr["DetailColName"]);

                            String DetailColSummaryNames = Convert.ToString(dr["SummaryDetailColName"]);

                            String DetailColSubNames = Convert.ToString(dr["DetailSubColName"]);



                            // Split keeps empty entries, so H1;;H3 gives H1, an empty string and
                            // H3, and an empty value gives one empty entry. The four lists are
                            // built the same way, so the entry at position i in each comes from
                            // the i-th segment of its string.
                            foreach (String ss in DetailColHeader.Split(';'))
                            {
                                ChargeHeaderNameList.Add(ss);
                            }

                            foreach (String ss1 in DetailColNames.Split(';'))
                            {
                                ChargeCodeNameList.Add(ss1);
                            }

                            foreach (String ss2 in DetailColSummaryNames.Split(';'))
                            {
                                ChargeSummaryCodeNameList.Add(ss2);
                            }

                            foreach (String ss2 in DetailColSubNames.Split(';'))
                            {
                                ChargeSubCodeNameList.Add(ss2);
                            }


                            // NoOfColl is parsed as a 16-bit integer, so 6 becomes 6. An empty
                            // value, a non-numeric value or one above 32767 throws, and this table
                            // setup and TaxOtherCharges are skipped.
                            tblSetting(Int16.Parse(Convert.ToString(dr["NoOfColl"])), ChargeHeaderNameList, ChargeCodeNameList, ChargeSummaryCodeNameList, ChargeSubCodeNameList);


                        }

                        // Comes after tblSetting in the call order, so it runs once the detail
                        // columns have been set up by that call.
                        if (Cols.Contains("TaxOtherCharges"))
                        {
                            if (Convert.ToString(dr["TaxOtherCharges"]) == "Y")
                                TaxOtherCharges();
                        }
                       


                    }
                }
            }

               
            

            catch (Exception ex) { }
        }

        /// <summary>
        /// Sets the report watermark from the document status. A status of exactly Authorised
        /// leaves the watermark text untouched; any other status, for example Draft, becomes the
        /// watermark text itself. Reading the status needs LoadReport to have set datasource first,
        /// and errors are swallowed.
        /// </summary>
        public void watermark()
        {
            try
            {

                if (this.datasource.DocumentInfo.Status != "Authorised")
                    this.Watermark.Text = this.datasource.DocumentInfo.Status;

            }

            catch (Exception er) { }
        }
                
    
    }
}
