/*
 * Implements the process-report helper contract without doing any work. Each grid, column and
 * refresh hook has an empty body, and GenerateDocument returns an empty string without reading the
 * document values or the source table.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

namespace Reporting.R3.ProcessReport
{
    public class DocHelperPurchaseGoods : ReportViewer.ProcessReport.IDocHelperProcessReport
    {

        #region Pre-defined Methods
        public void Init(ref GridView View, ReportViewer.ReportData InfoData)
        {
            // The try body is empty, so nothing can reach the catch. If code is added here, its
            // exceptions would be rethrown as a plain Exception carrying only the original
            // message.
            try
            {
                
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }
        public void AfterColumnLoaded()
        {
        }
        public void AfterRefresh(ReportViewer.ProcessReport.DocumentValue DocValues, DataTable DtSource,int[] totalRowsHandels)
        {
        }
        #endregion

        #region Document Method
        public void On_CellValueChanging(GridView View, CellValueChangedEventArgs e) { }
        public void On_ShowingEditor(GridView View, CancelEventArgs e) { }    
        public string GenerateDocument(ReportViewer.ProcessReport.DocumentValue DocValues, DataTable DtSource)
        {
            // An empty string is the whole result, whatever DocValues and DtSource hold.
            return "";
        }
        #endregion
    }
}
