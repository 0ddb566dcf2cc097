/*
 * Shows one OLAP report inside a form. load() reads the report's MDX template, help text and type
 * from a SQL table by object id, builds filter drop-downs and parameter boxes from the current
 * user's saved selections, and then clicks Refresh. btnRefresh_Click replaces the :entityN, :date
 * and :parmN placeholders in a copy of the template with the chosen members and parameter values.
 * ExecuteSql1 then runs the query: a query containing DrilldownLevel gets a grid and chart, and
 * any other query gets a DevExpress pivot grid. State set during load (cube, mdxstr, isCalender,
 * colTotal, Obj_ID) is read by every later refresh, template and layout step, so load must run
 * before any of them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Reporting.MyControl;
using Microsoft.AnalysisServices.AdomdClient;
using System.Collections;
using System.IO;
using System.Threading;
using System.Linq;

using DevExpress.XtraGrid;
using System.Drawing;

using DevExpress.Utils;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid.Localization;
using Reckoner.Data;
using Reporting.ReportViewer;


namespace Reporting
{
    public partial class BISDataScreen : MyForm
    {
        /// <summary>
        /// Result set of the most recent ExecuteSql1 run; SaveGridToExcel hands it to the grid, so
        /// it always matches the last query, not the one the grid was first built from.
        /// </summary>
        DataSet ds = null;
        Dictionary<String, String> data;
        String database;
        public string rpname = "";
        /// <summary>
        /// FROM target of every MDX query built here; load sets it, and ExecuteSql1 restores the
        /// same name if it has been emptied.
        /// </summary>
        string cube;
        string rowstr;
        string colstr;
        string mess;
        /// <summary>
        /// MDX template holding the placeholders; refresh substitutes into a copy, so each refresh
        /// starts again from the untouched template.
        /// </summary>
        string mdxstr = "";
        /// <summary>
        /// Shown by ShowHelp; it comes from the dcd_obj_help column, where SQL turns null into an
        /// empty string.
        /// </summary>
        string help_text = "";
        string disp_format;
        string selection;
        /// <summary>
        /// Report object id; when empty, load runs no query. It also keys the grid templates and
        /// names the pivot layout file.
        /// </summary>
        string Obj_ID = "";
        string @where;
        /// <summary>
        /// Final substituted query of the last refresh, kept after placeholders are filled.
        /// </summary>
        string curr_qry = "";
        /// <summary>
        /// Set to true only after ExecuteSql1 builds a view; gates the template prompt, Excel save,
        /// column resize and export.
        /// </summary>
        bool isReportOK = false;
        /// <summary>
        /// Set when the user accepts the saved template at load; each later drill-down refresh then
        /// reapplies it to the newly built grid.
        /// </summary>
        bool isShowTemp = false;
        /// <summary>
        /// Lower-cased dcd_obj_type of the report.
        /// </summary>
        string ReportTyp = "";
        /// <summary>
        /// Column-total setting read from user_info1 and passed to the drill-down grid as
        /// Cols_Total.
        /// </summary>
        string colTotal = ""; 

        /// <summary>
        /// Hierarchy counts read from ParamTable after a drill-down query; a column count of 1 or 2
        /// gives the chart real data.
        /// </summary>
        int col_hrchy = 0;
        int row_hrchy = 0;

        /// <summary>
        /// Code from user_date: empty or "N" adds no time filter, and Y, R, M, S, Q or D chooses
        /// which Time hierarchy the filter lists.
        /// </summary>
        string isCalender = "";
        /// <summary>
        /// Starts true, so the first Expand click collapses the pivot grid.
        /// </summary>
        bool isExpanded = true;

        /// <summary>
        /// Background thread that shows the progress form; stop1 tells it to close, and EndProgress
        /// sets that flag and then waits for the thread.
        /// </summary>
        Thread thread1;
        bool stop1;
                
        /// <summary>
        /// Created in load; every query method closes its connection in a finally block, so each
        /// query reopens it.
        /// </summary>
        BIS_ADOMDDB Obj_Adomd = null;
        /// <summary>
        /// Only one of grd and grd_devX is replaced per refresh, chosen by the query kind; the
        /// other keeps whatever an earlier refresh put there.
        /// </summary>
        UscMDXDataGrid grd = null;
        UscMDXDataChart chart = null;
        UscMDXDataGridDevX grd_devX = null;
        

        /// <summary>
        /// Stores the dictionary; Obj_ID stays empty, so load queries nothing for a form built this
        /// way.
        /// </summary>
        public BISDataScreen(Dictionary<String, String> _data)
        {
            InitializeComponent();
            data = _data;
        }
        /// <summary>
        /// Stores the MDX text and object id; when the id is not empty, load overwrites the MDX
        /// with the text stored in the table.
        /// </summary>
        public BISDataScreen(string strr, string _obj_id)
        {
            InitializeComponent();
            mdxstr = strr;
            Obj_ID = _obj_id;
        }

        /// <summary>
        /// Connects the base form's toolbar delegates to this report's handlers and hooks up the
        /// pivot toolbar buttons; the report itself is not loaded here but by load().
        /// </summary>
        private void BISDataScreen_Load(object sender, EventArgs e)
        {
            Color_del += new ColorDelegate(ChangTheme);
            SaveExl_del += new SaveExcelDelegate(SaveToExcel);
            Resize_rpt += new ResizeRpt_Delegate(ResizeGrid);
            Refresh_rpt += new RefreshRpt_Delegate(RefreshReport);
            Print_rpt += new PrintRpt_Delegate(printReport);
            Help_del += new Help_Delegate(ShowHelp);
            SaveLocal_del += new SaveLocalDelegate(SaveAsXML);
            Mail_del += new Mail_Delegate(sendReport);
            Export_del += new Export_Delegate(ExportTo);
            LoadToolBar();
        }
        /// <summary>
        /// Shows a progress form, fetches the report definition, builds the filters, runs the first
        /// refresh and offers the saved grid template; the catch reports any failure in one message
        /// and still closes the progress form.
        /// </summary>
        public void load()
        {
            System.Windows.Forms.Cursor c = System.Windows.Forms.Cursor.Current;
            try
            {
                // Reset before the thread starts; a flag left true by an earlier EndProgress would
                // otherwise end the new progress form at once.
                stop1 = false;
                thread1 = new Thread(StartProgress);
                thread1.Start();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                
                
                if (Obj_ID == "")
                {
                }
                else
                {
                    // Current supplies the OLAP connection string and database for every MDX query
                    // this form runs.
                    Obj_Adomd = new BIS_ADOMDDB(Current.OLAP_ConStr, Current.OlapDB);

                    // Quotes in the id are doubled before it goes into the SQL text; if no row
                    // comes back, Rows[0] throws and load's catch shows the error message.
                    DataSet dsq = BISCoreFunc.Exec_Select_query("select dcd_obj_sql_text, isnull(dcd_obj_help,'') dcd_obj_help, dcd_obj_type from t_dash_comp_defn where dcd_obj_id='" + Obj_ID.Trim().Replace("'", "''") + "'");
                    ReportTyp = dsq.Tables[0].Rows[0]["dcd_obj_type"].ToString().Trim().ToLower();
                    mdxstr = dsq.Tables[0].Rows[0][0].ToString().Trim();
                    help_text = dsq.Tables[0].Rows[0][1].ToString().Trim();
                    // Cube name is fixed for all reports opened by id.
                    cube = "[ReckonerBIS]";
                    database = Current.OlapDB;

                    // Filters and parameter boxes must exist before the Refresh click, because
                    // btnRefresh_Click reads them from filterpanel and the txtParm boxes.
                    loadFilter1();
                    ((DevExpress.XtraEditors.BaseButton)btnRefresh).PerformClick();
                }
                lblRpName.Text = this.Text.ToUpper();
                groupControl1.Text = this.Text.ToUpper();
                
                // The template prompt appears only after a successful drill-down refresh; "Y"
                // loads the template and sets isShowTemp for later refreshes, "D" deletes it, and
                // "N" leaves the grid as it is.
                if (isReportOK)
                    if (grd != null)
                    {
                        // 
                        // Adding Saved Layout for the Selected Report
                        // 
                        if (grd.isTemplateExist(Obj_ID))
                        {
                            MyControl.YND_dialog dd = new MyControl.YND_dialog();
                            dd.Text = "BIS";
                            dd.lblMessage.Text = "Do You Want to Open Report With Saved Template.";
                            dd.ShowDialog();
                            switch (dd.Result)
                            {
                                case "Y":
                                    grd.LoadTemplate(Obj_ID);
                                    isShowTemp = true;
                                    break;
                                case "N": break;
                                case "D": grd.DelTemplate(Obj_ID); break;
                            }
                        }
                    }
                    

                // Runs on success and in the catch, so the progress thread always ends and the
                // cursor is restored.
                EndProgress();
                System.Windows.Forms.Cursor.Current = c;


            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in Loading Report.");

                EndProgress();
                System.Windows.Forms.Cursor.Current = c;
            }
        }
        #region Progressbar
        /// <summary>
        /// Runs on its own thread: it waits 400 ms so quick loads never show the form, then shows
        /// the ProgressForm and pumps its messages every 100 ms until stop1 is set. It disposes the
        /// form on the same thread that created it.
        /// </summary>
        void StartProgress()
        {
            Thread.Sleep(400);
            if (stop1)
                return;
            MyControl.ProgressForm pf = new MyControl.ProgressForm(this);
            pf.Show();
            try
            {
                while (!stop1)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            catch { }


            pf.Dispose();
        }

        /// <summary>
        /// Join blocks the caller until the progress thread has disposed its form; thread1 must
        /// already have been started by load.
        /// </summary>
        void EndProgress()
        {
            stop1 = true;
            thread1.Join();
        }
        #endregion

        #region Load Filter Dynamically for User Based



        /// <summary>
        /// Reads the current user's saved selections for this report in one row: up to five entity
        /// selections with their saved members, up to five parameters with values and types, the
        /// time-filter code and the column-total setting. It then builds one drop-down per entity
        /// in filterpanel and adds the time filter when one is asked for.
        /// </summary>
        void loadFilter1()
        {
            string qry = "select isnull(dua_ent_val_1,'') ent_val_1,isnull(dua_ent_val_2,'') ent_val_2,isnull(dua_ent_val_3,'') ent_val_3,isnull(dua_ent_val_4,'') ent_val_4,isnull(dua_ent_val_5,'') ent_val_5,isnull(dua_ent_val_6,'') ent_val_6 , isnull(entity_selection1,'') entity_selection1, isnull(entity_selection2,'') entity_selection2, isnull(entity_selection3,'') entity_selection3, isnull(entity_selection4,'') entity_selection4, isnull(entity_selection5,'') entity_selection5, isnull(user_date,'') user_date, " +
                         " isnull(user_parm1,'') user_parm1, isnull(user_parm2,'') user_parm2, isnull(user_parm3,'') user_parm3, isnull(user_parm4,'') user_parm4, isnull(user_parm5,'') user_parm5, user_parm1_type1,user_parm2_type2,user_parm3_type3,user_parm4_type4,user_parm5_type5, " +
                         " isnull(dua_param_val_1,'') param_val_1, isnull(dua_param_val_2,'') param_val_2, isnull(dua_param_val_3,'') param_val_3, isnull(dua_param_val_4,'') param_val_4, isnull(dua_param_val_5,'') param_val_5 , isnull(user_info1,'') as colTotal "+
                         " from t_dash_user_asso join t_dash_obj_extn on(doe_id=dua_obj_id) where dua_usr_id='" + Current.UserId.Trim().Replace("'", "''") + "' and dua_obj_id='" + Obj_ID.Trim().Replace("'", "''") + "' ";

            DataSet ds = BISCoreFunc.Exec_Select_query(qry);

            // A null result stops here with a message; an empty table instead throws at Rows[0]
            // and is reported by load's catch.
            if (ds == null)
            {
                MessageBox.Show("Unable to retreive data from server.", "BIS", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            
            isCalender = ds.Tables[0].Rows[0]["user_date"].ToString().Trim();
            colTotal = ds.Tables[0].Rows[0]["colTotal"].ToString().Trim();
            Dictionary<string, string> dict_ent = new Dictionary<string, string>();
            Dictionary<string, string> dict_para = new Dictionary<string, string>();

            // Slot i goes in only when entity_selection i is set; the key is the selection and the
            // value is the saved member list ent_val_i. A duplicate selection makes Add throw
            // outside the try block below, so load's catch reports it.
            for (int i = 1; i <= 5; i++)
            {
                if (ds.Tables[0].Rows[0]["entity_selection" + i.ToString()].ToString().Trim() != "")
                    dict_ent.Add(ds.Tables[0].Rows[0]["entity_selection" + i.ToString()].ToString().Trim(),
                        ds.Tables[0].Rows[0]["ent_val_" + i.ToString()].ToString().Trim());
            }
            // Parameters are loaded before the early return, so parameter boxes still appear for
            // reports with no entity filters.
            loadParameter(ds);
            if (dict_ent.Count == 0)
            {
                if (isCalender != "" && isCalender != "N")
                    loadTimeFilter();
                return;
            }

            try
            {
                foreach (String fe in dict_ent.Keys)
                {
                    String val = dict_ent[fe];

                    // The entity value is split on '.' and its second segment, without brackets,
                    // becomes the caption; for example "[Product].[Category]" would give
                    // "Category".
                    string fv = BISCoreFunc.GetEntityVal(fe);

                    UscHirerchyDropDown hd = null;

                    addHrchyMember(fv.Split('.').GetValue(1).ToString().Trim().Replace("[", "").Replace("]", ""), fv, val, ref hd);
                    
                    // ID carries the selection key, while Text carries the caption that
                    // btnRefresh_Click uses as its dictionary key.
                    hd.ID = fe;
                    filterpanel.Controls.Add(hd);
                }

                if (isCalender != "" && isCalender != "N")
                    loadTimeFilter();

                // With more than four controls the panel grows by half: width 951 becomes 951 +
                // 475 = 1426 through integer division.
                if (filterpanel.Controls.Count > 4)
                    filterpanel.Width += (filterpanel.Width / 2);
                // Keeps the hidden filter-info panel 5 px to the right of the filter row.
                panelfilterinfo.Left = filterpanel.Left + filterpanel.Width + 5;





            }
            catch (Exception ee)
            {
                MessageBox.Show("Error in loading Selections. Please Check Report Definition." + ee.Message, "BIS");
            }
    


        }

        /// <summary>
        /// Adds the time drop-down at the end of filterpanel; its Text "Calender" is what
        /// btnRefresh_Click checks, case-insensitively, to route its selection to :date.
        /// </summary>
        void loadTimeFilter()
        {
            UscHirerchyDropDown hd = null;


            addTimeFilterHrchy(ref hd);
            // Count is read before the Add, so with two controls already present the new one is
            // named "entity3".
            hd.Name = "entity" + Convert.ToString(filterpanel.Controls.Count + 1);
            hd.Text = "Calender";


            filterpanel.Controls.Add(hd);
        }

        /// <summary>
        /// Lists every member of the given hierarchy from the cube, builds a drop-down from the
        /// PName, Name and Value columns, checks everything, and then narrows the selection to the
        /// saved comma-separated members when there are any.
        /// </summary>
        void addHrchyMember(string ent_name, string Entity_Val, string Entity_Filter, ref UscHirerchyDropDown ctrl)
        {
            string query = "";
            ArrayList param = new ArrayList();
            if (Entity_Filter.Contains('&'))
            {
                query = "select { " + Entity_Val.Trim() + ".members} on columns from " + cube + "";
            }
            else
            {
                query = "select { " + Entity_Val.Trim() + ".members} on columns from " + cube + "";
            }

            try
            {
                // An empty filter list means every member on the axis is returned.
                DataTable dt = Obj_Adomd.SingleAxesCellsetTotable(query, param).Tables[0];

                TreeNode tn = new TreeNode();

                ctrl = new UscHirerchyDropDown("",ent_name, dt, "PName", "Name", "Value", true);
                ctrl.Name = "entity" + Convert.ToString(flowLayoutPanel1.Controls.Count + 1);
                ctrl.Text = ent_name;
                

                // CheckAll runs first, so a report with no saved members starts with everything
                // selected.
                ctrl.CheckAll();
                // The user's saved members (comma-separated keys) replace the selection of all.
                if (Entity_Filter != "")
                    ctrl.SetSelectedLeafLevel(Entity_Filter.Split(','));
            }
            catch (Exception ex)
            {
                // Only the message is kept; loadFilter1's catch shows it with its "Check Report
                // Definition" prefix.
                throw new Exception(ex.Message);
            }
            finally
            {
                Obj_Adomd.CloseConnection();
            }
        }
        /// <summary>
        /// Walks the children of tn: a listed node that has children is checked with state 0, and
        /// an unlisted node is unchecked with state -1 and searched recursively. Listed leaves keep
        /// their state, and the walk never descends below a listed node.
        /// </summary>
        void setHrchyTreeVal(TreeNode tn, string[] val, ref nsThreeStateTreeview.ThreeStateTreeview cbox)
        {
            foreach (TreeNode tn1 in tn.Nodes)
            {
                if (val.Contains(tn1.Tag.ToString().Trim()))
                {
                    if (tn1.Nodes.Count > 0)
                    {
                        tn1.Checked = true;
                        cbox.AssignState(tn1, 0);
                    }
                }
                else
                {
                    tn1.Checked = false;
                    cbox.AssignState(tn1, -1);

                    setHrchyTreeVal(tn1, val, ref cbox);
                }
            }

        }
        /// <summary>
        /// Adds one child under tns for each row whose parent caption and level match, with the
        /// caption as Text and the member name as Tag, checked by default. It then recurses with
        /// that row's own caption and level, so the whole subtree is built from the flat table.
        /// </summary>
        void FillTree(DataTable dt, TreeNode tns, string pval, int plvl, ref nsThreeStateTreeview.ThreeStateTreeview cbox)
        {
            DataRow[] dr = dt.Select("parentName='" + pval + "' and parentLvl=" + plvl);
            foreach (var d in dr)
            {
                TreeNode tn = new TreeNode();
                tn.Text = d["Value"].ToString().Trim();
                tn.Tag = d["Name"].ToString().Trim();
                tn.Checked = true;
                cbox.AssignState(tn, 0);
                tns.Nodes.Add(tn);
                FillTree(dt, tn, d["Value"].ToString().Trim(), int.Parse(d["Level"].ToString().Trim()),ref cbox);
            }
        }

        /// <summary>
        /// Flattens the members on axis 0 into rows of parent caption, parent depth, depth, caption
        /// and unique name. A root member gets parent "" and depth -1, the pair a FillTree root
        /// call would use.
        /// </summary>
        DataTable ToTable(CellSet cs, ArrayList _filter_param)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("parentName"));
            dt.Columns.Add(new DataColumn("parentLvl"));
            dt.Columns.Add(new DataColumn("Level"));
            dt.Columns.Add(new DataColumn("Value"));
            dt.Columns.Add(new DataColumn("Name"));
            DataRow nrow;
            bool isAllowed = false;

            foreach (Position r in cs.Axes[0].Positions)
            {
                // With a filter list, a position is kept only when its member name contains one of
                // the strings; the flag is set again for every position, so an earlier match does
                // not carry over.
                if (_filter_param.Count > 0)
                {
                    foreach (string s in _filter_param)
                    {
                        if (r.Members[0].Name.Contains(s.Trim()))
                        {
                            isAllowed = true;
                            break;
                        }
                        else
                            isAllowed = false;
                    }
                }
                else
                {
                    isAllowed = true;
                }

                if (isAllowed)
                {
                    nrow = dt.NewRow();
                    if (r.Members[0].Parent != null)
                    {
                        nrow["parentName"] = r.Members[0].Parent.Caption;
                        nrow["parentLvl"] = r.Members[0].Parent.LevelDepth;
                    }
                    else
                    {
                        nrow["parentName"] = "";
                        nrow["parentLvl"] = -1;
                    }
                    nrow["Level"] = r.Members[0].LevelDepth;
                    nrow["Value"] = r.Members[0].Caption;
                    nrow["Name"] = r.Members[0].Name;
                    dt.Rows.Add(nrow);
                }
            }
            return dt;
        } 

        /// <summary>
        /// Collects the Tag and Text of each checked node and descends only into unchecked ones, so
        /// a checked parent stands for its whole subtree and its children are not listed
        /// separately.
        /// </summary>
        void getHrchyTreeVal(TreeNode tn, ArrayList al_val, ArrayList al1_text)
        {
            foreach (TreeNode tn1 in tn.Nodes)
            {
                if (tn1.Checked)
                {
                    al_val.Add(tn1.Tag.ToString());
                    al1_text.Add(tn1.Text);
                }
                else
                {
                    getHrchyTreeVal(tn1, al_val, al1_text);
                }
            }
        }
        /// <summary>
        /// Chooses the Time hierarchy from isCalender, with Calender as the default for any other
        /// code, fetches its members and builds the calendar drop-down from them.
        /// </summary>
        void addTimeFilterHrchy(ref UscHirerchyDropDown ctrl)
        {
            try
            {
                ArrayList param = new ArrayList();

                string qry = string.Empty;
                qry = "select {[Time].[Calender].members} on columns from " + cube + "";
                
                switch (isCalender)
                {
                    case "Y": qry = "select {[Time].[Calender].members} on columns from " + cube + ""; break;
                    case "R": qry = "select {[Time].[Years].members} on columns from " + cube + ""; break;
                    case "M": qry = "select {[Time].[Yr-Month].members} on columns from " + cube + ""; break;
                    case "S": qry = "select {[Time].[Yr-Half yr].members} on columns from " + cube + ""; break;
                    case "Q": qry = "select {[Time].[Yr-Quarter].members} on columns from " + cube + ""; break;
                    case "D": qry = "select {[Time].[Yr-Date].members} on columns from " + cube + ""; break;
                }
               

                DataTable dt = Obj_Adomd.SingleAxesCellsetTotable(qry,param).Tables[0];
                DataTable dt1 = dt.Clone();

                // Rows are copied in cube order until the caption "Calendar " followed by next
                // year's number appears; that row and every row after it are left out.
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["Value"].ToString() == "Calendar " + Convert.ToString(DateTime.Today.Year + 1))
                    {
                        break;
                    }
                    else
                    {
                        dt1.ImportRow(dr);
                    }
                }

                ctrl = new UscHirerchyDropDown("", "Calender", dt1, "PName", "Name", "Value", true);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Obj_Adomd.CloseConnection();
            }
        }

        /// <summary>
        /// Lazily expands a tree node that has no children yet by running DrilldownLevel on its
        /// member name.
        /// </summary>
        private void hrchyTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Nodes.Count > 0) return;
            try
            {
                string lvl = e.Node.Tag.ToString();
                DataTable dt;
                nsThreeStateTreeview.ThreeStateTreeview cbox = (nsThreeStateTreeview.ThreeStateTreeview)sender;

                ArrayList param = new ArrayList();

                dt = Obj_Adomd.SingleAxesCellsetTotable("select DrilldownLevel({" + lvl + "}) on columns from " + cube + "",param).Tables[0];

                DataTable dt1 = dt.Clone();

                // For the "All" node, rows are copied up to and including the current year's
                // calendar member; any other node copies all rows.
                if (e.Node.Text == "All")
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        dt1.ImportRow(dr);
                        if (dr["Value"].ToString() == "Calendar " + DateTime.Today.Year.ToString()) break;
                    }
                }
                else
                    dt1 = dt.Copy();

                // FillTree takes the first row's caption and level as the parent, so only that
                // row's children are attached; a single returned row adds nothing.
                if (dt1.Rows.Count > 1)
                {
                    FillTree(dt1, e.Node, dt1.Rows[0]["Value"].ToString().Trim(), int.Parse(dt1.Rows[0]["Level"].ToString().Trim()),ref cbox);

                    e.Node.Checked = true;
                    cbox.AssignState(e.Node, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in loading data.."+ex.Message);
            }
            finally
            {
                Obj_Adomd.CloseConnection();
            }
        }

        /// <summary>
        /// For each of the five slots whose user_parm caption is set, shows the label and text box,
        /// fills in the saved value, and stores the type from column user_parmN_typeN in Tag, which
        /// setParamValue reads. Slots without a caption stay hidden, with the designer Tag "1".
        /// </summary>
        void loadParameter(DataSet _ds)
        {
            for (int i = 1; i <= 5; i++)
            {
                if (_ds.Tables[0].Rows[0]["user_parm" + i.ToString()].ToString().Trim() != "")
                {
                    switch (i)
                    {
                        case 1: 
                            lblParm1.Visible = true;
                            lblParm1.Text = _ds.Tables[0].Rows[0]["user_parm" + i.ToString()].ToString().Trim();
                            txtParm1.Visible = true;
                            txtParm1.Text = _ds.Tables[0].Rows[0]["param_val_" + i.ToString()].ToString().Trim();
                            txtParm1.Tag = _ds.Tables[0].Rows[0]["user_parm"+i.ToString().Trim()+"_type"+i.ToString().Trim()].ToString().Trim();
                            break;

                        case 2:
                            lblParm2.Visible = true;
                            lblParm2.Text = _ds.Tables[0].Rows[0]["user_parm" + i.ToString()].ToString().Trim();
                            txtParm2.Visible = true;
                            txtParm2.Text = _ds.Tables[0].Rows[0]["param_val_" + i.ToString()].ToString().Trim();
                            txtParm2.Tag = _ds.Tables[0].Rows[0]["user_parm"+i.ToString().Trim()+"_type"+i.ToString().Trim()].ToString().Trim();
                            break;

                        case 3:
                            lblParm3.Visible = true;
                            lblParm3.Text = _ds.Tables[0].Rows[0]["user_parm" + i.ToString()].ToString().Trim();
                            txtParm3.Visible = true;
                            txtParm3.Text = _ds.Tables[0].Rows[0]["param_val_" + i.ToString()].ToString().Trim();
                            txtParm3.Tag = _ds.Tables[0].Rows[0]["user_parm"+i.ToString().Trim()+"_type"+i.ToString().Trim()].ToString().Trim();
                            break;

                        case 4:
                            lblParm4.Visible = true;
                            lblParm4.Text = _ds.Tables[0].Rows[0]["user_parm" + i.ToString()].ToString().Trim();
                            txtParm4.Visible = true;
                            txtParm4.Text = _ds.Tables[0].Rows[0]["param_val_" + i.ToString()].ToString().Trim();
                            txtParm4.Tag = _ds.Tables[0].Rows[0]["user_parm"+i.ToString().Trim()+"_type"+i.ToString().Trim()].ToString().Trim();
                            break;

                        case 5:
                            lblParm5.Visible = true;
                            lblParm5.Text = _ds.Tables[0].Rows[0]["user_parm" + i.ToString()].ToString().Trim();
                            txtParm5.Visible = true;
                            txtParm5.Text = _ds.Tables[0].Rows[0]["param_val_" + i.ToString()].ToString().Trim();
                            txtParm5.Tag = _ds.Tables[0].Rows[0]["user_parm"+i.ToString().Trim()+"_type"+i.ToString().Trim()].ToString().Trim();
                            break;
                    }
                    
                }
            }

        }
        #endregion

        /// <summary>
        /// Runs the substituted query and replaces the Data tab's content. Queries containing
        /// DrilldownLevel go to a report dataset shown in UscMDXDataGrid with a chart on the Graph
        /// tab; any other query goes to pivot data shown in UscMDXDataGridDevX.
        /// </summary>
        void ExecuteSql1(string StrSql)
        {
            try
            {
                if (StrSql.Contains("DrilldownLevel") == true)
                {
                    ds = Obj_Adomd.MDX_to_ReportDataset(StrSql);

                    grd = new UscMDXDataGrid(ds);
                    grd.Cols_Total = colTotal;
                    grd.Dock = System.Windows.Forms.DockStyle.Fill;
                    // The tab is cleared before the Add, so only the newest grid stays on the Data
                    // tab.
                    xtraTabPage1.Controls.Clear();
                    xtraTabPage1.Controls.Add(grd);

                    // Reapplies the saved template chosen at load, because each refresh builds a
                    // fresh grid.
                    if (isShowTemp) grd.LoadTemplate(Obj_ID);

                    isReportOK = true;

                    if (cube == "") cube = "[ReckonerBIS]";

                    // ParamTable is read from the returned dataset; row 0 gives the column and row
                    // hierarchy counts.
                    col_hrchy = int.Parse(ds.Tables["ParamTable"].Rows[0]["Col_dim"].ToString().Trim());
                    row_hrchy = int.Parse(ds.Tables["ParamTable"].Rows[0]["Row_dim"].ToString().Trim());
                    
                    // The chart is built with data only for one or two column hierarchies;
                    // otherwise it is built empty.
                    if (col_hrchy == 2 || col_hrchy == 1)
                        chart = new UscMDXDataChart(ds);
                    else
                        chart = new UscMDXDataChart(null);
                    
                    chart.Dock = System.Windows.Forms.DockStyle.Fill;
                    xtraTabPage2.Controls.Clear();
                    xtraTabPage2.Controls.Add(chart);
                }
                else
                {
                    // The pivot path builds no chart, so the Graph tab keeps whatever an earlier
                    // drill-down refresh left there.
                    ds = Obj_Adomd.MDX_to_PivotData(StrSql);

                    grd_devX = new UscMDXDataGridDevX(ds);

                    grd_devX.Dock = System.Windows.Forms.DockStyle.Fill;
                    xtraTabPage1.Controls.Clear();
                    xtraTabPage1.Controls.Add(grd_devX);

                    isReportOK = true;
                }

                
                tabControl1.SelectedTab = tabPage1;
                xtraTabControl1.SelectedTabPage = xtraTabPage1;

            }
            catch (Exception ex)
            {
                // Messages longer than 351 characters are cut to their first 350; a 400-character
                // message shows 350, and one of exactly 351 is shown in full.
                if (ex.Message.Length > 351)
                    MessageBox.Show("Error in loading data.."+ex.Message.Substring(0,350));
                else
                    MessageBox.Show("Error in loading data.." + ex.Message);
            }
            finally
            {
                Obj_Adomd.CloseConnection();
            }

        }


        #region filter controls events

        /// <summary>
        /// Collects each drop-down's selected member names, fills them into a copy of the MDX
        /// template, substitutes the five parameter values, and runs the result through
        /// ExecuteSql1.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            string qry = "";
            Dictionary<string, ArrayList> dict_sel = new Dictionary<string, ArrayList>();
            Dictionary<string, ArrayList> dict_par = new Dictionary<string, ArrayList>();
            list_filterInfo.Items.Clear();

            try
            {
                int cnt = 0;
                foreach (Control ctl in filterpanel.Controls)
                {
                    if (ctl is UscHirerchyDropDown)
                    {
                        UscHirerchyDropDown hd = (UscHirerchyDropDown)ctl;
                        ArrayList al_val = new ArrayList();
                        ArrayList al_text = new ArrayList();
                        hd.GetSelectedValues(ref al_val);

                        // Builds a summary of at most three captions and then ", etc.."; the
                        // Replace strips the "*," marker, so "*, a, b" becomes " a, b".
                        string info = "*";
                        for (int i = 0; i < al_text.Count; i++)
                        {
                            if (i == 3)
                            {
                                info += ", etc..";
                                break;
                            }
                            info = info + ", " + al_text[i];
                        }
                        info = info.Replace("*,", "");

                        // When nothing is picked in the calendar, GetCurrentDate_Mdx supplies
                        // "member/caption": the part before '/' becomes the selection and the part
                        // after it the display text.
                        if (hd.Text.ToLower() == "calender" && al_val.Count == 0)
                        {
                            al_val.Add(BISCoreFunc.GetCurrentDate_Mdx(isCalender).Split('/')[0]);
                            info = BISCoreFunc.GetCurrentDate_Mdx(isCalender).Split('/')[1];
                        }

                        list_filterInfo.Items.Add(hd.Text + " : " + info);
                        // On reaching the fourth filter (cnt 3), the second info column is shown
                        // and the info panel widens to 257 + 260 + 2 = 519.
                        if (cnt == 3)
                        {
                            flowLayoutPanel2.Visible = true;
                            panelfilterinfo.Width = flowLayoutPanel1.Width + flowLayoutPanel2.Width + 2;
                        }
                        // Keyed by caption, so two drop-downs with the same Text make Add throw,
                        // and the catch below reports it.
                        dict_sel.Add(hd.Text, al_val);
                        cnt++;
                    }
                }

                // Starts from the template on every refresh, so placeholders filled last time are
                // available again.
                qry = mdxstr;
                if (dict_sel != null && dict_sel.Count > 0)
                {
                    int ent_no = 1;
                    foreach (string key in dict_sel.Keys)
                    {
                        // Builds a brace set from the members; for ["A","B"] it goes "#", "#,{",
                        // "#,{A ", "#,{A ,B ", "#,{A ,B }", and the Replace calls leave "{A ,B }".
                        string mdx_set = "#";
                        ArrayList al = dict_sel[key];
                        // A drop-down with no selected members leaves its placeholder in the query
                        // untouched.
                        if (al.Count == 0) continue;

                        mdx_set += ",{";
                        int j = 0;
                        foreach (string s in al)
                        {
                            if (j != 0)
                                mdx_set = mdx_set + "," + s + " ";
                            else
                                mdx_set = mdx_set + s + " ";
                            j++;
                        }
                        mdx_set += "}";
                        mdx_set = mdx_set.Replace("#,", "");
                        mdx_set = mdx_set.Replace("#", "");

                        // The calendar does not use an entity number: ent_no is lowered here and
                        // raised again below. A single member loses its braces, so "{X }" becomes
                        // "X ".
                        if (key.ToLower().Trim() == "calender")
                        {
                            ent_no--;
                            if (!mdx_set.Contains(','))
                            {
                                mdx_set = mdx_set.Replace("}", "");
                                mdx_set = mdx_set.Replace("{", "");
                            }
                            qry = qry.Replace(":date", mdx_set);
                        }
                        else
                        {
                            // Non-calendar drop-downs fill :entity1, :entity2 and so on, in their
                            // order in filterpanel.
                            qry = qry.Replace(":entity" + ent_no.ToString().Trim(), mdx_set);
                        }
                        ent_no++;
                    }
                }

                // With no calendar filter, or an empty one, :date falls back to the All member of
                // Time.Calender.
                if (qry.Contains(":date"))
                    qry = qry.Replace(":date", "[Time].[Calender].[All]");

                // All five placeholders are replaced every time; a hidden box contributes its
                // empty text.
                qry = qry.Replace(":parm1", setParamValue(txtParm1));
                qry = qry.Replace(":parm2", setParamValue(txtParm2));
                qry = qry.Replace(":parm3", setParamValue(txtParm3));
                qry = qry.Replace(":parm4", setParamValue(txtParm4));
                qry = qry.Replace(":parm5", setParamValue(txtParm5));
            }
            catch (Exception ex)
            {
                // After this message the query, with whatever substitutions were done, still goes
                // to ExecuteSql1.
                MessageBox.Show("Error in Adding Selection values.." + ex.Message);
            }

            curr_qry = qry;
            ExecuteSql1(qry);
        }



        /// <summary>
        /// Type 4 treats the text as three '/'-separated parts and joins them with '-' and then
        /// "T00:00:00", so "a/b/c" becomes "a-b-cT00:00:00"; any other type returns the trimmed
        /// text.
        /// </summary>
        string setParamValue(TextBox txtbox)
        {
            string ret = "";



            if (int.Parse(txtbox.Tag.ToString()) == 4)
            {
                string[] s = {txtbox.Text.Split('/')[0].Trim(),
                              "-",
                txtbox.Text.Split('/')[1].Trim() ,
                "-" , 
                txtbox.Text.Split('/')[2].Trim(),
                "T00:00:00"
                              
                };


                ret = string.Concat(s);
            }
            else
                ret = txtbox.Text.Trim();

            return ret ;
        }















        #endregion

        #region filter info sectiom
        /// <summary>
        /// Fills one of six filter-info rows, where no 0–5 picks panelF1–panelF6. Controls[1] is
        /// the bold name label and Controls[0] the value label, in the order the designer added
        /// them.
        /// </summary>
        void CreateFilterInfoLabel(string name, string val, int no)
        {

            Panel p = null;
            switch (no)
            {
                case 0: p = panelF1; break;
                case 1: p = panelF2; break;
                case 2: p = panelF3; break;
                case 3: p = panelF4; break;
                case 4: p = panelF5; break;
                case 5: p = panelF6; break;
            }
            Label l = (Label)p.Controls[1];
            Label l1 = (Label)p.Controls[0];
            l.Text = name + " :";
            // Values longer than 28 characters keep their first 29 characters plus "...", so a
            // 40-character value shows 29 and the ellipsis.
            if (val.Length > 28)
                l1.Text = val.Substring(0, 29) + "...";
            else
                l1.Text = val;

            p.Visible = true;
        }
        /// <summary>
        /// Returns cnt spaces; zero or a negative count gives an empty string.
        /// </summary>
        string spacer(int cnt)
        {
            string s = "";
            for (int i = 0; i < cnt; i++)
                s += " ";
            return s;
        }
        #endregion

        /// <summary>
        /// Handler of the hidden button labelled "load Temp"; it applies the saved grid template to
        /// the drill-down grid.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (grd == null) return;

            grd.LoadTemplate(Obj_ID);
        }

        /// <summary>
        /// Writes to the file name the SaveFileDialog left behind, using the dataset of the last
        /// query.
        /// </summary>
        public void SaveGridToExcel()
        {
            if (grd == null) return;
            grd.SaveToExcel(saveFileDialog1.FileName, ds);
        }
        /// <summary>
        /// Asks for a target file, then writes it through the delegate's BeginInvoke, so the write
        /// runs on a thread-pool thread and the form stays responsive.
        /// </summary>
        private void SaveToExcel()
        {
            if (grd == null) return;
            if (isReportOK)
            {
                saveFileDialog1.Filter = "Excel File|*.xls";
                saveFileDialog1.Title = "Save as Excel";
                DialogResult d = saveFileDialog1.ShowDialog();
                if (d == DialogResult.OK && saveFileDialog1.FileName.Trim() != "")
                {
                    new MyDelegate(SaveGridToExcel).BeginInvoke(null, null);
                }
            }
            
        }

        /// <summary>
        /// Resets the drill-down grid and recolours the gradient panel from the current theme; it
        /// returns "" in every case.
        /// </summary>
        private String ChangTheme(string str)
        {
            if (grd == null) return "";
            grd.resetGrid();
            Panel1.ColorA = ThemesColor.PanelColor1;
            Panel1.ColorB = ThemesColor.PanelColor2;
            Panel1.Refresh();
            return "";
        }

        /// <summary>
        /// Turns off wrapping and sizes every column to its full cell contents in the drill-down
        /// grid.
        /// </summary>
        private void ResizeGrid()
        {
            if (grd == null) return;

            if (isReportOK)
            {
                grd.dataGridView1.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                grd.dataGridView1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }
        }

        /// <summary>
        /// Goes through PerformClick, so the toolbar refresh runs exactly the same path as the
        /// Refresh button.
        /// </summary>
        private void RefreshReport()
        {
            ((DevExpress.XtraEditors.BaseButton)btnRefresh).PerformClick();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            printReport();
        }
        private void printReport()
        {
        }


        /// <summary>
        /// Shows the report's help text, or a fixed notice when none was stored.
        /// </summary>
        private void ShowHelp()
        {
            string str = help_text;
            if (help_text.Trim() == "") str = "No Help Available for this Report.";
            MyControl.dialog d = new Reporting.MyControl.dialog(str);
            d.ShowDialog();
        }
        private void SaveAsXML()
        {
        }
        private void sendReport()
        {
        }
        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void BISDataScreen_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handler of the hidden "Save temp" button; it stores the drill-down grid's current layout
        /// under the report id.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            if (grd == null) return;
            grd.SaveTemplate(Obj_ID);
        }

        /// <summary>
        /// When the drill-down grid has been edited, asks whether to update the existing template
        /// or save a new one; closing goes ahead whatever the answer.
        /// </summary>
        private void BISDataScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (grd != null)
                if (grd.isEdited)
                {
                    if (grd.isTemplateExist(Obj_ID))
                    {
                        DialogResult d = MessageBox.Show("Do You Want to Update Report Template.", "BIS", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (d == DialogResult.Yes)
                        {
                            grd.SaveTemplate(Obj_ID);
                        }
                    }
                    else
                    {
                        DialogResult d = MessageBox.Show("Do You Want to Save Report Template.", "BIS", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (d == DialogResult.Yes)
                        {
                            grd.SaveTemplate(Obj_ID);
                        }
                    }
                }


        }

        /// <summary>
        /// Export works only for the pivot grid and only after a successful refresh.
        /// </summary>
        void ExportTo(ExportType exp_typ)
        {
            if (grd_devX != null)
                if (isReportOK)
                {
                    grd_devX.ExportDataTo(exp_typ, "");
                }
        }

        /// <summary>
        /// Right-aligns Refresh in the group box with the options panel just left of it; with Right
        /// 971 and width 75, Refresh moves to 896 and the 534-wide panel to 362.
        /// </summary>
        private void BISDataScreen_Resize(object sender, EventArgs e)
        {
            btnRefresh.Left = groupControl1.Right - btnRefresh.Width;
            panel_options.Left = btnRefresh.Left - panel_options.Width;
        }

        /// <summary>
        /// Opens the pivot grid's format-conditions editor at the form's horizontal middle, just
        /// below this button.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            grd_devX.OpenFormatConditions(this.PointToScreen(new System.Drawing.Point(this.Width / 2, simpleButton1.Top + simpleButton1.Height)));
        }

        /// <summary>
        /// Called once from Load; calling it again would attach every handler a second time, so
        /// each click would run twice.
        /// </summary>
        void LoadToolBar()
        {
            btnExpand.Click += new EventHandler(btnExpand_Click);
            btnFitAll.Click += new EventHandler(btnFitAll_Click);
            btnTreeView.Click += new EventHandler(btnTreeView_Click);
            btnSaveLayout.Click += new EventHandler(btnSaveLayout_Click);
            btnLoadLayout.Click += new EventHandler(btnLoadLayout_Click);

        }

        private void btnFitAll_Click(object sender, EventArgs e)
        {
            if (grd_devX == null) return;
            grd_devX.pivotGridControl1.BestFit();
        }

        /// <summary>
        /// Flips the stored state and expands or collapses every pivot group to match.
        /// </summary>
        private void btnExpand_Click(object sender, EventArgs e)
        {
            if (grd_devX == null) return;
            isExpanded = !isExpanded;
            if (isExpanded)
                grd_devX.pivotGridControl1.ExpandAll();
            else
                grd_devX.pivotGridControl1.CollapseAll();
        }

        /// <summary>
        /// ShowTotalsForSingleValues doubles as the toggle state: turning it on puts row totals in
        /// tree layout, and turning it off puts them at the far side.
        /// </summary>
        private void btnTreeView_Click(object sender, EventArgs e)
        {
            if (grd_devX == null) return;
            if (!(grd_devX.pivotGridControl1.OptionsView.ShowTotalsForSingleValues))
            {
                grd_devX.pivotGridControl1.OptionsView.ShowTotalsForSingleValues = true;
                grd_devX.pivotGridControl1.OptionsView.RowTotalsLocation = DevExpress.XtraPivotGrid.PivotRowTotalsLocation.Tree;
            }
            else
            {
                grd_devX.pivotGridControl1.OptionsView.RowTotalsLocation = DevExpress.XtraPivotGrid.PivotRowTotalsLocation.Far;
                grd_devX.pivotGridControl1.OptionsView.ShowTotalsForSingleValues = false;
            }
            grd_devX.pivotGridControl1.BestFit();
        }

        /// <summary>
        /// Saves the full pivot layout as "&lt;id&gt;.xml", a relative path resolved against the
        /// current directory.
        /// </summary>
        void btnSaveLayout_Click(object sender, EventArgs e)
        {
            if (grd_devX == null) return;
            grd_devX.pivotGridControl1.SaveLayoutToXml(Obj_ID + ".xml", OptionsLayoutBase.FullLayout);
            DevExpress.XtraEditors.XtraMessageBox.Show("Layout has been saved Successfully.");
        }
        /// <summary>
        /// Restores the layout from the same relative file and reports when no file exists for this
        /// report.
        /// </summary>
        void btnLoadLayout_Click(object sender, EventArgs e)
        {
            if (grd_devX == null) return;
            if (!System.IO.File.Exists(Obj_ID + ".xml"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("There is no Layout Exists for the Current Report.");
                return;
            }
            grd_devX.pivotGridControl1.RestoreLayoutFromXml(Obj_ID + ".xml", OptionsLayoutBase.FullLayout);
            grd_devX.pivotGridControl1.Refresh();
            DevExpress.XtraEditors.XtraMessageBox.Show("Layout has been restored Successfully.");
        }

        /// <summary>
        /// Adds the named expression as a visible data field at the first position, then clears
        /// both inputs and disables them until a new name is typed.
        /// </summary>
        private void btnAddExp_Click(object sender, EventArgs e)
        {
            PivotGridField bonusField = GetNewInvisibleBonusField();
            bonusField.Visible = true;
            bonusField.AreaIndex = 0;
            grd_devX.pivotGridControl1.Fields.Add(bonusField);
            this.teBonusName.Text = string.Empty;
            this.btnAddExp.Enabled = false;
            this.beExpression.Text = string.Empty;
            this.beExpression.Enabled = false;
            grd_devX.pivotGridControl1.BestFit();
        }
        

        /// <summary>
        /// Builds an unbound decimal field from the typed name and expression, named "field_" plus
        /// the name, shown through CustomFormatter with format "d", and hidden until the caller
        /// shows it.
        /// </summary>
        PivotGridField GetNewInvisibleBonusField()
        {
            PivotGridField field = new PivotGridField(teBonusName.Text, PivotArea.DataArea);
            field.Name = "field_" + teBonusName.Text;
            field.Visible = false;
            field.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            field.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            field.CellFormat.Format = new CustomFormatter();
            field.CellFormat.FormatString = "d";
            field.UnboundExpression = beExpression.Text;
            field.Options.ShowUnboundExpressionMenu = true;
            return field;
        }

        /// <summary>
        /// A temporary field is added so the expression editor has a field to work on; its
        /// expression is copied back to the box and the field is removed, so only the Add button
        /// adds a field for good.
        /// </summary>
        private void beExpression_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            PivotGridField bonusField = GetNewInvisibleBonusField();
            grd_devX.pivotGridControl1.Fields.Add(bonusField);
            grd_devX.pivotGridControl1.ShowUnboundExpressionEditor(bonusField);
            this.beExpression.Text = bonusField.UnboundExpression;
            grd_devX.pivotGridControl1.Fields.Remove(bonusField);
        }

        /// <summary>
        /// Expression entry and Add are enabled exactly when a name is present.
        /// </summary>
        private void teBonusName_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.teBonusName.Text))
            {
                this.btnAddExp.Enabled = false;
                this.beExpression.Enabled = false;
            }
            else
            {
                this.btnAddExp.Enabled = true;
                this.beExpression.Enabled = true;
            }
        }

        /// <summary>
        /// Parameterless delegate used by SaveToExcel to run the Excel write asynchronously.
        /// </summary>
        public delegate void MyDelegate();
    }
}
