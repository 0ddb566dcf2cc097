/*
 * Holds up to ten numbered terms lines plus a separate GenTerms text, each a string property that
 * stores exactly what it is given with no trimming, checks or defaults. GenTerms sits between
 * Terms1 and Terms2 in declaration order but is not part of the numbered sequence. Any line never
 * set reads back as null.
 */
namespace PrintToolCore.DataSources
{
    public class Terms
    {
        /// <summary>
        /// Numbered lines are independent fields, so gaps are allowed: Terms3 can be set while
        /// Terms2 stays null, and a reader cannot assume the set lines run without gaps from
        /// Terms1.
        /// </summary>
        private string _Terms1;

        private string _GenTerms;

        private string _Terms2;

        private string _Terms3;

        private string _Terms4;

        private string _Terms5;

        private string _Terms6;

        private string _Terms7;

        private string _Terms8;

        private string _Terms9;

        private string _Terms10;

        public string Terms1
        {
            get { return _Terms1; }
            set { this._Terms1 = value; }
        }

        public string GenTerms
        {
            get { return _GenTerms; }
            set { this._GenTerms = value; }
        }

        public string Terms2
        {
            get { return _Terms2; }
            set { this._Terms2 = value; }
        }

        public string Terms3
        {
            get { return _Terms3; }
            set { this._Terms3 = value; }
        }

        public string Terms4
        {
            get { return _Terms4; }
            set { this._Terms4 = value; }
        }

        public string Terms5
        {
            get { return _Terms5; }
            set { this._Terms5 = value; }
        }

        public string Terms6
        {
            get { return _Terms6; }
            set { this._Terms6 = value; }
        }

        public string Terms7
        {
            get { return _Terms7; }
            set { this._Terms7 = value; }
        }

        public string Terms8
        {
            get { return _Terms8; }
            set { this._Terms8 = value; }
        }

        public string Terms9
        {
            get { return _Terms9; }
            set { this._Terms9 = value; }
        }

        public string Terms10
        {
            get { return _Terms10; }
            set { this._Terms10 = value; }
        }
    }
}
