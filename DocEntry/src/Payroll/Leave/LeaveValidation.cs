using System;
using System.Data;
using DevExpress.XtraEditors;

namespace Payroll.Leave
{
    /// <summary>
    /// The rules of the server file Leave_Validation (rows LeaveId, MaxPeriod, Message) checked
    /// against the leave rows (EmpId, DocNature, DocPeriod) before a leave document is saved. A
    /// row longer than its leave's MaxPeriod is shown and sets chk, and the save stops.
    /// </summary>
    internal class LeaveValidation
    {
        internal bool chk;

        internal void Validate(DataTable DtLeave, DataTable DtRules, string UnitId, string DocId)
        {
            chk = false;
            if (DtRules == null || !DtRules.Columns.Contains("LeaveId") || !DtRules.Columns.Contains("MaxPeriod")) return;
            foreach (DataRow Dr in DtLeave.Rows)
                foreach (DataRow Rule in DtRules.Select("LeaveId='" + Convert.ToString(Dr["DocNature"]).Replace("'", "''") + "'"))
                {
                    decimal Period, Max;
                    if (decimal.TryParse(Convert.ToString(Dr["DocPeriod"]), out Period) && decimal.TryParse(Convert.ToString(Rule["MaxPeriod"]), out Max) && Period > Max)
                    {
                        XtraMessageBox.Show(DtRules.Columns.Contains("Message") && Convert.ToString(Rule["Message"]) != "" ? Convert.ToString(Rule["Message"])
                            : "Leave " + Convert.ToString(Dr["DocNature"]) + " can be taken for at most " + Convert.ToString(Max) + " days at a time.", "Reckoner3");
                        chk = true;
                        return;
                    }
                }
        }
    }
}
