/*
 * Lists the documents of one DocId for a chosen date range and acts on the focused row. The date
 * combo fills the From and To editors, and LoadData sends those dates, the search text and the
 * item flag to the node service. The buttons open, modify, post, reject or compute TDS for the
 * focused document through Act. Act resolves the row, shows any error, and reloads the list after
 * posting or rejecting. New entries and views open as children of the main MDI window, and the
 * choice of form for each DocId is kept in OpenDocument and NewDocument.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Reckoner.References;

namespace DocEntry.Browser
{
    /// <summary>
    /// Document browser of one document id: lists the documents of a date range from the server
    /// (browser/GetBrowserData) and opens, modifies, posts or rejects the focused one, starts a new
    /// one, asks the menu to open the document's register, exports the list, or works out the TDS
    /// of the focused voucher.
    /// </summary>
    public class NewBrowser : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Set by the owner; OpenRegister raises it with the register's menu id and text so the
        /// owner can open that menu.
        /// </summary>
        public delegate void ShowRegister(string MenuId, string MenuText);
        public ShowRegister showRegister;

        /// <summary>
        /// Fixed at construction; every server call and form opened from this browser uses these
        /// values.
        /// </summary>
        string CompId = "", UnitId = "", DocId = "", DocType = "";
        bool FromItem = false;

        GridControl gridControl1;
        GridView gridView1;
        ComboBoxEdit cmbDates;
        DateEdit dtFrom, dtTo;
        TextEdit txtSearch;

        public NewBrowser(string pCompId, string pUnitId, string pDocId, string pDocType, bool pFromItem)
        {
            // An empty or null document type becomes "0000".
            CompId = pCompId; UnitId = pUnitId; DocId = pDocId; DocType = string.IsNullOrEmpty(pDocType) ? "0000" : pDocType; FromItem = pFromItem;
            InitializeComponent();
            // Routes the base form's new, modify and close delegates to this browser.
            newEntry = new NewEntry(NewDocument);
            modify_del = new Modify_Del(ModifyDocument);
            close_del = new Close_Del(Close);
        }

        /// <summary>
        /// The fourteen DocIds that open in the voucher forms rather than the general document
        /// forms.
        /// </summary>
        static bool IsVoucher(string DocId)
        {
            return DocId == "30000001" || DocId == "30000002" || DocId == "30000003" || DocId == "30000004" || DocId == "30000005" || DocId == "30000006" ||
                DocId == "30000007" || DocId == "30000008" || DocId == "30000009" || DocId == "30000010" || DocId == "30000011" || DocId == "30000012" ||
                DocId == "30000029" || DocId == "30000048";
        }

        void NewBrowser_Load(object sender, EventArgs e)
        {
            Text = Common.DocName.SetHeader(DocId) + " Browser";
            DateTime today = DateTime.Today;
            // Each option pairs a caption with a "from&to" text in dd/MMM/yyyy format. "This
            // Month" runs from the 1st to today, so on the 15th it covers 15 days.
            cmbDates.Properties.Items.Add(new dateoptions("This Month", new DateTime(today.Year, today.Month, 1).ToString("dd/MMM/yyyy") + "&" + today.ToString("dd/MMM/yyyy")));
            cmbDates.Properties.Items.Add(new dateoptions("Today", today.ToString("dd/MMM/yyyy") + "&" + today.ToString("dd/MMM/yyyy")));
            // AddDays(-30) plus today makes the range 31 days inclusive.
            cmbDates.Properties.Items.Add(new dateoptions("Last 30 Days", today.AddDays(-30).ToString("dd/MMM/yyyy") + "&" + today.ToString("dd/MMM/yyyy")));
            cmbDates.Properties.Items.Add(new dateoptions("This Year", new DateTime(today.Year, 1, 1).ToString("dd/MMM/yyyy") + "&" + today.ToString("dd/MMM/yyyy")));
            // "DR" carries no dates; picking it leaves the editors as they are, so the user can
            // type their own range.
            cmbDates.Properties.Items.Add(new dateoptions("DR", ""));
            // Setting the index raises SelectedIndexChanged, which fills dtFrom and dtTo with This
            // Month before LoadData reads them.
            cmbDates.SelectedIndex = 0;
            LoadData();
        }

        void cmbDates_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateoptions opt = cmbDates.SelectedItem as dateoptions;
            // A null item or "DR" leaves the dates untouched.
            if (opt == null || opt.Description == "DR") return;
            dtFrom.DateTime = opt.fromDate.Date;
            dtTo.DateTime = opt.toDate.Date;
        }

        public void LoadData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The dates are sent as yyyy-MM-dd and the item flag as "1" or "0". The search
                // text is trimmed first.
                DataSet ds = Current.NodeService.getDocBrowser(UnitId, DocId, DocType, Current.UserId, "Browser", dtFrom.DateTime.ToString("yyyy-MM-dd"),
                    dtTo.DateTime.ToString("yyyy-MM-dd"), FromItem ? "1" : "0", txtSearch.Text.Trim(), 0, 0);
                // Only the first table of the returned set is shown.
                gridControl1.DataSource = ds.Tables[0];
                gridView1.PopulateColumns();
                // These columns stay in the rows, hidden, because the actions read them from the
                // focused row. The null check lets a result without one of them through.
                foreach (string col in new string[] { "UnitId", "DocId", "DocType", "DocNo", "Status" })
                    if (gridView1.Columns[col] != null) gridView1.Columns[col].Visible = false;
                gridView1.BestFitColumns();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Throws when nothing is focused; Act catches the exception and shows its message.
        /// </summary>
        DataRow Focused()
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr == null) throw new Exception("Please Select a Document...");
            return dr;
        }

        /// <summary>
        /// Sets Commfunc.ObjParent to this form before every action. The list reloads only when the
        /// action returns without throwing and reload is true.
        /// </summary>
        void Act(Action<DataRow> action, bool reload)
        {
            try
            {
                Commfunc.ObjParent = this;
                action(Focused());
                if (reload) LoadData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }

        void OpenDocument()
        {
            Act(dr =>
            {
                // Vouchers, leave, salary processing and attendance have their own view forms.
                // 30000085 opens a new salary revision entry instead of a view. Every other DocId
                // falls back to ireckView.
                if (IsVoucher(DocId))
                    new DocEntry.Voucher.VoucherView(Convert.ToString(dr["UnitId"]), DocId, Convert.ToString(dr["DocType"]), Convert.ToString(dr["DocNo"])) { MdiParent = Current.AppMDI }.Show();
                else if (DocId == "30000082")
                    new Payroll.Leave.View.LeaveViewFrm("Leave", Current.Profileid, CompId, Current.UserId, Convert.ToString(dr["UnitId"]), Convert.ToString(dr["DocType"]), DocId, Convert.ToString(dr["DocNo"])) { MdiParent = Current.AppMDI }.Show();
                else if (DocId == "30000085")
                    NewDocument();
                else if (DocId == "30000083")
                    new Payroll.iReckSalaryProcessing("Salary Processing", CompId, Convert.ToString(dr["UnitId"]), DocId, Convert.ToString(dr["DocType"]), Current.Profileid, Current.UserId, true, Convert.ToString(dr["DocNo"])) { MdiParent = Current.AppMDI }.Show();
                else if (DocId == "30000081")
                    new Payroll.Attendance.View.AttendanceView("Attendance", Current.Profileid, CompId, Current.UserId, Convert.ToString(dr["UnitId"]), Convert.ToString(dr["DocType"]), DocId, Convert.ToString(dr["DocNo"])) { MdiParent = Current.AppMDI }.Show();
                else
                    new View.ireckView(CompId, Convert.ToString(dr["UnitId"]), DocId, Convert.ToString(dr["DocType"]), Convert.ToString(dr["DocNo"]))
                    { HeaderName = Text, Text = Common.DocName.SetHeader(DocId) + " View [ " + Convert.ToString(dr["DocSlNo"]) + " ]", MdiParent = Current.AppMDI }.Show();
            }, false);
        }

        /// <summary>
        /// Modify does not reload the list, unlike Post and Reject, which change the row's status.
        /// </summary>
        void ModifyDocument()
        {
            Act(dr => Commfunc.Edit_Click(Convert.ToString(dr["UnitId"]), DocId, Convert.ToString(dr["DocType"]), Convert.ToString(dr["DocNo"]),
                Convert.ToString(dr["DocSlNo"]), Convert.ToString(dr["Status"]), Convert.ToDateTime(dr["DocDate"])), false);
        }

        void PostDocument()
        {
            Act(dr => Commfunc.PostDocument(Convert.ToString(dr["UnitId"]), DocId, Convert.ToString(dr["DocType"]), Convert.ToString(dr["DocNo"]), Convert.ToDateTime(dr["DocDate"]), true), true);
        }

        void RejectDocument()
        {
            Act(dr => Commfunc.RejectDocument(Convert.ToString(dr["UnitId"]), DocId, Convert.ToString(dr["DocType"]), Convert.ToString(dr["DocNo"]),
                Convert.ToString(dr["DocSlNo"]), Convert.ToString(dr["Status"]), Convert.ToDateTime(dr["DocDate"])), true);
        }

        /// <summary>
        /// Needs no focused row, so it bypasses Act. Any DocId without its own form opens
        /// FrmDocEntry with type "0000", whatever DocType this browser holds.
        /// </summary>
        void NewDocument()
        {
            if (IsVoucher(DocId))
                new DocEntry.Voucher.VoucherEntry(UnitId, DocId, "", false) { MdiParent = Current.AppMDI }.Show();
            else if (DocId == "30000082")
                new Payroll.Leave.LeaveEntry("Leave Entry", "") { MdiParent = Current.AppMDI }.Show();
            else if (DocId == "30000081")
                new Payroll.Attendance.New_AttendanceEntry("Attendance Entry", "") { MdiParent = Current.AppMDI }.Show();
            else if (DocId == "30000083")
                new Payroll.iReckSalaryProcessing("Salary Processing", "") { MdiParent = Current.AppMDI }.Show();
            else if (DocId == "30000085")
                new Payroll.iReckSalaryIncrementLatest("Salary Revision", CompId, UnitId, DocId, DocType, Current.Profileid, Current.UserId) { MdiParent = Current.AppMDI }.Show();
            else
                new FrmDocEntry(UnitId, DocId, "0000", "") { MdiParent = Current.AppMDI }.Show();
        }

        void ExportList()
        {
            try { Commfunc.sbExport_Click(Text, Commfunc.ExportTo.Excel_2007, gridView1); }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message, "iReckoner"); }
        }

        void DeductTDS()
        {
            Act(dr => Commfunc.DeductTDS(Convert.ToString(dr["UnitId"]), DocId, Convert.ToString(dr["DocType"]), Convert.ToString(dr["DocNo"])), false);
        }

        /// <summary>
        /// If no register is defined, a message is shown. If no owner has subscribed to
        /// showRegister, nothing happens.
        /// </summary>
        void OpenRegister()
        {
            Register reg = ListRegister.GetRegisterList(DocId);
            if (reg == null) { XtraMessageBox.Show("No Register is defined for this Document...", "iReckoner"); return; }
            if (showRegister != null) showRegister(reg.MenuId, reg.MenuText);
        }

        /// <summary>
        /// The date combo accepts only its listed options, typed text is not allowed. Each button's
        /// click runs the Action paired with its caption, and the button is named "btn" plus that
        /// caption. The grid (Fill) is added before the top panel, so it sits below the panel.
        /// </summary>
        void InitializeComponent()
        {
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            cmbDates = new ComboBoxEdit();
            dtFrom = new DateEdit();
            dtTo = new DateEdit();
            txtSearch = new TextEdit();
            FlowLayoutPanel pnlTop = new FlowLayoutPanel();
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.DoubleClick += (s, e) => OpenDocument();
            gridControl1.Dock = DockStyle.Fill;
            pnlTop.Dock = DockStyle.Top;
            pnlTop.AutoSize = true;
            cmbDates.Width = 120;
            cmbDates.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbDates.SelectedIndexChanged += cmbDates_SelectedIndexChanged;
            dtFrom.Width = dtTo.Width = 100;
            txtSearch.Width = 160;
            pnlTop.Controls.AddRange(new Control[] { cmbDates, dtFrom, dtTo, txtSearch });
            foreach (var b in new[] { Tuple.Create("Show", (Action)LoadData), Tuple.Create("New", (Action)NewDocument), Tuple.Create("Open", (Action)OpenDocument),
                Tuple.Create("Modify", (Action)ModifyDocument), Tuple.Create("Post", (Action)PostDocument), Tuple.Create("Reject", (Action)RejectDocument),
                Tuple.Create("Register", (Action)OpenRegister), Tuple.Create("Export", (Action)ExportList), Tuple.Create("TDS", (Action)DeductTDS) })
            {
                SimpleButton btn = new SimpleButton { Text = b.Item1, Name = "btn" + b.Item1, Width = 70 };
                Action act = b.Item2;
                btn.Click += (s, e) => act();
                pnlTop.Controls.Add(btn);
            }
            Controls.Add(gridControl1);
            Controls.Add(pnlTop);
            ClientSize = new System.Drawing.Size(1000, 560);
            Name = "NewBrowser";
            Load += NewBrowser_Load;
        }
    }
}
