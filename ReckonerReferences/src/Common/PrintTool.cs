/*
 * Routes print and email requests into the PrintToolCore library. The static Init copies service,
 * profile and client settings from Current into the shared PrintToolCore.Current. Each instance
 * method then builds a PrintToolCore.Print.PrintDialog for a document or report, attaches it to
 * Current.AppMDI and opens it. Document and DocumentEmail re-copy only ModuleName before each call
 * and discard any exception, while ListReport and PageReport let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace Reckoner.References.Common
{
    public class PrintTool
    {
        public static void Init(string Service, string Profile)
        {
            // Init wraps Service in a new iReckonerService and fixes the application type. The
            // other values are read from Current at this moment, so later reassignments in Current
            // reach PrintToolCore only if Init runs again; ModuleName is the exception, since
            // Document and DocumentEmail refresh it.
            PrintToolCore.Current.AppType = PrintToolCore.ApplicationType.iReckoner;
            PrintToolCore.Current.iReckonerService = new PrintToolCore.iReckonerService(Service);
            PrintToolCore.Current.ProfileId = Profile;
            PrintToolCore.Current.ClientId = Current.ClientId;
            PrintToolCore.Current.ResponseSpeed = Current.ResponseSpeed;
            PrintToolCore.Current.ModuleName = Current.ModuleName;
            PrintToolCore.Current.barstaticitem_Timetaken = Current.barstaticitem_Timetaken;
        }

        public void Document(string DocId, string UnitId, string DocType, string DocNo, bool ShowDialog, string[] arr = null)
        {
            try
            {
                PrintToolCore.Current.ModuleName = Current.ModuleName;

                PrintToolCore.Print.PrintDialog Pd = new PrintToolCore.Print.PrintDialog(UnitId, DocId, DocType, DocNo, arr);

                Pd.MdiContainer = Current.AppMDI;
                // With ShowDialog true, the layout is loaded and the preview opens directly
                // without the dialog; with false, the PrintDialog itself is shown instead.
                if (ShowDialog)
                {
                    Pd.LoadPrint("");
                    Pd.PrintPriview();
                }
                else
                    Pd.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        public void DocumentEmail(string DocId, string UnitId, string DocType, string DocNo, bool ShowDialog)
        {
            try
            {
                // The email setting is fetched before anything else, so a service failure here
                // ends the call silently in the catch below.
                Newtonsoft.Json.Linq.JObject emailSetting = Current.NodeService.getEmailSetting(DocId, DocNo);

                PrintToolCore.Current.ModuleName = Current.ModuleName;
                
                PrintToolCore.Print.PrintDialog Pd = new PrintToolCore.Print.PrintDialog(UnitId, DocId, DocType, DocNo, new string[0] { });

                Pd.MdiContainer = Current.AppMDI;
                // With ShowDialog false, nothing is shown or sent; only the setting lookup and
                // dialog construction take place.
                if (ShowDialog)
                {
                    Pd.LoadPrint("");
                    Pd.SendMail("", false, false, true, emailSetting);
                }
            }
            catch (Exception)
            {
            }
        }

        public void ListReport(string ReportId, DataTable DtSource, Dictionary<string, string> FilterInfo)
        {
            // ListReport hands the dialog a whole DataTable, whereas PageReport passes a single
            // DataRow; both pass an empty extra-argument array.
            PrintToolCore.Print.PrintDialog Pd = new PrintToolCore.Print.PrintDialog(ReportId, DtSource, FilterInfo, new string[0]);
            Pd.MdiContainer = Current.AppMDI;
            Pd.ShowDialog();
        }

        public void PageReport(string ReportId, DataRow DtRow, Dictionary<string, string> FilterInfo)
        {
            PrintToolCore.Print.PrintDialog Pd = new PrintToolCore.Print.PrintDialog(ReportId, DtRow, FilterInfo, new string[0]);
            Pd.MdiContainer = Current.AppMDI;
            Pd.ShowDialog();
        }
    }
}
