/*
 * Groups numeric tax figures under one Hsn string key: a quantity, BPpsDiscount, a rate, a tax
 * amount and IGST, CGST and SGST, all held as double. Properties pass values straight to their
 * fields with no rounding or consistency check, so TaxAmount is not derived from the other numbers
 * here.
 */
namespace PrintToolCore.DataSources
{
    public class HsnWiseTaxes
    {
        private string _Hsn;
        /// <summary>
        /// Numeric fields start at 0.0 and the Hsn key at null when not set.
        /// </summary>
        private double _ItemQty;
        private double _BPpsDiscount;
        private double _TaxRate;
        private double _TaxAmount;
        private double _IGST;
        private double _CGST;
        private double _SGST;

        public string Hsn
        {
            get { return _Hsn; }
            set { this._Hsn = value; }
        }

        public double ItemQty
        {
            get { return _ItemQty; }
            set { this._ItemQty = value; }
        }

        public double BPpsDiscount
        {
            get { return _BPpsDiscount; }
            set { this._BPpsDiscount = value; }
        }

        public double TaxRate
        {
            get { return _TaxRate; }
            set { this._TaxRate = value; }
        }

        public double TaxAmount
        {
            get { return _TaxAmount; }
            set { this._TaxAmount = value; }
        }

        public double IGST
        {
            get { return _IGST; }
            set { this._IGST = value; }
        }

        public double CGST
        {
            get { return _CGST; }
            set { this._CGST = value; }
        }

        public double SGST
        {
            get { return _SGST; }
            set { this._SGST = value; }
        }
    }
}
