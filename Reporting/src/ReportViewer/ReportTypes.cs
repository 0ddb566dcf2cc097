namespace Reporting.ReportViewer
{
    /// <summary>
    /// How a report is shown (ReportData.Type).
    /// </summary>
    public enum GridType { Grid, DataGrid, NoGroup, Pivot, Tree, Process, Spreadsheet }

    /// <summary>
    /// The kind of a custom column (CustomColumn.ColumnType).
    /// </summary>
    public enum CustomColumnTyp { Expression }
}
