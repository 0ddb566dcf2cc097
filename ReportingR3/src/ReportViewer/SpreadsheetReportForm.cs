/*
 * Shows a report as a spreadsheet: on load it builds the filter controls through
 * ReportViewerHelper from the ReportData passed in, and the Refresh button runs the query and
 * fills the spreadsheet control with one worksheet per returned table. Each table is imported with
 * its column headers, and each sheet then has its header row shaded, its columns auto-fitted and
 * its top row frozen. The workbook built by the last Refresh is what SaveDocument writes to disk,
 * so a report must have been run before saving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Reporting.R3.ReportViewer.UserControls;
using System.Diagnostics;
namespace Reporting.R3.ReportViewer
{
    public partial class SpreadsheetReportForm : Reckoner.References.ParentReferenceXtraFrom 
    {
        /// <summary>
        /// Only ExecuteReport sets this, to the spreadsheet control's current document.
        /// </summary>
        IWorkbook workbook;
        
        /// <summary>
        /// Passes straight through to the financial-year picker's selection type.
        /// </summary>
        public int DateSelectionTyp
        {
            get { return usc_fin_year_dropdwnlst1.SelectionTyp; }
            set { usc_fin_year_dropdwnlst1.SelectionTyp = value; }
        }
        ReportViewerHelper objHelper = null;
        /// <summary>
        /// Report definition given to the constructor; load, filters and formatting all read it, so
        /// the parameterless constructor leaves the form unable to load.
        /// </summary>
        ReportData _InfoData = null;

        UscNonHrchyDpDown UnitDropDown = null;
        /// <summary>
        /// Paging and search values that go unchanged to ExecuteFinalData on every run.
        /// </summary>
        int Take = 0, Skip = 0;
        string SearchString = "";
        /// <summary>
        /// Result of the last run; FormatData renames its tables before ExecuteReport turns them
        /// into sheets.
        /// </summary>
        System.Data.DataSet DsReportData = null;
        

        public SpreadsheetReportForm()
        {
            InitializeComponent();
        }
        public SpreadsheetReportForm(ReportData InfoDict)
        {
            InitializeComponent();
            _InfoData = InfoDict;
        }
        private void frmSpreadsheetFrm_Load(object sender, EventArgs e)
        {
            try
            {
                // Hooks this form's save and layout methods into delegates the base form exposes.
                save = new Save(SaveDocument);
                SaveLayout = new Save_Layout(SaveLayout1);
                EditLayout = new Edit_Layout(EditLayout1);
                Formflag = true;
                this.Text = _InfoData.Name;
                Cursor.Current = Cursors.WaitCursor;
                // The finally block closes the wait form and restores the cursor even when loading
                // throws.
                SplashScreenManager.ShowForm(null, typeof(Reckoner.References.WaitForm1), true, true, false);
                FrmLoad();
                
            }
            catch (Exception ex)
            { XtraMessageBox.Show(ex.Message); }
            finally
            {
                SplashScreenManager.CloseForm(false);
                Cursor.Current = Cursors.Default;
            }
        }

        private void EditLayout1()
        {
            try
            {
                
                ctrlExcel.SaveDocument("");
              
            }
            catch(Exception e)
            { }
           
        }

        /// <summary>
        /// Writes the current spreadsheet as xlsx into the user's Templates folder, named after the
        /// report id; errors are swallowed.
        /// </summary>
        private void SaveLayout1()
        {
            try
            {
                string folderpath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Templates);
                string filepath = folderpath + "\\ " + _InfoData.Id + ".xlsx";
                ctrlExcel.SaveDocument(filepath, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
               
            }
            catch (Exception e)
            { }
        }
        private void LoadLayout()
        {
            try
            {
             
             
            }
            catch (Exception ex)
            { }

        }
        private void FrmLoad()
        {
            lbl_cmbReportFormat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The helper gets references to the two panels and the year picker so it can put the
            // generated filter controls into them.
            objHelper = new ReportViewerHelper(ref flowLayoutPanel1, ref panelFilterParam, ref usc_fin_year_dropdwnlst1);
            LoadFilters("");
           
        }

        private void LoadFilters(string sql_id)
        {
            ArrayList ProcessEnities = new ArrayList();
            ArrayList ProcessEnityValues = new ArrayList();
            usc_fin_year_dropdwnlst1.Set_DateFilterType(_InfoData.DateFilterType);
            // Selections 0 to 15 are taken as given; any other value falls back to 5.
            if (_InfoData.DateSelection >= 0 && _InfoData.DateSelection <= 15)
                DateSelectionTyp = _InfoData.DateSelection;
            else
                DateSelectionTyp = 5;
            // Reads the ten entity slots: blank entity names are skipped, but every slot's default
            // value is added, so the values list always has ten entries.
            for (int i = 1; i <= 10; i++)
            {
                if (_InfoData.Entity[i - 1].ToString().Trim() != "")
                {
                    ProcessEnities.Add(_InfoData.Entity[i - 1].ToString().Trim());
                }
                ProcessEnityValues.Add(_InfoData.EntityDefaultValues[i - 1].ToString().Trim()); 
            }
            objHelper.GenerateFilters(sql_id, _InfoData, ProcessEnities, ProcessEnityValues, ref UnitDropDown);
            

        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SplashScreenManager.ShowForm(null, typeof(Reckoner.References.WaitForm1), true, true, false);
                ExecuteReport();
            }
            catch (Exception ex)
            { XtraMessageBox.Show(ex.Message); }
            finally
            {
                SplashScreenManager.CloseForm(false);
                Cursor.Current = Cursors.Default;
            }

            
        }
        /// <summary>
        /// Runs the query with the chosen format and date range, then rebuilds the workbook from
        /// scratch; a null result leaves the previous sheets in place.
        /// </summary>
        private void ExecuteReport()
        {                     
            DsReportData = objHelper.ExecuteFinalData(cmbReportFormat.SelectedIndex, usc_fin_year_dropdwnlst1.From_dateP, usc_fin_year_dropdwnlst1.To_dateP, Take, Skip, SearchString,false);
            if (DsReportData == null)
                return;
           
            
            // A new document starts with a default "Sheet1".
            ctrlExcel.CreateNewDocument();
            workbook = ctrlExcel.Document;
            WorksheetCollection workSheetCollection = workbook.Worksheets;
            FormatData();
            int i = 0;
            // Inserting at index i keeps sheets in table order and pushes the default sheet to the
            // end. With three tables, the sheets are the three tables at indexes 0 to 2 and
            // "Sheet1" at index 3.
            foreach (DataTable dt in DsReportData.Tables)
            {
                workbook.Worksheets.Insert(i, dt.TableName);
                // True imports the column names as row 0, and the data starts at cell A1.
                workbook.Worksheets[i].Import(dt, true, 0, 0);
                workbook.Worksheets[i].Rows[0].Font.Bold = false;
                FormatAreaCell(workbook.Worksheets[i], dt.Columns.Count);
                i++;
            }
            workbook.Worksheets.ActiveWorksheet = workbook.Worksheets[0];
            // Drops the default sheet once the report sheets exist.
            workbook.Worksheets.Remove(workbook.Worksheets["Sheet1"]);
			 

        }
        private void FormatData()
        {
            if (DsReportData == null)
                return;
            // For this report id, the first nine tables get fixed sheet names, so the result must
            // hold at least nine tables.
            if (_InfoData.Id == "2_2_31")
            {
                DsReportData.Tables[0].TableName = "b2b";
                DsReportData.Tables[1].TableName = "b2cl";
                DsReportData.Tables[2].TableName = "b2cs";
                DsReportData.Tables[3].TableName = "cdnr";
                DsReportData.Tables[4].TableName = "cdnur";
                DsReportData.Tables[5].TableName = "exp";
                DsReportData.Tables[6].TableName = "exemp";
                DsReportData.Tables[7].TableName = "HSN";
                DsReportData.Tables[8].TableName = "Docs";
            }
        }
        public void SaveDocument()
        {
            try
            {
                // The folder under My Documents is created on first use.
                string folderpath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Ellalix\\iReckoner\\Reports";
                if (!Directory.Exists(folderpath))
                    Directory.CreateDirectory(folderpath);
                // The timestamp in the file name keeps repeated saves of the same report from
                // overwriting each other.
                string FileName = folderpath + "\\" + _InfoData.Name + "_" + System.DateTime.Now.ToString("yyyy_MM_dd HH_mm_ss")+ ".xlsx";
                workbook.SaveDocument(FileName, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                DialogResult DlgRslt = XtraMessageBox.Show("File Save successfully. path:" + FileName + Environment.NewLine + "Do You Want To Open it", "iReckoner", MessageBoxButtons.YesNo);
                if (DlgRslt == DialogResult.Yes)
                    Process.Start(FileName);
            }
            catch (Exception ex)
            {
                // Only the message is rethrown, so callers lose the original exception type and
                // stack trace.
                throw new Exception(ex.Message);
            }

            
        }
        private void FormatAreaCell(DevExpress.Spreadsheet.Worksheet worksheet,int ColumnCount)
        {

            String str_CellText = "";
            // Turns a column count into a column letter, base 26 with no zero digit. For 28: n=28
            // gives 'B' and then n=1, which gives 'A', so the result is "AB".
            for (int n = ColumnCount; n > 0; n = (n - 1) / 26)
                str_CellText = ((char)('A' + (n - 1) % 26)).ToString() + str_CellText;
            // Only the header row, from A1 to the last imported column, is shaded and used to fit
            // column widths.
            DevExpress.Spreadsheet.Range rngColumns = worksheet.Range[String.Format("A1:{0}1",str_CellText)];             
            rngColumns.AutoFitColumns();
            DevExpress.Spreadsheet.Formatting rngFmtColumns = rngColumns.BeginUpdateFormatting();            
            rngFmtColumns.Fill.BackgroundColor = Color.LightGray;
            rngColumns.EndUpdateFormatting(rngFmtColumns);
            // Fits the heights of rows 0 to 2, then freezes row 0 so the headers stay visible
            // while scrolling.
            worksheet.Rows.AutoFit(0, 2);
            worksheet.FreezeRows(0);
           

        }

    }
}
