/*
 * Turns a menu id into an open report window. OpenReport shows a status message and asks
 * fetchReportConfig to read the report's JSON configuration from Current.NodeService and copy it
 * into a ReportData. If that returns non-null, ShowReport picks a form class by grid type and
 * shows it maximized inside the application's MDI parent. Any failure while reading the
 * configuration is caught, shown in a message box and turned into null, so no form opens.
 * Application.DoEvents follows each status update so the status text repaints while the work runs
 * on the UI thread.
 */
namespace iReckoner.Common
{
    using System;
    using System.Windows.Forms;
    using Newtonsoft.Json.Linq;
    using Reckoner.References;
    using Reporting.R3.ProcessReport;
    using Reporting.R3.ReportViewer;
    using Reporting.R3.ReportViewer.ProcessReport;

    internal class ShowInternalReport
    {
        /// <summary>
        /// AccessLevel defaults to "Y" and reaches the form unchanged as AppAccessLevel. A null
        /// result, whether from a failed fetch or a missing configuration, shows a message instead
        /// of a form, so a failed fetch shows two message boxes in a row.
        /// </summary>
        internal void OpenReport(string MenuId, string menuCaption, string AccessLevel = "Y")
        {
            Current.UpdateStatus("Fetching Report Configuration .....");
            Application.DoEvents();
            ReportData data = null;
            data = this.fetchReportConfig(MenuId);
            if (data == null)
            {
                MessageBox.Show("Report Configuration Not Found.");
            }
            else
            {
                this.ShowReport(data, MenuId, AccessLevel);
            }
        }

        /// <summary>
        /// Builds a ReportData from the configuration object key by key. "SubQuery" and "Entity"
        /// are enumerated without a null check, so if either is missing the loop throws and the
        /// method ends in the catch with null.
        /// </summary>
        private ReportData fetchReportConfig(string MenuId)
        {
            ReportData data = null;
            try
            {
                JObject jReportsConfigData;

                Current.UpdateStatus(" Get Report Configuration .....");
                Application.DoEvents();

                jReportsConfigData = Current.NodeService.GetReportConfig(MenuId);
                // Matching is case-insensitive through ToUpper, and a missing "Type" becomes ""
                // through Convert.ToString(null). So "pivot" gives Pivot, "Tree" gives Tree, and
                // anything else gives DataGrid here. The check at the next step then overrides
                // this for the process and spreadsheet types.
                GridType type = Convert.ToString(jReportsConfigData["Type"]).ToUpper() == "PIVOT"
                                         ? GridType.Pivot
                                         : (Convert.ToString(jReportsConfigData["Type"]).ToUpper() == "TREE"
                                                ? GridType.Tree
                                                : GridType.DataGrid);

                Current.UpdateStatus(" Loading Report Configuration .....");
                Application.DoEvents();

                // For example "Process" upper-cases to "PROCESS", gets DataGrid from the
                // expression above, and is changed to Process here.
                if (Convert.ToString(jReportsConfigData["Type"]).ToUpper() == "PROCESS")
                    type = GridType.Process;
                else if (Convert.ToString(jReportsConfigData["Type"]).ToUpper() == "SPREADSHEET")
                    type = GridType.Spreadsheet;

                // No SQL is taken from the configuration: Query starts empty, and each sub query
                // is registered by name with empty text.
                data = new ReportData(type, MenuId, Convert.ToString(jReportsConfigData["Name"]))
                {
                    Query = ""
                };

                foreach (JObject jSubQryItem in (JArray) jReportsConfigData["SubQuery"])
                {
                    data.SubQuery.Add(Convert.ToString(jSubQryItem["Name"]), "");
                }

                // Entities and parameters are stored by position from index 0, and the shared
                // counter i is reset before the parameters.
                int i = 0;
                foreach (var jEntityItem in (JArray) jReportsConfigData["Entity"])
                {
                    data.Entity[i] = jEntityItem.ToString();
                    i++;
                }

                i = 0;
                if (jReportsConfigData["Parm"] != null)
                    foreach (var jParmItem in (JArray) jReportsConfigData["Parm"])
                    {
                        // The parameter name is the text before the first colon: "FromDate:Date"
                        // gives "FromDate", and an entry without a colon is used whole. Every
                        // parameter gets the same numeric-only editor and a one-element string
                        // array, whatever follows the colon.
                        data.ReportParameters[i] = new Parameter(jParmItem.ToString().Split(':')[0],
                                                                 ColumnEditorTyp.NumericEditorWithOnlyNumbers,
                                                                 new string[1]);
                        i++;
                    }

                // These three keys are read without a presence check, so a missing key stores "".
                // The guarded keys below leave ReportData's own values untouched when absent.
                data.HiddenColumns = Convert.ToString(jReportsConfigData["HiddenColumns"]);
                data.Groupby = Convert.ToString(jReportsConfigData["GroupBy"]);
                data.Total = Convert.ToString(jReportsConfigData["Total"]);

                if (jReportsConfigData["DateFilterType"] != null)
                    data.DateFilterType = Convert.ToString(jReportsConfigData["DateFilterType"]);

                if (jReportsConfigData["ShowDateFilter"] != null)
                    data.ShowDateFilter = Convert.ToBoolean(jReportsConfigData["ShowDateFilter"]);

                // Convert.ToInt16 throws on a non-numeric or out-of-range value, which sends the
                // whole fetch to the catch.
                if (jReportsConfigData["DateSelection"] != null)
                    data.DateSelection = Convert.ToInt16(jReportsConfigData["DateSelection"]);
                if (jReportsConfigData["Sparse"] != null)
                    data.Sparse = Convert.ToString(jReportsConfigData["Sparse"]);
                if (jReportsConfigData["AbsolouteValueColumns"] != null)
                    data.AbsolouteValueColumns = Convert.ToString(jReportsConfigData["AbsolouteValueColumns"]);
                if (jReportsConfigData["CrDrFormatingColumns"] != null)
                    data.CrDrFormatingColumns = Convert.ToString(jReportsConfigData["CrDrFormatingColumns"]);
                if (jReportsConfigData["FullRefresh"] != null)
                    data.FullRefresh = Convert.ToBoolean(jReportsConfigData["FullRefresh"]);
                if (jReportsConfigData["OnColumns"] != null)
                    data.OnColumns = Convert.ToString(jReportsConfigData["OnColumns"]);
                if (jReportsConfigData["ListOpenView"] != null)
                    data.ListOpenView = Convert.ToString(jReportsConfigData["ListOpenView"]);
                if (jReportsConfigData["SearchOnColumn"] != null)
                    data.SearchOnColumn = Convert.ToString(jReportsConfigData["SearchOnColumn"]);
                // The presence of "MailIdColumn" alone creates a MailSenderReport for that column
                // name.
                if (jReportsConfigData["MailIdColumn"] != null)
                    data.ObjMailSenderReport = new MailSenderReport(Convert.ToString(jReportsConfigData["MailIdColumn"]));
                if (jReportsConfigData["DocHelper"] != null)
                {
                    // A name that DocHelperClass does not recognise leaves data.DocHelper as it
                    // was.
                    this.DocHelperClass(data, (jReportsConfigData["DocHelper"]).ToString());
                }

                if (jReportsConfigData["GenerationDocId"] != null)
                {
                    data.GenerationDocId = (jReportsConfigData["GenerationDocId"]).ToString();
                }

                if (jReportsConfigData["WrapedTextCol"] != null)
                {
                    data.WrapedTextCol = (jReportsConfigData["WrapedTextCol"]).ToString();
                }

                if (jReportsConfigData["HyperLink"] != null)
                {
                    data.HyperLink = (jReportsConfigData["HyperLink"]).ToString();
                }

                if (jReportsConfigData["CustomDropDowns"] != null)
                {
                    i = 0;

                    // The value is turned into text and parsed again with JArray.Parse. This
                    // accepts either a real JSON array or a string that holds array text. Missing
                    // boolean fields convert to false and a missing DependUponSeqNo to 0.
                    foreach (JObject jDDItem in
                        JArray.Parse(Convert.ToString(jReportsConfigData["CustomDropDowns"])))
                    {
                        data.CustomDropDowns[i++] = new CustomDropDown(Convert.ToString(jDDItem["PreQry"]),
                                                                       Convert.ToString(jDDItem["Name"]),
                                                                       Convert.ToBoolean(jDDItem["isMultiSelect"]),
                                                                       Convert.ToInt16(jDDItem["DependUponSeqNo"]),
                                                                       Convert.ToBoolean(jDDItem["UnitDependent"]),
                                                                       Convert.ToBoolean(jDDItem["Dependent"]));
                    }
                }

                // Tree reports need display, key and parent field names, and a missing one is
                // passed as "".
                if (type == GridType.Tree)
                {
                    data.InitTreeReport(Convert.ToString(jReportsConfigData["DisplayField"]),
                                        Convert.ToString(jReportsConfigData["KeyField"]),
                                        Convert.ToString(jReportsConfigData["ParentField"]));
                }

                // Whenever "RunningTotalOn" is present, the "RunningTotalfields" array must be
                // present too. Otherwise reading its Count throws and the fetch returns null. Each
                // entry is copied as a string into an array of the same length.
                if (jReportsConfigData["RunningTotalOn"] != null)
                {
                    var jRunngingTotalFields = (JArray) jReportsConfigData["RunningTotalfields"];
                    var totalFields = new string[jRunngingTotalFields.Count];
                    int j = 0;
                    foreach (var jItem in jRunngingTotalFields)
                    {
                        totalFields[j] = jItem.ToString();
                        j++;
                    }

                    data.SetRunningTotal(Convert.ToString(jReportsConfigData["RunningTotalOn"]), totalFields);
                }

                // Runs after every configuration field is set, so values that ExtendReport assigns
                // for a menu id, such as GenerationDocId or DocHelper, replace those from the
                // configuration.
                if (type == GridType.Process)
                {
                    iReckonerReportSql.ExtendReport(MenuId, ref data);
                }

                // The status line is cleared only on the success path.
                Current.UpdateStatus("");
                Application.DoEvents();
            }
            catch (Exception)
            {
                // Any exception is swallowed here. Returning null makes OpenReport show its own
                // message as well.
                MessageBox.Show("Error in fetching Report configuration.");
                data = null;
            }

            return data;
        }

        /// <summary>
        /// Maps an exact, case-sensitive class name to a new helper instance. Each name is tested
        /// separately, and when none matches data.DocHelper keeps its previous value.
        /// </summary>
        public void DocHelperClass(ReportData data, string ClassName)
        {
            if (ClassName == "MovingAverageCalculation")
            {
                data.DocHelper = new MovingAverageCalculation();
            }

            if (ClassName == "DocHelperPurchaseGoods")
            {
                data.DocHelper = new DocHelperPurchaseGoods();
            }

            if (ClassName == "DocHelperSalaryPaymentProcess")
                data.DocHelper = new DocHelperSalaryPaymentProcess();
            if (ClassName == "DocHelperEmplMastrUpdation")
                data.DocHelper = new DocHelperEmplMastrUpdation();
            if (ClassName == "AttendanceSheet")
                data.DocHelper = new AttendanceSheet();
            if (ClassName == "docLeaveAdjust")
                data.DocHelper = new docLeaveAdjust();
        }

        //  start window
        private void ShowReport(ReportData data, string MenuId, string AccessLevel)
        {
            // Pivot, Process, Tree and Spreadsheet each get their own form, and DataGrid or any
            // other type falls back to CommonReportForm. Setting MdiParent before Show opens the
            // report inside the main window.
            Current.UpdateStatus("Loading Form ......");
            Application.DoEvents();

            ParentReferenceXtraFrom Frm;

            if (data.Type == GridType.Pivot)
                Frm = new SqlPivotForm(data, false);
            else if (data.Type == GridType.Process)
                Frm = new ProcessReportForm(data, false);
            else if (data.Type == GridType.Tree)
                Frm = new TreeReportForm(data, false);
            else if (data.Type == GridType.Spreadsheet)
                Frm = new SpreadsheetReportForm(data);
            else
                Frm = new CommonReportForm(data, false, false);

            Frm.MdiParent = Current.AppMDI;
            Frm.AppMenuId = data.Id;
            Frm.AppAccessLevel = AccessLevel;
            Frm.Text = data.Name;
            Frm.WindowState = FormWindowState.Maximized;
            Frm.Show();
            Current.UpdateStatus("Loading Form ......");
            Application.DoEvents();
        }
    }
}
