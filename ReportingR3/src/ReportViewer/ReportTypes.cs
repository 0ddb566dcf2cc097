namespace Reporting.R3.ReportViewer
{
    /// <summary>
    /// The window a report opens in (ShowInternalReport picks it from the configuration's Type).
    /// </summary>
    public enum GridType { Grid, DataGrid, NoGroup, Pivot, Tree, Process, Spreadsheet }

    /// <summary>
    /// The editor of an editable column or a report parameter.
    /// </summary>
    public enum ColumnEditorTyp { String, Numeric, NumericEditorWithOnlyNumbers, Integer, Decimal, Date, DateTime, Time, CheckBox, CheckEdit, True_False, DropDown }

    /// <summary>
    /// The kind of a custom (computed) column of a report.
    /// </summary>
    public enum CustomColumnTyp { Expression }
}
