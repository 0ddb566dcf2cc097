/*
 * Fills the report's tax summary table from the data source's tax list, and disposes the report's
 * components. GSTSECTION walks TaxList once, adding up IGST, CGST, SGST, amount and tax amount,
 * and copies each of the first five entries into one of five fixed table rows, making that row
 * visible. It then fills the totals row with either the IGST total or the CGST and SGST totals,
 * depending on whether the party's state differs from the unit's state. It also deletes the other
 * scheme's columns from xrTableGST. An empty tax list hides the table instead.
 */
using PrintToolCore.DataSources;
using System;
using DevExpress.XtraPrinting;

namespace PrintToolCore.Report
{
    public partial class CustomPrint : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Expects datasource, its TaxList and its DocumentInfo to be non-null. Any failure inside,
        /// including a null reference or a bad number, is caught and rethrown below.
        /// </summary>
        private void GSTSECTION(PrintToolCore.DataSources.CustomDocumentDataSource datasource)
        {
            try
            {
                // Only a non-empty list fills the table and adjusts its columns; an empty list
                // goes to the else branch, which just hides the table.
                if (datasource.TaxList.Count > 0)
                {

                    // One-based position of the current entry, used only to pick which of the five
                    // fixed rows receives it.
                    int k = 0;
                    bool isgst = false;
                    // The code uses the IGST layout only when PartyState is non-empty and differs
                    // from UnitState, for example party "A" and unit "B". An empty or null
                    // PartyState always gives the CGST/SGST layout, even if UnitState is set.
                    if (!string.IsNullOrEmpty(datasource.DocumentInfo.PartyState) && datasource.DocumentInfo.PartyState != datasource.DocumentInfo.UnitState) { isgst = true; }
                    // Decimal accumulators start at zero, so an entry whose value is missing
                    // simply adds nothing.
                    decimal Tot_igstamt = Convert.ToDecimal(0.0);
                    decimal Tot_cgstamt = Convert.ToDecimal(0.0);
                    decimal Tot_sgstamt = Convert.ToDecimal(0.0);
                    decimal Tot_amt = Convert.ToDecimal(0.0);
                    decimal Tot_taxamt = Convert.ToDecimal(0.0);

                    // Every entry adds to the totals, but only positions 1 to 5 get a row, so a
                    // sixth or later entry counts in the totals without a line of its own.
                    foreach (var item in datasource.TaxList)
                    {
                        k++;

                        // Each value goes through a string so that null, which Convert.ToString
                        // turns into an empty string, is skipped. A non-empty, non-numeric string
                        // makes Convert.ToDecimal throw a FormatException, and parsing follows the
                        // current culture.
                        if (!string.IsNullOrEmpty(Convert.ToString(item.IGST)))
                        {
                            Tot_igstamt += Convert.ToDecimal((Convert.ToString(item.IGST)));
                        }
                        if (!string.IsNullOrEmpty(Convert.ToString(item.CGST)))
                        {
                            Tot_cgstamt += Convert.ToDecimal((Convert.ToString(item.CGST)));
                        }
                        if (!string.IsNullOrEmpty(Convert.ToString(item.SGST)))
                        {
                            Tot_sgstamt += Convert.ToDecimal((Convert.ToString(item.SGST)));
                        }
                        if (!string.IsNullOrEmpty(Convert.ToString(item.Amount)))
                        {
                            Tot_amt += Convert.ToDecimal((Convert.ToString(item.Amount)));
                        }
                        if (!string.IsNullOrEmpty(Convert.ToString(item.TaxAmount)))
                        {
                            Tot_taxamt += Convert.ToDecimal((Convert.ToString(item.TaxAmount)));
                        }
                        // The row is chosen by position, not by the entry's rate. The first entry
                        // fills the hsn_0 row whatever its TaxValue holds, the second the hsn_5
                        // row, and so on.
                        if (k == 1)
                        {
                            hsn_0.Text = item.HsnCode;
                            xrTableRow0Percent.Visible = true;
                            // Row cells show the raw values as Convert.ToString renders them,
                            // unformatted, while the totals row below uses a grouped two-decimal
                            // format.
                            xrTableCellAmt0.Text = Convert.ToString(item.Amount);

                            xrTableCellCGSTAMT.Text = Convert.ToString(item.CGST);

                            xrTableCellIGSTAMT0.Text = Convert.ToString(item.IGST);

                            xrTableCellISGSTAMT0.Text = Convert.ToString(item.SGST);

                            total_header1.Text = Convert.ToString(item.TaxAmount);
                            // The three rate cells get the CGST rate, the SGST rate and TaxValue
                            // in that order. The IGST-side cell therefore shows TaxValue, not a
                            // separate IGST rate.
                            xrTableCellGST_0Percent.Text = Convert.ToString(item.TaxValuecgst) + "%";
                            ratesgst_0.Text = Convert.ToString(item.TaxValueSgst)+"%";
                            ratesigst_0.Text = Convert.ToString(item.TaxValue)+"%";
                        }

                        if (k == 2)
                        {
                            hsn_5.Text = item.HsnCode;
                            xrTableRow5Percent.Visible = true;
                            xrTableCellGST_5Percent.Text = item.TaxValue + "%";
                            xrTableCellAmt1.Text = Convert.ToString(item.Amount);

                            xrTableCellCGSTAMT1.Text = Convert.ToString(item.CGST);

                            xrTableCellIGSTAMT1.Text = Convert.ToString(item.IGST);

                            xrTableCellSGSTAMT1.Text = Convert.ToString(item.SGST);
                            total_header2.Text = Convert.ToString(item.TaxAmount);

                            xrTableCellGST_5Percent.Text = Convert.ToString(item.TaxValuecgst) + "%";
                            ratesgst_5.Text = Convert.ToString(item.TaxValueSgst )+"%";
                            ratesigst_5.Text = Convert.ToString(item.TaxValue)+"%";
                        }

                        if (k == 3)
                        {
                            hsn_12.Text = item.HsnCode;
                            xrTableCellGST_12Percent.Text = item.TaxValue + "%";
                            xrTableRow12Percent.Visible = true;
                            xrTableCellAmt2.Text = Convert.ToString(item.Amount);

                            xrTableCellCGSTAMT2.Text = Convert.ToString(item.CGST);

                            xrTableCellIGSTAMT2.Text = Convert.ToString(item.IGST);

                            xrTableCellSGSTAMT2.Text = Convert.ToString(item.SGST);
                            total_header3.Text = Convert.ToString(item.TaxAmount);

                            xrTableCellGST_12Percent.Text = Convert.ToString(item.TaxValuecgst) + "%";
                            ratesgst_12.Text = Convert.ToString(item.TaxValueSgst) + "%";
                            ratesigst_12.Text = Convert.ToString(item.TaxValue) + "%";
                        }

                        if (k == 4)
                        {
                            hsn_18.Text = item.HsnCode;
                            xrTableCellGST_18Percent.Text = item.TaxValue + "%";
                            xrTableRow18Percent.Visible = true;
                            xrTableCellAmt3.Text = Convert.ToString(item.Amount);

                            xrTableCellCGSTAMT3.Text = Convert.ToString(item.CGST);

                            xrTableCellIGSTAMT3.Text = Convert.ToString(item.IGST);

                            xrTableCellSGSTAMT3.Text = Convert.ToString(item.SGST);

                            total_header4.Text = Convert.ToString(item.TaxAmount);

                            xrTableCellGST_18Percent.Text = Convert.ToString(item.TaxValuecgst) + "%";
                            ratesgst_18.Text = Convert.ToString(item.TaxValueSgst) + "%";
                            ratesigst_18.Text = Convert.ToString(item.TaxValue) + "%";
                        }

                        if (k == 5)
                        {
                            hsn_28.Text = item.HsnCode;
                            xrTableCellGST_28Percent.Text = item.TaxValue + "%";
                            xrTableRow28Percent.Visible = true;
                            xrTableCellAmt4.Text = Convert.ToString(item.Amount);

                            xrTableCellCGSTAMT4.Text = Convert.ToString(item.CGST);

                            xrTableCellIGSTAMT4.Text = Convert.ToString(item.IGST);

                            xrTableCellSGSTAMT4.Text = Convert.ToString(item.SGST);

                            total_header5.Text = Convert.ToString(item.TaxAmount);

                            xrTableCellGST_28Percent.Text = Convert.ToString(item.TaxValuecgst) + "%";
                            ratesgst_28.Text = Convert.ToString(item.TaxValueSgst) + "%";
                            ratesigst_28.Text = Convert.ToString(item.TaxValue) + "%";
                        }
                    }
                    
                    // The totals row is shown only in this non-empty branch and is given a fixed
                    // height of 12.5 report units.
                    xrTableRow9.Visible = true;
                    xrTableRow9.HeightF = 12.5F;
                    // Custom format with a group separator and two decimals: 1234.5 prints as
                    // "1,234.50" under a culture using commas and dots. The two integer zeros pad
                    // small values, so 5 prints as "05.00" and 0 as "00.00".
                    string print_format = "{0:0,0.00}"; ;
                    // The amount and tax-amount total cells are boxed on all four sides in both
                    // layouts.
                    xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    Total1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    Total5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    // Amount and tax-amount totals are written for both layouts; only the per-tax
                    // totals differ.
                    Total1.Text = string.Format(print_format, Tot_amt).ToString();
                    Total5.Text = string.Format(print_format, Tot_taxamt).ToString();

                    // Only the cells of the chosen scheme get borders and text; the other scheme's
                    // total cells keep their designed state and are removed with their columns
                    // below.
                    if (isgst)
                    {                        
                        Total4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;                        
                        Total4.Text = string.Format(print_format, Tot_igstamt).ToString();
                    }
                    else
                    {
                        Total2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                        Total3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                        Total2.Text = string.Format(print_format, Tot_cgstamt).ToString();
                        Total3.Text = string.Format(print_format, Tot_sgstamt).ToString();                        
                    }

                    
                    xrTableRow9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    // The column removals run after the totals are written. For the IGST layout,
                    // the CGST and SGST columns with their rate columns go; otherwise the IGST
                    // column and its rate column go.
                    if (isgst)
                    {
                        xrTableGST.DeleteColumn(xrTableCellGSTHeaderRate);
                        xrTableGST.DeleteColumn(xrTableCellGSTHeaderCGST);
                        xrTableGST.DeleteColumn(ratesgst_header);
                        xrTableGST.DeleteColumn(xrTableCellGSTHeaderSGST);

                    }
                    else
                    {
                        xrTableGST.DeleteColumn(rateigst_header);
                        xrTableGST.DeleteColumn(xrTableCellGSTHeaderIGST);
                        
                    }                                      

                    // EndInit runs only in this branch; the hidden-table branch below does not
                    // call it.
                    xrTableGST.EndInit();
                }
                else
                {
                    // Hiding the whole table also hides its header and totals rows, so nothing of
                    // the tax summary prints.
                    xrTableGST.Visible = false;
                }

            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the original message. The
                // original type, inner exception and stack trace are not attached.
                throw new Exception(ex.Message);

            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created objects and may be null. It is released only on an
            // explicit Dispose, not from a finalizer path, and the base report is disposed after
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
