/*
 * Runs a territory master screen in which one reusable browser grid and the
 * iReckUscTerritoryMaster editor take turns as the content of panelMain. The constructor's header
 * text becomes both the window title and the toolbar label, and the menu id is handed to the
 * editor. The grid's SetPosition callback opens the editor. Save, add, cancel, template save and
 * layout editing branch on which control panelMain currently holds. EditLayoutTemplate relies on
 * SetLayoutCtrl having registered MasterDesigner as the layout control's customization form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using iReckoner.Masters.User_Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using iReckoner.Masters.DesignerForm;
using System.Windows.Forms;
namespace iReckoner.Masters.Territory_Master
{
    public partial class iReckTerritoryMasterFrm : Reckoner.References.ParentReferenceXtraFrom
    {
        #region "Constructor"
        /// <summary>
        /// Kept as a field so BrowserClick re-adds the same grid, with its loaded rows and
        /// _position, instead of building a new one.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// FormHeader sets both captions. MenuId is stored in the editor's menuid before the form
        /// is shown.
        /// </summary>
        public iReckTerritoryMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            objGrid = new iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid();
            objGrid.EntityName = "TerritoryGroup";
            objGrid.SetPosition = SetPosition;
            iReckMasterToolbar1.Browser = BrowserClick;
            iReckMasterToolbar1.Close = CloseThis;
            iReckMasterToolbar1.Save = SaveMaster;
            // The inherited hooks reuse the toolbar handlers, so base-form actions and toolbar
            // buttons do the same work.
            save = SaveMaster;
            close_del = CloseThis;
            reset_del = Reload;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            Formflag = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            iReckMasterToolbar1.AddNew = AddNew;
            iReckMasterToolbar1.Cancel = Reload;
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation goes straight to the editor's AddValidations, whichever view is showing.
            iReckMasterToolbar1.Validation = iReckUscTerritoryMaster1.AddValidations;
            SaveLayout = SaveTemplate;
            // Export is bound to the grid, so it exports grid data even while the editor is
            // displayed.
            ExportDocument = objGrid.ExportDocument;
            EditLayout = EditLayoutTemplate;
            objGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            iReckUscTerritoryMaster1.menuid = MenuId;
            // The grid is the starting view. The editor joins panelMain only through SetPosition
            // or AddNew.
            panelMain.Controls.Add(objGrid);
        }
        #endregion
        #region "Positions"
        /// <summary>
        /// Opens the editor at the grid's _position. Unlike the tax group form, this shows no wait
        /// form and copies no grid data into Current. Errors are reported with the full ToString
        /// text.
        /// </summary>
        private void SetPosition()
        {
            try
            {

                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                panelMain.Controls.Add(iReckUscTerritoryMaster1);
                iReckUscTerritoryMaster1.SetPosition(objGrid._position);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        #endregion
        #region "Tool Bar Buttons Click"
        /// <summary>
        /// Swaps back to the grid and reloads it under a wait form. The toolbar is updated only
        /// after the wait form closes, turning record moving on and validation off.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                objGrid.LoadGrid("");
                objGrid.Dock = System.Windows.Forms.DockStyle.Fill;
                SplashScreenManager.CloseForm();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                  MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        /// <summary>
        /// Close runs the form's closing handlers. An exception from them is shown instead of
        /// escaping the toolbar click.
        /// </summary>
        private void CloseThis()
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        /// <summary>
        /// Saving only happens while the editor is displayed. In grid view the call does nothing.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscTerritoryMaster1))
                {
                    iReckUscTerritoryMaster1.SaveTerritoryMaster();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        /// <summary>
        /// The toolbar is switched to editor mode before the swap, so it already shows that state
        /// if AddNewValue throws. An editor already on screen is reused; otherwise the grid is
        /// replaced first.
        /// </summary>
        private void AddNew()
        {
            try
            {
                SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                if (panelMain.Controls.Contains(iReckUscTerritoryMaster1))
                {
                    iReckUscTerritoryMaster1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUscTerritoryMaster1);
                    iReckUscTerritoryMaster1.AddNewValue();
                }
                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Cancel discards editor changes through CancelThis or reloads the grid, depending on
        /// which is showing. If neither is present, nothing happens.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscTerritoryMaster1))
                {
                    iReckUscTerritoryMaster1.CancelThis();
                }
                else if (panelMain.Controls.Contains(objGrid))
                {
                    objGrid.LoadGrid("");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region "Layout Designer"

        /// <summary>
        /// LayoutControl is assigned before RegisterUserCustomizationForm is called on it, and the
        /// same control is then given to the toolbar. Registering MasterDesigner here is what lets
        /// EditLayoutTemplate cast the customization form to MasterDesigner.
        /// </summary>
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;
                LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Template loading is delegated to the toolbar. Failures are shown in a message box.
        /// </summary>
        internal void LoadTemplate()
        {
            try
            {
                iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Saves the layout of whichever view is showing. The editor's layout goes through the
        /// toolbar's Savelayout. The grid's gridView1 is written to XML keyed by company, unit and
        /// the grid's EntityName, "TerritoryGroup". Only the grid branch shows a confirmation here.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscTerritoryMaster1))
                    iReckMasterToolbar1.Savelayout();
                else
                {
                    Current.SaveGridLayoutToXml(objGrid.gridView1, Current.CompId, Current.UnitId, objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
                    XtraMessageBox.Show("Template Saved successfully.", "iReckoner",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Acts only while the editor is displayed, and needs SetLayoutCtrl to have run first
        /// because it calls through LayoutControl. If that has not happened, the resulting
        /// exception is caught and shown.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscTerritoryMaster1))
                {
                    LayoutControl.ShowCustomizationForm();
                    // The cast holds because SetLayoutCtrl registered MasterDesigner as the
                    // customization form type. The designer receives the layout control before
                    // LoadDesigner runs.
                    DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    // Equal minimum and maximum sizes fix the designer window at 781 by 747
                    // pixels, so it cannot be resized.
                    DesignerObj.MinimumSize = new System.Drawing.Size(781, 747);
                    DesignerObj.MaximumSize = new System.Drawing.Size(781, 747);
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        #endregion
    }
}
