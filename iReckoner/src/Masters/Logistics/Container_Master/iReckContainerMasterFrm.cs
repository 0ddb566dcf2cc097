/*
 * Hosts the container master user control in a form. The two-argument constructor sets the
 * caption, hands the menu id to the control and registers SaveLayout with the base form, so a
 * layout save requested by the base is forwarded to the control.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;

using Reckoner.References;

namespace iReckoner.Masters.Logistics.Container_Master
{
    public partial class iReckContainerMasterFrm : ParentReferenceXtraFrom
    {
        public iReckContainerMasterFrm()
        {
            InitializeComponent();
        }
        #region Constructor

        public iReckContainerMasterFrm(String FormHeader, String MenuId)
        {
            //-------  MSG -------------------
            DevExpress.XtraEditors.XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            InitializeComponent();
            this.Text = FormHeader;
            // InitializeComponent must run first: before it, iReckUSCContainerMaster1 is null and
            // this assignment would throw.
            iReckUSCContainerMaster1.menuid = MenuId;
            base.SaveLayout = new Save_Layout(SaveLayout);
        }
        #endregion Constructor

        #region SaveLayout
        private void SaveLayout()
        {
            iReckUSCContainerMaster1.Savelayout ();
        }
        #endregion SaveLayout
    }
}
