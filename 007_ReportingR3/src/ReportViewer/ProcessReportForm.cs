using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Reporting.R3.ReportViewer.ProcessReport;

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
            gridView1.PopulateColumns();
            if (GridSetter == null)
            {
                GridSetter = new ProcessRptGridSetter();
                GridSetter.DocValues = new DocumentValue();
                GridSetter.Init(ref gridControl1, ref gridView1, dt, _InfoData);
            }
            else
                GridSetter.Refresh(dt);
            btnUpdate.Enabled = true;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (GridSetter == null)
                return;
            GridSetter.DocValues.StartDate = usc_fin_year_dropdwnlst1.From_dateP;
            GridSetter.DocValues.EndDate = usc_fin_year_dropdwnlst1.To_dateP;
            GridSetter.DocValues.ReportFormat = Math.Max(cmbReportFormat.SelectedIndex, 0) + 1;
            string result = GridSetter.OnDocGenerate(GridSetter.DocValues);
            if (!string.IsNullOrEmpty(result) && result != "error")
                XtraMessageBox.Show(result);
        }
    }
}
