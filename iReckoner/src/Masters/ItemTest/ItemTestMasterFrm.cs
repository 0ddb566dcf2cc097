/*
 * Switches one form between a browser grid and the item-test editor control, both hosted in
 * panelMain, and binds the toolbar and base-form delegates to handlers that act on whichever of
 * the two panelMain holds. The constructor shows the grid first. The grid's SetPosition callback
 * swaps in the editor at the grid's position, and BrowserClick swaps the grid back and reloads it.
 * Save, cancel, add-new and layout handlers branch on panelMain.Controls.Contains, and Formflag is
 * false in grid mode and true in editor mode. LayoutControl is assigned only in SetLayoutCtrl, so
 * that call has to come before a layout edit in editor mode.
 */
using DevExpress.XtraEditors;
using iReckoner.Masters.DesignerForm;
using iReckoner.Masters.ItemTest;
using iReckoner.Masters.User_Controls;
using Reckoner.References;
using System;
using System.Windows.Forms;
using static iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid;
using static iReckoner.Masters.User_Controls.iReckMasterToolbar;

namespace iReckoner.Masters.ItemTest
{
    public partial class ItemTestMasterFrm : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Browser grid built in code rather than by the designer; it lives for the whole form, so
        /// clearing panelMain only detaches it and BrowserClick can re-add the same instance.
        /// </summary>
        iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid objGrid;
        public ItemTestMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            objGrid = new User_Controls.iReckUscCommonBrowserGrid();
            objGrid.EntityName = "ItemTest";

            // The grid calls back through this delegate to move the form into editor mode at the
            // grid's current position.
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            // These base-form delegates let the parent form trigger save, close and reset; reset
            // maps to Reload, the same handler the toolbar's Cancel uses.
            save = new ParentReferenceXtraFrom.Save(SaveMaster);
            close_del = new Close_Del(CloseThis);
            reset_del = new ParentReferenceXtraFrom.Reset_Del(Reload);
            iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Export and print go straight to the grid whichever view panelMain is showing.
            ExportDocument = new ParentReferenceXtraFrom.Export_Document(objGrid.ExportDocument);
            // Starting state is grid mode, so the editing buttons are hidden.
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            // Formflag tracks the mode: false while the grid is shown, set to true by SetPosition
            // and AddNew.
            Formflag = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            SaveLayout = new ParentReferenceXtraFrom.Save_Layout(SaveTemplate);
            EditLayout = new ParentReferenceXtraFrom.Edit_Layout(EditLayoutTemplate);
            PrintEntity = new ParentReferenceXtraFrom.Print_Ent(objGrid.PrintData);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation is bound to the editor control even while the grid is shown.
            this.iReckMasterToolbar1.Validation = new User_Controls.iReckMasterToolbar.ValidationDelegate(iReckUscItemTest1.AddValidations);

            // The grid fills panelMain as the initial view; the editor control is not added until
            // SetPosition or AddNew.
            objGrid.Dock = DockStyle.Fill;
            panelMain.Controls.Add(objGrid);
        }

        /// <summary>
        /// The try body is empty, so this handler currently does nothing.
        /// </summary>
        private void iReckonerDesignationMasterFrm_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SetPosition()
        {
            try
            {
                // Removes the grid from view before the editor is added, so exactly one of the two
                // controls is in panelMain afterwards.
                panelMain.Controls.Clear();
                // Within a handler only the last assignment to each Visible counts; here Save,
                // Cancel and Close end hidden while Validation stays visible.
                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                panelMain.Controls.Add(iReckUscItemTest1);
                // Hands the grid's _position to the editor so it opens on the record that was
                // selected in the grid.
                iReckUscItemTest1.SetPosition(objGrid._position);

            }
            catch(Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                // Reloads with an empty argument, the same call Reload makes in grid mode.
                objGrid.LoadGrid("");
                objGrid.Dock = DockStyle.Fill;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
            }
            catch (Exception ex)
            {
                // Unlike SetPosition, this shows only ex.Message, not the full exception text.
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CloseThis()
        {
            try
            {
                // Closing goes through the normal form close path, so any closing handlers on the
                // base form still run.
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
                // In grid mode saving does nothing and gives no message; only the editor has data
                // to save.
                if (panelMain.Controls.Contains(iReckUscItemTest1))
                {
                    iReckUscItemTest1.SaveDesignationMaster();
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
                // Button states end as in SetPosition: Validation visible, Save, Cancel, Close and
                // record moving hidden.
                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                // If the editor is already shown only its values are reset; otherwise the grid is
                // swapped out first so the editor is not added beside it.
                if (panelMain.Controls.Contains(iReckUscItemTest1))
                {
                    iReckUscItemTest1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUscItemTest1);
                    iReckUscItemTest1.AddNewValue();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Reload()
        {
            try
            {
                // Cancel in editor mode discards edits through CancelThis, in grid mode it reloads
                // the grid, and if neither control is present nothing happens.
                if (panelMain.Controls.Contains(iReckUscItemTest1))
                {
                    iReckUscItemTest1.CancelThis();
                }
                else if (panelMain.Controls.Contains(objGrid))
                    objGrid.LoadGrid("");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;
                // Registering MasterDesigner as the customization form type is what lets
                // EditLayoutTemplate cast LayoutControl.CustomizationForm to MasterDesigner.
                LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));
                // The toolbar gets the same layout control so its own Savelayout works on it.
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The try body is empty, so calling this has no effect.
        /// </summary>
        internal void LoadTemplate()
        {
            try
            {
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        internal void SaveTemplate()
        {
            try
            {
                // Editor mode saves the layout through the toolbar; grid mode writes the grid view
                // layout to XML keyed by company, unit and the grid's EntityName, then confirms.
                if (panelMain.Controls.Contains(iReckUscItemTest1))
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
        void EditLayoutTemplate()
        {
            try
            {
                // Layout editing is offered only for the editor view; in grid mode the call does
                // nothing.
                if (panelMain.Controls.Contains(iReckUscItemTest1))
                {
                    LayoutControl.ShowCustomizationForm();
                    // The cast relies on the type registered in SetLayoutCtrl; without that
                    // registration it throws and the error box is shown.
                    DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Equal minimum and maximum sizes fix the designer window at 781 by 747.
                    DesignerObj.MinimumSize = new System.Drawing.Size(781, 747);
                    DesignerObj.MaximumSize = new System.Drawing.Size(781, 747);
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
    }
}
