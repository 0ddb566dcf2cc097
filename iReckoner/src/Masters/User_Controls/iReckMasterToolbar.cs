/*
 * Provides the toolbar strip for a master-data screen: a header label, action buttons, a
 * layout-type combo and a Previous/Next paging panel. Clicks on Save, Cancel, Validation, AddNew
 * and Browser go through Bttn_Click, which picks the action from the button's name and calls a
 * delegate that the host form assigned. Layout templates are restored and saved through Current
 * under a key derived from the layout control set by SetLayoutCtrl. Paging fills a shared grid 50
 * rows at a time from the static SqlShow and RowCount, and each toolbar instance keeps its own
 * page number.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using Reckoner.References;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraLayout;
using System.Data;
using System.Drawing;
using System.Management;
using DevExpress.XtraPrinting;
using System.IO;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using Microsoft.Win32;
using System.Management.Instrumentation;

namespace iReckoner.Masters.User_Controls
{
    /// <summary>
    /// A toolbar for master-data screens. Button actions are forwarded to delegates set by the host
    /// form, and layout templates are stored per user under a key taken from the layout control's
    /// name.
    /// </summary>
    public class iReckMasterToolbar : UserControl
    {
        /// <summary>
        /// Parameterless callbacks. The toolbar holds no logic for these actions and only calls
        /// whatever the host form assigns to the matching field below.
        /// </summary>
        internal delegate void SaveDelegate();
        internal delegate void CloseDelegate();
        internal delegate void CancelDelegate();
        internal delegate void ValidationDelegate();
        internal delegate void BrowserDelegate();
        internal delegate void AddNewDelegate();
        internal delegate void Download();
        internal delegate void Upload();

        /// <summary>
        /// Each of these fields starts null and is invoked only from the click handlers further
        /// down, never by the toolbar on its own.
        /// </summary>
        internal SaveDelegate Save;
        internal CloseDelegate Close;
        internal CancelDelegate Cancel;
        internal ValidationDelegate Validation;
        internal BrowserDelegate Browser;
        internal AddNewDelegate AddNew;
        internal Download download;
        internal Download upload;

        private DevExpress.XtraEditors.PanelControl panelControlMain;
        internal DevExpress.XtraEditors.ComboBoxEdit comboEditChangeLayout;
        internal DevExpress.XtraEditors.SimpleButton btn_Close;
        internal DevExpress.XtraEditors.SimpleButton btn_Save;
        internal DevExpress.XtraEditors.SimpleButton btn_Cancel;
        internal DevExpress.XtraEditors.SimpleButton btn_Validation;
        internal DevExpress.XtraEditors.SimpleButton btn_AddNew;
        internal DevExpress.XtraEditors.LabelControl lbl_HeaderText;
        public DevExpress.XtraEditors.SimpleButton btn_Browser;
        /// <summary>
        /// The arrows inside this panel also start hidden in the designer, so a host that wants
        /// paging has to make the panel and both picture boxes visible.
        /// </summary>
        internal DevExpress.XtraEditors.PanelControl panelControl_RecordMoving;
        public System.Windows.Forms.PictureBox Next;
        public DevExpress.XtraEditors.SplitterControl splitterControl2;
        public System.Windows.Forms.PictureBox Previous;
        public DevExpress.XtraEditors.SimpleButton btn_Download_User;
        public DevExpress.XtraEditors.SimpleButton btn_Upload;

        public bool ShowClose
        {
            get
            {
                return showClose;
            }
            set
            {
                showClose = value;
            }
        }

        public bool ShowSave
        {
            get
            {
                return showSave;
            }
            set
            {
                showSave = value;
            }
        }

        public bool ShowCancel
        {
            get
            {
                return showCancel;
            }
            set
            {
                showCancel = value;
            }
        }

        public bool ShowValidation
        {
            get
            {
                return showValidation;
            }
            set
            {
                showValidation = value;
            }
        }

        public bool ShowBrowser
        {
            get
            {
                return showBrowser;
            }
            set
            {
                showBrowser = value;
            }
        }

        public bool ShowAddNew
        {
            get
            {
                return showAddNew;
            }
            set
            {
                showAddNew = value;
            }
        }

        public bool ShowComboEditChangeLayout
        {
            get
            {
                return showComboEditChangeLayout;
            }
            set
            {
                showComboEditChangeLayout = value;
            }
        }
        
        public string EntityName
        {
            get
            {
                return entityName;
            }
            set
            {
                entityName = value;
            }
        }

        /// <summary>
        /// A format string for the paging query. {0} and {1} take the first and last row numbers.
        /// </summary>
        internal static String SqlShow
        {
            get
            {
                return sqlShow;
            }
            set
            {
                sqlShow = value;
            }
        }

        /// <summary>
        /// The total number of browse records. It drives the page count in BrowserDataGridBinding.
        /// </summary>
        internal static int RowCount
        {
            get
            {
                return rowCount;
            }
            set
            {
                rowCount = value;
            }
        }
        
        /// <summary>
        /// Write-only. It toggles the visibility of Save, Cancel, Validation and the layout combo
        /// together. Validation also starts disabled in the designer, so being visible does not
        /// make it clickable.
        /// </summary>
        internal bool EnableEditBar
        {
            set
            {
                btn_Save.Visible = btn_Cancel.Visible = btn_Validation.Visible = comboEditChangeLayout.Visible = value;
            }
        }

        /// <summary>
        /// The control whose layout is saved and restored. Its name must contain an underscore for
        /// the key derivation to work.
        /// </summary>
        internal LayoutControl LayoutCtrl = null;
        /// <summary>
        /// Per toolbar instance, while RowCount, SqlShow and GrdControl are static and shared by
        /// every toolbar in the process.
        /// </summary>
        int CurrentPage = 1;
        /// <summary>
        /// The grid that paging refills. It is shared by all toolbar instances.
        /// </summary>
        internal static DevExpress.XtraGrid.GridControl GrdControl = null;
        /// <summary>
        /// Released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private bool showClose;
        private bool showSave;
        private bool showCancel;
        private bool showValidation;
        private bool showBrowser;
        private bool showAddNew;
        private bool showComboEditChangeLayout;
        private string entityName;
        /// <summary>
        /// sqlShow starts null, not empty. BrowserDataGridBinding compares it only with "", so a
        /// null value reaches string.Format, which throws ArgumentNullException; that method's
        /// catch shows the exception and returns an empty DataSet.
        /// </summary>
        private static string sqlShow;
        private static int rowCount;

        public iReckMasterToolbar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The header is copied from the form's title only here, so a later change to the form's
        /// Text does not reach the label.
        /// </summary>
        private void iReckMasterToolbar_Load(object sender, EventArgs e)
        {
            try
            {
                // Hides Save, Cancel, Validation and the layout combo until the host shows them
                // with ShowButtons or EnableEditBar. Any exception here, including one when the
                // toolbar has no parent form, is shown as a message.
                EnableEditBar = false;

                lbl_HeaderText.Text = (this.FindForm()).Text;
                // This is the same value the designer already gives the combo, so the layout type
                // starts as Tabbed on every load.
                this.comboEditChangeLayout.EditValue = "Tabbed";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Touches only Save and Cancel. Validation and the layout combo keep whatever visibility
        /// EnableEditBar last gave them.
        /// </summary>
        internal void ShowButtons()
        {
            try
            {
                this.btn_Cancel.Visible = true;
                this.btn_Save.Visible = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides the same pair that ShowButtons shows and leaves Validation and the combo alone.
        /// </summary>
        internal void HideButton()
        {
            try
            {
                this.btn_Cancel.Visible = false;
                this.btn_Save.Visible = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Saving layout
        /// <summary>
        /// Asks for confirmation, then writes LayoutCtrl through Current.SaveMasterLayoutToXml,
        /// passing the user id and this.Name as the template key. A user id that Convert.ToInt32
        /// cannot turn into an int throws before anything is saved, and the catch below shows the
        /// message.
        /// </summary>
        internal void Savelayout()
        {

            try
            {
                bool result = false;

                DialogResult Dr = XtraMessageBox.Show("Do you want to save the template?", "iReckoner", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
                // The dialog offers only Yes and No, so anything other than No goes on to save.
                if (Dr == DialogResult.No)
                {
                    return;
                }

                // The layout type is chosen the same way as in LoadXMLTemplate. A hidden combo
                // always saves as Normal, whatever its text says.
                if (comboEditChangeLayout.Visible && comboEditChangeLayout.Text.ToString().Contains("Tabbed"))
                    result = Current.SaveMasterLayoutToXml(LayoutCtrl, "00000001", "Mas", Convert.ToInt32(Current.UserId), Current.LayoutType.Tabbed, this.Name);
                else if (comboEditChangeLayout.Visible && comboEditChangeLayout.Text.ToString().Contains("Group"))
                    result = Current.SaveMasterLayoutToXml(LayoutCtrl, "00000001", "Mas", Convert.ToInt32(Current.UserId), Current.LayoutType.Group, this.Name);
                else if (comboEditChangeLayout.Visible)
                    result = Current.SaveMasterLayoutToXml(LayoutCtrl, "00000001", "Mas", Convert.ToInt32(Current.UserId), Current.LayoutType.Normal, this.Name);
                else if (!(comboEditChangeLayout.Visible))
                    result = Current.SaveMasterLayoutToXml(LayoutCtrl, "00000001", "Mas", Convert.ToInt32(Current.UserId), Current.LayoutType.Normal, this.Name);


                // Exactly one of the four branches above always runs, so result reflects the value
                // returned by SaveMasterLayoutToXml. Exceptions skip this check and reach the
                // catch, which shows only the message with the default caption.
                if (result)
                    XtraMessageBox.Show("Template saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    XtraMessageBox.Show("Template does not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Load Template
        internal void LoadXMLTemplate()
        {
            string path = System.IO.Directory.GetCurrentDirectory().ToString();

            // Returns silently, with no message, while no layout control has been set.
            if (LayoutCtrl != null)
            {
                // A layout control name with no underscore throws IndexOutOfRangeException in the
                // split below. That happens outside the inner try, so the full exception text is
                // shown instead of "layout not found.". A name such as
                // "layoutControl_Customer_Main" still gives just "Customer".
                try
                {
                    // Sets the toolbar's Name to the part of the layout control's name after its
                    // first underscore. For example, "layoutControl_Customer" gives "Customer".
                    // Savelayout keys the saved file on this.Name, so this method or the combo
                    // handler must run first for save and restore to use the same key.
                    this.Name = LayoutCtrl.Name.ToString().Split('_')[1].ToString();
                    string filePath = "";
                    try
                    {
                        // The layout type comes from the combo text, which can only be "Tabbed" or
                        // "Group" because text editing is disabled. Normal is used when the combo
                        // is hidden, as it is after Load.
                        if (comboEditChangeLayout.Visible && comboEditChangeLayout.Text.ToString().Contains("Tabbed"))
                            filePath = Current.GetMasterRestoreLayoutFilePath("00000001", "Mas", Current.LayoutType.Tabbed, this.Name);
                        else if (comboEditChangeLayout.Visible && comboEditChangeLayout.Text.ToString().Contains("Group"))
                            filePath = Current.GetMasterRestoreLayoutFilePath("00000001", "Mas", Current.LayoutType.Group, this.Name);
                        else
                            filePath = Current.GetMasterRestoreLayoutFilePath("00000001", "Mas", Current.LayoutType.Normal, this.Name);

                        // A missing template file is not an error. The current layout is simply
                        // kept.
                        if (System.IO.File.Exists(filePath))
                        {
                            LayoutCtrl.RestoreLayoutFromXml(filePath);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while resolving or restoring is reported as "layout not
                        // found.", and the original exception is dropped.
                        throw new Exception("layout not found.");
                    }
                }
                catch (Exception ex)
                {
                    // Shows ex.ToString(), so the text includes the exception type and stack
                    // trace, unlike the handlers here that show only ex.Message.
                    XtraMessageBox.Show(ex.ToString());
                }
            }
        }
        #endregion

        #region Button Click

        /// <summary>
        /// To Handle the Clicking of toolbar buttons.
        /// </summary>
        /// <param name="sender">
        /// It can be (btn_Save), (btn_Cancel), (btn_Validation), (btn_AddNew) or (btn_Browser)
        /// </param>
        /// <param name="e"></param>
        private void Bttn_Click(System.Object sender, System.EventArgs e)
        {
            // Environment.TickCount is in milliseconds. Start and end are passed unchanged to
            // Current.internetSpeedTime below.
            var startTime = Environment.TickCount;
            try
            {
                // Every control wired to this handler is a SimpleButton. Any other sender fails
                // this cast, and the catch shows the error.
                DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)(sender);
                List<string> result = new List<string>();
                // Routing depends on the control name. The text after the first underscore picks
                // the action, so "btn_Save" gives "Save". A button whose name has no underscore
                // throws here, and the message is shown.
                result = btn.Name.Split('_').ToList();
                // Only element 1 is used, so "btn_Save_Extra" would still route to Save. The
                // comparisons below are case-sensitive.
                string btnFunction = result[1].ToString();
                if (btnFunction == "Save")
                {
                    DialogResult Dr = XtraMessageBox.Show("Do you want to save?", "iReckoner", MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question);

                    // Declining the save returns before the timing call below, so only completed
                    // actions are timed.
                    if (Dr == DialogResult.Yes)
                    {
                        // The action delegates are invoked without a null check. If the host has
                        // not assigned one, the call throws and the catch below shows the message.
                        Save();
                    }
                    else { return; }

                }
                else if (btnFunction == "Close")
                {
                    Close();
                }
                else if (btnFunction == "Validation")
                {
                    Validation();
                }
                else if (btnFunction == "Cancel")
                {
                    Cancel();

                }
                else if (btnFunction == "Cancel")
                {
                    Cancel();
                }
                else if (btnFunction == "Cancel")
                {
                    Cancel();
                }
                else if (btnFunction == "AddNew")
                {
                    ProgressBarControl BarControl = new ProgressBarControl();
                    BarControl.Visible = true;
                    
                    // Hides the paging panel before the host's AddNew runs, so the arrows are gone
                    // while a new entry is being made.
                    panelControl_RecordMoving.Visible = false;
                    AddNew();
                }
                else if (btnFunction == "Browser")
                {
                    // After browsing, the edit buttons and the paging panel are hidden. The paging
                    // panel stays hidden until the host shows it again.
                    Browser();
                    EnableEditBar = false;
                    panelControl_RecordMoving.Visible = false;
                }

                // This is reached only when the action did not throw. It measures the whole
                // handler, including any confirmation dialog time.
                var endTime = Environment.TickCount;
                Reckoner.References.Current.internetSpeedTime(startTime, endTime,"");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// To Handle the Closing of Form.
        /// </summary>
        /// <param name="sender">
        /// It is (btn_Close)
        /// </param>
        /// <param name="e"></param>
        private void CloseFunc_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the host form directly after confirmation and does not call the Close
                // delegate.
                DialogResult Dr = XtraMessageBox.Show("Do you want to close?", "iReckoner", MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question);
                if (Dr == DialogResult.No)
                {
                    return;
                }
                else
                    this.FindForm().Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Cancel_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The layout control must be set before LoadXMLTemplate, Savelayout or a combo change.
        /// While it is null, loading and combo changes do nothing.
        /// </summary>
        internal void SetLayoutCtrl(LayoutControl ControlName)
        {
            try
            {
                LayoutCtrl = ControlName;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Combo box Changed layout
        /// <summary>
        /// Restores the saved template for the newly chosen type. It uses the same key as
        /// LoadXMLTemplate, so picking Group or Tabbed shows that type's saved arrangement if its
        /// file exists.
        /// </summary>
        private void comboEditChangeLayout_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string path = System.IO.Directory.GetCurrentDirectory().ToString();
                if (LayoutCtrl != null)
                {
                    try
                    {
                        // Same Name derivation as LoadXMLTemplate. Unlike that method, the combo's
                        // visibility is not checked here, so its current text always picks the
                        // type.
                        this.Name = LayoutCtrl.Name.ToString().Split('_')[1].ToString();
                        String filePath = "";
                        try
                        {
                            if (comboEditChangeLayout.Text.ToString().Contains("Tabbed"))
                                filePath = Current.GetMasterRestoreLayoutFilePath("00000001", "Mas", Current.LayoutType.Tabbed, this.Name);
                            else if (comboEditChangeLayout.Text.ToString().Contains("Group"))
                                filePath = Current.GetMasterRestoreLayoutFilePath("00000001", "Mas", Current.LayoutType.Group, this.Name);
                            else
                                filePath = Current.GetMasterRestoreLayoutFilePath("00000001", "Mas", Current.LayoutType.Normal, this.Name);

                            if (System.IO.File.Exists(filePath))
                            {
                                LayoutCtrl.RestoreLayoutFromXml(filePath);
                            }
                        }

                        catch (Exception ex)
                        {
                            // As in LoadXMLTemplate, the cause is replaced with a generic message,
                            // which the catch below shows with its stack trace.
                            throw new Exception("layout not found.");
                        }


                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion combo box changed layout

        #region Navigation in both side.
        /// <summary>
        /// Both the Next and Previous picture boxes are wired to this handler. The direction comes
        /// from the sender's Name, so renaming either control turns its click into a reset to page
        /// 1. If loading fails, the host form is closed.
        /// </summary>
        private void Previous_Click(object sender, EventArgs e)
        {
            PictureBox pictureSender = (PictureBox)sender;
            // The earlier cursor is put back only when the load succeeds. On failure the form is
            // closed instead.
            Cursor currentCursor = Cursor.Current;
            WaitCursor waitCursor = null;
            try
            {
                waitCursor = new WaitCursor(this.ParentForm);
                Cursor.Current = Cursors.WaitCursor;
                // The page from BrowserDataGridBinding goes straight to
                // iReckUscCommonBrowserGrid.SetData together with the shared GrdControl. When
                // SqlShow is empty that page is null and is passed on unchanged.
                iReckUscCommonBrowserGrid.SetData(BrowserDataGridBinding(pictureSender.Name), iReckMasterToolbar.GrdControl);
                waitCursor.EndProgress();
                Cursor.Current = currentCursor;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.FindForm().Close();
            }
        }

        /// <summary>
        /// Builds one page of browse rows from the shared SqlShow and RowCount. SqlShow is a format
        /// string whose {0} receives the first row position and {1} the last, both 1-based. It
        /// returns null when SqlShow is empty, and an empty DataSet when the query throws.
        /// </summary>
        private DataSet BrowserDataGridBinding(String SenderButtonName)
        {
            // Starts as an empty DataSet, so the catch path returns an empty set rather than null.
            DataSet QueryResultTable = new DataSet();


            // RowCount is read fresh on each click. If a host changes it between clicks, the page
            // count changes while CurrentPage keeps its old value.
            int noOfRecords = iReckMasterToolbar.RowCount;
            // The page size is fixed at 50 here and in the default branch below.
            int recordsPerPage = 50;
            int noOfPages = 0;
            try
            {
                //Calculate No Of Pages..
                if (recordsPerPage < noOfRecords)
                {

                    // Ceiling division. With 120 records, 120 / 50 is 2, plus 1 for the remaining
                    // 20, so there are 3 pages; with 100 records there are exactly 2. Any count up
                    // to 50, including 0, takes the outer else and gives 1 page.
                    if ((noOfRecords % recordsPerPage) > 0)
                    {
                        noOfPages = (noOfRecords / recordsPerPage) + 1;
                    }
                    else
                    {
                        noOfPages = noOfRecords / recordsPerPage;
                    }
                }
                else
                {
                    noOfPages = 1;
                }

                //Button Click Event Procedure
                int CurrentRowPosition = 0, EndRowPosition = 0;
                switch (SenderButtonName)
                {
                    case "Next":
                        // With 3 pages and CurrentPage already 3, Next stays on page 3 and asks
                        // again for rows 101 to 150. When there is more than one page, the end
                        // position is not capped at the record count.
                        if (CurrentPage != noOfPages)
                        {
                            CurrentPage = CurrentPage + 1;
                        }
                        // Converts the page number to its first row. Page 2 gives 50 * 2 - 49 =
                        // 51, and the end position is 100. When the whole set fits on one page,
                        // the end is the record count instead.
                        CurrentRowPosition = recordsPerPage * CurrentPage - (recordsPerPage-1);
                        if (recordsPerPage < noOfRecords)
                        {
                            EndRowPosition = recordsPerPage * CurrentPage ;
                        }
                        else
                        {
                            // With 30 records, page 1 gives rows 1 to 30.
                            EndRowPosition = noOfRecords;
                        }
                        break;

                    case "Previous":
                        // CurrentPage stops at 1 going back and at noOfPages going forward, so
                        // repeated clicks at either end reload the same page.
                        if (CurrentPage != 1)
                        {
                            CurrentPage = CurrentPage - 1;
                        }
                        // Going back from page 3 gives page 2, which is rows 51 to 100 when there
                        // are more than 50 records.
                        CurrentRowPosition = recordsPerPage * CurrentPage - (recordsPerPage - 1);
                        if (recordsPerPage < noOfRecords)
                        {
                            EndRowPosition = recordsPerPage * CurrentPage;
                        }
                        else
                        {
                            EndRowPosition = noOfRecords;
                        }

                        break;

                    // Any other sender name resets to page 1, rows 1 to 50.
                    default:
                        CurrentPage = 1;
                        CurrentRowPosition = 1;
                        EndRowPosition = recordsPerPage;
                        break;
                }

                // SqlShow is filled by string.Format, so any literal braces in the query must be
                // doubled, and the two positions are inserted as plain integers.
                if (iReckMasterToolbar.SqlShow != "")
                    QueryResultTable = (DataSet)Current.NodeService.ExecuteSelectStatement(Current.Profile,
                                        string.Format(iReckMasterToolbar.SqlShow, CurrentRowPosition, EndRowPosition));
                else
                {
                    XtraMessageBox.Show("No Prequery is define for displaying data.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returns null, not the empty DataSet, so after the warning the caller
                    // receives null.
                    return null;
                }
            }

            catch (Exception ex)
            {
                // Shows the full exception, then falls through and returns QueryResultTable, which
                // is still the empty DataSet when the query threw.
                XtraMessageBox.Show((ex.ToString()), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return QueryResultTable;
        }
        #endregion

        private void panelControl_RecordMoving_VisibleChanged(object sender, EventArgs e)
        {
            if (panelControl_RecordMoving.Visible)
                this.btn_Browser.Visible = true;
            else
                this.btn_Browser.Visible = true;
        }

        private void btn_Download_User_Click(object sender, EventArgs e)
        {
            // Runs with no confirmation and no catch of its own, so an unassigned delegate or an
            // exception from the host propagates out of this click handler.
            download();
        }

        private void btn_Upload_Click(object sender, EventArgs e)
        {
            // Follows the same pattern as the Download handler but calls upload.
            upload();
        }

        private void btn_Save_VisibleChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Whenever Close becomes visible, Save is shown as well. This can re-show Save after
        /// EnableEditBar has hidden it.
        /// </summary>
        private void btn_Close_VisibleChanged(object sender, EventArgs e)
        {
            if(btn_Close.Visible)
            {
                btn_Save.Visible = true;
            }
        }


        private void comboEditChangeLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Standard dispose pattern: components are released only when disposing is true, and
        /// base.Dispose then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The buttons dock Right, and their Location values put btn_Close
        /// rightmost at 770 and btn_Upload furthest left of them at 290; lbl_HeaderText docks Left
        /// with a fixed width of 400. Next and Previous share Previous_Click, while btn_Save,
        /// btn_Cancel, btn_Validation, btn_AddNew and btn_Browser share Bttn_Click. Download and
        /// Upload start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlMain = new DevExpress.XtraEditors.PanelControl();
            this.btn_Upload = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Download_User = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_RecordMoving = new DevExpress.XtraEditors.PanelControl();
            this.Next = new System.Windows.Forms.PictureBox();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.Previous = new System.Windows.Forms.PictureBox();
            this.lbl_HeaderText = new DevExpress.XtraEditors.LabelControl();
            this.comboEditChangeLayout = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_Browser = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AddNew = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Validation = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).BeginInit();
            this.panelControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_RecordMoving)).BeginInit();
            this.panelControl_RecordMoving.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Previous)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEditChangeLayout.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlMain
            // 
            this.panelControlMain.Controls.Add(this.btn_Upload);
            this.panelControlMain.Controls.Add(this.btn_Download_User);
            this.panelControlMain.Controls.Add(this.panelControl_RecordMoving);
            this.panelControlMain.Controls.Add(this.lbl_HeaderText);
            this.panelControlMain.Controls.Add(this.comboEditChangeLayout);
            this.panelControlMain.Controls.Add(this.btn_Browser);
            this.panelControlMain.Controls.Add(this.btn_AddNew);
            this.panelControlMain.Controls.Add(this.btn_Validation);
            this.panelControlMain.Controls.Add(this.btn_Cancel);
            this.panelControlMain.Controls.Add(this.btn_Save);
            this.panelControlMain.Controls.Add(this.btn_Close);
            this.panelControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlMain.Location = new System.Drawing.Point(0, 0);
            this.panelControlMain.Name = "panelControlMain";
            this.panelControlMain.Size = new System.Drawing.Size(795, 25);
            this.panelControlMain.TabIndex = 0;
            // 
            // btn_Upload
            // 
            this.btn_Upload.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Upload.Image = global::iReckoner.Properties.Resources.revert;
            this.btn_Upload.Location = new System.Drawing.Point(290, 2);
            this.btn_Upload.Name = "btn_Upload";
            this.btn_Upload.Size = new System.Drawing.Size(75, 21);
            this.btn_Upload.TabIndex = 10;
            this.btn_Upload.Text = "Upload";
            this.btn_Upload.Visible = false;
            this.btn_Upload.Click += new System.EventHandler(this.btn_Upload_Click);
            // 
            // btn_Download_User
            // 
            this.btn_Download_User.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Download_User.Image = global::iReckoner.Properties.Resources.revert;
            this.btn_Download_User.Location = new System.Drawing.Point(365, 2);
            this.btn_Download_User.Name = "btn_Download_User";
            this.btn_Download_User.Size = new System.Drawing.Size(77, 21);
            this.btn_Download_User.TabIndex = 9;
            this.btn_Download_User.Text = "Download";
            this.btn_Download_User.Visible = false;
            this.btn_Download_User.Click += new System.EventHandler(this.btn_Download_User_Click);
            // 
            // panelControl_RecordMoving
            // 
            this.panelControl_RecordMoving.Controls.Add(this.Next);
            this.panelControl_RecordMoving.Controls.Add(this.splitterControl2);
            this.panelControl_RecordMoving.Controls.Add(this.Previous);
            this.panelControl_RecordMoving.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelControl_RecordMoving.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl_RecordMoving.Location = new System.Drawing.Point(442, 2);
            this.panelControl_RecordMoving.Name = "panelControl_RecordMoving";
            this.panelControl_RecordMoving.Size = new System.Drawing.Size(44, 21);
            this.panelControl_RecordMoving.TabIndex = 8;
            this.panelControl_RecordMoving.Visible = false;
            this.panelControl_RecordMoving.VisibleChanged += new System.EventHandler(this.panelControl_RecordMoving_VisibleChanged);
            // 
            // Next
            // 
            this.Next.Dock = System.Windows.Forms.DockStyle.Left;
            this.Next.Image = global::iReckoner.Properties.Resources.Next;
            this.Next.Location = new System.Drawing.Point(28, 2);
            this.Next.Name = "Next";
            this.Next.Size = new System.Drawing.Size(16, 17);
            this.Next.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Next.TabIndex = 30;
            this.Next.TabStop = false;
            this.Next.Visible = false;
            this.Next.Click += new System.EventHandler(this.Previous_Click);
            // 
            // splitterControl2
            // 
            this.splitterControl2.Location = new System.Drawing.Point(23, 2);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(5, 17);
            this.splitterControl2.TabIndex = 29;
            this.splitterControl2.TabStop = false;
            // 
            // Previous
            // 
            this.Previous.Dock = System.Windows.Forms.DockStyle.Left;
            this.Previous.Image = global::iReckoner.Properties.Resources.Previous;
            this.Previous.Location = new System.Drawing.Point(2, 2);
            this.Previous.Name = "Previous";
            this.Previous.Size = new System.Drawing.Size(21, 17);
            this.Previous.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Previous.TabIndex = 28;
            this.Previous.TabStop = false;
            this.Previous.Visible = false;
            this.Previous.Click += new System.EventHandler(this.Previous_Click);
            // 
            // lbl_HeaderText
            // 
            this.lbl_HeaderText.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_HeaderText.Appearance.Options.UseFont = true;
            this.lbl_HeaderText.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_HeaderText.Location = new System.Drawing.Point(2, 2);
            this.lbl_HeaderText.MaximumSize = new System.Drawing.Size(400, 21);
            this.lbl_HeaderText.MinimumSize = new System.Drawing.Size(400, 21);
            this.lbl_HeaderText.Name = "lbl_HeaderText";
            this.lbl_HeaderText.Size = new System.Drawing.Size(400, 21);
            this.lbl_HeaderText.TabIndex = 7;
            this.lbl_HeaderText.Text = "No Header";
            // 
            // comboEditChangeLayout
            // 
            this.comboEditChangeLayout.Dock = System.Windows.Forms.DockStyle.Right;
            this.comboEditChangeLayout.EditValue = "Tabbed";
            this.comboEditChangeLayout.Location = new System.Drawing.Point(486, 2);
            this.comboEditChangeLayout.Name = "comboEditChangeLayout";
            this.comboEditChangeLayout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboEditChangeLayout.Properties.Items.AddRange(new object[] {
            "Tabbed",
            "Group"});
            this.comboEditChangeLayout.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboEditChangeLayout.Size = new System.Drawing.Size(85, 20);
            this.comboEditChangeLayout.TabIndex = 6;
            this.comboEditChangeLayout.ToolTip = "Change View";
            this.comboEditChangeLayout.SelectedIndexChanged += new System.EventHandler(this.comboEditChangeLayout_SelectedIndexChanged);
            this.comboEditChangeLayout.SelectedValueChanged += new System.EventHandler(this.comboEditChangeLayout_SelectedValueChanged);
            // 
            // btn_Browser
            // 
            this.btn_Browser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Browser.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Browser.Location = new System.Drawing.Point(571, 2);
            this.btn_Browser.Name = "btn_Browser";
            this.btn_Browser.Size = new System.Drawing.Size(50, 21);
            this.btn_Browser.TabIndex = 5;
            this.btn_Browser.Text = "Browser";
            this.btn_Browser.ToolTip = "View All Records";
            this.btn_Browser.Click += new System.EventHandler(this.Bttn_Click);
            // 
            // btn_AddNew
            // 
            this.btn_AddNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_AddNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_AddNew.Image = global::iReckoner.Properties.Resources.addAuto;
            this.btn_AddNew.Location = new System.Drawing.Point(621, 2);
            this.btn_AddNew.Name = "btn_AddNew";
            this.btn_AddNew.Size = new System.Drawing.Size(80, 21);
            this.btn_AddNew.TabIndex = 4;
            this.btn_AddNew.Text = "New Entry";
            this.btn_AddNew.ToolTip = "Add New";
            this.btn_AddNew.Click += new System.EventHandler(this.Bttn_Click);
            // 
            // btn_Validation
            // 
            this.btn_Validation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Validation.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Validation.Enabled = false;
            this.btn_Validation.Image = global::iReckoner.Properties.Resources.AddValidation;
            this.btn_Validation.Location = new System.Drawing.Point(701, 2);
            this.btn_Validation.Name = "btn_Validation";
            this.btn_Validation.Size = new System.Drawing.Size(23, 21);
            this.btn_Validation.TabIndex = 3;
            this.btn_Validation.Visible = false;
            this.btn_Validation.Click += new System.EventHandler(this.Bttn_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Cancel.Image = global::iReckoner.Properties.Resources.reset;
            this.btn_Cancel.Location = new System.Drawing.Point(724, 2);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(23, 21);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Click += new System.EventHandler(this.Bttn_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Save.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Save.Image = global::iReckoner.Properties.Resources.Save;
            this.btn_Save.Location = new System.Drawing.Point(747, 2);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(23, 21);
            this.btn_Save.TabIndex = 1;
            this.btn_Save.VisibleChanged += new System.EventHandler(this.btn_Save_VisibleChanged);
            this.btn_Save.Click += new System.EventHandler(this.Bttn_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Close.Image = global::iReckoner.Properties.Resources.Close;
            this.btn_Close.Location = new System.Drawing.Point(770, 2);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(23, 21);
            this.btn_Close.TabIndex = 0;
            this.btn_Close.Text = "simpleButton1";
            this.btn_Close.VisibleChanged += new System.EventHandler(this.btn_Close_VisibleChanged);
            this.btn_Close.Click += new System.EventHandler(this.CloseFunc_Click);
            // 
            // iReckMasterToolbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlMain);
            this.Name = "iReckMasterToolbar";
            this.Size = new System.Drawing.Size(795, 25);
            this.Load += new System.EventHandler(this.iReckMasterToolbar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).EndInit();
            this.panelControlMain.ResumeLayout(false);
            this.panelControlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_RecordMoving)).EndInit();
            this.panelControl_RecordMoving.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Previous)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEditChangeLayout.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
