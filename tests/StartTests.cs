/*
 * Drives the desktop client through its forms. Login.SignIn returns the main window; each test
 * shows it, steers through its menu pane and toolbar, and closes it in a finally block. Message
 * boxes are answered through the XtraMessageBox.Answering hook, which every test that sets it
 * clears afterwards so later tests get ordinary boxes. A modal dialog would block the test, so a
 * WinForms timer, whose ticks run inside the dialog's message loop, fills in and submits the save
 * dialog. Controls that are not public are reached by reflection, and Application.DoEvents lets
 * queued window messages run between steps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace iReckoner.Tests
{
    /// <summary>The start: Login signs in against the servers and opens the main window with its menu.</summary>
    public class StartTests
    {
        [Fact]
        public void RightPasswordOpensTheMainWindowWithItsMenu()
        {
            // SignIn hands back the main window without showing it; Show and DoEvents let it load
            // before the checks.
            iReckonerMDI Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            try
            {
                Mdi.Show();
                Application.DoEvents();
                // Signing in stores the window and the profile in Current and loads the unit rows.
                Assert.Same(Mdi, Reckoner.References.Current.AppMDI);
                Assert.Equal(Session.Profile, Reckoner.References.Current.Profileid);
                Assert.NotEmpty(Current.UnitIdData.Rows);
                Assert.True(Mdi.menuPane.Controls.Count > 0);
                // The window must fill the primary screen's working area.
                Assert.Equal(Screen.PrimaryScreen.WorkingArea, Mdi.Bounds);
            }
            finally
            {
                Mdi.Close();
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedWithTheServersMessage()
        {
            // The server's refusal surfaces as an exception whose message mentions the password,
            // in any letter case.
            Exception Ex = Assert.ThrowsAny<Exception>(() => Login.SignIn(Session.ClientId, Session.LoginId, "wrong"));
            Assert.Contains("password", Ex.Message, StringComparison.OrdinalIgnoreCase);
        }

        [Fact]
        public void EmptyFieldKeepsTheUserOnLogin()
        {
            List<string> Seen = new List<string>();
            // Every message box is recorded and answered OK instead of waiting for a click.
            XtraMessageBox.Answering = (Text, Caption, Buttons) => { Seen.Add(Text); return DialogResult.OK; };
            try
            {
                using (Login Form = new Login())
                {
                    Form.Show();
                    // The password field stays empty, so the click must stop at exactly one
                    // message and leave the form open.
                    Form.txtClientId.Text = Session.ClientId;
                    Form.txtUserId.Text = Session.LoginId;
                    Form.btnLogin.PerformClick();
                    Assert.True(Form.Visible);
                    Assert.Single(Seen);
                }
            }
            finally
            {
                XtraMessageBox.Answering = null;
            }
        }

        /// <summary>Accounts › Vouchers › Receipt Voucher, clicked in the main window's menu: its browser opens.</summary>
        static void OpenReceiptVouchers(iReckonerMDI Mdi)
        {
            // Switches the pane to tab 3 and lets its controls be built before they are searched.
            Mdi.menuPane.SetTab(3);
            Application.DoEvents();
            // Single throws unless exactly one nav bar tagged "3_1" exists anywhere under the
            // pane; the link caption below is held to the same rule.
            DevExpress.XtraNavBar.NavBarControl Menu = CommonTests.All(Mdi.menuPane).OfType<DevExpress.XtraNavBar.NavBarControl>().Single(N => (string)N.Tag == "3_1");
            Menu.PerformLinkClick(Menu.Groups.SelectMany(G => G.ItemLinks).Single(L => L.Caption == "Receipt Voucher"));
            Application.DoEvents();
        }

        /// <summary>From the start: a new Receipt Voucher (Accounts › Vouchers › its browser › New) shows the company's base currency symbol beside its rate.</summary>
        [Fact]
        public void NewVoucherShowsTheBaseCurrencySymbol()
        {
            iReckonerMDI Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            try
            {
                Mdi.Show();
                OpenReceiptVouchers(Mdi);
                ((SimpleButton)Mdi.MdiChildren.OfType<DocEntry.Browser.NewBrowser>().Single().Controls.Find("btnNew", true).Single()).PerformClick();
                Application.DoEvents();
                // The rate's label sits on a private field of the entry control, so both are read
                // through MastersTests.Field.
                object Entry = MastersTests.Field<object>(Mdi.MdiChildren.OfType<DocEntry.Voucher.VoucherEntry>().Single(), "uscVchEntry1");
                Assert.Equal("Rs", MastersTests.Field<DevExpress.XtraLayout.LayoutControlItem>(Entry, "lbl_Currecny").Text);
            }
            finally
            {
                Mdi.Close();
            }
        }

        /// <summary>Main toolbar: with a voucher browser in front of a master, Ctrl+Tab brings the master forward and the toolbar shows its Save.</summary>
        [Fact]
        public void ToolbarFollowsTheScreenBroughtForward()
        {
            iReckonerMDI Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            try
            {
                Mdi.Show();
                // The Stage master opens first, so the voucher browser opened next sits in front
                // of it.
                Mdi.menuPane.Other_ItemClick("Stage", "1_3_13", "Y");
                OpenReceiptVouchers(Mdi);
                ToolStripItem Save = Mdi.Controls.Find("toolBar", true).OfType<ToolStrip>().Single().Items["btnSave"];
                // While the browser is in front, the toolbar hides Save.
                Assert.False(Save.Visible);
                // An empty Message is passed together with Ctrl+Tab as the key data.
                object[] CtrlTab = { new Message(), Keys.Control | Keys.Tab };
                // ProcessCmdKey is protected, so it is invoked through reflection on the active
                // child, as if Ctrl+Tab were pressed there.
                typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Mdi.ActiveMdiChild, CtrlTab);
                Application.DoEvents();
                // Ctrl+Tab must bring the Stage master forward, and the toolbar must then show
                // Save.
                Assert.Equal("Stage", Mdi.ActiveMdiChild.Text);
                Assert.True(Save.Visible);
            }
            finally
            {
                Mdi.Close();
            }
        }

        /// <summary>On a client without a local party file, sign-in brings the one the bill-wise receipt reads its parties from.</summary>
        [Fact]
        public void SignInBringsThePartyFileOfTheBillWiseReceipt()
        {
            // The client's local party file is removed first, so the file read below can only
            // exist if sign-in wrote it.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates", "Client", Session.ClientId, "Data", "entity_Party.json"));
            iReckonerMDI Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            try
            {
                // ReadJsonFile is private, so it is invoked by reflection on a new entry control
                // and reads the party file by name.
                var Parties = (System.Data.DataTable)typeof(DocEntry.UscDocWiseVoucherEntry).GetMethod("ReadJsonFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new DocEntry.UscDocWiseVoucherEntry(), new object[] { "entity_Party.json" });
                // Party 3001 from the seed must be among the rows read.
                Assert.Contains(Parties.Rows.Cast<System.Data.DataRow>(), R => Convert.ToString(R["PartyId"]) == "3001");
            }
            finally
            {
                Mdi.Close();
            }
        }

        /// <summary>Main toolbar › Export on a master's browser (currency, 1_4_6): the choice writes its file where the save dialog says.</summary>
        [Theory]
        [InlineData("PDF", ".pdf", "%PDF")]
        [InlineData("EXCEL", ".xlsx", "PK")]
        public void ToolbarExportWritesTheFile(string Choice, string Extension, string Start)
        {
            // Ticks make the file name unique to each run, and the extension follows the export
            // choice.
            string Exported = Path.Combine(Path.GetTempPath(), "export" + DateTime.Now.Ticks + Extension);
            iReckonerMDI Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            // The export asks whether to open the file once it is written.
            bool Written = false;
            // Only the prompt asking to open the file marks the export as written; it is answered
            // No.
            XtraMessageBox.Answering = (Text, Caption, Buttons) => { Written = Text == "Do you want to open this file?"; return DialogResult.No; };
            // The save dialog is answered as a user does: the file's name typed, then Save.
            Timer Answer = new Timer { Interval = 200 };
            // All walks the control tree depth first; it is declared before it is assigned so that
            // the lambda can call itself.
            Func<Control, IEnumerable<Control>> All = null;
            All = C => C.Controls.Cast<Control>().SelectMany(K => new[] { K }.Concat(All(K)));
            Answer.Tick += (s, e) =>
            {
                // OpenForms is copied with ToList because pressing Save closes the dialog, which
                // would change the collection while it is being walked.
                foreach (Form Dialog in Application.OpenForms.Cast<Form>().Where(F => F.Text.StartsWith("Export To")).ToList())
                {
                    // The file-name box is the combo box already holding "Currency"; the full path
                    // replaces that text.
                    All(Dialog).OfType<ComboBox>().First(C => C.Text == "Currency").Text = Exported;
                    All(Dialog).OfType<Button>().Single(B => B.Text == "Save").PerformClick();
                }
            };
            try
            {
                Mdi.Show();
                Mdi.menuPane.Other_ItemClick("Currency", "1_4_6", "Y");
                Application.DoEvents();
                // The timer starts just before the export click, so its ticks find the dialog that
                // the click opens.
                Answer.Start();
                ((ToolStripDropDownButton)Mdi.Controls.Find("toolBar", true).OfType<ToolStrip>().Single().Items["btnExport"]).DropDownItems.Cast<ToolStripItem>().Single(I => I.Text == Choice).PerformClick();
                // Waits up to 100 rounds of 100 ms, about ten seconds, pumping messages until the
                // open prompt has been seen.
                for (int i = 0; i < 100 && !Written; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                // The file must begin with the leading characters of the chosen format, "%PDF" or
                // "PK".
                Assert.StartsWith(Start, File.ReadAllText(Exported));
            }
            finally
            {
                // The timer is disposed before the window closes, so no tick runs against closed
                // forms.
                Answer.Dispose();
                XtraMessageBox.Answering = null;
                Mdi.Close();
            }
        }

        /// <summary>Main toolbar › Export › EXCEL97 on a report (Item Price List, 2_2_3): the report reads the toolbar's names too and writes the .xls the save dialog names.</summary>
        [Fact]
        public void ToolbarExportOfAReportWritesTheXls()
        {
            string Exported = Path.Combine(Path.GetTempPath(), "export" + DateTime.Now.Ticks + ".xls");
            iReckonerMDI Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            // The export writes on a worker thread, then asks whether to open the file.
            bool Asked = false;
            XtraMessageBox.Answering = (Text, Caption, Buttons) => { Asked = true; return DialogResult.No; };
            Timer Answer = new Timer { Interval = 200 };
            Func<Control, IEnumerable<Control>> All = null;
            All = C => C.Controls.Cast<Control>().SelectMany(K => new[] { K }.Concat(All(K)));
            Answer.Tick += (s, e) =>
            {
                foreach (Form Dialog in Application.OpenForms.Cast<Form>().Where(F => F.Text == "Export To Microsoft Excel Document").ToList())
                {
                    // Here the file-name box is found by its editable drop-down style instead of
                    // by its text.
                    All(Dialog).OfType<ComboBox>().First(C => C.DropDownStyle == ComboBoxStyle.DropDown).Text = Exported;
                    All(Dialog).OfType<Button>().Single(B => B.Text == "Save").PerformClick();
                }
            };
            try
            {
                Mdi.Show();
                // ShowInternalReport is not public, so its type is looked up in the main window's
                // assembly and created with its non-public constructor allowed.
                Type Show = typeof(iReckonerMDI).Assembly.GetType("iReckoner.Common.ShowInternalReport");
                // OpenReport is invoked with the report id 2_2_3, its caption and "Y".
                Show.GetMethod("OpenReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(Show, true), new object[] { "2_2_3", "Item Price List", "Y" });
                Application.DoEvents();
                Answer.Start();
                ((ToolStripDropDownButton)Mdi.Controls.Find("toolBar", true).OfType<ToolStrip>().Single().Items["btnExport"]).DropDownItems.Cast<ToolStripItem>().Single(I => I.Text == "EXCEL97").PerformClick();
                // Any message box sets Asked, and the wait gives up after about ten seconds.
                for (int i = 0; i < 100 && !Asked; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                // The first four bytes of the written file must equal the expected signature.
                Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, File.ReadAllBytes(Exported).Take(4));
            }
            finally
            {
                Answer.Dispose();
                XtraMessageBox.Answering = null;
                Mdi.Close();
            }
        }
    }
}
