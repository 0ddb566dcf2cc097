/*
 * A form that shows either a browsing grid of price list records or a price list editing control
 * in its main panel, switched by a toolbar. The constructor binds toolbar and base-class delegates
 * to the methods below and shows the grid first. SetPosition and AddNew swap in the editor, and
 * BrowserClick swaps the grid back and reloads it. Save, Reload, SaveTemplate and
 * EditLayoutTemplate choose what to act on by testing which control panelMain currently holds.
 * SetLayoutCtrl must run before EditLayoutTemplate, because LayoutControl is only assigned there.
 */
#region Namespaces

using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Reckoner.References;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iReckoner.Masters.DesignerForm;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using iReckoner.Masters.User_Controls;
using DevExpress.XtraRichEdit;

#endregion

namespace iReckoner.Masters.PriceList
{
    public class iReckPriceList1 : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Browser grid created in the constructor; its EntityName also serves as the key when
        /// SaveTemplate stores the grid layout.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Assigned only in SetLayoutCtrl; EditLayoutTemplate dereferences it, and a null value
        /// there ends in the catch block's message box.
        /// </summary>
        internal LayoutControl LayoutControl;
        private MasterDesigner DesignerObj;
        /// <summary>
        /// Editing control created in InitializeComponent, but not placed in panelMain until
        /// SetPosition or AddNew runs.
        /// </summary>
        private ireckUSC_PriceList ireckUSC_PriceList1;
        private PanelControl panelControl1;
        private iReckMasterToolbar iReckMasterToolbar1;
        /// <summary>
        /// Holds either objGrid or the editor; each switch clears it before adding, and callers
        /// test Contains on it to tell which mode is active.
        /// </summary>
        private PanelControl panelMain;
        private IContainer components = null;

        #region Constructor

        public iReckPriceList1(string Caption)
        {
            // Must run first, since the toolbar and editor fields it creates are used by the lines
            // below.
            InitializeComponent();
            this.Text = Caption;
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "PriceList";
            // The grid calls back into SetPosition, which opens the editor at objGrid._position.
            objGrid.SetPosition = SetPosition;
            iReckMasterToolbar1.Browser = BrowserClick;
            iReckMasterToolbar1.Close = CloseThis;
            iReckMasterToolbar1.Save = SaveMaster;

            #region Button fuinctions Assignment To ParentReferenceLayout

            // The base-class delegates point at the same handlers as the toolbar, so both routes
            // behave alike.
            save = SaveMaster;
           
            close_del = CloseThis;
            reset_del = Reload;

            // Toolbar starts in its browse state, matching the grid that is added to panelMain at
            // the end.
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            Formflag = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            iReckMasterToolbar1.AddNew = AddNew;
            iReckMasterToolbar1.Cancel = Reload;
            iReckMasterToolbar1.lbl_HeaderText.Text = Caption;
            // Validation is bound straight to the editor instance, so it acts on that control even
            // while the grid is shown.
            iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(ireckUSC_PriceList1.AddValidations);

            #endregion

            SaveLayout = SaveTemplate;
            // Export always goes to the grid, whichever control is on screen.
            ExportDocument = objGrid.ExportDocument;
            EditLayout = EditLayoutTemplate;
            objGrid.Dock = DockStyle.Fill;
            // The grid is shown here without LoadGrid; data is loaded by BrowserClick or Reload.
            panelMain.Controls.Add(objGrid);
        }

        #endregion

        #region SetPosition

        internal void SetPosition()
        {
            try
            {
                // The wait form opens before the swap; the catch block closes it so a failure does
                // not leave it on screen.
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                panelMain.Controls.Clear();
                ireckUSC_PriceList1.Dock = DockStyle.Fill;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                // Formflag is set true whenever the editor is shown and false for the grid.
                Formflag = true;
                panelMain.Controls.Add(ireckUSC_PriceList1);
                // The grid's current position is passed after the editor is in the panel, so the
                // record opens in a visible control.
                ireckUSC_PriceList1.SetPosition(objGrid._position);
                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm();
                // Unlike the other handlers, this one shows the full exception text rather than
                // only its message.
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion

        #region Browser Function

        internal void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                // The grid is reloaded with an empty argument each time the user returns to
                // browsing.
                objGrid.LoadGrid("");
                objGrid.Dock = DockStyle.Fill;
                SplashScreenManager.CloseForm();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = false;
                // Record-moving buttons are visible only in browse mode; SetPosition and AddNew
                // hide them.
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Close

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

        #endregion

        #region Save Function

        private void SaveMaster()
        {
            try
            {
                // In grid mode nothing is saved, and no message appears.
                if (panelMain.Controls.Contains(ireckUSC_PriceList1))
                {
                    ireckUSC_PriceList1.SaveUserMasterUsc();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region AddNew

        private void AddNew()
        {
            try
            {
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                // An editor already on screen is reused; otherwise the grid is cleared away first,
                // so the panel never holds both controls.
                if (panelMain.Controls.Contains(ireckUSC_PriceList1))
                {
                    ireckUSC_PriceList1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(ireckUSC_PriceList1);
                    ireckUSC_PriceList1.AddNewValue();
                }
                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       

        #endregion

        #region Reload Function

        internal void Reload()
        {
            try
            {
                // Editor mode discards edits through CancelThis, and grid mode reloads the rows;
                // with neither control present nothing happens.
                if (panelMain.Controls.Contains(ireckUSC_PriceList1))
                {
                    ireckUSC_PriceList1.CancelThis();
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

        #region LayoutControl, DesignerObj
        internal void SetLayoutCtrl(LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;
                // Registering MasterDesigner is what lets EditLayoutTemplate cast
                // CustomizationForm to that type.
                LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Load And Save Templates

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
                // Editor mode saves the form layout through the toolbar; otherwise the grid's
                // column layout is stored under company, unit and entity name.
                if (panelMain.Controls.Contains(ireckUSC_PriceList1))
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
        #endregion

        #region EditLayoutTemplate()
        private void EditLayoutTemplate()
        {
            try
            {
                // Only the editor's layout can be customised; in grid mode the call does nothing.
                if (panelMain.Controls.Contains(ireckUSC_PriceList1))
                {
                    LayoutControl.ShowCustomizationForm();
                    // The cast depends on the registration in SetLayoutCtrl; without it the
                    // exception is caught and shown.
                    DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;

                    // Equal minimum and maximum sizes fix the designer window at one size.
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

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The editor is configured after ResumeLayout and is not added to the form's controls
        /// here; the mode handlers place it in panelMain later.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.panelMain = new PanelControl();
            this.iReckMasterToolbar1 = new iReckMasterToolbar();
            this.ireckUSC_PriceList1 = new ireckUSC_PriceList();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.panelMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.iReckMasterToolbar1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(851, 32);
            this.panelControl1.TabIndex = 0;
            // 
            // panelMain
            // 
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 32);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(851, 612);
            this.panelMain.TabIndex = 1;
            // 
            // iReckMasterToolbar1
            // 
            this.iReckMasterToolbar1.Dock = DockStyle.Fill;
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
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(847, 28);
            this.iReckMasterToolbar1.TabIndex = 0;
            // 
            // iReckPriceList1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 644);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelControl1);
            this.Name = "iReckPriceList1";
            this.Text = "Form1";
            this.WindowState = FormWindowState.Maximized;
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.panelMain)).EndInit();
            this.ResumeLayout(false);
            // 
            // ireckUSC_PriceList1
            // 
            this.ireckUSC_PriceList1.Dock = DockStyle.Fill;
            this.ireckUSC_PriceList1.Location = new System.Drawing.Point(0, 0);
            this.ireckUSC_PriceList1.menuid = null;
            this.ireckUSC_PriceList1.Name = "iReckPriceList1";
            this.ireckUSC_PriceList1.Size = new System.Drawing.Size(950, 721);
            this.ireckUSC_PriceList1.TabIndex = 0;
        }

        #endregion
    }
}
