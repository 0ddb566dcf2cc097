/*
 * Shows a party browser grid and a party editor control in one panel, swapping between them as
 * toolbar commands arrive. The constructor routes toolbar and form delegates to local handlers and
 * shows the grid first. Choosing a grid record calls SetPosition, which swaps in the editor;
 * BrowserClick swaps back and reloads the grid. Save, cancel, add and layout handlers tell which
 * view is active by checking which control panelMain currently holds, and Formflag is true while
 * the editor is shown and false for the grid. SetLayoutCtrl must run before EditLayoutTemplate,
 * which uses the LayoutControl it stores.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using iReckoner.Masters.User_Controls;
using Reckoner.References;
using System;
using System.Windows.Forms;
using static iReckoner.Masters.User_Controls.iReckMasterToolbar;
using static iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid;

namespace iReckoner.Masters.Party_Master
{
    public partial class ireckUSCPartyMasterFrm : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Created only by the two-argument constructor; after the parameterless one it stays null,
        /// and any handler that touches the grid would throw.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Set only by SetLayoutCtrl; EditLayoutTemplate calls into it, so it must be assigned
        /// first.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        /// <summary>
        /// Holds the customization form from EditLayoutTemplate, cast to the designer type
        /// registered in SetLayoutCtrl.
        /// </summary>
        private DesignerForm.MasterDesigner DesignerObj;

        /// <summary>
        /// Builds only the designer controls; no grid is created and no delegates are wired.
        /// </summary>
        public ireckUSCPartyMasterFrm()
        {
            InitializeComponent();
        }
        public ireckUSCPartyMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Party";

            // The grid calls this back when a record is chosen, which switches the form into
            // editor mode.
            objGrid.SetPosition = new SetPositionDel(SetPosition);
            iReckMasterToolbar1.Browser = new BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new SaveDelegate(SaveMaster);

            // Save, close and reset reach the same handlers as the toolbar buttons, so both paths
            // behave alike.
            save = new Save(SaveMaster);
            close_del = new Close_Del(CloseThis);
            reset_del = new Reset_Del(Reload);
            Formflag = false;

            iReckMasterToolbar1.AddNew = new AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new CancelDelegate(Reload);



            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Export and print always forward to the grid, whichever view is on screen.
            ExportDocument = new Export_Document(objGrid.ExportDocument);
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;




            SaveLayout = new Save_Layout(SaveTemplate);
            EditLayout = new Reckoner.References.ParentReferenceXtraFrom.Edit_Layout(EditLayoutTemplate);
            PrintEntity = new Print_Ent(objGrid.PrintData);

            iReckMasterToolbar1.AddNew = new AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new CancelDelegate(Reload);


            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation calls the editor's AddValidations directly, with no check on which view
            // is shown.
            iReckMasterToolbar1.Validation = new ValidationDelegate(ireckUSC_PartyMaster1.AddValidations);

            objGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            ireckUSC_PartyMaster1.menuid = MenuId;
            // The grid is the first view; the editor enters panelMain only through SetPosition or
            // AddNew.
            panelMain.Controls.Add(objGrid);
        }
        void SetPosition()
        {
            try
            {

                SplashScreenManager.ShowForm(typeof(WaitForm1));

                // Clear only removes the grid from the panel without disposing it, so objGrid can
                // be shown again by BrowserClick.
                panelMain.Controls.Clear();

                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;

                panelMain.Controls.Add(ireckUSC_PartyMaster1);
                // The grid's _position marks the chosen record, and the editor moves to it.
                ireckUSC_PartyMaster1.SetPosition(objGrid._position);

                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                // Passing false keeps CloseForm from throwing again if no wait form is open, so
                // the error message still appears.
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void BrowserClick()
        {
            try
            {
                // The grid goes back into the panel before LoadGrid, so it reloads where it is
                // shown.
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                objGrid.LoadGrid("");
                SplashScreenManager.CloseForm();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                // The browser button is hidden too, since the grid is already the current view.
                iReckMasterToolbar1.btn_Browser.Visible = false;
                Formflag = false;
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void CloseThis()
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves only in editor mode; in grid mode the call does nothing and shows no message.
        /// </summary>
        void SaveMaster()
        {
            try
            {

                if (panelMain.Controls.Contains(ireckUSC_PartyMaster1))
                {
                    ireckUSC_PartyMaster1.SavePartyMasterUSC();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reuses the editor if it is already shown; otherwise the grid is swapped out first.
        /// Either way AddNewValue starts a blank record.
        /// </summary>
        void AddNew()
        {
            try
            {
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                if (panelMain.Controls.Contains(ireckUSC_PartyMaster1))
                {
                    ireckUSC_PartyMaster1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(ireckUSC_PartyMaster1);
                    ireckUSC_PartyMaster1.AddNewValue();
                }

                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Editor mode cancels the current edit and grid mode reloads the grid; if the panel holds
        /// neither control, nothing happens.
        /// </summary>
        void Reload()
        {
            try
            {
                //if page is in add/edit mode then reload the page
                if (panelMain.Controls.Contains(ireckUSC_PartyMaster1))
                {
                    ireckUSC_PartyMaster1.CancelThis();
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
        internal void SetLayoutCtrl( DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                // Registering MasterDesigner means ShowCustomizationForm later creates that type,
                // which EditLayoutTemplate relies on when it casts CustomizationForm.
                LayoutControl = Name; LayoutControl.RegisterUserCustomizationForm(typeof(DesignerForm.MasterDesigner));
                // The toolbar gets the same layout control so its own layout load and save act on
                // the editor's layout.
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
                // Loading is left entirely to the toolbar.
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

                // In editor mode the toolbar saves the editor layout and this method shows no
                // message; otherwise the grid layout is saved.
                if (panelMain.Controls.Contains(ireckUSC_PartyMaster1))
               
                iReckMasterToolbar1.Savelayout();

                else///Saving the grid layout
                {
                    // The grid layout is stored under the current company and unit and the grid's
                    // entity name, here "Party".
                    Current.SaveGridLayoutToXml(objGrid.gridView1, Current.CompId, Current.UnitId, objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
                    XtraMessageBox.Show("Template Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
           
                
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        void EditLayoutTemplate()
        {
            try
            {
                // Opens the layout designer only in editor mode; in grid mode the call does
                // nothing.
                if (panelMain.Controls.Contains(ireckUSC_PartyMaster1))
                {
                    LayoutControl.ShowCustomizationForm();
                    // This cast works only because SetLayoutCtrl registered MasterDesigner; if
                    // LayoutControl is still null, the exception is caught and shown below.
                    DesignerObj = (DesignerForm.MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Equal minimum and maximum sizes fix the designer window at 781 by 747.
                    DesignerObj.MinimumSize = new System.Drawing.Size(781, 747);
                    DesignerObj.MaximumSize = new System.Drawing.Size(781, 747);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
