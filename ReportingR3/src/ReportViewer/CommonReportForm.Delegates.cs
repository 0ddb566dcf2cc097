using System.Collections.Generic;

namespace Reporting.R3.ReportViewer
{
    public partial class CommonReportForm : Reckoner.References.ParentReferenceXtraFrom
    {
        public delegate void GuidThreadCallBack();

        /// <summary>
        /// Prints or mails the chosen rows (type "P" or "M") on a worker thread.
        /// </summary>
        public delegate void PrintDelegate(string type, List<string[]> listData, List<int> listrowhandle, List<string> mailidData);

        public delegate void completeprintcallback();

        public delegate void printcallback(string msg, int rowhandle);
    }
}
