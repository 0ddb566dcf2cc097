/*
 * Declares the delegate signatures that the report viewer form uses for callbacks: one that hands
 * over a DataTable result, parameterless signals, a print request carrying row data, and a per-row
 * print message.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Reporting.R3.ReportViewer
{
    public partial class ReportViewerForm : Reckoner.References.ParentReferenceXtraFrom
    {
        /// <summary>
        /// Private, so only code inside this form can use this signature.
        /// </summary>
        private delegate void CallBack(DataTable result);

        public delegate void GuidThreadCallBack();

        public delegate void PrintDelegate(string type, List<string[]> listData, List<int> listrowhandle, List<string> mailidData);

        public delegate void completeprintcallback();

        public delegate void printcallback(string msg, int rowhandle);
    }
}
