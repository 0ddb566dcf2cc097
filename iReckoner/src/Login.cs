/*
 * Checks that the sign-in fields are filled, then calls SignIn, which calls the auth service and
 * builds the node service client. SignIn then copies the user, company and path values into both
 * Current classes and builds the main window with its menu. Order matters in SignIn: the auth URL,
 * MAC id and user go into the references Current before the auth calls, and the profile and
 * service are set before loginUser reads with them. The main window is created only after the
 * folders, local lists, reporting and format masking are set up. On success the login form hides
 * and closes when the main window closes.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;

namespace iReckoner
{
    /// <summary>
    /// Sign-in window and the program's main form: it signs the user in through the auth server,
    /// connects to the data server, fills both Current classes and opens the main window. It hides
    /// while the main window runs and closes with it.
    /// </summary>
    public partial class Login : XtraForm
    {
        public Login()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Client and user are checked after trimming but the password as typed, so a password
            // of only spaces passes this check.
            if (txtClientId.Text.Trim() == "" || txtUserId.Text.Trim() == "" || txtPassword.Text == "")
            {
                XtraMessageBox.Show("Please enter Client Id, User Id and Password.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The wait cursor is reset in finally, whether sign-in succeeds or throws.
                Cursor = Cursors.WaitCursor;
                iReckonerMDI mdi = SignIn(txtClientId.Text.Trim(), txtUserId.Text.Trim(), txtPassword.Text);
                // Closing the main window also closes this hidden form.
                mdi.FormClosed += (s, a) => Close();
                Hide();
                mdi.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The connectivity self-test (sign-in server, data server, database) for the typed client and user.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            using (Test_iReckoner Test = new Test_iReckoner(txtClientId.Text.Trim(), txtUserId.Text.Trim(), txtPassword.Text))
                Test.ShowDialog(this);
        }

        /// <summary>
        /// Signs in and returns the main window, not yet shown. Throws with the server's message when
        /// the sign-in is refused.
        /// </summary>
        internal static iReckonerMDI SignIn(string ClientId, string UserId, string Password)
        {
            string Version = Application.ProductVersion;
            string MacId;
            // A Test_iReckoner is created only to read the machine's MAC id and is disposed at
            // once.
            using (Test_iReckoner Test = new Test_iReckoner()) MacId = Test.GetMacId();
            Reckoner.References.Current.MaCId = MacId;
            Reckoner.References.Current.UserId = UserId;
            Reckoner.References.Current.AuthServiceUrl = ConfigurationManager.AppSettings["AuthServiceUrl"];

            Reckoner.References.AuthService Auth = new Reckoner.References.AuthService();
            Auth.SetAuthUrl();
            Auth.authLoginUser(ClientId, MacId, UserId, Password, "", Environment.OSVersion.ToString(), Version, "Login", "");

            Reckoner.References.NodeServiceWrapper Service = new Reckoner.References.NodeServiceWrapper(ConfigurationManager.AppSettings["NodeServiceUrl"]);
            Current.NodeService = Service;
            Reckoner.References.Current.NodeService = Service;
            Current.ClientId = ClientId;
            // Data calls use the profile made of the client id plus "_Live": client C01 gives
            // C01_Live.
            Current.Profile = ClientId + "_Live";
            Reckoner.References.Current.ClientId = ClientId;
            Reckoner.References.Current.Profileid = Current.Profile;
            Current.DBType = "mysql";
            Reckoner.References.Current.DBType = Current.DBType;
            Current.Password = Password;
            Current.MacId = MacId;

            DataSet userData = Service.loginUser(Current.Profile, UserId, Version);
            Current.userData = userData;
            // The result of loginUser is read by position: table 0 row 0 is the user, table 1 the
            // units, table 2 row 0 the company and table 6 the user's warehouses; a missing table
            // or row throws here, and the click handler shows the message.
            DataRow User = userData.Tables[0].Rows[0];
            // LoginId keeps the typed id, while UserId takes the id the server returns for that
            // user.
            Current.LoginId = UserId;
            Current.UserId = Convert.ToString(User["UserId"]);
            Current.UserName = Convert.ToString(User["UserName"]);
            Current.RoleId = Convert.ToString(User["RoleId"]);
            Current.EmployeeId = Convert.ToString(User["EmployeeId"]);
            // Each sign-in gets a new session id of 32 hex digits.
            Current.SessionId = Guid.NewGuid().ToString("N");
            Reckoner.References.Current.UserId = Current.UserId;
            Reckoner.References.Current.UserName = Current.UserName;
            Reckoner.References.Current.RoleId = Current.RoleId;

            Current.UnitIdData = userData.Tables[1];
            Reckoner.References.Current.UnitIdData = userData.Tables[1];
            Reckoner.References.Current.Userwarehouse = userData.Tables[6];
            DataRow Company = userData.Tables[2].Rows[0];
            Current.CompId = Convert.ToString(Company["CompId"]);
            Current.CompanyName = Convert.ToString(Company["CompanyName"]);
            Current.BaseCurrencyId = Convert.ToString(Company["BaseCurrencyId"]);
            Current.FinYear = Convert.ToString(Company["FinYear"]);
            Current.FinYearFrom = Convert.ToDateTime(Company["FinYearFrom"]);
            Current.FinYearTo = Convert.ToDateTime(Company["FinYearTo"]);
            Reckoner.References.Current.CompId = Current.CompId;
            Reckoner.References.Current.BaseCurrencyId = Current.BaseCurrencyId;
            Reckoner.References.Current.BaseCurrencyCode = Current.BaseCurrencyId;
            Current.BaseCurrencyRate = Reckoner.References.Current.BaseCurrencyRate = 1;
            Current.BaseCurrSymbol = Reckoner.References.Current.BaseCurrSymbol = Convert.ToString(Company["BaseCurrSymbol"]);
            Reckoner.References.Current.FinYearStart = Current.FinYearFrom;
            Reckoner.References.Current.FinYearEnd = Current.FinYearTo;

            string Root = AppDomain.CurrentDomain.BaseDirectory;
            Current.Template_path = Root;
            Current.TemplatesPath = Root + "Templates";
            Reckoner.References.Current.Template_path = Root;
            // Creates Templates/Client/<ClientId>/Data under the program folder; CreateDirectory
            // makes any missing parents and does nothing if the folder already exists.
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Root, "Templates", "Client", ClientId, "Data"));
            // The user's Templates folder, where the screens keep the layouts and files they fetch (Windows always has one, Linux may not).
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Templates));
            // The client's local item and party lists, which some screens read straight from their files (Bill of Material's Add Row,
            // item import, the bill-wise receipt/payment's parties).
            new DocEntry.FrmEntity().ReadJsonFile("entity_Item.json");
            new DocEntry.FrmEntity().ReadJsonFile("entity_Party.json");
            Reporting.R3.Current.Init(Current.UserId, Current.Profile, false);
            Reporting.Current.Init(Current.UserId, "", Current.Profile, "", "", ConfigurationManager.AppSettings["BisServiceUrl"], false);

            Current.SetFormatMasking();

            JArray Menu = Service.GetMenuJson();
            iReckonerMDI Mdi = new iReckonerMDI();
            Current.AppMDI = Mdi;
            Current.ObjMdi = Mdi;
            Reckoner.References.Current.AppMDI = Mdi;
            Reckoner.References.Common.PrintTool.Init(ConfigurationManager.AppSettings["NodeServiceUrl"], Current.Profile);
            // The menu is set before the window is returned, so the caller only has to show it.
            Mdi.SetMenu(Menu);
            return Mdi;
        }
    }
}
