/*
 * Stores one tax group's text fields for the 5 suffix: TaxAmount, TaxName, HSnCode, BpMinDis and
 * igst5, cgst5 and sgst5. Every property is a plain pass-through with no checks, so unset fields
 * read back as null and given text is kept unchanged.
 */
namespace PrintToolCore.DataSources
{
    public class TaxRate5
    {
        private string _TaxAmount;
        private string _TaxName;
        private string _HSnCode;
        private string _BpMinDis;
        private string _igst5;
        private string _cgst5;
        private string _sgst5;

        public string TaxAmount
        {
            get { return _TaxAmount; }
            set { this._TaxAmount = value; }
        }

        public string TaxName
        {
            get { return _TaxName; }
            set { this._TaxName = value; }
        }

        /// <summary>
        /// Spelled HSnCode, unlike the Hsn property of TaxRate12 and TaxRate18, so anything binding
        /// these classes by property name has to use this spelling here.
        /// </summary>
        public string HSnCode 
        {
            get { return _HSnCode; }
            set { this._HSnCode = value; }
        }

        public string BpMinDis
        {
            get { return _BpMinDis; }
            set { this._BpMinDis = value; }
        }

        public string igst5
        {
            get { return _igst5; }
            set { this._igst5 = value; }
        }

        public string cgst5
        {
            get { return _cgst5; }
            set { this._cgst5 = value; }
        }

        public string sgst5
        {
            get { return _sgst5; }
            set { this._sgst5 = value; }
        }
    }
}
