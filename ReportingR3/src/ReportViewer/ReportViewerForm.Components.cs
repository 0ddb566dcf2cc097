/*
 * Builds and drives the report viewer window. InitializeComponent lays out the filter pane, option
 * buttons, grid with status panel, and footer. Load either shows a table handed in or builds the
 * report's filters, and their loading callback may press Execute. Results reach the grid through
 * FillData, which applies the report's hidden columns and cell merging, and setVal carries a
 * worker thread's table over to the UI thread. StartExport and EndExport share the stop flag:
 * StartExport pumps messages beside an export window until EndExport sets the flag and waits for
 * thread.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Reporting.R3.MyControl;

namespace Reporting.R3.ReportViewer
{
    public partial class ReportViewerForm
    {
        /// <summary>
        /// The filter pane on top (date filter, format, the report's filters, Execute), the grid
        /// with its status panel, and the footer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.panel_ReportViewer = new DevExpress.XtraEditors.PanelControl();
            this.panel_ReportGrid = new DevExpress.XtraEditors.PanelControl();
            this.panel_ReportFilter = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.iBold = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel_ReportFooter = new DevExpress.XtraEditors.PanelControl();
            this.lbl_Footer = new DevExpress.XtraEditors.LabelControl();
            this.cmbStyles = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelStyles = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.linkLabel_getall = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.btnClearFilter = new DevExpress.XtraEditors.SimpleButton();
            this.label_rowtransferInfo = new DevExpress.XtraEditors.LabelControl();
            this.lbl_footer_filterinfo = new DevExpress.XtraEditors.LabelControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_status = new System.Windows.Forms.Panel();
            this.link_cancelstatus = new System.Windows.Forms.LinkLabel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lbl_panelstatus = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.pictureBox_blink = new System.Windows.Forms.PictureBox();
            this.panelFilterParam = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_options = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeView = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveZeroRows = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlay = new DevExpress.XtraEditors.SimpleButton();
            this.btnCondFormat = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelLayout = new DevExpress.XtraEditors.SimpleButton();
            this.btnCellMerge = new DevExpress.XtraEditors.SimpleButton();
            this.btnRowNo = new DevExpress.XtraEditors.SimpleButton();
            this.linkedit_gen_local = new DevExpress.XtraEditors.HyperLinkEdit();
            this.btnHideFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintExp = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveLayout = new DevExpress.XtraEditors.SimpleButton();
            this.btnHideTotals = new DevExpress.XtraEditors.SimpleButton();
            this.btnExpand = new DevExpress.XtraEditors.SimpleButton();
            this.btnFitAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnOptions = new DevExpress.XtraEditors.SimpleButton();
            this.BtnExecute = new DevExpress.XtraEditors.SimpleButton();
            this.panelFilterEntity = new DevExpress.XtraEditors.PanelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panelFilterDate = new DevExpress.XtraEditors.PanelControl();
            this.panel_mailsender = new System.Windows.Forms.Panel();
            this.linkLabel_addTemplate = new System.Windows.Forms.LinkLabel();
            this.lblTemplate = new DevExpress.XtraEditors.LabelControl();
            this.btnPrintAction = new DevExpress.XtraEditors.SimpleButton();
            this.panel_rpt_format = new System.Windows.Forms.Panel();
            this.cmbReportFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelChart = new DevExpress.XtraEditors.PanelControl();
            this.btnChartMin = new DevExpress.XtraEditors.SimpleButton();
            this.panelChartButton = new DevExpress.XtraEditors.PanelControl();
            this.btnChart = new DevExpress.XtraEditors.SimpleButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.localReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LblCreatedTime = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBoxEdit_IgnoreNonZeroClmn = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.usc_fin_year_dropdwnlst1 = new usc_fin_year_dropdwnlst();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView(this.gridControl1);
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView(this.gridControl1);
            this.SuspendLayout();
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.Images = this.imageCollection1;
            this.imageCollection1.AddImage(new System.Drawing.Bitmap(16, 16));
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.Layout += new System.EventHandler(this.gridview_Layout);
            this.cardView1.GridControl = this.gridControl1;
            this.cardView1.Name = "cardView1";
            this.usc_fin_year_dropdwnlst1.Location = new System.Drawing.Point(4, 2);
            this.usc_fin_year_dropdwnlst1.Name = "usc_fin_year_dropdwnlst1";
            this.usc_fin_year_dropdwnlst1.Size = new System.Drawing.Size(560, 26);
            this.labelControl2.Location = new System.Drawing.Point(2, 6);
            this.labelControl2.Text = "Format :";
            this.cmbReportFormat.Location = new System.Drawing.Point(50, 3);
            this.cmbReportFormat.Size = new System.Drawing.Size(160, 20);
            this.panel_rpt_format.Controls.Add(this.labelControl2);
            this.panel_rpt_format.Controls.Add(this.cmbReportFormat);
            this.panel_rpt_format.Location = new System.Drawing.Point(566, 2);
            this.panel_rpt_format.Size = new System.Drawing.Size(214, 26);
            this.panel_rpt_format.Visible = false;
            this.cmbReportFormat.Visible = false;
            this.BtnExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExecute.Location = new System.Drawing.Point(900, 2);
            this.BtnExecute.Size = new System.Drawing.Size(80, 26);
            this.BtnExecute.Text = "Execute";
            this.BtnExecute.Click += new System.EventHandler(this.BtnExecute_Click);
            this.panelFilterDate.Size = new System.Drawing.Size(984, 30);
            this.panelFilterDate.Controls.Add(this.usc_fin_year_dropdwnlst1);
            this.panelFilterDate.Controls.Add(this.panel_rpt_format);
            this.panelFilterDate.Controls.Add(this.BtnExecute);
            this.panelFilterDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnChangeView.Text = "Card View";
            this.btnChangeView.Size = new System.Drawing.Size(77, 22);
            this.panel_options.Controls.Add(this.btnChangeView);
            this.btnRemoveZeroRows.Text = "Zero Rows";
            this.btnRemoveZeroRows.Size = new System.Drawing.Size(77, 22);
            this.panel_options.Controls.Add(this.btnRemoveZeroRows);
            this.btnPlay.Text = "Play";
            this.btnPlay.Size = new System.Drawing.Size(42, 22);
            this.panel_options.Controls.Add(this.btnPlay);
            this.btnCondFormat.Text = "Format";
            this.btnCondFormat.Size = new System.Drawing.Size(56, 22);
            this.panel_options.Controls.Add(this.btnCondFormat);
            this.btnCellMerge.Text = "Merge";
            this.btnCellMerge.Size = new System.Drawing.Size(49, 22);
            this.panel_options.Controls.Add(this.btnCellMerge);
            this.btnRowNo.Text = "Row No";
            this.btnRowNo.Size = new System.Drawing.Size(56, 22);
            this.panel_options.Controls.Add(this.btnRowNo);
            this.btnHideFilter.Text = "Filter";
            this.btnHideFilter.Size = new System.Drawing.Size(56, 22);
            this.panel_options.Controls.Add(this.btnHideFilter);
            this.btnHideTotals.Text = "Totals";
            this.btnHideTotals.Size = new System.Drawing.Size(56, 22);
            this.panel_options.Controls.Add(this.btnHideTotals);
            this.btnExpand.Text = "Expand";
            this.btnExpand.Size = new System.Drawing.Size(56, 22);
            this.panel_options.Controls.Add(this.btnExpand);
            this.btnFitAll.Text = "Fit All";
            this.btnFitAll.Size = new System.Drawing.Size(63, 22);
            this.panel_options.Controls.Add(this.btnFitAll);
            this.btnOptions.Text = "Options";
            this.btnOptions.Size = new System.Drawing.Size(63, 22);
            this.panel_options.Controls.Add(this.btnOptions);
            this.btnPrintExp.Text = "Export";
            this.btnPrintExp.Size = new System.Drawing.Size(49, 22);
            this.panel_options.Controls.Add(this.btnPrintExp);
            this.btnSaveLayout.Text = "Save Layout";
            this.btnSaveLayout.Size = new System.Drawing.Size(91, 22);
            this.panel_options.Controls.Add(this.btnSaveLayout);
            this.btnDelLayout.Text = "Delete Layout";
            this.btnDelLayout.Size = new System.Drawing.Size(105, 22);
            this.panel_options.Controls.Add(this.btnDelLayout);
            this.btnSaveLayout.Visible = false;
            this.btnDelLayout.Visible = false;
            this.panel_options.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_options.Size = new System.Drawing.Size(984, 28);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFilterParam.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelFilterParam.Size = new System.Drawing.Size(300, 30);
            this.panelFilterEntity.Controls.Add(this.flowLayoutPanel1);
            this.panelFilterEntity.Controls.Add(this.panelFilterParam);
            this.panelFilterEntity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Controls.Add(this.panelFilterEntity);
            this.groupControl1.Controls.Add(this.panel_options);
            this.groupControl1.Controls.Add(this.panelFilterDate);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Text = "Report";
            this.panel_ReportFilter.Controls.Add(this.groupControl1);
            this.panel_ReportFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ReportFilter.Size = new System.Drawing.Size(984, 120);
            this.lbl_panelstatus.Location = new System.Drawing.Point(24, 5);
            this.lbl_panelstatus.Size = new System.Drawing.Size(180, 16);
            this.link_cancelstatus.Location = new System.Drawing.Point(206, 5);
            this.link_cancelstatus.Text = "Cancel";
            this.panel_status.Controls.Add(this.lbl_panelstatus);
            this.panel_status.Controls.Add(this.link_cancelstatus);
            this.panel_status.Location = new System.Drawing.Point(360, 120);
            this.panel_status.Size = new System.Drawing.Size(260, 26);
            this.panel_status.Visible = false;
            this.pictureBox_blink.Visible = false;
            this.panel_ReportGrid.Controls.Add(this.panel_status);
            this.panel_ReportGrid.Controls.Add(this.gridControl1);
            this.panel_ReportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Footer.Location = new System.Drawing.Point(4, 5);
            this.LblCreatedTime.Location = new System.Drawing.Point(300, 5);
            this.panel_ReportFooter.Controls.Add(this.lbl_Footer);
            this.panel_ReportFooter.Controls.Add(this.LblCreatedTime);
            this.panel_ReportFooter.Controls.Add(this.pictureBox_blink);
            this.panel_ReportFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_ReportFooter.Size = new System.Drawing.Size(984, 26);
            this.printToolStripMenuItem.Text = "Print";
            this.sendMailToolStripMenuItem.Text = "Send Mail";
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripMenuItem,
            this.sendMailToolStripMenuItem});
            this.localReportToolStripMenuItem.Text = "Revisions";
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.localReportToolStripMenuItem});
            this.menuStrip1.Visible = false;
            this.panel_ReportViewer.Controls.Add(this.panel_ReportGrid);
            this.panel_ReportViewer.Controls.Add(this.panel_ReportFooter);
            this.panel_ReportViewer.Controls.Add(this.panel_ReportFilter);
            this.panel_ReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Controls.Add(this.panel_ReportViewer);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.menuStrip1);
            this.Name = "ReportViewerForm";
            this.Text = "Custom Report";
            this.Load += new System.EventHandler(this.ReportViewerForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Shows a result handed in, or builds the report's filters and parameters (the query is
        /// the report's own Query, run on Execute).
        /// </summary>
        private void ReportViewerForm_Load(object sender, EventArgs e)
        {
            groupControl1.Text = _InfoData.Name;
            mdxstr = _InfoData.Query;
            // When a result was handed in, it is shown as is and no filters are built.
            if (noexecution)
            {
                FillData(DtSource);
                return;
            }
            var entities = new System.Collections.ArrayList();
            var defaults = new System.Collections.ArrayList();
            // Entity and EntityDefaultValues are read at indices 0 to 9, so both need at least ten
            // entries. Blank entities are skipped, but every default is kept, so defaults always
            // has ten items while entities may have fewer.
            for (int i = 0; i < 10; i++)
            {
                if (_InfoData.Entity[i].Trim() != "")
                    entities.Add(_InfoData.Entity[i].Trim());
                defaults.Add(_InfoData.EntityDefaultValues[i].Trim());
            }
            objHelper.loadParameter(null, _InfoData);
            // Execute stays disabled while filters load; the callback presses it only when the
            // form was opened to execute and loading succeeded.
            BtnExecute.Enabled = false;
            objHelper.AfterEntityLoaded = success =>
            {
                if (isExecute && success)
                    BtnExecute.PerformClick();
            };
            objHelper.GenerateFilters("", _InfoData, entities, defaults, ref UnitDropDown);
        }

        private void LoadToolBar()
        {
            // Switches the grid between its row view and its card view; the cast gives both
            // branches of the conditional one type.
            btnChangeView.Click += (s, e) => gridControl1.MainView = gridControl1.MainView == gridView1 ? (DevExpress.XtraGrid.Views.Base.BaseView)cardView1 : gridView1;
            btnFitAll.Click += (s, e) => gridView1.BestFitColumns();
            btnRowNo.Click += (s, e) => gridView1.OptionsView.ShowIndicator = !gridView1.OptionsView.ShowIndicator;
            btnHideTotals.Click += (s, e) => gridView1.OptionsView.ShowFooter = !gridView1.OptionsView.ShowFooter;
            btnHideFilter.Click += (s, e) => panel_ReportFilter.Visible = !panel_ReportFilter.Visible;
            btnSaveLayout.Click += (s, e) => SaveLayout();
            InitExportData();
            btnPrintExp.Click += (s, e) => contextMenuStrip2.Show(btnPrintExp, 0, btnPrintExp.Height);
        }

        /// <summary>
        /// Save Layout (Ctrl + L, or the Save Layout button): the grid's layout is kept as the
        /// report's layout template (template_file).
        /// </summary>
        public void SaveLayout()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // FullLayout saves every layout option; the stream is rewound so XmlDocument reads it
            // from the start.
            gridView1.SaveLayoutToStream(stream, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            stream.Position = 0;
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.Load(stream);
            string msgL = "";
            new BISCoreFunc().SaveLayoutTemplate(xmlDoc, "Client\\Report", template_file, ref msgL);
            // An empty message means the save succeeded, so isLayoutChanged is true exactly when a
            // message came back.
            isLayoutChanged = msgL != "";
            XtraMessageBox.Show(msgL == "" ? "Layout has been saved Successfully." : msgL);
        }

        /// <summary>
        /// The report's formats: its base query ("Default") and its sub-queries.
        /// </summary>
        private void LoadFormatList()
        {
            // With no sub-queries the format picker stays hidden. Item 0 is the base query, named
            // by SubName or "Default", followed by one item per SubQuery key.
            if (_InfoData.SubQuery.Count == 0)
                return;
            cmbReportFormat.Properties.Items.Add(_InfoData.SubName != "" ? _InfoData.SubName : "Default");
            foreach (string subQ in _InfoData.SubQuery.Keys)
                cmbReportFormat.Properties.Items.Add(subQ);
            cmbReportFormat.SelectedIndex = 0;
            panel_rpt_format.Visible = cmbReportFormat.Visible = true;
        }

        private void ExecuteReport()
        {
            finalQueryCreation();
        }

        /// <summary>
        /// Shows the result in the grid with the report's hidden columns, totals and sparse
        /// (merged) columns.
        /// </summary>
        private void FillData(DataTable dt)
        {
            DtSource = dt;
            gridControl1.DataSource = dt;
            gridView1.PopulateColumns();
            // HiddenColumns is a semicolon list, e.g. "Code; Rate" hides Code and Rate; blank
            // entries and names with no matching column are skipped.
            foreach (string col in _InfoData.HiddenColumns.Split(';'))
                if (col.Trim() != "" && gridView1.Columns[col.Trim()] != null)
                    gridView1.Columns[col.Trim()].Visible = false;
            // Any non-empty Sparse turns on cell merging for the whole view, and arrColSparse
            // keeps the listed names.
            arrColSparse = _InfoData.Sparse == "" ? null : _InfoData.Sparse.Split(';');
            gridView1.OptionsView.AllowCellMerge = arrColSparse != null;
            gridView1.BestFitColumns();
            lbl_Footer.Text = dt.Rows.Count + " Rows";
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// From the worker thread: hands the result to the UI thread.
        /// </summary>
        private void setVal(DataTable dt)
        {
            // Invoke blocks this worker until onendexc has run with dt on the UI thread.
            Invoke(new CallBack(onendexc), dt);
        }

        /// <summary>
        /// After an export: closes the progress window.
        /// </summary>
        private void setVal()
        {
            // The checks make a repeated call, or a call with no progress window, do nothing.
            if (tprogressForm != null && !tprogressForm.IsDisposed)
                tprogressForm.Dispose();
        }

        private void StartExport()
        {
            // If stop is set within the first 400 ms, no export window is ever shown.
            Thread.Sleep(400);
            if (stop)
                return;
            ExportForm frm = new ExportForm(this.ParentForm);
            frm.Show();
            // Checks stop every 100 ms and pumps messages in between so the export window keeps
            // painting.
            while (!stop)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            frm.Dispose();
        }

        private void EndExport()
        {
            // Setting stop ends StartExport's polling loop; Join then waits for thread to finish.
            stop = true;
            thread.Join();
        }
    }
}
