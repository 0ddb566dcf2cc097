using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Promo_Code
{
    /// <summary>
    /// Entry control of the Promocode master (t_promo_code_master, key PromoCodeId).
    /// </summary>
    public class ireckUSc_PromoCode : iReckUscMasterEntry
    {
        public ireckUSc_PromoCode() : base("Promocode", "t_promo_code_master", "PromoCodeId") { }

        internal void SavePromoCode()
        {
            SaveMaster();
        }
    }
}
