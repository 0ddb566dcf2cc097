/*
 * A WinForms user control that loads the rows of one master entity from the node service and shows
 * them read-only in a DevExpress grid with 1-based row numbers, a record count and an elapsed
 * time. On Load it takes one of two paths. LoadGrid builds SQL from a stored pre-query with an
 * access value put in, while LoadGridFromQuery runs the caller-set GridQuery. Both hand the result
 * table to a binder that copies it into ds_PreQueryData, binds it and restores a saved XML layout.
 * Double-clicking a row loads detail and view data for its ID and then calls OnRowDoubleClick.
 */
#region USING DIRECTIVES

using Reckoner.References;
using Browser;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

#region

#endregion

#endregion

namespace iReckoner.Masters.Common
{
    public class MasterBrowser : XtraUserControl
    {
        #region DATA MEMBERS

        private PanelControl panel_status;
        private LinkLabel link_getall;
        private LabelControl lbl_filterinfo;
        private SimpleButton btnClearFilter;
        private LabelControl lbl_recordinfo;
        private SimpleButton btn_refresh;
        private DevExpress.XtraEditors.TextEdit textEdit_Find;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl Lbl_Record_and_time;
        public DevExpress.XtraGrid.GridControl gridControl1;
       
        /// <summary>
        /// Entity id used three ways: to fetch the pre-query, to name the layout XML file, and to
        /// query detail data when a row is double-clicked.
        /// </summary>
        private string _entity_id = "";
        private string _profileid = "";
        private string gridQuery;
        /// <summary>
        /// Replaced by a copy of each freshly loaded table, and by a copy of the detail data on a
        /// double-click when that is non-null, so it holds whichever of these happened last.
        /// </summary>
        private DataSet preQueryData;
        /// <summary>
        /// Holds the pre-query after ":entity1" has been replaced; LoadGrid overwrites it on every
        /// run.
        /// </summary>
        private string LoadGridPreQuery = "";
        private bool getall = false;

        /// <summary>
        /// Reset to empty at the start of each load and set only when the load reaches its end, so
        /// it stays empty after a failed or aborted load.
        /// </summary>
        public string TimeTaken = "";

        /// <summary>
        /// Set to gridView1.DataRowCount after a load; stays 0 when the load throws or returns
        /// early.
        /// </summary>
        public int TotalGridRows = 0;
       
        public DataSet ds_PreQueryData
        {
            get { return preQueryData; }
            set { preQueryData = value; }
        }
        private DataSet viewData;
        private Reckoner.References.Reckoner2xCurrent ObjCurrent = new Reckoner.References.Reckoner2xCurrent();

        public DataSet ds_ViewData
        {
            get { return viewData; }
            set { viewData = value; }
        }
        #endregion

        /// <summary>
        /// Set from the MaxVersion column of a double-clicked row when the view has that column;
        /// otherwise it keeps its previous value.
        /// </summary>
        public string Version = "";

        private System.ComponentModel.IContainer components = null;

        #region CONSTRUCTOR

        /// <summary>
        /// Only stores the ids and wires the grid handlers; data is not fetched until the control's
        /// Load event.
        /// </summary>
        public MasterBrowser(string profile_id, string entity_id)
        {
            InitializeComponent();
            gridView1.OptionsView.ColumnAutoWidth = false;
            this._entity_id = entity_id;
            this._profileid = profile_id;
            gridView1.RowCellClick += new RowCellClickEventHandler(gridView1_RowCellClick);
            gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);          
        }
        /// <summary>
        /// Stops Sw2, which was started in MasterBrowser_Load, and shows the elapsed time. After
        /// the first activation the stopwatch stays stopped, so later activations show the same
        /// time again.
        /// </summary>
        private void ParentForm_Activated(object sender, EventArgs e)
        {
            Sw2.Stop();
            string a;
           var r=Sw2.Elapsed;
            var rr= r.Duration();
                a = rr.ToString();
            var ss = Sw2.Elapsed;
            var sss = ss.Duration();
            int b = sss.Seconds+2;         
                string c = "";
                if (b < 10)
                    c = "0" + b.ToString();
                else
                    c = b.ToString();
                // Keeps the text up to and including the last ":" and appends the two-digit value
                // of b. For an elapsed time of "00:00:03.4567890", b is 3 + 2 = 5, so the result
                // is "00:00:05".
                TimeTaken = a.Substring(0,(a.LastIndexOf(":")+1)) +c;
            // Uses TotalGridRows from the most recent load.
            Lbl_Record_and_time.Text = "Records: " + TotalGridRows + "  Time Taken: " + TimeTaken;
        }
        #endregion

        #region FORM EVENTS

        #region FORM LOAD
        public string GridQuery
        {
            get { return gridQuery; }
            set { gridQuery = value; }
        }
        public string StrPrintTitle
        {
            get { return printTitle; }
            set { printTitle = value; }
        }
        private string printTitle;
        #region EVENTS
        private System.Diagnostics.Stopwatch Sw2 = new System.Diagnostics.Stopwatch();
        /// <summary>
        /// Receives the trimmed ID of the double-clicked row. While it is null, a double-click runs
        /// no queries at all.
        /// </summary>
        public onRowDoubleClick OnRowDoubleClick = null;
        public delegate void onRowDoubleClick(string id);

        /// <summary>
        /// Subscribes to ParentForm.Activated before the try block, so the control must sit on a
        /// form by the time it loads.
        /// </summary>
        private void MasterBrowser_Load(object sender, EventArgs e)
        {
            this.ParentForm.Activated += ParentForm_Activated;
            Sw2.Start();
           
            Cursor cursor = Cursor.Current;
          
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                MyGridColumnRenameHelper cl = new MyGridColumnRenameHelper(gridView1);
                // When the parent form's Tag compares equal to the literal "xxx", the caller's
                // GridQuery is run; in every other case the stored pre-query path is used.
                if (this.ParentForm.Tag== "xxx") {
                   
                    LoadGridFromQuery();
                }
                else
                this.LoadGrid();
                     
            }
            catch (Exception ex)
            {
                Cursor.Current = cursor;
                // Restores the cursor, then rethrows a new Exception that carries only the
                // original message.
                throw new Exception(ex.Message);
            }
            Cursor.Current = cursor;
        }
        #endregion
        #region GRID EVENTS

        /// <summary>
        /// The header cell, which has InvalidRowHandle, shows "#". Data rows show their handle plus
        /// one, so handle 0 shows "1".
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    e.Info.DisplayText = "#";
                else if (e.Info.IsRowIndicator)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception err_msg)
            {
                XtraMessageBox.Show(err_msg.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        /// <summary>
        /// Only a two-click event acts. The row must have an "ID" column; if it does not, the
        /// exception is caught and shown as a warning.
        /// </summary>
        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            Cursor cursor = Cursor.Current;
            try
            {
                if (e.Clicks == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (OnRowDoubleClick != null)
                    {
                       
                        // Detail data is copied into ds_PreQueryData only when it is non-null, so
                        // a null result keeps the earlier contents.
                        var sd = QueryForDetail.GetQueryData(_entity_id, gridView1.GetDataRow(e.RowHandle)["ID"].ToString().Trim());
                        this.ds_ViewData = QueryForDetail.GetQueryDataForView(_entity_id, gridView1.GetDataRow(e.RowHandle)["ID"].ToString().Trim());
                        if(sd!=null)
                        ds_PreQueryData = sd.Copy();
                        // Reads MaxVersion only when the view has a column by that name.
                        if (gridView1.Columns.Contains(gridView1.Columns["MaxVersion"])) {
                            Version = gridView1.GetDataRow(e.RowHandle)["MaxVersion"].ToString().Trim();
                        }
                        OnRowDoubleClick(gridView1.GetDataRow(e.RowHandle)["ID"].ToString().Trim());
                    }
                }
            }
            catch (Exception err_msg)
            {
                Cursor.Current = cursor;
                XtraMessageBox.Show("Error in Loading Data On Browser." + err_msg.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor.Current = cursor;
        }

        #region Methods

        /// <summary>
        /// Fetches the pre-query, puts in the access value, runs it, binds the result through
        /// onendexc, then records the elapsed time and row count.
        /// </summary>
        internal void LoadGrid()
        {
            string _entity = _entity_id;
            try
            {            
                this.TotalGridRows = 0;
                this.TimeTaken = "";
                System.Diagnostics.Stopwatch Sw1 = System.Diagnostics.Stopwatch.StartNew(); 
                foreach (DevExpress.XtraGrid.Columns.GridColumn columns in gridView1.Columns)
                    columns.OptionsColumn.AllowEdit = false;
                 // The pre-query is looked up with the original _entity_id. The remapping below
                 // changes only the entity passed to the access lookup.
                 LoadGridPreQuery = Current.NodeService.GetPreQuery("Browser", _entity_id, Convert.ToInt32(DocumentNature.Masters));

                // Certain entity ids are mapped to a different id for the non-accessible-entity
                // lookup.
                if (_entity_id == "00000033"  )
                {
                    _entity = "00000035";
                }

                if (_entity_id == "AccountDefination")
                    _entity = "00000002";
                if (_entity_id == "00000017")
                    _entity = "00000041";

                            string var_entity1 = "0";
                    var_entity1 = new Reckoner.References.Reckoner2xCurrent().GetNonAccessibleEntity(Reckoner.References.Current.UserId, _entity, "View");                
                // String.Replace changes every ":entity1" in the query, not just the first one.
                LoadGridPreQuery = LoadGridPreQuery.Replace(":entity1", var_entity1);
                onendexc(Current.NodeService.ExecuteSelectStatement(this._profileid, LoadGridPreQuery).Tables[0]);
              
                // The designer sets panel_status hidden. By default, then, the top search panel is
                // hidden and the grid's built-in find panel is always shown.
                if (panel_status.Visible == true)
                {
                    panelControl1.Visible = true;
                    gridView1.OptionsFind.AlwaysVisible = false;
                }
                else
                {
                    panelControl1.Visible = false;
                    gridView1.OptionsFind.AlwaysVisible = true;
                }
                Sw1.Stop();
               
                string a;
                var r = Sw1.Elapsed;
                var rr = r.Duration();
                a = rr.ToString();
                // Cuts at the last "."; for "00:00:01.2345678" TimeTaken becomes "00:00:01".
                TimeTaken = a.Substring(0, a.LastIndexOf("."));
                // DataRowCount counts the rows the view shows after any filtering.
                this.TotalGridRows = gridView1.DataRowCount;
            }
            catch (Exception ex)
            {
                // The error is only shown, not rethrown, so callers see TotalGridRows 0 and an
                // empty TimeTaken.
                XtraMessageBox.Show("Error in Loading Data On Browser.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Binds a query result to the grid. The table is copied first because it still belongs to
        /// the DataSet it came from, and DataSet.Tables.Add throws for a table that already belongs
        /// to another DataSet.
        /// </summary>
        private void onendexc(System.Data.DataTable dt)
        {
            DataSet ds_main = new DataSet();
            try
            {                
                ds_main.Tables.Add(dt.Copy());
                // ds_PreQueryData gets its own copy, separate from the table bound to the grid.
                ds_PreQueryData = ds_main.Copy();
                gridControl1.DataSource = ds_main.Tables[0];               
                try
                {

                    // The layout file name is built from the entity id. The layout is restored
                    // only when the file exists, and a failure here is shown without undoing the
                    // binding.
                    string xmldisplayname = "R3_Mas_00000001_00000001_" + _entity_id + "_Grid_I.xml";
                    var  xml_path = ObjCurrent.GetXmlLayout(xmldisplayname, 0);
                    if (File.Exists(xml_path))
                        gridView1.RestoreLayoutFromXml(xml_path, OptionsLayoutBase.FullLayout);
                }
                catch (Exception ex) { XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning); }

                // The row-number column is widened for more than 100 rows; this path uses 60 and
                // onendexc_qry uses 40.
                if (ds_main.Tables[0].Rows.Count > 100)
                    gridView1.IndicatorWidth = 60;
                else
                    gridView1.IndicatorWidth = 30;

            }
            catch (Exception ex)
            {
                
                XtraMessageBox.Show("Error in Loading Data On Browser.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Runs GridQuery as given, with no placeholder replacement. An empty GridQuery shows a
        /// prompt and returns early, so TotalGridRows stays 0 and TimeTaken stays empty.
        /// </summary>
        internal void LoadGridFromQuery()
        {           
            try
            {
                this.TotalGridRows = 0;
                this.TimeTaken = "";
                System.Diagnostics.Stopwatch Sw1 = System.Diagnostics.Stopwatch.StartNew();
              
                System.Data.DataTable dt;
              
                if (this.GridQuery != "")
                {
                    foreach (DevExpress.XtraGrid.Columns.GridColumn columns in gridView1.Columns)
                        columns.OptionsColumn.AllowEdit = false;

                    dt = Current.NodeService.ExecuteSelectStatement(this._profileid, this.GridQuery).Tables[0];
                    onendexc_qry(dt);

                    if (panel_status.Visible == true)
                    {
                        panelControl1.Visible = true;
                        gridView1.OptionsFind.AlwaysVisible = false;
                    }
                    else
                    {
                        panelControl1.Visible = false;
                        gridView1.OptionsFind.AlwaysVisible = true;
                    }
                }
                else
                {
                    XtraMessageBox.Show("First Define Query.");
                    return;
                }
                    Sw1.Stop();                 
                    string a;
                    var r = Sw1.Elapsed;
                    var rr = r.Duration();
                    a = rr.ToString();                  
                    this.TimeTaken = a.Substring(0,(a.LastIndexOf(".")));                  
                    this.TotalGridRows = gridView1.DataRowCount;
                
            }
            catch (Exception ex)
            {                
                XtraMessageBox.Show("Error in Loading Data On Browser.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same binding steps as onendexc, but it sets the indicator width before restoring the
        /// layout and uses 40 for the wide case.
        /// </summary>
        private void onendexc_qry(DataTable dt)
        {
            DataSet ds_main = new DataSet();
            try
            {
             
                ds_main.Tables.Add(dt.Copy());
                if (ds_main != null)
                    ds_PreQueryData = ds_main.Copy();

                gridControl1.DataSource = ds_main.Tables[0];
                if (ds_main.Tables[0].Rows.Count > 100)
                    gridView1.IndicatorWidth = 40;
                else
                    gridView1.IndicatorWidth = 30;
                try
                {

                    string xmldisplayname = "R3_Mas_00000001_00000001_" + _entity_id + "_Grid_I.xml";
                    var xml_path = ObjCurrent.GetXmlLayout(xmldisplayname, 0);
                    if (File.Exists(xml_path))
                        gridView1.RestoreLayoutFromXml(xml_path, OptionsLayoutBase.FullLayout);
                }
                catch (Exception ex) { XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error in Loading Data On Browser.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        #endregion


        /// <summary>
        /// Clears the find text, reloads through LoadGrid and then refreshes the status label with
        /// the new count and time.
        /// </summary>
        private void link_getall_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            string preQuery = LoadGridPreQuery;
            textEdit_Find.Text = "";            
            if (preQuery.Contains("ReplaceTemp"))
            {
                preQuery = preQuery.Replace("ReplaceTemp", "");
                preQuery = preQuery.Replace("select * from #temp", " ");
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridcol in gridView1.Columns)
                gridcol.OptionsColumn.AllowEdit = false;

            LoadGrid();
            Cursor.Current = cursor;
            Lbl_Record_and_time.Text = "Records: " + TotalGridRows + "  Time Taken: " + TimeTaken;
        }

        private void btnClearFilter_Click(object sender, EventArgs e)
        {
           
        }
       
        /// <summary>
        /// Reloads the whole grid through LoadGrid and updates the status label; the label is
        /// written here because LoadGrid does not touch it.
        /// </summary>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            Cursor cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            LoadGrid();
            Cursor.Current = cursor;
            Lbl_Record_and_time.Text = "Records: " + TotalGridRows + "  Time Taken: " + TimeTaken;

        }      
        #endregion

        internal void PrintForm()
        {
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container when it exists, then defers to the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the status panel is docked at the bottom and hidden, the search panel
        /// is docked at the top, and the grid fills the rest. The view is read-only, with adding
        /// and deleting rows turned off and the group panel hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_status = new DevExpress.XtraEditors.PanelControl();
            this.Lbl_Record_and_time = new DevExpress.XtraEditors.LabelControl();
            this.link_getall = new System.Windows.Forms.LinkLabel();
            this.lbl_filterinfo = new DevExpress.XtraEditors.LabelControl();
            this.btnClearFilter = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_recordinfo = new DevExpress.XtraEditors.LabelControl();
            this.btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Find = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panel_status)).BeginInit();
            this.panel_status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Find.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_status
            // 
            this.panel_status.Controls.Add(this.Lbl_Record_and_time);
            this.panel_status.Controls.Add(this.link_getall);
            this.panel_status.Controls.Add(this.lbl_filterinfo);
            this.panel_status.Controls.Add(this.btnClearFilter);
            this.panel_status.Controls.Add(this.lbl_recordinfo);
            this.panel_status.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_status.Location = new System.Drawing.Point(0, 567);
            this.panel_status.Name = "panel_status";
            this.panel_status.Size = new System.Drawing.Size(810, 23);
            this.panel_status.TabIndex = 2;
            this.panel_status.Visible = false;
            // 
            // Lbl_Record_and_time
            // 
            this.Lbl_Record_and_time.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Record_and_time.Location = new System.Drawing.Point(511, 5);
            this.Lbl_Record_and_time.Name = "Lbl_Record_and_time";
            this.Lbl_Record_and_time.Size = new System.Drawing.Size(4, 13);
            this.Lbl_Record_and_time.TabIndex = 4;
            this.Lbl_Record_and_time.Text = "|";
            // 
            // link_getall
            // 
            this.link_getall.AutoSize = true;
            this.link_getall.Location = new System.Drawing.Point(467, 5);
            this.link_getall.Name = "link_getall";
            this.link_getall.Size = new System.Drawing.Size(38, 13);
            this.link_getall.TabIndex = 3;
            this.link_getall.TabStop = true;
            this.link_getall.Text = "Get All";
            this.link_getall.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_getall_LinkClicked);
            // 
            // lbl_filterinfo
            // 
            this.lbl_filterinfo.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_filterinfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_filterinfo.Location = new System.Drawing.Point(786, 2);
            this.lbl_filterinfo.Name = "lbl_filterinfo";
            this.lbl_filterinfo.Size = new System.Drawing.Size(4, 13);
            this.lbl_filterinfo.TabIndex = 2;
            this.lbl_filterinfo.Text = ":";
            this.lbl_filterinfo.Visible = false;
            // 
            // btnClearFilter
            // 
            this.btnClearFilter.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearFilter.Location = new System.Drawing.Point(790, 2);
            this.btnClearFilter.Name = "btnClearFilter";
            this.btnClearFilter.Size = new System.Drawing.Size(18, 19);
            this.btnClearFilter.TabIndex = 1;
            this.btnClearFilter.Text = "X";
            this.btnClearFilter.Visible = false;
            this.btnClearFilter.Click += new System.EventHandler(this.btnClearFilter_Click);
            // 
            // lbl_recordinfo
            // 
            this.lbl_recordinfo.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_recordinfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_recordinfo.Location = new System.Drawing.Point(2, 2);
            this.lbl_recordinfo.Name = "lbl_recordinfo";
            this.lbl_recordinfo.Size = new System.Drawing.Size(63, 13);
            this.lbl_recordinfo.TabIndex = 0;
            this.lbl_recordinfo.Text = "labelControl1";
            // 
            // btn_refresh
            // 
            this.btn_refresh.Location = new System.Drawing.Point(363, 8);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(65, 20);
            this.btn_refresh.TabIndex = 4;
            this.btn_refresh.Text = "Find ";
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // textEdit_Find
            // 
            this.textEdit_Find.Location = new System.Drawing.Point(14, 8);
            this.textEdit_Find.Name = "textEdit_Find";
            this.textEdit_Find.Size = new System.Drawing.Size(343, 20);
            this.textEdit_Find.TabIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_refresh);
            this.panelControl1.Controls.Add(this.textEdit_Find);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(810, 34);
            this.panelControl1.TabIndex = 5;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 34);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(810, 533);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // MasterBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panel_status);
            this.Name = "MasterBrowser";
            this.Size = new System.Drawing.Size(810, 590);
            this.Load += new System.EventHandler(this.MasterBrowser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panel_status)).EndInit();
            this.panel_status.ResumeLayout(false);
            this.panel_status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Find.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
