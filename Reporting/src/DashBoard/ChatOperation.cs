using System;
using System.Linq;
using System.Data;
using Reporting;

namespace Reporting.DashBoard
{
    public class ChatOperation
    {

        /// <summary>
        /// Counts every row addressed to the current user, read or not; returns an empty string
        /// when there are none or the query fails.
        /// </summary>
        public string GetAlert()
        {
            string strAlert = "";
            DataSet dSetAlert = new DataSet();

            // A null user id is treated as empty, so the query then matches recipients with an
            // empty id.
            String s_qry = "select * from t_Chat where recv_user='" + (Current.UserId ?? "").Replace("'", "''") + "'  order by msg_date asc";
            dSetAlert = BISCoreFunc.Exec_Select_query(s_qry);
            if (dSetAlert != null && dSetAlert.Tables[0].Rows.Count > 0)
            {
                strAlert = "You Have " + dSetAlert.Tables[0].Rows.Count + " New Chat.";
            }        

            return strAlert;
        }

    }
}
