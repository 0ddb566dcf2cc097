/*
 * Turns Analysis Services query results into ADO.NET DataSets for reporting screens and lists cube
 * metadata such as dimensions, measures, cubes and actions. BIS_ADOMDDB keeps one ADOMD
 * connection, which its query methods open when it is not already open and switch to the stored
 * database before running MDX. The results come back as a flat reader table, as a list of
 * single-axis members, or as a two-axis grid whose cells pack captions, outline numbers and unique
 * names into '^'-separated text. Its metadata methods connect separately through AMO with a
 * connection string passed in by the caller. BIS_ADOMDDB1 has the same method names but forwards
 * its calls to the Service1 web service at Current.WebService, and BIS_AMODB connects through AMO
 * in its constructor to run XMLA commands.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using Microsoft.AnalysisServices;
using Microsoft.AnalysisServices.AdomdClient;
// Both libraries name a Dimension and a Hierarchy: these are AMO's.
using Dimension = Microsoft.AnalysisServices.Dimension;
using Hierarchy = Microsoft.AnalysisServices.Hierarchy;
using Reckoner.Data;
using System.Windows.Forms;
using Reckoner.Data.EllalixWebService;

namespace Reporting
{
    /// <summary>
    /// Runs MDX and schema queries through one shared ADOMD connection and reshapes the results
    /// into DataSets. Callers can use CloseConnection to release the connection; the next query
    /// reopens it.
    /// </summary>
    public class BIS_ADOMDDB
    {
        /// <summary>
        /// Catalog name passed to ChangeDatabase each time the shared connection is reopened.
        /// </summary>
        string _DB = "";
        /// <summary>
        /// Created in the constructor but opened only by the first query that needs it, so building
        /// the object makes no contact with the server.
        /// </summary>
        AdomdConnection con = null;

        public BIS_ADOMDDB(string con_str, string DB)
        {
            con = new AdomdConnection(con_str);
            _DB = DB;
        }

        /// <summary>
        /// Runs an MDX statement and returns its full CellSet. The two grid builders and
        /// SingleAxesCellsetTotable rely on it to get their axes and cells.
        /// </summary>
        public CellSet Execute_Cellset(string qry)
        {
            CellSet cst=null;
            try
            {
                // The reader-based methods pass CommandBehavior.CloseConnection, so the connection
                // may be closed here even after earlier calls. Reopening it always switches back
                // to _DB.
                if (con.State == System.Data.ConnectionState.Open)
                {
                }
                else {
                    con.Open();
                    con.ChangeDatabase(_DB);
                }
                AdomdCommand cmd = new AdomdCommand(qry, con);
                cst = cmd.ExecuteCellSet();
                return cst;
            }
            catch (Exception e)
            {
                // Rethrows any failure as a plain Exception that carries only the original message
                // text.
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Copies every row of an MDX reader into one untyped table inside a new DataSet. Returns
        /// null on any failure instead of throwing.
        /// </summary>
        public DataSet ExecMDXReader(string qry)
        {
            DataSet ds = new DataSet();
            ArrayList arry = new ArrayList();
            try
            {
                if (con.State == System.Data.ConnectionState.Open)
                { 
                }
                else{
                    con.Open();
                    con.ChangeDatabase(_DB);
                }
                AdomdCommand cmd = new AdomdCommand(qry, con);
	
                // CloseConnection makes dr.Close below also close the shared connection, so the
                // next query opens it again.
                AdomdDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);	
                DataTable dt = new DataTable();
                int row_cnt = 0;

                while (dr.Read())
                {
                    // Columns are built while the first row is read, so a query with no rows gives
                    // a table with no columns at all.
                    if (row_cnt == 0)
                    {
                        for (int i = 0; i < dr.FieldCount; i++)
                        {
                            DataColumn dc = new DataColumn(dr.GetName(i));
                            dt.Columns.Add(dc);
                        }
                    }

                    DataRow drow = dt.NewRow();
                    for (int i = 0; i < dr.FieldCount; i++)
                    {
                        drow[i] = dr[i];
                    }
                    dt.Rows.Add(drow);
                    row_cnt++;
                }
                dr.Close();
                ds.Tables.Add(dt);
                return ds;
            }
            catch (Exception e)
            {
			   return null;
            }
            
        }

        /// <summary>
        /// Lists the members on the first axis of a query, one row per position, showing its first
        /// member together with that member's parent. When _filter_param holds entries, a position
        /// is kept only if that member's Name contains one of the trimmed entries. A null or empty
        /// list keeps every position.
        /// </summary>
        public DataSet SingleAxesCellsetTotable(string Query,ArrayList _filter_param)
        {
            CellSet cst = Execute_Cellset(Query);
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("parentName"));
            dt.Columns.Add(new DataColumn("parentLvl"));
            dt.Columns.Add(new DataColumn("Level"));
            dt.Columns.Add(new DataColumn("Value"));
            dt.Columns.Add(new DataColumn("Name"));
            dt.Columns.Add(new DataColumn("PName"));
		
            bool flg_cont = false;
            foreach (Position pos in cst.Axes[0].Positions)
            {
                if (_filter_param != null && _filter_param.Count > 0)
                {
                    // flg_cont is set again for each position: it stops at the first entry that
                    // matches, and it ends false when no entry matches. For example, entries
                    // {"2023", "2024"} keep a member whose Name contains "2024".
                    foreach (string fltr_item in _filter_param)
                    {
                        if (pos.Members[0].Name.Contains(fltr_item.Trim())){
                            flg_cont = true;
                            break;
                        }
                        else { 
                            flg_cont = false;
                        }
                    }
                }
                else 
                {
                    flg_cont = true;
                }
                if (flg_cont)
                {
                    DataRow dr = dt.NewRow();
                    // A top-level member has no parent, so it gets empty parent names and a
                    // parentLvl of -1. Callers can use that -1 to tell root rows apart.
                    if (pos.Members[0].Parent != null)
                    {
                        dr["parentName"] = pos.Members[0].Parent.Caption;
                        dr["parentLvl"] = pos.Members[0].Parent.LevelDepth;
                        dr["PName"] = pos.Members[0].Parent.UniqueName;
                    }
                    else
                    {
                        dr["parentName"] = "";
                        dr["parentLvl"] = -1;
                        dr["PName"] = "";
                    }

                    dr["Level"] = pos.Members[0].LevelDepth;
                    dr["Value"] = pos.Members[0].Caption;
                    dr["Name"] = pos.Members[0].UniqueName;
                    dt.Rows.Add(dr);
                }
            }
            ds.Tables.Add(dt);
            return ds;
        }
		
		
		/// <summary>
		/// Runs the query and lays the result out as the display grid built by
		/// cellset_to_ReportDataset.
		/// </summary>
		public DataSet MDX_to_ReportDataset(string query)
        {

            CellSet cst = Execute_Cellset(query);
            return cellset_to_ReportDataset(cst);
        }
        /// <summary>
        /// Builds a display grid from a two-axis CellSet. The first axis_0_count rows are column
        /// headers, and the first axis_1_count columns hold row-member captions. For example, 3
        /// column positions with 2 members each and 4 row positions with 1 member each give 3+1 = 4
        /// table columns and 4+2 = 6 rows. Each cell is text joined with '^', and a second table,
        /// ParamTable, carries the layout details the renderer needs.
        /// </summary>
        public DataSet cellset_to_ReportDataset(CellSet cs)
        {
            DataSet ds = null;
            int axis_0_count, axis_1_count, rows_cnt, cols_cnt;
         
        
            System.Globalization.CultureInfo _culture = System.Threading.Thread.CurrentThread.CurrentCulture;

            cols_cnt = 0;

            ds = new DataSet();

            DataTable dt = new DataTable("MdxTable");
            DataTable dt_para = new DataTable("ParamTable");

            dt_para.Columns.Add(new DataColumn("Col_dim"));
            dt_para.Columns.Add(new DataColumn("Row_dim"));
            dt_para.Columns.Add(new DataColumn("Cube_process_date"));
            dt_para.Columns.Add(new DataColumn("Arr_TotalColNo"));
            dt_para.Columns.Add(new DataColumn("Col_hrchy"));
            dt_para.Columns.Add(new DataColumn("Row_hrchy"));

            // Both axes are read, so a CellSet with fewer than two axes, or with no positions on
            // either axis, cannot be used. An empty axis produces this message.
            if (cs.Axes[0].Positions.Count == 0 || cs.Axes[1].Positions.Count == 0)
            {
                throw new Exception("No Data Presents for this Selection.");
            }

            axis_0_count = cs.Axes[0].Positions[0].Members.Count;
            axis_1_count = cs.Axes[1].Positions[0].Members.Count;
            // The names are crossed over: rows_cnt counts table columns, made of the column
            // positions plus the row-header columns, and cols_cnt counts table rows, made of the
            // row positions plus the header rows.
            rows_cnt = cs.Axes[0].Positions.Count + axis_1_count;
            cols_cnt = cs.Axes[1].Positions.Count + axis_0_count;

            DataRow dr_para = dt_para.NewRow();
            dr_para["Col_dim"] = axis_0_count;
            dr_para["Row_dim"] = axis_1_count;
            // The date of the last data update is taken only from the first cube listed in the
            // CellSet metadata.
            dr_para["Cube_process_date"] = cs.OlapInfo.CubeInfo.Cubes[0].LastDataUpdate.ToString("dd/MMM/yyyy hh:mm tt");       

            DataColumn dcol;
            // Column names "column_0", "column_1" and so on are fixed here. The deletion list
            // below refers to columns by these names, so removing them later does not shift any
            // lookups.
            for (int i = 0; i < rows_cnt; i++)
            {
                dcol = new DataColumn("column_" + i.ToString());
                dcol.Caption = "--------------------";
                dt.Columns.Add(dcol);
            }

            ArrayList hrchy_arry = new ArrayList();
            string temp_str = "*";
            string temp_str1 = "*";

            ArrayList delete_indexes = new ArrayList();
            string str= "/";
            string str_appe="#";
            
            string[] lastcol_src_0_uq_nams= new string[axis_1_count];
            string[] lastrow_src_1_uq_nams= new string[axis_0_count];

            
            int[] _arr_series = new int[axis_1_count];
            int[] _arr_serie_flg = new int[axis_1_count];
            for (int i = 0; i < axis_1_count; i++) _arr_serie_flg[i] = 0;

            DataRow dr;
            int flg_all_cnt = 0;
            int series_cnt = 0;
            for (int i = 0; i < cols_cnt; i++)
            {

                dr = dt.NewRow();
                
                //each row
                for (int j = 0; j < rows_cnt; j++)
                {
                    str_appe = "#";
                    if (i < axis_0_count)
                    {
                        //vertical members
                        if (j < axis_1_count)
                        {
                            // Corner cells start as " ^". In the last header row they hold the row
                            // hierarchy captions. In the last corner column they hold the captions
                            // of the other column hierarchies. temp_str and temp_str1 gather the
                            // matching unique names, each starting with a "*" seed.
                            dr[j] = " ^"; //Measures
                            if (i == axis_0_count - 1)
                            {
                                dr[j] =cs.Axes[1].Set.Hierarchies[j].Caption+"^";
                                temp_str1 = temp_str1 + "#" + cs.Axes[1].Set.Hierarchies[j].UniqueName;                                    
                            }
                            if (j == axis_1_count - 1 && i != axis_0_count - 1)
                            {                                   
                                dr[j]=cs.Axes[0].Set.Hierarchies[i].Caption+"^";
                                temp_str = temp_str + "#" + cs.Axes[0].Set.Hierarchies[i].UniqueName;
                            }
                        }
                        else
                        {
                            // A column header cell holds the member caption and the member unique
                            // name, separated by "^^".
                            dr[j] = cs.Axes[0].Positions[j - axis_1_count].Members[i].Caption +"^^"+cs.Axes[0].Positions[j - axis_1_count].Members[i].UniqueName;

                            // The column is queued for removal when a member at this level is
                            // "All" while the member at level axis_0_count-2 is not. With only one
                            // column member there is no such level and nothing is queued here.
                            if (cs.Axes[0].Positions[j - axis_1_count].Members[i].Caption == "All" && axis_0_count > 1
                                && cs.Axes[0].Positions[j - axis_1_count].Members[axis_0_count - 2].Caption != "All")
                            {
                                if(!delete_indexes.Contains(dt.Columns[j].ColumnName))
                                delete_indexes.Add(dt.Columns[j].ColumnName);
                            }

                            // flg stays 'Y' only when the first member is "All" and every member
                            // before the last is "All" too, which marks a total column. Its index
                            // j is added to str, and the column is taken back off the deletion
                            // list so it is kept. The check runs once per header row, so with two
                            // column hierarchies a total at column 3 leaves str as "/3/3/".
                            char flg ='U';
                            if(cs.Axes[0].Positions[j - axis_1_count].Members[0].Caption=="All"){
                                flg='Y';
                                if (!delete_indexes.Contains(dt.Columns[j].ColumnName))
                                delete_indexes.Add(dt.Columns[j].ColumnName);
                            }

                            for (int k = 0; k < axis_0_count - 1; k++) {
                                    if (cs.Axes[0].Positions[j - axis_1_count].Members[k].Caption != "All") {
                                       flg='N';
                                    }
                            }
                            if (flg == 'Y') {
                                str = str + j + "/";                                
                                delete_indexes.Remove(dt.Columns[j].ColumnName);
                            }

                            if (i != axis_0_count - 1 && lastrow_src_1_uq_nams[i] == cs.Axes[0].Positions[j - axis_1_count].Members[i].UniqueName) {
                            }
                            else { 
                                lastrow_src_1_uq_nams[i] = cs.Axes[0].Positions[j - axis_1_count].Members[i].UniqueName;
                            }

                        }
                    }

                    else
                    {
                        //row members
                        if (j < axis_1_count)
                        {
                            dr[j] = "[-]"+cs.Axes[1].Positions[i - axis_0_count].Members[j].Caption;
                            
                            // The && test binds before the ||. A row is marked "extra" when the
                            // member at level j is "All" while the last member is not, or when the
                            // first member is "All". RowError is used only as this marker until
                            // the row is added below.
                            if (cs.Axes[1].Positions[i - axis_0_count].Members[j].Caption == "All" &&
                                cs.Axes[1].Positions[i - axis_0_count].Members[axis_1_count -1 ].Caption != "All" || 
                                cs.Axes[1].Positions[i - axis_0_count].Members[0].Caption == "All")
                            {
                                dr.RowError = "extra";
                            }

                            else if (cs.Axes[1].Positions[i - axis_0_count].Members[axis_1_count - 1].Caption == "All")
                            {                                   
                            }
                            // When a member at level j has the same unique name as the one in the
                            // row above, its caption is blanked so that repeated outer members
                            // show only once. The "^" data is still appended to the cell below.
                            if (lastcol_src_0_uq_nams[j] == cs.Axes[1].Positions[i - axis_0_count].Members[j].UniqueName)
                            {
                                dr[j] = "";
                            }
                           
                                      
                            else
                            {                          
                                // A new member advances the outline counter at level j and resets
                                // the deeper levels. Its series number is the count of rows that
                                // were added without the "extra" mark before this one.
                                numinit(ref _arr_serie_flg, axis_1_count, j);
                                _arr_series[j] = series_cnt;
                            }
                            for (int k = 0; k < axis_1_count; k++)
                            {
                                str_appe = str_appe + "." + _arr_serie_flg[k];
                            }
                            // Example: for a new member at level 1 of 2, with counters [3,0], when
                            // 5 such rows came before, the cell becomes
                            // "[-]caption^3.0/1/5^uniqueName". str_appe starts at "#" for each
                            // cell, and the "#." is then stripped.
                            dr[j] = dr[j] +"^"+str_appe.Replace("#.","")+"/"+ (j + 1) + "/" + _arr_series[j].ToString() + "^" + cs.Axes[1].Positions[i - axis_0_count].Members[j].UniqueName;
                            // The last unique name at each level is updated even for rows that are
                            // dropped later as "extra".
                            lastcol_src_0_uq_nams[j] = cs.Axes[1].Positions[i - axis_0_count].Members[j].UniqueName;
                        }
                        else
                        {
                            // Values containing "#" are kept as text. Other non-empty values that
                            // are not "Infinity" are parsed and formatted with "n" in the thread
                            // culture; for example, 1234.5 becomes "1,234.50  ^" in en-US. Every
                            // value cell ends with "^".
                            dr[j] = cs[j - axis_1_count, i - axis_0_count].Value;
                            if (dr[j].ToString().Contains("#"))
                            {
                                dr[j] = dr[j] + " ^";
                            }                            
                                else if (dr[j].ToString().Trim() != "" && dr[j].ToString().Trim() != "Infinity" )
                            {
                                double val = Convert.ToDouble(dr[j].ToString().Trim());
                                dr[j] = val.ToString("n", _culture.NumberFormat)+"  ^";
                            }
                                else
                                dr[j] = "  ^";

                        }
                    }
                }
                // Only the first row marked "extra" is kept. Later ones are discarded, and
                // series_cnt counts only the rows that are not extra.
                if (dr.RowError != "extra")
                {
                    dt.Rows.Add(dr);
                    series_cnt++;
                }
                else {
                    if (flg_all_cnt == 0)
                    {
                        dt.Rows.Add(dr);
                        flg_all_cnt++;
                    }
                    
                }
                
            }


            //clean up unnecessary columns if exist
            foreach(string str_row in delete_indexes){
                    // Columns are removed by name after the grid is filled. The indices stored in
                    // str still refer to the column positions before this removal.
                    dt.Columns.Remove(dt.Columns[str_row]);
		
        	}
            
            ds.Tables.Add(dt);

            // The hierarchy lists lose their "*#" seed. Col_hrchy holds every column hierarchy
            // except the last one, followed by "#[Measures]". With a single column hierarchy it is
            // just "[Measures]".
            dr_para["Arr_TotalColNo"] = str;
            dr_para["Col_hrchy"] = (temp_str + "#[Measures]").Replace("*#", "");
            dr_para["Row_hrchy"] = temp_str1.Replace("*#", "");
            dt_para.Rows.Add(dr_para);
            ds.Tables.Add(dt_para);
	
            return ds;
        }
				
		
		/// <summary>
		/// Adds one to the counter at level l and sets every deeper level to zero. For example,
		/// [2,4,1] with l=1 becomes [2,5,0].
		/// </summary>
		private void numinit(ref int[] arr,int cnt, int l) 
		{
		arr[l] = arr[l]+1;
		for(int i=l+1;i<cnt;i++)
       		{
            	      arr[i]=0;
       		}
        }
		
        /// <summary>
        /// Reads the query as a flat row set into a typed table named MdxTable. There is no catch,
        /// so errors reach the caller.
        /// </summary>
        public DataSet MDX_to_PivotData(string query)
        {
            DataSet ds = new DataSet();

            if (con.State == System.Data.ConnectionState.Open)
            {
            }
            else
            {
                con.Open();
                con.ChangeDatabase(_DB);      
            }

            AdomdCommand cmd = new AdomdCommand(query, con);
            AdomdDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection); 
     
            DataTable dt = new DataTable("MdxTable");

            for (int i = 0; i < dr.FieldCount; i++)
            {
                System.Type ss=null;
                String caption = dr.GetName(i);
                // Fields whose type is reported as System.Object become Double columns named from
                // their second dot-separated part; for example, "[Measures].[Sales]" becomes
                // "Sales". Other fields keep their type and take the second-to-last part, so
                // "[Date].[Year].[Year].[MEMBER_CAPTION]" becomes "Year". Each name needs at least
                // one dot.
                if (dr.GetFieldType(i).FullName == "System.Object")
                {                 
                    ss = System.Type.GetType("System.Double");
                    caption = caption.Split('.')[1].Replace("[", "").Replace("]", "");
                }
                else
                {
                    ss = dr.GetFieldType(i);
                    caption = caption.Split('.')[caption.Split('.').Length - 2].Replace("[", "").Replace("]", "");
                }
                dt.Columns.Add(caption, ss);
            }

            Object[] values = new Object[dr.FieldCount];

            // Values are copied by position, in the same order as the columns created above.
            while (dr.Read())
            {
                dr.GetValues(values);
                dt.Rows.Add(values);
            }

            ds.Tables.Add(dt);

            return ds;
        }



        /// <summary>
        /// Builds the same header and caption grid as cellset_to_ReportDataset, but as plain
        /// captions and formatted numbers with no "^" markers. It does not drop any rows or
        /// columns. Column names are "Column 0", "Column 1" and so on.
        /// </summary>
        public DataSet cellset_to_dataset(string query)
        {
            CellSet cs = Execute_Cellset(query);
            DataSet ds = null;
            int axis_0_count, axis_1_count, rows_cnt, cols_cnt;
           
        
            System.Globalization.CultureInfo _culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            ds = new DataSet();

            DataTable dt = new DataTable("MdxTable");

            if (cs.Axes[0].Positions.Count == 0)
            {
                throw new Exception("No Data Presents.");
            }
            // With a single axis there are no row headers, so the table has only the axis_0_count
            // header rows, one column per position.
            if (cs.Axes.Count == 1)
            {
                axis_0_count = cs.Axes[0].Positions[0].Members.Count;
                axis_1_count = 0;
                rows_cnt = cs.Axes[0].Positions.Count;
                cols_cnt = axis_0_count;
            }
            else
            {
                axis_0_count = cs.Axes[0].Positions[0].Members.Count;
                axis_1_count = cs.Axes[1].Positions[0].Members.Count;
                rows_cnt = cs.Axes[0].Positions.Count + axis_1_count;
                cols_cnt = cs.Axes[1].Positions.Count + axis_0_count;
            }
            DataColumn dcol;
            for (int i = 0; i < rows_cnt; i++)
            {
                dcol = new DataColumn("Column " + i.ToString());
                dcol.Caption = "--------------------";
                dt.Columns.Add(dcol);
            }

            ArrayList hrchy_arry = new ArrayList();
            string temp_str = "*";
            string temp_str1 = "*";

            ArrayList delete_indexes = new ArrayList();
            string str = "/";
            string str_appe = "#";
            string[] lastcol_src_0_uq_nams = new string[axis_1_count];
            string[] lastrow_src_1_uq_nams = new string[axis_0_count];
            int[] _arr_series = new int[axis_1_count];
            int[] _arr_serie_flg = new int[axis_1_count];
            for (int i = 0; i < axis_1_count; i++) _arr_serie_flg[i] = 0;

            DataRow dr;
            int flg_all_cnt = 0;
            int series_cnt = 0;
            for (int i = 0; i < cols_cnt; i++)
            {

                dr = dt.NewRow();

                //each row
                for (int j = 0; j < rows_cnt; j++)
                {
                    str_appe = "#";
                    if (i < axis_0_count)
                    {
                        //vertical members
                        if (j < axis_1_count)
                        {
                            // Corner cells are left blank, and header cells hold only the member
                            // caption.
                            dr[j] = " ";
                        }
                        else
                        {
                                dr[j] = cs.Axes[0].Positions[j - axis_1_count].Members[i].Caption;                            
                        }
                    }

                    else
                    {
                        //row members
                        if (j < axis_1_count)
                        {
                            dr[j] = cs.Axes[1].Positions[i - axis_0_count].Members[j].Caption;
                        }
                        else
                        {
                            dr[j] = cs[j - axis_1_count, i - axis_0_count].Value;
                            // A value containing "#" is left unchanged. Numbers are formatted with
                            // "n" in the thread culture, and empty or "Infinity" values become two
                            // spaces.
                            if (dr[j].ToString().Contains("#"))
                            {
                                dr[j] = dr[j];
                            }
                            else if (dr[j].ToString().Trim() != "" && dr[j].ToString().Trim() != "Infinity")
                            {
                                double val = Convert.ToDouble(dr[j].ToString().Trim());
                                dr[j] = val.ToString("n", _culture.NumberFormat);
                            }
                            else
                                dr[j] = "  ";

                        }
                    }
                }
                dt.Rows.Add(dr);

            }

            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// Closes the shared connection if it is not already closed. Any later query reopens it.
        /// </summary>
        public void CloseConnection() {
            if(con.State!=ConnectionState.Closed)
                con.Close();
        }

        /// <summary>
        /// Connects through AMO with the given connection string, not the shared connection, and
        /// describes the first cube of the database. The "Dimensions" table lists a D row for each
        /// dimension, then H rows for its hierarchies and A rows for its attributes. The "Measure"
        /// table lists a G row for each measure group, followed by M rows for its measures. Returns
        /// null if the server is not connected or any step fails.
        /// </summary>
        public DataSet GetDimension_n_Attributes(string Constr, string database, string cube_nam)
        {
            DataSet ds_res = new DataSet();
            DataTable dt = new DataTable("Dimensions");
            dt.Columns.Add(new DataColumn("Type"));
            dt.Columns.Add(new DataColumn("Dimensions"));
            dt.Columns.Add(new DataColumn("Hierarchies"));
            dt.Columns.Add(new DataColumn("Attributes"));

            DataTable dt_ = new DataTable("Measure");
            dt_.Columns.Add(new DataColumn("Type"));
            dt_.Columns.Add(new DataColumn("Group"));
            dt_.Columns.Add(new DataColumn("Measures"));

            try
            {
                
                Server svr = new Server();
                svr.Connect(Constr);

                if (svr != null && svr.Connected)
                {
                    Database db = svr.Databases.FindByName(database);
                    if (db != null)
                    {
                        DataRow dr;
                        ArrayList att_normal = new ArrayList();

                        foreach (CubeDimension dim in db.Cubes[0].Dimensions)
                        {
                            dr = dt.NewRow();
                            dr["Type"] = "D";
                            dr["Dimensions"] = dim.Name;
                            dr["Hierarchies"] = "";
                            dr["Attributes"] = "";
                            dt.Rows.Add(dr);

                            Dimension dim1 = dim.Dimension;
                            ArrayList att = new ArrayList();
                            // Hierarchies and attributes come from the database dimension behind
                            // each cube dimension, so both are listed under the cube dimension
                            // name.
                            foreach(Hierarchy hry in dim1.Hierarchies)
                            {
                                dr = dt.NewRow();
                                dr["Type"] = "H";
                                dr["Dimensions"] = dim.Name;
                                dr["Hierarchies"] = hry.Name;
                                dr["Attributes"] = "";
                                dt.Rows.Add(dr);
                            }



						foreach (DimensionAttribute att1 in dim1.Attributes)
                            {
                                att.Add(att1.Name);
                            }
                            // Attribute names are sorted with the default string comparison, so
                            // their order does not depend on the server.
                            att.Sort();
                            foreach (string att_val in att)
                            {
                                dr = dt.NewRow();
                                dr["Type"] = "A";
                                dr["Dimensions"] = dim.Name;
                                dr["Hierarchies"] = "";
                                dr["Attributes"] = att_val;
                                dt.Rows.Add(dr);
                            }
                        }

                        ds_res.Tables.Add(dt);

                        // Measures are read through a separate ADOMD connection to the cube with
                        // the same name. That connection is closed once the grouping is done.
                        AdomdConnection adomdConnection = new AdomdConnection(Constr);
                        adomdConnection.Open();
                        adomdConnection.ChangeDatabase(database);

                        MeasureCollection cmde = adomdConnection.Cubes[db.Cubes[0].Name].Measures;
                        ArrayList arr = new ArrayList();

                        foreach (MeasureGroup grp in db.Cubes[0].MeasureGroups)
                        {
                            dr = dt_.NewRow();
                            dr["Type"] = "G";
                            dr["Group"] = grp.Name;
                            dr["Measures"] = "";
                            dt_.Rows.Add(dr);
                           
                            foreach (Microsoft.AnalysisServices.AdomdClient.Measure me in cmde) {

                                // Every measure is checked for every group, and a measure is
                                // listed under a group when the value of its property 18, trimmed,
                                // equals the trimmed group name.
                                if (me.Properties[18].Value.ToString().Trim() == grp.Name.Trim())
                                {
                                    dr = dt_.NewRow();
                                    dr["Type"] = "M";
                                    dr["Group"] = grp.Name;
                                    dr["Measures"] = me.Name;
                                    dt_.Rows.Add(dr);
                                }
                            }
                        }
                        adomdConnection.Close();
                        ds_res.Tables.Add(dt_);
                    }
                    // When the database is not found, the result is an empty DataSet with no
                    // tables rather than null.
                    return ds_res;
                }

                return null;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        
		
		/// <summary>
		/// Lists the ID and name of every cube in the database through AMO. The result holds an
		/// empty table if the server is not connected or the database is missing, and is null only
		/// when an exception occurs.
		/// </summary>
		public DataSet GetCubes(string Constr, string database)
        {
            DataSet ds_res = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ID"));
            dt.Columns.Add(new DataColumn("Name"));
            
            try
            {
                
                Server svr = new Server();
                svr.Connect(Constr);

                if (svr != null && svr.Connected)
                {
                    Database db = svr.Databases.FindByName(database);
                    if (db != null)
                    {
                        DataRow dr;
                        foreach (Cube cube in db.Cubes)
                        {
                            dr = dt.NewRow();
                            dr["ID"] = cube.ID;
                            dr["Name"] = cube.Name;
                            dt.Rows.Add(dr);
                        }
                    }
                }
                ds_res.Tables.Add(dt);
                return ds_res;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Queries the MDSCHEMA_ACTIONS rowset for one cube and coordinate, restricted to _DB, and
        /// returns the CONTENT of the action whose trimmed name matches. If several rows match, the
        /// last one wins. Returns "" when nothing matches or the call fails.
        /// </summary>
        public string readActionsUsingADOMDClient(string cubeName, string coordinate, int coordinateType,string action_name)
        {
            try
            {
                string soy = "";
                DataTable schemaTable;
                AdomdRestrictionCollection restrictions = new AdomdRestrictionCollection();
                restrictions.Add("CATALOG_NAME", _DB);
                restrictions.Add("CUBE_NAME", cubeName);
                restrictions.Add("COORDINATE", coordinate);
                restrictions.Add("COORDINATE_TYPE", coordinateType);
                ArrayList arry_action = new ArrayList();
                if (con.State != System.Data.ConnectionState.Open)
                {
                    con.Open();
                    con.ChangeDatabase(_DB);
                }
                schemaTable = (con.GetSchemaDataSet
                    ("MDSCHEMA_ACTIONS", restrictions)).Tables[0];


                foreach (DataRow row in schemaTable.Rows)
                {
                    if (row["ACTION_NAME"].ToString().Trim() == action_name.Trim())
                    {
                        soy = row["CONTENT"].ToString();
                    }
                }
                return soy;
            }
            catch (Exception e)
            {
                return "";
            }
        }
		
		
		#region New methods for Crosstabs action
        /// <summary>
        /// Lists one row for each pair of an action on the first cube and a measure in the measure
        /// group that the action targets. An action whose target names no group adds nothing.
        /// </summary>
        public DataSet GetAllCubeActions(string Constr, string database)
        {
            DataSet ds_res = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Name"));
            dt.Columns.Add(new DataColumn("Target"));
            dt.Columns.Add(new DataColumn("Measures"));
       
            string[] ss=null;        
           
            {
                Server svr = new Server();
                svr.Connect(Constr);

                if (svr != null && svr.Connected)
                {
                    DataRow dr;
                    Database db = svr.Databases.FindByName(database);
                    // This opens the shared connection only when it is not already open. The
                    // method has no catch, so server errors reach the caller.
                    if (con.State != System.Data.ConnectionState.Open)
                        con.Open();
                    // The shared connection is switched to the database given here rather than
                    // _DB. Closing it at the end makes the next query reopen it and switch back to
                    // _DB.
                    con.ChangeDatabase(database);

                    MeasureCollection measures = db != null ? con.Cubes[db.Cubes[0].Name].Measures : null;

                    if (db != null)
                    {
                        ActionCollection acts = db.Cubes[0].Actions;
                        ss = new string[acts.Count];
                        foreach (Microsoft.AnalysisServices.Action act in acts)
                        {
                            // Strips the wrapper from the target, so that
                            // MeasureGroupMeasures("Sales") becomes Sales, which can then be
                            // compared with group names.
                            string targ = act.Target.Replace("MeasureGroupMeasures(\"", "").Replace("\")", "");
                            foreach (MeasureGroup group in db.Cubes[0].MeasureGroups)
                            {
                                if (group.Name == targ)
                                {                                    
                                    foreach (Microsoft.AnalysisServices.Measure measu in group.Measures)
                                    {
                                        dr = dt.NewRow();
                                        dr["Name"] = act.Name;
                                        dr["Target"] = targ;
                                        dr["Measures"] = measu;
                                        dt.Rows.Add(dr);
                                    }
                                }
                            }
                        }
                    }
                    con.Close();
                }
                ds_res.Tables.Add(dt);
                return ds_res;
            }
        }
        #endregion
    }

    /// <summary>
    /// Offers the same calls as BIS_ADOMDDB but runs them remotely. Each call creates a new
    /// Service1 proxy pointed at Current.WebService and passes the stored connection string and
    /// database.
    /// </summary>
    public class BIS_ADOMDDB1
    {
        string _DB = "";
        string _constr = "";
        public BIS_ADOMDDB1(string con_str, string DB)
        {
            _constr = con_str;
            _DB = DB;
        }

        public DataSet ExecMDXReader(string Query)
        {
            DataSet ds;
            Service1 ws = new Service1();
            ws.Url = Current.WebService;
            ds = ws.ExecuteMDXReader(_constr, _DB, Query);
            return ds;
        }
        public DataSet SingleAxesCellsetTotable(string Query, ArrayList _filter_param)
        {
            // The filter list is copied into an object array for the service call. The list must
            // not be null here, since its Count is read first.
            object[] _ar_fltr = new object[_filter_param.Count];
            int i = 0;
            foreach (string str_fltr in _filter_param)
            {
                _ar_fltr[i] = str_fltr;
                i++;
            }

            DataSet ds;
            Service1 ws = new Service1();
            ws.Url = Current.WebService;
            ds = ws.SingleAxesCellsetTotable(_constr, _DB, Query, _ar_fltr);
            return ds;
        }
		
		/// <summary>
		/// Always returns an empty string, without contacting the service.
		/// </summary>
		public string readActionsUsingADOMDClient(string cubeName, string coordinate, int coordinateType)
        {
			return "";
		}
		
		public DataSet MDX_to_ReportDataset(string query)
        {
            DataSet ds;
            Service1 ws = new Service1();
            ws.Url = Current.WebService;
            ds = ws.MDX_to_ReportDataset(_constr,_DB,query);
            return ds;
        }

        public DataSet GetDimension_n_Attributes(string Constr, string database, string cube_nam)
        {
            DataSet ds;
            Service1 ws = new Service1();
            ws.Url = Current.WebService;
            ds = ws.GetDimension_n_Attributes(Constr,database,cube_nam);
            return ds;
        }
		
		
		public DataSet GetCubes(string Constr, string database)
        {
            DataSet ds;
            Service1 ws = new Service1();
            ws.Url = Current.WebService;
            ds = ws.GetCubes(Constr, database);
            return ds;
        }

        /// <summary>
        /// Always returns null, and CloseConnection below does nothing, since there is no local
        /// connection.
        /// </summary>
        public DataSet GetAllCubeActions(string Constr, string database) {
            return null;
        }

        public void CloseConnection() {
        }
		
    }
	 /// <summary>
	 /// Holds an AMO server connection opened in the constructor, together with the named database
	 /// found on it.
	 /// </summary>
	 public class BIS_AMODB
    {
        Database Amo_DB;
        Server SSAS_Svr;
        string _con_str = "";
        string _DB = "";

        public BIS_AMODB(string con_str, string DB)
        {
           
            SSAS_Svr = new Server();
            SSAS_Svr.Connect(con_str);
            // Amo_DB stays null when the connection fails or the database name is not found.
            if (SSAS_Svr != null && SSAS_Svr.Connected)
            {
                Amo_DB = SSAS_Svr.Databases.FindByName(DB);
            }
        }

        /// <summary>
        /// Runs the XMLA command text on the server connected in the constructor and reads the
        /// first entry of the result collection. The caller gets nothing back.
        /// </summary>
        public void ExecuteXMLACmd(string cmd)
        {
            XmlaResultCollection pxrc= SSAS_Svr.Execute(cmd);
            XmlaResult pxr=pxrc[0];

        }

    }
}
