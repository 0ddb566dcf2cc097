/*
 * One Section80C row: a name plus gross and deductible amounts as strings, with no qualifying
 * amount.
 */
namespace Payroll.Form_16
{
    internal class Section80C
    {
        public string InvestmentName { get; set; }

        public string GrossAmount { get; set; }

        public string DeductibleAmount { get; set; }
    }
}
