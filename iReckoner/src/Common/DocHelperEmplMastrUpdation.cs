/*
 * Implements the process-report helper hooks for a grid, but every hook body is empty. Init keeps
 * the view and attaches a CustomDrawCell handler that adds no drawing of its own. GenerateDocument
 * returns the empty string, which the other helpers in this document use to report success;
 * "error" reports failure.
 */
using System;
using System.Data;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;

using Reckoner;
using Reporting.R3.ReportViewer.ProcessReport;
using Reporting.R3.ReportViewer;
using DevExpress.XtraGrid.Columns;

namespace iReckoner.Common
{
    public class DocHelperEmplMastrUpdation : IDocHelperProcessReport
    {
        /// <summary>
        /// Set by Init; nothing else here reads it.
        /// </summary>
        private GridView _View;

        public void AfterColumnLoaded()
        {

        }

        public void AfterRefresh(DocumentValue DocValues, DataTable DtSource, int[] totalRowsHandels)
        {
            
        }

        public string GenerateDocument(DocumentValue DocValues, DataTable DtSource)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, Current.AppName);
                // Only an exception from the empty try block can reach this, so the method in
                // practice returns "".
                return "error";
            }
            return "";
        }

        public void Init(ref GridView View, ReportData InfoData)
        {
            _View = View;


            // The handler body is empty, so cells are drawn as the grid's default.
            View.CustomDrawCell += new RowCellCustomDrawEventHandler(View_CustomDrawCell);
        }
       
        private void Update_Click(object sender, EventArgs e)
        {
        }
        public void On_CellValueChanging(GridView View, CellValueChangedEventArgs e)
        {
         
        }

        private void View_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            
        }

        public void On_ShowingEditor(GridView View, CancelEventArgs e)
        {

        }
    }
}
