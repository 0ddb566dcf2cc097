/*
 * Keeps eight independent string slots, each behind a property that only stores and returns its
 * field. No parsing or numeric conversion happens here, so the strings stay exactly as assigned.
 */
namespace PrintToolCore.DataSources
{
    public class SecondaryUOMCon
    {
        /// <summary>
        /// All eight fields default to null, and nothing ties one slot to another: filling UOMConv3
        /// leaves UOMConv1 and UOMConv2 unset.
        /// </summary>
        private string _UOMConv1;
        private string _UOMConv2;
        private string _UOMConv3;
        private string _UOMConv4;
        private string _UOMConv5;
        private string _UOMConv6;
        private string _UOMConv7;
        private string _UOMConv8;

        public string UOMConv1
        {
            get { return _UOMConv1; }
            set { _UOMConv1 = value; }
        }

        public string UOMConv2
        {
            get { return _UOMConv2; }
            set { _UOMConv2 = value; }
        }

        public string UOMConv3
        {
            get { return _UOMConv3; }
            set { _UOMConv3 = value; }
        }

        public string UOMConv4
        {
            get { return _UOMConv4; }
            set { _UOMConv4 = value; }
        }

        public string UOMConv5
        {
            get { return _UOMConv5; }
            set { _UOMConv5 = value; }
        }

        public string UOMConv6
        {
            get { return _UOMConv6; }
            set { _UOMConv6 = value; }
        }

        public string UOMConv7
        {
            get { return _UOMConv7; }
            set { _UOMConv7 = value; }
        }

        /// <summary>
        /// This is the highest slot. No array or indexer backs these slots, so a ninth would need
        /// both a new field and a matching property.
        /// </summary>
        public string UOMConv8
        {
            get { return _UOMConv8; }
            set { _UOMConv8 = value; }
        }
    }
}
