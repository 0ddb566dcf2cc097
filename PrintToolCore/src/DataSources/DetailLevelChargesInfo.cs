/*
 * Holds up to four charge entries as plain text, each a charge paired with its unit through a
 * shared numeric suffix, so Charge2 goes with ChargeUnit2. Every property reads and writes its
 * backing field directly, with no validation, parsing or change notification, so any string,
 * including null or empty, is stored exactly as given.
 */
namespace PrintToolCore.DataSources
{
    public class DetailLevelChargesInfo
    {
        /// <summary>
        /// Unset slots stay null, because string fields start null and nothing here assigns a
        /// default, so readers must handle a missing charge or unit.
        /// </summary>
        private string _Charge1;
        private string _ChargeUnit1;
        private string _Charge2;
        private string _ChargeUnit2;
        private string _Charge3;
        private string _ChargeUnit3;
        private string _Charge4;
        private string _ChargeUnit4;

        public string Charge1
        {
            get { return _Charge1; }
            set { this._Charge1 = value; }
        }

        public string ChargeUnit1
        {
            get { return _ChargeUnit1; }
            set { this._ChargeUnit1 = value; }
        }

        public string Charge2
        {
            get { return _Charge2; }
            set { this._Charge2 = value; }
        }

        public string ChargeUnit2
        {
            get { return _ChargeUnit2; }
            set { this._ChargeUnit2 = value; }
        }

        public string Charge3
        {
            get { return _Charge3; }
            set { this._Charge3 = value; }
        }

        public string ChargeUnit3
        {
            get { return _ChargeUnit3; }
            set { this._ChargeUnit3 = value; }
        }

        public string Charge4
        {
            get { return _Charge4; }
            set { this._Charge4 = value; }
        }

        public string ChargeUnit4
        {
            get { return _ChargeUnit4; }
            set { this._ChargeUnit4 = value; }
        }
    }
}
