/*
 * Runs a customer master screen that shows one child control at a time inside panelMain: the
 * browser grid, the customer entry control, a PartyView for one record, or the CSV/Excel upload
 * control. Each mode-switch method clears panelMain, adds its control and resets toolbar button
 * visibility, Formflag and the base-form save and Validation delegates to match. Most handlers
 * (SaveMaster, Reload, SaveTemplate, EditLayoutTemplate) decide what to do by testing which
 * control panelMain currently holds, so the panel's contents act as the form's mode state. The
 * grid drives the record view by calling SetPosition through a delegate, and SetLayoutCtrl must
 * run before EditLayoutTemplate.
 */
using System;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using iReckoner.Masters.User_Controls;
using iReckoner.Common;
using Reckoner.References;
using iReckoner.EntityView;

namespace iReckoner.Masters.Customer_Master
{
    public partial class iReckCustomerMasterFrm : Reckoner.References.ParentReferenceXtraFrom
    {
        /// <summary>
        /// Created only by the two-argument constructor; it is panelMain's first child and
        /// BrowserClick puts it back.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// One instance serves both the import view and the template download, so an import keeps
        /// its data in this same object across mode switches.
        /// </summary>
        private CSVUploding cSVUploding;
        /// <summary>
        /// Builds only the designer controls; no toolbar or base-form delegates are bound here.
        /// </summary>
        public iReckCustomerMasterFrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds every toolbar action and base-form delegate to this form's handlers, then opens in
        /// browser mode with objGrid in panelMain.
        /// </summary>
        public iReckCustomerMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Customer";
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            save = new Save(SaveMaster);
            close_del = new Close_Del(CloseThis);
            reset_del = new Reset_Del(Reload);
            newEntry = new NewEntry(AddNew);
            modify_del = new Modify_Del(SetModify);
            // download user
            iReckMasterToolbar1.btn_Save.Visible = false;
            // Browser-mode start: of the action buttons only Download_User and Upload are left
            // visible.
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false; 
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            iReckMasterToolbar1.btn_Browser.Visible = false;
            iReckMasterToolbar1.btn_Download_User.Visible = true;
            iReckMasterToolbar1.btn_Upload.Visible = true;
            // button uppload as it is upload call as Excel Import..
            iReckMasterToolbar1.upload = new iReckMasterToolbar.Download(upload);
            // Both handlers use the toolbar's argument-free Download delegate type, upload
            // included.
            iReckMasterToolbar1.download = new iReckMasterToolbar.Download(Download);
            // Formflag is false while the grid or PartyView is shown and true in entry and import
            // modes.
            Formflag = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            cSVUploding = new CSVUploding("CSV", "Customer");
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation starts on the entry control's rules; upload rebinds it to the CSV
            // validator, and AddNew, SetModify and SetPosition restore it.
            iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(iReckUSC_CustomerMaster1.AddValidations);
            SaveLayout = new Save_Layout(SaveTemplate);
            // Bound straight to objGrid's method, so export always acts on the grid whatever
            // panelMain shows.
            ExportDocument = new Export_Document(objGrid.ExportDocument);
            EditLayout = new Edit_Layout(EditLayoutTemplate);
            objGrid.Dock = DockStyle.Fill;      
            // The designer never adds iReckUSC_CustomerMaster1 to panelMain; it stays unparented
            // until AddNew or SetModify adds it.
            iReckUSC_CustomerMaster1.menuid = MenuId;           
            panelMain.Controls.Add(objGrid);
        }

        private void iReckCustomerMasterFrm_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Imports a chosen file into the upload control and turns the form into import mode; a
        /// cancelled dialog leaves everything unchanged.
        /// </summary>
        public void upload()
        {
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Multiselect = false;
                fileDialog.Title = "Select File To Attech";
                DialogResult result = fileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    FileInfo fileInfo = new FileInfo(fileDialog.FileName);
                    string FileName = fileInfo.Name;
                    string FullPathName = fileInfo.FullName;
                    string Extn = fileInfo.Extension;
                    if (FileName.Length > 0)
                    {
                        // Runs before panelMain is cleared, so if reading throws, the catch shows
                        // the message and the current view stays as it was.
                        cSVUploding.ReadExcel(FullPathName, "Yes", "Customer");
                        panelMain.Controls.Clear();
                        iReckMasterToolbar1.btn_Save.Visible = false;
                        iReckMasterToolbar1.btn_AddNew.Visible = false;
                        iReckMasterToolbar1.btn_Cancel.Visible = false;                        
                        iReckMasterToolbar1.btn_Validation.Visible = true;
                        iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                        iReckMasterToolbar1.btn_Close.Visible = false;
                        iReckMasterToolbar1.btn_Browser.Visible = true;
                        Formflag = true;
                        cSVUploding.Dock = DockStyle.Fill;
                        panelMain.Controls.Add(cSVUploding);
                        cSVUploding.Dock = DockStyle.Fill;
                        // From here the base-form save and Validation go to the upload control;
                        // only AddNew, SetModify and SetPosition set them back, BrowserClick
                        // leaves them as they are.
                        save = new Save(cSVUploding.SaveMaster);
                        iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(cSVUploding.ValidData);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes the Customer template twice, CSV first then XLS; if the CSV call throws, the XLS
        /// call and the success message are skipped.
        /// </summary>
        public void Download()
        {
            try
            {
                cSVUploding.DownloadFileForMate("Customer", "csv");
                cSVUploding.DownloadFileForMate("Customer", "xls");
                XtraMessageBox.Show("File Formate Download Successfull..............");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Called by objGrid through SetPositionDel; replaces panelMain with a PartyView of the
        /// grid's current record and leaves only the Browser button visible.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                // The splash is closed on both the success path and in the catch, so a failure
                // does not leave it open.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
                panelMain.Controls.Clear();
                iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(iReckUSC_CustomerMaster1.AddValidations);
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;                
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                iReckMasterToolbar1.btn_Download_User.Visible = false;
                iReckMasterToolbar1.btn_Upload.Visible = false;
                // Save goes back to SaveMaster, which does nothing here because the entry control
                // is not in panelMain.
                save = new Save(SaveMaster);
                Formflag = false;                
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                // objGrid._position is passed as it stands; a null or empty position is not
                // checked here, unlike SetModify.
                PartyView entry = new PartyView(objGrid._position, "1");
                entry.Dock = DockStyle.Fill;
                panelMain.Controls.Add(entry);
                entry.Dock = DockStyle.Fill;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs only when the grid has a position whose string form is non-empty; otherwise it
        /// returns without showing the splash or changing the view.
        /// </summary>
        private void SetModify()
        {
            if ((objGrid._position != null) && (!string.IsNullOrEmpty(Convert.ToString(objGrid._position))))
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;               
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(iReckUSC_CustomerMaster1.AddValidations);
                iReckMasterToolbar1.btn_Download_User.Visible = false;
                iReckMasterToolbar1.btn_Upload.Visible = false;
                Formflag = true;
                save = new Save(SaveMaster);
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                if (panelMain.Controls.Contains(iReckUSC_CustomerMaster1))
                {                    
                    iReckUSC_CustomerMaster1.SetPosition(objGrid._position);
                }
                else
                {
                    panelMain.Controls.Clear();
                    // Copy() gives Current.DtGridData a table separate from the grid's DataSet
                    // before the entry control is shown and positioned on the record.
                    Current.DtGridData = objGrid.ds_ShowBrowserData.Tables[0].Copy();
                    panelMain.Controls.Add(iReckUSC_CustomerMaster1);
                    iReckUSC_CustomerMaster1.SetPosition(objGrid._position);
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
        }

        /// <summary>
        /// Returns to browser mode: shows objGrid again, reloads it and restores the starting
        /// toolbar layout.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                // The grid is added before LoadGrid so it is already in place when the data
                // arrives.
                panelMain.Controls.Add(objGrid);
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
                objGrid.LoadGrid("");
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;                
                iReckMasterToolbar1.btn_Download_User.Visible = true;
                iReckMasterToolbar1.btn_Upload.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Bound to both the toolbar Close and the base-form close_del.
        /// </summary>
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
        /// Saves only while the entry control is in panelMain; in grid, PartyView or import mode it
        /// does nothing and reports nothing.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSC_CustomerMaster1))
                {
                    iReckUSC_CustomerMaster1.SaveCutomerMasterUSC();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Puts the entry control into a blank new-record state, adding it to panelMain only if it
        /// is absent so an open entry is reused rather than re-added.
        /// </summary>
        private void AddNew()
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(iReckUSC_CustomerMaster1.AddValidations);
                // BrowserGrid Download
                iReckMasterToolbar1.btn_Download_User.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                //Upload Disable
                iReckMasterToolbar1.btn_Upload.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                save = new Save(SaveMaster);
                Formflag = true;
                // When the control is already present, panelMain is not cleared, so AddNewValue
                // alone resets the fields.
                if (panelMain.Controls.Contains(iReckUSC_CustomerMaster1))
                {                    
                    iReckUSC_CustomerMaster1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();                 
                    panelMain.Controls.Add(iReckUSC_CustomerMaster1);
                    iReckUSC_CustomerMaster1.AddNewValue();
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Serves both the toolbar Cancel and reset_del: undoes edits in the entry control or
        /// reloads the grid; with PartyView or the upload control shown it does nothing.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSC_CustomerMaster1))
                {
                    iReckUSC_CustomerMaster1.CancelThis();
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
        #region LayOut Customization

        /// <summary>
        /// Null until SetLayoutCtrl sets it; EditLayoutTemplate uses it without a check.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        DesignerForm.MasterDesigner DesignerObj;
        /// <summary>
        /// Registering MasterDesigner makes ShowCustomizationForm build that type, which the cast
        /// in EditLayoutTemplate depends on; the same control is passed to the toolbar for its own
        /// layout saving.
        /// </summary>
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;
                LayoutControl.RegisterUserCustomizationForm(typeof(DesignerForm.MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loading is left entirely to the toolbar's XML template logic.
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
        /// With the entry control shown the toolbar saves the form layout; in every other mode,
        /// PartyView and import included, the grid layout is saved keyed by company, unit and
        /// entity name.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSC_CustomerMaster1))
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
        /// Opens the layout designer only in entry mode; in the other modes the call has no effect.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSC_CustomerMaster1))
                {
                    LayoutControl.ShowCustomizationForm();
                    // The cast succeeds because SetLayoutCtrl registered MasterDesigner as the
                    // customization form type.
                    DesignerObj = (DesignerForm.MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Equal minimum and maximum sizes fix the designer window at 781 by 747.
                    DesignerObj.MinimumSize = new System.Drawing.Size(781, 747);
                    DesignerObj.MaximumSize = new System.Drawing.Size(781, 747);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// Hooked to the toolbar's Load event in the designer; it does nothing.
        /// </summary>
        private void iReckMasterToolbar1_Load(object sender, EventArgs e)
        {

        }
    }
}
