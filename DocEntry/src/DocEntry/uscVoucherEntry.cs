/*
 * Provides a voucher entry control with a header (account, number, date, cost centre, currency), a
 * grid of account lines and a grid of invoice adjustments. InitControl stores the document
 * identity and calls FormLoad, which sets the header side and party type from DocId. FormLoad
 * loads existing data through InitDetGrid in modify mode; a new document builds the grid on the
 * first Add Row instead. InitDetGrid fills the shared tables DsDetail, DtGridSrc, DtHeader and
 * DtRecPay, which the grid handlers, VoucherSave and the Adjust link all read and change.
 * VoucherSave and the Adjust link both turn these tables into a three-table DataSet (header,
 * signed detail lines, adjustments): the first sends it to the node service and the second to an
 * adjustment dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace DocEntry
{
    public partial class uscVoucherEntry : DevExpress.XtraEditors.XtraUserControl
    {

        #region "Declaration"

        /// <summary>
        /// Party editor for the PartyId column. InitDetGrid fills it with every party.
        /// gvVoucher_CustomRowCellEditForEditing replaces the field with a new editor, filtered to
        /// one account, each time a party cell is edited.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepPartyId;

        #endregion

        #region "Constructor"

        /// <summary>
        /// Only builds the designer controls. Nothing is loaded and no code-side handlers are
        /// attached until InitControl is called.
        /// </summary>
        public uscVoucherEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call once after construction. Each call reaches RegisterEvent, which attaches the
        /// handlers again with +=. A null pDocNo throws at Trim before FormLoad runs.
        /// </summary>
        public void InitControl(string pUnitId, string pDocId, string pDocType, string pDocNo)
        {
            // The four values are stored first because FormLoad and InitDetGrid branch on DocId
            // and put all four into their queries.
            UnitId = pUnitId;
            DocId = pDocId;
            DocType = pDocType;
            DocNo = pDocNo;
            // A non-blank document number switches the control into modify mode. In that mode the
            // existing document is loaded and saved with DocAction 2.
            if (pDocNo.Trim() != "")
                Modify = true;
            FormLoad();
        }

        #endregion

        #region "Events Procedure"

        /// <summary>
        /// Sets defaults from DocId and the base currency, sets numeric masks, and in modify mode
        /// loads the document and switches DocAction to 2. It ends by attaching the grid and header
        /// handlers.
        /// </summary>
        private void FormLoad()
        {

            // Defaults to today's date. In modify mode InitDetGrid later overwrites it with the
            // stored DocDate.
            ctrl_DocDate.DateTime = DateTime.Now.Date;
           
            // Each DocId picks the header side and PartyType. Any other DocId has no header
            // account, so the header, currency, amount and Dr/Cr items are hidden.
            if (DocId == "30000003")
            {
                // HeaderAccountDrCr sets the sign of the header balancing line in VoucherSave, the
                // default side of new lines in RepAccountId_EditValueChanged, and which total
                // absorbs the net amount in gvVoucher_CellValueChanged. PartyType filters
                // InitDetGrid's account query and is passed to the account popup.
                HeaderAccountDrCr = "C";
                PartyType = "2";
            }
            else if (DocId == "30000002")
            {
                HeaderAccountDrCr = "D";
                PartyType = "1";
            }
            else if (DocId == "30000029")
            {
                (lbl_HeaderAccount).Text = "Customer";
                HeaderAccountDrCr = "C";
                PartyType = "1";
            }
            else if (DocId == "30000048")
            {
                (lbl_HeaderAccount).Text = "Supplier";
                HeaderAccountDrCr = "D";
                PartyType = "2";
            }
            else
            {
                // With the header account item hidden, VoucherSave and the Adjust link skip the
                // header-account check, because they apply it only when the item is visible.
                // HeaderAccountDrCr stays empty in this branch.
                lbl_HeaderAccount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lbl_Currecny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lbl_VchAmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lbl_drcr1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lbl_Costcenter.Width = 250;
            }

            // Any value other than "D" shows "Cr", including the empty value left by the last
            // branch above.
            lblDrCr.Text = HeaderAccountDrCr == "D" ? "Dr" : "Cr";

            // The symbol is shown as text, the currency id is kept in Tag and the rate sits in
            // Ctrl_Currency. VoucherSave writes the Tag as CurrencyId and multiplies every amount
            // by the rate text. lbl_Currecny_Click can replace all three.
            lbl_Currecny.Text = Reckoner.References.Current.BaseCurrSymbol;
            lbl_Currecny.Tag = Reckoner.References.Current.BaseCurrencyId;
            Ctrl_Currency.Text = Reckoner.References.Current.BaseCurrencyRate.ToString();

            // "n2" is a numeric mask with two decimals and group separators, so 1234.5 shows as
            // 1,234.50.
            ctrl_TotalDebit.Properties.Mask.MaskType = ctrl_TotalCredit.Properties.Mask.MaskType = ctrl_VoucherAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ctrl_TotalDebit.Properties.Mask.EditMask = ctrl_TotalCredit.Properties.Mask.EditMask = ctrl_VoucherAmt.Properties.Mask.EditMask = "n2";
            // Only the two totals use the mask as their display format. The voucher amount keeps
            // whatever text it is given.
            ctrl_TotalDebit.Properties.Mask.UseMaskAsDisplayFormat = ctrl_TotalCredit.Properties.Mask.UseMaskAsDisplayFormat = true;

            // For a new document DtGridSrc stays null here. It is first built when Add Row calls
            // AddProductClick, and VoucherSave checks for that null.
            if (Modify)
            {
                InitDetGrid();
                DocAction = 2;
            }

            RegisterEvent();
        }

        /// <summary>
        /// Attaches the header, grid and currency handlers in code. The context-menu clicks are
        /// attached in the designer.
        /// </summary>
        private void RegisterEvent()
        {
            ctrl_MainAccount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ctrl_MainAccount_ButtonClick);
            gvVoucher.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvVoucher_CellValueChanged);
            gvVoucher.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(gvVoucher_CustomRowCellEditForEditing);
            lbl_Currecny.Click += new EventHandler(lbl_Currecny_Click);
            ctrl_Costcenter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ctrl_Costcenter_ButtonClick);
        }

        /// <summary>
        /// Errors from the query or the grid setup are shown in a message box and go no further.
        /// </summary>
        private void addRowsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AddProductClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The first call builds the data and columns through InitDetGrid. Each later call only
        /// adds a new row to gvVoucher.
        /// </summary>
        private void AddProductClick()
        {
            if (DtGridSrc == null)
                InitDetGrid();
            gvVoucher.AddNewRow();
        }

        /// <summary>
        /// Runs one batched query, copies its result tables into the shared fields, fills the
        /// cost-centre list, and in modify mode fills the header fields and removes the header line
        /// from the grid. It then binds both grids and sets up their column editors.
        /// </summary>
        private void InitDetGrid()
        {
            // Open, active accounts are left-joined to parties, so an account without a party
            // still appears with an empty PartyId, and an account with several parties appears
            // once per party.
            string Qry = @"Select 	                      
                            t_account_master.AccountId,AccountRefId,AccountName,
                            AccountType,t_account_master.CurrencyId, PartyId, ifnull(PartyName,'')PartyName, 
                            t_party_master.PartyType , DrCrType
                        from 
	                        t_account_master
                        left join 
	                        t_party_master
                        on 
	                        t_party_master.AccountId=t_account_master.AccountId                            
                        where 
	                        t_account_master.Status='O' and t_account_master.Active='Y' ";

            // Payment and receipt documents leave out the BN and CA account types. They keep only
            // parties of the matching PartyType, or accounts that have no party.
            if (DocId == "30000002" || DocId == "30000003")
                Qry += @" and AccountType not in('BN','CA')
                            and (t_party_master.PartyType  = " + PartyType + @" or ifnull(t_party_master.PartyId,'') = '') ";
            else if (DocId == "30000029" || DocId == "30000048")
                Qry += " and ifnull(t_party_master.PartyId,'') = ''";


            // The tables come back in a fixed order: 0 accounts, 1 voucher lines, 2 header, 3
            // adjustments, and 4 cost centres when requested. The code that follows indexes them
            // by position.
            Qry += " ;    select \n" +
                          @"UnitId,DocId,DocType,DocNo,VchSeqNo,t_doc_voucher.AccountId,t_doc_voucher.PartyId,abs(Amount)Amount,DetNarration,t_doc_voucher.CreatedBy,t_doc_voucher.CreatedDate,
                            t_doc_voucher.ModifyBy,t_doc_voucher.ModifyDate,CostCenter,Division,t_doc_voucher.Location,Project,Department,JobNumber,DetailSegment1,
                            DetailSegment2,DetAttr1,DetAttr2,DetAttr3,DetAttr4,DetAttr5,DetAttr6,DetAttr7,DetAttr8,DetAttr9,
                            DetAttr10,(case when amount < 0 then 'C' else 'D' end) DrCr ,'Adjust' Adjust
                        from 
                            t_doc_voucher " +
                            "Where UnitId = '" + SqlQuote(UnitId) + "' and DocId = '" + SqlQuote(DocId) +"' and DocType = '"+ SqlQuote(DocType) +"' and DocNo = '"+ SqlQuote(DocNo) + "';" +
                        @" Select 
	                        t_doc_header.*  , ifnull(t_account_master.AccountName,'') AccountName
                        from 
	                        t_doc_header
                        left join
	                        t_account_master
                        on
	                        t_doc_header.AccountId = t_account_master.AccountId " +
                        "Where " +
                            "t_doc_header.UnitId = '" + SqlQuote(UnitId) + "' and t_doc_header.DocId = '" + SqlQuote(DocId) + "' and t_doc_header.DocType = '" + SqlQuote(DocType) + "' and t_doc_header.DocNo = '" + SqlQuote(DocNo) + "';" +
                        @" select 
	                        (case rec.DocId when '30000027' then 'Sales Invoice' else 'Purchase Invoice' end) DocName,
                            (Select DocSlNo from t_doc_header h where h.DocId = rec.DocId and h.DocType = rec.DocType and h.DocNo = rec.DocNo) DocSlNo,
                            DocNo , AdjAmt , Remarks ,'' Remove,    
	                        UnitId , DocId , DocType ,  DocEntNo , AdjNo , PredVchNo , PredEntNo , 
                            ExchangeVchNo , TxnType ,   PredDocId
                        from
	                        t_rec_pay_transaction rec
                        where 
	                        PredDocId = '30000002'	                       
	                        and PredVchNo = '"+SqlQuote(DocNo)+"';";
            
            // The cost-centre select is appended only while the lookup has no data source. Table 4
            // therefore exists only in that case, and it is read under the same check below.
            if (ctrl_Costcenter.Properties.DataSource == null)
                Qry += "select CostCentreId Id, CostCentreName Name from t_cost_centre_master where Active = 'Y';";

            // DsDetail is kept as a field because Tables[0] is filtered again later when a party
            // cell is edited.
            DsDetail = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, Qry);

            // Grid edits go to these copies and leave DsDetail's own tables unchanged.
            DtGridSrc = DsDetail.Tables[1].Copy();
            DtHeader = DsDetail.Tables[2].Copy();
            DtRecPay = DsDetail.Tables[3].Copy();
            // DtRecPay keeps this name inside the DataSets that VoucherSave and the Adjust link
            // build.
            DtRecPay.TableName = "t_rec_pay_transaction";
            
            if (ctrl_Costcenter.Properties.DataSource == null)
            {
                System.Data.DataTable DtCostCenter = DsDetail.Tables[4].Copy();
                // Table 4 is removed once it has been copied, so DsDetail is left holding only the
                // four positional tables.
                DsDetail.Tables.RemoveAt(4);
                ctrl_Costcenter.Properties.DataSource = DtCostCenter;
                ctrl_Costcenter.Properties.DisplayMember = "Name";
                ctrl_Costcenter.Properties.ValueMember = "Id";
            }

            if (Modify)
            {
                // In modify mode these lines assume the header and at least one voucher line
                // exist, since row 0 is read without a check.
                ctrl_DocNo.Text = DtHeader.Rows[0]["DocSlNo"].ToString();
                ctrl_DocDate.Text = DtHeader.Rows[0]["DocDate"].ToString();
                ctrl_Remarks.Text = DtHeader.Rows[0]["DocRemarks"].ToString();
                // The cost centre is read from the first voucher line, since VoucherSave writes
                // the same CostCenter onto every line.
                ctrl_Costcenter.EditValue = Convert.ToString(DtGridSrc.Rows[0]["CostCenter"]);

                // dv is DtGridSrc's own default view, so its filter must be cleared before the
                // grid is bound to the table.
                DataView dv = DtGridSrc.DefaultView;
                bool edit = true;
                if (Convert.ToString(DtHeader.Rows[0]["AccountId"]).Trim() != "")
                {
                    dv.RowFilter = "AccountId='" + Convert.ToString(DtHeader.Rows[0]["AccountId"]) + "'";
                    // The header account is taken out of the grid only when exactly one line
                    // matches it. Otherwise every line stays editable and the header fields are
                    // hidden.
                    if (dv.Count == 1)
                    {
                        // The header account id lives in Tag. VoucherSave reads it for the header
                        // row and for the balancing line.
                        ctrl_MainAccount.Tag = DtHeader.Rows[0]["AccountId"];
                        ctrl_MainAccount.Text = DtHeader.Rows[0]["AccountName"].ToString();
                        // The query returns abs(Amount), so the header amount is shown unsigned.
                        // Its side comes from HeaderAccountDrCr.
                        ctrl_VoucherAmt.Text = Convert.ToString(dv[0]["Amount"]);
                        DtGridSrc.Rows.Remove(dv[0].Row);
                        edit = false;
                    }
                }

                // Also true when the stored header AccountId is blank, so such documents are
                // edited as plain lines only.
                if (edit)
                {
                    lbl_HeaderAccount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lbl_VchAmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblDrCr.Visible = false;
                }
                // Left in place, the filter would leave the grid showing only the header account's
                // line.
                dv.RowFilter = "";
                // AcceptChanges here keeps the removed header line from showing up as a pending
                // deletion.
                DtGridSrc.AcceptChanges();
            }
            
            
            // The name carries into the copy that VoucherSave sends as the detail table.
            DtGridSrc.TableName = "Voucher";
            gcVoucher.DataSource = DtGridSrc;
            // PopulateColumns makes one column per query column. The lookups by name below depend
            // on the aliases in the voucher select, such as DrCr and Adjust.
            this.gvVoucher.PopulateColumns(DtGridSrc);

            //AccountId
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepAccountId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            // The distinct ToTable collapses the per-party duplicates from the join into one row
            // per AccountId, AccountName and DrCrType.
            var dtAcc = DsDetail.Tables[0].DefaultView.ToTable(true, new string[] { "AccountId", "AccountName", "DrCrType" });
            dtAcc.DefaultView.Sort = "AccountName";
            RepAccountId.DataSource = dtAcc;
            RepAccountId.ValueMember = "AccountId";
            RepAccountId.DisplayMember = "AccountName";
            RepAccountId.PopupWidth = 350;
            RepAccountId.NullText = "";
            // Each change of account clears the party and picks a Dr/Cr side (see
            // RepAccountId_EditValueChanged).
            RepAccountId.EditValueChanged += new EventHandler(RepAccountId_EditValueChanged);
            gvVoucher.Columns["AccountId"].ColumnEdit = RepAccountId;
            gvVoucher.Columns["AccountId"].Width = 250;

            //PartyId
            RepPartyId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            // Distinct over every account's parties, including the empty row for accounts without
            // a party. It serves only to display stored values, since editing swaps in a filtered
            // editor.
            var dtParty = DsDetail.Tables[0].DefaultView.ToTable(true, new string[] { "PartyId", "PartyName" });
            dtParty.DefaultView.Sort = "PartyName";
            RepPartyId.DataSource = dtParty;
            RepPartyId.ValueMember = "PartyId";
            RepPartyId.DisplayMember = "PartyName";
            RepPartyId.PopupWidth = 200;
            RepPartyId.NullText = "";
            gvVoucher.Columns["PartyId"].ColumnEdit = RepPartyId;
            gvVoucher.Columns["PartyId"].Width = 200;

            // Maps the stored D and C values to the shown Dr and Cr. The query sets DrCr to C for
            // a negative amount and D otherwise.
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepDrCr = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            DataTable dtDrCr = new DataTable();
            dtDrCr.Columns.Add("Id");
            dtDrCr.Columns.Add("Name");
            dtDrCr.Rows.Add("D", "Dr");
            dtDrCr.Rows.Add("C", "Cr");
            RepDrCr.DataSource = dtDrCr;
            RepDrCr.ValueMember = "Id";
            RepDrCr.DisplayMember = "Name";
            RepDrCr.PopupWidth = 3;
            RepDrCr.AutoHeight = true;
            RepDrCr.ShowHeader = false;
            RepDrCr.NullText = "";
            // Only the Name column is listed in the popup, so users pick Dr or Cr and never see
            // the codes.
            RepDrCr.Columns.Clear();
            RepDrCr.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            gvVoucher.Columns["DrCr"].ColumnEdit = RepDrCr;
            gvVoucher.Columns["DrCr"].Width = 50;
            


            // Every column is hidden except Account, Party, Amount, Narration and Dr/Cr.
            foreach (DevExpress.XtraGrid.Columns.GridColumn dc in gvVoucher.Columns)
            {
                if (dc.FieldName == "AccountId" || dc.FieldName == "PartyId" || dc.FieldName == "Amount" || dc.FieldName == "DetNarration" || dc.FieldName == "DrCr")
                {

                }
                else
                    dc.VisibleIndex = -1;
            }

            // The Adjust link column comes from the constant 'Adjust' in the query. It is shown
            // for DocIds 30000002, 30000029 and 30000003, and not for 30000048. Index 6 puts it
            // after the five visible columns.
            if (DocId == "30000002" || DocId == "30000029" || DocId == "30000003")
            {
                DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repl = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
                repl.NullText = "Adjust";
                this.gcVoucher.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repl });
                gvVoucher.Columns["Adjust"].ColumnEdit = repl;
                repl.Click += new EventHandler(repositoryItemHyperLinkEdit_Click);
                gvVoucher.Columns["Adjust"].VisibleIndex = 6;
            }

            gvVoucher.Columns["AccountId"].Caption = "Account";
            gvVoucher.Columns["PartyId"].Caption = "Party";
            // Dr/Cr is placed just to the left of Amount.
            gvVoucher.Columns["DrCr"].VisibleIndex = gvVoucher.Columns["Amount"].VisibleIndex - 1;

            // "f2" gives two fixed decimals without group separators, so Amount cells hold plain
            // numbers such as 1234.50.
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxt = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repTxt.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repTxt.Mask.EditMask = string.Format("f2");
            repTxt.Properties.Mask.UseMaskAsDisplayFormat = true;

            gvVoucher.Columns["Amount"].Width = 100;
            gvVoucher.Columns["Amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvVoucher.Columns["Amount"].DisplayFormat.FormatString = string.Format("f2");
            gvVoucher.Columns["Amount"].ColumnEdit = repTxt;
            gvVoucher.Columns["DetNarration"].Width = 350;

            // The Adjust link later replaces DtRecPay with the dialog's result and rebinds this
            // grid to it.
            gcRecPay.DataSource = DtRecPay;
            this.gvRecPay.PopulateColumns(DtRecPay);

            // A double-click in the Remove cell runs butt_Click, which deletes the focused
            // adjustment row.
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit butt = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            butt.ContextImage = DocEntry.Properties.Resources.Close;
            gvRecPay.Columns["Remove"].ColumnEdit = butt;
            butt.DoubleClick += new EventHandler(butt_Click);

            // col follows the query's column order, so the six visible columns are DocName,
            // DocSlNo, DocNo, AdjAmt, Remarks and Remove. DocName reads "Sales Invoice" for DocId
            // 30000027 and "Purchase Invoice" otherwise.
            int col = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn dc in gvRecPay.Columns)
            {
                // In the adjustment grid only AdjAmt and the Remove button can be edited. Columns
                // from index 6 onward are hidden.
                dc.OptionsColumn.AllowEdit = dc.OptionsColumn.AllowFocus = dc.FieldName == "AdjAmt" ? true : false;
                if (dc.FieldName == "Remove")
                {
                    dc.OptionsColumn.AllowFocus = true;
                    dc.OptionsColumn.AllowEdit = true;
                }
                if (col >= 6)
                    dc.VisibleIndex = -1;
                col++;
            }
            gvRecPay.BestFitColumns();
        }

        private void butt_MouseLeave(object sender, EventArgs e)
        {

        }

        private void butt_MouseHover(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Public entry point for saving. Each failed check throws, and the catch shows the
        /// message, so nothing reaches the caller. On success the service result sets DocNo and the
        /// shown number.
        /// </summary>
        public void VoucherSave()
        {
            try
            {
                if (flagSave)
                    throw new Exception("Document Already Saved...");

                if(lbl_HeaderAccount.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && Convert.ToString(ctrl_MainAccount.Tag).Trim() == "")
                    throw new Exception("Please Select Header Account...");

                // DtGridSrc is still null for a new document when Add Row was never used.
                if(DtGridSrc == null || DtGridSrc.Rows.Count == 0)
                    throw new Exception("Please Select Some Account...");

                // Moving focus off the rows ends any pending cell edit, so the tables hold the
                // typed values before they are read.
                gvVoucher.FocusedRowHandle = -1;
                gvRecPay.FocusedRowHandle = -1;
                // AcceptChanges also removes rows that DeleteRow left in the Deleted state, so the
                // loops below never touch a deleted row.
                DtGridSrc.AcceptChanges();
                DtRecPay.AcceptChanges();

                #region "Header"

                DtHeader.TableName = "HEADER";
                DataRow drr = null;
                // A new document has no header row, so one is created and added after it is
                // filled. In modify mode the loaded row 0 is updated in place.
                if (DtHeader.Rows.Count == 0)
                    drr = DtHeader.NewRow();
                else
                    drr = DtHeader.Rows[0];
                drr["UnitId"] = UnitId;
                drr["DocId"] = DocId;
                // The header always gets DocType "0000", while the detail lines get the DocType
                // field.
                drr["DocType"] = "0000";
                drr["DocSlNo"] = ctrl_DocNo.Text;
                drr["DocDate"] = ctrl_DocDate.DateTime;
                // A missing Tag converts to an empty string, which is saved when the header
                // account is hidden.
                drr["AccountId"] = Convert.ToString(ctrl_MainAccount.Tag).Trim();
                drr["CurrencyId"] = Convert.ToString(lbl_Currecny.Tag);
                drr["CurrencyRate"] = Ctrl_Currency.Text;
                drr["CreatedBy"] = Reckoner.References.Current.UserId;
                // The header CreatedDate includes the time. The detail lines below get the date
                // only.
                drr["CreatedDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                drr["DocRemarks"] = ctrl_Remarks.Text.Trim();

                if (DtHeader.Rows.Count == 0)
                    DtHeader.Rows.Add(drr);
               
                #endregion

                #region " Detail"

                // The header line is added to a copy, so the grid's table never gets the extra
                // row.
                DataTable DtSave = DtGridSrc.Copy();
                // drHead uses DtSave's schema, but it is added only at the end, and only for the
                // four DocIds.
                DataRow drHead = DtSave.NewRow();
                // sNo numbers the lines. With a header line it takes 1 and the grid lines start at
                // 2; otherwise the grid lines start at 1.
                int sNo = 1;
                if (DocId == "30000002" || DocId == "30000003" ||
                    DocId == "30000029" || DocId == "30000048")
                {
                    drHead["UnitId"] = UnitId;
                    drHead["DocId"] = DocId;
                    drHead["DocType"] = DocType;
                    
                    drHead["CreatedBy"] = Reckoner.References.Current.UserId;
                    drHead["CreatedDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                    drHead["ModifyBy"] = Reckoner.References.Current.UserId;
                    drHead["ModifyDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                    drHead["VchSeqNo"] = sNo;
                    drHead["AccountId"] = ctrl_MainAccount.Tag.ToString();
                    // HeaderPartyId is set by the account popup in ShowPopupForMainAccount.
                    if(DocId == "30000029" || DocId == "30000048")
                        drHead["PartyId"] = HeaderPartyId;
                    // The header line is the balancing entry, so its sign comes from
                    // HeaderAccountDrCr: with "C" it is stored negative. Both this amount and the
                    // detail amounts are multiplied by the currency rate. Example: an amount of
                    // 100 at rate 3.5 on a credit header gives "-350.00".
                    drHead["Amount"] = ((decimal.Parse(ctrl_VoucherAmt.Text) * decimal.Parse(Ctrl_Currency.Text)) * (HeaderAccountDrCr == "C" ? -1 : 1)).ToString("N2");
                    drHead["CostCenter"] = Convert.ToString(ctrl_Costcenter.EditValue);
                    sNo++;
                }
                foreach (DataRow dr in DtSave.Rows)
                {
                    // For 30000002 and 30000003 the message subtracts one, so the first grid line
                    // (sNo 2 after the header) is reported as 1. For 30000029 and 30000048 the raw
                    // sNo is reported.
                    if(Convert.ToString(dr["DrCr"]).Trim() == "")
                        throw new Exception("Please Select Dr/Cr For Seq No" + ((DocId == "30000002" || DocId == "30000003") ? sNo - 1 : sNo));
                    if(Convert.ToString(dr["Amount"]) == "")
                        throw new Exception("Please Select voucher Amount For Seq No" + ((DocId == "30000002" || DocId == "30000003") ? sNo - 1 : sNo));
                    dr["UnitId"] = UnitId;
                    dr["DocId"] = DocId;
                    dr["DocType"] = DocType;
                    dr["CreatedBy"] = Reckoner.References.Current.UserId;
                    dr["CreatedDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                    dr["ModifyBy"] = Reckoner.References.Current.UserId;
                    dr["ModifyDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                    // Post-increment: the line gets the current number and the next line gets one
                    // more.
                    dr["VchSeqNo"] = sNo++;
                    // Detail amounts are saved signed, with credits negative and debits positive,
                    // and scaled by the same rate as the header. The sum over all lines therefore
                    // has to come to zero for the voucher to balance.
                    dr["Amount"] = ((Convert.ToDecimal(dr["Amount"]) * decimal.Parse(Ctrl_Currency.Text)) * ((dr["DrCr"].ToString() == "C") ? -1 : 1)).ToString("N2");
                    // Every line gets the header's cost centre, which is why InitDetGrid can read
                    // it back from the first line.
                    dr["CostCenter"] = Convert.ToString(ctrl_Costcenter.EditValue);
                }

                // The balancing line is appended last although its VchSeqNo is 1.
                if (DocId == "30000002" || DocId == "30000003" || DocId == "30000029" || DocId == "30000048")
                    DtSave.Rows.Add(drHead);

                // A non-zero total means debits and credits differ once signs are applied.
                // Example: Dr 350.00 and Cr -350.00 sum to 0 and pass.
                double total = Convert.ToDouble(DtSave.Compute("sum(Amount)", ""));
                // Each amount was rounded to two places by "N2" before the sum. For example,
                // 33.333 is summed as 33.33, so the check works on the rounded values.
                if (total != 0)
                    throw new Exception("Debit not mached with credit");

                // Adjustment rows are renumbered 1, 2, 3 in row order on every save.
                sNo = 1;
                decimal TotalAdjAmt = 0;
                foreach (DataRow dr in DtRecPay.Rows)
                {
                    // A DBNull AdjAmt makes Convert.ToDecimal throw, and the message box reports
                    // it.
                    TotalAdjAmt += Convert.ToDecimal(dr["AdjAmt"]);
                    dr["AdjNo"] = sNo++;
                }

                // For DocId 30000002 only, any adjustment rows must add up exactly to the voucher
                // amount.
                if (DocId == "30000002" && DtRecPay.Rows.Count > 0 && TotalAdjAmt != Convert.ToDecimal(ctrl_VoucherAmt.Text))
                    throw new Exception("AdjustAmount Not Match with Voucher Amount.............");


                #endregion 
               
                // Table order is header, detail, adjustments. The Adjust link builds the same
                // order and reads index 2 back from its dialog.
                DataSet DsSave = new DataSet();
               

                // The header and adjustment tables are copied. DtSave is already a copy and goes
                // in as it is.
                DsSave.Tables.Add(DtHeader.Copy());
                DsSave.Tables.Add(DtSave);
                DsSave.Tables.Add(DtRecPay.Copy());
                DsSave.AcceptChanges();

                string msg = "";
                // DocAction is 1 for a new document and 2 once FormLoad has switched to modify
                // mode.
                string ResultStr = Reckoner.References.Current.NodeService.SaveDocument(Reckoner.References.Current.Profileid, DocAction, DsSave);
                // The service result is split on '@'. The first part becomes the internal DocNo
                // and the second is the number shown to the user. A result with no '@' throws at
                // index 1 on a new document.
                this.DocNo = ResultStr.Split('@')[0];
                // For an update only the first part of the result is used, and the shown number
                // stays as loaded.
                if (DocAction == 1)
                {
                    ctrl_DocNo.Text = ResultStr.Split('@')[1];
                    msg = "Voucher generated successfully with DocNo[" + ResultStr + "].";
                }
                else
                    msg = "Voucher Update  successfully with DocNo[" + ctrl_DocNo.Text + "].";
                MessageBox.Show(msg);

                // Once this is set, VoucherSave refuses every later call, so each control instance
                // can save only once.
                flagSave = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Rebuilds the debit, credit and header amount displays from DtGridSrc after a Dr/Cr or
        /// Amount edit.
        /// </summary>
        private void gvVoucher_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
           
            // Totals are recalculated only when DrCr or Amount changes. Edits to other columns
            // leave them as they are.
            if (e.Column.FieldName == "DrCr" || e.Column.FieldName == "Amount")
            {
                // Moving focus off the row posts a row that is still being added into DtGridSrc
                // before the loop reads it.
                gvVoucher.FocusedRowHandle = -1;
                double totalAmt = 0;
                double TotDrAmt = 0;
                double TotCrAmt = 0;

                // In modify mode the header line was removed from DtGridSrc, so only the grid
                // lines are summed here.
                foreach (DataRow dr in DtGridSrc.Rows)
                {
                    if (Convert.ToString(dr["Amount"]).Trim() != "")
                    {
                        TotDrAmt += Convert.ToString(dr["DrCr"]) == "D" ? Convert.ToDouble(dr["Amount"]) : 0;
                        TotCrAmt += Convert.ToString(dr["DrCr"]) == "C" ? Convert.ToDouble(dr["Amount"]) : 0;
                        // Debits count as positive and credits as negative. The absolute net
                        // becomes the header voucher amount, and that amount is then added to the
                        // header's side so both totals display as balanced. Example: Cr 500 and Dr
                        // 200 net to -300, so with a "D" header the debit total shows 500.
                        totalAmt += (Convert.ToString(dr["DrCr"]) == "C" ? -1 : 1) * Convert.ToDouble(dr["Amount"]);
                    }
                }

                // The raw side totals are written first, and then the header's side is overwritten
                // to include the net amount.
                ctrl_TotalDebit.EditValue = TotDrAmt.ToString();
                ctrl_TotalCredit.EditValue = TotCrAmt.ToString();

                // Rows with a blank Amount are skipped, so a half-entered line does not throw.
                ctrl_VoucherAmt.Text = Math.Abs(totalAmt).ToString();
                // An empty HeaderAccountDrCr falls to the credit branch. For example, Dr 200 and
                // Cr 200 net to 0, so the voucher amount is 0 and the credit total stays 200.
                if (HeaderAccountDrCr == "D")
                    ctrl_TotalDebit.EditValue = (Math.Abs(totalAmt) + TotDrAmt).ToString();
                else
                    ctrl_TotalCredit.EditValue = (Math.Abs(totalAmt) + TotCrAmt).ToString();
            }
        }

        /// <summary>
        /// Gives each PartyId edit its own editor, listing only the parties of the row's account.
        /// </summary>
        private void gvVoucher_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "PartyId")
                {
                    if (DtGridSrc == null || DtGridSrc.Rows.Count == 0)
                        throw new Exception("Please Select Some Account...");

                    // A fresh editor is built on every edit, and the field is replaced each time.
                    RepPartyId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    DataView dv = DsDetail.Tables[0].DefaultView;
                    // The account id is converted to Int64, so the filter compares it as a number
                    // without quotes. An id that is not numeric throws here and is reported
                    // through the message box.
                    string filter = "AccountId =" + Convert.ToInt64(gvVoucher.GetRowCellValue(gvVoucher.FocusedRowHandle, "AccountId")) + " and PartyName <> ''";
                    // Setting RowFilter on the shared DefaultView of Tables[0] also narrows every
                    // other reader of that view until it is reset.
                    dv.RowFilter = filter;
                    // Only named parties of that account are listed, once each, sorted by name.
                    var dtParty = dv.ToTable(true, new string[] { "PartyId", "PartyName" });
                    dtParty.DefaultView.Sort = "PartyName";
                    this.RepPartyId.DataSource = dtParty;
                    RepPartyId.ValueMember = "PartyId";
                    RepPartyId.DisplayMember = "PartyName";
                    RepPartyId.PopupWidth = 200;
                    RepPartyId.NullText = "";

                    // The editor applies only to this in-place edit. The column keeps its full
                    // editor for display.
                    e.RepositoryItem = RepPartyId;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the currency popup with the current id and rate. Cancel keeps all three values
        /// unchanged.
        /// </summary>
        private void lbl_Currecny_Click(object sender, EventArgs e)
        {
            try
            {
                PopupCurrency pop = new PopupCurrency(lbl_Currecny.Tag.ToString(), Ctrl_Currency.Text);
                pop.StartPosition = FormStartPosition.CenterParent;
                DialogResult dr = pop.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.Cancel)
                    return;
                lbl_Currecny.Text = pop.CurrencySymbol;
                lbl_Currecny.Tag = pop.CurrencyId;
                // The new rate text is what VoucherSave later reads with decimal.Parse to scale
                // every amount.
                Ctrl_Currency.Text = pop.CurrencyRate;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs when the account in a grid cell changes. The old party is cleared because parties
        /// belong to a single account.
        /// </summary>
        private void RepAccountId_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the in-place editor, and GetColumnValue reads DrCrType from the chosen
            // account's lookup row. For example, with a "D" header and a blank DrCrType the line
            // becomes "C".
            DevExpress.XtraEditors.LookUpEdit le = (DevExpress.XtraEditors.LookUpEdit)sender;
            gvVoucher.SetRowCellValue(gvVoucher.FocusedRowHandle, "PartyId", "");
            // The account's own DrCrType is used when it has one. When it is blank, the line takes
            // the side opposite the header account, so it balances against the header.
            gvVoucher.SetRowCellValue(gvVoucher.FocusedRowHandle, "DrCr", Convert.ToString(le.GetColumnValue("DrCrType")).Trim() != "" ? le.GetColumnValue("DrCrType") : (HeaderAccountDrCr == "D" ? "C" : "D"));
        }

        private void ctrl_MainAccount_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                ShowPopupForMainAccount();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The popup receives UnitId, DocId and PartyType. On OK it returns the account name,
        /// account id and party id, which VoucherSave later reads from Tag and HeaderPartyId.
        /// </summary>
        private void ShowPopupForMainAccount()
        {
            frmAccountPopup pop = new frmAccountPopup(UnitId, DocId, PartyType);
            pop.StartPosition = FormStartPosition.CenterParent;
            DialogResult dr = pop.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.Cancel)
                return;
            ctrl_MainAccount.Text = pop.AccountName;
            // The id is kept both in Tag, which the save and adjust code read, and in
            // HeaderAccountId.
            ctrl_MainAccount.Tag = HeaderAccountId = pop.AccountId;
            HeaderPartyId = pop.PartyId;
            lblDrCr.Text = HeaderAccountDrCr == "D" ? "Dr" : "Cr";
        }

        /// <summary>
        /// Loads the cost-centre list on first use when InitDetGrid has not already filled it.
        /// </summary>
        private void ctrl_Costcenter_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (ctrl_Costcenter.Properties.DataSource == null)
                {
                    string Qry = "select CostCentreId Id, CostCentreName Name from t_cost_centre_master where Active = 'Y';";
                    // This query returns a single table, so index 0 is the list.
                    System.Data.DataTable dtCostCenter = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, Qry).Tables[0];
                    ctrl_Costcenter.Properties.DataSource = dtCostCenter;
                    ctrl_Costcenter.Properties.DisplayMember = "Name";
                    ctrl_Costcenter.Properties.ValueMember = "Id";
                }
            }
            catch (Exception ex)
            {
                // The error is thrown again with only its message, so the original stack trace is
                // dropped.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deleting a row changes no cell value, so the totals stay as they were until the next
        /// Dr/Cr or Amount edit.
        /// </summary>
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gvVoucher.DeleteRow(gvVoucher.FocusedRowHandle);
        }

        /// <summary>
        /// Attached to the Remove button's DoubleClick in InitDetGrid.
        /// </summary>
        private void butt_Click(object sender, EventArgs e)
        {
            gvRecPay.DeleteRow(gvRecPay.FocusedRowHandle);
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gvVoucher.DeleteRow(gvVoucher.FocusedRowHandle);
        }

        /// <summary>
        /// Builds a DataSet like VoucherSave's, limited to the clicked line's party, and opens it
        /// in FrmVoucherEntry for adjustment. Afterwards it takes the dialog's adjustment rows
        /// back. It runs no balance or flagSave check.
        /// </summary>
        private void repositoryItemHyperLinkEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (lbl_HeaderAccount.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && Convert.ToString(ctrl_MainAccount.Tag).Trim() == "")
                    throw new Exception("Please Select Header Account...");

                if (DtGridSrc == null || DtGridSrc.Rows.Count == 0)
                    throw new Exception("Please Select Some Account...");

                gvVoucher.FocusedRowHandle = -1;
                gvRecPay.FocusedRowHandle = -1;
                DtGridSrc.AcceptChanges();
                DtRecPay.AcceptChanges();

                #region "Header"

                DtHeader.TableName = "HEADER";
                DataRow drr = null;
                if (DtHeader.Rows.Count == 0)
                    drr = DtHeader.NewRow();
                else
                    drr = DtHeader.Rows[0];
                drr["UnitId"] = UnitId;
                drr["DocId"] = DocId;
                drr["DocType"] = "0000";
                drr["DocSlNo"] = ctrl_DocNo.Text;
                drr["DocDate"] = ctrl_DocDate.DateTime;
                drr["AccountId"] = Convert.ToString(ctrl_MainAccount.Tag).Trim();
                // AccountName is filled here only. VoucherSave leaves the loaded name as it is.
                drr["AccountName"] = ctrl_MainAccount.Text.Trim();
                drr["CurrencyId"] = "000";
                drr["CurrencyRate"] = "1.00";
                drr["CreatedBy"] = Reckoner.References.Current.UserId;
                drr["CreatedDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                drr["DocRemarks"] = ctrl_Remarks.Text.Trim();

                if(DtHeader.Rows.Count == 0)
                    DtHeader.Rows.Add(drr);


                #endregion


                DataRow row = gvVoucher.GetFocusedDataRow();
                if (string.IsNullOrEmpty(row["PartyId"].ToString()))
                    throw new Exception("Please Select Some Party...");

                // Only the lines for the focused row's party are sent to the adjustment dialog.
                // CopyToDataTable throws when nothing matches.
                DataTable DtSave = DtGridSrc.Copy().Select("PartyId = '" + row["PartyId"].ToString() + "'").CopyToDataTable();
                DataRow drHead = DtSave.NewRow();
                int sNo = 1;
                // The header line is built only for 30000002 and 30000003, although the link is
                // also shown for 30000029.
                if (DocId == "30000002" || DocId == "30000003")
                {
                    drHead["UnitId"] = UnitId;
                    drHead["DocId"] = DocId;
                    drHead["DocType"] = DocType;
                    drHead["CreatedBy"] = Reckoner.References.Current.UserId;
                    drHead["CreatedDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                    drHead["ModifyBy"] = Reckoner.References.Current.UserId;
                    drHead["ModifyDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                    drHead["VchSeqNo"] = sNo;
                    drHead["AccountId"] = ctrl_MainAccount.Tag.ToString();
                    // Unlike VoucherSave, no currency rate is applied here, and the header
                    // currency is fixed at "000" with a rate of "1.00".
                    drHead["Amount"] = (decimal.Parse(ctrl_VoucherAmt.Text))  * ((HeaderAccountDrCr == "C") ? -1 : 1);
                    drHead["CostCenter"] = Convert.ToString(ctrl_Costcenter.EditValue);
                    sNo++;
                }
                foreach (DataRow dr in DtSave.Rows)
                {
                    if (Convert.ToString(dr["DrCr"]).Trim() == "")
                        throw new Exception("Please Select Dr/Cr For Seq No" + ((DocId == "30000002" || DocId == "30000003") ? sNo - 1 : sNo));
                    if (Convert.ToString(dr["Amount"]) == "")
                        throw new Exception("Please Select voucher Amount For Seq No" + ((DocId == "30000002" || DocId == "30000003") ? sNo - 1 : sNo));
                    dr["UnitId"] = UnitId;
                    dr["DocId"] = DocId;
                    dr["DocType"] = DocType;
                    dr["CreatedBy"] = Reckoner.References.Current.UserId;
                    dr["CreatedDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                    dr["ModifyBy"] = Reckoner.References.Current.UserId;
                    dr["ModifyDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                    dr["VchSeqNo"] = sNo++;
                    // The amounts are signed here but neither scaled by the rate nor formatted,
                    // unlike in VoucherSave.
                    dr["Amount"] = (Convert.ToDecimal(dr["Amount"])) * ((dr["DrCr"].ToString() == "C") ? -1 : 1);
                    dr["CostCenter"] = Convert.ToString(ctrl_Costcenter.EditValue);
                }

                if (DocId == "30000002" || DocId == "30000003")
                    DtSave.Rows.Add(drHead);

                sNo = 1;
                foreach (DataRow dr in DtRecPay.Rows)
                {
                    dr["AdjNo"] = sNo++;
                }


                // Same table order as VoucherSave's DsSave, so the dialog finds the adjustments at
                // index 2.
                DataSet ds = new DataSet();
                ds.Tables.Add(DtHeader.Copy());
                ds.Tables.Add(DtSave);
                ds.Tables.Add(DtRecPay.Copy());
                ds.AcceptChanges();

                FrmVoucherEntry pop = new FrmVoucherEntry(UnitId, DocId, DocType, DocNo, true, ds);
                pop.ShowDialog();
                // A null SavePopupData leaves the adjustments and the line unchanged.
                if (pop.SavePopupData != null)
                {
                    DtRecPay = pop.SavePopupData.Tables[2].Copy();
                    gcRecPay.DataSource = DtRecPay;
                    // For example, two adjustments of 150 and 250 set the focused line's amount to
                    // 400. That raises CellValueChanged, which refreshes the totals. With no rows
                    // the sum is DBNull.
                    object SumObject = DtRecPay.Compute("sum(AdjAmt)", "");
                    // After the dialog, the focused line's amount is replaced by the sum of all
                    // adjustment amounts.
                    gvVoucher.SetRowCellValue(gvVoucher.FocusedRowHandle, "Amount", SumObject);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        #endregion

        #region "Property"

        #endregion

        #region "Method"

        /// <summary>
        /// Used for the UnitId, DocId, DocType and DocNo values in InitDetGrid's queries. For
        /// example, a value a'b is written as a''b.
        /// </summary>
        private static string SqlQuote(string value)
        {
            // Single quotes are doubled so a value can sit inside a quoted SQL literal. Null
            // becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        #endregion


    }

}
