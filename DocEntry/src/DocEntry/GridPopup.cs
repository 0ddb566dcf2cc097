/*
 * A small pick-one-row dialog: a read-only grid with OK and Cancel, plus several variants built on
 * it. Each variant fills the grid through Bind, often from a Select query, and overrides Accept to
 * check the focused row and copy its values into public fields. OK, a double click and Enter all
 * run OnOk. OnOk sets DialogResult to OK only when Accept returns true. An exception thrown by
 * Accept is shown in a message box and leaves the dialog open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DocEntry
{
    /// <summary>
    /// Shared frame of the small pick-one-row dialogs of document entry: a read-only grid, OK and
    /// Cancel; a double click or Enter is OK. OK leaves the focused row in SelectedRow.
    /// </summary>
    public class GridPopup : XtraForm
    {
        protected GridControl gridControl1 = new GridControl();
        protected GridView gridView1 = new GridView();
        /// <summary>
        /// Right-to-left flow puts the first control added at the right edge. Controls that
        /// variants add later line up to the left of OK.
        /// </summary>
        protected FlowLayoutPanel pnlBottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
        /// <summary>
        /// Holds the focused row from the last OK attempt. It is set even when Accept then refuses
        /// the row.
        /// </summary>
        public DataRow SelectedRow;

        public GridPopup()
        {
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.DoubleClick += (s, e) => OnOk();
            // Handled stops the grid from also acting on Enter once OK has run.
            gridView1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; OnOk(); } };
            gridControl1.Dock = DockStyle.Fill;
            // Only Cancel carries a DialogResult, so it closes the form by itself. OK closes the
            // form only through OnOk.
            SimpleButton btnCancel = new SimpleButton { Text = "Cancel", Width = 80, DialogResult = DialogResult.Cancel }, btnOk = new SimpleButton { Text = "OK", Width = 80 };
            btnOk.Click += (s, e) => OnOk();
            pnlBottom.Controls.AddRange(new Control[] { btnCancel, btnOk });
            // The panel is added last, so it is docked first and takes the bottom strip; the grid
            // fills what is left.
            Controls.Add(gridControl1);
            Controls.Add(pnlBottom);
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(520, 360);
        }

        /// <summary>
        /// Columns are regenerated from the bound table, so each variant shows whatever columns its
        /// query returns.
        /// </summary>
        protected void Bind(DataTable dt)
        {
            gridControl1.DataSource = dt;
            gridView1.PopulateColumns();
            gridView1.BestFitColumns();
        }

        /// <summary>
        /// Runs the SQL on the current profile and returns only the first result set.
        /// </summary>
        protected static DataTable Select(string Sql)
        {
            return Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, Sql).Tables[0];
        }

        /// <summary>
        /// Takes the focused row; a subclass checks or copies it and returns false to stay open.
        /// </summary>
        protected virtual bool Accept(DataRow dr) { return dr != null; }

        void OnOk()
        {
            try
            {
                SelectedRow = gridView1.GetFocusedDataRow();
                if (!Accept(SelectedRow)) return;
                // Setting DialogResult on a modal form closes it.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
    }

    /// <summary>
    /// Currency and rate of a document: the currencies, the chosen one first, and its rate.
    /// </summary>
    public class PopupCurrency : GridPopup
    {
        public string CurrencyId = "", CurrencySymbol = "", CurrencyRate = "";
        TextEdit txtRate = new TextEdit { Width = 100 };

        public PopupCurrency(string pCurrencyId, string pRate)
        {
            Text = "Currency";
            pnlBottom.Controls.Add(txtRate);
            pnlBottom.Controls.Add(new LabelControl { Text = "Rate" });
            DataTable dt = Select("select CurrencyId, CurrencySymbol, CurrencyName, ShortName from t_currency_master;");
            // Newest rate first, so the first match for a currency is its latest rate.
            DataTable dtRate = Select("select CurrencyId, CurrencyRate, EffectiveDate from t_currency_rate_defn order by EffectiveDate desc;");
            Bind(dt);
            for (int i = 0; i < dt.Rows.Count; i++)
                if (Convert.ToString(dt.Rows[i]["CurrencyId"]) == pCurrencyId) gridView1.FocusedRowHandle = gridView1.GetRowHandle(i);
            // Selects the chosen currency's rates as strings, with apostrophes doubled to keep the
            // id inside the filter literal.
            DataRow[] rates = dtRate.Select("Convert(CurrencyId, System.String) = '" + (pCurrencyId ?? "").Replace("'", "''") + "'");
            // A passed rate wins, then the latest stored rate, then "1.00". For example, an empty
            // pRate and a newest stored rate of 82.5 give "82.5".
            txtRate.Text = !string.IsNullOrEmpty(pRate) ? pRate : rates.Length > 0 ? Convert.ToString(rates[0]["CurrencyRate"]) : "1.00";
        }

        protected override bool Accept(DataRow dr)
        {
            decimal rate;
            if (dr == null) return false;
            // A blank, non-numeric, zero or negative rate throws, and OnOk shows this message
            // while the dialog stays open.
            if (!decimal.TryParse(txtRate.Text, out rate) || rate <= 0) throw new Exception("Please Enter Currency Rate...");
            CurrencyId = Convert.ToString(dr["CurrencyId"]);
            // A blank symbol falls back to the currency's ShortName.
            CurrencySymbol = Convert.ToString(dr["CurrencySymbol"]).Trim() != "" ? Convert.ToString(dr["CurrencySymbol"]) : Convert.ToString(dr["ShortName"]);
            CurrencyRate = rate.ToString();
            return true;
        }
    }

    /// <summary>
    /// Account picker of the vouchers; the condition narrows the accounts (e.g. bank and cash).
    /// The header account of a voucher: the parties of its type for the customer and supplier
    /// vouchers (30000029, 30000048), the cash and bank accounts otherwise.
    /// </summary>
    public class frmAccountPopup : GridPopup
    {
        public string AccountId = "", AccountName = "", PartyId = "";

        /// <summary>
        /// Only the customer and supplier vouchers pass on the party type. Every other DocId gets
        /// an empty party type and so the bank-and-cash account query.
        /// </summary>
        public frmAccountPopup(string pUnitId, string pDocId, string pPartyType)
            : this(pUnitId, pDocId, pDocId == "30000029" || pDocId == "30000048" ? pPartyType : "", " and AccountType in('BN','CA')") { }

        public frmAccountPopup(string pUnitId, string pDocId, string pPartyType, string Condition)
        {
            Text = "Account";
            DataTable dt;
            // With a party type, parties are listed and the Condition argument is not applied.
            if (!string.IsNullOrEmpty(pPartyType))
            {
                dt = Select("select t_party_master.PartyId, t_party_master.PartyName AccountName, t_party_master.PartyType, t_account_master.AccountId from t_party_master left join t_account_master on t_account_master.AccountId = t_party_master.AccountId;");
                // The party type filter runs on the fetched table rather than in SQL.
                dt.DefaultView.RowFilter = "Convert(PartyType, System.String) = '" + pPartyType.Replace("'", "''") + "'";
                dt = dt.DefaultView.ToTable();
            }
            else
                dt = Select("select AccountId, AccountName, AccountType, DrCrType from t_account_master where 1=1 " + Condition + ";");
            Bind(dt);
        }

        protected override bool Accept(DataRow dr)
        {
            if (dr == null) return false;
            AccountId = Convert.ToString(dr["AccountId"]);
            AccountName = Convert.ToString(dr["AccountName"]);
            // Only the party query has a PartyId column, so plain account picks leave PartyId
            // empty.
            PartyId = dr.Table.Columns.Contains("PartyId") ? Convert.ToString(dr["PartyId"]) : "";
            return true;
        }
    }

    /// <summary>
    /// Choice among several successor document types (GenerateDoc pre-query rows, column ID).
    /// </summary>
    public class FrmGenerateDocType : GridPopup
    {
        public string DocId = "";

        public FrmGenerateDocType(DataTable dt)
        {
            Text = "Generate Document";
            Bind(dt);
        }

        protected override bool Accept(DataRow dr)
        {
            if (dr == null) return false;
            // The caller's table must have an ID column; a missing column throws and is reported
            // by OnOk.
            DocId = Convert.ToString(dr["ID"]);
            return true;
        }
    }

    /// <summary>
    /// Choice among the promotions that apply to an item line.
    /// </summary>
    public class iReckPromotionSelection : GridPopup
    {
        /// <summary>
        /// No Accept override here, so any focused row is accepted and the caller reads it from
        /// SelectedRow.
        /// </summary>
        public iReckPromotionSelection(DataTable dt, string ItemName)
        {
            Text = "Promotions : " + ItemName;
            Bind(dt);
        }
    }

    /// <summary>
    /// Details of a party or warehouse of the document header.
    /// </summary>
    public class ireckShowInfo : GridPopup
    {
        public ireckShowInfo(string DocId, string Name, string Id, string DocType)
        {
            Text = Name;
            DataTable dt = new FrmEntity().ReadJsonFile("entity_Party.json");
            // Keeps only the party whose PartyId, compared as a string, equals Id.
            dt.DefaultView.RowFilter = "Convert(PartyId, System.String) = '" + Id.Replace("'", "''") + "'";
            DataTable dtInfo = new DataTable();
            dtInfo.Columns.Add("Field"); dtInfo.Columns.Add("Value");
            // Turns each matching party row into one Field/Value line per column, so a single
            // party reads as a vertical list.
            foreach (DataRowView drv in dt.DefaultView)
                foreach (DataColumn dc in dt.Columns)
                    dtInfo.Rows.Add(dc.ColumnName, Convert.ToString(drv[dc.ColumnName]));
            Bind(dtInfo);
        }
    }
}
