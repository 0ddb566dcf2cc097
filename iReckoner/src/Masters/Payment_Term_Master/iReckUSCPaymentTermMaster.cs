using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Payment_Term_Master
{
    /// <summary>
    /// Entry control of the Term master (t_term_defn, key TermId).
    /// </summary>
    public class iReckUSCPaymentTermMaster : iReckUscMasterEntry
    {
        public iReckUSCPaymentTermMaster() : base("Term", "t_term_defn", "TermId") { }

        internal void SavePaymentTermUSC()
        {
            SaveMaster();
        }
    }
}
