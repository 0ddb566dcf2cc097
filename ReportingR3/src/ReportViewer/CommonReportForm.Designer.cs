namespace Reporting.R3.ReportViewer
{
    partial class CommonReportForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The filter pane on top (Execute in its caption, then date filter, formats and search,
        /// then the report's filters), the view buttons below it, the grid with its chart, map
        /// and status panels, and the footer with the row counts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonReportForm));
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
            this.panelFilterParam = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_options = new System.Windows.Forms.Panel();
            this.BtnExecute = new DevExpress.XtraEditors.SimpleButton();
            this.panelFilterEntity = new DevExpress.XtraEditors.PanelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panelFilterDate = new DevExpress.XtraEditors.PanelControl();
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
            this.usc_fin_year_dropdwnlst1 = new Reporting.R3.ReportViewer.usc_fin_year_dropdwnlst();
            this.checkedComboBoxEdit_IgnoreNonZeroClmn = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_map = new DevExpress.XtraEditors.PanelControl();
            this.ctrlSearch = new DevExpress.XtraEditors.TextEdit();
            this.lbl_LoadMore = new DevExpress.XtraEditors.LabelControl();
            this.lblRowsCnt = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Rows = new DevExpress.XtraEditors.LabelControl();
            this.btnGrid = new DevExpress.XtraEditors.SimpleButton();
            this.btnPivot = new DevExpress.XtraEditors.SimpleButton();
            this.btnTree = new DevExpress.XtraEditors.SimpleButton();
            this.btnChartView = new DevExpress.XtraEditors.SimpleButton();
            this.map = new DevExpress.XtraEditors.SimpleButton();
            this.btnChangeView = new DevExpress.XtraEditors.SimpleButton();
            this.btnCondFormat = new DevExpress.XtraEditors.SimpleButton();
            this.btnCellMerge = new DevExpress.XtraEditors.SimpleButton();
            this.btnRowNo = new DevExpress.XtraEditors.SimpleButton();
            this.btnHideTotals = new DevExpress.XtraEditors.SimpleButton();
            this.btnHideFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveZeroRows = new DevExpress.XtraEditors.SimpleButton();
            this.btnExpand = new DevExpress.XtraEditors.SimpleButton();
            this.btnFitAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnTreeView = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlay = new DevExpress.XtraEditors.SimpleButton();
            this.btnOptions = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintExp = new DevExpress.XtraEditors.SimpleButton();
            this.btn_print_template = new DevExpress.XtraEditors.SimpleButton();
            this.btn_print_page_templ = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveLayout = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelLayout = new DevExpress.XtraEditors.SimpleButton();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView(this.gridControl1);
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView(this.gridControl1);
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.cardView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Images = this.imageCollection1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.Layout += new System.EventHandler(this.gridview_Layout);
            // 
            // imageCollection1
            // 
            this.imageCollection1.AddImage(((System.Drawing.Image)(resources.GetObject("imageCollection1.Images"))));
            // 
            // cardView1
            // 
            this.cardView1.GridControl = this.gridControl1;
            this.cardView1.Name = "cardView1";
            // 
            // usc_fin_year_dropdwnlst1
            // 
            this.usc_fin_year_dropdwnlst1.Location = new System.Drawing.Point(4, 2);
            this.usc_fin_year_dropdwnlst1.Name = "usc_fin_year_dropdwnlst1";
            this.usc_fin_year_dropdwnlst1.Size = new System.Drawing.Size(560, 26);
            this.usc_fin_year_dropdwnlst1.TabIndex = 0;
            // 
            // panel_rpt_format
            // 
            this.labelControl2.Location = new System.Drawing.Point(2, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Format :";
            this.cmbReportFormat.Location = new System.Drawing.Point(50, 3);
            this.cmbReportFormat.Name = "cmbReportFormat";
            this.cmbReportFormat.Size = new System.Drawing.Size(160, 20);
            this.panel_rpt_format.Controls.Add(this.labelControl2);
            this.panel_rpt_format.Controls.Add(this.cmbReportFormat);
            this.panel_rpt_format.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_rpt_format.Location = new System.Drawing.Point(566, 2);
            this.panel_rpt_format.Name = "panel_rpt_format";
            this.panel_rpt_format.Size = new System.Drawing.Size(214, 26);
            this.panel_rpt_format.Visible = false;
            this.labelControl2.Visible = false;
            this.cmbReportFormat.Visible = false;
            // 
            // ctrlSearch
            // 
            this.ctrlSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctrlSearch.Location = new System.Drawing.Point(784, 5);
            this.ctrlSearch.Name = "ctrlSearch";
            this.ctrlSearch.Size = new System.Drawing.Size(150, 20);
            this.ctrlSearch.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.ctrlSearch_EditValueChanging);
            // 
            // BtnExecute
            // 
            this.BtnExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExecute.Location = new System.Drawing.Point(902, 0);
            this.BtnExecute.Name = "BtnExecute";
            this.BtnExecute.Size = new System.Drawing.Size(80, 20);
            this.BtnExecute.Text = "Execute";
            this.BtnExecute.Click += new System.EventHandler(this.BtnExecute_Click);
            // 
            // panelFilterDate
            // 
            this.panelFilterDate.Controls.Add(this.usc_fin_year_dropdwnlst1);
            this.panelFilterDate.Controls.Add(this.panel_rpt_format);
            this.panelFilterDate.Controls.Add(this.ctrlSearch);
            this.panelFilterDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilterDate.Name = "panelFilterDate";
            this.panelFilterDate.Size = new System.Drawing.Size(984, 26);
            // 
            // flowLayoutPanel3 (view and layout buttons)
            // 
            this.btnGrid.Name = "btnGrid";
            this.btnGrid.Size = new System.Drawing.Size(44, 22);
            this.btnGrid.Text = "Grid";
            this.btnGrid.Click += new System.EventHandler(this.btnGrid_Click);
            this.flowLayoutPanel3.Controls.Add(this.btnGrid);
            this.btnPivot.Name = "btnPivot";
            this.btnPivot.Size = new System.Drawing.Size(49, 22);
            this.btnPivot.Text = "Pivot";
            this.btnPivot.Click += new System.EventHandler(this.btnPivot_Click);
            this.flowLayoutPanel3.Controls.Add(this.btnPivot);
            this.btnTree.Name = "btnTree";
            this.btnTree.Size = new System.Drawing.Size(44, 22);
            this.btnTree.Text = "Tree";
            this.btnTree.Click += new System.EventHandler(this.btnTree_Click);
            this.flowLayoutPanel3.Controls.Add(this.btnTree);
            this.btnChartView.Name = "btnChartView";
            this.btnChartView.Size = new System.Drawing.Size(49, 22);
            this.btnChartView.Text = "Chart";
            this.btnChartView.Click += new System.EventHandler(this.btnChartView_Click);
            this.flowLayoutPanel3.Controls.Add(this.btnChartView);
            this.map.Name = "map";
            this.map.Size = new System.Drawing.Size(44, 22);
            this.map.Text = "Map";
            this.map.Click += new System.EventHandler(this.map_Click);
            this.flowLayoutPanel3.Controls.Add(this.map);
            this.btnChangeView.Name = "btnChangeView";
            this.btnChangeView.Size = new System.Drawing.Size(77, 22);
            this.btnChangeView.Text = "Card View";
            this.btnChangeView.Click += new System.EventHandler(this.btnChangeView_Click);
            this.flowLayoutPanel3.Controls.Add(this.btnChangeView);
            this.btnCondFormat.Name = "btnCondFormat";
            this.btnCondFormat.Size = new System.Drawing.Size(56, 22);
            this.btnCondFormat.Text = "Format";
            this.flowLayoutPanel3.Controls.Add(this.btnCondFormat);
            this.btnCellMerge.Name = "btnCellMerge";
            this.btnCellMerge.Size = new System.Drawing.Size(49, 22);
            this.btnCellMerge.Text = "Merge";
            this.flowLayoutPanel3.Controls.Add(this.btnCellMerge);
            this.btnRowNo.Name = "btnRowNo";
            this.btnRowNo.Size = new System.Drawing.Size(56, 22);
            this.btnRowNo.Text = "Row No";
            this.flowLayoutPanel3.Controls.Add(this.btnRowNo);
            this.btnHideTotals.Name = "btnHideTotals";
            this.btnHideTotals.Size = new System.Drawing.Size(56, 22);
            this.btnHideTotals.Text = "Totals";
            this.flowLayoutPanel3.Controls.Add(this.btnHideTotals);
            this.btnHideFilter.Name = "btnHideFilter";
            this.btnHideFilter.Size = new System.Drawing.Size(56, 22);
            this.btnHideFilter.Text = "Filter";
            this.flowLayoutPanel3.Controls.Add(this.btnHideFilter);
            this.btnRemoveZeroRows.Name = "btnRemoveZeroRows";
            this.btnRemoveZeroRows.Size = new System.Drawing.Size(77, 22);
            this.btnRemoveZeroRows.Text = "Zero Rows";
            this.btnRemoveZeroRows.Click += new System.EventHandler(this.btnRemoveZeroRows_Click);
            this.flowLayoutPanel3.Controls.Add(this.btnRemoveZeroRows);
            this.btnExpand.Name = "btnExpand";
            this.btnExpand.Size = new System.Drawing.Size(56, 22);
            this.btnExpand.Text = "Expand";
            this.flowLayoutPanel3.Controls.Add(this.btnExpand);
            this.btnFitAll.Name = "btnFitAll";
            this.btnFitAll.Size = new System.Drawing.Size(63, 22);
            this.btnFitAll.Text = "Fit All";
            this.flowLayoutPanel3.Controls.Add(this.btnFitAll);
            this.btnTreeView.Name = "btnTreeView";
            this.btnTreeView.Size = new System.Drawing.Size(91, 22);
            this.btnTreeView.Text = "Tree Totals";
            this.btnTreeView.Click += new System.EventHandler(this.btnTreeView_Click);
            this.flowLayoutPanel3.Controls.Add(this.btnTreeView);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(44, 22);
            this.btnPlay.Text = "Play";
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            this.flowLayoutPanel3.Controls.Add(this.btnPlay);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(63, 22);
            this.btnOptions.Text = "Options";
            this.flowLayoutPanel3.Controls.Add(this.btnOptions);
            this.btnPrintExp.Name = "btnPrintExp";
            this.btnPrintExp.Size = new System.Drawing.Size(49, 22);
            this.btnPrintExp.Text = "Print";
            this.flowLayoutPanel3.Controls.Add(this.btnPrintExp);
            this.btn_print_template.Name = "btn_print_template";
            this.btn_print_template.Size = new System.Drawing.Size(70, 22);
            this.btn_print_template.Text = "Template";
            this.btn_print_template.Click += new System.EventHandler(this.btn_print_template_Click);
            this.flowLayoutPanel3.Controls.Add(this.btn_print_template);
            this.btn_print_page_templ.Name = "btn_print_page_templ";
            this.btn_print_page_templ.Size = new System.Drawing.Size(44, 22);
            this.btn_print_page_templ.Text = "Page";
            this.btn_print_page_templ.Click += new System.EventHandler(this.btn_print_page_templ_Click);
            this.flowLayoutPanel3.Controls.Add(this.btn_print_page_templ);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(84, 22);
            this.simpleButton1.Text = "Save Items";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.flowLayoutPanel3.Controls.Add(this.simpleButton1);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(49, 22);
            this.simpleButton2.Text = "Apply";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            this.flowLayoutPanel3.Controls.Add(this.simpleButton2);
            this.btnSaveLayout.Name = "btnSaveLayout";
            this.btnSaveLayout.Size = new System.Drawing.Size(91, 22);
            this.btnSaveLayout.Text = "Save Layout";
            this.flowLayoutPanel3.Controls.Add(this.btnSaveLayout);
            this.btnDelLayout.Name = "btnDelLayout";
            this.btnDelLayout.Size = new System.Drawing.Size(105, 22);
            this.btnDelLayout.Text = "Delete Layout";
            this.flowLayoutPanel3.Controls.Add(this.btnDelLayout);
            this.btnSaveLayout.Visible = false;
            this.btnDelLayout.Visible = false;
            this.btn_print_template.Visible = false;
            this.btn_print_page_templ.Visible = false;
            this.simpleButton1.Visible = false;
            this.simpleButton2.Visible = false;
            this.checkedComboBoxEdit_IgnoreNonZeroClmn.Name = "checkedComboBoxEdit_IgnoreNonZeroClmn";
            this.checkedComboBoxEdit_IgnoreNonZeroClmn.Size = new System.Drawing.Size(150, 20);
            this.checkedComboBoxEdit_IgnoreNonZeroClmn.EditValueChanged += new System.EventHandler(this.checkedComboBoxEdit_IgnoreNonZeroClmn_EditValueChanged);
            this.flowLayoutPanel3.Controls.Add(this.checkedComboBoxEdit_IgnoreNonZeroClmn);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.panel_options.Controls.Add(this.flowLayoutPanel3);
            this.panel_options.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_options.Name = "panel_options";
            this.panel_options.Size = new System.Drawing.Size(984, 28);
            // 
            // panelFilterEntity
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(4, 30);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            this.panelFilterParam.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelFilterParam.Name = "panelFilterParam";
            this.panelFilterParam.Size = new System.Drawing.Size(300, 30);
            this.panelFilterEntity.Controls.Add(this.flowLayoutPanel1);
            this.panelFilterEntity.Controls.Add(this.panelFilterParam);
            this.panelFilterEntity.Controls.Add(this.pictureBox2);
            this.panelFilterEntity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFilterEntity.Name = "panelFilterEntity";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.BtnExecute);
            this.groupControl1.Controls.Add(this.panelFilterEntity);
            this.groupControl1.Controls.Add(this.panelFilterDate);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(984, 76);
            this.groupControl1.Text = "Report";
            this.panel_ReportFilter.Controls.Add(this.groupControl1);
            this.panel_ReportFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ReportFilter.Name = "panel_ReportFilter";
            this.panel_ReportFilter.Size = new System.Drawing.Size(984, 76);
            // 
            // panel_status
            // 
            this.pictureBox4.Location = new System.Drawing.Point(4, 4);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(16, 16);
            this.lbl_panelstatus.Location = new System.Drawing.Point(24, 5);
            this.lbl_panelstatus.Name = "lbl_panelstatus";
            this.lbl_panelstatus.Size = new System.Drawing.Size(180, 16);
            this.link_cancelstatus.Location = new System.Drawing.Point(206, 5);
            this.link_cancelstatus.Name = "link_cancelstatus";
            this.link_cancelstatus.Size = new System.Drawing.Size(50, 16);
            this.link_cancelstatus.Text = "Cancel";
            this.link_cancelstatus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_cancelprint_LinkClicked);
            this.panel_status.Controls.Add(this.pictureBox4);
            this.panel_status.Controls.Add(this.lbl_panelstatus);
            this.panel_status.Controls.Add(this.link_cancelstatus);
            this.panel_status.Location = new System.Drawing.Point(360, 120);
            this.panel_status.Name = "panel_status";
            this.panel_status.Size = new System.Drawing.Size(260, 26);
            this.panel_status.Visible = false;
            // 
            // panelChart and panelChartButton
            // 
            this.btnChartMin.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnChartMin.Name = "btnChartMin";
            this.btnChartMin.Text = "_";
            this.panelChart.Controls.Add(this.btnChartMin);
            this.panelChart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelChart.Location = new System.Drawing.Point(560, 30);
            this.panelChart.Name = "panelChart";
            this.panelChart.Size = new System.Drawing.Size(400, 260);
            this.panelChart.Visible = false;
            this.btnChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnChart.Name = "btnChart";
            this.btnChart.Text = "Chart";
            this.btnChart.MouseHover += new System.EventHandler(this.btnChart_MouseHover);
            this.btnChart.MouseLeave += new System.EventHandler(this.btnChart_MouseLeave);
            this.panelChartButton.Controls.Add(this.btnChart);
            this.panelChartButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelChartButton.Location = new System.Drawing.Point(900, 4);
            this.panelChartButton.Name = "panelChartButton";
            this.panelChartButton.Size = new System.Drawing.Size(60, 24);
            this.panelChartButton.Visible = false;
            this.panel_map.Name = "panel_map";
            this.panel_map.Visible = false;
            // 
            // panel_ReportGrid
            // 
            this.panel_ReportGrid.Controls.Add(this.panel_status);
            this.panel_ReportGrid.Controls.Add(this.panelChart);
            this.panel_ReportGrid.Controls.Add(this.panelChartButton);
            this.panel_ReportGrid.Controls.Add(this.panel_map);
            this.panel_ReportGrid.Controls.Add(this.gridControl1);
            this.panel_ReportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ReportGrid.Name = "panel_ReportGrid";
            this.panel_ReportGrid.Resize += new System.EventHandler(this.panel_ReportGrid_Resize);
            // 
            // panel_ReportFooter
            // 
            this.lbl_Footer.Location = new System.Drawing.Point(4, 5);
            this.lbl_Footer.Name = "lbl_Footer";
            this.lbl_Footer.Text = "";
            this.panel_ReportFooter.Controls.Add(this.lbl_Footer);
            this.lbl_footer_filterinfo.Location = new System.Drawing.Point(114, 5);
            this.lbl_footer_filterinfo.Name = "lbl_footer_filterinfo";
            this.lbl_footer_filterinfo.Text = "";
            this.panel_ReportFooter.Controls.Add(this.lbl_footer_filterinfo);
            this.label_rowtransferInfo.Location = new System.Drawing.Point(224, 5);
            this.label_rowtransferInfo.Name = "label_rowtransferInfo";
            this.label_rowtransferInfo.Text = "";
            this.panel_ReportFooter.Controls.Add(this.label_rowtransferInfo);
            this.lbl_Rows.Location = new System.Drawing.Point(334, 5);
            this.lbl_Rows.Name = "lbl_Rows";
            this.lbl_Rows.Text = "Rows :";
            this.panel_ReportFooter.Controls.Add(this.lbl_Rows);
            this.lblRowsCnt.Location = new System.Drawing.Point(444, 5);
            this.lblRowsCnt.Name = "lblRowsCnt";
            this.lblRowsCnt.Text = "0";
            this.panel_ReportFooter.Controls.Add(this.lblRowsCnt);
            this.lbl_LoadMore.Location = new System.Drawing.Point(554, 5);
            this.lbl_LoadMore.Name = "lbl_LoadMore";
            this.lbl_LoadMore.Text = "Load more";
            this.panel_ReportFooter.Controls.Add(this.lbl_LoadMore);
            this.LblCreatedTime.Location = new System.Drawing.Point(664, 5);
            this.LblCreatedTime.Name = "LblCreatedTime";
            this.LblCreatedTime.Text = "";
            this.panel_ReportFooter.Controls.Add(this.LblCreatedTime);
            this.lbl_LoadMore.Click += new System.EventHandler(this.lbl_LoadMore_Click);
            this.lbl_LoadMore.Visible = false;
            this.btnClearFilter.Location = new System.Drawing.Point(774, 2);
            this.btnClearFilter.Name = "btnClearFilter";
            this.btnClearFilter.Text = "Clear Filter";
            this.btnClearFilter.Click += new System.EventHandler(this.btnClearFilter_Click);
            this.btnClearFilter.Visible = false;
            this.linkLabel_getall.Location = new System.Drawing.Point(864, 5);
            this.linkLabel_getall.Name = "linkLabel_getall";
            this.linkLabel_getall.Text = "Get all";
            this.linkLabel_getall.Visible = false;
            this.linkLabel_getall.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_getall_LinkClicked);
            this.label3.Name = "label3";
            this.label3.Visible = false;
            this.panel_ReportFooter.Controls.Add(this.btnClearFilter);
            this.panel_ReportFooter.Controls.Add(this.linkLabel_getall);
            this.panel_ReportFooter.Controls.Add(this.label3);
            this.panel_ReportFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_ReportFooter.Name = "panel_ReportFooter";
            this.panel_ReportFooter.Size = new System.Drawing.Size(984, 26);
            // 
            // panelStyles
            // 
            this.cmbStyles.Location = new System.Drawing.Point(20, 2);
            this.cmbStyles.Name = "cmbStyles";
            this.pictureBox3.Location = new System.Drawing.Point(2, 4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.panelStyles.Controls.Add(this.cmbStyles);
            this.panelStyles.Controls.Add(this.pictureBox3);
            this.panelStyles.Controls.Add(this.pictureBox1);
            this.panelStyles.Name = "panelStyles";
            this.panelStyles.Size = new System.Drawing.Size(140, 24);
            this.panelStyles.Visible = false;
            this.labelControl1.Name = "labelControl1";
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.barEditItem3.Edit = this.repositoryItemComboBox1;
            this.iBold.Caption = "Bold";
            // 
            // context menus and menuStrip1
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Text = "Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            this.sendMailToolStripMenuItem.Name = "sendMailToolStripMenuItem";
            this.sendMailToolStripMenuItem.Text = "Send Mail";
            this.sendMailToolStripMenuItem.Click += new System.EventHandler(this.sendMailToolStripMenuItem_Click);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripMenuItem,
            this.sendMailToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.localReportToolStripMenuItem.Name = "localReportToolStripMenuItem";
            this.localReportToolStripMenuItem.Text = "Revisions";
            this.localReportToolStripMenuItem.Click += new System.EventHandler(this.localReportToolStripMenuItem_Click);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.localReportToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // panel_ReportViewer and clientPanel
            // 
            this.panel_ReportViewer.Controls.Add(this.panel_ReportGrid);
            this.panel_ReportViewer.Controls.Add(this.panel_ReportFooter);
            this.panel_ReportViewer.Controls.Add(this.panel_options);
            this.panel_ReportViewer.Controls.Add(this.panel_ReportFilter);
            this.panel_ReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ReportViewer.Name = "panel_ReportViewer";
            this.clientPanel.Controls.Add(this.panel_ReportViewer);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Name = "clientPanel";
            // 
            // CommonReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.panelStyles);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "CommonReportForm";
            this.Text = "Report";
            this.Activated += new System.EventHandler(this.ReportViewerForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RibbonForm1_FormClosing);
            this.Load += new System.EventHandler(this.ReportViewerForm_Load);
            this.SizeChanged += new System.EventHandler(this.ReportViewerForm_SizeChanged);
            this.Resize += new System.EventHandler(this.ReportViewerForm_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
