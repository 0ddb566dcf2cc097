using System;
using System.Data;
using DevExpress.XtraEditors;

namespace DocEntry.Browser
{
    /// <summary>
    /// TDS of a voucher: the deductible taxes (table 1 of the caller's data) and, for the chosen
    /// one, the tax on the amount of the voucher's one party line (table 0).
    /// </summary>
    public class TDSDedFrm : GridPopup
    {
        DataSet DsData;

        public TDSDedFrm(string UnitId, string DocId, string DocType, string DocNo, DataSet ds)
        {
            DsData = ds;
            Text = "TDS Deduction [ " + Convert.ToString(ds.Tables[0].Rows[0]["DocSlNo"]) + " ]";
            Bind(ds.Tables[1]);
        }

        protected override bool Accept(DataRow dr)
        {
            if (dr == null) return false;
            DataRow party = DsData.Tables[0].Select("PartyId1 <> ''")[0];
            decimal amount = Math.Abs(Convert.ToDecimal(party["Amount"])) * Convert.ToDecimal(dr["TaxRate"]) / 100m;
            XtraMessageBox.Show(Convert.ToString(dr["TaxGroupName"]) + " on " + Convert.ToString(party["PartyName"]) + " : " + amount.ToString("N2"), "iReckoner");
            return true;
        }
    }
}
