/*
 * Shows one approval stage of a document as a small tile with the stage name, its status, and the
 * last user and date, all read from a single DataRow. Each constructor stores the document keys
 * and stage row, then calls Load_DocAuth, which colours the tile by status and, for a pending
 * stage, gives listed users an Authorize, Reject and Comment menu. Menu clicks go through
 * contextMenuStrip1_ItemClicked to ApproveDocument, which sends the action through
 * Current.NodeService and then closes the source screen chosen by DocId, or closes the host view
 * and opens a fresh one. A double-click anywhere on the tile queries and lists the stage's
 * approvers. SQL text is built with string.Format, and each embedded value first passes through
 * SqlText.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Reckoner.References;
using DocEntry.Properties;
using DevExpress.XtraPrinting;
using Reckoner.References.Common;
using Payroll.Attendance.View;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using DocEntry.Voucher;
using Payroll.Leave.View;
using View;

using Payroll.SalaryProcessing;



namespace Common
{
    /// <summary>
    /// Each instance is bound to one stage row (dr) of one document, identified by UnitId, DocId,
    /// DocType and DocNo; all later queries and actions use these values.
    /// </summary>
    public class DocStageAuth : DevExpress.XtraEditors.XtraUserControl
    {
        string StageId_ = "";
        string StageName_ = "";
        string StageApp_ = "";
        string UnitId, DocId, DocType, DocNo, DocSlNo;
        public DataTable StatgeData = new DataTable();
        public DataTable StageAuth = new DataTable();
        View.ireckView _par;
        public static string StageValue = "";
        /// <summary>
        /// Leaves dr null and never calls Load_DocAuth, so the tile keeps its designer captions; a
        /// later Load_DocAuth call on this instance would throw inside its try and show a message
        /// box.
        /// </summary>
        public DocStageAuth()
        {

            InitializeComponent();

        }

        /// <summary>
        /// This overload takes dr from dt, the row of StageId.
        /// </summary>
        public DocStageAuth(DataTable dt, string StageId, string StageName, string StageApp, string UnitId, string DocId, string DocType,string DocNo,string DocSlNo, View.ireckView _par)
        {
            InitializeComponent();
            StatgeData = dt;
            // Takes the first row whose StageId matches; if none matches, indexing [0] throws out
            // of the constructor. StageAuth is not set by this overload, so Load_DocAuth sees the
            // empty table from the field initializer and attaches no menu.
            dr = dt.Select("StageId= '" + StageId + "'")[0];
            StageId_ = StageId;
            StageName_ = StageName;
            StageApp_ = StageApp;
            this.UnitId = UnitId;
            this.DocId = DocId;
            this.DocType = DocType;
            this.DocNo = DocNo;
            this.DocSlNo = DocSlNo;
            this._par = _par;
            // Must come after the fields are set, because Load_DocAuth reads dr and StageAuth.
            Load_DocAuth();
        }

        /// <summary>
        /// Holds the screen passed to the third constructor; ApproveDocument casts it to a view
        /// type chosen by DocId and closes it.
        /// </summary>
        object form;
        DataRow dr;
        /// <summary>
        /// Set only by the third constructor, which also stores the same table reference in
        /// StageAuth.
        /// </summary>
        DataTable StageAuthAuth;
        /// <summary>
        /// Public result of Load_DocAuth: true only when the stage row's status is "1".
        /// </summary>
        public bool stageStatus = false;
        /// <summary>
        /// Public result of Load_DocAuth: becomes true when the current user is listed in StageAuth
        /// for a pending stage, and is not reset otherwise.
        /// </summary>
        public bool flag = false;
        /// <summary>
        /// Passed to Current.CustomerCriditLimit_Load in the menu handler; both default to empty
        /// when a caller omits them.
        /// </summary>
        string PartyId = "", CurrSym = "";
        string TotalValue = "";
        /// <summary>
        /// This overload leaves form null; it suits document ids that reach the final else branch
        /// in ApproveDocument, which uses _par instead.
        /// </summary>
        public DocStageAuth(string UnitId, string DocId, string DocType, string DocNo, DataRow dr, View.ireckView _par, DataTable DocAuth, string PartyId = "", string CurrSym = "", string TotalValue = "")
        {
            InitializeComponent();
            this.UnitId = UnitId;
            this.DocId = DocId;
            this.DocType = DocType;
            this.DocNo = DocNo;
            this.dr = dr;
            this._par = _par;
            this.PartyId = PartyId;
            this.CurrSym = CurrSym;
            this.TotalValue = TotalValue;
            // Stores the caller's table reference, so rows the caller changes later are seen on
            // the next Load_DocAuth call.
            StageAuth = DocAuth;
            Load_DocAuth();

        }

        /// <summary>
        /// This overload sets form after Load_DocAuth and never sets _par, so ApproveDocument can
        /// close form for the payroll and voucher document ids but reaches _par only through the
        /// final else branch.
        /// </summary>
        public DocStageAuth(string Unit_Id, string DocId, string DocType, string DocNo1, DataRow dr, DataTable StageAuthAuth, object attendanceView)
        {
            InitializeComponent();
            this.UnitId = Unit_Id;
            this.DocId = DocId;
            this.DocType = DocType;
            this.DocNo = DocNo1;
            this.dr = dr;
            this.StageAuthAuth = StageAuthAuth;
            this.StageAuth = StageAuthAuth;
            // Runs before form is assigned, which works because Load_DocAuth never reads form.
            Load_DocAuth();
            // form is cast to a concrete view type in ApproveDocument according to DocId, so the
            // object passed here must match that document id or the cast throws.
            this.form = attendanceView;
        }







        /// <summary>
        /// Fills the tile from dr, which must carry StageName, StageId, StageStatus,
        /// StageStatusName, LastUserAuthDate and LastUserAutName; StageAuth lists the users allowed
        /// to act on this stage. Any failure is shown as a message box.
        /// </summary>
        public void Load_DocAuth()
        {
            try
            {
                // The group control's caption shows the stage name, and its Tag keeps the StageId
                // for code that only holds the control.
                StageNameCtrl.Text = Convert.ToString(dr["StageName"]);
                // Replaces the check box's designer caption with the status name, so the box
                // reads, for example, the text stored for status "1" instead of "Panding".
                Status.Text = Convert.ToString(dr["StageStatusName"]);
                StageNameCtrl.Tag = Convert.ToString(dr["StageId"]);


                StageStatus.Text = Convert.ToString(dr["StageStatusName"]);
                // The date is cut to its first 10 characters of the string form, so the displayed
                // text depends on the culture's date format; a value shorter than 10 characters
                // would throw and land in the catch below.
                AuthDate.Text = string.IsNullOrEmpty(Convert.ToString(dr["LastUserAuthDate"])) ? "" : Convert.ToString(dr["LastUserAuthDate"]).Substring(0, 10);
                // The last user is shown only when a date was shown, so a row with a user name but
                // no date displays neither.
                LastUser.Text = string.IsNullOrEmpty(AuthDate.Text) ? "" : Convert.ToString(dr["LastUserAutName"]).ToString();
               
                // The user and date layout rows collapse when there is no authorisation date,
                // which frees their space in the fixed 201 by 80 tile.
                lbl_no.Visibility = string.IsNullOrEmpty(Convert.ToString(dr["LastUserAuthDate"])) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lbl_date.Visibility = string.IsNullOrEmpty(Convert.ToString(dr["LastUserAuthDate"])) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;



                // This handler is added on every call, so calling Load_DocAuth more than once
                // makes each menu click run the action once per call.
                contextMenuStrip1.ItemClicked += contextMenuStrip1_ItemClicked;
                // Removes the three designer items and any items from an earlier call, so only the
                // items added below can appear.
                contextMenuStrip1.Items.Clear();
                // Status "0" is pending: the menu is attached only when the current user appears
                // in StageAuth, so other users get a tile with no context menu. A user listed
                // twice adds each item twice.
                if (Convert.ToString(dr["StageStatus"]) == "0")
                {
                    stageStatus = false;
                    foreach (DataRow d in StageAuth.Rows)
                    {
                        // Both sides are compared as strings, so a UserId stored as 5 matches a
                        // current id of 5 but not 05.
                        if (Convert.ToString(d["UserId"]) == Current.UserId.ToString())
                        {
                            StageNameCtrl.AppearanceCaption.ForeColor = System.Drawing.Color.Green;


                        
                            Status.Checked = false;
                            Status.ReadOnly = true;
                            flag = true;
                            contextMenuStrip1.Items.Add("Authorize");
                            contextMenuStrip1.Items.Add("Reject");
                            contextMenuStrip1.Items.Add("Comment");
                            StageNameCtrl.Appearance.ForeColor = System.Drawing.Color.Black;
                            // The menu is attached only here, so a tile that is not pending, or a
                            // user who is not listed, opens no context menu.
                            StageNameCtrl.ContextMenuStrip = contextMenuStrip1;
                        }
                    }
                }
                // Status "2" is rejected and "1" is authorised; any other value leaves the
                // designer defaults, including the unchecked "Panding" check box.
                if (Convert.ToString(dr["StageStatus"]) == "2")
                {
                    stageStatus = false;
                    StageNameCtrl.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
                    StageNameCtrl.Appearance.ForeColor = System.Drawing.Color.Red;
                    AuthDate.Appearance.ForeColor = System.Drawing.Color.Red;
                    LastUser.Appearance.ForeColor = System.Drawing.Color.Red;


                  Status.Checked = false;
                    Status.ReadOnly = true;

                    Status.ForeColor = Color.Red;


                    Status.CheckState = CheckState.Unchecked;
                    Status.Properties.PictureUnchecked = Resources.Close;
                    StageNameCtrl .Appearance .ForeColor=Color .Red ;

                    Status .Properties .CheckStyle=DevExpress.XtraEditors.Controls.CheckStyles.Style14;



                    Status.BackgroundImageLayout = ImageLayout.Center;
                    // Narrows the check box to 30 pixels so only the image remains visible in its
                    // layout cell.
                    Status.Width = 30;


           
                }





               else  if (Convert.ToString(dr["StageStatus"]) == "1")
                {
                    // This is the only branch that sets stageStatus to true.
                    stageStatus = true;
                    StageNameCtrl.Appearance.ForeColor = System.Drawing.Color.Black;


                    Status.Checked = true;
                    Status.ReadOnly = true;

                

                    Status.CheckState = CheckState.Checked;
                    // Paired with Style14 below, the checked box shows this image instead of a
                    // tick.
                    Status.Properties.PictureChecked = Resources.right;
                 
                    StageNameCtrl.Appearance.ForeColor = Color.Black;

                    Status.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;

                    Status.BackgroundImageLayout = ImageLayout.Center;


                }

            }

            catch (Exception v)
            {

                // Errors from missing columns or bad values end here, so the tile may be left
                // partly filled.
                XtraMessageBox.Show(v.Message);

            }

        }


        /// <summary>
        /// Disposes the designer component container, which owns contextMenuStrip1, before the base
        /// control disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.StageNameCtrl = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Status = new DevExpress.XtraEditors.CheckEdit();
            this.AuthDate = new DevExpress.XtraEditors.LabelControl();
            this.LastUser = new DevExpress.XtraEditors.LabelControl();
            this.StageStatus = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_no = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_date = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.approvedPostedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rejectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.StageNameCtrl)).BeginInit();
            this.StageNameCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_no)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // StageNameCtrl
            // 
            this.StageNameCtrl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.StageNameCtrl.Appearance.BackColor2 = System.Drawing.Color.White;
            this.StageNameCtrl.Appearance.ForeColor = System.Drawing.Color.Black;
            this.StageNameCtrl.Appearance.Options.UseBackColor = true;
            this.StageNameCtrl.Appearance.Options.UseBorderColor = true;
            this.StageNameCtrl.Appearance.Options.UseFont = true;
            this.StageNameCtrl.Appearance.Options.UseForeColor = true;
            this.StageNameCtrl.Appearance.Options.UseImage = true;
            this.StageNameCtrl.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StageNameCtrl.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.StageNameCtrl.AppearanceCaption.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.StageNameCtrl.AppearanceCaption.Options.UseFont = true;
            this.StageNameCtrl.AppearanceCaption.Options.UseForeColor = true;
            this.StageNameCtrl.AppearanceCaption.Options.UseTextOptions = true;
            this.StageNameCtrl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.StageNameCtrl.AppearanceCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.StageNameCtrl.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.StageNameCtrl.AutoSize = true;

            this.StageNameCtrl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.StageNameCtrl.CaptionImageLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.StageNameCtrl.CaptionImagePadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.StageNameCtrl.CaptionLocation = DevExpress.Utils.Locations.Bottom;
            this.StageNameCtrl.Controls.Add(this.layoutControl1);
            this.StageNameCtrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.StageNameCtrl.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.StageNameCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StageNameCtrl.Location = new System.Drawing.Point(0, 0);
            this.StageNameCtrl.MaximumSize = new System.Drawing.Size(201, 80);
            this.StageNameCtrl.MinimumSize = new System.Drawing.Size(201, 80);
            this.StageNameCtrl.Name = "StageNameCtrl";
            this.StageNameCtrl.Size = new System.Drawing.Size(201, 80);
            this.StageNameCtrl.TabIndex = 1;
            this.StageNameCtrl.Text = "StageName";
            this.StageNameCtrl.DoubleClick += new System.EventHandler(this.StageNameCtrl_DoubleClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.Status);
            this.layoutControl1.Controls.Add(this.AuthDate);
            this.layoutControl1.Controls.Add(this.LastUser);
            this.layoutControl1.Controls.Add(this.StageStatus);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 23);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(433, 202, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(197, 55);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Status
            // 
            this.Status.Location = new System.Drawing.Point(122, 2);
            this.Status.Name = "Status";
            this.Status.Properties.Caption = "Panding";
            this.Status.Size = new System.Drawing.Size(73, 19);
            this.Status.StyleController = this.layoutControl1;
            this.Status.TabIndex = 7;
            // 
            // AuthDate
            // 
            this.AuthDate.Location = new System.Drawing.Point(2, 36);
            this.AuthDate.Name = "AuthDate";
            this.AuthDate.Size = new System.Drawing.Size(193, 13);
            this.AuthDate.StyleController = this.layoutControl1;
            this.AuthDate.TabIndex = 6;
            // 
            // LastUser
            // 
            this.LastUser.Location = new System.Drawing.Point(2, 19);
            this.LastUser.Name = "LastUser";
            this.LastUser.Size = new System.Drawing.Size(116, 13);
            this.LastUser.StyleController = this.layoutControl1;
            this.LastUser.TabIndex = 5;
            this.LastUser.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // StageStatus
            // 
            this.StageStatus.Location = new System.Drawing.Point(42, 2);
            this.StageStatus.Name = "StageStatus";
            this.StageStatus.Size = new System.Drawing.Size(76, 13);
            this.StageStatus.StyleController = this.layoutControl1;
            this.StageStatus.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
            this.layoutControlGroup1.AppearanceGroup.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutControlGroup1.AppearanceGroup.BorderColor = System.Drawing.Color.Transparent;
            this.layoutControlGroup1.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup1.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutControlGroup1.CaptionImagePadding = new DevExpress.XtraLayout.Utils.Padding(1, 0, 1, 2);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lbl_no,
            this.lbl_date,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsCustomization.AllowDrag = DevExpress.XtraLayout.ItemDragDropMode.False;
            this.layoutControlGroup1.OptionsCustomization.AllowDrop = DevExpress.XtraLayout.ItemDragDropMode.False;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(197, 55);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.DoubleClick += new System.EventHandler(this.StageNameCtrl_DoubleClick);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutControlItem1.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutControlItem1.AppearanceItemCaption.BorderColor = System.Drawing.Color.Transparent;
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseBorderColor = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.StageStatus;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(120, 17);
            this.layoutControlItem1.Text = "Status";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(37, 13);
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem1.DoubleClick += new System.EventHandler(this.StageNameCtrl_DoubleClick);
            // 
            // lbl_no
            // 
            this.lbl_no.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_no.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.lbl_no.AppearanceItemCaption.BorderColor = System.Drawing.Color.Transparent;
            this.lbl_no.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_no.AppearanceItemCaption.Options.UseBackColor = true;
            this.lbl_no.AppearanceItemCaption.Options.UseBorderColor = true;
            this.lbl_no.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_no.Control = this.LastUser;
            this.lbl_no.Location = new System.Drawing.Point(0, 17);
            this.lbl_no.Name = "lbl_no";
            this.lbl_no.Size = new System.Drawing.Size(120, 17);
            this.lbl_no.Text = "User";
            this.lbl_no.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_no.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_no.TextToControlDistance = 0;
            this.lbl_no.TextVisible = false;
            this.lbl_no.DoubleClick += new System.EventHandler(this.StageNameCtrl_DoubleClick);
            // 
            // lbl_date
            // 
            this.lbl_date.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_date.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.lbl_date.AppearanceItemCaption.BorderColor = System.Drawing.Color.Transparent;
            this.lbl_date.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_date.AppearanceItemCaption.Options.UseBackColor = true;
            this.lbl_date.AppearanceItemCaption.Options.UseBorderColor = true;
            this.lbl_date.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_date.Control = this.AuthDate;
            this.lbl_date.Location = new System.Drawing.Point(0, 34);
            this.lbl_date.MaxSize = new System.Drawing.Size(0, 17);
            this.lbl_date.MinSize = new System.Drawing.Size(44, 17);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(197, 21);
            this.lbl_date.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_date.Text = "Date";
            this.lbl_date.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_date.TextVisible = false;
            this.lbl_date.DoubleClick += new System.EventHandler(this.StageNameCtrl_DoubleClick);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Status;
            this.layoutControlItem3.Location = new System.Drawing.Point(120, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(77, 34);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.approvedPostedToolStripMenuItem,
            this.rejectedToolStripMenuItem,
            this.closedToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(126, 70);
            // 
            // approvedPostedToolStripMenuItem
            // 
            this.approvedPostedToolStripMenuItem.Name = "approvedPostedToolStripMenuItem";
            this.approvedPostedToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.approvedPostedToolStripMenuItem.Text = "Authorize";
            this.approvedPostedToolStripMenuItem.Click += new System.EventHandler(this.approvedPostedToolStripMenuItem_Click);
            // 
            // rejectedToolStripMenuItem
            // 
            this.rejectedToolStripMenuItem.Name = "rejectedToolStripMenuItem";
            this.rejectedToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.rejectedToolStripMenuItem.Text = "Reject";
            this.rejectedToolStripMenuItem.Click += new System.EventHandler(this.rejectedToolStripMenuItem_Click);
            // 
            // closedToolStripMenuItem
            // 
            this.closedToolStripMenuItem.Name = "closedToolStripMenuItem";
            this.closedToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.closedToolStripMenuItem.Text = "Close";
            this.closedToolStripMenuItem.Click += new System.EventHandler(this.closedToolStripMenuItem_Click);
            // 
            // DocStageAuth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.StageNameCtrl);
            this.Name = "DocStageAuth";
            this.Size = new System.Drawing.Size(201, 78);
            this.DoubleClick += new System.EventHandler(this.StageNameCtrl_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.StageNameCtrl)).EndInit();
            this.StageNameCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_no)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The outer group control of the tile; it receives the stage name as caption, the StageId
        /// as Tag and, when allowed, the context menu.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl StageNameCtrl;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl LastUser;
        private DevExpress.XtraEditors.LabelControl StageStatus;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lbl_no;
        private DevExpress.XtraEditors.LabelControl AuthDate;
        private DevExpress.XtraLayout.LayoutControlItem lbl_date;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem approvedPostedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rejectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closedToolStripMenuItem;
        /// <summary>
        /// Check box whose caption, checked state and images reflect the stage status set in
        /// Load_DocAuth.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit Status;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; null becomes an
        /// empty string.
        /// </summary>
        static string SqlText(string value)
        {
            // For example, it's becomes it''s, which SQL reads back as a single quote inside the
            // literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Subscribed in Load_DocAuth rather than in the designer, and only for items of
        /// contextMenuStrip1.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // For these two document ids the credit limit routine runs on every menu click,
                // before the chosen action and even if the user then cancels the confirmation.
                if (DocId == "30000024" || DocId == "30000027")
                {
                    // Runs inside the same try, so if it throws, the chosen action is skipped and
                    // only the error message appears.
                    Current.CustomerCriditLimit_Load(DocId, DocType, DocNo, PartyId, false, false, TotalValue, CurrSym);

                }
                // The menu items are matched by their text, so these strings must stay identical
                // to the ones added in Load_DocAuth; the designer items "Authorize", "Reject" and
                // "Close" are replaced there by Items.Clear before any click.
                if (e.ClickedItem.ToString() == "Authorize")
                {
                    // Hides the menu before the modal confirmation so it does not stay open behind
                    // the dialog.
                    contextMenuStrip1.Hide();

                    var v = MessageBox.Show("Are you sure you want to Authorize", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (v == System.Windows.Forms.DialogResult.OK)
                    {
                        contextMenuStrip1.Hide();
                        // Menu approvals send no file path, file name or remarks; only the Comment
                        // path supplies them.
                        ApproveDocument("A", "", "", "");
                    }
                }
                else if (e.ClickedItem.ToString() == "Reject")
                {
                    var v = MessageBox.Show("Are you sure you want to Reject", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (v == System.Windows.Forms.DialogResult.OK)
                    {
                        contextMenuStrip1.Hide();
                        ApproveDocument("R", "", "", "");
                    }
                }
                else if (e.ClickedItem.ToString() == "Comment")
                {

                    // Lists the authorisation and attachment history for this document and stage,
                    // which the remarks dialog shows before the user chooses.
                    string mysqlvalue = string.Format(@"select UserName User ,Property Action,Value ActionName from t_history
                                        left join
                                        t_history_detail
                                        on
                                        t_history.Id=t_history_detail.HistoryId
                                        left join
                                        t_user_master
                                        on
                                        t_user_master.UserId = t_history.UserId
                                        left join 
                                        t_stage_defn
                                        on
                                        t_stage_defn.StageName =PropKey
                                        where JournalType='Document' and  
                                              JournalId='{0}' 
                                        and   JournalNo='{2}'
                                        and (Property='Authorisation' 
                                        or   Property='Attachment')
                                         and StageId='{1}'",
                                          SqlText(DocId),
                                          SqlText(Convert.ToString(dr["StageId"])),
                                          SqlText(DocNo)
                                          );
                    // Only the first table of the returned set is used; an empty history still
                    // opens the dialog with no rows.
                    DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profileid, mysqlvalue).Tables[0];

                    

                    View.AuthRemarks rm = new View.AuthRemarks(dt);
                    rm.StartPosition = FormStartPosition.CenterParent;
                    // Modal, so Auth, flag, FilePath, FileName and Remarks are read only after the
                    // user closes it.
                    rm.ShowDialog();

                    // Any answer other than Auth == true is sent as a rejection.
                    string val = rm.Auth == true ? "A" : "R";

                    // rm.flag set means the dialog was left without an action, so nothing is sent.
                    if (!rm.flag)

                        ApproveDocument(val, rm.FilePath, rm.FileName, rm.Remarks);


                }
            }

            catch (Exception v)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(v.Message);

            }
        }

        /// <summary>
        /// Sends the stage action ("A" or "R") for the current user and the stage and sequence in
        /// dr, then closes the source screen chosen by DocId. The success message and the close
        /// happen only when AuthorizeDocument returns true.
        /// </summary>
        void ApproveDocument(string Action, string FilePath, string FileName, string Remarks)
        {

            try
            {




                // Sends Current.UnitId, the session's unit, not the UnitId field given to the
                // constructor, along with the current user, the stage and its sequence number from
                // dr.
                bool result = Current.NodeService.AuthorizeDocument(
                   Current.UnitId,
                   DocId,
                   DocType,
                   DocNo,
                   Reckoner.References.Current.UserId,
                   Action,
                   Convert.ToString(dr["StageId"]),
                   Convert.ToString(dr["SeqNo"]),
                   Remarks,
                   FileName
                   );
                // On failure the method returns before any screen is closed, so the tile and its
                // menu stay available for another attempt.
                if (!result)
                {
                    MessageBox.Show("Document could not be " + (Action == "R" ? "Rejected" : "Approved") + ".");
                    return;
                }
                MessageBox.Show("Document " + (Action == "R" ? "Rejected" : "Approved") + " Successfully.");



                // If form was never set, the cast of null succeeds and Close throws, which the
                // outer catch shows as a message after the success box.
                if (DocId == "30000081")
                {
                    AttendanceView att = (AttendanceView)form;
                    att.Close();
                }
                else if (DocId == "30000082")

                {
                    LeaveViewFrm lv = (LeaveViewFrm)form;
                    lv.Close();
                }
                else if (DocId == "30000083")
                {
                    // A failed cast or close here is ignored, unlike the other branches, whose
                    // errors reach the outer message box.
                    try
                    {
                        // Salary processing needs form to be an iRSalaryProcessingview; any other
                        // type is swallowed by the empty catch below.
                        iRSalaryProcessingview sv = (iRSalaryProcessingview)form;
                        sv.Close();
                    }
                    catch (Exception)
                    {
                    }
                  
                }
                else if (DocId == "30000084")// Salary Revision
                {
                    
                    AttendanceView   att = (AttendanceView)form;
                    att.Close();




                }
                else if (DocId == "30000085")// Temporary Routine Sancation
                {

                    AttendanceView att = (AttendanceView)form;
                    att.Close();




                }

                else if (DocId == "30000001"
                || DocId == "30000002"
                || DocId == "30000003"
                || DocId == "30000004"
                || DocId == "30000005"
                || DocId == "30000006"
                || DocId == "30000007"
                || DocId == "30000008"
                || DocId == "30000009"
                || DocId == "30000010")
                {
                    // Document ids 30000001 to 30000010 all close a VoucherView, so form must be a
                    // VoucherView for each of them.
                    VoucherView voucherView = (VoucherView)form;
                    voucherView.Close();

                }
                else

                {
                    // For other documents the host view is closed and a fresh view of the same
                    // document opened, so the tiles reload with the new stage states.
                    _par.CloseForm();

                    // A header status of "1" triggers the document email before the view is
                    // reopened.
                    string Status = Current.NodeService.ExecuteScalar(Current.Profileid, "select Status from t_doc_header where DocNo='" + SqlText(DocNo) + "';");
                    // The scalar comes back as text, so only the exact string "1" sends the email;
                    // null or "01" do not.
                    if (Status == "1")
                    {
                        PrintTool _PrintTool = new PrintTool();

                        // Runs before the new view is opened, so a slow or failing email delays or
                        // stops the reopen; a failure ends in the outer message box.
                        _PrintTool.DocumentEmail(DocId, UnitId, DocType, DocNo, true);

                    }



                    // Uses the session's company id with the constructor's unit and document keys,
                    // so the reopened view shows the same document.
                    ireckView iview = new ireckView(Reckoner.References.Current.CompId, UnitId, DocId, DocType, DocNo);
                    iview.HeaderName = "";
                    // Opens the view inside the application's MDI window rather than as a separate
                    // top-level form.
                    iview.MdiParent = Current.AppMDI;
                    // Header, caption and name are left blank here, as in the other settings of
                    // this new view.
                    iview.Text = "";
                    iview.Name = "";

                    iview.Show();
                }




            }
            catch (Exception v)
            {

                XtraMessageBox.Show(v.Message);

            }




        }

        /// <summary>
        /// Shows every user assigned to this stage together with any authorisation or attachment
        /// entry they made on this document; users with no entry appear with empty action columns.
        /// Wired to the tile, its layout group and its items so a double-click anywhere on the tile
        /// opens it.
        /// </summary>
        private void StageNameCtrl_DoubleClick(object sender, EventArgs e)
        {
            // Placeholder {2} is the stage id, {0} the document id and {1} the document number.
            // The left join on UserId keeps every assigned user, and a user with several history
            // entries gets one row per entry.
            string mysqlvalue = string.Format(@"select UserName,Action,ActionName from (
select t_stage_auth_defn.UserId,StageId,UserName from  t_stage_auth_defn
                  left join
                  t_user_master
                  on
                  t_stage_auth_defn.UserId=t_user_master.UserId
                  where StageId ='{2}'
  )v1
 left join
                  (
select t_history.UserId,StageId,Property Action,Value ActionName from t_history
left join
t_history_detail
on
t_history.Id=t_history_detail.HistoryId
left join
t_user_master
on
t_user_master.UserId = t_history.UserId
left join 
t_stage_defn
on
t_stage_defn.StageName =PropKey
where JournalType='Document' and  
      JournalId='{0}' 
and (Property='Authorisation' 
or   Property='Attachment')
and JournalNo ='{1}'
) v2
on
 v1.UserId =v2.UserId
", SqlText(DocId), SqlText(DocNo), SqlText(Convert.ToString(dr["StageId"])));
            // Not wrapped in try, so a failing query raises an exception out of the double-click
            // handler.
            DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profileid, mysqlvalue).Tables[0];

            // Title "Approver List"; the empty last argument is passed as it stands.
            ViewGrid view = new ViewGrid("Approver List", UnitId, DocId, DocType, DocNo, dt, "");
            view.StartPosition = FormStartPosition.CenterParent;
            // Modal, so the tile stays blocked until the grid closes.
            view.ShowDialog();
        }

        /// <summary>
        /// Wired in the designer to the Authorize item, which Load_DocAuth removes with
        /// Items.Clear; real clicks reach contextMenuStrip1_ItemClicked instead.
        /// </summary>
        private void approvedPostedToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the designer's Reject item, also cleared in Load_DocAuth; rejection runs
        /// through contextMenuStrip1_ItemClicked.
        /// </summary>
        private void rejectedToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the designer's Close item, which Load_DocAuth clears and does not add back, so
        /// no Close action reaches the menu handler.
        /// </summary>
        private void closedToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }


    }
}
