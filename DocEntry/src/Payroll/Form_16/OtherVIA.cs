/*
 * One OtherVIA deduction row: a name plus gross, qualifying and deductible amounts, all kept as
 * strings.
 */
namespace Payroll.Form_16
{
    internal class OtherVIA
    {
        public string InvestmentName { get; set; }

        public string GrossAmount { get; set; }

        public string QualifyAmount { get; set; }

        public string DeductibleAmount { get; set; }
    }
}
