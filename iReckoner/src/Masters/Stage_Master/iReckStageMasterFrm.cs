/*
 * Switches one panel between a browse grid of Stage records and a stage editor user control, and
 * shows or hides toolbar buttons to match whichever of the two is in the panel. The two-argument
 * constructor binds the toolbar's delegates and the base form's delegates to this form's methods,
 * then puts the grid in panelMain. When the grid invokes its SetPosition delegate, the editor
 * replaces the grid and is moved to the grid's _position; BrowserClick swaps the grid back in and
 * reloads it. Save, cancel, template saving and layout editing each check which control panelMain
 * currently holds to decide what to act on. LayoutControl is set in SetLayoutCtrl and
 * EditLayoutTemplate dereferences it, so SetLayoutCtrl must run before layout editing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace iReckoner.Masters.Stage_Master
{
    public partial class iReckStageMasterFrm : Reckoner.References.ParentReferenceXtraFrom
    {
        #region Constructors

        /// <summary>
        /// Created only by the two-argument constructor; the parameterless constructor leaves it
        /// null.
        /// </summary>
        private iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid objGrid = null;
        /// <summary>
        /// Assigned in SetLayoutCtrl; EditLayoutTemplate opens this control's customization form.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        /// <summary>
        /// Holds the layout control's customization form after it is cast to MasterDesigner in
        /// EditLayoutTemplate.
        /// </summary>
        private iReckoner.Masters.DesignerForm.MasterDesigner DesignerObj;

        /// <summary>
        /// Builds only the designer controls: no delegates are bound and no grid is created.
        /// </summary>
        public iReckStageMasterFrm()
        {
            InitializeComponent();
        }

        public iReckStageMasterFrm(System.String FormHeader, string MenuId)
        {
            InitializeComponent();

            this.Text = FormHeader;

            // The grid is created here, not in InitializeComponent, so it is added to panelMain by
            // hand at the end of this constructor.
            objGrid = new iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid();

            // SaveTemplate later passes this entity name as part of the key for the saved grid
            // layout.
            objGrid.EntityName = "Stage";

            // Lets the grid call back into this form, which swaps the editor into the panel.
            objGrid.SetPosition = new iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);

            iReckMasterToolbar1.Browser = new iReckoner.Masters.User_Controls.iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new iReckoner.Masters.User_Controls.iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new iReckoner.Masters.User_Controls.iReckMasterToolbar.SaveDelegate(SaveMaster);
            // These base-form delegates let the hosting form trigger save, close and reset here;
            // reset maps to Reload, the same method as the toolbar's Cancel.
            this.save = new Reckoner.References.ParentReferenceXtraFrom.Save(SaveMaster);
            this.close_del = new Reckoner.References.ParentReferenceXtraFrom.Close_Del(CloseThis);
            this.reset_del = new Reckoner.References.ParentReferenceXtraFrom.Reset_Del(Reload);
            // Formflag is false while the grid is shown; SetPosition and AddNew set it to true
            // when the editor is shown.
            this.Formflag = false;
            iReckMasterToolbar1.AddNew = new iReckoner.Masters.User_Controls.iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new iReckoner.Masters.User_Controls.iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Export and print are bound straight to the grid's methods, so they act on the grid
            // even while the editor fills the panel.
            this.ExportDocument = new Reckoner.References.ParentReferenceXtraFrom.Export_Document(objGrid.ExportDocument);
            // Initial toolbar state for grid mode: validation, cancel, close, browser and save are
            // hidden.
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            iReckMasterToolbar1.btn_Browser.Visible = false;
            this.Formflag = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            this.SaveLayout = new Reckoner.References.ParentReferenceXtraFrom.Save_Layout(SaveTemplate);
            this.EditLayout = new Reckoner.References.ParentReferenceXtraFrom.Edit_Layout(EditLayoutTemplate);
            this.PrintEntity = new Reckoner.References.ParentReferenceXtraFrom.Print_Ent(objGrid.PrintData);
            iReckMasterToolbar1.AddNew = new iReckoner.Masters.User_Controls.iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new iReckoner.Masters.User_Controls.iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // The Validation button runs the editor's AddValidations, so it only matters once the
            // editor is shown.
            iReckMasterToolbar1.Validation = new iReckoner.Masters.User_Controls.iReckMasterToolbar.ValidationDelegate(iReckUSCStageMaster1.AddValidations);
            objGrid.Dock = DockStyle.Fill;
            this.iReckUSCStageMaster1.menuid = MenuId;
            // The grid is the first view the user sees.
            this.panelMain.Controls.Add(this.objGrid);
        }

        #endregion

        #region SetPosition
        /// <summary>
        /// Clear only detaches the grid and does not dispose it, so BrowserClick can add the same
        /// grid instance again later.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                this.panelMain.Controls.Clear();
                
                this.iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Close.Visible = false;
                this.iReckMasterToolbar1.btn_Browser.Visible = true;
                this.Formflag = true;
                this.panelMain.Controls.Add(this.iReckUSCStageMaster1);
                // Runs after the editor is in the panel, so the editor is positioned on the record
                // at the grid's current _position.
                this.iReckUSCStageMaster1.SetPosition(objGrid._position);
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one shows ex.ToString(), which includes the
                // stack trace.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region BrowserClick

        /// <summary>
        /// Returns from editor mode to grid mode and reloads the grid with an empty argument to
        /// LoadGrid.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                this.panelMain.Controls.Clear();
                this.panelMain.Controls.Add(this.objGrid);
                // The wait form brackets LoadGrid; the catch closes it too, so a failed load does
                // not leave the splash screen open.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                this.objGrid.LoadGrid("");
                this.objGrid.Dock = DockStyle.Fill;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.btn_Browser.Visible = false;
                // The record-moving panel is shown only in grid mode; SetPosition and AddNew hide
                // it.
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region CloseThis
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
        #endregion

        #region SaveMaster
        /// <summary>
        /// Saves only when the editor is in the panel; in grid mode this does nothing.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (this.panelMain.Controls.Contains(iReckUSCStageMaster1))
                {
                    this.iReckUSCStageMaster1.SaveStageMasterUSC();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region AddNew

        /// <summary>
        /// Reuses the editor if it is already shown; otherwise it replaces the grid with the editor
        /// first. In both cases it calls AddNewValue to start a blank record.
        /// </summary>
        private void AddNew()
        {
            try
            {
                // The wait form opened here is closed after AddNewValue or in the catch, whichever
                // path runs.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Close.Visible = false;
                this.iReckMasterToolbar1.btn_Browser.Visible = true;
                this.Formflag = true;
                if (this.panelMain.Controls.Contains(iReckUSCStageMaster1))
                {
                    this.iReckUSCStageMaster1.AddNewValue();
                }
                else
                {
                    this.panelMain.Controls.Clear();
                    this.panelMain.Controls.Add(this.iReckUSCStageMaster1);
                    this.iReckUSCStageMaster1.AddNewValue();
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Reload

        /// <summary>
        /// Backs both the toolbar Cancel and the base form's reset. In the editor it calls
        /// CancelThis, in the grid it reloads, and if the panel holds neither it does nothing.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (this.panelMain.Controls.Contains(iReckUSCStageMaster1))
                {
                    this.iReckUSCStageMaster1.CancelThis();
                }
                else if (this.panelMain.Controls.Contains(objGrid))
                {
                    this.objGrid.LoadGrid("");
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region SetLayoutCtrl

        /// <summary>
        /// Registering MasterDesigner makes the layout control create that form type for
        /// customization, which is what EditLayoutTemplate casts CustomizationForm to. The toolbar
        /// receives the same control.
        /// </summary>
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;
                LayoutControl.RegisterUserCustomizationForm(typeof(iReckoner.Masters.DesignerForm.MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region LoadTemplate

        internal void LoadTemplate()
        {
            try
            {
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region SaveTemplate

        /// <summary>
        /// In editor mode the toolbar saves the editor layout. In grid mode gridView1's layout is
        /// saved to XML under the current company, unit and the "Stage" entity name. Only the grid
        /// branch shows a confirmation here.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (this.panelMain.Controls.Contains(iReckUSCStageMaster1))
                {
                    this.iReckMasterToolbar1.Savelayout();
                }
                else
                {
                    Current.SaveGridLayoutToXml(objGrid.gridView1, Current.CompId, Current.UnitId, objGrid.EntityName, "Grid", "I", "Mas"
                        , Current.LayoutType.Normal);
                    DevExpress.XtraEditors.XtraMessageBox.Show("Template Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region EditLayoutTemplate

        /// <summary>
        /// Acts only when the editor is shown; in grid mode there is no layout to customize.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {

                if (this.panelMain.Controls.Contains(iReckUSCStageMaster1))
                {
                    this.LayoutControl.ShowCustomizationForm();
                    // If the customization form is not a MasterDesigner (SetLayoutCtrl not
                    // called), this cast throws InvalidCastException, which the catch below
                    // reports.
                    DesignerObj = (iReckoner.Masters.DesignerForm.MasterDesigner)this.LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = this.LayoutControl;
                    // LayOutControl is assigned before LoadDesigner so the designer loads from
                    // this form's layout control.
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Equal minimum and maximum sizes fix the designer at 781 by 747 pixels.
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
