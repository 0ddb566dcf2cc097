/*
 * Hosts the route master screen: a toolbar docked on top and a panel below it that holds one of
 * three views at a time. The three views are the browser grid for the Route entity, the Route
 * editor control and the CSV upload control. The constructor binds the toolbar callbacks and the
 * base form's command delegates to this form's methods, then shows the grid. Switching views
 * clears the panel, adds the new view, resets which toolbar buttons are visible and sets Formflag.
 * The base save delegate is rebound per view: upload points it at the upload control, and
 * SetModify and BrowserClick point it back at SaveMaster.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraSplashScreen;
using iReckoner.Common;
using iReckoner.Masters.DesignerForm;
using iReckoner.Masters.User_Controls;
using Reckoner.References;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using static iReckoner.Masters.User_Controls.iReckMasterToolbar;
using static iReckoner.Masters.User_Controls.iReckUscCommonBrowserGrid;
using static Reckoner.References.ParentReferenceXtraFrom;
using Current = iReckoner.Current;
using Scheduler = DevExpress.XtraScheduler;

namespace iReckoner.Masters.iReckRoute
{
    /// <summary>
    /// Delegates such as save, close_del, modify_del and SaveLayout, and Formflag, are not declared
    /// here; this class assigns them so the hosting base form can route its commands into the
    /// methods below.
    /// </summary>
    public class routefrm : ParentReferenceXtraFrom
    {
        private string menuCaption;
        private string MenuId;
        /// <summary>
        /// Created once and reused, so every upload reads into and docks the same control instance.
        /// </summary>
        private CSVUploding cSVUploding = new CSVUploding();
        private iReckUscCommonBrowserGrid objGrid;
        internal LayoutControl LayoutControl;
        private MasterDesigner DesignerObj;
        private iReckMasterToolbar iReckMasterToolbar1;
        private PanelControl panelControl1;
        /// <summary>
        /// Backing store for FormHeader; the constructor copies FormHeader into Text and the
        /// toolbar header label, so a value set after construction reaches neither.
        /// </summary>
        private string hu;
        /// <summary>
        /// Single Route editor instance reused across add, modify and position changes; it survives
        /// while the grid is shown, so switching back does not recreate it.
        /// </summary>
        private Route rute = new Route();
        /// <summary>
        /// Left null by this class; Dispose only disposes it when something has assigned it.
        /// </summary>
        private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer)null;

        public string FormHeader
        {
            get
            {
                return this.hu;
            }
            set
            {
                this.hu = value;
            }
        }

        /// <summary>
        /// InitializeComponent must run first, because every later line writes to the toolbar and
        /// panel it creates.
        /// </summary>
        public routefrm(string menuCaption, string MenuId)
        {
            this.InitializeComponent();
            this.Text = this.FormHeader;
            this.objGrid = new iReckUscCommonBrowserGrid();
            this.objGrid.EntityName = "Route";
            // The grid calls this delegate to show a record; SetPosition then swaps the editor in
            // at objGrid._position.
            this.objGrid.SetPosition = new SetPositionDel(this.SetPosition);
            this.iReckMasterToolbar1.Browser = new BrowserDelegate(this.BrowserClick);
            this.iReckMasterToolbar1.Close = new CloseDelegate(this.CloseThis);
            this.iReckMasterToolbar1.Save = new SaveDelegate(this.SaveMaster);
            // Most of these mirror the toolbar bindings above, so a command from the host and the
            // matching toolbar button run the same method.
            this.save = new Save(this.SaveMaster);
            this.close_del = new Close_Del(this.CloseThis);
            this.reset_del = new Reset_Del(this.Reload);
            this.newEntry = new NewEntry(this.AddNew);
            this.modify_del = new Modify_Del(this.SetModify);
            this.iReckMasterToolbar1.AddNew = new AddNewDelegate(this.AddNew);
            this.iReckMasterToolbar1.Cancel = new CancelDelegate(this.Reload);
            this.iReckMasterToolbar1.lbl_HeaderText.Text = this.FormHeader;
            // Export and print are bound straight to the grid's methods, so they act on the grid
            // even while the editor or upload view is shown.
            this.ExportDocument = new Export_Document(this.objGrid.ExportDocument);
            this.iReckMasterToolbar1.btn_Validation.Visible = false;
            this.iReckMasterToolbar1.btn_Cancel.Visible = false;
            this.iReckMasterToolbar1.btn_Close.Visible = false;
            // The form starts in grid view, so Formflag is false; switches to the editor or upload
            // view set it true and BrowserClick clears it again.
            this.Formflag = false;
            this.iReckMasterToolbar1.btn_Save.Visible = false;
            this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            this.SaveLayout = new Save_Layout(this.SaveTemplate);
            this.EditLayout = new Edit_Layout(this.EditLayoutTemplate);
            this.PrintEntity = new Print_Ent(this.objGrid.PrintData);
            this.iReckMasterToolbar1.lbl_HeaderText.Text = this.FormHeader;
            this.iReckMasterToolbar1.btn_Upload.Visible = true;
            this.iReckMasterToolbar1.upload = new Download(this.upload);
            this.objGrid.Dock = DockStyle.Fill;
            this.rute.menuid = MenuId;
            // The grid is the first view; the editor is only docked here, not added, until a
            // record is chosen or a new one started.
            this.panelControl1.Controls.Add((Control)this.objGrid);
            this.rute.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Lets the user pick one file and, if one is chosen, reads it through the upload control
        /// with entity name Route before showing that control. The read happens before the panel is
        /// cleared, so if ReadExcel throws, the catch shows the message and the current view and
        /// toolbar stay as they were. On success the base save delegate and the toolbar Validation
        /// callback are rebound to the upload control, so Save and Validate act on the uploaded
        /// rows instead of the Route editor.
        /// </summary>
        public void upload()
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Multiselect = false;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fileInfo = new FileInfo(openFileDialog1.FileName);
                    string Name = fileInfo.Name;
                    string FullName = fileInfo.FullName;
                    string Extension = fileInfo.Extension;
                    if (Name.Length > 0)
                    {
                        this.cSVUploding.ReadExcel(FullName, "Yes", "Route");
                        this.panelControl1.Controls.Clear();
                        this.iReckMasterToolbar1.btn_Save.Visible = false;
                        this.iReckMasterToolbar1.btn_AddNew.Visible = false;
                        this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                        this.iReckMasterToolbar1.btn_Validation.Visible = true;
                        this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                        this.iReckMasterToolbar1.btn_Close.Visible = false;
                        this.iReckMasterToolbar1.btn_Browser.Visible = true;
                        this.Formflag = true;
                        this.cSVUploding.Dock = DockStyle.Fill;
                        this.panelControl1.Controls.Add(cSVUploding);
                        this.cSVUploding.Dock = DockStyle.Fill;
                        this.save = new Save(this.cSVUploding.SaveMaster);
                        this.iReckMasterToolbar1.Validation = new ValidationDelegate(this.cSVUploding.ValidData);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Swaps the Route editor into the panel and moves it to the grid's current position. Save
        /// and Cancel are first shown and then hidden further down, so both end hidden. Unlike
        /// SetModify, this leaves the base save delegate as it was.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                this.panelControl1.Controls.Clear();
                this.rute.Dock = DockStyle.Fill;
                this.iReckMasterToolbar1.btn_Save.Visible = true;
                this.iReckMasterToolbar1.btn_Cancel.Visible = true;
                this.iReckMasterToolbar1.btn_Validation.Visible = false;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
                this.iReckMasterToolbar1.btn_Save.Visible = false;
                this.panelControl1.Controls.Add((Control)this.rute);
                this.rute.SetPosition(this.objGrid._position);
            }
            catch (Exception ex)
            {
                // Shows the full exception text including the stack trace, where the other
                // handlers show only the message.
                int num = (int)XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens the editor for the grid's current record. It returns at once when _position
        /// converts to a null or empty string, so nothing changes without a selection. Otherwise it
        /// shows a wait form and sets the toolbar for editing: Validation and the layout chooser
        /// are shown, upload and download are hidden. It also points the base save delegate back at
        /// SaveMaster, undoing the save rebinding made by upload.
        /// </summary>
        private void SetModify()
        {
            if (string.IsNullOrEmpty(Convert.ToString(this.objGrid._position)))
                return;
            SplashScreenManager.ShowForm(typeof(WaitForm1));
            this.panelControl1.Controls.Clear();
            this.iReckMasterToolbar1.btn_Save.Visible = false;
            this.iReckMasterToolbar1.btn_AddNew.Visible = false;
            this.iReckMasterToolbar1.btn_Cancel.Visible = false;
            this.iReckMasterToolbar1.btn_Validation.Visible = true;
            this.iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
            this.iReckMasterToolbar1.btn_Close.Visible = false;
            this.iReckMasterToolbar1.btn_Browser.Visible = true;
            this.iReckMasterToolbar1.btn_Download_User.Visible = false;
            this.iReckMasterToolbar1.btn_Upload.Visible = false;
            this.Formflag = true;
            this.save = new Save(this.SaveMaster);
            this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
            if (this.panelControl1.Controls.Contains((Control)this.rute))
            {
                this.rute.SetPosition(this.objGrid._position);
            }
            else
            {
                this.panelControl1.Controls.Clear();
                // A copy of the grid's first result table goes into the shared Current.DtGridData
                // before the editor is positioned, so later changes to the grid's data set do not
                // alter it.
                Current.DtGridData = this.objGrid.ds_ShowBrowserData.Tables[0].Copy();
                this.panelControl1.Controls.Add((Control)this.rute);
                this.rute.SetPosition(this.objGrid._position);
            }
            SplashScreenManager.CloseForm();
        }

        public routefrm()
        {
            this.menuCaption = this.menuCaption;
            this.MenuId = this.MenuId;
        }

        /// <summary>
        /// Returns to the browser grid: re-adds it, reloads it with an empty string argument,
        /// restores the base save delegate to SaveMaster and clears the Validation callback that
        /// upload may have bound to the upload control. Cancel is shown and then hidden again, so
        /// it ends hidden, while Upload, AddNew and the record-moving panel are shown.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                this.panelControl1.Controls.Clear();
                this.panelControl1.Controls.Add((Control)this.objGrid);
                this.objGrid.LoadGrid("");
                this.objGrid.Dock = DockStyle.Fill;
                this.iReckMasterToolbar1.btn_Save.Visible = false;
                this.iReckMasterToolbar1.btn_Validation.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = true;
                this.iReckMasterToolbar1.btn_Upload.Visible = true;
                this.iReckMasterToolbar1.btn_AddNew.Visible = true;
                this.save = new Save(this.SaveMaster);
                this.iReckMasterToolbar1.Validation = null;
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = false;
                this.iReckMasterToolbar1.btn_Save.Visible = false;
            }
            catch (Exception ex)
            {
                int num = (int)XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Any exception raised while closing, for example by a closing handler, is shown in a
        /// message box instead of propagating.
        /// </summary>
        private void CloseThis()
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                int num = (int)XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Saves only while the Route editor is the view in the panel; from the grid or upload view
        /// it returns without doing anything. The toolbar Save callback stays bound here, so that
        /// button never saves upload data. Errors from SaveRute are shown, not rethrown.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (!this.panelControl1.Controls.Contains((Control)this.rute))
                    return;
                this.rute.SaveRute();
            }
            catch (Exception ex)
            {
                int num = (int)XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Starts a new Route entry. If the editor is already shown it is reset in place through
        /// AddNewValue; otherwise the panel is cleared and the editor is added first. The wait form
        /// is closed on both the normal and the error path, so a failure in AddNewValue does not
        /// leave it open.
        /// </summary>
        private void AddNew()
        {
            try
            {
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                this.rute.Dock = DockStyle.Fill;
                this.iReckMasterToolbar1.btn_Save.Visible = false;
                this.iReckMasterToolbar1.btn_Validation.Visible = true;
                this.iReckMasterToolbar1.comboEditChangeLayout.Visible = true;
                this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                this.iReckMasterToolbar1.btn_Cancel.Visible = false;
                this.iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
                this.iReckMasterToolbar1.btn_Save.Visible = false;
                if (this.panelControl1.Controls.Contains((Control)this.rute))
                {
                    this.rute.AddNewValue();
                }
                else
                {
                    this.panelControl1.Controls.Clear();
                    this.panelControl1.Controls.Add((Control)this.rute);
                    this.rute.Dock = DockStyle.Fill;
                    this.rute.AddNewValue();
                }
                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm();
                int num1 = (int)XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Reload()
        {
        }

        /// <summary>
        /// Asks the toolbar to load its XML layout template; any failure is reported in a message
        /// box.
        /// </summary>
        internal void LoadTemplate()
        {
            try
            {
                this.iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (Exception ex)
            {
                int num = (int)XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Bound to the base SaveLayout delegate. With the editor shown, the toolbar saves its
        /// layout. Otherwise the grid view layout is stored as XML keyed by the current company,
        /// the current unit and the entity name Route, with fixed arguments Grid, I, Mas and the
        /// Normal layout type. Only the grid branch shows a confirmation here.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (this.panelControl1.Controls.Contains((Control)this.rute))
                    this.iReckMasterToolbar1.Savelayout();
                else
                {
                    Current.SaveGridLayoutToXml(this.objGrid.gridView1, Current.CompId, Current.UnitId, this.objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
                    int num = (int)XtraMessageBox.Show("Template Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                int num = (int)XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Bound to EditLayout and active only while the Route editor is shown. It opens the layout
        /// control's customization form, which must be a MasterDesigner; otherwise the cast throws
        /// and the error is shown. It then links the form to the layout control, loads it and fixes
        /// its size at 781 by 747 by giving it equal minimum and maximum sizes.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {
                if (!this.panelControl1.Controls.Contains((Control)this.rute))
                    return;
                this.LayoutControl.ShowCustomizationForm();
                this.DesignerObj = (MasterDesigner)this.LayoutControl.CustomizationForm;
                this.DesignerObj.LayOutControl = this.LayoutControl;
                this.DesignerObj.LoadDesigner();
                this.DesignerObj.StartPosition = FormStartPosition.CenterParent;
                this.DesignerObj.MinimumSize = new System.Drawing.Size(781, 747);
                this.DesignerObj.MaximumSize = new System.Drawing.Size(781, 747);
            }
            catch (Exception ex)
            {
                int num = (int)XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Standard form disposal: the components container is disposed only on an explicit dispose
        /// with a non-null container, and the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates a 25-pixel toolbar docked at the top, with its built-in buttons switched off,
        /// and a panel filling the rest of the 682 by 307 client area. The panel is added before
        /// the toolbar because WinForms lays out docked controls from the last added to the first.
        /// That way the toolbar claims the top strip and the panel fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.iReckMasterToolbar1 = new iReckMasterToolbar();
            this.panelControl1 = new PanelControl();
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).BeginInit();
            this.SuspendLayout();
            this.iReckMasterToolbar1.Dock = DockStyle.Top;
            this.iReckMasterToolbar1.EntityName = null;
            this.iReckMasterToolbar1.Location = new System.Drawing.Point(0, 0);
            this.iReckMasterToolbar1.Name = "iReckMasterToolbar1";
            this.iReckMasterToolbar1.ShowAddNew = false;
            this.iReckMasterToolbar1.ShowBrowser = false;
            this.iReckMasterToolbar1.ShowCancel = false;
            this.iReckMasterToolbar1.ShowClose = false;
            this.iReckMasterToolbar1.ShowComboEditChangeLayout = false;
            this.iReckMasterToolbar1.ShowSave = false;
            this.iReckMasterToolbar1.ShowValidation = false;
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(682, 25);
            this.iReckMasterToolbar1.TabIndex = 1;
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 25);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(682, 282);
            this.panelControl1.TabIndex = 2;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 307);
            this.Controls.Add((Control)this.panelControl1);
            this.Controls.Add((Control)this.iReckMasterToolbar1);
            this.Name = "routefrm";
            this.Text = "routefrm";
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
