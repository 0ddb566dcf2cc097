/*
 * Holds three free-text note lines, Notes1 to Notes3, each a plain pass-through property with no
 * checks, and any line left unset reads back as null.
 */
namespace PrintToolCore.DataSources
{
    public class Note
    {
        private string _Notes1;

        private string _Notes2;
        private string _Notes3;

        public string Notes1
        {
            get { return _Notes1; }
            set { this._Notes1 = value; }
        }

        public string Notes2
        {
            get { return _Notes2; }
            set { this._Notes2 = value; }
        }

        public string Notes3
        {
            get { return _Notes3; }
            set { this._Notes3 = value; }
        }
    }
}
