/*
 * Runs a master screen that swaps one fill-docked panel between a browser grid of "Test" records
 * and an iReckUscTestDefn editor, and connects the toolbar's and base form's delegates to local
 * handlers. The constructor starts in grid mode. Picking a row makes the grid call SetPosition,
 * which brings in the editor at that row. BrowserClick goes back to the grid and reloads it.
 * Whichever control is in panelMain decides what saving, cancelling, resetting and layout editing
 * do, and Formflag is true in editor mode and false in grid mode. Each handler after the
 * constructor catches its exceptions and shows them in a message box.
 */
using Reckoner.References;
using System;
using iReckoner.Masters.User_Controls;
using System.Windows.Forms;
using iReckoner.Masters.TestDefn;
using DevExpress.XtraLayout;
using iReckoner.Masters.DesignerForm;
using DevExpress.XtraEditors;



namespace iReckoner.Masters.TestDefn
{
    public partial class ItemTestMasterFrm : ParentReferenceXtraFrom
    {

        /// <summary>
        /// Created in the constructor, not by the designer; its SetPosition delegate is how the
        /// screen enters editor mode.
        /// </summary>
        private iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Stays null until SetLayoutCtrl runs, so EditLayoutTemplate in editor mode depends on
        /// that call coming first.
        /// </summary>
        internal LayoutControl LayoutControl;
        /// <summary>
        /// Holds the customization form from the most recent EditLayoutTemplate call.
        /// </summary>
        private MasterDesigner DesignerObj;
        public ItemTestMasterFrm(string FormHeader, string MenuId)
        {
            // Must run first, because the toolbar, panels and editor used below are created here.
            InitializeComponent();
            this.Text = FormHeader;
            objGrid = new iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid();

            // This entity name is also the key under which SaveTemplate stores the grid layout.
            objGrid.EntityName = "Test";
            objGrid.SetPosition = new iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);

            iReckMasterToolbar1.Browser = new User_Controls.iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new User_Controls.iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new User_Controls.iReckMasterToolbar.SaveDelegate(SaveMaster);
            // Lets the base form trigger the same save, close and reset actions as the toolbar;
            // reset and the toolbar's Cancel both go to Reload.
            base.save = new Save(SaveMaster);
            base.close_del = new Close_Del(CloseThis);
            base.reset_del = new Reset_Del(Reload);
            iReckMasterToolbar1.AddNew = new User_Controls.iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new User_Controls.iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Export and print are always forwarded to the grid, whichever control is on screen.
            this.ExportDocument = new Export_Document(objGrid.ExportDocument);

            // Sets up grid mode: the save, cancel, close, validation and layout-combo controls are
            // hidden and Formflag is false.
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            Formflag = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            this.SaveLayout = new Save_Layout(SaveTemplate);
            this.EditLayout = new Edit_Layout(EditLayoutTemplate);
            this.PrintEntity = new Print_Ent(objGrid.PrintData);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation is routed straight to the editor even while the grid is showing.
            iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(iReckUscTestDefn1.AddValidations);
            objGrid.Dock = DockStyle.Fill;
            iReckUscTestDefn1.menuid = MenuId;
            // Only the grid is added here; the editor enters panelMain later, through SetPosition
            // or AddNew.
            this.panelMain.Controls.Add(objGrid);
        }
        private void iReckonerDesignationMasterFrm_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Called back by the grid. It removes the grid and adds the editor, then moves the editor
        /// to the grid's current _position. Later lines overwrite earlier ones, so btn_Save and
        /// btn_Cancel end up hidden, btn_Validation visible and the record-moving panel hidden.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                panelMain.Controls.Clear();

                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                panelMain.Controls.Add(iReckUscTestDefn1);
                // Runs after the editor is added to the panel, so the positioned record is the one
                // displayed.
                iReckUscTestDefn1.SetPosition(objGrid._position);
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Returns to grid mode: the grid replaces the editor and is reloaded with an empty
        /// argument. The record-moving panel is shown again, and Cancel ends up hidden because the
        /// later line wins.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                objGrid.LoadGrid("");
                objGrid.Dock = DockStyle.Fill;


                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Closes the form for both the toolbar and the base form's close delegate.
        /// </summary>
        private void CloseThis()
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Saves only in editor mode; in grid mode it does nothing.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscTestDefn1))
                {
                    iReckUscTestDefn1.SaveDesignationMaster();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Puts the screen in editor mode for a new record. The editor is reused if it is already
        /// shown; otherwise it replaces the grid. AddNewValue runs in both branches.
        /// </summary>
        private void AddNew()
        {
            try
            {
                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                if (panelMain.Controls.Contains(iReckUscTestDefn1))
                {
                    iReckUscTestDefn1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUscTestDefn1);
                    iReckUscTestDefn1.AddNewValue();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Reset and cancel: the editor cancels its edits, the grid reloads, and if neither is in
        /// the panel nothing happens.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscTestDefn1))
                {
                    iReckUscTestDefn1.CancelThis();
                }
                else if (panelMain.Controls.Contains(objGrid))
                {
                    objGrid.LoadGrid("");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Registering MasterDesigner as the customization form type is what lets
        /// EditLayoutTemplate cast the form it opens. The same layout control is also given to the
        /// toolbar.
        /// </summary>
        internal void SetLayoutCtrl(LayoutControl Name)
        {
            try
            {
                this.LayoutControl = Name;
                this.LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));
                this.iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        internal void LoadTemplate()
        {
            try
            {
                // Loading the template is handled entirely by the toolbar.
                this.iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// In editor mode the toolbar saves the form layout. In grid mode the grid view layout is
        /// written to XML, keyed by company, unit, the "Test" entity name and fixed tags, and a
        /// success message follows.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscTestDefn1))
                    this.iReckMasterToolbar1.Savelayout();
                else
                {
                    Current.SaveGridLayoutToXml(this.objGrid.gridView1, Current.CompId, Current.UnitId, this.objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
                    XtraMessageBox.Show("Template Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Does anything only in editor mode, and needs SetLayoutCtrl to have set LayoutControl.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscTestDefn1))
                {
                    this.LayoutControl.ShowCustomizationForm();
                    // The explicit cast succeeds because SetLayoutCtrl registered MasterDesigner;
                    // any other form type would throw, and the catch below would report it.
                    DesignerObj = (MasterDesigner)this.LayoutControl.CustomizationForm;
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
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }
    }
}
