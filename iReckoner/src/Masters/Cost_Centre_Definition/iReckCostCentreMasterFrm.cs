/*
 * Hosts a cost-centre browse grid and a cost-centre editor in one panel and switches between them
 * in response to toolbar buttons and grid selection. The two-argument constructor builds the grid,
 * binds the toolbar and form delegates to the handlers here, and starts with the grid shown. Each
 * handler finds the active view by checking whether the editor is currently in panelMain, and
 * Formflag is true while the editor is shown and false for the grid. Layout editing depends on
 * SetLayoutCtrl having supplied the layout control first. Every handler catches exceptions and
 * reports them in a message box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iReckoner.Masters.User_Controls;
using Reckoner;

namespace iReckoner.Masters.Cost_Centre_Definition
{
    public class iReckCostCentreMasterFrm : Reckoner.References.ParentReferenceXtraFrom
    {
        /// <summary>
        /// Created in the two-argument constructor rather than by the designer, so it stays null
        /// when the parameterless constructor is used.
        /// </summary>
        private iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Set only by SetLayoutCtrl. EditLayoutTemplate reads it, so SetLayoutCtrl must run first
        /// or that call ends in the error message box.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        private iReckoner.Masters.DesignerForm.MasterDesigner DesignerObj;
        /// <summary>
        /// The editor is created by the designer but is added to panelMain only when a record is
        /// picked or a new one is started.
        /// </summary>
        private iReckUSCCostCentreMaster iReckUSCCostCentreMaster1;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private iReckoner.Masters.User_Controls.iReckMasterToolbar iReckMasterToolbar1;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer constructor: it creates no grid and binds no toolbar or form delegates.
        /// </summary>
        public iReckCostCentreMasterFrm()
        {
            InitializeComponent();
        }

        public iReckCostCentreMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();

            this.Text = FormHeader;


            #region Adding instance of a grid

            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "CostCentre";
            // The grid calls back into SetPosition, which swaps in the editor and positions it at
            // the grid's current record.
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);

            #region Toolbar Browser,close , save

            iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            // Binds the form-level save, close and reset delegates to the same handlers the
            // toolbar buttons use.
            save = new Save(SaveMaster);
            close_del = new Close_Del(this.CloseThis);
            reset_del = new Reset_Del(Reload);
            #endregion


            #endregion

            #region Properties for management

            // The form starts in grid mode, which matches the grid added to panelMain at the end
            // of the constructor.
            this.Formflag = false;

            iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;

            // Grid
            ExportDocument = new Export_Document(objGrid.ExportDocument);

            //Toolbar
            iReckMasterToolbar1.btn_Validation.Visible = false;
            // These buttons start hidden. SetPosition and AddNew show btn_Validation again once
            // the editor is active, and the others stay hidden.
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;

            // Both delegates check which view is in panelMain, so each serves grid mode and editor
            // mode alike.
            SaveLayout = new Save_Layout(SaveTemplate);
            EditLayout = new Edit_Layout(EditLayoutTemplate);

            // Like export, printing is bound to the grid object itself rather than to whichever
            // view is showing.
            PrintEntity = new Print_Ent(objGrid.PrintData);
            #endregion

            iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation is bound to the editor's own AddValidations, so it acts on the editor
            // even though the button stays hidden until the editor is shown.
            iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(iReckUSCCostCentreMaster1.AddValidations);
            objGrid.Dock = DockStyle.Fill;

            iReckUSCCostCentreMaster1.menuid = MenuId;

           // The grid is the starting view. The designer does not put the editor into panelMain,
           // so the grid is the only control there.
           this.panelMain.Controls.Add(objGrid);
        }

        /// <summary>
        /// Called by the grid. It empties the panel, adds the editor and then moves it to the
        /// grid's _position; the editor has to be in the panel before its SetPosition runs. Unlike
        /// the other handlers, a failure here shows the full exception text, stack trace included.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                this.panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                panelMain.Controls.Add(iReckUSCCostCentreMaster1);
                iReckUSCCostCentreMaster1.SetPosition(objGrid._position);


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns to the grid and reloads it with an empty argument to LoadGrid. btn_Cancel is
        /// made visible and then hidden again, so after this call it is hidden along with save,
        /// validation and close, and the record-moving controls are shown.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                this.panelMain.Controls.Clear();
                this.panelMain.Controls.Add(objGrid);
                objGrid.LoadGrid("");
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = false;


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saving happens only while the editor is in panelMain; in grid mode this call does
        /// nothing.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (this.panelMain.Controls.Contains(iReckUSCCostCentreMaster1))
                {
                	iReckUSCCostCentreMaster1.SaveCostCentreMasterUSC();
                }
                

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// If the editor is already showing, only its values are reset for a new record; otherwise
        /// the grid is removed first. In both cases the toolbar ends in editor mode with Formflag
        /// true.
        /// </summary>
        private void AddNew()
        {
            try
            {
                if (this.panelMain.Controls.Contains(iReckUSCCostCentreMaster1))
                {
                    this.iReckUSCCostCentreMaster1.AddNewValue();
                }
                else
                {

                    this.panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUSCCostCentreMaster1);
                    this.iReckUSCCostCentreMaster1.AddNewValue();
                }
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// In editor mode CancelThis discards the editor's changes; in grid mode the grid is
        /// reloaded. If neither control is in the panel, nothing happens.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (this.panelMain.Controls.Contains(iReckUSCCostCentreMaster1))
                {
                    this.iReckUSCCostCentreMaster1.CancelThis();
                }
                else if (this.panelMain.Controls.Contains(objGrid))
                    objGrid.LoadGrid("");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Registering MasterDesigner as the customization form type is what lets
        /// EditLayoutTemplate later cast CustomizationForm to that type.
        /// </summary>
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;
                LayoutControl.RegisterUserCustomizationForm(typeof(iReckoner.Masters.DesignerForm.MasterDesigner)); //Registeration of customization form
                iReckMasterToolbar1.SetLayoutCtrl(Name);// sending layout settings to usercontrol
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// In editor mode the toolbar saves the editor's layout. In grid mode the grid view layout
        /// is written through Current, keyed by company, unit and the entity name set in the
        /// constructor, and a confirmation is shown.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (this.panelMain.Controls.Contains(iReckUSCCostCentreMaster1))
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
        /// Opens the layout designer only in editor mode; in grid mode nothing happens.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            { 
                if (this.panelMain.Controls.Contains(iReckUSCCostCentreMaster1))
                {
                    LayoutControl.ShowCustomizationForm();
                    // The cast succeeds because SetLayoutCtrl registered this designer type on the
                    // same layout control.
                    DesignerObj = (iReckoner.Masters.DesignerForm.MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Equal minimum and maximum sizes fix the designer window at 781 by 747
                    // pixels.
                    DesignerObj.MinimumSize = new Size(781, 747);
                    DesignerObj.MaximumSize = new Size(781, 747);
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.iReckUSCCostCentreMaster1 = new iReckUSCCostCentreMaster();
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
            this.panelMain.Size = new System.Drawing.Size(973, 691);
            this.panelMain.TabIndex = 3;
            // 
            // iReckUSCCostCentreMaster1
            // 
            this.iReckUSCCostCentreMaster1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckUSCCostCentreMaster1.Location = new System.Drawing.Point(0, 0);
            this.iReckUSCCostCentreMaster1.menuid = null;
            this.iReckUSCCostCentreMaster1.Name = "iReckUSCCostCentreMaster1";
            this.iReckUSCCostCentreMaster1.Size = new System.Drawing.Size(950, 721);
            this.iReckUSCCostCentreMaster1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.iReckMasterToolbar1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(973, 30);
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
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(969, 26);
            this.iReckMasterToolbar1.TabIndex = 0;
            // 
            // iReckCostCentreMasterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 721);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelControl1);
            this.Name = "iReckCostCentreMasterFrm";
            this.Text = "iReckCostCentreMasterFrm";
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
