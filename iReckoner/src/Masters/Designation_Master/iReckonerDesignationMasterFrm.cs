/*
 * Hosts the designation master as one panel, panelMain, that shows either a browser grid or the
 * designation editor control, with a toolbar above it. The constructor binds the toolbar's
 * delegates and the base form's delegates to methods here. SetPosition and AddNew switch to the
 * editor, and BrowserClick switches back to the grid. Save, Reload, SaveTemplate and
 * EditLayoutTemplate check which control is in panelMain to decide what to do. Formflag is set
 * true while the editor is shown and false while the grid is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iReckoner.Masters.User_Controls;
using DevExpress.XtraBars;
using DevExpress.Utils;
using Reckoner.References;
using iReckoner.Masters.DesignerForm;

namespace iReckoner.Masters.Designation_Master
{
    public class iReckonerDesignationMasterFrm : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Created in the constructor, not the designer. Export and print stay bound to it
        /// whichever view is showing.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid;
        private IContainer components = null;
        /// <summary>
        /// Stays null until SetLayoutCtrl is called. EditLayoutTemplate uses it.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        /// <summary>
        /// Set each time EditLayoutTemplate opens the layout customization form.
        /// </summary>
        MasterDesigner DesignerObj;
        private iReckUscDesignationMaster iReckUscDesignationMaster1;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private iReckoner.Masters.User_Controls.iReckMasterToolbar iReckMasterToolbar1;
        #region CONSTRUCTOR

        public iReckonerDesignationMasterFrm(string FormHeader, string MenuId)
        {
           
            // This must run first, because the toolbar and the editor control used below are
            // created here.
            InitializeComponent();
            this.Text = FormHeader;
            objGrid = new iReckUscCommonBrowserGrid();
            // This entity name is also the key SaveTemplate uses when it stores the grid layout.
            objGrid.EntityName = "Designation";
            // Gives the grid a callback to this form's SetPosition, which reads objGrid._position
            // to open that record in the editor.
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            
            // These delegates are inherited from ParentReferenceXtraFrom. Both reset_del and the
            // toolbar's Cancel go to Reload.
            save = new Save(SaveMaster);
            close_del = new Close_Del(CloseThis);
            reset_del = new Reset_Del(Reload);
            iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Export and print are bound to the grid's own methods, so they act on the grid even
            // while the editor is shown.
            ExportDocument = new Export_Document(objGrid.ExportDocument);
            iReckMasterToolbar1.btn_Validation.Visible = false;

            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            Formflag = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            SaveLayout  = new Save_Layout(SaveTemplate);
              EditLayout = new Edit_Layout(EditLayoutTemplate);
            PrintEntity = new Print_Ent(objGrid.PrintData);
            
            
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // This depends on the editor instance that InitializeComponent already created.
            iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(iReckUscDesignationMaster1.AddValidations);
            objGrid.Dock = DockStyle.Fill;
           
            iReckUscDesignationMaster1.menuid = MenuId;
            // Adding only the grid makes it the starting view. The editor is created but not
            // attached to the panel until SetPosition or AddNew.
            panelMain.Controls.Add(objGrid);
        }

        #endregion CONSTRUCTOR

        #region FUNCTION

        private void iReckonerDesignationMasterFrm_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Shows ex.ToString(), which includes the stack trace. Most other handlers here
                // show only the message.
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        /// <summary>
        /// Replaces the grid with the editor and loads the grid's current position into it. Later
        /// assignments override earlier ones, so after this block Save, Cancel and Close are hidden
        /// and Validation is shown.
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
                Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                panelMain.Controls.Add(iReckUscDesignationMaster1);
                iReckUscDesignationMaster1.SetPosition(objGrid._position);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void BrowserClick()
        {
            try
            {
                // Clearing the panel detaches the editor, and the grid is reloaded every time it
                // is shown again.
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
                Formflag = false;
                iReckMasterToolbar1.btn_Save.Visible = false;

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
                Close();
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves only while the editor is in the panel. In grid view this does nothing and shows no
        /// message.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                
                if (panelMain.Controls.Contains(iReckUscDesignationMaster1))
                {
                    iReckUscDesignationMaster1.SaveDesignationMaster();
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void AddNew()
        {
            try
            {
                iReckMasterToolbar1.btn_Save.Visible = true;

                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;

                // If the editor is already showing, it is simply reset for a new entry. Otherwise
                // the grid is removed first so the editor takes the panel.
                if (panelMain.Controls.Contains(iReckUscDesignationMaster1))
                {
                    iReckUscDesignationMaster1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUscDesignationMaster1);
                    iReckUscDesignationMaster1.AddNewValue();
                }
            }
            catch (System.Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       
        /// <summary>
        /// Cancel in the editor view and refresh in the grid view. If neither control is in the
        /// panel, nothing happens.
        /// </summary>
        void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscDesignationMaster1))
                {
                    iReckUscDesignationMaster1.CancelThis();
                }
                else if (panelMain.Controls.Contains(objGrid))
                {
                    objGrid.LoadGrid("");
                }
            }
            catch (System.Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Registering MasterDesigner as the customization form type is what lets the cast in
        /// EditLayoutTemplate succeed. This must be called before EditLayoutTemplate, or
        /// LayoutControl is null and the error ends in the message box.
        /// </summary>
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;
                LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));
                    iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (System.Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Template loading is handled entirely by the toolbar.
        /// </summary>
        internal void LoadTemplate()
        {
            try
            {
                iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (System.Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// In editor view, the toolbar saves the form layout. Otherwise the grid view's layout is
        /// stored under the company, unit and entity name. Only the grid branch shows a success
        /// message.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscDesignationMaster1))
                    iReckMasterToolbar1.Savelayout();
                else
                {
                    Current.SaveGridLayoutToXml(objGrid.gridView1, Current.CompId, Current.UnitId, objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
                    XtraMessageBox.Show("Template Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EditLayoutTemplate()
        {
            try
            {
                // Layout editing works only in editor view. In grid view it does nothing.
                if (panelMain.Controls.Contains(iReckUscDesignationMaster1))
                {
                    LayoutControl.ShowCustomizationForm();
                    DesignerObj = ((MasterDesigner)(LayoutControl.CustomizationForm));
                    // The designer needs its layout control before LoadDesigner runs.
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Setting minimum and maximum to the same size makes the designer a fixed
                    // 781x747 window.
                    DesignerObj.MinimumSize = new System.Drawing.Size(781, 747);

                    DesignerObj.MaximumSize = new System.Drawing.Size(781, 747);
                }
            }
            catch (System.Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion FUNCTION

        #region DESIGNER CODE

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panelControl1 is added last, so it docks first at the top and panelMain fills the rest.
        /// The editor is set up here but not added to any container.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.iReckUscDesignationMaster1 = new iReckUscDesignationMaster();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.iReckMasterToolbar1 = new iReckoner.Masters.User_Controls.iReckMasterToolbar();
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
            // iReckUscDesignationMaster1
            // 
            this.iReckUscDesignationMaster1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckUscDesignationMaster1.Location = new System.Drawing.Point(0, 0);
            this.iReckUscDesignationMaster1.menuid = null;
            this.iReckUscDesignationMaster1.Name = "iReckUscDesignationMaster1";
            this.iReckUscDesignationMaster1.Size = new System.Drawing.Size(950, 721);
            this.iReckUscDesignationMaster1.TabIndex = 0;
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
            // iReckonerDesignationMasterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 644);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelControl1);
            this.Name = "iReckonerDesignationMasterFrm";
            this.Text = "iReckonerDesignationMasterFrm";
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion DESIGNER CODE
    }
}
