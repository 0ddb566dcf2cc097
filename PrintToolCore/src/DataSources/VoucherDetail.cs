/*
 * Holds one voucher line as plain string properties. Each property is a private field with a
 * get/set pair that stores and returns the value unchanged, so every property reads null until it
 * is assigned.
 */
namespace PrintToolCore.DataSources {
    public class VoucherDetail {

        /// <summary>
        /// The sequence number is text, so ordinal sorting compares characters, for example "10"
        /// sorts before "2".
        /// </summary>
        private string seqNo;

        public string SeqNo {
            get {
                return seqNo;
            }
            set {
                seqNo = value;
            }
        }

        private string docSlNo;

        public string DocSlNo {
            get {
                return docSlNo;
            }
            set {
                docSlNo = value;
            }
        }

        private string accountName;

        public string AccountName {
            get {
                return accountName;
            }
            set {
                accountName = value;
            }
        }

        private string partyName;

        public string PartyName {
            get {
                return partyName;
            }
            set {
                partyName = value;
            }
        }

        private string drCr;

        public string DrCr {
            get {
                return drCr;
            }
            set {
                drCr = value;
            }
        }

        /// <summary>
        /// Amount is text, so nothing here checks it is numeric or rounds it, and nothing ties it
        /// to the DrCr value.
        /// </summary>
        private string amount;

        public string Amount {
            get {
                return amount;
            }
            set {
                amount = value;
            }
        }

        private string remarks;

        public string Remarks {
            get {
                return remarks;
            }
            set {
                remarks = value;
            }
        }
    }
}
