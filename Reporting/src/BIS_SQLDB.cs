/*
 * Reads and writes report and dashboard definitions in a MariaDB database through MySqlConnector's
 * ADO.NET adapters. Reads either fill a DataSet or DataTable straight from the shared connection,
 * or take the query through BISCoreFunc. Writes take an XmlDocument whose root holds one child
 * element per value. They load a table with an empty or keyed SELECT, let a command builder derive
 * the INSERT or UPDATE, and push rows back with the adapter's Update. The save methods open the
 * one shared connection and close it in finally, so every adapter in a call runs on that same open
 * connection.
 */
using System;
using System.Data;
// The database of this machine is MariaDB: the direct path goes through MySqlConnector.
using SqlConnection = MySqlConnector.MySqlConnection;
using SqlDataAdapter = MySqlConnector.MySqlDataAdapter;
using SqlCommandBuilder = MySqlConnector.MySqlCommandBuilder;
using System.Xml;

namespace Reporting
{
    /// <summary>
    /// Wraps one MySqlConnector connection built from the string given at construction; every
    /// database method except the web-service save and the non-direct query path runs on it.
    /// </summary>
    public class BIS_SQLDB
    {
        /// <summary>
        /// Shared by all methods of an instance; stays null when the parameterless constructor is
        /// used, so only code paths that never touch it work on such an instance.
        /// </summary>
        SqlConnection conn;

        string _con_str = "";
        /// <summary>
        /// Only builds the connection object; nothing is opened here, so a bad connection string
        /// surfaces at the first Fill or Open.
        /// </summary>
        public BIS_SQLDB(string con_str)
        {

            conn = new SqlConnection(con_str);

        }

        /// <summary>
        /// Runs query on this instance's connection; the first table of the result.
        /// </summary>
        public DataSet ExecuteDataSet(CommandType commandType, string query)
        {
            // Same as the one-argument StatementExecDataset; commandType is not passed on, so the
            // query text always runs as plain SQL.
            return StatementExecDataset(query, 0, 0, "Table");
        }

        /// <summary>
        /// Fills every row of the result into a table named "Table" by passing zero for maxRecords.
        /// </summary>
        public DataSet StatementExecDataset(string query)
        {
            return StatementExecDataset(query, 0, 0, "Table");
        }

        /// <summary>
        /// Runs query on this instance's connection and fills maxRecords rows (0: all) from
        /// startRecord into a table named srcTable.
        /// </summary>
        public DataSet StatementExecDataset(string query, int startRecord, int maxRecords, string srcTable)
        {
            DataSet ds = new DataSet();
            // The adapter opens the closed connection for the Fill and closes it again, so no
            // explicit Open is needed on this read path.
            SqlDataAdapter da = new SqlDataAdapter(query, conn);
            // Gives the SELECT 90 seconds before the driver aborts it with a timeout exception.
            da.SelectCommand.CommandTimeout = 90;
            // Any maxRecords of 0 or less loads the whole result; otherwise the adapter reads past
            // startRecord rows and keeps maxRecords, e.g. startRecord 10 and maxRecords 5 yield
            // rows 10 to 14 counted from zero.
            if (maxRecords > 0)
                da.Fill(ds, startRecord, maxRecords, srcTable);
            else
                da.Fill(ds, srcTable);
            return ds;
        }

        /// <summary>
        /// Leaves conn null, so on such an instance only SaveReportDefn and ExecuteQuery with
        /// isDirectConnection false can run without a NullReferenceException.
        /// </summary>
        public BIS_SQLDB()
        {

        }

        /// <summary>
        /// Returns one table either from the shared connection (isDirectConnection true) or from
        /// BISCoreFunc.Exec_Select_query; either way a failure comes out as a plain Exception with
        /// the original message.
        /// </summary>
        public DataTable ExecuteQuery(string query, bool isDirectConnection)
        {
            DataTable dt = new DataTable();

            try
            {
                if (isDirectConnection)
                {
                    SqlDataAdapter da = new SqlDataAdapter(query, conn);
                    da.SelectCommand.CommandTimeout = 90;
                    da.Fill(dt);
                }
                else
                {
                    // The non-direct path does not use conn, so it also works on an instance made
                    // with the parameterless constructor.
                    DataSet ds= BISCoreFunc.Exec_Select_query(query);
                    // Tables[0] needs the returned DataSet to hold at least one table; Copy gives
                    // a table with no owning DataSet, so the caller gets it detached.
                    dt = ds.Tables[0].Copy();
                }
            }
            catch (Exception e)
            {
                // The new Exception carries only the message text; the original exception type and
                // stack trace are not kept for callers.
                throw new Exception(e.Message);

            }
            return dt;
        }

        /// <summary>
        /// Inserts (update false) or rewrites (update true) one definition and its extension row;
        /// Typ "Q" targets t_sa_sql_defn and t_sa_sql_defn_extn, any other value targets
        /// t_dash_comp_defn and t_dash_obj_extn.
        /// </summary>
        public void SaveReportDefn1(XmlDocument xmldoc,bool update,string Typ)
        {
            try
            {
                // Opened here so both adapters share one open connection; because it is already
                // open, Fill and Update leave it open, and the finally block closes it.
                conn.Open();
                // The comparison is exact and case-sensitive, so "q" or " Q" goes to the dashboard
                // branch.
                if (Typ == "Q")
                {
                    string objid = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_id").InnerText;

                    SqlDataAdapter da;
                    // The always-false condition returns no rows but gives the table its column
                    // schema, which NewRow and the command builder need to build an INSERT.
                    if (update == false)
                        da = new SqlDataAdapter("select * from t_sa_sql_defn where 1=2", conn);
                    else
                    {
                        da = new SqlDataAdapter("select * from t_sa_sql_defn where sql_id=@sql_id", conn);
                        // The id is trimmed for the lookup, so " R1 " finds the row stored as
                        // "R1".
                        da.SelectCommand.Parameters.AddWithValue("@sql_id", objid.Trim());
                    }

                    // The builder is never read, but creating it attaches it to the adapter, which
                    // then derives the INSERT and UPDATE commands that Update uses.
                    SqlCommandBuilder cb = new SqlCommandBuilder(da);
                    DataSet ds = new DataSet();
                    da.Fill(ds, "t_sa_sql_defn");
                    DataRow dr = null;
                    if (update == false)
                    {
                        dr = ds.Tables["t_sa_sql_defn"].NewRow();

                        dr["sql_id"] = objid;
                    }
                    else
                    {
                        // Update mode expects the id to exist already; if no row matched, Rows[0]
                        // throws and nothing in this call is saved.
                        dr = ds.Tables["t_sa_sql_defn"].Rows[0];
                    }
                    // Each value is the text of a direct child of the root element; if any named
                    // child is missing, SelectSingleNode returns null and the InnerText access
                    // throws.
                    dr["sql_nam"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_name").InnerText;
                    dr["sql_desc"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_desc").InnerText;
                    dr["sql_rem"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_remarks").InnerText;
                    dr["sql_text"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_sql_text").InnerText;
                    dr["sql_defby"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_def_by").InnerText;
                    dr["sql_defdate"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_def_date").InnerText;
                    dr["sql_modby"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_mod_by").InnerText;
                    dr["sql_moddate"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_mod_date").InnerText;

                    dr["sql_rep_module"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_module").InnerText;
                    dr["sql_rep_header"] = xmldoc.DocumentElement.SelectSingleNode("dcd_rep_header").InnerText;
                    dr["sql_com_header_text1"] = xmldoc.DocumentElement.SelectSingleNode("dcd_com_header_text1").InnerText;
                    // The source element here is dcd_header_text2, not dcd_com_header_text2,
                    // matching the name used in the dashboard branch.
                    dr["sql_com_header_text2"] = xmldoc.DocumentElement.SelectSingleNode("dcd_header_text2").InnerText;
                    dr["sql_com_header_text3"] = xmldoc.DocumentElement.SelectSingleNode("dcd_com_header_text3").InnerText;
                    dr["sql__header_sub_text"] = xmldoc.DocumentElement.SelectSingleNode("dcd_header_sub_text").InnerText;
                    dr["sql__footer_sub_text"] = xmldoc.DocumentElement.SelectSingleNode("dcd_footer_sub_text").InnerText;

                    // Only a new row needs adding; in update mode the fetched row is already in
                    // the table and its edits mark it Modified.
                    if (update == false)
                        ds.Tables["t_sa_sql_defn"].Rows.Add(dr);
                    // Sends an INSERT for the added row or an UPDATE for the modified one; the
                    // extension table below is written after this, so a failure there leaves this
                    // row saved.
                    da.Update(ds, "t_sa_sql_defn");

                    // The extension table is loaded the same way and keyed by the same sql_id, so
                    // both tables hold one row each per definition.
                    if (update == false)
                        da = new SqlDataAdapter("select * from t_sa_sql_defn_extn where 1=2", conn);
                    else
                    {
                        da = new SqlDataAdapter("select * from t_sa_sql_defn_extn where sql_id=@sql_id", conn);
                        da.SelectCommand.Parameters.AddWithValue("@sql_id", objid.Trim());
                    }

                    cb = new SqlCommandBuilder(da);
                    ds = new DataSet();
                    dr = null;
                    da.Fill(ds, "t_sa_sql_defn_extn");
                    if (update == false)
                    {
                        dr = ds.Tables["t_sa_sql_defn_extn"].NewRow();

                        dr["sql_id"] = objid;
                    }
                    else
                    {
                        dr = ds.Tables["t_sa_sql_defn_extn"].Rows[0];
                    }
                    string entityval = xmldoc.DocumentElement.SelectSingleNode("Entity_Val").InnerText;
                    char[] ch = { '/' };
                    // Entity_Val is a slash-separated list, e.g. "A/B/C/D/E" fills the five entity
                    // columns in order; fewer than five parts throws IndexOutOfRangeException,
                    // parts past the fifth are dropped, and "A//C/D/E" stores an empty string in
                    // the second.
                    string[] EntityArr = entityval.Split(ch);
                    dr["entity_selection1"] = EntityArr[0];
                    dr["entity_selection2"] = EntityArr[1];
                    dr["entity_selection3"] = EntityArr[2];
                    dr["entity_selection4"] = EntityArr[3];
                    dr["entity_selection5"] = EntityArr[4];


                    dr["user_date"] = xmldoc.DocumentElement.SelectSingleNode("user_date").InnerText;
                    // An empty user_parm leaves both the value and its type column untouched, so a
                    // new row keeps the column default and an updated row keeps its stored values.
                    if (xmldoc.DocumentElement.SelectSingleNode("user_parm1").InnerText != "")
                    {
                        dr["user_parm1"] = xmldoc.DocumentElement.SelectSingleNode("user_parm1").InnerText;
                        dr["user_parm1_type1"] = xmldoc.DocumentElement.SelectSingleNode("user_parm1_type1").InnerText;
                    }
                    if (xmldoc.DocumentElement.SelectSingleNode("user_parm2").InnerText != "")
                    {
                        dr["user_parm2"] = xmldoc.DocumentElement.SelectSingleNode("user_parm2").InnerText;
                        dr["user_parm1_type2"] = xmldoc.DocumentElement.SelectSingleNode("user_parm1_type2").InnerText;
                    }
                    if (xmldoc.DocumentElement.SelectSingleNode("user_parm3").InnerText != "")
                    {
                        dr["user_parm3"] = xmldoc.DocumentElement.SelectSingleNode("user_parm3").InnerText;
                        dr["user_parm1_type3"] = xmldoc.DocumentElement.SelectSingleNode("user_parm1_type3").InnerText;
                    }
                    if (xmldoc.DocumentElement.SelectSingleNode("user_parm4").InnerText != "")
                    {
                        dr["user_parm4"] = xmldoc.DocumentElement.SelectSingleNode("user_parm4").InnerText;
                        dr["user_parm1_type4"] = xmldoc.DocumentElement.SelectSingleNode("user_parm1_type4").InnerText;
                    }
                    if (xmldoc.DocumentElement.SelectSingleNode("user_parm5").InnerText != "")
                    {
                        dr["user_parm5"] = xmldoc.DocumentElement.SelectSingleNode("user_parm5").InnerText;
                        dr["user_parm1_type5"] = xmldoc.DocumentElement.SelectSingleNode("user_parm1_type5").InnerText;
                    }
                    // These info columns are copied unconditionally, so empty elements overwrite
                    // stored values with empty strings.
                    dr["user_info1"] = xmldoc.DocumentElement.SelectSingleNode("user_info1").InnerText;
                    dr["user_info2"] = xmldoc.DocumentElement.SelectSingleNode("user_info2").InnerText;
                    dr["user_info5"] = xmldoc.DocumentElement.SelectSingleNode("user_info5").InnerText;
                    dr["user_info6"] = xmldoc.DocumentElement.SelectSingleNode("user_info6").InnerText;

                    if (update == false)
                        ds.Tables["t_sa_sql_defn_extn"].Rows.Add(dr);
                    da.Update(ds, "t_sa_sql_defn_extn");

                }
                else
                {
                    // Non-"Q" definitions use the dashboard tables; the steps match the "Q"
                    // branch, including the Rows[0] expectation in update mode.
                    string objid = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_id").InnerText;

                    SqlDataAdapter da;
                    if (update == false)
                        da = new SqlDataAdapter("select * from t_dash_comp_defn where 1=2", conn);
                    else
                    {
                        // This table is keyed by dcd_obj_id; the new row below stores the id
                        // untrimmed, while the update lookup trims it.
                        da = new SqlDataAdapter("select * from t_dash_comp_defn where dcd_obj_id=@dcd_obj_id", conn);
                        da.SelectCommand.Parameters.AddWithValue("@dcd_obj_id", objid.Trim());
                    }

                    SqlCommandBuilder cb = new SqlCommandBuilder(da);
                    DataSet ds = new DataSet();
                    da.Fill(ds, "t_dash_comp_defn");
                    DataRow dr = null;
                    if (update == false)
                    {
                        dr = ds.Tables["t_dash_comp_defn"].NewRow();

                        dr["dcd_obj_id"] = objid;
                    }
                    else
                    {
                        dr = ds.Tables["t_dash_comp_defn"].Rows[0];
                    }


                    dr["dcd_comp_id"] = xmldoc.DocumentElement.SelectSingleNode("dcd_comp_id").InnerText;
                    dr["dcd_obj_type"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_type").InnerText;
                    dr["dcd_obj_nature"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_nature").InnerText;
                    dr["dcd_obj_short_nam"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_short_nam").InnerText;
                    dr["dcd_obj_name"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_name").InnerText;
                    dr["dcd_obj_remarks"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_remarks").InnerText;
                    dr["dcd_obj_desc"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_desc").InnerText;
                    dr["dcd_obj_help"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_help").InnerText;
                    dr["dcd_obj_module"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_module").InnerText;
                    dr["dcd_obj_sql_text"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_sql_text").InnerText;
                    dr["dcd_obj_def_by"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_def_by").InnerText;
                    dr["dcd_obj_def_date"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_def_date").InnerText;
                    dr["dcd_rep_header"] = xmldoc.DocumentElement.SelectSingleNode("dcd_rep_header").InnerText;
                    dr["dcd_obj_mod_by"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_mod_by").InnerText;
                    dr["dcd_obj_mod_date"] = xmldoc.DocumentElement.SelectSingleNode("dcd_obj_mod_date").InnerText;
                    dr["dcd_rep_header"] = xmldoc.DocumentElement.SelectSingleNode("dcd_rep_header").InnerText;
                    dr["dcd_com_header_text1"] = xmldoc.DocumentElement.SelectSingleNode("dcd_com_header_text1").InnerText;
                    dr["dcd_header_text2"] = xmldoc.DocumentElement.SelectSingleNode("dcd_header_text2").InnerText;
                    dr["dcd_com_header_text3"] = xmldoc.DocumentElement.SelectSingleNode("dcd_com_header_text3").InnerText;
                    dr["dcd_header_sub_text"] = xmldoc.DocumentElement.SelectSingleNode("dcd_header_sub_text").InnerText;
                    dr["dcd_footer_sub_text"] = xmldoc.DocumentElement.SelectSingleNode("dcd_footer_sub_text").InnerText;

                    if (update == false)
                        ds.Tables["t_dash_comp_defn"].Rows.Add(dr);
                    da.Update(ds, "t_dash_comp_defn");

                    // The dashboard extension is keyed by doe_id and stores the trimmed id, so
                    // lookup and insert use the same form here.
                    if (update == false)
                        da = new SqlDataAdapter("select * from t_dash_obj_extn where 1=2", conn);
                    else
                    {
                        da = new SqlDataAdapter("select * from t_dash_obj_extn where doe_id=@doe_id", conn);
                        da.SelectCommand.Parameters.AddWithValue("@doe_id", objid.Trim());
                    }

                    cb = new SqlCommandBuilder(da);
                    ds = new DataSet();
                    dr = null;
                    da.Fill(ds, "t_dash_obj_extn");
                    if (update == false)
                    {
                        dr = ds.Tables["t_dash_obj_extn"].NewRow();

                        dr["doe_id"] = objid.Trim();
                    }
                    else
                    {
                        dr = ds.Tables["t_dash_obj_extn"].Rows[0];
                    }
                    string entityval = xmldoc.DocumentElement.SelectSingleNode("Entity_Val").InnerText;
                    char[] ch = { '/' };
                    // Same five-part rule as the "Q" branch: Entity_Val needs at least four
                    // slashes or the indexing throws.
                    string[] EntityArr = entityval.Split(ch);
                    dr["entity_selection1"] = EntityArr[0];
                    dr["entity_selection2"] = EntityArr[1];
                    dr["entity_selection3"] = EntityArr[2];
                    dr["entity_selection4"] = EntityArr[3];
                    dr["entity_selection5"] = EntityArr[4];


                    dr["user_date"] = xmldoc.DocumentElement.SelectSingleNode("user_date").InnerText;
                    // As in the "Q" branch, an empty user_parm keeps the existing or default
                    // values for that parameter and its type.
                    if (xmldoc.DocumentElement.SelectSingleNode("user_parm1").InnerText != "")
                    {
                        dr["user_parm1"] = xmldoc.DocumentElement.SelectSingleNode("user_parm1").InnerText;
                        dr["user_parm1_type1"] = xmldoc.DocumentElement.SelectSingleNode("user_parm1_type1").InnerText;
                    }
                    if (xmldoc.DocumentElement.SelectSingleNode("user_parm2").InnerText != "")
                    {
                        dr["user_parm2"] = xmldoc.DocumentElement.SelectSingleNode("user_parm2").InnerText;
                        dr["user_parm1_type2"] = xmldoc.DocumentElement.SelectSingleNode("user_parm1_type2").InnerText;
                    }
                    if (xmldoc.DocumentElement.SelectSingleNode("user_parm3").InnerText != "")
                    {
                        dr["user_parm3"] = xmldoc.DocumentElement.SelectSingleNode("user_parm3").InnerText;
                        dr["user_parm1_type3"] = xmldoc.DocumentElement.SelectSingleNode("user_parm1_type3").InnerText;
                    }
                    if (xmldoc.DocumentElement.SelectSingleNode("user_parm4").InnerText != "")
                    {
                        dr["user_parm4"] = xmldoc.DocumentElement.SelectSingleNode("user_parm4").InnerText;
                        dr["user_parm1_type4"] = xmldoc.DocumentElement.SelectSingleNode("user_parm1_type4").InnerText;
                    }
                    if (xmldoc.DocumentElement.SelectSingleNode("user_parm5").InnerText != "")
                    {
                        dr["user_parm5"] = xmldoc.DocumentElement.SelectSingleNode("user_parm5").InnerText;
                        dr["user_parm1_type5"] = xmldoc.DocumentElement.SelectSingleNode("user_parm1_type5").InnerText;
                    }
                    dr["user_info1"] = xmldoc.DocumentElement.SelectSingleNode("user_info1").InnerText;
                    dr["user_info2"] = xmldoc.DocumentElement.SelectSingleNode("user_info2").InnerText;
                    dr["user_info5"] = xmldoc.DocumentElement.SelectSingleNode("user_info5").InnerText;
                    dr["user_info6"] = xmldoc.DocumentElement.SelectSingleNode("user_info6").InnerText;

                    if (update == false)
                        ds.Tables["t_dash_obj_extn"].Rows.Add(dr);
                    // This is the last write of the call; the catch below and the finally close
                    // apply to every step of both branches.
                    da.Update(ds, "t_dash_obj_extn");
                }

            }
            catch (Exception e)
            {
                // Turns any failure, including a missing XML element or a failed Update, into a
                // plain Exception that keeps only the message.
                throw new Exception(e.Message);
            }
            finally
            {
                conn.Close();
            }
        }


        /// <summary>
        /// Saves through the web service proxy instead of this instance's connection; the service's
        /// string result is returned unchanged, and any proxy exception reaches the caller.
        /// </summary>
        public string SaveReportDefn(string Constr, XmlDocument xmldoc,bool update,string Typ)
        {
            string strRes = "";
            Reckoner.Data.EllalixWebService.Service1 objservice = new Reckoner.Data.EllalixWebService.Service1();
            objservice.Url = Current.WebService;
            strRes = objservice.SaveReportDefn(Constr, xmldoc, update, Typ);
            return strRes;
        }

        /// <summary>
        /// Writes one association row per user listed in users_id for object dua_obj_id; returns
        /// the object id on success or the exception message on failure, so callers tell the two
        /// apart only by the text.
        /// </summary>
        public string SaveReportUserAssociation(string Constr, XmlDocument xmldoc, bool update, string Typ)
        {
            try
            {
                // Held open for the Fill and the single Update so both run on the same connection;
                // the finally block closes it even when an error message is returned.
                conn.Open();
                string objid = xmldoc.DocumentElement.SelectSingleNode("dua_obj_id").InnerText;
                string usrid = xmldoc.DocumentElement.SelectSingleNode("dua_usr_id").InnerText;
                string username = xmldoc.DocumentElement.SelectSingleNode("users_id").InnerText;

                char[] ch = { ',' };
                // A list like "u1,u2" makes two rows; entries are not trimmed or filtered, so "u1,
                // u2" stores " u2" and a trailing comma adds a row with an empty user id.
                string[] userarr = username.Split(ch);

                SqlDataAdapter da;
                // Insert mode loads only the schema and adds a new row for every listed user, so
                // listing the same user twice gives two rows.
                if (update == false)
                    da = new SqlDataAdapter("select * from t_dash_user_asso where 1=2", conn);
                else
                {
                    // Update mode loads every stored row of the object; the rows are matched to
                    // users in the loop, and the dua_usr_id parameter is not referenced by this
                    // query text.
                    da = new SqlDataAdapter("select * from t_dash_user_asso where dua_obj_id=@dua_obj_id", conn);
                    da.SelectCommand.Parameters.AddWithValue("@dua_obj_id", objid.Trim());
                    da.SelectCommand.Parameters.AddWithValue("@dua_usr_id", usrid);
                }

                // Attaches the derived INSERT and UPDATE commands, so the one Update at the end
                // can write new and changed rows together.
                SqlCommandBuilder cb = new SqlCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, "t_dash_user_asso");
                DataRow dr = null;
                // Each pass picks or creates a row, then sets all columns; stored rows for users
                // not in the list are left as they were.
                foreach (string usr in userarr)
                {
                    if (update == false)
                    {
                        dr = ds.Tables["t_dash_user_asso"].NewRow();

                        dr["dua_obj_id"] = objid;
                    }
                    else
                    {
                        // In update mode the row already stored for this user and object is
                        // rewritten; a user with no stored row gets a new one.
                        dr = null;
                        foreach (DataRow row in ds.Tables["t_dash_user_asso"].Rows)
                            if (Convert.ToString(row["dua_usr_id"]).Trim() == usr.Trim())
                                dr = row;
                        if (dr == null)
                            dr = ds.Tables["t_dash_user_asso"].NewRow();
                    }

                    // Apart from the user id, every row gets the same values from the XML, so all
                    // listed users share one set of entity and parameter values.
                    dr["dua_comp_id"] = xmldoc.DocumentElement.SelectSingleNode("dua_comp_id").InnerText;
                    dr["dua_obj_id"] = xmldoc.DocumentElement.SelectSingleNode("dua_obj_id").InnerText;
                    // The user is stored exactly as split, while matching in update mode compares
                    // trimmed values.
                    dr["dua_usr_id"] = usr;
                    dr["dua_ent_val_1"] = xmldoc.DocumentElement.SelectSingleNode("dua_ent_val_1").InnerText;
                    dr["dua_ent_val_2"] = xmldoc.DocumentElement.SelectSingleNode("dua_ent_val_2").InnerText;
                    dr["dua_ent_val_3"] = xmldoc.DocumentElement.SelectSingleNode("dua_ent_val_3").InnerText;
                    dr["dua_ent_val_4"] = xmldoc.DocumentElement.SelectSingleNode("dua_ent_val_4").InnerText;
                    dr["dua_ent_val_5"] = xmldoc.DocumentElement.SelectSingleNode("dua_ent_val_5").InnerText;
                    dr["dua_param_val_1"] = xmldoc.DocumentElement.SelectSingleNode("dua_param_val_1").InnerText;
                    dr["dua_param_val_2"] = xmldoc.DocumentElement.SelectSingleNode("dua_param_val_2").InnerText;
                    dr["dua_param_val_3"] = xmldoc.DocumentElement.SelectSingleNode("dua_param_val_3").InnerText;
                    dr["dua_param_val_4"] = xmldoc.DocumentElement.SelectSingleNode("dua_param_val_4").InnerText;
                    dr["dua_param_val_5"] = xmldoc.DocumentElement.SelectSingleNode("dua_param_val_5").InnerText;
                    dr["dua_dis_mode"] = xmldoc.DocumentElement.SelectSingleNode("dua_dis_mode").InnerText;
                    dr["dua_info_5"] = xmldoc.DocumentElement.SelectSingleNode("dua_info_5").InnerText;

                    // A freshly created row is Detached until added; a matched stored row is not,
                    // which stops it being added twice. In update mode a repeated user matches the
                    // row added on the earlier pass and rewrites it.
                    if (dr.RowState == DataRowState.Detached)
                        ds.Tables["t_dash_user_asso"].Rows.Add(dr);


                }
                // One Update sends an INSERT for each added row and an UPDATE for each changed
                // row.
                da.Update(ds, "t_dash_user_asso");
                // The id is returned as read from the XML, untrimmed.
                return objid;

            }
            catch (Exception e)
            {
                // Failures do not propagate; the message text is returned in place of the object
                // id.
                return e.Message;
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
