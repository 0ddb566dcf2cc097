/*
 * Fills the labels and table cells of one document report's header, party, remarks, totals, terms
 * and charge blocks from the shared datasource object. Each method writes one block directly into
 * its controls and can be called on its own, since none depends on another's output. Most methods
 * follow one pattern: a caption is written only when its value is non-empty, so a missing value
 * leaves no caption without a value. Each method wraps its work in a try with an empty catch, so
 * an exception stops that block part way through and the labels already set keep their text.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;

namespace PrintToolCore.Report
{
    public partial class DocReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The right-hand block of the header: status (bound) and the reference, required date and
        /// place of supply of the document; labels without a value are cleared.
        /// </summary>
        private void HeaderMidRightSection(DataRow dr)
        {
            try
            {
                // "Status" is always written; its value comes from a binding rather than from this
                // method.
                xrLabel_rphr5.Text = "Status";
                // Each caption is blank when its value is null or empty, so an absent reference
                // number leaves the whole row empty.
                xrLabel_rphr7.Text = string.IsNullOrEmpty(datasource.DocumentInfo.CustRefNo) ? "" : "Ref No";
                xrLabel_rphr8.Text = datasource.DocumentInfo.CustRefNo;
                xrLabel_rphr9.Text = string.IsNullOrEmpty(datasource.DocumentInfo.CustRefDate) ? "" : "Ref Date";
                xrLabel_rphr10.Text = datasource.DocumentInfo.CustRefDate;
                xrLabel_rphr11.Text = string.IsNullOrEmpty(datasource.DocumentInfo.RequiredDate) ? "" : "Required Date";
                xrLabel_rphr12.Text = datasource.DocumentInfo.RequiredDate;
                // Party can be null here and both the caption and the value check for that; a null
                // PlaceOfSupply still yields an empty caption.
                xrLabel_rphr13.Text = (datasource.Party == null || string.IsNullOrEmpty(datasource.Party.PlaceOfSupply)) ? "" : "Place of Supply";
                xrLabel_rphr14.Text = datasource.Party == null ? "" : datasource.Party.PlaceOfSupply;
                // The remaining slots of this block are always blanked so that design-time text
                // never prints.
                xrLabel_rphr15.Text = "";
                xrLabel_rphr16.Text = "";
                xrLabel_rphr17.Text = "";
                xrLabel_rphr18.Text = "";
                xtrlbl_19.Text = "";
                xtrlbl_20.Text = "";
            }
            catch (Exception eX)
            {

            }
        }

        private void Remarks()
        {
            try
            {
                // The caption appears only with remarks; empty remarks leave both labels blank.
                lbl_Remarks.Text = string.IsNullOrEmpty(datasource.DocumentInfo.DocRemarks) ? "" : "REMARKS :";
                lbl_Remarkstext.Text = datasource.DocumentInfo.DocRemarks;
            }
            catch (Exception eX)
            {

            }
        }

        /// <summary>
        /// The party block on the left, laid out as the consignee block is.
        /// </summary>
        private void PartyInfo()
        {
            try
            {
                xrLabel_rphl1.Text = datasource.Party.Name;
                xrLabel_rphl2.Text = datasource.Party.Address1;
                xrLabel_rphl3.Text = datasource.Party.Address2;
                // Each separator follows its part only when that part is non-empty, and the
                // separator before Country needs both State and Country. With City "A", ZipCode
                // empty, State "C" and Country empty, the line is "A , C" with no trailing
                // separator.
                xrLabel_rphl4.Text = datasource.Party.City + (!string.IsNullOrEmpty(datasource.Party.City) ? " , " : "") + datasource.Party.ZipCode + (!string.IsNullOrEmpty(datasource.Party.ZipCode) ? " , " : "") + datasource.Party.State + (!string.IsNullOrEmpty(datasource.Party.State) && !string.IsNullOrEmpty(datasource.Party.Country) ? " , " : "") + datasource.Party.Country;
                xrLabel_rphl5.Text = (string.IsNullOrEmpty(datasource.Party.Telephone1) ? "" : "Tel     : ") + datasource.Party.Telephone1;
                xrLabel_rphl6.Text = (string.IsNullOrEmpty(datasource.Party.Email) ? "" : "Email   : ") + datasource.Party.Email;
                xrLabel_rphl7.Text = (string.IsNullOrEmpty(datasource.Party.VatNo) ? "" : "GSTIN NO:") + datasource.Party.VatNo;
                // Unlike the other lines this one uses IsNullOrWhiteSpace, so a whitespace-only
                // TaxNo gets no caption but its spaces are still appended.
                xrLabel_rphl8.Text = (string.IsNullOrWhiteSpace(datasource.Party.TaxNo) ? "" : "PAN NO  :") + datasource.Party.TaxNo;
                xrLabel_rphl9.Text = (string.IsNullOrEmpty(datasource.Party.statecd) ? "" : "State Code : ") + datasource.Party.statecd;
                xrLabel_rphl10.Text = "";
            }
            catch (Exception eX)
            {

            }
        }

        /// <summary>
        /// Total of the document with its amount in words.
        /// </summary>
        private void GrandTotal()
        {
            try
            {
                xrLbl_Total4.Text = datasource.DocumentInfo.AmountInWordsMillion;
                // A long currency description replaces the default "GRAND TOTAL :" caption.
                xrLbl_Total5.Text = string.IsNullOrEmpty(datasource.DocumentInfo.CurrencyLongDesc) ? "GRAND TOTAL :" : datasource.DocumentInfo.CurrencyLongDesc;
                xrLbl_Total6.Text = datasource.DocumentInfo.Currency;
                xrLbl_Total7.Text = datasource.DocumentInfo.TotalAmount;
            }
            catch (Exception eX)
            {

            }
        }

        /// <summary>
        /// The amount to pay: the total with freight and rounding when the data has them.
        /// </summary>
        private void NetToPay()
        {
            try
            {
                Freight_Amount.Text = "Net To Pay :";
                Freight_Amount_1.Text = datasource.DocumentInfo.Currency;
                // The rounded value wins whenever it is non-empty; otherwise the plain total is
                // shown, so the label never stays blank just because rounding is missing.
                Freight_Amount_2.Text = string.IsNullOrEmpty(datasource.DocumentInfo.TotalRoundOfValue) ? datasource.DocumentInfo.TotalAmount : datasource.DocumentInfo.TotalRoundOfValue;
            }
            catch (Exception eX)
            {

            }
        }

        /// <summary>
        /// Payment and general terms (their values are bound); captions only where a term exists.
        /// </summary>
        private void Terms()
        {
            try
            {
                // Each caption needs both a Terms object and a non-empty term; the term text
                // itself is filled by binding.
                label31.Text = (datasource.Terms == null || string.IsNullOrEmpty(datasource.Terms.Terms1)) ? "" : "Payment Terms :";
                label51.Text = (datasource.Terms == null || string.IsNullOrEmpty(datasource.Terms.GenTerms)) ? "" : "General Terms :";
            }
            catch (Exception eX)
            {

            }
        }

        /// <summary>
        /// Document-level charges and taxes under the lines: name, rate and value per charge.
        /// </summary>
        private void TaxOtherCharges()
        {
            try
            {
                // A missing charge object is replaced by a new instance, so the loop below never
                // dereferences null.
                DataSources.DocumentLevelCharge dlc = datasource.DocumentLevelCharges ?? new DataSources.DocumentLevelCharge();
                // Row i holds charge i+1 and the columns are name, unit and value. This grid and
                // the values grid must keep the same 5 by 3 shape and order, because the loop
                // bounds are fixed.
                XRTableCell[,] cells = { { xrTcd_chg1_1, xrTcd_chg1_2, xrTcd_chg1_3 }, { xrTcd_chg2_1, xrTcd_chg2_2, xrTcd_chg2_3 }, { xrTcd_chg3_1, xrTcd_chg3_2, xrTcd_chg3_3 }, { xrTcd_chg4_1, xrTcd_chg4_2, xrTcd_chg4_3 }, { xrTcd_chg5_1, xrTcd_chg5_2, xrTcd_chg5_3 } };
                string[,] values = { { dlc.Charge1, dlc.ChargeUnit1, dlc.ChargeValue1 }, { dlc.Charge2, dlc.ChargeUnit2, dlc.ChargeValue2 }, { dlc.Charge3, dlc.ChargeUnit3, dlc.ChargeValue3 }, { dlc.Charge4, dlc.ChargeUnit4, dlc.ChargeValue4 }, { dlc.Charge5, dlc.ChargeUnit5, dlc.ChargeValue5 } };
                // Cell [i, j] receives values[i, j]. For example, i = 1 and j = 2 puts
                // ChargeValue2 into xrTcd_chg2_3.
                for (int i = 0; i < 5; i++)
                    for (int j = 0; j < 3; j++)
                        cells[i, j].Text = values[i, j];
            }
            catch (Exception eX)
            {

            }
        }
    }
}
