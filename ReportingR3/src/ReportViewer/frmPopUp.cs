using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Reporting.R3.ReportViewer
{
    /// <summary>
    /// The drill-down window of a report row (ListOpenView with a Query): the rows of the query,
    /// already filled in with the row's columns and the report's filters.
    /// </summary>
    public class frmPopUp : XtraForm
    {
        private GridControl gridControl1 = new GridControl();
        private GridView gridView1;

        public frmPopUp(string Par_id, string qry, DateTime St_date, DateTime End_date, ReportViewerHelper helper, List<OpenViewParameter> subViews)
        {
            Size = new Size(800, 450);
            StartPosition = FormStartPosition.CenterParent;
            gridView1 = new GridView(gridControl1);
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            Controls.Add(gridControl1);
            try
            {
                gridControl1.DataSource = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, qry).Tables[0];
                gridView1.PopulateColumns();
                gridView1.OptionsBehavior.Editable = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error in Executing Query. " + Reckoner.References.Current.ExtractErrorMessage(ex.Message));
            }
        }
    }
}
