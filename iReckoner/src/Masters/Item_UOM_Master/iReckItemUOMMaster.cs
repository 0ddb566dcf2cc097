/*
 * Lets the user browse the UOM records in a grid and edit one in an item UOM control, showing one
 * of the two at a time inside panelMain. The constructor wires the toolbar buttons and the layout
 * and export hooks to this form's methods; the grid calls back into SetPosition when a row is
 * picked, which swaps in the editor. Most actions decide what to do by checking which of the two
 * controls panelMain currently holds, and Formflag is set true for the editor view and false for
 * the grid view. EditLayoutTemplate works only after SetLayoutCtrl has supplied the layout
 * control.
 */
using Reckoner;
using System;
using System.Windows.Forms;
using iReckoner.Masters.User_Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Reckoner.References;
using iReckoner.Masters.DesignerForm;

namespace iReckoner.Masters.Item_UOM_Master
{
    public partial class iReckItemUOMMaster : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Browser grid for the "UOM" entity, created only by the two-argument constructor; the
        /// parameterless constructor leaves it unassigned.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid;
        #region CreateVariables
        /// <summary>
        /// Set by SetLayoutCtrl; EditLayoutTemplate uses it to open the designer, so if
        /// SetLayoutCtrl was never called it is null and the exception ends in the catch's message
        /// box.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        /// <summary>
        /// Holds the designer form from the most recent EditLayoutTemplate call.
        /// </summary>
        MasterDesigner DesignerObj;
        #endregion CreateVariables

        #region Constructor
        public iReckItemUOMMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the form in grid view: the grid is placed in panelMain, and the toolbar shows
        /// only the header text and controls not hidden here.
        /// </summary>
        public iReckItemUOMMaster(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            #region ChildFormIintiation
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "UOM";
            // The grid calls this delegate when the user picks a record, which switches the form
            // to the editor view.
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            // These three fields are not declared in this class, so the code that invokes them
            // lies outside this class; they route to the same save, close and reload logic as the
            // toolbar buttons.
            save = new Save(SaveMaster);
            close_del = new Close_Del(CloseThis);
            reset_del = new Reset_Del(Reload);
            #endregion ChildFormIintiation
            Formflag = false;
            #region ToolbarSettingBrowserShow
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_AddNew.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            #endregion ToolbarSettingBrowserShow
            iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation goes straight to the editor control, not through this form.
            iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(iReckUscItemUOM1.AddValidations);
            #region AssignEventLayout
            SaveLayout = new Save_Layout(SaveTemplate);
            // Bound to the grid instance, so exporting always acts on the grid, even while the
            // editor is shown.
            ExportDocument = new Export_Document(objGrid.ExportDocument);
            EditLayout = new Edit_Layout(EditLayoutTemplate);
            #endregion AssignEventLayout
            objGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            #region ProjectSpecificIsnue
            // The menu id reaches only the editor control; the grid does not get it.
            iReckUscItemUOM1.menuid = MenuId;
            #endregion ProjectSpecificIsnue
            panelMain.Controls.Add(objGrid);
            iReckMasterToolbar1.btn_AddNew.Visible = false;
            
        }
        #endregion Constructor

        private void iReckItemUOMMaster_Load(object sender, EventArgs e)
        {
        }

        #region Procedures
        /// <summary>
        /// Swaps the grid out for the editor and positions it on the grid's current record. The
        /// editor is added to panelMain before its SetPosition runs, and objGrid._position is read
        /// at call time, so the row the user just chose is the one passed on.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                panelMain.Controls.Add(iReckUscItemUOM1);
                iReckUscItemUOM1.SetPosition(objGrid._position);
                iReckMasterToolbar1.btn_AddNew.Visible = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns to grid view and reloads the grid while a wait form is shown. Formflag becomes
        /// false and the record-moving panel is shown again, undoing what SetPosition and AddNew
        /// hide.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                // If LoadGrid throws, CloseForm below is skipped and the catch closes the wait
                // form instead.
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                objGrid.LoadGrid("");
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                objGrid.Dock = System.Windows.Forms.DockStyle.Fill;
                SplashScreenManager.CloseForm();
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            }
            catch (Exception ex)
            {
                // Passing false keeps CloseForm from throwing if the wait form was already closed,
                // which is the case when the exception came after the normal close.
                SplashScreenManager.CloseForm(false);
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
        /// Saving happens only in editor view; in grid view the call does nothing and shows no
        /// message.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscItemUOM1))
                {
                    iReckUscItemUOM1.SaveItemUOMMasterUSC();
                }
              
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts the editor in panelMain if it is not already there, then asks it to start a new
        /// record, with the wait form shown for the duration.
        /// </summary>
        private void AddNew()
        {
            try
            {
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                // When the editor is already shown, it is reused without clearing the panel, so
                // only AddNewValue runs.
                if (panelMain.Controls.Contains(iReckUscItemUOM1))
                {
                    iReckUscItemUOM1.AddNewValue();
                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(iReckUscItemUOM1);
                    iReckUscItemUOM1.AddNewValue();
                }
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Used both by the toolbar's Cancel and by the reset delegate. In editor view it cancels
        /// the current edit; in grid view it reloads the grid; if panelMain holds neither, nothing
        /// happens.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscItemUOM1))
                {
                    iReckUscItemUOM1.CancelThis();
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
        /// Stores the editor's layout control and registers MasterDesigner as its customization
        /// form type, which is what lets EditLayoutTemplate cast the customization form to
        /// MasterDesigner. The same control is passed on to the toolbar.
        /// </summary>
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;
                LayoutControl.RegisterUserCustomizationForm(typeof(DesignerForm.MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Procedures

        #region TemplateSettings
        /// <summary>
        /// Template loading is left entirely to the toolbar.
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
        /// In editor view the toolbar saves the layout. In grid view the grid layout is written to
        /// XML keyed by company, unit and the grid's entity name, and a confirmation is shown only
        /// in that branch.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscItemUOM1))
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
        /// Opens the layout designer for the editor's layout control; in grid view it does nothing.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(iReckUscItemUOM1))
                {
                    LayoutControl.ShowCustomizationForm();
                    // The cast succeeds because SetLayoutCtrl registered MasterDesigner as the
                    // customization form type.
                    DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    // Equal minimum and maximum sizes fix the designer at 781 by 747.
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
