/*
 * Hosts a promo-code master screen in which panelMain shows either a browser grid (objGrid) or the
 * ireckUSc_PromoCode1 editor, one at a time. The constructor wires toolbar delegates and inherited
 * delegates to the handlers here. Each handler decides what to do by checking which control
 * panelMain currently contains. Formflag is set false whenever the grid is put on screen and true
 * whenever the editor is, and toolbar buttons are shown or hidden to match. The grid calls back
 * through SetPosition to open the editor on a chosen row, and layout templates are saved through
 * the toolbar in editor mode or as grid XML in browse mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using iReckoner.Masters.User_Controls;


namespace iReckoner.Masters.Promo_Code
{
    public partial class ireckPromoCodeFrm : Reckoner.References.ParentReferenceXtraFrom
    {
        #region variables
        /// <summary>
        /// Created in the constructor and swapped in and out of panelMain with the editor. Contains
        /// checks against panelMain, not a separate mode field, decide what Save, Cancel and
        /// SaveTemplate act on.
        /// </summary>
        iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid objGrid;
        string FormHeadr = "";
        /// <summary>
        /// Null until SetLayoutCtrl runs. EditLayoutTemplate dereferences it, so calling that first
        /// raises an exception, which its catch reports in a message box.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        /// <summary>
        /// Receives LayoutControl.CustomizationForm cast to MasterDesigner. The cast relies on
        /// SetLayoutCtrl having registered that type as the customization form.
        /// </summary>
        iReckoner.Masters.DesignerForm.MasterDesigner DesignerObj;

        #endregion

        public ireckPromoCodeFrm(string Caption)
        {
            // Must run first, because it creates the toolbar and the editor control that every
            // later line uses.
            InitializeComponent();
            this.Text = Caption;
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Promocode";
            // Lets the grid call back into this form, so choosing a record switches the panel to
            // the editor at that row.
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(this.SetPosition);
            iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(this.BrowserClick);
            iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(this.CloseThis);
            iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(this.SaveMaster);

            #region Delegate Initiation

            // Routes the inherited save, close, reset and layout-save requests to the same
            // handlers as the toolbar. Reset maps to Reload, so reset and Cancel behave
            // identically.
            save = new Save(this.SaveMaster);
            close_del = new Close_Del(this.CloseThis);
            reset_del = new Reset_Del(this.Reload);
            SaveLayout = new Save_Layout(this.SaveTemplate);
            #endregion


            #region for hiding toolbar buttons
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            // False marks browse mode, because the grid is the first control placed in panelMain.
            Formflag = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;

            #endregion
            iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(this.AddNew);
            iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(this.Reload);

            // The Validation button calls the editor's AddValidations directly, without passing
            // through this form.
            iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(ireckUSc_PromoCode1.AddValidations);
            iReckMasterToolbar1.lbl_HeaderText.Text = Caption;
            iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(ireckUSc_PromoCode1.AddValidations);
            objGrid.Dock = DockStyle.Fill;
            // The form therefore opens in browse mode with the grid filling the panel.
            panelMain.Controls.Add(objGrid);
        }
        /// <summary>
        /// Replaces the grid with the editor and shows Validation while hiding record moving, then
        /// positions the editor on objGrid._position. Errors here show ex.ToString(), which
        /// includes the stack trace, while the other handlers show only ex.Message.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                panelMain.Controls.Add(this.ireckUSc_PromoCode1);
                this.ireckUSc_PromoCode1.SetPosition(objGrid._position);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Returns to browse mode and reloads the grid with an empty string argument behind a wait
        /// form.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                objGrid.LoadGrid("");
                objGrid.Dock = DockStyle.Fill;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = false;
            }
            catch (Exception ex)
            {
                // Closing the splash here as well keeps a failed LoadGrid from leaving the wait
                // form open.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves only while the editor is in panelMain. In browse mode the call does nothing.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSc_PromoCode1))
                {
                    ireckUSc_PromoCode1.SavePromoCode();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Both branches end in AddNewValue. The panel is cleared and refilled only when the grid,
        /// not the editor, is on screen, so an open editor is reset in place.
        /// </summary>
        private void AddNew()
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                if (panelMain.Controls.Contains(this.ireckUSc_PromoCode1))
                {
                    this.ireckUSc_PromoCode1.AddNewValue();

                }
                else
                {
                    panelMain.Controls.Clear();
                    this.panelMain.Controls.Add(this.ireckUSc_PromoCode1);
                    this.ireckUSc_PromoCode1.AddNewValue();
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
        /// In editor mode this discards the edits through CancelThis. In browse mode it reloads the
        /// grid. If panelMain holds neither control, nothing happens.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSc_PromoCode1))
                {
                    ireckUSc_PromoCode1.CancelThis();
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

        /// <summary>
        /// Stores the editor's layout control, registers MasterDesigner as its customization form,
        /// and hands the same control to the toolbar. Both EditLayoutTemplate and the toolbar's
        /// layout saving depend on this call.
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
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Loading is left entirely to the toolbar, and any failure is shown rather than thrown.
        /// </summary>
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
        /// In editor mode the toolbar saves the layout. In browse mode the grid view's layout is
        /// written to XML keyed by company, unit and the entity name "Promocode", with the fixed
        /// "Grid", "I" and "Mas" arguments and the Normal layout type, followed by a confirmation
        /// message.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSc_PromoCode1))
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
        /// Works only in editor mode. Opens the layout designer for LayoutControl and fixes its
        /// size at 781 by 747 by setting the same minimum and maximum.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSc_PromoCode1))
                {
                    LayoutControl.ShowCustomizationForm();
                    DesignerObj = (iReckoner.Masters.DesignerForm.MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    DesignerObj.MinimumSize = new System.Drawing.Size(781, 747);
                    DesignerObj.MaximumSize = new System.Drawing.Size(781, 747);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private void panelMain_Paint(object sender, PaintEventArgs e)
        {


        }

        private void ireckPromoCodeFrm_Load_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Attached to the toolbar's Load event in InitializeComponent. The body is empty, so
        /// loading the toolbar runs nothing here.
        /// </summary>
        private void iReckMasterToolbar1_Load(object sender, EventArgs e)
        {

        }
    }
}
