/*
 * Shows the first table of a DataSet in a DevExpress pivot grid, with layouts, date grouping,
 * export and running totals. DisplayData builds the fields: decimal columns become data fields,
 * and other columns go to the row or column area, with the last DateTime column kept as DateField.
 * It then restores a saved layout from the client folder, or the default folder if that fails, and
 * fills the styles combo. The date-interval combo regroups DateField, sometimes adding a second
 * date field. Export runs on the UI thread while a background thread shows a progress form until
 * EndExport signals it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using System.IO;
using System.Diagnostics;
using DevExpress.XtraCharts;
using Reckoner.Common;
using Reporting.ReportViewer;
using Reporting.Component;
using System.Data.OleDb;
using System.Xml;
using System.Threading;
using System.Linq;

namespace Reporting.ReportViewer
{
    public partial class UscMDXDataGridDevX : UserControl
    {
        /// <summary>
        /// Never assigned in the code shown here.
        /// </summary>
        private ContextMenuStrip cntxtAction;
        /// <summary>
        /// Data behind the grid; only Tables[0] is ever bound or read.
        /// </summary>
        private System.Data.DataSet MainDs;
        private Font datafont;
        private Font datafontBold;
        private Font f_normal;
        private PivotGridField field1;
        Thread thread;
        bool stop;
        private PivotGridField removeField;
        /// <summary>
        /// Semicolon-separated 1-based column positions that DisplayData puts in the column area
        /// instead of the row area, for example "2;3".
        /// </summary>
        public string OnColumn { set { _OnColumn = value; } }
        /// <summary>
        /// When false, DisplayData stops the user from dragging the row and column fields it
        /// creates.
        /// </summary>
        public bool CanPlay { set { _canPlay = value; } }
        string _OnColumn = "";
        bool _canPlay = true;
        /// <summary>
        /// The field for the last DateTime column DisplayData met, or null if there is none; the
        /// date-interval combo changes its grouping.
        /// </summary>
        public PivotGridField DateField = null;
        /// <summary>
        /// Set only when DisplayData restores a layout from the client folder.
        /// </summary>
        private bool isClientLayoutExists = false;
        /// <summary>
        /// Template name used for all layout loads, saves and deletes in the Client\Report and
        /// Default\Report folders.
        /// </summary>
        public string _templatefile = "";
        /// <summary>
        /// Field last picked by a click on a value header or by the context menu; Menu_Click and
        /// OpenFormatConditions act on it.
        /// </summary>
        private PivotGridField select_field = null;
        /// <summary>
        /// Index into the date-interval combo (0 to 4), applied each time data is loaded or
        /// refreshed.
        /// </summary>
        private int curr_dateInterval = 0;
        private string _temp = "";

        

        /// <summary>
        /// Captions of data fields that keep the grid's running total; every other data field gets
        /// a plain sum in CustomCellDisplayText.
        /// </summary>
        string[] _RunningTotalFields = null;
        /// <summary>
        /// Non-data field marked for running totals; its area decides whether row or column values
        /// are matched.
        /// </summary>
        PivotGridField  runningTotalOn = null;

        #region [..Methods ..]
        /// <summary>
        /// Builds the designer controls, then hooks the grid's click, menu, customization and
        /// cell-text events in code.
        /// </summary>
        public UscMDXDataGridDevX()
        {
            InitializeComponent();

            pivotGridControl1.MouseClick += new MouseEventHandler(pivotGridControl1_MouseClick);
            pivotGridControl1.ShowMenu += new PivotGridMenuEventHandler(pivotGridControl1_ShowMenu);
            pivotGridControl1.ShowingCustomizationForm += new CustomizationFormShowingEventHandler(pivotGridControl1_ShowingCustomizationForm);
            pivotGridControl1.HideCustomizationForm += new EventHandler(pivotGridControl1_HideCustomizationForm);
            pivotGridControl1.CustomCellDisplayText += new PivotCellDisplayTextEventHandler(pivotGridControl1_CustomCellDisplayText);
        }
        /// <summary>
        /// Fills the styles combo with a "Default" entry holding _templatefile and fetches the
        /// sub-layout list for that template.
        /// </summary>
        void LoadStyles()
        {
            cmbStyles.Properties.Items.Clear();
            cmbStyles.Properties.Items.BeginUpdate();
            cmbStyles.Properties.Items.Add(new options("Default", _templatefile));

            string Errmsg = "";
            BISCoreFunc CoreObj = new BISCoreFunc();
            Dictionary<string, string> style = CoreObj.GetSubLayoutTemplate(@"Client\Report", _templatefile, ref Errmsg);
            foreach (string key in style.Keys)
            {
            }

            cmbStyles.Properties.Items.EndUpdate();
            // The handler is attached only after index 0 is selected, so the first selection does
            // not reload a layout.
            cmbStyles.SelectedIndex = 0;

            this.cmbStyles.SelectedIndexChanged += new System.EventHandler(this.cmbStyles_SelectedIndexChanged);
             
             
        }

        /// <summary>
        /// Loads the layout named by the selected item's Value, trying the client folder first and
        /// the default folder next. An empty Errmsg means the load worked and _FileName is a
        /// temporary file, deleted once the layout is restored.
        /// </summary>
        private void cmbStyles_SelectedIndexChanged(object sender, EventArgs e)
        {
            BISCoreFunc CoreObj = new BISCoreFunc();
            string Errmsg = "";
            string _FileName = CoreObj.LoadLayoutTemplate(@"Client\Report",((options)cmbStyles.SelectedItem).Value , ref Errmsg);



            if (Errmsg == "")
            {
                pivotGridControl1.RestoreLayoutFromXml(_FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                System.IO.File.Delete(_FileName);
            }
            else
            {

                _FileName = CoreObj.LoadLayoutTemplate(@"Default\Report", ((options)cmbStyles.SelectedItem).Value, ref Errmsg);

                if (Errmsg == "")
                {
                    pivotGridControl1.RestoreLayoutFromXml(_FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                    System.IO.File.Delete(_FileName);
                }
            }
        }


        /// <summary>
        /// Only stores the DataSet; LoadGrid must still be called to build the fields.
        /// </summary>
        public UscMDXDataGridDevX(DataSet _ds) : this()
        {
            MainDs = _ds;

        }
        void pivotGridControl1_HideCustomizationForm(object sender, EventArgs e)
        {
            this.panelCustomization.Visible = false;
        }
        /// <summary>
        /// Places the customization form inside the left panel and fills it, instead of letting it
        /// float; the hide handler collapses the panel again.
        /// </summary>
        void pivotGridControl1_ShowingCustomizationForm(object sender, CustomizationFormShowingEventArgs e)
        {
            this.panelCustomization.Visible = true;
            e.ParentControl = panelCustomization;
            e.CustomizationForm.Dock = DockStyle.Fill;
        }

        

        private void UscMDXDataGridDevX_Load(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Entry point for showing data. With a null DataSet nothing is rebuilt, but DateField left
        /// from an earlier load still drives the date step.
        /// </summary>
        internal void LoadGrid(DataSet _ds)
        {
            MainDs = _ds;
            if (MainDs != null) DisplayData();
            if (DateField != null)
            {
                
                LoadDateIntervalCombo();
                comboBoxDateInterval.SelectedIndex = curr_dateInterval;
                // Calling the handler directly applies the grouping even when setting the same
                // index raises no change event.
                comboBoxDateInterval_SelectedIndexChanged(comboBoxDateInterval, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Rebuilds every pivot field from the columns of Tables[0], then lays them out from a
        /// saved template. The method assumes MainDs has at least one table.
        /// </summary>
        void DisplayData()
        {
            
            pivotGridControl1.Fields.Clear();
            DateField = null;
            // Wrapping in semicolons lets a whole position be matched: "2;3" becomes ";2;3;", so
            // column i=1 matches ";2;" but column 12 cannot match ";2;".
            _OnColumn = ";" + _OnColumn + ";";
            int i = 0;

            pivotGridControl1.DataSource = MainDs.Tables[0];
            
            foreach (System.Data.DataColumn dc in MainDs.Tables[0].Columns)
            {

                // Decimal columns are the measures: they may sit only in the data area and use the
                // app's numeric format with Current.Curr_frac decimals.
                if (dc.DataType.FullName == "System.Decimal")
                {
                    field1 = new PivotGridField(dc.ColumnName, PivotArea.DataArea);
                    field1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
                    field1.Caption = dc.ColumnName;
                    field1.Name = "col" + dc.ColumnName;
                    field1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    field1.CellFormat.FormatString = BISCoreFunc.GetNumberFormat(Current.Curr_frac, true  ,"");
                    pivotGridControl1.Fields.Add(field1);
                }
                else
                {
                    string caption = dc.ColumnName;
                    PivotGridField field2 = null;
                    // The check uses i + 1 because _OnColumn holds 1-based positions, while i
                    // counts every column, measures included.
                    if (_OnColumn.Contains(";" + (i + 1).ToString() + ";"))
                    {
                        field2 = new PivotGridField(dc.ColumnName,
                            DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
                    }
                    else
                    {
                        field2 = new PivotGridField(dc.ColumnName,
                            DevExpress.XtraPivotGrid.PivotArea.RowArea);
                    }

                    // DateTime columns start grouped by month; if several exist, DateField ends up
                    // as the last one.
                    if (dc.DataType.FullName == "System.DateTime")
                    {
                        field2.GroupInterval = PivotGroupInterval.DateMonth;
                        
                        DateField = field2;
                        
                    }
                    field2.Name = "col" + dc.ColumnName;

                    field2.Caption = caption;
                    if (!_canPlay) field2.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
                    pivotGridControl1.Fields.Add(field2);

                    
                }
                i++;
            }
            // The client layout goes first; if LoadLayoutTemplate reports an error, the
            // Default\Report template is tried, and if both fail the field placement above stays.
            pivotGridControl1.RefreshData();

            BISCoreFunc CoreObj = new BISCoreFunc();
            string Errmsg = "";
            string _FileName = CoreObj.LoadLayoutTemplate(@"Client\Report",_templatefile , ref Errmsg);

            

            if (Errmsg == "")
            {
                pivotGridControl1.RestoreLayoutFromXml(_FileName,DevExpress.Utils.OptionsLayoutBase.FullLayout);
                System.IO.File.Delete(_FileName);

                isClientLayoutExists = true;
            }
            else {

                _FileName = CoreObj.LoadLayoutTemplate(@"Default\Report", _templatefile, ref Errmsg);

                if (Errmsg == "")
                {
                    pivotGridControl1.RestoreLayoutFromXml(_FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                    System.IO.File.Delete(_FileName);
                }
            }

            LoadStyles();
        }
        /// <summary>
        /// Swaps in new data but keeps the current fields, so the new table must have the same
        /// column names. Re-selecting the stored interval keeps the date grouping in step.
        /// </summary>
        public void RefreshData(DataSet _ds)
        {
            MainDs = _ds;
            pivotGridControl1.DataSource = MainDs.Tables[0];
            comboBoxDateInterval.SelectedIndex = curr_dateInterval; 
        }
        /// <summary>
        /// Adds the five groupings in the order the handler's switch expects, for example index 3
        /// is Year-Monthly.
        /// </summary>
        private void LoadDateIntervalCombo()
        {
            var cmbitem = comboBoxDateInterval.Properties.Items;
            cmbitem.BeginUpdate();
            cmbitem.Add("Monthly");
            cmbitem.Add("Quarterly");
            cmbitem.Add("Yearly");
            cmbitem.Add("Year-Monthly");
            cmbitem.Add("Quarterly-Monthly");
            comboBoxDateInterval.SelectedIndex = curr_dateInterval;
            comboBoxDateInterval.SelectedIndexChanged += new System.EventHandler(comboBoxDateInterval_SelectedIndexChanged);
        }

        /// <summary>
        /// Applies the combo's grouping to DateField. Index 0 to 2 regroup DateField by month,
        /// quarter or year. Index 3 and 4 also add a helper field on the same column, grouped by
        /// year or quarter, at the front of the column area, so months show under each year or
        /// quarter. Any earlier helper, named with the "date_col" prefix, is removed first so only
        /// one is ever present.
        /// </summary>
        private void comboBoxDateInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
           
                if (DateField == null) return;
                PivotGridField field2 = null;
                field2 = new PivotGridField(DateField.FieldName,
                    DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
                field2.Name = "date_col" + DateField.FieldName;
                field2.Caption = DateField.FieldName;
                field2.AreaIndex = 0;
                foreach (PivotGridField pgrid in pivotGridControl1.Fields)
                {
                    if (pgrid.Name.StartsWith("date_col"))
                    {
                        
                        pivotGridControl1.Fields.Remove(pgrid);
                        // The loop stops at the first match because the collection has just been
                        // changed while being enumerated.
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
                        
                        field2.GroupInterval = PivotGroupInterval.DateYear;
                        pivotGridControl1.Fields.Add(field2);
                        DateField.GroupInterval = PivotGroupInterval.DateMonth;
                      
                        break;
                    case 4:

                        field2.GroupInterval = PivotGroupInterval.DateQuarter;
                        pivotGridControl1.Fields.Add(field2);
                        DateField.GroupInterval = PivotGroupInterval.DateMonth;

                        break;
                }
        }
        /// <summary>
        /// Only filter index 1 changes the stored interval, to 3 (Year-Monthly); any other value
        /// keeps it. The change takes effect on the next LoadGrid or RefreshData.
        /// </summary>
        public void ChangeDateInterval(int filterindex)
        {
            if (filterindex == 1)
            {
                curr_dateInterval = 3;
            }
        }


        /// <summary>
        /// Asks for a target file, exports the grid in the chosen format, then offers to open the
        /// result. Types other than the five listed show a message and return. A cancelled dialog
        /// or blank name returns with nothing written.
        /// </summary>
        public  void ExportDataTo(Reckoner.Common.ExportType expTyp,string path)
        {
            #region Providing Save File Option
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


            // The default name is the parent form's caption with slashes changed to underscores,
            // for example "Sales/Region" becomes "Sales_Region"; this needs the control to be on a
            // form.
            saveFileDialog1.FileName =this.ParentForm.Text.Replace("/","_").Replace("\\","_");
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK && saveFileDialog1.FileName.Trim() != "")
            {
                #region Export To File
                // stop must be reset before the thread starts, or StartExport would return at once
                // without showing progress.
                stop = false;
                thread = new Thread(new ThreadStart(this.StartExport));
                thread.Start();
                Cursor cr = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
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
                catch (Exception ex)
                {
                    // The progress thread is ended before the error box so the progress form
                    // closes first; every path that started the thread ends it through EndExport.
                    EndExport();
                    Cursor.Current = cr;
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error in Exporting data."+ex.Message);
                    return;
                }
                EndExport();
                Cursor.Current = cr;

                #endregion
            }
            else return;

            if (MessageBox.Show("Do you want to open this file?", "BIS",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)

            {
                #region
                try
                 {
                     // The "Open" verb asks the shell to open the file with the program registered
                     // for its extension.
                     System.Diagnostics.Process proc = new System.Diagnostics.Process();
                     proc.StartInfo.FileName = saveFileDialog1.FileName;
                     proc.StartInfo.Verb = "Open";
                     proc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                     proc.Start();
                 }
                 catch
                 {
                     DevExpress.XtraEditors.XtraMessageBox.Show(this,( "Cannot find an application on your system suitable for openning the file with exported data."), Application.ProductName,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                 }
                 
                    #endregion
            }  
            #endregion
        }
        /// <summary>
        /// Runs on the background thread. It waits 400 ms and gives up if the export has already
        /// finished, so short exports show no progress form. Otherwise it shows the form and pumps
        /// messages every 100 ms until stop is set, then disposes the form.
        /// </summary>
        void StartExport()
        {
            System.Threading.Thread.Sleep(400);
            if (this.stop) return;
            Reporting.MyControl.ExportForm f = new Reporting.MyControl.ExportForm(this.ParentForm);
            f.Show();
            try
            {
                while (!this.stop)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
            }
            catch
            {
            }
            f.Dispose();
        }
        /// <summary>
        /// Sets the flag StartExport polls, then blocks until that thread returns, so its form is
        /// gone before the caller continues. It needs a started thread.
        /// </summary>
        void EndExport()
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

     
      
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Records the field only when a value header is hit; clicks elsewhere keep the earlier
        /// selection.
        /// </summary>
        private void pivotGridControl1_MouseClick(object sender, MouseEventArgs e)
        {
            PivotGridHitInfo hitInfo = pivotGridControl1.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.ValueInfo != null) select_field = hitInfo.ValueInfo.Field;
        }
        /// <summary>
        /// True for any non-null field whose values are not bound to a data column.
        /// </summary>
        bool IsFieldUnboundExpression(PivotGridField field)
        {
            if (field != null && field.UnboundType != DevExpress.Data.UnboundColumnType.Bound)
                return true;
            else
                return false;
        }
        /// <summary>
        /// An unbound field counts as a summary expression only while it sits in the data area.
        /// </summary>
        bool IsFieldSummaryExpression(PivotGridField field)
        {
            if (IsFieldUnboundExpression(field) && field.Area == PivotArea.DataArea)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Adds a "Show CustomTotals" check item for row-area value headers, checked when custom
        /// totals are on, and always adds a "Full Scrolling" item. Both items share Menu_Click,
        /// which tells them apart by caption, so the strings must match exactly.
        /// </summary>
        void pivotGridControl1_ShowMenu(object sender, PivotGridMenuEventArgs e)
        {
            if (e.HitInfo.ValueInfo != null && e.HitInfo.ValueInfo.Field.Area == PivotArea.RowArea)
            {
                
                select_field = e.HitInfo.ValueInfo.Field;
                DevExpress.Utils.Menu.DXMenuCheckItem menuTotal = new DevExpress.Utils.Menu.DXMenuCheckItem("Show CustomTotals", select_field.TotalsVisibility == PivotTotalsVisibility.CustomTotals,
                    null, new EventHandler(Menu_Click));
                menuTotal.BeginGroup = true;
                e.Menu.Items.Add(menuTotal);
                
            }


            DevExpress.Utils.Menu.DXMenuCheckItem menuFullScrolling = new DevExpress.Utils.Menu.DXMenuCheckItem("Full Scrolling", 
                pivotGridControl1.OptionsBehavior.HorizontalScrolling == DevExpress.XtraPivotGrid.PivotGridScrolling.Control,
                null, new EventHandler(Menu_Click));
            menuFullScrolling.BeginGroup = true;
            e.Menu.Items.Add(menuFullScrolling);
        }

        /// <summary>
        /// "Show CustomTotals" toggles the selected row field between automatic totals and three
        /// custom totals (average, sum, count). "Full Scrolling" switches horizontal scrolling
        /// between the whole control and the cells area only.
        /// </summary>
        void Menu_Click(object sender, EventArgs e)
        {
            string s = ((sender as DevExpress.Utils.Menu.DXMenuCheckItem).Caption);
            if (s == "Show CustomTotals")
                
                
            {
                if (select_field.Area != PivotArea.RowArea) return;
                if (select_field.TotalsVisibility != PivotTotalsVisibility.CustomTotals)
                {
                    select_field.TotalsVisibility = PivotTotalsVisibility.CustomTotals;
                    select_field.CustomTotals.Add(DevExpress.Data.PivotGrid.PivotSummaryType.Average);
                    select_field.CustomTotals.Add(DevExpress.Data.PivotGrid.PivotSummaryType.Sum);
                    select_field.CustomTotals.Add(DevExpress.Data.PivotGrid.PivotSummaryType.Count);
                }
                else
                {
                    select_field.CustomTotals.Clear();
                    select_field.TotalsVisibility = PivotTotalsVisibility.AutomaticTotals;
                }
                
            }
            else if (s == "Full Scrolling")
            {
                if (pivotGridControl1.OptionsBehavior.HorizontalScrolling == PivotGridScrolling.Control)
                    pivotGridControl1.OptionsBehavior.HorizontalScrolling = PivotGridScrolling.CellsArea;
                else
                    pivotGridControl1.OptionsBehavior.HorizontalScrolling = PivotGridScrolling.Control;
            }
          
        }
        
     
        private void RemoveField(object sender, EventArgs e)
        {
            if (removeField != null) pivotGridControl1.Fields.Remove(removeField);
        }
        /// <summary>
        /// Uses the selected field if it is in the data area, otherwise the first data-area field,
        /// and opens the conditional-format dialog modally for it.
        /// </summary>
        public void OpenFormatConditions(Point location)
        {
            if (select_field == null || select_field.Area != PivotArea.DataArea)
            {
                select_field=pivotGridControl1.GetFieldByArea(PivotArea.DataArea,0);
            }

            frmStyleCondition frm = new frmStyleCondition(location, select_field);
            frm.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Keeps the date combo 40 px in from the grid's right edge, for example 839 - 118 - 40 =
        /// 681.
        /// </summary>
        private void UscMDXDataGridDevX_Resize(object sender, EventArgs e)
        {
            comboBoxDateInterval.Left = pivotGridControl1.Right - comboBoxDateInterval.Width - 40;
        }
        /// <summary>
        /// Looks up the field through the collection's string indexer and turns on running totals
        /// only for a field outside the data area. Unmatched names and data fields leave the
        /// settings as they were.
        /// </summary>
        public void SetRunningTotal(string fieldCaption, string[] RunningTotalFields)
        {
            PivotGridField matchedField = pivotGridControl1.Fields[fieldCaption];
            if (matchedField != null && matchedField.Area != PivotArea.DataArea)
            {
               
                runningTotalOn = matchedField;
                runningTotalOn.RunningTotal = true;
                _RunningTotalFields = RunningTotalFields;
            }
        }
        /// <summary>
        /// When running totals are set, replaces each cell's text for data fields not in
        /// _RunningTotalFields with a sum of just that cell's records. Drill-down records are kept
        /// only if their values in every row field (or column field, by runningTotalOn's area)
        /// equal the cell's. For example, a cell for East and March sums only rows whose fields
        /// hold East and March. DBNull counts as 0.
        /// </summary>
        private void pivotGridControl1_CustomCellDisplayText(object sender, PivotCellDisplayTextEventArgs e)
        {
            if (_RunningTotalFields != null && e.DataField.Area == PivotArea.DataArea && !_RunningTotalFields.Contains(e.DataField.Caption))
            {
                PivotDrillDownDataSource drillDown = e.CreateDrillDownDataSource();
                double sum = 0;
                // Create a dictionary with required row and column field values.
                Dictionary<PivotGridField, object> values = new Dictionary<PivotGridField, object>();
                PivotGridField[] fields;
                if (runningTotalOn.Area == PivotArea.RowArea)
                    fields = e.GetRowFields();
                else
                    fields = e.GetColumnFields();
                foreach (PivotGridField field in fields)
                    values[field] = e.GetFieldValue(field);


                    // Sum the drill-down values for the corresponding records.
                for (int i = 0; i < drillDown.RowCount; i++)
                {
                    bool skip = false;

                    foreach (PivotGridField field in fields)
                    {
                        if (!object.Equals(drillDown[i][field], values[field]))
                        {
                            skip = true; break;
                        }
                    }
                    if (skip) continue;
                    double value = drillDown[i][e.DataField] is DBNull ? 0 : Convert.ToDouble(drillDown[i][e.DataField]);
                    sum += value;
                }
                // The field's FormatString is used as a composite format with the sum as argument
                // {0}.
                e.DisplayText = string.Format(e.DataField.CellFormat.FormatString, sum);
                
             }
        }

        /// <summary>
        /// Saves the full layout to temp_1.xml in the Internet cache folder and reads it back as
        /// XML. It then stores it as the client template; the temp file is deleted only when the
        /// save worked.
        /// </summary>
        internal void btnSaveLayout_Click(object sender, EventArgs e)
        {
            BISCoreFunc CoreObj = new BISCoreFunc();

            string Errmsg = "";
            pivotGridControl1.SaveLayoutToXml(Environment.GetFolderPath(Environment.SpecialFolder.InternetCache) + "\\temp_1.xml",DevExpress.Utils.OptionsLayoutBase.FullLayout);
            XmlDocument Doc = new XmlDocument();
            // With no resolver, loading does not fetch any external resource the XML refers to.
            Doc.XmlResolver = null;
            Doc.Load(Environment.GetFolderPath(Environment.SpecialFolder.InternetCache) + "\\temp_1.xml");

            CoreObj.SaveLayoutTemplate(Doc, @"Client\Report", _templatefile, ref Errmsg);

            if (Errmsg == "")
                {
                    System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.InternetCache) + "\\temp_1.xml");
                    DevExpress.XtraEditors.XtraMessageBox.Show("Layout has been saved Successfully.");
                }
            else
                    DevExpress.XtraEditors.XtraMessageBox.Show(Errmsg);
            
        }

        /// <summary>
        /// Restores the client layout on demand and shows the error text when none can be loaded.
        /// </summary>
        internal void btnLoadLayout_Click(object sender, EventArgs e)
        {
            BISCoreFunc CoreObj = new BISCoreFunc();
            string Errmsg = "";
            string _FileName = CoreObj.LoadLayoutTemplate(@"Client\Report",_templatefile, ref Errmsg);

            if (Errmsg == "")
            {
                pivotGridControl1.RestoreLayoutFromXml(_FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                pivotGridControl1.Refresh();
                System.IO.File.Delete(_FileName);
            }
            else 
                DevExpress.XtraEditors.XtraMessageBox.Show(Errmsg);
        }

        /// <summary>
        /// Restores the default layout, then deletes the client template, so later loads fall back
        /// to the default. The delete runs even when the default could not be loaded, and reuses
        /// that Errmsg variable.
        /// </summary>
        internal void btnDelLayout_Click(object sender, EventArgs e)
        {

            BISCoreFunc CoreObj = new BISCoreFunc();
            string Errmsg = "";

            string _FileName = CoreObj.LoadLayoutTemplate(@"Default\Report", _templatefile, ref Errmsg);

            if (Errmsg == "")
            {
                pivotGridControl1.RestoreLayoutFromXml(_FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                System.IO.File.Delete(_FileName);
                DevExpress.XtraEditors.XtraMessageBox.Show("Default Layout Restored Successfully.");
            }


            CoreObj.DeleteLayoutTemplate(@"Client\Report", _templatefile, ref Errmsg);
            
        }
    }
}
