using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Reckoner.References;
using Reporting.R3.ReportViewer.UserControls;

namespace Reporting.R3.ReportViewer
{
    /// <summary>
    /// What the pivot, tree and process report windows share: the report's filters (through
    /// ReportViewerHelper), its date filter and formats, an Execute button that runs the report on
    /// the data server (report/executeReportzipFile), and the menu of saved revisions. The result's
    /// first table goes to ShowData.
    /// </summary>
    public abstract class FilteredReportForm : ParentReferenceXtraFrom
    {
        protected ReportData _InfoData;
        protected ReportViewerHelper objHelper;
        protected DataTable DtSource;
        protected bool isExecute;
        public string LocalReportTemplate = "";

        public MenuStrip menuStrip1 = new MenuStrip();
        public ToolStripMenuItem localReportToolStripMenuItem = new ToolStripMenuItem("Revisions");
        public LabelControl LblCreatedTime = new LabelControl();
        public usc_fin_year_dropdwnlst usc_fin_year_dropdwnlst1 = new usc_fin_year_dropdwnlst();
        public ComboBoxEdit cmbReportFormat = new ComboBoxEdit();
        public SimpleButton BtnExecute = new SimpleButton();
        protected FlowLayoutPanel flowLayoutPanel1 = new FlowLayoutPanel();
        protected FlowLayoutPanel panelFilterParam = new FlowLayoutPanel();
        protected PanelControl panel_ReportGrid = new PanelControl();
        private UscNonHrchyDpDown UnitDropDown = null;

        protected FilteredReportForm(ReportData InfoData, bool Execute)
        {
            _InfoData = InfoData;
            isExecute = Execute;
            Size = new Size(1000, 650);
            var top = new Panel { Dock = DockStyle.Top, Height = 96 };
            usc_fin_year_dropdwnlst1.Location = new Point(4, 4);
            cmbReportFormat.SetBounds(570, 6, 180, 20);
            BtnExecute.SetBounds(756, 4, 80, 24);
            BtnExecute.Text = "Execute";
            LblCreatedTime.Location = new Point(842, 8);
            flowLayoutPanel1.SetBounds(4, 32, 830, 32);
            flowLayoutPanel1.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            panelFilterParam.SetBounds(4, 64, 830, 30);
            top.Controls.AddRange(new Control[] { usc_fin_year_dropdwnlst1, cmbReportFormat, BtnExecute, LblCreatedTime, flowLayoutPanel1, panelFilterParam });
            panel_ReportGrid.Dock = DockStyle.Fill;
            menuStrip1.Items.Add(localReportToolStripMenuItem);
            menuStrip1.Visible = false;
            Controls.Add(panel_ReportGrid);
            Controls.Add(top);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            BtnExecute.Click += (s, e) => ExecuteReport();
            objHelper = new ReportViewerHelper(ref flowLayoutPanel1, ref panelFilterParam, ref usc_fin_year_dropdwnlst1);
            // The formats as in CommonReportForm: item 0 is the base query, then the sub-queries.
            cmbReportFormat.Properties.Items.Add(_InfoData.SubName != "" ? _InfoData.SubName : "Default");
            foreach (string name in _InfoData.SubQuery.Keys)
                cmbReportFormat.Properties.Items.Add(name);
            cmbReportFormat.Visible = _InfoData.SubQuery.Count > 1;
            cmbReportFormat.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows a saved result (a report opened from My Reports or the history) without running it.
        /// </summary>
        protected FilteredReportForm(ReportData InfoData, DataSet datasource, bool isCustom, bool isViewMode)
            : this(InfoData, false)
        {
            LoadReport(datasource);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            usc_fin_year_dropdwnlst1.Visible = _InfoData.ShowDateFilter;
            usc_fin_year_dropdwnlst1.Set_DateFilterType(_InfoData.DateFilterType);
            usc_fin_year_dropdwnlst1.SelectionTyp = _InfoData.DateSelection >= 0 && _InfoData.DateSelection <= 15 ? _InfoData.DateSelection : 5;
            if (DtSource != null)
                return;
            var entities = new System.Collections.ArrayList();
            var defaults = new System.Collections.ArrayList();
            for (int i = 0; i < 10; i++)
            {
                if (_InfoData.Entity[i].Trim() != "")
                    entities.Add(_InfoData.Entity[i].Trim());
                defaults.Add(_InfoData.EntityDefaultValues[i].Trim());
            }
            BtnExecute.Enabled = false;
            objHelper.AfterEntityLoaded = success =>
            {
                if (isExecute && success)
                    ExecuteReport();
            };
            objHelper.loadParameter(null, _InfoData);
            objHelper.GenerateFilters(_InfoData.Id, _InfoData, entities, defaults, ref UnitDropDown);
        }

        /// <summary>
        /// Runs the report for the chosen filters and format; an empty filter is refused by the
        /// helper (it says which) and nothing runs.
        /// </summary>
        public void ExecuteReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataSet ds = objHelper.ExecuteFinalData(Math.Max(cmbReportFormat.SelectedIndex, 0), usc_fin_year_dropdwnlst1.From_dateP, usc_fin_year_dropdwnlst1.To_dateP);
                if (ds == null || ds.Tables.Count == 0)
                    return;
                DtSource = ds.Tables[0];
                ShowData(DtSource);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error in Executing Query. " + Current.ExtractErrorMessage(ex.Message));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs the report for a format (1-based) and dates, as a drill-down from another report
        /// asks; while the filters still load, it runs once they are loaded.
        /// </summary>
        public void ExecuteReport(int report_format, DateTime start_dt, DateTime end_dt)
        {
            if (cmbReportFormat.Visible)
                cmbReportFormat.SelectedIndex = report_format - 1;
            usc_fin_year_dropdwnlst1.From_dateP = start_dt;
            usc_fin_year_dropdwnlst1.To_dateP = end_dt;
            isExecute = true;
            if (BtnExecute.Enabled)
                ExecuteReport();
        }

        /// <summary>
        /// Shows a saved result: its first table is the data.
        /// </summary>
        public void LoadReport(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0)
                return;
            DtSource = ds.Tables[0];
            ShowData(DtSource);
        }

        internal void closeStatus()
        {
            BtnExecute.Enabled = true;
        }

        protected abstract void ShowData(DataTable dt);
    }
}
