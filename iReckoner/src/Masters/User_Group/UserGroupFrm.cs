/*
 * Hosts the user-group master in a form that swaps one content panel between a browse grid and an
 * edit control, with a toolbar on top. The two-argument constructor creates the grid, wires
 * toolbar buttons and base-form delegates to the methods below, and starts in grid mode. The
 * shared state is which control currently sits in panelMain. Save, Add New, Cancel, template save
 * and layout editing each check it to decide what to act on, and Formflag mirrors it (true while
 * the editor is shown). When a grid record is chosen, the grid calls back into SetPosition, which
 * switches to the editor at that record.
 */
using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using iReckoner.Masters.User_Controls;
using DevExpress.XtraEditors;
using iReckoner.Masters.DesignerForm;
using iReckoner.Properties;
using Reckoner.References;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using System.Linq;

namespace iReckoner.Masters.User_Group
{
    public partial class UserGroupFrm : ParentReferenceXtraFrom
    {
    
        /// <summary>
        /// Only builds the designer controls. objGrid stays unassigned and no toolbar or base-form
        /// delegates are wired, unlike the two-argument constructor.
        /// </summary>
        public UserGroupFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MenuId goes to the editor control, and FormHeader becomes both the window caption and
        /// the toolbar header label.
        /// </summary>
        public UserGroupFrm(string FormHeader, string MenuId)
        {
            
            InitializeComponent();
            Text = FormHeader;
            this.Text = FormHeader;
            // The grid is created in code, not by the designer. Its EntityName "UserGroup" is
            // later the key under which SaveTemplate stores the grid layout.
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "UserGroup";
            // The grid invokes this callback when a record is chosen, which switches the form to
            // edit mode.
            objGrid.SetPosition = SetPosition;
            this.iReckMasterToolbar1.Browser = BrowserClick;
            this.iReckMasterToolbar1.Close = CloseThis;
            this.iReckMasterToolbar1.Save = SaveMaster;
            // save, close_del, reset_del and the other unqualified delegate fields belong to the
            // base form; assigning them lets its shared commands reach these same handlers.
            save = SaveMaster;
            close_del = CloseThis;
            reset_del = Reload;
            this.iReckMasterToolbar1.AddNew = AddNew;
            this.iReckMasterToolbar1.Cancel = Reload;
            ExportDocument = objGrid.ExportDocument;
            // Starts in browse mode. The validation, cancel, close and save buttons and the layout
            // combo are hidden, and Formflag false matches the grid being shown.
            this.iReckMasterToolbar1.btn_Validation.Visible = false;
            this.iReckMasterToolbar1.btn_Cancel.Visible = false;
            this.iReckMasterToolbar1.btn_Close.Visible = false;
            Formflag = false;
            this.iReckMasterToolbar1.btn_Save.Visible = false;
            this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            SaveLayout = SaveTemplate;
            EditLayout = EditLayoutTemplate;
            PrintEntity = new Print_Ent(objGrid.PrintData);
            this.iReckMasterToolbar1.AddNew = AddNew;
            this.iReckMasterToolbar1.Cancel = Reload;
            this.iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // The toolbar's validation button runs the editor control's AddValidations, though the
            // button stays hidden until edit mode.
            this.iReckMasterToolbar1.Validation = this.ireckUSC_UserGroup1.AddValidations;
            objGrid.Dock = DockStyle.Fill;

            ireckUSC_UserGroup1.menuid = MenuId;
            // The grid is the initial content; the editor control is only added later, by
            // SetPosition or AddNew.
            panelMain.Controls.Add(objGrid);
        }
        #region Methods
        /// <summary>
        /// Switches to edit mode for the record the grid reports in _position. The panel is cleared
        /// first so it hosts one control at a time, which the Contains checks in the other handlers
        /// rely on. Unlike the other handlers, the error box here shows the full exception text
        /// rather than just the message.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                this.panelMain.Controls.Clear();
                this.iReckMasterToolbar1.btn_Save.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Validation.Visible = true;
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                this.panelMain.Controls.Add(ireckUSC_UserGroup1);
                this.ireckUSC_UserGroup1.SetPosition(objGrid._position);
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns to browse mode, putting the grid back as the only child and reloading it with an
        /// empty string argument each time.
        /// </summary>
        private void BrowserClick()
        {

            try
            {
                this.panelMain.Controls.Clear();
                this.panelMain.Controls.Add(objGrid);
                objGrid.LoadGrid("");
                this.iReckMasterToolbar1.btn_Save.Visible = false;
                this.iReckMasterToolbar1.btn_Validation.Visible = false;
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = true;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = false;
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void CloseThis()
        {
            try
            {
                this.Close();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Saving only applies while the editor is hosted; in browse mode the call does nothing.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (this.panelMain.Controls.Contains(this.ireckUSC_UserGroup1))
                {
                    ireckUSC_UserGroup1.SaveUserGroupMasterUsc();
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Works from either mode. In browse mode the grid is swapped out for the editor before
        /// AddNewValue is called. Either way, the toolbar ends in the same edit-mode state that
        /// SetPosition sets.
        /// </summary>
        private void AddNew()
        {
            try
            {
                if (this.panelMain.Controls.Contains(this.ireckUSC_UserGroup1))
                {
                    ireckUSC_UserGroup1.AddNewValue();
                }
                else
                {
                    this.panelMain.Controls.Clear();
                    this.panelMain.Controls.Add(this.ireckUSC_UserGroup1);
                    ireckUSC_UserGroup1.AddNewValue();
                }
                this.iReckMasterToolbar1.btn_Save.Visible = false;
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                this.iReckMasterToolbar1.btn_Validation.Visible = true;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Cancel acts on whichever control is hosted: the editor gets CancelThis, the grid is
        /// reloaded. If the panel holds neither control, nothing happens.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (this.panelMain.Controls.Contains(this.ireckUSC_UserGroup1))
                {
                    ireckUSC_UserGroup1.CancelThis();
                }
                else if (this.panelMain.Controls.Contains(this.objGrid))
                {
                    objGrid.LoadGrid("");
                }

                
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
      
        /// <summary>
        /// Must run before EditLayoutTemplate, which uses LayoutControl. Registering MasterDesigner
        /// as the customization form type is what lets LayoutControl.CustomizationForm be cast to
        /// MasterDesigner there.
        /// </summary>
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;
                LayoutControl.RegisterUserCustomizationForm(typeof(iReckoner.Masters.DesignerForm.MasterDesigner));
                this.iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Delegates to the toolbar, which was handed the layout control in SetLayoutCtrl.
        /// </summary>
        internal void LoadTemplate()
        {
            try
            {
                this.iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Saves the layout of whatever is shown. The editor's layout is saved through the toolbar;
        /// the grid view's layout is saved keyed by company, unit and the grid's EntityName. Only
        /// the grid branch shows a confirmation message here.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSC_UserGroup1))
                    iReckMasterToolbar1.Savelayout();
                else
                {
                    Current.SaveGridLayoutToXml(objGrid.gridView1, Current.CompId, Current.UnitId, objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
                    XtraMessageBox.Show("Template Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Opens the layout designer for the editor's LayoutControl; in browse mode nothing
        /// happens. ShowCustomizationForm comes first because CustomizationForm is only read after
        /// it.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
                {
                if (panelMain.Controls.Contains(ireckUSC_UserGroup1))
                {

                    LayoutControl.ShowCustomizationForm();
                    DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Setting equal minimum and maximum sizes fixes the designer window at 781 by
                    // 747 pixels.
                    DesignerObj.MinimumSize = new Size(781, 747);
                    DesignerObj.MaximumSize = new Size(781, 747);
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
    }
        #endregion

        #region DESIGNER MENU COMMON CODE

        /// <summary>
        /// Browse grid created in the two-argument constructor. It and ireckUSC_UserGroup1 take
        /// turns as panelMain's only child.
        /// </summary>
        private iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Assigned in SetLayoutCtrl and used by EditLayoutTemplate.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        /// <summary>
        /// The designer window most recently opened by EditLayoutTemplate.
        /// </summary>
        MasterDesigner DesignerObj;
        #endregion DESIGNER MENU COMMON CODE
    }
}
