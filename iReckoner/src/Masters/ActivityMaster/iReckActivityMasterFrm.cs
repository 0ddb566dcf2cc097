/*
 * Hosts one panel that switches between a browse grid of Activity records and an editing user
 * control, driven by toolbar delegates and by delegates inherited from the parent form. The
 * constructor wires the toolbar buttons and the base-class Save, Close, Reset, Export, Print and
 * layout hooks to the methods below, then shows the grid first. SetPosition and AddNew swap the
 * editor into the panel and set Formflag to true; BrowserClick swaps the grid back and sets it to
 * false. Save, Cancel and the layout methods check which control the panel currently holds and act
 * on that view.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
namespace iReckoner.Masters.ActivityMaster
{
    public class iReckActivityMasterFrm : Reckoner.References.ParentReferenceXtraFrom
    {
        /// <summary>
        /// Created in the constructor rather than in InitializeComponent, so it is not in
        /// components and only enters the panel through Controls.Add.
        /// </summary>
        iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Stays null until SetLayoutCtrl is called; EditLayoutTemplate reads it.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        private iReckoner.Masters.DesignerForm.MasterDesigner DesignerObj;
        private iReckActivityMasterUsc iReckActivityMasterUsc1;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private iReckoner.Masters.User_Controls.iReckMasterToolbar iReckMasterToolbar1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because later lines bind delegates to
        /// iReckActivityMasterUsc1 and set its menuid, and that control is only created there.
        /// </summary>
        public iReckActivityMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            objGrid = new iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Activity";
            // The grid calls back through this delegate; SetPosition then opens the editor at the
            // grid's current _position.
            objGrid.SetPosition = new User_Controls.iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            iReckMasterToolbar1.Browser = new User_Controls.iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new User_Controls.iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new User_Controls.iReckMasterToolbar.SaveDelegate(SaveMaster);
            iReckMasterToolbar1.AddNew = new User_Controls.iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new User_Controls.iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;

            // Binds validation straight to the editor control, so it runs on that instance
            // whichever view is showing.
            iReckMasterToolbar1.Validation = new User_Controls.iReckMasterToolbar.ValidationDelegate(iReckActivityMasterUsc1.AddValidations);
            iReckMasterToolbar1.btn_Save.Visible = true;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = true;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            save = new Reckoner.References.ParentReferenceXtraFrom.Save(this.SaveMaster);
            close_del = new Reckoner.References.ParentReferenceXtraFrom.Close_Del(CloseThis);
            reset_del = new Reckoner.References.ParentReferenceXtraFrom.Reset_Del(Reload);
            iReckMasterToolbar1.AddNew = new User_Controls.iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new User_Controls.iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            ExportDocument = new Reckoner.References.ParentReferenceXtraFrom.Export_Document(objGrid.ExportDocument);
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            this.Formflag = false;

            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;

            SaveLayout = new Reckoner.References.ParentReferenceXtraFrom.Save_Layout(this.SaveTemplate);
            EditLayout = new Reckoner.References.ParentReferenceXtraFrom.Edit_Layout(this.EditLayoutTemplate);
            PrintEntity = new Reckoner.References.ParentReferenceXtraFrom.Print_Ent(objGrid.PrintData);

            objGrid.Dock = DockStyle.Fill;
            iReckActivityMasterUsc1.menuid = MenuId;
            // Added last, so the form opens on the browse grid with Formflag false.
            panelMain.Controls.Add(objGrid);
        }

        private void iReckActivityMasterFrm_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the editor on the record the grid points to, by passing objGrid._position to the
        /// editor's SetPosition. The panel is cleared first so only one view is ever docked in it.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                panelMain.Controls.Add(iReckActivityMasterUsc1);
                iReckActivityMasterUsc1.SetPosition(objGrid._position);
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one shows ex.ToString(), which includes the
                // stack trace, not just the message.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }
        /// <summary>
        /// Returns to browse mode and sets Formflag back to false.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                // The grid is read again, as the other masters' Browser does, so it lists what was saved.
                objGrid.LoadGrid("");
                objGrid.Dock = DockStyle.Fill;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }

        /// <summary>
        /// Any exception raised while the form closes is shown in a message box instead of
        /// propagating to the toolbar or base class.
        /// </summary>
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
        /// Saves only in edit mode; when the grid is showing, the call does nothing.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckActivityMasterUsc1))
                {
                    this.iReckActivityMasterUsc1.SaveActivityMasterUSC();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }
        /// <summary>
        /// Switches to edit mode for a new record. If the editor is already docked, only its fields
        /// are reset through AddNewValue; otherwise the grid is removed and the editor is added
        /// first.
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
                if (panelMain.Controls.Contains(iReckActivityMasterUsc1))
                {
                    this.iReckActivityMasterUsc1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckActivityMasterUsc1);
                    this.iReckActivityMasterUsc1.AddNewValue();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }

        /// <summary>
        /// Serves both Cancel and the base reset hook. In edit mode it reverts the editor with
        /// CancelThis; in browse mode it rereads the grid with an empty argument, as BrowserClick
        /// does. If the panel holds neither control, nothing happens.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckActivityMasterUsc1))
                {
                    this.iReckActivityMasterUsc1.CancelThis();
                }
                else if (panelMain.Controls.Contains(objGrid))
                {
                    objGrid.LoadGrid("");
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }
        #region CustomizationForm
        /// <summary>
        /// Registering MasterDesigner as the customization form type is what lets
        /// EditLayoutTemplate cast CustomizationForm to MasterDesigner. The same control is also
        /// passed to the toolbar.
        /// </summary>
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                this.LayoutControl = Name;
                this.LayoutControl.RegisterUserCustomizationForm(typeof(iReckoner.Masters.DesignerForm.MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }
        /// <summary>
        /// Delegates the whole load to the toolbar's LoadXMLTemplate; errors are shown, not thrown.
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
                return;
            }

        }
        /// <summary>
        /// In edit mode the toolbar saves the editor layout. In browse mode the grid view's layout
        /// is written with Current.SaveGridLayoutToXml, keyed by company, unit and the grid's
        /// EntityName "Activity", and a confirmation is shown.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckActivityMasterUsc1))
                    iReckMasterToolbar1.Savelayout();
                else
                {
                    Current.SaveGridLayoutToXml(objGrid.gridView1, Current.CompId, Current.UnitId, objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
                    XtraMessageBox.Show("Template Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }
        /// <summary>
        /// Works only in edit mode and needs SetLayoutCtrl to have run earlier; if LayoutControl is
        /// still null, the resulting exception lands in the catch and is shown. The designer gets
        /// the layout control before LoadDesigner.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckActivityMasterUsc1))
                {
                    this.LayoutControl.ShowCustomizationForm();
                    DesignerObj = (DesignerForm.MasterDesigner)this.LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = this.LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    // Setting equal minimum and maximum sizes fixes the designer window at 781 by
                    // 747 pixels.
                    DesignerObj.MinimumSize = new System.Drawing.Size(781, 747);
                    DesignerObj.MaximumSize = new System.Drawing.Size(781, 747);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }
        #endregion

        /// <summary>
        /// Only disposes components when called from Dispose; the child controls are released by
        /// the base class.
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
        /// Creates the panel, editor and toolbar, docks the toolbar strip at the top and the main
        /// panel in the fill area, and attaches the Load handler. panelMain is added to the form
        /// before panelControl1, so the top strip docks first and the panel fills the space below
        /// it. The editor is created here but not placed on any container; the handlers above add
        /// it to panelMain when needed.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.iReckActivityMasterUsc1 = new iReckActivityMasterUsc();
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
            // iReckActivityMasterUsc1
            // 
            this.iReckActivityMasterUsc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckActivityMasterUsc1.Location = new System.Drawing.Point(0, 0);
            this.iReckActivityMasterUsc1.menuid = null;
            this.iReckActivityMasterUsc1.Name = "iReckActivityMasterUsc1";
            this.iReckActivityMasterUsc1.Size = new System.Drawing.Size(950, 721);
            this.iReckActivityMasterUsc1.TabIndex = 0;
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
            // iReckActivityMasterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 644);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelControl1);
            this.Name = "iReckActivityMasterFrm";
            this.Text = "iReckActivityMasterFrm";
            this.Load += new System.EventHandler(this.iReckActivityMasterFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
