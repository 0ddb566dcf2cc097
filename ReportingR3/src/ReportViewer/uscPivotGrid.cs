/*
 * A pivot-grid user control that builds its fields from the first table of a DataSet, restores
 * saved XML layouts and exports the grid to files. FillDataPivotGrid is the usual entry point. On
 * the first load, or when isReportTypeChange is set, it goes through LoadGrid and DisplayData to
 * rebuild the fields and then applies running totals and variation fields; otherwise RefreshData
 * only rebinds the table. DisplayData records the DateTime field in DateField, which the date
 * interval combo regroups, and fills HideTotals, which CustomCellValue reads to blank totals.
 * Layout templates are exchanged with BISCoreFunc as temporary files that are restored into the
 * grid and then deleted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Threading;

using DevExpress.Data;
using DevExpress.Data.PivotGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraExport;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Export;
using DevExpress.XtraPivotGrid.Printing;
using System.Xml.Linq;

using Reporting.R3.ReportViewer.UserControls;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Wizard;
using Reporting.R3.MyControl;
using Reporting.R3.Component;
using System.Xml;
using Reckoner.References.Common;

namespace Reporting.R3.ReportViewer
{
    public partial class uscPivotGrid : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Semicolon-separated column names or 1-based column positions that DisplayData places in
        /// the column area. DisplayData wraps the list in semicolons so that each entry is matched
        /// as a whole token.
        /// </summary>
        private string _OnColumn = "";
        /// <summary>
        /// Same format as the column list, for columns placed in the filter area. A column named in
        /// both lists goes to the column area, because that test comes first.
        /// </summary>
        public string OnFilter = "";

        public string OnColumn
        {
            set { _OnColumn = value; }
        }

        /// <summary>
        /// When set to false, DisplayData turns off dragging for every non-decimal field, so those
        /// fields cannot be moved between areas.
        /// </summary>
        private bool _canPlay = true;
        public bool CanPlay
        {
            set { _canPlay = value; }
        }

        /// <summary>
        /// Field names whose subtotal, collapsed and grand total cells CustomCellValue blanks.
        /// DisplayData fills it from Totals, and the summary menu adds or removes entries.
        /// </summary>
        private List<string> HideTotals = new List<string>();

        /// <summary>
        /// Column names allowed to keep totals. When it is null or empty, DisplayData adds nothing
        /// to HideTotals; otherwise it adds every column not listed.
        /// </summary>
        public string[] Totals = null;
        /// <summary>
        /// The DateTime field last created by DisplayData, or null when the table has none.
        /// LoadGrid sets up the interval combo only when it is set, and the interval handler
        /// regroups it.
        /// </summary>
        public PivotGridField DateField = null;

        private ContextMenuStrip cntxtAction;

        private DataSet MainDs = null;
        private Font datafont;
        private Font datafontBold;
        private ReportData _InfoData = null;
        private Font f_normal;

        private PivotGridField field1;
        private bool isClientLayoutExists = false;
        /// <summary>
        /// Layout template name that DisplayData sets to "R2_Rep_Pivot_" plus the report Id plus
        /// ".xml". The style combo and the save, load and delete layout handlers all use it.
        /// </summary>
        public string _templatefile = "";
        /// <summary>
        /// When true, FillDataPivotGrid rebuilds every field even if the grid already has some,
        /// instead of only rebinding the data.
        /// </summary>
        public bool isReportTypeChange = false;

        /// <summary>
        /// Worker thread that shows the export progress form. Setting stop tells it to close, and
        /// EndExport sets stop and then waits for the thread to finish.
        /// </summary>
        private Thread thread = null;
        private bool stop = false;

        /// <summary>
        /// Field last picked by a click or the context menu. The format, summary, custom total and
        /// format condition handlers read it and expect it to be set.
        /// </summary>
        private PivotGridField select_field = null;

        private string _temp = "";

        /// <summary>
        /// Wires the grid events this control handles. The pivot fields themselves are built later,
        /// by LoadGrid or FillDataPivotGrid.
        /// </summary>
        public uscPivotGrid()
        {
            InitializeComponent();

            this.pivotGridControl1.MouseClick += new MouseEventHandler(pivotGridControl1_MouseClick);
            this.pivotGridControl1.ShowingCustomizationForm += new CustomizationFormShowingEventHandler(pivotGridControl1_ShowingCustomizationForm);
            this.pivotGridControl1.HideCustomizationForm += new EventHandler(pivotGridControl1_HideCustomizationForm);
            this.pivotGridControl1.CustomCellDisplayText +=new PivotCellDisplayTextEventHandler(pivotGridControl1_CustomCellDisplayText);
            this.pivotGridControl1.CustomCellValue +=new EventHandler<PivotCellValueEventArgs>(pivotGridControl1_CustomCellValue);
            pivotGridControl1.CellDoubleClick += pivotGridControl1_CellDoubleClick;

            cmbStyles.Visible = false;
        }

        /// <summary>
        /// Fills the style combo with a single Default entry whose value is the current template
        /// name, then selects it. The change handler is attached only after that selection, so on a
        /// first call choosing Default does not restore a layout.
        /// </summary>
        private void LoadStyles()
        {
            cmbStyles.Properties.Items.Clear();

            cmbStyles.Properties.Items.BeginUpdate();
            cmbStyles.Properties.Items.Add(new options("Default", _templatefile));

            BISCoreFunc _corFunc = new BISCoreFunc();
            string mesg = "";
            Dictionary<string, string> files = _corFunc.GetSubLayoutTemplate(@"Client\Report", _templatefile, ref mesg);

            cmbStyles.Properties.Items.EndUpdate();
            cmbStyles.SelectedIndex = 0;
            cmbStyles.SelectedIndexChanged += new EventHandler(cmbStyles_SelectedIndexChanged);
        }

        /// <summary>
        /// Restores the layout of the chosen style. The Client\Report copy is tried first, and the
        /// Default\Report copy only when the first call returns an empty path. Each returned path
        /// is a temporary file that is deleted once the grid has read it.
        /// </summary>
        private void cmbStyles_SelectedIndexChanged(object sender, EventArgs e)
        {
            BISCoreFunc _corFunc = new BISCoreFunc();
            string mesg = "";
            string fileandPath = _corFunc.LoadLayoutTemplate(@"Client\Report", ((options)cmbStyles.SelectedItem).Value, ref mesg);
            if (fileandPath != "")
            {
                pivotGridControl1.RestoreLayoutFromXml(fileandPath, OptionsLayoutBase.FullLayout);
                System.IO.File.Delete(fileandPath);
                return;
            }

            fileandPath = _corFunc.LoadLayoutTemplate(@"Default\Report", ((options)cmbStyles.SelectedItem).Value, ref mesg);
            if (fileandPath != "")
            {
                pivotGridControl1.RestoreLayoutFromXml(fileandPath, OptionsLayoutBase.FullLayout);
                System.IO.File.Delete(fileandPath);
            }
        }

        /// <summary>
        /// Stores the data set without displaying it. LoadGrid or FillDataPivotGrid still has to
        /// run before any field exists.
        /// </summary>
        public uscPivotGrid(DataSet _ds) : this()
        {
            MainDs = _ds;
        }
        private void pivotGridControl1_HideCustomizationForm(object sender, EventArgs e)
        {
            panelCustomization.Visible = false;
        }

        /// <summary>
        /// Hosts the customization form inside panelCustomization, docked to fill it, instead of as
        /// a separate window. The panel is shown here and hidden again by the hide handler above.
        /// </summary>
        private void pivotGridControl1_ShowingCustomizationForm(object sender, CustomizationFormShowingEventArgs e)
        {
            panelCustomization.Visible = true;
            e.ParentControl = panelCustomization;
            e.CustomizationForm.Dock = DockStyle.Fill;
        }

        private void UscMDXDataGridDevX_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Stores the report info and data, rebuilds the fields when data is given, and then sets
        /// up the date interval combo if DisplayData found a DateTime column.
        /// </summary>
        internal void LoadGrid(DataSet _ds, ReportData InfoData)
        {
            _InfoData = InfoData;
            MainDs = _ds;
            if (MainDs != null)
                DisplayData();

            if (DateField != null)
            {
                LoadDateIntervalCombo();
                // Selecting 0 first turns the next assignment into a real change, so the
                // regrouping handler runs even when the combo already showed curr_dateInterval.
                // With the default of 3, the grid ends up grouped Year-Monthly.
                comboBoxDateInterval.SelectedIndex = 0;
                comboBoxDateInterval.SelectedIndex = curr_dateInterval;
            }
            
        }

        /// <summary>
        /// Rebuilds a pivot field for each column of the first table, restores the saved layout if
        /// one exists, then applies number formats and reloads the style combo. _InfoData must be
        /// set, because its Id names the layout file and its column lists choose the formats.
        /// </summary>
        private void DisplayData()
        {
            pivotGridControl1.Fields.Clear();
            DateField = null;
            // The semicolons let entries match as whole tokens. An OnColumn of "2;Region" becomes
            // ";2;Region;", which matches the second column or a column named Region, but not a
            // column named "Reg".
            _OnColumn = ";" + _OnColumn + ";";
            OnFilter = ";" + OnFilter + ";";
            
            string NumberFormat = Reckoner.References.Current.GetNumberFormatforView(Current.Profile, true);
            Int32 i = 0;
            pivotGridControl1.DataSource = MainDs.Tables[0];
            foreach (System.Data.DataColumn _dc in MainDs.Tables[0].Columns)
            {
                // Decimal columns become data fields locked to the data area. Columns of every
                // other type become row, column or filter fields.
                if (_dc.DataType.FullName == "System.Decimal")
                {
                    field1 = new PivotGridField(_dc.ColumnName, PivotArea.DataArea);
                    field1.AllowedAreas = (DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea);
                    field1.Caption = _dc.ColumnName;
                    field1.Name = "col" + _dc.ColumnName;
                    pivotGridControl1.Fields.Add(field1);
                }
                else
                {
                    string value = _dc.ColumnName;

                    PivotGridField gridfield = null;

                    // i is the zero-based position among all columns, decimals included, so i + 1
                    // matches the 1-based positions in the lists.
                    if (_OnColumn.Contains(";" + (i + 1).ToString() + ";") || _OnColumn.Contains(";" + _dc.ColumnName + ";"))
                    {
                        gridfield = new PivotGridField(_dc.ColumnName, PivotArea.ColumnArea);
                    }
                    else if (OnFilter.Contains(";" + (i + 1).ToString() + ";") || OnFilter.Contains(";" + _dc.ColumnName + ";"))
                    {
                        gridfield = new PivotGridField(_dc.ColumnName, PivotArea.FilterArea);
                    }
                    else
                    {
                        gridfield = new PivotGridField(_dc.ColumnName, PivotArea.RowArea);
                    }

                    // A DateTime field starts grouped by month. When the table has several
                    // DateTime columns, DateField ends up as the last one.
                    if (_dc.DataType.FullName == "System.DateTime")
                    {
                        gridfield.GroupInterval = PivotGroupInterval.DateMonth;
                        DateField = gridfield;
                    }

                    gridfield.Name = "col" + _dc.ColumnName;
                    gridfield.Caption = value;

                    if (!_canPlay)
                        gridfield.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;

                    pivotGridControl1.Fields.Add(gridfield);
                }
                // A column of any type that is missing from a non-empty Totals list is marked for
                // blank totals. CustomCellValue, however, only checks data fields against that
                // list.
                if (Totals != null && Totals.Length > 0)
                    if (!Totals.Contains(_dc.ColumnName))
                        HideTotals.Add(_dc.ColumnName);

                i++;
            }

            // Collapsing and best fit happen before the layout restore, so a restored layout is
            // applied on top of them.
            pivotGridControl1.RefreshData();
            pivotGridControl1.CollapseAll();
            pivotGridControl1.BestFit();

            BISCoreFunc _corFunc = new BISCoreFunc();
            string mesg = "";
            _templatefile = "R2_Rep_Pivot_" + _InfoData.Id + ".xml";
            // An empty path means no saved layout exists, and the generated fields keep the areas
            // chosen above.
            string fileandPath = new BISCoreFunc().GetLayoutTemplate(_templatefile);
            if (fileandPath != "")
                pivotGridControl1.RestoreLayoutFromXml(fileandPath, OptionsLayoutBase.FullLayout);

            // Formats are applied after the layout restore, so they replace the cell formats the
            // layout brought, except in the case skipped below.
            foreach (PivotGridField f in pivotGridControl1.Fields)
            {
                if (f.DataType.FullName == "System.Decimal")
                {
                    f.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // Quantity fields get grouping and three decimals, so 1234.5 shows as
                    // "1,234.500".
                    if (f.FieldName.Contains("Qty") || f.FieldName.Contains("Quantity"))
                        f.CellFormat.FormatString = "{0:0,0.000}";
                    else
                    {
                        // A format starting with two spaces and a brace is kept as it is, and the
                        // profile format below is skipped for that field.
                        if (f.CellFormat.FormatString != "" && f.CellFormat.FormatString.StartsWith("  {"))
                            continue;

                        // P is NumberFormat stripped of "{0:" and "}". Cr/Dr columns get "{0:P
                        // Dr;P Cr}", where the second section applies to negatives and drops their
                        // sign: with P of "#,##0.00", 1500 shows "1,500.00 Dr" and -1500 shows
                        // "1,500.00 Cr". Absolute value columns get "{0:P;P}", so -1500 shows
                        // "1,500.00".
                        if ((";" + _InfoData.CrDrFormatingColumns + ";").Contains(";" + f.FieldName + ";"))
                            f.CellFormat.FormatString = "{0:" + NumberFormat.Replace("{0:", "").Replace("}", "") + " Dr;" + NumberFormat.Replace("{0:", "").Replace("}", "") + " Cr}";
                        else if ((";" + _InfoData.AbsolouteValueColumns + ";").Contains(";" + f.FieldName + ";"))
                            f.CellFormat.FormatString = "{0:" + NumberFormat.Replace("{0:", "").Replace("}", "") + ";" + NumberFormat.Replace("{0:", "").Replace("}", "") + "}";
                        else
                            f.CellFormat.FormatString = NumberFormat;
                            
                    }
                }
            }

            // LoadStyles needs _templatefile, which is only set a few lines above.
            LoadStyles();
        }
        /// <summary>
        /// Rebinds new data without rebuilding fields, so the layout, formats and HideTotals stay
        /// as they are. The index assignment triggers regrouping only when it differs from the
        /// current selection.
        /// </summary>
        public void RefreshData(DataSet _ds)
        {
            MainDs = _ds;
            pivotGridControl1.DataSource = MainDs.Tables[0];
            comboBoxDateInterval.SelectedIndex = curr_dateInterval;
        }
        /// <summary>
        /// Adds the six interval choices once. The early return stops the change handler from being
        /// attached again on later loads, and the order of the items matches the case numbers in
        /// the handler below.
        /// </summary>
        private void LoadDateIntervalCombo()
        {
            if (comboBoxDateInterval.Properties.Items.Count > 0)
                return;            
            
            comboBoxDateInterval.Properties.Items.BeginUpdate();
            comboBoxDateInterval.Properties.Items.Add("Monthly");
            comboBoxDateInterval.Properties.Items.Add("Quarterly");
            comboBoxDateInterval.Properties.Items.Add("Yearly");
            comboBoxDateInterval.Properties.Items.Add("Year-Monthly");
            comboBoxDateInterval.Properties.Items.Add("Quarterly-Monthly");
            comboBoxDateInterval.Properties.Items.Add("Monthly-Daily");
            comboBoxDateInterval.SelectedIndex = 0;
            comboBoxDateInterval.SelectedIndexChanged += new System.EventHandler(comboBoxDateInterval_SelectedIndexChanged);
        }

        /// <summary>
        /// Regroups the date column by the chosen interval. Choices 0 to 2 change only DateField's
        /// grouping. Choices 3 to 5 also add a second field on the same column, first in the column
        /// area, holding the coarser level; Year-Monthly, for example, gives a year field above
        /// DateField grouped by month.
        /// </summary>
        private void comboBoxDateInterval_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (DateField == null)
                return;

            PivotGridField MonthField = null;

            // This extra field is built on every call but added only for choices 3 to 5. Its
            // "date_col" name prefix is how the loop below finds and removes it on the next call.
            MonthField = new PivotGridField(DateField.FieldName, PivotArea.ColumnArea);
            MonthField.Name = "date_col" + DateField.FieldName;
            MonthField.Caption = DateField.FieldName;
            MonthField.AreaIndex = 0;

            //remove all date column from date group
            foreach (PivotGridField PFi in pivotGridControl1.Fields)
            {
                // At most one such field exists, because each call adds at most one after removing
                // the old one. The break also leaves the loop right after the collection changes.
                if (PFi.Name.StartsWith ("date_col"))
                {
                    pivotGridControl1.Fields.Remove(PFi);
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
                    MonthField.GroupInterval = PivotGroupInterval.DateYear;

                    pivotGridControl1.Fields.Add(MonthField);
                    DateField.GroupInterval = PivotGroupInterval.DateMonth;
                    break;

                case 4:
                    MonthField.GroupInterval = PivotGroupInterval.DateQuarter;

                    pivotGridControl1.Fields.Add(MonthField);
                    DateField.GroupInterval = PivotGroupInterval.DateMonth;
                    break;

                case 5:
                    MonthField.GroupInterval = PivotGroupInterval.DateMonth;

                    pivotGridControl1.Fields.Add(MonthField);
                    DateField.GroupInterval = PivotGroupInterval.DateDay;
                    break;
            }
        }

        /// <summary>
        /// Index of the interval that LoadGrid and RefreshData apply; 3 is Year-Monthly.
        /// </summary>
        private int curr_dateInterval = 3;
        /// <summary>
        /// Only a filterindex of 1 has any effect, and it sets Year-Monthly again; any other value
        /// leaves the interval as it is.
        /// </summary>
        public void ChangeDateInterval(int filterindex)
        {
            if (filterindex == 1)
            {
                curr_dateInterval = 3;
            }
        }

        /// <summary>
        /// Asks for a file name, exports the grid in the chosen format while a progress form runs
        /// on a worker thread, then offers to open the file. Any type outside the five handled ones
        /// shows a message and exports nothing.
        /// </summary>
        public void ExportDataTo(ExportType expTyp, string path)
        {
            switch (expTyp)
            {
                case ExportType.Pdf:
                    saveFileDialog1.Filter = "Pdf File|*.pdf";
                    saveFileDialog1.Title = "Save as Pdf";
                    break;

                case ExportType.Excel:
                    saveFileDialog1.Filter = "MS Excel 2007-10 File|*.xlsx";
                    saveFileDialog1.Title = "Save as Excel";
                    break;

                case ExportType.Excel2003:
                    saveFileDialog1.Filter = "MS Excel 2003 File|*.xls";
                    saveFileDialog1.Title = "Save as Excel";
                    break;

                case ExportType.MHT:
                    saveFileDialog1.Filter = "Web Archive File|*.mht";
                    saveFileDialog1.Title = "Save as Webpage(mht)";
                    break;

                case ExportType.RichEditControl:
                    saveFileDialog1.Filter = "RTF Document|*.rtf";
                    saveFileDialog1.Title = "Save as Rich Text Format(rtf)";
                    break;

                default:
                    MessageBox.Show("Not Available", "BIS");
                    return;
            }

            // The parent form's title becomes the suggested name, with slashes turned into
            // underscores so they are not read as folders. ParentForm must not be null here.
            saveFileDialog1.FileName = this.ParentForm.Text.Replace("/", "_").Replace("\\", "_");
            saveFileDialog1.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            DialogResult dialogResult = saveFileDialog1.ShowDialog();
            if (dialogResult == DialogResult.OK && saveFileDialog1.FileName.Trim() != "")
            {
                stop = false;

                // The export itself runs on this thread and blocks it, while the worker only shows
                // the progress form. Both the catch block and the normal path call EndExport after
                // Start, so the worker is always stopped and joined.
                thread = new Thread(StartExport);
                thread.Start();

                Cursor cur = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    switch (expTyp)
                    {
                        case ExportType.Pdf:
                            pivotGridControl1.ExportToPdf(saveFileDialog1.FileName);
                            break;

                        case ExportType.Excel:
                            pivotGridControl1.ExportToXlsx(saveFileDialog1.FileName);
                            break;

                        case ExportType.Excel2003:
                            pivotGridControl1.ExportToXls(saveFileDialog1.FileName);
                            break;

                        case ExportType.MHT:
                            pivotGridControl1.ExportToMht(saveFileDialog1.FileName);
                            break;

                        case ExportType.RichEditControl:
                            pivotGridControl1.ExportToRtf(saveFileDialog1.FileName);
                            break;
                    }
                }
                catch (System.Exception ex)
                {
                    // EndExport waits for the worker first, so the progress form is closed before
                    // the error message appears.
                    EndExport();
                    Cursor.Current = cur;
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error in Exporting data." + ex.Message);
                    return;
                }

                EndExport();
                Cursor.Current = cur;
            }
            else
                return;

            // Reached only after a successful export, because a cancelled dialog and a failed
            // export both return earlier.
            if (System.Windows.Forms.MessageBox.Show("Do you want to open this file?", "BIS", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    // Configure the process using the StartInfo properties.
                    process.StartInfo.FileName = saveFileDialog1.FileName;
                    // The Open verb asks the shell to open the file with the program registered
                    // for its extension. When Start throws, for example because no such program
                    // exists, the message below is shown.
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    process.Start();
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "Cannot find an application on your system suitable for openning the file with exported data.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. The 400 ms wait lets a short export finish and set stop
        /// before any form appears. Otherwise the form is shown and messages are pumped every 100
        /// ms until stop is set; exceptions in that loop are ignored, and the form is disposed in
        /// both cases.
        /// </summary>
        private void StartExport()
        {
            Thread.Sleep(400);

            if (stop == true)
                return;

            ExportForm frm = new ExportForm(this.ParentForm);
            frm.Show();
            try {
            while (!stop)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            }
            catch { }
            frm.Dispose();
        }

        /// <summary>
        /// Blocks the caller until StartExport has left its wait or its pump loop and disposed the
        /// form.
        /// </summary>
        private void EndExport()
        {
            stop = true;
            thread.Join();
        }

        public void PrintPreviewData()
        {
            pivotGridControl1.ShowPrintPreview();
        }

        private void pivotGridControl1_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
        }

        /// <summary>
        /// Adds one percent-of-column data field per entry. The key becomes the caption and the
        /// "col" name suffix, and the value is the column the field reads; {"Sales %": "Sales"}
        /// adds "colSales %" over Sales, showing each cell as a share of its column total. An entry
        /// is skipped when a field with that name already exists, including one DisplayData made
        /// for a column of the same name.
        /// </summary>
        internal void AddVariationFields(Dictionary<string, string> fields)
        {
            foreach (string frombase in fields.Keys)
            {
                    PivotGridField varField = new PivotGridField(fields[frombase], PivotArea.DataArea);
                    varField.AllowedAreas = (DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea);
                    varField.Caption = frombase;
                    varField.Name = "col" + frombase;
                    varField.SummaryDisplayType = PivotSummaryDisplayType.PercentOfColumn;

                    bool exists = false;
                    foreach (PivotGridField f in pivotGridControl1.Fields)
                    {
                        if (f.Name == "col" + frombase)
                        {
                            exists = true;
                            break;
                        }
                    }
                    if (!exists)
                        pivotGridControl1.Fields.Add(varField);
            }
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Records the field under a clicked header or field value. Clicks that hit no field value
        /// leave select_field as it was.
        /// </summary>
        private void pivotGridControl1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PivotGridHitInfo hitTest = pivotGridControl1.CalcHitInfo(new Point(e.X, e.Y));            
            if (hitTest.ValueInfo != null)
                select_field = hitTest.ValueInfo.Field;
        }
        /// <summary>
        /// A field counts as unbound when its UnboundType is anything other than Bound; a null
        /// field gives false.
        /// </summary>
        bool IsFieldUnboundExpression(PivotGridField field)
        {
            if (field != null && field.UnboundType != DevExpress.Data.UnboundColumnType.Bound)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Only unbound fields placed in the data area count as summary expressions.
        /// </summary>
        bool IsFieldSummaryExpression(PivotGridField field)
        {
            if (IsFieldUnboundExpression(field) && field.Area == PivotArea.DataArea)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Adds items to the menu passed in e. A row-area value gets a Show CustomTotals toggle,
        /// every menu gets Full Scrolling, and a data-area value gets a Change Summary Type submenu
        /// and Format Column. The handlers tell items apart by caption, so these captions must stay
        /// equal to the strings they compare against.
        /// </summary>
        private void pivotGridControl1_ShowMenu(object sender, PivotGridMenuEventArgs e)
        {
            if (e.HitInfo.ValueInfo != null && e.HitInfo.ValueInfo.Field != null && e.HitInfo.ValueInfo.Field.Area == PivotArea.RowArea )
            {
                select_field = e.HitInfo.ValueInfo.Field;
                DevExpress.Utils.Menu.DXMenuCheckItem TotalItem = new DevExpress.Utils.Menu.DXMenuCheckItem("Show CustomTotals", select_field.TotalsVisibility == PivotTotalsVisibility.CustomTotals, null, new EventHandler(Menu_Click));
                TotalItem.BeginGroup = true;
                e.Menu.Items.Add(TotalItem);
            }

            DevExpress.Utils.Menu.DXMenuCheckItem item = new DevExpress.Utils.Menu.DXMenuCheckItem("Full Scrolling", pivotGridControl1.OptionsBehavior.HorizontalScrolling == PivotGridScrolling.Control, null, new EventHandler(Menu_Click));
            item.BeginGroup = true;
            e.Menu.Items.Add(item);

            if (e.HitInfo.ValueInfo != null && e.HitInfo.ValueInfo.Field != null && e.HitInfo.ValueInfo.Field.Area == PivotArea.DataArea)
            {
                select_field = e.HitInfo.ValueInfo.Field;
                DevExpress.Utils.Menu.DXSubMenuItem subItem = new DevExpress.Utils.Menu.DXSubMenuItem("Change Summary Type");

                // None is checked when the field's totals are hidden. Each other choice is checked
                // only when totals are shown and the summary type matches.
                subItem.Items.Add(new DevExpress.Utils.Menu.DXMenuCheckItem("None", HideTotals.Contains(select_field.FieldName), null, new EventHandler(Change_Summary)));
                subItem.Items.Add(new DevExpress.Utils.Menu.DXMenuCheckItem("Average", HideTotals.Contains(select_field.FieldName) == false && select_field.SummaryType == PivotSummaryType.Average, null, new EventHandler(Change_Summary)));
                subItem.Items.Add(new DevExpress.Utils.Menu.DXMenuCheckItem("Sum", HideTotals.Contains(select_field.FieldName) == false && select_field.SummaryType == PivotSummaryType.Sum, null, new EventHandler(Change_Summary)));
                subItem.Items.Add(new DevExpress.Utils.Menu.DXMenuCheckItem("Count", HideTotals.Contains(select_field.FieldName) == false && select_field.SummaryType == PivotSummaryType.Count, null, new EventHandler(Change_Summary)));
                subItem.Items.Add(new DevExpress.Utils.Menu.DXMenuCheckItem("StdDev", HideTotals.Contains(select_field.FieldName) == false && select_field.SummaryType == PivotSummaryType.StdDev, null, new EventHandler(Change_Summary)));
                subItem.Items.Add(new DevExpress.Utils.Menu.DXMenuCheckItem("StdDevp", HideTotals.Contains(select_field.FieldName) == false && select_field.SummaryType == PivotSummaryType.StdDevp, null, new EventHandler(Change_Summary)));
                subItem.Items.Add(new DevExpress.Utils.Menu.DXMenuCheckItem("Var", HideTotals.Contains(select_field.FieldName) == false && select_field.SummaryType == PivotSummaryType.Var, null, new EventHandler(Change_Summary))); 

                subItem.BeginGroup = true;
                e.Menu.Items.Add(subItem);

                DevExpress.Utils.Menu.DXSubMenuItem formatItem = new DevExpress.Utils.Menu.DXSubMenuItem("Format Column");
                formatItem.BeginGroup = true;
                formatItem.Click += new EventHandler(format_Click);
                e.Menu.Items.Add(formatItem);
            }


            
        }
        /// <summary>
        /// Opens the format editor for the field last picked from the menu.
        /// </summary>
        private void format_Click(object sender, EventArgs e)
        {
            FormatEditors fed = new FormatEditors(select_field);
            fed.ShowDialog();
        }
        /// <summary>
        /// Applies the summary choice by its menu caption. The field is first taken out of
        /// HideTotals, so choosing a real summary shows its totals again, while None puts it back
        /// and leaves the summary type unchanged. RefreshData then makes the grid recompute its
        /// cells and call CustomCellValue again.
        /// </summary>
        private void Change_Summary(object sender, EventArgs e)
        {
            string AliasS = ((DXMenuItem)(DXMenuCheckItem)sender).Caption;
   
            HideTotals.Remove(select_field.FieldName);

            if (AliasS == "Average")
            {
                select_field.SummaryType = PivotSummaryType.Average;
            
            }
            else if (AliasS == "Sum")
            {
                select_field.SummaryType = PivotSummaryType.Sum;
            }
            else if (AliasS == "Count")
            {
                select_field.SummaryType = PivotSummaryType.Count;
            }
            else if (AliasS == "StdDev")
            {
                select_field.SummaryType = PivotSummaryType.StdDev;
            }
            else if (AliasS == "StdDevp")
            {
                select_field.SummaryType = PivotSummaryType.StdDevp;
            }
            else if (AliasS == "Var")
            {
                select_field.SummaryType = PivotSummaryType.Var;
            }
            else if (AliasS == "None")
            {
                HideTotals.Add(select_field.FieldName);
            }

            pivotGridControl1.RefreshData();

        }
        /// <summary>
        /// The custom totals toggle acts only on row fields. Turning it on adds Average, Sum and
        /// Count totals; turning it off clears them and returns to automatic totals. Full Scrolling
        /// switches horizontal scrolling between the whole control and the cells area.
        /// </summary>
        private void Menu_Click(object sender, EventArgs e)
        {
            string AliasS = ((DXMenuItem)(DXMenuCheckItem)sender).Caption;
            if (AliasS == "Show CustomTotals")
            {
                if (select_field.Area != PivotArea.RowArea)
                    return;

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
            else if (AliasS == "Full Scrolling")
            {
                if (pivotGridControl1.OptionsBehavior.HorizontalScrolling == PivotGridScrolling.Control)
                    pivotGridControl1.OptionsBehavior.HorizontalScrolling = PivotGridScrolling.CellsArea;
                else
                    pivotGridControl1.OptionsBehavior.HorizontalScrolling = PivotGridScrolling.Control;
            }

        }

        private void RemoveField(object sender, EventArgs e)
        {
            if (removeField != null)
                pivotGridControl1.Fields.Remove(removeField);
        }

        PivotGridField removeField = null;

        /// <summary>
        /// Opens the format condition dialog at the given point. When nothing or a non-data field
        /// is selected, it falls back to the first field in the data area.
        /// </summary>
        public void OpenFormatConditions(System.Drawing.Point location)
        {
            if (select_field == null || select_field.Area != PivotArea.DataArea)
            {
                select_field = pivotGridControl1.GetFieldByArea(PivotArea.DataArea, 0);
            }
            frmStyleCondition fsc = new frmStyleCondition(location, select_field);
            fsc.ShowDialog();
        }
        /// <summary>
        /// Keeps the interval combo 40 pixels left of the grid's right edge. With the designer
        /// sizes, 839 - 118 - 40 places it at 681.
        /// </summary>
        private void UscMDXDataGridDevX_Resize(object sender, EventArgs e)
        {
            comboBoxDateInterval.Left = pivotGridControl1.Right - comboBoxDateInterval.Width - 40;
        }

        string[] _RunningTotalFields = null;
        PivotGridField runningTotalOn = null;
        /// <summary>
        /// Turns on running totals for the row or column field found by the given name; data fields
        /// and names that match no field are ignored. Data fields whose captions are listed keep
        /// the running total display, and CustomCellDisplayText rewrites the text of every other
        /// data field.
        /// </summary>
        public void SetRunningTotal(string fieldCaption, string[] RunningTotalFields)
        {
            runningTotalOn = pivotGridControl1.Fields[fieldCaption];
            if (runningTotalOn != null && runningTotalOn.Area != PivotArea.DataArea)
            {
                runningTotalOn.RunningTotal = true;
                _RunningTotalFields = RunningTotalFields;
            }
        }

        /// <summary>
        /// For data fields outside _RunningTotalFields, replaces the shown text with a plain sum of
        /// the cell's own records. A drill-down row is kept only when its values equal the cell's
        /// values for every row field, or every column field when the running total is on a column
        /// field. The kept rows' values are added as doubles, with DBNull counting as 0.
        /// </summary>
        private void pivotGridControl1_CustomCellDisplayText(object sender,DevExpress.XtraPivotGrid.PivotCellDisplayTextEventArgs e)
        {
            if (_RunningTotalFields != null && e.DataField.Area == PivotArea.DataArea && !_RunningTotalFields.Contains(e.DataField.Caption))
            {
                PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();

                double val = 0;
                Dictionary<PivotGridField, object> master = new Dictionary<PivotGridField, object>();

                PivotGridField[] fi = null;
                if (runningTotalOn.Area == PivotArea.RowArea)
                    fi = e.GetRowFields();
                else
                    fi = e.GetColumnFields();

                foreach (PivotGridField f in fi)
                    master[f] = e.GetFieldValue(f);

                for (int row = 0; row < ds.RowCount; row++)
                {
                    bool not_visible = false;

                    foreach (PivotGridField f in fi)
                    {
                        if (!object.Equals(ds[row][f], master[f]))
                        {
                            not_visible = true;
                            break;
                        }
                    }

                    if (not_visible)
                        continue;

                    // For matching rows holding 10, DBNull and 5, val ends at 15.
                    Double currentValue = ds[row][e.DataField] is DBNull ? 0 : Convert.ToDouble(ds[row][e.DataField]);
                    val += currentValue;
                }
                // A format of "{0:#,##0.00}" would show "15.00". Without any format string, the
                // grid's own text is left unchanged.
                if (!string.IsNullOrEmpty(e.DataField.CellFormat.FormatString))
                    e.DisplayText = string.Format(e.DataField.CellFormat.FormatString, val);
            }
        }

        /// <summary>
        /// Blanks cells of data fields listed in HideTotals in three cases: subtotal rows, rows
        /// whose row field value is collapsed, and grand total rows. With "Rate" listed, for
        /// example, detail rows still show Rate while its subtotal and grand total cells are empty.
        /// </summary>
        private void pivotGridControl1_CustomCellValue(object sender, PivotCellValueEventArgs e)
        {
            if (HideTotals.Count > 0 && HideTotals.Contains(e.DataField.FieldName) && e.RowValueType == DevExpress.XtraPivotGrid.PivotGridValueType.Total)
            {
                e.Value = "";
                return;
            }
            else if (HideTotals.Count > 0 && HideTotals.Contains(e.DataField.FieldName) && e.RowField != null && !e.IsFieldValueExpanded(e.RowField))
            {
                e.Value = "";
                return;
            }
            else if (HideTotals.Count > 0 && HideTotals.Contains(e.DataField.FieldName) == true && e.RowValueType == DevExpress.XtraPivotGrid.PivotGridValueType.GrandTotal)
                e.Value = "";
        }
        /// <summary>
        /// Shows the records behind the double-clicked cell in a modal grid window, which is
        /// disposed once it closes.
        /// </summary>
        private void pivotGridControl1_CellDoubleClick(object sender, PivotCellEventArgs e)
        {
            Form f = new Form() { Text = "Records" };
            DataGridView gv = new DataGridView()
            {
                Parent = f,
                Dock = System.Windows.Forms.DockStyle.Fill,
                DataSource = e.CreateDrillDownDataSource(),
            };
            f.Bounds = new Rectangle(100, 100, 500, 400);
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Writes the full layout to temp_1.xml in the Internet cache folder, loads it with no XML
        /// resolver so no external references are fetched, and stores it as the client template. An
        /// empty message means success, and only then is the temporary file deleted.
        /// </summary>
        internal void btnSaveLayout_Click(object sender, EventArgs e)
        {
            BISCoreFunc _corFunc = new BISCoreFunc();
            string mesg = "";

            pivotGridControl1.SaveLayoutToXml(System.Environment.GetFolderPath(Environment.SpecialFolder.InternetCache) + "\\temp_1.xml", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            XmlDocument dc = new XmlDocument();
            dc.XmlResolver = null;
            dc.Load(System.Environment.GetFolderPath(Environment.SpecialFolder.InternetCache) + "\\temp_1.xml");
            _corFunc.SaveLayoutTemplate(dc, @"Client\Report", _templatefile, ref mesg);
           

            if (mesg == "")
            {
                System.IO.File.Delete(System.Environment.GetFolderPath(Environment.SpecialFolder.InternetCache) + "\\temp_1.xml");
                DevExpress.XtraEditors.XtraMessageBox.Show("Layout has been saved Successfully.");
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show(mesg);
        }

        /// <summary>
        /// Restores the client copy of this report's layout and deletes the temporary file
        /// afterwards. An empty path means none was found, and the message from BISCoreFunc is
        /// shown instead.
        /// </summary>
        internal void btnLoadLayout_Click(object sender, EventArgs e)
        {
            BISCoreFunc _corFunc = new BISCoreFunc();
            string mesg = "";
            string fileandPath = _corFunc.LoadLayoutTemplate(@"Client\Report", _templatefile, ref mesg);
            if (fileandPath != "")
            {
                pivotGridControl1.RestoreLayoutFromXml(fileandPath, OptionsLayoutBase.FullLayout);
                pivotGridControl1.Refresh();
                System.IO.File.Delete(fileandPath);                
            }
            else
            { 
                DevExpress.XtraEditors.XtraMessageBox.Show(mesg);
                return;
            }
        }
        /// <summary>
        /// Deletes the client layout, then restores the one under Default\Report. When no default
        /// is found, the grid keeps its current layout and no message is shown.
        /// </summary>
        internal void btnDelLayout_Click(object sender, EventArgs e)
        {
            BISCoreFunc _corFunc = new BISCoreFunc();
            string mesg = "";
            _corFunc.DeleteLayoutTemplate(_templatefile, ref mesg);
            string fileandPath = _corFunc.LoadLayoutTemplate(@"Default\Report", _templatefile, ref mesg);
            if (fileandPath != "")
            {
                pivotGridControl1.RestoreLayoutFromXml(fileandPath, OptionsLayoutBase.FullLayout);
                System.IO.File.Delete(fileandPath);
                DevExpress.XtraEditors.XtraMessageBox.Show("Default Layout Restored Successfully.");
            }

        }

        /// <summary>
        /// Entry point for new query results. A null table is ignored, and a one-row table whose
        /// only column is named ERROR, in any letter case, is shown as a message instead of data.
        /// </summary>
        internal void FillDataPivotGrid(DataTable _dt)
        {
            DataSet _ds = new DataSet();

            if (_dt == null)
                return;

            else if (_dt.Columns.Count == 1 && _dt.Rows.Count == 1 && _dt.Columns[0].ColumnName.ToUpper() == "ERROR")
            {
                MessageBox.Show(_dt.Rows[0][0].ToString(), "Reckoner");
                return;
            }

            // A copy is added because a DataTable can belong to only one DataSet, and adding one
            // that already belongs to a set throws.
            _ds.Tables.Add(_dt.Copy());

            // Fields are rebuilt on the first load or after a report type change. Running totals
            // and variation fields are applied after LoadGrid, because DisplayData clears all
            // fields. Otherwise only the data is rebound, and the current layout stays.
            if (isReportTypeChange || pivotGridControl1.Fields.Count == 0)
            {
                LoadGrid(_ds, _InfoData);
                if (_InfoData != null && _InfoData.RunningTotalfields != null && _InfoData.RunningTotalfields.Length > 0)
                {
                    SetRunningTotal(_InfoData.RunningTotalOn, _InfoData.RunningTotalfields);
                }
                // VariationFields is read without a null check, so it must exist whenever
                // _InfoData does.
                if (_InfoData != null && _InfoData.VariationFields.Count > 0)
                {
                    AddVariationFields(_InfoData.VariationFields);
                }
            }
            else
            {
                RefreshData(_ds);
            }

        }
    }
}
