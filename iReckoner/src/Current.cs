/*
 * Holds the client's session state as static members, and the helpers that the forms share. The
 * state covers the profile, company and unit, the user, template paths, number-entry patterns and
 * the node service. The helpers resolve template and image paths, resize and upload images, save
 * and find layouts, fetch and fill pre-queries, move values between LayoutControl editors and
 * tables, and evaluate rules from generic XML files. Most helpers call the data server through
 * NodeService with Profile, so both must be set first; the file helpers also need Template_path
 * and ClientId. Most methods rethrow a failure as a plain Exception that carries only the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using System.Drawing.Imaging;
using System.Drawing;
using System.Diagnostics;
using System.Globalization;
using System.Management;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraLayout;
using Reckoner.References;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace iReckoner
{
    public static class Current
    {
        /// <summary>
        /// UpdateStatus forwards through this form, so it must be assigned before any status
        /// message is sent; AppMDI is a separate property.
        /// </summary>
        internal static iReckonerMDI ObjMdi;
        public static DataSet DropDownData = new DataSet();
        public static string EmailId { get; set; }
        public static DataSet userData { get; set; }
        public static string MacId { get; set; }
        public static bool RememberMe { get; set; }
        public static string SystemMacId { get; set; }
        public static string Password { get; set; }
        public static string UpdateVersionId { get; set; }
        public static DataTable BomGridItem { get; set; }
        /// <summary>
        /// Read by GetNcstUnit: empty, "0" or "1" lists one unit, and another number sets how many
        /// units are considered.
        /// </summary>
        public static string NcstUnit = "";
        public static void WriteLogSend(String ex)
        {
            try
            {
            }
            catch (Exception)
            { }
        }
        #region DocumentType Enum
        internal enum DocumentType { Master = 1, Document = 2, General = 3 }
        #endregion
        #region LayoutType Enum
        internal enum LayoutType { Normal = 0, Group = 1, Tabbed = 2 }
        #endregion

        #region UpdateStatus
        /// <summary>
        /// ObjMdi must already be set; the message goes straight to the main window's status.
        /// </summary>
        internal static void UpdateStatus(string Message)
        {

            ObjMdi.UpdateStatus(Message);
        }
        #endregion
        #region Get FIle path with link
        /// <summary>
        /// Lists the files in the client's folder for the entity whose full path contains FileName,
        /// with a case-sensitive substring test. If the folder does not exist it is created first,
        /// so a new entity yields an empty list instead of an error.
        /// </summary>
        public static List<string> FIleLinkPath(string EntityName, string FileName)
        {
            try
            {
                List<string> Path = new List<string>();
                // The path is written with backslashes and they are then swapped for the platform
                // separator, so the same text works on Windows and Unix.
                string FilePath = (Reckoner.References.Current.Template_path + "Templates\\Client\\" + ClientId + "\\" + EntityName).Replace('\\', System.IO.Path.DirectorySeparatorChar);
                if (!Directory.Exists(FilePath))
                    Directory.CreateDirectory(FilePath);
                string[] files = Directory.GetFiles(FilePath);
                foreach (var item in files)
                {

                    if (item.Trim().Contains(FileName) && System.IO.File.Exists(item))
                    {
                        Path.Add(item);
                    }
                }
                return Path;
            }
            catch (Exception e)
            {

                throw new Exception(e.Message);
            }

        }
        #endregion
        #region Get Entity Inmage path
        /// <summary>
        /// Looks for &lt;CharName&gt;.png under images/&lt;Size&gt;/png below the application
        /// folder. If several file paths contain that text, the last one listed wins. An empty
        /// string means no match or a missing folder.
        /// </summary>
        public static string CharIconPath(string Size, string CharName)
        {
            try
            {
                String FilePath = "";
                // The literal holds doubled backslashes, which become doubled separators after the
                // Replace; Directory.Exists and GetFiles accept such paths.
                string EntityPath = (Application.StartupPath + "\\\\images\\\\" + Size + "\\png").Replace('\\', System.IO.Path.DirectorySeparatorChar);
                if (Directory.Exists(EntityPath))
                {
                    string[] files = Directory.GetFiles(EntityPath);
                    foreach (var item in files)
                    {
                        if (item.Trim().Contains(CharName + ".png") && System.IO.File.Exists(item))
                        {
                            FilePath = item;
                        }
                    }
                }
                return FilePath;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion


        #region Get common icon path
        /// <summary>
        /// Works like CharIconPath but below images/&lt;Path&gt;, and falls back to default.png in
        /// the same folder when no &lt;FileName&gt;.png is found.
        /// </summary>
        public static string CommonIconPath(string Path, string FileName)
        {
            try
            {
                String FilePath = "";
                string EntityPath = (Application.StartupPath + "\\\\images\\\\" + Path).Replace('\\', System.IO.Path.DirectorySeparatorChar);
                if (Directory.Exists(EntityPath))
                {
                    string[] files = Directory.GetFiles(EntityPath);
                    foreach (var item in files)
                    {
                        if (item.Trim().Contains(FileName + ".png") && System.IO.File.Exists(item))
                        {
                            FilePath = item;
                        }
                    }
                    // Length below 5 treats the empty result as not found, since any real match is
                    // longer.
                    if (FilePath.Length < 5)
                    {
                        foreach (var item in files)
                        {
                            if (item.Trim().Contains("default" + ".png") && System.IO.File.Exists(item))
                            {
                                FilePath = item;
                            }
                        }
                    }
                }
                return FilePath;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion
        #region Image Resize and FileSave
        /// <summary>
        /// Copies the picked file to temp.jpg, loads it, and writes a 32x32 icon and a 180x120 PNG
        /// named &lt;EntityType&gt;_&lt;Id&gt; into the client's Images folder. It then sends both
        /// files to the server. It returns false if resizing or either upload fails; errors in
        /// copying, loading or creating the folder are thrown instead.
        /// </summary>
        public static bool ImageUplode(string FilePath, string EntityType, string Id)
        {
            bool Saved = true;
            try
            {
                // A leftover temp.jpg is deleted first, because File.Copy without overwrite throws
                // when the target exists.
                if (System.IO.File.Exists(Template_path + "temp.jpg"))
                    System.IO.File.Delete(Template_path + "temp.jpg");

                System.IO.File.Copy(FilePath, Template_path + "/temp.jpg");
                FilePath = Template_path + "temp.jpg";
                // Image.FromFile keeps the file it loads open until the image is disposed, so
                // loading the copy leaves the user's original free.
                Image img = Image.FromFile(FilePath);
                // Both outputs go to Templates/Client/<ClientId>/Images below Template_path; a Id
                // of "  7 " becomes Customer_7.ICO for EntityType Customer, since Id is trimmed.
                string EntityPath = (Template_path + "Templates\\Client\\" + ClientId + "\\Images\\").Replace('\\', Path.DirectorySeparatorChar);
                if (!Directory.Exists(EntityPath))
                {
                    Directory.CreateDirectory(EntityPath);

                }
                {
                    try
                    {
                        // Resize stretches the image to the exact size without keeping its aspect
                        // ratio; both a square icon and a 3:2 picture come from the same source.
                        Image im32 = Resize(img, 32, 32);
                        im32.Save(EntityPath + EntityType + "_" + Id.Trim() + ".ICO", ImageFormat.Icon);
                        Image im180 = Resize(img, 180, 120);
                        im180.Save(EntityPath + EntityType + "_" + Id.Trim() + ".PNG", ImageFormat.Png);
                    }
                    catch (Exception)
                    { Saved = false; }
                    // Disposing here releases temp.jpg even when resizing failed, so the next
                    // upload can delete it.
                    img.Dispose();
                }
                try
                {
                    // Each upload has its own try, so a failed icon upload still lets the PNG be
                    // sent, and either failure only turns the result to false.
                    Reckoner.References.Current.NodeService.SaveEntityFile("Images", EntityType + "_" + Id.Trim() + ".ICO", EntityPath + EntityType + "_" + Id.Trim() + ".ICO");
                }
                catch (Exception)
                { Saved = false; }
                try
                {
                    Reckoner.References.Current.NodeService.SaveEntityFile("Images", EntityType + "_" + Id.Trim() + ".PNG", EntityPath + EntityType + "_" + Id.Trim() + ".PNG");
                }
                catch (Exception)
                { Saved = false; }
                return Saved;

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion
        #region File Uplode 
        /// <summary>
        /// Makes sure the client Docs folder exists, then sends
        /// &lt;FilePath&gt;&lt;EntityType&gt;_&lt;Id&gt;.txt to the server under Docs. FilePath is
        /// used as a folder prefix, so it needs its trailing separator. A failed upload returns
        /// false; other errors are rethrown.
        /// </summary>
        public static bool FileUplode(string FilePath, string EntityType, string Id)
        {
            try
            {

                string EntityPath = Template_path + "Templates\\Client\\" + ClientId + "\\Docs\\";
                if (!Directory.Exists(EntityPath))
                {
                    Directory.CreateDirectory(EntityPath);

                }
                try
                {
                    Reckoner.References.Current.NodeService.SaveEntityFile("Docs", EntityType + "_" + Id.Trim() + ".txt", FilePath + EntityType + "_" + Id.Trim() + ".txt");

                }
                catch (Exception)
                { return false; }
                return true;

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion
        #region Resize
        /// <summary>
        /// Draws the whole image stretched onto a new bitmap of the given size over a white
        /// background, so transparent areas come out white.
        /// </summary>
        private static Image Resize(Image img, int iWidth, int iHeight)
        {
            try
            {
                Bitmap bmp = new Bitmap(iWidth, iHeight);
                Graphics graphic = Graphics.FromImage(bmp);
                graphic.Clear(Color.White);
                graphic.DrawImage(img, 0, 0, iWidth, iHeight);
                return bmp;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion
        #region Rate Get Functionlity
        #region Get Currency Rates
        /// <summary>
        /// Returns "1.00" for the base currency. Otherwise it reads the newest rate row whose
        /// effective date is before :sql_getdate(). It returns the buying rate for the first group
        /// of document ids and the selling rate for the second, formatted with two decimals. Any
        /// other document id, or no rate row, gives an empty string.
        /// </summary>
        internal static string GetCurrencyRate(string CurrencyId, string DocId)
        {
            string Value = "";
            // The comparison is exact, so CurrencyId must have the same form as BaseCurrencyId for
            // the short cut to apply.
            if (CurrencyId == Current.BaseCurrencyId) return "1.00";
            try
            {
                // Quotes in the id are doubled so they stay inside the literal; the select keyword
                // and the one-row limit are added below according to the database type.
                string qry = string.Format(" BankBuyingRate,BankSellingRate from t_currency_rate_defn  where CurrencyId='{0}' and t_currency_rate_defn.EffectiveDate < :sql_getdate() order by t_currency_rate_defn.EffectiveDate desc", Convert.ToString(CurrencyId).Trim().Replace("'", "''"));
                // MySQL takes LIMIT 1 at the end of the query; any other database gets TOP 1 right
                // after select.
                if (Reckoner.References.Current.DBType == "mysql")
                    qry = "select " + qry + " LIMIT 1";
                else
                    qry = "select top 1 " + qry;
                DataTable Dt = NodeService.ExecuteSelectStatement(Profile, qry).Tables[0];
                if (Dt.Rows.Count > 0)
                {

                    switch (DocId)
                    {
                        case "30000021":
                        case "30000022":
                        case "30000023":
                        case "30000024":
                        case "30000025":
                        case "30000026":
                        case "30000027":
                        case "30000028":
                        case "30000029":
                            // Rounded to two places: a stored rate of 82.4567 returns 82.46.
                            Value = Convert.ToDecimal(Dt.Rows[0]["BankBuyingRate"]).ToString("0.00").ToString();
                            break;
                        case "30000041":
                        case "30000042":
                        case "30000043":
                        case "30000044":
                        case "30000045":
                        case "30000046":
                        case "30000047":
                        case "30000048":
                            Value = Convert.ToDecimal(Dt.Rows[0]["BankSellingRate"]).ToString("0.00").ToString(); break;
                        default:
                            break;
                    }
                }

                return Value;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        #endregion
        #endregion

        #region ApplyExpressions
        /// <summary>
        /// Finds the AutoGeneration rule for this company, unit, document, document type and editor
        /// name, and substitutes each known variable in its expression. It then runs "Select
        /// &lt;expression&gt;" on the server and puts the first cell into the editor. Errors inside
        /// are shown in a message box instead of being thrown.
        /// </summary>
        public static void ApplyExpressions(string CompId, string UnitId, string DocId, string DocType, DevExpress.XtraEditors.TextEdit Edit, DataTable DtAllValueWithControls)
        {
            string GenPath = GetGenericFilePath("AutoGeneration");
            DataSet Ds = new DataSet();
            // When no AutoGeneration file exists, GetGenericFilePath returns an empty path and
            // ReadXml throws here, outside the try, so the caller receives that exception.
            Ds.ReadXml(GenPath);
            DataView Dv = Ds.Tables[0].DefaultView;
            try
            {
                string Exp = "";
                string exptype = "";
                string fieldname = "";
                // The editor's Name is the rule's FieldName; only the first matching rule is used.
                Dv.RowFilter = string.Format("CompanyId='{0}' and UnitId='{1}' and DocId='{2}' and DocType='{3}' and FieldName='{4}'", CompId, UnitId, DocId, DocType, Edit.Name);
                if (Dv.Count > 0)
                {
                    Exp = Dv[0]["Expression"].ToString();
                    exptype = Dv[0]["Type"].ToString();
                    fieldname = Dv[0]["FieldName"].ToString();
                    // Names are replaced as plain substrings, in the row order of
                    // DtAllValueWithControls.
                    foreach (DataRow item in DtAllValueWithControls.Rows)
                    {
                        // A Text rule quotes every value; other rules go through
                        // ExpressionOperand, which leaves numbers bare.
                        if (exptype == "Text")
                            Exp = Exp.Replace(Convert.ToString(item["Name"]), string.Format("'{0}'", Convert.ToString(item["Value"]).Replace("'", "''"))); else
                            Exp = Exp.Replace(Convert.ToString(item["Name"]), ExpressionOperand(Convert.ToString(item["Value"])));
                    }
                    try
                    {
                        string strval = "Select " + Exp;
                        DataSet Drrslt = NodeService.ExecuteSelectStatement(Profile, strval);
                        // Only the first cell is used; an empty result throws and leads to the
                        // invalid-expression message.
                        string holdval = Drrslt.Tables[0].Rows[0][0].ToString();
                        Edit.EditValue = Convert.ToString(holdval);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Expression is not valid, Please Define valid Expression", "iReckoner");
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// A value that parses as an invariant-culture number is written back in invariant form,
        /// and anything else becomes a quoted string with its quotes doubled. A negative number is
        /// put in parentheses: for Qty-Disc with Disc -5 the expression becomes Qty-(-5), not
        /// Qty--5, which SQL would read as the start of a comment.
        /// </summary>
        private static string ExpressionOperand(string value)
        {
            decimal number;
            // NumberStyles.Number accepts a sign, a decimal point and thousands separators, so
            // "1,250.5" becomes 1250.5.
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
                return number < 0 ? "(" + number.ToString(CultureInfo.InvariantCulture) + ")" : number.ToString(CultureInfo.InvariantCulture);
            return string.Format("'{0}'", value.Replace("'", "''"));
        }
        #endregion

        #region GetGenericFilePath
        /// <summary>
        /// Get Generic FilePath With Filename Passed As Argument
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        internal static string GetGenericFilePath(string FileName)
        {
            // Returns the client copy of <FileName>.xml in Templates/Client/<ClientId>/General,
            // first refreshed from the server's generic file when one comes back. Without a client
            // copy it falls back to Templates/Default/General, and it returns an empty string if
            // neither exists.
            string FilePath = "";
            try
            {
                string ClientFile = FileName + ".xml";
                // Find the path in the Client Folder
                string FullPath = Path.Combine(Template_path, "Templates", "Client", ClientId, "General", ClientFile);
                // The generic file kept on the server (SaveGenericFile) becomes the client's copy.
                XmlDocument Saved = NodeService?.GetGenericFile(ClientFile);
                // When the server returns a file, it overwrites the local client copy on every
                // call. The ?. lets this run before NodeService is set; the lookup then uses only
                // local files.
                if (Saved != null) { Directory.CreateDirectory(Path.GetDirectoryName(FullPath)); Saved.Save(FullPath); }
                if (File.Exists(FullPath))
                {
                    FilePath = FullPath;
                }
                else
                {
                    FullPath = Path.Combine(Template_path, "Templates", "Default", "General", ClientFile);
                    if (File.Exists(FullPath))
                        FilePath = FullPath;
                }
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return FilePath;
        }
        #endregion
        #region SaveGenericFile
        /// <summary>
        /// Save Xml with Xml document Passed as argument
        /// </summary>
        /// <param name="XmlDoc"></param>
        /// <param name="FileName"></param>
        /// <returns></returns>
        internal static bool SaveGenericFile(XmlDocument XmlDoc, string FileName)
        {
            try
            {
                // Stores the document on the server under FileName; GetGenericFilePath later
                // downloads it into the client's General folder.
                return NodeService.SaveGenericFile(XmlDoc, FileName);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region GetRestoreFilePath
        /// <summary>
        /// Get File path of the restore Xml from the temp xml
        /// </summary>
        /// <param name="CompanyId"></param>
        /// <param name="UnitId"></param>
        /// <param name="DocumentId"></param>
        /// <param name="DocType"></param>
        /// <param name="Type"></param>
        /// <param name="Document"></param>
        /// <returns></returns>
        internal static string GetRestoreLayoutFilePath(string CompanyId, string UnitId, string DocumentId, string DocType, string Type, string Document, LayoutType LayoutTyp)
        {
            // The argument is overwritten, so these layout names always carry unit 00000001,
            // whatever the caller passes.
            UnitId = "00000001";
            string FilePath = "";
            try
            {
                // First try to find with Client Path Here
                string FileName = "iR_{0}_{1}_{2}_{3}_{4}_{5}.xml";
                // A Group or Tabbed layout gets its type as a seventh part:
                // iR_Doc_01_00000001_20_A_Grid_Tabbed.xml, where a Normal layout ends at
                // _Grid.xml.
                if (LayoutTyp.ToString().ToUpper() != "NORMAL")
                    FileName = "iR_{0}_{1}_{2}_{3}_{4}_{5}_{6}.xml";
                string ClientFile;
                if (LayoutTyp.ToString().ToUpper() != "NORMAL")
                    ClientFile = string.Format(FileName, Document, CompanyId, UnitId, DocumentId, DocType, Type, LayoutTyp);
                else
                    ClientFile = string.Format(FileName, Document, CompanyId, UnitId, DocumentId, DocType, Type);
                // Only "Mas" goes to the Master folder; any other Document value uses Document.
                string SubFolder = Document == "Mas" ? "Master" : "Document";
                // Nothing is fetched from the server here; the lookup tries the client copy and
                // then the default.
                string FullPath = Path.Combine(Template_path, "Templates", "Client", ClientId, SubFolder, ClientFile);
                if (File.Exists(FullPath))
                {
                    FilePath = FullPath;
                }
                else
                {
                    // Otherwise use the Default Folder
                    FullPath = Path.Combine(Template_path, "Templates", "Default", SubFolder, ClientFile);
                    if (File.Exists(FullPath))
                        FilePath = FullPath;
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return FilePath;
        }
        #endregion

        /// <summary>
        /// Builds iR_&lt;Document&gt;_&lt;CompanyId&gt;_&lt;LayoutName&gt;[_&lt;LayoutTyp&gt;].xml
        /// and refreshes the client copy from the server's master layout template when one is
        /// returned. It then tries the client folder before the default folder, and returns an
        /// empty string if neither has the file.
        /// </summary>
        internal static string GetMasterRestoreLayoutFilePath(string CompanyId, string Document, LayoutType LayoutTyp, string LayoutName)
        {
            string FilePath = "";
            string FileName = "";
            try
            {
                // For a Group or Tabbed layout the second format below replaces this name; both
                // give the same text, e.g. iR_Mas_01_Main_Tabbed.xml for layout Main.
                if (LayoutTyp.ToString().ToUpper() != "NORMAL")
                    FileName = string.Format("iR_{0}_{1}_{2}.xml", Document, CompanyId, LayoutName + '_' + LayoutTyp);
                else FileName = string.Format("iR_{0}_{1}_{2}.xml", Document, CompanyId, LayoutName);
                if (LayoutTyp.ToString().ToUpper() != "NORMAL")
                    FileName = string.Format("iR_{0}_{1}_{2}_{3}.xml", Document, CompanyId, LayoutName, LayoutTyp);

                // Master layouts sit in Master when Document is "Mas" and in General otherwise,
                // unlike GetRestoreLayoutFilePath, which uses Document.
                string SubFolder = Document == "Mas" ? "Master" : "General";
                string FullPath = Path.Combine(Template_path, "Templates", "Client", ClientId, SubFolder, FileName);
                // The layout saved on the server (SaveMasterLayoutToXml) becomes the client's copy.
                XmlDocument Saved = NodeService?.GetMasterLayoutTemplate(CompanyId, Document, LayoutTyp.ToString(), LayoutName);
                // As in GetGenericFilePath, a layout returned by the server overwrites the client
                // copy, and a null NodeService falls back to local files.
                if (Saved != null) { Directory.CreateDirectory(Path.GetDirectoryName(FullPath)); Saved.Save(FullPath); }
                if (File.Exists(FullPath))
                {
                    FilePath = FullPath;
                }
                else
                {
                    // Otherwise use the Default Folder
                    FullPath = Path.Combine(Template_path, "Templates", "Default", SubFolder, FileName);
                    if (File.Exists(FullPath))
                        FilePath = FullPath;
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return FilePath;
        }

        #region SaveLauOutfile
        /// <summary>
        /// Replace the Xml document Columns
        /// </summary>
        /// <param name="XmlNode"></param>
        /// <param name="FileName"></param>
        /// <returns></returns>
        private static string SaveLauOutfile(XmlNode XmlNode, string FileName)
        {
            // Writes the node as a standalone XML document into the user's Templates special
            // folder, named temp when FileName is blank, and returns that path.
            string FilePath = "";
            try
            {
                XmlDocument XmlDoc = new XmlDocument();
                XmlDoc.LoadXml(XmlNode.OuterXml);
                if (FileName.Trim() == "")
                    FilePath = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\temp";
                else
                    FilePath = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\" + FileName;
                XmlDoc.Save(FilePath);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
            return FilePath;
        }
        #endregion
        #region SaveLayout


        internal static bool SaveLayoutToXml(LayoutControl LayoutCtrl, string CompanyId, string UnitId, string DocumentId, string DocType, string Type, string Document, LayoutType LayoutTyp)
        {
            // As in GetRestoreLayoutFilePath, the unit is forced so the saved template matches the
            // name the restore looks for.
            UnitId = "00000001";
            bool Flag;
            try
            {
                // The same Templates\Temp file is overwritten by every layout save here, including
                // the master and grid saves below.
                string filePath = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\Temp";
                XmlDocument Xmldoc = new XmlDocument();
                // The layout goes to the file and is read back, so the server receives it as an
                // XmlDocument; the return value is whatever SaveTemplateXml answers.
                LayoutCtrl.SaveLayoutToXml(filePath);
                Xmldoc.Load(filePath);
                Flag = NodeService.SaveTemplateXml(CompanyId, UnitId, DocumentId, DocType, Type, Document, 1, Xmldoc, LayoutTyp.ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return Flag;
        }
        #endregion

        #region SaveMasterLayout


        /// <summary>
        /// The same file round trip as SaveLayoutToXml, but stored as a master template keyed by
        /// company, document, layout type and layout name, which GetMasterRestoreLayoutFilePath
        /// later fetches.
        /// </summary>
        internal static bool SaveMasterLayoutToXml(LayoutControl LayoutCtrl, string CompanyId, string Document, int UserId, LayoutType LayoutTyp, string LayoutName)
        {
            bool Flag;
            try
            {
                string filePath = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\Temp";
                XmlDocument Xmldoc = new XmlDocument();
                LayoutCtrl.SaveLayoutToXml(filePath);
                Xmldoc.Load(filePath);
                Flag = NodeService.SaveMasterTemplateXml(CompanyId, Document, 1, Xmldoc, LayoutTyp.ToString(), LayoutName);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return Flag;
        }
        #endregion
        #region SaveLayoutGrid
        /// <summary>
        /// Saves the grid view's layout through the same temporary file and the same
        /// SaveTemplateXml call as SaveLayoutToXml, with the unit forced the same way.
        /// </summary>
        internal static Boolean SaveGridLayoutToXml(GridView GridView, string CompanyId, string UnitId, string DocumentId, string DocType, string Type, string Document, LayoutType LayoutTyp)
        {
            Boolean Flag;
            try
            {
                UnitId = "00000001";
                string filePath = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\Temp";
                XmlDocument Xmldoc = new XmlDocument();
                // FullLayout stores every part of the view's layout, not only the columns.
                GridView.SaveLayoutToXml(filePath, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                Xmldoc.Load(filePath);
                Flag = NodeService.SaveTemplateXml(CompanyId, UnitId, DocumentId, DocType, Type, Document, 1, Xmldoc, LayoutTyp.ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return Flag;
        }
        #endregion
        #region GetFileName
        /// <summary>
        /// Gives the six-part name that GetRestoreLayoutFilePath uses for a Normal layout, with the
        /// same forced unit.
        /// </summary>
        internal static string GetFileName(string CompanyId, string UnitId, string DocumentId, string DocType, string Type, string Document)
        {
            String FileName = "";
            try
            {
                UnitId = "00000001";
                FileName = string.Format("iR_{0}_{1}_{2}_{3}_{4}_{5}.xml", Document, CompanyId, UnitId, DocumentId, DocType, Type);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return FileName;
        }
        #endregion
        #region GetPreQuery
        /// <summary>
        /// Get Pre Query With controlname Document id and type
        /// </summary>
        /// <param name="ControlName"></param>
        /// <param name="DocId"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        internal static string GetPreQuery(string ControlName, string DocId, TYPE Type)
        {
            // The server returns the control's stored query with its P_ placeholders still in
            // place; the public nine-argument overload calls the same server method and then fills
            // them.
            string Query = "";
            try
            {
                Query = NodeService.GetPreQuery(ControlName, DocId, (int)Type);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return Query;
        }


        internal static string GetPreQuery(string ControlName, string DocId, string DocType, TYPE Type)
        {
            // No parameter here is named UnitId, so this writes the shared Current.UnitId. After
            // any call, every later reader of UnitId sees 00000001.
            UnitId = "00000001";
            string Query = "";
            try
            {
                // The query is looked up by company, the forced unit, document, document type,
                // control and TYPE as a number.
                Query = NodeService.GetQuery(Profile, CompId, UnitId, DocId, DocType, ControlName, (int)Type);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return Query;
        }
        /// <summary>
        /// Same lookup as the GetPreQuery overload above, but the server also runs the query and
        /// returns its rows.
        /// </summary>
        internal static DataSet GetPreQueryData(string ControlName, string DocId, string DocType, TYPE Type)
        {
            // This also writes the shared Current.UnitId, as GetPreQuery does.
            UnitId = "00000001";
            DataSet DS = null;
            try
            {
                DS = NodeService.GetPreQueryResult(Profile, CompId, UnitId, DocId, DocType, ControlName, (int)Type);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return DS;
        }

        internal static DataSet GetPreQueryEntryData(string DocId, string DocType, string DocNo)
        {
            DataSet DS = null;
            try
            {
                // Uses the shared CompId and UnitId, which the two calls above may already have
                // set to 00000001.
                DS = NodeService.GetPreDataEntry(Profile, CompId, UnitId, DocId, DocType, DocNo);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return DS;
        }
        #endregion
        #region FindLayoutExactPath
        /// <summary>
        /// Get the path of the restore Xml file passed as argument
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        internal static string FindLayoutExactPath(string FileName)
        {
            // Searches TemplatesPath in the order User, Client, Custom, Default and returns the
            // first hit, so a user copy takes precedence over all others; empty string if none
            // exists.
            string FilePath = "";
            try
            {
                if (File.Exists(TemplatesPath + @"\User\" + FileName))
                    FilePath = TemplatesPath + @"\User\" + FileName;
                else if (File.Exists(TemplatesPath + @"\Client\" + FileName))
                    FilePath = TemplatesPath + @"\Client\" + FileName;
                else if (File.Exists(TemplatesPath + @"\Custom\" + FileName))
                    FilePath = TemplatesPath + @"\Custom\" + FileName;
                else if (File.Exists(TemplatesPath + @"\Default\" + FileName))
                    FilePath = TemplatesPath + @"\Default\" + FileName;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return FilePath;
        }
        #endregion

        #region FindRestorePath
        /// <summary>
        /// Puts the subfolder for the document type in front of the name and searches as
        /// FindLayoutExactPath does; an undefined type leaves an empty name and so an empty result.
        /// </summary>
        private static string FindRestorePath(string RestoreFileName, DocumentType Type)
        {
            string FilePath = "";
            string FileName = "";
            try
            {
                switch (Type)
                {
                    case DocumentType.Document:
                        FileName = @"\Document\" + RestoreFileName;
                        break;
                    case DocumentType.General:
                        FileName = @"\General\" + RestoreFileName;
                        break;
                    case DocumentType.Master:
                        FileName = @"\Master\" + RestoreFileName;
                        break;
                }
                FilePath = FindLayoutExactPath(FileName);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return FilePath;
        }
        #endregion
        #region GetTableFromJson
        public static DataTable ParseDataTableFromJson(string json)
        {
            // JObject.Parse throws a JsonReaderException for text that is not a JSON object, such
            // as an array.
            JObject jo = JObject.Parse(json);
            // A NodeService is built with an empty string only to reach its table-parsing method.
            Reckoner.References.NodeService jsonTableSchema = new Reckoner.References.NodeService("");
            DataTable Dt = jsonTableSchema.ParseDataTableFromJson(jo);
            return Dt;
        }
        #endregion
        #region Validation Start
        #region Regular Expression For Integer
        /// <summary>
        /// Puts the number of decimals in place of R: 2 gives \d*\.?\d{0,2}, which, when it must
        /// match the whole text, accepts 12, 12. and 12.34 but not 12.345.
        /// </summary>
        internal static string GetRegularExpression(int DecimalPoint)
        {
            string RegularExp = "\\d*\\.?\\d{0,R}";
            try
            {
                RegularExp = RegularExp.Replace("R", DecimalPoint.ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return RegularExp;
        }
        #endregion
        #region SetFormatMasking
        /// <summary>
        /// Reads four decimal-place preferences and builds the rates, amount, percent and price
        /// patterns from them. Each defaults to four decimals when its row is missing or its value
        /// is empty. A value that is not a number makes Convert.ToInt32 throw, and the later
        /// patterns, the integer one included, keep their earlier values.
        /// </summary>
        internal static void SetFormatMasking()
        {
            try
            {
                // order by 2 sorts by Value, but each preference is then found by name through the
                // row filter, so the order does not matter.
                string Qrystr = "Select PrefName,Value from t_company_pref_master where PrefName in ('decimal_places_amounts','decimal_places_percent','decimal_places_prices','decimal_places_rates') order by 2";
                using (DataTable Dt = NodeService.ExecuteSelectStatement(Profile, Qrystr).Tables[0])
                {
                    // No rows at all means four decimals for every kind.
                    if (Dt.Rows.Count == 0)
                    {
                        RegularExpForRates = GetRegularExpression(4);
                        RegularExpForAmount = GetRegularExpression(4);
                        RegularExpForPercent = GetRegularExpression(4);
                        RegularExpForPrice = GetRegularExpression(4);
                    }
                    else
                    {
                        using (DataView Dv = Dt.DefaultView)
                        {
                            int counter = 4;
                            Dv.RowFilter = "PrefName='decimal_places_rates'";
                            // An empty Value keeps the default of 4; a value of 2 gives
                            // \d*\.?\d{0,2}.
                            if (Dv.Count > 0 && Convert.ToString(Dv[0]["Value"]) != "") counter = Convert.ToInt32(Dv[0]["Value"]);
                            RegularExpForRates = GetRegularExpression(counter);
                            // The filter is cleared after each read so the next one starts from
                            // the whole table.
                            Dv.RowFilter = "";
                            int counter01 = 4;
                            Dv.RowFilter = "PrefName='decimal_places_amounts'";
                            if (Dv.Count > 0 && Convert.ToString(Dv[0]["Value"]) != "") counter01 = Convert.ToInt32(Dv[0]["Value"]);
                            RegularExpForAmount = GetRegularExpression(counter01);
                            Dv.RowFilter = "";
                            int counter02 = 4;
                            Dv.RowFilter = "PrefName='decimal_places_percent'";
                            if (Dv.Count > 0 && Convert.ToString(Dv[0]["Value"]) != "") counter02 = Convert.ToInt32(Dv[0]["Value"]);
                            RegularExpForPercent = GetRegularExpression(counter02);
                            Dv.RowFilter = "";
                            int counter03 = 4;
                            Dv.RowFilter = "PrefName='decimal_places_prices'";
                            if (Dv.Count > 0 && Convert.ToString(Dv[0]["Value"]) != "") counter03 = Convert.ToInt32(Dv[0]["Value"]);
                            RegularExpForPrice = GetRegularExpression(counter03);
                            Dv.RowFilter = "";
                        }
                    }
                }
                // Set after both branches, so the integer pattern is ready whatever the
                // preferences hold.
                RegularExpForInteger = GetRegularExpressionForInteger();
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Regular Expression For Integer
        internal static string GetRegularExpressionForInteger()
        {
            // One or more digits, with no sign or decimal point.
            string RegularExp = "\\d+";
            try
            {
                RegularExp = RegularExp.Replace("R", Convert.ToString(0));

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return RegularExp;
        }
        #endregion


        #endregion Validation End
        #region SetGridData
        /// <summary>
        /// Method to set the gridControl DataSource
        /// </summary>
        /// <param name="CompId">Selected Company Id</param>
        /// <param name="UnitId">Selected Unit Id</param>
        /// <param name="DocId">DocId For Which the DataGrid is Binded</param>
        /// <param name="DocType">Doctype </param>
        /// <param name="Type">Intresed The value for which the datagrid Setting</param>
        /// <param name="_ExistingQuery">Query</param>
        /// <param name="_Grid">Gridcontrol</param>
        /// <param name="_ObjGridView">grdiview Object</param>
        public static DataTable SetGridData(string CompId, string UnitId, string DocId, string DocType, string Type, string _ExistingQuery, ref DevExpress.XtraGrid.GridControl _Grid, ref DevExpress.XtraGrid.Views.Grid.GridView _ObjGridView)
        {
            // Runs _ExistingQuery on the server, binds its first table to the grid, attaches a
            // Common.ToolTip for the document in browser mode, and returns the same table.
            string strsql = "";
            try
            {
                // Builds a name like ir_Sales_01_02_03_A_join from Type and the four ids; its
                // lookup through GetGenericFilePath may refresh that file from the server.
                string Query = string.Format("ir_" + Type + "_{0}_{1}_{2}_{3}_join", CompId, UnitId, DocId, DocType);
                string GenPath = GetGenericFilePath(Query);

                strsql = _ExistingQuery;
                DataSet DS = NodeService.ExecuteSelectStatement(Profile, strsql);
                GridColumn Objgridcol = null;

                _Grid.DataSource = DS.Tables[0];

                new Common.ToolTip(_Grid,_ObjGridView,DocId,Common.DocumentType.Browser);
                return DS.Tables[0];
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        #endregion

        #region EntityPopup
        /// <summary>
        /// Shows the ireckBusinessPartnerFrm picker for the combo's name as a modal dialog. If a
        /// partner was picked, the combo's items are replaced by that one option, which is then
        /// selected. Cancelling leaves the combo unchanged.
        /// </summary>
        internal static void OpenEntityPopup(DevExpress.XtraEditors.ComboBoxEdit ComBoEdit, string _CompId, string _UnitId, string _DocId, string _DocType, string _ControlName, string _Condition, string _DispalyText)
        {
            try
            {
                iReckoner.Sales.ireckBusinessPartnerFrm Objbpfrm = new iReckoner.Sales.ireckBusinessPartnerFrm(_CompId, _UnitId, _DocId, _DocType, ComBoEdit.Name, _Condition, ComBoEdit.Name, "", "", TYPE.MASTER);
                // For a combo named ObjectId, two layout items of the picker are hidden before it
                // is shown.
                if (ComBoEdit.Name == "ObjectId")
                {
                    LayoutControlItem layoutControlItem = Objbpfrm.layoutControlItem3;
                    layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem = Objbpfrm.layoutControlItem4;
                    layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                Objbpfrm.ShowDialog();
                if (Objbpfrm.Customer != null)
                {
                    ComBoEdit.Properties.Items.Clear();
                    ComBoEdit.Properties.Items.Add(new Option(Objbpfrm.Customer.ToString(), Objbpfrm.CustomerId));
                    ComBoEdit.SelectedIndex = 0;
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Shows iReckUSCWindowPopUpFrm modally and, when something was picked, sets the lookup's
        /// EditValue to its CustomerId; a null Customer leaves the value unchanged.
        /// </summary>
        internal static void OpenEntityPopUpLookUpEditor(DevExpress.XtraEditors.LookUpEdit LookEdit, string _CompId, string _UnitId, string _DocId, string _DocType, string _ControlName, string _Condition, string _DispalyText)
        {
            try
            {
                iReckoner.MasterResources.iReckUSCWindowPopUpFrm objiReckUSCWindowPopUpFrm = new iReckoner.MasterResources.iReckUSCWindowPopUpFrm(_CompId, _UnitId, _DocId, _DocType, LookEdit.Name, _Condition, LookEdit.Name, "");
                objiReckUSCWindowPopUpFrm.ShowDialog();
                if (objiReckUSCWindowPopUpFrm.Customer != null)
                {
                    LookEdit.EditValue = objiReckUSCWindowPopUpFrm.CustomerId.ToString();
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion
        #region ConverttoBool
        /// <summary>
        /// "Y" in any case, with spaces trimmed, and an empty or blank string both give true; "N"
        /// gives false; any other text throws with the value in the message.
        /// </summary>
        internal static bool ConvertToBoolean(string Parm)
        {
            try
            {
                // Trim comes first, so "  " counts as empty and returns true; a null argument
                // throws on Trim.
                if (Parm.Trim().ToUpper() == "Y" || Parm.Trim() == "") return true;
                else if (Parm.Trim().ToUpper() == "N") return false;

                throw new Exception(Parm + "  can not convert to Boolean.");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region ReadXmlCode
        /// <summary>
        /// Opens iReckXmlReader on the file with the row and column filters; when a cell was picked
        /// it becomes the combo's only item and is selected.
        /// </summary>
        internal static void ReadStateXml(DevExpress.XtraEditors.ComboBoxEdit ComBoBXEdit, string Filename, string RowFilter, string[] ColumnFilter = null)
        {

            bool OpenInNewWindow = false;
            try
            {
                Masters.iReckXmlReader iXmlcd = new Masters.iReckXmlReader(Filename, RowFilter, ColumnFilter);
                iXmlcd.ShowDialog();
                if (iXmlcd.CellValue != null)
                {

                    ComBoBXEdit.Properties.Items.Clear();
                    ComBoBXEdit.Properties.Items.Add(iXmlcd.CellValue);
                    ComBoBXEdit.SelectedIndex = 0;
                }
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region BindLookUpEdit
        /// <summary>
        /// For each LookUpEdit in layCtrl.Controls itself, fetches its pre-query rows for the
        /// entity and binds them with ID as value and Name as text, showing one Name column. A
        /// failure on one editor is swallowed so the rest still bind; a failure of the loop is
        /// shown in a message box.
        /// </summary>
        internal static void BindlookupeditForBlankTable(LayoutControl layCtrl, string EntityName)
        {
            try
            {
                DataSet Ds = null;
                foreach (Control ctrl in layCtrl.Controls)
                {
                    if (ctrl.GetType().ToString() == "DevExpress.XtraEditors.LookUpEdit")
                    {
                        try
                        {
                            DevExpress.XtraEditors.LookUpEdit LookEdit = (DevExpress.XtraEditors.LookUpEdit)ctrl;
                            Ds = NodeService.GetPreQueryData(Profile, LookEdit.Name, EntityName, Convert.ToInt32(TYPE.MASTER));

                            LookEdit.Properties.DataSource = Ds.Tables[0];
                            LookEdit.Properties.ValueMember = "ID";
                            LookEdit.Properties.DisplayMember = "Name";
                            LookEdit.Properties.ShowFooter = false;
                            LookEdit.Properties.ShowHeader = false;
                            // An editor whose first button is Plus drops down with as many rows as
                            // there are records; any other editor never drops down.
                            if (LookEdit.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                                LookEdit.Properties.DropDownRows = Ds.Tables[0].Rows.Count;
                            else
                                LookEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
                            LookEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
                        }
                        catch (Exception ex)
                        { }
                    }
                }
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region OpenStatePopUP
        /// <summary>
        /// Like ReadStateXml, but the reader also gets LastEditedValue. When nothing is picked and
        /// the combo has no selected item, its leftover text is cleared.
        /// </summary>
        internal static void OpenStatePopUP(DevExpress.XtraEditors.ComboBoxEdit Combo, string LastEditedValue, string Filename, string RowFilter, string[] ColumnFilter = null)
        {
            try
            {

                Masters.iReckXmlReader iXmlcd = new Masters.iReckXmlReader(Filename, RowFilter, ColumnFilter, LastEditedValue);
                iXmlcd.ShowDialog();
                if (iXmlcd.CellValue != null)
                {
                    Combo.Properties.Items.Clear();
                    Combo.Properties.Items.Add(iXmlcd.CellValue);
                    Combo.SelectedIndex = 0;
                }
                else
                {
                    if (Combo.SelectedIndex == -1) Combo.Text = "";
                }
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region ReadXmlCodeForLookupEditor
        /// <summary>
        /// Lookup-editor form of ReadStateXml: the picked cell is set as the editor's Text, not as
        /// an item or EditValue.
        /// </summary>
        internal static void ReadStateXmlLookUpEdit(DevExpress.XtraEditors.LookUpEdit LookUpEdit, string Filename, string RowFilter, string[] ColumnFilter = null)
        {

            try
            {

                Masters.iReckXmlReader iXmlcd = new Masters.iReckXmlReader(Filename, RowFilter, ColumnFilter);
                iXmlcd.ShowDialog();
                if (iXmlcd.CellValue != null)
                    LookUpEdit.Text = iXmlcd.CellValue;


            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region OpenStatePopUPLookuppEditor
        /// <summary>
        /// Lookup-editor form of OpenStatePopUP, with LastEditedValue passed on; nothing is cleared
        /// when no cell is picked.
        /// </summary>
        internal static void OpenStatePopUPLookUpEdit(DevExpress.XtraEditors.LookUpEdit LookEdit, string LastEditedValue, string Filename, string RowFilter, string[] ColumnFilter = null)
        {
            try
            {

                Masters.iReckXmlReader iXmlcd = new Masters.iReckXmlReader(Filename, RowFilter, ColumnFilter, LastEditedValue);
                iXmlcd.ShowDialog();
                if (iXmlcd.CellValue != null)

                    LookEdit.Text = iXmlcd.CellValue;
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region BindCombo
        /// <summary>
        /// Clears the editors in layCtrl.Controls for a new record, but only when Id is empty; the
        /// default "RRR" or any other id leaves every control untouched. Check boxes become ticked
        /// and CreatedDate gets the current date and time. CreatedBy gets UserName, and other text
        /// editors are emptied. Dates and times get now, lookups DBNull, combos empty text and
        /// pictures no image.
        /// </summary>
        internal static void ResetBindComboBoxValues(LayoutControl layCtrl, string Id = "RRR", string ControlsToEscape = "")
        {
            try
            {

                foreach (Control ctrl in layCtrl.Controls)
                {
                    if (ControlsToEscape != "")
                    {
                        // ControlsToEscape is searched as one string, so a control is skipped when
                        // its name occurs anywhere in it, e.g. Party within "PartyId,Name".
                        if (ControlsToEscape.Contains(ctrl.Name))
                            continue;
                    }
                    if (Id == "")
                    {
                        // Types are compared by exact full name, so editors derived from these
                        // classes are not reset.
                        if (ctrl.GetType().ToString() == "DevExpress.XtraEditors.CheckEdit")
                        {
                            DevExpress.XtraEditors.CheckEdit ChkEdit = (DevExpress.XtraEditors.CheckEdit)ctrl;
                            if (ChkEdit != null)
                                ChkEdit.Checked = true;
                        }
                        else if (ctrl.GetType().ToString() == "DevExpress.XtraEditors.TextEdit")
                        {
                            DevExpress.XtraEditors.TextEdit TextWidget = (DevExpress.XtraEditors.TextEdit)ctrl;
                            if (TextWidget.Name.ToString().Trim() == "CreatedDate")
                            {
                                DateTime dt = Convert.ToDateTime(System.Convert.ToDateTime(DateTime.Today).Date);
                                TextWidget.Text = DateTime.Now.ToString();
                            }
                            else if (TextWidget.Name.ToString().Trim() == "CreatedBy")
                            {
                                TextWidget.Text = UserName;
                            }
                            else
                            {
                                TextWidget.Text = "";
                            }
                        }
                        else if (ctrl.GetType().ToString() == "DevExpress.XtraEditors.DateEdit")
                        {
                            DevExpress.XtraEditors.DateEdit dt = (DevExpress.XtraEditors.DateEdit)ctrl;
                            // The current date and time go in as text in the current culture's
                            // format.
                            if (dt != null) dt.Text = Convert.ToString(DateTime.Now);
                        }
                        else if (ctrl.GetType().ToString() == "DevExpress.XtraEditors.TimeEdit")
                        {
                            DevExpress.XtraEditors.TimeEdit dt = (DevExpress.XtraEditors.TimeEdit)ctrl;
                            DateTime time = DateTime.Now;
                            // Time editors get the time as HH:mm:ss text, e.g. 09:30:00.
                            if (dt != null) dt.EditValue = time.ToString("HH:mm:ss");

                        }
                        else if (ctrl.GetType().ToString() == "DevExpress.XtraEditors.LookUpEdit")
                        {
                            DevExpress.XtraEditors.LookUpEdit Lk = (DevExpress.XtraEditors.LookUpEdit)ctrl;

                            if (Lk != null)
                            {
                                // DBNull clears the lookup's selection.
                                Lk.EditValue = DBNull.Value;
                            }
                        }
                        else if (ctrl.GetType().ToString() == "DevExpress.XtraEditors.ComboBoxEdit")
                        {
                            DevExpress.XtraEditors.ComboBoxEdit Combx = (DevExpress.XtraEditors.ComboBoxEdit)ctrl;

                            if (Combx != null)
                            {
                                Combx.Text = "";
                            }
                        }
                        else if (ctrl.GetType().ToString() == "DevExpress.XtraEditors.PictureEdit")
                        {
                            DevExpress.XtraEditors.PictureEdit pe = (DevExpress.XtraEditors.PictureEdit)ctrl;

                            if (pe != null)
                            {
                                pe.Image = null;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region GetColumn info

        /// <summary>
        /// Builds a one-row table with the schema of TableName and fills each column from the
        /// editor of the same name. The editor is found anywhere in the layout, and the first match
        /// is used. Columns without an editor get 00000001 for CompId, CompanyId and UnitId, and
        /// DBNull otherwise. Id empty marks a new record for the audit fields.
        /// </summary>
        internal static DataTable GetHeaderInfo(LayoutControl LayoutControl, string TableName, string Id)
        {
            DataTable Dt = new DataTable();
            Dt.TableName = TableName;
            try
            {
                // Clone copies the columns without rows, so the table starts empty and gets
                // exactly one row.
                Dt = NodeService.GetTableSchema(Current.Profile, TableName).Tables[0].Clone();

                // The whole user table is loaded so that a shown user name can be turned back into
                // its id for CreatedBy.
                DataTable DtUser = NodeService.ExecuteSelectStatement(Profile, "Select * from t_user_master").Tables[0];
                DataRow Dr = Dt.NewRow();
                foreach (DataColumn col in Dt.Columns)
                {
                    var FounRow = LayoutControl.Controls.Find(col.ColumnName, true);
                    if (FounRow.Length > 0)
                    {
                        Control FoundControl = FounRow[0];
                        switch (FoundControl.GetType().ToString())
                        {
                            case "DevExpress.XtraEditors.ComboBoxEdit":

                                DevExpress.XtraEditors.ComboBoxEdit ComBox = (DevExpress.XtraEditors.ComboBoxEdit)FoundControl;
                                try
                                {
                                    // The cast throws when the selected item is not an Option,
                                    // such as a plain string item, and the catch then stores the
                                    // combo's text.
                                    if ((Option)ComBox.SelectedItem != null)
                                        Dr[col.ColumnName] = Convert.ToString(((Option)ComBox.SelectedItem).SelectedValue).Trim();
                                    else
                                        Dr[col.ColumnName] = DBNull.Value;                                        
                                }
                                catch(Exception ex)
                                {
                                    Dr[col.ColumnName] = ComBox.Text;
                                }
                                break;
                            case "DevExpress.XtraEditors.TextEdit":
                                DevExpress.XtraEditors.TextEdit TextWidget = (DevExpress.XtraEditors.TextEdit)FoundControl;
                                if (((DevExpress.XtraEditors.TextEdit)FoundControl).Name.ToString().Trim() == "CreatedDate")
                                {
                                    // A new record stamps CreatedDate with the current UTC time;
                                    // an existing record keeps the shown text.
                                    if (Id == "")
                                    {
                                        Dr[col.ColumnName] = DateTime.UtcNow.ToString();
                                    }
                                    else
                                    {
                                        Dr[col.ColumnName] = TextWidget.Text;
                                    }
                                }
                                else if (((DevExpress.XtraEditors.TextEdit)FoundControl).Name.ToString().Trim() == "ModifyDate")
                                {
                                    // ModifyDate and ModifyBy are stamped on every save, with UTC
                                    // time and the current UserId.
                                    Dr[col.ColumnName] = DateTime.UtcNow.ToString();
                                }
                                else if (((DevExpress.XtraEditors.TextEdit)FoundControl).Name.ToString().Trim() == "CreatedBy")
                                {
                                    if (Id == "")
                                        Dr[col.ColumnName] = UserId;
                                    else
                                    {
                                        foreach (DataRow ro in DtUser.Rows)
                                        {
                                            if ((ro["UserName"].ToString().ToUpper().Trim() == TextWidget.Text.ToString().ToUpper().Trim()))
                                            {
                                                Dr[col.ColumnName] = ro["UserId"].ToString().Trim();
                                                break;
                                            }
                                        }
                                        // If no user name matches, the shown text is stored as it
                                        // is.
                                        if (Dr[col.ColumnName].ToString() == "") Dr[col.ColumnName] = Convert.ToString(TextWidget.Text).Trim();
                                    }

                                }
                                else if (((DevExpress.XtraEditors.TextEdit)FoundControl).Name.ToString().Trim() == "ModifyBy")
                                {
                                    Dr[col.ColumnName] = UserId;
                                }
                                else
                                {
                                    if (TextWidget.Text == "")
                                        Dr[col.ColumnName] = DBNull.Value;
                                    else
                                        Dr[col.ColumnName] = TextWidget.Text;
                                }

                                break;
                            case "DevExpress.XtraEditors.CheckEdit":
                                DevExpress.XtraEditors.CheckEdit CheckBox = (DevExpress.XtraEditors.CheckEdit)(FoundControl);
                                // Check boxes are stored as "Y" or "N", the same form
                                // ConvertToBoolean reads back.
                                if (CheckBox.Checked)
                                {
                                    Dr[col.ColumnName] = "Y";
                                }
                                else
                                {
                                    Dr[col.ColumnName] = "N";
                                }
                                break;
                            case "DevExpress.XtraEditors.DateEdit":
                                DevExpress.XtraEditors.DateEdit DtControl = (DevExpress.XtraEditors.DateEdit)(FoundControl);
                                // Blank dates, memos and times become DBNull instead of empty
                                // text.
                                if (DtControl.Text.Trim() != "")
                                {
                                    Dr[col.ColumnName] = DtControl.Text;
                                }
                                else
                                {
                                    Dr[col.ColumnName] = DBNull.Value;
                                }

                                break;
                            case "DevExpress.XtraEditors.MemoEdit":
                                DevExpress.XtraEditors.MemoEdit MemoEdit = (DevExpress.XtraEditors.MemoEdit)(FoundControl);
                                if (MemoEdit.Text.Trim() != "")
                                {
                                    Dr[col.ColumnName] = MemoEdit.Text;
                                }
                                else
                                {
                                    Dr[col.ColumnName] = DBNull.Value;
                                }

                                break;
                            case "DevExpress.XtraEditors.TimeEdit":
                                DevExpress.XtraEditors.TimeEdit TmEdit = (DevExpress.XtraEditors.TimeEdit)(FoundControl);
                                if (TmEdit.EditValue != null && TmEdit.EditValue.ToString() != "")
                                {
                                    // TimeOfDay.ToString gives hh:mm:ss, e.g. 14:05:00.
                                    Dr[col.ColumnName] = TmEdit.Time.TimeOfDay.ToString();
                                }
                                else
                                {
                                    Dr[col.ColumnName] = DBNull.Value;
                                }

                                break;
                            case "DevExpress.XtraEditors.LookUpEdit":
                                DevExpress.XtraEditors.LookUpEdit LkEdit = (DevExpress.XtraEditors.LookUpEdit)FoundControl;
                                // A null EditValue leaves the column at its default. For Int64
                                // columns an empty value also leaves it there, while other columns
                                // store DBNull explicitly. A lookup whose data source converts to
                                // the text Uom stores its display text instead of its value.
                                if (LkEdit.EditValue != null)
                                    if (col.DataType.ToString() == "System.Int64")
                                    {
                                        if (Convert.ToString(LkEdit.EditValue) != "")
                                        {
                                            Dr[col.ColumnName] = Convert.ToString(LkEdit.EditValue);
                                        }
                                    }
                                    else
                                        if (Convert.ToString(LkEdit.EditValue) == "")
                                        Dr[col.ColumnName] = System.DBNull.Value;
                                    else
                                    {
                                        if (Convert.ToString(LkEdit.Properties.DataSource) == "Uom")
                                        Dr[col.ColumnName] = Convert.ToString(LkEdit.Text);
                                    else
                                        Dr[col.ColumnName] = Convert.ToString(LkEdit.EditValue);
                                    }
                                break;
                            case "DevExpress.XtraEditors.CheckedComboBoxEdit":
                                DevExpress.XtraEditors.CheckedComboBoxEdit chkComBox = (DevExpress.XtraEditors.CheckedComboBoxEdit)FoundControl;
                                // Same rules as the lookup editor, without the Uom case: the
                                // checked items' EditValue is stored as text.
                                if (chkComBox.EditValue != null)
                                {
                                    if (col.DataType.ToString() == "System.Int64")
                                    {
                                        if (Convert.ToString(chkComBox.EditValue) != "")
                                        {
                                            Dr[col.ColumnName] = Convert.ToString(chkComBox.EditValue);
                                        }
                                    }
                                    else
                                        Dr[col.ColumnName] = Convert.ToString(chkComBox.EditValue);
                                }
                                break;
                            case "DevExpress.XtraRichEdit.RichEditControl":
                                DevExpress.XtraRichEdit.RichEditControl RichT = (DevExpress.XtraRichEdit.RichEditControl)FoundControl;
                                if (RichT.Text != null)
                                {
                                    if (col.DataType.ToString() == "System.Int64")
                                    {
                                        if (Convert.ToString(RichT.Text) != "")
                                        {
                                            // The HTML text is stored, not the plain text; the
                                            // plain text is only tested for emptiness on Int64
                                            // columns.
                                            Dr[col.ColumnName] = Convert.ToString(RichT.HtmlText);
                                        }
                                    }
                                    else
                                        Dr[col.ColumnName] = Convert.ToString(RichT.HtmlText);
                                }
                                break;
                            case "System.Windows.Forms.RichTextBox":
                                System.Windows.Forms.RichTextBox RichSome = (System.Windows.Forms.RichTextBox)FoundControl;
                                if (RichSome.Text != null)
                                {
                                    if (col.DataType.ToString() == "System.Int64")
                                    {
                                        if (Convert.ToString(RichSome.Text) != "")
                                        {
                                            Dr[col.ColumnName] = Convert.ToString(RichSome.Text);
                                        }
                                    }
                                    else
                                        Dr[col.ColumnName] = Convert.ToString(RichSome.Text);
                                }
                                break;
                            default:
                                break;
                        } // End of Switch Statement

                    }
                    else
                    {
                        // Both sides are upper-cased, so compid or UNITID columns also get the
                        // value.
                        if (col.ColumnName.ToUpper().Trim() == "CompId".ToUpper().Trim() ||
                            col.ColumnName.ToUpper().Trim() == "CompanyId".ToUpper().Trim() ||
                            col.ColumnName.ToUpper().Trim() == "UnitId".ToUpper().Trim())
                            Dr[col.ColumnName] = "00000001";
                        else
                            Dr[col.ColumnName] = DBNull.Value;
                    }

                }
                // The single row is added after all columns are set, so callers always get exactly
                // one row.
                Dt.Rows.Add(Dr);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return Dt;
        }
        #endregion
        #region BindGridValues
        /// <summary>
        /// Filters a copy of Dt to the rows whose column, named after the TextEdit or ComboBoxEdit
        /// control, equals ControlText. It binds the result to the grid and opens a new row in the
        /// view.
        /// </summary>
        internal static void BindGridValues(GridControl GridControl, GridView GridView, DataTable Dt, DataNavigator Navigator, string ControlText, Control Control)
        {
            try
            {
                string ColumnonControl = "";
                switch (Control.GetType().ToString())
                {
                    case "DevExpress.XtraEditors.TextEdit":
                        ColumnonControl = ((DevExpress.XtraEditors.TextEdit)Control).Name;
                        break;
                    case "DevExpress.XtraEditors.ComboBoxEdit":
                        ColumnonControl = ((DevExpress.XtraEditors.ComboBoxEdit)Control).Name;
                        break;
                }

                // Filtering a copy leaves Dt and its DefaultView unchanged.
                DataTable PositionTable = Dt.Copy();
                DataView DvPosition = PositionTable.DefaultView;
                DvPosition.RowFilter = "";
                // Column PartyId and text P01 give the filter PartyId='P01'.
                DvPosition.RowFilter = string.Format("{0}='{1}'", ColumnonControl, ControlText);
                PositionTable = DvPosition.ToTable("Table");
                GridControl.DataSource = PositionTable;
                GridView.AddNewRow();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region GetPreQueryComboboxBindig
        /// <summary>
        /// Get ComboBind Data Query
        /// </summary>
        /// <param name="ControlName">ControlName(Object)</param>
        /// <param name="DocId">EntityName or DocumentId</param>
        /// <param name="Type">(Type.MASTER or Type Document)</param>
        /// <returns></returns>
        internal static string GetPreQueryComboboxBindig(string ControlName, string DocId, TYPE Type)
        {
            // Reads General\PreQuery.xml located through FindLayoutExactPath and returns the Query
            // of the first matching row. DOCUMENT filters the DOCUMENT table by DocId and control;
            // MASTER filters the MASTER table by EntityName and control. No file or no matching
            // row gives an empty string.
            string FileType = Type.ToString();
            string Query = "";
            try
            {

                string Path = Current.FindLayoutExactPath(@"General\PreQuery.xml");
                if (File.Exists(Path))
                {
                    using (DataSet Ds = new DataSet())
                    {

                        Ds.ReadXml(Path);
                        // The TYPE name picks the table, so a file without a table of that name
                        // makes the indexer return null and the call throw.
                        if (Ds.Tables[FileType].Rows.Count > 0)
                        {
                            using (DataView Dataview = Ds.Tables[FileType].DefaultView)
                            {
                                switch (Convert.ToInt32(Type))
                                {
                                    case (int)Current.TYPE.DOCUMENT:
                                        Dataview.RowFilter = string.Format("DocId='{0}' and ControlName='{1}' ", DocId, ControlName);
                                        break;
                                    case (int)Current.TYPE.MASTER:
                                        // An empty DocId is matched against the entity name "*".
                                        if (string.Compare(DocId.Trim(), "", false) == 0)
                                            DocId = "*";
                                        Dataview.RowFilter = string.Format("EntityName='{0}' and ControlName='{1}'", DocId, ControlName);
                                        break;
                                    default:
                                        break;
                                }
                                if (Dataview.Count > 0)
                                    Query = Convert.ToString(Dataview[0]["Query"]);
                                else
                                    Query = "";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return Query;
        }
        #endregion
        #region BindCombo
        /// <summary>
        /// Resets the layout first, which does anything only when Id is empty, then fills each
        /// ComboBoxEdit in layCtrl.Controls. A Plus combo gets its full pre-query list, with the
        /// value of the row at Navigator.Position selected when found. Any other combo gets one
        /// option built from that row.
        /// </summary>
        internal static void BindComboBoxValues(LayoutControl layCtrl, DataSet Ds, DataNavigator Navigator, string EntityName = "Company", string Id = "RRR")
        {

            try
            {
                ResetBindComboBoxValues(layCtrl, Id);
                foreach (Control FoundControl in layCtrl.Controls)
                {
                    if (FoundControl.GetType().ToString() == "DevExpress.XtraEditors.ComboBoxEdit")
                    {
                        DevExpress.XtraEditors.ComboBoxEdit comboedit = (DevExpress.XtraEditors.ComboBoxEdit)FoundControl;

                        // Plus combos are list-backed; all others show only the value already
                        // stored in the row.
                        if (comboedit.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                        {

                            comboedit.Properties.Items.Clear();
                            string finalqry = "";
                            try
                            {
                                // A combo whose pre-query lookup fails is skipped and keeps its
                                // cleared item list.
                                finalqry = GetPreQuery(comboedit.Name.ToString(), EntityName, TYPE.MASTER);
                            }
                            catch (Exception ex)
                            {
                                continue;

                            }
                            DataSet DsComboItem = NodeService.ExecuteSelectStatement(Profile, finalqry);
                            int i = 0;
                            int SelectOption = -1;
                            foreach (DataRow DR in DsComboItem.Tables[0].Rows)
                            {
                                // Column 0 of the pre-query result is the value and column 1 the
                                // shown text.
                                Option opt = new Option(DR[1].ToString(), Convert.ToString(DR[0]));
                                comboedit.Properties.Items.Add(opt);

                                // The position is checked against both ends, so with no current
                                // row nothing is selected.
                                if (Navigator.Position < Ds.Tables[0].Rows.Count && Navigator.Position > -1)
                                {
                                    if (Convert.ToString(DR[0]).Trim() == Convert.ToString(Ds.Tables[0].Rows[Navigator.Position][comboedit.Name]).Trim())
                                        SelectOption = i;
                                }

                                i = i + 1;
                            }
                            // SelectOption stays -1 when no item matches, which leaves the combo
                            // without a selection.
                            comboedit.SelectedIndex = SelectOption;
                        }
                        else
                        {
                            comboedit.Properties.Items.Clear();

                            if (Navigator.Position < Ds.Tables[0].Rows.Count && Navigator.Position > -1)
                            {
                                if (Ds.Tables[0].Columns.Contains(comboedit.Name)) 
                                {
                                    // For a name containing Id, the shown text comes from the
                                    // matching Name column, e.g. CurrencyName for CurrencyId; that
                                    // column must exist in the row or the indexer throws.
                                    if (comboedit.Name.Contains("Id"))
                                        comboedit.Properties.Items.Add(new Option(Ds.Tables[0].Rows[Navigator.Position][comboedit.Name.Replace("Id", "Name")].ToString(),
                                                                               Convert.ToString(Ds.Tables[0].Rows[Navigator.Position][comboedit.Name])));
                                    else
                                        comboedit.Properties.Items.Add(new Option(Ds.Tables[0].Rows[Navigator.Position][comboedit.Name].ToString(),
                                                                                   Convert.ToString(Ds.Tables[0].Rows[Navigator.Position][comboedit.Name])));
                                    comboedit.SelectedIndex = 0;
                                }
                            }
                            else
                                comboedit.SelectedIndex = -1;
                        }
                    }
                } //End of foreach
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        } // End of BindComboBoxValues
        #endregion
        #region BindComboBoxRowValues
        /// <summary>
        /// Walks the rows of Ds; each row names a control (ColumnToFind), its value
        /// (ColumnToUpdate) and its shown text (ColumnToShow). A Plus combo is filled from its
        /// pre-query with the row's value selected; any other combo gets that single value. The
        /// navigator moves on one position for each row whose control is found, except when a
        /// pre-query lookup fails.
        /// </summary>
        internal static void BindComboBoxRowValues(LayoutControl layCtrl, DataSet Ds, DataNavigator Navigator, string ColumnToFind, string ColumnToUpdate, string ColumnToShow, string EntityName)
        {

            try
            {


                Control[] objecFound = new Control[0];
                for (int j = 0; j < Ds.Tables[0].Rows.Count; j++)
                {
                    objecFound = layCtrl.Controls.Find(Ds.Tables[0].Rows[j][ColumnToFind].ToString(), true);
                    if (objecFound.Length > 0)
                    {
                        Control FoundControl = objecFound[0];
                        switch (FoundControl.GetType().ToString())
                        {
                            case "DevExpress.XtraEditors.ComboBoxEdit":

                                DevExpress.XtraEditors.ComboBoxEdit combo = (DevExpress.XtraEditors.ComboBoxEdit)FoundControl;

                                // The position only gates the fill; the value used always comes
                                // from row j.
                                if (Navigator.Position < Ds.Tables[0].Rows.Count)
                                {
                                    if (combo.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                                    {


                                        combo.Properties.Items.Clear();
                                        string finalqry = "";
                                        try
                                        {
                                            finalqry = GetPreQuery(combo.Name.ToString(), EntityName, TYPE.MASTER);
                                        }
                                        catch (Exception ex)
                                        {
                                            continue;

                                        }
                                        DataSet DsComboItem = NodeService.ExecuteSelectStatement(Profile, finalqry);
                                        int i = 0;
                                        int SelectOption = -1;
                                        foreach (DataRow DR in DsComboItem.Tables[0].Rows)
                                        {
                                            Option opt = new Option(DR[1].ToString(), Convert.ToString(DR[0]));
                                            combo.Properties.Items.Add(opt);
                                            if (Navigator.Position < Ds.Tables[0].Rows.Count && Navigator.Position > -1)
                                            {
                                                // The selected item is the one whose value equals
                                                // the row's ColumnToUpdate, trimmed on both sides.
                                                if (Convert.ToString(DR[0]).Trim() == Convert.ToString(Ds.Tables[0].Rows[j][ColumnToUpdate]).Trim())
                                                    SelectOption = i;
                                            }

                                            i = i + 1;
                                        }
                                        combo.SelectedIndex = SelectOption;
                                    }
                                    else
                                    {
                                        combo.Properties.Items.Clear();
                                        combo.Properties.Items.Add(new Option(Ds.Tables[0].Rows[j][ColumnToShow].ToString(),
                                                                               Convert.ToString(Ds.Tables[0].Rows[j][ColumnToUpdate])));

                                        combo.SelectedIndex = 0;
                                    }
                                }

                                break;
                            default:
                                break;
                        }

                        // Advanced for every found control, whatever its type, so the position
                        // tracks the rows handled.
                        Navigator.Position = (int)Navigator.Position + 1;
                    }

                } //End of for
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region GetHeaderInfoOnlyUpdate
        /// <summary>
        /// Loads every row of TableName. For each row whose ColumnToFind names an editor in the
        /// layout, it writes that editor's current value into ColumnToUpdate: the Option value, Y
        /// or N, or the text. The rows are changed in memory only, and nothing is sent to the
        /// server here.
        /// </summary>
        internal static DataTable GetHeaderInfoOnlyUpdate(LayoutControl LayoutControl, string TableName, string ColumnToFind, string ColumnToUpdate)
        {
            DataTable Dt = new DataTable();
            Dt = NodeService.ExecuteSelectStatement(Profile, "Select * from " + TableName).Tables[0];
            DataTable Table = NodeService.GetTableSchema(Profile, TableName).Tables[0];
            foreach (DataRow Dr in Dt.Rows)
            {
                var FounRow = LayoutControl.Controls.Find(Dr[ColumnToFind].ToString(), true);
                if (FounRow.Length > 0)
                {
                    Control FoundControl = FounRow[0];
                    switch (FoundControl.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.ComboBoxEdit":
                            DevExpress.XtraEditors.ComboBoxEdit ComBox = (DevExpress.XtraEditors.ComboBoxEdit)FoundControl;
                            try
                            {
                                // No selection or an empty selected value stores DBNull; a
                                // selected item that is not an Option makes the cast throw, and
                                // the text is stored.
                                if (ComBox.SelectedIndex != -1 && Convert.ToString(((Option)ComBox.SelectedItem).SelectedValue).Trim() != "")
                                    Dr[ColumnToUpdate] = Convert.ToString(((Option)ComBox.SelectedItem).SelectedValue).Trim();
                                else
                                    Dr[ColumnToUpdate] = DBNull.Value;
                            }
                            catch (Exception ex)
                            {
                                Dr[ColumnToUpdate] = ComBox.Text;
                            }
                            break;

                        case "DevExpress.XtraEditors.CheckEdit":
                            DevExpress.XtraEditors.CheckEdit CheckBox = (DevExpress.XtraEditors.CheckEdit)(FoundControl);
                            if (CheckBox.Checked)
                            {
                                Dr[ColumnToUpdate] = "Y";
                            }
                            else
                            {
                                Dr[ColumnToUpdate] = "N";
                            }
                            break;
                        case "DevExpress.XtraEditors.TextEdit":
                            DevExpress.XtraEditors.TextEdit TextWidget = (DevExpress.XtraEditors.TextEdit)(FoundControl);

                            Dr[ColumnToUpdate] = TextWidget.Text;
                            break;
                        case "DevExpress.XtraEditors.DateEdit":
                            DevExpress.XtraEditors.DateEdit DtControl = (DevExpress.XtraEditors.DateEdit)(FoundControl);
                            Dr[ColumnToUpdate] = DtControl.Text;
                            break;
                    }
                }
            }
            return Dt;
        }
        #endregion

        #region GetAllPredefinedVaribles
        /// <summary>
        /// To Get all Value With control From the Designed Xml
        /// </summary>
        /// <param name="DocId"></param>
        /// <param name="DocType"></param>
        /// <param name="Type"></param>
        internal static void GetAllPredefinedVaribles(string DocId, string DocType, string Type, ref DataTable DtPredefinedVariables, string EntityName = "")
        {
            // Appends one row per matching PredDefinedVariables entry to DtPredefinedVariables,
            // which is created with Name, CtrlType and Value when null. Each entry's Query runs on
            // the server, and the first cell becomes Value, left empty when no rows come back.
            // Rows are only added, so a second call with the same table adds the names again.
            try
            {
                if (DtPredefinedVariables == null)
                {
                    DtPredefinedVariables = new DataTable();
                    DtPredefinedVariables.Columns.Add("Name");
                    DtPredefinedVariables.Columns.Add("CtrlType");
                    DtPredefinedVariables.Columns.Add("Value");
                }
                DataSet Ds = new DataSet();
                Ds.ReadXml(GetGenericFilePath(@"PredDefinedVariables"));
                if (Ds.Tables.Count > 0)
                {
                    DataRow Dr = null;
                    DataView dv = Ds.Tables[0].DefaultView;
                    // Without an entity name, entries match on Type, DocId and DocType; with one,
                    // EntityName must match as well.
                    if (EntityName.Trim() == "")
                        dv.RowFilter = string.Format("Type='{0}' and DocId='{1}' and DocType='{2}'", Type, DocId, DocType);
                    else
                        dv.RowFilter = string.Format("EntityName='{0}' and DocId='{1}' and DocType='{2}' and Type='{3}'", EntityName, DocId, DocType, Type);

                    for (int Counter = 0; Counter < dv.Count; Counter++)
                    {
                        Dr = DtPredefinedVariables.NewRow();
                        string PreQuery = Convert.ToString(dv[Counter]["Query"]);
                        Dr["Name"] = Convert.ToString(dv[Counter]["Name"]);
                        // Every variable is typed TextEdit, whatever it holds.
                        Dr["CtrlType"] = "TextEdit";
                        using (DataSet DsPre = NodeService.ExecuteSelectStatement(Profile, PreQuery))
                        {
                            if (DsPre.Tables[0].Rows.Count > 0)
                            {
                                Dr["Value"] = Convert.ToString(DsPre.Tables[0].Rows[0][0]);
                            }

                        }
                        DtPredefinedVariables.Rows.Add(Dr);



                    }
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Entity Button Click
        /// <summary>
        /// Button handler for entity combos: opens OpenEntityPopup with empty company, unit and
        /// document ids and shows any error in a message box instead of throwing.
        /// </summary>
        internal static void EntityButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {



                OpenEntityPopup((DevExpress.XtraEditors.ComboBoxEdit)sender, "", "", "", "", ((DevExpress.XtraEditors.ComboBoxEdit)sender).Name, "", ((DevExpress.XtraEditors.ComboBoxEdit)sender).Name);


            }

            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "iReckoner");
            }

        }
        #endregion
        /// <summary>
        /// Lists, each followed by a comma, the columns that the condition mentions in square
        /// brackets and that are empty in the first row. For "[Qty] &gt; 0 and [Rate] &gt; 0" with
        /// Qty empty and Rate 5 the result is "Qty,". A table with no rows throws once a column is
        /// mentioned.
        /// </summary>
        public static string check_attribute_validity_func(DataTable dt, string condition)
        {
            string match = "";

            for (int i = 0; i < dt.Columns.Count; i++)
            {

                if (condition.Contains("[" + dt.Columns[i].ColumnName.ToString() + "]"))
                {
                    if (dt.Rows[0][i].ToString() == "")
                    {
                        match = match + dt.Columns[i].ColumnName.ToString() + ",";
                    }
                    
                }

            }
            return match;
        }
        /// <summary>
        /// True when the single-row table satisfies the DataTable.Select filter. More than one row
        /// always gives false, an empty table gives false, and an invalid expression throws from
        /// Select.
        /// </summary>
        public static bool check_condition(DataTable dt, string condition)
        {
            if (dt.Rows.Count > 1)
            {
                return false;
            }
            else
            {
                bool match = false;
                DataRow[] dt1 = dt.Select(condition);
                foreach (DataRow item in dt1)
                {

                    match = true;
                }
                return match;
            }
        }
        public static void multilanguage(Form FormObj)
        {
        }
        /// <summary>
        /// Reads the Cond generic file and keeps the active rules for this unit, document, document
        /// type and field. It returns the Conditionvalue of the first rule whose Condition the
        /// header row satisfies. With check_attribute_validity set, it first looks for empty header
        /// columns named in the conditions; if any are found it sets error and returns a message
        /// naming them.
        /// </summary>
        public static string check_condition(DataTable DT_headers, string UnitId, string DocId, string DocType, string control_name, bool check_attribute_validity, ref bool error)
        {


            string condition = "";
            bool matching = false;
            string retun_value = "";


            string Entity_filter = "UnitId = '{0}' and DocId = '{1}' and DocType = '{2}' and ConditionField = '{3}' and Active='TRUE' ";
            string Parm_condition = string.Format(Entity_filter, UnitId, DocId, DocType, control_name);
            string genfilepath = GetGenericFilePath("Cond");
            DataSet cond_ds = new DataSet();
            cond_ds.ReadXml(genfilepath);
            if (cond_ds.Tables.Count > 0)
            {
                DataTable valid_columns = new DataTable();
                valid_columns = cond_ds.Tables[0].Clone();
                foreach (DataRow item in cond_ds.Tables[0].Select(Parm_condition))
                {
                    // The nine values are added by position, so the Cond table must hold these
                    // columns in this order for the copy to line up.
                    valid_columns.Rows.Add(item["UnitId"], item["DocId"], item["DocType"], item["ConditionField"], item["ConditionNo"], item["ConditionName"], item["Condition"], item["Conditionvalue"], item["Active"]);
                }

                if (check_attribute_validity == true)
                {
                    foreach (DataRow item in valid_columns.Rows)
                    {
                        if (item["Active"].ToString().ToUpper() == "TRUE")
                        {
                            // The conditions are joined with spaces only to search them for
                            // bracketed column names; the joined text itself is never evaluated.
                            condition = condition + ' ' + item["Condition"].ToString();
                        }
                    }

                    string Header_column_name = check_attribute_validity_func(DT_headers, condition);
                    if(Header_column_name!="")
                    {
                        error = true;
                        return control_name+ " is depedent field. so please enter value for the"+Header_column_name;

                        
                    }

                }

                foreach (DataRow item in valid_columns.Rows)
                {

                    if (item["Active"].ToString().ToUpper() == "TRUE")
                    {
                        string value = item["Condition"].ToString();
                        // Rules are tried in file order, and the first one the header row
                        // satisfies wins.
                        if (check_condition(DT_headers, value))
                        {
                            retun_value = item["Conditionvalue"].ToString();
                            matching = true;
                            break;
                        }
                    }
                }
                if (valid_columns.Rows.Count > 0)
                {
                    if (matching == true)
                    {
                        return retun_value;
                    }
                    else
                    {
                        // 1=2 is false for every row, so used as a filter it selects nothing:
                        // rules exist but none applies.
                        return "1=2";


                    }
                }
                else return "";
            }
            else return "";

        }


        #region GetFilepath
        /// <summary>
        /// Shows an open-file dialog and returns the picked path, or an empty string when
        /// cancelled.
        /// </summary>
        internal static string OpenFilePath()
        {
            string FilePath = "";
            OpenFileDialog fileDialog = new OpenFileDialog();
            if (fileDialog.ShowDialog() == DialogResult.OK)
                FilePath = fileDialog.FileName;
            return FilePath;
        }

        /// <summary>
        /// Fills the control's stored pre-query through the GetPreQuery overload below and runs it
        /// on the server under pProfileId.
        /// </summary>
        public static DataSet GetPreQueryData(string pProfileId, string pCompId, string pUnitId, string pDocId, string DocType, string pDocSlNo, string PartyId, string ControlName, int Type, string pGodownCd = "")
        {
            DataSet dt = new DataSet();
            try
            {
                string Query = GetPreQuery(pProfileId, pCompId, pUnitId, pDocId, DocType, pDocSlNo, PartyId, ControlName, Type, pGodownCd);
                dt = NodeService.ExecuteSelectStatement(pProfileId, Query);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }
        #endregion

        #region GetPreQuery
        /// <summary>
        /// Get Pre Query With controlname Document id and type
        /// </summary>
        /// <param name="ControlName"></param>
        /// <param name="pDocId"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        public static string GetPreQuery(string pProfileId, string pCompId, string pUnitId, string pDocId, string DocType, string pDocSlNo, string PartyId, string ControlName, int Type, string pGodownCd = "")
        {
            // Fetches the stored query and fills its placeholders: each P_ token becomes the value
            // in quotes with its quotes doubled. When a value is empty, "=P_X" becomes " like
            // '%%'", which any non-null value matches. CompId=P_COMPID with pCompId 01 gives
            // CompId='01'; with an empty pCompId it gives CompId like '%%'.
            string Query = "";
            try
            {

                Query = NodeService.GetPreQuery(ControlName, pDocId, Type);

                // The empty-value form is written only where =P_COMPID has no space before the
                // token; with a value, every P_COMPID is replaced.
                if (pCompId.Trim() == "") Query = Query.Replace(@"=P_COMPID", @" like '%%'"); else Query = Query.Replace(@"P_COMPID", @"'" + pCompId.Replace("'", "''") + "'");
                if (System.Convert.ToString(pDocId).Trim() == "") Query = Query.Replace(@"=P_DOCID", @" like '%%'"); else Query = Query.Replace(@"P_DOCID", @"'" + pDocId.Replace("'", "''") + "'");
                if (System.Convert.ToString(pUnitId).Trim() == "") Query = Query.Replace(@"=P_UNITID", @" like '%%'"); else Query = Query.Replace(@"P_UNITID", @"'" + pUnitId.Replace("'", "''") + "'");
                if (System.Convert.ToString(DocType).Trim() == "") Query = Query.Replace(@"=P_DOCTYPE", @" like '%%'"); else Query = Query.Replace(@"P_DOCTYPE", @"'" + DocType.Replace("'", "''") + "'");
                if (System.Convert.ToString(PartyId).Trim() == "") Query = Query.Replace(@"=P_PARTYID", @" like '%%'"); else Query = Query.Replace(@"P_PARTYID", @"'" + PartyId.Replace("'", "''") + "'");
                if (System.Convert.ToString(pDocSlNo).Trim() == "") Query = Query.Replace(@"=P_DOCSLNO", @" like '%%'"); else Query = Query.Replace(@"P_DOCSLNO", @"'" + pDocSlNo.Replace("'", "''") + "'");

                if (System.Convert.ToString(pGodownCd).Trim() == "") Query = Query.Replace(@"=P_GODOWN", @" like '%%'"); else Query = Query.Replace(@"P_GODOWN", @"'" + pGodownCd.Replace("'", "''") + "'");

                // The user id comes from the shared UserId, not from a parameter.
                if (System.Convert.ToString(UserId).Trim() == "") Query = Query.Replace(@"=P_USERID", @" like '%%'"); else Query = Query.Replace(@"P_USERID", @"'" + UserId.Replace("'", "''") + "'");

             
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return Query;
        }
        #endregion

        #region GetNcstUnit
        /// <summary>
        /// Lists units as ID and Name from the first units ordered by id. Units for which the
        /// current user has an AccessInDocument or View grant under FunctionId 00000039, with
        /// FunctionType equal to the unit id, are left out. The result is ordered by Name.
        /// </summary>
        public static DataTable GetNcstUnit()
        {
            DataTable Dt;
            string query;
            // The user id has its quotes doubled before it goes into the SQL text.
            string SafeUserId = Convert.ToString(UserId).Replace("'", "''");
             // Empty, "0" or "1" limits the list to the first unit; any other NcstUnit takes that
             // many units, and a value that is not a short number makes Convert.ToInt16 throw.
             if (NcstUnit == "" || NcstUnit == "0" || NcstUnit == "1")
                 query = "select * from (select top 1 UnitId as ID, ShortName as Name From t_unit_master order by 1) view1 \r\n" +
                         "                        where view1.ID not in (select distinct FunctionType  from t_user_grant \r\n" +
                         "                        where --sgr_class='2'  and sgr_perm='R'\r\n" +
                         "                        t_user_grant.UserId ='" + SafeUserId + "' and FunctionId='00000039' and Action in('AccessInDocument', 'View')) order by 2";
            else
                 query = "select * from (select top " + Convert.ToInt16(NcstUnit) + " UnitId as ID, ShortName as Name From t_unit_master order by 1) view1 \r\n" +
                         "                        where view1.ID not in (select distinct FunctionType  from t_user_grant where \r\n" +
                         "                        --sgr_class='2'  and sgr_perm='R' and\r\n" +
                         "                        t_user_grant.UserId ='" + SafeUserId + "' and FunctionId='00000039' and  Action in('AccessInDocument', 'View')) order by 2";

            Dt = NodeService.ExecuteSelectStatement(Profile, query).Tables[0];
            return Dt;
        }
        #endregion

        internal static iReckonerMDI AppMDI { get; set; }

        #region Datatable for Globel Variables
        internal static string Profile { get; set; }
        internal static string OlapDB { get; set; }
        internal static string OlapServer { get; set; }
        internal static string DBServer { get; set; }
        internal static string DBName { get; set; }
        internal static string DBUid { get; set; }
        internal static string DBPwd { get; set; }
        internal static string DBType { get; set; }
        internal static string WebService { get; set; }
        internal static string OLAP_ConStr { get; set; }
        /// <summary>
        /// Root for client templates, images and temp.jpg; ImageUplode joins file names to it by
        /// plain concatenation, so it ends with a separator.
        /// </summary>
        public static string Template_path = "";
        /// <summary>
        /// Root searched by FindLayoutExactPath, separate from Template_path.
        /// </summary>
        internal static string TemplatesPath { get; set; }
        internal static string LookAndFeel { get; set; }
        #endregion

        internal static string CompId { get; set; }
        /// <summary>
        /// GetPreQuery with a document type and GetPreQueryData overwrite this with 00000001.
        /// </summary>
        internal static string UnitId { get; set; }

        internal static string FinYear { get; set; }
        internal static DateTime FinYearFrom { get; set; }
        internal static DateTime FinYearTo { get; set; }
        internal static string CompanyName { get; set; }
        internal static DataTable MenuAccess { get; set; }

        internal static string DbIsTestOrLive { get; set; }
        internal static string UserId { get; set; }
        internal static string LoginId { get; set; }
        internal static string Pwd { get; set; }
        internal static string UserName { get; set; }
        internal static string UserGroupId { get; set; }
        internal static string Type { get; set; }
        internal static string RoleType { get; set; }
        internal static string RoleId { get; set; }
        internal static string EmployeeId { get; set; }
        internal static string SessionId { get; set; }
        /// <summary>
        /// Set only by SetFormatMasking; null until that runs.
        /// </summary>
        public static string RegularExpForRates { get; private set; }
        internal static string RegularExpForAmount { get; private set; }
        internal static string RegularExpForPercent { get; private set; }
        internal static string RegularExpForInteger { get; private set; }
        internal static string RegularExpForPrice { get; private set; }

        internal static Reckoner.References.iReckonerService.Service ObjiReckonerService { get; set; }
        internal static Reckoner.References.ReckonerService.Service ObjReckonerService { get; set; }
        /// <summary>
        /// Used by most helpers here; only the lookups in GetGenericFilePath and
        /// GetMasterRestoreLayoutFilePath go through ?. and run while it is null.
        /// </summary>
        internal static NodeServiceWrapper NodeService { get; set; }

        internal static string BaseCurrencyId { get; set; }
        internal static string BaseCurrencyName { get; set; }
        internal static string BaseCurrSymbol { get; set; }
        internal static decimal BaseCurrencyRate { get; set; }

        internal static DataTable DtGridData {get;set;}


        internal static DataTable DtEformsMenu { get; set; }

        internal static string ErrorMode { get; set; }
        public enum AttributeType { Header = 0, Entity = 1 }
        public enum DocumentNature { Document = 0, Master = 1, General = 2, Report = 3 }
        /// <summary>
        /// Sent to the server as a number (DOCUMENT 0, MASTER 1); its name also picks the table in
        /// PreQuery.xml.
        /// </summary>
        public enum TYPE { DOCUMENT = 0, MASTER = 1 }

        public static bool ismodiy { get; set; }

        #region LeaveIsModiyDocDate
        public static string leaveismodifydocdate { get; set; }
        #endregion

        #region Client ID
        /// <summary>
        /// Names the client folder under Templates/Client in every path helper above.
        /// </summary>
        public static string ClientId { get; set; }
        #endregion

        #region UnitIdData
        public static DataTable UnitIdData { get; set; }
        #endregion

        #region EForms Service Url
        public static string ServiceUrl { get; set; }
        #endregion

        public static string ModuleName { get; set; }

        public static string UserUnit { get; set; }


        public static DataTable ModuleDataTable { get; set; }

        internal static string AppName = "iReckoner";
        



    }

}
