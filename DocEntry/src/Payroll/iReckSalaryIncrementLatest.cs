/*
 * Builds a payroll salary-increment form on MyForm, with six DevExpress grids in tabs of a layout
 * control, header pickers for template, financial year and period, and a toolbar. The constructor
 * stores company, user and document settings, hooks the form's save, template, close and print
 * routines into the base-class and toolbar delegates, and prepares the fourth to sixth grids. On
 * load the form fills the template list from stored document file names. When it is opened to
 * modify an existing document, it reads that document's header row, locks the header editors, adds
 * an Authoriser tab and works out the month's date range before loading the grids. AddAuthoriser
 * and openModify work as a pair: the first detaches the editing handlers and sets ViewOnly, the
 * second reattaches them and unlocks the grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Reckoner.References;
using Reckoner.References.Common;
using Reckoner.References.UserControls;
using System.Collections;
using DevExpress.XtraGrid.Columns;
using System.Diagnostics.Eventing.Reader;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DocEntry;
using Reporting.R3.ReportViewer;
namespace Payroll
{
    public partial class iReckSalaryIncrementLatest : MyForm
    {
        /// <summary>
        /// Grid settings objects, one each for gridView5, gridView4 and gridView6, applied in the
        /// constructor.
        /// </summary>
        GridviewSettings setting;
        GridviewSettings setting1;
        GridviewSettings setting2;
        public Form InvokeFrom = null;
        string StrPrintTitle = "";
        int RunningEmpId;
        string CompId, UnitId;
        /// <summary>
        /// These defaults are overwritten with the same fixed values in the constructor, whatever
        /// DocId and DocType the caller passes.
        /// </summary>
        string DocId = "30000083", DocType = "0000", DocNo = "";
        string Profile, UserId;
        Dictionary<string, string> dictEmpCompntAttached = new Dictionary<string, string>();
        DataSet DsModify = new DataSet();
        internal GridAddCustomColumn ObjAddFormula=null;
        
        string SalaryDate="";
        DataView Dv = null;
        DataTable DtGrid1 = new DataTable(), DtGrid2 = new DataTable(), DtGrid3 = new DataTable();
        String SelectedMonth, StartYearMonth, StartYearFrom;
        string SrNo = "";
        DataTable DtTable = new DataTable(), DtCompareTable = new DataTable();
        DataView DvValues = null;
        /// <summary>
        /// MenuId takes the caller's _DocId. LatestReviosionNo takes the part after '/' in the
        /// header's Info1 column when an existing document is modified.
        /// </summary>
        string MenuId, LatestReviosionNo;
        bool Modify;
        string DocNumberString = "";
        string StatusCode = "";
        bool isTemplateExist = true;
        DataTable DtDocAuth = new DataTable();
        /// <summary>
        /// The Authoriser tab page added by AddAuthoriser. It stays null until that method runs,
        /// and openModify hides it.
        /// </summary>
        LayoutControlGroup ControGroup = null;
        Reckoner.References.Reckoner2xCurrent ObjCurrent = new Reckoner2xCurrent();
        ArrayList ArrList = new System.Collections.ArrayList();
        DataView DvTemplateRevision;
        /// <summary>
        /// True after AddAuthoriser and false after openModify, so it tracks whether the editing
        /// handlers are detached.
        /// </summary>
        bool ViewOnly;
        bool LastTemplate;
        bool LatestTemplate;
        GridChekMarkSelection selection1;
        DataTable DtBaseSalary = new DataTable();
        /// <summary>
        /// The first and last day of the selected period, computed during load when an existing
        /// document is modified.
        /// </summary>
        DateTime FirstDateOfSelectedMonth, LastDateOfSelectedMonth, YearStart_From, YearEnd_To;                
        int NewFinancialYear;
        bool FlagSavedDocument = false;
        bool EditFlag = false;
        bool IsPending = false;
        bool ApplyBtnClick = false;
        System.Collections.Hashtable gridCells = new System.Collections.Hashtable();
        Dictionary<string, decimal> objdictChangedVals = new Dictionary<string, decimal>();
        Dictionary<string, string> dictTotalValCurrent = new Dictionary<string, string>();
        Dictionary<string, string> dictTotalValRevised = new Dictionary<string, string>();
        RepositoryItemTextEdit RepTxtEdit = new RepositoryItemTextEdit();
        DataSet DsComponentDet = null;
        string var_Employee, var_Divison, var_Department, var_Location, var_Project;
        bool du;
        GridView objActiveGrid = null;

        private System.ComponentModel.IContainer components = null;
        private LookUpEdit DepartmentId;
        private LayoutControl layoutControl1;
        private LookUpEdit FinancialYear;
        private R3FromLevelToolBar r3FromLevelToolBar1;
        private LookUpEdit PeriodId;
        private ComboBoxEdit TemplateName;
        private GridControl gridControl3;
        private GridView gridView3;
        private GridControl gridControl2;
        private GridView gridView2;
        private GridControl gridControl1;
        private GridView gridView1;
        private LookUpEdit ProjectId;
        private LookUpEdit LocationId;
        private LookUpEdit DivisonId;
        private LookUpEdit EmployeeId;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem Employee;
        private LayoutControlItem Location;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem Department;
        private LayoutControlItem Project;
        private LayoutControlItem Divison;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem LblPeriodId;
        private LabelControl Lbl_Docdate;
        private TextEdit Txt_DocNo;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LabelControl Status;
        private LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private SimpleButton Bttn_LastTemplate;
        private LayoutControlItem layoutControlItem_LoadLastTemplate;
        private SimpleButton Bttn_ApplyChangedData;
        private LayoutControlItem layoutControlItem_RestoreDefaultValues;
        private SimpleButton Bttn_LatestTemplate;
        private LayoutControlItem layoutControlItem_LatestTemplate;
        private GridControl gridControl4;
        private GridView gridView4;
        private LayoutControlGroup layoutControlGroup_Current;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlGroup layoutControlGroup_Revised;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem2;
        private GridControl gridControl5;
        private GridView gridView5;
        private LayoutControlItem layoutControlItem11;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private LayoutControlGroup layoutControlGroup_Difference;
        private GridControl gridControl6;
        private GridView gridView6;
        private LayoutControlItem layoutControlItem12;

        /// <summary>
        /// Read-only access to the check-mark selection object for code outside the form.
        /// </summary>
        internal GridChekMarkSelection Selection1
        {
            get { return selection1; }
        }

        DataSet DsRowsToDisable = new DataSet();
        #region Constructor

        /// <summary>
        /// Only Caption, _CompId, _CurrentUserId, _Modify, _DocNo, _DocId (kept as MenuId) and
        /// _Profile are used. The unit, document id and document type are fixed values.
        /// </summary>
        public iReckSalaryIncrementLatest(string Caption, string _CompId, string _UnitId, string _DocId, string _DocType, string _Profile,
                                 string _CurrentUserId, Boolean _Modify = false, string _DocNo = "")
        {
            InitializeComponent();
            this.Text = Caption;
            CompId = _CompId;
            UnitId = "00000001";
            DocId = "30000083";
            DocType = "0000";
            UserId = _CurrentUserId;
            Modify = _Modify;
            DocNo = _DocNo;
            MenuId = _DocId;
            Profile = _Profile;
            // Routes the base form's save, layout-save, layout-edit, close and print delegates to
            // this form's methods, and routes the toolbar's save, close and reset to the same
            // handlers.
            Save_del = Save;
            SaveLayout_del = SaveTemplate;
            EditLayout_del = EditTemplate;
            Close_del = CloseThis;
            Print_rpt = PrintForm;
            r3FromLevelToolBar1.Save = Save;
            r3FromLevelToolBar1.Close = CloseThis;
            r3FromLevelToolBar1.Reset = Reset;
            r3FromLevelToolBar1.SetHeaderText(Caption);
            // The toolbar's own Reset, Save and Close buttons are hidden even though their
            // delegates are set above.
            r3FromLevelToolBar1.ShowBttnReset = false;
            r3FromLevelToolBar1.ShowBttnSave = false;
            r3FromLevelToolBar1.ShowBttnClose = false;

            // The load-last-template and latest-template buttons start hidden. Nothing shown here
            // makes them visible again.
            layoutControlItem_LoadLastTemplate.Visibility = LayoutVisibility.Never;
            layoutControlItem_LatestTemplate.Visibility = LayoutVisibility.Never;
            gridView5.ShownEditor += new EventHandler(gridView5_ShownEditor);

            setting = new GridviewSettings();
            setting1 = new GridviewSettings();
            setting2 = new GridviewSettings();

            
            // Only gridView4, gridView5 and gridView6 get these settings and the column-rename
            // helpers. Each helper instance is created for its view and not kept in a field.
            setting.Settings(ref gridView5, ref gridControl5);
            setting1.Settings(ref gridView4, ref gridControl4);
            setting2.Settings(ref gridView6,ref gridControl6);
            new MyGridColumnRenameHelper(gridView4);
            new MyGridColumnRenameHelper(gridView5);
            new MyGridColumnRenameHelper(gridView6);

        }
        #endregion
        #region Validation Event

        /// <summary>
        /// Wires the first grid and the header pickers, then builds the template list. If the form
        /// is opening an existing document, it also loads that document's header, computes the
        /// period dates and loads the grids read-only. Any exception ends in a single "Error in
        /// Document Load" message.
        /// </summary>
        private void iReckSalaryProcessing_Load(object sender, EventArgs e)
        {
            try
            {
                // No tab is selected while the form is being built. The last step selects the
                // first tab.
                tabbedControlGroup1.SelectedTabPageIndex = -1;               
                this.gridControl1.ProcessGridKey += new KeyEventHandler(gridProcessGridKey);
                this.gridView1.Click += new EventHandler(View_Click);                
                this.gridView1.ValidateRow += new ValidateRowEventHandler(gridView1_ValidateRow);
                this.gridView1.InvalidRowException += new InvalidRowExceptionEventHandler(gridView1_InvalidRowException);
                this.TemplateName.SelectedIndexChanged += new EventHandler(TemplateName_SelectedIndexChanged);
                this.PeriodId.EditValueChanged += new EventHandler(PeriodId_EditValueChanged);
                this.gridView1.CellValueChanged += new CellValueChangedEventHandler(gridViewCellValueChanged);
                                
                
                // Fetches every file in the Document folder for the current profile and adds
                // RevisionNo, TemplateName and TemplateNumber columns, which are filled below for
                // matching files.
                DataSet DsSerial = Current.NodeService.GetAllFiles("Document", "*.*", Current.Profileid);
                DsSerial.Tables[0].Columns.Add("RevisionNo", typeof(System.Int32));
                DsSerial.Tables[0].Columns.Add("TemplateName");
                DsSerial.Tables[0].Columns.Add("TemplateNumber", typeof(System.Int32));
                int TempNumber = 0;
                string Str; 
                foreach (DataRow rw in DsSerial.Tables[0].Rows)
                {
                    // Only file names containing both DocId and "SalaryProcessing" count as
                    // templates. Other rows keep null in the three added columns.
                    if (Convert.ToString(rw[0]).Contains(DocId) && Convert.ToString(rw[0]).Contains("SalaryProcessing"))
                    {
                        Str = Convert.ToString(rw[0]);
                        // The extension is dropped, the last '_' segment becomes the revision and
                        // the one before it becomes the template name. For example, a name ending
                        // in _SalaryProcessing12_3.xml gives revision 3, template
                        // SalaryProcessing12 and number 12.
                        Str = Str.Split('.')[0].ToString();
                        
                        rw["RevisionNo"] = Convert.ToInt32(Str.Split('_')[Str.Split('_').Length - 1].ToString()); 
                        Str = Str.Split('_')[Str.Split('_').Length - 2].ToString();
                        // Substring(16) skips the 16 characters of "SalaryProcessing". A segment
                        // that does not start that way or is not followed by digits throws, which
                        // ends the load in the catch below.
                        TempNumber = Convert.ToInt32(Str.Substring(16));
                        rw["TemplateName"] = Str;
                        rw["TemplateNumber"] = TempNumber;

                        // A template with several revisions appears in the combo box once.
                        if (!this.TemplateName.Properties.Items.Contains(Str))
                            this.TemplateName.Properties.Items.Add(Str);
                    }
                }
                // With no template files, a placeholder name is offered only if the header table
                // has no documents of this id and type. If such documents exist, or the query
                // result is null, the form reports the missing templates and closes.
                if (this.TemplateName.Properties.Items.Count == 0)
                {
                    //==================If Template not found, this code allows to return the next Template Name======================
                    DataSet DsTempNo = Current.NodeService.ExecuteSelectStatement(Profile,
                       "select Info1 from t_doc_header where docid='30000083' and DocType='0000'");

                    if (DsTempNo != null && DsTempNo.Tables != null && DsTempNo.Tables[0].Rows.Count == 0)
                        this.TemplateName.Properties.Items.Add("SalaryProcessing*");

                    else
                    {
                        XtraMessageBox.Show("Templates not found.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Close();
                        return;
                    }
                }

                // Keeps the file table, with its parsed revision and template columns, as a view
                // for later template and revision lookups.
                DvTemplateRevision = DsSerial.Tables[0].DefaultView;
                PeriodId.EditValue = "";
                this.gridView1.OptionsCustomization.AllowSort = false;
                this.gridView2.OptionsCustomization.AllowSort = false;
                this.gridView3.OptionsCustomization.AllowSort = false;
                this.gridView1.OptionsCustomization.AllowFilter = false;
                this.gridView2.OptionsCustomization.AllowFilter = false;
                this.gridView3.OptionsCustomization.AllowFilter = false;
                // All six views get a 30-pixel row indicator, but the custom indicator drawing is
                // attached only to the first three.
                this.gridView1.IndicatorWidth = this.gridView2.IndicatorWidth = this.gridView3.IndicatorWidth = this.gridView4.IndicatorWidth = this.gridView5.IndicatorWidth = this.gridView6.IndicatorWidth = 30;
                this.gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridViewCustomDrawRowIndicator);
                this.gridView2.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridViewCustomDrawRowIndicator);
                this.gridView3.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridViewCustomDrawRowIndicator);
                ObjAddFormula = new GridAddCustomColumn();



                // Modify mode opens an existing document by DocNo, shows its header values
                // read-only and loads its grids without editing.
                if (Modify)
                {
                    // Returns the document number, the date formatted as dd/mm/yyyy (SQL Server
                    // style 103), its month and year, all header columns and the status
                    // description looked up in t_sys_code. Single quotes in DocNo are doubled so
                    // the literal stays closed.
                    string Vw_Details = "  Select DocNo,Convert(Varchar(12),Docdate,103) Docdate,DATEPART(m,Docdate) 'Month', DATEPART(YYYY,Docdate) 'Year',*," +
                        "(select sys_cod_desc from t_sys_code where sys_cod_nam = 'doc_Sts' and sys_cod_val=status) As Status1 " +
                        " from t_doc_header where UnitID='" + UnitId + "' " +
                        " and Docid ='" + DocId + "' and DocType='" + DocType + "'  " +
                        "  and DocNo='" + Convert.ToString(DocNo).Replace("'", "''") + "' ";

                    using (DataSet Ds_Details = Current.NodeService.ExecuteSelectStatement(Profile, Vw_Details))
                    {
                        // When no header row matches, the editors keep their earlier values.
                        // PeriodId is then still the empty string, and the month conversion
                        // further down throws into the catch.
                        if (Ds_Details.Tables[0].Rows.Count > 0)
                        {
                            UnRegisterEvents();
                            StatusCode = Convert.ToString(Ds_Details.Tables[0].Rows[0]["Status"]);                            
                            // Info1 holds template name and revision separated by '/'. For
                            // example, "SalaryProcessing12/3" selects template SalaryProcessing12
                            // with latest revision "3". An Info1 value without '/' throws here.
                            LatestReviosionNo = Convert.ToString((Convert.ToString(Ds_Details.Tables[0].Rows[0]["Info1"])).Split('/')[1]);                            
                            TemplateName.SelectedItem = Convert.ToString((Convert.ToString(Ds_Details.Tables[0].Rows[0]["Info1"])).Split('/')[0]);
                            RegisterEvents();
                            
                            FinancialYear.EditValue = Convert.ToString(Ds_Details.Tables[0].Rows[0]["Year"]);
                            
                            PeriodId.EditValue = Convert.ToString(Ds_Details.Tables[0].Rows[0]["Month"]);                                
                            Lbl_Docdate.Text = Convert.ToString(Ds_Details.Tables[0].Rows[0]["Docdate"]);
                            Txt_DocNo.Text = Convert.ToString(Ds_Details.Tables[0].Rows[0]["DocSlNo"]);
                            Txt_DocNo.Properties.ReadOnly = true;
                            Status.Text = Convert.ToString(Ds_Details.Tables[0].Rows[0]["Status1"]);
                            // The header pickers become read-only and unfocusable so the
                            // document's template, year, period and filters cannot be changed
                            // while it is viewed.
                            this.TemplateName.Properties.ReadOnly = true;
                            this.FinancialYear.Properties.ReadOnly = true;
                            this.PeriodId.Properties.ReadOnly = true;
                            this.EmployeeId.Properties.ReadOnly = true;
                            this.DepartmentId.Properties.ReadOnly = true;
                            this.LocationId.Properties.ReadOnly = true;
                            this.DivisonId.Properties.ReadOnly = true;
                            this.ProjectId.Properties.ReadOnly = true;
                            this.TemplateName.Properties.AllowFocused = false;
                            this.FinancialYear.Properties.AllowFocused = false;
                            this.PeriodId.Properties.AllowFocused = false;
                            this.EmployeeId.Properties.AllowFocused = false;
                            this.DepartmentId.Properties.AllowFocused = false;
                            this.LocationId.Properties.AllowFocused = false;
                            this.DivisonId.Properties.AllowFocused = false;
                            this.ProjectId.Properties.AllowFocused = false;



                            // Adds the Authoriser tab and detaches the editing handlers, leaving
                            // the form in view-only state.
                            AddAuthoriser(); 

                            layoutControlItem10.Visibility = LayoutVisibility.Never;
                            Employee.Visibility = LayoutVisibility.Never;
                            Project.Visibility = LayoutVisibility.Never;
                            Divison.Visibility = LayoutVisibility.Never;
                            Location.Visibility = LayoutVisibility.Never;
                            Department.Visibility = LayoutVisibility.Never;
                            // The taller tab group fills the space left by the hidden filter
                            // items. openModify shrinks it back to 367.
                            tabbedControlGroup1.Height = 450;
                            

                        }
                    }
                    // Months before the financial year's start month belong to the next calendar
                    // year. For example, with start month 4 and selected month 2, the year is
                    // StartYearFrom + 1. Otherwise the current calendar year is used when
                    // StartYearFrom equals it or no financial year is chosen, and StartYearFrom is
                    // used in all other cases.
                    SelectedMonth = Convert.ToString(PeriodId.EditValue);
                    if (Convert.ToInt16(SelectedMonth) < Convert.ToInt16(StartYearMonth))
                    {
                        NewFinancialYear = Convert.ToInt32(StartYearFrom.ToString().Trim());
                        NewFinancialYear++;                        
                        FirstDateOfSelectedMonth = new DateTime(NewFinancialYear, Convert.ToInt32(SelectedMonth), 1);
                    }
                    else
                    {
                        if (StartYearFrom.ToString() == Convert.ToString(DateTime.Now.Year) || (Convert.ToString(FinancialYear.EditValue) == ""))
                            FirstDateOfSelectedMonth = new DateTime(DateTime.Now.Year, Convert.ToInt32(SelectedMonth), 1);
                        else
                            FirstDateOfSelectedMonth = new DateTime(Convert.ToInt32(StartYearFrom.ToString()), Convert.ToInt32(SelectedMonth), 1);                        
                    }                    
                    // One month later minus one day gives the month's last day. A start on the 1st
                    // of month 2 ends on the 28th, or the 29th in a leap year.
                    LastDateOfSelectedMonth = FirstDateOfSelectedMonth.AddMonths(1).AddDays(-1);
                    
                    // The grids are loaded after the period dates are set, then grids 1 and 2 are
                    // locked. openModify reverses that lock.
                    LoadGrids();
                    ApplyModify();                   
                    gridView1.OptionsBehavior.ReadOnly = true;
                    gridView2.OptionsBehavior.ReadOnly = true;
                    gridView1.OptionsBehavior.Editable = false;
                    gridView2.OptionsBehavior.Editable = false;
                }

                // These items are hidden in both new and modify mode, after any modify-mode setup,
                // and the restore button is shown.
                this.layoutControlItem7.Visibility = this.LblPeriodId.Visibility = this.layoutControlItem8.Visibility = this.layoutControlItem9.Visibility = LayoutVisibility.Never;
                this.layoutControlItem10.Visibility = LayoutVisibility.Never;
                Divison.Visibility = Employee.Visibility = Location.Visibility = Department.Visibility = Project.Visibility = LayoutVisibility.Never;
                layoutControlItem_RestoreDefaultValues.Visibility = LayoutVisibility.Always;
                tabbedControlGroup1.SelectedTabPageIndex = 0;
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show("Error in Document Load : " + ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Puts the form into view-only mode by detaching the first grid's edit, validation, click
        /// and key handlers, the header picker handlers and the Shown handlers of two tab groups.
        /// It then adds an Authoriser tab holding one item with no caption. Removing a handler that
        /// was never attached does nothing, so calling this before openModify is harmless.
        /// </summary>
        private void AddAuthoriser()
        {
            gridView1.CellValueChanged -= new CellValueChangedEventHandler(gridViewCellValueChanged);
            gridView1.ValidateRow -= new ValidateRowEventHandler(gridView1_ValidateRow);
            gridView1.InvalidRowException -= new InvalidRowExceptionEventHandler(gridView1_InvalidRowException);
            this.TemplateName.SelectedIndexChanged -= new EventHandler(TemplateName_SelectedIndexChanged);
            this.PeriodId.EditValueChanged -= new EventHandler(PeriodId_EditValueChanged);
            
            this.gridControl1.ProcessGridKey -= new KeyEventHandler(gridProcessGridKey);
            layoutControlGroup3.Shown -= new EventHandler(layoutControlGroup3_Shown);
            layoutControlGroup4.Shown -= new EventHandler(layoutControlGroup4_Shown);
            this.gridView1.Click -= new EventHandler(View_Click);
            UnRegisterEvents();
            try
            {
                // BeginUpdate holds back layout recalculation while the tab is added. The catch
                // also calls EndUpdate so a failure does not leave the layout suspended.
                this.layoutControl1.BeginUpdate();

                ControGroup = tabbedControlGroup1.AddTabPage();

                ControGroup.Name = "Authoriser";
                LayoutControlItem l = new LayoutControlItem();
                l.TextVisible = false;
                l.Name = "ObjAuthLayoutControlItem";

                ControGroup.Add(l);

                this.layoutControl1.EndUpdate();
                ViewOnly = true;
                // Switches back to the first tab, since adding a page can change the selection.
                tabbedControlGroup1.SelectedTabPageIndex = 0;
            }
            catch (Exception)
            {
                this.layoutControl1.EndUpdate();

            }



        }

        /// <summary>
        /// Reverses AddAuthoriser. It makes grids 1 and 2 editable, shows the filter items,
        /// reattaches every handler that AddAuthoriser removed and hides the Authoriser tab.
        /// </summary>
        private void openModify()
        {
            try
            {
                gridView1.OptionsBehavior.Editable = true;
                gridView1.OptionsBehavior.ReadOnly = false;                
                gridView2.OptionsBehavior.Editable = true;
                gridView2.OptionsBehavior.ReadOnly = false;
              
                tabbedControlGroup1.Height = 367;
                layoutControlItem10.Visibility = LayoutVisibility.Always;
                Employee.Visibility = Project.Visibility = Divison.Visibility = Location.Visibility = Department.Visibility = LayoutVisibility.Always;

                // Each call adds these handlers again. Only AddAuthoriser removes them, so two
                // calls in a row without it would make each handler run twice per event.
                gridView1.CellValueChanged += new CellValueChangedEventHandler(gridViewCellValueChanged);
                gridView1.ValidateRow += new ValidateRowEventHandler(gridView1_ValidateRow);
                gridView1.InvalidRowException += new InvalidRowExceptionEventHandler(gridView1_InvalidRowException);
                this.TemplateName.SelectedIndexChanged += new EventHandler(TemplateName_SelectedIndexChanged);
                this.PeriodId.EditValueChanged += new EventHandler(PeriodId_EditValueChanged);
                this.gridControl1.ProcessGridKey += new KeyEventHandler(gridProcessGridKey);
                this.layoutControlGroup3.Shown += new EventHandler(layoutControlGroup3_Shown);
                this.layoutControlGroup4.Shown += new EventHandler(layoutControlGroup4_Shown);               
                this.gridView1.Click += new EventHandler(View_Click);

                RegisterEvents();                
                // ControGroup is set only by AddAuthoriser. Without it this line throws after the
                // handlers are attached, the empty catch swallows the exception, and ViewOnly
                // stays unchanged.
                this.ControGroup.Visibility = LayoutVisibility.Never;
                ViewOnly = false;
            }
            catch (Exception)
            {
            }
        }        
        #endregion
    }
}
