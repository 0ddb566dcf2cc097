namespace iReckoner.Common
{
    using Reporting.R3.ReportViewer;

    /// <summary>
    ///     Can be used to modify Report Configuration. This class file overwrites method in base file.
    /// </summary>
    internal static partial class iReckonerReportSql
    {
        /// <summary>
        ///     It will customise report object thorugh report
        /// </summary>
        internal static void ExtendReport(string MenuId, ref ReportData InfoData)
        {
            // fetchReportConfig calls this after every service setting is applied, so values set
            // here replace them. Menu ids not listed pass through unchanged.
            switch (MenuId)
            {
                case "30003028":
                    {
                        InfoData.GenerationDocId = "30000083";
                        InfoData.SetEditableColumn("SalaryDays", ColumnEditorTyp.NumericEditorWithOnlyNumbers, 9);
                        InfoData.SetEditableColumn("Gen", ColumnEditorTyp.CheckEdit, 2);
                        // Replaces any DocHelper that was chosen by name from the service
                        // configuration.
                        InfoData.DocHelper = new SalaryProcessingReport();
                        break;
                    }
            }
        }
    }
}
