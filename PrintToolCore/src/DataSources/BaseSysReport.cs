namespace PrintToolCore.DataSources
{
    /// <summary>
    /// Base of the system report sources: the company the report prints under and the filters it
    /// was run with.
    /// </summary>
    public class BaseSysReport
    {
        public CompanyInfo Company { get; set; }
        public ReportFilterInfoSource FilterInfo { get; set; }
    }
}
