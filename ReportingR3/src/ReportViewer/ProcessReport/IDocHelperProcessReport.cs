using System.ComponentModel;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Reporting.R3.ReportViewer.ProcessReport
{
    /// <summary>
    /// How a process report makes documents from its rows: one for all, one per document, one per row.
    /// </summary>
    public enum GenerationType { Consolidate, ByDoc, BySlNo }

    /// <summary>
    /// The plug-in of a process report (named by DocHelper in the report configuration): it sets up
    /// the editable grid, follows the user's edits and makes the documents.
    /// </summary>
    public interface IDocHelperProcessReport
    {
        void Init(ref GridView View, ReportData InfoData);
        void AfterColumnLoaded();
        void AfterRefresh(DocumentValue DocValues, DataTable DtSource, int[] totalRowsHandels);
        void On_CellValueChanging(GridView View, CellValueChangedEventArgs e);
        void On_ShowingEditor(GridView View, CancelEventArgs e);
        string GenerateDocument(DocumentValue DocValues, DataTable DtSource);
    }
}
