/*
 * Keeps connection and display settings in static fields that the whole process shares through
 * get/set properties. Init copies the database and web service values, resets the profile and OLAP
 * fields to empty, and builds both connection strings from them. As a result, the OLAP string that
 * Init builds has an empty data source and catalog until OLAP_ConStr is set afterwards.
 */
using System;
using System.Threading;
using System.Data;

namespace Reporting
{
  public static class Current
  {
    public static void Init(string Userid, string DbServer, string DbName, string DbUID, string DbPwd, string Webservie, bool IsDirectConnection)
    {
      Profile = "";
      OlapServer = ""; OlapDB = "";
      // DBUid must be assigned before the blank check below reads it, and a null DbUID makes that
      // Trim throw a NullReferenceException.
      DBServer = DbServer; DBName = DbName; DBUid = DbUID; DBPwd = DbPwd;
      WebService = Webservie;
      OLAP_ConStr = "Provider=MSOLAP.3;Data Source=" + OlapServer + ";Initial Catalog=" + OlapDB + ";Integrated Security=SSPI;Persist Security Info=false;";
      UserId = Userid;
      // A blank or whitespace user id selects Windows integrated security, so "  " gives the SSPI
      // string while "sa" embeds the user id and password; both strings use a 30-second connect
      // timeout.
      if (DBUid.Trim() == "")
        _sqlConstr = "Data Source=" + DBServer + ";Initial Catalog=" + DBName + ";integrated security=SSPI; Persist Security Info=false; Trusted_Connection=Yes; Connect Timeout=30;";
      else
        _sqlConstr = "Data Source=" + DBServer + ";Initial Catalog=" + DBName + ";user id=" + DBUid + ";password=" + DBPwd + "; Connect Timeout=30;";
      _isDirectConnection = IsDirectConnection;
    }
    private static string _Profile = "";
    private static string _UserId = "";
    private static string _OlapDB = "";
    private static string _OlapServer = "";
    private static string _DBServer = ""; private static string _DBName = ""; private static string _DBUid = ""; private static string _DBPwd = "";
    private static string _WebService = "";
    private static string _OLAP_ConStr = "";
    private static string _sqlConstr = "";
    private static bool _isDirectConnection = false;
    private static DataTable _CubeActions_measures = null;
    /// <summary>
    /// This initializer runs once, when the type is first used, and reads the culture of whichever
    /// thread triggers that first use; en-US, for example, gives 2 decimal digits.
    /// </summary>
    private static int _Curr_frac = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalDigits;
    /// <summary>
    /// Only the first group size is kept, so en-US yields 3.
    /// </summary>
    private static int _Curr_num_grp_size = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSizes[0];
    public static bool isDirectConnection{ get { return _isDirectConnection; }set { _isDirectConnection = value; } }
    /// <summary>
    /// Sql_ConStr has no setter and changes only when Init runs again.
    /// </summary>
    public static string Sql_ConStr { get { return _sqlConstr; } }
    public static string Profile { get { return _Profile; } set { _Profile = value; } }
    public static string UserId { get { return _UserId; } set { _UserId = value; } }
    public static string OlapDB { get { return _OlapDB; } set { _OlapDB = value; } }
    public static string OlapServer { get { return _OlapServer; } set { _OlapServer = value; } }
    public static string DBServer { get { return _DBServer; } set { _DBServer = value; } }
    public static string DBName { get { return _DBName; } set { _DBName = value; } }
    public static string DBUid { get { return _DBUid; } set { _DBUid = value; } }
    public static string DBPwd { get { return _DBPwd; } set { _DBPwd = value; } }
    public static string WebService { get { return _WebService; } set { _WebService = value; } }
    public static string OLAP_ConStr { get { return _OLAP_ConStr; } set { _OLAP_ConStr = value; } }
    /// <summary>
    /// CubeActions_measures stays null until a caller assigns a table.
    /// </summary>
    public static DataTable CubeActions_measures { get { return _CubeActions_measures; } set { _CubeActions_measures = value; } }
    public static int Curr_frac { get { return _Curr_frac; } set { _Curr_frac = value; } }
    public static int Curr_num_grp_size { get { return _Curr_num_grp_size; } set { _Curr_num_grp_size = value; } }
  }
}
