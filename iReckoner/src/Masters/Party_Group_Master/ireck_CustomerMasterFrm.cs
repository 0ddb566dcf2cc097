/*
 * Switches one panel between a record-browser grid and the customer master editor control, driven
 * by delegates that the constructor hands to the toolbar and to inherited members. Whichever
 * control currently sits in panelMain decides what Save, Add New, Cancel and the template actions
 * do, so each handler checks panelMain's contents first. Showing the editor (SetPosition, AddNew)
 * sets Formflag true and shows the validation button; returning to the grid (BrowserClick) sets it
 * false and shows the record-moving panel. SetLayoutCtrl must run before EditLayoutTemplate, which
 * uses the stored layout control.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Reckoner.References;


namespace iReckoner.Masters.Party_Group_Master
{
    public partial class ireck_CustomerMasterFrm : Reckoner.References.ParentReferenceXtraFrom
    {
        /// <summary>
        /// Assigned only in the two-argument constructor; every handler that touches it assumes
        /// that constructor was used.
        /// </summary>
        Masters.User_Controls.iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Set by SetLayoutCtrl and read by EditLayoutTemplate, so it is null until SetLayoutCtrl
        /// runs.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        /// <summary>
        /// Holds the customization form that EditLayoutTemplate takes from LayoutControl.
        /// </summary>
        Masters.DesignerForm.MasterDesigner DesignerObj;
        public ireck_CustomerMasterFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Leaves the form in browser mode: the grid fills panelMain, Formflag is false and the
        /// save, cancel, close, validation and layout-combo controls are hidden.
        /// </summary>
        public ireck_CustomerMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            objGrid = new Masters.User_Controls.iReckUscCommonBrowserGrid();
            objGrid.EntityName = "PartyGroup";
            // The grid calls this back when a record is picked, and SetPosition swaps the editor
            // in at that row.
            objGrid.SetPosition = SetPosition;

            iReckMasterToolbar1.Browser = BrowserClick;
            iReckMasterToolbar1.Close = CloseThis;
            iReckMasterToolbar1.Save = SaveMaster;
            // The inherited delegate members point at the same handlers as the toolbar, so both
            // paths run the same code.
            save = SaveMaster;
            close_del = CloseThis;
            reset_del = Reload;
            Formflag = false;
            iReckMasterToolbar1.AddNew = AddNew;
            iReckMasterToolbar1.Cancel = Reload;
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;

            // Export and print always go to the grid, even while the editor is showing.
            ExportDocument = objGrid.ExportDocument;


            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false; iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;

            SaveLayout = SaveTemplate;
            EditLayout = EditLayoutTemplate;
            PrintEntity = objGrid.PrintData;
            iReckMasterToolbar1.AddNew = AddNew;
            iReckMasterToolbar1.Cancel = Reload;
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation is routed straight to the editor control rather than through a form
            // method.
            iReckMasterToolbar1.Validation = ireckUSC_CustomerMaster1.AddValidations;
            objGrid.Dock = DockStyle.Fill;
            // The menu id is handed on to the editor, which keeps it.
            ireckUSC_CustomerMaster1.menuid = MenuId;
            // The grid is the first content; the editor enters panelMain only through SetPosition
            // or AddNew.
            panelMain.Controls.Add(objGrid);
        }

        private void ireck_CustomerMasterFrm_Load(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Setposition delegate
        /// </summary>
        private void SetPosition()
        {
            try
            {
                // The editor is added before SetPosition is called on it, and the grid's _position
                // picks the record to show.
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                panelMain.Controls.Add(ireckUSC_CustomerMaster1);
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;

                ireckUSC_CustomerMaster1.SetPosition(objGrid._position);
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack trace included, where the other handlers
                // show only the message.
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Browser button click delegate.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                // The wait form covers the grid reload, and LoadGrid is passed an empty string.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                objGrid.LoadGrid("");
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();


                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;

            }
            catch (Exception ex)
            {
                // Closes the wait form on failure so it does not stay open over the form.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// iReckMasterToolbar1.Close delegate
        /// </summary>
        private void CloseThis()
        {
            try
            {
                // Any exception from closing is shown in a message box instead of being thrown.
                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void SaveMaster()
        {
            try
            {
                // In browser mode Save does nothing, because only the editor has anything to save.
                if (panelMain.Controls.Contains(ireckUSC_CustomerMaster1))
                {
                    ireckUSC_CustomerMaster1.SaveCustomerMasterUsc();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        private void AddNew()
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
                // If the editor is already showing it is reset in place; otherwise the grid is
                // removed first, so either way the editor ends up with a new blank entry.
                if (panelMain.Controls.Contains(ireckUSC_CustomerMaster1))
                {
                    ireckUSC_CustomerMaster1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(ireckUSC_CustomerMaster1);
                    ireckUSC_CustomerMaster1.AddNewValue();
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Reload()
        {
            try
            {
                // Cancel reverts the editor when it is showing, or reloads the grid in browser
                // mode; if panelMain holds neither, nothing happens.
                if (panelMain.Controls.Contains(ireckUSC_CustomerMaster1))
                {
                    ireckUSC_CustomerMaster1.CancelThis();
                }
                else if (panelMain.Controls.Contains(objGrid))
                {
                    objGrid.LoadGrid("");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        #region Template Layout


        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                // Registering MasterDesigner as the customization form type is what lets
                // EditLayoutTemplate cast LayoutControl.CustomizationForm to MasterDesigner.
                LayoutControl = Name;
                LayoutControl.RegisterUserCustomizationForm(typeof(iReckoner.Masters.DesignerForm.MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void LoadTemplate()
        {
            try
            {
                // Loading the template is left wholly to the toolbar.
                iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        internal void SaveTemplate()
        {
            try
            {
                // The editor's form layout is saved by the toolbar, while the grid view's layout
                // is stored with the company id, unit id and the grid's entity name.
                if (panelMain.Controls.Contains(ireckUSC_CustomerMaster1))
                    iReckMasterToolbar1.Savelayout();
                else
                {
                    Current.SaveGridLayoutToXml(objGrid.gridView1, Current.CompId, Current.UnitId, objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
                    XtraMessageBox.Show("Template Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EditLayoutTemplate()
        {
            try
            {
                // Layout editing applies only while the editor is shown; in browser mode the call
                // does nothing.
                if (panelMain.Controls.Contains(ireckUSC_CustomerMaster1))
                {
                    LayoutControl.ShowCustomizationForm();
                    this.DesignerObj = (Masters.DesignerForm.MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Setting the minimum and maximum to the same 781 by 747 size keeps the
                    // designer window from being resized.
                    DesignerObj.MinimumSize = new Size(781, 747);
                    DesignerObj.MaximumSize = new Size(781, 747);
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Empty load handler with no effect on the form.
        /// </summary>
        private void iReckCustomerMasterFrm1_Load(object sender, EventArgs e)
        {

        }
    }
}
