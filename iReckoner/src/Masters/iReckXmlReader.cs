/*
 * A pick-list form that loads an XML file through Current.NodeService, shows it in a read-only
 * DevExpress grid, and returns the "States" value of the clicked row. The Load handler reads the
 * XML into a DataSet, narrows the first table by an optional row filter and then a column
 * projection, and binds the resulting DataView Dv. Both click handlers look up the clicked row in
 * Dv, store its value in CellValue and close the form.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace iReckoner.Masters
{
    public class iReckXmlReader : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private IContainer components = null;

        string FileName { get; set; }
        string RowFilter { get; set; }
        string[] ColumnFilter { get; set; }
        internal string CellValue { get; private set; }
        string FilterText { get; set; }

        DataView Dv = new DataView();
        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo ObjCellValue = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo();
        public iReckXmlReader(string _FileName, string _RowFilter, string[] _ColumnFilter)
        {
            InitializeComponent();

            FileName = _FileName;
            RowFilter = _RowFilter;
            ColumnFilter = _ColumnFilter; //columnn filter
        }
        /// <summary>
        /// The last-edited value becomes FilterText, which Load types into the grid's find panel so
        /// the list opens already searched.
        /// </summary>
        public iReckXmlReader(string _FileName, string _RowFilter, string[] _ColumnFilter, string _LastEditedValue)
        {
            InitializeComponent();

            FileName = _FileName;
            RowFilter = _RowFilter;
            ColumnFilter = _ColumnFilter; //columnn filter
            FilterText = _LastEditedValue;
        }
        private void iReckXmlReader_Load(object sender, EventArgs e)
        {
            try
            {
                var elemList = Current.NodeService.GetGenericFile(FileName);
                var data = new DataSet();
                data.ReadXml(new XmlNodeReader(elemList));
                DataTable dtCountry = new DataTable();

                gridView1.OptionsBehavior.Editable = false;
                gridView1.RowClick += gridView1_RowClick;
                gridView1.RowCellClick += gridView1_RowCellClick;
                // The find panel hides non-matching grid rows without changing Dv.
                if (FilterText!="")
                gridView1.ApplyFindFilter(FilterText);

                if (RowFilter == "")
                {
                    gridControl1.DataSource = data;
                    Dv = data.Tables[0].DefaultView;
                    dtCountry = data.Tables[0];
                }

                // RowFilter is a DataView filter expression; matching rows are copied into a new
                // table so the column step below works on them alone.
                if (RowFilter != "")
                {
                    Dv = data.Tables[0].DefaultView;
                    Dv.RowFilter = RowFilter;
                    dtCountry = Dv.ToTable();
                }
                // ToTable(true, columns) keeps only the named columns and drops duplicate rows,
                // e.g. {"States"} leaves one row per distinct state.
                if (ColumnFilter.Length > 0)
                {
                    dtCountry = dtCountry.DefaultView.ToTable(true, ColumnFilter);
                    Dv = dtCountry.DefaultView;
                }
                // Binding Dv last keeps the grid and the click handlers on the same row order.
                gridControl1.DataSource = Dv;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // GetDataSourceRowIndex maps the visual row handle, which shifts with sorting or
                // find filtering, back to Dv's index; without a "States" column the exception is
                // swallowed and the form stays open.
                CellValue = Dv[gridView1.GetDataSourceRowIndex(e.RowHandle)]["States"].ToString();
                this.Close();
            }
            catch (Exception)
            {
            }
        }

        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                // A cell click does the same lookup.
                CellValue = Dv[gridView1.GetDataSourceRowIndex(e.RowHandle)]["States"].ToString();
                this.Close();
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(513, 507);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.AlwaysVisible = true;
            // 
            // iReckXmlReader
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(513, 507);
            this.Controls.Add(this.gridControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "iReckXmlReader";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "State";
            this.Load += new EventHandler(this.iReckXmlReader_Load);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
