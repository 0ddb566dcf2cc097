/*
 * Wraps the company preference user control in a base-form window and forwards save, layout save,
 * close and reset from the base form to that control. The two-argument constructor wires these
 * delegates and passes on the menu id. On Load, the control fetches the preferences and takes the
 * window title as its header.
 */
using Reckoner.References;
using System;
using System.Windows.Forms;

namespace iReckoner.Masters.Company_Pref_Master
{
    public partial class iReckCompanyPrefMasterFrm : ParentReferenceXtraFrom
    {
        private iReckUSCCompanyPrefMaster iReckUSCCompanyPrefMaster1;

        public iReckCompanyPrefMasterFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The parameterless constructor skips this wiring, so only forms built here respond to the
        /// base form's save, close and reset.
        /// </summary>
        public iReckCompanyPrefMasterFrm(string FormHeader, string MenuId)
		{
			this.InitializeComponent();
			this.Text = FormHeader;
			base.SaveLayout = new ParentReferenceXtraFrom.Save_Layout(this.SaveLayout);
			base.save = new ParentReferenceXtraFrom.Save(this.SaveMaster);
			base.close_del = new ParentReferenceXtraFrom.Close_Del(this.iReckUSCCompanyPrefMaster1.CloseThis);
			base.reset_del = new ParentReferenceXtraFrom.Reset_Del(this.iReckUSCCompanyPrefMaster1.Reload);
			base.Formflag = true;
			this.iReckUSCCompanyPrefMaster1.menuid = MenuId;
		}

        public void SaveLayout()
		{
			this.iReckUSCCompanyPrefMaster1.Savelayout();
		}

        public void SaveMaster()
		{
			this.iReckUSCCompanyPrefMaster1.SaveCompanyPrefMasterUSC();
		}

        private void iReckCompanyPrefMasterFrm_Load(object sender, EventArgs e)
        {
            try
            {
                this.iReckUSCCompanyPrefMaster1.LoadCompanyPref();
                this.iReckUSCCompanyPrefMaster1.SetHeaderText(this.Text);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
