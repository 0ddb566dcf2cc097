/*
 * Holds process-wide connection and session settings for the reporting code in static fields, so
 * whatever an Init call stores is seen by every caller until the next Init overwrites it. One Init
 * overload takes the database server, name and credentials directly and also builds an OLAP
 * connection string. The other fetches those four database values for a profile id from the
 * sign-in node service, then calls DeleteAllEntityFilterCache. Both build the SQL connection
 * string the same way, using Windows authentication when the user id is blank and a SQL login
 * otherwise. The remaining read-only members forward each call to Reckoner.References.Current.
 */
using System;
using System.Data;
using System.Threading;
using Reporting.R3.ReportViewer;

namespace Reporting.R3
{
    public static class Current
    {
        /// <summary>
        /// The string fields start empty rather than null, but the property setters store whatever
        /// they are given without checks.
        /// </summary>
        private static string _Profile = "";
        private static string _UserId = "";
        private static string _OlapDB = "";
        private static string _OlapServer = "";
        private static string _DBServer = "";
        private static string _DBName = "";
        private static string _DBUid = "";
        private static string _DBPwd = "";
        private static string _WebService = "";
        /// <summary>
        /// Filled by the first Init overload or by the OLAP_ConStr setter; the profile-based
        /// overload never touches it, nor OlapServer, OlapDB or WebService.
        /// </summary>
        private static string _OLAP_ConStr = "";
        /// <summary>
        /// Changed only inside the two Init overloads; outside code can read it through Sql_ConStr
        /// but has no setter.
        /// </summary>
        private static string _sqlConstr = "";

        /// <summary>
        /// Stored by both Init overloads and otherwise only read or written through
        /// isDirectConnection; nothing in this class branches on it.
        /// </summary>
        private static bool _isDirectConnection = false;

        /// <summary>
        /// Null until some caller assigns it through CubeActions_measures; this class never fills
        /// it.
        /// </summary>
        private static DataTable _CubeActions_measures = null;
        /// <summary>
        /// Read once, when the class is first used, from the culture of the thread that first
        /// touches it; under en-US this gives 2 decimal digits. Later culture changes do not update
        /// it, only the setter does.
        /// </summary>
        private static int _Curr_frac = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalDigits;
        /// <summary>
        /// First entry of the culture's group sizes, e.g. 3 under en-US, meaning digits are grouped
        /// in threes as in 1,234,567.
        /// </summary>
        private static int _Curr_num_grp_size = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSizes[0];

        /// <summary>
        /// Direct setup: the parameters are copied into the properties first, and the connection
        /// strings are then built from those properties, so this order must stay.
        /// </summary>
        public static void Init(string Userid, string DbServer, string DbName, string DbUID, string DbPwd, string Webservie, Boolean IsDirectConnection)
        {
            // Clearing the OLAP server and database here means the OLAP string built below always
            // has an empty Data Source and Initial Catalog.
            Profile = "";
            OlapServer = "";
            OlapDB = "";

            DBServer = DbServer;
            DBName = DbName;
            DBUid = DbUID;
            DBPwd = DbPwd;
            WebService = Webservie;

            OLAP_ConStr = "Provider=MSOLAP.3;Data Source="
                            + OlapServer
                            + ";Initial Catalog="
                            + OlapDB
                            + ";Integrated Security=SSPI;Persist Security Info=false;";

            UserId = Userid;

            // DbUID must not be null, since Trim is called on it. A blank or whitespace-only id
            // selects Windows authentication; e.g. server SRV1 and database Sales give Data
            // Source=SRV1;Initial Catalog=Sales;integrated security=SSPI;... with no credentials.
            if (DBUid.Trim() == "")
            {
                _sqlConstr = "Data Source=" + DBServer
                          + ";Initial Catalog=" + DBName
                          + ";integrated security=SSPI; Persist Security Info=false; Trusted_Connection=Yes; Connect Timeout=30;";
            }
            else
            {
                // With a user id, both the id and the password go into the string as given; e.g.
                // id rpt and password x end the string with ;user id=rpt;password=x; Connect
                // Timeout=30;.
                _sqlConstr = "Data Source=" + DBServer
                          + ";Initial Catalog=" + DBName
                          + ";user id=" + DBUid
                          + ";password=" + DBPwd + "; Connect Timeout=30;";
            }

            _isDirectConnection = IsDirectConnection;
        }
        /// <summary>
        /// Profile-based setup: stores the user and profile id, then takes the database details
        /// from the node service rather than from parameters.
        /// </summary>
        public static void Init(string Userid, string profileid, Boolean IsDirectConnection)
        {
            UserId = Userid;
            _isDirectConnection = IsDirectConnection;

            _Profile = profileid;

            // The returned array must hold at least four entries, in the order server, database,
            // user id, password; a shorter array throws at the first missing index.
            string[] profileInfo = Reckoner.References.Current.NodeService.GetProfileInfo(_Profile);

            DBServer = profileInfo[0];
            DBName = profileInfo[1];
            DBUid = profileInfo[2];
            DBPwd = profileInfo[3];

            if (DBUid.Trim() == "")
            {
                _sqlConstr = "Data Source=" + DBServer
                          + ";Initial Catalog=" + DBName
                          + ";integrated security=SSPI; Persist Security Info=false; Trusted_Connection=Yes; Connect Timeout=30;";
            }
            else
            {
                _sqlConstr = "Data Source=" + DBServer
                          + ";Initial Catalog=" + DBName
                          + ";user id=" + DBUid
                          + ";password=" + DBPwd + "; Connect Timeout=30;";
            }

            // Runs only in this overload, after the new SQL connection string is in place.
            new ReportViewerHelper().DeleteAllEntityFilterCache();

        }

        // The session values of the sign-in (Reckoner.References.Current), read by the report screens.
        public static string NcstUnit = "";
        /// <summary>
        /// These forward on every read, so they reflect the current values of
        /// Reckoner.References.Current rather than a copy taken at Init.
        /// </summary>
        public static string ClientId { get { return Reckoner.References.Current.ClientId; } }
        public static string Profileid { get { return Reckoner.References.Current.Profileid; } }
        public static string Template_path { get { return Reckoner.References.Current.Template_path; } }
        public static DateTime FinYearStart { get { return Reckoner.References.Current.FinYearStart; } }
        public static DateTime FinYearEnd { get { return Reckoner.References.Current.FinYearEnd; } }
        public static Reckoner.References.NodeServiceWrapper NodeService { get { return Reckoner.References.Current.NodeService; } }
        public static DevExpress.XtraBars.BarStaticItem barstaticItem { get { return Reckoner.References.Current.barstaticItem; } }
        public static string ExtractErrorMessage(string Message) { return Reckoner.References.Current.ExtractErrorMessage(Message); }
        public static string GetNumberFormatforView(string ProfileId, bool WithBraces) { return Reckoner.References.Current.GetNumberFormatforView(ProfileId, WithBraces); }
        public static void GCCollect() { Reckoner.References.Current.GCCollect(); }

        public static Boolean isDirectConnection
        {
            get { return _isDirectConnection; }
            set { _isDirectConnection = value; }
        }
        public static string Sql_ConStr
        {
            get { return _sqlConstr; }
        }

        public static string Profile
        {
            get { return _Profile; }
            set { _Profile = value; }
        }
        public static string UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public static string OlapDB
        {
            get { return _OlapDB; }
            set { _OlapDB = value; }
        }
        public static string OlapServer
        {
            get { return _OlapServer; }
            set { _OlapServer = value; }
        }

        public static string DBServer
        {
            get { return _DBServer; }
            set { _DBServer = value; }
        }
        public static string DBName
        {
            get { return _DBName; }
            set { _DBName = value; }
        }
        public static string DBUid
        {
            get { return _DBUid; }
            set { _DBUid = value; }
        }
        public static string DBPwd
        {
            get { return _DBPwd; }
            set { _DBPwd = value; }
        }

        public static string WebService
        {
            get { return _WebService; }
            set { _WebService = value; }
        }

        /// <summary>
        /// The setter lets callers replace the string that the first Init built from the cleared
        /// OLAP fields.
        /// </summary>
        public static string OLAP_ConStr
        {
            get { return _OLAP_ConStr; }
            set { _OLAP_ConStr = value; }
        }

        public static DataTable CubeActions_measures
        {
            get { return _CubeActions_measures; }
            set { _CubeActions_measures = value; }
        }

        public static int Curr_frac
        {
            get { return _Curr_frac; }
            set { _Curr_frac = value; }
        }

        public static int Curr_num_grp_size
        {
            get { return _Curr_num_grp_size; }
            set { _Curr_num_grp_size = value; }
        }
    }
}
