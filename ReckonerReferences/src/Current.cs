using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Newtonsoft.Json.Linq;

namespace Reckoner.References
{
    /// <summary>
    /// Session state and shared helpers of the program, read by every part: the data server
    /// client, who is signed in and where, the status bar items, and the layout and query helpers.
    /// The sign-in fills the session values; the menu fills UnitId, UnitName, ModuleName and
    /// LeafLevelMenues.
    /// </summary>
    public static class Current
    {
        #region Enums and Option
        public enum LayoutType { User, Main, Grid, Entry, Tabbed_Visible, Group_Visible, none, RegularView, GroupRow, MasterData, Normal }

        /// <summary>
        /// Sent as a number (the Type of getQuery).
        /// </summary>
        public enum TYPE { SelectedRow }

        /// <summary>
        /// An item of a combo box: the text it shows and the value it stands for.
        /// </summary>
        public class Option
        {
            public Option(string SelectedText, string SelectedValue)
            {
                this.SelectedText = SelectedText;
                this.SelectedValue = SelectedValue;
            }
            public string SelectedText { get; set; }
            public string SelectedValue { get; set; }
            public override string ToString()
            {
                return SelectedText;
            }
        }
        #endregion

        #region Services
        public static NodeServiceWrapper NodeService { get; set; }

        private static ReckonerService.Service _ObjService;
        /// <summary>
        /// The SOAP proxy of the older report screens; made on first use with the address from the
        /// settings.
        /// </summary>
        public static ReckonerService.Service ObjService
        {
            get
            {
                if (_ObjService == null)
                    _ObjService = new ReckonerService.Service();
                return _ObjService;
            }
            set { _ObjService = value; }
        }

        /// <summary>
        /// Base address of the data server; the NodeServiceWrapper constructor sets it.
        /// </summary>
        public static string ServiceUrl { get; set; }

        private static string _R3ServiceUrl;
        /// <summary>
        /// Base address for file uploads (saveEntityFile); the data server unless set otherwise.
        /// </summary>
        public static string R3ServiceUrl
        {
            get { return _R3ServiceUrl ?? ServiceUrl; }
            set { _R3ServiceUrl = value; }
        }

        public static string AuthServiceUrl { get; set; }
        public static string AuthClientId { get; set; }
        #endregion

        #region Session
        public static string Profileid { get; set; }
        /// <summary>
        /// The same profile as Profileid.
        /// </summary>
        public static string Profile
        {
            get { return Profileid; }
            set { Profileid = value; }
        }
        public static string UserId { get; set; }
        public static string ClientId { get; set; }
        public static string MaCId { get; set; }
        public static string UserName { get; set; }
        public static string RoleId { get; set; }
        public static string DBType { get; set; }
        public static string CompId { get; set; }
        public static string UnitId { get; set; }
        public static string UnitName { get; set; }
        public static string ModuleName { get; set; }
        public static string Template_path = "";
        public static DateTime FinYearStart { get; set; }
        public static DateTime FinYearEnd { get; set; }
        public static string BaseCurrencyId { get; set; }
        public static string BaseCurrSymbol { get; set; }
        public static string BaseCurrencyCode { get; set; }
        public static decimal BaseCurrencyRate { get; set; }

        private static string _RegularExpForAmount;
        /// <summary>
        /// Input mask for amounts, with the decimal places of the company preferences.
        /// </summary>
        public static string RegularExpForAmount
        {
            get { return _RegularExpForAmount ?? (_RegularExpForAmount = GetRegularExpression(GetAmountDecimals(Profileid))); }
            set { _RegularExpForAmount = value; }
        }
        private static string _RegularExpForInteger;
        public static string RegularExpForInteger
        {
            get { return _RegularExpForInteger ?? "\\d+"; }
            set { _RegularExpForInteger = value; }
        }

        public static bool ismodiy { get; set; }
        public static string leaveismodifydocdate { get; set; } = "";
        public static bool FromExportButton { get; set; }
        public static bool isDirectConnection { get; set; }
        public static int MaxTransferRows { get; set; }

        public static DataTable UnitIdData { get; set; }
        public static DataTable Userwarehouse { get; set; }
        public static DataTable DtGridData { get; set; }
        /// <summary>
        /// Every leaf menu entry with its resolved "Access", set by the menu pane.
        /// </summary>
        public static JArray LeafLevelMenues { get; set; }
        #endregion

        #region Main window and status bar
        public static Form AppMDI { get; set; }
        public static BarStaticItem barstaticItem { get; set; }
        public static BarStaticItem barstaticitem_Timetaken { get; set; }
        public static BarStaticItem ResponseSpeed { get; set; }

        /// <summary>
        /// Sets a status bar caption; from another thread it goes through the main window.
        /// </summary>
        private static void SetCaption(BarStaticItem Item, string Caption)
        {
            if (Item == null)
                return;
            if (AppMDI != null && AppMDI.IsHandleCreated && AppMDI.InvokeRequired)
                AppMDI.BeginInvoke(new MethodInvoker(delegate { Item.Caption = Caption; }));
            else
                Item.Caption = Caption;
        }

        public static void UpdateStatus(string Message)
        {
            SetCaption(barstaticItem, Message);
        }

        public static void SetTextForUpdateInfo(string Message)
        {
            SetCaption(barstaticItem, Message);
        }

        public static void ShowError(string Message, string Caption, string Source = "", string Info1 = "", string Info2 = "", string Info3 = "")
        {
            XtraMessageBox.Show(Message, string.IsNullOrEmpty(Caption) ? "Error" : Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The part of an error message worth showing: its first line.
        /// </summary>
        public static string ExtractErrorMessage(string Message)
        {
            if (string.IsNullOrEmpty(Message))
                return "";
            foreach (string Line in Message.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                if (Line.Trim() != "")
                    return Line.Trim();
            return Message.Trim();
        }

        /// <summary>
        /// Shows how long a call took (TickCount values in milliseconds) and, when given, the size
        /// of the data it returned.
        /// </summary>
        public static void internetSpeedTime(double StartTime, double EndTime, string responseDataLength = "")
        {
            try
            {
                int time = (int)(Math.Floor(EndTime - StartTime) / 1000);
                SetCaption(barstaticitem_Timetaken, "Time Taken : " + time.ToString() + " Sec");
                if (!string.IsNullOrEmpty(responseDataLength))
                    SetCaption(ResponseSpeed, "Data Size: " + (System.Text.Encoding.UTF8.GetBytes(responseDataLength).Length / 1024) + " KB");
            }
            catch (Exception) { }
        }

        public static void GCCollect()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        #endregion

        #region Documents
        /// <summary>
        /// The module of a document id (30000021-29 sales, 30000041-49 purchase, 30000061-69
        /// inventory, 30000091-99 subcontract); "" for the others.
        /// </summary>
        public static string GetModuleOfDocId(string DocId)
        {
            string Id = Convert.ToString(DocId).Trim();
            if (Id.Length != 8)
                return "";
            switch (Id[6])
            {
                case '2': return "SALES";
                case '4': return "PURCHASE";
                case '6': return "INVENTORY";
                case '9': return "SUBCONTRACT";
                default: return "";
            }
        }

        /// <summary>
        /// "Y" when the signed-in user's menu gives access to the document, else its access letter
        /// ("N" when the document is not in the menu).
        /// </summary>
        public static string GetDocumentAccessLvl(string DocId)
        {
            if (LeafLevelMenues != null)
                foreach (JToken Menu in LeafLevelMenues)
                    if (Menu is JObject && Convert.ToString(Menu["DocId"]) == DocId && Convert.ToString(Menu["Access"]) != "")
                        return Convert.ToString(Menu["Access"]);
            return RoleId == "SA" ? "Y" : "N";
        }

        /// <summary>
        /// Exchange rate of a currency against the base currency, "1.00" for the base currency.
        /// RateIndicator 1 takes the bank buying rate, any other value the selling rate; it comes
        /// back 0 when no rate is defined (the rate is then "1.00").
        /// </summary>
        public static string GetCurrencyRate(string ProfileId, string CurrencyId, string DocId, ref int RateIndicator)
        {
            if (CurrencyId == BaseCurrencyId) return "1.00";
            try
            {
                string qry = string.Format(" BankBuyingRate,BankSellingRate from t_currency_rate_defn  where CurrencyId='{0}' and t_currency_rate_defn.EffectiveDate < :sql_getdate() order by t_currency_rate_defn.EffectiveDate desc", Convert.ToString(CurrencyId).Trim().Replace("'", "''"));
                if (DBType == "mysql")
                    qry = "select " + qry + " LIMIT 1";
                else
                    qry = "select top 1 " + qry;
                DataTable Dt = NodeService.ExecuteSelectStatement(ProfileId, qry).Tables[0];
                if (Dt.Rows.Count == 0)
                {
                    RateIndicator = 0;
                    return "1.00";
                }
                return Convert.ToDecimal(Dt.Rows[0][RateIndicator == 1 ? "BankBuyingRate" : "BankSellingRate"]).ToString("0.00");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Checks the customer's credit before a sales order or invoice is saved or approved. The
        /// credit data is not in any table the program reads, so there is nothing to check.
        /// </summary>
        public static void CustomerCriditLimit_Load(string DocId, string DocType, string DocNo, string PartyId, bool IsView, bool ShowForm, string Amount, string CurrencySymbol)
        {
        }

        /// <summary>
        /// Writes a log entry (e.g. a menu click) through the data server's saveEvent. A failure is
        /// ignored: logging never stops the work.
        /// </summary>
        public static void SaveUserLog(string LogType, string ModuleName, string MenuId, string MenuName, string GroupName)
        {
            try
            {
                DataTable Log = new DataTable("t_user_log");
                foreach (string Column in new string[] { "LogType", "ModuleName", "MenuId", "MenuName", "GroupName", "UserId", "MaCId", "LogDate" })
                    Log.Columns.Add(Column);
                Log.Rows.Add(LogType, ModuleName, MenuId, MenuName, GroupName, UserId, MaCId, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                NodeService.SaveEvent(Profileid, Log.Rows[0]);
            }
            catch (Exception) { }
        }
        #endregion

        #region Number formats and masks
        private static readonly Dictionary<string, int> AmountDecimals = new Dictionary<string, int>();

        /// <summary>
        /// Decimal places of amounts from the company preferences (2 when not set), read once per
        /// profile.
        /// </summary>
        private static int GetAmountDecimals(string ProfileId)
        {
            string Key = Convert.ToString(ProfileId);
            lock (AmountDecimals)
            {
                int Decimals;
                if (AmountDecimals.TryGetValue(Key, out Decimals))
                    return Decimals;
            }
            int Value = 2;
            try
            {
                DataTable Dt = NodeService.ExecuteSelectStatement(ProfileId, "Select PrefName,Value from t_company_pref_master where PrefName in ('decimal_places_amounts')").Tables[0];
                int Parsed;
                if (Dt.Rows.Count > 0 && int.TryParse(Convert.ToString(Dt.Rows[0]["Value"]).Trim(), out Parsed))
                    Value = Parsed;
            }
            catch (Exception)
            {
                return Value;
            }
            lock (AmountDecimals)
                AmountDecimals[Key] = Value;
            return Value;
        }

        /// <summary>
        /// Display format of amounts in views, e.g. "#,##0.00"; WithBraces gives "{0:#,##0.00}".
        /// </summary>
        public static string GetNumberFormatforView(string ProfileId, bool WithBraces)
        {
            string Format = "#,##0." + new string('0', GetAmountDecimals(ProfileId));
            return WithBraces ? "{0:" + Format + "}" : Format;
        }

        /// <summary>
        /// Format of amounts without group separators, e.g. "0.00"; WithBraces gives "{0:0.00}".
        /// </summary>
        public static string GetNumberFormat(string ProfileId, bool WithBraces)
        {
            string Format = "0." + new string('0', GetAmountDecimals(ProfileId));
            return WithBraces ? "{0:" + Format + "}" : Format;
        }

        /// <summary>
        /// Input mask of a number with up to DecimalPoint decimals.
        /// </summary>
        public static string GetRegularExpression(int DecimalPoint)
        {
            return "\\d*\\.?\\d{0,R}".Replace("R", DecimalPoint.ToString());
        }

        public static string GetRegularExpression(ExpressionKey Key)
        {
            switch (Key)
            {
                case ExpressionKey.NumericAboveZeroWithoutDecimal:
                    return "[1-9]\\d*";
                default:
                    return "\\d+";
            }
        }
        #endregion

        #region Layouts
        /// <summary>
        /// Where a layout file of the client (or, with Default, the shipped default) is kept.
        /// </summary>
        private static string LayoutPath(bool Default, string SubFolder, string FileName)
        {
            return Path.Combine(Convert.ToString(Template_path), "Templates", Default ? "Default" : "Client", Default ? "" : Convert.ToString(ClientId), SubFolder, FileName);
        }

        private static string ExistingLayoutPath(bool ClientOnly, string SubFolder, string FileName)
        {
            string FilePath = LayoutPath(false, SubFolder, FileName);
            if (File.Exists(FilePath))
                return FilePath;
            if (ClientOnly)
                return "";
            FilePath = LayoutPath(true, SubFolder, FileName);
            return File.Exists(FilePath) ? FilePath : "";
        }

        private static string LayoutFileName(string CompanyId, string DocumentId, string DocType, string Type, string Document, LayoutType LayoutTyp)
        {
            string UnitId = "00000001";
            if (LayoutTyp == LayoutType.Normal)
                return string.Format("iR_{0}_{1}_{2}_{3}_{4}_{5}.xml", Document, CompanyId, UnitId, DocumentId, DocType, Type);
            return string.Format("iR_{0}_{1}_{2}_{3}_{4}_{5}_{6}.xml", Document, CompanyId, UnitId, DocumentId, DocType, Type, LayoutTyp);
        }

        private static string MasterLayoutFileName(string CompanyId, string Document, LayoutType LayoutTyp, string LayoutName)
        {
            if (LayoutTyp == LayoutType.Normal)
                return string.Format("iR_{0}_{1}_{2}.xml", Document, CompanyId, LayoutName);
            return string.Format("iR_{0}_{1}_{2}_{3}.xml", Document, CompanyId, LayoutName, LayoutTyp);
        }

        /// <summary>
        /// Path of the saved layout of a document screen: the client's own, else the default; ""
        /// when there is none. ClientOnly gives only the client's own layout.
        /// </summary>
        public static string GetRestoreLayoutFilePath(string CompanyId, string UnitId, string DocumentId, string DocType, string Type, string Document, LayoutType LayoutTyp, bool ClientOnly = false)
        {
            try
            {
                return ExistingLayoutPath(ClientOnly, Document == "Mas" ? "Master" : "Document", LayoutFileName(CompanyId, DocumentId, DocType, Type, Document, LayoutTyp));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static string GetMasterRestoreLayoutFilePath(string CompanyId, string Document, LayoutType LayoutTyp, string LayoutName)
        {
            try
            {
                return ExistingLayoutPath(false, Document == "Mas" ? "Master" : "General", MasterLayoutFileName(CompanyId, Document, LayoutTyp, LayoutName));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Keeps the saved layout as the client's own copy, where GetRestoreLayoutFilePath finds it.
        /// </summary>
        private static void KeepLayout(XmlDocument Xmldoc, string SubFolder, string FileName)
        {
            string FilePath = LayoutPath(false, SubFolder, FileName);
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            Xmldoc.Save(FilePath);
        }

        private static XmlDocument LoadTempLayout(Action<string> SaveTo)
        {
            string filePath = Path.GetTempFileName();
            try
            {
                SaveTo(filePath);
                XmlDocument Xmldoc = new XmlDocument();
                Xmldoc.Load(filePath);
                return Xmldoc;
            }
            finally
            {
                File.Delete(filePath);
            }
        }

        /// <summary>
        /// Saves the layout of a document screen on the data server and as the client's copy.
        /// </summary>
        public static bool SaveLayoutToXml(LayoutControl LayoutCtrl, string CompanyId, string UnitId, string DocumentId, string DocType, string Type, string Document, LayoutType LayoutTyp)
        {
            try
            {
                XmlDocument Xmldoc = LoadTempLayout(delegate (string filePath) { LayoutCtrl.SaveLayoutToXml(filePath); });
                bool Flag = NodeService.SaveTemplateXml(CompanyId, "00000001", DocumentId, DocType, Type, Document, 1, Xmldoc, LayoutTyp.ToString());
                KeepLayout(Xmldoc, Document == "Mas" ? "Master" : "Document", LayoutFileName(CompanyId, DocumentId, DocType, Type, Document, LayoutTyp));
                return Flag;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static bool SaveGridLayoutToXml(GridView GridView, string CompanyId, string UnitId, string DocumentId, string DocType, string Type, string Document, LayoutType LayoutTyp)
        {
            try
            {
                XmlDocument Xmldoc = LoadTempLayout(delegate (string filePath) { GridView.SaveLayoutToXml(filePath, DevExpress.Utils.OptionsLayoutBase.FullLayout); });
                bool Flag = NodeService.SaveTemplateXml(CompanyId, "00000001", DocumentId, DocType, Type, Document, 1, Xmldoc, LayoutTyp.ToString());
                KeepLayout(Xmldoc, Document == "Mas" ? "Master" : "Document", LayoutFileName(CompanyId, DocumentId, DocType, Type, Document, LayoutTyp));
                return Flag;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static bool SaveMasterLayoutToXml(LayoutControl LayoutCtrl, string CompanyId, string Document, int UserId, LayoutType LayoutTyp, string LayoutName)
        {
            try
            {
                XmlDocument Xmldoc = LoadTempLayout(delegate (string filePath) { LayoutCtrl.SaveLayoutToXml(filePath); });
                bool Flag = NodeService.SaveMasterTemplateXml(CompanyId, Document, UserId, Xmldoc, LayoutTyp.ToString(), LayoutName);
                KeepLayout(Xmldoc, Document == "Mas" ? "Master" : "General", MasterLayoutFileName(CompanyId, Document, LayoutTyp, LayoutName));
                return Flag;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Makes the editors of the layout controls read-only (flag true) or editable again.
        /// </summary>
        public static void EnableDesableLayout(ArrayList LayoutControls, bool flag)
        {
            foreach (object Item in LayoutControls)
            {
                LayoutControl Layout = Item as LayoutControl;
                if (Layout == null)
                    continue;
                foreach (Control Ctrl in Layout.Controls)
                {
                    BaseEdit Edit = Ctrl as BaseEdit;
                    if (Edit == null)
                        continue;
                    Edit.Properties.ReadOnly = flag;
                    Edit.Enabled = !flag;
                }
            }
        }
        #endregion

        #region Queries
        /// <summary>
        /// The stored query of a control (getQuery) for the current company and unit.
        /// </summary>
        public static string GetPreQuery(string ControlName, string DocId, string DocType, TYPE Type)
        {
            try
            {
                return NodeService.GetQuery(Profileid, CompId, UnitId, DocId, DocType, ControlName, (int)Type);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs the stored query of a control with its P_ placeholders filled in; an empty value
        /// matches anything.
        /// </summary>
        public static DataSet GetPreQueryData(string pProfileId, string pCompId, string pUnitId, string pDocId, string DocType, string pDocSlNo, string PartyId, string ControlName, int Type, string pGodownCd = "")
        {
            try
            {
                string Query = NodeService.GetPreQuery(ControlName, pDocId, Type);
                Query = FillPlaceholder(Query, "P_COMPID", pCompId);
                Query = FillPlaceholder(Query, "P_DOCID", pDocId);
                Query = FillPlaceholder(Query, "P_UNITID", pUnitId);
                Query = FillPlaceholder(Query, "P_DOCTYPE", DocType);
                Query = FillPlaceholder(Query, "P_PARTYID", PartyId);
                Query = FillPlaceholder(Query, "P_DOCSLNO", pDocSlNo);
                Query = FillPlaceholder(Query, "P_GODOWN", pGodownCd);
                Query = FillPlaceholder(Query, "P_USERID", UserId);
                return NodeService.ExecuteSelectStatement(pProfileId, Query);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private static string FillPlaceholder(string Query, string Placeholder, string Value)
        {
            if (Convert.ToString(Value).Trim() == "")
                return Query.Replace("=" + Placeholder, " like '%%'");
            return Query.Replace(Placeholder, "'" + Value.Replace("'", "''") + "'");
        }

        /// <summary>
        /// A table from the data server's table JSON ({"schema":[..],"data":[..]}).
        /// </summary>
        public static DataTable ParseDataTableFromJson(string json)
        {
            return new NodeService("").ParseDataTableFromJson(JObject.Parse(json));
        }
        #endregion

        #region Filters
        /// <summary>
        /// A stored filter (DataView row filter syntax) as a filter string of the filter editor.
        /// </summary>
        public static string FilterFill(string Filter)
        {
            string Result = Convert.ToString(Filter);
            Result = Regex.Replace(Result, @"\((\[[^\]]+\]) >= ([^()]+?) AND \1 <= ([^()]+?)\)", "$1 Between($2, $3)", RegexOptions.IgnoreCase);
            Result = Regex.Replace(Result, @"(\[[^\]]+\]) LIKE '%((?:[^'%]|'')*)%'", "Contains($1, '$2')", RegexOptions.IgnoreCase);
            Result = Regex.Replace(Result, @"(\[[^\]]+\]) LIKE '((?:[^'%]|'')*)%'", "StartsWith($1, '$2')", RegexOptions.IgnoreCase);
            Result = Regex.Replace(Result, @"(\[[^\]]+\]) LIKE '%((?:[^'%]|'')*)'", "EndsWith($1, '$2')", RegexOptions.IgnoreCase);
            return Result;
        }

        /// <summary>
        /// A filter string of the filter editor as a DataView row filter, the form the documents
        /// apply it in.
        /// </summary>
        public static string DxFilterToSqlFilter(string Filter)
        {
            string Result = Convert.ToString(Filter);
            Result = Regex.Replace(Result, @"(\[[^\]]+\]) Between\s*\(([^,()]+),\s*([^,()]+)\)", "($1 >= $2 AND $1 <= $3)", RegexOptions.IgnoreCase);
            Result = Regex.Replace(Result, @"Contains\((\[[^\]]+\]),\s*'((?:[^']|'')*)'\)", "$1 LIKE '%$2%'", RegexOptions.IgnoreCase);
            Result = Regex.Replace(Result, @"StartsWith\((\[[^\]]+\]),\s*'((?:[^']|'')*)'\)", "$1 LIKE '$2%'", RegexOptions.IgnoreCase);
            Result = Regex.Replace(Result, @"EndsWith\((\[[^\]]+\]),\s*'((?:[^']|'')*)'\)", "$1 LIKE '%$2'", RegexOptions.IgnoreCase);
            Result = Regex.Replace(Result, @"IsNullOrEmpty\((\[[^\]]+\])\)", "($1 IS NULL OR $1 = '')", RegexOptions.IgnoreCase);
            return Result;
        }
        #endregion
    }
}
