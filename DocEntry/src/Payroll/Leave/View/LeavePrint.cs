using System;

namespace Payroll.Leave.View
{
    /// <summary>The leave ledger report of one employee as printed from the leave view.</summary>
    public class LeavePrint : Payroll.Leave.Print.LeaveLedgerReport
    {
        public LeavePrint(string UnitId, string DocID, string DocType, string DocNo, string EmpId, DateTime DocDate, DateTime startDate, DateTime endDate)
            : base(UnitId, DocID, DocType, DocNo, EmpId, DocDate, startDate, endDate)
        {
        }
    }
}
