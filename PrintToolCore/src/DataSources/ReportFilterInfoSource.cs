/*
 * Filter settings for a report: a date range, a unit id, five general string filters and search
 * text, with no validation, so any combination is accepted.
 */
using System;

namespace PrintToolCore.DataSources
{
    public class ReportFilterInfoSource
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string UnitId { get; set; }
        public string Filter1 { get; set; }
        public string Filter2 { get; set; }
        public string Filter3 { get; set; }
        public string Filter4 { get; set; }
        public string Filter5 { get; set; }
        public string SearchText { get; set; }
    }
}
