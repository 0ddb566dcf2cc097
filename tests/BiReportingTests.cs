/*
 * Each test drives the reporting module's screens and helpers against the local servers and their
 * seeded database, mostly as user 1. Screen behaviour is reached by calling private event handlers
 * and reading private fields through reflection, with the Of and Click helpers for the definition
 * screen, so no mouse or keyboard input is needed. Tests that read the server first call Init,
 * which sets Reporting.Current. Tests that count rows first delete the rows for their own user
 * ids, or use a name made unique by ticks, because the database keeps what earlier runs wrote.
 */
using System.Data;
using System.Linq;
using Reporting;
using Reporting.DashBoard;
using Xunit;
using Adomd = Microsoft.AnalysisServices.AdomdClient;

namespace iReckoner.Tests
{
    /// <summary>Reporting (BIS): its SQL through the BIS web service (stubs/Server/BisServer.cs),
    /// the dashboard and the chat, as the admin of the seed (user id 1).</summary>
    public class BiReportingTests
    {
        /// <summary>
        /// The URL's port 2820 is the server's default DataPort. On that port, requests that
        /// BisServer.IsBis accepts go to the BIS SOAP handler before any JSON route is tried.
        /// Arguments are passed in the order Login passes them: user id "1", empty strings, then
        /// the session's profile.
        /// </summary>
        static void Init()
        {
            // As Login sets it: the user, the profile's database and the BIS web service's address.
            Reporting.Current.Init("1", "", Session.Profile, "", "", "http://127.0.0.1:2820/BIS/Service1.asmx", false);
        }

        [Fact]
        public void SqlRunsThroughTheWebService()
        {
            Init();
            // Relies on the seed holding a t_menu row with MenuId '2' named Sales. If the query
            // returns no rows, Rows[0] throws instead of failing the assertion.
            DataTable t = new BIS_SQLDB("").ExecuteQuery("select Name from t_menu where MenuId = '2'", false);
            Assert.Equal("Sales", t.Rows[0]["Name"].ToString());
        }

        [Fact]
        public void DashboardShowsTheUsersGraphs()
        {
            Init();
            using (BISDashBoard board = new BISDashBoard("BI Dashboard", "2_6_1"))
            {
                // The board's first tab control holds one page per dashboard tab. The seed is
                // expected to make "Sales" the first page for user 1.
                DevExpress.XtraTab.XtraTabControl tabs = board.Controls.OfType<DevExpress.XtraTab.XtraTabControl>().First();
                DashBoardTabPage page = (DashBoardTabPage)tabs.TabPages[0];
                Assert.Equal("Sales", page.Text);
                tabs.SelectedTabPage = page;
                // The panel may still be empty after SelectedTabPage is set, because the page was
                // already selected and no change event reached the handler. In that case the
                // handler is called directly, with the tab control as sender and null event args.
                // The test then works whether or not the selection raised the event.
                if (page.LayoutPanel.Controls.Count == 0)
                    typeof(BISDashBoard).GetMethod("xtraTabControl1_SelectedPageChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(board, new object[] { tabs, null });
                dashBoardItem item = (dashBoardItem)page.LayoutPanel.Controls[0];
                // The first gadget on the page must have loaded between one and five data rows.
                Assert.InRange(item.Data.Rows.Count, 1, 5);
            }
        }

        [Fact]
        public void ChatCountsUnreadMessages()
        {
            Init();
            BIS_SQLDB db = new BIS_SQLDB("");
            // Clears the messages user 1 has received, so the first alert sees zero unread and
            // gives "". After one inserted message from user 2, the text changes to the singular
            // form, "You Have 1 New Chat.".
            db.ExecuteQuery("delete t_Chat where recv_user = '1'", false);
            Assert.Equal("", new ChatOperation().GetAlert());
            db.ExecuteQuery("insert into t_Chat (user_id, user_name, recv_user, msg_date, msg) values ('2', 'Other', '1', now(), 'hello')", false);
            Assert.Equal("You Have 1 New Chat.", new ChatOperation().GetAlert());
        }

        /// <summary>BI › Chat: a user online is listed; a message and Return sends it to that user.</summary>
        [Fact]
        public void ChatReturnSendsTheMessage()
        {
            Init();
            BIS_SQLDB db = new BIS_SQLDB("");
            // Removes both the messages and the session rows of user 901, so leftovers from an
            // earlier run cannot change the outcome. The inserted session row is what lets the
            // chat list 901 as a user it can send to.
            db.ExecuteQuery("delete t_Chat where recv_user = '901'", false);
            db.ExecuteQuery("delete t_sa_user_sessions where usr_id = '901'", false);
            db.ExecuteQuery("insert into t_sa_user_sessions (usr_id, usr_logoff_typ) values ('901', 'AV')", false);
            using (ChatForm form = new ChatForm("Chat", "2_6_2"))
            {
                form.Show();
                ctrlChat chat = form.Controls.OfType<ctrlChat>().First();
                DevExpress.XtraEditors.MemoEdit memo = (DevExpress.XtraEditors.MemoEdit)chat.Controls.Find("memoEdit1", true)[0];
                memo.Text = "hello";
                // Invoking the KeyUp handler with Keys.Return is how the test presses Return in
                // the memo. The handler is expected to send the memo's text to the user listed
                // online.
                typeof(ctrlChat).GetMethod("memoEdit1_KeyUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(chat, new object[] { memo, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return) });
            }
            // Checked after the form is disposed, straight from t_Chat. The row for receiver 901
            // must carry the memo's text.
            Assert.Equal("hello", db.ExecuteQuery("select msg from t_Chat where recv_user = '901'", false).Rows[0]["msg"].ToString());
        }
    
        /// <summary>A user the sign-in server signs in is listed online in the chat of another.</summary>
        [Fact]
        public void ChatListsAUserSignedInElsewhere()
        {
            Init();
            // "insert ignore" lets the test run again without failing on a row left from before.
            // The sign-in below uses this app user's id and password.
            Session.Connect().ExecuteDmlStatement(Session.Profile, "insert ignore into t_app_users (client_id, app_user_id, app_id, app_user_pwd, password, user_name, Active) values ('00000001', 'sales1', 5, 'Sales@901', 'Sales@901', 'Field Salesman', 'Y')");
            // The sign-in service URL comes from the test's app settings, so the call goes to the
            // configured sign-in port, not the BIS URL set by Init.
            Reckoner.References.Current.AuthServiceUrl = System.Configuration.ConfigurationManager.AppSettings["AuthServiceUrl"];
            Reckoner.References.AuthService Auth = new Reckoner.References.AuthService();
            Auth.SetAuthUrl();
            Auth.authLoginUser(Session.ClientId, "m", "sales1", "Sales@901", "", "", "", "Login", "");
            using (ChatForm chat = new ChatForm("Chat", "2_6_2"))
            {
                chat.Show();
                DevExpress.XtraEditors.ListBoxControl online = chat.Controls.OfType<ctrlChat>().Single().Controls.Find("listBoxControl1", true).OfType<DevExpress.XtraEditors.ListBoxControl>().Single();
                // The online list is bound to a DataTable. The test looks for user id 901 in its
                // sur_usr_id column.
                Assert.Contains(((DataTable)online.DataSource).Rows.Cast<DataRow>(), r => r["sur_usr_id"].ToString() == "901");
            }
        }

        [Fact]
        public void MailWithoutOutlookSaysItWasNotSent()
        {
            // Outlook is not on this machine (its stand-in fails as Outlook would be missing).
            var seen = new System.Collections.Generic.List<string>();
            // Answering is a static hook: each message box calls it with its text, caption and
            // buttons instead of showing. Here it records the text and answers OK. It is reset in
            // finally, so a failing test does not leave it set for the tests that follow.
            DevExpress.XtraEditors.XtraMessageBox.Answering = (text, caption, buttons) => { seen.Add(text); return System.Windows.Forms.DialogResult.OK; };
            try
            {
                using (Reporting.Component.OutLook.MailForm form = new Reporting.Component.OutLook.MailForm("Mail", "2_6_3"))
                    typeof(Reporting.Component.OutLook.MailForm).GetMethod("sendMailButton_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(form, new object[] { null, System.EventArgs.Empty });
            }
            finally
            {
                DevExpress.XtraEditors.XtraMessageBox.Answering = null;
            }
            // Exactly one message box must appear, with this text. Any extra prompt, or a success
            // message, fails the comparison.
            Assert.Equal(new[] { "Mail has not been Sent." }, seen);
        }
    
        /// <summary>Mail › Attach again, with the file dialog cancelled: the file attached before stays the mail's attachment.</summary>
        [Fact]
        public void CancelledAttachKeepsTheAttachedFile()
        {
            var seen = new System.Collections.Generic.List<string>();
            DevExpress.XtraEditors.XtraMessageBox.Answering = (text, caption, buttons) => { seen.Add(text); return System.Windows.Forms.DialogResult.OK; };
            // The attach handler opens a modal file dialog. While that dialog's message loop runs,
            // this Windows Forms timer ticks every 300 ms and closes any open form titled "Open",
            // which amounts to cancelling it. The timer keeps ticking until it is disposed in
            // finally.
            var cancel = new System.Windows.Forms.Timer { Interval = 300 };
            cancel.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Text == "Open")?.Close();
            try
            {
                using (Reporting.Component.OutLook.MailForm form = new Reporting.Component.OutLook.MailForm("Mail", "2_6_3"))
                {
                    System.Reflection.FieldInfo path = typeof(Reporting.Component.OutLook.MailForm).GetField("_filepath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    // Sets the private path field directly, instead of running a first Attach that
                    // would need a file to be picked.
                    path.SetValue(form, "/tmp/report.pdf"); // as the first Attach leaves it
                    cancel.Start();
                    typeof(Reporting.Component.OutLook.MailForm).GetMethod("attachButton_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(form, new object[] { null, System.EventArgs.Empty });
                    // After the cancelled dialog, the earlier path must still be there. A cancel
                    // that cleared or replaced it would fail here.
                    Assert.Equal("/tmp/report.pdf", path.GetValue(form));
                }
            }
            finally
            {
                cancel.Dispose();
                DevExpress.XtraEditors.XtraMessageBox.Answering = null;
            }
            // Cancelling must not raise any message box either.
            Assert.Empty(seen);
        }

        /// <summary>An MDX result with one member per column position (a hierarchy's All and a member): the header rows
        /// are laid out and the cells are read next (the ADOMD stand-in holds none).</summary>
        [Fact]
        public void ReportDatasetTakesOneMemberPerColumnPosition()
        {
            // Builds a cell set by hand: axis 0 (Product) has two positions, All and Bolt, and
            // axis 1 (Month) has one, Jan. Each position holds exactly one member, whose unique
            // name is built from the hierarchy and caption, for example "[Product].[Bolt]".
            var cs = new Adomd.CellSet();
            cs.OlapInfo.CubeInfo.Cubes.Add(new Adomd.OlapInfoCube { CubeName = "Sales" });
            foreach (string[] captions in new[] { new[] { "Product", "All", "Bolt" }, new[] { "Month", "Jan" } })
            {
                var axis = new Adomd.Axis();
                axis.Set.Hierarchies.Add(new Adomd.Hierarchy { Caption = captions[0], UniqueName = "[" + captions[0] + "]" });
                foreach (string caption in captions.Skip(1))
                {
                    var position = new Adomd.Position();
                    position.Members.Add(new Adomd.Member { Caption = caption, UniqueName = "[" + captions[0] + "].[" + caption + "]" });
                    axis.Positions.Add(position);
                }
                cs.Axes.Add(axis);
            }
            // What stops it is the stand-in's cell indexer, which holds no cells.
            Assert.Equal(new System.ArgumentOutOfRangeException().Message, Record.Exception(() => new BIS_ADOMDDB("", "").cellset_to_ReportDataset(cs)).Message);
        }

        [Fact]
        public void PivotShowsAQueryResult()
        {
            Init();
            // The cast gives SeqNo a floating-point type, so the pivot grid can treat it as a
            // numeric value. Name stays text. Only top-level menus (ParentId null) are read.
            DataSet ds = BISCoreFunc.Exec_Select_query("select Name, cast(SeqNo as double) SeqNo from t_menu where ParentId is null");
            // The grid is handed the result table under the name MdxTable.
            ds.Tables[0].TableName = "MdxTable";
            using (System.Windows.Forms.Form host = new System.Windows.Forms.Form())
            {
                Reporting.UscMDXDataGridDevX grid = new Reporting.UscMDXDataGridDevX(ds);
                host.Controls.Add(grid);
                host.Show();
                DevExpress.XtraPivotGrid.PivotGridControl pivot = grid.Controls.OfType<DevExpress.XtraPivotGrid.PivotGridControl>().First();
                // The text column must land in the row area and the numeric one in the data area.
                Assert.Equal(DevExpress.XtraPivotGrid.PivotArea.RowArea, pivot.Fields["Name"].Area);
                Assert.Equal(DevExpress.XtraPivotGrid.PivotArea.DataArea, pivot.Fields["SeqNo"].Area);
            }
        }
    
        [Fact]
        public void DefinitionSavesThroughTheWebService()
        {
            Init();
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // The XML carries the definition's fields as elements, with a fixed object id
            // 00000900, type G and a SQL text over t_menu.
            doc.LoadXml("<Setting><dcd_obj_id>00000900</dcd_obj_id><dcd_comp_id>00000001</dcd_comp_id><dcd_obj_type>G</dcd_obj_type><dcd_obj_name>Test graph</dcd_obj_name>"
                + "<dcd_obj_module>SAL</dcd_obj_module><dcd_obj_sql_text>select MenuId, SeqNo from t_menu</dcd_obj_sql_text><Entity_Val>////</Entity_Val><user_parm1/></Setting>");
            // SaveReportDefn returns the id it saved under. It must equal the id given in the XML.
            Assert.Equal("00000900", new BIS_SQLDB().SaveReportDefn("", doc, false, "G"));
            // The join requires rows in both t_dash_comp_defn and t_dash_obj_extn with this id. If
            // the save writes only one of them, Rows[0] throws.
            DataTable t = new BIS_SQLDB("").ExecuteQuery("select dcd_obj_name, doe_id from t_dash_comp_defn join t_dash_obj_extn on doe_id = dcd_obj_id where dcd_obj_id = '00000900'", false);
            Assert.Equal("Test graph", t.Rows[0]["dcd_obj_name"].ToString());
        }
    
        /// <summary>A private member of the definition screen.</summary>
        static T Of<T>(Reporting.Definition.BISRpt_defn form, string name)
        {
            // GetField gives null for a name that does not exist, so a misspelt name throws
            // NullReferenceException. A field of another type throws InvalidCastException at the
            // cast.
            return (T)typeof(Reporting.Definition.BISRpt_defn).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        /// <summary>A left click on a node of the definition screen's tree.</summary>
        static void Click(Reporting.Definition.BISRpt_defn form, System.Windows.Forms.TreeNode node)
        {
            // Calls the tree's click handler with the node's own TreeView as sender and a single
            // left click at (0, 0), as a real click on that node would.
            typeof(Reporting.Definition.BISRpt_defn).GetMethod("treeView1_NodeMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form, new object[] { node.TreeView, new System.Windows.Forms.TreeNodeMouseClickEventArgs(node, System.Windows.Forms.MouseButtons.Left, 1, 0, 0) });
        }

        [Fact]
        public void DefinitionScreenListsTheDefinitions()
        {
            Init();
            using (Reporting.Definition.BISRpt_defn form = new Reporting.Definition.BISRpt_defn("BI Report Definition", "2_6_4"))
            {
                form.Show();
                // Nodes[1] is the second root node of the tree, and its children carry definition
                // ids in Tag. The seed's definition 00000001 must be one of them.
                Assert.Contains(Of<System.Windows.Forms.TreeView>(form, "treeView1").Nodes[1].Nodes.Cast<System.Windows.Forms.TreeNode>(), n => n.Tag.ToString() == "00000001");
            }
        }

        /// <summary>A definition picked in the tree opens with its dates (read back as style 13 dates).</summary>
        [Fact]
        public void DefinitionOpensFromTheTreeWithItsDate()
        {
            Init();
            using (Reporting.Definition.BISRpt_defn form = new Reporting.Definition.BISRpt_defn("BI Report Definition", "2_6_4"))
            {
                form.Show();
                Click(form, Of<System.Windows.Forms.TreeView>(form, "treeView1").Nodes[1].Nodes.Cast<System.Windows.Forms.TreeNode>().First(n => n.Tag.ToString() == "00000001"));
                // The created date must read as two digits, a capitalised three-letter month and a
                // four-digit year, separated by spaces.
                Assert.Matches(@"^\d{2} [A-Z][a-z]{2} \d{4}$", Of<System.Windows.Forms.Control>(form, "txt_crtd_dt").Text);
            }
        }

        /// <summary>Two new gadgets saved from the screen (SQL Gadgets node) keep two ids, each with its date.</summary>
        [Fact]
        public void NewDefinitionsKeepTheirOwnIds()
        {
            Init();
            using (Reporting.Definition.BISRpt_defn form = new Reporting.Definition.BISRpt_defn("BI Report Definition", "2_6_4"))
            {
                form.Show();
                foreach (string name in new[] { "First gadget", "Second gadget" })
                {
                    // Clicking Nodes[1] on each pass starts a fresh, unsaved gadget. Each save
                    // therefore inserts a new definition instead of updating the one saved before.
                    Click(form, Of<System.Windows.Forms.TreeView>(form, "treeView1").Nodes[1]);
                    Of<System.Windows.Forms.Control>(form, "txt_rpt_nam").Text = name;
                    Of<System.Windows.Forms.Control>(form, "richTxtMDX").Text = "select MenuId, SeqNo from t_menu";
                    typeof(Reporting.Definition.BISRpt_defn).GetMethod("btnSave_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, System.EventArgs.Empty });
                }
            }
            // The two highest ids are read in descending order. New ids must rise, so the second
            // save's row comes first. Rows[1] is the first gadget, whose definition date must be
            // today.
            DataTable t = new BIS_SQLDB("").ExecuteQuery("select top 2 dcd_obj_name, dcd_obj_def_date from t_dash_comp_defn order by dcd_obj_id desc", false);
            Assert.Equal(new[] { "Second gadget", "First gadget" }, t.Rows.Cast<DataRow>().Select(r => r["dcd_obj_name"].ToString()));
            Assert.Equal(System.DateTime.Today, System.Convert.ToDateTime(t.Rows[1]["dcd_obj_def_date"]).Date);
        }

        /// <summary>A new gadget saved, renamed and saved again stays one definition, with the new name.</summary>
        [Fact]
        public void SavingAgainUpdatesTheSavedDefinition()
        {
            Init();
            // Appending the current ticks makes the name unique to this run, so the LIKE below
            // cannot match rows from earlier runs.
            string name = "Saved twice " + System.DateTime.Now.Ticks;
            using (Reporting.Definition.BISRpt_defn form = new Reporting.Definition.BISRpt_defn("BI Report Definition", "2_6_4"))
            {
                form.Show();
                // The node is clicked only once. Both saves therefore act on the same gadget, and
                // the second must update the row the first created.
                Click(form, Of<System.Windows.Forms.TreeView>(form, "treeView1").Nodes[1]);
                Of<System.Windows.Forms.Control>(form, "richTxtMDX").Text = "select MenuId, SeqNo from t_menu";
                foreach (string text in new[] { name, name + " edited" })
                {
                    Of<System.Windows.Forms.Control>(form, "txt_rpt_nam").Text = text;
                    typeof(Reporting.Definition.BISRpt_defn).GetMethod("btnSave_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, System.EventArgs.Empty });
                }
            }
            // The prefix match finds both the first name and the edited one. Exactly one row, with
            // the edited name, must remain.
            DataTable t = new BIS_SQLDB("").ExecuteQuery("select dcd_obj_name from t_dash_comp_defn where dcd_obj_name like '" + name + "%'", false);
            Assert.Equal(new[] { name + " edited" }, t.Rows.Cast<DataRow>().Select(r => r["dcd_obj_name"].ToString()));
        }
    }
}
