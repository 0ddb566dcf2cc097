/*
 * Switches one main panel between a browse grid of "User" records and a user editor control, under
 * a shared toolbar whose delegates call this form's methods. The two-argument constructor creates
 * the grid, wires the toolbar and base-form delegates (save, close, export, print, layout), hides
 * most toolbar buttons and puts the grid in the panel. When the grid invokes its SetPosition
 * callback, the editor replaces the grid, the grid's data is copied into Current.DtGridData and
 * the editor moves to the grid's position; BrowserClick reverses this and reloads the grid. Save,
 * cancel, template save and layout edit each check which control panelMain holds to decide what to
 * act on. Formflag is true while the editor is shown and false while the grid is.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.TouchUI;
using DevExpress.Utils.Win;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraExport;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using iReckoner.Masters;
using iReckoner.Masters.DesignerForm;
using iReckoner.Masters.User_Controls;
using Reckoner.References;
using System;
using System.Windows.Forms;


namespace iReckoner.Masters.Users
{
    public partial class UserMaster : ParentReferenceXtraFrom
    {     
        #region Grid
        /// <summary>
        /// Only the two-argument constructor creates this grid, so every handler that touches it
        /// depends on that constructor having been used.
        /// </summary>
        private iReckUscCommonBrowserGrid objGrid;

        /// <summary>
        /// Assigned by SetLayoutCtrl; EditLayoutTemplate reads it, so SetLayoutCtrl has to run
        /// before a layout edit is started from the editor view.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        /// <summary>
        /// DesignerObj
        /// </summary>
        MasterDesigner DesignerObj;

        /// <summary>
        /// Constructor
        /// </summary>
        public UserMaster()
        {
            // Builds only the designer controls; no toolbar delegates are wired and objGrid stays
            // null.
            InitializeComponent();
        }



        /// <summary>
        /// Argument : FormHeader = The Text of Form , MenuId = Form menu id
        /// </summary>
        /// <param name="FormHeader">FormHeader</param>
        /// <param name="MenuId">MenuId</param>
        public UserMaster(string FormHeader, string MenuId)
        {
            // Must run first, because every later line uses the toolbar, panels and editor control
            // it creates.
            InitializeComponent();
            //Assign Formheader to form text which is passed as argument
            this.Text = FormHeader;

            //Create User Control and pass the entity name of the form
            objGrid = new iReckUscCommonBrowserGrid();
            // The same entity name is passed as a key when SaveTemplate stores the grid layout.
            objGrid.EntityName = "User";
            // The grid calls back through this delegate to switch the form to the editor at the
            // chosen row.
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);

            //Assign delegate to form controls
            this.iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            this.iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            this.iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            //Assign the register delegate
            this.save = new Save(this.SaveMaster);
            // The base-form save and close delegates point at the same methods as the toolbar
            // buttons, so both paths behave identically.
            this.close_del = new Close_Del(this.CloseThis);





            // Cancel is routed to Reload, which cancels edits in the editor view or reloads the
            // grid in the grid view.
            this.iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(this.AddNew);
            this.iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(this.Reload);

            //Export
            this.ExportDocument = new Export_Document(objGrid.ExportDocument);

            // The form opens in the grid view, so most buttons start hidden; SetPosition, AddNew
            // and BrowserClick later show or hide them per view.
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;

            iReckMasterToolbar1.btn_Download_User.Visible = false;
            // The download button stays hidden until BrowserClick shows it in the grid view.
            iReckMasterToolbar1.download = new iReckMasterToolbar.Download(this.DownloadUser);

            iReckMasterToolbar1.btn_AddNew.Visible = false;
            iReckMasterToolbar1.btn_Browser.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            this.Formflag = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;

            // Both layout delegates choose their target at call time from which control panelMain
            // currently holds.
            this.SaveLayout = new Save_Layout(this.SaveTemplate);
            this.EditLayout = new Edit_Layout(this.EditLayoutTemplate);

            //Print
            this.PrintEntity = new Print_Ent(objGrid.PrintData);

            //Assign delegate to form controls
            this.iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(this.AddNew);
            this.iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(this.Reload);

            //Assing the Form heaer text to the lable text so that the label varies with the form
            this.iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;

            //Set dock  and fill
            objGrid.Dock = DockStyle.Fill;
          
            // The editor receives the menu id now, but it only enters the panel later, through
            // SetPosition or AddNew.
            ireckUSC_UserMaster1.menuid = MenuId;
            // The grid is the only control in the main panel at start-up, filling it through the
            // Dock setting above.
            panelMain.Controls.Add(objGrid);
        

        }



        /// <summary>
        ///  Shows the user editor at the grid's current position.
        /// </summary>
        private void SetPosition()
        {
            // The wait form is shown before the swap so it covers the editor's positioning work.
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                // Removes the grid, so later panel checks in SaveMaster, Reload and the layout
                // methods treat the form as being in the editor view.
                panelMain.Controls.Clear();


                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Download_User.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;

                panelMain.Controls.Add(this.ireckUSC_UserMaster1);
                // Copies the first table of the grid's data, structure and rows, into the shared
                // Current.DtGridData, so later grid reloads do not change this snapshot;
                // DownloadUser reads it.
                Current.DtGridData = objGrid.ds_ShowBrowserData.Tables[0].Copy();


                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                // Positioning happens only after the editor is in the panel and the snapshot is
                // set.
                this.ireckUSC_UserMaster1.SetPosition(this.objGrid._position);

                // If an exception is thrown, the catch closes the wait form and shows the full
                // exception text.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                // Passing false lets CloseForm return without throwing when the wait form was
                // never opened, so the error message below is still shown.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }



        private void BrowserClick()
        {

            try
            {
                // The grid is put back before loading so it is visible while LoadGrid fills it.
                panelMain.Controls.Clear();
                panelMain.Controls.Add(this.objGrid);


                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));

                objGrid.LoadGrid("");
          
              


                iReckMasterToolbar1.btn_AddNew.Visible = false;
                objGrid.Dock = DockStyle.Fill;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                // Download and record moving are offered only in the grid view; the editor-view
                // methods hide them again.
                iReckMasterToolbar1.btn_Download_User.Visible = true;
                iReckMasterToolbar1.btn_Save.Visible = false;

                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;

                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = false;
                Formflag = false;

            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// Close form
        /// </summary>
        private void CloseThis()
        {
            try
            {
                // Closing the form disposes it, which also disposes the designer components.
                this.Close();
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
                // Saving acts only in the editor view; in the grid view the call does nothing.
                if (panelMain.Controls.Contains(this.ireckUSC_UserMaster1))
                {
                    this.ireckUSC_UserMaster1.SaveUserMasterUsc();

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
                // Adding a new record always ends in the editor view, with Formflag set to true.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Reckoner.References.WaitForm1));
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;

                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Download_User.Visible = false;

                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                Formflag = true;

                // If the editor is already showing, only its values are reset; otherwise the grid
                // is removed first. Unlike SetPosition, this path leaves Current.DtGridData
                // unchanged.
                if (panelMain.Controls.Contains(this.ireckUSC_UserMaster1))
                {
                    this.ireckUSC_UserMaster1.AddNewValue();

                }
                else
                {
                    panelMain.Controls.Clear();
                    panelMain.Controls.Add(this.ireckUSC_UserMaster1);
                    this.ireckUSC_UserMaster1.AddNewValue();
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
        /// Reload
        /// </summary>
        private void Reload()
        {
            try
            {
                // Cancel in the editor view discards edits through the editor, while in the grid
                // view it reloads the grid; with neither control in the panel nothing happens.
                if (panelMain.Controls.Contains(this.ireckUSC_UserMaster1))
                {
                    this.ireckUSC_UserMaster1.CancelThis();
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
        /// Desc  : To set layout control
        /// </summary>
        /// <param name="Name"></param>
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;

                // Registering MasterDesigner makes ShowCustomizationForm create a MasterDesigner,
                // which the cast in EditLayoutTemplate depends on.
                LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));

                // The toolbar receives the same layout control, so its layout save and template
                // load work on the editor's layout.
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

                // Template loading is handled entirely by the toolbar, using the layout control
                // set through SetLayoutCtrl.
                iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// SaveTemplate()
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
               
                    // In the editor view the toolbar saves the form layout; in the grid view the
                    // grid view's layout is saved, keyed by company, unit and entity name, and a
                    // confirmation is shown.
                    if (panelMain.Controls.Contains(this.ireckUSC_UserMaster1))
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

        /// <summary>
        /// EditLayoutTemplate
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(this.ireckUSC_UserMaster1))
                {
                    
                        // Layout editing is offered only in the editor view; in the grid view the
                        // call does nothing.
                        LayoutControl.ShowCustomizationForm();
                        // The designer gets the layout control and loads its state before it is
                        // positioned over this form.
                        DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                        DesignerObj.LayOutControl = LayoutControl;
                        DesignerObj.LoadDesigner();
                        DesignerObj.StartPosition = FormStartPosition.CenterParent;

                        // Equal minimum and maximum sizes fix the designer window at 781 by 747.
                        DesignerObj.MinimumSize = new System.Drawing.Size(781, 747);
                        DesignerObj.MaximumSize = new System.Drawing.Size(781, 747);
                  
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        public void DownloadUser()
        {
            try
            {
                // Reads the snapshot that SetPosition copied; when it has no rows, nothing is
                // done.
                if(Current.DtGridData.Rows.Count>0)
                {
                    var col = Current.DtGridData.Columns;
                }
               
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, the error is shown with no caption or icon.
                XtraMessageBox.Show(ex.Message);
            }

        }

        #endregion

        


    







 

    }
}
