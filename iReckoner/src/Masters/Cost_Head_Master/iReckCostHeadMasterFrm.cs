/*
 * Hosts a cost-head master screen in which one panel shows either a browse grid or an entry
 * control, driven by toolbar callbacks. The parameterised constructor wires toolbar buttons and
 * inherited delegates for save, close, reset, layout, print and export to private methods, and
 * opens on the grid. The grid calls SetPosition to swap in the entry control, and BrowserClick
 * swaps the grid back and reloads it. Most handlers pick their action by checking which control
 * panelMain holds. Formflag is true while the entry control is shown and false for the grid.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using iReckoner.Masters.DesignerForm;
using Reckoner.References;

namespace iReckoner.Masters.Cost_Head_Master
{
    public partial class iReckCostHeadMasterFrm : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Builds only the designer controls: no grid is created and no toolbar callbacks are
        /// wired.
        /// </summary>
        public iReckCostHeadMasterFrm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// FormHeader becomes both the window title and the toolbar label, and MenuId is handed to
        /// the entry control.
        /// </summary>
        public iReckCostHeadMasterFrm(string FormHeader, string MenuId)
        {
            this.InitializeComponent();
            this.Text = FormHeader;
            objGrid = new Masters.User_Controls.iReckUscCommonBrowserGrid();
            objGrid.EntityName = "CostHead";
            // The grid calls back into SetPosition, which replaces the grid with the entry
            // control.
            objGrid.SetPosition = SetPosition;
            iReckMasterToolbar1.Browser = BrowserClick;
            iReckMasterToolbar1.Close = CloseThis;
            iReckMasterToolbar1.Save = SaveMaster;
            // The inherited delegates get the same handlers as the toolbar buttons, so both routes
            // behave alike.
            save = SaveMaster;
            close_del = CloseThis;
            reset_del = Reload;
            Formflag = false;
            iReckMasterToolbar1.AddNew = AddNew;
            iReckMasterToolbar1.Cancel = Reload;
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            ExportDocument = objGrid.ExportDocument;
            // These buttons start hidden for grid mode, and SetPosition, AddNew and BrowserClick
            // toggle them for each view.
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            SaveLayout = SaveTemplate;
            EditLayout = EditLayoutTemplate;
            PrintEntity = objGrid.PrintData;
            iReckMasterToolbar1.AddNew = AddNew;
            iReckMasterToolbar1.Cancel = Reload;
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // The Validation button calls the entry control's AddValidations directly, not a
            // method of this form.
            iReckMasterToolbar1.Validation = iReckUSCCostHeadMaster1.AddValidations;
            objGrid.Dock = DockStyle.Fill;
            iReckUSCCostHeadMaster1.menuid = MenuId;
            // The grid is the panel's only child at this point, so the form opens on the browse
            // view.
            panelMain.Controls.Add(objGrid);
        }

        private void iReckCostHeadMasterFrm_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "iReckoner");
            }
        }
        /// <summary>
        /// Clearing the panel before adding keeps a single child, which the Contains checks in the
        /// other handlers rely on. Unlike the other handlers, errors here show the full exception
        /// text.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                panelMain.Controls.Add(iReckUSCCostHeadMaster1);

                // The grid's current position is passed so the entry control shows the record
                // chosen in the grid.
                iReckUSCCostHeadMaster1.SetPosition(objGrid._position);
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns to browse view and reloads the grid with an empty argument. The record-moving
        /// panel is made visible only in this view.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                objGrid.LoadGrid("");
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Closing is wrapped so that any exception raised during close is shown rather than
        /// propagated.
        /// </summary>
        private void CloseThis()
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Saving happens only in entry view; in grid view the call does nothing.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSCCostHeadMaster1))
                {
                    iReckUSCCostHeadMaster1.SaveCostHeadMasterUsc();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// In entry view, values are reset in place; from grid view, the entry control is swapped
        /// in first. Either way the toolbar ends in entry-mode state with Formflag set.
        /// </summary>
        private void AddNew()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSCCostHeadMaster1))
                {
                    iReckUSCCostHeadMaster1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUSCCostHeadMaster1);
                    iReckUSCCostHeadMaster1.AddNewValue();
                }
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Serves as Cancel: it discards edits in entry view or reloads the grid in browse view. If
        /// neither control is in the panel, nothing happens.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSCCostHeadMaster1))
                {
                    iReckUSCCostHeadMaster1.CancelThis();
                }
                else if (panelMain.Controls.Contains(objGrid))
                {
                    objGrid.LoadGrid("");
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Registering MasterDesigner as the customization form type makes ShowCustomizationForm
        /// create a MasterDesigner, which the cast in EditLayoutTemplate depends on. This must run
        /// before EditLayoutTemplate, which uses the stored LayoutControl.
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
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Template loading is handed entirely to the toolbar.
        /// </summary>
        internal void LoadTemplate()
        {
            try
            {
                iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// In entry view, the toolbar saves the form layout. In grid view, the grid layout is saved
        /// as XML keyed by company, unit and the entity name "CostHead", and a confirmation follows
        /// only if that call returns normally.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSCCostHeadMaster1))
                    iReckMasterToolbar1.Savelayout();
                else
                {
                    Current.SaveGridLayoutToXml(objGrid.gridView1, Current.CompId, Current.UnitId, objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
                    DevExpress.XtraEditors.XtraMessageBox.Show("Template Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Acts only in entry view. Setting equal minimum and maximum sizes of 781 by 747 fixes the
        /// designer window at that size.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSCCostHeadMaster1))
                {
                    LayoutControl.ShowCustomizationForm();
                    DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    DesignerObj.MinimumSize = new Size(781, 747);
                    DesignerObj.MaximumSize = new Size(781, 747);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


    }
}
