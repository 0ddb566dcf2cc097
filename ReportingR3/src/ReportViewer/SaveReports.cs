using System;
using System.Data;
using Reckoner.References;
using DevExpress.XtraEditors;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using Reporting.R3.ReportViewer.UserControls;
using DevExpress.XtraTreeList;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using Reporting.R3.Properties;
using DocEntry.Browser;
using System.Drawing;

namespace Reporting.R3.ReportViewer
{
    public class SaveReports
    {
        /// <summary>
        /// Set by LoadMenu when it casts the form for Grid or Process reports, and used later in
        /// the same call to add the revision items; frTree and frPivot do the same for Tree and
        /// Pivot reports.
        /// </summary>
        private CommonReportForm fr;
        private TreeReportForm frTree;
        private SqlPivotForm frPivot;
        /// <summary>
        /// Path of the .RRF file last opened by OpenMyReportLocal. LoadMenu drops its last four
        /// characters and appends "_TEMPLATE.xml", so "x_7.RRF" maps to "x_7_TEMPLATE.xml", which
        /// is the layout file save writes beside it.
        /// </summary>
        private string FileName = null;
        /// <summary>
        /// Caption from the opened file's HeaderInfo, for example "Sales_4" for revision 4 of a
        /// report named Sales.
        /// </summary>
        private string OpenedFileName = null;
        /// <summary>
        /// RevisionNo from the opened file's HeaderInfo, shown in the menu Tag as "Revisions [n]";
        /// it stays empty when the file has no RevisionNo column, as with files written by Save_AS.
        /// </summary>
        private string OpendFileRevisionNo = ""; 
        /// <summary>
        /// Creation time of the opened file as "dd/MMM/yy HH:mm"; LoadMenu shows it as "As of ..."
        /// and skips the update when the label already contains it.
        /// </summary>
        private string CreationTime = null;
        /// <summary>
        /// Position in the newest-first list of history folders read by LoadHistory; -1 means no
        /// history entry is selected, and LoadHistory pulls an index past the end back to the last
        /// position.
        /// </summary>
        public int CurrentHistoryIndex = -1;
        private string reportId;
        /// <summary>
        /// Report id used to build and match folder names in LoadMenu, dopen_Click, ddelete_Click
        /// and LoadHistory. The constructor sets it to an empty string and OpenMyReportLocal sets
        /// it from the opened report.
        /// </summary>
        public string ReportId
        {
            get { return reportId; }
            set { reportId = value; }
        }

        private ParentReferenceXtraFrom parentForm;
        /// <summary>
        /// Window that the menu handlers reload. OpenMyReportLocal assigns it only while it is
        /// still null, so the first window opened through this instance remains the target.
        /// </summary>
        public ParentReferenceXtraFrom frm
        {
            get { return parentForm; }
            set { parentForm = value; }
        }

        private ReportData infoData;
        /// <summary>
        /// Report description whose Type LoadLocaldata and ddelete_Click use to choose the form
        /// type to reload or rebuild.
        /// </summary>
        public ReportData _InfoData
        {
            get { return infoData; }
            set { infoData = value; }
        }

        /// <summary>
        /// Revision table filled by LoadMenu. Its columns are added only on a call with refresh
        /// false, and its column count tells callers whether that has already happened, since
        /// adding the columns twice would throw a DuplicateNameException.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Copied from the report's DateFilterType when a file is opened.
        /// </summary>
        private string ReportDateFiltertype = "";
        public SaveReports()
        {
            ReportId ="";
        }

        /// <summary>
        /// Converts the format combo to the 1-based format number of the other overload: a hidden
        /// combo gives 1, otherwise SelectedIndex + 1, so SelectedIndex 2 gives format 3.
        /// </summary>
        public void save(object gridView1, 
                         ReportData _InfoData, 
                         DataTable DtSource, 
                         ComboBoxEdit cmbReportFormat, 
                         bool _iscustom,
                         ReportViewerHelper objHelper, 
                         DateTime From_dateP, 
                         DateTime To_dateP, string SavedFleName , string UserId,DataTable dtEntity=null,bool TestTool=false,bool isHistory = false)
        {
            save(gridView1,_InfoData,DtSource,(!cmbReportFormat.Visible)?1:cmbReportFormat.SelectedIndex + 1,_iscustom,objHelper,From_dateP,To_dateP,SavedFleName, UserId, dtEntity,TestTool,isHistory);
        }
        /// <summary>
        /// Builds the DataSet for one saved run and, for a new revision, writes the layout file
        /// first so the later .RRF file lands in the same folder. With isHistory the run goes under
        /// the ReportHistory folder, user messages are suppressed and errors are swallowed; with a
        /// non-empty SavedFleName no revision folder or layout is created here and SaveReportData
        /// writes to that name instead.
        /// </summary>
        public void save(object gridView1, 
                         ReportData _InfoData, 
                         DataTable DtSource,
                         int ReportFormat, 
                         bool _iscustom,
                         ReportViewerHelper objHelper,
                         DateTime From_dateP,
                         DateTime To_dateP,string SavedFleName ,string UserId,DataTable dtEntity=null ,bool TestTool=false, bool isHistory = false)
        {
            try
            {
                // An empty result writes nothing; only a non-history save tells the user why.
                if (DtSource.Rows.Count == 0) { if(!isHistory) MessageBox.Show("No records available in report. Report can't be saved."); return; }
                // History saves are skipped for results of more than 5000 rows.
                if (isHistory && DtSource.Rows.Count > 5000) return;
                // Ordinary saves go to MyReports under the user's Documents folder; history saves
                // switch to local application data below.
                string myReport = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/Reckoner/MyReports";
                if (isHistory)
                {
                    // No history is kept for reports with date filter types M, S, Q, R, A or MR.
                    List<string> DateFilters = new List<string>() { "M", "S", "Q", "R", "A", "MR" };
                    if (DateFilters.Contains(_InfoData.DateFilterType)) return;
                    myReport = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/Ellalix/ReportHistory";
                    // Prefix "Report_<lowercase user>_<client>_<report id>_" that matches every
                    // revision folder of this report for the current user and client.
                    string Gid = "Report_" + Current.UserId.ToLower() + "_" + Current.ClientId + "_" + _InfoData.Id + "_";
                    if (!Directory.Exists(myReport)) Directory.CreateDirectory(myReport);
                    string[] files = Directory.GetDirectories(myReport, Gid + "*");
                    Dictionary<string, DateTime> list = new Dictionary<string, DateTime>();
                    foreach (string file in files)
                    {
                        list.Add(file, Directory.GetCreationTime(file));
                    }
                    // Keeps at most ten history folders per user, client and report: sorted
                    // newest first, everything from index 9 on is deleted, leaving nine before the
                    // new one is added. Example: 12 folders gives 3 deletions of entries 9, 10 and
                    // 11.
                    if (list.Count >= 10)
                    {
                        // The query sorts the dictionary, which the loop below never changes, so
                        // deleting folders does not shift the positions that ElementAt reads.
                        var q =
                            from x in list
                            orderby x.Value descending
                            select x.Key;
                        for (int i = 0; i < list.Count - 9; i++)
                        {
                            Directory.Delete(q.ElementAt(9 + i), true);
                        }
                    }
                }

                // Highest existing revision number; it stays 0 when the layout block is skipped,
                // so SaveReportData then targets revision folder 1.
                int val = 0;
                int val1 = 0;
                // The layout is written only for a new revision: a view and helper must be given
                // and no explicit file name set.
                if (gridView1 != null && objHelper != null && SavedFleName == "")
                {
                    string myDoc = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                    FileStream inpStream = null;
                    if (!Directory.Exists(myReport)) Directory.CreateDirectory(myReport);
                    string Gid = "Report_" + Current.UserId.ToLower() + "_" + Current.ClientId + "_" + _InfoData.Id + "_";
                    // Revisions are saved as folders; the text after "Id_" is the revision number.
                    foreach (string f in Directory.GetDirectories(myReport, Gid + "*"))
                    {
                        // TryParse skips folders whose suffix is not a number. Example: folders
                        // ending _1, _3 and _x leave val at 3, and the new folder ends _4.
                        if (int.TryParse(Path.GetFileName(f).Substring(Gid.Length), out val1) && val1 > val)
                            val = val1;
                    }

                    // The next revision is one above the highest found; with no matching folders val
                    // stays 0 and the first folder is "_1".
                    if (!Directory.Exists(myReport + "//Report_" + Current.UserId.ToLower() + "_" + Current.ClientId + "_" + _InfoData.Id + "_" + Convert.ToString(val + 1)))
                    {
                        Directory.CreateDirectory(myReport + "//Report_" + Current.UserId.ToLower() +
                                              "_" + Current.ClientId + "_" + _InfoData.Id + "_" +
                                              Convert.ToString(val + 1));
                    }
                    // A non-empty SubName is added to the file name in parentheses after the
                    // report name.
                    string fp = _InfoData.SubName;
                    // Layout name is Report_<Y|N>_<format>_{name(sub)}_<id>_TEMPLATE.xml, with "/"
                    // in the name replaced by "-" so it cannot form a subfolder. Example: custom,
                    // format 2, name "A/B", no SubName, id 7 gives
                    // Report_Y_2_{A-B}_7_TEMPLATE.xml, the .RRF base name plus "_TEMPLATE.xml".
                    if (_InfoData.Type == GridType.Grid || _InfoData.Type == GridType.Process)
                    {
                        // Grid and Process reports expect a DevExpress GridView here; a different
                        // object makes the cast throw, which the catch below handles.
                        GridView gf = (GridView)gridView1;
                        gf.SaveLayoutToXml(myReport + "//Report_" + Current.UserId.ToLower() + "_" +
                                           Current.ClientId + "_" + _InfoData.Id + "_" +
                                           Convert.ToString(val + 1) + "\\Report_" +
                                           (_iscustom ? "Y" : "N") + "_" + ReportFormat.ToString() + "_{" +
                               _InfoData.Name.Replace("/", "-") + (fp == "" ? "" : "(" + fp + ")") + "}_" + _InfoData.Id + "_TEMPLATE.xml", 
                               OptionsLayoutBase.FullLayout);
                    }
                    if (_InfoData.Type == GridType.Tree)
                    {
                        TreeList gm = (TreeList)gridView1;
                        gm.SaveLayoutToXml(myReport + "//Report_" + Current.UserId.ToLower() + "_" + Current.ClientId + "_" + _InfoData.Id + "_" + Convert.ToString(val + 1) + "\\Report_" + (_iscustom ? "Y" : "N") + "_" + ReportFormat.ToString() + "_{" +
                            _InfoData.Name.Replace("/","-")+ (fp == "" ? "" : "(" + fp + ")") + "}_" + _InfoData.Id + "_TEMPLATE.xml", OptionsLayoutBase.FullLayout);
                    }
                    if (_InfoData.Type == GridType.Pivot)
                    {
                        PivotGridControl gt = (PivotGridControl)gridView1;
                        gt.SaveLayoutToXml(myReport + "//Report_" + Current.UserId.ToLower() + "_" + Current.ClientId + "_" + _InfoData.Id + "_" + Convert.ToString(val + 1) + "\\Report_" + (_iscustom ? "Y" : "N") + "_" + ReportFormat.ToString() + "_{" +
                            _InfoData.Name.Replace("/", "-") + (fp == "" ? "" : "(" + fp + ")") + "}_" + _InfoData.Id + "_TEMPLATE.xml", OptionsLayoutBase.FullLayout);
                    }
                }

                // Empty Template table with NAME and VALUE columns that goes into the saved
                // DataSet.
                DataTable Templatedt = new DataTable("Template");

                Templatedt.Columns.Add("NAME", Type.GetType("System.String"));
                Templatedt.Columns.Add("VALUE", Type.GetType("System.String"));
                DataRow dataRow = Templatedt.NewRow();

                dataRow["NAME"] = "Template";
                
                if (DtSource == null)
                    throw new Exception("Report Data Can Not Be Blank....");

                DataSet ds = new DataSet();
                // Renaming before the copy makes the stored table "Table1"; the caller's table is
                // renamed as well.
                DtSource.TableName = "Table1";
                // A DataTable can belong to only one DataSet, so a copy is added and the caller's
                // table stays usable.
                ds.Tables.Add(DtSource.Copy());
                
                ds.Tables.Add(Templatedt);
                
                // In test-tool mode the caller's entity table, renamed DtPara, is added itself
                // instead of the helper's parameter table.
                if (!TestTool)
                    ds.Tables.Add(objHelper.DtPara.Copy());
                else if (TestTool)
                {
                    dtEntity.TableName = "DtPara";
                    ds.Tables.Add(dtEntity);
                }
                // Table2 holds one row with the run's start date, end date and 1-based format;
                // LoadFilterData reads the format back from its Format column.
                DataTable dt2 = new DataTable();
                dt2.Columns.Add("StartDate", Type.GetType("System.DateTime"));
                dt2.Columns.Add("EndDate", Type.GetType("System.DateTime"));
                dt2.Columns.Add("Format", Type.GetType("System.Int32"));
                DataRow row = dt2.NewRow();
                row[0] = From_dateP;
                row[1] = To_dateP;
                row[2] = ReportFormat;
                dt2.Rows.Add(row);
                dt2.TableName = "Table2";
                ds.Tables.Add(dt2.Copy());
                // val is passed so SaveReportData writes the .RRF into the same folder val + 1 as
                // the layout.
                SaveReportData(ds, _InfoData, objHelper, ReportFormat, _iscustom, SavedFleName, UserId, val,TestTool,isHistory);
                // The open window's Revisions list takes the new revision.
                if (!isHistory && SavedFleName == "") LoadMenu(frm, _InfoData, dt.Columns.Count > 0);
                
            }
            catch (Exception ex)
            {
                // A non-history failure with a message is rethrown to the caller; the message box
                // appears only for an exception with an empty message, and history failures are
                // dropped.
                if(!isHistory)
                {
                    if (ex.Message != "")
                        throw ex;
                    MessageBox.Show("Error In Saving Report....");
                }
            }
        }
        /// <summary>
        /// Saves the current filters, format, dates and layout as a preference in a new numbered
        /// folder under the MyPreference folder of local application data. When the previous
        /// revision's .zip exists the user is asked; Yes stores the current layout, No copies the
        /// previous layout into the new folder and deletes the previous folder.
        /// </summary>
        public void Save_Report_Preference(ReportData infodata,
                                          ReportViewerHelper objHelper,
                                          DateTime From_dateP,
                                          DateTime To_dateP,
                                          int rpt_format,
                                          int DateIndex,
                                          object gridView1)
        {
            try
            {
                int val = 0;
                int val1 = 0;

                DataSet ds = new DataSet();
                // The parameter table goes first and dt2 second, so dt2 is table index 1, where
                // LoadFilterData reads SelectedIndex, Formate and the dates in preference mode.
                ds.Tables.Add(objHelper.DtPara.Copy());
                DataTable dt2 = new DataTable();
                dt2.Columns.Add("SelectedIndex", Type.GetType("System.Int32"));
                dt2.Columns.Add("Formate", Type.GetType("System.Int32"));
                dt2.Columns.Add("StartDate", Type.GetType("System.DateTime"));
                dt2.Columns.Add("EndDate", Type.GetType("System.DateTime"));
                DataRow row = dt2.NewRow();
                row[0] = DateIndex;
                row[1] = rpt_format;
                row[2] = From_dateP;
                row[3] = To_dateP;
                dt2.Rows.Add(row);
                ds.Tables.Add(dt2);
                ds.Tables.Add(objHelper.DtEPara.Copy());

                string myDoc = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

                if (!Directory.Exists(myDoc + "//Ellalix//MyPreference"))
                    Directory.CreateDirectory(myDoc + "//Ellalix//MyPreference");

                DataTable dHdr = new DataTable("HeaderInfo");
                dHdr.Columns.Add("MenuId", Type.GetType("System.String"));
                dHdr.Columns.Add("Name", Type.GetType("System.String"));
                dHdr.Columns.Add("Client", Type.GetType("System.String"));
                dHdr.Columns.Add("CreationDate", Type.GetType("System.DateTime"));
                dHdr.Columns.Add("UserId", Type.GetType("System.String"));
                DataRow dataRow = dHdr.NewRow();
                dataRow[0] = infodata.Id;

                // Name stores the preference file path without the revision folder.
                dataRow[1] = myDoc + "//Ellalix//MyPreference//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + rpt_format.ToString() + ".xml";
                dataRow[2] = Current.ClientId;
                dataRow[3] = DateTime.Now;
                dataRow[4] = Current.UserId.ToLower();

                dHdr.Rows.Add(dataRow.ItemArray);

                ds.Tables.Add(dHdr);

                string Gid = myDoc + "\\Ellalix\\MyPreference\\Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_";
                string oSourcePath = myDoc + "\\Ellalix\\MyPreference";
               
                // Earlier preference revisions are detected from .zip files named with this user
                // and report id.
                string[] files = Directory.GetFiles(oSourcePath, "Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_*.zip");
                string fil = "";
                foreach (string f in files)
                {
                    fil = f.Replace(".zip", "");
                    // "+ 9" spans "Id_" only when the id has 8 characters.
                    string str = fil.Substring(0, fil.IndexOf(infodata.Id + "_") + 9);
                    if (fil.Substring(0, fil.IndexOf(infodata.Id + "_") + 9) == Gid)
                    {
                        // The text after the id and its "_" up to the end is the revision number;
                        // non-numeric text makes Convert.ToInt32 throw, which ends in the error
                        // message below.
                        val1 = Convert.ToInt32(fil.Substring(fil.IndexOf(infodata.Id + "_") + 9, fil.Length - fil.IndexOf(infodata.Id + "_") - 9));

                        if (val1 > val)
                            val = val1;
                    }
                }

                // The new revision folder is one above the highest .zip revision found; with none
                // found it ends _1.
                if (!Directory.Exists(myDoc + "//Ellalix//MyPreference//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + Convert.ToString(val + 1)))
                {
                    Directory.CreateDirectory(myDoc + "//Ellalix//MyPreference//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + Convert.ToString(val + 1));
                }


                // WriteSchema stores the column types, so DateTime and Int32 columns come back
                // typed when the file is read.
                ds.WriteXml(myDoc + "//Ellalix//MyPreference//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + Convert.ToString(val + 1) + "//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + rpt_format.ToString() + ".xml", XmlWriteMode.WriteSchema);

                DialogResult result1 = DialogResult.Yes;

                // The question is asked only when the previous revision's .zip exists; with no
                // zips val is 0 and the check looks for "_0.zip".
                if (File.Exists(myDoc + "//Ellalix//MyPreference//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + Convert.ToString(val) + ".zip"))
                {
                    result1 = MessageBox.Show("Template Already Exist Do You Want To Save ???", "Reckoner3", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                if (result1 == DialogResult.Yes)
                {
                    // Only Grid, Tree and Pivot reports store a layout in this branch.
                    if (infodata.Type == GridType.Grid)
                    {
                        GridView gf = (GridView)gridView1;
                        gf.SaveLayoutToXml(myDoc + "//Ellalix//MyPreference//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + Convert.ToString(val + 1) + "//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + rpt_format.ToString() + "_TEMPLATE.xml", OptionsLayoutBase.FullLayout);
                    }
                    else if (infodata.Type == GridType.Tree)
                    {
                        TreeList gm = (TreeList)gridView1;
                        gm.SaveLayoutToXml(myDoc + "//Ellalix//MyPreference//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + Convert.ToString(val + 1) + "//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + rpt_format.ToString() + "_TEMPLATE.xml", OptionsLayoutBase.FullLayout);
                    }
                    else if (infodata.Type == GridType.Pivot)
                    {
                        PivotGridControl gt = (PivotGridControl)gridView1;
                        gt.SaveLayoutToXml(myDoc + "//Ellalix//MyPreference//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + Convert.ToString(val + 1) + "//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + rpt_format.ToString() + "_TEMPLATE.xml", OptionsLayoutBase.FullLayout);
                    }
                }
                else
                {
                    // Keeping the old layout: it is copied from folder val into folder val + 1
                    // before folder val is removed; a missing source file makes File.Copy throw
                    // and the catch reports it.
                    string ff = myDoc + "//Ellalix//MyPreference//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + Convert.ToString(val) + "//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + rpt_format.ToString() + "_TEMPLATE.xml";
                    File.Copy(ff, myDoc + "//Ellalix//MyPreference//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + Convert.ToString(val + 1) + "//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + rpt_format.ToString() + "_TEMPLATE.xml");

                    if (Directory.Exists(myDoc + "//Ellalix//MyPreference//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + Convert.ToString(val)))
                    {
                        Directory.Delete(myDoc + "//Ellalix//MyPreference//Report_" + Current.UserId.ToLower() + "_" + infodata.Id + "_" + Convert.ToString(val), true);
                    }
                }
                // Shown on both branches once no step has thrown.
                MessageBox.Show("Preferences have been saved at your local folder.");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error In Saving Report Preference " + ex.Message);
            }
        }

        /// <summary>
        /// Builds a DataSet of the parameter tables, a frequency row and a header naming the
        /// scheduled event and CC user, then loads its XML into an XmlDocument. Without parameter
        /// rows it throws "Please Refresh First....", and every failure is rethrown with "Error In
        /// Saving Report Filters " before the original message.
        /// </summary>
        public void Save_Scheduled_Report_Filter(ReportData infodata,
                                              ReportViewerHelper objHelper,
                                              DateTime From_dateP,
                                              DateTime To_dateP,
                                              int rpt_format,
                                              string folder,
                                              string EventId, 
                                              int DateIndex ,
                                              string DateDescriptionFilter, string CcUser=null)
        {
            try
            {
                int val = 0;
                int val1 = 0;
                DataSet ds = new DataSet();
                // DtPara must exist and hold at least one row; otherwise the else branch raises
                // the refresh request.
                if (objHelper.DtPara != null && objHelper.DtPara.Rows.Count > 0)
                {
                    ds.Tables.Add(objHelper.DtPara.Copy());
                    ds.Tables.Add(objHelper.DtEPara.Copy());
                    DataTable dt2 = new DataTable();
                    dt2.Columns.Add("SelectedIndex", Type.GetType("System.Int32"));
                    dt2.Columns.Add("Formate", Type.GetType("System.Int32"));
                    dt2.Columns.Add("FrequencyDate", Type.GetType("System.String"));
                    DataRow row = dt2.NewRow();
                    row[0] = DateIndex;
                    row[1] = rpt_format;
                    // FrequencyDate stores the date description text, not a date value.
                    row[2] = DateDescriptionFilter;  
                    dt2.Rows.Add(row);
                    ds.Tables.Add(dt2);
                    DataTable dHdr = new DataTable("HeaderInfo");
                    dHdr.Columns.Add("MenuId", Type.GetType("System.String"));
                    dHdr.Columns.Add("Name", Type.GetType("System.String"));
                    dHdr.Columns.Add("CreationDate", Type.GetType("System.DateTime"));
                    dHdr.Columns.Add("UserId", Type.GetType("System.String"));
                    dHdr.Columns.Add("EventId", Type.GetType("System.String"));
                    dHdr.Columns.Add("CcUserId", Type.GetType("System.String"));
                    DataRow dataRow = dHdr.NewRow();
                    dataRow[0] = infodata.Id;
                    // The client id is lowercased in this file name, unlike the revision folder
                    // names elsewhere in this class. Example: folder F, event E1 gives
                    // F\Report_<user>_<client>_<id>_E1.xml.
                    dataRow[1] = folder + "\\Report_" + Current.UserId.ToLower() + "_" + Current.ClientId.ToLower() + "_" +
                                 infodata.Id + "_" + EventId  + ".xml";
                    dataRow[2] = DateTime.Now;
                    dataRow[3] = Current.UserId.ToLower();
                    dataRow[4] = EventId;
                    dataRow[5] = CcUser;
                    dHdr.Rows.Add(dataRow.ItemArray);
                    ds.Tables.Add(dHdr);

                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.LoadXml(ds.GetXml());
                }
                else
                {
                    throw new Exception("Please Refresh First....");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error In Saving Report Filters " + ex.Message);
            }
        }

        /// <summary>
        /// Adds HeaderInfo and the helper's filter tables to ds and writes it to one of three
        /// places: a new revision's .RRF when SavedFleName is empty, a temporary file when the name
        /// contains "SaveScheduledReport", or the given file name otherwise. History mode uses the
        /// ReportHistory folder and shows no messages.
        /// </summary>
        public void SaveReportData(DataSet ds,
                                  ReportData infodata,
                                  ReportViewerHelper objHelper,
                                  int rpt_format,
                                  bool iscustom,
                                  string SavedFleName,
                                  string UserId, int revision,bool TestTool=false, bool isHistory = false)
        {
            try
            {

                // The base folder must match the one save chose, so the .RRF lands beside the
                // layout file.
                string myReport = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/Reckoner/MyReports";
                if (isHistory)
                    myReport = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/Ellalix/ReportHistory";
                string myDoc = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

                string fp = "";
                if (SavedFleName == "")
                {
                    if (!Directory.Exists(myReport)) Directory.CreateDirectory(myReport);
                    // Creates the revision folder when a caller passes a revision without save
                    // having created it.
                    if (!Directory.Exists(myReport + "//Report_" + Current.UserId.ToLower() + "_" + Current.ClientId + "_" + infodata.Id + "_" + Convert.ToString(revision + 1)))
                    {
                        Directory.CreateDirectory(myReport + "//Report_" + Current.UserId.ToLower() +
                                                   "_" + Current.ClientId + "_" + infodata.Id + "_" +
                                                   Convert.ToString(revision + 1));
                    }
                    fp = infodata.SubName;
                }

                // HeaderInfo is what OpenMyReportLocal checks before opening and what dopen_Click
                // and LoadHistory read to find the file path and revision.
                DataTable dHdr = new DataTable("HeaderInfo");
                dHdr.Columns.Add("MenuId", Type.GetType("System.String"));
                dHdr.Columns.Add("Name", Type.GetType("System.String"));
                dHdr.Columns.Add("Client", Type.GetType("System.String"));
                dHdr.Columns.Add("CreationDate", Type.GetType("System.DateTime"));
                dHdr.Columns.Add("Caption", Type.GetType("System.String"));
                dHdr.Columns.Add("User", Type.GetType("System.String"));
                dHdr.Columns.Add("RevisionNo", Type.GetType("System.String"));
                dHdr.Columns.Add("SystemName", Type.GetType("System.String"));
                dHdr.Columns.Add("WindowsUser", Type.GetType("System.String"));
                dHdr.Columns.Add("ApplicationVersionNo", Type.GetType("System.String"));
                dHdr.Columns.Add("WebServiceNo", Type.GetType("System.String"));

                DataRow dataRow = dHdr.NewRow();
                dataRow[0] = infodata.Id;
                // Name holds the full .RRF path; dopen_Click and LoadHistory read it back to
                // reload the file. It shares its base with the layout file written by save, ending
                // in _<id>.RRF instead of _<id>_TEMPLATE.xml.
                if (SavedFleName== "")
                    dataRow[1] = myReport + "//Report_" + Current.UserId.ToLower() + "_" +
                                  Current.ClientId + "_" + infodata.Id + "_" +
                                 Convert.ToString(revision + 1) + "\\Report_" +
                                 (iscustom ? "Y" : "N") + "_" + rpt_format.ToString() + "_{" +
                                 infodata.Name.Replace("/", "-") + (fp == "" ? "" : "(" + fp + ")") + "}_" +
                                 infodata.Id + ".RRF"; 
                

                else
                    dataRow[1] = SavedFleName;

                dataRow[2] = Current.ClientId;
                dataRow[3] = DateTime.Now;
                // Caption joins the report name and the new revision, for example "Sales_4" when
                // revision is 3.
                dataRow[4] = infodata.Name + "_" + Convert.ToString(revision + 1);
                // User is the UserId argument; OpenMyReportLocal compares it trimmed and
                // lowercased with the current user and refuses the file on a mismatch.
                dataRow[5] = UserId;
                dataRow[6] = Convert.ToString(revision + 1);
                dataRow[7] = Environment.MachineName;
                dataRow[8] = Environment.UserName;
                dataRow[9] = Application.ProductVersion;

                dHdr.Rows.Add(dataRow.ItemArray);

                ds.Tables.Add(dHdr);

                // The helper is optional here; without it no filter or extra parameter tables are
                // stored.
                if (objHelper != null)
                {
                    // Merge adds the helper's selected-filter tables and rows to ds by table name.
                    if (objHelper.DsSelectedFilter.Tables.Count > 0) ds.Merge(objHelper.DsSelectedFilter);
                    if (objHelper.DtEPara != null)
                        ds.Tables.Add(objHelper.DtEPara.Copy());
                }

                if (SavedFleName == "")
                {
                    ds.WriteXml(myReport + "//Report_" + Current.UserId.ToLower() + "_" +
                                Current.ClientId + "_" + infodata.Id + "_" +
                                Convert.ToString(revision + 1) + "\\Report_" +
                                (iscustom ? "Y" : "N") + "_" + rpt_format.ToString() + "_{" +
                                infodata.Name.Replace("/", "-") + (fp == "" ? "" : "(" + fp + ")") + "}_" +
                                infodata.Id + ".RRF", XmlWriteMode.WriteSchema);
                    if (!isHistory)
                        MessageBox.Show("Report has been saved at your local folder.","Reckoner3");
                }
                else if (SavedFleName.Contains("SaveScheduledReport"))
                {
                    // Skips the first 20 characters of the name, for example
                    // "SaveScheduledReport_E1" gives "E1".
                    string eventid = SavedFleName.Substring(20);
                    XmlDocument document = new XmlDocument();
                    // The temporary file name ends with the current second, so it repeats within
                    // each minute.
                    string path = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache) + "\\temppfile" + DateTime.Now.Second.ToString() + ".xml";
                    ds.WriteXml(path, XmlWriteMode.WriteSchema);
                    document.Load(path);
                }
                else
                {
                    // Writes to the caller's path, overwriting a file of the same name.
                    ds.WriteXml(SavedFleName,XmlWriteMode.WriteSchema);
                }
            }

            catch (Exception ex)
            {
                // History saves fail silently; other failures show the message.
                if(!isHistory)
                    MessageBox.Show("Error in saving report. " + ex.Message);
            }
        }

        /// <summary>
        /// Opens a saved .RRF file in a new window of the form type that matches the report, after
        /// checking that HeaderInfo names the current user and client. It also stores the report,
        /// id, date filter type, file name, caption, revision and creation time that LoadMenu and
        /// the click handlers use later.
        /// </summary>
        public void OpenMyReportLocal(string filename, ReportData infodata,Form mdi,bool refresh = false)
        {
               _InfoData =infodata;
               ReportId = infodata.Id;
               ReportDateFiltertype = infodata.DateFilterType;
               DataSet ds = new DataSet();
               FileName = filename;
                // When the file does not exist the DataSet stays empty and the HeaderInfo lookup
                // below throws, which this method does not catch.
                if(File.Exists(filename))
                    ds.ReadXml(filename);
                // The saved user is trimmed and lowercased before the comparison; the client id
                // must match exactly.
                if (ds.Tables["HeaderInfo"].Rows[0]["User"].ToString().Trim().ToLower() == Current.UserId.ToLower() && ds.Tables["HeaderInfo"].Rows[0]["Client"].ToString() == Current.ClientId)
                {
                    CreationTime = File.GetCreationTime(filename).ToString("dd/MMM/yy HH:mm");
                    OpenedFileName = ds.Tables["HeaderInfo"].Rows[0]["Caption"].ToString();
                    if (ds.Tables["HeaderInfo"].Columns.Contains("RevisionNo"))
                        OpendFileRevisionNo = ds.Tables["HeaderInfo"].Rows[0]["RevisionNo"].ToString();
                    ParentReferenceXtraFrom fr1;
                    // Pivot and Tree reports get their own forms; every other type opens in
                    // CommonReportForm.
                    if (infodata.Type == GridType.Pivot)
                       fr1 = new SqlPivotForm(infodata, ds,false,false);
                    else if (infodata.Type == GridType.Tree)
                        fr1 = new TreeReportForm(infodata, ds,false,false);
                    else
                        fr1 = new CommonReportForm(infodata,ds,false,false);
                    if (frm == null)
                        frm = fr1;
                    // A second open through this instance finds the revision table's columns already added.
                    LoadMenu(fr1,_InfoData, refresh || dt.Columns.Count > 0);
                    // The window is shown as a maximized MDI child titled with the report name.
                    fr1.MdiParent = mdi;
                    fr1.Text = infodata.Name;
                    fr1.WindowState = FormWindowState.Maximized;
                    fr1.Show();
                }
                else
                {
                    MessageBox.Show("You Don't Have Rights To Open This Report.....");
                }
        }

        /// <summary>
        /// Restores entity selections, parameter values, report format and dates into the filter
        /// controls from a saved DataSet. Each row of the first table is read as
        /// ":entity&lt;id&gt;;'&lt;v1&gt;','&lt;v2&gt;'", and the helper's selected values are
        /// rebuilt from those rows. A duplicate entity id or parameter number makes Dictionary.Add
        /// throw.
        /// </summary>
        public void LoadFilterData(FlowLayoutPanel FlowLayoutPanel1, FlowLayoutPanel ParamPane, usc_fin_year_dropdwnlst usc_fin_year_dropdwnlst1,
                                  ComboBoxEdit cmbReportFormat,ReportViewerHelper objHelper,DataSet DS,bool Preference=false,string ReportDateFiltertype="")
        {
            Dictionary<string, string[]> ent=new Dictionary<string, string[]>();
            DataTable selectedEnt = new DataTable();
            selectedEnt.Columns.Add("Entity");
            selectedEnt.Columns.Add("Value");
            string[] vals=null;

            // Cleared first so the helper's selections match the loaded file only.
            objHelper.ent_selected_vals.Clear();
            int counter = 0;
            foreach (DataRow r in DS.Tables[0].Rows)
            {
                // Takes the text between "entity" and ";" as the entity id. Example:
                // ":entity3;'A','B'" gives "3".
                string dtObj =
                   Convert.ToString(r[0])
                       .Substring(
                           Convert.ToString(r[0]).IndexOf("entity") + 6,
                           Convert.ToString(r[0]).IndexOf(";") - Convert.ToString(r[0]).IndexOf("entity") - 6);
                // Takes the text from two characters after ";" up to the last character and splits
                // it on "','"; the example ":entity3;'A','B'" gives "A" and "B".
                string[] dt = Convert.ToString(r[0]).Substring(
                        Convert.ToString(r[0]).IndexOf(';') + 2, Convert.ToString(r[0]).Length - Convert.ToString(r[0]).IndexOf(';') - 3).Split(new string[] {"','"}, StringSplitOptions.None);
                ent.Add(dtObj, dt);
                Dictionary<string, string> value = objHelper.ent_selected_vals;
                // Keys are numbered by row order, so the second row is stored as ":entity2" with
                // its text after ";", for example "'A','B'".
                value.Add(":entity" + (counter + 1).ToString(), Convert.ToString(r[0]).Split(';')[1]);
                counter++;
            }

            // Controls are matched by runtime type name and ID; a control whose ID is not in the
            // file keeps its current selection.
            foreach (Control c in FlowLayoutPanel1.Controls)
            {
                Type type = c.GetType();
                if (type.Name == "UscHirerchyDropDown")
                {
                    UscHirerchyDropDown hr = (UscHirerchyDropDown)c;
                    if (ent.ContainsKey(hr.ID))
                    {
                        vals = null;
                        ent.TryGetValue(hr.ID,out vals);
                        // The hierarchy control is cleared first so only the saved leaf values end
                        // up checked.
                        hr.UnCheckAll();
                        hr.SetSelectedLeafLevel(vals, false);
                    }
                }
                else if (type.Name == "UscNonHrchyDpDown")
                {
                    UscNonHrchyDpDown dp = (UscNonHrchyDpDown)c;
                    if (ent.ContainsKey(dp.ID))
                    {
                        vals = null;
                        ent.TryGetValue(dp.ID, out vals);
                        dp.SetSelectedItems(vals, false);
                    }
                }
            }

            //parameters
            Dictionary<int, string> parms = new Dictionary<int, string>();
     
            // Each parameter row reads ":parm<n>;<value>"; n becomes the key and quotes are
            // stripped from the value, so ":parm2;'2020'" stores 2 → "2020".
            if (DS.Tables.Contains("DtEPara"))
            {
                foreach (DataRow r in DS.Tables["DtEPara"].Rows)
                {
                    parms.Add(Convert.ToInt32(r[0].ToString().Split(';')[0].Replace(":parm","")), r[0].ToString().Split(';')[1].Replace("'",""));
                }
            }

            int pos = 1;
            foreach (object c in ParamPane.Controls)
            {
                if (c is ParamControl)
                {
                    ParamControl p = (ParamControl)c;
                    // Parameter controls are filled in panel order starting at 1; a control
                    // without a saved parameter number keeps its value.
                    if (parms.ContainsKey(pos))
                        p.SetValue(parms[pos]);
                    pos++;
                }
            }

            if (cmbReportFormat.Visible)
            {
                // Saved reports keep the 1-based format in Format of Table2; preferences keep the
                // combo index in Formate of table 1, made 1-based here.
                int val = Preference ? Convert.ToInt32(DS.Tables[1].Rows[0]["Formate"]) + 1 : Convert.ToInt32(DS.Tables["Table2"].Rows[0]["Format"]);
                // A stored value of 0 selects the first item; otherwise the 1-based value is moved
                // to an index, so format 3 selects index 2.
                cmbReportFormat.SelectedIndex = (val == 0) ? 0 : val - 1;
            }
            // Saved runs store start and end in columns 0 and 1 and pass -1 as the index;
            // preferences store them in columns 2 and 3 with the date index in column 0.
            if (!Preference)
            {
                LoadDateFilter(usc_fin_year_dropdwnlst1, ReportDateFiltertype, Convert.ToDateTime(DS.Tables[1].Rows[0][0]), Convert.ToDateTime(DS.Tables[1].Rows[0][1]), -1, false);
            }
            else
            {
                LoadDateFilter(usc_fin_year_dropdwnlst1, ReportDateFiltertype, Convert.ToDateTime(DS.Tables[1].Rows[0][2]), Convert.ToDateTime(DS.Tables[1].Rows[0][3]), Convert.ToInt32(DS.Tables[1].Rows[0][0]), true);
            }
        }

        /// <summary>
        /// Puts saved dates back into the financial-year control. The behaviour depends on the date
        /// filter type and on whether a preference is loaded, and any exception is swallowed, so a
        /// failed restore leaves the control partly set.
        /// </summary>
        public void LoadDateFilter(usc_fin_year_dropdwnlst usc_fin_year_dropdwnlst1, string ReportDateFiltertype, DateTime Startdate, DateTime Enddate, int SelectedIndex, bool Preffrence)
        {
            try
            {
                if (!Preffrence)
                {
                    
                    if (ReportDateFiltertype == "M")
                    {
                        // Month filters are restored only when the selection already holds a
                        // value.
                        if (usc_fin_year_dropdwnlst1.cBoxSelection.EditValue != null)
                        {
                            // The display text is "MMM-yyyy TO MMM-yyyy" and the value is the two
                            // dates as "dd/MMM/yyyy" joined by "&".
                            usc_fin_year_dropdwnlst1.cBoxSelection.EditValue = new dateoptions(Startdate.ToString("MMM-yyyy") + " TO " + Enddate.ToString("MMM-yyyy"), Startdate.ToString("dd/MMM/yyyy") + "&" + Enddate.ToString("dd/MMM/yyyy"));
                            usc_fin_year_dropdwnlst1.cmbfiltertypes.EditValue = Startdate.ToString("MMMM");
                        }
                    }
                    else if (ReportDateFiltertype == "A" || ReportDateFiltertype == "CPY")
                    {
                        usc_fin_year_dropdwnlst1.cBoxSelection.EditValue = new dateoptions(Startdate.ToString("MMM-yyyy") + " TO " + Enddate.ToString("MMM-yyyy"), Startdate.ToString("dd/MMM/yyyy") + "&" + Enddate.ToString("dd/MMM/yyyy"));
                        // The month span picks the filter kind: 0 Months, 2 Quarters, 5 Semestes,
                        // 11 Year; any other span leaves the kind unchanged. Example: start in
                        // April, end in June of the same year gives 2, so Quarters with an end of
                        // the start plus three months less one day.
                        int months = ((Enddate.Year - Startdate.Year) * 12) + Enddate.Month - Startdate.Month;
                        if (months == 0)
                        {
                            usc_fin_year_dropdwnlst1.cmbfiltertypes.EditValue = "Months";
                            usc_fin_year_dropdwnlst1.cmbMonths.EditValue = new dateoptions(Startdate.ToString("MMMM"), Startdate.ToString("dd/MMM/yyyy") + "&" + Enddate.ToString("dd/MMM/yyyy"));
                        }
                        if (months == 2)
                        {
                            usc_fin_year_dropdwnlst1.cmbfiltertypes.EditValue = "Quarters";
                            usc_fin_year_dropdwnlst1.cmbMonths.EditValue = new dateoptions(Startdate.ToString("MMMM") + " - " + Startdate.AddMonths(3).AddDays(-1).ToString("MMMM"), Startdate.ToString("dd/MMM/yyyy") + "&" + Startdate.AddMonths(3).AddDays(-1).ToString("dd/MMM/yyyy"));
                        }
                        if (months == 5)
                        {
                            usc_fin_year_dropdwnlst1.cmbfiltertypes.EditValue = "Semestes";
                            usc_fin_year_dropdwnlst1.cmbMonths.EditValue = new dateoptions(Startdate.ToString("MMMM") + " - " + Startdate.AddMonths(6).AddDays(-1).ToString("MMMM"), Startdate.ToString("dd/MMM/yyyy") + "&" + Startdate.AddMonths(6).AddDays(-1).ToString("dd/MMM/yyyy"));
                        }
                        if (months == 11)
                        {
                            usc_fin_year_dropdwnlst1.cmbfiltertypes.EditValue = "Year";
                            usc_fin_year_dropdwnlst1.cmbMonths.EditValue = new dateoptions(Startdate.ToString("MMMM") + " - " + Enddate.ToString("MMMM"), Startdate.ToString("dd/MMM/yyyy") + "&" + Enddate.ToString("dd/MMM/yyyy"));
                        }
                    }
                    else
                    {
                        // Other filter types take the two dates directly.
                        usc_fin_year_dropdwnlst1.From_dateP = Startdate;
                        usc_fin_year_dropdwnlst1.To_dateP = Enddate;
                    }
                }
                else
                {
                    // Preference restores follow the saved-run rules for M and A; CPY is not
                    // handled on this side.
                    if (ReportDateFiltertype == "M")
                    {
                        if (usc_fin_year_dropdwnlst1.cBoxSelection.EditValue != null)
                        {
                            usc_fin_year_dropdwnlst1.cBoxSelection.EditValue = new dateoptions(Startdate.ToString("MMM-yyyy") + " TO " + Enddate.ToString("MMM-yyyy"), Startdate.ToString("dd/MMM/yyyy") + "&" + Enddate.ToString("dd/MMM/yyyy"));
                            usc_fin_year_dropdwnlst1.cmbfiltertypes.EditValue = Startdate.ToString("MMMM");
                        }
                    }
                    else if (ReportDateFiltertype == "A")
                    {
                        usc_fin_year_dropdwnlst1.cBoxSelection.EditValue = new dateoptions(Startdate.ToString("MMM-yyyy") + " TO " + Enddate.ToString("MMM-yyyy"), Startdate.ToString("dd/MMM/yyyy") + "&" + Enddate.ToString("dd/MMM/yyyy"));
                        int months = ((Enddate.Year - Startdate.Year) * 12) + Enddate.Month - Startdate.Month;
                        if (months == 0)
                        {
                            usc_fin_year_dropdwnlst1.cmbfiltertypes.EditValue = "Months";
                            usc_fin_year_dropdwnlst1.cmbMonths.EditValue = new dateoptions(Startdate.ToString("MMMM"), Startdate.ToString("dd/MMM/yyyy") + "&" + Enddate.ToString("dd/MMM/yyyy"));
                        }
                        if (months == 2)
                        {
                            usc_fin_year_dropdwnlst1.cmbfiltertypes.EditValue = "Quarters";
                            usc_fin_year_dropdwnlst1.cmbMonths.EditValue = new dateoptions(Startdate.ToString("MMMM") + " - " + Startdate.AddMonths(3).AddDays(-1).ToString("MMMM"), Startdate.ToString("dd/MMM/yyyy") + "&" + Startdate.AddMonths(3).AddDays(-1).ToString("dd/MMM/yyyy"));
                        }
                        if (months == 5)
                        {
                            usc_fin_year_dropdwnlst1.cmbfiltertypes.EditValue = "Semestes";
                            usc_fin_year_dropdwnlst1.cmbMonths.EditValue = new dateoptions(Startdate.ToString("MMMM") + " - " + Startdate.AddMonths(6).AddDays(-1).ToString("MMMM"), Startdate.ToString("dd/MMM/yyyy") + "&" + Startdate.AddMonths(6).AddDays(-1).ToString("dd/MMM/yyyy"));
                        }
                        if (months == 11)
                        {
                            usc_fin_year_dropdwnlst1.cmbfiltertypes.EditValue = "Year";
                            usc_fin_year_dropdwnlst1.cmbMonths.EditValue = new dateoptions(Startdate.ToString("MMMM") + " - " + Enddate.ToString("MMMM"), Startdate.ToString("dd/MMM/yyyy") + "&" + Enddate.ToString("dd/MMM/yyyy"));
                        }                        
                    }
                    else if (ReportDateFiltertype == "" && SelectedIndex == 12)
                    {
                        usc_fin_year_dropdwnlst1.To_dateP = new DateTime(2222, 1, 1);
                        usc_fin_year_dropdwnlst1.From_dateP = Startdate;
                        usc_fin_year_dropdwnlst1.To_dateP = Enddate;
                    }
                    else
                    {
                    // Any other preference restores the saved position in the selection list.
                    usc_fin_year_dropdwnlst1.cBoxSelection.SelectedIndex = SelectedIndex;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the Revisions menu of the given window from the revision folders of this
        /// report, user and client under MyReports. Items are listed newest first with their
        /// revision number as Tag, each gets Open and Delete sub-items, and an ALL item is added
        /// last. Pass refresh true once dt already has its columns.
        /// </summary>
        public void LoadMenu(ParentReferenceXtraFrom form, ReportData infodata, bool refresh = false)
        {
            // Clear removes rows only; the columns from an earlier call stay, which is why refresh
            // must then be true.
            dt.Clear();
            if (infodata != null && (infodata.Type == GridType.Grid || infodata.Type == GridType.Process))
            {
                fr = (CommonReportForm)form;
                // Clearing the old items first also drops their handlers, so handlers are not
                // attached twice.
                fr.localReportToolStripMenuItem.DropDownItems.Clear();
                fr.menuStrip1.Visible = true;
                fr.LblCreatedTime.Visible = true;
                if (this.FileName != null)
                {
                    // Points the window at the layout file of the opened .RRF, described at the
                    // FileName field.
                    fr.LocalReportTemplate = FileName.Substring(0, FileName.Length - 4) + "_TEMPLATE.xml";
                    fr.localReportToolStripMenuItem.Tag = "Revisions [" + OpendFileRevisionNo + "]";
                    if (!fr.LblCreatedTime.Text.Contains(CreationTime)) fr.LblCreatedTime.Text = "As of " + CreationTime;
                }
            }
            else if (infodata != null && infodata.Type == GridType.Tree)
            {
                frTree = (TreeReportForm)form;
                frTree.localReportToolStripMenuItem.DropDownItems.Clear();
                frTree.menuStrip1.Visible = true;
                frTree.LblCreatedTime.Visible = true;
                if (this.FileName != null)
                {
                    frTree.LocalReportTemplate = FileName.Substring(0, FileName.Length - 4) + "_TEMPLATE.xml";
                    frTree.localReportToolStripMenuItem.Tag = "Revisions [" + OpendFileRevisionNo + "]";
                    if (!frTree.LblCreatedTime.Text.Contains(CreationTime)) frTree.LblCreatedTime.Text = "As of " + CreationTime;
                }
            }
            else if (infodata != null && infodata.Type == GridType.Pivot)
            {
                frPivot = (SqlPivotForm)form;
                frPivot.localReportToolStripMenuItem.DropDownItems.Clear();
                frPivot.menuStrip1.Visible = true;
                frPivot.LblCreatedTime.Visible = true;
                if (this.FileName != null)
                {
                    frPivot.LocalReportTemplate = FileName.Substring(0, FileName.Length - 4) + "_TEMPLATE.xml";
                    frPivot.localReportToolStripMenuItem.Tag = "Revisions [" + OpendFileRevisionNo + "]";
                    if (!frPivot.LblCreatedTime.Text.Contains(CreationTime)) frPivot.LblCreatedTime.Text = "As of " + CreationTime;
                }
            }
            
            string myReport = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (!Directory.Exists(myReport + "//Reckoner//MyReports"))Directory.CreateDirectory(myReport + "//Reckoner//MyReports");
            if (!refresh)
            {
                dt.Columns.Add("Header", Type.GetType("System.String"));
                dt.Columns.Add("ID", Type.GetType("System.String"));
                dt.Columns.Add("Name", Type.GetType("System.String"));
                dt.Columns.Add("RevisionNo", Type.GetType("System.String"));
                dt.Columns.Add("Date", Type.GetType("System.DateTime"));
                dt.Columns.Add("PhysicalLocation", Type.GetType("System.String"));        
            }
            
            // One row object is reused; adding its ItemArray creates a new row each time.
            DataRow dataRow = dt.NewRow();  
            // Every folder under MyReports is listed; the checks below keep only this report,
            // client and user.
            string[] files = Directory.GetDirectories(myReport + "\\Reckoner\\MyReports");
            foreach (string f in files)
            {
                // Folder names end "_client_id_rev"; this reads the report id before the last '_'
                // and the 8-character client id before that.
                if (f.Substring(f.LastIndexOf('_') - ReportId.Length, ReportId.Length) == ReportId &&
                    f.Substring(f.LastIndexOf('_') - ReportId.Length - 9, 8) == Current.ClientId)
                {
                    // The user part is the text between "Report_" and the next "_". Example: a
                    // folder ending Report_abc_<client>_<id>_4 gives user "abc" and revision "4".
                    if (
                        f.Substring(f.IndexOf("Report_") + 7, f.IndexOf('_', f.IndexOf("Report_") + 7) - f.IndexOf("Report_") - 7) ==
                        Current.UserId.ToLower())
                    {                         
                        dataRow[1] = ReportId;
                        dataRow[3] = f.Substring(f.LastIndexOf('_') + 1, f.Length - f.LastIndexOf('_') - 1);
                        dataRow[4] = Directory.GetCreationTime(f);
                        dataRow[5] = f;                       
                        dt.Rows.Add(dataRow.ItemArray);
                    }
                }
            }          
            // Sorting by Date descending puts the newest revision first in the menu.
            dt.DefaultView.Sort = "Date desc";
            foreach (DataRow dr in dt.DefaultView.ToTable().Rows)
            {
                ToolStripItem tp = null;
                if (infodata != null && (infodata.Type == GridType.Grid || infodata.Type == GridType.Process))
                {
                    // The item shows the folder's creation time; its Tag keeps the revision number
                    // that Open and Delete use to rebuild the folder name.
                    tp = fr.localReportToolStripMenuItem.DropDownItems.Add("dated [" + Convert.ToDateTime(dr[4]).ToString("dd/MMM/yy HH:mm") + "]");
                    tp.Tag = dr["RevisionNo"].ToString();
                }
                else if (infodata != null && infodata.Type == GridType.Tree)
                {
                    tp = frTree.localReportToolStripMenuItem.DropDownItems.Add("dated [" + Convert.ToDateTime(dr[4]).ToString("dd/MMM/yy HH:mm") + "]");
                    tp.Tag = dr["RevisionNo"].ToString();
                }
                else if (infodata != null && infodata.Type == GridType.Pivot)
                {
                    tp = frPivot.localReportToolStripMenuItem.DropDownItems.Add("dated [" + Convert.ToDateTime(dr[4]).ToString("dd/MMM/yy HH:mm") + "]");
                    tp.Tag = dr["RevisionNo"].ToString();
                }
                tp.Image = Resources.easymoblog;
                tp.BackColor = Color.FromArgb(235, 236, 239);
            }
            // The ALL item comes last and opens the list of all saved reports.
            ToolStripItem tall = null;
            if (infodata != null && (infodata.Type == GridType.Grid || infodata.Type == GridType.Process))
            {
                tall = fr.localReportToolStripMenuItem.DropDownItems.Add("ALL");
            }
            else if (infodata != null && infodata.Type == GridType.Tree)
            {
                tall = frTree.localReportToolStripMenuItem.DropDownItems.Add("ALL");
            }
            else if (infodata != null && infodata.Type == GridType.Pivot)
            {
                tall = frPivot.localReportToolStripMenuItem.DropDownItems.Add("ALL");
            }
            tall.Image = Resources.easymoblog;
            tall.TextAlign = ContentAlignment.MiddleCenter;
            tall.BackColor = Color.FromArgb(235, 236, 239);
            tall.Click+=new EventHandler(tpAll_Click);
            ToolStripDropDownItem tg ;
            ToolStripItem d, del;
            if (infodata != null && (infodata.Type == GridType.Grid || infodata.Type == GridType.Process))
            {
                foreach (object q in ((CommonReportForm)form).localReportToolStripMenuItem.DropDownItems)
                {
                    tg = (ToolStripDropDownItem)q;
                    // ALL is skipped so it gets no Open or Delete sub-items; the sub-items copy
                    // the revision Tag of their parent.
                    if (tg.Text != "ALL")
                    {
                        d = tg.DropDownItems.Add("Open");
                        d.Tag = tg.Tag;
                        d.Image = Resources.agt_action_success;
                        d.BackColor = Color.FromArgb(235, 236, 239);
                        d.Click += new EventHandler(dopen_Click);
                        del = tg.DropDownItems.Add("Delete");
                        del.Tag = tg.Tag;
                        del.Image = Resources.delete;
                        del.BackColor = Color.FromArgb(235, 236, 239);
                        del.Click += new EventHandler(ddelete_Click);
                    }
                }
            }
            else if (infodata != null && infodata.Type == GridType.Tree)
            {
                foreach (object q in ((TreeReportForm)form).localReportToolStripMenuItem.DropDownItems)
                {
                    tg = (ToolStripDropDownItem)q;
                    if (tg.Text != "ALL")
                    {
                        d = tg.DropDownItems.Add("Open");
                        d.Tag = tg.Tag;
                        d.Image = Resources.agt_action_success;
                        d.BackColor = Color.FromArgb(235, 236, 239);
                        d.Click += new EventHandler(dopen_Click);
                        del = tg.DropDownItems.Add("Delete");
                        del.Tag = tg.Tag;
                        del.Image = Resources.delete;
                        del.BackColor = Color.FromArgb(235, 236, 239);
                        del.Click += new EventHandler(ddelete_Click);
                    }
                }
            }
            else if (infodata != null && infodata.Type == GridType.Pivot)
            {
                foreach (object q in ((SqlPivotForm)form).localReportToolStripMenuItem.DropDownItems)
                {
                    tg = (ToolStripDropDownItem)q;
                    if (tg.Text != "ALL")
                    {
                        d = tg.DropDownItems.Add("Open");
                        d.Tag = tg.Tag;
                        d.Image = Resources.agt_action_success;
                        d.BackColor = Color.FromArgb(235, 236, 239);
                        d.Click += new EventHandler(dopen_Click);
                        del = tg.DropDownItems.Add("Delete");
                        del.Tag = tg.Tag;
                        del.Image = Resources.delete;
                        del.BackColor = Color.FromArgb(235, 236, 239);
                        del.Click += new EventHandler(ddelete_Click);
                    }
                }
            }
        }

        public void LoadPrefMenu()
        {
            
        }

        /// <summary>
        /// Opens the all-reports window as an MDI child of the current window's parent; frm must be
        /// set.
        /// </summary>
        private void tpAll_Click(object sender, EventArgs e)
        {
            ShowAllMyreport showrpt = new ShowAllMyreport();
            showrpt.Show();
            showrpt.MdiParent = frm.MdiParent;   
        }

        /// <summary>
        /// Opens the saved run (.RRF) of the selected revision folder; it reloads into the current form
        /// when one exists, otherwise opens a new window.
        /// </summary>
        private void dopen_Click(object sender, EventArgs e)
        {
            ToolStripItem op = (ToolStripItem)sender;
            // Rebuilds the revision folder name from the clicked item's Tag.
            string Gid = "Report_" + Current.UserId.ToLower() + "_" + Current.ClientId + "_" + ReportId + "_" + op.Tag.ToString();
            string myReport = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (!Directory.Exists(myReport + "//Reckoner//MyReports")) Directory.CreateDirectory(myReport + "//Reckoner//MyReports");
            // The first .RRF file in the revision folder is the one read.
            string[] fil1 = Directory.GetFiles((myReport + "//Reckoner//MyReports/" + Gid), "*.RRF");
            DataSet ds = new DataSet();
            ds.ReadXml(fil1[0]);
            if (frm != null)
            {
                // The Name column holds the .RRF path stored at save time, so the window reloads
                // from that path.
                LoadLocaldata(ds.Tables["HeaderInfo"].Rows[0]["Name"].ToString(), ds.Tables["HeaderInfo"].Rows[0]["RevisionNo"].ToString());
            }
            else
            {
                if (ds.Tables.Contains("HeaderInfo") && ds.Tables["HeaderInfo"].Rows.Count > 0)
                {
                    ReportData reportData = null;
                    if (ds.Tables["HeaderInfo"].Rows[0]["MenuId"].ToString().StartsWith("9"))
                    {
                    }
                    else
                    {
                        reportData = null;
                    }
                    OpenMyReportLocal(
                        ds.Tables["HeaderInfo"].Rows[0]["Name"].ToString(),
                        reportData, frm.MdiParent,true);
                }
            }
        }

        /// <summary>
        /// Reloads a saved file into the existing window frm, cast by _InfoData.Type, and updates
        /// its layout path, revision caption and "As of" label. Nothing is changed when _InfoData
        /// is null; a missing file loads an empty DataSet.
        /// </summary>
        private void LoadLocaldata(string _filename, string RevNo)
        {
            DataSet ds = new DataSet();
            if(File.Exists(_filename))
                ds.ReadXml(_filename);
            if (_InfoData != null && (_InfoData.Type == GridType.Grid || _InfoData.Type == GridType.Process))
            {
                CommonReportForm fr1 = (CommonReportForm)frm;
                // Derives the layout path as described at the FileName field.
                fr1.LocalReportTemplate = _filename.Substring(0, _filename.Length - 4) + "_TEMPLATE.xml";
                fr1.LoadReport(ds);
                fr1.localReportToolStripMenuItem.Tag = "Revisions [" + RevNo + "]";
                string title = File.GetCreationTime(_filename).ToString("dd/MMM/yy HH:mm");
                if (!fr1.LblCreatedTime.Text.Contains(title)) fr1.LblCreatedTime.Text = "As of " + title;
            }
            else if (_InfoData != null && _InfoData.Type == GridType.Pivot)
            {
                SqlPivotForm fr2 = (SqlPivotForm)frm;
                fr2.LocalReportTemplate = _filename.Substring(0, _filename.Length - 4) + "_TEMPLATE.xml";
                fr2.LoadReport(ds);
                fr2.localReportToolStripMenuItem.Tag = "Revisions [" + RevNo + "]";
                string title = File.GetCreationTime(_filename).ToString("dd/MMM/yy HH:mm");
                if (!fr2.LblCreatedTime.Text.Contains(title)) fr2.LblCreatedTime.Text = "As of " + title;
            }
            else if (_InfoData != null && _InfoData.Type == GridType.Tree)
            {
                TreeReportForm fr3 = (TreeReportForm)frm;
                fr3.LocalReportTemplate = _filename.Substring(0, _filename.Length - 4) + "_TEMPLATE.xml";
                fr3.LoadReport(ds);
                fr3.localReportToolStripMenuItem.Tag = "Revisions [" + RevNo + "]";
                string title = File.GetCreationTime(_filename).ToString("dd/MMM/yy HH:mm");
                if (!fr3.LblCreatedTime.Text.Contains(title)) fr3.LblCreatedTime.Text = "As of " + title;
            }
        }

        /// <summary>
        /// Loads the history entry at CurrentHistoryIndex into the current window, counting from
        /// the newest history folder. A negative index resets to -1 and loads nothing; an index
        /// past the end is set to the last position without loading. Example: three folders and
        /// index 5 set the index to 2.
        /// </summary>
        public void LoadHistory()
        {
            if(CurrentHistoryIndex < 0)
                CurrentHistoryIndex = -1;
            else
            {
                string Gid = "Report_" + Current.UserId.ToLower() + "_" + Current.ClientId + "_" + ReportId + "_";
                string myDoc = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                if (!Directory.Exists(myDoc + "//Ellalix//ReportHistory")) Directory.CreateDirectory(myDoc + "//Ellalix//ReportHistory");
                string[] files = Directory.GetDirectories(myDoc + "//Ellalix//ReportHistory", Gid + "*");
                Dictionary<string, DateTime> list = new Dictionary<string, DateTime>();
                foreach (string file in files)
                {
                    list.Add(file, Directory.GetCreationTime(file));
                }
                var q =
                    from x in list
                    orderby x.Value descending
                    select x.Key;
                if(q.Count() > CurrentHistoryIndex)
                {
                    string file = q.ElementAt(CurrentHistoryIndex);
                    string guid = file.Replace(".zip", "").Substring(file.LastIndexOf("_") + 1);
                    string unzip_file_path = Gid + guid + ".zip";
                    string path = file.Replace(unzip_file_path, "");
                    // History entries are folders, so removing ".zip" leaves the folder path, and
                    // its first .RRF file is read.
                    string[] f = Directory.GetFiles(file.Replace(".zip", ""), "*.RRF");
                    DataSet ds = new DataSet();
                    if (f.Length > 0 && File.Exists(f[0]))
                    {
                        ds.ReadXml(f[0]);
                        // Reloads from the path stored in HeaderInfo, which for history runs
                        // points into the ReportHistory folder.
                        LoadLocaldata(ds.Tables["HeaderInfo"].Rows[0]["Name"].ToString(), ds.Tables["HeaderInfo"].Rows[0]["RevisionNo"].ToString());
                    }
                }
                else
                    CurrentHistoryIndex = q.Count() - 1;
            }
        }


        /// <summary>
        /// Deletes the whole revision folder named by the item's Tag, layout and .RRF included,
        /// then rebuilds the menu with refresh true because dt already has its columns.
        /// </summary>
        private void ddelete_Click(object sender, EventArgs e)
        {
            ToolStripItem dd = (ToolStripItem)sender;
            string Gid = "Report_" + Current.UserId.ToLower() + "_" + Current.ClientId + "_" + ReportId + "_" + (dd.Tag).ToString();
            string myReport = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (!Directory.Exists(myReport + "//Reckoner//MyReports")) Directory.CreateDirectory(myReport + "//Reckoner//MyReports");
            Directory.Delete(myReport + "//Reckoner//MyReports/" + Gid, true);
            MessageBox.Show("Report Deleted...", "Reckoner3");
            LoadMenu(frm, _InfoData, true);
        }

        /// <summary>
        /// Writes the data, parameters, Template table, dates and header to the chosen file name
        /// without a revision folder or layout file. The file is written without schema, so column
        /// types are inferred on reading, and its HeaderInfo has no RevisionNo column.
        /// </summary>
        public void Save_AS(object gridView1,
                          ReportData _InfoData,
                          DataTable DtSource,
                          ComboBoxEdit cmbReportFormat,
                          bool _iscustom,
                          ReportViewerHelper objHelper,
                          DateTime From_dateP,
                          DateTime To_dateP, string FileName)
        {
            try
            {

                DataTable Templatedt = new DataTable("Template");

                Templatedt.Columns.Add("NAME", Type.GetType("System.String"));
                Templatedt.Columns.Add("VALUE", Type.GetType("System.String"));
                DataRow dataRow = Templatedt.NewRow();

                dataRow["NAME"] = "Template";
                dataRow["NAME"] = "VALUE";
                // The Template table here holds one row, unlike the empty one written by save.
                Templatedt.Rows.Add(dataRow);

                DataSet ds = new DataSet();
                ds.Tables.Add(DtSource.Copy());
                ds.Tables.Add(objHelper.DtPara.Copy());
                ds.Tables.Add(Templatedt);
                DataTable dt2 = new DataTable();
                dt2.Columns.Add("StartDate", Type.GetType("System.DateTime"));
                dt2.Columns.Add("EndDate", Type.GetType("System.DateTime"));
                DataRow row = dt2.NewRow();
                row[0] = From_dateP;
                row[1] = To_dateP;
                dt2.Rows.Add(row);
                ds.Tables.Add(dt2);
                DataTable dHdr = new DataTable("HeaderInfo");
                dHdr.Columns.Add("MenuId", Type.GetType("System.String"));
                dHdr.Columns.Add("Name", Type.GetType("System.String"));
                dHdr.Columns.Add("Client", Type.GetType("System.String"));
                dHdr.Columns.Add("CreationDate", Type.GetType("System.DateTime"));
                dHdr.Columns.Add("Caption", Type.GetType("System.String"));
                dHdr.Columns.Add("User", Type.GetType("System.String"));
                DataRow dataRow1 = dHdr.NewRow();
                dataRow1[0] = _InfoData.Id;
                dataRow1[1] = FileName;
                dataRow1[2] = Current.ClientId;
                dataRow1[3] = DateTime.Now;
                dataRow1[4] = _InfoData.Name;
                // The lowercased current user and client let OpenMyReportLocal accept the file for
                // the same user and client.
                dataRow1[5] = Current.UserId.ToLower();
                dHdr.Rows.Add(dataRow1.ItemArray);
                ds.Tables.Add(dHdr);

                // Filter tables are merged only when the helper has any.
                if (objHelper.DsSelectedFilter.Tables.Count > 0)
                {
                    ds.Merge(objHelper.DsSelectedFilter);
                }
                ds.WriteXml(FileName);
            }
            catch
            {
                // Any failure, including a null helper or source table, ends in this message
                // without rethrowing.
                MessageBox.Show("Error In Saving Report....");
            }

        }

    }
}
