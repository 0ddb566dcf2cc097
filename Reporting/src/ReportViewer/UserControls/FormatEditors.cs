namespace Reporting.ReportViewer.UserControls
{
    /// <summary>
    /// The display-format window of a grid column (the same window as R3's).
    /// </summary>
    public class FormatEditors : Reporting.R3.ReportViewer.UserControls.FormatEditors
    {
        public FormatEditors(DevExpress.XtraGrid.Columns.GridColumn column) : base(column)
        {
        }
    }
}
