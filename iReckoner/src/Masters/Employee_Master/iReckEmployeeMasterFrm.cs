/*
 * Shows employee records in one form that switches its main panel between a browser grid, an
 * EmployeeView of the grid's current row, and the employee edit control. The constructor links the
 * toolbar buttons and the base form's delegates (save, close, reset, modify, export, print,
 * layout) to this form's methods, then puts the grid in the panel. Most handlers first check which
 * control panelMain holds and act on it: the edit control, the grid, or neither. Each switch also
 * sets toolbar button visibility and Formflag, which is false only while the grid is shown. The
 * layout designer needs SetLayoutCtrl to run before EditLayoutTemplate.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using iReckoner.EntityView;
using iReckoner.Masters.DesignerForm;
using iReckoner.Masters.User_Controls;
using Reckoner;
using Reckoner.References;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iReckoner.Masters.Employee_Master
{
    public partial class iReckEmployeeMasterFrm : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Browser grid built in the constructor and kept for the form's whole life; its _position
        /// value is the record the view and edit modes open.
        /// </summary>
        private iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Assigned only by SetLayoutCtrl; EditLayoutTemplate dereferences it, so it stays null
        /// until then.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        /// <summary>
        /// Holds the designer form from the latest EditLayoutTemplate call.
        /// </summary>
        private MasterDesigner DesignerObj;
        /// <summary>
        /// The designer creates iReckUscEmployeeMaster1 but adds it to no container, so the form
        /// opens in browser mode with only objGrid in panelMain.
        /// </summary>
        public iReckEmployeeMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            objGrid = new iReckUscCommonBrowserGrid();

            objGrid.EntityName = "Employee";
            // The grid calls this delegate to open a row, which swaps in a read-only EmployeeView
            // (see SetPosition below).
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            // These base-form delegates let the parent shell run save, close, reset and modify on
            // this form, next to the toolbar's own delegates.
            save = new ParentReferenceXtraFrom.Save(this.SaveMaster);
           close_del = new ParentReferenceXtraFrom.Close_Del(this.CloseThis);
           reset_del = new ParentReferenceXtraFrom.Reset_Del(this.Reload);
           modify_del = new ParentReferenceXtraFrom.Modify_Del(this.SetModify);
            iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            // Cancel and the base reset_del both go to Reload, whose effect depends on which
            // control panelMain holds.
            iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Export and print (below) are always passed to the grid, whatever panelMain is
            // showing.
            ExportDocument = new ParentReferenceXtraFrom.Export_Document(objGrid.ExportDocument);
            this.iReckMasterToolbar1.btn_Validation.Visible = false;
            this.iReckMasterToolbar1.btn_Cancel.Visible = false;
            this.iReckMasterToolbar1.btn_Close.Visible = false;
            this.Formflag = false;
            this.iReckMasterToolbar1.btn_Save.Visible = false;
            this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            this.SaveLayout = new ParentReferenceXtraFrom.Save_Layout(this.SaveTemplate);
            this.EditLayout = new ParentReferenceXtraFrom.Edit_Layout(this.EditLayoutTemplate);
            PrintEntity = new ParentReferenceXtraFrom.Print_Ent(this.objGrid.PrintData);

            this.iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation is bound to the edit control even while the grid is shown; SetModify
            // binds it again.
            iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(iReckUscEmployeeMaster1.AddValidations);
            objGrid.Dock = DockStyle.Fill;
            iReckUscEmployeeMaster1.menuid = MenuId;
            this.panelMain.Controls.Add(objGrid);
        }

        private void iReckEmployeeMasterFrm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Called back by objGrid. Replaces the panel content with a new EmployeeView for
        /// objGrid._position. The net toolbar state is Validation and layout combo shown, and Save,
        /// Cancel, Close and record moving hidden, because Save is switched on and then back off.
        /// </summary>
        private void SetPosition()
        {
                try
                {
                    this.panelMain.Controls.Clear();
                    this.iReckMasterToolbar1.btn_Save.Visible = true;
                    this.iReckMasterToolbar1.btn_Cancel.Visible = true;
                    this.iReckMasterToolbar1.btn_Validation.Visible = true;
                    this.iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                    this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                    EmployeeView usp =
                            new EmployeeView(objGrid._position);
                    usp.Dock = DockStyle.Fill;
                    this.panelMain.Controls.Add(usp);
                    usp.Dock = DockStyle.Fill;
                    this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                    this.iReckMasterToolbar1.btn_Close.Visible = false;
                    this.Formflag = true;
                    this.iReckMasterToolbar1.btn_Save.Visible = false;
                }
                catch (Exception ex)
                {
                        // Unlike the other handlers, this one shows the full exception text, stack
                        // trace included, and not only the message.
                        XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
        }

        /// <summary>
        /// Returns to browser mode. It puts the same objGrid instance back in the panel and reloads
        /// it with an empty string argument, so earlier grid state lives on in that object.
        /// </summary>
        internal void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                this.panelMain.Controls.Add(objGrid);
                objGrid.LoadGrid("");
                objGrid.Dock = DockStyle.Fill;

                this.iReckMasterToolbar1.btn_Save.Visible = false;
                this.iReckMasterToolbar1.btn_Validation.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = true;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = false;
                this.iReckMasterToolbar1.btn_Save.Visible = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Linked to both the toolbar Close and the base close_del.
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
        /// Saves only while the edit control is in the panel; in grid or EmployeeView mode this
        /// does nothing.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (this.panelMain.Controls.Contains(iReckUscEmployeeMaster1))
                {
                    iReckUscEmployeeMaster1.SaveEmployeeMaster();
                    
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Opens the grid's current record in the edit control. It does nothing when _position is
        /// null or converts to an empty string. It has no try/catch, so an exception thrown after
        /// ShowForm skips the CloseForm call at the end.
        /// </summary>
        private void SetModify()
        {
            if (objGrid._position != null && !string.IsNullOrEmpty(Convert.ToString(objGrid._position)))
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
                this.panelMain.Controls.Clear();
                this.iReckMasterToolbar1.btn_Save.Visible = false;
                this.iReckMasterToolbar1.btn_AddNew.Visible = true;
                iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(iReckUscEmployeeMaster1.AddValidations);
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Validation.Visible = false;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                this.iReckMasterToolbar1.btn_Close.Visible = false;
                this.iReckMasterToolbar1.btn_Browser.Visible = true;
                this.Formflag = true;
                save = new ParentReferenceXtraFrom.Save(this.SaveMaster);
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                this.iReckMasterToolbar1.btn_Download_User.Visible = false;
                this.iReckMasterToolbar1.btn_Upload.Visible = false;
                // The Clear above has just emptied the panel, so this Contains check is false here
                // and the else branch always runs.
                if (this.panelMain.Controls.Contains(iReckUscEmployeeMaster1))
                {
                    iReckUscEmployeeMaster1.SetPosition(objGrid._position);
                }
                else
                {
                    this.panelMain.Controls.Clear();
                    this.panelMain.Controls.Add(iReckUscEmployeeMaster1);
                    // Copies the first table of the grid's browser data set into
                    // Current.DtGridData before positioning, so the grid must have loaded that
                    // data set. The copy keeps later grid reloads from changing the edit control's
                    // data.
                    Current.DtGridData = objGrid.ds_ShowBrowserData.Tables[0].Copy();
                    iReckUscEmployeeMaster1.SetPosition(objGrid._position);
                }
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
        }

        /// <summary>
        /// Switches to the edit control and calls AddNewValue. The control is added only if it is
        /// not already in the panel, so an open edit session is reused and not rebuilt.
        /// </summary>
        private void AddNew()
        {
            try
            {
                this.iReckMasterToolbar1.btn_Save.Visible = true;
                this.iReckMasterToolbar1.btn_Validation.Visible = true;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
                this.iReckMasterToolbar1.btn_Save.Visible = false;
                if (this.panelMain.Controls.Contains(iReckUscEmployeeMaster1))
                {
                    iReckUscEmployeeMaster1.AddNewValue();
                }
                else
                {
                    this.panelMain.Controls.Clear();
                    this.panelMain.Controls.Add(iReckUscEmployeeMaster1);
                    iReckUscEmployeeMaster1.AddNewValue();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Edit mode runs the control's CancelThis, and browser mode reloads the grid. While
        /// EmployeeView is shown neither branch matches and nothing happens.
        /// </summary>
        internal void Reload()
        {

            try
            {
                if (this.panelMain.Controls.Contains(iReckUscEmployeeMaster1))
                {
                    iReckUscEmployeeMaster1.CancelThis();
                }
                else if (this.panelMain.Controls.Contains(objGrid))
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
        /// Registering MasterDesigner as the customization form type lets EditLayoutTemplate cast
        /// LayoutControl.CustomizationForm to MasterDesigner. The same control is also passed to
        /// the toolbar for its layout save and load.
        /// </summary>
        internal void SetLayoutCtrl(LayoutControl Name)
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
                iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// In edit mode the toolbar saves the form layout. Otherwise the grid view's layout is
        /// written to XML, keyed by company, unit and the grid's EntityName ("Employee"). The
        /// EmployeeView mode takes this else branch as well.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (this.panelMain.Controls.Contains(iReckUscEmployeeMaster1))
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
        /// Opens the layout designer only in edit mode, and it needs SetLayoutCtrl to have run
        /// first. Setting the same minimum and maximum size, 781 by 747, fixes the designer's size.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {
                if (this.panelMain.Controls.Contains(iReckUscEmployeeMaster1))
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

        /// <summary>
        /// Linked to the toolbar's Load event in InitializeComponent; with an empty body it adds
        /// nothing to the toolbar's loading.
        /// </summary>
        private void iReckMasterToolbar1_Load(object sender, EventArgs e)
        {

        }
    }
}
