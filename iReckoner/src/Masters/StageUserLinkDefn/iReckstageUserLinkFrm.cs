/*
 * Shows a window for linking stages to users: a toolbar is docked at the top and an
 * iReckonerStageUserLinkUsc fills the rest. The constructor routes both the toolbar's callbacks
 * and the base frame's save, close and reset delegates to save1, Close and Reload. Those methods
 * pass the work to the user control. Load hides the toolbar's buttons and has the control load its
 * data. Errors from the control appear in a message box and do not propagate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Reckoner.References;
using DevExpress.XtraEditors;
using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.StageUserLinkDefn
{
    public class iReckstageUserLinkFrm : ParentReferenceXtraFrom
    {
        iReckMasterToolbar iReckMasterToolbar1;
        iReckonerStageUserLinkUsc iReckonerStageUserLinkUsc1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Pointing the toolbar's Save and the parent's save and reset_del at the same methods
        /// means saving or resetting from either place runs the same user-control call.
        /// </summary>
        public iReckstageUserLinkFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(save1);
            save = new ParentReferenceXtraFrom.Save(save1);
            close_del = new ParentReferenceXtraFrom.Close_Del(Close);
            reset_del = new ParentReferenceXtraFrom.Reset_Del(Reload);
            Formflag = true;
            iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;  
            iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
        }
        private void iReckstageUserLinkFrm_Load(object sender, EventArgs e)
        {
            try
            {
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                // Turns the edit bar on even though every button listed above stays hidden.
                iReckMasterToolbar1.EnableEditBar = true;
                // New Entry and Browser have no action here (as in Document Stage Link): hidden.
                iReckMasterToolbar1.btn_AddNew.Visible = iReckMasterToolbar1.btn_Browser.Visible = false;
                // Any exception thrown while loading is shown in an error box, and the form still
                // opens.
                iReckonerStageUserLinkUsc1.StageUserLinkLoad();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Delegates saving to the user control, and a failure shows the exception message instead
        /// of closing the form.
        /// </summary>
        internal void save1()
        {
            try
            {
                iReckonerStageUserLinkUsc1.SaveStageUserLink();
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
                iReckonerStageUserLinkUsc1.Reload();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides the inherited Close, and close_del is bound to this method.
        /// </summary>
        public new void Close()
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The fill control is added before the toolbar, so WinForms docks the toolbar's 25-pixel
        /// strip first. The control then takes the remaining 694 of the 719-pixel client height.
        /// </summary>
        private void InitializeComponent()
        {
            this.iReckMasterToolbar1 = new iReckMasterToolbar();
            this.iReckonerStageUserLinkUsc1 = new iReckonerStageUserLinkUsc();
            this.SuspendLayout();
            // 
            // iReckMasterToolbar1
            // 
            this.iReckMasterToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.iReckMasterToolbar1.EntityName = null;
            this.iReckMasterToolbar1.Location = new System.Drawing.Point(0, 0);
            this.iReckMasterToolbar1.Name = "iReckMasterToolbar1";
            this.iReckMasterToolbar1.ShowAddNew = false;
            this.iReckMasterToolbar1.ShowBrowser = false;
            this.iReckMasterToolbar1.ShowCancel = false;
            this.iReckMasterToolbar1.ShowClose = false;
            this.iReckMasterToolbar1.ShowComboEditChangeLayout = false;
            this.iReckMasterToolbar1.ShowSave = false;
            this.iReckMasterToolbar1.ShowValidation = false;
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(807, 25);
            this.iReckMasterToolbar1.TabIndex = 0;
            // 
            // iReckonerStageUserLinkUsc1
            // 
            this.iReckonerStageUserLinkUsc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckonerStageUserLinkUsc1.Location = new System.Drawing.Point(0, 25);
            this.iReckonerStageUserLinkUsc1.Name = "iReckonerStageUserLinkUsc1";
            this.iReckonerStageUserLinkUsc1.Size = new System.Drawing.Size(807, 694);
            this.iReckonerStageUserLinkUsc1.TabIndex = 1;
            // 
            // iReckstageUserLinkFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 719);
            this.Controls.Add(this.iReckonerStageUserLinkUsc1);
            this.Controls.Add(this.iReckMasterToolbar1);
            this.Name = "iReckstageUserLinkFrm";
            this.Text = "iReckstageUserLinkFrm";
            this.Load += new System.EventHandler(this.iReckstageUserLinkFrm_Load);
            this.ResumeLayout(false);

        }
    }
}
