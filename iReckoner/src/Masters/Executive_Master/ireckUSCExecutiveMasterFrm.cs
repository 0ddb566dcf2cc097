/*
 * Hosts the Executive master by swapping panelMain between two views: the browser grid objGrid and
 * the editor ireckUSC_ExecutiveMaster1. The constructor wires toolbar and base-class delegates to
 * the handlers here, and most handlers first check which view panelMain holds (Controls.Contains)
 * and act on that view. Formflag is set true whenever the editor is shown and false in browse
 * mode. The grid's SetPosition delegate points back to this form, so when the grid invokes it, the
 * editor replaces the grid and moves to objGrid._position.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Reckoner.References;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting.Native.ExportOptionsControllers;
using DevExpress.XtraLayout.Converter;
using DevExpress.XtraSplashScreen;
using iReckoner.EntityView;
using iReckoner.Masters.DesignerForm;
using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Executive_Master
{
    public partial class ireckUSCExecutiveMasterFrm : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Created only in the two-argument constructor. Browse, reload, grid template save, export
        /// and the modify path all use it.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Set by SetLayoutCtrl. EditLayoutTemplate reads it, so SetLayoutCtrl has to run before
        /// the layout is edited in editor view.
        /// </summary>
        internal LayoutControl LayoutControl;
        /// <summary>
        /// Holds the customization form that EditLayoutTemplate casts to MasterDesigner. The cast
        /// relies on SetLayoutCtrl having registered that type.
        /// </summary>
        MasterDesigner DesignerObj;
        public ireckUSCExecutiveMasterFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FormHeader becomes both the window text and the toolbar header, and MenuId is passed to
        /// the editor. The form opens in browse mode.
        /// </summary>
        public ireckUSCExecutiveMasterFrm(string FormHeader, string MenuId)
        {
            this.InitializeComponent();
            this.Text = FormHeader;
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Executive";
            // Gives the grid a way to call back into this form, so that SetPosition can swap in
            // the editor.
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            this.iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            this.iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            this.iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(this.SaveMaster);
            // These base-class delegates let the host trigger save, close, reset (mapped to
            // Reload) and modify on this form.
            save = new Reckoner.References.ParentReferenceXtraFrom.Save(SaveMaster);
            this.close_del = new Reckoner.References.ParentReferenceXtraFrom.Close_Del(CloseThis);
            this.reset_del = new Reckoner.References.ParentReferenceXtraFrom.Reset_Del(Reload);
            this.modify_del = new ParentReferenceXtraFrom.Modify_Del(SetModify);
            // Browse-mode toolbar state: no save, validation, cancel, close or layout combo, and
            // Formflag false.
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            this.Formflag = false;
            this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            this.iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(this.AddNew);
            this.iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(this.Reload);
            this.iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation goes straight to the editor's AddValidations, even while the grid is
            // showing.
            this.iReckMasterToolbar1.Validation = this.ireckUSC_ExecutiveMaster1.AddValidations;
            this.SaveLayout = new ParentReferenceXtraFrom.Save_Layout(SaveTemplate);
            // Export is always forwarded to the grid, whichever view panelMain holds.
            this.ExportDocument = new Reckoner.References.ParentReferenceXtraFrom.Export_Document(objGrid.ExportDocument);
            this.EditLayout = new Reckoner.References.ParentReferenceXtraFrom.Edit_Layout(EditLayoutTemplate);
            objGrid.Dock = DockStyle.Fill;
            this.ireckUSC_ExecutiveMaster1.menuid = MenuId;
            // Only the grid is placed in panelMain here. The editor is only added later, by
            // SetPosition, SetModify or AddNew.
            panelMain.Controls.Add(objGrid);
        }

        /// <summary>
        /// Switches to the editor at the grid's current position. It shows a wait form, clears
        /// panelMain, sets the editing toolbar state and Formflag true, then adds the editor and
        /// positions it.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;

                // The editor must be in panelMain before SaveMaster, Reload, SaveTemplate and
                // EditLayoutTemplate will act on it, because they test Controls.Contains.
                panelMain.Controls.Add(ireckUSC_ExecutiveMaster1);
                this.ireckUSC_ExecutiveMaster1.SetPosition(objGrid._position);
                SplashScreenManager.CloseForm();
            }
            catch (Exception er)
            {
                // Closes the wait form so it does not stay open after a failure. This handler
                // reports er.ToString() with the stack trace, where the others show only
                // er.Message.
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(er.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs only when the grid's _position is non-null and its string form is not empty. For a
        /// position that converts to "", nothing happens and no wait form is shown.
        /// </summary>
        private void SetModify()
        {
            if (objGrid._position != null && !String.IsNullOrEmpty(Convert.ToString(objGrid._position)))
            {
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                // Unlike SetPosition, this path also hides AddNew, download and upload and shows
                // the browser button.
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                this.iReckMasterToolbar1.Validation = this.ireckUSC_ExecutiveMaster1.AddValidations;
                iReckMasterToolbar1.btn_Download_User.Visible = false;
                iReckMasterToolbar1.btn_Upload.Visible = false;
                this.Formflag = true;
                // Re-points the base save delegate at SaveMaster before the editor is shown.
                this.save = new ParentReferenceXtraFrom.Save(SaveMaster);
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                if (panelMain.Controls.Contains(ireckUSC_ExecutiveMaster1))
                {
                    ireckUSC_ExecutiveMaster1.SetPosition(objGrid._position);
                }
                else
                {
                    panelMain.Controls.Clear();
                    // Copies the grid's first browser table into Current.DtGridData.
                    // DataTable.Copy makes a separate table, so later grid reloads do not change
                    // it.
                    Current.DtGridData = objGrid.ds_ShowBrowserData.Tables[0].Copy();
                    panelMain.Controls.Add(ireckUSC_ExecutiveMaster1);
                    ireckUSC_ExecutiveMaster1.SetPosition(objGrid._position);
                }
                SplashScreenManager.CloseForm();
            }
        }

        /// <summary>
        /// Returns to browse mode. The grid goes back into panelMain and is reloaded with an empty
        /// argument under a wait form. The toolbar then shows the record-moving panel, hides the
        /// editing buttons and clears Formflag.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                objGrid.LoadGrid("");
                SplashScreenManager.CloseForm();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = false;
            }
            catch (Exception er)
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(er.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void CloseThis()
        {
            try
            {
                // Exceptions raised while closing are shown to the user instead of propagating.
                this.Close();
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves only when the editor is showing, through SavePartyMasterUSC. In browse mode it
        /// does nothing.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSC_ExecutiveMaster1))
                {
                    ireckUSC_ExecutiveMaster1.SavePartyMasterUSC();
                }
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Opens a blank record. It reuses the editor if it is already in panelMain; otherwise it
        /// replaces the grid with the editor first, then calls AddNewValue.
        /// </summary>
        private void AddNew()
        {
            try
            {
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.Formflag = true;
                if (panelMain.Controls.Contains(ireckUSC_ExecutiveMaster1))
                {
                    ireckUSC_ExecutiveMaster1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(ireckUSC_ExecutiveMaster1);
                    ireckUSC_ExecutiveMaster1.AddNewValue();
                }
                SplashScreenManager.CloseForm();
            }
            catch (Exception er)
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(er.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Serves both the toolbar Cancel and the base reset. The editor cancels its changes and
        /// the grid reloads. If neither view is in panelMain, nothing happens.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSC_ExecutiveMaster1))
                {
                    ireckUSC_ExecutiveMaster1.CancelThis();
                }
                else if(panelMain.Controls.Contains(objGrid))
                {
                    objGrid.LoadGrid("");
                }
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void SetLayoutCtrl(LayoutControl Name)
        {
            try
            {
                this.LayoutControl = Name;
                // Registering MasterDesigner makes the layout control use that type for its
                // customization form. The cast in EditLayoutTemplate depends on this.
                this.LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void LoadTemplate()
        {
            try
            {
                iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Editor view saves through the toolbar's layout save. Any other state saves objGrid's
        /// view to XML for the current company and unit and the grid's entity name, and then
        /// confirms with a message.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSC_ExecutiveMaster1))
                iReckMasterToolbar1.Savelayout();
                else
                {
                    Current.SaveGridLayoutToXml(objGrid.gridView1, Current.CompId, Current.UnitId, objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
                    XtraMessageBox.Show("Template Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Acts only in editor view. ShowCustomizationForm has to come first, because
        /// CustomizationForm is then read and cast to MasterDesigner.
        /// </summary>
        void EditLayoutTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSC_ExecutiveMaster1))
                {
                    LayoutControl.ShowCustomizationForm();
                    this.DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    // The designer receives the layout control before LoadDesigner, so it loads
                    // against this form's layout.
                    DesignerObj.LayOutControl = this.LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Equal minimum and maximum sizes fix the designer at 781 by 747.
                    DesignerObj.MinimumSize = new Size(781, 747);
                    DesignerObj.MaximumSize = new Size(781, 747);
                }
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
