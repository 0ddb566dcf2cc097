/*
 * Lets a user browse currency records in a grid and edit them, switching a single panel between
 * that grid and a currency editor control. The constructor wires toolbar buttons and the grid's
 * row-selection callback to private handlers. Each handler works out the current mode by checking
 * which of the two controls the panel holds. The toolbar's button visibility is then set to match
 * that mode. Layout templates are saved, or opened in a MasterDesigner customization form, for
 * whichever view is showing.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using iReckoner.Masters.DesignerForm;
using Reckoner.References;

namespace iReckoner.Masters.Currency_Master
{
    public class iReckCurrencyMasterFrm : ParentReferenceXtraFrom
    {

        #region VariableDeclaration

        /// <summary>
        /// Browse grid for the currency entity; it exists only when the two-argument constructor
        /// runs, so it stays null after the parameterless one.
        /// </summary>
        User_Controls.iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Set only through SetLayoutCtrl; EditLayoutTemplate reads it, so it must be assigned
        /// before a layout edit is attempted.
        /// </summary>
        internal LayoutControl LayoutControl;
        /// <summary>
        /// Holds the customization form opened by EditLayoutTemplate, cast from the layout
        /// control's CustomizationForm.
        /// </summary>
        MasterDesigner DesignerObj;
        /// <summary>
        /// Editor control created in InitializeComponent but added to panelMain only when the form
        /// switches into edit mode.
        /// </summary>
        ireckUscCurrencyMaster ireckUscCurrencyMaster1;

        #endregion VariableDeclaration

        #region Constructor

        /// <summary>
        /// Builds only the designer layout; no grid is created and no toolbar delegates are wired.
        /// </summary>
        public iReckCurrencyMasterFrm()
        {
            InitializeComponent();
        }

        public iReckCurrencyMasterFrm(string FormHeader, string MenuId)
        {

            // Must run first, because the lines below use iReckMasterToolbar1 and
            // ireckUscCurrencyMaster1, which InitializeComponent creates.
            InitializeComponent();
            this.Text = FormHeader;

            objGrid = new User_Controls.iReckUscCommonBrowserGrid();
            // The entity name also keys the saved grid layout in SaveTemplate.
            objGrid.EntityName = "Currency";

            #region CallingDelegates
            // The grid calls SetPosition back when a row is picked, which is how browse mode hands
            // over to edit mode.
            objGrid.SetPosition = new User_Controls.iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            iReckMasterToolbar1.Browser = new User_Controls.iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new User_Controls.iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new User_Controls.iReckMasterToolbar.SaveDelegate(SaveMaster);
            iReckMasterToolbar1.AddNew = new User_Controls.iReckMasterToolbar.AddNewDelegate(AddNew);
            // The toolbar's cancel action is mapped to Reload, which either undoes edits or
            // refreshes the grid, depending on the mode.
            iReckMasterToolbar1.Cancel = new User_Controls.iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation goes straight to the editor control, so the editor must already exist
            // here.
            iReckMasterToolbar1.Validation = new User_Controls.iReckMasterToolbar.ValidationDelegate(ireckUscCurrencyMaster1.AddValidations);
            iReckMasterToolbar1.btn_Save.Visible = true;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = true;
            // The form opens in browse mode, and this later assignment leaves the save button
            // hidden.
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            // These base-class hooks let the parent form's layout and export commands reach this
            // form's template methods and the grid's export.
            SaveLayout = new Save_Layout(SaveTemplate);
            ExportDocument = new Export_Document(objGrid.ExportDocument);
            EditLayout = new Edit_Layout(EditLayoutTemplate);


            #endregion CallingDelegates
            objGrid.Dock = DockStyle.Fill;
            // Passes the caller's menu id on to the editor control.
            ireckUscCurrencyMaster1.menuid = MenuId;
            // Only the grid goes into the panel at construction. Every later mode switch clears
            // the panel first, so the panel holds one of the two controls at a time.
            panelMain.Controls.Add(objGrid);
        }

        private void iReckCurrencyMasterFrm_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Constructors

        #region  ToolBarDelegateFunctions
        /*********************************************
         * grid row selection.
         * *******************************************/
        private void SetPosition()
        {
            try
            {
                // Removes the grid before the editor is added, keeping the one-control-per-panel
                // rule that the other handlers rely on.
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;

                panelMain.Controls.Add(ireckUscCurrencyMaster1);
                // Loads the record at the grid's selected position into the editor; this runs
                // after the editor is placed in the panel.
                ireckUscCurrencyMaster1.SetPosition(objGrid._position);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /*********************************************
        * toolbar Browserbutton.
        * *******************************************/
        private void BrowserClick()
        {
            try
            {
                // Returns to browse mode, reloading the grid each time so that it reflects any
                // saves made in the editor.
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                objGrid.LoadGrid("");
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /*********************************************
        * toolbar Closebutton.
        * *******************************************/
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
        /*********************************************
        * toolbar Savebutton.
        * *******************************************/
        private void SaveMaster()
        {
            try
            {
                // Save acts only in edit mode; in browse mode the call does nothing.
                if (panelMain.Controls.Contains(ireckUscCurrencyMaster1))
                {
                    ireckUscCurrencyMaster1.SaveCurrencyMasterUsc();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /*********************************************
        * toolbar Addnewbutton.
        * *******************************************/
        private void AddNew()
        {
            try
            {
                // If the editor is already showing, it is just reset for a new entry. Otherwise
                // the panel is first switched from the grid to the editor.
                if (panelMain.Controls.Contains(ireckUscCurrencyMaster1))
                {
                    ireckUscCurrencyMaster1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(ireckUscCurrencyMaster1);
                    ireckUscCurrencyMaster1.AddNewValue();
                }
                // Both branches end in edit mode, so save and validation are shown and record
                // navigation is hidden.
                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /*********************************************
        * toolbar Cancelbutton.
        * *******************************************/
        private void Reload()
        {
            try
            {
                // Cancel depends on the mode: in edit mode the editor discards its changes, in
                // browse mode the grid is reloaded. If neither control is in the panel, nothing
                // happens.
                if (panelMain.Controls.Contains(ireckUscCurrencyMaster1))
                {
                    ireckUscCurrencyMaster1.CancelThis();
                }
                else if (panelMain.Controls.Contains(objGrid))
                {
                    objGrid.LoadGrid("");
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /*********************************************
        * toolbar setlayoutctrl
        * *******************************************/
        internal void SetLayoutCtrl(LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;
                // Registering MasterDesigner as the customization form type is what lets
                // EditLayoutTemplate cast CustomizationForm to MasterDesigner.
                LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));
                // The toolbar gets the same layout control, because it saves and loads the
                // editor's XML layout.
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /*********************************************
        * toolbar loadtemplate
        * *******************************************/
        internal void LoadTemplate()
        {
            try
            {
                // Delegates to the toolbar, which works against the layout control given earlier
                // to SetLayoutCtrl.
                iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /*********************************************
        * toolbar savetemplate
        * *******************************************/
        internal void SaveTemplate()
        {
            try
            {
                // In edit mode the editor's layout is saved through the toolbar. In browse mode
                // the grid view's layout is saved under the current company, unit and the
                // "Currency" entity name.
                if (panelMain.Controls.Contains(ireckUscCurrencyMaster1))
                    iReckMasterToolbar1.Savelayout();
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
        /*********************************************
        * toolbar Edit Layout
        * *******************************************/
        void EditLayoutTemplate()
        {
            try
            {


                // Layout editing applies only to the editor view; in browse mode the call does
                // nothing. If SetLayoutCtrl was never called, the null layout control throws, and
                // the error is shown by the catch below.
                if (panelMain.Controls.Contains(ireckUscCurrencyMaster1))
                {

                    LayoutControl.ShowCustomizationForm();
                    DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Setting the minimum and maximum to the same 781 by 747 size fixes the
                    // designer window at that size.
                    DesignerObj.MinimumSize = new Size(781, 747);

                    DesignerObj.MaximumSize = new Size(781, 747);

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion ToolbarDelegateFunction



        /// <summary>
        /// Designer container for components; Dispose releases it when it has been set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panelMain = new DevExpress.XtraEditors.PanelControl();
            ireckUscCurrencyMaster1 = new ireckUscCurrencyMaster();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            iReckMasterToolbar1 = new User_Controls.iReckMasterToolbar();
            ((System.ComponentModel.ISupportInitialize)panelMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // panelMain
            // 
            panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMain.Location = new System.Drawing.Point(0, 30);
            panelMain.Name = "panelMain";
            panelMain.Size = new System.Drawing.Size(817, 698);
            panelMain.TabIndex = 3;
            // 
            // ireckUscCurrencyMaster1
            // 
            ireckUscCurrencyMaster1.Dock = System.Windows.Forms.DockStyle.Fill;
            ireckUscCurrencyMaster1.Location = new System.Drawing.Point(0, 0);
            ireckUscCurrencyMaster1.menuid = null;
            ireckUscCurrencyMaster1.Name = "ireckUscCurrencyMaster1";
            ireckUscCurrencyMaster1.Size = new System.Drawing.Size(817, 728);
            ireckUscCurrencyMaster1.TabIndex = 0;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(iReckMasterToolbar1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(817, 30);
            panelControl1.TabIndex = 2;
            // 
            // iReckMasterToolbar1
            // 
            iReckMasterToolbar1.Dock = System.Windows.Forms.DockStyle.Fill;
            iReckMasterToolbar1.EntityName = null;
            iReckMasterToolbar1.Location = new System.Drawing.Point(2, 2);
            iReckMasterToolbar1.Name = "iReckMasterToolbar1";
            iReckMasterToolbar1.ShowAddNew = false;
            iReckMasterToolbar1.ShowBrowser = false;
            iReckMasterToolbar1.ShowCancel = false;
            iReckMasterToolbar1.ShowClose = false;
            iReckMasterToolbar1.ShowComboEditChangeLayout = false;
            iReckMasterToolbar1.ShowSave = false;
            iReckMasterToolbar1.ShowValidation = false;
            iReckMasterToolbar1.Size = new System.Drawing.Size(813, 26);
            iReckMasterToolbar1.TabIndex = 0;
            // 
            // iReckCurrencyMasterFrm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(817, 728);
            Controls.Add(panelMain);
            Controls.Add(panelControl1);
            Name = "iReckCurrencyMasterFrm";
            Text = "iReckCurrencyMasterFrm";
            ((System.ComponentModel.ISupportInitialize)panelMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Host panel whose single child, grid or editor, defines the form's current mode.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Toolbar whose delegates are wired in the constructor and whose buttons are shown or
        /// hidden by every mode switch.
        /// </summary>
        private User_Controls.iReckMasterToolbar iReckMasterToolbar1;


    }
}
