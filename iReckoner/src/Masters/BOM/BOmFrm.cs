/*
 * Hosts a bill-of-materials master screen that switches one panel between a browser grid (objGrid)
 * and the BOM1 editor. The constructor wires the toolbar buttons and the base form's save, close,
 * reset, export, print and layout delegates to methods here. Picking a record in the grid calls
 * back into SetPosition, which swaps in the editor at that record. Whether BOM1 is currently in
 * panelMain decides what Save, Save Layout and Edit Layout do. Formflag is true while the editor
 * is shown and false while browsing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Reckoner.References;
using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.BOM
{
    public partial class BOmFrm : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Browser grid listing BOM records; it is created only in the two-argument constructor, so
        /// the parameterless constructor leaves it and every delegate unset.
        /// </summary>
        private iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Assigned by SetLayoutCtrl; EditLayoutTemplate needs it set first, otherwise the null
        /// reference is caught and shown as an error.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        private iReckoner.Masters.DesignerForm.MasterDesigner DesignerObj;
        /// <summary>
        /// Editor control that InitializeComponent creates but does not place on the form; AddNew
        /// and SetPosition put it into panelMain.
        /// </summary>
        private BOM BOM1;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private iReckoner.Masters.User_Controls.iReckMasterToolbar iReckMasterToolbar1;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;

        public BOmFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts in browse mode: only objGrid is added to panelMain, and the Save, Cancel, Close
        /// and Validation buttons and the layout combo are hidden.
        /// </summary>
        public BOmFrm(string FormHeader,string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            this.objGrid = new iReckUscCommonBrowserGrid();
            this.objGrid.EntityName = "BOM";

            // The grid calls SetPosition when a record is chosen, which is how control passes from
            // browsing to editing.
            this.objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(this.SetPosition);
            this.iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            this.iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            this.iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            // These base-form delegates let the hosting shell trigger save, close and reset on
            // this form, with reset mapped to Reload.
            save = new Save(SaveMaster);
            close_del = new Close_Del(CloseThis);
            reset_del = new Reset_Del(Reload);
           
            this.iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            this.iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;

            // Export is bound to objGrid's method, so it acts on the browser grid even while the
            // editor is shown.
            this.ExportDocument = new Export_Document(this.objGrid.ExportDocument);// For exporting document

               
            
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            this.Formflag = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            this.SaveLayout = new Save_Layout(SaveTemplate);
            this.EditLayout = new Edit_Layout(EditLayoutTemplate);
            this.PrintEntity = new Print_Ent(this.objGrid.PrintData);//for printing
            this.iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            this.SaveLayout = new Save_Layout(SaveTemplate);
            this.EditLayout = new Edit_Layout(EditLayoutTemplate);
            this.objGrid.Dock = DockStyle.Fill;
            // The menu id is handed on to the editor; this form does not use it otherwise.
            BOM1.menuid = MenuId;
            panelMain.Controls.Add(objGrid);
            
        }

        private void Reload()
        {
           
        }

        /// <summary>
        /// Switches back to the browser. It replaces whatever panelMain holds with objGrid, reloads
        /// the grid behind a wait form with an empty argument, and sets the toolbar to browse state
        /// with record moving shown.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                // The catch closes the wait form again, so a failing LoadGrid does not leave it
                // open.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
                objGrid.LoadGrid("");
                objGrid.Dock = DockStyle.Fill;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves only while the editor is on screen; in browse mode the call does nothing.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (panelMain.Controls.Contains(BOM1))
                {
                    BOM1.SaveBom();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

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
        /// Opens a blank BOM entry. If the editor is already showing, only its values are reset;
        /// otherwise the browser is removed and the editor is added first. The toolbar is set to
        /// edit state and Formflag to true.
        /// </summary>
        private void AddNew()
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
                BOM1.Dock = DockStyle.Fill;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                // Contains checks only the direct children of panelMain, which is where AddNew and
                // SetPosition put BOM1.
                if (panelMain.Controls.Contains(BOM1))
                {
                    BOM1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(BOM1);
                    BOM1.Dock = DockStyle.Fill;
                    BOM1.AddNewValue();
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
        /// Called by objGrid after a record is picked: it replaces the grid with the editor and
        /// loads the record at objGrid._position. Errors here show the full exception text rather
        /// than only the message.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                this.panelMain.Controls.Clear();
                this.Dock = System.Windows.Forms.DockStyle.Fill;
                this.BOM1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.iReckMasterToolbar1.btn_Validation.Visible = true;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
                this.iReckMasterToolbar1.btn_Save.Visible = false;
                this.panelMain.Controls.Add(BOM1);
                BOM1.SetPosition(objGrid._position);
                BOM1.Dock = System.Windows.Forms.DockStyle.Fill;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Errors from the toolbar's template load are shown to the user, not rethrown.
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
        /// Stores the editor's layout control and registers MasterDesigner as its customization
        /// form type, which lets EditLayoutTemplate cast CustomizationForm to MasterDesigner. The
        /// toolbar receives the same control.
        /// </summary>
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                this.LayoutControl = Name;
                this.LayoutControl.RegisterUserCustomizationForm(typeof(iReckoner.Masters.DesignerForm.MasterDesigner));
                this.iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// With the editor shown, the toolbar saves the form layout. Otherwise the browser grid's
        /// column layout is saved under the current company, unit and entity name, and a
        /// confirmation is shown.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(BOM1))
                    this.iReckMasterToolbar1.Savelayout();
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
        /// Acts only while the editor is shown; in browse mode nothing happens.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(BOM1))
                {
                    this.LayoutControl.ShowCustomizationForm();
                    // The cast relies on the type registered in SetLayoutCtrl.
                    this.DesignerObj = (iReckoner.Masters.DesignerForm.MasterDesigner)this.LayoutControl.CustomizationForm;
                    this.DesignerObj.LayOutControl = LayoutControl;
                    this.DesignerObj.LoadDesigner();
                    this.DesignerObj.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    // Equal minimum and maximum sizes fix the designer window at 781 by 747.
                    this.DesignerObj.MinimumSize = new System.Drawing.Size(781, 747);
                    this.DesignerObj.MaximumSize = new System.Drawing.Size(781, 747);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
