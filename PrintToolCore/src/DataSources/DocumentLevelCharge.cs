/*
 * Carries up to five charges as text, each made of three properties (charge, unit and value) tied
 * together only by their shared suffix, so slot 3 is Charge3, ChargeUnit3 and ChargeValue3. Unlike
 * DetailLevelChargesInfo, each slot here also has a value string. Setters copy the given string
 * into the backing field without checks, so nothing is converted to a number here and formatting
 * is left to the caller.
 */
namespace PrintToolCore.DataSources
{
    public class DocumentLevelCharge
    {
        /// <summary>
        /// Nothing links the three fields of a slot: setting Charge1 leaves ChargeUnit1 and
        /// ChargeValue1 null until they are set too, so a reader can meet a half-filled slot.
        /// </summary>
        private string _Charge1;
        private string _ChargeUnit1;
        private string _ChargeValue1;
        private string _Charge2;
        private string _ChargeUnit2;
        private string _ChargeValue2;
        private string _Charge3;
        private string _ChargeUnit3;
        private string _ChargeValue3;
        private string _Charge4;
        private string _ChargeUnit4;
        private string _ChargeValue4;
        private string _Charge5;
        private string _ChargeUnit5;
        private string _ChargeValue5;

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

        /// <summary>
        /// Kept as a string, so a value such as 12.50 keeps whatever text the caller gave, and
        /// summing or comparing slots needs parsing outside this class.
        /// </summary>
        public string ChargeValue1
        {
            get { return _ChargeValue1; }
            set { this._ChargeValue1 = value; }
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

        public string ChargeValue2
        {
            get { return _ChargeValue2; }
            set { this._ChargeValue2 = value; }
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

        public string ChargeValue3
        {
            get { return _ChargeValue3; }
            set { this._ChargeValue3 = value; }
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

        public string ChargeValue4
        {
            get { return _ChargeValue4; }
            set { this._ChargeValue4 = value; }
        }

        public string Charge5
        {
            get { return _Charge5; }
            set { this._Charge5 = value; }
        }

        public string ChargeUnit5
        {
            get { return _ChargeUnit5; }
            set { this._ChargeUnit5 = value; }
        }

        public string ChargeValue5
        {
            get { return _ChargeValue5; }
            set { this._ChargeValue5 = value; }
        }
    }
}
