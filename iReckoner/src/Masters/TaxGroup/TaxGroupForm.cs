/*
 * Hosts a tax group master screen in which a reusable browser grid and the iReckUscTaxGroup editor
 * take turns as the content of panelMain. The constructor wires toolbar buttons and inherited
 * hooks (save, close_del, reset_del, SaveLayout, EditLayout, ExportDocument, PrintEntity) to local
 * handlers. The grid is handed a SetPosition callback that swaps in the editor, and BrowserClick
 * swaps the grid back. SaveMaster, AddNew and Reload decide what to do by checking which control
 * panelMain currently holds. Formflag is set true whenever the editor is shown and false whenever
 * the grid is shown.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using iReckoner.Masters.User_Controls;
using iReckoner.Masters.DesignerForm;
using DevExpress.Tutorials;
using DevExpress.XtraLayout.Utils;
namespace iReckoner.Masters.TaxGroup
{
    public partial class TaxGroupForm : Reckoner.References.ParentReferenceXtraFrom
    {
        #region "Constructors"
        /// <summary>
        /// Kept in a field so the same grid instance is re-added after each swap. Controls.Clear
        /// only removes it from panelMain and does not dispose it.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid;
        public TaxGroupForm()
        {
            InitializeComponent();
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "TaxGroup";
            // Hands the grid a callback to SetPosition, which switches the panel to the editor for
            // the grid's current row.
            objGrid.SetPosition = SetPosition;
            iReckMasterToolbar1.Browser = BrowserClick;
            iReckMasterToolbar1.Close = CloseThis;
            iReckMasterToolbar1.Save = SaveMaster;
            // The inherited hooks point at the same handlers as the toolbar, so the base form's
            // save, close and reset actions do the same work as the toolbar buttons.
            save = SaveMaster;
            close_del = CloseThis;
            reset_del = Reload;
            iReckMasterToolbar1.AddNew = AddNew;
            iReckMasterToolbar1.Cancel = Reload;
            iReckMasterToolbar1.lbl_HeaderText.Text = "Tax Definition";
            // Export and print are bound to the grid itself, so they act on grid data even while
            // the editor is on screen.
            ExportDocument = objGrid.ExportDocument;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            Formflag = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            SaveLayout = SaveTemplate;
            EditLayout = EditLayoutTemplate;
            PrintEntity = objGrid.PrintData;
            iReckMasterToolbar1.AddNew = AddNew;
            iReckMasterToolbar1.Cancel = Reload;
            // Validation calls the editor's AddValidations directly, without checking which
            // control panelMain holds.
            iReckMasterToolbar1.Validation = iReckUscTaxGroup1.AddValidations;
            
            // The grid is the starting view. The editor is added to panelMain only by SetPosition
            // or AddNew.
            objGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMain.Controls.Add(objGrid);
        }
        private void TaxGroupForm_Load(object sender, EventArgs e)
        {
           
           
        }
        #endregion
        #region "Positions"
        /// <summary>
        /// Switches from the grid to the editor at the grid's _position. The wait form is closed at
        /// the end of the try. The catch calls CloseForm(false), so closing does not itself raise
        /// when no wait form is open. Errors are reported with the full ToString text.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                
                SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                panelMain.Controls.Clear();
                iReckUscTaxGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                panelMain.Controls.Add(iReckUscTaxGroup1);
                // Copy() gives Current.DtGridData its own copy of the grid's first table,
                // structure and rows, so later grid reloads do not change it. A dataset with no
                // tables makes Tables[0] throw, and the catch reports that.
                Current.DtGridData = objGrid.ds_ShowBrowserData.Tables[0].Copy();
                iReckUscTaxGroup1.SetPosition(objGrid._position);
                SplashScreenManager.CloseForm();
               
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(ex.ToString(), "iReckoner",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        #endregion
        #region "Navigation Tool Bar Events"
        /// <summary>
        /// Returns to the grid and reloads it through LoadGrid with an empty argument. It then
        /// shows the record-moving panel, hides validation and layout selection, and sets Formflag
        /// false.
        /// </summary>
        private void BrowserClick()
        {
            try
            {   SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                objGrid.LoadGrid("");
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = false;
                SplashScreenManager.CloseForm();

            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                  MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Close raises the form's closing events. Any exception from them is shown in a message
        /// box instead of escaping the toolbar call.
        /// </summary>
        private void CloseThis()
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                  MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Saving only happens while the editor is in panelMain. With the grid showing, the call
        /// does nothing.
        /// </summary>
        private void SaveMaster()
        {
            try
            {

                if (panelMain.Controls.Contains(iReckUscTaxGroup1))
                {
                    iReckUscTaxGroup1.SaveMaster();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Starts a blank record. An editor already on screen is reused; otherwise the grid is
        /// swapped out first. In both branches AddNewValue runs only after the editor is in
        /// panelMain.
        /// </summary>
        private void AddNew()
        {
            try
            {
                SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));

                if (panelMain.Controls.Contains(iReckUscTaxGroup1))
                {
                    iReckUscTaxGroup1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUscTaxGroup1);
                    iReckUscTaxGroup1.AddNewValue();
                }
                iReckMasterToolbar1.btn_Save.Visible = false;

                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Cancel depends on the view: the editor discards through CancelThis, and the grid is
        /// reloaded. If panelMain holds neither, nothing happens. No wait form is shown here.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscTaxGroup1))
                {
                    iReckUscTaxGroup1.CancelThis();
                }
                else if (panelMain.Controls.Contains(objGrid))
                {
                    objGrid.LoadGrid("");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion
        #region "Layout Designer"

        /// <summary>
        /// LayoutControl is assigned first because the registration call is made through that
        /// field. Registering MasterDesigner makes it the control's customization form, and the
        /// same control is then passed to the toolbar.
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
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Template loading is delegated to the toolbar. Any exception from it is shown in a
        /// message box.
        /// </summary>
        internal void LoadTemplate()
        {
            try
            {

                iReckMasterToolbar1.LoadXMLTemplate();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Target of the inherited SaveLayout hook set in the constructor.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Target of the inherited EditLayout hook set in the constructor.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
