/*
 * Switches panelMain between two views: a browser grid listing "Attribute" records and the
 * attribute master user control for editing one record. Picking a record in the grid calls
 * SetPosition, which shows the editor at that position, and the toolbar's Browser button calls
 * BrowserClick, which brings the grid back and reloads it. Save, Cancel/reset, template saving and
 * layout editing each check which view is in panelMain and act on that view. Formflag is true
 * while the editor is shown and false on the grid.
 */
using System;
using DevExpress.XtraEditors;
using iReckoner.Masters.DesignerForm;
using iReckoner.Masters.User_Controls;
using DevExpress.XtraLayout;
namespace iReckoner.Masters.Attribute_Master
{
    public partial class iReckAttributeMasterFrm : Reckoner.References.ParentReferenceXtraFrom
    {
        /// <summary>
        /// Created only by the two-argument constructor.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Set only by SetLayoutCtrl, and EditLayoutTemplate reads it, so SetLayoutCtrl has to run
        /// before layout editing.
        /// </summary>
        internal LayoutControl LayoutControl;
        /// <summary>
        /// Holds the customization form from the last EditLayoutTemplate call, cast to
        /// MasterDesigner.
        /// </summary>
        MasterDesigner DesignerObj;
        /// <summary>
        /// Builds only the designer controls: no grid is created and no toolbar or form delegates
        /// are wired.
        /// </summary>
        public iReckAttributeMasterFrm()
        {
            InitializeComponent();

        }
       

        /// <summary>
        /// Wires the toolbar and the form's save, close, reset, layout and export delegates to this
        /// form's methods, then opens on the grid view.
        /// </summary>
        public iReckAttributeMasterFrm(string FormHeader,string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Attribute";
            // The grid calls this back when a record is chosen, and that is how control moves from
            // the browser to the editor.
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            // btn_AddNew visibility is assigned several times in this constructor, and only the
            // last assignment at the end counts, which leaves it hidden.
            iReckMasterToolbar1.btn_AddNew.Visible = false;
            iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            save = new Save(SaveMaster);
            close_del = new Close_Del(CloseThis);
            reset_del = new Reset_Del(Reload);
            Formflag = false;
            iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            // Cancel and the form-level reset both go to Reload, so both act on whichever view is
            // currently shown.
            iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation goes straight to the user control, not through a method of this form.
            iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(iReckUSCAttributeMaster1.AddValidations);
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_AddNew.Visible = true;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
             
            SaveLayout = new Save_Layout(SaveTemplate);
            // Export is bound to this grid instance, so it exports grid data whichever view is
            // shown.
            ExportDocument = new Export_Document(objGrid.ExportDocument);
            EditLayout = new Edit_Layout(EditLayoutTemplate);

            objGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            iReckUSCAttributeMaster1.menuid = MenuId;
            // The grid is the first child of panelMain, so every method's Contains checks see the
            // browser view until SetPosition or AddNew swaps it.
            panelMain.Controls.Add(objGrid);
            iReckMasterToolbar1.btn_AddNew.Visible = false;
        }

        #region Attributes

        

        #region Methods For Delegates

        /// <summary>
        /// Swaps the grid for the editor and loads the record the grid was on, hiding record
        /// navigation and showing validation and the layout combo.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                panelMain.Controls.Clear();
                Formflag = true;
                iReckMasterToolbar1.btn_AddNew.Visible = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible=false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                panelMain.Controls.Add(iReckUSCAttributeMaster1);
                // The editor is added to panelMain before this call, so it loads the record while
                // already placed in the panel.
                iReckUSCAttributeMaster1.SetPosition(objGrid._position);
                iReckMasterToolbar1.btn_AddNew.Visible = false;
            }
            catch(Exception ex)
            {
                // Shows the full exception text, where the other handlers show only the message.
                XtraMessageBox.Show(ex.ToString(), "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Restores the browser view and reloads the grid before resetting Formflag and toolbar
        /// state.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                // Reloads the grid with an empty argument on every return, so edits saved in the
                // editor appear in the list.
                objGrid.LoadGrid("");
                Formflag = false;
                objGrid.Dock = System.Windows.Forms.DockStyle.Fill;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void CloseThis()
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves only when the editor is shown; on the grid view nothing happens.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSCAttributeMaster1))
                {
                iReckUSCAttributeMaster1.SaveAttributeMasterUsc();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens a blank record. If the grid is showing, it first replaces the grid with the
        /// editor, so AddNewValue always runs on a control placed in panelMain.
        /// </summary>
        private void AddNew()
        {
            try
            {
                Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;

                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                if (panelMain.Controls.Contains(iReckUSCAttributeMaster1))
                {
                iReckUSCAttributeMaster1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUSCAttributeMaster1);
                    iReckUSCAttributeMaster1.AddNewValue();
                }
                iReckMasterToolbar1.btn_AddNew.Visible = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cancels edits when the editor is shown and reloads the grid when the grid is shown. If
        /// neither is in panelMain, it does nothing.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSCAttributeMaster1))
                {
                iReckUSCAttributeMaster1.CancelThis();
                }
                else if (panelMain.Controls.Contains(objGrid))
                {
                    objGrid.LoadGrid("");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Stores the editor's layout control and registers MasterDesigner as its customization
        /// form type, then passes the same control to the toolbar for its layout methods.
        /// </summary>
        internal void SetLayoutCtrl(LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;
                // Needed so the cast of CustomizationForm to MasterDesigner in EditLayoutTemplate
                // succeeds.
                LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        internal void LoadTemplate()
        {
            try
            {
                iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves whichever layout is visible: the toolbar saves the editor layout, and the grid
        /// layout is stored here.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSCAttributeMaster1))
                    iReckMasterToolbar1.Savelayout();
                else
                {
                    // The grid layout is keyed by company, unit and the grid's entity name
                    // "Attribute"; the other arguments are passed as they stand.
                    Current.SaveGridLayoutToXml(objGrid.gridView1, Current.CompId, Current.UnitId, objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
                    XtraMessageBox.Show("Template Saved successfully.", "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the layout designer only when the editor is shown; on the grid view this does
        /// nothing.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {

                if (panelMain.Controls.Contains(iReckUSCAttributeMaster1))
                {
                    LayoutControl.ShowCustomizationForm();
                    // The customization form is read back after ShowCustomizationForm, then linked
                    // to the layout control and loaded.
                    DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    // Equal minimum and maximum sizes fix the designer at 781 by 747.
                    DesignerObj.MinimumSize = new System.Drawing.Size(781, 747);
                    DesignerObj.MaximumSize = new System.Drawing.Size(781, 747);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion
    }
}
