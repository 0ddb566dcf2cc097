using System;
using System.Data;
using PrintToolCore.DataSources;

namespace PrintToolCore.Data
{
    /// <summary>
    /// Data read straight from the database for the report sources: the company a report prints
    /// under.
    /// </summary>
    public class CommonDirectData
    {
        /// <summary>
        /// The company with this id, or the first company when the id is empty.
        /// </summary>
        public virtual CompanyInfo GetCompanyData(string CompanyId)
        {
            DataTable dt = new CoreFunc().ExecuteQuery("select CompanyId, CompanyName, Address1, Address2, City, State, Zip, Telephone, EmailId from t_company_master order by CompanyId").Tables[0];
            foreach (DataRow dr in dt.Rows)
                if (string.IsNullOrEmpty(CompanyId) || Convert.ToString(dr["CompanyId"]) == CompanyId)
                    return new CompanyInfo()
                    {
                        Name = Convert.ToString(dr["CompanyName"]),
                        Address1 = Convert.ToString(dr["Address1"]),
                        Address2 = Convert.ToString(dr["Address2"]),
                        City = Convert.ToString(dr["City"]),
                        State = Convert.ToString(dr["State"]),
                        ZipCode = Convert.ToString(dr["Zip"]),
                        Telephone = Convert.ToString(dr["Telephone"]),
                        Email = Convert.ToString(dr["EmailId"])
                    };
            return new CompanyInfo();
        }
    }

    public class DocPrintData_talvovio : CommonDirectData
    {
    }
}
