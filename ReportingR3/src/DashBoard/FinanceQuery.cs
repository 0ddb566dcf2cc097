/*
 * Builds the SQL text that lists one voucher's transaction lines with their currency short name,
 * ordered by entry number.
 */
namespace Reporting.R3.DashBoard
{
    /// <summary>
    /// The detail of a voucher waiting for authorisation (WorkList, document "00000002"): its lines.
    /// </summary>
    internal static class FinanceQuery
    {
        internal static string GetQuery(string unit_id, string doc_id, string doc_typ, string doc_no)
        {
            // Single quotes are doubled, so A'B becomes A''B inside its literal; the left join
            // keeps lines with no currency row, leaving Currency null.
            return string.Format(@"select vtx_ent_no as EntryNo, vtx_txn_dr_cr as DrCr, vtx_acc_cd as Account, vtx_narr as Narration, vtx_amt as Amount, cur_sht_desc as Currency
from t_fa_voucher_trans left join t_fa_currency_master on(cur_cur_cd=vtx_curr_cd)
where vtx_co_id='{0}' and vtx_vch_typ='{1}' and vtx_vch_sl_no='{2}' order by vtx_ent_no", unit_id.Replace("'", "''"), doc_typ.Replace("'", "''"), doc_no.Replace("'", "''"));
        }
    }
}
