/*
 * Hosts the shift master screen by swapping the panel below the toolbar between a browser grid of
 * shift records and the shift entry control. The constructor wires the toolbar buttons and the
 * inherited save, close, reset, export, print and layout hooks to this form's methods, then starts
 * with the grid showing. Picking a record in the grid calls back into SetPosition, which swaps in
 * the entry control at that record; Browser swaps the grid back and reloads it. Whichever control
 * panelMain holds at the moment decides what Save, Cancel, AddNew and the layout methods act on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Reckoner.References;
using iReckoner.Masters.User_Controls;
using iReckoner.Masters.DesignerForm;
using DevExpress.XtraSplashScreen;
using System.Management;
using DevExpress.Printing;
namespace iReckoner.Masters.Shift_Master
{
    /// Purpose           : To Manage the shift master.
    public partial class iReckShiftMasterFrm : ParentReferenceXtraFrom
    {
        #region Initilization
        /// <summary>
        /// Created only by the two-argument constructor; the parameterless constructor leaves it
        /// null and wires none of the delegates.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Assigned by SetLayoutCtrl and used by EditLayoutTemplate, so SetLayoutCtrl has to run
        /// before any layout edit.
        /// </summary>
        internal LayoutControl LayoutControl;
        /// <summary>
        /// Holds the designer form opened by the most recent EditLayoutTemplate call.
        /// </summary>
        MasterDesigner DesignerObj;
        string FormHeadr = "";
        public iReckShiftMasterFrm()
        {
            // Builds only the designer controls, with no grid and no toolbar wiring.
            InitializeComponent();
        }
        public iReckShiftMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Shift";
            // The grid calls SetPosition back when a record is chosen, which is how the form moves
            // from browsing to the entry control.
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            // The inherited hooks point at the same methods as the toolbar buttons, so both routes
            // run the same save, close and reset code.
            save = SaveMaster;
            close_del = CloseThis;
            reset_del = Reload;
            iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            // Cancel reuses Reload, which either cancels the entry or refetches the grid,
            // depending on which one is showing.
            iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            ExportDocument = objGrid.ExportDocument;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            // Formflag stays false while the grid is showing; SetPosition and AddNew set it to
            // true when they swap in the entry control.
            Formflag = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            SaveLayout = SaveTemplate;
            EditLayout = EditLayoutTemplate;
            // Export and print both go through the grid, whichever control is on screen.
            PrintEntity = objGrid.PrintData;
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            iReckMasterToolbar1.Validation = iReckUscShiftMaster1.AddValidations;
            objGrid.Dock = DockStyle.Fill;
            iReckUscShiftMaster1.menuid = MenuId;
            // Only the grid goes into panelMain here; the entry control from the designer sits in
            // no panel until SetPosition or AddNew adds it, and the Contains checks below depend
            // on that.
            panelMain.Controls.Add(objGrid);
        }

        #endregion

        #region Form Load event

        private void iReckShiftMasterFrm_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Functions

        private void SetPosition()
        {
            try
            {
                // Clearing first keeps exactly one of the two controls in panelMain.
                panelMain.Controls.Clear();
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                panelMain.Controls.Add(iReckUscShiftMaster1);
                // Moves the entry control to the record that the grid's _position points at.
                iReckUscShiftMaster1.SetPosition(objGrid._position);
                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                // Closes the wait form before the error box, so it does not stay open after a
                // failure.
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BrowserClick()
        {
            try
            {
                // Swaps the grid back in before the wait form opens, so the grid is on screen
                // while it reloads.
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                // Refetches the grid with an empty argument every time the browser is opened.
                objGrid.LoadGrid("");
                SplashScreenManager.CloseForm();
                objGrid.Dock = DockStyle.Fill;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                // The record-moving panel shows only in grid mode; SetPosition and AddNew hide it
                // again.
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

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

        private void SaveMaster()
        {
            try
            {
                // In grid mode Save does nothing and shows no message.
                if (panelMain.Controls.Contains(iReckUscShiftMaster1))
                {
                    iReckUscShiftMaster1.SaveShiftMaster();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AddNew()
        {
            try
            {
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                // If the entry control is already showing, it is only reset for a new record;
                // otherwise it replaces the grid first.
                if (panelMain.Controls.Contains(iReckUscShiftMaster1))
                {
                    iReckUscShiftMaster1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUscShiftMaster1);
                    iReckUscShiftMaster1.AddNewValue();
                }
                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Reload()
        {
            try
            {
                // The entry control is checked first; if it is showing, its own cancel runs and
                // the grid is not reloaded.
                if (panelMain.Controls.Contains(iReckUscShiftMaster1))
                {
                    iReckUscShiftMaster1.CancelThis();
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
        internal void SetLayoutCtrl(LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;
                // Registering MasterDesigner makes LayoutControl.CustomizationForm an instance of
                // that type, and the cast in EditLayoutTemplate relies on this.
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
        internal void SaveTemplate()
        {
            try
            {
                // With the entry control showing, the toolbar saves its layout; with the grid
                // showing, the grid view layout is stored by company, unit and entity name
                // ("Shift").
                if (panelMain.Controls.Contains(iReckUscShiftMaster1))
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
        private void EditLayoutTemplate()
        {
            try
            {
                // Does nothing in grid mode, so only the entry control's layout can be edited.
                if (panelMain.Controls.Contains(iReckUscShiftMaster1))
                {
                    LayoutControl.ShowCustomizationForm();
                    // The cast holds only because SetLayoutCtrl registered MasterDesigner for this
                    // LayoutControl.
                    DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Setting the minimum and maximum to the same 781 by 747 size keeps the
                    // designer window from being resized.
                    DesignerObj.MinimumSize = new System.Drawing.Size(781, 747);
                    DesignerObj.MaximumSize = new System.Drawing.Size(781, 747);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

    }
}
