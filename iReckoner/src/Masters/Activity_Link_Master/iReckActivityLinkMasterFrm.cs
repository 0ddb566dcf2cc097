/*
 * Hosts the activity link panel under the master toolbar, and routes the toolbar's save and cancel
 * actions to that panel. The panel's data is read when the form loads. Save and cancel errors are
 * shown to the user in a message box rather than passed to the caller.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Reckoner.References;

namespace iReckoner.Masters.Activity_Link_Master
{
    public partial class iReckActivityLinkMasterFrm : ParentReferenceXtraFrom
    {

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="FormHeader">Form Header Name.</param>
        /// <param name="MenuId">Menu Id.</param>
        public iReckActivityLinkMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            Text = FormHeader;
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // The same save method is handed to both the toolbar and the base form, so either
            // route gets the panel save with its error handling.
            iReckMasterToolbar1.Save = save;
            base.save = this.save;
            iReckMasterToolbar1.btn_Browser.Visible = false;
            iReckMasterToolbar1.btn_AddNew.Visible = false;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            // Cancel maps to Reload, which re-reads the panel's state.
            iReckMasterToolbar1.Cancel = Reload;
            // The notice shows during construction, before Load runs.
            XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        #endregion

        #region Event Code

        private void iReckActivityLinkMasterFrm_Load(object sender, EventArgs e)
        {
            // The panel's lists and cached links are read here, as the other link screens do.
            iReckActivityLinkUsc1.ActivityLinkLoad();
        }

        #endregion

        #region Control button code

        internal void save()
        {
            // A failed save leaves the form open with its edits in place.
            try
            {
                iReckActivityLinkUsc1.SaveActivityLinkMaster();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        internal void Reload()
        {
            try
            {
                iReckActivityLinkUsc1.Reload();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion


    }
}
