/*
 * A DevExpress Windows Forms screen for entering or modifying one leave document. The Load event
 * fills the department, division and location lookups, and for an existing document it loads the
 * saved rows into the grid and sets the filters from them. Choosing filters rebuilds the employee
 * list. Choosing an employee builds the entry grid and loads that employee's balances into
 * DtAllowedLeave. While rows are edited, CellValueChanged keeps the period, half-day flags and end
 * date in step, and ValidateRow compares each row with DtAllowedLeave. SaveLeave_Entry runs
 * LeaveValidation, per-row balance queries, month splitting and an overlap check before handing a
 * header and detail dataset to NodeService.SaveHRM.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using iReckoner.Resources;
using Reckoner;
using Reckoner.References;
using Reporting.R3.ReportViewer;

namespace Payroll.Leave
{
    /// <summary>
    /// Leave entry form. Rows are filtered by department, division and location, checked against
    /// each employee's remaining balance, split at month boundaries and saved as one document.
    /// </summary>
    public class LeaveEntry : ParentReferenceXtraFrom
    {
        #region Variable

        /// <summary>
        /// Company id, passed to GetDocumentDetail and used as part of the key under which grid and
        /// form layouts are saved and restored.
        /// </summary>
        string CompId = null;
        /// <summary>
        /// Document kind id. It filters every pre-query (View, Employee, Grid, Status) and is
        /// written into the header row and every detail row.
        /// </summary>
        string DocId = null;
        /// <summary>
        /// Profile is passed to every NodeService call. objAddLeave holds the last pop-up opened
        /// from the Add Row menu, and SaveLeave_Entry also uses it for the overlap check.
        /// </summary>
        string DocType = null, Profile; LeaveEntryPopUp objAddLeave = null;
        /// <summary>
        /// An empty DocNo means a new document. A non-empty one switches DataLoad, Grid_Change,
        /// ValidateRow, SaveLeave_Entry and LeaveSavingChecks to their modify behaviour.
        /// </summary>
        string DocNo = ""; bool  Modify = false;
        /// <summary>
        /// When true, DataLoad locks every column except nature and period, and a successful save
        /// also records an authorisation entry.
        /// </summary>
        bool  AfterAuthorise = false;
        /// <summary>
        /// UserId is used in the grant lookups and passed to SaveHRM.
        /// </summary>
        string UserId = null, SelectedMonth;
        /// <summary>
        /// Unit filter for the document view, written into header and detail rows, and used as {0}
        /// in the balance queries.
        /// </summary>
        string Unit_Id = "";
        /// <summary>
        /// Employees matching the current department, division and location filter. Grid_Change
        /// sets it, and the all-employees grid uses it as the per-row employee lookup.
        /// </summary>
        DataTable dtDep_allemp;
        GridviewSettings settingLeaveLedger = new GridviewSettings();
        /// <summary>
        /// Loaded by gridControl1_Load. SaveLeave_Entry passes its first table to
        /// LeaveValidation.Validate.
        /// </summary>
        DataSet Validatedata = new DataSet();
        DataSet DsModify = new DataSet();
        /// <summary>
        /// Remaining balance per employee and leave id, read through its DefaultView with a
        /// RowFilter on EmpId and LeaveId, using the AllowedLeave column. AllowedLeaveCheck fills
        /// it for all employees, and LeaveLedger later replaces it with a single employee's rows.
        /// </summary>
        DataTable DtAllowedLeave = new DataTable();
        /// <summary>
        /// Set to 1 when the opened document holds rows for more than one employee. It then selects
        /// the "---All---" view instead of a single employee.
        /// </summary>
        int flag = 0; string SrNo = "";
        DataTable DtTable = new DataTable();
        Reckoner2xCurrent objReckoner2x = new Reckoner2xCurrent();
        /// <summary>
        /// Filtered view over the saved document rows in modify mode. Writes through DvGrid[g]
        /// change the underlying table, while each DvGrid.ToTable() call returns a new detached
        /// copy.
        /// </summary>
        DataView DvGrid;
        /// <summary>
        /// Repository editors created once in the constructor and reattached by BindGrid after each
        /// grid rebuild. gridlookupedit fills the leave-type and status lookups.
        /// </summary>
        RepositoryItemLookUpEdit lookupEdit_LeaveType, lookupEdit_Status, lookupEdit_EmployeeName;
        RepositoryItemTextEdit txtEdit_Duration;
        /// <summary>
        /// Shared by the Purpose and Remarks columns. Its button opens a larger text editor for the
        /// cell.
        /// </summary>
        RepositoryItemButtonEdit btnEdit;
        /// <summary>
        /// Check editors for the two half-day columns. They are attached again every time the
        /// grid's columns are recreated.
        /// </summary>
        RepositoryItemCheckEdit FirstHalf, SecondHalf;
        /// <summary>
        /// FileName holds the last layout file path returned by GetRestoreLayoutFilePath. An empty
        /// string means no saved layout.
        /// </summary>
        string SavedFileName = ""; string SavedFileName_LeaveLedger = ""; string FileName = "";
        /// <summary>
        /// ID and Name tables behind the three filter lookups, each with a leading "-1" All row.
        /// Grid_Change reads them to expand "-1", so they must be loaded before any of the lookups
        /// changes value.
        /// </summary>
        DataTable DtAllDept = null, DtAllDiv = null, DtAllLoc = null;
        /// <summary>
        /// Period per "DocNature_SeqNo" of the rows already saved in the opened document.
        /// Validation adds these back to the remaining balance so a saved row is not counted
        /// against itself.
        /// </summary>
        Dictionary<string, double> LeavesInModify = new Dictionary<string, double>();
        #endregion
        #region - Master Form -

        /// <summary>
        /// Only builds the controls. None of the document fields, toolbar delegates or grid events
        /// from the main constructor are set.
        /// </summary>
        public LeaveEntry()
        {
            InitializeComponent();
        }

        /// <summary>Opened from the menu: a new leave document of the signed-in unit.</summary>
        public LeaveEntry(string Caption, string MenuId)
            : this(Caption, Current.Profileid, Current.CompId, Current.UserId, Current.UnitId, "0000", "30000082", "")
        {
        }

        /// <summary>
        /// Stores the document identity and wires the toolbar and base-form delegates. It also
        /// creates the grid editors and hooks the row events that keep rows consistent and
        /// validated. Data is loaded later by the Load event, not here.
        /// </summary>
        public LeaveEntry(string Caption, string _Profile, string _CompId, string _CurrentUserId, string _UnitId, string _DocType, string _DocId, string _Doc_No, bool pAfterAuthorise = false)
        {
            InitializeComponent();

            CompId = _CompId;
            DocId = _DocId;
            DocType = _DocType;
            UserId = _CurrentUserId;
            Profile = _Profile;
            this.Text = Caption;
            Unit_Id = _UnitId;
            DocNo = _Doc_No;

            AfterAuthorise = pAfterAuthorise;

            // The base form and the toolbar both route Save to SaveLeave_Entry, so the same checks
            // run whichever one triggers it.
            saveDocument = SaveLeave_Entry;
            // The base form's layout-save action maps to Save_Template, which stores the form,
            // entry grid and ledger layouts.
            SaveLayout = Save_Template;
          
            base.EditLayout = EditLayout;

            // A new document has no number to show yet, so the DocNo label's layout item is
            // hidden.
            if (_Doc_No == "")
                layoutControlItem_DocNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lbl_DocNo.Text = _Doc_No;

            // The toolbar's Save and Close buttons are pointed at this form's methods. Cancel is
            // pointed at Reset a few lines below.
            iReckMasterToolbar1.Save = SaveLeave_Entry;
            iReckMasterToolbar1.Close = CloseThis;

            // Only Save, Cancel and Close stay in use on this toolbar.
            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Browser.Visible = false;
            iReckMasterToolbar1.btn_AddNew.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
            iReckMasterToolbar1.Cancel = Reset;

            iReckMasterToolbar1.lbl_HeaderText.Text = Caption;

            // The ledger grid's view and control are passed by reference to the shared grid
            // settings helper.
            settingLeaveLedger.Settings(ref gridview_LeaveLedger, ref gridControl_LeaveLedger);

            MyGridColumnRenameHelper HelperColumnRename1 = new MyGridColumnRenameHelper(gridview_LeaveLedger);

            // These editors are kept as fields because grid columns are recreated several times.
            // BindGrid and the employee handler reassign the same instances each time.
            lookupEdit_LeaveType = new RepositoryItemLookUpEdit();
            lookupEdit_Status = new RepositoryItemLookUpEdit();           
            txtEdit_Duration = new RepositoryItemTextEdit();
            dtDep_allemp = new DataTable();
            lookupEdit_EmployeeName = new RepositoryItemLookUpEdit();           
            // The designer toolbar starts with ShowSave false. LeaveEntry_Load turns it on after
            // the data is in place.
            FirstHalf = new RepositoryItemCheckEdit();
            // The half-day check boxes store "Y"/"N" strings. Every half-day comparison in this
            // form tests those exact strings.
            FirstHalf.ValueUnchecked = "N";
            FirstHalf.ValueChecked = "Y";
            SecondHalf = new RepositoryItemCheckEdit();
            SecondHalf.ValueUnchecked = "N";
            SecondHalf.ValueChecked = "Y";
            btnEdit = new RepositoryItemButtonEdit();
            // Purpose and Remarks cells open TextViewFrm through this handler.
            btnEdit.ButtonClick += new ButtonPressedEventHandler(btnEdit_ButtonClick);
            // ValidateRow sets a column error on DocPeriod. SaveLeave_Entry refuses to save while
            // any column error remains.
            gridView1.ValidateRow += new ValidateRowEventHandler(gridView1_ValidateRow);
            gridView1.InvalidRowException += new InvalidRowExceptionEventHandler(gridView1_InvalidRowException);


            // CellValueChanged also fires for values set in code by SetRowCellValue. The handler
            // below therefore re-enters itself when it changes DocPeriod or a half-day flag.
            gridView1.CellValueChanged += new CellValueChangedEventHandler(gridView1_CellValueChanged);
            
            // A 40-pixel row indicator is set for the ledger grid only. XtraGridSetting later sets
            // the entry grid's indicator to 0.
            gridview_LeaveLedger.IndicatorWidth = 40;
            
            // Allows an optional minus sign and up to two decimals. Negative periods are kept and
            // the balance queries treat them as credits.
            txtEdit_Duration.Mask.EditMask = @"\-?\d*\.?\d{0,2}";
            txtEdit_Duration.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        }

        #endregion
        #region - Event Implementation -
        /// <summary>
        /// Keeps the leave period, the two half-day flags and the end date consistent while the
        /// user edits a row. Any fraction other than .5 is forced to .5. A fractional period always
        /// starts on a half day. For a whole period, setting either half-day flag sets the other.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Zero, negative and blank periods skip this block, so credit rows keep whatever
            // half-day flags and end date they already have.
            if (e.Column.FieldName == "DocPeriod" && Convert.ToDouble(e.Value) > 0)
            {
                string[] a;
                // DocPeriod is split on the decimal point into whole and fractional text. A value
                // without a point gets ".0" appended so a[1] always exists. Example: "3" gives
                // ["3","0"] and "2.5" gives ["2","5"].
                if (!Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")).Contains('.'))
                    a = (Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")) + ".0").Split('.');
                else
                    a = Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")).Split('.');
                
                // Example: 2.3 is rewritten as 2.5. The new value raises this event again and is
                // handled as a .5 period.
                if (a[1] != "5" && a[1] != "0")
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod", a[0] + ".5");
                // The split parts still come from the value typed before any rewrite. A typed 2.3
                // therefore also lands here and sets the starting half day.
                if (a[1] != "0")
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Starting Half Day", "Y");
                else
                {
                    // For a whole period the two flags must match, so whichever one is already "Y"
                    // pulls the other to "Y".
                    if (Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Starting Half Day")) == "Y")
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "End Half Day", "Y");
                    if (Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "End Half Day")) == "Y")
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Starting Half Day", "Y");

                }
                // With no half days the end date is the start date plus period minus one. The time
                // is fixed at 12:00. Example: start 10 Jan, period 3 gives 12 Jan 12:00.
                if (Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Starting Half Day")) == "N" && Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "End Half Day")) == "N")
                {
                    // The start date's time is dropped by formatting it as a day, then fixed at
                    // noon before the period is added.
                    DateTime ValueToDate = Convert.ToDateTime(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocStartDate"));
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DocEndDate", Convert.ToDateTime(Convert.ToString(ValueToDate.ToString("dd/MMM/yyyy") + " 12:00:00.000")).AddDays(Convert.ToDouble(e.Value) - 1));
                }
            }
            // Recomputes the end date from a new start date. A half day is modelled as a 12:00
            // time, so the start time is 12:00 when the starting half day is set and 00:00
            // otherwise.
            if (e.Column.FieldName == "DocStartDate" && Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")) != "")
            {
                // The period is split again because a start-date change can come without a period
                // change. This branch only needs to know whether the fraction is .5.
                string[] a;
                if (!Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")).Contains('.'))
                    a = (Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")) + ".0").Split('.');
                else
                    a = Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")).Split('.');

                // The result is a noon time on the chosen day. Each branch below reformats it with
                // the time it needs, 12:00 or 00:00.
                DateTime ValueToDate = Convert.ToDateTime(Convert.ToDateTime(e.Value).ToString("dd/MMM/yyyy") + " 12:00:00.000");

                // With a starting half day, a whole period ends at noon on start plus period days.
                // Example: 10 Jan 12:00 with period 2 gives 12 Jan 12:00.
                if (Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Starting Half Day")) == "Y")
                {
                    // Starting half day with a .5 period: example, start 10 Jan 12:00 and period
                    // 2.5 give an end of 12 Jan 00:00 (10 Jan 12:00 plus 1.5 days).
                    if (a[1] == "5")
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DocEndDate", Convert.ToDateTime(Convert.ToString(ValueToDate.ToString("dd/MMM/yyyy") + " 12:00:00.000")).AddDays(Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")) - 1));
                    else
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DocEndDate", Convert.ToDateTime(Convert.ToString(ValueToDate.ToString("dd/MMM/yyyy") + " 12:00:00.000")).AddDays(Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod"))));
                }
                else
                {
                    // Full-day start with a .5 period: example, 10 Jan 00:00 plus 2.5 days gives
                    // 12 Jan 12:00, so the last day is the half day.
                    if (a[1] == "5")
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DocEndDate", Convert.ToDateTime(Convert.ToString(ValueToDate.ToString("dd/MMM/yyyy") + " 00:00:00.000")).AddDays(Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod"))));
                    else
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DocEndDate", Convert.ToDateTime(Convert.ToString(ValueToDate.ToString("dd/MMM/yyyy") + " 00:00:00.000")).AddDays(Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")) - 1));
                }
            }
            // A .5 period allows exactly one half day, so the end flag is set to the opposite of
            // the start flag. A whole period has either both flags or neither, so the end flag
            // copies the start flag.
            if (e.Column.FieldName == "Starting Half Day" && Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")) != "" && Convert.ToDecimal(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")) > 0 )
            {
                // The period must be non-empty and positive here because Convert.ToDecimal would
                // fail on blank text.
                string[] a;
                if (!Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")).Contains('.'))
                    a = (Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")) + ".0").Split('.');
                else
                    a = Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")).Split('.');
                // Any fraction other than "0" counts as a half-day period. By this point the
                // DocPeriod handler has already changed other fractions to .5.
                if (a[1] != "0")
                {
                    // Each set is guarded by the other flag's current value. When the End Half Day
                    // handler re-enters, it finds the start flag already consistent and makes no
                    // further change, so the two handlers do not flip each other back and forth.
                    if ((e.Value).ToString() == "Y" && Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "End Half Day")) != "N")
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "End Half Day", "N");
                    else if ((e.Value).ToString() == "N" && Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "End Half Day")) != "Y")
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "End Half Day", "Y");

                }

                else
                {
                    if ((e.Value).ToString() == "Y" && Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "End Half Day")) != "Y")
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "End Half Day", "Y");
                    else if ((e.Value).ToString() == "N" && Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "End Half Day")) != "N")
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "End Half Day", "N");
                }
                // The same end-date rules as the start-date branch are applied after the start
                // half-day flag changes.
                DateTime ValueToDate = Convert.ToDateTime(Convert.ToDateTime( gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocStartDate")).ToString("dd/MMM/yyyy") + " 12:00:00.000");
                // The end date is rebuilt from DocStartDate using the new flag value in e.Value,
                // because the start time is derived from that flag.
                if (Convert.ToString(e.Value) == "Y")
                {
                    if(a[1]=="5")
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DocEndDate", Convert.ToDateTime(Convert.ToString(ValueToDate.ToString("dd/MMM/yyyy") + " 12:00:00.000")).AddDays(Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")) - 1));
                    else
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DocEndDate", Convert.ToDateTime(Convert.ToString(ValueToDate.ToString("dd/MMM/yyyy") + " 12:00:00.000")).AddDays(Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod"))));
                }
                else
                {
                    // A full-day start with a .5 period ends at noon on the last day. Example: 10
                    // Jan 00:00 with period 1.5 gives 11 Jan 12:00.
                    if (a[1] == "5")
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DocEndDate", Convert.ToDateTime(Convert.ToString(ValueToDate.ToString("dd/MMM/yyyy") + " 00:00:00.000")).AddDays(Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod"))));
                    else
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DocEndDate", Convert.ToDateTime(Convert.ToString(ValueToDate.ToString("dd/MMM/yyyy") + " 00:00:00.000")).AddDays(Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")) - 1));
                }
            }

            // The mirror of the starting half-day rule. For a .5 period only one flag may be "Y";
            // for a whole period both flags match. The end date is not recomputed here.
            if (e.Column.FieldName == "End Half Day" && Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")) != "" && Convert.ToDecimal(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")) > 0)
            {
                // Changing the end flag only changes the start flag. The end date stays as the
                // last start-date or start-flag change left it.
                string[] a;
                if (!Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")).Contains('.'))
                    a = (Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")) + ".0").Split('.');
                else
                    a = Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "DocPeriod")).Split('.');
                if (a[1] != "0")
                {
                    if ((e.Value).ToString() == "Y" && Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Starting Half Day")) != "N")
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Starting Half Day", "N");
                    else if ((e.Value).ToString() == "N" && Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Starting Half Day")) != "Y")
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Starting Half Day", "Y");

                }
                else
                {
                    // For a whole period the end flag drags the start flag with it. Example:
                    // period 3 with End Half Day set to "N" also clears Starting Half Day.
                    if ((e.Value).ToString() == "Y" && Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Starting Half Day")) != "Y")
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Starting Half Day", "Y");
                    else if ((e.Value).ToString() == "N" && Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Starting Half Day")) != "N")
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Starting Half Day", "N");
                }
            }
        }

        /// <summary>
        /// Runs once when the form is shown. All lookups, balances and any existing document rows
        /// are loaded before Save becomes visible.
        /// </summary>
        private void LeaveEntry_Load(object sender, EventArgs e)
        {
            LeaveEntry_DataLoad();
            iReckMasterToolbar1.ShowSave = true;
            iReckMasterToolbar1.btn_Save.Visible = true;
        }
        /// <summary>
        /// Clears the filters and the grid and disables employee and date entry until a department,
        /// division or location is chosen again.
        /// </summary>
        public void Reset()
        {
            // Clearing the three filters fires their EditValueChanged handlers, and those run
            // Grid_Change, which re-enables employee and date entry. The lines that disable those
            // controls must therefore come after these.
            lkupEdit_Department.EditValue = null;
            lkupEdit_Division.EditValue = null;
            lkupEdit_Location.EditValue = null;
            textEdit_Remarks.Text = "";    
            // The grid is unbound and its columns removed. The next employee choice rebuilds both
            // from the Grid pre-query.
            gridControl1.DataSource = null;
            gridView1.Columns.Clear();
           
            lkupEdit_EmpName.Enabled = false;
            lkupEdit_EmpName.EditValue = null;
            dateEdit_date.Enabled = false;
        }
        private void gridView1_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's default invalid-row dialog. The column error text set in
            // ValidateRow is the only feedback, and the user stays on the row.
            e.ExceptionMode = ExceptionMode.NoAction;
        }
        /// <summary>
        /// Rejects a row whose period exceeds the employee's remaining balance for that leave
        /// nature. The check only applies when exactly one balance row matches the employee and
        /// leave id.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                // The filter set on the table's DefaultView stays in place after this call.
                // SaveLeave_Entry sets its own filter on the same view before reading it.
                DataView dv = DtAllowedLeave.DefaultView;

                // DtAllowedLeave is replaced by the ledger query whenever the ledger reloads, so
                // this check uses the balance of the employee currently shown.
                dv.RowFilter = "EmpId='" + gridView1.GetFocusedRowCellValue("EmpId") + "' and LeaveId='" + gridView1.GetFocusedRowCellValue("DocNature") + "'";

                // Errors are attached to the DocPeriod column of the focused row. HasColumnErrors
                // in SaveLeave_Entry reads them.
                GridColumn col = gridView1.Columns["DocPeriod"];
                // With no balance row, several balance rows, or an empty period, nothing is set or
                // cleared. e.Valid keeps its incoming value and any earlier column error stays.
                if (dv.Count == 1 && Convert.ToString(gridView1.GetFocusedRowCellValue("DocPeriod")) != "")
                {
                    // When modifying, a row already saved in this document may reuse its own saved
                    // period. Example: saved 2 and remaining 3 allow up to 5.
                    if (DocNo != "")
                    {
                        double doc = 0;
                        // A row added in this session has no saved SeqNo, so its key ends in "_"
                        // and is not found. That row is checked against the plain remaining
                        // balance.
                        string key = Convert.ToString(gridView1.GetFocusedRowCellValue("DocNature")).Trim() + "_" + (gridView1.GetFocusedRowCellValue("SeqNo")).ToString();
                        if (LeavesInModify.ContainsKey(key))
                        {
                            // The saved period is added to the first matching balance. Example:
                            // saved 1.5 and remaining 2 allow up to 3.5.
                            doc = LeavesInModify[key] + Convert.ToDouble((dv.ToTable()).Rows[0]["AllowedLeave"]);
                            if (dv.ToTable().Rows.Count == 1 && Convert.ToDouble(Convert.ToString(gridView1.GetFocusedRowCellValue("DocPeriod"))) > (doc))
                            {
                                string ErrorMessage = "Maximum allowed leaves for this nature is: " + Convert.ToString(doc);
                                
                                gridView1.SetColumnError(col, ErrorMessage);
                                e.Valid = false;
                            }
                            else
                            {
                                // ClearColumnErrors removes every column error on the row, not
                                // only the DocPeriod one.
                                gridView1.ClearColumnErrors();
                                e.Valid = true;
                            }
                        }
                        else if (dv.ToTable().Rows.Count == 1 && Convert.ToDecimal(Convert.ToString(gridView1.GetFocusedRowCellValue("DocPeriod"))) > Convert.ToDecimal(dv.ToTable().Rows[0]["AllowedLeave"]))
                        {
                            string ErrorMessage = "Maximum allowed leaves for this nature is: " + Convert.ToString(dv.ToTable().Rows[0]["AllowedLeave"]);                            
                            gridView1.SetColumnError(col, ErrorMessage);
                            e.Valid = false;
                        }
                        else
                        {
                            gridView1.ClearColumnErrors();
                            e.Valid = true;
                        }
                    }
                    else
                    {
                        // New document: the period is compared with AllowedLeave as decimals.
                        // Example: remaining 4.5 rejects 5 and accepts 4.5.
                        if (dv.ToTable().Rows.Count == 1 && 
                            Convert.ToDecimal(Convert.ToString(gridView1.GetFocusedRowCellValue("DocPeriod"))) > Convert.ToDecimal(dv.ToTable().Rows[0]["AllowedLeave"]))
                        {
                            string ErrorMessage = "Maximum allowed leaves for this nature is: " + Convert.ToString(dv.ToTable().Rows[0]["AllowedLeave"]);
                            gridView1.SetColumnError(col, ErrorMessage);
                            e.Valid = false;
                        }
                        else
                        {
                            gridView1.ClearColumnErrors();
                            e.Valid = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After an exception e.Valid keeps its current value, so the row is accepted
                // unless an earlier step already rejected it.
                Current.ShowError(ex.Message, "Error in validating data.", ex.Source);
            }
        }
        /// <summary>
        /// Loads remaining balances for all employees into DtAllowedLeave. Errors are swallowed, so
        /// the previous table stays in place when the query fails.
        /// </summary>
        private void AllowedLeaveCheck()
        {            
            try
            {
                // The query uses T-SQL functions such as getdate, isnull and datediff. It unions
                // two blocks, one for leaves whose LeaveNature is 'N' and one for all others.
                // Column names come from the first block, so the second block's OpeningEntry,
                // AccumulatedAccuredLeaves and TakenOpeningBeforefinancial fill StartingLeaves,
                // AccuredBefFinY and TakenBefFinY. The outer select adds these into AllowedLeave.
                // "order by 3" sorts on the third output column, LeaveName, because AllowedLeave
                // comes first.
                string Query_AllowedLeave = @"select 
                                        (StartingLeaves+(AccuredBefFinY-TakenBefFinY)+BalanceStartDate+(LeaveAccured-CreditLeaves)-LeaveTaken)as AllowedLeave,
                                        *
                                         from 
                                        (
                                        select openingbalancefinal.LeaveId,openingbalancefinal.LeaveName,openingbalancefinal.employeeid as EmpID,
                                                                           (select EmployeeFirstName+' '+ EmployeeMidName + ' ' + EmployeeLastName from t_employee_master where employeeid =  openingbalancefinal.employeeid) as EmployeeName,
                                           convert(int,'') as StartingLeaves,convert(int,'') as AccuredBefFinY,convert(int,'') as TakenBefFinY,
                                           BalanceStartDate,isnull(AccuredLeave,0.00) as LeaveAccured,isnull(debitleavetaken,0.00) as LeaveTaken,
                                           isnull(CreditLeaves,0.00) as Creditleaves
        
                                             from 
                                      (select LeaveId,LeaveName,accuraltype,employeeid,AccuredLeaves-isnull(leavetaken,0.00) as BalanceStartDate from (
                                              select LeaveId,LeaveName, accuraltype,t_employee_master.EmployeeId,
                                                     case when accuraltype = 'M' then 
        				                                        ((datediff(MM,(select fyd_cur_fin_yr_from from t_fa_fin_yr_defn where fyd_cur_fin_yr_from <= getdate() 
        			
        								                            and fyd_cur_fin_yr_to >= getdate()),getdate()))*(MaxLimit/12) )
                                                            when accuraltype = 'Q' then ((datediff(Quarter,(select fyd_cur_fin_yr_from from t_fa_fin_yr_defn where fyd_cur_fin_yr_from <= getdate() 
                                                            and fyd_cur_fin_yr_to >= getdate()),getdate()))*(MaxLimit/4)) 
                                                            when accuraltype = 'M' then ((datediff(dd,(select fyd_cur_fin_yr_from from t_fa_fin_yr_defn where fyd_cur_fin_yr_from <= getdate() 
                                                            and fyd_cur_fin_yr_to >= getdate()),getdate()))*(MaxLimit/365)) end 
                                                            as accuredLeaves
                                                        from t_leave_master
                                                            join  t_employee_master on 
                                                            t_leave_master.CompanyId = t_employee_master.CompanyId
                                                            where LeaveNature = 'N'
                                                            ) as view1 /*Opening Accured Leaves*/
                                                            left join
                                                            (select EmpId,docnature,sum(leaves) as leavetaken from 
                                                            (select t_hrm_detail.DocNo,EmpId,DocNature,SeqNo,DocStartDate,docperiod, DocStartDate+DocPeriod-1 as closingdate,
                                                        (case when DocStartDate+DocPeriod-1 < getdate() then DocPeriod else 
                                                                    datediff(dd,docstartdate,getdate()) end) as leaves
                                                            from 
                                                            t_hrm_detail
                                                            join 
                                                            t_doc_header
                                                        on 
                                                        t_doc_header.UnitId = t_hrm_detail.UnitId and
                                                        t_doc_header.doctype = t_hrm_detail.doctype and
                                                        t_doc_header.docno = t_hrm_detail.DocNo 
                                                        where t_doc_header.DocId = '30000082' and t_hrm_detail.DocId = '30000082' and Status not in ('2') and SeqStatus not IN ('2')
                                                        and t_doc_header.DocNo != '0' and t_hrm_detail.DocStartDate < getdate() and
                                                        t_hrm_detail.DocStartDate >= (select fyd_cur_fin_yr_from from t_fa_fin_yr_defn where fyd_cur_fin_yr_from <= getdate() 
                                                            and fyd_cur_fin_yr_to >= getdate()) 
                                                        ) as leave
                                                        group by EmpId,docnature
                                                        ) as view2 /*Total Leaves Taken during financial year start date and startdate*/
                                                        on 
                                                        view1.LeaveId = view2.DocNature and
                                                        view1.EmployeeId = view2.EmpId
                                                            ) as Openingbalancefinal /*Openinng balance of leaves from Non accumated type*/
                                                        left join 
                                                        (
                                                        select * from (select LeaveId,LeaveName, accuraltype,t_employee_master.EmployeeId,
                                                            case when accuraltype = 'M' then (datediff(MM,getdate(),getdate())+1)*(MaxLimit/12) 
                                                            when accuraltype = 'Q' then (datediff(Quarter,getdate(),getdate())+1)*(MaxLimit/4) 
                                                            when accuraltype = 'Y' then (datediff(dd,getdate(),getdate())+1)*(MaxLimit/365) end
                                                                        as AccuredLeave from t_leave_master
                                                            join t_employee_master on 
                                                            t_leave_master.CompanyId = t_employee_master.CompanyId
                                                            where LeaveNature = 'N'
                                                            ) as openingLeaveaccured
                                                            left join
                                                            (
                                                            select EmpId,docnature,sum(debitleaves) as debitleavetaken,SUM(creditleaves) as CreditLeaves from 
                                                            (select t_hrm_detail.DocNo,EmpId,DocNature,SeqNo,DocStartDate,docperiod, DocStartDate+DocPeriod-1 as closingdate,
                                                        (case when DocPeriod > 0 then 
                                                            case when DocStartDate+DocPeriod-1 <= getdate() then DocPeriod else 
                                                                    datediff(dd,docstartdate,getdate()) end end) as debitleaves,
                                                                    (case when DocPeriod < 0 then 
                                                            case when DocStartDate+DocPeriod-1 <= getdate() then DocPeriod else 
                                                                    datediff(dd,docstartdate,getdate()) end end) as Creditleaves
         
                                                            from 
                                                            t_hrm_detail
                                                            join 
                                                            t_doc_header
                                                        on 
                                                        t_doc_header.UnitId = t_hrm_detail.UnitId and
                                                        t_doc_header.doctype = t_hrm_detail.doctype and
                                                        t_doc_header.docno = t_hrm_detail.DocNo 
                                                        where t_doc_header.DocId = '30000082' and t_hrm_detail.DocId = '30000082' and Status not in ('2')
                                                        and t_doc_header.DocNo != '0' and t_hrm_detail.DocStartDate >= getdate() and
                                                        t_hrm_detail.DocStartDate <= getdate()
        
                                                        ) as leave
        
                                                        group by EmpId,docnature
                                                        ) as openingLeavetaken
                                                        on 
                                                        openingLeaveaccured.LeaveId = openingLeavetaken.DocNature and
                                                        openingLeaveaccured.EmployeeId = openingLeavetaken.EmpId
                                                        ) as currentleave
                                                        on 
                                                        Openingbalancefinal.LeaveId = currentleave.LeaveId and
                                                        Openingbalancefinal.AccuralType = currentleave.AccuralType and
                                                        Openingbalancefinal.EmployeeId = currentleave.EmployeeId
                                    union all
        
                                    select ISNULL(leavetype,leaveid) as Leaveid,isnull(lastyear.LeaveName,currentyearleaves.leavename) as LeaveName,
        		                            isnull(lastyear.employee,currentyearleaves.EmployeeId) as employeeid,
        		                            (select EmployeeFirstName+' '+ EmployeeMidName + ' ' + EmployeeLastName from t_employee_master 
                                                where employeeid =  isnull(lastyear.employee,currentyearleaves.EmployeeId)) as EmployeeName,
                                    ISNULL(OpeningEntry,0.00) as OpeningEntry, ISNULL(AccumulatedAccuredLeaves,0.00) as AccumulatedAccuredLeaves,
                                    ISNULL(TakenOpeningBeforefinancial,0.00) as TakenOpeningBeforefinancial,ISNULL(OpeningBalance,0)OpeningBalance,isnull(LeaveAccured,0.00) as LeaveAccured,
                                        isnull(debitleave,0.00) as DebitLeave, isnull(CreditLeaves,0.00) as Creditleaves
                                        from
                                    (
                                    select Leavetype,LeaveName,employee,isnull(OpeningEntry,0.00) as OpeningEntry,
                                        case when accuredleaves < 0.00 then 0.00 else accuredleaves end as AccumulatedAccuredLeaves,
                                        isnull(Totalleavestaken,0.00) as TakenOpeningBeforefinancial from (
        
                                    SELECT ISNULL(empid,employeeid) as employee,ISNULL(docnature,leaveid) as Leavetype,LeaveName,isnull(DOCPERIOD,0.00) OpeningEntry,
                                        isnull(AccuredLeave,0.00) as AccuredLeaves
                                        FROM (
                                    select EmpId,DocNature,ABS(docperiod) AS DOCPERIOD from t_hrm_detail
                                        join 
                                        t_doc_header
                                    on 
                                    t_doc_header.UnitId = t_hrm_detail.UnitId and
                                    t_doc_header.doctype = t_hrm_detail.doctype and
                                    t_doc_header.docno = t_hrm_detail.DocNo 
                                    where t_doc_header.DocId = '30000082' and t_hrm_detail.DocId = '30000082' and Status not in ('2') and t_doc_header.DocNo = '0'
                                    ) as OpeningBalance
                                    full outer join 
                                    (select LeaveId,LeaveName, accuraltype,t_employee_master.EmployeeId,
                                        case when accuraltype = 'M' then datediff(MM,(case when (datediff(dd,(select docdate from t_doc_header where DocId = '30000082' and DocType = '00' and DocNo = '0'),joiningdate)) 
                                        < 0
                                        then (select docdate from t_doc_header where DocId = '30000082' and DocType = '00' and DocNo = '0') else
                                        JoiningDate end),(select fyd_cur_fin_yr_from from t_fa_fin_yr_defn where fyd_cur_fin_yr_from <= getdate() 
                                        and fyd_cur_fin_yr_to >= getdate())) *(MaxLimit/12) 
                                        when accuraltype = 'Q' then 
                                        datediff(QUARTER,(case when (datediff(dd,(select docdate from t_doc_header where DocId = '30000082' and DocType = '00' and DocNo = '0'),joiningdate)) 
                                        < 0
                                        then (select docdate from t_doc_header where DocId = '30000082' and DocType = '00' and DocNo = '0') else
                                        JoiningDate end),(select fyd_cur_fin_yr_from from t_fa_fin_yr_defn where fyd_cur_fin_yr_from <= getdate() 
                                        and fyd_cur_fin_yr_to >= getdate())) *(MaxLimit/4) 
                                        when accuraltype = 'Y' then 
                                        datediff(DD,(case when (datediff(dd,(select docdate from t_doc_header where DocId = '30000082' and DocType = '00' and DocNo = '0'),joiningdate)) 
                                        < 0
                                        then (select docdate from t_doc_header where DocId = '30000082' and DocType = '00' and DocNo = '0') else
                                        JoiningDate end),(select fyd_cur_fin_yr_from from t_fa_fin_yr_defn where fyd_cur_fin_yr_from <= getdate() 
                                        and fyd_cur_fin_yr_to >= getdate())) *(MaxLimit/365) 
                                        end as AccuredLeave
                                        from t_leave_master
                                        join  t_employee_master on 
                                        t_leave_master.CompanyId = t_employee_master.CompanyId
                                        where LeaveNature <> 'N'
                                    ) as accumulatedleaves
                                    on 
                                    openingbalance.DocNature = accumulatedleaves.LeaveId and 
                                    openingbalance.EmpId = accumulatedleaves.EmployeeId 
                                    ) as opening
                                    left join
                                    (select  EmpId,DocNature,SUM(docperiod) as Totalleavestaken from t_hrm_detail
                                        join 
                                        t_doc_header
                                    on 
                                    t_doc_header.UnitId = t_hrm_detail.UnitId and
                                    t_doc_header.doctype = t_hrm_detail.doctype and
                                    t_doc_header.docno = t_hrm_detail.DocNo 
                                    where t_doc_header.DocId = '30000082' and t_hrm_detail.DocId = '30000082' and Status not in ('2') and t_hrm_detail.SeqNo not in ('2')
                                        and t_doc_header.DocNo != '0'
                                    and DocStartDate < (select fyd_cur_fin_yr_from from t_fa_fin_yr_defn where fyd_cur_fin_yr_from <= getdate() 
                                        and fyd_cur_fin_yr_to >= getdate())
        
                                        group by EmpId,DocNature) as leavestaken
                                        on
                                        opening.employee = leavestaken.EmpId and
                                        opening.Leavetype = leavestaken.DocNature
                                        ) as Lastyear
        
                                    full outer join   
        
                                    (
                                    select openingbalancefinal.LeaveId,openingbalancefinal.LeaveName,openingbalancefinal.employeeid,OpeningBalance,isnull(AccuredLeave,0.00) as LeaveAccured,
                                        isnull(debitleavetaken,0.00) as DebitLeave, isnull(CreditLeaves,0.00) as Creditleaves,
                                        ISNULL(OpeningBalance,0.00)+ISNULL(AccuredLeave,0.00)-isnull(debitleavetaken,0.00)+ isnull(CreditLeaves,0.00) as Balance 
                                    from 
                                    (select LeaveId,LeaveName,accuraltype,employeeid,AccuredLeaves-isnull(leavetaken,0.00) as OpeningBalance from (
        
                                        select LeaveId,LeaveName, accuraltype,t_employee_master.EmployeeId,
                                        case when accuraltype = 'M' then 
                                        ((datediff(MM,(select fyd_cur_fin_yr_from from t_fa_fin_yr_defn where fyd_cur_fin_yr_from <= getdate() 
                                        and fyd_cur_fin_yr_to >= getdate()),getdate()))*(MaxLimit/12) )
                                        when accuraltype = 'Q' then ((datediff(Quarter,(select fyd_cur_fin_yr_from from t_fa_fin_yr_defn where fyd_cur_fin_yr_from <= getdate() 
                                        and fyd_cur_fin_yr_to >= getdate()),getdate()))*(MaxLimit/4)) 
                                        when accuraltype = 'D' then ((datediff(dd,(select fyd_cur_fin_yr_from from t_fa_fin_yr_defn where fyd_cur_fin_yr_from <= getdate() 
                                        and fyd_cur_fin_yr_to >= getdate()),getdate()))*(MaxLimit/365)) end 
                                        as accuredLeaves
                                    from t_leave_master
                                        join  t_employee_master on 
                                        t_leave_master.CompanyId = t_employee_master.CompanyId
                                        where LeaveNature <> 'N'
                                        ) as view1 /*Opening Accured Leaves*/
                                        left join
                                        (select EmpId,docnature,sum(leaves) as leavetaken from (select t_hrm_detail.DocNo,EmpId,DocNature,SeqNo,DocStartDate,docperiod, DocStartDate+DocPeriod-1 as closingdate,
                                    (case when DocStartDate+DocPeriod-1 < getdate() then DocPeriod else 
                                                datediff(dd,docstartdate,getdate()) end) as leaves
                                        from 
                                        t_hrm_detail
                                        join 
                                        t_doc_header
                                    on 
                                    t_doc_header.UnitId = t_hrm_detail.UnitId and
                                    t_doc_header.doctype = t_hrm_detail.doctype and
                                    t_doc_header.docno = t_hrm_detail.DocNo 
                                    where t_doc_header.DocId = '30000082' and t_hrm_detail.DocId = '30000082' and Status not in ('2') and SeqStatus not IN ('2')
                                    and t_doc_header.DocNo != '0' and t_hrm_detail.DocStartDate < getdate() and
                                    t_hrm_detail.DocStartDate >= (select fyd_cur_fin_yr_from from t_fa_fin_yr_defn where fyd_cur_fin_yr_from <= getdate() 
                                        and fyd_cur_fin_yr_to >= getdate()) 
                                    ) as leave
                                    group by EmpId,docnature
                                    ) as view2 
                                    on 
                                    view1.LeaveId = view2.DocNature and
                                    view1.EmployeeId = view2.EmpId
                                        ) as Openingbalancefinal 
                                    left join 
                                    (
                                    select * from (select LeaveId,LeaveName, accuraltype,t_employee_master.EmployeeId,
                                        case when accuraltype = 'M' then (select datediff(MM,getdate(),getdate())+1)*(MaxLimit/12) 
                                        when accuraltype = 'Q' then (datediff(Quarter,getdate(),getdate())+1)*(MaxLimit/4) 
                                        when accuraltype = 'Y' then (datediff(dd,getdate(),getdate())+1)*(MaxLimit/365) end
                                                    as AccuredLeave from t_leave_master
                                        join t_employee_master on 
                                        t_leave_master.CompanyId = t_employee_master.CompanyId
                                        where LeaveNature <> 'N'
                                        ) as openingLeaveaccured
                                        left join
                                        (
                                        select EmpId,docnature,sum(debitleaves) as debitleavetaken,SUM(creditleaves) as CreditLeaves from 
                                        (select t_hrm_detail.DocNo,EmpId,DocNature,SeqNo,DocStartDate,docperiod, DocStartDate+DocPeriod-1 as closingdate,
                                    (case when DocPeriod > 0 then 
                                        case when DocStartDate+DocPeriod-1 <= getdate() then DocPeriod else 
                                                datediff(dd,docstartdate,getdate()) end end) as debitleaves,
                                                (case when DocPeriod < 0 then 
                                        case when DocStartDate+DocPeriod-1 <= getdate() then DocPeriod else 
                                                datediff(dd,docstartdate,getdate()) end end) as Creditleaves
        
                                        from 
                                        t_hrm_detail
                                        join 
                                        t_doc_header
                                    on 
                                    t_doc_header.UnitId = t_hrm_detail.UnitId and
                                    t_doc_header.doctype = t_hrm_detail.doctype and
                                    t_doc_header.docno = t_hrm_detail.DocNo 
                                    where t_doc_header.DocId = '30000082' and t_hrm_detail.DocId = '30000082' and Status not in ('2')
                                    and t_doc_header.DocNo != '0' and t_hrm_detail.DocStartDate >= getdate() and
                                    t_hrm_detail.DocStartDate <= getdate()
        
                                    ) as leave
        
                                    group by EmpId,docnature
                                    ) as openingLeavetaken
                                    on 
                                    openingLeaveaccured.LeaveId = openingLeavetaken.DocNature and
                                    openingLeaveaccured.EmployeeId = openingLeavetaken.EmpId
                                    ) as currentleave
                                    on 
                                    Openingbalancefinal.LeaveId = currentleave.LeaveId and
                                    Openingbalancefinal.AccuralType = currentleave.AccuralType and
                                    Openingbalancefinal.EmployeeId = currentleave.EmployeeId
                                    ) as CurrentYearLeaves
                                    on 
                                    Lastyear.Leavetype = CurrentYearLeaves.LeaveId and 
                                    lastyear.employee = CurrentYearLeaves.EmployeeId)xxxxx                            
                                    order by 3";

                // The result is overwritten later by LeaveLedger, which loads a single employee.
                DtAllowedLeave = Current.NodeService.ExecuteSelectStatement(Profile, Query_AllowedLeave).Tables[0];                
                
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Fills the department, division and location lookups, leaving out values the user holds a
        /// full grant for. When a document number was passed in, it loads that document into the
        /// grid for modification.
        /// </summary>
        public void LeaveEntry_DataLoad()
        {
            // Any failure in loading lookups or the document rows is shown in one message box and
            // ends the load at that point.
            try
            {
                // Starts with "''" so the NOT IN list is never empty SQL, even when the user has
                // no grants.
                string NotInList = "''";
                // Lists the distinct department values the user holds grants for. Each value is
                // then counted separately.
                string SpGetLeaveNatureGrant = string.Format("select distinct FunctionValue from t_user_grant where FunctionId='03' and UserId='{0}'", SqlText(UserId));
                DataTable DtLeaveNatureGrant = Current.NodeService.ExecuteSelectStatement(Profile, SpGetLeaveNatureGrant).Tables[0];
                // One count query runs per granted value. Only values whose count is "4" are added
                // to the exclusion list.
                foreach (DataRow dr in DtLeaveNatureGrant.Rows)
                {
                    // Check Grant List
                    string spGetEmployeeListGrant = string.Format(" select count(Action) from t_user_grant where FunctionId='03' and UserId='{0}' and FunctionValue='{1}'", SqlText(UserId), SqlText(dr[0]));
                    DataTable DtEmployeeListGrant = Current.NodeService.ExecuteSelectStatement(Profile, spGetEmployeeListGrant).Tables[0];

                    // If QryAction is 4 Then Full Grant          
                    if (Convert.ToString(DtEmployeeListGrant.Rows[0][0]) == "4")
                        NotInList = NotInList + ",'" + SqlText(dr[0]) + "'";
                }
                // UNION drops duplicates, so a department name that appears under several values
                // still gives one row per distinct Name and ID pair.
                string Query_DepartmentDataFetch = "";
                // "-1" is the "All" entry. Grid_Change expands it into every other ID in the list.
                Query_DepartmentDataFetch = string.Format(@"select '---All Department---' as 'Name', '-1' as 'ID' union select distinct OptEntityName as 'Name' ,Value as 'ID' 
                         from t_optentities_value_defn where EntityId='03' 
						 and OptEntityName not in 
						 ({0})", NotInList);
                DtAllDept = Current.NodeService.ExecuteSelectStatement(Profile, Query_DepartmentDataFetch).Tables[0];
                // The lookup stores the ID and shows the Name. Grid_Change uses the ID values
                // directly in the employee RowFilter.
                lkupEdit_Department.Properties.DataSource = DtAllDept;
                lkupEdit_Department.Properties.DisplayMember = "Name";
                lkupEdit_Department.Properties.ValueMember = "ID";
                lkupEdit_Department.Properties.NullText = "Choose Here";
                lkupEdit_Department.Properties.Columns.Clear();
                lkupEdit_Department.Properties.Columns.Add(new LookUpColumnInfo("Name"));
                lkupEdit_Department.Properties.ShowHeader = false;

                // The exclusion list is restarted for divisions. The grant pattern repeats with a
                // different FunctionId.
                NotInList = "''"; 
                string SpGetDivGrant = string.Format("select distinct FunctionValue from t_user_grant where FunctionId='02' and UserId='{0}'", SqlText(UserId));
                DataTable DtDivGrant = Current.NodeService.ExecuteSelectStatement(Profile, SpGetDivGrant).Tables[0];
                foreach (DataRow dr in DtDivGrant.Rows)
                {
                    string spGetEmployeeListGrant = string.Format(" select count(Action) from t_user_grant where FunctionId='02' and UserId='{0}' and FunctionValue='{1}'", SqlText(UserId), SqlText(dr[0]));
                    DataTable DtEmployeeListGrant = Current.NodeService.ExecuteSelectStatement(Profile, spGetEmployeeListGrant).Tables[0];
                    if (Convert.ToString(DtEmployeeListGrant.Rows[0][0]) == "4")
                        NotInList = NotInList + ",'" + SqlText(dr[0]) + "'";
                }
                string Query_DivDataFetch = "";
                Query_DivDataFetch = string.Format(@"select '---All Division---' as 'Name', '-1' as 'ID' union select distinct OptEntityName as 'Name' ,Value as 'ID' 
                         from t_optentities_value_defn where EntityId='02' 
						 and OptEntityName not in 
						 ({0})", NotInList);
                DtAllDiv = Current.NodeService.ExecuteSelectStatement(Profile, Query_DivDataFetch).Tables[0];
                lkupEdit_Division.Properties.DataSource = DtAllDiv;
                lkupEdit_Division.Properties.DisplayMember = "Name";
                lkupEdit_Division.Properties.ValueMember = "ID";
                lkupEdit_Division.Properties.NullText = "Choose Here";
                lkupEdit_Division.Properties.Columns.Clear();
                lkupEdit_Division.Properties.Columns.Add(new LookUpColumnInfo("Name"));
                lkupEdit_Division.Properties.ShowHeader = false;

                // The same exclusion pattern is applied to locations.
                NotInList = "''";
                string SpGetLocGrant = string.Format("select distinct FunctionValue from t_user_grant where FunctionId='04' and UserId='{0}'", SqlText(UserId));
                DataTable DtLocGrant = Current.NodeService.ExecuteSelectStatement(Profile, SpGetLocGrant).Tables[0];
                foreach (DataRow dr in DtLocGrant.Rows)
                {
                    string spGetEmployeeListGrant = string.Format(" select count(Action) from t_user_grant where FunctionId='04' and UserId='{0}' and FunctionValue='{1}'", SqlText(UserId), SqlText(dr[0]));
                    DataTable DtEmployeeListGrant = Current.NodeService.ExecuteSelectStatement(Profile, spGetEmployeeListGrant).Tables[0];
                    if (Convert.ToString(DtEmployeeListGrant.Rows[0][0]) == "4")
                        NotInList = NotInList + ",'" + SqlText(dr[0]) + "'";
                }
                string Query_LocDataFetch = "";
                Query_LocDataFetch = string.Format(@"select '---All Location---' as 'Name', '-1' as 'ID' union select distinct OptEntityName as 'Name' ,Value as 'ID' 
                         from t_optentities_value_defn where EntityId='04' 
						 and OptEntityName not in 
						 ({0})", NotInList);
                DtAllLoc = Current.NodeService.ExecuteSelectStatement(Profile, Query_LocDataFetch).Tables[0];
                lkupEdit_Location.Properties.DataSource = DtAllLoc;
                lkupEdit_Location.Properties.DisplayMember = "Name";
                lkupEdit_Location.Properties.ValueMember = "ID";
                lkupEdit_Location.Properties.NullText = "Choose Here";
                lkupEdit_Location.Properties.Columns.Clear();
                lkupEdit_Location.Properties.Columns.Add(new LookUpColumnInfo("Name"));
                lkupEdit_Location.Properties.ShowHeader = false;

                // Current date bind to the date field
                dateEdit_date.EditValue = DateTime.Now.ToString("dd/MM/yyyy");
                // Employee and date stay disabled until a filter change runs Grid_Change.
                lkupEdit_EmpName.Enabled = false;
                dateEdit_date.Enabled = false;

                // Runs before the document rows are loaded so ValidateRow has balances for them.
                AllowedLeaveCheck();

                // Opened from the document list, not from the new button
                if (DocNo != "")
                {
                    // Fetch Data for grid and modify
                    DataTable DtTemp_EntryList = Current.NodeService.GetPreQueryData(Profile, "View", this.DocId, 0).Tables[0].Copy();
                    // The view is narrowed to this unit, number, id and type, so only this
                    // document's rows remain.
                    DvGrid = new DataView(DtTemp_EntryList);
                    DvGrid.RowFilter = "UnitId='" + Unit_Id + "'  and DocNo =  '" + DocNo + "' and DocId = '" + DocId + "' and DocType='" + (DocType) + "'";

                    // Each iteration builds several fresh tables through DvGrid.ToTable() for
                    // reading. The half-day writes go through DvGrid[g] into DtTemp_EntryList.
                    for (int g = 0; g < DvGrid.ToTable().Rows.Count; g++)
                    {
                        // The key must match the one built in ValidateRow and SaveLeave_Entry:
                        // trimmed DocNature, "_", SeqNo. A repeated key in the saved rows would
                        // make Add throw.
                        string key = DvGrid.ToTable().Rows[g]["DocNature"].ToString().Trim() + "_" + Convert.ToString(DvGrid.ToTable().Rows[g]["SeqNo"]).Trim();                        
                        LeavesInModify.Add(key, Convert.ToDouble(DvGrid.ToTable().Rows[g]["DocPeriod"].ToString().Trim()));
                        // Any later row with a different EmpId marks the document as covering
                        // several employees.
                        for (int z = g+1; z < DvGrid.ToTable().Rows.Count; z++)
                        {
                            // Comparison is on trimmed EmpId text. One differing pair is enough to
                            // set flag for the whole document.
                            if (DvGrid.ToTable().Rows[g]["EmpId"].ToString().Trim() != DvGrid.ToTable().Rows[z]["EmpId"].ToString().Trim())
                            {
                                flag = 1;
                                break;
                            }
                        }

                        // A start time rendered with "PM" means the stored start was 12:00, i.e. a
                        // starting half day. With a whole period both halves are half days, and
                        // the end date is moved 12 hours to match the grid's noon convention.
                        if (Convert.ToString(DvGrid.ToTable().Rows[g]["DocStartDate"]).Contains("PM"))
                        {
                            // The .5 test is on the period's text, so a value written as 2.50 also
                            // matches.
                            if (Convert.ToString(DvGrid.ToTable().Rows[g]["DocPeriod"]).Contains(".5"))
                                DvGrid[g]["Starting Half Day"] = "Y";
                            else
                            {
                                DvGrid[g]["Starting Half Day"] = "Y";
                                DvGrid[g]["End Half Day"] = "Y";
                                // The shifted end date is written back as text in the current
                                // culture's format.
                                DvGrid[g]["DocEndDate"] = Convert.ToString(Convert.ToDateTime(DvGrid[g]["DocEndDate"]).AddHours(12));
                            }
                        }
                        else
                        {
                            // A .5 period starting in the morning ends on a half day.
                            if (Convert.ToString(DvGrid.ToTable().Rows[g]["DocPeriod"]).Contains(".5"))
                                DvGrid[g]["End Half Day"] = "Y";
                        }
                    }

                    // For a multi-employee document the name column is kept; for a single employee
                    // the id column is kept.
                    if (flag == 1)
                    {
                        // Removing a column from DtTemp_EntryList also removes it from DvGrid,
                        // since the view is built on that table.
                        DtTemp_EntryList.Columns.Remove("EmpId");
                    }
                    else
                    {
                        DtTemp_EntryList.Columns.Remove("Employee Name");
                    }
                    // Setting these lookups fires Grid_Change, which needs DvGrid and flag already
                    // filled above.
                    lkupEdit_Department.EditValue = DvGrid.ToTable().Rows[0]["Department"];
                    lkupEdit_Department.Properties.ReadOnly = true;
                    lkupEdit_Division.EditValue = DvGrid.ToTable().Rows[0]["Division"];
                    lkupEdit_Division.Properties.ReadOnly = true;
                    lkupEdit_Location.EditValue = DvGrid.ToTable().Rows[0]["Location"];
                    lkupEdit_Location.Properties.ReadOnly = true;

                    lkupEdit_EmpName.Properties.ReadOnly = true;
                    // Setting the date here fires LeaveLedger through the date handler. By then
                    // the lookups have selected the employee, so the ledger and DtAllowedLeave
                    // load for that employee.
                    dateEdit_date.EditValue = DvGrid.ToTable().Rows[0]["DocDate"];

                    // Runs after the lookups because the leave-type query reads
                    // lkupEdit_EmpName.EditValue, which Grid_Change has just set.
                    gridlookupedit();

                    // These header-level columns are removed only after their values were copied
                    // into the lookups and date above.
                    DtTemp_EntryList.Columns.Remove("Department");
                    DtTemp_EntryList.Columns.Remove("Division");
                    DtTemp_EntryList.Columns.Remove("Location"); 
                    DtTemp_EntryList.Columns.Remove("DocDate");
                    DtTemp_EntryList.Columns.Remove("DocRemarks");
                    DtTemp_EntryList.Columns.Remove("DocNo");
                    DtTemp_EntryList.Columns.Remove("DocId"); 
                    // The grid is bound to a copy of the filtered view. The column removals above
                    // apply only to DtTemp_EntryList, so they affect what DvGrid.ToTable returns.
                    gridControl1.DataSource = DvGrid.ToTable();
                    gridControl1.RefreshDataSource();

                    // Half-day editors are attached after binding, because binding creates the
                    // grid columns.
                    gridView1.Columns["Starting Half Day"].ColumnEdit = FirstHalf;
                    gridView1.Columns["End Half Day"].ColumnEdit = SecondHalf;
                    // BindGrid sets widths, captions and editors by field name on the columns just
                    // created.
                    BindGrid();

                    // After authorisation only the leave nature and period stay editable.
                    if (AfterAuthorise)
                        ModifyAfterAuthorise();
                }

                
                // Applies column auto-width, best fit and the no-sort, no-group options to the
                // entry grid for new and existing documents alike.
                XtraGridSetting(gridView1);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Reckoner3");
            }
        }
        /// <summary>
        /// Any of the three filter lookups changing rebuilds the employee list the same way.
        /// </summary>
        private void lkupEdit_Department_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                Grid_Change();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Reckoner3");
            }
        }
        /// <summary>
        /// Rebuilds the employee lookup from the chosen department, division and location. "-1" in
        /// any lookup expands to all its IDs, and an empty expansion becomes '%'.
        /// </summary>
        private void Grid_Change()
        {
            try
            {
                // Employee and date are enabled and the ledger is cleared. The ledger reloads once
                // an employee is chosen.
                lkupEdit_EmpName.Enabled = true;
                gridControl_LeaveLedger.DataSource = null;
                dateEdit_date.Enabled = true;

                string Department = "";
                string Division = "";
                string Location = "";

                // For Inclusive Condition (Code Start)
                if (Convert.ToString(lkupEdit_Department.EditValue) == "-1")
                {
                    foreach (DataRow dr in DtAllDept.Rows)
                    {
                        if (Convert.ToString(dr["ID"]) == "-1")
                            continue;
                        if (Department == "")
                            Department = Department + "'" + Convert.ToString(dr["ID"]) + "'";
                        else
                            Department = Department + ",'" + Convert.ToString(dr["ID"]) + "'";
                    }
                }
                else
                    Department = "'" + Convert.ToString(lkupEdit_Department.EditValue) + "'";

                if (Convert.ToString(lkupEdit_Division.EditValue) == "-1")
                {
                    foreach (DataRow dr in DtAllDiv.Rows)
                    {
                        if (Convert.ToString(dr["ID"]) == "-1")
                            continue;
                        if (Division == "")
                            Division = Division + "'" + Convert.ToString(dr["ID"]) + "'";
                        else
                            Division = Division + ",'" + Convert.ToString(dr["ID"]) + "'";
                    }
                }
                else
                    Division = "'" + Convert.ToString(lkupEdit_Division.EditValue) + "'";

                if (Convert.ToString(lkupEdit_Location.EditValue) == "-1")
                {
                    foreach (DataRow dr in DtAllLoc.Rows)
                    {
                        if (Convert.ToString(dr["ID"]) == "-1")
                            continue;
                        if (Location == "")
                            Location = Location + "'" + Convert.ToString(dr["ID"]) + "'";
                        else
                            Location = Location + ",'" + Convert.ToString(dr["ID"]) + "'";
                    }
                }
                else
                    Location = "'" + Convert.ToString(lkupEdit_Location.EditValue) + "'";
                // For Inclusive Condition (Code End)
                if (Department == "")
                    Department = "'%'";
                if (Division == "")
                    Division = "'%'";
                if (Location == "")
                    Location = "'%'";

                // The Employee pre-query returns all employees with Department, Division and
                // Location columns. The filters below narrow it in memory.
                DataTable DtTemp_Task = Current.NodeService.GetPreQueryData(Profile, "Employee", this.DocId, 0).Tables[0];

                DataView DvTemp_Task = new DataView(DtTemp_Task);
                // Only the filters that have a value are applied. With all three empty none of the
                // branches match, and the previous RowFilter (none) stays.
                if (Convert.ToString(lkupEdit_Division.EditValue) != "" && Convert.ToString(lkupEdit_Location.EditValue) != "" && Convert.ToString(lkupEdit_Department.EditValue) != "")
                {
                    DvTemp_Task.RowFilter = "Department in(" + Department + ")and Division in (" + Division + ")and Location in (" + Location + ")";
                }
                else if (Convert.ToString(lkupEdit_Division.EditValue) == "" && Convert.ToString(lkupEdit_Location.EditValue) == "")
                    DvTemp_Task.RowFilter = "Department in(" + Department + ")";
                else if (Convert.ToString(lkupEdit_Division.EditValue) == "" && Convert.ToString(lkupEdit_Department.EditValue) == "")
                    DvTemp_Task.RowFilter = "Location in(" + Location + ")";
                else if (Convert.ToString(lkupEdit_Location.EditValue) == "" && Convert.ToString(lkupEdit_Department.EditValue) == "")
                    DvTemp_Task.RowFilter = "Division in (" + Division + ")";
                else if (Convert.ToString(lkupEdit_Division.EditValue) == "")
                    DvTemp_Task.RowFilter = "Department in(" + Department + ")and Location in (" + Location + ")";
                else if (Convert.ToString(lkupEdit_Location.EditValue) == "")
                    DvTemp_Task.RowFilter = "Department in (" + Department + ")and Division in(" + Division + ")";
                else if (Convert.ToString(lkupEdit_Department.EditValue) == "")
                    DvTemp_Task.RowFilter = "Division in(" + Division + ")and Location in(" + Location + ")";

                // The filtered table is kept for the all-employees mode, where each grid row
                // chooses from these employees.
                dtDep_allemp = DvTemp_Task.ToTable();

                // The header lookup shows Name and stores ID. Its EditValue drives the grid,
                // leave-type lookup and ledger.
                lkupEdit_EmpName.Properties.DataSource = DvTemp_Task.ToTable();
                lkupEdit_EmpName.Properties.DisplayMember = "Name";
                lkupEdit_EmpName.Properties.ValueMember = "ID";
                lkupEdit_EmpName.Properties.NullText = "Choose Here";
                lkupEdit_EmpName.Properties.Columns.Clear();
                lkupEdit_EmpName.Properties.Columns.Add(new LookUpColumnInfo("Name"));
                lkupEdit_EmpName.Properties.ShowHeader = false;

                // Case Of Modify
                if (DocNo != "")
                {
                    if (flag == 1)
                    {
                        // The multi-employee document shows the All text instead of selecting an
                        // ID.
                        lkupEdit_EmpName.Text = "---All---";
                    }
                    else
                    {
                        // Selecting the single employee fires lkupEdit_EmpName_EditValueChanged.
                        // With DocNo set, that handler only reloads the ledger.
                        lkupEdit_EmpName.EditValue = DvGrid.ToTable().Rows[0]["EmpId"];
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Makes the header and all columns except nature and period read-only. Only the values
        /// that affect the balance can change after authorisation.
        /// </summary>
        private void ModifyAfterAuthorise()
        {
            textEdit_Remarks.Properties.ReadOnly = true;
            dateEdit_date.Properties.ReadOnly = true;
            string[] Include_columns = { "DocPeriod", "DocNature" };
            // Hiding the context menu removes Add Row and Remove All New, so no rows can be added
            // or dropped through it.
            contextMenuStrip1.Visible = false;
            
            foreach (GridColumn col in gridView1.Columns)
            {
                if (!(Include_columns.Contains(col.FieldName)))
                {
                    col.OptionsColumn.ReadOnly = true;
                    col.OptionsColumn.AllowEdit = false;
                    col.OptionsColumn.AllowFocus = false;
                }
            }
        }
        /// <summary>
        /// On a new document, switching employee rebuilds an empty grid with the "Grid" layout.
        /// Value "0" selects all-employees mode, where each row gets its own employee lookup.
        /// </summary>
        private void lkupEdit_EmpName_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A null value comes from Reset or the post-save reset. Nothing is rebuilt in that
                // case.
                if (lkupEdit_EmpName.EditValue == null)
                    return;

                if (DocNo == "")
                {
                    gridControl1.DataSource = null;
                    gridView1.Columns.Clear();
                    // Clone copies only the columns, so the new grid always starts with no rows.
                    DataTable dt = Current.NodeService.GetPreQueryData(Profile, "Grid", DocId, 0).Tables[0].Clone();
                    DataView dv = new DataView(dt);
                    // The filter applies to an empty clone, so the resulting table is empty either
                    // way. Convert.ToInt32 requires the selected ID to be numeric.
                    dv.RowFilter = "EmpId = '" + Convert.ToInt32(lkupEdit_EmpName.EditValue) + "'";

                    // Value "0" is the all-employees entry. EmpId is then chosen per row from
                    // dtDep_allemp.
                    if (lkupEdit_EmpName.EditValue.ToString() == "0")
                    {
                        DataTable dt_Grid = dt.Clone();

                        DataView dv_emp = new DataView(dtDep_allemp);
                        // The All entry is left out so that the per-row lookup lists only real
                        // employees.
                        dv_emp.RowFilter = "Name <> '---All---'";
                        lookupEdit_EmployeeName.DataSource = dv_emp.ToTable();
                        lookupEdit_EmployeeName.DisplayMember = "Name";
                        lookupEdit_EmployeeName.ValueMember = "ID";
                        lookupEdit_EmployeeName.NullText = "Choose Here";
                        lookupEdit_EmployeeName.Columns.Clear();
                        lookupEdit_EmployeeName.Columns.Add(new LookUpColumnInfo("Name"));
                        lookupEdit_EmployeeName.ShowHeader = false;

                        gridControl1.DataSource = dt_Grid;
                        gridView1.Columns["Starting Half Day"].ColumnEdit = FirstHalf;
                        gridView1.Columns["End Half Day"].ColumnEdit = SecondHalf;
                    }
                    else
                    {
                        // A single-employee grid is bound to an empty table with the Grid columns.
                        // Rows come from F4, the new-item row or the pop-up.
                        gridControl1.DataSource = dv.ToTable();
                        gridView1.Columns["Starting Half Day"].ColumnEdit = FirstHalf;
                        gridView1.Columns["End Half Day"].ColumnEdit = SecondHalf;
                        gridControl1.RefreshDataSource();
                    }
                    // Column settings must come after binding, since the columns only exist once
                    // the data source is set.
                    BindGrid();

                    // The saved grid layout is reapplied after the columns are recreated.
                    LoadLeaveGridTemplate();
                }
                // Runs for new and modified documents. It refreshes DtAllowedLeave for the
                // selected employee.
                LeaveLedger(false);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Reckoner3");
            }
        }

        /// <summary>
        /// Fits columns to the grid width and disables sorting and grouping. This keeps row order
        /// as entered, which the SeqNo numbering on save follows.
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
            gridView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }

        /// <summary>
        /// Takes the rows entered in the pop-up. A leave nature already in the grid gets the new
        /// period added to its first row instead of a new row.
        /// </summary>
        private void addTermsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The pop-up and the new rows both need an employee id, so the menu does nothing until
            // one is chosen.
            if (Convert.ToString(lkupEdit_EmpName.EditValue).Trim() == "")
            {
                XtraMessageBox.Show("Please select employee first.", "Reckoner3", MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                return;
            }
            // The pop-up receives the employee and form date. Its DtLeave table is read after it
            // closes, whether or not rows were entered.
            objAddLeave = new LeaveEntryPopUp(Profile, Unit_Id, DocId, DocType, Convert.ToString(lkupEdit_EmpName.EditValue).Trim(), dateEdit_date.DateTime);
            objAddLeave.StartPosition = FormStartPosition.CenterParent;
            objAddLeave.ShowDialog();

            // The entry grid's data source must be a DataTable. The grid is bound to one on every
            // path that builds it.
            DataTable dt = (DataTable)gridControl1.DataSource;
            
            foreach (DataRow dr in objAddLeave.DtLeave.Rows)
            {
                // Rows are merged by leave nature only. Example: an existing CL row of 2 and a
                // pop-up CL row of 1.5 leave one CL row of 3.5, and the pop-up row's dates are
                // dropped.
                if (dt.Select("DocNature='" + dr["LeaveId"].ToString().Trim() + "'").Length > 0)
                {
                    // Both periods are converted to decimal numbers before adding.
                    dt.Select("DocNature='" + dr["LeaveId"].ToString().Trim() + "'")[0]["DocPeriod"] = Convert.ToDecimal(dt.Select("DocNature='" + dr["LeaveId"].ToString().Trim() + "'")[0]["DocPeriod"]) + Convert.ToDecimal(Convert.ToString(dr["DocPeriod"]).Trim());
                    continue;
                }
                // A new nature gets its own row. Dates, half-day flags and period come from the
                // pop-up and EmpId from the header lookup.
                DataRow drNew = dt.NewRow();
                drNew["EmpId"] = Convert.ToString(lkupEdit_EmpName.EditValue).Trim();
                drNew["DocNature"] = Convert.ToString(dr["LeaveId"]).Trim();
                drNew["DocStartDate"] = Convert.ToDateTime(dr["StartDate"]).ToString("dd/MMM/yyyy").Trim();
                drNew["Starting Half Day"] = Convert.ToString(dr["Starting Half Day"]).Trim();
                drNew["DocPeriod"] = Convert.ToString(dr["DocPeriod"]).Trim();
                drNew["End Half Day"] = Convert.ToString(dr["End Half Day"]).Trim();
                // Pop-up rows start with status 0, while rows from InitNewRow start with "3".
                drNew["SeqStatus"] = 0;
                drNew["DocEndDate"] = Convert.ToString(dr["EndDate"]).Trim();

                dt.Rows.Add(drNew);
            }
            // Refreshes the leave-type and status lookups so the added natures display by name.
            gridlookupedit();
        }

        /// <summary>
        /// The right-click menu offers Add Row and Remove All New.
        /// </summary>
        private void gridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                contextMenuStrip1.Show(MousePosition);
        }

        /// <summary>
        /// Fills the leave-type lookup with active leave types whose LeaveGroup equals the selected
        /// employee's. A missing employee group is compared as empty text. It also fills the status
        /// lookup from the Status pre-query.
        /// </summary>
        public void gridlookupedit()
        {
            try
            {
                // Leave type lookup for the grid
                string Query_GetLeaveType = @"
                                    Select
	                                    LeaveId as ID , LeaveName as Name
                                    from 
	                                    vLeaveMaster
                                    join  
	                                    t_employee_master 
                                    on 
	                                    vLeaveMaster.CompanyId = t_employee_master.CompanyId
	                                    and vLeaveMaster.LeaveGroup = isnull(t_employee_master.LeaveGroup,'')
                                    where
	                                    t_employee_master.EmployeeId = '" + SqlText(lkupEdit_EmpName.EditValue) + "' and vLeaveMaster.Active = 'Y'";

                DataTable DtLeaveType = Current.NodeService.ExecuteSelectStatement(Profile, Query_GetLeaveType).Tables[0];
                lookupEdit_LeaveType.DataSource = DtLeaveType;
                lookupEdit_LeaveType.DisplayMember = "Name";
                lookupEdit_LeaveType.ValueMember = "ID";
                lookupEdit_LeaveType.NullText = "Choose Here";
                lookupEdit_LeaveType.Columns.Clear();
                lookupEdit_LeaveType.Columns.Add(new LookUpColumnInfo("Name"));
                lookupEdit_LeaveType.ShowHeader = false;

                // Status lookup for the grid
                DataTable DtStatus = Current.NodeService.GetPreQueryData(Profile,"Status", this.DocId, 0).Tables[0];
                lookupEdit_Status.DataSource = DtStatus;
                lookupEdit_Status.DisplayMember = "Name";
                lookupEdit_Status.ValueMember = "ID";
                lookupEdit_Status.NullText = "Choose Here";
                lookupEdit_Status.Columns.Clear();
                lookupEdit_Status.Columns.Add(new LookUpColumnInfo("Name"));
                lookupEdit_Status.ShowHeader = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Reckoner3");
            }
        }

        /// <summary>
        /// Expects the EmpId, DocNature, DocStartDate, DocEndDate, DocPeriod, Purpose, SeqStatus,
        /// Remarks and SeqNo columns. A missing one throws, and the message box reports it with no
        /// further settings applied.
        /// </summary>
        public void BindGrid()
        {
            try
            {
                gridView1.Columns["EmpId"].Width = 95;
                gridView1.Columns["DocNature"].Width = 111;
                gridView1.Columns["DocStartDate"].Width = 125;
                gridView1.Columns["DocPeriod"].Width = 98;
                gridView1.Columns["Purpose"].Width = 325;
                gridView1.Columns["SeqStatus"].Width = 71;
                gridView1.Columns["Remarks"].Width = 260;

                gridView1.Columns["DocNature"].ColumnEdit = lookupEdit_LeaveType;
                gridView1.Columns["DocNature"].Caption = "Leave Nature";

                gridView1.Columns["SeqStatus"].ColumnEdit = lookupEdit_Status;
                gridView1.Columns["SeqStatus"].Caption = "Status";

                gridView1.Columns["DocStartDate"].Caption = "LeaveStartDate ";
                gridView1.Columns["DocEndDate"].Caption = "LeaveEndDate ";

                gridView1.Columns["Purpose"].ColumnEdit = btnEdit;
                gridView1.Columns["Remarks"].ColumnEdit = btnEdit;                

                gridView1.Columns["DocPeriod"].ColumnEdit = txtEdit_Duration;
                gridView1.Columns["DocPeriod"].Caption = "Leave Period";

                // Value "0" is the all-employees mode set up in lkupEdit_EmpName_EditValueChanged.
                // There EmpId is chosen per row through a name lookup; otherwise it is fixed.
                if (Convert.ToString(lkupEdit_EmpName.EditValue) == "0")
                {
                    gridView1.Columns["EmpId"].Caption = "EmployeeName";
                    gridView1.Columns["EmpId"].ColumnEdit = lookupEdit_EmployeeName;
                }
                else
                {
                    gridView1.Columns["EmpId"].Caption = "EmployeeId";
                    gridView1.Columns["EmpId"].OptionsColumn.AllowEdit = false;
                }

                // SeqNo stays in the bound table but is hidden. ValidateRow and SaveLeave_Entry
                // use it to match rows against LeavesInModify.
                gridView1.Columns["SeqNo"].Visible = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Reckoner3");
            }
        }

        /// <summary>
        /// In all-employees mode the header value is "0", so new rows start with EmpId 0 until the
        /// per-row employee lookup is set.
        /// </summary>
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // New rows default to today for both dates and status "3".
            gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["EmpId"], Convert.ToInt32(lkupEdit_EmpName.EditValue));
            gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["DocStartDate"], DateTime.Now);
            gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["DocEndDate"], DateTime.Now);
            gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["SeqStatus"], "3");
        }

        /// <summary>
        /// The sender is the in-place cell editor. TextViewFrm receives it so the edited text can
        /// be written back to the cell.
        /// </summary>
        private void btnEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                TextViewFrm objTdsForm = new TextViewFrm(((TextEdit)sender).Text.ToString(), (TextEdit)sender);
                objTdsForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Current.ExtractErrorMessage(ex.Message), "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation before closing. Unsaved grid rows are not checked.
        /// </summary>
        private void CloseThis()
        {
            try
            {
                DialogResult result = XtraMessageBox.Show("Do you want to close?", "Reckoner3", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.No)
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
        /// AddNewRow raises InitNewRow, which fills the default employee, dates and status.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Key code 115 is F4.
            if (e.KeyValue == 115)
            {
                gridView1.AddNewRow();
            }
        }

        /// <summary>
        /// Same large-text editor as the grid cells, used for the header remarks box.
        /// </summary>
        private void textEdit10_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                TextViewFrm objTdsForm = new TextViewFrm(((TextEdit)sender).Text.ToString(), (TextEdit)sender);
                objTdsForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Current.ExtractErrorMessage(ex.Message), "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates, splits month-spanning rows, checks overlaps, asks for confirmation and saves.
        /// Any thrown message is shown to the user and nothing is saved.
        /// </summary>
        internal void SaveLeave_Entry()
        {
            try
            {
                DataTable dt = new DataTable();

                // ValidateRow leaves a column error on DocPeriod when a row exceeds its balance.
                // Saving stops silently until it is cleared.
                if (gridView1.HasColumnErrors)
                    return;

                // Moving focus off the row commits the pending cell edit, so the table copy below
                // includes it.
                gridView1.FocusedRowHandle = -1;
                // The view's data source is read as a DataView and copied to a table for
                // LeaveValidation.
                dt = ((DataView)gridView1.DataSource).ToTable();                
                // Continue to Leave Validation 

                LeaveValidation LE = new LeaveValidation();

                // LeaveValidation sets chk when it has already rejected the rows.
                LE.Validate(dt, Validatedata.Tables[0], Unit_Id, DocId);
                if (LE.chk)
                    return;

                // The dataset supplies the t_doc_header and t_hrm_detail tables whose schemas the
                // new header and detail rows follow.
                DataSet savedata = Current.NodeService.GetDocumentDetail(Profile,CompId, Unit_Id, DocId, DocType, "-1");
                if (gridView1.DataSource == null)
                {
                    return;
                }

                if (savedata != null)
                {
                    DataRow dtr = savedata.Tables["t_doc_header"].NewRow();
                    // ItemName is removed before cloning, so the rebuilt detail table does not
                    // carry that column.
                    if (savedata.Tables["t_hrm_detail"].Columns.Contains("ItemName"))
                    {
                        savedata.Tables["t_hrm_detail"].Columns.Remove("ItemName");
                    }
                    dtr["UnitId"] = Unit_Id;
                    dtr["DocId"] = this.DocId;
                    dtr["DocType"] = this.DocType;
                    // A modified document keeps its stored document date once. The value is
                    // cleared after use so the next save uses the date field.
                    if (Current.ismodiy && Current.leaveismodifydocdate != "")
                    {
                        dtr["DocDate"] = Current.leaveismodifydocdate;
                        Current.leaveismodifydocdate = "";
                    }
                    else
                    {
                        // Clearing Current.ismodiy here means that, after this save, the form
                        // resets for another entry instead of closing.
                        Current.ismodiy = false;
                        dtr["DocDate"] = Convert.ToDateTime(dateEdit_date.EditValue).ToString();
                        dtr["CreatedBy"] = Current.UserId;
                        dtr["CreatedDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }

                    // Every save writes header status "1", including saves after authorisation.
                    dtr["Status"] = "1";
                    // A new document leaves DocNo and DocSlNo unset in the header and detail rows.
                    if (DocNo != "")
                    {
                        dtr["DocNo"] = DocNo;
                        dtr["DocSlNo"] = DocNo;
                    }

                    savedata.Tables["t_doc_header"].Rows.Add(dtr);                


                    DataTable dt_LeaveDetails = new DataTable();
                    dt_LeaveDetails = savedata.Tables["t_hrm_detail"].Clone();
                    dt_LeaveDetails.TableName = "t_hrm_detail";
                
                    // The grid is read again after validation, so the rows saved are the same ones
                    // LeaveValidation checked.
                    dt = ((DataView)gridView1.DataSource).ToTable();

                    // SeqNo is numbered across every output row, including the pieces of split
                    // rows, so it is unique within the document.
                    int incr = 0;
                    foreach (DataRow drow in dt.Rows)
                    {
                        // Each throw is caught below and shown as a message. Nothing is sent to
                        // SaveHRM once a row fails.
                        if (Convert.ToString(drow["DocPeriod"]).Trim() == "" || Convert.ToDouble(drow["DocPeriod"]) == 0.0)
                            throw new Exception("Leave Period Can Not Be Blank or Zero");
                        if (Convert.ToString(drow["DocNature"]).Trim() == "")
                            throw new Exception("Leave Nature Can Not Be Blank");
                        if (Convert.ToString(drow["SeqStatus"]).Trim() == "")
                            throw new Exception("Status Can Not Be Blank");

                        // The balance view is refiltered per row. For modified documents dv[0]
                        // must exist, so a balance row is required for each employee and nature.
                        DataView dv = DtAllowedLeave.DefaultView;
                        dv.RowFilter = "EmpId='" + drow["EmpId"] + "' and LeaveId='" + drow["DocNature"] + "'";

                        // The same add-back rule as ValidateRow: a row already saved may use its
                        // saved period plus the remaining balance.
                        if (DocNo != "")
                        {
                            string key = drow["DocNature"].ToString().Trim() + "_" + Convert.ToString(drow["SeqNo"]).Trim();
                            if (LeavesInModify.ContainsKey(key))
                            {
                                double doc = 0;
                                // An empty AllowedLeave counts as 0, so only the row's own saved
                                // period is allowed. Example: saved 2 and empty balance allow at
                                // most 2.
                                if (Convert.ToString(dv[0]["AllowedLeave"]) != "")
                                    doc = Convert.ToDouble(Convert.ToString(dv[0]["AllowedLeave"]));
                                if (Convert.ToDouble(drow["DocPeriod"]) > LeavesInModify[key] + doc)
                                    throw new Exception("leave can't be taken more than Remaining leave");
                            }
                            else if (Convert.ToDouble(drow["DocPeriod"]) > Convert.ToDouble(dv[0]["AllowedLeave"]))
                                throw new Exception("leave can't be taken more than Remaining leave");                            
                        }

                        // Runs the per-row balance queries for every grid row. This happens again
                        // for each row of the outer loop.
                        LeaveSavingChecks();

                        // Only the months are compared, so start and end dates in different years
                        // but the same month are not split.
                        int intStartMonth = Convert.ToDateTime(drow["DocStartDate"]).Month;
                        int intEndMonth = Convert.ToDateTime(drow["DocEndDate"]).Month;

                        // A row whose start and end months differ is stored as one detail row per
                        // month. Only the month is compared, so dates a year apart in the same
                        // month are not split.
                        if (intStartMonth != intEndMonth)
                        {
                            // The new detail row is passed only for its table schema.
                            // CreateMultipleMonthRows clones that table and returns the month
                            // pieces.
                            DataTable _dt = CreateMultipleMonthRows(Convert.ToDateTime(drow["DocStartDate"]), Convert.ToDateTime(drow["DocEndDate"]), Convert.ToDouble(drow["DocPeriod"]), dt_LeaveDetails.NewRow());

                            foreach (DataRow _dr in _dt.Rows)
                            {
                                // incr continues across all grid rows and pieces. Example: a row
                                // split into 2 pieces followed by a normal row gives SeqNo 1, 2
                                // and 3.
                                incr = incr + 1;
                            DataRow drNew = dt_LeaveDetails.NewRow();
                            drNew["EmpId"] = drow["EmpId"];
                            drNew["DocNature"] = drow["DocNature"];
                                    // Each piece's start date comes from the split. Its time is
                                    // reset to 00:00, or to 12:00 when the original row began on a
                                    // half day.
                                    DateTime _dDocStartdate = Convert.ToDateTime(_dr["DocStartDate"]);
                                    if (Convert.ToString(drow["Starting Half Day"]).Trim() == "Y")
                                    {
                                        // Every split piece keeps the 12:00 start when the
                                        // original row began on a half day.
                                        drNew["DocStartDate"] = Convert.ToString(_dDocStartdate.ToString("yyyy-MMM-dd") + " 12:00:00.000");
                                    }
                                    else
                                        drNew["DocStartDate"] = Convert.ToString(_dDocStartdate.ToString("yyyy-MMM-dd") + " 00:00:00");

                            // The piece's period is that month's share of days, not the original
                            // row's period.
                            drNew["DocPeriod"] = _dr["DocPeriod"];
                            drNew["SeqStatus"] = drow["SeqStatus"];
                            drNew["Purpose"] = drow["Purpose"];
                            drNew["Remarks"] = drow["Remarks"];
                                drNew["UnitId"] = this.Unit_Id;
                            drNew["DocType"] = this.DocType;
                            drNew["SeqNo"] = incr;
                                drNew["DocId"] = this.DocId;
                                if (DocNo != "")
                                {
                                    drNew["DocNo"] = this.DocNo;
                                }
                            
                            dt_LeaveDetails.Rows.Add(drNew);                                
                        }
                        }
                        else 
                        {
                            // A single-month row is copied as is, with its start time set from the
                            // starting half-day flag.
                            incr = incr + 1;
                            DataRow drNew = dt_LeaveDetails.NewRow();
                            drNew["EmpId"] = drow["EmpId"];
                            drNew["DocNature"] = drow["DocNature"];
                            DateTime _dDocStartdate = Convert.ToDateTime(drow["DocStartDate"]);
                            // The date is rebuilt as year-month-day text at midnight, so any time
                            // stored on the grid value is dropped.
                            string _sDocStartdate = _dDocStartdate.Year.ToString() + "-" + _dDocStartdate.Month.ToString() + "-" + _dDocStartdate.Day.ToString() + " 00:00:00";
                            if (Convert.ToString(drow["Starting Half Day"]).Trim() == "Y")
                            {
                                drNew["DocStartDate"] = Convert.ToDateTime(_dDocStartdate.ToString("yyyy-MM-dd ") + " 12:00:00.000");                                
                            }
                            else
                                drNew["DocStartDate"] = Convert.ToDateTime(_sDocStartdate);
                            drNew["DocPeriod"] = drow["DocPeriod"];
                            drNew["SeqStatus"] = drow["SeqStatus"];
                            drNew["Purpose"] = drow["Purpose"];
                            drNew["Remarks"] = drow["Remarks"];
                            drNew["UnitId"] = this.Unit_Id;
                            drNew["DocType"] = this.DocType;
                            drNew["SeqNo"] = incr;
                            drNew["DocId"] = this.DocId;
                            if (DocNo != "")
                            {
                                drNew["DocNo"] = this.DocNo;
                            }
                            dt_LeaveDetails.Rows.Add(drNew);
                        }
                    }

                    // The rebuilt detail table replaces the fetched one under the same name, so
                    // SaveHRM sees only the rows built here.
                    savedata.Tables.Remove("t_hrm_detail");                
                    savedata.Tables.Add(dt_LeaveDetails);
                    // If the Add Row pop-up was never opened, a pop-up object is created only to
                    // run the overlap check.
                    if (objAddLeave == null)
                    objAddLeave = new LeaveEntryPopUp(Profile, Unit_Id, DocId, DocType, Convert.ToString(lkupEdit_EmpName.EditValue).Trim(), dateEdit_date.DateTime);
                    // Runs against the grid rows, not the split rows, and stops the save when
                    // overlapping leaves are found.
                    if (objAddLeave.CheckOverLappingLeaves(gridView1, "DocStartDate", "DocEndDate", "DocPeriod", true))
                        return;

                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to save?", "iReckoner", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        return;

                    // SaveHRM returns a non-empty text on success, and that text is shown in the
                    // confirmation. An empty result is treated as a failure.
                    string fieldName = Current.NodeService.SaveHRM(Profile,UserId,savedata);

                    if (fieldName.Trim() != "")
                    {
                        // Only documents opened for modification after authorisation add an
                        // authorisation record. A failure here is caught below and shown, after
                        // SaveHRM has already saved the document.
                        if (AfterAuthorise)
                        {
                            // Records a new authorisation entry numbered one past the highest
                            // existing one for the document, sets the header status back to 1, and
                            // clears the pending flag on all its authorisations.
                            string SqlAddAuth = "insert into t_sa_doc_auths values ('{0}' , '{1}', '{2}', '{3}' , \r\n                                                        (select isnull(max(isnull(sds_ath_no,0)),0)+1 from t_sA_doc_auths where sds_unit_id='{0}' and sds_doc_id='{1}' and sds_doc_typ='{2}' and sds_doc_sl_no='{3}'),\r\n                                                        (select top 1 sud_sec_lvl  from t_sa_user_desig where sud_usr_id ='{4}'),\r\n                                                        '{4}',getdate(),0,'Modified after Authorisation.','{5}',null)  \r\n                                                        update t_doc_header set Status = 1 where UnitId = '{0}' and DocId ='{1}' and DocType = '{2}' and DocNo = '{3}'  \r\n                                                        update t_sA_doc_auths set sds_out_ath =0 where sds_unit_id='{0}' and sds_doc_id='{1}' and sds_doc_typ='{2}' and sds_doc_sl_no='{3}' \r\n                                                        ";
                            // Every value placed in the SQL passes through SqlText, which doubles
                            // its single quotes.
                            SqlAddAuth = string.Format(SqlAddAuth, SqlText(Unit_Id), SqlText(DocId), SqlText(DocType), SqlText(DocNo), SqlText(Current.UserId), SqlText(Current.UserName));
                            // The insert and the two updates are sent through
                            // ExecuteSelectStatement, and its result is not read.
                            Current.NodeService.ExecuteSelectStatement(Profile, SqlAddAuth);
                        }
                        // The text returned by SaveHRM is shown after "Saved Successfully For".
                        XtraMessageBox.Show("Saved Successfully For " + fieldName, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // A modified document closes after saving. A new document resets the form
                        // for another entry.
                        if (Current.ismodiy == true)
                            this.Close();
                        else
                        {
                            // Clearing the department fires Grid_Change, so the employee list is
                            // rebuilt from the division and location still selected.
                            gridControl1.DataSource = null;
                            textEdit_Remarks.Text = "";
                            dateEdit_date.EditValue = DateTime.Now.ToString("dd/MM/yyyy");
                            dateEdit_date.Enabled = false;
                            lkupEdit_EmpName.EditValue = null;
                            lkupEdit_EmpName.Enabled = false;
                            lkupEdit_Department.EditValue = null;
                        }
                    }
                    else
                        throw new Exception("Exception in saving");

                }
            }
            catch (Exception ex)
            {
                // The duplicate-date error is matched by its text and shown without the
                // surrounding server detail.
                if (ex.Message.ToString().Contains("Leave for applied date is already taken."))
                    DevExpress.XtraEditors.XtraMessageBox.Show("Leave for applied date is already taken.", "Reckoner3");
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
        /// <summary>
        /// Splits a leave into one row per calendar month. Each row holds that month's start date
        /// and day count. The loop stops once the days are used up.
        /// </summary>
        internal DataTable CreateMultipleMonthRows(DateTime StartDate, DateTime EndDate, double NoOfLeaves, DataRow drSourceRow)
        {
            
            // The result has the detail table's columns but is detached from it. Only
            // DocStartDate, DocPeriod and SeqNo are filled.
            DataTable _dtTemp = drSourceRow.Table.Clone();

            try
            {
                // j is not advanced in the loop, so every piece gets SeqNo 1. SaveLeave_Entry
                // assigns the real SeqNo.
                int j = 0;
                // Fractional periods split too. Example: 30 Jan with 2.5 days gives 2 days (30 and
                // 31 Jan), then 1 Feb with 0.5.
                while (NoOfLeaves > 0)
                {
                    int CurrentMonth = StartDate.Month;
                    int CurrentDay = StartDate.Day;
                    int DaysInMonth = DateTime.DaysInMonth(StartDate.Year, StartDate.Month);
                    double currentival = 0;

                    // After the first piece, StartDate is always the 1st of a month, so the else
                    // branch gives exactly the remaining days. Example: 28 Jan with 10 days gives
                    // 4 (28 to 31 Jan), then 1 Feb with 6.
                    if (CurrentDay + NoOfLeaves > DaysInMonth)
                        currentival = (DaysInMonth - CurrentDay) + 1;
                    else
                        currentival = (CurrentDay + NoOfLeaves) - 1;

                    // Each piece starts on the current StartDate, including the time of day passed
                    // in.
                    DataRow dr = _dtTemp.NewRow();

                        dr["DocStartDate"] = StartDate;
                        dr["DocPeriod"] = currentival;
                        dr["SeqNo"] = j + 1;
                        _dtTemp.Rows.Add(dr);                        

                    // Moving StartDate forward by the days used always lands on the 1st of the
                    // next month when a month boundary is crossed.
                    StartDate = StartDate.AddDays(currentival );
                    NoOfLeaves = NoOfLeaves - currentival;
                }
            }
            catch (Exception ex)
            {
                // A failure is reported and the pieces built so far are returned.
                Current.ShowError(ex.Message, "Error in setting data.", ex.Source);
            }
            return _dtTemp;
        }
        private void removeAllNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes from the end so that handles of rows not yet visited stay valid while rows
            // are removed.
            for (int i = gridView1.RowCount; i >= 0; --i)
            {
                gridView1.DeleteRow(i);
            }
        }
        /// <summary>
        /// The form is saved under "H", the entry grid under "Entry" and the ledger grid under
        /// "Ledger". LoadLeaveGridTemplate and the tab handler read the last two back.
        /// </summary>
        internal void Save_Template()
        {
            try
            {
                bool isRestoredatdate = false;
                DialogResult result = XtraMessageBox.Show("Do you want to save the template?", "Reckoner3", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                Current.SaveLayoutToXml(layoutControl1, CompId, Unit_Id, DocId, DocType, "H", "Doc", Current.LayoutType.Entry);
                Current.SaveGridLayoutToXml(gridView1, CompId, Unit_Id, DocId, DocType, "Entry", "Doc", Current.LayoutType.Entry);
                Current.SaveGridLayoutToXml(gridview_LeaveLedger, CompId, Unit_Id, DocId, DocType, "Ledger", "Doc", Current.LayoutType.Entry);
                XtraMessageBox.Show("Template Saved successfully.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Empty method assigned as the base form's layout-editing hook.
        /// </summary>
        internal void EditLayout()
        {
        }
        #region Leave Ledger methods
        /// <summary>
        /// Restores the entry grid layout saved under "Entry". An empty path means none was saved,
        /// and the grid keeps the columns set by BindGrid.
        /// </summary>
        private void LoadLeaveGridTemplate()
        {
            FileName = Current.GetRestoreLayoutFilePath(CompId, Unit_Id, DocId, DocType, "Entry", "Doc", Current.LayoutType.Entry);
            if (FileName != "")
            {
                // A full layout restore can bring back saved sort settings, so sorting is turned
                // off again afterwards.
                gridView1.RestoreLayoutFromXml(FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                gridView1.OptionsCustomization.AllowSort = false;
            }
        }
        /// <summary>
        /// Validatedata is loaded here and read by SaveLeave_Entry as Tables[0]. A save before the
        /// grid loads has no validation data.
        /// </summary>
        private void gridControl1_Load(object sender, EventArgs e)
        {
            LoadLeaveGridTemplate();
            Validatedata = Current.NodeService.GetXmlData("Leave_Validation");
        }

        /// <summary>
        /// Clicking anywhere on the tab control reloads the ledger. The early return in LeaveLedger
        /// skips the query when nothing has changed.
        /// </summary>
        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            try
            {
                LeaveLedger();
            }
            catch (Exception ex)
            {
                Current.ShowError(ex.Message, "Error in showing Leave Ledger.", ex.Source);
            }
        }

        /// <summary>
        /// Shows the selected employee's remaining balance per leave type, as of the form date or,
        /// with FinancialYrEndDate, as of the end of that date's year. It also replaces
        /// DtAllowedLeave with this result.
        /// </summary>
        private void LeaveLedger(bool FinancialYrEndDate = false)
        {

            // Skips reloading when the ledger already shows this employee, unless the year-end
            // variant is requested.
            if (Convert.ToString(lkupEdit_EmpName.EditValue) == "" || Convert.ToString(dateEdit_date.EditValue) == "" || ((gridControl_LeaveLedger.DataSource != null && Convert.ToString(lkupEdit_EmpName.EditValue) == Convert.ToString(((DataTable)gridControl_LeaveLedger.DataSource).Rows[0]["EmpID"])) ? !FinancialYrEndDate : false))
                return;

            // The ledger grid is cleared before the query, so it stays empty if the query throws.
            gridControl_LeaveLedger.DataSource = null;
            if (Convert.ToString(lkupEdit_EmpName.EditValue) == "")
                return;
            string CurrentYrLedgerQuery = "";
            DateTime CurrentDate = dateEdit_date.DateTime;

            // Balance as of the form date: AllowedLeave is rounded up when RoundOfflimit is 'U'
            // and otherwise kept to one decimal. The limit is taken from the column for the
            // employee's leave group, A to E, or MaxLimit. AvailableBalance is (minus earlier
            // accrual, minus current accrual, plus leave taken) times minus one. Example: 6, 12
            // and 4 give (−6 − 12 + 4) × −1 = 14. 'N' natures count only leave taken from the
            // financial year start.
            CurrentYrLedgerQuery = @"
select 
	employeeid as EmpId,t_leave_master.LeaveId,t_leave_master.ShortName,t_leave_master.LeaveName,
    (case  when RoundOfflimit ='U' then ceiling(AvailableBalance) else 	cast(AvailableBalance as decimal(15,1)) end) as AllowedLeave
from 
	t_leave_master
join
	(select 
		employeeid ,   
		leaveid,
		(isnull((case when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'Y' then maxlimit * ROUND(datediff(DD,startyear,finyear)/365,2)  
		       when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'M' then maxlimit/12 * ROUND(datediff(DD,startyear,finyear)/30,2) 
			   when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'D' then maxlimit/365 * datediff(DD,startyear,finyear) 
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'Y' then maxlimit * ROUND(datediff(DD,joiningdate,finyear)/365,2) 
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'M' then maxlimit/12 * ROUND(datediff(DD,joiningdate,finyear)/30,2) 
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'D' then maxlimit/365 * datediff(DD,joiningdate,finyear) 
			   when leavenature = 'N' then 0.00
			   end),0.00)*-1 +
			    isnull((case when  JoiningDate < finyear and accuraltype = 'Y' then maxlimit 
		       when  JoiningDate < finyear and accuraltype = 'M' then maxlimit/12 * ROUND(datediff(DD,finyear,'{2}')/30,2) 
			   when  JoiningDate < finyear and accuraltype = 'D' then maxlimit/365 * datediff(DD,finyear,'{2}') 
			   when  JoiningDate > finyear and accuraltype = 'Y' then maxlimit
			   when  JoiningDate > finyear and joiningdate < '{2}' and accuraltype = 'M' then maxlimit/12 * ROUND(datediff(DD,finyear,'{2}')/30,2)  
			   when  JoiningDate > finyear and joiningdate < '{2}' and accuraltype = 'D' then maxlimit/365 * datediff(DD,joiningdate,'{2}') 
			   when joiningdate > '{2}' then 0.000

		   end),0.00)*-1 + isnull(leaveavailed,0.00)) *-1 as AvailableBalance 
    from 
        (select 
            employeeid,joiningdate,leavename,startyear,finyear,leaveid,accuraltype,leavenature,maxlimit,sum(leaveavailed) as Leaveavailed  
        from 
			(select 
                employeeid,joiningdate,leavename,(select value from t_company_pref_master where prefid =  'LeaveOpeningDate') startyear,
				/*(select yearfrom from t_year_master where YearFrom <= '{2}' and YearTo >= '{2}')FinYear,*/
                ('{3}')FinYear,
				leaveid,accuraltype,leavenature,maxlimit,
				(case when leavenature  <> 'N' then docperiod 
				/*when leavenature = 'N' and docstartdate >= (select yearfrom from t_year_master where YearFrom <= '{2}' and YearTo >= '{2}') then docperiod end) as Leaveavailed */
                when leavenature = 'N' and docstartdate >= ('{3}') then docperiod end) as Leaveavailed 
				from 
					(select employeeid,joiningdate,leavegroup,leavename,leaveid,accuraltype,leavenature,(case when leavegroup = 'A' then leavegroupA when leavegroup = 'B' then leavegroupB when leavegroup = 'C' then leavegroupC 
							when leavegroup = 'D' then leavegroupD when leavegroup = 'E' then leavegroupE else maxlimit end ) as maxlimit
							from t_employee_master
							cross join 
							t_leave_master 
							where employeeid = '{1}'
						) as t_employee_master
						left join 
						(select  a.unitid,a.docid,a.doctype,a.docno,a.docslno,a.docdate,status,seqno,empid,docnature,docperiod,seqstatus,docstartdate from t_doc_header a 
						join 
						t_hrm_detail b 
						on  a.docid = b.docid and a.unitid = b.unitid and a.doctype = b.doctype	and a.docno = b.docno and a.docid = '30000082' and a.unitid = '{0}'
						and ";
             // The year-end variant counts leaves starting up to the end of the year that contains
             // the form date. Otherwise only leaves up to the form date count.
             if (FinancialYrEndDate)

                 CurrentYrLedgerQuery += " docstartdate <= (select YearTo from t_year_master where convert(datetime,'{2}') >=YearFrom and convert(datetime,'{2}') <=YearTo) ";
             else
                 CurrentYrLedgerQuery += " docstartdate <= '{2}' ";

             CurrentYrLedgerQuery += @"       and status not in ('2') and seqstatus not in ('2','5')	and empid = '{1}' 
					) as leaves
					 on
					t_employee_master.EmployeeId = leaves.EmpId
					 and t_employee_master.leaveid = leaves.docnature
			) as test 
			group by employeeid,joiningdate,leavename,leaveid,accuraltype,leavenature,maxlimit,startyear,finyear
) as LeaveBalance
                    ) as leavebalance	
            on
               t_leave_master.leaveid = leavebalance.leaveid ";
            // For MySQL the "DD," interval argument is removed and isnull becomes ifnull. Any
            // other text containing those strings changes too.
            if (Current.DBType.ToLower() == "mysql")
                CurrentYrLedgerQuery = CurrentYrLedgerQuery.Replace("DD,", "").Replace("isnull", "ifnull");
            
            // {0} unit, {1} employee, {2} form date, {3} financial year start.
            CurrentYrLedgerQuery = string.Format(CurrentYrLedgerQuery, SqlText(Unit_Id), SqlText(lkupEdit_EmpName.EditValue), dateEdit_date.DateTime.ToString("yyyy-MM-dd"), Current.FinYearStart.ToString("yyyy-MM-dd"));


            // The query returns one row per leave type for the selected employee, with EmpId,
            // LeaveId, names and AllowedLeave.
            DataTable dt = Current.NodeService.ExecuteSelectStatement(Profile, CurrentYrLedgerQuery).Tables[0];
            // A separate copy is kept, so RowFilter changes on DtAllowedLeave.DefaultView act on a
            // table distinct from the one the ledger grid shows.
            DtAllowedLeave = dt.Copy();            
            gridControl_LeaveLedger.DataSource = dt;

            // Decimal columns get a numeric mask from Current.GetRegularExpression(3) and a
            // two-decimal display format with thousands separators.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridview_LeaveLedger.Columns)
            {                
                if (col.ColumnType == typeof(decimal))
                {
                    RepositoryItemTextEdit MyRepositoryItemMaskEdit = new RepositoryItemTextEdit();
                    col.ColumnEdit = MyRepositoryItemMaskEdit;
                    MyRepositoryItemMaskEdit.Mask.EditMask = Current.GetRegularExpression(3);
                    MyRepositoryItemMaskEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = "{0:0,0.00}";
                }
            }
        }

        #endregion

        /// <summary>
        /// Changing the date reloads the ledger. It returns at once while no employee is chosen.
        /// </summary>
        private void dateEdit_date_EditValueChanged(object sender, EventArgs e)
        {
            LeaveLedger();
        }

        /// <summary>
        /// The ledger layout saved under "Ledger" is restored whenever its tab becomes active.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page.Text.Contains("Ledger"))
            {
                FileName = Current.GetRestoreLayoutFilePath(CompId, Unit_Id, DocId, DocType, "Ledger", "Doc", Current.LayoutType.Entry);
                if (FileName != "")
                {
                    gridview_LeaveLedger.RestoreLayoutFromXml(FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                    gridView1.OptionsCustomization.AllowSort = false;
                }
            }
        }

        /// <summary>
        /// Division changes rebuild the employee list in the same way as department changes.
        /// </summary>
        private void lkupEdit_Division_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                Grid_Change();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Reckoner3");
            }
        }

        /// <summary>
        /// Location changes rebuild the employee list in the same way as department changes.
        /// </summary>
        private void lkupEdit_Location_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                Grid_Change();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Reckoner3");
            }
        }

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// For each grid row it checks the period against the balance at the row's start date. If a
        /// later leave of the same nature exists, it also checks the balance at that later date, so
        /// a back-dated entry cannot overdraw a balance already used.
        /// </summary>
        private void LeaveSavingChecks()
        {
            // This query uses the MySQL functions LOCATE, TIMESTAMPDIFF and ifnull. It computes
            // AvailableBalance as LeaveLedger does, but for one employee and one leave id, with
            // accrual in whole years, months or days. The outer CASE on RoundOfflimit turns the
            // balance into a one-decimal AllowedLeave. Placeholders: {0} unit, {1} employee, {3}
            // date the balance is taken at, {4} leave nature, {5} financial year start.
            string Query_AllowedLeave = @"
                        select
                                employeeid as EmpId,t_leave_master.LeaveId,t_leave_master.ShortName,t_leave_master.LeaveName,
   	                    (case  when RoundOfflimit ='U' then
							(case when LOCATE(Cast(AvailableBalance as decimal(6,2)),1) > 50 then cast(ROUND(ROUND(Cast(AvailableBalance as decimal(6,2)),0),1) as decimal(6,1))
						else
							(case when LOCATE(Cast(AvailableBalance as decimal(6,2)),1) = 0 then cast(round(Cast(AvailableBalance as decimal(6,2)),1) as decimal(6,1))
						else
							(case when LOCATE(Cast(AvailableBalance as decimal(6,2)),1) = 50 then cast(round(Cast(AvailableBalance as decimal(6,2)),1) as decimal(6,1))
						else
							(case when Cast(AvailableBalance as decimal(6,2)) is not null then
							+(LOCATE((AvailableBalance),2)+'.5') end)
							end)
							end)
							end)
						else

							(case when LOCATE(Cast(AvailableBalance as decimal(6,2)),1) < 50 then cast(round(round(Cast(AvailableBalance as decimal(6,2)),0),1) as decimal(6,1))
						else
							(case when LOCATE(Cast(AvailableBalance as decimal(6,2)),1) = 0 then cast(round(Cast(AvailableBalance as decimal(6,2)),1) as decimal(6,1))

						else
							(case when LOCATE(Cast(AvailableBalance as decimal(6,2)),1) = 50 then cast(round(Cast(AvailableBalance as decimal(6,2)),1) as decimal(6,1))

						else
							(case when Cast(AvailableBalance as decimal(6,2)) is not null then
							+(LOCATE((AvailableBalance),2)+'.5') end)
							end)
							end)
							end)
							end)
								as AllowedLeave
                            from
                                t_leave_master
                            join(

                                select employeeid ,   leaveid,(ifnull((case when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'Y' then maxlimit * TIMESTAMPDIFF(year,startyear,finyear)
		       when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'M' then maxlimit/12 * TIMESTAMPDIFF(Month,startyear,finyear)
			   when leavenature <> 'N' and JoiningDate < startyear and joiningdate < finYear and accuraltype = 'D' then maxlimit/365 * TIMESTAMPDIFF(Day,startyear,finyear)
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'Y' then maxlimit * TIMESTAMPDIFF(year,joiningdate,finyear)
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'M' then maxlimit/12 * TIMESTAMPDIFF(Month,joiningdate,finyear)
			   when leavenature <> 'N' and JoiningDate > startyear and joiningdate < finYear and accuraltype = 'D' then maxlimit/365 * TIMESTAMPDIFF(Day,joiningdate,finyear)
			   when leavenature = 'N' then 0.00
			   end),0.00)*-1 +
			    ifnull((case when  JoiningDate < finyear and accuraltype = 'Y' then maxlimit
		       when  JoiningDate < finyear and accuraltype = 'M' then maxlimit/12 * TIMESTAMPDIFF(Month,finyear,'{3}')
			   when  JoiningDate < finyear and accuraltype = 'D' then maxlimit/365 * TIMESTAMPDIFF(Day,finyear,'{3}')
			   when  JoiningDate > finyear and accuraltype = 'Y' then maxlimit
			   when  JoiningDate > finyear and joiningdate < '{3}' and accuraltype = 'M' then maxlimit/12 * TIMESTAMPDIFF(Month,joiningdate,'{3}')
			   when  JoiningDate > finyear and joiningdate < '{3}' and accuraltype = 'D' then maxlimit/365 * TIMESTAMPDIFF(Day,joiningdate,'{3}')
			   when '{3}' < joiningdate then 0.000

		   end),0.00)*-1 + ifnull(leaveavailed,0.00)) *-1 as AvailableBalance from (
		  select employeeid,joiningdate,leavename,startyear,finyear,leaveid,accuraltype,leavenature,maxlimit,sum(leaveavailed) as Leaveavailed
			from
			(select employeeid,joiningdate,leavename,(select value from t_company_pref_master where prefid =  'LeaveOpeningDate') startyear,
				'{5}' FinYear,
				leaveid,accuraltype,leavenature,maxlimit,
				(case when leavenature  <> 'N' then docperiod
				when leavenature = 'N' and docstartdate >= '{5}' then docperiod end) as Leaveavailed
				from
					(select employeeid,joiningdate,leavegroup,leavename,leaveid,accuraltype,leavenature,(case when leavegroup = 'A' then leavegroupA when leavegroup = 'B' then leavegroupB when leavegroup = 'C' then leavegroupC
							when leavegroup = 'D' then leavegroupD when leavegroup = 'E' then leavegroupE else maxlimit end ) as maxlimit
							from t_employee_master
							cross join
							t_leave_master
							where employeeid = '{1}' and LeaveId = '{4}'
						) as t_employee_master
						left join
						(select  a.unitid,a.docid,a.doctype,a.docno,a.docslno,a.docdate,status,seqno,empid,docnature,docperiod,seqstatus,docstartdate from t_doc_header a
						join
						t_hrm_detail b
						on  a.docid = b.docid and a.unitid = b.unitid and a.doctype = b.doctype	and a.docno = b.docno and a.docid = '30000082' and a.unitid = '{0}'
						and
              docstartdate <= '{3}' ";
            // When modifying, this document's own rows are left out so they are not counted twice.
            if (this.DocNo != "")
                Query_AllowedLeave += " and a.docno not in ('" + SqlText(DocNo) + "') ";
            Query_AllowedLeave += @"       and status not in ('2') and seqstatus not in ('2','5')	and empid = '{1}' 
						and docnature = '{4}'
					) as leaves
					 on
					t_employee_master.EmployeeId = leaves.EmpId
					 and t_employee_master.leaveid = leaves.docnature
			) as test 
			group by employeeid,joiningdate,leavename,leaveid,accuraltype,leavenature,maxlimit,startyear,	finyear
) as LeaveBalance
                    ) as leavebalance
               	
            on
               t_leave_master.leaveid = leavebalance.leaveid ";
            // The unformatted template is kept so that the second check can format it again with a
            // different date.
            string LeaveValidation = Query_AllowedLeave;
            
            // Works on a copy of the grid's rows before splitting, so a month-spanning row is
            // checked as a whole against the balance on its start date.
            DataTable dt = ((DataTable)gridControl1.DataSource).Copy();
            
            foreach (DataRow dr in dt.Rows)
            {
                string newdata = Query_AllowedLeave;
                // {3} is the row's start date, so each row is checked against the balance on its
                // own date.
                string Query_AllowedLeave2 = string.Format(newdata, SqlText(Unit_Id), SqlText(dr["EmpId"]), dateEdit_date.DateTime.ToString("yyyy-MM-dd"), Convert.ToDateTime(dr["DocStartDate"]).ToString("yyyy-MM-dd"), SqlText(dr["DocNature"]), Current.FinYearStart.ToString("yyyy/MM/dd"));
                // The query is expected to return one row for the employee and nature. Rows[0] is
                // read directly.
                DataTable dtemp = Current.NodeService.ExecuteSelectStatement(Profile, Query_AllowedLeave2).Tables[0];

                // A period above the balance throws, and SaveLeave_Entry shows the message and
                // stops the save.
                double AllowedLeave = Convert.ToDouble(dtemp.Rows[0]["AllowedLeave"]);
                if (Convert.ToDouble(dr["DocPeriod"]) > AllowedLeave)
                    throw new Exception("Max Allowed Leave on " + Convert.ToDateTime(dr["DocStartDate"]).ToString("yyyy-MM-dd") + " is " + AllowedLeave + ".");

                // Finds the latest start date of a leave of this nature for the employee since the
                // financial year start. Placeholders: {0} unit, {1} employee, {3} nature, {4}
                // financial year start. This document's own rows are not excluded.
                string LastLeaveDate = @"select  
	                                                    max(docstartdate)LastLeaveDate	                                                    
                                                    from 
	                                                    t_doc_header a 
                                                    join 
	                                                    t_hrm_detail b 
                                                    on 
	                                                    a.docid = b.docid and a.unitid = b.unitid and a.doctype = b.doctype	and a.docno = b.docno and a.docid = '30000082' and a.unitid = '{0}'
                                                    and docstartdate >= '{4}'       					
                                                    and status not in ('2') and seqstatus not in ('2','5')	and empid = '{1}' 
                                                    and docnature = '{3}'";
                LastLeaveDate = string.Format(LastLeaveDate, SqlText(Unit_Id), SqlText(dr["EmpId"]), dateEdit_date.DateTime.ToString("yyyy-MM-dd"), SqlText(dr["DocNature"]), Current.FinYearStart.ToString("yyyy/MM/dd"));
                DataTable dtLeave = Current.NodeService.ExecuteSelectStatement(Profile, LastLeaveDate).Tables[0];
                // The second check runs only when the latest leave of this nature found by the
                // query is after this row's start date.
                if (dtLeave.Rows.Count > 0 && Convert.ToString(dtLeave.Rows[0][0]) != "" && dtLeave.Rows[0][0] != null && Convert.ToDateTime(dtLeave.Rows[0][0]) > Convert.ToDateTime(dr["DocStartDate"]))
                {
                    // Example: a 3-day row on 1 Mar, with a balance of 2 on a later leave date of
                    // 20 Mar, fails with "Max Allowed Leave on 20 Mar is 2".
                    string newdata1 = LeaveValidation;
                    string Query_AllowedLeave1 = string.Format(newdata1, SqlText(Unit_Id), SqlText(dr["EmpId"]), dateEdit_date.DateTime.ToString("yyyy-MM-dd"), Convert.ToDateTime(dtLeave.Rows[0][0]).ToString("yyyy-MM-dd"), SqlText(dr["DocNature"]), Current.FinYearStart.ToString("yyyy/MM/dd"));
                    dtemp = Current.NodeService.ExecuteSelectStatement(Profile, Query_AllowedLeave1).Tables[0];
                    double AllowedLeave1 = Convert.ToDouble(dtemp.Rows[0]["AllowedLeave"]);
                    if (Convert.ToDouble(dr["DocPeriod"]) > AllowedLeave1)
                        throw new Exception("Max Allowed Leave on " + Convert.ToDateTime(dtLeave.Rows[0][0]).ToString("yyyy-MM-dd") + " is " + AllowedLeave1 + ".");
                }
                    
            }
        }

        private void r3FromLevelToolBar1_Load(object sender, EventArgs e)
        {
        }

        // Doubles single quotes so a value can be placed inside a quoted SQL literal.
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        #endregion

        #region - Designer -

        /// <summary>
        /// Container for designer components such as the image collection and context menu,
        /// released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// Entry grid. Its data source is rebuilt on employee change and on load of an existing
        /// document.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LookUpEdit lkupEdit_Department;
        private DevExpress.XtraEditors.LookUpEdit lkupEdit_EmpName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.DateEdit dateEdit_date;
        /// <summary>
        /// Right-click menu on the entry grid, shown by gridControl1_MouseDown and hidden after
        /// authorisation.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addTermsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeAllNewToolStripMenuItem;
        private DevExpress.XtraEditors.ButtonEdit textEdit_Remarks;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// Ledger grid, read-only, bound by LeaveLedger to the selected employee's balances.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_LeaveLedger;
        private DevExpress.XtraGrid.Views.Grid.GridView gridview_LeaveLedger;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraEditors.LookUpEdit lkupEdit_Location;
        private DevExpress.XtraEditors.LookUpEdit lkupEdit_Division;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl lbl_DocNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DocNo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Toolbar whose Save, Cancel and Close delegates the main constructor points at this form.
        /// </summary>
        private iReckMasterToolbar iReckMasterToolbar1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;

        /// <summary>
        /// Disposes designer components before the base form.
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
        /// Creates and lays out the controls and wires events: form Load, the three filter lookups,
        /// employee and date changes, tab click and page change, grid Load and MouseDown,
        /// InitNewRow, KeyDown, the remarks button and the two menu items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeaveEntry));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.iReckMasterToolbar1 = new iReckMasterToolbar();
            this.lbl_DocNo = new DevExpress.XtraEditors.LabelControl();
            this.lkupEdit_Location = new DevExpress.XtraEditors.LookUpEdit();
            this.lkupEdit_Division = new DevExpress.XtraEditors.LookUpEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_LeaveLedger = new DevExpress.XtraGrid.GridControl();
            this.gridview_LeaveLedger = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.lkupEdit_Department = new DevExpress.XtraEditors.LookUpEdit();
            this.lkupEdit_EmpName = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEdit_date = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_Remarks = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_DocNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addTermsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupEdit_Location.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupEdit_Division.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_LeaveLedger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview_LeaveLedger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupEdit_Department.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupEdit_EmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Remarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.iReckMasterToolbar1);
            this.layoutControl1.Controls.Add(this.lbl_DocNo);
            this.layoutControl1.Controls.Add(this.lkupEdit_Location);
            this.layoutControl1.Controls.Add(this.lkupEdit_Division);
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Controls.Add(this.lkupEdit_Department);
            this.layoutControl1.Controls.Add(this.lkupEdit_EmpName);
            this.layoutControl1.Controls.Add(this.dateEdit_date);
            this.layoutControl1.Controls.Add(this.textEdit_Remarks);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(424, 407, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1134, 586);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // iReckMasterToolbar1
            // 
            this.iReckMasterToolbar1.EntityName = null;
            this.iReckMasterToolbar1.Location = new System.Drawing.Point(12, 12);
            this.iReckMasterToolbar1.MaximumSize = new System.Drawing.Size(0, 28);
            this.iReckMasterToolbar1.MinimumSize = new System.Drawing.Size(0, 28);
            this.iReckMasterToolbar1.Name = "iReckMasterToolbar1";
            this.iReckMasterToolbar1.ShowAddNew = false;
            this.iReckMasterToolbar1.ShowBrowser = false;
            this.iReckMasterToolbar1.ShowCancel = false;
            this.iReckMasterToolbar1.ShowClose = false;
            this.iReckMasterToolbar1.ShowComboEditChangeLayout = false;
            this.iReckMasterToolbar1.ShowSave = false;
            this.iReckMasterToolbar1.ShowValidation = false;
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(1110, 28);
            this.iReckMasterToolbar1.TabIndex = 47;
            // 
            // lbl_DocNo
            // 
            this.lbl_DocNo.Location = new System.Drawing.Point(890, 54);
            this.lbl_DocNo.Name = "lbl_DocNo";
            this.lbl_DocNo.Size = new System.Drawing.Size(232, 21);
            this.lbl_DocNo.StyleController = this.layoutControl1;
            this.lbl_DocNo.TabIndex = 46;
            // 
            // lkupEdit_Location
            // 
            this.lkupEdit_Location.Location = new System.Drawing.Point(149, 104);
            this.lkupEdit_Location.Name = "lkupEdit_Location";
            this.lkupEdit_Location.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupEdit_Location.Properties.NullText = "Choose Here";
            this.lkupEdit_Location.Size = new System.Drawing.Size(217, 20);
            this.lkupEdit_Location.StyleController = this.layoutControl1;
            this.lkupEdit_Location.TabIndex = 45;
            this.lkupEdit_Location.EditValueChanged += new System.EventHandler(this.lkupEdit_Location_EditValueChanged);
            // 
            // lkupEdit_Division
            // 
            this.lkupEdit_Division.Location = new System.Drawing.Point(149, 79);
            this.lkupEdit_Division.Name = "lkupEdit_Division";
            this.lkupEdit_Division.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupEdit_Division.Properties.NullText = "Choose Here";
            this.lkupEdit_Division.Size = new System.Drawing.Size(217, 20);
            this.lkupEdit_Division.StyleController = this.layoutControl1;
            this.lkupEdit_Division.TabIndex = 44;
            this.lkupEdit_Division.EditValueChanged += new System.EventHandler(this.lkupEdit_Division_EditValueChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(17, 178);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1105, 396);
            this.xtraTabControl1.TabIndex = 43;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.Click += new System.EventHandler(this.xtraTabControl1_Click);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1099, 368);
            this.xtraTabPage1.Text = "Leave Application";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1099, 368);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Load += new System.EventHandler(this.gridControl1_Load);
            this.gridControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDown);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl_LeaveLedger);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1131, 370);
            this.xtraTabPage2.Text = "Leave Ledger";
            // 
            // gridControl_LeaveLedger
            // 
            this.gridControl_LeaveLedger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_LeaveLedger.Location = new System.Drawing.Point(0, 0);
            this.gridControl_LeaveLedger.MainView = this.gridview_LeaveLedger;
            this.gridControl_LeaveLedger.Name = "gridControl_LeaveLedger";
            this.gridControl_LeaveLedger.Size = new System.Drawing.Size(1131, 370);
            this.gridControl_LeaveLedger.TabIndex = 1;
            this.gridControl_LeaveLedger.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview_LeaveLedger});
            // 
            // gridview_LeaveLedger
            // 
            this.gridview_LeaveLedger.GridControl = this.gridControl_LeaveLedger;
            this.gridview_LeaveLedger.Images = this.imageCollection2;
            this.gridview_LeaveLedger.Name = "gridview_LeaveLedger";
            this.gridview_LeaveLedger.OptionsBehavior.Editable = false;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "Service Manager.png");
            this.imageCollection2.Images.SetKeyName(1, "funct.png");
            this.imageCollection2.Images.SetKeyName(2, "view_choose.png");
            // 
            // lkupEdit_Department
            // 
            this.lkupEdit_Department.Location = new System.Drawing.Point(149, 54);
            this.lkupEdit_Department.Name = "lkupEdit_Department";
            this.lkupEdit_Department.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupEdit_Department.Properties.NullText = "Choose Here";
            this.lkupEdit_Department.Size = new System.Drawing.Size(217, 20);
            this.lkupEdit_Department.StyleController = this.layoutControl1;
            this.lkupEdit_Department.TabIndex = 4;
            this.lkupEdit_Department.EditValueChanged += new System.EventHandler(this.lkupEdit_Department_EditValueChanged);
            // 
            // lkupEdit_EmpName
            // 
            this.lkupEdit_EmpName.Location = new System.Drawing.Point(149, 129);
            this.lkupEdit_EmpName.Name = "lkupEdit_EmpName";
            this.lkupEdit_EmpName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupEdit_EmpName.Properties.NullText = "";
            this.lkupEdit_EmpName.Size = new System.Drawing.Size(217, 20);
            this.lkupEdit_EmpName.StyleController = this.layoutControl1;
            this.lkupEdit_EmpName.TabIndex = 6;
            this.lkupEdit_EmpName.EditValueChanged += new System.EventHandler(this.lkupEdit_EmpName_EditValueChanged);
            // 
            // dateEdit_date
            // 
            this.dateEdit_date.EditValue = null;
            this.dateEdit_date.Location = new System.Drawing.Point(517, 54);
            this.dateEdit_date.Name = "dateEdit_date";
            this.dateEdit_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_date.Properties.Mask.EditMask = "";
            this.dateEdit_date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEdit_date.Size = new System.Drawing.Size(217, 20);
            this.dateEdit_date.StyleController = this.layoutControl1;
            this.dateEdit_date.TabIndex = 5;
            this.dateEdit_date.EditValueChanged += new System.EventHandler(this.dateEdit_date_EditValueChanged);
            // 
            // textEdit_Remarks
            // 
            this.textEdit_Remarks.Location = new System.Drawing.Point(149, 154);
            this.textEdit_Remarks.Name = "textEdit_Remarks";
            this.textEdit_Remarks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEdit_Remarks.Size = new System.Drawing.Size(585, 20);
            this.textEdit_Remarks.StyleController = this.layoutControl1;
            this.textEdit_Remarks.TabIndex = 14;
            this.textEdit_Remarks.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textEdit10_ButtonClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem11,
            this.emptySpaceItem3,
            this.emptySpaceItem2,
            this.layoutControlItem13,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem_DocNo,
            this.emptySpaceItem4,
            this.layoutControlItem6,
            this.emptySpaceItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1134, 586);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lkupEdit_Department;
            this.layoutControlItem1.CustomizationFormText = "Department";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(358, 25);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(358, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(358, 25);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Department";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dateEdit_date;
            this.layoutControlItem2.CustomizationFormText = "Date";
            this.layoutControlItem2.Location = new System.Drawing.Point(368, 42);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(358, 25);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(358, 25);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(358, 25);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Date";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lkupEdit_EmpName;
            this.layoutControlItem3.CustomizationFormText = "Employee Name";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(358, 25);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(358, 25);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(358, 25);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Employee Name";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEdit_Remarks;
            this.layoutControlItem11.CustomizationFormText = "Remarks";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(726, 24);
            this.layoutControlItem11.Text = "Remarks";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(358, 42);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(10, 50);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 50);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 100);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(798, 67);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(316, 99);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(316, 99);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(316, 99);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.xtraTabControl1;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(1114, 400);
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(368, 67);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(358, 25);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(358, 25);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(358, 75);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lkupEdit_Division;
            this.layoutControlItem4.CustomizationFormText = "Division";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 67);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(358, 25);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(358, 25);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(358, 25);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Division";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lkupEdit_Location;
            this.layoutControlItem5.CustomizationFormText = "Location";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(358, 25);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(358, 25);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(358, 25);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Location";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem_DocNo
            // 
            this.layoutControlItem_DocNo.Control = this.lbl_DocNo;
            this.layoutControlItem_DocNo.CustomizationFormText = "DocNo.";
            this.layoutControlItem_DocNo.Location = new System.Drawing.Point(798, 42);
            this.layoutControlItem_DocNo.MaxSize = new System.Drawing.Size(316, 25);
            this.layoutControlItem_DocNo.MinSize = new System.Drawing.Size(316, 25);
            this.layoutControlItem_DocNo.Name = "layoutControlItem_DocNo";
            this.layoutControlItem_DocNo.Size = new System.Drawing.Size(316, 25);
            this.layoutControlItem_DocNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_DocNo.Text = "DocNo.";
            this.layoutControlItem_DocNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_DocNo.TextSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem_DocNo.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(726, 42);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(72, 124);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.iReckMasterToolbar1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1114, 32);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 32);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(1114, 10);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addTermsToolStripMenuItem,
            this.removeAllNewToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(162, 48);
            // 
            // addTermsToolStripMenuItem
            // 
            this.addTermsToolStripMenuItem.Name = "addTermsToolStripMenuItem";
            this.addTermsToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.addTermsToolStripMenuItem.Text = "Add Row";
            this.addTermsToolStripMenuItem.Click += new System.EventHandler(this.addTermsToolStripMenuItem_Click);
            // 
            // removeAllNewToolStripMenuItem
            // 
            this.removeAllNewToolStripMenuItem.Name = "removeAllNewToolStripMenuItem";
            this.removeAllNewToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.removeAllNewToolStripMenuItem.Text = "Remove All New";
            this.removeAllNewToolStripMenuItem.Click += new System.EventHandler(this.removeAllNewToolStripMenuItem_Click);
            // 
            // LeaveEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 586);
            this.Controls.Add(this.layoutControl1);
            this.Name = "LeaveEntry";
            this.Text = "LeaveEntry";
            this.Load += new System.EventHandler(this.LeaveEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkupEdit_Location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupEdit_Division.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_LeaveLedger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview_LeaveLedger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupEdit_Department.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupEdit_EmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Remarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
