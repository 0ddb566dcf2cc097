/*
 * Shows one saved leave document read-only. The constructor stores the document keys, and the Load
 * handler then fetches the "View" pre-query data, filters it down to this document, fills the
 * header labels and half-day flags, binds the grid, and calls BindGrid and then AddAuth. The base
 * form's print and modify actions are routed to openprint and openModify. openprint previews a
 * LeavePrint report covering the calendar month of the document date. openModify sets shared flags
 * on Reckoner.References.Current, opens LeaveEntry for the same document and closes this view.
 */
namespace Payroll.Leave.View
{
    using Common;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraReports.UI;
    using Payroll;
    using Payroll.Leave.Print;
    using Reckoner.References.Common;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// DocDate and _EmployeeId are filled only while the form loads, so printing before Load has
    /// run would use their default values.
    /// </summary>
    public class LeaveViewFrm : MyForm
    {
        /// <summary>
        /// Holds one DocStageAuth panel per approval stage; it sits inside the lbl_auth layout
        /// item, which AddAuth shows or hides.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Stays 0 until Load assigns it from an EmpId column; openprint passes it to LeavePrint as
        /// text.
        /// </summary>
        private int _EmployeeId;
        private string CompId;
        private IContainer components = null;
        private string DocId;
        /// <summary>
        /// Parsed from the first filtered row's DocDate in Load; openprint derives the report's
        /// month range from it.
        /// </summary>
        private DateTime DocDate;
        /// <summary>
        /// Parsed in the constructor; the value 0 makes openModify refuse to open the entry form.
        /// </summary>
        private int DocNo;
        private string DocType;
        /// <summary>
        /// Check editor for the "Starting Half Day" column, configured in the constructor and
        /// attached in Load.
        /// </summary>
        private RepositoryItemCheckEdit FirstHalf;
        /// <summary>
        /// When this holds a form named "ireckBrowser", RefreshInvokerForm asks it to refresh
        /// before closing.
        /// </summary>
        public Form InvokeFrom = null;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LabelControl lbl_DocNo;
        private LayoutControlItem lbl_auth;
        private LabelControl labelControl_Header;
        private LayoutControlItem layoutControlItem_Header;
        private LabelControl lbl_Date;
        private LabelControl lbl_Department;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LabelControl lbl_Remarks;
        private LabelControl lbl_EmpName;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Maps DocNature IDs to leave type names; it is filled and attached in BindGrid.
        /// </summary>
        private RepositoryItemLookUpEdit lookupEdit_LeaveType;
        /// <summary>
        /// Maps SeqStatus IDs to status names, filled and attached in BindGrid like the leave type
        /// lookup.
        /// </summary>
        private RepositoryItemLookUpEdit lookupEdit_Status;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControl layoutControl1;
        private GridControl gridControl1;
        private GridView gridView1;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Check editor for the "End Half Day" column, using the same "Y"/"N" values as FirstHalf.
        /// </summary>
        private RepositoryItemCheckEdit SecondHalf;
        private LabelControl Division;
        private LayoutControlItem layoutControlItem7;
        private LabelControl Location;
        /// <summary>
        /// Profile passed to every query here except the stage query in AddAuth.
        /// </summary>
        private string ProfileId;
        private string UnitId;
        private string UserId;

        /// <summary>
        /// Builds only the controls; every document key stays null and DocNo stays 0.
        /// </summary>
        public LeaveViewFrm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Nothing is queried here. All database reads wait for the Load event, so the caller can
        /// still set InvokeFrom before showing the form.
        /// </summary>
        public LeaveViewFrm(string Caption, string _Profile, string _CompId, string _CurrentUserId, string _UnitId, string _DocType, string _DocId, string _DocNo)
        {
            this.InitializeComponent();
            this.Text = Caption;
            this.CompId = _CompId;
            this.DocId = _DocId;
            this.DocType = _DocType;
            this.UserId = _CurrentUserId;
            this.ProfileId = _Profile;
            this.UnitId = _UnitId;
            // _DocNo must hold an integer; surrounding spaces are trimmed, but anything else
            // throws a FormatException here.
            this.DocNo = Convert.ToInt32(_DocNo.Trim());
            // The base form's print action runs openprint for this document.
            base.Print_rpt = new MyForm.PrintRpt_Delegate(this.openprint);
            // The base form's modify action is routed to openModify.
            base.modify_del = new Modify_Del(this.openModify);
            // The repository editors are created after InitializeComponent and attached to grid
            // columns only later, in Load and BindGrid.
            this.lookupEdit_LeaveType = new RepositoryItemLookUpEdit();
            this.lookupEdit_Status = new RepositoryItemLookUpEdit();
            this.FirstHalf = new RepositoryItemCheckEdit();
            // The half-day columns hold "Y"/"N" text, not booleans.
            this.FirstHalf.ValueUnchecked = "N";
            this.FirstHalf.ValueChecked = "Y";
            this.SecondHalf = new RepositoryItemCheckEdit();
            this.SecondHalf.ValueUnchecked = "N";
            this.SecondHalf.ValueChecked = "Y";
        }

        /// <summary>
        /// Doubles single quotes so values can sit inside SQL string literals, for example O'Neil
        /// becomes O''Neil. A null value is returned as null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the approval strip from a single two-query batch. For each stage row it passes
        /// the row, that stage's authorised users and this form to a new DocStageAuth panel.
        /// </summary>
        public void AddAuth()
        {
            try
            {
                // Hides the layout item's caption, so only the stage panels are visible.
                this.lbl_auth.TextVisible = false;
                // The batch returns two result sets: the document's approval stages ordered by
                // SeqNo, and the users allowed on each stage defined for this DocId and DocType.
                // StageStatus "1" is shown as Complete, "-1" as InValid, and anything else as
                // Pending.
                string commandText = string.Format("select DocId,DocType,DocNo,SeqNo,TA.StageId,StageName,StageApproval,StageStatus,case  when StageStatus='0' then 'Pending' when StageStatus='-1' then 'InValid' when StageStatus='1' then 'Complete' else 'Pending' end StageStatusName , TA.ModifyBy LastUserAuthId, UserName LastUserAutName,TA.ModifyDate LastUserAuthDate,ApprovedNos\r\n                 from \r\n                  t_doc_auths_trans TA\r\n                  left join \r\n                  t_stage_defn SD\r\n                  on\r\n                  TA.StageId=SD.StageId\r\n                 left join \r\n                 t_user_master UM\r\n                 on\r\n                 TA.ModifyBy=UM.UserId\r\n                  where  DocId = '{0}' \r\n                  and DocType = '{1}' and DocNo = ('{2}') order by SeqNo;\r\n                 select StageId,AuthsSeqNo ,t_stage_auth_defn.UserId,UserName,LoginId from  t_stage_auth_defn\r\n                  left join\r\n                  t_user_master\r\n                  on\r\n                  t_stage_auth_defn.UserId=t_user_master.UserId\r\n                  where StageId in( \r\n                  select StageId from t_doc_stage_defn where DocId='{0}' and DocType='{1}')\r\n                  ;\r\n                    ", SqlEscape(this.DocId), SqlEscape(this.DocType), this.DocNo);
                // This query uses the session's Current.Profileid instead of the ProfileId field.
                DataSet set = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, commandText);
                // When there are no stage rows, the approval strip is hidden instead of being
                // shown empty.
                if (set.Tables[0].Rows.Count > 0)
                {
                    this.lbl_auth.Visibility = LayoutVisibility.Always;
                    // The layout item is made 90 high and the panel 85, with the panel docked to
                    // the bottom, so one row of stage panels fits.
                    this.lbl_auth.Height = 90;
                    this.flowLayoutPanel1.Height = 85;
                    this.flowLayoutPanel1.Dock = DockStyle.Bottom;
                    foreach (DataRow row in set.Tables[0].Rows)
                    {
                        DataTable table;
                        // Stages with no authorised users get an empty table that has the same
                        // columns, because CopyToDataTable throws on an empty sequence.
                        if (set.Tables[1].Select("StageId= '" + Convert.ToString(row["StageId"]) + "'").Length > 0)
                        {
                            // The stage filter compares StageId as quoted text, selecting that
                            // stage's user rows from the second result set.
                            table = set.Tables[1].Select("StageId= '" + Convert.ToString(row["StageId"]) + "'").CopyToDataTable<DataRow>();
                        }
                        else
                        {
                            table = set.Tables[1].Clone();
                        }
                        // One panel is added per stage row, in SeqNo order. The flow panel is not
                        // cleared first, so calling AddAuth again adds the stages a second time.
                        DocStageAuth docStageAuth = new DocStageAuth(this.UnitId, this.DocId, this.DocType, Convert.ToString(this.DocNo), row, table, this);
                        this.flowLayoutPanel1.Controls.Add(docStageAuth);
                    }
                }
                else
                {
                    this.lbl_auth.Visibility = LayoutVisibility.Never;
                }
            }
            catch (Exception exception)
            {
                // The caller receives a plain Exception that carries only the original message
                // text.
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// The order matters here: the grid must be bound before BindGrid looks up its columns, and
        /// AddAuth runs last. Any exception from AddAuth propagates out of this handler.
        /// </summary>
        private void LeaveViewFrm_Load(object sender, EventArgs e)
        {
            // Opening a view clears the shared modify flag that openModify sets.
            Reckoner.References.Current.ismodiy = false;
            Reckoner.References.Current.NodeService.GetPreQuery("View", this.DocId, 0);
            // Works on a copy of the pre-query table, so the column removals further down change
            // only this local table.
            DataTable sourceTable = Reckoner.References.Current.NodeService.GetPreQueryData(this.ProfileId, "View", this.DocId, 0).Tables[0].Copy();
            // The filter's DocNo clause has no space before "and"; it relies on the number being
            // followed directly by the keyword. UnitId, DocId and DocType are not escaped in this
            // filter.
            DataView list = new DataView(sourceTable)
            {
                RowFilter = "Unitid= '" + this.UnitId + "' and DocNo =  " + this.DocNo + "and DocId = '" + this.DocId + "' and DocType='" + this.DocType + "'"
            };
            // Looks up the document description for the header. For example, a DocDesc of "Leave
            // Application" with DocType "LA" gives "Leave Application (LA)".
            string str5 = "select DocDesc from t_doc_master where unitid='" + SqlEscape(this.UnitId) + "' and docid='" + SqlEscape(this.DocId) + "' and DocType = '" + SqlEscape(this.DocType) + "'";
            DataTable table2 = Reckoner.References.Current.NodeService.ExecuteSelectStatement(this.ProfileId, str5).Tables[0];
            string str2 = "";
            if (table2.Rows.Count > 0)
            {
                str2 = Convert.ToString(table2.Rows[0][0]) + " (" + this.DocType + ")";
            }
            else
            {
                str2 = "Leave Document (" + this.DocType + " )";
            }
            this.layoutControlItem_Header.Text = str2;
            // The document number comes from the constructor, not from the fetched rows.
            this.lbl_DocNo.Text = this.DocNo.ToString().Trim();
            DataSet set2 = Reckoner.References.Current.NodeService.GetDocumentDetail(this.ProfileId, this.CompId, this.UnitId, this.DocId, this.DocType, this.DocNo.ToString());
            // _EmployeeId, which the print report receives, goes with the single employee's name
            // shown in lbl_EmpName.
            if (list.ToTable().Rows.Count == 1)
            {
                // list.ToTable() builds a new table from the filtered view on every call, and the
                // rows come out in the view's order.
                this.lbl_EmpName.Text = Convert.ToString(list.ToTable().Rows[0]["Employee Name"]);
                this._EmployeeId = Convert.ToInt32(list.ToTable().Rows[0]["EmpId"]);
            }
            else
            {
                // With more than one row, the label shows "All" as soon as any later row has a
                // different EmpId; otherwise it keeps the first row's name. With zero rows neither
                // branch assigns the label.
                for (int i = 0; i < list.ToTable().Rows.Count && this.lbl_EmpName.Text != "All"; i++)
                {
                    // Example with EmpIds 5, 5, 7: the pair 0/1 matches, so the label takes row
                    // 0's name; then the pair 0/2 differs and the label becomes "All", which ends
                    // both loops.
                    for (int j = i + 1; j < list.ToTable().Rows.Count; j++)
                    {
                        if (list.ToTable().Rows[i]["EmpId"].ToString().Trim() != list.ToTable().Rows[j]["EmpId"].ToString().Trim())
                        {
                            this.lbl_EmpName.Text = "All";
                            break;
                        }
                        this.lbl_EmpName.Text = Convert.ToString(list.ToTable().Rows[0]["Employee Name"]);
                        this._EmployeeId = Convert.ToInt32(list.ToTable().Rows[0]["EmpId"]);
                    }
                }
            }

            // Writes go through list[k], a DataRowView over sourceTable, so later list.ToTable()
            // calls see the half-day flags and the shifted end dates.
            for (int k = 0; k < list.ToTable().Rows.Count; k++)
            {
                // A start time containing "PM" marks a leave that begins at midday. With a
                // fractional period such as 2.5 only the first day is halved; with a whole period
                // such as 2 both ends are halved and the end moves 12 hours later, so 10 May PM to
                // 11 May becomes 10 May PM to 11 May 12:00.
                if (Convert.ToString(list.ToTable().Rows[k]["DocStartDate"]).Contains("PM"))
                {
                    if (Convert.ToString(list.ToTable().Rows[k]["DocPeriod"]).Contains(".5"))
                    {
                        // The check edits store "Y"/"N", so these strings must match ValueChecked
                        // and ValueUnchecked set in the constructor.
                        list[k]["Starting Half Day"] = "Y";
                    }
                    else
                    {
                        list[k]["Starting Half Day"] = "Y";
                        list[k]["End Half Day"] = "Y";
                        // The end date moved by 12 hours is written back as a string formatted in
                        // the current culture.
                        list[k]["DocEndDate"] = Convert.ToString(Convert.ToDateTime(list[k]["DocEndDate"]).AddHours(12.0));
                    }
                }
                else if (Convert.ToString(list.ToTable().Rows[k]["DocPeriod"]).Contains(".5"))
                {
                    // A start without "PM" and a fractional period, for example 1.5, marks only
                    // the last day as a half day.
                    list[k]["End Half Day"] = "Y";
                }
            }
            // Header labels read row 0, so a document with no matching rows throws here.
            this.lbl_Department.Text = Convert.ToString(list.ToTable().Rows[0]["Department"]);
            this.Division.Text = Convert.ToString(list.ToTable().Rows[0]["Division"]);
            this.Location.Text = Convert.ToString(list.ToTable().Rows[0]["Location"]);
            this.lbl_Date.Text = Convert.ToString(list.ToTable().Rows[0]["DocDate"]);
            // Must parse as a date; openprint needs this value to work out the report month.
            this.DocDate = Convert.ToDateTime(list.ToTable().Rows[0]["DocDate"]);
            this.lbl_Remarks.Text = Convert.ToString(list.ToTable().Rows[0]["DocRemarks"]);
            // The grid is bound to list.ToTable(), a fresh copy, so removing columns from
            // sourceTable here does not change which columns the grid shows.
            if (this.lbl_EmpName.Text.Trim() == "All")
            {
                sourceTable.Columns.Remove("EmpId");
            }
            else
            {
                sourceTable.Columns.Remove("Employee Name");
            }
            sourceTable.Columns.Remove("Department");
            sourceTable.Columns.Remove("DocDate");
            sourceTable.Columns.Remove("DocRemarks");
            sourceTable.Columns.Remove("DocNo");
            sourceTable.Columns.Remove("DocId");
            // The grid is read-only, and the shared view settings are applied before data is
            // bound.
            this.gridView1.OptionsBehavior.Editable = false;
            this.XtraGridSetting(this.gridView1);
            // The grid receives its own table copy, which already holds the half-day edits made
            // above.
            this.gridControl1.DataSource = list.ToTable();
            this.gridControl1.RefreshDataSource();
            // These columns must exist in the bound table, or the indexer returns null and setting
            // ColumnEdit throws.
            this.gridView1.Columns["Starting Half Day"].ColumnEdit = this.FirstHalf;
            this.gridView1.Columns["End Half Day"].ColumnEdit = this.SecondHalf;
            // BindGrid needs the DocNature and SeqStatus columns, which exist only after the
            // DataSource is set.
            this.BindGrid();
            string str3 = " select Status from t_doc_header where UnitId='" + SqlEscape(this.UnitId) + "' and DocId='" + SqlEscape(this.DocId) + "' and DocType='" + SqlEscape(this.DocType) + "' and DocNo='" + this.DocNo + "'";
            DataTable table3 = Reckoner.References.Current.NodeService.ExecuteSelectStatement(this.ProfileId, str3).Tables[0];
            // Stage panels are built last, below the bound grid.
            this.AddAuth();
        }

        /// <summary>
        /// Runs when the base form's modify action fires.
        /// </summary>
        private void openModify()
        {
            // DocNo 0 means there is no saved document to reopen. The modify flag and document
            // date are set before the entry form is shown, so LeaveEntry can read them.
            if (this.DocNo != 0)
            {
                Reckoner.References.Current.ismodiy = true;
                Reckoner.References.Current.leaveismodifydocdate = this.lbl_Date.Text;
                // The entry form gets the same keys and DocNo, and it opens under this form's MDI
                // parent.
                LeaveEntry entry = new LeaveEntry("Leave Entry (" + this.DocType + ")", this.ProfileId, this.CompId, this.UserId, this.UnitId, this.DocType, this.DocId, this.DocNo.ToString(), false)
                {
                    MdiParent = base.MdiParent
                };
                entry.Show();
                // The form is closed after the entry form opens, so only one view of the document
                // stays open.
                base.Close();
            }
            else
            {
                XtraMessageBox.Show("This document can not be modified from here.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Refreshes the invoking browser and then closes this form. If the invoker has no public
        /// RefreshBrowser method, GetMethod returns null and the resulting exception is swallowed
        /// by the empty catch.
        /// </summary>
        private void RefreshInvokerForm()
        {
            try
            {
                // RefreshBrowser is called by reflection, and only on a form named "ireckBrowser".
                // Any failure is ignored, and the form closes either way.
                if ((this.InvokeFrom != null) && (this.InvokeFrom.Name == "ireckBrowser"))
                {
                    // RefreshBrowser receives the UnitId and DocType as its two arguments.
                    this.InvokeFrom.GetType().GetMethod("RefreshBrowser").Invoke(this.InvokeFrom, new object[] { this.UnitId, this.DocType });
                }
            }
            catch
            {
            }
            base.Close();
        }

        /// <summary>
        /// Turns on column auto-width and best fit, removes the row indicator, turns off sorting
        /// and grouping, hides the group panel and centres the header text.
        /// </summary>
        private void XtraGridSetting(GridView gridView)
        {
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.BestFitColumns();
            gridView.IndicatorWidth = 0;
            gridView.OptionsCustomization.AllowSort = false;
            gridView.OptionsCustomization.AllowGroup = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
        }

        /// <summary>
        /// Runs when the base form's print action fires. Any failure, including a query error,
        /// shows its message in a box and no preview appears.
        /// </summary>
        private void openprint()
        {
            try
            {
                // The server computes the first day of DocDate's month, for example 17 Mar gives 1
                // Mar. DocDate is sent as yyyyMMdd, which the server reads the same under any
                // date format.
                string commandText = string.Format("SELECT DATEADD(month, DATEDIFF(month, 0, '{0:yyyyMMdd}'), 0)", DocDate);
                DataTable table = Reckoner.References.Current.NodeService.ExecuteSelectStatement(ProfileId, commandText).Tables[0];
                // Adds one month to the month start and steps back a day to get the month's last
                // day, for example 17 Feb 2024 gives 29 Feb 2024.
                string queryText = string.Format("SELECT DATEADD(d, -1, DATEADD(m, DATEDIFF(m, 0, '{0:yyyyMMdd}') + 1, 0))", this.DocDate);
                DataTable table2 = Reckoner.References.Current.NodeService.ExecuteSelectStatement(this.ProfileId, queryText).Tables[0];
                // Each date query returns a single row with a single value, which is read as the
                // from and to dates.
                DateTime from = Convert.ToDateTime(table.Rows[0][0]);
                DateTime to = Convert.ToDateTime(table2.Rows[0][0]);
                // The report receives the document keys, the employee id as text, the document
                // date and the month's first and last days.
                LeavePrint print = new LeavePrint(this.UnitId, this.DocId, this.DocType, this.DocNo.ToString(), this._EmployeeId.ToString(), this.DocDate, from, to);
                ReportPrintTool tool = new ReportPrintTool(print);
                // The preview opens inside the same MDI parent as this form.
                tool.PreviewForm.MdiParent = base.MdiParent;
                tool.ShowPreview();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, "Reckoner3");
            }
        }
        /// <summary>
        /// Both lookups follow the same setup: pre-query data keyed by ProfileId and DocId, "ID" as
        /// the stored value and "Name" as the displayed text.
        /// </summary>
        public void BindGrid()
        {
            try
            {
                // Both lookups map stored IDs to Name text. The grid must already hold the
                // DocNature and SeqStatus columns, so BindGrid must run after the DataSource is
                // set.
                DataTable table = Reckoner.References.Current.NodeService.GetPreQueryData(this.ProfileId, "Leave_Type", this.DocId, 0).Tables[0];
                this.lookupEdit_LeaveType.DataSource = table;
                this.lookupEdit_LeaveType.DisplayMember = "Name";
                this.lookupEdit_LeaveType.ValueMember = "ID";
                this.lookupEdit_LeaveType.NullText = "Choose Here";
                // The lookup's column list is cleared and only Name is added, so the dropdown
                // shows a single column without a header.
                this.lookupEdit_LeaveType.Columns.Clear();
                this.lookupEdit_LeaveType.Columns.Add(new LookUpColumnInfo("Name"));
                this.lookupEdit_LeaveType.ShowHeader = false;
                // The table variable is reused for the status data; the leave type lookup keeps
                // its own reference to the first table.
                table = Reckoner.References.Current.NodeService.GetPreQueryData(this.ProfileId, "Status", this.DocId, 0).Tables[0];
                this.lookupEdit_Status.DataSource = table;
                this.lookupEdit_Status.DisplayMember = "Name";
                this.lookupEdit_Status.ValueMember = "ID";
                this.lookupEdit_Status.NullText = "Choose Here";
                this.lookupEdit_Status.Columns.Clear();
                this.lookupEdit_Status.Columns.Add(new LookUpColumnInfo("Name"));
                this.lookupEdit_Status.ShowHeader = false;
                // If either column is missing, the indexer returns null and the exception falls to
                // the catch below.
                this.gridView1.Columns["DocNature"].ColumnEdit = this.lookupEdit_LeaveType;
                this.gridView1.Columns["SeqStatus"].ColumnEdit = this.lookupEdit_Status;
            }
            catch (Exception exception)
            {
                // A lookup failure only shows a message; the grid remains bound without the lookup
                // display.
                XtraMessageBox.Show(exception.Message, "Reckoner3");
            }
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lbl_DocNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Header = new DevExpress.XtraEditors.LabelControl();
            this.Location = new DevExpress.XtraEditors.LabelControl();
            this.Division = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lbl_Remarks = new DevExpress.XtraEditors.LabelControl();
            this.lbl_EmpName = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Date = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Department = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Header = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbl_auth = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Header)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_auth)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lbl_DocNo);
            this.layoutControl1.Controls.Add(this.labelControl_Header);
            this.layoutControl1.Controls.Add(this.Location);
            this.layoutControl1.Controls.Add(this.Division);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.lbl_Remarks);
            this.layoutControl1.Controls.Add(this.lbl_EmpName);
            this.layoutControl1.Controls.Add(this.lbl_Date);
            this.layoutControl1.Controls.Add(this.lbl_Department);
            this.layoutControl1.Controls.Add(this.flowLayoutPanel1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(291, 440, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(989, 620);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lbl_DocNo
            // 
            this.lbl_DocNo.Location = new System.Drawing.Point(154, 36);
            this.lbl_DocNo.Name = "lbl_DocNo";
            this.lbl_DocNo.Size = new System.Drawing.Size(214, 20);
            this.lbl_DocNo.StyleController = this.layoutControl1;
            this.lbl_DocNo.TabIndex = 67;
            // 
            // labelControl_Header
            // 
            this.labelControl_Header.Location = new System.Drawing.Point(154, 12);
            this.labelControl_Header.Name = "labelControl_Header";
            this.labelControl_Header.Size = new System.Drawing.Size(214, 20);
            this.labelControl_Header.StyleController = this.layoutControl1;
            this.labelControl_Header.TabIndex = 66;
            // 
            // Location
            // 
            this.Location.Location = new System.Drawing.Point(524, 60);
            this.Location.Name = "Location";
            this.Location.Size = new System.Drawing.Size(214, 20);
            this.Location.StyleController = this.layoutControl1;
            this.Location.TabIndex = 6;
            // 
            // Division
            // 
            this.Division.Location = new System.Drawing.Point(154, 84);
            this.Division.Name = "Division";
            this.Division.Size = new System.Drawing.Size(214, 20);
            this.Division.StyleController = this.layoutControl1;
            this.Division.TabIndex = 5;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 156);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(965, 323);
            this.gridControl1.TabIndex = 8;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // lbl_Remarks
            // 
            this.lbl_Remarks.Location = new System.Drawing.Point(154, 132);
            this.lbl_Remarks.Name = "lbl_Remarks";
            this.lbl_Remarks.Size = new System.Drawing.Size(0, 20);
            this.lbl_Remarks.StyleController = this.layoutControl1;
            this.lbl_Remarks.TabIndex = 7;
            this.lbl_Remarks.Text = "labelControl4";
            // 
            // lbl_EmpName
            // 
            this.lbl_EmpName.Location = new System.Drawing.Point(154, 108);
            this.lbl_EmpName.Name = "lbl_EmpName";
            this.lbl_EmpName.Size = new System.Drawing.Size(214, 20);
            this.lbl_EmpName.StyleController = this.layoutControl1;
            this.lbl_EmpName.TabIndex = 6;
            // 
            // lbl_Date
            // 
            this.lbl_Date.Location = new System.Drawing.Point(524, 36);
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Size = new System.Drawing.Size(214, 20);
            this.lbl_Date.StyleController = this.layoutControl1;
            this.lbl_Date.TabIndex = 5;
            // 
            // lbl_Department
            // 
            this.lbl_Department.Location = new System.Drawing.Point(154, 60);
            this.lbl_Department.Name = "lbl_Department";
            this.lbl_Department.Size = new System.Drawing.Size(214, 20);
            this.lbl_Department.StyleController = this.layoutControl1;
            this.lbl_Department.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem_Header,
            this.layoutControlItem9,
            this.lbl_auth});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(989, 620);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.lbl_Department;
            this.layoutControlItem1.CustomizationFormText = "Department";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(360, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(360, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(360, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Department";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(137, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.lbl_Date;
            this.layoutControlItem2.CustomizationFormText = "Date";
            this.layoutControlItem2.Location = new System.Drawing.Point(370, 24);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(360, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(360, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(360, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Date";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(137, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.lbl_EmpName;
            this.layoutControlItem3.CustomizationFormText = "Employee Name";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(360, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(360, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(730, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Employee Name";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(137, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.lbl_Remarks;
            this.layoutControlItem4.CustomizationFormText = "Remarks";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(122, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(122, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(730, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Remarks";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(137, 20);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(360, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 72);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(730, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(10, 72);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 72);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(239, 144);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridControl1;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(969, 327);
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 471);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 104);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(79, 104);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(969, 104);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.Division;
            this.layoutControlItem7.CustomizationFormText = "Division";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(360, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(360, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(360, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Division";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(137, 20);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.Control = this.Location;
            this.layoutControlItem8.CustomizationFormText = "Location";
            this.layoutControlItem8.Location = new System.Drawing.Point(370, 48);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(360, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(360, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(360, 48);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Location";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(137, 20);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem_Header
            // 
            this.layoutControlItem_Header.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.layoutControlItem_Header.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem_Header.Control = this.labelControl_Header;
            this.layoutControlItem_Header.CustomizationFormText = "Leave View";
            this.layoutControlItem_Header.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Header.MaxSize = new System.Drawing.Size(360, 24);
            this.layoutControlItem_Header.MinSize = new System.Drawing.Size(360, 24);
            this.layoutControlItem_Header.Name = "layoutControlItem_Header";
            this.layoutControlItem_Header.Size = new System.Drawing.Size(730, 24);
            this.layoutControlItem_Header.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Header.Text = "Leave View";
            this.layoutControlItem_Header.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_Header.TextSize = new System.Drawing.Size(137, 20);
            this.layoutControlItem_Header.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.Control = this.lbl_DocNo;
            this.layoutControlItem9.CustomizationFormText = "DocNo.";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(360, 24);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(360, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(360, 24);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "DocNo.";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(137, 20);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(53, 587);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(924, 21);
            this.flowLayoutPanel1.TabIndex = 69;
            // 
            // lbl_auth
            // 
            this.lbl_auth.Control = this.flowLayoutPanel1;
            this.lbl_auth.CustomizationFormText = "lbl_auth";
            this.lbl_auth.Location = new System.Drawing.Point(0, 575);
            this.lbl_auth.Name = "lbl_auth";
            this.lbl_auth.Size = new System.Drawing.Size(969, 25);
            this.lbl_auth.Text = "lbl_auth";
            this.lbl_auth.TextSize = new System.Drawing.Size(38, 13);
            // 
            // LeaveViewFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 620);
            this.Controls.Add(this.layoutControl1);
            this.Name = "LeaveViewFrm";
            this.Text = "LeaveViewFrm";
            this.Load += new System.EventHandler(this.LeaveViewFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Header)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_auth)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
