/*
 * Builds the GST summary table of the document report at runtime and fills the transporter labels,
 * both from the report's shared datasource. The tax routine walks datasource.TaxList once. For
 * each entry it appends a nine-cell detail row to xrTableGST and adds the entry's values to
 * running sums for amount, tax amount, IGST, CGST and SGST. It then appends a bold total row and
 * compares the party and unit states to choose between an IGST layout and a CGST/SGST layout. Only
 * the matching totals are written, and the other layout's columns are deleted from the table
 * through their header cells. The transporter routine puts a caption before each non-blank
 * transporter field and blanks the rest.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using PrintToolCore.DataSources;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System.Media;


namespace PrintToolCore.Report
{
    public partial class DocReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Each call appends rows to xrTableGST and removes columns from it, so a second call on
        /// the same report would work on the already reduced table.
        /// </summary>
        private void GSTSECTIONNew()
        {
            // Any exception in the block, such as a null TaxList or a tax value that cannot be
            // parsed, is rethrown as a plain Exception that carries only the original message.
            try
            {
                // With no tax entries the whole table is hidden, so no header or all-zero total
                // row is printed.
                if (datasource.TaxList.Count > 0)
                {
                    // Counts processed entries and numbers the generated row and HSN cell names,
                    // so the first entry yields xrTableRow1 and cell11.
                    int i = 0;
                    // Set by the state comparison below: true selects the IGST total and columns,
                    // false the CGST and SGST ones.
                    bool temp = false;
                    // True when PartyState is non-empty and differs from UnitState, or when both
                    // PartyState and PartyState1 differ from UnitState. The second clause lets an
                    // empty PartyState still pick IGST. PartyState "", PartyState1 "B", UnitState
                    // "A" gives true, PartyState "", PartyState1 "A" gives false, and PartyState
                    // equal to UnitState always gives false.
                    if ((!string.IsNullOrEmpty(datasource.DocumentInfo.PartyState) && datasource.DocumentInfo.PartyState != datasource.DocumentInfo.UnitState) || (datasource.DocumentInfo.PartyState != datasource.DocumentInfo.UnitState && datasource.DocumentInfo.PartyState1 != datasource.DocumentInfo.UnitState))
                        temp = true;

                    // The sums start at zero, so entries with blank values add nothing, and a
                    // single entry's values become the totals unchanged.
                    decimal _igst = 0.0M, _cgst = 0.0M, _sgst = 0.0M, _amount = 0.0M, _taxamount = 0.0M;
                    // Entries are rendered in list order, so the printed rows follow the order
                    // TaxList holds them in.
                    foreach (TaxList item in datasource.TaxList)
                    {
                        i = i + 1;
                        // Convert.ToString turns a null value into an empty string, so null or
                        // empty tax fields are skipped. A non-numeric string makes
                        // Convert.ToDecimal throw, and parsing follows the current culture.
                        if (!string.IsNullOrEmpty(Convert.ToString(item.IGST)))
                        {
                            _igst = _igst + Convert.ToDecimal(Convert.ToString(item.IGST));
                        }
                        if (!string.IsNullOrEmpty(Convert.ToString(item.CGST)))
                        {
                            _cgst = _cgst + Convert.ToDecimal(Convert.ToString(item.CGST));
                        }
                        if (!string.IsNullOrEmpty(Convert.ToString(item.SGST)))
                        {
                            _sgst = _sgst + Convert.ToDecimal(Convert.ToString(item.SGST));
                        }
                        // Amount and TaxAmount follow the same rule, and their sums go to the
                        // second and last cells of the total row.
                        if (!string.IsNullOrEmpty(Convert.ToString(item.Amount)))
                        {
                            _amount = _amount + Convert.ToDecimal(Convert.ToString(item.Amount));
                        }
                        if (!string.IsNullOrEmpty(Convert.ToString(item.TaxAmount)))
                        {
                            _taxamount = _taxamount + Convert.ToDecimal(Convert.ToString(item.TaxAmount));
                        }

                        // Always true, because i was incremented above, so each tax entry gets
                        // exactly one detail row.
                        if (i > 0)
                        {
                            XRTableRow myrow = new XRTableRow
                            {
                                Dpi = 100F,
                                Font = new Font("Arial", 6.75F),
                                Name = "xrTableRow" + i,
                                StylePriority = { UseFont = false },
                                Visible = true,
                                Weight = 1

                            };
                            // The first column shows the HSN code as given. The nine weights are
                            // relative widths, and each matches the total-row cell at the same
                            // position so that the columns line up.
                            XRTableCell _Cell1 = new XRTableCell
                            {
                                Borders = DevExpress.XtraPrinting.BorderSide.Left,
                                Dpi = 100F,
                                Font = new Font("Arial", 6.75F),
                                Name = "cell1" + i,
                                StylePriority = { UseBorders = false, UseFont = false, UseTextAlignment = false },
                                Text = item.HsnCode,
                                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter,
                                Weight = 0.24296605438073173

                            };
                            // Values are printed raw through Convert.ToString, without the grouped
                            // two-decimal format that the totals use below.
                            XRTableCell _Cell2 = new XRTableCell
                            {
                                Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right,
                                Dpi = 100F,
                                Font = new Font("Arial", 6.75F),
                                Name = "xrTableCellAmt4",
                                StylePriority = { UseBorders = false, UseBorderWidth = false, UseFont = false, UseTextAlignment = false },
                                Text = Convert.ToString(item.Amount),
                                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                                Weight = 0.36993340888004594

                            };
                            // Rate cells append a percent sign to the raw value, so a null rate
                            // prints as "%" alone. This one takes its rate from TaxValuecgst.
                            XRTableCell _Cell3 = new XRTableCell
                            {
                                Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right,
                                Dpi = 100F,
                                Font = new Font("Arial", 6.75F),
                                Name = "xrTableCellGST_28Percent",
                                StylePriority = { UseBorders = false, UseBorderWidth = false, UseFont = false, UseTextAlignment = false },
                                Text = Convert.ToString(item.TaxValuecgst) + "%",
                                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                                Weight = 0.16241992825442247
                            };
                            // The CGST amount of this entry, placed to the right of its rate.
                            XRTableCell _Cell4 = new XRTableCell
                            {
                                Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right,
                                Dpi = 100F,
                                Font = new Font("Arial", 6.75F),
                                Name = "xrTableCellCGSTAMT4",
                                StylePriority = { UseBorders = false, UseBorderWidth = false, UseFont = false, UseTextAlignment = false },
                                Text = Convert.ToString(item.CGST),
                                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                                Weight = 0.2881618973786282
                            };
                            // The SGST rate comes from TaxValueSgst, and the SGST amount follows
                            // it in the next cell.
                            XRTableCell _Cell5 = new XRTableCell
                            {
                                Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right,
                                Dpi = 100F,
                                Font = new Font("Arial", 6.75F),
                                Name = "ratesgst_28",
                                StylePriority = { UseBorders = false, UseFont = false, UseTextAlignment = false },
                                Text = Convert.ToString(item.TaxValueSgst) + "%",
                                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                                Weight = 0.25800034415325923
                            };
                            XRTableCell _Cell6 = new XRTableCell
                            {
                                Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right,
                                Dpi = 100F,
                                Font = new Font("Arial", 6.75F),
                                Name = "xrTableCellSGSTAMT4",
                                StylePriority = { UseBorders = false, UseBorderWidth = false, UseFont = false, UseTextAlignment = false },
                                Text = Convert.ToString(item.SGST),
                                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                                Weight = 0.2564777556222296
                            };
                            // This rate cell uses TaxValue, and the next cell holds the IGST
                            // amount. Together they form the pair kept only in the IGST layout.
                            XRTableCell _Cell7 = new XRTableCell
                            {
                                Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right,
                                Dpi = 100F,
                                Font = new Font("Arial", 6.75F),
                                Name = "ratesigst_28",
                                StylePriority = { UseBorders = false, UseFont = false, UseTextAlignment = false },
                                Text = Convert.ToString(item.TaxValue) + "%",
                                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                                Weight = 0.20276964867283362

                            };
                            XRTableCell _Cell8 = new XRTableCell
                            {
                                Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right,
                                Dpi = 100F,
                                Font = new Font("Arial", 6.75F),
                                Name = "xrTableCellIGSTAMT4",
                                StylePriority = { UseBorders = false, UseBorderWidth = false, UseFont = false, UseTextAlignment = false },
                                Text = Convert.ToString(item.IGST),
                                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                                Weight = 0.3284191125933782
                            };
                            // The last column holds the entry's TaxAmount, and the total row adds
                            // these values into Total5.
                            XRTableCell _Cell9 = new XRTableCell
                            {
                                Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right,
                                Dpi = 100F,
                                Font = new Font("Arial", 6.75F),
                                Name = "total_header5",
                                StylePriority = { UseBorders = false, UseFont = false, UseTextAlignment = false },
                                Text = Convert.ToString(item.TaxAmount),
                                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                                Weight = 0.3598442892452601
                            };
                            // Cell order fixes the columns as HSN, amount, CGST rate and amount,
                            // SGST rate and amount, TaxValue rate and IGST amount, then tax
                            // amount. The column deletions below depend on these positions
                            // matching the header cells.
                            myrow.Cells.AddRange(new XRTableCell[] {
                                _Cell1,
                                _Cell2,
                                _Cell3,
                                _Cell4,
                                _Cell5,
                                _Cell6,
                                _Cell7,
                                _Cell8,
                                _Cell9
                        });
                            // Detail rows are appended after the rows the table already holds, so
                            // they appear below its header.
                            xrTableGST.Rows.Add(myrow);
                        }
                    }
                    // Built after the loop so that the sums cover every entry. Its nine cells
                    // reuse the detail weights in the same order.
                    XRTableRow myrow5 = new XRTableRow();

                    // A bold label cell reading Total. The other total cells start as a single
                    // space and get a value only where the chosen layout needs one.
                    XRTableCell xrTableCell18 = new XRTableCell();
                    xrTableCell18.Dpi = 100F;
                    xrTableCell18.Font = new Font("Arial", 6.75F, FontStyle.Bold);
                    xrTableCell18.Name = "xrTableCell18";
                    xrTableCell18.StylePriority.UseBorders = true;
                    xrTableCell18.StylePriority.UseFont = false;
                    xrTableCell18.StylePriority.UseTextAlignment = false;
                    xrTableCell18.Text = "Total";
                    xrTableCell18.TextAlignment = TextAlignment.MiddleRight;
                    xrTableCell18.Weight = 0.24296605438073173;
                    xrTableCell18.Borders = BorderSide.All;

                    XRTableCell Total1 = new XRTableCell();
                    Total1.Dpi = 100F;
                    Total1.Font = new Font("Arial", 6.75F, FontStyle.Bold);
                    Total1.Name = "Total1";
                    Total1.StylePriority.UseBorders = true;
                    Total1.StylePriority.UseFont = false;
                    Total1.StylePriority.UseTextAlignment = false;
                    Total1.Text = " ";
                    Total1.TextAlignment = TextAlignment.MiddleRight;
                    Total1.Weight = 0.36993340888004594;

                    // Positions three, five and seven sit under the rate columns and carry no
                    // total. This cell gets no text at all.
                    XRTableCell xrTableCell20 = new XRTableCell();
                    xrTableCell20.Dpi = 100F;
                    xrTableCell20.Font = new Font("Arial", 6.75F, FontStyle.Bold);
                    xrTableCell20.Name = "xrTableCell20";
                    xrTableCell20.StylePriority.UseBorders = true;
                    xrTableCell20.StylePriority.UseFont = false;
                    xrTableCell20.StylePriority.UseTextAlignment = false;
                    xrTableCell20.TextAlignment = TextAlignment.MiddleRight;
                    xrTableCell20.Weight = 0.16241992825442247;

                    XRTableCell Total2 = new XRTableCell();
                    Total2.Dpi = 100F;
                    Total2.Font = new Font("Arial", 6.75F, FontStyle.Bold);
                    Total2.Name = "Total2";
                    Total2.StylePriority.UseBorders = true;
                    Total2.StylePriority.UseFont = false;
                    Total2.StylePriority.UseTextAlignment = false;
                    Total2.Text = " ";
                    Total2.TextAlignment = TextAlignment.MiddleRight;
                    Total2.Weight = 0.2881618973786282;

                    XRTableCell xrTableCell22 = new XRTableCell();
                    xrTableCell22.Dpi = 100F;
                    xrTableCell22.Font = new Font("Arial", 6.75F, FontStyle.Bold);
                    xrTableCell22.Name = "xrTableCell22";
                    xrTableCell22.StylePriority.UseBorders = true;
                    xrTableCell22.StylePriority.UseFont = false;
                    xrTableCell22.StylePriority.UseTextAlignment = false;
                    xrTableCell22.Text = " ";
                    xrTableCell22.TextAlignment = TextAlignment.MiddleRight;
                    xrTableCell22.Weight = 0.25800034415325923;

                    XRTableCell Total3 = new XRTableCell();
                    Total3.Dpi = 100F;
                    Total3.Font = new Font("Arial", 6.75F, FontStyle.Bold);
                    Total3.Name = "Total3";
                    Total3.StylePriority.UseBorders = true;
                    Total3.StylePriority.UseFont = false;
                    Total3.StylePriority.UseTextAlignment = false;
                    Total3.Text = " ";
                    Total3.TextAlignment = TextAlignment.MiddleRight;
                    Total3.Weight = 0.2564777556222296;

                    XRTableCell xrTableCell24 = new XRTableCell();
                    xrTableCell24.Dpi = 100F;
                    xrTableCell24.Font = new Font("Arial", 6.75F, FontStyle.Bold);
                    xrTableCell24.Name = "xrTableCell24";
                    xrTableCell24.StylePriority.UseBorders = true;
                    xrTableCell24.StylePriority.UseFont = false;
                    xrTableCell24.StylePriority.UseTextAlignment = false;
                    xrTableCell24.Text = " ";
                    xrTableCell24.TextAlignment = TextAlignment.MiddleRight;
                    xrTableCell24.Weight = 0.20276964867283362;

                    XRTableCell Total4 = new XRTableCell();
                    Total4.Dpi = 100F;
                    Total4.Font = new Font("Arial", 6.75F, FontStyle.Bold);
                    Total4.Name = "Total4";
                    Total4.StylePriority.UseBorders = true;
                    Total4.StylePriority.UseFont = false;
                    Total4.StylePriority.UseTextAlignment = false;
                    Total4.Text = " ";
                    Total4.TextAlignment = TextAlignment.MiddleRight;
                    Total4.Weight = 0.3284191125933782;

                    XRTableCell Total5 = new XRTableCell();
                    Total5.Dpi = 100F;
                    Total5.Font = new Font("Arial", 6.75F, FontStyle.Bold);
                    Total5.Name = "Total5";
                    Total5.StylePriority.UseBorders = true;
                    Total5.StylePriority.UseFont = false;
                    Total5.StylePriority.UseTextAlignment = false;
                    Total5.Text = " ";
                    Total5.TextAlignment = TextAlignment.MiddleRight;
                    Total5.Weight = 0.3598442892452601;

                    // All nine total cells and the row get dark gray borders on every side, which
                    // frames the total row.
                    xrTableCell18.BorderColor = Color.DarkGray;
                    Total1.BorderColor = Color.DarkGray;
                    xrTableCell20.BorderColor = Color.DarkGray;
                    Total2.BorderColor = Color.DarkGray;
                    xrTableCell22.BorderColor = Color.DarkGray;
                    Total3.BorderColor = Color.DarkGray;
                    xrTableCell24.BorderColor = Color.DarkGray;
                    Total4.BorderColor = Color.DarkGray;
                    Total5.BorderColor = Color.DarkGray;

                    xrTableCell18.Borders = BorderSide.All;
                    Total1.Borders = BorderSide.All;
                    xrTableCell20.Borders = BorderSide.All;
                    Total2.Borders = BorderSide.All;
                    xrTableCell22.Borders = BorderSide.All;
                    Total3.Borders = BorderSide.All;
                    xrTableCell24.Borders = BorderSide.All;
                    Total4.Borders = BorderSide.All;
                    Total5.Borders = BorderSide.All;
                    myrow5.Borders = BorderSide.All;
                    myrow5.BorderColor = Color.DarkGray;

                    // The order matches the detail rows, so each total lands under its own column,
                    // and the later column deletions remove the matching total cells.
                    myrow5.Cells.AddRange(new XRTableCell[] {
                        xrTableCell18,
                        Total1,
                        xrTableCell20,
                        Total2,
                        xrTableCell22,
                        Total3,
                        xrTableCell24,
                        Total4,
                        Total5
                  });
                    myrow5.Dpi = 100F;
                    myrow5.Name = "xrTableRow15";
                    myrow5.StylePriority.UseBorders = true;
                    myrow5.Borders = BorderSide.All;
                    myrow5.BorderColor = Color.DarkGray;
                    myrow5.Weight = 1;
                    myrow5.Visible = true;
                    // Added last, so it is the bottom row of the table.
                    xrTableGST.Rows.Add(myrow5);
                    // TOTAL ROW
                    string Formattamount = "{0:0,0.00}";
                    xrTableCell18.Borders = BorderSide.All;
                    Total1.Borders = BorderSide.All;
                    Total5.Borders = BorderSide.All;
                    // Amount and tax amount totals are written in both layouts. With "{0:0,0.00}",
                    // a sum of 1234.5 prints as 1,234.50 when the culture uses a comma for
                    // grouping and a period for decimals.
                    Total1.Text = string.Format(Formattamount, _amount).ToString();
                    Total5.Text = string.Format(Formattamount, _taxamount).ToString();
                    // The IGST layout fills only Total4, under the IGST amount column. The other
                    // layout fills Total2 and Total3. For example, CGST values 9 and 4.5 give
                    // Total2 the text 13.50.
                    if (temp)
                    {
                        Total4.Borders = BorderSide.All;
                        Total4.Text = string.Format(Formattamount, _igst).ToString();
                    }
                    else
                    {
                        Total2.Borders = BorderSide.All;
                        Total3.Borders = BorderSide.All;
                        Total2.Text = string.Format(Formattamount, _cgst).ToString();
                        Total3.Text = string.Format(Formattamount, _sgst).ToString();
                    }

                    Total3.StylePriority.UseBorderColor = true;
                    xrTableGST.StylePriority.UseBorderColor = true;
                    // The IGST layout removes the four CGST and SGST rate and amount columns,
                    // leaving five. The other layout removes the two IGST columns, leaving seven.
                    // Each call removes the whole column that holds the given header cell,
                    // including the cells added above at that position.
                    if (temp)
                    {
                        xrTableGST.DeleteColumn(this.xrTableCellGSTHeaderRate);
                        xrTableGST.DeleteColumn(this.xrTableCellGSTHeaderCGST);
                        xrTableGST.DeleteColumn(this.ratesgst_header);
                        xrTableGST.DeleteColumn(this.xrTableCellGSTHeaderSGST);
                    }
                    else
                    {
                        xrTableGST.DeleteColumn(this.rateigst_header);
                        xrTableGST.DeleteColumn(this.xrTableCellGSTHeaderIGST);
                    }
                    // Ends initialization of xrTableGST after all rows are added and all columns
                    // are removed.
                    this.xrTableGST.EndInit();
                }
                else
                {
                    xrTableGST.Visible = false;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Has an empty body, so calling it changes nothing in the report.
        /// </summary>
        private void GSTSECTION()
        {
        }

        /// <summary>
        /// Fills the transporter labels from datasource.Transporters. When that is null, only the
        /// heading is cleared and every other label keeps the text it already had.
        /// </summary>
        private void TransporterSection()
        {
            // Any exception is swallowed. Labels set before the failure keep their new text, and
            // the rest keep their old text.
            try
            {
                // Cleared first so that the heading stays empty when no transporter is present.
                xrLabelTransPorter.Text = "";
                if (datasource.Transporters != null)
                {
                    // The heading uses IsNullOrEmpty while the name line trims first, so a name of
                    // only spaces shows the heading but an empty name line.
                    xrLabelTransPorter.Text = string.IsNullOrEmpty(datasource.Transporters.Name) ? "" : "Transporter";
                    // Casting to object makes Convert.ToString return an empty string for null
                    // rather than throw. If the trimmed text is empty the label is blanked.
                    // Otherwise the caption goes before the untrimmed value, so a VehicleNo of "
                    // AB1 " prints "Vehicle No. :  AB1 ".
                    xrLabelTransPorterName.Text = (Convert.ToString((object)datasource.Transporters.Name).Trim().Length > 0) ? "Name : " + datasource.Transporters.Name : "";
                    xrLabelTransPorterVehicleNo.Text = (Convert.ToString((object)datasource.Transporters.VehicleNo).Trim().Length > 0) ? "Vehicle No. : " + datasource.Transporters.VehicleNo : "";
                    xrLabelTransPorterLRNo.Text = (Convert.ToString((object)datasource.Transporters.LRNo).Trim().Length > 0) ? "LR No. : " + datasource.Transporters.LRNo : "";
                    xrLabelTransPorterFrom.Text = (Convert.ToString((object)datasource.Transporters.RouteStart).Trim().Length > 0) ? "From : " + datasource.Transporters.RouteStart : "";
                    xrLabelTransPorterTo.Text = (Convert.ToString((object)datasource.Transporters.RouteEnd).Trim().Length > 0) ? "To : " + datasource.Transporters.RouteEnd : "";
                    // FreightAdvance is shown under the Freight caption, while the Advance label
                    // is always set to empty.
                    xrLabelTransPorterFreight.Text = (Convert.ToString((object)datasource.Transporters.FreightAdvance).Trim().Length > 0) ? "Freight : " + datasource.Transporters.FreightAdvance : "";
                    xrLabelTransPorterAdvance.Text = "";
                    // The label named Balance carries LRDate under an LR Date caption, converted
                    // by Convert.ToString and blanked when empty, like the other fields.
                    xrLabelTransPorterBalance.Text = (Convert.ToString((object)datasource.Transporters.LRDate).Trim().Length > 0) ? "LR Date : " + datasource.Transporters.LRDate : "";
                }
            }
            catch (Exception ex) { }
        }
    }
}
