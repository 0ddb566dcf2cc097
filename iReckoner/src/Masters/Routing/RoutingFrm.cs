/*
 * Switches the panel below the toolbar between a browser grid of Routing records and the routing
 * editor control, and wires the toolbar and base-form delegates to the handlers that do the
 * switching. The grid starts in the panel; choosing a record calls SetPosition, which swaps in the
 * editor, and BrowserClick swaps the grid back and reloads it. Save, add-new, layout-save and
 * layout-edit handlers check which control panelMain currently holds to decide what to act on.
 * Formflag is set true while the editor is shown and false while the grid is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using iReckoner.Masters.User_Controls;
using iReckoner.Masters.DesignerForm;
using DevExpress.XtraPrinting;
using Reckoner.References;

namespace iReckoner.Masters.Routing
{
    public partial class RoutingFrm : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Browser grid for the "Routing" entity; its _position tells the editor which record to
        /// show.
        /// </summary>
        private iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Assigned only by SetLayoutCtrl; EditLayoutTemplate uses it while the editor is shown, so
        /// SetLayoutCtrl has to run before that.
        /// </summary>
        internal LayoutControl LayoutControl;
        private MasterDesigner DesignerObj;
        /// <summary>
        /// Created by InitializeComponent but not added to any container there; it enters panelMain
        /// only through SetPosition or AddNew.
        /// </summary>
        private iReckUscRouting iReckUscRouting1;
        public RoutingFrm(string FormHeader,string MenuId)
        {
            InitializeComponent();
            Text = FormHeader;
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Routing";
			
            // Giving the grid this callback is how a record selection turns into the switch from
            // grid to editor.
            objGrid.SetPosition = SetPosition;
			iReckMasterToolbar1.Browser = BrowserClick;
            iReckMasterToolbar1.Close = CloseThis;
            iReckMasterToolbar1.Save = SaveMaster;
			
			// The base-form delegates point at the same handlers as the toolbar buttons, so both
			// routes run the same code.
			save = SaveMaster;
            close_del = CloseThis;
            reset_del = Reload;
            iReckMasterToolbar1.AddNew = AddNew;
            iReckMasterToolbar1.Cancel = Reload;
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Export and print act on the grid, whichever control is currently shown.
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
			iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // The validation button is hidden above, but its delegate still goes to the editor's
            // AddValidations.
            iReckMasterToolbar1.Validation = iReckUscRouting1.AddValidations;
			objGrid.Dock = DockStyle.Fill;
            // Runs after InitializeComponent, so iReckUscRouting1 already exists here.
            iReckUscRouting1.menuid = MenuId;
            panelMain.Controls.Add(objGrid);

        }

        private void iReckonerDesignationMasterFrm_Load(object sender, System.EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
			
        }

        /// <summary>
        /// Several buttons are set visible and then hidden again further down; the later assignment
        /// wins, so Save, Cancel, Validation and Close all end up hidden, as does the record-moving
        /// panel.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                panelMain.Controls.Add(iReckUscRouting1);
                // The editor loads the record at the grid's current position, so the grid's
                // selection decides what is edited.
                iReckUscRouting1.SetPosition(objGrid._position);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Clearing the panel first removes the editor, so SaveMaster and the layout handlers treat
        /// the form as being in grid mode afterwards.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                // The grid is reloaded every time the browser is shown, not only at startup.
                objGrid.LoadGrid("");
                objGrid.Dock = DockStyle.Fill;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                // Cancel is made visible above and hidden here; the final state is hidden, while
                // the record-moving panel stays visible.
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
              
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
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
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// In grid mode the editor is not in panelMain, so saving does nothing.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscRouting1))
                {
                    iReckUscRouting1.SaveRouting();
                }
               
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void AddNew()
        {
            try
            {
                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                // If the editor is already shown it is reused in place; otherwise the grid is
                // removed first. Either way AddNewValue runs once.
                if (panelMain.Controls.Contains(iReckUscRouting1))
                {
                    iReckUscRouting1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUscRouting1);
                    iReckUscRouting1.AddNewValue();
                }
              
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

		/// <summary>
		/// Both the Cancel button and reset_del call this; with an empty body they leave the form
		/// unchanged.
		/// </summary>
		private void Reload()
        {

        }

        internal void SetLayoutCtrl(LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;
                // Registering MasterDesigner as the customization form type is what lets
                // EditLayoutTemplate cast CustomizationForm to MasterDesigner.
                LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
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
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        internal void SaveTemplate()
        {
            try
            {
				// The editor layout is saved through the toolbar; the grid layout is saved
				// directly, with a confirmation message only in the grid case.
				if (panelMain.Controls.Contains(iReckUscRouting1))
				{
	                 iReckMasterToolbar1.Savelayout();
				}
				else
				{
					// The layout is stored under the current company and unit plus the grid's
					// entity name, "Routing".
					Current.SaveGridLayoutToXml(objGrid.gridView1, Current.CompId, Current.UnitId, objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
					XtraMessageBox.Show("Template Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void EditLayoutTemplate()
        {
            try
            {
                // Only the editor's layout can be customized; in grid mode this does nothing.
                if (panelMain.Controls.Contains(iReckUscRouting1))
                {
                    LayoutControl.ShowCustomizationForm();
                    // This cast holds only after SetLayoutCtrl has registered MasterDesigner on
                    // this LayoutControl.
                    DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Equal minimum and maximum sizes fix the designer window at 781 by 747.
                    DesignerObj.MinimumSize = new Size(781, 747);
                    DesignerObj.MaximumSize = new Size(781, 747);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
