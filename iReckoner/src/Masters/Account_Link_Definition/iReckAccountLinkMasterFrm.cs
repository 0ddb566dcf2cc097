/*
 * Hosts an account-link user control that fills the form. The two-argument constructor passes the
 * menu id to the control and hands the control's Savelayout to the form's SaveLayout. On Load the
 * form asks the control to load its data and then show the stored header text, and shows any
 * exception in an error box.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Reckoner.References;

namespace iReckoner.Masters.Account_Link_Definition
{
    public partial class iReckAccountLinkMasterFrm : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Set only by the two-argument constructor and read in Load.
        /// </summary>
        string FormHeadr = "";
        public iReckAccountLinkMasterFrm()
        {
            InitializeComponent();
        }

        public iReckAccountLinkMasterFrm(string FormHeader, string MenuId)
        {
            XtraMessageBox.Show("Functionality is not avilable");
            InitializeComponent();
            this.Text = FormHeader;
            // This has to come after InitializeComponent, because the control field is null until
            // that call creates it.
            this.SaveLayout = iReckUSCAccountLinkMaster1.Savelayout;
            iReckUSCAccountLinkMaster1.menuid = MenuId;
            FormHeadr = FormHeader;
        }



        private void iReckAccountLinkMasterFrm_Load(object sender, EventArgs e)
        {
            try
            {
                // If loading throws, SetHeaderText is skipped and the catch below reports the
                // exception.
                this.iReckUSCAccountLinkMaster1.LoadAccountLinkMaster();
                this.iReckUSCAccountLinkMaster1.SetHeaderText(FormHeadr);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
