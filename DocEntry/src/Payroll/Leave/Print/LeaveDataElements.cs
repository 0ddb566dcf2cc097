using System.Collections.Generic;

namespace Payroll.Leave.Print
{
    /// <summary>Data source of the leave ledger report: its rows under DataMember "LeaveLedger".</summary>
    public class LeaveDataElements
    {
        private List<LeaveLedger> _LeaveLedger = new List<LeaveLedger>();

        public List<LeaveLedger> LeaveLedger
        {
            get { return _LeaveLedger; }
            set { _LeaveLedger = value; }
        }
    }

    /// <summary>One ledger line: a date or caption, then the values of the ten leave columns.</summary>
    public class LeaveLedger
    {
        public string LeaveDate { get; set; }
        public string SL { get; set; }
        public string EL { get; set; }
        public string CL { get; set; }
        public string ML { get; set; }
        public string SPL { get; set; }
        public string PL { get; set; }
        public string LWP { get; set; }
        public string CML { get; set; }
        public string STL { get; set; }
        public string Others { get; set; }
    }
}
