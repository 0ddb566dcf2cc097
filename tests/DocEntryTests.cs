/*
 * Drives the document-entry, voucher, browser, view and upload screens as a user would, and checks
 * what they save through queries on the data server. Every test runs its steps inside Run: Run
 * signs in once through SignIn, records every message box text in Messages, and answers message
 * boxes and modal pick lists from an Application.Idle handler. Helpers open an entry (OpenEntry),
 * press header drop-downs (Drop), pick lines (PickLines) and save (EnterAndSave, SaveVoucher). The
 * saved document number is read back from the success message, so a test clears Messages before
 * the step whose message it checks. Tests that change shared tables undo the change in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace iReckoner.Tests
{
    using Current = Reckoner.References.Current;

    /// <summary>DocEntry's document entry: a sales invoice entered on FrmDocEntry as the menu opens it (party,
    /// warehouse and two items picked in the screen's own pick lists), saved, found in its browser,
    /// viewed, opened again and submitted, against the data server replacement.</summary>
    [Collection("UI")]
    public class DocEntryTests
    {
        /// <summary>
        /// Document id used by OpenEntry, EnterAndSave and PickLines when no other id is passed,
        /// and in the filters of most queries below.
        /// </summary>
        const string SalesInvoice = "30000027";
        /// <summary>The seed's items (other classes' tests add items of their own to the shared database).</summary>
        static readonly string[] SeedItems = { "5001", "5002" };
        /// <summary>
        /// Static, so it is shared by every test in the process: it is null until the first SignIn
        /// creates it, and after that SignIn returns at once and the session fields stay as first
        /// set.
        /// </summary>
        static Form Mdi;
        /// <summary>
        /// Per instance, and xUnit makes a new instance for each test, so each test starts with an
        /// empty list; Run's handlers append to it and the assertions print it joined with " | "
        /// when they fail.
        /// </summary>
        readonly List<string> Messages = new List<string>();

        /// <summary>The session as Login leaves it (the user's data from the server's loginUser), an MDI
        /// window to open the screens in, and fresh local entity files.</summary>
        static void SignIn()
        {
            // Sign-in happens once; later calls keep the existing window and session.
            if (Mdi != null) return;
            // The DataSet from loginUser is read by table index: table 0 gives the user row, table
            // 1 the units, table 2 the company and table 6 the user's warehouses.
            DataSet User = Session.Connect().loginUser(Session.Profile, Session.LoginId, "");
            // The first row of table 2 supplies the company id, base currency and financial year
            // read below.
            DataRow Company = User.Tables[2].Rows[0];
            Current.UserId = Convert.ToString(User.Tables[0].Rows[0]["UserId"]);
            Current.UserName = Convert.ToString(User.Tables[0].Rows[0]["UserName"]);
            Current.RoleId = Convert.ToString(User.Tables[0].Rows[0]["RoleId"]);
            // The whole unit table is kept, and its first row becomes the current unit just below.
            Current.UnitIdData = User.Tables[1];
            Current.Userwarehouse = User.Tables[6];
            Current.UnitId = Convert.ToString(User.Tables[1].Rows[0]["UnitId"]);
            Current.UnitName = Convert.ToString(User.Tables[1].Rows[0]["UnitName"]);
            Current.CompId = Convert.ToString(Company["CompId"]);
            Current.BaseCurrencyId = Convert.ToString(Company["BaseCurrencyId"]);
            // The base currency rate is fixed at 1, and its code is set to the currency id rather
            // than read from the server.
            Current.BaseCurrencyRate = 1;
            Current.BaseCurrencyCode = Current.BaseCurrencyId;
            Current.FinYearStart = Convert.ToDateTime(Company["FinYearFrom"]);
            Current.FinYearEnd = Convert.ToDateTime(Company["FinYearTo"]);
            // Database type and module are fixed values; they are not read from the login data.
            Current.DBType = "mysql";
            Current.ModuleName = "Sales";
            // Each process gets a new folder in the temp directory with an 8-character random
            // suffix, so no local entity file from an earlier run is read; the trailing separator
            // means a name appended straight to the path lands inside the folder.
            Current.Template_path = Path.Combine(Path.GetTempPath(), "iReckoner-docentry-" + Guid.NewGuid().ToString("N").Substring(0, 8)) + Path.DirectorySeparatorChar;
            // A plain Form acting as MDI container stands in for the main window; every screen
            // opened below sets it as MdiParent.
            Mdi = new Form { IsMdiContainer = true, Text = "iReckoner" };
            Mdi.Show();
            // Registered as the application's MDI window so that screens which open further
            // windows themselves can find a parent.
            Current.AppMDI = Mdi;
        }

        /// <summary>Runs a job with the message boxes answered (and kept) and the modal pick lists
        /// (FrmEntity) answered as a user would: the first two rows ticked, or the first focused, and OK.</summary>
        void Run(Action Job)
        {
            // Makes sure the session and the MDI window exist before any step of the job runs.
            SignIn();
            // The handler runs whenever the message loop goes idle, including the nested loop of a
            // modal ShowDialog, which is how it reaches dialogs opened in the middle of a call
            // made by the job.
            EventHandler Idle = (s, e) =>
            {
                // A snapshot is taken with ToList because answering a dialog closes it and changes
                // OpenForms while the loop is still walking over it.
                foreach (Form F in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Hidden forms, and forms already tagged "answered", are skipped, so a dialog
                    // whose answer is still pending on a timer is not answered a second time on
                    // the next idle pass.
                    if (!F.Visible || F.Tag as string == "answered") continue;
                    // The dialog is recognised by its type name, which is read at run time, and
                    // not by a compile-time type.
                    if (F.GetType().Name == "MessageBoxForm")
                    {
                        // The recorded text is every private string field of the dialog joined by
                        // spaces, not only its message, which is why tests look for it with
                        // Contains or StartsWith.
                        Messages.Add(string.Join(" ", F.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(I => I.FieldType == typeof(string)).Select(I => Convert.ToString(I.GetValue(F)))));
                        // Setting DialogResult on a modal form ends its ShowDialog with OK.
                        F.DialogResult = DialogResult.OK;
                    }
                    else if (F is DocEntry.FrmEntity)
                    {
                        // Tagged before it is answered, so the next idle pass skips it.
                        F.Tag = "answered";
                        // The pick list's rows are read from its private DtSource field.
                        DataTable Source = (DataTable)Field(F, "DtSource");
                        // Only lists with a Select column get ticks: a list with an ItemName
                        // column ticks the seed items, any other list ticks its first two rows,
                        // and Take(2) caps both at two.
                        if (Source != null && Source.Columns.Contains("Select"))
                            foreach (DataRow R in Source.Rows.Cast<DataRow>().Where(R => !Source.Columns.Contains("ItemName") || SeedItems.Contains(Convert.ToString(R["ID"]))).Take(2).ToList())
                                R["Select"] = true;
                        // OK is pressed through its click handler, as if the user had clicked it.
                        Call(F, "btnOk_Click", F, EventArgs.Empty);
                    }
                    else if (F is DocEntry.SubcontractReturn)
                        Later(F, () =>
                        {
                            ((CheckEdit)Field(F, "chkIncludeRetrun")).Checked = true;
                            // Every row of the return grid gets ReturnRM equal to ToBeReturnRM
                            // floored at zero: 2 stays 2, and -1 becomes 0.
                            foreach (DataRow R in ((DataTable)((DevExpress.XtraGrid.GridControl)Field(F, "gc_Return")).DataSource).Rows)
                                R["ReturnRM"] = Math.Max(0m, Convert.ToDecimal(R["ToBeReturnRM"]));
                            // OK is pressed only after the include box is ticked and the
                            // quantities are set.
                            Call(F, "btnOk_Click", F, EventArgs.Empty);
                        });
                    else if (F is DocEntry.Browser.TDSDedFrm || F is DocEntry.frmAccountPopup || F is DocEntry.iReckPromotionSelection)
                        Later(F, () => typeof(DocEntry.GridPopup).GetMethod("OnOk", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(F, null));
                    else if (F is DocEntry.FrmAttributewiseEntity)
                        Later(F, () =>
                        {
                            // First cell of the attribute matrix grid that the dialog shows.
                            DataTable Cells = (DataTable)((DevExpress.XtraGrid.GridControl)Field(F, "gcItemAttrib")).DataSource;
                            // Quantity 2 goes under S and 3 under M in the first row; the
                            // attribute test expects lines "Red S 2" and "Red M 3" because of
                            // these values.
                            Cells.Rows[0]["S"] = 2m;
                            Cells.Rows[0]["M"] = 3m;
                            // OK turns the entered matrix into lines on the entry.
                            Call(F, "btnOk_Click", F, EventArgs.Empty);
                        });
                }
            };
            // The previous answerer is kept so that the finally block can put it back after the
            // job.
            var Before = XtraMessageBox.Answering;
            // Each box answered here is recorded; a Yes/No question gets Yes, and every other kind
            // gets OK, so confirmations go ahead.
            XtraMessageBox.Answering = (Text, Caption, Buttons) => { Messages.Add(Text); return Buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK; };
            // Added only for the time of the job and removed in the finally block, so a test's
            // dialogs are never answered by another test's handler.
            Application.Idle += Idle;
            // Exceptions from the job still reach xUnit, since the finally block only cleans up.
            try { Job(); }
            finally
            {
                // Removed first, so the closing of the windows below cannot start the answering
                // again.
                Application.Idle -= Idle;
                XtraMessageBox.Answering = Before;
                // Every MDI child still open is closed, so the next test starts with an empty
                // window; the MDI window itself stays open for the next test.
                foreach (Form F in Mdi.MdiChildren) F.Close();
            }
        }

        /// <summary>Answers a modal dialog once it runs: Mono's modal loop fails on a dialog closed while it loads.</summary>
        static void Later(Form Dialog, Action Answer)
        {
            // The dialog is tagged at once, so the idle handler leaves it alone while the timer
            // waits.
            Dialog.Tag = "answered";
            // A Windows Forms timer ticks on the UI thread through the message loop, so the answer
            // runs inside the dialog's modal loop about 300 ms after the dialog is shown.
            Timer Wait = new Timer { Interval = 300 };
            // The timer disposes itself on its first tick, so each answer runs once.
            Wait.Tick += (o, a) => { Wait.Dispose(); Answer(); };
            Wait.Start();
        }

        /// <summary>
        /// Reads an instance field of any visibility by name from the object's own run-time type; a
        /// name that is not found gives null from GetField and a NullReferenceException here.
        /// </summary>
        static object Field(object Target, string Name) =>
            Target.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Target);

        /// <summary>
        /// Invokes an instance method of any visibility by name; an exception thrown inside it
        /// arrives wrapped in a TargetInvocationException, and a name with overloads makes
        /// GetMethod throw.
        /// </summary>
        static object Call(object Target, string Name, params object[] Args) =>
            Target.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Target, Args);

        /// <summary>
        /// A single value from the server, with surrounding double quotes trimmed: a returned
        /// "\"1\"" becomes 1, which is how the status checks compare plain strings.
        /// </summary>
        static string Scalar(string Sql) => Current.NodeService.ExecuteScalar(Session.Profile, Sql).Trim('"');

        /// <summary>The sales invoice window as the menu opens it, with the process type row of the signed-in session.</summary>
        DocEntry.FrmDocEntry OpenEntry(string DocId = SalesInvoice)
        {
            // The process type row of the document id is read with the same columns the menu
            // passes; an id without a row throws on Rows[0].
            DataRow ProcessType = Current.NodeService.ExecuteSelectStatement(Session.Profile, "select DocId, ProcessDesc, ProcessName, ProcessArea, Unit, Id, Name, GeneralTerms from t_process_type where DocId = '" + DocId + "'").Tables[0].Rows[0];
            // Document type "0000" and an empty document number; the reopening tests use the
            // four-argument constructor with a saved DocNo instead.
            DocEntry.FrmDocEntry Frm = new DocEntry.FrmDocEntry(Current.UnitId, DocId, "0000", "", ProcessType, false) { MdiParent = Mdi };
            Frm.Show();
            // DoEvents lets the form's load and shown handlers run before the form is used.
            Application.DoEvents();
            // Opening must raise no message box; when one appears, the failure message lists
            // everything recorded.
            Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
            return Frm;
        }

        /// <summary>Presses the drop-down button of a header field (party, warehouse).</summary>
        static void Drop(object Entry, string Handler) =>
            Call(Entry, Handler, Entry, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)));

        /// <summary>Enters a voucher's lines (account, party, amount, Dr/Cr) under the header account, if any, and saves it; the
        /// saved voucher's " where DocId = ... and DocNo = ...".</summary>
        string SaveVoucher(string DocId, string HeaderAccount, params string[][] Lines)
        {
            // An empty third argument opens a new voucher; the modify test passes a saved DocNo in
            // that place.
            DocEntry.Voucher.VoucherEntry Voucher = new DocEntry.Voucher.VoucherEntry(Current.UnitId, DocId, "") { MdiParent = Mdi };
            Voucher.Show();
            Application.DoEvents();
            // The voucher's inner entry control, whose private fields and handlers the steps below
            // reach.
            object Entry = Field(Voucher, "uscVchEntry1");
            // Fields are looked up on uscVoucherEntry itself, the type that declares them, and
            // read from the inner entry control.
            Func<string, object> Own = Name => typeof(DocEntry.uscVoucherEntry).GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Entry);
            // Only the Tag is set: the save reads the header account's id from the Tag, which is
            // what the receipt test relies on when it sets the Tag alone.
            if (HeaderAccount != null) ((ButtonEdit)Own("ctrl_MainAccount")).Tag = HeaderAccount;
            var Rows = (DevExpress.XtraGrid.Views.Grid.GridView)Own("gvVoucher");
            // One row per line, each added through the Add Rows menu handler and then filled in.
            for (int i = 0; i < Lines.Length; i++)
            {
                typeof(DocEntry.uscVoucherEntry).GetMethod("addRowsToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Entry, new object[] { Entry, EventArgs.Empty });
                // The added row is the focused one, so the account, party and amount cells go to
                // that row's handle.
                int Line = Rows.FocusedRowHandle;
                Rows.SetRowCellValue(Line, "AccountId", Lines[i][0]); Rows.SetRowCellValue(Line, "PartyId", Lines[i][1]);
                // The amount is parsed as a decimal, so "150" is stored as 150m.
                Rows.SetRowCellValue(Line, "Amount", decimal.Parse(Lines[i][2]));
                Rows.SetRowCellValue(i, "DrCr", Lines[i][3]);
            }
            // The voucher's own save, which validates the lines and reports the result in a
            // message box.
            Voucher.SaveDocument();
            // The success text carries the new number after "DocNo[".
            string Saved = Messages.FirstOrDefault(M => M.Contains("Voucher generated successfully with DocNo["));
            Assert.True(Saved != null, string.Join(" | ", Messages));
            // The number is the text after the first '[' up to the next '[' or '@': a text ending
            // "DocNo[57@x" gives 57, and the returned clause is " where DocId = '<id>' and DocNo =
            // 57", for the caller to append to its queries.
            return " where DocId = '" + DocId + "' and DocNo = " + long.Parse(Saved.Split('[', '@')[1]);
        }

        /// <summary>Enters party, warehouse and two item lines through the screen's pick lists and saves; the new DocNo.</summary>
        string EnterAndSave(string DocId = SalesInvoice, string Job = "", Action<object> Before = null)
        {
            // The form goes through OpenEntry, so opening must raise no messages.
            DocEntry.FrmDocEntry Frm = OpenEntry(DocId);
            object Entry = Field(Frm, "uscDocEntry1");
            // The party drop-down opens the party pick list, which Run answers by ticking two rows
            // and pressing OK.
            Drop(Entry, "PartyId_ButtonClick");
            Drop(Entry, "WarehouseId_ButtonClick");
            ((ComboBoxEdit)Field(Entry, "ctrl_JobNo")).Text = Job;
            // Add Items opens the item pick list, which Run answers with the two seed items.
            Call(Entry, "addItemsToolStripMenuItem_Click", Entry, EventArgs.Empty);
            // The hook runs after the lines are in and before the save, so a test can set header
            // fields, attachments or a return first.
            if (Before != null) Before(Entry);
            Frm.SaveDocument();
            // The first message starting with the success prefix; callers that save earlier in the
            // same test clear Messages first.
            string Saved = Messages.FirstOrDefault(M => M.StartsWith("Document Saved Successfully:"));
            Assert.True(Saved != null, string.Join(" | ", Messages));
            // The form is closed here, so later steps reopen the document from the server.
            Frm.Close();
            // The text after the prefix up to the first '@' is the DocNo, returned as a string for
            // comparisons with grid cells and for long.Parse in queries.
            return Saved.Substring("Document Saved Successfully:".Length).Split('@')[0];
        }

        /// <summary>Deletes the local entity file (entity_Item.json, entity_Party.json), so that the entry reads the server's list again.</summary>
        static void ForgetLocal(string Entity)
        {
            // The entity file sits under Templates, Client, the client id and Data inside
            // Template_path, named entity_<Entity>.json.
            string Local = Path.Combine(Current.Template_path, "Templates", "Client", Current.ClientId, "Data", "entity_" + Entity + ".json");
            // A file that does not exist is left as it is, so the call can be made before and
            // after a test.
            if (File.Exists(Local)) File.Delete(Local);
        }

        /// <summary>A new sales invoice's entry with its party and two items picked through its pick lists; its lines.</summary>
        DataTable PickLines(out object Entry)
        {
            // A new sales invoice entry, opened through OpenEntry; no warehouse is picked.
            Entry = Field(OpenEntry(), "uscDocEntry1");
            Drop(Entry, "PartyId_ButtonClick");
            // The two seed items go on through the answered pick list.
            Call(Entry, "addItemsToolStripMenuItem_Click", Entry, EventArgs.Empty);
            // The item grid's data table, whose rows are the entry's lines.
            return (DataTable)((DevExpress.XtraGrid.GridControl)Field(Entry, "gridControl_Product")).DataSource;
        }

        /// <summary>
        /// A new invoice with party, warehouse and two picked items saves two detail lines, each
        /// with a positive price and quantity.
        /// </summary>
        [Fact]
        public void SalesInvoiceWithTwoLinesIsSaved() => Run(() =>
        {
            // EnterAndSave returns the number taken from the save message.
            string DocNo = EnterAndSave();
            // Lines are read in ItemSeqNo order from the detail table of the saved number.
            DataTable Lines = Current.NodeService.ExecuteSelectStatement(Session.Profile, "select ItemId, ItemQty, UnitPrice, TaxValue from t_doc_detail where DocId = '" + SalesInvoice + "' and DocType = '0000' and DocNo = " + long.Parse(DocNo) + " order by ItemSeqNo").Tables[0];
            Assert.Equal(2, Lines.Rows.Count);
            Assert.All(Lines.Rows.Cast<DataRow>(), R => Assert.True(Convert.ToDecimal(R["UnitPrice"]) > 0 && Convert.ToDecimal(R["ItemQty"]) > 0));
            // A document that is saved but not submitted has Status "0"; the tests below expect
            // "1" after submit or post, "2" after reject and "3" while a stage waits.
            Assert.Equal("0", Scalar("select Status from t_doc_header where DocId = '" + SalesInvoice + "' and DocNo = " + long.Parse(DocNo)));
        });

        /// <summary>An item saved without a price (5002 here) goes on a sales line at price 0, for the user to type over.</summary>
        [Fact]
        public void ItemWithoutAPriceGoesOnASalesLineAtZero() => Run(() =>
        {
            // The current price is read first so that the finally block can write it back.
            string Price = Scalar("select SalesPrice from t_item_master where ItemId = '5002'");
            // The price is cleared on the server for the item 5002.
            Current.NodeService.ExecuteDmlStatement(Session.Profile, "update t_item_master set SalesPrice = null where ItemId = '5002'");
            // The local item file is deleted so that the entry reads the item list, with the
            // cleared price, from the server; it is deleted again after the restore so later tests
            // read the price back.
            ForgetLocal("Item");
            try
            {
                // The entry itself is not needed here, only its lines.
                DataTable Lines = PickLines(out _);
                // A null price must go on the line without any message box.
                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
                Assert.Equal(0m, Convert.ToDecimal(Lines.Select("ItemId = '5002'").Single()["UnitPrice"]));
            }
            finally { Current.NodeService.ExecuteDmlStatement(Session.Profile, "update t_item_master set SalesPrice = " + Price + " where ItemId = '5002'"); ForgetLocal("Item"); }
        });

        /// <summary>An entry's item grid asks the server for its data (GetEntryData) as of today, written year-month-day;
        /// a server of our own on a free port takes the request.</summary>
        [Fact]
        public void ItemGridAsksForItsDataAsOfToday() => Run(() =>
        {
            // Port 0 makes the system pick a free port.
            var Free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            Free.Start();
            // The port is read from the bound endpoint before the socket is released.
            string Address = "http://127.0.0.1:" + ((System.Net.IPEndPoint)Free.LocalEndpoint).Port + "/";
            // The port is released so that the HttpListener below can take it.
            Free.Stop();
            var Listener = new System.Net.HttpListener();
            Listener.Prefixes.Add(Address);
            Listener.Start();
            // Set by the serving task once a request carries pDocDate; the loop ends there.
            string Asked = null;
            System.Threading.Tasks.Task.Run(() =>
            {
                // Requests without the date get 200 and the loop waits for the next one; the
                // request with it gets 404, so the grid's call fails right after the date is
                // recorded.
                while (Asked == null)
                {
                    var Request = Listener.GetContext();
                    // The date is read from the query string parameter pDocDate of the request.
                    Asked = Request.Request.QueryString["pDocDate"];
                    Request.Response.StatusCode = Asked == null ? 200 : 404;
                    Request.Response.Close();
                }
            });
            // The real service is kept so that the finally block puts it back, and later tests
            // talk to the data server again.
            var Own = Current.NodeService.Service;
            // Every call made through NodeService now goes to the listener.
            Current.NodeService.Service = new Reckoner.References.NodeService(Address);
            // The grid is built with fresh controls; the exception caused by the 404 is swallowed,
            // since only the request matters here.
            try { new DocEntry.ProductDetail(Current.Profileid, Current.UnitId, SalesInvoice, "0000", "", new DevExpress.XtraGrid.GridControl(), new DevExpress.XtraGrid.Views.Grid.GridView(), null, null).initGrid(); }
            catch (Exception) { }
            finally { Current.NodeService.Service = Own; Listener.Close(); }
            // Today's date in year-month-day form, as in 2024-01-31.
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), Asked);
        });

        /// <summary>
        /// A saved invoice is listed in the browser, and opening its row shows a view titled Sales
        /// Invoice with both lines.
        /// </summary>
        [Fact]
        public void BrowserListsTheSavedInvoiceAndOpensItsView() => Run(() =>
        {
            // The new invoice is saved first so that the browser has a row to find.
            string DocNo = EnterAndSave();
            // Cleared so the check below sees only the browser's and the view's messages.
            Messages.Clear();
            DocEntry.Browser.NewBrowser Browser = new DocEntry.Browser.NewBrowser(Current.CompId, Current.UnitId, SalesInvoice, "", false) { MdiParent = Mdi };
            Browser.Show();
            Application.DoEvents();
            DataTable Listed = (DataTable)((DevExpress.XtraGrid.GridControl)Field(Browser, "gridControl1")).DataSource;
            // Single requires exactly one listed row with that DocNo.
            DataRow Row = Listed.Rows.Cast<DataRow>().Single(R => Convert.ToString(R["DocNo"]) == DocNo);
            ((DevExpress.XtraGrid.Views.Grid.GridView)Field(Browser, "gridView1")).FocusedRowHandle = Listed.Rows.IndexOf(Row);
            // OpenDocument acts on the focused row, which is why the row is focused first.
            Call(Browser, "OpenDocument");
            Application.DoEvents();
            // The view is opened as an MDI child; Last takes the newest one.
            View.ireckView Viewer = Mdi.MdiChildren.OfType<View.ireckView>().Last();
            Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
            Assert.Equal("Sales Invoice", Viewer.Text);
            // Both saved lines appear in the view's product grid.
            Assert.Equal(2, ((DataTable)((DevExpress.XtraGrid.GridControl)Field(Field(Viewer, "docView1"), "gc_product")).DataSource).Rows.Count);
        });

        /// <summary>
        /// The view shows the status, currency, cost centre and the party's address, and the
        /// address label actually draws.
        /// </summary>
        [Fact]
        public void DocumentViewShowsThePartysAddress() => Run(() =>
        {
            // Saved with a cost centre, the view names it.
            Current.NodeService.ExecuteDmlStatement(Session.Profile, "insert ignore into t_cost_centre_master (CostCentreId, CostCentreName) values ('CC01', 'Chennai Branch')");
            // The cost centre is set by both Text and Tag before the save.
            string DocNo = EnterAndSave(SalesInvoice, "", Entry => { ((ButtonEdit)Field(Entry, "Costcenter")).Text = "Chennai Branch"; ((ButtonEdit)Field(Entry, "Costcenter")).Tag = "CC01"; });
            // The view is opened straight from its constructor with the saved DocNo.
            View.ireckView Viewer = new View.ireckView(Current.CompId, Current.UnitId, SalesInvoice, "0000", DocNo) { MdiParent = Mdi };
            Viewer.Show();
            Application.DoEvents();
            // The docView1 label that holds the address.
            LabelControl Address = (LabelControl)Field(Field(Viewer, "docView1"), "Address");
            // The status name and the currency symbol joined by a space must read "Saved Rs".
            Assert.Equal("Saved Rs", ((LabelControl)Field(Field(Viewer, "docView1"), "StatusName")).Text + " " + ((LabelControl)Field(Field(Viewer, "docView1"), "CurrencySymbol1")).Text);
            Assert.Equal("Chennai Branch", ((LabelControl)Field(Field(Viewer, "docView1"), "CostCentreName")).Text);
            // The first line of the address equals PerAdd1 followed by PerAdd2 of the party saved
            // on the header, with null parts taken as empty.
            Assert.Equal(Scalar("select concat(coalesce(p.PerAdd1, ''), coalesce(p.PerAdd2, '')) from t_doc_header h join t_party_master p on p.PartyId = h.PartyId where h.DocId = '" + SalesInvoice + "' and h.DocNo = " + long.Parse(DocNo)), Address.Text.Split('\n')[0]);
            // The label is drawn into a bitmap of its own size.
            using (var Shot = new System.Drawing.Bitmap(Address.Width, Address.Height))
            {
                // DrawToBitmap renders the label as it would appear on screen.
                Address.DrawToBitmap(Shot, new System.Drawing.Rectangle(0, 0, Shot.Width, Shot.Height));
                Assert.Contains(Enumerable.Range(0, Shot.Width * Shot.Height), I => Shot.GetPixel(I % Shot.Width, I / Shot.Width).ToArgb() != Address.BackColor.ToArgb());
            }
        });

        /// <summary>The view of an invoice with shipping charges, other discount and rounding totals them as the entry's net amount does.</summary>
        [Fact]
        public void DocumentViewTotalsTheShippingDiscountAndRounding() => Run(() =>
        {
            // An invoice saved through the entry gives the basic amount.
            string DocNo = EnterAndSave();
            // The three charges are written straight into the header, so the view must total them
            // on its own.
            Current.NodeService.ExecuteDmlStatement(Session.Profile, "update t_doc_header set ShipCharges = 20, OtherDiscount = 5, RoundingCharge = 0.5 where DocId = '" + SalesInvoice + "' and DocNo = " + long.Parse(DocNo));
            View.ireckView Viewer = new View.ireckView(Current.CompId, Current.UnitId, SalesInvoice, "0000", DocNo) { MdiParent = Mdi };
            Viewer.Show();
            Application.DoEvents();
            // The last space-separated word of a label parsed as a decimal: "Rs 120.50" gives
            // 120.50.
            Func<string, decimal> Amount = Name => decimal.Parse(((LabelControl)Field(Field(Viewer, "docView1"), Name)).Text.Split(' ').Last());
            // Shipping is added and the other discount and rounding are subtracted: a basic amount
            // of 100 must show a total of 100 + 20 - 5 - 0.5 = 114.5.
            Assert.Equal(Amount("BasicAmount") + 20 - 5 - 0.5m, Amount("TotalAmount"));
        });

        /// <summary>
        /// F4 in an open cell of the first line adds a copy of that line.
        /// </summary>
        [Fact]
        public void F4InAnOpenCellCopiesTheItemLine() => Run(() =>
        {
            // A new entry with party, warehouse and the two seed items, so the grid holds rows 0
            // and 1.
            DocEntry.FrmDocEntry Frm = OpenEntry();
            object Entry = Field(Frm, "uscDocEntry1");
            Drop(Entry, "PartyId_ButtonClick");
            Drop(Entry, "WarehouseId_ButtonClick");
            Call(Entry, "addItemsToolStripMenuItem_Click", Entry, EventArgs.Empty);
            var Lines = (DevExpress.XtraGrid.Views.Grid.GridView)Field(Entry, "gridView_Product");
            // The first line and its quantity column are focused so the editor opens there.
            Lines.FocusedRowHandle = 0;
            Lines.FocusedColumn = Lines.Columns["ItemQty"];
            // ShowEditor opens the cell's in-place editor, which receives the key.
            Lines.ShowEditor();
            // OnKeyDown is protected on Control, so it is reached through reflection on the active
            // editor, as a key press would reach it.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Lines.ActiveEditor, new object[] { new KeyEventArgs(Keys.F4) });
            // The two picked lines plus the copy make three rows.
            Assert.Equal(3, Lines.RowCount);
            // The copy is appended as row 2 and holds the item of row 0.
            Assert.Equal(Lines.GetRowCellValue(0, "ItemId"), Lines.GetRowCellValue(2, "ItemId"));
            Frm.Close();
        });

        /// <summary>
        /// An invoice saved with new warehouse and cost centre masters reopens with its lines and
        /// names, then submits to status 1 with a single party voucher line.
        /// </summary>
        [Fact]
        public void SavedInvoiceOpensAgainWithItsLinesAndIsSubmitted() => Run(() =>
        {
            // From a warehouse and a cost centre saved as their master screens save them (no CompanyId sent).
            string Yard = "Yard " + DateTime.Now.Ticks % 100000;
            // Saves a master row the way its master screen would and returns the new id from
            // SaveMasterDefinitions.
            Func<string, string, string, string> NewMaster = (Entity, Table, NameColumn) =>
            {
                // An empty copy of the table's schema, so the row has every column of the table.
                DataTable Row = Current.NodeService.GetTableSchema(Session.Profile, Table).Tables[0].Clone();
                // One new row with all fields left at their defaults.
                Row.Rows.Add(Row.NewRow());
                // The name column and ShortName both get the Yard name.
                Row.Rows[0][NameColumn] = Row.Rows[0]["ShortName"] = Yard;
                DataSet Data = new DataSet();
                Data.Tables.Add(Row);
                // The entity name picks which master the server saves.
                return Current.NodeService.SaveMasterDefinitions(Session.Profile, Entity, Data);
            };
            // One warehouse and one cost centre, both named Yard.
            string WarehouseId = NewMaster("Warehouse", "t_warehouse_master", "WarehouseName"), CostCentreId = NewMaster("CostCentre", "t_cost_centre_master", "CostCentreName");
            string DocNo = EnterAndSave(SalesInvoice, "", Entry =>
            {
                ((ButtonEdit)Field(Entry, "WarehouseId")).Tag = WarehouseId; ((ButtonEdit)Field(Entry, "WarehouseId")).Text = Yard;
                ((ButtonEdit)Field(Entry, "Costcenter")).Tag = CostCentreId; ((ButtonEdit)Field(Entry, "Costcenter")).Text = Yard;
            });
            // The four-argument constructor opens a saved document by its DocNo.
            DocEntry.FrmDocEntry Frm = new DocEntry.FrmDocEntry(Current.UnitId, SalesInvoice, "0000", DocNo) { MdiParent = Mdi };
            Frm.Show();
            Application.DoEvents();
            // The reopened entry's item grid.
            DataTable Grid = (DataTable)((DevExpress.XtraGrid.GridControl)Field(Field(Frm, "uscDocEntry1"), "gridControl_Product")).DataSource;
            // Both saved lines are loaded again.
            Assert.Equal(2, Grid.Rows.Count);
            Func<string, TextEdit> Box = Name => (TextEdit)Field(Field(Frm, "uscDocEntry1"), Name);
            // The header boxes show the saved names, not the ids.
            Assert.Equal(new[] { Yard, Yard }, new[] { Box("WarehouseId").Text, Box("Costcenter").Text });
            // Net Amount (a text whose display format is the literal "n2") shows the amount, as Total Amount does.
            Assert.Equal(Box("HeadAttr40").DisplayText, Box("TotaAmount").DisplayText);
            // Submitting from the entry posts the document.
            Frm.SubmitDocument();
            // Status "1" after the submit.
            Assert.Equal("1", Scalar("select Status from t_doc_header where DocId = '" + SalesInvoice + "' and DocNo = " + long.Parse(DocNo)));
            // Posted, the invoice is a bill of its party: one voucher line, the party's account for the total.
            Assert.Equal("1 2001 1", Scalar("select concat(count(*), ' ', min(AccountId), ' ', min(Amount) > 0) from t_doc_voucher where DocId = '" + SalesInvoice + "' and DocNo = " + long.Parse(DocNo)));
        });

        /// <summary>Post in the view asks the server for the invoice's voucher (sumbitvoucher), then posts it: one voucher line.</summary>
        [Fact]
        public void SavedInvoiceIsPostedFromItsView() => Run(() =>
        {
            // A freshly saved invoice, status "0".
            string DocNo = EnterAndSave();
            // The view is opened straight from its constructor.
            View.ireckView Viewer = new View.ireckView(Current.CompId, Current.UnitId, SalesInvoice, "0000", DocNo) { MdiParent = Mdi };
            Viewer.Show();
            Application.DoEvents();
            // PostDocument of the view's inner control, as the Post button would call it.
            Call(Field(Viewer, "docView1"), "PostDocument");
            // The left join keeps the header row even without vouchers, and count(v.VchSeqNo)
            // counts only the matched lines, so "1 1" means status 1 and one voucher line.
            Assert.Equal("1 1", Scalar("select concat(min(h.Status), ' ', count(v.VchSeqNo)) from t_doc_header h left join t_doc_voucher v using (DocId, DocType, DocNo) where h.DocId = '" + SalesInvoice + "' and h.DocNo = " + long.Parse(DocNo)));
            // The reloaded view's Voucher grid lists that line, under its account's name.
            DataTable Voucher = (DataTable)((DevExpress.XtraGrid.GridControl)Field(Field(Viewer, "docView1"), "gc_voucher")).DataSource;
            // Single requires exactly one line in the reloaded grid, and its name must match
            // account 2001 in the account master.
            Assert.Equal(Scalar("select AccountName from t_account_master where AccountId = '2001'"), Convert.ToString(Voucher.Rows.Cast<DataRow>().Single()["AccountName"]));
        });

        /// <summary>
        /// A posted customer order waits for its stage, is approved from its view, refuses a later
        /// reject from the same tile, and stays posted when posted again.
        /// </summary>
        [Fact]
        public void CustomerOrderWaitsForItsStageAndIsApprovedInItsView() => Run(() =>
        {
            // Document id of the customer order, as the constant's name gives it.
            const string CustomerOrder = "30000024";
            // Saved through the entry like an invoice, with its own process type.
            string DocNo = EnterAndSave(CustomerOrder);
            // Posted directly through Commfunc.PostDocument with today's date.
            DocEntry.Commfunc.PostDocument(Current.UnitId, CustomerOrder, "0000", DocNo, DateTime.Now, false);
            // Filter reused by every check below: id, type "0000" and the saved number.
            string Where = " where DocId = '" + CustomerOrder + "' and DocType = '0000' and DocNo = " + long.Parse(DocNo);
            // A document with a pending stage is left at status "3" after posting.
            Assert.Equal("3", Scalar("select Status from t_doc_header" + Where));
            // Cleared so that opening the view must raise no messages.
            Messages.Clear();
            View.ireckView Viewer = new View.ireckView(Current.CompId, Current.UnitId, CustomerOrder, "0000", DocNo) { MdiParent = Mdi };
            Viewer.Show();
            Application.DoEvents();
            Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
            // The stage tile is the one DocStageAuth inside flowLayoutPanel1; Single requires
            // exactly one.
            global::Common.DocStageAuth Stage = Viewer.Controls.Find("flowLayoutPanel1", true).Single().Controls.OfType<global::Common.DocStageAuth>().Single();
            // "A" approves, with "Approved" as the remark.
            Call(Stage, "ApproveDocument", "A", "", "", "Approved");
            // Rejected then from its tile as it was (a view opened before the approval), the approved order is refused, and stays approved.
            Call(Stage, "ApproveDocument", "R", "", "", "Rejected");
            // The reject is refused with a message saying the order is not waiting for approval.
            Assert.Contains(Messages, M => M.Contains("is not waiting for approval"));
            // The stage stays approved, StageStatus "1".
            Assert.Equal("1", Scalar("select StageStatus from t_doc_auths_trans" + Where));
            // The header stays posted, Status "1".
            Assert.Equal("1", Scalar("select Status from t_doc_header" + Where));
            // Posted again from its view, it stays posted with its stage approved, and the view says so.
            Call(Field(Viewer, "docView1"), "PostDocument");
            // Status and stage status both stay 1 after the second post.
            Assert.Equal("1 1", Scalar("select concat(min(h.Status), ' ', min(a.StageStatus)) from t_doc_header h join t_doc_auths_trans a using (DocId, DocType, DocNo)" + Where));
            // The view reports the document as already posted.
            Assert.Contains("Document Already Posted", Messages);
        });

        /// <summary>An invoice with an approval stage, posted from its entry, gets its bill when its stage is approved.</summary>
        [Fact]
        public void InvoiceWithAStageGetsItsBillWhenApproved() => Run(() =>
        {
            // One stage, sequence 1, is defined for the sales invoice; the finally block removes
            // it so the other invoice tests have no stage.
            Current.NodeService.ExecuteDmlStatement(Session.Profile, "insert into t_doc_stage_defn (DocId, DocType, StageId, SeqNo, AuthsNo) values ('" + SalesInvoice + "', '0000', 'ST000001', 1, 1)");
            try
            {
                // Saved through the entry with the stage in place.
                string DocNo = EnterAndSave();
                // Posted through Commfunc; the stage keeps it waiting.
                DocEntry.Commfunc.PostDocument(Current.UnitId, SalesInvoice, "0000", DocNo, DateTime.Now, false);
                View.ireckView Viewer = new View.ireckView(Current.CompId, Current.UnitId, SalesInvoice, "0000", DocNo) { MdiParent = Mdi };
                Viewer.Show();
                Application.DoEvents();
                // Approving with "A" from the view's stage tile.
                Call(Viewer.Controls.Find("flowLayoutPanel1", true).Single().Controls.OfType<global::Common.DocStageAuth>().Single(), "ApproveDocument", "A", "", "", "");
                // After approval, status "1" and exactly one voucher line, as the left join and
                // count read it.
                Assert.Equal("1 1", Scalar("select concat(min(h.Status), ' ', count(v.VchSeqNo)) from t_doc_header h left join t_doc_voucher v using (DocId, DocType, DocNo) where h.DocId = '" + SalesInvoice + "' and h.DocNo = " + long.Parse(DocNo)));
            }
            finally { Current.NodeService.ExecuteDmlStatement(Session.Profile, "delete from t_doc_stage_defn where DocId = '" + SalesInvoice + "'"); }
        });

        /// <summary>
        /// The voucher view shows the lines of a receipt made directly in the tables, Dr for the
        /// positive amount and Cr for the negative.
        /// </summary>
        [Fact]
        public void VoucherViewShowsTheVouchersAccountLines() => Run(() =>
        {
            // The fixed number 990101 is deleted before it is inserted, so a rerun starts from the
            // same two lines: 500 on account 1001 and -500 on account 2001.
            Current.NodeService.ExecuteDmlStatement(Session.Profile,
                "delete from t_doc_voucher where DocId = '30000002' and DocNo = 990101; delete from t_doc_header where DocId = '30000002' and DocNo = 990101;" +
                "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, PartyId, CurrencyId, CurrencyRate, Status, DocRemarks) values ('" + Current.UnitId + "', '30000002', '0000', 990101, 'RCT-1', now(), '3001', 1, 1, '0', 'Cash received');" +
                "insert into t_doc_voucher (UnitId, DocId, DocType, DocNo, VchSeqNo, AccountId, PartyId, Amount, DetNarration) values ('" + Current.UnitId + "', '30000002', '0000', 990101, 1, '1001', null, 500, 'Cash'), ('" + Current.UnitId + "', '30000002', '0000', 990101, 2, '2001', '3001', -500, 'Asha Traders')");
            // The view's constructor takes the unit, document id, type and number as strings.
            DocEntry.Voucher.VoucherView Viewer = new DocEntry.Voucher.VoucherView(Current.UnitId, "30000002", "0000", "990101") { MdiParent = Mdi };
            Viewer.Show();
            Application.DoEvents();
            Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
            // The lines are read from the inner view's DtHeader table.
            DataTable Lines = (DataTable)Field(Field(Viewer, "uscVoucherView1"), "DtHeader");
            // Ordered by VchSeqNo, the positive line reads Dr and the negative one Cr.
            Assert.Equal(new[] { "Dr", "Cr" }, Lines.Rows.Cast<DataRow>().OrderBy(R => Convert.ToInt32(R["VchSeqNo"])).Select(R => Convert.ToString(R["DrCr"])).ToArray());
        });

        /// <summary>
        /// A posted customer order generates an invoice entry that carries both of its lines.
        /// </summary>
        [Fact]
        public void PostedCustomerOrderGeneratesAnInvoiceWithItsLines() => Run(() =>
        {
            const string CustomerOrder = "30000024";
            // A saved order with the two seed items.
            string DocNo = EnterAndSave(CustomerOrder);
            // Posted by setting its status to "1" directly, with no posting step.
            Current.NodeService.ExecuteDmlStatement(Session.Profile, "update t_doc_header set Status = '1' where DocId = '" + CustomerOrder + "' and DocNo = " + long.Parse(DocNo));
            DocEntry.FrmDocEntry Order = new DocEntry.FrmDocEntry(Current.UnitId, CustomerOrder, "0000", DocNo) { MdiParent = Mdi };
            Order.Show();
            Application.DoEvents();
            // funGenerateDocument opens the new document in another entry window.
            Order.funGenerateDocument();
            // The newest entry window among the MDI children is taken as the generated one.
            DocEntry.FrmDocEntry Invoice = Mdi.MdiChildren.OfType<DocEntry.FrmDocEntry>().Last();
            // The generated entry must be a separate window from the order.
            Assert.NotSame(Order, Invoice);
            Assert.Equal(2, ((DataTable)((DevExpress.XtraGrid.GridControl)Field(Field(Invoice, "uscDocEntry1"), "gridControl_Product")).DataSource).Rows.Count);
        });

        /// <summary>
        /// Reject through Commfunc moves a saved invoice to status "2".
        /// </summary>
        [Fact]
        public void SavedInvoiceIsRejected() => Run(() =>
        {
            string DocNo = EnterAndSave();
            // The DocNo is passed twice, together with status "0" and today's date.
            DocEntry.Commfunc.RejectDocument(Current.UnitId, SalesInvoice, "0000", DocNo, DocNo, "0", DateTime.Now);
            Assert.Equal("2", Scalar("select Status from t_doc_header where DocId = '" + SalesInvoice + "' and DocNo = " + long.Parse(DocNo)));
        });

        /// <summary>Reject in the browser, after the entry that posted the invoice was closed, asks before it rejects.</summary>
        [Fact]
        public void PostedInvoiceIsRejectedFromTheBrowserAfterItsEntryClosed() => Run(() =>
        {
            // Saved, reopened and submitted, so the browser sees a posted invoice with its entry
            // closed.
            string DocNo = EnterAndSave();
            DocEntry.FrmDocEntry Frm = new DocEntry.FrmDocEntry(Current.UnitId, SalesInvoice, "0000", DocNo) { MdiParent = Mdi };
            Frm.Show();
            Application.DoEvents();
            Frm.SubmitDocument();
            Frm.Close();
            // A browser for sales invoices, opened with the company and unit of the session.
            DocEntry.Browser.NewBrowser Browser = new DocEntry.Browser.NewBrowser(Current.CompId, Current.UnitId, SalesInvoice, "", false) { MdiParent = Mdi };
            Browser.Show();
            Application.DoEvents();
            DataTable Listed = (DataTable)((DevExpress.XtraGrid.GridControl)Field(Browser, "gridControl1")).DataSource;
            ((DevExpress.XtraGrid.Views.Grid.GridView)Field(Browser, "gridView1")).FocusedRowHandle = Listed.Rows.IndexOf(Listed.Rows.Cast<DataRow>().Single(R => Convert.ToString(R["DocNo"]) == DocNo));
            // Cleared so that only the reject's messages are checked.
            Messages.Clear();
            Call(Browser, "RejectDocument");
            // The question is recorded, and Run answers it Yes.
            Assert.True(Messages.Any(M => M.Contains("Do you want to Reject Document")), string.Join(" | ", Messages));
        });

        /// <summary>
        /// A receipt is refused until its header account is set, and then saves two voucher lines.
        /// </summary>
        [Fact]
        public void ReceiptVoucherNeedsItsHeaderAccountAndIsSaved() => Run(() =>
        {
            // A new receipt voucher, empty third argument.
            DocEntry.Voucher.VoucherEntry Voucher = new DocEntry.Voucher.VoucherEntry(Current.UnitId, "30000002", "") { MdiParent = Mdi };
            Voucher.Show();
            Application.DoEvents();
            object Entry = Field(Voucher, "uscVchEntry1");
            Func<string, object> Own = Name => typeof(DocEntry.uscVoucherEntry).GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Entry);
            // One line is added through the Add Rows handler and filled below.
            typeof(DocEntry.uscVoucherEntry).GetMethod("addRowsToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Entry, new object[] { Entry, EventArgs.Empty });
            var Rows = (DevExpress.XtraGrid.Views.Grid.GridView)Own("gvVoucher");
            int Line = Rows.FocusedRowHandle;
            Rows.SetRowCellValue(Line, "AccountId", "2001"); Rows.SetRowCellValue(Line, "PartyId", "3001");
            Rows.SetRowCellValue(Line, "Amount", 750m);
            // Cr on row 0, the only line.
            Rows.SetRowCellValue(0, "DrCr", "C");
            // The first save has no header account.
            Voucher.SaveDocument();
            // The refusal message is recorded by Run's answerer.
            Assert.Contains(Messages, M => M.Contains("Please Select Header Account..."));
            ((ButtonEdit)Own("ctrl_MainAccount")).Tag = "1001";
            // The second save of the same entry.
            Voucher.SaveDocument();
            string Saved = Messages.FirstOrDefault(M => M.Contains("Voucher generated successfully with DocNo["));
            Assert.True(Saved != null, string.Join(" | ", Messages));
            // The typed line plus one more line make a count of "2" for the saved number.
            Assert.Equal("2", Scalar("select count(*) from t_doc_voucher where DocId = '30000002' and DocNo = " + long.Parse(Saved.Split('[', '@')[1])));
        });

        /// <summary>A journal voucher (no header account) of a party line Cr 150 and a TDS Payable line Dr 150 is saved at the header's rate.</summary>
        [Fact]
        public void JournalVoucherOfAPartyLineAndATdsLineIsSaved() => Run(() =>
        {
            // A journal voucher, no header account: a party line Cr 150 on 2001 and a line Dr 150
            // on 2101.
            string Where = SaveVoucher("30000004", null, new[] { "2001", "3001", "150", "C" }, new[] { "2101", "", "150", "D" });
            // The header's rate is stored as 1.000000.
            Assert.Equal("1.000000", Scalar("select CurrencyRate from t_doc_header" + Where));
            // The Cr line is stored as -150 and the Dr line as 150.
            Assert.Equal("-150.0000 150.0000", Scalar("select concat(min(Amount), ' ', max(Amount)) from t_doc_voucher" + Where));
        });

        /// <summary>The party cell of a journal voucher line whose account id is above 32767 lists the account's parties.</summary>
        [Fact]
        public void VoucherPartyCellListsThePartiesOfALargeAccountId() => Run(() =>
        {
            // The same statements undo the test and clear any leftovers; they run before the
            // inserts as well, so a rerun does not collide with rows already there.
            const string Undo = "delete from t_party_master where PartyId = 'P40001'; delete from t_account_master where AccountId = '40001'";
            // Account 40001, above 32767, the largest signed 16-bit value, and one party on it.
            Current.NodeService.ExecuteDmlStatement(Session.Profile, Undo + "; insert into t_account_master (AccountId, AccountName, Status, Active) values ('40001', 'Branch Debtors', 'O', 'Y');" +
                "insert into t_party_master (PartyId, PartyName, PartyType, AccountId, Active) values ('P40001', 'Branch Party', '1', '40001', 'Y')");
            try
            {
                // A new journal voucher whose party cell is checked.
                DocEntry.Voucher.VoucherEntry Voucher = new DocEntry.Voucher.VoucherEntry(Current.UnitId, "30000004", "") { MdiParent = Mdi };
                Voucher.Show();
                Application.DoEvents();
                object Entry = Field(Voucher, "uscVchEntry1");
                // Looks up non-public methods on uscVoucherEntry, the type that declares them.
                Func<string, MethodInfo> Own = Name => typeof(DocEntry.uscVoucherEntry).GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic);
                // One line added through the Add Rows handler.
                Own("addRowsToolStripMenuItem_Click").Invoke(Entry, new object[] { Entry, EventArgs.Empty });
                var Rows = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(DocEntry.uscVoucherEntry).GetField("gvVoucher", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Entry);
                // The line's account set to the large id.
                Rows.SetRowCellValue(Rows.FocusedRowHandle, "AccountId", "40001");
                // Commits the edit to the row, so the handler below reads the account from the
                // data.
                Rows.UpdateCurrentRow();
                // Event arguments for the party cell of the focused row, with no repository item
                // yet.
                var Cell = new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs(Rows.FocusedRowHandle, Rows.Columns["PartyId"], null);
                // The grid's edit-for-editing handler is invoked directly and sets the cell's
                // repository item.
                Own("gvVoucher_CustomRowCellEditForEditing").Invoke(Entry, new object[] { Rows, Cell });
                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
                // The lookup's data must hold exactly one party, P40001.
                Assert.Equal("P40001", Convert.ToString(((DataTable)((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)Cell.RepositoryItem).DataSource).Rows.Cast<DataRow>().Single()["PartyId"]));
            }
            finally { Current.NodeService.ExecuteDmlStatement(Session.Profile, Undo); }
        });

        /// <summary>A journal voucher whose lines hold detail attributes 9 and 10, opened again and saved, keeps both.</summary>
        [Fact]
        public void ModifiedVoucherKeepsItsLinesAttributesNineAndTen() => Run(() =>
        {
            // Saved with the same two lines as the journal voucher test.
            string Where = SaveVoucher("30000004", null, new[] { "2001", "3001", "150", "C" }, new[] { "2101", "", "150", "D" });
            // Both detail attributes written into each saved line.
            Current.NodeService.ExecuteDmlStatement(Session.Profile, "update t_doc_voucher set DetAttr9 = 'Nine', DetAttr10 = 'Ten'" + Where);
            // The last word of the clause is the DocNo, as in "... DocNo = 57" giving 57, which
            // opens the saved voucher.
            DocEntry.Voucher.VoucherEntry Voucher = new DocEntry.Voucher.VoucherEntry(Current.UnitId, "30000004", Where.Split(' ').Last()) { MdiParent = Mdi };
            Voucher.Show();
            Application.DoEvents();
            // A save of the reopened voucher is an update.
            Voucher.SaveDocument();
            // The update message has two spaces after Update.
            Assert.True(Messages.Any(M => M.StartsWith("Voucher Update  successfully")), string.Join(" | ", Messages));
            // group_concat joins the two lines, so both lines keeping both values read "Nine
            // Ten,Nine Ten".
            Assert.Equal("Nine Ten,Nine Ten", Scalar("select group_concat(concat_ws(' ', DetAttr9, DetAttr10)) from t_doc_voucher" + Where));
        });

        /// <summary>A receipt (Bank, rate 1) of a party line Cr 60 and a TDS Payable line Cr 40 is saved at rate 1, not the party lines' share.</summary>
        [Fact]
        public void ReceiptOfAPartyLineAndATdsLineKeepsItsRate() => Run(() =>
        {
            // Receipt with header account 1002: a party line Cr 60 and a line Cr 40 on 2101; the
            // header rate must stay 1.000000.
            Assert.Equal("1.000000", Scalar("select CurrencyRate from t_doc_header" + SaveVoucher("30000002", "1002", new[] { "2001", "3001", "60", "C" }, new[] { "2101", "", "40", "C" })));
        });

        /// <summary>An invoice opened again, its first line's quantity raised and saved, keeps its old total in the history.</summary>
        [Fact]
        public void ModifiedInvoiceKeepsItsOldTotalInTheHistory() => Run(() =>
        {
            // A new invoice whose total is recorded before the change.
            string DocNo = EnterAndSave();
            // The saved total is read from HeadAttr40.
            string OldTotal = Scalar("select HeadAttr40 from t_doc_header where DocId = '" + SalesInvoice + "' and DocNo = " + long.Parse(DocNo));
            DocEntry.FrmDocEntry Frm = new DocEntry.FrmDocEntry(Current.UnitId, SalesInvoice, "0000", DocNo) { MdiParent = Mdi };
            Frm.Show();
            Application.DoEvents();
            // The reopened entry's item grid.
            var Lines = (DevExpress.XtraGrid.Views.Grid.GridView)Field(Field(Frm, "uscDocEntry1"), "gridView_Product");
            // The first line's quantity is raised by one, so the total changes.
            Lines.SetRowCellValue(0, "ItemQty", Convert.ToDecimal(Lines.GetRowCellValue(0, "ItemQty")) + 1);
            Frm.SaveDocument();
            string Old = "";
            // The history is written by a thread of its own after the save.
            for (int i = 0; i < 100 && Old == ""; i++, System.Threading.Thread.Sleep(100))
                Old = Scalar("select ifnull(max(d.OldValue), '') from t_history h join t_history_detail d on d.HistoryId = h.Id where h.JournalId = '" + SalesInvoice + "' and h.JournalNo = '" + DocNo + "' and d.Property = ' Total Amount'");
            // The history keeps the total from before the change.
            Assert.Equal(OldTotal, Old);
        });

        /// <summary>
        /// A party double-clicked in the party browser lists the invoice just saved.
        /// </summary>
        [Fact]
        public void PartyBrowserListsThePartysDocuments() => Run(() =>
        {
            string DocNo = EnterAndSave();
            // The party that the pick list put on the invoice.
            string Party = Scalar("select PartyId from t_doc_header where DocId = '" + SalesInvoice + "' and DocNo = " + long.Parse(DocNo));
            Messages.Clear();
            DocEntry.Browser.CommonPartyBrowser Browser = new DocEntry.Browser.CommonPartyBrowser { MdiParent = Mdi };
            Browser.Show();
            Application.DoEvents();
            // The browser's party grid data.
            DataTable Parties = (DataTable)((DevExpress.XtraGrid.GridControl)Field(Browser, "gcParty")).DataSource;
            ((DevExpress.XtraGrid.Views.Grid.GridView)Field(Browser, "gvParty")).FocusedRowHandle = Parties.Rows.IndexOf(Parties.Select("PartyId = '" + Party + "'")[0]);
            // The double-click handler loads that party's documents into gcDocs.
            Call(Browser, "gvParty_DoubleClick", Browser, EventArgs.Empty);
            DataTable Docs = (DataTable)((DevExpress.XtraGrid.GridControl)Field(Browser, "gcDocs")).DataSource;
            Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
            // The saved invoice appears among the party's documents, by id and number.
            Assert.Contains(Docs.Rows.Cast<DataRow>(), R => Convert.ToString(R["DocId"]) == SalesInvoice && Convert.ToString(R["DocNo"]) == DocNo);
        });

        /// <summary>
        /// Copy From on a new invoice brings over the two lines of a saved one.
        /// </summary>
        [Fact]
        public void NewInvoiceCopiesTheLinesOfASavedOne() => Run(() =>
        {
            // A saved invoice to copy from.
            EnterAndSave();
            Messages.Clear();
            DocEntry.FrmDocEntry Frm = OpenEntry();
            object Entry = Field(Frm, "uscDocEntry1");
            Drop(Entry, "PartyId_ButtonClick");
            // Copy From is answered by Run's pick-list handling.
            Call(Entry, "copyFromToolStripMenuItem_Click", Entry, EventArgs.Empty);
            Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
            // The copied lines fill the item grid.
            Assert.Equal(2, ((DataTable)((DevExpress.XtraGrid.GridControl)Field(Entry, "gridControl_Product")).DataSource).Rows.Count);
        });

        /// <summary>Copy From › Duplicate Document of a posted invoice saves a new invoice, not posted.</summary>
        [Fact]
        public void DuplicateOfAPostedInvoiceIsSavedUnposted() => Run(() =>
        {
            // Saved and then set to status "1" directly.
            string DocNo = EnterAndSave();
            Current.NodeService.ExecuteDmlStatement(Session.Profile, "update t_doc_header set Status = '1' where DocId = '" + SalesInvoice + "' and DocNo = " + long.Parse(DocNo));
            Messages.Clear();
            DocEntry.FrmDocEntry Frm = OpenEntry();
            // ModifyDocument with true as its fifth argument loads the posted invoice into the new
            // entry.
            Call(Field(Frm, "uscDocEntry1"), "ModifyDocument", Current.UnitId, SalesInvoice, "0000", DocNo, true, false);
            // Saving gives a new number.
            Frm.SaveDocument();
            string Saved = Messages.FirstOrDefault(M => M.StartsWith("Document Saved Successfully:"));
            Assert.True(Saved != null, string.Join(" | ", Messages));
            // The copy's number is cut from the message the same way as in EnterAndSave.
            string Copy = Saved.Substring("Document Saved Successfully:".Length).Split('@')[0];
            Assert.NotEqual(DocNo, Copy);
            // The copy is saved with status "0".
            Assert.Equal("0", Scalar("select Status from t_doc_header where DocId = '" + SalesInvoice + "' and DocNo = " + long.Parse(Copy)));
        });

        [Fact]
        public void InvoiceWithoutItemLinesIsRefused() => Run(() =>
        {
            // Party and warehouse are picked but no items.
            DocEntry.FrmDocEntry Frm = OpenEntry();
            object Entry = Field(Frm, "uscDocEntry1");
            Drop(Entry, "PartyId_ButtonClick");
            Drop(Entry, "WarehouseId_ButtonClick");
            // The header count before the save, to show nothing new is written.
            string Before = Scalar("select count(*) from t_doc_header");
            Frm.SaveDocument();
            // The save is refused with this message.
            Assert.Contains("Please Select Some Items...", Messages);
            // The header count is unchanged.
            Assert.Equal(Before, Scalar("select count(*) from t_doc_header"));
        });

        /// <summary>A bill-wise receipt lists the pending invoices of the party of the account picked (the
        /// party list by AccountId) and saves a receipt against two of them with an adjustment each, then posts it from the entry.</summary>
        [Fact]
        public void BillWiseReceiptSettlesTwoPendingInvoicesOfTheParty() => Run(() =>
        {
            // Two bills, 990301 and 990302, of document id 30000027.
            string Bills = "DocId = '30000027' and DocNo in (990301, 990302)";
            // Leftovers are deleted before the inserts: both bills are for party 3002, posted,
            // with voucher amounts 400 and 600 on account 2001.
            Current.NodeService.ExecuteDmlStatement(Session.Profile,
                "delete from t_rec_pay_transaction where " + Bills + "; delete from t_doc_voucher where " + Bills + "; delete from t_doc_header where " + Bills + ";" +
                "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, PartyId, CurrencyId, CurrencyRate, Status) values ('" + Current.UnitId + "', '30000027', '0000', 990301, 'BILL-1', now(), '3002', 1, 1, '1'), ('" + Current.UnitId + "', '30000027', '0000', 990302, 'BILL-2', now(), '3002', 1, 1, '1');" +
                "insert into t_doc_voucher (UnitId, DocId, DocType, DocNo, VchSeqNo, AccountId, PartyId, Amount) values ('" + Current.UnitId + "', '30000027', '0000', 990301, 1, '2001', '3002', 400), ('" + Current.UnitId + "', '30000027', '0000', 990302, 1, '2001', '3002', 600)");
            // The local party list is loaded from its file before the voucher opens.
            new DocEntry.FrmEntity().ReadJsonFile("entity_Party.json");
            // A new receipt voucher.
            DocEntry.Voucher.VoucherEntry Voucher = new DocEntry.Voucher.VoucherEntry(Current.UnitId, "30000002", "") { MdiParent = Mdi };
            Voucher.Show();
            Application.DoEvents();
            ((CheckEdit)Field(Voucher, "chkDocWiseEntry")).Checked = true;
            // The bill-wise control, whose handlers are called below.
            object Entry = Field(Voucher, "objBillWise");
            // The header account and party account pickers are pressed and answered by Run.
            Drop(Entry, "ctrl_MainAccount_ButtonClick");
            Drop(Entry, "ctrl_PartyAccount_ButtonClick");
            ((LookUpEdit)Field(Entry, "ctrl_Party")).EditValue = "3002";
            var Pending = (DevExpress.XtraGrid.Views.Grid.GridView)Field(Entry, "gvVoucher");
            // Both bills are pending.
            Assert.True(Pending.RowCount == 2, string.Join(" | ", Messages));
            for (int i = 0; i < 2; i++)
            {
                // The changing handler is called as the grid would call it while the user ticks a
                // row, and then the cell value is written.
                Call(Entry, "gvVoucher_CellValueChanging", Pending, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(i, Pending.Columns["Select"], "Y"));
                Pending.SetRowCellValue(i, "Select", "Y");
            }
            // The receipt is saved against the two ticked bills.
            Voucher.SaveDocument();
            string Saved = Messages.FirstOrDefault(M => M.Contains("Voucher generated successfully with DocNo["));
            Assert.True(Saved != null, string.Join(" | ", Messages));
            // Each bill reads "DocNo AdjAmt PredVchNo", for example "990301 400 57" when the
            // receipt's number is 57.
            Assert.Equal(new[] { "990301 400 " + Saved.Split('[', '@')[1], "990302 600 " + Saved.Split('[', '@')[1] },
                Current.NodeService.ExecuteSelectStatement(Session.Profile, "select DocNo, AdjAmt, PredVchNo from t_rec_pay_transaction where PredDocId = '30000002' and " + Bills + " order by DocNo").Tables[0]
                    .Rows.Cast<DataRow>().Select(R => R["DocNo"] + " " + Convert.ToDecimal(R["AdjAmt"]).ToString("0") + " " + R["PredVchNo"]));
            // Post from the bill-wise entry posts the saved receipt.
            Voucher.SubmitDocument();
            // Posted from the bill-wise entry, the receipt's status is "1".
            Assert.Equal("1", Scalar("select Status from t_doc_header where DocId = '30000002' and DocNo = " + Saved.Split('[', '@')[1]));
        });

        /// <summary>The bill-wise receipt lists the parties of the account picked while a party without an account exists.</summary>
        [Fact]
        public void BillWiseReceiptListsTheAccountsPartiesBesideOneWithoutAnAccount() => Run(() =>
        {
            // A party with no account; replace into lets reruns reuse the same id.
            Current.NodeService.ExecuteDmlStatement(Session.Profile, "replace into t_party_master (PartyId, PartyName, PartyType, Active) values ('P9031', 'Zeta Walk-in', '1', 'Y')");
            // The local party list is reloaded so that it includes the party without an account.
            new DocEntry.FrmEntity().ReadJsonFile("entity_Party.json");
            DocEntry.Voucher.VoucherEntry Voucher = new DocEntry.Voucher.VoucherEntry(Current.UnitId, "30000002", "") { MdiParent = Mdi };
            Voucher.Show();
            Application.DoEvents();
            ((CheckEdit)Field(Voucher, "chkDocWiseEntry")).Checked = true;
            object Entry = Field(Voucher, "objBillWise");
            // The party account picker, answered by Run.
            Drop(Entry, "ctrl_PartyAccount_ButtonClick");
            // The party lookup lists exactly 3001 and 3002, in that order.
            Assert.Equal(new[] { "3001", "3002" }, ((DataTable)((LookUpEdit)Field(Entry, "ctrl_Party")).Properties.DataSource).Rows.Cast<DataRow>().Select(R => Convert.ToString(R["PartyId"])));
        });

        /// <summary>The payment browser works out the TDS of the focused voucher's party line.</summary>
        [Fact]
        public void PaymentBrowserWorksOutTheTdsOfTheVouchersPartyLine() => Run(() =>
        {
            // A payment 990201 is deleted and then inserted: -500 on 1001 and 500 on 2001 for
            // party 2001.
            Current.NodeService.ExecuteDmlStatement(Session.Profile,
                "delete from t_doc_voucher where DocId = '30000003' and DocNo = 990201; delete from t_doc_header where DocId = '30000003' and DocNo = 990201;" +
                "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, PartyId, CurrencyId, CurrencyRate, Status, DocRemarks) values ('" + Current.UnitId + "', '30000003', '0000', 990201, 'PAY-1', now(), '2001', 1, 1, '0', 'Contract work');" +
                "insert into t_doc_voucher (UnitId, DocId, DocType, DocNo, VchSeqNo, AccountId, PartyId, Amount, DetNarration) values ('" + Current.UnitId + "', '30000003', '0000', 990201, 1, '1001', null, -500, 'Cash'), ('" + Current.UnitId + "', '30000003', '0000', 990201, 2, '2001', '2001', 500, 'Deccan Supplies')");
            // Payment browser for document id 30000003.
            DocEntry.Browser.NewBrowser Browser = new DocEntry.Browser.NewBrowser(Current.CompId, Current.UnitId, "30000003", "", false) { MdiParent = Mdi };
            Browser.Show();
            Application.DoEvents();
            DataTable Listed = (DataTable)((DevExpress.XtraGrid.GridControl)Field(Browser, "gridControl1")).DataSource;
            ((DevExpress.XtraGrid.Views.Grid.GridView)Field(Browser, "gridView1")).FocusedRowHandle = Listed.Rows.IndexOf(Listed.Rows.Cast<DataRow>().Single(R => Convert.ToString(R["DocNo"]) == "990201"));
            // DeductTDS works on the focused voucher.
            Call(Browser, "DeductTDS");
            // 1% of the party line's 500 is 5.00.
            Assert.Contains("TDS on Contracts 1% on Deccan Supplies : 5.00", Messages);
        });

        /// <summary>The promotion of the customer's promo code discounts the picked lines of the items its
        /// Applicable On names (the nut), not the others.</summary>
        [Fact]
        public void CustomersPromoCodeDiscountsOnlyTheItemsItAppliesTo() => Run(() =>
        {
            // The first active customer by name.
            string Party = Scalar("select PartyId from t_party_master where PartyType = '1' and coalesce(Active, 'Y') = 'Y' order by PartyName limit 1");
            // Undo deletes the promo code and clears the party's PromoCode; it also runs before
            // the insert.
            string Undo = "delete from t_promo_code where PromoCodeId = '00009901'; update t_party_master set PromoCode = null where PartyId = '" + Party + "'";
            // Promotion 'D' of 10 that applies to ItemId 5002, given to that party.
            Current.NodeService.ExecuteDmlStatement(Session.Profile, Undo + "; insert into t_promo_code (PromoCodeId, PromoName, PromotionType, Value, Applicable_On) values ('00009901', 'Nut Ten', 'D', 10, 'ItemId = 5002'); update t_party_master set PromoCode = '00009901' where PartyId = '" + Party + "'");
            // The local party file is deleted so the entry reads the party with its promo code.
            ForgetLocal("Party");
            try
            {
                // Picked through the entry; the entry is kept for the steps below.
                DataTable Lines = PickLines(out object Entry);
                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
                // Item 5001 gets 0 % and 5002 gets 10 %.
                Assert.Equal(new[] { "5001 0", "5002 10" }, Lines.Rows.Cast<DataRow>().Select(R => R["ItemId"] + " " + Convert.ToDecimal(R["DiscountPercent"]).ToString("0")).ToArray());
                // A typed 5 %, then the promotion picked by the cell's own button: the cell keeps the pick.
                var View = (DevExpress.XtraGrid.Views.Grid.GridView)Field(Entry, "gridView_Product");
                View.FocusedRowHandle = 1;
                View.FocusedColumn = View.Columns["DiscountPercent"];
                View.ShowEditor();
                // 5 typed into the editor before the button is clicked.
                View.ActiveEditor.EditValue = 5m;
                // The cell's first button is clicked; Run answers the promotion list it opens.
                View.ActiveEditor.Controls.OfType<Button>().First().PerformClick();
                View.CloseEditor();
                // The line keeps 10, the value that was picked.
                Assert.Equal(10m, Convert.ToDecimal(Lines.Rows[1]["DiscountPercent"]));
            }
            finally { Current.NodeService.ExecuteDmlStatement(Session.Profile, Undo); ForgetLocal("Party"); }
        });

        /// <summary>A price list whose rule doubles the red items' price: the red bolt goes on at 20,
        /// the nut, matching no condition, keeps its listed 4.40 (not 0, nor rounded).</summary>
        [Fact]
        public void PriceRuleLeavesTheItemsItDoesNotNameAtTheirListPrice() => Run(() =>
        {
            // Undo deletes the price list and clears the colour of 5001; it runs before the setup
            // as well.
            const string Undo = "delete from t_price_list_detail where PriceListId = 'PLRULE'; delete from t_price_list_header where PriceListId = 'PLRULE'; update t_item_master set Colour = null where ItemId = '5001'";
            // Item 5001 is Red; the rule in Applicable_When doubles Red items, with quotes doubled
            // inside the SQL literal.
            Current.NodeService.ExecuteDmlStatement(Session.Profile, Undo + "; update t_item_master set Colour = 'Red' where ItemId = '5001';" +
                "insert into t_price_list_header (PriceListId, PriceListName, CurrencyId, CustomerType, PriceListType, EffectiveStDate, EffectiveEndDate, Applicable_When, Active) values ('PLRULE', 'Rule', 1, 'W', '1', '2000-01-01', '2099-12-31', 'when 1 = 1 then ''Colour=Red;*2''', 'Y');" +
                "insert into t_price_list_detail (PriceListId, ItemId, ItemPrice) values ('PLRULE', '5001', 10), ('PLRULE', '5002', 4.4)");
            // The local item file is deleted so the entry reads the prices again.
            ForgetLocal("Item");
            try
            {
                // Only the two lines matter here.
                DataTable Lines = PickLines(out _);
                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
                // 5001: 10 × 2 = 20.00; 5002 matches no condition and keeps 4.40.
                Assert.Equal(new[] { "5001 20.00", "5002 4.40" }, Lines.Rows.Cast<DataRow>().Select(R => R["ItemId"] + " " + Convert.ToDecimal(R["UnitPrice"]).ToString("0.00")).ToArray());
            }
            finally { Current.NodeService.ExecuteDmlStatement(Session.Profile, Undo); ForgetLocal("Item"); }
        });

        /// <summary>With the items' two list attributes defined, picked items go through the
        /// quantity-per-attribute matrix and come back as one line per attribute pair entered.</summary>
        [Fact]
        public void ItemsPickedWithListAttributesGetALineEachAttributePair() => Run(() =>
        {
            // Two list attributes: Colour with the value Red, and Size with S,M.
            const string Define = "insert into t_attribute_defn (AttributeId, AttributeName, ShortName, ListValue, Active) values ('EntitiyAttr1', 'Colour', 'Colour', 'Y', 'Y'), ('EntitiyAttr2', 'Size', 'Size', 'Y', 'Y');" +
                "insert into t_attribute_list_value_defn (AttributeId, SeqNo, AttributeValue) values ('EntitiyAttr1', 1, 'Red'), ('EntitiyAttr2', 1, 'S,M')";
            // Removes both attributes; it also runs before Define, so a rerun starts clean.
            const string Undefine = "delete from t_attribute_list_value_defn where AttributeId in ('EntitiyAttr1', 'EntitiyAttr2'); delete from t_attribute_defn where AttributeId in ('EntitiyAttr1', 'EntitiyAttr2')";
            Current.NodeService.ExecuteDmlStatement(Session.Profile, Undefine + ";" + Define);
            try
            {
                // Picked items go through the attribute matrix, which Run fills with S 2 and M 3.
                DataTable Lines = PickLines(out _);
                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
                // One line per attribute pair entered: Red S 2 and Red M 3.
                Assert.Equal(new[] { "Red S 2", "Red M 3" }, Lines.Rows.Cast<DataRow>().Select(R => R["DetailEntity1"] + " " + R["DetailEntity2"] + " " + Convert.ToDecimal(R["ItemQty"]).ToString("0")).ToArray());
            }
            finally { Current.NodeService.ExecuteDmlStatement(Session.Profile, Undefine); }
        });

        /// <summary>A GRIN against a job issued to a job worker works out the job's unused
        /// material from the bill of material (Show Return) and saves it as a subcontracting return.</summary>
        [Fact]
        public void SubcontractGrinSavesTheReturnOfTheJobsUnusedMaterial() => Run(() =>
        {
            // A job number unique to this run, six random characters.
            string Job = "JOB-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // A document of id 30000093 saved under the job.
            EnterAndSave("30000093", Job);
            // Cleared so the return message below is the only one of its kind.
            Messages.Clear();
            // A document of id 30000094 for the same job, with Show Return pressed before its
            // save; Run's return dialog answer fills the quantities.
            EnterAndSave("30000094", Job, Entry => Call(Entry, "contextMenuStripProductShowReturn_Click", Entry, EventArgs.Empty));
            // The return is reported with this prefix.
            string Saved = Messages.FirstOrDefault(M => M.StartsWith("Return Document generate Successfully:"));
            Assert.True(Saved != null, string.Join(" | ", Messages));
            // The number is the text after the first ':' up to '@'.
            long DocNo = long.Parse(Saved.Split(':')[1].Split('@')[0]);
            // The integer part of the summed quantity: "1.0000" reads "1".
            Assert.Equal("1", Scalar("select sum(ItemQty) from t_doc_detail where DocId = '30000095' and ItemId = '5001' and DocNo = " + DocNo + " and JobNumber = '" + Job + "'").Split('.')[0]);
        });

        /// <summary>A subcontract GRIN saved with its return, then modified and saved again, its history written while
        /// the saved message shows, saves the return only the first time.</summary>
        [Fact]
        public void SubcontractGrinSavedAgainSavesItsReturnOnce() => Run(() =>
        {
            // A unique job, as in the test above.
            string Job = "JOB-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            EnterAndSave("30000093", Job);
            Messages.Clear();
            // Set by the hook; until then the wrapper only forwards.
            object Grin = null;
            // Run's answerer, which the wrapper calls after its wait.
            var Answer = XtraMessageBox.Answering;
            // When the save message arrives, the wrapper waits for the entry's ThrdSpeed thread to
            // end before answering.
            XtraMessageBox.Answering = (Text, Caption, Buttons) => { if (Grin != null && Text.StartsWith("Document Saved Successfully:")) ((System.Threading.Thread)Field(Grin, "ThrdSpeed")).Join(); return Answer(Text, Caption, Buttons); };
            // The hook saves with the return, switches the entry into modify mode, and
            // EnterAndSave then saves it a second time.
            EnterAndSave("30000094", Job, Entry => { Grin = Entry; Call(Entry, "contextMenuStripProductShowReturn_Click", Entry, EventArgs.Empty); Call(Entry, "SaveDocument"); Call(Entry, "ModifyDocument", Current.UnitId, "30000094", "0000", "", false, false); });
            // Only one return message over both saves.
            Assert.Single(Messages, M => M.StartsWith("Return Document generate Successfully:"));
        });

        /// <summary>Stock on an entry shows the warehouse's stock of its lines: a posted subcontracting
        /// issue takes its items out, a posted purchase order moves none.</summary>
        [Fact]
        public void StockOfTheLinesCountsAPostedIssueOutAndAnOrderNot() => Run(() =>
        {
            // The stock the entry shows for its first line.
            Func<decimal> Stock = () =>
            {
                DocEntry.FrmDocEntry Frm = OpenEntry();
                object Entry = Field(Frm, "uscDocEntry1");
                Drop(Entry, "PartyId_ButtonClick");
                Drop(Entry, "WarehouseId_ButtonClick");
                Call(Entry, "addItemsToolStripMenuItem_Click", Entry, EventArgs.Empty);
                // GetStock fills the Stock column of the lines.
                Call(Entry, "GetStock");
                decimal Shown = Convert.ToDecimal(((DevExpress.XtraGrid.Views.Grid.GridView)Field(Entry, "gridView_Product")).GetRowCellValue(0, "Stock"));
                Frm.Close();
                return Shown;
            };
            // The stock before the two documents are saved.
            decimal Before = Stock();
            // Each id is saved with job JOB-STOCK and then set to status "1" directly.
            foreach (string DocId in new[] { "30000093", "30000044" })
            {
                Messages.Clear();
                Current.NodeService.ExecuteDmlStatement(Session.Profile, "update t_doc_header set Status = '1' where DocId = '" + DocId + "' and DocNo = " + long.Parse(EnterAndSave(DocId, "JOB-STOCK")));
            }
            Messages.Clear();
            // Exactly one unit less afterwards.
            Assert.Equal(Before - 1, Stock());
        });

        /// <summary>Show Return on a GRIN with nothing issued to the party's job: OK asks for a quantity and no return is kept.</summary>
        [Fact]
        public void SubcontractReturnWithNothingToReturnIsRefused() => Run(() =>
        {
            // A 30000094 entry with no job issued.
            DocEntry.FrmDocEntry Frm = OpenEntry("30000094");
            object Entry = Field(Frm, "uscDocEntry1");
            Drop(Entry, "PartyId_ButtonClick");
            // Show Return after the party is picked.
            Call(Entry, "contextMenuStripProductShowReturn_Click", Entry, EventArgs.Empty);
            // Exactly one message, the request for a quantity.
            Assert.Single(Messages);
            // No return data is kept.
            Assert.Null(Field(Entry, "DsSubContractRetun"));
        });

        /// <summary>The attribute matrix of an item whose id is above 32767 offers the values whose condition the item meets.</summary>
        [Fact]
        public void AttributeMatrixOffersTheConditionsValuesOfALargeItemId() => Run(() =>
        {
            // A Colour value Red under the condition Name = 'Bolt'.
            const string Define = "insert into t_attribute_defn (AttributeId, AttributeName, ShortName, ListValue, Active) values ('EntitiyAttr1', 'Colour', 'Colour', 'Y', 'Y');" +
                "insert into t_attribute_list_value_defn (AttributeId, SeqNo, AttributeCondn, AttributeValue) values ('EntitiyAttr1', 1, 'Name = ''Bolt''', 'Red')";
            // Removes both attribute ids, before the definition and in the finally block.
            const string Undefine = "delete from t_attribute_list_value_defn where AttributeId in ('EntitiyAttr1', 'EntitiyAttr2'); delete from t_attribute_defn where AttributeId in ('EntitiyAttr1', 'EntitiyAttr2')";
            Current.NodeService.ExecuteDmlStatement(Session.Profile, Undefine + ";" + Define);
            try
            {
                DataTable Picked = new DataTable();
                // Columns the matrix reads: item id, name, quantity and both attributes.
                foreach (string Name in new[] { "ItemId", "Name", "Qty", "EntitiyAttr1", "EntitiyAttr2" }) Picked.Columns.Add(Name);
                // Item id 40001, above 32767, named Bolt.
                Picked.Rows.Add("40001", "Bolt", "1", "", "");
                // The matrix with its picked rows and a size of 600 by 400.
                DocEntry.FrmAttributeWiseEntity2 Matrix = new DocEntry.FrmAttributeWiseEntity2(Picked, 600, 400, SalesInvoice);
                // MakeGrid builds the grid and its lookups.
                Call(Matrix, "MakeGrid");
                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
                // Lookup editor of the first attribute column.
                var Colours = (DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)((DevExpress.XtraGrid.Views.Grid.GridView)Field(Matrix, "gvItemAttrib")).Columns["Attrib1"].ColumnEdit;
                // The lookup offers exactly one value, Red.
                Assert.Equal("Red", Convert.ToString(((DataTable)Colours.DataSource).Rows.Cast<DataRow>().Single()["Attrib"]));
            }
            finally { Current.NodeService.ExecuteDmlStatement(Session.Profile, Undefine); }
        });

        /// <summary>A stage tile made from a table of stages and a stage id shows that stage.</summary>
        [Fact]
        public void StageTileFromATableOfStagesShowsItsStage() => Run(() =>
        {
            // Stage table with the columns the tile reads.
            DataTable Stages = new DataTable();
            foreach (string Name in new[] { "StageId", "StageName", "StageStatus", "StageStatusName", "LastUserAuthDate", "LastUserAutName" }) Stages.Columns.Add(Name);
            Stages.Rows.Add("ST000001", "Checked", "1", "Authorised", "", "");
            Stages.Rows.Add("ST000002", "Approved", "0", "Pending", "", "");
            // The tile is built for the second stage, ST000002.
            global::Common.DocStageAuth Stage = new global::Common.DocStageAuth(Stages, "ST000002", "Approved", "0", Current.UnitId, SalesInvoice, "0000", "1", "1", null);
            Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
            // The tile shows that stage's name and status.
            Assert.Equal("Approved Pending", ((GroupControl)Field(Stage, "StageNameCtrl")).Text + " " + ((LabelControl)Field(Stage, "StageStatus")).Text);
        });

        /// <summary>A file attached to a new invoice goes to the server on save, is listed on the
        /// attachments tab when the invoice is opened again, and downloads with its content.</summary>
        [Fact]
        public void AttachedFileIsUploadedAndListedWhenTheInvoiceOpensAgain() => Run(() =>
        {
            // A temp file with a random name part.
            string Local = Path.Combine(Path.GetTempPath(), "note" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".txt");
            File.WriteAllText(Local, "delivery note");
            string DocNo = EnterAndSave(SalesInvoice, "", Entry =>
            {
                // The entry's attachment table.
                DataTable Files = (DataTable)Field(Entry, "FileList");
                Files.Rows.Clear();
                // A row with no id, the file name, ".txt", a size text and the full local path.
                Files.Rows.Add(null, Path.GetFileName(Local), ".txt", "0 KB ", Local);
            });
            DocEntry.FrmDocEntry Frm = new DocEntry.FrmDocEntry(Current.UnitId, SalesInvoice, "0000", DocNo) { MdiParent = Mdi };
            Frm.Show();
            Application.DoEvents();
            object Again = Field(Frm, "uscDocEntry1");
            // Expected server name: base name, "_", DocNo, "_1.txt", as in note1a2b3c_57_1.txt.
            string Name = Path.GetFileNameWithoutExtension(Local) + "_" + DocNo + "_1.txt", Copy = Local + ".copy";
            // Waits up to 40 × 250 ms for the attachment to appear in the history.
            for (int i = 0; i < 40 && Scalar("select count(*) from t_history_detail where Property = 'Attachment' and Value = '" + Name + "'") == "0"; i++) System.Threading.Thread.Sleep(250);
            ((DevExpress.XtraTab.XtraTabControl)Field(Again, "ctrlTabpage")).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Field(Again, "FileAttachment");
            // The list holds the uploaded name.
            Assert.Contains(((DataTable)Field(Again, "FileList")).Rows.Cast<DataRow>(), R => Convert.ToString(R["FileName"]) == Name);
            // Up to 40 tries until the copy exists.
            for (int i = 0; i < 40 && !File.Exists(Copy); i++)
            {
                // A failed download is retried after 250 ms.
                try { Current.NodeService.DownloadExactFile(true, "Docs", Name, Copy); } catch (Exception) { System.Threading.Thread.Sleep(250); }
            }
            // The copy holds the original text.
            Assert.Equal("delivery note", File.ReadAllText(Copy));
        });

        /// <summary>The Upload Documents screen (1_4_77) for the sales invoice template (Document.xml), with an Excel
        /// sheet of the given lines (document no, party, item, quantity, price; today, warehouse 1) read into its grid.</summary>
        DocEntry.CommonDoc.DocumentUpload UploadSheet(params string[][] Lines)
        {
            // The template is looked for next to the program.
            string Target = Path.Combine(Application.StartupPath, "Document.xml");
            // When it is missing, it is copied from the folder of the assembly that holds Current,
            // with CodeBase turned into a local path.
            if (!File.Exists(Target)) File.Copy(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Current).Assembly.CodeBase).LocalPath), "Document.xml"), Target);
            // The sheet is named after the first line's document number.
            string Sheet = Path.Combine(Path.GetTempPath(), Lines[0][0] + ".xlsx");
            using (ClosedXML.Excel.XLWorkbook Book = new ClosedXML.Excel.XLWorkbook())
            {
                var Rows = Book.AddWorksheet("Invoices");
                // A header row, then per line: document no, today as year-month-day, party,
                // warehouse "1", item, quantity and price.
                string[][] Cells = new[] { new[] { "Document No", "Document Date", "Party", "Warehouse", "Item", "Quantity", "Price" } }
                    .Concat(Lines.Select(L => new[] { L[0], DateTime.Today.ToString("yyyy-MM-dd"), L[1], "1", L[2], L[3], L[4] })).ToArray();
                // Excel cells are 1-based, so array cell [r][c] goes to row r + 1, column c + 1.
                for (int r = 0; r < Cells.Length; r++) for (int c = 0; c < Cells[r].Length; c++) Rows.Cell(r + 1, c + 1).Value = Cells[r][c];
                Book.SaveAs(Sheet);
            }
            // The Upload Documents screen, as the menu entry 1_4_77 opens it.
            DocEntry.CommonDoc.DocumentUpload Upload = new DocEntry.CommonDoc.DocumentUpload("Upload Documents", "1_4_77") { MdiParent = Mdi };
            Upload.Show();
            Application.DoEvents();
            ((LookUpEdit)Field(Upload, "DocIdLookUp")).EditValue = SalesInvoice;
            ((LookUpEdit)Field(Upload, "UnitIdLookUp")).EditValue = Current.UnitId;
            // ReadExcel with "Yes" and the template name "T" followed by the document id.
            Upload.ReadExcel(Sheet, "Yes", "T" + SalesInvoice);
            return Upload;
        }

        /// <summary>The Upload Documents menu entry's screen reads an Excel sheet of the sales
        /// invoice template (Document.xml) and saves one invoice per document number.</summary>
        [Fact]
        public void DocumentUploadSavesOneInvoiceADocumentNumberOfAnExcelSheet() => Run(() =>
        {
            // Both lines share one document number.
            string SlNo = "UP-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            DocEntry.CommonDoc.DocumentUpload Upload = UploadSheet(new[] { SlNo, "3001", "5001", "2", "12.5" }, new[] { SlNo, "3001", "5002", "3", "4" });
            ((DocEntry.GridChekMarkSelection)Field(Upload, "selection")).SelectAll();
            // Saves the selected rows.
            Upload.save();
            Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
            // One header joined to its two detail lines gives a count of "2".
            Assert.Equal("2", Scalar("select count(*) from t_doc_header h join t_doc_detail d on d.DocId = h.DocId and d.DocType = h.DocType and d.DocNo = h.DocNo where h.DocId = '" + SalesInvoice + "' and h.DocSlNo = '" + SlNo + "'"));
        });

        /// <summary>A party given by its name in the sheet is looked up in the local party list
        /// (as Xls Uploading does) and the invoice is saved with the party's id.</summary>
        [Fact]
        public void DocumentUploadTakesThePartyByItsName() => Run(() =>
        {
            // Item and party lists loaded from the local files.
            new DocEntry.FrmEntity().ReadJsonFile("entity_Item.json");
            new DocEntry.FrmEntity().ReadJsonFile("entity_Party.json");
            string SlNo = "UP-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The party column holds a name instead of an id.
            DocEntry.CommonDoc.DocumentUpload Upload = UploadSheet(new[] { SlNo, "Asha Traders", "5001", "2", "12.5" });
            // Local data loaded into the screen.
            Upload.LoadLoclData();
            Upload.AddRepositoryItem((System.Data.DataTable)Field(Upload, "TableStr"));
            // Names matched to ids.
            Upload.CodeNameMachWithName();
            ((DocEntry.GridChekMarkSelection)Field(Upload, "selection")).SelectAll();
            Upload.save();
            Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
            // The header is saved with party 3001.
            Assert.Equal("3001", Scalar("select PartyId from t_doc_header where DocId = '" + SalesInvoice + "' and DocSlNo = '" + SlNo + "'"));
        });

        /// <summary>An uploaded line with a discount is saved at its amount less the discount (2 x 12.50 less 10 % = 22.50).</summary>
        [Fact]
        public void DocumentUploadSavesALineLessItsDiscount() => Run(() =>
        {
            string SlNo = "UP-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            DocEntry.CommonDoc.DocumentUpload Upload = UploadSheet(new[] { SlNo, "3001", "5001", "2", "12.5" });
            ((DataView)((DevExpress.XtraGrid.Views.Grid.GridView)Field(Upload, "gv_grid")).DataSource).Table.Rows[0]["DiscountPercent"] = 10m;
            // The validation recomputes the line.
            Upload.validateDocument();
            ((DocEntry.GridChekMarkSelection)Field(Upload, "selection")).SelectAll();
            Upload.save();
            Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
            // 2 × 12.50 = 25.00, less 10% gives 22.50.
            Assert.Equal(22.50m, Convert.ToDecimal(Scalar("select d.NetRate from t_doc_header h join t_doc_detail d on d.DocId = h.DocId and d.DocType = h.DocType and d.DocNo = h.DocNo where h.DocId = '" + SalesInvoice + "' and h.DocSlNo = '" + SlNo + "'")));
        });

        /// <summary>An upload without a document type chosen is refused.</summary>
        [Fact]
        public void DocumentUploadWithoutADocumentTypeIsRefused() => Run(() =>
        {
            DocEntry.CommonDoc.DocumentUpload Upload = new DocEntry.CommonDoc.DocumentUpload("Upload Documents", "1_4_77") { MdiParent = Mdi };
            Upload.Show();
            Application.DoEvents();
            // Upload pressed with no document type chosen.
            Call(Upload, "XlsUploading_Click", Upload, EventArgs.Empty);
            // The refusal message is recorded.
            Assert.Contains("Plz Select master for upload", Messages);
        });
    }
}
