/*
 * Switches the main panel between a browser grid of "Doc" records and a document-definition
 * editor. The form starts on the grid. Choosing a row makes the grid call SetPosition, which swaps
 * in the editor and loads that position; the toolbar's Browser action swaps back and reloads the
 * grid. Save, reload, template save and layout editing each check which control panelMain holds to
 * decide what to act on. Swaps show a wait form and close it at the end, or in the catch if a step
 * throws.
 */
using DevExpress.XtraEditors;
using iReckoner.Masters.DesignerForm;
using System;
using System.Windows.Forms;

namespace iReckoner.Masters.Document_Definition
{
    public partial class iReckDocMasterFrm : Reckoner.References.ParentReferenceXtraFrom
    {

        /// <summary>
        /// Created here rather than in the designer; its SetPosition delegate is how a chosen grid
        /// row is handed back to this form.
        /// </summary>
        iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid objGrid;

        /// <summary>
        /// Set by SetLayoutCtrl; until then, EditLayoutTemplate's call on it throws and its catch
        /// shows the message.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        /// <summary>
        /// Holds the customization form cast from LayoutControl; the cast depends on SetLayoutCtrl
        /// having registered MasterDesigner as that form's type.
        /// </summary>
        MasterDesigner DesignerObj;
        public iReckDocMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            objGrid = new User_Controls.iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Doc";
            objGrid.SetPosition = new User_Controls.iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            iReckMasterToolbar1.Browser = new User_Controls.iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new User_Controls.iReckMasterToolbar.CloseDelegate(CloseThis);
            // Toolbar Save and the base save hook share SaveMaster; Cancel and the base reset hook
            // both run Reload.
            iReckMasterToolbar1.Save = new User_Controls.iReckMasterToolbar.SaveDelegate(SaveMaster);
            save = new Reckoner.References.ParentReferenceXtraFrom.Save(SaveMaster);
            close_del = CloseThis;
            reset_del = Reload;
            iReckMasterToolbar1.AddNew = new User_Controls.iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new User_Controls.iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Export and print act on the grid whichever view is showing.
            ExportDocument = objGrid.ExportDocument;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            Formflag = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            // Both layout hooks go to methods that pick their target by what panelMain holds.
            SaveLayout = SaveTemplate;
            EditLayout = EditLayoutTemplate;
            PrintEntity = objGrid.PrintData;
            
            #region Toolbar
            iReckMasterToolbar1.AddNew = new User_Controls.iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new User_Controls.iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.AddNew = new User_Controls.iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new User_Controls.iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;

            #endregion

            // The grid is placed but not loaded here; rows are fetched only by BrowserClick, or by
            // Reload while the grid shows.
            objGrid.Dock = DockStyle.Fill;
            // The editor gets the menu id before it is ever shown.
            iReckUscDocumentDefn1.menuid = MenuId;
            panelMain.Controls.Add(objGrid);
        }

   

        /// <summary>
        /// Called by the grid through its delegate when a record is chosen; it replaces the grid
        /// with the editor and hands over the grid's position string.
        /// </summary>
        void SetPosition()
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));  
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
                panelMain.Controls.Add(iReckUscDocumentDefn1);
                // AddNew shows only when the first comma-separated field of _position equals this
                // code: "30000201,7" shows it, "30000202,7" hides it, and a string with no comma
                // is compared whole.
                if (objGrid._position.Split(',')[0].ToString() == "30000201")
                    iReckMasterToolbar1.btn_AddNew.Visible = true;
                else
                    iReckMasterToolbar1.btn_AddNew.Visible = false;

                // The whole position string goes to the editor, not just the first field tested
                // above.
                iReckUscDocumentDefn1.SetPosition(objGrid._position);
                // If anything above throws, this close is skipped and the catch closes the wait
                // form before the error is shown.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(); 
            }
            catch (Exception ex)
            {
                // Passing false keeps CloseForm from throwing if the wait form is already closed
                // or was never opened.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                // Unlike the other handlers, this shows ex.ToString(), stack trace included.
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns to the grid view. The panel is emptied and the grid re-added and reloaded. The
        /// record-moving panel is shown here, and the editor views hide it.
        /// </summary>
        internal void BrowserClick()
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));  
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                objGrid.LoadGrid("");
                objGrid.Dock = DockStyle.Fill;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(); 
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Bound to the toolbar's Close and to close_del.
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
        /// Saves only while the editor is in the panel; in grid view the call does nothing.
        /// </summary>
        void SaveMaster()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscDocumentDefn1))
                {
                    iReckUscDocumentDefn1.SaveDocumentDefn();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// If the editor already shows, it is reused; otherwise the panel is cleared, dropping the
        /// grid, and the editor added, so in either case AddNewValue runs on the editor once it is
        /// in the panel.
        /// </summary>
        void AddNew()
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));  
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
                if (panelMain.Controls.Contains(iReckUscDocumentDefn1))
                {
                    iReckUscDocumentDefn1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUscDocumentDefn1);
                    iReckUscDocumentDefn1.AddNewValue();
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(); 

            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Cancels edits in editor view and re-fetches rows in grid view; if the panel holds
        /// neither, nothing happens.
        /// </summary>
        void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscDocumentDefn1))
                {
                    iReckUscDocumentDefn1.CancelThis();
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
        /// Must run before EditLayoutTemplate. Registering MasterDesigner makes the layout control
        /// create that type as its customization form, and the toolbar gets the same control for
        /// its layout calls.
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
        internal void LoadTemplate()
        {
            try
            {
                // Template loading is left wholly to the toolbar.
                iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// In editor view the toolbar saves the form layout. Otherwise the grid view's layout is
        /// stored as XML keyed by company, unit and the grid's entity name, and a success message
        /// follows.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscDocumentDefn1))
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
        /// Works only in editor view. The designer is opened first and then wired to LayoutControl
        /// and loaded; equal minimum and maximum sizes fix it at 781 by 747.
        /// </summary>
        void EditLayoutTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscDocumentDefn1))
                {

                    LayoutControl.ShowCustomizationForm();
                    DesignerObj = (iReckoner.Masters.DesignerForm.MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    DesignerObj.MinimumSize = new System.Drawing.Size(781, 747);
                    DesignerObj.MaximumSize = new System.Drawing.Size(781, 747);


                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }
    }
}
