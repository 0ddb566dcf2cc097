/*
 * Runs an account master screen whose single main panel switches between a browser grid of
 * accounts and the account entry control, with a toolbar panel docked above. The two-argument
 * constructor builds the grid, binds the toolbar and base-form delegates to the private handlers,
 * and shows the grid first. The control currently inside panelMain serves as the screen's mode.
 * The save, cancel, template-saving and layout-editing handlers check it with Contains and act on
 * either the editor or the grid. Formflag is set true in editor mode and false in browser mode.
 * Layout editing depends on SetLayoutCtrl having stored a LayoutControl beforehand.
 */
#region "namespace"
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Reckoner.References;
using iReckoner.Masters.DesignerForm;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Controls;
#endregion

namespace iReckoner.Masters.Account_Master
{
    public class AccountMasterFrm : Reckoner.References.ParentReferenceXtraFrom
    {
        /// <summary>
        /// Browser grid. It is created only by the two-argument constructor, so it stays null on a
        /// form built with the parameterless one.
        /// </summary>
        iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Set by SetLayoutCtrl and read by EditLayoutTemplate. It is null until SetLayoutCtrl
        /// runs.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        /// <summary>
        /// Holds the customization form cast from LayoutControl.CustomizationForm the last time
        /// EditLayoutTemplate opened it.
        /// </summary>
        iReckoner.Masters.DesignerForm.MasterDesigner DesignerObj;
        private DevExpress.XtraEditors.PanelControl panelMain;
        /// <summary>
        /// Account entry control. InitializeComponent creates it but does not put it in panelMain,
        /// so the handlers swap it in on demand.
        /// </summary>
        private iReckUSCAccountMaster iReckUSCAccountMaster1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private iReckoner.Masters.User_Controls.iReckMasterToolbar iReckMasterToolbar1;
        private IContainer components = null;

        /// <summary>
        /// Builds only the designer layout. The grid and every delegate stay unset, so the
        /// mode-switching handlers need the two-argument constructor.
        /// </summary>
        public AccountMasterFrm()
        {
            InitializeComponent();
        }

        public AccountMasterFrm(String FormHeader,String MenuId)
        {
            // Must come first because the wiring below reads iReckMasterToolbar1 and
            // iReckUSCAccountMaster1, which InitializeComponent creates.
            InitializeComponent();
            this.Text = FormHeader;
            ///Browser Grid
            objGrid = new iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid();
            // SaveTemplate also passes this entity name as the key when it saves the grid layout.
            objGrid.EntityName = "Account";
            // Gives the grid a callback into SetPosition, which swaps in the editor and loads the
            // grid's current position into it.
            objGrid.SetPosition = new iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            //Account User Control Call
            this.modify_del = new Reckoner.References.ParentReferenceXtraFrom.Modify_Del(SetModify);

            iReckMasterToolbar1.Browser = new iReckoner.Masters.User_Controls.iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new iReckoner.Masters.User_Controls.iReckMasterToolbar.CloseDelegate(CloseThis);
            this.save = new Reckoner.References.ParentReferenceXtraFrom.Save(SaveMaster);
            this.close_del = new Reckoner.References.ParentReferenceXtraFrom.Close_Del(CloseThis);
            this.reset_del = new Reckoner.References.ParentReferenceXtraFrom.Reset_Del(Reload);
            this.Formflag = false;
            iReckMasterToolbar1.AddNew = new iReckoner.Masters.User_Controls.iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new iReckoner.Masters.User_Controls.iReckMasterToolbar.CancelDelegate(Reload);
            this.iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Export and print are bound to the grid's own methods once, whichever control
            // panelMain is showing.
            this.ExportDocument = new Reckoner.References.ParentReferenceXtraFrom.Export_Document(objGrid.ExportDocument);
            this.iReckMasterToolbar1.btn_Validation.Visible = false;
            this.iReckMasterToolbar1.btn_Cancel.Visible = false;
            this.iReckMasterToolbar1.btn_Close.Visible = false;
            this.iReckMasterToolbar1.btn_Save.Visible = false;
            this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            this.SaveLayout = new Reckoner.References.ParentReferenceXtraFrom.Save_Layout(SaveTemplate);
            this.EditLayout = new Reckoner.References.ParentReferenceXtraFrom.Edit_Layout(EditLayoutTemplate);
            PrintEntity = new Reckoner.References.ParentReferenceXtraFrom.Print_Ent(objGrid.PrintData);

            //Account User Control call
            iReckMasterToolbar1.Save = new iReckoner.Masters.User_Controls.iReckMasterToolbar.SaveDelegate(SaveAccount);
            iReckMasterToolbar1.AddNew = new iReckoner.Masters.User_Controls.iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new iReckoner.Masters.User_Controls.iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // The Validation button runs the editor's AddValidations, even while the grid is the
            // visible control.
            iReckMasterToolbar1.Validation = new iReckoner.Masters.User_Controls.iReckMasterToolbar.ValidationDelegate(iReckUSCAccountMaster1.AddValidations);
            objGrid.Dock = DockStyle.Fill;
            // Forwards the menu id received by the form to the editor.
            this.iReckUSCAccountMaster1.menuid = MenuId;
            // The grid is the initial view. The editor is added only by an edit, modify or add-new
            // action.
            panelMain.Controls.Add(objGrid);


        }
        //Shortcut Access
        public void SetModify()
        {
            // Does nothing unless the grid has a current position. A null _position, or one that
            // converts to an empty string, leaves the screen unchanged.
            if (objGrid._position != null && !string.IsNullOrEmpty(Convert.ToString(objGrid._position)))
            {
                SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = true;
                iReckMasterToolbar1.Validation = new iReckoner.Masters.User_Controls.iReckMasterToolbar.ValidationDelegate(iReckUSCAccountMaster1.AddValidations);
                iReckMasterToolbar1.btn_Cancel.Visible = false;

                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                // True marks editor mode. BrowserClick resets it to false.
                this.Formflag = true;
                // Rebinds the base-form save shortcut to SaveMaster, which saves only while the
                // editor is in panelMain.
                this.save = new Reckoner.References.ParentReferenceXtraFrom.Save(SaveMaster);
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;

                iReckMasterToolbar1.btn_Download_User.Visible = false;
                iReckMasterToolbar1.btn_Upload.Visible = false;

                if (panelMain.Controls.Contains(iReckUSCAccountMaster1))
                {
                    iReckUSCAccountMaster1.SetPosition(objGrid._position);
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUSCAccountMaster1);
                    // The grid's first table is copied into the shared Current.DtGridData before
                    // the editor is positioned. DataTable.Copy produces a separate table, so later
                    // grid reloads do not change it.
                    Current.DtGridData = objGrid.ds_ShowBrowserData.Tables[0].Copy();
                    iReckUSCAccountMaster1.SetPosition(objGrid._position);
                    // Re-enables the editor's layout group after the editor is swapped in.
                    iReckUSCAccountMaster1.layoutControlGroup1.Enabled = true;
                }
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                SplashScreenManager.CloseForm();

            }
        }
        //Editing USC or Browser current position data and show in USC
        private void SetPosition()
        {
            try
            {

                // Shows the splash only while the panels and toolbar are rearranged. It is closed
                // before the positioning work, which then runs under a wait cursor instead.
                SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
                panelMain.Controls.Add(iReckUSCAccountMaster1);

                Cursor currentCursor = Cursor.Current;
                WaitCursor objWait = null;
                SplashScreenManager.CloseForm();
                try
                {
                    // Wait cursor over the parent form while the editor loads the record at the
                    // grid position. The saved cursor is restored afterwards.
                    objWait = new WaitCursor(this.ParentForm);
                    Cursor.Current = Cursors.WaitCursor;
                    iReckUSCAccountMaster1.SetPosition(objGrid._position);
                    objWait.EndProgress();
                    Cursor.Current = currentCursor;
                }
                catch (Exception ex)
                {
                    // If loading the record fails, the message is shown and the hosting form is
                    // closed rather than left with a half-loaded editor.
                    XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.FindForm().Close();
                }
            }
            catch (Exception ex)
            {
                // Failures outside the inner load show the full exception text, not only the
                // message.
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //Show Browser
        private void BrowserClick()
        {
            try
            {
                SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                // The grid is reloaded with an empty argument each time the user returns to the
                // browser.
                objGrid.LoadGrid("");
                objGrid.Dock = DockStyle.Fill;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                // The Browser button is hidden because the grid is already the visible view. The
                // edit and add-new paths show it again.
                iReckMasterToolbar1.btn_Browser.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = false;
                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                // Closes the splash before showing the error so it does not stay open after a
                // failure.
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //Close Fom
        private void CloseThis()
        {
            try
            {
                // Bound to both the toolbar Close button and the base form's close shortcut.
                this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //Save Data
        private void SaveMaster()
        {
            try
            {
                // Saves only in editor mode. While the grid is shown, the call does nothing.
                if (panelMain.Controls.Contains(iReckUSCAccountMaster1))
                {
                    iReckUSCAccountMaster1.SaveAccountMasterUSC();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //AddNew Button Event
        private void AddNew()
        {
            try
            {
                // Reuses the editor if it is already in panelMain, otherwise swaps it in.
                // AddNewValue runs in both branches.
                SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.Formflag = true;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                if (panelMain.Controls.Contains(iReckUSCAccountMaster1))
                {
                    iReckUSCAccountMaster1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUSCAccountMaster1);
                    iReckUSCAccountMaster1.AddNewValue();
                }

                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }
        //Cancel Button Event
        private void Reload()
        {
            try
            {
                // Cancel depends on the mode. In the editor it runs CancelThis, in the browser it
                // reloads the grid, and with neither control present it does nothing.
                if (panelMain.Controls.Contains(iReckUSCAccountMaster1))
                {
                    iReckUSCAccountMaster1.CancelThis();
                }
                else if (panelMain.Controls.Contains(objGrid))
                {
                    objGrid.LoadGrid("");
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Template
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            // Stores the layout control and registers MasterDesigner as its customization form
            // type. EditLayoutTemplate relies on that registration when it casts CustomizationForm
            // to MasterDesigner.
            try
            {
                LayoutControl = Name;
                LayoutControl.RegisterUserCustomizationForm(typeof(iReckoner.Masters.DesignerForm.MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Load Template
        internal void LoadTemplate()
        {
            try
            {
                // Template loading is delegated to the toolbar.
                iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void SaveTemplate()
        {
            try
            {
                // In editor mode the toolbar saves the editor layout. Otherwise the grid view
                // layout is saved under the grid's entity name and a confirmation is shown.
                if (panelMain.Controls.Contains(iReckUSCAccountMaster1)) 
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
        //Account User Control Save Button Event
        private void SaveAccount()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUSCAccountMaster1))
                {
                    iReckUSCAccountMaster1.SaveAccountMasterUSC();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Edit Layout
        private void EditLayoutTemplate()
        {
            try
            {
                // Layout editing is offered only in editor mode. If SetLayoutCtrl was never
                // called, LayoutControl is null and the resulting exception is reported by the
                // catch below.
                if (panelMain.Controls.Contains(iReckUSCAccountMaster1))
                {
                    LayoutControl.ShowCustomizationForm();
                    DesignerObj = (iReckoner.Masters.DesignerForm.MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.TblName = "t_account_master";
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Equal minimum and maximum sizes fix the designer window at 781 by 747.
                    DesignerObj.MinimumSize = new Size(781, 747);
                    DesignerObj.MaximumSize = new Size(781, 747);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void iReckMasterToolbar1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the components container when disposing from managed code, then defers to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Windows Form Designer generated code"

        /// <summary>
        /// panelControl1 is added after panelMain, so it docks to the top first and panelMain fills
        /// the remaining 30-to-729 area below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.iReckUSCAccountMaster1 = new iReckUSCAccountMaster();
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
            this.panelMain.Size = new System.Drawing.Size(868, 699);
            this.panelMain.TabIndex = 3;
            // 
            // iReckUSCAccountMaster1
            // 
            this.iReckUSCAccountMaster1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckUSCAccountMaster1.Location = new System.Drawing.Point(2, 2);
            this.iReckUSCAccountMaster1.menuid = null;
            this.iReckUSCAccountMaster1.Name = "iReckUSCAccountMaster1";
            this.iReckUSCAccountMaster1.Size = new System.Drawing.Size(853, 698);
            this.iReckUSCAccountMaster1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.iReckMasterToolbar1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(868, 30);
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
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(864, 26);
            this.iReckMasterToolbar1.TabIndex = 0;
            this.iReckMasterToolbar1.Load += new System.EventHandler(this.iReckMasterToolbar1_Load);
            // 
            // AccountMasterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 729);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelControl1);
            this.Name = "AccountMasterFrm";
            this.Text = "AccountMasterFrm";
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
