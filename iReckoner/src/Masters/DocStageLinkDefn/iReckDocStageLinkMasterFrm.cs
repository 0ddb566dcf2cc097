/*
 * Hosts a document-stage-link definition control under a toolbar and routes toolbar and base-form
 * actions to it. The constructor binds the save, reset and close hooks to local methods and hides
 * most toolbar buttons. The Load handler hides the buttons again and then asks the control to load
 * its data. Each forwarding method catches any exception and shows its message in a message box,
 * so errors do not leave the form.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using iReckoner.Masters.DesignerForm;
using iReckoner.Masters.User_Controls;
using System;
using System.Windows.Forms;
namespace iReckoner.Masters.DocStageLinkDefn
{
    public partial class iReckDocStageLinkMasterFrm : Reckoner.References.ParentReferenceXtraFrom
    {
        /// <summary>
        /// Created in InitializeComponent and docked to fill the area below the toolbar; every
        /// save, load and reload call ends up here.
        /// </summary>
        iReckDocStageLinkDefnUsc iReckDocStageLinkDefnUsc1;
        public iReckDocStageLinkMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // The same save1 goes to the toolbar and to the base-form save hook, so both routes
            // run one method.
            iReckMasterToolbar1.Save = save1;
            save = save1;
            close_del = Close;
            reset_del = Reload;
            this.Formflag = true;
            // Cancel and the base reset hook both lead to Reload.
            iReckMasterToolbar1.Cancel = new iReckoner.Masters.User_Controls.iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            ExportDocument = ExportDocument;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Browser.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
        }

        /// <summary>
        /// Wired to Load in the designer, so it runs after the constructor has created the control
        /// it loads.
        /// </summary>
        private void iReckDocStageLinkMasterFrm_Load(object sender, EventArgs e)
        {
            try
            {
                iReckMasterToolbar1.EnableEditBar = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                this.Formflag = true;
                iReckDocStageLinkDefnUsc1.DocStageLinkLoad();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        internal void save1()
        {
            try
            {
               
                    iReckDocStageLinkDefnUsc1.SaveDocStageLinkMaster();
               
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        internal void Reload()
        {
            try
            {
                iReckDocStageLinkDefnUsc1.Reload();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Stored in close_del by the constructor; it forwards to the base form's Close.
        /// </summary>
        public void Close()
        {
            base.Close();
        }

      
    }
}
