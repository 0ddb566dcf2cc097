/*
 * Hosts two views in one panel: a browser grid of "Notification" records and a notification detail
 * control. Whichever of the two is currently inside panelMain decides what the shared save,
 * cancel, layout and export actions do. Toolbar buttons and the base form's delegates both route
 * into the same handlers. Formflag is set true while the detail control is showing and false in
 * grid view. The grid's SetPosition callback is how a chosen grid record moves the form into the
 * detail view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

using Reckoner;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.Customization;
using DevExpress;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;



namespace iReckoner.Masters.Notification
{
    public partial class iReckNotificationFrm : Reckoner.References.ParentReferenceXtraFrom
    {
        /// <summary>
        /// Builds only the designer layout: objGrid stays unassigned and no toolbar or base-form
        /// delegates are wired.
        /// </summary>
        public iReckNotificationFrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Creates the grid, wires every callback and starts in grid view; objGrid must exist
        /// before the export and print delegates below bind to its methods.
        /// </summary>
        public iReckNotificationFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            objGrid = new User_Controls.iReckUscCommonBrowserGrid();

            objGrid.EntityName = "Notification";
            // The grid invokes this callback to hand control to the detail view, which then reads
            // objGrid._position.
            objGrid.SetPosition = new Masters.User_Controls.iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);


            this.iReckMasterToolbar1.Browser = new User_Controls.iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new Masters.User_Controls.iReckMasterToolbar.CloseDelegate(CloseThis);
            this.iReckMasterToolbar1.Save = new User_Controls.iReckMasterToolbar.SaveDelegate(SaveMaster);
            // Base-form save, close and reset are bound to the same handlers as the toolbar
            // buttons, so both entry points act on whichever view is current.
            this.save = new Reckoner.References.ParentReferenceXtraFrom.Save(this.SaveMaster);
            this.close_del = new Reckoner.References.ParentReferenceXtraFrom.Close_Del(this.CloseThis);
            this.reset_del = new Reckoner.References.ParentReferenceXtraFrom.Reset_Del(this.Reload);
            Formflag = false;

            this.iReckMasterToolbar1.AddNew = new Masters.User_Controls.iReckMasterToolbar.AddNewDelegate(this.AddNew);
            this.iReckMasterToolbar1.Cancel = new User_Controls.iReckMasterToolbar.CancelDelegate(this.Reload);
            this.iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;

            // Export and print always go through the grid, even while the detail control is
            // showing.
            this.ExportDocument = new Reckoner.References.ParentReferenceXtraFrom.Export_Document(objGrid.ExportDocument);
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            this.Formflag = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            SaveLayout = new Reckoner.References.ParentReferenceXtraFrom.Save_Layout(this.SaveTemplate);

            EditLayout = new Reckoner.References.ParentReferenceXtraFrom.Edit_Layout(this.EditLayoutTemplate);

            this.PrintEntity = new Reckoner.References.ParentReferenceXtraFrom.Print_Ent(this.objGrid.PrintData);

            this.iReckMasterToolbar1.AddNew = new Masters.User_Controls.iReckMasterToolbar.AddNewDelegate(this.AddNew);
            this.iReckMasterToolbar1.Cancel = new User_Controls.iReckMasterToolbar.CancelDelegate(this.Reload);
            this.iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // The Validation button calls the detail control directly, bypassing this form.
            this.iReckMasterToolbar1.Validation = new Masters.User_Controls.iReckMasterToolbar.ValidationDelegate(this.iReckUSCStageMaster1.AddValidations);

            objGrid.Dock = DockStyle.Fill;

            // The menu id is handed to the detail control once here, not re-sent on each view
            // switch.
            iReckUSCStageMaster1.menuid = MenuId;

            // Only the grid is placed in the panel at start; its data is loaded by BrowserClick or
            // Reload.
            this.panelMain.Controls.Add(objGrid);
        }

        /// <summary>
        /// Swaps the grid out for the detail control and positions the control on the grid's
        /// current record; the control is added before SetPosition runs. Errors show the full
        /// exception text, not just the message.
        /// </summary>
        void SetPosition()
        {
            try
            {

                // Clear removes the grid from the panel without disposing it, so the same objGrid
                // instance is reused when BrowserClick switches back.
                this.panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
                this.panelMain.Controls.Add(iReckUSCStageMaster1);
                iReckUSCStageMaster1.SetPosition(objGrid._position);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns to grid view and reloads it with an empty argument behind a wait form.
        /// </summary>
        void BrowserClick()
        {
            try
            {
                this.panelMain.Controls.Clear();
                this.panelMain.Controls.Add(objGrid);

                SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                objGrid.LoadGrid("");
                objGrid.Dock = DockStyle.Fill;
                SplashScreenManager.CloseForm();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                // Cancel is shown here and then hidden again two lines below, so it ends up hidden
                // in grid view.
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = false;
            }
            catch (Exception ex)
            {
                // Closes the wait form so it does not stay open after LoadGrid throws.
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        void CloseThis()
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
        /// Saves only while the detail control is in the panel; in grid view the call does nothing.
        /// </summary>
        void SaveMaster()
        {
            try
            {
                if (this.panelMain.Controls.Contains(iReckUSCStageMaster1))
                {
                    iReckUSCStageMaster1.SaveStageMasterUSC();
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Puts the detail control into the panel if it is not already there, then starts a new
        /// record in it.
        /// </summary>
        void AddNew()
        {
            try
            {
                SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
                // If the control is already showing, the panel is left untouched and the existing
                // control starts a new record in place.
                if (this.panelMain.Controls.Contains(iReckUSCStageMaster1))
                {
                    iReckUSCStageMaster1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUSCStageMaster1);
                    iReckUSCStageMaster1.AddNewValue();
                }
                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                // Closes the wait form on failure so it does not remain on screen.
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Acts as both Cancel and reset: in detail view it discards edits through the control, in
        /// grid view it reloads the grid, and with neither present it does nothing.
        /// </summary>
        void Reload()
        {
            try
            {
                if (this.panelMain.Controls.Contains(iReckUSCStageMaster1))
                {
                    iReckUSCStageMaster1.CancelThis();
                }
                else if (this.panelMain.Controls.Contains(objGrid))
                {
                    objGrid.LoadGrid("");
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stores the layout control and registers MasterDesigner as its customization form type.
        /// EditLayoutTemplate depends on this call: without it LayoutControl is null, and the
        /// resulting exception is caught and shown as a message.
        /// </summary>
        internal void SetLayoutCtrl(LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;

                LayoutControl.RegisterUserCustomizationForm(typeof(iReckoner.Masters.DesignerForm.MasterDesigner));

                this.iReckMasterToolbar1.SetLayoutCtrl(Name);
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
        /// In detail view the layout is saved through the toolbar. Otherwise the grid view's layout
        /// is written as XML, keyed by the current company, unit and the grid's entity name,
        /// "Notification".
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (this.panelMain.Controls.Contains(iReckUSCStageMaster1))
                    this.iReckMasterToolbar1.Savelayout();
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
        /// Opens the layout designer only in detail view. The cast holds because SetLayoutCtrl
        /// registered MasterDesigner as the customization form type.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {
                if (this.panelMain.Controls.Contains(iReckUSCStageMaster1))
                {
                    LayoutControl.ShowCustomizationForm();
                    DesignerObj = (iReckoner.Masters.DesignerForm.MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Setting equal minimum and maximum sizes fixes the designer at 781 by 747.
                    DesignerObj.MinimumSize = new Size(781, 747);
                    DesignerObj.MaximumSize = new Size(781, 747);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
