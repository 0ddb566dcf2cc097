/*
 * Binds the first table of a DataSet to a DevExpress pivot grid and adds interactive behaviour
 * around it. LoadGrid drives DisplayData, which rebuilds all fields from the table's columns.
 * Non-decimal columns go to the row, filter or column area according to the OnColumn and OnFilter
 * lists, then a saved layout template and number formats are applied and the styles combo is
 * filled. A DateTime column found during binding becomes DateField, which the date-interval combo
 * regroups and can pair with a second date field. Context-menu handlers share select_field and
 * HideTotals to change summaries, custom totals and formatting, while export, drill-down and
 * layout save/load/delete handlers act on the same grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Threading;
using Reporting.R3.Component;
using DevExpress.Printing;
using DevExpress.Data;
using DevExpress.Data.PivotGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using Reporting.R3.MyControl;
using DevExpress.XtraEditors.Controls;
using Reporting.R3.ReportViewer.UserControls;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraPrinting;
using Reckoner.References;
using Reckoner.References.Common;
using DevExpress.XtraDataLayout;
using DevExpress.XtraCharts.UI;
using DevExpress.XtraCharts.Wizard;
using DevExpress.XtraCharts;
using DevExpress.Utils.Menu;

namespace Reporting.R3.ReportViewer
{
    public partial class UscMDXDataGridDevX : UserControl
    {
        ContextMenuStrip cntxtAction;        
        #region Variables

        /// <summary>
        /// Source data. Only Tables[0] is bound, so the set must hold at least one table before
        /// DisplayData or RefreshData runs.
        /// </summary>
        System.Data.DataSet MainDs;
       
        Font datafont;
        Font datafontBold;

        /// <summary>
        /// Supplies the CrDrFormatingColumns and AbsolouteValueColumns lists read while formatting
        /// decimal fields. DisplayData dereferences it, so LoadGrid must receive a non-null value
        /// whenever the DataSet is non-null.
        /// </summary>
        ReportData _InfoData;
        private Font f_normal;

        /// <summary>
        /// Reused for each decimal column in DisplayData, so after binding it holds the last data
        /// field created.
        /// </summary>
        PivotGridField field1;

        /// <summary>
        /// Worker thread that shows the export progress form. ExportDataTo creates and starts it,
        /// and EndExport joins it.
        /// </summary>
        Thread thread;
        /// <summary>
        /// EndExport sets this to true to end StartExport's polling loop. It is reset to false
        /// before each export starts.
        /// </summary>
        bool stop;

        string _temp = "";

        #endregion Variables

        #region Constructor

        /// <summary>
        /// Semicolon-separated column names or 1-based column positions to place in the row area.
        /// </summary>
        string _OnColumn = "";
       public string OnColumn { set { _OnColumn = value; } }
       
       /// <summary>
       /// Same format as OnColumn, for columns placed in the filter area. OnColumn takes precedence
       /// when a column appears in both.
       /// </summary>
       public string OnFilter = "";
       
       /// <summary>
       /// When false, DisplayData turns off dragging on every dimension field. Data fields are
       /// unaffected.
       /// </summary>
       bool _canPlay = true;
       public bool CanPlay { set { _canPlay = value; } }
       
       /// <summary>
       /// Field names whose total cells are blanked. DisplayData adds each column missing from
       /// Totals, and the Change Summary menu removes or re-adds the selected field.
       /// </summary>
       List<string> HideTotals = new List<string>();
       
       /// <summary>
       /// Column names that keep their totals. When null or empty, DisplayData adds no column to
       /// HideTotals.
       /// </summary>
       public string[] Totals = null;

       /// <summary>
       /// Last DateTime column bound by DisplayData, grouped by month by default. It is null if the
       /// table has no DateTime column.
       /// </summary>
       public PivotGridField DateField = null;

       bool isClientLayoutExists = false;

       /// <summary>
       /// Template key passed to BISCoreFunc when building the styles list and when loading, saving
       /// and deleting layouts.
       /// </summary>
       public string _templatefile = "";
        /// <summary>
        /// Wires the pivot grid events handled below once the designer has created the controls.
        /// The style combo is hidden whatever its panel's state.
        /// </summary>
        public UscMDXDataGridDevX()
        {
            InitializeComponent();
            this.pivotGridControl1.MouseClick += new MouseEventHandler(pivotGridControl1_MouseClick);
            this.pivotGridControl1.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(pivotGridControl1_PopupMenuShowing);
            this.pivotGridControl1.ShowingCustomizationForm += new DevExpress.XtraPivotGrid.CustomizationFormShowingEventHandler(pivotGridControl1_ShowingCustomizationForm);
            this.pivotGridControl1.HideCustomizationForm += new EventHandler(pivotGridControl1_HideCustomizationForm);
            this.pivotGridControl1.CustomCellDisplayText += new PivotCellDisplayTextEventHandler(pivotGridControl1_CustomCellDisplayText);
            this.pivotGridControl1.CellDoubleClick += new PivotCellEventHandler(pivotGridControl1_CellDoubleClick);
            cmbStyles.Visible = false;
        }

        /// <summary>
        /// Rebuilds the style list with a single Default entry tied to _templatefile and selects
        /// it. The selection handler is subscribed only after SelectedIndex is set, so this initial
        /// selection does not load a layout.
        /// </summary>
        private void LoadStyles() {

              cmbStyles.Properties.Items.Clear();
            cmbStyles.Properties.Items.BeginUpdate();
            cmbStyles.Properties.Items.Add(new MyControl.options("Default", _templatefile));
            string err = "";
            Dictionary<string, string> subtemps = new BISCoreFunc().GetSubLayoutTemplate("Client\\Report",_templatefile, ref err);
            cmbStyles.Properties.Items.EndUpdate();
            cmbStyles.SelectedIndex = 0;
            cmbStyles.SelectedIndexChanged += new EventHandler(cmbStyles_SelectedIndexChanged);
        }

        /// <summary>
        /// Restores the full grid layout from the selected style's template, trying Client\\Report
        /// first and falling back to Default\\Report. LoadLayoutTemplate returns a file path, or an
        /// empty string when nothing is found. The file is deleted after it is read, so each path
        /// is used only once.
        /// </summary>
        void cmbStyles_SelectedIndexChanged(object sender, EventArgs e)
        {
            BISCoreFunc bc = new BISCoreFunc();
            string errmsg = "";
            string path = bc.LoadLayoutTemplate("Client\\Report", ((MyControl.options)cmbStyles.SelectedItem).Value, ref errmsg);
            if (path != "")
            {
                pivotGridControl1.RestoreLayoutFromXml(path, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                File.Delete(path);
            }
            else
            {
                path = bc.LoadLayoutTemplate("Default" + "\\Report", ((MyControl.options)cmbStyles.SelectedItem).Value, ref errmsg);
                if (path != "")
                {
                    pivotGridControl1.RestoreLayoutFromXml(path, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                    File.Delete(path);
                }
            }
        }

        /// <summary>
        /// Stores the data set without binding it. LoadGrid or RefreshData must still be called to
        /// show data.
        /// </summary>
        public UscMDXDataGridDevX(System.Data.DataSet _ds) : this()
        {
            MainDs = _ds;
        }

        #endregion Constructor

        #region Pivot grid events

        /// <summary>
        /// Hides the docking panel when the customization form closes, giving its width back to the
        /// grid.
        /// </summary>
        void pivotGridControl1_HideCustomizationForm(object sender, EventArgs e)
        {
            panelCustomization.Visible = false;
        }

        /// <summary>
        /// Hosts the field-list customization form inside panelCustomization instead of in a
        /// floating window. The panel is made visible here and hidden again by the hide handler.
        /// </summary>
        void pivotGridControl1_ShowingCustomizationForm(object sender, DevExpress.XtraPivotGrid.CustomizationFormShowingEventArgs e)
        {
            panelCustomization.Visible = true;
            
            e.ParentControl = this.panelCustomization;
            e.CustomizationForm.Dock = DockStyle.Fill;
        }
        
        private void UscMDXDataGridDevX_Load(object sender, EventArgs e)
        {
            
        }

        #endregion Constructor

        #region Data loader and binder

        /// <summary>
        /// Entry point for binding. It stores the report metadata and data and rebuilds the fields.
        /// If a DateTime column was found, it fills the interval combo and selects Monthly. With a
        /// null data set, DisplayData is skipped and DateField keeps whatever value it already had.
        /// </summary>
        internal void LoadGrid(DataSet _ds, ReportData InfoData) {
            _InfoData = InfoData;
            MainDs = _ds;
            if (MainDs != null) DisplayData();
            if (DateField!=null)
            {
                LoadDateIntervalCombo();
                // Index 0 (Monthly) matches the DateMonth grouping that DisplayData already gave
                // DateField.
                comboBoxDateInterval.SelectedIndex = 0;
                comboBoxDateInterval.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds all pivot fields from MainDs.Tables[0], one per column. Decimal columns become
        /// data fields locked to the data area. Other columns go to the row area if listed in
        /// OnColumn, else to the filter area if listed in OnFilter, else to the column area,
        /// matched by name or 1-based position. A saved layout template may then override
        /// placement, and decimal fields get number formats.
        /// </summary>
        private void DisplayData()
        {
            pivotGridControl1.Fields.Clear();
            DateField = null;
            // Wrapping both lists in semicolons lets the first and last tokens match the ";token;"
            // pattern used below. For example, "2;Region" becomes ";2;Region;". Each call wraps
            // the stored value again.
            _OnColumn = ";" + _OnColumn + ";";
            OnFilter = ";" + OnFilter + ";";
            // Profile-specific format expected in "{0:...}" form. The Dr/Cr and absolute-value
            // branches strip "{0:" and "}" from it to get the bare pattern.
            string numformat = Reckoner.References.Current.GetNumberFormatforView(Current.Profile,true);
            int i = 0;
            pivotGridControl1.DataSource = MainDs.Tables[0];

            pivotGridControl1.BeginUpdate();
            foreach (DataColumn dc in MainDs.Tables[0].Columns)
            {
                // Only System.Decimal counts as a measure. Integer or double columns fall through
                // and become dimension fields.
                if (dc.DataType.FullName == "System.Decimal")
                {
                    field1 = new PivotGridField(dc.ColumnName, PivotArea.DataArea);
                    field1.AllowedAreas = PivotGridAllowedAreas.DataArea;
                    field1.Caption = dc.ColumnName;
                    field1.Name = "col" + dc.ColumnName;
                    pivotGridControl1.Fields.Add(field1);
                }
                else
                {
                    string col = dc.ColumnName;       

                    PivotGridField _field = null;
                    // With OnColumn ";1;Region;", the first column (i = 0) and any column named
                    // Region land in the row area. i counts every column, decimal ones included,
                    // so positions follow table order.
                    if (_OnColumn.Contains(";" + (i + 1).ToString() + ";") || _OnColumn.Contains(";" + dc.ColumnName + ";"))
                    {
                        _field = new PivotGridField(dc.ColumnName, PivotArea.RowArea);
                    }
                    else if (OnFilter.Contains(";" + (i + 1).ToString() + ";") || OnFilter.Contains(";" + dc.ColumnName + ";"))
                    {
                        _field = new PivotGridField(dc.ColumnName, PivotArea.FilterArea);
                    }
                    else
                    {

                        _field = new PivotGridField(dc.ColumnName, PivotArea.ColumnArea);
                    }

                    // Each DateTime column is grouped by month and overwrites DateField. With
                    // several date columns, only the last one is driven by the interval combo.
                    if (dc.DataType.FullName == "System.DateTime"){
                        _field.GroupInterval = PivotGroupInterval.DateMonth;
                        DateField = _field;
                    }

                    // The "col" prefix is also what AddVariationFields checks to detect an
                    // existing field.
                    _field.Name = "col" + dc.ColumnName;
                    _field.Caption = col;

                    if (!_canPlay) _field.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
                    pivotGridControl1.Fields.Add(_field);
                }
                // Runs only when Totals is non-empty. In that case every unlisted column,
                // dimension or measure, is added to HideTotals, and the list is not cleared
                // beforehand.
                if (Totals != null && Totals.Length > 0)
                {
                    if (!Totals.Contains(dc.ColumnName)) HideTotals.Add(dc.ColumnName);
                }
                i++;
            }
            pivotGridControl1.EndUpdate();
            // Fields start collapsed and are sized to their content before any template is
            // applied.
            pivotGridControl1.CollapseAll();
              pivotGridControl1.BestFit();
            BISCoreFunc bc = new BISCoreFunc();
            string errmsg = "";
            // GetLayoutTemplate returns a file path or an empty string. A template that is found
            // replaces the full layout, including the field areas set above.
            string templateFile = new BISCoreFunc().GetLayoutTemplate(_templatefile);
            if (templateFile != "") pivotGridControl1.RestoreLayoutFromXml(templateFile, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            // Runs after the template restore, so formats apply to the fields as restored. Field
            // names containing Qty or Quantity get three decimals with thousands grouping.
            // Existing formats starting with two spaces and a brace are left alone. Otherwise the
            // format depends on which metadata list names the field, with the profile format as
            // the default.
            foreach (PivotGridField _fields in pivotGridControl1.Fields)
            {
                if (_fields.DataType.FullName == "System.Decimal")
                {
                    _fields.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    if (_fields.FieldName.Contains("Qty") || _fields.FieldName.Contains("Quantity")) _fields.CellFormat.FormatString = "{0:0,0.000}";
                    else
                    {
                        if (_fields.CellFormat.FormatString != "" && _fields.CellFormat.FormatString.StartsWith("  {")) { }
                        else
                        {
                            // If numformat is "{0:#,##0.00}", the bare pattern is "#,##0.00" and a
                            // Dr/Cr column gets "{0:#,##0.00 Dr;#,##0.00 Cr}". Positive values
                            // then show Dr, and negative values show Cr without a minus sign,
                            // because the second section supplies its own pattern. Absolute-value
                            // columns get the same two sections without the suffixes.
                            if((";" + _InfoData.CrDrFormatingColumns + ";").Contains(";" + _fields.FieldName + ";")) _fields.CellFormat.FormatString = "{0:" + numformat.Replace("{0:","").Replace("}","") + " Dr;" + numformat.Replace("{0:", "").Replace("}", "") +" Cr}";
                            else if((";" + _InfoData.AbsolouteValueColumns +";").Contains(";" + _fields.FieldName + ";")) _fields.CellFormat.FormatString = "{0:" + numformat.Replace("{0:", "").Replace("}", "") +";" + numformat.Replace("{0:", "").Replace("}", "") +"}";
                            else _fields.CellFormat.FormatString = numformat;
                        }
                    }
                }
            }

            // Styles are reloaded on every bind, which resets the combo to its Default entry.
            LoadStyles();
        }

        #endregion Data loader and binder

        #region External Methods

        /// <summary>
        /// Rebinds new data to the existing fields without rebuilding them, so the new table should
        /// keep the same column names. It then reselects the stored interval index, which defaults
        /// to 3 (Year-Monthly).
        /// </summary>
        public void RefreshData(DataSet _ds)
        {
            MainDs = _ds;
            pivotGridControl1.DataSource = MainDs.Tables[0];
            comboBoxDateInterval.SelectedIndex = curr_dateInterval;
        }

        /// <summary>
        /// Fills the six interval options once. A non-empty list returns early, which also keeps
        /// the change handler from being subscribed twice. Index 0 is selected before subscribing,
        /// so filling never triggers a regroup. The item order defines the indices used by the
        /// switch in the change handler.
        /// </summary>
        private void LoadDateIntervalCombo()
        {
            if (comboBoxDateInterval.Properties.Items.Count > 0) return;
            DevExpress.XtraEditors.Controls.ComboBoxItemCollection d = comboBoxDateInterval.Properties.Items;
            d.BeginUpdate();
           
            d.Add("Monthly");
            d.Add("Quarterly");
            d.Add("Yearly");
            d.Add("Year-Monthly");
            d.Add("Quarterly-Monthly");
            d.Add("Monthly-Daily");

            comboBoxDateInterval.SelectedIndex = 0;
            comboBoxDateInterval.SelectedIndexChanged += new EventHandler(comboBoxDateInterval_SelectedIndexChanged);
        }

       

        /// <summary>
        /// Regroups DateField for the chosen interval. Any existing companion field (name starting
        /// with date_col) is removed first. For the two-level options, a new companion field on the
        /// same column goes first in the row area with the coarser grouping, and DateField takes
        /// the finer one. For example, Year-Monthly (index 3) gives a year field at row index 0 and
        /// DateField grouped by month.
        /// </summary>
        void comboBoxDateInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DateField == null) return;
            PivotGridField fields = null;
            fields = new PivotGridField(DateField.FieldName, PivotArea.RowArea);
            fields.Name = "date_col" + DateField.FieldName;
            fields.Caption = DateField.FieldName;
            fields.AreaIndex = 0;
            // Only the first date_col field is removed. The loop exits right after Remove, so the
            // collection is not enumerated after it changes.
            foreach (PivotGridField f in pivotGridControl1.Fields) {
                if (f.Name.StartsWith("date_col")) {
                    pivotGridControl1.Fields.Remove(f);
                    break;
                }
            }
            switch (comboBoxDateInterval.SelectedIndex)
            {
                case 0:
                    DateField.GroupInterval = PivotGroupInterval.DateMonth;
                    break;
                case 1:
                    DateField.GroupInterval = PivotGroupInterval.DateQuarter;
                    break;

                case 2:
                    DateField.GroupInterval = PivotGroupInterval.DateYear;
                    break;
                case 3:
                    fields.GroupInterval = PivotGroupInterval.DateYear;
                    pivotGridControl1.Fields.Add(fields);
                    DateField.GroupInterval = PivotGroupInterval.DateMonth;
                    break;
                case 4:
                    fields.GroupInterval = PivotGroupInterval.DateQuarter;
                    pivotGridControl1.Fields.Add(fields);
                    DateField.GroupInterval = PivotGroupInterval.DateMonth;
                    break;
                case 5:
                    fields.GroupInterval = PivotGroupInterval.DateMonth;
                    pivotGridControl1.Fields.Add(fields);
                    DateField.GroupInterval = PivotGroupInterval.DateDay;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Index that RefreshData reselects in the interval combo. It starts at 3 (Year-Monthly).
        /// </summary>
        int curr_dateInterval = 3;
        /// <summary>
        /// Only filterindex 1 has an effect, resetting the stored index to 3. Any other value
        /// leaves it unchanged.
        /// </summary>
        public void ChangeDateInterval(int filterindex)
        {
            if (filterindex == 1)
            {
                curr_dateInterval = 3;
            }
        }

      

        /// <summary>
        /// Prompts for a file name, then exports the grid in the chosen format while a background
        /// thread shows a progress form. Unsupported types show a message and return before any
        /// dialog opens. After a successful export, the user is offered the chance to open the
        /// file.
        /// </summary>
        public void ExportDataTo(ExportType expTyp,string path)
        {
            switch (expTyp)
            {
                case ExportType.PDF:
                    saveFileDialog1.Filter = "Pdf File|*.pdf";
                    saveFileDialog1.Title = "Save as Pdf";
                    break;
                case ExportType.XLSX:
                    saveFileDialog1.Filter = "MS Excel 2007-10 File|*.xlsx";
                    saveFileDialog1.Title = "Save as Excel";
                    break;
                case ExportType.XLS:
                    saveFileDialog1.Filter = "MS Excel 2003 File|*.xls";
                    saveFileDialog1.Title = "Save as Excel";
                    break;
                case ExportType.MHT:
                    saveFileDialog1.Filter = "Web Archive File|*.mht";
                    saveFileDialog1.Title = "Save as Webpage(mht)";
                    break;
                case ExportType.RTF:
                    saveFileDialog1.Filter = "RTF Document|*.rtf";
                    saveFileDialog1.Title = "Save as Rich Text Format(rtf)";
                    break;
                default:
                    MessageBox.Show("Not Available", "BIS");
                    return;
            }

            // The default file name is the parent form's title with forward and back slashes
            // replaced, since they cannot appear in a file name. ParentForm must be non-null here.
            saveFileDialog1.FileName = this.ParentForm.Text.Replace("/", "_").Replace("\\", "_");
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            DialogResult dr = saveFileDialog1.ShowDialog();

            if (dr == DialogResult.OK && saveFileDialog1.FileName.Trim() != "")
            {
                // stop is cleared before the thread starts, so StartExport keeps waiting until
                // EndExport sets it.
                stop = false;
                thread = new Thread(new ThreadStart(StartExport));

                thread.Start();

                Cursor temp_cursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                // The export itself runs on the UI thread. EndExport is called on both the error
                // and success paths, so the worker thread ends and its form is disposed before
                // this method moves on.
                try
                {
                    switch (expTyp)
                    {
                        case ExportType.PDF:
                            pivotGridControl1.ExportToPdf(saveFileDialog1.FileName);
                            break;
                        case ExportType.XLSX:
                            pivotGridControl1.ExportToXlsx(saveFileDialog1.FileName);
                            break;
                        case ExportType.XLS:
                            pivotGridControl1.ExportToXls(saveFileDialog1.FileName);
                            break;
                        case ExportType.MHT:
                            pivotGridControl1.ExportToMht(saveFileDialog1.FileName);
                            break;
                        case ExportType.RTF:
                            pivotGridControl1.ExportToRtf(saveFileDialog1.FileName);
                            break;
                    }
                }
                catch (Exception _e)
                {
                    EndExport();
                    Cursor.Current = temp_cursor;
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error in Exporting data." + _e.Message);
                    return;
                }
                EndExport();
                Cursor.Current = temp_cursor;
            }
            else
                return;

            // Reached only after a successful export. Cancel and errors return earlier.
            if (MessageBox.Show("Do you want to open this file?", "BIS", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // Starting the saved file with the Open verb uses the shell's default
                    // application for its extension. Any failure shows a message instead.
                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.WindowStyle = ProcessWindowStyle.Normal;
                    psi.FileName = saveFileDialog1.FileName;
                    psi.Verb = "Open";
                    Process prc = new Process();
                    prc.StartInfo = psi;
                    prc.Start();
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "Cannot find an application on your system suitable for openning the file with exported data.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Waits 400 ms and shows the progress form only if the export is still running, so short
        /// exports show no form. It then pumps messages every 100 ms on this thread until stop
        /// becomes true, and disposes the form on the same thread that created it.
        /// </summary>
        private void StartExport()
        {
            Thread.Sleep(400);
            if (stop) return;
            ExportForm export_form = new ExportForm(ParentForm);
            export_form.Show();
            try
            {
                while (stop == false)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            catch { }
            export_form.Dispose();
        }

        /// <summary>
        /// Signals the worker and blocks until it exits, so the progress form is gone before the
        /// caller continues.
        /// </summary>
        private void EndExport()
        {
            stop = true;
            thread.Join();
        }

        public void PrintPreviewData() {
            pivotGridControl1.ShowPrintPreview();
        }

        #endregion

        private void pivotGridControl1_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {

        }

        /// <summary>
        /// Adds data fields from a caption-to-field-name map, each showing its value as a
        /// percentage of its column. A caption whose "col" name already exists is skipped, so
        /// repeating a call adds nothing new. Because DisplayData uses the same prefix, a caption
        /// equal to an existing column name also counts as existing.
        /// </summary>
        internal void AddVariationFields(Dictionary<string,string> fields)
        {
            foreach (string s in fields.Keys)
            {
                PivotGridField f = new PivotGridField(fields[s], PivotArea.DataArea);
                f.AllowedAreas = PivotGridAllowedAreas.DataArea;
                f.Caption = s;
                f.Name = "col" + s;
                f.SummaryDisplayType = PivotSummaryDisplayType.PercentOfColumn;
                
                bool f_exists = false;
                foreach (PivotGridField _fields in pivotGridControl1.Fields)
                {
                    if (_fields.Name == "col" + s)
                    {
                        f_exists = true;
                        break;
                    }
                }
                if (!f_exists) pivotGridControl1.Fields.Add(f);
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e) { }

        /// <summary>
        /// Field last targeted by a click or context menu. The summary, custom-total, format and
        /// style-condition actions all act on it.
        /// </summary>
        PivotGridField select_field = null;


        /// <summary>
        /// Records the field under a click on a field value. Clicks elsewhere leave select_field
        /// unchanged.
        /// </summary>
        private void pivotGridControl1_MouseClick(object sender, MouseEventArgs e)
        {
            PivotGridHitInfo hitInfo = pivotGridControl1.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.ValueInfo != null) select_field = hitInfo.ValueInfo.Field;
        }

        /// <summary>
        /// True for calculated (unbound) fields. A null field gives false.
        /// </summary>
        bool IsFieldUnboundExpression(PivotGridField field)
        {
            if (field != null && field.UnboundType != UnboundColumnType.Bound) return true;
            else return false;
        }

        /// <summary>
        /// True only for unbound fields placed in the data area.
        /// </summary>
        bool IsFieldSummaryExpression(PivotGridField field)
        {
            if (IsFieldUnboundExpression(field) && field.Area == PivotArea.DataArea) return true;
            else return false;
        }

        /// <summary>
        /// Extends the grid's context menu. A column-area value gets a Show CustomTotals toggle,
        /// every menu gets a Full Scrolling toggle, and a data-area value gets a summary-type
        /// submenu and a Format Column item. The check marks reflect the current state: None is
        /// checked when the field is in HideTotals, and a summary type is checked only while totals
        /// are not hidden.
        /// </summary>
        void pivotGridControl1_PopupMenuShowing(object sender, DevExpress.XtraPivotGrid.PopupMenuShowingEventArgs e)
        {
            DXMenuCheckItem createUnboundFieldItem;

            if (e.HitInfo.ValueInfo != null && e.HitInfo.ValueInfo.Field != null && e.HitInfo.ValueInfo.Field.Area == PivotArea.ColumnArea)
            {
                select_field = e.HitInfo.ValueInfo.Field;
                createUnboundFieldItem = new DXMenuCheckItem("Show CustomTotals", select_field.TotalsVisibility==PivotTotalsVisibility.CustomTotals, null, new EventHandler(Menu_Click));
                createUnboundFieldItem.BeginGroup = true;
                e.Menu.Items.Add(createUnboundFieldItem);
            }
            createUnboundFieldItem = new DXMenuCheckItem("Full Scrolling", pivotGridControl1.OptionsBehavior.HorizontalScrolling ==PivotGridScrolling.Control, null, new EventHandler(Menu_Click));
            createUnboundFieldItem.BeginGroup = true;
            e.Menu.Items.Add(createUnboundFieldItem);

            if (e.HitInfo.ValueInfo != null && e.HitInfo.ValueInfo.Field != null && e.HitInfo.ValueInfo.Field.Area == PivotArea.DataArea)
            {
                select_field = e.HitInfo.ValueInfo.Field;
                DXSubMenuItem subMenu = new DXSubMenuItem("Change Summary Type");
                subMenu.Items.Add(new DXMenuCheckItem("None", HideTotals.Contains(select_field.FieldName), null, new EventHandler(Change_Summary)));
                subMenu.Items.Add(new DXMenuCheckItem("Average", !HideTotals.Contains(select_field.FieldName) && select_field.SummaryType == PivotSummaryType.Average, null, new EventHandler(Change_Summary)));
                subMenu.Items.Add(new DXMenuCheckItem("Sum", !HideTotals.Contains(select_field.FieldName) && select_field.SummaryType == PivotSummaryType.Sum, null, new EventHandler(Change_Summary)));
                subMenu.Items.Add(new DXMenuCheckItem("Count", !HideTotals.Contains(select_field.FieldName) && select_field.SummaryType == PivotSummaryType.Count, null, new EventHandler(Change_Summary)));
                subMenu.Items.Add(new DXMenuCheckItem("StdDev", !HideTotals.Contains(select_field.FieldName) && select_field.SummaryType == PivotSummaryType.StdDev, null, new EventHandler(Change_Summary)));
                subMenu.Items.Add(new DXMenuCheckItem("StdDevp", !HideTotals.Contains(select_field.FieldName) && select_field.SummaryType == PivotSummaryType.StdDevp, null, new EventHandler(Change_Summary)));
                subMenu.Items.Add(new DXMenuCheckItem("Var", !HideTotals.Contains(select_field.FieldName) && select_field.SummaryType == PivotSummaryType.Var, null, new EventHandler(Change_Summary)));
                subMenu.BeginGroup = true;
                e.Menu.Items.Add(subMenu);
                
                DXSubMenuItem subMenu1 = new DXSubMenuItem("Format Column");
                subMenu1.BeginGroup = true;
                subMenu1.Click += new EventHandler(format_Click);

                e.Menu.Items.Add(subMenu1);
            }
           
        }

       /// <summary>
       /// Opens the format editor modally for the field chosen when the menu opened.
       /// </summary>
       private void format_Click(object sender, EventArgs e) {
           FormatEditors fe = new FormatEditors(select_field);
           fe.ShowDialog();
       }

        /// <summary>
        /// Maps the clicked caption to a summary type. The field leaves HideTotals first, so
        /// choosing any type shows its totals again. None re-adds the field and keeps its existing
        /// summary type. The grid's data is refreshed afterwards to apply the change.
        /// </summary>
        private void Change_Summary(object sender, EventArgs e)
        {
            string sumtype = (sender as DXMenuCheckItem).Caption;
            HideTotals.Remove(select_field.FieldName);
            if (sumtype == "Average")
            {
                select_field.SummaryType = PivotSummaryType.Average;
            }
            else if (sumtype == "Sum")
            {
                select_field.SummaryType = PivotSummaryType.Sum;
            }
            else if (sumtype == "Count")
            {
                select_field.SummaryType = PivotSummaryType.Count;
            }
            else if (sumtype == "StdDev")
            {
                select_field.SummaryType = PivotSummaryType.StdDev;
            }
            else if (sumtype == "StdDevp")
            {
                select_field.SummaryType = PivotSummaryType.StdDevp;
            }
            else if (sumtype == "Var")
            {
                select_field.SummaryType = PivotSummaryType.Var;
            }
            else if (sumtype == "None")
            {
                HideTotals.Add(select_field.FieldName);
            }
            pivotGridControl1.RefreshData();
        }

        /// <summary>
        /// Show CustomTotals switches between Average, Sum and Count custom totals and automatic
        /// totals, and does nothing if the field has left the column area. Full Scrolling swaps
        /// horizontal scrolling between the whole control and the cells area only.
        /// </summary>
        private void Menu_Click(object sender, EventArgs e)
        {
            string _menu = (sender as DXMenuCheckItem).Caption;

            if (_menu == "Show CustomTotals")
            {
                if (select_field.Area != PivotArea.ColumnArea) return;
                if (select_field.TotalsVisibility != PivotTotalsVisibility.CustomTotals)
                {
                    select_field.TotalsVisibility = PivotTotalsVisibility.CustomTotals;
                    select_field.CustomTotals.Add(PivotSummaryType.Average);
                    select_field.CustomTotals.Add(PivotSummaryType.Sum);
                    select_field.CustomTotals.Add(PivotSummaryType.Count);
                }
                else
                {
                    select_field.CustomTotals.Clear();
                    select_field.TotalsVisibility = PivotTotalsVisibility.AutomaticTotals;
                }
            }

            if (_menu == "Full Scrolling")
            {
                if (this.pivotGridControl1.OptionsBehavior.HorizontalScrolling == PivotGridScrolling.Control) pivotGridControl1.OptionsBehavior.HorizontalScrolling = PivotGridScrolling.CellsArea;
                else pivotGridControl1.OptionsBehavior.HorizontalScrolling = PivotGridScrolling.Control;
            }
        }

        private void RemoveField(object sender, EventArgs e)
        {
            if (removeField != null) pivotGridControl1.Fields.Remove(removeField);
           
        }

        PivotGridField removeField;

        private SaveFileDialog saveFileDialog1;

        /// <summary>
        /// Falls back to the first data-area field when no data-area field is selected, then opens
        /// the style-condition dialog at the given location.
        /// </summary>
        public void OpenFormatConditions(Point location)
        {
            if (select_field==null || select_field.Area!=PivotArea.DataArea){
                select_field = pivotGridControl1.GetFieldByArea(PivotArea.DataArea,0);
            }
            frmStyleCondition frm = new frmStyleCondition(location, select_field);
            frm.ShowDialog();
        }

        /// <summary>
        /// Keeps the interval combo 40 pixels to the left of the grid's right edge.
        /// </summary>
        private void UscMDXDataGridDevX_Resize(object sender, EventArgs e)
        {
            comboBoxDateInterval.Left = this.pivotGridControl1.Right - comboBoxDateInterval.Width-40;
        }

        /// <summary>
        /// Dimension field with running totals enabled. It decides which axis CustomCellDisplayText
        /// matches drill-down rows on.
        /// </summary>
        PivotGridField runningTotalOn = null;
        /// <summary>
        /// Captions of data fields whose display text is left as is. Null turns off the
        /// recalculation in CustomCellDisplayText.
        /// </summary>
        string[] _RunningTotalFields = null;

        /// <summary>
        /// Looks up a field by the given string and enables running totals on it only if it is
        /// outside the data area. The exempt field list is stored only in that case.
        /// </summary>
        public void SetRunningTotal(string fieldCaption, string[] RunningTotalFields) {
            runningTotalOn = this.pivotGridControl1.Fields[fieldCaption];
            if (runningTotalOn != null && runningTotalOn.Area != PivotArea.DataArea) {
                runningTotalOn.RunningTotal = true;
                _RunningTotalFields = RunningTotalFields;
            }
        }

        /// <summary>
        /// Replaces the text of data cells whose caption is not in _RunningTotalFields with a sum
        /// recomputed from the cell's drill-down rows. A row counts only when it matches the cell
        /// on every field of the axis opposite runningTotalOn: row fields when that field is in the
        /// column area, otherwise column fields. For example, matching rows holding 10 and DBNull
        /// give 10. The text changes only when the field has a format string, and the cell value is
        /// untouched.
        /// </summary>
        private void pivotGridControl1_CustomCellDisplayText(object sender, PivotCellDisplayTextEventArgs e)
        {
            if (_RunningTotalFields != null)
            {
                if (e.DataField.Area == PivotArea.DataArea && !_RunningTotalFields.Contains(e.DataField.Caption))
                {
                    PivotDrillDownDataSource dt = e.CreateDrillDownDataSource();
                    double _total = 0;
                    Dictionary<PivotGridField, object> myDictionary = new Dictionary<PivotGridField, object>();
                    PivotGridField[] flds = null;
                    if (runningTotalOn.Area == PivotArea.ColumnArea) flds = e.GetRowFields();
                    else flds = e.GetColumnFields();
                    foreach (PivotGridField f in flds)
                    {
                        myDictionary[f] = e.GetFieldValue(f);
                    }
                    for (int i = 0; i < dt.RowCount; i++)
                    {
                        bool isRemoveRow = false;
                        foreach (PivotGridField pivotGridField in flds)
                        {
                            // Object.Equals accepts null on either side. A mismatch on any field
                            // excludes the row.
                            if (!Object.Equals(dt[i][pivotGridField], myDictionary[pivotGridField]))
                            {
                                isRemoveRow = true;
                                break;
                            }
                        }
                        if (isRemoveRow) continue;
                        double d_value = (dt[i][e.DataField] is DBNull) ? 0d : Convert.ToDouble(dt[i][e.DataField]);
                        _total += d_value;
                    }
                    if (!string.IsNullOrEmpty(e.DataField.CellFormat.FormatString))
                        e.DisplayText = String.Format(e.DataField.CellFormat.FormatString, _total);
                }
            }
        }

        /// <summary>
        /// Turns empty, null or DBNull values into 0. It then blanks values of fields in HideTotals
        /// when the row is a total or grand total, or when the cell's row field is collapsed.
        /// </summary>
        private void pivotGridControl1_CustomCellValue(object sender, PivotCellValueEventArgs e)
        {
            if (e.Value == "" || e.Value == null || e.Value == DBNull.Value)
            {
                e.Value = 0d;
            }
            if (HideTotals.Count > 0)
            {
                if (HideTotals.Contains(e.DataField.FieldName) && e.RowValueType == PivotGridValueType.Total)
                {
                    e.Value = "";
                }
                else if (HideTotals.Contains(e.DataField.FieldName) && e.RowField != null && !e.IsFieldValueExpanded(e.RowField))
                {
                    e.Value = "";
                }
                else if (HideTotals.Contains(e.DataField.FieldName) && e.RowValueType == PivotGridValueType.GrandTotal) e.Value = "";
            }
        }

        #region Double Click Function/Event

        /// <summary>
        /// Shows the source rows behind the double-clicked cell in a modal DataGridView window,
        /// which is disposed once closed.
        /// </summary>
        void pivotGridControl1_CellDoubleClick(object sender, PivotCellEventArgs e)
        {
            Form frm = new Form();
            frm.Text = "Records";
            DataGridView dgv = new DataGridView();
            dgv.Parent = frm;
            dgv.Dock = DockStyle.Fill;
            dgv.DataSource = e.CreateDrillDownDataSource();

            frm.Bounds = new System.Drawing.Rectangle(100, 100, 500, 400);
            frm.ShowDialog();
            frm.Dispose();
        }

        #endregion

        /// <summary>
        /// Writes the full layout to temp_1.xml in the Internet cache folder and loads it as XML
        /// with no resolver, so external references are not fetched. The document is then passed to
        /// SaveLayoutTemplate under Client\\Report. The temporary file is deleted only when no
        /// error message comes back.
        /// </summary>
        internal void btnSaveLayout_Click(object sender, EventArgs e)
        {
            BISCoreFunc bc = new BISCoreFunc();
            string errmsg = "";
            pivotGridControl1.SaveLayoutToXml(System.Environment.GetFolderPath(System.Environment.SpecialFolder.InternetCache) + "\\temp_1.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            System.Xml.XmlDocument ldoc = new System.Xml.XmlDocument();
            ldoc.XmlResolver = null;
            ldoc.Load(System.Environment.GetFolderPath(System.Environment.SpecialFolder.InternetCache) + "\\temp_1.xml");

            bc.SaveLayoutTemplate(ldoc, "Client\\Report", _templatefile, ref errmsg);
            if (errmsg == "")
            {
                File.Delete(System.Environment.GetFolderPath(System.Environment.SpecialFolder.InternetCache) + "\\temp_1.xml");
                XtraMessageBox.Show("Layout has been saved Successfully.");
            }
            else XtraMessageBox.Show(errmsg);
        }

        /// <summary>
        /// Restores the client layout for _templatefile, repaints the grid and deletes the
        /// temporary file. An empty path shows the returned error instead.
        /// </summary>
        internal void btnLoadLayout_Click(object sender, EventArgs e)
        {
            BISCoreFunc bc = new BISCoreFunc();
            string errmsg = "";
            string path = bc.LoadLayoutTemplate("Client\\Report", _templatefile, ref errmsg);
            if (path != "")
            {
                pivotGridControl1.RestoreLayoutFromXml(path, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                pivotGridControl1.Refresh();
                File.Delete(path);
            }
            else XtraMessageBox.Show(errmsg);
        }

        /// <summary>
        /// Deletes the client layout, then restores the default layout if one exists. Both calls
        /// share errmsg, and it is never shown here.
        /// </summary>
        internal void btnDelLayout_Click(object sender, EventArgs e)
        {
             BISCoreFunc bc = new BISCoreFunc();
            string errmsg = "";
            bc.DeleteLayoutTemplate(_templatefile, ref errmsg);
            string path = bc.LoadLayoutTemplate("Default" + "\\Report", _templatefile, ref errmsg);
            if (path != "") {
                pivotGridControl1.RestoreLayoutFromXml(path, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                File.Delete(path);
                DevExpress.XtraEditors.XtraMessageBox.Show("Default Layout Restored Successfully.");
            }
        }

    }
}
