using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Promo_Code
{
    /// <summary>
    /// Entry control of the Promocode master (t_promo_code, key PromoCodeId: the promotions the documents and the party view read).
    /// </summary>
    public class ireckUSc_PromoCode : iReckUscMasterEntry
    {
        public ireckUSc_PromoCode() : base("Promocode", "t_promo_code", "PromoCodeId") { }

        internal void SavePromoCode()
        {
            SaveMaster();
        }
    }
}
