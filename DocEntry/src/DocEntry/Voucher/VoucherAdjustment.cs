/*
 * Lets the user spread an amount over open voucher lines for one account, and optionally one
 * party, then returns the chosen allocations as rows shaped like t_rec_pay_transaction. loadForm
 * builds one of three SQL batches from the account, party, debit/credit side and the current
 * DocNo, runs it through References.Current.NodeService, and binds the first result table to the
 * grid. Ticking a row's Adjust box fills its AdjustAmount with the smaller of its pending amount
 * and what is still unallocated, then refreshes the adjusted and balance labels. Done builds
 * DtRecPay from the rows with a positive AdjustAmount and closes with DialogResult.OK. loadForm
 * must run before the check boxes or Done are used, because both read dsRecPay.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Reckoner;
using References = Reckoner.References;

namespace DocEntry.Voucher
{
    public partial class VoucherAdjustment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the batch result: Tables[0] is the list of open lines bound to the grid, and
        /// Tables[1] has no rows and supplies only the t_rec_pay_transaction columns.
        /// </summary>
        DataSet dsRecPay = null;
        /// <summary>
        /// Result read by the caller: after loadForm it is the grid table, and after Done it is
        /// replaced by the new allocation rows, which carry extra DocName, DocSlNo and CurrencyRate
        /// columns.
        /// </summary>
        public DataTable DtRecPay = null;

        /// <summary>
        /// Currency details of the document being entered; they are used only to build the Currency
        /// label.
        /// </summary>
        string CurrSym;
        string CurrId;
        string CurrRate;

        /// <summary>
        /// Identity of the document being entered: DocNo decides which existing allocations count
        /// as this document's own, and DocId picks a query variant and is written out as PredDocId.
        /// </summary>
        string UnitId = "";
        string DocId = "";
        string DocType = "";
        string DocNo = "";
        /// <summary>
        /// Written to every output row as PredEntNo after adding one.
        /// </summary>
        int SeqNo = 0;

        /// <summary>
        /// Leaves the document fields empty and the currency fields null.
        /// </summary>
        public VoucherAdjustment()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the document identity and currency details that loadForm and btnOK_Click read
        /// later.
        /// </summary>
        public VoucherAdjustment(string pUnitId, string pDocId, string pDocType, string pDocNo , string CurrSym , string CurrId , string CurrRate)
        {
            InitializeComponent();

            UnitId = pUnitId;
            DocId = pDocId;
            DocType = pDocType;
            DocNo = pDocNo;
            this.CurrId = CurrId;
            this.CurrSym = CurrSym;
            this.CurrRate = CurrRate;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a quoted SQL literal,
        /// for example a'b becomes a''b; null becomes the empty string.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            if (value == null)
                return "";
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Does no setup; the grid is filled only by loadForm.
        /// </summary>
        private void VoucherAdjustment_Load(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Rejects a row whose AdjustAmount exceeds its PendingAmount, for example pending 100.00
        /// with adjust 120.00 puts an error on the AdjustAmount cell and keeps the row open. Both
        /// cells are cast to decimal, and any exception, such as a null cell, is swallowed and
        /// leaves e.Valid unchanged.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                GridColumn PendingQty = view.Columns["PendingAmount"];
                GridColumn AdjustedQty = view.Columns["AdjustAmount"];

                decimal pendingQty = (decimal)view.GetRowCellValue(e.RowHandle, PendingQty);
                decimal adjustedQty = (decimal)view.GetRowCellValue(e.RowHandle, AdjustedQty);

                if (adjustedQty > pendingQty)
                {
                    e.Valid = false;
                    // Hooks the handler that suppresses the grid's own error dialog, so only the
                    // column error is shown; the else branch unhooks it again.
                    gvAdjustment.InvalidRowException += new InvalidRowExceptionEventHandler(gridView1_InvalidRowException);
                    view.SetColumnError(AdjustedQty, "Adjust Amount can not be greater than PendingAmount");
                }
                else
                {
                    gvAdjustment.InvalidRowException -= new InvalidRowExceptionEventHandler(gridView1_InvalidRowException);
                   e.Valid = true;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// NoAction keeps the row invalid but shows no dialog.
        /// </summary>
        private void gridView1_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            try
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Amount is the total to allocate. DrCr "C" keeps lines with a positive Amount and any
        /// other value keeps negative ones. On any failure a message is shown and the form stays
        /// open.
        /// </summary>
        public void loadForm(string AccountId, string PartyId, double Amount,string DrCr , int pSeqNo)
        {
            try
            {
                // For a foreign document the label reads like "$ = 82.5 INR"; in base currency it
                // shows only the symbol.
                if(Reckoner.References.Current.BaseCurrencyId != this.CurrId)
                {
                    Currency.Text = CurrSym + " = " + CurrRate + " " + Reckoner.References.Current.BaseCurrencyId;
                }
                else
                {
                    Currency.Text = CurrSym;
                }
                // Validation is wired here, so it is active only after loadForm has run.
                gvAdjustment.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gridView1_ValidateRow);
                SeqNo = pSeqNo;
                string strSQL = "";
                // An empty party selects lines whose PartyId is null or empty, because '{1}' is
                // filled with that empty value.
                if (PartyId.Trim() == "")
                {
                        // vAdj sums, per voucher line, allocations made by other documents into
                        // AdjAmt and allocations made by this DocNo into CurrAdjAmt, so reopening
                        // the dialog shows this document's earlier choices. Example at rate 1:
                        // Amount -500, 200 from others and 100 from this document give
                        // AdjustedAmount 200, PendingAmount 300, AdjustAmount 100 and Adjust 'Y'.
                        strSQL = @"
                                select
                                   H.DocDate , H.DocId , H.DocType , H.DocNo , H.DocSlNo, V.VchSeqNo , V.AccountId , AM.AccountName,
	                                V.PartyId , '' PartyName , 
                                    abs(Amount) Amount,
                                    H.CurrencyId,
                                    H.CurrencyRate,
                                    abs(Amount)/H.CurrencyRate ForeignAmount ,
	                                ifnull(PredVchNo,'') AdjustedVoucher ,
                                    ifnull(PredEntNo,0) AdjSeq , 
                                    ifnull(AdjAmt,0.00)/H.CurrencyRate  AdjustedAmount,
	                                ((abs(Amount)/H.CurrencyRate - ifnull(AdjAmt,0.00)/H.CurrencyRate  )) PendingAmount,
	                                (case when ifnull(CurrAdjAmt,0.00)/H.CurrencyRate = 0.00 then 'N' else 'Y' end) Adjust , 
	                                ifnull(CurrAdjAmt,0.00)/H.CurrencyRate  AdjustAmount,
	                                DetNarration Narration 
                                from
	                                t_doc_header H
                                join
	                                t_doc_voucher V
                                on
	                                H.DocNo = V.DocNo
                                join
	                                t_account_master AM
                                on
	                                V.AccountId = AM.AccountId                                
                                left join
	                                (
	                                select 
		                                DocNo , DocEntNo , max(PredVchNo) PredVchNo , max(PredEntNo) PredEntNo , 
                                        sum(case when PredVchNo != '" + EscapeSqlValue(DocNo) + @"' then AdjAmt else 0.00 end)AdjAmt,
                                        sum(case when PredVchNo = '" + EscapeSqlValue(DocNo) + @"' then AdjAmt else 0.00 end) CurrAdjAmt
	                                from
		                                t_rec_pay_transaction                            
	                                group by
		                                DocNo , DocEntNo
	                                )vAdj
                                on
	                                H.DocNo = vAdj.DocNo
                                    and V.VchSeqNo = vAdj.DocEntNo
                                where	
                                    
	                                V.AccountId = '{0}'
	                                and  ifnull(V.PartyId,'') = '{1}'
                                     ";

                    // Chooses the sign of Amount to match the requested side.
                    strSQL += DrCr == "C" ? " and Amount > 0 "  : " and Amount < 0 ";

                    // Drops lines already fully settled by other documents. The trailing select
                    // returns no rows but gives Tables[1] the column set used by btnOK_Click.
                    strSQL +=@"     and H.Status = 1 and abs(Amount) - ifnull(AdjAmt,0.00) > 0;
                             Select * from  t_rec_pay_transaction where 1=2 ; ";

                     // For this DocId the query is replaced entirely. It has no {1} placeholder,
                     // so PartyId is ignored; the lines are limited to four source DocIds and
                     // there is no sign filter. The party name comes through GstnPartyId, and the
                     // DocumentAmount and Rate columns are added.
                     if(DocId == "30000012")
                    {

                        strSQL = @"
                                select
                                   H.DocDate , H.DocId , H.DocType , H.DocNo , H.DocSlNo, V.VchSeqNo , V.AccountId , AM.AccountName,
	                                V.PartyId , TP.PartyName PartyName ,DocumentAmount,V.Rate ,
                                    abs(Amount) Amount,
                                    H.CurrencyId,
                                    H.CurrencyRate,
                                    abs(Amount)/H.CurrencyRate ForeignAmount ,
	                                ifnull(PredVchNo,'') AdjustedVoucher ,
                                    ifnull(PredEntNo,0) AdjSeq , 
                                    ifnull(AdjAmt,0.00)/H.CurrencyRate  AdjustedAmount,
	                                ((abs(Amount)/H.CurrencyRate - ifnull(AdjAmt,0.00)/H.CurrencyRate  )) PendingAmount,
	                                (case when ifnull(CurrAdjAmt,0.00)/H.CurrencyRate = 0.00 then 'N' else 'Y' end) Adjust , 
	                                ifnull(CurrAdjAmt,0.00)/H.CurrencyRate  AdjustAmount,
	                                DetNarration Narration 
                                from
	                                t_doc_header H
                                join
	                                t_doc_voucher V
                                on
	                                H.DocNo = V.DocNo
                                join
	                                t_account_master AM
                                on
	                                V.AccountId = AM.AccountId   
                                  LEFT JOIN `t_party_master` `TP` ON `V`.`GstnPartyId` = `TP`.`PartyId`
                                  LEFT JOIN `t_tax_group_header` `TG` ON `V`.`DetAttr10` = `TG`.`TaxGroupId`                             
                                left join
	                                (
	                                select 
		                                DocNo , DocEntNo , max(PredVchNo) PredVchNo , max(PredEntNo) PredEntNo , 
                                        sum(case when PredVchNo != '" + EscapeSqlValue(DocNo) + @"' then AdjAmt else 0.00 end)AdjAmt,
                                        sum(case when PredVchNo = '" + EscapeSqlValue(DocNo) + @"' then AdjAmt else 0.00 end) CurrAdjAmt
	                                from
		                                t_rec_pay_transaction                            
	                                group by
		                                DocNo , DocEntNo
	                                )vAdj
                                on
	                                H.DocNo = vAdj.DocNo
                                    and V.VchSeqNo = vAdj.DocEntNo
                                where	
                                    
	                                V.AccountId = '{0}'
                                    and V.DocId in(30000011,30000004,30000045,30000083) " +
                                    @"
                                    and H.Status = 1 " +
                                    @"
                                    and abs(Amount) - ifnull(AdjAmt,0.00) > 0;
                                    Select * from  t_rec_pay_transaction where 1=2 ; 
                                    ";
                    }
                }
                else
                {
                    // With a party, the inner join to t_party_master keeps only lines whose party
                    // exists. vAdj divides each allocation by the allocating document's rate,
                    // using 1 when that rate is null, and AdjSeq comes from the highest AdjNo.
                    strSQL = @"
                                select
                                    H.DocDate , H.DocId , H.DocType , H.DocNo , H.DocSlNo, V.VchSeqNo , V.AccountId , AM.AccountName,
	                                V.PartyId , PM.PartyName ,
                                    abs(Amount) Amount,
                                    H.CurrencyId,H.CurrencyRate,
                                    abs(Amount)/H.CurrencyRate ForeignAmount ,
	                                ifnull(AdjNo, 0) AdjSeq , 
                                    ifnull(AdjAmt,0.00)/H.CurrencyRate AdjustedAmount,
	                                (abs(Amount)/H.CurrencyRate - ifnull(AdjAmt,0.00)/H.CurrencyRate )  PendingAmount, 
	                                (case when ifnull(CurrAdjAmt,0.00) = 0.00 then 'N' else 'Y' end) Adjust , 
	                                ifnull(CurrAdjAmt,ifnull(AdjAmt,0.00))/H.CurrencyRate AdjustAmount,
	                                DetNarration Narration 
                                from
	                                t_doc_header H
                                join
	                                t_doc_voucher V
                                on
	                                H.DocNo = V.DocNo
                                join
	                                t_account_master AM
                                on
	                                V.AccountId = AM.AccountId
                                join	
	                                t_party_master PM
                                on
	                                V.PartyId = PM.PartyId
                                left join
	                                (
	                                select 
		                                t_rec_pay_transaction.DocNo , t_rec_pay_transaction.DocEntNo  , max(AdjNo)AdjNo , 
                                        sum((case when PredVchNo != '" + EscapeSqlValue(DocNo) + @"' then AdjAmt else 0.00 end) / ifnull(t_doc_header.CurrencyRate,1))AdjAmt,
                                        sum((case when PredVchNo = '" + EscapeSqlValue(DocNo) + @"' then AdjAmt else 0.00 end) / ifnull(t_doc_header.CurrencyRate,1)) CurrAdjAmt
	                                from
		                                t_doc_header
	                                join
		                                t_rec_pay_transaction                            
	                                on
		                                t_doc_header.DocNo = t_rec_pay_transaction.PredVchNo
	                                group by
		                                t_rec_pay_transaction.DocNo , t_rec_pay_transaction.DocEntNo
	                                )vAdj
                                on
	                                H.DocNo = vAdj.DocNo
                                    and V.VchSeqNo = vAdj.DocEntNo
                                where	
	                                V.AccountId = '{0}'
	                                and V.PartyId = '{1}'
                                    and ";
                    // Same sign rule as the partyless query.
                    strSQL += DrCr == "C" ? " Amount > 0 " : " Amount < 0 ";

                    strSQL += @"     and H.Status = 1 and Abs(Amount) - ifnull(AdjAmt,0.00) > 0;
                             Select * from  t_rec_pay_transaction where 1=2 ; ";
                }

                // Fills {0} and {1} with the escaped account and party.
                strSQL = string.Format(strSQL, EscapeSqlValue(AccountId), EscapeSqlValue(PartyId));
                // Runs both selects as one batch; the code expects one DataTable per select, in
                // order.
                dsRecPay = References.Current.NodeService.ExecuteSelectStatement(References.Current.Profileid, strSQL);
                
                // The grid builds its columns from this table, so the column lookups below depend
                // on the aliases in the query.
                gcAdjustment.DataSource = dsRecPay.Tables[0];
                // Decimal columns are shown with two decimals; the stored values keep full
                // precision.
                foreach (GridColumn gc in gvAdjustment.Columns)
                {
                    if (gc.ColumnType.Name == "Decimal")
                    {
                        gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gc.DisplayFormat.FormatString = "n2";
                    }

                }
                // In each chained line AllowEdit is set to false and Visible then takes that same
                // false, so the key column is hidden and locked.
                gvAdjustment.Columns["DocId"].Visible = gvAdjustment.Columns["DocId"].OptionsColumn.AllowEdit = false;
                gvAdjustment.Columns["DocType"].Visible = gvAdjustment.Columns["DocType"].OptionsColumn.AllowEdit = false;
                gvAdjustment.Columns["DocNo"].Visible = gvAdjustment.Columns["DocNo"].OptionsColumn.AllowEdit = false;
                gvAdjustment.Columns["VchSeqNo"].Visible = gvAdjustment.Columns["VchSeqNo"].OptionsColumn.AllowEdit = false;
                gvAdjustment.Columns["AccountId"].Visible = gvAdjustment.Columns["AccountId"].OptionsColumn.AllowEdit = false;
                gvAdjustment.Columns["PartyId"].Visible = gvAdjustment.Columns["PartyId"].OptionsColumn.AllowEdit = false;
                gvAdjustment.Columns["CurrencyId"].Visible = gvAdjustment.Columns["PartyId"].OptionsColumn.AllowEdit = false;
                gvAdjustment.Columns["PartyId"].OptionsColumn.AllowEdit = false;
                gvAdjustment.Columns["AdjSeq"].Visible = gvAdjustment.Columns["AdjSeq"].OptionsColumn.AllowEdit = false;

                // These columns stay visible but read-only; only Adjust and AdjustAmount remain
                // editable.
                gvAdjustment.Columns["CurrencyRate"].OptionsColumn.AllowEdit = false;
                gvAdjustment.Columns["AdjustedAmount"].OptionsColumn.AllowEdit = false;
                gvAdjustment.Columns["PendingAmount"].OptionsColumn.AllowEdit = false;
                gvAdjustment.Columns["Amount"].OptionsColumn.AllowEdit = false;
                gvAdjustment.Columns["ForeignAmount"].OptionsColumn.AllowEdit = false;

                // Hides the foreign-amount and rate columns for this DocId.
                if(DocId == "30000012")
                {
                    gvAdjustment.Columns["ForeignAmount"].Visible = false;
                    gvAdjustment.Columns["CurrencyRate"].Visible = false;
                    gvAdjustment.Columns["CurrencyRate"].Visible = false;
                    gvAdjustment.Columns["CurrencyRate"].Visible = false;
                    gvAdjustment.Columns["CurrencyRate"].Visible = false;
                    gvAdjustment.Columns["CurrencyRate"].Visible = false;
                    gvAdjustment.Columns["CurrencyRate"].Visible = false;
                }
                // Maps the string Adjust column to a check box: 'Y' is checked and 'N' is
                // unchecked, matching the query's case expression and the 'Y' filter in
                // chkEdit_CheckedChanged.
                RepositoryItemCheckEdit chkEdit = new RepositoryItemCheckEdit();
                chkEdit.ValueChecked = "Y";
                chkEdit.ValueUnchecked = "N";
                chkEdit.CheckedChanged += new System.EventHandler(this.chkEdit_CheckedChanged);
                gvAdjustment.Columns["Adjust"].ColumnEdit = chkEdit;

                // The header labels take account and party from the first row; with no rows they
                // keep their current text.
                if (dsRecPay != null)
                {
                    if (dsRecPay.Tables[0].Rows.Count > 0)
                    {
                        ctrlAccountId.Text = dsRecPay.Tables[0].Rows[0]["AccountName"].ToString();
                        ctrlAccountId.Tag = dsRecPay.Tables[0].Rows[0]["AccountId"];
                        ctrl_PartyId.Text = dsRecPay.Tables[0].Rows[0]["PartyName"].ToString();
                        ctrl_PartyId.Tag = dsRecPay.Tables[0].Rows[0]["PartyId"];
                    }
                }

                ctrl_AmountTobeAdjusted.Text = ctrlAmount.Text = Amount.ToString();
                // Until Done, the caller sees the live grid table here.
                DtRecPay = dsRecPay.Tables[0];
                // Column widths are fitted to the first 10 rows only.
                gvAdjustment.BestFitMaxRowCount = 10;
                gvAdjustment.BestFitColumns();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Recomputes one row's allocation when its box is toggled. Example: 1000 to allocate, 700
        /// already on other ticked rows and a focused pending amount of 500 give 300 left, so 300
        /// is set, with adjusted 1000 and balance 0. With a pending amount of 200, 200 is set, with
        /// adjusted 900 and balance 100.
        /// </summary>
        void chkEdit_CheckedChanged(object sender, EventArgs e)
        {
            double pTobeAdjusted = Convert.ToDouble(ctrl_AmountTobeAdjusted.Text);
            // This counts only rows other than the focused one whose Adjust cell already holds
            // "Y", as set by the check editor.
            DataRow focusedRow = gvAdjustment.GetDataRow(gvAdjustment.FocusedRowHandle);
            // Sums AdjustAmount over the rows, other than the focused one, whose Adjust cell holds
            // "Y".
            double pAdjustAmount = dsRecPay.Tables[0]
                                .AsEnumerable()
                                  .Where(row => row != focusedRow && row.Field<string>("Adjust") == "Y")
                                  .Sum(row => Convert.ToDouble(row["AdjustAmount"]));

            // Can be zero or negative when other rows already cover the total; that value is then
            // written as is.
            double pSumLeft = (pTobeAdjusted - pAdjustAmount);
            double pAmtToAdd = 0;

            // Caps the allocation at the row's PendingAmount.
            if (pSumLeft > Convert.ToDouble(gvAdjustment.GetRowCellValue(gvAdjustment.FocusedRowHandle, "PendingAmount")))
                pAmtToAdd = Convert.ToDouble(gvAdjustment.GetRowCellValue(gvAdjustment.FocusedRowHandle, "PendingAmount"));
            else
                pAmtToAdd = pSumLeft;


            // The sender is the in-place editor, whose Checked is the state just chosen.
            DevExpress.XtraEditors.CheckEdit val = (DevExpress.XtraEditors.CheckEdit)sender;
            if (val.Checked == true)
            {
                gvAdjustment.SetRowCellValue(gvAdjustment.FocusedRowHandle, "AdjustAmount", pAmtToAdd);
            }
            else
            {
                // Unticking clears the row's allocation and adds nothing to the totals.
                gvAdjustment.SetRowCellValue(gvAdjustment.FocusedRowHandle, "AdjustAmount", "0.00");
                pAmtToAdd = 0;
            }
            // Adjusted is the other rows' sum plus this row's new amount, and Balance is what
            // remains of the total.
            ctrl_AdjustedAmount.Text = (pAdjustAmount + pAmtToAdd).ToString();
            ctrl_BalanceAmount.Text =  ( pTobeAdjusted - Convert.ToDouble(ctrl_AdjustedAmount.Text)).ToString();
            
        }

        /// <summary>
        /// Collects the rows with a positive AdjustAmount into DtRecPay for the caller. Any
        /// exception is shown, and the form stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Copy gives an empty table with the t_rec_pay_transaction columns; three extra
                // columns are added for the caller.
                DtRecPay = dsRecPay.Tables[1].Copy();
                DtRecPay.Columns.Add("DocName", typeof(string));
                DtRecPay.Columns.Add("DocSlNo", typeof(string));
                DtRecPay.Columns.Add("CurrencyRate", typeof(decimal));

                // Marks all grid-table rows Unchanged before they are read.
                dsRecPay.Tables[0].AcceptChanges();
                // The first AdjNo comes from the first row's AdjSeq and is raised by one when
                // there is no DocNo or when AdjSeq is 0. For example, AdjSeq 0 starts at 1, while
                // AdjSeq 3 with a DocNo starts at 3. Convert.ToInt16 throws above 32767.
                int AdjNo = 1;
                if(dsRecPay.Tables[0].Rows.Count > 0)
                    AdjNo = Convert.ToInt16(dsRecPay.Tables[0].Rows[0]["AdjSeq"]);
                if (DocNo.Trim() == "" || AdjNo == 0)
                    AdjNo++;
                foreach (DataRow dr in dsRecPay.Tables[0].Rows)
                {
                    // Goes through a string so the cell converts whether it holds a number or the
                    // "0.00" string written on uncheck. Amounts that round to 0.00, such as 0.004,
                    // are skipped.
                    if (Math.Round( Convert.ToDecimal(Convert.ToString(dr["AdjustAmount"])),2) > 0.00M)
                    {
                        DataRow drNew = DtRecPay.NewRow();
                        drNew["UnitId"] = UnitId;
                        drNew["DocId"] = dr["DocId"];
                        // DocId 30000027 gets "Sales Invoice" and every other DocId gets "Purchase
                        // Invoice".
                        drNew["DocName"] = (Convert.ToString(dr["DocId"]) == "30000027" ? "Sales Invoice" : "Purchase Invoice");
                        drNew["DocSlNo"] = dr["DocSlNo"];
                        drNew["DocType"] = dr["DocType"];
                        drNew["DocNo"] = dr["DocNo"];
                        drNew["DocEntNo"] = dr["VchSeqNo"];
                        // Each selected row takes the next number in sequence.
                        drNew["AdjNo"] = AdjNo++;
                        // With no DocNo, PredVchNo is left as DBNull.
                        if (DocNo.Trim() != "")
                            drNew["PredVchNo"] = DocNo;
                        drNew["PredEntNo"] = SeqNo + 1;
                        drNew["AdjAmt"] = Convert.ToDecimal(Convert.ToString(dr["AdjustAmount"]));
                        drNew["CurrencyRate"] = Convert.ToDecimal(Convert.ToString(dr["CurrencyRate"]));
                        drNew["Remarks"] = "";
                        drNew["PredDocId"] = DocId;
                        DtRecPay.Rows.Add(drNew);
                    }
                }

                // The caller checks DialogResult.OK before reading DtRecPay.
                this.DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Closes without rebuilding DtRecPay, so it still holds the grid table from loadForm.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
