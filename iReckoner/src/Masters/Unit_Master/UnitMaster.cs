/*
 * A form for "Unit" records that swaps one content panel, panelMain, between a browser grid, a
 * read-only UnitView of the selected record and a reusable editor control, and resets the toolbar
 * buttons for each mode. The constructor routes the toolbar and inherited base-class delegates
 * (save, close, modify, export, print, layout) to the private methods below, then shows the grid.
 * Whatever control sits in panelMain decides what Save, Cancel, SaveTemplate and
 * EditLayoutTemplate act on. Formflag is set false when the grid is shown and true in the view and
 * editor modes. Mode switches show a WaitForm1 splash and close it when done or on error.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using iReckoner.Masters.User_Controls;
using Reckoner.References;
using iReckoner.Masters.DesignerForm;
using DevExpress.XtraLayout;
namespace iReckoner.Masters.Unit_Master
{
    public class UnitMaster : ParentReferenceXtraFrom
    {
        #region DECLARATION
        /// <summary>
        /// Created only by the two-argument constructor; with the parameterless constructor it
        /// stays null and no toolbar or base delegates are wired.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Assigned only by SetLayoutCtrl; EditLayoutTemplate dereferences it, so SetLayoutCtrl
        /// must run before layout editing in editor mode, otherwise the resulting exception is
        /// caught and shown as a message.
        /// </summary>
        internal LayoutControl LayoutControl;
        MasterDesigner DesignerObj;
        /// <summary>
        /// Editor control built once in InitializeComponent and then moved in and out of panelMain
        /// rather than recreated, so its state carries over between AddNew and SetModify.
        /// </summary>
        private ireckUSC_UnitMaster ireckUSC_UserMaster1;
        private PanelControl panelMain;
        private PanelControl panelControl1;
        private iReckMasterToolbar iReckMasterToolbar1;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region CONSTRUCTOR
        /// <summary>
        /// Constructor
        /// </summary>
        public UnitMaster()
        {
            InitializeComponent();
        }
        /// <summary>
        /// FormHeader becomes both the window title and the toolbar header text; MenuId is handed
        /// to the editor control.
        /// </summary>
        public UnitMaster(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            objGrid = new iReckUscCommonBrowserGrid();
            this.objGrid.EntityName = "Unit";
            // The grid calls back through this delegate, and SetPosition then reads
            // objGrid._position to build the record view.
            this.objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(this.SetPosition);
            this.iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            this.iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            this.iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(this.SaveMaster);
            // These base-class delegates let the inherited save, close and modify actions reach
            // this form's own methods.
            this.save = new ParentReferenceXtraFrom.Save(this.SaveMaster);
            this.close_del = new ParentReferenceXtraFrom.Close_Del(this.CloseThis);
            modify_del = new ParentReferenceXtraFrom.Modify_Del(SetModify);
            this.iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            this.iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            // Export and, below, printing are bound straight to the grid's methods, so they use
            // the grid whichever control is displayed.
            ExportDocument = new Reckoner.References.ParentReferenceXtraFrom.Export_Document(objGrid.ExportDocument);
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Download_User.Visible = false;
            iReckMasterToolbar1.download = new iReckMasterToolbar.Download(DownloadUser);


            iReckMasterToolbar1.btn_AddNew.Visible = true;
            iReckMasterToolbar1.btn_Browser.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            // False marks grid mode; the view and editor modes set it to true.
            Formflag = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            SaveLayout = new ParentReferenceXtraFrom.Save_Layout(SaveTemplate);
            EditLayout = new ParentReferenceXtraFrom.Edit_Layout(EditLayoutTemplate);
            PrintEntity = new Reckoner.References.ParentReferenceXtraFrom.Print_Ent(objGrid.PrintData);
            this.iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            this.iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            objGrid.Dock = DockStyle.Fill;
            // Must follow InitializeComponent, which sets menuid to null.
            ireckUSC_UserMaster1.menuid = MenuId;
            // The grid is the only control added here, so the form opens in grid mode.
            panelMain.Controls.Add(objGrid);
        }
        #endregion
        #region MENUS
        /// <summary>
        /// Replaces the panel contents with a new UnitView built from the grid's current position;
        /// a fresh view is created on every call. Controls.Clear removes the grid without disposing
        /// it, so BrowserClick can add the same grid back later.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_AddNew.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Download_User.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                iReckoner.EntityView.UnitView usc = new iReckoner.EntityView.UnitView(objGrid._position);
                usc.Dock = System.Windows.Forms.DockStyle.Fill;
                panelMain.Controls.Add(usc);
                usc.Dock = System.Windows.Forms.DockStyle.Fill;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                // Passing false keeps CloseForm from throwing again if the splash is not open when
                // the error happens.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                // Shows the full exception text, including the stack trace, unlike the other
                // handlers, which show only the message.
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// modify
        /// </summary>
        private void SetModify()
        {
            // Does nothing unless the grid has a current position whose string form is non-empty;
            // for example, a null position or one that converts to "" leaves the screen unchanged.
            if (objGrid._position != null && !string.IsNullOrEmpty(Convert.ToString(objGrid._position)))
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = true;
                // Rebinds the toolbar's Validation action to the editor's AddValidations each time
                // a record is opened for editing.
                iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(ireckUSC_UserMaster1.AddValidations);
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;

                Formflag = true;
                save = SaveMaster;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Download_User.Visible = false;
                iReckMasterToolbar1.btn_Upload.Visible = false;
                // If the editor is already showing, it only moves to the new position; otherwise
                // it swaps the editor in and first snapshots the grid data.
                if (panelMain.Controls.Contains(ireckUSC_UserMaster1))
                {
                    this.ireckUSC_UserMaster1.SetPosition(this.objGrid._position);
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(ireckUSC_UserMaster1);
                    // Copy gives Current.DtGridData its own table, so later changes to it do not
                    // touch the grid's dataset; this requires ds_ShowBrowserData to hold at least
                    // one table. The snapshot is refreshed only when coming from another mode.
                    Current.DtGridData = objGrid.ds_ShowBrowserData.Tables[0].Copy();
                    this.ireckUSC_UserMaster1.SetPosition(this.objGrid._position);
                }
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
        }
        #endregion
        #region CUSTOM FUNCTIONS FOR TOOLBAR
        /// <summary>
        /// Browser function call
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
                objGrid.LoadGrid("");
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                objGrid.Dock = DockStyle.Fill;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                iReckMasterToolbar1.btn_Download_User.Visible = true;

                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                Formflag = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// This function is to close the current form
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
        /// This function is to save master
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                // Save only acts in editor mode; when the grid or UnitView is displayed, it does
                // nothing.
                if (panelMain.Controls.Contains(ireckUSC_UserMaster1))
                {
                    ireckUSC_UserMaster1.SaveItemMasterUsc();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// This function is to add new
        /// </summary>
        private void AddNew()
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.btn_AddNew.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Download_User.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                Formflag = true;
                if (panelMain.Controls.Contains(ireckUSC_UserMaster1))
                {
                    ireckUSC_UserMaster1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(ireckUSC_UserMaster1);
                    ireckUSC_UserMaster1.AddNewValue();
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
        /// This function is to reload the screen
        /// </summary>
        private void Reload()
        {
            try
            {
                // Cancel depends on which control is displayed: the editor cancels its own changes
                // and the grid reloads; when a UnitView is shown, nothing happens.
                if (panelMain.Controls.Contains(ireckUSC_UserMaster1))
                {
                    ireckUSC_UserMaster1.CancelThis();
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
        #endregion
        #region LAYOUT
        /// <summary>
        /// This function is to set the layout control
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
        /// This function to load template from xml
        /// </summary>
        internal void LoadTemplate()
        {
            try
            {
                // Template loading is handled entirely by the toolbar.
                iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// function to save to template 
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                // In editor mode the toolbar saves the form layout; in grid or view mode the grid
                // view's layout is written to XML, keyed by company, unit and the grid's entity
                // name "Unit", and only that branch shows a success message.
                if (panelMain.Controls.Contains(ireckUSC_UserMaster1))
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
        /// Function to edit template
        /// </summary>
        private void EditLayoutTemplate()
        {

            try
            {
                // Layout editing is available only in editor mode; the customization form is shown
                // first and then configured.
                if (panelMain.Controls.Contains(ireckUSC_UserMaster1))
                {
                    LayoutControl.ShowCustomizationForm();
                    this.DesignerObj = (MasterDesigner)this.LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Setting the minimum and maximum to the same size, 781 by 747, stops the
                    // designer from being resized.
                    DesignerObj.MinimumSize = new Size(781, 747);
                    DesignerObj.MaximumSize = new Size(781, 747);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        public void DownloadUser()
        {
            try
            {
                if (Current.DtGridData.Rows.Count > 0)
                {
                    var DbColumns = Current.DtGridData.Columns;
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region DESIGNER
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases components only while disposing managed resources; base.Dispose then
            // disposes the form and the controls still on it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 30-pixel toolbar strip docked to the top and panelMain filling the rest.
        /// panelMain is added before the strip because WinForms docks the control added last first,
        /// so the top strip takes its space before Fill. The editor is constructed here but not
        /// placed in any container until AddNew or SetModify adds it.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.iReckMasterToolbar1 = new iReckoner.Masters.User_Controls.iReckMasterToolbar();
            this.ireckUSC_UserMaster1 = new ireckUSC_UnitMaster();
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
            // ireckUSC_UserMaster1
            // 
            this.ireckUSC_UserMaster1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ireckUSC_UserMaster1.Location = new System.Drawing.Point(0, 0);
            this.ireckUSC_UserMaster1.menuid = null;
            this.ireckUSC_UserMaster1.Name = "ireckUSC_UserMaster1";
            this.ireckUSC_UserMaster1.Size = new System.Drawing.Size(950, 721);
            this.ireckUSC_UserMaster1.TabIndex = 0;
            // 
            // UnitMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 644);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelControl1);
            this.Name = "UserMaster";
            this.Text = "UserMaster";
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
