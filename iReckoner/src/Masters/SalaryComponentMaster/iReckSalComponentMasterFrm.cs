/*
 * Switches one main panel between a browser grid of records and a salary component editor control,
 * with a shared toolbar driving the actions. The constructor wires the toolbar callbacks and the
 * form-level delegates to local methods and starts with the grid showing. When the grid calls back
 * through SetPosition, the panel swaps to the editor, which opens at the grid's current position;
 * BrowserClick swaps back and reloads the grid. Save, cancel, template saving and layout editing
 * each check which control is in panelMain to decide what to act on, and Formflag is true only
 * while the editor is showing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iReckoner.Masters.SalaryComponentMaster
{
    public partial class iReckSalComponentMasterFrm : Reckoner.References.ParentReferenceXtraFrom
    {
        public iReckSalComponentMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            // The grid is built here rather than in InitializeComponent, so it must exist before
            // its delegate, ExportDocument and PrintEntity are bound below.
            objGrid = new User_Controls.iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Compnt";
            // The grid calls this delegate to hand over to the editor view.
            objGrid.SetPosition = new User_Controls.iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            iReckMasterToolbar1.Browser = new User_Controls.iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new User_Controls.iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new User_Controls.iReckMasterToolbar.SaveDelegate(SaveMaster);
            // These form-level delegates get the same handlers as the toolbar buttons, so either
            // route saves, closes or resets the same way.
            this.save = SaveMaster;
            close_del = CloseThis;

            reset_del = Reload;

            iReckMasterToolbar1.Cancel = new User_Controls.iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            ExportDocument = objGrid.ExportDocument;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            // False because the grid, not the editor, is the first view.
            Formflag = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            iReckMasterToolbar1.btn_AddNew.Visible = false;

            SaveLayout = SaveTemplate;
            EditLayout = EditLayoutTemplate;
            PrintEntity = objGrid.PrintData;
            iReckMasterToolbar1.btn_AddNew.Visible = false;
            iReckMasterToolbar1.Cancel = new User_Controls.iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation goes straight to the editor control even while the grid is showing.
            iReckMasterToolbar1.Validation = new User_Controls.iReckMasterToolbar.ValidationDelegate(iReckSalaryComponentUsc1.AddValidations);
            objGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            iReckSalaryComponentUsc1.menuid = MenuId;
            // Only the grid is added at start; the editor joins panelMain in SetPosition.
            panelMain.Controls.Add(objGrid);
        }
        private void SetPosition()
        {
            try
            {
                // Clearing detaches the grid without losing it, since objGrid still holds it for
                // BrowserClick to add back.
                panelMain.Controls.Clear();
                // Some buttons are shown and then hidden again below; the net result is Validation
                // visible, and Save, Cancel, Close, AddNew, the layout combo and record moving
                // hidden.
                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
                panelMain.Controls.Add(iReckSalaryComponentUsc1);
                // Opens the editor on the record at the grid's current position.
                iReckSalaryComponentUsc1.SetPosition(objGrid._position);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                // Reloads the grid each time the browser is opened, so edits made in the editor
                // show up.
                objGrid.LoadGrid("");
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                // Cancel is shown here and hidden again below; the net result is only record
                // moving visible among these, with Validation, Save, Cancel, Close and AddNew
                // hidden.
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                Formflag = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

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

        private void SaveMaster()
        {
            try
            {
                // In grid view nothing is saved; only the editor view has data to save.
                if (panelMain.Controls.Contains(iReckSalaryComponentUsc1))
                {
                    iReckSalaryComponentUsc1.SaveSalComponentMaster();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private void Reload()
        {
            try
            {
                // Cancel undoes editor changes in editor view, reloads in grid view, and does
                // nothing if neither control is in the panel.
                if (panelMain.Controls.Contains(iReckSalaryComponentUsc1))
                {
                    iReckSalaryComponentUsc1.CancelThis();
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
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                // Kept for EditLayoutTemplate; this must be called before a layout edit, or the
                // null reference ends in the error box.
                LayoutControl = Name;
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void SaveTemplate()
        {
            try
            {
                // In editor view the toolbar saves the form layout; in grid view the grid columns
                // are saved to XML keyed by company, unit and the grid's entity name.
                if (panelMain.Controls.Contains(iReckSalaryComponentUsc1))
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

        private void EditLayoutTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckSalaryComponentUsc1))
                {
                    LayoutControl.ShowCustomizationForm();
                    // The cast requires the layout control's customization form to be a
                    // MasterDesigner; any other type throws and lands in the catch.
                    DesignerObj = (DesignerForm.MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    // Equal minimum and maximum sizes fix the designer at 781 by 747.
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
