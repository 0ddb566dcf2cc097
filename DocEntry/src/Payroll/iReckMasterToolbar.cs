/*
 * Toolbar control placed on master entry forms. Its buttons either forward to parameterless
 * delegates that the host form assigns, or close the containing form after a confirmation. It also
 * saves and restores the arrangement of a host-supplied LayoutControl as XML, keyed by the layout
 * style chosen in the combo and by this control's Name. Its Next and Previous arrows page a
 * host-supplied grid fifty rows at a time, using a host-set SQL format string and row count. The
 * host must set the delegates, LayoutCtrl, SqlShow, RowCount and GrdControl before the matching
 * buttons are used, and CurrentPage carries the page position from one click to the next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using Reckoner.References;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using System.Data;
using iReckoner.Masters.User_Controls;


namespace Payroll
{
    /// <summary>
    /// Represents the toolbar used by master entry forms
    /// </summary>
    public class iReckMasterToolbar : UserControl
    {

        /// <summary>
        /// The show* flags are only stored and returned by their properties. No code in this class
        /// reads them to decide which buttons are visible.
        /// </summary>
        private bool showClose;
        private bool showSave;
        private bool showCancel;
        private bool showValidation;
        private bool showBrowser;
        private bool showAddNew;
        private bool showComboEditChangeLayout;
        /// <summary>
        /// Only stored and returned by EntityName; nothing in this class reads it.
        /// </summary>
        private string entityName;
        /// <summary>
        /// The paging query and row count of this toolbar.
        /// </summary>
        private string sqlShow;
        /// <summary>
        /// Divided into 50-row pages by BrowserDataGridBinding; any value up to 50, zero included,
        /// gives a single page.
        /// </summary>
        private int rowCount;

        /// <summary>
        /// Gets or sets the show close.
        /// </summary>
        /// <value>
        /// The show close.
        /// </value>
        public bool ShowClose
        {
            get { return this.showClose; }
            set { this.showClose = value; }
        }

        /// <summary>
        /// Gets or sets the show save.
        /// </summary>
        /// <value>
        /// The show save.
        /// </value>
        public bool ShowSave
        {
            get { return this.showSave; }
            set { this.showSave = value; }
        }

        /// <summary>
        /// Gets or sets the show cancel.
        /// </summary>
        /// <value>
        /// The show cancel.
        /// </value>
        public bool ShowCancel
        {
            get { return this.showCancel; }
            set { this.showCancel = value; }
        }

        /// <summary>
        /// Gets or sets the show validation.
        /// </summary>
        /// <value>
        /// The show validation.
        /// </value>
        public bool ShowValidation
        {
            get { return this.showValidation; }
            set { this.showValidation = value; }
        }

        /// <summary>
        /// Gets or sets the show browser.
        /// </summary>
        /// <value>
        /// The show browser.
        /// </value>
        public bool ShowBrowser
        {
            get { return this.showBrowser; }
            set { this.showBrowser = value; }
        }

        /// <summary>
        /// Gets or sets the show add new.
        /// </summary>
        /// <value>
        /// The show add new.
        /// </value>
        public bool ShowAddNew
        {
            get { return this.showAddNew; }
            set { this.showAddNew = value; }
        }

        /// <summary>
        /// Gets or sets the show combo edit change layout.
        /// </summary>
        /// <value>
        /// The show combo edit change layout.
        /// </value>
        public bool ShowComboEditChangeLayout
        {
            get { return this.showComboEditChangeLayout; }
            set { this.showComboEditChangeLayout = value; }
        }

        /// <summary>
        /// Gets or sets the name of the entity.
        /// </summary>
        /// <value>
        /// The name of the entity.
        /// </value>
        public string EntityName
        {
            get { return this.entityName; }
            set { this.entityName = value; }
        }

        /// <summary>
        /// Write-only switch that shows or hides Save, Cancel, Validation and the layout combo
        /// together. Hiding the combo also changes which layout type Savelayout and LoadXMLTemplate
        /// pick, because both check the combo's visibility.
        /// </summary>
        internal bool EnableEditBar
        {
            set
            {
                btn_Save.Visible = value;
                btn_Cancel.Visible = value;
                btn_Validation.Visible = value;
                comboEditChangeLayout.Visible = value;

            }
        }

        /// <summary>
        /// Must be a format string whose {0} and {1} receive the first and last row numbers of the
        /// page, 1-based and inclusive. An empty string makes paging warn and return null instead
        /// of querying.
        /// </summary>
        internal string SqlShow
        {
            get { return this.sqlShow; }
            set { this.sqlShow = value; }
        }

        internal int RowCount
        {
            get { return this.rowCount; }
            set { this.rowCount = value; }
        }

        /// <summary>
        /// Like SqlShow and RowCount this is kept per toolbar: Next and Previous fill this
        /// toolbar's grid.
        /// </summary>
        internal GridControl GrdControl = null;
        /// <summary>
        /// The click handlers invoke these delegate fields directly, so the host must assign each
        /// one whose button it shows. Bttn_Click catches the resulting exception and shows it,
        /// while the download and upload handlers have no catch.
        /// </summary>
        internal iReckMasterToolbar.SaveDelegate Save;
        internal iReckMasterToolbar.CloseDelegate Close;
        internal iReckMasterToolbar.CancelDelegate Cancel;
        internal iReckMasterToolbar.ValidationDelegate Validation;
        internal iReckMasterToolbar.BrowserDelegate Browser;
        internal iReckMasterToolbar.AddNewDelegate AddNew;
        internal iReckMasterToolbar.Download download;
        /// <summary>
        /// upload is typed with the Download delegate; both have the same parameterless void
        /// signature.
        /// </summary>
        internal iReckMasterToolbar.Download upload;
        /// <summary>
        /// Its Name must contain an underscore, because LoadXMLTemplate and the combo handler
        /// rename this toolbar to the text after the first one.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl LayoutCtrl = null;
        /// <summary>
        /// 1-based page number, kept between arrow clicks. Any call to BrowserDataGridBinding with
        /// a name other than Next or Previous sets it back to 1.
        /// </summary>
        private int CurrentPage = 1;



        /// <summary>
        /// All toolbar callbacks take no arguments and return nothing, so the host works only on
        /// its own state.
        /// </summary>
        internal delegate void SaveDelegate();

        internal delegate void CloseDelegate();

        internal delegate void CancelDelegate();

        internal delegate void ValidationDelegate();

        internal delegate void BrowserDelegate();

        internal delegate void AddNewDelegate();

        internal delegate void Download();

        internal delegate void Upload();

        private DevExpress.XtraEditors.PanelControl panelControlMain;
        internal DevExpress.XtraEditors.ComboBoxEdit comboEditChangeLayout;
        internal DevExpress.XtraEditors.SimpleButton btn_Close;
        internal DevExpress.XtraEditors.SimpleButton btn_Save;
        internal DevExpress.XtraEditors.SimpleButton btn_Cancel;
        internal DevExpress.XtraEditors.SimpleButton btn_Validation;
        internal DevExpress.XtraEditors.SimpleButton btn_AddNew;
        internal DevExpress.XtraEditors.LabelControl lbl_HeaderText;
        /// <summary>
        /// The btn_ browser
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btn_Browser;
        internal DevExpress.XtraEditors.PanelControl panelControl_RecordMoving;
        /// <summary>
        /// The Next
        /// </summary>
        public PictureBox Next;
        /// <summary>
        /// The splitter control2
        /// </summary>
        public DevExpress.XtraEditors.SplitterControl splitterControl2;
        /// <summary>
        /// The Previous
        /// </summary>
        public PictureBox Previous;
        /// <summary>
        /// The btn_ download_ user
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btn_Download_User;
        /// <summary>
        /// The btn_ upload
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btn_Upload;

        /// <summary>
        /// Initializes a new instance of the <see cref="iReckMasterToolbar"/> class.
        /// </summary>
        public iReckMasterToolbar()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the iReckMasterToolbar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void iReckMasterToolbar_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs when the control loads, so the host must show the edit bar again later, for
                // example through EnableEditBar or ShowButtons, before Save, Cancel, Validation or
                // the combo appear.
                this.EnableEditBar = false;// disable edit bar buttons (Save, Cancel, Validation)

                // FindForm returns null when the toolbar is not on a form, and the
                // NullReferenceException that follows is caught below and shown.
                this.lbl_HeaderText.Text = this.FindForm().Text;

                // Sets the style back to "Tabbed", the first of the combo's two items, each time
                // the control loads.
                this.comboEditChangeLayout.EditValue = "Tabbed";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the buttons.
        /// </summary>
        internal void ShowButtons()
        {
            try
            {
                // Shows only Cancel and Save; unlike EnableEditBar it leaves Validation and the
                // layout combo as they are.
                this.btn_Cancel.Visible = true;
                this.btn_Save.Visible = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Hides the button.
        /// </summary>
        internal void HideButton()
        {
            try
            {
                // Mirror of ShowButtons: only Cancel and Save are hidden.
                this.btn_Cancel.Visible = false;
                this.btn_Save.Visible = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Savelayouts this instance.
        /// </summary>
        internal void Savelayout()
        {
            try
            {
                bool lblnResult = false;
                // Answering No leaves without saving and without any message.
                DialogResult result = XtraMessageBox.Show("Do you want to save the template?", "iReckoner", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    return;
                }

                // Picks the layout type from the combo: text containing "Tabbed" gives
                // Tabbed_Visible, "Group" gives Group_Visible, and any other text gives none. A
                // hidden combo gives none whatever its text. The layout is stored under the
                // current user id and this control's Name. A non-numeric UserId makes
                // Convert.ToInt32 throw, and the catch below shows that error.
                if (this.comboEditChangeLayout.Visible == true && this.comboEditChangeLayout.Text.ToString().Contains("Tabbed"))
                    lblnResult = Reckoner.References.Current.SaveMasterLayoutToXml(LayoutCtrl, "00000001", "Mas", Convert.ToInt32(Reckoner.References.Current.UserId), Reckoner.References.Current.LayoutType.Tabbed_Visible, this.Name);
                else if (this.comboEditChangeLayout.Visible == true && this.comboEditChangeLayout.Text.ToString().Contains("Group"))
                    lblnResult = Reckoner.References.Current.SaveMasterLayoutToXml(LayoutCtrl, "00000001", "Mas", Convert.ToInt32(Reckoner.References.Current.UserId), Reckoner.References.Current.LayoutType.Group_Visible, this.Name);
                else if (this.comboEditChangeLayout.Visible == true)
                    lblnResult = Reckoner.References.Current.SaveMasterLayoutToXml(LayoutCtrl, "00000001", "Mas", Convert.ToInt32(Reckoner.References.Current.UserId), Reckoner.References.Current.LayoutType.none, this.Name);
                else if (this.comboEditChangeLayout.Visible == false)
                    lblnResult = Reckoner.References.Current.SaveMasterLayoutToXml(LayoutCtrl, "00000001", "Mas", Convert.ToInt32(Reckoner.References.Current.UserId), Reckoner.References.Current.LayoutType.none, this.Name);



                // The message reflects only the boolean returned by SaveMasterLayoutToXml.
                if (lblnResult)
                    XtraMessageBox.Show("Template saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    XtraMessageBox.Show("Template does not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Loads the template of XML.
        /// </summary>
        internal void LoadXMLTemplate()
        {
            string CurrentWorkingDirectory = Directory.GetCurrentDirectory().ToString();

            if (this.LayoutCtrl != null)
            {
                try
                {
                    // For a layout control named, say, "lc_Employee", this toolbar becomes
                    // "Employee", and that Name is then the key for the layout file. A name with
                    // no underscore makes index 1 throw, which the outer catch shows.
                    this.Name = this.LayoutCtrl.Name.ToString().Split('_')[1].ToString();
                    string FilePath = "";

                    try
                    {
                        // Same style-to-type mapping as Savelayout, except that a hidden combo
                        // falls through to none by way of the final else.
                        if (this.comboEditChangeLayout.Visible == true && this.comboEditChangeLayout.Text.ToString().Contains("Tabbed"))
                            FilePath = Reckoner.References.Current.GetMasterRestoreLayoutFilePath("00000001", "Mas", Reckoner.References.Current.LayoutType.Tabbed_Visible, this.Name);
                        else if (this.comboEditChangeLayout.Visible == true && this.comboEditChangeLayout.Text.ToString().Contains("Group"))
                            FilePath = Reckoner.References.Current.GetMasterRestoreLayoutFilePath("00000001", "Mas", Reckoner.References.Current.LayoutType.Group_Visible, this.Name);                     
                        else
                            FilePath = Reckoner.References.Current.GetMasterRestoreLayoutFilePath("00000001", "Mas", Reckoner.References.Current.LayoutType.none, this.Name);

                        // When no saved file exists the current layout stays as it is and no
                        // message is shown.
                        if (File.Exists(FilePath))
                        {
                            this.LayoutCtrl.RestoreLayoutFromXml(FilePath);
                            if (this.comboEditChangeLayout.Visible == true)
                            {
                                // Index 1 is the "Group" item, and it is selected whatever style
                                // was just restored.
                                comboEditChangeLayout.SelectedIndex = 1;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any error from the path lookup or the restore is replaced by a generic
                        // "layout not found." exception. The outer catch then shows its full
                        // ToString text.
                        throw new Exception("layout not found.");
                    }

                }
                catch (Exception e)
                {
                    XtraMessageBox.Show(e.ToString());
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the Bttn control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void Bttn_Click(object sender, EventArgs e)
        {
            try
            {

                // Only SimpleButtons are wired to this handler, so the cast holds for the
                // designer's wiring.
                SimpleButton bttn = (SimpleButton)sender;

                // The command is the text after the first underscore of the button's name:
                // "btn_Save" gives "Save" and "btn_AddNew" gives "AddNew". btn_Close is wired to
                // CloseFunc_Click instead, so it never reaches the Close branch here.
                string Bttn = bttn.Name.Split('_')[1].ToString();
                if (Bttn == "Save")
                {
                    // The Save delegate runs only after a Yes answer; No returns without calling
                    // it.
                    DialogResult result = XtraMessageBox.Show("Do you want to save?", "iReckoner", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        this.Save();
                    }
                    else
                    {
                        return;
                    }
                }
                else if (Bttn == "Close")
                {
                    this.Close();
                }
                else if (Bttn == "Validation")
                {
                    this.Validation();
                }
                else if (Bttn == "Cancel")
                {
                    this.Cancel();
                }
                else if (Bttn == "Cancel")
                {
                    this.Cancel();
                }
                else if (Bttn == "Cancel")
                {
                    this.Cancel();
                }
                else if (Bttn == "AddNew")
                {
                    ProgressBarControl progressBarControl = new ProgressBarControl();
                    progressBarControl.Visible = true;

                    // Hides the paging arrows' panel before the host's AddNew runs, so paging is
                    // not offered during a new entry.
                    this.panelControl_RecordMoving.Visible = false;
                    this.AddNew();
                }
                else if (Bttn == "Browser")
                {
                    // The Browser delegate runs first, and then the edit bar and paging panel are
                    // hidden. Anything among those that the delegate makes visible is therefore
                    // hidden again.
                    this.Browser();
                    this.EnableEditBar = false;
                    this.panelControl_RecordMoving.Visible = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the Click event of the CloseFunc control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void CloseFunc_Click(object sender, EventArgs e)
        {
            try
            {
                // After a Yes answer the containing form is closed directly; the Close delegate is
                // not called on this path.
                DialogResult result = XtraMessageBox.Show("Do you want to close?", "iReckoner", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    return;
                }


                this.FindForm().Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the Click event of the Cancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void Cancel_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the layout control.
        /// </summary>
        /// <param name="ControlName">Name of the control.</param>
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl ControlName)
        {
            try
            {
                // A plain assignment that must come before LoadXMLTemplate, Savelayout or a combo
                // change. While LayoutCtrl is null, restoring does nothing and saving passes null
                // on to SaveMasterLayoutToXml.
                this.LayoutCtrl = ControlName;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Handles the SelectedValueChanged event of the comboEditChangeLayout control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void comboEditChangeLayout_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string CurrentWorkingDirectory = Directory.GetCurrentDirectory().ToString();
                if (this.LayoutCtrl != null)
                {
                    try
                    {
                        this.Name = this.LayoutCtrl.Name.ToString().Split('_')[1].ToString();
                        string FilePath = "";

                        try
                        {
                            // Same lookup as LoadXMLTemplate, but it ignores the combo's
                            // visibility and does not change the selected index afterwards.
                            if (this.comboEditChangeLayout.Text.ToString().Contains("Tabbed"))
                                FilePath = Reckoner.References.Current.GetMasterRestoreLayoutFilePath("00000001", "Mas", Reckoner.References.Current.LayoutType.Tabbed_Visible, this.Name);
                            else if (this.comboEditChangeLayout.Text.ToString().Contains("Group"))
                                FilePath = Reckoner.References.Current.GetMasterRestoreLayoutFilePath("00000001", "Mas", Reckoner.References.Current.LayoutType.Group_Visible, this.Name);
                            else
                                FilePath = Reckoner.References.Current.GetMasterRestoreLayoutFilePath("00000001", "Mas", Reckoner.References.Current.LayoutType.none, this.Name);

                            if (File.Exists(FilePath))
                            {
                                // A style with no saved file keeps the current arrangement
                                // silently.
                                this.LayoutCtrl.RestoreLayoutFromXml(FilePath);
                            }
                        }
                        catch (Exception)
                        {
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

        /// <summary>
        /// Handles the Click event of the Previous control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void Previous_Click(object sender, EventArgs e)
        {
            // Both the Next and Previous arrows are wired here. The sender's Name, "Next" or
            // "Previous", selects the direction in BrowserDataGridBinding.
            PictureBox TemplateTitle = (PictureBox)sender;
            Cursor oldCursor = Cursor.Current;
            WaitCursor wc = null;

            try
            {
                // Shows a wait indicator on the parent form while the page query runs.
                wc = new WaitCursor(base.ParentForm);

                Cursor.Current = Cursors.WaitCursor;

                // Receives null when SqlShow is empty, because BrowserDataGridBinding returns null
                // in that case.
                iReckUscCommonBrowserGrid.SetData(this.BrowserDataGridBinding(TemplateTitle.Name), this.GrdControl);

                wc.EndProgress();

                // Restore back to previous cursor 
                Cursor.Current = oldCursor;



            }
            catch (Exception ex)
            {
                // Any failure while paging is shown and then closes the whole host form.
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.FindForm().Close();
            }
        }

        /// <summary>
        /// Browsers the data grid binding.
        /// </summary>
        /// <param name="SenderButtonName">Name of the sender button.</param>
        /// <returns></returns>
        private DataSet BrowserDataGridBinding(string SenderButtonName)
        {
            // Worked example with RowCount 120: since 120 % 50 = 20, there are 3 pages. Next from
            // page 1 gives page 2, rows 51 to 100. Next again gives page 3, rows 101 to 150; the
            // end row is not trimmed to 120. A further Next stays on page 3.
            DataSet dsData = new DataSet();
            // RowCount, SqlShow and CurrentPage are kept per instance.
            int RowCnt = this.RowCount;
            int PageSize = 50;
            int TotalNumberOfPages = 0;
            try
            {

                // Exactly 100 rows gives 100 % 50 = 0, so 2 pages. A RowCount of 50 or less, zero
                // included, gives 1 page.
                if (PageSize < RowCnt)
                {
                    if ((RowCnt % PageSize) > 0)
                    {
                        TotalNumberOfPages = (Int32)(RowCnt / PageSize) + 1;
                    }
                    else
                    {
                        TotalNumberOfPages = (Int32)(RowCnt / PageSize);
                    }
                }
                else
                {
                    TotalNumberOfPages = 1;
                }
                int StartPointer = 0, EndPointer = 0;

                switch (SenderButtonName)
                {
                    case "Next":
                        // On the last page Next leaves CurrentPage unchanged and reloads the same
                        // rows.
                        if (CurrentPage != TotalNumberOfPages)
                        {
                            CurrentPage = CurrentPage + 1;
                        }
                        // Start row of page n is 50n - 49, so page 2 starts at row 51.
                        StartPointer = (PageSize * CurrentPage) - (PageSize - 1);
                        if (PageSize < RowCnt)
                        {
                            EndPointer = PageSize * CurrentPage;
                        }
                        else
                        {
                            // With a single page the end row is RowCount itself, for example rows
                            // 1 to 30 when RowCount is 30.
                            EndPointer = RowCnt;
                        }
                        break;

                    case "Previous":

                        // On page 1 Previous stays on page 1 and reloads rows 1 to 50, or 1 to
                        // RowCount when there is only one page.
                        if (CurrentPage != 1)
                        {
                            CurrentPage = CurrentPage - 1;
                        }

                        StartPointer = (PageSize * CurrentPage) - (PageSize - 1);

                        if (PageSize < RowCnt)
                        {
                            EndPointer = PageSize * CurrentPage;
                        }
                        else
                        {
                            EndPointer = RowCnt;
                        }
                        break;

                    default:
                        // Any other sender name reloads the first page as rows 1 to 50, whatever
                        // RowCount is.
                        CurrentPage = 1;
                        StartPointer = 1;
                        EndPointer = PageSize;
                        break;
                }

                // SqlShow is formatted with the start and end rows and run under the current
                // profile. A null SqlShow is not equal to "", so it reaches string.Format, which
                // throws ArgumentNullException, and the catch below shows that.
                if (this.SqlShow != "")
                    dsData = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, string.Format(this.SqlShow, StartPointer, EndPointer));
                else
                {
                    XtraMessageBox.Show("No Prequery is define for displaying data.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
            }
            catch (Exception ex)
            {
                // After an exception the empty DataSet created at the top is returned; only an
                // empty SqlShow returns null.
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return dsData;
        }

        private void panelControl_RecordMoving_VisibleChanged(object sender, EventArgs e)
        {
            // In both branches the Browser button ends up visible whenever the paging panel's
            // visibility changes.
            if (this.panelControl_RecordMoving.Visible)
                this.btn_Browser.Visible = true;
            else
                this.btn_Browser.Visible = true;
        }

        /// <summary>
        /// Handles the Click event of the btn_Download_User control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btn_Download_User_Click(object sender, EventArgs e)
        {
            // No catch here, so an unassigned download delegate, or an error it raises, leaves the
            // handler unhandled.
            this.download();
        }

        private void btn_Upload_Click(object sender, EventArgs e)
        {
            // Same as the download handler: upload is invoked with no catch around it.
            this.upload();
        }

        private void btn_Save_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void btn_Close_VisibleChanged(object sender, EventArgs e)
        {
            // Whenever btn_Close raises VisibleChanged while visible, Save is shown again, which
            // can override an earlier EnableEditBar = false.
            if (btn_Close.Visible)
            {
                btn_Save.Visible = true;

            }
        }

        private void comboEditChangeLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Child controls are disposed by base.Dispose. The components container is disposed
            // only when it has been created, and InitializeComponent here never creates it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.btn_Upload.Image = global::DocEntry.Properties.Resources.revert;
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
            this.btn_Download_User.Image = global::DocEntry.Properties.Resources.revert;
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
            this.Next.Image = global::DocEntry.Properties.Resources.Next;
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
            this.Previous.Image = global::DocEntry.Properties.Resources.Previous;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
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
            this.btn_AddNew.Image = global::DocEntry.Properties.Resources.addAuto;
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
            this.btn_Validation.Image = global::DocEntry.Properties.Resources.AddValidation;
            this.btn_Validation.Location = new System.Drawing.Point(701, 2);
            this.btn_Validation.Name = "btn_Validation";
            this.btn_Validation.Size = new System.Drawing.Size(23, 21);
            this.btn_Validation.TabIndex = 3;
            this.btn_Validation.Click += new System.EventHandler(this.Bttn_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Cancel.Image = global::DocEntry.Properties.Resources.reset;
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
            this.btn_Save.Image = global::DocEntry.Properties.Resources.Save;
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
            this.btn_Close.Image = global::DocEntry.Properties.Resources.Close;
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
