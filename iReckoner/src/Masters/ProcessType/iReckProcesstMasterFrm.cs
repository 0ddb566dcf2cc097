/*
 * Hosts either a browse grid of "Process" records or the ProcessType editor control in one panel,
 * panelMain, and routes toolbar buttons and the form's delegates to local handlers. Which control
 * sits in panelMain is the shared state. SaveMaster, Reload, SaveTemplate and EditLayoutTemplate
 * check it to decide what to act on. SetPosition (called back by the grid) and AddNew swap in the
 * editor and set Formflag true. BrowserClick swaps the grid back and sets Formflag false, and each
 * swap resets which toolbar buttons show. EditLayoutTemplate relies on SetLayoutCtrl having been
 * called first, because it uses LayoutControl.
 */
using DevExpress.XtraEditors;
using iReckoner.Masters.DesignerForm;
using iReckoner.Masters.User_Controls;
using Reckoner.References;
using System;
using System.Windows.Forms;
namespace iReckoner.Masters.ProcessType
{
    public class iReckProcesstMasterFrm : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Created only by the two-argument constructor, so after the parameterless one this stays
        /// null and every handler that touches it would throw.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Assigned only in SetLayoutCtrl. EditLayoutTemplate dereferences it, so it must be set
        /// before that runs.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        MasterDesigner DesignerObj;
        /// <summary>
        /// Built in InitializeComponent but not placed in panelMain until SetPosition or AddNew
        /// adds it, so Contains checks on panelMain tell whether the form is in editor mode.
        /// </summary>
        private ProcessType iReckUSCStageMaster1;
        private PanelControl panelMain;
        private PanelControl panelControl1;
        private iReckMasterToolbar iReckMasterToolbar1;
        private System.ComponentModel.IContainer components = null;

        public iReckProcesstMasterFrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens in browse mode, with the grid docked into panelMain and almost every toolbar
        /// button hidden; the grid is added here but not loaded. Toolbar actions and the form-level
        /// delegates (save, close_del, reset_del) point at the same handlers, so either route
        /// reaches SaveMaster, CloseThis or Reload.
        /// </summary>
        public iReckProcesstMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            Text = FormHeader;
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Process";
            // When the grid picks a record it calls back here, and the form then shows the editor
            // positioned at objGrid._position.
            objGrid.SetPosition = SetPosition;
            iReckMasterToolbar1.Browser = BrowserClick;
            iReckMasterToolbar1.Close = CloseThis;
            iReckMasterToolbar1.Save = SaveMaster;
            save = SaveMaster;
            close_del = CloseThis;
            reset_del = Reload;
            Formflag = false;
            iReckMasterToolbar1.AddNew = AddNew;
            iReckMasterToolbar1.Cancel = Reload;
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            ExportDocument = objGrid.ExportDocument;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            iReckMasterToolbar1.btn_Browser.Visible = false;
            Formflag = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            SaveLayout = SaveTemplate;
            EditLayout = EditLayoutTemplate;
            PrintEntity = objGrid.PrintData;
            iReckMasterToolbar1.AddNew = AddNew;
            iReckMasterToolbar1.Cancel = Reload;
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation goes straight to the editor's AddValidations rather than through a form
            // handler, so it always acts on iReckUSCStageMaster1 even while the grid is showing.
            iReckMasterToolbar1.Validation = iReckUSCStageMaster1.AddValidations;
            objGrid.Dock = DockStyle.Fill;
            iReckUSCStageMaster1.menuid = MenuId;
            panelMain.Controls.Add(objGrid);
            iReckMasterToolbar1.btn_AddNew.Visible = false;
        }
        /// <summary>
        /// The editor is added to panelMain before its SetPosition call, so it is already hosted
        /// when it moves to the record. Failures here show the full exception text rather than only
        /// its message.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                Formflag = true;
                panelMain.Controls.Add(iReckUSCStageMaster1);
                iReckUSCStageMaster1.SetPosition(objGrid._position);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Re-adds the grid and reloads it with an empty string argument while a wait form is
        /// shown. The toolbar then shows record-moving controls instead of Validation and Browser.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
                objGrid.LoadGrid("");
                objGrid.Dock = DockStyle.Fill;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.btn_Browser.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                Formflag = false;
            }
            catch (Exception ex)
            {
                // Closes the wait form opened above, so a failed load does not leave it on screen.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CloseThis()
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only saves when the editor is showing. In grid mode a save request does nothing.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSCStageMaster1))
                {
                    iReckUSCStageMaster1.SaveStageMasterUSC();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// If the editor is already showing, it only resets the editor's values. Otherwise it swaps
        /// the grid out first. Either way the wait form is closed afterwards, and also in the catch
        /// block.
        /// </summary>
        private void AddNew()
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                Formflag = true;
                if (panelMain.Controls.Contains(iReckUSCStageMaster1))
                { iReckUSCStageMaster1.AddNewValue(); }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUSCStageMaster1);
                    iReckUSCStageMaster1.AddNewValue();
                }
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Behaves differently by mode: in editor mode it cancels the editor's changes, and in grid
        /// mode it reloads the grid. If panelMain holds neither control, nothing happens.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSCStageMaster1))
                {
                    iReckUSCStageMaster1.CancelThis();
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
        /// <summary>
        /// Registering MasterDesigner as the customization form type makes the later
        /// ShowCustomizationForm call create a MasterDesigner, which EditLayoutTemplate then casts
        /// to. The toolbar receives the same layout control so its own Savelayout can use it.
        /// </summary>
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                LayoutControl = Name; LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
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
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// In editor mode the toolbar saves the editor's layout. In grid mode the grid view's
        /// layout is saved as XML, keyed by the current company, unit and the grid's entity name
        /// ("Process").
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSCStageMaster1))
                    iReckMasterToolbar1.Savelayout();
                else
                { Current.SaveGridLayoutToXml(objGrid.gridView1, Current.CompId, Current.UnitId, objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal); XtraMessageBox.Show("Template Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Only acts in editor mode. It opens the layout control's customization form and takes it
        /// through an "as" cast, which relies on the MasterDesigner registration made in
        /// SetLayoutCtrl.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSCStageMaster1))
                {
                    LayoutControl.ShowCustomizationForm();
                    DesignerObj = LayoutControl.CustomizationForm as MasterDesigner;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Setting the minimum and maximum to the same values fixes the designer window
                    // at 781 by 747 pixels, so it cannot be resized.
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 30-pixel toolbar panel docked at the top and panelMain filling the rest.
        /// panelMain is added to Controls before panelControl1, so WinForms docks the top panel
        /// first and the fill panel takes the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            panelMain = new PanelControl();
            iReckUSCStageMaster1 = new ProcessType();
            panelControl1 = new PanelControl();
            iReckMasterToolbar1 = new iReckMasterToolbar();
            ((System.ComponentModel.ISupportInitialize)panelMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // panelMain
            // 
            panelMain.Dock = DockStyle.Fill;
            panelMain.Location = new System.Drawing.Point(0, 30);
            panelMain.Name = "panelMain";
            panelMain.Size = new System.Drawing.Size(798, 614);
            panelMain.TabIndex = 3;
            // 
            // iReckUSCStageMaster1
            // 
            iReckUSCStageMaster1.Dock = DockStyle.Fill;
            iReckUSCStageMaster1.Location = new System.Drawing.Point(0, 0);
            iReckUSCStageMaster1.Name = "iReckUSCStageMaster1";
            iReckUSCStageMaster1.Size = new System.Drawing.Size(950, 721);
            iReckUSCStageMaster1.TabIndex = 0;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(iReckMasterToolbar1);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(798, 30);
            panelControl1.TabIndex = 2;
            // 
            // iReckMasterToolbar1
            // 
            iReckMasterToolbar1.Dock = DockStyle.Fill;
            iReckMasterToolbar1.EntityName = null;
            iReckMasterToolbar1.Location = new System.Drawing.Point(2, 2);
            iReckMasterToolbar1.Name = "iReckMasterToolbar1";
            iReckMasterToolbar1.ShowAddNew = false;
            iReckMasterToolbar1.ShowBrowser = false;
            iReckMasterToolbar1.ShowCancel = false;
            iReckMasterToolbar1.ShowClose = false;
            iReckMasterToolbar1.ShowComboEditChangeLayout = false;
            iReckMasterToolbar1.ShowSave = false;
            iReckMasterToolbar1.ShowValidation = false;
            iReckMasterToolbar1.Size = new System.Drawing.Size(794, 26);
            iReckMasterToolbar1.TabIndex = 0;
            // 
            // iReckProcesstMasterFrm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(798, 644);
            Controls.Add(panelMain);
            Controls.Add(panelControl1);
            Name = "iReckStageMasterFrm";
            Text = "iReckStageMasterFrm";
            ((System.ComponentModel.ISupportInitialize)panelMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
