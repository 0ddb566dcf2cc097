/*
 * Mirrors TaxRate12 with 18-suffixed entries: a name, an amount, an Hsn code, BpMinDis and igst18,
 * cgst18 and sgst18, all stored as strings. Properties copy values into their fields without
 * validation or parsing, so empty or null text is kept as given and any numeric work falls to the
 * caller.
 */
namespace PrintToolCore.DataSources
{
    public class TaxRate18
    {
        private string _TaxName;
        private string _TaxAmount;
        private string _Hsn;
        /// <summary>
        /// The three suffixed entries are independent fields, and setting one neither fills nor
        /// clears the others.
        /// </summary>
        private string _igst18;
        private string _cgst18;
        private string _sgst18;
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

        public string igst18
        {
            get { return _igst18; }
            set { this._igst18 = value; }
        }

        public string cgst18
        {
            get { return _cgst18; }
            set { this._cgst18 = value; }
        }

        public string sgst18
        {
            get { return _sgst18; }
            set { this._sgst18 = value; }
        }

        public string BpMinDis
        {
            get { return _BpMinDis; }
            set { this._BpMinDis = value; }
        }
    }
}
