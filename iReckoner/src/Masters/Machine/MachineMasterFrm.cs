/*
 * Runs the machine master screen by swapping one main panel between a browse grid and an edit user
 * control. The constructor binds the toolbar buttons and the base form's save, close, reset,
 * export, print and layout delegates to this form's methods. When the grid picks a record for
 * editing, it calls back into SetPosition. The control now sitting in panelMain is the shared
 * state: Save, Reload, SaveTemplate and EditLayoutTemplate each check it to choose their branch,
 * and Formflag is true in edit mode and false in browse mode. SetLayoutCtrl must run before
 * EditLayoutTemplate, because it is the only place that assigns LayoutControl.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Reckoner.References;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;
using iReckoner.Masters.User_Controls;
using iReckoner.Masters.DesignerForm;

namespace iReckoner.Masters.Machine
{
    public class MachineMasterFrm : Reckoner.References.ParentReferenceXtraFrom
    {
        /// <summary>
        /// Browse grid, built in the constructor rather than by the designer; its SetPosition
        /// delegate and _position field link the grid's chosen record to the edit control.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Stays null until SetLayoutCtrl assigns it, and EditLayoutTemplate dereferences it
        /// without a check.
        /// </summary>
        internal LayoutControl LayoutControl;

        /// <summary>
        /// Holds the layout's customization form, cast to MasterDesigner; the cast works only
        /// because SetLayoutCtrl registered that type.
        /// </summary>
        private MasterDesigner DesignerObj;
        private iReckUscMachineMaster iReckUscMachineMaster1;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private iReckMasterToolbar iReckMasterToolbar1;
        private System.ComponentModel.IContainer components = null;

        public MachineMasterFrm(string FormHeader, string MenuId)
        {
            // Must run first: it creates the toolbar, panels and edit control that every following
            // line dereferences, including the AddValidations target bound below.
            InitializeComponent();
            this.Text = FormHeader;
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Machine";
            // When the grid chooses a record it calls SetPosition here, which swaps the editor
            // into the panel.
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            // The base form's save, close and reset delegates reuse the toolbar handlers, so the
            // same logic runs whichever way the command is raised; reset and the toolbar Cancel
            // both go to Reload.
            this.save = new Reckoner.References.ParentReferenceXtraFrom.Save(this.SaveMaster);
            this.close_del = new Reckoner.References.ParentReferenceXtraFrom.Close_Del(this.CloseThis);
            this.reset_del = new Reckoner.References.ParentReferenceXtraFrom.Reset_Del(this.Reload);
            iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Export and print go straight to the grid object, whichever control is on screen.
            this.ExportDocument = new Reckoner.References.ParentReferenceXtraFrom.Export_Document(objGrid.ExportDocument);
            // The form starts in browse mode: edit buttons are hidden and Formflag is false,
            // matching the grid added to panelMain at the end.
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            this.Formflag = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            this.SaveLayout = new Reckoner.References.ParentReferenceXtraFrom.Save_Layout(this.SaveTemplate);
            this.EditLayout = new Reckoner.References.ParentReferenceXtraFrom.Edit_Layout(this.EditLayoutTemplate);
            this.PrintEntity = new Reckoner.References.ParentReferenceXtraFrom.Print_Ent(objGrid.PrintData);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(iReckUscMachineMaster1.AddValidations);
            objGrid.Dock = DockStyle.Fill;
            // Overrides the null menuid that InitializeComponent assigns.
            iReckUscMachineMaster1.menuid = MenuId;
            panelMain.Controls.Add(objGrid);

        }
        /// <summary>
        /// Clears the panel, which removes the grid, then shows the editor and hands it the grid's
        /// current position. Among the toolbar changes the later assignments win: Save, Cancel and
        /// Close end hidden, Validation stays visible and record moving is hidden.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;

                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                panelMain.Controls.Add(iReckUscMachineMaster1);
                iReckUscMachineMaster1.SetPosition(objGrid._position);
            }
            catch (Exception ex)
            {
                // Shows the full exception text with its stack trace, while the other handlers
                // show only the message.
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns to browse mode and calls LoadGrid with an empty argument each time the browser
        /// is opened, then hides the edit buttons and sets Formflag to false.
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
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CloseThis()
        {
            try { this.Close(); }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void SaveMaster()
        {
            try
            {
                // Save does nothing while the grid is shown; only the edit control can save.
                if (panelMain.Controls.Contains(iReckUscMachineMaster1))
                {
                    iReckUscMachineMaster1.SaveMachineMaster();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Switches to edit mode if needed and clears the editor for a new record. If the editor is
        /// already displayed, it is only reset and the panel is left as it is.
        /// </summary>
        private void AddNew()
        {
            try
            {
                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                if (panelMain.Controls.Contains(iReckUscMachineMaster1))
                {
                    iReckUscMachineMaster1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUscMachineMaster1);

                    iReckUscMachineMaster1.AddNewValue();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Serves both the toolbar Cancel and the base form reset. In edit mode the editor discards
        /// its changes through CancelThis, in browse mode the grid reloads, and with neither
        /// control present nothing happens.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscMachineMaster1))
                {
                    iReckUscMachineMaster1.CancelThis();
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
        internal void SetLayoutCtrl(LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;
                // Registering MasterDesigner makes ShowCustomizationForm create that type, which
                // the cast in EditLayoutTemplate depends on.
                LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Hands loading of the XML layout template to the toolbar; errors are shown in a message
        /// box rather than rethrown.
        /// </summary>
        internal void LoadTemplate()
        {
            try
            {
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
                // In edit mode the toolbar saves the form layout; in browse mode the grid view's
                // column layout is stored under the company id, unit id and the entity name
                // "Machine".
                if (panelMain.Controls.Contains(iReckUscMachineMaster1))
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
                if (panelMain.Controls.Contains(iReckUscMachineMaster1))
                {
                    // Acts only in edit mode. A NullReferenceException from an unset LayoutControl
                    // falls into the catch below and is shown as a message.
                    LayoutControl.ShowCustomizationForm();
                    DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Equal minimum and maximum sizes fix the designer window at 781 by 747
                    // pixels.
                    DesignerObj.MinimumSize = new System.Drawing.Size(781, 747);
                    DesignerObj.MaximumSize = new System.Drawing.Size(781, 747);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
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
        /// The edit control is created here but added to no container; it enters panelMain only
        /// through SetPosition or AddNew. panelMain (Fill) is added before panelControl1 (Top), so
        /// WinForms docks the toolbar strip first and the main panel fills the area below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.iReckUscMachineMaster1 = new iReckUscMachineMaster();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.iReckMasterToolbar1 = new iReckMasterToolbar();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 30);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(798, 614);
            this.panelMain.TabIndex = 3;
            // 
            // iReckUscMachineMaster1
            // 
            this.iReckUscMachineMaster1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckUscMachineMaster1.Location = new System.Drawing.Point(0, 0);
            this.iReckUscMachineMaster1.menuid = null;
            this.iReckUscMachineMaster1.Name = "iReckUscDesignationMaster1";
            this.iReckUscMachineMaster1.Size = new System.Drawing.Size(950, 721);
            this.iReckUscMachineMaster1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.iReckMasterToolbar1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(798, 30);
            this.panelControl1.TabIndex = 2;
            // 
            // iReckMasterToolbar1
            // 
            this.iReckMasterToolbar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckMasterToolbar1.EntityName = null;
            this.iReckMasterToolbar1.Location = new System.Drawing.Point(2, 2);
            this.iReckMasterToolbar1.Name = "iReckMasterToolbar1";
            this.iReckMasterToolbar1.ShowAddNew = false;
            this.iReckMasterToolbar1.ShowBrowser = false;
            this.iReckMasterToolbar1.ShowCancel = false;
            this.iReckMasterToolbar1.ShowClose = false;
            this.iReckMasterToolbar1.ShowComboEditChangeLayout = false;
            this.iReckMasterToolbar1.ShowSave = false;
            this.iReckMasterToolbar1.ShowValidation = false;
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(794, 26);
            this.iReckMasterToolbar1.TabIndex = 0;
            // 
            // MachineMasterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 644);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelControl1);
            this.Name = "iReckonerDesignationMasterFrm";
            this.Text = "MachineMasterFrm";
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
