using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Newtonsoft.Json.Linq;

namespace PrintToolCore
{
    /// <summary>
    /// Template files and queries of the print side, through Current.iReckonerService.
    /// </summary>
    public class CoreFunc
    {
        /// <summary>
        /// Names of the client's template files in Folder that start with StartWith.
        /// </summary>
        public List<string> GetAllTemplatesName(string StartWith, string Folder)
        {
            List<string> names = new List<string>();
            JArray files = Current.iReckonerService.GetAllFilesName(Current.ClientId, Folder);
            if (files != null)
                foreach (JToken file in files)
                    if (Convert.ToString(file).StartsWith(StartWith))
                        names.Add(Convert.ToString(file));
            return names;
        }

        /// <summary>
        /// Downloads a template into the temp folder and returns its local path.
        /// </summary>
        public string DownloadTemplate(string FileName, string Folder)
        {
            string dir = Path.Combine(Path.GetTempPath(), "iReckoner", "Templates", Convert.ToString(Current.ClientId), Folder);
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, FileName);
            Current.iReckonerService.DownloadFile(Current.ClientId, Folder, FileName, path);
            return path;
        }

        public DataSet ExecuteQuery(string StrSql)
        {
            return Current.iReckonerService.ExecuteSelectStatement(Current.ProfileId, StrSql);
        }
    }
}
