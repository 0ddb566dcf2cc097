using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Reporting.R3.ReportViewer.ProcessReport;
using Reporting.R3.ReportViewer.UserControls;

namespace Reporting.R3.ReportViewer
{
    /// <summary>
    /// A report whose configuration's Type is PROCESS: the filtered result in an editable grid
    /// set up by the report's DocHelper; Update hands the rows to the DocHelper, which makes the
    /// documents (or updates the data) and says what it did.
    /// </summary>
    public class ProcessReportForm : FilteredReportForm
    {
        public SimpleButton btnUpdate = new SimpleButton();
        private GridControl gridControl1 = new GridControl();
        private GridView gridView1;
        private ProcessRptGridSetter GridSetter;

        public ProcessReportForm(ReportData InfoData, bool Execute) : base(InfoData, Execute)
        {
            gridView1 = new GridView(gridControl1);
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            panel_ReportGrid.Controls.Add(gridControl1);
            btnUpdate.SetBounds(BtnExecute.Right + 6, BtnExecute.Top, 80, 24);
            btnUpdate.Text = "Update";
            btnUpdate.Enabled = false;
            BtnExecute.Parent.Controls.Add(btnUpdate);
            btnUpdate.Click += btnUpdate_Click;
        }

        protected override void ShowData(DataTable dt)
        {
            gridControl1.DataSource = dt;
            // Once the report's editors and added columns are set up, a new run keeps the columns.
            if (GridSetter == null)
                gridView1.PopulateColumns();
            // The number format the grid viewer gives its decimal columns; the totals row is written with it.
            foreach (DevExpress.XtraGrid.Columns.GridColumn Column in gridView1.Columns)
                if (Column.ColumnType == typeof(decimal))
                {
                    Column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    Column.DisplayFormat.FormatString = Column.FieldName.Contains("Qty") || Column.FieldName.Contains("Quantity") ? "{0:0,0.000}" : Reckoner.References.Current.GetNumberFormatforView(Current.Profile, true);
                }
            if (GridSetter == null)
            {
                GridSetter = new ProcessRptGridSetter();
                GridSetter.DocValues = new DocumentValue();
                FillDocValues(GridSetter.DocValues);
                GridSetter.Init(ref gridControl1, ref gridView1, dt, _InfoData);
            }
            else
            {
                FillDocValues(GridSetter.DocValues);
                GridSetter.Refresh(dt);
            }
            btnUpdate.Enabled = true;
        }

        /// <summary>
        /// What the DocHelper reads of the executed report: company, unit, dates and format, and the
        /// filters' values (unquoted): the Nth filter gives EntityValueN, and a filter whose Id names a
        /// DocumentValue field (GenDocValue1 ...) gives that field too.
        /// </summary>
        private void FillDocValues(DocumentValue Values)
        {
            Values.CompId = Reckoner.References.Current.CompId;
            Values.UnitId = Reckoner.References.Current.UnitId;
            FillPeriod(Values);
            int n = 0;
            string Value;
            foreach (Control Filter in flowLayoutPanel1.Controls)
            {
                string Id = (Filter as UscNonHrchyDpDown)?.ID ?? (Filter as UscHirerchyDropDown)?.ID;
                if (Id == null || !objHelper.ent_selected_vals.TryGetValue(":entity" + ++n, out Value))
                    continue;
                foreach (string Name in new[] { "EntityValue" + n, Id })
                    typeof(DocumentValue).GetField(Name)?.SetValue(Values, Value.Replace("'", ""));
            }
        }

        /// <summary>The report's dates and format as the DocHelper reads them.</summary>
        private void FillPeriod(DocumentValue Values)
        {
            Values.StartDate = usc_fin_year_dropdwnlst1.From_dateP;
            Values.EndDate = usc_fin_year_dropdwnlst1.To_dateP;
            Values.ReportFormat = Math.Max(cmbReportFormat.SelectedIndex, 0) + 1;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (GridSetter == null)
                return;
            try
            {
                FillPeriod(GridSetter.DocValues);
                string result = GridSetter.OnDocGenerate(GridSetter.DocValues);
                if (!string.IsNullOrEmpty(result) && result != "error")
                    XtraMessageBox.Show(result);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Reckoner.References.Current.ExtractErrorMessage(ex.Message));
            }
        }
    }
}
