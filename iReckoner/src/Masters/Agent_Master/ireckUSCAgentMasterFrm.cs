/*
 * Hosts the Agent master screen as a form whose panelMain shows one view at a time: the common
 * browser grid for entity "Agent", the ireckUSC_AgentMaster1 editor, or a PartyView of the
 * selected row. The constructor wires the toolbar's delegates and the form's own delegate fields
 * to the methods below, so every view switch is driven from those callbacks. Save, Cancel, Save
 * Layout and Edit Layout check which control panelMain currently contains to decide what to act
 * on. Each switch also resets toolbar button visibility and Formflag, which is true while the
 * editor is shown for a new or existing record.
 */
#region USING MASTERS

using Reckoner.References;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using iReckoner;
using iReckoner.EntityView;
using iReckoner.Masters.DesignerForm;
using iReckoner.Masters.User_Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System.Diagnostics;

#endregion USING MASTERS

namespace iReckoner.Masters.Agent_Master
{
    public partial class ireckUSCAgentMasterFrm : ParentReferenceXtraFrom
    {
        #region ireckGSTMasterFrm

        // Variables

        // USC Browser Grid
        iReckUscCommonBrowserGrid objGrid;

        /// <summary>
        /// Set only by SetLayoutCtrl, and EditLayoutTemplate dereferences it, so SetLayoutCtrl must
        /// run before a layout edit or the edit ends in a caught exception shown in a message box.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;

        /// <summary>
        /// Taken from LayoutControl.CustomizationForm in EditLayoutTemplate; the cast to
        /// MasterDesigner holds because SetLayoutCtrl registers MasterDesigner as that control's
        /// customization form type.
        /// </summary>
        private MasterDesigner DesignerObj;

        #region Constructor

        /// <summary>
        /// Builds only the designer layout: no browser grid is created and no toolbar delegates are
        /// wired, so objGrid stays null on a form made this way.
        /// </summary>
        public ireckUSCAgentMasterFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FormHeader becomes both the window title and the toolbar header label; MenuId is handed
        /// to the editor control's menuid.
        /// </summary>
        public ireckUSCAgentMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();

            this.Text = FormHeader;

            #region Common Browser Grid Property

            // Common Browser Grid Property Declaration
            this.objGrid = new iReckUscCommonBrowserGrid();          
            this.objGrid.EntityName = "Agent";
            // When the grid calls back with a selected position, SetPosition replaces the grid
            // with a PartyView of that record.
            this.objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);

            iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            // The form's delegate fields point at the same handlers as the toolbar, with reset
            // mapped to Reload and modify to SetModify.
            this.save = new Save(SaveMaster);
            this.close_del = new Close_Del(CloseThis);
            this.reset_del = new Reset_Del(this.Reload);
            this.modify_del = new Modify_Del(this.SetModify);

            // Browse mode starts with Save, Validation, Cancel and Close hidden, since none of
            // them applies to the grid.
            this.iReckMasterToolbar1.btn_Save.Visible = false;
            this.iReckMasterToolbar1.btn_Validation.Visible = false;
            this.iReckMasterToolbar1.btn_Cancel.Visible = false;
            
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;

            // Field to identify uscbrowsergrid is loading
            this.Formflag = false;
           
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;

            iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            
            // Validation is bound to the editor control before it is ever shown; SetModify binds
            // it again when entering edit mode.
            iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(ireckUSC_AgentMaster1.AddValidations);

            // For layout
            this.SaveLayout = new Save_Layout(SaveTemplate);
            // Export always goes to the grid's ExportDocument, whichever view panelMain is
            // showing.
            this.ExportDocument = new Export_Document(objGrid.ExportDocument);
            this.EditLayout = new Edit_Layout(EditLayoutTemplate);

           
            #endregion

            objGrid.Dock = System.Windows.Forms.DockStyle.Fill;

            ireckUSC_AgentMaster1.menuid = MenuId;                                                         
            // The grid is the first view shown; the editor control created in InitializeComponent
            // is not placed in any panel until AddNew or SetModify adds it.
            this.panelMain.Controls.Add(objGrid);
        }

        #endregion Constructor

        #region CHANGE POSITION

        /// <summary>
        /// Called by the grid through SetPositionDel; builds a PartyView from objGrid._position and
        /// the literal "1", replacing whatever panelMain held. The wait form is closed on both the
        /// success and the error path, and the error path shows the full exception text rather than
        /// just its message.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                SplashScreenManager.ShowForm(typeof(WaitForm1));

                this.panelMain.Controls.Clear();              

                this.iReckMasterToolbar1.btn_Save.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Validation.Visible = true;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;

                PartyView pv = new PartyView(objGrid._position, "1");
                pv.Dock = DockStyle.Fill;
                this.panelMain.Controls.Add(pv);
                
                pv.Dock = DockStyle.Fill;

                SplashScreenManager.CloseForm();
            }

            catch (Exception e)
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(e.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

        #region SET MODIFY MASTER

        private void SetModify()
        {
            // Runs only when the grid has a current position whose string form is non-empty;
            // otherwise the call does nothing, not even showing the wait form.
            if (objGrid._position != null && !string.IsNullOrEmpty(Convert.ToString(objGrid._position)))
            {
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                this.panelMain.Controls.Clear();

                //Save Button
                this.iReckMasterToolbar1.btn_Save.Visible = false;

                //New Button
                this.iReckMasterToolbar1.btn_AddNew.Visible = false;

                //Cancel Buttom
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;

                //Validation Button
                this.iReckMasterToolbar1.btn_Validation.Visible = true;

                //ChangeLayout ComboEdit
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = true;

                //Close button
                this.iReckMasterToolbar1.btn_Close.Visible = false;

                //Browser button
                this.iReckMasterToolbar1.btn_Browser.Visible = true;

                this.iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(ireckUSC_AgentMaster1.AddValidations);

                this.iReckMasterToolbar1.btn_Download_User.Visible = false;
                this.iReckMasterToolbar1.btn_Upload.Visible = false;

                // Field to identify uscmaster is loading in Edit mode with values
                this.Formflag = true;
                // Formflag true marks edit mode, and save is rebound to SaveMaster, which saves
                // only while the editor is in panelMain.
                this.save = new Save(SaveMaster);

                // Hide Record Moving Panel
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;

                if (this.panelMain.Controls.Contains(ireckUSC_AgentMaster1))
                {
                    ireckUSC_AgentMaster1.SetPosition(objGrid._position);
                }
                else
                {
                    this.panelMain.Controls.Clear();

                    // The browser's first result table is copied into Current.DtGridData before
                    // the editor is added and positioned; DataTable.Copy produces a separate
                    // table, so later grid reloads do not alter it.
                    Current.DtGridData = objGrid.ds_ShowBrowserData.Tables[0].Copy();

                    this.panelMain.Controls.Add(ireckUSC_AgentMaster1);

                    ireckUSC_AgentMaster1.SetPosition(objGrid._position);
                }

                SplashScreenManager.CloseForm();
            }
        }

        #endregion

        #region BROWSER DELEGATE

        /// <summary>
        /// Returns to browse mode: the grid is put back into panelMain, LoadGrid("") reloads it
        /// under the wait form, and the load time is written to the MDI parent's ResponseTime
        /// caption before the toolbar is reset for browsing.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                this.panelMain.Controls.Clear();
                this.panelMain.Controls.Add(objGrid);

                //Showing splash screen while loading the browser window
                SplashScreenManager.ShowForm(typeof(WaitForm1));

                var watch = Stopwatch.StartNew();
                watch.Start();
                objGrid.LoadGrid("");
                watch.Stop();
                // TimeSpan.ToString gives hh:mm:ss.fffffff, so Substring(0, 12) keeps
                // milliseconds: 1.2345678 s becomes "00:00:01.2345678" and then "00:00:01.234".
                // The cast needs this form to be hosted in an iReckonerMDI; any other parent ends
                // in the catch.
                TimeSpan myElapsedTime = watch.Elapsed;
                ((iReckonerMDI)this.ParentForm).ResponseTime.Caption = "Time Taken : " + myElapsedTime.ToString().Substring(0, 12);

                SplashScreenManager.CloseForm();

                this.iReckMasterToolbar1.btn_Save.Visible = false;
                this.iReckMasterToolbar1.btn_Validation.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;

                //Close Button

                this.iReckMasterToolbar1.btn_Close.Visible = false;

                this.iReckMasterToolbar1.btn_AddNew.Visible = true;

                this.Formflag = false;  // Indicates uscmaster frm is not opened in edit mode from browser grid

                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region CLOSE DELEGATE

        /// <summary>
        /// An exception raised while closing is shown in a message box instead of propagating to
        /// the toolbar.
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

        #endregion

        // ***IMPORTANT***
        // IN USC SAVE BUTTON DIFFERS BASED USC COMPONENTS
        // SO CUSTOM BUTTON (Save) TOOLBAR TO BE CLEARED AND PUT A CODE
        // LIKE BELOW TO APPLY CURRENT CONTROLS IN THIS CLASS

        #region SAVE MASTER

        private void SaveMaster()
        {
            try
            {
                // Saving acts only on the editor; while the grid or a PartyView is shown the call
                // does nothing and shows nothing.
                if (this.panelMain.Controls.Contains(ireckUSC_AgentMaster1))
                {
                    ireckUSC_AgentMaster1.SavePartyMasterUSC();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region ADD NEW CLICK

        /// <summary>
        /// Switches to editing a new agent: the toolbar shows the editing buttons, Formflag becomes
        /// true, and the editor replaces the grid in panelMain only if it is not already there,
        /// before AddNewValue is called on it. The timing is reported as in BrowserClick.
        /// </summary>
        private void AddNew()
        {
            try
            {
                SplashScreenManager.ShowForm(typeof(WaitForm1));

                var watch = Stopwatch.StartNew();
                watch.Start();
                this.iReckMasterToolbar1.btn_Validation.Visible = true;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Close.Visible = false;

                this.Formflag = true;

                if (this.panelMain.Controls.Contains(ireckUSC_AgentMaster1))
                {
                    ireckUSC_AgentMaster1.AddNewValue();
                }
                else
                {
                    this.panelMain.Controls.Clear();
                    this.panelMain.Controls.Add(ireckUSC_AgentMaster1);
                    ireckUSC_AgentMaster1.AddNewValue();
                }

                watch.Stop();
                TimeSpan myElapsedTime = watch.Elapsed;
                ((iReckonerMDI)this.ParentForm).ResponseTime.Caption = "Time Taken : " + myElapsedTime.ToString().Substring(0, 12);

                SplashScreenManager.CloseForm();

            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region RELOAD (CURRENTLY USED BY CANCEL)

        /// <summary>
        /// Cancel behaves per view: the editor discards through CancelThis, the grid reloads, and a
        /// PartyView is left untouched.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (this.panelMain.Controls.Contains(ireckUSC_AgentMaster1))
                {
                    ireckUSC_AgentMaster1.CancelThis();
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

        #endregion  Reload

        #region CHANGE LAYOUT

        /// <summary>
        /// Must be called with the layout control to customize before EditLayoutTemplate runs;
        /// registering MasterDesigner makes that control's customization form an instance of
        /// MasterDesigner, which EditLayoutTemplate relies on when it casts.
        /// </summary>
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                this.LayoutControl = Name;
                this.LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the saved layout template through the toolbar; a failure is shown in a message
        /// box, not thrown.
        /// </summary>
        internal void LoadTemplate()
        {
            try
            {
                this.iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion CHANGE LAYOUT
        #region SAVE LAYOUT

        internal void SaveTemplate()
        {
            try
            {
                // With the editor shown the toolbar saves the form layout; any other view, a
                // PartyView included, saves the browser grid's view layout to XML keyed by
                // company, unit and the grid's EntityName "Agent".
                if (this.panelMain.Controls.Contains(ireckUSC_AgentMaster1))
                    this.iReckMasterToolbar1.Savelayout();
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

        #endregion SAVE LAYOUT

        #region EDIT LAYOUT

        // open the customization window.
        private void EditLayoutTemplate()
        {
            try
            {
                // Only the editor has a customizable layout, so in the other views this does
                // nothing. The designer window is opened first, then given the layout control,
                // loaded, centered and fixed at 781 by 747.
                if (this.panelMain.Controls.Contains(ireckUSC_AgentMaster1))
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

        #endregion EDIT LAYOUT
        #endregion ireckGSTMasterFrm
    }
}
