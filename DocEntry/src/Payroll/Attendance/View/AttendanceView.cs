/*
 * Shows one saved attendance document read-only. The load handler fetches the document's pre-query
 * data, fills the header labels from it and loads a non-editable attendance grid. Last, it calls
 * AddAuth, which adds one approval-stage panel per stage below the grid. The full constructor
 * stores the company, unit, document and user identifiers that all of these calls read; the
 * parameterless one leaves those fields at their defaults. The constructor also points modify_del
 * at openModify, which swaps this view for the entry screen on the same document, while
 * RefreshInvokerForm and CloseThis are two ways of closing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Reckoner.References.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Export;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using Reckoner.References;
using DocEntry;

namespace Payroll.Attendance.View
{
    /// <summary>
    /// Keeps one document's identity in private fields set once by the full constructor; the load
    /// handler, AddAuth and openModify read them but never change them.
    /// </summary>
    public class AttendanceView : MyForm
    {
        /// <summary>
        /// Used by InitializeComponent as the bold heading text of layoutControlItem_Authoriser,
        /// the top-left item that hosts no control.
        /// </summary>
        private const string EntityName = "Attendance View";

        #region Properties

        /// <summary>
        /// CompId, DocId, DocType, Unit_Id and Doc_No are passed unchanged to the pre-query and
        /// GridInit; the stage query uses only DocId, DocType and Doc_No, and each DocStageAuth
        /// panel gets Unit_Id, DocId, DocType and Doc_No.
        /// </summary>
        private string CompId;
        private string DocId;
        private string DocType;
        /// <summary>
        /// Profile and ProfileId always hold the same value: Profile feeds the pre-query and the
        /// entry screen, ProfileId feeds GridInit.
        /// </summary>
        private string Profile;
        private string ProfileId;
        private bool Modify;
        private string UserId;
        private string SelectedMonth;
        private string Unit_Id;
        /// <summary>
        /// Starts as an empty string rather than null; the full constructor overwrites it with the
        /// document number.
        /// </summary>
        private string Doc_No = "";
        internal GridChekMarkSelection Selection1 { get { return selection1; } }
        System.Data.DataSet DsModify = new System.Data.DataSet();
        internal GridAddCustomColumn ObjAddFormula = null;
        private string SrNo = "";
        System.Data.DataTable DtTable = new System.Data.DataTable();
        Reckoner.References.Reckoner2xCurrent objReckoner2x = new Reckoner.References.Reckoner2xCurrent();
        /// <summary>
        /// Set from outside after construction; RefreshInvokerForm reads it and acts only on a form
        /// named "ireckBrowser".
        /// </summary>
        public Form InvokeFrom = null;
        private string Parameter = "";
        DateTime date1 = DateTime.Today;
        #endregion
        private string SavedFileName = "";
        private string FileName = "";

        public AttendanceView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent runs first, so Caption replaces the designer's "EntryView" title.
        /// </summary>
        public AttendanceView(string Caption, string _Profile, string _CompId, string _CurrentUserId, string _UnitId, string _DocType, string _DocId, string _DocNo)
        {
            InitializeComponent();
            this.Text = Caption;
            CompId = _CompId;
            DocId = _DocId;
            DocType = _DocType;
            UserId = _CurrentUserId;
            ProfileId = Profile = _Profile;
            Unit_Id = _UnitId;
            Doc_No = _DocNo;
            // Invoking modify_del runs openModify, which opens the entry screen on this document
            // and closes the view.
            modify_del = new Modify_Del(openModify);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; null becomes an
        /// empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Builds one DocStageAuth panel per approval stage of this document. Exceptions are
        /// rethrown with only the message kept, so the load handler reports them as text.
        /// </summary>
        public void AddAuth()
        {
            try
            {
                // Returns two result sets. The first holds this document's stages in SeqNo order,
                // with StageStatus '0' shown as Pending, '-1' as InValid, '1' as Complete and
                // anything else as Pending. The second holds the approvers of every stage defined
                // for this DocId and DocType, not only the stages found in the first set.
                string SelectSql = string.Format(@"select DocId,DocType,DocNo,SeqNo,TA.StageId,StageName,StageApproval,StageStatus,case 
                 when StageStatus='0' then 'Pending'
                 when StageStatus='-1' then 'InValid'
                 when StageStatus='1' then 'Complete' else 'Pending' end StageStatusName ,
                  TA.ModifyBy LastUserAuthId, UserName LastUserAutName,TA.ModifyDate LastUserAuthDate,ApprovedNos

                 from 
                  t_doc_auths_trans TA
                  left join 
                  t_stage_defn SD
                  on
                  TA.StageId=SD.StageId
                 left join 
                 t_user_master UM
                 on
                 TA.ModifyBy=UM.UserId
                 
                  where  DocId = '{0}' 
                  and DocType ='{1}' and DocNo = ('{2}') order by SeqNo;

   select StageId,AuthsSeqNo ,t_stage_auth_defn.UserId,UserName,LoginId from  t_stage_auth_defn
                  left join
                  t_user_master
                  on
                  t_stage_auth_defn.UserId=t_user_master.UserId
                  where StageId in( 
                  select StageId from t_doc_stage_defn where DocId='{0}' and DocType='{1}')
                  ;
", EscapeSql(DocId), EscapeSql(DocType), EscapeSql(Doc_No));
                // Both statements run as one batch, giving ds.Tables[0] for stages and
                // ds.Tables[1] for approvers; the profile comes from Current.Profileid, not from
                // this form's Profile field.
                DataSet ds = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, SelectSql);
                // With no stage rows the approval strip is hidden and no panels are added.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    lbl_auth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // The strip is given room for one row of stage panels: the item is 90 high and
                    // the panel 85.
                    lbl_auth.Height = 90;
                    flowLayoutPanel1.Height = 85;
                    flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
                    DataTable dt;
                    // Panels are added in SeqNo order and the flow panel lays them out in that
                    // order. Existing panels are not removed first, so each call to AddAuth
                    // appends another full set.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Keeps only the approvers of this stage. CopyToDataTable throws on an
                        // empty row set, so with no matches an empty clone with the same columns
                        // is passed instead. DocStageAuth therefore always gets a table, possibly
                        // with no rows.
                        dt=ds.Tables[1].Select("StageId= '" + Convert.ToString(dr["StageId"]) + "'").Length>0?ds.Tables[1].Select("StageId= '" + Convert.ToString(dr["StageId"]) + "'").CopyToDataTable():ds.Tables[1].Clone();
                        // Each panel receives its stage row, that stage's approvers and this form.
                        Common.DocStageAuth stg = new Common.DocStageAuth(this.Unit_Id, this.DocId, this.DocType, this.Doc_No, dr, dt,this);
                            flowLayoutPanel1.Controls.Add(stg);
                    }
                }
                else
                {
                    lbl_auth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fills the header, then the grid, then the approval stages, in that order. Any failure
        /// shows its message, and whatever was filled before it stays on screen.
        /// </summary>
        private void AttendanceView_Load(object sender, EventArgs e)
        {
            try
            {
                // Hides the layout item's caption, so the approval strip shows only the stage
                // panels.
                lbl_auth.TextVisible = false;
                //Prequery prepare
                DataTable res = Reckoner.References.Current.GetPreQueryData(Profile, CompId, Unit_Id, DocId, DocType,
                                                            Doc_No, "", "View", 0, "").Tables[0];
                // An empty pre-query result stops the load here, before any field is set.
                if (res.Rows.Count == 0) throw new Exception("Document Detail Not Found...");
                // Assumes DocDate in the first row is a non-null DateTime. The date is shown as,
                // for example, 05/Mar/2024.
                DateTime dat = (DateTime)res.Rows[0]["DocDate"];
                DocDate.Text = dat.ToString("dd/MMM/yyyy");
                // Like the date, the number and remarks come from the first row only, on the
                // assumption that every row carries the same header values.
                Document_No.Text = res.Rows[0]["DocNo"].ToString();
                // Counts the distinct Department values across all rows. Exactly one value is
                // shown as it is. None or several show "All Department": rows A, A show "A", while
                // rows A, B show "All Department". Division and Location follow the same rule.
                DataTable dvdt = res.DefaultView.ToTable(true,"Department");
                if(dvdt.Rows.Count==0 || dvdt.Rows.Count>1) Department.Text = "All Department";
                else Department.Text = res.Rows[0]["Department"].ToString();
                dvdt = res.DefaultView.ToTable(true, "Division");
                if (dvdt.Rows.Count == 0 || dvdt.Rows.Count > 1) Division.Text = "All Division";
                else Division.Text = res.Rows[0]["Division"].ToString();
                dvdt = res.DefaultView.ToTable(true, "Location");
                if (dvdt.Rows.Count == 0 || dvdt.Rows.Count > 1) Location.Text = "All Location";
                else Location.Text = res.Rows[0]["Location"].ToString();
                DocRemarks.Text = res.Rows[0]["HeaderRemarks"].ToString();
                // GridInit must run before FillGridData. Editing is switched off only after the
                // data is in.
                reckattendancegrid1.GridInit(ProfileId, CompId, Unit_Id, DocId, DocType, Doc_No, UserId);
                reckattendancegrid1.FillGridData(res, false, false);
                reckattendancegrid1.gridView1.OptionsBehavior.Editable = false;
                // Runs last, so a failure in the stage query still leaves the header and grid
                // filled.
                AddAuth();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Reckoner3");
            }
        }

        /// <summary>
        /// Asks the calling browser to reload its list for this unit and document type, then
        /// closes. The refresh is called by reflection and only when the caller is named
        /// "ireckBrowser". Any error in it is ignored, and the form closes in every case.
        /// </summary>
        private void RefreshInvokerForm()
        {
            try
            {
                if (InvokeFrom != null)
                    if (InvokeFrom.Name == "ireckBrowser")
                    {
                        // RefreshBrowser is looked up by name. If the caller has no such method,
                        // GetMethod returns null and the Invoke throws, which the empty catch
                        // absorbs.
                        InvokeFrom.GetType().GetMethod("RefreshBrowser").Invoke(InvokeFrom, new object[] { Unit_Id, DocType });
                    }
            }
            catch { }
            // Sits outside the try, so the form closes whether or not the refresh succeeded.
            this.Close();
        }

        /// <summary>
        /// Closes only after the user answers Yes; No leaves the form open.
        /// </summary>
        private void CloseThis()
        {
            try
            {
                    DialogResult dig = XtraMessageBox.Show("Do you want to close?", "Reckoner3", MessageBoxButtons.YesNo,
                          MessageBoxIcon.Question);
                    if (dig == DialogResult.No)
                    {
                        return;
                    }
                    this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the entry screen on the same document in the same MDI parent, then closes this
        /// view.
        /// </summary>
        private void openModify()
        {
            // Passes this view's Profile, CompId, UserId, Unit_Id, DocId and Doc_No, so the entry
            // screen opens on the same document.
            New_AttendanceEntry AttendanceEntry = new New_AttendanceEntry("Attendance Entry", Profile, CompId, UserId, Unit_Id, "00", DocId, Doc_No, "");
            // Sharing MdiParent keeps the entry screen inside the same MDI window; if this view
            // has no MDI parent, the value is null and the entry screen opens as a top-level form.
            AttendanceEntry.MdiParent = this.MdiParent;
            AttendanceEntry.Show();
            // Runs after Show, so the entry screen is already visible when this view closes.
            this.Close();
        }

        private GridChekMarkSelection selection1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ComboBoxEdit DocNo;
        private reckattendancegrid reckattendancegrid1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Grid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Authoriser;
        private DevExpress.XtraEditors.LabelControl DocRemarks;
        private DevExpress.XtraEditors.LabelControl Document_No;
        private DevExpress.XtraEditors.LabelControl DocDate;
        private DevExpress.XtraEditors.LabelControl Department;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Department;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Date;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DocNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Remarks;
        private DevExpress.XtraEditors.LabelControl Division;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Division;
        private DevExpress.XtraEditors.LabelControl Location;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Location;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        /// <summary>
        /// Holds the DocStageAuth panels that AddAuth creates; lbl_auth is the layout item that
        /// hosts it.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// AddAuth shows or hides this item depending on whether the document has stages, and
        /// resizes it to 90 when it has.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lbl_auth;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Items in the root group stack vertically. Department, Location, Division and Remarks
        /// fill rows at 25, 49, 73 and 97, and a 10-high spacer runs from 121 to 131. The grid item
        /// then runs 315 high from 131 to 446, where the approval strip lbl_auth begins. DocNo and
        /// Date sit at the top right, at 684 and 824.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.Location = new DevExpress.XtraEditors.LabelControl();
            this.Division = new DevExpress.XtraEditors.LabelControl();
            this.DocRemarks = new DevExpress.XtraEditors.LabelControl();
            this.Document_No = new DevExpress.XtraEditors.LabelControl();
            this.DocDate = new DevExpress.XtraEditors.LabelControl();
            this.Department = new DevExpress.XtraEditors.LabelControl();
            this.reckattendancegrid1 = new Payroll.Attendance.reckattendancegrid();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_Authoriser = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Department = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_DocNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_Remarks = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Location = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_Date = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Division = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_auth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Grid = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Authoriser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Department)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Remarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Location)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Division)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_auth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.flowLayoutPanel1);
            this.layoutControl1.Controls.Add(this.Location);
            this.layoutControl1.Controls.Add(this.Division);
            this.layoutControl1.Controls.Add(this.DocRemarks);
            this.layoutControl1.Controls.Add(this.Document_No);
            this.layoutControl1.Controls.Add(this.DocDate);
            this.layoutControl1.Controls.Add(this.Department);
            this.layoutControl1.Controls.Add(this.reckattendancegrid1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(50, 169, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 490);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(127, 458);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(845, 20);
            this.flowLayoutPanel1.TabIndex = 69;
            // 
            // Location
            // 
            this.Location.Location = new System.Drawing.Point(97, 61);
            this.Location.Name = "Location";
            this.Location.Size = new System.Drawing.Size(204, 20);
            this.Location.StyleController = this.layoutControl1;
            this.Location.TabIndex = 67;
            // 
            // Division
            // 
            this.Division.Location = new System.Drawing.Point(97, 85);
            this.Division.Name = "Division";
            this.Division.Size = new System.Drawing.Size(204, 20);
            this.Division.StyleController = this.layoutControl1;
            this.Division.TabIndex = 66;
            // 
            // DocRemarks
            // 
            this.DocRemarks.Location = new System.Drawing.Point(149, 109);
            this.DocRemarks.Name = "DocRemarks";
            this.DocRemarks.Size = new System.Drawing.Size(588, 20);
            this.DocRemarks.StyleController = this.layoutControl1;
            this.DocRemarks.TabIndex = 68;
            // 
            // Document_No
            // 
            this.Document_No.Location = new System.Drawing.Point(741, 12);
            this.Document_No.Name = "Document_No";
            this.Document_No.Size = new System.Drawing.Size(91, 20);
            this.Document_No.StyleController = this.layoutControl1;
            this.Document_No.TabIndex = 67;
            // 
            // DocDate
            // 
            this.DocDate.Location = new System.Drawing.Point(881, 12);
            this.DocDate.Name = "DocDate";
            this.DocDate.Size = new System.Drawing.Size(91, 20);
            this.DocDate.StyleController = this.layoutControl1;
            this.DocDate.TabIndex = 66;
            // 
            // Department
            // 
            this.Department.Location = new System.Drawing.Point(97, 37);
            this.Department.Name = "Department";
            this.Department.Size = new System.Drawing.Size(204, 20);
            this.Department.StyleController = this.layoutControl1;
            this.Department.TabIndex = 65;
            // 
            // reckattendancegrid1
            // 
            this.reckattendancegrid1.Location = new System.Drawing.Point(17, 143);
            this.reckattendancegrid1.Name = "reckattendancegrid1";
            this.reckattendancegrid1.Size = new System.Drawing.Size(955, 311);
            this.reckattendancegrid1.TabIndex = 42;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceTabPage.Header.BackColor = System.Drawing.Color.White;
            this.layoutControlGroup1.AppearanceTabPage.Header.Options.UseBackColor = true;
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem_Grid,
            this.layoutControlItem_Authoriser,
            this.layoutControlItem_Department,
            this.layoutControlItem_DocNo,
            this.emptySpaceItem2,
            this.layoutControlItem_Remarks,
            this.layoutControlItem_Location,
            this.emptySpaceItem5,
            this.layoutControlItem_Date,
            this.layoutControlItem_Division,
            this.lbl_auth});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 490);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 121);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(964, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_Authoriser
            // 
            this.layoutControlItem_Authoriser.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem_Authoriser.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem_Authoriser.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Authoriser.Name = "layoutControlItem_Authoriser";
            this.layoutControlItem_Authoriser.Size = new System.Drawing.Size(293, 25);
            this.layoutControlItem_Authoriser.Text = EntityName;
            this.layoutControlItem_Authoriser.TextSize = new System.Drawing.Size(112, 16);
            // 
            // layoutControlItem_Department
            // 
            this.layoutControlItem_Department.Control = this.Department;
            this.layoutControlItem_Department.CustomizationFormText = "Department";
            this.layoutControlItem_Department.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem_Department.MaxSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem_Department.MinSize = new System.Drawing.Size(140, 24);
            this.layoutControlItem_Department.Name = "layoutControlItem_Department";
            this.layoutControlItem_Department.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItem_Department.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Department.Text = "Department";
            this.layoutControlItem_Department.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_Department.TextSize = new System.Drawing.Size(80, 20);
            this.layoutControlItem_Department.TextToControlDistance = 5;
            // 
            // layoutControlItem_DocNo
            // 
            this.layoutControlItem_DocNo.Control = this.Document_No;
            this.layoutControlItem_DocNo.CustomizationFormText = "DocNo";
            this.layoutControlItem_DocNo.Location = new System.Drawing.Point(684, 0);
            this.layoutControlItem_DocNo.MaxSize = new System.Drawing.Size(140, 24);
            this.layoutControlItem_DocNo.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem_DocNo.Name = "layoutControlItem_DocNo";
            this.layoutControlItem_DocNo.Size = new System.Drawing.Size(140, 24);
            this.layoutControlItem_DocNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_DocNo.Text = "DocNo:";
            this.layoutControlItem_DocNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_DocNo.TextSize = new System.Drawing.Size(40, 20);
            this.layoutControlItem_DocNo.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(293, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(391, 97);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_Remarks
            // 
            this.layoutControlItem_Remarks.Control = this.DocRemarks;
            this.layoutControlItem_Remarks.CustomizationFormText = "Remarks";
            this.layoutControlItem_Remarks.Location = new System.Drawing.Point(0, 97);
            this.layoutControlItem_Remarks.MaxSize = new System.Drawing.Size(729, 24);
            this.layoutControlItem_Remarks.MinSize = new System.Drawing.Size(729, 24);
            this.layoutControlItem_Remarks.Name = "layoutControlItem_Remarks";
            this.layoutControlItem_Remarks.Size = new System.Drawing.Size(964, 24);
            this.layoutControlItem_Remarks.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Remarks.Text = "Remarks";
            this.layoutControlItem_Remarks.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_Remarks.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem_Remarks.TextToControlDistance = 5;
            // 
            // layoutControlItem_Location
            // 
            this.layoutControlItem_Location.Control = this.Location;
            this.layoutControlItem_Location.CustomizationFormText = "Location";
            this.layoutControlItem_Location.Location = new System.Drawing.Point(0, 49);
            this.layoutControlItem_Location.MaxSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem_Location.MinSize = new System.Drawing.Size(140, 24);
            this.layoutControlItem_Location.Name = "layoutControlItem_Location";
            this.layoutControlItem_Location.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItem_Location.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Location.Text = "Location";
            this.layoutControlItem_Location.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_Location.TextSize = new System.Drawing.Size(80, 20);
            this.layoutControlItem_Location.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(684, 24);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(280, 73);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_Date
            // 
            this.layoutControlItem_Date.Control = this.DocDate;
            this.layoutControlItem_Date.CustomizationFormText = "Date";
            this.layoutControlItem_Date.Location = new System.Drawing.Point(824, 0);
            this.layoutControlItem_Date.MaxSize = new System.Drawing.Size(140, 24);
            this.layoutControlItem_Date.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem_Date.Name = "layoutControlItem_Date";
            this.layoutControlItem_Date.Size = new System.Drawing.Size(140, 24);
            this.layoutControlItem_Date.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Date.Text = "Date:";
            this.layoutControlItem_Date.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_Date.TextSize = new System.Drawing.Size(40, 20);
            this.layoutControlItem_Date.TextToControlDistance = 5;
            // 
            // layoutControlItem_Division
            // 
            this.layoutControlItem_Division.Control = this.Division;
            this.layoutControlItem_Division.CustomizationFormText = "Division";
            this.layoutControlItem_Division.Location = new System.Drawing.Point(0, 73);
            this.layoutControlItem_Division.MaxSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem_Division.MinSize = new System.Drawing.Size(140, 24);
            this.layoutControlItem_Division.Name = "layoutControlItem_Division";
            this.layoutControlItem_Division.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItem_Division.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Division.Text = "Division";
            this.layoutControlItem_Division.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_Division.TextSize = new System.Drawing.Size(80, 20);
            this.layoutControlItem_Division.TextToControlDistance = 5;
            // 
            // lbl_auth
            // 
            this.lbl_auth.Control = this.flowLayoutPanel1;
            this.lbl_auth.Location = new System.Drawing.Point(0, 446);
            this.lbl_auth.Name = "lbl_auth";
            this.lbl_auth.Size = new System.Drawing.Size(964, 24);
            this.lbl_auth.TextSize = new System.Drawing.Size(112, 13);
            // 
            // layoutControlItem_Grid
            // 
            this.layoutControlItem_Grid.Control = this.reckattendancegrid1;
            this.layoutControlItem_Grid.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem_Grid.Location = new System.Drawing.Point(0, 131);
            this.layoutControlItem_Grid.MinSize = new System.Drawing.Size(109, 24);
            this.layoutControlItem_Grid.Name = "layoutControlItem_Grid";
            this.layoutControlItem_Grid.Size = new System.Drawing.Size(964, 315);
            this.layoutControlItem_Grid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Grid.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_Grid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Grid.TextToControlDistance = 5;
            // 
            // AttendanceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 490);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AttendanceView";
            this.Text = "EntryView";
            this.Load += new System.EventHandler(this.AttendanceView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Authoriser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Department)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Remarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Location)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Division)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_auth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Grid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
