/*
 * Builds a voucher that settles pending invoice lines against one header account. The user picks a
 * header account, a party account and, for most DocIds, a party; the open lines then load into
 * gvVoucher, where rows are ticked and AdjustAmount is entered. InitControl stores the document
 * identity and calls FormLoad, which sets the Dr/Cr side, party type and invoice DocIds, wires the
 * editor events, and calls ModifyFrm when a DocNo was given. PartyChanged and simpleButton1_Click
 * run the open-line query, bind the grid and leave DsDetail holding three empty template tables.
 * Save fills those tables, so one of the two loaders must run before it; in popup mode Save
 * returns the tables through PopupData instead of saving.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using DevExpress.Data.Selection;
using DevExpress.Data.Summary;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
namespace DocEntry
{
    public partial class UscDocWiseVoucherEntry : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Written into every header, voucher and adjustment row by Save; InitControl replaces this
        /// default.
        /// </summary>
        string UnitId = "00000001";
        string DocId = "";
        string DocType = "0000";
        string DocNo = "";
        /// <summary>
        /// "D" or "C", set only by FormLoad and only for three DocIds; for any other DocId it stays
        /// empty. Save uses it to sign the header line and the opposite side of each settled line,
        /// and it picks the Dr/Cr caption.
        /// </summary>
        string HeaderAccountDrCr = "";
        /// <summary>
        /// Compared with the PartyType column of the party JSON when the party list is filtered to
        /// the chosen party account.
        /// </summary>
        string PartyType = "";
        /// <summary>
        /// Filled by the grid loaders. After the first table is removed it holds the Header,
        /// Voucher and t_rec_pay_transaction templates, in that order, and Save fills them by
        /// index.
        /// </summary>
        DataSet DsDetail = null;
        /// <summary>
        /// Copy of the open-line query result that the grid is bound to; Save reads the rows with
        /// AdjustAmount above zero from it.
        /// </summary>
        DataTable DtGridSrc = null;
        DataTable DtHeader = null;
        /// <summary>
        /// Substituted as {1} in the open-line query. It is a single DocId compared as a quoted
        /// value, or for DocId 30000012 a comma list placed inside "in (...)". Save also uses it to
        /// choose DocName.
        /// </summary>
        string InvoiceDocId = "";
        /// <summary>
        /// Set by Save to DsDetail in popup mode so the caller can collect the filled tables;
        /// InitControl clears it first.
        /// </summary>
        public DataSet PopupData = null;
        /// <summary>
        /// Comma list of quoted DocNos placed in "DocNo not in ({3})" so that a popup's own earlier
        /// adjustments are left out of the adjusted sums. The default "''" keeps that clause valid
        /// SQL when no list has been built, since "not in ()" would not parse.
        /// </summary>
        private string _AdjDocNo = "''";
        /// <summary>
        /// Adjustment rows passed to FillHeader; the grid loaders use them to pre-tick and pre-fill
        /// matching invoice lines.
        /// </summary>
        private DataTable AdjDocNo = new DataTable();
        /// <summary>
        /// Set to true by InitControl when a non-blank DocNo is passed; FormLoad then loads that
        /// voucher through ModifyFrm.
        /// </summary>
        bool Modify = false;
        /// <summary>
        /// True when the control runs inside a popup fed by FillHeader. It skips the currency
        /// prompt in PartyChanged, enables pre-ticking and the voucher cap on tick, and makes Save
        /// hand the data back instead of saving.
        /// </summary>
        bool FlagPopup = false;
        public UscDocWiseVoucherEntry()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling backslashes and single
        /// quotes, so "a'b" becomes "a''b" and "a\b" becomes "a\\b". Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// Stores the document identity before FormLoad runs, because FormLoad branches on DocId
        /// and ModifyFrm reads DocId and DocNo.
        /// </summary>
        public void InitControl(string pUnitId, string pDocId, string pDocType, string pDocNo)
        {
            this.PopupData = null;
            UnitId = pUnitId;
            DocId = pDocId;
            DocType = pDocType;
            DocNo = pDocNo;
            if (pDocNo.Trim() != "") Modify = true;
            FormLoad();
            // Enables the row indicator column, 40 pixels wide, so that
            // gridView1_CustomDrawRowIndicator can write serial numbers into it.
            gvVoucher.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            gvVoucher.IndicatorWidth = 40;
            gvVoucher.OptionsView.ShowIndicator = true;
        }
        /// <summary>
        /// Popup entry point. Setting FlagPopup before FormLoad matters because any PartyChanged
        /// call triggered during loading must already see it. FillHeader runs after FormLoad, so
        /// its values replace FormLoad's defaults such as today's date and the base currency. ds
        /// must hold at least three tables: header, voucher lines and adjustments.
        /// </summary>
        public void InitControl(string pUnitId, string pDocId, string pDocType, string pDocNo, bool FlagPopup, DataSet ds)
        {
            this.PopupData = null;
            UnitId = pUnitId;
            DocId = pDocId;
            DocType = pDocType;
            DocNo = pDocNo;
            this.FlagPopup = FlagPopup;
            if (pDocNo.Trim() != "") Modify = true;
            FormLoad();
            if (FlagPopup)
            {
                FillHeader(ds);
            }
        }
        /// <summary>
        /// Loads a saved voucher for editing from vIrVoucher ordered by VchSeqNo. Row 0 is read as
        /// the header account line, which Save writes as VchSeqNo 1, and row 1 as the first settled
        /// line, which supplies the party account, remarks, numbers and date. Any failure,
        /// including a result with fewer than two rows, ends the load silently with the fields
        /// filled so far.
        /// </summary>
        public void ModifyFrm()
        {
            try
            {
                string Sql = "select * from vIrVoucher  where DocId='" + SqlText(DocId) + "' and DocNo='" + SqlText(DocNo) + "' order by VchSeqNo asc  ;";
                DataTable Dt = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, Sql).Tables[0];
                ctrl_MainAccount.Text = Convert.ToString(Dt.Rows[0]["AccountName"]);
                ctrl_MainAccount.Tag = Convert.ToString(Dt.Rows[0]["AccountId"]);
                ctrl_PartyAccount.Text = Convert.ToString(Dt.Rows[1]["AccountName"]);
                ctrl_PartyAccount.Tag = Convert.ToString(Dt.Rows[1]["AccountId"]);
                ctrl_Remarks.Text = Convert.ToString(Dt.Rows[1]["DocDesc"]);
                ctrl_DocNo.Text = Convert.ToString(Dt.Rows[1]["DocSlNo"]);
                ctrl_DocNo.Tag = Convert.ToString(Dt.Rows[1]["DocNo"]);
                ctrl_DocDate.EditValue = Dt.Rows[1]["DocDate"];
                ctrl_VoucherAmt.Text = Convert.ToString(Dt.Rows[0]["Amount"]);

                // For DocId 30000012 no party is chosen; the open lines load straight from the
                // party account through PartyChanged.
                if (DocId != "30000012")
                {
                    // The party list comes from a client JSON file rather than the database.
                    // ReadJsonFile shows how its path is built.
                    DataView dv = ReadJsonFile("entity_Party.json").DefaultView;
                    // Distinct rows over the five listed columns, so repeated party entries appear
                    // once in the lookup.
                    DataTable dti = dv.ToTable(true, "PartyId", "PartyName", "PartyType", "AccountId", "CurrencyId");
                    foreach (DataRow r in dti.Rows)
                    {
                        // Fills a blank AccountId with a default chosen by PartyType ('1', '2' or
                        // any other value), so parties without their own account can still match
                        // the account filter below.
                        if (string.IsNullOrEmpty(Convert.ToString(r["AccountId"]))) r["AccountId"] = Convert.ToString(r["PartyType"]) == "1" ? "300" : Convert.ToString(r["PartyType"]) == "2" ? "400" : "401";
                    }
                    // AccountId holds text, so the selected account id is compared as a quoted string.
                    string strCondition = "AccountId='" + Convert.ToString(ctrl_PartyAccount.Tag) + "' and PartyType ='" + PartyType + "'";
                    // When nothing matches, Clone gives an empty table with the same columns.
                    // CopyToDataTable would throw on an empty result, so the lookup still binds
                    // with no rows.
                    dti = dti.Select(strCondition).Length > 0 ? dti.Select(strCondition).CopyToDataTable<DataRow>() : dti.Clone();


                    ctrl_Party.Properties.DataSource = dti;

                    ctrl_Party.Properties.ValueMember = "PartyId";
                    ctrl_Party.Properties.DisplayMember = "PartyName";
                    ctrl_Party.Properties.Columns.Clear();
                    var colArea = ctrl_Party.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PartyId"));
                    var colName = ctrl_Party.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PartyName"));
                    // Setting EditValue fires EditValueChanged, which RegisterEvent wired before
                    // ModifyFrm ran, so this step also runs PartyChanged and loads the open lines
                    // for the party.
                    ctrl_Party.Text = Convert.ToString(Dt.Rows[1]["PartyName"]);
                    ctrl_Party.EditValue = Convert.ToString(Dt.Rows[1]["PartyId"]);
                }
                else
                {
                    PartyChanged();
                }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Writes "S.No" in the indicator header cell and a 1-based serial number in each row
        /// indicator, so row handle 0 shows "1". Other indicator cells keep their default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    e.Info.DisplayText = "S.No";
                else
                if (e.Info.IsRowIndicator)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception EX) { DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        private void gvVoucher_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "PartyId")
                {
                }
            }
            catch (Exception EX) { }
        }
        /// <summary>
        /// Fills the header from popup data: table 0 is the header row, table 1 the voucher lines,
        /// table 2 earlier adjustments. The account, amount and party fields are filled only when
        /// the header has an AccountId and exactly one voucher line uses that account. If no line
        /// matches, CopyToDataTable throws and the message is shown.
        /// </summary>
        public void FillHeader(DataSet ds)
        {
            try
            {
                DataTable d = ds.Tables[0].Copy();
                DataTable dd = ds.Tables[1].Copy();
                AdjDocNo = ds.Tables[2].Copy();
                _AdjDocNo = "";
                // Builds the exclusion list for the open-line query; DocNos A1 and B2 give
                // "'A1','B2'" after the trailing comma is trimmed.
                foreach (DataRow r in AdjDocNo.Rows)
                {
                    _AdjDocNo = _AdjDocNo + "'" + SqlText(r["DocNo"].ToString()) + "',";
                }
                if (_AdjDocNo != "")
                    _AdjDocNo = _AdjDocNo.TrimEnd(',');
                else
                    _AdjDocNo = "''";
                ctrl_DocNo.Text = d.Rows[0]["DocSlNo"].ToString();
                ctrl_DocDate.Text = d.Rows[0]["DocDate"].ToString();
                ctrl_Remarks.Text = d.Rows[0]["DocRemarks"].ToString();
                if (Convert.ToString(d.Rows[0]["AccountId"]).Trim() != "")
                {
                    DataTable dtemp = dd.Select("AccountId='" + Convert.ToString(d.Rows[0]["AccountId"]) + "'").CopyToDataTable();
                    if (dtemp.Rows.Count == 1)
                    {
                        // Set again once the cost-centre list has been bound further down.
                        ctrl_Costcenter.EditValue = Convert.ToString(dtemp.Rows[0]["CostCenter"]);
                        ctrl_MainAccount.Tag = d.Rows[0]["AccountId"];
                        ctrl_MainAccount.Text = d.Rows[0]["AccountName"].ToString();
                        // The amount is shown as a positive value. Its text is also kept in Tag as
                        // the cap that gvVoucher_CellValueChanging checks when a row is ticked in
                        // popup mode.
                        ctrl_VoucherAmt.Text = Convert.ToString(Math.Abs(Convert.ToDouble(dtemp.Rows[0]["Amount"])));
                        ctrl_VoucherAmt.Tag = ctrl_VoucherAmt.Text;
                        // Keeps only lines that carry a party. The first of them supplies the
                        // account and party for the lookup query.
                        dd = dd.Select("PartyId is not null").CopyToDataTable();
                        // The first result gives the account and party with its currency, and the
                        // second gives the active cost centres for the lookup.
                        string sql = @"select 	                                           
	                                            t_account_master.AccountId , t_account_master.AccountName,
                                                t_party_master.PartyId, t_party_master.PartyName ,  t_party_master.CurrencyId 
                                            from 
	                                            t_account_master 
                                            join
	                                            t_party_master 
                                            on
	                                            t_account_master.AccountId = t_party_master.AccountId
                                            where 
	                                            t_account_master.AccountId = '" + SqlText(Convert.ToString(dd.Rows[0]["AccountId"])) + @"' 
	                                            and PartyId = '" + SqlText(Convert.ToString(dd.Rows[0]["PartyId"])) + @"'
                                            order by 
	                                            2; 
                                            select CostCentreId Id, CostCentreName Name from t_cost_centre_master where Active = 'Y';";
                        DataSet dsi = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sql);
                        ctrl_PartyAccount.Tag = dsi.Tables[0].Rows[0]["AccountId"];
                        ctrl_PartyAccount.Text = dsi.Tables[0].Rows[0]["AccountName"].ToString();
                        ctrl_Party.Properties.DataSource = dsi.Tables[0].Copy();
                        ctrl_Party.Properties.ValueMember = "PartyId";
                        ctrl_Party.Properties.DisplayMember = "PartyName";
                        ctrl_Party.Properties.Columns.Clear();
                        var colArea = ctrl_Party.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PartyId"));
                        var colName = ctrl_Party.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PartyName"));
                        // The currency caption and Tag take the party's CurrencyId; the caption
                        // shows the id, not a symbol.
                        lbl_Currecny.Tag = dsi.Tables[0].Rows[0]["CurrencyId"].ToString();
                        lbl_Currecny.Text = dsi.Tables[0].Rows[0]["CurrencyId"].ToString();
                        // Assigning the party fires PartyChanged. Because FlagPopup is already
                        // true, it skips the currency prompt, loads the open lines and pre-ticks
                        // those listed in AdjDocNo.
                        ctrl_Party.EditValue = dd.Rows[0]["PartyId"].ToString(); ;
                        ctrl_Costcenter.Properties.DataSource = dsi.Tables[1].Copy();
                        ctrl_Costcenter.Properties.ValueMember = "Id";
                        ctrl_Costcenter.Properties.DisplayMember = "Name";
                        ctrl_Costcenter.EditValue = dd.Rows[0]["CostCenter"];
                        // Locks every header field so only the grid's Select and AdjustAmount
                        // cells stay editable in popup mode.
                        ctrl_PartyAccount.Enabled = false;
                        ctrl_Party.Enabled = false;
                        ctrl_MainAccount.Enabled = false;
                        ctrl_Costcenter.Enabled = false;
                        lbl_Currecny.Enabled = false;
                        ctrl_DocNo.Enabled = false;
                        ctrl_DocDate.Enabled = false;
                        ctrl_Remarks.Enabled = false;
                    }
                }
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Sets the defaults and per-DocId settings, then wires the events. RegisterEvent must come
        /// before ModifyFrm, because ModifyFrm relies on the party EditValueChanged handler to load
        /// the grid.
        /// </summary>
        private void FormLoad()
        {
            lbl_Currecny.Visibility = LayoutVisibility.Always;

            ctrl_DocDate.DateTime = DateTime.Now.Date;
            // Each known DocId fixes three things: the side of the header account, the party type
            // used to filter parties, and the invoice DocIds whose open lines can be settled.
            if (DocId == "30000003")
            {
                HeaderAccountDrCr = "C";
                PartyType = "2";
                InvoiceDocId = "30000045";
            }
            else if (DocId == "30000002")
            {
                HeaderAccountDrCr = "D";
                PartyType = "1";
                InvoiceDocId = "30000027";

            }
            else if (DocId == "30000012")
            {
                HeaderAccountDrCr = "C";
                PartyType = "1";
                // A comma list, because this DocId's query uses "v.DocId in ({1})" rather than
                // equality.
                InvoiceDocId = "30000004,30000011,30000045,30000083";
                // For this DocId the lines are chosen by party account alone, so the party lookup
                // is hidden and the four extra header fields that Save writes are shown.
                lbl_Party.Visibility = LayoutVisibility.Never;
                layoutControlItem1.Visibility = LayoutVisibility.Always;
                layoutControlItem2.Visibility = LayoutVisibility.Always;
                layoutControlItem3.Visibility = LayoutVisibility.Always;
                layoutControlItem4.Visibility = LayoutVisibility.Always;
                BillDate.EditValue = DateTime.Now;
                ChequeDate.EditValue = DateTime.Now;

            }
            ctrl_DrCr.Text = HeaderAccountDrCr == "D" ? "Dr" : "Cr";
            // Starts in the base currency. PartyChanged or the double-click handlers may later
            // replace the symbol, id and rate.
            lbl_Currecny.Text = Reckoner.References.Current.BaseCurrSymbol;
            lbl_Currecny.Tag = Reckoner.References.Current.BaseCurrencyId;
            Ctrl_Currency.Text = Reckoner.References.Current.BaseCurrencyRate.ToString();
            RegisterEvent();
            if (Modify == true)
            {
                if (Modify == true)
                {
                    ModifyFrm();
                }
            }
        }

        /// <summary>
        /// Each call adds the handlers again, and FormLoad calls this once per InitControl call.
        /// </summary>
        private void RegisterEvent()
        {
            ctrl_MainAccount.ButtonClick += new ButtonPressedEventHandler(ctrl_MainAccount_ButtonClick);
            ctrl_PartyAccount.ButtonClick += new ButtonPressedEventHandler(ctrl_PartyAccount_ButtonClick);

            ctrl_Party.EditValueChanged += new EventHandler(ctrl_Party_EditValueChanged);
            gvVoucher.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvVoucher_CellValueChanging);
            gvVoucher.ValidateRow +=new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);

        }
        /// <summary>
        /// Picks the header account, limited to AccountType BN or CA. Cancel keeps the previous
        /// choice, and Tag carries the id that Save writes to the header and the first voucher
        /// line.
        /// </summary>
        private void ctrl_MainAccount_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                frmAccountPopup popup = new frmAccountPopup("", "", "", " and AccountType in('BN','CA')");
                popup.StartPosition = FormStartPosition.CenterParent;
                DialogResult RES = popup.ShowDialog();
                if (RES == DialogResult.Cancel)
                    return;
                ctrl_MainAccount.Text = popup.AccountName;
                ctrl_MainAccount.Tag = popup.AccountId;
                ctrl_DrCr.Text = HeaderAccountDrCr == "D" ? "Dr" : "Cr";
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Picks the account on the other side. DocId 30000012 limits the choice to AccountType TD,
        /// and other DocIds exclude BN and CA. The popup built first is always replaced by one of
        /// the two branches.
        /// </summary>
        private void ctrl_PartyAccount_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                frmAccountPopup popup = new frmAccountPopup("", "", "", " and AccountType  in('BN','CA')");
                if (DocId == "30000012")
                {
                    popup = new frmAccountPopup("", "", "", " and AccountType  in('TD')");
                }
                else
                {
                    popup = new frmAccountPopup("", "", "", " and AccountType not in('BN','CA')");
                }
                popup.StartPosition = FormStartPosition.CenterParent;
                DialogResult RES = popup.ShowDialog();
                if (RES == DialogResult.Cancel)
                    return;
                ctrl_PartyAccount.Text = popup.AccountName;
                ctrl_PartyAccount.Tag = popup.AccountId;
                // For party-based DocIds the party list is rebuilt and filtered to the chosen
                // account, in the same way as ModifyFrm. For 30000012 the open lines load straight
                // away from the account.
                if (DocId != "30000012")
                {
                    DataView dv = ReadJsonFile("entity_Party.json").DefaultView;
                    DataTable dt = dv.ToTable(true, "PartyId", "PartyName", "PartyType", "AccountId", "CurrencyId");
                    foreach (DataRow r in dt.Rows)
                    {
                        if (string.IsNullOrEmpty(Convert.ToString(r["AccountId"]))) r["AccountId"] = Convert.ToString(r["PartyType"]) == "1" ? "300" : Convert.ToString(r["PartyType"]) == "2" ? "400" : "401";
                    }
                    string strCondition = "AccountId='" + Convert.ToString(ctrl_PartyAccount.Tag) + "' and PartyType ='" + PartyType + "'";
                    dt = dt.Select(strCondition).Length > 0 ? dt.Select(strCondition).CopyToDataTable<DataRow>() : dt.Clone();


                    ctrl_Party.Properties.DataSource = dt;

                    ctrl_Party.Properties.ValueMember = "PartyId";
                    ctrl_Party.Properties.DisplayMember = "PartyName";
                    ctrl_Party.Properties.Columns.Clear();
                    var colArea = ctrl_Party.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PartyId"));
                    var colName = ctrl_Party.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PartyName"));
                }
                else
                {
                    PartyChanged();
                }

                // The cost-centre list is fetched only the first time, while the lookup has no
                // data source.
                if (ctrl_Costcenter.Properties.DataSource == null)
                {
                    string sql = "select CostCentreId Id, CostCentreName Name from t_cost_centre_master where Active = 'Y';";
                    DataSet ds = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sql);
                    ctrl_Costcenter.Properties.DataSource = ds.Tables[0];
                    ctrl_Costcenter.Properties.ValueMember = "Id";
                    ctrl_Costcenter.Properties.DisplayMember = "Name";
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Reads Template_path/Templates/Client/&lt;ClientId&gt;/Data/&lt;FileName&gt;, decodes it
        /// as UTF-8 and parses it into a DataTable. Any failure is rethrown as a plain Exception
        /// carrying only the original message, which the calling handlers show in a message box.
        /// </summary>
        private DataTable ReadJsonFile(string FileName)
        {
            try
            {

                byte[] data = System.IO.File.ReadAllBytes(System.IO.Path.Combine(Reckoner.References.Current.Template_path, "Templates", "Client", Reckoner.References.Current.ClientId, "Data", FileName));
                string json = Encoding.UTF8.GetString(data);
                return Reckoner.References.Current.ParseDataTableFromJson(json);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        private void ctrl_Party_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                PartyChanged();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Loads the open invoice lines for the current party or party account, after first
        /// settling the currency for party-based DocIds outside popup mode.
        /// </summary>
        private void PartyChanged()
        {
            if (FlagPopup == false)
            {
                if (DocId != "30000012")
                {
                    try
                    {
                        // The party's currency decides the rate. The base currency uses the base
                        // rate without a prompt; any other currency opens PopupCurrency, and
                        // cancelling there returns before the grid reloads. If the lookup has no
                        // current row, GetColumnValue gives null, and the empty catch lets the
                        // query below run with the currency unchanged.
                        if (Reckoner.References.Current.BaseCurrencyId == ctrl_Party.GetColumnValue("CurrencyId").ToString())
                        {
                            lbl_Currecny.Text = Reckoner.References.Current.BaseCurrSymbol;
                            lbl_Currecny.Tag = Reckoner.References.Current.BaseCurrencyId;
                            Ctrl_Currency.Text = Reckoner.References.Current.BaseCurrencyRate.ToString();
                        }
                        else
                        {
                            PopupCurrency popup = new PopupCurrency(ctrl_Party.GetColumnValue("CurrencyId").ToString(), "");
                            popup.StartPosition = FormStartPosition.CenterParent;
                            DialogResult RES = popup.ShowDialog();
                            if (RES == DialogResult.Cancel)
                                return;
                            lbl_Currecny.Text = popup.CurrencySymbol;
                            lbl_Currecny.Tag = popup.CurrencyId;
                            Ctrl_Currency.Text = popup.CurrencyRate;
                        }
                    }
                    catch (Exception ex) { }
                }
            }
            string sql = "";
            if (DocId == "30000012")
            {
                // Selects the voucher lines of the invoice DocIds on the chosen account that are
                // still open. Amount and AdjAmt are divided by the invoice's CurrencyRate. For
                // example, Amount -1180, AdjAmt 500 and rate 1 give Amount 1180, AdjAmt 500 and
                // PendingAmount 680; with rate 2 they give 590, 250 and 340. The three "where 1=2"
                // selects return empty tables that carry only the schemas Save fills.
                sql = @"
                    select v.DocId,
	                    v.DocNo , v.DocDate,TaxGroupName,TaxPartyName,v.DocSlNo , v.VchSeqNo , v.AccountId , v.AccountName ,v.Rate, DocumentAmount,abs(v.Amount/CurrencyRate) Amount,
                        ifnull(vAdjustment.AdjAmt/CurrencyRate,0) as AdjAmt, (abs(v.Amount/CurrencyRate) - ifnull(vAdjustment.AdjAmt/CurrencyRate,0)) as PendingAmount ,
                        'N' as 'Select', 0.000 as AdjustAmount, ifnull(AdjNo,0)MaxAdjNo ,v.DetNarration,CurrencyRate
                    from 
	                    (SELECT 
        `H`.`UnitId` AS `UnitId`,
        `H`.`DocId` AS `DocId`,
        `H`.`DocType` AS `DocType`,
        `H`.`DocNo` AS `DocNo`,
        `H`.`DocSlNo` AS `DocSlNo`,
        `H`.`DocDate` AS `DocDate`,
        `H`.`Status` AS `Status`,    
        `H`.`CurrencyId` AS `CurrencyId`,
        `H`.`CurrencyRate` AS `CurrencyRate`,
        `M`.`DocDesc` AS `DocDesc`,
        `V`.`VchSeqNo` AS `VchSeqNo`,
        `V`.`AccountId` AS `AccountId`,
        `A`.`AccountName` AS `AccountName`,
        `V`.`PartyId` AS `PartyId`,
        `P`.`PartyName` AS `PartyName`,
        `P`.`PartyGroupId` AS `PartyGroupId`,
        ABS((CASE
                    WHEN (IFNULL(`V`.`Amount`, 0) < 0) THEN IFNULL(`V`.`Amount`, 0)
                END)) AS `Credit`,
        ABS((CASE
                    WHEN (IFNULL(`V`.`Amount`, 0) > 0) THEN IFNULL(`V`.`Amount`, 0)
                END)) AS `Debit`,
        `V`.`Amount` AS `Amount`,
        `V`.`DetNarration` AS `DetNarration`,
        `A`.`AccountGroupId` AS `AccountGroupId`,
        `A`.`AccountType` AS `AccountType`,
        `A`.`AccountNature` AS `AccountNature`,
        TP.PartyName  TaxPartyName,
        TG.TaxGroupName  TaxGroupName,
        V.Rate,
        V.DocumentAmount
        
    FROM
        `t_doc_header` `H`
        JOIN `t_doc_voucher` `V` ON `H`.`DocNo` = `V`.`DocNo`
        JOIN `t_doc_master` `M` ON `H`.`UnitId` = `M`.`UnitId`
            AND `H`.`DocId` = `M`.`DocId`
            AND `H`.`DocType` = `M`.`DocType`
        JOIN `t_code_master` `cd_sts` ON `cd_sts`.`CodeId` = 'doc_status'
            AND `cd_sts`.`Active` = 'Y'
            AND `cd_sts`.`CodeValue` = `H`.`Status`
        JOIN `t_account_master` `A` ON `V`.`AccountId` = `A`.`AccountId`
        LEFT JOIN `t_party_master` `P` ON `V`.`PartyId` = `P`.`PartyId`
        LEFT JOIN `t_party_master` `TP` ON `V`.`GstnPartyId` = `TP`.`PartyId`
        LEFT JOIN `t_tax_group_header` `TG` ON `V`.`DetAttr10` = `TG`.`TaxGroupId`) v
                    left outer join
	                    (
	                    select 
		                    DocId, DocType, DocNo, DocEntNo, sum(AdjAmt) as AdjAmt, max(AdjNo) AdjNo 
	                    from 
		                    t_rec_pay_transaction  where   DocNo not in ({3})  
	                    group by 
		                    DocId, DocType, DocNo, DocEntNo 
	                    ) as vAdjustment
                     on 
	                    v.DocId = vAdjustment.DocId
	                    and v.DocNo = vAdjustment.DocNo
	                    and v.VchSeqNo = vAdjustment.DocEntNo
                    join 
	                    t_account_master
                    on 
	                    v.AccountId = t_account_master.AccountId
                    where
	                    v.DocId in ({1})
                        and v.AccountId = '{0}'
                        and v.Status='1'
                        and (abs(v.Amount) - ifnull(vAdjustment.AdjAmt,0)) > 0
                          ORDER by v.DocDate;
                     Select * from t_doc_header where 1=2;Select * from t_doc_voucher where 1=2;Select *,'' as DocName,'' as DocSlNo from t_rec_pay_transaction where 1=2;
                    ";
                // Only {0}, {1} and {3} occur in the query text, so the currency and the second
                // account argument are not used by it.
                sql = string.Format(sql, SqlText(Convert.ToString(ctrl_PartyAccount.Tag)), InvoiceDocId, lbl_Currecny.Tag.ToString(), _AdjDocNo, Convert.ToString(ctrl_PartyAccount.Tag));

            }
            else
            {
                // Same open-line selection from vIrVoucher, filtered by DocId equality and by the
                // chosen PartyId instead of the account.
                sql = @"
                    select v.DocId,
	                   DocDate, v.DocNo , v.DocSlNo , v.VchSeqNo , v.AccountId , abs(v.Amount/CurrencyRate) Amount,
                        ifnull(vAdjustment.AdjAmt/CurrencyRate,0) as AdjAmt, (abs(v.Amount/CurrencyRate) - ifnull(vAdjustment.AdjAmt/CurrencyRate,0)) as PendingAmount ,
                        'N' as 'Select', 0.000 as AdjustAmount, ifnull(AdjNo,0)MaxAdjNo ,v.DetNarration,CurrencyRate,PartyId,v.AccountName ,PartyName,v.CurrencyId,HeadAttr2 as VanNo,HeadAttr3
                    from 
	                    vIrVoucher v
                    left outer join
	                    (
	                    select 
		                    DocId, DocType, DocNo, DocEntNo, sum(AdjAmt) as AdjAmt, max(AdjNo) AdjNo 
	                    from 
		                    t_rec_pay_transaction  where   DocNo not in ({3})  
	                    group by 
		                    DocId, DocType, DocNo, DocEntNo 
	                    ) as vAdjustment
                     on 
	                    v.DocId = vAdjustment.DocId
	                    and v.DocNo = vAdjustment.DocNo
	                    and v.VchSeqNo = vAdjustment.DocEntNo
                    join 
	                    t_account_master
                    on 
	                    v.AccountId = t_account_master.AccountId
                    where
	                    v.DocId = '{1}'
                        and v.PartyId = '{0}'
                        and v.Status='1'
                        and (abs(v.Amount) - ifnull(vAdjustment.AdjAmt,0)) > 0;
                     Select * from t_doc_header where 1=2;Select * from t_doc_voucher where 1=2;Select *,'' as DocName,'' as DocSlNo from t_rec_pay_transaction where 1=2;
                    ";
                // If no party is selected, EditValue is null and ToString throws; the exception
                // reaches the caller, and ctrl_Party_EditValueChanged shows its message.
                sql = string.Format(sql, SqlText(ctrl_Party.EditValue.ToString()), InvoiceDocId, lbl_Currecny.Tag.ToString(), _AdjDocNo, Convert.ToString(ctrl_PartyAccount.Tag));
            }
            gcVoucher.DataSource = null;
            // The query returns four tables: the open lines, then the three empty templates.
            DsDetail = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sql);
            DtGridSrc = DsDetail.Tables[0].Copy();
            // In popup mode each earlier adjustment is copied onto every grid line with the same
            // DocNo and DocId, which is ticked with AdjustAmount equal to that adjusted amount.
            if (FlagPopup==true)
            {
                foreach (DataRow r1 in AdjDocNo.Rows)
                {
                    foreach (DataRow r in DtGridSrc.Rows)
                    {
                        if (r1["DocNo"].ToString() == r["DocNo"].ToString() && r1["DocId"].ToString() == r["DocId"].ToString())
                        {
                            r["AdjAmt"] = r1["AdjAmt"];
                            r["AdjAmt"] = r1["AdjAmt"];
                            r["AdjustAmount"] = decimal.Parse(r1["AdjAmt"].ToString());
                            r["Select"] = "Y";
                        }
                    }
                }
            }
            // Binding the fresh copy and calling PopulateColumns rebuilds the columns from this
            // query's schema; the key columns are then hidden.
            gcVoucher.DataSource = DtGridSrc;
            gvVoucher.PopulateColumns(DtGridSrc);
            gvVoucher.Columns["DocNo"].VisibleIndex = -1;
            gvVoucher.Columns["AccountId"].VisibleIndex = -1;
           gvVoucher.Columns["AccountName"].VisibleIndex = -1;
            gvVoucher.Columns["DocId"].VisibleIndex = -1;
            foreach (GridColumn dr in gvVoucher.Columns)
            {
                if (dr.ColumnType.Name == "Decimal")
                {
                    dr.DisplayFormat.FormatType = FormatType.Numeric;
                    dr.DisplayFormat.FormatString = "n2";
                }
            }
            // Shows the sum of PendingAmount, so 1234.5 appears as "1,234.500". With no rows the
            // label keeps its previous text.
            if (DtGridSrc.Rows.Count > 0)
                ctrl_TotalPending.Text = Convert.ToDouble(DtGridSrc.Compute("sum(PendingAmount)", "")).ToString("0,0.000");
            // Removing the first table shifts the three templates to indexes 0, 1 and 2, the order
            // Save relies on.
            DsDetail.Tables.RemoveAt(0);
            DsDetail.Tables[0].TableName = "Header";
            DsDetail.Tables[1].TableName = "Voucher";
            DsDetail.Tables[2].TableName = "t_rec_pay_transaction";
            // The query returns Select as the text 'N', so the check editor maps checked to "Y"
            // and unchecked to "N" rather than to booleans.
            RepositoryItemCheckEdit repositoryItemChkBookingRcpt = new RepositoryItemCheckEdit();
            repositoryItemChkBookingRcpt.AllowGrayed = false;
            repositoryItemChkBookingRcpt.ValueChecked = "Y";
            repositoryItemChkBookingRcpt.ValueUnchecked = "N";

            gcVoucher.RepositoryItems.Add(repositoryItemChkBookingRcpt);
            repositoryItemChkBookingRcpt.AccessibleName = "Select";
            gvVoucher.Columns["Select"].Caption = "Select";
            gvVoucher.Columns["Select"].ColumnEdit = repositoryItemChkBookingRcpt;
            gvVoucher.Columns["Select"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvVoucher.Columns["Select"].OptionsColumn.AllowEdit = true;

            RepositoryItemTextEdit button = new RepositoryItemTextEdit();
            button.AccessibleName = "AdjustAmount";
            gvVoucher.Columns["AdjustAmount"].ColumnEdit = button;
            gvVoucher.Columns["AdjustAmount"].Caption = "AdjustAmount";
            gvVoucher.Columns["AdjustAmount"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            button.Mask.MaskType = MaskType.RegEx;
            // Accepts only unsigned numbers with at most two decimals: "12.5" is accepted, while
            // "12.345" and "-3" cannot be typed.
            button.Mask.EditMask = "\\d*\\.?\\d{0,2}";
            gvVoucher.Columns["AdjustAmount"].UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gvVoucher.Columns["AdjustAmount"].OptionsColumn.AllowEdit = true;
            gcVoucher.RepositoryItems.Add(button);
            gvVoucher.Columns["AccountId"].Visible = gvVoucher.Columns["MaxAdjNo"].Visible = false;
            foreach (GridColumn dr in gvVoucher.Columns)
            {
                // Every column except Select and AdjustAmount becomes read-only.
                if (dr.FieldName == "AdjustAmount" || dr.FieldName == "Select") dr.OptionsColumn.AllowEdit = true;else dr.OptionsColumn.AllowEdit = false;
            }
            // Best-fit column widths are measured over at most the first 10 rows.
            gvVoucher.BestFitMaxRowCount = 10;
            gvVoucher.BestFitColumns(true);
        }

        /// <summary>
        /// Runs while a cell is being edited, before the new value is committed, so the handler
        /// writes values into the DataRow itself to get totals that include the edit. Afterwards
        /// the selected total is shown, and ctrl_VoucherAmt receives the same sum in default
        /// format, which Save parses.
        /// </summary>
        private void gvVoucher_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GridView View = (GridView)sender;
            DataTable Dt = null;
            double Sum = 0;

            if (e.Column.FieldName == "Select") { 
                // Ticking a row sets AdjustAmount to its full PendingAmount. In popup mode the
                // tick is first checked against the voucher amount kept in ctrl_VoucherAmt.Tag.
                if (e.Value.ToString() == "Y")
            {
                    Dt = ((System.Data.DataView)((DevExpress.XtraGrid.Views.Base.BaseView)this.gvVoucher).DataSource).ToTable();
                    Sum = Convert.ToDouble(Dt.Compute("sum(AdjustAmount)", ""));
                    if (FlagPopup==true)
                    {
                        // Example: cap 1000, already selected 700, pending 500. The total would be
                        // 1200 > 1000, so the user is asked; No sets the row to the remaining 300
                        // (0 if nothing remains), and Yes sets the full 500.
                        if (Sum + Convert.ToDouble(View.GetDataRow(e.RowHandle)["PendingAmount"]) > Convert.ToDouble(ctrl_VoucherAmt.Tag))
                        {
                            DialogResult res = DevExpress.XtraEditors.XtraMessageBox.Show("Adjusted Amount is greater then voucher amount..." + Environment.NewLine + "Do You Want to contniue..", "iReckoner", System.Windows.Forms.MessageBoxButtons.YesNo);
                            if (res == DialogResult.No)
                                View.GetDataRow(e.RowHandle)["AdjustAmount"] = (Convert.ToDouble(ctrl_VoucherAmt.Tag) - Sum <= 0 ? 0 : Convert.ToDouble(ctrl_VoucherAmt.Tag) - Sum);
                            else
                                View.GetDataRow(e.RowHandle)["AdjustAmount"] = View.GetDataRow(e.RowHandle)["PendingAmount"];
                        }
                        else
                            View.GetDataRow(e.RowHandle)["AdjustAmount"] = View.GetDataRow(e.RowHandle)["PendingAmount"];
                    }
                    else
                        View.GetDataRow(e.RowHandle)["AdjustAmount"] = View.GetDataRow(e.RowHandle)["PendingAmount"];
                    
                }
                else
                {
                    // Unticking clears the row's amount, so it drops out of the total and out of
                    // the rows Save settles.
                    View.GetDataRow(e.RowHandle)["AdjustAmount"] = 0;
                }
                Dt = ((System.Data.DataView)((DevExpress.XtraGrid.Views.Base.BaseView)this.gvVoucher).DataSource).ToTable();
                Sum = Convert.ToDouble(Dt.Compute("sum(AdjustAmount)", ""));
                ctrl_SelectedAmount.Text = Sum.ToString("0,0.000");
                ctrl_VoucherAmt.Text = Sum.ToString();
            }
            if (e.Column.FieldName == "AdjustAmount" && Convert.ToString(View.GetDataRow(e.RowHandle)["Select"]) == "Y")
            {
                if (e.Column.FieldName == "AdjustAmount")
                {
                    Dt = ((System.Data.DataView)((DevExpress.XtraGrid.Views.Base.BaseView)this.gvVoucher).DataSource).ToTable();
                    Sum = Convert.ToDouble(Dt.Compute("sum(AdjustAmount)", ""));
                        // The typed value goes straight into the row so the sum computed next
                        // already includes it.
                        View.GetDataRow(e.RowHandle)["AdjustAmount"] = e.Value;
                }
                Dt = ((System.Data.DataView)((DevExpress.XtraGrid.Views.Base.BaseView)this.gvVoucher).DataSource).ToTable();
                Sum = Convert.ToDouble(Dt.Compute("sum(AdjustAmount)", ""));
                ctrl_SelectedAmount.Text = Sum.ToString("0,0.000");
                ctrl_VoucherAmt.Text = Sum.ToString();
            }
            else if (e.Column.FieldName == "AdjustAmount" && Convert.ToString(View.GetDataRow(e.RowHandle)["Select"]) == "N")
            {

                if (e.Column.FieldName == "AdjustAmount")
                {
                    Dt = ((System.Data.DataView)((DevExpress.XtraGrid.Views.Base.BaseView)this.gvVoucher).DataSource).ToTable();
                    Sum = Convert.ToDouble(Dt.Compute("sum(AdjustAmount)", ""));
                        View.GetDataRow(e.RowHandle)["AdjustAmount"] = e.Value;
                        // Typing an amount into an unticked row ticks it, so the amount counts
                        // toward the total.
                        View.GetDataRow(e.RowHandle)["Select"] = "Y";
                }
                Dt = ((System.Data.DataView)((DevExpress.XtraGrid.Views.Base.BaseView)this.gvVoucher).DataSource).ToTable();
                Sum = Convert.ToDouble(Dt.Compute("sum(AdjustAmount)", ""));
                ctrl_SelectedAmount.Text = Sum.ToString("0,0.000");
                ctrl_VoucherAmt.Text = Sum.ToString();
            }
        }
        /// <summary>
        /// Blocks leaving a row whose AdjustAmount exceeds its PendingAmount and marks the
        /// AdjustAmount cell with an error. If either cell does not hold a boxed decimal, the cast
        /// throws and the empty catch leaves the row valid.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                GridView View = sender as GridView;
                DevExpress.XtraGrid.Columns.GridColumn col  = View.Columns["PendingAmount"];
                DevExpress.XtraGrid.Columns.GridColumn col1 = View.Columns["AdjustAmount"];
                decimal a= (decimal )View.GetRowCellValue(e.RowHandle, col);
                decimal b = (decimal)View.GetRowCellValue(e.RowHandle, col1);
                if (b > a)
                {
                    e.Valid = false;
                    // Attached only while a row is invalid, so the default invalid-row prompt is
                    // replaced by the column error; a valid row detaches it again.
                    gvVoucher.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView1_InvalidRowException);
                    View.SetColumnError(col1, "Adjust Amount can not be greater than PendingAmount");
                }
                else {
                    gvVoucher.InvalidRowException -= new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView1_InvalidRowException);
                    e.Valid = true;
                }
            }
            catch (Exception ex) { }
        }
        private void gridView1_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            try
            {
                // Ignore suppresses the grid's message box and keeps the row with its error shown.
                e.ExceptionMode = ExceptionMode.Ignore;
            }
            catch (Exception ex) { }
        }
        private void gvVoucher_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {

                DataView v = (DataView)((DevExpress.XtraGrid.Views.Base.BaseView)this.gvVoucher).DataSource;
                DataTable Dt = v.ToTable();
                double Sum = Convert.ToDouble(Dt.Compute("sum(AdjustAmount)", ""));
                ctrl_SelectedAmount.Text = Sum.ToString("0,0.000");
                ctrl_VoucherAmt.Text = Sum.ToString();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Fills the three template tables from the header editors and the ticked grid rows, then
        /// either hands them back (popup) or saves them. DsDetail must come from a prior grid load,
        /// and at least one row must have AdjustAmount above zero. Otherwise CopyToDataTable
        /// throws, its message is shown and nothing is saved.
        /// </summary>
        public void Save()
        {
            try
            {
                // Moving focus off the grid's current row ends the edit in progress, so a value
                // still being typed reaches DtGridSrc before it is read.
                gvVoucher.FocusedRowHandle = -1;
                // Clearing the templates first keeps rows from an earlier Save out of this one.
                DsDetail.Tables[0].Rows.Clear();
                DsDetail.Tables[1].Rows.Clear();
                DsDetail.Tables[2].Rows.Clear();
                DtHeader = DsDetail.Tables[0];
                DtHeader.TableName = "HEADER";
                DataRow drh = null;
                if (DtHeader.Rows.Count == 0)
                    drh = DtHeader.NewRow();
                else
                    drh = DtHeader.Rows[0];
                drh["UnitId"] = UnitId;
                drh["DocId"] = DocId;
                drh["DocType"] = "0000";
                // DocNo is written only when editing a known voucher outside popup mode; otherwise
                // it is left unset.
                if (!FlagPopup && !String.IsNullOrEmpty(DocNo)) drh["DocNo"] = DocNo;
                drh["DocSlNo"] = ctrl_DocNo.Text;
                if (DocId == "30000012")
                {
                    drh["BillNo"] = BillNo.Text;
                    drh["ChequeNo"] = ChequeNo.Text;
                    drh["ChequeDate"] = ChequeDate.EditValue;
                    drh["BillDate"] = BillDate.EditValue;
                }
                drh["DocDate"] = ctrl_DocDate.DateTime;
                drh["AccountId"] = ctrl_MainAccount.Tag.ToString();
                // The header is always stored in the base currency at rate 1; the line amounts
                // below are converted with the rate shown in Ctrl_Currency.
                drh["CurrencyId"] = Reckoner.References.Current.BaseCurrencyId;
                drh["CurrencyRate"] = "1.00";
                drh["CreatedBy"] = Reckoner.References.Current.UserId;
                drh["CreatedDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                drh["DocRemarks"] = ctrl_Remarks.Text.Trim();
                if (DtHeader.Rows.Count == 0)
                    DtHeader.Rows.Add(drh);

                DataTable Dstemp = DtGridSrc.Select("AdjustAmount > 0").CopyToDataTable();
                DataRow dr;

                // The header account line is always VchSeqNo 1.
                dr = DsDetail.Tables[1].NewRow();
                int id = 1;
                dr["UnitId"] = UnitId;
                dr["DocId"] = DocId;
                dr["DocType"] = DocType;
                dr["DetNarration"] = ctrl_Remarks.Text.Trim();
                dr["CreatedBy"] = Reckoner.References.Current.UserId;
                dr["CreatedDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                dr["ModifyBy"] = Reckoner.References.Current.UserId;
                dr["ModifyDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                dr["VchSeqNo"] = id;
                dr["AccountId"] = ctrl_MainAccount.Tag.ToString();
                // Voucher amount times rate, negated when the header side is Credit. For example,
                // 680 at rate 1 on side C gives -680, and 10 at rate 80 on side D gives 800.
                dr["Amount"] = decimal.Parse(Ctrl_Currency.Text) * decimal.Parse(ctrl_VoucherAmt.Text) * (decimal)(HeaderAccountDrCr == "C" ? -1 : 1);
                dr["CostCenter"] = Convert.ToString(ctrl_Costcenter.EditValue);
                // id stays 2 from here on, and every adjustment row below uses it as PredEntNo.
                id++;
                DsDetail.Tables[1].Rows.Add(dr);
                dr = null;
               
                // Settled lines are numbered from 2 in grid order, after the header line.
                int inc = 2;

                foreach (DataRow r in Dstemp.Rows)
                {
                    dr = DsDetail.Tables[1].NewRow();
                    dr["UnitId"] = UnitId;
                    dr["DocId"] = DocId;
                    dr["DocType"] = DocType;
                    // DocId 30000002 gives each line its own narration. The amount is rounded to a
                    // whole base-currency value, so 10.4 at rate 80 reads 832.
                    if(DocId== "30000002") dr["DetNarration"] = "Being Amount " + Math.Round(decimal.Parse(r["AdjustAmount"].ToString()) * decimal.Parse(Ctrl_Currency.Text), 0) + " Received  Against Bill No " + Convert.ToString(r["DocSlNo"]) + " From " + ctrl_Party.Text + " On Date " + DateTime.Now.ToString("dd-MMM-yyyy");
                    else
                        dr["DetNarration"] = "";

                    dr["CreatedBy"] = Reckoner.References.Current.UserId;
                    dr["CreatedDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                    dr["ModifyBy"] = Reckoner.References.Current.UserId;
                    dr["ModifyDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                    dr["VchSeqNo"] = inc;
                    // For 30000012 every line posts to the chosen party account without a party;
                    // otherwise each line keeps the invoice line's own account and party.
                    if (DocId == "30000012")
                    {
                        dr["AccountId"] =Convert.ToString(ctrl_PartyAccount.Tag);
                    }else
                    {

                        dr["AccountId"] = r["AccountId"];
                        dr["PartyId"] = r["PartyId"];
                    }
                    // Each settled invoice line carries the opposite side from the header. It is
                    // positive when the header side is Credit and negative otherwise, and it is scaled by the
                    // same rate, so the voucher balances when the lines sum to the voucher amount.
                    dr["Amount"] = decimal.Parse(Ctrl_Currency.Text) * decimal.Parse(r["AdjustAmount"].ToString()) * (decimal)(HeaderAccountDrCr == "C" ? 1 : -1);
                    dr["CostCenter"] = Convert.ToString(ctrl_Costcenter.EditValue);
                    
                    DsDetail.Tables[1].Rows.Add(dr);
                    inc++;
                    
                }
                // The total is rounded with Math.Round's default to-even rule, so 680.5 becomes
                // 680 and 681.5 becomes 682.
                string Detnar = " Being Amount " + Math.Round(decimal.Parse(Dstemp.Compute("sum(AdjustAmount)", "").ToString()) * decimal.Parse(Ctrl_Currency.Text), 0);

                if (DocId == "30000003")
                {
                    Detnar = Detnar + " Paid Against Bill No ";
                }
                else if (DocId == "30000002")
                {
                    Detnar = Detnar + " Received  Against Bill No ";
                }
                // One adjustment row per settled invoice line, linking the line (DocNo and
                // VchSeqNo as DocEntNo) to this voucher.
                int j = 1;

                foreach (DataRow r in Dstemp.Rows)
                {
                    dr = DsDetail.Tables[2].NewRow();
                    dr["UnitId"] = UnitId;
                    dr["DocId"] = r["DocId"];
                    dr["DocType"] = "0000";
                    dr["DocSlno"] = r["DocSlNo"];
                    dr["DocNo"] = r["DocNo"];
                    // Only InvoiceDocId 30000027 is named Sales Invoice; every other value,
                    // including the comma list, is named Purchase Invoice.
                    dr["DocName"] = InvoiceDocId == "30000027" ? "Sales Invoice" : "Purchase Invoice";
                    dr["DocEntNo"] = r["VchSeqNo"];
                    // Continues the invoice line's adjustment numbering, so a line whose highest
                    // AdjNo is 2 gets 3.
                    dr["AdjNo"] = Convert.ToInt32(r["MaxAdjNo"].ToString()) + 1;
                    dr["PredEntNo"] = id;
                    // Converts back to the invoice's stored units by multiplying by its
                    // CurrencyRate, so 340 at rate 2 records 680.
                    dr["AdjAmt"] = Convert.ToDecimal(r["AdjustAmount"])* Convert.ToDecimal(r["CurrencyRate"]);
                    dr["PredDocId"] = DocId;
                    // Appends the bill numbers as " B1", then " ,  B2", and so on.
                    Detnar = Detnar + ( j == 1 ? " " : " ,  " )  + Convert.ToString(r["DocSlNo"]) ;

                    DsDetail.Tables[2].Rows.Add(dr);
                    j++;
                }
                if (DocId == "30000003")
                {
                    Detnar = Detnar + " To " + ctrl_Party.Text + " On Date " + DateTime.Now.ToString("dd-MMM-yyyy");
                }
                else if (DocId == "30000002")
                {
                    Detnar = Detnar + " From " + ctrl_Party.Text + " On Date " + DateTime.Now.ToString("dd-MMM-yyyy");
                }
                // In popup mode the filled tables go back through PopupData unsaved, and the
                // combined narration is not applied.
                if (FlagPopup)
                {
                    PopupData = DsDetail;
                }
                else
                {
                    if (DocId == "30000003")
                    {
                        // Only DocId 30000003 takes the combined narration, written on the second
                        // voucher row, the first settled line. That row exists because at least
                        // one line was selected.
                        if (DsDetail.Tables[1] != null && DsDetail.Tables[1].Rows[1] != null) DsDetail.Tables[1].Rows[1]["DetNarration"] = Detnar;
                    }
                    // The returned text is split on '@': the first part becomes DocNo and the
                    // second part becomes the number shown, so "X@Y" sets DocNo X and shows Y.
                    string sav = Reckoner.References.Current.NodeService.SaveDocument(Reckoner.References.Current.Profileid, 1, DsDetail);
                    ctrl_DocNo.Text = sav.Split('@')[1];
                    DocNo = sav.Split('@')[0];
                    MessageBox.Show("Voucher generated successfully with DocNo[" + sav + "].");
                    // Reloads the open lines so the settled amounts drop out. When the party text
                    // is empty, as when the party lookup is hidden, the grid keeps its current
                    // rows.
                    if (ctrl_Party.Text != "")
                    {
                        PartyChanged();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Currency_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// Lets the user choose another currency and rate. With no party row the lookup value is
        /// unavailable, so the popup opens with an empty currency id; cancelling keeps the current
        /// currency.
        /// </summary>
        private void lbl_Currecny_DoubleClick(object sender, EventArgs e)
        {
            string cr = "";
            try
            {
                cr = ctrl_Party.GetColumnValue("CurrencyId").ToString();
            }
            catch (Exception ex)
            { }

            PopupCurrency popup = new PopupCurrency(cr, "");
            popup.StartPosition = FormStartPosition.CenterParent;
            DialogResult RES = popup.ShowDialog();
            if (RES == DialogResult.Cancel)
                return;
            lbl_Currecny.Text = popup.CurrencySymbol;
            lbl_Currecny.Tag = popup.CurrencyId;
            Ctrl_Currency.Text = popup.CurrencyRate;
        }

        /// <summary>
        /// Same currency choice as the caption double-click, opened from the rate label.
        /// </summary>
        private void Ctrl_Currency_DoubleClick(object sender, EventArgs e)
        {
            PopupCurrency popup = new PopupCurrency(ctrl_Party.GetColumnValue("CurrencyId").ToString(), "");
            popup.StartPosition = FormStartPosition.CenterParent;
            DialogResult RES = popup.ShowDialog();
            if (RES == DialogResult.Cancel)
                return;
            lbl_Currecny.Text = popup.CurrencySymbol;
            lbl_Currecny.Tag = popup.CurrencyId;
            Ctrl_Currency.Text = popup.CurrencyRate;
        }
        
        /// <summary>
        /// Posts the saved voucher (the form's Post while Bill Wise is ticked).
        /// </summary>
        internal void PostDocument()
        {
            // Posts only once DocNo is known, either from a successful Save or from the DocNo
            // passed to InitControl.
            if (DocNo != "") Commfunc.PostDocument(UnitId, DocId, DocType, DocNo, ctrl_DocDate.DateTime, true);
        }

        /// <summary>
        /// Clears the header editors and their Tags. The grid, DocNo and DsDetail keep their
        /// current contents.
        /// </summary>
        internal void ReSet()
        {
            try
            {
                ctrl_PartyAccount.Text = "";
                ctrl_PartyAccount.Tag = "";
                ctrl_MainAccount.Text = "";
                ctrl_MainAccount.Tag = "";
                ctrl_Party.Text = "";
                ctrl_Party.Tag = "";
                ctrl_Costcenter.Text = "";
                ctrl_Costcenter.Tag = "";
                ctrl_DocNo.Text = "";
                ctrl_DocNo.Tag = "";
                ctrl_DocDate.Text = "";
                ctrl_DocDate.Tag = "";
                ctrl_VoucherAmt.Text = "";
                ctrl_VoucherAmt.Tag = "";
                ctrl_Remarks.Text = "";
                ctrl_Remarks.Tag = "";
                ctrl_Costcenter.Text = "";
                ctrl_Costcenter.Tag = "";

            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Refresh reloads the open lines without the currency step. The 30000012 branch runs the
        /// same account-based query as PartyChanged, and the other branch drops the party filter,
        /// so it lists every open line of InvoiceDocId.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            string sql = "";
                if (DocId == "30000012")
                {
                sql = @"
                    select v.DocId,
	                    v.DocNo , v.DocDate,TaxGroupName,TaxPartyName,v.DocSlNo , v.VchSeqNo , v.AccountId , v.AccountName ,v.Rate, DocumentAmount,abs(v.Amount/CurrencyRate) Amount,
                        ifnull(vAdjustment.AdjAmt/CurrencyRate,0) as AdjAmt, (abs(v.Amount/CurrencyRate) - ifnull(vAdjustment.AdjAmt/CurrencyRate,0)) as PendingAmount ,
                        'N' as 'Select', 0.000 as AdjustAmount, ifnull(AdjNo,0)MaxAdjNo ,v.DetNarration,CurrencyRate
                    from 
	                    (SELECT 
        `H`.`UnitId` AS `UnitId`,
        `H`.`DocId` AS `DocId`,
        `H`.`DocType` AS `DocType`,
        `H`.`DocNo` AS `DocNo`,
        `H`.`DocSlNo` AS `DocSlNo`,
        `H`.`DocDate` AS `DocDate`,
        `H`.`Status` AS `Status`,    
        `H`.`CurrencyId` AS `CurrencyId`,
        `H`.`CurrencyRate` AS `CurrencyRate`,
        `M`.`DocDesc` AS `DocDesc`,
        `V`.`VchSeqNo` AS `VchSeqNo`,
        `V`.`AccountId` AS `AccountId`,
        `A`.`AccountName` AS `AccountName`,
        `V`.`PartyId` AS `PartyId`,
        `P`.`PartyName` AS `PartyName`,
        `P`.`PartyGroupId` AS `PartyGroupId`,
        ABS((CASE
                    WHEN (IFNULL(`V`.`Amount`, 0) < 0) THEN IFNULL(`V`.`Amount`, 0)
                END)) AS `Credit`,
        ABS((CASE
                    WHEN (IFNULL(`V`.`Amount`, 0) > 0) THEN IFNULL(`V`.`Amount`, 0)
                END)) AS `Debit`,
        `V`.`Amount` AS `Amount`,
        `V`.`DetNarration` AS `DetNarration`,
        `A`.`AccountGroupId` AS `AccountGroupId`,
        `A`.`AccountType` AS `AccountType`,
        `A`.`AccountNature` AS `AccountNature`,
        TP.PartyName  TaxPartyName,
        TG.TaxGroupName  TaxGroupName,
        V.Rate,
        V.DocumentAmount
        
    FROM
        `t_doc_header` `H`
        JOIN `t_doc_voucher` `V` ON `H`.`DocNo` = `V`.`DocNo`
        JOIN `t_doc_master` `M` ON `H`.`UnitId` = `M`.`UnitId`
            AND `H`.`DocId` = `M`.`DocId`
            AND `H`.`DocType` = `M`.`DocType`
        JOIN `t_code_master` `cd_sts` ON `cd_sts`.`CodeId` = 'doc_status'
            AND `cd_sts`.`Active` = 'Y'
            AND `cd_sts`.`CodeValue` = `H`.`Status`
        JOIN `t_account_master` `A` ON `V`.`AccountId` = `A`.`AccountId`
        LEFT JOIN `t_party_master` `P` ON `V`.`PartyId` = `P`.`PartyId`
        LEFT JOIN `t_party_master` `TP` ON `V`.`GstnPartyId` = `TP`.`PartyId`
        LEFT JOIN `t_tax_group_header` `TG` ON `V`.`DetAttr10` = `TG`.`TaxGroupId`) v
                    left outer join
	                    (
	                    select 
		                    DocId, DocType, DocNo, DocEntNo, sum(AdjAmt) as AdjAmt, max(AdjNo) AdjNo 
	                    from 
		                    t_rec_pay_transaction  where   DocNo not in ({3})  
	                    group by 
		                    DocId, DocType, DocNo, DocEntNo 
	                    ) as vAdjustment
                     on 
	                    v.DocId = vAdjustment.DocId
	                    and v.DocNo = vAdjustment.DocNo
	                    and v.VchSeqNo = vAdjustment.DocEntNo
                    join 
	                    t_account_master
                    on 
	                    v.AccountId = t_account_master.AccountId
                    where
	                    v.DocId in ({1})
                        and v.AccountId = '{0}'
                        and v.Status='1'
                        and (abs(v.Amount) - ifnull(vAdjustment.AdjAmt,0)) > 0
                          ORDER by v.DocDate;
                     Select * from t_doc_header where 1=2;Select * from t_doc_voucher where 1=2;Select *,'' as DocName,'' as DocSlNo from t_rec_pay_transaction where 1=2;
                    ";
                sql = string.Format(sql, SqlText(Convert.ToString(ctrl_PartyAccount.Tag)), InvoiceDocId, lbl_Currecny.Tag.ToString(), _AdjDocNo,Convert.ToString(ctrl_PartyAccount.Tag));

            }
            else
            {
                sql = @"
                    select DocDate,v.DocId,
	                    v.DocNo , v.DocSlNo , v.VchSeqNo , v.AccountId ,  abs(v.Amount/CurrencyRate) Amount,
                        ifnull(vAdjustment.AdjAmt/CurrencyRate,0) as AdjAmt, (abs(v.Amount/CurrencyRate) - ifnull(vAdjustment.AdjAmt/CurrencyRate,0)) as PendingAmount ,
                        'N' as 'Select', 0.000 as AdjustAmount, ifnull(AdjNo,0)MaxAdjNo ,v.DetNarration,CurrencyRate,PartyId,v.AccountName ,PartyName,v.CurrencyId,HeadAttr2 as VanNo,HeadAttr3
                    from 
	                    vIrVoucher v
                    left outer join
	                    (
	                    select 
		                    DocId, DocType, DocNo, DocEntNo, sum(AdjAmt) as AdjAmt, max(AdjNo) AdjNo 
	                    from 
		                    t_rec_pay_transaction  where   DocNo not in ({3})  
	                    group by 
		                    DocId, DocType, DocNo, DocEntNo 
	                    ) as vAdjustment
                     on 
	                    v.DocId = vAdjustment.DocId
	                    and v.DocNo = vAdjustment.DocNo
	                    and v.VchSeqNo = vAdjustment.DocEntNo
                    join 
	                    t_account_master
                    on 
	                    v.AccountId = t_account_master.AccountId
                    where
	                    v.DocId = '{1}'
                       
                        and v.Status='1'
                        and (abs(v.Amount) - ifnull(vAdjustment.AdjAmt,0)) > 0;
                     Select * from t_doc_header where 1=2;Select * from t_doc_voucher where 1=2;Select *,'' as DocName,'' as DocSlNo from t_rec_pay_transaction where 1=2;
                    ";
                // {0} is passed empty because this query has no party condition.
                sql = string.Format(sql, "", InvoiceDocId, lbl_Currecny.Tag.ToString(), _AdjDocNo, Convert.ToString(ctrl_PartyAccount.Tag));
            }
            gcVoucher.DataSource = null;
            DsDetail = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sql);
            DtGridSrc = DsDetail.Tables[0].Copy();
            // Pre-ticks popup adjustments exactly as PartyChanged does.
            if (FlagPopup == true)
            {
                foreach (DataRow r1 in AdjDocNo.Rows)
                {
                    foreach (DataRow r in DtGridSrc.Rows)
                    {
                        if (r1["DocNo"].ToString() == r["DocNo"].ToString() && r1["DocId"].ToString() == r["DocId"].ToString())
                        {
                            r["AdjAmt"] = r1["AdjAmt"];
                            r["AdjAmt"] = r1["AdjAmt"];
                            r["AdjustAmount"] = decimal.Parse(r1["AdjAmt"].ToString());
                            r["Select"] = "Y";
                        }
                    }
                }
            }
            gcVoucher.DataSource = DtGridSrc;
            gvVoucher.PopulateColumns(DtGridSrc);
            gvVoucher.Columns["DocNo"].VisibleIndex = -1;
            gvVoucher.Columns["AccountId"].VisibleIndex = -1;
            // Hides PartyId and CurrencyId when this query's schema includes them; AccountName
            // stays visible here.
            if (gvVoucher.Columns["PartyId"] != null)
                gvVoucher.Columns["PartyId"].VisibleIndex = -1;
            gvVoucher.Columns["DocId"].VisibleIndex = -1;
            if (gvVoucher.Columns["CurrencyId"] != null)
                gvVoucher.Columns["CurrencyId"].VisibleIndex = -1;
            foreach (GridColumn dr in gvVoucher.Columns)
            {
                if (dr.ColumnType.Name == "Decimal")
                {
                    dr.DisplayFormat.FormatType = FormatType.Numeric;
                    dr.DisplayFormat.FormatString = "n2";
                }
            }
            if (DtGridSrc.Rows.Count > 0)
                ctrl_TotalPending.Text = Convert.ToDouble(DtGridSrc.Compute("sum(PendingAmount)", "")).ToString("0,0.000");
            DsDetail.Tables.RemoveAt(0);
            DsDetail.Tables[0].TableName = "Header";
            DsDetail.Tables[1].TableName = "Voucher";
            DsDetail.Tables[2].TableName = "t_rec_pay_transaction";
            RepositoryItemCheckEdit repositoryItemChkBookingRcpt = new RepositoryItemCheckEdit();
            repositoryItemChkBookingRcpt.AllowGrayed = false;
            repositoryItemChkBookingRcpt.ValueChecked = "Y";
            repositoryItemChkBookingRcpt.ValueUnchecked = "N";

            gcVoucher.RepositoryItems.Add(repositoryItemChkBookingRcpt);
            repositoryItemChkBookingRcpt.AccessibleName = "Select";
            gvVoucher.Columns["Select"].Caption = "Select";
            gvVoucher.Columns["Select"].ColumnEdit = repositoryItemChkBookingRcpt;
            gvVoucher.Columns["Select"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvVoucher.Columns["Select"].OptionsColumn.AllowEdit = true;

            RepositoryItemTextEdit button = new RepositoryItemTextEdit();
            button.AccessibleName = "AdjustAmount";
            gvVoucher.Columns["AdjustAmount"].ColumnEdit = button;
            gvVoucher.Columns["AdjustAmount"].Caption = "AdjustAmount";
            gvVoucher.Columns["AdjustAmount"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            button.Mask.MaskType = MaskType.RegEx;
            button.Mask.EditMask = "\\d*\\.?\\d{0,2}";
            gvVoucher.Columns["AdjustAmount"].UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gvVoucher.Columns["AdjustAmount"].OptionsColumn.AllowEdit = true;
            gcVoucher.RepositoryItems.Add(button);
            gvVoucher.Columns["AccountId"].Visible = gvVoucher.Columns["MaxAdjNo"].Visible = false;
            foreach (GridColumn dr in gvVoucher.Columns)
            {
                if (dr.FieldName == "AdjustAmount" || dr.FieldName == "Select") dr.OptionsColumn.AllowEdit = true; else dr.OptionsColumn.AllowEdit = false;
            }
            gvVoucher.BestFitMaxRowCount = 10;
            gvVoucher.BestFitColumns(true);
        }
    }
}
