/*
 * Hosts a test-plan master screen in which one panel shows either a browser grid of "Plan" records
 * or a test-plan editor control, never both. The constructor wires the toolbar buttons and the
 * base form's delegates to methods here. Browsing loads the grid, while choosing a record through
 * the grid's callback or adding a new one swaps the editor in. Save, cancel, layout-save and
 * layout-edit each look at which control currently sits in panelMain to decide what to act on.
 * Formflag is set false whenever the grid is shown and true whenever the editor is shown.
 */
namespace iReckoner.Masters.TestPlan
{
    using Reckoner;
    using Reckoner.References;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using iReckoner.Masters.DesignerForm;
    using iReckoner.Masters.User_Controls;
    using DevExpress.XtraLayout;
    using DevExpress.XtraEditors;

    public class TestPlanMasterFrm : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Created in the constructor rather than by the designer; it and iReckUscTestPlan1 live
        /// for the form's lifetime and are moved in and out of panelMain instead of being rebuilt.
        /// </summary>
        private iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Assigned only by SetLayoutCtrl; EditLayoutTemplate dereferences it, so SetLayoutCtrl
        /// must run before the layout editor is opened.
        /// </summary>
        internal LayoutControl LayoutControl;
        /// <summary>
        /// Holds the customization form most recently opened by EditLayoutTemplate.
        /// </summary>
        private MasterDesigner DesignerObj;

        private iReckUscTestPlan iReckUscTestPlan1;
        private PanelControl panelMain;
        private PanelControl panelControl1;
        private iReckMasterToolbar iReckMasterToolbar1;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because the toolbar and iReckUscTestPlan1 used below
        /// are created there. save, close_del, reset_del, ExportDocument, SaveLayout, EditLayout
        /// and PrintEntity are not declared in this class and are inherited from the base form.
        /// </summary>
        public TestPlanMasterFrm(string FormHeader, string MenuId)
        {
            this.InitializeComponent();
            this.Text = FormHeader;
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Plan";
            // Through this delegate the grid calls SetPosition, which swaps the editor in at the
            // grid's current position.
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            save = new Save(SaveMaster);
            close_del = new Close_Del(CloseThis);
            // Reset and the toolbar's Cancel both go to Reload, which acts on whichever control is
            // showing.
            reset_del = new Reset_Del(Reload);
            iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            ExportDocument = new Export_Document(objGrid.ExportDocument);
            // The form opens in browse mode, so validation, cancel, close, save and the layout
            // combo start hidden.
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            this.Formflag = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            SaveLayout = new Save_Layout(SaveTemplate);
            EditLayout = new Edit_Layout(EditLayoutTemplate);
            PrintEntity = new Print_Ent(objGrid.PrintData);
            this.iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Binding to iReckUscTestPlan1 here depends on InitializeComponent having already
            // created it.
            iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(iReckUscTestPlan1.AddValidations);
            objGrid.Dock = DockStyle.Fill;
            iReckUscTestPlan1.menuid = MenuId;
            // The grid is the first content of panelMain; the editor is added only by SetPosition
            // or AddNew.
            panelMain.Controls.Add(objGrid);
        }

        private void iReckonerDesignationMasterFrm_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SetPosition()
        {
            try
            {
                // Clearing the panel removes the grid before the editor is added.
                this.panelMain.Controls.Clear();
                // Save and Cancel are switched on here and off again below, so after this block
                // Validation is the only one of these buttons left visible, and the record-moving
                // panel is hidden.
                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                panelMain.Controls.Add(iReckUscTestPlan1);
                // The editor is added to the panel before it loads the record at the grid's
                // _position.
                iReckUscTestPlan1.SetPosition(this.objGrid._position);
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack trace included, while the other handlers
                // show only ex.Message.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                // Reloads the grid with an empty string argument each time the user returns to
                // browse mode.
                objGrid.LoadGrid("");
                objGrid.Dock = DockStyle.Fill;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                // Cancel is shown here and hidden again below, so in browse mode only the
                // record-moving panel stays visible among these controls.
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

        private void SaveMaster()
        {
            try
            {
                // Saving happens only while the editor is showing; with the grid showing the call
                // does nothing.
                if (panelMain.Controls.Contains(iReckUscTestPlan1))
                {
                    iReckUscTestPlan1.SaveDesignationMaster();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AddNew()
        {
            try
            {
                // Save is shown and then hidden again below, so in add mode Validation stays
                // visible and record moving is hidden.
                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;

                // If the editor is already showing, only its values are reset; otherwise the grid
                // is swapped out first.
                if (panelMain.Controls.Contains(iReckUscTestPlan1))
                {
                    iReckUscTestPlan1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUscTestPlan1);
                    iReckUscTestPlan1.AddNewValue();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Reload()
        {
            try
            {
                // The editor discards its edits, the grid reloads, and if neither control is
                // present nothing happens.
                if (panelMain.Controls.Contains(iReckUscTestPlan1))
                {
                    iReckUscTestPlan1.CancelThis();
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

        internal void SetLayoutCtrl(LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;
                // Registering MasterDesigner means the customization form that LayoutControl later
                // shows is a MasterDesigner, which the cast in EditLayoutTemplate depends on.
                LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void LoadTemplate()
        {
            try
            {

                // Loading the XML layout template is handled entirely by the toolbar.
                iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        internal void SaveTemplate()
        {
            try
            {
                // With the editor showing, the toolbar saves the editor's layout; otherwise the
                // grid view's layout is saved to XML, keyed by company, unit and the grid's
                // EntityName ("Plan"). A confirmation message appears only in the grid case.
                if (panelMain.Controls.Contains(iReckUscTestPlan1))
                    iReckMasterToolbar1.Savelayout();
                else
                {
                    Current.SaveGridLayoutToXml(objGrid.gridView1, Current.CompId, Current.UnitId, objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
                    DevExpress.XtraEditors.XtraMessageBox.Show("Template Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void EditLayoutTemplate()
        {

            try
            {
                // Opens the layout designer only while the editor is showing. LayOutControl must
                // be assigned before LoadDesigner runs, and setting the minimum and maximum sizes
                // to the same 781 by 747 fixes the designer's size.
                if (panelMain.Controls.Contains(iReckUscTestPlan1))
                {
                    LayoutControl.ShowCustomizationForm();
                    DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    DesignerObj.MinimumSize = new System.Drawing.Size(781, 747);
                    DesignerObj.MaximumSize = new System.Drawing.Size(781, 747);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is initialised to null and never assigned elsewhere in this class, so
            // only the base disposal runs unless a designer container is added.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panelControl1 is docked to the top at 30 pixels high and holds the toolbar, while
        /// panelMain fills the rest of the form; iReckUscTestPlan1 is created here but not added to
        /// any container.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.iReckUscTestPlan1 = new iReckUscTestPlan();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.iReckMasterToolbar1 = new iReckoner.Masters.User_Controls.iReckMasterToolbar();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 30);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(798, 614);
            this.panelMain.TabIndex = 3;
            // 
            // iReckUscTestPlan1
            // 
            this.iReckUscTestPlan1.Location = new System.Drawing.Point(0, 0);
            this.iReckUscTestPlan1.menuid = null;
            this.iReckUscTestPlan1.Name = "iReckUscTestPlan1";
            this.iReckUscTestPlan1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.iReckMasterToolbar1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(798, 30);
            this.panelControl1.TabIndex = 2;
            // 
            // iReckMasterToolbar1
            // 
            this.iReckMasterToolbar1.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(794, 26);
            this.iReckMasterToolbar1.TabIndex = 0;
            // 
            // TestPlanMasterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 644);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelControl1);
            this.Name = "TestPlanMasterFrm";
            this.Text = "iReckonerTestPlanFrm";
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
