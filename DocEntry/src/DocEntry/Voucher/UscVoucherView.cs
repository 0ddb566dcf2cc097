/*
 * Shows one saved voucher read-only. InitControl stores the document key (unit, doc id, doc type,
 * doc number) and then calls InitDetGrid. InitDetGrid sends four select statements in one call and
 * uses the results to fill the header labels, the voucher-line grid, the adjustment grid and a
 * bottom strip of stage-authorisation controls. The key fields and the loaded DataSet are read
 * again by Edit_Click, PostDocument, RejectDocument and the print methods, so InitControl has to
 * run before any of them. PostDocument reloads the whole view after posting, while RejectDocument
 * closes the parent form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Reckoner.References;

namespace DocEntry.Voucher
{
    public partial class UscVoucherView : XtraUserControl
    {
        /// <summary>
        /// The defaults are overwritten by InitControl, and every query and downstream call reads
        /// these four key fields.
        /// </summary>
        string UnitId = "00000001";
        string DocId = "";
        string DocType = "0000";
        string DocNo = "";

        /// <summary>
        /// DtHeader is assigned DsDetail.Tables[0], so both names refer to the same table and a row
        /// removed through one is gone from the other.
        /// </summary>
        DataTable DtHeader;
        DataSet DsDetail=null;
        public UscVoucherView()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// ab'c becomes ab''c; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The key must be set before InitDetGrid runs, because every SQL statement is built from
        /// these fields.
        /// </summary>
        public void InitControl(string pUnitId, string pDocId, string pDocType, string pDocNo)
        {
            UnitId = pUnitId;
            DocId = pDocId;
            DocType = pDocType;
            DocNo = pDocNo;
            
            // The designer turns the indicator column off; here it is turned on for both grids
            // with one shared handler, and a width of 40 leaves room for the "S.No" header and row
            // numbers.
            gvVoucher.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator; 
            gvVoucher.IndicatorWidth = 40; 
            gvVoucher.OptionsView.ShowIndicator = true;

            gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
            gridView1.IndicatorWidth = 40;
            gridView1.OptionsView.ShowIndicator = true;
            
            InitDetGrid();
        }

        /// <summary>
        /// Builds one script of four statements, runs it and lays out the view. The order of the
        /// statements fixes the table indexes used below: 0 for voucher lines, 1 for adjustments, 2
        /// for stage users and 3 for stage transactions.
        /// </summary>
        private void InitDetGrid()
        {
            // Returns one row per voucher line of this document, with the header columns repeated
            // on every row. Amount is the absolute value, DrCr holds the sign as text (negative
            // gives Cr) and Amount1 keeps the signed value. The inner join to t_account_master
            // drops any line whose account has no master row.
            string Ssql = @" 
                select 
	                t_doc_voucher.DocNo,t_doc_voucher.VchSeqNo,t_unit_master.UnitName,
	                t_doc_voucher.AccountId,ifnull(t_account_master.AccountName,'') AccountName,
	                t_party_master.PartyId, ifnull(t_party_master.PartyName , '' ) PartyName,
                    (case when t_doc_voucher.amount < 0 then 'Cr' else 'Dr' end) DrCr , case when  CurrencySymbol is null or CurrencySymbol ='' then t_currency_master.ShortName else CurrencySymbol end CurrencySymbol ,
	                abs(t_doc_voucher.Amount)Amount,
                    ifnull(t_cost_centre_master.CostCentreName,'') CostCentre, t_doc_voucher.DetNarration,
	                t_doc_voucher.CostCenter CostCenterCd, 	t_doc_header.Status, t_code_master.CodeName StatusName,
                    t_doc_header.DocDate,
                    t_doc_header.DocRemarks,
                    t_doc_header.ChequeNo,
                    t_doc_header.BillNo,
                    t_doc_header.ChequeDate,
                    t_doc_header.DocSlNo,
                    t_doc_header.AccountId HeadAcc,
                    t_doc_header.CurrencyId,
                    t_doc_header.CurrencyRate,t_doc_voucher.Amount Amount1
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
                 t_unit_master on
                 t_doc_header.UnitId = t_unit_master.UnitId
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
                    t_doc_header.UnitId = '" + SqlText(UnitId) + @"' and t_doc_header.DocId = '" + SqlText(DocId) + @"' and t_doc_header.DocType = '" + SqlText(DocType) + @"' and t_doc_header.DocNo = '" + SqlText(DocNo) + @"';";

            // Lists t_rec_pay_transaction rows whose predecessor is this voucher. AdjAmt is
            // divided by the currency rate of the settling document's header. DocId '30000027' is
            // labelled Sales Invoice and any other DocId Purchase Invoice.
            Ssql += @"
                   select (case rec.DocId when '30000027' then 'Sales Invoice' else 'Purchase Invoice' end) DocName,DocSlNo,t_account_master.AccountName,
                   t_party_master.PartyName,
                   (AdjAmt/ ifnull(h.CurrencyRate,0))  AdjAmt , rec.Remarks 	      
                   from   t_rec_pay_transaction rec      
                   left join
                   t_doc_header h
                   on
				    h.DocId = rec.DocId 
					and h.DocType = rec.DocType 
					and h.DocNo = rec.DocNo
                    left join
                    t_doc_voucher on
                    t_doc_voucher.DocId = rec.DocId 
					and t_doc_voucher.DocType = rec.DocType 
					and t_doc_voucher.DocNo = rec.DocNo
                    and t_doc_voucher.VchSeqNo = rec.DocEntNo
                    left join
                    t_account_master 
                    on
                    t_doc_voucher.AccountId=t_account_master.AccountId
                    left join
                    t_party_master 
                    on
                    t_doc_voucher.PartyId=t_party_master.PartyId
                where 
	                rec.PredDocId = '" + SqlText(DocId) + @"' and rec.PredVchNo = '" + SqlText(DocNo) + @"';";


            // Lists the users defined for each stage of this DocId. The doc type is the literal
            // '0000' here, not the DocType field.
            Ssql += @" 
                    select 
                        StageId,AuthsSeqNo ,
                        t_stage_auth_defn.UserId,UserName,
                        LoginId 
                    from  
                        t_stage_auth_defn
                    left join
                        t_user_master
                    on
                        t_stage_auth_defn.UserId=t_user_master.UserId
                    where 
                        StageId in(select StageId from t_doc_stage_defn where DocId='" + SqlText(DocId) + "' and DocType='0000');";

            // Lists this document's stage transactions. StageStatus maps as 0 Pending, -1 InValid,
            // 1 Complete, 2 Rejected, and any other value Pending. Rows with -1 are excluded, and
            // sorting by SeqNo lets AddAuth look at the stage before each one.
            Ssql += @"select DocId,DocType,DocNo,SeqNo,TA.StageId,StageName,StageApproval,StageStatus,case  when StageStatus='0' then 'Pending' when StageStatus='-1' then 'InValid' when StageStatus='1' then 'Complete'  
                  when StageStatus='2' then 'Rejected'
                  else 'Pending' end StageStatusName , TA.ModifyBy LastUserAuthId, UserName LastUserAutName,TA.ModifyDate LastUserAuthDate,ApprovedNos
                  from 
                  t_doc_auths_trans TA
                  left join 
                  t_stage_defn SD
                  on
                  TA.StageId=SD.StageId
                  left join 
                  t_user_master UM
                  on
                  TA.ModifyBy=UM.UserId
                  where  DocId = '" + SqlText(DocId) + "' \r\n                  and DocType = '0000' and  DocNo = ('" + SqlText(DocNo) + @"')  and 
                  StageStatus !='-1' order by SeqNo asc;";

            // One round trip returns all four result sets.
            DsDetail = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, Ssql);
            DtHeader = DsDetail.Tables[0];

            // The sign of Amount1 picks the side and the absolute Amount is added to it. For
            // example, lines of +500, -300 and -200 give db_amt 500 and cr_amt 500. A zero Amount1
            // falls to the credit side but adds nothing. These totals are taken before the header
            // account's line is removed below.
            decimal cr_amt = 0.00M, db_amt = 0.00M;
            // The cost-centre header item is always hidden here, though its label is still filled
            // in below.
            lbl_Costcenter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            foreach (DataRow dR in DtHeader.Rows)
            {
                if (Convert.ToDecimal(dR["Amount1"]) > 0)
                {
                    
                    db_amt += Convert.ToDecimal(dR["Amount"]);
                }
                else
                {
                    
                    cr_amt += Convert.ToDecimal(dR["Amount"]);
                }
            }

            // For these two DocId values, cheque number and date come from the header. Each try
            // block leaves blank whatever is not yet set when it throws; for example, a null
            // ChequeDate makes Convert.ToDateTime throw after ChequeNo is already filled.
            if (DocId == "30000002" || DocId == "30000003")
            {
                try
                {
                    ChequeNo.Text = DtHeader.Rows.Count > 0 ? DtHeader.Rows[0]["ChequeNo"].ToString() : "";
                    ChequeDate.Text = DtHeader.Rows.Count > 0 ? Convert.ToDateTime(DtHeader.Rows[0]["ChequeDate"]).ToString("dd-MM-yyyy") : "";
                }
                catch (Exception)
                {

                }
            }
            else if (DocId == "30000012")
            {
                try
                {
                    // For this DocId the cheque-number slot is relabelled BSRNo and shows BillNo,
                    // and the header's ChequeNo moves to labelControl1, which the designer
                    // captions Challan No.
                    ChequeNo.Text = DtHeader.Rows.Count > 0 ? DtHeader.Rows[0]["BillNo"].ToString() : "";
                    ChequeDate.Text = DtHeader.Rows.Count > 0 ? Convert.ToDateTime(DtHeader.Rows[0]["ChequeDate"]).ToString("dd-MM-yyyy") : "";
                    lbl_che_no.Text = "BSRNo";
                    labelControl1.Text = DtHeader.Rows.Count > 0 ? DtHeader.Rows[0]["ChequeNo"].ToString() : "";
                }
                catch (Exception)
                {

                }
            }

            // The serial number appears twice: in the Voucher No. field and in the coloured banner
            // at top right.
            ctrl_DocNo.Text = DtHeader.Rows.Count > 0 ? DtHeader.Rows[0]["DocSlNo"].ToString() : "";
            DocSlNo.Text = DtHeader.Rows.Count > 0 ? DtHeader.Rows[0]["DocSlNo"].ToString() : "";
            // Status values 0 to 4 each give the banner its own background colour; any other value
            // keeps the designer's ForestGreen.
            if (DtHeader.Rows[0]["Status"].ToString() == "0")
            {
                DocSlNo.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 69, 0);
            }
           
            if (DtHeader.Rows[0]["Status"].ToString() == "1")
            {
                DocSlNo.Appearance.BackColor = System.Drawing.Color.FromArgb(45, 89, 134);
            }
            if (DtHeader.Rows[0]["Status"].ToString() == "2")
            {
                DocSlNo.Appearance.BackColor = System.Drawing.Color.Black;
            }
            if (DtHeader.Rows[0]["Status"].ToString() == "3")
            {
                DocSlNo.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 0, 0);
            }
            if (DtHeader.Rows[0]["Status"].ToString() == "4")
            {
                DocSlNo.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 0, 128);

            }
            // The order matters: the centre banner copies the current title first, and only then
            // is the title overwritten with the unit name.
            HeaderName12.Text = ctrl_DocHeaderName.Text;
            ctrl_DocHeaderName.Text = DtHeader.Rows.Count > 0 ? DtHeader.Rows[0]["UnitName"].ToString() : "";
            ctrl_DocDate.Text = DtHeader.Rows.Count > 0 ? Convert.ToDateTime(DtHeader.Rows[0]["DocDate"]).ToString("dd-MM-yyyy") : "";
            ctrl_Remarks.Text = DtHeader.Rows.Count > 0 ? DtHeader.Rows[0]["DocRemarks"].ToString() : "";
            ctrl_Costcenter.Text = DtHeader.Rows.Count > 0 ? Convert.ToString(DtHeader.Rows[0]["CostCentre"]) : "";
            StatusName.Text = DtHeader.Rows.Count > 0 ? Convert.ToString(DtHeader.Rows[0]["StatusName"]) : "";

            // The currency id is kept in the Tag so the base-currency test further down can
            // compare it.
            lbl_Currecny.Tag = Convert.ToString(DtHeader.Rows[0]["CurrencyId"]);
            Ctrl_Currency.Text = Convert.ToString(DtHeader.Rows[0]["CurrencySymbol"])+"  "+ Convert.ToString(DtHeader.Rows[0]["CurrencyRate"]);

            // dv is the table's DefaultView, so its RowFilter also decides which rows the view
            // exposes until the filter is cleared.
            DataView dv = DtHeader.DefaultView;
            // Stays true unless exactly one line carries the header account.
            bool IsMultiAcc = true;

            // Shows the line whose VchSeqNo is "1" as the voucher amount; if several rows match,
            // the last one wins.
            foreach (DataRow dr in DtHeader.Rows)
            {
                if (Convert.ToString(dr["VchSeqNo"]) == "1")
                {
                    voucherAmt.Text = string.Format("{0:#,##0.00}", Convert.ToDecimal(dr["Amount"])) + "  " + Convert.ToString(dr["DrCr"]);
                }
            }
            // These totals are in base amounts; the foreign-currency branch below rewrites them.
            ctrl_VoucherAmt.Text =  String.Format("{0:#,##0.00}", db_amt) + "  Dr";
            ctrl_VoucherAmt1.Text = String.Format("{0:#,##0.00}", cr_amt) + "  Cr";
            // A blank header account skips the split, so every line stays in the grid and the
            // layout is multi-account.
            if (Convert.ToString(DtHeader.Rows[0]["HeadAcc"]).Trim() != "")
            {
                // When exactly one line matches the header account, it fills the Account and Party
                // labels and is removed from the grid table, so the grid shows only the opposite
                // entries. Two or more matches keep all rows.
                dv.RowFilter = "AccountId='" + Convert.ToString(DtHeader.Rows[0]["HeadAcc"]) + "'";
                if (dv.Count == 1)
                {
                    ctrl_MainAccount.Tag = dv[0]["AccountId"];
                    ctrl_MainAccount.Text = dv[0]["AccountName"].ToString();
                    ctrl_Party.Text = dv[0]["PartyName"].ToString();
                    DtHeader.Rows.Remove(dv[0].Row);
                    IsMultiAcc = false;
                }
            }
            
            // The filter is cleared before binding so the grid sees every remaining row;
            // AcceptChanges then marks those rows unchanged.
            dv.RowFilter = "";
            DtHeader.AcceptChanges();

            // With no single header line, the header-account, party, currency, amount and DR/CR
            // items are hidden.
            if (IsMultiAcc)
            {
                lbl_HeaderAccount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lbl_Party.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lbl_Currecny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lbl_drcr1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            
            // PopulateColumns makes one column per table column in select order; the key and id
            // columns are then hidden.
            gcVoucher.DataSource = DtHeader;
            gvVoucher.PopulateColumns(DtHeader);
            gvVoucher.Columns["DocNo"].Visible=false;
            gvVoucher.Columns["VchSeqNo"].Visible=false;
            gvVoucher.Columns["Status"].Visible=false;
            gvVoucher.Columns["AccountId"].Visible=false;
            gvVoucher.Columns["UnitName"].Visible = false;
            gvVoucher.Columns["PartyId"].Visible=false;
            gridControl1.DataSource = DsDetail.Tables[1];
            gvVoucher.BestFitColumns();
            // Columns past index 10 are hidden. In select order, DetNarration is index 11, so it
            // is hidden here and shown again near the end.
            int idxcol = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvVoucher.Columns)
            {
                if (col.FieldName == "AccountName" || col.FieldName == "PartyName") col.Width = 250;
                if (col.FieldName == "DetNarration") col.Width = 400;
                if (idxcol > 10) col.VisibleIndex = -1;
                idxcol++;
            }

            // The adjustment query selects six columns, so none of them pass the cut-off of index
            // 11.
            gridView1.BestFitColumns();
            idxcol = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
            {
                if (col.FieldName == "AccountName" || col.FieldName == "PartyName") col.Width = 250;
                if (col.FieldName == "Remarks") col.Width = 300;
                if (idxcol > 11) col.VisibleIndex = -1;
                idxcol++;
            }
            gridView1.Columns["AdjAmt"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridView1.Columns["AdjAmt"].DisplayFormat.FormatString = "n2";

            // Any column whose type is System.Decimal gets two decimal places with thousands
            // separators; other numeric types are left as they are.
            gvVoucher.Columns["CurrencySymbol"].Caption = "Currency";
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvVoucher.Columns)
            {
                if (col.ColumnType.Name == "Decimal")
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "n2";
                }
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
            {
                if (col.ColumnType.Name == "Decimal")
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "n2";
                }
            }

            // Runs only when the document currency differs from the base currency. The grid amount
            // is relabelled as the base amount, and a foreign amount is derived from it.
            if ((lbl_Currecny.Tag).ToString() != Reckoner.References.Current.BaseCurrencyId)
            {
                gvVoucher.Columns["Amount"].Caption = "Amount In Base";
                DevExpress.XtraGrid.Columns.GridColumn gc;
                // An unbound column computed per row from that row's CurrencyRate. For example,
                // Amount 8250 at rate 82.5 gives 100.00, shown with the currency symbol in front.
                gc = gvVoucher.Columns.AddField("ForeignAmount");
                gc.Visible =true;
                // Takes Amount's current position, so the base amount moves one place to the
                // right.
                gc.VisibleIndex = gvVoucher.Columns["Amount"].VisibleIndex;
                gc.Caption = "Amount";
                gc.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                gc.OptionsColumn.AllowEdit = false;
                gc.UnboundExpression = "Round((Amount / CurrencyRate),2)";
                gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gc.DisplayFormat.FormatString = string.Format("{0} #,##.00", Convert.ToString(DtHeader.Rows[0]["CurrencySymbol"]));

                gvVoucher.Columns["Amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gvVoucher.Columns["Amount"].DisplayFormat.FormatString = "n2";

                gvVoucher.Columns["ForeignAmount"].Visible = true;
                // A null or empty rate counts as 1.00, which leaves the amounts undivided.
                decimal CurrencyRate = Convert.ToDecimal(string.IsNullOrEmpty(Convert.ToString(DtHeader.Rows[0]["CurrencyRate"])) ? "1.00" : Convert.ToString(DtHeader.Rows[0]["CurrencyRate"]));
                Ctrl_Currency.Text = " "+Convert.ToString(DtHeader.Rows[0]["CurrencySymbol"]) + " " + Reckoner.References.Current.BaseCurrencyRate + "  =   " + Reckoner.References.Current.BaseCurrSymbol + "  " + Convert.ToString(DtHeader.Rows[0]["CurrencyRate"]) + "  ";
                // Reads dv[0], which after the filter is cleared is the first line still in the
                // table.
                voucherAmt.Text = Convert.ToString(DtHeader.Rows[0]["CurrencySymbol"])
                    + " " + String.Format("{0:#,##0.00}", Convert.ToDecimal(dv[0]["Amount"]) / CurrencyRate) + " = " + Reckoner.References.Current.BaseCurrSymbol + " " + String.Format("{0:#,##0.00}", Convert.ToDecimal(dv[0]["Amount"])) + "  " + Convert.ToString(dv[0]["DrCr"]);
                // Footer totals are converted by the same rate. For example, db_amt 8250 at 82.5
                // shows 100.00 Dr.
                ctrl_VoucherAmt.Text = String.Format("{0:#,##0.00}", db_amt / CurrencyRate) + "  Dr";
                ctrl_VoucherAmt1.Text = String.Format("{0:#,##0.00}", cr_amt / CurrencyRate) + "  Cr";

            }
             

             foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvVoucher.Columns)
             {
                 if (col.ColumnType.Name == "Decimal")
                 {
                     col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                     col.DisplayFormat.FormatString = "n2";
                 }
             }
            // Forced visible again after the column cut-off above; DetNarration reappears at the
            // end of the column order.
            gvVoucher.Columns["CostCentre"].Visible = true;

            gvVoucher.Columns["DetNarration"].Visible = true;
            gvVoucher.Columns["DetNarration"].Caption = "Narration";

            // Passes the stage transactions as dt and the stage users as Auth.
            if (DsDetail.Tables[3] != null)
                AddAuth(DsDetail.Tables[3], DsDetail.Tables[2]);

            // The party item is hidden whenever no party name was set, including the multi-account
            // case.
            if (string.IsNullOrEmpty(ctrl_Party.Text)) lbl_Party.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

        }

        /// <summary>
        /// The column-header cell of the indicator (InvalidRowHandle) shows "S.No", and each data
        /// row shows its handle plus one, so rows are numbered from 1.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {

                if (e.RowHandle == GridControl.InvalidRowHandle) e.Info.DisplayText = "S.No"; else
                    if (e.Info.IsRowIndicator)
                    {
                        e.Info.DisplayText = (e.RowHandle + 1).ToString();
                    }


            }
            catch (Exception ex)
            {
                // Any drawing error is shown in a message box rather than passed up.
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds one DocStageAuth control per stage transaction in a bottom strip 90 pixels high,
        /// or hides the strip when there are none. A stage's control is disabled when the row
        /// before it has StageStatus 0 or 2. For example, statuses 1, 0, 0 leave the first two
        /// enabled and disable the third.
        /// </summary>
        public void AddAuth(DataTable dt, DataTable Auth)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    lbl_Auth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lbl_Auth.Height = 90;
                    flowLayoutPanel1.Height = 85;
                    flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;

                    // Clearing the panel keeps a reload, such as the one after posting, from
                    // adding a second set of controls.
                    flowLayoutPanel1.Controls.Clear();

                    int rowcnt = 0;
                    Boolean IsApproveView = false;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Clone gives an empty table with the same schema for a stage that has no
                        // users. The Length check matters because CopyToDataTable throws on an
                        // empty row array.
                        DataTable dtTemp = Auth.Clone();
                        if (Auth.Select("StageId= '" + Convert.ToString(dr["StageId"]) + "'").Length > 0)
                        {
                            dtTemp = Auth.Select("StageId= '" + Convert.ToString(dr["StageId"]) + "'").CopyToDataTable();
                        }

                        // Receives the key, the stage row, its users and the control's
                        // grandparent, so the view has to sit at least two levels deep in a
                        // container.
                        Common.DocStageAuth txt = new Common.DocStageAuth(UnitId, DocId, DocType, DocNo, dr, dtTemp, this.Parent.Parent);
                        
                        if ((rowcnt > 0) && ((Convert.ToString(dt.Rows[rowcnt - 1]["StageStatus"]) == "0") || (Convert.ToString(dt.Rows[rowcnt - 1]["StageStatus"]) == "2")))
                        {
                            txt.Enabled = false;
                        }
                        rowcnt++;
                        flowLayoutPanel1.Controls.Add(txt);
                    }

                    
                    
                }
                else
                {
                    lbl_Auth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the original message text.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Hands Commfunc the serial number, status and document date read from the first row of
        /// the line table, along with the parent form.
        /// </summary>
        public void Edit_Click()
        {
            Commfunc.ObjParent = this.ParentForm;
            Commfunc.Edit_Click(UnitId, DocId, DocType, DocNo,
                DsDetail.Tables[0].Rows[0]["DocSlNo"].ToString(),
                DsDetail.Tables[0].Rows[0]["Status"].ToString(),
                Convert.ToDateTime(DsDetail.Tables[0].Rows[0]["DocDate"]));
        }

        /// <summary>
        /// After posting, InitDetGrid reloads everything, so the banner colour, status and
        /// authorisation strip show the new state. The finally block clears the status bar and lets
        /// pending window messages run, whether or not posting succeeded.
        /// </summary>
        internal void PostDocument()
        {
            try
            {
                Commfunc.ObjParent=this.ParentForm;
                // Posting uses the date from the first loaded row; Commfunc shows the server's answer.
                Commfunc.PostDocument(UnitId, this.DocId, this.DocType, DocNo, Convert.ToDateTime(DtHeader.Rows[0]["DocDate"]), true);
                InitDetGrid();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
            finally
            {
                Reckoner.References.Current.UpdateStatus("");
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Only a successful rejection closes the parent form; a failure is shown in a message box
        /// and the view stays open.
        /// </summary>
        internal void RejectDocument()
        {
            try
            {
                Commfunc.ObjParent = this.ParentForm;
                Commfunc.RejectDocument(UnitId, DocId, this.DocType, this.DocNo,
                    DsDetail.Tables[0].Rows[0]["DocSlNo"].ToString(),
                    DsDetail.Tables[0].Rows[0]["Status"].ToString(),
                    Convert.ToDateTime(DsDetail.Tables[0].Rows[0]["DocDate"].ToString()));
                this.ParentForm.Close();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
            finally
            {
                Reckoner.References.Current.UpdateStatus("");
                Application.DoEvents();
            }
        }

        /// <summary>
        /// The doc type is passed as the literal "0000". The only difference from PrintPreView is
        /// the fifth argument, false here and true there.
        /// </summary>
        internal void Print()
        {
            try
            {
                Reckoner.References.Common.PrintTool pt;
                pt = new Reckoner.References.Common.PrintTool();
                pt.Document(DocId, UnitId, "0000", DocNo, false, null);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        internal void PrintPreView()
        {
            try
            {
                Reckoner.References.Common.PrintTool pt;
                pt = new Reckoner.References.Common.PrintTool();
                pt.Document(DocId, UnitId, "0000", DocNo, true, null);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }
    }
}
