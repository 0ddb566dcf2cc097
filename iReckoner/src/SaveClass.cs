using System;
using System.Linq;
using System.Data.SqlClient;

namespace iReckoner
{
    /// <summary>
    /// Supplies the database connection and fixed SELECT text for the master tables. Each call
    /// builds a new string or connection, and nothing is cached.
    /// </summary>
    public class SaveClass
    {
        /// <summary>
        /// Method to Retieve Connection String
        /// </summary>
        /// <returns>string</returns>
        public string ConnectionString()
        {
            // This connection string also appears in Connection(). Change both together, or the
            // two methods will reach different databases.
            string strConn = System.Configuration.ConfigurationManager.AppSettings["SaveClassConnection"];
            return strConn;
        }


        public SqlConnection Connection()
        {
            // Keep this string the same as the one in ConnectionString().
            string strConn = System.Configuration.ConfigurationManager.AppSettings["SaveClassConnection"];

            // The connection is returned unopened, and a new one is made on every call. The caller
            // owns it and must open and dispose it.
            return new SqlConnection(strConn);
        }

        /// <summary>
        /// Method to Retrieve Item Master Structure Query
        /// </summary>
        /// <returns>string</returns>
        public string ItemMasterStructureQuery()
        {
            // The condition 1=2 is never true, so the query returns no rows but still carries
            // every column of the table. That gives an empty structure to fill in.
            string strQuery = "select * from t_item_master  where 1=2";
            return strQuery;
        }

        /// <summary>
        /// Method to Retieve Item Master Query 
        /// </summary>
        /// <returns>string</returns>
        public string ItemMasterQueryForBrowser()
        {
            // Returns every row and column, with no filter or ordering. Browser queries therefore
            // grow with the table.
            string strQuery = "select * from t_item_master ";
            return strQuery;
        }

        /// <summary>
        /// Method to Retrieve Party Master Structure Query
        /// </summary>
        /// <returns>string</returns>
        public string PartyMasterQuery()
        {
            string strQuery = "select * from t_Party_master  where 1=2";
            return strQuery;
        }

        /// <summary>
        /// Method to Retrieve Year Master Query 
        /// </summary>
        /// <returns>string</returns>
        public string YearMasterQueryForBrowser()
        {
            string strQuery = "Select * from t_year_master";
            return strQuery;
        }

        /// <summary>
        /// Method to Retieve Structure Year Master Query
        /// </summary>
        /// <returns>string</returns>
        public string YearMasterStructureQuery()
        {
            string strQuery = "Select * from t_year_master where 1=2";
            return strQuery;
        }

        /// <summary>
        /// Method to Retrieve Currency Master Query for Browser
        /// </summary>
        /// <returns>string</returns>
        public string CurrencyMasterQueryForBrowser()
        {
            string strQuery = "Select * from t_currency_master";
            return strQuery;
        }

        /// <summary>
        /// Method to Retrieve Customer Group Query for Browser
        /// </summary>
        /// <returns>string</returns>
        public string CustomerMasterQueryForBrowser()
        {
            // Despite the method name, this reads the customer group table.
            string StrQuery = "Select * from t_Customer_Group_Defn";
            return StrQuery;
        }

        /// <summary>
        /// Method to Retrieve Currency Rate Browser Query
        /// </summary>
        /// <returns>String</returns>
        public string CurrencyRateBrowserQuery()
        {
            string strQuery = "Select * from t_currency_rate";
            return strQuery;
        }

        /// <summary>
        /// Method to Retrieve Country Master Query for Browser
        /// </summary>
        /// <returns>String</returns>
        public string CountryMasterQueryForBrowser()
        {
            string strQuery = "Select * from t_country_Master";
            return strQuery;
        }
        /// <summary>
        /// Method to Retrieve Country Master Structure Query
        /// </summary>
        /// <returns>String</returns>
        public string CountrytMasterStructureQuery()
        {
            // As with the other structure queries, 1=2 returns only the column layout.
            string strQuery = "select * from t_country_Master  where 1=2";
            return strQuery;
        }

    }
}
