using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Currency_Master
{
    /// <summary>
    /// Entry control of the Currency master (t_currency_master, key CurrencyId).
    /// </summary>
    public class ireckUscCurrencyMaster : iReckUscMasterEntry
    {
        public ireckUscCurrencyMaster() : base("Currency", "t_currency_master", "CurrencyId") { }

        internal void SaveCurrencyMasterUsc()
        {
            SaveMaster();
        }
    }
}
