/*
 * Hosts the supplier master screen by swapping what fills panelMain: the browse grid (objGrid), a
 * PartyView for one record, the supplier entry control, or the CSV upload control. The
 * two-argument constructor wires both the toolbar delegates and the base-form delegates (save,
 * close_del, reset_del, newEntry, modify_del, SaveLayout, ExportDocument, EditLayout) to handlers
 * here, so either route reaches the same code. Each mode method puts its control into panelMain,
 * sets toolbar button visibility and Formflag, and rebinds save and Validation to the control now
 * shown. SaveMaster, Reload, SaveTemplate and EditLayoutTemplate then pick their action by
 * checking which control panelMain contains, so that containment is the shared state that carries
 * the current mode.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iReckoner.EntityView;
using iReckoner.Masters.User_Controls;
using iReckoner.Masters.DesignerForm;

namespace iReckoner.Masters.Supplier_Master
{
    public partial class iReckSupplierMasterFrm : Reckoner.References.ParentReferenceXtraFrom
    {

        #region Variable
        /// <summary>
        /// Holds the layout customization form opened in EditLayoutTemplate; the cast there works
        /// because SetLayoutCtrl registers MasterDesigner as the customization form type.
        /// </summary>
        MasterDesigner DesignerObj;
        /// <summary>
        /// Only the two-argument constructor creates the grid; with the parameterless constructor
        /// it stays null, so the handlers that read it depend on that constructor.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid = null;
        /// <summary>
        /// Created once in the constructor and reused by upload and Download; it is also the
        /// control placed in panelMain in upload mode.
        /// </summary>
        iReckoner.Common.CSVUploding cSVUploding;

        #endregion

        #region Constructor
        /// <summary>
        /// Builds only the designer controls; no toolbar or base-form delegates are wired, so the
        /// toolbar buttons reach no handler here.
        /// </summary>
        public iReckSupplierMasterFrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Leaves the form in browse mode: objGrid fills panelMain, the header text goes to both
        /// the window title and the toolbar label, and menuid is handed to the supplier control for
        /// later use.
        /// </summary>
        public iReckSupplierMasterFrm(String FormHeader,string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Supplier";
            // Handing SetPosition to the grid lets it switch this form to the read-only PartyView
            // of the record at objGrid._position.
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);

            iReckMasterToolbar1.Browser = new User_Controls.iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new User_Controls.iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new User_Controls.iReckMasterToolbar.SaveDelegate(SaveMaster);
            // These base-form delegates point at the same handlers as the toolbar delegates; save
            // is rebound later, to cSVUploding.SaveMaster in upload mode and back to SaveMaster in
            // the entry modes.
            save = new Reckoner.References.ParentReferenceXtraFrom.Save(SaveMaster);
            close_del = new Reckoner.References.ParentReferenceXtraFrom.Close_Del(CloseThis);
            reset_del = new Reckoner.References.ParentReferenceXtraFrom.Reset_Del(Reload);
            newEntry = new Reckoner.References.ParentReferenceXtraFrom.NewEntry(AddNew);
            modify_del = new Reckoner.References.ParentReferenceXtraFrom.Modify_Del(SetModify);

            // Browse-mode toolbar: save, validation, cancel, close and browser are hidden, while
            // template download and file upload are shown.
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            iReckMasterToolbar1.btn_Browser.Visible = false;
            iReckMasterToolbar1.btn_Download_User.Visible = true;
            iReckMasterToolbar1.btn_Upload.Visible = true;
            // upload and download share the Download delegate type, so both handlers take no
            // arguments and return nothing.
            iReckMasterToolbar1.upload = new User_Controls.iReckMasterToolbar.Download(upload);
            iReckMasterToolbar1.download = new User_Controls.iReckMasterToolbar.Download(Download);


            iReckMasterToolbar1.btn_Browser.Visible = false;
            // Formflag is false in browse and party-view modes and true in add, modify and upload
            // modes.
            this.Formflag = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            iReckMasterToolbar1.AddNew = new User_Controls.iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new User_Controls.iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation starts on the supplier control even while the grid is shown; upload later
            // rebinds it to cSVUploding.ValidData.
            iReckMasterToolbar1.Validation = new User_Controls.iReckMasterToolbar.ValidationDelegate(iReckUSC_SupplierMaster1.AddValidations);

            cSVUploding = new iReckoner.Common.CSVUploding("CSV", "Supplier");
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;

            SaveLayout = new Reckoner.References.ParentReferenceXtraFrom.Save_Layout(SaveTemplate);
            // Export is bound straight to the grid, so it always exports objGrid whatever control
            // panelMain currently shows.
            ExportDocument = new Reckoner.References.ParentReferenceXtraFrom.Export_Document(objGrid.ExportDocument);
            EditLayout = new Reckoner.References.ParentReferenceXtraFrom.Edit_Layout(EditLayoutTemplate);

            objGrid.Dock = DockStyle.Fill;
            iReckUSC_SupplierMaster1.menuid = MenuId;
            panelMain.Controls.Add(objGrid);
        }
        /// <summary>
        /// Lets the user pick one file, reads it through cSVUploding.ReadExcel, then switches to
        /// upload mode. If the dialog is cancelled nothing changes; any exception is only shown in
        /// a message box.
        /// </summary>
        public void upload()
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Multiselect = false;
                ofd.Title = "Select File To Attech";

                DialogResult dr = ofd.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // destinationDirectory receives FullName, the full path of the chosen file,
                    // and that path is what ReadExcel gets.
                    System.IO.FileInfo fileinfo = new System.IO.FileInfo(ofd.FileName);

                    String filename = fileinfo.Name;
                    String destinationDirectory = fileinfo.FullName;
                    String attachExtension = fileinfo.Extension;

                    if (filename.Length > 0)
                    {
                        cSVUploding.ReadExcel(destinationDirectory, "Yes", "Supplier");
                        // The file is read before panelMain is cleared, so if ReadExcel throws,
                        // the previous mode stays on screen.
                        panelMain.Controls.Clear();
                        iReckMasterToolbar1.btn_Save.Visible = false;
                        iReckMasterToolbar1.btn_AddNew.Visible = false;
                        iReckMasterToolbar1.btn_Cancel.Visible = false;
                        iReckMasterToolbar1.btn_Validation.Visible = true;
                        iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                        iReckMasterToolbar1.btn_Close.Visible = false;
                        iReckMasterToolbar1.btn_Browser.Visible = true;
                        this.Formflag = true;
                        cSVUploding.Dock = DockStyle.Fill;
                        panelMain.Controls.Add(cSVUploding);
                        cSVUploding.Dock = DockStyle.Fill;
                        // After this rebinding the base-form save goes to the upload control,
                        // while the toolbar Save delegate still calls SaveMaster, which does
                        // nothing here because the supplier control is not in panelMain.
                        save = new Reckoner.References.ParentReferenceXtraFrom.Save(cSVUploding.SaveMaster);
                        iReckMasterToolbar1.Validation = new User_Controls.iReckMasterToolbar.ValidationDelegate(cSVUploding.ValidData);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes the Supplier template in two formats, csv then xls; if the first call throws, the
        /// second is not attempted and only the error message appears.
        /// </summary>
        public void Download()
        {
            try
            {
                cSVUploding.DownloadFileForMate("Supplier", "csv");
                cSVUploding.DownloadFileForMate("Supplier", "xls");
                XtraMessageBox.Show("File Formate Download Successfull");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void iReckSupplierMasterFrm_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region Method

        /// <summary>
        /// Opens the record at objGrid._position in the supplier entry control for editing; when
        /// the position is null or converts to an empty string, nothing happens at all.
        /// </summary>
        private void SetModify()
        {
            if (objGrid._position!=null && !String.IsNullOrEmpty(Convert.ToString(objGrid._position)))
            {
                // The wait form is shown here and closed only at the end of this branch.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.Validation = new User_Controls.iReckMasterToolbar.ValidationDelegate(iReckUSC_SupplierMaster1.AddValidations);
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                iReckMasterToolbar1.btn_Download_User.Visible = false;
                iReckMasterToolbar1.btn_Upload.Visible = false;
                save = new Reckoner.References.ParentReferenceXtraFrom.Save(SaveMaster);
                this.Formflag = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;

                // panelMain was cleared above, so this check finds the control absent and the else
                // branch runs.
                if (panelMain.Controls.Contains(iReckUSC_SupplierMaster1))
                {
                    iReckUSC_SupplierMaster1.SetPosition(objGrid._position);
                }
                else
                {
                    this.panelMain.Controls.Clear();
                    // The grid's first table is copied into Current.DtGridData before the entry
                    // control is added and positioned; DataTable.Copy gives a separate table with
                    // the same rows, so later grid reloads do not change it.
                    Current.DtGridData = objGrid.ds_ShowBrowserData.Tables[0].Copy();
                    this.panelMain.Controls.Add(iReckUSC_SupplierMaster1);
                    iReckUSC_SupplierMaster1.SetPosition(objGrid._position);
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
        }
        /// <summary>
        /// Shows the record at objGrid._position read-only in a new PartyView; validation, upload
        /// and download are hidden and Formflag is false.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                this.panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.Validation = new User_Controls.iReckMasterToolbar.ValidationDelegate(iReckUSC_SupplierMaster1.AddValidations);
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                iReckMasterToolbar1.btn_Download_User.Visible = false;
                iReckMasterToolbar1.btn_Upload.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                save = new Reckoner.References.ParentReferenceXtraFrom.Save(SaveMaster);
                this.Formflag = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;

                // A fresh PartyView is built on every call, with the grid position and the fixed
                // argument "2".
                iReckoner.EntityView.PartyView party = new PartyView(objGrid._position, "2");
                party.Dock = DockStyle.Fill;
                panelMain.Controls.Add(party);
                party.Dock = DockStyle.Fill;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                // On failure the wait form is closed before the full exception text is shown.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns to browse mode by putting objGrid back and reloading it with an empty argument;
        /// save is left as the last mode set it.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                this.panelMain.Controls.Clear();
                // The grid is added before LoadGrid runs, so it is already in panelMain while
                // loading under the wait form.
                this.panelMain.Controls.Add(objGrid);
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                objGrid.LoadGrid("");
                iReckMasterToolbar1.Validation = new User_Controls.iReckMasterToolbar.ValidationDelegate(iReckUSC_SupplierMaster1.AddValidations);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Download_User.Visible = true;
                iReckMasterToolbar1.btn_Upload.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                this.Formflag = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Closes this form; used by both the toolbar Close delegate and the base-form close_del.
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
        /// Saves only in entry mode; in browse, party-view or upload mode the containment check
        /// fails and nothing is saved.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSC_SupplierMaster1))
                {
                    iReckUSC_SupplierMaster1.SaveSupplierMasterUSC();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Switches to entry mode for a new supplier. If the entry control is already shown it is
        /// reused and just reset by AddNewValue; otherwise panelMain is cleared first. Unlike
        /// SetModify, Current.DtGridData is not touched.
        /// </summary>
        private void AddNew()
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Download_User.Visible = false;
                iReckMasterToolbar1.Validation = new User_Controls.iReckMasterToolbar.ValidationDelegate(iReckUSC_SupplierMaster1.AddValidations);
                iReckMasterToolbar1.btn_Upload.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                save = new Reckoner.References.ParentReferenceXtraFrom.Save(SaveMaster);
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                this.Formflag = true;
                if (panelMain.Controls.Contains(iReckUSC_SupplierMaster1))
                {
                    iReckUSC_SupplierMaster1.AddNewValue();
                }
                else
                {
                    this.panelMain.Controls.Clear();
                    this.panelMain.Controls.Add(iReckUSC_SupplierMaster1);
                    iReckUSC_SupplierMaster1.AddNewValue();
                }
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The cancel action depends on mode: the entry control undoes its edits through
        /// CancelThis, the grid reloads, and party-view or upload mode do nothing.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSC_SupplierMaster1))
                {
                    iReckUSC_SupplierMaster1.CancelThis();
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
        /// Must run before EditLayoutTemplate, which uses LayoutControl; registering MasterDesigner
        /// makes ShowCustomizationForm create that type, so the cast there holds.
        /// </summary>
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;
                LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Delegates template loading to the toolbar; errors go to a message box.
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
        /// In entry mode the toolbar saves the form layout; in any other mode, including party view
        /// and upload, the grid's gridView1 layout is saved as XML keyed by company, unit and
        /// entity name.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSC_SupplierMaster1))
                {
                    iReckMasterToolbar1.Savelayout();
                }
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
        /// Opens the layout designer only in entry mode; equal minimum and maximum sizes fix the
        /// designer window at 781 by 747.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSC_SupplierMaster1))
                {
                    LayoutControl.ShowCustomizationForm();
                    DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    DesignerObj.MinimumSize = new Size(781, 747);
                    DesignerObj.MaximumSize = new Size(781, 747);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
