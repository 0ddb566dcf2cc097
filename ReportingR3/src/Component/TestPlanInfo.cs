/*
 * Shows a borderless popup with a test plan's header details and closes when its picture is
 * clicked. The constructor keeps the DataSet, and the Load event copies six values from the first
 * row of its "HeaderInfo" table into the value labels.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;

namespace Reporting.R3.Component
{
    public partial class TestPlanInfo : DevExpress.XtraEditors.XtraForm
    {
        private DataSet dsTestPlanInfo = null;
        public TestPlanInfo(DataSet ds)
        {
            InitializeComponent();
            dsTestPlanInfo = ds;
        }

        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void TestPlanInfo_Load(object sender, EventArgs e)
        {
            LoadTestInfo();
        }

        private void LoadTestInfo()
        {
            // Only row 0 is read; DBNull values show as empty text, and an empty table makes the
            // Rows[0] lookup throw.
            lblversion1.Text = dsTestPlanInfo.Tables["HeaderInfo"].Rows[0]["VersionNo"].ToString();
            lblmodule1.Text = dsTestPlanInfo.Tables["HeaderInfo"].Rows[0]["ModuleName"].ToString();
            lbldatabase1.Text = dsTestPlanInfo.Tables["HeaderInfo"].Rows[0]["DataBaseName"].ToString();
            lblcreatdate1.Text = dsTestPlanInfo.Tables["HeaderInfo"].Rows[0]["CreationDate"].ToString();
            lblServerNameVal.Text = dsTestPlanInfo.Tables["HeaderInfo"].Rows[0]["ServerName"].ToString();
            lblExeTimeVal.Text = dsTestPlanInfo.Tables["HeaderInfo"].Rows[0]["ExecutionTime"].ToString();
        }
    }
}
