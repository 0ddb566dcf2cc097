/*
 * A country master window that swaps two views inside panelMain: a browser grid and the country
 * entry user control. The two-argument constructor wires the toolbar's add-new, cancel, save and
 * validation callbacks. Each handler checks which view panelMain currently holds, so one button
 * acts on whichever view is showing. The layout save and edit callbacks follow the same rule. The
 * parameterless constructor only builds the controls and leaves objGrid null and the toolbar
 * unwired.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Reckoner.References;
using DevExpress.XtraEditors;
using iReckoner.Masters.DesignerForm;
using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Country_Master
{
    public class CountryMasterFrm : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Assigned only in the two-argument constructor; every method that reaches it relies on
        /// that constructor having run.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Set by SetLayoutCtrl; EditLayoutTemplate dereferences it, so SetLayoutCtrl must be
        /// called before a layout edit is attempted.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        /// <summary>
        /// Holds the customization form shown by EditLayoutTemplate, cast from the layout control's
        /// CustomizationForm.
        /// </summary>
        private MasterDesigner DesignerObj;
        private ireckUSC_CountryMaster ireckUSC_CountryMaster1;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private iReckMasterToolbar iReckMasterToolbar1;
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public CountryMasterFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first because the delegates below bind to
        /// ireckUSC_CountryMaster1 and iReckMasterToolbar1, which it creates.
        /// </summary>
        public CountryMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;

            #region Browser
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Country";
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            this.iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            this.iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            iReckMasterToolbar1.btn_AddNew.Visible = false;
            #endregion
            Formflag = false;
            close_del = new Close_Del(CloseThis);
            this.iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            this.iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            this.iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation goes straight to the entry control, unlike Save, which is guarded in
            // SaveMaster by a check on the visible view.
            this.iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(ireckUSC_CountryMaster1.AddValidations);
            this.iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            this.iReckMasterToolbar1.btn_Cancel.Visible = false;
            this.iReckMasterToolbar1.btn_Close.Visible = false;
            this.iReckMasterToolbar1.btn_Save.Visible = false;
            this.iReckMasterToolbar1.btn_Browser.Visible = false;
            this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;

            //Layout Related Methods
            this.SaveLayout = new Save_Layout(SaveTemplate);
            // Export is bound to the grid itself, so it exports grid data whichever view is
            // currently shown.
            this.ExportDocument = new Export_Document(objGrid.ExportDocument);
            this.EditLayout = new Edit_Layout(EditLayoutTemplate);
            objGrid.Dock = DockStyle.Fill;
            ireckUSC_CountryMaster1.menuid = MenuId;
            // The grid is the starting view; the entry control is not placed in panelMain until
            // AddNew runs.
            panelMain.Controls.Add(objGrid);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reached through close_del; any exception raised while closing is shown in a message box
        /// instead of propagating.
        /// </summary>
        void CloseThis()
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Events
        private void CountryMasterFrm_Load(object sender, EventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SetPosition()
        {
        }
        /// <summary>
        /// Swaps panelMain back to the grid and reloads it. It shows Cancel so that Reload can
        /// refresh the grid, and hides Save and Validation because they only apply to the entry
        /// view.
        /// </summary>
        void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                objGrid.LoadGrid("");

                this.iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = true;
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Saves only while the entry control is in panelMain; if the grid is showing, the call
        /// does nothing.
        /// </summary>
        void SaveMaster()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSC_CountryMaster1))
                {
                    ireckUSC_CountryMaster1.SaveCountryMasterUsc();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// If the entry control is already showing, it is only reset through AddNewValue. Otherwise
        /// the grid is removed first, because panelMain holds one view at a time. Either way Save
        /// and Validation become visible.
        /// </summary>
        void AddNew()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSC_CountryMaster1))
                {
                    ireckUSC_CountryMaster1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(ireckUSC_CountryMaster1);
                    ireckUSC_CountryMaster1.AddNewValue();
                }
                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Bound to the toolbar's Cancel button. The entry view cancels its edits, the grid view
        /// reloads, and if panelMain holds neither, nothing happens.
        /// </summary>
        void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSC_CountryMaster1))
                {
                    ireckUSC_CountryMaster1.CancelThis();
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
        #endregion

        #region Layout Entities

        /// <summary>
        /// Registering MasterDesigner as the customization form type is what lets
        /// EditLayoutTemplate cast CustomizationForm to MasterDesigner.
        /// </summary>
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                this.LayoutControl = Name;
                this.LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loading the saved template is left entirely to the toolbar.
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

        /// <summary>
        /// With the entry view showing, the toolbar saves the form layout. Otherwise the grid
        /// view's layout is saved under the current company, unit and the grid's entity name, which
        /// is "Country".
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSC_CountryMaster1))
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

        /// <summary>
        /// Acts only while the entry view is showing. With the grid, nothing opens.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSC_CountryMaster1))
                {
                    this.LayoutControl.ShowCustomizationForm();
                    // This cast succeeds only if SetLayoutCtrl has registered MasterDesigner
                    // beforehand.
                    DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = this.LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Minimum and maximum are set to the same value, which fixes the designer at
                    // 781 by 747.
                    this.DesignerObj.MinimumSize = new System.Drawing.Size(781, 747);
                    this.DesignerObj.MaximumSize = new System.Drawing.Size(781, 747);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Releases the designer-created components container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The entry control is created here but not added to any parent. panelControl1 is added
        /// after panelMain, which puts it at the back of the z-order. WinForms therefore docks it
        /// to the top first, 30 pixels high, and panelMain fills the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.ireckUSC_CountryMaster1 = new ireckUSC_CountryMaster();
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
            this.panelMain.Size = new System.Drawing.Size(793, 613);
            this.panelMain.TabIndex = 3;
            // 
            // ireckUSC_CountryMaster1
            // 
            this.ireckUSC_CountryMaster1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ireckUSC_CountryMaster1.Location = new System.Drawing.Point(12, 12);
            this.ireckUSC_CountryMaster1.menuid = null;
            this.ireckUSC_CountryMaster1.Name = "ireckUSC_CountryMaster1";
            this.ireckUSC_CountryMaster1.Size = new System.Drawing.Size(950, 721);
            this.ireckUSC_CountryMaster1.TabIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.iReckMasterToolbar1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(793, 30);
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
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(789, 26);
            this.iReckMasterToolbar1.TabIndex = 0;
            // 
            // CountryMasterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 643);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelControl1);
            this.Name = "CountryMasterFrm";
            this.Text = "Country Master";
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
