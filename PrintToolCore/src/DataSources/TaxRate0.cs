/*
 * Holds text fields for one tax group: a name, an amount, BpMinDis and the igst0, cgst0 and sgst0
 * entries. It has the same shape as TaxRate5, TaxRate12 and TaxRate18 apart from the suffixed
 * names, but carries no code field.
 */
namespace PrintToolCore.DataSources
{
    public class TaxRate0
    {
        private string _TaxName;
        private string _TaxAmount;
        /// <summary>
        /// These entries are strings stored unparsed, and any left unset stay null.
        /// </summary>
        private string _igst0;
        private string _cgst0;
        private string _sgst0;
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

        public string igst0
        {
            get { return _igst0; }
            set { this._igst0 = value; }
        }

        public string cgst0
        {
            get { return _cgst0; }
            set { this._cgst0 = value; }
        }

        public string sgst0
        {
            get { return _sgst0; }
            set { this._sgst0 = value; }
        }

        public string BpMinDis
        {
            get { return _BpMinDis; }
            set { this._BpMinDis = value; }
        }
    }
}
