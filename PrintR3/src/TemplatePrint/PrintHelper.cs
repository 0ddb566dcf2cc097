using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraReports.UI;
using Reckoner.References;

namespace Print.R3.TemplatePrint
{
    /// <summary>
    /// The company header of control prints, and the file and mail output of template prints
    /// (through PrintToolCore's PrintHelper, whose export types have the same values).
    /// </summary>
    public class PrintHelper
    {
        /// <summary>
        /// CompanyName, UnitName, Address1 and Address2 of the unit (the first unit when it is not
        /// found); empty values when the data server can't be read.
        /// </summary>
        public Dictionary<string, string> GetPrintHeader(string UnitId)
        {
            Dictionary<string, string> header = new Dictionary<string, string>() { { "CompanyName", "" }, { "UnitName", "" }, { "Address1", "" }, { "Address2", "" } };
            try
            {
                DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profileid, "select u.UnitId, u.UnitName, u.Address1, u.Address2, u.City, u.State, c.CompanyName from t_unit_master u left join t_company_master c on c.CompanyId = u.CompanyId order by u.UnitId").Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    if (Convert.ToString(dr["UnitId"]) != UnitId && header["UnitName"] != "")
                        continue;
                    header["CompanyName"] = Convert.ToString(dr["CompanyName"]);
                    header["UnitName"] = Convert.ToString(dr["UnitName"]);
                    header["Address1"] = (Convert.ToString(dr["Address1"]) + " " + Convert.ToString(dr["Address2"])).Trim();
                    header["Address2"] = (Convert.ToString(dr["City"]) + " " + Convert.ToString(dr["State"])).Trim();
                }
            }
            catch (Exception)
            {
            }
            return header;
        }

        public void SendMail(XtraReport report, string TemplateName, ExportType exportTyp, string mail_subject = "", string mail_body = "", string mail_TO = "", bool withOutlook = true, bool showDialog = true)
        {
            new PrintToolCore.Print.PrintHelper().SendMail(report, TemplateName, (PrintToolCore.ExportType)exportTyp, mail_subject, mail_body, mail_TO, withOutlook, showDialog);
        }

        public void SaveFile(XtraReport report, string TemplateName, ExportType exportTyp)
        {
            new PrintToolCore.Print.PrintHelper().SaveFile(report, TemplateName, (PrintToolCore.ExportType)exportTyp);
        }
    }
}
