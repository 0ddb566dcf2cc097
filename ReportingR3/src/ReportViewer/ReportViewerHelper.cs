/*
 * Builds the filter and parameter panes of a report window from server-side definitions, then
 * turns the user's selections into either runnable SQL text or a server report request.
 * GenerateFilters creates one dropdown per filter definition and per custom dropdown, and records
 * a query entry and a default selection for each. LoadEntityValues fetches each dropdown's rows
 * from a per-user XML cache or the node service, optionally on a worker thread. FillEntityValues
 * then loads those rows and applies the defaults on the UI thread before raising
 * AfterEntityLoaded. finalQueryCreation and ExecuteFinalData both walk the filter pane in order,
 * refuse to go on while any dropdown is empty, and record the selections in ent_selected_vals and
 * DtPara; drill-down, document and local-file helpers build on that recorded state. qry_list and
 * defaultVals must stay index-aligned with the dropdowns in _FilterPane, because every loader
 * indexes all three with one counter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using Reckoner;
using Reckoner.References;
using Reckoner.References.Common;
using Reporting.R3.ReportViewer.ProcessReport;
using Reporting.R3.ReportViewer.UserControls;
using System.IO;
using System.Xml;
using View;
using DevExpress.XtraBars;
using System.Drawing;

namespace Reporting.R3.ReportViewer
{
    /// <summary>
    /// Holds references to one report window's filter, parameter and date panes, and the selection
    /// state that the query builders and drill-down helpers share.
    /// </summary>
    public class ReportViewerHelper
    {
        /// <summary>
        /// Lets the loader thread hand its fetched tables to FillEntityValues through
        /// Control.Invoke, so the dropdowns are filled on the form's UI thread.
        /// </summary>
        private delegate void CallBack(List<DataTable> listdata);

        /// <summary>
        /// Copied from EntityDefaultValues[5] in GenerateFilters; LoadEntityValues looks for a row
        /// whose name equals this text and moves it to the top of the second dropdown's data.
        /// </summary>
        private string str3;
        /// <summary>
        /// Copied from EntityDefaultValues[2]; on a cache hit the reordering driven by str3 happens
        /// only when this equals "column3".
        /// </summary>
        private string str4;
        
        /// <summary>
        /// Set together with info in GenerateFilters; ExecuteFinalData takes the report id from it
        /// and FillEntityValues reads OnlyShowDefaultEntityValues, so GenerateFilters must run
        /// before either.
        /// </summary>
        private ReportData InfoData;
        /// <summary>
        /// Same object as InfoData; LoadEntityValues reads its Id to pick the report-specific row
        /// reordering.
        /// </summary>
        private ReportData info = null;

        /// <summary>
        /// Panes owned by the hosting form and given to the second constructor; the parameterless
        /// constructor leaves them null, so any method that walks a pane needs the other
        /// constructor.
        /// </summary>
        private FlowLayoutPanel _FilterPane = null;
        private FlowLayoutPanel _ParamPane = null;
        private usc_fin_year_dropdwnlst _DateFilterPane = null;

        /// <summary>
        /// Maps ":entityN" to the selection string of the Nth dropdown in pane order (1-based); it
        /// is rebuilt on each successful query build, and getmatchingentity reads it when opening a
        /// drill-down report.
        /// </summary>
        public Dictionary<string, string> ent_selected_vals = new Dictionary<string, string>();

        internal delegate void afterEntityLoaded(bool success);
        /// <summary>
        /// Called once at the end of FillEntityValues with true only when every dropdown loaded
        /// without an exception; with async loading it still runs on the UI thread because
        /// FillEntityValues is invoked there.
        /// </summary>
        internal afterEntityLoaded AfterEntityLoaded = null;

        /// <summary>
        /// One row per dropdown holding the full ":entityID;value" string, rebuilt by each query
        /// build.
        /// </summary>
        public DataTable DtPara = new DataTable("DtPara");
        /// <summary>
        /// One row per parameter control holding ":parmN;value", written by finalQueryCreation.
        /// </summary>
        public DataTable DtEPara = new DataTable("DtEPara");
        /// <summary>
        /// Each table reuses its own column instance: the builders clear the table's columns and
        /// re-add this same object on every call.
        /// </summary>
        private DataColumn column = new DataColumn("Value", Type.GetType("System.String"));
        private DataColumn column1 = new DataColumn("Value", Type.GetType("System.String"));
        /// <summary>
        /// When true, GenerateFilters loads dropdown data on a new thread; when false, it loads
        /// inline before returning.
        /// </summary>
        public bool isAsyncFilterLoading = true;

        /// <summary>
        /// Set only when a non-tree dropdown is created; FillEntityValues compares it with a fixed
        /// report id to choose a special default selection.
        /// </summary>
        private string Report_Id = "";

        /// <summary>
        /// Collects a copy of each dropdown's selected rows, named by the dropdown caption; a table
        /// already stored under a caption is kept as it is on later builds.
        /// </summary>
        public DataSet DsSelectedFilter = new DataSet();
        /// <summary>
        /// The non-tree dropdown whose entity id is "UNIT" (the last one if several); its selection
        /// fills ":unit" and it drives unit-dependent custom dropdowns.
        /// </summary>
        private UscNonHrchyDpDown UnitDropDown = null;

        // constructor
        public ReportViewerHelper()
        {
        }

        /// <summary>
        /// Keeps the hosting form's panes; all filter, parameter and date handling below reads
        /// through these three fields.
        /// </summary>
        public ReportViewerHelper(ref FlowLayoutPanel filterPane, ref FlowLayoutPanel ParamPane
            , ref usc_fin_year_dropdwnlst DateFilterPane)
        {
            _FilterPane = filterPane;
            _ParamPane = ParamPane;
            _DateFilterPane = DateFilterPane;
        }

        /// <summary>
        /// Substitutes the current selections into ActualQry and returns the SQL text, or returns
        /// "" after showing a message when a dropdown is empty. Entity placeholders are numbered by
        /// the dropdown's position in the pane, not by its ID: the first dropdown fills ":entity1",
        /// whatever its ID is. Parameters fill ":parmN" in the pane order of the parameter
        /// controls, and the dates fill ":start_date" and ":end_date".
        /// </summary>
        public string finalQueryCreation(string ActualQry, DateTime St_date, DateTime End_date)
        {
            var fqry = "";
            var fentity = new Dictionary<string, ArrayList>();
            // Both tables are emptied and their schema is rebuilt, so rows from an earlier build
            // never mix with this one; rowp is a reused template whose values are copied into each
            // new row.
            DtPara.Clear();
            DtPara.Columns.Clear();
            DtPara.Columns.Add(column);
            var rowp = DtPara.NewRow();
            DtEPara.Clear();
            DtEPara.Columns.Clear();
            DtEPara.Columns.Add(column1);
            var rowpE = DtEPara.NewRow();
            var Entity_count = 0;

            var Ent_array = new ArrayList();
            var EntVal_array = new ArrayList();
            // Walks the pane in display order; labels and other controls are skipped, so only the
            // two dropdown kinds take part in numbering.
            foreach (Control entity in _FilterPane.Controls)
            {
                if (entity is UscHirerchyDropDown || entity is UscNonHrchyDpDown)
                {
                    var selected_ent_val = "";
                    var display_ent_val = "";
                    var entity_string = "";

                    if (entity is UscHirerchyDropDown)
                    {
                        var SeletedEnt = (UscHirerchyDropDown)entity;
                        selected_ent_val = SeletedEnt.GetSelectedNodes();
                        // For a tree dropdown the entry is queued even when the selection is
                        // empty; the empty check below then aborts the build.
                        entity_string = ":entity" + SeletedEnt.ID + ";" + selected_ent_val;
                        display_ent_val = SeletedEnt.Text;
                        Ent_array.Add(entity_string);

                        // Stores a snapshot of the selected rows under the dropdown's caption so
                        // callers can show what was filtered on.
                        if (selected_ent_val != "")
                        {
                            var dtable = SeletedEnt.SelectedDataTable(SeletedEnt.GetSelectedNodes());
                            dtable.TableName = SeletedEnt.Text;
                            if (!DsSelectedFilter.Tables.Contains(dtable.TableName))
                            {
                                DsSelectedFilter.Tables.Add(dtable.Copy());
                            }
                        }
                    }

                    if (entity is UscNonHrchyDpDown)
                    {
                        var SeletedEnt = (UscNonHrchyDpDown)entity;


                        selected_ent_val = SeletedEnt.GetSelectedItem();

                        entity_string = ":entity" + SeletedEnt.ID + ";" + selected_ent_val;
                        display_ent_val = SeletedEnt.Text;
                        if (selected_ent_val != "")
                        {
                            var dtable = SeletedEnt.SelectedDataTable(SeletedEnt.GetSelectedItem());
                            dtable.TableName = SeletedEnt.Text;
                            if (!DsSelectedFilter.Tables.Contains(dtable.TableName))
                            {
                                DsSelectedFilter.Tables.Add(dtable.Copy());
                            }
                        }

                        // A dependent dropdown that is empty and has no items is treated as "match
                        // anything": the query gets '%' and selected_ent_val becomes "''", so the
                        // empty check below lets it pass.
                        if (SeletedEnt.Dependent)
                        {
                            if (selected_ent_val == "" && SeletedEnt.ItemCount == 0)
                            {
                                entity_string = ":entity" + SeletedEnt.ID + ";'%'";
                                selected_ent_val = "''";
                            }

                            // A dependent dropdown that has items but no selection gets '' and
                            // still fails the empty check below.
                            if (selected_ent_val == "" && SeletedEnt.ItemCount > 0)
                            {
                                entity_string = ":entity" + SeletedEnt.ID + ";''";
                            }

                            Ent_array.Add(entity_string);
                        }
                        else
                        {
                            // A non-dependent dropdown with no selection gets '' and is then
                            // rejected by the check below.
                            if (selected_ent_val == "")
                                entity_string = ":entity" + SeletedEnt.ID + ";''";
                            Ent_array.Add(entity_string);
                        }

                    }

                    // Any dropdown still empty stops the whole build with a message naming its
                    // caption; ent_selected_vals keeps its previous contents because it is only
                    // cleared after this loop.
                    if (selected_ent_val == "")
                    {
                        selected_ent_val = "''";
                        XtraMessageBox.Show("Please select Value in " + display_ent_val + " DropDown");
                        return "";
                    }
                    Entity_count++;
                }
            }

            var qry = ActualQry;

            ent_selected_vals.Clear();
            // Position i maps to placeholder i+1 and the text after the first ';' is the value.
            // For example, ":entityUNIT;'U1'" in position 0 replaces ":entity1" with 'U1'.
            // ":proc_entityN" gets the same value with "','" collapsed to a comma, so 'A','B'
            // becomes 'A,B'.
            for (var i = 0; i < Ent_array.Count; i++)
            {
                qry = qry.Replace(":entity" + (i + 1), Ent_array[i].ToString().Split(';')[1]);
                ent_selected_vals.Add(":entity" + (i + 1), Ent_array[i].ToString().Split(';')[1]);
                qry = qry.Replace(":proc_entity" + (i + 1), Ent_array[i].ToString().Split(';')[1].Replace("','", ","));
            }

            var convlist = Ent_array.Cast<string>().Select(r => r);
            foreach (var ent_entry in convlist)
            {
                rowp[0] = ent_entry;
                DtPara.Rows.Add(rowp.ItemArray);
            }

            var param_count = 1;
            // param_count advances only on ParamControl instances, so the label controls that
            // loadParameter places between them do not shift the numbering.
            foreach (Control param_filter in _ParamPane.Controls)
            {
                if (param_filter is ParamControl)
                {
                    var param_val = (ParamControl)param_filter;
                    // Numeric parameter values are inserted as they are; every other type is
                    // wrapped in single quotes with embedded quotes doubled, so O'Neil becomes
                    // 'O''Neil'.
                    if (param_val.Type == ColumnEditorTyp.Decimal || param_val.Type == ColumnEditorTyp.Integer || param_val.Type == ColumnEditorTyp.Numeric)
                    {
                        qry = qry.Replace(":parm" + param_count, param_val.GetValue());
                        DtEPara.Rows.Add(":parm" + param_count + ";" + param_val.GetValue());
                    }
                    else
                    {
                        var quoted_val = (param_val.GetValue() ?? "").Replace("'", "''");
                        qry = qry.Replace(":parm" + param_count, "'" + quoted_val + "'");
                        DtEPara.Rows.Add(":parm" + param_count + ";'" + quoted_val + "'");
                    }
                    param_count++;
                }
            }

            // Joins quoted wildcards with the quoted values next to them. Trace "'%'+:entity1+'%'"
            // with 'A': the first two replacements give "'%''A''%'", the next two give "'%A%'",
            // and the last collapses any remaining triple quote to one.
            qry = qry.Replace("%'+", "%'");
            qry = qry.Replace("+'%", "'%");
            qry = qry.Replace("%''", "%");
            qry = qry.Replace("''%", "%");
            qry = qry.Replace("'''", "'");
            // Widens the date range to whole days in a fixed yyyy-MM-dd layout: the start is
            // midnight and the end is 23:59:59.990 of the last day.
            qry = qry.Replace(":end_date", "'" + End_date.ToString("yyyy-MM-dd") + " 23:59:59.990'");
            qry = qry.Replace(":start_date", "'" + St_date.ToString("yyyy-MM-dd") + " 00:00:00.000'");
            fqry = qry;
            return fqry;
        }
        /// <summary>
        /// Validates and records the dropdown selections exactly as finalQueryCreation does, but
        /// sends the values to the node service instead of substituting them into SQL. It returns
        /// null when a dropdown is empty. Take, Skip and SearchString are passed through for paging
        /// and searching. When DataSize is true it returns only the size string the service
        /// reports.
        /// </summary>
        public DataSet ExecuteFinalData(int ReportSeq, DateTime St_date, DateTime End_date, int Take = 0, int Skip = 0, string SearchString = "", bool DataSize = false)
        {
            var fentity = new Dictionary<string, ArrayList>();
            DtPara.Clear();
            DtPara.Columns.Clear();
            DtPara.Columns.Add(column);
            var rowp = DtPara.NewRow();
            DtEPara.Clear();
            DtEPara.Columns.Clear();
            DtEPara.Columns.Add(column1);
            var rowpE = DtEPara.NewRow();
            var Entity_count = 0;

            var Ent_array = new ArrayList();
            var EntVal_array = new ArrayList();
            foreach (Control entity in _FilterPane.Controls)
            {
                if (entity is UscHirerchyDropDown || entity is UscNonHrchyDpDown)
                {
                    var selected_ent_val = "";
                    var display_ent_val = "";
                    var entity_string = "";

                    if (entity is UscHirerchyDropDown)
                    {
                        var SeletedEnt = (UscHirerchyDropDown)entity;
                        selected_ent_val = SeletedEnt.GetSelectedNodes();
                        entity_string = ":entity" + SeletedEnt.ID + ";" + selected_ent_val;
                        display_ent_val = SeletedEnt.Text;
                        Ent_array.Add(entity_string);

                        if (selected_ent_val != "")
                        {
                            var dtable = SeletedEnt.SelectedDataTable(SeletedEnt.GetSelectedNodes());
                            dtable.TableName = SeletedEnt.Text;
                            if (!DsSelectedFilter.Tables.Contains(dtable.TableName))
                            {
                                DsSelectedFilter.Tables.Add(dtable.Copy());
                            }
                        }
                    }

                    if (entity is UscNonHrchyDpDown)
                    {
                        var SeletedEnt = (UscNonHrchyDpDown)entity;


                        selected_ent_val = SeletedEnt.GetSelectedItem();

                        entity_string = ":entity" + SeletedEnt.ID + ";" + selected_ent_val;
                        display_ent_val = SeletedEnt.Text;
                        if (selected_ent_val != "")
                        {
                            var dtable = SeletedEnt.SelectedDataTable(SeletedEnt.GetSelectedItem());
                            dtable.TableName = SeletedEnt.Text;
                            if (!DsSelectedFilter.Tables.Contains(dtable.TableName))
                            {
                                DsSelectedFilter.Tables.Add(dtable.Copy());
                            }
                        }

                        if (SeletedEnt.Dependent)
                        {
                            if (selected_ent_val == "" && SeletedEnt.ItemCount == 0)
                            {
                                entity_string = ":entity" + SeletedEnt.ID + ";'%'";
                                selected_ent_val = "''";
                            }

                            if (selected_ent_val == "" && SeletedEnt.ItemCount > 0)
                            {
                                entity_string = ":entity" + SeletedEnt.ID + ";''";
                            }

                            Ent_array.Add(entity_string);
                        }
                        else
                        {
                            if (selected_ent_val == "")
                                entity_string = ":entity" + SeletedEnt.ID + ";''";
                            Ent_array.Add(entity_string);
                        }

                    }

                    if (selected_ent_val == "")
                    {
                        selected_ent_val = "''";
                        XtraMessageBox.Show("Please select Value in " + display_ent_val + " DropDown");
                        return null;
                    }

                    Entity_count++;
                }
            }
            // entity_values keeps pane order, so the service receives the Nth dropdown's selection
            // at index N-1.
            var entity_values = new List<string>();
            ent_selected_vals.Clear();
            for (var i = 0; i < Ent_array.Count; i++)
            {
                ent_selected_vals.Add(":entity" + (i + 1), Ent_array[i].ToString().Split(';')[1]);
                entity_values.Add(Ent_array[i].ToString().Split(';')[1]);
            }

            var convlist = Ent_array.Cast<string>().Select(r => r);
            foreach (var ent_entry in convlist)
            {
                rowp[0] = ent_entry;
                DtPara.Rows.Add(rowp.ItemArray);
            }

            // Publishes the ordered selection list in the application session under the key used
            // here, so other code can read it later.
            Reckoner.References.AppSession.Add("Supplier", entity_values);

            DataSet ds = null;
            var result = "";
            if(DataSize)
            {
                // In the size-only case the service's string result is wrapped in a one-row,
                // one-column DataSet, so callers always get a DataSet back.
                result = Reckoner.References.Current.NodeService.executeReportReturnSize(InfoData.Id, St_date, End_date, entity_values, ReportSeq, Take, Skip, SearchString);
                ds = new DataSet();
                var dt_result = new DataTable();
                dt_result.Columns.Add("DataSize", typeof(string));
                dt_result.Rows.Add(result);
                ds.Tables.Add(dt_result);
            }
            else
            {
                ds = Reckoner.References.Current.NodeService.ExecuteReportZip(InfoData.Id, St_date, End_date, entity_values, ReportSeq, Take, Skip, SearchString);

                // For the report id tested here, five text columns are added to the first table
                // and filled with image file paths built from each row's PosId and DocNo; only
                // paths are built, and no file is read or checked.
                if (InfoData.Id == "9_2_2")
                {
                    ds.Tables[0].Columns.Add("POG(Before)", typeof(string));
                    ds.Tables[0].Columns.Add("POG(After)", typeof(string));
                    ds.Tables[0].Columns.Add("Visit(Image)", typeof(string));
                    ds.Tables[0].Columns.Add("Visit(Sign)", typeof(string));
                    ds.Tables[0].Columns.Add("CompInfo(Image)", typeof(string));
                    
                    foreach (DataTable dt in ds.Tables)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            int length = 16;
                            Image loadedimage = null;
                            var imgstring_before = "";
                            var imgstring_after = "";
                            // Derives a folder from the user's temp path by swapping its temp
                            // segment, in either letter case, for the application's own folder;
                            // the client id then selects the Images subfolder.
                            var appdatapath = System.IO.Path.GetTempPath().Replace("temp","Ellalix\\Ir").Replace("Temp","Ellalix\\iR");

                            var path = appdatapath + "Templates\\Client\\" + Reckoner.References.Current.ClientId + "\\Images";

                            // For example, PosId "P1" and DocNo "D9" give
                            // "...\Images\PlanoP1D9_Before.jpeg"; the other columns follow the
                            // same pattern with their own prefixes and suffixes.
                            dr["POG(Before)"] = path + "\\Plano" + dr["PosId"] + dr["DocNo"] + "_Before.jpeg";
                            dr["POG(After)"] = path + "\\Plano" + dr["PosId"] + dr["DocNo"] + "_After.jpeg";

                            dr["Visit(Image)"] = path + "\\Visit_" + dr["PosId"] + dr["DocNo"] + "_Image1.jpeg";
                            dr["Visit(Sign)"] = path + "\\Visit_" + dr["PosId"] + dr["DocNo"] + "_sign.jpg";
                            dr["CompInfo(Image)"] = path + "\\Compinfo" + dr["PosId"] + dr["DocNo"] + ".jpeg";
                        }

                    }
                }
            }
            
            return ds;
        }

        /// <summary>
        /// Rebuilds the filter pane from the report's filter definitions, adds up to five custom
        /// dropdowns, and starts loading their data. EntVal_array must hold one comma-separated
        /// default entry for every filter and every non-null custom dropdown, in that order.
        /// _InfoData.EntityDefaultValues must have at least six entries. Any exception during the
        /// build shows a single generic message, and loading is then not started.
        /// </summary>
        public void GenerateFilters(string sql_id, ReportData _InfoData, ArrayList Ent_array, ArrayList EntVal_array, ref UscNonHrchyDpDown unit_dropdown)
        {
            info = _InfoData;
            var f = new BISCoreFunc();
            InfoData = _InfoData;
            var querystr = "";
            var preqry = "";
            var entityname = "";
            var DependUponSeqNo = -1;
            str3 = _InfoData.EntityDefaultValues[5];
            str4 = _InfoData.EntityDefaultValues[2];
            var bDropdown_changed = false;
            try
            {
                bool ent_typ;
                var filtermaster = Reckoner.References.Current.NodeService.GetReportFiltersInfo(_InfoData.Id);
                var rc = 0;
                // Clearing the pane makes control indices start at 0, which the DependUponSeqNo -
                // 1 lookups here and in the reload handlers rely on.
                _FilterPane.Controls.Clear();
                foreach (JObject filter in filtermaster)
                {
                    var entityid = ((JValue)filter["Id"]).ToString();
                    var entityobj = false;
                    var img = ImageType.EntIcon;
                    bDropdown_changed = Convert.ToBoolean(filter["IsMultiSelect"]);
                    entityobj = Convert.ToBoolean(filter["IsTreeList"]);
                    entityname = ((JValue)filter["Name"]).ToString();
                    ent_typ = Convert.ToBoolean(filter["Dependent"]);
                    DependUponSeqNo = Convert.ToInt16(Convert.ToString(filter["DependUponSeqNo"]));
                    preqry = Convert.ToString(filter["PreQry"]);
                    querystr = Convert.ToString(filter["Qry"]);

                    if (!entityobj)
                    {
                        // The name "entityN" uses the count before the add plus one, so it matches
                        // the dropdown's 1-based position in the pane.
                        var filterPane = new UscNonHrchyDpDown(entityid, entityname, "p_val", "val", "name",
                            bDropdown_changed)
                        {
                            FilterImage = (new Images())
                                .GetImage(img),
                            Name = "entity" + Convert.ToString(_FilterPane.Controls.Count + 1),
                            Text = entityname,
                            ID = entityid,
                            Dependent = ent_typ,
                            Prequery = querystr,
                            DependUponSeqNo = DependUponSeqNo,
                            Anchor = AnchorStyles.Top | AnchorStyles.Left
                        };

                        // A blank default is stored as null, which FillEntityValues reads as
                        // "check all"; otherwise the entry is split on commas, so "A,B" selects A
                        // and B.
                        defaultVals.Add(EntVal_array[rc].ToString().Trim() == "" ? null : EntVal_array[rc].ToString().Split(','));

                        if (entityid== "UNIT")
                            UnitDropDown = filterPane;

                        _FilterPane.Controls.Add(filterPane);
                        Report_Id =  _InfoData.Id.ToString();
                    }
                    else
                    {
                        // Tree dropdowns carry no dependency settings, so the dependent-reload
                        // handlers never treat them as parents or children.
                        var filterPane = new UscHirerchyDropDown(entityid, entityname, "p_val", "val", "name",
                                  bDropdown_changed)
                                  {
                                      FilterImage = (new Images()).GetImage(img),
                                      Name = "entity" + Convert.ToString(_FilterPane.Controls.Count + 1),
                                      Text = entityname,
                                      ID = entityid,
                                      Prequery = querystr,
                                      Anchor = AnchorStyles.Top | AnchorStyles.Left
                                  };

                        defaultVals.Add(EntVal_array[rc].ToString().Trim() == "" ? null : EntVal_array[rc].ToString().Split(','));

                        _FilterPane.Controls.Add(filterPane);
                    }

                    rc++;
                    // Passes the unit dropdown, possibly null, back to the caller after every
                    // filter is built.
                    unit_dropdown = UnitDropDown;
                    
                }

                // get all customized dropdowns;
                if (_InfoData != null)
                {
                    // Custom dropdowns are appended after all server-defined filters and take
                    // their defaults from the entries that follow in EntVal_array; their ids are
                    // "Custom0" to "Custom4" by slot, not by position.
                    for (var i = 0; i < 5; i++)
                    {
                        if (_InfoData.CustomDropDowns[i] != null)
                        {
                            CreateCustomFilter("Custom" + i, _InfoData.CustomDropDowns[i],
                                EntVal_array[rc].ToString().Trim() == "" ? null : EntVal_array[rc].ToString().Split(','),
                                _InfoData.OnlyShowDefaultEntityValues);
                            defaultVals.Add(EntVal_array[rc].ToString().Trim() == "" ? null : EntVal_array[rc].ToString().Split(','));
                            rc++;
                        }
                    }
                }

                // Lets the new controls paint before any data is fetched.
                Application.DoEvents();
                // Builds qry_list in the same order as the dropdowns. Each entry is "ID#Prequery",
                // and LoadEntityValues uses only the ID before '#' to fetch data.
                foreach (Control c in _FilterPane.Controls)
                {
                    if (c is UscHirerchyDropDown)
                    {
                        qry_list.Add(((UscHirerchyDropDown)c).ID + "#" + ((UscHirerchyDropDown)c).Prequery);
                    }

                    if (c is UscNonHrchyDpDown)
                    {
                        // A dependent non-tree dropdown gets an entry only when its query mentions
                        // a date placeholder; otherwise it gets "" and receives no data at first,
                        // waiting for its parent or the date pane to reload it.
                        if (((UscNonHrchyDpDown)c).Dependent)
                        {
                            var str = ((UscNonHrchyDpDown)c).ID + "#" + ((UscNonHrchyDpDown)c).Prequery;
                            var fe = ((UscNonHrchyDpDown)c);

                            // ReSharper disable once PossibleNullReferenceException
                            if (str.Contains(":start_date") || str.Contains(":end_date"))
                            {
                                str = str.Replace(":start_date", "'" + _DateFilterPane.From_dateP.ToString("yyyy-MM-dd") + " 00:00:00.000'");
                                str = str.Replace(":end_date", "'" + _DateFilterPane.To_dateP.ToString("yyyy-MM-dd") + " 23:59:59.990'");
                                if (UnitDropDown != null)
                                    str = str.Replace(":unit", UnitDropDown.GetSelectedItem().Trim() == ""
                                        ? "''"
                                        : UnitDropDown.GetSelectedItem().Trim());

                                // Inserts the parent dropdown's current selection, or '' when it
                                // is empty; the control at DependUponSeqNo - 1 must be a non-tree
                                // dropdown for this cast to succeed.
                                if (fe.Dependent && fe.DependUponSeqNo > 0)
                                {
                                    str = str.Replace(":entity", ((UscNonHrchyDpDown)_FilterPane.Controls[fe.DependUponSeqNo - 1]).GetSelectedItem().Trim() == ""
                                        ? "''"
                                        : ((UscNonHrchyDpDown)_FilterPane.Controls[fe.DependUponSeqNo - 1]).GetSelectedItem().Trim());
                                }

                                qry_list.Add(str);
                            }
                            else qry_list.Add("");

                        }
                        else qry_list.Add(((UscNonHrchyDpDown)c).ID + "#" + ((UscNonHrchyDpDown)c).Prequery);
                    }
                }



                // The worker thread later marshals back through Invoke, so the async path needs
                // the pane to be placed on a form by then.
                if (isAsyncFilterLoading)
                {
                    var handler = new System.Threading.Thread(LoadEntityValues);
                    handler.Start();
                }
                else
                {
                    LoadEntityValues();
                }
           }
            catch (Exception)
            {
                MessageBox.Show("Ent4ity Not Defined in this Version.", "Reckoner");
            }
        }

        /// <summary>
        /// Both lists are index-aligned with the dropdowns in _FilterPane; FillEntityValues walks
        /// all three with a single counter.
        /// </summary>
        List<string> qry_list=new List<string> ();
        List<string[]> defaultVals = new List<string[]>();
        /// <summary>
        /// Fetches one table per qry_list entry, or null for an empty entry, and then hands the
        /// list to FillEntityValues. A cached file is used when present. Otherwise the node service
        /// is asked and the result is cached, except for custom dropdowns. A failure anywhere makes
        /// the whole list null.
        /// </summary>
        private void LoadEntityValues()
        {
            var list_data = new List<DataTable>();
            try
            {
                var entity_count = 0;
                foreach (var qry in qry_list)
                {
                    if (qry == "") list_data.Add(null);
                    else
                    {
                        var f = new BIS_SQLDB(Current.Sql_ConStr);

                        // Looks up by the dropdown ID alone; the cached file stays valid until
                        // DeleteAllEntityFilterCache removes it.
                        var dt = GetEntityFilterCache(qry.Split('#')[0]);
                        if (dt == null)
                        {
                            dt = Reckoner.References.Current.NodeService.GetReportFilterData(qry.Split('#')[0]);
                            list_data.Add(dt);
                            if (!qry.Split('#')[0].StartsWith("Custom"))
                            {
                                // The cache is written before the reordering below, so a later
                                // cache hit starts from the service's original row order.
                                SaveEntityFilterCache(qry.Split('#')[0], dt);
                            }
                            // For the report id tested here, the second entry's data has the row
                            // named str3 moved to the top.
                            if (entity_count == 1 && info.Id == "2_2_2")
                            {
                                if (str3 != "")
                                {
                                    // Embedded quotes are doubled for the filter expression, so
                                    // str3 O'Neil becomes name ='O''Neil'. The first match is
                                    // copied into a new row, removed, and reinserted at index 0.
                                    var dr_arr = dt.Select("name ='" + (str3 ?? "").Replace("'", "''") + "'");
                                    if (dr_arr.Length > 0)
                                    {
                                        var dummyrow = dt.NewRow();
                                        dummyrow.ItemArray = dr_arr[0].ItemArray;
                                        dt.Rows.Remove(dr_arr[0]);
                                        dt.Rows.InsertAt(dummyrow, 0);
                                    }
                                }
                            }
                        }
                        else
                        {
                            list_data.Add(dt);

                            // On a cache hit the same reordering also requires str4 to equal
                            // "column3".
                            if (entity_count == 1 && info.Id == "2_2_2" && str4 == "column3")
                            {
                                if (str3 != "")
                                {
                                    var dr_arr = dt.Select("name ='" + (str3 ?? "").Replace("'", "''") + "'");
                                    if (dr_arr.Length > 0)
                                    {
                                        var dummyrow = dt.NewRow();
                                        dummyrow.ItemArray = dr_arr[0].ItemArray;
                                        dt.Rows.Remove(dr_arr[0]);
                                        dt.Rows.InsertAt(dummyrow, 0);
                                    }
                                }
                            }
                        }
                    }
                    entity_count++;
                }
            }
            catch (Exception ex)
            {
                // The list is set to null, so FillEntityValues skips every dropdown and reports
                // failure.
                XtraMessageBox.Show("Error in fetching entity data. " + Reckoner.References.Current.ExtractErrorMessage(ex.Message));
                list_data = null;
            }

            // Invoke runs FillEntityValues on the UI thread and blocks this worker until it
            // finishes.
            if (isAsyncFilterLoading) _FilterPane.FindForm().Invoke(new CallBack(FillEntityValues), list_data);
            else FillEntityValues(list_data);
        }

        /// <summary>
        /// Loads each dropdown with its fetched table and applies its default: a null default
        /// checks everything, and a list of values selects those values. It always clears the
        /// form's status and then raises AfterEntityLoaded with the outcome.
        /// </summary>
        private void FillEntityValues(List<DataTable> list_data)
        {
            var load_success = false;
            if (list_data != null)
            {
                try
                {
                    var count = 0;
                    foreach (Control c in _FilterPane.Controls)
                    {
                        if (c is UscHirerchyDropDown)
                        {
                            ((UscHirerchyDropDown)c).LoadData(list_data[count]);
                            // SetSelectedLeafLevel picks the default values among the tree's
                            // leaves; OnlyShowDefaultEntityValues is passed through with them.
                            if (defaultVals[count] == null) ((UscHirerchyDropDown)c).CheckAll();
                            else
                                ((UscHirerchyDropDown)c).SetSelectedLeafLevel(defaultVals[count],InfoData.OnlyShowDefaultEntityValues);
                            count++;
                        }

                        if (c is UscNonHrchyDpDown)
                        {
                            ((UscNonHrchyDpDown)c).LoadData(list_data[count]);
                            // With no default, a non-tree dropdown normally checks all items. The
                            // exception: when the first dropdown's data (list_data[0], not this
                            // dropdown's own) has a val of "00000001" and Report_Id matches the
                            // literal below, only that value is selected.
                            if (defaultVals[count] == null)
                            {
                                var Value = 0;
                                var dt = new DataTable();
                                dt = list_data[0];
                                for (var i = 0; i <= dt.Rows.Count - 1; i++)
                                {
                                    if (dt.Rows[i]["val"].ToString() == "00000001")
                                    {
                                        Value = 1;
                                        break;
                                    }
                                }
                                if (Value == 1 && Report_Id == "00000811")
                                {
                                    // arrays[0] ends up as the one-element array holding that
                                    // value, and only it is used.
                                    var val = new[] { "00000001", "" };
                                    var arrays = new List<string[]>();
                                    for (var k = 0; k <= 1; k++)
                                        arrays.Add(val[k].ToString().Split(','));
                                    ((UscNonHrchyDpDown)c).SetSelectedItems(arrays[0] , InfoData.OnlyShowDefaultEntityValues);
                                }

                                else//Check All
                                {

                                    ((UscNonHrchyDpDown)c).CheckAll(CheckState.Checked);
                                }
                            }
                              
                            else
                                ((UscNonHrchyDpDown)c).SetSelectedItems(defaultVals[count], InfoData.OnlyShowDefaultEntityValues);
                            count++;
                        }
                    }

                    load_success = true;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Error in loading entity data. " + Reckoner.References.Current.ExtractErrorMessage(ex.Message));
                    load_success = false;
                }
            }

            // Runs on both success and failure so the hosting form's loading status is always
            // closed.
            CloseFormStatus();

            if (AfterEntityLoaded != null) AfterEntityLoaded(load_success);
        }
        /// <summary>
        /// Attached to the date pane for date-dependent custom dropdowns. It re-runs the query of
        /// every non-tree dropdown whose Prequery mentions a date placeholder, after filling in the
        /// dates, the unit, the parent selection and any document-access tokens, and reloads that
        /// dropdown from the result.
        /// </summary>
        void ONDateChanged()
        {
            foreach (var filter in _FilterPane.Controls)
            {
                if(filter is UscNonHrchyDpDown)
                {
                    var f = (UscNonHrchyDpDown)filter;

                    var ftext = new BIS_SQLDB(Current.Sql_ConStr);
                    var dt = new DataTable();

                    var str = f.Prequery;

                    if (str.Contains(":start_date") || str.Contains(":end_date"))
                    {
                        str = str.Replace(":start_date", "'" + _DateFilterPane.From_dateP.ToString("yyyy-MM-dd") + " 00:00:00.000'");
                        str = str.Replace(":end_date", "'" + _DateFilterPane.To_dateP.ToString("yyyy-MM-dd") + " 23:59:59.990'");
                        if (UnitDropDown != null)
                            str = str.Replace(":unit", UnitDropDown.GetSelectedItem().Trim() == ""
                                   ? "''"
                                   : UnitDropDown.GetSelectedItem().Trim());

                        // Only dependent dropdowns with a positive DependUponSeqNo take their
                        // parent's selection; an empty parent gives ''.
                        if (f.Dependent && f.DependUponSeqNo > 0)
                        {
                            str = str.Replace(":entity", ((UscNonHrchyDpDown)_FilterPane.Controls[f.DependUponSeqNo - 1]).GetSelectedItem().Trim() == ""
                                 ? "''"
                                 : ((UscNonHrchyDpDown)_FilterPane.Controls[f.DependUponSeqNo - 1]).GetSelectedItem().Trim());
                        }

                        if (str.Contains(":docaccess_view("))
                        {
                            // Reads the eight characters that follow the 16-character token. For
                            // ":docaccess_view(12345678)" the id is 12345678, and the whole token
                            // including ")" is replaced. Without a unit dropdown a message is
                            // shown and the token stays in the query.
                            var doca = str.Substring(str.IndexOf(":docaccess_view(") + 16, 8);
                            if (UnitDropDown != null)
                            {
                                str = str.Replace(":docaccess_view(" + doca + ")", getaccessibledoctypes(UnitDropDown.GetSelectedItem().Trim().Replace("'", ""), doca, "Doc View"));
                            }
                            else MessageBox.Show("Please define unit filter in this report");

                        }
                        if (str.Contains(":docaccess_entry("))
                        {

                            // Same as the view token, but the token is 17 characters long before
                            // the eight-character id.
                            var doca = str.Substring(str.IndexOf(":docaccess_entry(") + 17, 8);
                            if (UnitDropDown != null)
                            {
                                str = str.Replace(":docaccess_entry(" + doca + ")", getaccessibledoctypes(UnitDropDown.GetSelectedItem().Trim().Replace("'", ""), doca, "Doc Entry"));
                            }
                            else
                                MessageBox.Show("Please define unit filter in this report");

                        }

                        // Runs the finished text directly through BIS_SQLDB; the node service is
                        // not used here.
                        dt = ftext.ExecuteQuery(str, Current.isDirectConnection);

                        f.LoadDataSource(dt);
                    }
                }
            }
        }

        /// <summary>
        /// Set as the OnTextChanged handler of a parent dropdown, and of the unit dropdown for
        /// unit-dependent custom dropdowns. For each dropdown registered in the sender's
        /// DepandentEntity list, it rebuilds that dropdown's query from the current selections and
        /// dates and reloads its data.
        /// </summary>
        internal void filterPanel_TextChanged(UscNonHrchyDpDown sender)
        {
            var f = sender;
            foreach (var de in f.DepandentEntity)
            {
                var fp = (FlowLayoutPanel)((UscNonHrchyDpDown)f).Parent;

                var ftext = new BIS_SQLDB(Current.Sql_ConStr);
                var dt = new DataTable();

                var str = de.Prequery;
                // Looks up the parent by the child's own DependUponSeqNo, not by the sender, so a
                // child registered with the unit dropdown still reads its declared parent.
                if (de.DependUponSeqNo > 0)
                    str = str.Replace(":entity", ((UscNonHrchyDpDown)fp.Controls[de.DependUponSeqNo - 1]).GetSelectedItem().Trim() == ""
                        ? "''"
                        : ((UscNonHrchyDpDown)fp.Controls[de.DependUponSeqNo - 1]).GetSelectedItem().Trim());

                if (UnitDropDown != null)
                    str = str.Replace(":unit", UnitDropDown.GetSelectedItem().Trim() == ""
                        ? "''"
                        : UnitDropDown.GetSelectedItem().Trim());

                // Unlike ONDateChanged, dates are always substituted here, whether or not the
                // query mentions them.
                str = str.Replace(":start_date", "'" + _DateFilterPane.From_dateP.ToString("yyyy-MM-dd") + " 00:00:00.000'");
                str = str.Replace(":end_date", "'" + _DateFilterPane.To_dateP.ToString("yyyy-MM-dd") + " 23:59:59.990'");

                if (str.Contains(":docaccess_view("))
                {
                    // Splits on spaces so each word containing a view token is handled; a query
                    // with several view tokens carrying different ids has each one replaced.
                    var param = str.Split(' ');
                    foreach(var p in param)
                    if (p.Contains(":docaccess_view("))
                    {
                            var doca = p.Substring(p.IndexOf(":docaccess_view(") + 16, 8);
                            if (UnitDropDown != null)
                            {
                                str = str.Replace(":docaccess_view(" + doca + ")", getaccessibledoctypes(UnitDropDown.GetSelectedItem().Trim().Replace("'", ""), doca, "Doc View"));
                            }
                            else MessageBox.Show("Please define unit filter in this report");

                        
                    }
                }
                if (str.Contains(":docaccess_entry("))
                {

                    // Only the first entry token's id is read; Replace then swaps every token that
                    // carries that same id.
                    var doca = str.Substring(str.IndexOf(":docaccess_entry(") + 17, 8);
                    if (UnitDropDown != null)
                    {
                        str = str.Replace(":docaccess_entry(" + doca + ")", getaccessibledoctypes(UnitDropDown.GetSelectedItem().Trim().Replace("'", ""), doca, "Doc Entry"));
                    }
                    else
                        MessageBox.Show("Please define unit filter in this report");
                }

                dt = ftext.ExecuteQuery(str, Current.isDirectConnection);

                de.LoadDataSource(dt);
            }
        }


        /// <summary>
        /// Returns a quoted empty literal for every input, so every document-access token becomes
        /// ''.
        /// </summary>
        public string getaccessibledoctypes(string unitid, string docid, string type)
        {
            return "''";
        }

        /// <summary>
        /// Creates one custom dropdown and appends it to the filter pane. DependUpon &gt; 0 makes
        /// it a child of the dropdown at that 1-based position and hooks that parent's text change.
        /// Otherwise it is tied to the unit dropdown or to the date pane, or else it is
        /// independent. Failures show one generic message and add no control.
        /// </summary>
        private void CreateCustomFilter(string ent_id, CustomDropDown Cust_dropDown, string[] defaultval, bool onlyshowdefault)
        {
            try
            {
                var f = new BIS_SQLDB(Current.Sql_ConStr);
                var dt = new DataTable();

                UscNonHrchyDpDown p = null;


                if (Cust_dropDown.DependUpon > 0)
                {
                    
                    p = new UscNonHrchyDpDown(ent_id, Cust_dropDown.Name, null
                       , "p_val", "val", "name", Cust_dropDown.IsMultiSelect);
                    ((UscNonHrchyDpDown)_FilterPane.Controls[Cust_dropDown.DependUpon - 1]).DepandentEntity.Add(p);
                    p.Prequery = Cust_dropDown.Pre_Query;
                    p.Dependent = true;
                    p.DependUponSeqNo=Cust_dropDown.DependUpon;
                    ((UscNonHrchyDpDown)_FilterPane.Controls[Cust_dropDown.DependUpon - 1]).OnTextChanged = this.filterPanel_TextChanged;
                    
                    // A child can also be registered with the unit dropdown, so a unit change
                    // reloads it too.
                    if (Cust_dropDown.IsUnitDependent)
                    {
                        if (UnitDropDown != null)
                        {
                            UnitDropDown.DepandentEntity.Add(p);
                            UnitDropDown.OnTextChanged = this.filterPanel_TextChanged;
                        }
                    }
                }
                else
                {
                    // A unit-dependent dropdown without a positive DependUpon is created only when
                    // a unit dropdown exists.
                    if (Cust_dropDown.IsUnitDependent)
                    {
                        if (UnitDropDown != null)
                        {
                            p = new UscNonHrchyDpDown(ent_id, Cust_dropDown.Name, null
                         , "p_val", "val", "name", Cust_dropDown.IsMultiSelect);
                            UnitDropDown.DepandentEntity.Add(p);
                            p.Prequery = Cust_dropDown.Pre_Query;
                            p.Dependent = true;
                            p.DependUponSeqNo = Cust_dropDown.DependUpon;
                            UnitDropDown.OnTextChanged = this.filterPanel_TextChanged;

                        }
                    }
                    else
                    {
                        // Date-dependent dropdowns are reloaded by ONDateChanged; assigning the
                        // handler replaces any handler the date pane held before.
                        if (Cust_dropDown.IsDateDependent)
                        {
                            p = new UscNonHrchyDpDown(ent_id, Cust_dropDown.Name, null
                             , "", "val", "name", Cust_dropDown.IsMultiSelect);
                            p.Prequery = Cust_dropDown.Pre_Query;
                            p.Dependent = true;

                            _DateFilterPane.OnDateChanged = ONDateChanged;
                        }
                        else
                        {
                            
                            p = new UscNonHrchyDpDown(ent_id, Cust_dropDown.Name, ""
                            , "val", "name", Cust_dropDown.IsMultiSelect);
                            p.Prequery = Cust_dropDown.Pre_Query;
                        }
                    }
                }

                // The name uses the 1-based position the control is about to take, matching the
                // naming in GenerateFilters.
                p.Name = "entity" + Convert.ToString(_FilterPane.Controls.Count+1);
                p.Text = Cust_dropDown.Name;
                p.ID = ent_id;
                p.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                // A read-only custom dropdown is shown but disabled, so its default selection
                // stays fixed.
                if (Cust_dropDown.IsReadOnly) p.IsEnabled= false;
                _FilterPane.Controls.Add(p);

      

            }
            catch (Exception)
            {
                XtraMessageBox.Show("Error in Loading Custom Filter.");
            }
        }

        /// <summary>
        /// Adds a label and an input control for each non-null entry among the first five
        /// ReportParameters, and returns true if any were added. finalQueryCreation numbers the
        /// input controls in pane order, so ":parm1" belongs to the first non-null parameter, not
        /// necessarily to ReportParameters[0].
        /// </summary>
        public bool loadParameter(DataTable _dt, ReportData _InfoData)
        {
            var pstatus = false;
            if (_InfoData != null)
            {

                for (var p_j = 1; p_j <= 5; p_j++)
                {
                    if (_InfoData.ReportParameters[p_j - 1] != null)
                    {
                        var lblParam = new DevExpress.XtraEditors.LabelControl
                        {
                            Name = "labelControl" + _ParamPane.Controls.Count,
                            Size = new System.Drawing.Size(70, 13),
                            Text = _InfoData.ReportParameters[p_j - 1].Name + " :"
                        };

                        _ParamPane.Controls.Add(lblParam);
                        // The control's name is taken after the label was added, so it ends with
                        // the next free pane index.
                        _ParamPane.Controls.Add(new ParamControl("labelControl" + _ParamPane.Controls.Count,
                            _InfoData.ReportParameters[p_j - 1].ParamTyp,
                            _InfoData.ReportParameters[p_j - 1].Values));
                        pstatus = true;
                    }
                }
            }
            return pstatus;
        }
        #region Common Methods


        /// <summary>
        /// Closes the loading status on the hosting form when it is one of the report form types
        /// listed; any other form is left as it is.
        /// </summary>
        private void CloseFormStatus()
        {
            var parentform = _FilterPane.FindForm();
            if (parentform is ReportViewerForm) ((ReportViewerForm)parentform).closeStatus();
            else if (parentform is SqlPivotForm) ((SqlPivotForm)parentform).closeStatus();
            else if (parentform is TreeReportForm) ((TreeReportForm)parentform).closeStatus();
            else if (parentform is ProcessReportForm) ((ProcessReportForm)parentform).closeStatus();
            else if (parentform is CommonReportForm) ((CommonReportForm)parentform).closeStatus();
        }

        /// <summary>
        /// Returns each dropdown's caption mapped to its tooltip text; Dictionary.Add throws if two
        /// dropdowns share a caption.
        /// </summary>
        public Dictionary<string, string> GetFiltersText()
        {
            var result = new Dictionary<string, string>();
            foreach (Control c in _FilterPane.Controls)
            {
                if (c is UscHirerchyDropDown || c is UscNonHrchyDpDown)
                {
                    if (c is UscHirerchyDropDown)
                    {
                        var drop = (UscHirerchyDropDown)c;
                        result.Add(drop.Caption, drop.ToolTip);
                    }
                    else
                    {
                        var drop = (UscNonHrchyDpDown)c;
                        result.Add(drop.Caption, drop.ToolTip);
                    }
                }
            }

            return result;
        }

  


        /// <summary>
        /// Writes one dropdown's data to an XML file in the user's Templates folder. The file name
        /// joins the filter id, the lower-cased user id, the database server and the database name,
        /// so cached data is never shared across users or databases. Any failure is ignored.
        /// </summary>
        private void SaveEntityFilterCache(string id, DataTable data)
        {
            try
            {
                var ds = new DataSet();
                ds.Tables.Add(data);
                // ReSharper disable once AssignNullToNotNullAttribute
                var filepath = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                if (!System.IO.Directory.Exists(filepath + "//ReckonerCache"))
                    System.IO.Directory.CreateDirectory(filepath + "//ReckonerCache");
                ds.WriteXml(filepath + "//ReckonerCache//entity_" + id + "_"
                            + Reckoner.References.Current.UserId.ToLower() + "_" + Current.DBServer + "_" + Current.DBName + ".xml");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the cached table only when the file exists and holds exactly one table; a
        /// missing or unreadable file gives null, which sends LoadEntityValues to the node service.
        /// </summary>
        private DataTable GetEntityFilterCache(string id)
        {
            try
            {
                var ds = new DataSet();
                // ReSharper disable once AssignNullToNotNullAttribute
                var filepath = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                if (System.IO.File.Exists(filepath + "//ReckonerCache//entity_" + id + "_" + Reckoner.References.Current.UserId.ToLower() +
                                          "_" + Current.DBServer + "_" + Current.DBName + ".xml"))
                    ds.ReadXml(filepath + "//ReckonerCache//entity_" + id + "_" + Reckoner.References.Current.UserId.ToLower() + "_"
                               + Current.DBServer + "_" + Current.DBName + ".xml");
                if (ds.Tables.Count == 1) return ds.Tables[0];
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Removes the whole cache folder recursively, for every user and database cached on this
        /// machine.
        /// </summary>
        public void DeleteAllEntityFilterCache()
        {

            if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "//ReckonerCache"))
            {
                Directory.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "//ReckonerCache",true);
            }
        }
        #endregion

        #region " Functions to fetch report configuration "
        /// <summary>
        /// Reads the report layout XML from the node service and builds a ReportData for the report
        /// with the given id, holding its drill-down views up to three levels deep. It returns null
        /// when no matching report node exists. ViewOf and OnColumn are required on every view
        /// node; the other attributes default to "".
        /// </summary>
        public ReportData GetReportDefn(string ReportId)
        {
            ReportData result = null;
            var doc = new XmlDocument();
            doc.LoadXml(Reckoner.References.Current.NodeService.GetXmlLayout("ReportsExtn.xml","General",Reckoner.References.Current.Profileid).OuterXml);
            var nl = doc.SelectNodes("/Reports/Report[@ReportId='" + ReportId + "']");
            if (nl.Count > 0)
            {
                var node = nl[0];
                result = new ReportData(GridType.Grid, node.Attributes["ReportId"].InnerText, "");
                var chNodeList = node.ChildNodes;
                    foreach (XmlNode chNode in chNodeList)
                    {
                        if (chNode.Name == "ListOpenView")
                        {
                            var OpenViews = chNode.ChildNodes;
                            foreach (XmlNode OpenView in OpenViews)
                            {
                                var Param = new OpenViewParameter();
                                Param.viewOF = OpenView.Attributes["ViewOf"].InnerText;
                                Param.columnname = OpenView.Attributes["OnColumn"].InnerText;
                                Param.viewid = OpenView.Attributes["ViewId"] != null ? OpenView.Attributes["ViewId"].InnerText : "";
                                Param.windowName = OpenView.Attributes["WindowName"] != null ? OpenView.Attributes["WindowName"].InnerText : "";
                                Param.unitid_colname = OpenView.Attributes["UnitIdCol"] != null ? OpenView.Attributes["UnitIdCol"].InnerText : "";
                                Param.doctype_colname = OpenView.Attributes["DocTypCol"] != null ? OpenView.Attributes["DocTypCol"].InnerText : "";
                                Param.docSlno_colname = OpenView.Attributes["DocSlCol"] != null ? OpenView.Attributes["DocSlCol"].InnerText : "";
                                Param.Query = OpenView.Attributes["Query"] != null ? OpenView.Attributes["Query"].InnerText : "";
                                // Top-level views are keyed by the column they open from; nested
                                // views are kept in their parent's SubViews list in document
                                // order.
                                result.listOpenViewParam.Add(OpenView.Attributes["OnColumn"].InnerText, Param);
                                var SubViews = OpenView.ChildNodes;
                                foreach (XmlNode SubView in SubViews)
                                {
                                    var subParam = new OpenViewParameter();
                                    subParam.viewOF = SubView.Attributes["ViewOf"].InnerText;
                                    subParam.columnname = SubView.Attributes["OnColumn"].InnerText;
                                    subParam.viewid = SubView.Attributes["ViewId"] != null ? SubView.Attributes["ViewId"].InnerText : "";
                                    subParam.windowName = SubView.Attributes["WindowName"] != null ? SubView.Attributes["WindowName"].InnerText : "";
                                    subParam.unitid_colname = SubView.Attributes["UnitIdCol"] != null ? SubView.Attributes["UnitIdCol"].InnerText : "";
                                    subParam.doctype_colname = SubView.Attributes["DocTypCol"] != null ? SubView.Attributes["DocTypCol"].InnerText : "";
                                    subParam.docSlno_colname = SubView.Attributes["DocSlCol"] != null ? SubView.Attributes["DocSlCol"].InnerText : "";
                                    subParam.Query = SubView.Attributes["Query"] != null ? SubView.Attributes["Query"].InnerText : "";
                                    Param.SubViews.Add(subParam);

                                    var SubViews1 = SubView.ChildNodes;
                                    foreach (XmlNode SubView1 in SubViews1)
                                    {
                                        var subParam1 = new OpenViewParameter();
                                        subParam1.viewOF = SubView1.Attributes["ViewOf"].InnerText;
                                        subParam1.columnname = SubView1.Attributes["OnColumn"].InnerText;
                                        subParam1.viewid = SubView1.Attributes["ViewId"] != null ? SubView1.Attributes["ViewId"].InnerText : "";
                                        subParam1.windowName = SubView1.Attributes["WindowName"] != null ? SubView1.Attributes["WindowName"].InnerText : "";
                                        subParam1.unitid_colname = SubView1.Attributes["UnitIdCol"] != null ? SubView1.Attributes["UnitIdCol"].InnerText : "";
                                        subParam1.doctype_colname = SubView1.Attributes["DocTypCol"] != null ? SubView1.Attributes["DocTypCol"].InnerText : "";
                                        subParam1.docSlno_colname = SubView1.Attributes["DocSlCol"] != null ? SubView1.Attributes["DocSlCol"].InnerText : "";
                                        subParam1.Query = SubView1.Attributes["Query"] != null ? SubView1.Attributes["Query"].InnerText : "";
                                        subParam.SubViews.Add(subParam1);
                                    }


                                }

                            }

                        }

                    }
            }

            return result;
        }

        /// <summary>
        /// Opens a document viewer for document ids in the two fixed lists; any other id opens
        /// nothing. When showDialog is true the viewer is modal and centred on its owner; otherwise
        /// it becomes a child of the application's MDI window. Errors are shown with their message.
        /// </summary>
        public void OpenDocView(Form mdiParent, string UnitId, string Doc_Id, string DocType, string DocNo, bool showDialog = false, string WinName = "")
        {
            try
            {
                if (Doc_Id == "30000001" || Doc_Id == "30000002" || Doc_Id == "30000003" || Doc_Id == "30000004" || Doc_Id == "30000005" || Doc_Id == "30000007" || Doc_Id == "30000008" || Doc_Id == "30000009" || Doc_Id == "30000010")
                {
                    DocEntry.Voucher.VoucherView frm = new DocEntry.Voucher.VoucherView(UnitId, Doc_Id, DocType, DocNo);
                    if (showDialog)
                    {
                        frm.StartPosition = FormStartPosition.CenterParent;
                        // In this branch the window name and title are set only for the modal
                        // case.
                        frm.Name = WinName;
                        frm.Text = WinName;
                        frm.ShowDialog();
                    }
                    else
                    {
                        frm.MdiParent = Reckoner.References.Current.AppMDI;
                        frm.Show();
                    }
                }
                else if (Doc_Id == "30000021" || Doc_Id == "30000022" || Doc_Id == "30000023" || Doc_Id == "30000024" || Doc_Id == "30000025"
                    || Doc_Id == "30000026" || Doc_Id == "30000027" || Doc_Id == "30000028"
                    || Doc_Id == "30000040" || Doc_Id == "30000041" || Doc_Id == "30000042" || Doc_Id == "30000043" || Doc_Id == "30000044"
                    || Doc_Id == "30000045" || Doc_Id == "30000046" || Doc_Id == "30000047"
                    || Doc_Id == "30000060" || Doc_Id == "30000061" || Doc_Id == "30000062" || Doc_Id == "30000063" || Doc_Id == "30000064"
                    || Doc_Id == "30000065" || Doc_Id == "30000066" || Doc_Id == "30000067" || Doc_Id == "30000068" || Doc_Id == "30000069"
                     || Doc_Id == "30000070" || Doc_Id == "30000071" || Doc_Id == "30000072" || Doc_Id == "30000073" || Doc_Id == "30000074"
                    || Doc_Id == "30000075" || Doc_Id == "30000076" || Doc_Id == "30000077"
                    || Doc_Id == "30000091" || Doc_Id == "30000092" || Doc_Id == "30000093" || Doc_Id == "30000094" || Doc_Id == "30000095"
                    )
                {
                    var frm = new View.ireckView(Reckoner.References.Current.CompId, UnitId, Doc_Id, DocType, DocNo);
                    frm.Name = WinName;
                    frm.Text = WinName;
                    if (showDialog)
                    {
                        frm.StartPosition = FormStartPosition.CenterParent;
                        frm.ShowDialog();
                    }
                    else
                    {
                        frm.MdiParent = Reckoner.References.Current.AppMDI;
                        frm.Show();
                    }

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error in Opening Document View. " + ex.Message);
            }

        }

        /// <summary>
        /// Builds the drill-down query for one grid row and shows it in a modal popup. ":columnN"
        /// is replaced by the Nth column's value (1-based), quoted with embedded quotes doubled, or
        /// by '' for DBNull; "O'Neil" in column 2 gives 'O''Neil'. The entity, parameter and date
        /// placeholders are then filled by finalQueryCreation.
        /// </summary>
        public void OpenQueryView(string Par_id, string query, string windowname, DataRow currentRow, DateTime St_date, DateTime End_date,List<OpenViewParameter> subViews=null)
        {

            var qry = query;
            for (var i = 0; i < currentRow.Table.Columns.Count; i++)
            {
                qry = qry.Replace(":column" + (i + 1), currentRow[i] == DBNull.Value
                    ? "''"
                    : "'" + Convert.ToString(currentRow[i]).Replace("'", "''") + "'");
            }

            qry = finalQueryCreation(qry, St_date, End_date);

            // An empty result means a dropdown had no selection and the user has already been
            // told, so no popup opens.
            if (qry != "")
            {
                var frmpop = new frmPopUp(Par_id, qry, St_date, End_date, this, subViews)
                {
                    Text = windowname!=""? windowname:"Detail"
                };
                frmpop.ShowDialog();

            }

        }

        /// <summary>
        /// Opens another report for a drill-down. It fetches the report's configuration, presets
        /// its filters and parameters from the current selections and row, shows it maximized under
        /// the same MDI parent as this window, and runs it through reflection. Any exception is
        /// swallowed without a message.
        /// </summary>
        public void OpenReportView(OpenViewParameter parm , ReportData report_info, int curr_report_format,DataRow currentRow , DateTime St_date, DateTime End_date)
        {
            try
            {
                Application.DoEvents();
                ReportData info = null;
                info = fetchReportConfig(parm.viewid);

                if (info == null)
                    MessageBox.Show("Report Configuration Not Found.");

                // Each entity mapping can name a current selection (":entityN"), a row column
                // (":columnN") or a literal; see getmatchingentity.
                info.EntityDefaultValues[0] = getmatchingentity(parm.report_entity1, currentRow);
                info.EntityDefaultValues[1] = getmatchingentity(parm.report_entity2, currentRow);
                info.EntityDefaultValues[2] = getmatchingentity(parm.report_entity3, currentRow);
                info.EntityDefaultValues[3] = getmatchingentity(parm.report_entity4, currentRow);
                info.EntityDefaultValues[4] = getmatchingentity(parm.report_entity5, currentRow);
                // Slot 5 is the value GenerateFilters reads into str3 when it builds the opened
                // report's filters; here it is the row's third column.
                info.EntityDefaultValues[5] = currentRow[2].ToString();

                // A non-empty mapped value replaces the opened report's parameter value, so the
                // matching ReportParameters slot must already exist in the fetched configuration.
                if (parm.report_param1 != "") info.ReportParameters[0].Values = new[] { parm.report_param1 };
                if (parm.report_param2 != "") info.ReportParameters[1].Values = new[] { parm.report_param2 };
                if (parm.report_param3 != "") info.ReportParameters[2].Values = new[] { parm.report_param3 };
                info.NoDefaultHistory = true;
                ParentReferenceXtraFrom frm;
                if (info.Type == GridType.Pivot) frm = new SqlPivotForm(info, false);
                else if (info.Type == GridType.Process) frm = new ProcessReportForm(info, false);
                else if (info.Type == GridType.Tree) frm = new TreeReportForm(info, false);
                else frm = new CommonReportForm(info, false, false);
                frm.MdiParent = _FilterPane.FindForm().MdiParent;
                frm.Text = info.Name;
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
                var format_index = 1;
                // Maps the current report format to the opened report's format through
                // report_format, and falls back to format 1 when there is no mapping.
                if (parm.report_format.Keys.Contains(curr_report_format)) format_index = parm.report_format[curr_report_format];
                // Needs a public ExecuteReport(int, DateTime, DateTime) on the created form; if
                // none is found, the call throws and the catch above ends the operation quietly.
                frm.GetType().GetMethod("ExecuteReport", new[] { typeof(int), typeof(DateTime), typeof(DateTime) }).Invoke(frm, new object[] { format_index, St_date, End_date });

            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Fetches a report's configuration as JSON from the node service and maps it onto a new
        /// ReportData, updating the status bar caption while it works. The type is Pivot or Tree
        /// from the "Type" text (case-insensitive) and Grid for anything else. Any error shows a
        /// message and returns null.
        /// </summary>
        ReportData fetchReportConfig(string MenuId)
        {
            ReportData rInfo = null;

            try
            {
                

                Reckoner.References.Current.barstaticItem.Caption = " Get Report Configuration .....";
                Application.DoEvents();
                var obj = Reckoner.References.Current.NodeService.GetReportConfig(MenuId);
                var type = Convert.ToString(obj["Type"]).ToUpper() == "PIVOT"
                    ? GridType.Pivot
                    : Convert.ToString(obj["Type"]).ToUpper() == "TREE" ? GridType.Tree : GridType.Grid;
                Reckoner.References.Current.barstaticItem.Caption = " Loading Report Configuration .....";
                Application.DoEvents();
                rInfo = new ReportData(type, MenuId, Convert.ToString(obj["Name"]))
                {
                    Query = ""
                };
                // sub query
                foreach (var ent in (JArray)obj["SubQuery"])
                {
                    var sub_q_obj = (JObject)ent;
                    // Only the sub-query names are kept; their values start as "".
                    rInfo.SubQuery.Add(Convert.ToString(sub_q_obj["Name"]), "");
                }

                // entity -start
                var i = 0;
                foreach (var ent in (JArray)obj["Entity"])
                {
                    // Entity ids fill rInfo.Entity from slot 0 in array order, so more ids than
                    // slots would throw into the catch.
                    rInfo.Entity[i] = ((JValue)ent).ToString();
                    i++;
                }
                // entity -end

                // parameter -start
                i = 0;
                if (obj["Parm"] != null)
                {
                    foreach (var param in (JArray)obj["Parm"])
                    {
                        // Only the text before ':' is used as the parameter name, so "Rate:1"
                        // gives a parameter named Rate; every such parameter is created as Decimal
                        // with a single empty value slot.
                        rInfo.ReportParameters[i] = new Parameter(((JValue)param).ToString().Split(':')[0]
                            , ColumnEditorTyp.Decimal, new string[1]);
                        i++;
                    }
                }
                // parameter --end

                rInfo.HiddenColumns = Convert.ToString(obj["HiddenColumns"]);
                rInfo.Groupby = Convert.ToString(obj["GroupBy"]);
                rInfo.Total = Convert.ToString(obj["Total"]);
                if (obj["DateFilterType"] != null) rInfo.DateFilterType = Convert.ToString(obj["DateFilterType"]);
                if (obj["ShowDateFilter"] != null) rInfo.ShowDateFilter = Convert.ToBoolean(obj["ShowDateFilter"]);
                if (obj["Sparse"] != null) rInfo.Sparse = Convert.ToString(obj["Sparse"]);
                if (obj["AbsolouteValueColumns"] != null)
                    rInfo.AbsolouteValueColumns = Convert.ToString(obj["AbsolouteValueColumns"]);
                if (obj["CrDrFormatingColumns"] != null)
                    rInfo.CrDrFormatingColumns = Convert.ToString(obj["CrDrFormatingColumns"]);
                if (obj["FullRefresh"] != null) rInfo.FullRefresh = Convert.ToBoolean(obj["FullRefresh"]);
                if (obj["OnColumns"] != null) rInfo.OnColumns = Convert.ToString(obj["OnColumns"]);
                if (obj["ListOpenView"] != null) rInfo.ListOpenView = Convert.ToString(obj["ListOpenView"]);

                
    
                if (obj["GenerationDocId"] != null)
                {
                    rInfo.GenerationDocId= ((JValue)obj["GenerationDocId"]).ToString();
                }
                if (obj["HyperLink"] != null)
                {
                    rInfo.HyperLink = ((JValue)obj["HyperLink"]).ToString();
                }
                if (obj["WrapedTextCol"] != null)
                {
                    rInfo.WrapedTextCol= ((JValue)obj["WrapedTextCol"]).ToString();
                }

                    i = 0;
                if (obj["CustomDropDowns"] != null)
                {
                    // CustomDropDowns is read as text and parsed again, so it is accepted whether
                    // it arrives as a JSON array or as a string holding one.
                    foreach (var ent in JArray.Parse(Convert.ToString(obj["CustomDropDowns"])))
                    {
                        var drop_obj = (JObject)ent;
                        rInfo.CustomDropDowns[i++] = new CustomDropDown(Convert.ToString(drop_obj["PreQry"]),
                            Convert.ToString(drop_obj["Name"]),
                            Convert.ToBoolean(drop_obj["isMultiSelect"]), Convert.ToInt16(drop_obj["DependUponSeqNo"]),Convert.ToBoolean(drop_obj["UnitDependent"]),Convert.ToBoolean(drop_obj["Dependent"]));
                    }
                }

                if (type == GridType.Tree)
                    rInfo.InitTreeReport(Convert.ToString(obj["DisplayField"]), Convert.ToString(obj["KeyField"])
                        , Convert.ToString(obj["ParentField"]));
                // Running totals are set only when RunningTotalOn is present, and
                // RunningTotalfields must then be present as an array.
                if (obj["RunningTotalOn"] != null)
                {
                    var jArray = (JArray)obj["RunningTotalfields"];
                    var value = new string[jArray.Count];
                    var j = 0;
                    foreach (var ent in jArray)
                    {
                        value[j] = ((JValue)ent).ToString();
                        j++;
                    }
                    rInfo.SetRunningTotal(Convert.ToString(obj["RunningTotalOn"]), value);
                }

                Reckoner.References.Current.barstaticItem.Caption = "";
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in fetching Report configuration.");
                rInfo = null;
            }

            return rInfo;
        }

        /// <summary>
        /// Resolves a drill-down mapping. ":entityN" returns the Nth current selection with all
        /// quotes removed, so 'A','B' becomes A,B. ":columnN" returns the row's Nth column
        /// (1-based). Any other text is returned unchanged. The ":entity" form needs
        /// ent_selected_vals to have been filled by an earlier query build, or the lookup throws.
        /// </summary>
        string getmatchingentity(string openreportent,DataRow currentRow)
        {
            if (openreportent.StartsWith(":entity"))
            {
                var curr_ent = Convert.ToInt32(openreportent.Replace(":entity", ""));
                return ent_selected_vals[":entity" + curr_ent].Replace("'","");
            }
            else if (openreportent.StartsWith(":column"))
            {

                var curr_ent = Convert.ToInt32(openreportent.Replace(":column", ""));
                return currentRow[curr_ent-1].ToString();
            }
            else
            {
                return openreportent;
            }
        }

        public void OpenLinkView(string LinkAddress, string[] Values)
        {
        }

        #endregion

        #region Common Methods

        /// <summary>
        /// Saves a copy of the table, with its schema, to a subfolder of the user's Documents
        /// folder. The file name encodes the user, the report id, a Y/N custom flag, the format
        /// number and the report name. Formats above 1 add the name of SubQuery entry rpt_format -
        /// 2, so format 3 uses the second entry. Errors are reported with their message.
        /// </summary>
        public void SaveReportLocal(DataTable dt, ReportData infodata, int rpt_format, bool iscustom)
        {
            try
            {
                var ds = new DataSet();
                ds.Tables.Add(dt.Copy());
                // ReSharper disable once AssignNullToNotNullAttribute
                var filepath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                if (!System.IO.Directory.Exists(filepath + "//ReckonerReports"))
                    System.IO.Directory.CreateDirectory(filepath + "//ReckonerReports");

                var subname = infodata.SubName;
                if (rpt_format>1)
                {
                    subname = infodata.SubQuery.ElementAt(rpt_format - 2).Value;
                }

                // Writing the schema lets OpenReportLocal read the column types back when it
                // reloads the file.
                ds.WriteXml(filepath + "//ReckonerReports//report_data_"
                            + Reckoner.References.Current.UserId.ToLower() + "_" + infodata.Id 
                            + "_"+ (iscustom == true ? "Y" : "N") + "_"+ rpt_format+ "_{" + infodata.Name + (subname == "" ? "" : "(" + subname + ")}") + ".xml"
                    ,XmlWriteMode.WriteSchema);
                MessageBox.Show("Report has been saved at your documents folder.");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in saving report. " + ex.Message);
            }
        }

        /// <summary>
        /// Reopens a file saved by SaveReportLocal when it exists and holds exactly one table;
        /// otherwise nothing is shown. Only the grid form receives the saved data; pivot, process
        /// and tree reports are opened from infodata alone.
        /// </summary>
        public void OpenReportLocal(string filename, ReportData infodata, Form mdi)
        {

            var ds = new DataSet();
            // ReSharper disable once AssignNullToNotNullAttribute
            var filepath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (File.Exists(filepath + "//ReckonerReports//" + filename))
                ds.ReadXml(filepath + "//ReckonerReports//" + filename);
            if (ds.Tables.Count == 1)
            {
                ParentReferenceXtraFrom frm;
                if (infodata.Type == GridType.Pivot) frm = new SqlPivotForm(infodata, false);
                else if (infodata.Type == GridType.Process) frm = new ProcessReportForm(infodata, false);
                else if (infodata.Type == GridType.Tree) frm = new TreeReportForm(infodata, false);
                else frm = new ReportViewerForm(infodata, ds, false);

                frm.MdiParent = mdi;
                frm.Text = infodata.Name;
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
            }
        }

       

        #endregion

      
    }
}
