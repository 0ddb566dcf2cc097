/*
 * Runs the transporter master screen by swapping panelMain between a browser grid of Transporter
 * records (objGrid) and the detail editor ireckUSC_TransporterMaster1, keeping the toolbar buttons
 * in step with whichever is shown. The constructor binds toolbar and form delegates to the
 * handlers below and starts in grid mode. When the grid calls back through SetPosition, the editor
 * replaces it at objGrid._position, and BrowserClick goes back. Save, cancel, template save and
 * layout editing choose their target by checking which control panelMain holds. Formflag is true
 * in editor mode and false in grid mode, and SetLayoutCtrl must run before layout editing.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using iReckoner.Masters.DesignerForm;
using iReckoner.Masters.User_Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraBars;
using System.Management;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export;

#endregion

namespace iReckoner.Masters.Transporter_Master
{
    public partial class ireckUSCTransporterMasterFrm :Reckoner.References.ParentReferenceXtraFrom
    {
        #region Constructors

        public ireckUSCTransporterMasterFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, because the toolbar and
        /// ireckUSC_TransporterMaster1 used below are created by InitializeComponent. FormHeader
        /// becomes both the window title and the toolbar header, and MenuId is handed to the
        /// editor.
        /// </summary>
        public ireckUSCTransporterMasterFrm(string FormHeader, string MenuId)
            : this()
        {
            this.Text = FormHeader;
            // The browser grid is built here, not in the designer; its EntityName is also the key
            // used when SaveTemplate stores the grid layout.
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Transporter";
            // When the grid invokes this delegate, SetPosition swaps the editor in at the grid's
            // _position.
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            modify_del = new Modify_Del(SetModify);

            this.iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            this.iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            this.iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            // These delegates let code holding the form trigger save, close and reset; reset maps
            // to Reload, the same handler as the toolbar's Cancel.
            save = new Save(SaveMaster);
            close_del = new Close_Del(CloseThis);
            reset_del = new Reset_Del(Reload);

            // Starts in grid mode, with save, validation, cancel, close and the layout combo
            // hidden and Formflag false.
            this.iReckMasterToolbar1.btn_Save.Visible = false;
            this.iReckMasterToolbar1.btn_Validation.Visible = false;
            this.iReckMasterToolbar1.btn_Cancel.Visible = false;
            this.iReckMasterToolbar1.btn_Close.Visible = false;
            Formflag = false;

            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;


            this.iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            this.iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            this.iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;




            // Validation always goes to the editor, even while the grid is shown.
            this.iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(ireckUSC_TransporterMaster1.AddValidations);


            SaveLayout = new Save_Layout(SaveTemplate);
            // Export is bound straight to the grid, so it acts on the grid whichever control is
            // visible.
            ExportDocument = new Export_Document(objGrid.ExportDocument);
            EditLayout = new Edit_Layout(EditLayoutTemplate);
            objGrid.Dock = DockStyle.Fill;
            this.ireckUSC_TransporterMaster1.menuid = MenuId;
            // The grid is the first content of panelMain, and the Contains checks in the handlers
            // treat this as grid mode.
            this.panelMain.Controls.Add(this.objGrid);
        }

        /// <summary>
        /// Opens the grid's current record in the editor. Nothing happens, not even the wait form,
        /// when objGrid._position is null or converts to an empty string. Otherwise the toolbar is
        /// set with add-new and browser shown and the rest hidden, Formflag becomes true, and the
        /// editor is loaded at that position.
        /// </summary>
        public void SetModify()
        {
            if ((this.objGrid._position != null && !(String.IsNullOrEmpty(Convert.ToString(this.objGrid._position)))))
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));

                this.panelMain.Controls.Clear();

                this.iReckMasterToolbar1.btn_Save.Visible = false;
                this.iReckMasterToolbar1.btn_AddNew.Visible = true;
                this.iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(ireckUSC_TransporterMaster1.AddValidations);
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Validation.Visible = false;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                Formflag = true;
                save = new Save(SaveMaster);
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;

                iReckMasterToolbar1.btn_Download_User.Visible = false;
                iReckMasterToolbar1.btn_Upload.Visible = false;


                if (this.panelMain.Controls.Contains(ireckUSC_TransporterMaster1))
                    ireckUSC_TransporterMaster1.SetPosition(objGrid._position);
                else
                {
                    this.panelMain.Controls.Clear();
                    this.panelMain.Controls.Add(this.ireckUSC_TransporterMaster1);

                    // Stores a DataTable.Copy of the grid's first browse table in
                    // Current.DtGridData, so later reloads of the grid's data set do not change
                    // it.
                    Current.DtGridData = (objGrid.ds_ShowBrowserData.Tables[0].Copy());
                    ireckUSC_TransporterMaster1.SetPosition(objGrid._position);
                    ireckUSC_TransporterMaster1.layoutControlGroup1.Enabled = true;


                }
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;

                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
        }


        #region SetPosition
        /// <summary>
        /// Handler behind the grid's SetPosition delegate. It shows the editor with validation and
        /// the layout combo visible and save, cancel, close and record moving hidden, then sets
        /// Formflag and loads the record at objGrid._position.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                this.panelMain.Controls.Clear();
                this.iReckMasterToolbar1.btn_Save.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Validation.Visible = true;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                this.panelMain.Controls.Add(this.ireckUSC_TransporterMaster1);
                ireckUSC_TransporterMaster1.SetPosition(objGrid._position);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                // The wait form is closed before the message box so it does not stay open after a
                // failure. This handler shows the full exception text, while the others show only
                // its Message.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion
        #endregion

        #region ButtonEvents
        // this Function loads BrowserGrid
        private void BrowserClick()
        {
            // Returns to grid mode by putting the grid back into panelMain and reloading it before
            // the toolbar is reset, with record moving shown and Formflag false. If loading
            // throws, the toolbar and Formflag keep their editor-mode settings.
            try
            {
                this.panelMain.Controls.Clear();
                this.panelMain.Controls.Add(this.objGrid);
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                objGrid.LoadGrid("");
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                this.iReckMasterToolbar1.btn_Save.Visible = false;
                this.iReckMasterToolbar1.btn_Validation.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = true;
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Close This Form
        /// </summary>
        private void CloseThis()
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Save Functionality
        /// </summary>
        private void SaveMaster()
        {
            try
            {

                // Saving only acts in editor mode; in grid mode the click does nothing.
                if (this.panelMain.Controls.Contains(ireckUSC_TransporterMaster1))
                {
                    // The save itself is left to the editor; this form only decides whether to
                    // call it.
                    ireckUSC_TransporterMaster1.SavePartyMasterUSC();

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Addnew Method
        /// </summary>
        private void AddNew()
        {
            // Puts the form into editor mode for a new record. If the editor is already in
            // panelMain it is reused and AddNewValue is called on it as is; otherwise the panel is
            // emptied and the editor added first.
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                this.iReckMasterToolbar1.btn_Save.Visible = false;
                this.iReckMasterToolbar1.btn_Validation.Visible = true;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;

                if (this.panelMain.Controls.Contains(ireckUSC_TransporterMaster1))
                    ireckUSC_TransporterMaster1.AddNewValue();
                else
                {
                    this.panelMain.Controls.Clear();
                    this.panelMain.Controls.Add(this.ireckUSC_TransporterMaster1);

                    ireckUSC_TransporterMaster1.AddNewValue();

                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Cancel Method
        /// </summary>
        private void Reload()
        {

            try
            {
                // Cancel depends on the mode: the editor runs CancelThis, the grid is reloaded,
                // and if panelMain holds neither, nothing happens.
                if (this.panelMain.Controls.Contains(ireckUSC_TransporterMaster1))
                    ireckUSC_TransporterMaster1.CancelThis();


                else
                    if (this.panelMain.Controls.Contains(this.objGrid))
                        objGrid.LoadGrid("");



            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }
        #endregion

        #region Layout Controls
        /// <summary>
        /// Creating Layout control and add comboeditChangelayout items
        /// </summary>
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            // Must be called before EditLayoutTemplate, which reads LayoutControl. Registering
            // MasterDesigner makes the customization form a MasterDesigner, which the cast in
            // EditLayoutTemplate relies on, and the toolbar gets the same control.
            try
            {
                LayoutControl = Name;
                LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));
                this.iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///  Load Template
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
            }
        }


        /// <summary>
        /// to Save Template
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                // In editor mode the toolbar saves the layout. Otherwise the grid view's layout is
                // written through Current.SaveGridLayoutToXml under the company, unit and
                // objGrid.EntityName, and only this branch shows a success message.
                if (this.panelMain.Controls.Contains(ireckUSC_TransporterMaster1))
                    iReckMasterToolbar1.Savelayout();
                else
                {
                    Current.SaveGridLayoutToXml(objGrid.gridView1, Current.CompId, Current.UnitId, objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
                    DevExpress.XtraEditors.XtraMessageBox.Show("Template Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Edit the template using designer
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {
                // Layout editing is only offered in editor mode; in grid mode the call is ignored.
                if (this.panelMain.Controls.Contains(ireckUSC_TransporterMaster1))
                {
                    LayoutControl.ShowCustomizationForm();
                    // The cast holds because SetLayoutCtrl registered MasterDesigner as the
                    // customization form type.
                    DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Equal minimum and maximum fix the designer window at 781 by 747 pixels.
                    DesignerObj.MinimumSize = new Size(781, 747);
                    DesignerObj.MaximumSize = new Size(781, 747);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion




    }
}
