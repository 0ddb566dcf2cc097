/*
 * Holds the text fields of one tax group with the 12 suffix: a name, an amount, an Hsn code,
 * BpMinDis and igst12, cgst12 and sgst12. Each property is a direct pass-through to its field, so
 * nothing checks that the suffixed entries agree with TaxAmount.
 */
namespace PrintToolCore.DataSources
{
    public class TaxRate12
    {
        private string _TaxName;
        private string _TaxAmount;
        /// <summary>
        /// Named Hsn, as in TaxRate18, while TaxRate5 uses HSnCode, so code matching these classes
        /// by property name must use each spelling.
        /// </summary>
        private string _Hsn;
        private string _igst12;
        private string _cgst12;
        private string _sgst12;
        private string _BpMinDis;

        public string TaxName
        {
            get { return _TaxName; }
            set { this._TaxName = value; }
        }

        public string TaxAmount
        {
            get { return _TaxAmount; }
            set { this._TaxAmount = value; }
        }

        public string Hsn
        {
            get { return _Hsn; }
            set { this._Hsn = value; }
        }

        public string igst12
        {
            get { return _igst12; }
            set { this._igst12 = value; }
        }

        public string cgst12
        {
            get { return _cgst12; }
            set { this._cgst12 = value; }
        }

        public string sgst12
        {
            get { return _sgst12; }
            set { this._sgst12 = value; }
        }

        public string BpMinDis
        {
            get { return _BpMinDis; }
            set { this._BpMinDis = value; }
        }
    }
}
