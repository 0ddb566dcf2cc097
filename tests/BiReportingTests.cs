using System.Data;
using System.Linq;
using Reporting;
using Reporting.DashBoard;
using Xunit;

namespace iReckoner.Tests
{
    /// <summary>006 reporting (BIS): its SQL through the BIS web service (stubs/Server/BisServer.cs),
    /// the dashboard and the chat, as the admin of the seed (user id 1).</summary>
    public class BiReportingTests
    {
        static void Init()
        {
            // As Login sets it: the user, the profile's database and the BIS web service's address.
            Reporting.Current.Init("1", "", Session.Profile, "", "", "http://127.0.0.1:2820/BIS/Service1.asmx", false);
        }

        [Fact]
        public void SqlRunsThroughTheWebService()
        {
            Init();
            DataTable t = new BIS_SQLDB("").ExecuteQuery("select Name from t_menu where MenuId = '2'", false);
            Assert.Equal("Sales", t.Rows[0]["Name"].ToString());
        }

        [Fact]
        public void DashboardShowsTheUsersGraphs()
        {
            Init();
            using (BISDashBoard board = new BISDashBoard("BI Dashboard", "2_6_1"))
            {
                DevExpress.XtraTab.XtraTabControl tabs = board.Controls.OfType<DevExpress.XtraTab.XtraTabControl>().First();
                DashBoardTabPage page = (DashBoardTabPage)tabs.TabPages[0];
                Assert.Equal("Sales", page.Text);
                tabs.SelectedTabPage = page;
                if (page.LayoutPanel.Controls.Count == 0)
                    typeof(BISDashBoard).GetMethod("xtraTabControl1_SelectedPageChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(board, new object[] { tabs, null });
                dashBoardItem item = (dashBoardItem)page.LayoutPanel.Controls[0];
                Assert.InRange(item.Data.Rows.Count, 1, 5);
            }
        }

        [Fact]
        public void ChatCountsUnreadMessages()
        {
            Init();
            BIS_SQLDB db = new BIS_SQLDB("");
            db.ExecuteQuery("delete t_Chat where recv_user = '1'", false);
            Assert.Equal("", new ChatOperation().GetAlert());
            db.ExecuteQuery("insert into t_Chat (user_id, user_name, recv_user, msg_date, msg) values ('2', 'Other', '1', now(), 'hello')", false);
            Assert.Equal("You Have 1 New Chat.", new ChatOperation().GetAlert());
        }
    }
}
