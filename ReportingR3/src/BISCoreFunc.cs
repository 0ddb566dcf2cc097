/*
 * Builds the query text and lookup data that reporting screens use: MDX statements for a cube,
 * built from comma-separated "Dimension.Hierarchy" lists and filter dictionaries; SQL for filter
 * drop-downs; and MDX member names for the current period. Drop-down data flows from
 * GetFilterDropDownData into GetFilterDropDownQuery, which picks a SQL text per entity id. For
 * most ids that query calls AccessibleEntity for grant codes and excludes them with "not in"
 * before BIS_SQLDB runs it. Template lists come from file names returned by Current.NodeService.
 * Layout templates are saved, loaded and deleted through NodeService and Reckoner2xCurrent. Every
 * method reads shared settings from the static Current object and keeps no state between calls,
 * except that ChangeTheme writes the ThemesColor fields.
 */
namespace Reporting.R3
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Controls;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using Reckoner.References;
    using Reckoner.References.Common;
    using Reckoner.References.DAL;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Instance methods read no fields, so any instance gives the same results, and the static
    /// methods need no instance at all.
    /// </summary>
    public class BISCoreFunc
    {
        /// <summary>
        /// Builds one MDX SELECT as text. rowdims and coldims are comma-separated
        /// "Dimension.Hierarchy" names, and measures is a comma-separated list of measure names.
        /// Each dictionary maps a "Dimension.Hierarchy" key to its values, and where is appended
        /// raw to the slicer. Any exception, such as a name with no '.', is caught, shown in a
        /// message box and turned into an empty string. Callers must therefore check for "" rather
        /// than catch.
        /// </summary>
        internal static string genMDXQuery(string cube, string rowdims, string coldims, string measures, Dictionary<string, ArrayList> dicVal_selection, Dictionary<string, ArrayList> dicVal_hrchyFilter, Dictionary<string, ArrayList> dicVal_filter, string where)
        {
            try
            {
                string mdx = string.Empty;
                // String.Split always yields at least one element. An empty rowdims therefore
                // gives one empty name, and reading its missing hierarchy part throws inside the
                // try.
                string[] arrRDims = rowdims.Split(',');
                string[] arrCDims = coldims.Split(',');
                string[] arrMeas = measures.Split(',');
                mdx = "SELECT NON EMPTY CrossJoin(";
                // A coldims of "#" or blank means there are no column dimensions. The column axis
                // is then just the measure set, opened here as "({" and closed after the measures
                // by "} )".
                if ((coldims == "#") || (coldims.Trim() == ""))
                {
                    mdx = "SELECT NON EMPTY ({";
                }
                else
                {
                    // With column dimensions the column axis is CrossJoin(columns, {measures}).
                    // Each hierarchy is expanded one level with DrilldownLevel from its [All]
                    // member, and Hierarchize orders the members so that parents come before
                    // children.
                    mdx = "SELECT NON EMPTY CrossJoin(";
                    if (arrCDims.Length == 1)
                    {
                        // Example: coldims "Time.Calender" gives "CrossJoin(
                        // Hierarchize({DrilldownLevel({[Time].[Calender].[All]})}), {", and the
                        // measures follow inside the open brace.
                        mdx = mdx + " Hierarchize({DrilldownLevel({[" + arrCDims[0].Split('.').GetValue(0).ToString().Trim() + "].[" + arrCDims[0].Split('.').GetValue(1).ToString().Trim() + "].[All]})}), {";
                    }
                    else if (arrCDims.Length > 1)
                    {
                        // Two or more column hierarchies are wrapped in an inner CrossJoin(h1 ,h2
                        // ...), which becomes the first argument of the outer one. The loop puts a
                        // comma before every hierarchy except the first.
                        mdx = mdx + " CrossJoin(";
                        for (int ctr = 0; ctr < arrCDims.Length; ctr++)
                        {
                            if (ctr == 0)
                            {
                                mdx = mdx + " Hierarchize({DrilldownLevel({[" + arrCDims[ctr].Split('.').GetValue(0).ToString().Trim() + "].[" + arrCDims[ctr].Split('.').GetValue(1).ToString().Trim() + "].[All]})}) ";
                            }
                            else
                            {
                                mdx = mdx + " ,Hierarchize({DrilldownLevel({[" + arrCDims[ctr].Split('.').GetValue(0).ToString().Trim() + "].[" + arrCDims[ctr].Split('.').GetValue(1).ToString().Trim() + "].[All]})}) ";
                            }
                        }
                        mdx = mdx + "), {";
                    }
                }
                // Example: measures "Sales, Qty" becomes " [Measures].[Sales] ,[Measures].[Qty]".
                // Each name is trimmed, so spaces after the commas are allowed.
                for (int ctr = 0; ctr < arrMeas.Length; ctr++)
                {
                    if (ctr == 0)
                        mdx = mdx + " [Measures].[" + arrMeas[ctr].Trim() + "]";
                    else
                        mdx = mdx + " ,[Measures].[" + arrMeas[ctr].Trim() + "]";
                }
                // The "} )" closes the measure set together with whichever opening was written
                // above, "({" or "CrossJoin( ..., {", so both forms stay balanced. The axis also
                // requests each member's PARENT_UNIQUE_NAME property.
                mdx = mdx + "} ) DIMENSION PROPERTIES PARENT_UNIQUE_NAME ON COLUMNS ,  NON EMPTY ";
                // Rows follow the column pattern without the measure set: one hierarchy stands
                // alone, and several are wrapped in one CrossJoin. Example: rowdims
                // "Product.Product Group" gives " Hierarchize({DrilldownLevel({[Product].[Product
                // Group].[All]})}) ".
                if (arrRDims.Length == 1)
                {
                    mdx = mdx + " Hierarchize({DrilldownLevel({[" + arrRDims[0].Split('.').GetValue(0).ToString().Trim() + "].[" + arrRDims[0].Split('.').GetValue(1).ToString().Trim() + "].[All]})}) ";
                }
                else if (arrRDims.Length > 1)
                {
                    mdx = mdx + " CrossJoin(";
                    for (int ctr = 0; ctr < arrRDims.Length; ctr++)
                    {
                        if (ctr == 0)
                        {
                            mdx = mdx + " Hierarchize({DrilldownLevel({[" + arrRDims[ctr].Split('.').GetValue(0).ToString().Trim() + "].[" + arrRDims[ctr].Split('.').GetValue(1).ToString().Trim() + "].[All]})}) ";
                        }
                        else
                        {
                            mdx = mdx + " ,Hierarchize({DrilldownLevel({[" + arrRDims[ctr].Split('.').GetValue(0).ToString().Trim() + "].[" + arrRDims[ctr].Split('.').GetValue(1).ToString().Trim() + "].[All]})}) ";
                        }
                    }
                    mdx = mdx + ")";
                }
                mdx = mdx + " DIMENSION PROPERTIES PARENT_UNIQUE_NAME ON ROWS ";
                // hfilters collects the hierarchy filters as comma-separated sets whose values are
                // inserted exactly as given. The other two dictionaries instead wrap each value as
                // [Dimension].[Hierarchy].&[value]; here the keys only group the values.
                string hfilters = "";
                if ((dicVal_hrchyFilter != null) && (dicVal_hrchyFilter.Count > 0))
                {
                    StringBuilder _hrcyfilter = new StringBuilder();
                    // The leading "#" lets every set be appended with a leading comma. Removing
                    // "#," afterwards drops the first comma, and removing "#" alone covers the
                    // case where every list was empty. Example: lists {a,b} and {c} give "#,{a ,b
                    // },{c }", which becomes "{a ,b },{c }".
                    _hrcyfilter.Append("#");
                    foreach (string key in dicVal_hrchyFilter.Keys)
                    {
                        ArrayList vals = dicVal_hrchyFilter[key];
                        // Empty value lists are skipped so they add no empty "{}" set to the
                        // filter.
                        if (vals.Count == 0)
                        {
                            continue;
                        }
                        _hrcyfilter.Append(",{");
                        int ctr = 0;
                        foreach (string val in vals)
                        {
                            if (ctr == 0)
                            {
                                _hrcyfilter.Append(val + " ");
                            }
                            else
                            {
                                _hrcyfilter.Append("," + val + " ");
                            }
                            ctr++;
                        }
                        _hrcyfilter.Append("}");
                    }
                    _hrcyfilter = _hrcyfilter.Replace("#,", "");
                    _hrcyfilter = _hrcyfilter.Replace("#", "");
                    hfilters = _hrcyfilter.ToString();
                }
                // With key filters, the cube is replaced by a subselect "FROM( SELECT ( sets ) ON
                // COLUMNS FROM [cube] )". This restricts the data the outer query reads without
                // placing the filter members on either result axis.
                if ((dicVal_filter != null) && (dicVal_filter.Count > 0))
                {
                    mdx = mdx + " FROM( SELECT (";
                    StringBuilder _ProhibitQry = new StringBuilder();
                    _ProhibitQry.Append("#");
                    foreach (string key in dicVal_filter.Keys)
                    {
                        ArrayList vals = dicVal_filter[key];
                        if (vals.Count == 0)
                        {
                            continue;
                        }
                        // Only the first value is compared with "All". When it matches, the whole
                        // key becomes its [All] member and any further values are ignored.
                        if (vals[0].ToString().Trim() == "All")
                        {
                            _ProhibitQry.Append(", [" + key.Split('.').GetValue(0).ToString().Trim() + "].[" + key.Split('.').GetValue(1).ToString().Trim() + "].[All] ");
                        }
                        else
                        {
                            // Otherwise each value becomes a member key of that hierarchy.
                            // Example: key "Unit.Unit Name" with values U1 and U2 gives
                            // "{[Unit].[Unit Name].&[U1] ,[Unit].[Unit Name].&[U2] }".
                            _ProhibitQry.Append(",{");
                            int ctr = 0;
                            foreach (string val in vals)
                            {
                                if (ctr == 0)
                                {
                                    _ProhibitQry.Append("[" + key.Split('.').GetValue(0).ToString().Trim() + "].[" + key.Split('.').GetValue(1).ToString().Trim() + "].&[" + val + "] ");
                                }
                                else
                                {
                                    _ProhibitQry.Append(",[" + key.Split('.').GetValue(0).ToString().Trim() + "].[" + key.Split('.').GetValue(1).ToString().Trim() + "].&[" + val + "] ");
                                }
                                ctr++;
                            }
                            _ProhibitQry.Append("}");
                        }
                    }
                    // Hierarchy filters go into the same subselect after the key filters, so both
                    // sets restrict the cube together.
                    if (hfilters != "")
                        _ProhibitQry.Append("," + hfilters);
                    _ProhibitQry = _ProhibitQry.Replace("#,", "");
                    mdx = mdx + _ProhibitQry;
                    mdx = mdx + ") ON COLUMNS FROM [" + cube.Trim() + "] )";
                }
                else if (hfilters != "")
                {
                    mdx = mdx + " FROM( SELECT (";
                    mdx = mdx + hfilters;
                    mdx = mdx + ") ON COLUMNS FROM [" + cube.Trim() + "] )";
                }
                else
                {
                    // With no filters at all the query reads straight from the cube. The text
                    // before this already ends with "ON ROWS ", so FROM needs no leading space.
                    mdx = mdx + "FROM [" + cube.Trim() + "]  ";
                }
                // dicVal_selection must not be null, because Count is read without a check. Its
                // sets become the WHERE slicer. Unlike the filter loops there is no skip for empty
                // lists, so an empty list throws at vals[0] and the method returns "".
                if (dicVal_selection.Count > 0)
                {
                    mdx = mdx + " Where(";
                    StringBuilder _ProhibitQry = new StringBuilder();
                    _ProhibitQry.Append("#");
                    foreach (string key in dicVal_selection.Keys)
                    {
                        ArrayList vals = dicVal_selection[key];
                        if (vals[0].ToString().Trim() == "All")
                        {
                            _ProhibitQry.Append(", [" + key.Split('.').GetValue(0).ToString().Trim() + "].[" + key.Split('.').GetValue(1).ToString().Trim() + "].[All] ");
                        }
                        else
                        {
                            _ProhibitQry.Append(",{");
                            int ctr = 0;
                            foreach (string val in vals)
                            {
                                if (ctr == 0)
                                {
                                    _ProhibitQry.Append("[" + key.Split('.').GetValue(0).ToString().Trim() + "].[" + key.Split('.').GetValue(1).ToString().Trim() + "].&[" + val + "] ");
                                }
                                else
                                {
                                    _ProhibitQry.Append(",[" + key.Split('.').GetValue(0).ToString().Trim() + "].[" + key.Split('.').GetValue(1).ToString().Trim() + "].&[" + val + "] ");
                                }
                                ctr++;
                            }
                            _ProhibitQry.Append("}");
                        }
                    }
                    _ProhibitQry = _ProhibitQry.Replace("#,", "");
                    // The raw where text goes after the selection sets inside the same slicer
                    // parentheses, so it has to be a valid member or set expression of its own.
                    if (where != "")
                    {
                        _ProhibitQry = _ProhibitQry.Append("," + where);
                    }
                    mdx = mdx + _ProhibitQry;
                    mdx = mdx + ")";
                }
                else
                {
                    // Without selections, a non-empty where forms the whole slicer by itself.
                    if (where != "")
                    {
                        mdx = mdx + " Where(" + where + ")";
                    }
                }
                // Requests the value and formatting properties of every cell, so callers can read
                // formats and colours along with the numbers.
                mdx = mdx + " CELL PROPERTIES VALUE, FORMAT_STRING, LANGUAGE, BACK_COLOR, FORE_COLOR, FONT_FLAGS ";
                return mdx;
            }
            catch (Exception)
            {
                MessageBox.Show("Error in generating MDX Statement. Please Check Report Definition.", "BIS");
                return "";
            }
        }

        /// <summary>
        /// Runs a SQL text through BIS_SQLDB with the shared connection string and connection mode,
        /// then wraps the single result table in a new DataSet. Any exception yields null,
        /// including DataSet.Tables.Add rejecting a null table or one that already belongs to
        /// another DataSet. Callers must test for null.
        /// </summary>
        public static DataSet Exec_Select_query(string query)
        {
            try
            {
                BIS_SQLDB obj = new BIS_SQLDB(Current.Sql_ConStr);
                DataTable t = obj.ExecuteQuery(query,
                    Reckoner.References.Current.isDirectConnection);
                DataSet ds = new DataSet();
                ds.Tables.Add(t);
                return ds;
            }
            catch (Exception)
            {
                return null;
            }
        }

        internal static string ExecDMLQuery(string query)
        {
            return "error";
        }

        internal static string Get_NumberFormat()
        {
            string qry = string.Empty;
            System.Globalization.CultureInfo cu = Thread.CurrentThread.CurrentCulture;
            NumberFormatInfo nf = cu.NumberFormat;
            return qry;
        }

        /// <summary>
        /// Returns the MDX unique name of the current period, then '/', then a display caption, for
        /// the period kind named by format_typ. An unknown code returns "". Every key is built from
        /// DateTime.Today, so the result changes with the day it runs.
        /// </summary>
        internal static string GetCurrentDate_Mdx(string format_typ)
        {
            string val = "";
            string currTime = DateTime.Today.Year.ToString() + "-01-01T00:00:00";
            currTime = DateTime.Today.Date.ToString("yyyy-MM-dd") + "T00:00:00";
            switch (format_typ)
            {
                // "Y" always gives the fixed [All] member of the Calender hierarchy, independent
                // of today's date.
                case "Y":
                    val = "[Time].[Calender].[All]/All";
                    break;

                // "R" picks the year member keyed by January 1 of the current year, captioned
                // "Calender " plus the year.
                case "R":
                    val = "[Time].[Calender].[Year].&[" + DateTime.Today.Year + "-01-01T00:00:00]/Calender " + DateTime.Today.Year;
                    break;

                // "M" keys the month member by the first day of the current month, with MM giving
                // the zero-padded month. The caption uses the current culture's month
                // abbreviation. Example: in month 3 of year Y the key ends "Y-03-01T00:00:00" and
                // the caption is "Mar, Y" under an English culture.
                case "M":
                    val = "[Time].[Yr-Month].[Month].&[" + DateTime.Today.Year + "-" +
                        DateTime.Today.ToString("MM") + "-01T00:00:00]/" + DateTime.Today.ToString("MMM") + ", " + DateTime.Today.Year;
                    break;

                // Months 1 to 6 map to the half year starting in January, and months 7 to 12 to
                // the one starting in July. Example: month 8 gives the key ending
                // "-07-01T00:00:00" and the caption "Semester 2".
                case "S":
                    int month = DateTime.Today.Month;
                    if (month < 7)
                    {
                        val = "[Time].[Yr-Half yr].[Half Year].&[" + DateTime.Today.Year + "-01-01T00:00:00]/Semester 1," + DateTime.Today.Year;
                    }
                    else
                    {
                        val = "[Time].[Yr-Half yr].[Half Year].&[" + DateTime.Today.Year + "-07-01T00:00:00]/Semester 2," + DateTime.Today.Year;
                    }
                    break;

                // Quarters start in months 1, 4, 7 and 10. Month 5 falls in 4..6 and gives the key
                // ending "-04-01T00:00:00" and "Quarter 2". DateTime.Month is always 1..12, so
                // exactly one branch matches.
                case "Q":
                    int _m = DateTime.Today.Month;
                    if (_m >= 1 && _m <= 3)
                    {
                        val = "[Time].[Yr-Quarter].[Quarter].&[" + DateTime.Today.Year + "-01-01T00:00:00]/Quarter 1," +
                            DateTime.Today.Year;
                    }
                    else if (_m >= 4 && _m <= 6)
                    {
                        val = "[Time].[Yr-Quarter].[Quarter].&[" + DateTime.Today.Year + "-04-01T00:00:00]/Quarter 2," +
                            DateTime.Today.Year;
                    }
                    else if (_m >= 7 && _m <= 9)
                    {
                        val = "[Time].[Yr-Quarter].[Quarter].&[" + DateTime.Today.Year + "-07-01T00:00:00]/Quarter 3," +
                            DateTime.Today.Year;
                    }
                    else if (_m >= 10 && _m <= 12)
                    {
                        val = "[Time].[Yr-Quarter].[Quarter].&[" + DateTime.Today.Year + "-10-01T00:00:00]/Quarter 4," +
                            DateTime.Today.Year;
                    }
                    break;

                // "D" builds the same month key as "M", but under [Time].[Calender].[Month]. It
                // takes the month abbreviation from the de-DE culture whatever the current culture
                // is.
                case "D":
                    val = "[Time].[Calender].[Month].&[" + DateTime.Today.Year + "-" +
                        DateTime.Today.ToString("MM") + "-01T00:00:00]/" + DateTime.Today.ToString("MMM",
                        System.Globalization.CultureInfo.CreateSpecificCulture("de-DE")) +
                        ", " + DateTime.Today.Year;
                    break;
            }
            return val;
        }

        /// <summary>
        /// Maps an entity id to a "[Dimension].[Hierarchy]" MDX name. "00000033" and any unlisted
        /// id both give "", so callers must treat "" as having no matching hierarchy.
        /// </summary>
        internal static string GetEntityVal(string entity_id)
        {
            string val = "";
            switch (entity_id)
            {
                case "00000039":
                    val = "[Unit].[Unit Name]";
                    break;

                case "00000034":
                    val = "[Product].[Product Group]";
                    break;

                case "00000035":
                    val = "[Territory].[Territory]";
                    break;

                case "00000033":
                    val = "";
                    break;

                case "00000038":
                    val = "[Godown].[Godown Group]";
                    break;

                case "00000041":
                    val = "[Stock Group].[Stock Group]";
                    break;

                case "00000056":
                    val = "[Plan Territory].[Plan Territory]";
                    break;
                case "00001111":
                    val = "[Alt Territory].[Alt Territory]";
                    break;
                default:
                    val = "";
                    break;
            }
            return val;
        }

        /// <summary>
        /// Chooses the SQL for one filter drop-down by entity id. The query leaves through Qry, the
        /// multi-select flag through isMultiSelect, the tree and icon kinds through isTreeType and
        /// imageTyp, and the caption is the return value. An unknown id returns "" with an empty
        /// query. Most queries return val, name and p_val columns, where p_val holds the val of the
        /// row's parent in tree lists.
        /// </summary>
        public string GetFilterDropDownQuery(string entity_id, ref string Qry, ref bool isMultiSelect, out bool isTreeType, out ImageType imageTyp)
        {
            string qry = "", val = "";
            bool multiselect = false;
            // These defaults stand for every case that does not set them: a flat list with the
            // TemplateLayout icon.
            isTreeType = false;
            imageTyp = ImageType.TemplateLayout;
            switch (entity_id)
            {
                // Ids usually come in pairs that share one query, with the odd id single-select
                // and the even id multi-select, as "1" and "2" here.
                case "1":
                    // Current.NcstUnit sets how many units are listed, and "", "0" or "1" all fall
                    // back to one. Example: "5" lists five units. The inner "order by 1" decides
                    // which units TOP keeps, and the outer "order by 2" then sorts the result by
                    // name.
                    if (Current.NcstUnit != "" && Current.NcstUnit != "0" && Current.NcstUnit != "1")
                    {
                        // The "(All)" row has a fixed val, and each unit row's p_val equals that
                        // val. A consumer that follows p_val therefore places every unit under
                        // "(All)".
                        qry = "select  * from(\tselect 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union Select  top " +
                            Current.NcstUnit + " UnitId as val, UnitName as name, 'XYXYXYXY' as p_val From t_unit_master order by 1) view1 order by 2";
                    }
                    else
                    {
                        qry = "select  * from(\tselect 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union Select  top 1 UnitId as val, UnitName as name, 'XYXYXYXY' as p_val From t_unit_master order by 1) view1 order by 2";
                    }
                    val = "Unit";
                    multiselect = false;
                    imageTyp = ImageType.Unit;
                    break;
                case "2":
                    if (Current.NcstUnit != "" && Current.NcstUnit != "0" && Current.NcstUnit != "1")
                    {
                        qry = "select  * from(\tselect 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union Select  top " +
                            Current.NcstUnit + " UnitId as val, UnitName as name, 'XYXYXYXY' as p_val From t_unit_master order by 1) view1 order by 2";
                    }
                    else
                    {
                        qry = "select  * from(\tselect 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union Select  top 1 UnitId as val, UnitName as name, 'XYXYXYXY' as p_val From t_unit_master order by 1) view1 order by 2";
                    }
                    val = "Unit";
                    multiselect = true;
                    imageTyp = ImageType.Unit;
                    break;
                case "3":
                    // AccessibleEntity returns a comma-separated list of quoted codes granted to
                    // this user for the entity code and the "View" action. Rows whose code is in
                    // that list are left out by "not in". The list always starts with "''"
                    // whenever the grant table was read.
                    qry = "select t_fa_account_group.agp_grp_cd as val, agp_desc as name, agp_pan_grp_cd as p_val From t_fa_account_group where t_fa_account_group.agp_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000001", "View") + ")" + " " + " order by 2";
                    val = "Account Group";
                    multiselect = false;
                    // Account groups carry their parent group code in p_val, which is why this
                    // list is flagged as a tree.
                    isTreeType = true;
                    imageTyp = ImageType.A_Group;
                    break;

                case "4":
                    qry = "select t_fa_account_group.agp_grp_cd as val, agp_desc as name, agp_pan_grp_cd as p_val From t_fa_account_group where t_fa_account_group.agp_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000001", "View") + ")" + " " + " order by 2";
                    val = "Account Group";
                    multiselect = true;
                    isTreeType = true;
                    imageTyp = ImageType.A_Group;
                    break;

                case "5":
                    qry = "select t_inv_grp_cd as val, t_inv_grp_name as name , t_inv_grp_pan_grp_cd as p_val from t_inv_stk_group where t_inv_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000041", "View") + ")" + " " + " order by 2";
                    val = "Stock Group";
                    multiselect = false;
                    isTreeType = true;
                    imageTyp = ImageType.SG_Group;
                    break;

                case "6":
                    qry = "select t_inv_grp_cd as val, t_inv_grp_name as name , t_inv_grp_pan_grp_cd as p_val from t_inv_stk_group " + " where t_inv_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000041", "View") + ")" + " " + " order by 2";
                    val = "Stock Group";
                    multiselect = true;
                    isTreeType = true;
                    imageTyp = ImageType.SG_Group;
                    break;

                case "7":
                    qry = "select spg_prod_grp_cd as val , spg_prod_grp_nam as name , spg_prod_par_grp_cd as p_val  from " +
                    " t_sal_product_group where spg_prod_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000034", "View") + ")" + " " +
                    " order by 2";
                    val = "Sales Product Group";
                    multiselect = false;
                    isTreeType = true;
                    imageTyp = ImageType.PG_Group;
                    break;

                case "8":
                    qry = "select spg_prod_grp_cd as val , spg_prod_grp_nam as name , spg_prod_par_grp_cd as p_val  from " +
                    " t_sal_product_group where spg_prod_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000034", "View") + ")" + " " +
                    " order by 2";
                    val = "Sales Product Group";
                    isTreeType = true;
                    multiselect = true;
                    imageTyp = ImageType.PG_Group;
                    break;

                case "11":
                    // Only employee groups whose code starts with '0' are listed, and then only
                    // those not excluded by the "00000003" grants.
                    qry = "select eg_emp_grp_code as val , eg_emp_grp_nam as name , eg_emp_par_grp_code as p_val from " +
                    " t_pay_emp_group " +
                    " where eg_emp_grp_code like '0%' and eg_emp_grp_code not in (" + AccessibleEntity(Current.UserId, "00000003", "View") + ")" + " " +
                    " order by 2";
                    val = "Employee Group";
                    multiselect = false;
                    isTreeType = true;
                    imageTyp = ImageType.Emp_Group;
                    break;

                case "12":
                    qry = "select eg_emp_grp_code as val , eg_emp_grp_nam as name , eg_emp_par_grp_code as p_val from " +
                    " t_pay_emp_group " +
                    " where eg_emp_grp_code like '0%' and " +
                    " eg_emp_grp_code not in (" + AccessibleEntity(Current.UserId, "00000003", "View") + ")" + " " +
                    " order by 2";
                    val = "Employee Group";
                    multiselect = true;
                    isTreeType = true;
                    imageTyp = ImageType.Emp_Group;
                    break;

                case "13":
                    qry = "select ccg_grp_cd as val, ccd_grp_nam as name, ccg_par_grp_cd as p_val from t_co_cost_center_grp where ccg_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000043", "View") + ")" + " " +
                    " order by 2";
                    val = "Cost Centre Group";
                    multiselect = false;
                    isTreeType = true;
                    imageTyp = ImageType.CC_Group;
                    break;

                case "14":
                    qry = "select ccg_grp_cd as val, ccd_grp_nam as name, ccg_par_grp_cd as p_val from t_co_cost_center_grp " +
                    " where ccg_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000043", "View") + ")" + " " +
                    " order by 2";
                    val = "Cost Centre Group";
                    multiselect = true;
                    isTreeType = true;
                    imageTyp = ImageType.CC_Group;
                    break;

                case "15":
                    // Territories are limited to one fixed company id as well as being filtered by
                    // the territory grants.
                    qry = "select str_ter_cd as val , str_ter_nam as name, str_pan_ter_cd as p_val from" +
                    "   t_sal_territory   where" +
                    "   str_company_id  = '00000001' and str_ter_cd not in(" + AccessibleEntity(Current.UserId, "00000035", "View") + ")" + " " + " order by 2";
                    val = "Territory";
                    multiselect = false;
                    isTreeType = true;
                    imageTyp = ImageType.Territory;
                    break;

                case "16":
                    qry = "select str_ter_cd as val , str_ter_nam as name, str_pan_ter_cd as p_val from" +
                    "   t_sal_territory   where" +
                    "   str_company_id  = '00000001' and str_ter_cd not in(" + AccessibleEntity(Current.UserId, "00000035", "View") + ")" + " " + " order by 2";
                    val = "Territory";
                    multiselect = true;
                    isTreeType = true;
                    imageTyp = ImageType.Territory;
                    break;

                case "20":
                    // The agent list gets an "(All)" row like the unit list, but it is not a tree
                    // and keeps the default icon.
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                     + " select sad_agnt_cd as val, sad_agnt_nam as name,'XYXYXYXY' from t_sal_agent_def" +
                     " where" +
                     " sad_agnt_cd not in(" + AccessibleEntity(Current.UserId, "00000062", "View") + ")" + " " +
                     " order by 2";

                    val = "Agent";
                    multiselect = true;
                    break;

                case "21":
                    qry = "select t_inv_gdw_cd as val, t_inv_gdw_name  as name, t_inv_gdw_pan_gdw_cd as p_val  from t_inv_gdw" +
                    " where" +
                    " t_inv_gdw_cd not in(" + AccessibleEntity(Current.UserId, "00000038", "View") + ")" + " " +
                    " order by 2";
                    val = "Godown";
                    multiselect = false;
                    isTreeType = true;
                    imageTyp = ImageType.Godown;
                    break;

                case "22":
                    qry = "select t_inv_gdw_cd as val, t_inv_gdw_name  as name, t_inv_gdw_pan_gdw_cd as p_val  from t_inv_gdw" +
                    " where" +
                    " t_inv_gdw_cd not in(" + AccessibleEntity(Current.UserId, "00000038", "View") + ")" + " " +
                    " order by 2";
                    val = "Godown";
                    multiselect = true;
                    isTreeType = true;
                    imageTyp = ImageType.Godown;
                    break;

                case "25":
                    // Items are filtered by their stock group code against the stock-group grants
                    // ("00000041"), not by their own item code.
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                    + " select inm_itm_cd, inm_itm_desc as dsc,'XYXYXYXY' from t_in_item_master where inm_itm_stk_grp not in(" + AccessibleEntity(Current.UserId, "00000041", "View") + ")" + " " +
                    " order by 2";
                    val = "Inventory Items";
                    multiselect = true;
                    imageTyp = ImageType.InvItem;
                    break;

                case "31":
                    // The single-select account list returns only val and name, with no p_val and
                    // no "(All)" row. The multi-select "32" adds both.
                    qry = "select acc_acc_no as val ,acc_acc_nam as name from t_fa_account_mas where acc_acc_no not in(" + AccessibleEntity(Current.UserId, "00000002", "View") + ")" + " " +
                    "order by 2";

                    val = "Account";
                    multiselect = false;
                    imageTyp = ImageType.Account;
                    break;

                case "32":
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                    + " select acc_acc_no,acc_acc_nam,'XYXYXYXY' from t_fa_account_mas" +
                    " where acc_acc_no not in(" + AccessibleEntity(Current.UserId, "00000002", "View") + ") order by 2";

                    val = "Account";
                    multiselect = true;
                    imageTyp = ImageType.Account;
                    break;

                case "27":
                    // Customers are excluded through their territory code and the territory grants
                    // ("00000035"). The name column is the contact person field.
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                    + " select cdf_cust_cd,cdf_ctct_person,'XYXYXYXY' from t_sal_customer_defn where " +
                    "  cdf_ter_cd not in(" + AccessibleEntity(Current.UserId, "00000035", "View") + ")" + " " +
                    " order by 2";
                    val = "Customer";
                    multiselect = true;
                    imageTyp = ImageType.Customer;
                    break;

                case "28":
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                    + " select cdf_cust_cd,cdf_ctct_person,'XYXYXYXY' from t_sal_customer_defn where " +
                    "  cdf_ter_cd not in(" + AccessibleEntity(Current.UserId, "00000035", "View") + ")" + " " +
                    " order by 2";
                    val = "Customer";
                    multiselect = false;
                    imageTyp = ImageType.Customer;
                    break;

                case "34":
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                    + " select pus_sup_cd,pus_sup_name,'XYXYXYXY' from t_pur_supplier where " +
                    "  pus_sup_cd not in(" + AccessibleEntity(Current.UserId, "00000025", "View") + ")" + " " +
                    " order by 2";
                    val = "Supplier";
                    multiselect = true;
                    imageTyp = ImageType.Supplier;
                    break;

                case "35":
                    // Cost centres are excluded through their group code and the cost-centre-group
                    // grants ("00000043").
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                    + " select cc_centre_cd,cc_centre_nam,'XYXYXYXY' from t_co_cost_centre where " +
                    "  cc_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000043", "View") + ")" + " " +
                    " order by 2";
                    val = "Cost Centre";
                    multiselect = false;
                    imageTyp = ImageType.CostCentre;
                    break;

                case "36":
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                    + " select cc_centre_cd,cc_centre_nam,'XYXYXYXY' from t_co_cost_centre where " +
                    "  cc_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000043", "View") + ")" + " " +
                    " order by 2";
                    val = "Cost Centre";
                    multiselect = true;
                    imageTyp = ImageType.CostCentre;
                    break;

                case "38":
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                   + " select pdf_prod_cd,pdf_cat_desc,'XYXYXYXY' from t_sal_prod_defn where pdf_prod_grp_cd not in (" + AccessibleEntity(Current.UserId, "00000034", "View") + ")" + " " +
                   " order by 2";

                    val = "Product";
                    multiselect = true;
                    imageTyp = ImageType.PG_Product;
                    break;

                case "39":
                    // The currency, employee and charge lists ("39" to "41") apply no grant
                    // filter. The currency name joins the trimmed short description and symbol;
                    // for example "ABC" and "$" give "ABC($)".
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                    + " select cur_cur_cd, (rtrim(cur_sht_desc) + '(' + rtrim(cur_cur_sym) + ')') as dsc,'XYXYXYXY' from t_fa_currency_master " +
                    " order by 2";
                    val = "Currency";
                    multiselect = true;
                    imageTyp = ImageType.Currency;
                    break;

                case "40":
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                    + " select emp_code, emp_f_name + ' ' + isnull(emp_l_name,'') as dsc,'XYXYXYXY' from t_pay_emp_mas " +
                    " order by 2";
                    val = "Employee";
                    multiselect = true;
                    imageTyp = ImageType.Employee;
                    break;

                case "41":
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                    + " select CHG_CODE, CHG_DESC as dsc,'XYXYXYXY' from t_sa_charge_def " +
                    " order by 2";

                    val = "Charge";
                    multiselect = true;
                    break;

                case "42":
                    // Five fixed header rows, each with its own val and a shared top-level p_val,
                    // are combined with the terms of each kind. Each term's p_val is its kind's
                    // header val, so the tree shows the five kinds as branches. UNION also drops
                    // duplicate rows, and there is no ORDER BY.
                    qry = "select 'X0000001' as val,\t'Delivery Terms' as name, 'XXXXXXXX' as p_val union " +
                        "select 'X0000002',\t'General Terms' ,'XXXXXXXX' union " +
                        "select 'X0000003',\t'Payment Terms','XXXXXXXX' union " +
                        "select 'X0000004',\t'Quality Terms','XXXXXXXX' union " +
                        "select 'X0000005','Tax Terms' ,'XXXXXXXX' union " +
                        "select t_sa_delivery_term_term_cd, t_sa_delivery_term_desc,'X0000001' from t_sa_delivery_term union select gt_code, gt_desc,'X0000002' from " +
                        " t_sa_general_terms union select t_sa_payment_term_term_cd, t_sa_payment_term_desc,'X0000003' " +
                        "from t_sa_payment_term union select quality_code, quality_desc, 'X0000004' from t_sa_quality_term " +
                        "union select tax_code, tax_desc, 'X0000005' from t_sa_tax_term";
                    val = "Terms & Conditions";
                    multiselect = false;
                    isTreeType = true;
                    break;

                case "43":
                    qry = "select 'X0000001' as val,\t'Delivery Terms' as name, 'XXXXXXXX' as p_val union " +
                        "select 'X0000002',\t'General Terms' ,'XXXXXXXX' union " +
                        "select 'X0000003',\t'Payment Terms','XXXXXXXX' union " +
                        "select 'X0000004',\t'Quality Terms','XXXXXXXX' union " +
                        "select 'X0000005','Tax Terms' ,'XXXXXXXX' union " +
                        "select t_sa_delivery_term_term_cd, t_sa_delivery_term_desc,'X0000001' from t_sa_delivery_term union select gt_code, gt_desc,'X0000002' from " +
                        " t_sa_general_terms union select t_sa_payment_term_term_cd, t_sa_payment_term_desc,'X0000003' " +
                        "from t_sa_payment_term union select quality_code, quality_desc, 'X0000004' from t_sa_quality_term " +
                        "union select tax_code, tax_desc, 'X0000005' from t_sa_tax_term";
                    val = "Terms & Conditions";
                    multiselect = true;
                    isTreeType = true;
                    break;

                case "44":
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                    + " select CHG_CODE, CHG_DESC as dsc,'XYXYXYXY' from t_sa_charge_def " +
                    " order by 2";
                    val = "Charge";
                    multiselect = false;
                    break;

                case "45":
                    // The project list applies no grant filter and returns no p_val column.
                    qry = "select pd_prj_cd as val, Pd_prj_nam as name from t_prj_project_defn order by 2";
                    val = "Project";
                    multiselect = false;
                    break;

                case "46":
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                    + " select pus_sup_cd,ltrim(pus_sup_name),'XYXYXYXY' from t_pur_supplier where " +
                    "  pus_sup_cd not in(" + AccessibleEntity(Current.UserId, "00000025", "View") + ")" + " " +
                    " order by 2";
                    val = "Supplier";
                    multiselect = false;
                    imageTyp = ImageType.Supplier;
                    break;

                case "47":
                    qry = "select t_inv_gdw_cd as val, t_inv_gdw_name  as name  from t_inv_gdw" +
                    " where" +
                    " t_inv_gdw_cd not in(" + AccessibleEntity(Current.UserId, "00000038", "View") + ")" + " " +
                    " order by 2";
                    val = "Godown";
                    multiselect = true;
                    imageTyp = ImageType.Godown;
                    break;

                case "48":
                    // Production unit groups use a different fixed val for "(All)" than the other
                    // lists, and real groups keep their own parent codes in p_val.
                    qry = "select '00000000' as val, '(All)' as name, '********' as p_val union "
                    + " select t_sfc_pug_cd as val,ltrim(rtrim(t_sfc_pug_name)) as name ,t_sfc_par_pug_cd as p_val from t_sfc_prod_unit_grp" +
                    " where" +
                    " t_sfc_pug_cd not in(" + AccessibleEntity(Current.UserId, "00000053", "View") + ")" + " " +
                    " order by 2";

                    val = "Production Unit Group";
                    multiselect = true;
                    isTreeType = true;
                    break;

                case "49":
                    // Cost centre groups and cost centres share one tree. Both group vals and
                    // parent codes get a '-' prefix, so each centre's p_val ('-' plus its group
                    // code) matches its group's val. Each group links to its parent group the same
                    // way.
                    qry = "select '-' + ccg_grp_cd as val, ccd_grp_nam as name, '-' + ccg_par_grp_cd as p_val from t_co_cost_center_grp union select cc_centre_cd, cc_centre_nam, '-' + cc_grp_cd as p_val from t_co_cost_centre  order by 2";
                    val = "Cost Centre";
                    multiselect = true;
                    isTreeType = true;
                    imageTyp = ImageType.CC_Group;
                    break;

                case "50":
                    // "50" yields no query and only a caption; its rows are built from template
                    // files by GetFilterDropDownDataWithoutQuery.
                    val = "Template"; multiselect = false;
                    qry = "";
                    break;

                case "51_custom_dalrabex_FinishGoods":
                    // A fixed set of godown codes replaces the grant filter here, and "*" adds
                    // every godown column after val, name and p_val.
                    qry = "select t_inv_gdw_cd as val, t_inv_gdw_name  as name, t_inv_gdw_pan_gdw_cd as p_val ,* from t_inv_gdw where " +
                "t_inv_gdw_cd in('00000000','00000002','00000020','00000021','00000022','00000025','00000030','00000036','00000039') " +
                "order by 2";
                    val = "Godown";
                    multiselect = true;
                    isTreeType = true;
                    break;

                case "52_custom_dalrabex_ledger":
                    // In this godown list p_val equals the row's own val.
                    qry = "select t_inv_gdw_cd as val, t_inv_gdw_name  as name,  t_inv_gdw_cd as p_val  from t_inv_gdw" +
                        " where" +
                        " t_inv_gdw_cd not in(" + AccessibleEntity(Current.UserId, "00000038", "View") + ")" + " " +
                        " order by 2";

                    val = "Godown";
                    multiselect = false;
                    isTreeType = true;
                    imageTyp = ImageType.Godown;
                    break;

                case "53":
                    // The optional-entity lists ("53" to "56") read t_optentities_value_defn by a
                    // two-digit entity id string and apply no grant filter.
                    qry = "select value as val ,OptentityName as name from t_optentities_value_defn where entityid = '03'" +
                     "  order by 2";
                    val = "Department";
                    multiselect = true;
                    isTreeType = false;
                    imageTyp = ImageType.TemplateLayout;
                    break;

                case "54":
                    qry = "select value as val ,OptentityName as name from t_optentities_value_defn where entityid = '02'" +
                     " order by 2";
                    val = "Division";
                    multiselect = true;
                    isTreeType = false;
                    imageTyp = ImageType.TemplateLayout;
                    break;

                case "55":
                    qry = "select value as val ,OptentityName as name from t_optentities_value_defn where entityid = '04'" +
                     "  order by 2";
                    val = "Location";
                    multiselect = true;
                    isTreeType = false;
                    imageTyp = ImageType.TemplateLayout;
                    break;

                case "56":
                    qry = "select value as val ,OptentityName as name from t_optentities_value_defn where entityid = '05'" +
                     " order by 2";
                    val = "Project";
                    multiselect = true;
                    isTreeType = false;
                    imageTyp = ImageType.TemplateLayout;
                    break;

                case "i.employee":
                    // The "i."-prefixed ids add an "(All)" row to lists like those above. For the
                    // optional entities, val and name are both the trimmed entity name. The
                    // employee variant has no ORDER BY.
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                    + " select EmployeeId as val, EmployeeFirstName + ' ' + EmployeeLastName as name,'XYXYXYXY' from t_employee_master";
                    val = "Employee";
                    multiselect = true;
                    break;

                case "i.division":
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                    + " Select ltrim(rtrim(OptEntityName)) As 'val',ltrim(rtrim(OptEntityName)) As 'name','XYXYXYXY' from t_optentities_value_defn where EntityId='02' order by 2";
                    val = "Division";
                    multiselect = true;
                    break;

                case "i.location":
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                    + " Select ltrim(rtrim(OptEntityName)) As 'val',ltrim(rtrim(OptEntityName)) As 'name','XYXYXYXY' from t_optentities_value_defn where EntityId='04' order by 2";
                    val = "Location";
                    multiselect = true;
                    break;

                case "i.department":
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                    + " Select ltrim(rtrim(OptEntityName)) As 'val',ltrim(rtrim(OptEntityName)) As 'name','XYXYXYXY' from t_optentities_value_defn where EntityId='03' order by 2";
                    val = "Department";
                    multiselect = true;
                    break;

                case "i.project":
                    qry = "select 'XYXYXYXY' as val, '(All)' as name, '********' as p_val union "
                    + " Select ltrim(rtrim(OptEntityName)) As 'val',ltrim(rtrim(OptEntityName)) As 'name','XYXYXYXY' from t_optentities_value_defn where EntityId='05' order by 2";
                    val = "Project";
                    multiselect = true;
                    break;

                default:
                    qry = "";
                    val = "";
                    break;
            }
            // Results reach the ref parameters only here, after the switch, so every case feeds
            // them the same way.
            Qry = qry;
            isMultiSelect = multiselect;
            return val;
        }

        /// <summary>
        /// Fills a DataTable for a drop-down. Ids starting with "i.template" list template names
        /// from the profile's documents. All other ids get their SQL, caption and flags from
        /// GetFilterDropDownQuery, and the query is run through BIS_SQLDB.
        /// </summary>
        public DataTable GetFilterDropDownData(string entity_id, ref string entity_name, ref bool isMultiSelect, out bool istreeType, out ImageType imageTyp)
        {
            DataTable dt = new DataTable();
            if (entity_id.StartsWith("i.template"))
            {
                // GetAllFiles lists the profile's "Document" files, and only the first column, the
                // file name, is read below.
                DataSet ds = Current.NodeService.GetAllFiles("Document", "*.*", Current.Profileid);
                dt.Columns.Add(new DataColumn("val"));
                dt.Columns.Add(new DataColumn("name"));
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // The third dot-separated part of the id is the text a file name must contain,
                    // so the id needs at least three parts, such as "i.template.Rpt". With fewer
                    // parts the index throws out of this method.
                    if (Convert.ToString(row[0]).Contains(entity_id.Split('.')[2]))
                    {
                        // The shown name is the second-to-last '_' segment of the file name before
                        // its first '.'. Example: "Rpt_Sales_3.xml" gives "Rpt_Sales_3", then
                        // "Sales".
                        string nam = Convert.ToString(row[0]).Split('.')[0];
                        nam = nam.Split('_')[nam.Split('_').Length - 2];
                        DataRow dr = dt.NewRow();
                        dr[0] = nam;
                        dr[1] = nam;
                        // Keeps one row per name, so several revisions of one template appear
                        // once. Single quotes are doubled so the name fits the DataTable filter
                        // expression.
                        if (dt.Select("name='" + nam.Replace("'", "''") + "'").Length == 0)
                            dt.Rows.Add(dr);
                    }
                }

                entity_name = "Template";
                istreeType = false;
                imageTyp = ImageType.TemplateLayout;
            }
            else
            {
                string qry = "";
                bool _isTreeType = false;
                // These locals only receive out values, and the initial Unit value is always
                // replaced by the call below.
                ImageType _imageType = ImageType.Unit;

                string selname = GetFilterDropDownQuery(entity_id, ref qry, ref isMultiSelect, out _isTreeType, out _imageType);
                istreeType = _isTreeType;
                imageTyp = _imageType;
                entity_name = selname;
                BIS_SQLDB obj = new BIS_SQLDB(Current.Sql_ConStr);
                dt = obj.ExecuteQuery(qry, Current.isDirectConnection);
            }
            return dt;
        }

        /// <summary>
        /// Builds drop-down rows without SQL. Only "50" is handled: it lists template files whose
        /// names contain both "30000083" and "SalaryProcessing". Any other id returns an empty
        /// table with no columns.
        /// </summary>
        public DataTable GetFilterDropDownDataWithoutQuery(string entity_id, string entity_name = "")
        {
            DataTable dt = new DataTable();
            switch (entity_id)
            {
                case "50":
                    DataSet ds = Current.NodeService.GetAllFiles("Document", "*.*", Current.Profileid);
                    dt.Columns.Add(new DataColumn("val"));
                    dt.Columns.Add(new DataColumn("name"));
                    int revnum = 0;
                    DataTable dencap = new DataTable();
                    dencap.Columns.Add("FileName", typeof(System.String));
                    dencap.Columns.Add("RevNo", typeof(System.Int32));
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        if (Convert.ToString(row[0]).Contains("30000083") && Convert.ToString(row[0]).Contains("SalaryProcessing"))
                        {
                            string nam = Convert.ToString(row[0]).Split('.')[0];
                            // The last '_' segment is the revision and must parse as an int, or
                            // Convert throws out of this method. The segment before it is the
                            // template name.
                            revnum = Convert.ToInt32(nam.Split('_')[nam.Split('_').Length - 1]);
                            nam = nam.Split('_')[nam.Split('_').Length - 2];
                            // dencap keeps every name and revision pair, while dt keeps one row
                            // per name, so the highest revision can be found once all files are
                            // read.
                            DataRow dr1 = dencap.NewRow();
                            dr1[1] = revnum;
                            dr1[0] = nam;
                            dencap.Rows.Add(dr1);
                            DataRow dr = dt.NewRow();
                            dr[0] = nam + "/" + revnum.ToString();
                            dr[1] = nam;
                            if (dt.Select("name='" + nam.Replace("'", "''") + "'").Length == 0)
                                dt.Rows.Add(dr);
                        }
                    }
                    // Example: files ending "_Payslip_1" and "_Payslip_3" give one row whose name
                    // is "Payslip" and whose val is "Payslip/3", the highest revision.
                    foreach (DataRow item in dt.Rows)
                    {
                        // Takes max(RevNo) over the dencap rows with the same name, doubling
                        // quotes as the duplicate check above does.
                        var maxrevnum = dencap.Compute("max(RevNo)", "Filename='" + Convert.ToString(item[1]).Replace("'", "''") + "'");
                        item[0] = item[1] + "/" + maxrevnum.ToString();
                    }
                    entity_name = "Template";
                    break;

                default:
                    break;
            }
            return dt;
        }

        /// <summary>
        /// Maps a custom report entity code to a filter id that is a case label of
        /// GetFilterDropDownQuery, and unmapped codes return "". Several codes share a target: "9"
        /// and "10" both give "41", and "19" and "20" both give "20".
        /// </summary>
        public string GetEntFilterCodeForCustomRpt(string _ent_cd)
        {
            string filtercd = "";
            switch (_ent_cd)
            {
                case "1":
                    filtercd = "1";
                    break;

                case "3":
                    filtercd = "31";
                    break;

                case "19":
                    filtercd = "20";
                    break;

                case "4":
                    filtercd = "4";
                    break;

                case "9":
                    filtercd = "41";
                    break;

                case "10":
                    filtercd = "41";
                    break;

                case "13":
                    filtercd = "36";
                    break;

                case "23":
                    filtercd = "13";
                    break;

                case "27":
                    filtercd = "27";
                    break;
                case "11":
                    filtercd = "40";
                    break;

                case "22":
                    filtercd = "22";
                    break;
                case "12":
                    filtercd = "12";
                    break;

                case "20":
                    filtercd = "20";
                    break;

                case "18":
                    filtercd = "43";
                    break;

                case "14":
                    filtercd = "14";
                    break;

                case "16":
                    filtercd = "16";
                    break;

                case "2":
                    filtercd = "2";
                    break;

                case "8":
                    filtercd = "8";
                    break;

                case "7":
                    filtercd = "38";
                    break;

                case "5":
                    filtercd = "5";
                    break;

                case "21":
                    filtercd = "34";
                    break;

                case "6":
                    filtercd = "6";
                    break;

                case "17":
                    filtercd = "42";
                    break;

                case "15":
                    filtercd = "15";
                    break;

                case "25":
                    filtercd = "25";
                    break;
            }
            return filtercd;
        }

        /// <summary>
        /// Maps an entity code to a case label of GetFilterDropDownQuery, mostly the multi-select
        /// member of a pair. For most entries that case checks grants with the same code;
        /// "00000038" gives "21", whose query passes "00000038" to AccessibleEntity. "00000000" and
        /// "00000001" both give "4", and unmapped codes return "".
        /// </summary>
        public string GetEntFilterforGadgets(string ent_id)
        {
            string val = "";
            switch (ent_id)
            {
                case "00000038":
                    val = "21";
                    break;

                case "00000039":
                    val = "2";
                    break;

                case "00000035":
                    val = "16";
                    break;

                case "00000002":
                    val = "32";
                    break;

                case "00000034":
                    val = "8";
                    break;

                case "00000000":
                    val = "4";
                    break;

                case "00000001":
                    val = "4";
                    break;

                case "00000041":
                    val = "6";
                    break;

                case "00000043":
                    val = "14";
                    break;

                case "00000033":
                    val = "27";
                    break;

                case "00000003":
                    val = "12";
                    break;

                case "00000063":
                    val = "36";
                    break;

                case "00000062":
                    val = "20";
                    break;

                case "00000025":
                    val = "34";
                    break;

                case "00000014":
                    val = "38";
                    break;
            }
            return val;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a SQL string literal; "a'b" becomes
        /// "a''b", and null becomes "".
        /// </summary>
        private static string SqlQuote(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Builds the quoted code list used by the "not in" filters. It reads distinct sgr_type
        /// values from t_sa_grant for this user, entity and action, with class '2' and permission
        /// 'R'. It returns "" when no table comes back. Example: rows "A" and "B" give
        /// "'','A','B'", and no rows give "''".
        /// </summary>
        private string AccessibleEntity(string user_id, string entity, string action)
        {
            string accessible_code = "''";
            string oSql = "";
            DataSet dsAccess = null;
            // For entity "00000039" an 'AccessInDocument' grant counts as well as the requested
            // action.
            if (entity == "00000039")
            {
                oSql = "select distinct sgr_type  from t_sa_grant where sgr_class='2'  " +
                    "and t_sa_grant.sgr_usr_id ='" + SqlQuote(user_id) + "' and sgr_fun_nam='" + SqlQuote(entity) + "' and sgr_perm='R' and " +
                    "t_sa_grant.sgr_action in('AccessInDocument', '" + SqlQuote(action) + "') ";
            }
            else
            {
                oSql = "select distinct sgr_type  from t_sa_grant where sgr_class='2'  " +
                    "and t_sa_grant.sgr_usr_id ='" + SqlQuote(user_id) + "' and sgr_fun_nam='" + SqlQuote(entity) + "' and sgr_perm='R' and t_sa_grant.sgr_action = '" + SqlQuote(action) + "'";
            }

            // The grant query runs through NodeService with Current.Profile, not through BIS_SQLDB
            // like the drop-down queries.
            dsAccess = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, oSql);
            if (dsAccess == null || dsAccess.Tables.Count == 0)
                return "";
            else
            {
                foreach (DataRow row in dsAccess.Tables[0].Rows)
                    accessible_code += ",'" + row["sgr_type"].ToString() + "'";
                return accessible_code;
            }
        }

        /// <summary>
        /// Follows the AccessibleEntity pattern against t_user_grant, collecting FunctionValue for
        /// the user, function id and action. It returns "" when no table comes back; otherwise it
        /// returns "''" followed by each value in quotes.
        /// </summary>
        private string AccessibleOptionalEntity(string userid, string optionalentity, string action)
        {
            string accessible_code = "''";
            string oSql = "";
            DataSet dsAccess = null;
            oSql = "select FunctionValue from t_user_grant where userid='" + SqlQuote(userid) + "' and functionid='" + SqlQuote(optionalentity) + "' and Action ='" + SqlQuote(action) + "'";

            dsAccess = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, oSql);
            if (dsAccess == null || dsAccess.Tables.Count == 0)
                return "";
            else
            {
                foreach (DataRow row in dsAccess.Tables[0].Rows)
                    accessible_code += ",'" + row["FunctionValue"].ToString() + "'";
                return accessible_code;
            }
        }

        internal DataSet Fun_of_get_accessible_code(string unit_id, string user_id, string doc_id, string action)
        {
            return new DataSet();
        }

        /// <summary>
        /// Saves the XML layout through NodeService under the current profile id, the file name and
        /// the "REPORT" category. Failures are reported only through err_msg, which keeps its
        /// incoming value on success.
        /// </summary>
        public void SaveLayoutTemplate(XmlDocument xmldoc, string path, string fileName, ref string err_msg)
        {
            try
            {
                Current.NodeService.SaveXmlLayout(Current.Profileid, xmldoc, fileName, "REPORT");
            }
            catch (Exception err)
            {
                err_msg = err.Message;
                return;
            }
        }

        /// <summary>
        /// Reads the report layout text by file name through Reckoner2xCurrent. On failure it
        /// returns "" and puts the exception message in err_msg.
        /// </summary>
        public string LoadLayoutTemplate(string path, string fileName, ref string err_msg)
        {
            try
            {
                Reckoner2xCurrent _2xcurrent = new Reckoner2xCurrent();
                return _2xcurrent.GetXmlLayout(fileName, DocumentNature.Report);
            }
            catch (Exception err)
            {
                err_msg = err.Message;
                return "";
            }
        }

        /// <summary>
        /// Looks for the file in the client's own Report template folder first, then in the default
        /// one, and returns the first path that exists, or "". Example: ClientId "C1" and "a.xml"
        /// try Template_path\Templates\Client\C1\Report\a.xml, then
        /// Template_path\Templates\Default\Report\a.xml.
        /// </summary>
        public string GetLayoutTemplate(string fileName)
        {
            string path = System.IO.Path.Combine(Current.Template_path, "Templates", "Client", Current.ClientId, "Report", fileName);
            if (!File.Exists(path))
                path = System.IO.Path.Combine(Current.Template_path, "Templates", "Default", "Report", fileName);
            if (File.Exists(path))
                return path;
            else
                return "";
        }

        /// <summary>
        /// Deletes the report layout by file name through Reckoner2xCurrent. A failure is reported
        /// only in err_msg.
        /// </summary>
        public void DeleteLayoutTemplate(string fileName, ref string err_msg)
        {
            try
            {
                Reckoner2xCurrent _2xcurrent = new Reckoner2xCurrent();
                _2xcurrent.DeleteLayoutXml(fileName, DocumentNature.Report);
            }
            catch (Exception err)
            {
                err_msg = err.Message;
                return;
            }
        }

        public Dictionary<string, string> GetSubLayoutTemplate(string path, string fileName, ref string err_msg)
        {
            Dictionary<string, string> customSubRpts = new Dictionary<string, string>();
            return customSubRpts;
        }

        /// <summary>
        /// The format string comes from Current.GetNumberFormatforView for the current profile and
        /// the isThousandSep flag.
        /// </summary>
        internal static string GetNumberFormat(int curr_frac, bool isThousandSep, string curr_symbol)
        {
            return Current.GetNumberFormatforView(Current.Profile, isThousandSep);
        }

        /// <summary>
        /// Returns the financial year bounds kept in Current, start first and end second. Both
        /// initial dates in the array are always replaced.
        /// </summary>
        public DateTime[] GetFinacialYear(DateTime dt)
        {
            DateTime[] arrDates = { new DateTime(1000, 1, 1), new DateTime(1000, 1, 1) };
            arrDates[0] = Current.FinYearStart;
            arrDates[1] = Current.FinYearEnd;
            return arrDates;
        }

        #region changing the theame color

        /// <summary>
        /// Parses "key=value" pairs separated by ';' into colors and copies four of them into
        /// ThemesColor; it always returns "". A value with commas is read as red,green,blue
        /// integers, one with '#' as a six-digit hex code, and any other as a known color name.
        /// Example: "grdcol=255,0,0;grdFcol=#FFFFFF;panelcol1=White;panelcol2=Gray".
        /// </summary>
        internal static string ChangeTheme(string strColor)
        {
            Dictionary<string, Color>  s  =   new Dictionary<string, Color>();
            
            string _clrnam = strColor;
            var _sec2str = _clrnam;
            foreach (var split in _sec2str.Split(';'))
            {
                // Blank entries, such as the one after a trailing ';', are skipped. An entry
                // without '=' throws at GetValue(1), and a repeated key throws from
                // Dictionary.Add.
                if (split.Trim() == "") continue;
                if (split.Split('=').GetValue(1).ToString().Contains(','))
                {
                    string[] ar = split.Split('=').GetValue(1).ToString().Trim().Split(',');
                    // Each part goes through Int32.Parse, which accepts spaces around the digits,
                    // so "255, 0, 0" works. Color.FromArgb throws for any value outside 0..255.
                    s.Add(split.Split('=').GetValue(0).ToString().Trim(), Color.FromArgb(Int32.Parse(ar.GetValue(0).ToString()), Int32.Parse(ar.GetValue(1).ToString()), Int32.Parse(ar.GetValue(2).ToString())));
                }
                else if (split.Split('=').GetValue(1).ToString().Contains('#'))
                    s.Add(split.Split('=').GetValue(0).ToString().Trim(), HexStringToColor(split.Split('=').GetValue(1).ToString().Trim()));
                else
                    s.Add(split.Split('=').GetValue(0).ToString().Trim(), Color.FromName(split.Split('=').GetValue(1).ToString().Trim()));
            }

            // The keys grdcol, grdFcol, panelcol1 and panelcol2 must all be present or the lookup
            // throws. Nothing here catches that, so ThemesColor can be left partly updated; for
            // example, a missing grdFcol leaves only gridColor set.
            ThemesColor.gridColor = s["grdcol"];
            ThemesColor.gridForeColor = s["grdFcol"];

            ThemesColor.PanelColor1 = s["panelcol1"];
            ThemesColor.PanelColor2 = s["panelcol2"];
            return "";
        }
        /// <summary>
        /// Parses a base-16 string, giving 0 instead of throwing when the text cannot be parsed.
        /// </summary>
        static int HexStringToBase10Int(string hex)
        {
            int val = 0;
            try
            {
                val = System.Convert.ToInt32(hex, 16);
            }
            catch
            {
                val = 0;
            }
            return val;
        }
        /// <summary>
        /// Strips every '#', requires exactly six remaining characters, and parses them in pairs as
        /// red, green and blue; "#1A2B3C" gives 26, 43 and 60. A wrong length throws, while an
        /// unparsable pair becomes 0.
        /// </summary>
        private static System.Drawing.Color HexStringToColor(string hex)
        {
            hex = hex.Replace("#", "");
            if (hex.Length != 6)
                throw new Exception(hex + " is not a valid 6-place hexadecimal color code.");
            string redHex = hex.Substring(0, 2);
            string greenHex = hex.Substring(2, 2);
            string blueHex = hex.Substring(4, 2);
            return System.Drawing.Color.FromArgb(HexStringToBase10Int(redHex), HexStringToBase10Int(greenHex), HexStringToBase10Int(blueHex));
        }
        #endregion
    }
}
