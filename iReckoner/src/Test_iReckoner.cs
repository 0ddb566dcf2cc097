/*
 * A diagnostic form: clicking Test checks whether the authentication service, the node service and
 * its database can be reached, and logs each step as a list box entry. TestStart builds an auth
 * query from the stored client and user values plus machine identifiers from GetMacId and
 * GetCpuId, downloads an XML profile, saves it, rereads it and compares the credentials. It then
 * builds a node service wrapper, publishes it through the shared Current holders, asks for the
 * version and runs a count query. Each stage makes five attempts, and every failure is caught and
 * shown as a list entry rather than thrown.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace iReckoner
{
    public class Test_iReckoner : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraEditors.ListBoxControl lbCtrl;
        /// <summary>
        /// These default to empty strings; only the three-argument constructor sets them, and
        /// TestStart sends them unchanged in the auth query and the database name.
        /// </summary>
        string ClientId = "";
        string UserId = "";
        string Password = "";
        private System.ComponentModel.IContainer components = null;

        public Test_iReckoner()
        {
            InitializeComponent();
        }
        public Test_iReckoner(string pClientId,string pUserId,string pPassword)
        {
            InitializeComponent();

            ClientId = pClientId;
            UserId = pUserId;
            Password = pPassword;


        }

        private void Test_iReckoner_Load(object sender, EventArgs e)
        {

        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            // Clearing first means the list only ever shows the log of the current run.
            lbCtrl.Items.Clear();
            TestStart();

        }

        private void TestStart()
        {
            try
            {
                // Auth Check
                lbCtrl.Items.Add("connecting Auth Service");
                // DoEvents lets the list box repaint between blocking network calls, because the
                // whole test runs on the UI thread.
                Application.DoEvents();
                string ApplicationId = "5";
                string serverAuth = System.Configuration.ConfigurationManager.AppSettings["AuthServiceUrl"];
                string MacId = GetMacId();
                string CpuId = GetCpuId();
                // MacId here is the semicolon-terminated list built by GetMacId, and CpuId may be
                // empty if the WMI query failed.
                string serviceCheckUrlAuth = serverAuth + "getAuthFile?ClientId=" + ClientId + "&MacId=" + MacId
                + "&UserId=" + UserId + "&ApplicationId=" + ApplicationId + "&CpuId=" + CpuId;
                // Both replacements are case-sensitive, so a temp path containing neither "temp"
                // nor "Temp" is used unchanged.
                string apoAuthPath = System.IO.Path.GetTempPath().Replace("temp", "Ellalix\\Ir").Replace("Temp", "Ellalix\\iR");
                // The shared user and MAC values are set before any attempt, so they hold even
                // when every attempt fails.
                Reckoner.References.Current.UserId = UserId;
                Reckoner.References.Current.MaCId = MacId;
                for (int i = 1; i <= 5; ++i)
                {
                    try
                    {
                        lbCtrl.Items.Add("Attempt "+i.ToString()+"...");
                        Application.DoEvents();
                        System.Net.WebClient client = new System.Net.WebClient();
                        byte[] downloadData = client.DownloadData(serviceCheckUrlAuth);
                        string body = Encoding.UTF8.GetString(downloadData);
                        lbCtrl.Items.Add("    Auth Service Connected...");
                        // Any body containing "error" anywhere counts as a missing profile; the
                        // thrown message reaches the catch below and is logged.
                        if (body.Contains("error"))
                            throw new Exception("   Profile Not Found");

                        // The body is saved and reread so DataSet.ReadXml can parse it; if the XML
                        // has no table or row, the indexing below throws and its message is
                        // logged.
                        System.IO.File.WriteAllText(apoAuthPath + "\\iR_Client1.xml", body);

                        DataSet dset = new DataSet();
                        dset.ReadXml(apoAuthPath + "\\iR_Client1.xml");

                        DataRow drW = dset.Tables[0].Rows[0];
                        dset = null;

                        // Mismatches are only logged, not thrown, and only Password is trimmed
                        // before comparing.
                        if (UserId != Convert.ToString(drW["UserId"]))
                            lbCtrl.Items.Add("Invalid UserId...");

                        if (Password.Trim() != Convert.ToString(drW["Password"]))
                           lbCtrl.Items.Add("Invalid Password...");
                    }
                    catch(Exception ex)
                    {
                        lbCtrl.Items.Add(ex.Message);
                    }
                }
                // Services Check
                lbCtrl.Items.Add("connecting iReckoner Service");
                Application.DoEvents();
                string serverIReckoner = System.Configuration.ConfigurationManager.AppSettings["NodeServiceUrl"];
                for (int i = 1; i <= 5; ++i)
                {

                    try
                    {
                        lbCtrl.Items.Add("Attempt " + i.ToString() + "...");
                        Application.DoEvents();
                        // Each attempt builds a new wrapper and assigns it to both
                        // Current.NodeService and Reckoner.References.Current.NodeService, so code
                        // using either sees the latest instance.
                        Reckoner.References.NodeServiceWrapper Service = new Reckoner.References.NodeServiceWrapper(serverIReckoner);
                        Current.NodeService = Service;
                        Reckoner.References.Current.NodeService = Service;
                        string version = Reckoner.References.Current.NodeService.GetiiReckonerVersion();
                        lbCtrl.Items.Add("iReckoner Service Connected");

                        // The database name is ClientId plus "_Live", so ClientId "A1" targets
                        // "A1_Live". The count itself is never read; reaching the next line is the
                        // success signal.
                        System.Data.DataSet dt = Reckoner.References.Current.NodeService.ExecuteSelectStatement(ClientId + "_Live", "Select count(*) cnt from t_user_master;");
                        lbCtrl.Items.Add("    Database Connected");

                    }
                    catch (Exception ex)
                    {
                        lbCtrl.Items.Add(ex.Message);
                    }
                }
            } 
            catch(Exception ex)
            {
                // This catches anything thrown outside the per-attempt handlers, so the click
                // handler never receives an exception.
                lbCtrl.Items.Add(ex.Message);
            }
        }
        /// <summary>
        /// Each interface's bytes become two-digit hex joined by hyphens and ended by ";", so 00 1A
        /// 2B gives "00-1A-2B;". An interface with no address adds just ";". On failure the partial
        /// string is returned.
        /// </summary>
        internal string GetMacId()
        {

            string sMacAddress = "";
            try
            {
                System.Net.NetworkInformation.NetworkInterface[] nics =
                    System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                foreach (var adapter in nics)
                {
                    System.Net.NetworkInformation.PhysicalAddress address = adapter.GetPhysicalAddress();
                    byte[] bytes = address.GetAddressBytes();
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        sMacAddress = sMacAddress + bytes[i].ToString("X2");
                        if (i != bytes.Length - 1)
                        {
                            sMacAddress = sMacAddress + "-";
                        }
                    }
                    sMacAddress += ";";
                }
            }
            catch (Exception ex)
            {
                lbCtrl.Items.Add("Issue in MAC Id:" + ex.Message);
            }
            return sMacAddress; ;
        }

        /// <summary>
        /// With several Win32_Processor entries, the last ProcessorId read is kept. On failure the
        /// error is logged and the value found so far, possibly empty, is returned.
        /// </summary>
        internal string GetCpuId()
        {
            string sCpuId = "";
            try
            {
                System.Management.ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher("select * from Win32_Processor");
                foreach (System.Management.ManagementObject mo in mos.Get())
                {
                    sCpuId = mo["ProcessorId"].ToString();
                }
            }
            catch (Exception ex)
            {
                lbCtrl.Items.Add("Issue in CPU Id:" + ex.Message);
            }
            return sCpuId;
        }

        /// <summary>
        /// The designer container is disposed only on explicit disposal, then the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button sits at the top right and the list box fills the area below; the Click and
        /// Load handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.lbCtrl = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.lbCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(216, 1);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(56, 23);
            this.btnTest.TabIndex = 0;
            this.btnTest.Text = "Test";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // lbCtrl
            // 
            this.lbCtrl.Location = new System.Drawing.Point(-1, 24);
            this.lbCtrl.Name = "lbCtrl";
            this.lbCtrl.Size = new System.Drawing.Size(284, 330);
            this.lbCtrl.TabIndex = 1;
            // 
            // Test_iReckoner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 352);
            this.Controls.Add(this.lbCtrl);
            this.Controls.Add(this.btnTest);
            this.Name = "Test_iReckoner";
            this.Text = "iReckoner Test Form";
            this.Load += new System.EventHandler(this.Test_iReckoner_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lbCtrl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
