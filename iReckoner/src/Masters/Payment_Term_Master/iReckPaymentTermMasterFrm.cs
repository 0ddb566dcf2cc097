/*
 * Switches panelMain between two views: a browser grid (objGrid) that lists entries and the
 * iReckUSCPaymentTermMaster1 editor control. The two-argument constructor wires the toolbar and
 * the inherited delegates (save, close_del, reset_del, SaveLayout, ExportDocument) to this form's
 * handlers and starts in grid view. Save, Reload and SaveTemplate check which control panelMain
 * holds to decide what to act on, so only one view may be in the panel at a time. Each handler
 * catches exceptions and shows them in a message box instead of letting them propagate.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using iReckoner.Masters.User_Controls;
using DevExpress.XtraEditors;

namespace iReckoner.Masters.Payment_Term_Master
{
    public partial class iReckPaymentTermMasterFrm : Reckoner.References.ParentReferenceXtraFrom
    {
        /// <summary>
        /// Created only by the two-argument constructor, so handlers that touch objGrid require the
        /// form to have been built that way.
        /// </summary>
        private iReckUscCommonBrowserGrid objGrid;

        /// <summary>
        /// Builds only the designer layout: no delegates are wired and objGrid stays null.
        /// </summary>
        public iReckPaymentTermMasterFrm()
        {
            InitializeComponent();
        }

        public iReckPaymentTermMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;

            objGrid = new iReckUscCommonBrowserGrid();

            objGrid._MenuId = MenuId;
            objGrid.EntityName = "Term";
            // The grid calls this delegate to hand control to SetPosition, which opens the editor
            // at objGrid._position.
            objGrid.SetPosition = SetPosition;

            //Add Delegate for ToolBar
            iReckMasterToolbar1.Browser = BrowserClick;
            iReckMasterToolbar1.Close = CloseThis;
            iReckMasterToolbar1.Save = SaveMaster;

            // Inherited delegates are pointed at the same handlers as the toolbar, so both routes
            // behave identically.
            save = SaveMaster;
            close_del = CloseThis;
            reset_del = Reload;

            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;

            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            // Formflag is false while the grid is shown and true while the editor is shown;
            // SetPosition, BrowserClick and AddNew keep it in step with the panel contents.
            Formflag = false;

            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;

            iReckMasterToolbar1.AddNew = AddNew;

            iReckMasterToolbar1.Cancel = Reload;
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation goes straight to the editor control, not through a handler of this form.
            iReckMasterToolbar1.Validation = iReckUSCPaymentTermMaster1.AddValidations;

            SaveLayout = SaveTemplate;
            // Export is bound to the grid regardless of which view is currently showing.
            ExportDocument = objGrid.ExportDocument;

            objGrid.Dock = DockStyle.Fill;
            // The editor receives the same menu id as the grid.
            iReckUSCPaymentTermMaster1.menuid = MenuId;

            panelMain.Controls.Add(objGrid);
        }

        /// <summary>
        /// Switches to editor view for the record the grid is positioned on.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                // Clearing first keeps a single view in the panel; objGrid still holds the grid so
                // BrowserClick can add it back.
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;

                panelMain.Controls.Add(iReckUSCPaymentTermMaster1);
                iReckUSCPaymentTermMaster1.SetPosition(objGrid._position);
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this shows ex.ToString(), including the stack trace,
                // rather than ex.Message.
                XtraMessageBox.Show(ex.ToString(), "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Returns to grid view, reloading the grid with an empty argument every time it is shown.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                objGrid.LoadGrid("");
                objGrid.Dock = DockStyle.Fill;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                // The record-moving panel is visible only in grid view; SetPosition and AddNew
                // hide it.
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;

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
                this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void SaveMaster()
        {
            try
            {
                // In grid view a save request does nothing and shows no message.
                if (panelMain.Controls.Contains(iReckUSCPaymentTermMaster1))
                {
                    iReckUSCPaymentTermMaster1.SavePaymentTermUSC();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void AddNew()
        {
            try
            {
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                // If the editor is already showing it is reset in place; otherwise the grid is
                // swapped out first, so both branches end with a fresh entry in the editor.
                if (panelMain.Controls.Contains(iReckUSCPaymentTermMaster1))
                {
                    iReckUSCPaymentTermMaster1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUSCPaymentTermMaster1);
                    iReckUSCPaymentTermMaster1.AddNewValue();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cancel in editor view discards through CancelThis; in grid view it reloads the grid;
        /// with neither in the panel nothing happens.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSCPaymentTermMaster1))
                    iReckUSCPaymentTermMaster1.CancelThis();
                else if (panelMain.Controls.Contains(objGrid))
                    objGrid.LoadGrid("");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes the layout control through to the toolbar unchanged.
        /// </summary>
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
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
        /// Saves the layout of whichever view is showing: the toolbar's layout in editor view, or
        /// the grid's column layout otherwise.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSCPaymentTermMaster1))
                    iReckMasterToolbar1.Savelayout();
                else
                {
                    // The grid layout is stored as XML keyed by company, unit and the entity name
                    // set in the constructor ("Term").
                    Current.SaveGridLayoutToXml(objGrid.gridView1, Current.CompId, Current.UnitId, objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
                    XtraMessageBox.Show("Template Saved successfully.", "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}
