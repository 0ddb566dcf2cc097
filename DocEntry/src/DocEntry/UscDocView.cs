/*
 * Loads one document's voucher lines and its adjustment records from the database and shows them
 * read-only. InitControl stores the four key values, then FormLoad shows or hides header items by
 * document id and calls InitDetGrid. InitDetGrid runs two select statements in one batch, fills
 * the header labels and binds both grids. The voucher line whose account equals the header account
 * is taken out of the grid and shown in the header labels instead. When the document currency
 * differs from the base currency, an extra computed column divides each amount by the stored rate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DocEntry
{
    public partial class UscDocView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Nothing is loaded until this runs; InitDetGrid reads these four fields when it builds
        /// its query.
        /// </summary>
        public void InitControl(string pUnitId, string pDocId, string pDocType, string pDocNo)
        {
            UnitId = pUnitId;
            DocId = pDocId;
            DocType = pDocType;
            DocNo = pDocNo;
            FormLoad();

        }

        private void FormLoad()
        {
            // Only these four document ids show the account, currency, voucher amount and DR/CR
            // items; any other id hides all four layout items.
            if (DocId != "30000003" && DocId != "30000002" && DocId != "30000029" && DocId != "30000048")
            {
                lbl_HeaderAccount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lbl_Currecny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lbl_VchAmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lbl_drcr1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lbl_HeaderAccount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lbl_Currecny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lbl_VchAmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lbl_drcr1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }


            InitDetGrid();
        }

        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void InitDetGrid()
        {
            // The first statement returns one row per voucher line, with the header columns
            // repeated on each row. The account join is inner, so a line without a matching
            // account is dropped. A stored amount of -150 becomes DrCr 'Cr' with Amount 150. The
            // second statement lists the rec/pay rows that point back at this document.
            string sql = @" 
                select 
	                t_doc_voucher.DocNo,t_doc_voucher.VchSeqNo,
	                t_doc_voucher.AccountId,ifnull(t_account_master.AccountName,'') AccountName,
	                t_party_master.PartyId, ifnull(t_party_master.PartyName , '' ) PartyName,
                    (case when t_doc_voucher.amount < 0 then 'Cr' else 'Dr' end) DrCr ,
	                abs(t_doc_voucher.Amount)Amount,t_doc_voucher.DetNarration,
	                t_doc_voucher.CostCenter , ifnull(t_cost_centre_master.CostCentreName,'') CostCentreName,	
	                t_doc_header.Status, t_code_master.CodeName StatusName,
                    t_doc_header.DocDate,
                    t_doc_header.DocRemarks,
                    t_doc_header.DocSlNo,
                    t_doc_header.AccountId HeadAcc,
                    t_doc_header.CurrencyId,
                    CurrencySymbol,
                    t_doc_header.CurrencyRate
                from 
	                t_doc_header
                join
	                t_doc_voucher 
                on
	                t_doc_header.UnitId = t_doc_voucher.UnitId
	                and t_doc_header.DocId = t_doc_voucher.DocId
	                AND t_doc_header.DocType = t_doc_voucher.DocType
	                AND t_doc_header.DocNo = t_doc_voucher.DocNo
                join
	                t_account_master
                on
	                t_doc_voucher.AccountId = t_account_master.AccountId 
                left join
	                t_currency_master
                on
	                t_doc_header.CurrencyId = t_currency_master.CurrencyId
                left join
	                t_party_master
                on
	                t_doc_voucher.PartyId = t_party_master.PartyId
                left join
	                t_cost_centre_master
                on
	                t_doc_voucher.CostCenter = t_cost_centre_master.CostCentreId
                left join
	                t_code_master
                On
	                t_code_master.CodeId = 'doc_status'
                    and t_doc_header.Status = t_code_master.CodeValue
                    and t_code_master.Active = 'Y'                
                Where 
                    t_doc_header.UnitId = '" + SqlText(UnitId) + "' and t_doc_header.DocId = '" + SqlText(DocId) + "' and t_doc_header.DocType = '" + SqlText(DocType) + "' and t_doc_header.DocNo = '" + SqlText(DocNo) + "';" +
                @"
                select 
	                (case rec.DocId when '30000027' then 'Sales Invoice' else 'Purchase Invoice' end) DocName,
                    (Select DocSlNo from t_doc_header h where h.DocId = rec.DocId and h.DocType = rec.DocType and h.DocNo = rec.DocNo) DocSlNo,
                    DocNo , AdjAmt , Remarks 	            
                from
	                t_rec_pay_transaction rec
                where 
	                PredDocId = '" + SqlText(DocId) + "' and PredVchNo = '" + SqlText(DocNo) + "'";

            // Tables come back in statement order: Tables[0] holds the voucher lines and Tables[1]
            // the adjustments.
            DsDetail = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sql);

            DataTable dtHeaderDetails = DsDetail.Tables[0];

            // Header values come from the first row, since every row carries the same header
            // columns; with no rows each label is set to empty.
            ctrl_DocNo.Text = dtHeaderDetails.Rows.Count > 0 ? dtHeaderDetails.Rows[0]["DocSlNo"].ToString() : "";
            ctrl_DocDate.Text = dtHeaderDetails.Rows.Count > 0 ? Convert.ToDateTime(dtHeaderDetails.Rows[0]["DocDate"]).ToString("dd-MM-yyyy") : "";
            ctrl_Remarks.Text = dtHeaderDetails.Rows.Count > 0 ? dtHeaderDetails.Rows[0]["DocRemarks"].ToString() : "";
            // CostCentreName is a per-line column, so this shows the first line's cost centre.
            ctrl_Costcenter.Text = dtHeaderDetails.Rows.Count > 0 ? Convert.ToString(dtHeaderDetails.Rows[0]["CostCentreName"]) : "";
            StatusName.Text = dtHeaderDetails.Rows.Count > 0 ? Convert.ToString(dtHeaderDetails.Rows[0]["StatusName"]) : "";

            lbl_Currecny.Text = dtHeaderDetails.Rows.Count > 0 ? Convert.ToString(dtHeaderDetails.Rows[0]["CurrencySymbol"]) : "";
            lbl_Currecny.Tag = dtHeaderDetails.Rows.Count > 0 ? Convert.ToString(dtHeaderDetails.Rows[0]["CurrencyId"]) : "";
            Ctrl_Currency.Text = dtHeaderDetails.Rows.Count > 0 ? Convert.ToString(dtHeaderDetails.Rows[0]["CurrencyRate"]) : "";

            DataView dv = dtHeaderDetails.DefaultView;
            // These are cleared first so they stay blank when no single line matches the header
            // account.
            ctrl_MainAccount.Tag = null;
            ctrl_MainAccount.Text = "";
            ctrl_Party.Text = "";
            ctrl_VoucherAmt.Text = "";

            if (dtHeaderDetails.Rows.Count > 0 && Convert.ToString(dtHeaderDetails.Rows[0]["HeadAcc"]).Trim() != "")
            {
                dv.RowFilter = "AccountId='" + SqlText(Convert.ToString(dtHeaderDetails.Rows[0]["HeadAcc"])) + "'";

                // Exactly one match is required; zero or several matches leave the header labels
                // blank and every line in the grid.
                if (dv.Count == 1)
                {
                    ctrl_MainAccount.Tag = dv[0]["AccountId"];
                    ctrl_MainAccount.Text = dv[0]["AccountName"].ToString();
                    ctrl_Party.Text = dv[0]["PartyName"].ToString();
                    // Gives thousands separators and two decimals followed by the side, so 1234.5
                    // with 'Cr' gives "1,234.50  Cr".
                    ctrl_VoucherAmt.Text = string.Format("{0:#,##0.00}", Convert.ToDecimal(dv[0]["Amount"])) + "  " + Convert.ToString(dv[0]["DrCr"]);
                    lblDrCr.Text = "";
                    // Removing the row keeps the header account's own line out of the voucher
                    // grid.
                    dtHeaderDetails.Rows.Remove(dv[0].Row);
                }

            }
            // The filter is cleared before binding; otherwise the grid would show only the
            // filtered row, which has just been removed.
            dv.RowFilter = "";

            dtHeaderDetails.AcceptChanges();

            gcVoucher.DataSource = dtHeaderDetails;
            gvVoucher.PopulateColumns(dtHeaderDetails);

            // These names must match the aliases in the first query; a missing name yields no
            // column here.
            gvVoucher.Columns["DocNo"].Visible = false;
            gvVoucher.Columns["VchSeqNo"].Visible = false;
            gvVoucher.Columns["Status"].Visible = false;
            gvVoucher.Columns["AccountId"].Visible = false;
            // Hides every column from the tenth onward in query order, that is from CostCenter on,
            // so the repeated header fields do not appear in the grid.
            int i = 0;
            foreach (GridColumn col in gvVoucher.Columns)
            {
                if (col.FieldName == "AccountName" || col.FieldName == "PartyName")
                    col.Width = 200;
                if (col.FieldName == "DetNarration")
                    col.Width = 300;
                if (i >= 9)
                    col.VisibleIndex = -1;
                i++;
            }

            // With no rows the Tag is an empty string, so this branch runs unless the base
            // currency id is also empty.
            if (lbl_Currecny.Tag.ToString() != Reckoner.References.Current.BaseCurrencyId)
            {
                gvVoucher.Columns["Amount"].Caption = "Amount In Base";
                // Takes Amount's visible slot, shifting Amount right. For example, Amount 1000
                // with CurrencyRate 4 shows 250.00, prefixed by the currency symbol.
                GridColumn colForeignAmount = gvVoucher.Columns.AddField("ForeignAmount");
                colForeignAmount.Visible = true;
                colForeignAmount.VisibleIndex = gvVoucher.Columns["Amount"].VisibleIndex;
                colForeignAmount.Caption = "Amount";
                colForeignAmount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                colForeignAmount.OptionsColumn.AllowEdit = false;
                colForeignAmount.UnboundExpression = "Round((Amount / CurrencyRate),2)";
                colForeignAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                colForeignAmount.DisplayFormat.FormatString = string.Format("{0} #,##.00", lbl_Currecny.Text);
            }

            // The adjustment grid gets no column setup, so its view builds its columns from the
            // table.
            gridControl1.DataSource = DsDetail.Tables[1];

            // Best fit runs last so it includes the computed column; it also replaces the widths
            // of 200 and 300 set above.
            gvVoucher.BestFitColumns();
        }

        /// <summary>
        /// This handler is wired to the currency label's Click in InitializeComponent and does
        /// nothing.
        /// </summary>
        private void Ctrl_Currency_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler is wired to the remarks label's Click in InitializeComponent and does
        /// nothing.
        /// </summary>
        private void ctrl_Remarks_Click(object sender, EventArgs e)
        {

        }
    }
}
