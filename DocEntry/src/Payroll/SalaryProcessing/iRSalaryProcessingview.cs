namespace Payroll.SalaryProcessing
{
    /// <summary>
    /// View window of a salary processing document (doc 30000083); approving a stage from it
    /// closes it (Common.DocStageAuth).
    /// </summary>
    public class iRSalaryProcessingview : DevExpress.XtraEditors.XtraForm
    {
    }
}
