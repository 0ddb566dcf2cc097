/*
 * Pulls sales invoices, sales returns, purchase invoices, items, customers or suppliers from
 * Current.NodeService into check-mark grids, compares the ticked rows with the local database, and
 * writes the new or changed ones back. Control runs in three button steps: pull, validate, upload.
 * The fields selection, dt, dtnew, dtdetail, detailupdate, detailvalidate and Final carry state
 * from one handler to the next, so each step depends on the one before it. Only two client ids get
 * a pull, and each has its own set of service methods. Sales invoices alone get detail and voucher
 * grids, an amount check and DocNo renumbering.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Reckoner.References;
using Reckoner.References.Common;
using DocEntry;
using DevExpress.XtraSplashScreen;

namespace iReckoner.Common
{
    public partial class ApiUpdate : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Holds the check-mark selection of gridView1. It is replaced on every pull and is null
        /// until the first pull.
        /// </summary>
        GridChekMarkSelection selection = null;
        /// <summary>
        /// Result of the last validation: the selected rows found new or changed. It is cleared
        /// again at upload.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Local header rows whose totals differ from the pulled copy. Upload deletes these by
        /// DocNo before inserting.
        /// </summary>
        DataTable dtnew = new DataTable();
        /// <summary>
        /// Holds exactly one table while a save runs. Each save branch adds it and removes it by
        /// name.
        /// </summary>
        DataSet Final = new DataSet();
        /// <summary>
        /// Passed as the last argument of every SaveGridMaster call for items, customers and
        /// suppliers, for both clients; no handler in this form assigns it.
        /// </summary>
        bool isUpdate = false;
        /// <summary>
        /// Detail rows from the last sales invoice pull, with DocNo and ItemSeqNo already
        /// rewritten.
        /// </summary>
        DataTable dtdetail = new DataTable();
        /// <summary>
        /// Detail rows that belong to the headers kept in dt by the last sales invoice validation.
        /// The CalculatedAmount, VoucherAmount and VoucherTaxAmount sums are taken from it, and
        /// detailvalidate is filtered from it.
        /// </summary>
        DataTable detailupdate = new DataTable();
        /// <summary>
        /// Detail rows of the headers that passed the amount check. They are renumbered with the
        /// headers and shown in the detail grid.
        /// </summary>
        DataTable detailvalidate = new DataTable();

        /// <summary>
        /// The control tree comes from InitializeComponent; which controls are visible is decided
        /// later, in ApiUpdate_Load and Entity_EditValueChanged.
        /// </summary>
        public ApiUpdate()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a single-quoted SQL
        /// literal. For example, O'Neil becomes O''Neil and a\b becomes a\\b. Null and DBNull
        /// become an empty string through Convert.ToString.
        /// </summary>
        private static string SqlValue(object value)
        {
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Appends one line to the client's log file. Any failure, such as a missing folder, is
        /// swallowed so that logging never interrupts validation.
        /// </summary>
        public static void WriteLogFail(string ex, string ProfileId)
        {
            // sw is declared outside the try block, but the using statement below both assigns and
            // disposes it, so the writer is closed even if WriteLine throws.
            StreamWriter sw = null;
            try
            {
                string templocation = System.IO.Path.GetTempPath();
                // The log folder is found by replacing "temp" or "Temp" in the system temp path.
                // For example, ...\Local\Temp\ becomes ...\Local\Ellalix\iR\.
                string IrTempfolder = templocation.Replace(@"temp", @"Ellalix\Ir").Replace(@"Temp", @"Ellalix\iR");
                // Each client id gets its own folder under Templates\Client, so log lines from one
                // client never land in another client's file.
                string clientLogPath = IrTempfolder + @"Templates\Client\" + Current.ClientId + @"\kikubooLog\mylogfile.txt";
                // The log file must sit in an existing cyvalioLog folder; StreamWriter creates the
                // file but not the folder.
                using (sw = new StreamWriter(clientLogPath, true))
                {

                    // The writer was opened with append set to true, so each call adds one line
                    // after the earlier entries and keeps them.
                    sw.WriteLine(ex);
                    sw.Flush();
                    // Close runs before the using block ends; the Dispose that follows at the end
                    // of the block has no further effect on a closed writer.
                    sw.Close();
                }

            }
            catch (Exception ex1)
            {

            }

        }
        /// <summary>
        /// The upload and validate buttons, the date pickers, the detail and voucher tabs and the
        /// log button stay hidden until an entity is chosen and data is pulled.
        /// </summary>
        private void ApiUpdate_Load(object sender, EventArgs e)
        {
            // layoutControlItem1 is shown and hidden together with simpleButton1, the upload
            // button, and layoutControlItem4 together with simpleButton3, the validate button.
            // Here both layout items and both buttons are hidden.
            layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            simpleButton1.Visible = false;
            layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            simpleButton3.Visible = false;
            // layoutControlItem5 and layoutControlItem6 are the items that Entity_EditValueChanged
            // shows only for the three dated entities.
            layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The detail and voucher tabs are shown again only when Sales Invoice is chosen. Until
            // then the first tab carries the Master caption that master entities use.
            tabpage_detaildata.PageVisible = false;
            tabpage_voucherdata.PageVisible = false;
            tabpage_headerdata.Text = "Master";
            lbl_btnViewLog.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The group-by panel is switched off on all three grids, so users cannot regroup rows.
            // Upload reads the rows through view row handles.
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView3.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// Refresh pulls the chosen entity from the service into the grids and shows only the
        /// Validate button. Upload appears only after validation.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // All three grids are unbound before any check runs. A rejected or failed pull
            // therefore leaves them empty instead of showing the previous entity's rows.
            gridControl1.DataSource = null;
            gridControl1.RefreshDataSource();

            gridControl2.DataSource = null;
            gridControl2.RefreshDataSource();

            gridControl3.DataSource = null;
            gridControl3.RefreshDataSource();

            // Only these two client ids do anything past clearing the grids; any other client sees
            // empty grids.
            if (Current.ClientId == "92000089" || Current.ClientId == "00000089")
            {
                // A pull always resets the buttons to show validate and hide upload. Any earlier
                // validation has to be run again before uploading.
                layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                simpleButton3.Visible = true;
                layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                simpleButton1.Visible = false;

                try
                {
                    // The wait cursor and splash form are opened inside the try block, so the
                    // finally block below closes them on every exit.
                    Cursor.Current = Cursors.WaitCursor;
                    SplashScreenManager.ShowForm(base.Owner, typeof(WaitForm1), true, true, false);
                    // An empty entity text skips all pulls and reaches the prompt at the end of
                    // this block.
                    if (!string.IsNullOrEmpty(Entity.Text))
                    {
                        // The entity blocks below are separate if statements, not an else-if
                        // chain. Only one of them runs because each tests a different entity text.
                        if (Current.ClientId == "00000089")
                        {
                            if (Entity.Text == "Sales Invoice")
                            {
                                // Both editors must show text before DateTime.Parse is called
                                // below, so an unset editor never reaches Parse as an empty
                                // string.
                                if (start_date.Text == "" || end_date.Text == "")
                                {
                                    // This exception reaches the outer catch, which shows the
                                    // message, while the finally block still closes the splash
                                    // form.
                                    throw new Exception("Please select a date range");
                                }
                                // This compares the editors' DateTime values, including any time
                                // part. Equal start and end dates pass and give a one-day range.
                                if (start_date.DateTime > end_date.DateTime)
                                {
                                    XtraMessageBox.Show("End date should be greater than or equal to Start date.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // Returning here still runs the finally block, which closes
                                    // the splash form and restores the cursor.
                                    return;
                                }
                                // Parse reads the editor text with the current culture. It then
                                // goes back to a fixed MM/dd/yyyy form, so the service gets the
                                // same format whatever the culture.
                                DateTime strtDate = DateTime.Parse(start_date.Text);
                                // The service takes dates as MM/dd/yyyy, while the local queries
                                // in validation use yyyy-MM-dd.
                                var StartDate = strtDate.ToString("MM/dd/yyyy");

                                DateTime endDt = DateTime.Parse(end_date.Text);
                                var EndDate = endDt.ToString("MM/dd/yyyy");

                                SplashScreenManager.Default.SetWaitFormCaption("Getting Header data...");
                                // This local dt shadows the field dt; the field is filled only
                                // during validation.
                                DataTable dt = Current.NodeService.SalesInvoicesync(Current.Profile, StartDate, EndDate);
                                // Binding a DataTable makes gridView1.DataSource a DataView over
                                // it. Validate and upload both read the rows back through that
                                // cast.
                                gridControl1.DataSource = dt;
                                // Columns are rebuilt from this table's schema, replacing the
                                // columns of any entity shown earlier.
                                gridView1.PopulateColumns(dt.Copy());

                                SplashScreenManager.Default.SetWaitFormCaption("Getting Detail data...");
                                // dtdetail is kept in the field because validation reads it after
                                // this handler returns.
                                dtdetail = Current.NodeService.SalesInvoicesDetailync(Current.Profile, StartDate, EndDate);
                                // Pulled detail rows carry the header's DocSlNo in their DocNo
                                // column. This loop swaps in the header's DocNo so detail and
                                // header join on DocNo from here on.
                                foreach (DataRow dr in dtdetail.Rows)
                                {
                                    // Every detail row is compared with every header row. For
                                    // example, 500 detail lines and 100 headers make 50,000 string
                                    // comparisons.
                                    foreach (DataRow dr1 in dt.Rows)
                                    {
                                        // The values are compared as text, so 12 and 012 do not
                                        // match. A detail row whose DocNo matches no header's
                                        // DocSlNo keeps the value the service gave it.
                                        if (Convert.ToString(dr["DocNo"]) == Convert.ToString(dr1["DocSlNo"]))
                                            dr["DocNo"] = dr1["DocNo"];
                                    }
                                }

                                // ItemSeqNo restarts at 1 for each document, in the order detail
                                // rows arrive. For example, two documents with 3 and 2 lines get
                                // 1,2,3 and 1,2.
                                var distinctDocNo = dtdetail.DefaultView.ToTable(true, "DocNo");
                                // ToTable(true, "DocNo") returns one row for each distinct DocNo,
                                // in first-seen order. The inner loop then scans all detail rows
                                // once per document.
                                foreach (DataRow dr2 in distinctDocNo.Rows)
                                {
                                    var itemseqno = 0;
                                    foreach (DataRow dr3 in dtdetail.Rows)
                                    {
                                        if (dr2["DocNo"].ToString() == dr3["DocNo"].ToString())
                                        {
                                            dr3["ItemSeqNo"] = (itemseqno + 1);
                                            itemseqno++;
                                        }
                                    }
                                }
                                SplashScreenManager.Default.SetWaitFormCaption("Setting grid data...");
                                // Binding the raw dtdetail makes it the table that validation and
                                // upload later reach through gridView2.
                                gridControl2.DataSource = dtdetail;
                                gridView2.PopulateColumns(dtdetail.Copy());
                                // Hidden columns are still in dtdetail. CalculatedAmount,
                                // VoucherAmount and VoucherTaxAmount are summed by validation, and
                                // DocNo carries the join to the headers.
                                gridView2.Columns["DocNo"].Visible = false;
                                gridView2.Columns["UnitId"].Visible = false;
                                gridView2.Columns["DocType"].Visible = false;
                                gridView2.Columns["CreatedBy"].Visible = false;
                                gridView2.Columns["DocId"].Visible = false;
                                gridView2.Columns["CalculatedAmount"].Visible = false;
                                gridView2.Columns["VoucherAmount"].Visible = false;
                                gridView2.Columns["VoucherTaxAmount"].Visible = false;
                                // ItemSeqNo is moved to visible position 1, right after the first
                                // visible column, so the sequence set above sits next to the
                                // document columns.
                                gridView2.Columns["ItemSeqNo"].VisibleIndex = 1;
                                // Only the columns named here are locked. Any other detail column
                                // keeps the grid's default edit setting.
                                gridView2.Columns["DocSlNo"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["ItemSeqNo"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["UnitPrice"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["NetRate"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["TaxAmount"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["TaxCd"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["TaxValue"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["ItemId"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["ItemName"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["ItemUOM"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["ItemQty"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["ItemRejectedQty"].OptionsColumn.AllowEdit = false;
                                // A fresh selection helper is attached on every load, with every
                                // row pre-checked.
                                selection = new GridChekMarkSelection(gridView1, "");
                                // The check column goes first and is captioned Select. Because
                                // SelectAll ticks every row, validating without touching the grid
                                // takes all pulled rows.
                                selection.CheckMarkColumn.VisibleIndex = 0;
                                selection.CheckMarkColumn.Caption = "Select";
                                selection.SelectAll();
                                // The check column stays editable while the data columns are
                                // locked, so users can only change the selection.
                                gridView1.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
                                // HeadAttr40 is given the caption Total Amount. Validation
                                // compares this value with the summed CalculatedAmount of the
                                // document's detail rows.
                                gridView1.Columns["HeadAttr40"].Caption = "Total Amount";
                                // Hiding a column only affects the view. The values stay in the
                                // table and are carried by ImportRow into validation and into the
                                // upload inserts.
                                gridView1.Columns["DocNo"].Visible = false;
                                gridView1.Columns["DocId"].Visible = false;
                                gridView1.Columns["UnitId"].Visible = false;
                                gridView1.Columns["DocType"].Visible = false;
                                gridView1.Columns["WarehouseId"].Visible = false;
                                gridView1.Columns["CurrencyId"].Visible = false;
                                gridView1.Columns["CurrencyRate"].Visible = false;
                                gridView1.Columns["CustRefDate"].Visible = false;
                                gridView1.Columns["BillDate"].Visible = false;
                                gridView1.Columns["DocSlNo"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["DocDate"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PartyId"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["HeadAttr40"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["HeadAttr1"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["CreatedBy"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["Status"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["DocRemarks"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["CreatedDate"].OptionsColumn.AllowEdit = false;
                                // Best-fit measures only the first 100 rows, which bounds the cost
                                // on large pulls.
                                gridView1.BestFitMaxRowCount = 100;
                                gridView1.BestFitColumns();
                            }
                            // Sales returns get the same date checks but no detail pull. Only
                            // gridControl1 is filled, and gridControl2 stays unbound from the
                            // clearing at the start.
                            if (Entity.Text == "Sales Return")
                            {
                                if (start_date.Text == "" || end_date.Text == "")
                                {
                                    throw new Exception("Please select a date range");
                                }
                                if (start_date.DateTime > end_date.DateTime)
                                {
                                    XtraMessageBox.Show("End date should be greater than or equal to Start date.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                DateTime strtDate = DateTime.Parse(start_date.Text);
                                var StartDate = strtDate.ToString("MM/dd/yyyy");

                                DateTime endDt = DateTime.Parse(end_date.Text);
                                var EndDate = endDt.ToString("MM/dd/yyyy");

                                SplashScreenManager.Default.SetWaitFormCaption("Getting Header data...");
                                // The header rows come from SalesReturnsync with the same
                                // MM/dd/yyyy range that the invoice pull sends.
                                DataTable dt = Current.NodeService.SalesReturnsync(Current.Profile, StartDate, EndDate);
                                SplashScreenManager.Default.SetWaitFormCaption("Setting Grid data...");
                                gridControl1.DataSource = dt;
                                gridView1.PopulateColumns(dt.Copy());
                                // The new helper replaces the one from any earlier pull; upload
                                // and validate read ticks only from this latest instance.
                                selection = new GridChekMarkSelection(gridView1, "");
                                selection.CheckMarkColumn.VisibleIndex = 0;
                                selection.CheckMarkColumn.Caption = "Select";
                                selection.SelectAll();
                                gridView1.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
                                gridView1.Columns["HeadAttr40"].Caption = "Total Amount";
                                gridView1.Columns["DocNo"].Visible = false;
                                gridView1.Columns["DocId"].Visible = false;
                                gridView1.Columns["UnitId"].Visible = false;
                                gridView1.Columns["DocType"].Visible = false;
                                gridView1.Columns["WarehouseId"].Visible = false;
                                gridView1.Columns["CurrencyId"].Visible = false;
                                gridView1.Columns["CurrencyRate"].Visible = false;
                                gridView1.Columns["CustRefDate"].Visible = false;
                                gridView1.Columns["BillDate"].Visible = false;
                                gridView1.Columns["DocSlNo"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["DocDate"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PartyId"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["HeadAttr40"].OptionsColumn.AllowEdit = false;
                                // This branch locks no HeadAttr1 column, unlike the sales invoice
                                // header grid, so such a column keeps the default edit setting.
                                gridView1.Columns["CreatedBy"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["Status"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["DocRemarks"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["CreatedDate"].OptionsColumn.AllowEdit = false;
                                gridView1.BestFitMaxRowCount = 100;
                                gridView1.BestFitColumns();
                            }
                            // Purchase invoices follow the sales return steps exactly, with
                            // PurchaseInvoicesync as the source and a header grid only.
                            if (Entity.Text == "Purchase Invoice")
                            {
                                if (start_date.Text == "" || end_date.Text == "")
                                {
                                    throw new Exception("Please select a date range");
                                }
                                if (start_date.DateTime > end_date.DateTime)
                                {
                                    XtraMessageBox.Show("End date should be greater than or equal to Start date.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                DateTime strtDate = DateTime.Parse(start_date.Text);
                                var StartDate = strtDate.ToString("MM/dd/yyyy");

                                DateTime endDt = DateTime.Parse(end_date.Text);
                                var EndDate = endDt.ToString("MM/dd/yyyy");

                                SplashScreenManager.Default.SetWaitFormCaption("Getting Header data...");
                                DataTable dt = Current.NodeService.PurchaseInvoicesync(Current.Profile, StartDate, EndDate);
                                SplashScreenManager.Default.SetWaitFormCaption("Setting Grid data...");
                                gridControl1.DataSource = dt;
                                gridView1.PopulateColumns(dt.Copy());
                                selection = new GridChekMarkSelection(gridView1, "");
                                selection.CheckMarkColumn.VisibleIndex = 0;
                                selection.CheckMarkColumn.Caption = "Select";
                                selection.SelectAll();
                                gridView1.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
                                gridView1.Columns["HeadAttr40"].Caption = "Total Amount";
                                gridView1.Columns["DocNo"].Visible = false;
                                gridView1.Columns["DocId"].Visible = false;
                                gridView1.Columns["UnitId"].Visible = false;
                                gridView1.Columns["DocType"].Visible = false;
                                gridView1.Columns["WarehouseId"].Visible = false;
                                gridView1.Columns["CurrencyId"].Visible = false;
                                gridView1.Columns["CurrencyRate"].Visible = false;
                                gridView1.Columns["CustRefDate"].Visible = false;
                                gridView1.Columns["BillDate"].Visible = false;
                                gridView1.Columns["DocSlNo"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["DocDate"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PartyId"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["HeadAttr40"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["CreatedBy"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["Status"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["DocRemarks"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["CreatedDate"].OptionsColumn.AllowEdit = false;
                                gridView1.BestFitMaxRowCount = 100;
                                gridView1.BestFitColumns();
                            }
                            // Master entities run no date checks and send only the profile, so
                            // whatever the date editors hold does not matter here.
                            if (Entity.Text == "Item")
                            {
                                SplashScreenManager.Default.SetWaitFormCaption("Getting Item data...");
                                DataTable dt = Current.NodeService.Itemsync(Current.Profile);
                                SplashScreenManager.Default.SetWaitFormCaption("Setting grid data...");
                                gridControl1.DataSource = dt;
                                gridView1.PopulateColumns(dt.Copy());
                                selection = new GridChekMarkSelection(gridView1, "");
                                selection.CheckMarkColumn.VisibleIndex = 0;
                                selection.CheckMarkColumn.Caption = "Select";
                                selection.SelectAll();
                                gridView1.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
                                // The hidden item columns stay in the table, so a master save
                                // passes them along with the visible ones.
                                gridView1.Columns["CompanyId"].Visible = false;
                                gridView1.Columns["HsnCode"].Visible = false;
                                gridView1.Columns["CreatedBy"].Visible = false;
                                gridView1.Columns["Type"].Visible = false;
                                gridView1.Columns["Source"].Visible = false;
                                gridView1.Columns["Category"].Visible = false;
                                gridView1.Columns["StockUom"].Visible = false;
                                gridView1.Columns["PurUom"].Visible = false;
                                gridView1.Columns["StdRate"].Visible = false;
                                gridView1.Columns["SalesPrice"].Visible = false;
                                gridView1.Columns["Status"].Visible = false;
                                gridView1.Columns["Active"].Visible = false;
                                // MaxWidth caps the Description column even when BestFitColumns
                                // below would make it wider, which keeps long descriptions from
                                // widening the grid.
                                gridView1.Columns["Description"].MaxWidth = 200;
                                gridView1.Columns["ItemId"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["ItemRefId"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["ItemName"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["ShortName"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["Description"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PackWeight"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["SalesUom"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["CreatedDate"].OptionsColumn.AllowEdit = false;
                                gridView1.BestFitMaxRowCount = 100;
                                gridView1.BestFitColumns();
                            }
                            // Only the customer pull catches its own failure and reports a
                            // timeout. An error in the other pulls reaches the outer handler.
                            if (Entity.Text == "Customer")
                            {
                                try
                                {
                                    SplashScreenManager.Default.SetWaitFormCaption("Getting Customer data...");
                                    DataTable dt = Current.NodeService.Customersync(Current.Profile);
                                    SplashScreenManager.Default.SetWaitFormCaption("Setting grid data...");
                                    gridControl1.DataSource = dt;
                                    gridView1.PopulateColumns(dt.Copy());
                                    selection = new GridChekMarkSelection(gridView1, "");
                                    selection.CheckMarkColumn.VisibleIndex = 0;
                                    selection.CheckMarkColumn.Caption = "Select";
                                    selection.SelectAll();
                                    gridView1.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
                                    gridView1.Columns["CompanyId"].Visible = false;
                                    gridView1.Columns["PartyType"].Visible = false;
                                    gridView1.Columns["CurrencyId"].Visible = false;
                                    gridView1.Columns["PerTelephone"].Visible = false;
                                    gridView1.Columns["CreatedBy"].Visible = false;
                                    gridView1.Columns["AccountId"].Visible = false;
                                    gridView1.Columns["Remarks"].Visible = false;
                                    gridView1.Columns["PerCity"].Visible = false;
                                    gridView1.Columns["PerState"].Visible = false;
                                    gridView1.Columns["PerCountryId"].Visible = false;
                                    gridView1.Columns["Status"].Visible = false;
                                    gridView1.Columns["TinNo"].Visible = false;
                                    gridView1.Columns["ContactPerson"].Visible = false;
                                    gridView1.Columns["PartyId"].OptionsColumn.AllowEdit = false;
                                    gridView1.Columns["PartyName"].OptionsColumn.AllowEdit = false;
                                    gridView1.Columns["PartyRefId"].OptionsColumn.AllowEdit = false;
                                    gridView1.Columns["PerAdd1"].OptionsColumn.AllowEdit = false;
                                    gridView1.Columns["PerAdd2"].OptionsColumn.AllowEdit = false;
                                    gridView1.Columns["PerEmail"].OptionsColumn.AllowEdit = false;
                                    gridView1.Columns["MobileNo"].OptionsColumn.AllowEdit = false;
                                    gridView1.Columns["Active"].OptionsColumn.AllowEdit = false;
                                    gridView1.Columns["CreatedDate"].OptionsColumn.AllowEdit = false;
                                    gridView1.BestFitMaxRowCount = 100;
                                    gridView1.BestFitColumns();
                                }
                                catch (Exception ex)
                                {
                                    // This catch also covers PopulateColumns and the column
                                    // lookups. A missing column name therefore shows this timeout
                                    // text too, and the outer finally still closes the splash
                                    // form.
                                    XtraMessageBox.Show("API taking too long. Time out error. Please contact API vendor.");
                                }
                            }

                            // Suppliers use the same column layout as customers, but an error here
                            // is not caught locally. It reaches the outer catch and shows the
                            // exception's own message.
                            if (Entity.Text == "Supplier")
                            {
                                SplashScreenManager.Default.SetWaitFormCaption("Getting Supplier data...");
                                DataTable dt = Current.NodeService.Suppliersync(Current.Profile);
                                SplashScreenManager.Default.SetWaitFormCaption("Setting grid data...");
                                gridControl1.DataSource = dt;
                                gridView1.PopulateColumns(dt.Copy());
                                selection = new GridChekMarkSelection(gridView1, "");
                                selection.CheckMarkColumn.VisibleIndex = 0;
                                selection.CheckMarkColumn.Caption = "Select";
                                selection.SelectAll();
                                gridView1.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
                                gridView1.Columns["CompanyId"].Visible = false;
                                gridView1.Columns["PartyType"].Visible = false;
                                gridView1.Columns["CurrencyId"].Visible = false;
                                gridView1.Columns["PerTelephone"].Visible = false;
                                gridView1.Columns["CreatedBy"].Visible = false;
                                gridView1.Columns["AccountId"].Visible = false;
                                gridView1.Columns["Remarks"].Visible = false;
                                gridView1.Columns["PerCity"].Visible = false;
                                gridView1.Columns["PerState"].Visible = false;
                                gridView1.Columns["PerCountryId"].Visible = false;
                                gridView1.Columns["PerCountryId"].Visible = false;
                                gridView1.Columns["Status"].Visible = false;
                                gridView1.Columns["TinNo"].Visible = false;
                                gridView1.Columns["ContactPerson"].Visible = false;
                                gridView1.Columns["PartyId"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PartyName"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PartyRefId"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PerAdd1"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PerAdd2"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PerEmail"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["MobileNo"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["Active"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["CreatedDate"].OptionsColumn.AllowEdit = false;
                                gridView1.BestFitMaxRowCount = 100;
                                gridView1.BestFitColumns();
                            }
                        }
                        else if (Current.ClientId == "92000089")
                        {
                            // The second client repeats the first client's dated checks before any
                            // service call, so a reversed or empty range is rejected the same way.
                            if (Entity.Text == "Sales Invoice")
                            {
                                if (start_date.Text == "" || end_date.Text == "")
                                {
                                    throw new Exception("Please select a date range");
                                }
                                if (start_date.DateTime > end_date.DateTime)
                                {
                                    XtraMessageBox.Show("End date should be greater than or equal to Start date.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                DateTime strtDate = DateTime.Parse(start_date.Text);
                                var StartDate = strtDate.ToString("MM/dd/yyyy");

                                DateTime endDt = DateTime.Parse(end_date.Text);
                                var EndDate = endDt.ToString("MM/dd/yyyy");

                                SplashScreenManager.Default.SetWaitFormCaption("Getting Header data...");
                                // The second client uses the services ending in 1; the steps after
                                // each pull match the other client's.
                                DataTable dt = Current.NodeService.SalesInvoicesync1(Current.Profile, StartDate, EndDate);
                                gridControl1.DataSource = dt;
                                gridView1.PopulateColumns(dt.Copy());

                                SplashScreenManager.Default.SetWaitFormCaption("Getting Detail data...");
                                dtdetail = Current.NodeService.SalesInvoicesDetailync1(Current.Profile, StartDate, EndDate);
                                // The same DocSlNo-to-DocNo swap and per-document ItemSeqNo
                                // numbering follow, so validation sees detail rows shaped the same
                                // for both clients.
                                foreach (DataRow dr in dtdetail.Rows)
                                {
                                    foreach (DataRow dr1 in dt.Rows)
                                    {
                                        if (Convert.ToString(dr["DocNo"]) == Convert.ToString(dr1["DocSlNo"]))
                                            dr["DocNo"] = dr1["DocNo"];
                                    }
                                }

                                var distinctDocNo = dtdetail.DefaultView.ToTable(true, "DocNo");
                                foreach (DataRow dr2 in distinctDocNo.Rows)
                                {
                                    var itemseqno = 0;
                                    foreach (DataRow dr3 in dtdetail.Rows)
                                    {
                                        if (dr2["DocNo"].ToString() == dr3["DocNo"].ToString())
                                        {
                                            dr3["ItemSeqNo"] = (itemseqno + 1);
                                            itemseqno++;
                                        }
                                    }
                                }
                                SplashScreenManager.Default.SetWaitFormCaption("Setting grid data...");
                                gridControl2.DataSource = dtdetail;
                                gridView2.PopulateColumns(dtdetail.Copy());
                                gridView2.Columns["DocNo"].Visible = false;
                                gridView2.Columns["UnitId"].Visible = false;
                                gridView2.Columns["DocType"].Visible = false;
                                gridView2.Columns["CreatedBy"].Visible = false;
                                gridView2.Columns["DocId"].Visible = false;
                                gridView2.Columns["CalculatedAmount"].Visible = false;
                                gridView2.Columns["VoucherAmount"].Visible = false;
                                gridView2.Columns["VoucherTaxAmount"].Visible = false;
                                gridView2.Columns["ItemSeqNo"].VisibleIndex = 1;
                                gridView2.Columns["DocSlNo"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["ItemSeqNo"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["UnitPrice"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["NetRate"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["TaxAmount"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["TaxCd"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["TaxValue"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["ItemId"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["ItemName"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["ItemUOM"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["ItemQty"].OptionsColumn.AllowEdit = false;
                                gridView2.Columns["ItemRejectedQty"].OptionsColumn.AllowEdit = false;
                                // As in the first branch, the header grid's check column is set up
                                // only after the detail grid is built, so both grids are ready
                                // before the splash closes.
                                selection = new GridChekMarkSelection(gridView1, "");
                                selection.CheckMarkColumn.VisibleIndex = 0;
                                selection.CheckMarkColumn.Caption = "Select";
                                selection.SelectAll();
                                gridView1.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
                                gridView1.Columns["HeadAttr40"].Caption = "Total Amount";
                                gridView1.Columns["DocNo"].Visible = false;
                                gridView1.Columns["DocId"].Visible = false;
                                gridView1.Columns["UnitId"].Visible = false;
                                gridView1.Columns["DocType"].Visible = false;
                                gridView1.Columns["WarehouseId"].Visible = false;
                                gridView1.Columns["CurrencyId"].Visible = false;
                                gridView1.Columns["CurrencyRate"].Visible = false;
                                gridView1.Columns["CustRefDate"].Visible = false;
                                gridView1.Columns["BillDate"].Visible = false;
                                gridView1.Columns["DocSlNo"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["DocDate"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PartyId"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["HeadAttr40"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["HeadAttr1"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["CreatedBy"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["Status"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["DocRemarks"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["CreatedDate"].OptionsColumn.AllowEdit = false;
                                gridView1.BestFitMaxRowCount = 100;
                                gridView1.BestFitColumns();
                            }
                            if (Entity.Text == "Sales Return")
                            {
                                if (start_date.Text == "" || end_date.Text == "")
                                {
                                    throw new Exception("Please select a date range");
                                }
                                if (start_date.DateTime > end_date.DateTime)
                                {
                                    XtraMessageBox.Show("End date should be greater than or equal to Start date.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                DateTime strtDate = DateTime.Parse(start_date.Text);
                                var StartDate = strtDate.ToString("MM/dd/yyyy");

                                DateTime endDt = DateTime.Parse(end_date.Text);
                                var EndDate = endDt.ToString("MM/dd/yyyy");

                                SplashScreenManager.Default.SetWaitFormCaption("Getting Header data...");
                                // SalesReturnsync1 gets the same profile and formatted dates as
                                // the first client's return pull.
                                DataTable dt = Current.NodeService.SalesReturnsync1(Current.Profile, StartDate, EndDate);
                                SplashScreenManager.Default.SetWaitFormCaption("Setting grid data...");
                                gridControl1.DataSource = dt;
                                gridView1.PopulateColumns(dt.Copy());
                                selection = new GridChekMarkSelection(gridView1, "");
                                selection.CheckMarkColumn.VisibleIndex = 0;
                                selection.CheckMarkColumn.Caption = "Select";
                                selection.SelectAll();
                                gridView1.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
                                gridView1.Columns["HeadAttr40"].Caption = "Total Amount";
                                gridView1.Columns["DocNo"].Visible = false;
                                gridView1.Columns["DocId"].Visible = false;
                                gridView1.Columns["UnitId"].Visible = false;
                                gridView1.Columns["DocType"].Visible = false;
                                gridView1.Columns["WarehouseId"].Visible = false;
                                gridView1.Columns["CurrencyId"].Visible = false;
                                gridView1.Columns["CurrencyRate"].Visible = false;
                                gridView1.Columns["CustRefDate"].Visible = false;
                                gridView1.Columns["BillDate"].Visible = false;
                                gridView1.Columns["DocSlNo"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["DocDate"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PartyId"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["HeadAttr40"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["CreatedBy"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["Status"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["DocRemarks"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["CreatedDate"].OptionsColumn.AllowEdit = false;
                                gridView1.BestFitMaxRowCount = 100;
                                gridView1.BestFitColumns();
                            }
                            if (Entity.Text == "Purchase Invoice")
                            {
                                if (start_date.Text == "" || end_date.Text == "")
                                {
                                    throw new Exception("Please select a date range");
                                }
                                if (start_date.DateTime > end_date.DateTime)
                                {
                                    XtraMessageBox.Show("End date should be greater than or equal to Start date.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                DateTime strtDate = DateTime.Parse(start_date.Text);
                                var StartDate = strtDate.ToString("MM/dd/yyyy");

                                DateTime endDt = DateTime.Parse(end_date.Text);
                                var EndDate = endDt.ToString("MM/dd/yyyy");

                                SplashScreenManager.Default.SetWaitFormCaption("Getting Header data...");
                                DataTable dt = Current.NodeService.PurchaseInvoicesync1(Current.Profile, StartDate, EndDate);
                                SplashScreenManager.Default.SetWaitFormCaption("Setting grid data...");
                                gridControl1.DataSource = dt;
                                gridView1.PopulateColumns(dt.Copy());
                                selection = new GridChekMarkSelection(gridView1, "");
                                selection.CheckMarkColumn.VisibleIndex = 0;
                                selection.CheckMarkColumn.Caption = "Select";
                                selection.SelectAll();
                                gridView1.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
                                gridView1.Columns["HeadAttr40"].Caption = "Total Amount";
                                gridView1.Columns["DocNo"].Visible = false;
                                gridView1.Columns["DocId"].Visible = false;
                                gridView1.Columns["UnitId"].Visible = false;
                                gridView1.Columns["DocType"].Visible = false;
                                gridView1.Columns["WarehouseId"].Visible = false;
                                gridView1.Columns["CurrencyId"].Visible = false;
                                gridView1.Columns["CurrencyRate"].Visible = false;
                                gridView1.Columns["CustRefDate"].Visible = false;
                                gridView1.Columns["BillDate"].Visible = false;
                                gridView1.Columns["DocSlNo"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["DocDate"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PartyId"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["HeadAttr40"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["CreatedBy"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["Status"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["DocRemarks"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["CreatedDate"].OptionsColumn.AllowEdit = false;
                                gridView1.BestFitMaxRowCount = 100;
                                gridView1.BestFitColumns();
                            }
                            if (Entity.Text == "Item")
                            {
                                SplashScreenManager.Default.SetWaitFormCaption("Getting Item data...");
                                // Itemsync1 takes only the profile, like Itemsync, so item pulls
                                // cover all items the service returns, whatever the date range.
                                DataTable dt = Current.NodeService.Itemsync1(Current.Profile);
                                SplashScreenManager.Default.SetWaitFormCaption("Setting grid data...");
                                gridControl1.DataSource = dt;
                                gridView1.PopulateColumns(dt.Copy());
                                selection = new GridChekMarkSelection(gridView1, "");
                                selection.CheckMarkColumn.VisibleIndex = 0;
                                selection.CheckMarkColumn.Caption = "Select";
                                selection.SelectAll();
                                gridView1.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
                                gridView1.Columns["CompanyId"].Visible = false;
                                gridView1.Columns["HsnCode"].Visible = false;
                                gridView1.Columns["CreatedBy"].Visible = false;
                                gridView1.Columns["Type"].Visible = false;
                                gridView1.Columns["Source"].Visible = false;
                                gridView1.Columns["Category"].Visible = false;
                                gridView1.Columns["StockUom"].Visible = false;
                                gridView1.Columns["PurUom"].Visible = false;
                                gridView1.Columns["StdRate"].Visible = false;
                                gridView1.Columns["SalesPrice"].Visible = false;
                                gridView1.Columns["Status"].Visible = false;
                                gridView1.Columns["Active"].Visible = false;
                                gridView1.Columns["Description"].MaxWidth = 200;
                                gridView1.Columns["ItemId"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["ItemRefId"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["ItemName"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["ShortName"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["Description"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PackWeight"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["SalesUom"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["CreatedDate"].OptionsColumn.AllowEdit = false;
                                gridView1.BestFitMaxRowCount = 100;
                                gridView1.BestFitColumns();
                            }
                            // The second client's customer pull has the same local catch, so its
                            // failures also show the timeout message rather than the exception
                            // text.
                            if (Entity.Text == "Customer")
                            {
                                try
                                {
                                    SplashScreenManager.Default.SetWaitFormCaption("Getting Customer data...");
                                    DataTable dt = Current.NodeService.Customersync1(Current.Profile);
                                    SplashScreenManager.Default.SetWaitFormCaption("Setting grid data...");
                                    gridControl1.DataSource = dt;
                                    gridView1.PopulateColumns(dt.Copy());
                                    selection = new GridChekMarkSelection(gridView1, "");
                                    selection.CheckMarkColumn.VisibleIndex = 0;
                                    selection.CheckMarkColumn.Caption = "Select";
                                    selection.SelectAll();
                                    gridView1.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
                                    gridView1.Columns["CompanyId"].Visible = false;
                                    gridView1.Columns["PartyType"].Visible = false;
                                    gridView1.Columns["CurrencyId"].Visible = false;
                                    gridView1.Columns["PerTelephone"].Visible = false;
                                    gridView1.Columns["CreatedBy"].Visible = false;
                                    gridView1.Columns["AccountId"].Visible = false;
                                    gridView1.Columns["Remarks"].Visible = false;
                                    gridView1.Columns["PerCity"].Visible = false;
                                    gridView1.Columns["PerState"].Visible = false;
                                    gridView1.Columns["PerCountryId"].Visible = false;
                                    gridView1.Columns["Status"].Visible = false;
                                    gridView1.Columns["TinNo"].Visible = false;
                                    gridView1.Columns["ContactPerson"].Visible = false;
                                    gridView1.Columns["PartyId"].OptionsColumn.AllowEdit = false;
                                    gridView1.Columns["PartyName"].OptionsColumn.AllowEdit = false;
                                    gridView1.Columns["PartyRefId"].OptionsColumn.AllowEdit = false;
                                    gridView1.Columns["PerAdd1"].OptionsColumn.AllowEdit = false;
                                    gridView1.Columns["PerAdd2"].OptionsColumn.AllowEdit = false;
                                    gridView1.Columns["PerEmail"].OptionsColumn.AllowEdit = false;
                                    gridView1.Columns["MobileNo"].OptionsColumn.AllowEdit = false;
                                    gridView1.Columns["Active"].OptionsColumn.AllowEdit = false;
                                    gridView1.Columns["CreatedDate"].OptionsColumn.AllowEdit = false;
                                    gridView1.BestFitMaxRowCount = 100;
                                    gridView1.BestFitColumns();
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show("API taking too long. Time out error. Please contact API vendor.");
                                }
                            }
                            if (Entity.Text == "Supplier")
                            {
                                SplashScreenManager.Default.SetWaitFormCaption("Getting Supplier data...");
                                DataTable dt = Current.NodeService.Suppliersync1(Current.Profile);
                                SplashScreenManager.Default.SetWaitFormCaption("Setting grid data...");
                                gridControl1.DataSource = dt;
                                gridView1.PopulateColumns(dt.Copy());
                                selection = new GridChekMarkSelection(gridView1, "");
                                selection.CheckMarkColumn.VisibleIndex = 0;
                                selection.CheckMarkColumn.Caption = "Select";
                                selection.SelectAll();
                                gridView1.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
                                gridView1.Columns["CompanyId"].Visible = false;
                                gridView1.Columns["PartyType"].Visible = false;
                                gridView1.Columns["CurrencyId"].Visible = false;
                                gridView1.Columns["PerTelephone"].Visible = false;
                                gridView1.Columns["CreatedBy"].Visible = false;
                                gridView1.Columns["AccountId"].Visible = false;
                                gridView1.Columns["Remarks"].Visible = false;
                                gridView1.Columns["PerCity"].Visible = false;
                                gridView1.Columns["PerState"].Visible = false;
                                gridView1.Columns["PerCountryId"].Visible = false;
                                gridView1.Columns["PerCountryId"].Visible = false;
                                gridView1.Columns["Status"].Visible = false;
                                gridView1.Columns["TinNo"].Visible = false;
                                gridView1.Columns["ContactPerson"].Visible = false;
                                gridView1.Columns["PartyId"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PartyName"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PartyRefId"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PerAdd1"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PerAdd2"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["PerEmail"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["MobileNo"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["Active"].OptionsColumn.AllowEdit = false;
                                gridView1.Columns["CreatedDate"].OptionsColumn.AllowEdit = false;
                                gridView1.BestFitMaxRowCount = 100;
                                gridView1.BestFitColumns();
                            }
                        }
                    }
                    else
                    {
                        // Reached only when Entity.Text is empty. No grid is bound and the buttons
                        // stay as set above.
                        XtraMessageBox.Show("Plz Select master for update");
                    }
                }
                catch (Exception ex)
                {
                    // Shows the message of any exception not caught locally, including the
                    // date-range exception thrown above.
                    XtraMessageBox.Show(ex.Message);
                }
                finally
                {
                    // This finally block also runs after the returns for a reversed date range, so
                    // the cursor and splash form are never left open.
                    Cursor.Current = Cursors.Default;
                    SplashScreenManager.CloseForm(false);
                }
            }
        }

        /// <summary>
        /// Upload writes the selected, already validated rows. Sales invoices are written here with
        /// direct SQL; the other entities are passed to service calls.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SplashScreenManager.ShowForm(base.Owner, typeof(WaitForm1), true, true, false);
                // Clearing the find text before DataRowCount is read keeps rows that the find
                // panel had hidden from dropping out of the upload.
                var filterText = gridView1.FindFilterText = "";
                // These locals start as empty objects and are replaced below. dv and dvVoucher end
                // up as the detail and voucher grids' own views, so setting RowFilter on them
                // changes what those grids show.
                var dv = new DataView();
                var dtDetail = new DataTable();
                var dvVoucher = new DataView();
                var dtDoc_voucher = new DataTable();
                var dtDetailAll = new DataTable();
                var dtVoucherAll = new DataTable();
                var dv1 = new DataView();
                var dtHeader = new DataTable();
                // The grid is expected to be bound to a DataTable, which exposes a DataView. Any
                // other source reads as no data.
                dv1 = gridView1.DataSource as DataView;
                // A grid bound to something other than a DataTable, or to an empty one, stops the
                // upload before any service call is made.
                if (dv1 == null || dv1.Table.Rows.Count == 0)
                {
                    throw new Exception("There is no data in your grid..");
                }
                if (gridView1.DataSource != null)
                {
                    // dtHeader is the bound table itself, not a copy. After validation it is dt,
                    // the table that validation left in the grid.
                    dtHeader = dv1.Table;
                }
                else
                {
                    throw new Exception("There is no data in your grid..");
                }
                // selection is null until the first pull. Without a pull the method skips every
                // save, and only the finally block runs.
                if (selection != null)
                {

                    // targetTable takes the bound table's schema and its name, which the
                    // Final.Tables.Remove calls below look up.
                    DataTable targetTable = dtHeader.Clone();
                    // dt is reset to an empty copy of the schema here, so the validated result is
                    // no longer held after upload.
                    dt = dtHeader.Clone();

                    // Validation rebinds gridControl1 to its result, so the handles walked here
                    // cover only the rows that validation kept.
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                        if (selection.IsRowSelected(i))
                            targetTable.ImportRow(((DataRowView)gridView1.GetRow(i)).Row);

                    // This throws only when rows exist and none is ticked, so users cannot upload
                    // by accident with every box cleared.
                    if (targetTable.Rows.Count == 0 && dtHeader.Rows.Count > 0)
                        throw new Exception("Select Some Items");

                    // Uploads branch by client and then by entity, in the same way as the pull.
                    if (Current.ClientId == "00000089")
                    {
                        if (Entity.Text == "Sales Invoice")
                        {
                            try
                            {
                                // The detail and voucher grids must still be bound, as validation
                                // leaves them. Otherwise dv is null, dv.Table throws a
                                // NullReferenceException, and the catch below shows its message.
                                dv = gridView2.DataSource as DataView;
                                dtDetailAll = dv.Table;

                                dvVoucher = gridView3.DataSource as DataView;
                                dtVoucherAll = dvVoucher.Table;

                                SplashScreenManager.Default.SetWaitFormCaption("Saving data...");

                                // The selection is added to Final only for the duration of this
                                // save and removed by name below.
                                Final.Tables.Add(targetTable);

                                // dtDetail and dtDoc_voucher receive only the rows of ticked
                                // headers, with the same columns as the bound detail and voucher
                                // tables.
                                dtDetail = dtDetailAll.Clone();
                                dtDoc_voucher = dtVoucherAll.Clone();
                                foreach (DataRow drt in targetTable.Rows)
                                {
                                    // Detail and voucher rows are picked per selected header by
                                    // DocSlNo. This relies on validation having given them the
                                    // header's DocSlNo and renumbered DocNo.
                                    dv.RowFilter = "DocSlNo = " + drt["DocSlNo"].ToString();
                                    // dv.Count reflects the RowFilter just set, so only this
                                    // header's detail rows are imported. The filter stays on the
                                    // grid's view afterwards.
                                    for (int i = 0; i < dv.Count; i++)
                                    {
                                        dtDetail.ImportRow(dv[i].Row);
                                    }
                                    dvVoucher.RowFilter = "DocSlNo = " + drt["DocSlNo"].ToString();
                                    for (int i = 0; i < dvVoucher.Count; i++)
                                    {
                                        dtDoc_voucher.ImportRow(dvVoucher[i].Row);
                                    }
                                }

                                // Documents found changed during validation are deleted locally
                                // from all four tables before the new copies are inserted, keyed
                                // by the old local DocNo, in the same batch as the inserts.
                                var deleteQueries = "";
                                // For example, two changed documents in dtnew produce eight delete
                                // statements, four for each old DocNo.
                                if (dtnew.Rows.Count != 0)
                                {
                                    for (int i = 0; i < dtnew.Rows.Count; i++)
                                    {
                                        var docNo = dtnew.Rows[i]["DocNo"].ToString();
                                        // Only DocNo is escaped; the other two arguments are fixed
                                        // literals that match those in the inserts below.
                                        var deleteQuery = string.Format(@"delete   from t_doc_header  where DocId='{0}' and DocType='{1}' and DocNo='{2}';
                                                                delete   from t_doc_detail  where DocId='{0}' and DocType='{1}' and DocNo='{2}';
                                                                delete   from t_doc_auths_trans where DocId='{0}' and DocType='{1}' and DocNo='{2}';
                                                                   delete   from t_doc_voucher  where DocId='{0}' and DocType='{1}' and DocNo='{2}';", "30000027", "0000", SqlValue(docNo));
                                        // Each format string already ends every statement with a
                                        // semicolon, so the joined deletes can sit directly in
                                        // front of the header insert.
                                        deleteQueries += deleteQuery;
                                    }
                                }

                                // One multi-row insert is built for each table. Every ticked
                                // header adds one parenthesised tuple on its own line.
                                var headerInsertQuery = @"insert into t_doc_header(UnitId,DocId,DocType,DocNo,DocSlNo,DocDate,CustRefDate,
                                              BillDate,DocRemarks,Status,PartyId,WarehouseId,CurrencyId,CurrencyRate,
                                              HeadAttr1,HeadAttr40,CreatedBy,CreatedDate) values ";
                                for (int i = 0; i < targetTable.Rows.Count; i++)
                                {
                                    var row = targetTable.Rows[i];
                                    // UnitId, DocId and DocType are fixed literals, the same ones
                                    // used by the delete above and by the validation queries.
                                    headerInsertQuery = headerInsertQuery + Environment.NewLine + "('00000001','30000027','0000', '" + SqlValue(row["DocNo"]) + "','" + SqlValue(row["DocSlNo"]) + "', '" + SqlValue(row["DocDate"]) + "','" + SqlValue(row["CustRefDate"]) + "','" + SqlValue(row["BillDate"]) + "','" + SqlValue(row["DocRemarks"]) + "','" + SqlValue(row["Status"]) + "','" + SqlValue(row["PartyId"]) + "','" + SqlValue(row["WarehouseId"]) + "','" + SqlValue(row["CurrencyId"]) + "','" + SqlValue(row["CurrencyRate"]) + "','" + SqlValue(row["HeadAttr1"]) + "','" + SqlValue(row["HeadAttr40"]) + "','" + SqlValue(row["CreatedBy"]) + "','" + SqlValue(row["CreatedDate"]) + "')";
                                    // Tuples are joined by commas with none after the last. The
                                    // empty-selection check earlier keeps this list from being
                                    // empty.
                                    if (i != targetTable.Rows.Count - 1) headerInsertQuery += ",";
                                }

                                // The detail insert lists TaxAmount last and leaves out
                                // CalculatedAmount, VoucherAmount and VoucherTaxAmount, which
                                // exist only for validation.
                                var detailInsertQuery = @"insert into t_doc_detail(UnitId,DocId,DocType,DocNo,ItemSeqNo,ItemId,ItemUOM,
                                        ItemQty,ItemRejectedQty,UnitPrice,DiscountPercent,TaxCd,TaxValue,NetRate,CreatedBy,
                                        TaxAmount) values ";
                                for (int i = 0; i < dtDetail.Rows.Count; i++)
                                {
                                    var row = dtDetail.Rows[i];
                                    // left(...,8) cuts the unit of measure to 8 characters in the
                                    // database, not in the DataTable.
                                    detailInsertQuery = detailInsertQuery + Environment.NewLine + "('00000001','30000027','0000','" + SqlValue(row["DocNo"]) + "','" + SqlValue(row["ItemSeqNo"]) + "','" + SqlValue(row["ItemId"]) + "',left('" + SqlValue(row["ItemUOM"]) + "',8),'" + SqlValue(row["ItemQty"]) + "','" + SqlValue(row["ItemRejectedQty"]) + "','" + SqlValue(row["UnitPrice"]) + "','" + SqlValue(row["DiscountPercent"]) + "','" + SqlValue(row["TaxCd"]) + "','" + SqlValue(row["TaxValue"]) + "','" + SqlValue(row["NetRate"]) + "','" + SqlValue(row["CreatedBy"]) + "','" + SqlValue(row["TaxAmount"]) + "')";
                                    // If the selected documents have no detail rows, the statement
                                    // ends at "values" with no tuples.
                                    if (i != dtDetail.Rows.Count - 1) detailInsertQuery += ",";
                                }

                                // The voucher tuples carry the VchSeqNo, AccountId, Amount and
                                // DetNarration that validation built, and the DocNo it renumbered.
                                var voucherInsertQuery = "insert into t_doc_voucher(UnitId,DocId,DocType,DocNo,VchSeqNo,AccountId,Amount,DetNarration) values";
                                for (int i = 0; i < dtDoc_voucher.Rows.Count; i++)
                                {
                                    var row = dtDoc_voucher.Rows[i];
                                    // Amount is written as quoted text from the decimal value, so
                                    // its form depends on decimal-to-string conversion in the
                                    // current culture.
                                    voucherInsertQuery = voucherInsertQuery + Environment.NewLine + "('00000001','30000027','0000','" + SqlValue(row["DocNo"]) + "','" + SqlValue(row["VchSeqNo"]) + "','" + SqlValue(row["AccountId"]) + "','" + SqlValue(row["Amount"]) + "','" + SqlValue(row["DetNarration"]) + "')";
                                    if (i != dtDoc_voucher.Rows.Count - 1) voucherInsertQuery += ",";
                                }

                                // The deletes above and the header, detail and voucher inserts go
                                // in one batch between start transaction and commit.
                                Current.NodeService.ExecuteDmlStatement(Current.Profile, "start transaction;" + deleteQueries + headerInsertQuery + ";" + detailInsertQuery + ";" + voucherInsertQuery + ";commit;");
                                // The success message appears once ExecuteDmlStatement returns
                                // without throwing; no result from it is checked.
                                XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (Exception ex)
                            {
                                // A failed batch or a null view lands here. The table is still
                                // removed from Final and the grids are cleared below.
                                XtraMessageBox.Show(ex.Message);
                            }
                            // The table is removed by name, so the cloned selection must carry the
                            // name t_doc_header from the grid's source table. Clone keeps that
                            // name.
                            Final.Tables.Remove("t_doc_header");
                            // All three grids are unbound after a sales invoice upload, success or
                            // failure, so another upload needs a new pull and validation.
                            gridControl1.DataSource = null;
                            gridControl1.RefreshDataSource();
                            gridControl2.DataSource = null;
                            gridControl2.RefreshDataSource();
                            gridControl3.DataSource = null;
                            gridControl3.RefreshDataSource();
                        }
                        if (Entity.Text == "Sales Return")
                        {
                            try
                            {
                                // Returns and purchase invoices send the date editors' raw text,
                                // not the MM/dd/yyyy form used for the pull.
                                String myorderDate = start_date.Text;
                                String myorderDate1 = end_date.Text;
                                Final.Tables.Add(targetTable);
                                // The service returns an empty string on success and any other
                                // text on failure.
                                string status1 = Reckoner.References.Current.NodeService.UpdateSalesReturnApi(Current.Profile, myorderDate, myorderDate1, Final);
                                // Any non-empty status counts as failure, but only a fixed message
                                // is shown and the status text itself is not displayed.
                                if (status1 != "")
                                {
                                    XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // The table is removed from Final here too; this early return
                                    // only skips clearing the grid below.
                                    Final.Tables.Remove("t_doc_header");
                                    return;
                                }
                                else
                                {
                                    XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                            // Reached after success or after an exception. The failure path above
                            // has already removed the table and returned.
                            Final.Tables.Remove("t_doc_header");
                            gridControl1.DataSource = null;
                            gridControl1.RefreshDataSource();
                        }
                        // This if starts a new if/else-if chain that ends with Supplier. Item,
                        // Customer and Supplier are tested only when the entity is not Purchase
                        // Invoice.
                        if (Entity.Text == "Purchase Invoice")
                        {
                            try
                            {
                                String myorderDate = start_date.Text;
                                String myorderDate1 = end_date.Text;
                                Final.Tables.Add(targetTable);
                                // The whole Final set goes to the service. It holds only the
                                // ticked purchase invoice headers, since each branch adds and
                                // removes its one table.
                                string status1 = Reckoner.References.Current.NodeService.UpdatePurchaseInvoiceApi(Current.Profile, myorderDate, myorderDate1, Final);
                                if (status1 != "")
                                {
                                    XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Final.Tables.Remove("t_doc_header");
                                    return;
                                }
                                else
                                {
                                    XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                            Final.Tables.Remove("t_doc_header");
                            gridControl1.DataSource = null;
                            gridControl1.RefreshDataSource();
                        }
                        else if (Entity.Text == "Item")
                        {
                            try
                            {
                                // Master saves pass Final with the ticked rows and an empty third
                                // argument; the entity text picks the master kind in the service.
                                Final.Tables.Add(targetTable);
                                // isUpdate is always false in this form, so master rows are passed
                                // to SaveGridMaster in the same mode on every save.
                                string status1 = Current.NodeService.SaveGridMaster(Current.Profile, Final, "", "Item", isUpdate);
                                if (status1 != "")
                                {
                                    XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // DataTableCollection.Remove throws ArgumentException when no
                                    // table has this name. Here that would reach the outer catch
                                    // after the failure message.
                                    Final.Tables.Remove("t_item_master");
                                    return;
                                }
                                else
                                {
                                    XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                            // Master saves remove their table by name, t_item_master or
                            // t_party_master, so the grid's source table must carry that name.
                            Final.Tables.Remove("t_item_master");
                            gridControl1.DataSource = null;
                            gridControl1.RefreshDataSource();
                        }

                        else if (Entity.Text == "Customer")
                        {
                            try
                            {
                                Final.Tables.Add(targetTable);
                                // Customers and suppliers go through the same SaveGridMaster call,
                                // and only the entity string differs; both remove a table named
                                // t_party_master.
                                string status1 = Current.NodeService.SaveGridMaster(Current.Profile, Final, "", "Customer", isUpdate);
                                if (status1 != "")
                                {
                                    XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Final.Tables.Remove("t_party_master");
                                    return;
                                }
                                else
                                {
                                    XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                            Final.Tables.Remove("t_party_master");
                            gridControl1.DataSource = null;
                            gridControl1.RefreshDataSource();
                        }
                        else if (Entity.Text == "Supplier")
                        {
                            try
                            {
                                Final.Tables.Add(targetTable);
                                string status1 = Current.NodeService.SaveGridMaster(Current.Profile, Final, "", "Supplier", isUpdate);
                                if (status1 != "")
                                {
                                    XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Final.Tables.Remove("t_party_master");
                                    return;
                                }
                                else
                                {
                                    XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                            Final.Tables.Remove("t_party_master");
                            gridControl1.DataSource = null;
                            gridControl1.RefreshDataSource();
                        }
                    }
                    else if (Current.ClientId == "92000089")
                    {
                        // The second client's sales invoice upload builds the same SQL, with the
                        // same fixed UnitId, DocId and DocType literals as the first client's.
                        if (Entity.Text == "Sales Invoice")
                        {
                            try
                            {
                                dv = gridView2.DataSource as DataView;
                                dtDetailAll = dv.Table;

                                dvVoucher = gridView3.DataSource as DataView;
                                dtVoucherAll = dvVoucher.Table;

                                SplashScreenManager.Default.SetWaitFormCaption("Saving data...");

                                Final.Tables.Add(targetTable);

                                dtDetail = dtDetailAll.Clone();
                                dtDoc_voucher = dtVoucherAll.Clone();
                                foreach (DataRow drt in targetTable.Rows)
                                {
                                    // As in the first branch, both filters need DocSlNo to read as
                                    // a number, since the value is placed in the expression
                                    // unquoted.
                                    dv.RowFilter = "DocSlNo = " + drt["DocSlNo"].ToString();
                                    for (int i = 0; i < dv.Count; i++)
                                    {
                                        dtDetail.ImportRow(dv[i].Row);
                                    }
                                    dvVoucher.RowFilter = "DocSlNo = " + drt["DocSlNo"].ToString();
                                    for (int i = 0; i < dvVoucher.Count; i++)
                                    {
                                        dtDoc_voucher.ImportRow(dvVoucher[i].Row);
                                    }
                                }

                                var deleteQueries = "";
                                if (dtnew.Rows.Count != 0)
                                {
                                    for (int i = 0; i < dtnew.Rows.Count; i++)
                                    {
                                        var docNo = dtnew.Rows[i]["DocNo"].ToString();
                                        // Old documents are deleted by the local DocNo captured in
                                        // dtnew. The new copies use the DocNo assigned during
                                        // validation, so the two numbers can differ.
                                        var deleteQuery = string.Format(@"delete   from t_doc_header  where DocId='{0}' and DocType='{1}' and DocNo='{2}';
                                                                delete   from t_doc_detail  where DocId='{0}' and DocType='{1}' and DocNo='{2}';
                                                                delete   from t_doc_auths_trans where DocId='{0}' and DocType='{1}' and DocNo='{2}';
                                                                   delete   from t_doc_voucher  where DocId='{0}' and DocType='{1}' and DocNo='{2}';", "30000027", "0000", SqlValue(docNo));
                                        deleteQueries += deleteQuery;
                                    }
                                }

                                var headerInsertQuery = @"insert into t_doc_header(UnitId,DocId,DocType,DocNo,DocSlNo,DocDate,CustRefDate,
                                              BillDate,DocRemarks,Status,PartyId,WarehouseId,CurrencyId,CurrencyRate,
                                              HeadAttr1,HeadAttr40,CreatedBy,CreatedDate) values ";
                                for (int i = 0; i < targetTable.Rows.Count; i++)
                                {
                                    var row = targetTable.Rows[i];
                                    headerInsertQuery = headerInsertQuery + Environment.NewLine + "('00000001','30000027','0000', '" + SqlValue(row["DocNo"]) + "','" + SqlValue(row["DocSlNo"]) + "', '" + SqlValue(row["DocDate"]) + "','" + SqlValue(row["CustRefDate"]) + "','" + SqlValue(row["BillDate"]) + "','" + SqlValue(row["DocRemarks"]) + "','" + SqlValue(row["Status"]) + "','" + SqlValue(row["PartyId"]) + "','" + SqlValue(row["WarehouseId"]) + "','" + SqlValue(row["CurrencyId"]) + "','" + SqlValue(row["CurrencyRate"]) + "','" + SqlValue(row["HeadAttr1"]) + "','" + SqlValue(row["HeadAttr40"]) + "','" + SqlValue(row["CreatedBy"]) + "','" + SqlValue(row["CreatedDate"]) + "')";
                                    if (i != targetTable.Rows.Count - 1) headerInsertQuery += ",";
                                }

                                var detailInsertQuery = @"insert into t_doc_detail(UnitId,DocId,DocType,DocNo,ItemSeqNo,ItemId,ItemUOM,
                                        ItemQty,ItemRejectedQty,UnitPrice,DiscountPercent,TaxCd,TaxValue,NetRate,CreatedBy,
                                        TaxAmount) values ";
                                for (int i = 0; i < dtDetail.Rows.Count; i++)
                                {
                                    var row = dtDetail.Rows[i];
                                    detailInsertQuery = detailInsertQuery + Environment.NewLine + "('00000001','30000027','0000','" + SqlValue(row["DocNo"]) + "','" + SqlValue(row["ItemSeqNo"]) + "','" + SqlValue(row["ItemId"]) + "',left('" + SqlValue(row["ItemUOM"]) + "',8),'" + SqlValue(row["ItemQty"]) + "','" + SqlValue(row["ItemRejectedQty"]) + "','" + SqlValue(row["UnitPrice"]) + "','" + SqlValue(row["DiscountPercent"]) + "','" + SqlValue(row["TaxCd"]) + "','" + SqlValue(row["TaxValue"]) + "','" + SqlValue(row["NetRate"]) + "','" + SqlValue(row["CreatedBy"]) + "','" + SqlValue(row["TaxAmount"]) + "')";
                                    if (i != dtDetail.Rows.Count - 1) detailInsertQuery += ",";
                                }

                                var voucherInsertQuery = "insert into t_doc_voucher(UnitId,DocId,DocType,DocNo,VchSeqNo,AccountId,Amount,DetNarration) values";
                                for (int i = 0; i < dtDoc_voucher.Rows.Count; i++)
                                {
                                    var row = dtDoc_voucher.Rows[i];
                                    voucherInsertQuery = voucherInsertQuery + Environment.NewLine + "('00000001','30000027','0000','" + SqlValue(row["DocNo"]) + "','" + SqlValue(row["VchSeqNo"]) + "','" + SqlValue(row["AccountId"]) + "','" + SqlValue(row["Amount"]) + "','" + SqlValue(row["DetNarration"]) + "')";
                                    if (i != dtDoc_voucher.Rows.Count - 1) voucherInsertQuery += ",";
                                }

                                // Deletes and inserts go to the database in one call, inside one
                                // start transaction and commit pair.
                                Current.NodeService.ExecuteDmlStatement(Current.Profile, "start transaction;" + deleteQueries + headerInsertQuery + ";" + detailInsertQuery + ";" + voucherInsertQuery + ";commit;");
                                XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                            // The table named t_doc_header is taken out of Final after both
                            // success and failure, so the next save starts with Final empty.
                            Final.Tables.Remove("t_doc_header");
                            gridControl1.DataSource = null;
                            gridControl1.RefreshDataSource();
                            gridControl2.DataSource = null;
                            gridControl2.RefreshDataSource();
                            gridControl3.DataSource = null;
                            gridControl3.RefreshDataSource();
                        }
                        if (Entity.Text == "Sales Return")
                        {
                            try
                            {
                                String myorderDate = start_date.Text;
                                String myorderDate1 = end_date.Text;
                                Final.Tables.Add(targetTable);
                                // UpdateSalesReturnApi1 takes the same arguments as the first
                                // client's call: profile, raw date texts and Final.
                                string status1 = Reckoner.References.Current.NodeService.UpdateSalesReturnApi1(Current.Profile, myorderDate, myorderDate1, Final);
                                if (status1 != "")
                                {
                                    XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Final.Tables.Remove("t_doc_header");
                                    return;
                                }
                                else
                                {
                                    XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                            Final.Tables.Remove("t_doc_header");
                            gridControl1.DataSource = null;
                            gridControl1.RefreshDataSource();
                        }
                        if (Entity.Text == "Purchase Invoice")
                        {
                            try
                            {
                                String myorderDate = start_date.Text;
                                String myorderDate1 = end_date.Text;
                                Final.Tables.Add(targetTable);
                                // As for the first client, a non-empty status means failure. The
                                // early return leaves the grid bound so the user can try again.
                                string status1 = Reckoner.References.Current.NodeService.UpdatePurchaseInvoiceApi1(Current.Profile, myorderDate, myorderDate1, Final);
                                if (status1 != "")
                                {
                                    XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Final.Tables.Remove("t_doc_header");
                                    return;
                                }
                                else
                                {
                                    XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                            Final.Tables.Remove("t_doc_header");
                            gridControl1.DataSource = null;
                            gridControl1.RefreshDataSource();
                        }
                        else if (Entity.Text == "Item")
                        {
                            try
                            {
                                Final.Tables.Add(targetTable);
                                // The second client saves masters through the same SaveGridMaster
                                // method as the first, not through a service variant ending in 1.
                                string status1 = Current.NodeService.SaveGridMaster(Current.Profile, Final, "", "Item", isUpdate);
                                if (status1 != "")
                                {
                                    XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Final.Tables.Remove("t_item_master");
                                    return;
                                }
                                else
                                {
                                    XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                            Final.Tables.Remove("t_item_master");
                            gridControl1.DataSource = null;
                            gridControl1.RefreshDataSource();
                        }

                        else if (Entity.Text == "Customer")
                        {
                            try
                            {
                                Final.Tables.Add(targetTable);
                                string status1 = Current.NodeService.SaveGridMaster(Current.Profile, Final, "", "Customer", isUpdate);
                                if (status1 != "")
                                {
                                    XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Final.Tables.Remove("t_party_master");
                                    return;
                                }
                                else
                                {
                                    XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                            Final.Tables.Remove("t_party_master");
                            gridControl1.DataSource = null;
                            gridControl1.RefreshDataSource();
                        }
                        else if (Entity.Text == "Supplier")
                        {
                            try
                            {
                                Final.Tables.Add(targetTable);
                                string status1 = Current.NodeService.SaveGridMaster(Current.Profile, Final, "", "Supplier", isUpdate);
                                if (status1 != "")
                                {
                                    XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Final.Tables.Remove("t_party_master");
                                    return;
                                }
                                else
                                {
                                    XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }


                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                            Final.Tables.Remove("t_party_master");
                            gridControl1.DataSource = null;
                            gridControl1.RefreshDataSource();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the messages thrown above, such as no data in the grid or no rows ticked,
                // and any failure not caught by a branch's own catch.
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // The cursor and splash form are reset here on every path, including the early
                // returns after a failed save.
                Cursor.Current = Cursors.Default;
                SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Reads a JSON file from the client's Data template folder as UTF-8 and parses it into a
        /// DataTable copy.
        /// </summary>
        public DataTable ReadJsonFile(string FileName)
        {
            // The path is Template_path\Templates\Client\<ClientId>\Data\FileName. A missing file
            // makes ReadAllBytes throw, and nothing here catches it, so the caller sees the
            // exception.
            byte[] process = File.ReadAllBytes(Path.Combine(Current.Template_path, "Templates", "Client", Current.ClientId, "Data", FileName));
            // Encoding.UTF8.GetString does not strip a leading byte order mark, so one in the file
            // stays at the start of the string handed to the parser.
            string result = System.Text.Encoding.UTF8.GetString(process);
            // Nulling process and result here drops this method's references to the raw bytes and
            // text once they have been used.
            process = null;
            DataTable dtTemp = new DataTable();
            // Copy gives dtTemp its own rows and schema, separate from the table that
            // ParseDataTableFromJson returned.
            dtTemp = Current.ParseDataTableFromJson(result).Copy();
            result = null;
            return dtTemp;
        }

        /// <summary>
        /// Validation compares the selected rows with the local database. It keeps only new or
        /// changed records in the grid, and for sales invoices it also builds the detail and
        /// voucher grids for upload.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SplashScreenManager.ShowForm(base.Owner, typeof(WaitForm1), true, true, false);
                // Clearing the find panel text makes every fetched row visible before selection is
                // read.
                var filterText = gridView1.FindFilterText = "";
                // dtDoc_voucher_Del starts with no columns. Only the sales invoice branch adds
                // columns and fills it with generated voucher rows.
                var dtDoc_voucher_Del = new DataTable();
                dtDoc_voucher_Del.Clear();
                dtDoc_voucher_Del.Columns.Clear();

                // As in upload, gridView1 must be bound to a DataTable; any other source, or an
                // empty table, stops validation here.
                var dv = gridView1.DataSource as DataView;
                DataTable dt1 = new DataTable();
                if (dv == null || dv.Table.Rows.Count == 0)
                {
                    throw new Exception("There is no data in your grid..");
                }
                // dt1 is the grid's live table. Its schema is cloned below so that the tables
                // built during validation have the same columns.
                dt1 = dv.Table;
                if (dt1 == null)
                {
                    throw new Exception("There is no data in your grid..");
                }

                if (selection != null)
                {
                    // targetTable and dt share the grid table's schema. dt starts empty and
                    // collects the rows found to be new or changed.
                    DataTable targetTable = dt1.Clone();
                    dt = dt1.Clone();
                    // dtnew is reset on every validation, so only documents found changed in this
                    // run are deleted at upload.
                    dtnew = dt1.Clone();


                    // DataRowCount and GetRow work on the view's row handles, so rows follow the
                    // grid's current sort. FindFilterText is cleared first so no row is hidden
                    // from this loop.
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                        if (selection.IsRowSelected(i))
                            targetTable.ImportRow(((DataRowView)gridView1.GetRow(i)).Row);

                    // An empty selection stops the run only when the grid has rows; the empty-grid
                    // case is rejected earlier.
                    if (targetTable.Rows.Count == 0 && dt1.Rows.Count > 0)
                        throw new Exception("Select Some Items");



                    // Items are compared against all local items, with no filter by type or
                    // status.
                    if (Entity.Text == "Item")
                    {
                        SplashScreenManager.Default.SetWaitFormCaption("Validating data...");
                        // Only ItemId and ItemRefId are fetched, because these are the two fields
                        // the match compares.
                        var ItemBq = string.Format("select ItemId,ItemRefId from t_item_master");
                        var dtDRewSync = Current.NodeService.ExecuteSelectStatement(Current.Profile, ItemBq).Tables[0];
                        // The descending sort does not change which items are kept, since every
                        // local row is checked for each pulled item.
                        dtDRewSync.DefaultView.Sort = "ItemId DESC";
                        dtDRewSync = dtDRewSync.DefaultView.ToTable();
                        var dtlastDRewSync = dtDRewSync.Rows.Count;

                        // With no local items, dt becomes the selection itself. The inner loop
                        // below then never runs, so nothing is imported twice.
                        if (dtlastDRewSync == 0)
                        {
                            dt = targetTable;
                        }

                        foreach (DataRow dr in targetTable.Rows)
                        {
                            var countDRewSync = 0;
                            foreach (DataRow dr1 in dtDRewSync.Rows)
                            {
                                // A pulled item is imported only when every local row differs from
                                // it in both ItemId and ItemRefId. The counter reaches the local
                                // row count only if no local row matched, so a match on either
                                // field keeps the item out of dt.
                                if (dr["ItemId"].ToString() != dr1["ItemId"].ToString() && dr["ItemRefId"].ToString() != dr1["ItemRefId"].ToString())
                                {
                                    // For example, with local rows (I1,R1) and (I2,R2), pulled
                                    // (I3,R3) counts 1 and then 2 and is imported. Pulled (I3,R1)
                                    // fails against the first row, reaches only 1, and is left
                                    // out.
                                    countDRewSync = countDRewSync + 1;
                                    if (dtlastDRewSync == countDRewSync)
                                    {
                                        dt.ImportRow(dr);
                                    }
                                }
                            }

                        }
                        // The grid now shows only the new items. Upload later reads the ticks on
                        // this rebound view.
                        gridControl1.DataSource = dt;
                        // Multi-select is switched on for the rebound view, the same as after each
                        // other entity's validation.
                        gridView1.OptionsSelection.MultiSelect = true;
                    }

                    // Suppliers are compared only against local parties of PartyType 2, and
                    // customers below against PartyType 1.
                    if (Entity.Text == "Supplier")
                    {
                        SplashScreenManager.Default.SetWaitFormCaption("Validating data...");
                        // PartyType is compared with the text '2', so only suppliers are fetched
                        // and customers never block a supplier id.
                        var ItemBq = string.Format("select PartyId from t_party_master where PartyType='2'");
                        var dtDRewSync = Current.NodeService.ExecuteSelectStatement(Current.Profile, ItemBq).Tables[0];
                        dtDRewSync.DefaultView.Sort = "PartyId DESC";
                        dtDRewSync = dtDRewSync.DefaultView.ToTable();
                        var dtlastDRewSync = dtDRewSync.Rows.Count;

                        if (dtlastDRewSync == 0)
                        {
                            dt = targetTable;
                        }

                        foreach (DataRow dr in targetTable.Rows)
                        {
                            var countDRewSync = 0;
                            foreach (DataRow dr1 in dtDRewSync.Rows)
                            {
                                // Only PartyId is compared, so a supplier with a new id but an
                                // existing name still counts as new.
                                if (dr["PartyId"].ToString() != dr1["PartyId"].ToString())
                                {
                                    countDRewSync = countDRewSync + 1;
                                    if (dtlastDRewSync == countDRewSync)
                                    {
                                        dt.ImportRow(dr);
                                    }
                                }
                            }

                        }
                        gridControl1.DataSource = dt;
                        gridView1.OptionsSelection.MultiSelect = true;
                    }
                    if (Entity.Text == "Customer")
                    {
                        SplashScreenManager.Default.SetWaitFormCaption("Validating data...");
                        var ItemBq = string.Format("select PartyId from t_party_master where PartyType='1'");
                        var dtDRewSync = Current.NodeService.ExecuteSelectStatement(Current.Profile, ItemBq).Tables[0];

                        // The leading comma lets the first id be matched with the same ",id,"
                        // pattern as the rest.
                        String entityIds = ",";

                        // Every local customer id is appended. A single Contains for each pulled
                        // row then replaces the nested loop used for suppliers.
                        foreach (DataRow dr1 in dtDRewSync.Rows)
                            entityIds = entityIds + dr1["PartyId"].ToString() + ",";


                        // The sort has no effect on entityIds, which has already been built, or on
                        // the match below.
                        dtDRewSync.DefaultView.Sort = "PartyId DESC";
                        dtDRewSync = dtDRewSync.DefaultView.ToTable();


                        foreach (DataRow dr in targetTable.Rows)
                        {
                            // MobileNo is cut to its first 15 characters on the selected row
                            // before the row is copied into dt, so the saved value never exceeds
                            // 15 characters.
                            if (Convert.ToString(dr["MobileNo"]).Length > 15) dr["MobileNo"] = Convert.ToString(dr["MobileNo"]).Substring(0, 15);

                            // entityIds is built as ",id1,id2," and the probe is wrapped in
                            // commas, so only whole ids match. For example, ",C1," is not found in
                            // ",C12,C3,", so C1 still counts as new.
                            if (!entityIds.Contains("," + dr["PartyId"].ToString() + ",")) dt.ImportRow(dr);
                        }
                        gridControl1.DataSource = dt;
                        gridView1.OptionsSelection.MultiSelect = true;

                    }
                    if (Entity.Text == "Sales Invoice")
                    {
                        DateTime strtDate = DateTime.Parse(start_date.Text);
                        // Local DocDate is compared as text from 00:00:00 on the start day to
                        // 23:59:59 on the end day, so both end days are included whole.
                        var StartDate = strtDate.ToString("yyyy-MM-dd") + " 00:00:00";

                        DateTime endDt = DateTime.Parse(end_date.Text);
                        var EndDate = endDt.ToString("yyyy-MM-dd") + " 23:59:59";

                        // Detail rows with no voucher, and then headers in the range with no
                        // detail, are removed before the comparison. This leaves half-written
                        // documents out of the match, so they are pulled again as new. The header
                        // delete depends on the detail delete running first.
                        var ItemBq1 = string.Format("delete from t_doc_detail where DocId='30000027' and DocNo not in(select distinct(DocNo) from t_doc_voucher);");
                        // The detail delete above covers every date for DocId 30000027, and its
                        // subquery matches vouchers by DocNo alone. Only this header delete is
                        // limited to the range.
                        ItemBq1 += string.Format("delete from t_doc_header where DocId='30000027' and DocNo not in(select distinct(DocNo) from t_doc_detail) and DocDate >='{0}' And DocDate<= '{1}';", StartDate, EndDate);
                        // Both deletes are sent in one ExecuteDmlStatement call and run in the
                        // order written.
                        Current.NodeService.ExecuteDmlStatement(Current.Profile, ItemBq1);

                        // Documents in the range with Status 2 are removed from detail, voucher
                        // and header. Header goes last because the first two deletes find their
                        // DocNos through it.
                        var ItemBq2 = string.Format("delete from t_doc_detail where DocNo in(select DocNo from t_doc_header where DocId='30000027'and Status='2' and DocDate >='{0}' And DocDate<= '{1}');", StartDate, EndDate);
                        ItemBq2 += string.Format("delete from t_doc_voucher where DocNo in(select DocNo from t_doc_header where DocId='30000027' and Status='2'and DocDate >='{0}' And DocDate<= '{1}');", StartDate, EndDate);
                        ItemBq2 += string.Format("delete from t_doc_header where DocId='30000027' and Status='2' and DocDate >='{0}' And DocDate<= '{1}';", StartDate, EndDate);
                        Current.NodeService.ExecuteDmlStatement(Current.Profile, ItemBq2);

                        // Every local header in the range is read after the cleanup, so the
                        // documents removed above no longer count as matches.
                        var ItemBq3 = string.Format("SELECT * FROM `t_doc_header` WHERE DocId='30000027' and  DocDate >='{0}' And DocDate<= '{1}';", StartDate, EndDate);
                        var dtDRewSync = Current.NodeService.ExecuteSelectStatement(Current.Profile, ItemBq3).Tables[0];

                        SplashScreenManager.Default.SetWaitFormCaption("Validating data...");
                        // ToTable with no sort or filter set gives a separate copy of the fetched
                        // rows, and the match loop walks that copy.
                        var dtDRewSync1 = dtDRewSync.DefaultView.ToTable();
                        var dtlastDRewSync = dtDRewSync1.Rows.Count;

                        // With no local headers in range, every selected header is new, and dt and
                        // the detail rows are taken whole.
                        if (dtDRewSync.Rows.Count == 0)
                        {
                            // dt then refers to targetTable itself, not to copies, so the columns
                            // added to dt below also appear on targetTable.
                            dt = targetTable;
                            detailupdate = dtdetail;
                        }
                        else
                        {

                            foreach (DataRow dr in targetTable.Rows)
                            {
                                var countDRewSync = 0;
                                foreach (DataRow dr1 in dtDRewSync1.Rows)
                                {
                                    // Headers are matched on DocSlNo. A pulled header is new only
                                    // when its DocSlNo differs from every local header in the date
                                    // range.
                                    if (dr["DocSlNo"].ToString() != dr1["DocSlNo"].ToString())
                                    {
                                        countDRewSync = countDRewSync + 1;
                                        if (dtlastDRewSync == countDRewSync)
                                        {
                                            dt.ImportRow(dr);
                                        }
                                    }
                                    else
                                    {
                                        // Same DocSlNo but a different HeadAttr40 total means the
                                        // document changed. The pulled row goes into dt for
                                        // re-upload, and the local row goes into dtnew so the
                                        // upload step deletes the old copy first.
                                        if (dr["HeadAttr40"].ToString() != dr1["HeadAttr40"].ToString())
                                        {
                                            dt.ImportRow(dr);
                                            dtnew.ImportRow(dr1);
                                        }
                                    }
                                }

                            }
                        }

                        // The detail set is always rebuilt here from dtdetail, keeping only rows
                        // whose DocNo belongs to a header in dt. This replaces the assignment made
                        // in the empty-range case above.
                        detailupdate = dtdetail.Clone();
                        // A detail row is matched by the DocNo it received during the pull swap,
                        // which equals its header's DocNo.
                        foreach (DataRow dr in dtdetail.Rows)
                        {
                            foreach (DataRow dr1 in dt.Rows)
                            {
                                if (dr["DocNo"].ToString() == dr1["DocNo"].ToString())
                                {
                                    detailupdate.ImportRow(dr);
                                }
                            }
                        }

                        // Distinct PartyIds of the kept headers become a quoted IN list; for
                        // example, P1 and P2 become 'P1','P2'.
                        var dtDistinct1 = dt.DefaultView.ToTable(true, "PartyId");
                        var Partys1 = "";
                        var dtParty = new DataTable();
                        for (int i = 0; i < dtDistinct1.Rows.Count; i++)
                        {
                            Partys1 = Partys1 + "'" + SqlValue(dtDistinct1.Rows[i]["PartyId"]) + "'";
                            if (i != dtDistinct1.Rows.Count - 1) Partys1 += ",";
                        }
                        // With no kept headers the list is empty, the query is skipped, and
                        // dtParty stays an empty table, so every PartyName stays DBNull.
                        if (Partys1 != "")
                        {
                            var partyQuery = "select PartyId, PartyName from t_party_master where PartyId in (" + Partys1 + ")";
                            dtParty = Current.NodeService.ExecuteSelectStatement(Current.Profile, partyQuery).Tables[0];
                        }

                        // A header whose PartyId has no local party keeps DBNull in PartyName,
                        // which ToString turns into an empty string in the narration.
                        dt.Columns.Add("PartyName", typeof(string));
                        foreach (DataRow dr in dt.Rows)
                        {
                            foreach (DataRow dr3 in dtParty.Rows)
                            {
                                if (System.Convert.ToString(dr["PartyId"]) == System.Convert.ToString(dr3["PartyId"]))
                                    dr["PartyName"] = dr3["PartyName"];
                            }
                        }

                        SplashScreenManager.Default.SetWaitFormCaption("Calculating Voucher...");
                        // CalculatedAmount and DeleteFlag are working columns on dt. Upload's
                        // header insert names its own columns, so these two are never written to
                        // the database.
                        dt.Columns.Add("CalculatedAmount", typeof(decimal));
                        dt.Columns.Add("DeleteFlag", typeof(string));
                        // Voucher DocNo is typed Int64 so the value from Field<Int64> can be
                        // stored in it and renumbered later through its view.
                        dtDoc_voucher_Del.Columns.Add("DocSlNo", typeof(string));
                        dtDoc_voucher_Del.Columns.Add("DocNo", typeof(Int64));
                        dtDoc_voucher_Del.Columns.Add("VchSeqNo", typeof(string));
                        dtDoc_voucher_Del.Columns.Add("AccountId", typeof(string));
                        dtDoc_voucher_Del.Columns.Add("Amount", typeof(decimal));
                        dtDoc_voucher_Del.Columns.Add("DetNarration", typeof(string));


                        // Each kept header is checked once: either it is flagged for removal, or
                        // it gets three voucher rows.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {

                            SplashScreenManager.Default.SetWaitFormCaption("Matching amount...");
                            // Field<Int64> requires the DocNo column of the pulled header table to
                            // be typed Int64; another type throws here.
                            var Result = dt.Rows[i].Field<Int64>("DocNo");

                            // Compute sums CalculatedAmount over the detail rows of this document.
                            // If no detail row carries this DocNo, the result is DBNull rather
                            // than zero.
                            dt.Rows[i]["CalculatedAmount"] = detailupdate.Compute("SUM(CalculatedAmount)", String.Format("DocNo = {0}", Result));

                            var dr1 = dt.Rows[i];
                            // A header with no detail rows, or whose detail sum differs from its
                            // HeadAttr40 total, is logged and flagged for removal, and no voucher
                            // lines are built for it.
                            if (dr1["CalculatedAmount"] == DBNull.Value || Convert.ToDecimal(dr1["CalculatedAmount"]) != Convert.ToDecimal(dr1["HeadAttr40"]))
                            {
                                // The log line holds the current time, the DocSlNo, the detail sum
                                // (empty when DBNull) and the header total, with Current.Profile
                                // as the second argument.
                                WriteLogFail("Error in  " + Convert.ToString(System.DateTime.Now) + " DocSlNo-" + Convert.ToString(dr1["DocSlNo"]) + " DetailAmount-" + Convert.ToString(dr1["CalculatedAmount"]) + " HeaderAmount-" + Convert.ToString(dr1["HeadAttr40"]), Current.Profile);
                                dt.Rows[i]["DeleteFlag"] = "1";
                            }
                            else
                            {
                                dt.Rows[i]["DeleteFlag"] = "0";
                                SplashScreenManager.Default.SetWaitFormCaption("Filling Voucher data" + Result.ToString());


                                // Both sums use the same DocNo filter as CalculatedAmount, and
                                // this branch runs only when that filter has matched detail rows.
                                var VoucherAmount = Convert.ToDecimal(detailupdate.Compute("SUM(VoucherAmount)", String.Format("DocNo = {0}", Result)));
                                var VoucherTaxAmount = Convert.ToDecimal(detailupdate.Compute("SUM(VoucherTaxAmount)", String.Format("DocNo = {0}", Result)));

                                // Amounts are negated and rounded to 2 places with midpoint away
                                // from zero. For example, VoucherAmount 100.005 gives amnt
                                // -100.01, and VoucherTaxAmount 18.004 gives taxamnt -18.00.
                                var amnt = Math.Round(-VoucherAmount, 2, MidpointRounding.AwayFromZero);
                                var taxamnt = Math.Round(-VoucherTaxAmount, 2, MidpointRounding.AwayFromZero);

                                // The third line carries the positive sum of the first two, so
                                // each voucher balances to zero. In the example above amount5 is
                                // 118.01, and -100.01 - 18.00 + 118.01 = 0.
                                var amount5 = Math.Round(-(amnt + taxamnt), 2, MidpointRounding.AwayFromZero);

                                var DocSlNo = dt.Rows[i]["DocSlNo"].ToString();
                                // DocDate is the pulled value's ToString text, so its format in
                                // the narration depends on the column type and the current
                                // culture.
                                var DocDate = dt.Rows[i]["DocDate"].ToString();

                                // The filter quotes DocNo as text while the Compute filters above
                                // leave it bare. Both find the detail rows of this document.
                                DataRow[] dr5 = detailupdate.Select("DocNo = '" + Result.ToString() + "'");

                                // The item text for the narration is read by column position 14,
                                // so it depends on the column order of the detail table returned
                                // by the service. Indexing dr5[0] assumes at least one detail row
                                // exists for the document.
                                var Item = System.Convert.ToString(dr5[0][14]).Replace("'", " ");

                                // Single quotes in the party name become spaces, so the narration
                                // cannot break the quoted SQL literal later.
                                var Entity4 = dt.Rows[i]["PartyName"].ToString().Replace("'", " ");

                                // Each matching document gets three voucher rows, sequence 1 to 3,
                                // all keyed by its DocSlNo. The DocSlNo is used later to renumber
                                // DocNo and to filter vouchers at upload.
                                var dnarr = dtDoc_voucher_Del.NewRow();
                                dnarr["DocSlNo"] = System.Convert.ToString(dr1["DocSlNo"]);
                                dnarr["DocNo"] = Result;
                                dnarr["VchSeqNo"] = "1";
                                // The account ids are fixed literals, one for each sequence: the
                                // first takes the negated net amount, the second the negated tax,
                                // and the third the positive total.
                                dnarr["AccountId"] = "100";
                                dnarr["Amount"] = amnt;
                                dnarr["DetNarration"] = "Sales Against " + DocSlNo + " " + Entity4 + " " + DocDate + " For Item " + Item;
                                dtDoc_voucher_Del.Rows.Add(dnarr);

                                dnarr = dtDoc_voucher_Del.NewRow();
                                dnarr["DocSlNo"] = System.Convert.ToString(dr1["DocSlNo"]);
                                dnarr["DocNo"] = Result;
                                dnarr["VchSeqNo"] = "2";
                                dnarr["AccountId"] = "707";
                                dnarr["Amount"] = taxamnt;
                                dnarr["DetNarration"] = "Sales Against " + DocSlNo + " " + Entity4 + " " + DocDate + " For Item " + Item;
                                dtDoc_voucher_Del.Rows.Add(dnarr);

                                dnarr = dtDoc_voucher_Del.NewRow();
                                dnarr["DocSlNo"] = System.Convert.ToString(dr1["DocSlNo"]);
                                dnarr["DocNo"] = Result;
                                dnarr["VchSeqNo"] = "3";
                                dnarr["AccountId"] = "601";
                                dnarr["Amount"] = amount5;
                                // The third narration leaves out the item text that the first two
                                // carry.
                                dnarr["DetNarration"] = "Sales Against " + DocSlNo + " " + Entity4 + " " + DocDate;
                                dtDoc_voucher_Del.Rows.Add(dnarr);
                            }
                        }

                        // Flagged rows are collected with Select first and removed afterwards,
                        // because removing rows while enumerating dt.Rows would throw.
                        DataRow[] deleteRows = dt.Select("DeleteFlag = '1'");
                        foreach (DataRow dr4 in deleteRows)
                        {
                            // Every row returned by the Select above carries '1' in DeleteFlag, so
                            // each one of them is removed.
                            if (dr4["DeleteFlag"].ToString().Trim().ToUpper().Contains("1"))
                                dt.Rows.Remove(dr4);
                        }

                        // Only detail rows of headers that passed the amount check are kept for
                        // display and upload.
                        detailvalidate = detailupdate.Clone();
                        // Detail rows are matched on DocNo before renumbering, while headers and
                        // details still share the pulled DocNo.
                        foreach (DataRow dr2 in detailupdate.Rows)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                if (dr2["DocNo"].ToString() == dr["DocNo"].ToString())
                                {
                                    detailvalidate.ImportRow(dr2);
                                }
                            }
                        }

                        var docNoStartNumber = 0;
                        var slno = 0;

                        // The next free DocNo is one past the largest in t_doc_header, or 1 when
                        // the table is empty. For example, a max of 250 yields 251.
                        var query = "Select  ifnull(max(DocNo)+1,1) as DocNo from t_doc_header";

                        // ExecuteScalar returns text that Convert.ToInt32 parses, so a max DocNo
                        // above the Int32 range would throw here and stop validation.
                        query = Current.NodeService.ExecuteScalar(Current.Profile, query);
                        docNoStartNumber = Convert.ToInt32(query);

                        // These are the tables' default views. Writing DocNo through them changes
                        // the rows of dt, detailvalidate and dtDoc_voucher_Del themselves.
                        var dv2 = dt.DefaultView;
                        var dv3 = detailvalidate.DefaultView;
                        var dv4 = dtDoc_voucher_Del.DefaultView;

                        // Each surviving header, in dt order, takes a consecutive DocNo, and its
                        // detail and voucher rows take the same number through the shared DocSlNo.
                        // For example, starting at 251, three headers get 251, 252 and 253.
                        foreach (DataRow drr in dt.Rows)
                        {
                            // Convert.ToInt32 throws if DocSlNo is not numeric text, and the whole
                            // validation then stops in the outer catch.
                            slno = Convert.ToInt32(drr["DocSlNo"]);
                            // The DocSlNo value is placed in the filter unquoted, so it must read
                            // as a number to the DataView expression parser.
                            dv2.RowFilter = "DocSlNo = " + drr["DocSlNo"].ToString();
                            // Only the first header in the view with this DocSlNo takes the
                            // number, while every detail and voucher row with it does.
                            if (dv2.Count > 0) dv2[0]["DocNo"] = docNoStartNumber;
                            dv3.RowFilter = "DocSlNo = " + drr["DocSlNo"].ToString();

                            for (int i = 0; i < dv3.Count; i++) dv3[i]["DocNo"] = docNoStartNumber;

                            dv4.RowFilter = "DocSlNo = " + drr["DocSlNo"].ToString();

                            for (int i = 0; i < dv4.Count; i++) dv4[i]["DocNo"] = docNoStartNumber;

                            docNoStartNumber++;

                        }

                        // Filters are cleared so the grids bound next show every row, not just the
                        // last document.
                        dv2.RowFilter = "";
                        dv3.RowFilter = "";
                        dv4.RowFilter = "";

                        // Changes are accepted so the renumbered DocNo values become the rows'
                        // current original values.
                        dt.AcceptChanges();
                        detailvalidate.AcceptChanges();
                        dtDoc_voucher_Del.AcceptChanges();

                        // Binding the renumbered tables makes them the sources that upload later
                        // reads through gridView1, gridView2 and gridView3.
                        gridControl1.DataSource = dt;
                        gridControl2.DataSource = detailvalidate;
                        gridControl3.DataSource = dtDoc_voucher_Del;
                        gridView1.OptionsSelection.MultiSelect = true;
                        // These columns are set after binding, because gridView3 creates its
                        // columns from dtDoc_voucher_Del when it is bound.
                        gridView3.Columns["DocNo"].Visible = false;
                        // Voucher rows are shown read-only, so users can see but not change the
                        // amounts and narrations that upload will insert.
                        gridView3.Columns["DocSlNo"].OptionsColumn.AllowEdit = false;
                        gridView3.Columns["VchSeqNo"].OptionsColumn.AllowEdit = false;
                        gridView3.Columns["AccountId"].OptionsColumn.AllowEdit = false;
                        gridView3.Columns["Amount"].OptionsColumn.AllowEdit = false;
                        gridView3.Columns["DetNarration"].OptionsColumn.AllowEdit = false;
                    }
                    if (Entity.Text == "Sales Return")
                    {
                        DateTime strtDate = DateTime.Parse(start_date.Text);
                        var StartDate = strtDate.ToString("yyyy-MM-dd") + " 00:00:00";

                        DateTime endDt = DateTime.Parse(end_date.Text);
                        var EndDate = endDt.ToString("yyyy-MM-dd") + " 23:59:59";

                        // Sales returns only get the orphan cleanup; no status-based delete runs
                        // for them.
                        var ItemBq1 = string.Format("delete from t_doc_detail where DocId='30000028' and DocNo not in(select distinct(DocNo) from t_doc_voucher);");
                        ItemBq1 += string.Format("delete from t_doc_header where DocId='30000028' and DocNo not in(select distinct(DocNo) from t_doc_detail) and DocDate >='{0}' And DocDate<= '{1}';", StartDate, EndDate);
                        // Both cleanup deletes go in one call, detail first, so the header delete
                        // sees the detail table after orphans were removed.
                        Current.NodeService.ExecuteDmlStatement(Current.Profile, ItemBq1);

                        var ItemBq3 = string.Format("SELECT * FROM `t_doc_header` WHERE DocId='30000028' and  DocDate >='{0}' And DocDate<= '{1}';", StartDate, EndDate);
                        var dtDRewSync = Current.NodeService.ExecuteSelectStatement(Current.Profile, ItemBq3).Tables[0];
                        // The fetched returns are copied through the default view before matching,
                        // as in the invoice branch.
                        dtDRewSync = dtDRewSync.DefaultView.ToTable();
                        var dtlastDRewSync = dtDRewSync.Rows.Count;

                        // With no local returns in range, dt becomes the selection. Otherwise only
                        // returns whose DocSlNo matches no local row are kept; changed totals are
                        // not compared.
                        if (dtDRewSync.Rows.Count == 0)
                        {
                            // The loop below then finds no local rows and adds nothing, so no
                            // return is imported twice.
                            dt = targetTable;
                        }

                        foreach (DataRow dr in targetTable.Rows)
                        {
                            var countDRewSync = 0;
                            foreach (DataRow dr1 in dtDRewSync.Rows)
                            {
                                if (dr["DocSlNo"].ToString() != dr1["DocSlNo"].ToString())
                                {
                                    countDRewSync = countDRewSync + 1;
                                    // For example, with local DocSlNo 5 and 6, pulled 7 counts 2
                                    // and is kept, while pulled 5 reaches only 1 and is dropped
                                    // whatever its total.
                                    if (dtlastDRewSync == countDRewSync)
                                    {
                                        dt.ImportRow(dr);
                                    }
                                }

                            }

                        }


                        // Returns get no detail or voucher grids; upload sends the rebound header
                        // table to the return service.
                        gridControl1.DataSource = dt;
                        gridView1.OptionsSelection.MultiSelect = true;
                    }
                    if (Entity.Text == "Purchase Invoice")
                    {
                        DateTime strtDate = DateTime.Parse(start_date.Text);
                        var StartDate = strtDate.ToString("yyyy-MM-dd") + " 00:00:00";

                        DateTime endDt = DateTime.Parse(end_date.Text);
                        var EndDate = endDt.ToString("yyyy-MM-dd") + " 23:59:59";

                        // Purchase invoices only drop headers that have no detail rows.
                        var ItemBq1 = string.Format("delete from t_doc_header where DocId='30000045' and DocNo not in(select distinct(DocNo) from t_doc_detail) and DocDate >='{0}' And DocDate<= '{1}';", StartDate, EndDate);
                        // The header cleanup is limited to DocId 30000045 and the chosen range,
                        // and no detail or voucher delete runs for purchase invoices.
                        Current.NodeService.ExecuteDmlStatement(Current.Profile, ItemBq1);

                        var ItemBq3 = string.Format("SELECT * FROM `t_doc_header` WHERE DocId='30000045' and  DocDate >='{0}' And DocDate<= '{1}';", StartDate, EndDate);
                        var dtDRewSync = Current.NodeService.ExecuteSelectStatement(Current.Profile, ItemBq3).Tables[0];
                        dtDRewSync = dtDRewSync.DefaultView.ToTable();
                        var dtlastDRewSync = dtDRewSync.Rows.Count;

                        if (dtDRewSync.Rows.Count == 0)
                        {
                            dt = targetTable;
                        }

                        foreach (DataRow dr in targetTable.Rows)
                        {
                            var countDRewSync = 0;
                            foreach (DataRow dr1 in dtDRewSync.Rows)
                            {
                                if (dr["DocSlNo"].ToString() != dr1["DocSlNo"].ToString())
                                {
                                    countDRewSync = countDRewSync + 1;
                                    // The counter reaches dtlastDRewSync only if no local purchase
                                    // header in the range shares the DocSlNo, so new documents
                                    // alone reach dt.
                                    if (dtlastDRewSync == countDRewSync)
                                    {
                                        dt.ImportRow(dr);
                                    }
                                }

                            }

                        }


                        // Purchase invoices, like returns, are shown header-only after validation
                        // and are passed as a single table at upload.
                        gridControl1.DataSource = dt;
                        gridView1.OptionsSelection.MultiSelect = true;
                    }

                    // The upload button is shown only after a validation run, so dt, dtnew and the
                    // detail and voucher grids are already filled when it is pressed.
                    layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // The validate button stays visible, so validation can run again on the
                    // narrowed grid before uploading.
                    simpleButton1.Visible = true;
                }
            }

            catch (Exception ex)
            {
                // Parse errors from empty date text, failed service calls, and the grid and
                // selection exceptions above all end here as a message.
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // The cursor and splash form are reset even when validation stops partway through.
                Cursor.Current = Cursors.Default;
                SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Changing the entity hides both action buttons and drops the grid columns, so a fresh
        /// pull is needed before validating. Dated entities reset both dates to today.
        /// </summary>
        private void Entity_EditValueChanged(object sender, EventArgs e)
        {
            // Only the layout items are hidden here. The buttons' own Visible flags stay as they
            // were until the next pull or validation sets them.
            layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            gridControl1.DataSource = null;
            // Columns.Clear also removes the old check column, so the next pull rebuilds the
            // columns and a new selection helper for the new entity.
            gridView1.Columns.Clear();
            gridControl1.RefreshDataSource();
            if (Entity.Text == "Sales Invoice" || Entity.Text == "Purchase Invoice" || Entity.Text == "Sales Return")
            {
                // Both dates start at today, so an untouched range covers a single day.
                start_date.EditValue = DateTime.Now;
                end_date.EditValue = DateTime.Now;
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // Only sales invoices show detail and voucher tabs and the log button, since only they
            // run the amount check that writes to the log.
            if (Entity.Text == "Sales Invoice")
            {
                tabpage_detaildata.PageVisible = true;
                tabpage_voucherdata.PageVisible = true;
                tabpage_headerdata.Text = "Header Data";
                lbl_btnViewLog.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else if (Entity.Text == "Purchase Invoice" || Entity.Text == "Sales Return")
            {
                // Header-only entities relabel the first tab and hide the detail, voucher and log
                // controls that only sales invoices use.
                tabpage_headerdata.Text = "Header";
                tabpage_detaildata.PageVisible = false;
                tabpage_voucherdata.PageVisible = false;
                lbl_btnViewLog.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                // Master entities restore the Master caption and hide the sales invoice extras,
                // matching the state set at load.
                tabpage_detaildata.PageVisible = false;
                tabpage_voucherdata.PageVisible = false;
                tabpage_headerdata.Text = "Master";
                lbl_btnViewLog.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Opens the log file written by WriteLogFail with the shell's default program for .txt
        /// files. Its path is built the same way.
        /// </summary>
        private void ViewLog_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is built with the same replacements as in WriteLogFail, so this opens
                // the file that the amount check writes.
                string templocation = System.IO.Path.GetTempPath();
                string IrTempfolder = templocation.Replace(@"temp", @"Ellalix\Ir").Replace(@"Temp", @"Ellalix\iR");
                string clientLogPath = IrTempfolder + @"Templates\Client\" + Current.ClientId + @"\kikubooLog\mylogfile.txt";
                if (System.IO.File.Exists(clientLogPath) == true)
                {
                    // The log file path itself is started with the Open verb, so the shell opens
                    // it with the program registered for text files.
                    Process file = new Process();
                    file.StartInfo.FileName = clientLogPath;
                    file.StartInfo.Verb = "Open";
                    file.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    // If Start throws, for example when no program is registered, the catch below
                    // shows the same not-found message.
                    file.Start();
                }
                else
                {
                    // A missing file is turned into an exception so that it shares the one catch
                    // with launch failures.
                    Exception file = new Exception("Log file not found");
                    throw file;
                }
            }
            catch
            {
                // Every failure, whether a missing file or a launch error, shows this same text;
                // the exception itself is not shown.
                XtraMessageBox.Show("Log file not found");
            }
        }
    }
}
